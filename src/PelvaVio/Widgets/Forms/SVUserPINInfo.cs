using System;

namespace PelvaVio.Widgets.Forms
{
	/// <summary>
	/// The PIN a user approved for a client, kept per user by UserSettings.SavePIN/GetPIN.
	/// </summary>
	public class SVUserPINInfo {
		public string UserEmail { get; set; }
		public string PIN { get; set; }
	}
}
