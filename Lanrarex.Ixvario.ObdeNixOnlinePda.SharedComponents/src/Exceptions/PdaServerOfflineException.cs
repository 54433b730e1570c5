/*
 * Exception for an offline PDA server, derived straight from Exception, with the standard empty,
 * message, message-plus-inner and serialization constructors. It defines no state of its own.
 */
using System;
using System.Runtime.Serialization;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Exceptions {
	/// <summary>
	/// Summary description for PdaServerOfflineException.
	/// </summary>
	[Serializable]
	public class PdaServerOfflineException : System.Exception	{
		#region Constructor
		public PdaServerOfflineException()	{}
		public PdaServerOfflineException(string message) : base(message) {}
		public PdaServerOfflineException(string message, Exception innerException) : base (message, innerException) {}
		/// <summary>
		/// The base class rebuilds everything from the SerializationInfo, since this type adds no
		/// fields.
		/// </summary>
		protected PdaServerOfflineException(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion
	}
}
