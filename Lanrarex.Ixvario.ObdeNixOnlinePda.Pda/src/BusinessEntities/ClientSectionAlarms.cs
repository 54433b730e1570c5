/*
 * Declares the enums shared by the PDA's business entities: alarm states, settings keys and their
 * value kinds, pen-view filter conditions and combiners, network status, penlog types, and several
 * valve, mill, section and distributor positions. Members take implicit ordinals from zero except
 * where assigned.
 */
namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities
{
	public enum AlarmStatus
	{
		None,
		SoftAlarm,
		HardAlarm,
	}

	/// <summary>
	/// The ordinals run from 0 to 3 and are not minute counts.
	/// </summary>
	public enum AutoLogOffTime
	{
		None,
		Five_Mins,
		Ten_Mins,
		Twenty_Mins
	}

	public enum ClientLanguageEnum
	{
		DeleteSow,
		SowId,
		PenId,
		Pcid,
		CreateSow,
		CreateSowSucceeded,
		CreateSowFailed,
		MoveSow,
		MoveSowSucceeded,
		MoveSowFailed,
		SendPdaPenlogToImportExportServerFailed,
		DeletePdaPenlogFromXmlFileFailed,
		From,
		To,
		RegisterDeadPigsSucceeded,
		OperationSucceeded,
		RegisterDeadPigsFailed,
		OperationFailed,
		RegisterMovedPigsSucceeded,
		RegisterMovedPigsFailed,
		OperationModeNotManual,
		OtherUserPerformingManualOperations,
		HardAlarmActiveOnServer
	}

	public enum DigitalSpeed
	{
		Stop,
		Low,
		Middle,
		High,
	}

	public enum FeedhopperPrimarySecondary
	{
		Primary,
		Secondary,
	}

	public enum MillDirection
	{
		None,
		Forward,
		Backward,
	}

	public enum NetworkStatus
	{
		Online,
		OnlineDisconnectedFromImportExportServer,
		OnlineDisconnectedFromPbdServer,
		Offline,
		/// <summary>
		/// An alias assigned the value of Online (0), so the two names compare equal and converting
		/// 0 to text may give either name.
		/// </summary>
		OnlineConnectedToImportExportServer = Online,
	}

	public enum PdaPenlogType
	{
		DeadPigs,
		MovedPigs,
		MovedSow,
		DeleteSow,
		AddSow,
	}

	/// <summary>
	/// PdaLanguage is the key TranslateEnumEntry reads to pick the current language.
	/// </summary>
	public enum PdaSettingsType
	{
		WebServiceIPAddress,
		NetworkStatus,
		FarmId,
		PdaLanguage,
		UpdateIntervalInMS,
        FontSize,
        AutoLogOffTime,
	}

	public enum PdaSettingsValueType
	{
		IntValue,
		StringValue,
		EnumValue,
	}

	public enum PenViewFilterCondition
	{
		NotUsed,
		PenId,
		SectionId,
		GroupId,
		PenDay,
		PdaPercentOfMaxDailyQuantity
	}

	public enum PenViewFiltercombiner
	{
		And,
		Or,
	}

    public enum ScreenRotation
    {
        Portrait,
        Landscape,
    }

	public enum SectionDirection
	{
		Stop,
		Forward,
		Backward,
	}

	public enum ServerCommunicationProtocol
	{
		WebService,
	}

	public enum ShutOffValve
	{
		Stop,
		Down,
		Up,
	}

	/// <summary>
	/// The implicit ordinals form bit combinations of One=1, Two=2 and Three=4: OneTwo=3 (1|2),
	/// OneThree=5 (1|4), TwoThree=6 (2|4) and OneTwoThree=7, although the enum is not marked Flags.
	/// </summary>
	public enum ThrottleValve
	{
		Zero,
		One,
		Two,
		OneTwo,
		Three,
		OneThree,
		TwoThree,
		OneTwoThree
	}

	public enum TwoWayDistributorPosition
	{
		Stop,
		PositionOne,
		PositionTwo,
	}

	public enum ValveThroughSensor
	{
		No,
		Valve,
		ThroughSensor,
		PrimaryValve,
		SecondaryValve,
	}
}
