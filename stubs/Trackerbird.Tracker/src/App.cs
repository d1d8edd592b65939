// Stand-in for the Trackerbird analytics SDK's App (the real SDK is not served); it keeps events in memory and sends nothing.
using System.Collections.Generic;

namespace Trackerbird.Tracker
{
    public static class App
    {
        private static readonly object sync = new object();
        private static readonly List<string> events = new List<string>();
        private static TBConfig config;

        public static void Start(TBConfig tbConfig)
        {
            lock (sync) { config = tbConfig; }
        }

        public static void Stop()
        {
            lock (sync) { config = null; events.Clear(); }
        }

        public static void EventTrack(string category, string eventName, double? customValue)
        {
            lock (sync)
            {
                if (config != null)
                {
                    events.Add(category + "|" + eventName + "|" + customValue);
                }
            }
        }
    }
}
