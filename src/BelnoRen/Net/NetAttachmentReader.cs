/*
 * Pairs an attachment's media type, name and length with the stream carrying its bytes; the
 * constructors store the values as given, and nothing can reassign them afterwards.
 */
using System;
using System.IO;

namespace BelnoRen.Net
{
    public class NetAttachmentReader
    {
        public NetAttachmentDescriptor Descriptor { get; private set; }

        /// <summary>
        /// Backing field for Stream; only the constructor assigns it.
        /// </summary>
        Stream _stream;
        public Stream Stream {
            get { return _stream; }
            private set { _stream = value; }
        }

        public NetAttachmentReader(NetAttachmentDescriptor descriptor, Stream s)
        {
            Descriptor = descriptor;
            Stream = s;
        }
    }

    public class NetAttachmentDescriptor
    {
        public readonly MediaType Type;
        public readonly string Name;
        /// <summary>
        /// Length is stored as given; nothing here checks it against the stream.
        /// </summary>
        public readonly long Length;

        public NetAttachmentDescriptor(MediaType type, string name, long length)
        {
            Type = type;
            Name = name;
            Length = length;
        }
    }
}
