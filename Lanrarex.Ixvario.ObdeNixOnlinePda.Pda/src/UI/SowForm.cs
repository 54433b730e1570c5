/*
 * Lists the sows held by PdaSowHolder and turns the create, move and delete buttons into PdaPenlog
 * objects for PdaController_BW, then rebuilds the list and reports the outcome in a translated
 * message box. Each list item keeps only the sow id as its key, so selectedSow fetches the current
 * sow from the holder when a button needs it. Move and delete act on the selected sow and do
 * nothing without a selection, while create takes the text box, the pen field and the logged-on
 * controller. A sow update from ServiceWatcher_BC redraws the list through Invoke.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities;
using BE=Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI
{
	/// <summary>
	/// Creates, moves and deletes sows; each is registered as a pen log through
	/// PdaController_BW.HandlePdaPenlog, like the dead and moved pigs of the pen screen.
	/// </summary>
	public class SowForm : SuperForm
	{
		private delegate void UpdateListBox();

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ListBox lbPdaSow;
		private System.Windows.Forms.Label lblSowId;
		private System.Windows.Forms.TextBox txtSowId;
		private System.Windows.Forms.Label lblPenId;
		private System.Windows.Forms.NumericUpDown nudPenId;
		private System.Windows.Forms.Label lblToPenId;
		private System.Windows.Forms.NumericUpDown nudToPenId;
		private System.Windows.Forms.Label lblToPcid;
		private System.Windows.Forms.NumericUpDown nudToPcid;
		private System.Windows.Forms.Button btnCreateSow;
		private System.Windows.Forms.Button btnMoveSow;
		private System.Windows.Forms.Button btnDeleteSow;

		public SowForm()
		{
			InitializeComponent();
			// Runs after InitializeComponent because it writes the label and button texts and
			// fills lbPdaSow, all of which are created there.
			PdaLanguageChanged();

			PdaController_BW.Instance.ActualNetworkStatusEventHandler += new EventHandler<BE.ActualNetworkStatusChangedEventArgs>(Instance_ActualNetworkStatusEventHandler);
			// Sets the icon from the current status at once, since the handler above only fires on
			// a later change.
			setNetworkStatusIcon(PdaController_BW.Instance.ActualNetworkStatus);

			// Sows polled from the server reach PdaSowHolder first, which subscribed before.
			ServiceWatcher_BC.Instance.SowUpdatedEventHandler += new EventHandler<BE.SowsUpdatedEventArgs>(Instance_SowUpdatedEventHandler);
		}

		private void Instance_SowUpdatedEventHandler(object sender, BE.SowsUpdatedEventArgs e)
		{
			// Invoke runs setData on the thread that owns the form, where its controls may be
			// touched, and waits until it is done.
			this.Invoke(new UpdateListBox(setData));
		}

		private void Instance_ActualNetworkStatusEventHandler(object sender, BE.ActualNetworkStatusChangedEventArgs eventArgs)
		{
			setNetworkStatusIcon(eventArgs.NewNetworkStatus);
		}

		public override void HideForm()
		{
			Visible = false;
		}

		public override void ShowForm()
		{
			setData();
			UpdateMainMenuToNetworkStatus(Menu);
			Visible = true;
		}

		public override void PdaLanguageChanged()
		{
			Menu = getMainMenu();

			setLanguageOnMenu("MainMenu", Menu.MenuItems);
			setLanguageOnForm(this.Name, this);
			setFormTitleText(this.Name, this);

			lblSowId.Text = translate(BE.ClientLanguageEnum.SowId);
			lblPenId.Text = translate(BE.ClientLanguageEnum.PenId);
			lblToPenId.Text = translate(BE.ClientLanguageEnum.To) + " " + translate(BE.ClientLanguageEnum.PenId);
			lblToPcid.Text = translate(BE.ClientLanguageEnum.To) + " " + translate(BE.ClientLanguageEnum.Pcid);
			btnCreateSow.Text = translate(BE.ClientLanguageEnum.CreateSow);
			btnMoveSow.Text = translate(BE.ClientLanguageEnum.MoveSow);
			btnDeleteSow.Text = translate(BE.ClientLanguageEnum.DeleteSow);
			setData();
		}

		private string translate(BE.ClientLanguageEnum entry)
		{
			return translateEnumEntry(typeof(BE.ClientLanguageEnum).Name, entry.ToString());
		}

		/// <summary>
		/// Lists the held sows, each item a DictionaryEntry of sow id and display text.
		/// </summary>
		private void setData()
		{
			ArrayList displayData = new ArrayList();
			// Iterates a copy of the values rather than the live collection, so a change to the
			// holder while the loop runs doesn't break the enumeration.
			foreach (PdaSow pdaSow in new ArrayList(PdaSowHolder.Instance.PdaSowHT.Values))
			{
				// For sow 123 in pen 4 of controller 2 the text reads "<SowId> : 123 - <PenId> : 4
				// - <Pcid> : 2", with each label in the current language.
				displayData.Add(new DictionaryEntry(pdaSow.SowId,
					translate(BE.ClientLanguageEnum.SowId) + " : " + pdaSow.PdaSowId + " - "
					+ translate(BE.ClientLanguageEnum.PenId) + " : " + pdaSow.PdaPenId + " - "
					+ translate(BE.ClientLanguageEnum.Pcid) + " : " + pdaSow.PdaPcid));
			}
			lbPdaSow.DataSource = displayData;
			// DisplayMember "Value" shows the text half of each DictionaryEntry and leaves the sow
			// id as the Key that selectedSow reads.
			lbPdaSow.DisplayMember = "Value";
		}

		private void lbPdaSow_SelectedIndexChanged(object sender, EventArgs e)
		{
			PdaSow pdaSow = selectedSow();
			if (pdaSow != null)
			{
				txtSowId.Text = pdaSow.PdaSowId;
				// NumericUpDown throws if the pen lies outside the 0 to 9999 range set in
				// InitializeComponent; the move fields keep their values.
				nudPenId.Value = pdaSow.PdaPenId;
			}
		}

		private PdaSow selectedSow()
		{
			// Gives null when nothing is selected, as with an empty list; the move and delete
			// buttons then do nothing.
			if (lbPdaSow.SelectedItem == null)
			{
				return null;
			}
			return PdaSowHolder.Instance.getPdaSow((string)((DictionaryEntry)lbPdaSow.SelectedItem).Key);
		}

		private void btnCreateSow_Click(object sender, EventArgs e)
		{
			PdaController_BW.Instance.UserActionPerformed();
			// A new sow always starts on the controller the user is logged on to, which goes into
			// MovedFromNodeId below.
			int pcid = PdaController_BW.Instance.LoggedOnProcessController.ProcessControllerId;

			// The sow's own setters refuse an id over 6 characters, a pen over 999 and a
			// controller over 199; such values are reported and not sent.
			PdaSow pdaSow;
			try
			{
				pdaSow = new PdaSow(txtSowId.Text.Trim(), (int)nudPenId.Value, pcid);
			}
			catch (Exception ex)
			{
				showResult(ex.Message, BE.ClientLanguageEnum.CreateSowFailed);
				return;
			}

			PdaPenlog pdaPenlog = new PdaPenlog();
			pdaPenlog.SowId = pdaSow.SowId;
			pdaPenlog.PenId = pdaSow.PenId;
			pdaPenlog.MovedFromNodeId = pcid;
			sendPdaPenlog(pdaPenlog, BE.ClientLanguageEnum.CreateSowSucceeded, BE.ClientLanguageEnum.CreateSowFailed);
		}

		private void btnMoveSow_Click(object sender, EventArgs e)
		{
			PdaController_BW.Instance.UserActionPerformed();
			PdaSow pdaSow = selectedSow();
			if (pdaSow == null)
			{
				return;
			}
			try
			{
				// This PdaSow is built only so its setters check the target pen and controller,
				// and is then dropped; a refused value ends the move with its message and sends no
				// log.
				new PdaSow(pdaSow.SowId, (int)nudToPenId.Value, (int)nudToPcid.Value);
			}
			catch (Exception ex)
			{
				showResult(ex.Message, BE.ClientLanguageEnum.MoveSowFailed);
				return;
			}

			PdaPenlog pdaPenlog = new PdaPenlog();
			pdaPenlog.SowId = pdaSow.SowId;
			// The log carries the sow's current place and its target: a sow in pen 4 on controller
			// 2 moved to pen 7 on controller 3 gives PenId 4, MovedFromNodeId 2, MovedToId 7 and
			// MovedToNodeId 3.
			pdaPenlog.PenId = pdaSow.PdaPenId;
			pdaPenlog.MovedFromNodeId = pdaSow.PdaPcid;
			pdaPenlog.MovedToId = (int)nudToPenId.Value;
			pdaPenlog.MovedToNodeId = (int)nudToPcid.Value;
			sendPdaPenlog(pdaPenlog, BE.ClientLanguageEnum.MoveSowSucceeded, BE.ClientLanguageEnum.MoveSowFailed);
		}

		private void btnDeleteSow_Click(object sender, EventArgs e)
		{
			PdaController_BW.Instance.UserActionPerformed();
			PdaSow pdaSow = selectedSow();
			if (pdaSow == null)
			{
				return;
			}

			PdaPenlog pdaPenlog = new PdaPenlog();
			pdaPenlog.SowId = pdaSow.SowId;
			pdaPenlog.PenId = pdaSow.PdaPenId;
			pdaPenlog.MovedFromNodeId = pdaSow.PdaPcid;
			// A delete is sent as one dead animal in the sow's pen, with the generic success and
			// failure texts.
			pdaPenlog.NoOfDead = 1;
			sendPdaPenlog(pdaPenlog, BE.ClientLanguageEnum.OperationSucceeded, BE.ClientLanguageEnum.OperationFailed);
		}

		/// <summary>
		/// Online the log goes to the web service, offline into the pen log file and the local
		/// sows; then the translated result is shown.
		/// </summary>
		private void sendPdaPenlog(PdaPenlog pdaPenlog, BE.ClientLanguageEnum succeeded, BE.ClientLanguageEnum failed)
		{
			bool result = PdaController_BW.Instance.HandlePdaPenlog(pdaPenlog);
			setData();
			// The message is the specific entry and the caption the generic one, so a successful
			// move shows MoveSowSucceeded under OperationSucceeded.
			showResult(translate(result ? succeeded : failed), result ? BE.ClientLanguageEnum.OperationSucceeded : BE.ClientLanguageEnum.OperationFailed);
		}

		private void showResult(string text, BE.ClientLanguageEnum caption)
		{
			MessageBox.Show(
				text,
				translate(caption),
				MessageBoxButtons.OK,
				MessageBoxIcon.None,
				MessageBoxDefaultButton.Button1);
		}

		// Clean up any resources being used.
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
			this.lbPdaSow = new System.Windows.Forms.ListBox();
			this.lblSowId = new System.Windows.Forms.Label();
			this.txtSowId = new System.Windows.Forms.TextBox();
			this.lblPenId = new System.Windows.Forms.Label();
			this.nudPenId = new System.Windows.Forms.NumericUpDown();
			this.lblToPenId = new System.Windows.Forms.Label();
			this.nudToPenId = new System.Windows.Forms.NumericUpDown();
			this.lblToPcid = new System.Windows.Forms.Label();
			this.nudToPcid = new System.Windows.Forms.NumericUpDown();
			this.btnCreateSow = new System.Windows.Forms.Button();
			this.btnMoveSow = new System.Windows.Forms.Button();
			this.btnDeleteSow = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbPdaSow
			// 
			this.lbPdaSow.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.lbPdaSow.Location = new System.Drawing.Point(15, 15);
			this.lbPdaSow.Name = "lbPdaSow";
			this.lbPdaSow.Size = new System.Drawing.Size(450, 200);
			this.lbPdaSow.TabIndex = 0;
			this.lbPdaSow.SelectedIndexChanged += new System.EventHandler(this.lbPdaSow_SelectedIndexChanged);
			// 
			// lblSowId, txtSowId
			// 
			this.lblSowId.Location = new System.Drawing.Point(15, 235);
			this.lblSowId.Name = "lblSowId";
			this.lblSowId.Size = new System.Drawing.Size(200, 40);
			this.txtSowId.Location = new System.Drawing.Point(225, 230);
			this.txtSowId.Name = "txtSowId";
			this.txtSowId.Size = new System.Drawing.Size(240, 40);
			this.txtSowId.TabIndex = 1;
			// 
			// lblPenId, nudPenId
			// 
			this.lblPenId.Location = new System.Drawing.Point(15, 285);
			this.lblPenId.Name = "lblPenId";
			this.lblPenId.Size = new System.Drawing.Size(200, 40);
			this.nudPenId.Location = new System.Drawing.Point(225, 280);
			this.nudPenId.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			this.nudPenId.Name = "nudPenId";
			this.nudPenId.Size = new System.Drawing.Size(240, 40);
			this.nudPenId.TabIndex = 2;
			// 
			// lblToPenId, nudToPenId
			// 
			this.lblToPenId.Location = new System.Drawing.Point(15, 335);
			this.lblToPenId.Name = "lblToPenId";
			this.lblToPenId.Size = new System.Drawing.Size(200, 40);
			this.nudToPenId.Location = new System.Drawing.Point(225, 330);
			this.nudToPenId.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			this.nudToPenId.Name = "nudToPenId";
			this.nudToPenId.Size = new System.Drawing.Size(240, 40);
			this.nudToPenId.TabIndex = 3;
			// 
			// lblToPcid, nudToPcid
			// 
			this.lblToPcid.Location = new System.Drawing.Point(15, 385);
			this.lblToPcid.Name = "lblToPcid";
			this.lblToPcid.Size = new System.Drawing.Size(200, 40);
			this.nudToPcid.Location = new System.Drawing.Point(225, 380);
			this.nudToPcid.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			this.nudToPcid.Name = "nudToPcid";
			this.nudToPcid.Size = new System.Drawing.Size(240, 40);
			this.nudToPcid.TabIndex = 4;
			// 
			// btnCreateSow, btnMoveSow, btnDeleteSow
			// 
			this.btnCreateSow.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.btnCreateSow.Location = new System.Drawing.Point(15, 435);
			this.btnCreateSow.Name = "btnCreateSow";
			this.btnCreateSow.Size = new System.Drawing.Size(145, 50);
			this.btnCreateSow.TabIndex = 5;
			this.btnCreateSow.Click += new System.EventHandler(this.btnCreateSow_Click);
			this.btnMoveSow.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.btnMoveSow.Location = new System.Drawing.Point(168, 435);
			this.btnMoveSow.Name = "btnMoveSow";
			this.btnMoveSow.Size = new System.Drawing.Size(145, 50);
			this.btnMoveSow.TabIndex = 6;
			this.btnMoveSow.Click += new System.EventHandler(this.btnMoveSow_Click);
			this.btnDeleteSow.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.btnDeleteSow.Location = new System.Drawing.Point(320, 435);
			this.btnDeleteSow.Name = "btnDeleteSow";
			this.btnDeleteSow.Size = new System.Drawing.Size(145, 50);
			this.btnDeleteSow.TabIndex = 7;
			this.btnDeleteSow.Click += new System.EventHandler(this.btnDeleteSow_Click);
			// 
			// SowForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(480, 536);
			this.Controls.Add(this.lbPdaSow);
			this.Controls.Add(this.lblSowId);
			this.Controls.Add(this.txtSowId);
			this.Controls.Add(this.lblPenId);
			this.Controls.Add(this.nudPenId);
			this.Controls.Add(this.lblToPenId);
			this.Controls.Add(this.nudToPenId);
			this.Controls.Add(this.lblToPcid);
			this.Controls.Add(this.nudToPcid);
			this.Controls.Add(this.btnCreateSow);
			this.Controls.Add(this.btnMoveSow);
			this.Controls.Add(this.btnDeleteSow);
			this.Location = new System.Drawing.Point(0, 52);
			this.Name = "SowForm";
			this.Text = "Sows";
			this.ResumeLayout(false);
		}
	}
}
