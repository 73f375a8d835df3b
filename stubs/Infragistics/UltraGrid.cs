// Stand-in for Infragistics.Win.UltraWinGrid.UltraGrid: a DataGridView (virtual mode) showing the bound rows, group-by rows and a summary footer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGrid : UserControl, ISupportInitialize
	{
		readonly DataGridView dgv = new DataGridView();
		readonly Label caption = new Label();
		readonly FlowLayoutPanel groupBox = new FlowLayoutPanel();
		readonly Panel footer = new Panel();
		readonly UltraGridLayout layout = new UltraGridLayout();
		List<UltraGridRow> shown = new List<UltraGridRow>();
		object dataSource;
		DataView view;
		UltraGridRow active;
		bool syncing, pending;
		Point dragStart; int dragColumn = -1;

		public event InitializeLayoutEventHandler InitializeLayout;
		public event CellEventHandler AfterCellUpdate;

		public UltraGrid()
		{
			layout.Grid = this;
			layout.Changed = SyncColumns;
			dgv.Dock = DockStyle.Fill;
			dgv.VirtualMode = true;
			dgv.AutoGenerateColumns = false;
			dgv.AllowUserToAddRows = dgv.AllowUserToDeleteRows = false;
			dgv.AllowUserToOrderColumns = true;
			dgv.MultiSelect = false;
			dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgv.RowHeadersWidth = 24;
			dgv.BackgroundColor = SystemColors.Window;
			dgv.CellValueNeeded += CellValueNeeded;
			dgv.CellValuePushed += CellValuePushed;
			dgv.CellBeginEdit += (s, e) => e.Cancel = Row(e.RowIndex) == null || Row(e.RowIndex).IsGroupByRow;
			dgv.CurrentCellDirtyStateChanged += (s, e) => { if (dgv.IsCurrentCellDirty && dgv.CurrentCell is DataGridViewCheckBoxCell) dgv.EndEdit(); };
			dgv.CellContentClick += (s, e) => { if (dgv.IsCurrentCellInEditMode && dgv.CurrentCell is DataGridViewCheckBoxCell) dgv.EndEdit(); };
			dgv.CurrentCellChanged += (s, e) => { if (!syncing && dgv.CurrentCell != null) active = Row(dgv.CurrentCell.RowIndex); };
			// Cell data errors are shown in a plain message box in this stub, which declares no
			// Error event, unlike Infragistics' UltraGrid, which reports such errors through its
			// Error event.
			dgv.DataError += (s, e) => { e.ThrowException = false; MessageBox.Show(e.Exception.Message); };
			dgv.CellMouseClick += (s, e) => { var r = Row(e.RowIndex); if (r != null && r.IsGroupByRow && e.Button == MouseButtons.Left) { r.Expanded = !r.Expanded; RefreshRows(); } };
			dgv.HandleCreated += (s, e) => { var a = active; if (a != null) BeginInvoke((Action)(() => ActiveRow = a)); };
			dgv.ColumnHeaderMouseClick += HeaderClick;
			dgv.RowPostPaint += PaintGroupRow;
			dgv.ColumnWidthChanged += (s, e) => { if (!syncing) { Col(e.Column).SetWidth(e.Column.Width); footer.Invalidate(); } };
			dgv.ColumnDisplayIndexChanged += (s, e) => { if (!syncing) { foreach (DataGridViewColumn c in dgv.Columns) Col(c).Header.VisiblePosition = c.DisplayIndex; } };
			dgv.Scroll += (s, e) => footer.Invalidate();
			dgv.MouseDown += (s, e) => { var h = dgv.HitTest(e.X, e.Y); dragColumn = h.Type == DataGridViewHitTestType.ColumnHeader ? h.ColumnIndex : -1; dragStart = e.Location; };
			dgv.MouseMove += (s, e) =>
			{
				if (dragColumn >= 0 && groupBox.Visible && e.Button == MouseButtons.Left && e.Y < 0 && Math.Abs(e.Y - dragStart.Y) > 4)
				{ int c = dragColumn; dragColumn = -1; dgv.DoDragDrop(dgv.Columns[c].Name, DragDropEffects.Link); }
			};
			groupBox.AllowDrop = true;
			groupBox.Dock = DockStyle.Top;
			groupBox.Height = 26;
			groupBox.BackColor = SystemColors.ControlDark;
			groupBox.Visible = false;
			groupBox.DragEnter += (s, e) => e.Effect = e.Data.GetDataPresent(typeof(string)) ? DragDropEffects.Link : DragDropEffects.None;
			groupBox.DragDrop += (s, e) => GroupBy((string)e.Data.GetData(typeof(string)), true);
			footer.Dock = DockStyle.Bottom;
			footer.Visible = false;
			footer.BackColor = SystemColors.Control;
			footer.Paint += PaintFooter;
			caption.Dock = DockStyle.Top;
			caption.Visible = false;
			caption.TextAlign = ContentAlignment.MiddleCenter;
			caption.BackColor = SystemColors.ActiveCaption;
			caption.ForeColor = SystemColors.ActiveCaptionText;
			Controls.Add(dgv);
			Controls.Add(footer);
			Controls.Add(groupBox);
			Controls.Add(caption);
		}

		public void BeginInit() { }
		public void EndInit() { }

		public override string Text
		{
			get { return base.Text; }
			set { base.Text = value; caption.Text = value; caption.Visible = !string.IsNullOrEmpty(value); }
		}

		public UltraGridLayout DisplayLayout { get { return layout; } }
		public object DataSource { get { return dataSource; } set { dataSource = value; DataBind(); } }

		public RowsCollection Rows { get { return layout.Band == null ? new RowsCollection(new UltraGridRow[0]) : layout.Band.Rows; } }

		public UltraGridRow ActiveRow
		{
			get { return active; }
			set
			{
				active = value;
				if (value == null) return;
				bool expand = false;
				for (var p = value.ParentRow; p != null; p = p.ParentRow) if (!p.Expanded) { p.Expanded = expand = true; }
				if (expand) RefreshRows();
				int i = shown.IndexOf(value);
				var col = dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
				if (i < 0 || col == null) return;
				syncing = true;
				try { dgv.CurrentCell = dgv[col.Index, i]; } catch (Exception) { } finally { syncing = false; }
				active = value;
			}
		}

		public UltraGridRow GetRow(ChildRow which)
		{
			var rows = Rows;
			return rows.Count == 0 ? null : rows[which == ChildRow.First ? 0 : rows.Count - 1];
		}

		public void UpdateData() { dgv.EndEdit(); }

		public void DataBind()
		{
			var v = UltraGridLayout.ToView(dataSource, "");
			var band = layout.Band;
			if (v != null && v == view && band != null && band.Columns.Count == v.Table.Columns.Count) { band.Reload = true; RefreshRows(); return; }
			if (view != null) view.ListChanged -= ListChanged;
			view = v;
			if (view != null) view.ListChanged += ListChanged;
			layout.Suspended = true;
			try
			{
				layout.Bind(view);
				if (view != null && InitializeLayout != null) InitializeLayout(this, new InitializeLayoutEventArgs(layout));
			}
			finally { layout.Suspended = false; }
			active = null;
			dgv.RowCount = 0;
			dgv.Columns.Clear();
			band = layout.Band;
			if (band != null) band.RowsDirty = true;
			SyncColumns();
		}

		void ListChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemChanged) { dgv.Invalidate(); footer.Invalidate(); return; }
			var band = layout.Band;
			if (band == null || e.ListChangedType == ListChangedType.PropertyDescriptorChanged) return;
			band.Reload = true;
			if (!pending && IsHandleCreated) { pending = true; BeginInvoke((Action)RefreshRows); }
		}

		internal void OnAfterCellUpdate(UltraGridCell cell)
		{
			dgv.Invalidate(); footer.Invalidate();
			if (AfterCellUpdate != null) AfterCellUpdate(this, new CellEventArgs(cell));
		}

		static UltraGridColumn Col(DataGridViewColumn c) { return (UltraGridColumn)c.Tag; }
		UltraGridRow Row(int i) { return i >= 0 && i < shown.Count ? shown[i] : null; }

		// Applies the column settings (captions, order, widths, hidden, editing) to the view. The view's columns are added in
		// their VisiblePosition order (mono's DataGridView sets DisplayIndex wrongly), again whenever that order changes.
		void SyncColumns()
		{
			if (syncing) return;
			var band = layout.Band;
			syncing = true;
			try
			{
				var order = band == null ? new List<UltraGridColumn>() : band.Columns.OrderBy(c => c.Header.VisiblePosition).ToList();
				if (!order.SequenceEqual(dgv.Columns.Cast<DataGridViewColumn>().Select(Col)))
				{
					dgv.RowCount = 0;
					dgv.Columns.Clear();
					foreach (var col in order)
					{
						DataGridViewColumn c = col.IsCheckBox ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
						c.Name = col.Key; c.Tag = col; c.SortMode = DataGridViewColumnSortMode.Programmatic;
						dgv.Columns.Add(c);
					}
					band.RowsDirty = true;
				}
				bool edit = layout.Override.AllowUpdate != DefaultableBoolean.False;
				foreach (DataGridViewColumn c in dgv.Columns)
				{
					var col = Col(c);
					c.HeaderText = col.Header.Caption;
					c.Visible = !col.Hidden;
					if (col.Width > 0) c.Width = col.Width;
					c.ReadOnly = !edit || col.CellActivation != Activation.AllowEdit;
					var h = col.CellAppearance.TextHAlign;
					c.DefaultCellStyle.Alignment = h == HAlign.Right ? DataGridViewContentAlignment.MiddleRight : h == HAlign.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
					c.HeaderCell.SortGlyphDirection = band != null && band.SortColumn == col ? (band.SortDescending ? SortOrder.Descending : SortOrder.Ascending) : SortOrder.None;
				}
				dgv.ColumnHeadersVisible = band == null || band.ColHeadersVisible;
				groupBox.Visible = !layout.GroupByBox.Hidden;
				groupBox.Controls.Clear();
				if (band == null || band.GroupBy.Count == 0)
					groupBox.Controls.Add(new Label { Text = layout.GroupByBox.Prompt, AutoSize = true, ForeColor = SystemColors.ControlLightLight, Margin = new Padding(4, 6, 4, 0) });
				else
					foreach (var g in band.GroupBy)
					{
						var key = g.Key;
						var b = new Button { Text = g.Header.Caption + " ×", AutoSize = true, BackColor = SystemColors.Control };
						b.Click += (s, e) => GroupBy(key, false);
						groupBox.Controls.Add(b);
					}
			}
			finally { syncing = false; }
			if (band != null && (band.RowsDirty || band.Reload)) RefreshRows();
			else { dgv.Invalidate(); UpdateFooter(); }
		}

		void RefreshRows()
		{
			pending = false;
			var band = layout.Band;
			if (band != null && band.Reload && active != null)
			{
				var keep = active.DataRow;
				active = band.AllDataRows.FirstOrDefault(r => r.DataRow == keep);
			}
			shown = new List<UltraGridRow>();
			if (band != null) Flatten(band.Rows);
			syncing = true;
			try
			{
				dgv.RowCount = 0;
				dgv.RowCount = shown.Count;
				int i = active == null ? -1 : shown.IndexOf(active);
				if (i >= 0 && dgv.CurrentRow != null && dgv.CurrentRow.Index != i) dgv.CurrentCell = dgv[dgv.CurrentCell.ColumnIndex, i];
			}
			catch (Exception) { }
			finally { syncing = false; }
			if (dgv.CurrentCell != null) active = Row(dgv.CurrentCell.RowIndex);
			dgv.Invalidate();
			UpdateFooter();
		}

		void Flatten(RowsCollection rows)
		{
			foreach (var r in rows)
			{
				shown.Add(r);
				if (r.IsGroupByRow && r.Expanded) Flatten(r.ChildRows);
			}
		}

		void GroupBy(string key, bool add)
		{
			var band = layout.Band;
			if (band == null || !band.Columns.Exists(key)) return;
			var col = band.Columns[key];
			band.GroupBy.Remove(col);
			if (add) band.GroupBy.Add(col);
			band.RowsDirty = true;
			SyncColumns();
		}

		void HeaderClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			var band = layout.Band;
			var col = Col(dgv.Columns[e.ColumnIndex]);
			if (e.Button == MouseButtons.Right)
			{
				if (layout.GroupByBox.Hidden) return;
				var m = new ContextMenu();
				bool grouped = band.GroupBy.Contains(col);
				m.MenuItems.Add(grouped ? "取消按此列分组" : "按此列分组", (s, a) => GroupBy(col.Key, !grouped));
				m.Show(dgv, dgv.PointToClient(Cursor.Position));
				return;
			}
			band.SortDescending = band.SortColumn == col && !band.SortDescending;
			band.SortColumn = col;
			band.RowsDirty = true;
			SyncColumns();
		}

		void CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			var r = Row(e.RowIndex);
			if (r == null || r.IsGroupByRow) return;
			var col = Col(dgv.Columns[e.ColumnIndex]);
			var cell = r.Cells[col];
			if (!col.IsCheckBox) { e.Value = cell.Text; return; }
			var v = cell.Value;
			bool b;
			e.Value = v is bool ? (bool)v : v is string ? bool.TryParse((string)v, out b) && b : v != null && !(v is DBNull) && Convert.ToBoolean(v);
		}

		void CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
		{
			var r = Row(e.RowIndex);
			if (r == null || r.IsGroupByRow) return;
			r.Cells[Col(dgv.Columns[e.ColumnIndex])].Value = e.Value;
		}

		void PaintGroupRow(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			var r = Row(e.RowIndex) as UltraGridGroupByRow;
			if (r == null) return;
			int x = dgv.RowHeadersVisible ? dgv.RowHeadersWidth : 0;
			var rect = new Rectangle(e.RowBounds.Left + x, e.RowBounds.Top, dgv.ClientSize.Width - x, e.RowBounds.Height - 1);
			e.Graphics.FillRectangle(SystemBrushes.Control, rect);
			rect.X += 4 + r.Level * 16;
			TextRenderer.DrawText(e.Graphics, (r.Expanded ? "[-] " : "[+] ") + r.Description, dgv.Font, rect, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
		}

		void UpdateFooter()
		{
			var band = layout.Band;
			int lines = band == null ? 0 : (band.Summaries.Any(s => s.PositionColumn != null) ? 1 : 0) + (band.Summaries.Any(s => s.PositionColumn == null) ? 1 : 0);
			footer.Height = lines * (Font.Height + 6) + 2;
			footer.Visible = lines > 0;
			footer.Invalidate();
		}

		void PaintFooter(object sender, PaintEventArgs e)
		{
			var band = layout.Band;
			if (band == null) return;
			int h = Font.Height + 6, lx = 2, second = band.Summaries.Any(s => s.PositionColumn != null) ? h : 0;
			if (!string.IsNullOrEmpty(band.SummaryFooterCaption))
			{
				int w = TextRenderer.MeasureText(band.SummaryFooterCaption, Font).Width + 8;
				TextRenderer.DrawText(e.Graphics, band.SummaryFooterCaption, Font, new Rectangle(2, 1, w, h), SystemColors.ControlText, TextFormatFlags.VerticalCenter);
				if (second == 0) lx += w;
			}
			foreach (var s in band.Summaries)
			{
				string text;
				try { text = s.Text; } catch (Exception) { text = "#"; }
				var pc = s.PositionColumn;
				Rectangle rect;
				var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
				if (pc != null)
				{
					int i = dgv.Columns.Contains(pc.Key) ? dgv.Columns[pc.Key].Index : -1;
					if (i < 0 || !dgv.Columns[i].Visible) continue;
					rect = dgv.GetColumnDisplayRectangle(i, false);
					if (rect.Width == 0) continue;
					rect = new Rectangle(rect.X, 1, rect.Width - 2, h);
					flags |= TextFormatFlags.Right;
					e.Graphics.DrawRectangle(SystemPens.ControlDark, rect);
				}
				else
				{
					int w = TextRenderer.MeasureText(text, Font).Width + 8;
					rect = s.SummaryPosition == SummaryPosition.Right ? new Rectangle(footer.Width - w - 2, second + 1, w, h) : new Rectangle(lx, second + 1, w, h);
					if (s.SummaryPosition != SummaryPosition.Right) lx += w;
				}
				TextRenderer.DrawText(e.Graphics, text, Font, rect, SystemColors.ControlText, flags);
			}
		}

		// The rows in display order (sorted, grouped, all expanded), for the Excel export.
		internal IEnumerable<UltraGridRow> AllRows(RowsCollection rows)
		{
			foreach (var r in rows)
			{
				yield return r;
				if (r.IsGroupByRow) foreach (var c in AllRows(r.ChildRows)) yield return c;
			}
		}
	}
}
