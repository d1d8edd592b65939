using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelvaVio.Widgets.Forms {
	public class InputSearchCriteriaForm : Form {
		private TextBox searchCriteriaTextBox;

		public string SearchCriteria {
			get { return searchCriteriaTextBox.Text; }
		}

		public InputSearchCriteriaForm() {
			searchCriteriaTextBox=new TextBox { Location=new Point(12, 32), Size=new Size(336, 20) };
			Button okButton=new Button { Text="OK", DialogResult=DialogResult.OK, Location=new Point(192, 64), Size=new Size(75, 25) };
			Button cancelButton=new Button { Text="Cancel", DialogResult=DialogResult.Cancel, Location=new Point(273, 64), Size=new Size(75, 25) };
			Controls.AddRange(new Control[] { new Label { Text="Search for:", Location=new Point(12, 10), AutoSize=true }, searchCriteriaTextBox, okButton, cancelButton });
			AcceptButton=okButton;
			CancelButton=cancelButton;
			Text="BelnoRen - Search";
			ClientSize=new Size(360, 100);
			FormBorderStyle=FormBorderStyle.FixedDialog;
			MaximizeBox=false;
			MinimizeBox=false;
			StartPosition=FormStartPosition.CenterParent;
		}
	}
}
