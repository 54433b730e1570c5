using System;
using System.Windows.Forms;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc;
using Xunit;

namespace OnlinePda.Tests
{
	[Collection("Pda")]
	public class ManualOperationTests
	{
		public ManualOperationTests(PdaFixture fixture)
		{
		}

		/// <summary>
		/// Checks once whether any entry in the watcher's list matches both the kind and the
		/// status, so callers wrap it in WaitFor.
		/// </summary>
		private static bool polled(PdaManualOperationChanged kind, int status)
		{
			foreach (ManualEquipmentStatus equipment in ServiceWatcher_BC.Instance.ManualOperationEquipementList)
			{
				if (equipment.PdaManualOperationChanged == kind && equipment.Status == status)
					return true;
			}
			return false;
		}

		/// <summary>Logs on, puts the controller in manual mode and opens its manual screen.</summary>
		private static SuperForm manual(int processControllerId)
		{
			PdaFixture.Online(processControllerId);
			// Waiting on the watcher's OperationMode confirms that the service reported Manual
			// back before the manual screen is opened.
			PdaController_BW.Instance.ChangeOperationMode(OperationMode.Manual);
			Assert.True(PdaFixture.WaitFor(() => ServiceWatcher_BC.Instance.OperationMode == OperationMode.Manual));
			SuperForm form = null;
			PdaFixture.Ui(delegate
			{
				PdaFixture.Call(PdaController_BW.Instance.ProcessControllerStatusForm, "miManualOperation_Click", null, EventArgs.Empty);
				// The opened screen is taken as the visible form in FormsAL; if several are
				// visible the last one wins, and null comes back if none is.
				foreach (SuperForm open in PdaController_BW.Instance.FormsAL)
				{
					if (open.Visible)
						form = open;
				}
			});
			return form;
		}

		/// <summary>Ticks a check box and runs the screen's handler for it.</summary>
		private static void tick(SuperForm form, string box, string handler)
		{
			PdaFixture.Ui(delegate
			{
				CheckBox checkBox = PdaFixture.Field<CheckBox>(form, box);
				checkBox.Checked = true;
				// The handler is called explicitly with the check box as sender, so the screen
				// reads the new state from that box.
				PdaFixture.Call(form, handler, checkBox, EventArgs.Empty);
			});
		}

		/// <summary>The polls that follow keep showing the change on the screen.</summary>
		private static bool stillTicked(SuperForm form, string box)
		{
			// Waits 2.5 seconds so later polls have run before the box is read; a poll that
			// cleared the box shows up here as false.
			System.Threading.Thread.Sleep(2500);
			bool ticked = false;
			PdaFixture.Ui(delegate { ticked = PdaFixture.Field<CheckBox>(form, box).Checked; });
			return ticked;
		}

		private static void auto()
		{
			// Returns the controller to Auto and waits until the watcher reports it, so the next
			// test starts outside manual mode.
			PdaController_BW.Instance.ChangeOperationMode(OperationMode.Auto);
			Assert.True(PdaFixture.WaitFor(() => ServiceWatcher_BC.Instance.OperationMode == OperationMode.Auto));
		}

		[Fact]
		public void LiquidFeedingSendsAValveAndShowsThePolledStatus()
		{
			SuperForm form = manual(1);
			try
			{
				Assert.IsType<ManualOperationLiquidFeedingForm>(form);
				tick(form, "chbValveUnderMixingTank", "checkBox_CheckStateChanged");
				Assert.True(PdaFixture.WaitFor(() => polled(PdaManualOperationChanged.ValveUnderMixingTank, 1)));
				Assert.True(stillTicked(form, "chbValveUnderMixingTank"));
			}
			finally
			{
				auto();
			}
		}

		[Fact]
		public void MillSendsTheMillRunningAndShowsThePolledStatus()
		{
			SuperForm form = manual(2);
			try
			{
				Assert.IsType<ManualOperationMillForm>(form);
				tick(form, "chbMillIsRunning", "checkBox_Click");
				Assert.True(PdaFixture.WaitFor(() => polled(PdaManualOperationChanged.MillIsRunning, 1)));
				Assert.True(stillTicked(form, "chbMillIsRunning"));
			}
			finally
			{
				auto();
			}
		}

		[Fact]
		public void MillKeepsTheMixerSpeedWhenTheLanguageChanges()
		{
			SuperForm form = manual(2);
			try
			{
				// Selecting index 2 must come back from the service as ChangeMixerSpeedDigital
				// with status 2.
				PdaFixture.Ui(delegate { PdaFixture.Field<ComboBox>(form, "cbDigitalMixerSpeed").SelectedIndex = 2; });
				Assert.True(PdaFixture.WaitFor(() => polled(PdaManualOperationChanged.ChangeMixerSpeedDigital, 2)));
				System.Threading.Thread.Sleep(2500);
				int shown = -1;
				PdaFixture.Ui(delegate
				{
					// Changing the language rebuilds the screen's texts; the combo box must still
					// show index 2, and a later poll must still report status 2.
					PdaController_BW.Instance.updatePdaLanguage("English");
					shown = PdaFixture.Field<ComboBox>(form, "cbDigitalMixerSpeed").SelectedIndex;
				});
				Assert.Equal(2, shown);
				System.Threading.Thread.Sleep(2500);
				Assert.True(polled(PdaManualOperationChanged.ChangeMixerSpeedDigital, 2));
			}
			finally
			{
				auto();
			}
		}

		[Fact]
		public void DryFeedSendsAPowerLineAndShowsThePolledStatus()
		{
			SuperForm form = manual(3);
			try
			{
				Assert.IsType<ManualOperationDryfeedForm>(form);
				tick(form, "chbPowerLineDP1L1", "chbPowerLineDeliveryPlant1_Clicked");
				Assert.True(PdaFixture.WaitFor(() => polled(PdaManualOperationChanged.PowerLine, 1)));
				Assert.True(stillTicked(form, "chbPowerLineDP1L1"));
			}
			finally
			{
				auto();
			}
		}

		[Fact]
		public void AChangeOutsideManualModeIsRefused()
		{
			PdaFixture.Online(1);
			auto();
			Assert.Equal(Result.PdaNotInManualOperationMode,
				PdaController_BW.Instance.ManualEquipmentStatusChange(new ManualEquipmentStatus(1, PdaManualOperationChanged.ByPassValveOpen, 1)));
		}
	}
}
