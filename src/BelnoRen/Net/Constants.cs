/*
 * Holds the literal strings and byte sequences used when reading and writing MIME multipart bodies
 * and HTTP headers.
 */
using System.Text;

namespace BelnoRen.Net
{
    internal static class Constants
    {
        internal const string CRLF = "\r\n";
        internal const string MimeBoundaryStart = "--";

        /// <summary>
        /// Returns a new array on each get, holding the ASCII bytes of MimeBoundaryStart, so a
        /// caller that changes its copy cannot alter what other callers receive.
        /// </summary>
        internal static byte[] MimeBoundaryStartBinary
        {
            get
            {
                return new byte[2] { 0x2D, 0x2D };
            }
        }

        /// <summary>
        /// Also a fresh array on each get, holding the ASCII bytes of CRLF.
        /// </summary>
        internal static byte[] CRLFBinary
        {
            get
            {
                return new byte[2] { 0x0D, 0x0A };
            }
        }

        internal const string BinaryEncoding = "binary";
        internal const string UTF8Encoding = "utf-8";

        internal const string QualityParameter = "q";
        internal const string BoundaryParameter = "boundary";
        internal const string ContentLength = "Content-Length";
        internal const string ContentType = "Content-Type";
    }
}
