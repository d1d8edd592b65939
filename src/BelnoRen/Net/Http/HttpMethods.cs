namespace BelnoRen.Net.Http
{
    using System.Collections.Generic;

    /// <summary>
    /// Provides comparable, string-backed enumerator values for the
    /// supported HTTP methods.
    /// </summary>
    public class HttpMethods
    {
        /// <summary>
        /// This must stay above the static instances: fields initialise in textual order, and each
        /// constructor below adds to this dictionary, so moving it down leaves it null when the
        /// constructors run.
        /// </summary>
        private static Dictionary<string, HttpMethods> _values = new Dictionary<string, HttpMethods>();

        #region supported enumerator values

        /// <summary>
        /// Http HEAD method
        /// </summary>
        public static HttpMethods HEAD = new HttpMethods("HEAD");

        /// <summary>
        /// Http GET method
        /// </summary>
        public static HttpMethods GET = new HttpMethods("GET");

        /// <summary>
        /// Http POST method
        /// </summary>
        public static HttpMethods POST = new HttpMethods("POST");

        /// <summary>
        /// Http PUT method
        /// </summary>
        public static HttpMethods PUT = new HttpMethods("PUT");

        /// <summary>
        /// Http DELETE method
        /// </summary>
        public static HttpMethods DELETE = new HttpMethods("DELETE");

        /// <summary>
        /// Http TRACE method
        /// </summary>
        public static HttpMethods TRACE = new HttpMethods("TRACE");

        /// <summary>
        /// Http OPTIONS method
        /// </summary>
        public static HttpMethods OPTIONS = new HttpMethods("OPTIONS");

        /// <summary>
        /// Http CONNECT method
        /// </summary>
        public static HttpMethods CONNECT = new HttpMethods("CONNECT");

        /// <summary>
        /// Http PATCH method
        /// </summary>
        public static HttpMethods PATCH = new HttpMethods("PATCH");

        #endregion

        private HttpMethods(string method)
        {
            _method = method;
            // Registers every instance by name. A repeated name would make Add throw during type
            // initialisation.
            _values.Add(_method, this);
        }

        private readonly string _method;

        #region overloaded operators

        public static bool operator==(HttpMethods lhs, HttpMethods rhs)
        {
            // The cast to object avoids calling this operator again recursively.
            if (((object)lhs) == null)
                return ((object)rhs) == null;

            return lhs.Equals(rhs);
        }

        public static bool operator!=(HttpMethods lhs, HttpMethods rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// The lookup is exact and case-sensitive, so "get" or an unknown name throws
        /// KeyNotFoundException.
        /// </summary>
        public static explicit operator HttpMethods(string type)
        {
            return _values[type];
        }

        #endregion

        public override bool Equals(object obj)
        {
            if(obj == null)
                return false;
            
            // Comparison is by text, so Equals also returns true for a plain string such as "GET".
            return _method == obj.ToString();
        }

        public override int GetHashCode()
        {
            // Hashes the same string Equals compares, so equal values give equal hashes.
            return ToString().GetHashCode();
        }

        public override string ToString()
        {
            return _method;
        }

    }
}
