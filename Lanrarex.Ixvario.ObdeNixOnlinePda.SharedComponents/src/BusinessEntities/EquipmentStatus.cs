/*
 * Bundles an untyped equipment list with a long stamp and a Result into one serializable value.
 * The constructor stores the caller's list reference without copying it, so later changes to that
 * list show through here.
 */
using System;
using System.Collections;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities
{
	[Serializable]
	public class EquipmentStatus
	{
		private long newUpdated;
		private ArrayList equipmentList;
		private Result result;

		public EquipmentStatus(long newUpdated, ArrayList equipmentList, Result result) {
			this.newUpdated = newUpdated;
			this.equipmentList = equipmentList;
			this.result = result;
		}

		/// <summary>
		/// Leaves newUpdated at 0 and EquipmentList null.
		/// </summary>
		public EquipmentStatus(){}

		public long NewUpdated {
			get { return this.newUpdated; }
			set { this.newUpdated = value; }
		}

		/// <summary>
		/// Elements are untyped, so readers must cast what they take out.
		/// </summary>
		public ArrayList EquipmentList {
			get { return this.equipmentList; }
			set { this.equipmentList = value; }
		}

		public Result Result {
			get { return this.result; }
			set { this.result = value; }
		}
	}
}
