namespace PelvaVio.Widgets.SVAnalyst
{
    partial class Form1
    {
        private System.Windows.Forms.TextBox clientIdTextBox;
        private System.Windows.Forms.TextBox emailTextBox;
        private System.Windows.Forms.TextBox pinTextBox;
        private System.Windows.Forms.Button signInButton;
        private System.Windows.Forms.TextBox rootTextBox;
        private System.Windows.Forms.TextBox usersTextBox;
        private System.Windows.Forms.Button usersButton;
        private System.Windows.Forms.CheckBox subfoldersCheckBox;
        private System.Windows.Forms.Button analyzeButton;
        private System.Windows.Forms.TextBox resultTextBox;

        private void InitializeComponent()
        {
            this.clientIdTextBox = new System.Windows.Forms.TextBox();
            this.emailTextBox = new System.Windows.Forms.TextBox();
            this.pinTextBox = new System.Windows.Forms.TextBox();
            this.signInButton = new System.Windows.Forms.Button();
            this.rootTextBox = new System.Windows.Forms.TextBox();
            this.usersTextBox = new System.Windows.Forms.TextBox();
            this.usersButton = new System.Windows.Forms.Button();
            this.subfoldersCheckBox = new System.Windows.Forms.CheckBox();
            this.analyzeButton = new System.Windows.Forms.Button();
            this.resultTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.clientIdTextBox.SetBounds(90, 12, 200, 20);
            this.emailTextBox.SetBounds(360, 12, 268, 20);
            this.pinTextBox.SetBounds(90, 42, 200, 20);
            this.signInButton.SetBounds(360, 40, 100, 24);
            this.signInButton.Text = "Sign in";
            this.signInButton.Click += new System.EventHandler(this.signInButton_Click);
            this.rootTextBox.SetBounds(325, 100, 303, 20);
            this.usersTextBox.SetBounds(325, 150, 303, 140);
            this.usersTextBox.Multiline = true;
            this.usersTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.usersButton.SetBounds(325, 296, 140, 24);
            this.usersButton.Text = "Users with access";
            this.usersButton.Enabled = false;
            this.usersButton.Click += new System.EventHandler(this.usersButton_Click);
            this.subfoldersCheckBox.SetBounds(478, 298, 150, 20);
            this.subfoldersCheckBox.Text = "Include subfolders";
            this.subfoldersCheckBox.Checked = true;
            this.analyzeButton.SetBounds(325, 326, 100, 24);
            this.analyzeButton.Text = "Analyze";
            this.analyzeButton.Enabled = false;
            this.analyzeButton.Click += new System.EventHandler(this.analyzeButton_Click);
            this.resultTextBox.SetBounds(12, 362, 616, 186);
            this.resultTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                                        | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.resultTextBox.Multiline = true;
            this.resultTextBox.ReadOnly = true;
            this.resultTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.resultTextBox.WordWrap = false;
            this.ClientSize = new System.Drawing.Size(640, 560);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                NewLabel("Client ID:", 12, 15), NewLabel("E-mail:", 305, 15), NewLabel("PIN:", 12, 45),
                NewLabel("Root: an account, vault or folder path, typed or picked in the tree once signed in", 12, 78),
                NewLabel("Users, one per line:", 325, 130),
                this.clientIdTextBox, this.emailTextBox, this.pinTextBox, this.signInButton, this.rootTextBox, this.usersTextBox,
                this.usersButton, this.subfoldersCheckBox, this.analyzeButton, this.resultTextBox });
            this.Text = "BelnoRen - SVAnalyst";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private static System.Windows.Forms.Label NewLabel(string text, int x, int y)
        {
            return new System.Windows.Forms.Label { Text = text, Location = new System.Drawing.Point(x, y), AutoSize = true };
        }
    }
}
