/*
 * Shows each pen log entry held by the shared PenLogHolder as one translated text line in a list
 * box, and lets the user delete the selected entry. The constructor subscribes to the controller's
 * network status event and to the holder's list-changed event. The list-changed handler rebuilds
 * the list on the form's thread. setData classifies each record, builds its display string,
 * measures it to size the list box, and binds key/text pairs. The delete handler reads the record
 * key back out of the selected pair.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents;
using BE=Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI
{
	/// <summary>
	/// Summary description for SynchronizationDataForm.
	/// </summary>
	public class SynchronizationDataForm : SuperForm
	{
		/// <summary>
		/// Parameterless delegate that carries setData through Control.Invoke.
		/// </summary>
		private delegate void UpdateListBox();

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu1;

		private System.Windows.Forms.Button btnDeletePdaPenlog;
		private System.Windows.Forms.ListBox lbPdaPenlog;
		private System.Windows.Forms.Panel panel1;
		public SynchronizationDataForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Runs after InitializeComponent because it replaces Menu and reads lbPdaPenlog, which
			// must already exist; it also fills the list for the first time.
			PdaLanguageChanged();

			BusinessWorkflow.PdaController_BW.Instance.ActualNetworkStatusEventHandler += new EventHandler<BE.ActualNetworkStatusChangedEventArgs>(Instance_ActualNetworkStatusEventHandler);
			// Sets the icon from the current status at once, so it is right before any change
			// event arrives.
			setNetworkStatusIcon(BusinessWorkflow.PdaController_BW.Instance.ActualNetworkStatus);

			PenLogHolder.Instance.PdaPenlogListChanged += new EventHandler(Instance_PdaPenlogListChanged);
		}

		private void Instance_PdaPenlogListChanged(object sender, EventArgs e)
		{
			// Invoke runs setData on the thread that owns the form, whichever thread raised the
			// event, and waits for it to finish.
			this.Invoke(new UpdateListBox(setData));
		}

		public override void HideForm()
		{
			Visible = false;
		}

		public override void ShowForm()
		{
			// Refreshes before becoming visible, so entries added while the form was hidden are
			// shown.
			setData();
			UpdateMainMenuToNetworkStatus(Menu);
			Visible = true;
		}

		public override void PdaLanguageChanged()
		{
			// The menu is rebuilt first so that the translation below works on the new menu items.
			Menu = getMainMenu();

			setLanguageOnMenu("MainMenu", Menu.MenuItems);
			setLanguageOnForm(this.Name, this);
			setFormTitleText(this.Name, this);
			setData();
		}

		private void setData()
		{
			ArrayList DisplayData = new ArrayList();
			DictionaryEntry de;
			string pdaPenlogView="";
			// 430 is the smallest width used; 393 is compared against the summed line heights, not
			// against a width.
			float width = 430;
			int widthCompare = 393;
			float height = 0;
			// One Graphics measures all records and is released afterwards.
			System.Drawing.Graphics graphics = this.CreateGraphics();
			foreach(SharedComponents.BusinessEntities.PdaPenlog pdaPenlog in PenLogHolder.Instance.PdaPenlogHT.Values)
			{
				pdaPenlogView = constructPdaPenlogViewString(pdaPenlog);
			
				System.Drawing.SizeF textWidth = graphics.MeasureString(pdaPenlogView, lbPdaPenlog.Font);
				// Keeps the widest line seen so far, never less than 430.
				if (textWidth.Width > width)
				{
					System.Drawing.SizeF textSize = graphics.MeasureString(pdaPenlogView, lbPdaPenlog.Font);
					width = textSize.Width;	//  This is the new Width
				}
				height  += graphics.MeasureString(pdaPenlogView, lbPdaPenlog.Font).Height;	

				// The key is PdaPenlogKey and the value is the text; DisplayMember "Value" shows
				// the text, and the delete handler casts Key back to int.
				de  = new DictionaryEntry(pdaPenlog.PdaPenlogKey, pdaPenlogView);
				DisplayData.Add(de);
			}
			graphics.Dispose();
			// Height is assigned only when the content is taller than 393, so after a tall list
			// the box keeps its last grown height.
			if (height > widthCompare)
			{			
				lbPdaPenlog.Height = Convert.ToInt32(height) + 20;
			}
			// Adds 20 of padding, so a widest line of 500 gives 520; panel1 scrolls when the box
			// is larger than the panel.
			lbPdaPenlog.Width = Convert.ToInt32(width) + 20;
			// Set the listbox's data source
			lbPdaPenlog.DataSource = DisplayData;
			//  Set which field in the objects will be displayed
			lbPdaPenlog.DisplayMember = "Value";
		}

		/// <summary>
		/// Conditions are tested in order and the first match wins, and SowId must not be null
		/// because its Length is read. For example, a sow id with NoOfDead 1, MovedFromNodeId 5 and
		/// MovedToId 0 fails MovedSow and becomes DeleteSow before AddSow is tested.
		/// </summary>
		private string constructPdaPenlogViewString(SharedComponents.BusinessEntities.PdaPenlog pdaPenlog)
		{
			BE.PdaPenlogType pdaPenlogType;

			// Dead pigs are tested before moved pigs, so a record with no sow id and both counts
			// above zero is shown as dead pigs.
			if (pdaPenlog.NoOfDead > 0 && pdaPenlog.SowId.Length == 0)
			{
				pdaPenlogType = BE.PdaPenlogType.DeadPigs;
			}
			else if(pdaPenlog.NoOfMoved > 0 && pdaPenlog.SowId.Length == 0)
			{
				pdaPenlogType = BE.PdaPenlogType.MovedPigs;
			}
			else if(pdaPenlog.SowId.Length > 0 && pdaPenlog.MovedToId > 0 && pdaPenlog.MovedToNodeId > 0 && pdaPenlog.MovedFromNodeId > 0)
			{
				pdaPenlogType = BE.PdaPenlogType.MovedSow;
			}
			else if(pdaPenlog.SowId.Length > 0 && pdaPenlog.NoOfDead > 0)
			{
				pdaPenlogType = BE.PdaPenlogType.DeleteSow;
			}
			else if(pdaPenlog.SowId.Length > 0 && pdaPenlog.MovedFromNodeId > 0)
			{
				pdaPenlogType = BE.PdaPenlogType.AddSow;
			}
			else
			{
				// Returned as is, without translation, and it is still listed and deletable.
				return "Error in pdapenlog data";
			}

			string pdaPenlogViewString = "";

			// Each case joins translated labels to raw field values using " - " between parts and
			// " : " between a label and its value.
			switch(pdaPenlogType)
			{
				case BE.PdaPenlogType.AddSow :
					pdaPenlogViewString = translateEnumEntry(typeof(BE.PdaPenlogType).Name, BE.PdaPenlogType.AddSow.ToString()) + " - "
						+ translateEnumEntry(typeof(BE.ClientLanguageEnum).Name, BE.ClientLanguageEnum.PenId.ToString()) + " : " + pdaPenlog.PenId + " - "
						+ translateEnumEntry(typeof(BE.ClientLanguageEnum).Name, BE.ClientLanguageEnum.SowId.ToString()) + " : " + pdaPenlog.SowId + " - "
						+ translateEnumEntry(typeof(BE.ClientLanguageEnum).Name, BE.ClientLanguageEnum.Pcid.ToString()) + " : " + pdaPenlog.MovedFromNodeId;
					break;

				case BE.PdaPenlogType.DeadPigs:
					pdaPenlogViewString = translateEnumEntry(typeof(BE.PdaPenlogType).Name, BE.PdaPenlogType.DeadPigs.ToString()) + " - "
						+ pdaPenlog.NoOfDead + " - " + translateEnumEntry(typeof(BE.ClientLanguageEnum).Name, BE.ClientLanguageEnum.PenId.ToString()) + " : " + pdaPenlog.PenId + " - "
						+ translateEnumEntry(typeof(BE.ClientLanguageEnum).Name, BE.ClientLanguageEnum.Pcid.ToString()) + " : " + pdaPenlog.MovedFromNodeId;
					break;

				case BE.PdaPenlogType.DeleteSow:
					pdaPenlogViewString = translateEnumEntry(typeof(BE.PdaPenlogType).Name, BE.PdaPenlogType.DeleteSow.ToString()) + " - "
						+ translateEnumEntry(typeof(BE.ClientLanguageEnum).Name, BE.ClientLanguageEnum.PenId.ToString()) + " : " + pdaPenlog.PenId + " - "
						+ translateEnumEntry(typeof(BE.ClientLanguageEnum).Name, BE.ClientLanguageEnum.SowId.ToString()) + " : " + pdaPenlog.SowId + " - "
						+ translateEnumEntry(typeof(BE.ClientLanguageEnum).Name, BE.ClientLanguageEnum.Pcid.ToString()) + " : " + pdaPenlog.MovedFromNodeId;
					break;

				case BE.PdaPenlogType.MovedPigs:
					// The source is shown as PenId with MovedFromNodeId, and the destination as
					// MovedToId with MovedToNodeId.
					pdaPenlogViewString = translateEnumEntry(typeof(BE.PdaPenlogType).Name, BE.PdaPenlogType.MovedPigs.ToString()) + " - "
						+ pdaPenlog.NoOfMoved + " - " + translateEnumEntry(typeof(BE.ClientLanguageEnum).Name, BE.ClientLanguageEnum.From.ToString()) + " "
						+ translateEnumEntry(typeof(BE.ClientLanguageEnum).Name, BE.ClientLanguageEnum.PenId.ToString()) + " : " + pdaPenlog.PenId + " - "
						+ translateEnumEntry(typeof(BE.ClientLanguageEnum).Name, BE.ClientLanguageEnum.Pcid.ToString()) + " : " + pdaPenlog.MovedFromNodeId + " - "
						+ translateEnumEntry(typeof(BE.ClientLanguageEnum).Name, BE.ClientLanguageEnum.To.ToString()) + " " 
						+ translateEnumEntry(typeof(BE.ClientLanguageEnum).Name, BE.ClientLanguageEnum.PenId.ToString()) + " : " + pdaPenlog.MovedToId + " - "
						+ translateEnumEntry(typeof(BE.ClientLanguageEnum).Name, BE.ClientLanguageEnum.Pcid.ToString()) + " : " + pdaPenlog.MovedToNodeId;
					break;

				case BE.PdaPenlogType.MovedSow:
					pdaPenlogViewString = translateEnumEntry(typeof(BE.PdaPenlogType).Name, BE.PdaPenlogType.MovedSow.ToString()) + " - " 
						+ translateEnumEntry(typeof(BE.ClientLanguageEnum).Name, BE.ClientLanguageEnum.SowId.ToString()) + " : " + pdaPenlog.SowId + " - "
						+ translateEnumEntry(typeof(BE.ClientLanguageEnum).Name, BE.ClientLanguageEnum.From.ToString()) + " " 
						+ translateEnumEntry(typeof(BE.ClientLanguageEnum).Name, BE.ClientLanguageEnum.PenId.ToString()) + " : " + pdaPenlog.PenId + " - "
						+ translateEnumEntry(typeof(BE.ClientLanguageEnum).Name, BE.ClientLanguageEnum.Pcid.ToString()) + " : " + pdaPenlog.MovedFromNodeId + " - "
						+ translateEnumEntry(typeof(BE.ClientLanguageEnum).Name, BE.ClientLanguageEnum.To.ToString()) + " " 
						+ translateEnumEntry(typeof(BE.ClientLanguageEnum).Name, BE.ClientLanguageEnum.PenId.ToString()) + " : " + pdaPenlog.MovedToId + " - "
						+ translateEnumEntry(typeof(BE.ClientLanguageEnum).Name, BE.ClientLanguageEnum.Pcid.ToString()) + " : " + pdaPenlog.MovedToNodeId;
					break;
			}

			return pdaPenlogViewString;
		}

		private void Instance_ActualNetworkStatusEventHandler(object sender, BE.ActualNetworkStatusChangedEventArgs eventArgs)
		{
			setNetworkStatusIcon(eventArgs.NewNetworkStatus);
		}

		private void btnDeletePdaPenlog_Click(object sender, System.EventArgs e)
		{
			// With nothing selected, nothing happens.
			if(lbPdaPenlog.SelectedItem != null)
			{
				int pdaPenlogKey = (int)((DictionaryEntry)lbPdaPenlog.SelectedItem).Key;
				// Looked up before DeletePdaPenlog, so the record is still in hand for the
				// follow-up call.
				SharedComponents.BusinessEntities.PdaPenlog pdaPenlog = (SharedComponents.BusinessEntities.PdaPenlog)PenLogHolder.Instance.PdaPenlogHT[pdaPenlogKey];
				if (PenLogHolder.Instance.DeletePdaPenlog(pdaPenlogKey))
				{
					// Local data is updated only when the holder reports a successful delete.
					PenLogHolder.Instance.UpdateLocalPdaDataPdaPenlogDeleted(pdaPenlog);
				}
			}
		}

		// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never assigns components, so this check prevents a null
				// dereference.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// The list box starts at 450 by 393 inside a 450 by 408 auto-scrolling panel, with the
		/// delete button placed below the panel.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.btnDeletePdaPenlog = new System.Windows.Forms.Button();
			this.lbPdaPenlog = new System.Windows.Forms.ListBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnDeletePdaPenlog
			// 
			this.btnDeletePdaPenlog.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.btnDeletePdaPenlog.Location = new System.Drawing.Point(241, 429);
			this.btnDeletePdaPenlog.Name = "btnDeletePdaPenlog";
			this.btnDeletePdaPenlog.Size = new System.Drawing.Size(224, 50);
			this.btnDeletePdaPenlog.TabIndex = 1;
			this.btnDeletePdaPenlog.Text = "DeletePdaPenlog";
			this.btnDeletePdaPenlog.Click += new System.EventHandler(this.btnDeletePdaPenlog_Click);
			// 
			// lbPdaPenlog
			// 
			this.lbPdaPenlog.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.lbPdaPenlog.Location = new System.Drawing.Point(0, 1);
			this.lbPdaPenlog.Name = "lbPdaPenlog";
			this.lbPdaPenlog.Size = new System.Drawing.Size(450, 393);
			this.lbPdaPenlog.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.lbPdaPenlog);
			this.panel1.Location = new System.Drawing.Point(15, 15);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(450, 408);
			// 
			// SynchronizationDataForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(480, 536);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.btnDeletePdaPenlog);
			this.Location = new System.Drawing.Point(0, 52);
			this.Menu = this.mainMenu1;
			this.Name = "SynchronizationDataForm";
			this.Text = "SynchronizationData";
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
