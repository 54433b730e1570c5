/*
 * Shows a form of manual dry-feed equipment controls that keeps itself in step with shared
 * controller and watcher singletons. The constructor subscribes to network-status, alarm and
 * equipment-list events, and calls each handler once at once so the form starts with the current
 * state. Whenever the language changes, the combo boxes are rebuilt from translated enum entries.
 * ShowForm loads data, starts one background keep-alive thread, starts equipment monitoring and
 * makes the form visible, while HideForm only hides it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Threading;
using System.Windows.Forms;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI
{
	#region Sterndoku
	/// <summary>
	/// Summary description for ManualOperationDryfeedForm.
	/// </summary>
	public partial class ManualOperationDryfeedForm : SuperForm
	{
		#region member variables

		private System.Collections.Hashtable scaleOneManualEquipmentStatusHT = new System.Collections.Hashtable();
		private System.Collections.Hashtable currentlyChangingManualEquipmentStatusHT = new System.Collections.Hashtable();

		 private object   hashtableLock = new object();
		 private int scaleId = 1;

		private System.Collections.Hashtable manualEquipmentStatusOnServer = new Hashtable();

		/// <summary>
		/// Filled in the constructor with the keys built by getDeliveryPlantEquipmentHTKey for each
		/// delivery plant and level.
		/// </summary>
		private System.Collections.ArrayList ignorePdaManualOperationChangedStatusAL = new ArrayList();

		#endregion member variables

		#region constructor

		public ManualOperationDryfeedForm()
		{
			this.InitializeComponent();

			// Set after InitializeComponent so these positions replace the designer's. Both icons
			// sit on one row at y 415, with the alarm icon 38 pixels left of the network icon (445
			// minus 407).
			this.pbNetworkStatus.Location = new System.Drawing.Point(445, 415);
			this.pbAlarm.Location         = new System.Drawing.Point(407, 415);

			// Must come before PdaLanguageChanged, which reads this.Menu.MenuItems.
			this.Menu = this.getMainMenu();

			PdaController_BW.Instance.ActualNetworkStatusEventHandler += new EventHandler<ActualNetworkStatusChangedEventArgs>(this.Instance_ActualNetworkStatusEventHandler);
			// The handler only fires on a change, so the icon is set here from the current status
			// instead of staying unset until the first event.
			this.setNetworkStatusIcon(PdaController_BW.Instance.ActualNetworkStatus);

			ServiceWatcher_BC.Instance.AlarmChangedEventHandler               += new EventHandler(this.Instance_AlarmChangedEventHandler);
			// Runs the handler once with null sender and null args to show the current alarm
			// state, so that handler must accept nulls.
			this.Instance_AlarmChangedEventHandler(null, null);

			//set the language
			this.PdaLanguageChanged();

			 ServiceWatcher_BC.Instance.ManualOperationEquipmentListChangedEventHandler += new EventHandler<ManualOperationEquipmentListChangedEventArgs>(this.Instance_ManualOperationEquipmentListChangedEventHandler);
			// Wraps the watcher's current equipment list in event args so the first fill goes
			// through the same handler as later updates.
			this.Instance_ManualOperationEquipmentListChangedEventHandler(
				null,
				new ManualOperationEquipmentListChangedEventArgs(ServiceWatcher_BC.Instance.ManualOperationEquipementList)
				);

			// Pre-fills the ignore list with the power line, level outlet and return outlet keys of
			// delivery plants 1..2 and levels 1..10, giving 60 entries: three kinds times 2 times 10.
			for (int i = 1; i <= 2; i++)
			{
				// Levels run 1 to 10 inclusive for each plant, giving 3 keys per pass, 30 per
				// plant and 60 in all.
				for (int j = 1; j <= 10; j++)
				{
					this.ignorePdaManualOperationChangedStatusAL.Add(this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.PowerLine, i, j));
					this.ignorePdaManualOperationChangedStatusAL.Add(this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.LevelOutlet, i, j));
					this.ignorePdaManualOperationChangedStatusAL.Add(this.getDeliveryPlantEquipmentHTKey(PdaManualOperationChanged.ReturnLineOutlet, i, j));
				}
			}
		}

		#endregion constructor

		#region public methods

		/// <summary>
		/// language changed
		/// </summary>
		public override void PdaLanguageChanged()
		{
			//set title text on Form
			this.setFormTitleText("ManualOperationDryfeedForm", this);
			//set the language on the controls
			this.setLanguageOnForm("ManualOperationDryfeedForm", this);
			//set the language on the mainmenu
			this.setLanguageOnMenu("MainMenu", this.Menu.MenuItems);


			// Each list is built new on every language change, so the combo boxes show the texts
			// of the newly chosen language. Entries keep the order of the Add calls; for
			// sectionDirectionAL that is Stop at 0, Forward at 1 and Backward at 2.
			this.primarySecondaryAL = new ArrayList();
			this.primarySecondaryAL.Add(this.translateEnumEntry("FeedhopperPrimarySecondary", FeedhopperPrimarySecondary.Primary.ToString()));
			this.primarySecondaryAL.Add(this.translateEnumEntry("FeedhopperPrimarySecondary", FeedhopperPrimarySecondary.Secondary.ToString()));

			this.sectionDirectionAL = new ArrayList();
			this.sectionDirectionAL.Add(this.translateEnumEntry("SectionDirection", SectionDirection.Stop.ToString()));
			this.sectionDirectionAL.Add(this.translateEnumEntry("SectionDirection", SectionDirection.Forward.ToString()));
			this.sectionDirectionAL.Add(this.translateEnumEntry("SectionDirection", SectionDirection.Backward.ToString()));

			this.valveStateAL = new ArrayList();
			this.valveStateAL.Add(this.translateEnumEntry("ValveThroughSensor", ValveThroughSensor.No.ToString()));
			this.valveStateAL.Add(this.translateEnumEntry("ValveThroughSensor", ValveThroughSensor.Valve.ToString()));
			this.valveStateAL.Add(this.translateEnumEntry("ValveThroughSensor", ValveThroughSensor.ThroughSensor.ToString()));
			this.valveStateAL.Add(this.translateEnumEntry("ValveThroughSensor", ValveThroughSensor.PrimaryValve.ToString()));
			this.valveStateAL.Add(this.translateEnumEntry("ValveThroughSensor", ValveThroughSensor.SecondaryValve.ToString()));

			this.digitalMixerSpeedAL = new ArrayList();
			this.digitalMixerSpeedAL.Add(this.translateEnumEntry("DigitalSpeed", DigitalSpeed.Stop.ToString()));
			this.digitalMixerSpeedAL.Add(this.translateEnumEntry("DigitalSpeed", DigitalSpeed.Low.ToString()));
			this.digitalMixerSpeedAL.Add(this.translateEnumEntry("DigitalSpeed", DigitalSpeed.Middle.ToString()));
			this.digitalMixerSpeedAL.Add(this.translateEnumEntry("DigitalSpeed", DigitalSpeed.High.ToString()));

			this.twoWayDistributorAL = new ArrayList();
			this.twoWayDistributorAL.Add(this.translateEnumEntry("TwoWayDistributorPosition", TwoWayDistributorPosition.Stop.ToString()));
			this.twoWayDistributorAL.Add(this.translateEnumEntry("TwoWayDistributorPosition", TwoWayDistributorPosition.PositionOne.ToString()));
			this.twoWayDistributorAL.Add(this.translateEnumEntry("TwoWayDistributorPosition", TwoWayDistributorPosition.PositionTwo.ToString()));

			// Assigning a new list as DataSource rebinds each combo box, which then shows the new
			// texts. This is done only after every list is full.
			this.cbPrimarySecondary.DataSource = this.primarySecondaryAL;
			this.cbSectionDirection.DataSource = this.sectionDirectionAL;
			this.cbValveState.DataSource = this.valveStateAL;
			this.cbDigitalMixerSpeed.DataSource = this.digitalMixerSpeedAL;
			this.cbTwoWayDistributor.DataSource = this.twoWayDistributorAL;
		}

		/// <summary>
		/// show this win
		/// </summary>
		public override void ShowForm()
		{
			// set current data
			this.setData();

			//create the thread for the keep alive signals
			if (this.keepAliveThread == null)
			{
				// The null check means only the first ShowForm creates the thread, and later calls
				// reuse it. IsBackground keeps the thread from holding the process open at exit.
				this.keepAliveThread = new Thread(new ThreadStart(this.sendKeepAliveToProcessController));
				this.keepAliveThread.IsBackground = true;
				// The thread is registered with the controller before it starts, as it may end at once.
				PdaController_BW.Instance.ThreadStarted(this.keepAliveThread);
				this.keepAliveThread.Start();
			}

			//start monitoring with separate thread the equipment status
			ServiceWatcher_BC.Instance.StartMonitoringProcessController();

			//refresh the menu
			this.UpdateMainMenuToNetworkStatus(this.Menu);

			//bring window to the front
			this.Visible = true;
		}

		public override void HideForm()
		{
			// Only hides the form; the keep-alive thread, the monitoring and the event
			// subscriptions stay in place.
			this.Visible = false;
		}
		#endregion public methods
	}
	#endregion Sterndoku
}
