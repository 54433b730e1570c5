/*
 * Checks the synchronization screen's list of waiting pen logs for controller 1 and pen 104.
 * Offline logs appear as one list entry per log in PenLogHolder, and deleting one from the screen
 * removes it and undoes its local sow. Going Online sends the rest, after which the pen poll shows
 * one dead pig fewer.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities;
using Xunit;

namespace OnlinePda.Tests
{
	[Collection("Pda")]
	public class SynchronizationTests
	{
		public SynchronizationTests(PdaFixture fixture)
		{
		}

		/// <summary>
		/// Items in this list are DictionaryEntry values keyed by the log's PdaPenlogKey, as the
		/// delete step reads them.
		/// </summary>
		private static ListBox list()
		{
			return PdaFixture.Field<ListBox>(PdaController_BW.Instance.SynchronizationDataForm, "lbPdaPenlog");
		}

		[Fact]
		public void WaitingLogsAreListedDeletedAndSentWhenOnline()
		{
			PdaFixture.Online(1);
			// Pen 104 must be loaded before the logs refer to it.
			Assert.True(PdaFixture.WaitFor(() => PdaPenHolder.Instance.PdaPenHT.ContainsKey(104)));
			PdaFixture.Ui(delegate { PdaController_BW.Instance.setVisibleForm(PdaController_BW.Instance.SynchronizationDataForm); });
			PdaController_BW.Instance.ActualNetworkStatus = NetworkStatus.Offline;
			PdaPenlog sow = new PdaPenlog(104, "Q1", 0, 0, 0, 0, 0, 0, 1);
			PdaPenlog dead = new PdaPenlog(104, "", 1, 70, 0, 0, 0, 0, 1);
			int items = 0;
			try
			{
				Assert.True(PdaController_BW.Instance.HandlePdaPenlog(sow));
				Assert.True(PdaController_BW.Instance.HandlePdaPenlog(dead));
				Assert.NotNull(PdaSowHolder.Instance.getPdaSow("Q1"));
				PdaFixture.Ui(delegate { items = list().Items.Count; });
				// Compared with the holder's count rather than a fixed two, so the check holds
				// whatever was already waiting.
				Assert.Equal(PenLogHolder.Instance.PdaPenlogHT.Count, items);

				// Deleting the sow log takes it off the list and undoes the local sow.
				PdaFixture.Ui(delegate
				{
					foreach (DictionaryEntry entry in list().Items)
					{
						// The sow log is selected by its key, because the delete handler acts on
						// the selected item.
						if ((int)entry.Key == sow.PdaPenlogKey)
							list().SelectedItem = entry;
					}
					PdaFixture.Call(PdaController_BW.Instance.SynchronizationDataForm, "btnDeletePdaPenlog_Click", null, EventArgs.Empty);
					items = list().Items.Count;
				});
				Assert.False(PenLogHolder.Instance.PdaPenlogHT.ContainsKey(sow.PdaPenlogKey));
				Assert.Equal(PenLogHolder.Instance.PdaPenlogHT.Count, items);
				Assert.Null(PdaSowHolder.Instance.getPdaSow("Q1"));
			}
			finally
			{
				PdaController_BW.Instance.ActualNetworkStatus = NetworkStatus.Online;
			}
			// Read right after the switch to Online and before a later poll shows the dead pig, so
			// the wait below expects exactly one fewer.
			int pigs = ((PdaPen)PdaPenHolder.Instance.PdaPenHT[104]).NoOfPigs;
			// Zero right after the setter returns shows that the logs were sent while going
			// Online.
			Assert.Equal(0, PenLogHolder.Instance.PdaPenlogHT.Count);
			PdaFixture.Ui(delegate { items = list().Items.Count; });
			Assert.Equal(0, items);
			// The stand-in applied the dead pig, and the pen poll brings it back.
			Assert.True(PdaFixture.WaitFor(() => ((PdaPen)PdaPenHolder.Instance.PdaPenHT[104]).NoOfPigs == pigs - 1));
		}
	}
}
