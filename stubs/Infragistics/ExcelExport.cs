// Stand-in for Infragistics.Win.UltraWinGrid.ExcelExport (and the Infragistics.Excel namespace): writes the grid to a .xls file with NPOI.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Infragistics.Excel
{
	/// <summary>
	/// Only the 97-2003 format exists here, where the library's enum also has the 2007 workbook
	/// formats.
	/// </summary>
	public enum WorkbookFormat { Excel97To2003 }
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
	public class UltraGridExcelExporter : Component
	{
		// Visible columns in display order with their captions, then every row (group-by rows as a caption line), then the summaries.
		public void Export(UltraGrid grid, string fileName)
		{
			var wb = new HSSFWorkbook();
			var sheet = wb.CreateSheet(string.IsNullOrEmpty(grid.Text) ? "Sheet1" : NPOI.SS.Util.WorkbookUtil.CreateSafeSheetName(grid.Text));
			var bold = wb.CreateFont(); bold.IsBold = true;
			var head = wb.CreateCellStyle(); head.SetFont(bold);
			var date = wb.CreateCellStyle(); date.DataFormat = wb.CreateDataFormat().GetFormat("yyyy-mm-dd");
			// Only the first band is written, with no cell appearances beyond bold headers and a
			// date format. The library's exporter also writes child bands and carries appearances
			// into cell formats.
			var band = grid.DisplayLayout.Bands.Count > 0 ? grid.DisplayLayout.Bands[0] : null;
			var cols = band == null ? new UltraGridColumn[0] : band.Columns.Where(c => !c.Hidden).OrderBy(c => c.Header.VisiblePosition).ToArray();
			var row = sheet.CreateRow(0);
			for (int i = 0; i < cols.Length; i++)
			{
				var c = row.CreateCell(i); c.SetCellValue(cols[i].Header.Caption); c.CellStyle = head;
				sheet.SetColumnWidth(i, Math.Min(255, Math.Max(8, (cols[i].Width > 0 ? cols[i].Width : 100) / 7)) * 256);
			}
			int n = 1;
			foreach (var r in grid.AllRows(grid.Rows))
			{
				row = sheet.CreateRow(n++);
				var g = r as UltraGridGroupByRow;
				if (g != null) { row.CreateCell(0).SetCellValue(new string(' ', g.Level * 2) + g.Description); continue; }
				for (int i = 0; i < cols.Length; i++)
				{
					var cell = r.Cells[cols[i]];
					object v = cell.Value;
					if (v == null || v is DBNull) continue;
					var xc = row.CreateCell(i);
					if (cols[i].ValueList != null || v is string) xc.SetCellValue(cell.Text);
					else if (v is bool) xc.SetCellValue((bool)v);
					else if (v is DateTime) { xc.SetCellValue((DateTime)v); xc.CellStyle = date; }
					else if (v is IConvertible && !(v is char)) xc.SetCellValue(Convert.ToDouble(v));
					else xc.SetCellValue(cell.Text);
				}
			}
			if (band != null && band.Summaries.Count > 0)
			{
				row = sheet.CreateRow(n);
				int free = 0;
				foreach (var s in band.Summaries)
				{
					int i = Array.IndexOf(cols, s.PositionColumn);
					if (i < 0) i = free;
					while (i < cols.Length - 1 && row.GetCell(i) != null) i++;
					free = i + 1;
					var c = row.GetCell(i) ?? row.CreateCell(i);
					c.SetCellValue(s.Text); c.CellStyle = head;
				}
			}
			using (var f = File.Create(fileName)) wb.Write(f);
		}
	}
}
