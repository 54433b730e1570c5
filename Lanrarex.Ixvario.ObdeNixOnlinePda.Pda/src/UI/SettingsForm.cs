/*
 * Lets the user view and edit device settings: web service address, farm number, update interval,
 * language, font size and auto logoff time. setData fills every control from the
 * PdaSettingsHolder_BC singleton while the init flag is set. The change, Validated and key
 * handlers then write each edit back as soon as it is made, through the holder or
 * PdaController_BW. When a value cannot be parsed or the holder rejects it, the handler refills
 * the control from the stored setting. ShowForm rebuilds the menu when the logon state has
 * changed, reloads the data and shows the form; PdaLanguageChanged retranslates labels, menu and
 * title and then reloads the data.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using C1.Win.C1FlexGrid;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI
{
    /// <summary>
    /// Summary description for SettingsForm.
    /// </summary>
    public class SettingsForm : SuperForm
    {

        private Label lblWebServiceIPAddress;
        private TextBox txtWebServiceIPAddress;
        private TextBox txtFarmId;
        private Label lblFarmId;
        private System.Collections.Hashtable networkStatusHT = new System.Collections.Hashtable();

        private ComboBox cbLanguage;
        private Label lblLanguage;
        private TextBox txtMinimumUpdateIntervalInMilliSec;
        private Label lblUpdateIntervalInMilliSec;
        private Panel panelGenerelSettings;
        private Panel panelNetworkSettings;
        /// <summary>
        /// Logon state the current Menu was built for; ShowForm compares it with the controller's
        /// state to decide whether to rebuild the menu.
        /// </summary>
        private bool loggedOnMenu;
        /// <summary>
        /// Software input panel, enabled by the focus handlers shared by all three text boxes.
        /// </summary>
        private InputPanel keyboard;
        private ComboBox cbFontSize;
        private Label lblFontSize;
        private ComboBox cbAutoLogOutTime;
        private Label lblAutoLogoffTime;
        /// <summary>
        /// Starts true, so change events raised while InitializeComponent and the constructor fill
        /// the controls are ignored until setData clears it.
        /// </summary>
        private bool init = true;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Order matters: controls must exist before the menu is built and translated, and
        /// loggedOnMenu is recorded right after the menu so the first ShowForm rebuilds only if the
        /// logon state changes in between.
        /// </summary>
        public SettingsForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            Menu = getMainMenu();
            // Captured after getMainMenu so the flag matches the menu that was actually built.
            this.loggedOnMenu = PdaController_BW.Instance.LoggedOnPdb;
            // Translates the form and menu and runs setData, which needs both the controls and
            // Menu to exist.
            this.PdaLanguageChanged();
        }

        /// <summary>
        /// setData runs last because it rebuilds the auto logoff list from translated captions, so
        /// it must follow the new language.
        /// </summary>
        public override void PdaLanguageChanged()
        {
         
            setLanguageOnForm("SettingsForm", this);
            setLanguageOnMenu("MainMenu", this.Menu.MenuItems);
            setFormTitleText("SettingsForm", this);
            setData();
        }

        public override void ShowForm()
        {

            // The menu depends on logon state, so it is rebuilt and retranslated only when that
            // state changed since it was last built.
            if (loggedOnMenu != PdaController_BW.Instance.LoggedOnPdb)
            {
                Menu = getMainMenu();
                setLanguageOnMenu("MainMenu", this.Menu.MenuItems);
                loggedOnMenu = PdaController_BW.Instance.LoggedOnPdb;
            }
            // Reloaded on every show, so values changed elsewhere while the form was hidden appear
            // here.
            this.setData();
            // Focus goes to a panel rather than a text box so the input panel is not raised when
            // the form opens.
            panelNetworkSettings.Focus();
            // Applied after any menu rebuild so the new menu also reflects the network status.
            this.UpdateMainMenuToNetworkStatus(Menu);
            this.Visible = true;
        }

        /// <summary>
        /// Nothing is saved here; each edit has already been stored by its own handler.
        /// </summary>
        public override void HideForm()
        {
            if (this.Visible)
            {
                this.Visible = false;
            }
        }

        private void setData()
        {
            // The init flag suppresses the change handlers while controls are filled from stored
            // settings; assigning DataSource and SelectedItem below raises their change events,
            // which would otherwise write the same values back and count as user actions.
            init = true;

            // The text boxes show stored values as plain text, and ints are shown in decimal form,
            // e.g. 42 becomes "42".
            this.txtWebServiceIPAddress.Text = PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.WebServiceIPAddress).StringValue;
            this.txtFarmId.Text = PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.FarmId).IntValue.ToString();
            // Language list comes from the keys of the loaded language table; if the stored
            // language is not among them, SelectedItem leaves the current selection unchanged.
            this.cbLanguage.DataSource = new ArrayList(PdaLanguageHolder_BC.Instance.getAllLanguageHT().Keys);
            this.cbLanguage.SelectedItem = PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.PdaLanguage).StringValue;
            this.txtMinimumUpdateIntervalInMilliSec.Text = PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.UpdateIntervalInMS).IntValue.ToString();

            // The list holds boxed ints, which cbFontSize_SelectedIndexChanged converts back with
            // Convert.ToInt32.
            ArrayList fontSizes = new ArrayList();
            fontSizes.Add(7);
            fontSizes.Add(9);
            fontSizes.Add(11);
            this.cbFontSize.DataSource = fontSizes;
            // Only 7, 9 and 11 are offered; a stored font size outside this list leaves the
            // selection unchanged.
            this.cbFontSize.SelectedItem = PdaSettingsHolder_BC.Instance.FontSize;

            ArrayList autologoffTimes = new ArrayList();
            // Each entry pairs the enum value (Key) with its translated text (Value), so the list
            // is rebuilt on every language change to show new captions.
            autologoffTimes.Add(new DictionaryEntry(AutoLogOffTime.None, translateEnumEntry("AutoLogOffTime", AutoLogOffTime.None.ToString())));
            autologoffTimes.Add(new DictionaryEntry(AutoLogOffTime.Five_Mins, translateEnumEntry("AutoLogOffTime", AutoLogOffTime.Five_Mins.ToString())));
            autologoffTimes.Add(new DictionaryEntry(AutoLogOffTime.Ten_Mins, translateEnumEntry("AutoLogOffTime", AutoLogOffTime.Ten_Mins.ToString())));
            autologoffTimes.Add(new DictionaryEntry(AutoLogOffTime.Twenty_Mins, translateEnumEntry("AutoLogOffTime", AutoLogOffTime.Twenty_Mins.ToString())));
            this.cbAutoLogOutTime.DataSource = autologoffTimes;
            // The box shows the translated Value, while SelectedItem stays the whole
            // DictionaryEntry, which the handler casts back to read the enum Key.
            this.cbAutoLogOutTime.DisplayMember = "Value";
            // DictionaryEntry is a struct, so selection is matched by key rather than by comparing
            // against a new entry.
            foreach (DictionaryEntry dk in autologoffTimes)
            {
                // If no entry matches the stored value, this loop makes no selection.
                if ((AutoLogOffTime)dk.Key == PdaSettingsHolder_BC.Instance.AutoLogOffTimePdaSetting)
                {
                    this.cbAutoLogOutTime.SelectedItem = dk;
                    break;
                }
            }

            // Cleared only at the end, so every handler stays quiet until all controls hold stored
            // values.
            init = false;
        }

        /// <summary>
        /// Runs only for user changes; setData fills the box while init is true.
        /// </summary>
        private void cbLanguage_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!init)
            {
                PdaController_BW.Instance.UserActionPerformed();
                // The list is built from the language table's keys, so SelectedItem is cast
                // straight to string.
                PdaController_BW.Instance.updatePdaLanguage((string)cbLanguage.SelectedItem);
                // Reselects whatever the stored language is after the update, so a rejected
                // language snaps back to the saved one.
                this.cbLanguage.SelectedItem = PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.PdaLanguage).StringValue;
            }
        }

        #region keyboard

        /// <summary>
        /// Shared by all three text boxes, so the panel follows whichever box has focus.
        /// </summary>
        private void txtfield_GotFocus(object sender, EventArgs e)
        {
            // The software keyboard is shown only while a text box has focus.
            this.keyboard.Enabled = true;
        }

        /// <summary>
        /// Leaving any text box closes the panel, including the focus move to panelNetworkSettings
        /// when Enter is pressed.
        /// </summary>
        private void txtfield_LostFocus(object sender, EventArgs e)
        {
            this.keyboard.Enabled = false;
        }

        /// <summary>
        /// Runs after focus leaves the box. Input such as "00042" parses to 42; if 42 is already
        /// stored, nothing is saved.
        /// </summary>
        private void txtFarmId_Validated(object sender, EventArgs e)
        {
            if (!init)
            {
                // An empty field is ignored and the previous text stays; only non-empty input is
                // saved.
                if (txtFarmId.Text.Trim().Length > 0)
                {
                    PdaSetting pdaSetting = PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.FarmId);
                    // Keypress filtering allows digits and backspace only, but a value can still be
                    // too large for Int32; the box then shows the stored value again.
                    int newValue;
                    // For example, "99999999999" exceeds Int32 and fails here, so the box shows
                    // the stored farm number again.
                    if (!Int32.TryParse(txtFarmId.Text.Trim(), out newValue))
                    {
                        txtFarmId.Text = pdaSetting.IntValue.ToString();
                    }
                    else if (newValue != pdaSetting.IntValue)
                    {
                        // The setting object taken from the holder is changed first and then
                        // handed back for saving.
                        pdaSetting.IntValue = newValue;
                        // On a rejected save the box is refilled from the holder so the screen
                        // shows the stored value.
                        if (!PdaSettingsHolder_BC.Instance.updatePdaSetting(pdaSetting))
                        {
                            txtFarmId.Text = PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.FarmId).IntValue.ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same steps as txtFarmId_Validated. No range check is made here: "0" parses
        /// and goes to the holder, whose return value decides whether it is kept.
        /// </summary>
        private void txtMinimumUpdateIntervalInMilliSec_Validated(object sender, EventArgs e)
        {
            if (!init)
            {
                if (txtMinimumUpdateIntervalInMilliSec.Text.Trim().Length > 0)
                {
                    PdaSetting pdaSetting = PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.UpdateIntervalInMS);
                    int newValue;
                    // A value too large for Int32 fails here and the stored interval is shown
                    // again.
                    if (!Int32.TryParse(txtMinimumUpdateIntervalInMilliSec.Text.Trim(), out newValue))
                    {
                        txtMinimumUpdateIntervalInMilliSec.Text = pdaSetting.IntValue.ToString();
                    }
                    else if (newValue != pdaSetting.IntValue)
                    {
                        pdaSetting.IntValue = newValue;
                        // On false the box is refilled from the holder, so the screen matches what
                        // is stored.
                        if (!PdaSettingsHolder_BC.Instance.updatePdaSetting(pdaSetting))
                        {
                            txtMinimumUpdateIntervalInMilliSec.Text = PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.UpdateIntervalInMS).IntValue.ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// No format check is made here; whitespace-only text is skipped, and any other text goes
        /// to UpdateWebServiceUrl, which decides.
        /// </summary>
        private void txtWebServiceIPAddress_Validated(object sender, EventArgs e)
        {
            if (!init)
            {
                if (txtWebServiceIPAddress.Text.Trim().Length > 0)
                {
                    // The holder is given the raw, untrimmed text; on false the stored address is
                    // shown again.
                    if (!PdaSettingsHolder_BC.Instance.UpdateWebServiceUrl(txtWebServiceIPAddress.Text))
                    {
                        this.txtWebServiceIPAddress.Text = PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.WebServiceIPAddress).StringValue;
                    }
                }
            }
        }

        /// <summary>
        /// Writes only the field matching the setting's value type and persists only when it
        /// differs; returns true without saving when nothing changed.
        /// </summary>
        private bool updatePdaSetting(PdaSettingsType pdaSettingsType, int newIntValue, string newStringValue, int newEnumValue)
        {
            // Of the three new values, only the one matching the setting's own value type is used;
            // the other two are ignored.
            PdaSetting pdaSetting = PdaSettingsHolder_BC.Instance.getPdaSetting(pdaSettingsType);
            bool updatePdaSetting = false;

            if (pdaSetting.PdaSettingValueType == PdaSettingsValueType.IntValue)
            {
                if (pdaSetting.IntValue != newIntValue)
                {
                    pdaSetting.IntValue = newIntValue;
                    updatePdaSetting = true;
                }
            }
            else if (pdaSetting.PdaSettingValueType == PdaSettingsValueType.EnumValue)
            {
                if (pdaSetting.EnumValue != newEnumValue)
                {
                    pdaSetting.EnumValue = newEnumValue;
                    updatePdaSetting = true;
                }
            }

            else if (pdaSetting.PdaSettingValueType == PdaSettingsValueType.StringValue)
            {
                // String comparison by value, so the same text typed again does not trigger a
                // save.
                if (pdaSetting.StringValue != newStringValue)
                {
                    pdaSetting.StringValue = newStringValue;
                    updatePdaSetting = true;
                }
            }


            // If the value type matches none of the three branches, nothing is written and the
            // method returns true.
            if (updatePdaSetting)
            {
                return PdaSettingsHolder_BC.Instance.updatePdaSetting(pdaSetting);
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Fires only for user selections, since init is true while setData assigns the list and
        /// the stored size.
        /// </summary>
        private void cbFontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!init)
            {
                PdaController_BW.Instance.UserActionPerformed();
                // Convert.ToInt32 unboxes the selected entry, one of 7, 9 or 11.
                PdaSettingsHolder_BC.Instance.UpdateFontSize(Convert.ToInt32(cbFontSize.SelectedItem));
                // Reapplying the current language also reapplies fonts across forms after a size
                // change.
                PdaController_BW.Instance.updatePdaLanguage((string)cbLanguage.SelectedItem); //set font on all
            }
        }

        /// <summary>
        /// Shared by the farm number and update interval boxes. A user action is reported for every
        /// key, including rejected ones.
        /// </summary>
        private void txtAsInt_KeyPress(object sender, KeyPressEventArgs e)
        {
            PdaController_BW.Instance.UserActionPerformed();
            // Allows digits and backspace (8); Enter (13) moves focus to the panel so Validated
            // fires and the value is saved.
            if (e.KeyChar == '0' || e.KeyChar == '1' || e.KeyChar == '2' || e.KeyChar == '3' || e.KeyChar == '4'
                    || e.KeyChar == '5' || e.KeyChar == '6' || e.KeyChar == '7' || e.KeyChar == '8'
                    || e.KeyChar == '9' || e.KeyChar == 8)
            {
                // Leaving Handled false lets the digit or backspace reach the text box.
                e.Handled = false;
            }
            else if (e.KeyChar == (char)13)
            {
                // Moving focus off the text box triggers its Validated handler and hides the input
                // panel.
                panelNetworkSettings.Focus();
                e.Handled = true;
            }
            else
            {
                // Every other character is swallowed, including '-' and '.', so only non-negative
                // whole numbers can be typed.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reports a user action for each key, like the numeric handler.
        /// </summary>
        private void txtWebServiceIPAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            PdaController_BW.Instance.UserActionPerformed();
            // Any character is allowed in the address; only Enter is consumed to commit the entry.
            if (e.KeyChar == (char)13)
            {
                // Moving focus off the box makes its Validated handler run, which saves the
                // address.
                panelNetworkSettings.Focus();
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }
 
        /// <summary>
        /// Skipped while setData fills the box. For user changes, the selected DictionaryEntry's
        /// Key is cast to AutoLogOffTime and passed to the holder.
        /// </summary>
        private void cbAutoLogOutTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!init)
            {
                PdaController_BW.Instance.UserActionPerformed();
                // On a rejected update the selection is moved back to the stored value; this
                // re-enters the handler, which then succeeds or repeats with the same stored
                // value.
                if (!PdaSettingsHolder_BC.Instance.UpdateAutoLogOffTimePdaSetting((AutoLogOffTime)((DictionaryEntry)((ComboBox)sender).SelectedItem).Key))
                {
                    // The list bound in setData is reused, so matching is done against the same
                    // entries the box shows.
                    ArrayList autologoffTimes = (ArrayList)((ComboBox)sender).DataSource;
                    // something returns false - reset selection!
                    foreach (DictionaryEntry dk in autologoffTimes)
                    {
                        if ((AutoLogOffTime)dk.Key == PdaSettingsHolder_BC.Instance.AutoLogOffTimePdaSetting)
                        {
                            this.cbAutoLogOutTime.SelectedItem = dk;
                            break;
                        }
                    }
                }
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblWebServiceIPAddress = new System.Windows.Forms.Label();
            this.txtWebServiceIPAddress = new System.Windows.Forms.TextBox();
            this.txtFarmId = new System.Windows.Forms.TextBox();
            this.lblFarmId = new System.Windows.Forms.Label();
            this.cbLanguage = new System.Windows.Forms.ComboBox();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.txtMinimumUpdateIntervalInMilliSec = new System.Windows.Forms.TextBox();
            this.lblUpdateIntervalInMilliSec = new System.Windows.Forms.Label();
            this.panelGenerelSettings = new System.Windows.Forms.Panel();
            this.cbAutoLogOutTime = new System.Windows.Forms.ComboBox();
            this.lblAutoLogoffTime = new System.Windows.Forms.Label();
            this.cbFontSize = new System.Windows.Forms.ComboBox();
            this.lblFontSize = new System.Windows.Forms.Label();
            this.panelNetworkSettings = new System.Windows.Forms.Panel();
            this.keyboard = new Microsoft.WindowsCE.Forms.InputPanel();
            this.panelGenerelSettings.SuspendLayout();
            this.panelNetworkSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblWebServiceIPAddress
            // 
            this.lblWebServiceIPAddress.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblWebServiceIPAddress.Location = new System.Drawing.Point(15, 85);
            this.lblWebServiceIPAddress.Name = "lblWebServiceIPAddress";
            this.lblWebServiceIPAddress.Size = new System.Drawing.Size(450, 30);
            this.lblWebServiceIPAddress.Text = "WebServiceIPAddress";
            // 
            // txtWebServiceIPAddress
            // 
            this.txtWebServiceIPAddress.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtWebServiceIPAddress.Location = new System.Drawing.Point(15, 120);
            this.txtWebServiceIPAddress.Name = "txtWebServiceIPAddress";
            this.txtWebServiceIPAddress.Size = new System.Drawing.Size(450, 35);
            this.txtWebServiceIPAddress.TabIndex = 1;
            this.txtWebServiceIPAddress.LostFocus += new System.EventHandler(this.txtfield_LostFocus);
            this.txtWebServiceIPAddress.GotFocus += new System.EventHandler(this.txtfield_GotFocus);
            this.txtWebServiceIPAddress.KeyPress += new KeyPressEventHandler(this.txtWebServiceIPAddress_KeyPress);
            this.txtWebServiceIPAddress.Validated += new System.EventHandler(this.txtWebServiceIPAddress_Validated);
            // 
            // txtFarmId
            // 
            this.txtFarmId.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtFarmId.Location = new System.Drawing.Point(15, 40);
            this.txtFarmId.Name = "txtFarmId";
            this.txtFarmId.Size = new System.Drawing.Size(450, 35);
            this.txtFarmId.TabIndex = 3;
            this.txtFarmId.LostFocus += new System.EventHandler(this.txtfield_LostFocus);
            this.txtFarmId.GotFocus += new System.EventHandler(this.txtfield_GotFocus);
            this.txtFarmId.KeyPress += new KeyPressEventHandler(this.txtAsInt_KeyPress);
            this.txtFarmId.Validated += new System.EventHandler(this.txtFarmId_Validated);
            // 
            // lblFarmId
            // 
            this.lblFarmId.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblFarmId.Location = new System.Drawing.Point(15, 5);
            this.lblFarmId.Name = "lblFarmId";
            this.lblFarmId.Size = new System.Drawing.Size(450, 30);
            this.lblFarmId.Text = "FarmId";
            // 
            // cbLanguage
            // 
            this.cbLanguage.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cbLanguage.Location = new System.Drawing.Point(15, 40);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Size = new System.Drawing.Size(450, 35);
            this.cbLanguage.TabIndex = 8;
            this.cbLanguage.SelectedValueChanged += new System.EventHandler(this.cbLanguage_SelectedValueChanged);
            // 
            // lblLanguage
            // 
            this.lblLanguage.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblLanguage.Location = new System.Drawing.Point(15, 5);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(450, 30);
            this.lblLanguage.Text = "Language";
            // 
            // txtMinimumUpdateIntervalInMilliSec
            // 
            this.txtMinimumUpdateIntervalInMilliSec.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtMinimumUpdateIntervalInMilliSec.Location = new System.Drawing.Point(15, 200);
            this.txtMinimumUpdateIntervalInMilliSec.Name = "txtMinimumUpdateIntervalInMilliSec";
            this.txtMinimumUpdateIntervalInMilliSec.Size = new System.Drawing.Size(450, 35);
            this.txtMinimumUpdateIntervalInMilliSec.TabIndex = 14;
            this.txtMinimumUpdateIntervalInMilliSec.LostFocus += new System.EventHandler(this.txtfield_LostFocus);
            this.txtMinimumUpdateIntervalInMilliSec.GotFocus += new System.EventHandler(this.txtfield_GotFocus);
            this.txtMinimumUpdateIntervalInMilliSec.KeyPress += new KeyPressEventHandler(this.txtAsInt_KeyPress);
            this.txtMinimumUpdateIntervalInMilliSec.Validated += new System.EventHandler(this.txtMinimumUpdateIntervalInMilliSec_Validated);
            // 
            // lblUpdateIntervalInMilliSec
            // 
            this.lblUpdateIntervalInMilliSec.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblUpdateIntervalInMilliSec.Location = new System.Drawing.Point(15, 165);
            this.lblUpdateIntervalInMilliSec.Name = "lblUpdateIntervalInMilliSec";
            this.lblUpdateIntervalInMilliSec.Size = new System.Drawing.Size(450, 30);
            this.lblUpdateIntervalInMilliSec.Text = "UpdateIntervalInMilliSec";
            // 
            // panelGenerelSettings
            // 
            this.panelGenerelSettings.Controls.Add(this.cbAutoLogOutTime);
            this.panelGenerelSettings.Controls.Add(this.lblAutoLogoffTime);
            this.panelGenerelSettings.Controls.Add(this.cbFontSize);
            this.panelGenerelSettings.Controls.Add(this.lblLanguage);
            this.panelGenerelSettings.Controls.Add(this.lblFontSize);
            this.panelGenerelSettings.Controls.Add(this.cbLanguage);
            this.panelGenerelSettings.Location = new System.Drawing.Point(0, 242);
            this.panelGenerelSettings.Name = "panelGenerelSettings";
            this.panelGenerelSettings.Size = new System.Drawing.Size(480, 250);
            // 
            // cbAutoLogOutTime
            // 
            this.cbAutoLogOutTime.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cbAutoLogOutTime.Location = new System.Drawing.Point(15, 198);
            this.cbAutoLogOutTime.Name = "cbAutoLogOutTime";
            this.cbAutoLogOutTime.Size = new System.Drawing.Size(450, 35);
            this.cbAutoLogOutTime.TabIndex = 14;
            this.cbAutoLogOutTime.SelectedIndexChanged += new System.EventHandler(this.cbAutoLogOutTime_SelectedIndexChanged);

            // 
            // lblAutoLogoffTime
            // 
            this.lblAutoLogoffTime.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblAutoLogoffTime.Location = new System.Drawing.Point(15, 165);
            this.lblAutoLogoffTime.Name = "lblAutoLogoffTime";
            this.lblAutoLogoffTime.Size = new System.Drawing.Size(450, 30);
            this.lblAutoLogoffTime.Text = "Auto logoff time";
            // 
            // cbFontSize
            // 
            this.cbFontSize.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cbFontSize.Location = new System.Drawing.Point(15, 118);
            this.cbFontSize.Name = "cbFontSize";
            this.cbFontSize.Size = new System.Drawing.Size(450, 35);
            this.cbFontSize.TabIndex = 10;
            this.cbFontSize.SelectedIndexChanged += new System.EventHandler(this.cbFontSize_SelectedIndexChanged);
            // 
            // lblFontSize
            // 
            this.lblFontSize.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblFontSize.Location = new System.Drawing.Point(15, 85);
            this.lblFontSize.Name = "lblFontSize";
            this.lblFontSize.Size = new System.Drawing.Size(450, 30);
            this.lblFontSize.Text = "Font size";
            // 
            // panelNetworkSettings
            // 
            this.panelNetworkSettings.Controls.Add(this.lblWebServiceIPAddress);
            this.panelNetworkSettings.Controls.Add(this.txtWebServiceIPAddress);
            this.panelNetworkSettings.Controls.Add(this.txtMinimumUpdateIntervalInMilliSec);
            this.panelNetworkSettings.Controls.Add(this.txtFarmId);
            this.panelNetworkSettings.Controls.Add(this.lblUpdateIntervalInMilliSec);
            this.panelNetworkSettings.Controls.Add(this.lblFarmId);
            this.panelNetworkSettings.Location = new System.Drawing.Point(0, 0);
            this.panelNetworkSettings.Name = "panelNetworkSettings";
            this.panelNetworkSettings.Size = new System.Drawing.Size(480, 242);
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(480, 588);
            this.Controls.Add(this.panelNetworkSettings);
            this.Controls.Add(this.panelGenerelSettings);
            this.Location = new System.Drawing.Point(0, 52);
            this.Name = "SettingsForm";
            this.Text = "SettingsForm";
            this.panelGenerelSettings.ResumeLayout(false);
            this.panelNetworkSettings.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

    }
}
