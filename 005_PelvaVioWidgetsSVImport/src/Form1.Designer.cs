namespace PelvaVio.Widgets.SVImport
{
    partial class Form1
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.clientIdLabel = new System.Windows.Forms.Label();
            this.clientIdTextBox = new System.Windows.Forms.TextBox();
            this.betaCheckBox = new System.Windows.Forms.CheckBox();
            this.emailLabel = new System.Windows.Forms.Label();
            this.emailTextBox = new System.Windows.Forms.TextBox();
            this.pinLabel = new System.Windows.Forms.Label();
            this.pinTextBox = new System.Windows.Forms.TextBox();
            this.signInButton = new System.Windows.Forms.Button();
            this.rootFolderLabel = new System.Windows.Forms.Label();
            this.rootFolderTextBox = new System.Windows.Forms.TextBox();
            this.templateFolderLabel = new System.Windows.Forms.Label();
            this.templateFolderTextBox = new System.Windows.Forms.TextBox();
            this.templateButton = new System.Windows.Forms.Button();
            this.partitionCheckBox = new System.Windows.Forms.CheckBox();
            this.spreadsheetLabel = new System.Windows.Forms.Label();
            this.spreadsheetTextBox = new System.Windows.Forms.TextBox();
            this.spreadsheetButton = new System.Windows.Forms.Button();
            this.importButton = new System.Windows.Forms.Button();
            this.resultTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // clientIdLabel
            // 
            this.clientIdLabel.AutoSize = true;
            this.clientIdLabel.Location = new System.Drawing.Point(12, 15);
            this.clientIdLabel.Name = "clientIdLabel";
            this.clientIdLabel.Text = "Client ID";
            // 
            // clientIdTextBox
            // 
            this.clientIdTextBox.Location = new System.Drawing.Point(82, 12);
            this.clientIdTextBox.Name = "clientIdTextBox";
            this.clientIdTextBox.Size = new System.Drawing.Size(120, 20);
            // 
            // betaCheckBox
            // 
            this.betaCheckBox.AutoSize = true;
            this.betaCheckBox.Location = new System.Drawing.Point(300, 12);
            this.betaCheckBox.Name = "betaCheckBox";
            this.betaCheckBox.Text = "Beta server";
            // 
            // emailLabel
            // 
            this.emailLabel.AutoSize = true;
            this.emailLabel.Location = new System.Drawing.Point(12, 45);
            this.emailLabel.Name = "emailLabel";
            this.emailLabel.Text = "E-mail";
            // 
            // emailTextBox
            // 
            this.emailTextBox.Location = new System.Drawing.Point(82, 42);
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.Size = new System.Drawing.Size(120, 20);
            // 
            // pinLabel
            // 
            this.pinLabel.AutoSize = true;
            this.pinLabel.Location = new System.Drawing.Point(300, 45);
            this.pinLabel.Name = "pinLabel";
            this.pinLabel.Text = "PIN";
            // 
            // pinTextBox
            // 
            this.pinTextBox.Location = new System.Drawing.Point(370, 42);
            this.pinTextBox.Name = "pinTextBox";
            this.pinTextBox.Size = new System.Drawing.Size(90, 20);
            // 
            // signInButton
            // 
            this.signInButton.Location = new System.Drawing.Point(470, 40);
            this.signInButton.Name = "signInButton";
            this.signInButton.Size = new System.Drawing.Size(100, 24);
            this.signInButton.Text = "Sign in";
            this.signInButton.Click += new System.EventHandler(this.signInButton_Click);
            // 
            // rootFolderLabel
            // 
            this.rootFolderLabel.AutoSize = true;
            this.rootFolderLabel.Location = new System.Drawing.Point(320, 82);
            this.rootFolderLabel.Name = "rootFolderLabel";
            this.rootFolderLabel.Text = "Clients' root folder in BelnoRen (pick or type)";
            // 
            // rootFolderTextBox
            // 
            this.rootFolderTextBox.Location = new System.Drawing.Point(320, 100);
            this.rootFolderTextBox.Name = "rootFolderTextBox";
            this.rootFolderTextBox.Size = new System.Drawing.Size(308, 20);
            // 
            // templateFolderLabel
            // 
            this.templateFolderLabel.AutoSize = true;
            this.templateFolderLabel.Location = new System.Drawing.Point(320, 132);
            this.templateFolderLabel.Name = "templateFolderLabel";
            this.templateFolderLabel.Text = "Local template folder (empty: no templates)";
            // 
            // templateFolderTextBox
            // 
            this.templateFolderTextBox.Location = new System.Drawing.Point(320, 150);
            this.templateFolderTextBox.Name = "templateFolderTextBox";
            this.templateFolderTextBox.Size = new System.Drawing.Size(228, 20);
            // 
            // templateButton
            // 
            this.templateButton.Location = new System.Drawing.Point(554, 148);
            this.templateButton.Name = "templateButton";
            this.templateButton.Size = new System.Drawing.Size(74, 24);
            this.templateButton.Text = "Browse";
            this.templateButton.Click += new System.EventHandler(this.templateButton_Click);
            // 
            // partitionCheckBox
            // 
            this.partitionCheckBox.AutoSize = true;
            this.partitionCheckBox.Location = new System.Drawing.Point(320, 180);
            this.partitionCheckBox.Name = "partitionCheckBox";
            this.partitionCheckBox.Text = "Place new client folders in A-Z partitions";
            // 
            // spreadsheetLabel
            // 
            this.spreadsheetLabel.AutoSize = true;
            this.spreadsheetLabel.Location = new System.Drawing.Point(320, 212);
            this.spreadsheetLabel.Name = "spreadsheetLabel";
            this.spreadsheetLabel.Text = "Spreadsheet (.xls, .xlsx)";
            // 
            // spreadsheetTextBox
            // 
            this.spreadsheetTextBox.Location = new System.Drawing.Point(320, 230);
            this.spreadsheetTextBox.Name = "spreadsheetTextBox";
            this.spreadsheetTextBox.Size = new System.Drawing.Size(228, 20);
            // 
            // spreadsheetButton
            // 
            this.spreadsheetButton.Location = new System.Drawing.Point(554, 228);
            this.spreadsheetButton.Name = "spreadsheetButton";
            this.spreadsheetButton.Size = new System.Drawing.Size(74, 24);
            this.spreadsheetButton.Text = "Browse";
            this.spreadsheetButton.Click += new System.EventHandler(this.spreadsheetButton_Click);
            // 
            // importButton
            // 
            this.importButton.Enabled = false;
            this.importButton.Location = new System.Drawing.Point(320, 262);
            this.importButton.Name = "importButton";
            this.importButton.Size = new System.Drawing.Size(150, 24);
            this.importButton.Text = "Preview and import";
            this.importButton.Click += new System.EventHandler(this.importButton_Click);
            // 
            // resultTextBox
            // 
            this.resultTextBox.Location = new System.Drawing.Point(12, 330);
            this.resultTextBox.Multiline = true;
            this.resultTextBox.Name = "resultTextBox";
            this.resultTextBox.ReadOnly = true;
            this.resultTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.resultTextBox.Size = new System.Drawing.Size(616, 128);
            this.resultTextBox.Text = "Sign in with your client ID, e-mail and PIN (leave the PIN empty to get one).";
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(640, 470);
            this.Controls.Add(this.clientIdLabel);
            this.Controls.Add(this.clientIdTextBox);
            this.Controls.Add(this.betaCheckBox);
            this.Controls.Add(this.emailLabel);
            this.Controls.Add(this.emailTextBox);
            this.Controls.Add(this.pinLabel);
            this.Controls.Add(this.pinTextBox);
            this.Controls.Add(this.signInButton);
            this.Controls.Add(this.rootFolderLabel);
            this.Controls.Add(this.rootFolderTextBox);
            this.Controls.Add(this.templateFolderLabel);
            this.Controls.Add(this.templateFolderTextBox);
            this.Controls.Add(this.templateButton);
            this.Controls.Add(this.partitionCheckBox);
            this.Controls.Add(this.spreadsheetLabel);
            this.Controls.Add(this.spreadsheetTextBox);
            this.Controls.Add(this.spreadsheetButton);
            this.Controls.Add(this.importButton);
            this.Controls.Add(this.resultTextBox);
            this.Name = "Form1";
            this.Text = "BelnoRen Provisioning Tool";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label clientIdLabel;
        private System.Windows.Forms.TextBox clientIdTextBox;
        private System.Windows.Forms.CheckBox betaCheckBox;
        private System.Windows.Forms.Label emailLabel;
        private System.Windows.Forms.TextBox emailTextBox;
        private System.Windows.Forms.Label pinLabel;
        private System.Windows.Forms.TextBox pinTextBox;
        private System.Windows.Forms.Button signInButton;
        private System.Windows.Forms.Label rootFolderLabel;
        private System.Windows.Forms.TextBox rootFolderTextBox;
        private System.Windows.Forms.Label templateFolderLabel;
        private System.Windows.Forms.TextBox templateFolderTextBox;
        private System.Windows.Forms.Button templateButton;
        private System.Windows.Forms.CheckBox partitionCheckBox;
        private System.Windows.Forms.Label spreadsheetLabel;
        private System.Windows.Forms.TextBox spreadsheetTextBox;
        private System.Windows.Forms.Button spreadsheetButton;
        private System.Windows.Forms.Button importButton;
        private System.Windows.Forms.TextBox resultTextBox;
    }
}
