/*
 * Runs the main window of a front end for MEncoder and MPlayer. Event handlers on the tabs keep
 * string fields such as soundOptions, xvidOptions, x264Options, videoMode and outputFormat
 * current, while currentSourceArgs and currentTarget read the chosen source type; buildJob
 * combines these into a list of steps, each {program, arguments, description, output file}.
 * startJob hands that list to JobThreadFunc on a background thread, which runs the steps in order
 * and reports through showStatus; button5_Click writes the same steps into a script instead.
 * MPlayer's -identify output supplies the audio stream list, the length for the bitrate calculator
 * and the picture size for scaling. The program paths and the DVD device come from a settings file
 * in the user's application data folder.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace MeWiG
{
	/// <summary>
	/// The main window: it gathers the options of every tab into MEncoder and MPlayer commands and
	/// runs them in the background, or writes them to a script.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// The lavc video codecs that FFmpegVideoEncoder can choose.
		/// </summary>
		public enum videoCodecs
		{
			/// <summary>
			/// The constructor lists these values in videoFfmpegCodec as the encoder returns them,
			/// and videoFfmpegCodec_SelectedIndexChanged casts the selected item back to this enum.
			/// </summary>
			asv1, asv2, ffv1, ffvhuff, h263, h263p, huffyuv, ljpeg, mjpeg, mpeg1, mpeg2, mpeg4,
			msmpeg4, msmpeg4v2, rv10, snow, svq1, svq2, wmv1, wmv2
		}

		private System.Windows.Forms.CheckBox DoShutdownThisJobBox;
		private System.Windows.Forms.CheckBox DvdChaptersCheckBox;
		private System.Windows.Forms.TextBox DvdChaptersTextBox;
		private System.Windows.Forms.TabPage EncodeTab;
		private System.Windows.Forms.TabPage EncodingTab;
		private System.Windows.Forms.GroupBox FileOutputFormatBox;
		private System.Windows.Forms.TabPage FilesTab;
		private System.Windows.Forms.Button FilesTabNext;
		private System.Windows.Forms.TabPage FiltersTab;
		private System.Windows.Forms.RadioButton FormatAviButton;
		private System.Windows.Forms.RadioButton FormatMpegButton;
		private System.Windows.Forms.RadioButton FormatOggButton;
		private System.Windows.Forms.CheckBox FourCCCheckBox;
		private System.Windows.Forms.ComboBox FourCCComboBox;
		private System.Windows.Forms.GroupBox FourCCGroupBox;
		private System.Windows.Forms.CheckBox LocalDvdSelectChaptersCheckBox;
		private System.Windows.Forms.TextBox LocalDvdSelectChaptersTextBox;
		private System.Windows.Forms.ComboBox MEncoderThisJobPriority;
		private System.Windows.Forms.Label ScriptOutputLabel;
		private System.Windows.Forms.GroupBox SoundEncBox;
		private System.Windows.Forms.TabPage SoundTab;
		private System.Windows.Forms.Button SoundTabNext;
		private System.Windows.Forms.TextBox SoundVorbisQualilty;
		private System.Windows.Forms.GroupBox SystemBox;
		private System.Windows.Forms.ComboBox SystemSplitChooser;
		private System.Windows.Forms.Label SystemSplitLabel;
		private System.Windows.Forms.Button VfNext;
		private System.Windows.Forms.TabPage X264AdvTab;
		private System.Windows.Forms.CheckBox X264B_adapt;
		private System.Windows.Forms.CheckBox X264B_pyramid;
		private System.Windows.Forms.TabPage X264BasicTab;
		private System.Windows.Forms.NumericUpDown X264BframeSel;
		private System.Windows.Forms.LinkLabel X264CalcLabel;
		private System.Windows.Forms.NumericUpDown X264FramerefSel;
		private System.Windows.Forms.NumericUpDown X264KeyintSel;
		private System.Windows.Forms.RadioButton X264SinglePassButton;
		private System.Windows.Forms.RadioButton X264TwoPassButton;
		private System.Windows.Forms.NumericUpDown X264subqSel;
		private System.Windows.Forms.CheckBox X264weight_b;
		private System.Windows.Forms.TabPage XvidBasicTab;
		private System.Windows.Forms.Button button10;
		private System.Windows.Forms.Button button11;
		private System.Windows.Forms.Button button12;
		private System.Windows.Forms.Button button13;
		private System.Windows.Forms.Button button15;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.Button button8;
		private System.Windows.Forms.Button button9;
		private System.Windows.Forms.RadioButton copySoundButton;
		private System.Windows.Forms.CheckBox cropCheckBox;
		private System.Windows.Forms.TextBox cropHeight;
		private System.Windows.Forms.TextBox cropLeft;
		private System.Windows.Forms.TextBox cropTop;
		private System.Windows.Forms.TextBox cropWidth;
		private System.Windows.Forms.CheckBox deintCheckBox;
		private System.Windows.Forms.GroupBox dirSourceBox;
		private System.Windows.Forms.RadioButton dirSourceButton;
		private System.Windows.Forms.GroupBox dvdFileBox;
		private System.Windows.Forms.RadioButton dvdFilesSourceButton;
		private System.Windows.Forms.LinkLabel dvdFolderAdvancedButton;
		private System.Windows.Forms.FolderBrowserDialog dvdFolderDialog;
		private System.Windows.Forms.Button dvdFolderPostview;
		private System.Windows.Forms.Button dvdFolderPreview;
		private System.Windows.Forms.TextBox dvdFolderSource;
		private System.Windows.Forms.TextBox dvdFolderTarget;
		private System.Windows.Forms.SaveFileDialog dvdFolderTargetDialog;
		private System.Windows.Forms.NumericUpDown dvdFolderTitle;
		private System.Windows.Forms.Button dvdPlayButton;
		private System.Windows.Forms.GroupBox dvdSourceBox;
		private System.Windows.Forms.RadioButton dvdSourceButton;
		private System.Windows.Forms.TextBox dvdTargetBox;
		private System.Windows.Forms.Button dvdTargetButton;
		private System.Windows.Forms.SaveFileDialog dvdTargetFileDialog;
		private System.Windows.Forms.NumericUpDown dvdTitleBox;
		/// <summary>
		/// Shows the job status written by showStatus, and the error text when building a job
		/// fails.
		/// </summary>
		private System.Windows.Forms.Label encodeStatusLabel;
		private System.Windows.Forms.OpenFileDialog externalSoundFileDialog;
		private System.Windows.Forms.TabPage ffmpegAdvPage;
		private System.Windows.Forms.TabPage ffmpegBasicPage;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		/// <summary>
		/// Shows the detail text passed to showStatus, such as the full command line of a failed
		/// step.
		/// </summary>
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label labelCropTop;
		private System.Windows.Forms.TextBox lameBitrate;
		private System.Windows.Forms.GroupBox lameBox;
		private System.Windows.Forms.TextBox lameHzBox;
		private System.Windows.Forms.CheckBox lameResampleBox;
		private System.Windows.Forms.GroupBox libavBox;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.LinkLabel linkLabel3;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.TextBox mfSourceBox;
		private System.Windows.Forms.FolderBrowserDialog mfSourceDialog;
		private System.Windows.Forms.TextBox mfSuffixBox;
		private System.Windows.Forms.TextBox mfTargetBox;
		private System.Windows.Forms.FolderBrowserDialog mfTargetDialog;
		private System.Windows.Forms.RadioButton mp3SoundButton;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.CheckBox scaleCheckBox;
		private System.Windows.Forms.TextBox scaleHeight;
		private System.Windows.Forms.TextBox scaleWidth;
		private System.Windows.Forms.RadioButton singleFileSourceButton;
		private System.Windows.Forms.GroupBox singleSourceBox;
		private System.Windows.Forms.GroupBox soundDirExtract;
		private System.Windows.Forms.TextBox soundDirExtractTarget;
		private System.Windows.Forms.GroupBox soundEmptyBox;
		private System.Windows.Forms.RadioButton soundExtractRawButton;
		private System.Windows.Forms.TextBox soundFfmpegBitrate;
		private System.Windows.Forms.GroupBox soundFfmpegBox;
		private System.Windows.Forms.RadioButton soundFfmpegButton;
		private System.Windows.Forms.ComboBox soundFfmpegCodec;
		private System.Windows.Forms.GroupBox soundGeneralBox;
		private System.Windows.Forms.GroupBox soundPcmBox;
		private System.Windows.Forms.RadioButton soundPcmButton;
		private System.Windows.Forms.TextBox soundPcmTarget;
		private System.Windows.Forms.Button soundPcmTargetChooser;
		private System.Windows.Forms.SaveFileDialog soundPcmTargetDialog;
		private System.Windows.Forms.CheckedListBox soundSelectAudioListBox;
		private System.Windows.Forms.Button soundStreamPreview;
		private System.Windows.Forms.TextBox soundVolume;
		private System.Windows.Forms.CheckBox soundVolumeButton;
		private System.Windows.Forms.GroupBox soundVorbisBox;
		private System.Windows.Forms.RadioButton soundVorbisButton;
		private System.Windows.Forms.OpenFileDialog sourceFileDialog;
		private System.Windows.Forms.TextBox sourcePath;
		private System.Windows.Forms.GroupBox sourceTypeBox;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabControl tabControl3;
		private System.Windows.Forms.TabControl tabControl4;
		private System.Windows.Forms.SaveFileDialog targetFileDialog;
		private System.Windows.Forms.TextBox targetPath;
		private System.Windows.Forms.ProgressBar totalProgressBar;
		private System.Windows.Forms.CheckBox vfAlignCheck;
		private System.Windows.Forms.DomainUpDown vfAlignChooser;
		private System.Windows.Forms.Button vfAutoHeight;
		private System.Windows.Forms.Button vfCropDecHeight;
		private System.Windows.Forms.Button vfCropDecWidth;
		private System.Windows.Forms.Button vfCropIncHeight;
		private System.Windows.Forms.Button vfCropIncWidth;
		private System.Windows.Forms.ComboBox vfDeintChooser;
		private System.Windows.Forms.Button vfDetectBordersBt;
		private System.Windows.Forms.Button vfGetScale;
		private System.Windows.Forms.Button vfPreviewButton;
		private System.Windows.Forms.Button vfScaleGrow;
		private System.Windows.Forms.Button vfScaleShrink;
		private System.Windows.Forms.RadioButton videoCopySource;
		private System.Windows.Forms.GroupBox videoEmptyBox;
		private System.Windows.Forms.GroupBox videoEncBox;
		private System.Windows.Forms.RadioButton videoFfmpeg2Pass;
		private System.Windows.Forms.CheckBox videoFfmpeg4mv;
		private System.Windows.Forms.CheckBox videoFfmpegAutoaspect;
		private System.Windows.Forms.NumericUpDown videoFfmpegBframesSel;
		private System.Windows.Forms.TextBox videoFfmpegBitrate;
		private System.Windows.Forms.ComboBox videoFfmpegCodec;
		private System.Windows.Forms.NumericUpDown videoFfmpegDia;
		private System.Windows.Forms.ComboBox videoFfmpegHqsel;
		private System.Windows.Forms.CheckBox videoFfmpegIl;
		private System.Windows.Forms.CheckBox videoFfmpegMv0;
		private System.Windows.Forms.NumericUpDown videoFfmpegQnsSel;
		private System.Windows.Forms.CheckBox videoFfmpegQpel;
		private System.Windows.Forms.RadioButton videoFfmpegSinglePass;
		private System.Windows.Forms.CheckBox videoFfmpegTrell;
		private System.Windows.Forms.CheckBox videoFfmpegTurbo;
		private System.Windows.Forms.RadioButton videoFfmpegUseVqscale;
		private System.Windows.Forms.TrackBar videoFfmpegVqscale;
		private System.Windows.Forms.TextBox videoFfmpegVqscaleTextBox;
		private System.Windows.Forms.RadioButton videoUseLavc;
		private System.Windows.Forms.RadioButton videoUseX264;
		private System.Windows.Forms.RadioButton videoUseXvid;
		private System.Windows.Forms.TextBox videoX264Bitrate;
		private System.Windows.Forms.RadioButton videoXvid2pass;
		private System.Windows.Forms.TextBox videoXvidBitrate;
		private System.Windows.Forms.GroupBox videoXvidBox;
		private System.Windows.Forms.CheckBox videoXvidGmc;
		private System.Windows.Forms.ComboBox videoXvidHqsel;
		private System.Windows.Forms.CheckBox videoXvidQpel;
		private System.Windows.Forms.RadioButton videoXvidSinglepass;
		private System.Windows.Forms.CheckBox videoXvidTrellis;
		private System.Windows.Forms.GroupBox x264Box;
		private System.ComponentModel.Container components = null;

		private FFmpegVideoEncoder ffmpegEncoder;
		/// <summary>
		/// Read only by videoPasses, and even when true it yields two passes only while vqscale is
		/// off.
		/// </summary>
		bool ffmpegTwoPass=true;
		// "lavc", "xvid", "x264" or "copy"
		string videoMode="lavc";
		/// <summary>
		/// Copied from videoXvid2pass by updateXvidOptions; videoPasses reads it when videoMode is
		/// "xvid".
		/// </summary>
		bool xvidTwoPass=true;
		bool x264TwoPass=true;
		/// <summary>
		/// Last bitrate typed as a whole number; text that is not a number leaves it unchanged.
		/// </summary>
		int xvidBitrate=1600;
		int x264Bitrate=1600;
		/// <summary>
		/// The value after -xvidencopts without the pass number, rebuilt by updateXvidOptions on
		/// each change; encodeArgs appends ":pass=" where needed.
		/// </summary>
		string xvidOptions="";
		/// <summary>
		/// The value after -x264encopts without the pass number, rebuilt by updateX264Options on
		/// each change.
		/// </summary>
		string x264Options="";
		// "mp3", "lavc", "copy", "vorbis", "raw" or "pcm"
		string soundMode="mp3";
		/// <summary>
		/// The -oac part and any -srate or -af options, rebuilt by updateSoundOptions; it is empty
		/// for the raw and pcm modes apart from those extras.
		/// </summary>
		string soundOptions="";
		/// <summary>
		/// lavc audio settings that encodeArgs either appends to the video's -lavcopts or passes as
		/// a separate -lavcopts.
		/// </summary>
		string lavcAudioOptions="";
		/// <summary>
		/// Null while every sound box that counts holds a whole number; encodeArgs throws it, but
		/// only when an audio stream is checked.
		/// </summary>
		string soundError=null;
		/// <summary>
		/// Mirrors soundPcmTarget and is the output file when a single source's sound is extracted.
		/// </summary>
		string extractTarget="";
		/// <summary>
		/// Mirrors soundDirExtractTarget and is appended to each file name when a folder's sound is
		/// extracted.
		/// </summary>
		string extractSuffix="";
		/// <summary>
		/// Placed as typed after -of; the Ogg choice carries its own -lavfopts.
		/// </summary>
		string outputFormat="avi";
		/// <summary>
		/// The disc and the DVD folder each have their own settings form, so each keeps its own
		/// angle for dvdArgs.
		/// </summary>
		dvdMoreSetsForm dvdMoreSets=new dvdMoreSetsForm();
		dvdMoreSetsForm dvdFolderMoreSets=new dvdMoreSetsForm();

		/// <summary>
		/// Points to MeWiG\settings.txt under the application data folder and is set in the
		/// constructor before loadSettings reads it.
		/// </summary>
		string settingsFile;
		/// <summary>
		/// These defaults stay in force for any key that the settings file lacks.
		/// </summary>
		string mplayerExe="mplayer";
		string mencoderExe="mencoder";
		string dvdDrive="/dev/dvd";
		/// <summary>
		/// Created on first use by menuItem8_Click and dropped when the settings change, so the
		/// next one gets the new paths.
		/// </summary>
		dvdDumper dumper;

		/// <summary>
		/// The step list handed from startJob to the job thread; JobThreadFunc reads it once at its
		/// start.
		/// </summary>
		ArrayList runningJob;
		/// <summary>
		/// Captured when the job starts, so changing the checkbox during a run has no effect on
		/// that run.
		/// </summary>
		bool shutdownAfterJob;
		ProcessPriorityClass jobPriority;
		/// <summary>
		/// Lets startJob refuse a second job while this thread is alive.
		/// </summary>
		System.Threading.Thread jobThread;

		public Form1()
		{
			// Designer events can fire while the controls are built, so what they touch comes first.
			ffmpegEncoder=new FFmpegVideoEncoder(this);
			// Path.Combine builds the path with the platform's separator, e.g.
			// ApplicationData\MeWiG\settings.txt on Windows.
			settingsFile=Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MeWiG"), "settings.txt");
			loadSettings();

			InitializeComponent();

			// Fills the codec list from the encoder, and then shows the codec it has chosen.
			foreach(videoCodecs codec in ffmpegEncoder.getPossibleCodecs())
			{
				videoFfmpegCodec.Items.Add(codec);
			}
			videoFfmpegCodec.SelectedItem=ffmpegEncoder.getChoosenCodec();
			// Initial choices for combos whose items come from InitializeComponent; index 0 of
			// vfDeintChooser maps to "pp=lb" in filterArgs, and alignStep parses the text of
			// vfAlignChooser as a number.
			videoXvidHqsel.SelectedIndex=1;
			vfDeintChooser.SelectedIndex=0;
			SystemSplitChooser.SelectedIndex=0;
			MEncoderThisJobPriority.SelectedIndex=1;
			vfAlignChooser.SelectedIndex=0;
			// the local DVD's title changes its audio streams as the disc's title does
			dvdFolderTitle.ValueChanged+=new System.EventHandler(this.dvdTitleBox_ValueChanged);
			// a stream checked or unchecked with the mouse enables or disables the sound options
			soundSelectAudioListBox.ItemCheck+=new ItemCheckEventHandler(this.soundSelectAudioListBox_ItemCheck);
			// Brings controls and cached option strings into step with each other before any event
			// fires; without the update calls, xvidOptions, x264Options and soundOptions would
			// stay empty until a control changed.
			ffmpegEncoder.syncGui();
			showVideoBox(libavBox);
			showSoundOptions();
			updateXvidOptions();
			updateX264Options();
			updateSoundOptions();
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

		/// <summary>
		/// Windows Forms needs a single-threaded apartment for its common dialogs, such as the file
		/// and folder dialogs used here.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new Form1());
		}

		#region Settings and menu

		/// <summary>
		/// Reads key=value lines and splits each at its first '=', so a value may itself contain
		/// '='. Lines without '=' and unknown keys are skipped, a repeated key keeps its last
		/// value, and a missing file leaves the defaults.
		/// </summary>
		private void loadSettings()
		{
			if(File.Exists(settingsFile))
			{
				foreach(string line in File.ReadAllLines(settingsFile))
				{
					int cut=line.IndexOf('=');
					if(cut<0)
						continue;
					string key=line.Substring(0, cut);
					string value=line.Substring(cut+1);
					if(key=="mplayer")
						mplayerExe=value;
					else if(key=="mencoder")
						mencoderExe=value;
					else if(key=="dvd")
						dvdDrive=value;
				}
			}
		}

		private void saveSettings()
		{
			// Creates the MeWiG folder on first save; the three lines replace the whole file.
			Directory.CreateDirectory(Path.GetDirectoryName(settingsFile));
			File.WriteAllLines(settingsFile, new string[] {"mplayer="+mplayerExe, "mencoder="+mencoderExe, "dvd="+dvdDrive});
		}

		/// <summary>
		/// Settings are written only when the dialog ends with OK; Cancel leaves the paths as they
		/// were.
		/// </summary>
		private void menuSettings_Click(object sender, System.EventArgs e)
		{
			SettingsForm settings=new SettingsForm(mplayerExe, mencoderExe, dvdDrive);
			if(settings.ShowDialog(this)==DialogResult.OK)
			{
				mplayerExe=settings.mplayerPath;
				mencoderExe=settings.mencoderPath;
				dvdDrive=settings.dvdDrive;
				saveSettings();
				// the dumper was made with the old paths
				dumper=null;
				// A new MPlayer path or DVD device can change which audio streams are found, so
				// the list is read again.
				refreshAudioStreams();
			}
			settings.Dispose();
		}

		/// <summary>
		/// Shows the existing dumper window when there is one; a closed, disposed one is replaced
		/// by a new one built with the current paths.
		/// </summary>
		private void menuItem8_Click(object sender, System.EventArgs e)
		{
			if(dumper==null || dumper.IsDisposed)
			{
				dumper=new dvdDumper(mplayerExe, dvdDrive);
			}
			dumper.Show();
			dumper.Activate();
		}

		private void quit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void about_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show(this, "MeWiG - MEncoder Windows GUI\n\nA front end for MEncoder and MPlayer.", "About MeWiG");
		}

		#endregion

		#region Tabs, source type and output format

		/// <summary>
		/// The Next handlers only select the next tab: Sound, Encoding, Filters, then Encode.
		/// </summary>
		private void FilesTabNext_Click(object sender, System.EventArgs e)
		{
			tabControl1.SelectedTab=SoundTab;
		}

		private void SoundTabNext_Click(object sender, System.EventArgs e)
		{
			tabControl1.SelectedTab=EncodingTab;
		}

		private void button6_Click_1(object sender, System.EventArgs e)
		{
			tabControl1.SelectedTab=FiltersTab;
		}

		private void VfNext_Click(object sender, System.EventArgs e)
		{
			tabControl1.SelectedTab=EncodeTab;
		}

		private void SoundTab_Click(object sender, System.EventArgs e)
		{
		}

		private void ffmpegAdvPage_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Makes exactly one source group visible. Sound options are redrawn because the extract
		/// box depends on a folder source, and the stream list is read again from the new source.
		/// </summary>
		private void showSourceBox(GroupBox box)
		{
			singleSourceBox.Visible=(box==singleSourceBox);
			dirSourceBox.Visible=(box==dirSourceBox);
			dvdSourceBox.Visible=(box==dvdSourceBox);
			dvdFileBox.Visible=(box==dvdFileBox);
			// the extract options differ for a directory
			showSoundOptions();
			refreshAudioStreams();
		}

		/// <summary>
		/// CheckedChanged fires on the button losing its check as well as on the one gaining it, so
		/// each handler acts only for the button now checked.
		/// </summary>
		private void singleFileButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(singleFileSourceButton.Checked)
				showSourceBox(singleSourceBox);
		}

		private void dirSourceButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(dirSourceButton.Checked)
				showSourceBox(dirSourceBox);
		}

		private void dvdSourceButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(dvdSourceButton.Checked)
				showSourceBox(dvdSourceBox);
		}

		private void dvdFilesSourceButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(dvdFilesSourceButton.Checked)
				showSourceBox(dvdFileBox);
		}

		/// <summary>
		/// outputFormat changes only through these three handlers and starts as "avi".
		/// </summary>
		private void FormatAviButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(FormatAviButton.Checked)
				outputFormat="avi";
		}

		private void FormatMpegButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(FormatMpegButton.Checked)
				outputFormat="mpeg";
		}

		private void FormatOggButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(FormatOggButton.Checked)
				outputFormat="lavf -lavfopts format=ogg";
		}

		#endregion

		#region Running MPlayer

		private static string quote(string path)
		{
			// Removes any double quote inside the path before wrapping it, so the argument cannot
			// be split open; a"b c becomes "ab c".
			return "\""+path.Replace("\"","")+"\"";
		}

		/// <summary>
		/// A process for a program whose output is read, the way dvdDumper starts MPlayer.
		/// </summary>
		private static Process newProcess(string exe, string arguments)
		{
			// No shell and no window, with stdout redirected; each caller must read stdout to its
			// end, or a chatty child can block once the pipe fills.
			Process proc=new Process();
			proc.StartInfo.UseShellExecute=false;
			proc.StartInfo.CreateNoWindow=true;
			proc.StartInfo.RedirectStandardOutput=true;
			proc.StartInfo.FileName=exe;
			proc.StartInfo.Arguments=arguments;
			return proc;
		}

		/// <summary>
		/// Reads all of stdout before WaitForExit, an order that keeps a full pipe from stalling
		/// both sides.
		/// </summary>
		private static string runForOutput(string exe, string arguments)
		{
			Process proc=newProcess(exe, arguments);
			try
			{
				proc.Start();
			}
			catch(Win32Exception ex)
			{
				// Turns a failed start, such as a program that is not found, into an
				// ApplicationException, which the callers already catch and show.
				throw new ApplicationException("Could not start "+exe+" (see File > Settings): "+ex.Message);
			}
			string output=proc.StandardOutput.ReadToEnd();
			proc.WaitForExit();
			return output;
		}

		private string identify(string sourceArgs)
		{
			// -frames 0 with null video and audio output makes MPlayer only print the ID_ lines
			// and exit; the call blocks until it does.
			return runForOutput(mplayerExe, "-identify -frames 0 -vo null -ao null "+sourceArgs);
		}

		/// <summary>
		/// Multiline makes ^ and $ match at each line, and the last line with the key wins. Trim
		/// removes a trailing '\r', so "ID_LENGTH=5400.00\r" gives "5400.00". A missing key gives
		/// an empty string.
		/// </summary>
		private static string identifyValue(string output, string key)
		{
			MatchCollection found=Regex.Matches(output, "^"+key+"=(.*)$", RegexOptions.Multiline);
			return found.Count==0 ? "" : found[found.Count-1].Groups[1].Value.Trim();
		}

		private void playPreview(string arguments)
		{
			// Unlike runForOutput, the start happens on the worker thread, so start errors go to
			// showStatus instead of a thrown exception.
			Process previewProc=newProcess(mplayerExe, arguments);
			// the player runs in the background; its output is drained so that it never stalls
			System.Threading.Thread preview=new System.Threading.Thread(delegate()
			{
				try
				{
					previewProc.Start();
					previewProc.StandardOutput.ReadToEnd();
					previewProc.WaitForExit();
				}
				catch(Exception ex)
				{
					// showStatus is used because this runs off the UI thread, and -1 leaves both
					// progress bars as they are.
					showStatus("Could not start "+mplayerExe+": "+ex.Message, "", -1, -1);
				}
			});
			// A background thread does not keep the program alive after the main window closes.
			preview.IsBackground=true;
			preview.Start();
		}

		private void showError(string message)
		{
			MessageBox.Show(this, message, "MeWiG");
		}

		#endregion

		#region Sources

		private string[] sourceFolderFiles()
		{
			// Lists only the folder's top level and throws an ApplicationException when the folder
			// or its files are missing.
			if(mfSourceBox.Text=="" || !Directory.Exists(mfSourceBox.Text))
				throw new ApplicationException("Choose a source folder.");
			string[] files=Directory.GetFiles(mfSourceBox.Text);
			if(files.Length==0)
				throw new ApplicationException("The source folder holds no files.");
			// Sorted with the default string comparison, so the job order and the first file used
			// for previews and probes are stable.
			Array.Sort(files);
			return files;
		}

		private static string dvdArgs(string device, NumericUpDown title, CheckBox chaptersOn, TextBox chapters, dvdMoreSetsForm moreSets)
		{
			// the angle counts once OK was pressed in More DVD Settings
			int angle=moreSets.OKButtonPressed ? moreSets.dvdAngle : 0;
			if(device=="")
				throw new ApplicationException("Choose the DVD (the drive in Settings, or a DVD folder).");
			string args="-dvd-device "+quote(device)+" dvd://"+title.Value;
			if(chaptersOn.Checked)
				args+=" -chapter "+chapters.Text;
			// 0 is the default angle
			if(angle>0)
				args+=" -dvdangle "+angle;
			return args;
		}

		/// <summary>
		/// The source part of a command for the chosen source type; for a directory its first file.
		/// </summary>
		private string currentSourceArgs()
		{
			if(dirSourceButton.Checked)
				return quote(sourceFolderFiles()[0]);
			if(dvdSourceButton.Checked)
				return dvdArgs(dvdDrive, dvdTitleBox, DvdChaptersCheckBox, DvdChaptersTextBox, dvdMoreSets);
			if(dvdFilesSourceButton.Checked)
				return dvdArgs(dvdFolderSource.Text, dvdFolderTitle, LocalDvdSelectChaptersCheckBox, LocalDvdSelectChaptersTextBox, dvdFolderMoreSets);
			if(sourcePath.Text=="")
				throw new ApplicationException("Choose a source file.");
			return quote(sourcePath.Text);
		}

		/// <summary>
		/// The single-file target is the default; a folder source gets its targets from buildJob
		/// and does not come here.
		/// </summary>
		private string currentTarget()
		{
			string target=targetPath.Text;
			if(dvdSourceButton.Checked)
				target=dvdTargetBox.Text;
			else if(dvdFilesSourceButton.Checked)
				target=dvdFolderTarget.Text;
			if(target=="")
				throw new ApplicationException("Choose a target file.");
			return target;
		}

		/// <summary>
		/// Used by every Play button for the source; errors about a missing source appear as a
		/// message box.
		/// </summary>
		private void playSource()
		{
			try
			{
				playPreview(currentSourceArgs());
			}
			catch(ApplicationException ex)
			{
				showError(ex.Message);
			}
		}

		/// <summary>
		/// An empty path is skipped without a message.
		/// </summary>
		private void playFile(string path)
		{
			if(path!="")
				playPreview(quote(path));
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			sourceFileDialog.ShowDialog(this);
		}

		private void sourceFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			sourcePath.Text=sourceFileDialog.FileName;
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			targetFileDialog.ShowDialog(this);
		}

		private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			targetPath.Text=targetFileDialog.FileName;
		}

		/// <summary>
		/// Text containing "://" passes the check, so stream URLs are probed too.
		/// </summary>
		private void sourcePath_TextChanged(object sender, System.EventArgs e)
		{
			// not on every key typed into a path that does not exist yet
			if(File.Exists(sourcePath.Text) || sourcePath.Text.Contains("://") || sourcePath.Text=="")
				refreshAudioStreams();
		}

		private void button7_Click(object sender, System.EventArgs e)
		{
			playSource();
		}

		private void button9_Click(object sender, System.EventArgs e)
		{
			playFile(targetPath.Text);
		}

		private void button13_Click(object sender, System.EventArgs e)
		{
			if(mfSourceDialog.ShowDialog(this)==DialogResult.OK)
				mfSourceBox.Text=mfSourceDialog.SelectedPath;
		}

		private void button12_Click(object sender, System.EventArgs e)
		{
			if(mfTargetDialog.ShowDialog(this)==DialogResult.OK)
				mfTargetBox.Text=mfTargetDialog.SelectedPath;
		}

		private void mfSourceBox_TextChanged(object sender, System.EventArgs e)
		{
			// An empty box also clears the list, because refreshAudioStreams then finds no source.
			if(Directory.Exists(mfSourceBox.Text) || mfSourceBox.Text=="")
				refreshAudioStreams();
		}

		/// <summary>
		/// The constructor also wires this handler to dvdFolderTitle, so both title boxes reread
		/// the streams.
		/// </summary>
		private void dvdTitleBox_ValueChanged(object sender, System.EventArgs e)
		{
			refreshAudioStreams();
		}

		private void DvdChaptersCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			DvdChaptersTextBox.Enabled=DvdChaptersCheckBox.Checked;
		}

		private void dvdTargetButton_Click(object sender, System.EventArgs e)
		{
			if(dvdTargetFileDialog.ShowDialog(this)==DialogResult.OK)
				dvdTargetBox.Text=dvdTargetFileDialog.FileName;
		}

		private void dvdPlayButton_Click(object sender, System.EventArgs e)
		{
			playSource();
		}

		private void button8_Click(object sender, System.EventArgs e)
		{
			playFile(dvdTargetBox.Text);
		}

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// A closed modeless form is disposed, so a new one replaces it and the angle chosen
			// earlier is gone.
			if(dvdMoreSets.IsDisposed)
				dvdMoreSets=new dvdMoreSetsForm();
			dvdMoreSets.Show();
		}

		private void button15_Click(object sender, System.EventArgs e)
		{
			if(dvdFolderDialog.ShowDialog(this)==DialogResult.OK)
			{
				// The streams are reread only when the dialog ends with OK.
				dvdFolderSource.Text=dvdFolderDialog.SelectedPath;
				refreshAudioStreams();
			}
		}

		private void button11_Click(object sender, System.EventArgs e)
		{
			dvdFolderTargetDialog.ShowDialog(this);
		}

		private void dvdFolderTargetDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			dvdFolderTarget.Text=dvdFolderTargetDialog.FileName;
		}

		private void dvdFolderPreview_Click(object sender, System.EventArgs e)
		{
			playSource();
		}

		private void dvdFolderPostview_Click(object sender, System.EventArgs e)
		{
			playFile(dvdFolderTarget.Text);
		}

		private void LocalDvdSelectChaptersCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			LocalDvdSelectChaptersTextBox.Enabled=LocalDvdSelectChaptersCheckBox.Checked;
		}

		private void dvdFolderAdvancedButton_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if(dvdFolderMoreSets.IsDisposed)
				dvdFolderMoreSets=new dvdMoreSetsForm();
			dvdFolderMoreSets.Show();
		}

		#endregion

		#region Sound settings

		/// <summary>
		/// Lists the audio streams of the current source and checks the first one.
		/// </summary>
		private void refreshAudioStreams()
		{
			// Runs MPlayer on the UI thread, so the window waits until identify returns. The list
			// holds the ids as digit strings, and an id already listed is skipped.
			soundSelectAudioListBox.Items.Clear();
			try
			{
				foreach(Match id in Regex.Matches(identify(currentSourceArgs()), @"^ID_AUDIO_ID=(\d+)", RegexOptions.Multiline))
				{
					if(!soundSelectAudioListBox.Items.Contains(id.Groups[1].Value))
						soundSelectAudioListBox.Items.Add(id.Groups[1].Value);
				}
			}
			catch(ApplicationException)
			{
				// no source chosen yet, or MPlayer not found: no streams
			}
			// Checking the first stream raises ItemCheck, and updateSoundEnabled then sets the
			// sound groups from the final state.
			if(soundSelectAudioListBox.Items.Count>0)
				soundSelectAudioListBox.SetItemChecked(0, true);
			updateSoundEnabled();
		}

		/// <summary>
		/// The first checked audio stream, or -1 when none is checked.
		/// </summary>
		private int checkedAudioStream()
		{
			// The items are digit strings taken from the regex, so int.Parse succeeds; when
			// several are checked, the one first in list order wins.
			if(soundSelectAudioListBox.CheckedItems.Count==0)
				return -1;
			return int.Parse((string)soundSelectAudioListBox.CheckedItems[0]);
		}

		private void updateSoundEnabled()
		{
			bool any=soundSelectAudioListBox.CheckedItems.Count>0;
			SoundEncBox.Enabled=any;
			soundGeneralBox.Enabled=any;
		}

		private void soundSelectAudioListBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			updateSoundEnabled();
		}

		/// <summary>
		/// Unchecking the only checked stream gives 1+0-1=0 and disables both sound groups at once.
		/// </summary>
		private void soundSelectAudioListBox_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// the list counts the new state only after this event
			int count=soundSelectAudioListBox.CheckedItems.Count
				+(e.NewValue==CheckState.Checked ? 1 : 0)-(e.CurrentValue==CheckState.Checked ? 1 : 0);
			SoundEncBox.Enabled=count>0;
			soundGeneralBox.Enabled=count>0;
		}

		private void button4_Click_1(object sender, System.EventArgs e)
		{
			// The selected line wins over the checked one; with neither, no -aid is passed and
			// MPlayer picks its own stream.
			object stream=soundSelectAudioListBox.SelectedItem;
			if(stream==null && soundSelectAudioListBox.CheckedItems.Count>0)
				stream=soundSelectAudioListBox.CheckedItems[0];
			try
			{
				playPreview(currentSourceArgs()+(stream==null ? "" : " -aid "+stream));
			}
			catch(ApplicationException ex)
			{
				showError(ex.Message);
			}
		}

		private void showSoundOptions()
		{
			// mp3 is the fallback, so any mode not named below except raw and pcm shows lameBox;
			// raw and pcm show the folder box for a folder source and the file box otherwise.
			GroupBox box=lameBox;
			if(soundMode=="lavc")
				box=soundFfmpegBox;
			else if(soundMode=="copy")
				box=soundEmptyBox;
			else if(soundMode=="vorbis")
				box=soundVorbisBox;
			else if(extractingSound())
				box=dirSourceButton.Checked ? soundDirExtract : soundPcmBox;
			// Exactly one of the six groups stays visible.
			foreach(GroupBox each in new GroupBox[] {lameBox, soundFfmpegBox, soundEmptyBox, soundVorbisBox, soundDirExtract, soundPcmBox})
			{
				each.Visible=(each==box);
			}
		}

		/// <summary>
		/// True when the sound is extracted by MPlayer instead of encoded with the video.
		/// </summary>
		private bool extractingSound()
		{
			return soundMode=="raw" || soundMode=="pcm";
		}

		private void setSoundMode(string mode)
		{
			// The mode is set first because both following calls read it.
			soundMode=mode;
			showSoundOptions();
			updateSoundOptions();
		}

		private static bool isNumber(string text)
		{
			int number;
			// Accepts only whole numbers, so "128.5" or an empty box counts as no number.
			return int.TryParse(text, out number);
		}

		/// <summary>
		/// Turns the sound settings into the MEncoder options, or into soundError where a box
		/// holds no number.
		/// </summary>
		private void updateSoundOptions()
		{
			// Every field is reset first, so a mode switch leaves nothing from the mode before.
			// When several boxes fail, the last check that fails sets the message, and the option
			// text is built anyway.
			soundError=null;
			soundOptions="";
			lavcAudioOptions="";
			if(soundMode=="mp3")
			{
				if(!isNumber(lameBitrate.Text))
					soundError="The mp3 bitrate is no number.";
				// With 128 in the box, resampling at 44100 and volume 5 ticked, the result is -oac
				// mp3lame -lameopts cbr:br=128 -srate 44100 -af volume=5.
				soundOptions="-oac mp3lame -lameopts cbr:br="+lameBitrate.Text;
			}
			else if(soundMode=="lavc")
			{
				if(!isNumber(soundFfmpegBitrate.Text))
					soundError="The ffmpeg audio bitrate is no number.";
				soundOptions="-oac lavc";
				lavcAudioOptions="acodec="+soundFfmpegCodec.Text+":abitrate="+soundFfmpegBitrate.Text;
			}
			else if(soundMode=="vorbis")
			{
				if(!isNumber(SoundVorbisQualilty.Text))
					soundError="The Vorbis quality is no number.";
				soundOptions="-oac lavc";
				lavcAudioOptions="acodec=vorbis";
			}
			else if(soundMode=="copy")
			{
				soundOptions="-oac copy";
			}
			// Resampling and volume are appended in every mode, copy and the extract modes
			// included.
			if(lameResampleBox.Checked)
			{
				if(!isNumber(lameHzBox.Text))
					soundError="The resample rate is no number.";
				soundOptions+=" -srate "+lameHzBox.Text;
			}
			if(soundVolumeButton.Checked)
			{
				if(!isNumber(soundVolume.Text))
					soundError="The volume increase is no number.";
				soundOptions+=" -af volume="+soundVolume.Text;
			}
		}

		private void mp3SoundButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(mp3SoundButton.Checked)
				setSoundMode("mp3");
		}

		private void soundFfmpegButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(soundFfmpegButton.Checked)
				setSoundMode("lavc");
		}

		private void copySoundButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(copySoundButton.Checked)
				setSoundMode("copy");
		}

		private void soundVorbisButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(soundVorbisButton.Checked)
				setSoundMode("vorbis");
		}

		private void soundExtractRawButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(soundExtractRawButton.Checked)
				setSoundMode("raw");
		}

		private void soundPcmButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(soundPcmButton.Checked)
				setSoundMode("pcm");
		}

		private void lameBitrate_TextChanged(object sender, System.EventArgs e)
		{
			updateSoundOptions();
		}

		private void soundFfmpegCodec_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			updateSoundOptions();
		}

		private void soundFfmpegBitrate_TextChanged(object sender, System.EventArgs e)
		{
			updateSoundOptions();
		}

		private void SoundVorbisQualilty_TextChanged(object sender, System.EventArgs e)
		{
			updateSoundOptions();
		}

		private void lameResampleBox_CheckedChanged(object sender, System.EventArgs e)
		{
			updateSoundOptions();
		}

		private void lameHzBox_TextChanged(object sender, System.EventArgs e)
		{
			updateSoundOptions();
		}

		private void soundVolumeButton_CheckedChanged(object sender, System.EventArgs e)
		{
			updateSoundOptions();
		}

		private void soundVolume_TextChanged(object sender, System.EventArgs e)
		{
			updateSoundOptions();
		}

		private void soundPcmTargetChooser_Click(object sender, System.EventArgs e)
		{
			// Only pcm output gets .wav added by the dialog; raw extraction keeps the name as
			// typed.
			soundPcmTargetDialog.DefaultExt=(soundMode=="pcm") ? "wav" : "";
			soundPcmTargetDialog.ShowDialog(this);
		}

		private void soundPcmTargetDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			soundPcmTarget.Text=soundPcmTargetDialog.FileName;
		}

		private void soundPcmTarget_TextChanged(object sender, System.EventArgs e)
		{
			// extractTarget is kept in a field so buildJob and button10_Click can read it without
			// touching the box.
			extractTarget=soundPcmTarget.Text;
		}

		private void soundDirExtractTarget_TextChanged(object sender, System.EventArgs e)
		{
			extractSuffix=soundDirExtractTarget.Text;
		}

		/// <summary>
		/// Extracts the checked stream of the current source at once, whatever sound mode is
		/// chosen; for a folder source that is its first file.
		/// </summary>
		private void button10_Click(object sender, System.EventArgs e)
		{
			try
			{
				ArrayList steps=new ArrayList();
				addExtractSteps(steps, currentSourceArgs(), extractTarget, "audio");
				startJob(steps);
			}
			catch(ApplicationException ex)
			{
				showError(ex.Message);
			}
		}

		/// <summary>
		/// Adds one MPlayer step in the same {program, arguments, description, output file} form as
		/// the encode steps; the output file is what JobThreadFunc checks after the run.
		/// </summary>
		private void addExtractSteps(ArrayList steps, string source, string target, string name)
		{
			int aid=checkedAudioStream();
			if(aid<0)
				throw new ApplicationException("Check the audio stream to extract.");
			if(target=="")
				throw new ApplicationException("Choose a target file for the audio.");
			string args=source+" -aid "+aid;
			// The length is counted in UTF-8 bytes rather than characters; C:\a.wav has 8 bytes,
			// giving pcm:file=%8%C:\a.wav.
			if(soundMode=="pcm")
				// the %length% form keeps a ':' in the path from ending the option
				args+=" -vo null -vc null -ao "+quote("pcm:file=%"+Encoding.UTF8.GetByteCount(target)+"%"+target);
			else
				args+=" -dumpaudio -dumpfile "+quote(target);
			steps.Add(new string[] {mplayerExe, args, name+": extracting audio", target});
		}

		#endregion

		#region Video settings

		private void showVideoBox(GroupBox box)
		{
			// Exactly one video group stays visible; the copy mode shows the empty one.
			foreach(GroupBox each in new GroupBox[] {libavBox, videoXvidBox, x264Box, videoEmptyBox})
			{
				each.Visible=(each==box);
			}
		}

		private void videoUseLavc_CheckedChanged(object sender, System.EventArgs e)
		{
			if(videoUseLavc.Checked)
			{
				// videoMode is what videoPasses and encodeArgs read to choose the encoder.
				videoMode="lavc";
				showVideoBox(libavBox);
			}
		}

		private void videoUseXvid_CheckedChanged(object sender, System.EventArgs e)
		{
			if(videoUseXvid.Checked)
			{
				videoMode="xvid";
				showVideoBox(videoXvidBox);
			}
		}

		private void videoUseX264_CheckedChanged(object sender, System.EventArgs e)
		{
			if(videoUseX264.Checked)
			{
				videoMode="x264";
				showVideoBox(x264Box);
			}
		}

		private void videoCopySource_CheckedChanged(object sender, System.EventArgs e)
		{
			if(videoCopySource.Checked)
			{
				videoMode="copy";
				showVideoBox(videoEmptyBox);
			}
		}

		private void FourCCCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			FourCCComboBox.Enabled=FourCCCheckBox.Checked;
		}

		/// <summary>
		/// Shows the values of the ffmpeg encoder in its controls.
		/// </summary>
		public void syncFFmpegOptions()
		{
			// Copies the encoder's fields into the controls; integer flags above 0 show as ticked.
			videoFfmpegBitrate.Text=ffmpegEncoder.getBitrate().ToString();
			videoFfmpegVqscale.Value=ffmpegEncoder.vqscale;
			videoFfmpegVqscaleTextBox.Text=ffmpegEncoder.vqscale.ToString();
			// Only the vqscale choice is set here, so when it is off the rate buttons keep their
			// current state.
			if(ffmpegEncoder.useVqScale)
				videoFfmpegUseVqscale.Checked=true;
			videoFfmpegTurbo.Checked=ffmpegEncoder.turbo>0;
			videoFfmpegHqsel.SelectedIndex=ffmpegEncoder.mbd;
			videoFfmpeg4mv.Checked=ffmpegEncoder.v4mv>0;
			videoFfmpegTrell.Checked=ffmpegEncoder.trell>0;
			videoFfmpegQpel.Checked=ffmpegEncoder.qpel>0;
			videoFfmpegMv0.Checked=ffmpegEncoder.mv0>0;
			videoFfmpegAutoaspect.Checked=ffmpegEncoder.autoaspect>0;
			videoFfmpegIl.Checked=ffmpegEncoder.ildct>0;
			videoFfmpegBframesSel.Value=ffmpegEncoder.vmax_b_frames;
			videoFfmpegDia.Value=ffmpegEncoder.dia;
			videoFfmpegQnsSel.Value=ffmpegEncoder.qns;
		}

		private void videoFfmpegCodec_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// A null item, when nothing is selected, is skipped before the cast.
			if(videoFfmpegCodec.SelectedItem!=null)
				ffmpegEncoder.chooseCodec((videoCodecs)videoFfmpegCodec.SelectedItem);
		}

		private void videoFfmpegBitrate_TextChanged(object sender, System.EventArgs e)
		{
			int rate;
			// Text that is not a whole number is ignored, and the encoder keeps its previous
			// bitrate.
			if(int.TryParse(videoFfmpegBitrate.Text, out rate))
				ffmpegEncoder.setBitrate(rate, false);
		}

		private void ffmpegRateModeChanged()
		{
			// Two-pass and vqscale are separate choices, and videoPasses gives a single pass
			// whenever vqscale is on.
			ffmpegTwoPass=videoFfmpeg2Pass.Checked;
			ffmpegEncoder.useVqScale=videoFfmpegUseVqscale.Checked;
			videoFfmpegVqscale.Enabled=videoFfmpegUseVqscale.Checked;
			videoFfmpegVqscaleTextBox.Enabled=videoFfmpegUseVqscale.Checked;
		}

		private void videoFfmpeg2Pass_CheckedChanged(object sender, System.EventArgs e)
		{
			ffmpegRateModeChanged();
		}

		private void videoFfmpegSinglePass_CheckedChanged(object sender, System.EventArgs e)
		{
			ffmpegRateModeChanged();
		}

		private void videoFfmpegUseVqscale_CheckedChanged(object sender, System.EventArgs e)
		{
			ffmpegRateModeChanged();
		}

		private void videoFfmpegVqscale_Scroll(object sender, System.EventArgs e)
		{
			ffmpegEncoder.setVqscale(videoFfmpegVqscale.Value);
		}

		private void videoFfmpegVqscaleTextBox_TextChanged(object sender, System.EventArgs e)
		{
			// Text that is not a whole number leaves the encoder's vqscale as it was.
			int scale;
			if(int.TryParse(videoFfmpegVqscaleTextBox.Text, out scale))
				ffmpegEncoder.setVqscale(scale);
		}

		private void videoFfmpegTurbo_CheckedChanged(object sender, System.EventArgs e)
		{
			ffmpegEncoder.turbo=videoFfmpegTurbo.Checked ? 1 : 0;
		}

		private void videoFfmpegHqsel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index -1, with nothing selected, leaves mbd unchanged.
			if(videoFfmpegHqsel.SelectedIndex>=0)
				ffmpegEncoder.mbd=videoFfmpegHqsel.SelectedIndex;
		}

		private void videoFfmpeg4mv_CheckedChanged(object sender, System.EventArgs e)
		{
			ffmpegEncoder.v4mv=videoFfmpeg4mv.Checked ? 1 : 0;
		}

		private void videoFfmpegTrell_CheckedChanged(object sender, System.EventArgs e)
		{
			ffmpegEncoder.trell=videoFfmpegTrell.Checked ? 1 : 0;
		}

		private void videoFfmpegQpel_CheckedChanged(object sender, System.EventArgs e)
		{
			ffmpegEncoder.qpel=videoFfmpegQpel.Checked ? 1 : 0;
		}

		private void videoFfmpegMv0_CheckedChanged(object sender, System.EventArgs e)
		{
			ffmpegEncoder.mv0=videoFfmpegMv0.Checked ? 1 : 0;
		}

		private void videoFfmpegAutoaspect_CheckedChanged(object sender, System.EventArgs e)
		{
			ffmpegEncoder.autoaspect=videoFfmpegAutoaspect.Checked ? 1 : 0;
		}

		private void videoFfmpegIl_CheckedChanged(object sender, System.EventArgs e)
		{
			// Interlaced DCT and interlaced motion estimation are switched together by the one
			// checkbox.
			ffmpegEncoder.ildct=videoFfmpegIl.Checked ? 1 : 0;
			ffmpegEncoder.ilme=ffmpegEncoder.ildct;
		}

		private void videoFfmpegBframesSel_ValueChanged(object sender, System.EventArgs e)
		{
			ffmpegEncoder.vmax_b_frames=(int)videoFfmpegBframesSel.Value;
		}

		private void videoFfmpegDia_ValueChanged(object sender, System.EventArgs e)
		{
			ffmpegEncoder.dia=(int)videoFfmpegDia.Value;
		}

		private void videoFfmpegQnsSel_ValueChanged(object sender, System.EventArgs e)
		{
			ffmpegEncoder.qns=(int)videoFfmpegQnsSel.Value;
		}

		private void updateXvidOptions()
		{
			xvidTwoPass=videoXvid2pass.Checked;
			// With 1600, trellis, qpel and the second quality entry this gives
			// bitrate=1600:trellis:qpel:vhq=1; vhq is the combo's index.
			xvidOptions="bitrate="+xvidBitrate+(videoXvidTrellis.Checked ? ":trellis" : ":notrellis");
			if(videoXvidGmc.Checked)
				xvidOptions+=":gmc";
			if(videoXvidQpel.Checked)
				xvidOptions+=":qpel";
			if(videoXvidHqsel.SelectedIndex>=0)
				xvidOptions+=":vhq="+videoXvidHqsel.SelectedIndex;
		}

		private void videoXvidBitrate_TextChanged(object sender, System.EventArgs e)
		{
			int rate;
			// The string is rebuilt even when the text is not a number, using the last valid
			// bitrate.
			if(int.TryParse(videoXvidBitrate.Text, out rate))
				xvidBitrate=rate;
			updateXvidOptions();
		}

		private void videoXvid2pass_CheckedChanged(object sender, System.EventArgs e)
		{
			updateXvidOptions();
		}

		private void videoXvidSinglepass_CheckedChanged(object sender, System.EventArgs e)
		{
			updateXvidOptions();
		}

		private void videoXvidTrellis_CheckedChanged(object sender, System.EventArgs e)
		{
			updateXvidOptions();
		}

		private void videoXvidGmc_CheckedChanged(object sender, System.EventArgs e)
		{
			updateXvidOptions();
		}

		private void videoXvidQpel_CheckedChanged(object sender, System.EventArgs e)
		{
			updateXvidOptions();
		}

		private void videoXvidHqsel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			updateXvidOptions();
		}

		private void updateX264Options()
		{
			x264TwoPass=X264TwoPassButton.Checked;
			// With bitrate 1600, keyint 250, frameref 1, bframes 0, subq 5 and the boxes unticked
			// this gives
			// bitrate=1600:keyint=250:frameref=1:bframes=0:subq=5:b_adapt=0:b_pyramid=none:noweight_b.
			x264Options="bitrate="+x264Bitrate+":keyint="+X264KeyintSel.Value+":frameref="+X264FramerefSel.Value
				+":bframes="+X264BframeSel.Value+":subq="+X264subqSel.Value
				+":b_adapt="+(X264B_adapt.Checked ? "1" : "0")
				+":b_pyramid="+(X264B_pyramid.Checked ? "normal" : "none")
				+(X264weight_b.Checked ? ":weight_b" : ":noweight_b");
		}

		private void videoX264Bitrate_TextChanged(object sender, System.EventArgs e)
		{
			int rate;
			if(int.TryParse(videoX264Bitrate.Text, out rate))
				x264Bitrate=rate;
			updateX264Options();
		}

		private void X264TwoPassButton_CheckedChanged(object sender, System.EventArgs e)
		{
			updateX264Options();
		}

		private void radioButton2_CheckedChanged(object sender, System.EventArgs e)
		{
			updateX264Options();
		}

		private void X264KeyintSel_ValueChanged(object sender, System.EventArgs e)
		{
			updateX264Options();
		}

		private void X264FramerefSel_ValueChanged(object sender, System.EventArgs e)
		{
			updateX264Options();
		}

		private void X264BframeSel_ValueChanged(object sender, System.EventArgs e)
		{
			updateX264Options();
		}

		private void X264subqSel_ValueChanged(object sender, System.EventArgs e)
		{
			updateX264Options();
		}

		private void X264B_adapt_CheckedChanged(object sender, System.EventArgs e)
		{
			updateX264Options();
		}

		private void X264B_pyramid_CheckedChanged(object sender, System.EventArgs e)
		{
			updateX264Options();
		}

		private void X264weight_b_CheckedChanged(object sender, System.EventArgs e)
		{
			updateX264Options();
		}

		/// <summary>
		/// Shows the bitrate calculator for the current source; 0 when it was cancelled.
		/// </summary>
		private int showBitrateCalc()
		{
			string length="";
			int audio=0;
			try
			{
				string output=identify(currentSourceArgs());
				length=identifyValue(output, "ID_LENGTH");
				// Audio counts only when a stream is checked, since otherwise encodeArgs writes
				// -nosound.
				if(checkedAudioStream()>=0)
				{
					// mp3 and lavc take the typed bitrate, and a failed TryParse leaves 0. copy
					// takes the source's bitrate in bit/s, so 192000 becomes 192 kbit/s. Vorbis
					// and the extract modes count as 0.
					if(soundMode=="mp3")
						int.TryParse(lameBitrate.Text, out audio);
					else if(soundMode=="lavc")
						int.TryParse(soundFfmpegBitrate.Text, out audio);
					else if(soundMode=="copy" && int.TryParse(identifyValue(output, "ID_AUDIO_BITRATE"), out audio))
						audio/=1000;
				}
			}
			catch(ApplicationException)
			{
				// no source chosen yet, or MPlayer not found: the length is typed in
			}
			BitrateCalcForm calc=new BitrateCalcForm(length, audio);
			// Cancel gives 0, and every caller ignores a rate that is not above 0.
			int rate=(calc.ShowDialog(this)==DialogResult.OK) ? calc.videoBitrate : 0;
			calc.Dispose();
			return rate;
		}

		private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// lavc gets the rate straight from the encoder's setter; xvid and x264 get it through
			// their bitrate boxes, the same text that their TextChanged handlers parse.
			int rate=showBitrateCalc();
			if(rate>0)
				ffmpegEncoder.setBitrate(rate, true);
		}

		private void linkLabel3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			int rate=showBitrateCalc();
			if(rate>0)
				videoXvidBitrate.Text=rate.ToString();
		}

		private void linkLabel4_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			int rate=showBitrateCalc();
			if(rate>0)
				videoX264Bitrate.Text=rate.ToString();
		}

		#endregion

		#region Video filters

		private static int number(TextBox box, string what)
		{
			int value;
			// The message names the field, e.g. "The crop width is no number.", and callers show
			// it through their ApplicationException handlers.
			if(!int.TryParse(box.Text, out value))
				throw new ApplicationException("The "+what+" is no number.");
			return value;
		}

		private int alignStep()
		{
			// Unticked, the step is 1, so align only rounds to a whole number.
			return vfAlignCheck.Checked ? int.Parse(vfAlignChooser.Text) : 1;
		}

		private int align(double value)
		{
			int step=alignStep();
			// Rounds to the nearest multiple of the step, but never below one step: with step 16,
			// 714.7 gives 45*16=720, and 3 gives 16 instead of 0. Math.Round rounds halves to
			// even, so 360 with step 16 gives 22.5, rounded to 22, which is 352.
			return step*Math.Max(1, (int)Math.Round(value/step));
		}

		/// <summary>
		/// The -vf part of a command for the ticked filters: crop, de-interlace, scale.
		/// </summary>
		private string filterArgs()
		{
			// Filters are joined in the order crop, de-interlace, scale, and MPlayer applies a -vf
			// chain left to right, so the scale sees the cropped picture. Crop 704:576:8:0 with
			// scale 640:480 gives " -vf crop=704:576:8:0,scale=640:480".
			ArrayList filters=new ArrayList();
			if(cropCheckBox.Checked)
				filters.Add("crop="+number(cropWidth, "crop width")+":"+number(cropHeight, "crop height")+":"
					+number(cropLeft, "left margin")+":"+number(cropTop, "top margin"));
			if(deintCheckBox.Checked)
			{
				if(vfDeintChooser.SelectedIndex<0)
					throw new ApplicationException("Choose a de-interlace method.");
				// The combo's index picks the filter from this array by position.
				filters.Add(new string[] {"pp=lb", "filmdint", "field"}[vfDeintChooser.SelectedIndex]);
			}
			if(scaleCheckBox.Checked)
				filters.Add("scale="+number(scaleWidth, "scale width")+":"+number(scaleHeight, "scale height"));
			// An empty string lets callers append the result without a check; the leading space in
			// the other case does the same.
			if(filters.Count==0)
				return "";
			return " -vf "+String.Join(",", (string[])filters.ToArray(typeof(string)));
		}

		/// <summary>
		/// The source's size, after the crop when cropping, and its picture aspect.
		/// </summary>
		private double pictureSize(out int width, out int height)
		{
			string output=identify(currentSourceArgs());
			width=int.Parse(identifyValue(output, "ID_VIDEO_WIDTH"));
			height=int.Parse(identifyValue(output, "ID_VIDEO_HEIGHT"));
			double aspect;
			if(!double.TryParse(identifyValue(output, "ID_VIDEO_ASPECT"), NumberStyles.Float, CultureInfo.InvariantCulture, out aspect) || aspect<=0)
				aspect=(double)width/height;
			if(cropCheckBox.Checked)
			{
				// the crop keeps the pixel shape of the source
				double pixelAspect=aspect*height/width;
				width=number(cropWidth, "crop width");
				height=number(cropHeight, "crop height");
				aspect=pixelAspect*width/height;
			}
			return aspect;
		}

		private void fitHeight()
		{
			int width, height;
			double aspect=pictureSize(out width, out height);
			// Width over aspect, aligned: width 640 at aspect 1.7778 gives 360, which stays 360
			// with step 8.
			scaleHeight.Text=align(number(scaleWidth, "scale width")/aspect).ToString();
		}

		private void vfDetectBordersBt_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Decodes 100 frames without sound or video output, which takes a while on the UI
				// thread; the last crop= line MPlayer prints is taken.
				string output=runForOutput(mplayerExe, currentSourceArgs()+" -vf cropdetect -nosound -vo null -frames 100 -benchmark");
				MatchCollection found=Regex.Matches(output, @"crop=(\d+):(\d+):(\d+):(\d+)");
				if(found.Count==0)
					throw new ApplicationException("MPlayer found no borders.");
				Match crop=found[found.Count-1];
				cropWidth.Text=crop.Groups[1].Value;
				cropHeight.Text=crop.Groups[2].Value;
				cropLeft.Text=crop.Groups[3].Value;
				cropTop.Text=crop.Groups[4].Value;
			}
			catch(ApplicationException ex)
			{
				showError(ex.Message);
			}
		}

		private void changeBy(TextBox box, string what, int sign)
		{
			try
			{
				// Steps by the align step without realigning, so a width of 705 with step 16
				// becomes 721.
				box.Text=(number(box, what)+sign*alignStep()).ToString();
			}
			catch(ApplicationException ex)
			{
				showError(ex.Message);
			}
		}

		private void vfCropIncWidth_Click(object sender, System.EventArgs e)
		{
			changeBy(cropWidth, "crop width", 1);
		}

		private void vfCropDecWidth_Click(object sender, System.EventArgs e)
		{
			changeBy(cropWidth, "crop width", -1);
		}

		private void vfCropIncHeight_Click(object sender, System.EventArgs e)
		{
			changeBy(cropHeight, "crop height", 1);
		}

		private void vfCropDecHeight_Click(object sender, System.EventArgs e)
		{
			changeBy(cropHeight, "crop height", -1);
		}

		private void vfGetScale_Click(object sender, System.EventArgs e)
		{
			try
			{
				int width, height;
				pictureSize(out width, out height);
				// Both sizes are aligned separately, so the aspect can shift by up to half a step
				// each way.
				scaleWidth.Text=align(width).ToString();
				scaleHeight.Text=align(height).ToString();
			}
			catch(ApplicationException ex)
			{
				showError(ex.Message);
			}
			catch(FormatException)
			{
				showError("MPlayer found no video in the source.");
			}
		}

		private void vfAutoHeight_Click(object sender, System.EventArgs e)
		{
			scaleBy(0);
		}

		private void scaleBy(int sign)
		{
			try
			{
				// Sign 0 only fits the height to the current width; 1 or -1 first moves the width
				// by one align step.
				if(sign!=0)
					scaleWidth.Text=(number(scaleWidth, "scale width")+sign*alignStep()).ToString();
				fitHeight();
			}
			catch(ApplicationException ex)
			{
				showError(ex.Message);
			}
			catch(FormatException)
			{
				showError("MPlayer found no video in the source.");
			}
		}

		private void vfScaleGrow_Click(object sender, System.EventArgs e)
		{
			scaleBy(1);
		}

		private void vfScaleShrink_Click(object sender, System.EventArgs e)
		{
			scaleBy(-1);
		}

		private void vfAlignCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			vfAlignChooser.Enabled=vfAlignCheck.Checked;
		}

		private void vfPreviewButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The preview plays the source with the same -vf chain the encode would use.
				playPreview(currentSourceArgs()+filterArgs());
			}
			catch(ApplicationException ex)
			{
				showError(ex.Message);
			}
		}

		#endregion

		#region Encode and Export Script

		private int[] videoPasses()
		{
			// Copy and any video mode that is not named below give a single pass. A single pass is
			// {0}, which encodeArgs and the encoder take as "add no pass option"; two passes are
			// {1, 2}.
			bool twoPass=false;
			if(videoMode=="lavc")
				twoPass=ffmpegTwoPass && !ffmpegEncoder.useVqScale;
			else if(videoMode=="xvid")
				twoPass=xvidTwoPass;
			else if(videoMode=="x264")
				twoPass=x264TwoPass;
			return twoPass ? new int[] {1, 2} : new int[] {0};
		}

		/// <summary>
		/// The MEncoder arguments for one pass of one source.
		/// </summary>
		private string encodeArgs(string source, string target, int pass)
		{
			// With no checked stream, -nosound is used and soundError is ignored.
			string sound="-nosound";
			string video;
			int aid=checkedAudioStream();
			// For xvid pass 1 with stream 128 and mp3 at 128 this gives "in.vob" -o "out.avi" -of
			// avi -aid 128 -oac mp3lame -lameopts cbr:br=128 -ovc xvid -xvidencopts
			// bitrate=1600:trellis:pass=1.
			if(videoMode=="xvid")
				video="-ovc xvid -xvidencopts "+xvidOptions+(pass>0 ? ":pass="+pass : "");
			else if(videoMode=="x264")
				video="-ovc x264 -x264encopts "+x264Options+(pass>0 ? ":pass="+pass : "");
			else if(videoMode=="copy")
				video="-ovc copy";
			else
				video=ffmpegEncoder.getEncodingString(pass);
			if(aid>=0)
			{
				if(soundError!=null)
					throw new ApplicationException(soundError);
				sound="-aid "+aid+" "+soundOptions;
				if(lavcAudioOptions!="")
				{
					// lavc video and lavc audio share one -lavcopts
					if(videoMode=="lavc")
						video+=":"+lavcAudioOptions;
					else
						sound+=" -lavcopts "+lavcAudioOptions;
				}
			}
			// filterArgs can throw an ApplicationException here, so a bad crop or scale value
			// stops the whole job before it starts.
			string args=source+" -o "+quote(target)+" -of "+outputFormat+" "+sound+" "+video+filterArgs();
			if(FourCCCheckBox.Checked)
				args+=" -ffourcc "+FourCCComboBox.Text;
			return args;
		}

		/// <summary>
		/// In an extract mode the source gives one MPlayer step and no encoding. Otherwise each
		/// pass becomes a step writing the same target, described like "clip.mpg: pass 1 of 2".
		/// </summary>
		private void addSourceSteps(ArrayList steps, string source, string target, string name)
		{
			if(extractingSound())
			{
				addExtractSteps(steps, source, target, name);
				return;
			}
			int[] passes=videoPasses();
			for(int i=0; i<passes.Length; i++)
			{
				steps.Add(new string[] {mencoderExe, encodeArgs(source, target, passes[i]),
					name+": pass "+(i+1)+" of "+passes.Length, target});
			}
		}

		/// <summary>
		/// Every command of the job as it stands in the tabs: {program, arguments, what it does,
		/// the file it writes}.
		/// </summary>
		private ArrayList buildJob()
		{
			ArrayList steps=new ArrayList();
			bool extracting=extractingSound();
			if(dirSourceButton.Checked)
			{
				string[] files=sourceFolderFiles();
				if(mfTargetBox.Text=="")
					throw new ApplicationException("Choose a target folder.");
				foreach(string file in files)
				{
					string name=Path.GetFileNameWithoutExtension(file)+(extracting ? extractSuffix : mfSuffixBox.Text);
					addSourceSteps(steps, quote(file), Path.Combine(mfTargetBox.Text, name), Path.GetFileName(file));
				}
			}
			else
			{
				string source=currentSourceArgs();
				// Extraction from a single source writes to the PCM/raw target box, not to the
				// target of the chosen source type.
				string target=extracting ? extractTarget : currentTarget();
				addSourceSteps(steps, source, target, Path.GetFileName(target));
			}
			return steps;
		}

		private string shutdownArgs()
		{
			// A backslash separator marks Windows and gives "-s"; elsewhere "-h now" is passed to
			// shutdown.
			return Path.DirectorySeparatorChar=='\\' ? "-s" : "-h now";
		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			try
			{
				startJob(buildJob());
			}
			catch(ApplicationException ex)
			{
				// Errors go to the status label here, not to a message box.
				encodeStatusLabel.Text=ex.Message;
			}
		}

		private void button5_Click(object sender, System.EventArgs e)
		{
			try
			{
				// buildJob either throws or returns at least one step, so the last step below
				// exists.
				ArrayList steps=buildJob();
				string last=((string[])steps[steps.Count-1])[3];
				// The script goes to the target folder, or next to the last output file, as
				// encode.bat on Windows and encode.sh elsewhere.
				string folder=dirSourceButton.Checked ? mfTargetBox.Text : Path.GetDirectoryName(Path.GetFullPath(last));
				string script=Path.Combine(folder, Path.DirectorySeparatorChar=='\\' ? "encode.bat" : "encode.sh");
				ArrayList lines=new ArrayList();
				foreach(string[] step in steps)
				{
					// Each line is the quoted program followed by the arguments exactly as the job
					// thread would pass them.
					lines.Add(quote(step[0])+" "+step[1]);
				}
				if(DoShutdownThisJobBox.Checked)
					lines.Add("shutdown "+shutdownArgs());
				File.WriteAllLines(script, (string[])lines.ToArray(typeof(string)));
				ScriptOutputLabel.Text="Script written to "+script;
			}
			catch(ApplicationException ex)
			{
				ScriptOutputLabel.Text=ex.Message;
			}
		}

		private void startJob(ArrayList steps)
		{
			// Only one job runs at a time; a second request is refused with a message and nothing
			// queues.
			if(jobThread!=null && jobThread.IsAlive)
			{
				encodeStatusLabel.Text="A job is running already.";
				return;
			}
			runningJob=steps;
			shutdownAfterJob=DoShutdownThisJobBox.Checked;
			// Any priority text other than LOW or HIGH gives Normal.
			jobPriority=ProcessPriorityClass.Normal;
			if(MEncoderThisJobPriority.Text=="LOW")
				jobPriority=ProcessPriorityClass.BelowNormal;
			else if(MEncoderThisJobPriority.Text=="HIGH")
				jobPriority=ProcessPriorityClass.High;
			showStatus("Job started", "", 0, 0);
			jobThread=new System.Threading.Thread(new ThreadStart(this.JobThreadFunc));
			jobThread.IsBackground=true;
			jobThread.Start();
		}

		/// <summary>
		/// Shows the job's state from any thread; a bar value below 0 leaves that bar alone.
		/// </summary>
		private void showStatus(string status, string detail, int total, int pass)
		{
			// The values are captured in the delegate, so the job thread can go on at once. Bars
			// are capped at 100, and a value below 0 leaves that bar alone.
			MethodInvoker show=delegate()
			{
				encodeStatusLabel.Text=status;
				label18.Text=detail;
				if(total>=0)
					totalProgressBar.Value=Math.Min(total, 100);
				if(pass>=0)
					progressBar1.Value=Math.Min(pass, 100);
			};
			// BeginInvoke queues the update on the UI thread without waiting for it.
			if(InvokeRequired)
				BeginInvoke(show);
			else
				show();
		}

		/// <summary>
		/// Runs the steps in order and stops at the first one that cannot start, fails or writes no
		/// file, so the later steps do not run. Overall progress counts each step equally: step 2
		/// of 4 at 50% gives (1*100+50)/4=37.
		/// </summary>
		private void JobThreadFunc()
		{
			ArrayList steps=runningJob;
			Regex percent=new Regex(@"\(\s*(\d+)%\)");
			for(int i=0; i<steps.Count; i++)
			{
				string[] step=(string[])steps[i];
				string status="Step "+(i+1)+" of "+steps.Count+": "+step[2];
				showStatus(status, "", i*100/steps.Count, 0);
				Process proc=newProcess(step[0], step[1]);
				try
				{
					proc.Start();
				}
				catch(Win32Exception ex)
				{
					showStatus("Job failed: could not start "+step[0]+": "+ex.Message, "", -1, -1);
					return;
				}
				try
				{
					// The priority is set after the start, since a process gets its priority class
					// only once it is running.
					proc.PriorityClass=jobPriority;
				}
				catch(Exception)
				{
					// the process has ended already, or the system refuses that priority
				}
				// progress lines end with '\r'; a match may be split between two reads
				char[] buffer=new char[4096];
				string text="";
				int read;
				while((read=proc.StandardOutput.Read(buffer, 0, buffer.Length))>0)
				{
					// Keeping the last 16 characters of the previous text lets a "( 42%)" split
					// across two reads still match in the joined text.
					text=text.Substring(Math.Max(0, text.Length-16))+new string(buffer, 0, read);
					MatchCollection found=percent.Matches(text);
					if(found.Count>0)
					{
						// The last match in the text is the latest progress figure.
						int pass=int.Parse(found[found.Count-1].Groups[1].Value);
						showStatus(status, pass+"% of this step", (i*100+pass)/steps.Count, pass);
					}
				}
				proc.WaitForExit();
				// MEncoder may end with 0 when an option fails, so the written file is checked too
				if(proc.ExitCode!=0 || !File.Exists(step[3]))
				{
					// The full command goes into the detail line so it can be run by hand.
					showStatus("Job failed: "+step[2]+" (exit code "+proc.ExitCode+")", step[0]+" "+step[1], -1, -1);
					return;
				}
			}
			showStatus("Job finished", "", 100, 100);
			if(shutdownAfterJob)
			{
				// Shutdown runs only after every step has succeeded, since each failure returns
				// above.
				Process.Start("shutdown", shutdownArgs()).WaitForExit();
			}
		}

		#endregion
	}
}
