namespace PelvaVio.Widgets.SVImport
{
    partial class Form1
    {
        private System.Windows.Forms.TextBox clientIdTextBox;
        private System.Windows.Forms.CheckBox betaCheckBox;
        private System.Windows.Forms.TextBox emailTextBox;
        private System.Windows.Forms.TextBox pinTextBox;
        private System.Windows.Forms.Button signInButton;
        private System.Windows.Forms.TextBox rootFolderTextBox;
        private System.Windows.Forms.TextBox templateFolderTextBox;
        private System.Windows.Forms.Button templateButton;
        private System.Windows.Forms.CheckBox partitionCheckBox;
        private System.Windows.Forms.TextBox spreadsheetTextBox;
        private System.Windows.Forms.Button spreadsheetButton;
        private System.Windows.Forms.Button importButton;
        private System.Windows.Forms.TextBox resultTextBox;

        private void InitializeComponent()
        {
            this.clientIdTextBox = new System.Windows.Forms.TextBox();
            this.betaCheckBox = new System.Windows.Forms.CheckBox();
            this.emailTextBox = new System.Windows.Forms.TextBox();
            this.pinTextBox = new System.Windows.Forms.TextBox();
            this.signInButton = new System.Windows.Forms.Button();
            this.rootFolderTextBox = new System.Windows.Forms.TextBox();
            this.templateFolderTextBox = new System.Windows.Forms.TextBox();
            this.templateButton = new System.Windows.Forms.Button();
            this.partitionCheckBox = new System.Windows.Forms.CheckBox();
            this.spreadsheetTextBox = new System.Windows.Forms.TextBox();
            this.spreadsheetButton = new System.Windows.Forms.Button();
            this.importButton = new System.Windows.Forms.Button();
            this.resultTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.clientIdTextBox.SetBounds(82, 12, 120, 20);
            this.betaCheckBox.Location = new System.Drawing.Point(300, 12);
            this.betaCheckBox.AutoSize = true;
            this.betaCheckBox.Text = "Beta server";
            this.emailTextBox.SetBounds(82, 42, 120, 20);
            this.pinTextBox.SetBounds(370, 42, 90, 20);
            this.signInButton.SetBounds(470, 40, 100, 24);
            this.signInButton.Text = "Sign in";
            this.signInButton.Click += new System.EventHandler(this.signInButton_Click);
            this.rootFolderTextBox.SetBounds(320, 100, 308, 20);
            this.templateFolderTextBox.SetBounds(320, 150, 228, 20);
            this.templateButton.SetBounds(554, 148, 74, 24);
            this.templateButton.Text = "Browse";
            this.templateButton.Click += new System.EventHandler(this.templateButton_Click);
            this.partitionCheckBox.Location = new System.Drawing.Point(320, 180);
            this.partitionCheckBox.AutoSize = true;
            this.partitionCheckBox.Text = "Place new client folders in A-Z partitions";
            this.spreadsheetTextBox.SetBounds(320, 230, 228, 20);
            this.spreadsheetButton.SetBounds(554, 228, 74, 24);
            this.spreadsheetButton.Text = "Browse";
            this.spreadsheetButton.Click += new System.EventHandler(this.spreadsheetButton_Click);
            this.importButton.SetBounds(320, 262, 150, 24);
            this.importButton.Text = "Preview and import";
            this.importButton.Enabled = false;
            this.importButton.Click += new System.EventHandler(this.importButton_Click);
            this.resultTextBox.SetBounds(12, 330, 616, 128);
            this.resultTextBox.Multiline = true;
            this.resultTextBox.ReadOnly = true;
            this.resultTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.resultTextBox.Text = "Sign in with your client ID, e-mail and PIN (leave the PIN empty to get one).";
            this.ClientSize = new System.Drawing.Size(640, 470);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                NewLabel("Client ID", 12, 15), this.clientIdTextBox, this.betaCheckBox, NewLabel("E-mail", 12, 45), this.emailTextBox,
                NewLabel("PIN", 300, 45), this.pinTextBox, this.signInButton,
                NewLabel("Clients' root folder in BelnoRen (pick or type)", 320, 82), this.rootFolderTextBox,
                NewLabel("Local template folder (empty: no templates)", 320, 132), this.templateFolderTextBox, this.templateButton,
                this.partitionCheckBox, NewLabel("Spreadsheet (.xls, .xlsx)", 320, 212), this.spreadsheetTextBox, this.spreadsheetButton,
                this.importButton, this.resultTextBox });
            this.Text = "BelnoRen Provisioning Tool";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private static System.Windows.Forms.Label NewLabel(string text, int x, int y)
        {
            return new System.Windows.Forms.Label { Text = text, Location = new System.Drawing.Point(x, y), AutoSize = true };
        }
    }
}
