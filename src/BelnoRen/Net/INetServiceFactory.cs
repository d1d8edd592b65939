/*
 * Builds the INetService that will handle a given NetContext.
 */
using BelnoRen.Core;

namespace BelnoRen.Net
{
    public interface INetServiceFactory
    {
        INetService Create(NetContext ctx);
    }
}
