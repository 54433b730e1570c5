/*
 * Runs the controller's online startup on a background thread while the main thread shows the
 * controller's splash screen form in the message loop.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda
{
	static class RunOnlinePDA
	{

        [MTAThread]
        static void Main()
        {
            Thread thrStartPdc = new Thread(new ThreadStart(PdaController_BW.Instance.StartOnlinePda));
            // As a background thread, it does not keep the process alive once the message loop
            // ends.
            thrStartPdc.IsBackground = true;
            thrStartPdc.Start();
            Application.Run(PdaController_BW.Instance.SplashScreenForm);
        }
	}
}
