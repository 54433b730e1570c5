namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc {
	/// <summary>
	/// The kind of process controller, which picks the pen columns and the manual operation screen.
	/// </summary>
	public enum ProcessControllerType : int {
		Default = 0,
		LiquidFeeding = 1,
		Mill = 2,
		Dryfeed = 3,
		Vms = 4,
		Scales = 5,
		Centrex = 6
	}
}
