/*
 * Describes a path as an indexed sequence of string elements that can be extended and sliced into
 * RelativePath pieces.
 */
namespace BelnoRen.Core
{
    public interface IPath
    {
        IPath Append(string element);
        IPath Append(RelativePath path);

        int Count { get; }
        string this[int index] { get; }

        RelativePath Subpath(int startIndex);
        RelativePath Subpath(int startIndex, int length);

        string Last { get; }
    }
}
