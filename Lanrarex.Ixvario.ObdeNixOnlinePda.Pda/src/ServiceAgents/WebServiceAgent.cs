/*
 * Wraps the generated web service proxy in one shared agent that the PDA's business code uses to
 * poll events and equipment status, fetch pens and process controllers, log on, and send alarm
 * resets, setpoints, operation modes, pens and pen logs. The request methods catch WebException.
 * When they do, they log it, set the controller's network status to
 * OnlineDisconnectedFromImportExportServer and return a fallback such as null, an empty list or an
 * error Result. The Begin/End pairs finish on callbacks that report failures through
 * lostConnection, and updatePdaPenDone raises the pen succeeded or failed events.
 * ReestablishConnectionToWebService starts a single background thread that probes the server until
 * the status leaves the disconnected state.
 */
using System;
using System.Collections;
using System.Web.Services.Protocols;
using System.Net;
using System.Threading;
using System.Text;

using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.IxvarioWebService;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;

using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.ServiceAgents
{
	/// <summary>
	/// Only one instance exists, created lazily through Instance by the private constructor, so the
	/// proxy URL is read from settings once, on the first read of Instance, and changed later only
	/// by ChangeWebServiceUrl.
	/// </summary>
	internal class WebServiceAgent
	{
		#region Members

		/// <summary>
		/// Guards both the lazy creation in Instance and the start check in
		/// ReestablishConnectionToWebService, so those two paths also wait on each other while one
		/// of them holds it.
		/// </summary>
		private static object syncInstance = new object();
		/// <summary>
		/// Passed as both arguments to CryptionHandler when OnlineLogOnProcessController encrypts
		/// the password.
		/// </summary>
		private const string cryptKey = "CRYPT_KEY_PLACEHOLDER";
		private static WebServiceAgent instance = null;
		/// <summary>
		/// The one proxy every call shares; its Url and AuthenticatePdaUserValue, once set by one
		/// call, stay in force for all later calls.
		/// </summary>
		private ObdeNixWebService obdeNixWebService;
		//These variables are used so that several threads does not try to re-connect to the
		//webservice at the same time
		private bool tryingToReestablishConnectingToWebService; 
		/// <summary>
		/// Kept so that connectToWebservice hands to ThreadDone the same Thread that
		/// ReestablishConnectionToWebService passed to ThreadStarted.
		/// </summary>
		private Thread reestablishConnectionThread;
		/// <summary>
		/// Set once OpenWebServiceForPdaPen's two warm-up calls have returned, so later pen updates
		/// skip them; nothing in this class clears it, even on a URL change or a lost connection.
		/// </summary>
		private bool channelOpenForPdaPens; // Optimize saving pens
		#endregion

		#region Constructors

		private WebServiceAgent()
		{
			obdeNixWebService = new ObdeNixWebService();
			string ipAddress = PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.WebServiceIPAddress).StringValue;
			obdeNixWebService.Url = @"http://" + ipAddress + "/funkiservice.asmx";
		}
		#endregion

		#region Proprties

		public static WebServiceAgent Instance
		{
			get
			{
				lock(syncInstance)
				{
					// The null-coalescing assignment runs under the lock, so two threads reading
					// Instance at the same moment still create only one agent.
					return instance ?? (instance = new WebServiceAgent());
				}
			}
		}
		#endregion

		#region Events

		/// <summary>
		/// Raised from updatePdaPenDone when the server answers AllPensUpdatedFalse for a pen; it
		/// runs on the proxy's completion callback, which need not be the thread that called
		/// AsyncUpdatePdaPen.
		/// </summary>
		public event EventHandler<UpdatePenEventArgs> UpdatePenFailedEventHandler;

        /// <summary>
        /// Raised the same way when the answer is AllPensUpdatedTrue; any other Result raises
        /// neither event.
        /// </summary>
        public event EventHandler<UpdatePenEventArgs> UpdatePenSucceededEventHandler;

        #endregion

        #region Public methods

		public void ChangeWebServiceUrl(string newWebserviceUrl)
		{
			obdeNixWebService.Url = @"http://" + newWebserviceUrl + "/funkiservice.asmx";
		}

		/// <summary>
		/// Returns the server's event object and the new timestamp; on a WebException it returns
		/// null and newUpdatedTime stays equal to lastUpdatedTime, so the next poll starts from the
		/// same point.
		/// </summary>
		public PdaEventObject WaitForPdbEvents(int farmId, 
			int minTimeInMs, string language, int processControllerId, long lastUpdatedTime, int activeAlarmId,
			DateTime currentProgramClock, DateTime currentClock, OperationMode currentOperationMode,
			out long newUpdatedTime)
		{
			newUpdatedTime = lastUpdatedTime; //this is a must, because of a bug in the webservice proxy
			try
			{
				return obdeNixWebService.receivePdbEvents(farmId, language, processControllerId, 
					lastUpdatedTime, activeAlarmId, currentProgramClock, currentClock, currentOperationMode, out newUpdatedTime);
                }
			catch(WebException e)
			{
				ErrorLogger_BC.Instance.LogErrorToLogFile ("***WaitForPdbEvents***");
				ErrorLogger_BC.Instance.LogErrorToLogFile (e.Message);
				ErrorLogger_BC.Instance.LogErrorToLogFile (e.StackTrace);

				if (e.InnerException != null)
				{
					ErrorLogger_BC.Instance.LogErrorToLogFile (e.InnerException.Message + "\n" + e.InnerException.StackTrace);
				}
				
				// Only the status changes here; a reconnect starts only when some caller invokes
				// ReestablishConnectionToWebService.
				PdaController_BW.Instance.ActualNetworkStatus = NetworkStatus.OnlineDisconnectedFromImportExportServer;
				//Return null so that the caller sees the lost contact
				return null;
			}
		}	

		/// <summary>
		/// On success the timestamp, equipment list and Result all come from the one
		/// EquipmentStatus reply. On failure the timestamp stays lastUpdated, the list is empty and
		/// the Result is EquipmentStatus_AccessDeniedOrError.
		/// </summary>
		public Result WaitForEquipmentStatusChange( int processControllerId, int farmId, long lastUpdated, int scaleId, out long newLastUpdated, out ArrayList equipmentStatusAL)
		{
			newLastUpdated = lastUpdated; //this is a must, because of a bug in the webservice proxy
			
			try
			{
				
				EquipmentStatus equipmentStatus = obdeNixWebService.receiveEquipmentStatusChange( processControllerId, farmId, lastUpdated, scaleId);

				newLastUpdated = equipmentStatus.NewUpdated;
				equipmentStatusAL = equipmentStatus.EquipmentList;

				return equipmentStatus.Result;

			}
			catch(WebException e)
			{
				ErrorLogger_BC.Instance.LogErrorToLogFile ("***WaitForEquipmentStatusChange***");
				ErrorLogger_BC.Instance.LogErrorToLogFile (e.Message);
				ErrorLogger_BC.Instance.LogErrorToLogFile (e.StackTrace);

				if (e.InnerException != null)
				{
					ErrorLogger_BC.Instance.LogErrorToLogFile (e.InnerException.Message + "\n" + e.InnerException.StackTrace);
				}
				
				PdaController_BW.Instance.ActualNetworkStatus = NetworkStatus.OnlineDisconnectedFromImportExportServer;
				equipmentStatusAL = new ArrayList();
				return Result.EquipmentStatus_AccessDeniedOrError;
			}
		}

		/// <summary>
		/// Unlike the two polls above, newUpdated is not preset: the proxy sets it on success, and
		/// the handler sets it to 0 and both arrays to empty on failure.
		/// </summary>
		public Result GetUpdatedPdaPenList(int processControllerId,int farmId,
			 long lastUpdated,out long newUpdated,
			out object[] listOfPdaPensAL, out object[] listOfUpdatedSows)
		{
			try
			{
				return obdeNixWebService.getUpdatedPdaPenList(processControllerId, farmId, lastUpdated, out newUpdated, 
					out listOfPdaPensAL, out listOfUpdatedSows);

			}
			catch(WebException e)
			{
				ErrorLogger_BC.Instance.LogErrorToLogFile ("***GetUpdatedPdaPenList***");
				ErrorLogger_BC.Instance.LogErrorToLogFile (e.Message);
				ErrorLogger_BC.Instance.LogErrorToLogFile (e.StackTrace);

				if (e.InnerException != null)
				{
					ErrorLogger_BC.Instance.LogErrorToLogFile (e.InnerException.Message + "\n" + e.InnerException.StackTrace);
				}
				
				PdaController_BW.Instance.ActualNetworkStatus = NetworkStatus.OnlineDisconnectedFromImportExportServer;

				newUpdated = 0;
				listOfPdaPensAL = new object[0];
				listOfUpdatedSows = new object[0];
				return Result.EquipmentStatus_AccessDeniedOrError;
			}
		}

		public ArrayList GetOnlineProcessControllerAL(int farmId)
		{
			object[] processControllers;
			// Starting from an empty list means a failed call returns an empty ArrayList, never
			// null.
			ArrayList processControllerAL = new ArrayList();

			try
			{
				processControllers = obdeNixWebService.GetProcessControllersOnline(farmId);
				processControllerAL = new ArrayList(processControllers);

                foreach (ProcessController pc in processControllers)
                {
                    foreach (UserData ud in pc.UserDataAL)
                    {
                        // Only a UTF-16 decoding of the received bytes, with no decryption step;
                        // e.g. the bytes 41 00 42 00 give the string AB.
                        ud.Password = new UnicodeEncoding().GetString(ud.EncryptedPassword, 0, ud.EncryptedPassword.Length);
                    }
                }
            }
			catch(WebException e)
			{
				ErrorLogger_BC.Instance.LogErrorToLogFile ("***GetOnlineProcessControllerAL***");
				ErrorLogger_BC.Instance.LogErrorToLogFile (e.Message);
				ErrorLogger_BC.Instance.LogErrorToLogFile (e.StackTrace);

				if (e.InnerException != null)
				{
					ErrorLogger_BC.Instance.LogErrorToLogFile (e.InnerException.Message + "\n" + e.InnerException.StackTrace);
				}
				PdaController_BW.Instance.ActualNetworkStatus = NetworkStatus.OnlineDisconnectedFromImportExportServer;
			}
			return processControllerAL;
		}

		/// <summary>
		/// Puts the user name and encrypted password on the shared proxy as its authentication
		/// header before calling logon. The header stays set until another logon replaces it.
		/// </summary>
		public ValidateLogOnResult OnlineLogOnProcessController(string userName, string password, int farmId, int controllerId)
		{
			try
			{
				//WebService Authenticate Pda User
				AuthenticatePdaUser authenticatePdaUser = new AuthenticatePdaUser();
				authenticatePdaUser.UserName = userName;
				// CryptionHandler first encrypts the password to a string, and then the UTF-16
				// bytes of that string are sent, two bytes per character.
				authenticatePdaUser.PassWord = (new UnicodeEncoding()).GetBytes((new CryptionHandler(cryptKey, cryptKey)).Encrypt(password));
				obdeNixWebService.AuthenticatePdaUserValue = authenticatePdaUser;
			
				return obdeNixWebService.logon(farmId, controllerId);
			}
			catch(WebException e)
			{
				ErrorLogger_BC.Instance.LogErrorToLogFile ("***OnlineLogOnProcessController***");
				ErrorLogger_BC.Instance.LogErrorToLogFile (e.Message);
				ErrorLogger_BC.Instance.LogErrorToLogFile (e.StackTrace);

				if (e.InnerException != null)
				{
					ErrorLogger_BC.Instance.LogErrorToLogFile (e.InnerException.Message + "\n" + e.InnerException.StackTrace);
				}
				PdaController_BW.Instance.ActualNetworkStatus = NetworkStatus.OnlineDisconnectedFromImportExportServer;
				// Every WebException becomes Unsuccessful, so a caller can tell a network failure
				// from a rejected logon only by the network status set just above.
				return ValidateLogOnResult.Unsuccessful;
			}
		}	

		/// <summary>
		/// Only starts the request. A WebException thrown while starting is handled here, and one
		/// from the reply surfaces in ResetAlarmDone instead. The state argument is null, so the
		/// callback gets nothing but the IAsyncResult.
		/// </summary>
		public void AsyncResetAlarm(int alarmId, int processControllerId, int farmId)
		{
			try
			{
				AsyncCallback callback = new AsyncCallback(ResetAlarmDone);
				obdeNixWebService.BeginresetAlarm(alarmId, processControllerId, farmId, callback, null);
			}
			catch(WebException e)
			{
				ErrorLogger_BC.Instance.LogErrorToLogFile ("***AsyncResetAlarm***");
				ErrorLogger_BC.Instance.LogErrorToLogFile (e.Message);
				ErrorLogger_BC.Instance.LogErrorToLogFile (e.StackTrace);

				if (e.InnerException != null)
				{
					ErrorLogger_BC.Instance.LogErrorToLogFile (e.InnerException.Message + "\n" + e.InnerException.StackTrace);
				}
				PdaController_BW.Instance.ActualNetworkStatus = NetworkStatus.OnlineDisconnectedFromImportExportServer;
			}
		}

		/// <summary>
		/// Needs the IAsyncResult from BeginresetAlarm on this same proxy; the End call rethrows
		/// any failure of the request, and only a WebException is turned into a lost connection.
		/// </summary>
		public void ResetAlarmDone(IAsyncResult ar)
		{
			try
			{
				obdeNixWebService.EndresetAlarm(ar);
			}
			catch(WebException e)
			{
				lostConnection("***ResetAlarmDone***", e);
			}
		}

		/// <summary>
		/// Same send-and-forget pattern as AsyncResetAlarm: the caller never learns the outcome,
		/// and only a lost connection shows, through the network status.
		/// </summary>
		public void AsyncNewSetpoint(int newSetpoint, int processController, int farmId)
		{
			try
			{
				AsyncCallback callback = new AsyncCallback(newSetpointDone);
				obdeNixWebService.BeginnewSetpoint(newSetpoint, processController, farmId, callback, null);
			}
			catch(WebException e)
			{
				ErrorLogger_BC.Instance.LogErrorToLogFile ("***AsyncNewSetpoint***");
				ErrorLogger_BC.Instance.LogErrorToLogFile (e.Message);
				ErrorLogger_BC.Instance.LogErrorToLogFile (e.StackTrace);

				if (e.InnerException != null)
				{
					ErrorLogger_BC.Instance.LogErrorToLogFile (e.InnerException.Message + "\n" + e.InnerException.StackTrace);
				}
				PdaController_BW.Instance.ActualNetworkStatus = NetworkStatus.OnlineDisconnectedFromImportExportServer;
			}
		}
		
		public void newSetpointDone(IAsyncResult ar)
		{
			try
			{
				obdeNixWebService.EndnewSetpoint(ar);
			}
			catch(WebException e)
			{
				lostConnection("***newSetpointDone***", e);
			}
		}

		/// <summary>
		/// Same pattern again, finishing in changeOperationModeDone.
		/// </summary>
		public void AsyncChangeOperationMode(OperationMode newOperationMode, int processControllerId, int farmId)
		{
			try
			{
				AsyncCallback callback = new AsyncCallback(changeOperationModeDone);
				obdeNixWebService.BeginchangeOperationMode(newOperationMode, processControllerId, farmId, callback, null);
			}
			catch(WebException e)
			{
				ErrorLogger_BC.Instance.LogErrorToLogFile ("***AsyncChangeOperationMode***");
				ErrorLogger_BC.Instance.LogErrorToLogFile (e.Message);
				ErrorLogger_BC.Instance.LogErrorToLogFile (e.StackTrace);

				if (e.InnerException != null)
				{
					ErrorLogger_BC.Instance.LogErrorToLogFile (e.InnerException.Message + "\n" + e.InnerException.StackTrace);
				}
				PdaController_BW.Instance.ActualNetworkStatus = NetworkStatus.OnlineDisconnectedFromImportExportServer;
			}
		}		
		
		private void changeOperationModeDone(IAsyncResult ar)
		{
			try
			{
				obdeNixWebService.EndchangeOperationMode(ar);
			}
			catch(WebException e)
			{
				lostConnection("***changeOperationModeDone***", e);
			}
		}		

		/// <summary>
		/// Synchronous batch save that warms up the pen channel and then sends all pens. On failure
		/// listOfFailedUpdates is empty, so the error is visible only through the returned
		/// EquipmentStatus_AccessDeniedOrError and not as per-pen failures.
		/// </summary>
		public Result UpdatePdaPens(object[] pdaPens, int farmId, out object[] listOfFailedUpdates)
		{
			try
			{
				// OpenWebServiceForPdaPen handles its own WebException, so a failed warm-up does
				// not stop the updatePdaPens call below, which then succeeds or fails on its own.
				OpenWebServiceForPdaPen();
				return obdeNixWebService.updatePdaPens(farmId, pdaPens, out listOfFailedUpdates);
			}
			catch(WebException e)
			{
				ErrorLogger_BC.Instance.LogErrorToLogFile ("***UpdatePdaPens***");
				ErrorLogger_BC.Instance.LogErrorToLogFile (e.Message);
				ErrorLogger_BC.Instance.LogErrorToLogFile (e.StackTrace);

				if (e.InnerException != null)
				{
					ErrorLogger_BC.Instance.LogErrorToLogFile (e.InnerException.Message + "\n" + e.InnerException.StackTrace);
				}
				PdaController_BW.Instance.ActualNetworkStatus = NetworkStatus.OnlineDisconnectedFromImportExportServer;
				listOfFailedUpdates = new Object[0];
				return Result.EquipmentStatus_AccessDeniedOrError;
			}
		}

		/// <summary>
		/// Sends one pen without waiting; the outcome arrives in updatePdaPenDone, which raises the
		/// success or failure event.
		/// </summary>
		public void AsyncUpdatePdaPen(int farmId, PdaPen pdaPen)
		{
			try
			{
				AsyncCallback callback = new AsyncCallback(updatePdaPenDone);
				obdeNixWebService.BeginupdatePdaPen(farmId, pdaPen, callback, null);
			}
			catch(WebException e)
			{
				ErrorLogger_BC.Instance.LogErrorToLogFile ("***AsyncUpdatePdaPen***");
				ErrorLogger_BC.Instance.LogErrorToLogFile (e.Message);
				ErrorLogger_BC.Instance.LogErrorToLogFile (e.StackTrace);

				if (e.InnerException != null)
				{
					ErrorLogger_BC.Instance.LogErrorToLogFile (e.InnerException.Message + "\n" + e.InnerException.StackTrace);
				}
				PdaController_BW.Instance.ActualNetworkStatus = NetworkStatus.OnlineDisconnectedFromImportExportServer;
			}
		}
		private void updatePdaPenDone(IAsyncResult ar)
		{
			int pdaPenId;
			
			Result result;
			try
			{
				// The End call returns both the Result and the id of the pen it concerns, so the
				// events carry the id the server returns and not one kept from the request.
				result = obdeNixWebService.EndupdatePdaPen(ar, out pdaPenId);
			}
			catch(WebException e)
			{
				// The pen stays unsynchronised and is sent again once the connection is back.
				lostConnection("***updatePdaPenDone***", e);
				return;
			}
			
			// Only the two AllPensUpdated results lead to an event; any other Result is dropped
			// without being logged.
			if(result == Result.AllPensUpdatedTrue)
			{
				onUpdatePdaPenSucceeded(pdaPenId);
			}
			else if(result == Result.AllPensUpdatedFalse)
			{
				onUpdatePdaPenFailed(pdaPenId);
			}
		}

		public Result SendPdaPenLogToServer(int farmId,PdaPenlog pdaPenlog)
		{
			try
			{
				PdaPenlog updatedPdaPenlog;
				// The updated pen log the server sends back is not used; only the Result goes back
				// to the caller.
				return obdeNixWebService.updateWithPenlog(farmId, pdaPenlog, out updatedPdaPenlog);
			}
			catch(WebException e)
			{
				ErrorLogger_BC.Instance.LogErrorToLogFile ("***SendPdaPenLogToServer***");
				ErrorLogger_BC.Instance.LogErrorToLogFile (e.Message);
				ErrorLogger_BC.Instance.LogErrorToLogFile (e.StackTrace);

				if (e.InnerException != null)
				{
					ErrorLogger_BC.Instance.LogErrorToLogFile (e.InnerException.Message + "\n" + e.InnerException.StackTrace);
				}
			
				PdaController_BW.Instance.ActualNetworkStatus = NetworkStatus.OnlineDisconnectedFromImportExportServer;
				return Result.EquipmentStatus_AccessDeniedOrError;
			}
		}

		public Result ManualEquipmentStatusChange(string userName, string password, int processControllerId, int farmId, ManualEquipmentStatus manualEquipmentStatus)
		{
			try
			{
                // The credentials go as plain method arguments here, not through the
                // authentication header that the logon sets.
                return obdeNixWebService.changeManualEquipmentStatus(processControllerId, farmId, manualEquipmentStatus, userName, password);
            }
			catch(WebException e)
			{
				ErrorLogger_BC.Instance.LogErrorToLogFile ("***ManualEquipmentStatusChange***");
				ErrorLogger_BC.Instance.LogErrorToLogFile (e.Message);
				ErrorLogger_BC.Instance.LogErrorToLogFile (e.StackTrace);

				if (e.InnerException != null)
				{
					ErrorLogger_BC.Instance.LogErrorToLogFile (e.InnerException.Message + "\n" + e.InnerException.StackTrace);
				}
				PdaController_BW.Instance.ActualNetworkStatus = NetworkStatus.OnlineDisconnectedFromImportExportServer;
				return Result.EquipmentStatus_AccessDeniedOrError;
			}
		}

		/// <summary>
		/// Times the call and logs start, end and duration only when it took more than 5 seconds;
		/// e.g. a 6.2 second call logs 6.2 as the duration, and a 4.9 second call logs nothing.
		/// </summary>
		public void ManualOperationKeepAlive(string userName, string password, int processControllerId, int farmId)
		{
			try
			{

				DateTime startTime = DateTime.Now;
				
				obdeNixWebService.manualOperationKeepAlive(processControllerId, farmId, userName, password);
			
				DateTime endTime = DateTime.Now;
				if(endTime.Subtract(startTime).TotalSeconds > 5)
				{
					ErrorLogger_BC.Instance.LogErrorToLogFile("start moka : " + startTime.ToLongTimeString()+":"+startTime.Millisecond);
					ErrorLogger_BC.Instance.LogErrorToLogFile("stop moka  : " + endTime.ToLongTimeString()+":"+endTime.Millisecond);
					ErrorLogger_BC.Instance.LogErrorToLogFile("cmes moka : " + endTime.Subtract(startTime).TotalSeconds);
				}

			}
			catch(WebException e)
			{
				ErrorLogger_BC.Instance.LogErrorToLogFile ("***ManualOperationKeepAlive***");
				ErrorLogger_BC.Instance.LogErrorToLogFile (e.Message);
				ErrorLogger_BC.Instance.LogErrorToLogFile (e.StackTrace);

				if (e.InnerException != null)
				{
					ErrorLogger_BC.Instance.LogErrorToLogFile (e.InnerException.Message + "\n" + e.InnerException.StackTrace);
				}
				PdaController_BW.Instance.ActualNetworkStatus = NetworkStatus.OnlineDisconnectedFromImportExportServer;
			}
		}

		/// <summary>
		/// Warms up the pen and sow paths by sending a blank PdaPen for farm 0 and a blank PdaSow,
		/// once per agent. If either call throws, the flag stays false and the next UpdatePdaPens
		/// tries both again.
		/// </summary>
		public void OpenWebServiceForPdaPen()
		{
			try
			{
				if(!channelOpenForPdaPens)
				{
					int dummy;
					// The pen id returned by this blank update is not used.
					obdeNixWebService.updatePdaPen(0,new PdaPen(),out dummy);

					obdeNixWebService.OpenWebServiceForPdaSow(new PdaSow());

					// Set only after both calls have returned, so a failure in the second call
					// repeats the first one on the next try as well.
					channelOpenForPdaPens = true;
				}
			}
			catch(WebException e)
			{
				ErrorLogger_BC.Instance.LogErrorToLogFile ("***OpenWebServiceForPdaPen***");
				ErrorLogger_BC.Instance.LogErrorToLogFile (e.Message);
				ErrorLogger_BC.Instance.LogErrorToLogFile (e.StackTrace);

				if (e.InnerException != null)
				{
					ErrorLogger_BC.Instance.LogErrorToLogFile (e.InnerException.Message + "\n" + e.InnerException.StackTrace);
				}
				PdaController_BW.Instance.ActualNetworkStatus = NetworkStatus.OnlineDisconnectedFromImportExportServer;
			}			
		}
		#endregion

		#region Event Invokers

		/// <summary>
		/// With no handler attached the failure is dropped here; otherwise each handler receives
		/// the pen id.
		/// </summary>
		private void onUpdatePdaPenFailed(int pdapenId)
		{
			if(UpdatePenFailedEventHandler != null)
			{
				UpdatePenFailedEventHandler(this, new UpdatePenEventArgs(pdapenId));
			}
		}

		private void onUpdatePdaPenSucceeded(int pdaPenId)
		{
			if(UpdatePenSucceededEventHandler != null)
			{
				UpdatePenSucceededEventHandler(this, new UpdatePenEventArgs(pdaPenId));
			}
		}
		#endregion

		#region Private methods

		/// <summary>
		/// An asynchronous call's end found the connection lost: logged, and the network status set
		/// as the other calls set it.
		/// </summary>
		private void lostConnection(string call, WebException e)
		{
			// Logs only the call name and message, without the stack trace and inner exception
			// that the synchronous handlers log.
			ErrorLogger_BC.Instance.LogErrorToLogFile (call);
			ErrorLogger_BC.Instance.LogErrorToLogFile (e.Message);
			PdaController_BW.Instance.ActualNetworkStatus = NetworkStatus.OnlineDisconnectedFromImportExportServer;
		}

		/// <summary>
		/// As the device go from norml network to crads or during the PDA connectivity period
		/// the service provider sents a disconnect message.
		/// One solution would be run the GetProcessControllers at the end of every call.

		/// </summary>
		public void ReestablishConnectionToWebService()
		{
			// Shares the lock with Instance, so the check and set of the flag below cannot
			// interleave between two callers; a call made while a thread is already running does
			// nothing.
			lock(syncInstance)
			{
				if(!tryingToReestablishConnectingToWebService)
				{
					reestablishConnectionThread = new Thread(new ThreadStart(this.connectToWebservice));
					// As a background thread it does not keep the process alive at exit.
					reestablishConnectionThread.IsBackground = true;
					
					// Registered with the controller before it starts; connectToWebservice reports
					// the same Thread to ThreadDone when it leaves.
					PdaController_BW.Instance.ThreadStarted(reestablishConnectionThread);
					
					// Set before the start, as the thread clears it when it is done.
					tryingToReestablishConnectingToWebService = true;

					reestablishConnectionThread.Start();
				}
			}
		}

		private void connectToWebservice()
		{
			// Loops only while the status is still disconnected; if another part of the program
			// changes the status first, the loop ends without calling the server.
			while(PdaController_BW.Instance.ActualNetworkStatus == NetworkStatus.OnlineDisconnectedFromImportExportServer)
			{
				try
				{
					ErrorLogger_BC.Instance.LogErrorToLogFile ("Trying to reconnect to server");
					// A GetProcessControllersOnline call for the configured farm serves as the
					// probe, and any reply, whatever its content, counts as a reconnect.
					obdeNixWebService.GetProcessControllersOnline(PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.FarmId).IntValue);
					tryingToReestablishConnectingToWebService = false;
					// Setting Online also ends the loop at its next check.
					PdaController_BW.Instance.ActualNetworkStatus = NetworkStatus.Online;
					ErrorLogger_BC.Instance.LogErrorToLogFile ("Connection to server reestablish");
				}
				catch(WebException)
				{
					// One attempt per second for as long as the server cannot be reached.
					Thread.Sleep(1000);
				}
				catch(ThreadAbortException)
				{
					// ignore, and quit
					break;
				}
			}
			
			// Also when the loop ends without a reconnect, so that a later loss starts a new try.
			tryingToReestablishConnectingToWebService = false;
			PdaController_BW.Instance.ThreadDone(reestablishConnectionThread);
		}
		#endregion
	}
}
