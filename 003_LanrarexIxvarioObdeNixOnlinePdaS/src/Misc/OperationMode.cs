namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc {
	/// <summary>
	/// The operation mode of a process controller; the manual screens' keep-alive names are other names of Manual.
	/// </summary>
	public enum OperationMode : int {
		Auto = 0,
		Manual = 1,
		Stop = 2,
		ManualOperation = Manual,
		Semiautomatic = Manual,
		DryfeedScale = Manual
	}
}
