/*
 * Forwards start, stop and event-tracking calls to the Trackerbird App, but skips each one while
 * the static privacy mode kept in SVAppTrackerConfig is DisableTracking. That mode starts as
 * DisableTracking and becomes Off when a config is constructed, so Start is only forwarded after a
 * config exists.
 */
using System;
using Trackerbird.Tracker;

namespace PelvaVio.Widgets.Tools
{
    public class SVAppTracker
    {
        public static void Start(SVAppTrackerConfig config)
        {
            if (SVAppTrackerConfig._mode != SVAppTrackerConfig.PrivacyMode.DisableTracking)
            {
                App.Start(config.GetConfig());
            }
        }

        public static void Stop()
        {
            if (SVAppTrackerConfig._mode != SVAppTrackerConfig.PrivacyMode.DisableTracking)
            {
                App.Stop();
            }
        }

        public static void EventTrack(String groupID, String eventID, double? customValue = null)
        {
            if (SVAppTrackerConfig._mode != SVAppTrackerConfig.PrivacyMode.DisableTracking)
            {
                App.EventTrack(groupID, eventID, customValue);
            }
        }
    }
}
