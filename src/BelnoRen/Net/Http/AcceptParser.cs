using System.Collections.Generic;
using System.Globalization;

namespace BelnoRen.Net.Http
{


    public class AcceptParser
    {
        private class Header : System.IComparable<Header>
        {
            public MimeTypes MimeType { get; private set; }
            public decimal Quality { get; private set; }

            public Header(MimeTypes mimeTypes, decimal quality)
            {
                MimeType = mimeTypes;
                Quality = quality;
            }

            /// <summary>
            /// Parses one entry such as "text/plain; q=0.5". Quality defaults to 1.0 when no q
            /// parameter is given.
            /// </summary>
            public Header(string tmp)
            {
                tmp = tmp.Trim();
                var tmps = tmp.Split(';');

                MimeType = (MimeTypes)tmps[0];
                Quality = 1.0M;

                for (int i = 1; i < tmps.Length; i++)
                {
                    tmp = tmps[i].Trim();
                    // Any parameter whose name starts with 'q' is read as quality. A value with no
                    // '=' or no number throws.
                    if (tmp.Length > 0 && tmp[0] == 'q')
                    {
                        var qmps = tmp.Split('=');
                        Quality = decimal.Parse(qmps[1], NumberStyles.Number, CultureInfo.InvariantCulture);
                    }
                }
            }

            /// <summary>
            /// Orders by quality alone, so entries with equal quality compare as the same.
            /// </summary>
            public int CompareTo(Header other)
            {
                if (Quality == other.Quality)
                {
                    return 0;
                }

                return Quality < other.Quality ? -1 : 1;
            }
        }

        public MimeTypes[] Types { get; private set; }

        /// <summary>
        /// A null or empty header gives an empty list. Otherwise the entries are ordered by
        /// quality, highest first.
        /// </summary>
        public AcceptParser(string header)
        {
            if (string.IsNullOrEmpty(header))
            {
                Types = new MimeTypes[0];
                return;
            }
            
            var headers = header.Split(',');
            var hs = new List<Header>();
            for (int i = 0; i < headers.Length; i++)
            {
                var tmp = new Header(headers[i]);
                hs.Add(tmp);
            }

            // List.Sort is not stable, so entries with equal quality can come out in any order,
            // even after Reverse.
            hs.Sort();
            hs.Reverse();

            Types = new MimeTypes[hs.Count];
            for (int i = 0; i < hs.Count; i++)
            {
                Types[i] = hs[i].MimeType;
            }
        }

        //Accept: text/plain; q=0.5, text/html, text/x-dvi; q=0.8, text/x-c 
    }
}
