using System;
using System.Linq;

namespace BelnoRen.Core
{
    /// <summary>
    /// A rooted path; the text form is "/a/b", elements unescaped. '/' and '\' both separate elements.
    /// </summary>
    public class AbsolutePath : IPath
    {
        private readonly string[] _elements;

        public AbsolutePath(string path) : this(Split(path)) { }

        private AbsolutePath(string[] elements)
        {
            _elements = elements;
        }

        internal static string[] Split(string path)
        {
            return path.Split(new[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries);
        }

        public AbsolutePath Append(string element)
        {
            return new AbsolutePath(_elements.Concat(new[] { element }).ToArray());
        }

        public AbsolutePath Append(RelativePath path)
        {
            return new AbsolutePath(_elements.Concat(path.Elements).ToArray());
        }

        IPath IPath.Append(string element) { return Append(element); }
        IPath IPath.Append(RelativePath path) { return Append(path); }

        public int Count { get { return _elements.Length; } }
        public string this[int index] { get { return _elements[index]; } }
        public string Last { get { return _elements.Length == 0 ? null : _elements[_elements.Length - 1]; } }

        public RelativePath Subpath(int startIndex)
        {
            return Subpath(startIndex, _elements.Length - startIndex);
        }

        public RelativePath Subpath(int startIndex, int length)
        {
            return new RelativePath(_elements.Skip(startIndex).Take(length).ToArray());
        }

        public override string ToString()
        {
            return "/" + string.Join("/", _elements);
        }
    }
}
