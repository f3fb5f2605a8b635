/*
 * An Exception subclass whose only constructor takes a message.
 */
using System;

namespace Zenveza.Global.Exceptions
{
    [Serializable]
    public class InvalidConfigurationException : Exception
    {
        public InvalidConfigurationException(string message) : base(message)
        {
        }
    }
}
