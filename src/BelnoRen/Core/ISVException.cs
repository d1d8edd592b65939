/*
 * Exposes an error's code, message, link, instance id and HTTP status.
 */
namespace BelnoRen.Core
{
    public interface ISVException
    {
        int ErrorCode { get; }
        string Message { get; }
        string CorrectiveLink { get; }
        string InstanceGuid { get; }
        int HttpStatusCode { get; }
    }
}
