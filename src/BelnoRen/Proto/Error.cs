using System;
using BelnoRen.Core;

namespace BelnoRen.Proto
{
    /// <summary>
    /// An unset error (code 0) means success; a failure carries an ErrorCodes code and a message.
    /// </summary>
    public sealed partial class Error
    {
        public bool Success
        {
            get { return Code == 0; }
        }

        public Exception AsException()
        {
            return SVException.CreateFromHResult(Code, Message);
        }
    }
}
