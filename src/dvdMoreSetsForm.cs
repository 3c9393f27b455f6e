/*
 * Asks for a DVD angle in a dialog; OK and Cancel both only hide it, so the caller reads
 * OKButtonPressed and then dvdAngle afterwards.
 */
namespace MeWiG
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class dvdMoreSetsForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button CancelButton;
		private System.Windows.Forms.Button OKButton;
		
		/// <summary>
		/// Set to 1 by OK and never reset here, so once OK has been pressed OKButtonPressed stays
		/// true.
		/// </summary>
		int OKPressed=0;
		private System.Windows.Forms.NumericUpDown dvdAngleBox;

		private System.ComponentModel.Container components = null;

		public dvdMoreSetsForm()
		{
			InitializeComponent();	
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
		private void InitializeComponent()
		{
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.CancelButton = new System.Windows.Forms.Button();
			this.OKButton = new System.Windows.Forms.Button();
			this.dvdAngleBox = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.dvdAngleBox)).BeginInit();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 23);
			this.label2.TabIndex = 1;
			this.label2.Text = "Angle:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 32);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(176, 16);
			this.label4.TabIndex = 5;
			this.label4.Text = "0 (default angle) or 1, 2, 3...";
			// 
			// CancelButton
			// 
			this.CancelButton.Location = new System.Drawing.Point(96, 64);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.TabIndex = 7;
			this.CancelButton.Text = "Cancel";
			this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
			// 
			// OKButton
			// 
			this.OKButton.Location = new System.Drawing.Point(8, 64);
			this.OKButton.Name = "OKButton";
			this.OKButton.TabIndex = 6;
			this.OKButton.Text = "OK";
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// dvdAngleBox
			// 
			this.dvdAngleBox.Location = new System.Drawing.Point(80, 8);
			this.dvdAngleBox.Name = "dvdAngleBox";
			this.dvdAngleBox.Size = new System.Drawing.Size(48, 20);
			this.dvdAngleBox.TabIndex = 8;
			// 
			// dvdMoreSetsForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(184, 94);
			this.Controls.Add(this.dvdAngleBox);
			this.Controls.Add(this.CancelButton);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Name = "dvdMoreSetsForm";
			this.Text = "More DVD Settings";
			((System.ComponentModel.ISupportInitialize)(this.dvdAngleBox)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void OKButton_Click(object sender, System.EventArgs e)
		{
			OKPressed=1; // shows that OK was pressed
			Hide();
		}

		private void CancelButton_Click(object sender, System.EventArgs e)
		{
			//just hide dialog, don't change anything
			Hide();
		}

		public int dvdAngle
		{
		
			get
			{
				// Parses the box's text, not its Value, as a short; 0 means the default angle.
				return short.Parse(dvdAngleBox.Text);
			}
		
			set
			{
				dvdAngleBox.Text=value.ToString();
			}
		}

		
		public bool OKButtonPressed
		{
		
			get
			{
				if (OKPressed==1)
					return true;
				else
					return false;
			}
		}
	}
}
