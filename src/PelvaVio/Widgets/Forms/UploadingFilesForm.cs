/*
 * Uploads a set of local files to one destination on a BackgroundWorker while the inherited
 * progress dialog shows per-file and overall progress. ShowDialog starts the worker and then
 * blocks in the modal loop. The worker measures every file, uploads them one by one and posts
 * progress. The completion handler sets DialogResult, which closes the dialog and tells the caller
 * whether the run finished, was cancelled or failed. The worker and the progress handler share
 * currentFile, cumulativeUploadBytes and totalSizeOfAllFiles, which the handler reads whenever a
 * report is delivered on the UI thread.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using BelnoRen.Net;
using PelvaVio.Widgets.Tools;
using BelnoRen.Core;

namespace PelvaVio.Widgets.Forms {
	public class UploadingFilesForm : ProcessingInfoForm {
		const int maxRenameTries=100;

		private const string oneFileMessage="Uploading file to: {0}";
		private const string multiFilesMessage="Uploading file {0} of {1} to: {2}";
		private const string bytesProgressMessage="{0:N0} bytes of {1:N0} bytes uploaded";
		private const string mbProgressMessage="{0:N1} MB of {1:N1} MB uploaded";
		private const string calculatingMessage="Calculating...";

		public const string uploadingFilesOperation="Uploading Files";

		private SVUploadFileInfo[] files;
		private string destination;
		private List<SVNode> uploadedFiles;

		private BelnoRenDelegate sv;

		private DateTime startTime;
		private string lastCumulativeProcessingMessage=String.Empty;

		private string currentFileName;
		private int currentFile;

		private ulong totalSizeOfAllFiles;
		private ulong cumulativeUploadBytes;

		protected override string WindowTitle {
			get { return "BelnoRen - Uploading Files"; }
		}

		protected override string CancelledMessage {
			get { return "Cancelling..."; }
		}

		public List<SVNode> UploadedFiles {
			get { return uploadedFiles; }
		}

		public UploadingFilesForm(BelnoRenDelegate sv, SVUploadFileInfo[] files, string destination) {
			this.sv=sv;
			this.files=files;
			this.destination=destination;

			InitializeBackgroundWorker();
		}

		private void InitializeBackgroundWorker() {
			backgroundWorker1.WorkerReportsProgress=true;
			backgroundWorker1.WorkerSupportsCancellation=true;

			backgroundWorker1.DoWork+=new DoWorkEventHandler(backgroundWorker1_DoWork);
			backgroundWorker1.RunWorkerCompleted+=new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
			backgroundWorker1.ProgressChanged+=new ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
		}

		/// <summary>
		/// This hides rather than overrides Form.ShowDialog, so the upload starts only when called
		/// through an UploadingFilesForm reference; the worker starts before the modal loop so the
		/// dialog opens with work already running.
		/// </summary>
		public new DialogResult ShowDialog() {
			startUpload();
			return base.ShowDialog();
		}

		private void startUpload() {
			backgroundWorker1.RunWorkerAsync();
		}

		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {
			BackgroundWorker worker=sender as BackgroundWorker;

			UploadFiles(worker, e);
		}

		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			if(e.Error!=null) {
				if(e.Error is NullReferenceException) {
					// A partial run (some files done, or the user asked to cancel) is reported as
					// Cancel so the caller can still show what was uploaded; otherwise it falls
					// through to the error message and Abort.
					if(0<uploadedFiles.Count || userWantsToCancel) {
						DialogResult=DialogResult.Cancel; //Upload partially successful, bu user Cancelled out of the rest. Show what was uploaded
						return;
					}
					//Otherwise, fall through. Error is an unknown condition
				} else if(e.Error is SV_AccessDenied && !string.IsNullOrEmpty(currentFileName)) {
					string message=@"Access Denied on file: "+currentFileName+Environment.NewLine+Environment.NewLine+"The file may be in use or your rights may have changed.";
					ErrorMessages.Show(message, uploadingFilesOperation);
				} else {
					ErrorMessages.Show(e.Error, uploadingFilesOperation);
				}

				DialogResult=DialogResult.Abort;
				return;
			} else if(e.Cancelled) {
				DialogResult=DialogResult.Cancel;
				return;
			}
			DialogResult=DialogResult.OK;
		}

		private void UploadFiles(BackgroundWorker worker, DoWorkEventArgs e) {
			startTime=DateTime.Now;
			uploadedFiles=new List<SVNode>();
			cumulativeUploadBytes=0;

			// Set to 1 so the progress handler, which looks up files[currentFile-1], finds a real
			// entry while showing the calculating message.
			currentFile=1;
			worker.ReportProgress(0, calculatingMessage); // Figure out how many bytes to upload

			currentFile=0;
			// First pass records each file's length and the grand total, so overall percentages
			// can be computed from the first upload on.
			foreach(SVUploadFileInfo file in files) {
				FileInfo fInfo=new FileInfo(file.SourcePath);
				file.Length=fInfo.Length;
				totalSizeOfAllFiles+=(ulong)fInfo.Length;
				currentFile++;
			}
			currentFile=0;
			foreach(SVUploadFileInfo file in files) {
				currentFileName=BelnoRenDelegate.GetFinalNodeInPath(file.SourcePath);
				currentFile++;
				// Cancellation is checked only between files; the zero report then resets the bar
				// and labels for the new file.
				if(worker.CancellationPending) {
					e.Cancel=true;
					return;
				}
				worker.ReportProgress(0);

				try {
					SVNode newFile;
					newFile=sv.UploadFile(destination, file, 0, worker);

					cumulativeUploadBytes+=(ulong)file.Length;
					uploadedFiles.Add(newFile);
				} catch(SV_UserAbortedOperation) {
					e.Cancel=true;
					break;
				} catch(SV_CantWriteFileException) {
					continue;
				}
			}
		}

		private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e) {
			string tempString;
			SVUploadFileInfo file;
			// Outside the range 1 to the file count, a placeholder of length 100 stands in so the
			// text below still formats.
			if(currentFile<1 || files.Count()<currentFile) {
				file=new SVUploadFileInfo();
				file.FileName="<Unknown File #"+currentFile+">";
				file.Length=100;
			} else {
				file=files[currentFile-1];
			}

			if(files.Count()==1) {
				tempString=String.Format(oneFileMessage, BelnoRenDelegate.GetFinalNodeInPath(destination));
			} else {
				tempString=String.Format(multiFilesMessage, currentFile, files.Count(), BelnoRenDelegate.GetFinalNodeInPath(destination));
			}
			MainMessage=tempString;

			if(e.UserState!=null && String.Equals(calculatingMessage, e.UserState.ToString(), StringComparison.CurrentCultureIgnoreCase)) {
				CurrentItemDescription=" > Calculating...";
				return;
			}

			CurrentItemDescription=" > "+file.FileName;
			ProgressBar=e.ProgressPercentage;

			long myBytesUploaded=(long)(e.ProgressPercentage/100.0*file.Length);
			double bytesUploadedMBs=myBytesUploaded;
			double bytesTotalMBs=file.Length;
			string progMessage=bytesProgressMessage;
			// Totals over 100,000 bytes switch to megabytes: 40% of 5,000,000 bytes gives
			// 2,000,000, shown as 1.9 MB of 4.8 MB, while an 80,000-byte file stays in bytes.
			if(1<bytesTotalMBs/100000.0) {
				bytesUploadedMBs/=1048576.0;
				bytesTotalMBs/=1048576.0;
				progMessage=mbProgressMessage;
			}

			if(e.UserState!=null && !String.IsNullOrEmpty(e.UserState.ToString())) {
				tempString=e.UserState.ToString();
				// On the finish message the cumulative line is redrawn from its cached text rather
				// than recalculated.
				if(String.Equals(BelnoRenDelegate.uploadFinishedMessage, e.UserState.ToString(), StringComparison.CurrentCultureIgnoreCase)) { //Upload Finished -- Enter Farewell Phase
					CurrentItemProgressMessage="This file: "+tempString;
					CumulativeProgressMessage=lastCumulativeProcessingMessage;
					return;
				}

			} else {
				tempString=String.Format(progMessage, bytesUploadedMBs, bytesTotalMBs);
			}

			ulong cumulativeBytesUploadedSoFar=cumulativeUploadBytes+(ulong)myBytesUploaded;
			double cumulativeUploadedPercent=(double)(cumulativeBytesUploadedSoFar)/(double)(totalSizeOfAllFiles);
			double cumulativeJustPastPercent=(double)(cumulativeBytesUploadedSoFar-32767ul)/(double)(totalSizeOfAllFiles);

			TimeSpan elapsedTime=DateTime.Now-startTime;
			// Remaining time scales elapsed time by the done fraction: with 5,032,767 of
			// 10,000,000 bytes the fraction is 0.5, so after 3 minutes the projected total is 6
			// and the ceiling leaves 3 minutes.
			double minutesLeft=elapsedTime.TotalMinutes/cumulativeJustPastPercent;
			minutesLeft=minutesLeft-elapsedTime.TotalMinutes;
			minutesLeft=Math.Ceiling(minutesLeft);

			string minutesRemaining;
			if(1<minutesLeft) {
				minutesRemaining=String.Format("   ({0:N0} minutes remaining)", minutesLeft);
			} else {
				minutesRemaining=String.Format("   (less than {0:N0} minute{1} remaining)", minutesLeft, 1<minutesLeft ? "s" : "");
			}

			// With several files the time estimate goes on the overall line instead of this file's
			// line.
			if(1<files.Count()) {
				tempString="This file: "+tempString;
			} else {
				tempString+=minutesRemaining;
			}

			CurrentItemProgressMessage=tempString;

			if(1<files.Count()) {
				bytesUploadedMBs=cumulativeBytesUploadedSoFar;
				bytesTotalMBs=totalSizeOfAllFiles;
				progMessage=bytesProgressMessage;
				if(1<totalSizeOfAllFiles/100000.0) {
					bytesUploadedMBs/=1048576.0;
					bytesTotalMBs/=1048576.0;
					progMessage=mbProgressMessage;
				}

				tempString=" All files: "+String.Format(progMessage, bytesUploadedMBs, bytesTotalMBs);
				tempString+=String.Format(" ({0:P1})", cumulativeUploadedPercent);

				lastCumulativeProcessingMessage=tempString+minutesRemaining;
				CumulativeProgressMessage=lastCumulativeProcessingMessage;
			}
		}
	}
}
