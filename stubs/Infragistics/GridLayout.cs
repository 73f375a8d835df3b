// Stand-in for the Infragistics.Win.UltraWinGrid data model (layout, bands, columns, rows, cells, summaries), written from its callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Infragistics.Win.UltraWinGrid
{
	public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
	/// <summary>
	/// The library has many more styles than these, such as buttons and date pickers.
	/// </summary>
	public enum ColumnStyle { Default, Edit, CheckBox, DropDown, DropDownList }
	/// <summary>
	/// Only Sum and Custom exist in this stub, where the library also offers averages, counts,
	/// minimums, maximums and formulas.
	/// </summary>
	public enum SummaryType { Sum, Custom }
	public enum SummaryPosition { UseSummaryPositionColumn, Left, Center, Right }
	public enum ChildRow { First, Last }
	public enum SiblingRow { First, Last, Next, Previous }
	/// <summary>
	/// All covers only these five categories here. The library's enum has more, such as value
	/// lists, summaries and scroll regions, and its All includes them.
	/// </summary>
	[Flags] public enum PropertyCategories { AppearanceCollection = 1, Bands = 2, Groups = 4, General = 8, SortedColumns = 16, All = 31 }

	public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
	public delegate void CellEventHandler(object sender, CellEventArgs e);
	public class InitializeLayoutEventArgs : EventArgs
	{
		public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
		public UltraGridLayout Layout { get; private set; }
	}
	public class CellEventArgs : EventArgs
	{
		public CellEventArgs(UltraGridCell cell) { Cell = cell; }
		public UltraGridCell Cell { get; private set; }
	}

	public interface ICustomSummaryCalculator
	{
		void BeginCustomSummary(SummarySettings summarySettings, RowsCollection rows);
		void AggregateCustomSummary(SummarySettings summarySettings, UltraGridRow row);
		object EndCustomSummary(SummarySettings summarySettings, RowsCollection rows);
	}

	public class UltraGridOverride
	{
		internal UltraGridLayout Layout;
		DefaultableBoolean allowUpdate;
		public DefaultableBoolean AllowUpdate { get { return allowUpdate; } set { allowUpdate = value; Layout.OnChanged(); } }
	}

	public class GroupByBox
	{
		internal UltraGridLayout Layout;
		bool hidden = true; string prompt = "";
		public bool Hidden { get { return hidden; } set { hidden = value; Layout.OnChanged(); } }
		public string Prompt { get { return prompt; } set { prompt = value; Layout.OnChanged(); } }
	}

	public class BandsCollection : Collection<UltraGridBand>
	{
		internal UltraGridLayout Layout;
		protected override void InsertItem(int index, UltraGridBand item) { item.Layout = Layout; base.InsertItem(index, item); }
	}

	public class UltraGridLayout
	{
		internal Action Changed;
		internal UltraGrid Grid;
		internal bool Suspended;
		public UltraGridLayout()
		{
			Bands = new BandsCollection { Layout = this };
			ValueLists = new ValueListsCollection();
			Override = new UltraGridOverride { Layout = this };
			GroupByBox = new GroupByBox { Layout = this };
		}
		public BandsCollection Bands { get; private set; }
		public BandsCollection BandsSerializer { get { return Bands; } }
		public ValueListsCollection ValueLists { get; private set; }
		public UltraGridOverride Override { get; private set; }
		public GroupByBox GroupByBox { get; private set; }
		internal UltraGridBand Band { get { return Bands.Count > 0 ? Bands[0] : null; } }
		internal void OnChanged() { if (!Suspended && Changed != null) Changed(); }

		/// <summary>
		/// A DataSet yields one table: the table named by member, else the first. Its relations are
		/// not followed, whereas the library binds related tables as child bands. Any other source,
		/// such as a list, gives null, which Bind turns into an empty band, where the library binds
		/// any list.
		/// </summary>
		internal static DataView ToView(object source, string member)
		{
			if (source is DataView) return (DataView)source;
			if (source is DataTable) return ((DataTable)source).DefaultView;
			var ds = source as DataSet;
			if (ds == null || ds.Tables.Count == 0) return null;
			return (string.IsNullOrEmpty(member) || !ds.Tables.Contains(member) ? ds.Tables[0] : ds.Tables[member]).DefaultView;
		}

		internal UltraGridBand Bind(DataView view)
		{
			if (view == null) { if (Band != null) Band.SetRows(null); return Band; }
			if (Bands.Count == 0) Bands.Add(new UltraGridBand("", -1));
			Band.SetColumns(view.Table.Columns);
			Band.SetRows(view);
			return Band;
		}

		// Layout file: one line per column "C<TAB>key<TAB>position<TAB>width<TAB>hidden", "G<TAB>key" per group-by column, "S<TAB>key<TAB>descending".
		public void Save(string fileName, PropertyCategories categories)
		{
			// The categories argument is ignored, so every column line, every group-by column and
			// the sort are always written. The text format is not the library's layout format, so
			// files written by one cannot be loaded by the other.
			var sb = new StringBuilder();
			var b = Band;
			if (b != null)
			{
				foreach (var c in b.Columns) sb.AppendFormat("C\t{0}\t{1}\t{2}\t{3}\n", c.Key, c.Header.VisiblePosition, c.Width, c.Hidden);
				foreach (var c in b.GroupBy) sb.AppendFormat("G\t{0}\n", c.Key);
				if (b.SortColumn != null) sb.AppendFormat("S\t{0}\t{1}\n", b.SortColumn.Key, b.SortDescending);
			}
			File.WriteAllText(fileName, sb.ToString(), Encoding.UTF8);
		}
		public void Load(string fileName, PropertyCategories categories)
		{
			var b = Band;
			// Of the categories, only Bands and SortedColumns have any effect here. The library
			// restores every category the file holds, appearances and summaries included.
			if (b == null || (categories & (PropertyCategories.Bands | PropertyCategories.SortedColumns)) == 0) return;
			bool was = Suspended;
			Suspended = true;
			try
			{
				if ((categories & PropertyCategories.SortedColumns) != 0) { b.GroupBy.Clear(); b.SortColumn = null; }
				foreach (var line in File.ReadAllLines(fileName, Encoding.UTF8))
				{
					var f = line.Split('\t');
					var c = f.Length > 1 && b.Columns.Exists(f[1]) ? b.Columns[f[1]] : null;
					if (c == null) continue;
					if (f[0] == "C" && f.Length > 4 && (categories & PropertyCategories.Bands) != 0)
					{
						c.Header.VisiblePosition = int.Parse(f[2]); c.Width = int.Parse(f[3]); c.Hidden = bool.Parse(f[4]);
					}
					else if (f[0] == "G" && (categories & PropertyCategories.SortedColumns) != 0 && !b.GroupBy.Contains(c)) b.GroupBy.Add(c);
					else if (f[0] == "S" && f.Length > 2 && (categories & PropertyCategories.SortedColumns) != 0) { b.SortColumn = c; b.SortDescending = bool.Parse(f[2]); }
				}
			}
			finally { Suspended = was; }
			b.RowsDirty = true;
			OnChanged();
		}
	}

	public class UltraGridBand
	{
		internal UltraGridLayout Layout;
		internal readonly List<UltraGridColumn> GroupBy = new List<UltraGridColumn>();
		/// <summary>
		/// Only one sort column is kept, while the library's band sorts by several columns in
		/// order.
		/// </summary>
		internal UltraGridColumn SortColumn;
		internal bool SortDescending, RowsDirty, Reload;
		internal DataView View;
		List<UltraGridRow> dataRows = new List<UltraGridRow>();
		RowsCollection rows;
		bool colHeadersVisible = true;
		/// <summary>
		/// parentIndex is ignored, and Bind fills only Bands[0], so any band added after the first
		/// never gets rows, unlike the library, where a band's parent index links it to a parent
		/// band.
		/// </summary>
		public UltraGridBand(string key, int parentIndex)
		{
			Key = key;
			Columns = new ColumnsCollection(this);
			Summaries = new SummarySettingsCollection(this);
		}
		public string Key { get; private set; }
		public ColumnsCollection Columns { get; private set; }
		public SummarySettingsCollection Summaries { get; private set; }
		public bool ColHeadersVisible { get { return colHeadersVisible; } set { colHeadersVisible = value; Changed(); } }
		public string SummaryFooterCaption { get; set; }
		internal void Changed() { if (Layout != null) Layout.OnChanged(); }

		List<UltraGridColumn> declared;

		// Keeps the settings of the previous binding's columns and of the columns declared before the first binding (the designer's).
		internal void SetColumns(DataColumnCollection dcs)
		{
			if (declared == null) declared = Columns.ToList();
			var old = Columns.Concat(declared).ToList();
			int next = old.Count == 0 ? 0 : old.Max(c => c.Header.VisiblePosition) + 1;
			Columns.Items.Clear();
			foreach (DataColumn dc in dcs)
			{
				var c = old.FirstOrDefault(o => string.Equals(o.Key, dc.ColumnName, StringComparison.OrdinalIgnoreCase));
				if (c == null) { c = new UltraGridColumn(dc.ColumnName); c.Header.VisiblePosition = next++; }
				c.Key = dc.ColumnName; c.DataType = dc.DataType; c.Band = this; c.Index = Columns.Count;
				Columns.Items.Add(c);
			}
			GroupBy.RemoveAll(c => !Columns.Contains(c));
			if (!Columns.Contains(SortColumn)) SortColumn = null;
		}

		internal void SetRows(DataView view)
		{
			View = view;
			dataRows = new List<UltraGridRow>();
			if (view != null) foreach (DataRowView drv in view) dataRows.Add(new UltraGridRow(this, drv));
			RowsDirty = true;
		}

		internal RowsCollection AllDataRows { get { CheckReload(); return new RowsCollection(dataRows); } }
		void CheckReload() { if (Reload) { Reload = false; SetRows(View); } }

		// The top rows: the data rows, sorted, or the group-by rows when grouped.
		internal RowsCollection Rows
		{
			get
			{
				CheckReload();
				if (RowsDirty || rows == null)
				{
					RowsDirty = false;
					IEnumerable<UltraGridRow> list = dataRows;
					var keys = GroupBy.ToList();
					if (SortColumn != null && !keys.Contains(SortColumn)) keys.Add(SortColumn);
					if (keys.Count > 0)
					{
						IOrderedEnumerable<UltraGridRow> o = null;
						foreach (var k in keys)
						{
							var col = k; bool desc = col == SortColumn && SortDescending;
							Func<UltraGridRow, object> sel = r => r.Cells[col].Value;
							o = o == null ? (desc ? list.OrderByDescending(sel, Cmp.Instance) : list.OrderBy(sel, Cmp.Instance))
								: (desc ? o.ThenByDescending(sel, Cmp.Instance) : o.ThenBy(sel, Cmp.Instance));
						}
						list = o;
					}
					rows = Group(list.ToList(), 0, null);
				}
				return rows;
			}
		}

		RowsCollection Group(List<UltraGridRow> list, int level, UltraGridRow parent)
		{
			var result = new List<UltraGridRow>();
			if (level >= GroupBy.Count) result = list;
			else
			{
				var col = GroupBy[level];
				for (int i = 0; i < list.Count; )
				{
					object v = list[i].Cells[col].Value;
					int j = i;
					while (j < list.Count && Cmp.Instance.Compare(list[j].Cells[col].Value, v) == 0) j++;
					var g = new UltraGridGroupByRow(this, col, v);
					g.ChildRows = Group(list.GetRange(i, j - i), level + 1, g);
					result.Add(g);
					i = j;
				}
			}
			var rc = new RowsCollection(result);
			for (int i = 0; i < result.Count; i++) { result[i].ParentCollection = rc; result[i].Index = i; result[i].ParentRow = parent; }
			return rc;
		}

		class Cmp : IComparer<object>
		{
			public static readonly Cmp Instance = new Cmp();
			public int Compare(object a, object b)
			{
				bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
				if (na || nb) return na == nb ? 0 : na ? -1 : 1;
				if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
				return string.CompareOrdinal(a.ToString(), b.ToString());
			}
		}
	}

	public class ColumnsCollection : Collection<UltraGridColumn>
	{
		readonly UltraGridBand band;
		internal ColumnsCollection(UltraGridBand band) { this.band = band; }
		internal new IList<UltraGridColumn> Items { get { return base.Items; } }
		public UltraGridColumn this[string key]
		{
			get
			{
				foreach (var c in this) if (string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)) return c;
				throw new ArgumentException("Key not found: " + key, "key");
			}
		}
		public bool Exists(string key) { return this.Any(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)); }
		public void AddRange(object[] columns) { foreach (UltraGridColumn c in columns) Add(c); }
		protected override void InsertItem(int index, UltraGridColumn item) { item.Band = band; base.InsertItem(index, item); }
	}

	public class ColumnHeader
	{
		internal UltraGridColumn Column;
		string caption; int position;
		public string Caption { get { return caption ?? Column.Key; } set { caption = value; Column.Changed(); } }
		public int VisiblePosition { get { return position; } set { position = value; Column.Changed(); } }
	}

	public class UltraGridColumn
	{
		bool hidden; int width; string format; ValueList valueList; Activation activation; ColumnStyle style;
		public UltraGridColumn(string key) : this(key, -1) { }
		public UltraGridColumn(string key, int index)
		{
			Key = key; Index = index;
			Header = new ColumnHeader { Column = this };
			CellAppearance = new Appearance();
			DataType = typeof(string);
		}
		public string Key { get; internal set; }
		public int Index { get; internal set; }
		public Type DataType { get; internal set; }
		public UltraGridBand Band { get; internal set; }
		public ColumnHeader Header { get; private set; }
		public Appearance CellAppearance { get; set; }
		public bool Hidden { get { return hidden; } set { hidden = value; Changed(); } }
		public int Width { get { return width; } set { width = value; Changed(); } }
		public string Format { get { return format; } set { format = value; Changed(); } }
		public ValueList ValueList { get { return valueList; } set { valueList = value; Changed(); } }
		public Activation CellActivation { get { return activation; } set { activation = value; Changed(); } }
		public ColumnStyle Style { get { return style; } set { style = value; Changed(); } }
		internal bool IsCheckBox { get { return style == ColumnStyle.CheckBox || DataType == typeof(bool); } }
		internal void SetWidth(int w) { width = w; }
		internal void Changed() { if (Band != null) Band.Changed(); }

		internal string GetText(object v)
		{
			if (valueList != null) return valueList.GetText(v);
			if (v == null || v is DBNull) return "";
			if (!string.IsNullOrEmpty(format) && v is IFormattable) return ((IFormattable)v).ToString(format, null);
			if (v is DateTime && ((DateTime)v).TimeOfDay == TimeSpan.Zero) return ((DateTime)v).ToShortDateString();
			return v.ToString();
		}

		internal object Parse(object v)
		{
			var s = v as string;
			if (v == null || s == "" && DataType != typeof(string)) return DBNull.Value;
			if (s == null || DataType == typeof(string)) return v is DBNull || DataType.IsInstanceOfType(v) ? v : Convert.ChangeType(v, DataType);
			if (DataType == typeof(DateTime) || DataType == typeof(bool)) return Convert.ChangeType(s, DataType);
			return Convert.ChangeType(decimal.Parse(s, NumberStyles.Any), DataType);
		}
	}

	public class RowsCollection : ReadOnlyCollection<UltraGridRow>
	{
		internal RowsCollection(IList<UltraGridRow> list) : base(list) { }
	}

	public class UltraGridRow
	{
		UltraGridCell[] cells;
		internal UltraGridRow(UltraGridBand band, object listObject) { Band = band; ListObject = listObject; }
		public UltraGridBand Band { get; private set; }
		public object ListObject { get; private set; }
		public int Index { get; internal set; }
		public UltraGridRow ParentRow { get; internal set; }
		public RowsCollection ParentCollection { get; internal set; }
		public RowsCollection ChildRows { get; internal set; }
		public virtual bool IsGroupByRow { get { return false; } }
		public bool Expanded { get; set; }
		public CellsCollection Cells { get { return new CellsCollection(this); } }
		internal DataRow DataRow { get { var v = ListObject as DataRowView; return v == null ? null : v.Row; } }
		internal int Level { get { return ParentRow == null ? 0 : ParentRow.Level + 1; } }

		internal UltraGridCell Cell(UltraGridColumn col)
		{
			if (cells == null || cells.Length != Band.Columns.Count) cells = new UltraGridCell[Band.Columns.Count];
			int i = Band.Columns.IndexOf(col);
			return cells[i] ?? (cells[i] = new UltraGridCell(this, col));
		}

		public UltraGridRow GetSibling(SiblingRow which)
		{
			var list = ParentCollection;
			if (list == null || list.Count == 0) return null;
			int i = which == SiblingRow.First ? 0 : which == SiblingRow.Last ? list.Count - 1 : Index + (which == SiblingRow.Next ? 1 : -1);
			return i >= 0 && i < list.Count ? list[i] : null;
		}
	}

	public class UltraGridGroupByRow : UltraGridRow
	{
		internal UltraGridGroupByRow(UltraGridBand band, UltraGridColumn column, object value) : base(band, null) { Column = column; Value = value; }
		public UltraGridColumn Column { get; private set; }
		public object Value { get; private set; }
		public override bool IsGroupByRow { get { return true; } }
		public string Description { get { return Column.Header.Caption + " : " + Column.GetText(Value) + " (" + ChildRows.Count + ")"; } }
	}

	public class CellsCollection
	{
		readonly UltraGridRow row;
		internal CellsCollection(UltraGridRow row) { this.row = row; }
		public UltraGridCell this[string key] { get { return row.Cell(row.Band.Columns[key]); } }
		public UltraGridCell this[int index] { get { return row.Cell(row.Band.Columns[index]); } }
		public UltraGridCell this[UltraGridColumn column] { get { return row.Cell(column); } }
		public int Count { get { return row.Band.Columns.Count; } }
	}

	public class UltraGridCell
	{
		internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }
		public UltraGridRow Row { get; private set; }
		public UltraGridColumn Column { get; private set; }
		public object Value
		{
			get { var r = Row.DataRow; return r == null || r.RowState == DataRowState.Deleted || r.RowState == DataRowState.Detached ? null : r[Column.Key]; }
			set
			{
				var r = Row.DataRow;
				if (r == null) return;
				r[Column.Key] = Column.Parse(value);
				var g = Row.Band.Layout == null ? null : Row.Band.Layout.Grid;
				if (g != null) g.OnAfterCellUpdate(this);
			}
		}
		public string Text { get { return Column.GetText(Value); } }
	}

	public class SummarySettings
	{
		internal UltraGridBand Band;
		public string Key { get; internal set; }
		public SummaryType SummaryType { get; internal set; }
		public UltraGridColumn SourceColumn { get; internal set; }
		public SummaryPosition SummaryPosition { get; set; }
		public UltraGridColumn SummaryPositionColumn { get; set; }
		public ICustomSummaryCalculator CustomSummaryCalculator { get; internal set; }
		string format;
		public string DisplayFormat { get { return format ?? "{0}"; } set { format = value; Band.Changed(); } }

		/// <summary>
		/// On every read, Value totals every data row of the band, whatever grouping is set, so
		/// there are no per-group totals here. The library keeps a summary value for each rows
		/// collection, group-by rows included.
		/// </summary>
		public object Value
		{
			get
			{
				var rows = Band.AllDataRows;
				if (SummaryType == SummaryType.Custom)
				{
					CustomSummaryCalculator.BeginCustomSummary(this, rows);
					foreach (var r in rows) CustomSummaryCalculator.AggregateCustomSummary(this, r);
					return CustomSummaryCalculator.EndCustomSummary(this, rows);
				}
				return rows.Select(r => r.Cells[SourceColumn].Value).Where(v => v != null && !(v is DBNull)).Sum(v => Convert.ToDecimal(v));
			}
		}
		public string Text { get { return string.Format(DisplayFormat, Value); } }
		internal UltraGridColumn PositionColumn { get { return SummaryPosition != SummaryPosition.UseSummaryPositionColumn ? null : SummaryPositionColumn ?? SourceColumn; } }
	}

	public class SummarySettingsCollection : Collection<SummarySettings>
	{
		readonly UltraGridBand band;
		internal SummarySettingsCollection(UltraGridBand band) { this.band = band; }
		public SummarySettings this[string key] { get { return this.First(s => s.Key == key); } }
		public SummarySettings Add(string key, SummaryType type, UltraGridColumn column, SummaryPosition position) { return Add(key, type, null, column, position, null); }
		public SummarySettings Add(SummaryType type, UltraGridColumn column, SummaryPosition position) { return Add(null, type, null, column, position, null); }
		public SummarySettings Add(SummaryType type, ICustomSummaryCalculator calculator, UltraGridColumn column, SummaryPosition position, UltraGridColumn positionColumn) { return Add(null, type, calculator, column, position, positionColumn); }
		SummarySettings Add(string key, SummaryType type, ICustomSummaryCalculator calc, UltraGridColumn column, SummaryPosition position, UltraGridColumn positionColumn)
		{
			var s = new SummarySettings { Band = band, Key = key ?? column.Key + Count, SummaryType = type, CustomSummaryCalculator = calc, SourceColumn = column, SummaryPosition = position, SummaryPositionColumn = positionColumn };
			Add(s);
			return s;
		}
		protected override void InsertItem(int index, SummarySettings item) { base.InsertItem(index, item); band.Changed(); }
		protected override void ClearItems() { base.ClearItems(); band.Changed(); }
	}
}
