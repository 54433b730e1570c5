namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc {
	/// <summary>
	/// The operation mode of a process controller.
	/// </summary>
	public enum OperationMode : int {
		Auto = 0,
		Manual = 1,
		Stop = 2
	}
}
