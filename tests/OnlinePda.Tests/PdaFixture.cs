using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI;
using Xunit;

namespace OnlinePda.Tests
{
	/// <summary>
	/// Starts the program once, as RunOnlinePDA.Main does: the splash screen's message loop on a
	/// UI thread and StartOnlinePda on a worker, against the web-service stand-in.
	/// </summary>
	public class PdaFixture : IDisposable
	{
		public static readonly string Dir = Path.GetDirectoryName(typeof(PdaController_BW).Assembly.Location);
		public readonly Thread StartThread;
		public readonly bool LogOnShownAfterStart;
		public readonly int ControllersListedAfterStart;

		public PdaFixture()
		{
			// Start from the shipped data files.
			string source = Dir;
			while (!File.Exists(Path.Combine(source, "OnlinePda.sln")))
				source = Path.GetDirectoryName(source);
			source = Path.Combine(source, "Lanrarex.Ixvario.ObdeNixOnlinePda.Pda", "Resources");
			foreach (string file in Directory.GetFiles(source, "*.xml"))
				File.Copy(file, Path.Combine(Dir, "Resources", Path.GetFileName(file)), true);
			foreach (string file in Directory.GetFiles(Path.Combine(Dir, "Resources"), "PenData_*.xml"))
				File.Delete(file);

			Thread ui = new Thread(delegate() { Application.Run(PdaController_BW.Instance.SplashScreenForm); });
			ui.IsBackground = true;
			ui.Start();
			StartThread = new Thread(new ThreadStart(PdaController_BW.Instance.StartOnlinePda));
			StartThread.IsBackground = true;
			StartThread.Start();
			StartThread.Join(60000);
			bool shown = false;
			int listed = 0;
			Ui(delegate
			{
				shown = PdaController_BW.Instance.LogOnForm.Visible;
				listed = Field<ComboBox>(PdaController_BW.Instance.LogOnForm, "cbProcessController").Items.Count;
			});
			LogOnShownAfterStart = shown;
			ControllersListedAfterStart = listed;
		}

		/// <summary>Ends the program's threads, as Exit now does.</summary>
		public void Dispose()
		{
			PdaController_BW.Instance.KillAllThreads();
		}

		/// <summary>Logs on through the log-on screen, as the user does.</summary>
		public static void LogOn(int processControllerId, string userName, string password)
		{
			// Lets a silent log on after an earlier switch to Online finish first.
			Thread.Sleep(1500);
			Ui(delegate
			{
				LogOnForm form = PdaController_BW.Instance.LogOnForm;
				if (PdaController_BW.Instance.LoggedOnPdb)
				{
					PdaController_BW.Instance.LogOffProcessController();
				}
				PdaController_BW.Instance.setVisibleForm(form);
				ComboBox cb = Field<ComboBox>(form, "cbProcessController");
				foreach (object item in cb.Items)
				{
					if (item.ToString().StartsWith(processControllerId + " : "))
						cb.SelectedItem = item;
				}
				Field<TextBox>(form, "txtUserName").Text = userName;
				Field<TextBox>(form, "txtPassword").Text = password;
				Call(form, "btnLogOn_Click", null, EventArgs.Empty);
			});
		}

		/// <summary>Online and logged on to the controller with the seed's user.</summary>
		public static void Online(int processControllerId)
		{
			if (PdaController_BW.Instance.ActualNetworkStatus == NetworkStatus.Offline)
				PdaController_BW.Instance.ActualNetworkStatus = NetworkStatus.Online;
			Assert.True(WaitFor(() => PdaController_BW.Instance.ActualNetworkStatus == NetworkStatus.Online));
			if (PdaController_BW.Instance.LoggedOnProcessController == null
				|| PdaController_BW.Instance.LoggedOnProcessController.ProcessControllerId != processControllerId)
				LogOn(processControllerId, "farmer", "1234");
		}

		/// <summary>Calls a private method of the program.</summary>
		public static object Call(object owner, string name, params object[] args)
		{
			Type type = owner.GetType();
			while (type.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly) == null)
				type = type.BaseType;
			return type.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly).Invoke(owner, args);
		}

		/// <summary>Runs code on the program's UI thread.</summary>
		public static void Ui(MethodInvoker action)
		{
			PdaController_BW.Instance.SplashScreenForm.Invoke(action);
		}

		public static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		public static bool WaitFor(Func<bool> condition, int seconds = 20)
		{
			DateTime end = DateTime.Now.AddSeconds(seconds);
			while (!condition())
			{
				if (DateTime.Now > end)
					return false;
				Thread.Sleep(100);
			}
			return true;
		}
	}

	[CollectionDefinition("Pda")]
	public class PdaCollection : ICollectionFixture<PdaFixture>
	{
	}
}
