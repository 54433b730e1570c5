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
			Assert.False(fixture.StartThread.IsAlive);
			Hashtable online = ProcessControllerHolder_BC.Instance.OnlineProcessControllerHT;
			Assert.Equal(6, online.Count);
			// The start also stores them, with their users, for an offline log on.
			Assert.Equal(6, ProcessControllerHolder_BC.Instance.OfflineProcessControllerHT.Count);
			bool shown = false;
			int listed = 0;
			PdaFixture.Ui(delegate
			{
				shown = PdaController_BW.Instance.LogOnForm.Visible;
				listed = PdaFixture.Field<System.Windows.Forms.ComboBox>(PdaController_BW.Instance.LogOnForm, "cbProcessController").Items.Count;
			});
			Assert.True(shown);
			Assert.Equal(6, listed);
		}
	}
}
