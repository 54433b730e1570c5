/*
 * Shows the logged-on process controller's identity and its live status (operation mode, clock,
 * program clock, setpoint, alarm and operation message), and sends operator commands back through
 * PdaController_BW. Status values live in ServiceWatcher_BC: each of its change events is
 * marshalled onto the UI thread with Invoke, and a matching update method reads the watcher's
 * current value into one field. Network status events from PdaController_BW recolour, enable or
 * clear those fields, and a return to Online reloads every value at once. ShowForm calls setData,
 * which fills the identity fields and starts monitoring. The operation-mode buttons, the
 * new-setpoint field and the alarm reset button send their commands to PdaController_BW.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc;
using AlarmStatus = Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities.AlarmStatus;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI
{
    public partial class ProcessControllerStatusForm : SuperForm
    {
        /// <summary>
        /// These parameterless delegates wrap the update methods so that Control.Invoke can run
        /// them on the thread that owns the form.
        /// </summary>
        public delegate void UpdateNetworkStatusOnFormDelegate();
        public delegate void UpdateProcessControllerDataDelegate();


        public ProcessControllerStatusForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // PdaLanguageChanged translates Menu.MenuItems, so the menu has to be assigned before
            // that call.
            Menu = getMainMenu();

            PdaLanguageChanged();

            // Places the network and alarm icons side by side near the bottom right. The x values
            // 445 and 407 fall inside the 480-pixel-wide client area.
            pbNetworkStatus.Location = new Point(445, 455);
            pbAlarm.Location = new Point(407, 455);

            // After subscribing, the icon is set once from the current status so it is correct
            // before the first change event arrives.
            PdaController_BW.Instance.ActualNetworkStatusEventHandler += new EventHandler<ActualNetworkStatusChangedEventArgs>(Instance_ActualNetworkStatusEventHandler);
            
            setNetworkStatusIcon(PdaController_BW.Instance.ActualNetworkStatus);

            //Events fra ServiceWatcher
            ServiceWatcher_BC.Instance.AlarmChangedEventHandler += new EventHandler(Instance_ShowAlarmStatusChangedEventHandler);
            // Runs the alarm text update once at construction, through the same Invoke path that
            // later alarm events use.
            Instance_AlarmChangedEventHandler(null, null);
            // Each of these handlers refreshes exactly one field when the watcher reports that
            // value has changed.
            ServiceWatcher_BC.Instance.OperationMessageChangedEventHandler += new EventHandler(Instance_OperationMessageChangedEventHandler);
            ServiceWatcher_BC.Instance.OperationModeChangedEventHandler += new EventHandler(Instance_OperationModeChangedEventHandler);
            ServiceWatcher_BC.Instance.ProgramClockChangedEventHandler += new EventHandler(Instance_ProgramClockChangedEventHandler);
            ServiceWatcher_BC.Instance.SetpointChangedEventHandler += new EventHandler(Instance_SetpointChangedEventHandler);
            // This is a second subscriber to the same alarm event. The handler added above sets
            // the alarm icon, and this one fills txtAlarmMessage.
            ServiceWatcher_BC.Instance.AlarmChangedEventHandler += new EventHandler(Instance_AlarmChangedEventHandler);
            ServiceWatcher_BC.Instance.ClockChangedEventHandler += new EventHandler(Instance_ClockChangedEventHandler);
        }   

        /// <summary>
        /// Title and controls are looked up under the form's key, and the menu items under
        /// "MainMenu".
        /// </summary>
        public override void PdaLanguageChanged()
        {
            setFormTitleText("ProcessControllerStatusForm", this);
            setLanguageOnForm("ProcessControllerStatusForm", this);
            setLanguageOnMenu("MainMenu", Menu.MenuItems);
        }

        /// <summary>
        /// setData runs before the form becomes visible, so the identity fields are current and
        /// monitoring has started when it appears. The menu is then adjusted to the current network
        /// status.
        /// </summary>
        public override void ShowForm()
        {
            setData();
            UpdateMainMenuToNetworkStatus(Menu);
            Visible = true;

        }

        public override void HideForm()
        {
            if (Visible)
                Visible = false;
        }

        #region Private Methots ***********************************************************

        /// <summary>
        /// Requires a logged-on process controller, because its properties are read without a null
        /// check. The four identity fields are filled only here, not by the watcher events.
        /// </summary>
        public void setData()
        {
            ProcessController processController = PdaController_BW.Instance.LoggedOnProcessController;
            txtProcessControllerId.Text = processController.ProcessControllerId.ToString();
            txtProcessControllerName.Text = processController.ProcessControllerName;
            txtProcessControllerType.Text = processController.ProcessControllerType.ToString();
            txtProcessControllerFarmId.Text = processController.FarmId.ToString();

            //Start monitoring the processController
            ServiceWatcher_BC.Instance.StartMonitoringProcessController();
        }

        #region Service methods *********************************

        /// <summary>
        /// The icon is set on the thread that raised the event. Invoke then waits until
        /// updateFormToNewNetworkStatus has run on the UI thread.
        /// </summary>
        private void Instance_ActualNetworkStatusEventHandler(object sender, ActualNetworkStatusChangedEventArgs eventArgs)
        {
            setNetworkStatusIcon(eventArgs.NewNetworkStatus);

            //Update the form if visible
            Invoke(new UpdateNetworkStatusOnFormDelegate(updateFormToNewNetworkStatus));
        }

        /// <summary>
        /// Reads the status again from PdaController_BW rather than taking it from the event.
        /// Online restores the Window colour, enables the fields and reloads all values. Either
        /// disconnected state keeps the existing text but paints it in disconnectedColor. Offline
        /// blanks and disables the fields. Any other status leaves them unchanged, and
        /// txtNewSetpoint and the buttons are not touched in any branch.
        /// </summary>
        private void updateFormToNewNetworkStatus()
        {
            NetworkStatus networkStatus = PdaController_BW.Instance.ActualNetworkStatus;
            if (networkStatus == NetworkStatus.Online)
            {
                lblActualOperationMode.Enabled = true;
                txtAlarmMessage.BackColor = System.Drawing.SystemColors.Window;
                txtAlarmMessage.Enabled = true;
                txtClock.BackColor = System.Drawing.SystemColors.Window;
                txtClock.Enabled = true;
                txtOperationMessage.BackColor = System.Drawing.SystemColors.Window;
                txtOperationMessage.Enabled = true;
                txtProgramClock.BackColor = System.Drawing.SystemColors.Window;
                txtProgramClock.Enabled = true;
                txtSetpoint.BackColor = System.Drawing.SystemColors.Window;
                txtSetpoint.Enabled = true;

                //Update all controllProcessData
                setOnlineData();
            }
            else if (networkStatus == NetworkStatus.OnlineDisconnectedFromPbdServer || networkStatus == NetworkStatus.OnlineDisconnectedFromImportExportServer)
            {
                lblActualOperationMode.Enabled = true;
                txtAlarmMessage.BackColor = disconnectedColor;
                txtAlarmMessage.Enabled = true;
                txtClock.BackColor = disconnectedColor;
                txtClock.Enabled = true;
                txtOperationMessage.BackColor = disconnectedColor;
                txtOperationMessage.Enabled = true;
                txtProgramClock.BackColor = disconnectedColor;
                txtProgramClock.Enabled = true;
                txtSetpoint.BackColor = disconnectedColor;
                txtSetpoint.Enabled = true;
            }
            else if (networkStatus == NetworkStatus.Offline)
            {
                lblActualOperationMode.Text = "";
                lblActualOperationMode.Enabled = false;
                txtAlarmMessage.Text = "";
                txtAlarmMessage.Enabled = false;
                txtClock.Text = "";
                txtClock.Enabled = false;
                txtOperationMessage.Text = "";
                txtOperationMessage.Enabled = false;
                txtProgramClock.Text = "";
                txtProgramClock.Enabled = false;
                txtSetpoint.Text = "";
                txtSetpoint.Enabled = false;
            }
        }
        
        /// <summary>
        /// Only the Online branch calls this. It refills fields that Offline blanked, without
        /// waiting for each value's own change event.
        /// </summary>
        private void setOnlineData()
        {
            updateAlarm();
            updateClock();
            updateOperationMessage();
            updateOperationMode();
            updateProgramClock();
            updateSetpoint();
        }

        /// <summary>
        /// A null alarm clears the icon. A SoftAlarm or HardAlarm sets the matching icon, and any
        /// other AlarmType leaves the icon as it was. Unlike the other handlers, this one runs on
        /// the raising thread without Invoke.
        /// </summary>
        private void Instance_ShowAlarmStatusChangedEventHandler(object sender, EventArgs e)
        {
            Alarm alarm = ServiceWatcher_BC.Instance.Alarm;
            if (alarm == null)
            {
                setAlarmStatusIcon(AlarmStatus.None);
                return;
            }

            if (alarm.AlarmType == AlarmType.SoftAlarm)
            {
                setAlarmStatusIcon(AlarmStatus.SoftAlarm);
            }
            else if (alarm.AlarmType == AlarmType.HardAlarm)
            {
                setAlarmStatusIcon(AlarmStatus.HardAlarm);
            }
        }

        /// <summary>
        /// Each of these handlers only marshals its update method onto the UI thread. Invoke blocks
        /// the watcher's thread until that update finishes.
        /// </summary>
        private void Instance_AlarmChangedEventHandler(object sender, EventArgs e)
        {
            Invoke(new UpdateProcessControllerDataDelegate(updateAlarm));
        }

        private void Instance_ClockChangedEventHandler(object sender, EventArgs e)
        {
            Invoke(new UpdateProcessControllerDataDelegate(updateClock));
        }

        private void Instance_OperationMessageChangedEventHandler(object sender, EventArgs e)
        {
            Invoke(new UpdateProcessControllerDataDelegate(updateOperationMessage));
        }

        private void Instance_OperationModeChangedEventHandler(object sender, EventArgs e)
        {
            Invoke(new UpdateProcessControllerDataDelegate(updateOperationMode));
        }

        private void Instance_ProgramClockChangedEventHandler(object sender, EventArgs e)
        {
            Invoke(new UpdateProcessControllerDataDelegate(updateProgramClock));
        }

        private void Instance_SetpointChangedEventHandler(object sender, EventArgs e)
        {
            Invoke(new UpdateProcessControllerDataDelegate(updateSetpoint));
        }
        #endregion

        /// <summary>
        /// The message joins the alarm text and the translated status name with " - ". For example,
        /// text "A" with translated status "B" gives "A - B". No alarm means an empty field.
        /// </summary>
        private void updateAlarm()
        {
            if(ServiceWatcher_BC.Instance.Alarm != null)
                txtAlarmMessage.Text = ServiceWatcher_BC.Instance.Alarm.AlarmText + " - " + translateEnumEntry("AlarmStatus", ServiceWatcher_BC.Instance.Alarm.AlarmStatus.ToString());
            else
                txtAlarmMessage.Text = "";
        }

        /// <summary>
        /// ToShortTimeString uses the current culture's short time format, so only hours and
        /// minutes are shown.
        /// </summary>
        private void updateClock()
        {
            txtClock.Text = ServiceWatcher_BC.Instance.Clock.ToShortTimeString();
        }

        private void updateOperationMessage()
        {
            txtOperationMessage.Text = ServiceWatcher_BC.Instance.OperationMessage;
        }

        /// <summary>
        /// The enum value's name serves as the translation key under the "OperationMode" group.
        /// </summary>
        private void updateOperationMode()
        {
            lblActualOperationMode.Text = translateEnumEntry("OperationMode", ServiceWatcher_BC.Instance.OperationMode.ToString());
        }

        private void updateProgramClock()
        {
            txtProgramClock.Text = ServiceWatcher_BC.Instance.ProgramClock.ToShortTimeString();
        }

        private void updateSetpoint()
        {
            txtSetpoint.Text = ServiceWatcher_BC.Instance.Setpoint.ToString();
        }

        #region Events from GUI **********************************************************

        /// <summary>
        /// Records user activity before asking the controller to reset the alarm.
        /// </summary>
        private void btnResetAlarm_Click(object sender, EventArgs e)
        {
            PdaController_BW.Instance.UserActionPerformed();
            PdaController_BW.Instance.ResetAlarm();
        }

        /// <summary>
        /// Blank or whitespace-only input is ignored. Convert.ToInt32 tolerates surrounding spaces,
        /// so "  42 " is sent as 42, while "99999999999" overflows and empties the field. After a
        /// successful send, the entered text stays in the field.
        /// </summary>
        private void btnNewSetpoint_Click(object sender, EventArgs e)
        {
            PdaController_BW.Instance.UserActionPerformed();
            if (txtNewSetpoint.Text.Trim().Length > 0)
            {
                try
                {
                    // Input can still be non-numeric, for example pasted text, or too large for
                    // an integer. The field is then just emptied so the user can retype.
                    int newSetpoint = Convert.ToInt32(txtNewSetpoint.Text);
                    PdaController_BW.Instance.SetNewSetpoint(newSetpoint);

                }
                catch (FormatException)
                {
                    txtNewSetpoint.Text = "";
                }
                catch (OverflowException)
                {
                    txtNewSetpoint.Text = "";
                }
                catch (ArgumentException)
                {
                    txtNewSetpoint.Text = "";
                }
            }         
        }

        /// <summary>
        /// Unlike the other buttons, the three mode buttons do not call UserActionPerformed. Each
        /// one passes its fixed OperationMode value to the controller.
        /// </summary>
        private void btnOperationModeAuto_Click(object sender, EventArgs e)
        {
            PdaController_BW.Instance.ChangeOperationMode(OperationMode.Auto);
        }

        private void btnOperationModeManual_Click(object sender, EventArgs e)
        {
            PdaController_BW.Instance.ChangeOperationMode(OperationMode.Manual);
        }

        private void btnOperationModeStop_Click(object sender, EventArgs e)
        {
            PdaController_BW.Instance.ChangeOperationMode(OperationMode.Stop);
        }
        #endregion
        
        #region Events from keyboard *****************************************************

        /// <summary>
        /// The on-screen input panel is enabled only while the new-setpoint field has focus.
        /// </summary>
        private void txtNewSetpoint_GotFocus(object sender, EventArgs e)
        {
            keyboard.Enabled = true;
        }

        /// <summary>
        /// Hides the on-screen input panel again once focus leaves the new-setpoint field.
        /// </summary>
        private void txtNewSetpoint_LostFocus(object sender, EventArgs e)
        {
            keyboard.Enabled = false;
        }

        /// <summary>
        /// Digits and backspace (character code 8) pass through. Enter moves focus to
        /// panelSetpoint, which triggers LostFocus and hides the input panel. Every other key,
        /// including minus and the decimal point, is swallowed, so only non-negative whole numbers
        /// can be typed.
        /// </summary>
        private void txtNewSetpoint_KeyPress(object sender, KeyPressEventArgs e)
        {
            PdaController_BW.Instance.UserActionPerformed();
            if ((e.KeyChar == '0') || (e.KeyChar == '1') || (e.KeyChar == '2') ||
                (e.KeyChar == '3') || (e.KeyChar == '4') || (e.KeyChar == '5') ||
                (e.KeyChar == '6') || (e.KeyChar == '7') || (e.KeyChar == '8') ||
                (e.KeyChar == '9') || (e.KeyChar == 8))
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '\r')
            {//Enter
                panelSetpoint.Focus();
            }
            else
            {
                e.Handled = true;
            }
        }
        #endregion

        #endregion ******************************************************* Private Methots    

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not during finalization,
            // before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
