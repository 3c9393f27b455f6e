/*
 * Builds the five-tab encoder window, setting control defaults and attaching event handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace MeWiG
{
	public partial class Form1 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Layout stays suspended until every control is configured, then resumes once.
        /// </summary>
        private void InitializeComponent() {

            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
            this.FilesTab = new System.Windows.Forms.TabPage();
            this.sourceTypeBox = new System.Windows.Forms.GroupBox();
            this.singleFileSourceButton = new System.Windows.Forms.RadioButton();
            this.dvdSourceButton = new System.Windows.Forms.RadioButton();
            this.dirSourceButton = new System.Windows.Forms.RadioButton();
            this.dvdFilesSourceButton = new System.Windows.Forms.RadioButton();
            this.FileOutputFormatBox = new System.Windows.Forms.GroupBox();
            this.FormatMpegButton = new System.Windows.Forms.RadioButton();
            this.FormatOggButton = new System.Windows.Forms.RadioButton();
            this.FormatAviButton = new System.Windows.Forms.RadioButton();
            this.FilesTabNext = new System.Windows.Forms.Button();
            this.dvdFileBox = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.LocalDvdSelectChaptersTextBox = new System.Windows.Forms.TextBox();
            this.LocalDvdSelectChaptersCheckBox = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.button15 = new System.Windows.Forms.Button();
            this.dvdFolderSource = new System.Windows.Forms.TextBox();
            this.dvdFolderTitle = new System.Windows.Forms.NumericUpDown();
            this.dvdFolderAdvancedButton = new System.Windows.Forms.LinkLabel();
            this.dvdFolderPostview = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.button11 = new System.Windows.Forms.Button();
            this.dvdFolderTarget = new System.Windows.Forms.TextBox();
            this.dvdFolderPreview = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.dirSourceBox = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.mfSuffixBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.button12 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.mfTargetBox = new System.Windows.Forms.TextBox();
            this.mfSourceBox = new System.Windows.Forms.TextBox();
            this.singleSourceBox = new System.Windows.Forms.GroupBox();
            this.button9 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.targetPath = new System.Windows.Forms.TextBox();
            this.sourcePath = new System.Windows.Forms.TextBox();
            this.dvdSourceBox = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.DvdChaptersTextBox = new System.Windows.Forms.TextBox();
            this.DvdChaptersCheckBox = new System.Windows.Forms.CheckBox();
            this.dvdTitleBox = new System.Windows.Forms.NumericUpDown();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.button8 = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.dvdTargetButton = new System.Windows.Forms.Button();
            this.dvdTargetBox = new System.Windows.Forms.TextBox();
            this.dvdPlayButton = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.SoundTab = new System.Windows.Forms.TabPage();
            this.soundStreamPreview = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.soundSelectAudioListBox = new System.Windows.Forms.CheckedListBox();
            this.SoundEncBox = new System.Windows.Forms.GroupBox();
            this.soundExtractRawButton = new System.Windows.Forms.RadioButton();
            this.soundPcmButton = new System.Windows.Forms.RadioButton();
            this.soundFfmpegButton = new System.Windows.Forms.RadioButton();
            this.copySoundButton = new System.Windows.Forms.RadioButton();
            this.mp3SoundButton = new System.Windows.Forms.RadioButton();
            this.soundVorbisButton = new System.Windows.Forms.RadioButton();
            this.soundGeneralBox = new System.Windows.Forms.GroupBox();
            this.lameResampleBox = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lameHzBox = new System.Windows.Forms.TextBox();
            this.soundVolumeButton = new System.Windows.Forms.CheckBox();
            this.soundVolume = new System.Windows.Forms.TextBox();
            this.SoundTabNext = new System.Windows.Forms.Button();
            this.soundPcmBox = new System.Windows.Forms.GroupBox();
            this.button10 = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.soundPcmTargetChooser = new System.Windows.Forms.Button();
            this.soundPcmTarget = new System.Windows.Forms.TextBox();
            this.soundFfmpegBox = new System.Windows.Forms.GroupBox();
            this.soundFfmpegCodec = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.soundFfmpegBitrate = new System.Windows.Forms.TextBox();
            this.soundVorbisBox = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.SoundVorbisQualilty = new System.Windows.Forms.TextBox();
            this.soundEmptyBox = new System.Windows.Forms.GroupBox();
            this.lameBox = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lameBitrate = new System.Windows.Forms.TextBox();
            this.soundDirExtract = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.soundDirExtractTarget = new System.Windows.Forms.TextBox();
            this.FiltersTab = new System.Windows.Forms.TabPage();
            this.vfDeintChooser = new System.Windows.Forms.ComboBox();
            this.deintCheckBox = new System.Windows.Forms.CheckBox();
            this.VfNext = new System.Windows.Forms.Button();
            this.vfPreviewButton = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.vfAlignChooser = new System.Windows.Forms.DomainUpDown();
            this.vfScaleShrink = new System.Windows.Forms.Button();
            this.vfScaleGrow = new System.Windows.Forms.Button();
            this.vfGetScale = new System.Windows.Forms.Button();
            this.vfAutoHeight = new System.Windows.Forms.Button();
            this.vfAlignCheck = new System.Windows.Forms.CheckBox();
            this.scaleCheckBox = new System.Windows.Forms.CheckBox();
            this.scaleHeight = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.scaleWidth = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.vfCropDecHeight = new System.Windows.Forms.Button();
            this.vfCropIncHeight = new System.Windows.Forms.Button();
            this.vfCropDecWidth = new System.Windows.Forms.Button();
            this.vfCropIncWidth = new System.Windows.Forms.Button();
            this.vfDetectBordersBt = new System.Windows.Forms.Button();
            this.cropCheckBox = new System.Windows.Forms.CheckBox();
            this.cropTop = new System.Windows.Forms.TextBox();
            this.labelCropTop = new System.Windows.Forms.Label();
            this.cropHeight = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cropLeft = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cropWidth = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.EncodingTab = new System.Windows.Forms.TabPage();
            this.videoEncBox = new System.Windows.Forms.GroupBox();
            this.videoUseX264 = new System.Windows.Forms.RadioButton();
            this.videoUseXvid = new System.Windows.Forms.RadioButton();
            this.videoCopySource = new System.Windows.Forms.RadioButton();
            this.videoUseLavc = new System.Windows.Forms.RadioButton();
            this.button6 = new System.Windows.Forms.Button();
            this.libavBox = new System.Windows.Forms.GroupBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.ffmpegBasicPage = new System.Windows.Forms.TabPage();
            this.label36 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.videoFfmpegVqscaleTextBox = new System.Windows.Forms.TextBox();
            this.videoFfmpegUseVqscale = new System.Windows.Forms.RadioButton();
            this.videoFfmpegVqscale = new System.Windows.Forms.TrackBar();
            this.videoFfmpegTurbo = new System.Windows.Forms.CheckBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.label13 = new System.Windows.Forms.Label();
            this.videoFfmpegCodec = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.videoFfmpegBitrate = new System.Windows.Forms.TextBox();
            this.videoFfmpeg2Pass = new System.Windows.Forms.RadioButton();
            this.videoFfmpegSinglePass = new System.Windows.Forms.RadioButton();
            this.ffmpegAdvPage = new System.Windows.Forms.TabPage();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.videoFfmpegDia = new System.Windows.Forms.NumericUpDown();
            this.videoFfmpegQnsSel = new System.Windows.Forms.NumericUpDown();
            this.videoFfmpegMv0 = new System.Windows.Forms.CheckBox();
            this.videoFfmpegAutoaspect = new System.Windows.Forms.CheckBox();
            this.label37 = new System.Windows.Forms.Label();
            this.videoFfmpegBframesSel = new System.Windows.Forms.NumericUpDown();
            this.videoFfmpegIl = new System.Windows.Forms.CheckBox();
            this.label28 = new System.Windows.Forms.Label();
            this.videoFfmpegHqsel = new System.Windows.Forms.ComboBox();
            this.videoFfmpegQpel = new System.Windows.Forms.CheckBox();
            this.videoFfmpegTrell = new System.Windows.Forms.CheckBox();
            this.videoFfmpeg4mv = new System.Windows.Forms.CheckBox();
            this.videoXvidBox = new System.Windows.Forms.GroupBox();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.XvidBasicTab = new System.Windows.Forms.TabPage();
            this.videoXvidTrellis = new System.Windows.Forms.CheckBox();
            this.videoXvid2pass = new System.Windows.Forms.RadioButton();
            this.videoXvidSinglepass = new System.Windows.Forms.RadioButton();
            this.label29 = new System.Windows.Forms.Label();
            this.videoXvidBitrate = new System.Windows.Forms.TextBox();
            this.videoXvidGmc = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.videoXvidHqsel = new System.Windows.Forms.ComboBox();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.videoXvidQpel = new System.Windows.Forms.CheckBox();
            this.videoEmptyBox = new System.Windows.Forms.GroupBox();
            this.x264Box = new System.Windows.Forms.GroupBox();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.X264BasicTab = new System.Windows.Forms.TabPage();
            this.X264CalcLabel = new System.Windows.Forms.LinkLabel();
            this.X264TwoPassButton = new System.Windows.Forms.RadioButton();
            this.X264SinglePassButton = new System.Windows.Forms.RadioButton();
            this.label35 = new System.Windows.Forms.Label();
            this.videoX264Bitrate = new System.Windows.Forms.TextBox();
            this.X264AdvTab = new System.Windows.Forms.TabPage();
            this.label43 = new System.Windows.Forms.Label();
            this.X264subqSel = new System.Windows.Forms.NumericUpDown();
            this.X264weight_b = new System.Windows.Forms.CheckBox();
            this.X264B_pyramid = new System.Windows.Forms.CheckBox();
            this.X264B_adapt = new System.Windows.Forms.CheckBox();
            this.label42 = new System.Windows.Forms.Label();
            this.X264BframeSel = new System.Windows.Forms.NumericUpDown();
            this.label41 = new System.Windows.Forms.Label();
            this.X264FramerefSel = new System.Windows.Forms.NumericUpDown();
            this.label40 = new System.Windows.Forms.Label();
            this.X264KeyintSel = new System.Windows.Forms.NumericUpDown();
            this.FourCCGroupBox = new System.Windows.Forms.GroupBox();
            this.FourCCComboBox = new System.Windows.Forms.ComboBox();
            this.FourCCCheckBox = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.EncodeTab = new System.Windows.Forms.TabPage();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label18 = new System.Windows.Forms.Label();
            this.totalProgressBar = new System.Windows.Forms.ProgressBar();
            this.encodeStatusLabel = new System.Windows.Forms.Label();
            this.SystemBox = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.SystemSplitLabel = new System.Windows.Forms.Label();
            this.SystemSplitChooser = new System.Windows.Forms.ComboBox();
            this.MEncoderThisJobPriority = new System.Windows.Forms.ComboBox();
            this.DoShutdownThisJobBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ScriptOutputLabel = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.sourceFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.externalSoundFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.targetFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.mfSourceDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.mfTargetDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.dvdTargetFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.dvdFolderDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.dvdFolderTargetDialog = new System.Windows.Forms.SaveFileDialog();
            this.soundPcmTargetDialog = new System.Windows.Forms.SaveFileDialog();
            this.FilesTab.SuspendLayout();
            this.sourceTypeBox.SuspendLayout();
            this.FileOutputFormatBox.SuspendLayout();
            this.dvdFileBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvdFolderTitle)).BeginInit();
            this.dirSourceBox.SuspendLayout();
            this.singleSourceBox.SuspendLayout();
            this.dvdSourceBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvdTitleBox)).BeginInit();
            this.SoundTab.SuspendLayout();
            this.SoundEncBox.SuspendLayout();
            this.soundGeneralBox.SuspendLayout();
            this.soundPcmBox.SuspendLayout();
            this.soundFfmpegBox.SuspendLayout();
            this.soundVorbisBox.SuspendLayout();
            this.lameBox.SuspendLayout();
            this.soundDirExtract.SuspendLayout();
            this.FiltersTab.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.EncodingTab.SuspendLayout();
            this.videoEncBox.SuspendLayout();
            this.libavBox.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.ffmpegBasicPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.videoFfmpegVqscale)).BeginInit();
            this.ffmpegAdvPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.videoFfmpegDia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.videoFfmpegQnsSel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.videoFfmpegBframesSel)).BeginInit();
            this.videoXvidBox.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.XvidBasicTab.SuspendLayout();
            this.x264Box.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.X264BasicTab.SuspendLayout();
            this.X264AdvTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.X264subqSel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.X264BframeSel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.X264FramerefSel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.X264KeyintSel)).BeginInit();
            this.FourCCGroupBox.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.EncodeTab.SuspendLayout();
            this.SystemBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // FilesTab
            // 
            this.FilesTab.Controls.Add(this.sourceTypeBox);
            this.FilesTab.Controls.Add(this.FileOutputFormatBox);
            this.FilesTab.Controls.Add(this.FilesTabNext);
            this.FilesTab.Controls.Add(this.dvdFileBox);
            this.FilesTab.Controls.Add(this.dirSourceBox);
            this.FilesTab.Controls.Add(this.singleSourceBox);
            this.FilesTab.Controls.Add(this.dvdSourceBox);
            this.FilesTab.Location = new System.Drawing.Point(4, 22);
            this.FilesTab.Name = "FilesTab";
            this.FilesTab.Size = new System.Drawing.Size(624, 446);
            this.FilesTab.TabIndex = 0;
            this.FilesTab.Text = "Files";
            // 
            // sourceTypeBox
            // 
            this.sourceTypeBox.Controls.Add(this.singleFileSourceButton);
            this.sourceTypeBox.Controls.Add(this.dvdSourceButton);
            this.sourceTypeBox.Controls.Add(this.dirSourceButton);
            this.sourceTypeBox.Controls.Add(this.dvdFilesSourceButton);
            this.sourceTypeBox.Location = new System.Drawing.Point(8, 8);
            this.sourceTypeBox.Name = "sourceTypeBox";
            this.sourceTypeBox.Size = new System.Drawing.Size(136, 184);
            this.sourceTypeBox.TabIndex = 22;
            this.sourceTypeBox.TabStop = false;
            this.sourceTypeBox.Text = "Type of Source";
            // 
            // singleFileSourceButton
            // 
            this.singleFileSourceButton.Checked = true;
            this.singleFileSourceButton.Location = new System.Drawing.Point(16, 16);
            this.singleFileSourceButton.Name = "singleFileSourceButton";
            this.singleFileSourceButton.Size = new System.Drawing.Size(112, 24);
            this.singleFileSourceButton.TabIndex = 20;
            this.singleFileSourceButton.TabStop = true;
            this.singleFileSourceButton.Text = "Single File / URL";
            this.singleFileSourceButton.CheckedChanged += new System.EventHandler(this.singleFileButton_CheckedChanged);
            // 
            // dvdSourceButton
            // 
            this.dvdSourceButton.Location = new System.Drawing.Point(16, 76);
            this.dvdSourceButton.Name = "dvdSourceButton";
            this.dvdSourceButton.Size = new System.Drawing.Size(104, 32);
            this.dvdSourceButton.TabIndex = 14;
            this.dvdSourceButton.Text = "DVD (disc)";
            this.dvdSourceButton.CheckedChanged += new System.EventHandler(this.dvdSourceButton_CheckedChanged);
            // 
            // dirSourceButton
            // 
            this.dirSourceButton.Location = new System.Drawing.Point(16, 42);
            this.dirSourceButton.Name = "dirSourceButton";
            this.dirSourceButton.Size = new System.Drawing.Size(96, 32);
            this.dirSourceButton.TabIndex = 13;
            this.dirSourceButton.Text = "Directory (multiple files)";
            this.dirSourceButton.CheckedChanged += new System.EventHandler(this.dirSourceButton_CheckedChanged);
            // 
            // dvdFilesSourceButton
            // 
            this.dvdFilesSourceButton.Location = new System.Drawing.Point(16, 110);
            this.dvdFilesSourceButton.Name = "dvdFilesSourceButton";
            this.dvdFilesSourceButton.TabIndex = 19;
            this.dvdFilesSourceButton.Text = "DVD (local files)";
            this.dvdFilesSourceButton.CheckedChanged += new System.EventHandler(this.dvdFilesSourceButton_CheckedChanged);
            // 
            // FileOutputFormatBox
            // 
            this.FileOutputFormatBox.Controls.Add(this.FormatMpegButton);
            this.FileOutputFormatBox.Controls.Add(this.FormatOggButton);
            this.FileOutputFormatBox.Controls.Add(this.FormatAviButton);
            this.FileOutputFormatBox.Location = new System.Drawing.Point(8, 192);
            this.FileOutputFormatBox.Name = "FileOutputFormatBox";
            this.FileOutputFormatBox.Size = new System.Drawing.Size(136, 208);
            this.FileOutputFormatBox.TabIndex = 21;
            this.FileOutputFormatBox.TabStop = false;
            this.FileOutputFormatBox.Text = "Output Format";
            // 
            // FormatMpegButton
            // 
            this.FormatMpegButton.Location = new System.Drawing.Point(16, 88);
            this.FormatMpegButton.Name = "FormatMpegButton";
            this.FormatMpegButton.Size = new System.Drawing.Size(104, 32);
            this.FormatMpegButton.TabIndex = 3;
            this.FormatMpegButton.Text = "Mpeg";
            this.FormatMpegButton.Visible = false;
            this.FormatMpegButton.CheckedChanged += new System.EventHandler(this.FormatMpegButton_CheckedChanged);
            // 
            // FormatOggButton
            // 
            this.FormatOggButton.Enabled = false;
            this.FormatOggButton.Location = new System.Drawing.Point(16, 56);
            this.FormatOggButton.Name = "FormatOggButton";
            this.FormatOggButton.Size = new System.Drawing.Size(104, 32);
            this.FormatOggButton.TabIndex = 2;
            this.FormatOggButton.Text = "Ogm (Ogg)";
            this.FormatOggButton.CheckedChanged += new System.EventHandler(this.FormatOggButton_CheckedChanged);
            // 
            // FormatAviButton
            // 
            this.FormatAviButton.Checked = true;
            this.FormatAviButton.Location = new System.Drawing.Point(16, 24);
            this.FormatAviButton.Name = "FormatAviButton";
            this.FormatAviButton.Size = new System.Drawing.Size(104, 32);
            this.FormatAviButton.TabIndex = 0;
            this.FormatAviButton.TabStop = true;
            this.FormatAviButton.Text = "Avi (OpenDML)";
            this.FormatAviButton.CheckedChanged += new System.EventHandler(this.FormatAviButton_CheckedChanged);
            // 
            // FilesTabNext
            // 
            this.FilesTabNext.Location = new System.Drawing.Point(536, 408);
            this.FilesTabNext.Name = "FilesTabNext";
            this.FilesTabNext.TabIndex = 18;
            this.FilesTabNext.Text = "Next >";
            this.FilesTabNext.Click += new System.EventHandler(this.FilesTabNext_Click);
            // 
            // dvdFileBox
            // 
            this.dvdFileBox.Controls.Add(this.label45);
            this.dvdFileBox.Controls.Add(this.LocalDvdSelectChaptersTextBox);
            this.dvdFileBox.Controls.Add(this.LocalDvdSelectChaptersCheckBox);
            this.dvdFileBox.Controls.Add(this.label21);
            this.dvdFileBox.Controls.Add(this.button15);
            this.dvdFileBox.Controls.Add(this.dvdFolderSource);
            this.dvdFileBox.Controls.Add(this.dvdFolderTitle);
            this.dvdFileBox.Controls.Add(this.dvdFolderAdvancedButton);
            this.dvdFileBox.Controls.Add(this.dvdFolderPostview);
            this.dvdFileBox.Controls.Add(this.label19);
            this.dvdFileBox.Controls.Add(this.button11);
            this.dvdFileBox.Controls.Add(this.dvdFolderTarget);
            this.dvdFileBox.Controls.Add(this.dvdFolderPreview);
            this.dvdFileBox.Controls.Add(this.label20);
            this.dvdFileBox.Location = new System.Drawing.Point(152, 8);
            this.dvdFileBox.Name = "dvdFileBox";
            this.dvdFileBox.Size = new System.Drawing.Size(464, 392);
            this.dvdFileBox.TabIndex = 20;
            this.dvdFileBox.TabStop = false;
            this.dvdFileBox.Text = "DVD (local files)";
            this.dvdFileBox.Visible = false;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(336, 96);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(88, 24);
            this.label45.TabIndex = 36;
            this.label45.Text = "(e.g. \"1\" or \"3-5\")";
            // 
            // LocalDvdSelectChaptersTextBox
            // 
            this.LocalDvdSelectChaptersTextBox.Enabled = false;
            this.LocalDvdSelectChaptersTextBox.Location = new System.Drawing.Point(336, 72);
            this.LocalDvdSelectChaptersTextBox.Name = "LocalDvdSelectChaptersTextBox";
            this.LocalDvdSelectChaptersTextBox.Size = new System.Drawing.Size(88, 20);
            this.LocalDvdSelectChaptersTextBox.TabIndex = 35;
            this.LocalDvdSelectChaptersTextBox.Text = "1";
            // 
            // LocalDvdSelectChaptersCheckBox
            // 
            this.LocalDvdSelectChaptersCheckBox.Location = new System.Drawing.Point(224, 72);
            this.LocalDvdSelectChaptersCheckBox.Name = "LocalDvdSelectChaptersCheckBox";
            this.LocalDvdSelectChaptersCheckBox.TabIndex = 34;
            this.LocalDvdSelectChaptersCheckBox.Text = "Select chapters:";
            this.LocalDvdSelectChaptersCheckBox.CheckedChanged += new System.EventHandler(this.LocalDvdSelectChaptersCheckBox_CheckedChanged);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(16, 24);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(96, 23);
            this.label21.TabIndex = 33;
            this.label21.Text = "Source (directory)";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(432, 48);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(24, 23);
            this.button15.TabIndex = 32;
            this.button15.Text = "...";
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // dvdFolderSource
            // 
            this.dvdFolderSource.Location = new System.Drawing.Point(16, 48);
            this.dvdFolderSource.Name = "dvdFolderSource";
            this.dvdFolderSource.Size = new System.Drawing.Size(408, 20);
            this.dvdFolderSource.TabIndex = 31;
            this.dvdFolderSource.Text = "";
            // 
            // dvdFolderTitle
            // 
            this.dvdFolderTitle.Location = new System.Drawing.Point(48, 72);
            this.dvdFolderTitle.Minimum = 1;
            this.dvdFolderTitle.Name = "dvdFolderTitle";
            this.dvdFolderTitle.Size = new System.Drawing.Size(48, 20);
            this.dvdFolderTitle.TabIndex = 30;
            this.dvdFolderTitle.Value = 1;
            // 
            // dvdFolderAdvancedButton
            // 
            this.dvdFolderAdvancedButton.Location = new System.Drawing.Point(352, 240);
            this.dvdFolderAdvancedButton.Name = "dvdFolderAdvancedButton";
            this.dvdFolderAdvancedButton.Size = new System.Drawing.Size(104, 16);
            this.dvdFolderAdvancedButton.TabIndex = 29;
            this.dvdFolderAdvancedButton.TabStop = true;
            this.dvdFolderAdvancedButton.Text = "More DVD Settings";
            this.dvdFolderAdvancedButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dvdFolderAdvancedButton.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.dvdFolderAdvancedButton_LinkClicked);
            // 
            // dvdFolderPostview
            // 
            this.dvdFolderPostview.Location = new System.Drawing.Point(16, 216);
            this.dvdFolderPostview.Name = "dvdFolderPostview";
            this.dvdFolderPostview.Size = new System.Drawing.Size(80, 23);
            this.dvdFolderPostview.TabIndex = 28;
            this.dvdFolderPostview.Text = "Play";
            this.dvdFolderPostview.Click += new System.EventHandler(this.dvdFolderPostview_Click);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(16, 160);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(64, 23);
            this.label19.TabIndex = 27;
            this.label19.Text = "Target (file)";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(432, 184);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(24, 23);
            this.button11.TabIndex = 26;
            this.button11.Text = "...";
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // dvdFolderTarget
            // 
            this.dvdFolderTarget.Location = new System.Drawing.Point(16, 184);
            this.dvdFolderTarget.Name = "dvdFolderTarget";
            this.dvdFolderTarget.Size = new System.Drawing.Size(408, 20);
            this.dvdFolderTarget.TabIndex = 25;
            this.dvdFolderTarget.Text = "";
            // 
            // dvdFolderPreview
            // 
            this.dvdFolderPreview.Location = new System.Drawing.Point(16, 104);
            this.dvdFolderPreview.Name = "dvdFolderPreview";
            this.dvdFolderPreview.Size = new System.Drawing.Size(80, 23);
            this.dvdFolderPreview.TabIndex = 18;
            this.dvdFolderPreview.Text = "Play";
            this.dvdFolderPreview.Click += new System.EventHandler(this.dvdFolderPreview_Click);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(16, 72);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(48, 23);
            this.label20.TabIndex = 0;
            this.label20.Text = "Title:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dirSourceBox
            // 
            this.dirSourceBox.Controls.Add(this.label15);
            this.dirSourceBox.Controls.Add(this.mfSuffixBox);
            this.dirSourceBox.Controls.Add(this.label8);
            this.dirSourceBox.Controls.Add(this.label14);
            this.dirSourceBox.Controls.Add(this.button12);
            this.dirSourceBox.Controls.Add(this.button13);
            this.dirSourceBox.Controls.Add(this.mfTargetBox);
            this.dirSourceBox.Controls.Add(this.mfSourceBox);
            this.dirSourceBox.Location = new System.Drawing.Point(152, 8);
            this.dirSourceBox.Name = "dirSourceBox";
            this.dirSourceBox.Size = new System.Drawing.Size(464, 392);
            this.dirSourceBox.TabIndex = 16;
            this.dirSourceBox.TabStop = false;
            this.dirSourceBox.Text = "Directory Source - Encode all files in dir.";
            this.dirSourceBox.Visible = false;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(16, 184);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(176, 24);
            this.label15.TabIndex = 26;
            this.label15.Text = "Append suffix: (may be empty)";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mfSuffixBox
            // 
            this.mfSuffixBox.Location = new System.Drawing.Point(16, 208);
            this.mfSuffixBox.Name = "mfSuffixBox";
            this.mfSuffixBox.Size = new System.Drawing.Size(248, 20);
            this.mfSuffixBox.TabIndex = 25;
            this.mfSuffixBox.Text = "_encoded.avi";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(16, 104);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(96, 23);
            this.label8.TabIndex = 24;
            this.label8.Text = "Target (directory)";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(16, 24);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(96, 24);
            this.label14.TabIndex = 23;
            this.label14.Text = "Source (directory)";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(432, 128);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(24, 23);
            this.button12.TabIndex = 22;
            this.button12.Text = "...";
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(432, 48);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(24, 23);
            this.button13.TabIndex = 21;
            this.button13.Text = "...";
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // mfTargetBox
            // 
            this.mfTargetBox.Location = new System.Drawing.Point(16, 128);
            this.mfTargetBox.Name = "mfTargetBox";
            this.mfTargetBox.Size = new System.Drawing.Size(408, 20);
            this.mfTargetBox.TabIndex = 20;
            this.mfTargetBox.Text = "";
            // 
            // mfSourceBox
            // 
            this.mfSourceBox.Location = new System.Drawing.Point(16, 48);
            this.mfSourceBox.Name = "mfSourceBox";
            this.mfSourceBox.Size = new System.Drawing.Size(408, 20);
            this.mfSourceBox.TabIndex = 19;
            this.mfSourceBox.Text = "";
            this.mfSourceBox.TextChanged += new System.EventHandler(this.mfSourceBox_TextChanged);
            // 
            // singleSourceBox
            // 
            this.singleSourceBox.Controls.Add(this.button9);
            this.singleSourceBox.Controls.Add(this.button7);
            this.singleSourceBox.Controls.Add(this.label3);
            this.singleSourceBox.Controls.Add(this.label2);
            this.singleSourceBox.Controls.Add(this.button2);
            this.singleSourceBox.Controls.Add(this.button1);
            this.singleSourceBox.Controls.Add(this.targetPath);
            this.singleSourceBox.Controls.Add(this.sourcePath);
            this.singleSourceBox.Location = new System.Drawing.Point(152, 8);
            this.singleSourceBox.Name = "singleSourceBox";
            this.singleSourceBox.Size = new System.Drawing.Size(464, 392);
            this.singleSourceBox.TabIndex = 15;
            this.singleSourceBox.TabStop = false;
            this.singleSourceBox.Text = "Single Source - Encode a single file";
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(16, 168);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(80, 23);
            this.button9.TabIndex = 18;
            this.button9.Text = "Play";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(16, 72);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(80, 23);
            this.button7.TabIndex = 17;
            this.button7.Text = "Play";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 23);
            this.label3.TabIndex = 16;
            this.label3.Text = "Target (file)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 23);
            this.label2.TabIndex = 15;
            this.label2.Text = "Source (file or url)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(432, 144);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(24, 23);
            this.button2.TabIndex = 14;
            this.button2.Text = "...";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(432, 48);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(24, 23);
            this.button1.TabIndex = 13;
            this.button1.Text = "...";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // targetPath
            // 
            this.targetPath.Location = new System.Drawing.Point(16, 144);
            this.targetPath.Name = "targetPath";
            this.targetPath.Size = new System.Drawing.Size(408, 20);
            this.targetPath.TabIndex = 12;
            this.targetPath.Text = "";
            // 
            // sourcePath
            // 
            this.sourcePath.Location = new System.Drawing.Point(16, 48);
            this.sourcePath.Name = "sourcePath";
            this.sourcePath.Size = new System.Drawing.Size(408, 20);
            this.sourcePath.TabIndex = 11;
            this.sourcePath.Text = "";
            this.sourcePath.TextChanged += new System.EventHandler(this.sourcePath_TextChanged);
            // 
            // dvdSourceBox
            // 
            this.dvdSourceBox.Controls.Add(this.label44);
            this.dvdSourceBox.Controls.Add(this.DvdChaptersTextBox);
            this.dvdSourceBox.Controls.Add(this.DvdChaptersCheckBox);
            this.dvdSourceBox.Controls.Add(this.dvdTitleBox);
            this.dvdSourceBox.Controls.Add(this.linkLabel1);
            this.dvdSourceBox.Controls.Add(this.button8);
            this.dvdSourceBox.Controls.Add(this.label17);
            this.dvdSourceBox.Controls.Add(this.dvdTargetButton);
            this.dvdSourceBox.Controls.Add(this.dvdTargetBox);
            this.dvdSourceBox.Controls.Add(this.dvdPlayButton);
            this.dvdSourceBox.Controls.Add(this.label16);
            this.dvdSourceBox.Location = new System.Drawing.Point(152, 8);
            this.dvdSourceBox.Name = "dvdSourceBox";
            this.dvdSourceBox.Size = new System.Drawing.Size(464, 392);
            this.dvdSourceBox.TabIndex = 17;
            this.dvdSourceBox.TabStop = false;
            this.dvdSourceBox.Text = "DVD (disc)";
            this.dvdSourceBox.Visible = false;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(336, 56);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(88, 24);
            this.label44.TabIndex = 33;
            this.label44.Text = "(e.g. \"1\" or \"3-5\")";
            // 
            // DvdChaptersTextBox
            // 
            this.DvdChaptersTextBox.Enabled = false;
            this.DvdChaptersTextBox.Location = new System.Drawing.Point(336, 32);
            this.DvdChaptersTextBox.Name = "DvdChaptersTextBox";
            this.DvdChaptersTextBox.Size = new System.Drawing.Size(88, 20);
            this.DvdChaptersTextBox.TabIndex = 32;
            this.DvdChaptersTextBox.Text = "1";
            // 
            // DvdChaptersCheckBox
            // 
            this.DvdChaptersCheckBox.Location = new System.Drawing.Point(224, 30);
            this.DvdChaptersCheckBox.Name = "DvdChaptersCheckBox";
            this.DvdChaptersCheckBox.TabIndex = 31;
            this.DvdChaptersCheckBox.Text = "Select chapters:";
            this.DvdChaptersCheckBox.CheckedChanged += new System.EventHandler(this.DvdChaptersCheckBox_CheckedChanged);
            // 
            // dvdTitleBox
            // 
            this.dvdTitleBox.Location = new System.Drawing.Point(48, 32);
            this.dvdTitleBox.Minimum = 1;
            this.dvdTitleBox.Name = "dvdTitleBox";
            this.dvdTitleBox.Size = new System.Drawing.Size(48, 20);
            this.dvdTitleBox.TabIndex = 30;
            this.dvdTitleBox.Value = 1;
            this.dvdTitleBox.ValueChanged += new System.EventHandler(this.dvdTitleBox_ValueChanged);
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(352, 224);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(104, 16);
            this.linkLabel1.TabIndex = 29;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "More DVD Settings";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(16, 192);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(80, 23);
            this.button8.TabIndex = 28;
            this.button8.Text = "Play";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(16, 136);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(64, 23);
            this.label17.TabIndex = 27;
            this.label17.Text = "Target (file)";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dvdTargetButton
            // 
            this.dvdTargetButton.Location = new System.Drawing.Point(432, 160);
            this.dvdTargetButton.Name = "dvdTargetButton";
            this.dvdTargetButton.Size = new System.Drawing.Size(24, 23);
            this.dvdTargetButton.TabIndex = 26;
            this.dvdTargetButton.Text = "...";
            this.dvdTargetButton.Click += new System.EventHandler(this.dvdTargetButton_Click);
            // 
            // dvdTargetBox
            // 
            this.dvdTargetBox.Location = new System.Drawing.Point(16, 160);
            this.dvdTargetBox.Name = "dvdTargetBox";
            this.dvdTargetBox.Size = new System.Drawing.Size(408, 20);
            this.dvdTargetBox.TabIndex = 25;
            this.dvdTargetBox.Text = "";
            // 
            // dvdPlayButton
            // 
            this.dvdPlayButton.Location = new System.Drawing.Point(16, 64);
            this.dvdPlayButton.Name = "dvdPlayButton";
            this.dvdPlayButton.Size = new System.Drawing.Size(80, 23);
            this.dvdPlayButton.TabIndex = 18;
            this.dvdPlayButton.Text = "Play";
            this.dvdPlayButton.Click += new System.EventHandler(this.dvdPlayButton_Click);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(16, 31);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(32, 23);
            this.label16.TabIndex = 0;
            this.label16.Text = "Title:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(16, 24);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(80, 23);
            this.button3.TabIndex = 6;
            this.button3.Text = "Encode";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // SoundTab
            // 
            this.SoundTab.Controls.Add(this.soundStreamPreview);
            this.SoundTab.Controls.Add(this.label32);
            this.SoundTab.Controls.Add(this.soundSelectAudioListBox);
            this.SoundTab.Controls.Add(this.SoundEncBox);
            this.SoundTab.Controls.Add(this.soundGeneralBox);
            this.SoundTab.Controls.Add(this.SoundTabNext);
            this.SoundTab.Controls.Add(this.soundPcmBox);
            this.SoundTab.Controls.Add(this.soundFfmpegBox);
            this.SoundTab.Controls.Add(this.soundVorbisBox);
            this.SoundTab.Controls.Add(this.soundEmptyBox);
            this.SoundTab.Controls.Add(this.lameBox);
            this.SoundTab.Controls.Add(this.soundDirExtract);
            this.SoundTab.Location = new System.Drawing.Point(4, 22);
            this.SoundTab.Name = "SoundTab";
            this.SoundTab.Size = new System.Drawing.Size(624, 446);
            this.SoundTab.TabIndex = 1;
            this.SoundTab.Text = "Sound Settings";
            this.SoundTab.Click += new System.EventHandler(this.SoundTab_Click);
            // 
            // soundStreamPreview
            // 
            this.soundStreamPreview.Location = new System.Drawing.Point(240, 272);
            this.soundStreamPreview.Name = "soundStreamPreview";
            this.soundStreamPreview.Size = new System.Drawing.Size(80, 23);
            this.soundStreamPreview.TabIndex = 34;
            this.soundStreamPreview.Text = "Preview";
            this.soundStreamPreview.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(8, 256);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(152, 16);
            this.label32.TabIndex = 33;
            this.label32.Text = "Available Audio-Streams:";
            // 
            // soundSelectAudioListBox
            // 
            this.soundSelectAudioListBox.Location = new System.Drawing.Point(8, 272);
            this.soundSelectAudioListBox.Name = "soundSelectAudioListBox";
            this.soundSelectAudioListBox.Size = new System.Drawing.Size(224, 79);
            this.soundSelectAudioListBox.TabIndex = 32;
            this.soundSelectAudioListBox.SelectedIndexChanged += new System.EventHandler(this.soundSelectAudioListBox_SelectedIndexChanged);
            // 
            // SoundEncBox
            // 
            this.SoundEncBox.Controls.Add(this.soundExtractRawButton);
            this.SoundEncBox.Controls.Add(this.soundPcmButton);
            this.SoundEncBox.Controls.Add(this.soundFfmpegButton);
            this.SoundEncBox.Controls.Add(this.copySoundButton);
            this.SoundEncBox.Controls.Add(this.mp3SoundButton);
            this.SoundEncBox.Controls.Add(this.soundVorbisButton);
            this.SoundEncBox.Enabled = false;
            this.SoundEncBox.Location = new System.Drawing.Point(8, 8);
            this.SoundEncBox.Name = "SoundEncBox";
            this.SoundEncBox.Size = new System.Drawing.Size(152, 240);
            this.SoundEncBox.TabIndex = 28;
            this.SoundEncBox.TabStop = false;
            this.SoundEncBox.Text = "Audio Conversion";
            // 
            // soundExtractRawButton
            // 
            this.soundExtractRawButton.Location = new System.Drawing.Point(16, 123);
            this.soundExtractRawButton.Name = "soundExtractRawButton";
            this.soundExtractRawButton.Size = new System.Drawing.Size(120, 32);
            this.soundExtractRawButton.TabIndex = 24;
            this.soundExtractRawButton.Text = "Extract to file (without decoding)";
            this.soundExtractRawButton.CheckedChanged += new System.EventHandler(this.soundExtractRawButton_CheckedChanged);
            // 
            // soundPcmButton
            // 
            this.soundPcmButton.Location = new System.Drawing.Point(16, 156);
            this.soundPcmButton.Name = "soundPcmButton";
            this.soundPcmButton.Size = new System.Drawing.Size(120, 32);
            this.soundPcmButton.TabIndex = 21;
            this.soundPcmButton.Text = "Extract to Wav-file (decode to Pcm)";
            this.soundPcmButton.CheckedChanged += new System.EventHandler(this.soundPcmButton_CheckedChanged);
            // 
            // soundFfmpegButton
            // 
            this.soundFfmpegButton.Location = new System.Drawing.Point(16, 57);
            this.soundFfmpegButton.Name = "soundFfmpegButton";
            this.soundFfmpegButton.Size = new System.Drawing.Size(120, 32);
            this.soundFfmpegButton.TabIndex = 20;
            this.soundFfmpegButton.Text = "Encode using ffmpeg";
            this.soundFfmpegButton.CheckedChanged += new System.EventHandler(this.soundFfmpegButton_CheckedChanged);
            // 
            // copySoundButton
            // 
            this.copySoundButton.Location = new System.Drawing.Point(16, 90);
            this.copySoundButton.Name = "copySoundButton";
            this.copySoundButton.Size = new System.Drawing.Size(120, 32);
            this.copySoundButton.TabIndex = 3;
            this.copySoundButton.Text = "Copy from source";
            this.copySoundButton.CheckedChanged += new System.EventHandler(this.copySoundButton_CheckedChanged);
            // 
            // mp3SoundButton
            // 
            this.mp3SoundButton.Checked = true;
            this.mp3SoundButton.Location = new System.Drawing.Point(16, 24);
            this.mp3SoundButton.Name = "mp3SoundButton";
            this.mp3SoundButton.Size = new System.Drawing.Size(120, 32);
            this.mp3SoundButton.TabIndex = 1;
            this.mp3SoundButton.TabStop = true;
            this.mp3SoundButton.Text = "Encode as mp3 (using lame)";
            this.mp3SoundButton.CheckedChanged += new System.EventHandler(this.mp3SoundButton_CheckedChanged);
            // 
            // soundVorbisButton
            // 
            this.soundVorbisButton.Enabled = false;
            this.soundVorbisButton.Location = new System.Drawing.Point(16, 189);
            this.soundVorbisButton.Name = "soundVorbisButton";
            this.soundVorbisButton.Size = new System.Drawing.Size(120, 32);
            this.soundVorbisButton.TabIndex = 26;
            this.soundVorbisButton.Text = "Encode as Vorbis (Ogg)";
            this.soundVorbisButton.CheckedChanged += new System.EventHandler(this.soundVorbisButton_CheckedChanged);
            // 
            // soundGeneralBox
            // 
            this.soundGeneralBox.Controls.Add(this.lameResampleBox);
            this.soundGeneralBox.Controls.Add(this.label25);
            this.soundGeneralBox.Controls.Add(this.label26);
            this.soundGeneralBox.Controls.Add(this.lameHzBox);
            this.soundGeneralBox.Controls.Add(this.soundVolumeButton);
            this.soundGeneralBox.Controls.Add(this.soundVolume);
            this.soundGeneralBox.Enabled = false;
            this.soundGeneralBox.Location = new System.Drawing.Point(168, 104);
            this.soundGeneralBox.Name = "soundGeneralBox";
            this.soundGeneralBox.Size = new System.Drawing.Size(248, 144);
            this.soundGeneralBox.TabIndex = 23;
            this.soundGeneralBox.TabStop = false;
            this.soundGeneralBox.Text = "General options";
            // 
            // lameResampleBox
            // 
            this.lameResampleBox.Location = new System.Drawing.Point(16, 24);
            this.lameResampleBox.Name = "lameResampleBox";
            this.lameResampleBox.Size = new System.Drawing.Size(88, 24);
            this.lameResampleBox.TabIndex = 13;
            this.lameResampleBox.Text = "Resample to";
            this.lameResampleBox.CheckedChanged += new System.EventHandler(this.lameResampleBox_CheckedChanged);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(160, 24);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(20, 23);
            this.label25.TabIndex = 22;
            this.label25.Text = "Hz";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(192, 64);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(20, 23);
            this.label26.TabIndex = 14;
            this.label26.Text = "Db";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lameHzBox
            // 
            this.lameHzBox.Location = new System.Drawing.Point(104, 24);
            this.lameHzBox.Name = "lameHzBox";
            this.lameHzBox.Size = new System.Drawing.Size(48, 20);
            this.lameHzBox.TabIndex = 11;
            this.lameHzBox.Text = "44100";
            this.lameHzBox.TextChanged += new System.EventHandler(this.lameHzBox_TextChanged);
            // 
            // soundVolumeButton
            // 
            this.soundVolumeButton.Location = new System.Drawing.Point(16, 64);
            this.soundVolumeButton.Name = "soundVolumeButton";
            this.soundVolumeButton.Size = new System.Drawing.Size(128, 24);
            this.soundVolumeButton.TabIndex = 13;
            this.soundVolumeButton.Text = "Increase Volume by";
            this.soundVolumeButton.CheckedChanged += new System.EventHandler(this.soundVolumeButton_CheckedChanged);
            // 
            // soundVolume
            // 
            this.soundVolume.Location = new System.Drawing.Point(144, 64);
            this.soundVolume.Name = "soundVolume";
            this.soundVolume.Size = new System.Drawing.Size(40, 20);
            this.soundVolume.TabIndex = 11;
            this.soundVolume.Text = "10";
            this.soundVolume.TextChanged += new System.EventHandler(this.soundVolume_TextChanged);
            // 
            // SoundTabNext
            // 
            this.SoundTabNext.Location = new System.Drawing.Point(536, 408);
            this.SoundTabNext.Name = "SoundTabNext";
            this.SoundTabNext.TabIndex = 19;
            this.SoundTabNext.Text = "Next >";
            this.SoundTabNext.Click += new System.EventHandler(this.SoundTabNext_Click);
            // 
            // soundPcmBox
            // 
            this.soundPcmBox.Controls.Add(this.button10);
            this.soundPcmBox.Controls.Add(this.label24);
            this.soundPcmBox.Controls.Add(this.soundPcmTargetChooser);
            this.soundPcmBox.Controls.Add(this.soundPcmTarget);
            this.soundPcmBox.Location = new System.Drawing.Point(168, 8);
            this.soundPcmBox.Name = "soundPcmBox";
            this.soundPcmBox.Size = new System.Drawing.Size(248, 88);
            this.soundPcmBox.TabIndex = 13;
            this.soundPcmBox.TabStop = false;
            this.soundPcmBox.Text = "Options for Extracting";
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(128, 48);
            this.button10.Name = "button10";
            this.button10.TabIndex = 14;
            this.button10.Text = "Extract now";
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(16, 24);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(64, 23);
            this.label24.TabIndex = 13;
            this.label24.Text = "Target File";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // soundPcmTargetChooser
            // 
            this.soundPcmTargetChooser.Location = new System.Drawing.Point(208, 24);
            this.soundPcmTargetChooser.Name = "soundPcmTargetChooser";
            this.soundPcmTargetChooser.Size = new System.Drawing.Size(24, 23);
            this.soundPcmTargetChooser.TabIndex = 12;
            this.soundPcmTargetChooser.Text = "...";
            this.soundPcmTargetChooser.Click += new System.EventHandler(this.soundPcmTargetChooser_Click);
            // 
            // soundPcmTarget
            // 
            this.soundPcmTarget.Location = new System.Drawing.Point(91, 24);
            this.soundPcmTarget.Name = "soundPcmTarget";
            this.soundPcmTarget.Size = new System.Drawing.Size(112, 20);
            this.soundPcmTarget.TabIndex = 11;
            this.soundPcmTarget.Text = "";
            this.soundPcmTarget.TextChanged += new System.EventHandler(this.soundPcmTarget_TextChanged);
            // 
            // soundFfmpegBox
            // 
            this.soundFfmpegBox.Controls.Add(this.soundFfmpegCodec);
            this.soundFfmpegBox.Controls.Add(this.label23);
            this.soundFfmpegBox.Controls.Add(this.label22);
            this.soundFfmpegBox.Controls.Add(this.soundFfmpegBitrate);
            this.soundFfmpegBox.Location = new System.Drawing.Point(168, 8);
            this.soundFfmpegBox.Name = "soundFfmpegBox";
            this.soundFfmpegBox.Size = new System.Drawing.Size(248, 88);
            this.soundFfmpegBox.TabIndex = 11;
            this.soundFfmpegBox.TabStop = false;
            this.soundFfmpegBox.Text = "Options for ffmpeg";
            // 
            // soundFfmpegCodec
            // 
            this.soundFfmpegCodec.Items.AddRange(new object[] {
                                                                  "mp2",
                                                                  "mp3",
                                                                  "ac3",
                                                                  "adpcm_ima_wav"});
            this.soundFfmpegCodec.Location = new System.Drawing.Point(80, 24);
            this.soundFfmpegCodec.Name = "soundFfmpegCodec";
            this.soundFfmpegCodec.Size = new System.Drawing.Size(112, 21);
            this.soundFfmpegCodec.TabIndex = 12;
            this.soundFfmpegCodec.Text = "mp2";
            this.soundFfmpegCodec.SelectedIndexChanged += new System.EventHandler(this.soundFfmpegCodec_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(16, 24);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(56, 23);
            this.label23.TabIndex = 11;
            this.label23.Text = "Codec";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(24, 56);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(48, 23);
            this.label22.TabIndex = 10;
            this.label22.Text = "Bitrate (in kbits)";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // soundFfmpegBitrate
            // 
            this.soundFfmpegBitrate.Location = new System.Drawing.Point(80, 56);
            this.soundFfmpegBitrate.Name = "soundFfmpegBitrate";
            this.soundFfmpegBitrate.Size = new System.Drawing.Size(112, 20);
            this.soundFfmpegBitrate.TabIndex = 9;
            this.soundFfmpegBitrate.Text = "112";
            this.soundFfmpegBitrate.TextChanged += new System.EventHandler(this.soundFfmpegBitrate_TextChanged);
            // 
            // soundVorbisBox
            // 
            this.soundVorbisBox.Controls.Add(this.label31);
            this.soundVorbisBox.Controls.Add(this.SoundVorbisQualilty);
            this.soundVorbisBox.Location = new System.Drawing.Point(168, 8);
            this.soundVorbisBox.Name = "soundVorbisBox";
            this.soundVorbisBox.Size = new System.Drawing.Size(248, 88);
            this.soundVorbisBox.TabIndex = 27;
            this.soundVorbisBox.TabStop = false;
            this.soundVorbisBox.Text = "Options for Vorbis";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(24, 24);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(48, 23);
            this.label31.TabIndex = 12;
            this.label31.Text = "Quality (0 to 10)";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SoundVorbisQualilty
            // 
            this.SoundVorbisQualilty.Location = new System.Drawing.Point(80, 24);
            this.SoundVorbisQualilty.Name = "SoundVorbisQualilty";
            this.SoundVorbisQualilty.Size = new System.Drawing.Size(112, 20);
            this.SoundVorbisQualilty.TabIndex = 11;
            this.SoundVorbisQualilty.Text = "1";
            this.SoundVorbisQualilty.TextChanged += new System.EventHandler(this.SoundVorbisQualilty_TextChanged);
            // 
            // soundEmptyBox
            // 
            this.soundEmptyBox.Location = new System.Drawing.Point(168, 8);
            this.soundEmptyBox.Name = "soundEmptyBox";
            this.soundEmptyBox.Size = new System.Drawing.Size(248, 88);
            this.soundEmptyBox.TabIndex = 29;
            this.soundEmptyBox.TabStop = false;
            // 
            // lameBox
            // 
            this.lameBox.Controls.Add(this.label5);
            this.lameBox.Controls.Add(this.lameBitrate);
            this.lameBox.Location = new System.Drawing.Point(168, 8);
            this.lameBox.Name = "lameBox";
            this.lameBox.Size = new System.Drawing.Size(248, 88);
            this.lameBox.TabIndex = 4;
            this.lameBox.TabStop = false;
            this.lameBox.Text = "Options for mp3 (using lame)";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(24, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 23);
            this.label5.TabIndex = 10;
            this.label5.Text = "Bitrate (in kbits)";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lameBitrate
            // 
            this.lameBitrate.Location = new System.Drawing.Point(80, 24);
            this.lameBitrate.Name = "lameBitrate";
            this.lameBitrate.Size = new System.Drawing.Size(112, 20);
            this.lameBitrate.TabIndex = 9;
            this.lameBitrate.Text = "112";
            this.lameBitrate.TextChanged += new System.EventHandler(this.lameBitrate_TextChanged);
            // 
            // soundDirExtract
            // 
            this.soundDirExtract.Controls.Add(this.label4);
            this.soundDirExtract.Controls.Add(this.soundDirExtractTarget);
            this.soundDirExtract.Location = new System.Drawing.Point(168, 8);
            this.soundDirExtract.Name = "soundDirExtract";
            this.soundDirExtract.Size = new System.Drawing.Size(248, 88);
            this.soundDirExtract.TabIndex = 25;
            this.soundDirExtract.TabStop = false;
            this.soundDirExtract.Text = "Options for Extracting";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 23);
            this.label4.TabIndex = 13;
            this.label4.Text = "Append Suffix";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // soundDirExtractTarget
            // 
            this.soundDirExtractTarget.Location = new System.Drawing.Point(104, 24);
            this.soundDirExtractTarget.Name = "soundDirExtractTarget";
            this.soundDirExtractTarget.Size = new System.Drawing.Size(112, 20);
            this.soundDirExtractTarget.TabIndex = 11;
            this.soundDirExtractTarget.Text = "";
            this.soundDirExtractTarget.TextChanged += new System.EventHandler(this.soundDirExtractTarget_TextChanged);
            // 
            // FiltersTab
            // 
            this.FiltersTab.Controls.Add(this.vfDeintChooser);
            this.FiltersTab.Controls.Add(this.deintCheckBox);
            this.FiltersTab.Controls.Add(this.VfNext);
            this.FiltersTab.Controls.Add(this.vfPreviewButton);
            this.FiltersTab.Controls.Add(this.groupBox3);
            this.FiltersTab.Controls.Add(this.groupBox2);
            this.FiltersTab.Location = new System.Drawing.Point(4, 22);
            this.FiltersTab.Name = "FiltersTab";
            this.FiltersTab.Size = new System.Drawing.Size(624, 446);
            this.FiltersTab.TabIndex = 2;
            this.FiltersTab.Text = "Video Filters";
            // 
            // vfDeintChooser
            // 
            this.vfDeintChooser.Items.AddRange(new object[] {
                                                                "linear blend (pp=lb)",
                                                                "inv. telecine (filmdint)",
                                                                "drop field (field)"});
            this.vfDeintChooser.Location = new System.Drawing.Point(144, 336);
            this.vfDeintChooser.Name = "vfDeintChooser";
            this.vfDeintChooser.Size = new System.Drawing.Size(128, 21);
            this.vfDeintChooser.TabIndex = 21;
            this.vfDeintChooser.Text = "comboBox1";
            // 
            // deintCheckBox
            // 
            this.deintCheckBox.Location = new System.Drawing.Point(24, 336);
            this.deintCheckBox.Name = "deintCheckBox";
            this.deintCheckBox.Size = new System.Drawing.Size(120, 24);
            this.deintCheckBox.TabIndex = 20;
            this.deintCheckBox.Text = "De-Interlace using";
            // 
            // VfNext
            // 
            this.VfNext.Location = new System.Drawing.Point(536, 408);
            this.VfNext.Name = "VfNext";
            this.VfNext.TabIndex = 19;
            this.VfNext.Text = "Next >";
            this.VfNext.Click += new System.EventHandler(this.VfNext_Click);
            // 
            // vfPreviewButton
            // 
            this.vfPreviewButton.Location = new System.Drawing.Point(336, 16);
            this.vfPreviewButton.Name = "vfPreviewButton";
            this.vfPreviewButton.TabIndex = 10;
            this.vfPreviewButton.Text = "Preview";
            this.vfPreviewButton.Click += new System.EventHandler(this.vfPreviewButton_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.vfAlignChooser);
            this.groupBox3.Controls.Add(this.vfScaleShrink);
            this.groupBox3.Controls.Add(this.vfScaleGrow);
            this.groupBox3.Controls.Add(this.vfGetScale);
            this.groupBox3.Controls.Add(this.vfAutoHeight);
            this.groupBox3.Controls.Add(this.vfAlignCheck);
            this.groupBox3.Controls.Add(this.scaleCheckBox);
            this.groupBox3.Controls.Add(this.scaleHeight);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.scaleWidth);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Location = new System.Drawing.Point(16, 176);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(296, 152);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Scale";
            // 
            // vfAlignChooser
            // 
            this.vfAlignChooser.Items.Add("16");
            this.vfAlignChooser.Items.Add("8");
            this.vfAlignChooser.Items.Add("4");
            this.vfAlignChooser.Items.Add("2");
            this.vfAlignChooser.Location = new System.Drawing.Point(88, 120);
            this.vfAlignChooser.Name = "vfAlignChooser";
            this.vfAlignChooser.Size = new System.Drawing.Size(40, 20);
            this.vfAlignChooser.TabIndex = 19;
            // 
            // vfScaleShrink
            // 
            this.vfScaleShrink.Location = new System.Drawing.Point(160, 56);
            this.vfScaleShrink.Name = "vfScaleShrink";
            this.vfScaleShrink.Size = new System.Drawing.Size(24, 24);
            this.vfScaleShrink.TabIndex = 18;
            this.vfScaleShrink.Text = "-";
            this.vfScaleShrink.Click += new System.EventHandler(this.vfScaleShrink_Click);
            // 
            // vfScaleGrow
            // 
            this.vfScaleGrow.Location = new System.Drawing.Point(128, 56);
            this.vfScaleGrow.Name = "vfScaleGrow";
            this.vfScaleGrow.Size = new System.Drawing.Size(24, 24);
            this.vfScaleGrow.TabIndex = 17;
            this.vfScaleGrow.Text = "+";
            this.vfScaleGrow.Click += new System.EventHandler(this.vfScaleGrow_Click);
            // 
            // vfGetScale
            // 
            this.vfGetScale.Location = new System.Drawing.Point(192, 16);
            this.vfGetScale.Name = "vfGetScale";
            this.vfGetScale.Size = new System.Drawing.Size(88, 23);
            this.vfGetScale.TabIndex = 16;
            this.vfGetScale.Text = "Detect";
            this.vfGetScale.Click += new System.EventHandler(this.vfGetScale_Click);
            // 
            // vfAutoHeight
            // 
            this.vfAutoHeight.Location = new System.Drawing.Point(128, 88);
            this.vfAutoHeight.Name = "vfAutoHeight";
            this.vfAutoHeight.Size = new System.Drawing.Size(72, 23);
            this.vfAutoHeight.TabIndex = 15;
            this.vfAutoHeight.Text = "Fit to width";
            this.vfAutoHeight.Click += new System.EventHandler(this.vfAutoHeight_Click);
            // 
            // vfAlignCheck
            // 
            this.vfAlignCheck.Checked = true;
            this.vfAlignCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vfAlignCheck.Location = new System.Drawing.Point(24, 122);
            this.vfAlignCheck.Name = "vfAlignCheck";
            this.vfAlignCheck.Size = new System.Drawing.Size(64, 16);
            this.vfAlignCheck.TabIndex = 14;
            this.vfAlignCheck.Text = "Align by ";
            this.vfAlignCheck.CheckedChanged += new System.EventHandler(this.vfAlignCheck_CheckedChanged);
            // 
            // scaleCheckBox
            // 
            this.scaleCheckBox.Location = new System.Drawing.Point(8, 16);
            this.scaleCheckBox.Name = "scaleCheckBox";
            this.scaleCheckBox.TabIndex = 13;
            this.scaleCheckBox.Text = "Scale image";
            // 
            // scaleHeight
            // 
            this.scaleHeight.Location = new System.Drawing.Point(64, 89);
            this.scaleHeight.Name = "scaleHeight";
            this.scaleHeight.Size = new System.Drawing.Size(56, 20);
            this.scaleHeight.TabIndex = 12;
            this.scaleHeight.Text = "0";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(16, 88);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 23);
            this.label10.TabIndex = 11;
            this.label10.Text = "Height";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // scaleWidth
            // 
            this.scaleWidth.Location = new System.Drawing.Point(64, 57);
            this.scaleWidth.Name = "scaleWidth";
            this.scaleWidth.Size = new System.Drawing.Size(56, 20);
            this.scaleWidth.TabIndex = 10;
            this.scaleWidth.Text = "0";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(16, 56);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 23);
            this.label11.TabIndex = 9;
            this.label11.Text = "Width";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.vfCropDecHeight);
            this.groupBox2.Controls.Add(this.vfCropIncHeight);
            this.groupBox2.Controls.Add(this.vfCropDecWidth);
            this.groupBox2.Controls.Add(this.vfCropIncWidth);
            this.groupBox2.Controls.Add(this.vfDetectBordersBt);
            this.groupBox2.Controls.Add(this.cropCheckBox);
            this.groupBox2.Controls.Add(this.cropTop);
            this.groupBox2.Controls.Add(this.labelCropTop);
            this.groupBox2.Controls.Add(this.cropHeight);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.cropLeft);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.cropWidth);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(16, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(296, 160);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Crop";
            // 
            // vfCropDecHeight
            // 
            this.vfCropDecHeight.Location = new System.Drawing.Point(96, 136);
            this.vfCropDecHeight.Name = "vfCropDecHeight";
            this.vfCropDecHeight.Size = new System.Drawing.Size(24, 16);
            this.vfCropDecHeight.TabIndex = 15;
            this.vfCropDecHeight.Text = "-";
            this.vfCropDecHeight.Click += new System.EventHandler(this.vfCropDecHeight_Click);
            // 
            // vfCropIncHeight
            // 
            this.vfCropIncHeight.Location = new System.Drawing.Point(64, 136);
            this.vfCropIncHeight.Name = "vfCropIncHeight";
            this.vfCropIncHeight.Size = new System.Drawing.Size(24, 16);
            this.vfCropIncHeight.TabIndex = 14;
            this.vfCropIncHeight.Text = "+";
            this.vfCropIncHeight.Click += new System.EventHandler(this.vfCropIncHeight_Click);
            // 
            // vfCropDecWidth
            // 
            this.vfCropDecWidth.Location = new System.Drawing.Point(96, 80);
            this.vfCropDecWidth.Name = "vfCropDecWidth";
            this.vfCropDecWidth.Size = new System.Drawing.Size(24, 16);
            this.vfCropDecWidth.TabIndex = 13;
            this.vfCropDecWidth.Text = "-";
            this.vfCropDecWidth.Click += new System.EventHandler(this.vfCropDecWidth_Click);
            // 
            // vfCropIncWidth
            // 
            this.vfCropIncWidth.Location = new System.Drawing.Point(64, 80);
            this.vfCropIncWidth.Name = "vfCropIncWidth";
            this.vfCropIncWidth.Size = new System.Drawing.Size(24, 16);
            this.vfCropIncWidth.TabIndex = 12;
            this.vfCropIncWidth.Text = "+";
            this.vfCropIncWidth.Click += new System.EventHandler(this.vfCropIncWidth_Click);
            // 
            // vfDetectBordersBt
            // 
            this.vfDetectBordersBt.Location = new System.Drawing.Point(192, 16);
            this.vfDetectBordersBt.Name = "vfDetectBordersBt";
            this.vfDetectBordersBt.Size = new System.Drawing.Size(88, 23);
            this.vfDetectBordersBt.TabIndex = 11;
            this.vfDetectBordersBt.Text = "Detect borders";
            this.vfDetectBordersBt.Click += new System.EventHandler(this.vfDetectBordersBt_Click);
            // 
            // cropCheckBox
            // 
            this.cropCheckBox.Location = new System.Drawing.Point(8, 15);
            this.cropCheckBox.Name = "cropCheckBox";
            this.cropCheckBox.TabIndex = 8;
            this.cropCheckBox.Text = "Crop image";
            // 
            // cropTop
            // 
            this.cropTop.Location = new System.Drawing.Point(224, 112);
            this.cropTop.Name = "cropTop";
            this.cropTop.Size = new System.Drawing.Size(56, 20);
            this.cropTop.TabIndex = 7;
            this.cropTop.Text = "0";
            // 
            // labelCropTop
            // 
            this.labelCropTop.Location = new System.Drawing.Point(152, 112);
            this.labelCropTop.Name = "labelCropTop";
            this.labelCropTop.Size = new System.Drawing.Size(64, 23);
            this.labelCropTop.TabIndex = 6;
            this.labelCropTop.Text = "Top Margin";
            this.labelCropTop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cropHeight
            // 
            this.cropHeight.Location = new System.Drawing.Point(64, 112);
            this.cropHeight.Name = "cropHeight";
            this.cropHeight.Size = new System.Drawing.Size(56, 20);
            this.cropHeight.TabIndex = 5;
            this.cropHeight.Text = "0";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(16, 112);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 23);
            this.label9.TabIndex = 4;
            this.label9.Text = "Height";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cropLeft
            // 
            this.cropLeft.Location = new System.Drawing.Point(224, 56);
            this.cropLeft.Name = "cropLeft";
            this.cropLeft.Size = new System.Drawing.Size(56, 20);
            this.cropLeft.TabIndex = 3;
            this.cropLeft.Text = "0";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(152, 56);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 23);
            this.label7.TabIndex = 2;
            this.label7.Text = "Left Margin";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cropWidth
            // 
            this.cropWidth.Location = new System.Drawing.Point(64, 56);
            this.cropWidth.Name = "cropWidth";
            this.cropWidth.Size = new System.Drawing.Size(56, 20);
            this.cropWidth.TabIndex = 1;
            this.cropWidth.Text = "0";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(16, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 23);
            this.label6.TabIndex = 0;
            this.label6.Text = "Width";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EncodingTab
            // 
            this.EncodingTab.Controls.Add(this.videoEncBox);
            this.EncodingTab.Controls.Add(this.button6);
            this.EncodingTab.Controls.Add(this.libavBox);
            this.EncodingTab.Controls.Add(this.videoXvidBox);
            this.EncodingTab.Controls.Add(this.videoEmptyBox);
            this.EncodingTab.Controls.Add(this.x264Box);
            this.EncodingTab.Controls.Add(this.FourCCGroupBox);
            this.EncodingTab.Location = new System.Drawing.Point(4, 22);
            this.EncodingTab.Name = "EncodingTab";
            this.EncodingTab.Size = new System.Drawing.Size(624, 446);
            this.EncodingTab.TabIndex = 3;
            this.EncodingTab.Text = "Video Settings";
            // 
            // videoEncBox
            // 
            this.videoEncBox.Controls.Add(this.videoUseX264);
            this.videoEncBox.Controls.Add(this.videoUseXvid);
            this.videoEncBox.Controls.Add(this.videoCopySource);
            this.videoEncBox.Controls.Add(this.videoUseLavc);
            this.videoEncBox.Location = new System.Drawing.Point(8, 8);
            this.videoEncBox.Name = "videoEncBox";
            this.videoEncBox.Size = new System.Drawing.Size(152, 248);
            this.videoEncBox.TabIndex = 23;
            this.videoEncBox.TabStop = false;
            this.videoEncBox.Text = "Video Encoder";
            // 
            // videoUseX264
            // 
            this.videoUseX264.Location = new System.Drawing.Point(8, 88);
            this.videoUseX264.Name = "videoUseX264";
            this.videoUseX264.Size = new System.Drawing.Size(128, 32);
            this.videoUseX264.TabIndex = 22;
            this.videoUseX264.Text = "Encode using x264";
            this.videoUseX264.CheckedChanged += new System.EventHandler(this.videoUseX264_CheckedChanged);
            // 
            // videoUseXvid
            // 
            this.videoUseXvid.Location = new System.Drawing.Point(8, 56);
            this.videoUseXvid.Name = "videoUseXvid";
            this.videoUseXvid.Size = new System.Drawing.Size(128, 32);
            this.videoUseXvid.TabIndex = 21;
            this.videoUseXvid.Text = "Encode using XviD";
            this.videoUseXvid.CheckedChanged += new System.EventHandler(this.videoUseXvid_CheckedChanged);
            // 
            // videoCopySource
            // 
            this.videoCopySource.Location = new System.Drawing.Point(8, 120);
            this.videoCopySource.Name = "videoCopySource";
            this.videoCopySource.Size = new System.Drawing.Size(128, 32);
            this.videoCopySource.TabIndex = 7;
            this.videoCopySource.Text = "Copy from source";
            this.videoCopySource.CheckedChanged += new System.EventHandler(this.videoCopySource_CheckedChanged);
            // 
            // videoUseLavc
            // 
            this.videoUseLavc.Checked = true;
            this.videoUseLavc.Location = new System.Drawing.Point(8, 24);
            this.videoUseLavc.Name = "videoUseLavc";
            this.videoUseLavc.Size = new System.Drawing.Size(128, 32);
            this.videoUseLavc.TabIndex = 6;
            this.videoUseLavc.TabStop = true;
            this.videoUseLavc.Text = "Encode using ffmpeg";
            this.videoUseLavc.CheckedChanged += new System.EventHandler(this.videoUseLavc_CheckedChanged);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(536, 408);
            this.button6.Name = "button6";
            this.button6.TabIndex = 20;
            this.button6.Text = "Next >";
            this.button6.Click += new System.EventHandler(this.button6_Click_1);
            // 
            // libavBox
            // 
            this.libavBox.Controls.Add(this.tabControl2);
            this.libavBox.Location = new System.Drawing.Point(168, 8);
            this.libavBox.Name = "libavBox";
            this.libavBox.Size = new System.Drawing.Size(448, 392);
            this.libavBox.TabIndex = 8;
            this.libavBox.TabStop = false;
            this.libavBox.Text = "Options for ffmpeg";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.ffmpegBasicPage);
            this.tabControl2.Controls.Add(this.ffmpegAdvPage);
            this.tabControl2.Location = new System.Drawing.Point(8, 16);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(432, 368);
            this.tabControl2.TabIndex = 29;
            // 
            // ffmpegBasicPage
            // 
            this.ffmpegBasicPage.Controls.Add(this.label36);
            this.ffmpegBasicPage.Controls.Add(this.label34);
            this.ffmpegBasicPage.Controls.Add(this.label33);
            this.ffmpegBasicPage.Controls.Add(this.videoFfmpegVqscaleTextBox);
            this.ffmpegBasicPage.Controls.Add(this.videoFfmpegUseVqscale);
            this.ffmpegBasicPage.Controls.Add(this.videoFfmpegVqscale);
            this.ffmpegBasicPage.Controls.Add(this.videoFfmpegTurbo);
            this.ffmpegBasicPage.Controls.Add(this.linkLabel2);
            this.ffmpegBasicPage.Controls.Add(this.label13);
            this.ffmpegBasicPage.Controls.Add(this.videoFfmpegCodec);
            this.ffmpegBasicPage.Controls.Add(this.label12);
            this.ffmpegBasicPage.Controls.Add(this.videoFfmpegBitrate);
            this.ffmpegBasicPage.Controls.Add(this.videoFfmpeg2Pass);
            this.ffmpegBasicPage.Controls.Add(this.videoFfmpegSinglePass);
            this.ffmpegBasicPage.Location = new System.Drawing.Point(4, 22);
            this.ffmpegBasicPage.Name = "ffmpegBasicPage";
            this.ffmpegBasicPage.Size = new System.Drawing.Size(424, 342);
            this.ffmpegBasicPage.TabIndex = 0;
            this.ffmpegBasicPage.Text = "Basic";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(272, 192);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(72, 23);
            this.label36.TabIndex = 33;
            this.label36.Text = "QScale";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(120, 224);
            this.label34.Name = "label34";
            this.label34.TabIndex = 32;
            this.label34.Text = "low";
            this.label34.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(40, 224);
            this.label33.Name = "label33";
            this.label33.TabIndex = 31;
            this.label33.Text = "high";
            // 
            // videoFfmpegVqscaleTextBox
            // 
            this.videoFfmpegVqscaleTextBox.Enabled = false;
            this.videoFfmpegVqscaleTextBox.Location = new System.Drawing.Point(232, 192);
            this.videoFfmpegVqscaleTextBox.Name = "videoFfmpegVqscaleTextBox";
            this.videoFfmpegVqscaleTextBox.Size = new System.Drawing.Size(32, 20);
            this.videoFfmpegVqscaleTextBox.TabIndex = 30;
            this.videoFfmpegVqscaleTextBox.Text = "2";
            this.videoFfmpegVqscaleTextBox.TextChanged += new System.EventHandler(this.videoFfmpegVqscaleTextBox_TextChanged);
            // 
            // videoFfmpegUseVqscale
            // 
            this.videoFfmpegUseVqscale.Location = new System.Drawing.Point(16, 160);
            this.videoFfmpegUseVqscale.Name = "videoFfmpegUseVqscale";
            this.videoFfmpegUseVqscale.Size = new System.Drawing.Size(224, 24);
            this.videoFfmpegUseVqscale.TabIndex = 29;
            this.videoFfmpegUseVqscale.Text = "Single-Pass - Constant Quality (VBR)";
            this.videoFfmpegUseVqscale.CheckedChanged += new System.EventHandler(this.videoFfmpegUseVqscale_CheckedChanged);
            // 
            // videoFfmpegVqscale
            // 
            this.videoFfmpegVqscale.Enabled = false;
            this.videoFfmpegVqscale.Location = new System.Drawing.Point(32, 184);
            this.videoFfmpegVqscale.Maximum = 31;
            this.videoFfmpegVqscale.Minimum = 1;
            this.videoFfmpegVqscale.Name = "videoFfmpegVqscale";
            this.videoFfmpegVqscale.Size = new System.Drawing.Size(192, 45);
            this.videoFfmpegVqscale.TabIndex = 28;
            this.videoFfmpegVqscale.Value = 2;
            this.videoFfmpegVqscale.Scroll += new System.EventHandler(this.videoFfmpegVqscale_Scroll);
            // 
            // videoFfmpegTurbo
            // 
            this.videoFfmpegTurbo.Location = new System.Drawing.Point(144, 80);
            this.videoFfmpegTurbo.Name = "videoFfmpegTurbo";
            this.videoFfmpegTurbo.Size = new System.Drawing.Size(152, 16);
            this.videoFfmpegTurbo.TabIndex = 27;
            this.videoFfmpegTurbo.Text = "Accel. first pass (Turbo)";
            this.videoFfmpegTurbo.CheckedChanged += new System.EventHandler(this.videoFfmpegTurbo_CheckedChanged);
            // 
            // linkLabel2
            // 
            this.linkLabel2.Location = new System.Drawing.Point(192, 112);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(40, 23);
            this.linkLabel2.TabIndex = 21;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Calc.";
            this.linkLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // label13
            // 
            this.label13.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label13.Location = new System.Drawing.Point(8, 8);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(40, 23);
            this.label13.TabIndex = 17;
            this.label13.Text = "Codec";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // videoFfmpegCodec
            // 
            this.videoFfmpegCodec.Location = new System.Drawing.Point(56, 8);
            this.videoFfmpegCodec.Name = "videoFfmpegCodec";
            this.videoFfmpegCodec.Size = new System.Drawing.Size(88, 21);
            this.videoFfmpegCodec.TabIndex = 16;
            this.videoFfmpegCodec.Text = "mpeg4";
            this.videoFfmpegCodec.SelectedIndexChanged += new System.EventHandler(this.videoFfmpegCodec_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(32, 112);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(88, 23);
            this.label12.TabIndex = 10;
            this.label12.Text = "Average Bitrate";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // videoFfmpegBitrate
            // 
            this.videoFfmpegBitrate.Location = new System.Drawing.Point(128, 112);
            this.videoFfmpegBitrate.Name = "videoFfmpegBitrate";
            this.videoFfmpegBitrate.Size = new System.Drawing.Size(64, 20);
            this.videoFfmpegBitrate.TabIndex = 9;
            this.videoFfmpegBitrate.Text = "1600";
            this.videoFfmpegBitrate.TextChanged += new System.EventHandler(this.videoFfmpegBitrate_TextChanged);
            // 
            // videoFfmpeg2Pass
            // 
            this.videoFfmpeg2Pass.Checked = true;
            this.videoFfmpeg2Pass.Location = new System.Drawing.Point(16, 80);
            this.videoFfmpeg2Pass.Name = "videoFfmpeg2Pass";
            this.videoFfmpeg2Pass.Size = new System.Drawing.Size(112, 16);
            this.videoFfmpeg2Pass.TabIndex = 13;
            this.videoFfmpeg2Pass.TabStop = true;
            this.videoFfmpeg2Pass.Text = "Two-Pass (ABR)";
            this.videoFfmpeg2Pass.CheckedChanged += new System.EventHandler(this.videoFfmpeg2Pass_CheckedChanged);
            // 
            // videoFfmpegSinglePass
            // 
            this.videoFfmpegSinglePass.Location = new System.Drawing.Point(16, 40);
            this.videoFfmpegSinglePass.Name = "videoFfmpegSinglePass";
            this.videoFfmpegSinglePass.Size = new System.Drawing.Size(232, 32);
            this.videoFfmpegSinglePass.TabIndex = 12;
            this.videoFfmpegSinglePass.Text = "Single-Pass - Match Bitrate (CBR/ABR)";
            this.videoFfmpegSinglePass.CheckedChanged += new System.EventHandler(this.videoFfmpegSinglePass_CheckedChanged);
            // 
            // ffmpegAdvPage
            // 
            this.ffmpegAdvPage.Controls.Add(this.label39);
            this.ffmpegAdvPage.Controls.Add(this.label38);
            this.ffmpegAdvPage.Controls.Add(this.videoFfmpegDia);
            this.ffmpegAdvPage.Controls.Add(this.videoFfmpegQnsSel);
            this.ffmpegAdvPage.Controls.Add(this.videoFfmpegMv0);
            this.ffmpegAdvPage.Controls.Add(this.videoFfmpegAutoaspect);
            this.ffmpegAdvPage.Controls.Add(this.label37);
            this.ffmpegAdvPage.Controls.Add(this.videoFfmpegBframesSel);
            this.ffmpegAdvPage.Controls.Add(this.videoFfmpegIl);
            this.ffmpegAdvPage.Controls.Add(this.label28);
            this.ffmpegAdvPage.Controls.Add(this.videoFfmpegHqsel);
            this.ffmpegAdvPage.Controls.Add(this.videoFfmpegQpel);
            this.ffmpegAdvPage.Controls.Add(this.videoFfmpegTrell);
            this.ffmpegAdvPage.Controls.Add(this.videoFfmpeg4mv);
            this.ffmpegAdvPage.Location = new System.Drawing.Point(4, 22);
            this.ffmpegAdvPage.Name = "ffmpegAdvPage";
            this.ffmpegAdvPage.Size = new System.Drawing.Size(424, 342);
            this.ffmpegAdvPage.TabIndex = 1;
            this.ffmpegAdvPage.Text = "Advanced";
            this.ffmpegAdvPage.Click += new System.EventHandler(this.ffmpegAdvPage_Click);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(64, 224);
            this.label39.Name = "label39";
            this.label39.TabIndex = 36;
            this.label39.Text = "Search-Diamond";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(64, 200);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(120, 23);
            this.label38.TabIndex = 35;
            this.label38.Text = "Noise Shaping";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // videoFfmpegDia
            // 
            this.videoFfmpegDia.Location = new System.Drawing.Point(16, 224);
            this.videoFfmpegDia.Maximum = 6;
            this.videoFfmpegDia.Minimum = -99;
            this.videoFfmpegDia.Name = "videoFfmpegDia";
            this.videoFfmpegDia.Size = new System.Drawing.Size(40, 20);
            this.videoFfmpegDia.TabIndex = 34;
            this.videoFfmpegDia.Value = 1;
            this.videoFfmpegDia.ValueChanged += new System.EventHandler(this.videoFfmpegDia_ValueChanged);
            // 
            // videoFfmpegQnsSel
            // 
            this.videoFfmpegQnsSel.Location = new System.Drawing.Point(16, 200);
            this.videoFfmpegQnsSel.Maximum = 3;
            this.videoFfmpegQnsSel.Name = "videoFfmpegQnsSel";
            this.videoFfmpegQnsSel.Size = new System.Drawing.Size(40, 20);
            this.videoFfmpegQnsSel.TabIndex = 33;
            this.videoFfmpegQnsSel.ValueChanged += new System.EventHandler(this.videoFfmpegQnsSel_ValueChanged);
            // 
            // videoFfmpegMv0
            // 
            this.videoFfmpegMv0.Location = new System.Drawing.Point(16, 128);
            this.videoFfmpegMv0.Name = "videoFfmpegMv0";
            this.videoFfmpegMv0.Size = new System.Drawing.Size(120, 24);
            this.videoFfmpegMv0.TabIndex = 32;
            this.videoFfmpegMv0.Text = "Also try MV=<0,0>";
            this.videoFfmpegMv0.CheckedChanged += new System.EventHandler(this.videoFfmpegMv0_CheckedChanged);
            // 
            // videoFfmpegAutoaspect
            // 
            this.videoFfmpegAutoaspect.Location = new System.Drawing.Point(16, 176);
            this.videoFfmpegAutoaspect.Name = "videoFfmpegAutoaspect";
            this.videoFfmpegAutoaspect.TabIndex = 31;
            this.videoFfmpegAutoaspect.Text = "Auto-Aspect";
            this.videoFfmpegAutoaspect.CheckedChanged += new System.EventHandler(this.videoFfmpegAutoaspect_CheckedChanged);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(64, 248);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(96, 23);
            this.label37.TabIndex = 30;
            this.label37.Text = "Max. B-Frames";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // videoFfmpegBframesSel
            // 
            this.videoFfmpegBframesSel.Location = new System.Drawing.Point(16, 248);
            this.videoFfmpegBframesSel.Maximum = 4;
            this.videoFfmpegBframesSel.Name = "videoFfmpegBframesSel";
            this.videoFfmpegBframesSel.Size = new System.Drawing.Size(40, 20);
            this.videoFfmpegBframesSel.TabIndex = 29;
            this.videoFfmpegBframesSel.ValueChanged += new System.EventHandler(this.videoFfmpegBframesSel_ValueChanged);
            // 
            // videoFfmpegIl
            // 
            this.videoFfmpegIl.Location = new System.Drawing.Point(16, 152);
            this.videoFfmpegIl.Name = "videoFfmpegIl";
            this.videoFfmpegIl.Size = new System.Drawing.Size(136, 24);
            this.videoFfmpegIl.TabIndex = 28;
            this.videoFfmpegIl.Text = "Preserve Interlacing";
            this.videoFfmpegIl.CheckedChanged += new System.EventHandler(this.videoFfmpegIl_CheckedChanged);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(16, 16);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(80, 23);
            this.label28.TabIndex = 26;
            this.label28.Text = "Quality (mbd):";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // videoFfmpegHqsel
            // 
            this.videoFfmpegHqsel.Items.AddRange(new object[] {
                                                                  "(0) none (mbcmp) - fast",
                                                                  "(1) fewest bits (vhq)",
                                                                  "(2) best distortion - slow"});
            this.videoFfmpegHqsel.Location = new System.Drawing.Point(96, 16);
            this.videoFfmpegHqsel.Name = "videoFfmpegHqsel";
            this.videoFfmpegHqsel.Size = new System.Drawing.Size(152, 21);
            this.videoFfmpegHqsel.TabIndex = 25;
            this.videoFfmpegHqsel.Text = "comboBox1";
            this.videoFfmpegHqsel.SelectedIndexChanged += new System.EventHandler(this.videoFfmpegHqsel_SelectedIndexChanged);
            // 
            // videoFfmpegQpel
            // 
            this.videoFfmpegQpel.Location = new System.Drawing.Point(16, 104);
            this.videoFfmpegQpel.Name = "videoFfmpegQpel";
            this.videoFfmpegQpel.Size = new System.Drawing.Size(160, 24);
            this.videoFfmpegQpel.TabIndex = 19;
            this.videoFfmpegQpel.Text = "Quarter Pixels";
            this.videoFfmpegQpel.CheckedChanged += new System.EventHandler(this.videoFfmpegQpel_CheckedChanged);
            // 
            // videoFfmpegTrell
            // 
            this.videoFfmpegTrell.Checked = true;
            this.videoFfmpegTrell.CheckState = System.Windows.Forms.CheckState.Checked;
            this.videoFfmpegTrell.Location = new System.Drawing.Point(16, 80);
            this.videoFfmpegTrell.Name = "videoFfmpegTrell";
            this.videoFfmpegTrell.TabIndex = 15;
            this.videoFfmpegTrell.Text = "Trellis Quant";
            this.videoFfmpegTrell.CheckedChanged += new System.EventHandler(this.videoFfmpegTrell_CheckedChanged);
            // 
            // videoFfmpeg4mv
            // 
            this.videoFfmpeg4mv.Checked = true;
            this.videoFfmpeg4mv.CheckState = System.Windows.Forms.CheckState.Checked;
            this.videoFfmpeg4mv.Location = new System.Drawing.Point(16, 56);
            this.videoFfmpeg4mv.Name = "videoFfmpeg4mv";
            this.videoFfmpeg4mv.Size = new System.Drawing.Size(112, 24);
            this.videoFfmpeg4mv.TabIndex = 14;
            this.videoFfmpeg4mv.Text = "4 Motion Vectors";
            this.videoFfmpeg4mv.CheckedChanged += new System.EventHandler(this.videoFfmpeg4mv_CheckedChanged);
            // 
            // videoXvidBox
            // 
            this.videoXvidBox.Controls.Add(this.tabControl3);
            this.videoXvidBox.Location = new System.Drawing.Point(168, 8);
            this.videoXvidBox.Name = "videoXvidBox";
            this.videoXvidBox.Size = new System.Drawing.Size(448, 392);
            this.videoXvidBox.TabIndex = 22;
            this.videoXvidBox.TabStop = false;
            this.videoXvidBox.Text = "Options for XviD";
            this.videoXvidBox.Visible = false;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.XvidBasicTab);
            this.tabControl3.Location = new System.Drawing.Point(8, 16);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(432, 368);
            this.tabControl3.TabIndex = 26;
            // 
            // XvidBasicTab
            // 
            this.XvidBasicTab.Controls.Add(this.videoXvidTrellis);
            this.XvidBasicTab.Controls.Add(this.videoXvid2pass);
            this.XvidBasicTab.Controls.Add(this.videoXvidSinglepass);
            this.XvidBasicTab.Controls.Add(this.label29);
            this.XvidBasicTab.Controls.Add(this.videoXvidBitrate);
            this.XvidBasicTab.Controls.Add(this.videoXvidGmc);
            this.XvidBasicTab.Controls.Add(this.label27);
            this.XvidBasicTab.Controls.Add(this.videoXvidHqsel);
            this.XvidBasicTab.Controls.Add(this.linkLabel3);
            this.XvidBasicTab.Controls.Add(this.videoXvidQpel);
            this.XvidBasicTab.Location = new System.Drawing.Point(4, 22);
            this.XvidBasicTab.Name = "XvidBasicTab";
            this.XvidBasicTab.Size = new System.Drawing.Size(424, 342);
            this.XvidBasicTab.TabIndex = 0;
            this.XvidBasicTab.Text = "Basic";
            // 
            // videoXvidTrellis
            // 
            this.videoXvidTrellis.Checked = true;
            this.videoXvidTrellis.CheckState = System.Windows.Forms.CheckState.Checked;
            this.videoXvidTrellis.Location = new System.Drawing.Point(16, 144);
            this.videoXvidTrellis.Name = "videoXvidTrellis";
            this.videoXvidTrellis.TabIndex = 15;
            this.videoXvidTrellis.Text = "trellis quant";
            this.videoXvidTrellis.CheckedChanged += new System.EventHandler(this.videoXvidTrellis_CheckedChanged);
            // 
            // videoXvid2pass
            // 
            this.videoXvid2pass.Checked = true;
            this.videoXvid2pass.Location = new System.Drawing.Point(16, 80);
            this.videoXvid2pass.Name = "videoXvid2pass";
            this.videoXvid2pass.TabIndex = 13;
            this.videoXvid2pass.TabStop = true;
            this.videoXvid2pass.Text = "2 pass";
            this.videoXvid2pass.CheckedChanged += new System.EventHandler(this.videoXvid2pass_CheckedChanged);
            // 
            // videoXvidSinglepass
            // 
            this.videoXvidSinglepass.Location = new System.Drawing.Point(16, 56);
            this.videoXvidSinglepass.Name = "videoXvidSinglepass";
            this.videoXvidSinglepass.TabIndex = 12;
            this.videoXvidSinglepass.Text = "single pass";
            this.videoXvidSinglepass.CheckedChanged += new System.EventHandler(this.videoXvidSinglepass_CheckedChanged);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(8, 8);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(40, 23);
            this.label29.TabIndex = 10;
            this.label29.Text = "Bitrate";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // videoXvidBitrate
            // 
            this.videoXvidBitrate.Location = new System.Drawing.Point(56, 8);
            this.videoXvidBitrate.Name = "videoXvidBitrate";
            this.videoXvidBitrate.Size = new System.Drawing.Size(64, 20);
            this.videoXvidBitrate.TabIndex = 9;
            this.videoXvidBitrate.Text = "1600";
            this.videoXvidBitrate.TextChanged += new System.EventHandler(this.videoXvidBitrate_TextChanged);
            // 
            // videoXvidGmc
            // 
            this.videoXvidGmc.Location = new System.Drawing.Point(16, 192);
            this.videoXvidGmc.Name = "videoXvidGmc";
            this.videoXvidGmc.TabIndex = 25;
            this.videoXvidGmc.Text = "gmc";
            this.videoXvidGmc.CheckedChanged += new System.EventHandler(this.videoXvidGmc_CheckedChanged);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(136, 112);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(80, 23);
            this.label27.TabIndex = 24;
            this.label27.Text = "high quality";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // videoXvidHqsel
            // 
            this.videoXvidHqsel.Items.AddRange(new object[] {
                                                                "(0) none",
                                                                "(1) mode dec.",
                                                                "(2) limited",
                                                                "(3) medium",
                                                                "(4) wide"});
            this.videoXvidHqsel.Location = new System.Drawing.Point(16, 112);
            this.videoXvidHqsel.Name = "videoXvidHqsel";
            this.videoXvidHqsel.Size = new System.Drawing.Size(120, 21);
            this.videoXvidHqsel.TabIndex = 23;
            this.videoXvidHqsel.Text = "comboBox1";
            this.videoXvidHqsel.SelectedIndexChanged += new System.EventHandler(this.videoXvidHqsel_SelectedIndexChanged);
            // 
            // linkLabel3
            // 
            this.linkLabel3.Location = new System.Drawing.Point(136, 8);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(40, 23);
            this.linkLabel3.TabIndex = 21;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Calc.";
            this.linkLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // videoXvidQpel
            // 
            this.videoXvidQpel.Location = new System.Drawing.Point(16, 168);
            this.videoXvidQpel.Name = "videoXvidQpel";
            this.videoXvidQpel.TabIndex = 19;
            this.videoXvidQpel.Text = "quarter pixels";
            this.videoXvidQpel.CheckedChanged += new System.EventHandler(this.videoXvidQpel_CheckedChanged);
            // 
            // videoEmptyBox
            // 
            this.videoEmptyBox.Location = new System.Drawing.Point(168, 8);
            this.videoEmptyBox.Name = "videoEmptyBox";
            this.videoEmptyBox.Size = new System.Drawing.Size(448, 392);
            this.videoEmptyBox.TabIndex = 24;
            this.videoEmptyBox.TabStop = false;
            this.videoEmptyBox.Visible = false;
            // 
            // x264Box
            // 
            this.x264Box.Controls.Add(this.tabControl4);
            this.x264Box.Location = new System.Drawing.Point(168, 8);
            this.x264Box.Name = "x264Box";
            this.x264Box.Size = new System.Drawing.Size(448, 392);
            this.x264Box.TabIndex = 29;
            this.x264Box.TabStop = false;
            this.x264Box.Text = "Options for x264";
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.X264BasicTab);
            this.tabControl4.Controls.Add(this.X264AdvTab);
            this.tabControl4.Location = new System.Drawing.Point(8, 16);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(432, 368);
            this.tabControl4.TabIndex = 22;
            // 
            // X264BasicTab
            // 
            this.X264BasicTab.Controls.Add(this.X264CalcLabel);
            this.X264BasicTab.Controls.Add(this.X264TwoPassButton);
            this.X264BasicTab.Controls.Add(this.X264SinglePassButton);
            this.X264BasicTab.Controls.Add(this.label35);
            this.X264BasicTab.Controls.Add(this.videoX264Bitrate);
            this.X264BasicTab.Location = new System.Drawing.Point(4, 22);
            this.X264BasicTab.Name = "X264BasicTab";
            this.X264BasicTab.Size = new System.Drawing.Size(424, 342);
            this.X264BasicTab.TabIndex = 0;
            this.X264BasicTab.Text = "Basic";
            // 
            // X264CalcLabel
            // 
            this.X264CalcLabel.Location = new System.Drawing.Point(128, 8);
            this.X264CalcLabel.Name = "X264CalcLabel";
            this.X264CalcLabel.Size = new System.Drawing.Size(40, 23);
            this.X264CalcLabel.TabIndex = 21;
            this.X264CalcLabel.TabStop = true;
            this.X264CalcLabel.Text = "Calc.";
            this.X264CalcLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.X264CalcLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // 
            // X264TwoPassButton
            // 
            this.X264TwoPassButton.Checked = true;
            this.X264TwoPassButton.Location = new System.Drawing.Point(16, 72);
            this.X264TwoPassButton.Name = "X264TwoPassButton";
            this.X264TwoPassButton.Size = new System.Drawing.Size(80, 24);
            this.X264TwoPassButton.TabIndex = 13;
            this.X264TwoPassButton.TabStop = true;
            this.X264TwoPassButton.Text = "2 pass";
            this.X264TwoPassButton.CheckedChanged += new System.EventHandler(this.X264TwoPassButton_CheckedChanged);
            // 
            // X264SinglePassButton
            // 
            this.X264SinglePassButton.Location = new System.Drawing.Point(16, 48);
            this.X264SinglePassButton.Name = "X264SinglePassButton";
            this.X264SinglePassButton.Size = new System.Drawing.Size(80, 24);
            this.X264SinglePassButton.TabIndex = 12;
            this.X264SinglePassButton.Text = "single pass";
            this.X264SinglePassButton.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(8, 8);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(40, 23);
            this.label35.TabIndex = 10;
            this.label35.Text = "Bitrate";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // videoX264Bitrate
            // 
            this.videoX264Bitrate.Location = new System.Drawing.Point(56, 8);
            this.videoX264Bitrate.Name = "videoX264Bitrate";
            this.videoX264Bitrate.Size = new System.Drawing.Size(64, 20);
            this.videoX264Bitrate.TabIndex = 9;
            this.videoX264Bitrate.Text = "1600";
            this.videoX264Bitrate.TextChanged += new System.EventHandler(this.videoX264Bitrate_TextChanged);
            // 
            // X264AdvTab
            // 
            this.X264AdvTab.Controls.Add(this.label43);
            this.X264AdvTab.Controls.Add(this.X264subqSel);
            this.X264AdvTab.Controls.Add(this.X264weight_b);
            this.X264AdvTab.Controls.Add(this.X264B_pyramid);
            this.X264AdvTab.Controls.Add(this.X264B_adapt);
            this.X264AdvTab.Controls.Add(this.label42);
            this.X264AdvTab.Controls.Add(this.X264BframeSel);
            this.X264AdvTab.Controls.Add(this.label41);
            this.X264AdvTab.Controls.Add(this.X264FramerefSel);
            this.X264AdvTab.Controls.Add(this.label40);
            this.X264AdvTab.Controls.Add(this.X264KeyintSel);
            this.X264AdvTab.Location = new System.Drawing.Point(4, 22);
            this.X264AdvTab.Name = "X264AdvTab";
            this.X264AdvTab.Size = new System.Drawing.Size(424, 342);
            this.X264AdvTab.TabIndex = 1;
            this.X264AdvTab.Text = "Advanced";
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(56, 80);
            this.label43.Name = "label43";
            this.label43.TabIndex = 36;
            this.label43.Text = "SubPel Quality";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // X264subqSel
            // 
            this.X264subqSel.Location = new System.Drawing.Point(8, 80);
            this.X264subqSel.Maximum = 5;
            this.X264subqSel.Minimum = 1;
            this.X264subqSel.Name = "X264subqSel";
            this.X264subqSel.Size = new System.Drawing.Size(40, 20);
            this.X264subqSel.TabIndex = 35;
            this.X264subqSel.Value = 5;
            this.X264subqSel.ValueChanged += new System.EventHandler(this.X264subqSel_ValueChanged);
            // 
            // X264weight_b
            // 
            this.X264weight_b.Checked = true;
            this.X264weight_b.CheckState = System.Windows.Forms.CheckState.Checked;
            this.X264weight_b.Location = new System.Drawing.Point(8, 152);
            this.X264weight_b.Name = "X264weight_b";
            this.X264weight_b.Size = new System.Drawing.Size(192, 24);
            this.X264weight_b.TabIndex = 34;
            this.X264weight_b.Text = "Weight Prediction in B-Frames";
            this.X264weight_b.CheckedChanged += new System.EventHandler(this.X264weight_b_CheckedChanged);
            // 
            // X264B_pyramid
            // 
            this.X264B_pyramid.Checked = true;
            this.X264B_pyramid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.X264B_pyramid.Location = new System.Drawing.Point(8, 128);
            this.X264B_pyramid.Name = "X264B_pyramid";
            this.X264B_pyramid.Size = new System.Drawing.Size(184, 24);
            this.X264B_pyramid.TabIndex = 33;
            this.X264B_pyramid.Text = "Allow Reference to B-Frame";
            this.X264B_pyramid.CheckedChanged += new System.EventHandler(this.X264B_pyramid_CheckedChanged);
            // 
            // X264B_adapt
            // 
            this.X264B_adapt.Checked = true;
            this.X264B_adapt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.X264B_adapt.Location = new System.Drawing.Point(8, 104);
            this.X264B_adapt.Name = "X264B_adapt";
            this.X264B_adapt.Size = new System.Drawing.Size(160, 24);
            this.X264B_adapt.TabIndex = 32;
            this.X264B_adapt.Text = "Adapt B-Frames";
            this.X264B_adapt.CheckedChanged += new System.EventHandler(this.X264B_adapt_CheckedChanged);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(56, 56);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(96, 23);
            this.label42.TabIndex = 31;
            this.label42.Text = "Max. B-Frames";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // X264BframeSel
            // 
            this.X264BframeSel.Location = new System.Drawing.Point(8, 56);
            this.X264BframeSel.Maximum = 16;
            this.X264BframeSel.Name = "X264BframeSel";
            this.X264BframeSel.Size = new System.Drawing.Size(40, 20);
            this.X264BframeSel.TabIndex = 4;
            this.X264BframeSel.Value = 2;
            this.X264BframeSel.ValueChanged += new System.EventHandler(this.X264BframeSel_ValueChanged);
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(56, 32);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(112, 23);
            this.label41.TabIndex = 3;
            this.label41.Text = "Max. Framereference";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // X264FramerefSel
            // 
            this.X264FramerefSel.Location = new System.Drawing.Point(8, 32);
            this.X264FramerefSel.Maximum = 16;
            this.X264FramerefSel.Minimum = 1;
            this.X264FramerefSel.Name = "X264FramerefSel";
            this.X264FramerefSel.Size = new System.Drawing.Size(40, 20);
            this.X264FramerefSel.TabIndex = 2;
            this.X264FramerefSel.Value = 10;
            this.X264FramerefSel.ValueChanged += new System.EventHandler(this.X264FramerefSel_ValueChanged);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(56, 8);
            this.label40.Name = "label40";
            this.label40.TabIndex = 1;
            this.label40.Text = "Keyframe Interval";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // X264KeyintSel
            // 
            this.X264KeyintSel.Location = new System.Drawing.Point(8, 8);
            this.X264KeyintSel.Maximum = 1000;
            this.X264KeyintSel.Name = "X264KeyintSel";
            this.X264KeyintSel.Size = new System.Drawing.Size(40, 20);
            this.X264KeyintSel.TabIndex = 0;
            this.X264KeyintSel.Value = 600;
            this.X264KeyintSel.ValueChanged += new System.EventHandler(this.X264KeyintSel_ValueChanged);
            // 
            // FourCCGroupBox
            // 
            this.FourCCGroupBox.Controls.Add(this.FourCCComboBox);
            this.FourCCGroupBox.Controls.Add(this.FourCCCheckBox);
            this.FourCCGroupBox.Location = new System.Drawing.Point(8, 264);
            this.FourCCGroupBox.Name = "FourCCGroupBox";
            this.FourCCGroupBox.Size = new System.Drawing.Size(152, 136);
            this.FourCCGroupBox.TabIndex = 34;
            this.FourCCGroupBox.TabStop = false;
            this.FourCCGroupBox.Text = "FourCC";
            // 
            // FourCCComboBox
            // 
            this.FourCCComboBox.Enabled = false;
            this.FourCCComboBox.Items.AddRange(new object[] {
                                                                "DIVX",
                                                                "DIV3",
                                                                "DIV4",
                                                                "DIV5",
                                                                "XVID",
                                                                "FMP4"});
            this.FourCCComboBox.Location = new System.Drawing.Point(8, 48);
            this.FourCCComboBox.Name = "FourCCComboBox";
            this.FourCCComboBox.Size = new System.Drawing.Size(121, 21);
            this.FourCCComboBox.TabIndex = 1;
            this.FourCCComboBox.Text = "DIVX";
            // 
            // FourCCCheckBox
            // 
            this.FourCCCheckBox.Location = new System.Drawing.Point(8, 24);
            this.FourCCCheckBox.Name = "FourCCCheckBox";
            this.FourCCCheckBox.TabIndex = 0;
            this.FourCCCheckBox.Text = "Force FourCC";
            this.FourCCCheckBox.CheckedChanged += new System.EventHandler(this.FourCCCheckBox_CheckedChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.FilesTab);
            this.tabControl1.Controls.Add(this.SoundTab);
            this.tabControl1.Controls.Add(this.EncodingTab);
            this.tabControl1.Controls.Add(this.FiltersTab);
            this.tabControl1.Controls.Add(this.EncodeTab);
            this.tabControl1.ItemSize = new System.Drawing.Size(58, 18);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(632, 472);
            this.tabControl1.TabIndex = 0;
            // 
            // EncodeTab
            // 
            this.EncodeTab.Controls.Add(this.progressBar1);
            this.EncodeTab.Controls.Add(this.label18);
            this.EncodeTab.Controls.Add(this.totalProgressBar);
            this.EncodeTab.Controls.Add(this.encodeStatusLabel);
            this.EncodeTab.Controls.Add(this.SystemBox);
            this.EncodeTab.Controls.Add(this.ScriptOutputLabel);
            this.EncodeTab.Controls.Add(this.button5);
            this.EncodeTab.Controls.Add(this.button3);
            this.EncodeTab.Location = new System.Drawing.Point(4, 22);
            this.EncodeTab.Name = "EncodeTab";
            this.EncodeTab.Size = new System.Drawing.Size(624, 446);
            this.EncodeTab.TabIndex = 4;
            this.EncodeTab.Text = "Encode";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(16, 296);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(600, 23);
            this.progressBar1.TabIndex = 17;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(16, 264);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(600, 32);
            this.label18.TabIndex = 16;
            // 
            // totalProgressBar
            // 
            this.totalProgressBar.Location = new System.Drawing.Point(16, 224);
            this.totalProgressBar.Name = "totalProgressBar";
            this.totalProgressBar.Size = new System.Drawing.Size(600, 23);
            this.totalProgressBar.TabIndex = 15;
            // 
            // encodeStatusLabel
            // 
            this.encodeStatusLabel.Location = new System.Drawing.Point(16, 192);
            this.encodeStatusLabel.Name = "encodeStatusLabel";
            this.encodeStatusLabel.Size = new System.Drawing.Size(600, 32);
            this.encodeStatusLabel.TabIndex = 14;
            // 
            // SystemBox
            // 
            this.SystemBox.Controls.Add(this.label30);
            this.SystemBox.Controls.Add(this.SystemSplitLabel);
            this.SystemBox.Controls.Add(this.SystemSplitChooser);
            this.SystemBox.Controls.Add(this.MEncoderThisJobPriority);
            this.SystemBox.Controls.Add(this.DoShutdownThisJobBox);
            this.SystemBox.Controls.Add(this.label1);
            this.SystemBox.Location = new System.Drawing.Point(128, 16);
            this.SystemBox.Name = "SystemBox";
            this.SystemBox.Size = new System.Drawing.Size(288, 96);
            this.SystemBox.TabIndex = 13;
            this.SystemBox.TabStop = false;
            this.SystemBox.Text = "System settings for this job";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(8, 42);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(144, 16);
            this.label30.TabIndex = 5;
            this.label30.Text = "Shutdown after encoding:";
            // 
            // SystemSplitLabel
            // 
            this.SystemSplitLabel.Enabled = false;
            this.SystemSplitLabel.Location = new System.Drawing.Point(8, 66);
            this.SystemSplitLabel.Name = "SystemSplitLabel";
            this.SystemSplitLabel.Size = new System.Drawing.Size(152, 16);
            this.SystemSplitLabel.TabIndex = 4;
            this.SystemSplitLabel.Text = "Split file at (MB):";
            this.SystemSplitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SystemSplitChooser
            // 
            this.SystemSplitChooser.Enabled = false;
            this.SystemSplitChooser.Items.AddRange(new object[] {
                                                                    "no splitting",
                                                                    "650",
                                                                    "700",
                                                                    "1024",
                                                                    "1400",
                                                                    "4700"});
            this.SystemSplitChooser.Location = new System.Drawing.Point(168, 63);
            this.SystemSplitChooser.Name = "SystemSplitChooser";
            this.SystemSplitChooser.Size = new System.Drawing.Size(104, 21);
            this.SystemSplitChooser.TabIndex = 3;
            this.SystemSplitChooser.Text = "comboBox1";
            // 
            // MEncoderThisJobPriority
            // 
            this.MEncoderThisJobPriority.Items.AddRange(new object[] {
                                                                         "LOW",
                                                                         "NORMAL",
                                                                         "HIGH"});
            this.MEncoderThisJobPriority.Location = new System.Drawing.Point(168, 16);
            this.MEncoderThisJobPriority.Name = "MEncoderThisJobPriority";
            this.MEncoderThisJobPriority.Size = new System.Drawing.Size(104, 21);
            this.MEncoderThisJobPriority.TabIndex = 2;
            // 
            // DoShutdownThisJobBox
            // 
            this.DoShutdownThisJobBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DoShutdownThisJobBox.Location = new System.Drawing.Point(168, 38);
            this.DoShutdownThisJobBox.Name = "DoShutdownThisJobBox";
            this.DoShutdownThisJobBox.Size = new System.Drawing.Size(16, 24);
            this.DoShutdownThisJobBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Priority of MEncoder process:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ScriptOutputLabel
            // 
            this.ScriptOutputLabel.Location = new System.Drawing.Point(16, 128);
            this.ScriptOutputLabel.Name = "ScriptOutputLabel";
            this.ScriptOutputLabel.Size = new System.Drawing.Size(312, 48);
            this.ScriptOutputLabel.TabIndex = 12;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(16, 56);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(80, 23);
            this.button5.TabIndex = 7;
            this.button5.Text = "Export Script";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                      this.menuItem1,
                                                                                      this.menuItem7,
                                                                                      this.menuItem5});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                      this.menuItem3,
                                                                                      this.menuItem4,
                                                                                      this.menuItem2});
            this.menuItem1.Text = "File";
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 0;
            this.menuItem3.Text = "Settings";
            this.menuItem3.Click += new System.EventHandler(this.menuSettings_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 1;
            this.menuItem4.Text = "-";
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 2;
            this.menuItem2.Text = "Exit";
            this.menuItem2.Click += new System.EventHandler(this.quit_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 1;
            this.menuItem7.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                      this.menuItem8});
            this.menuItem7.Text = "Tools";
            // 
            // menuItem8
            // 
            this.menuItem8.Index = 0;
            this.menuItem8.Text = "Dvd dumper";
            this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 2;
            this.menuItem5.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                      this.menuItem6});
            this.menuItem5.Text = "Help";
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 0;
            this.menuItem6.Text = "about";
            this.menuItem6.Click += new System.EventHandler(this.about_Click);
            // 
            // sourceFileDialog
            // 
            this.sourceFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.sourceFileDialog_FileOk);
            // 
            // targetFileDialog
            // 
            this.targetFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // dvdFolderTargetDialog
            // 
            this.dvdFolderTargetDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.dvdFolderTargetDialog_FileOk);
            // 
            // soundPcmTargetDialog
            // 
            this.soundPcmTargetDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.soundPcmTargetDialog_FileOk);
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(632, 485);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(640, 540);
            this.Menu = this.mainMenu1;
            this.MinimumSize = new System.Drawing.Size(640, 528);
            this.Name = "Form1";
            this.Text = "MeWiG - MEncoder Windows GUI";
            this.FilesTab.ResumeLayout(false);
            this.sourceTypeBox.ResumeLayout(false);
            this.FileOutputFormatBox.ResumeLayout(false);
            this.dvdFileBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvdFolderTitle)).EndInit();
            this.dirSourceBox.ResumeLayout(false);
            this.singleSourceBox.ResumeLayout(false);
            this.dvdSourceBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvdTitleBox)).EndInit();
            this.SoundTab.ResumeLayout(false);
            this.SoundEncBox.ResumeLayout(false);
            this.soundGeneralBox.ResumeLayout(false);
            this.soundPcmBox.ResumeLayout(false);
            this.soundFfmpegBox.ResumeLayout(false);
            this.soundVorbisBox.ResumeLayout(false);
            this.lameBox.ResumeLayout(false);
            this.soundDirExtract.ResumeLayout(false);
            this.FiltersTab.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.EncodingTab.ResumeLayout(false);
            this.videoEncBox.ResumeLayout(false);
            this.libavBox.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.ffmpegBasicPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.videoFfmpegVqscale)).EndInit();
            this.ffmpegAdvPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.videoFfmpegDia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.videoFfmpegQnsSel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.videoFfmpegBframesSel)).EndInit();
            this.videoXvidBox.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.XvidBasicTab.ResumeLayout(false);
            this.x264Box.ResumeLayout(false);
            this.tabControl4.ResumeLayout(false);
            this.X264BasicTab.ResumeLayout(false);
            this.X264AdvTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.X264subqSel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.X264BframeSel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.X264FramerefSel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.X264KeyintSel)).EndInit();
            this.FourCCGroupBox.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.EncodeTab.ResumeLayout(false);
            this.SystemBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
	}
}
