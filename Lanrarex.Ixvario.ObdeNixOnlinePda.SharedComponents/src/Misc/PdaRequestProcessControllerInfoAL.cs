/*
 * Request for the process controllers of one farm, tagged ProcessControllerInfoAL. The farm id
 * lives in its own field rather than in EntityObj.
 */
namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc {
	/// <summary>
	/// Summary description for PdaRequestProcessControllerInfoAL.
	/// </summary>
	public class PdaRequestProcessControllerInfoAL : PdaRequestObject	{

		#region Constructor
		public PdaRequestProcessControllerInfoAL(int farmId)	{
			this.RequestType = RequestType.ProcessControllerInfoAL;
			// Writes the field directly; FarmId accepts any int.
			this.farmId = farmId;
		}
		#endregion

		#region Private
		private int farmId;
		#endregion

		#region Properties
		public int FarmId {
			get {return farmId;}
			set {farmId = value;}
		}
		#endregion

	}
}
