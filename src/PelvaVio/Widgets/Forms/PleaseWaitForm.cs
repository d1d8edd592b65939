using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelvaVio.Widgets.Forms {
	/// <summary>
	/// A modeless notice without buttons; the caller shows it and disposes it when the work is done.
	/// </summary>
	public class PleaseWaitForm : Form {
		public PleaseWaitForm(string title, string message) {
			Text=title;
			ClientSize=new Size(380, 80);
			FormBorderStyle=FormBorderStyle.FixedDialog;
			ControlBox=false;
			ShowInTaskbar=false;
			StartPosition=FormStartPosition.CenterScreen;
			Controls.Add(new Label { Text=message, Dock=DockStyle.Fill, TextAlign=ContentAlignment.MiddleCenter, AutoEllipsis=true });
		}
	}
}
