/*
 * Holds a serializable record of a manual operation change on a scale: an integer status, the
 * change value, and a scale id, plus an optional level and delivery plant. Its constructors and
 * setters only copy values in, and no member checks or combines them.
 */
using System;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities
{
	/// <summary>
	/// Describes a manual operation change for a scale and, optionally, a level and a delivery
	/// plant.
	/// </summary>
	[Serializable]
	public class ManualEquipmentStatus
	{
		/// <summary>
		/// Leaves every field at its default value: each id and the status at 0.
		/// </summary>
		public ManualEquipmentStatus() {}

		/// <summary>
		/// All five values are stored exactly as given, with no range check, so negative or zero
		/// ids are accepted.
		/// </summary>
		public ManualEquipmentStatus(int status, PdaManualOperationChanged pdaManualOperationChanged, int levelId, int deliveryPlantId, int scaleId) {
			this.status = status;
			this.pdaManualOperationChanged = pdaManualOperationChanged;
			this.levelId = levelId;
			this.deliveryPlantId = deliveryPlantId;
			this.scaleId = scaleId;
		}

		/// <summary>
		/// LevelId and DeliveryPlantId stay 0 with this constructor.
		/// </summary>
		public ManualEquipmentStatus(int status, PdaManualOperationChanged pdaManualOperationChanged, int scaleId) {
			this.status = status;
			this.pdaManualOperationChanged = pdaManualOperationChanged;
			this.scaleId = scaleId;
		}

		private int status;
		private PdaManualOperationChanged pdaManualOperationChanged;
		private int levelId;
		private int deliveryPlantId;
		private int scaleId;
		
		// Properties

		public PdaManualOperationChanged PdaManualOperationChanged {
			get { return this.pdaManualOperationChanged; }
			set { this.pdaManualOperationChanged = value; }
		}

		/// <summary>
		/// Status is a plain int, and the setter accepts any value.
		/// </summary>
		public int Status {
			get { return this.status; }
			set { this.status = value; }
		}

		public int LevelId {
			get { return this.levelId; }
			set { this.levelId = value; }
		}

		public int DeliveryPlantId {
			get { return this.deliveryPlantId; }
			set { this.deliveryPlantId = value; }
		}

		public int ScaleId {
			get { return this.scaleId; }
			set { this.scaleId = value; }
		}
	}
}
