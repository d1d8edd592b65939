/*
 * Reads a whole multipart/form-data body and picks out the parts it recognizes by form-data name,
 * compared ignoring case: content-type, accept, file, content and authorization. Text parts are
 * read fully into strings. The file and content parts keep the section's own stream, positioned at
 * its body. Parts that are not form-data or have another name are ignored, and a later part with
 * the same name replaces an earlier one.
 */
using System;
using System.IO;

namespace BelnoRen.Net
{
    public class MultipartFormData
    {
        private readonly MultipartMimeReader _reader;

        public MultipartFormData(MultipartMimeReader rdr)
        {
            _reader = rdr;
            // These defaults apply when the body has no content-type or accept part: XML for both,
            // and plain text for the file.
            InnerContentType = new MediaType(MimeTypes.ApplicationXml);
            InnerAcceptType = new MediaType(MimeTypes.ApplicationXml);
            FileContentType = new MediaType("text/plain");

            MimeSection section = null;
            while (rdr.ReadSection(out section))
            {
                if (section.IsFormData)
                {
                    if (string.Compare(section.FormDataName, "content-type", true) == 0)
                    {
                        InnerContentType = new MediaType(section.ReadAllAsText());
                    }
                    else if (string.Compare(section.FormDataName, "accept", true) == 0)
                    {
                        InnerAcceptType = new MediaType(section.ReadAllAsText());
                    }
                    else if (string.Compare(section.FormDataName, "file", true) == 0)
                    {
                        // The reader gives every section its own buffer, so this stream stays
                        // readable after later sections have been read.
                        File = section.InputStream;
                        FileContentType = section.ContentType;
                    }
                    else if (string.Compare(section.FormDataName, "content", true) == 0)
                    {
                        Content = section.InputStream;
                    }
                    else if (string.Compare(section.FormDataName, "authorization", true) == 0)
                    {
                        AuthenticationToken = section.ReadAllAsText();
                    }
                }
            }

            // Both a content part and a file part are required; if either is missing, the
            // constructor throws ArgumentException.
            if (Content == null || File == null)
            {
                throw new ArgumentException();
            }
        }

        public MediaType InnerContentType { get; private set; }
        public MediaType InnerAcceptType { get; private set; }
        public Stream Content { get; private set; }
        public Stream File { get; private set; }
        public MediaType FileContentType { get; private set; }
        public string AuthenticationToken { get; private set; }
    }
}
