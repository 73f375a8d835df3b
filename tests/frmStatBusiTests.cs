/*
 * Tests frmStatBusi and the five trend screens against the sample database. Each test opens a
 * screen through the ScreenTest helpers and sets its conditions as a user would. It then clicks
 * the statistics button and compares the grid, chart data, summaries, messages, exported workbook
 * or printed report with figures that Sql computes straight from the Job table. Messages collects
 * the screens' message boxes, and Stat clears it before every click so that each test sees only
 * what that click reported.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DormeVan.WinMain;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace DormeVan.WinStat.Tests
{
	// frmStatBusi and the five trend screens (base frmBaseStat).
	public class frmStatBusiTests : ScreenTest
	{
		/// <summary>
		/// The message that frmStatBusi and the trend screens show when the chosen conditions match
		/// no finished job.
		/// </summary>
		const string NoData = "没有符合条件的数据,请重新输入有效查询条件再进行统计和分析！";
		/// <summary>
		/// Grid row labels of a trend screen, in row order. The letters of "NTWVP" follow the same
		/// order when the expected figures are read back.
		/// </summary>
		static readonly string[] Measures = { "作业数", "T", "毛重", "体积", "毛利" };

		/// <summary>
		/// First day of the month that lies back months before today. On 15 March, Month(1) is 1
		/// February and Month(0) is 1 March.
		/// </summary>
		static DateTime Month(int back) { DateTime d = DateTime.Now.AddMonths(-back); return new DateTime(d.Year, d.Month, 1); }
		/// <summary>
		/// Treats DBNull as 0 and rounds to two places, so that SQL sums and grid values compare
		/// equal despite any floating-point remainder.
		/// </summary>
		static decimal Dec(object v) { return v is DBNull ? 0m : Math.Round(Convert.ToDecimal(v), 2); }

		/// <summary>
		/// set may be null. Messages is cleared after set runs, so only messages raised by the
		/// UBStat click remain for the caller to check.
		/// </summary>
		static Form Stat(string form, Action<Form> set)
		{
			Form f = Open(form);
			set?.Invoke(f);
			Messages.Clear();
			Click(f, "UBStat");
			return f;
		}

		[Fact]
		public void BusiGroupsTheFinishedJobsByTheStatTypeWithNamesAndSums()
		{
			Form f = Open("frmStatBusi");
			// Defaults on opening are a range from the first of last month to the first of this
			// month, analysis type 5, and All for both transit options.
			Assert.Equal(Month(1), Get<UltraDateTimeEditor>(f, "UDTEBeginTime").Value);
			Assert.Equal(Month(0), Get<UltraDateTimeEditor>(f, "UDTEEndTime").Value);
			Assert.Equal(5, Get<UltraOptionSet>(f, "UOSAnalysisType").Value);
			Assert.Equal("All", Get<UltraOptionSet>(f, "UOSTransitType").Value);
			Assert.Equal("All", Get<UltraOptionSet>(f, "UOSTransitMode").Value);
			Assert.Equal(5, Get<UltraCombo>(f, "UCStatType").Items.Count);
			// The range is widened to six months so that every stat type below finds rows in the
			// sample data.
			Get<UltraDateTimeEditor>(f, "UDTEBeginTime").Value = Month(6);
			// type, grouped column, name table/ID/name column, transit type and mode
			foreach (string[] c in new[] { new[] { "BAgent", "AgentID", "Coagent", "CoagentID", "CoagentShort", "All", "All" },
				new[] { "BCustomer", "CustomerID", "Coagent", "CoagentID", "CoagentShort", "Sea", "All" },
				new[] { "BBranch", "BranchID", "Branch", "BranchID", "BranchName", "All", "FCL" },
				new[] { "BOP", "Principal", "Operator", "OperatorID", "OperatorName", "All", "All" },
				new[] { "BSales", "SalesID", "Operator", "OperatorID", "OperatorName", "Sea", "LCL" } })
			{
				Get<UltraCombo>(f, "UCStatType").Value = c[0];
				Get<UltraOptionSet>(f, "UOSTransitType").Value = c[5];
				Get<UltraOptionSet>(f, "UOSTransitMode").Value = c[6];
				Messages.Clear();
				Click(f, "UBStat");
				Assert.Empty(Messages);
				// Builds the expected rows for the case. The name comes from the lookup table, or
				// falls back to the raw ID when no match exists. Only finished jobs of branch SZ
				// settled in the range count. A transit value of All turns its filter into a true
				// test; for example, '{5}'='All' is true when c[5] is All.
				DataTable want = Sql(string.Format("SELECT IFNULL(r.{4}, j.{1}) AS StatName, COUNT(*) AS JobAmount, SUM(ContainerSumT) AS T, SUM(GrossProfit) AS P,"
					+ " SUM(GrossWeight) AS W, SUM(Measurement) AS V FROM Job j LEFT JOIN {2} r ON r.{3}=j.{1} WHERE SettleFlagDate BETWEEN '{7:yyyy-MM-dd}' AND '{8:yyyy-MM-dd}'"
					+ " AND JobStatusID='Finish' AND j.BranchID='SZ' AND ('{5}'='All' OR TransitTypeID='{5}') AND ('{6}'='All' OR TransitModeID='{6}') GROUP BY j.{1}",
					c[0], c[1], c[2], c[3], c[4], c[5], c[6], Month(6), Month(0)));
				UltraGrid grid = Get<UltraGrid>(f, "UGGrid");
				// An empty expectation would make the row checks pass vacuously, so each stat type
				// must find data.
				Assert.True(want.Rows.Count > 0, c[0]);
				Assert.Equal(want.Rows.Count, grid.Rows.Count);
				foreach (DataRow w in want.Rows)
				{
					// Single requires exactly one grid row per name, so a missing or duplicated
					// group fails here.
					UltraGridRow r = grid.Rows.Single(x => Equals(x.Cells["StatName"].Value, w["StatName"]));
					Assert.Equal(Convert.ToInt32(w["JobAmount"]), Convert.ToInt32(r.Cells["JobAmount"].Value));
					Assert.Equal(Dec(w["T"]), Dec(r.Cells["ContainerSumT"].Value));
					Assert.Equal(Dec(w["P"]), Dec(r.Cells["GrossProfit"].Value));
					Assert.Equal(Dec(w["W"]), Dec(r.Cells["GrossWeight"].Value));
					Assert.Equal(Dec(w["V"]), Dec(r.Cells["Measurement"].Value));
				}
				UltraGridBand band = grid.DisplayLayout.Bands[0];
				// The band summaries must equal the totals of all expected groups, for both profit
				// and job count.
				Assert.Equal(want.Rows.Cast<DataRow>().Sum(w => Dec(w["P"])), Dec(band.Summaries.Single(s => s.SourceColumn.Key == "GrossProfit").Value));
				Assert.Equal(want.Rows.Cast<DataRow>().Sum(w => Convert.ToInt32(w["JobAmount"])), Convert.ToInt32(band.Summaries.Single(s => s.SourceColumn.Key == "JobAmount").Value));
			}
		}

		[Fact]
		public void AnalysisTypeChoosesThePieColumn()
		{
			Form f = Stat("frmStatBusi", x => Get<UltraCombo>(x, "UCStatType").Value = "BSales");
			UltraChart chart = Get<UltraChart>(f, "UCChart");
			DataView dv = (DataView)chart.Data.DataSource;
			// Analysis type 5 is the default and selects column 5, ContainerSumT. In every case
			// below, the option value is also the index of the pie column.
			Assert.Equal(5, chart.PieChart.ColumnIndex);
			Assert.Equal("ContainerSumT", dv.Table.Columns[chart.PieChart.ColumnIndex].ColumnName);
			foreach (var c in new[] { Tuple.Create(1, "JobAmount"), Tuple.Create(6, "GrossProfit"), Tuple.Create(8, "GrossWeight"), Tuple.Create(9, "Measurement") })
			{
				Get<UltraOptionSet>(f, "UOSAnalysisType").Value = c.Item1;
				Assert.Equal(c.Item1, chart.PieChart.ColumnIndex);
				Assert.Equal(c.Item2, ((DataView)chart.Data.DataSource).Table.Columns[chart.PieChart.ColumnIndex].ColumnName);
			}
		}

		[Fact]
		public void EachTrendScreenGivesTheMonthlyFiguresOfItsEntity()
		{
			// Each case gives the screen, its entity combo, the Job column that combo filters and
			// a sample value. The company screen has no combo, so its filter becomes 1=1.
			foreach (string[] s in new[] { new[] { "frmStatTrendOfAgent", "UCAgent", "AgentID", "A002" }, new[] { "frmStatTrendOfBranch", "UCBranch", "BranchID", "GZ" },
				new[] { "frmStatTrendOfCompany", null, null, null }, new[] { "frmStatTrendOfCustomer", "UCCustomer", "CustomerID", "C004" },
				new[] { "frmStatTrendOfSales", "UCSales", "SalesID", "s02" } })
			{
				Form f = Stat(s[0], x =>
				{
					// The trend screens default to a range from six months back to this month,
					// unlike frmStatBusi.
					Assert.Equal(Month(6), Get<UltraDateTimeEditor>(x, "UDTEBeginTime").Value);
					Assert.Equal(Month(0), Get<UltraDateTimeEditor>(x, "UDTEEndTime").Value);
					Assert.Equal("All", Get<UltraOptionSet>(x, "UOSTransitType").Value);
					if (s[1] == null) return;
					UltraCombo combo = Get<UltraCombo>(x, s[1]);
					Assert.NotEmpty(combo.Items);
					combo.Value = s[3];
				});
				Assert.Empty(Messages);
				// substr(SettleFlagDate,1,7) yields the yyyy-MM key that names each month column
				// in the grid.
				DataTable want = Sql(string.Format("SELECT substr(SettleFlagDate,1,7) AS M, COUNT(*) AS N, SUM(ContainerSumT) AS T, SUM(GrossWeight) AS W, SUM(Measurement) AS V,"
					+ " SUM(GrossProfit) AS P FROM Job WHERE {0} AND SettleFlagDate BETWEEN '{1:yyyy-MM-dd}' AND '{2:yyyy-MM-dd}' AND JobStatusID='Finish' GROUP BY 1",
					s[1] == null ? "1=1" : s[2] + "='" + s[3] + "'", Month(6), Month(0)));
				UltraGrid grid = Get<UltraGrid>(f, "UGGrid");
				Assert.Equal(Measures, grid.Rows.Select(r => (string)r.Cells["StatName"].Value));
				// Walks the seven months from Month(6) to Month(0). A month with no finished job
				// has no SQL row and must show 0 in every measure row.
				for (int m = 6; m >= 0; m--)
				{
					string key = Month(m).ToString("yyyy-MM");
					DataRow w = want.Select("M='" + key + "'").FirstOrDefault();
					for (int i = 0; i < Measures.Length; i++)
						Assert.Equal(w == null ? 0m : Dec(w["NTWVP".Substring(i, 1)]), Dec(grid.Rows[i].Cells[key].Value));
				}
				DataView chart = (DataView)Get<UltraChart>(f, "UCChart").Data.DataSource;
				// With default settings the chart holds only the profit row.
				Assert.Equal(new[] { "毛利" }, chart.Cast<DataRowView>().Select(r => (string)r["StatName"]));
				f.Close();
			}
		}

		[Fact]
		public void CheckBoxesChooseTheChartsRowsAndTheGridKeepsAll()
		{
			Form f = Stat("frmStatTrendOfCompany", null);
			Get<CheckBox>(f, "UCEJobAmount").Checked = true;
			Get<CheckBox>(f, "UCEMeasurement").Checked = true;
			Get<CheckBox>(f, "UCEGrossProfit").Checked = false;
			DataView chart = (DataView)Get<UltraChart>(f, "UCChart").Data.DataSource;
			// The chart keeps only the ticked measures, in grid order, while the grid still shows
			// all five rows.
			Assert.Equal(new[] { "作业数", "体积" }, chart.Cast<DataRowView>().Select(r => (string)r["StatName"]));
			Assert.Equal(5, Get<UltraGrid>(f, "UGGrid").Rows.Count);
		}

		[Fact]
		public void NoDataGivesTheMessageAndAnEmptyDateItsPrompt()
		{
			// A begin date two years ahead matches no job, so the no-data message is expected.
			Form f = Stat("frmStatBusi", x => { Get<UltraCombo>(x, "UCStatType").Value = "BAgent"; Get<UltraDateTimeEditor>(x, "UDTEBeginTime").Value = DateTime.Now.AddYears(2); });
			Assert.Equal(new[] { NoData }, Messages);
			// The end date of twelve months back lies before the default begin date of six months
			// back, so the range selects nothing.
			f = Stat("frmStatTrendOfSales", x => { Get<UltraCombo>(x, "UCSales").Value = "admin"; Get<UltraDateTimeEditor>(x, "UDTEEndTime").Value = Month(12); });
			Assert.Equal(new[] { NoData }, Messages);
			// An empty begin date stops the statistics with its prompt before any query runs.
			f = Stat("frmStatTrendOfBranch", x => Get<UltraDateTimeEditor>(x, "UDTEBeginTime").Value = null);
			Assert.Equal(new[] { "请选择开始时间" }, Messages);
			// A fresh frmStatBusi has no stat type chosen, so the click gives the stat-type
			// prompt.
			f = Stat("frmStatBusi", null);
			Assert.Equal(new[] { "请选择统计类型" }, Messages);
		}
	
		[Fact]
		public void SetHidesAColumnAndExportWritesTheGridAsShownToXls()
		{
			Form f = Stat("frmStatBusi", x => Get<UltraCombo>(x, "UCStatType").Value = "BSales");
			UltraGrid grid = Get<UltraGrid>(f, "UGGrid");
			// In the column dialog, one column is unticked and another is moved down one place
			// before the dialog is confirmed.
			OnModal(() => Click(f, "UBSet"), d =>
			{
				CheckedListBox list = (CheckedListBox)d.Controls["CLBColumns"];
				list.SetItemChecked(list.Items.IndexOf("件数"), false);
				list.SelectedIndex = list.Items.IndexOf("毛重");
				d.Controls.OfType<Button>().First(b => b.Text == "下移").PerformClick();
				((Button)d.Controls.OfType<Button>().First(b => b.Text == "确定")).PerformClick();
			});
			Assert.True(grid.DisplayLayout.Bands[0].Columns["Pieces"].Hidden);
			// The visible headers in display order: the unticked column is gone and the moved
			// column now follows the one that was below it.
			string[] shown = { "统计对象", "作业数", "20'柜量", "40'柜量", "40'HQ柜量", "T", "毛利(RMB)", "体积", "毛重" };
			Assert.Equal(shown, grid.Controls.OfType<DataGridView>().Single().Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText));
			// A unique temporary name keeps parallel or repeated runs from sharing a file.
			string file = Path.Combine(Path.GetTempPath(), "frmStatBusi" + Guid.NewGuid().ToString("N") + ".xls");
			SaveAs(() => Click(f, "UBExport"), file);
			Assert.Equal(new[] { "导出成功！" }, Messages);
			try
			{
				NPOI.SS.UserModel.ISheet sheet;
				// NPOI's HSSF reader opens the exported xls and takes its first sheet.
				using (FileStream s = File.OpenRead(file)) sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(s).GetSheetAt(0);
				string[] head = Enumerable.Range(0, sheet.GetRow(0).LastCellNum).Select(i => sheet.GetRow(0).GetCell(i).StringCellValue).ToArray();
				Assert.Equal(shown, head);
				for (int i = 0; i < grid.Rows.Count; i++)
				{
					Assert.Equal(grid.Rows[i].Cells["StatName"].Text, sheet.GetRow(i + 1).GetCell(0).StringCellValue);
					// Sheet column 6 holds the profit, as in the header list, and the value must
					// match to two decimal places.
					Assert.Equal((double)Dec(grid.Rows[i].Cells["GrossProfit"].Value), sheet.GetRow(i + 1).GetCell(6).NumericCellValue, 2);
				}
			}
			finally { File.Delete(file); }
		}

		[Fact]
		public void PrintShowsTheChartOnTheChartTabAndTheListOnTheListTabAndCloseCloses()
		{
			Form f = Stat("frmStatTrendOfBranch", x => Get<UltraCombo>(x, "UCBranch").Value = "SZ");
			frmBase b = (frmBase)f;
			Click(f, "UBPrint");
			// On the chart tab, which is selected by default, the report gets no data source and
			// prints the chart as a picture.
			Assert.Null(b.LastReport.DataSource);
			System.Drawing.Bitmap page = b.LastReport.Document.Pages.Single();
			int drawn = 0;
			// Samples every second pixel in x and y and counts those that are not opaque white,
			// whose ARGB value is -1.
			for (int x = 0; x < page.Width; x += 2) for (int y = 0; y < page.Height; y += 2) if (page.GetPixel(x, y).ToArgb() != -1) drawn++;
			// More than 2000 sampled non-white pixels show that the chart was drawn onto the page.
			Assert.True(drawn > 2000, drawn.ToString());
			Assert.True(b.PrintView.Visible);
			var tabs = Get<Infragistics.Win.UltraWinTabControl.UltraTabControl>(f, "UTCStat");
			// The second tab holds the list, so the next print passes a data set whose File table
			// carries the measure rows.
			tabs.SelectedTab = tabs.Tabs[1];
			Click(f, "UBPrint");
			DataTable printed = ((DataSet)b.LastReport.DataSource).Tables["File"];
			Assert.Equal(Measures, printed.Rows.Cast<DataRow>().Select(r => (string)r["StatName"]));
			Assert.Equal(8, printed.Columns.Count);
			Click(f, "UBClose");
			// Closing through UBClose must dispose the form, not just hide it.
			Assert.True(f.IsDisposed);
		}
	}
}
