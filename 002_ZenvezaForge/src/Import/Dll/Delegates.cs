/*
 * Handler signature that carries a text message along with the sender and the event arguments.
 */
using System;

namespace Zenveza.Forge.Import.Dll
{
    public delegate void MessageEventHandler(Object sender, String message, EventArgs args);
}
