// Stands in for the report library's end-user designer control (DataDynamics.ActiveReports.Design.Designer): a plain stand-in for a renderer's designer.
// Edits the stand-in's layout (see ActiveReport.cs): the title and a list of fields (header or table column; caption, column, width, format).
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DataDynamics.ActiveReports.Design
{
	public class Designer : UserControl
	{
		readonly TextBox title = new TextBox { Dock = DockStyle.Fill };
		readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
		readonly ComboBox columns = new ComboBox { Width = 140 };
		bool loading;

		public Designer()
		{
			Report = new ActiveReport();
			grid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "Header", HeaderText = "表头", Width = 40 });
			foreach (var c in new[] { "Caption:标题", "Column:字段", "Width:宽度", "Format:格式" })
				grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c.Split(':')[0], HeaderText = c.Split(':')[1], Width = 100 });
			foreach (DataGridViewColumn c in grid.Columns) c.SortMode = DataGridViewColumnSortMode.NotSortable;
			grid.DataSource = Report.Fields;
			grid.DataError += (s, e) => e.ThrowException = false;
			Report.Fields.RowChanged += (s, e) => Changed();
			Report.Fields.RowDeleted += (s, e) => Changed();
			title.TextChanged += (s, e) => { Report.Title = title.Text; Changed(); };
			// The column list offers the columns of the bound data (Report.DataSource/DataMember).
			columns.DropDown += (s, e) =>
			{
				DataView v = Report.View();
				columns.Items.Clear();
				if (v != null) columns.Items.AddRange(v.Table.Columns.Cast<DataColumn>().Select(c => (object)c.ColumnName).ToArray());
			};
			var top = new Panel { Dock = DockStyle.Top, Height = 24 };
			top.Controls.Add(title);
			top.Controls.Add(new Label { Text = "报表标题", Dock = DockStyle.Left, Width = 60, TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
			var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30 };
			bottom.Controls.Add(new Label { Text = "数据列", AutoSize = true, Margin = new Padding(3, 8, 0, 0) });
			bottom.Controls.Add(columns);
			Add(bottom, "添加字段", () => AddField(false));
			Add(bottom, "添加表头", () => AddField(true));
			Add(bottom, "删除", () => { if (grid.CurrentRow != null) Report.Fields.Rows.RemoveAt(grid.CurrentRow.Index); });
			Add(bottom, "上移", () => Move(-1));
			Add(bottom, "下移", () => Move(1));
			Controls.Add(grid);
			Controls.Add(top);
			Controls.Add(bottom);
		}

		public ActiveReport Report { get; private set; }
		public bool IsDirty { get; set; }

		public void LoadReport(string file)
		{
			loading = true;
			try { Report.LoadLayout(file); title.Text = Report.Title; }
			finally { loading = false; }
			IsDirty = false;
		}

		public void SaveReport(string file)
		{
			grid.EndEdit();
			BindingContext[Report.Fields].EndCurrentEdit();
			Report.SaveLayout(file);
			IsDirty = false;
		}

		void Changed() { if (!loading) IsDirty = true; }

		static void Add(Control bar, string text, Action click)
		{
			var b = new System.Windows.Forms.Button { Text = text, AutoSize = true };
			b.Click += (s, e) => click();
			bar.Controls.Add(b);
		}

		void AddField(bool header)
		{
			string col = columns.Text.Trim();
			if (col == "") { MessageBox.Show("请先选择或输入数据列。"); return; }
			Report.Fields.Rows.Add(header, col, col, 90, "");
		}

		void Move(int step)
		{
			if (grid.CurrentRow == null) return;
			int i = grid.CurrentRow.Index, j = i + step;
			DataRowCollection rows = Report.Fields.Rows;
			if (j < 0 || j >= rows.Count) return;
			object[] a = rows[i].ItemArray;
			rows[i].ItemArray = rows[j].ItemArray;
			rows[j].ItemArray = a;
			grid.CurrentCell = grid.Rows[j].Cells[1];
		}
	}
}
