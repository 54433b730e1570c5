namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc {
	/// <summary>
	/// Tells the receiver of a PdaRequestObject what to cast it to.
	/// </summary>
	public enum RequestType : int {
		LogOn = 0,
		ProcessControllerInfoAL = 1
	}
}
