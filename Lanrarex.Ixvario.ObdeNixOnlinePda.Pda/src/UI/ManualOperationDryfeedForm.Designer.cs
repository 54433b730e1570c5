using System;
using System.Drawing;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI
{
    public partial class ManualOperationDryfeedForm : SuperForm
    {
        /// <summary>
        /// Builds the six manual-operation tabs; sensor checkboxes with AutoCheck false only
        /// reflect state set in code.
        /// </summary>
        private void InitializeComponent()
        {
            this.tpComponent = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chbIntake = new System.Windows.Forms.CheckBox();
            this.chbPreperation = new System.Windows.Forms.CheckBox();
            this.chbCofunctioningEquipment = new System.Windows.Forms.CheckBox();
            this.nudComponentId = new System.Windows.Forms.NumericUpDown();
            this.lblComponentId = new System.Windows.Forms.Label();
            this.tpScale = new System.Windows.Forms.TabPage();
            this.panelScale = new System.Windows.Forms.Panel();
            this.chbBufferContainerTwoEmpty = new System.Windows.Forms.CheckBox();
            this.chbBufferContainerOneEmpty = new System.Windows.Forms.CheckBox();
            this.chbTwoWayDistributorPositionTwo = new System.Windows.Forms.CheckBox();
            this.chbTwoWayDistributorPositionOne = new System.Windows.Forms.CheckBox();
            this.chbOpenMixerOutlet = new System.Windows.Forms.CheckBox();
            this.lblTwoWayDistributor = new System.Windows.Forms.Label();
            this.cbTwoWayDistributor = new System.Windows.Forms.ComboBox();
            this.cbDigitalMixerSpeed = new System.Windows.Forms.ComboBox();
            this.lblDigitalMixerSpeed = new System.Windows.Forms.Label();
            this.tpValveOutlet = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chbOutletIsClosed = new System.Windows.Forms.CheckBox();
            this.chbOutletIsOpen = new System.Windows.Forms.CheckBox();
            this.chbOpenOutlet = new System.Windows.Forms.CheckBox();
            this.nudOutletId = new System.Windows.Forms.NumericUpDown();
            this.lblOutletId = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtTroughSensorStatus = new System.Windows.Forms.TextBox();
            this.nudPenId = new System.Windows.Forms.NumericUpDown();
            this.cbValveState = new System.Windows.Forms.ComboBox();
            this.lblTroughSensorStatus = new System.Windows.Forms.Label();
            this.lblValveState = new System.Windows.Forms.Label();
            this.lblPenId = new System.Windows.Forms.Label();
            this.tpSection = new System.Windows.Forms.TabPage();
            this.panelSectionsilo = new System.Windows.Forms.Panel();
            this.chbStartSectionsiloFeedhopper = new System.Windows.Forms.CheckBox();
            this.nudSectionsiloId = new System.Windows.Forms.NumericUpDown();
            this.lblSectionsiloId = new System.Windows.Forms.Label();
            this.panelSection = new System.Windows.Forms.Panel();
            this.cbSectionDirection = new System.Windows.Forms.ComboBox();
            this.nudSectionId = new System.Windows.Forms.NumericUpDown();
            this.chbSectionBackwardFullSensorActive = new System.Windows.Forms.CheckBox();
            this.chbSectionForwardFullSensorActive = new System.Windows.Forms.CheckBox();
            this.lblDirection = new System.Windows.Forms.Label();
            this.lblSectionId = new System.Windows.Forms.Label();
            this.tpMixsilo = new System.Windows.Forms.TabPage();
            this.panelReturnOutlet = new System.Windows.Forms.Panel();
            this.chbReturnOutletIsClosed = new System.Windows.Forms.CheckBox();
            this.chbReturnOutletIsOpen = new System.Windows.Forms.CheckBox();
            this.chbOpenReturnOutlet = new System.Windows.Forms.CheckBox();
            this.nudMixsiloDeliveryPlantId = new System.Windows.Forms.NumericUpDown();
            this.nudMixsiloId = new System.Windows.Forms.NumericUpDown();
            this.lblMixsiloId = new System.Windows.Forms.Label();
            this.lblDeliveryplantId2 = new System.Windows.Forms.Label();
            this.panelFeedhopper = new System.Windows.Forms.Panel();
            this.txtAnalogFeedhopperSpeed = new System.Windows.Forms.TextBox();
            this.cbPrimarySecondary = new System.Windows.Forms.ComboBox();
            this.nudFeedhopperDeliveryPlantId = new System.Windows.Forms.NumericUpDown();
            this.nudFeedhopperId = new System.Windows.Forms.NumericUpDown();
            this.lblFeedhopperId = new System.Windows.Forms.Label();
            this.chbStartFeedhopper = new System.Windows.Forms.CheckBox();
            this.lblDeliveryplantId = new System.Windows.Forms.Label();
            this.lblAnalogSpeed = new System.Windows.Forms.Label();
            this.lblPrimarySecondary = new System.Windows.Forms.Label();
            this.tbDeliveryPlants = new System.Windows.Forms.TabPage();
            this.tcDeliveryPlants = new System.Windows.Forms.TabControl();
            this.tpDeliveryPlant1 = new System.Windows.Forms.TabPage();
            this.panelDP1Labels = new System.Windows.Forms.Panel();
            this.lblPD1LevelId = new System.Windows.Forms.Label();
            this.lblDP1Powerline = new System.Windows.Forms.Label();
            this.lblDP1LevelOutlet = new System.Windows.Forms.Label();
            this.lblDP1ReturnOutlet = new System.Windows.Forms.Label();
            this.panelDP1L9 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.chbPowerLineDP1L9 = new System.Windows.Forms.CheckBox();
            this.chbLevelOutletDP1L9 = new System.Windows.Forms.CheckBox();
            this.chbReturnOutletDP1L9 = new System.Windows.Forms.CheckBox();
            this.panelDP1L7 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.chbPowerLineDP1L7 = new System.Windows.Forms.CheckBox();
            this.chbLevelOutletDP1L7 = new System.Windows.Forms.CheckBox();
            this.chbReturnOutletDP1L7 = new System.Windows.Forms.CheckBox();
            this.panelDP1L5 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.chbPowerLineDP1L5 = new System.Windows.Forms.CheckBox();
            this.chbLevelOutletDP1L5 = new System.Windows.Forms.CheckBox();
            this.chbReturnOutletDP1L5 = new System.Windows.Forms.CheckBox();
            this.panelDP1L3 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.chbPowerLineDP1L3 = new System.Windows.Forms.CheckBox();
            this.chbLevelOutletDP1L3 = new System.Windows.Forms.CheckBox();
            this.chbReturnOutletDP1L3 = new System.Windows.Forms.CheckBox();
            this.panelDP1L1 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.chbPowerLineDP1L1 = new System.Windows.Forms.CheckBox();
            this.chbLevelOutletDP1L1 = new System.Windows.Forms.CheckBox();
            this.chbReturnOutletDP1L1 = new System.Windows.Forms.CheckBox();
            this.panelDP1L10 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.chbPowerLineDP1L10 = new System.Windows.Forms.CheckBox();
            this.chbLevelOutletDP1L10 = new System.Windows.Forms.CheckBox();
            this.chbReturnOutletDP1L10 = new System.Windows.Forms.CheckBox();
            this.panelDP1L8 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.chbPowerLineDP1L8 = new System.Windows.Forms.CheckBox();
            this.chbLevelOutletDP1L8 = new System.Windows.Forms.CheckBox();
            this.chbReturnOutletDP1L8 = new System.Windows.Forms.CheckBox();
            this.panelDP1L6 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.chbPowerLineDP1L6 = new System.Windows.Forms.CheckBox();
            this.chbLevelOutletDP1L6 = new System.Windows.Forms.CheckBox();
            this.chbReturnOutletDP1L6 = new System.Windows.Forms.CheckBox();
            this.panelDP1L4 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.chbPowerLineDP1L4 = new System.Windows.Forms.CheckBox();
            this.chbLevelOutletDP1L4 = new System.Windows.Forms.CheckBox();
            this.chbReturnOutletDP1L4 = new System.Windows.Forms.CheckBox();
            this.panelDP1L2 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.chbPowerLineDP1L2 = new System.Windows.Forms.CheckBox();
            this.chbLevelOutletDP1L2 = new System.Windows.Forms.CheckBox();
            this.chbReturnOutletDP1L2 = new System.Windows.Forms.CheckBox();
            this.tpDeliveryPlant2 = new System.Windows.Forms.TabPage();
            this.panelDP2Labels = new System.Windows.Forms.Panel();
            this.lblDP2LevelId = new System.Windows.Forms.Label();
            this.lblDP2Powerline = new System.Windows.Forms.Label();
            this.lblDP2LevelOutlet = new System.Windows.Forms.Label();
            this.lblDP2ReturnOutlet = new System.Windows.Forms.Label();
            this.panelDP2L9 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.chbPowerLineDP2L9 = new System.Windows.Forms.CheckBox();
            this.chbLevelOutletDP2L9 = new System.Windows.Forms.CheckBox();
            this.chbReturnOutletDP2L9 = new System.Windows.Forms.CheckBox();
            this.panelDP2L7 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.chbPowerLineDP2L7 = new System.Windows.Forms.CheckBox();
            this.chbLevelOutletDP2L7 = new System.Windows.Forms.CheckBox();
            this.chbReturnOutletDP2L7 = new System.Windows.Forms.CheckBox();
            this.panelDP2L5 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.chbPowerLineDP2L5 = new System.Windows.Forms.CheckBox();
            this.chbLevelOutletDP2L5 = new System.Windows.Forms.CheckBox();
            this.chbReturnOutletDP2L5 = new System.Windows.Forms.CheckBox();
            this.panelDP2L3 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.chbPowerLineDP2L3 = new System.Windows.Forms.CheckBox();
            this.chbLevelOutletDP2L3 = new System.Windows.Forms.CheckBox();
            this.chbReturnOutletDP2L3 = new System.Windows.Forms.CheckBox();
            this.panelDP2L1 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.chbPowerLineDP2L1 = new System.Windows.Forms.CheckBox();
            this.chbLevelOutletDP2L1 = new System.Windows.Forms.CheckBox();
            this.chbReturnOutletDP2L1 = new System.Windows.Forms.CheckBox();
            this.panelDP2L10 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.chbPowerLineDP2L10 = new System.Windows.Forms.CheckBox();
            this.chbLevelOutletDP2L10 = new System.Windows.Forms.CheckBox();
            this.chbReturnOutletDP2L10 = new System.Windows.Forms.CheckBox();
            this.panelDP2L8 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.chbPowerLineDP2L8 = new System.Windows.Forms.CheckBox();
            this.chbLevelOutletDP2L8 = new System.Windows.Forms.CheckBox();
            this.chbReturnOutletDP2L8 = new System.Windows.Forms.CheckBox();
            this.panelDP2L6 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.chbPowerLineDP2L6 = new System.Windows.Forms.CheckBox();
            this.chbLevelOutletDP2L6 = new System.Windows.Forms.CheckBox();
            this.chbReturnOutletDP2L6 = new System.Windows.Forms.CheckBox();
            this.panelDP2L4 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.chbPowerLineDP2L4 = new System.Windows.Forms.CheckBox();
            this.chbLevelOutletDP2L4 = new System.Windows.Forms.CheckBox();
            this.chbReturnOutletDP2L4 = new System.Windows.Forms.CheckBox();
            this.panelDP2L2 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.chbPowerLineDP2L2 = new System.Windows.Forms.CheckBox();
            this.chbLevelOutletDP2L2 = new System.Windows.Forms.CheckBox();
            this.chbReturnOutletDP2L2 = new System.Windows.Forms.CheckBox();
            this.TabControlDryfeed = new System.Windows.Forms.TabControl();
            this.keyboard = new Microsoft.WindowsCE.Forms.InputPanel();
            this.tpComponent.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tpScale.SuspendLayout();
            this.panelScale.SuspendLayout();
            this.tpValveOutlet.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tpSection.SuspendLayout();
            this.panelSectionsilo.SuspendLayout();
            this.panelSection.SuspendLayout();
            this.tpMixsilo.SuspendLayout();
            this.panelReturnOutlet.SuspendLayout();
            this.panelFeedhopper.SuspendLayout();
            this.tbDeliveryPlants.SuspendLayout();
            this.tcDeliveryPlants.SuspendLayout();
            this.tpDeliveryPlant1.SuspendLayout();
            this.panelDP1Labels.SuspendLayout();
            this.panelDP1L9.SuspendLayout();
            this.panelDP1L7.SuspendLayout();
            this.panelDP1L5.SuspendLayout();
            this.panelDP1L3.SuspendLayout();
            this.panelDP1L1.SuspendLayout();
            this.panelDP1L10.SuspendLayout();
            this.panelDP1L8.SuspendLayout();
            this.panelDP1L6.SuspendLayout();
            this.panelDP1L4.SuspendLayout();
            this.panelDP1L2.SuspendLayout();
            this.tpDeliveryPlant2.SuspendLayout();
            this.panelDP2Labels.SuspendLayout();
            this.panelDP2L9.SuspendLayout();
            this.panelDP2L7.SuspendLayout();
            this.panelDP2L5.SuspendLayout();
            this.panelDP2L3.SuspendLayout();
            this.panelDP2L1.SuspendLayout();
            this.panelDP2L10.SuspendLayout();
            this.panelDP2L8.SuspendLayout();
            this.panelDP2L6.SuspendLayout();
            this.panelDP2L4.SuspendLayout();
            this.panelDP2L2.SuspendLayout();
            this.TabControlDryfeed.SuspendLayout();
            this.SuspendLayout();
            // 
            // tpComponent
            // 
            this.tpComponent.Controls.Add(this.panel3);
            this.tpComponent.Location = new System.Drawing.Point(0, 0);
            this.tpComponent.Name = "tpComponent";
            this.tpComponent.Size = new System.Drawing.Size(472, 499);
            this.tpComponent.Text = "Components";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.chbIntake);
            this.panel3.Controls.Add(this.chbPreperation);
            this.panel3.Controls.Add(this.chbCofunctioningEquipment);
            this.panel3.Controls.Add(this.nudComponentId);
            this.panel3.Controls.Add(this.lblComponentId);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(480, 184);
            // 
            // chbIntake
            // 
            this.chbIntake.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbIntake.Location = new System.Drawing.Point(15, 130);
            this.chbIntake.Name = "chbIntake";
            this.chbIntake.Size = new System.Drawing.Size(431, 40);
            this.chbIntake.TabIndex = 20;
            this.chbIntake.Text = "Intake in operation";
            this.chbIntake.Click += new System.EventHandler(this.chb_Click);
            // 
            // chbPreperation
            // 
            this.chbPreperation.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbPreperation.Location = new System.Drawing.Point(15, 90);
            this.chbPreperation.Name = "chbPreperation";
            this.chbPreperation.Size = new System.Drawing.Size(431, 40);
            this.chbPreperation.TabIndex = 19;
            this.chbPreperation.Text = "Preperation in operation";
            this.chbPreperation.Click += new System.EventHandler(this.chb_Click);
            // 
            // chbCofunctioningEquipment
            // 
            this.chbCofunctioningEquipment.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbCofunctioningEquipment.Location = new System.Drawing.Point(15, 50);
            this.chbCofunctioningEquipment.Name = "chbCofunctioningEquipment";
            this.chbCofunctioningEquipment.Size = new System.Drawing.Size(431, 40);
            this.chbCofunctioningEquipment.TabIndex = 18;
            this.chbCofunctioningEquipment.Text = "Cofunctioning equipment in operation";
            this.chbCofunctioningEquipment.Click += new System.EventHandler(this.chb_Click);
            // 
            // nudComponentId
            // 
            this.nudComponentId.Location = new System.Drawing.Point(270, 10);
            this.nudComponentId.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudComponentId.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudComponentId.Name = "nudComponentId";
            this.nudComponentId.Size = new System.Drawing.Size(176, 36);
            this.nudComponentId.TabIndex = 13;
            this.nudComponentId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudComponentId.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            // 
            // lblComponentId
            // 
            this.lblComponentId.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblComponentId.Location = new System.Drawing.Point(15, 15);
            this.lblComponentId.Name = "lblComponentId";
            this.lblComponentId.Size = new System.Drawing.Size(233, 25);
            this.lblComponentId.Text = "Component id";
            // 
            // tpScale
            // 
            this.tpScale.Controls.Add(this.panelScale);
            this.tpScale.Location = new System.Drawing.Point(0, 0);
            this.tpScale.Name = "tpScale";
            this.tpScale.Size = new System.Drawing.Size(472, 499);
            this.tpScale.Text = "Scale";
            // 
            // panelScale
            // 
            this.panelScale.Controls.Add(this.chbBufferContainerTwoEmpty);
            this.panelScale.Controls.Add(this.chbBufferContainerOneEmpty);
            this.panelScale.Controls.Add(this.chbTwoWayDistributorPositionTwo);
            this.panelScale.Controls.Add(this.chbTwoWayDistributorPositionOne);
            this.panelScale.Controls.Add(this.chbOpenMixerOutlet);
            this.panelScale.Controls.Add(this.lblTwoWayDistributor);
            this.panelScale.Controls.Add(this.cbTwoWayDistributor);
            this.panelScale.Controls.Add(this.cbDigitalMixerSpeed);
            this.panelScale.Controls.Add(this.lblDigitalMixerSpeed);
            this.panelScale.Location = new System.Drawing.Point(0, 0);
            this.panelScale.Name = "panelScale";
            this.panelScale.Size = new System.Drawing.Size(480, 295);
            // 
            // chbBufferContainerTwoEmpty
            // 
            this.chbBufferContainerTwoEmpty.AutoCheck = false;
            this.chbBufferContainerTwoEmpty.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbBufferContainerTwoEmpty.Location = new System.Drawing.Point(15, 250);
            this.chbBufferContainerTwoEmpty.Name = "chbBufferContainerTwoEmpty";
            this.chbBufferContainerTwoEmpty.Size = new System.Drawing.Size(431, 40);
            this.chbBufferContainerTwoEmpty.TabIndex = 17;
            this.chbBufferContainerTwoEmpty.Text = "Buffer container 2 empty";
            // 
            // chbBufferContainerOneEmpty
            // 
            this.chbBufferContainerOneEmpty.AutoCheck = false;
            this.chbBufferContainerOneEmpty.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbBufferContainerOneEmpty.Location = new System.Drawing.Point(15, 210);
            this.chbBufferContainerOneEmpty.Name = "chbBufferContainerOneEmpty";
            this.chbBufferContainerOneEmpty.Size = new System.Drawing.Size(431, 40);
            this.chbBufferContainerOneEmpty.TabIndex = 16;
            this.chbBufferContainerOneEmpty.Text = "Buffer container 1 empty";
            // 
            // chbTwoWayDistributorPositionTwo
            // 
            this.chbTwoWayDistributorPositionTwo.AutoCheck = false;
            this.chbTwoWayDistributorPositionTwo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbTwoWayDistributorPositionTwo.Location = new System.Drawing.Point(15, 170);
            this.chbTwoWayDistributorPositionTwo.Name = "chbTwoWayDistributorPositionTwo";
            this.chbTwoWayDistributorPositionTwo.Size = new System.Drawing.Size(431, 40);
            this.chbTwoWayDistributorPositionTwo.TabIndex = 15;
            this.chbTwoWayDistributorPositionTwo.Text = "Two way distributor in position 2";
            // 
            // chbTwoWayDistributorPositionOne
            // 
            this.chbTwoWayDistributorPositionOne.AutoCheck = false;
            this.chbTwoWayDistributorPositionOne.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbTwoWayDistributorPositionOne.Location = new System.Drawing.Point(15, 130);
            this.chbTwoWayDistributorPositionOne.Name = "chbTwoWayDistributorPositionOne";
            this.chbTwoWayDistributorPositionOne.Size = new System.Drawing.Size(431, 40);
            this.chbTwoWayDistributorPositionOne.TabIndex = 14;
            this.chbTwoWayDistributorPositionOne.Text = "Two way distributor in positon 1";
            // 
            // chbOpenMixerOutlet
            // 
            this.chbOpenMixerOutlet.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbOpenMixerOutlet.Location = new System.Drawing.Point(15, 50);
            this.chbOpenMixerOutlet.Name = "chbOpenMixerOutlet";
            this.chbOpenMixerOutlet.Size = new System.Drawing.Size(431, 40);
            this.chbOpenMixerOutlet.TabIndex = 13;
            this.chbOpenMixerOutlet.Text = "Open mixer outlet";
            this.chbOpenMixerOutlet.Click += new System.EventHandler(this.chb_Click);
            // 
            // lblTwoWayDistributor
            // 
            this.lblTwoWayDistributor.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblTwoWayDistributor.Location = new System.Drawing.Point(15, 95);
            this.lblTwoWayDistributor.Name = "lblTwoWayDistributor";
            this.lblTwoWayDistributor.Size = new System.Drawing.Size(233, 25);
            this.lblTwoWayDistributor.Text = "Two way distributor";
            // 
            // cbTwoWayDistributor
            // 
            this.cbTwoWayDistributor.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cbTwoWayDistributor.Location = new System.Drawing.Point(270, 90);
            this.cbTwoWayDistributor.Name = "cbTwoWayDistributor";
            this.cbTwoWayDistributor.Size = new System.Drawing.Size(176, 35);
            this.cbTwoWayDistributor.TabIndex = 10;
            this.cbTwoWayDistributor.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // cbDigitalMixerSpeed
            // 
            this.cbDigitalMixerSpeed.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cbDigitalMixerSpeed.Location = new System.Drawing.Point(270, 10);
            this.cbDigitalMixerSpeed.Name = "cbDigitalMixerSpeed";
            this.cbDigitalMixerSpeed.Size = new System.Drawing.Size(176, 35);
            this.cbDigitalMixerSpeed.TabIndex = 9;
            this.cbDigitalMixerSpeed.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // lblDigitalMixerSpeed
            // 
            this.lblDigitalMixerSpeed.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblDigitalMixerSpeed.Location = new System.Drawing.Point(15, 15);
            this.lblDigitalMixerSpeed.Name = "lblDigitalMixerSpeed";
            this.lblDigitalMixerSpeed.Size = new System.Drawing.Size(233, 25);
            this.lblDigitalMixerSpeed.Text = "Mixer speed";
            // 
            // tpValveOutlet
            // 
            this.tpValveOutlet.Controls.Add(this.panel2);
            this.tpValveOutlet.Controls.Add(this.panel1);
            this.tpValveOutlet.Location = new System.Drawing.Point(0, 0);
            this.tpValveOutlet.Name = "tpValveOutlet";
            this.tpValveOutlet.Size = new System.Drawing.Size(472, 499);
            this.tpValveOutlet.Text = "Valve / Outlet";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chbOutletIsClosed);
            this.panel2.Controls.Add(this.chbOutletIsOpen);
            this.panel2.Controls.Add(this.chbOpenOutlet);
            this.panel2.Controls.Add(this.nudOutletId);
            this.panel2.Controls.Add(this.lblOutletId);
            this.panel2.Location = new System.Drawing.Point(0, 160);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(480, 181);
            // 
            // chbOutletIsClosed
            // 
            this.chbOutletIsClosed.AutoCheck = false;
            this.chbOutletIsClosed.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbOutletIsClosed.Location = new System.Drawing.Point(15, 130);
            this.chbOutletIsClosed.Name = "chbOutletIsClosed";
            this.chbOutletIsClosed.Size = new System.Drawing.Size(431, 40);
            this.chbOutletIsClosed.TabIndex = 13;
            this.chbOutletIsClosed.Text = "Outlet is closed";
            // 
            // chbOutletIsOpen
            // 
            this.chbOutletIsOpen.AutoCheck = false;
            this.chbOutletIsOpen.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbOutletIsOpen.Location = new System.Drawing.Point(15, 90);
            this.chbOutletIsOpen.Name = "chbOutletIsOpen";
            this.chbOutletIsOpen.Size = new System.Drawing.Size(431, 40);
            this.chbOutletIsOpen.TabIndex = 12;
            this.chbOutletIsOpen.Text = "Outlet is open";
            // 
            // chbOpenOutlet
            // 
            this.chbOpenOutlet.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbOpenOutlet.Location = new System.Drawing.Point(15, 50);
            this.chbOpenOutlet.Name = "chbOpenOutlet";
            this.chbOpenOutlet.Size = new System.Drawing.Size(431, 40);
            this.chbOpenOutlet.TabIndex = 11;
            this.chbOpenOutlet.Text = "Open outlet";
            this.chbOpenOutlet.Click += new System.EventHandler(this.chb_Click);
            // 
            // nudOutletId
            // 
            this.nudOutletId.Location = new System.Drawing.Point(270, 10);
            this.nudOutletId.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudOutletId.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudOutletId.Name = "nudOutletId";
            this.nudOutletId.Size = new System.Drawing.Size(176, 36);
            this.nudOutletId.TabIndex = 10;
            this.nudOutletId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudOutletId.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            // 
            // lblOutletId
            // 
            this.lblOutletId.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblOutletId.Location = new System.Drawing.Point(15, 15);
            this.lblOutletId.Name = "lblOutletId";
            this.lblOutletId.Size = new System.Drawing.Size(200, 25);
            this.lblOutletId.Text = "Outlet id";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtTroughSensorStatus);
            this.panel1.Controls.Add(this.nudPenId);
            this.panel1.Controls.Add(this.cbValveState);
            this.panel1.Controls.Add(this.lblTroughSensorStatus);
            this.panel1.Controls.Add(this.lblValveState);
            this.panel1.Controls.Add(this.lblPenId);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(480, 140);
            // 
            // txtTroughSensorStatus
            // 
            this.txtTroughSensorStatus.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtTroughSensorStatus.Location = new System.Drawing.Point(270, 100);
            this.txtTroughSensorStatus.Name = "txtTroughSensorStatus";
            this.txtTroughSensorStatus.ReadOnly = true;
            this.txtTroughSensorStatus.Size = new System.Drawing.Size(176, 35);
            this.txtTroughSensorStatus.TabIndex = 10;
            this.txtTroughSensorStatus.LostFocus += new System.EventHandler(this.txtfield_LostFocus);
            this.txtTroughSensorStatus.GotFocus += new System.EventHandler(this.txtfield_GotFocus);
            this.txtTroughSensorStatus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfield_KeyPress);
            // 
            // nudPenId
            // 
            this.nudPenId.Location = new System.Drawing.Point(270, 10);
            this.nudPenId.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudPenId.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPenId.Name = "nudPenId";
            this.nudPenId.Size = new System.Drawing.Size(176, 36);
            this.nudPenId.TabIndex = 9;
            this.nudPenId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPenId.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            // 
            // cbValveState
            // 
            this.cbValveState.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cbValveState.Location = new System.Drawing.Point(270, 55);
            this.cbValveState.Name = "cbValveState";
            this.cbValveState.Size = new System.Drawing.Size(176, 35);
            this.cbValveState.TabIndex = 8;
            this.cbValveState.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // lblTroughSensorStatus
            // 
            this.lblTroughSensorStatus.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblTroughSensorStatus.Location = new System.Drawing.Point(15, 105);
            this.lblTroughSensorStatus.Name = "lblTroughSensorStatus";
            this.lblTroughSensorStatus.Size = new System.Drawing.Size(237, 25);
            this.lblTroughSensorStatus.Text = "Trough sensor status";
            // 
            // lblValveState
            // 
            this.lblValveState.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblValveState.Location = new System.Drawing.Point(15, 60);
            this.lblValveState.Name = "lblValveState";
            this.lblValveState.Size = new System.Drawing.Size(237, 25);
            this.lblValveState.Text = "Valve state";
            // 
            // lblPenId
            // 
            this.lblPenId.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblPenId.Location = new System.Drawing.Point(15, 15);
            this.lblPenId.Name = "lblPenId";
            this.lblPenId.Size = new System.Drawing.Size(237, 25);
            this.lblPenId.Text = "Pen id";
            // 
            // tpSection
            // 
            this.tpSection.Controls.Add(this.panelSectionsilo);
            this.tpSection.Controls.Add(this.panelSection);
            this.tpSection.Location = new System.Drawing.Point(0, 0);
            this.tpSection.Name = "tpSection";
            this.tpSection.Size = new System.Drawing.Size(472, 499);
            this.tpSection.Text = "Section / Sectionsilo";
            // 
            // panelSectionsilo
            // 
            this.panelSectionsilo.Controls.Add(this.chbStartSectionsiloFeedhopper);
            this.panelSectionsilo.Controls.Add(this.nudSectionsiloId);
            this.panelSectionsilo.Controls.Add(this.lblSectionsiloId);
            this.panelSectionsilo.Location = new System.Drawing.Point(0, 195);
            this.panelSectionsilo.Name = "panelSectionsilo";
            this.panelSectionsilo.Size = new System.Drawing.Size(480, 108);
            // 
            // chbStartSectionsiloFeedhopper
            // 
            this.chbStartSectionsiloFeedhopper.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbStartSectionsiloFeedhopper.Location = new System.Drawing.Point(15, 50);
            this.chbStartSectionsiloFeedhopper.Name = "chbStartSectionsiloFeedhopper";
            this.chbStartSectionsiloFeedhopper.Size = new System.Drawing.Size(431, 40);
            this.chbStartSectionsiloFeedhopper.TabIndex = 2;
            this.chbStartSectionsiloFeedhopper.Text = "Start sectionsilo feedhopper";
            this.chbStartSectionsiloFeedhopper.Click += new System.EventHandler(this.chb_Click);
            // 
            // nudSectionsiloId
            // 
            this.nudSectionsiloId.Location = new System.Drawing.Point(270, 10);
            this.nudSectionsiloId.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudSectionsiloId.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSectionsiloId.Name = "nudSectionsiloId";
            this.nudSectionsiloId.Size = new System.Drawing.Size(176, 36);
            this.nudSectionsiloId.TabIndex = 1;
            this.nudSectionsiloId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSectionsiloId.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            // 
            // lblSectionsiloId
            // 
            this.lblSectionsiloId.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblSectionsiloId.Location = new System.Drawing.Point(15, 15);
            this.lblSectionsiloId.Name = "lblSectionsiloId";
            this.lblSectionsiloId.Size = new System.Drawing.Size(200, 25);
            this.lblSectionsiloId.Text = "Sectionsilo id";
            // 
            // panelSection
            // 
            this.panelSection.Controls.Add(this.cbSectionDirection);
            this.panelSection.Controls.Add(this.nudSectionId);
            this.panelSection.Controls.Add(this.chbSectionBackwardFullSensorActive);
            this.panelSection.Controls.Add(this.chbSectionForwardFullSensorActive);
            this.panelSection.Controls.Add(this.lblDirection);
            this.panelSection.Controls.Add(this.lblSectionId);
            this.panelSection.Location = new System.Drawing.Point(0, 0);
            this.panelSection.Name = "panelSection";
            this.panelSection.Size = new System.Drawing.Size(480, 180);
            // 
            // cbSectionDirection
            // 
            this.cbSectionDirection.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cbSectionDirection.Location = new System.Drawing.Point(270, 55);
            this.cbSectionDirection.Name = "cbSectionDirection";
            this.cbSectionDirection.Size = new System.Drawing.Size(176, 35);
            this.cbSectionDirection.TabIndex = 7;
            this.cbSectionDirection.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // nudSectionId
            // 
            this.nudSectionId.Location = new System.Drawing.Point(270, 10);
            this.nudSectionId.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudSectionId.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSectionId.Name = "nudSectionId";
            this.nudSectionId.Size = new System.Drawing.Size(176, 36);
            this.nudSectionId.TabIndex = 6;
            this.nudSectionId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSectionId.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            // 
            // chbSectionBackwardFullSensorActive
            // 
            this.chbSectionBackwardFullSensorActive.AutoCheck = false;
            this.chbSectionBackwardFullSensorActive.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbSectionBackwardFullSensorActive.Location = new System.Drawing.Point(15, 135);
            this.chbSectionBackwardFullSensorActive.Name = "chbSectionBackwardFullSensorActive";
            this.chbSectionBackwardFullSensorActive.Size = new System.Drawing.Size(431, 40);
            this.chbSectionBackwardFullSensorActive.TabIndex = 5;
            this.chbSectionBackwardFullSensorActive.Text = "Backward full sensor active";
            // 
            // chbSectionForwardFullSensorActive
            // 
            this.chbSectionForwardFullSensorActive.AutoCheck = false;
            this.chbSectionForwardFullSensorActive.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbSectionForwardFullSensorActive.Location = new System.Drawing.Point(15, 95);
            this.chbSectionForwardFullSensorActive.Name = "chbSectionForwardFullSensorActive";
            this.chbSectionForwardFullSensorActive.Size = new System.Drawing.Size(431, 40);
            this.chbSectionForwardFullSensorActive.TabIndex = 4;
            this.chbSectionForwardFullSensorActive.Text = "Forward full sensor active";
            // 
            // lblDirection
            // 
            this.lblDirection.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblDirection.Location = new System.Drawing.Point(15, 60);
            this.lblDirection.Name = "lblDirection";
            this.lblDirection.Size = new System.Drawing.Size(200, 25);
            this.lblDirection.Text = "Direction ";
            // 
            // lblSectionId
            // 
            this.lblSectionId.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblSectionId.Location = new System.Drawing.Point(15, 15);
            this.lblSectionId.Name = "lblSectionId";
            this.lblSectionId.Size = new System.Drawing.Size(200, 25);
            this.lblSectionId.Text = "Section id";
            // 
            // tpMixsilo
            // 
            this.tpMixsilo.Controls.Add(this.panelReturnOutlet);
            this.tpMixsilo.Controls.Add(this.panelFeedhopper);
            this.tpMixsilo.Location = new System.Drawing.Point(0, 0);
            this.tpMixsilo.Name = "tpMixsilo";
            this.tpMixsilo.Size = new System.Drawing.Size(472, 499);
            this.tpMixsilo.Text = "Mixsilo";
            // 
            // panelReturnOutlet
            // 
            this.panelReturnOutlet.Controls.Add(this.chbReturnOutletIsClosed);
            this.panelReturnOutlet.Controls.Add(this.chbReturnOutletIsOpen);
            this.panelReturnOutlet.Controls.Add(this.chbOpenReturnOutlet);
            this.panelReturnOutlet.Controls.Add(this.nudMixsiloDeliveryPlantId);
            this.panelReturnOutlet.Controls.Add(this.nudMixsiloId);
            this.panelReturnOutlet.Controls.Add(this.lblMixsiloId);
            this.panelReturnOutlet.Controls.Add(this.lblDeliveryplantId2);
            this.panelReturnOutlet.Location = new System.Drawing.Point(0, 240);
            this.panelReturnOutlet.Name = "panelReturnOutlet";
            this.panelReturnOutlet.Size = new System.Drawing.Size(480, 228);
            // 
            // chbReturnOutletIsClosed
            // 
            this.chbReturnOutletIsClosed.AutoCheck = false;
            this.chbReturnOutletIsClosed.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbReturnOutletIsClosed.Location = new System.Drawing.Point(15, 175);
            this.chbReturnOutletIsClosed.Name = "chbReturnOutletIsClosed";
            this.chbReturnOutletIsClosed.Size = new System.Drawing.Size(430, 40);
            this.chbReturnOutletIsClosed.TabIndex = 19;
            this.chbReturnOutletIsClosed.Text = "Return outlet is closed";
            // 
            // chbReturnOutletIsOpen
            // 
            this.chbReturnOutletIsOpen.AutoCheck = false;
            this.chbReturnOutletIsOpen.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbReturnOutletIsOpen.Location = new System.Drawing.Point(15, 135);
            this.chbReturnOutletIsOpen.Name = "chbReturnOutletIsOpen";
            this.chbReturnOutletIsOpen.Size = new System.Drawing.Size(430, 40);
            this.chbReturnOutletIsOpen.TabIndex = 18;
            this.chbReturnOutletIsOpen.Text = "Return outlet is open";
            // 
            // chbOpenReturnOutlet
            // 
            this.chbOpenReturnOutlet.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbOpenReturnOutlet.Location = new System.Drawing.Point(15, 95);
            this.chbOpenReturnOutlet.Name = "chbOpenReturnOutlet";
            this.chbOpenReturnOutlet.Size = new System.Drawing.Size(430, 40);
            this.chbOpenReturnOutlet.TabIndex = 17;
            this.chbOpenReturnOutlet.Text = "Open return outlet";
            this.chbOpenReturnOutlet.Click += new System.EventHandler(this.chb_Click);
            // 
            // nudMixsiloDeliveryPlantId
            // 
            this.nudMixsiloDeliveryPlantId.Location = new System.Drawing.Point(270, 55);
            this.nudMixsiloDeliveryPlantId.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudMixsiloDeliveryPlantId.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMixsiloDeliveryPlantId.Name = "nudMixsiloDeliveryPlantId";
            this.nudMixsiloDeliveryPlantId.Size = new System.Drawing.Size(176, 36);
            this.nudMixsiloDeliveryPlantId.TabIndex = 14;
            this.nudMixsiloDeliveryPlantId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMixsiloDeliveryPlantId.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            // 
            // nudMixsiloId
            // 
            this.nudMixsiloId.Location = new System.Drawing.Point(270, 10);
            this.nudMixsiloId.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudMixsiloId.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMixsiloId.Name = "nudMixsiloId";
            this.nudMixsiloId.Size = new System.Drawing.Size(176, 36);
            this.nudMixsiloId.TabIndex = 13;
            this.nudMixsiloId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMixsiloId.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            // 
            // lblMixsiloId
            // 
            this.lblMixsiloId.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblMixsiloId.Location = new System.Drawing.Point(15, 15);
            this.lblMixsiloId.Name = "lblMixsiloId";
            this.lblMixsiloId.Size = new System.Drawing.Size(200, 25);
            this.lblMixsiloId.Text = "Mixsilo id";
            // 
            // lblDeliveryplantId2
            // 
            this.lblDeliveryplantId2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblDeliveryplantId2.Location = new System.Drawing.Point(15, 60);
            this.lblDeliveryplantId2.Name = "lblDeliveryplantId2";
            this.lblDeliveryplantId2.Size = new System.Drawing.Size(200, 25);
            this.lblDeliveryplantId2.Tag = "lblDeliveryplantId";
            this.lblDeliveryplantId2.Text = "Deliveryplant id";
            // 
            // panelFeedhopper
            // 
            this.panelFeedhopper.Controls.Add(this.txtAnalogFeedhopperSpeed);
            this.panelFeedhopper.Controls.Add(this.cbPrimarySecondary);
            this.panelFeedhopper.Controls.Add(this.nudFeedhopperDeliveryPlantId);
            this.panelFeedhopper.Controls.Add(this.nudFeedhopperId);
            this.panelFeedhopper.Controls.Add(this.lblFeedhopperId);
            this.panelFeedhopper.Controls.Add(this.chbStartFeedhopper);
            this.panelFeedhopper.Controls.Add(this.lblDeliveryplantId);
            this.panelFeedhopper.Controls.Add(this.lblAnalogSpeed);
            this.panelFeedhopper.Controls.Add(this.lblPrimarySecondary);
            this.panelFeedhopper.Location = new System.Drawing.Point(0, 0);
            this.panelFeedhopper.Name = "panelFeedhopper";
            this.panelFeedhopper.Size = new System.Drawing.Size(480, 230);
            // 
            // txtAnalogFeedhopperSpeed
            // 
            this.txtAnalogFeedhopperSpeed.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtAnalogFeedhopperSpeed.Location = new System.Drawing.Point(270, 145);
            this.txtAnalogFeedhopperSpeed.MaxLength = 3;
            this.txtAnalogFeedhopperSpeed.Name = "txtAnalogFeedhopperSpeed";
            this.txtAnalogFeedhopperSpeed.Size = new System.Drawing.Size(176, 35);
            this.txtAnalogFeedhopperSpeed.TabIndex = 9;
            this.txtAnalogFeedhopperSpeed.LostFocus += new System.EventHandler(this.txtfield_LostFocus);
            this.txtAnalogFeedhopperSpeed.GotFocus += new System.EventHandler(this.txtfield_GotFocus);
            this.txtAnalogFeedhopperSpeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfield_KeyPress);
            // 
            // cbPrimarySecondary
            // 
            this.cbPrimarySecondary.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cbPrimarySecondary.Location = new System.Drawing.Point(270, 100);
            this.cbPrimarySecondary.Name = "cbPrimarySecondary";
            this.cbPrimarySecondary.Size = new System.Drawing.Size(176, 35);
            this.cbPrimarySecondary.TabIndex = 9;
            this.cbPrimarySecondary.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // nudFeedhopperDeliveryPlantId
            // 
            this.nudFeedhopperDeliveryPlantId.Location = new System.Drawing.Point(270, 55);
            this.nudFeedhopperDeliveryPlantId.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudFeedhopperDeliveryPlantId.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFeedhopperDeliveryPlantId.Name = "nudFeedhopperDeliveryPlantId";
            this.nudFeedhopperDeliveryPlantId.Size = new System.Drawing.Size(176, 36);
            this.nudFeedhopperDeliveryPlantId.TabIndex = 10;
            this.nudFeedhopperDeliveryPlantId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFeedhopperDeliveryPlantId.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            // 
            // nudFeedhopperId
            // 
            this.nudFeedhopperId.Location = new System.Drawing.Point(270, 10);
            this.nudFeedhopperId.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudFeedhopperId.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFeedhopperId.Name = "nudFeedhopperId";
            this.nudFeedhopperId.Size = new System.Drawing.Size(176, 36);
            this.nudFeedhopperId.TabIndex = 9;
            this.nudFeedhopperId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFeedhopperId.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            // 
            // lblFeedhopperId
            // 
            this.lblFeedhopperId.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblFeedhopperId.Location = new System.Drawing.Point(15, 15);
            this.lblFeedhopperId.Name = "lblFeedhopperId";
            this.lblFeedhopperId.Size = new System.Drawing.Size(200, 25);
            this.lblFeedhopperId.Text = "Feedhopper id";
            // 
            // chbStartFeedhopper
            // 
            this.chbStartFeedhopper.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbStartFeedhopper.Location = new System.Drawing.Point(15, 185);
            this.chbStartFeedhopper.Name = "chbStartFeedhopper";
            this.chbStartFeedhopper.Size = new System.Drawing.Size(430, 40);
            this.chbStartFeedhopper.TabIndex = 7;
            this.chbStartFeedhopper.Text = "Start feedhopper";
            this.chbStartFeedhopper.Click += new System.EventHandler(this.chb_Click);
            // 
            // lblDeliveryplantId
            // 
            this.lblDeliveryplantId.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblDeliveryplantId.Location = new System.Drawing.Point(15, 60);
            this.lblDeliveryplantId.Name = "lblDeliveryplantId";
            this.lblDeliveryplantId.Size = new System.Drawing.Size(200, 25);
            this.lblDeliveryplantId.Tag = "lblDeliveryplantId";
            this.lblDeliveryplantId.Text = "Deliveryplant id";
            // 
            // lblAnalogSpeed
            // 
            this.lblAnalogSpeed.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblAnalogSpeed.Location = new System.Drawing.Point(15, 150);
            this.lblAnalogSpeed.Name = "lblAnalogSpeed";
            this.lblAnalogSpeed.Size = new System.Drawing.Size(200, 25);
            this.lblAnalogSpeed.Text = "Analog speed";
            // 
            // lblPrimarySecondary
            // 
            this.lblPrimarySecondary.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblPrimarySecondary.Location = new System.Drawing.Point(15, 105);
            this.lblPrimarySecondary.Name = "lblPrimarySecondary";
            this.lblPrimarySecondary.Size = new System.Drawing.Size(200, 25);
            this.lblPrimarySecondary.Text = "Primary/Secondary";
            // 
            // tbDeliveryPlants
            // 
            this.tbDeliveryPlants.Controls.Add(this.tcDeliveryPlants);
            this.tbDeliveryPlants.Location = new System.Drawing.Point(0, 0);
            this.tbDeliveryPlants.Name = "tbDeliveryPlants";
            this.tbDeliveryPlants.Size = new System.Drawing.Size(480, 493);
            this.tbDeliveryPlants.Text = "Deliveryplants";
            // 
            // tcDeliveryPlants
            // 
            this.tcDeliveryPlants.Controls.Add(this.tpDeliveryPlant1);
            this.tcDeliveryPlants.Controls.Add(this.tpDeliveryPlant2);
            this.tcDeliveryPlants.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcDeliveryPlants.Location = new System.Drawing.Point(0, 0);
            this.tcDeliveryPlants.Name = "tcDeliveryPlants";
            this.tcDeliveryPlants.SelectedIndex = 0;
            this.tcDeliveryPlants.Size = new System.Drawing.Size(480, 493);
            this.tcDeliveryPlants.TabIndex = 1;
            // 
            // tpDeliveryPlant1
            // 
            this.tpDeliveryPlant1.Controls.Add(this.panelDP1Labels);
            this.tpDeliveryPlant1.Controls.Add(this.panelDP1L9);
            this.tpDeliveryPlant1.Controls.Add(this.panelDP1L7);
            this.tpDeliveryPlant1.Controls.Add(this.panelDP1L5);
            this.tpDeliveryPlant1.Controls.Add(this.panelDP1L3);
            this.tpDeliveryPlant1.Controls.Add(this.panelDP1L1);
            this.tpDeliveryPlant1.Controls.Add(this.panelDP1L10);
            this.tpDeliveryPlant1.Controls.Add(this.panelDP1L8);
            this.tpDeliveryPlant1.Controls.Add(this.panelDP1L6);
            this.tpDeliveryPlant1.Controls.Add(this.panelDP1L4);
            this.tpDeliveryPlant1.Controls.Add(this.panelDP1L2);
            this.tpDeliveryPlant1.Location = new System.Drawing.Point(0, 0);
            this.tpDeliveryPlant1.Name = "tpDeliveryPlant1";
            this.tpDeliveryPlant1.Size = new System.Drawing.Size(480, 449);
            this.tpDeliveryPlant1.Text = "1";
            // 
            // panelDP1Labels
            // 
            this.panelDP1Labels.Controls.Add(this.lblPD1LevelId);
            this.panelDP1Labels.Controls.Add(this.lblDP1Powerline);
            this.panelDP1Labels.Controls.Add(this.lblDP1LevelOutlet);
            this.panelDP1Labels.Controls.Add(this.lblDP1ReturnOutlet);
            this.panelDP1Labels.Location = new System.Drawing.Point(0, 0);
            this.panelDP1Labels.Name = "panelDP1Labels";
            this.panelDP1Labels.Size = new System.Drawing.Size(480, 30);
            // 
            // lblPD1LevelId
            // 
            this.lblPD1LevelId.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblPD1LevelId.Location = new System.Drawing.Point(7, 3);
            this.lblPD1LevelId.Name = "lblPD1LevelId";
            this.lblPD1LevelId.Size = new System.Drawing.Size(95, 25);
            this.lblPD1LevelId.Tag = "lblLevelId";
            this.lblPD1LevelId.Text = "Level id";
            // 
            // lblDP1Powerline
            // 
            this.lblDP1Powerline.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblDP1Powerline.Location = new System.Drawing.Point(107, 3);
            this.lblDP1Powerline.Name = "lblDP1Powerline";
            this.lblDP1Powerline.Size = new System.Drawing.Size(115, 25);
            this.lblDP1Powerline.Tag = "lblPowerline";
            this.lblDP1Powerline.Text = "Powerline";
            // 
            // lblDP1LevelOutlet
            // 
            this.lblDP1LevelOutlet.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblDP1LevelOutlet.Location = new System.Drawing.Point(227, 3);
            this.lblDP1LevelOutlet.Name = "lblDP1LevelOutlet";
            this.lblDP1LevelOutlet.Size = new System.Drawing.Size(115, 25);
            this.lblDP1LevelOutlet.Tag = "lblLevelOutlet";
            this.lblDP1LevelOutlet.Text = "Level outlet";
            // 
            // lblDP1ReturnOutlet
            // 
            this.lblDP1ReturnOutlet.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblDP1ReturnOutlet.Location = new System.Drawing.Point(347, 3);
            this.lblDP1ReturnOutlet.Name = "lblDP1ReturnOutlet";
            this.lblDP1ReturnOutlet.Size = new System.Drawing.Size(120, 25);
            this.lblDP1ReturnOutlet.Tag = "lblReturnOutlet";
            this.lblDP1ReturnOutlet.Text = "Return outlet";
            // 
            // panelDP1L9
            // 
            this.panelDP1L9.BackColor = System.Drawing.Color.LightGray;
            this.panelDP1L9.Controls.Add(this.label6);
            this.panelDP1L9.Controls.Add(this.chbPowerLineDP1L9);
            this.panelDP1L9.Controls.Add(this.chbLevelOutletDP1L9);
            this.panelDP1L9.Controls.Add(this.chbReturnOutletDP1L9);
            this.panelDP1L9.Location = new System.Drawing.Point(0, 355);
            this.panelDP1L9.Name = "panelDP1L9";
            this.panelDP1L9.Size = new System.Drawing.Size(480, 32);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.LightGray;
            this.label6.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(30, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(21, 26);
            this.label6.Text = "9";
            // 
            // chbPowerLineDP1L9
            // 
            this.chbPowerLineDP1L9.BackColor = System.Drawing.Color.LightGray;
            this.chbPowerLineDP1L9.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbPowerLineDP1L9.Location = new System.Drawing.Point(115, 1);
            this.chbPowerLineDP1L9.Name = "chbPowerLineDP1L9";
            this.chbPowerLineDP1L9.Size = new System.Drawing.Size(45, 30);
            this.chbPowerLineDP1L9.TabIndex = 96;
            this.chbPowerLineDP1L9.Click += new System.EventHandler(this.chbPowerLineDeliveryPlant1_Clicked);
            // 
            // chbLevelOutletDP1L9
            // 
            this.chbLevelOutletDP1L9.BackColor = System.Drawing.Color.LightGray;
            this.chbLevelOutletDP1L9.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbLevelOutletDP1L9.Location = new System.Drawing.Point(245, 1);
            this.chbLevelOutletDP1L9.Name = "chbLevelOutletDP1L9";
            this.chbLevelOutletDP1L9.Size = new System.Drawing.Size(45, 30);
            this.chbLevelOutletDP1L9.TabIndex = 106;
            this.chbLevelOutletDP1L9.Click += new System.EventHandler(this.chbLevelOutletDeliveryPlant1_Clicked);
            // 
            // chbReturnOutletDP1L9
            // 
            this.chbReturnOutletDP1L9.BackColor = System.Drawing.Color.LightGray;
            this.chbReturnOutletDP1L9.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbReturnOutletDP1L9.Location = new System.Drawing.Point(380, 1);
            this.chbReturnOutletDP1L9.Name = "chbReturnOutletDP1L9";
            this.chbReturnOutletDP1L9.Size = new System.Drawing.Size(45, 30);
            this.chbReturnOutletDP1L9.TabIndex = 116;
            this.chbReturnOutletDP1L9.Click += new System.EventHandler(this.chbReturnOutletDeliveryPlant1_Clicked);
            // 
            // panelDP1L7
            // 
            this.panelDP1L7.BackColor = System.Drawing.Color.LightGray;
            this.panelDP1L7.Controls.Add(this.label7);
            this.panelDP1L7.Controls.Add(this.chbPowerLineDP1L7);
            this.panelDP1L7.Controls.Add(this.chbLevelOutletDP1L7);
            this.panelDP1L7.Controls.Add(this.chbReturnOutletDP1L7);
            this.panelDP1L7.Location = new System.Drawing.Point(0, 275);
            this.panelDP1L7.Name = "panelDP1L7";
            this.panelDP1L7.Size = new System.Drawing.Size(480, 32);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.LightGray;
            this.label7.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(30, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(21, 26);
            this.label7.Text = "7";
            // 
            // chbPowerLineDP1L7
            // 
            this.chbPowerLineDP1L7.BackColor = System.Drawing.Color.LightGray;
            this.chbPowerLineDP1L7.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbPowerLineDP1L7.Location = new System.Drawing.Point(115, 1);
            this.chbPowerLineDP1L7.Name = "chbPowerLineDP1L7";
            this.chbPowerLineDP1L7.Size = new System.Drawing.Size(45, 30);
            this.chbPowerLineDP1L7.TabIndex = 96;
            this.chbPowerLineDP1L7.Click += new System.EventHandler(this.chbPowerLineDeliveryPlant1_Clicked);
            // 
            // chbLevelOutletDP1L7
            // 
            this.chbLevelOutletDP1L7.BackColor = System.Drawing.Color.LightGray;
            this.chbLevelOutletDP1L7.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbLevelOutletDP1L7.Location = new System.Drawing.Point(245, 1);
            this.chbLevelOutletDP1L7.Name = "chbLevelOutletDP1L7";
            this.chbLevelOutletDP1L7.Size = new System.Drawing.Size(45, 30);
            this.chbLevelOutletDP1L7.TabIndex = 106;
            this.chbLevelOutletDP1L7.Click += new System.EventHandler(this.chbLevelOutletDeliveryPlant1_Clicked);
            // 
            // chbReturnOutletDP1L7
            // 
            this.chbReturnOutletDP1L7.BackColor = System.Drawing.Color.LightGray;
            this.chbReturnOutletDP1L7.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbReturnOutletDP1L7.Location = new System.Drawing.Point(380, 1);
            this.chbReturnOutletDP1L7.Name = "chbReturnOutletDP1L7";
            this.chbReturnOutletDP1L7.Size = new System.Drawing.Size(45, 30);
            this.chbReturnOutletDP1L7.TabIndex = 116;
            this.chbReturnOutletDP1L7.Click += new System.EventHandler(this.chbReturnOutletDeliveryPlant1_Clicked);
            // 
            // panelDP1L5
            // 
            this.panelDP1L5.BackColor = System.Drawing.Color.LightGray;
            this.panelDP1L5.Controls.Add(this.label8);
            this.panelDP1L5.Controls.Add(this.chbPowerLineDP1L5);
            this.panelDP1L5.Controls.Add(this.chbLevelOutletDP1L5);
            this.panelDP1L5.Controls.Add(this.chbReturnOutletDP1L5);
            this.panelDP1L5.Location = new System.Drawing.Point(0, 195);
            this.panelDP1L5.Name = "panelDP1L5";
            this.panelDP1L5.Size = new System.Drawing.Size(480, 32);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.LightGray;
            this.label8.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(30, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(21, 26);
            this.label8.Text = "5";
            // 
            // chbPowerLineDP1L5
            // 
            this.chbPowerLineDP1L5.BackColor = System.Drawing.Color.LightGray;
            this.chbPowerLineDP1L5.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbPowerLineDP1L5.Location = new System.Drawing.Point(115, 1);
            this.chbPowerLineDP1L5.Name = "chbPowerLineDP1L5";
            this.chbPowerLineDP1L5.Size = new System.Drawing.Size(45, 30);
            this.chbPowerLineDP1L5.TabIndex = 96;
            this.chbPowerLineDP1L5.Click += new System.EventHandler(this.chbPowerLineDeliveryPlant1_Clicked);
            // 
            // chbLevelOutletDP1L5
            // 
            this.chbLevelOutletDP1L5.BackColor = System.Drawing.Color.LightGray;
            this.chbLevelOutletDP1L5.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbLevelOutletDP1L5.Location = new System.Drawing.Point(245, 1);
            this.chbLevelOutletDP1L5.Name = "chbLevelOutletDP1L5";
            this.chbLevelOutletDP1L5.Size = new System.Drawing.Size(45, 30);
            this.chbLevelOutletDP1L5.TabIndex = 106;
            this.chbLevelOutletDP1L5.Click += new System.EventHandler(this.chbLevelOutletDeliveryPlant1_Clicked);
            // 
            // chbReturnOutletDP1L5
            // 
            this.chbReturnOutletDP1L5.BackColor = System.Drawing.Color.LightGray;
            this.chbReturnOutletDP1L5.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbReturnOutletDP1L5.Location = new System.Drawing.Point(380, 1);
            this.chbReturnOutletDP1L5.Name = "chbReturnOutletDP1L5";
            this.chbReturnOutletDP1L5.Size = new System.Drawing.Size(45, 30);
            this.chbReturnOutletDP1L5.TabIndex = 116;
            this.chbReturnOutletDP1L5.Click += new System.EventHandler(this.chbReturnOutletDeliveryPlant1_Clicked);
            // 
            // panelDP1L3
            // 
            this.panelDP1L3.BackColor = System.Drawing.Color.LightGray;
            this.panelDP1L3.Controls.Add(this.label9);
            this.panelDP1L3.Controls.Add(this.chbPowerLineDP1L3);
            this.panelDP1L3.Controls.Add(this.chbLevelOutletDP1L3);
            this.panelDP1L3.Controls.Add(this.chbReturnOutletDP1L3);
            this.panelDP1L3.Location = new System.Drawing.Point(0, 115);
            this.panelDP1L3.Name = "panelDP1L3";
            this.panelDP1L3.Size = new System.Drawing.Size(480, 32);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.LightGray;
            this.label9.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label9.Location = new System.Drawing.Point(30, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(21, 26);
            this.label9.Text = "3";
            // 
            // chbPowerLineDP1L3
            // 
            this.chbPowerLineDP1L3.BackColor = System.Drawing.Color.LightGray;
            this.chbPowerLineDP1L3.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbPowerLineDP1L3.Location = new System.Drawing.Point(115, 1);
            this.chbPowerLineDP1L3.Name = "chbPowerLineDP1L3";
            this.chbPowerLineDP1L3.Size = new System.Drawing.Size(45, 30);
            this.chbPowerLineDP1L3.TabIndex = 96;
            this.chbPowerLineDP1L3.Click += new System.EventHandler(this.chbPowerLineDeliveryPlant1_Clicked);
            // 
            // chbLevelOutletDP1L3
            // 
            this.chbLevelOutletDP1L3.BackColor = System.Drawing.Color.LightGray;
            this.chbLevelOutletDP1L3.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbLevelOutletDP1L3.Location = new System.Drawing.Point(245, 1);
            this.chbLevelOutletDP1L3.Name = "chbLevelOutletDP1L3";
            this.chbLevelOutletDP1L3.Size = new System.Drawing.Size(45, 30);
            this.chbLevelOutletDP1L3.TabIndex = 106;
            this.chbLevelOutletDP1L3.Click += new System.EventHandler(this.chbLevelOutletDeliveryPlant1_Clicked);
            // 
            // chbReturnOutletDP1L3
            // 
            this.chbReturnOutletDP1L3.BackColor = System.Drawing.Color.LightGray;
            this.chbReturnOutletDP1L3.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbReturnOutletDP1L3.Location = new System.Drawing.Point(380, 1);
            this.chbReturnOutletDP1L3.Name = "chbReturnOutletDP1L3";
            this.chbReturnOutletDP1L3.Size = new System.Drawing.Size(45, 30);
            this.chbReturnOutletDP1L3.TabIndex = 116;
            this.chbReturnOutletDP1L3.Click += new System.EventHandler(this.chbReturnOutletDeliveryPlant1_Clicked);
            // 
            // panelDP1L1
            // 
            this.panelDP1L1.BackColor = System.Drawing.Color.LightGray;
            this.panelDP1L1.Controls.Add(this.label10);
            this.panelDP1L1.Controls.Add(this.chbPowerLineDP1L1);
            this.panelDP1L1.Controls.Add(this.chbLevelOutletDP1L1);
            this.panelDP1L1.Controls.Add(this.chbReturnOutletDP1L1);
            this.panelDP1L1.Location = new System.Drawing.Point(0, 35);
            this.panelDP1L1.Name = "panelDP1L1";
            this.panelDP1L1.Size = new System.Drawing.Size(480, 32);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.LightGray;
            this.label10.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label10.Location = new System.Drawing.Point(30, 3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(21, 26);
            this.label10.Text = "1";
            // 
            // chbPowerLineDP1L1
            // 
            this.chbPowerLineDP1L1.BackColor = System.Drawing.Color.LightGray;
            this.chbPowerLineDP1L1.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbPowerLineDP1L1.Location = new System.Drawing.Point(115, 1);
            this.chbPowerLineDP1L1.Name = "chbPowerLineDP1L1";
            this.chbPowerLineDP1L1.Size = new System.Drawing.Size(45, 30);
            this.chbPowerLineDP1L1.TabIndex = 96;
            this.chbPowerLineDP1L1.Click += new System.EventHandler(this.chbPowerLineDeliveryPlant1_Clicked);
            // 
            // chbLevelOutletDP1L1
            // 
            this.chbLevelOutletDP1L1.BackColor = System.Drawing.Color.LightGray;
            this.chbLevelOutletDP1L1.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbLevelOutletDP1L1.Location = new System.Drawing.Point(245, 1);
            this.chbLevelOutletDP1L1.Name = "chbLevelOutletDP1L1";
            this.chbLevelOutletDP1L1.Size = new System.Drawing.Size(45, 30);
            this.chbLevelOutletDP1L1.TabIndex = 106;
            this.chbLevelOutletDP1L1.Click += new System.EventHandler(this.chbLevelOutletDeliveryPlant1_Clicked);
            // 
            // chbReturnOutletDP1L1
            // 
            this.chbReturnOutletDP1L1.BackColor = System.Drawing.Color.LightGray;
            this.chbReturnOutletDP1L1.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbReturnOutletDP1L1.Location = new System.Drawing.Point(380, 1);
            this.chbReturnOutletDP1L1.Name = "chbReturnOutletDP1L1";
            this.chbReturnOutletDP1L1.Size = new System.Drawing.Size(45, 30);
            this.chbReturnOutletDP1L1.TabIndex = 116;
            this.chbReturnOutletDP1L1.Click += new System.EventHandler(this.chbReturnOutletDeliveryPlant1_Clicked);
            // 
            // panelDP1L10
            // 
            this.panelDP1L10.Controls.Add(this.label11);
            this.panelDP1L10.Controls.Add(this.chbPowerLineDP1L10);
            this.panelDP1L10.Controls.Add(this.chbLevelOutletDP1L10);
            this.panelDP1L10.Controls.Add(this.chbReturnOutletDP1L10);
            this.panelDP1L10.Location = new System.Drawing.Point(0, 395);
            this.panelDP1L10.Name = "panelDP1L10";
            this.panelDP1L10.Size = new System.Drawing.Size(480, 32);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label11.Location = new System.Drawing.Point(30, 3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 26);
            this.label11.Text = "10";
            // 
            // chbPowerLineDP1L10
            // 
            this.chbPowerLineDP1L10.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbPowerLineDP1L10.Location = new System.Drawing.Point(115, 1);
            this.chbPowerLineDP1L10.Name = "chbPowerLineDP1L10";
            this.chbPowerLineDP1L10.Size = new System.Drawing.Size(45, 30);
            this.chbPowerLineDP1L10.TabIndex = 96;
            this.chbPowerLineDP1L10.Click += new System.EventHandler(this.chbPowerLineDeliveryPlant1_Clicked);
            // 
            // chbLevelOutletDP1L10
            // 
            this.chbLevelOutletDP1L10.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbLevelOutletDP1L10.Location = new System.Drawing.Point(245, 1);
            this.chbLevelOutletDP1L10.Name = "chbLevelOutletDP1L10";
            this.chbLevelOutletDP1L10.Size = new System.Drawing.Size(45, 30);
            this.chbLevelOutletDP1L10.TabIndex = 106;
            this.chbLevelOutletDP1L10.Click += new System.EventHandler(this.chbLevelOutletDeliveryPlant1_Clicked);
            // 
            // chbReturnOutletDP1L10
            // 
            this.chbReturnOutletDP1L10.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbReturnOutletDP1L10.Location = new System.Drawing.Point(380, 1);
            this.chbReturnOutletDP1L10.Name = "chbReturnOutletDP1L10";
            this.chbReturnOutletDP1L10.Size = new System.Drawing.Size(45, 30);
            this.chbReturnOutletDP1L10.TabIndex = 116;
            this.chbReturnOutletDP1L10.Click += new System.EventHandler(this.chbReturnOutletDeliveryPlant1_Clicked);
            // 
            // panelDP1L8
            // 
            this.panelDP1L8.Controls.Add(this.label25);
            this.panelDP1L8.Controls.Add(this.chbPowerLineDP1L8);
            this.panelDP1L8.Controls.Add(this.chbLevelOutletDP1L8);
            this.panelDP1L8.Controls.Add(this.chbReturnOutletDP1L8);
            this.panelDP1L8.Location = new System.Drawing.Point(0, 315);
            this.panelDP1L8.Name = "panelDP1L8";
            this.panelDP1L8.Size = new System.Drawing.Size(480, 32);
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label25.Location = new System.Drawing.Point(30, 3);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(21, 26);
            this.label25.Text = "8";
            // 
            // chbPowerLineDP1L8
            // 
            this.chbPowerLineDP1L8.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbPowerLineDP1L8.Location = new System.Drawing.Point(115, 1);
            this.chbPowerLineDP1L8.Name = "chbPowerLineDP1L8";
            this.chbPowerLineDP1L8.Size = new System.Drawing.Size(45, 30);
            this.chbPowerLineDP1L8.TabIndex = 96;
            this.chbPowerLineDP1L8.Click += new System.EventHandler(this.chbPowerLineDeliveryPlant1_Clicked);
            // 
            // chbLevelOutletDP1L8
            // 
            this.chbLevelOutletDP1L8.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbLevelOutletDP1L8.Location = new System.Drawing.Point(245, 1);
            this.chbLevelOutletDP1L8.Name = "chbLevelOutletDP1L8";
            this.chbLevelOutletDP1L8.Size = new System.Drawing.Size(45, 30);
            this.chbLevelOutletDP1L8.TabIndex = 106;
            this.chbLevelOutletDP1L8.Click += new System.EventHandler(this.chbLevelOutletDeliveryPlant1_Clicked);
            // 
            // chbReturnOutletDP1L8
            // 
            this.chbReturnOutletDP1L8.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbReturnOutletDP1L8.Location = new System.Drawing.Point(380, 1);
            this.chbReturnOutletDP1L8.Name = "chbReturnOutletDP1L8";
            this.chbReturnOutletDP1L8.Size = new System.Drawing.Size(45, 30);
            this.chbReturnOutletDP1L8.TabIndex = 116;
            this.chbReturnOutletDP1L8.Click += new System.EventHandler(this.chbReturnOutletDeliveryPlant1_Clicked);
            // 
            // panelDP1L6
            // 
            this.panelDP1L6.Controls.Add(this.label26);
            this.panelDP1L6.Controls.Add(this.chbPowerLineDP1L6);
            this.panelDP1L6.Controls.Add(this.chbLevelOutletDP1L6);
            this.panelDP1L6.Controls.Add(this.chbReturnOutletDP1L6);
            this.panelDP1L6.Location = new System.Drawing.Point(0, 235);
            this.panelDP1L6.Name = "panelDP1L6";
            this.panelDP1L6.Size = new System.Drawing.Size(480, 32);
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label26.Location = new System.Drawing.Point(30, 3);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(21, 26);
            this.label26.Text = "6";
            // 
            // chbPowerLineDP1L6
            // 
            this.chbPowerLineDP1L6.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbPowerLineDP1L6.Location = new System.Drawing.Point(115, 1);
            this.chbPowerLineDP1L6.Name = "chbPowerLineDP1L6";
            this.chbPowerLineDP1L6.Size = new System.Drawing.Size(45, 30);
            this.chbPowerLineDP1L6.TabIndex = 96;
            this.chbPowerLineDP1L6.Click += new System.EventHandler(this.chbPowerLineDeliveryPlant1_Clicked);
            // 
            // chbLevelOutletDP1L6
            // 
            this.chbLevelOutletDP1L6.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbLevelOutletDP1L6.Location = new System.Drawing.Point(245, 1);
            this.chbLevelOutletDP1L6.Name = "chbLevelOutletDP1L6";
            this.chbLevelOutletDP1L6.Size = new System.Drawing.Size(45, 30);
            this.chbLevelOutletDP1L6.TabIndex = 106;
            this.chbLevelOutletDP1L6.Click += new System.EventHandler(this.chbLevelOutletDeliveryPlant1_Clicked);
            // 
            // chbReturnOutletDP1L6
            // 
            this.chbReturnOutletDP1L6.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbReturnOutletDP1L6.Location = new System.Drawing.Point(380, 1);
            this.chbReturnOutletDP1L6.Name = "chbReturnOutletDP1L6";
            this.chbReturnOutletDP1L6.Size = new System.Drawing.Size(45, 30);
            this.chbReturnOutletDP1L6.TabIndex = 116;
            this.chbReturnOutletDP1L6.Click += new System.EventHandler(this.chbReturnOutletDeliveryPlant1_Clicked);
            // 
            // panelDP1L4
            // 
            this.panelDP1L4.Controls.Add(this.label27);
            this.panelDP1L4.Controls.Add(this.chbPowerLineDP1L4);
            this.panelDP1L4.Controls.Add(this.chbLevelOutletDP1L4);
            this.panelDP1L4.Controls.Add(this.chbReturnOutletDP1L4);
            this.panelDP1L4.Location = new System.Drawing.Point(0, 155);
            this.panelDP1L4.Name = "panelDP1L4";
            this.panelDP1L4.Size = new System.Drawing.Size(480, 32);
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label27.Location = new System.Drawing.Point(30, 3);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(21, 26);
            this.label27.Text = "4";
            // 
            // chbPowerLineDP1L4
            // 
            this.chbPowerLineDP1L4.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbPowerLineDP1L4.Location = new System.Drawing.Point(115, 1);
            this.chbPowerLineDP1L4.Name = "chbPowerLineDP1L4";
            this.chbPowerLineDP1L4.Size = new System.Drawing.Size(45, 30);
            this.chbPowerLineDP1L4.TabIndex = 96;
            this.chbPowerLineDP1L4.Click += new System.EventHandler(this.chbPowerLineDeliveryPlant1_Clicked);
            // 
            // chbLevelOutletDP1L4
            // 
            this.chbLevelOutletDP1L4.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbLevelOutletDP1L4.Location = new System.Drawing.Point(245, 1);
            this.chbLevelOutletDP1L4.Name = "chbLevelOutletDP1L4";
            this.chbLevelOutletDP1L4.Size = new System.Drawing.Size(45, 30);
            this.chbLevelOutletDP1L4.TabIndex = 106;
            this.chbLevelOutletDP1L4.Click += new System.EventHandler(this.chbLevelOutletDeliveryPlant1_Clicked);
            // 
            // chbReturnOutletDP1L4
            // 
            this.chbReturnOutletDP1L4.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbReturnOutletDP1L4.Location = new System.Drawing.Point(380, 1);
            this.chbReturnOutletDP1L4.Name = "chbReturnOutletDP1L4";
            this.chbReturnOutletDP1L4.Size = new System.Drawing.Size(45, 30);
            this.chbReturnOutletDP1L4.TabIndex = 116;
            this.chbReturnOutletDP1L4.Click += new System.EventHandler(this.chbReturnOutletDeliveryPlant1_Clicked);
            // 
            // panelDP1L2
            // 
            this.panelDP1L2.Controls.Add(this.label28);
            this.panelDP1L2.Controls.Add(this.chbPowerLineDP1L2);
            this.panelDP1L2.Controls.Add(this.chbLevelOutletDP1L2);
            this.panelDP1L2.Controls.Add(this.chbReturnOutletDP1L2);
            this.panelDP1L2.Location = new System.Drawing.Point(0, 75);
            this.panelDP1L2.Name = "panelDP1L2";
            this.panelDP1L2.Size = new System.Drawing.Size(480, 32);
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label28.Location = new System.Drawing.Point(30, 3);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(21, 26);
            this.label28.Text = "2";
            // 
            // chbPowerLineDP1L2
            // 
            this.chbPowerLineDP1L2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbPowerLineDP1L2.Location = new System.Drawing.Point(115, 1);
            this.chbPowerLineDP1L2.Name = "chbPowerLineDP1L2";
            this.chbPowerLineDP1L2.Size = new System.Drawing.Size(45, 30);
            this.chbPowerLineDP1L2.TabIndex = 96;
            this.chbPowerLineDP1L2.Click += new System.EventHandler(this.chbPowerLineDeliveryPlant1_Clicked);
            // 
            // chbLevelOutletDP1L2
            // 
            this.chbLevelOutletDP1L2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbLevelOutletDP1L2.Location = new System.Drawing.Point(245, 1);
            this.chbLevelOutletDP1L2.Name = "chbLevelOutletDP1L2";
            this.chbLevelOutletDP1L2.Size = new System.Drawing.Size(45, 30);
            this.chbLevelOutletDP1L2.TabIndex = 106;
            this.chbLevelOutletDP1L2.Click += new System.EventHandler(this.chbLevelOutletDeliveryPlant1_Clicked);
            // 
            // chbReturnOutletDP1L2
            // 
            this.chbReturnOutletDP1L2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbReturnOutletDP1L2.Location = new System.Drawing.Point(380, 1);
            this.chbReturnOutletDP1L2.Name = "chbReturnOutletDP1L2";
            this.chbReturnOutletDP1L2.Size = new System.Drawing.Size(45, 30);
            this.chbReturnOutletDP1L2.TabIndex = 116;
            this.chbReturnOutletDP1L2.Click += new System.EventHandler(this.chbReturnOutletDeliveryPlant1_Clicked);
            // 
            // tpDeliveryPlant2
            // 
            this.tpDeliveryPlant2.Controls.Add(this.panelDP2Labels);
            this.tpDeliveryPlant2.Controls.Add(this.panelDP2L9);
            this.tpDeliveryPlant2.Controls.Add(this.panelDP2L7);
            this.tpDeliveryPlant2.Controls.Add(this.panelDP2L5);
            this.tpDeliveryPlant2.Controls.Add(this.panelDP2L3);
            this.tpDeliveryPlant2.Controls.Add(this.panelDP2L1);
            this.tpDeliveryPlant2.Controls.Add(this.panelDP2L10);
            this.tpDeliveryPlant2.Controls.Add(this.panelDP2L8);
            this.tpDeliveryPlant2.Controls.Add(this.panelDP2L6);
            this.tpDeliveryPlant2.Controls.Add(this.panelDP2L4);
            this.tpDeliveryPlant2.Controls.Add(this.panelDP2L2);
            this.tpDeliveryPlant2.Location = new System.Drawing.Point(0, 0);
            this.tpDeliveryPlant2.Name = "tpDeliveryPlant2";
            this.tpDeliveryPlant2.Size = new System.Drawing.Size(472, 455);
            this.tpDeliveryPlant2.Text = "2";
            // 
            // panelDP2Labels
            // 
            this.panelDP2Labels.Controls.Add(this.lblDP2LevelId);
            this.panelDP2Labels.Controls.Add(this.lblDP2Powerline);
            this.panelDP2Labels.Controls.Add(this.lblDP2LevelOutlet);
            this.panelDP2Labels.Controls.Add(this.lblDP2ReturnOutlet);
            this.panelDP2Labels.Location = new System.Drawing.Point(0, 0);
            this.panelDP2Labels.Name = "panelDP2Labels";
            this.panelDP2Labels.Size = new System.Drawing.Size(480, 30);
            // 
            // lblDP2LevelId
            // 
            this.lblDP2LevelId.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblDP2LevelId.Location = new System.Drawing.Point(7, 3);
            this.lblDP2LevelId.Name = "lblDP2LevelId";
            this.lblDP2LevelId.Size = new System.Drawing.Size(95, 25);
            this.lblDP2LevelId.Tag = "lblLevelId";
            this.lblDP2LevelId.Text = "Level id";
            // 
            // lblDP2Powerline
            // 
            this.lblDP2Powerline.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblDP2Powerline.Location = new System.Drawing.Point(107, 3);
            this.lblDP2Powerline.Name = "lblDP2Powerline";
            this.lblDP2Powerline.Size = new System.Drawing.Size(115, 25);
            this.lblDP2Powerline.Tag = "lblPowerline";
            this.lblDP2Powerline.Text = "Powerline";
            // 
            // lblDP2LevelOutlet
            // 
            this.lblDP2LevelOutlet.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblDP2LevelOutlet.Location = new System.Drawing.Point(227, 3);
            this.lblDP2LevelOutlet.Name = "lblDP2LevelOutlet";
            this.lblDP2LevelOutlet.Size = new System.Drawing.Size(115, 25);
            this.lblDP2LevelOutlet.Tag = "lblLevelOutlet";
            this.lblDP2LevelOutlet.Text = "Level outlet";
            // 
            // lblDP2ReturnOutlet
            // 
            this.lblDP2ReturnOutlet.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblDP2ReturnOutlet.Location = new System.Drawing.Point(347, 3);
            this.lblDP2ReturnOutlet.Name = "lblDP2ReturnOutlet";
            this.lblDP2ReturnOutlet.Size = new System.Drawing.Size(120, 25);
            this.lblDP2ReturnOutlet.Tag = "lblReturnOutlet";
            this.lblDP2ReturnOutlet.Text = "Return outlet";
            // 
            // panelDP2L9
            // 
            this.panelDP2L9.BackColor = System.Drawing.Color.LightGray;
            this.panelDP2L9.Controls.Add(this.label23);
            this.panelDP2L9.Controls.Add(this.chbPowerLineDP2L9);
            this.panelDP2L9.Controls.Add(this.chbLevelOutletDP2L9);
            this.panelDP2L9.Controls.Add(this.chbReturnOutletDP2L9);
            this.panelDP2L9.Location = new System.Drawing.Point(0, 355);
            this.panelDP2L9.Name = "panelDP2L9";
            this.panelDP2L9.Size = new System.Drawing.Size(480, 32);
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.LightGray;
            this.label23.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label23.Location = new System.Drawing.Point(30, 3);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(21, 26);
            this.label23.Text = "9";
            // 
            // chbPowerLineDP2L9
            // 
            this.chbPowerLineDP2L9.BackColor = System.Drawing.Color.LightGray;
            this.chbPowerLineDP2L9.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbPowerLineDP2L9.Location = new System.Drawing.Point(115, 1);
            this.chbPowerLineDP2L9.Name = "chbPowerLineDP2L9";
            this.chbPowerLineDP2L9.Size = new System.Drawing.Size(45, 30);
            this.chbPowerLineDP2L9.TabIndex = 96;
            this.chbPowerLineDP2L9.Click += new System.EventHandler(this.chbPowerLineDeliveryPlant2_Clicked);
            // 
            // chbLevelOutletDP2L9
            // 
            this.chbLevelOutletDP2L9.BackColor = System.Drawing.Color.LightGray;
            this.chbLevelOutletDP2L9.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbLevelOutletDP2L9.Location = new System.Drawing.Point(245, 1);
            this.chbLevelOutletDP2L9.Name = "chbLevelOutletDP2L9";
            this.chbLevelOutletDP2L9.Size = new System.Drawing.Size(45, 30);
            this.chbLevelOutletDP2L9.TabIndex = 106;
            this.chbLevelOutletDP2L9.Click += new System.EventHandler(this.chbLevelOutletDeliveryPlant2_Clicked);
            // 
            // chbReturnOutletDP2L9
            // 
            this.chbReturnOutletDP2L9.BackColor = System.Drawing.Color.LightGray;
            this.chbReturnOutletDP2L9.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbReturnOutletDP2L9.Location = new System.Drawing.Point(380, 1);
            this.chbReturnOutletDP2L9.Name = "chbReturnOutletDP2L9";
            this.chbReturnOutletDP2L9.Size = new System.Drawing.Size(45, 30);
            this.chbReturnOutletDP2L9.TabIndex = 116;
            this.chbReturnOutletDP2L9.Click += new System.EventHandler(this.chbReturnOutletDeliveryPlant2_Clicked);
            // 
            // panelDP2L7
            // 
            this.panelDP2L7.BackColor = System.Drawing.Color.LightGray;
            this.panelDP2L7.Controls.Add(this.label21);
            this.panelDP2L7.Controls.Add(this.chbPowerLineDP2L7);
            this.panelDP2L7.Controls.Add(this.chbLevelOutletDP2L7);
            this.panelDP2L7.Controls.Add(this.chbReturnOutletDP2L7);
            this.panelDP2L7.Location = new System.Drawing.Point(0, 275);
            this.panelDP2L7.Name = "panelDP2L7";
            this.panelDP2L7.Size = new System.Drawing.Size(480, 32);
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.LightGray;
            this.label21.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label21.Location = new System.Drawing.Point(30, 3);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(21, 26);
            this.label21.Text = "7";
            // 
            // chbPowerLineDP2L7
            // 
            this.chbPowerLineDP2L7.BackColor = System.Drawing.Color.LightGray;
            this.chbPowerLineDP2L7.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbPowerLineDP2L7.Location = new System.Drawing.Point(115, 1);
            this.chbPowerLineDP2L7.Name = "chbPowerLineDP2L7";
            this.chbPowerLineDP2L7.Size = new System.Drawing.Size(45, 30);
            this.chbPowerLineDP2L7.TabIndex = 96;
            this.chbPowerLineDP2L7.Click += new System.EventHandler(this.chbPowerLineDeliveryPlant2_Clicked);
            // 
            // chbLevelOutletDP2L7
            // 
            this.chbLevelOutletDP2L7.BackColor = System.Drawing.Color.LightGray;
            this.chbLevelOutletDP2L7.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbLevelOutletDP2L7.Location = new System.Drawing.Point(245, 1);
            this.chbLevelOutletDP2L7.Name = "chbLevelOutletDP2L7";
            this.chbLevelOutletDP2L7.Size = new System.Drawing.Size(45, 30);
            this.chbLevelOutletDP2L7.TabIndex = 106;
            this.chbLevelOutletDP2L7.Click += new System.EventHandler(this.chbLevelOutletDeliveryPlant2_Clicked);
            // 
            // chbReturnOutletDP2L7
            // 
            this.chbReturnOutletDP2L7.BackColor = System.Drawing.Color.LightGray;
            this.chbReturnOutletDP2L7.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbReturnOutletDP2L7.Location = new System.Drawing.Point(380, 1);
            this.chbReturnOutletDP2L7.Name = "chbReturnOutletDP2L7";
            this.chbReturnOutletDP2L7.Size = new System.Drawing.Size(45, 30);
            this.chbReturnOutletDP2L7.TabIndex = 116;
            this.chbReturnOutletDP2L7.Click += new System.EventHandler(this.chbReturnOutletDeliveryPlant2_Clicked);
            // 
            // panelDP2L5
            // 
            this.panelDP2L5.BackColor = System.Drawing.Color.LightGray;
            this.panelDP2L5.Controls.Add(this.label19);
            this.panelDP2L5.Controls.Add(this.chbPowerLineDP2L5);
            this.panelDP2L5.Controls.Add(this.chbLevelOutletDP2L5);
            this.panelDP2L5.Controls.Add(this.chbReturnOutletDP2L5);
            this.panelDP2L5.Location = new System.Drawing.Point(0, 195);
            this.panelDP2L5.Name = "panelDP2L5";
            this.panelDP2L5.Size = new System.Drawing.Size(480, 32);
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.LightGray;
            this.label19.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label19.Location = new System.Drawing.Point(30, 3);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(21, 26);
            this.label19.Text = "5";
            // 
            // chbPowerLineDP2L5
            // 
            this.chbPowerLineDP2L5.BackColor = System.Drawing.Color.LightGray;
            this.chbPowerLineDP2L5.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbPowerLineDP2L5.Location = new System.Drawing.Point(115, 1);
            this.chbPowerLineDP2L5.Name = "chbPowerLineDP2L5";
            this.chbPowerLineDP2L5.Size = new System.Drawing.Size(45, 30);
            this.chbPowerLineDP2L5.TabIndex = 96;
            this.chbPowerLineDP2L5.Click += new System.EventHandler(this.chbPowerLineDeliveryPlant2_Clicked);
            // 
            // chbLevelOutletDP2L5
            // 
            this.chbLevelOutletDP2L5.BackColor = System.Drawing.Color.LightGray;
            this.chbLevelOutletDP2L5.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbLevelOutletDP2L5.Location = new System.Drawing.Point(245, 1);
            this.chbLevelOutletDP2L5.Name = "chbLevelOutletDP2L5";
            this.chbLevelOutletDP2L5.Size = new System.Drawing.Size(45, 30);
            this.chbLevelOutletDP2L5.TabIndex = 106;
            this.chbLevelOutletDP2L5.Click += new System.EventHandler(this.chbLevelOutletDeliveryPlant2_Clicked);
            // 
            // chbReturnOutletDP2L5
            // 
            this.chbReturnOutletDP2L5.BackColor = System.Drawing.Color.LightGray;
            this.chbReturnOutletDP2L5.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbReturnOutletDP2L5.Location = new System.Drawing.Point(380, 1);
            this.chbReturnOutletDP2L5.Name = "chbReturnOutletDP2L5";
            this.chbReturnOutletDP2L5.Size = new System.Drawing.Size(45, 30);
            this.chbReturnOutletDP2L5.TabIndex = 116;
            this.chbReturnOutletDP2L5.Click += new System.EventHandler(this.chbReturnOutletDeliveryPlant2_Clicked);
            // 
            // panelDP2L3
            // 
            this.panelDP2L3.BackColor = System.Drawing.Color.LightGray;
            this.panelDP2L3.Controls.Add(this.label17);
            this.panelDP2L3.Controls.Add(this.chbPowerLineDP2L3);
            this.panelDP2L3.Controls.Add(this.chbLevelOutletDP2L3);
            this.panelDP2L3.Controls.Add(this.chbReturnOutletDP2L3);
            this.panelDP2L3.Location = new System.Drawing.Point(0, 115);
            this.panelDP2L3.Name = "panelDP2L3";
            this.panelDP2L3.Size = new System.Drawing.Size(480, 32);
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.LightGray;
            this.label17.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label17.Location = new System.Drawing.Point(30, 3);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(21, 26);
            this.label17.Text = "3";
            // 
            // chbPowerLineDP2L3
            // 
            this.chbPowerLineDP2L3.BackColor = System.Drawing.Color.LightGray;
            this.chbPowerLineDP2L3.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbPowerLineDP2L3.Location = new System.Drawing.Point(115, 1);
            this.chbPowerLineDP2L3.Name = "chbPowerLineDP2L3";
            this.chbPowerLineDP2L3.Size = new System.Drawing.Size(45, 30);
            this.chbPowerLineDP2L3.TabIndex = 96;
            this.chbPowerLineDP2L3.Click += new System.EventHandler(this.chbPowerLineDeliveryPlant2_Clicked);
            // 
            // chbLevelOutletDP2L3
            // 
            this.chbLevelOutletDP2L3.BackColor = System.Drawing.Color.LightGray;
            this.chbLevelOutletDP2L3.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbLevelOutletDP2L3.Location = new System.Drawing.Point(245, 1);
            this.chbLevelOutletDP2L3.Name = "chbLevelOutletDP2L3";
            this.chbLevelOutletDP2L3.Size = new System.Drawing.Size(45, 30);
            this.chbLevelOutletDP2L3.TabIndex = 106;
            this.chbLevelOutletDP2L3.Click += new System.EventHandler(this.chbLevelOutletDeliveryPlant2_Clicked);
            // 
            // chbReturnOutletDP2L3
            // 
            this.chbReturnOutletDP2L3.BackColor = System.Drawing.Color.LightGray;
            this.chbReturnOutletDP2L3.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbReturnOutletDP2L3.Location = new System.Drawing.Point(380, 1);
            this.chbReturnOutletDP2L3.Name = "chbReturnOutletDP2L3";
            this.chbReturnOutletDP2L3.Size = new System.Drawing.Size(45, 30);
            this.chbReturnOutletDP2L3.TabIndex = 116;
            this.chbReturnOutletDP2L3.Click += new System.EventHandler(this.chbReturnOutletDeliveryPlant2_Clicked);
            // 
            // panelDP2L1
            // 
            this.panelDP2L1.BackColor = System.Drawing.Color.LightGray;
            this.panelDP2L1.Controls.Add(this.label15);
            this.panelDP2L1.Controls.Add(this.chbPowerLineDP2L1);
            this.panelDP2L1.Controls.Add(this.chbLevelOutletDP2L1);
            this.panelDP2L1.Controls.Add(this.chbReturnOutletDP2L1);
            this.panelDP2L1.Location = new System.Drawing.Point(0, 35);
            this.panelDP2L1.Name = "panelDP2L1";
            this.panelDP2L1.Size = new System.Drawing.Size(480, 32);
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.LightGray;
            this.label15.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label15.Location = new System.Drawing.Point(30, 3);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(21, 26);
            this.label15.Text = "1";
            // 
            // chbPowerLineDP2L1
            // 
            this.chbPowerLineDP2L1.BackColor = System.Drawing.Color.LightGray;
            this.chbPowerLineDP2L1.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbPowerLineDP2L1.Location = new System.Drawing.Point(115, 1);
            this.chbPowerLineDP2L1.Name = "chbPowerLineDP2L1";
            this.chbPowerLineDP2L1.Size = new System.Drawing.Size(45, 30);
            this.chbPowerLineDP2L1.TabIndex = 96;
            this.chbPowerLineDP2L1.Click += new System.EventHandler(this.chbPowerLineDeliveryPlant2_Clicked);
            // 
            // chbLevelOutletDP2L1
            // 
            this.chbLevelOutletDP2L1.BackColor = System.Drawing.Color.LightGray;
            this.chbLevelOutletDP2L1.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbLevelOutletDP2L1.Location = new System.Drawing.Point(245, 1);
            this.chbLevelOutletDP2L1.Name = "chbLevelOutletDP2L1";
            this.chbLevelOutletDP2L1.Size = new System.Drawing.Size(45, 30);
            this.chbLevelOutletDP2L1.TabIndex = 106;
            this.chbLevelOutletDP2L1.Click += new System.EventHandler(this.chbLevelOutletDeliveryPlant2_Clicked);
            // 
            // chbReturnOutletDP2L1
            // 
            this.chbReturnOutletDP2L1.BackColor = System.Drawing.Color.LightGray;
            this.chbReturnOutletDP2L1.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbReturnOutletDP2L1.Location = new System.Drawing.Point(380, 1);
            this.chbReturnOutletDP2L1.Name = "chbReturnOutletDP2L1";
            this.chbReturnOutletDP2L1.Size = new System.Drawing.Size(45, 30);
            this.chbReturnOutletDP2L1.TabIndex = 116;
            this.chbReturnOutletDP2L1.Click += new System.EventHandler(this.chbReturnOutletDeliveryPlant2_Clicked);
            // 
            // panelDP2L10
            // 
            this.panelDP2L10.Controls.Add(this.label20);
            this.panelDP2L10.Controls.Add(this.chbPowerLineDP2L10);
            this.panelDP2L10.Controls.Add(this.chbLevelOutletDP2L10);
            this.panelDP2L10.Controls.Add(this.chbReturnOutletDP2L10);
            this.panelDP2L10.Location = new System.Drawing.Point(0, 395);
            this.panelDP2L10.Name = "panelDP2L10";
            this.panelDP2L10.Size = new System.Drawing.Size(480, 32);
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label20.Location = new System.Drawing.Point(30, 3);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(32, 26);
            this.label20.Text = "10";
            // 
            // chbPowerLineDP2L10
            // 
            this.chbPowerLineDP2L10.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbPowerLineDP2L10.Location = new System.Drawing.Point(115, 1);
            this.chbPowerLineDP2L10.Name = "chbPowerLineDP2L10";
            this.chbPowerLineDP2L10.Size = new System.Drawing.Size(45, 30);
            this.chbPowerLineDP2L10.TabIndex = 96;
            this.chbPowerLineDP2L10.Click += new System.EventHandler(this.chbPowerLineDeliveryPlant2_Clicked);
            // 
            // chbLevelOutletDP2L10
            // 
            this.chbLevelOutletDP2L10.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbLevelOutletDP2L10.Location = new System.Drawing.Point(245, 1);
            this.chbLevelOutletDP2L10.Name = "chbLevelOutletDP2L10";
            this.chbLevelOutletDP2L10.Size = new System.Drawing.Size(45, 30);
            this.chbLevelOutletDP2L10.TabIndex = 106;
            this.chbLevelOutletDP2L10.Click += new System.EventHandler(this.chbLevelOutletDeliveryPlant2_Clicked);
            // 
            // chbReturnOutletDP2L10
            // 
            this.chbReturnOutletDP2L10.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbReturnOutletDP2L10.Location = new System.Drawing.Point(380, 1);
            this.chbReturnOutletDP2L10.Name = "chbReturnOutletDP2L10";
            this.chbReturnOutletDP2L10.Size = new System.Drawing.Size(45, 30);
            this.chbReturnOutletDP2L10.TabIndex = 116;
            this.chbReturnOutletDP2L10.Click += new System.EventHandler(this.chbReturnOutletDeliveryPlant2_Clicked);
            // 
            // panelDP2L8
            // 
            this.panelDP2L8.Controls.Add(this.label18);
            this.panelDP2L8.Controls.Add(this.chbPowerLineDP2L8);
            this.panelDP2L8.Controls.Add(this.chbLevelOutletDP2L8);
            this.panelDP2L8.Controls.Add(this.chbReturnOutletDP2L8);
            this.panelDP2L8.Location = new System.Drawing.Point(0, 315);
            this.panelDP2L8.Name = "panelDP2L8";
            this.panelDP2L8.Size = new System.Drawing.Size(480, 32);
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label18.Location = new System.Drawing.Point(30, 3);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(21, 26);
            this.label18.Text = "8";
            // 
            // chbPowerLineDP2L8
            // 
            this.chbPowerLineDP2L8.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbPowerLineDP2L8.Location = new System.Drawing.Point(115, 1);
            this.chbPowerLineDP2L8.Name = "chbPowerLineDP2L8";
            this.chbPowerLineDP2L8.Size = new System.Drawing.Size(45, 30);
            this.chbPowerLineDP2L8.TabIndex = 96;
            this.chbPowerLineDP2L8.Click += new System.EventHandler(this.chbPowerLineDeliveryPlant2_Clicked);
            // 
            // chbLevelOutletDP2L8
            // 
            this.chbLevelOutletDP2L8.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbLevelOutletDP2L8.Location = new System.Drawing.Point(245, 1);
            this.chbLevelOutletDP2L8.Name = "chbLevelOutletDP2L8";
            this.chbLevelOutletDP2L8.Size = new System.Drawing.Size(45, 30);
            this.chbLevelOutletDP2L8.TabIndex = 106;
            this.chbLevelOutletDP2L8.Click += new System.EventHandler(this.chbLevelOutletDeliveryPlant2_Clicked);
            // 
            // chbReturnOutletDP2L8
            // 
            this.chbReturnOutletDP2L8.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbReturnOutletDP2L8.Location = new System.Drawing.Point(380, 1);
            this.chbReturnOutletDP2L8.Name = "chbReturnOutletDP2L8";
            this.chbReturnOutletDP2L8.Size = new System.Drawing.Size(45, 30);
            this.chbReturnOutletDP2L8.TabIndex = 116;
            this.chbReturnOutletDP2L8.Click += new System.EventHandler(this.chbReturnOutletDeliveryPlant2_Clicked);
            // 
            // panelDP2L6
            // 
            this.panelDP2L6.Controls.Add(this.label16);
            this.panelDP2L6.Controls.Add(this.chbPowerLineDP2L6);
            this.panelDP2L6.Controls.Add(this.chbLevelOutletDP2L6);
            this.panelDP2L6.Controls.Add(this.chbReturnOutletDP2L6);
            this.panelDP2L6.Location = new System.Drawing.Point(0, 235);
            this.panelDP2L6.Name = "panelDP2L6";
            this.panelDP2L6.Size = new System.Drawing.Size(480, 32);
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label16.Location = new System.Drawing.Point(30, 3);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(21, 26);
            this.label16.Text = "6";
            // 
            // chbPowerLineDP2L6
            // 
            this.chbPowerLineDP2L6.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbPowerLineDP2L6.Location = new System.Drawing.Point(115, 1);
            this.chbPowerLineDP2L6.Name = "chbPowerLineDP2L6";
            this.chbPowerLineDP2L6.Size = new System.Drawing.Size(45, 30);
            this.chbPowerLineDP2L6.TabIndex = 96;
            this.chbPowerLineDP2L6.Click += new System.EventHandler(this.chbPowerLineDeliveryPlant2_Clicked);
            // 
            // chbLevelOutletDP2L6
            // 
            this.chbLevelOutletDP2L6.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbLevelOutletDP2L6.Location = new System.Drawing.Point(245, 1);
            this.chbLevelOutletDP2L6.Name = "chbLevelOutletDP2L6";
            this.chbLevelOutletDP2L6.Size = new System.Drawing.Size(45, 30);
            this.chbLevelOutletDP2L6.TabIndex = 106;
            this.chbLevelOutletDP2L6.Click += new System.EventHandler(this.chbLevelOutletDeliveryPlant2_Clicked);
            // 
            // chbReturnOutletDP2L6
            // 
            this.chbReturnOutletDP2L6.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbReturnOutletDP2L6.Location = new System.Drawing.Point(380, 1);
            this.chbReturnOutletDP2L6.Name = "chbReturnOutletDP2L6";
            this.chbReturnOutletDP2L6.Size = new System.Drawing.Size(45, 30);
            this.chbReturnOutletDP2L6.TabIndex = 116;
            this.chbReturnOutletDP2L6.Click += new System.EventHandler(this.chbReturnOutletDeliveryPlant2_Clicked);
            // 
            // panelDP2L4
            // 
            this.panelDP2L4.Controls.Add(this.label14);
            this.panelDP2L4.Controls.Add(this.chbPowerLineDP2L4);
            this.panelDP2L4.Controls.Add(this.chbLevelOutletDP2L4);
            this.panelDP2L4.Controls.Add(this.chbReturnOutletDP2L4);
            this.panelDP2L4.Location = new System.Drawing.Point(0, 155);
            this.panelDP2L4.Name = "panelDP2L4";
            this.panelDP2L4.Size = new System.Drawing.Size(480, 32);
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label14.Location = new System.Drawing.Point(30, 3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(21, 26);
            this.label14.Text = "4";
            // 
            // chbPowerLineDP2L4
            // 
            this.chbPowerLineDP2L4.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbPowerLineDP2L4.Location = new System.Drawing.Point(115, 1);
            this.chbPowerLineDP2L4.Name = "chbPowerLineDP2L4";
            this.chbPowerLineDP2L4.Size = new System.Drawing.Size(45, 30);
            this.chbPowerLineDP2L4.TabIndex = 96;
            this.chbPowerLineDP2L4.Click += new System.EventHandler(this.chbPowerLineDeliveryPlant2_Clicked);
            // 
            // chbLevelOutletDP2L4
            // 
            this.chbLevelOutletDP2L4.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbLevelOutletDP2L4.Location = new System.Drawing.Point(245, 1);
            this.chbLevelOutletDP2L4.Name = "chbLevelOutletDP2L4";
            this.chbLevelOutletDP2L4.Size = new System.Drawing.Size(45, 30);
            this.chbLevelOutletDP2L4.TabIndex = 106;
            this.chbLevelOutletDP2L4.Click += new System.EventHandler(this.chbLevelOutletDeliveryPlant2_Clicked);
            // 
            // chbReturnOutletDP2L4
            // 
            this.chbReturnOutletDP2L4.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbReturnOutletDP2L4.Location = new System.Drawing.Point(380, 1);
            this.chbReturnOutletDP2L4.Name = "chbReturnOutletDP2L4";
            this.chbReturnOutletDP2L4.Size = new System.Drawing.Size(45, 30);
            this.chbReturnOutletDP2L4.TabIndex = 116;
            this.chbReturnOutletDP2L4.Click += new System.EventHandler(this.chbReturnOutletDeliveryPlant2_Clicked);
            // 
            // panelDP2L2
            // 
            this.panelDP2L2.Controls.Add(this.label22);
            this.panelDP2L2.Controls.Add(this.chbPowerLineDP2L2);
            this.panelDP2L2.Controls.Add(this.chbLevelOutletDP2L2);
            this.panelDP2L2.Controls.Add(this.chbReturnOutletDP2L2);
            this.panelDP2L2.Location = new System.Drawing.Point(0, 75);
            this.panelDP2L2.Name = "panelDP2L2";
            this.panelDP2L2.Size = new System.Drawing.Size(480, 32);
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label22.Location = new System.Drawing.Point(30, 3);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(21, 26);
            this.label22.Text = "2";
            // 
            // chbPowerLineDP2L2
            // 
            this.chbPowerLineDP2L2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbPowerLineDP2L2.Location = new System.Drawing.Point(115, 1);
            this.chbPowerLineDP2L2.Name = "chbPowerLineDP2L2";
            this.chbPowerLineDP2L2.Size = new System.Drawing.Size(45, 30);
            this.chbPowerLineDP2L2.TabIndex = 96;
            this.chbPowerLineDP2L2.Click += new System.EventHandler(this.chbPowerLineDeliveryPlant2_Clicked);
            // 
            // chbLevelOutletDP2L2
            // 
            this.chbLevelOutletDP2L2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbLevelOutletDP2L2.Location = new System.Drawing.Point(245, 1);
            this.chbLevelOutletDP2L2.Name = "chbLevelOutletDP2L2";
            this.chbLevelOutletDP2L2.Size = new System.Drawing.Size(45, 30);
            this.chbLevelOutletDP2L2.TabIndex = 106;
            this.chbLevelOutletDP2L2.Click += new System.EventHandler(this.chbLevelOutletDeliveryPlant2_Clicked);
            // 
            // chbReturnOutletDP2L2
            // 
            this.chbReturnOutletDP2L2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.chbReturnOutletDP2L2.Location = new System.Drawing.Point(380, 1);
            this.chbReturnOutletDP2L2.Name = "chbReturnOutletDP2L2";
            this.chbReturnOutletDP2L2.Size = new System.Drawing.Size(45, 30);
            this.chbReturnOutletDP2L2.TabIndex = 116;
            this.chbReturnOutletDP2L2.Click += new System.EventHandler(this.chbReturnOutletDeliveryPlant2_Clicked);
            // 
            // TabControlDryfeed
            // 
            this.TabControlDryfeed.Controls.Add(this.tbDeliveryPlants);
            this.TabControlDryfeed.Controls.Add(this.tpMixsilo);
            this.TabControlDryfeed.Controls.Add(this.tpSection);
            this.TabControlDryfeed.Controls.Add(this.tpValveOutlet);
            this.TabControlDryfeed.Controls.Add(this.tpScale);
            this.TabControlDryfeed.Controls.Add(this.tpComponent);
            this.TabControlDryfeed.Location = new System.Drawing.Point(0, 0);
            this.TabControlDryfeed.Name = "TabControlDryfeed";
            this.TabControlDryfeed.SelectedIndex = 0;
            this.TabControlDryfeed.Size = new System.Drawing.Size(480, 537);
            this.TabControlDryfeed.TabIndex = 0;
            this.TabControlDryfeed.SelectedIndexChanged += new System.EventHandler(this.TabControlDryfeed_SelectedIndexChanged);
            // 
            // ManualOperationDryfeedForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(480, 588);
            this.Controls.Add(this.TabControlDryfeed);
            this.Location = new System.Drawing.Point(0, 52);
            this.Name = "ManualOperationDryfeedForm";
            this.Text = "ManualOperationDryfeedForm";
            this.tpComponent.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tpScale.ResumeLayout(false);
            this.panelScale.ResumeLayout(false);
            this.tpValveOutlet.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tpSection.ResumeLayout(false);
            this.panelSectionsilo.ResumeLayout(false);
            this.panelSection.ResumeLayout(false);
            this.tpMixsilo.ResumeLayout(false);
            this.panelReturnOutlet.ResumeLayout(false);
            this.panelFeedhopper.ResumeLayout(false);
            this.tbDeliveryPlants.ResumeLayout(false);
            this.tcDeliveryPlants.ResumeLayout(false);
            this.tpDeliveryPlant1.ResumeLayout(false);
            this.panelDP1Labels.ResumeLayout(false);
            this.panelDP1L9.ResumeLayout(false);
            this.panelDP1L7.ResumeLayout(false);
            this.panelDP1L5.ResumeLayout(false);
            this.panelDP1L3.ResumeLayout(false);
            this.panelDP1L1.ResumeLayout(false);
            this.panelDP1L10.ResumeLayout(false);
            this.panelDP1L8.ResumeLayout(false);
            this.panelDP1L6.ResumeLayout(false);
            this.panelDP1L4.ResumeLayout(false);
            this.panelDP1L2.ResumeLayout(false);
            this.tpDeliveryPlant2.ResumeLayout(false);
            this.panelDP2Labels.ResumeLayout(false);
            this.panelDP2L9.ResumeLayout(false);
            this.panelDP2L7.ResumeLayout(false);
            this.panelDP2L5.ResumeLayout(false);
            this.panelDP2L3.ResumeLayout(false);
            this.panelDP2L1.ResumeLayout(false);
            this.panelDP2L10.ResumeLayout(false);
            this.panelDP2L8.ResumeLayout(false);
            this.panelDP2L6.ResumeLayout(false);
            this.panelDP2L4.ResumeLayout(false);
            this.panelDP2L2.ResumeLayout(false);
            this.TabControlDryfeed.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
