using System.Text;
using System.IO;

namespace BelnoRen.Net.Http
{
    public interface IClientReader
    {
        MediaType ContentType
        {
            get;
        }

        System.Text.Encoding Encoding
        {
            get;
        }

        Stream Stream
        {
            get;
        }

        long ContentLength
        {
            get;
        }

        string Noun
        {
            get;
        }
    }
}
