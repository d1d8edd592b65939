using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace BelnoRen.Net
{
    public class MediaType
    {
        #region properties

        /// <summary>
        /// Gets the main type (or 'Base' type) of this media type.
        /// </summary>
        public MimeTypes Type { get; private set; }

        /// <summary>
        /// Gets the quality parameter, if it is defined. Normally, it is "1.0".
        /// </summary>
        public decimal Quality { get; private set; }
        #endregion

        #region contruction

        /// <summary>
        /// Constructor used for contructing Media Types without parameters.
        /// Useful for Get* style actions (which cannot have a media being passed).
        /// </summary>
        public MediaType(MimeTypes type) : this(type, new Dictionary<string, string>())
        {

        }

        /// <summary>
        /// Constructor used for constructing Media Types with param.
        /// Useful for Get* style actions (which cannot have a media being passed).
        /// </summary>
        public MediaType(MimeTypes type, Dictionary<string, string> parameters)
        {
            Type = type;
            
            // Default used whenever "q" is missing, unparsable or outside 0 to 1, e.g. "q=1.5"
            // leaves 1.0.
            Quality = (decimal)1.0;
            // Keeps the caller's dictionary itself, so later changes to it alter ToString and
            // equality.
            _parameters = parameters;

            var sQ = string.Empty;
            if(this.TryGetParameter("q", out sQ))
            {
                decimal q = (decimal)1.0;

                if (decimal.TryParse(sQ, NumberStyles.Number, CultureInfo.InvariantCulture, out q) && q >= 0 && q <= (decimal)1.0)
                    this.Quality = q;
            }
        }

        /// <summary>
        /// Generic construction for post-style actions, where the media type
        /// is passed by the web browser.
        /// </summary>
        public MediaType(string data)
        {
            this.Quality = (decimal)1.0;
            this._parameters = new Dictionary<string, string>();

            // Null is handled like an empty header.
            if (data == null) data = string.Empty;
            data = data.Trim();

            // For "text/html; q=0.5", the first part gives Type and "q" becomes 0.5.
            var tParts = data.Split(';');
            this.Type = (MimeTypes)tParts[0];

            for (int i = 1; i < tParts.Length; i++)
            {
                // A part without '=', such as the empty one after a trailing ';', is skipped.
                var nvp = tParts[i].Split('=');
                if (nvp.Length < 2) continue;
                nvp[0] = nvp[0].Trim();
                nvp[1] = nvp[1].Trim();

                // "q" is also kept as a parameter, so it is printed and takes part in equality. As in
                // the other constructor, an unparsable or out-of-range "q" leaves 1.0.
                decimal q;
                if (nvp[0] == "q" && decimal.TryParse(nvp[1], NumberStyles.Number, CultureInfo.InvariantCulture, out q) && q >= 0 && q <= (decimal)1.0)
                {
                    this.Quality = q;
                }

                // A repeated key, e.g. "a=1;a=2", keeps the last value.
                _parameters[nvp[0]] = nvp[1];
            }
        }

        #endregion

        #region overloaded methods

        public static bool operator == (MediaType lhs, MediaType rhs)
        {
            if (((object)lhs) == null)
                return ((object)rhs) == null;

            return lhs.Equals(rhs);
        }

        public static bool operator != (MediaType lhs, MediaType rhs)
        {
            return !(lhs == rhs);
        }

        public static explicit operator MediaType(string type)
        {
            return new MediaType(type);
        }

        #endregion

        #region object overloads

        public override int GetHashCode()
        {
            return this.ToString().GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            // Equality is by printed text only, so "q=0.5" and "q=0.50" are not equal.
            return obj.ToString().Equals(this.ToString());
        }

        #endregion

        #region params

        public string this[string key]
        {
            get
            {
                // Throws KeyNotFoundException for an undefined key.
                return _parameters[key];
            }
        }

        public bool IsParameterDefined(string key)
        {
            return _parameters.ContainsKey(key);
        }

        public bool TryGetParameter(string key, out string value)
        {
            return _parameters.TryGetValue(key, out value);
        }

        private Dictionary<string, string> _parameters;

        #endregion

        #region toString

        public override string ToString()
        {
            var ret = new StringBuilder();
            ret.Append(this.Type);

            foreach (var param in _parameters)
            {
                // Produces e.g. "text/html ;q=0.5", the text Equals and GetHashCode work on.
                ret.AppendFormat(" ;{0}={1}", param.Key, param.Value);
            }

            return ret.ToString();
        }

        #endregion

    }
}
