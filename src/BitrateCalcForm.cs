/*
 * Modal dialog that turns a wanted file size in MB, a length in seconds and an audio bitrate into
 * a video bitrate in kbit/s. The constructor fills the length and audio boxes. OK parses all three
 * boxes with the invariant culture and closes the dialog only when the result is above 0;
 * otherwise it writes the reason into resultLabel and stays open.
 */
namespace MeWiG
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Dialog that computes the video bitrate (kbit/s) that fills a wanted file size, given the
	/// length of the source and the audio bitrate. The caller reads videoBitrate and
	/// the dialog result.
	/// </summary>
	public class BitrateCalcForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox sizeBox;
		private System.Windows.Forms.TextBox lengthBox;
		private System.Windows.Forms.TextBox audioBox;
		private System.Windows.Forms.Label resultLabel;
		private System.Windows.Forms.Button CancelButton;
		private System.Windows.Forms.Button OKButton;

		/// <summary>
		/// Holds the last computed bitrate, which is 0 or below after a rejected try, so callers
		/// read it only after DialogResult.OK.
		/// </summary>
		int result=0;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// An empty lengthSeconds leaves the length box empty for the user to fill.
		/// </summary>
		public BitrateCalcForm(string lengthSeconds, int audioBitrate)
		{
			InitializeComponent();
			lengthBox.Text=lengthSeconds;
			audioBox.Text=audioBitrate.ToString();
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

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.sizeBox = new System.Windows.Forms.TextBox();
			this.lengthBox = new System.Windows.Forms.TextBox();
			this.audioBox = new System.Windows.Forms.TextBox();
			this.resultLabel = new System.Windows.Forms.Label();
			this.CancelButton = new System.Windows.Forms.Button();
			this.OKButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(112, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "File size (MB):";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// sizeBox
			// 
			this.sizeBox.Location = new System.Drawing.Point(128, 8);
			this.sizeBox.Name = "sizeBox";
			this.sizeBox.Size = new System.Drawing.Size(64, 20);
			this.sizeBox.TabIndex = 1;
			this.sizeBox.Text = "700";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(112, 23);
			this.label2.TabIndex = 2;
			this.label2.Text = "Length (seconds):";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lengthBox
			// 
			this.lengthBox.Location = new System.Drawing.Point(128, 40);
			this.lengthBox.Name = "lengthBox";
			this.lengthBox.Size = new System.Drawing.Size(64, 20);
			this.lengthBox.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 72);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(112, 23);
			this.label3.TabIndex = 4;
			this.label3.Text = "Audio (kbit/s):";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// audioBox
			// 
			this.audioBox.Location = new System.Drawing.Point(128, 72);
			this.audioBox.Name = "audioBox";
			this.audioBox.Size = new System.Drawing.Size(64, 20);
			this.audioBox.TabIndex = 5;
			// 
			// resultLabel
			// 
			this.resultLabel.Location = new System.Drawing.Point(8, 104);
			this.resultLabel.Name = "resultLabel";
			this.resultLabel.Size = new System.Drawing.Size(216, 32);
			this.resultLabel.TabIndex = 6;
			// 
			// OKButton
			// 
			this.OKButton.Location = new System.Drawing.Point(8, 144);
			this.OKButton.Name = "OKButton";
			this.OKButton.TabIndex = 7;
			this.OKButton.Text = "OK";
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// CancelButton
			// 
			this.CancelButton.Location = new System.Drawing.Point(96, 144);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.TabIndex = 8;
			this.CancelButton.Text = "Cancel";
			this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
			// 
			// BitrateCalcForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(232, 176);
			this.Controls.Add(this.CancelButton);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.resultLabel);
			this.Controls.Add(this.audioBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.lengthBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.sizeBox);
			this.Controls.Add(this.label1);
			this.Name = "BitrateCalcForm";
			this.Text = "Bitrate calculator";
			this.ResumeLayout(false);

		}
		#endregion

		private void OKButton_Click(object sender, System.EventArgs e)
		{
			double size, length, audio;
			System.Globalization.CultureInfo inv=System.Globalization.CultureInfo.InvariantCulture;
			if(!double.TryParse(sizeBox.Text, System.Globalization.NumberStyles.Float, inv, out size) || size<=0)
			{
				resultLabel.Text="The file size must be a number above 0.";
				return;
			}
			if(!double.TryParse(lengthBox.Text, System.Globalization.NumberStyles.Float, inv, out length) || length<=0)
			{
				resultLabel.Text="The length must be a number of seconds above 0.";
				return;
			}
			// An empty or unreadable audio box counts as 0, so the whole size goes to video.
			if(!double.TryParse(audioBox.Text, System.Globalization.NumberStyles.Float, inv, out audio))
			{
				audio=0;
			}
			// MB of 1024*1024 bytes, kbit of 1000 bits, as MEncoder counts its bitrates
			result=(int)(size*1024*1024*8/1000/length-audio);
			if(result<=0)
			{
				resultLabel.Text="The file size is too small for this length.";
				return;
			}
			// Setting DialogResult on a modal form closes it, and videoBitrate then returns this
			// value.
			DialogResult=DialogResult.OK;
		}

		private void CancelButton_Click(object sender, System.EventArgs e)
		{
			DialogResult=DialogResult.Cancel;
		}

		public int videoBitrate
		{
			get { return result; }
		}
	}
}
