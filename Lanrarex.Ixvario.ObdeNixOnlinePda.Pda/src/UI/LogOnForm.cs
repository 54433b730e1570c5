/*
 * Log-on screen where the user picks a process controller from a combo box and enters a user name
 * and password; btnLogOn_Click checks these and passes them to
 * PdaController_BW.LogOnProcessController. The combo box list comes from
 * ProcessControllerHolder_BC: its online table while the network status is Online or one of the
 * two OnlineDisconnected states, and its offline table while Offline. ShowForm fills the list and
 * starts ServiceWatcher_BC monitoring, and HideForm stops it. In between, network-status and
 * online-list events refresh the list through Invoke. Two flags, performingLogOn and
 * initingFields, keep the on-screen keyboard closed while a log-on runs or the form resets its
 * fields.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI
{
	/// <summary>
	/// Summary description for LogOnForm.
	/// </summary>
	public class LogOnForm : Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI.SuperForm
	{
        /// <summary>
        /// Parameterless delegate used to pass setOnlineData or setOfflineData to Invoke.
        /// </summary>
        delegate void UpdateForm();
		/// <summary>
		/// Current combo box data source; each refresh replaces it with a new list instead of
		/// editing it in place.
		/// </summary>
		private System.Collections.ArrayList viewProcessControllerAL;
		/// <summary>
		/// True only while btnLogOn_Click runs; during that time textbox_GotFocus leaves the
		/// keyboard off.
		/// </summary>
		private bool performingLogOn;
		/// <summary>
		/// True while ShowForm resets the labels and the list; it has the same effect on the
		/// keyboard as performingLogOn.
		/// </summary>
		private bool initingFields;
  
        #region Inner class ViewProcessController
        /// <summary>
        /// Display item for the combo box: with no DisplayMember set, the box shows ToString, and
        /// btnLogOn_Click reads ProcessControllerId back from the selected item.
        /// </summary>
        private class ViewProcessController
        {
            private int processControllerId;
            private string processControllerName;
        
            public ViewProcessController(int processControllerId, string processControllerName)
            {
                this.ProcessControllerId = processControllerId;
                this.ProcessControllerName = processControllerName;
            }
        
            public int ProcessControllerId
            {
                get
                {
                    return this.processControllerId;
                }
                set
                {
                    this.processControllerId = value;
                }
            }

            public string ProcessControllerName
            {
                get
                {
                    return this.processControllerName;
                }
                set
                {
                    this.processControllerName = value;
                }
            }
        
            /// <summary>
            /// Example: id 7 and name "Press" give "7 : Press".
            /// </summary>
            public override string ToString()
            {
                return this.ProcessControllerId + " : " + this.ProcessControllerName;
            }

        } // End inner class ViewProcessController
        #endregion
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblProcessControllerId;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.ComboBox cbProcessController;
        private System.Windows.Forms.Button btnLogOn;
        /// <summary>
        /// Windows CE soft input panel, turned on and off by the text box focus handlers.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel keyboard;
        private System.Windows.Forms.Label lblLogOnFailed;
        private System.Windows.Forms.Label lblUserNameMissingSign;
        private System.Windows.Forms.Label lblPasswordMissingSign;
        private System.Windows.Forms.Label lblProcessControllerIdMissingSign;
        private System.Windows.Forms.Label lblDataMissing;
        /// <summary>
        /// One-row, one-column grid whose single column the constructor hides.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid hidenGrid;

        public LogOnForm()
        {
            InitializeComponent();
            Menu = getMainMenu();                        
            this.setLanguageOnForm("LogOnForm", this);
            this.setLanguageOnMenu("MainMenu", Menu.MenuItems);
            this.setFormTitleText("LogOnForm", this);
			
            // ---- Event Handling
            PdaController_BW.Instance.ActualNetworkStatusEventHandler
				+= new EventHandler<ActualNetworkStatusChangedEventArgs>(this.Instance_ActualNetworkStatusEventHandler);
			
			// Set the image on the formin the statusbar which show the network status 
			setNetworkStatusIcon(PdaController_BW.Instance.ActualNetworkStatus);

			// This handler stays subscribed while the form is hidden; it checks only the network
			// status, not visibility.
			ProcessControllerHolder_BC.Instance.OnlineProcessControllersChanged +=
				new EventHandler(Instance_OnlineProcessControllersChanged);

            // -- Define a new style
            C1.Win.C1FlexGrid.CellStyle cstyle;
            cstyle = this.hidenGrid.Styles.Add("Hiding");
            cstyle.BackColor = System.Drawing.Color.Red;
            // Hide the first column
            this.hidenGrid.Cols[0].Visible = false;
			this.cbProcessController.Focus();
        }

		private void Instance_OnlineProcessControllersChanged(object sender, EventArgs e)
		{
			try
			{
				// Only an exact Online status triggers a refresh here; in the two
				// OnlineDisconnected states the list already shown is kept.
				if(PdaController_BW.Instance.ActualNetworkStatus == NetworkStatus.Online)
				{
					// The event can arrive off the UI thread, so the refresh is marshalled onto
					// the form's thread with Invoke.
					this.Invoke(new UpdateForm(setOnlineData));
				}
			}
			catch(Exception exc)
			{
				// Errors, for instance from Invoke, are written to the log file instead of
				// propagating back to the code that raised the event.
				ErrorLogger_BC.Instance.LogErrorToLogFile(exc.Message + "\n" + exc.StackTrace);
			}	
		}

		public override void PdaLanguageChanged()
		{
            this.setLanguageOnForm("LogOnForm", this);
            this.setLanguageOnMenu("MainMenu", Menu.MenuItems);
            this.setFormTitleText("LogOnForm", this);
		}
        
		public override void ShowForm()
        {
			// Set before any field is touched and cleared only after Focus, so focus moves during
			// setup do not open the keyboard.
			initingFields = true;			
            // Monitoring started here is stopped again in HideForm.
            ServiceWatcher_BC.Instance.StartMonitoringOnlineProcesscontrollers();
			Menu = getMainMenu();
			// All feedback labels start hidden on each show, so messages from an earlier attempt
			// do not carry over.
			lblLogOnFailed.Visible = false;
			lblDataMissing.Visible = false;
			lblUserNameMissingSign.Visible = false;
			lblPasswordMissingSign.Visible = false;
			lblProcessControllerIdMissingSign.Visible = false;
			// A status outside these four leaves the list from the previous show in place.
			if(PdaController_BW.Instance.ActualNetworkStatus == NetworkStatus.Online)
			{
                setOnlineData();
			}
			else if(PdaController_BW.Instance.ActualNetworkStatus == NetworkStatus.OnlineDisconnectedFromImportExportServer ||
				PdaController_BW.Instance.ActualNetworkStatus == NetworkStatus.OnlineDisconnectedFromPbdServer)
			{
                setOnlineData();
			}
			else if(PdaController_BW.Instance.ActualNetworkStatus == NetworkStatus.Offline)
			{
				setOfflineData();
			}
			this.cbProcessController.Focus();
			initingFields = false;
			// The menu rebuilt above is adjusted to the network status before the form becomes
			// visible.
			UpdateMainMenuToNetworkStatus(Menu);
			this.Visible = true;
			
        }

        public override void HideForm()
        {
            ServiceWatcher_BC.Instance.StopMonitoringOnlineProcesscontrollers();
			if(this.Visible == true)
            {
                this.Visible = false;
            }
        }
        #region Handle online/offline processcontroller
        
        private void setOfflineData()
		{
			// Hashtable enumeration order is unspecified, so the combo box order need not follow
			// the ids.
			Hashtable offlineHT = ProcessControllerHolder_BC.Instance.OfflineProcessControllerHT;
			this.viewProcessControllerAL = new ArrayList();
			foreach(SharedComponents.BusinessEntities.ProcessController pc in offlineHT.Values)
			{
				this.viewProcessControllerAL.Add(new ViewProcessController(pc.ProcessControllerId, pc.ProcessControllerName));
			}
			// Assigning a new list as DataSource rebinds the box; an empty table leaves nothing
			// selected, which btnLogOn_Click reports as a missing field.
			this.cbProcessController.DataSource = this.viewProcessControllerAL;
		}

		private void setOnlineData()
		{
			Hashtable onlineHT = ProcessControllerHolder_BC.Instance.OnlineProcessControllerHT;
			this.viewProcessControllerAL = new ArrayList();
			foreach(SharedComponents.BusinessEntities.ProcessController pc in onlineHT.Values)
			{
				this.viewProcessControllerAL.Add(new ViewProcessController(pc.ProcessControllerId, pc.ProcessControllerName));
			}
			this.cbProcessController.DataSource = this.viewProcessControllerAL;
		}

		private void Instance_ActualNetworkStatusEventHandler(object sender, ActualNetworkStatusChangedEventArgs eventArgs)
		{
			setNetworkStatusIcon(eventArgs.NewNetworkStatus);
			// Handles texts when PDA are online and connected ok with both servers
			if (eventArgs.NewNetworkStatus == NetworkStatus.Online)
			{
				// Same mapping as in ShowForm: Online and both OnlineDisconnected states show
				// online controllers, and Offline shows offline ones.
				this.Invoke(new UpdateForm(setOnlineData));
			}
			// Handles texts when PDA are online and are disconnected with one or both servers
            else if(eventArgs.NewNetworkStatus == NetworkStatus.OnlineDisconnectedFromImportExportServer ||
				eventArgs.NewNetworkStatus == NetworkStatus.OnlineDisconnectedFromPbdServer)
			{
				this.Invoke(new UpdateForm(setOnlineData));
			}
			// Handles texts when PDA are offline
			else if(eventArgs.NewNetworkStatus == NetworkStatus.Offline)
			{
				this.Invoke(new UpdateForm(setOfflineData));
			}	
		}
		#endregion
#region Event handling

		private void btnLogOn_Click(object sender, System.EventArgs e)
		{
			PdaController_BW.Instance.UserActionPerformed();
			// Set first so that focus changes during the attempt do not open the keyboard; it is
			// reset at the end.
			this.performingLogOn = true;
			// The button stays disabled and grey while the checks and the log-on call run, and is
			// restored to GrayText at the end of every normal path.
			this.btnLogOn.Enabled = false;
			this.btnLogOn.BackColor = Color.DarkGray;
            bool someFieldsMissing = false;
			this.lblLogOnFailed.Visible = false;
			// Each field is checked on its own so all missing markers show at once; Trim makes a
			// blank-only entry, such as three spaces, count as empty.
			if (this.txtUserName.Text.Trim().Length == 0)
			{
				this.lblUserNameMissingSign.Visible = true;
				someFieldsMissing = true;
			}
			else 
			{
				this.lblUserNameMissingSign.Visible = false;
			}
			if (this.txtPassword.Text.Trim().Length == 0)
			{
				this.lblPasswordMissingSign.Visible = true;
				someFieldsMissing = true;
			}
			else 
			{
				this.lblPasswordMissingSign.Visible = false;
			}
			// With no ValueMember, SelectedValue is the selected ViewProcessController itself, and
			// it is null when the list is empty or nothing is chosen.
			if (this.cbProcessController.SelectedValue == null)
			{
				this.lblProcessControllerIdMissingSign.Visible = true;
				someFieldsMissing = true;
			}
			else 
			{
				this.lblProcessControllerIdMissingSign.Visible = false;
			}
			
			if (!someFieldsMissing)
			{
				// All fields have value
                this.lblDataMissing.Visible = false;
				ValidateLogOnResult validateLogOnResult;
				// The untrimmed texts are sent; trimming was used only for the empty check.
				validateLogOnResult = PdaController_BW.Instance.LogOnProcessController(this.txtUserName.Text, this.txtPassword.Text, 
					((ViewProcessController)(this.cbProcessController.SelectedValue)).ProcessControllerId);
				if (validateLogOnResult == ValidateLogOnResult.Succeed)
				{
					PdaController_BW.Instance.setVisibleForm(PdaController_BW.Instance.ProcessControllerStatusForm);
                    // The password is cleared on success and on both failure results, while the
                    // user name is kept.
                    this.txtPassword.Text = "";
				}
				else if (validateLogOnResult == ValidateLogOnResult.UserNameOrPasswordIncorrect)
				{
					this.lblLogOnFailed.Visible = true;
                    this.txtPassword.Text = "";
				}
				else if (validateLogOnResult == ValidateLogOnResult.ConnectionWithServerFailed)
				{
					// A connection failure shows the same label as wrong credentials; any other
					// result value shows nothing.
					this.lblLogOnFailed.Visible = true;
                    this.txtPassword.Text = "";
				}
			}
			else 
            {
				// Some fields are missing data
                this.lblDataMissing.Visible = true;
				// lblDataMissing and lblLogOnFailed sit at the same position, so only one of them
				// is shown at a time.
				this.lblLogOnFailed.Visible = false;
			}
			this.btnLogOn.Enabled = true;
			this.btnLogOn.BackColor = System.Drawing.SystemColors.GrayText;
			this.performingLogOn = false;
		}

		private void textbox_GotFocus(object sender, System.EventArgs e)
		{
			// The keyboard opens only for user-driven focus, not during a log-on or the ShowForm
			// setup.
			if (!this.performingLogOn && !this.initingFields)
			{
				this.keyboard.Enabled = true;
			}
		}

		private void textbox_LostFocus(object sender, System.EventArgs e)
		{
			// Either text box losing focus closes the keyboard.
			this.keyboard.Enabled = false;
		}
		private void cbProcessController_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Changing the selection is reported to PdaController_BW as user activity, like a key
			// press or a button tap.
			PdaController_BW.Instance.UserActionPerformed();
		}
		private void txt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			PdaController_BW.Instance.UserActionPerformed();
			// The key is left unhandled so it still reaches the text box; only txtPassword is
			// wired to this handler.
			e.Handled = false;
		}
		#endregion
		#region Windows Form Designer generated code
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
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogOnForm));
		    this.pictureBox2 = new System.Windows.Forms.PictureBox();
		    this.lblUserName = new System.Windows.Forms.Label();
		    this.lblProcessControllerId = new System.Windows.Forms.Label();
		    this.txtUserName = new System.Windows.Forms.TextBox();
		    this.txtPassword = new System.Windows.Forms.TextBox();
		    this.lblPassword = new System.Windows.Forms.Label();
		    this.cbProcessController = new System.Windows.Forms.ComboBox();
		    this.btnLogOn = new System.Windows.Forms.Button();
		    this.keyboard = new Microsoft.WindowsCE.Forms.InputPanel();
		    this.lblLogOnFailed = new System.Windows.Forms.Label();
		    this.lblUserNameMissingSign = new System.Windows.Forms.Label();
		    this.lblPasswordMissingSign = new System.Windows.Forms.Label();
		    this.lblProcessControllerIdMissingSign = new System.Windows.Forms.Label();
		    this.lblDataMissing = new System.Windows.Forms.Label();
		    this.hidenGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
		    this.SuspendLayout();
		    // 
		    // pictureBox2
		    // 
		    this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		    this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
		    this.pictureBox2.Location = new System.Drawing.Point(64, 37);
		    this.pictureBox2.Name = "pictureBox2";
		    this.pictureBox2.Size = new System.Drawing.Size(352, 88);
		    this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		    // 
		    // lblUserName
		    // 
		    this.lblUserName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		    this.lblUserName.Font = new System.Drawing.Font("Tahoma", (float)(7F), System.Drawing.FontStyle.Regular);
		    this.lblUserName.Location = new System.Drawing.Point(34, 203);
		    this.lblUserName.Name = "lblUserName";
		    this.lblUserName.Size = new System.Drawing.Size(181, 35);
		    this.lblUserName.Text = "Username";
		    // 
		    // lblProcessControllerId
		    // 
		    this.lblProcessControllerId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		    this.lblProcessControllerId.Font = new System.Drawing.Font("Tahoma", (float)(7F), System.Drawing.FontStyle.Regular);
		    this.lblProcessControllerId.Location = new System.Drawing.Point(34, 147);
		    this.lblProcessControllerId.Name = "lblProcessControllerId";
		    this.lblProcessControllerId.Size = new System.Drawing.Size(181, 34);
		    this.lblProcessControllerId.Text = "ProcessControllerId";
		    // 
		    // txtUserName
		    // 
		    this.txtUserName.Font = new System.Drawing.Font("Tahoma", (float)(7F), System.Drawing.FontStyle.Regular);
		    this.txtUserName.Location = new System.Drawing.Point(213, 203);
		    this.txtUserName.Name = "txtUserName";
		    this.txtUserName.Size = new System.Drawing.Size(240, 35);
		    this.txtUserName.TabIndex = 7;
		    this.txtUserName.LostFocus += new System.EventHandler(this.textbox_LostFocus);
		    this.txtUserName.GotFocus += new System.EventHandler(this.textbox_GotFocus);
		    // 
		    // txtPassword
		    // 
		    this.txtPassword.Font = new System.Drawing.Font("Tahoma", (float)(7F), System.Drawing.FontStyle.Regular);
		    this.txtPassword.Location = new System.Drawing.Point(213, 257);
		    this.txtPassword.Name = "txtPassword";
		    this.txtPassword.PasswordChar = '*';
		    this.txtPassword.Size = new System.Drawing.Size(240, 35);
		    this.txtPassword.TabIndex = 8;
		    this.txtPassword.LostFocus += new System.EventHandler(this.textbox_LostFocus);
		    this.txtPassword.GotFocus += new System.EventHandler(this.textbox_GotFocus);
		    this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
		    // 
		    // lblPassword
		    // 
		    this.lblPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		    this.lblPassword.Font = new System.Drawing.Font("Tahoma", (float)(7F), System.Drawing.FontStyle.Regular);
		    this.lblPassword.Location = new System.Drawing.Point(34, 257);
		    this.lblPassword.Name = "lblPassword";
		    this.lblPassword.Size = new System.Drawing.Size(181, 35);
		    this.lblPassword.Text = "Password";
		    // 
		    // cbProcessController
		    // 
		    this.cbProcessController.Font = new System.Drawing.Font("Tahoma", (float)(7F), System.Drawing.FontStyle.Regular);
		    this.cbProcessController.Location = new System.Drawing.Point(213, 146);
		    this.cbProcessController.Name = "cbProcessController";
		    this.cbProcessController.Size = new System.Drawing.Size(240, 35);
		    this.cbProcessController.TabIndex = 10;
		    this.cbProcessController.SelectedIndexChanged += new System.EventHandler(this.cbProcessController_SelectedIndexChanged);
		    // 
		    // btnLogOn
		    // 
		    this.btnLogOn.BackColor = System.Drawing.SystemColors.GrayText;
		    this.btnLogOn.Font = new System.Drawing.Font("Tahoma", (float)(7F), System.Drawing.FontStyle.Bold);
		    this.btnLogOn.Location = new System.Drawing.Point(290, 316);
		    this.btnLogOn.Name = "btnLogOn";
		    this.btnLogOn.Size = new System.Drawing.Size(163, 48);
		    this.btnLogOn.TabIndex = 12;
		    this.btnLogOn.Text = "Logon";
		    this.btnLogOn.Click += new System.EventHandler(this.btnLogOn_Click);
		    // 
		    // lblLogOnFailed
		    // 
		    this.lblLogOnFailed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		    this.lblLogOnFailed.Font = new System.Drawing.Font("Tahoma", (float)(7F), System.Drawing.FontStyle.Regular);
		    this.lblLogOnFailed.ForeColor = System.Drawing.Color.Red;
		    this.lblLogOnFailed.Location = new System.Drawing.Point(34, 324);
		    this.lblLogOnFailed.Name = "lblLogOnFailed";
		    this.lblLogOnFailed.Size = new System.Drawing.Size(236, 40);
		    this.lblLogOnFailed.Text = "LogOnFailed";
		    this.lblLogOnFailed.Visible = false;
		    // 
		    // lblUserNameMissingSign
		    // 
		    this.lblUserNameMissingSign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		    this.lblUserNameMissingSign.Font = new System.Drawing.Font("Tahoma", (float)(7F), System.Drawing.FontStyle.Regular);
		    this.lblUserNameMissingSign.ForeColor = System.Drawing.Color.Red;
		    this.lblUserNameMissingSign.Location = new System.Drawing.Point(454, 203);
		    this.lblUserNameMissingSign.Name = "lblUserNameMissingSign";
		    this.lblUserNameMissingSign.Size = new System.Drawing.Size(21, 40);
		    this.lblUserNameMissingSign.Text = "*";
		    this.lblUserNameMissingSign.Visible = false;
		    // 
		    // lblPasswordMissingSign
		    // 
		    this.lblPasswordMissingSign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		    this.lblPasswordMissingSign.Font = new System.Drawing.Font("Tahoma", (float)(7F), System.Drawing.FontStyle.Regular);
		    this.lblPasswordMissingSign.ForeColor = System.Drawing.Color.Red;
		    this.lblPasswordMissingSign.Location = new System.Drawing.Point(454, 257);
		    this.lblPasswordMissingSign.Name = "lblPasswordMissingSign";
		    this.lblPasswordMissingSign.Size = new System.Drawing.Size(21, 40);
		    this.lblPasswordMissingSign.Text = "*";
		    this.lblPasswordMissingSign.Visible = false;
		    // 
		    // lblProcessControllerIdMissingSign
		    // 
		    this.lblProcessControllerIdMissingSign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		    this.lblProcessControllerIdMissingSign.Font = new System.Drawing.Font("Tahoma", (float)(7F), System.Drawing.FontStyle.Regular);
		    this.lblProcessControllerIdMissingSign.ForeColor = System.Drawing.Color.Red;
		    this.lblProcessControllerIdMissingSign.Location = new System.Drawing.Point(454, 146);
		    this.lblProcessControllerIdMissingSign.Name = "lblProcessControllerIdMissingSign";
		    this.lblProcessControllerIdMissingSign.Size = new System.Drawing.Size(21, 40);
		    this.lblProcessControllerIdMissingSign.Text = "*";
		    this.lblProcessControllerIdMissingSign.Visible = false;
		    // 
		    // lblDataMissing
		    // 
		    this.lblDataMissing.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		    this.lblDataMissing.Font = new System.Drawing.Font("Tahoma", (float)(7F), System.Drawing.FontStyle.Regular);
		    this.lblDataMissing.ForeColor = System.Drawing.Color.Red;
		    this.lblDataMissing.Location = new System.Drawing.Point(34, 324);
		    this.lblDataMissing.Name = "lblDataMissing";
		    this.lblDataMissing.Size = new System.Drawing.Size(236, 40);
		    this.lblDataMissing.Text = "DataMissing";
		    this.lblDataMissing.Visible = false;
		    // 
		    // hidenGrid
		    // 
		    this.hidenGrid.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;
		    this.hidenGrid.Cols.Count = 1;
		    this.hidenGrid.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.hidenGrid.Location = new System.Drawing.Point(308, 41);
		    this.hidenGrid.Name = "hidenGrid";
		    this.hidenGrid.Rows.Count = 1;
		    this.hidenGrid.Size = new System.Drawing.Size(172, 36);
		    this.hidenGrid.StyleInfo = resources.GetString("hidenGrid.StyleInfo");
		    this.hidenGrid.SupportInfo = "pd7=:"
		        + "\u007f.2_%|0DhH%&h)[uyK&bTAHb";
		    this.hidenGrid.TabIndex = 16;
		    // 
		    // LogOnForm
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		    this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		    this.ClientSize = new System.Drawing.Size(480, 536);
		    this.Controls.Add(this.lblDataMissing);
		    this.Controls.Add(this.lblProcessControllerIdMissingSign);
		    this.Controls.Add(this.lblPasswordMissingSign);
		    this.Controls.Add(this.lblUserNameMissingSign);
		    this.Controls.Add(this.lblLogOnFailed);
		    this.Controls.Add(this.btnLogOn);
		    this.Controls.Add(this.cbProcessController);
		    this.Controls.Add(this.txtPassword);
		    this.Controls.Add(this.txtUserName);
		    this.Controls.Add(this.lblProcessControllerId);
		    this.Controls.Add(this.lblUserName);
		    this.Controls.Add(this.lblPassword);
		    this.Controls.Add(this.pictureBox2);
		    this.Controls.Add(this.hidenGrid);
		    this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		    this.KeyPreview = true;
		    this.Location = new System.Drawing.Point(0, 52);
		    this.Name = "LogOnForm";
		    this.Text = "LogOnForm";
		    this.ResumeLayout(false);

        }

		#endregion

	} // End LogOnForm
}
