/*
 * Runs background polling loops that keep the PDA in step with the server: the farm's list of
 * online process controllers, events for the logged-on controller (alarm, clocks, setpoint,
 * message and mode), manual equipment status for one scale, and pen and sow updates. Each loop is
 * started by a Start method that sets its flag under the shared syncInstance lock and spawns a
 * background thread registered with PdaController_BW. A Stop method clears the flag, and the loop
 * then ends after its current pass and reports ThreadDone. Polled values are stored through
 * properties whose setters raise matching events, and setting OperationMode to Manual starts the
 * manual-equipment loop while any other mode stops it.
 */
using System;
using System.Collections;
using System.Threading;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.ServiceAgents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities;


namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents
{
	/// <summary>
	/// Summary description for ServiceWatcher_BC.
	/// </summary>
	internal class ServiceWatcher_BC
	{
		/// <summary>
		/// Summarys the ServiceWatcher_BC.
		/// </summary>
		private ServiceWatcher_BC()
		{
            // The singleton subscribes once, when it is first created, and stays subscribed for
            // the life of the process.
            PdaController_BW.Instance.ActualNetworkStatusEventHandler += new EventHandler<ActualNetworkStatusChangedEventArgs>(Instance_ActualNetworkStatusEventHandler);

		}
        private void Instance_ActualNetworkStatusEventHandler(object sender, ActualNetworkStatusChangedEventArgs e)
        {
            // Any status other than Online, including OnlineDisconnectedFromPbdServer, makes the
            // pen loop stop requesting data until something sets the flag true again; this handler
            // never sets it back to true.
            if (e.NewNetworkStatus != NetworkStatus.Online)
                this.ReadyToReceivePenDataFromServer = false;
        }

        /// <summary>
        /// One lock serves both singleton creation and every Start and Stop flag change, so those
        /// operations never interleave.
        /// </summary>
        private static object syncInstance = new object();

		private static ServiceWatcher_BC instance;
        /// <summary>
        /// Each thread reference is kept so its loop can hand the same object to ThreadDone when it
        /// exits.
        /// </summary>
        private System.Threading.Thread serviceWatcherOnlineProcessControllersThread, serviceWatcherProcessControllerThread, serviceWatcherManualOperationsThread,serviceWatcherPensThread;
        private string operationMessage="";
        private Alarm alarm;
        private int setpoint;
        /// <summary>
        /// Both clocks start at tick zero, the same value as DateTime.MinValue, until the first
        /// server event assigns them.
        /// </summary>
        private DateTime clock=new DateTime(0);
        private DateTime programClock=new DateTime(0);
        private OperationMode operationMode;

        private bool monitorOnlineProcessControllers = false;
        private bool monitorProcessController = false;
        private bool monitorManualOperation = false;
        private bool monitorPens = false;
        /// <summary>
        /// Stays true until the first server event has been applied in full; it is reset every time
        /// the process-controller loop starts.
        /// </summary>
        private bool firstPdaEvent = true;

        /// <summary>
        /// Change marker sent with each equipment-status request; it is reset to 0 when the scale
        /// changes and when the manual loop starts.
        /// </summary>
        private long lastUpdatedManualEquipmentStatus = 0;

        private ArrayList manualOperationEquipementList = new ArrayList();
        private int scaleId = 1;
        private bool readyToReceivePenDataFromServer = false;
		public static ServiceWatcher_BC Instance
		{
			get
			{
                // The instance is created inside the lock, and the return after the block reads
                // the field that was just assigned.
                lock (syncInstance)
				{
					if (instance != null)
					{
						return instance;
					}
					ServiceWatcher_BC.instance = new ServiceWatcher_BC();
				}
				return instance;
			}
        }
        public int ScaleId
        {
            get {return this.scaleId;}
            set 
            {
                // Only a real change resets the marker, so assigning the same scale id again
                // leaves the manual loop's position untouched.
                if (this.scaleId != value)
                {
                    this.scaleId = value;
                    this.lastUpdatedManualEquipmentStatus = 0;
                }

            }
        }

        public string OperationMessage
        {
            get {return this.operationMessage; }
            set 
            {
                this.operationMessage = value;
                // The event fires on every assignment, even with the same text; when the polling
                // loops assign it, handlers run on that worker thread.
                this.OnOperationMessageChanged();  
            }
        }
        public Alarm Alarm
        {
            get { return this.alarm;}
            set
            {
                this.alarm = value;
                // Raised on every assignment, including null; the process-controller loop itself
                // avoids reassigning an unchanged alarm.
                this.OnAlarmChangedEventHandler();
            }
        }
        public int Setpoint
        {
            get { return this.setpoint;}
            set
            {
                this.setpoint = value;
                this.OnSetpointChangedEventHandler();
            }
        }
        public DateTime Clock
        {
            get { return this.clock; }
            set
            {
                this.clock = value;
                this.OnClockChangedEventHandler();
            }
        }
        public DateTime ProgramClock
        {
            get { return this.programClock; }
            set
            {
                this.programClock = value;
                this.OnProgramClockChangedEventHandler();
            }
        }
        public OperationMode OperationMode
        {
            get { return this.operationMode;}
            set
            {
                // The value is stored and the event raised before the manual loop is started or
                // stopped, so listeners see the new mode first. Start does nothing if the loop
                // already runs, and Stop only clears its flag.
                this.operationMode = value;
                this.OnOperationModeChangedEventHandler();
                if (this.operationMode == OperationMode.Manual)
                    this.StartMonitoringManualOperations();
                else
                    this.StopMonitoringManualOperations();
            }
        }
        public ArrayList ManualOperationEquipementList
        {
            get { return this.manualOperationEquipementList; }
            set
            {
                // The list is replaced as a whole rather than merged, and the event carries the
                // new list.
                this.manualOperationEquipementList = value;
                this.OnManualOperationEquipementListChanged();

            }

        }
        public bool ReadyToReceivePenDataFromServer
        {
            get { return this.readyToReceivePenDataFromServer; }
            set
            {
                // No event is raised; the pen loop rereads the flag on every pass.
                this.readyToReceivePenDataFromServer = value;

            }

        }
		/// <summary>
        /// Summarys the StartMonitoringOnlineProcessControllers.
		/// </summary>
		/// <returns>N/A</returns>
		public void StartMonitoringOnlineProcesscontrollers()
		{
			lock (ServiceWatcher_BC.syncInstance)
			{
                // The flag check makes a repeated Start harmless while the loop is still running.
                if (monitorOnlineProcessControllers == false)
				{
                    monitorOnlineProcessControllers = true;
					this.serviceWatcherOnlineProcessControllersThread = new Thread(new ThreadStart(this.monitoringOnlineProcessControllers));
					// Background threads do not keep the process alive when the foreground threads
					// end.
					this.serviceWatcherOnlineProcessControllersThread.IsBackground=true; 
					this.serviceWatcherOnlineProcessControllersThread.Start();
					PdaController_BW.Instance.ThreadStarted(this.serviceWatcherOnlineProcessControllersThread);
                }
			}
        }
        /// <summary>
        /// Summarys the StopMonitoringOnlineProcesscontrollers.
        /// </summary>
        /// <returns>N/A</returns>
        public void StopMonitoringOnlineProcesscontrollers()
        {
			lock (ServiceWatcher_BC.syncInstance)
			{
                // Only the flag is cleared; the thread finishes its current pass and sleep before
                // it sees the change, so it can run for up to one more update interval.
                monitorOnlineProcessControllers = false;
            }

        }
 
        /// <summary>
        /// Summarys the monitoringOnlineProcessControllers.
        /// </summary>
        /// <returns>N/A</returns>
        private void monitoringOnlineProcessControllers()
        {
            while (monitorOnlineProcessControllers)
            {
                try
                {
                    if (PdaController_BW.Instance.ActualNetworkStatus == NetworkStatus.Online)
                    {
                        // Fetches the controllers that are online for the farm given by the FarmId
                        // setting.
                        ArrayList onlineProcessControllerAL = WebServiceAgent.Instance.GetOnlineProcessControllerAL((PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.FarmId).IntValue));
                        bool refreshList = false;

                        // The lists count as different when their sizes differ, for example three
                        // from the server against two held. With equal sizes, each server id must
                        // already be a key in the held table: server {1,2,4} against held {1,2,3}
                        // has equal counts, but 4 is missing, so the list is refreshed.
                        if (onlineProcessControllerAL.Count != ProcessControllerHolder_BC.Instance.OnlineProcessControllerHT.Count)
                        {
                            refreshList = true;
                        }

                        else
                        {
                            foreach (ProcessController pc in onlineProcessControllerAL)
                            {
                                if (!ProcessControllerHolder_BC.Instance.OnlineProcessControllerHT.ContainsKey(pc.ProcessControllerId))
                                {
                                    refreshList = true;
                                    break;
                                }
                            }
                        }
                        if (refreshList)
                        {
                            ProcessControllerHolder_BC.Instance.SetOnlineProcessControllerList(onlineProcessControllerAL);
                            // The held list is replaced first; offline data is then updated from
                            // the same server list, using the controller's current directory path.
                            ProcessControllerHolder_BC.Instance.UpdateOfflineProcessControllerData(onlineProcessControllerAL, PdaController_BW.Instance.CurrentDirectoryPath);
                        }
                    }
                }
                catch (ThreadAbortException)
                {
                    // Clearing the flag makes the finally block skip its sleep and ends the while
                    // loop.
                    this.monitorOnlineProcessControllers = false;

                }
                catch (Exception ex)
                {
                    // Any other error is logged, and the loop carries on after the normal
                    // interval.
                    ErrorLogger_BC.Instance.LogErrorToLogFile(ex.Message + "\n" + ex.StackTrace);


                }
                finally
                {


                    if (monitorOnlineProcessControllers)
                    {
                        // The interval is read on every pass, so a changed setting takes effect
                        // without restarting the loop.
                        Thread.Sleep(PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.UpdateIntervalInMS).IntValue);
                    }
                }
            }
            // Reached only once the flag has been cleared, either by Stop or by the abort handler.
            PdaController_BW.Instance.ThreadDone(this.serviceWatcherOnlineProcessControllersThread);
        }




		/// <summary>
		/// Summarys the StartMonitoringProcessController.
		/// </summary>
		/// <returns>N/A</returns>
		public void StartMonitoringProcessController()
		{
			lock (ServiceWatcher_BC.syncInstance)
			{
				if (monitorProcessController==false)
				{
					monitorProcessController=true;
					this.serviceWatcherProcessControllerThread = new Thread(new ThreadStart(this.monitoringProcessController));
					this.serviceWatcherProcessControllerThread.IsBackground=true; 
					this.serviceWatcherProcessControllerThread.Start();
					PdaController_BW.Instance.ThreadStarted(this.serviceWatcherProcessControllerThread);
				}
			}
		}
 
		/// <summary>
		/// Summarys the StopMonitorProcessController.
		/// </summary>
		/// <returns>N/A</returns>
		public void StopMonitoringProcessController()
		{
			lock (ServiceWatcher_BC.syncInstance)
			{
				monitorProcessController=false;
			}

        }

		/// <summary>
		/// Summarys the monitoringProcessController.
		/// </summary>
		/// <returns>N/A</returns>
		private void monitoringProcessController()
		{
            int farmid=0;
            // 1000 ms is used until a pass that satisfies the network and logon check reads the
            // configured interval.
            int nSleepTime = 1000;
            string sLanguageCode = "";
            int processControllerid=0;
            int lastAlarmStatus = 0;

            long newLastUpdatePdaEvent = 0;
            long lastUpdateEvent = 0;
            bool doBreak = false;
            PdaEventObject pdaEvent;

            // Resetting here makes the first event after every start overwrite all properties, not
            // just the ones that changed.
            firstPdaEvent = true;
			while(monitorProcessController == true)
			{
                
				try
				{
                    ProcessController processController = PdaController_BW.Instance.LoggedOnProcessController;
                    // The loop also polls while the server is marked disconnected, so a later
                    // successful reply can restore Online.
                    if ((PdaController_BW.Instance.ActualNetworkStatus == NetworkStatus.Online || PdaController_BW.Instance.ActualNetworkStatus == NetworkStatus.OnlineDisconnectedFromPbdServer)
                        && processController != null)
                    {
                        farmid = processController.FarmId;
                        sLanguageCode = PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.PdaLanguage).StringValue.ToUpper();
                        processControllerid = processController.ProcessControllerId;
                        nSleepTime = PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.UpdateIntervalInMS).IntValue;
                        // The current alarm id, or 0 when there is no alarm, goes into the request
                        // together with the last event marker, both clocks and the mode.
                        if (this.Alarm != null)
                            lastAlarmStatus = this.Alarm.Id;
                        else
                            lastAlarmStatus = 0;

                        pdaEvent = WebServiceAgent.Instance.WaitForPdbEvents(farmid, 0, sLanguageCode, processControllerid, lastUpdateEvent, lastAlarmStatus, this.ProgramClock, this.Clock, OperationMode, out newLastUpdatePdaEvent);
                        // A null reply marks the server as disconnected and leaves all properties
                        // and the event marker untouched.
                        if (pdaEvent == null)
                        {
                            PdaController_BW.Instance.ActualNetworkStatus = NetworkStatus.OnlineDisconnectedFromPbdServer;
                        }
                        else
                        {
                            // Any non-null reply returns the status from disconnected to Online.
                            if (PdaController_BW.Instance.ActualNetworkStatus == NetworkStatus.OnlineDisconnectedFromPbdServer)
                                PdaController_BW.Instance.ActualNetworkStatus = NetworkStatus.Online;

                            // The marker only moves forward on a positive value; a reply carrying
                            // 0 keeps the previous marker for the next request.
                            if (newLastUpdatePdaEvent > 0)
                                lastUpdateEvent = newLastUpdatePdaEvent;

                            if (firstPdaEvent)
                            {
                                // On the first event every property is assigned unconditionally,
                                // so each change event fires once even when the value equals its
                                // current one, and the mode setter starts or stops the manual
                                // loop.
                                this.OperationMode = pdaEvent.OperationMode;
                                this.Setpoint = pdaEvent.SetPoint;
                                this.OperationMessage = pdaEvent.OperationMessage;
                                ProgramClock = pdaEvent.ProgramClock;
                                Clock = pdaEvent.Clock;
                                if (pdaEvent.Alarm != null)
                                    Alarm = pdaEvent.Alarm;

                                else if (pdaEvent.Alarm == null && Alarm != null)
                                    Alarm = null;

                                
                                firstPdaEvent = false;
                            }
                            else
                            {
                                // After the first event each value is assigned only when it
                                // differs, so listeners get events for real changes only.
                                if (pdaEvent.Alarm != null)
                                {
                                    if (Alarm == null)
                                    {
                                        Alarm = pdaEvent.Alarm;
                                    }


                                    else if (pdaEvent.Alarm.Id != Alarm.Id || pdaEvent.Alarm.AlarmStatus != Alarm.AlarmStatus)
                                    {
                                        Alarm = pdaEvent.Alarm;
                                    }


                                }
                                else if (pdaEvent.Alarm == null && Alarm != null)
                                {
                                    Alarm = null;
                                }

                                // Clocks are compared by ticks, so any difference, however small,
                                // counts as a change.
                                if (!pdaEvent.Clock.Ticks.Equals(this.Clock.Ticks))
                                {
                                    this.Clock = pdaEvent.Clock;
                                }

                                // A null message counts as no message; any non-null message is
                                // assigned and raises the event, even when the text is unchanged.
                                if (pdaEvent.OperationMessage != null)
                                {
                                    this.OperationMessage = pdaEvent.OperationMessage;
                                }

                                if (!pdaEvent.ProgramClock.Ticks.Equals(this.ProgramClock.Ticks))
                                {
                                    this.ProgramClock = pdaEvent.ProgramClock;
                                }

                                if (pdaEvent.SetPoint != this.Setpoint)
                                {
                                    this.Setpoint = pdaEvent.SetPoint;
                                }

                                if (pdaEvent.OperationMode != this.OperationMode)
                                {
                                    // Going through the setter here also starts or stops the
                                    // manual-equipment loop.
                                    this.OperationMode = pdaEvent.OperationMode;
                                }
                            }


                        }
                    }
                }
                catch (ThreadAbortException)
                {
                    // doBreak makes the finally block skip its sleep, so the thread reaches
                    // ThreadDone without a final wait.
                    doBreak = true;
                    break;
                }
                catch (Exception ex)
                {
                    ErrorLogger_BC.Instance.LogErrorToLogFile(ex.Message + "\n" + ex.StackTrace);
                    // The short pause is added to the full interval slept in the finally block.
                    Thread.Sleep(10);
                }
                finally
                {
					if (!doBreak)
					{
						// The sleep runs after every pass, whether or not a request was made,
						// using the last interval read, or 1000 ms if none has been read yet.
						Thread.Sleep(nSleepTime);
					}
                }

			}
            PdaController_BW.Instance.ThreadDone(this.serviceWatcherProcessControllerThread);
        }

        public void StartMonitoringManualOperations()
        {
            lock (ServiceWatcher_BC.syncInstance)
            {
                if (monitorManualOperation == false)
                {
                    monitorManualOperation = true;
                    this.serviceWatcherManualOperationsThread = new Thread(new ThreadStart(this.monitoringManualOperations));
                    this.serviceWatcherManualOperationsThread.IsBackground = true;
                    this.serviceWatcherManualOperationsThread.Start();
                    PdaController_BW.Instance.ThreadStarted(this.serviceWatcherManualOperationsThread);
                }
            }
        }
        public void StopMonitoringManualOperations()
        {
            lock (ServiceWatcher_BC.syncInstance)
            {
                monitorManualOperation = false;
            }

        }
        private void monitoringManualOperations()
        {

            // Each start begins with no marker, whatever an earlier run had reached.
            this.lastUpdatedManualEquipmentStatus = 0;
            
            long lastUpdatedManualEquipmentStatusNew = 0;
            int nSleepTime = 1000;
            bool doBreak = false;
            // Before the first poll, a Stopped status for the current scale is reported, with
            // ScaleId passed in two argument positions.
            PdaController_BW.Instance.ManualEquipmentStatusChange(
                new ManualEquipmentStatus(this.ScaleId, PdaManualOperationChanged.Stopped, this.ScaleId));
            while (monitorManualOperation)
            {
                try
                {
                    ArrayList updatedManualOperationEquipementList;
                    ProcessController processController = PdaController_BW.Instance.LoggedOnProcessController;
                    // Unlike the event loop, this one requests only when the status is exactly
                    // Online.
                    if (PdaController_BW.Instance.ActualNetworkStatus == NetworkStatus.Online &&
                        processController != null)
                    {
                        nSleepTime = PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.UpdateIntervalInMS).IntValue;
                        Result result = WebServiceAgent.Instance.WaitForEquipmentStatusChange(processController.ProcessControllerId,
                            processController.FarmId, this.lastUpdatedManualEquipmentStatus,this.ScaleId, out lastUpdatedManualEquipmentStatusNew, out updatedManualOperationEquipementList);
                        // On any result other than Success, the marker and the list stay as they
                        // were, and the same request is sent on the next pass.
                        if (result == Result.Success)
                        {
                            this.lastUpdatedManualEquipmentStatus = lastUpdatedManualEquipmentStatusNew;
                            // The setter raises the list-changed event on every success, even when
                            // the contents are unchanged.
                            this.ManualOperationEquipementList = updatedManualOperationEquipementList;
                        }
                    }
                }
				catch (ThreadAbortException)
				{
					doBreak = true;
					break;
				}
                catch (Exception ex)
                {
                    ErrorLogger_BC.Instance.LogErrorToLogFile(ex.Message + "\n" + ex.StackTrace);
                    Thread.Sleep(10);
                }
                finally
                {
					if (!doBreak)
					{
						Thread.Sleep(nSleepTime);
					}
                }
            }
            PdaController_BW.Instance.ThreadDone(this.serviceWatcherManualOperationsThread);
        }

        public void StartMonitoringPens()
        {
            lock (ServiceWatcher_BC.syncInstance)
            {
                if (monitorPens == false)
                {
                    monitorPens = true;
                    this.serviceWatcherPensThread = new Thread(new ThreadStart(this.monitoringPens));
                    this.serviceWatcherPensThread.IsBackground = true;
                    this.serviceWatcherPensThread.Start();
                    PdaController_BW.Instance.ThreadStarted(this.serviceWatcherPensThread);
                }
            }
        }
        public void StopMonitoringPens()
        {
            lock (ServiceWatcher_BC.syncInstance)
            {
                monitorPens = false;
            }

        }
        private void monitoringPens()
        {
            long lastUpdatedPensTimeStamp = 0;
            long lastUpdatedPensTimeStampNew = 0;
            int nSleepTime = 1000;
            Result result;
            object[] updatedPens, updatedSows;
			bool doBreak = false;

            // Marks a batch as the initial load, so listeners can tell it apart from incremental
            // updates.
            bool firstUpdateFromServer = false;

            // The pen service is opened once per loop start, before the first request.
            WebServiceAgent.Instance.OpenWebServiceForPdaPen();
            while (monitorPens)
            {
                try
                {
                    ProcessController processController = PdaController_BW.Instance.LoggedOnProcessController;
                    // Pens are requested only when the status is Online, a controller is logged
                    // on, and the ready flag has been set.
                    if (PdaController_BW.Instance.ActualNetworkStatus == NetworkStatus.Online &&
                        processController != null && ReadyToReceivePenDataFromServer)
                    {
                        nSleepTime = PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.UpdateIntervalInMS).IntValue;
                        result = WebServiceAgent.Instance.GetUpdatedPdaPenList(processController.ProcessControllerId,
                            processController.FarmId, lastUpdatedPensTimeStamp, out lastUpdatedPensTimeStampNew, out updatedPens, out updatedSows);

                        if(result == Result.Success)
                        {
                            // The first reply carrying a marker while none is held is flagged as
                            // the initial load; for example, a held value of 0 and a returned
                            // value of 1234 set the flag.
                            if (lastUpdatedPensTimeStamp == 0 && lastUpdatedPensTimeStampNew > 0) { firstUpdateFromServer = true; }

                            // Pens and sows are raised as separate events, each only when its
                            // array is non-empty, and each is wrapped in a new ArrayList.
                            if (updatedPens.Length > 0)
                            {
                                this.OnPensUpdated(new ArrayList(updatedPens), firstUpdateFromServer);
                            }

                            if(updatedSows.Length > 0)
                            {
                                this.OnSowsUpdated(new ArrayList(updatedSows), firstUpdateFromServer);
                            }

                            // The initial-load flag is cleared only when the marker advances; a
                            // successful reply with marker 0 leaves the held marker at 0 and the
                            // flag unchanged.
                            if (lastUpdatedPensTimeStampNew > 0)
                            {
                                lastUpdatedPensTimeStamp = lastUpdatedPensTimeStampNew;
                                firstUpdateFromServer = false;
                            }
                        }
                    }
                }
                catch (ThreadAbortException)
                {
                    doBreak = true;
                    break;
                }
                catch (Exception ex)
                {
                    ErrorLogger_BC.Instance.LogErrorToLogFile(ex.Message + "\n" + ex.StackTrace);
                    Thread.Sleep(10);
                }
                finally
                {
                    if (!doBreak)
                    {
                        Thread.Sleep(nSleepTime);
                    }
                }
            }
            // Reached after Stop clears the flag or after an abort exits the loop.
            PdaController_BW.Instance.ThreadDone(this.serviceWatcherPensThread);
        }
        public event EventHandler<PensUpdatedEventArgs> PenUpdatedEventHandler;
        private void OnPensUpdated(ArrayList updatedPensAL,bool firstUpdateFromServer)
        {
            if (this.PenUpdatedEventHandler != null)
            {
                // The handler runs on the pen polling thread and gets the initial-load flag and
                // the updated pens.
                this.PenUpdatedEventHandler(this, new PensUpdatedEventArgs(firstUpdateFromServer, updatedPensAL, null));
            }
        }
       
        public event EventHandler<SowsUpdatedEventArgs> SowUpdatedEventHandler;
        private void OnSowsUpdated(ArrayList updatedSowsAL, bool firstUpdateFromServer)
        {
            if (this.SowUpdatedEventHandler != null)
            {
                // The handler runs on the pen polling thread and gets the initial-load flag and
                // the updated sows.
                this.SowUpdatedEventHandler(this, new SowsUpdatedEventArgs(firstUpdateFromServer, updatedSowsAL, null));
            }
        }
        public event EventHandler OperationMessageChangedEventHandler;
        private void OnOperationMessageChanged()
        {
            if (this.OperationMessageChangedEventHandler != null)
            {
                this.OperationMessageChangedEventHandler(this, new EventArgs());
            }
        }
        public event EventHandler AlarmChangedEventHandler;
        private void OnAlarmChangedEventHandler()
        {
            if (this.AlarmChangedEventHandler != null)
            {
                this.AlarmChangedEventHandler(this, new EventArgs());

            }
        }
        public event EventHandler SetpointChangedEventHandler;
        private void OnSetpointChangedEventHandler()
        {
            if (this.SetpointChangedEventHandler != null)
            {
                this.SetpointChangedEventHandler(this, new EventArgs());

            }
        }
        public event EventHandler ClockChangedEventHandler;
        private void OnClockChangedEventHandler()
        {
            if (this.ClockChangedEventHandler != null)
            {
                this.ClockChangedEventHandler(this, new EventArgs());

            }
        }
        public event EventHandler ProgramClockChangedEventHandler;
        private void OnProgramClockChangedEventHandler()
        {
            if (this.ProgramClockChangedEventHandler != null)
            {
                this.ProgramClockChangedEventHandler(this, new EventArgs());

            }
        }
        public event EventHandler OperationModeChangedEventHandler;
        private void OnOperationModeChangedEventHandler()
        {
            if (this.OperationModeChangedEventHandler != null)
            {
                this.OperationModeChangedEventHandler(this, new EventArgs());

            }
        }
        public event EventHandler<ManualOperationEquipmentListChangedEventArgs> ManualOperationEquipmentListChangedEventHandler;
        /// <summary>
        /// Public, so other code can raise the event again with the list that is currently held.
        /// </summary>
        public void OnManualOperationEquipementListChanged()
        {

            if (this.ManualOperationEquipmentListChangedEventHandler != null)
            {
                // The event carries the held list object itself, not a copy.
                this.ManualOperationEquipmentListChangedEventHandler(this, new ManualOperationEquipmentListChangedEventArgs(this.ManualOperationEquipementList));
            }
        }
	}
}
