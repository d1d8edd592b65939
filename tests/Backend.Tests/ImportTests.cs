using System;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using BelnoRen.Rest;
using BelnoRen.Proto;
using PelvaVio.Widgets.Forms;
using PelvaVio.Widgets.SVImport;
using PelvaVio.Widgets.Tools;
using Xunit;

namespace Backend.Tests
{
    public class ImportTests
    {
        private static string RepoPath(string relative, [CallerFilePath] string here = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(here), "..", "..", relative));
        }

        // A one-tab .xlsx (inline strings) in the temp folder.
        private static string Workbook(string tab, params string[][] rows)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            const string rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            string[][] parts =
            {
                new[] { "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>" },
                new[] { "_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>" },
                new[] { "xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"" + rel + "\"><sheets><sheet name=\"" + tab + "\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>" },
                new[] { "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>" },
                new[] { "xl/worksheets/sheet1.xml", "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>"
                    + string.Concat(rows.Select(r => "<row>" + string.Concat(r.Select(c => "<c t=\"inlineStr\"><is><t>" + SecurityElement.Escape(c) + "</t></is></c>")) + "</row>"))
                    + "</sheetData></worksheet>" },
            };
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
                foreach (string[] part in parts)
                    using (StreamWriter writer = new StreamWriter(zip.CreateEntry(part[0]).Open()))
                        writer.Write(part[1]);
            return path;
        }

        [Fact]
        public void ImportDBSelectsTheColumnsTheSpreadsheetHas()
        {
            ImportDB sample = new ImportDB(RepoPath("stubs/RestServer/sample-import.xlsx"));
            Assert.True(sample.HasSubsidiaries && sample.HasLicenses && sample.HasGroups && sample.HasTemplateGroups && sample.HasVaultGroups);
            Assert.Equal("SELECT ClientFolder, EmailAddress, Subsidiary, License, SecurityRoles, Template, VaultGroup FROM [Sheet1$]", sample.GetCommandText());

            ImportDB minimal = new ImportDB(Workbook("Sheet1", new[] { "emailaddress", "License", "ClientFolder" }, new[] { "carol@example.com", "Client", "Clark" }));
            Assert.True(minimal.HasLicenses);
            Assert.False(minimal.HasSubsidiaries || minimal.HasGroups || minimal.HasTemplateGroups || minimal.HasVaultGroups);
            Assert.Equal("SELECT ClientFolder, EmailAddress, License FROM [Sheet1$]", minimal.GetCommandText());
        }

        [Fact]
        public void ImportDBRejectsAMissingTabOrRequiredColumn()
        {
            SV_Exception noTab = Assert.Throws<SV_Exception>(() => new ImportDB(Workbook("Users", new[] { "ClientFolder", "EmailAddress" })));
            Assert.StartsWith("Sheet1 was not found in this spreadsheet.", noTab.Message);
            SV_Exception noEmail = Assert.Throws<SV_Exception>(() => new ImportDB(Workbook("Sheet1", new[] { "ClientFolder", "Email" })));
            Assert.StartsWith("Required fields \"ClientFolder, EmailAddress\" not found.", noEmail.Message);
            Assert.StartsWith("Unable to read XLS import file: ", Assert.Throws<SV_Exception>(() => new ImportDB("")).Message);
        }

        // Imports the sample workbook into Acme\Clients\Imported (partitioned) as Form1 runs it: ImportUsersForm's own ShowDialog
        // starts the worker. cancel, when given, runs just before.
        private static ImportUsersForm Import(StandIn standIn, BelnoRenDelegate sv, Action cancel, string templates, out DialogResult result)
        {
            sv.CreateFolder("Acme\\Clients", "Imported");
            ImportDB db = new ImportDB(RepoPath("stubs/RestServer/sample-import.xlsx"));
            SynchronizationContext saved = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            ErrorMessages.EnableSilentMode();
            ErrorMessages.ResetErrorMessages();
            ImportUsersForm form = new ImportUsersForm(sv, db, new ImportSettings
            {
                expectedUserCount = 3,
                destinationFolder = "Acme\\Clients\\Imported",
                destinationIsPartitioned = true,
                defaultTemplateFolder = templates
            });
            if (cancel != null)
                cancel();
            try
            {
                result = form.ShowDialog();
            }
            finally
            {
                ErrorMessages.DisableSilentMode();
                SynchronizationContext.SetSynchronizationContext(saved);
            }
            return form;
        }

        [Fact]
        public void ImportCancelledDuringTheFirstUserStopsBeforeTheNext()
        {
            using (StandIn standIn = StandIn.Start())
            {
                DialogResult result;
                ImportUsersForm form = Import(standIn, standIn.Delegate("admin@example.com"), () => standIn.CancelWhenShown<ImportUsersForm>(),
                    RepoPath("stubs/RestServer/sample-template"), out result);
                Assert.Equal(DialogResult.Cancel, result);
                Assert.Equal(1, form.successCount);
            }
        }

        [Fact]
        public void ImportCancelledInATemplateUploadEndsAsCancelled()
        {
            string templates = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(templates, "Standard"));
            File.WriteAllText(Path.Combine(templates, "Standard", "One.txt"), "1");
            File.WriteAllText(Path.Combine(templates, "Standard", "Two.txt"), "2");
            try
            {
                using (StandIn standIn = StandIn.Start())
                {
                    // Cancel is pressed in the upload dialog while the first of its two files is sent.
                    DialogResult result;
                    ImportUsersForm form = Import(standIn, standIn.Delegate("admin@example.com"),
                        () => standIn.CancelWhenShown<UploadingFilesForm>("multipart"), templates, out result);
                    Assert.Equal(DialogResult.Cancel, result);
                    Assert.Equal(0, form.successCount);
                }
            }
            finally
            {
                Directory.Delete(templates, true);
            }
        }

        [Fact]
        public void PreviewListsTheRowsAndFlagsTheirTemplateWhenNoTemplateFolderIsSet()
        {
            using (StandIn standIn = StandIn.Start())
            using (Form1 form = new Form1())
            {
                Func<string, FieldInfo> field = name => typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                ((TextBox)field("rootFolderTextBox").GetValue(form)).Text = "Acme\\Clients";
                ((TextBox)field("templateFolderTextBox").GetValue(form)).Text = "";
                form.userPINInfo = new SVUserPINInfo { UserEmail = "admin@example.com" };
                ImportDB db = new ImportDB(RepoPath("stubs/RestServer/sample-import.xlsx"));
                using (PreviewForm preview = new PreviewForm(standIn.Delegate("admin@example.com"), db, form))
                {
                    string text = ((RichTextBox)typeof(PreviewForm).GetField("messageTextBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(preview)).Text;
                    Assert.Equal(3, preview.UserCount);
                    Assert.Contains("ClientFolder: Clark Consulting", text);
                    Assert.Contains("Unable to locate user's template subdirectory: Standard", text);
                }
            }
        }

        [Fact]
        public void ImportProvisionsEachRowFromTheTemplate()
        {
            using (StandIn standIn = StandIn.Start())
            {
                BelnoRenDelegate sv = standIn.Delegate("admin@example.com");
                DialogResult result;
                ImportUsersForm form = Import(standIn, sv, null, RepoPath("stubs/RestServer/sample-template"), out result);
                Assert.Equal(DialogResult.OK, result);
                Assert.Equal(0, ErrorMessages.GetErrorCount());
                Assert.Equal(3, form.successCount);
                Assert.Equal(0, form.errorCount);

                // Carol (Staff, Clients:RO): partition C, read on her folder, the template's rights and files.
                string carol = "Acme/Clients/Imported/C/Clark Consulting";
                Assert.Equal(1, StandIn.AcePermissions(sv, carol, "carol@example.com"));
                Assert.Equal(7, StandIn.AcePermissions(sv, carol + "/Tax", "carol@example.com"));
                Assert.Equal(3, StandIn.AcePermissions(sv, carol + "/Correspondence", "carol@example.com"));
                Assert.Equal(15, StandIn.AcePermissions(sv, carol + "/Correspondence", "alice@example.com"));
                Assert.Equal(1, StandIn.AcePermissions(sv, carol + "/Shared", "carol@example.com"));
                Assert.True(sv.FileExists(carol + "/Welcome.txt"));
                Assert.True(sv.FileExists(carol + "/Shared/Checklist.txt"));
                sv.Navigate("/nodes/grp/accounts/Acme/vaults/Clients/groups/Vault Read Only/carol@example.com", 0);

                // Bob (Managers) gets his subsidiary folder; Alice has no role, so Tax inherits read.
                Assert.Equal(15, StandIn.AcePermissions(sv, "Acme/Clients/Imported/B/Baker Bakery/Payroll/Tax", "bob@example.com"));
                Assert.Equal(1, StandIn.AcePermissions(sv, "Acme/Clients/Imported/A/Able Analytics/Tax", "alice@example.com"));
                sv.Navigate("/nodes/grp/accounts/Acme/vaults/Clients/groups/Vault Full Access/alice@example.com", 0);
            }
        }

        [Fact]
        public void AFailedSignInKeepsTheSessionShown()
        {
            using (StandIn standIn = StandIn.Start())
            using (Form1 form = new Form1())
            {
                BelnoRenDelegate signedIn = standIn.Delegate("admin@example.com");
                Func<string, FieldInfo> field = name => typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                field("sv").SetValue(form, signedIn);
                ((TextBox)field("clientIdTextBox").GetValue(form)).Text = StandIn.PublicClientId;
                ((TextBox)field("emailTextBox").GetValue(form)).Text = "admin@example.com";
                ((TextBox)field("pinTextBox").GetValue(form)).Text = "WRONG";
                form.Show();
                ErrorMessages.EnableSilentMode();
                ErrorMessages.ResetErrorMessages();
                try
                {
                    ((Button)field("signInButton").GetValue(form)).PerformClick();
                    Assert.Equal(1, ErrorMessages.GetErrorCount());
                    Assert.Same(signedIn, field("sv").GetValue(form));
                }
                finally
                {
                    ErrorMessages.DisableSilentMode();
                    ErrorMessages.ResetErrorMessages();
                }
            }
        }
    }
}
