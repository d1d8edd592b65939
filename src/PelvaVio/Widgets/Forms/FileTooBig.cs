/*
 * Shows a modal Yes/No warning before a large upload, with sizes from the caller and a clickable
 * link to the inbox help page. The designer part makes No the accept button, so Enter declines,
 * and hooks the Shown handler that plays the system Hand sound. The caller reads the answer from
 * the Yes or No DialogResult set on the buttons.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;

namespace PelvaVio.Widgets.Forms
{
	public partial class FileTooBig : Form
	{
		public FileTooBig()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Chaining to this() runs InitializeComponent first, so the text box and picture box exist
		/// before they are changed here.
		/// </summary>
		public FileTooBig(bool moreThanOneFile, bool insertLinkMode, long thisSize, long maxSize) :
			this()
		{
			pictureBox1.Image=SystemIcons.Question.ToBitmap();

			// Integer division truncates to whole megabytes: 157,286,400 bytes gives 150, and
			// anything under 1,048,576 bytes shows as 0.
			long thisSizeToUseInMessage=thisSize/1024/1024;
			long maxSizeToUseInMessage=maxSize/1024/1024;

			string newText;
			if(moreThanOneFile) {
				newText=String.Format("One of the files you are about to upload is {0:N0}MB.", thisSizeToUseInMessage);
			} else {
				newText=String.Format("You are about to upload a {0:N0}MB file.", thisSizeToUseInMessage);
			}
			newText+=Environment.NewLine+Environment.NewLine+String.Format("BelnoRen recommends using the BelnoRen Inbox instead of the BelnoRen Plug-in for Outlook to upload files larger than {0:N0}MB.", maxSizeToUseInMessage);

			newText+=Environment.NewLine+Environment.NewLine+"For more information about the BelnoRen Inbox, see ";

			string restOfMessage="."+Environment.NewLine+Environment.NewLine+String.Format("Are you sure you want to upload the file{0} using the BelnoRen Plug-in for Microsoft Outlook?", moreThanOneFile ? "s" : "");

			richTextBox1.Text=newText+restOfMessage;
			// The link is inserted where the text up to "see " ends, counted in the control's characters,
			// so it lands inside the message. The link text must stay equal to linkText or the click
			// handler will ignore it.
			richTextBox1.InsertLink(linkText, hyperlink, richTextBox1.TextLength-restOfMessage.Replace(Environment.NewLine, "\n").Length);

			//Fix window size on systems with high DPI
			using(Graphics g=CreateGraphics()) {
				// Each axis is scaled by its DPI over 96; at 144 DPI the ratio is 1.5, so a
				// 500-pixel-wide window becomes 750, while exactly 96 on both axes leaves the size
				// alone.
				float dpix=g.DpiX;
				float dpiy=g.DpiY;

				if(dpix!=96 || dpiy!=96) {
					float ratioX=dpix/96F;
					float ratioY=dpiy/96F;
					System.Drawing.Size currentSize=this.Size;

					currentSize.Width=(int)(ratioX*currentSize.Width);
					currentSize.Height=(int)(ratioY*currentSize.Height);

					this.Size=currentSize;
				}
			}

			richTextBox1.LinkClicked+=new LinkClickedEventHandler(richTextBox1_LinkClicked);
		}

		private void richTextBox1_LinkClicked(object sender, LinkClickedEventArgs e) {
			if(String.Equals(e.LinkText, linkText, StringComparison.CurrentCultureIgnoreCase)) {
				try {
					Process.Start(hyperlink);
				} catch(System.ComponentModel.Win32Exception) {
					MessageBox.Show(this, hyperlink, linkText);
				}
			}
		}

		private void FileTooBig_Shown(object sender, EventArgs e)
		{
			System.Media.SystemSounds.Hand.Play();
		}



	}
}
