/*
 * Form that derived screens build on. It builds and caches two main menus, one for the logged-off
 * state and one for the logged-on state, and routes their clicks to PdaController_BW, which shows
 * the target form. Translation helpers look up a per-form table in the current language and write
 * texts and font sizes into controls and menu items recursively. Network and alarm icons are
 * updated by first storing the new status in a field and then invoking the matching update method
 * on the UI thread, which needs the window handle created in the constructor. The Online and
 * Offline menu items save the choice as a setting before changing the controller's live network
 * status.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc;
using AlarmStatus = Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities.AlarmStatus;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI
{
	public class SuperForm : System.Windows.Forms.Form
	{

		/// <summary>
		/// Both delegates take no arguments, so the status to show travels through the
		/// networkStatus and alarmStatus fields, which must be set before Invoke is called.
		/// </summary>
		protected delegate void updateNetworkStatusIconDelegate();
		protected delegate void updateAlarmStatusIconDelegate();

		private System.ComponentModel.IContainer components;
		protected System.Windows.Forms.PictureBox pbNetworkStatus;
		protected System.Windows.Forms.PictureBox pbAlarm;
		
		/// <summary>
		/// These paths are built during field initialization, which runs before the constructor
		/// body, so PdaController_BW.Instance and its CurrentDirectoryPath must be available before
		/// any form is constructed; the icon files themselves are read only when an icon is shown.
		/// </summary>
		private string onlineIconPath = System.IO.Path.Combine(PdaController_BW.Instance.CurrentDirectoryPath, "Resources/Icons/OnlineIcon.png");
		private string offlineIconPath = System.IO.Path.Combine(PdaController_BW.Instance.CurrentDirectoryPath, "Resources/Icons/OfflineIcon.png");
		private string disconnectedIconPath = System.IO.Path.Combine(PdaController_BW.Instance.CurrentDirectoryPath, "Resources/Icons/DisconnectedIcon.png");
		private string hardAlarmIconPath = System.IO.Path.Combine(PdaController_BW.Instance.CurrentDirectoryPath, "Resources/Icons/HardAlarmIcon.png");
		private string softAlarmIconPath = System.IO.Path.Combine(PdaController_BW.Instance.CurrentDirectoryPath, "Resources/Icons/SoftAlarmIcon.png");

		/// <summary>
		/// Each menu is built on its first request by getMainMenu and then reused for the life of
		/// this form, so a change of login state selects the other cached menu rather than
		/// rebuilding one.
		/// </summary>
		private MainMenu loggedOnMainMenu;
		private MainMenu loggedOffMainMenu;

		/// <summary>
		/// Both create methods reassign these fields and miSettings, so they refer to the items of
		/// whichever menu was built most recently; UpdateMainMenuToNetworkStatus compares by Name
		/// instead of by reference and so works on either menu.
		/// </summary>
		private EnhancedMenuItem miOnline;
		private EnhancedMenuItem miOffline;

		private EnhancedMenuItem miSettings;

		/// <summary>
		/// Last status passed to setNetworkStatusIcon or setAlarmStatusIcon, read by the
		/// parameterless update methods once they run on the UI thread.
		/// </summary>
		private NetworkStatus networkStatus;
		private AlarmStatus alarmStatus;
		


		public SuperForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Invoke needs the window handle, and the screens call it from their constructors.
			this.CreateHandle();
			
			//Disable BackButton
			this.MinimizeBox = false;
			this.ControlBox = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a disposing call releases the component container; the base call always runs,
			// and Form takes care of its child controls such as the two picture boxes.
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
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pbNetworkStatus = new System.Windows.Forms.PictureBox();
			this.pbAlarm = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// pbNetworkStatus
			// 
			this.pbNetworkStatus.Location = new System.Drawing.Point(445, 500);
			this.pbNetworkStatus.Name = "pbNetworkStatus";
			this.pbNetworkStatus.Size = new System.Drawing.Size(32, 32);
			// 
			// pbAlarm
			// 
			this.pbAlarm.Location = new System.Drawing.Point(407, 500);
			this.pbAlarm.Name = "pbAlarm";
			this.pbAlarm.Size = new System.Drawing.Size(32, 32);
			this.pbAlarm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// SuperForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(480, 588);
			this.Controls.Add(this.pbAlarm);
			this.Controls.Add(this.pbNetworkStatus);
			this.Location = new System.Drawing.Point(0, 52);
			this.Name = "SuperForm";
			this.ResumeLayout(false);

		}
		#endregion


		#region Authentication Methods
		
		/// <summary>
		/// Chooses the menu from PdaController_BW.Instance.LoggedOnPdb at call time and builds it
		/// lazily. Example: a first call while logged off builds and caches the logged-off menu;
		/// after log-on the next call builds the logged-on menu, and a later log-off returns the
		/// cached logged-off menu unchanged, so its Online and Offline checks keep their earlier
		/// state unless UpdateMainMenuToNetworkStatus is applied.
		/// </summary>
		protected MainMenu getMainMenu() {
			if (!PdaController_BW.Instance.LoggedOnPdb) {
				if (loggedOffMainMenu == null) {
					loggedOffMainMenu = createLoggedOffMenu();
				}
				return loggedOffMainMenu;
			}
			else {
				if (loggedOnMainMenu == null) {
					loggedOnMainMenu = createLoggedOnMenu();
				}
				return loggedOnMainMenu;
			}	
		}
		private MainMenu createLoggedOnMenu() {
			MainMenu mainMenu = new MainMenu();

			// The string given to the constructor is also set as Text; setLanguageOnMenu later
			// replaces Text whenever the item's Name has an entry in the form's translation table.
			EnhancedMenuItem functionsMenuItem = new EnhancedMenuItem("miFunctions");
			functionsMenuItem.Text = "miFunctions";			
			EnhancedMenuItem logOutMenuItem = new EnhancedMenuItem("miLogOut");
			logOutMenuItem.Text = "miLogOut";
			logOutMenuItem.Click += new EventHandler(miLogOut_Click);
			EnhancedMenuItem processControllerStatusMenuItem = new EnhancedMenuItem("miProcessControllerStatus");
			processControllerStatusMenuItem.Text = "miProcessControllerStatus";
			processControllerStatusMenuItem.Click += new EventHandler(miProcessControllerStatus_Click);
			EnhancedMenuItem pensMenuItem = new EnhancedMenuItem("miPens");
			pensMenuItem.Text = "miPens";
			pensMenuItem.Click += new EventHandler(miPens_Click);
			EnhancedMenuItem sowsMenuItem = new EnhancedMenuItem("miSows");
			sowsMenuItem.Text = "miSows";
			sowsMenuItem.Click += new EventHandler(miSows_Click);
			EnhancedMenuItem notSynchronizationDataMenuItem = new EnhancedMenuItem("miNotSynchronizationData");
			notSynchronizationDataMenuItem.Text = "miNotSynchronizationData";
			notSynchronizationDataMenuItem.Click += new EventHandler(miNotSynchronizationData_Click);
			EnhancedMenuItem manualOperationMenuItem = new EnhancedMenuItem("miManualOperation");
			manualOperationMenuItem.Text = "miManualOperation";
			manualOperationMenuItem.Click += new EventHandler(miManualOperation_Click);
			functionsMenuItem.MenuItems.Add(logOutMenuItem);
			functionsMenuItem.MenuItems.Add(processControllerStatusMenuItem);
			functionsMenuItem.MenuItems.Add(pensMenuItem);
			functionsMenuItem.MenuItems.Add(sowsMenuItem);
			functionsMenuItem.MenuItems.Add(notSynchronizationDataMenuItem);
			functionsMenuItem.MenuItems.Add(manualOperationMenuItem);
			
			miSettings = new EnhancedMenuItem("miSettings");
			miSettings.Text = "miSettings";
			miOnline = new EnhancedMenuItem("miOnline");
			miOnline.Text = "miOnline";
			miOnline.Click += new EventHandler(miOnline_Click);
			miOffline = new EnhancedMenuItem("miOffline");
			miOffline.Text = "miOffline";
			miOffline.Click += new EventHandler(miOffline_Click);
			// Any of the three online variants checks Online, Offline checks Offline, and any
			// other status leaves both unchecked. createLoggedOffMenu uses the same mapping.
			if (PdaController_BW.Instance.ActualNetworkStatus == NetworkStatus.Online || PdaController_BW.Instance.ActualNetworkStatus == NetworkStatus.OnlineDisconnectedFromImportExportServer || PdaController_BW.Instance.ActualNetworkStatus == NetworkStatus.OnlineDisconnectedFromPbdServer) {
				miOnline.Checked = true;
				miOffline.Checked = false;
			}
			else if (PdaController_BW.Instance.ActualNetworkStatus == NetworkStatus.Offline) {
				miOffline.Checked = true;
				miOnline.Checked = false;
			}
			EnhancedMenuItem editSettingMenuItem = new EnhancedMenuItem("miEditSetting");
			editSettingMenuItem.Text = "miEditSetting";
			editSettingMenuItem.Click += new EventHandler(miEditSetting_Click);
			miSettings.MenuItems.Add(miOnline);
			miSettings.MenuItems.Add(miOffline);
			miSettings.MenuItems.Add(editSettingMenuItem);

			// The Exit entry has no handler of its own; only its single child item shuts the
			// application down.
			EnhancedMenuItem exitMenuItem = new EnhancedMenuItem("miExit");
			exitMenuItem.Text = "miExit";
			EnhancedMenuItem exitNowMenuItem = new EnhancedMenuItem("miExitNow");
			exitNowMenuItem.Text = "miExitNow";
			exitNowMenuItem.Click += new EventHandler(miExitNow_Click);
			exitMenuItem.MenuItems.Add(exitNowMenuItem);

			mainMenu.MenuItems.Add(functionsMenuItem);
			mainMenu.MenuItems.Add(miSettings);
			mainMenu.MenuItems.Add(exitMenuItem);

			return mainMenu;
		}
		/// <summary>
		/// Same layout as the logged-on menu, but the first function item logs on and the remaining
		/// function items are disabled; the settings and exit entries stay fully usable while
		/// logged off.
		/// </summary>
		private MainMenu createLoggedOffMenu() {
			MainMenu mainMenu = new MainMenu();

			EnhancedMenuItem functionsMenuItem = new EnhancedMenuItem("miFunctions");
			functionsMenuItem.Text = "miFunctions";
			EnhancedMenuItem logOnMenuItem = new EnhancedMenuItem("miLogOn");
			logOnMenuItem.Text = "miLogOn";
			logOnMenuItem.Click += new EventHandler(miLogOn_Click);
			EnhancedMenuItem processControllerStatusMenuItem = new EnhancedMenuItem("miProcessControllerStatus");
			processControllerStatusMenuItem.Text = "miProcessControllerStatus";
			processControllerStatusMenuItem.Click += new EventHandler(miProcessControllerStatus_Click);
			processControllerStatusMenuItem.Enabled = false;
			EnhancedMenuItem pensMenuItem = new EnhancedMenuItem("miPens");
			pensMenuItem.Text = "miPens";
			pensMenuItem.Enabled = false;
			EnhancedMenuItem sowsMenuItem = new EnhancedMenuItem("miSows");
			sowsMenuItem.Text = "miSows";
			sowsMenuItem.Enabled = false;
			EnhancedMenuItem notSynchronizationDataMenuItem = new EnhancedMenuItem("miNotSynchronizationData");
			notSynchronizationDataMenuItem.Text = "miNotSynchronizationData";
			notSynchronizationDataMenuItem.Enabled = false;
			EnhancedMenuItem manualOperationMenuItem = new EnhancedMenuItem("miManualOperation");
			manualOperationMenuItem.Text = "miManualOperation";
			manualOperationMenuItem.Enabled = false;
			functionsMenuItem.MenuItems.Add(logOnMenuItem);
			functionsMenuItem.MenuItems.Add(processControllerStatusMenuItem);
			functionsMenuItem.MenuItems.Add(pensMenuItem);
			functionsMenuItem.MenuItems.Add(sowsMenuItem);
			functionsMenuItem.MenuItems.Add(notSynchronizationDataMenuItem);
			functionsMenuItem.MenuItems.Add(manualOperationMenuItem);
			
			miSettings = new EnhancedMenuItem("miSettings");
			miSettings.Text = "miSettings";
			miOnline = new EnhancedMenuItem("miOnline");
			miOnline.Text = "miOnline";
			miOnline.Click += new EventHandler(miOnline_Click);
			miOffline = new EnhancedMenuItem("miOffline");
			miOffline.Text = "miOffline";
			miOffline.Click += new EventHandler(miOffline_Click);
			if (PdaController_BW.Instance.ActualNetworkStatus == NetworkStatus.Online || PdaController_BW.Instance.ActualNetworkStatus == NetworkStatus.OnlineDisconnectedFromImportExportServer || PdaController_BW.Instance.ActualNetworkStatus == NetworkStatus.OnlineDisconnectedFromPbdServer) {
				miOnline.Checked = true;
				miOffline.Checked = false;
			}
			else if (PdaController_BW.Instance.ActualNetworkStatus == NetworkStatus.Offline) {
				miOffline.Checked = true;
				miOnline.Checked = false;
			}
			EnhancedMenuItem editSettingMenuItem = new EnhancedMenuItem("miEditSetting");
			editSettingMenuItem.Text = "miEditSetting";
			editSettingMenuItem.Click += new EventHandler(miEditSetting_Click);
			miSettings.MenuItems.Add(miOnline);
			miSettings.MenuItems.Add(miOffline);
			miSettings.MenuItems.Add(editSettingMenuItem);

			EnhancedMenuItem exitMenuItem = new EnhancedMenuItem("miExit");
			exitMenuItem.Text = "miExit";
			EnhancedMenuItem exitNowMenuItem = new EnhancedMenuItem("miExitNow");
			exitNowMenuItem.Text = "miExitNow";
			exitNowMenuItem.Click += new EventHandler(miExitNow_Click);
			exitMenuItem.MenuItems.Add(exitNowMenuItem);

			mainMenu.MenuItems.Add(functionsMenuItem);
			mainMenu.MenuItems.Add(miSettings);
			mainMenu.MenuItems.Add(exitMenuItem);

			return mainMenu;
		}

		private void miLogOn_Click(object sender, System.EventArgs e) {
			PdaController_BW.Instance.setVisibleForm(PdaController_BW.Instance.LogOnForm);
		}
		private void miLogOut_Click(object sender, System.EventArgs e) {
			PdaController_BW.Instance.setVisibleForm(PdaController_BW.Instance.LogOffForm);
		}
		private void miProcessControllerStatus_Click(object sender, System.EventArgs e) {
			PdaController_BW.Instance.setVisibleForm(PdaController_BW.Instance.ProcessControllerStatusForm);
		}
		private void miPens_Click(object sender, System.EventArgs e) {
			PdaController_BW.Instance.setVisibleForm(PdaController_BW.Instance.PenForm);
		}
		private void miSows_Click(object sender, System.EventArgs e) {
			PdaController_BW.Instance.setVisibleForm(PdaController_BW.Instance.SowForm);
		}
		private void miNotSynchronizationData_Click(object sender, System.EventArgs e) {
			PdaController_BW.Instance.setVisibleForm(PdaController_BW.Instance.SynchronizationDataForm);
		}
		private void miManualOperation_Click(object sender, System.EventArgs e) {
			// The form depends on the type of the logged-on process controller: LiquidFeeding,
			// Mill and Dryfeed each have their own form, and any other type falls back to the
			// liquid-feeding form. LoggedOnProcessController is read without a null check; this
			// handler is attached only in the logged-on menu.
			if (PdaController_BW.Instance.LoggedOnProcessController.ProcessControllerType == ProcessControllerType.LiquidFeeding) {
				PdaController_BW.Instance.setVisibleForm(PdaController_BW.Instance.ManualOperationLiquidFeedingForm);
			}
			else if (PdaController_BW.Instance.LoggedOnProcessController.ProcessControllerType == ProcessControllerType.Mill) {
				PdaController_BW.Instance.setVisibleForm(PdaController_BW.Instance.ManualOperationMillForm);
			}
			else if (PdaController_BW.Instance.LoggedOnProcessController.ProcessControllerType == ProcessControllerType.Dryfeed) {
				PdaController_BW.Instance.setVisibleForm(PdaController_BW.Instance.ManualOperationDryfeedForm);
			}
			else {
				PdaController_BW.Instance.setVisibleForm(PdaController_BW.Instance.ManualOperationLiquidFeedingForm);
			}
		}
		
		private void miEditSetting_Click(object sender, System.EventArgs e) {
			PdaController_BW.Instance.setVisibleForm(PdaController_BW.Instance.SettingsForm);
		}
		private void miOffline_Click(object sender, System.EventArgs e) {
			// The setting is changed and saved first; the live status and the check marks change
			// only when updatePdaSetting reports success, and are left as they were when it fails.
			PdaSetting networkStatusSetting = PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.NetworkStatus);
			networkStatusSetting.EnumValue = ((int)NetworkStatus.Offline);
			if (PdaSettingsHolder_BC.Instance.updatePdaSetting(networkStatusSetting)) {
				PdaController_BW.Instance.ActualNetworkStatus = NetworkStatus.Offline;
				miOffline.Checked = true;
				miOnline.Checked = false;
			}			
		}
		private void miOnline_Click(object sender, System.EventArgs e) {
			PdaSetting networkStatusSetting = PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.NetworkStatus);
			networkStatusSetting.EnumValue = ((int)NetworkStatus.Online);
			
			// On success the live status is set on a new thread through
			// setActualNetworkStatusToOnline, while the check marks flip right away on the UI
			// thread, so they can show Online before the status setter has finished.
			if (PdaSettingsHolder_BC.Instance.updatePdaSetting(networkStatusSetting)) {
				Thread setNetworkStatusOnlineThread = new Thread(new ThreadStart(setActualNetworkStatusToOnline));
				setNetworkStatusOnlineThread.Start();
				
				miOffline.Checked = false;
				miOnline.Checked = true;
			}
		}
		/// <summary>
		/// Shutdown order: background threads stop first, the display returns to portrait, every
		/// form in PdaController_BW.Instance.FormsAL is closed and disposed, and then
		/// Application.Exit ends the message loop.
		/// </summary>
		private void miExitNow_Click(object sender, System.EventArgs e) {
			//Stop all Thread's
			PdaController_BW.Instance.KillAllThreads();

			//Reset Screen to normal mode 
			ScreenOrientation.ScreenMode screenHelper = new ScreenOrientation.ScreenMode();
			screenHelper.ChangeMode(ScreenOrientation.ScreenMode.PORTRAIT);
					
			//Close all active forms
			ArrayList activeFormsAL = PdaController_BW.Instance.FormsAL;
			// Each entry is cast to SuperForm; an exception from one form is swallowed so the
			// remaining forms are still closed.
			foreach (SuperForm form in activeFormsAL) {
				try {
					form.Close();
					form.Dispose();
				}
				catch(Exception) {
				}
			}

			//Close the Main application
			Application.Exit();						
		}

		/// <summary>
		/// Runs on the thread started in miOnline_Click, so the status setter executes off the UI
		/// thread, whereas miOffline_Click sets the status directly on the UI thread.
		/// </summary>
		private void setActualNetworkStatusToOnline() {
			PdaController_BW.Instance.ActualNetworkStatus = NetworkStatus.Online;
		}
		#endregion


		#region Translator Methods

		/// <summary>
		/// Texts come from the table for formName in the current language; if that table is
		/// missing, no text changes. Each control is matched first by Name, and its Tag is tried
		/// only when the Name has no entry. Font size is applied to every non-null control,
		/// translated or not. The method recurses into each control's children, so one call on the
		/// form also reaches nested containers. Example: a button inside a panel is translated on
		/// the second level of recursion.
		/// </summary>
		protected void setLanguageOnForm(string formName, Control container) {
			string currentLanguage = PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.PdaLanguage).StringValue;
			Hashtable allLanguageHT = PdaLanguageHolder_BC.Instance.getLanguageHT(currentLanguage);
			Hashtable specificLanguageHT = (Hashtable)allLanguageHT[formName];
			if (specificLanguageHT == null) {
				return;
			}

			lock(container) {
				foreach (Control currentControl in container.Controls) {
					if (currentControl != null) {
						if (specificLanguageHT.ContainsKey(currentControl.Name)) {
							currentControl.Text = (string)specificLanguageHT[currentControl.Name];
						
						}
						//Check if it uses the Tag as Name
						else if (currentControl.Tag != null) {
							if (specificLanguageHT.ContainsKey(currentControl.Tag)) {
								currentControl.Text = (string)specificLanguageHT[currentControl.Tag];
									
							}
						}
						setFontSize(currentControl);
						setLanguageOnForm(formName, currentControl);						
					}	
				}
			}
		}
		/// <summary>
		/// Walks the menu tree the same way, by item Name only, with no Tag fallback and no font
		/// change. Every item in each collection must be an EnhancedMenuItem, or the foreach cast
		/// throws.
		/// </summary>
		protected void setLanguageOnMenu(string formName, Menu.MenuItemCollection menuItemCollection) {
			string currentLanguage = PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.PdaLanguage).StringValue;
			Hashtable allLanguageHT = PdaLanguageHolder_BC.Instance.getLanguageHT(currentLanguage);
			Hashtable specificLanguageHT = (Hashtable)allLanguageHT[formName];
			if (specificLanguageHT == null) {
				return;
			}

			lock(menuItemCollection) {
				foreach (EnhancedMenuItem currentMenuItem in menuItemCollection) {
					if (specificLanguageHT.ContainsKey(currentMenuItem.Name)) {
						currentMenuItem.Text = (string)specificLanguageHT[currentMenuItem.Name];
					}

					setLanguageOnMenu(formName, currentMenuItem.MenuItems);

				}
			}
			
		}


		/// <summary>
		/// Set the tile-text on form
		/// </summary>
		/// <param name="formName">name of the form</param>
		/// <param name="form">form that gets the title</param>
		protected void setFormTitleText(string formName, SuperForm form) {
			// Only the "title" key of the form's table is used, and the form's font is resized
			// only when that key exists.
			string currentLanguage = PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.PdaLanguage).StringValue;
			Hashtable allLanguageHT = PdaLanguageHolder_BC.Instance.getLanguageHT(currentLanguage);
			Hashtable specificLanguageHT = (Hashtable)allLanguageHT[formName];
			if (specificLanguageHT == null) {
				return;
			}

			if (specificLanguageHT.ContainsKey("title")) {
				form.Text = (string)specificLanguageHT["title"];
				setFontSize(form);
			}
			
		}

		/// <summary>
		/// Enum entries are translated by enum name and entry name through the language holder,
		/// independent of any form table.
		/// </summary>
		protected string translateEnumEntry(string enumName, string entryName) {
			return PdaLanguageHolder_BC.Instance.TranslateEnumEntry(enumName, entryName);
		}
	

		/// <summary>
		/// Applies PdaSettingsHolder_BC.Instance.FontSize and keeps the font name and style.
		/// Matching uses the exact runtime type, so a control whose type only derives from a listed
		/// type matches neither branch and keeps its font. For the custom grid, the new font goes
		/// to its inner CustomGrid and is built from the outer control's font name and style.
		/// </summary>
		private void setFontSize(Control control) {
			if (control.GetType() == typeof(Label) || control.GetType() == typeof(TextBox) || control.GetType() == typeof(TabControl) || control.GetType() == typeof(SuperForm) || control.GetType() == typeof(ListBox) || control.GetType() == typeof(Button) || control.GetType() == typeof(EnhancedMenuItem) || control.GetType() == typeof(NumericUpDown) || control.GetType() == typeof(ComboBox)) {
				control.Font = new Font(control.Font.Name, PdaSettingsHolder_BC.Instance.FontSize, control.Font.Style);
			}
			else if (control.GetType() == typeof(CustomGrid.LanrarexCustomGrid)) {
				((CustomGrid.LanrarexCustomGrid)control).CustomGrid.Font = new Font(control.Font.Name, PdaSettingsHolder_BC.Instance.FontSize, control.Font.Style);

			}
		}

		
		/// <summary>
		/// This method will be invoked if the language was changed. The Inheritance class use it as an Eventhandler.
		/// </summary>
		public virtual void PdaLanguageChanged() {
		}
		#endregion


		/// <summary>
		/// These do nothing here; derived forms can override them to react when they are shown or
		/// hidden.
		/// </summary>
		public virtual void ShowForm() {
		}
		public virtual void HideForm() {
		}
	
		/// <summary>
		/// The field is written before Invoke, which runs updateNetworkStatusIcon on the form's UI
		/// thread and waits for it to finish; this works from background threads because the
		/// constructor created the handle.
		/// </summary>
		protected void setNetworkStatusIcon(NetworkStatus newNetworkStatus) {
			networkStatus = newNetworkStatus;
			this.Invoke(new updateNetworkStatusIconDelegate(this.updateNetworkStatusIcon));
		}
		protected void updateNetworkStatusIcon() {
			ErrorLogger_BC.Instance.LogErrorToLogFile("Set new network status : " + this.networkStatus);
			Image previousImage = pbNetworkStatus.Image;
			if (networkStatus == NetworkStatus.Online) {
				// A new Bitmap is loaded from disk on every update, and the previous image is
				// disposed below. An unknown status leaves the old icon in place.
				pbNetworkStatus.Image = new Bitmap(onlineIconPath);
			}
			else if (networkStatus == NetworkStatus.OnlineDisconnectedFromImportExportServer) {
				pbNetworkStatus.Image = new Bitmap(disconnectedIconPath);
			}
			else if (networkStatus == NetworkStatus.OnlineDisconnectedFromPbdServer) {
				pbNetworkStatus.Image = new Bitmap(disconnectedIconPath);
			}
			else if (networkStatus == NetworkStatus.Offline) {
				pbNetworkStatus.Image = new Bitmap(offlineIconPath);
			}
			// The reference check stops an image that was not replaced, as happens with an unknown
			// status, from being disposed while it is still displayed.
			if (previousImage != null && previousImage != pbNetworkStatus.Image) {
				previousImage.Dispose();
			}
		}

		/// <summary>
		/// Same pattern as setNetworkStatusIcon: store the status, then update synchronously on the
		/// UI thread.
		/// </summary>
		protected void setAlarmStatusIcon(AlarmStatus alarmStatus) {
			this.alarmStatus = alarmStatus;
			this.Invoke(new updateAlarmStatusIconDelegate(this.updateAlarmStatusIcon));
		}
		private void updateAlarmStatusIcon() {
			Image previousImage = pbAlarm.Image;
			// None only hides the box and keeps its image, so previousImage still equals
			// pbAlarm.Image and is not disposed; if SoftAlarm follows, the kept image is replaced
			// and disposed at that point.
			if (alarmStatus == AlarmStatus.None) {
				pbAlarm.Visible = false;
			}
			else if (alarmStatus == AlarmStatus.SoftAlarm) {
				pbAlarm.Image = new Bitmap(softAlarmIconPath);
				pbAlarm.Visible = true;
			}
			else if (alarmStatus == AlarmStatus.HardAlarm) {
				pbAlarm.Image = new Bitmap(hardAlarmIconPath);
				pbAlarm.Visible = true;
			}
			if (previousImage != null && previousImage != pbAlarm.Image) {
				previousImage.Dispose();
			}
		}
		
		/// <summary>
		/// Updates the settingsmenu depending on the actual networkstatus
		/// </summary>
		/// <param name="mainMenu">menu to update</param>
		protected void UpdateMainMenuToNetworkStatus(MainMenu mainMenu) { 	
			// Requires a menu to have been built by getMainMenu first, because miSettings,
			// miOnline and miOffline are read for their Names and are null before that. Unlike the
			// create methods, every status other than Offline counts as online here. Example:
			// OnlineDisconnectedFromPbdServer checks Online and unchecks Offline. Each item must
			// be an EnhancedMenuItem, or the foreach cast throws.
			foreach(EnhancedMenuItem topLevelMenuItem in mainMenu.MenuItems) {
				if (topLevelMenuItem.Name == this.miSettings.Name) {
					foreach(EnhancedMenuItem settingsMenuItem in topLevelMenuItem.MenuItems) {
						if (settingsMenuItem.Name == this.miOnline.Name) {
							settingsMenuItem.Checked = PdaController_BW.Instance.ActualNetworkStatus != NetworkStatus.Offline;
						}
						else if (settingsMenuItem.Name == this.miOffline.Name) {
							settingsMenuItem.Checked = PdaController_BW.Instance.ActualNetworkStatus == NetworkStatus.Offline;
						}
					}
				}
			}
		}
	
	}
}
