using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI;
using Xunit;

namespace OnlinePda.Tests
{
	/// <summary>
	/// Starts the program once, as RunOnlinePDA.Main does: the splash screen's message loop on a
	/// UI thread and StartOnlinePda on a worker, against the web-service stand-in.
	/// </summary>
	public class PdaFixture
	{
		public static readonly string Dir = Path.GetDirectoryName(typeof(PdaController_BW).Assembly.Location);
		public readonly Thread StartThread;

		public PdaFixture()
		{
			// Start from the shipped data files.
			string source = Dir;
			while (!File.Exists(Path.Combine(source, "OnlinePda.sln")))
				source = Path.GetDirectoryName(source);
			source = Path.Combine(source, "002_LanrarexIxvarioObdeNixOnlinePdaP", "Resources");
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
