/*
 * Abstract base for requests. It carries a RequestType tag, which each subclass constructor sets,
 * and an untyped EntityObj payload. It is marked serializable.
 */
using System;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc {
	/// <summary>
	/// Summary description for PdaRequestObject.
	/// </summary>
	[Serializable]
	public abstract class PdaRequestObject	{
		private RequestType requestType;
		private object entityObj;

		// Properties

		public RequestType RequestType {
			get { return this.requestType; }
			set { this.requestType = value; }
		}

		public object EntityObj {
			get { return this.entityObj; }
			set { this.entityObj = value; }
		}
	}
}
