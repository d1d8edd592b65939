using System;

using PelvaVio.Widgets.Tools;

namespace PelvaVio.Widgets.SVImport
{
    /// <summary>
    /// Settings persisted for this tool. The static SettingsMajorVersion and SettingsMinorVersion
    /// describe the current settings layout, while the MajorVersion and MinorVersion properties
    /// record what the stored copy was written with, so a loader can compare the two.
    /// </summary>
    public class SVImportUserSettings
    {
        /// <summary>
        /// This defines the major version number of the user settings.
        /// </summary>
        public static readonly int SettingsMajorVersion = 1;
        /// <summary>
        /// This defines the minor version number of the user settings.
        /// </summary>
        public static readonly int SettingsMinorVersion = 0;

        /// <summary>
        /// Gets/Sets the major and minor version number of the last program used to modify the user settings.
        /// </summary>
        public int MajorVersion { get; set; }
        /// <summary>
        /// Paired with MajorVersion; neither is set by this class, so both stay zero until the
        /// caller assigns them.
        /// </summary>
        public int MinorVersion { get; set; }

        /// <summary>
        /// ClientID used when communicating with BelnoRen backend services.
        /// </summary>
        public string ClientID { get; set; }

        /// <summary>
        /// Version of this program when user settings were last modified.
        /// </summary>
        public string AppVersion { get; set; }

        /// <summary>
        /// Set to true when the user has completed the main panel.
        /// </summary>
        public bool HasFinishedSetup { get; set; }

        /// <summary>
        /// Set to true when beta server is in use.
        /// </summary>
        public bool UseBetaServer { get; set; }

        /// <summary>
        /// User's email address.
        /// </summary>
        public string UserEmail { get; set; }

        /// <summary>
        /// Default folder in BelnoRen for new clients.
        /// </summary>
        public string DefaultClientFolderPath { get; set; }

        /// <summary>
        /// Folder of templates for new clients.
        /// </summary>
        public string DefaultTemplateFolderPath { get; set; }

        /// <summary>
        /// Folder of the last import file used.
        /// </summary>
        public string DefaultImportFileFolder { get; set; }

        /// <summary>
        /// Whether to partition new user folders into a subdirectory structure.
        /// </summary>
        public bool usesSubfolderPartitions { get; set; }

        /// <summary>
        /// Whether to initialize a user's access based upon their association with the account, rather than their selected Client folder.
        /// </summary>
        public bool allowAccountAsRootFolder { get; set; }

        /// <summary>
        /// Whether to restrict user access to their subsidiary clients folders.
        /// </summary>
        public bool allowRegularUserAccess { get; set; }

        /// <summary>
        /// Collection of user tips disabled by the user.
        /// </summary>
        public bool[] DisableTips { get; set; }

        /// <summary>
        /// All properties start at their defaults: strings and DisableTips are null and every flag
        /// is false, so a fresh instance reads as setup not finished and the beta server not in
        /// use.
        /// </summary>
        public SVImportUserSettings()
        {
        }
    }
}
