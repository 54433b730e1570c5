// Stand-in for the farm's SOAP web service: the farm's state, kept in memory and seeded from
// FarmData.xml beside the service. Every change takes a new stamp, and the polls hand back what
// changed after the stamp they are given.
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.ServiceAgents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc;

namespace ObdeNixWebService
{
	/// <summary>One process controller with its users and its live values.</summary>
	public class Controller
	{
		public ProcessController Info = new ProcessController();
		public Hashtable Passwords = new Hashtable();
		public string OperationMessage;
		public int SetPoint;
		public DateTime ProgramClock;
		public OperationMode OperationMode = OperationMode.Auto;
		public Alarm Alarm;
		public long Stamp;
		public ArrayList Equipment = new ArrayList();
	}

	public static class FarmState
	{
		public static readonly object Lock = new object();
		public static int FarmId;
		public static SortedList Controllers = new SortedList();
		public static Hashtable Pens = new Hashtable();
		public static Hashtable Sows = new Hashtable();
		private static long stamp = 1;

		/// <summary>The key the PDA agents encrypt passwords with.</summary>
		public static readonly string CryptKey = (string)typeof(WebServiceAgent)
			.GetField("cryptKey", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

		static FarmState()
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FarmData.xml"));
			XmlElement farm = doc.DocumentElement;
			FarmId = Convert.ToInt32(farm.GetAttribute("Id"));
			foreach (XmlElement pc in farm.SelectNodes("ProcessController"))
			{
				Controller controller = new Controller();
				controller.Info.ProcessControllerId = Convert.ToInt32(pc.GetAttribute("Id"));
				controller.Info.ProcessControllerName = pc.GetAttribute("Name");
				controller.Info.FarmId = FarmId;
				controller.Info.NoOfScales = Convert.ToInt32(pc.GetAttribute("Scales"));
				controller.Info.ProcessControllerType = (ProcessControllerType)Enum.Parse(typeof(ProcessControllerType), pc.GetAttribute("Type"));
				controller.OperationMessage = pc.GetAttribute("Message");
				controller.SetPoint = Convert.ToInt32(pc.GetAttribute("SetPoint"));
				controller.ProgramClock = DateTime.Today.AddHours(6);
				controller.Stamp = NextStamp();
				foreach (XmlElement user in pc.SelectNodes("User"))
				{
					string encrypted = new CryptionHandler(CryptKey, CryptKey).Encrypt(user.GetAttribute("Password"));
					controller.Info.UserDataAL.Add(new UserData(Convert.ToInt32(user.GetAttribute("Id")), user.GetAttribute("Name"), new UnicodeEncoding().GetBytes(encrypted)));
					controller.Passwords[user.GetAttribute("Name")] = user.GetAttribute("Password");
				}
				foreach (XmlElement alarm in pc.SelectNodes("Alarm"))
				{
					controller.Alarm = new Alarm(Convert.ToInt32(alarm.GetAttribute("Id")), AlarmStatus.Active, alarm.GetAttribute("Text"),
						(AlarmType)Enum.Parse(typeof(AlarmType), alarm.GetAttribute("Type")), controller.Info.ProcessControllerId);
				}
				foreach (XmlElement pen in pc.SelectNodes("Pen"))
				{
					PdaPen pdaPen = new PdaPen(Convert.ToInt32(pen.GetAttribute("Id")), controller.Info.ProcessControllerId, pen.GetAttribute("Name"),
						Convert.ToInt32(pen.GetAttribute("Days")), Convert.ToDouble(pen.GetAttribute("Weight"), System.Globalization.CultureInfo.InvariantCulture),
						Convert.ToInt32(pen.GetAttribute("Sows")), Convert.ToInt32(pen.GetAttribute("Pigs")), Convert.ToInt32(pen.GetAttribute("Mixture")),
						'!', 0, 0, Convert.ToDouble(pen.GetAttribute("Quantity"), System.Globalization.CultureInfo.InvariantCulture), Convert.ToDouble(pen.GetAttribute("PercentOfMax"), System.Globalization.CultureInfo.InvariantCulture),
						Convert.ToInt32(pen.GetAttribute("PenDays")), 0.0, 0.0, FEEDINGVALVE_STATUS.Open, Convert.ToInt32(pen.GetAttribute("Section")),
						Convert.ToInt32(pen.GetAttribute("Group")), Convert.ToInt32(pen.GetAttribute("Curve")), "");
					pdaPen.IsActive = pen.GetAttribute("Active") != "false";
					pdaPen.LastModified = NextStamp();
					Pens[pdaPen.Id] = pdaPen;
				}
				foreach (XmlElement sow in pc.SelectNodes("Sow"))
				{
					PdaSow pdaSow = new PdaSow(sow.GetAttribute("Id"), Convert.ToInt32(sow.GetAttribute("Pen")), controller.Info.ProcessControllerId);
					pdaSow.LastModified = NextStamp();
					Sows[pdaSow.SowId] = pdaSow;
				}
				Controllers[controller.Info.ProcessControllerId] = controller;
			}
		}

		public static long NextStamp()
		{
			return ++stamp;
		}

		public static long Stamp
		{
			get { return stamp; }
		}

		public static Controller GetController(int farmId, int processControllerId)
		{
			return farmId == FarmId ? (Controller)Controllers[processControllerId] : null;
		}

		/// <summary>True when the user of that controller has that plain password.</summary>
		public static bool CheckUser(Controller controller, string userName, string password)
		{
			return controller != null && userName != null && password != null && password == (string)controller.Passwords[userName];
		}

		/// <summary>Puts a pen's PDA values into its server values, as the controller takes them.</summary>
		public static void ApplyPen(PdaPen pen, PdaPen sent)
		{
			pen.Name = sent.PdaName; pen.PdaName = sent.PdaName;
			pen.Days = sent.PdaDays; pen.PdaDays = sent.PdaDays;
			pen.Weight = sent.PdaWeight; pen.PdaWeight = sent.PdaWeight;
			pen.NoOfSows = sent.PdaNoOfSows; pen.PdaNoOfSows = sent.PdaNoOfSows;
			pen.NoOfPigs = sent.PdaNoOfPigs; pen.PdaNoOfPigs = sent.PdaNoOfPigs;
			pen.Deviation = sent.PdaDeviation; pen.PdaDeviation = sent.PdaDeviation;
			pen.DeviationDays = sent.PdaDeviationDays; pen.PdaDeviationDays = sent.PdaDeviationDays;
			pen.DeviationPercent = sent.PdaDeviationPercent; pen.PdaDeviationPercent = sent.PdaDeviationPercent;
			pen.FixedQuantity = sent.PdaFixedQuantity; pen.PdaFixedQuantity = sent.PdaFixedQuantity;
			pen.ValveStatus = sent.PdaValveStatus; pen.PdaValveStatus = sent.PdaValveStatus;
			pen.Group_Id = sent.PdaGroup_Id; pen.PdaGroup_Id = sent.PdaGroup_Id;
			pen.Curve_Id = sent.PdaCurve_Id; pen.PdaCurve_Id = sent.PdaCurve_Id;
			pen.LastModified = NextStamp();
		}

		public static void ChangePigs(PdaPen pen, int change)
		{
			pen.NoOfPigs = Math.Max(0, pen.NoOfPigs + change);
			pen.PdaNoOfPigs = pen.NoOfPigs;
			pen.LastModified = NextStamp();
		}
	}
}
