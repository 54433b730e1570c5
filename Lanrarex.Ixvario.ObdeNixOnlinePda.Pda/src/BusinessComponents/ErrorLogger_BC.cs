using System;
using System.IO;
using System.Windows.Forms;

using Lanrarex.Ixvario.ObdeNixOnlinePda.SharedComponents.BusinessEntities;
using Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessWorkflow;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessComponents
{
	/// <summary>
	/// Summary description for ErrorLogger_BC.
	/// </summary>
	internal class ErrorLogger_BC
	{
		private static object syncInstance = new object();
		private static ErrorLogger_BC instance = null;
		private StreamWriter txtWriter;
		private string errorFileName = "ErrorLog.txt";

		/// <summary>
		/// Created on first use under the lock. Building it reads
		/// PdaController_BW.Instance.CurrentDirectoryPath.
		/// </summary>
		public static ErrorLogger_BC Instance
		{
			get
			{
				lock (syncInstance)
				{
					if (instance == null)
					{
						instance = new ErrorLogger_BC();
					}
					return instance;
				}
			}
		}
		private ErrorLogger_BC()
		{
			string errorFile = PdaController_BW.Instance.CurrentDirectoryPath +  "\\" + errorFileName;

			if (!File.Exists(errorFile))
			{
				FileInfo info = new FileInfo(errorFile);
				info.Create().Close();
			}
			
			// StreamWriter(path) truncates an existing file, so each new instance starts with an
			// empty log.
			this.txtWriter = new StreamWriter(errorFile);
			// Each line reaches the file as soon as it is written.
			this.txtWriter.AutoFlush = true;
		}
		~ErrorLogger_BC()
		{
			// The writer is missing when the constructor could not open the log file, and its
			// file may already be closed by its own finalizer when the program ends.
			if (this.txtWriter != null)
			{
				try
				{
					this.txtWriter.Flush();
					this.txtWriter.Close();
				}
				catch (ObjectDisposedException)
				{
				}
			}
		}
		public void LogErrorToLogFile(string errorMessage)
		{
			try
			{
				// Example line: "10:15:02:47 Timeout". Milliseconds are not zero-padded, the time
				// format depends on culture, and Now is read twice.
				this.txtWriter.WriteLine(System.DateTime.Now.ToLongTimeString()+":"+ System.DateTime.Now.Millisecond +
                    " " + errorMessage);
			}
			catch (System.Exception e)
			{
				String s = e.Message + "\n" + e.StackTrace;
			}
		}
	} // End ErrorLogger_BC
}
