// Stand-in for the ComponentOne C1FlexGrid: columns, rows, styles, enums and event arguments,
// with only the members the project calls.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
	public enum AllowFreezingEnum { None, Columns }
	public enum AllowSortingEnum { None, SingleColumn }
	public enum AllowDraggingEnum { None }
	public enum TextAlignEnum { LeftCenter, RightCenter }

	/// <summary>A named cell style; only the back colour is used.</summary>
	public class CellStyle
	{
		private Color backColor = SystemColors.Window;
		public Color BackColor
		{
			get { return backColor; }
			set { backColor = value; }
		}
	}

	public class CellStyleCollection
	{
		private CellStyle normal = new CellStyle();

		public CellStyle Normal
		{
			get { return normal; }
		}

		/// <summary>
		/// The new style is returned but not kept, so it can't be fetched again by name, whereas
		/// C1FlexGrid's Styles.Add stores a named style in the collection.
		/// </summary>
		public CellStyle Add(string name)
		{
			return new CellStyle();
		}
	}

	/// <summary>A grid column: Name is the bound property, Caption the header text.</summary>
	public class Column
	{
		internal C1FlexGrid grid;
		internal DataGridViewTextBoxColumn view = new DataGridViewTextBoxColumn();
		private string name = "";
		private bool allowEditing = true;
		private bool allowSorting = true;
		private CellStyle style;
		private Type dataType;
		private IDictionary dataMap;
		private bool visible = true;

		internal Column(C1FlexGrid grid, string name, Type dataType)
		{
			this.grid = grid;
			this.Name = name;
			this.Caption = name;
			this.dataType = dataType;
			view.SortMode = DataGridViewColumnSortMode.Programmatic;
		}

		public string Name
		{
			get { return name; }
			set { name = value; view.Name = value; }
		}
		public string Caption
		{
			get { return view.HeaderText; }
			set { view.HeaderText = value; }
		}
		public bool Visible
		{
			get { return visible; }
			set { visible = value; view.Visible = value; }
		}
		public int Index
		{
			get { return grid.Cols.IndexOf(this); }
		}
		public bool AllowEditing
		{
			get { return allowEditing; }
			set { allowEditing = value; view.ReadOnly = !value; }
		}
		public bool AllowSorting
		{
			get { return allowSorting; }
			set { allowSorting = value; }
		}
		public CellStyle Style
		{
			get { return style; }
			set { style = value; grid.ApplyStyles(); }
		}
		public Type DataType
		{
			get { return dataType; }
		}
		public TextAlignEnum TextAlign
		{
			set { view.DefaultCellStyle.Alignment = value == TextAlignEnum.RightCenter ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft; }
		}
		/// <summary>Maps a stored value to the text shown for it.</summary>
		public IDictionary DataMap
		{
			get { return dataMap; }
			set { dataMap = value; grid.RefreshRows(); }
		}
	}

	public class ColumnCollection : IEnumerable
	{
		private C1FlexGrid grid;
		private ArrayList cols = new ArrayList();
		private int frozen;

		internal ColumnCollection(C1FlexGrid grid)
		{
			this.grid = grid;
		}

		internal ArrayList List
		{
			get { return cols; }
		}

		public Column this[int index]
		{
			get { return (Column)cols[index]; }
		}

		public Column this[string name]
		{
			get
			{
				foreach (Column col in cols)
				{
					if (col.Name == name)
						return col;
				}
				return null;
			}
		}

		public int Count
		{
			get { return cols.Count; }
			set
			{
				while (cols.Count > value)
					cols.RemoveAt(cols.Count - 1);
				while (cols.Count < value)
					cols.Add(new Column(grid, "", typeof(object)));
				grid.LayoutColumns();
			}
		}

		/// <summary>Number of scrollable columns kept in view after the fixed one.</summary>
		public int Frozen
		{
			get { return frozen; }
			set { frozen = value; grid.LayoutColumns(); }
		}

		internal int IndexOf(Column col)
		{
			return cols.IndexOf(col);
		}

		public void Remove(int index)
		{
			cols.RemoveAt(index);
			grid.LayoutColumns();
		}

		public void Move(int from, int to)
		{
			Column col = (Column)cols[from];
			cols.RemoveAt(from);
			cols.Insert(to, col);
			grid.LayoutColumns();
		}

		public IEnumerator GetEnumerator()
		{
			return cols.GetEnumerator();
		}
	}

	public class Row
	{
		private C1FlexGrid grid;
		private CellStyle style;

		internal Row(C1FlexGrid grid)
		{
			this.grid = grid;
		}

		public CellStyle Style
		{
			get { return style; }
			set { style = value; grid.ApplyStyles(); }
		}
	}

	/// <summary>Row 0 is the header row; row i shows item i - 1.</summary>
	public class RowCollection
	{
		private C1FlexGrid grid;
		private ArrayList rows = new ArrayList();

		internal RowCollection(C1FlexGrid grid)
		{
			this.grid = grid;
			rows.Add(new Row(grid));
		}

		public Row this[int index]
		{
			get { return (Row)rows[index]; }
		}

		public int Count
		{
			get { return rows.Count; }
			// Setting Count only resizes this list and leaves the shown rows alone until the next
			// RefreshRows, while C1FlexGrid shows the new row count at once.
			set
			{
				while (rows.Count > value)
					rows.RemoveAt(rows.Count - 1);
				while (rows.Count < value)
					rows.Add(new Row(grid));
			}
		}
	}

	public class RowColEventArgs : EventArgs
	{
		private int row, col;
		public RowColEventArgs(int row, int col)
		{
			this.row = row;
			this.col = col;
		}
		public int Row { get { return row; } }
		public int Col { get { return col; } }
	}

	public class SortColEventArgs : EventArgs
	{
		private int col;
		public SortColEventArgs(int col)
		{
			this.col = col;
		}
		public int Col { get { return col; } }
	}

	public class KeyEditEventArgs : KeyEventArgs
	{
		public KeyEditEventArgs(Keys keyData) : base(keyData) { }
	}

	public class KeyPressEditEventArgs : KeyPressEventArgs
	{
		public KeyPressEditEventArgs(char keyChar) : base(keyChar) { }
	}

	public delegate void RowColEventHandler(object sender, RowColEventArgs e);
	public delegate void SortColEventHandler(object sender, SortColEventArgs e);
	public delegate void KeyEditEventHandler(object sender, KeyEditEventArgs e);
	public delegate void KeyPressEditEventHandler(object sender, KeyPressEditEventArgs e);
}

namespace C1.Win.C1FlexGrid.Util.BaseControls
{
	/// <summary>
	/// Only None exists here; C1FlexGrid's border style enum also has other members, such as
	/// FixedSingle and Fixed3D.
	/// </summary>
	public enum BorderStyleEnum { None }
}
