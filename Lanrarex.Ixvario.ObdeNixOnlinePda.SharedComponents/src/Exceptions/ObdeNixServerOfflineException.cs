/*
 * Exception for an offline server, derived from ApplicationException, so handlers that catch
 * ApplicationException also catch it. There is no parameterless constructor, so each public
 * constructor needs a message.
 */
using System;
using System.Runtime.Serialization;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Exceptions
{
	/// <summary>
	/// Summary description for ObdeNixServerOfflineException.
	/// </summary>
	[Serializable]
	public class ObdeNixServerOfflineException : System.ApplicationException
	{
		public ObdeNixServerOfflineException(string message, string sender) : base(message)
		{}
		/// <summary>
		/// Restores the message and the inner exception when a serialized instance is read back.
		/// </summary>
		protected ObdeNixServerOfflineException(SerializationInfo info, StreamingContext context) : base(info, context) 
		{}
		public ObdeNixServerOfflineException(string message, Exception innerException, string sender) : base (message, innerException) 
		{}
	}
}
