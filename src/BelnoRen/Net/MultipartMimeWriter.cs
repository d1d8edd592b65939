/*
 * Writes a multipart body into a target stream one part at a time. Each Write call opens a part
 * with a boundary line and adds headers according to the UploadStyle. It then writes either a
 * serialized protobuf message or the bytes of a source stream, followed by CRLF. Callers write
 * their parts in order and then call Complete, which emits the closing boundary. All output goes
 * through the shared Stream property, and header text is encoded as ASCII.
 */
using System;
using System.IO;

namespace BelnoRen.Net
{
	public class MultipartMimeWriter
	{
		/// <summary>
		/// Format string for a form-data part header; {0} is the field name, such as "content" or
		/// "file".
		/// </summary>
		private const string FormDataContentDisposition = "Content-Disposition: form-data; name=\"{0}\"";
		private Stream Stream { get; set; }
        private byte[] Boundary { get; set; }
        /// <summary>
        /// The marker and CRLF bytes are taken from Constants in the constructor and reused for
        /// every boundary line and line end.
        /// </summary>
        private byte[] MimeBoundaryStartBinary { get; set; }
        private byte[] CRLFBinary { get; set; }

        private UploadStyle UploadStyle { get; set; }

        /// <summary>
        /// Uses the multipart/mixed layout by default.
        /// </summary>
        public MultipartMimeWriter(Stream s)
            : this(s, UploadStyle.MultipartMixed)
        {
        }

        /// <summary>
        /// The boundary is the 32 hex digits of a new Guid in ASCII, so each writer uses its own
        /// boundary.
        /// </summary>
        public MultipartMimeWriter(Stream s, UploadStyle style) : this(s, System.Text.Encoding.ASCII.GetBytes(Guid.NewGuid().ToString("N")))
        {
            UploadStyle = style;
        }

        private MultipartMimeWriter(Stream s, byte[] boundary)
        {
            Stream = s;

            // A boundary must be 1 to 71 bytes long. The 32 digits of a Guid always pass this
            // check.
            if (boundary.Length < 1 || boundary.Length > 71)
            {
                throw new ArgumentException();
            }

            for (int i = 0; i < boundary.Length; ++i)
            {
                // we don't support any exotic boundaries
                if (boundary[i] < 0x21 || boundary[i] > 0x7E)
                {
                    throw new ArgumentException();
                }
            }

            Boundary = boundary;

            MimeBoundaryStartBinary = Constants.MimeBoundaryStartBinary;
            CRLFBinary = Constants.CRLFBinary;
        }

        private void WriteHeader(string name, string value)
        {
            WriteHeader(string.Format("{0}: {1}", name, value));
        }

        private void WriteHeader(string text)
        {
            var final = string.Format("{0}{1}", text, "\r\n");
            var bytes = System.Text.Encoding.ASCII.GetBytes(final);
            Stream.Write(bytes, 0, bytes.Length);
        }

        private void WriteContentType(MediaType contentType)
        {
            WriteHeader("Content-Type", contentType.ToString());
        }

        private void WriteBoundary(bool last)
        {
            // Writes the marker, the boundary and then CRLF; for the closing line, the marker is
            // repeated after the boundary before the CRLF.
            Stream.Write(MimeBoundaryStartBinary, 0, MimeBoundaryStartBinary.Length);
            Stream.Write(Boundary, 0, Boundary.Length);

            if (last)
            {
                Stream.Write(MimeBoundaryStartBinary, 0, MimeBoundaryStartBinary.Length);
            }

            Stream.Write(CRLFBinary, 0, CRLFBinary.Length);
        }

        private void WriteMixed(Google.ProtocolBuffers.IMessage envelope, MediaType contentType)
        {
            WriteBoundary(false);
            WriteContentType(contentType);
            // The blank line ends the part's headers, and the serialized message follows directly
            // after it.
            Stream.Write(CRLFBinary, 0, CRLFBinary.Length);

            var protoSerializer = new ProtoSerializerNet();
            // The serializer is given contentType.Type and ASCII encoding, and it writes straight
            // into the shared stream.
            protoSerializer.MimeTypes = contentType.Type;
            protoSerializer.Encoding = System.Text.Encoding.ASCII;

            protoSerializer.Write(Stream, envelope);

            // This CRLF ends the body so that the next boundary starts on its own line.
            Stream.Write(CRLFBinary, 0, CRLFBinary.Length);
        }

		private void WriteCRLF()
		{
			Stream.Write(CRLFBinary, 0, CRLFBinary.Length);
		}

		private void WriteText(string text)
		{
			var bytes = System.Text.Encoding.ASCII.GetBytes(text);
			Stream.Write(bytes, 0, bytes.Length);
		}

		private void WriteFormData(Google.ProtocolBuffers.IMessage envelope, MediaType contentType)
		{
			// For FormData we take a different approach. The format we use is a hybrid
			// smushing of form-data and mixed. The final structure is:
			//
			// (boundary)
			// Content-Disposition: form-data; name="content-type"
			// [blank line]
			// [mimetype]
			// [blank line]
			// (boundary)
			// Content-Disposition: form-data; name="accept"
			// [blank line]
			// [mimetype]
			// [blank line]
			// (boundary)
			// Content-Disposition: form-data; name="content"
			// [blank line]
			// [content]

			WriteBoundary(false);
			// WriteHeader already ends the header with CRLF, so the extra WriteCRLF produces the
			// blank line before the value.
			WriteHeader(String.Format(FormDataContentDisposition, "content-type"));
			WriteCRLF();
			WriteText(contentType.Type.ToString());
			WriteCRLF();

			WriteBoundary(false);
			WriteHeader(String.Format(FormDataContentDisposition, "accept"));
			WriteCRLF();
			// The accept field repeats the same value that was written for content-type.
			WriteText(contentType.Type.ToString());
			WriteCRLF();

			WriteBoundary(false);
			WriteHeader(String.Format(FormDataContentDisposition, "content"));
			WriteCRLF();

			var protoSerializer = new ProtoSerializerNet();
			protoSerializer.MimeTypes = contentType.Type;
			protoSerializer.Encoding = System.Text.Encoding.ASCII;
			protoSerializer.Write(Stream, envelope);

			WriteCRLF();
		}

        public void Write(Google.ProtocolBuffers.IMessage envelope, MediaType contentType)
        {
            // A style other than the two handled here writes nothing.
            if (UploadStyle == UploadStyle.MultipartMixed)
            {
                WriteMixed(envelope, contentType);
                return;
            }

            if (UploadStyle == UploadStyle.MultipartFormData)
            {
                WriteFormData(envelope, contentType);
            }
        }

        /// <summary>
        /// Copies the source stream from its current position into a new part, reading until Read
        /// returns 0; the source stream is not closed here.
        /// </summary>
        public void Write(Stream stream, Action<long> progress)
        {
            WriteBoundary(false);

			// Only the form-data layout gets a header, which names the field "file"; in the mixed
			// layout the part has no headers at all.
			if (UploadStyle == UploadStyle.MultipartFormData)
			{
				WriteHeader(String.Format(FormDataContentDisposition, "file"));
			}
			
			WriteCRLF();	// There should be a blank line before raw file content

            int read;
			long totalRead = 0;

            // Copies in chunks of up to 32767 bytes.
            var buffer = new byte[32767];

            while ((read = stream.Read(buffer, 0, buffer.Length)) != 0)
            {       
                Stream.Write(buffer, 0, read);

                if (progress != null)
                {
                    // The callback receives the running total, not the chunk size: a 70000-byte
                    // source gives 32767, then 65534, then 70000.
                    progress((totalRead += read));
                }
            }
            
            Stream.Write(CRLFBinary, 0, CRLFBinary.Length);
        }

        public void Complete()
        {
            // The closing delimiter marks the end of the body, so this belongs after the last
            // part.
            WriteBoundary(true);
        }
    }
}
