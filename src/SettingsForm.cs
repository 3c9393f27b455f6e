/*
 * Settings dialog that shows three editable text values: the constructor fills the boxes, OK or
 * Cancel sets the dialog result, and three read-only properties return whatever text the boxes
 * hold when read.
 */
namespace MeWiG
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Dialog for the MPlayer path, the MEncoder path and the DVD drive. The caller reads the three
	/// values and the dialog result.
	/// </summary>
	public class SettingsForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox mplayerPathBox;
		private System.Windows.Forms.TextBox mencoderPathBox;
		private System.Windows.Forms.TextBox dvdDriveBox;
		private System.Windows.Forms.Button CancelButton;
		private System.Windows.Forms.Button OKButton;


		private System.ComponentModel.Container components = null;

		public SettingsForm(string mplayerPath, string mencoderPath, string dvdDrive)
		{
			// The text boxes are created here, so this call must come before the assignments
			// below, or they would hit null fields.
			InitializeComponent();
			mplayerPathBox.Text=mplayerPath;
			mencoderPathBox.Text=mencoderPath;
			dvdDriveBox.Text=dvdDrive;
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
			this.mplayerPathBox = new System.Windows.Forms.TextBox();
			this.mencoderPathBox = new System.Windows.Forms.TextBox();
			this.dvdDriveBox = new System.Windows.Forms.TextBox();
			this.CancelButton = new System.Windows.Forms.Button();
			this.OKButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "MPlayer:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// mplayerPathBox
			// 
			this.mplayerPathBox.Location = new System.Drawing.Point(104, 8);
			this.mplayerPathBox.Name = "mplayerPathBox";
			this.mplayerPathBox.Size = new System.Drawing.Size(256, 20);
			this.mplayerPathBox.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 23);
			this.label2.TabIndex = 2;
			this.label2.Text = "MEncoder:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// mencoderPathBox
			// 
			this.mencoderPathBox.Location = new System.Drawing.Point(104, 40);
			this.mencoderPathBox.Name = "mencoderPathBox";
			this.mencoderPathBox.Size = new System.Drawing.Size(256, 20);
			this.mencoderPathBox.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 72);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(88, 23);
			this.label3.TabIndex = 4;
			this.label3.Text = "DVD drive:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dvdDriveBox
			// 
			this.dvdDriveBox.Location = new System.Drawing.Point(104, 72);
			this.dvdDriveBox.Name = "dvdDriveBox";
			this.dvdDriveBox.Size = new System.Drawing.Size(256, 20);
			this.dvdDriveBox.TabIndex = 5;
			// 
			// OKButton
			// 
			this.OKButton.Location = new System.Drawing.Point(8, 112);
			this.OKButton.Name = "OKButton";
			this.OKButton.TabIndex = 6;
			this.OKButton.Text = "OK";
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// CancelButton
			// 
			this.CancelButton.Location = new System.Drawing.Point(96, 112);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.TabIndex = 7;
			this.CancelButton.Text = "Cancel";
			this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
			// 
			// SettingsForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(368, 144);
			this.Controls.Add(this.CancelButton);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.dvdDriveBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.mencoderPathBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.mplayerPathBox);
			this.Controls.Add(this.label1);
			this.Name = "SettingsForm";
			this.Text = "Settings";
			this.ResumeLayout(false);

		}
		#endregion

		private void OKButton_Click(object sender, System.EventArgs e)
		{
			// On a form shown with ShowDialog, setting DialogResult closes it and becomes the
			// value ShowDialog returns.
			DialogResult=DialogResult.OK;
		}

		private void CancelButton_Click(object sender, System.EventArgs e)
		{
			DialogResult=DialogResult.Cancel;
		}

		/// <summary>
		/// Returns the box's current text, not the constructor argument, so edits are visible even
		/// after Cancel.
		/// </summary>
		public string mplayerPath
		{
			get { return mplayerPathBox.Text; }
		}

		public string mencoderPath
		{
			get { return mencoderPathBox.Text; }
		}

		public string dvdDrive
		{
			get { return dvdDriveBox.Text; }
		}
	}
}
