using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PelvaVio.Widgets.Tools;

namespace PelvaVio.Widgets.Forms {
	/// <summary>
	/// Shows errors to the user. In silent mode they are only recorded, for ShowAll to show together.
	/// Callable from any thread: a message box is shown on the thread of the first open form.
	/// </summary>
	public static class ErrorMessages {
		private static readonly object sync=new object();
		private static readonly List<string> messages=new List<string>();
		private static volatile bool silentMode;

		public static void Show(Exception ex) {
			Show(ex, null, false);
		}

		public static void Show(Exception ex, string operation) {
			Show(ex, operation, false);
		}

		public static void Show(Exception ex, string operation, bool isWarning) {
			// An SV_Exception's message is written for the user; anything else also names its type.
			string text=ex is SV_Exception ? ex.Message : ex.GetType().Name+": "+ex.Message;
			Show(text, operation, isWarning);
		}

		public static void Show(string message, string operation) {
			Show(message, operation, false);
		}

		public static void Show(string message, string operation, bool isWarning) {
			if(silentMode) {
				lock(sync) {
					messages.Add(String.IsNullOrEmpty(operation) ? message : operation+": "+message);
				}
				return;
			}
			Display(message, String.IsNullOrEmpty(operation) ? "BelnoRen" : "BelnoRen - "+operation, isWarning ? MessageBoxIcon.Warning : MessageBoxIcon.Error);
		}

		public static void EnableSilentMode() {
			silentMode=true;
		}

		public static void DisableSilentMode() {
			silentMode=false;
		}

		public static void ResetErrorMessages() {
			lock(sync) {
				messages.Clear();
			}
		}

		public static int GetErrorCount() {
			lock(sync) {
				return messages.Count;
			}
		}

		public static void ShowAll(string title) {
			string text;
			lock(sync) {
				text=String.Join(Environment.NewLine+Environment.NewLine, messages.ToArray());
			}
			Display(text, "BelnoRen - "+title, MessageBoxIcon.Error);
		}

		private static void Display(string text, string caption, MessageBoxIcon icon) {
			Form owner=Application.OpenForms.Count==0 ? null : Application.OpenForms[0];
			if(owner!=null && owner.InvokeRequired) {
				owner.Invoke(new Action(() => MessageBox.Show(owner, text, caption, MessageBoxButtons.OK, icon)));
			} else {
				MessageBox.Show(text, caption, MessageBoxButtons.OK, icon);
			}
		}
	}
}
