// Stands in for the report library (DataDynamics.ActiveReports): ActiveReport and Document. A plain stand-in for a renderer.
// Its own layout file format (.rpx), UTF-8 XML:
//   <Report Title="..." FontName="宋体" FontSize="9" Skip="col1,col2">
//     <Header Caption="起始时间" Column="BeginDate" Format="yyyy-MM-dd" />   value of the column in row 0, printed above the table
//     <Field Caption="作业号" Column="JobID" Width="90" Format="N2" />      one table column per bound row
//   </Report>
// With no Field elements every column of the table is printed, except the Header columns and those named in Skip.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace DataDynamics.ActiveReports
{
	public class Document
	{
		public List<Bitmap> Pages { get; } = new List<Bitmap>();
	}

	public class ActiveReport
	{
		public string Title = "", FontName = "宋体", Skip = "";
		public float FontSize = 9;
		// Header (bool), Caption, Column, Width (int), Format: the layout's fields, edited by the designer.
		public DataTable Fields { get; } = new DataTable("Field");
		public object DataSource { get; set; }
		public string DataMember { get; set; }
		public Document Document { get; private set; } = new Document();

		public ActiveReport()
		{
			Fields.Columns.Add("Header", typeof(bool)).DefaultValue = false;
			Fields.Columns.Add("Caption");
			Fields.Columns.Add("Column");
			Fields.Columns.Add("Width", typeof(int)).DefaultValue = 90;
			Fields.Columns.Add("Format");
		}

		public void LoadLayout(string file)
		{
			var doc = new XmlDocument();
			doc.Load(file);
			XmlElement root = doc.DocumentElement;
			Title = root.GetAttribute("Title");
			FontName = root.HasAttribute("FontName") ? root.GetAttribute("FontName") : "宋体";
			float size;
			FontSize = float.TryParse(root.GetAttribute("FontSize"), NumberStyles.Float, CultureInfo.InvariantCulture, out size) && size > 0 ? size : 9;
			Skip = root.GetAttribute("Skip");
			Fields.Clear();
			foreach (XmlElement e in root.ChildNodes.OfType<XmlElement>())
			{
				int w;
				Fields.Rows.Add(e.Name == "Header", e.GetAttribute("Caption"), e.GetAttribute("Column"),
					int.TryParse(e.GetAttribute("Width"), out w) && w > 0 ? w : 90, e.GetAttribute("Format"));
			}
		}

		public void SaveLayout(string file)
		{
			var doc = new XmlDocument();
			doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
			XmlElement root = doc.CreateElement("Report");
			doc.AppendChild(root);
			root.SetAttribute("Title", Title);
			root.SetAttribute("FontName", FontName);
			root.SetAttribute("FontSize", FontSize.ToString(CultureInfo.InvariantCulture));
			if (Skip != "") root.SetAttribute("Skip", Skip);
			foreach (DataRow r in Fields.Select())
			{
				bool head = r["Header"] is bool && (bool)r["Header"];
				XmlElement e = doc.CreateElement(head ? "Header" : "Field");
				e.SetAttribute("Caption", r["Caption"].ToString());
				e.SetAttribute("Column", r["Column"].ToString());
				if (!head) e.SetAttribute("Width", r["Width"].ToString());
				if (r["Format"].ToString() != "") e.SetAttribute("Format", r["Format"].ToString());
				root.AppendChild(e);
			}
			doc.Save(file);
		}

		// The bound table: DataSource is a DataSet (DataMember names the table, else the first), a DataTable or a DataView.
		internal DataView View()
		{
			var view = DataSource as DataView;
			if (view != null) return view;
			var t = DataSource as DataTable;
			var set = DataSource as DataSet;
			if (set != null) t = DataMember != null && set.Tables.Contains(DataMember) ? set.Tables[DataMember] : set.Tables.Count > 0 ? set.Tables[0] : null;
			return t == null ? null : t.DefaultView;
		}

		static string Text(DataRow r, string col, string format)
		{
			if (r == null || !r.Table.Columns.Contains(col) || r[col] == DBNull.Value) return "";
			object v = r[col];
			if (format != "" && v is IFormattable) return ((IFormattable)v).ToString(format, null);
			if (v is DateTime) return ((DateTime)v).ToString(((DateTime)v).TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm");
			return Convert.ToString(v);
		}

		// Lays the bound rows out as page bitmaps (A4 landscape at 96 dpi, wider when the columns need it):
		// title, header fields and column captions on every page, then as many rows as fit, and the page number.
		public void Run()
		{
			Document = new Document();
			DataView view = View();
			DataTable t = view == null ? null : view.Table;
			DataRow first = t != null && t.Rows.Count > 0 ? t.Rows[0] : null;
			var rows = view == null ? new List<DataRow>() : view.Cast<DataRowView>().Select(v => v.Row).ToList();
			var all = Fields.Select();
			var heads = all.Where(r => r["Header"] is bool && (bool)r["Header"]).ToList();
			var cols = all.Except(heads).Select(r => new { Caption = r["Caption"].ToString(), Column = r["Column"].ToString(), Width = (int)r["Width"], Format = r["Format"].ToString() }).ToList();
			if (cols.Count == 0 && t != null)
			{
				var skip = Skip.Split(',').Select(s => s.Trim()).Concat(heads.Select(h => h["Column"].ToString())).ToList();
				cols = t.Columns.Cast<DataColumn>().Where(c => !skip.Contains(c.ColumnName)).Select(c => new { Caption = c.Caption, Column = c.ColumnName, Width = 90, Format = "" }).ToList();
			}
			const int M = 40;
			int W = Math.Max(1123, 2 * M + cols.Sum(c => c.Width)), H = 794;
			using (var font = new Font(FontName, FontSize))
			using (var bold = new Font(FontName, FontSize, FontStyle.Bold))
			using (var big = new Font(FontName, FontSize + 7, FontStyle.Bold))
			using (var scratch = new Bitmap(1, 1))
			using (var near = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter, LineAlignment = StringAlignment.Center })
			using (var far = new StringFormat(near) { Alignment = StringAlignment.Far })
			using (var center = new StringFormat(near) { Alignment = StringAlignment.Center })
			{
				int rowH = (int)font.GetHeight() + 8;
				// Title and header fields; returns the y where the column captions start.
				Func<Graphics, int> top = g =>
				{
					int y = M, lineH = (int)font.GetHeight() + 6;
					if (Title != "") { g.DrawString(Title, big, Brushes.Black, new RectangleF(M, y, W - 2 * M, big.GetHeight() + 4), center); y += (int)big.GetHeight() + 14; }
					float x = M;
					foreach (DataRow h in heads)
					{
						string s = h["Caption"] + "：" + Text(first, h["Column"].ToString(), h["Format"].ToString());
						float w = g.MeasureString(s, font).Width + 24;
						if (x + w > W - M && x > M) { x = M; y += lineH; }
						g.DrawString(s, font, Brushes.Black, x, y);
						x += w;
					}
					return heads.Count > 0 ? y + lineH + 4 : y;
				};
				int bodyTop;
				using (var g = Graphics.FromImage(scratch)) bodyTop = top(g) + rowH;
				int perPage = Math.Max(1, (H - M - 24 - bodyTop) / rowH);
				int pages = Math.Max(1, (rows.Count + perPage - 1) / perPage);
				for (int p = 0; p < pages; p++)
				{
					var bmp = new Bitmap(W, H);
					using (var g = Graphics.FromImage(bmp))
					{
						g.Clear(Color.White);
						int y = top(g), x = M;
						foreach (var c in cols)
						{
							var cell = new Rectangle(x, y, c.Width, rowH);
							g.FillRectangle(Brushes.Gainsboro, cell);
							g.DrawRectangle(Pens.Black, cell);
							g.DrawString(c.Caption, bold, Brushes.Black, cell, center);
							x += c.Width;
						}
						foreach (DataRow r in rows.Skip(p * perPage).Take(perPage))
						{
							y += rowH; x = M;
							foreach (var c in cols)
							{
								var cell = new Rectangle(x, y, c.Width, rowH);
								g.DrawRectangle(Pens.Gray, cell);
								Type type = t.Columns.Contains(c.Column) ? t.Columns[c.Column].DataType : typeof(string);
								bool number = type != typeof(bool) && type.IsPrimitive || type == typeof(decimal);
								cell.Inflate(-3, 0);
								g.DrawString(Text(r, c.Column, c.Format), font, Brushes.Black, cell, number ? far : near);
								x += c.Width;
							}
						}
						g.DrawString("第 " + (p + 1) + " 页 / 共 " + pages + " 页", font, Brushes.Black, new RectangleF(M, H - M - 20, W - 2 * M, 20), center);
					}
					Document.Pages.Add(bmp);
				}
			}
		}
	}
}
