/*
 * Base response that holds a ResponseStatus and an untyped payload in EntityObj, which subclasses
 * read back with a cast. It is concrete and serializable, so it can also be used on its own.
 */
using System;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc {
	/// <summary>
	/// Summary description for PdaResponseObject.
	/// </summary>
	[Serializable]
	public class PdaResponseObject	{
		private ResponseStatus responseStatus;
		private object entityObj;

		/// <summary>
		/// Leaves the status at the enum's zero value and EntityObj null.
		/// </summary>
		public PdaResponseObject()	{}

		/// <summary>
		/// Sets the status through the property and leaves EntityObj null; the two-argument
		/// constructor writes both fields directly.
		/// </summary>
		public PdaResponseObject(ResponseStatus responseStatus) {
			this.ResponseStatus = responseStatus;
		}

		public PdaResponseObject(ResponseStatus responseStatus, object entityObj) {
			this.responseStatus = responseStatus;
			this.entityObj = entityObj;
		}
		
		// Properties

		public ResponseStatus ResponseStatus {
			get { return this.responseStatus; }
			set { this.responseStatus = value; }
		}

		public object EntityObj {
			get { return this.entityObj; }
			set { this.entityObj = value; }
		}
	}
}
