// Stand-in for the Trackerbird analytics SDK's TBConfig (the real SDK is not served); it keeps nothing.
namespace Trackerbird.Tracker
{
    public class TBConfig
    {
        public TBConfig(string callHomeUrl, string productId, string productVersion, string productBuildNumber, bool multiSessionEnabled)
        {
        }

        public void SetProductEdition(string edition) { }

        public void SetFilePath(string path) { }
    }
}
