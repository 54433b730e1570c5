/*
 * Wraps a C1FlexGrid in a user control that adds a press-and-hold context menu for showing, hiding
 * and auto-sizing columns. A press on a data row starts a one-shot 600 ms timer, and releasing
 * earlier cancels it; otherwise the timer thread hands over to the UI thread to pop up the menu.
 * Menu and dialog captions come from the GridLanguage table. Column settings are loaded from
 * SettingsXmlFile by initGridSettings and saved by the dialog when it closes. GridContextMenu only
 * gets items once lanrarexSetupContextMenu has been called.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using CustomGrid.BuisnessComponents;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace CustomGrid
{
	public partial class LanrarexCustomGrid : System.Windows.Forms.UserControl
	{
		public LanrarexCustomGrid()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			this.ContextMenu = new ContextMenu();

			
			try
			{
				// FileMode.Create empties any earlier log in the assembly's folder. If another
				// instance still holds the file open for writing, the open throws and the empty
				// catch leaves this instance without a listener.
				FileStream fs = new FileStream(GetAppPath() + @"\PdaServerLog.txt", FileMode.Create, FileAccess.Write , FileShare.Read);
				BuisnessComponents.TextWriterTraceListener listener = new BuisnessComponents.TextWriterTraceListener(fs);
				Debug.Listeners.Add(listener);
				Debug.AutoFlush = true;
			}
			catch (Exception)
			{
				
			}
			
		}
		#region private methods
		private string GetAppPath()
		{
			// Takes the folder of the first module of the assembly holding this control, which
			// need not be the working directory.
			return System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
		}
		#endregion
		#region public members
		/// <summary>
		/// Maps StringParameter keys to translated captions; any key missing here falls back to the
		/// built-in English text.
		/// </summary>
		private Hashtable gridLanguage = new Hashtable();
		public Hashtable GridLanguage
		{
			get{ return gridLanguage;}
			set{gridLanguage = value;}
		}
		private string settingsXmlFile = "";
		public string SettingsXmlFile
		{
			get{ return settingsXmlFile;}
			set{ settingsXmlFile = value;}
		}
		public C1.Win.C1FlexGrid.C1FlexGrid CustomGrid{
			get{ lock (this) { return customGrid;} }
		}
		#endregion

		#region Brireria specific methods..
		public void lanrarexSetupContextMenu()
		{
			lock (this)
			{
				try
				{
					// Clearing first keeps repeated calls from stacking duplicate items. A table
					// value that is not a string makes its cast throw, and the empty catch then
					// leaves only the items added so far.
					this.GridContextMenu.MenuItems.Clear();
					MenuItem showHideItem = new MenuItem();
					if (gridLanguage.ContainsKey(StringParameter.ShowHideContextMenuItem))
					{
						showHideItem.Text = (string)gridLanguage[StringParameter.ShowHideContextMenuItem];
					}
					else showHideItem.Text = "Show/Hide columns";
					GridContextMenu.MenuItems.Add(showHideItem);
					showHideItem.Click +=new EventHandler(miCustomizeColumns_Click);

					MenuItem autoColSizeItem = new MenuItem();
					if (gridLanguage.ContainsKey(StringParameter.AutoColSizeContextMenuItem))
					{
						autoColSizeItem.Text = (string)gridLanguage[StringParameter.AutoColSizeContextMenuItem];
					}
					else autoColSizeItem.Text = "Fit column size to fit content";
					GridContextMenu.MenuItems.Add(autoColSizeItem);
					autoColSizeItem.Click +=new EventHandler(miSetColumnSizeToMax_Click);
				}
				catch 
				{
				}
			}
		}
		
		private void miCustomizeColumns_Click(object sender, System.EventArgs e)
		{
			lock (this)
			{
				try
				{
					if (customGrid != null)
					{
						string CloseBtnName = "Close";
						string FormName = "Show/Hide columns";
						if ( gridLanguage.ContainsKey (StringParameter.ShowHideDialogCloseBtnName))
						{
							CloseBtnName = (string)gridLanguage[StringParameter.ShowHideDialogCloseBtnName];
						}

						if (gridLanguage.ContainsKey (StringParameter.ShowHideDialogFormName ))
						{
							FormName = (string)gridLanguage[StringParameter.ShowHideDialogFormName];
						}
						// The dialog gets the grid's live column collection, so ticking a box
						// changes visibility at once; the lock stays held until the modal dialog
						// returns.
						ShowHideDialog shDialog = new ShowHideDialog(
							customGrid.Cols,
							FormName,
							CloseBtnName,
							settingsXmlFile
							);
						shDialog.ShowDialog();
					}
				}
				catch
				{
				}
			}
		}
		private void miSetColumnSizeToMax_Click(object sender, System.EventArgs e)
		{
			lock (this)
			{
				try
				{
					if (customGrid != null)
					{
						customGrid.AutoSizeCols();
					}
				}
				catch 
				{
				}
			}
		}
		#endregion

		private delegate void showContextMenu(Point point);

		/// <summary>
		/// Runs on a thread-pool thread when the timer fires; state is the press position boxed as
		/// a Point.
		/// </summary>
		private void ContextTimerDone(Object state)
		{
			Point pnt = (Point)state;
			//We need to invoke the main thread, to ensure operating in the GUI thread when showing the context
			//menu. Under WinCE the context menu show fail when showing the context menu from a different thread.
			if (this.InvokeRequired)
			{
				showContextMenu shwCM = new showContextMenu(showTheContextMenu);
				this.Invoke(shwCM, new object[]{pnt});
			}
			else this.ContextMenu.Show(customGrid, pnt);
		}

		private System.Threading.Timer contextMenuTimer;
		private void customGrid_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			lock (this)
			{
				// Only rows above index 0 start the timer, and a timer that is still pending
				// blocks a second one. The field is cleared only in MouseUp.
				if (customGrid.MouseRow > 0 && contextMenuTimer == null)
				{
					// A due time of 600 ms with period 0 fires once. Holding for 600 ms opens the
					// menu; releasing at, say, 400 ms disposes the timer first, and nothing shows.
					contextMenuTimer = new System.Threading.Timer(new TimerCallback(ContextTimerDone), new Point(e.X , e.Y), 600 , 0);
				}
			}
		}

		private void showTheContextMenu(Point point)
		{
			GridContextMenu.Show(customGrid, point);
		}

		private void customGrid_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			lock (this)
			{
				if (contextMenuTimer != null)
				{
					contextMenuTimer.Dispose();
					contextMenuTimer = null;
				}
			}
		}

		public void initGridSettings()
		{
			try
			{
				// An empty path skips loading, and failures inside SettingsLoader are swallowed,
				// leaving the columns as they were.
				if (SettingsXmlFile != "")
				{
					SettingsLoader.Instance.loadSettings(SettingsXmlFile , customGrid.Cols);
				}
			}
			catch
			{
			}
		}
	}
}
