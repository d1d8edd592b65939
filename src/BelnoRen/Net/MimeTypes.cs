/*
 * Represents a media type string as a value. The private constructor drops any parameters after
 * ';', trims the rest and splits it into a type and a subtype. The shared static instances give
 * the well-known types that the Is... properties compare against. Equality and hashing both go
 * through ToString, so two instances with the same cleaned string are interchangeable. New
 * instances come only from the static fields or from the explicit cast from string.
 */
namespace BelnoRen.Net
{
    public class MimeTypes
    {
        /// <summary>
        /// Each static instance is built by the same constructor used for parsed strings, so
        /// ApplicationXml, for example, gets Type "application" and SubType "xml".
        /// </summary>
        public static MimeTypes ApplicationXml = new MimeTypes("application/xml");
        public static MimeTypes TextXml = new MimeTypes("text/xml");
        public static MimeTypes TextJson = new MimeTypes("text/json");
        public static MimeTypes ApplicationBinary = new MimeTypes("application/binary");
        public static MimeTypes ApplicationJson = new MimeTypes("application/json");
        public static MimeTypes ApplicationProtobuf = new MimeTypes("application/x-protobuf");
        public static MimeTypes TextHtml = new MimeTypes("text/html");
        public static MimeTypes ApplicationXhtmlAndXml = new MimeTypes("application/xhtml+xml");
        public static MimeTypes MultipartMixed = new MimeTypes("multipart/mixed");

        public static MimeTypes TextPlain = new MimeTypes("text/plain");
        public static MimeTypes AnyType = new MimeTypes("*/*");
        public static MimeTypes ApplicationOctstream = new MimeTypes("application/octet-stream");

        public static MimeTypes UrlEncodedForm = new MimeTypes("application/x-www-form-urlencoded");
        public static MimeTypes MultipartFormData = new MimeTypes("multipart/form-data");

        private string _type = null;

        public string Type
        {
            get { return _type; }
        }


        private string _subType = null;

        public string SubType
        {
            get { return _subType; }
        }


        private string _mime = null;

        /// <summary>
        /// Holds whatever followed the first ';', e.g. " charset=utf-8" for "text/xml;
        /// charset=utf-8"; it takes no part in ToString or equality.
        /// </summary>
        private string _other = null;

        private MimeTypes(string mime)
        {
            mime = mime ?? string.Empty;
            _mime = mime;

            // Remove redundant data
            if (mime.Contains(";"))
            {
                // Only the part before the first ';' is kept as the value, so "text/xml;
                // charset=utf-8" compares equal to TextXml.
                _other = mime.Substring(mime.IndexOf(';') + 1);
                mime = mime.Substring(0, mime.IndexOf(';'));
            }

            _mime = mime.Trim();

            if (!string.IsNullOrEmpty(_mime))
            {
                string[] typeToSubtype = _mime.Split('/');

                // A string with no '/' is taken as a bare subtype: "abc" gives Type
                // "application/octet-stream" (the whole string of that instance) and SubType
                // "abc", while ToString stays "abc".
                if (typeToSubtype.Length == 1)
                {
                    // assume this is a value
                    _type = MimeTypes.ApplicationOctstream._mime;
                    _subType = typeToSubtype[0];
                }
                else
                {
                    // Only the first two segments are used, so "a/b/c" gives Type "a" and SubType
                    // "b", but ToString still returns "a/b/c".
                    _type = typeToSubtype[0];
                    _subType = typeToSubtype[1];
                }
            }
            else
            {
                // An empty or whitespace-only string takes all three values from
                // ApplicationOctstream.
                _mime = MimeTypes.ApplicationOctstream._mime;
                _type = MimeTypes.ApplicationOctstream._type;
                _subType = MimeTypes.ApplicationOctstream._subType;
            }
        }

        public override string ToString()
        {
            return _mime;
        }

        public override int GetHashCode()
        {
            // Hashes the cleaned string so that the hash agrees with Equals.
            return ToString().GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;

            // Compares the ToString of any object case-sensitively, so a plain string "text/xml"
            // also matches TextXml, while a MimeTypes built from "Text/XML" does not.
            return obj.ToString().Equals(ToString());
        }

        public static bool operator ==(MimeTypes lhs, MimeTypes rhs)
        {
            // Casting to object keeps the null check from calling this operator again.
            if ((object)lhs == null) return ((object)rhs == null);

            return lhs.Equals(rhs);
        }

        public static bool operator !=(MimeTypes lhs, MimeTypes rhs)
        {
            return !(lhs == rhs);
        }

        public static explicit operator MimeTypes(string type)
        {
            if (type != null)
                return new MimeTypes(type);
            return AnyType;
        }

        public bool IsXml
        {
            get
            {
                return (Equals(ApplicationXml) || Equals(TextXml));
            }
        }

        public bool IsJson
        {
            get
            {
                return (Equals(ApplicationJson) || Equals(TextJson));
            }
        }

        public bool IsProtobuf
        {
            get
            {
                return Equals(ApplicationProtobuf);
            }
        }

        public bool IsHtml
        {
            get
            {
                return (Equals(TextHtml));
            }
        }

        public bool IsXHtml
        {
            get
            {
                return (Equals(ApplicationXhtmlAndXml));
            }
        }

        public bool IsAnyType
        {
            get
            {
                return Equals(AnyType);
            }
        }

        public bool IsMultipart
        {
            get
            {
                // Unlike the Equals-based checks, this looks only at the type and ignores case, so
                // "Multipart/Related" counts as multipart.
                return (Type.ToLower() == "multipart");
            }
        }

        public bool IsUrlEncodedForm
        {
            get
            {
                return (this == UrlEncodedForm);
            }
        }

        public bool IsMultipartMixed
        {
            get
            {
                return (this == MultipartMixed);
            }
        }

        public bool IsMultipartFormData
        {
            get
            {
                return (this == MultipartFormData);
            }
        }

        public bool IsNotDefined
        {
            get
            {
                return string.IsNullOrEmpty(ToString());
            }
        }
    }
}
