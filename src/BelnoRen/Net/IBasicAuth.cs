/*
 * Read-only basic-auth credentials, with HasCredentials flagging whether any are present.
 */
namespace BelnoRen.Net
{
    public interface IBasicAuth
    {
        bool HasCredentials { get; }        
        string Username { get; }
        string Password { get; }
    }
}
