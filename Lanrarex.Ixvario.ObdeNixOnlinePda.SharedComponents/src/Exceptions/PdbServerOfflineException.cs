/*
 * Exception for an offline PDB server, with the same constructor set as the other offline
 * exceptions. It derives from Exception, not ApplicationException.
 */
using System;
using System.Runtime.Serialization;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Exceptions {
	/// <summary>
	/// Summary description for PdbServerOfflineException.
	/// </summary>
	[Serializable]
	public class PdbServerOfflineException : System.Exception {
		#region Constructor
		public PdbServerOfflineException()	{}
		public PdbServerOfflineException(string message) : base(message) {}
		public PdbServerOfflineException(string message, Exception innerException) : base (message, innerException) {}
		/// <summary>
		/// Needed so the serializable type can be deserialized; the base class restores all of its
		/// state.
		/// </summary>
		protected PdbServerOfflineException(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion
	}
}
