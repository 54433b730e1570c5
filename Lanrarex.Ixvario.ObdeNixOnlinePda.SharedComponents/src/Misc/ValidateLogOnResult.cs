namespace Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc {
	/// <summary>
	/// The answer of a log on.
	/// </summary>
	public enum ValidateLogOnResult : int {
		Succeed = 0,
		UserNameOrPasswordIncorrect = 1,
		NoAccessRightsForProcessController = 2,
		ConnectionWithServerFailed = 3,
		Unsuccessful = 4
	}
}
