using BelnoRen.Net.Http;
using System;

namespace BelnoRen.Net
{
    /// <summary>
    /// Provides a way to override the HTTP Accept Header.
    /// </summary>
    public class AcceptOverride
    {
        /// <summary>
        /// The value is per thread, so a setting made on one thread is not seen by requests built
        /// on another.
        /// </summary>
        [ThreadStatic]
        private static MimeTypes _responseType;

        public static void Clear()
        {
            _responseType = null;
        }

        public static MimeTypes ResponseType
        {
            get
            {
                return _responseType;
            }
            set
            {
                _responseType = value;
            }
        }
    }
}
