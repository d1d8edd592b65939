/*
 * Pairs the reader and the writer that share one HTTP request.
 */
namespace BelnoRen.Net.Http
{
    public class ClientContext
    {
        public readonly IClientReader Reader;
        public readonly IClientWriter Writer;

        public ClientContext(IClientReader reader, IClientWriter writer)
        {
            Reader = reader;
            Writer = writer;
        }
    }
}
