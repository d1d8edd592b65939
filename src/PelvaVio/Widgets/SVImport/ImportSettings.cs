using System;

namespace PelvaVio.Widgets.SVImport
{
    /// <summary>
    /// What Form1 hands to ImportUsersForm: the row count from the preview, the clients' root folder in
    /// BelnoRen, whether it holds A-Z partitions, and the local template folder (empty: no templates).
    /// </summary>
    public class ImportSettings
    {
        public int expectedUserCount;
        public string destinationFolder;
        public bool destinationIsPartitioned;
        public string defaultTemplateFolder;
    }
}
