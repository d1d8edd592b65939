/*
 * Keeps HTTP request header names as constants, so each is spelled in one place.
 */
namespace BelnoRen.Core
{
    public static class RequestHeaders
    {
        public const string LockToken = "Lock-Token";
        public const string Authorization = "Authorization";
        public const string PusherSocket = "PusherSocket";
    }
}
