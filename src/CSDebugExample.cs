/*
 * Opens a Windows Forms window whose button fills a text box with a Fahrenheit-to-Celsius table.
 * Each row shows a Fahrenheit value from -60 to 120 and its Celsius value rounded by FtoC, which
 * also counts its calls in a form field.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace WindowsApplication1
{
	internal static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.EnableVisualStyles();
			Application.Run(new frmDebug());
		}
	}

	// filename: CSDebugExample.cs
	// compiled: csc /debug+ /r:System.Drawing.dll /r:System.Windows.Forms.dll
	class frmDebug : System.Windows.Forms.Form
	{
		#region Designer code
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.txtTemps = new System.Windows.Forms.TextBox();
			this.btnShow = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtTemps
			// 
			this.txtTemps.AutoSize = false;
			this.txtTemps.Location = new System.Drawing.Point(19, 17);
			this.txtTemps.Multiline = true;
			this.txtTemps.Name = "txtTemps";
			this.txtTemps.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtTemps.Size = new System.Drawing.Size(179, 131);
			this.txtTemps.TabIndex = 0;
			// 
			// btnShow
			// 
			this.btnShow.Location = new System.Drawing.Point(19, 155);
			this.btnShow.Name = "btnShow";
			this.btnShow.Size = new System.Drawing.Size(179, 23);
			this.btnShow.TabIndex = 1;
			this.btnShow.Text = "Show Temperatures";
			this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
			// 
			// frmDebug
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(5F, 13F);
			this.ClientSize = new System.Drawing.Size(217, 185);
			this.Controls.Add(this.btnShow);
			this.Controls.Add(this.txtTemps);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "frmDebug";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Debug Example";
			this.ResumeLayout(false);

		}
		
		private System.Windows.Forms.TextBox txtTemps;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button btnShow;
		#endregion
        #region MyCode

		int numberCalls = 0;
		public frmDebug()
		{
			InitializeComponent();
		
		}
		
		private void btnShow_Click(object sender, EventArgs e)
		{
			txtTemps.Clear();
			// Stepping by 10 from -60 through 120 inclusive gives 19 rows.
			for (int i = -60; i <= 120; i += 10)
			{
				int temp = FtoC(i);
				// The multiline TextBox breaks lines on "\r\n" only.
				txtTemps.Text = txtTemps.Text + i + " " + temp + "\r\n";
			}
		}

		private int FtoC(int f)
		{
			// Rounded to the nearest degree, so 0°F gives -160 / 9.0 = -17.8, shown as -18.
			// Multiplying by 5 before dividing by 9 keeps the factor from collapsing to 0.
			int temp = (int)Math.Round((f - 32) * 5 / 9.0);
			// Nothing resets this count, so it keeps growing across clicks.
			numberCalls++;
			return temp;
		}
        #endregion
	}
}
