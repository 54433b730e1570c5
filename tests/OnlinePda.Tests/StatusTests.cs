/*
 * Works the process-controller status screen for controller 1. Commands sent through its button
 * handlers only show after a later poll, so each check waits for the text. A further test points
 * the web-service agent at an unreachable port, so that the async calls fail, write their done
 * markers and drop the network status. It then restores the address and waits for Online.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.ServiceAgents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc;
using Xunit;
using NetworkStatus = Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities.NetworkStatus;

namespace OnlinePda.Tests
{
	[Collection("Pda")]
	public class StatusTests
	{
		public StatusTests(PdaFixture fixture)
		{
		}

		/// <summary>
		/// Reads any control's Text by field name on the UI thread; the type Control covers both
		/// text boxes and labels.
		/// </summary>
		private static string text(string control)
		{
			string result = null;
			PdaFixture.Ui(delegate { result = PdaFixture.Field<Control>(PdaController_BW.Instance.ProcessControllerStatusForm, control).Text; });
			return result;
		}

		private static void click(string handler)
		{
			PdaFixture.Ui(delegate { PdaFixture.Call(PdaController_BW.Instance.ProcessControllerStatusForm, handler, null, EventArgs.Empty); });
		}

		[Fact]
		public void SetpointModeAndAlarmResetShowOnTheNextPoll()
		{
			PdaFixture.Online(1);
			PdaFixture.Ui(delegate { PdaController_BW.Instance.setVisibleForm(PdaController_BW.Instance.ProcessControllerStatusForm); });
			// Waiting for this text confirms a poll has filled the screen before any command is
			// sent.
			Assert.True(PdaFixture.WaitFor(() => text("txtOperationMessage") == "Feeding running"));
			try
			{
				PdaFixture.Ui(delegate { PdaFixture.Field<TextBox>(PdaController_BW.Instance.ProcessControllerStatusForm, "txtNewSetpoint").Text = "155"; });
				click("btnNewSetpoint_Click");
				click("btnOperationModeStop_Click");
				click("btnResetAlarm_Click");
				Assert.True(PdaFixture.WaitFor(() => text("txtSetpoint") == "155"));
				Assert.True(PdaFixture.WaitFor(() => text("lblActualOperationMode") == "Stop"));
				Assert.True(PdaFixture.WaitFor(() => text("txtAlarmMessage").EndsWith("Reset")));
				// The watcher's own alarm status is checked as well as the screen text.
				Assert.Equal(AlarmStatus.Reset, ServiceWatcher_BC.Instance.Alarm.AlarmStatus);
			}
			finally
			{
				// Sets Auto back in finally, so later tests find the controller in that mode.
				click("btnOperationModeAuto_Click");
				Assert.True(PdaFixture.WaitFor(() => ServiceWatcher_BC.Instance.OperationMode == OperationMode.Auto));
			}
		}

		[Fact]
		public void ASetpointThatIsNotANumberIsRefused()
		{
			PdaFixture.Online(1);
			int before = ServiceWatcher_BC.Instance.Setpoint;
			PdaFixture.Ui(delegate { PdaFixture.Field<TextBox>(PdaController_BW.Instance.ProcessControllerStatusForm, "txtNewSetpoint").Text = "12a"; });
			click("btnNewSetpoint_Click");
			// A refused entry empties the box. "12a" is not a number, and 99999999999 is over
			// Int32.MaxValue.
			Assert.Equal("", text("txtNewSetpoint"));
			PdaFixture.Ui(delegate { PdaFixture.Field<TextBox>(PdaController_BW.Instance.ProcessControllerStatusForm, "txtNewSetpoint").Text = "99999999999"; });
			click("btnNewSetpoint_Click");
			Assert.Equal("", text("txtNewSetpoint"));
			// The 2.5-second sleep gives a setpoint that was sent by mistake time to return in a
			// poll before the comparison with the value read at the start.
			System.Threading.Thread.Sleep(2500);
			Assert.Equal(before, ServiceWatcher_BC.Instance.Setpoint);
		}

		[Fact]
		public void ASetpointSentAsTheConnectionIsLostTurnsTheStatusDisconnected()
		{
			PdaFixture.Online(1);
			string log = Path.Combine(PdaFixture.Dir, "ErrorLog.txt");
			// Nothing is expected to listen on port 1, so both async calls below fail.
			WebServiceAgent.Instance.ChangeWebServiceUrl("127.0.0.1:1");
			try
			{
				WebServiceAgent.Instance.AsyncNewSetpoint(130, 1, 1);
				WebServiceAgent.Instance.AsyncUpdatePdaPen(1, PdaPenHolder.Instance.PdaPenHT[101] as PdaPen);
				// Each call writes its done marker to ErrorLog.txt. Waiting for both markers means
				// both completions ran before the status is checked.
				Assert.True(PdaFixture.WaitFor(() => read(log).Contains("***newSetpointDone***") && read(log).Contains("***updatePdaPenDone***")));
				Assert.NotEqual(NetworkStatus.Online, PdaController_BW.Instance.ActualNetworkStatus);
			}
			finally
			{
				WebServiceAgent.Instance.ChangeWebServiceUrl("127.0.0.1:8088");
			}
			// The reconnect finds the server again.
			Assert.True(PdaFixture.WaitFor(() => PdaController_BW.Instance.ActualNetworkStatus == NetworkStatus.Online));
		}

		/// <summary>
		/// FileShare.ReadWrite lets the log be read while the program may still hold it open for
		/// writing.
		/// </summary>
		private static string read(string file)
		{
			using (FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				return new StreamReader(stream).ReadToEnd();
		}
	}
}
