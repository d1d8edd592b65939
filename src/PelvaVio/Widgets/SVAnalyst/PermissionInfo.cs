namespace PelvaVio.Widgets.SVAnalyst
{
    /// <summary>
    /// One right of a user on a folder. Negative permissions are the account-admin and vault-group codes of
    /// AnalyzePermissionsForm.
    /// </summary>
    public struct PermissionInfo
    {
        public string folderPath;
        public int permissions;
        public string permissionDisplay;
    }
}
