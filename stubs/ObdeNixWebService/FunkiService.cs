// Stand-in for the farm's SOAP web service: the operations the PDA's agents call, with the
// names, parameters and wire format of its proxy (document/literal wrapped, namespace
// http://localhost/).
using System;
using System.Collections;
using System.Text;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.IxvarioWebService;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.ServiceAgents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc;

namespace ObdeNixWebService
{
	[WebService(Namespace = "http://localhost/")]
	[WebServiceBinding(Name = "ObdeNix WebServiceSoap", Namespace = "http://localhost/")]
	[XmlInclude(typeof(ProcessController))]
	[XmlInclude(typeof(UserData))]
	[XmlInclude(typeof(PdaPen))]
	[XmlInclude(typeof(PdaSow))]
	public class FunkiService : WebService
	{
		public AuthenticatePdaUser AuthenticatePdaUserValue;

		[WebMethod]
		public object[] GetProcessControllersOnline(int farmId)
		{
			lock (FarmState.Lock)
			{
				ArrayList result = new ArrayList();
				foreach (Controller controller in FarmState.Controllers.Values)
				{
					if (controller.Info.FarmId == farmId)
						result.Add(controller.Info);
				}
				return result.ToArray();
			}
		}

		[WebMethod]
		[SoapHeader("AuthenticatePdaUserValue", Direction = SoapHeaderDirection.InOut)]
		public ValidateLogOnResult logon(int farmid, int processControllerId)
		{
			lock (FarmState.Lock)
			{
				Controller controller = FarmState.GetController(farmid, processControllerId);
				if (controller == null)
					return ValidateLogOnResult.NoAccessRightsForProcessController;
				if (AuthenticatePdaUserValue == null || AuthenticatePdaUserValue.PassWord == null)
					return ValidateLogOnResult.UserNameOrPasswordIncorrect;
				string password;
				try
				{
					string encrypted = new UnicodeEncoding().GetString(AuthenticatePdaUserValue.PassWord);
					password = new CryptionHandler(FarmState.CryptKey, FarmState.CryptKey).Decrypt(encrypted);
				}
				catch (Exception)
				{
					return ValidateLogOnResult.UserNameOrPasswordIncorrect;
				}
				return FarmState.CheckUser(controller, AuthenticatePdaUserValue.UserName, password)
					? ValidateLogOnResult.Succeed : ValidateLogOnResult.UserNameOrPasswordIncorrect;
			}
		}

		/// <summary>The controller's current values; the stamp moves when one of them changed.</summary>
		[WebMethod]
		public PdaEventObject receivePdbEvents(int farmId, string language, int processControllerId, long lastUpdated, int activeAlarmId,
			DateTime currentProgramClock, DateTime currentClock, OperationMode currentOperationMode, out long newUpdated)
		{
			lock (FarmState.Lock)
			{
				Controller controller = FarmState.GetController(farmId, processControllerId);
				newUpdated = lastUpdated;
				if (controller == null)
					return null;
				PdaEventObject pdaEvent = new PdaEventObject();
				pdaEvent.OperationMessage = controller.OperationMessage;
				pdaEvent.Alarm = controller.Alarm;
				pdaEvent.SetPoint = controller.SetPoint;
				pdaEvent.Clock = DateTime.Now;
				pdaEvent.ProgramClock = controller.ProgramClock;
				pdaEvent.OperationMode = controller.OperationMode;
				newUpdated = controller.Stamp;
				return pdaEvent;
			}
		}

		[WebMethod]
		public Result newSetpoint(int newSetpoint, int processControllerId, int farmId)
		{
			lock (FarmState.Lock)
			{
				Controller controller = FarmState.GetController(farmId, processControllerId);
				if (controller == null)
					return Result.Failed_InvalidArguments;
				controller.SetPoint = newSetpoint;
				controller.Stamp = FarmState.NextStamp();
				return Result.Success;
			}
		}

		[WebMethod]
		public Result resetAlarm(int alarmId, int processControllerId, int farmId)
		{
			lock (FarmState.Lock)
			{
				Controller controller = FarmState.GetController(farmId, processControllerId);
				if (controller == null || controller.Alarm == null || controller.Alarm.Id != alarmId)
					return Result.Failed_InvalidArguments;
				controller.Alarm.AlarmStatus = AlarmStatus.Reset;
				controller.Stamp = FarmState.NextStamp();
				return Result.Success;
			}
		}

		[WebMethod]
		public Result changeOperationMode(OperationMode operationMode, int processControllerId, int farmId)
		{
			lock (FarmState.Lock)
			{
				Controller controller = FarmState.GetController(farmId, processControllerId);
				if (controller == null)
					return Result.Failed_InvalidArguments;
				controller.OperationMode = operationMode;
				controller.Stamp = FarmState.NextStamp();
				return Result.Success;
			}
		}

		[WebMethod]
		public Result changeManualEquipmentStatus(int processControllerId, int farmId, ManualEquipmentStatus manualEquipmentStatus, string userName, string password)
		{
			lock (FarmState.Lock)
			{
				Controller controller = FarmState.GetController(farmId, processControllerId);
				if (!FarmState.CheckUser(controller, userName, password))
					return Result.Authenticate_Error;
				if (controller.OperationMode != OperationMode.Manual)
					return Result.PdaNotInManualOperationMode;
				foreach (ManualEquipmentStatus old in new ArrayList(controller.Equipment))
				{
					if (old.PdaManualOperationChanged == manualEquipmentStatus.PdaManualOperationChanged && old.ScaleId == manualEquipmentStatus.ScaleId
						&& old.LevelId == manualEquipmentStatus.LevelId && old.DeliveryPlantId == manualEquipmentStatus.DeliveryPlantId)
						controller.Equipment.Remove(old);
				}
				controller.Equipment.Add(manualEquipmentStatus);
				FarmState.NextStamp();
				return Result.Success;
			}
		}

		/// <summary>All the equipment stored for the scale; the screens rebuild their view from it.</summary>
		[WebMethod]
		public EquipmentStatus receiveEquipmentStatusChange(int processControllerId, int farmId, long lastUpdated, int scaleId)
		{
			lock (FarmState.Lock)
			{
				Controller controller = FarmState.GetController(farmId, processControllerId);
				if (controller == null)
					return new EquipmentStatus(lastUpdated, new ArrayList(), Result.Failed_InvalidArguments);
				ArrayList list = new ArrayList();
				foreach (ManualEquipmentStatus stored in controller.Equipment)
				{
					if (stored.ScaleId == scaleId)
						list.Add(stored);
				}
				return new EquipmentStatus(FarmState.Stamp, list, Result.Success);
			}
		}

		[WebMethod]
		public Result manualOperationKeepAlive(int processControllerId, int farmId, string userName, string password)
		{
			lock (FarmState.Lock)
			{
				return FarmState.CheckUser(FarmState.GetController(farmId, processControllerId), userName, password) ? Result.Success : Result.Authenticate_Error;
			}
		}

		/// <summary>The controller's pens and the farm's sows changed after the stamp (all for 0).</summary>
		[WebMethod]
		public Result getUpdatedPdaPenList(int processControllerId, int farmId, long lastUpdated, out long newUpdated, out object[] pdaPenList, out object[] pdaSowList)
		{
			lock (FarmState.Lock)
			{
				ArrayList pens = new ArrayList();
				ArrayList sows = new ArrayList();
				if (FarmState.GetController(farmId, processControllerId) != null)
				{
					foreach (PdaPen pen in FarmState.Pens.Values)
					{
						if (pen.PcId == processControllerId && pen.LastModified > lastUpdated)
							pens.Add(pen);
					}
					foreach (PdaSow sow in FarmState.Sows.Values)
					{
						if (sow.LastModified > lastUpdated)
							sows.Add(sow);
					}
				}
				newUpdated = FarmState.Stamp;
				pdaPenList = pens.ToArray();
				pdaSowList = sows.ToArray();
				return Result.Success;
			}
		}

		[WebMethod]
		public Result updatePdaPen(int farmId, PdaPen pdaPen, out int penId)
		{
			lock (FarmState.Lock)
			{
				penId = pdaPen.Id;
				PdaPen pen = (PdaPen)FarmState.Pens[pdaPen.Id];
				if (farmId != FarmState.FarmId || pen == null || !pen.IsActive)
					return Result.AllPensUpdatedFalse;
				FarmState.ApplyPen(pen, pdaPen);
				return Result.AllPensUpdatedTrue;
			}
		}

		[WebMethod]
		public Result updatePdaPens(int farmId, object[] pdaPensAL, out object[] listOfFailedPens)
		{
			ArrayList failed = new ArrayList();
			foreach (PdaPen pdaPen in pdaPensAL)
			{
				int penId;
				if (updatePdaPen(farmId, pdaPen, out penId) != Result.AllPensUpdatedTrue)
					failed.Add(penId);
			}
			listOfFailedPens = failed.ToArray();
			return Result.Success;
		}

		/// <summary>
		/// Applies the log the way its fields say: dead pigs, moved pigs, or a sow added, moved or
		/// deleted.
		/// </summary>
		[WebMethod]
		public Result updateWithPenlog(int farmId, PdaPenlog pdaPenlog, out PdaPenlog returnPdaPenlog)
		{
			lock (FarmState.Lock)
			{
				returnPdaPenlog = pdaPenlog;
				if (farmId != FarmState.FarmId)
					return Result.Failed_InvalidArguments;
				string sowId = pdaPenlog.SowId == null ? "" : pdaPenlog.SowId;
				PdaPen pen = (PdaPen)FarmState.Pens[pdaPenlog.PenId];
				PdaSow sow = (PdaSow)FarmState.Sows[sowId];
				if (sowId.Length == 0)
				{
					PdaPen toPen = (PdaPen)FarmState.Pens[pdaPenlog.MovedToId];
					if (pen == null || (pdaPenlog.NoOfDead <= 0 && (pdaPenlog.NoOfMoved <= 0 || toPen == null)))
						return Result.Failed_InvalidArguments;
					if (pdaPenlog.NoOfDead > 0)
					{
						FarmState.ChangePigs(pen, -pdaPenlog.NoOfDead);
					}
					else
					{
						FarmState.ChangePigs(pen, -pdaPenlog.NoOfMoved);
						FarmState.ChangePigs(toPen, pdaPenlog.NoOfMoved);
					}
				}
				else if (pdaPenlog.MovedToId > 0 && pdaPenlog.MovedToNodeId > 0 && pdaPenlog.MovedFromNodeId > 0)
				{
					if (sow == null || !sow.IsActive)
						return Result.Failed_InvalidArguments;
					sow.PenId = pdaPenlog.MovedToId; sow.PdaPenId = pdaPenlog.MovedToId;
					sow.Pcid = pdaPenlog.MovedToNodeId; sow.PdaPcid = pdaPenlog.MovedToNodeId;
					sow.LastModified = FarmState.NextStamp();
				}
				else if (pdaPenlog.NoOfDead > 0)
				{
					if (sow == null || !sow.IsActive)
						return Result.Failed_InvalidArguments;
					sow.IsActive = false;
					sow.LastModified = FarmState.NextStamp();
				}
				else if (pdaPenlog.MovedFromNodeId > 0)
				{
					if (sow != null && sow.IsActive)
						return Result.Failed_InvalidArguments;
					sow = new PdaSow(sowId, pdaPenlog.PenId, pdaPenlog.MovedFromNodeId);
					sow.LastModified = FarmState.NextStamp();
					FarmState.Sows[sowId] = sow;
				}
				else
				{
					return Result.Failed_InvalidArguments;
				}
				return Result.Success;
			}
		}

		[WebMethod]
		public void OpenWebServiceForPdaSow(PdaSow PdaSow)
		{
		}
	}
}
