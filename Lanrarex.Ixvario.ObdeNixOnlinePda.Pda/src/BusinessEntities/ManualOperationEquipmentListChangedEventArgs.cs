/*
 * Event data that hands an ArrayList of manual-operation equipment to handlers of a list-changed
 * event. The list reference is stored exactly as passed, may be null, and the setter lets a
 * handler replace it.
 */
using System;
using System.Collections;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities
{
	/// <summary>
	/// Summary description for ManualOperationEquipmentListChangedEventArgs.
	/// </summary>
	internal class ManualOperationEquipmentListChangedEventArgs : EventArgs
	{
		private ArrayList manualOperationEquipementAL;

		public ManualOperationEquipmentListChangedEventArgs(ArrayList manualOperationEquipementAL)
		{
			this.manualOperationEquipementAL = manualOperationEquipementAL;
		}
		public ArrayList ManualOperationEquipementAL
		{
			get
			{
				return this.manualOperationEquipementAL;
			}
			set
			{
				this.manualOperationEquipementAL = value;
			}
		}
	}
}
