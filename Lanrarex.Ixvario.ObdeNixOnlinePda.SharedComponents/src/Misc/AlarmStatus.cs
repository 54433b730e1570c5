/*
 * Alarm states with fixed int values; Active is 0, so it is the default.
 */
namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc {
	public enum AlarmStatus : int {
		Active = 0,
		Inactive = 1,
		Reset = 2
	}
}
