/*
 * Log-on response that adds a ValidateLogOnResult to the base status and payload. The result is
 * set after construction through LogOnResult.
 */
namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc {
	/// <summary>
	/// Summary description for PdaLogOnResponse.
	/// </summary>
	public class PdaLogOnResponse : PdaResponseObject	{
		
		private ValidateLogOnResult logOnResult;

		public PdaLogOnResponse()	{
		}
		
		// Properties

		public ValidateLogOnResult LogOnResult {
			get { return this.logOnResult; }
			set { this.logOnResult = value; }
		}
	}
}
