/*
 * Shows and edits the manual-operation status of a mill's equipment on a handheld form, one scale
 * at a time, across four tab pages. The process watcher reports the full equipment list; its
 * handler splits the list into one Hashtable per scale (1 to 3) under hashtableLock, then marshals
 * setData onto the UI thread, which picks the table for the scale in nudTankNo, overlays changes
 * still pending, and writes every control. When the user edits a checkbox, number selector, combo
 * or the analog speed field, the handler compares the new value with the shown table, records it
 * in the pending table, calls the controller, and on failure restores the control from the
 * controller snapshot that setData took. A background loop sends a keep-alive every second while
 * the watcher reports manual operation; ShowForm, a hard alarm or a network change start it when
 * none is running, and the loop clears its own field when it ends.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using System.Threading;

using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc;
using Control = System.Windows.Forms.Control;

using C1.Win.C1FlexGrid;
using Microsoft.WindowsCE.Forms;
using AlarmStatus = Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities.AlarmStatus;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI
{
    #region class ManualOperationForm
    /// <summary>
    /// Helpers called here without a definition, such as getMainMenu, setNetworkStatusIcon,
    /// setAlarmStatusIcon, translateEnumEntry and the language setters, are members of SuperForm,
    /// as are the pbNetworkStatus and pbAlarm icons.
    /// </summary>
    public class ManualOperationMillForm : SuperForm
    {
        #region private delegate void invokeSetData();
        /// <summary>
        /// Takes no arguments, matching setData, so the list-changed handler can pass setData to
        /// Invoke and have it run on the UI thread.
        /// </summary>
        private delegate void invokeSetData();
        #endregion

        /// <summary>
        /// Translated names in DigitalSpeed order, used as the data source of cbDigitalMixerSpeed.
        /// The position of each entry is the status value sent, so the order must stay Stop, Low,
        /// Middle, High.
        /// </summary>
        private System.Collections.ArrayList digitalSpeedAL;
        /// <summary>
        /// Translated names in MillDirection order, used as the data source of cbMillDirection.
        /// Index 0 is None, 1 Forward and 2 Backward.
        /// </summary>
        private System.Collections.ArrayList millDirectionAL;
        /// <summary>
        /// The running keep-alive loop, or null when none runs. Every start site checks for null
        /// first, and the loop sets it back to null when it ends.
        /// </summary>
        private System.Threading.Thread keepAliveThread;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Set only for the time a change is being sent to the controller.
        /// </summary>
        private bool updatingEquipmentStatus = false; //indicates that a ChangeStatus call is in progress

        /// <summary>
        /// Holds the Mixer, Component, Delivery passage and Alarm pages. Changing the page only
        /// reports user activity.
        /// </summary>
        private System.Windows.Forms.TabControl TabControlMill;
        private System.Windows.Forms.TabPage tabPageMixer;
        private System.Windows.Forms.Panel panelScale;
        private System.Windows.Forms.CheckBox chbOutletUnderMixingTank;
        private System.Windows.Forms.CheckBox chbIntakeOutletOverMixingTankOpen;
        private System.Windows.Forms.TextBox txtAnalogMixerSpeed;
        private System.Windows.Forms.ComboBox cbDigitalMixerSpeed;
        private System.Windows.Forms.Label lblAnalogMixerSpeed;
        private System.Windows.Forms.Label lblDigitalMixerSpeed;
        private System.Windows.Forms.Label lblTankNo;
        /// <summary>
        /// Chooses the scale whose table is shown. Its value is also stamped as the scale id on
        /// every change sent. The designer limits it to 1 to 3, and setData limits it further to
        /// the controller's number of scales.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudTankNo;
        private System.Windows.Forms.TabPage tabPageComponent;
        private System.Windows.Forms.Panel panelComponent;
        private System.Windows.Forms.CheckBox chbMillIsRunning;
        private System.Windows.Forms.Label lblComponentNo;
        private System.Windows.Forms.ComboBox cbMillDirection;
        private System.Windows.Forms.CheckBox chbIntakeEquipmentInOperation;
        private System.Windows.Forms.Label lblMillDirection;
        private System.Windows.Forms.NumericUpDown nudComponentNo;
        private System.Windows.Forms.CheckBox chbPreparationEquipmentInOperation;
        private System.Windows.Forms.CheckBox chbCoEquipmentInOperation;
        private System.Windows.Forms.TabPage tabPageDeliveryPassage;
        private System.Windows.Forms.Panel panelPipe;
        private System.Windows.Forms.NumericUpDown nudOutletNo;
        /// <summary>
        /// This box and the other feedback boxes have AutoCheck off and no Click handler, so they
        /// only show what the controller reports.
        /// </summary>
        private System.Windows.Forms.CheckBox chbStartingDeliveryPassage;
        private System.Windows.Forms.CheckBox chbOutletOpenFeedback;
        private System.Windows.Forms.CheckBox chbActiveDeliveryPassage;
        private System.Windows.Forms.CheckBox chbOutletClosedFeedback;
        private System.Windows.Forms.CheckBox chbOpenOutlet;
        private System.Windows.Forms.Label lblOutletNo;
        private System.Windows.Forms.TabPage tabPageAlarm;
        private System.Windows.Forms.Panel panelAlarm;
        private System.Windows.Forms.CheckBox chbRelayHardAlarmNormalyOpen;
        private System.Windows.Forms.CheckBox chbRelayHardAlarmNormalyClosed;
        private System.Windows.Forms.CheckBox chbRelaySoftAlarmNormalyOpen;
        private System.Windows.Forms.CheckBox chbRelaySoftAlarmNormalyClosed;
        /// <summary>
        /// Display only, like the other feedback boxes: AutoCheck is off and no Click handler is
        /// wired.
        /// </summary>
        private System.Windows.Forms.CheckBox chbOuletUnderMixingTankOpenFeedback;
        private System.Windows.Forms.CheckBox chbOuletUnderMixingTankClosedFeedback;
        private System.Windows.Forms.NumericUpDown nudAugerNo;
        private System.Windows.Forms.CheckBox chbActiveAuger;
        private System.Windows.Forms.Label lblAugerNo;
        private System.Windows.Forms.NumericUpDown nudMixsiloNo;
        private System.Windows.Forms.Label lblMixsiloNo;
        /// <summary>
        /// The on-screen keyboard of the handheld, enabled while the analog speed field has focus.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel keyboard;

        /// <summary>
        /// Guards swaps of the per-scale tables between the watcher event and the UI thread.
        /// </summary>
        private object hashtableLock = new object();
        /// <summary>
        /// Table for scale 1, keyed by PdaManualOperationChanged with ManualEquipmentStatus values.
        /// The list-changed handler replaces it with a new instance instead of clearing it, so
        /// manualEquipmentStatusHT keeps pointing to the previous instance until setData runs
        /// again.
        /// </summary>
        private Hashtable scaleOneManualEquipmentStatusHT = new Hashtable();
        /// <summary>
        /// Table for scale 2, rebuilt the same way as the one for scale 1.
        /// </summary>
        private Hashtable scaleTwoManualEquipmentStatusHT = new Hashtable();
        /// <summary>
        /// Table for scale 3, rebuilt the same way as the one for scale 1.
        /// </summary>
        private Hashtable scaleThreeManualEquipmentStatusHT = new Hashtable();
        /// <summary>
        /// Points to the table of the scale currently shown. It is not a separate copy.
        /// </summary>
        private Hashtable manualEquipmentStatusHT = new Hashtable();
        /// <summary>
        /// Snapshot of the controller's values for the shown scale, without pending changes. It is
        /// used to restore a control after a failed send.
        /// </summary>
        private Hashtable manualEquipmentStatusOnServer = new Hashtable();
        /// <summary>
        /// Changes sent by this form, kept until the controller reports the same status. Access
        /// goes through its SyncRoot.
        /// </summary>
        private Hashtable currentlyChangingManualEquipmentStatusHT = new Hashtable();

        #region constructor, setDefaultForm
        /// <summary>
        /// Subscribes to the watcher and controller events and brings the form into a consistent
        /// state before it is first shown.
        /// </summary>
        public ManualOperationMillForm()
        {
            // Must run first, because every later step touches the controls it creates.
            InitializeComponent();

            // These positions place the network and alarm icons on this form's layout.
            pbNetworkStatus.Location = new Point(445, 455);
            pbAlarm.Location = new Point(407, 455);

            // The menu is assigned before PdaLanguageChanged, which translates
            // this.Menu.MenuItems.
            Menu = getMainMenu();

            // The handlers are subscribed and then called once by hand so the icons and tables are
            // correct before the first event arrives.
            PdaController_BW.Instance.ActualNetworkStatusEventHandler += new System.EventHandler<ActualNetworkStatusChangedEventArgs>(Instance_ActualNetworkStatusEventHandler);
            setNetworkStatusIcon(PdaController_BW.Instance.ActualNetworkStatus);

            ServiceWatcher_BC.Instance.AlarmChangedEventHandler += new EventHandler(Instance_AlarmChangedEventHandler);
            Instance_AlarmChangedEventHandler(null, null);

            // This fills the combo data sources before the first setData call below. setData sets
            // SelectedIndex values from 0 upwards, which need items in the list.
            PdaLanguageChanged();

            ServiceWatcher_BC.Instance.ManualOperationEquipmentListChangedEventHandler += new EventHandler<ManualOperationEquipmentListChangedEventArgs>(Instance_ManualOperationEquipmentListChangedEventHandler);
            // The watcher's current list is wrapped in event args, so the tables and controls are
            // filled by the same path that handles later changes.
            Instance_ManualOperationEquipmentListChangedEventHandler(null, new ManualOperationEquipmentListChangedEventArgs(ServiceWatcher_BC.Instance.ManualOperationEquipementList));
        }
        #endregion

        #region public override void HideForm()
        /// <summary>
        /// Only hides the form. The event subscriptions stay, and the keep-alive loop keeps running
        /// until the operation mode leaves Manual.
        /// </summary>
        public override void HideForm()
        {
            this.Visible = false;
        }
        #endregion

        #region public override void ShowForm()
        /// <summary>
        /// The display is refreshed before the form becomes visible. The keep-alive loop is started
        /// only when none is running, since the loop clears keepAliveThread when it ends.
        /// </summary>
        public override void ShowForm()
        {
            setData();

            if (keepAliveThread == null)
            {
                keepAliveThread = new Thread(new ThreadStart(sendKeepAliveToProcessController));
                // A background thread does not keep the process alive when the application exits.
                keepAliveThread.IsBackground = true;
                // Registers the thread with the controller before it starts. The loop reports it
                // with ThreadDone when it ends.
                PdaController_BW.Instance.ThreadStarted(keepAliveThread);
                keepAliveThread.Start();
            }

            // The watcher is asked to monitor the controller each time the form is shown, not only
            // on first display.
            ServiceWatcher_BC.Instance.StartMonitoringProcessController();
            // Brings the menu items in line with the current network status.
            UpdateMainMenuToNetworkStatus(this.Menu);
            this.Visible = true;
        }
        #endregion

        #region public override void PdaLanguageChanged()
        /// <summary>
        /// The display lists are rebuilt in enum order, so a combo index equals the numeric status
        /// sent to the controller. Example: Middle is index 2.
        /// </summary>
        public override void PdaLanguageChanged()
        {
            // Title, control texts and menu are translated by their names under the given keys.
            setFormTitleText("ManualOperationMillForm", this);
            setLanguageOnForm("ManualOperationMillForm", this);
            setLanguageOnMenu("MainMenu", this.Menu.MenuItems);

            // A new list is built on each call and assigned as the data source below, so the
            // combos rebind to the translated text.
            digitalSpeedAL = new ArrayList();
            digitalSpeedAL.Add(translateEnumEntry("DigitalSpeed", DigitalSpeed.Stop.ToString()));
            digitalSpeedAL.Add(translateEnumEntry("DigitalSpeed", DigitalSpeed.Low.ToString()));
            digitalSpeedAL.Add(translateEnumEntry("DigitalSpeed", DigitalSpeed.Middle.ToString()));
            digitalSpeedAL.Add(translateEnumEntry("DigitalSpeed", DigitalSpeed.High.ToString()));

            millDirectionAL = new ArrayList();
            millDirectionAL.Add(translateEnumEntry("MillDirection", MillDirection.None.ToString()));
            millDirectionAL.Add(translateEnumEntry("MillDirection", MillDirection.Forward.ToString()));
            millDirectionAL.Add(translateEnumEntry("MillDirection", MillDirection.Backward.ToString()));

            // Rebinding resets the selection. The handler is off meanwhile, so that no change is
            // sent, and the shown selection is put back.
            int mixerSpeedIndex = cbDigitalMixerSpeed.SelectedIndex;
            int millDirectionIndex = cbMillDirection.SelectedIndex;
            cbDigitalMixerSpeed.SelectedIndexChanged -= new System.EventHandler(this.cb_SelectedIndexChanged);
            cbMillDirection.SelectedIndexChanged -= new System.EventHandler(this.cb_SelectedIndexChanged);
            cbDigitalMixerSpeed.DataSource = digitalSpeedAL;
            cbMillDirection.DataSource = millDirectionAL;
            // On the first call, from the constructor, both saved indices are -1 (nothing selected
            // yet) and are put back as -1. setData then sets the real index.
            cbDigitalMixerSpeed.SelectedIndex = mixerSpeedIndex;
            cbMillDirection.SelectedIndex = millDirectionIndex;
            cbDigitalMixerSpeed.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            cbMillDirection.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
        }
        #endregion

        #region private void setData()
        /// <summary>
        /// Selects the table for the scale shown in nudTankNo and overlays changes not yet
        /// confirmed by the controller. It runs on the UI thread, from ShowForm and through Invoke
        /// from the list-changed event.
        /// </summary>
        private void setData()
        {
            // The scale selector cannot go past the number of scales on the logged-on controller.
            // Only scales 1 to 3 have a table here.
            nudTankNo.Maximum = PdaController_BW.Instance.LoggedOnProcessController.NoOfScales;

            // The lock is held for the whole refresh, so the list-changed handler cannot swap the
            // per-scale tables while controls are being filled from them.
            lock (hashtableLock)
            {
                // For a scale number outside 1 to 3, manualEquipmentStatusHT keeps the table
                // chosen on the previous call.
                switch ((int)nudTankNo.Value )
                {
                    case 1:
                        manualEquipmentStatusHT = scaleOneManualEquipmentStatusHT;
                        break;
                    case 2:
                        manualEquipmentStatusHT = scaleTwoManualEquipmentStatusHT;
                        break;
                    case 3:
                        manualEquipmentStatusHT = scaleThreeManualEquipmentStatusHT;
                        break;
                }

                //Manual status from server,
                manualEquipmentStatusOnServer = (Hashtable)manualEquipmentStatusHT.Clone();

                //Overwrite the manual equipmentStatus with new changed values
                if (currentlyChangingManualEquipmentStatusHT.Count > 0)
                {
                    // Matching keys are collected first and removed after the loop, because a
                    // Hashtable cannot be changed while its Values are being enumerated.
                    ArrayList al = new ArrayList();
                    // The pending table is keyed by the operation alone, not by scale. A new
                    // change to the same key on another scale replaces the older pending entry.
                    lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                    {
                        foreach (ManualEquipmentStatus med in currentlyChangingManualEquipmentStatusHT.Values)
                        {
                            // A pending change of another tank waits until that tank is shown again.
                            if (med.ScaleId != (int)nudTankNo.Value)
                            {
                                continue;
                            }
                            // A pending key the controller has not reported yet is added, so the
                            // control still shows the user's choice.
                            if (!manualEquipmentStatusHT.ContainsKey(med.PdaManualOperationChanged))
                            {
                                manualEquipmentStatusHT[med.PdaManualOperationChanged] = med;
                            }
                            else
                            {
                                // The controller still reports another value, so the pending value
                                // replaces it in the shown table. This writes into the per-scale
                                // table itself, which keeps the value until the next list rebuild.
                                if (med.Status != ((ManualEquipmentStatus)manualEquipmentStatusHT[med.PdaManualOperationChanged]).Status)
                                {
                                    manualEquipmentStatusHT[med.PdaManualOperationChanged] = med;
                                }
                                else if (med.Status == ((ManualEquipmentStatus)manualEquipmentStatusHT[med.PdaManualOperationChanged]).Status)
                                {
                                    al.Add(med.PdaManualOperationChanged);
                                }
                            }
                        }

                        // Removal happens here, after the Values enumeration has finished, and
                        // still inside the SyncRoot lock.
                        foreach (PdaManualOperationChanged pco in al)
                        {
                            currentlyChangingManualEquipmentStatusHT.Remove(pco);
                        }
                    }
                }

                #region Display values
                // Each control falls back to its default when the key is missing or the entry
                // belongs to another scale. The defaults are index 0, text "0", unchecked, and 1
                // for the number selectors.
                if (!manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.ChangeMixerSpeedDigital) ||
                    ((ManualEquipmentStatus)manualEquipmentStatusHT[PdaManualOperationChanged.ChangeMixerSpeedDigital]).ScaleId != (int)nudTankNo.Value)
                {
                    cbDigitalMixerSpeed.SelectedIndex = 0;
                }
                else
                {
                    // Status is used directly as the list index, so it must lie within the
                    // DigitalSpeed entries added in PdaLanguageChanged (0 to 3).
                    cbDigitalMixerSpeed.SelectedIndex = ((ManualEquipmentStatus)manualEquipmentStatusHT[PdaManualOperationChanged.ChangeMixerSpeedDigital]).Status;
                }

                if (!manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.ChangeMixerSpeedAnalog) ||
                    ((ManualEquipmentStatus)manualEquipmentStatusHT[PdaManualOperationChanged.ChangeMixerSpeedAnalog]).ScaleId != (int)nudTankNo.Value)
                {
                    // With no entry the field shows "0", which txtfield_LostFocus treats as
                    // nothing to send when no value is known.
                    txtAnalogMixerSpeed.Text = "0";
                }
                else
                {
                    txtAnalogMixerSpeed.Text = ((ManualEquipmentStatus)manualEquipmentStatusHT[PdaManualOperationChanged.ChangeMixerSpeedAnalog]).Status.ToString();
                }

                // The helpers read manualEquipmentStatusHT and nudTankNo, so they must run inside
                // this lock and after the table has been chosen. Setting Checked from code does
                // not raise Click, so refreshing the checkboxes sends nothing.
                setCheckBoxStatus(chbIntakeOutletOverMixingTankOpen, PdaManualOperationChanged.IntakeOutletOverMixingTankOpen);
                setCheckBoxStatus(chbOutletUnderMixingTank, PdaManualOperationChanged.OutletUnderMixingTankOpen);
                setCheckBoxStatus(chbOuletUnderMixingTankOpenFeedback, PdaManualOperationChanged.OuletUnderMixingTankOpenFeedback);
                setCheckBoxStatus(chbOuletUnderMixingTankClosedFeedback, PdaManualOperationChanged.OuletUnderMixingTankClosedFeedback);

                // Setting a number selector raises nud_ValueChanged. Because the value written
                // equals the table entry, or is the default 1 when there is no entry, that handler
                // finds nothing to send.
                setNudValve(nudComponentNo, PdaManualOperationChanged.NoOfComponent);
                setCheckBoxStatus(chbCoEquipmentInOperation, PdaManualOperationChanged.CoEquipmentInOperation);
                setCheckBoxStatus(chbPreparationEquipmentInOperation, PdaManualOperationChanged.PreparationEquipmentInOperation);
                setCheckBoxStatus(chbIntakeEquipmentInOperation, PdaManualOperationChanged.IntakeEquipmentInOperation);
                // Setting SelectedIndex raises cb_SelectedIndexChanged. The index equals the table
                // entry, or is 0 when there is no entry, so that handler finds nothing to send.
                setComboSelectedIndex(cbMillDirection, PdaManualOperationChanged.ChangeMillDirection);
                setCheckBoxStatus(chbMillIsRunning, PdaManualOperationChanged.MillIsRunning);

                setNudValve(nudOutletNo, PdaManualOperationChanged.ValveNo);
                setCheckBoxStatus(chbOpenOutlet, PdaManualOperationChanged.OpenOutlet);
                setCheckBoxStatus(chbOutletOpenFeedback, PdaManualOperationChanged.OutletOpenFeedback);
                setCheckBoxStatus(chbOutletClosedFeedback, PdaManualOperationChanged.OutletClosedFeedback);

                setNudValve(nudAugerNo, PdaManualOperationChanged.AugerNo);
                setCheckBoxStatus(chbActiveAuger, PdaManualOperationChanged.ActiveAuger);
                setNudValve(nudMixsiloNo, PdaManualOperationChanged.MixsiloNo);
                setCheckBoxStatus(chbActiveDeliveryPassage, PdaManualOperationChanged.ActiveDeliveryPassage);
                setCheckBoxStatus(chbStartingDeliveryPassage, PdaManualOperationChanged.StartingDeliveryPassage);

                // The alarm relay boxes are editable and are sent through checkBox_Click like the
                // equipment boxes.
                setCheckBoxStatus(chbRelayHardAlarmNormalyOpen, PdaManualOperationChanged.RelayHardAlarmNormalyOpen);
                setCheckBoxStatus(chbRelayHardAlarmNormalyClosed, PdaManualOperationChanged.RelayHardAlarmNormalyClosed);
                setCheckBoxStatus(chbRelaySoftAlarmNormalyOpen, PdaManualOperationChanged.RelaySoftAlarmNormalyOpen);
                setCheckBoxStatus(chbRelaySoftAlarmNormalyClosed, PdaManualOperationChanged.RelaySoftAlarmNormalyClosed);
                #endregion
            }
        }

        /// <summary>
        /// Shows a boolean status. Any nonzero Status shows as checked.
        /// </summary>
        private void setCheckBoxStatus(CheckBox activeCheckBox, PdaManualOperationChanged activePdaManualOperationChanged)
        {
            // A missing key or an entry for another scale shows unchecked, the same state that
            // checkBox_Click treats as needing no send when unchecking.
            if (!manualEquipmentStatusHT.ContainsKey(activePdaManualOperationChanged) ||
                ((ManualEquipmentStatus)manualEquipmentStatusHT[activePdaManualOperationChanged]).ScaleId != (int)nudTankNo.Value)
            {
                activeCheckBox.Checked = false;
                return;
            }

            activeCheckBox.Checked = Convert.ToBoolean(((ManualEquipmentStatus)manualEquipmentStatusHT[activePdaManualOperationChanged]).Status);
        }

        /// <summary>
        /// Shows a numeric status. Status must lie between the control's Minimum and Maximum.
        /// NumericUpDown rejects a value outside that range.
        /// </summary>
        private void setNudValve(NumericUpDown activeNud, PdaManualOperationChanged activePdaManualOperationChanged)
        {
            if (!manualEquipmentStatusHT.ContainsKey(activePdaManualOperationChanged) ||
                ((ManualEquipmentStatus)manualEquipmentStatusHT[activePdaManualOperationChanged]).ScaleId != (int)nudTankNo.Value)
            {
                // The default 1 matches nud_ValueChanged, which, when there is no entry, sends
                // only values above 1.
                activeNud.Value = 1;
                return;
            }

            // The int Status is converted to decimal. A value below the control's Minimum or above
            // its Maximum is refused by the control.
            activeNud.Value = ((ManualEquipmentStatus)manualEquipmentStatusHT[activePdaManualOperationChanged]).Status;
        }

        /// <summary>
        /// Status is used as the list index, so it must be a valid index into the combo's data
        /// source.
        /// </summary>
        private void setComboSelectedIndex(ComboBox activecb, PdaManualOperationChanged activePdaManualOperationChanged)
        {
            if (!manualEquipmentStatusHT.ContainsKey(activePdaManualOperationChanged) ||
                ((ManualEquipmentStatus)manualEquipmentStatusHT[activePdaManualOperationChanged]).ScaleId != (int)nudTankNo.Value)
            {
                // Index 0 is the first list entry: Stop for the speed and None for the direction.
                activecb.SelectedIndex = 0;
                return;
            }

            // Example: a ChangeMillDirection status of 2 selects the third entry, Backward.
            activecb.SelectedIndex = ((ManualEquipmentStatus)manualEquipmentStatusHT[activePdaManualOperationChanged]).Status;
        }
        #endregion

        #region private void Instance_ManualOperationEquipmentListChangedEventHandler(object sender, EventArgs e)
        /// <summary>
        /// Rebuilds the per-scale tables from the full list the watcher reports, then refreshes the
        /// display on the UI thread. The constructor also calls this with the current list to fill
        /// the tables at start.
        /// </summary>
        private void Instance_ManualOperationEquipmentListChangedEventHandler(object sender, ManualOperationEquipmentListChangedEventArgs e)
        {
            // The lock is held while the tables are replaced and filled, so setData, which takes
            // the same lock, never sees a half-built set.
            lock (hashtableLock)
            {
                // New instances are created instead of clearing the old ones. A value written by
                // an edit handler into the previous instance, through manualEquipmentStatusHT, is
                // therefore dropped at the next rebuild and stays visible only through the pending
                // table.
                scaleOneManualEquipmentStatusHT = new Hashtable();
                scaleTwoManualEquipmentStatusHT = new Hashtable();
                scaleThreeManualEquipmentStatusHT = new Hashtable();

                // Each entry of the reported list is read as a ManualEquipmentStatus and filed by
                // its ScaleId.
                foreach (ManualEquipmentStatus mes in e.ManualOperationEquipementAL)
                {
                    // Entries for scales other than 1 to 3 are ignored. When one scale has the same
                    // key more than once, the last entry wins.
                    switch (mes.ScaleId)
					{
                        case 1:
                        scaleOneManualEquipmentStatusHT[mes.PdaManualOperationChanged] = mes;
                        break;
                        case 2:
                        scaleTwoManualEquipmentStatusHT[mes.PdaManualOperationChanged] = mes;
                        break;
                        case 3:
                        scaleThreeManualEquipmentStatusHT[mes.PdaManualOperationChanged] = mes;
                        break;
                    }
                }
            }

            // This is called from the watcher, which may not be on the UI thread, and setData
            // touches controls, so it goes through Invoke.
            this.Invoke(new invokeSetData(setData));
        }
        #endregion

        #region private void Instance_AlarmChangedEventHandler(object sender, EventArgs e)
        /// <summary>
        /// Maps the watcher's current alarm to the status icon. A null alarm means no alarm. The
        /// constructor calls this with null arguments to set the icon at start.
        /// </summary>
        private void Instance_AlarmChangedEventHandler(object sender, EventArgs e)
        {
            // The current alarm is read from the watcher rather than from the event arguments, so
            // the constructor's call with null arguments works.
            Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities.Alarm alarm = ServiceWatcher_BC.Instance.Alarm;
            if (alarm == null)
            {
                setAlarmStatusIcon(AlarmStatus.None);
                return;
            }

            // A soft alarm only changes the icon. It does not start the keep-alive loop.
            if (alarm.AlarmType == AlarmType.SoftAlarm)
            {
                setAlarmStatusIcon(AlarmStatus.SoftAlarm);
                return;
            }
            // An alarm of any other type leaves the icon unchanged.
            if (alarm.AlarmType == AlarmType.HardAlarm)
            {
                setAlarmStatusIcon(AlarmStatus.HardAlarm);

                // On a hard alarm the keep-alive loop is started if it is not already running. The
                // null check keeps a second loop from being started.
                if (keepAliveThread == null)
                {
                    keepAliveThread = new Thread(new ThreadStart(sendKeepAliveToProcessController));
                    keepAliveThread.IsBackground = true;
                    PdaController_BW.Instance.ThreadStarted(keepAliveThread);
                    keepAliveThread.Start();
                }
            }
        }
        #endregion

        #region private void Instance_ActualNetworkStatusEventHandler(object sender, ActualNetworkStatusChangedEventArgs eventArgs)
        /// <summary>
        /// Along with the icon update, a network status change restarts the keep-alive loop when
        /// manual operation is active and the earlier loop has ended.
        /// </summary>
        private void Instance_ActualNetworkStatusEventHandler(object sender, ActualNetworkStatusChangedEventArgs eventArgs)
        {
            // The icon follows the status carried in the event arguments.
            setNetworkStatusIcon(eventArgs.NewNetworkStatus);

            // The mode check matters because a loop started outside manual operation would end at
            // once on its own condition.
            if (ServiceWatcher_BC.Instance.OperationMode == OperationMode.Manual &&
                keepAliveThread == null)
            {
                keepAliveThread = new Thread(new ThreadStart(sendKeepAliveToProcessController));
                keepAliveThread.IsBackground = true;
                PdaController_BW.Instance.ThreadStarted(keepAliveThread);
                keepAliveThread.Start();
            }
        }
        #endregion

        #region ControlEvents
        /// <summary>
        /// Sends a checkbox change to the controller. If the send fails, the box is set back to the
        /// opposite state and the failure is shown.
        /// </summary>
        private void checkBox_Click(object sender, EventArgs e)
        {
            // Each user-facing handler reports activity to the controller before doing anything
            // else.
            PdaController_BW.Instance.UserActionPerformed();

            CheckBox checkBox = (CheckBox)sender;

            // ScaleNo is only the starting value. Every checkbox wired to this handler is mapped
            // below.
            PdaManualOperationChanged loActivePdaManualOperationChanged = PdaManualOperationChanged.ScaleNo;
            // By the time Click is raised the box already shows its new state, so this is that
            // state as 1 or 0. The failure branch relies on this when it sets the box to the
            // opposite.
            int loKeySelectValue = Convert.ToInt32(checkBox.Checked);

            #region  Equipment checkboxes
            // Only the boxes wired to this handler are listed. The feedback boxes have no Click
            // handler and never reach here.
            if (checkBox == chbActiveAuger) { loActivePdaManualOperationChanged = PdaManualOperationChanged.ActiveAuger; }                               //1
            else if (checkBox == chbActiveDeliveryPassage) { loActivePdaManualOperationChanged = PdaManualOperationChanged.ActiveDeliveryPassage; }     //2
            else if (checkBox == chbCoEquipmentInOperation) { loActivePdaManualOperationChanged = PdaManualOperationChanged.CoEquipmentInOperation; }	    //3
            else if (checkBox == chbIntakeEquipmentInOperation) { loActivePdaManualOperationChanged = PdaManualOperationChanged.IntakeEquipmentInOperation; }	//4
            else if (checkBox == chbIntakeOutletOverMixingTankOpen) { loActivePdaManualOperationChanged = PdaManualOperationChanged.IntakeOutletOverMixingTankOpen; }	//5
            else if (checkBox == chbMillIsRunning) { loActivePdaManualOperationChanged = PdaManualOperationChanged.MillIsRunning; }  	//6
            else if (checkBox == chbPreparationEquipmentInOperation) { loActivePdaManualOperationChanged = PdaManualOperationChanged.PreparationEquipmentInOperation; } //7
            else if (checkBox == chbRelayHardAlarmNormalyClosed) { loActivePdaManualOperationChanged = PdaManualOperationChanged.RelayHardAlarmNormalyClosed; }	//8
            else if (checkBox == chbRelayHardAlarmNormalyOpen) { loActivePdaManualOperationChanged = PdaManualOperationChanged.RelayHardAlarmNormalyOpen; }	//9
            else if (checkBox == chbRelaySoftAlarmNormalyClosed) { loActivePdaManualOperationChanged = PdaManualOperationChanged.RelaySoftAlarmNormalyClosed; }	//10
            else if (checkBox == chbRelaySoftAlarmNormalyOpen) { loActivePdaManualOperationChanged = PdaManualOperationChanged.RelaySoftAlarmNormalyOpen; }	//11
            else if (checkBox == chbOutletUnderMixingTank) { loActivePdaManualOperationChanged = PdaManualOperationChanged.OutletUnderMixingTankOpen; }	//12
            else if (checkBox == chbOpenOutlet) { loActivePdaManualOperationChanged = PdaManualOperationChanged.OpenOutlet; }	//13
            #endregion

            bool send = false;
            // The shown table is read under the lock so that the list-changed handler cannot swap
            // tables during the comparison.
            lock (hashtableLock)
            {
                // Unchecking sends only when the controller has the key with a different status. A
                // missing key already shows as unchecked, so there is nothing to send.
                if (loKeySelectValue == 0)
                {
                    if (manualEquipmentStatusHT.ContainsKey(loActivePdaManualOperationChanged))
                    {
                        if (((ManualEquipmentStatus)manualEquipmentStatusHT[loActivePdaManualOperationChanged]).Status != loKeySelectValue)
                        {
                            send = true;
                        }
                    }
                }
                else if (loKeySelectValue > 0)
                {
                    // Checking sends when the key is missing or its status differs.
                    if (!manualEquipmentStatusHT.ContainsKey(loActivePdaManualOperationChanged) ||
                        ((ManualEquipmentStatus)manualEquipmentStatusHT[loActivePdaManualOperationChanged]).Status != loKeySelectValue)
                    {                        
                        send = true;
                    }
                }
            }

            if (send)
            {
                // The change is put in the pending table before the call. A list refresh that
                // arrives during the call then keeps showing the user's value rather than the old
                // one.
                updatingEquipmentStatus = true;

                // The new status carries the value, the key and the scale now shown in nudTankNo.
                ManualEquipmentStatus mEqSt = new ManualEquipmentStatus(loKeySelectValue, loActivePdaManualOperationChanged, (int)nudTankNo.Value);
                // An earlier pending change for the same key is overwritten by this one.
                lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                {
                    currentlyChangingManualEquipmentStatusHT[mEqSt.PdaManualOperationChanged] = mEqSt;
                }

                // The call is made on the UI thread, and the handler waits for its Result before
                // updating the controls.
                Result loPdaCommunicationResult = PdaController_BW.Instance.ManualEquipmentStatusChange(mEqSt);
                if (loPdaCommunicationResult == Result.Success)
                {
                    updatingEquipmentStatus = false;
                    // On success the current table is updated at once. The pending entry stays
                    // until the controller reports the same status, and setData then drops it.
                    manualEquipmentStatusHT[mEqSt.PdaManualOperationChanged] = mEqSt;
                }
                else
                {
                    updatingEquipmentStatus = false;
                    // On failure the pending entry is removed so the next refresh shows the
                    // controller's value again.
                    lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                    {
                        currentlyChangingManualEquipmentStatusHT.Remove(mEqSt.PdaManualOperationChanged);
                    }

                    // The box is set to the opposite of the value that was sent. This restores the
                    // state the box had before the click.
                    if (loKeySelectValue == 0)
                    {
                        checkBox.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        checkBox.CheckState = CheckState.Unchecked;
                    }

                    // Shows the message for this result after the box has been set back.
                    manualOperationFailed(loPdaCommunicationResult);
                }
            }
        }

        /// <summary>
        /// Sends a new number from one of the number selectors. The change is compared against the
        /// table of the tank chosen in nudTankNo.
        /// </summary>
        private void nud_ValueChanged(object sender, EventArgs e)
        {
            PdaController_BW.Instance.UserActionPerformed();

            NumericUpDown nud = (NumericUpDown)sender;

            // The decimal value is cast to int, and that number is sent as the status.
            int loKeySelectValue = (int)nud.Value;
            PdaManualOperationChanged loActivePdaManualOperationChanged = PdaManualOperationChanged.None;

            #region
            if (nud == nudAugerNo) { loActivePdaManualOperationChanged = PdaManualOperationChanged.AugerNo; }	    //1
            else if (nud == nudComponentNo) { loActivePdaManualOperationChanged = PdaManualOperationChanged.NoOfComponent; }	    //2
            else if (nud == nudMixsiloNo) { loActivePdaManualOperationChanged = PdaManualOperationChanged.MixsiloNo; }	    //3
            else if (nud == nudOutletNo) { loActivePdaManualOperationChanged = PdaManualOperationChanged.ValveNo; }	    //6
            else if (nud == nudTankNo) { loActivePdaManualOperationChanged = PdaManualOperationChanged.None; } 
            #endregion

            // Without an entry the selector shows 1, so only a value above 1 is a real change.
            // Example: with no AugerNo entry, stepping to 1 sends nothing and stepping to 2 sends
            // 2.
            bool send = false;

            if (manualEquipmentStatusHT.ContainsKey(loActivePdaManualOperationChanged))
            {
                if (((ManualEquipmentStatus)manualEquipmentStatusHT[loActivePdaManualOperationChanged]).Status != loKeySelectValue)
                {
                    send = true;
                }
            }
            else if (loKeySelectValue > 1)
            {
                send = true;
            }

            if (send)
            {
                updatingEquipmentStatus = true;

                // As in checkBox_Click, the change is recorded as pending before the controller
                // call.
                ManualEquipmentStatus mEqSt = new ManualEquipmentStatus(loKeySelectValue, loActivePdaManualOperationChanged, (int)nudTankNo.Value);

                lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                {
                    currentlyChangingManualEquipmentStatusHT[mEqSt.PdaManualOperationChanged] = mEqSt;
                }

                // The call is made on the UI thread and its Result decides whether the table is
                // updated or the selector is restored.
                Result loPdaCommunicationResult = PdaController_BW.Instance.ManualEquipmentStatusChange(mEqSt);
                if (loPdaCommunicationResult == Result.Success)
                {
                    updatingEquipmentStatus = false;
                    manualEquipmentStatusHT[mEqSt.PdaManualOperationChanged] = mEqSt;
                    // Writes the confirmed value back to the control. On failure the value is
                    // taken from the controller snapshot made in setData, or 1 if the snapshot has
                    // no entry.
                    nud.Value = mEqSt.Status;
                }
                else
                {
                    updatingEquipmentStatus = false;

                    lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                    {
                        currentlyChangingManualEquipmentStatusHT.Remove(mEqSt.PdaManualOperationChanged);
                    }

                    // Setting Value below raises this handler again with the restored value, which
                    // is then compared with the table in the usual way.
                    if (!manualEquipmentStatusOnServer.ContainsKey(loActivePdaManualOperationChanged))
                    {
                        nud.Value = 1;
                    }
                    else
                    {
                        nud.Value = ((ManualEquipmentStatus)manualEquipmentStatusOnServer[loActivePdaManualOperationChanged]).Status;
                    }

                    // Shows the message for this result after the selector has been restored.
                    manualOperationFailed(loPdaCommunicationResult);
                }
            }
        }

        /// <summary>
        /// Sends a combo selection. The selected index is the status sent. This relies on the list
        /// order set in PdaLanguageChanged.
        /// </summary>
        private void cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            PdaController_BW.Instance.UserActionPerformed();

            ComboBox cb = (ComboBox)sender;

            PdaManualOperationChanged loActivePdaManualOperationChanged = PdaManualOperationChanged.None;
            // The selected index is the status value. Example: choosing Middle in the speed list
            // sends 2.
            int loKeySelectValue = cb.SelectedIndex;

            #region
            if (cb == cbDigitalMixerSpeed) { loActivePdaManualOperationChanged = PdaManualOperationChanged.ChangeMixerSpeedDigital; }	    //1
            else if (cb == cbMillDirection) { loActivePdaManualOperationChanged = PdaManualOperationChanged.ChangeMillDirection; }       //15
            #endregion

            // Without an entry the combo shows index 0, so only an index above 0 is a real change.
            bool send = false;

            if (manualEquipmentStatusHT.ContainsKey(loActivePdaManualOperationChanged))
            {
                if (((ManualEquipmentStatus)manualEquipmentStatusHT[loActivePdaManualOperationChanged]).Status != loKeySelectValue)
                {
                    send = true;
                }
            }
            else if (loKeySelectValue > 0)
            {
                send = true;
            }

            if (send)
            {
                updatingEquipmentStatus = true;

                // The status carries the selected index, the key and the scale now shown in
                // nudTankNo.
                ManualEquipmentStatus mEqSt = new ManualEquipmentStatus(loKeySelectValue, loActivePdaManualOperationChanged, (int)nudTankNo.Value);

                lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                {
                    currentlyChangingManualEquipmentStatusHT[mEqSt.PdaManualOperationChanged] = mEqSt;
                }

                // The call is made on the UI thread, and the handler waits for its Result.
                Result loPdaCommunicationResult = PdaController_BW.Instance.ManualEquipmentStatusChange(mEqSt);
                if (loPdaCommunicationResult == Result.Success)
                {
                    updatingEquipmentStatus = false;
                    manualEquipmentStatusHT[mEqSt.PdaManualOperationChanged] = mEqSt;
                }
                else
                {
                    updatingEquipmentStatus = false;
                    lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                    {
                        currentlyChangingManualEquipmentStatusHT.Remove(mEqSt.PdaManualOperationChanged);
                    }

                    // On failure the selection is restored from the controller snapshot, or to 0
                    // if the snapshot has no entry.
                    if (!manualEquipmentStatusOnServer.ContainsKey(loActivePdaManualOperationChanged))
                    {
                        cb.SelectedIndex = 0;
                    }
                    else
                    {
                        // Setting SelectedIndex raises this handler again with the restored index.
                        cb.SelectedIndex = ((ManualEquipmentStatus)manualEquipmentStatusOnServer[loActivePdaManualOperationChanged]).Status;
                    }

                    // Shows the message for this result after the selection has been restored.
                    manualOperationFailed(loPdaCommunicationResult);
                }
            }
        }

        private void txtfield_GotFocus(object sender, EventArgs e)
        {
            // Enabling the input panel shows the on-screen keyboard while the field is edited.
            keyboard.Enabled = true;
        }

        /// <summary>
        /// Commits the analog mixer speed when the field loses focus. Enter in the key handler also
        /// gets here by moving focus to the form.
        /// </summary>
        private void txtfield_LostFocus(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;

            int loKeySelectValue = 0;
            // The text is parsed and written back in normalized form. Example: "007" becomes "7".
            // Empty text becomes "0". The key filter allows only digits, so the parse sees digits
            // or an empty string.
            if (tb.Text.Trim().Length > 0)
            {
                loKeySelectValue = Convert.ToInt32(tb.Text.Trim());
                tb.Text = loKeySelectValue.ToString();
            }
            else
            {
                tb.Text = "0";
            }

            // Only txtAnalogMixerSpeed is wired to this handler, so the key is
            // ChangeMixerSpeedAnalog in every case.
            PdaManualOperationChanged pdaManualOperationChanged = PdaManualOperationChanged.ChangeMixerSpeedAnalog;
            
            if (tb == txtAnalogMixerSpeed)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.ChangeMixerSpeedAnalog;
            }

            bool send = false;
            lock (hashtableLock)
            {
                // The same rule as for checkboxes applies: a value of 0 is sent only when a
                // different value is known.
                if (loKeySelectValue == 0)
                {
                    if (manualEquipmentStatusHT.ContainsKey(pdaManualOperationChanged))
                    {
                        if (((ManualEquipmentStatus)manualEquipmentStatusHT[pdaManualOperationChanged]).Status != loKeySelectValue)
                        {
                            send = true;
                        }
                    }
                }
                else if (loKeySelectValue > 0)
                {
                    // Example: the field shows 40 and the table holds 40, so nothing is sent.
                    // Typing 45 sends 45. With no entry, any value above 0 is sent.
                    if (!manualEquipmentStatusHT.ContainsKey(pdaManualOperationChanged) ||
                        (manualEquipmentStatusHT.ContainsKey(pdaManualOperationChanged) && ((ManualEquipmentStatus)manualEquipmentStatusHT[pdaManualOperationChanged]).Status != loKeySelectValue))
                    {
                        send = true;
                    }
                }
            }

            if (send)
            {
                updatingEquipmentStatus = true;

                // The status carries the parsed value, the key and the scale now shown in
                // nudTankNo.
                ManualEquipmentStatus mEqSt = new ManualEquipmentStatus(loKeySelectValue, pdaManualOperationChanged, (int)nudTankNo.Value);

                lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                {
                    currentlyChangingManualEquipmentStatusHT[mEqSt.PdaManualOperationChanged] = mEqSt;
                }

                // The call is made on the UI thread, and the handler waits for its Result.
                Result loPdaCommunicationResult = PdaController_BW.Instance.ManualEquipmentStatusChange(mEqSt);
                if (loPdaCommunicationResult == Result.Success)
                {
                    updatingEquipmentStatus = false;
                    manualEquipmentStatusHT[mEqSt.PdaManualOperationChanged] = mEqSt;
                    // The field shows the value that was sent, in the same normalized form.
                    tb.Text = mEqSt.Status.ToString();
                }
                else
                {
                    updatingEquipmentStatus = false;

                    lock (currentlyChangingManualEquipmentStatusHT.SyncRoot)
                    {
                        currentlyChangingManualEquipmentStatusHT.Remove(mEqSt.PdaManualOperationChanged);
                    }

                    // On failure the field shows the controller snapshot taken in setData, or "0"
                    // when the snapshot has no entry.
                    if (!manualEquipmentStatusOnServer.ContainsKey(pdaManualOperationChanged))
                    {
                        tb.Text = "0";
                    }
                    else
                    {
                        tb.Text = ((ManualEquipmentStatus)manualEquipmentStatusOnServer[pdaManualOperationChanged]).Status.ToString();
                    }

                    // Shows the message for this result after the field has been restored.
                    manualOperationFailed(loPdaCommunicationResult);
                }
            }
            
            // The on-screen keyboard is shown while the field has focus and hidden when it loses
            // focus.
            keyboard.Enabled = false;
        }

        /// <summary>
        /// Allows only Enter, Backspace and digits that keep the value between 0 and 100. Example:
        /// with text "10", typing "5" would give 105, so the key is rejected. Typing "0" makes 100,
        /// which is accepted.
        /// </summary>
        private void txtfield_KeyPress(object sender, KeyPressEventArgs e)
        {
            PdaController_BW.Instance.UserActionPerformed();

            TextBox tb = (TextBox)sender;

            // Form accepted if only Return key pressed
            if ((int)e.KeyChar == 13)
            {
                // Moving focus to the form makes the text field lose focus, which runs
                // txtfield_LostFocus and sends the value.
                this.Focus();
                e.Handled = true;
                return;
            }

            // Backspace is let through so the user can correct the field.
            if ((int)e.KeyChar == 8)
            {
                e.Handled = false;
                return;
            }

            // These are the character codes of the digits 0 to 9.
            if ((int)e.KeyChar == 48 || (int)e.KeyChar == 49 || (int)e.KeyChar == 50 || (int)e.KeyChar == 51 || (int)e.KeyChar == 52 ||
                (int)e.KeyChar == 53 || (int)e.KeyChar == 54 || (int)e.KeyChar == 55 || (int)e.KeyChar == 56 || (int)e.KeyChar == 57)
            {
                // The value is checked as it would read after the key is added.
                string ls_NewCheckValue = tb.Text.Trim() + e.KeyChar;

                // The text is at most three characters (MaxLength 3), so the candidate has at most
                // four digits and fits an int.
                int ln_NewValueForUpdate = Convert.ToInt32(ls_NewCheckValue);

                if (ln_NewValueForUpdate <= 100 && ln_NewValueForUpdate >= 0)
                {
                    //a leading 0 in a length three string may be liegible even if ln_NewValueForUpdate is under 100
                    if (ln_NewValueForUpdate == 0 && tb.Text.Trim().Length > 0)
                    {
                        e.Handled = true;
                        return;
                    }
                    else
                    {
                        e.Handled = false;
                        return;
                    }
                }
                else
                {
                    e.Handled = true;
                    return;
                }
            }

            // Every other key, such as letters, a minus sign or a decimal point, is swallowed.
            e.Handled = true;
        }

        /// <summary>
        /// Swallows keys so a checkbox cannot be toggled from the keyboard.
        /// </summary>
        private void readOnlyCheckBox_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        #endregion

        #region private void manualOperationFailed(Result manualOperationResult)
        /// <summary>
        /// Shows the translated message for known failure results and a general message for any
        /// other result.
        /// </summary>
        private void manualOperationFailed(Result manualOperationResult)
        {
            // The three known results show their own translated text. Every message uses the same
            // translated "OperationFailed" title.
            if (manualOperationResult == Result.ActiveOnAnotherDevice)
            {
                MessageBox.Show(translateEnumEntry("ClientLanguageEnum", Result.ActiveOnAnotherDevice.ToString()), translateEnumEntry("ClientLanguageEnum", "OperationFailed"));
            }
            else if (manualOperationResult == Result.PdaNotInManualOperationMode)
            {
                MessageBox.Show(translateEnumEntry("ClientLanguageEnum", Result.PdaNotInManualOperationMode.ToString()), translateEnumEntry("ClientLanguageEnum", "OperationFailed"));
            }
            else if (manualOperationResult == Result.PlcOperationFailed)
            {
                MessageBox.Show(translateEnumEntry("ClientLanguageEnum", Result.PlcOperationFailed.ToString()), translateEnumEntry("ClientLanguageEnum", "OperationFailed"));
            }
            else
            {
                // Any other result shows the general "OperationFailed" text as both message and
                // title.
                MessageBox.Show(translateEnumEntry("ClientLanguageEnum", "OperationFailed"), translateEnumEntry("ClientLanguageEnum", "OperationFailed"));
            }
        }
        #endregion

        #region private void sendKeepAliveToProcessController()
        /// <summary>
        /// Sends a keep-alive every second while the watcher reports manual operation. The loop
        /// ends on its own when the mode changes.
        /// </summary>
        private void sendKeepAliveToProcessController()
        {
            // The mode is checked before each sleep. If it changes during the sleep, one more
            // keep-alive is still sent before the loop ends.
            while (ServiceWatcher_BC.Instance.OperationMode == OperationMode.Manual)
            {
                try
                {
                    // The sleep comes first, so the first keep-alive goes out about one second
                    // after the loop starts.
                    Thread.Sleep(1000);
                    PdaController_BW.Instance.ManualOperationKeepAlive();
                }
                catch (ThreadAbortException)
                {
                    break;
                }
                catch (Exception)
                {
                    // After a failed keep-alive the loop waits an extra second. Example: sleep 1
                    // s, the call throws, sleep 1 s, mode check, sleep 1 s, next call, so failed
                    // attempts are about two seconds apart.
                    System.Threading.Thread.Sleep(1000);
                }
            }

            // Clearing the field lets ShowForm and the event handlers start a new loop later.
            PdaController_BW.Instance.ThreadDone(keepAliveThread);
            keepAliveThread = null;
        }
        #endregion

        /// <summary>
        /// The selected scale is passed to the watcher. The display itself is refreshed by setData.
        /// </summary>
        private void nudTankNo_ValueChanged(object sender, EventArgs e)
        {
            PdaController_BW.Instance.UserActionPerformed();

            // The selected scale is handed to the watcher. This handler does not call setData
            // itself.
            ServiceWatcher_BC.Instance.ScaleId = (int)nudTankNo.Value;
        }

        /// <summary>
        /// Changing the tab only reports user activity.
        /// </summary>
        private void TabControlMill_SelectedIndexChanged(object sender, EventArgs e)
        {
            PdaController_BW.Instance.UserActionPerformed();
        }

        #region Dispose
        /// <summary>
        ///Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the container's components are disposed here. The controls are disposed by the
            // base class as children of the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TabControlMill = new System.Windows.Forms.TabControl();
            this.tabPageMixer = new System.Windows.Forms.TabPage();
            this.panelScale = new System.Windows.Forms.Panel();
            this.chbOuletUnderMixingTankClosedFeedback = new System.Windows.Forms.CheckBox();
            this.chbOuletUnderMixingTankOpenFeedback = new System.Windows.Forms.CheckBox();
            this.chbOutletUnderMixingTank = new System.Windows.Forms.CheckBox();
            this.chbIntakeOutletOverMixingTankOpen = new System.Windows.Forms.CheckBox();
            this.txtAnalogMixerSpeed = new System.Windows.Forms.TextBox();
            this.cbDigitalMixerSpeed = new System.Windows.Forms.ComboBox();
            this.lblAnalogMixerSpeed = new System.Windows.Forms.Label();
            this.lblDigitalMixerSpeed = new System.Windows.Forms.Label();
            this.lblTankNo = new System.Windows.Forms.Label();
            this.nudTankNo = new System.Windows.Forms.NumericUpDown();
            this.tabPageComponent = new System.Windows.Forms.TabPage();
            this.panelComponent = new System.Windows.Forms.Panel();
            this.chbMillIsRunning = new System.Windows.Forms.CheckBox();
            this.lblComponentNo = new System.Windows.Forms.Label();
            this.cbMillDirection = new System.Windows.Forms.ComboBox();
            this.chbIntakeEquipmentInOperation = new System.Windows.Forms.CheckBox();
            this.lblMillDirection = new System.Windows.Forms.Label();
            this.nudComponentNo = new System.Windows.Forms.NumericUpDown();
            this.chbPreparationEquipmentInOperation = new System.Windows.Forms.CheckBox();
            this.chbCoEquipmentInOperation = new System.Windows.Forms.CheckBox();
            this.tabPageDeliveryPassage = new System.Windows.Forms.TabPage();
            this.panelPipe = new System.Windows.Forms.Panel();
            this.nudOutletNo = new System.Windows.Forms.NumericUpDown();
            this.chbStartingDeliveryPassage = new System.Windows.Forms.CheckBox();
            this.chbOutletOpenFeedback = new System.Windows.Forms.CheckBox();
            this.chbActiveDeliveryPassage = new System.Windows.Forms.CheckBox();
            this.chbOutletClosedFeedback = new System.Windows.Forms.CheckBox();
            this.chbOpenOutlet = new System.Windows.Forms.CheckBox();
            this.lblOutletNo = new System.Windows.Forms.Label();
            this.tabPageAlarm = new System.Windows.Forms.TabPage();
            this.panelAlarm = new System.Windows.Forms.Panel();
            this.chbRelayHardAlarmNormalyOpen = new System.Windows.Forms.CheckBox();
            this.chbRelayHardAlarmNormalyClosed = new System.Windows.Forms.CheckBox();
            this.chbRelaySoftAlarmNormalyOpen = new System.Windows.Forms.CheckBox();
            this.chbRelaySoftAlarmNormalyClosed = new System.Windows.Forms.CheckBox();
            this.nudAugerNo = new System.Windows.Forms.NumericUpDown();
            this.chbActiveAuger = new System.Windows.Forms.CheckBox();
            this.lblAugerNo = new System.Windows.Forms.Label();
            this.nudMixsiloNo = new System.Windows.Forms.NumericUpDown();
            this.lblMixsiloNo = new System.Windows.Forms.Label();
            this.keyboard = new Microsoft.WindowsCE.Forms.InputPanel();
            this.TabControlMill.SuspendLayout();
            this.tabPageMixer.SuspendLayout();
            this.panelScale.SuspendLayout();
            this.tabPageComponent.SuspendLayout();
            this.panelComponent.SuspendLayout();
            this.tabPageDeliveryPassage.SuspendLayout();
            this.panelPipe.SuspendLayout();
            this.tabPageAlarm.SuspendLayout();
            this.panelAlarm.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControlMill
            // 
            this.TabControlMill.Controls.Add(this.tabPageMixer);
            this.TabControlMill.Controls.Add(this.tabPageComponent);
            this.TabControlMill.Controls.Add(this.tabPageDeliveryPassage);
            this.TabControlMill.Controls.Add(this.tabPageAlarm);
            this.TabControlMill.Location = new System.Drawing.Point(0, 0);
            this.TabControlMill.Name = "TabControlMill";
            this.TabControlMill.SelectedIndex = 0;
            this.TabControlMill.Size = new System.Drawing.Size(480, 536);
            this.TabControlMill.TabIndex = 1;
            this.TabControlMill.Tag = "";
            this.TabControlMill.SelectedIndexChanged += new System.EventHandler(this.TabControlMill_SelectedIndexChanged);
            // 
            // tabPageMixer
            // 
            this.tabPageMixer.Controls.Add(this.panelScale);
            this.tabPageMixer.Location = new System.Drawing.Point(0, 0);
            this.tabPageMixer.Name = "tabPageMixer";
            this.tabPageMixer.Size = new System.Drawing.Size(480, 492);
            this.tabPageMixer.Tag = "tabPageMixer";
            this.tabPageMixer.Text = "Mixer";
            // 
            // panelScale
            // 
            this.panelScale.Controls.Add(this.chbOuletUnderMixingTankClosedFeedback);
            this.panelScale.Controls.Add(this.chbOuletUnderMixingTankOpenFeedback);
            this.panelScale.Controls.Add(this.chbOutletUnderMixingTank);
            this.panelScale.Controls.Add(this.chbIntakeOutletOverMixingTankOpen);
            this.panelScale.Controls.Add(this.txtAnalogMixerSpeed);
            this.panelScale.Controls.Add(this.cbDigitalMixerSpeed);
            this.panelScale.Controls.Add(this.lblAnalogMixerSpeed);
            this.panelScale.Controls.Add(this.lblDigitalMixerSpeed);
            this.panelScale.Controls.Add(this.lblTankNo);
            this.panelScale.Controls.Add(this.nudTankNo);
            this.panelScale.Location = new System.Drawing.Point(0, 0);
            this.panelScale.Name = "panelScale";
            this.panelScale.Size = new System.Drawing.Size(480, 338);
            // 
            // chbOuletUnderMixingTankClosedFeedback
            // 
            this.chbOuletUnderMixingTankClosedFeedback.AutoCheck = false;
            this.chbOuletUnderMixingTankClosedFeedback.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbOuletUnderMixingTankClosedFeedback.Location = new System.Drawing.Point(15, 275);
            this.chbOuletUnderMixingTankClosedFeedback.Name = "chbOuletUnderMixingTankClosedFeedback";
            this.chbOuletUnderMixingTankClosedFeedback.Size = new System.Drawing.Size(450, 40);
            this.chbOuletUnderMixingTankClosedFeedback.TabIndex = 52;
            this.chbOuletUnderMixingTankClosedFeedback.Tag = "chbOuletUnderMixingTankClosedFeedback";
            this.chbOuletUnderMixingTankClosedFeedback.Text = "OuletUnderMixingTankClosedFeedback";
            // 
            // chbOuletUnderMixingTankOpenFeedback
            // 
            this.chbOuletUnderMixingTankOpenFeedback.AutoCheck = false;
            this.chbOuletUnderMixingTankOpenFeedback.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbOuletUnderMixingTankOpenFeedback.Location = new System.Drawing.Point(15, 230);
            this.chbOuletUnderMixingTankOpenFeedback.Name = "chbOuletUnderMixingTankOpenFeedback";
            this.chbOuletUnderMixingTankOpenFeedback.Size = new System.Drawing.Size(450, 40);
            this.chbOuletUnderMixingTankOpenFeedback.TabIndex = 51;
            this.chbOuletUnderMixingTankOpenFeedback.Tag = "chbOuletUnderMixingTankOpenFeedback";
            this.chbOuletUnderMixingTankOpenFeedback.Text = "OuletUnderMixingTankOpenFeedback";
            // 
            // chbOutletUnderMixingTank
            // 
            this.chbOutletUnderMixingTank.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbOutletUnderMixingTank.Location = new System.Drawing.Point(15, 185);
            this.chbOutletUnderMixingTank.Name = "chbOutletUnderMixingTank";
            this.chbOutletUnderMixingTank.Size = new System.Drawing.Size(450, 40);
            this.chbOutletUnderMixingTank.TabIndex = 45;
            this.chbOutletUnderMixingTank.Tag = "chbOutletUnderMixingTank";
            this.chbOutletUnderMixingTank.Text = "OutletUnderMixingTank";
            this.chbOutletUnderMixingTank.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // chbIntakeOutletOverMixingTankOpen
            // 
            this.chbIntakeOutletOverMixingTankOpen.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbIntakeOutletOverMixingTankOpen.Location = new System.Drawing.Point(15, 140);
            this.chbIntakeOutletOverMixingTankOpen.Name = "chbIntakeOutletOverMixingTankOpen";
            this.chbIntakeOutletOverMixingTankOpen.Size = new System.Drawing.Size(452, 40);
            this.chbIntakeOutletOverMixingTankOpen.TabIndex = 23;
            this.chbIntakeOutletOverMixingTankOpen.Tag = "chbIntakeOutletOverMixingTankOpen";
            this.chbIntakeOutletOverMixingTankOpen.Text = "IntakeOutletOverMixingTankOpen";
            this.chbIntakeOutletOverMixingTankOpen.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // txtAnalogMixerSpeed
            // 
            this.txtAnalogMixerSpeed.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtAnalogMixerSpeed.Location = new System.Drawing.Point(320, 100);
            this.txtAnalogMixerSpeed.MaxLength = 3;
            this.txtAnalogMixerSpeed.Name = "txtAnalogMixerSpeed";
            this.txtAnalogMixerSpeed.Size = new System.Drawing.Size(140, 35);
            this.txtAnalogMixerSpeed.TabIndex = 15;
            this.txtAnalogMixerSpeed.LostFocus += new System.EventHandler(this.txtfield_LostFocus);
            this.txtAnalogMixerSpeed.GotFocus += new System.EventHandler(this.txtfield_GotFocus);
            this.txtAnalogMixerSpeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfield_KeyPress);
            // 
            // cbDigitalMixerSpeed
            // 
            this.cbDigitalMixerSpeed.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cbDigitalMixerSpeed.Location = new System.Drawing.Point(320, 55);
            this.cbDigitalMixerSpeed.Name = "cbDigitalMixerSpeed";
            this.cbDigitalMixerSpeed.Size = new System.Drawing.Size(140, 35);
            this.cbDigitalMixerSpeed.TabIndex = 14;
            this.cbDigitalMixerSpeed.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // lblAnalogMixerSpeed
            // 
            this.lblAnalogMixerSpeed.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblAnalogMixerSpeed.Location = new System.Drawing.Point(15, 100);
            this.lblAnalogMixerSpeed.Name = "lblAnalogMixerSpeed";
            this.lblAnalogMixerSpeed.Size = new System.Drawing.Size(299, 35);
            this.lblAnalogMixerSpeed.Text = "AnalogMixerSpeed";
            // 
            // lblDigitalMixerSpeed
            // 
            this.lblDigitalMixerSpeed.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblDigitalMixerSpeed.Location = new System.Drawing.Point(15, 55);
            this.lblDigitalMixerSpeed.Name = "lblDigitalMixerSpeed";
            this.lblDigitalMixerSpeed.Size = new System.Drawing.Size(299, 35);
            this.lblDigitalMixerSpeed.Text = "DigitalMixerSpeed";
            // 
            // lblTankNo
            // 
            this.lblTankNo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblTankNo.Location = new System.Drawing.Point(15, 10);
            this.lblTankNo.Name = "lblTankNo";
            this.lblTankNo.Size = new System.Drawing.Size(239, 35);
            this.lblTankNo.Text = "TankNo";
            // 
            // nudTankNo
            // 
            this.nudTankNo.Location = new System.Drawing.Point(260, 10);
            this.nudTankNo.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudTankNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTankNo.Name = "nudTankNo";
            this.nudTankNo.Size = new System.Drawing.Size(84, 36);
            this.nudTankNo.TabIndex = 6;
            this.nudTankNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTankNo.ValueChanged += new System.EventHandler(this.nudTankNo_ValueChanged);
            // 
            // tabPageComponent
            // 
            this.tabPageComponent.Controls.Add(this.panelComponent);
            this.tabPageComponent.Location = new System.Drawing.Point(0, 0);
            this.tabPageComponent.Name = "tabPageComponent";
            this.tabPageComponent.Size = new System.Drawing.Size(480, 492);
            this.tabPageComponent.Tag = "tabPageComponent";
            this.tabPageComponent.Text = "Component ";
            // 
            // panelComponent
            // 
            this.panelComponent.Controls.Add(this.chbMillIsRunning);
            this.panelComponent.Controls.Add(this.lblComponentNo);
            this.panelComponent.Controls.Add(this.cbMillDirection);
            this.panelComponent.Controls.Add(this.chbIntakeEquipmentInOperation);
            this.panelComponent.Controls.Add(this.lblMillDirection);
            this.panelComponent.Controls.Add(this.nudComponentNo);
            this.panelComponent.Controls.Add(this.chbPreparationEquipmentInOperation);
            this.panelComponent.Controls.Add(this.chbCoEquipmentInOperation);
            this.panelComponent.Location = new System.Drawing.Point(0, 0);
            this.panelComponent.Name = "panelComponent";
            this.panelComponent.Size = new System.Drawing.Size(480, 321);
            // 
            // chbMillIsRunning
            // 
            this.chbMillIsRunning.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbMillIsRunning.Location = new System.Drawing.Point(15, 270);
            this.chbMillIsRunning.Name = "chbMillIsRunning";
            this.chbMillIsRunning.Size = new System.Drawing.Size(445, 40);
            this.chbMillIsRunning.TabIndex = 21;
            this.chbMillIsRunning.Tag = "chbMillIsRunning";
            this.chbMillIsRunning.Text = "MillIsRunning";
            this.chbMillIsRunning.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // lblComponentNo
            // 
            this.lblComponentNo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblComponentNo.Location = new System.Drawing.Point(15, 10);
            this.lblComponentNo.Name = "lblComponentNo";
            this.lblComponentNo.Size = new System.Drawing.Size(239, 35);
            this.lblComponentNo.Text = "ComponentNo";
            // 
            // cbMillDirection
            // 
            this.cbMillDirection.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cbMillDirection.Location = new System.Drawing.Point(260, 230);
            this.cbMillDirection.Name = "cbMillDirection";
            this.cbMillDirection.Size = new System.Drawing.Size(200, 35);
            this.cbMillDirection.TabIndex = 19;
            this.cbMillDirection.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // chbIntakeEquipmentInOperation
            // 
            this.chbIntakeEquipmentInOperation.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbIntakeEquipmentInOperation.Location = new System.Drawing.Point(15, 140);
            this.chbIntakeEquipmentInOperation.Name = "chbIntakeEquipmentInOperation";
            this.chbIntakeEquipmentInOperation.Size = new System.Drawing.Size(439, 40);
            this.chbIntakeEquipmentInOperation.TabIndex = 9;
            this.chbIntakeEquipmentInOperation.Tag = "chbIntakeEquipmentInOperation";
            this.chbIntakeEquipmentInOperation.Text = "IntakeEquipmentInOperation";
            this.chbIntakeEquipmentInOperation.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // lblMillDirection
            // 
            this.lblMillDirection.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblMillDirection.Location = new System.Drawing.Point(15, 230);
            this.lblMillDirection.Name = "lblMillDirection";
            this.lblMillDirection.Size = new System.Drawing.Size(233, 35);
            this.lblMillDirection.Text = "MillDirection";
            // 
            // nudComponentNo
            // 
            this.nudComponentNo.Location = new System.Drawing.Point(260, 10);
            this.nudComponentNo.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudComponentNo.Name = "nudComponentNo";
            this.nudComponentNo.Size = new System.Drawing.Size(89, 36);
            this.nudComponentNo.TabIndex = 5;
            this.nudComponentNo.Tag = "";
            this.nudComponentNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudComponentNo.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            // 
            // chbPreparationEquipmentInOperation
            // 
            this.chbPreparationEquipmentInOperation.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbPreparationEquipmentInOperation.Location = new System.Drawing.Point(15, 95);
            this.chbPreparationEquipmentInOperation.Name = "chbPreparationEquipmentInOperation";
            this.chbPreparationEquipmentInOperation.Size = new System.Drawing.Size(439, 40);
            this.chbPreparationEquipmentInOperation.TabIndex = 8;
            this.chbPreparationEquipmentInOperation.Tag = "chbPreparationEquipmentInOperation";
            this.chbPreparationEquipmentInOperation.Text = "PreparationEquipmentInOperation";
            this.chbPreparationEquipmentInOperation.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // chbCoEquipmentInOperation
            // 
            this.chbCoEquipmentInOperation.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbCoEquipmentInOperation.Location = new System.Drawing.Point(15, 50);
            this.chbCoEquipmentInOperation.Name = "chbCoEquipmentInOperation";
            this.chbCoEquipmentInOperation.Size = new System.Drawing.Size(439, 40);
            this.chbCoEquipmentInOperation.TabIndex = 7;
            this.chbCoEquipmentInOperation.Tag = "chbCoEquipmentInOperation";
            this.chbCoEquipmentInOperation.Text = "CoEquipmentInOperation";
            this.chbCoEquipmentInOperation.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // tabPageDeliveryPassage
            // 
            this.tabPageDeliveryPassage.Controls.Add(this.panelPipe);
            this.tabPageDeliveryPassage.Location = new System.Drawing.Point(0, 0);
            this.tabPageDeliveryPassage.Name = "tabPageDeliveryPassage";
            this.tabPageDeliveryPassage.Size = new System.Drawing.Size(480, 492);
            this.tabPageDeliveryPassage.Tag = "tabPageDeliveryPassage";
            this.tabPageDeliveryPassage.Text = "Delivery passage ";
            // 
            // panelPipe
            // 
            this.panelPipe.Controls.Add(this.nudMixsiloNo);
            this.panelPipe.Controls.Add(this.lblMixsiloNo);
            this.panelPipe.Controls.Add(this.nudAugerNo);
            this.panelPipe.Controls.Add(this.chbActiveAuger);
            this.panelPipe.Controls.Add(this.lblAugerNo);
            this.panelPipe.Controls.Add(this.nudOutletNo);
            this.panelPipe.Controls.Add(this.chbStartingDeliveryPassage);
            this.panelPipe.Controls.Add(this.chbOutletOpenFeedback);
            this.panelPipe.Controls.Add(this.chbActiveDeliveryPassage);
            this.panelPipe.Controls.Add(this.chbOutletClosedFeedback);
            this.panelPipe.Controls.Add(this.chbOpenOutlet);
            this.panelPipe.Controls.Add(this.lblOutletNo);
            this.panelPipe.Location = new System.Drawing.Point(0, 0);
            this.panelPipe.Name = "panelPipe";
            this.panelPipe.Size = new System.Drawing.Size(480, 428);
            // 
            // nudMixsiloNo
            // 
            this.nudMixsiloNo.Location = new System.Drawing.Point(260, 290);
            this.nudMixsiloNo.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudMixsiloNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMixsiloNo.Name = "nudMixsiloNo";
            this.nudMixsiloNo.Size = new System.Drawing.Size(106, 36);
            this.nudMixsiloNo.TabIndex = 52;
            this.nudMixsiloNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMixsiloNo.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            // 
            // lblMixsiloNo
            // 
            this.lblMixsiloNo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblMixsiloNo.Location = new System.Drawing.Point(15, 290);
            this.lblMixsiloNo.Name = "lblMixsiloNo";
            this.lblMixsiloNo.Size = new System.Drawing.Size(239, 35);
            this.lblMixsiloNo.Text = "MixsiloNo";
            // 
            // nudAugerNo
            // 
            this.nudAugerNo.Location = new System.Drawing.Point(260, 195);
            this.nudAugerNo.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudAugerNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAugerNo.Name = "nudAugerNo";
            this.nudAugerNo.Size = new System.Drawing.Size(106, 36);
            this.nudAugerNo.TabIndex = 49;
            this.nudAugerNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAugerNo.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            // 
            // chbActiveAuger
            // 
            this.chbActiveAuger.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbActiveAuger.Location = new System.Drawing.Point(15, 235);
            this.chbActiveAuger.Name = "chbActiveAuger";
            this.chbActiveAuger.Size = new System.Drawing.Size(450, 40);
            this.chbActiveAuger.TabIndex = 48;
            this.chbActiveAuger.Tag = "chbActiveAuger";
            this.chbActiveAuger.Text = "ActiveAuger";
            this.chbActiveAuger.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // lblAugerNo
            // 
            this.lblAugerNo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblAugerNo.Location = new System.Drawing.Point(15, 195);
            this.lblAugerNo.Name = "lblAugerNo";
            this.lblAugerNo.Size = new System.Drawing.Size(239, 35);
            this.lblAugerNo.Text = "AugerNo";
            // 
            // nudOutletNo
            // 
            this.nudOutletNo.Location = new System.Drawing.Point(260, 10);
            this.nudOutletNo.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudOutletNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudOutletNo.Name = "nudOutletNo";
            this.nudOutletNo.Size = new System.Drawing.Size(106, 36);
            this.nudOutletNo.TabIndex = 45;
            this.nudOutletNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudOutletNo.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            // 
            // chbStartingDeliveryPassage
            // 
            this.chbStartingDeliveryPassage.AutoCheck = false;
            this.chbStartingDeliveryPassage.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbStartingDeliveryPassage.Location = new System.Drawing.Point(15, 375);
            this.chbStartingDeliveryPassage.Name = "chbStartingDeliveryPassage";
            this.chbStartingDeliveryPassage.Size = new System.Drawing.Size(450, 40);
            this.chbStartingDeliveryPassage.TabIndex = 43;
            this.chbStartingDeliveryPassage.Tag = "chbStartingDeliveryPassage";
            this.chbStartingDeliveryPassage.Text = "StartingDeliveryPassage";
            // 
            // chbOutletOpenFeedback
            // 
            this.chbOutletOpenFeedback.AutoCheck = false;
            this.chbOutletOpenFeedback.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbOutletOpenFeedback.Location = new System.Drawing.Point(15, 95);
            this.chbOutletOpenFeedback.Name = "chbOutletOpenFeedback";
            this.chbOutletOpenFeedback.Size = new System.Drawing.Size(450, 40);
            this.chbOutletOpenFeedback.TabIndex = 40;
            this.chbOutletOpenFeedback.Tag = "chbOutletOpenFeedback";
            this.chbOutletOpenFeedback.Text = "OutletOpenFeedback";
            // 
            // chbActiveDeliveryPassage
            // 
            this.chbActiveDeliveryPassage.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbActiveDeliveryPassage.Location = new System.Drawing.Point(15, 330);
            this.chbActiveDeliveryPassage.Name = "chbActiveDeliveryPassage";
            this.chbActiveDeliveryPassage.Size = new System.Drawing.Size(450, 40);
            this.chbActiveDeliveryPassage.TabIndex = 39;
            this.chbActiveDeliveryPassage.Tag = "chbActiveDeliveryPassage";
            this.chbActiveDeliveryPassage.Text = "ActiveDeliveryPassage";
            this.chbActiveDeliveryPassage.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // chbOutletClosedFeedback
            // 
            this.chbOutletClosedFeedback.AutoCheck = false;
            this.chbOutletClosedFeedback.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbOutletClosedFeedback.Location = new System.Drawing.Point(15, 140);
            this.chbOutletClosedFeedback.Name = "chbOutletClosedFeedback";
            this.chbOutletClosedFeedback.Size = new System.Drawing.Size(450, 40);
            this.chbOutletClosedFeedback.TabIndex = 38;
            this.chbOutletClosedFeedback.Tag = "chbOutletClosedFeedback";
            this.chbOutletClosedFeedback.Text = "OutletClosedFeedback";
            // 
            // chbOpenOutlet
            // 
            this.chbOpenOutlet.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbOpenOutlet.Location = new System.Drawing.Point(15, 50);
            this.chbOpenOutlet.Name = "chbOpenOutlet";
            this.chbOpenOutlet.Size = new System.Drawing.Size(450, 40);
            this.chbOpenOutlet.TabIndex = 37;
            this.chbOpenOutlet.Tag = "chbOpenOutlet";
            this.chbOpenOutlet.Text = "OpenOutlet";
            this.chbOpenOutlet.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // lblOutletNo
            // 
            this.lblOutletNo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblOutletNo.Location = new System.Drawing.Point(15, 10);
            this.lblOutletNo.Name = "lblOutletNo";
            this.lblOutletNo.Size = new System.Drawing.Size(239, 35);
            this.lblOutletNo.Text = "OutletNo";
            // 
            // tabPageAlarm
            // 
            this.tabPageAlarm.Controls.Add(this.panelAlarm);
            this.tabPageAlarm.Location = new System.Drawing.Point(0, 0);
            this.tabPageAlarm.Name = "tabPageAlarm";
            this.tabPageAlarm.Size = new System.Drawing.Size(480, 492);
            this.tabPageAlarm.Tag = "tabPageAlarm";
            this.tabPageAlarm.Text = "Alarm";
            // 
            // panelAlarm
            // 
            this.panelAlarm.Controls.Add(this.chbRelayHardAlarmNormalyOpen);
            this.panelAlarm.Controls.Add(this.chbRelayHardAlarmNormalyClosed);
            this.panelAlarm.Controls.Add(this.chbRelaySoftAlarmNormalyOpen);
            this.panelAlarm.Controls.Add(this.chbRelaySoftAlarmNormalyClosed);
            this.panelAlarm.Location = new System.Drawing.Point(0, 0);
            this.panelAlarm.Name = "panelAlarm";
            this.panelAlarm.Size = new System.Drawing.Size(480, 198);
            // 
            // chbRelayHardAlarmNormalyOpen
            // 
            this.chbRelayHardAlarmNormalyOpen.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbRelayHardAlarmNormalyOpen.Location = new System.Drawing.Point(15, 145);
            this.chbRelayHardAlarmNormalyOpen.Name = "chbRelayHardAlarmNormalyOpen";
            this.chbRelayHardAlarmNormalyOpen.Size = new System.Drawing.Size(450, 40);
            this.chbRelayHardAlarmNormalyOpen.TabIndex = 49;
            this.chbRelayHardAlarmNormalyOpen.Tag = "chbRelayHardAlarmNormalyOpen";
            this.chbRelayHardAlarmNormalyOpen.Text = "Relay hard alarm normaly open";
            this.chbRelayHardAlarmNormalyOpen.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // chbRelayHardAlarmNormalyClosed
            // 
            this.chbRelayHardAlarmNormalyClosed.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbRelayHardAlarmNormalyClosed.Location = new System.Drawing.Point(15, 100);
            this.chbRelayHardAlarmNormalyClosed.Name = "chbRelayHardAlarmNormalyClosed";
            this.chbRelayHardAlarmNormalyClosed.Size = new System.Drawing.Size(450, 40);
            this.chbRelayHardAlarmNormalyClosed.TabIndex = 48;
            this.chbRelayHardAlarmNormalyClosed.Tag = "chbRelayHardAlarmNormalyClosed";
            this.chbRelayHardAlarmNormalyClosed.Text = "Relay hard alarm normaly closed";
            this.chbRelayHardAlarmNormalyClosed.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // chbRelaySoftAlarmNormalyOpen
            // 
            this.chbRelaySoftAlarmNormalyOpen.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbRelaySoftAlarmNormalyOpen.Location = new System.Drawing.Point(15, 55);
            this.chbRelaySoftAlarmNormalyOpen.Name = "chbRelaySoftAlarmNormalyOpen";
            this.chbRelaySoftAlarmNormalyOpen.Size = new System.Drawing.Size(450, 40);
            this.chbRelaySoftAlarmNormalyOpen.TabIndex = 47;
            this.chbRelaySoftAlarmNormalyOpen.Tag = "chbRelaySoftAlarmNormalyOpen";
            this.chbRelaySoftAlarmNormalyOpen.Text = "Relay soft alarm normaly open";
            this.chbRelaySoftAlarmNormalyOpen.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // chbRelaySoftAlarmNormalyClosed
            // 
            this.chbRelaySoftAlarmNormalyClosed.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbRelaySoftAlarmNormalyClosed.Location = new System.Drawing.Point(15, 10);
            this.chbRelaySoftAlarmNormalyClosed.Name = "chbRelaySoftAlarmNormalyClosed";
            this.chbRelaySoftAlarmNormalyClosed.Size = new System.Drawing.Size(450, 40);
            this.chbRelaySoftAlarmNormalyClosed.TabIndex = 44;
            this.chbRelaySoftAlarmNormalyClosed.Tag = "chbRelaySoftAlarmNormalyClosed";
            this.chbRelaySoftAlarmNormalyClosed.Text = "Relay soft alarm normaly closed";
            this.chbRelaySoftAlarmNormalyClosed.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // ManualOperationMillForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(480, 588);
            this.Controls.Add(this.TabControlMill);
            this.Location = new System.Drawing.Point(0, 52);
            this.Name = "ManualOperationMillForm";
            this.Text = "ManualOperationMillForm";
            this.TabControlMill.ResumeLayout(false);
            this.tabPageMixer.ResumeLayout(false);
            this.panelScale.ResumeLayout(false);
            this.tabPageComponent.ResumeLayout(false);
            this.panelComponent.ResumeLayout(false);
            this.tabPageDeliveryPassage.ResumeLayout(false);
            this.panelPipe.ResumeLayout(false);
            this.tabPageAlarm.ResumeLayout(false);
            this.panelAlarm.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
    #endregion
}
