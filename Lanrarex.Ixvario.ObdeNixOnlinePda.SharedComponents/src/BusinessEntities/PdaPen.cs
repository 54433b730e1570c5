using System;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities {
	/// <summary>
	/// Summary description for PdaPen.
	/// </summary>
	[Serializable]
	public class PdaPen {

		private int id = 0;
		private int pcId = 0;
		private string name = "";
		private int days = 0;
		private double weight = 0.0;
		private int noOfSows = 0;
		private int noOfPigs = 0;
		private int mixture = 0;
		/// <summary>
		/// '!' is one of the three characters PdaDeviation accepts, so the default passes
		/// validation.
		/// </summary>
		private char deviation = '!';
		private int deviationDays = 0;
		private int deviationPercent = 0;
		private double distributionQuantityKg = 0.0;
		private double percentOfMaxDailyQuantity = 0.0;
		private int penDays = 0;
		private double summation = 0.0;
		private double fixedQuantity = 0.0;
		private FEEDINGVALVE_STATUS valveStatus;
		private int feedingValve_Id = 0;
		private int section_Id = 0;
		private int group_ID = 0;
		private int curve_ID = 0;
		private string multiphaseMixture = "";
		//--PDA
		private string pdaName = "";
		private int pdaDays = 0;
		private double pdaWeight = 0.0;
		private int pdaNoOfSows = 0;
		private int pdaNoOfPigs = 0;
		private char pdaDeviation = '!';
		private int pdaDeviationDays = 0;
		private int pdaDeviationPercent = 0;
		private double pdaFixedQuantity = 0.0;
		private FEEDINGVALVE_STATUS pdaValveStatus;
		private int pdaGroup_ID = 0;
		private int pdaCurve_ID = 0;
		private bool isActive;
		//PDA specific fields
		private bool pdaLastSyncSucceeded = true;
		private bool pdaPenSynchronizedWithServer = true;
		private long lastModified = 0;
		private long pdaLastModified = 0;

		/// <summary>
		/// Conatructor for creating new pen.
		/// </summary>
		/// <param name="id">Server id</param>
		/// <param name="pcId">Process controller id</param>
		/// <param name="name">Name of the pen</param>
		/// <param name="days">Number of days pig in pen have been fed</param>
		/// <param name="weight">Weight of the pigs in the pen</param>
		/// <param name="noOfSows">Number of sows currently in the pen</param>
		/// <param name="noOfPigs">Number of pigs currently in the pen</param>
		/// <param name="mixture">Mixture number currently feed in pen</param>
		/// <param name="deviation">Deviaiton check, !, + or - </param>
		/// <param name="deviationDays">How many days between each deviation check</param>
		/// <param name="deviationPercent">Percentage of deviaiton allowed</param>
		/// <param name="distributionQuantityKg">Calculated distribution to the pen</param>
		/// <param name="percentOfMaxDailyQuantity">Percentage of maximum daily allowed quantity per pig</param>
		/// <param name="penDays">Number of days pen have been feed in current growth phase</param>
		/// <param name="summation">Running summation of quantity feeded to the pen</param>
		/// <param name="fixedQuantity">Fixed quantity distributed to the pen at each feeding</param>
		/// <param name="valveStatus">Status of pen, Automatic, close or fixed</param>
		/// <param name="section_Id">Section id of the pen in process controller</param>
		/// <param name="group_Id">Group number</param>
		/// <param name="curve_Id">Curve number</param>
		/// <param name="multiphaseMixture">Multiphase mixture used in the pen</param>
		public PdaPen(int id, int pcId, string name, int days, double weight, int noOfSows, int noOfPigs, int mixture, char deviation, int deviationDays, int deviationPercent, double distributionQuantityKg, double percentOfMaxDailyQuantity, int penDays, double summation, double fixedQuantity, FEEDINGVALVE_STATUS valveStatus, int section_Id, int group_Id, int curve_Id, string multiphaseMixture) {
			this.id = id;
			this.pcId = pcId;
			this.name =	 name;
			this.days = days;
			this.weight = weight;
			this.noOfSows = noOfSows;
			this.noOfPigs = noOfPigs;
			this.mixture = mixture;
			this.deviation = deviation;
			this.deviationDays = deviationDays;
			this.deviationPercent =	 deviationPercent;
			this.distributionQuantityKg = distributionQuantityKg;
			this.percentOfMaxDailyQuantity = percentOfMaxDailyQuantity;
			this.penDays = penDays;
			this.summation = summation;
			this.fixedQuantity =  fixedQuantity;
			this.valveStatus = valveStatus;
			this.section_Id = section_Id;
			this.group_ID = group_Id;
			this.curve_ID = curve_Id;
			this.multiphaseMixture = multiphaseMixture;
			//PDA specific
			this.PdaName = name;
			this.PdaDays = days;  
			this.PdaWeight = weight;
			this.PdaNoOfSows =	noOfSows;
			this.PdaNoOfPigs = noOfPigs;
			this.PdaDeviation = deviation;
			this.PdaDeviationDays = deviationDays;
			this.PdaDeviationPercent = deviationPercent;
			this.PdaFixedQuantity =	fixedQuantity;
			this.PdaValveStatus = valveStatus;
			this.PdaGroup_Id = group_Id;
			this.PdaCurve_Id = curve_Id;
			// Pens built from server data start out active.
			isActive = true;
		}
		/// <summary>
		/// Conatructor for creating pen including PDA specific fields.
		/// </summary>
		/// <param name="id">Server id</param>
		/// <param name="pcId">Process controller id</param>
		/// <param name="name">Name of the pen</param>
		/// <param name="days">Number of days pig in pen have been fed</param>
		/// <param name="weight">Weight of the pigs in the pen</param>
		/// <param name="noOfSows">Number of sows currently in the pen</param>
		/// <param name="noOfPigs">Number of pigs currently in the pen</param>
		/// <param name="mixture">Mixture number currently feed in pen</param>
		/// <param name="deviation">Deviaiton check, !, + or - </param>
		/// <param name="deviationDays">How many days between each deviation check</param>
		/// <param name="deviationPercent">Percentage of deviaiton allowed</param>
		/// <param name="distributionQuantityKg">Calculated distribution to the pen</param>
		/// <param name="percentOfMaxDailyQuantity">Percentage of maximum daily allowed quantity per pig</param>
		/// <param name="penDays">Number of days pen have been feed in current growth phase</param>
		/// <param name="summation">Running summation of quantity feeded to the pen</param>
		/// <param name="fixedQuantity">Fixed quantity distributed to the pen at each feeding</param>
		/// <param name="valveStatus">Status of pen, Automatic, close or fixed</param>
		/// <param name="section_Id">Section id of the pen in process controller</param>
		/// <param name="group_Id">Group number</param>
		/// <param name="curve_Id">Curve number</param>
		/// <param name="multiphaseMixture">Multiphase mixture used in the pen</param>
		/// <param name="isActive">Pen is active in the PDA</param>
		/// <param name="lastModified">Last modification date of the pen on the PDA</param>
		/// <param name="lastSyncSucceeded">Previous Synchronization status</param>
		/// <param name="pdaPenSynchronizedWithServer">Synchronize status with server</param>
		public PdaPen(int id, int pcId, string name, int days, double weight, int noOfSows, int noOfPigs, int mixture, char deviation, int deviationDays, int deviationPercent, double distributionQuantityKg, double percentOfMaxDailyQuantity, int penDays, double summation, double fixedQuantity, FEEDINGVALVE_STATUS valveStatus, int feedingValve_Id, int section_Id, int group_Id, int curve_Id, string multiphaseMixture, bool isActive, long lastModified, bool lastSyncSucceeded, bool pdaPenSynchronizedWithServer) {
			this.id = id;
			this.pcId = pcId;
			this.name =	 name;
			this.days = days;
			this.weight = weight;
			this.noOfSows = noOfSows;
			this.noOfPigs = noOfPigs;
			this.mixture = mixture;
			this.deviation = deviation;
			this.deviationDays = deviationDays;
			this.deviationPercent =	 deviationPercent;
			this.distributionQuantityKg = distributionQuantityKg;
			this.percentOfMaxDailyQuantity = percentOfMaxDailyQuantity;
			this.penDays = penDays;
			this.summation = summation;
			this.fixedQuantity =  fixedQuantity;
			this.valveStatus = valveStatus;
			this.feedingValve_Id = feedingValve_Id;
			this.section_Id = section_Id;
			this.group_ID = group_Id;
			this.curve_ID = curve_Id;
			this.multiphaseMixture = multiphaseMixture;
			//PDA specific
			this.PdaName = name;
			this.PdaDays = days;  
			this.PdaWeight = weight;
			this.PdaNoOfSows =	noOfSows;
			this.PdaNoOfPigs = noOfPigs;
			this.PdaDeviation = deviation;
			this.PdaDeviationDays = deviationDays;
			this.PdaDeviationPercent = deviationPercent;
			this.PdaFixedQuantity =	fixedQuantity;
			this.PdaValveStatus = valveStatus;
			this.PdaGroup_Id = group_Id;
			this.PdaCurve_Id = curve_Id;
			this.isActive = isActive;
			this.lastModified = lastModified;
			this.PdaLastSyncSucceeded = lastSyncSucceeded;
			this.PdaPenSynchronizedWithServer = pdaPenSynchronizedWithServer;
		}

		/// <summary>
		/// The Pda* fields keep their field defaults here, and every one of those defaults lies
		/// inside its allowed range.
		/// </summary>
		public PdaPen() {
			this.isActive = true;
		}

		/// <summary>
		/// Support cloning to enable BindingManagerBase's CancelCurrentEdit method.
		/// </summary>
		/// <returns>A clone of this</returns>
		public PdaPen clone() {
			// The copy keeps the PDA-side values and their stamp, so a cancelled edit gets them back.
			return (PdaPen)this.MemberwiseClone();
		}

		public long LastModified {
			get { return this.lastModified; }
			set { this.lastModified = value; }
		}

		public int Id
		{
			get
			{
				return id;
			}
			set
			{
				id = value;
			}
		}
		public int PcId
		{
			get
			{
				return pcId;
			}
			set
			{
				pcId = value;
			}
		}

		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		public int Days
		{
			get
			{
				return days;
			}
			set
			{
				days=value;
			}
		}

		public double Weight
		{
			get
			{
				return weight;
			}
			set
			{
				weight=value;
			}
		}

		public int NoOfSows
		{
			get
			{
				return noOfSows;
			}
			set
			{
				noOfSows=value;
			}
		}

		public int NoOfPigs
		{
			get
			{
				return noOfPigs;
			}
			set
			{
				noOfPigs=value;
			}
		}

		public int Mixture
		{
			get
			{
				return mixture;
			}
			set
			{
				mixture=value;
			}
		}

		public char Deviation
		{
			get
			{
				return deviation;
			}
			set
			{
				deviation=value;
			}
		}
        
		public int DeviationDays
		{
			get
			{
				return deviationDays;
			}
			set
			{
				deviationDays=value;
			}
		}

		public int DeviationPercent
		{
			get
			{
				return deviationPercent;
			}
			set
			{
				deviationPercent=value;
			}
		}

		public double DistributionQuantityKg
		{
			get
			{
				return distributionQuantityKg;
			}
			set
			{
				distributionQuantityKg=value;
			}
		}

		public double PercentOfMaxDailyQuantity
		{
			get
			{
				return percentOfMaxDailyQuantity;
			}
			set
			{
				percentOfMaxDailyQuantity=value;
			}
		}

		public int PenDays
		{
			get
			{
				return penDays;
			}
			set
			{
				penDays = value;
			}
		}

		public double Summation
		{
			get
			{
				return summation;
			}
			set
			{
				summation=value;
			}
		}

		public double FixedQuantity
		{
			get
			{
				return fixedQuantity;
			}
			set
			{
				fixedQuantity=value;
			}
		}

		public FEEDINGVALVE_STATUS ValveStatus
		{
			get
			{
				return valveStatus;
			}
			set
			{
				valveStatus=value;
			}
		}

		public int FeedingValve_Id
		{
			get
			{
				return feedingValve_Id;
			}
			set
			{
				feedingValve_Id=value;
			}
		}

		public int Section_Id
		{
			get
			{
				return section_Id;
			}
			set
			{
				section_Id=value;
			}
		}

		public int Group_Id
		{
			get
			{
				return group_ID;
			}
			set
			{
				group_ID=value;
			}
		}

		public int Curve_Id
		{
			get
			{
				return curve_ID;
			}
			set
			{
				curve_ID=value;
			}
		}

		public string MultiphaseMixture
		{
			get
			{
				return multiphaseMixture;
			}
			set
			{
				multiphaseMixture=value;
			}
		}

		#region PDA Properties
		public string PdaName {
			get { return this.pdaName; }
			set { 
				// Single quotes are removed before storing, so "O'Neil" becomes "ONeil". A null
				// value throws a NullReferenceException here.
				value = value.Replace("'", "");
				this.pdaName = value; }
		}

		public int PdaDays	{
			get { return this.pdaDays; }
			// Accepts 0 to 999 inclusive; anything outside that range throws and leaves the old
			// value unchanged.
			set { if (value < 0 || value > 999) {
							throw new Exception("Data validation: (PdaDays) 0 - 999 value was " + value);
					}
					this.pdaDays = value; }
		}

		public double PdaWeight	{
			get { return this.pdaWeight; }
			// Accepts -1.0 to 999.9 inclusive.
			set { if (value < -1.0 || value > 999.9) {
							throw new Exception("Data validation: (PdaWeight) -1.0 - 999.9 value was " + value);
					}
					this.pdaWeight = value; }
		}

		public int PdaNoOfSows {
			get { return this.pdaNoOfSows; }
			// Accepts -1 to 49 inclusive. A value of 50 throws.
			set { if (value < -1 || value > 49) {
							throw new Exception("Data validation: (PdaNoOfSows) -1 - 49 value was " + value);
					}
					this.pdaNoOfSows = value; }
		}

		public int PdaNoOfPigs {
			get { return this.pdaNoOfPigs; }
			// Accepts -1 to 9999 inclusive.
			set { if (value < -1 || value > 9999) {
							throw new Exception("Data validation: (PdaNoOfPigs) -1 - 9999 value was " + value);
					}
					this.pdaNoOfPigs = value; }
		}

		public char PdaDeviation {
			get { return this.pdaDeviation; }
			// Only '!', '+' and '-' are accepted; any other character throws.
			set { switch (value) {
							case '!':
							case '+':
							case '-':
								break;
							default:
									throw new Exception("Data validation: (PdaDeviation) !,+ or - value was " + value);
						}
						this.pdaDeviation = value;
					}
		}

		public int PdaDeviationDays	{
			get { return this.pdaDeviationDays; }
			// Accepts -1 to 9 inclusive.
			set { if (value <  -1 || value > 9) {
							throw new Exception("Data validation: (PdaDeviationDays) -1 - 9 value was " + value);
					}
					this.pdaDeviationDays = value; }
		}

		public int PdaDeviationPercent {
			get { return this.pdaDeviationPercent; }
			// Accepts -1 to 99 inclusive.
			set { if (value < -1 || value > 99) {
							throw new Exception("Data validation: (PdaDeviationPercent) -1 - 99 value was " + value);
					}
					this.pdaDeviationPercent = value; }
		}

		public double PdaFixedQuantity {
			get { return this.pdaFixedQuantity; }
			// Accepts -1.0 to 999.9 inclusive.
			set { if (value < -1.0 || value > 999.9) {
							throw new Exception("Data validation: (PdaFixedQuantity) -1 - 999.9 value was " + value);
					}
					this.pdaFixedQuantity = value; }
		}

		public FEEDINGVALVE_STATUS PdaValveStatus {
			get { return this.pdaValveStatus; }
			// Rejects integers cast to the enum that match none of its named members.
			set { if (!Enum.IsDefined(typeof(FEEDINGVALVE_STATUS), value)) {
							throw new Exception("Data validation: (PdaValveStatus) not a valid enum value was " + value);
					}
					this.pdaValveStatus = value; }
		}

		public int PdaGroup_Id {
			get { return this.pdaGroup_ID; }
			// Accepts 0 to 999 inclusive; unlike several other fields, -1 is rejected.
			set { if (value < 0 || value > 999) {
							throw new Exception("Data validation: (PdaGroup_Id) 0 - 999 value was " + value);
					}
					this.pdaGroup_ID = value; }
		}

		public int PdaCurve_Id {
			get { return this.pdaCurve_ID; }
			// Accepts 0 to 40 inclusive.
			set { if (value < 0 || value > 40) {
							throw new Exception("Data validation: (PdaCurve_Id) 0 - 40 value was " + value);
					}
					this.pdaCurve_ID = value; }
		}

		public bool IsActive {
			get { return this.isActive; }
			set { this.isActive = value; }
		}

		public bool PdaLastSyncSucceeded {
			get { return this.pdaLastSyncSucceeded; }
			set { this.pdaLastSyncSucceeded = value; }
		}

		public long PdaLastModified {
			get { return this.pdaLastModified; }
			set { this.pdaLastModified = value; }
		}

		public bool PdaPenSynchronizedWithServer {
			get { return this.pdaPenSynchronizedWithServer; }
			set { this.pdaPenSynchronizedWithServer = value; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Combines the controller and pen ids into one key; for example pcId 3 with Id 12 gives
		/// 3012. Int overflow applies for very large ids.
		/// </summary>
		public int getHashKeyForImportExportServer() {
			return this.pcId * 1000 + this.Id;
		}
		#endregion
	}
}
