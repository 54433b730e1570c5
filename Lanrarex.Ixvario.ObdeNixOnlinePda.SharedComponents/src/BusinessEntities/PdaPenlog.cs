/*
 * Records one pen log entry: dead and moved animals with their average weights, the sow, and the
 * ids of a move's target and source. Every value is stored as given, with no range checks.
 */
using System;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities
{
	/// <summary>
	/// Summary description for PdaPenlog.
	/// </summary>
	[Serializable]
	public class PdaPenlog
	{
		/// <summary>
		/// The constructor does not take this key, so a new entry keeps 0 until PdaPenlogKey is
		/// set.
		/// </summary>
		private int pdaPenlogKey = 0;
		private int penId = 0;
		/// <summary>
		/// Defaults to an empty string rather than null, but the constructor can still store null.
		/// </summary>
		private string sowId = "";
		private int noOfDead = 0;
		/// <summary>
		/// Average weights are not checked against their counts, so a weight given with a zero
		/// count is kept.
		/// </summary>
		private double avgWeightOfDead = 0.0;
		private int noOfMoved = 0;
		private double avgWeightOfMoved = 0.0;
		/// <summary>
		/// The move target and both node ids default to 0 and are set independently of one another.
		/// </summary>
		private int movedToId = 0;
		private int movedToNodeId = 0;
		private int movedFromNodeId = 0;

		public PdaPenlog(int penId, string sowId, int noOfDead, double avgWeightOfDead, int noOfMoved, double avgWeightOfMoved, 
			int movedToId, int movedToNodeId, int movedFromNodeId) {
			this.penId = penId;
			this.sowId = sowId;
			this.noOfDead = noOfDead;
			this.avgWeightOfDead = avgWeightOfDead;
			this.noOfMoved = noOfMoved;
			this.avgWeightOfMoved = avgWeightOfMoved;
			this.movedToId = movedToId;
			this.movedToNodeId = movedToNodeId;
			this.movedFromNodeId = movedFromNodeId;
		}

		/// <summary>
		/// Leaves every count and id at 0, each weight at 0.0, sowId empty and the key at 0.
		/// </summary>
		public PdaPenlog() {}

		#region Properties
		public int PenId {
			get {return penId;}
			set {penId = value;}
		}
		public string SowId {
			get {return sowId;}
			set {sowId = value;}
		}
		public int NoOfDead {
			get {return noOfDead;}
			set {noOfDead = value;}
		}
		public double AvgWeightOfDead {
			get {return avgWeightOfDead;}
			set {avgWeightOfDead = value;}
		}
		public int NoOfMoved {
			get {return noOfMoved;}
			set {noOfMoved = value;}
		}
		public double AvgWeightOfMoved {
			get {return avgWeightOfMoved;}
			set {avgWeightOfMoved = value;}
		}
		public int MovedToId {
			get {return movedToId;}
			set {movedToId = value;}
		}
		public int MovedToNodeId {
			get {return movedToNodeId;}
			set {movedToNodeId = value;}
		}
		public int MovedFromNodeId {
			get {return movedFromNodeId;}
			set {movedFromNodeId = value;}
		}
		public int PdaPenlogKey {
			get {return pdaPenlogKey;}
			set {pdaPenlogKey = value;}
		}
		#endregion
	}
}
