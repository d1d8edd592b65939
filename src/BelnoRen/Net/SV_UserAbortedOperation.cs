/*
 * Exception subclass with only a parameterless constructor, carrying no data beyond base defaults.
 */
using System;

namespace BelnoRen.Net
{
    public class SV_UserAbortedOperation : Exception
    {
        public SV_UserAbortedOperation()
        {
        }
    }
}
