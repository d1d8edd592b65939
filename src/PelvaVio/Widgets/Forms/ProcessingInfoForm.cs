using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PelvaVio.Widgets.Forms {
	/// <summary>
	/// Progress dialog of a background job. A subclass wires backgroundWorker1, starts it in its own
	/// ShowDialog and closes the dialog by setting DialogResult when the worker completes.
	/// </summary>
	public class ProcessingInfoForm : Form {
		protected ProgressBar progressBar1;
		protected BackgroundWorker backgroundWorker1;
		protected bool userWantsToCancel;

		private Label mainMessageLabel;
		private Label currentItemDescriptionLabel;
		private Label currentItemProgressLabel;
		private Label cumulativeProgressLabel;
		private Button cancelButton;

		protected virtual string WindowTitle {
			get { return "BelnoRen"; }
		}

		protected virtual string CancelledMessage {
			get { return "Cancelling..."; }
		}

		// Once the user cancels, the main line keeps showing CancelledMessage.
		public string MainMessage {
			set { mainMessageLabel.Text=userWantsToCancel ? CancelledMessage : value; }
		}

		public string CurrentItemDescription {
			set { currentItemDescriptionLabel.Text=value; }
		}

		public string CurrentItemProgressMessage {
			set { currentItemProgressLabel.Text=value; }
		}

		public string CumulativeProgressMessage {
			set { cumulativeProgressLabel.Text=value; }
		}

		public int ProgressBar {
			set { progressBar1.Value=Math.Max(progressBar1.Minimum, Math.Min(progressBar1.Maximum, value)); }
		}

		public ProcessingInfoForm() {
			backgroundWorker1=new BackgroundWorker();
			mainMessageLabel=NewLabel(12);
			currentItemDescriptionLabel=NewLabel(36);
			progressBar1=new ProgressBar { Location=new Point(12, 62), Size=new Size(436, 20), Anchor=AnchorStyles.Top|AnchorStyles.Left|AnchorStyles.Right };
			currentItemProgressLabel=NewLabel(90);
			cumulativeProgressLabel=NewLabel(114);
			cancelButton=new Button { Text="Cancel", Location=new Point(373, 144), Size=new Size(75, 25), Anchor=AnchorStyles.Bottom|AnchorStyles.Right };
			cancelButton.Click+=new EventHandler(cancelButton_Click);

			// The size comes first, so the anchored controls keep the places given here.
			ClientSize=new Size(460, 180);
			Controls.AddRange(new Control[] { mainMessageLabel, currentItemDescriptionLabel, progressBar1, currentItemProgressLabel, cumulativeProgressLabel, cancelButton });
			FormBorderStyle=FormBorderStyle.FixedDialog;
			ControlBox=false;
			ShowInTaskbar=false;
			StartPosition=FormStartPosition.CenterParent;
			Text=WindowTitle;
		}

		private static Label NewLabel(int top) {
			return new Label { Location=new Point(12, top), Size=new Size(436, 20), AutoEllipsis=true, Anchor=AnchorStyles.Top|AnchorStyles.Left|AnchorStyles.Right };
		}

		protected void cancelButton_Click(object sender, EventArgs e) {
			userWantsToCancel=true;
			backgroundWorker1.CancelAsync();
			cancelButton.Enabled=false;
			MainMessage=CancelledMessage;
		}
	}
}
