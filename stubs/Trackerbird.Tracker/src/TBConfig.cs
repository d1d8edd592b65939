// Stand-in for the Trackerbird analytics SDK's TBConfig (the real SDK is not served); it only keeps its settings.
namespace Trackerbird.Tracker
{
    public class TBConfig
    {
        internal readonly string CallHomeUrl, ProductId, ProductVersion, ProductBuildNumber;
        internal readonly bool MultiSessionEnabled;
        internal string ProductEdition, FilePath;

        public TBConfig(string callHomeUrl, string productId, string productVersion, string productBuildNumber, bool multiSessionEnabled)
        {
            CallHomeUrl = callHomeUrl;
            ProductId = productId;
            ProductVersion = productVersion;
            ProductBuildNumber = productBuildNumber;
            MultiSessionEnabled = multiSessionEnabled;
        }

        public void SetProductEdition(string edition) { ProductEdition = edition; }

        public void SetFilePath(string path) { FilePath = path; }
    }
}
