/*
 * Every value from 0 to 14 is set explicitly, so each member keeps its number when it is passed as
 * an int; Success is 0.
 */
namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc {
	/// <summary>
	/// The answer of a web service operation.
	/// </summary>
	public enum Result : int {
		Success = 0,
		Authenticate_Error = 1,
		EquipmentStatus_AccessDeniedOrError = 2,
		AllPensUpdatedTrue = 3,
		AllPensUpdatedFalse = 4,
		InvalidManualOperationProcess = 5,
		ActiveOnAnotherDevice = 6,
		PdaNotInManualOperationMode = 7,
		PlcOperationFailed = 8,
		ActualScaleModeProhibitsManualOperationLiquidFeeding = 9,
		ActualPenModeProhibitsManualOperationLiquidFeeding = 10,
		NoPartialLoadIsPlanned = 11,
		Failed_NotAuthorized = 12,
		Failed_InvalidArguments = 13,
		Failed_UnknownResult = 14
	}
}
