using System;

namespace PelvaVio.Widgets.SVImport
{
    /// <summary>
    /// One spreadsheet row as ImportUsersForm reads it; license holds the mapped license type.
    /// </summary>
    public class User
    {
        public string company;
        public string emailAddress;
        public string subsidiary;
        public string license;
        public string groups;
        public string vaultGroup;
        public string template;
    }
}
