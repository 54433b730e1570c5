// Stand-in for the ComponentOne C1FlexGrid: a Control hosting a plain DataGridView that is
// filled from the bound IBindingList without data binding, sorts through ApplySort and writes
// edits back through each item's PropertyDescriptor.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
	public class C1FlexGrid : Control
	{
		private DataGridView view = new DataGridView();
		private ColumnCollection cols;
		private RowCollection rows;
		private CellStyleCollection styles = new CellStyleCollection();
		private IBindingList list;
		private PropertyDescriptorCollection properties;
		private ArrayList items = new ArrayList();
		private int mouseRow = -1;
		private int sortCol = -1;
		private ListSortDirection sortDirection = ListSortDirection.Ascending;
		private Control editor;

		public event RowColEventHandler BeforeEdit;
		public event RowColEventHandler AfterEdit;
		public event SortColEventHandler BeforeSort;
		public event ListChangedEventHandler AfterDataRefresh;
		public event KeyEditEventHandler KeyDownEdit;
		public event KeyPressEditEventHandler KeyPressEdit;

		public C1FlexGrid()
		{
			cols = new ColumnCollection(this);
			rows = new RowCollection(this);
			view.Dock = DockStyle.Fill;
			view.AllowUserToAddRows = false;
			view.AllowUserToDeleteRows = false;
			view.AllowUserToResizeRows = false;
			view.RowHeadersVisible = false;
			view.SelectionMode = DataGridViewSelectionMode.CellSelect;
			view.MultiSelect = false;
			Controls.Add(view);

			view.MouseDown += delegate(object s, MouseEventArgs e) { mouseRow = hitRow(e); OnMouseDown(e); };
			view.MouseMove += delegate(object s, MouseEventArgs e) { mouseRow = hitRow(e); OnMouseMove(e); };
			view.MouseUp += delegate(object s, MouseEventArgs e) { OnMouseUp(e); };
			view.Click += delegate(object s, EventArgs e) { OnClick(e); };
			view.DoubleClick += delegate(object s, EventArgs e) { OnDoubleClick(e); };
			view.KeyDown += delegate(object s, KeyEventArgs e) { OnKeyDown(e); };
			view.KeyPress += delegate(object s, KeyPressEventArgs e) { OnKeyPress(e); };
			view.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(view_ColumnHeaderMouseClick);
			view.CellBeginEdit += new DataGridViewCellCancelEventHandler(view_CellBeginEdit);
			view.CellEndEdit += new DataGridViewCellEventHandler(view_CellEndEdit);
			view.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(view_EditingControlShowing);
		}

		#region properties
		/// <summary>
		/// StyleInfo, SupportInfo, BorderStyle, AutoResize, AllowFreezing and AllowDragging are
		/// only stored here and change nothing in the grid. C1FlexGrid applies them; for example,
		/// with AutoResize on it sizes the columns to fit when the grid is bound.
		/// </summary>
		public string StyleInfo { get; set; }
		public string SupportInfo { get; set; }
		public C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum BorderStyle { get; set; }
		public bool AutoResize { get; set; }
		public AllowFreezingEnum AllowFreezing { get; set; }
		public AllowSortingEnum AllowSorting { get; set; }
		public AllowDraggingEnum AllowDragging { get; set; }

		public ColumnCollection Cols
		{
			get { return cols; }
		}
		public RowCollection Rows
		{
			get { return rows; }
		}
		public CellStyleCollection Styles
		{
			get { return styles; }
		}

		/// <summary>Grid row under the mouse: 0 is the header, -1 outside the rows.</summary>
		public int MouseRow
		{
			get { return mouseRow; }
		}

		/// <summary>
		/// An IBindingList; one column per property of its items behind a fixed column 0.
		/// </summary>
		public object DataSource
		{
			get { return list; }
			set
			{
				if (list != null)
					list.ListChanged -= new ListChangedEventHandler(list_ListChanged);
				// Only an IBindingList fills rows here. C1FlexGrid also binds other sources such
				// as a DataTable, which this stub turns into columns but shows no item values for.
				list = value as IBindingList;
				properties = ListBindingHelper.GetListItemProperties(value);
				cols.List.Clear();
				cols.List.Add(new Column(this, "", typeof(object)));
				foreach (PropertyDescriptor pd in properties)
					cols.List.Add(new Column(this, pd.Name, pd.PropertyType));
				if (list != null)
					list.ListChanged += new ListChangedEventHandler(list_ListChanged);
				LayoutColumns();
				RefreshRows();
			}
		}

		/// <summary>The raw value of the item's property shown in the cell.</summary>
		public object this[int row, int col]
		{
			get
			{
				PropertyDescriptor pd = property(col);
				if (row < 1 || row > items.Count || pd == null)
					return null;
				return pd.GetValue(items[row - 1]);
			}
			set
			{
				PropertyDescriptor pd = property(col);
				if (row >= 1 && row <= items.Count && pd != null)
				{
					pd.SetValue(items[row - 1], value);
					showCell(row, col);
				}
			}
		}

		public object this[int row, string colName]
		{
			get { return this[row, cols[colName].Index]; }
			set { this[row, cols[colName].Index] = value; }
		}
		#endregion

		#region methods
		/// <summary>Commits and closes an open editor, then selects the cell.</summary>
		public void Select(int row, int col)
		{
			view.EndEdit();
			if (row > 0 && row <= view.RowCount && col < view.ColumnCount && view.Columns[col].Visible)
				view.CurrentCell = view[col, row - 1];
		}

		public void AutoSizeCols()
		{
			view.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
		}

		internal void LayoutColumns()
		{
			view.Columns.Clear();
			for (int i = 0; i < cols.Count; i++)
			{
				view.Columns.Add(cols[i].view);
				cols[i].view.Frozen = false;
			}
			if (cols.Frozen > 0 && cols.Frozen < cols.Count)
				cols[cols.Frozen].view.Frozen = true;
			RefreshRows();
		}

		/// <summary>Rebuilds the rows from a snapshot of the list.</summary>
		internal void RefreshRows()
		{
			items = list != null ? new ArrayList(list) : new ArrayList();
			if (list != null)
				rows.Count = items.Count + 1;
			view.Rows.Clear();
			if (view.ColumnCount == 0)
				return;
			for (int r = 1; r < rows.Count; r++)
			{
				view.Rows.Add();
				for (int c = 0; c < cols.Count; c++)
					showCell(r, c);
			}
			ApplyStyles();
		}

		/// <summary>A column's style wins over its row's style.</summary>
		internal void ApplyStyles()
		{
			for (int r = 1; r < rows.Count && r <= view.RowCount; r++)
			{
				for (int c = 0; c < cols.Count && c < view.ColumnCount; c++)
				{
					CellStyle style = cols[c].Style != null ? cols[c].Style : rows[r].Style;
					view[c, r - 1].Style.BackColor = (style != null ? style : styles.Normal).BackColor;
				}
			}
		}

		private PropertyDescriptor property(int col)
		{
			if (properties == null || col < 0 || col >= cols.Count)
				return null;
			return properties.Find(cols[col].Name, false);
		}

		private void showCell(int row, int col)
		{
			if (row < 1 || row > view.RowCount || col >= view.ColumnCount)
				return;
			object value = this[row, col];
			IDictionary map = cols[col].DataMap;
			if (map != null && value != null && map.Contains(value))
				value = map[value];
			view[col, row - 1].Value = value;
		}

		private int hitRow(MouseEventArgs e)
		{
			DataGridView.HitTestInfo hit = view.HitTest(e.X, e.Y);
			if (hit.Type == DataGridViewHitTestType.ColumnHeader)
				return 0;
			return hit.RowIndex >= 0 ? hit.RowIndex + 1 : -1;
		}

		/// <summary>Typed text to the property's type; a DataMap column stores the key.</summary>
		private object convert(string text, int col)
		{
			IDictionary map = cols[col].DataMap;
			if (map != null)
			{
				foreach (DictionaryEntry entry in map)
				{
					if (string.Equals(Convert.ToString(entry.Value), text, StringComparison.OrdinalIgnoreCase))
						return entry.Key;
				}
			}
			Type type = property(col).PropertyType;
			if (type.IsEnum)
				return Enum.Parse(type, text, true);
			return Convert.ChangeType(text, type);
		}
		#endregion

		#region events
		private void list_ListChanged(object sender, ListChangedEventArgs e)
		{
			if (InvokeRequired && IsHandleCreated)
			{
				Invoke(new ListChangedEventHandler(list_ListChanged), sender, e);
				return;
			}
			RefreshRows();
			if (AfterDataRefresh != null)
				AfterDataRefresh(this, e);
		}

		private void view_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			PropertyDescriptor pd = property(e.ColumnIndex);
			if (AllowSorting == AllowSortingEnum.None || pd == null || list == null || !cols[e.ColumnIndex].AllowSorting)
				return;
			if (BeforeSort != null)
				BeforeSort(this, new SortColEventArgs(e.ColumnIndex));
			sortDirection = (sortCol == e.ColumnIndex && sortDirection == ListSortDirection.Ascending) ? ListSortDirection.Descending : ListSortDirection.Ascending;
			sortCol = e.ColumnIndex;
			list.ApplySort(pd, sortDirection);
		}

		private void view_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			if (property(e.ColumnIndex) == null)
			{
				e.Cancel = true;
				return;
			}
			if (BeforeEdit != null)
				BeforeEdit(this, new RowColEventArgs(e.RowIndex + 1, e.ColumnIndex));
		}

		private void view_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			int row = e.RowIndex + 1;
			try
			{
				this[row, e.ColumnIndex] = convert(Convert.ToString(view[e.ColumnIndex, e.RowIndex].Value), e.ColumnIndex);
			}
			catch (Exception)
			{
				// A value the item refuses keeps the old one.
			}
			showCell(row, e.ColumnIndex);
			if (AfterEdit != null)
				AfterEdit(this, new RowColEventArgs(row, e.ColumnIndex));
		}

		private void view_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if (editor == e.Control)
				return;
			editor = e.Control;
			editor.KeyDown += delegate(object s, KeyEventArgs k)
			{
				KeyEditEventArgs args = new KeyEditEventArgs(k.KeyData);
				if (KeyDownEdit != null)
					KeyDownEdit(this, args);
				k.Handled = args.Handled;
				k.SuppressKeyPress = args.Handled;
			};
			editor.KeyPress += delegate(object s, KeyPressEventArgs k)
			{
				KeyPressEditEventArgs args = new KeyPressEditEventArgs(k.KeyChar);
				if (KeyPressEdit != null)
					KeyPressEdit(this, args);
				k.Handled = args.Handled;
			};
		}
		#endregion
	}
}
