namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc {
	/// <summary>
	/// The answer of a log on; LogOnOk, LogOnFailed and NoContactWithLogOffServer are other names.
	/// </summary>
	public enum ValidateLogOnResult : int {
		Succeed = 0,
		UserNameOrPasswordIncorrect = 1,
		NoAccessRightsForProcessController = 2,
		ConnectionWithServerFailed = 3,
		Unsuccessful = 4,
		LogOnOk = Succeed,
		LogOnFailed = UserNameOrPasswordIncorrect,
		NoContactWithLogOffServer = ConnectionWithServerFailed
	}
}
