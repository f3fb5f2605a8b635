/*
 * Holds one error as a message and, optionally, the exception behind it, both set only at
 * construction. The message-only constructor leaves the exception null, and the parameterless one
 * leaves both null.
 */
using System;

namespace Zenveza.Global.Common
{
    /// <summary>
    /// represents a validation error with the validation instance for a particular property
    /// </summary>
    [Serializable]
    public class ErrorObject
    {
        private readonly Exception e = null;
        private readonly string msg = null;

        public ErrorObject()
        {
        }

        public virtual Exception ErrorException
        {
            get { return e; }
        }

        public virtual string ErrorMessage
        {
            get { return msg; }
        }

        public ErrorObject(string Msg, Exception e)
        {
            this.e = e;
            msg = Msg;
        }

        public ErrorObject(string Msg)
        {
            msg = Msg;
        }
    }
}
