using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI
{
	public partial class ProcessControllerStatusForm
	{
			
		private System.ComponentModel.IContainer components;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.tcBackground = new System.Windows.Forms.TabControl();
            this.tpProcessControllerInfo = new System.Windows.Forms.TabPage();
            this.panelClock = new System.Windows.Forms.Panel();
            this.txtProgramClock = new System.Windows.Forms.TextBox();
            this.txtClock = new System.Windows.Forms.TextBox();
            this.lblClock = new System.Windows.Forms.Label();
            this.lblProgramClock = new System.Windows.Forms.Label();
            this.panelProcessControllerInfo = new System.Windows.Forms.Panel();
            this.lblProcessControllerId = new System.Windows.Forms.Label();
            this.txtProcessControllerId = new System.Windows.Forms.TextBox();
            this.lblProcessControllerName = new System.Windows.Forms.Label();
            this.txtProcessControllerFarmId = new System.Windows.Forms.TextBox();
            this.txtProcessControllerName = new System.Windows.Forms.TextBox();
            this.lblControllerFarmId = new System.Windows.Forms.Label();
            this.lblProcessControllerType = new System.Windows.Forms.Label();
            this.txtProcessControllerType = new System.Windows.Forms.TextBox();
            this.panelOperationMode = new System.Windows.Forms.Panel();
            this.lblActualOperationMode = new System.Windows.Forms.Label();
            this.btnOperationModeStop = new System.Windows.Forms.Button();
            this.btnOperationModeAuto = new System.Windows.Forms.Button();
            this.btnOperationModeManual = new System.Windows.Forms.Button();
            this.lblOperationMode = new System.Windows.Forms.Label();
            this.tpStatus = new System.Windows.Forms.TabPage();
            this.btnResetAlarm = new System.Windows.Forms.Button();
            this.panelSetpoint = new System.Windows.Forms.Panel();
            this.btnNewSetpoint = new System.Windows.Forms.Button();
            this.txtNewSetpoint = new System.Windows.Forms.TextBox();
            this.lblNewSetpoint = new System.Windows.Forms.Label();
            this.txtSetpoint = new System.Windows.Forms.TextBox();
            this.lblSetpoint = new System.Windows.Forms.Label();
            this.txtAlarmMessage = new System.Windows.Forms.TextBox();
            this.lblAlarmMessage = new System.Windows.Forms.Label();
            this.txtOperationMessage = new System.Windows.Forms.TextBox();
            this.lblOperationMessage = new System.Windows.Forms.Label();
            this.keyboard = new Microsoft.WindowsCE.Forms.InputPanel();
            this.tcBackground.SuspendLayout();
            this.tpProcessControllerInfo.SuspendLayout();
            this.panelClock.SuspendLayout();
            this.panelProcessControllerInfo.SuspendLayout();
            this.panelOperationMode.SuspendLayout();
            this.tpStatus.SuspendLayout();
            this.panelSetpoint.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcBackground
            // 
            this.tcBackground.Controls.Add(this.tpProcessControllerInfo);
            this.tcBackground.Controls.Add(this.tpStatus);
            this.tcBackground.Location = new System.Drawing.Point(0, 0);
            this.tcBackground.Name = "tcBackground";
            this.tcBackground.SelectedIndex = 0;
            this.tcBackground.Size = new System.Drawing.Size(480, 533);
            this.tcBackground.TabIndex = 0;
            // 
            // tpProcessControllerInfo
            // 
            this.tpProcessControllerInfo.Controls.Add(this.panelClock);
            this.tpProcessControllerInfo.Controls.Add(this.panelProcessControllerInfo);
            this.tpProcessControllerInfo.Controls.Add(this.panelOperationMode);
            this.tpProcessControllerInfo.Location = new System.Drawing.Point(0, 0);
            this.tpProcessControllerInfo.Name = "tpProcessControllerInfo";
            this.tpProcessControllerInfo.Size = new System.Drawing.Size(480, 489);
            this.tpProcessControllerInfo.Text = "Info";
            // 
            // panelClock
            // 
            this.panelClock.Controls.Add(this.txtProgramClock);
            this.panelClock.Controls.Add(this.txtClock);
            this.panelClock.Controls.Add(this.lblClock);
            this.panelClock.Controls.Add(this.lblProgramClock);
            this.panelClock.Location = new System.Drawing.Point(246, 197);
            this.panelClock.Name = "panelClock";
            this.panelClock.Size = new System.Drawing.Size(227, 170);
            // 
            // txtProgramClock
            // 
            this.txtProgramClock.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtProgramClock.Location = new System.Drawing.Point(15, 118);
            this.txtProgramClock.Name = "txtProgramClock";
            this.txtProgramClock.ReadOnly = true;
            this.txtProgramClock.Size = new System.Drawing.Size(192, 35);
            this.txtProgramClock.TabIndex = 66;
            // 
            // txtClock
            // 
            this.txtClock.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtClock.Location = new System.Drawing.Point(15, 40);
            this.txtClock.Name = "txtClock";
            this.txtClock.ReadOnly = true;
            this.txtClock.Size = new System.Drawing.Size(192, 35);
            this.txtClock.TabIndex = 65;
            // 
            // lblClock
            // 
            this.lblClock.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblClock.Location = new System.Drawing.Point(15, 7);
            this.lblClock.Name = "lblClock";
            this.lblClock.Size = new System.Drawing.Size(192, 30);
            this.lblClock.Text = "Clock";
            // 
            // lblProgramClock
            // 
            this.lblProgramClock.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblProgramClock.Location = new System.Drawing.Point(15, 85);
            this.lblProgramClock.Name = "lblProgramClock";
            this.lblProgramClock.Size = new System.Drawing.Size(192, 30);
            this.lblProgramClock.Text = "ProgramClock";
            // 
            // panelProcessControllerInfo
            // 
            this.panelProcessControllerInfo.Controls.Add(this.lblProcessControllerId);
            this.panelProcessControllerInfo.Controls.Add(this.txtProcessControllerId);
            this.panelProcessControllerInfo.Controls.Add(this.lblProcessControllerName);
            this.panelProcessControllerInfo.Controls.Add(this.txtProcessControllerFarmId);
            this.panelProcessControllerInfo.Controls.Add(this.txtProcessControllerName);
            this.panelProcessControllerInfo.Controls.Add(this.lblControllerFarmId);
            this.panelProcessControllerInfo.Controls.Add(this.lblProcessControllerType);
            this.panelProcessControllerInfo.Controls.Add(this.txtProcessControllerType);
            this.panelProcessControllerInfo.Location = new System.Drawing.Point(17, 7);
            this.panelProcessControllerInfo.Name = "panelProcessControllerInfo";
            this.panelProcessControllerInfo.Size = new System.Drawing.Size(454, 175);
            // 
            // lblProcessControllerId
            // 
            this.lblProcessControllerId.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblProcessControllerId.Location = new System.Drawing.Point(3, 13);
            this.lblProcessControllerId.Name = "lblProcessControllerId";
            this.lblProcessControllerId.Size = new System.Drawing.Size(223, 30);
            this.lblProcessControllerId.Text = "ProcessControllerId";
            // 
            // txtProcessControllerId
            // 
            this.txtProcessControllerId.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProcessControllerId.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtProcessControllerId.Location = new System.Drawing.Point(270, 13);
            this.txtProcessControllerId.Name = "txtProcessControllerId";
            this.txtProcessControllerId.ReadOnly = true;
            this.txtProcessControllerId.Size = new System.Drawing.Size(179, 35);
            this.txtProcessControllerId.TabIndex = 54;
            // 
            // lblProcessControllerName
            // 
            this.lblProcessControllerName.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblProcessControllerName.Location = new System.Drawing.Point(3, 53);
            this.lblProcessControllerName.Name = "lblProcessControllerName";
            this.lblProcessControllerName.Size = new System.Drawing.Size(223, 30);
            this.lblProcessControllerName.Text = "ProcessControllerName";
            // 
            // txtProcessControllerFarmId
            // 
            this.txtProcessControllerFarmId.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProcessControllerFarmId.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtProcessControllerFarmId.Location = new System.Drawing.Point(270, 133);
            this.txtProcessControllerFarmId.Name = "txtProcessControllerFarmId";
            this.txtProcessControllerFarmId.ReadOnly = true;
            this.txtProcessControllerFarmId.Size = new System.Drawing.Size(179, 35);
            this.txtProcessControllerFarmId.TabIndex = 57;
            // 
            // txtProcessControllerName
            // 
            this.txtProcessControllerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProcessControllerName.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtProcessControllerName.Location = new System.Drawing.Point(270, 53);
            this.txtProcessControllerName.Name = "txtProcessControllerName";
            this.txtProcessControllerName.ReadOnly = true;
            this.txtProcessControllerName.Size = new System.Drawing.Size(179, 35);
            this.txtProcessControllerName.TabIndex = 55;
            // 
            // lblControllerFarmId
            // 
            this.lblControllerFarmId.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblControllerFarmId.Location = new System.Drawing.Point(3, 133);
            this.lblControllerFarmId.Name = "lblControllerFarmId";
            this.lblControllerFarmId.Size = new System.Drawing.Size(223, 30);
            this.lblControllerFarmId.Text = "ProcessControllerFarmId";
            // 
            // lblProcessControllerType
            // 
            this.lblProcessControllerType.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblProcessControllerType.Location = new System.Drawing.Point(3, 93);
            this.lblProcessControllerType.Name = "lblProcessControllerType";
            this.lblProcessControllerType.Size = new System.Drawing.Size(223, 30);
            this.lblProcessControllerType.Text = "ProcessControllerType";
            // 
            // txtProcessControllerType
            // 
            this.txtProcessControllerType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProcessControllerType.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtProcessControllerType.Location = new System.Drawing.Point(270, 93);
            this.txtProcessControllerType.Name = "txtProcessControllerType";
            this.txtProcessControllerType.ReadOnly = true;
            this.txtProcessControllerType.Size = new System.Drawing.Size(179, 35);
            this.txtProcessControllerType.TabIndex = 56;
            // 
            // panelOperationMode
            // 
            this.panelOperationMode.Controls.Add(this.lblActualOperationMode);
            this.panelOperationMode.Controls.Add(this.btnOperationModeStop);
            this.panelOperationMode.Controls.Add(this.btnOperationModeAuto);
            this.panelOperationMode.Controls.Add(this.btnOperationModeManual);
            this.panelOperationMode.Controls.Add(this.lblOperationMode);
            this.panelOperationMode.Location = new System.Drawing.Point(20, 197);
            this.panelOperationMode.Name = "panelOperationMode";
            this.panelOperationMode.Size = new System.Drawing.Size(210, 274);
            // 
            // lblActualOperationMode
            // 
            this.lblActualOperationMode.BackColor = System.Drawing.SystemColors.GrayText;
            this.lblActualOperationMode.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblActualOperationMode.Location = new System.Drawing.Point(18, 40);
            this.lblActualOperationMode.Name = "lblActualOperationMode";
            this.lblActualOperationMode.Size = new System.Drawing.Size(180, 30);
            this.lblActualOperationMode.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnOperationModeStop
            // 
            this.btnOperationModeStop.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnOperationModeStop.Location = new System.Drawing.Point(18, 200);
            this.btnOperationModeStop.Name = "btnOperationModeStop";
            this.btnOperationModeStop.Size = new System.Drawing.Size(180, 50);
            this.btnOperationModeStop.TabIndex = 66;
            this.btnOperationModeStop.Text = "STOP";
            this.btnOperationModeStop.Click += new System.EventHandler(this.btnOperationModeStop_Click);
            // 
            // btnOperationModeAuto
            // 
            this.btnOperationModeAuto.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnOperationModeAuto.Location = new System.Drawing.Point(18, 80);
            this.btnOperationModeAuto.Name = "btnOperationModeAuto";
            this.btnOperationModeAuto.Size = new System.Drawing.Size(180, 50);
            this.btnOperationModeAuto.TabIndex = 63;
            this.btnOperationModeAuto.Text = "AUTO";
            this.btnOperationModeAuto.Click += new System.EventHandler(this.btnOperationModeAuto_Click);
            // 
            // btnOperationModeManual
            // 
            this.btnOperationModeManual.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnOperationModeManual.Location = new System.Drawing.Point(18, 140);
            this.btnOperationModeManual.Name = "btnOperationModeManual";
            this.btnOperationModeManual.Size = new System.Drawing.Size(180, 50);
            this.btnOperationModeManual.TabIndex = 65;
            this.btnOperationModeManual.Text = "MANUAL";
            this.btnOperationModeManual.Click += new System.EventHandler(this.btnOperationModeManual_Click);
            // 
            // lblOperationMode
            // 
            this.lblOperationMode.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblOperationMode.Location = new System.Drawing.Point(18, 7);
            this.lblOperationMode.Name = "lblOperationMode";
            this.lblOperationMode.Size = new System.Drawing.Size(180, 30);
            this.lblOperationMode.Text = "OperationMode";
            this.lblOperationMode.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tpStatus
            // 
            this.tpStatus.Controls.Add(this.btnResetAlarm);
            this.tpStatus.Controls.Add(this.panelSetpoint);
            this.tpStatus.Controls.Add(this.txtAlarmMessage);
            this.tpStatus.Controls.Add(this.lblAlarmMessage);
            this.tpStatus.Controls.Add(this.txtOperationMessage);
            this.tpStatus.Controls.Add(this.lblOperationMessage);

            this.tpStatus.Location = new System.Drawing.Point(0, 0);
            this.tpStatus.Name = "tpStatus";
            this.tpStatus.Size = new System.Drawing.Size(480, 489);
            this.tpStatus.Text = "Status";
            // 
            // btnResetAlarm
            // 
            this.btnResetAlarm.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnResetAlarm.Location = new System.Drawing.Point(219, 405);
            this.btnResetAlarm.Name = "btnResetAlarm";
            this.btnResetAlarm.Size = new System.Drawing.Size(245, 45);
            this.btnResetAlarm.TabIndex = 69;
            this.btnResetAlarm.Text = "Reset alarm";
            this.btnResetAlarm.Click += new System.EventHandler(this.btnResetAlarm_Click);
            // 
            // panelSetpoint
            // 
            this.panelSetpoint.Controls.Add(this.btnNewSetpoint);
            this.panelSetpoint.Controls.Add(this.txtNewSetpoint);
            this.panelSetpoint.Controls.Add(this.lblNewSetpoint);
            this.panelSetpoint.Controls.Add(this.txtSetpoint);
            this.panelSetpoint.Controls.Add(this.lblSetpoint);
            this.panelSetpoint.Location = new System.Drawing.Point(0, 145);
            this.panelSetpoint.Name = "panelSetpoint";
            this.panelSetpoint.Size = new System.Drawing.Size(480, 138);
            // 
            // btnNewSetpoint
            // 
            this.btnNewSetpoint.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnNewSetpoint.Location = new System.Drawing.Point(219, 93);
            this.btnNewSetpoint.Name = "btnNewSetpoint";
            this.btnNewSetpoint.Size = new System.Drawing.Size(245, 45);
            this.btnNewSetpoint.TabIndex = 57;
            this.btnNewSetpoint.Text = "NewSetpoint";
            this.btnNewSetpoint.Click += new System.EventHandler(this.btnNewSetpoint_Click);
            // 
            // txtNewSetpoint
            // 
            this.txtNewSetpoint.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtNewSetpoint.Location = new System.Drawing.Point(255, 52);
            this.txtNewSetpoint.Name = "txtNewSetpoint";
            this.txtNewSetpoint.Size = new System.Drawing.Size(209, 35);
            this.txtNewSetpoint.TabIndex = 56;
            this.txtNewSetpoint.LostFocus += new System.EventHandler(this.txtNewSetpoint_LostFocus);
            this.txtNewSetpoint.GotFocus += new System.EventHandler(this.txtNewSetpoint_GotFocus);
            this.txtNewSetpoint.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewSetpoint_KeyPress);
            // 
            // lblNewSetpoint
            // 
            this.lblNewSetpoint.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblNewSetpoint.Location = new System.Drawing.Point(15, 52);
            this.lblNewSetpoint.Name = "lblNewSetpoint";
            this.lblNewSetpoint.Size = new System.Drawing.Size(234, 30);
            this.lblNewSetpoint.Text = "NewSetpoint";
            // 
            // txtSetpoint
            // 
            this.txtSetpoint.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtSetpoint.Location = new System.Drawing.Point(255, 7);
            this.txtSetpoint.Name = "txtSetpoint";
            this.txtSetpoint.ReadOnly = true;
            this.txtSetpoint.Size = new System.Drawing.Size(209, 35);
            this.txtSetpoint.TabIndex = 55;
            // 
            // lblSetpoint
            // 
            this.lblSetpoint.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblSetpoint.Location = new System.Drawing.Point(16, 7);
            this.lblSetpoint.Name = "lblSetpoint";
            this.lblSetpoint.Size = new System.Drawing.Size(233, 30);
            this.lblSetpoint.Text = "Setpoint";
            // 
            // txtAlarmMessage
            // 
            this.txtAlarmMessage.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtAlarmMessage.Location = new System.Drawing.Point(15, 314);
            this.txtAlarmMessage.Multiline = true;
            this.txtAlarmMessage.Name = "txtAlarmMessage";
            this.txtAlarmMessage.ReadOnly = true;
            this.txtAlarmMessage.Size = new System.Drawing.Size(450, 85);
            this.txtAlarmMessage.TabIndex = 60;
            // 
            // lblAlarmMessage
            // 
            this.lblAlarmMessage.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblAlarmMessage.Location = new System.Drawing.Point(15, 284);
            this.lblAlarmMessage.Name = "lblAlarmMessage";
            this.lblAlarmMessage.Size = new System.Drawing.Size(449, 30);
            this.lblAlarmMessage.Text = "AlarmMessage";
            // 
            // txtOperationMessage
            // 
            this.txtOperationMessage.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtOperationMessage.Location = new System.Drawing.Point(15, 37);
            this.txtOperationMessage.Multiline = true;
            this.txtOperationMessage.Name = "txtOperationMessage";
            this.txtOperationMessage.ReadOnly = true;
            this.txtOperationMessage.Size = new System.Drawing.Size(450, 99);
            this.txtOperationMessage.TabIndex = 59;
            // 
            // lblOperationMessage
            // 
            this.lblOperationMessage.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblOperationMessage.Location = new System.Drawing.Point(15, 5);
            this.lblOperationMessage.Name = "lblOperationMessage";
            this.lblOperationMessage.Size = new System.Drawing.Size(449, 30);
            this.lblOperationMessage.Text = "OperationMessage";
            // 
            // ProcessControllerStatusForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(480, 588);
            this.Controls.Add(this.tcBackground);
            this.Location = new System.Drawing.Point(0, 52);
            this.Name = "ProcessControllerStatusForm";
            this.Text = "ProcessControllerStatusForm";
            this.tcBackground.ResumeLayout(false);
            this.tpProcessControllerInfo.ResumeLayout(false);
            this.panelClock.ResumeLayout(false);
            this.panelProcessControllerInfo.ResumeLayout(false);
            this.panelOperationMode.ResumeLayout(false);
            this.tpStatus.ResumeLayout(false);
            this.panelSetpoint.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#endregion

        private System.Windows.Forms.TabControl tcBackground;
        private System.Windows.Forms.TabPage tpProcessControllerInfo;
        private System.Windows.Forms.TabPage tpStatus;
        private System.Windows.Forms.TextBox txtProcessControllerFarmId;
        private System.Windows.Forms.Label lblControllerFarmId;
        private System.Windows.Forms.TextBox txtProcessControllerType;
        private System.Windows.Forms.Label lblProcessControllerType;
        private System.Windows.Forms.TextBox txtProcessControllerName;
        private System.Windows.Forms.Label lblProcessControllerName;
        private System.Windows.Forms.TextBox txtProcessControllerId;
        private System.Windows.Forms.Label lblProcessControllerId;
        private System.Windows.Forms.Label lblOperationMode;
        private System.Windows.Forms.Button btnOperationModeAuto;
        private System.Windows.Forms.Label lblActualOperationMode;
        private System.Windows.Forms.Button btnOperationModeStop;
        private System.Windows.Forms.Button btnOperationModeManual;
        private System.Windows.Forms.Panel panelOperationMode;
        private System.Windows.Forms.Panel panelProcessControllerInfo;
        private System.Windows.Forms.Panel panelClock;
        private System.Windows.Forms.Panel panelSetpoint;
        private System.Windows.Forms.Button btnNewSetpoint;
        private System.Windows.Forms.TextBox txtNewSetpoint;
        private System.Windows.Forms.Label lblNewSetpoint;
        private System.Windows.Forms.TextBox txtSetpoint;
        private System.Windows.Forms.Label lblSetpoint;
        private System.Windows.Forms.TextBox txtAlarmMessage;
        private System.Windows.Forms.Label lblAlarmMessage;
        private System.Windows.Forms.TextBox txtOperationMessage;
        private System.Windows.Forms.Label lblOperationMessage;
        private System.Windows.Forms.TextBox txtProgramClock;
        private System.Windows.Forms.TextBox txtClock;
        private System.Windows.Forms.Label lblClock;
        private System.Windows.Forms.Label lblProgramClock;
        private System.Windows.Forms.Button btnResetAlarm;
        private Microsoft.WindowsCE.Forms.InputPanel keyboard;
        private Color disconnectedColor = Color.FromArgb(255, 40, 30);
	}
}
