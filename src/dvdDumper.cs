/*
 * Runs an external player program from a small dialog to preview a DVD title or a dumped file, and
 * to copy one DVD title into a single file. Each click builds an argument string, puts a
 * configured Process into the shared previewProc field, blocks the buttons and starts a worker
 * thread. That thread takes the process from the field, starts it and reads its output to the end.
 * When the worker finishes it hands a status to showDone, which updates the label and re-enables
 * the buttons on the UI thread.
 */
namespace MeWiG
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Diagnostics;
	using System.IO;

	public class dvdDumper : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button dvdPlayButton;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Button dvdTargetButton;
		private System.Windows.Forms.TextBox dvdTargetBox;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// While this is empty, play and dump actions do nothing.
		/// </summary>
		string mplayerExe="";
		string dvdDrive="";
		/// <summary>
		/// Handoff slot between the click handler and the worker thread; it holds whichever process
		/// was set up last, preview or dump.
		/// </summary>
		private Process previewProc;
		private System.Windows.Forms.Button closeButton;
		private System.Windows.Forms.Button dumpButton;
		private System.Windows.Forms.Button targetPlayButton;
		private System.Windows.Forms.SaveFileDialog dumpTargetDialog;
		private System.Windows.Forms.NumericUpDown dvdTitleBox;
		private System.Windows.Forms.Label dumpStatus;

		private System.ComponentModel.Container components = null;

		public dvdDumper(string mplayerPath, string dvdDrive)
		{
			InitializeComponent();
			
			mplayerExe=mplayerPath;	
			this.dvdDrive=dvdDrive;

		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Von Windows Form Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(dvdDumper));
			this.dvdPlayButton = new System.Windows.Forms.Button();
			this.label16 = new System.Windows.Forms.Label();
			this.targetPlayButton = new System.Windows.Forms.Button();
			this.label17 = new System.Windows.Forms.Label();
			this.dvdTargetButton = new System.Windows.Forms.Button();
			this.dvdTargetBox = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.closeButton = new System.Windows.Forms.Button();
			this.dumpButton = new System.Windows.Forms.Button();
			this.dumpTargetDialog = new System.Windows.Forms.SaveFileDialog();
			this.dvdTitleBox = new System.Windows.Forms.NumericUpDown();
			this.dumpStatus = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dvdTitleBox)).BeginInit();
			this.SuspendLayout();
			// 
			// dvdPlayButton
			// 
			this.dvdPlayButton.Location = new System.Drawing.Point(128, 96);
			this.dvdPlayButton.Name = "dvdPlayButton";
			this.dvdPlayButton.Size = new System.Drawing.Size(64, 23);
			this.dvdPlayButton.TabIndex = 21;
			this.dvdPlayButton.Text = "Play";
			this.dvdPlayButton.Click += new System.EventHandler(this.dvdPlayButton_Click);
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(16, 96);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(56, 23);
			this.label16.TabIndex = 19;
			this.label16.Text = "Title:";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// targetPlayButton
			// 
			this.targetPlayButton.Location = new System.Drawing.Point(112, 160);
			this.targetPlayButton.Name = "targetPlayButton";
			this.targetPlayButton.Size = new System.Drawing.Size(80, 23);
			this.targetPlayButton.TabIndex = 32;
			this.targetPlayButton.Text = "Play";
			this.targetPlayButton.Click += new System.EventHandler(this.button8_Click);
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(16, 136);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(56, 23);
			this.label17.TabIndex = 31;
			this.label17.Text = "Target (file)";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dvdTargetButton
			// 
			this.dvdTargetButton.Location = new System.Drawing.Point(200, 136);
			this.dvdTargetButton.Name = "dvdTargetButton";
			this.dvdTargetButton.Size = new System.Drawing.Size(24, 23);
			this.dvdTargetButton.TabIndex = 30;
			this.dvdTargetButton.Text = "...";
			this.dvdTargetButton.Click += new System.EventHandler(this.dvdTargetButton_Click);
			// 
			// dvdTargetBox
			// 
			this.dvdTargetBox.Location = new System.Drawing.Point(80, 137);
			this.dvdTargetBox.Name = "dvdTargetBox";
			this.dvdTargetBox.Size = new System.Drawing.Size(112, 20);
			this.dvdTargetBox.TabIndex = 29;
			this.dvdTargetBox.Text = "";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(216, 64);
			this.label1.TabIndex = 33;
			this.label1.Text = "This will copy a dvd title to one Vob-file. All audio-streams are copied. Be awar" +
				"e that the resulting file may be bigger than 4GB, so your target should be on a" +
				" NTFS partition.";
			// 
			// closeButton
			// 
			this.closeButton.Location = new System.Drawing.Point(24, 240);
			this.closeButton.Name = "closeButton";
			this.closeButton.TabIndex = 35;
			this.closeButton.Text = "Close";
			this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
			// 
			// dumpButton
			// 
			this.dumpButton.Location = new System.Drawing.Point(24, 200);
			this.dumpButton.Name = "dumpButton";
			this.dumpButton.TabIndex = 34;
			this.dumpButton.Text = "Dump it";
			this.dumpButton.Click += new System.EventHandler(this.dumpButton_Click);
			// 
			// dvdTitleBox
			// 
			this.dvdTitleBox.Location = new System.Drawing.Point(80, 97);
			this.dvdTitleBox.Minimum = new System.Decimal(new int[] {
																		1,
																		0,
																		0,
																		0});
			this.dvdTitleBox.Name = "dvdTitleBox";
			this.dvdTitleBox.Size = new System.Drawing.Size(40, 20);
			this.dvdTitleBox.TabIndex = 36;
			this.dvdTitleBox.Value = new System.Decimal(new int[] {
																	  1,
																	  0,
																	  0,
																	  0});
			// 
			// dumpStatus
			// 
			this.dumpStatus.Location = new System.Drawing.Point(120, 200);
			this.dumpStatus.Name = "dumpStatus";
			this.dumpStatus.TabIndex = 37;
			this.dumpStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dvdDumper
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(248, 278);
			this.Controls.Add(this.dumpStatus);
			this.Controls.Add(this.dvdTitleBox);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.dumpButton);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.targetPlayButton);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.dvdTargetButton);
			this.Controls.Add(this.dvdTargetBox);
			this.Controls.Add(this.dvdPlayButton);
			this.Controls.Add(this.label16);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "dvdDumper";
			this.Text = "Dvd dumper";
			((System.ComponentModel.ISupportInitialize)(this.dvdTitleBox)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private void button8_Click(object sender, System.EventArgs e)
		{
			if(mplayerExe!="" & dvdTargetBox.Text!="")
			{
				// Quotes are stripped from the path and it is wrapped in one pair, so a path with
				// spaces reaches the player as one argument.
				string mplayerCommand="\""+dvdTargetBox.Text.Replace("\"","")+"\"";
				playPreview(mplayerCommand);
			}

		}

		private void playPreview(string source)
		{

			if(mplayerExe!="")
			{
				
				Process previewProc = new Process();
				// Standard output is redirected so the worker can drain it; ReadToEnd then returns
				// only once the player closes its output.
				previewProc.StartInfo.UseShellExecute=false;
				previewProc.StartInfo.CreateNoWindow=true;
				previewProc.StartInfo.RedirectStandardOutput = true;
				previewProc.StartInfo.FileName=mplayerExe;
				previewProc.StartInfo.Arguments=source;
				
                this.previewProc=previewProc;
				// All buttons, Close included, stay disabled until the player's output ends; they are
				// disabled here, so that a second click can't start another player.
				blockButtons();
				
				System.Threading.Thread myPreview = 
					new System.Threading.Thread(new System.Threading.ThreadStart(this.PreviewThreadFunc));
				myPreview.Start();
			}
		}
		
		private void dump(string source)
		{
			
			if(mplayerExe!="")
			{
				//dump it
				Process dumpProc = new Process();
				dumpProc.StartInfo.UseShellExecute=false;
				dumpProc.StartInfo.CreateNoWindow=true;
				dumpProc.StartInfo.RedirectStandardOutput = true;
				dumpProc.StartInfo.FileName=mplayerExe;
				dumpProc.StartInfo.Arguments=source;
				
				// Stored in the same field as a preview, because DumpThreadFunc reads it from
				// there.
				this.previewProc=dumpProc;
				blockButtons();
				
				System.Threading.Thread myDump = 
					new System.Threading.Thread(new System.Threading.ThreadStart(this.DumpThreadFunc));
				myDump.Start();
			}
		}

		private void dvdPlayButton_Click(object sender, System.EventArgs e)
		{ 
			string mplayerCommand=" -dvd-device "+dvdDrive+" dvd://"+dvdTitleBox.Text;
			playPreview(mplayerCommand);

		}

		private void PreviewThreadFunc()
		{
			// Taken from the shared field; the buttons stay blocked until showDone runs, so no
			// other click replaces it in between.
			Process pidProc = previewProc;
			// Null on success, so showDone leaves the status label as it was.
			string status=null;
			try
			{
				pidProc.Start();
				StreamReader myStream= pidProc.StandardOutput;
				myStream.ReadToEnd(); 
			}
			catch(Win32Exception)
			{
				// Start throws Win32Exception when the executable can't be launched, e.g. with a
				// wrong path.
				status="player not started";
			}
			pidProc.Dispose();
			showDone(status);
		}
		private void DumpThreadFunc()
		{
			Process pidProc = previewProc;
			// Stays "failed" unless the marker is found in the output.
			string status="failed";
			try
			{
				pidProc.Start();
				// The label belongs to the UI thread, so it is changed through BeginInvoke, not
				// from this worker.
				BeginInvoke(new MethodInvoker(delegate() { dumpStatus.Text="dumping..."; }));
				StreamReader myStream= pidProc.StandardOutput;
				// the player says "Core dumped" only when the whole title was written
				if(myStream.ReadToEnd().IndexOf("Core dumped")>=0)
					status="finished";
			}
			catch(Win32Exception)
			{
				status="player not started";
			}
			pidProc.Dispose();
			showDone(status);
		}

		/// <summary>
		/// Shows the status, unless it is null, and enables the buttons again, on the form's own
		/// thread; a form closed meanwhile is left alone.
		/// </summary>
		private void showDone(string status)
		{
			if(IsDisposed)
				return;
			BeginInvoke(new MethodInvoker(delegate()
			{
				if(status!=null)
					dumpStatus.Text=status;
				unblockButtons();
			}));
		}
		
		
		/// <summary>
		/// Called on the UI thread before the worker starts; only showDone re-enables the buttons
		/// afterwards.
		/// </summary>
		private void blockButtons()
		{
			dvdPlayButton.Enabled=false;
			dvdTargetButton.Enabled=false;
			targetPlayButton.Enabled=false;
			dumpButton.Enabled=false;
			closeButton.Enabled=false;
		}
		private void unblockButtons()
		{
			dvdPlayButton.Enabled=true;
			dvdTargetButton.Enabled=true;
			targetPlayButton.Enabled=true;
			dumpButton.Enabled=true;
			closeButton.Enabled=true;
		}
		
		private void dvdTargetButton_Click(object sender, System.EventArgs e)
		{
			dumpTargetDialog.AddExtension=true;
			dumpTargetDialog.DefaultExt="vob";
			// With AddExtension set, a name typed without an extension gets .vob appended.
			dumpTargetDialog.Filter="MPEG PS (*.vob)|*.vob";
			DialogResult myResult = dumpTargetDialog.ShowDialog();

			if(myResult == DialogResult.OK)
			{
				dvdTargetBox.Text=dumpTargetDialog.FileName;
			}
		}

		private void dumpButton_Click(object sender, System.EventArgs e)
		{
			if(mplayerExe!="" & dvdTitleBox.Text!="" & dvdTargetBox.Text!="")
			{
				string mplayerCommand=" -dvd-device "+dvdDrive+" dvd://"+dvdTitleBox.Text+" -dumpfile \""+dvdTargetBox.Text.Replace("\"","")+"\" -dumpstream";
				dump(mplayerCommand);
			}
		}

		private void closeButton_Click(object sender, System.EventArgs e)
		{
			// Hides rather than closes, so the form is not disposed and keeps its entered title
			// and target.
			Hide();
		}
	}
}
