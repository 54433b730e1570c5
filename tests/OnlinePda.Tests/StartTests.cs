/*
 * Checks the state left by the fixture's single start. The start thread ended within its 60-second
 * join, six controllers are held both online and offline, and the log-on screen was visible with
 * all six in its list.
 */
using System.Collections;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI;
using Xunit;

namespace OnlinePda.Tests
{
	[Collection("Pda")]
	public class StartTests
	{
		private PdaFixture fixture;

		public StartTests(PdaFixture fixture)
		{
			this.fixture = fixture;
		}

		[Fact]
		public void StartLoadsTheOnlineControllersAndShowsTheLogOnScreen()
		{
			// If the thread were still alive, the fixture's Join timed out and its captured values
			// were read mid-start.
			Assert.False(fixture.StartThread.IsAlive);
			Hashtable online = ProcessControllerHolder_BC.Instance.OnlineProcessControllerHT;
			Assert.Equal(6, online.Count);
			// The start also stores them, with their users, for an offline log on.
			Assert.Equal(6, ProcessControllerHolder_BC.Instance.OfflineProcessControllerHT.Count);
			Assert.True(fixture.LogOnShownAfterStart);
			Assert.Equal(6, fixture.ControllersListedAfterStart);
		}
	}
}
