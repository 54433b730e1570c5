/*
 * Links a sow id to a pen and a process controller. Each value is kept twice: once as a plain copy
 * and once as a Pda-prefixed copy. Both constructors that take values fill both copies from the
 * same arguments, and they fill the Pda copies through setters that check range and length, so bad
 * input throws before the object exists. The plain setters accept any value.
 */
using System;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities {
	/// <summary>
	/// Summary description for PdaSow.
	/// </summary>
	[Serializable]
	public class PdaSow {
		private string sowId = "";
		private int penId = 0;
		private int pcid = 0;
		private string pdaSowId = "";
		private int pdaPenId = 0;
		private int pdaPcid = 0;
		/// <summary>
		/// The field defaults to false, but every constructor sets it, so a new sow is active
		/// unless the caller passes false.
		/// </summary>
		private bool isActive;
		private long lastModified = 0;

		/// <summary>
		/// Because the Pda copies go through their setters, a sowId longer than 6 characters, a
		/// penId outside 0-999 or a pcid outside 0-199 throws here. A null sowId fails at the
		/// Length check with a NullReferenceException.
		/// </summary>
		public PdaSow(string sowId, int penId, int pcid) {
			this.sowId = sowId;
			this.penId = penId;
			this.pcid = pcid;
			this.PdaSowId = sowId;
			this.PdaPenId = penId;
			this.PdaPcid = pcid;
			this.isActive = true;
		}

		/// <summary>
		/// Runs the same checks as the three-argument constructor, and also takes the active flag
		/// and the modification stamp from the caller.
		/// </summary>
		public PdaSow(string sowId, int penId, int pcid, bool isActive, long lastModified)
		{
			this.sowId = sowId;
			this.penId = penId;
			this.pcid = pcid;
			this.PdaSowId = sowId;
			this.PdaPenId = penId;
			this.PdaPcid = pcid;
			this.isActive = isActive;
			this.lastModified = lastModified;
		}

		public PdaSow()
		{
			this.isActive = true;
		}

		/// <summary>
		/// Support cloning to enable BindingManagerBase's CancelCurrentEdit method.
		/// </summary>
		/// <returns>A clone of this</returns>
		public PdaSow clone() {
			// The copy holds the same plain and Pda* values, and no setter checks them again.
			return (PdaSow)this.MemberwiseClone();
		}
		#region Properties

		public string SowId {
			get { return this.sowId; }
			set { this.sowId = value; }
		}

		public int PenId {
			get{ return this.penId; }
			set{ this.penId = value; }
		}

		public int Pcid	{
			get { return this.pcid; }
			set { this.pcid = value; }
		}

		public string PdaSowId {
			get { return this.pdaSowId; }
			// A length of 6 passes and 7 throws; null fails on Length before this message is
			// built.
			set { if (value.Length > 6) {
							throw new Exception("Data validation: (PdaSowId) max length 6 " + value);
					}
					this.pdaSowId = value; }
		}

		public int PdaPenId {
			get { return this.pdaPenId; }
			// Both bounds are inclusive: 0 and 999 pass, while -1 and 1000 throw.
			set { if (value < 0 || value > 999) {
							throw new Exception("Data validation: (PdaPenId) 0 - 999 value was " + value);
					}
					this.pdaPenId = value; }
		}

		public int PdaPcid {
			get { return this.pdaPcid; }
			// Both bounds are inclusive: 0 and 199 pass, while 200 throws.
			set { if (value < 0 || value > 199) {
							throw new Exception("Data validation: (PdaPcid) 0 - 199 value was " + value);
					}
					this.pdaPcid = value; }
		}

		public long LastModified {
			get { return this.lastModified; }
			set { this.lastModified = value; }
		}

		public bool IsActive {
			get { return this.isActive; }
			set { this.isActive = value; }
		}
		#endregion
  }
}
