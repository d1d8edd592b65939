using System.IO;
using System.Text;

namespace BelnoRen.Net
{
    public class MimeSection
    {
        /// <summary>
        /// Reads header lines up to the first empty line. The stream is then left at the start of
        /// the body. Content-Type defaults to text/plain.
        /// </summary>
        public MimeSection(Stream section)
        {
            InputStream = section;
            ContentType = new MediaType(MimeTypes.TextPlain);
            int read = -1;
            bool seenCR = false;
            int bytesRead = -1;
            var ms = new MemoryStream();
            while (true)
            {
                read = InputStream.ReadByte();
                if (read == -1)
                {
                    return;
                }

                bytesRead += 1;
                if (read == 0x0D)
                {
                    seenCR = true;
                }
                else if (seenCR)
                {
                    if (read == 0x0A)
                    {
                        // An empty line ends the headers.
                        if (ms.Length == 0)
                        {
                            return;
                        }
                        var bytes = ms.ToArray();
                        var header = ASCIIEncoding.ASCII.GetString(bytes);
                        // Splits only on the first colon, so values that contain colons stay
                        // whole. Header names are compared ignoring case.
                        var tmps = header.Split(new char[] { ':' }, 2);
                        if (tmps.Length == 2)
                        {
                            if (string.Equals(tmps[0], Constants.ContentType, System.StringComparison.OrdinalIgnoreCase))
                            {
                                ContentType = new MediaType(tmps[1].Trim());
                            }
                            // Form-Data; name="name"
                            else if (string.Equals(tmps[0], "Content-Disposition", System.StringComparison.OrdinalIgnoreCase))
                            {
                                ContentDisposition = tmps[1].Trim();
                                var tmps2 = ContentDisposition.Split(new char[] { ';' });
                                // Only a "form-data" disposition (in any case) that has parameters
                                // sets the form-data fields.
                                if (tmps2.Length > 1 && string.Equals(tmps2[0], "form-data", System.StringComparison.OrdinalIgnoreCase))
                                {
                                    IsFormData = true;
                                    for (int i = 1; i < tmps2.Length; i++)
                                    {
                                        if (tmps2[i].Trim().StartsWith("name"))
                                        {
                                            // A quoted value that contains '=' is cut at the first
                                            // '=' after the key.
                                            var tmps3 = tmps2[i].Split(new char[] { '=' });
                                            if (tmps3.Length > 1)
                                            {
                                                FormDataName = tmps3[1].Trim().Trim(new char[] { '"' });
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        ms.SetLength(0);
                        seenCR = false;
                    }
                    else
                    {
                        // A CR that is not followed by LF is kept as data, and so is the byte
                        // that follows it.
                        ms.WriteByte(0x0D);
                        ms.WriteByte((byte)read);
                        if (read != 0x0D)
                        {
                            seenCR = false;
                        }
                    }
                }
                else
                {
                    ms.WriteByte((byte)read);
                }
            }
        }

        public string FormDataName { get; private set; }
        public bool IsFormData { get; private set; }
        public string ContentDisposition { get; private set; }
        public MediaType ContentType { get; private set; }
        public Stream InputStream { get; private set; }

        /// <summary>
        /// Disposing the reader also closes the InputStream.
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
