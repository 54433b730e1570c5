/*
 * Modal dialog that lists a grid's columns as check boxes and sets each column's Visible flag the
 * moment its box changes. The constructor stacks the boxes down a scrolling panel. On any close,
 * the column state is passed to SettingsLoader when a settings file path was given.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CustomGrid.BuisnessComponents;

namespace CustomGrid
{
	public partial class ShowHideDialog : System.Windows.Forms.Form
	{
		private ColumnCollection columnCollection;
		/// <summary>
		/// Layout cursor: each added box is placed at curY, which then grows by that box's height.
		/// </summary>
		int curX = 3;
		int curY = 3;
		private string xmlSettingsFile = "";
		
		public ShowHideDialog(ColumnCollection columnCollection, string formName , string closeBtnName, string xmlSettingsFile)
		{
			InitializeComponent();
			this.Text = formName;
			this.columnCollection = columnCollection;
			//add the columns
			addElements();
			btnClose.Text = closeBtnName;
			this.xmlSettingsFile = xmlSettingsFile;
		}
		private void addElements()
		{
			foreach ( Column col in columnCollection)
			{
				addElement(col.Caption  , col.Name , col.Visible);
			}
		}

		private void addElement (string text , string tag , bool isChecked)
		{
			// Columns with an empty caption get no box, so they cannot be toggled here.
			if (text != "")
			{
				int height = 0;
				CheckBox checkBox = new CheckBox();
				checkBox.Font = new System.Drawing.Font(checkBox.Font.Name  , 7 , checkBox.Font.Style);
				
				checkBox.Text = text;
				checkBox.Tag = tag;
				Rectangle panelClientRect = this.ClientRectangle;
				// A client width of exactly 480 gives 34-pixel rows and any other width gives 20.
				// At width 240, three captions land at y 3, 23 and 43.
				if (panelClientRect.Width == 480) height = 34;
				else height = 20;
				checkBox.Bounds = new Rectangle (curX , curY , this.ClientRectangle.Width , height) ;
				checkBox.Checked = isChecked;
				checkBox.CheckStateChanged += new System.EventHandler(checkBox_CheckStateChanged);
				this.pnlCheckBoxes.Controls.Add(checkBox);
				curY += height;
			}
		}

		
		public void checkBox_CheckStateChanged(object sender , EventArgs e)
		{
			CheckBox control = (CheckBox)sender;
			// Finds the column by the Name kept in Tag and applies the new check state straight to
			// the grid.
			columnCollection[control.Tag.ToString()].Visible = control.CheckState == CheckState.Checked;
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void ShowHideDialog_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (xmlSettingsFile != "")
			{
				SettingsLoader.Instance.saveSettings(xmlSettingsFile , columnCollection);
			}
		}
	}
}
