/*
 * Builds per-user paths under the roaming application data folder and reads or writes
 * XML-serialized settings and PIN objects there. Every public method first sets the shared
 * currentSettingsDirectory (and, for PINs, userEmail), and the path properties read those fields.
 * So GetConfigFilePath returns a path in whichever area was last selected, and call order matters.
 * The log and tracker methods also create their folders, ignoring any error from doing so.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Linq;


namespace PelvaVio.Widgets.Forms
{
	/// <summary>
	/// To use this class, simply call the <code>Save</code> and <code>Load</code> methods of the class. 
	/// This class will automatically Load the settings from its default location, and it will Save them back
	/// there as well, when told to do so. 
	/// </summary>
	public static class UserSettings {
		#region Members

		// These are the required directories, starting in Envirnment.SpecialFolder.ApplicationData, e.g., AppData\Roaming
		private const string AppSettingsDirectory="BelnoRen\\SVWidgets";
		private const string PINFilesDirectory="BelnoRen\\SVWidgets\\PINs";
		private const string LogFileDirectory="BelnoRen\\SVWidgets\\Logs";
		private const string TrackerFileDirectory="BelnoRen\\TrackerBird";

		private const string LogFileTrailingName="_Log";
		private const int MaxLogfilesToKeep=10;

		static string currentSettingsDirectory=AppSettingsDirectory;
		static string userEmail="";

		static string SettingsDirectoryFullPath {
			get {
				string appDataFolder=Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
				return appDataFolder+"\\"+currentSettingsDirectory;
			}
		}

		static string SettingsFileSuffix {
			get {
				if(currentSettingsDirectory.Equals(AppSettingsDirectory)) {
					return "_Settings.xml";
				} else {
					string modEmail=userEmail.Replace("@", "AT");
					return "_"+modEmail+".xml";
				}
			}
		}

		static string LogFileSuffix {
			get {
				// Colons become dashes so the time stamp fits in a Windows file name; the fixed
				// year-first layout also makes names sort by time.
				string logFileSuffix=String.Format("{0}.{1:yyyy-MM-dd HH:mm:ss}.txt", LogFileTrailingName, DateTime.Now);
				logFileSuffix=logFileSuffix.Replace(':', '-').Replace('/', '-');
				return logFileSuffix;
			}
		}
		#endregion

		#region Public Methods
		public static string GetConfigFilePath(string appName) {
			return SettingsDirectoryFullPath+"\\"+appName+SettingsFileSuffix;
		}

		public static string GetTrackerFilePath(string appName) {
			// The tracker path is a directory, not a file:
			// ApplicationData\BelnoRen\TrackerBird\<appName>.
			currentSettingsDirectory=TrackerFileDirectory+"\\"+appName;

			try {
				System.IO.Directory.CreateDirectory(SettingsDirectoryFullPath);
			} catch(Exception) {
			}
			return SettingsDirectoryFullPath;
		}

		/// <summary>
		/// Keeps the newest MaxLogfilesToKeep logs for appName: after sorting, the oldest come
		/// first, so with 13 files the first 3 are deleted. Any error stops the deleting and is
		/// swallowed.
		/// </summary>
		public static void PruneLogFiles(string appName) {
			currentSettingsDirectory=UserSettings.LogFileDirectory;

			string searchPattern=appName+LogFileTrailingName+"*.*";

			try {
				string[] files=Directory.GetFiles(SettingsDirectoryFullPath, searchPattern);
				if(MaxLogfilesToKeep<files.Count()) {
					Array.Sort(files);
					int filesToDelete=files.Count()-MaxLogfilesToKeep;
					foreach(var file in files) {
						File.Delete(file);
						if(--filesToDelete<1) {
							break;
						}
					}
				}
			} catch(Exception) {
			}
		}

		public static string GetLogFilePath(string appName) {
			currentSettingsDirectory=UserSettings.LogFileDirectory;

			try {
				System.IO.Directory.CreateDirectory(SettingsDirectoryFullPath);
			} catch(Exception) {
			}
			return SettingsDirectoryFullPath+"\\"+appName+LogFileSuffix;
		}

		public static string GetPINFilePath(string clientId, string userEmail) {
			currentSettingsDirectory=PINFilesDirectory;
			UserSettings.userEmail=userEmail;

			return GetConfigFilePath(clientId);
		}

		public static SVUserPINInfo GetPIN(string appName, string usersEmail) {
			currentSettingsDirectory=PINFilesDirectory;
			userEmail=usersEmail;

			// Throws if the file is missing or not valid XML for the type, since GetSettings
			// rethrows.
			return (SVUserPINInfo)GetSettings(appName, typeof(SVUserPINInfo));
		}

		public static void SavePIN(string appName, SVUserPINInfo pinInfo) {
			currentSettingsDirectory=PINFilesDirectory;
			userEmail=pinInfo.UserEmail;

			SaveSettings(appName, pinInfo);
		}

		public static Object GetUserSettings(string appName, Type userSettingsType) {
			currentSettingsDirectory=AppSettingsDirectory;

			return GetSettings(appName, userSettingsType);
		}

		public static void SaveUserSettings(string appName, Object userSettings) {
			currentSettingsDirectory=AppSettingsDirectory;

			SaveSettings(appName, userSettings);
		}
		#endregion

		#region Helpers
		private static object GetSettings(string appName, Type userSettingsType) {
			XmlSerializer serializer=new XmlSerializer(userSettingsType);
			string fullPath=GetConfigFilePath(appName);

			try {
				using(StreamReader reader=new StreamReader(fullPath)) {
					return serializer.Deserialize(reader);
				}
			} catch(Exception) {
				throw;
			}
		}

		private static void SaveSettings(string appName, Object userSettings) {
			// The folder is created before writing so a first save succeeds; write or
			// serialization failures go to the caller.
			System.IO.Directory.CreateDirectory(SettingsDirectoryFullPath);

			XmlSerializer serializer=new XmlSerializer(userSettings.GetType());

			string fullPath=GetConfigFilePath(appName);

			try {
				using(StreamWriter writer=new StreamWriter(fullPath)) {
					serializer.Serialize(writer, userSettings);
				}
			} catch(Exception) {
				throw;
			}
		}
		#endregion
	}
}
