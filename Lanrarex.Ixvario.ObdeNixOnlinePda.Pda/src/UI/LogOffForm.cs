/*
 * Confirmation screen for logging off the process controller, with a single Ok button. Tapping it
 * records user activity, asks PdaController_BW to log off and makes the log-on form the visible
 * one. Like the other SuperForm screens, it applies language texts and the main menu when
 * constructed and again when the PDA language changes, and it rebuilds the menu each time it is
 * shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;


namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI
{
	/// <summary>
	/// Summary description for LogOffForm.
	/// </summary>
	public class LogOffForm : Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI.SuperForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Label lblConfirmLogOffProcessController;
		
		/// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
        private void InitializeComponent()
        {
            this.btnOk = new System.Windows.Forms.Button();
            this.lblConfirmLogOffProcessController = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnOk.Location = new System.Drawing.Point(150, 213);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(180, 50);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblConfirmLogOffProcessController
            // 
            this.lblConfirmLogOffProcessController.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblConfirmLogOffProcessController.Location = new System.Drawing.Point(15, 160);
            this.lblConfirmLogOffProcessController.Name = "lblConfirmLogOffProcessController";
            this.lblConfirmLogOffProcessController.Size = new System.Drawing.Size(450, 40);
            this.lblConfirmLogOffProcessController.Text = "Log off process controller?";
            this.lblConfirmLogOffProcessController.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // LogOffForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(480, 588);
            this.Controls.Add(this.lblConfirmLogOffProcessController);
            this.Controls.Add(this.btnOk);
            this.Location = new System.Drawing.Point(0, 52);
            this.Name = "LogOffForm";
            this.Text = "LogOffForm";
            this.ResumeLayout(false);

        }
        public LogOffForm()
        {
            InitializeComponent();
			// The menu has to be assigned before setLanguageOnMenu reads its MenuItems.
			Menu = getMainMenu();
			this.setLanguageOnForm("LogOffForm", this);
			this.setLanguageOnMenu("MainMenu", Menu.MenuItems);
			this.setFormTitleText("LogOffForm", this);
        }
		public override void ShowForm()
		{
			Menu = getMainMenu();
			UpdateMainMenuToNetworkStatus(Menu);
			this.Visible = true;
		}
        public override void HideForm()
        {
            this.Visible = false;
        }
        
		public override void PdaLanguageChanged()
		{
            this.setLanguageOnForm("LogOffForm", this);
            this.setLanguageOnMenu("MainMenu", Menu.MenuItems);
            this.setFormTitleText("LogOffForm", this);
		}
        private void btnOk_Click(object sender, System.EventArgs e)
		{
			PdaController_BW.Instance.UserActionPerformed();
			
			PdaController_BW.Instance.LogOffProcessController();
			// The form switch comes after LogOffProcessController returns, so the log-on screen
			// appears only once the log-off call has finished.
			PdaController_BW.Instance.setVisibleForm(PdaController_BW.Instance.LogOnForm);
		}
	} // End LogOffForm
}
