/*
 * Builds the Trackerbird TBConfig from a call-home URL, app id, version and multi-session flag,
 * and tags it with a product edition. It also keeps the static privacy mode that SVAppTracker
 * checks before every call. Constructing an instance resets that mode to Off, so
 * SetPrivacyMode(DisableTracking) must come after construction to stay in effect.
 */
using System;
using Trackerbird.Tracker;
using Microsoft.Win32;

namespace PelvaVio.Widgets.Tools
{
	public class SVAppTrackerConfig
	{
		private String _edition;
		private TBConfig tbConfig;

		public enum PrivacyMode : int
		{
			DisableTracking = -1,
			Off = 0,
            Low = 1,
            High = 2,
		}
  		/// <summary>
  		/// Shared by all instances; stays DisableTracking until a constructor or SetPrivacyMode
  		/// changes it.
  		/// </summary>
  		internal static PrivacyMode _mode = PrivacyMode.DisableTracking;

		public SVAppTrackerConfig(String callHomeUrl, String appId, String version, bool multiSession)
		{
			this.tbConfig = new TBConfig(callHomeUrl, appId, version, String.Empty, multiSession);
			_mode = PrivacyMode.Off;
			tbConfig.SetProductEdition(GetEdition(version));
		}

        public void SetFilePath(string path)
        {
            tbConfig.SetFilePath(path);
        }

        public static void SetPrivacyMode(PrivacyMode mode)
        {
			_mode = mode;
        }

		internal TBConfig GetConfig()
		{
			return tbConfig;
		}

        private String GetEdition(String version)
        {
	        if (_edition == null) {
		        _edition = "Normal";
                // Order matters: the development version wins over both registry flags, and
                // Testing wins over Hosted; the result is cached per instance.
                if (version == "8888.0.0.0")
                {
                    _edition = "Development";
                } 
                else if (GetValue("BelnoRen-Eng", "Testing", 0) == 1)
                {
 			        _edition = "Testing";
		        }
                else if (GetValue("BelnoRen", "DisableUpdates", 0) == 1)
                {
			        _edition = "Hosted";
		        }
			}
            return _edition;
        }

	    /// <summary>
	    /// Reads an integer from HKLM\Software\&lt;key&gt;. A missing key makes OpenSubKey return
	    /// null so the GetValue call throws, and a non-integer value fails the cast; both are
	    /// caught, leaving dflt.
	    /// </summary>
	    private static int GetValue (String key, String value, int dflt)
	    {
		    int r = dflt;
		    try
		    {
			    using (var regLocalMachine = Registry.LocalMachine.OpenSubKey ("Software"))
			    {
                    try
                    {
			            using (var regKey = regLocalMachine.OpenSubKey (key))
			            {
				            r = (int)regKey.GetValue (value, dflt);
                        }
			        }
                    catch { }
                }
		    }
		    catch { }
		    return r;
	    }
    }
}
