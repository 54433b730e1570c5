namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc {
	/// <summary>
	/// The status of a pen's feeding valve.
	/// </summary>
	public enum FEEDINGVALVE_STATUS : int {
		Closed = 0,
		Open = 1,
		IdleTime = 2,
		Resolution = 3,
		Fault = 4,
		WeightLow = 5,
		WeightHigh = 6,
		ResetSeal = 7,
		AutoBleeding = 8,
		Unknown = 9
	}
}
