/*
 * Response that carries a list of process controller info, stored in the base EntityObj slot
 * together with a status.
 */
using System.Collections;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc {
	/// <summary>
	/// Summary description for PdaProcessControllerInfoALResponse.
	/// </summary>
	public class PdaProcessControllerInfoALResponse : PdaResponseObject	{

		#region Constructor
		public PdaProcessControllerInfoALResponse(ResponseStatus responseStatus, ArrayList processControllerInfoAL)	{
			this.ResponseStatus = responseStatus;
			this.EntityObj = processControllerInfoAL;
		}
		#endregion

		#region Properties
		public ArrayList ProcessControllerAL {
			// Casts the untyped payload back: it returns null if EntityObj is null, and throws
			// InvalidCastException if EntityObj was replaced with something other than an
			// ArrayList.
			get { return (ArrayList)EntityObj;}
		}
		#endregion
	}
}
