/*
 * A unit of request handling that processes a request and declares its authentication requirement.
 */
namespace BelnoRen.Net
{
    public enum RequiresAuthEnum {
        False,
        True,
        IfAvailable
    }

    public interface INetService
    {
        void Process();
        RequiresAuthEnum RequiresAuth { get; }
        void EmitAccessDenied();
    }
}
