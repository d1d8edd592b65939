using System.Linq;

namespace BelnoRen.Core
{
    /// <summary>
    /// An unrooted path; the text form is "a/b".
    /// </summary>
    public class RelativePath : IPath
    {
        internal readonly string[] Elements;

        internal RelativePath(string[] elements)
        {
            Elements = elements;
        }

        public IPath Append(string element)
        {
            return new RelativePath(Elements.Concat(new[] { element }).ToArray());
        }

        public IPath Append(RelativePath path)
        {
            return new RelativePath(Elements.Concat(path.Elements).ToArray());
        }

        public int Count { get { return Elements.Length; } }
        public string this[int index] { get { return Elements[index]; } }
        public string Last { get { return Elements.Length == 0 ? null : Elements[Elements.Length - 1]; } }

        public RelativePath Subpath(int startIndex)
        {
            return Subpath(startIndex, Elements.Length - startIndex);
        }

        public RelativePath Subpath(int startIndex, int length)
        {
            return new RelativePath(Elements.Skip(startIndex).Take(length).ToArray());
        }

        public override string ToString()
        {
            return string.Join("/", Elements);
        }
    }
}
