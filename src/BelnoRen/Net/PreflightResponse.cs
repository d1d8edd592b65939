/*
 * Collects the values for a CORS preflight answer: allowed origins, headers and methods, plus
 * whether credentials are allowed. The Add methods append to internal lists, keeping order and
 * duplicates. The properties return those same list objects, so a change made through either side
 * shows in both.
 */
using BelnoRen.Net.Http;
using System.Collections.Generic;

namespace BelnoRen.Net
{
    public class PreflightResponse
    {
        private List<string> _origin = new List<string>();
        private List<string> _headers = new List<string>();
        private List<HttpMethods> _methods = new List<HttpMethods>();

        /// <summary>
        /// Calling with no arguments adds nothing, while passing null as the whole array makes
        /// AddRange throw.
        /// </summary>
        public void AddAccessControlAllowOrigin(params string[] origin)
        {
            _origin.AddRange(origin);
        }

        public void AddAccessControlAllowHeader(params string[] header)
        {
            _headers.AddRange(header);
        }

        public void AddAccessControlAllowMethod(params HttpMethods[] method)
        {
            _methods.AddRange(method);
        }

        public bool AllowCredentials { get; set; }

        public List<string> AccessControlAllowOrigin
        {
            get
            {
                return _origin;
            }
        }

        public List<string> AccessControlAllowHeaders
        {
            get
            {
                return _headers;
            }
        }

        public List<HttpMethods> AccessControlAllowMethods
        {
            get
            {
                return _methods;
            }
        }
    }
}
