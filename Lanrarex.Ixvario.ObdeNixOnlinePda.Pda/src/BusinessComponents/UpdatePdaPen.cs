/*
 * Bundles a pen record, a network status value and a farm number into one object. The constructor
 * fills all three fields, and the read-write properties let callers replace any of them later. No
 * value is checked or derived here.
 */
using BE=Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;
using System.Web.Services.Protocols;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents
{
	internal class UpdatePdaPen
	{
		private SharedComponents.BusinessEntities.PdaPen pdapen;
		private BE.NetworkStatus networkStatus;
		private int farmId;

		public SharedComponents.BusinessEntities.PdaPen Pdapen
		{
			get{ return pdapen; }
			set{ pdapen = value; }
		}

		public BE.NetworkStatus NetworkStatus
		{
			get{ return this.networkStatus; }
			set{ this.networkStatus = value;}
		}

		public int FarmId
		{
			get{ return this.farmId; }
			set{ this.farmId = value;}
		}

		public UpdatePdaPen(SharedComponents.BusinessEntities.PdaPen pdapen, BE.NetworkStatus networkStatus, int farmId)
		{
			this.pdapen = pdapen;
			this.networkStatus = networkStatus;
			this.farmId = farmId;
		}
	}

}
