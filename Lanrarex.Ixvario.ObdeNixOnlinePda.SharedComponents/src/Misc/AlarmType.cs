/*
 * Alarm kinds; HardAlarm is 0, so an unset type reads as HardAlarm.
 */
namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc {
	public enum AlarmType : int {
		HardAlarm = 0,
		SoftAlarm = 1
	}
}
