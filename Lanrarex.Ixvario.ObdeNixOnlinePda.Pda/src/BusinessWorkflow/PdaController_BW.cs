using System;
using System.Collections;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.ServiceAgents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI;



namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow
{
	/// <summary>
	/// Creates a PdaController_BW Singleton instance and is used 
	/// throught the entire PDA application as a main access to different
	/// pieces of functionality. These pieces can be categorized to be:
	/// 
	/// a. Network Status - Idenfies the network status types such as Offline or Online.	
	/// 
	/// b. Logged On PDB - Identifies the PDB that is currently being used .
	/// 
	/// c. Logged On PDB - Identifies the PDB that is currently logged onto. If there is
	/// no PDB logged on, currentPDB is supposed to be null. Notice that 2 methods are here
	/// to handle the responsibility stated here.
	/// 
	/// d. Forms ArrayList - ArrayList which contains all forms that can be accessed for the
	/// application. Users can be sure that the list contains the form that 
	/// is currently being displayed.
	/// 
	/// </summary>
	internal class PdaController_BW
	{
		//**********************************************************************
		//Basic Important Variables

		private static PdaController_BW instance = null;
		/// <summary>
		/// The setter ignores an unchanged value, so a start status read from the settings that
		/// equals this one raises no change event.
		/// </summary>
		private NetworkStatus actualNetworkStatus = NetworkStatus.OnlineConnectedToImportExportServer;

		//Track what Pdb has logged on
		private bool loggedOnPdb = false;
		private ProcessController loggedOnProcessController = null;


		/// <summary>
		/// The folder of this assembly's first module. It is passed to the language, settings and
		/// process controller loaders.
		/// </summary>
		private string currentDirectoryPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
		//Credentials that were used to log on
		private string userName = "";
		private string password = "";
		private int processControllerId = 0;

		// Windows forms
		private LogOnForm logOnForm = null;
		private LogOffForm logOffForm = null;
		private SettingsForm settingsForm = null;
		private SplashScreenForm splashScreenForm = null;
		private ProcessControllerStatusForm processControllerStatusForm = null;
		private ManualOperationLiquidFeedingForm manualOperationLiquidFeedingForm = null;
		private ManualOperationMillForm manualOperationMillForm = null;
		private ManualOperationDryfeedForm manualOperationDryfeedForm = null;
		private PenForm penForm = null;
		private SowForm sowForm = null;
		private SynchronizationDataForm synchronizationDataForm = null;
		private ArrayList formsAL = new ArrayList();

		//Log off Timer
		private System.Windows.Forms.Timer logOffTimer = null;
		private DateTime lastUserActionDateTime  = DateTime.Now;

		//Track the number of thread created
		private ArrayList threadAL = new ArrayList();

		/// <summary>
		/// Constructor
		/// </summary>
		private PdaController_BW()
		{}

		/// <summary>
		/// Instance
		/// </summary>
		public static PdaController_BW Instance
		{
			get
			{
				// Static field initializers run before the first access to Instance, so
				// syncInstance is already set even though it is declared at the end. The form
				// properties share this lock, so each form is created and added to FormsAL only
				// once.
				lock(syncInstance)
				{
					if (instance == null) 
					{
						instance = new PdaController_BW();
					}

					return instance;
				}
			}//end get
		}

		/// <summary>
		/// LoggedOnPdb
		/// </summary>
		public bool LoggedOnPdb 
		{
			get
			{
				return loggedOnPdb;
			}//end get

			set
			{
				loggedOnPdb = value;
			}//end set

		}//end LoggedOnPdb


		public ProcessController LoggedOnProcessController
		{
			get
			{
				return loggedOnProcessController;
			}

			set
			{
				loggedOnProcessController = value;
			}
		}
		#region ActualNetworkStatus And Event
		/// <summary>
		/// ActualNetworkStatus and Event Handler Support
		/// </summary>
		public NetworkStatus ActualNetworkStatus
		{
			get
			{
				return actualNetworkStatus;
			}

			set
			{
				// Assigning the current value does nothing: no event, no reconnect and no new log
				// on. When the value does change, the event is raised before the reconnect or log
				// on work below.
				if (value != this.actualNetworkStatus)
				{
					this.actualNetworkStatus = value;
					OnActualNetworkStatusChanged();

					if (this.actualNetworkStatus == NetworkStatus.OnlineDisconnectedFromImportExportServer)
					{
						WebServiceAgent.Instance.ReestablishConnectionToWebService();
					}//end if
                    else if (this.actualNetworkStatus == NetworkStatus.OnlineConnectedToImportExportServer && this.LoggedOnPdb)
					{
						// This runs only when the import/export server link comes back while a Pdb
						// is logged on. The controller list, the offline copy and the pen logs are
						// refreshed before the log on is repeated, and that log on reads the
						// online controller table.
						ArrayList onlinePCAL = WebServiceAgent.Instance.GetOnlineProcessControllerAL(PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.FarmId).IntValue);
						ProcessControllerHolder_BC.Instance.SetOnlineProcessControllerList(onlinePCAL);
						ProcessControllerHolder_BC.Instance.UpdateOfflineProcessControllerData(onlinePCAL, this.CurrentDirectoryPath);
						PenLogHolder.Instance.SynchronizePdaPenlog(PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.FarmId).IntValue);

						// The credentials kept from the last successful log on are used again
						// here. LogOnProcessController already sees the new connected status, so
						// it takes the web service path.
						ValidateLogOnResult result = LogOnProcessController(this.userName, this.password, this.processControllerId);
						if(result == ValidateLogOnResult.Succeed)
						{
							PdaPenHolder.Instance.SynchronizedPdaPenData(ActualNetworkStatus, LoggedOnProcessController.FarmId);
							ServiceWatcher_BC.Instance.ReadyToReceivePenDataFromServer = true;
							ServiceWatcher_BC.Instance.StartMonitoringPens();
						}//end if
						else if((result == ValidateLogOnResult.UserNameOrPasswordIncorrect) || (result == ValidateLogOnResult.NoAccessRightsForProcessController) || (result == ValidateLogOnResult.ConnectionWithServerFailed))
						{
							LogOffProcessController();
							this.setVisibleForm(this.LogOnForm);		
						}//end elseif
					}//end elseif
				}//end if
			}//end set
		}//end ActualNetworkStatus

		#endregion
		//**********************************************************************
		//Show Forms / Windows Form Properties

		public ArrayList FormsAL
		{
			get
			{
				return formsAL;
			}//end get
		}//end FormsAL

		public LogOnForm LogOnForm
		{
			get
			{
				lock(syncInstance)
				{
					if(logOnForm == null)
					{
						logOnForm = new LogOnForm();
						FormsAL.Add(logOnForm);
					}//end if

					return logOnForm;
				}
			}//end get
		}//end LogOnForm

		public LogOffForm LogOffForm
		{
			get
			{
				lock(syncInstance)
				{
					if(logOffForm == null)
					{
						logOffForm = new LogOffForm();
						FormsAL.Add(logOffForm);
					}//end if

					return logOffForm;
				}
			}//end get
		}//end LogOffForm

		public SettingsForm SettingsForm
		{
			get
			{
				lock(syncInstance)
				{
					if(settingsForm == null)
					{
						settingsForm = new SettingsForm();
						FormsAL.Add(settingsForm);
					}//end if

					return settingsForm;
				}
			}//end get
		}//end SettingsForm

		public PenForm PenForm
		{
			get
			{
				lock(syncInstance)
				{
					if(penForm == null)
					{
						penForm = new PenForm();
						FormsAL.Add(penForm);
					}//end if

					return penForm;
				}
			}//end get
		}//end PenForm


		public SowForm SowForm
		{
			get
			{
				lock(syncInstance)
				{
					if(sowForm == null)
					{
						sowForm = new SowForm();
						FormsAL.Add(sowForm);
					}//end if

					return sowForm;
				}
			}//end get
		}//end SOWForm

		public SynchronizationDataForm SynchronizationDataForm
		{
			get
			{
				lock(syncInstance)
				{
					if(synchronizationDataForm == null)
					{
						synchronizationDataForm = new SynchronizationDataForm();
						FormsAL.Add(synchronizationDataForm);
					}//end if

					return synchronizationDataForm;
				}
			}//end get
		}//end SynchronizationDataForm

		public SplashScreenForm SplashScreenForm
		{
			get
			{
				lock(syncInstance)
				{
					if(splashScreenForm == null)
					{
						splashScreenForm = new SplashScreenForm();
						FormsAL.Add(splashScreenForm);
					}//end if

					return splashScreenForm;
				}
			}//end get
		}//end SplashScreenForm

		public ProcessControllerStatusForm ProcessControllerStatusForm
		{
			get
			{
				lock(syncInstance)
				{
					if(processControllerStatusForm == null)
					{
						processControllerStatusForm = new ProcessControllerStatusForm();
						FormsAL.Add(processControllerStatusForm);
					}//end if

					return processControllerStatusForm;
				}
			}//end get
		}//end ProcessControllerStatusForm

		public ManualOperationLiquidFeedingForm ManualOperationLiquidFeedingForm
		{
			get
			{
				lock(syncInstance)
				{
					if(manualOperationLiquidFeedingForm == null)
					{
						manualOperationLiquidFeedingForm = new ManualOperationLiquidFeedingForm();
						FormsAL.Add(manualOperationLiquidFeedingForm);
					}//end if

					return manualOperationLiquidFeedingForm;
				}
			}//end get
		}//end ManualOperationLiquidFeedingForm

		public ManualOperationMillForm ManualOperationMillForm
		{
			get
			{
				lock(syncInstance)
				{
					if(manualOperationMillForm == null)
					{
						manualOperationMillForm = new ManualOperationMillForm();
						FormsAL.Add(manualOperationMillForm);
					}//end if

					return manualOperationMillForm;
				}
			}//end get

		}//end ManualOperationMillForm


		public ManualOperationDryfeedForm ManualOperationDryfeedForm
		{
			get
			{
				lock(syncInstance)
				{
					if(manualOperationDryfeedForm == null)
					{
						manualOperationDryfeedForm = new ManualOperationDryfeedForm();
						FormsAL.Add(manualOperationDryfeedForm);
					}//end if

					return manualOperationDryfeedForm;
				}

			}
		}//end ManualOperationDryfeedForm



		public string CurrentDirectoryPath
		{
			get
			{
				return currentDirectoryPath;
			}
		}//end CurrentDirectoryPath
	
	
		#region LogOnPDB, LogOffPDB, Set New Setpoint, Change Operation Mode, Reset Alarms
		//**********************************************************************
		//Log On PDB / Log Off PDB / Set New Setpoint / Reset Alarm /
		//Change Operation Mode - PdaController_BW methods
		public ValidateLogOnResult LogOnProcessController(string userName, string password, int processControllerId)
		{	
			//Log on process
			int farmId = PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.FarmId).IntValue;

			if (this.ActualNetworkStatus == NetworkStatus.OnlineConnectedToImportExportServer)
			{
				ValidateLogOnResult result = WebServiceAgent.Instance.OnlineLogOnProcessController(userName, password, farmId, processControllerId);

				//Set Logged On PDB
				if (result == ValidateLogOnResult.Succeed)
				{
					LoggedOnPdb = true;
					LoggedOnProcessController = (ProcessController)ProcessControllerHolder_BC.Instance.OnlineProcessControllerHT[processControllerId];							
						
					// These are kept so the network status setter can log on again with the same
					// values when the connection returns.
					this.userName = userName;
					this.password = password;
					this.processControllerId = processControllerId;

					PdaPenHolder.Instance.LoadPdaPensFromXMLFile(processControllerId, this.LoggedOnProcessController.FarmId, this.ActualNetworkStatus);
					ServiceWatcher_BC.Instance.ReadyToReceivePenDataFromServer = true;
					ServiceWatcher_BC.Instance.StartMonitoringPens();
		
					// Reading the property creates the pen form on first use and adds it to
					// FormsAL, so setVisibleForm can show or hide it from then on.
					PenForm tempPenForm = this.PenForm;	
					this.startLogOffTimer();
				}//end if

				return result;
			}
			else if ((this.ActualNetworkStatus == NetworkStatus.OnlineDisconnectedFromImportExportServer)
				|| (this.ActualNetworkStatus == NetworkStatus.OnlineDisconnectedFromPbdServer))
			{	
				// Without the import/export server, the check runs against the user list stored
				// with the offline controller copy. If nothing matches, including when the list is
				// empty, the result is UserNameOrPasswordIncorrect.
				ProcessController processController = (ProcessController) ProcessControllerHolder_BC.Instance.OfflineProcessControllerHT[processControllerId];

				UserData[] udAL = (UserData[])processController.UserDataAL.ToArray(typeof(UserData));
				foreach(UserData ud in udAL)
				{
					if (ud.UserName == userName && ud.Password == password)
					{
						LoggedOnPdb = true;
						LoggedOnProcessController = processController;
						PdaPenHolder.Instance.LoadPdaPensFromXMLFile(processControllerId, this.LoggedOnProcessController.FarmId, this.ActualNetworkStatus);


						this.userName = userName;
						this.password = password;
						this.processControllerId = processControllerId;
						PenForm tempPenForm = this.PenForm;
						this.startLogOffTimer();
						return ValidateLogOnResult.Succeed;
					}//end if
				}//end foreach

				return ValidateLogOnResult.UserNameOrPasswordIncorrect;

			}//end elseif
			else if(this.ActualNetworkStatus == NetworkStatus.Offline)
			{
				ProcessController processController = (ProcessController) ProcessControllerHolder_BC.Instance.OfflineProcessControllerHT[processControllerId];
                
				UserData[] udAL = (UserData[])processController.UserDataAL.ToArray(typeof(UserData));
				foreach(UserData ud in udAL)
				{
					if (ud.UserName == userName && ud.Password == password)
					{
						DateTime begin = DateTime.Now;
						LoggedOnPdb = true;
						LoggedOnProcessController = (ProcessController) ProcessControllerHolder_BC.Instance.OfflineProcessControllerHT[processControllerId];
						this.userName = userName;
						this.password = password;
						this.processControllerId = processControllerId;
						PdaPenHolder.Instance.LoadPdaPensFromXMLFile(processControllerId, this.LoggedOnProcessController.FarmId, this.ActualNetworkStatus);
						
						PenForm tempPenForm = this.PenForm;
						this.startLogOffTimer();
						DateTime end = DateTime.Now;
						double seconds = end.Subtract(begin).TotalSeconds;
						return ValidateLogOnResult.Succeed;
					}//end if
				}//end foreach

				return ValidateLogOnResult.UserNameOrPasswordIncorrect;
			}
			else
			{
				//Pda is not logged on any PDB at this moment and the Actual Network Status is
				return ValidateLogOnResult.ConnectionWithServerFailed;
			}
		}//end LogOnPDB	
	
		public void LogOffProcessController()
		{
			//Stop background threads
			ServiceWatcher_BC.Instance.StopMonitoringProcessController();
			ServiceWatcher_BC.Instance.StopMonitoringManualOperations();
			ServiceWatcher_BC.Instance.StopMonitoringPens();
			// Every log off puts the service watcher back into automatic operation mode, whatever
			// mode the user had chosen.
			ServiceWatcher_BC.Instance.OperationMode = OperationMode.Auto;

			//Reset variables used in the PDA app			
			LoggedOnPdb = false;
			LoggedOnProcessController = null;
			userName = "";
			password = "";

			//Reset log off timer
			this.stopLogOffTimer();
		}//end LogOffPDB

		public void SetNewSetpoint(int newSetpoint)
		{
			// In any other status the setpoint is dropped without notice. ResetAlarm and
			// ChangeOperationMode behave the same way.
			if (this.ActualNetworkStatus == NetworkStatus.OnlineConnectedToImportExportServer)
			{
				WebServiceAgent.Instance.AsyncNewSetpoint(newSetpoint,LoggedOnProcessController.ProcessControllerId,LoggedOnProcessController.FarmId);
			}//end if
		}//end SetNewSetpoint

		public void ResetAlarm()
		{
			if (this.ActualNetworkStatus == NetworkStatus.OnlineConnectedToImportExportServer)
			{
				// 0 is sent when the service watcher holds no alarm.
				int alarmId = 0;
				
				if(ServiceWatcher_BC.Instance.Alarm != null)
					alarmId = ServiceWatcher_BC.Instance.Alarm.Id;
				
				WebServiceAgent.Instance.AsyncResetAlarm(alarmId, LoggedOnProcessController.ProcessControllerId, LoggedOnProcessController.FarmId);
			}//end if
		}//end ResetAlarm

		public void ChangeOperationMode(OperationMode newOperationMode)
		{
            // This counts as user activity for auto log off, even when the mode change is not
            // sent.
            this.UserActionPerformed();

			if (this.ActualNetworkStatus == NetworkStatus.OnlineConnectedToImportExportServer)
			{
				WebServiceAgent.Instance.AsyncChangeOperationMode(newOperationMode,LoggedOnProcessController.ProcessControllerId,LoggedOnProcessController.FarmId);
			}//end if
		}//end ChangeOperationMode

		public Result ManualEquipmentStatusChange(ManualEquipmentStatus manualEquipmentStatus)
		{
			// Without a logged on controller nothing is sent, and InvalidManualOperationProcess is
			// returned.
			if (LoggedOnProcessController != null)
			{	
				return WebServiceAgent.Instance.ManualEquipmentStatusChange(userName, password, LoggedOnProcessController.ProcessControllerId, LoggedOnProcessController.FarmId, manualEquipmentStatus);
			}
			else
			{
				return Result.InvalidManualOperationProcess;
			}
		}//end ManualEquipmentStatusChange
	
		public void ManualOperationKeepAlive()
		{
			WebServiceAgent.Instance.ManualOperationKeepAlive(userName, password, LoggedOnProcessController.ProcessControllerId, LoggedOnProcessController.FarmId);
		}//end ManualOperationKeepAlive

		#endregion

		#region HandlePdaPenlog
		public bool HandlePdaPenlog(PdaPenlog pdaPenlog)
		{
            bool sentToSevrer;
           
            // True means the pen log either reached the server or was saved to the XML store.
            if (this.ActualNetworkStatus == NetworkStatus.OnlineConnectedToImportExportServer)
            {
                sentToSevrer = PenLogHolder.Instance.SendPenlogToServer(LoggedOnProcessController.FarmId, pdaPenlog);
            }
            else
            {
                sentToSevrer = PenLogHolder.Instance.SavePenlogInXml(pdaPenlog);
            }

            return sentToSevrer;
		}//end HandlePdaPenlog

		#endregion
		//**********************************************************************
		//Startup / synchronizePDAData / Set/Hide forms and Fire PdaForm events
        //Update PDA Language / Update Pda pen

		public void StartOnlinePda()
		{
			// Keeps the splash screen visible for at least one second.
			Thread.Sleep(1000); //for splashscreen
            
			PdaLanguageHolder_BC.Instance.loadPdaLanguage(CurrentDirectoryPath);
			PdaSettingsHolder_BC.Instance.loadPdaSettings(CurrentDirectoryPath);

			// Language and settings must be loaded first, because the start status is read from
			// the settings.
			ActualNetworkStatus = (NetworkStatus)PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.NetworkStatus).EnumValue;			
            
			PenLogHolder.Instance.LoadPenlogFromXml();
			PdaSowHolder.Instance.LoadAllSowsFromXml();
			

			//Populate Pdb Data
            if ((this.actualNetworkStatus == NetworkStatus.OnlineConnectedToImportExportServer) ||
                (this.actualNetworkStatus == NetworkStatus.OnlineDisconnectedFromImportExportServer) ||
                (this.actualNetworkStatus == NetworkStatus.OnlineDisconnectedFromPbdServer))
			{   
				//Import Pdb Data from XML
				ProcessControllerHolder_BC.Instance.LoadOfflineProcessControllers(CurrentDirectoryPath);
                	
				//Get online data from service
				this.synchronizeData();
				
			}//end if
            else if (this.actualNetworkStatus == NetworkStatus.Offline)
			{   
				//Import Pdb Data from XML
				ProcessControllerHolder_BC.Instance.LoadOfflineProcessControllers(CurrentDirectoryPath);
				
			}//end elseif

			//Close Splash Screen
			this.SplashScreenForm.InvokeCloseSplashScreen();
		}//end StartOnlinePda

		private void synchronizeData()
		{
			//Get Pdb List from online service
			ArrayList onlinePCAL = WebServiceAgent.Instance.GetOnlineProcessControllerAL(PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.FarmId).IntValue);
			ProcessControllerHolder_BC.Instance.SetOnlineProcessControllerList(onlinePCAL);
			ProcessControllerHolder_BC.Instance.UpdateOfflineProcessControllerData(onlinePCAL, this.CurrentDirectoryPath);

			//Update RSOWS and this Pda's RPens' date if it's logged on a Pdb
			if (this.LoggedOnPdb)
			{
				// Pen data is synchronized only while a Pdb is logged on. The watcher is told to
				// expect pen data from the server only while connected to the import/export
				// server.
				PdaPenHolder.Instance.SynchronizedPdaPenData(ActualNetworkStatus, LoggedOnProcessController.FarmId);

				if (this.ActualNetworkStatus == NetworkStatus.OnlineConnectedToImportExportServer)
				{
					ServiceWatcher_BC.Instance.ReadyToReceivePenDataFromServer = true;
				}//end if
			}//end if
			
			//Update Penlogs
			PenLogHolder.Instance.SynchronizePdaPenlog(PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.FarmId).IntValue);
		}//end synchronizeData


		public void setVisibleForm(SuperForm showForm)
		{
			// The chosen form is shown before the others are hidden. Only forms already created
			// through their properties are in FormsAL.
			showForm.ShowForm();
			
			foreach(SuperForm sf in FormsAL)
				if (sf!= showForm)
					sf.HideForm();
			
		}//end setVisibleForm

		public bool updatePdaLanguage(string newLanguage)
		{
			if (PdaSettingsHolder_BC.Instance.updateLanguageSetting(newLanguage))
			{
				// Only forms created so far are told about the new language.
				foreach(SuperForm sf in FormsAL)
					sf.PdaLanguageChanged();

				return true;
			}//end if

			return false;
		}//end updatePdaLanguage

		public void UpdatePdaPen(PdaPen pdaPen)
		{
			// The wrapper captures the network status and farm id at the time of the call.
			UpdatePdaPen updatePdaPenW = new UpdatePdaPen(pdaPen, this.ActualNetworkStatus, LoggedOnProcessController.FarmId);
			PdaPenHolder.Instance.UpdatePdaPen(updatePdaPenW);
		}//end UpdatePdaPen


		//**********************************************************************
		//Misc Methods

		public event EventHandler<ActualNetworkStatusChangedEventArgs> ActualNetworkStatusEventHandler;
		public void OnActualNetworkStatusChanged()
		{
			if (ActualNetworkStatusEventHandler != null)
			{
				// Handlers receive the status that is already stored, so reading
				// ActualNetworkStatus inside a handler gives the same value.
				ActualNetworkStatusEventHandler(this, new ActualNetworkStatusChangedEventArgs(ActualNetworkStatus));
			}//end if
		}//end OnActualNetworkStatusChanged

		public void ThreadStarted(Thread newThread)
		{	
			this.threadAL.Add(newThread);		
		}//end ThreadStarted

		public void ThreadDone(Thread doneThread)
		{
			this.threadAL.Remove(doneThread);
		}//end ThreadDone

		public void KillAllThreads()
		{			
			foreach (Thread thread in this.threadAL)
			{						
				// Exceptions are swallowed so one failing Abort does not stop the rest.
				try
				{
					if (thread != null)
					{						
						thread.Abort();						
					}//end if
				}//end try
				catch (Exception)
				{}
			}//end foreach
									
		}//end KillAllThreads


		#region Auto Log Off Methods
		private void startLogOffTimer()
		{
			// Every log on restarts the idle clock, even when the timer is already running.
			this.lastUserActionDateTime = DateTime.Now;

			//A log on again, e.g. when the connection is back on a worker thread, keeps the running timer
			if (logOffTimer != null)
			{
				return;
			}//end if
			logOffTimer = new System.Windows.Forms.Timer();
			logOffTimer.Tick +=new EventHandler(logOffTimer_Tick);
			// The idle time is checked every 5 seconds, so a log off can come up to about 5
			// seconds after the limit. With Five_Mins and the last action at 0 ms, a tick at
			// exactly 300000 ms is not greater than the limit, and the next tick at about 305000
			// ms logs off.
			logOffTimer.Interval = 5000;//check clock 5 seconds
			logOffTimer.Enabled = true;
		}//end startLogOffTimer

		private void logOffTimer_Tick(object sender, EventArgs e)
		{
			// Minutes are given as milliseconds, for example 5 * 60 * 1000 = 300000. Any setting
			// not listed leaves 0, which turns auto log off off.
			int timeOutMill = 0;
			switch (PdaSettingsHolder_BC.Instance.AutoLogOffTimePdaSetting)
			{
				case AutoLogOffTime.Five_Mins :
					timeOutMill = 300000;
					break;
				case AutoLogOffTime.Ten_Mins :
					timeOutMill = 600000;
					break;
				case AutoLogOffTime.Twenty_Mins :
					timeOutMill = 1200000;
					break;
			}//end switch

			if (timeOutMill > 0)
			{
				TimeSpan ts = DateTime.Now.Subtract(this.lastUserActionDateTime);
                
				if (ts.TotalMilliseconds > timeOutMill)
				{
					LogOffProcessController();
					this.setVisibleForm(this.LogOnForm);
				}//end if
			}//end if
		}//end logOffTimer_Tick

		private void stopLogOffTimer()
		{
			if (logOffTimer != null)			
			{
				logOffTimer.Enabled = false;
				logOffTimer.Dispose();
				logOffTimer = null;
			}//end if
		}//end stopLogOffTimer

		public void UserActionPerformed()
		{
			this.lastUserActionDateTime = DateTime.Now;
		}//end UserActionPerformed

		#endregion




		private static object syncInstance = new object();
		
	}//end PdaController_BW
}//end namespace
