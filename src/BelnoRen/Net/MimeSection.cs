/*
 * Parses the header block at the front of one multipart section and leaves InputStream positioned
 * at the start of the section body. Lines are read byte by byte and end at CR LF, and an empty
 * line ends the headers. Content-Type and Content-Disposition are the only headers kept.
 * ReadAllAsText then reads whatever body remains.
 */
using System.IO;
using System.Text;

namespace BelnoRen.Net
{
    public class MimeSection
    {
        public MimeSection(Stream section)
        {
            InputStream = section;
            // Plain text is the content type when the section has no Content-Type header.
            ContentType = new MediaType(MimeTypes.TextPlain);
            int read = -1;
            bool seenCR = false;
            var line = new MemoryStream();
            while (true)
            {
                read = InputStream.ReadByte();
                // If the stream ends before the blank line, the headers read so far are kept and
                // the body is empty.
                if (read == -1)
                {
                    return;
                }

                // A CR is held back until the next byte shows whether it ends a line.
                if (read == 0x0D)
                {
                    seenCR = true;
                }
                else if (seenCR)
                {
                    if (read == 0x0A)
                    {
                        // An empty line ends the headers, leaving the stream on the first body
                        // byte.
                        if (line.Length == 0)
                        {
                            return;
                        }
                        var bytes = line.ToArray();
                        var header = ASCIIEncoding.ASCII.GetString(bytes);
                        // Splits only on the first colon, so values that contain colons stay
                        // whole. Header names are compared ignoring case.
                        var headerParts = header.Split(new char[] { ':' }, 2);
                        if (headerParts.Length == 2)
                        {
                            if (string.Equals(headerParts[0], Constants.ContentType, System.StringComparison.OrdinalIgnoreCase))
                            {
                                ContentType = new MediaType(headerParts[1].Trim());
                            }
                            // Form-Data; name="name"
                            else if (string.Equals(headerParts[0], "Content-Disposition", System.StringComparison.OrdinalIgnoreCase))
                            {
                                ContentDisposition = headerParts[1].Trim();
                                var dispositionParts = ContentDisposition.Split(new char[] { ';' });
                                // Only a "form-data" disposition (in any case) that has parameters
                                // sets the form-data fields.
                                if (dispositionParts.Length > 1 && string.Equals(dispositionParts[0], "form-data", System.StringComparison.OrdinalIgnoreCase))
                                {
                                    IsFormData = true;
                                    for (int i = 1; i < dispositionParts.Length; i++)
                                    {
                                        // A parameter must begin with name once trimmed, so
                                        // filename="a.txt" is passed over. For name="file", the
                                        // text after '=' has its quotes stripped and becomes file.
                                        // If more than one parameter matches, the last one wins.
                                        if (dispositionParts[i].Trim().StartsWith("name"))
                                        {
                                            var parameterParts = dispositionParts[i].Split(new char[] { '=' });
                                            if (parameterParts.Length > 1)
                                            {
                                                FormDataName = parameterParts[1].Trim().Trim(new char[] { '"' });
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // The line buffer is cleared so the next header line starts empty.
                        line.SetLength(0);
                        seenCR = false;
                    }
                    else
                    {
                        // A CR that is not followed by LF is kept as data, and so is the byte
                        // that follows it.
                        line.WriteByte(0x0D);
                        line.WriteByte((byte)read);
                        if (read != 0x0D)
                        {
                            seenCR = false;
                        }
                    }
                }
                else
                {
                    line.WriteByte((byte)read);
                }
            }
        }

        public string FormDataName { get; private set; }
        public bool IsFormData { get; private set; }
        public string ContentDisposition { get; private set; }
        public MediaType ContentType { get; private set; }
        public Stream InputStream { get; private set; }

        /// <summary>
        /// Reads from the current position, so after the constructor this returns only the body.
        /// Disposing the StreamReader also closes InputStream.
        /// </summary>
        public string ReadAllAsText()
        {
            using (var rdr = new StreamReader(InputStream))
            {
                return rdr.ReadToEnd();
            }
        }
    }
}
