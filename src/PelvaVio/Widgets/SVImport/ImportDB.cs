/*
 * Checks that an Excel import workbook has the columns the import needs, and builds the SELECT
 * text that later reads its rows. The constructor opens a connection from a configurable provider
 * factory, keeps the command in a field and runs ValidateFileFormat. That method first requires
 * ClientFolder and EmailAddress, then probes each optional column with its own test query. Each
 * hit sets a Has* flag and appends the column to the select list. Callers such as PreviewForm then
 * open their own connection with GetConnection, GetConnectionString and CreateCommand, and run
 * GetCommandText. Provider errors raised during construction are turned into SV_Exception messages
 * for the user.
 */
using System;
using System.Configuration;
using System.Data.Common;
using System.Data.OleDb;

using PelvaVio.Widgets.Tools;

namespace PelvaVio.Widgets.SVImport
{
    public class ImportDB
    {
        private string fileName;
        /// <summary>
        /// {0} receives the workbook path. HDR=YES makes the Jet provider treat the first sheet row
        /// as column headings, so the names used in each SELECT must match the heading text.
        /// </summary>
        private const string ExcelHeaderFormatString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=\"Excel 8.0;HDR=YES;\"";
        /// <summary>
        /// This is also the start of the select list; optional columns found later are appended
        /// after it.
        /// </summary>
        private const string RequiredFields = "ClientFolder, EmailAddress";
        private const string SpreadsheetTabName = "Sheet1";
        private string connectionString;
        /// <summary>
        /// This field is shared with ValidateFields. It is assigned only inside the constructor's
        /// using block, so ValidateFields must run there while the connection is open.
        /// </summary>
        private DbCommand command;
        /// <summary>
        /// This stays null until the required columns pass. Example: if only Subsidiary and
        /// Template also exist, it becomes "ClientFolder, EmailAddress, Subsidiary, Template".
        /// </summary>
        private string fieldsInUse;

        public string FileName { get { return fileName; } }

        #region Spreadsheet Tab Columns

        public bool HasLicenses { get; set; }
        public bool HasSubsidiaries { get; set; }
        public bool HasGroups { get; set; }
        public bool HasTemplateGroups { get; set; }
        public bool HasVaultGroups { get; set; }

        #endregion Spreadsheet Tab Columns

        /// <summary>
        /// This gives a usable query only after the constructor has filled fieldsInUse. The
        /// brackets and trailing "$" are how the Jet Excel provider names a worksheet.
        /// </summary>
        public string GetCommandText()
        {
            return string.Format("SELECT {0} FROM [{1}$]", fieldsInUse, SpreadsheetTabName);
        }

        /// <summary>
        /// The method runs a SELECT of the given columns and disposes the reader at once without
        /// reading rows. If the query executes, the columns are reported as present.
        /// </summary>
        private bool ValidateFields(string fields)
        {
            command.CommandText = string.Format("SELECT {0} FROM [{1}$]", fields, SpreadsheetTabName);
            try
            {
                using (DbDataReader reader = command.ExecuteReader())
                {
                }
            }
            catch (DbException exc)
            {
                // Only this one provider error code is turned into false. Any other DbException is
                // rethrown to the constructor's handler.
                if (exc.ErrorCode == -2147217904)
                {
                    return false;
                }
                else
                    throw exc;
            }
            return true;
        }

        /// <summary>
        /// Each optional column is tested with its own query, so one missing column does not hide
        /// the others. The order of the probes fixes the column order in fieldsInUse.
        /// </summary>
        private void ValidateFileFormat()
        {
            fieldsInUse = null;

            if (ValidateFields(RequiredFields))
            {
                fieldsInUse = RequiredFields;

                HasSubsidiaries = ValidateFields("Subsidiary");
                if (HasSubsidiaries)
                    fieldsInUse += ", Subsidiary";

                HasLicenses = ValidateFields("License");
                if (HasLicenses)
                    fieldsInUse += ", License";

                HasGroups = ValidateFields("SecurityRoles");
                if (HasGroups)
                    fieldsInUse += ", SecurityRoles";

                HasTemplateGroups = ValidateFields("Template");
                if (HasTemplateGroups)
                    fieldsInUse += ", Template";

                HasVaultGroups = ValidateFields("VaultGroup");
                if (HasVaultGroups)
                    fieldsInUse += ", VaultGroup";
            }
            else
            {
                string errorMessage = string.Format("Required fields \"{0}\" not found.", RequiredFields);
                errorMessage += Environment.NewLine + Environment.NewLine;
                errorMessage += string.Format("All of the above required columns must be present in the \"{0}\" tab. Please check the spreadsheet format and try again.", SpreadsheetTabName);
                // Missing required columns are reported this way instead of as a provider error,
                // so the caller gets a message naming the required columns and the tab.
                throw new SV_Exception(errorMessage);
            }
        }

        /// <summary>
        /// The steps run in this order: build the connection string, create the connection and
        /// command, store the command in the field, open the connection, then validate.
        /// ValidateFileFormat depends on both the open connection and the stored command.
        /// </summary>
        public ImportDB(string xlsFilePath)
        {
            fileName = xlsFilePath;
            connectionString = string.Format(ExcelHeaderFormatString, xlsFilePath);

            try
            {
                using (DbConnection connection = GetConnection())
                {
                    connection.ConnectionString = GetConnectionString();
                    using (DbCommand command = CreateCommand(connection))
                    {
                        this.command = command;

                        connection.Open();
                        ValidateFileFormat();
                    }
                }
            }
            catch (DbException exc)
            {
                string errorMessage;

                // Two specific provider codes get tailored messages, and every other code falls
                // through to a generic message that includes the code. Each branch throws, so a
                // failed validation never leaves a half-built object.
                switch (exc.ErrorCode)
                {
                    case -2147467259:
                        // A message that names the tab is treated as a missing-tab problem. Any
                        // other message under this code is reported as an unreadable file.
                        if (exc.Message.Contains(SpreadsheetTabName))
                        {
                            errorMessage = string.Format("{0} was not found in this spreadsheet.", SpreadsheetTabName) + Environment.NewLine + Environment.NewLine;
                            errorMessage += string.Format("The BelnoRen provisioning data in your spreadsheet must be in a tab named \"{0}\".", SpreadsheetTabName);
                        }
                        else
                        {
                            errorMessage = "Unable to read XLS import file: " + exc.Message + Environment.NewLine + Environment.NewLine;
                        }
                        throw new SV_Exception(errorMessage);

                    case -2147217904:
                        throw new SV_Exception("Invalid column headings: " + exc.Message);

                    default:
                        errorMessage = string.Format("Unexpected error reading XLS file 0x{0:X2}: {1}", exc.ErrorCode, exc.Message);
                        throw new SV_Exception(errorMessage);
                }
            }
        }

        public DbConnection GetConnection()
        {
            // The provider comes from the ImportDbProvider app setting, or "System.Data.OleDb"
            // when the setting is absent. The returned connection has no connection string yet, so
            // callers set it from GetConnectionString.
            DbProviderFactory factory = DbProviderFactories.GetFactory(ConfigurationManager.AppSettings["ImportDbProvider"] ?? "System.Data.OleDb");
            return factory.CreateConnection();
        }
        public string GetConnectionString()
        {
            return connectionString;
        }
        public DbCommand CreateCommand(DbConnection connection)
        {
            return connection.CreateCommand();
        }
    }
}
