using System;

namespace Zenveza.Global.Data.Db
{
    /// <summary>
    /// Raised by DbConnector when a database call fails, with the exception and a readable message.
    /// </summary>
    public delegate void ErrorEventHandler(object sender, EventArgs e, Exception ex, string treatedMessage);
}
