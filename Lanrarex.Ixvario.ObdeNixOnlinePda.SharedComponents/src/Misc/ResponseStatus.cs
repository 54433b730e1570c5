namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc {
	/// <summary>
	/// The status of a PdaResponseObject; no member is named anywhere.
	/// </summary>
	public enum ResponseStatus : int {
	}
}
