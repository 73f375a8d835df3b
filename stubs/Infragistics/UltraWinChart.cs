// Stand-in for the Infragistics UltraWinChart library (UltraChart drawing bound rows as a line or pie chart), on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Shared.Data;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// This stub has only two chart types, while Infragistics' ChartType enumeration has many more,
	/// such as column and bar charts.
	/// </summary>
	public enum ChartType { LineChart, PieChart }
	public enum TextOrientation { Horizontal, HorizontalLeftFacing, VerticalLeftFacing, VerticalRightFacing, Custom }
}

namespace Infragistics.UltraChart.Core.Primitives
{
	public class LabelAppearance
	{
		public bool Flip { get; set; }
		public StringAlignment HorizontalAlign { get; set; }
		public StringAlignment VerticalAlign { get; set; }
		public int OrientationAngle { get; set; }
		public TextOrientation Orientation { get; set; }
	}

	public class AxisLabelAppearance : LabelAppearance
	{
		public AxisLabelAppearance() { SeriesLabels = new LabelAppearance(); }
		public string ItemFormatString { get; set; }
		public LabelAppearance SeriesLabels { get; private set; }
	}

	public class ScrollScaleAppearance
	{
		public int Height { get; set; }
		public int Width { get; set; }
		public bool Visible { get; set; }
	}

	public class AxisItem
	{
		public AxisItem() { Labels = new AxisLabelAppearance(); ScrollScale = new ScrollScaleAppearance(); }
		public AxisLabelAppearance Labels { get; private set; }
		public ScrollScaleAppearance ScrollScale { get; private set; }
		public double TickmarkInterval { get; set; }
	}

	public class AxisAppearances
	{
		public AxisItem X { get; } = new AxisItem();
		public AxisItem X2 { get; } = new AxisItem();
		public AxisItem Y { get; } = new AxisItem();
		public AxisItem Y2 { get; } = new AxisItem();
		public AxisItem Z { get; } = new AxisItem();
		public AxisItem Z2 { get; } = new AxisItem();
	}
}

namespace Infragistics.UltraChart.Shared.Data
{
	public class PieChartAppearance
	{
		public int ColumnIndex { get; set; }
	}
}

namespace Infragistics.UltraChart.Data
{
	// DataSource is a DataTable or DataView; DataBind takes a snapshot of its rows for the chart to draw.
	public class ChartDataAppearance
	{
		internal event EventHandler Bound;
		public object DataSource { get; set; }
		internal DataTable Rows { get; private set; }
		public void DataBind()
		{
			var dv = DataSource as DataView;
			var dt = DataSource as DataTable;
			Rows = dv != null ? dv.ToTable() : dt != null ? dt.Copy() : null;
			if (Bound != null) Bound(this, EventArgs.Empty);
		}
	}
}

namespace Infragistics.Win.UltraWinChart
{
	// LineChart: one line per row across the row's numeric columns, labelled by the row's first text column.
	// PieChart: one slice per row from the column PieChart.ColumnIndex, labelled by the row's first column. Text is the title.
	public class UltraChart : Control, ISupportInitialize
	{
		static readonly Color[] Palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.DarkOrange, Color.Teal, Color.HotPink, Color.OliveDrab, Color.SlateGray };

		public UltraChart()
		{
			Data = new ChartDataAppearance();
			Data.Bound += (s, e) => Invalidate();
			Axis = new AxisAppearances();
			PieChart = new PieChartAppearance();
			BackColor = Color.White;
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
		}
		public ChartType ChartType { get; set; }
		public ChartDataAppearance Data { get; private set; }
		/// <summary>
		/// OnPaint never reads these axis settings in this stub. Labels, formats, scroll scales and
		/// tick spacing come from fixed rules in DrawLines, such as five gridline steps and one
		/// label per column, unlike Infragistics, where these properties shape the axes.
		/// </summary>
		public AxisAppearances Axis { get; private set; }
		public PieChartAppearance PieChart { get; private set; }
		public void BeginInit() { }
		public void EndInit() { }

		static bool IsNumeric(Type t)
		{
			switch (Type.GetTypeCode(t))
			{
				case TypeCode.Byte: case TypeCode.Int16: case TypeCode.Int32: case TypeCode.Int64: case TypeCode.SByte:
				case TypeCode.UInt16: case TypeCode.UInt32: case TypeCode.UInt64: case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal: return true;
			}
			return false;
		}
		static double Num(object v)
		{
			double d;
			if (v == null || v is DBNull) return 0;
			if (IsNumeric(v.GetType())) return Convert.ToDouble(v);
			return double.TryParse(v.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0;
		}
		static string Label(DataRow r)
		{
			foreach (DataColumn c in r.Table.Columns) if (c.DataType == typeof(string)) return Convert.ToString(r[c]);
			return Convert.ToString(r[0]);
		}
		static string Fmt(double v) { return v.ToString(Math.Abs(v) >= 100 || v == Math.Floor(v) ? "#,0" : "#,0.##"); }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			var title = new Rectangle(0, 4, Width, 22);
			using (var bold = new Font(Font, FontStyle.Bold)) TextRenderer.DrawText(g, Text, bold, title, ForeColor, TextFormatFlags.HorizontalCenter);
			DataTable t = Data.Rows;
			if (t == null || t.Rows.Count == 0) return;
			Rectangle area = new Rectangle(10, 30, Width - 150, Height - 40);
			if (area.Width < 40 || area.Height < 40) return;
			var legend = new List<string>();
			if (ChartType == ChartType.PieChart) DrawPie(g, t, area, legend); else DrawLines(g, t, area, legend);
			for (int i = 0; i < legend.Count; i++)
			{
				int y = 34 + i * 18;
				using (var b = new SolidBrush(Palette[i % Palette.Length])) g.FillRectangle(b, area.Right + 16, y + 2, 10, 10);
				TextRenderer.DrawText(g, legend[i], Font, new Rectangle(area.Right + 30, y, Width - area.Right - 32, 16), ForeColor, TextFormatFlags.EndEllipsis);
			}
		}

		void DrawPie(Graphics g, DataTable t, Rectangle area, List<string> legend)
		{
			int col = PieChart.ColumnIndex;
			if (col < 0 || col >= t.Columns.Count) return;
			double total = 0;
			foreach (DataRow r in t.Rows) total += Math.Max(0, Num(r[col]));
			int d = Math.Min(area.Width, area.Height) - 10;
			var pie = new Rectangle(area.X + (area.Width - d) / 2, area.Y + (area.Height - d) / 2, d, d);
			float start = -90;
			for (int i = 0; i < t.Rows.Count; i++)
			{
				double v = Math.Max(0, Num(t.Rows[i][col]));
				legend.Add(Convert.ToString(t.Rows[i][0]) + "  " + Fmt(v) + (total > 0 ? "  (" + (v / total).ToString("P1") + ")" : ""));
				if (total <= 0) continue;
				float sweep = (float)(v / total * 360);
				using (var b = new SolidBrush(Palette[i % Palette.Length])) g.FillPie(b, pie, start, sweep);
				g.DrawPie(Pens.White, pie, start, sweep);
				start += sweep;
			}
		}

		void DrawLines(Graphics g, DataTable t, Rectangle area, List<string> legend)
		{
			var cols = new List<DataColumn>();
			foreach (DataColumn c in t.Columns) if (IsNumeric(c.DataType)) cols.Add(c);
			if (cols.Count == 0)
				foreach (DataColumn c in t.Columns)
				{
					if (c.Ordinal == 0) continue;
					bool all = true; double d;
					foreach (DataRow r in t.Rows) all &= r[c] is DBNull || double.TryParse(Convert.ToString(r[c]), NumberStyles.Any, CultureInfo.InvariantCulture, out d);
					if (all) cols.Add(c);
				}
			if (cols.Count == 0) return;
			double min = 0, max = 0;
			foreach (DataRow r in t.Rows) foreach (DataColumn c in cols) { double v = Num(r[c]); min = Math.Min(min, v); max = Math.Max(max, v); }
			if (max == min) max = min + 1;
			var plot = Rectangle.FromLTRB(area.X + 60, area.Y + 6, area.Right, area.Bottom - 24);
			Func<double, float> Y = v => (float)(plot.Bottom - (v - min) / (max - min) * plot.Height);
			for (int i = 0; i <= 5; i++)
			{
				double v = min + (max - min) * i / 5;
				float y = Y(v);
				g.DrawLine(Pens.Gainsboro, plot.Left, y, plot.Right, y);
				TextRenderer.DrawText(g, Fmt(v), Font, new Rectangle(area.X, (int)y - 8, 56, 16), ForeColor, TextFormatFlags.Right);
			}
			g.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
			g.DrawLine(Pens.Gray, plot.Left, Y(Math.Max(min, 0)), plot.Right, Y(Math.Max(min, 0)));
			float step = cols.Count > 1 ? (float)plot.Width / (cols.Count - 1) : 0;
			float x0 = cols.Count > 1 ? plot.Left : plot.Left + plot.Width / 2f;
			int every = Math.Max(1, (int)Math.Ceiling(cols.Count * 70.0 / Math.Max(1, plot.Width)));
			for (int j = 0; j < cols.Count; j += every)
				TextRenderer.DrawText(g, cols[j].Caption, Font, new Rectangle((int)(x0 + j * step) - 40, plot.Bottom + 4, 80, 16), ForeColor, TextFormatFlags.HorizontalCenter);
			for (int i = 0; i < t.Rows.Count; i++)
			{
				legend.Add(Label(t.Rows[i]));
				var pts = new PointF[cols.Count];
				for (int j = 0; j < cols.Count; j++) pts[j] = new PointF(x0 + j * step, Y(Num(t.Rows[i][cols[j]])));
				using (var p = new Pen(Palette[i % Palette.Length], 2))
				{
					if (pts.Length > 1) g.DrawLines(p, pts);
					foreach (var pt in pts) g.DrawEllipse(p, pt.X - 2, pt.Y - 2, 4, 4);
				}
			}
		}
	}
}
