/*
 * Turns an HTTP Accept header value into an array of media types ordered from highest to lowest
 * quality. Each comma-separated entry becomes a private Header that reads its own q parameter. The
 * list is then sorted by quality and reversed, and only the types are kept.
 */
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
            /// Quality defaults to 1.0 when there is no q parameter. Any parameter whose first
            /// character is q is read as name=value using the invariant culture, so 'text/plain;
            /// q=0.5' gives 0.5 whatever the local decimal separator is.
            /// </summary>
            public Header(string entry)
            {
                entry = entry.Trim();
                var parts = entry.Split(';');

                MimeType = (MimeTypes)parts[0];
                Quality = 1.0M;

                for (int i = 1; i < parts.Length; i++)
                {
                    var parameter = parts[i].Trim();
                    if (parameter.Length > 0 && parameter[0] == 'q')
                    {
                        var nameValue = parameter.Split('=');
                        Quality = decimal.Parse(nameValue[1], NumberStyles.Number, CultureInfo.InvariantCulture);
                    }
                }
            }

            /// <summary>
            /// Compares by quality alone, so two entries with the same quality compare as equal.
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

        public AcceptParser(string header)
        {
            // A null or empty header gives an empty Types array instead of throwing.
            if (string.IsNullOrEmpty(header))
            {
                Types = new MimeTypes[0];
                return;
            }
            
            var entries = header.Split(',');
            var headers = new List<Header>();
            for (int i = 0; i < entries.Length; i++)
            {
                headers.Add(new Header(entries[i]));
            }

            // Sort puts the lowest quality first and Reverse flips that order. For the header in
            // the trailing comment, the result is text/html and text/x-c (1.0), then text/x-dvi
            // (0.8), then text/plain (0.5). List sorting is not stable, so entries with equal
            // quality may come out in either order.
            headers.Sort();
            headers.Reverse();

            Types = new MimeTypes[headers.Count];
            for (int i = 0; i < headers.Count; i++)
            {
                Types[i] = headers[i].MimeType;
            }
        }

        //Accept: text/plain; q=0.5, text/html, text/x-dvi; q=0.8, text/x-c 
    }
}
