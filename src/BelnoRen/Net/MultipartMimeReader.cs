/*
 * Splits a multipart MIME stream into MimeSection objects, one per ReadSection call. The boundary
 * is not given up front. The first line of at least three bytes that starts with two dashes is
 * taken as the boundary, and the same bytes followed by two more dashes as the closing boundary.
 * Lines are collected into Region until the next boundary line, and then Region is handed to a new
 * MimeSection. After the closing boundary, ReadSection returns false.
 */
using System.IO;

namespace BelnoRen.Net
{
    public class MultipartMimeReader
    {
        private Stream Stream { get; set; }
        private byte[] Boundary { get; set; }
        private byte[] LastBoundary { get; set; }
        /// <summary>
        /// Section stays -1 until the first boundary is seen and then counts boundaries.
        /// </summary>
        private int Section { get; set; }
        private MemoryStream Region { get; set; }
        /// <summary>
        /// Line holds the bytes of the current line without its CR LF, and Region holds the section
        /// built so far.
        /// </summary>
        private MemoryStream Line { get; set; }
        private bool Last { get; set; }
        private int LineCount { get; set; }

        /// <summary>
        /// Only the first length bytes are copied, because the source is a MemoryStream buffer that
        /// can be longer than its content. For a line --abc, Boundary becomes --abc and
        /// LastBoundary becomes --abc--.
        /// </summary>
        private void BuildBoundary(byte[] boundary, long length)
        {
            // Build the boundaries.
            MemoryStream boundaryStream = new MemoryStream();
            MemoryStream lastBoundaryStream = new MemoryStream();
            var dashdash = Constants.MimeBoundaryStartBinary;

            boundaryStream.Write(boundary, 0, (int)length);
            lastBoundaryStream.Write(boundary, 0, (int)length);
            lastBoundaryStream.Write(dashdash, 0, dashdash.Length);

            Boundary = boundaryStream.ToArray();
            LastBoundary = lastBoundaryStream.ToArray();
        }

        public MultipartMimeReader(Stream stream)
        {
            Stream = stream;
            Section = -1;
            Line = new MemoryStream();
            Region = new MemoryStream();
            LineCount = -1;
        }

        /// <summary>
        /// Only the first lhsLength bytes are compared, so a GetBuffer array that is longer than
        /// its content can be passed with its real length.
        /// </summary>
        private static bool IsMatch(byte[] lhs, long lhsLength, byte[] rhs, long rhsLength)
        {
            if (lhsLength != rhsLength)
            {
                return false;
            }

            for (int i = 0; i < lhsLength; i++)
            {
                if (lhs[i] != rhs[i])
                {
                    return false;
                }
            }

            return true;
        }

        private bool IsBoundary()
        {
            var lineBytes = Line.GetBuffer();
            var lineLength = Line.Length;

            // Until a boundary is known, any line of three or more bytes beginning with -- becomes
            // the boundary. Shorter lines, such as a bare --, are treated as preamble.
            if (Boundary == null)
            {
                // Find the first line starting with --
                if (Line.Length < 3)
                {
                    // 3 is minimum case.
                    return false;
                }
                if (lineBytes[0] == 0x2D && lineBytes[1] == 0x2D)
                {
                    BuildBoundary(lineBytes, Line.Length);
                    return true;
                }
                return false;
            }
            else
            {
                return IsMatch(lineBytes, lineLength, Boundary, Boundary.Length);
            }
        }

        private bool IsLastBoundary()
        {
            var lineBytes = Line.GetBuffer();
            var lineLength = Line.Length;
            if (Boundary == null)
            {
                return false;
            }

            return IsMatch(lineBytes, lineLength, LastBoundary, LastBoundary.Length);
        }

        public bool ReadSection(out MimeSection section)
        {
            section = null;

            if (Last)
            {
                return false;
            }

            Region.Seek(0, SeekOrigin.Begin);
            Region.SetLength(0);

            bool seenCR = false;
            bool wroteToRegionBefore = false;

            while (true)
            {
                int read = Stream.ReadByte();

                // End of stream returns false even in the middle of a section. A closing boundary
                // therefore counts only when it is followed by CR LF.
                if (read == -1)
                {
                    return false;
                }

                if (read == 0x0D)
                {
                    if (seenCR)
                    {
                        // Still seeing a CR. This isn't a line end, so keep
                        // the previous CR as part of the line.
                        Line.WriteByte(0x0D);
                    }

                    seenCR = true;
                }
                else if (seenCR)
                {
                    if (read == 0x0A)
                    {
                        LineCount += 1;

                        // A line is checked against the boundary first, and against the closing
                        // boundary only if that fails. Either one ends the current section.
                        bool atEndOfSection = IsBoundary();
                        if (!atEndOfSection)
                        {
                            Last = IsLastBoundary();
                        }
                        atEndOfSection = atEndOfSection || Last;

                        if (atEndOfSection)
                        {
                            Section += 1;
                            // Section 0 is the first boundary. Everything before it is preamble
                            // and is dropped along with the old Region.
                            if (Section == 0)
                            {
                                Region = new MemoryStream();
                            }
                            else
                            {
                                // Region is rewound so MimeSection reads it from the start. A new
                                // Region is started so the returned section keeps its own buffer.
                                Region.Seek(0, SeekOrigin.Begin);
                                section = new MimeSection(Region);
                                Region = new MemoryStream();
                            }
                            wroteToRegionBefore = false;
                        }
                        else
                        {
                            // CR LF is written only between lines, so the line break just before a
                            // boundary is not part of the section. For example, the lines
                            // 'Content-Type: text/xml', an empty line and '<x/>' followed by --abc
                            // give a region of 'Content-Type: text/xml', CR LF, CR LF, '<x/>'.
                            if (wroteToRegionBefore)
                            {
                                Region.WriteByte(0x0D);
                                Region.WriteByte(0x0A);
                            }
                            var lineBytes = Line.ToArray();
                            Region.Write(lineBytes, 0, lineBytes.Length);
                            wroteToRegionBefore = true;
                        }

                        Line.Seek(0, SeekOrigin.Begin);
                        Line.SetLength(0);

                        // The method returns only after the boundary line has been consumed, so
                        // the next call starts on the first line of the following section.
                        if (section != null)
                        {
                            return true;
                        }

                        seenCR = false;
                    }
                    else
                    {
                        Line.WriteByte(0x0D);
                        if (read != 0x0D)
                        {
                            Line.WriteByte((byte)read);
                            seenCR = false;
                        }
                    }
                }
                else
                {
                    Line.WriteByte((byte)read);
                }
            }
        }

        /// <summary>
        /// These are the lower-case form-data names of the standard parts; MultipartFormData
        /// matches the same names while ignoring case.
        /// </summary>
        public static class StdSections
        {
            public const string ContentType = "content-type";
            public const string Accept = "accept";
            public const string Content = "content";
            public const string Name = "name";
            public const string File = "file";
            public const string Authorization = "authorization";
        }
    }
}
