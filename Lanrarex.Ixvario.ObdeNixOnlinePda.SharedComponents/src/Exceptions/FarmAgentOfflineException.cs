/*
 * Exception for a farm agent that is offline. It offers the usual four constructors, and the
 * protected one rebuilds the exception from serialized data, so an instance can be serialized and
 * restored.
 */
using System;
using System.Runtime.Serialization;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Exceptions {
	/// <summary>
	/// Summary description for FarmAgentOfflineException.
	/// </summary>
	[Serializable]
	public class FarmAgentOfflineException : System.Exception	{
		#region Constructor
		public FarmAgentOfflineException()	{}
		public FarmAgentOfflineException(string message) : base(message) {}
		public FarmAgentOfflineException(string message, Exception innerException) : base (message, innerException) {}
		/// <summary>
		/// Adds no fields of its own, so the base class restores the message and the inner
		/// exception.
		/// </summary>
		protected FarmAgentOfflineException(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion
	}
}
