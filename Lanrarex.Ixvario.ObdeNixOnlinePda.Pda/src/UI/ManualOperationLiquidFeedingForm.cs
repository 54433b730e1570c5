/*
 * Lets an operator drive liquid-feeding equipment by hand. Each editable check box, list, analog
 * speed field and number box maps to one PdaManualOperationChanged operation, which is sent to the
 * process controller through PdaController_BW. Equipment state arrives from ServiceWatcher_BC as
 * one list. The list is split into a Hashtable per scale, and setData copies the table of the
 * scale picked in nudScaleNo into the controls. The four change handlers compare a control's value
 * with that table, record a send as pending in currentlyChangingManualEquipmentStatusHT, call the
 * controller, and on refusal roll the control back to the last reported value and show a message.
 * A background thread sends keep-alives about once a second while ServiceWatcher_BC reports
 * OperationMode.Manual.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc;
using AlarmStatus = Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities.AlarmStatus;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI
{
    /// <summary>
    /// The status icons, the main menu, the translation calls and the overridden ShowForm, HideForm
    /// and PdaLanguageChanged come from SuperForm. This class adds the per-scale equipment tables
    /// and the send-and-roll-back logic around them.
    /// </summary>
    public class ManualOperationLiquidFeedingForm : SuperForm
    {
        /// <summary>
        /// Guards replacement and selection of the per-scale equipment tables, which the equipment
        /// list event and the UI thread both touch.
        /// </summary>
        private object hashtableLock = new object();
        #region hashtables for manual operation MixingTanks

        /// <summary>
        /// One table per scale, keyed by PdaManualOperationChanged and holding
        /// ManualEquipmentStatus values. Only scales 1 to 5 are held.
        /// </summary>
        private Hashtable scaleOneManualEquipmentStatusHT = new Hashtable();
        /// <summary>
        /// Scales two to five follow the pattern of scale one. The equipment list handler replaces
        /// all five objects at once, so manualEquipmentStatusHT keeps pointing at a discarded table
        /// until setData selects again.
        /// </summary>
        private Hashtable scaleTwoManualEquipmentStatusHT = new Hashtable();
        private Hashtable scaleThreeManualEquipmentStatusHT = new Hashtable();
        private Hashtable scaleFourManualEquipmentStatusHT = new Hashtable();
        private Hashtable scaleFiveManualEquipmentStatusHT = new Hashtable();
        /// <summary>
        /// Points at the table of the scale currently shown.
        /// </summary>
        private Hashtable manualEquipmentStatusHT = new Hashtable();
        /// <summary>
        /// Controller-reported values for the shown scale, without pending changes. Refused edits
        /// are rolled back to these.
        /// </summary>
        private Hashtable manualEquipmentStatusOnServer = new Hashtable();
        /// <summary>
        /// Changes sent to the controller and not yet reported back, keyed by operation. They
        /// override refreshed values until they are confirmed.
        /// </summary>
        private Hashtable currentlyChangingManualEquipmentStatusHT = new Hashtable();

        #endregion hashtables for manual operation MixingTanks

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl TabControlLiquidfeeding;
        private System.Windows.Forms.TabPage tabPageScale;
        private System.Windows.Forms.TabPage tabPageComponent;
        private System.Windows.Forms.Label lblScaleNo;
        private System.Windows.Forms.NumericUpDown nudScaleNo;
        private System.Windows.Forms.Panel panelScale;
        private System.Windows.Forms.Label lblThrottleValves;
        private System.Windows.Forms.Label lblShutOfValves;
        private System.Windows.Forms.Label lblAnalogAgitatorSpeed;
        private System.Windows.Forms.Label lblDigitalAgitatorSpeed;
        private System.Windows.Forms.ComboBox cbThrottleValves;
        private System.Windows.Forms.ComboBox cbShutOfValves;
        private System.Windows.Forms.TextBox txtAnalogAgitatorSpeed;
        private System.Windows.Forms.ComboBox cbDigitalAgitatorSpeed;
        private System.Windows.Forms.TabPage tabPagePipe;
        private System.Windows.Forms.CheckBox chbRecirculationValveOverMixingTankOpen;
        private System.Windows.Forms.CheckBox chbRecirculationActiveValveOpen;
        private System.Windows.Forms.CheckBox chbIntakeValveOverMixingTankOpen;
        private System.Windows.Forms.CheckBox chbMillIsRunning;
        private System.Windows.Forms.ComboBox cbMillDirection;
        private System.Windows.Forms.Label lblMillDirection;
        private System.Windows.Forms.Panel panelComponent;
        private System.Windows.Forms.Label lblComponentNo;
        private System.Windows.Forms.CheckBox chbIntakeEquipmentInOperation;
        private System.Windows.Forms.NumericUpDown nudComponentNo;
        private System.Windows.Forms.CheckBox chbPreparationEquipmentInOperation;
        private System.Windows.Forms.CheckBox chbCoEquipmentInOperation;
        private System.Windows.Forms.TabPage tabPagePen;
        private System.Windows.Forms.Panel panelPen;
        private System.Windows.Forms.CheckBox chbFeedPumpByPassOpen;
        private System.Windows.Forms.CheckBox chbByPassValveOpen;
        private System.Windows.Forms.CheckBox chbPumpDirectionBackward;
        private System.Windows.Forms.CheckBox chbPumpDirectionForward;
        private System.Windows.Forms.Label lblAnalogFeedpumpSpeed;
        private System.Windows.Forms.TextBox txtAnalogFeedpumpSpeed;
        private System.Windows.Forms.CheckBox chbStartPumpWhenValveOpens;
        private System.Windows.Forms.ComboBox cbDigitalFeedpumpSpeed;
        private System.Windows.Forms.Label lblDigitalFeedpumpSpeed;
        private System.Windows.Forms.TextBox txtFeeddistributionQuantityKg;
        private System.Windows.Forms.Label lblPenNo;
        private System.Windows.Forms.ComboBox cbValveSensorActive;
        private System.Windows.Forms.NumericUpDown nudPenNo;
        private System.Windows.Forms.Label lblFeeddistributionQuantityKg;
        private System.Windows.Forms.Label lblValveSensorActive;
        private System.Windows.Forms.CheckBox chbValveUnderMixingTank;
        private System.Windows.Forms.Panel panelPipe;
        private System.Windows.Forms.CheckBox chbActiveLightOnPipe;
        private System.Windows.Forms.CheckBox chbCentralFlowValveOpen;
        private System.Windows.Forms.CheckBox chbCentralRecirculationValveOpen;
        private System.Windows.Forms.CheckBox chbDecentralRecirculationValveOpen;
        private System.Windows.Forms.CheckBox chbDecentralFlowValveOpen;
        private System.Windows.Forms.Label lblPipeNo;
        private System.Windows.Forms.TabPage tabPageAlarm;
        private System.Windows.Forms.Panel panelAlarm;
        private System.Windows.Forms.CheckBox chbRelayHardAlarmNormalyOpen;
        private System.Windows.Forms.CheckBox chbRelayHardAlarmNormalyClosed;
        private System.Windows.Forms.CheckBox chbRelaySoftAlarmNormalyOpen;
        private System.Windows.Forms.CheckBox chbRelaySoftAlarmNormalyClosed;
        /// <summary>
        /// Windows CE software input panel. It is enabled while an analog speed field has focus and
        /// disabled again when that field loses focus.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel keyboard;
        private System.Windows.Forms.NumericUpDown nudPipeNo;

        /// <summary>
        /// These lists are rebuilt on every language change. digitalSpeedAL is never bound
        /// directly; the agitator and feed pump boxes each get their own clone of it.
        /// </summary>
        private ArrayList digitalSpeedAL;
        private ArrayList shutOffValveAL;
        private ArrayList throttleValveAL;
        private ArrayList millDirectionAL;
        private ArrayList valveThroughSensorAL;
        /// <summary>
        /// Created by ShowForm, the network status handler or the hard-alarm handler, whichever
        /// runs first while the field is null. The thread sets the field back to null when its loop
        /// ends, so null means that no keep-alive thread is registered.
        /// </summary>
        private Thread keepAliveThread;
        private bool updatingEquipmentStatus;

        /// <summary>
        /// Parameterless delegate matching setData, so that the equipment list handler can pass
        /// setData to Control.Invoke.
        /// </summary>
        private delegate void invokeSetData();

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose, not during
            // finalization, following the usual dispose pattern.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TabControlLiquidfeeding = new System.Windows.Forms.TabControl();
            this.tabPageScale = new System.Windows.Forms.TabPage();
            this.panelScale = new System.Windows.Forms.Panel();
            this.chbValveUnderMixingTank = new System.Windows.Forms.CheckBox();
            this.chbRecirculationValveOverMixingTankOpen = new System.Windows.Forms.CheckBox();
            this.chbRecirculationActiveValveOpen = new System.Windows.Forms.CheckBox();
            this.chbIntakeValveOverMixingTankOpen = new System.Windows.Forms.CheckBox();
            this.cbThrottleValves = new System.Windows.Forms.ComboBox();
            this.cbShutOfValves = new System.Windows.Forms.ComboBox();
            this.txtAnalogAgitatorSpeed = new System.Windows.Forms.TextBox();
            this.cbDigitalAgitatorSpeed = new System.Windows.Forms.ComboBox();
            this.lblThrottleValves = new System.Windows.Forms.Label();
            this.lblShutOfValves = new System.Windows.Forms.Label();
            this.lblAnalogAgitatorSpeed = new System.Windows.Forms.Label();
            this.lblDigitalAgitatorSpeed = new System.Windows.Forms.Label();
            this.lblScaleNo = new System.Windows.Forms.Label();
            this.nudScaleNo = new System.Windows.Forms.NumericUpDown();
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
            this.tabPagePipe = new System.Windows.Forms.TabPage();
            this.panelPipe = new System.Windows.Forms.Panel();
            this.nudPipeNo = new System.Windows.Forms.NumericUpDown();
            this.chbActiveLightOnPipe = new System.Windows.Forms.CheckBox();
            this.chbCentralFlowValveOpen = new System.Windows.Forms.CheckBox();
            this.chbCentralRecirculationValveOpen = new System.Windows.Forms.CheckBox();
            this.chbDecentralRecirculationValveOpen = new System.Windows.Forms.CheckBox();
            this.chbDecentralFlowValveOpen = new System.Windows.Forms.CheckBox();
            this.lblPipeNo = new System.Windows.Forms.Label();
            this.tabPagePen = new System.Windows.Forms.TabPage();
            this.panelPen = new System.Windows.Forms.Panel();
            this.chbFeedPumpByPassOpen = new System.Windows.Forms.CheckBox();
            this.chbByPassValveOpen = new System.Windows.Forms.CheckBox();
            this.chbPumpDirectionBackward = new System.Windows.Forms.CheckBox();
            this.chbPumpDirectionForward = new System.Windows.Forms.CheckBox();
            this.lblAnalogFeedpumpSpeed = new System.Windows.Forms.Label();
            this.txtAnalogFeedpumpSpeed = new System.Windows.Forms.TextBox();
            this.chbStartPumpWhenValveOpens = new System.Windows.Forms.CheckBox();
            this.cbDigitalFeedpumpSpeed = new System.Windows.Forms.ComboBox();
            this.lblDigitalFeedpumpSpeed = new System.Windows.Forms.Label();
            this.txtFeeddistributionQuantityKg = new System.Windows.Forms.TextBox();
            this.lblPenNo = new System.Windows.Forms.Label();
            this.cbValveSensorActive = new System.Windows.Forms.ComboBox();
            this.nudPenNo = new System.Windows.Forms.NumericUpDown();
            this.lblFeeddistributionQuantityKg = new System.Windows.Forms.Label();
            this.lblValveSensorActive = new System.Windows.Forms.Label();
            this.tabPageAlarm = new System.Windows.Forms.TabPage();
            this.panelAlarm = new System.Windows.Forms.Panel();
            this.chbRelayHardAlarmNormalyOpen = new System.Windows.Forms.CheckBox();
            this.chbRelayHardAlarmNormalyClosed = new System.Windows.Forms.CheckBox();
            this.chbRelaySoftAlarmNormalyOpen = new System.Windows.Forms.CheckBox();
            this.chbRelaySoftAlarmNormalyClosed = new System.Windows.Forms.CheckBox();
            this.keyboard = new Microsoft.WindowsCE.Forms.InputPanel();
            this.TabControlLiquidfeeding.SuspendLayout();
            this.tabPageScale.SuspendLayout();
            this.panelScale.SuspendLayout();
            this.tabPageComponent.SuspendLayout();
            this.panelComponent.SuspendLayout();
            this.tabPagePipe.SuspendLayout();
            this.panelPipe.SuspendLayout();
            this.tabPagePen.SuspendLayout();
            this.panelPen.SuspendLayout();
            this.tabPageAlarm.SuspendLayout();
            this.panelAlarm.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControlLiquidfeeding
            // 
            this.TabControlLiquidfeeding.Controls.Add(this.tabPageScale);
            this.TabControlLiquidfeeding.Controls.Add(this.tabPageComponent);
            this.TabControlLiquidfeeding.Controls.Add(this.tabPagePipe);
            this.TabControlLiquidfeeding.Controls.Add(this.tabPagePen);
            this.TabControlLiquidfeeding.Controls.Add(this.tabPageAlarm);
            this.TabControlLiquidfeeding.Location = new System.Drawing.Point(0, 0);
            this.TabControlLiquidfeeding.Name = "TabControlLiquidfeeding";
            this.TabControlLiquidfeeding.SelectedIndex = 0;
            this.TabControlLiquidfeeding.Size = new System.Drawing.Size(480, 537);
            this.TabControlLiquidfeeding.TabIndex = 0;
            this.TabControlLiquidfeeding.Tag = "";
            this.TabControlLiquidfeeding.SelectedIndexChanged += new System.EventHandler(this.TabControlLiquidfeeding_SelectedIndexChanged);
            // 
            // tabPageScale
            // 
            this.tabPageScale.Controls.Add(this.panelScale);
            this.tabPageScale.Location = new System.Drawing.Point(0, 0);
            this.tabPageScale.Name = "tabPageScale";
            this.tabPageScale.Size = new System.Drawing.Size(480, 493);
            this.tabPageScale.Tag = "tabPageScale";
            this.tabPageScale.Text = "Scale";
            // 
            // panelScale
            // 
            this.panelScale.Controls.Add(this.chbValveUnderMixingTank);
            this.panelScale.Controls.Add(this.chbRecirculationValveOverMixingTankOpen);
            this.panelScale.Controls.Add(this.chbRecirculationActiveValveOpen);
            this.panelScale.Controls.Add(this.chbIntakeValveOverMixingTankOpen);
            this.panelScale.Controls.Add(this.cbThrottleValves);
            this.panelScale.Controls.Add(this.cbShutOfValves);
            this.panelScale.Controls.Add(this.txtAnalogAgitatorSpeed);
            this.panelScale.Controls.Add(this.cbDigitalAgitatorSpeed);
            this.panelScale.Controls.Add(this.lblThrottleValves);
            this.panelScale.Controls.Add(this.lblShutOfValves);
            this.panelScale.Controls.Add(this.lblAnalogAgitatorSpeed);
            this.panelScale.Controls.Add(this.lblDigitalAgitatorSpeed);
            this.panelScale.Controls.Add(this.lblScaleNo);
            this.panelScale.Controls.Add(this.nudScaleNo);
            this.panelScale.Location = new System.Drawing.Point(0, 0);
            this.panelScale.Name = "panelScale";
            this.panelScale.Size = new System.Drawing.Size(480, 422);
            // 
            // chbValveUnderMixingTank
            // 
            this.chbValveUnderMixingTank.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbValveUnderMixingTank.Location = new System.Drawing.Point(15, 140);
            this.chbValveUnderMixingTank.Name = "chbValveUnderMixingTank";
            this.chbValveUnderMixingTank.Size = new System.Drawing.Size(450, 40);
            this.chbValveUnderMixingTank.TabIndex = 45;
            this.chbValveUnderMixingTank.Tag = "chbValveUnderMixingTank";
            this.chbValveUnderMixingTank.Text = "ValveUnderMixingTank";
            this.chbValveUnderMixingTank.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            // 
            // chbRecirculationValveOverMixingTankOpen
            // 
            this.chbRecirculationValveOverMixingTankOpen.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbRecirculationValveOverMixingTankOpen.Location = new System.Drawing.Point(15, 365);
            this.chbRecirculationValveOverMixingTankOpen.Name = "chbRecirculationValveOverMixingTankOpen";
            this.chbRecirculationValveOverMixingTankOpen.Size = new System.Drawing.Size(452, 40);
            this.chbRecirculationValveOverMixingTankOpen.TabIndex = 44;
            this.chbRecirculationValveOverMixingTankOpen.Tag = "chbRecirculationValveOverMixingTankOpen";
            this.chbRecirculationValveOverMixingTankOpen.Text = "RecirculationValveOverMixingTankOpen";
            this.chbRecirculationValveOverMixingTankOpen.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            // 
            // chbRecirculationActiveValveOpen
            // 
            this.chbRecirculationActiveValveOpen.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbRecirculationActiveValveOpen.Location = new System.Drawing.Point(15, 320);
            this.chbRecirculationActiveValveOpen.Name = "chbRecirculationActiveValveOpen";
            this.chbRecirculationActiveValveOpen.Size = new System.Drawing.Size(452, 40);
            this.chbRecirculationActiveValveOpen.TabIndex = 43;
            this.chbRecirculationActiveValveOpen.Tag = "chbRecirculationActiveValveOpen";
            this.chbRecirculationActiveValveOpen.Text = "RecirculationActiveValveOpen";
            this.chbRecirculationActiveValveOpen.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            // 
            // chbIntakeValveOverMixingTankOpen
            // 
            this.chbIntakeValveOverMixingTankOpen.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbIntakeValveOverMixingTankOpen.Location = new System.Drawing.Point(15, 275);
            this.chbIntakeValveOverMixingTankOpen.Name = "chbIntakeValveOverMixingTankOpen";
            this.chbIntakeValveOverMixingTankOpen.Size = new System.Drawing.Size(452, 40);
            this.chbIntakeValveOverMixingTankOpen.TabIndex = 23;
            this.chbIntakeValveOverMixingTankOpen.Tag = "chbIntakeValveOverMixingTankOpen";
            this.chbIntakeValveOverMixingTankOpen.Text = "IntakeValveOverMixingTankOpen";
            this.chbIntakeValveOverMixingTankOpen.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            // 
            // cbThrottleValves
            // 
            this.cbThrottleValves.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cbThrottleValves.Location = new System.Drawing.Point(260, 235);
            this.cbThrottleValves.Name = "cbThrottleValves";
            this.cbThrottleValves.Size = new System.Drawing.Size(200, 35);
            this.cbThrottleValves.TabIndex = 17;
            this.cbThrottleValves.SelectedIndexChanged += new System.EventHandler(this.combobox_SelectedIndexChanged);
            // 
            // cbShutOfValves
            // 
            this.cbShutOfValves.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cbShutOfValves.Location = new System.Drawing.Point(260, 190);
            this.cbShutOfValves.Name = "cbShutOfValves";
            this.cbShutOfValves.Size = new System.Drawing.Size(200, 35);
            this.cbShutOfValves.TabIndex = 16;
            this.cbShutOfValves.SelectedIndexChanged += new System.EventHandler(this.combobox_SelectedIndexChanged);
            // 
            // txtAnalogAgitatorSpeed
            // 
            this.txtAnalogAgitatorSpeed.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtAnalogAgitatorSpeed.Location = new System.Drawing.Point(320, 100);
            this.txtAnalogAgitatorSpeed.MaxLength = 3;
            this.txtAnalogAgitatorSpeed.Name = "txtAnalogAgitatorSpeed";
            this.txtAnalogAgitatorSpeed.Size = new System.Drawing.Size(140, 35);
            this.txtAnalogAgitatorSpeed.TabIndex = 15;
            this.txtAnalogAgitatorSpeed.LostFocus += new System.EventHandler(this.txtfield_LostFocus);
            this.txtAnalogAgitatorSpeed.GotFocus += new System.EventHandler(this.txtfield_GotFocus);
            this.txtAnalogAgitatorSpeed.KeyPress += new KeyPressEventHandler(this.txtfield_KeyPress);
            // 
            // cbDigitalAgitatorSpeed
            // 
            this.cbDigitalAgitatorSpeed.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cbDigitalAgitatorSpeed.Location = new System.Drawing.Point(320, 55);
            this.cbDigitalAgitatorSpeed.Name = "cbDigitalAgitatorSpeed";
            this.cbDigitalAgitatorSpeed.Size = new System.Drawing.Size(140, 35);
            this.cbDigitalAgitatorSpeed.TabIndex = 14;
            this.cbDigitalAgitatorSpeed.SelectedIndexChanged += new System.EventHandler(this.combobox_SelectedIndexChanged);
            // 
            // lblThrottleValves
            // 
            this.lblThrottleValves.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblThrottleValves.Location = new System.Drawing.Point(15, 235);
            this.lblThrottleValves.Name = "lblThrottleValves";
            this.lblThrottleValves.Size = new System.Drawing.Size(239, 35);
            this.lblThrottleValves.Text = "ThrottleValves";
            // 
            // lblShutOfValves
            // 
            this.lblShutOfValves.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblShutOfValves.Location = new System.Drawing.Point(15, 190);
            this.lblShutOfValves.Name = "lblShutOfValves";
            this.lblShutOfValves.Size = new System.Drawing.Size(239, 35);
            this.lblShutOfValves.Text = "ShutOfValves";
            // 
            // lblAnalogAgitatorSpeed
            // 
            this.lblAnalogAgitatorSpeed.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblAnalogAgitatorSpeed.Location = new System.Drawing.Point(15, 100);
            this.lblAnalogAgitatorSpeed.Name = "lblAnalogAgitatorSpeed";
            this.lblAnalogAgitatorSpeed.Size = new System.Drawing.Size(299, 35);
            this.lblAnalogAgitatorSpeed.Text = "AnalogAgitatorSpeed";
            // 
            // lblDigitalAgitatorSpeed
            // 
            this.lblDigitalAgitatorSpeed.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblDigitalAgitatorSpeed.Location = new System.Drawing.Point(15, 55);
            this.lblDigitalAgitatorSpeed.Name = "lblDigitalAgitatorSpeed";
            this.lblDigitalAgitatorSpeed.Size = new System.Drawing.Size(299, 35);
            this.lblDigitalAgitatorSpeed.Text = "DigitalAgitatorSpeed";
            // 
            // lblScaleNo
            // 
            this.lblScaleNo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblScaleNo.Location = new System.Drawing.Point(15, 10);
            this.lblScaleNo.Name = "lblScaleNo";
            this.lblScaleNo.Size = new System.Drawing.Size(239, 35);
            this.lblScaleNo.Text = "ScaleNo";
            // 
            // nudScaleNo
            // 
            this.nudScaleNo.Location = new System.Drawing.Point(260, 10);
            this.nudScaleNo.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudScaleNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudScaleNo.Name = "nudScaleNo";
            this.nudScaleNo.Size = new System.Drawing.Size(84, 36);
            this.nudScaleNo.TabIndex = 6;
            this.nudScaleNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudScaleNo.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            // 
            // tabPageComponent
            // 
            this.tabPageComponent.Controls.Add(this.panelComponent);
            this.tabPageComponent.Location = new System.Drawing.Point(0, 0);
            this.tabPageComponent.Name = "tabPageComponent";
            this.tabPageComponent.Size = new System.Drawing.Size(472, 499);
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
            this.chbMillIsRunning.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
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
            this.cbMillDirection.SelectedIndexChanged += new System.EventHandler(this.combobox_SelectedIndexChanged);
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
            this.chbIntakeEquipmentInOperation.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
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
            this.nudComponentNo.Minimum = new decimal(new int[] {
            1,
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
            this.chbPreparationEquipmentInOperation.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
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
            this.chbCoEquipmentInOperation.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            // 
            // tabPagePipe
            // 
            this.tabPagePipe.Controls.Add(this.panelPipe);
            this.tabPagePipe.Location = new System.Drawing.Point(0, 0);
            this.tabPagePipe.Name = "tabPagePipe";
            this.tabPagePipe.Size = new System.Drawing.Size(472, 499);
            this.tabPagePipe.Tag = "tabPagePipe";
            this.tabPagePipe.Text = "Pipe";
            // 
            // panelPipe
            // 
            this.panelPipe.Controls.Add(this.nudPipeNo);
            this.panelPipe.Controls.Add(this.chbActiveLightOnPipe);
            this.panelPipe.Controls.Add(this.chbCentralFlowValveOpen);
            this.panelPipe.Controls.Add(this.chbCentralRecirculationValveOpen);
            this.panelPipe.Controls.Add(this.chbDecentralRecirculationValveOpen);
            this.panelPipe.Controls.Add(this.chbDecentralFlowValveOpen);
            this.panelPipe.Controls.Add(this.lblPipeNo);
            this.panelPipe.Location = new System.Drawing.Point(0, 0);
            this.panelPipe.Name = "panelPipe";
            this.panelPipe.Size = new System.Drawing.Size(480, 293);
            // 
            // nudPipeNo
            // 
            this.nudPipeNo.Location = new System.Drawing.Point(260, 10);
            this.nudPipeNo.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudPipeNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPipeNo.Name = "nudPipeNo";
            this.nudPipeNo.Size = new System.Drawing.Size(106, 36);
            this.nudPipeNo.TabIndex = 45;
            this.nudPipeNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPipeNo.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            // 
            // chbActiveLightOnPipe
            // 
            this.chbActiveLightOnPipe.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbActiveLightOnPipe.Location = new System.Drawing.Point(15, 230);
            this.chbActiveLightOnPipe.Name = "chbActiveLightOnPipe";
            this.chbActiveLightOnPipe.Size = new System.Drawing.Size(450, 40);
            this.chbActiveLightOnPipe.TabIndex = 43;
            this.chbActiveLightOnPipe.Tag = "chbActiveLightOnPipe";
            this.chbActiveLightOnPipe.Text = "ActiveLightOnPipe";
            this.chbActiveLightOnPipe.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            // 
            // chbCentralFlowValveOpen
            // 
            this.chbCentralFlowValveOpen.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbCentralFlowValveOpen.Location = new System.Drawing.Point(15, 95);
            this.chbCentralFlowValveOpen.Name = "chbCentralFlowValveOpen";
            this.chbCentralFlowValveOpen.Size = new System.Drawing.Size(450, 40);
            this.chbCentralFlowValveOpen.TabIndex = 40;
            this.chbCentralFlowValveOpen.Tag = "chbCentralFlowValveOpen";
            this.chbCentralFlowValveOpen.Text = "CentralFlowValveOpen";
            this.chbCentralFlowValveOpen.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            // 
            // chbCentralRecirculationValveOpen
            // 
            this.chbCentralRecirculationValveOpen.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbCentralRecirculationValveOpen.Location = new System.Drawing.Point(15, 185);
            this.chbCentralRecirculationValveOpen.Name = "chbCentralRecirculationValveOpen";
            this.chbCentralRecirculationValveOpen.Size = new System.Drawing.Size(450, 40);
            this.chbCentralRecirculationValveOpen.TabIndex = 39;
            this.chbCentralRecirculationValveOpen.Tag = "chbCentralRecirculationValveOpen";
            this.chbCentralRecirculationValveOpen.Text = "CentralRecirculationValveOpen";
            this.chbCentralRecirculationValveOpen.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            // 
            // chbDecentralRecirculationValveOpen
            // 
            this.chbDecentralRecirculationValveOpen.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbDecentralRecirculationValveOpen.Location = new System.Drawing.Point(15, 140);
            this.chbDecentralRecirculationValveOpen.Name = "chbDecentralRecirculationValveOpen";
            this.chbDecentralRecirculationValveOpen.Size = new System.Drawing.Size(450, 40);
            this.chbDecentralRecirculationValveOpen.TabIndex = 38;
            this.chbDecentralRecirculationValveOpen.Tag = "chbDecentralRecirculationValveOpen";
            this.chbDecentralRecirculationValveOpen.Text = "DecentralRecirculationValveOpen";
            this.chbDecentralRecirculationValveOpen.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            // 
            // chbDecentralFlowValveOpen
            // 
            this.chbDecentralFlowValveOpen.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbDecentralFlowValveOpen.Location = new System.Drawing.Point(15, 50);
            this.chbDecentralFlowValveOpen.Name = "chbDecentralFlowValveOpen";
            this.chbDecentralFlowValveOpen.Size = new System.Drawing.Size(450, 40);
            this.chbDecentralFlowValveOpen.TabIndex = 37;
            this.chbDecentralFlowValveOpen.Tag = "chbDecentralFlowValveOpen";
            this.chbDecentralFlowValveOpen.Text = "DecentralFlowValveOpen";
            this.chbDecentralFlowValveOpen.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            // 
            // lblPipeNo
            // 
            this.lblPipeNo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblPipeNo.Location = new System.Drawing.Point(15, 10);
            this.lblPipeNo.Name = "lblPipeNo";
            this.lblPipeNo.Size = new System.Drawing.Size(239, 35);
            this.lblPipeNo.Text = "PipeNo";
            // 
            // tabPagePen
            // 
            this.tabPagePen.Controls.Add(this.panelPen);
            this.tabPagePen.Location = new System.Drawing.Point(0, 0);
            this.tabPagePen.Name = "tabPagePen";
            this.tabPagePen.Size = new System.Drawing.Size(472, 499);
            this.tabPagePen.Tag = "tabPagePen";
            this.tabPagePen.Text = "Pen";
            // 
            // panelPen
            // 
            this.panelPen.Controls.Add(this.chbFeedPumpByPassOpen);
            this.panelPen.Controls.Add(this.chbByPassValveOpen);
            this.panelPen.Controls.Add(this.chbPumpDirectionBackward);
            this.panelPen.Controls.Add(this.chbPumpDirectionForward);
            this.panelPen.Controls.Add(this.lblAnalogFeedpumpSpeed);
            this.panelPen.Controls.Add(this.txtAnalogFeedpumpSpeed);
            this.panelPen.Controls.Add(this.chbStartPumpWhenValveOpens);
            this.panelPen.Controls.Add(this.cbDigitalFeedpumpSpeed);
            this.panelPen.Controls.Add(this.lblDigitalFeedpumpSpeed);
            this.panelPen.Controls.Add(this.txtFeeddistributionQuantityKg);
            this.panelPen.Controls.Add(this.lblPenNo);
            this.panelPen.Controls.Add(this.cbValveSensorActive);
            this.panelPen.Controls.Add(this.nudPenNo);
            this.panelPen.Controls.Add(this.lblFeeddistributionQuantityKg);
            this.panelPen.Controls.Add(this.lblValveSensorActive);
            this.panelPen.Location = new System.Drawing.Point(0, 0);
            this.panelPen.Name = "panelPen";
            this.panelPen.Size = new System.Drawing.Size(480, 468);
            // 
            // chbFeedPumpByPassOpen
            // 
            this.chbFeedPumpByPassOpen.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbFeedPumpByPassOpen.Location = new System.Drawing.Point(15, 410);
            this.chbFeedPumpByPassOpen.Name = "chbFeedPumpByPassOpen";
            this.chbFeedPumpByPassOpen.Size = new System.Drawing.Size(450, 40);
            this.chbFeedPumpByPassOpen.TabIndex = 36;
            this.chbFeedPumpByPassOpen.Tag = "chbFeedPumpByPassOpen";
            this.chbFeedPumpByPassOpen.Text = "FeedPumpByPassOpen";
            this.chbFeedPumpByPassOpen.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            // 
            // chbByPassValveOpen
            // 
            this.chbByPassValveOpen.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbByPassValveOpen.Location = new System.Drawing.Point(15, 365);
            this.chbByPassValveOpen.Name = "chbByPassValveOpen";
            this.chbByPassValveOpen.Size = new System.Drawing.Size(450, 40);
            this.chbByPassValveOpen.TabIndex = 35;
            this.chbByPassValveOpen.Tag = "chbByPassValveOpen";
            this.chbByPassValveOpen.Text = "ByPassValveOpen";
            this.chbByPassValveOpen.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            // 
            // chbPumpDirectionBackward
            // 
            this.chbPumpDirectionBackward.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbPumpDirectionBackward.Location = new System.Drawing.Point(15, 320);
            this.chbPumpDirectionBackward.Name = "chbPumpDirectionBackward";
            this.chbPumpDirectionBackward.Size = new System.Drawing.Size(450, 40);
            this.chbPumpDirectionBackward.TabIndex = 33;
            this.chbPumpDirectionBackward.Tag = "chbPumpDirectionBackward";
            this.chbPumpDirectionBackward.Text = "PumpDirectionBackward";
            this.chbPumpDirectionBackward.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            // 
            // chbPumpDirectionForward
            // 
            this.chbPumpDirectionForward.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbPumpDirectionForward.Location = new System.Drawing.Point(15, 275);
            this.chbPumpDirectionForward.Name = "chbPumpDirectionForward";
            this.chbPumpDirectionForward.Size = new System.Drawing.Size(450, 40);
            this.chbPumpDirectionForward.TabIndex = 32;
            this.chbPumpDirectionForward.Tag = "chbPumpDirectionForward";
            this.chbPumpDirectionForward.Text = "PumpDirectionForward";
            this.chbPumpDirectionForward.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            // 
            // lblAnalogFeedpumpSpeed
            // 
            this.lblAnalogFeedpumpSpeed.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblAnalogFeedpumpSpeed.Location = new System.Drawing.Point(15, 235);
            this.lblAnalogFeedpumpSpeed.Name = "lblAnalogFeedpumpSpeed";
            this.lblAnalogFeedpumpSpeed.Size = new System.Drawing.Size(299, 35);
            this.lblAnalogFeedpumpSpeed.Text = "AnalogFeedpumpSpeed";
            // 
            // txtAnalogFeedpumpSpeed
            // 
            this.txtAnalogFeedpumpSpeed.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtAnalogFeedpumpSpeed.Location = new System.Drawing.Point(320, 235);
            this.txtAnalogFeedpumpSpeed.MaxLength = 3;
            this.txtAnalogFeedpumpSpeed.Name = "txtAnalogFeedpumpSpeed";
            this.txtAnalogFeedpumpSpeed.Size = new System.Drawing.Size(145, 35);
            this.txtAnalogFeedpumpSpeed.TabIndex = 26;
            this.txtAnalogFeedpumpSpeed.LostFocus += new System.EventHandler(this.txtfield_LostFocus);
            this.txtAnalogFeedpumpSpeed.GotFocus += new System.EventHandler(this.txtfield_GotFocus);
            this.txtAnalogFeedpumpSpeed.KeyPress += new KeyPressEventHandler(this.txtfield_KeyPress);
            // 
            // chbStartPumpWhenValveOpens
            // 
            this.chbStartPumpWhenValveOpens.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbStartPumpWhenValveOpens.Location = new System.Drawing.Point(15, 140);
            this.chbStartPumpWhenValveOpens.Name = "chbStartPumpWhenValveOpens";
            this.chbStartPumpWhenValveOpens.Size = new System.Drawing.Size(443, 40);
            this.chbStartPumpWhenValveOpens.TabIndex = 31;
            this.chbStartPumpWhenValveOpens.Tag = "chbStartPumpWhenValveOpens";
            this.chbStartPumpWhenValveOpens.Text = "StartPumpWhenValveOpens";
            this.chbStartPumpWhenValveOpens.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            // 
            // cbDigitalFeedpumpSpeed
            // 
            this.cbDigitalFeedpumpSpeed.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cbDigitalFeedpumpSpeed.Location = new System.Drawing.Point(320, 190);
            this.cbDigitalFeedpumpSpeed.Name = "cbDigitalFeedpumpSpeed";
            this.cbDigitalFeedpumpSpeed.Size = new System.Drawing.Size(145, 35);
            this.cbDigitalFeedpumpSpeed.TabIndex = 29;
            this.cbDigitalFeedpumpSpeed.SelectedIndexChanged += new System.EventHandler(this.combobox_SelectedIndexChanged);
            // 
            // lblDigitalFeedpumpSpeed
            // 
            this.lblDigitalFeedpumpSpeed.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblDigitalFeedpumpSpeed.Location = new System.Drawing.Point(15, 190);
            this.lblDigitalFeedpumpSpeed.Name = "lblDigitalFeedpumpSpeed";
            this.lblDigitalFeedpumpSpeed.Size = new System.Drawing.Size(299, 35);
            this.lblDigitalFeedpumpSpeed.Text = "DigitalFeedpumpSpeed";
            // 
            // txtFeeddistributionQuantityKg
            // 
            this.txtFeeddistributionQuantityKg.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtFeeddistributionQuantityKg.Location = new System.Drawing.Point(260, 100);
            this.txtFeeddistributionQuantityKg.MaxLength = 3;
            this.txtFeeddistributionQuantityKg.Name = "txtFeeddistributionQuantityKg";
            this.txtFeeddistributionQuantityKg.ReadOnly = true;
            this.txtFeeddistributionQuantityKg.Size = new System.Drawing.Size(205, 35);
            this.txtFeeddistributionQuantityKg.TabIndex = 21;
            // 
            // lblPenNo
            // 
            this.lblPenNo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblPenNo.Location = new System.Drawing.Point(15, 10);
            this.lblPenNo.Name = "lblPenNo";
            this.lblPenNo.Size = new System.Drawing.Size(237, 35);
            this.lblPenNo.Text = "PenNo";
            // 
            // cbValveSensorActive
            // 
            this.cbValveSensorActive.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cbValveSensorActive.Location = new System.Drawing.Point(260, 55);
            this.cbValveSensorActive.Name = "cbValveSensorActive";
            this.cbValveSensorActive.Size = new System.Drawing.Size(205, 35);
            this.cbValveSensorActive.TabIndex = 20;
            this.cbValveSensorActive.SelectedIndexChanged += new System.EventHandler(this.combobox_SelectedIndexChanged);
            // 
            // nudPenNo
            // 
            this.nudPenNo.Location = new System.Drawing.Point(260, 9);
            this.nudPenNo.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudPenNo.Name = "nudPenNo";
            this.nudPenNo.Size = new System.Drawing.Size(112, 36);
            this.nudPenNo.TabIndex = 19;
            this.nudPenNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPenNo.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            // 
            // lblFeeddistributionQuantityKg
            // 
            this.lblFeeddistributionQuantityKg.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblFeeddistributionQuantityKg.Location = new System.Drawing.Point(15, 100);
            this.lblFeeddistributionQuantityKg.Name = "lblFeeddistributionQuantityKg";
            this.lblFeeddistributionQuantityKg.Size = new System.Drawing.Size(237, 35);
            this.lblFeeddistributionQuantityKg.Text = "FeeddistributionQuantityKg";
            // 
            // lblValveSensorActive
            // 
            this.lblValveSensorActive.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblValveSensorActive.Location = new System.Drawing.Point(15, 55);
            this.lblValveSensorActive.Name = "lblValveSensorActive";
            this.lblValveSensorActive.Size = new System.Drawing.Size(237, 35);
            this.lblValveSensorActive.Text = "ValveSensorActive";
            // 
            // tabPageAlarm
            // 
            this.tabPageAlarm.Controls.Add(this.panelAlarm);
            this.tabPageAlarm.Location = new System.Drawing.Point(0, 0);
            this.tabPageAlarm.Name = "tabPageAlarm";
            this.tabPageAlarm.Size = new System.Drawing.Size(472, 499);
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
            this.chbRelayHardAlarmNormalyOpen.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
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
            this.chbRelayHardAlarmNormalyClosed.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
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
            this.chbRelaySoftAlarmNormalyOpen.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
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
            this.chbRelaySoftAlarmNormalyClosed.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
            // 
            // ManualOperationLiquidFeedingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(480, 588);
            this.Controls.Add(this.TabControlLiquidfeeding);
            this.Location = new System.Drawing.Point(0, 52);
            this.Name = "ManualOperationLiquidFeedingForm";
            this.Text = "ManualOperationLiquidFeedingForm";
            this.TabControlLiquidfeeding.ResumeLayout(false);
            this.tabPageScale.ResumeLayout(false);
            this.panelScale.ResumeLayout(false);
            this.tabPageComponent.ResumeLayout(false);
            this.panelComponent.ResumeLayout(false);
            this.tabPagePipe.ResumeLayout(false);
            this.panelPipe.ResumeLayout(false);
            this.tabPagePen.ResumeLayout(false);
            this.panelPen.ResumeLayout(false);
            this.tabPageAlarm.ResumeLayout(false);
            this.panelAlarm.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// The handlers are called once by hand after subscribing. This way the icons and equipment
        /// tables start from the current state instead of waiting for the first event.
        /// </summary>
        public ManualOperationLiquidFeedingForm()
        {
            // Everything below touches controls created here: the icon positions, the translated
            // texts, the combo box bindings and setData.
            InitializeComponent();
            // These positions place the inherited status icons in the layout of this form.
            pbNetworkStatus.Location = new Point(445, 455);
            // Both icons sit at y 455 near the bottom of the 480-pixel-wide client area, with the
            // alarm icon 38 pixels left of the network icon.
            pbAlarm.Location = new Point(407, 455);

            // The menu must be assigned before PdaLanguageChanged runs. That method translates
            // this.Menu.MenuItems and would throw on a null Menu.
            this.Menu = this.getMainMenu();

            //subscribe to change in connection status
            PdaController_BW.Instance.ActualNetworkStatusEventHandler += new EventHandler<ActualNetworkStatusChangedEventArgs>(Instance_ActualNetworkStatusEventHandler);
            // Subscribing first and then reading the current status means a change raised between
            // the two steps still reaches the handler.
            this.setNetworkStatusIcon(PdaController_BW.Instance.ActualNetworkStatus);

            //subscribe to change in alarm status for ProcessController
            ServiceWatcher_BC.Instance.AlarmChangedEventHandler += new EventHandler(Instance_AlarmChangedEventHandler);
            // If a hard alarm is already active, this call can start the keep-alive thread even
            // before ShowForm runs.
            this.Instance_AlarmChangedEventHandler(null, null);

            // Builds the translated list items and binds the combo boxes. Without items, setData's
            // assignment of SelectedIndex 0 to an empty combo box would throw.
            PdaLanguageChanged();

            //subscribe to changes in Equipment List
            ServiceWatcher_BC.Instance.ManualOperationEquipmentListChangedEventHandler += new EventHandler<ManualOperationEquipmentListChangedEventArgs>(Instance_ManualOperationEquipmentListChangedEventHandler);
            // InitializeComponent and PdaLanguageChanged must run before this call. setData relies
            // on the controls and their list items.
            this.Instance_ManualOperationEquipmentListChangedEventHandler(null, new ManualOperationEquipmentListChangedEventArgs(ServiceWatcher_BC.Instance.ManualOperationEquipementList));
        }

        /// <summary>
        /// Called from the constructor and, as an override, on each language switch. It
        /// retranslates the title, control texts and menu, then rebuilds every list in the new
        /// language while keeping each list's current selection.
        /// </summary>
        public override void PdaLanguageChanged()
        {
            this.setFormTitleText("ManualOperationLiquidFeedingForm", this);
            this.setLanguageOnForm("ManualOperationLiquidFeedingForm", this);

            // Menu item texts are looked up under the shared MainMenu key, not under this form's
            // name.
            this.setLanguageOnMenu("MainMenu", this.Menu.MenuItems);

            // The item order is the index sent as Status. For example, Middle is the third item,
            // so selecting it sends 2. Reordering these lists changes what the controller
            // receives.
            this.digitalSpeedAL = new ArrayList();
            digitalSpeedAL.Add(this.translateEnumEntry("DigitalSpeed", DigitalSpeed.Stop.ToString()));
            digitalSpeedAL.Add(this.translateEnumEntry("DigitalSpeed", DigitalSpeed.Low.ToString()));
            digitalSpeedAL.Add(this.translateEnumEntry("DigitalSpeed", DigitalSpeed.Middle.ToString()));
            digitalSpeedAL.Add(this.translateEnumEntry("DigitalSpeed", DigitalSpeed.High.ToString()));

            // ShutOffValve positions: Stop 0, Down 1, Up 2.
            this.shutOffValveAL = new ArrayList();
            shutOffValveAL.Add(this.translateEnumEntry("ShutOffValve", ShutOffValve.Stop.ToString()));
            shutOffValveAL.Add(this.translateEnumEntry("ShutOffValve", ShutOffValve.Down.ToString()));
            shutOffValveAL.Add(this.translateEnumEntry("ShutOffValve", ShutOffValve.Up.ToString()));

            // Eight ThrottleValve items, from Zero at 0 to OneTwoThree at 7. The combined names
            // follow the order One, Two, OneTwo, Three, so OneTwo is sent as 3 and Three as 4.
            this.throttleValveAL = new ArrayList();
            throttleValveAL.Add(this.translateEnumEntry("ThrottleValve", ThrottleValve.Zero.ToString()));
            throttleValveAL.Add(this.translateEnumEntry("ThrottleValve", ThrottleValve.One.ToString()));
            throttleValveAL.Add(this.translateEnumEntry("ThrottleValve", ThrottleValve.Two.ToString()));
            throttleValveAL.Add(this.translateEnumEntry("ThrottleValve", ThrottleValve.OneTwo.ToString()));
            throttleValveAL.Add(this.translateEnumEntry("ThrottleValve", ThrottleValve.Three.ToString()));
            throttleValveAL.Add(this.translateEnumEntry("ThrottleValve", ThrottleValve.OneThree.ToString()));
            throttleValveAL.Add(this.translateEnumEntry("ThrottleValve", ThrottleValve.TwoThree.ToString()));
            throttleValveAL.Add(this.translateEnumEntry("ThrottleValve", ThrottleValve.OneTwoThree.ToString()));

            // MillDirection positions: None 0, Forward 1, Backward 2.
            this.millDirectionAL = new ArrayList();
            millDirectionAL.Add(this.translateEnumEntry("MillDirection", MillDirection.None.ToString()));
            millDirectionAL.Add(this.translateEnumEntry("MillDirection", MillDirection.Forward.ToString()));
            millDirectionAL.Add(this.translateEnumEntry("MillDirection", MillDirection.Backward.ToString()));

            // ValveThroughSensor positions: No 0, Valve 1, ThroughSensor 2, PrimaryValve 3,
            // SecondaryValve 4.
            this.valveThroughSensorAL = new ArrayList();
            valveThroughSensorAL.Add(this.translateEnumEntry("ValveThroughSensor", ValveThroughSensor.No.ToString()));
            valveThroughSensorAL.Add(this.translateEnumEntry("ValveThroughSensor", ValveThroughSensor.Valve.ToString()));
            valveThroughSensorAL.Add(this.translateEnumEntry("ValveThroughSensor", ValveThroughSensor.ThroughSensor.ToString()));
            valveThroughSensorAL.Add(this.translateEnumEntry("ValveThroughSensor", ValveThroughSensor.PrimaryValve.ToString()));
            valveThroughSensorAL.Add(this.translateEnumEntry("ValveThroughSensor", ValveThroughSensor.SecondaryValve.ToString()));

            // Rebinding resets the selection. The handler is off meanwhile, so that no change is
            // sent, and the shown selection is put back.
            System.Windows.Forms.ComboBox[] comboBoxes = new System.Windows.Forms.ComboBox[] { this.cbDigitalAgitatorSpeed,
                this.cbDigitalFeedpumpSpeed, this.cbShutOfValves, this.cbThrottleValves, this.cbMillDirection, this.cbValveSensorActive };
            // Indexes are saved before rebinding. On the first call from the constructor the boxes
            // have no items yet, so each saved index is -1.
            int[] selectedIndexes = new int[comboBoxes.Length];
            for (int i = 0; i < comboBoxes.Length; i++)
            {
                selectedIndexes[i] = comboBoxes[i].SelectedIndex;
                // Removing a freshly created delegate works because delegate equality compares the
                // target object and the method, not the delegate instance.
                comboBoxes[i].SelectedIndexChanged -= new System.EventHandler(this.combobox_SelectedIndexChanged);
            }

            // Each agitator and feed pump list gets its own copy. Two combo boxes bound to the
            // same list object share one binding position, so a selection in one would move the
            // other.
            this.cbDigitalAgitatorSpeed.DataSource = digitalSpeedAL.Clone();
            this.cbDigitalFeedpumpSpeed.DataSource = digitalSpeedAL.Clone();
            // The remaining four lists are bound directly, because each is used by one combo box
            // only.
            this.cbShutOfValves.DataSource = this.shutOffValveAL;
            this.cbThrottleValves.DataSource = this.throttleValveAL;
            this.cbMillDirection.DataSource = this.millDirectionAL;
            this.cbValveSensorActive.DataSource = this.valveThroughSensorAL;

            for (int i = 0; i < comboBoxes.Length; i++)
            {
                // Restoring -1 on the first call leaves the box empty until setData selects a real
                // item. After a language change the list lengths are unchanged, so the saved index
                // is still in range. The handler is reattached only after the restore, so
                // restoring sends nothing.
                comboBoxes[i].SelectedIndex = selectedIndexes[i];
                comboBoxes[i].SelectedIndexChanged += new System.EventHandler(this.combobox_SelectedIndexChanged);
            }
        }

        /// <summary>
        /// Refreshes the controls and makes sure the keep-alive thread exists. If the mode is not
        /// semi-automatic, that thread ends at once.
        /// </summary>
        public override void ShowForm()
        {
            // The controls are filled from the stored tables before Visible is set at the end of
            // this method.
            this.setData();

            //control threads
            if (keepAliveThread == null)
            {
                // IsBackground lets the process exit without waiting for this loop. ThreadStarted
                // registers the thread with the controller, and the loop itself calls ThreadDone
                // when it finishes.
                keepAliveThread = new Thread(new ThreadStart(this.sendKeepAliveToProcessController));
                keepAliveThread.IsBackground = true;
                PdaController_BW.Instance.ThreadStarted(keepAliveThread);
                keepAliveThread.Start();
            }

            // Called on every show, not only when a new keep-alive thread is created.
            ServiceWatcher_BC.Instance.StartMonitoringProcessController();

            // The menu is brought in line with the current network status each time the form is
            // shown.
            this.UpdateMainMenuToNetworkStatus(this.Menu);
            this.Visible = true;
        }

        /// <summary>
        /// Only hides the window. The keep-alive thread and the event subscriptions made in the
        /// constructor stay active.
        /// </summary>
        public override void HideForm()
        {
            this.Visible = false;
        }

        /// <summary>
        /// Puts the controls in line with the equipment table of the selected scale. Setting a
        /// control here raises its change handler. That handler sends only when the control's value
        /// differs from the same table, so values loaded from the table are not sent back. A
        /// default of 0 for a key the table lacks (1 for the number fields) is not sent either.
        /// </summary>
        private void setData()
        {
            // Setting Text does not raise LostFocus, so neither reset sends anything. Both fields
            // are overwritten further down from the table or with "0".
            this.txtAnalogAgitatorSpeed.Text = "0";
            this.txtAnalogFeedpumpSpeed.Text = "0";

            // The upper bound comes from the logged-on controller. Only scales 1 to 5 have a table
            // in the switch below, so any other value leaves the previous table selected.
            this.nudScaleNo.Maximum = PdaController_BW.Instance.LoggedOnProcessController.NoOfScales;
            //Set hashtable to the one corresponding to the ScaleNo
            lock (hashtableLock)
            {
                // manualEquipmentStatusHT is assigned the per-scale table itself, not a copy.
                // Later writes to it therefore land in that scale's table until the equipment list
                // is rebuilt.
                switch ((int)this.nudScaleNo.Value)
                {
                    // The decimal Value is cast to int for the switch. For example, a value of 3
                    // selects scaleThreeManualEquipmentStatusHT.
                    case 1:
                        this.manualEquipmentStatusHT = this.scaleOneManualEquipmentStatusHT;
                        break;
                    case 2:
                        this.manualEquipmentStatusHT = this.scaleTwoManualEquipmentStatusHT;
                        break;
                    case 3:
                        this.manualEquipmentStatusHT = this.scaleThreeManualEquipmentStatusHT;
                        break;
                    case 4:
                        this.manualEquipmentStatusHT = this.scaleFourManualEquipmentStatusHT;
                        break;
                    case 5:
                        this.manualEquipmentStatusHT = this.scaleFiveManualEquipmentStatusHT;
                        break;
                }
            }

            // This snapshot is taken before pending changes are merged in below, so it holds only
            // what the controller reported. The combo box, text and number handlers roll a refused
            // change back to this snapshot, not to the merged table.
            this.manualEquipmentStatusOnServer = (Hashtable)this.manualEquipmentStatusHT.Clone();

            //remove changes that have been confirmed by the server from the currentlyChangingManualEquipmentStatusHT
            if (this.currentlyChangingManualEquipmentStatusHT.Count > 0)
            {
                // Collects the keys of pending changes that the refreshed table now reports with
                // the same status.
                ArrayList changesToRemove = new ArrayList();
                // This is the same SyncRoot lock the change handlers take when they add or remove
                // a pending entry, so the merge never sees a half-made change.
                lock (this.currentlyChangingManualEquipmentStatusHT.SyncRoot)
                {
                    // Each pending entry for the shown scale falls into one of three cases:
                    // missing from the table, a different status, or the same status. Only the
                    // last confirms it. For example, a pending ThrottleValveOn of 3 against a
                    // reported 1 overwrites the table entry with 3 and stays pending. Once a
                    // refresh reports 3, it is removed.
                    foreach (ManualEquipmentStatus manualEquipmentStatus in this.currentlyChangingManualEquipmentStatusHT.Values)
                    {
                        // A pending change of another scale waits until that scale is shown again.
                        if (manualEquipmentStatus.ScaleId != this.nudScaleNo.Value)
                        {
                            continue;
                        }
                        if (!this.manualEquipmentStatusHT.ContainsKey(manualEquipmentStatus.PdaManualOperationChanged))
                        {
                            //Something on the process controller has changed, so the value on the PDA is invalid
                            this.manualEquipmentStatusHT[manualEquipmentStatus.PdaManualOperationChanged] = manualEquipmentStatus;
                        }
                        else if (manualEquipmentStatus.Status != ((ManualEquipmentStatus)this.manualEquipmentStatusHT[manualEquipmentStatus.PdaManualOperationChanged]).Status)
                        {
                            //server still has an "invalid" value
                            this.manualEquipmentStatusHT[manualEquipmentStatus.PdaManualOperationChanged] = manualEquipmentStatus;
                        }
                        else if (manualEquipmentStatus.Status == ((ManualEquipmentStatus)this.manualEquipmentStatusHT[manualEquipmentStatus.PdaManualOperationChanged]).Status)
                        {
                            //server has confirmed the PDAs "choice"
                            changesToRemove.Add(manualEquipmentStatus.PdaManualOperationChanged);
                        }
                    }

                    // Removal is done after the loop because a Hashtable cannot be changed while
                    // its Values are being enumerated.
                    foreach (PdaManualOperationChanged pdaManualOperationChanged in changesToRemove)
                    {
                        this.currentlyChangingManualEquipmentStatusHT.Remove(pdaManualOperationChanged);
                    }
                }
            }

            // A stored entry is used only if it belongs to the scale on screen. Otherwise the list
            // falls back to index 0, the first entry added in PdaLanguageChanged.
            if (!this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.DigitalAgitatorSpeedOn) || ((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.DigitalAgitatorSpeedOn]).ScaleId != this.nudScaleNo.Value)
            {
                this.cbDigitalAgitatorSpeed.SelectedIndex = 0;//default to Stop
            }
            else
            {
                // Status is used directly as the list index. It must stay within the item count
                // built in PdaLanguageChanged, and the item order there must match the enum order.
                this.cbDigitalAgitatorSpeed.SelectedIndex = ((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.DigitalAgitatorSpeedOn]).Status;
            }

            // The feed pump list uses the same four speed items as the agitator, so a stored
            // status of 3 selects High.
            if (!this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.DigitalFeedpumpSpeedOn) || ((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.DigitalFeedpumpSpeedOn]).ScaleId != this.nudScaleNo.Value)
            {
                this.cbDigitalFeedpumpSpeed.SelectedIndex = 0;//default to Stop
            }
            else
            {
                this.cbDigitalFeedpumpSpeed.SelectedIndex = ((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.DigitalFeedpumpSpeedOn]).Status;
            }

            // A stored ShutOffValveOn status of 2 selects Up.
            if (!this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.ShutOffValveOn) || ((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.ShutOffValveOn]).ScaleId != this.nudScaleNo.Value)
            {
                this.cbShutOfValves.SelectedIndex = 0;//default to Stop
            }
            else
            {
                this.cbShutOfValves.SelectedIndex = ((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.ShutOffValveOn]).Status;
            }

            // A stored ThrottleValveOn status of 5 selects OneThree.
            if (!this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.ThrottleValveOn) || ((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.ThrottleValveOn]).ScaleId != this.nudScaleNo.Value)
            {
                this.cbThrottleValves.SelectedIndex = 0;//default to Zero
            }
            else
            {
                this.cbThrottleValves.SelectedIndex = ((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.ThrottleValveOn]).Status;
            }

            // The valve/sensor list on the pen tab is keyed by ThroughSensorActive. A stored
            // status of 3 selects PrimaryValve.
            if (!this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.ThroughSensorActive) || ((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.ThroughSensorActive]).ScaleId != this.nudScaleNo.Value)
            {
                this.cbValveSensorActive.SelectedIndex = 0;//default to No
            }
            else
            {
                this.cbValveSensorActive.SelectedIndex = ((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.ThroughSensorActive]).Status;
            }

            // A stored MillDirectionOn status of 2 selects Backward.
            if (!this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.MillDirectionOn) || ((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.MillDirectionOn]).ScaleId != this.nudScaleNo.Value)
            {
                this.cbMillDirection.SelectedIndex = 0;//default to None
            }
            else
            {
                this.cbMillDirection.SelectedIndex = ((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.MillDirectionOn]).Status;
            }


            // Check boxes test only whether the key exists; the entry's ScaleId is not compared
            // here. Convert.ToBoolean shows any non-zero status as checked and 0 as unchecked.
            if (this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.ByPassValveOpen))
            {
                // When this assignment changes the box, checkBox_CheckStateChanged converts it
                // back with Convert.ToInt32 and gets 1. For example, a stored status of 2 that
                // flips the box to checked is compared as 1 against 2 and is sent as 1.
                this.chbByPassValveOpen.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.ByPassValveOpen]).Status);
            }
            else
            {
                // Setting Checked to the value it already has raises no CheckStateChanged, so a
                // box that does not change triggers no comparison at all.
                this.chbByPassValveOpen.Checked = false;
            }

            if (this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.CentralFlowValveOpen))
            {
                this.chbCentralFlowValveOpen.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.CentralFlowValveOpen]).Status);
            }
            else
            {
                this.chbCentralFlowValveOpen.Checked = false;
            }

            if (this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.CentralRecirculationValveOpen))
            {
                this.chbCentralRecirculationValveOpen.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.CentralRecirculationValveOpen]).Status);
            }
            else
            {
                this.chbCentralRecirculationValveOpen.Checked = false;
            }

            if (this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.CoEquipmentInOperation))
            {
                this.chbCoEquipmentInOperation.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.CoEquipmentInOperation]).Status);
            }
            else
            {
                this.chbCoEquipmentInOperation.Checked = false;
            }

            if (this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.DecentralFlowValveOpen))
            {
                this.chbDecentralFlowValveOpen.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.DecentralFlowValveOpen]).Status);
            }
            else
            {
                this.chbDecentralFlowValveOpen.Checked = false;
            }

            if (this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.DecentralRecirculationValveOpen))
            {
                this.chbDecentralRecirculationValveOpen.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.DecentralRecirculationValveOpen]).Status);
            }
            else
            {
                this.chbDecentralRecirculationValveOpen.Checked = false;
            }

            if (this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.FeedPumpByPassOpen))
            {
                this.chbFeedPumpByPassOpen.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.FeedPumpByPassOpen]).Status);
            }
            else
            {
                this.chbFeedPumpByPassOpen.Checked = false;
            }

            if (this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.IntakeEquipmentInOperation))
            {
                this.chbIntakeEquipmentInOperation.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.IntakeEquipmentInOperation]).Status);
            }
            else
            {
                this.chbIntakeEquipmentInOperation.Checked = false;
            }

            if (this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.IntakeValveOverMixingTankOpen))
            {
                this.chbIntakeValveOverMixingTankOpen.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.IntakeValveOverMixingTankOpen]).Status);
            }
            else
            {
                this.chbIntakeValveOverMixingTankOpen.Checked = false;
            }

            // The pipe light box is stored under LighthousePipeOn, a key whose name differs from
            // the control's name.
            if (this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.LighthousePipeOn))
            {
                this.chbActiveLightOnPipe.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.LighthousePipeOn]).Status);
            }
            else
            {
                this.chbActiveLightOnPipe.Checked = false;
            }

            // chbMillIsRunning is stored under MillIsRunningOverTankOpen.
            if (this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.MillIsRunningOverTankOpen))
            {
                this.chbMillIsRunning.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.MillIsRunningOverTankOpen]).Status);
            }
            else
            {
                this.chbMillIsRunning.Checked = false;
            }

            if (this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.PreparationEquipmentInOperation))
            {
                this.chbPreparationEquipmentInOperation.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.PreparationEquipmentInOperation]).Status);
            }
            else
            {
                this.chbPreparationEquipmentInOperation.Checked = false;
            }

            // Forward and backward pump direction are two independent keys. If the table holds a
            // non-zero status for both, both boxes show checked.
            if (this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.PumpDirectionBackward))
            {
                this.chbPumpDirectionBackward.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.PumpDirectionBackward]).Status);
            }
            else
            {
                this.chbPumpDirectionBackward.Checked = false;
            }

            if (this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.PumpDirectionForward))
            {
                this.chbPumpDirectionForward.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.PumpDirectionForward]).Status);
            }
            else
            {
                this.chbPumpDirectionForward.Checked = false;
            }

            if (this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.RecirculationActiveValveOpen))
            {
                this.chbRecirculationActiveValveOpen.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.RecirculationActiveValveOpen]).Status);
            }
            else
            {
                this.chbRecirculationActiveValveOpen.Checked = false;
            }

            if (this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.RecirculationValveOverMixingTankOpen))
            {
                this.chbRecirculationValveOverMixingTankOpen.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.RecirculationValveOverMixingTankOpen]).Status);
            }
            else
            {
                this.chbRecirculationValveOverMixingTankOpen.Checked = false;
            }

            // The four relay boxes each read their own key. Nothing here keeps the normally open
            // and normally closed boxes of one relay opposite to each other.
            if (this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.RelayHardAlarmNormalyClosed))
            {
                this.chbRelayHardAlarmNormalyClosed.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.RelayHardAlarmNormalyClosed]).Status);
            }
            else
            {
                this.chbRelayHardAlarmNormalyClosed.Checked = false;
            }

            if (this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.RelayHardAlarmNormalyOpen))
            {
                this.chbRelayHardAlarmNormalyOpen.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.RelayHardAlarmNormalyOpen]).Status);
            }
            else
            {
                this.chbRelayHardAlarmNormalyOpen.Checked = false;
            }

            if (this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.RelaySoftAlarmNormalyClosed))
            {
                this.chbRelaySoftAlarmNormalyClosed.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.RelaySoftAlarmNormalyClosed]).Status);
            }
            else
            {
                this.chbRelaySoftAlarmNormalyClosed.Checked = false;
            }

            if (this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.RelaySoftAlarmNormalyOpen))
            {
                this.chbRelaySoftAlarmNormalyOpen.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.RelaySoftAlarmNormalyOpen]).Status);
            }
            else
            {
                this.chbRelaySoftAlarmNormalyOpen.Checked = false;
            }

            if (this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.StartPumpWhenValveOpens))
            {
                this.chbStartPumpWhenValveOpens.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.StartPumpWhenValveOpens]).Status);
            }
            else
            {
                this.chbStartPumpWhenValveOpens.Checked = false;
            }

            if (this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.ValveUnderMixingTank))
            {
                this.chbValveUnderMixingTank.Checked = Convert.ToBoolean(((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.ValveUnderMixingTank]).Status);
            }
            else
            {
                this.chbValveUnderMixingTank.Checked = false;
            }

            // These numbers are stored under the matching "...NoChanged" key. A status outside the
            // control's Minimum to Maximum range throws when assigned to Value.
            if (this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.ComponentNoChanged))
            {
                // Assigning Value raises nud_ValueChanged. Because the value equals the table
                // entry, nothing is sent.
                this.nudComponentNo.Value = ((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.ComponentNoChanged]).Status;
            }
            else
            {
                // Resetting to 1 when a scale has no component entry keeps the number from the
                // previously shown scale from staying on screen.
                this.nudComponentNo.Value = 1;
            }
            
            // nudPenNo has no Minimum set, so it uses the NumericUpDown default of 0, and a stored
            // pen number of 0 is accepted.
            if (this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.PenNoChanged))
            {
                this.nudPenNo.Value = ((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.PenNoChanged]).Status;
            }
            else
            {
                this.nudPenNo.Value = 1;
            }

            // The pipe number control accepts values from 1 to 999.
            if (this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.PipeNoChanged))
            {
                this.nudPipeNo.Value = ((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.PipeNoChanged]).Status;
            }
            else
            {
                this.nudPipeNo.Value = 1;
            }

            // Assigning Text raises no handler for these fields. Their values are sent only from
            // txtfield_LostFocus.
            if (this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.AnalogAgitatorSpeedChanged))
            {
                this.txtAnalogAgitatorSpeed.Text = ((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.AnalogAgitatorSpeedChanged]).Status.ToString();
            }
            else
            {
                this.txtAnalogAgitatorSpeed.Text = "0";
            }
            if (this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.AnalogFeedpumpSpeedChanged))
            {
                this.txtAnalogFeedpumpSpeed.Text = ((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.AnalogFeedpumpSpeedChanged]).Status.ToString();
            }
            else
            {
                this.txtAnalogFeedpumpSpeed.Text = "0";
            }
            // The feed quantity field is read-only and has no handlers, so it is display only, and
            // its value comes solely from the table.
            if (this.manualEquipmentStatusHT.ContainsKey(PdaManualOperationChanged.FeeddistributionQuantityKgChanged))
            {
                this.txtFeeddistributionQuantityKg.Text = ((ManualEquipmentStatus)this.manualEquipmentStatusHT[PdaManualOperationChanged.FeeddistributionQuantityKgChanged]).Status.ToString();
            }
            else
            {
                this.txtFeeddistributionQuantityKg.Text = "0";
            }
        }

        /// <summary>
        /// Maps the changed box to its operation and sends the new state when it differs from the
        /// table, restoring the box if the controller refuses. The handler also runs for state
        /// changes made by setData and by its own rollback.
        /// </summary>
        private void checkBox_CheckStateChanged(object sender, EventArgs e)
        {
            // Every state change counts as user activity, including those caused by setData.
            PdaController_BW.Instance.UserActionPerformed();

            System.Windows.Forms.CheckBox senderCB = (System.Windows.Forms.CheckBox)sender;
            // This initial value is what an unlisted check box would send. Every check box wired
            // to this handler is matched below.
            PdaManualOperationChanged pdaManualOperationChanged = PdaManualOperationChanged.ValveUnderMixingTank;
            // Convert.ToInt32 of a bool gives 1 for checked and 0 for unchecked, so val is never
            // negative here.
            int val = Convert.ToInt32(senderCB.Checked);
            
            // The chain compares object references. A new check box needs a branch here as well as
            // its event wiring.
            if (senderCB == this.chbActiveLightOnPipe)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.LighthousePipeOn;
            }
            else if (senderCB == this.chbByPassValveOpen)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.ByPassValveOpen;
            }
            else if (senderCB == this.chbCentralFlowValveOpen)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.CentralFlowValveOpen;
            }
            else if (senderCB == this.chbCentralRecirculationValveOpen)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.CentralRecirculationValveOpen;
            }
            else if (senderCB == this.chbCoEquipmentInOperation)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.CoEquipmentInOperation;
            }
            else if (senderCB == this.chbDecentralFlowValveOpen)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.DecentralFlowValveOpen;
            }
            else if (senderCB == this.chbDecentralRecirculationValveOpen)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.DecentralRecirculationValveOpen;
            }
            else if (senderCB == this.chbFeedPumpByPassOpen)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.FeedPumpByPassOpen;
            }
            else if (senderCB == this.chbIntakeEquipmentInOperation)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.IntakeEquipmentInOperation;
            }
            else if (senderCB == this.chbIntakeValveOverMixingTankOpen)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.IntakeValveOverMixingTankOpen;
            }
            else if (senderCB == this.chbMillIsRunning)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.MillIsRunningOverTankOpen;
            }
            else if (senderCB == this.chbPreparationEquipmentInOperation)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.PreparationEquipmentInOperation;
            }
            else if (senderCB == this.chbPumpDirectionBackward)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.PumpDirectionBackward;
            }
            else if (senderCB == this.chbPumpDirectionForward)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.PumpDirectionForward;
            }
            else if (senderCB == this.chbRecirculationActiveValveOpen)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.RecirculationActiveValveOpen;
            }
            else if (senderCB == this.chbRecirculationValveOverMixingTankOpen)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.RecirculationValveOverMixingTankOpen;
            }
            else if (senderCB == this.chbRelayHardAlarmNormalyClosed)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.RelayHardAlarmNormalyClosed;
            }
            else if (senderCB == this.chbRelayHardAlarmNormalyOpen)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.RelayHardAlarmNormalyOpen;
            }
            else if (senderCB == this.chbRelaySoftAlarmNormalyClosed)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.RelaySoftAlarmNormalyClosed;
            }
            else if (senderCB == this.chbRelaySoftAlarmNormalyOpen)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.RelaySoftAlarmNormalyOpen;
            }
            else if (senderCB == this.chbValveUnderMixingTank)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.ValveUnderMixingTank;
            }
            else if (senderCB == this.chbStartPumpWhenValveOpens)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.StartPumpWhenValveOpens;
            }


            bool send = false;
            // hashtableLock guards against the tables being swapped by the equipment list handler
            // while the comparison reads them.
            lock (this.hashtableLock)
            {                

                // An unchecked box with no table entry counts as the default, so nothing is sent.
                // A checked box is sent when there is no entry or the stored status differs.
                if (val == 0)
                {
                    if (this.manualEquipmentStatusHT.ContainsKey(pdaManualOperationChanged) && ((ManualEquipmentStatus)this.manualEquipmentStatusHT[pdaManualOperationChanged]).Status != val)
                    {
                        send = true;
                    }
                }
                else if(val > 0)
                {
                    if (!this.manualEquipmentStatusHT.ContainsKey(pdaManualOperationChanged) || ((ManualEquipmentStatus)this.manualEquipmentStatusHT[pdaManualOperationChanged]).Status != val)
                    {
                        send = true;
                    }
                }
            }
            if (send)
            {
                this.updatingEquipmentStatus = true;

                // The scale number is read from nudScaleNo at send time, so the change is tagged
                // with the scale on screen. setData later merges it only while that scale is
                // shown.
                ManualEquipmentStatus send_ManualEquipmentStatus = new ManualEquipmentStatus(val, pdaManualOperationChanged, (int)this.nudScaleNo.Value);

                // The change is recorded as pending before the call. A refresh that arrives during
                // the call then keeps the operator's value instead of the old one.
                lock (this.currentlyChangingManualEquipmentStatusHT.SyncRoot)
                {
                    this.currentlyChangingManualEquipmentStatusHT[send_ManualEquipmentStatus.PdaManualOperationChanged] = send_ManualEquipmentStatus;
                }

                // The call returns a Result before this handler continues, so the UI thread waits
                // for the controller's answer.
                Result result = PdaController_BW.Instance.ManualEquipmentStatusChange(send_ManualEquipmentStatus);

                if (result == Result.Success)
                {
                    this.updatingEquipmentStatus = false;
                    // On success the value is written to the table only. It stays pending until a
                    // later refresh reports the same status.
                    this.manualEquipmentStatusHT[send_ManualEquipmentStatus.PdaManualOperationChanged] = send_ManualEquipmentStatus;
                }
                else
                {
                    this.updatingEquipmentStatus = false;
                    lock (this.currentlyChangingManualEquipmentStatusHT.SyncRoot)
                    {
                        // With the pending entry dropped, the next refresh shows the controller's
                        // value for this key again instead of the refused one.
                        this.currentlyChangingManualEquipmentStatusHT.Remove(send_ManualEquipmentStatus.PdaManualOperationChanged);
                    }
                    // The box is set back to the state before the click. This raises this handler
                    // again with the restored value, which is compared against the table like any
                    // other change.
                    if (val == 0)
                    {
                        // val 0 means the click unchecked the box, so it is checked again. The
                        // re-raised handler compares 1 against the table and, when the table
                        // already holds 1, sends nothing.
                        senderCB.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        // A refused check is undone. If the table has no entry, the re-raised
                        // handler sees val 0 with no entry and sends nothing.
                        senderCB.CheckState = CheckState.Unchecked;
                    }
                    // The message is shown after the rollback, so the control already shows the
                    // restored state behind the message box.
                    this.manualOperationFailed(result);
                }
            }
        }

        /// <summary>
        /// Shows the on-screen input panel while a number field has focus. txtfield_LostFocus hides
        /// it again.
        /// </summary>
        private void txtfield_GotFocus(object sender, EventArgs e)
        {
            this.keyboard.Enabled = true;
        }

        /// <summary>
        /// Sends the typed speed when the field loses focus, including the focus move caused by
        /// Enter in txtfield_KeyPress. An empty field is treated as 0. The key filter keeps the
        /// text to digits, so Convert.ToInt32 gets a number.
        /// </summary>
        private void txtfield_LostFocus(object sender, EventArgs e)
        {
            // Only the two analog speed fields are wired to this handler.
            System.Windows.Forms.TextBox senderTxt = (System.Windows.Forms.TextBox)sender;
            int val = 0;
            if (senderTxt.Text.Trim().Length > 0)
            {
                val = Convert.ToInt32(senderTxt.Text.Trim());
                // Rewriting the text normalises it. For example, "007" becomes "7".
                senderTxt.Text = val.ToString();
            }
            else
            {
                // An empty field is written back as "0" before the comparison, so the screen shows
                // the value the check uses.
                senderTxt.Text = "0";
            }
            // Starting value for the mapping. Each of the two wired fields overrides it in the
            // branches below.
            PdaManualOperationChanged pdaManualOperationChanged = PdaManualOperationChanged.AnalogAgitatorSpeedChanged;

            if (senderTxt == this.txtAnalogAgitatorSpeed)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.AnalogAgitatorSpeedChanged;
            }
            else if (senderTxt == this.txtAnalogFeedpumpSpeed)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.AnalogFeedpumpSpeedChanged;
            }


            bool send = false;
            lock (this.hashtableLock)
            {                

                // For speeds, 0 is the default. It is sent only when the table holds another
                // speed; for example, clearing a field whose stored speed is 40 sends 0.
                if (val == 0)
                {
                    if (this.manualEquipmentStatusHT.ContainsKey(pdaManualOperationChanged) && ((ManualEquipmentStatus)this.manualEquipmentStatusHT[pdaManualOperationChanged]).Status != val)
                    {
                        send = true;
                    }
                }
                else if(val > 0)
                {
                    // A positive speed is sent when the key is missing or holds another value.
                    // Typing 40 over a stored 40 sends nothing.
                    if (!this.manualEquipmentStatusHT.ContainsKey(pdaManualOperationChanged) || (this.manualEquipmentStatusHT.ContainsKey(pdaManualOperationChanged) && ((ManualEquipmentStatus)this.manualEquipmentStatusHT[pdaManualOperationChanged]).Status != val))
                    {
                        send = true;
                    }
                }
            }
            if (send)
            {
                this.updatingEquipmentStatus = true;

                ManualEquipmentStatus send_ManualEquipmentStatus = new ManualEquipmentStatus(val, pdaManualOperationChanged, (int)this.nudScaleNo.Value);

                lock (this.currentlyChangingManualEquipmentStatusHT.SyncRoot)
                {
                    this.currentlyChangingManualEquipmentStatusHT[send_ManualEquipmentStatus.PdaManualOperationChanged] = send_ManualEquipmentStatus;
                }

                Result result = PdaController_BW.Instance.ManualEquipmentStatusChange(send_ManualEquipmentStatus);

                if (result == Result.Success)
                {
                    this.updatingEquipmentStatus = false;
                    this.manualEquipmentStatusHT[send_ManualEquipmentStatus.PdaManualOperationChanged] = send_ManualEquipmentStatus;
                    // The text is rewritten from the sent status, which equals val here.
                    senderTxt.Text = send_ManualEquipmentStatus.Status.ToString();
                }
                else
                {
                    this.updatingEquipmentStatus = false;
                    lock (this.currentlyChangingManualEquipmentStatusHT.SyncRoot)
                    {
                        this.currentlyChangingManualEquipmentStatusHT.Remove(send_ManualEquipmentStatus.PdaManualOperationChanged);
                    }

                    // A refused value is replaced by the controller's last reported value, or 0 if
                    // the controller reported none.
                    if (!this.manualEquipmentStatusOnServer.ContainsKey(pdaManualOperationChanged))
{
                        // "0" matches what setData shows when no entry exists.
                        senderTxt.Text = "0";
                    }
                    else
                    {
                        // Restoring from manualEquipmentStatusOnServer rather than
                        // manualEquipmentStatusHT also skips any earlier accepted but unconfirmed
                        // value for this key. Setting Text raises no handler, so the restored
                        // value is not sent again.
                        senderTxt.Text = ((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[pdaManualOperationChanged]).Status.ToString();
                    }
                    this.manualOperationFailed(result);
                }
            }

            // The input panel is hidden at the end in every case, whether the value was sent or
            // not.
            this.keyboard.Enabled = false;
        }

        /// <summary>
        /// Shared by all list controls. The selected index is sent as the status, so it relies on
        /// the item order set up in PdaLanguageChanged.
        /// </summary>
        private void combobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also raised by setData and by the rollback assignments below, so those count as user
            // activity too.
            PdaController_BW.Instance.UserActionPerformed();
            System.Windows.Forms.ComboBox senderCB = (System.Windows.Forms.ComboBox)sender;
            // SelectedIndex is -1 when nothing is selected. Neither branch below handles a
            // negative value, so nothing is sent.
            int val = (int)senderCB.SelectedIndex;
            // Starting value for the mapping; the branches below override it.
            PdaManualOperationChanged pdaManualOperationChanged = PdaManualOperationChanged.DigitalAgitatorSpeedOn;
 

            // Mapping is by reference. Each of the six combo boxes wired to this handler has a
            // branch.
            if (senderCB == this.cbThrottleValves)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.ThrottleValveOn;
            }
            else if (senderCB == this.cbShutOfValves)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.ShutOffValveOn;
            }
            else if (senderCB == this.cbDigitalAgitatorSpeed)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.DigitalAgitatorSpeedOn;
            }
            else if (senderCB == this.cbMillDirection)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.MillDirectionOn;
            }
            else if (senderCB == this.cbDigitalFeedpumpSpeed)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.DigitalFeedpumpSpeedOn;
            }
            else if (senderCB == this.cbValveSensorActive)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.ThroughSensorActive;
            }


            bool send = false;
            lock (this.hashtableLock)
            {                

                // Index 0 (Stop, Zero, None or No) is the default and is sent only when a
                // different status is stored. For example, picking Stop while the table holds
                // Middle (2) sends 0.
                if (val == 0)
                {
                    if (this.manualEquipmentStatusHT.ContainsKey(pdaManualOperationChanged) && ((ManualEquipmentStatus)this.manualEquipmentStatusHT[pdaManualOperationChanged]).Status != val)
                    {
                        send = true;
                    }
                }
                else if(val > 0)
                {
                    // A positive index is sent when the key is missing or differs. Picking High
                    // (3) with no stored entry sends 3.
                    if (!this.manualEquipmentStatusHT.ContainsKey(pdaManualOperationChanged) || (this.manualEquipmentStatusHT.ContainsKey(pdaManualOperationChanged) && ((ManualEquipmentStatus)this.manualEquipmentStatusHT[pdaManualOperationChanged]).Status != val))
                    {
                        send = true;
                    }
                }
            }
            if (send)
            {
                this.updatingEquipmentStatus = true;

                // The status is the list position, not the translated text, so the same value goes
                // out in every language.
                ManualEquipmentStatus send_ManualEquipmentStatus = new ManualEquipmentStatus(val, pdaManualOperationChanged, (int)this.nudScaleNo.Value);

                lock (this.currentlyChangingManualEquipmentStatusHT.SyncRoot)
                {
                    this.currentlyChangingManualEquipmentStatusHT[send_ManualEquipmentStatus.PdaManualOperationChanged] = send_ManualEquipmentStatus;
                }

                Result result = PdaController_BW.Instance.ManualEquipmentStatusChange(send_ManualEquipmentStatus);

                if (result == Result.Success)
                {
                    this.updatingEquipmentStatus = false;
                    // The table now holds the sent index. Until a refresh reports the same status,
                    // setData keeps putting the pending value back.
                    this.manualEquipmentStatusHT[send_ManualEquipmentStatus.PdaManualOperationChanged] = send_ManualEquipmentStatus;
                }
                else
                {
                    this.updatingEquipmentStatus = false;
                    lock (this.currentlyChangingManualEquipmentStatusHT.SyncRoot)
                    {
                        this.currentlyChangingManualEquipmentStatusHT.Remove(send_ManualEquipmentStatus.PdaManualOperationChanged);
                    }

                    if (!this.manualEquipmentStatusOnServer.ContainsKey(pdaManualOperationChanged))
                    {
                        // Index 0 is the first item of each list: Stop, Zero, None or No.
                        senderCB.SelectedIndex = 0;
                    }
                    else
                    {
                        // Setting the index raises this handler again with the restored value.
                        senderCB.SelectedIndex = ((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[pdaManualOperationChanged]).Status;
                    }
                    this.manualOperationFailed(result);
                }
            }
        }

        /// <summary>
        /// Handles the scale, component, pipe and pen numbers. 1 is the default, so a value of 1 or
        /// below with no table entry is not sent.
        /// </summary>
        private void nud_ValueChanged(object sender, EventArgs e)
        {
            // Also raised whenever setData assigns a Value that differs from the current one.
            PdaController_BW.Instance.UserActionPerformed();
            System.Windows.Forms.NumericUpDown senderNud = (System.Windows.Forms.NumericUpDown)sender;
            PdaManualOperationChanged pdaManualOperationChanged = PdaManualOperationChanged.ScaleNoChanged;
            int val = (int)senderNud.Value;

            // The watcher's ScaleId is updated and the form refilled first. The comparison below
            // then runs against the new scale's table, and ScaleNoChanged is looked up there.
            if (senderNud == this.nudScaleNo)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.ScaleNoChanged;
                ServiceWatcher_BC.Instance.ScaleId = (int)senderNud.Value;
                // setData assigns the component, pen and pipe numbers, which can re-enter this
                // handler for each of them before the comparison below runs for the scale.
                this.setData();
            }
            else if (senderNud == this.nudComponentNo)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.ComponentNoChanged;
            }
            else if (senderNud == this.nudPipeNo)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.PipeNoChanged;
            }
            else if (senderNud == this.nudPenNo)
            {
                pdaManualOperationChanged = PdaManualOperationChanged.PenNoChanged;
            }


            bool send = false;
            lock (this.hashtableLock)
            {                

                // For these numbers, 1 is the default, and anything at or below it is treated as
                // the default. For example, nudPenNo at 0 with no PenNoChanged entry sends
                // nothing, but with a stored entry of 4 it sends 0.
                if (val <= 1)
                {
                    if (this.manualEquipmentStatusHT.ContainsKey(pdaManualOperationChanged) && ((ManualEquipmentStatus)this.manualEquipmentStatusHT[pdaManualOperationChanged]).Status != val)
                    {
                        send = true;
                    }
                }
                else if(val > 1)
                {
                    // Above 1, a value is sent when the key is missing or differs. For example,
                    // selecting scale 3 when scale three's table has no ScaleNoChanged entry sends
                    // 3.
                    if (!this.manualEquipmentStatusHT.ContainsKey(pdaManualOperationChanged) || (this.manualEquipmentStatusHT.ContainsKey(pdaManualOperationChanged) && ((ManualEquipmentStatus)this.manualEquipmentStatusHT[pdaManualOperationChanged]).Status != val))
                    {
                        send = true;
                    }
                }
            }
            if (send)
            {
                this.updatingEquipmentStatus = true;

                // For a scale change, the new scale number is both the status and the ScaleId.
                ManualEquipmentStatus send_ManualEquipmentStatus = new ManualEquipmentStatus(val, pdaManualOperationChanged, (int)this.nudScaleNo.Value);

                lock (this.currentlyChangingManualEquipmentStatusHT.SyncRoot)
                {
                    this.currentlyChangingManualEquipmentStatusHT[send_ManualEquipmentStatus.PdaManualOperationChanged] = send_ManualEquipmentStatus;
                }

                Result result = PdaController_BW.Instance.ManualEquipmentStatusChange(send_ManualEquipmentStatus);

                if (result == Result.Success)
                {
                    this.updatingEquipmentStatus = false;
                    this.manualEquipmentStatusHT[send_ManualEquipmentStatus.PdaManualOperationChanged] = send_ManualEquipmentStatus;
                    // Writing back the confirmed value equals the current value, so no further
                    // ValueChanged is expected.
                    senderNud.Value = send_ManualEquipmentStatus.Status;
                }
                else
                {
                    this.updatingEquipmentStatus = false;
                    lock (this.currentlyChangingManualEquipmentStatusHT.SyncRoot)
                    {
                        this.currentlyChangingManualEquipmentStatusHT.Remove(send_ManualEquipmentStatus.PdaManualOperationChanged);
                    }
                    if (!this.manualEquipmentStatusOnServer.ContainsKey(pdaManualOperationChanged))
                    {
                        // 1 is the fallback when the controller reported no number, matching the
                        // default used in setData.
                        senderNud.Value = 1;
                    }
                    else
                    {
                        // Assigning the restored value raises this handler again. For nudScaleNo,
                        // that re-runs setData for the restored scale.
                        senderNud.Value = ((ManualEquipmentStatus)this.manualEquipmentStatusOnServer[pdaManualOperationChanged]).Status;
                    }
                    this.manualOperationFailed(result);
                }
            }
        }

        /// <summary>
        /// Filters typing in the analog fields. Enter moves focus to the form, which sends the
        /// value through txtfield_LostFocus. Backspace passes through. Only digits that keep the
        /// number within 0 to 100 are accepted.
        /// </summary>
        private void txtfield_KeyPress(object sender, KeyPressEventArgs e)
        {
            PdaController_BW.Instance.UserActionPerformed();
            System.Windows.Forms.TextBox senderTxt = (System.Windows.Forms.TextBox)sender;
            // '\r' is the Enter key.
            if (e.KeyChar == '\r')
            {
                this.Focus();
                // Marking the key handled keeps the Enter character out of the text box.
                e.Handled = true;
                return;
            }
            else if (e.KeyChar == 0x08)
            {
                // 0x08 is Backspace. Leaving Handled false lets the box delete normally; the
                // shortened text is converted only when the field loses focus.
                e.Handled = false;
                return;
            }

            // Every key other than Enter, Backspace and the ten digits is swallowed by the default
            // branch.
            switch (e.KeyChar)
            {
                case '0':
                case '1':
                case '2':
                case '3':
                case '4':
                case '5':
                case '6':
                case '7':
                case '8':
                case '9':
                    // The new digit is tested as if appended at the end of the current text. For
                    // example, "10" followed by "1" gives 101 and is rejected. "1" followed by "0"
                    // gives 10 and is accepted.
                    string valS = senderTxt.Text.Trim() + e.KeyChar;
                    // valS is the trimmed text with the new digit appended. MaxLength 3 on the box
                    // additionally stops a fourth typed character.
                    int val = Convert.ToInt32(valS);
                    if (val <= 100 && val >= 0)
                    {
                        // A 0 that would keep the total at zero is accepted only into an empty
                        // field, so "0" cannot become "00".
                        if (val == 0 && senderTxt.Text.Trim().Length > 0)
                        {
                            e.Handled = true;
                            return;
                        }
                        e.Handled = false;
                        return;
                    }
                    else
                    {
                        // A value above 100 is swallowed; for example, "25" followed by "0" gives
                        // 250. The break leaves the switch with Handled true.
                        e.Handled = true;
                        break;
                    }
                default:
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// Shows a translated message for the three refusals the controller names. Every other
        /// result gets the generic OperationFailed text.
        /// </summary>
        private void manualOperationFailed(Result manualOperationResult)
        {
            // Each named refusal returns after its own message, so the generic one is shown only
            // for other results.
            if (manualOperationResult == Result.ActualScaleModeProhibitsManualOperationLiquidFeeding)
            {
                // Message and caption are both translated from the ClientLanguageEnum group, and
                // the caption is OperationFailed in every case.
                MessageBox.Show(this.translateEnumEntry("ClientLanguageEnum", Result.ActualScaleModeProhibitsManualOperationLiquidFeeding.ToString()), this.translateEnumEntry("ClientLanguageEnum", "OperationFailed"));
                return;
            }
            else if (manualOperationResult == Result.ActualPenModeProhibitsManualOperationLiquidFeeding)
            {
                MessageBox.Show(this.translateEnumEntry("ClientLanguageEnum", Result.ActualPenModeProhibitsManualOperationLiquidFeeding.ToString()), this.translateEnumEntry("ClientLanguageEnum", "OperationFailed"));
                return;
            }
            else if (manualOperationResult == Result.NoPartialLoadIsPlanned)
            {
                MessageBox.Show(this.translateEnumEntry("ClientLanguageEnum", Result.NoPartialLoadIsPlanned.ToString()), this.translateEnumEntry("ClientLanguageEnum", "OperationFailed"));
                return;
            }

            MessageBox.Show(this.translateEnumEntry("ClientLanguageEnum", "OperationFailed"), this.translateEnumEntry("ClientLanguageEnum", "OperationFailed"));
        }

        #region event handling


        /// <summary>
        /// This can be raised from a non-UI thread. The tables are rebuilt here, and setData is
        /// marshalled to the UI thread through Invoke.
        /// </summary>
        private void Instance_ManualOperationEquipmentListChangedEventHandler(object sender, ManualOperationEquipmentListChangedEventArgs e)
        {
            // The change handlers take this lock for their comparisons, so they wait while the
            // five tables are replaced and filled.
            lock (this.hashtableLock)
            {
                // New tables replace the old ones, so entries the controller no longer reports
                // disappear. Pending changes survive in currentlyChangingManualEquipmentStatusHT
                // and are merged back in setData.
                this.scaleOneManualEquipmentStatusHT = new Hashtable();
                this.scaleTwoManualEquipmentStatusHT = new Hashtable();
                this.scaleThreeManualEquipmentStatusHT = new Hashtable();
                this.scaleFourManualEquipmentStatusHT = new Hashtable();
                this.scaleFiveManualEquipmentStatusHT = new Hashtable();

                // If the list holds the same operation twice for one scale, the later entry
                // overwrites the earlier one.
                foreach (ManualEquipmentStatus manualEquipmentStatus in e.ManualOperationEquipementAL)
                {
                    // Entries with a ScaleId outside 1 to 5 are dropped.
                    switch (manualEquipmentStatus.ScaleId)
                    {
                        case 1:
                            this.scaleOneManualEquipmentStatusHT[manualEquipmentStatus.PdaManualOperationChanged] = manualEquipmentStatus;
                            break;
                        case 2:
                            this.scaleTwoManualEquipmentStatusHT[manualEquipmentStatus.PdaManualOperationChanged] = manualEquipmentStatus;
                            break;
                        case 3:
                            this.scaleThreeManualEquipmentStatusHT[manualEquipmentStatus.PdaManualOperationChanged] = manualEquipmentStatus;
                            break;
                        case 4:
                            this.scaleFourManualEquipmentStatusHT[manualEquipmentStatus.PdaManualOperationChanged] = manualEquipmentStatus;
                            break;
                        case 5:
                            this.scaleFiveManualEquipmentStatusHT[manualEquipmentStatus.PdaManualOperationChanged] = manualEquipmentStatus;
                            break;
                    }
                }
            }
            // Invoke blocks until setData has run on the UI thread. It needs the window handle to
            // exist, which InitializeComponent in the constructor has already provided.
            this.Invoke(new invokeSetData(this.setData));
        }

        /// <summary>
        /// A network status change restarts the keep-alive only in semi-automatic mode, and only
        /// when no thread is running.
        /// </summary>
        private void Instance_ActualNetworkStatusEventHandler(object sender, ActualNetworkStatusChangedEventArgs eventArgs)
        {
            // The icon is updated on every status change, before the thread check.
            this.setNetworkStatusIcon(eventArgs.NewNetworkStatus);
            //control threads
            if (ServiceWatcher_BC.Instance.OperationMode == OperationMode.Manual && this.keepAliveThread == null)
            {
                // Uses the same start sequence as ShowForm: marked as background, registered with
                // ThreadStarted, then started.
                this.keepAliveThread = new Thread(new ThreadStart(this.sendKeepAliveToProcessController));
                this.keepAliveThread.IsBackground = true;
                PdaController_BW.Instance.ThreadStarted(this.keepAliveThread);
                this.keepAliveThread.Start();
            }
        }

        /// <summary>
        /// A hard alarm also starts the keep-alive thread if none is running. That thread ends at
        /// once unless the mode is semi-automatic.
        /// </summary>
        private void Instance_AlarmChangedEventHandler(object sender, EventArgs e)
        {
            // The alarm is read from the watcher, not from the event arguments. This is why the
            // constructor can call this handler with null for both.
            Alarm alarm = ServiceWatcher_BC.Instance.Alarm;
            if (alarm == null)
            {
                // No alarm object means no alarm, so the icon is cleared.
                this.setAlarmStatusIcon(AlarmStatus.None);
            }
            else
            {
                if (alarm.AlarmType == AlarmType.SoftAlarm)
                {
                    // A soft alarm changes only the icon.
                    this.setAlarmStatusIcon(AlarmStatus.SoftAlarm);
                }
                else if (alarm.AlarmType == AlarmType.HardAlarm)
                {
                    this.setAlarmStatusIcon(AlarmStatus.HardAlarm);
                    //control threads
                    if (this.keepAliveThread == null)
                    {
                        // Uses the same start sequence as ShowForm and the network handler.
                        this.keepAliveThread = new Thread(new ThreadStart(this.sendKeepAliveToProcessController));
                        this.keepAliveThread.IsBackground = true;
                        PdaController_BW.Instance.ThreadStarted(this.keepAliveThread);
                        this.keepAliveThread.Start();
                    }
                }
            }
        }

        /// <summary>
        /// Sends a keep-alive about every second while the mode stays semi-automatic. A failed send
        /// waits one extra second, so after an error the gap is about two seconds.
        /// </summary>
        private void sendKeepAliveToProcessController()
        {
            // The mode is re-read on every pass, so leaving OperationMode.Manual ends the loop
            // within about a second.
            while (ServiceWatcher_BC.Instance.OperationMode == OperationMode.Manual)
            {
                try
                {
                    // Because the sleep comes before the send, the first keep-alive goes out about
                    // one second after the thread starts.
                    Thread.Sleep(1000);

                    PdaController_BW.Instance.ManualOperationKeepAlive();
                }
                catch (ThreadAbortException)
                {
                    // An abort leaves the loop instead of being handled like a failed send.
                    break;
                }
                catch (Exception)
                {
                    // Any other exception from the send is swallowed, and the extra sleep spaces
                    // out the next attempt.
                    Thread.Sleep(1000);
                }
            }

            // Deregistering and clearing the field lets ShowForm or the event handlers start a new
            // thread later.
            PdaController_BW.Instance.ThreadDone(this.keepAliveThread);
            // Clearing the field is the signal the null checks in ShowForm and the two event
            // handlers look for before starting a new thread.
            this.keepAliveThread = null;
        }

        #endregion event handling

        /// <summary>
        /// Switching tabs counts as user activity and sends nothing.
        /// </summary>
        private void TabControlLiquidfeeding_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            //log user action
            PdaController_BW.Instance.UserActionPerformed();
        }
    }
}
