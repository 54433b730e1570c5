using System;
using System.Windows.Forms;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI;
using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.Misc;
using Xunit;

namespace OnlinePda.Tests
{
	[Collection("Pda")]
	public class StatusTests
	{
		public StatusTests(PdaFixture fixture)
		{
		}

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
				Assert.Equal(AlarmStatus.Reset, ServiceWatcher_BC.Instance.Alarm.AlarmStatus);
			}
			finally
			{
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
			Assert.Equal("", text("txtNewSetpoint"));
			System.Threading.Thread.Sleep(2500);
			Assert.Equal(before, ServiceWatcher_BC.Instance.Setpoint);
		}
	}
}
