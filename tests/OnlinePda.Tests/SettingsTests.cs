using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.IxvarioWebService;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.ServiceAgents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI;
using Xunit;

namespace OnlinePda.Tests
{
	[Collection("Pda")]
	public class SettingsTests
	{
		public SettingsTests(PdaFixture fixture)
		{
		}

		/// <summary>
		/// Reads from the file rather than from the holder, so a passing assert shows the value was
		/// saved and not only held in memory. The XPath picks the PdaSetting whose PdaSettingsType
		/// equals the enum's integer; for example, an enum value of 3 gives
		/// PdaSetting[PdaSettingsType=3].
		/// </summary>
		private static string stored(PdaSettingsType type)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(Path.Combine(PdaFixture.Dir, "Resources", "PdaSettings.xml"));
			return doc.SelectSingleNode("/PdaSettings/PdaSetting[PdaSettingsType=" + (int)type + "]/PdaSettingsValve").InnerText;
		}

		/// <summary>Types into a settings box and leaves it, as the user does.</summary>
		private static void enter(string box, string handler, string value)
		{
			// The form's controls belong to the UI thread, so the text is set and the handler is
			// called through Invoke. setVisibleForm first makes the settings screen the one shown.
			PdaFixture.Ui(delegate
			{
				SettingsForm form = PdaController_BW.Instance.SettingsForm;
				PdaController_BW.Instance.setVisibleForm(form);
				PdaFixture.Field<TextBox>(form, box).Text = value;
				// Calls the Validated handler directly, because the event itself only fires on a
				// focus change.
				PdaFixture.Call(form, handler, null, EventArgs.Empty);
			});
		}

		[Fact]
		public void TheUpdateIntervalIsSavedToTheFile()
		{
			enter("txtMinimumUpdateIntervalInMilliSec", "txtMinimumUpdateIntervalInMilliSec_Validated", "900");
			Assert.Equal(900, PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.UpdateIntervalInMS).IntValue);
			Assert.Equal("900", stored(PdaSettingsType.UpdateIntervalInMS));
			// Writes 1000 back so that later tests run with that interval.
			enter("txtMinimumUpdateIntervalInMilliSec", "txtMinimumUpdateIntervalInMilliSec_Validated", "1000");
		}

		[Fact]
		public void ANumberTooLargeLeavesTheStoredSetting()
		{
			// Captured before typing, because the box is expected to fall back to this value.
			string farmId = PdaSettingsHolder_BC.Instance.getPdaSetting(PdaSettingsType.FarmId).IntValue.ToString();
			// 99999999999 is larger than Int32.MaxValue (2147483647).
			enter("txtFarmId", "txtFarmId_Validated", "99999999999");
			enter("txtMinimumUpdateIntervalInMilliSec", "txtMinimumUpdateIntervalInMilliSec_Validated", "99999999999");
			string farmIdShown = null, intervalShown = null;
			PdaFixture.Ui(delegate
			{
				farmIdShown = PdaFixture.Field<TextBox>(PdaController_BW.Instance.SettingsForm, "txtFarmId").Text;
				intervalShown = PdaFixture.Field<TextBox>(PdaController_BW.Instance.SettingsForm, "txtMinimumUpdateIntervalInMilliSec").Text;
			});
			Assert.Equal(farmId, farmIdShown);
			// Compares with the file rather than with a captured value, so the box must show again
			// whatever is stored.
			Assert.Equal(stored(PdaSettingsType.UpdateIntervalInMS), intervalShown);
		}

		[Fact]
		public void ANewWebServiceAddressReachesTheAgent()
		{
			// The proxy is fetched once, before the change, and the asserts read that same
			// object's Url. The agent must therefore change its existing proxy.
			ObdeNixWebService proxy = PdaFixture.Field<ObdeNixWebService>(WebServiceAgent.Instance, "obdeNixWebService");
			enter("txtWebServiceIPAddress", "txtWebServiceIPAddress_Validated", "127.0.0.1:8099");
			try
			{
				Assert.Equal("http://127.0.0.1:8099/funkiservice.asmx", proxy.Url);
				Assert.Equal("127.0.0.1:8099", stored(PdaSettingsType.WebServiceIPAddress));
			}
			finally
			{
				// Restored in finally so that a failed assert does not leave the rest of the
				// collection pointed at port 8099.
				enter("txtWebServiceIPAddress", "txtWebServiceIPAddress_Validated", "127.0.0.1:8088");
			}
			Assert.Equal("http://127.0.0.1:8088/funkiservice.asmx", proxy.Url);
			// The next calls reach the stand-in again.
			Assert.Equal(6, WebServiceAgent.Instance.GetOnlineProcessControllerAL(1).Count);
			// Waits up to WaitFor's default of 20 seconds for Online, so that later tests start
			// connected.
			Assert.True(PdaFixture.WaitFor(() => PdaController_BW.Instance.ActualNetworkStatus == NetworkStatus.Online));
		}

		[Fact]
		public void ALanguageChangeRelabelsTheOpenScreens()
		{
			// A language file named Test holds one translated menu entry. It is reloaded from the
			// program directory after being written, so Test can be chosen by updatePdaLanguage.
			string file = Path.Combine(PdaFixture.Dir, "Resources", "Language", "Test.xml");
			File.WriteAllText(file, "<LanguageFile><LanguageInfo LanguageName=\"Test\"/><Form Name=\"MainMenu\">"
				+ "<Entry Name=\"miFunctions\">Funktionen</Entry></Form></LanguageFile>");
			PdaLanguageHolder_BC.Instance.loadPdaLanguage(PdaFixture.Dir);
			string text = null;
			try
			{
				PdaFixture.Ui(delegate
				{
					// Runs on the UI thread because it relabels existing controls. The log-on
					// form's first menu item is read back in the same call.
					PdaController_BW.Instance.updatePdaLanguage("Test");
					text = PdaController_BW.Instance.LogOnForm.Menu.MenuItems[0].Text;
				});
				Assert.Equal("Funktionen", text);
				Assert.Equal("Test", stored(PdaSettingsType.PdaLanguage));
			}
			finally
			{
				PdaFixture.Ui(delegate
				{
					PdaController_BW.Instance.updatePdaLanguage("English");
					text = PdaController_BW.Instance.LogOnForm.Menu.MenuItems[0].Text;
				});
				File.Delete(file);
			}
			// Checked after the finally, so it confirms that the English label was restored even
			// though the file is gone.
			Assert.Equal("Functions", text);
		}

		[Fact]
		public void NumberBoxesTakeDigitsOnly()
		{
			// Created outside the delegate so their Handled flag can be read after Invoke returns.
			// A Handled value of true means the key is swallowed.
			KeyPressEventArgs letter = new KeyPressEventArgs('a');
			KeyPressEventArgs digit = new KeyPressEventArgs('7');
			PdaFixture.Ui(delegate
			{
				PdaFixture.Call(PdaController_BW.Instance.SettingsForm, "txtAsInt_KeyPress", null, letter);
				PdaFixture.Call(PdaController_BW.Instance.SettingsForm, "txtAsInt_KeyPress", null, digit);
			});
			Assert.True(letter.Handled);
			Assert.False(digit.Handled);
		}
	}
}
