/*
 * Sends pen logs through HandlePdaPenlog and checks the sow holder and Resources/PdaSowData.xml.
 * Online, a new sow only appears after the pen poll returns it. Offline, create, move and delete
 * take effect locally at once, and the logs wait in PenLogHolder until the status is set back to
 * Online.
 */
using System.IO;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities;
using Xunit;

namespace OnlinePda.Tests
{
	[Collection("Pda")]
	public class SowTests
	{
		public SowTests(PdaFixture fixture)
		{
		}

		/// <summary>The pen logs the sow screen builds for create, move and delete.</summary>
		private static PdaPenlog log(string sowId, int penId, int fromPcid, int toPen, int toPcid, int dead)
		{
			// As used below, a MovedToId of 0 with a NoOfDead of 0 creates the sow in PenId. A
			// non-zero MovedToId moves the sow to that pen on MovedToNodeId, and a NoOfDead of 1
			// removes it.
			PdaPenlog pdaPenlog = new PdaPenlog();
			pdaPenlog.SowId = sowId;
			pdaPenlog.PenId = penId;
			pdaPenlog.MovedFromNodeId = fromPcid;
			pdaPenlog.MovedToId = toPen;
			pdaPenlog.MovedToNodeId = toPcid;
			pdaPenlog.NoOfDead = dead;
			return pdaPenlog;
		}

		private static string sowFile()
		{
			return File.ReadAllText(Path.Combine(PdaFixture.Dir, "Resources", "PdaSowData.xml"));
		}

		[Fact]
		public void ASowCreatedOnlineComesBackWithThePenPoll()
		{
			PdaFixture.Online(4);
			Assert.True(PdaController_BW.Instance.HandlePdaPenlog(log("N1", 401, 4, 0, 0, 0)));
			// Online, the holder only gets the sow from a later poll, hence the wait of up to 20
			// seconds.
			Assert.True(PdaFixture.WaitFor(() => PdaSowHolder.Instance.getPdaSow("N1") != null));
			Assert.Equal(401, PdaSowHolder.Instance.getPdaSow("N1").PdaPenId);
			Assert.Contains("<SowId>N1</SowId>", sowFile());
		}

		[Fact]
		public void OfflineASowIsCreatedMovedAndDeletedLocally()
		{
			PdaFixture.Online(4);
			PdaController_BW.Instance.ActualNetworkStatus = NetworkStatus.Offline;
			try
			{
				// Offline, the sow is in the holder and the file as soon as the call returns, with
				// no wait.
				Assert.True(PdaController_BW.Instance.HandlePdaPenlog(log("F1", 401, 4, 0, 0, 0)));
				Assert.Equal(401, PdaSowHolder.Instance.getPdaSow("F1").PdaPenId);
				Assert.Contains("<SowId>F1</SowId>", sowFile());

				Assert.True(PdaController_BW.Instance.HandlePdaPenlog(log("F1", 401, 4, 402, 4, 0)));
				Assert.Equal(402, PdaSowHolder.Instance.getPdaSow("F1").PdaPenId);

				Assert.True(PdaController_BW.Instance.HandlePdaPenlog(log("F1", 402, 4, 0, 0, 1)));
				Assert.Null(PdaSowHolder.Instance.getPdaSow("F1"));
				Assert.DoesNotContain("<SowId>F1</SowId>", sowFile());
			}
			finally
			{
				// Going online again sends the three waiting logs.
				PdaController_BW.Instance.ActualNetworkStatus = NetworkStatus.Online;
			}
			// Checked outside the finally: zero waiting logs shows that the switch to Online sent
			// them.
			Assert.Equal(0, PenLogHolder.Instance.PdaPenlogHT.Count);
		}
	}
}
