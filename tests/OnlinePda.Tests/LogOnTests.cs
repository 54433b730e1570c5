using System;
using System.Windows.Forms;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc;
using Xunit;

namespace OnlinePda.Tests
{
	[Collection("Pda")]
	public class LogOnTests
	{
		/// <summary>
		/// Taking the fixture as a parameter makes xUnit set it up before any test in the class
		/// runs.
		/// </summary>
		public LogOnTests(PdaFixture fixture)
		{
		}

		private static bool visible(string label)
		{
			bool shown = false;
			// The delegate returns nothing, so the label's Visible flag is copied out through the
			// captured local.
			PdaFixture.Ui(delegate { shown = PdaFixture.Field<Label>(PdaController_BW.Instance.LogOnForm, label).Visible; });
			return shown;
		}

		[Fact]
		public void OnlineLogOnTakesTheRightPasswordAndRefusesAWrongOne()
		{
			PdaFixture.Online(2);
			PdaFixture.LogOn(1, "farmer", "wrong");
			Assert.False(PdaController_BW.Instance.LoggedOnPdb);
			Assert.True(visible("lblLogOnFailed"));
			// A refused attempt must also empty the password box, so the next try starts blank.
			string password = null;
			PdaFixture.Ui(delegate { password = PdaFixture.Field<TextBox>(PdaController_BW.Instance.LogOnForm, "txtPassword").Text; });
			Assert.Equal("", password);

			PdaFixture.LogOn(1, "worker", "abcd");
			Assert.True(PdaController_BW.Instance.LoggedOnPdb);
			Assert.Equal(1, PdaController_BW.Instance.LoggedOnProcessController.ProcessControllerId);
			bool statusShown = false;
			PdaFixture.Ui(delegate { statusShown = PdaController_BW.Instance.ProcessControllerStatusForm.Visible; });
			Assert.True(statusShown);
			// The controller's pens were loaded; the server's inactive pen 105 is not among them.
			Assert.True(PdaFixture.WaitFor(() => PdaPenHolder.Instance.PdaPenHT.ContainsKey(101)));
			Assert.False(PdaPenHolder.Instance.PdaPenHT.ContainsKey(105));

			// A password with a letter outside ASCII reaches the server whole.
			PdaFixture.LogOn(1, "gardener", "grün");
			Assert.True(PdaController_BW.Instance.LoggedOnPdb);
		}

		[Fact]
		public void EmptyFieldsAreMarkedAndNotSent()
		{
			// No Online call comes first, so the test starts from whatever session the previous
			// test left. With both fields empty the form must show the general missing-data label
			// and a sign beside each field.
			PdaFixture.LogOn(1, "", "");
			Assert.False(PdaController_BW.Instance.LoggedOnPdb);
			Assert.True(visible("lblDataMissing"));
			Assert.True(visible("lblUserNameMissingSign"));
			Assert.True(visible("lblPasswordMissingSign"));
		}

		[Fact]
		public void OfflineLogOnChecksTheStoredUsers()
		{
			PdaFixture.Online(1);
			// Log off first so the offline log-on below starts without a session. The status
			// property is then set directly rather than through the settings menu used in
			// SettingsMenuSwitchesOfflineAndOnlineAgain.
			PdaFixture.Ui(delegate { PdaController_BW.Instance.LogOffProcessController(); });
			PdaController_BW.Instance.ActualNetworkStatus = NetworkStatus.Offline;
			try
			{
				// Each result starts at the opposite of what is expected, so a delegate that never
				// ran fails the assert instead of passing by default.
				ValidateLogOnResult wrong = ValidateLogOnResult.Succeed, right = ValidateLogOnResult.Unsuccessful;
				// Offline, the check uses the users stored on the PDA. Farmer with 4321 is
				// refused, farmer with 1234 is accepted on controller 4, and the accepted log-on
				// sets LoggedOnProcessController.
				PdaFixture.Ui(delegate { wrong = PdaController_BW.Instance.LogOnProcessController("farmer", "4321", 4); });
				Assert.Equal(ValidateLogOnResult.UserNameOrPasswordIncorrect, wrong);
				PdaFixture.Ui(delegate { right = PdaController_BW.Instance.LogOnProcessController("farmer", "1234", 4); });
				Assert.Equal(ValidateLogOnResult.Succeed, right);
				Assert.Equal(4, PdaController_BW.Instance.LoggedOnProcessController.ProcessControllerId);
				// The stored users' passwords were written encrypted and read back whole.
				PdaFixture.Ui(delegate { right = PdaController_BW.Instance.LogOnProcessController("gardener", "grün", 1); });
				Assert.Equal(ValidateLogOnResult.Succeed, right);
			}
			finally
			{
				// Log off and go back online whatever happened, so later tests in the collection
				// do not start offline.
				PdaFixture.Ui(delegate { PdaController_BW.Instance.LogOffProcessController(); });
				PdaController_BW.Instance.ActualNetworkStatus = NetworkStatus.Online;
			}
		}

		[Fact]
		public void LogOffShowsTheLogOnScreenWithTheLoggedOffMenu()
		{
			PdaFixture.Online(1);
			bool logOnShown = false;
			string firstItem = null;
			PdaFixture.Ui(delegate
			{
				LogOffForm form = PdaController_BW.Instance.LogOffForm;
				PdaController_BW.Instance.setVisibleForm(form);
				PdaFixture.Call(form, "btnOk_Click", null, EventArgs.Empty);
				logOnShown = PdaController_BW.Instance.LogOnForm.Visible;
				// Index 0 of the first top menu must be miLogOn, which shows that the menu was
				// swapped for the logged-off one.
				firstItem = ((EnhancedMenuItem)PdaController_BW.Instance.LogOnForm.Menu.MenuItems[0].MenuItems[0]).Name;
			});
			Assert.False(PdaController_BW.Instance.LoggedOnPdb);
			Assert.Null(PdaController_BW.Instance.LoggedOnProcessController);
			Assert.True(logOnShown);
			Assert.Equal("miLogOn", firstItem);
		}

		/// <summary>
		/// Searches the second top menu (index 1) by item name and clicks every match with
		/// PerformClick, so the item's own Click handlers run; a name with no match clicks nothing.
		/// </summary>
		private static void clickSettingsItem(SuperForm form, string name)
		{
			PdaFixture.Ui(delegate
			{
				foreach (EnhancedMenuItem item in form.Menu.MenuItems[1].MenuItems)
				{
					if (item.Name == name)
						item.PerformClick();
				}
			});
		}

		/// <summary>
		/// Uses the same search as clickSettingsItem; when no item has the name, the result stays
		/// false.
		/// </summary>
		private static bool isChecked(SuperForm form, string name)
		{
			bool result = false;
			PdaFixture.Ui(delegate
			{
				foreach (EnhancedMenuItem item in form.Menu.MenuItems[1].MenuItems)
				{
					if (item.Name == name)
						result = item.Checked;
				}
			});
			return result;
		}

		[Fact]
		public void SettingsMenuSwitchesOfflineAndOnlineAgain()
		{
			PdaFixture.Online(1);
			ProcessControllerStatusForm form = null;
			PdaFixture.Ui(delegate { form = PdaController_BW.Instance.ProcessControllerStatusForm; });
			// Going offline through the menu must change the live status and the stored
			// NetworkStatus setting, and move the check mark from miOnline to miOffline.
			clickSettingsItem(form, "miOffline");
			Assert.Equal(NetworkStatus.Offline, PdaController_BW.Instance.ActualNetworkStatus);
			Assert.Equal((int)NetworkStatus.Offline, PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.NetworkStatus).EnumValue);
			Assert.True(isChecked(form, "miOffline"));
			Assert.False(isChecked(form, "miOnline"));

			// Setting the private field to DateTime.MinValue leaves a marker that only a fresh
			// log-on or user action replaces, and the wait further down detects that replacement.
			System.Reflection.FieldInfo lastAction = typeof(PdaController_BW).GetField("lastUserActionDateTime", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			lastAction.SetValue(PdaController_BW.Instance, DateTime.MinValue);
			clickSettingsItem(form, "miOnline");
			// The switch back completes asynchronously, so each check waits for its condition
			// rather than asserting at once.
			Assert.True(PdaFixture.WaitFor(() => PdaController_BW.Instance.ActualNetworkStatus == NetworkStatus.Online));
			Assert.True(isChecked(form, "miOnline"));
			// Going online again logs back on silently on a worker thread and restarts the log-off clock.
			Assert.True(PdaFixture.WaitFor(() => PdaController_BW.Instance.LoggedOnPdb));
			Assert.True(PdaFixture.WaitFor(() => (DateTime)lastAction.GetValue(PdaController_BW.Instance) != DateTime.MinValue));
			Assert.Equal((int)NetworkStatus.Online, PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.NetworkStatus).EnumValue);

			// The log-off timer the program then holds still ticks on the UI thread and logs off.
			System.Threading.Thread.Sleep(1500);
			// With a five-minute limit and the last action six minutes ago, the next tick of the
			// running timer must log off without any direct call.
			PdaSettingsHolder_BC.Instance.UpdateAutoLogOffTimePdaSetting(AutoLogOffTime.Five_Mins);
			try
			{
				lastAction.SetValue(PdaController_BW.Instance, DateTime.Now.AddMinutes(-6));
				Assert.True(PdaFixture.WaitFor(() => !PdaController_BW.Instance.LoggedOnPdb));
				bool logOnShown = false;
				PdaFixture.Ui(delegate { logOnShown = PdaController_BW.Instance.LogOnForm.Visible; });
				Assert.True(logOnShown);
			}
			finally
			{
				// Turn the auto log-off off again so the timer cannot log off later tests.
				PdaSettingsHolder_BC.Instance.UpdateAutoLogOffTimePdaSetting(AutoLogOffTime.None);
			}
		}

		[Fact]
		public void AutomaticLogOffAfterTheSetTimeWithoutAction()
		{
			PdaFixture.Online(1);
			PdaSettingsHolder_BC.Instance.UpdateAutoLogOffTimePdaSetting(AutoLogOffTime.Five_Mins);
			try
			{
				PdaController_BW controller = PdaController_BW.Instance;
				// Four minutes idle is under the five-minute limit, so calling the private
				// logOffTimer_Tick handler directly must keep the session.
				typeof(PdaController_BW).GetField("lastUserActionDateTime", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
					.SetValue(controller, DateTime.Now.AddMinutes(-4));
				PdaFixture.Ui(delegate { PdaFixture.Call(controller, "logOffTimer_Tick", null, EventArgs.Empty); });
				Assert.True(controller.LoggedOnPdb);

				// Six minutes idle exceeds five, so the same tick must log off and show the log-on
				// form.
				typeof(PdaController_BW).GetField("lastUserActionDateTime", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
					.SetValue(controller, DateTime.Now.AddMinutes(-6));
				bool logOnShown = false;
				PdaFixture.Ui(delegate
				{
					PdaFixture.Call(controller, "logOffTimer_Tick", null, EventArgs.Empty);
					logOnShown = controller.LogOnForm.Visible;
				});
				Assert.False(controller.LoggedOnPdb);
				Assert.True(logOnShown);
			}
			finally
			{
				PdaSettingsHolder_BC.Instance.UpdateAutoLogOffTimePdaSetting(AutoLogOffTime.None);
			}
		}
	}
}
