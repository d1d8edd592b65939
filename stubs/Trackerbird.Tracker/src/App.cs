// Stand-in for the Trackerbird analytics SDK's App (the real SDK is not served); it keeps nothing and sends nothing.
namespace Trackerbird.Tracker
{
    public static class App
    {
        public static void Start(TBConfig tbConfig)
        {
        }

        public static void Stop()
        {
        }

        public static void EventTrack(string category, string eventName, double? customValue)
        {
        }
    }
}
