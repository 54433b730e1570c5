/*
 * Builds the splash form: a panel holding two pictures and a title label, shown at start-up. When
 * another thread later calls InvokeCloseSplashScreen, control passes to the controller, which
 * makes the log-on form visible.
 */
using System.Drawing;
using System.Windows.Forms;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;


namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI
{
	public class SplashScreenForm : SuperForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu1;
	    private System.Windows.Forms.PictureBox pictureBox2;
	    private System.Windows.Forms.Label label3;
	    private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel backgroundPanel;

        /////////////////////////////////////// METHODS BEGIN HERE //////////////////////////
        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashScreenForm));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.label3 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.backgroundPanel = new System.Windows.Forms.Panel();
			this.backgroundPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(64, 64);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(352, 88);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular);
			this.label3.Location = new System.Drawing.Point(0, 398);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(480, 63);
			this.label3.Text = "ObdeNix Pda";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(182, 205);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(120, 147);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// backgroundPanel
			// 
			this.backgroundPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.backgroundPanel.Controls.Add(this.pictureBox2);
			this.backgroundPanel.Controls.Add(this.label3);
			this.backgroundPanel.Controls.Add(this.pictureBox1);
			this.backgroundPanel.Location = new System.Drawing.Point(0, 0);
			this.backgroundPanel.Name = "backgroundPanel";
			this.backgroundPanel.Size = new System.Drawing.Size(480, 536);
			this.backgroundPanel.Visible = false;
			// 
			// SplashScreenForm
			// 				
			this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(480, 536);
			this.Controls.Add(this.backgroundPanel);
			this.Location = new System.Drawing.Point(0, 52);
			this.Menu = this.mainMenu1;			
			this.Name = "SplashScreenForm";
			this.backgroundPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		public SplashScreenForm()
		{
			// Initializes the Component
			InitializeComponent();
		    // InitializeComponent leaves the panel hidden; it is shown once every child has been
		    // added and layout has resumed.
		    backgroundPanel.Visible = true;
		}
		////////////////////////method to invoke close splashscreen
		public void InvokeCloseSplashScreen()
		{
			// Invoke runs closeSplashScreen on the thread that owns the form, so this can be
			// called from a worker thread, and it blocks until that call returns.
			this.Invoke(new CloseSplashScreen(closeSplashScreen),null);
		}

		public delegate void CloseSplashScreen();
		/// <summary>
		/// Does not close or dispose this form; it only asks the controller to show the log-on
		/// form.
		/// </summary>
		private void closeSplashScreen()
		{
			//Set the visible form
			PdaController_BW.Instance.setVisibleForm(PdaController_BW.Instance.LogOnForm);
		}

		/// <summary>
		/// Left empty: the label text is fixed, so a language change has nothing to reload.
		/// </summary>
		public override void PdaLanguageChanged()
		{
			
		}

		/// <summary>
		/// Only hides the form; it is not disposed.
		/// </summary>
		public override void HideForm()
		{
			if(this.Visible)
			{
				this.Visible = false;
			}
		}
	}
}
