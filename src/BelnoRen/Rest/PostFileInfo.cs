using System;
using System.IO;
using BelnoRen.Core;
using BelnoRen.Net;
using BelnoRen.Proto;

namespace BelnoRen.Rest
{
    public class PostFileInfo
    {
        public AbsolutePath ParentPath { get; set; }
        public UploadFileRequest Request { get; set; }
        public Stream Stream { get; set; }
        public UploadStyle Style { get; set; }
        public Action<long> Progress { get; set; }
    }
}
