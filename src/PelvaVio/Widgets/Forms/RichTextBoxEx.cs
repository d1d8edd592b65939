using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PelvaVio.Widgets.Forms {
	/// <summary>
	/// A RichTextBox whose inserted links raise LinkClicked with the link text when clicked.
	/// </summary>
	public class RichTextBoxEx : RichTextBox {
		private readonly List<KeyValuePair<int, string>> links=new List<KeyValuePair<int, string>>();

		public void InsertLink(string text, string hyperlink, int position) {
			Select(position, 0);
			SelectedText=text;
			links.Add(new KeyValuePair<int, string>(position, text));
			FormatLinks();
			Select(position+text.Length, 0);
		}

		private void FormatLinks() {
			foreach(KeyValuePair<int, string> link in links) {
				Select(link.Key, link.Value.Length);
				SelectionColor=Color.Blue;
				SelectionFont=new Font(Font, FontStyle.Underline);
			}
		}

		// Mono drops the formatting when the control's handle is made, so the links are styled again.
		protected override void OnHandleCreated(EventArgs e) {
			base.OnHandleCreated(e);
			FormatLinks();
			Select(0, 0);
		}

		private string LinkAt(Point point) {
			int index=GetCharIndexFromPosition(point);
			foreach(KeyValuePair<int, string> link in links) {
				if(link.Key<=index && index<link.Key+link.Value.Length) {
					return link.Value;
				}
			}
			return null;
		}

		protected override void OnMouseClick(MouseEventArgs e) {
			base.OnMouseClick(e);
			string link=e.Button==MouseButtons.Left ? LinkAt(e.Location) : null;
			if(link!=null) {
				OnLinkClicked(new LinkClickedEventArgs(link));
			}
		}
	}
}
