/*
 * Drives the statistics screen through its controls and checks each result against SQL run
 * directly on the Job and Account tables. Every test opens a fresh form, clicks through it with
 * the helpers of ScreenTest, and compares grid columns, exported cells, print fields or the
 * collected Messages with what the query returns. All expectations share one date range, last
 * month, which is also the range the screen starts with. The navigator helper chooses the tab, and
 * that tab decides which grid, template and filter state the later clicks act on.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DormeVan.WinMain;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListBar;
using NPOI.HSSF.UserModel;
using Xunit;

namespace DormeVan.WinStat.Tests
{
	public class frmStatTests : ScreenTest
	{
		// The default range: the whole of last month.
		static readonly DateTime first = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
		/// <summary>
		/// The bounds are text dates with no time part. In any month M, first is the 1st of M, so
		/// the range runs from the 1st of M-1 to the day before the 1st of M, which is the last day
		/// of M-1, whatever its length.
		/// </summary>
		static readonly string range = string.Format("BETWEEN '{0:yyyy-MM-dd}' AND '{1:yyyy-MM-dd}'", first.AddMonths(-1), first.AddDays(-1));

		// Clicks a group header (or, with item >= 0, an item of the selected group) of the navigator.
		static void Navigate(Form f, string group, int item = -1)
		{
			UltraListBar bar = Get<UltraListBar>(f, "ULBNavigator");
			// With item >= 0 the group argument is ignored, so Navigate(f, null, 2) clicks item 2
			// of whatever group is currently selected.
			Rectangle r = item < 0 ? (Rectangle)Call(bar, "HeaderRect", bar.Groups.IndexOf(bar.Groups[group])) : (Rectangle)Call(bar, "ItemRect", item);
			// The press lands 5 pixels inside the rectangle so it hits the header or item itself
			// rather than its edge.
			Call(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, r.X + 5, r.Y + 5, 0));
			Application.DoEvents();
		}

		static UltraGrid Grid(Form f, string name) { return Get<UltraGrid>(f, name); }
		/// <summary>
		/// Both overloads turn values into strings in row order, so xUnit compares grid and
		/// DataTable cell by cell and order matters.
		/// </summary>
		static string[] Col(UltraGrid g, string key) { return g.Rows.Cast<UltraGridRow>().Select(r => Convert.ToString(r.Cells[key].Value)).ToArray(); }
		static string[] Col(DataTable t, int i) { return t.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[i])).ToArray(); }

		[Fact]
		public void QueryOnTheContainerVolumeTabSumsLastMonthsJobsPerBranchAndSales()
		{
			Form f = Open("frmStat");
			Click(f, "UBQuery");
			// TEU of all jobs, weight of the air jobs, volume of the sea LCL jobs (the columns' captions).
			DataTable want = Sql("SELECT BranchID, SalesID, SUM(ContainerSumT), TOTAL(CASE WHEN TransitTypeID='Air' THEN GrossWeight END),"
				+ " TOTAL(CASE WHEN TransitTypeID='Sea' AND TransitModeID='LCL' THEN Measurement END) FROM Job WHERE SettleFlagDate " + range + " GROUP BY 1, 2 ORDER BY 1, 2");
			UltraGrid g = Grid(f, "UGStatSales");
			// More than one row is required so that the grouping and the ORDER BY 1, 2 row order
			// are actually exercised.
			Assert.True(want.Rows.Count > 1);
			Assert.Equal(Col(want, 0), Col(g, "BranchID"));
			Assert.Equal(Col(want, 1), Col(g, "SalesID"));
			string[] keys = { "T", "GrossWeight", "Measurement" };
			for (int i = 0; i < keys.Length; i++)
				Assert.Equal(want.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[i + 2])), g.Rows.Cast<UltraGridRow>().Select(r => (decimal)r.Cells[keys[i]].Value));
			Assert.Empty(Messages);
		}

		[Fact]
		public void NavigatorSwitchesToTheAccountGridWhereQueriesSelectBySettleOrFundDateAndJobStatus()
		{
			Form f = Open("frmStat");
			Navigate(f, "StatAccount");
			Assert.Equal("StatAccount", Get<Infragistics.Win.UltraWinTabControl.UltraTabControl>(f, "UTCCondition").SelectedTab.Key);
			Assert.True(Grid(f, "UGStat").Visible);
			Assert.False(Grid(f, "UGStatSales").Visible);
			Assert.Equal("StatVAcct", ((frmBasePrint)f).TemplateType);
			Assert.Equal("统计分析-收款对帐通知单", f.Text);
			// Item 2 of the StatAccount group changes only the caption. The query that follows
			// still expects the settle-date selection.
			Navigate(f, null, 2);
			Assert.Equal("统计分析-收付款对帐通知单", f.Text);
			Click(f, "UBQuery");
			string[] want = Col(Sql("SELECT a.AccountID FROM Account a JOIN Job j ON j.JobID=a.JobID WHERE j.SettleFlagDate " + range + " ORDER BY 1"), 0);
			Assert.NotEmpty(want);
			// The grid's order is not asserted, so the rows are sorted ordinally to line up with
			// the SQL ORDER BY 1.
			Assert.Equal(want, Col(Grid(f, "UGStat"), "AccountID").OrderBy(x => x, StringComparer.Ordinal));

			Navigate(f, "StatFund");
			// Switching tabs empties the shared UGStat grid until the next query.
			Assert.Empty(Grid(f, "UGStat").Rows.Cast<UltraGridRow>());
			Get<UltraOptionSet>(f, "UOSJobStatus").Value = "Finish";
			Click(f, "UBQuery");
			want = Col(Sql("SELECT a.AccountID FROM Account a JOIN Job j ON j.JobID=a.JobID WHERE a.FundDate " + range + " AND j.JobStatusID='Finish' ORDER BY 1"), 0);
			Assert.NotEmpty(want);
			Assert.Equal(want, Col(Grid(f, "UGStat"), "AccountID").OrderBy(x => x, StringComparer.Ordinal));

			Navigate(f, "StatContainerVolume");
			Assert.True(Grid(f, "UGStatSales").Visible);
			Assert.False(Grid(f, "UGStat").Visible);
			Assert.Equal("StatSales", ((frmBasePrint)f).TemplateType);
		}

		[Fact]
		public void TickedFilterValuesRestrictTheQueryAndATabChangeClearsThem()
		{
			Form f = Open("frmStat");
			Click(f, "UBSales");
			UltraGrid filter = Grid(f, "UGStatFilter");
			Assert.Equal(Col(Sql("SELECT DISTINCT SalesID FROM Job WHERE SettleFlagDate " + range + " ORDER BY 1"), 0), Col(filter, "FilterValue").OrderBy(x => x, StringComparer.Ordinal));
			Assert.Contains("陈静", Col(filter, "FilterDisplay"));
			// The position in the FilterValue column is reused as the DataGridView row index, so
			// both must list the values in the same order.
			int i = Array.IndexOf(Col(filter, "FilterValue"), "s02");
			DataGridView dgv = filter.Controls.OfType<DataGridView>().First();
			dgv.Rows[i].Cells["Checked"].Value = true;	// the user ticks 陈静
			Click(f, "UBQuery");
			Assert.Equal(new[] { "s02" }, Col(Grid(f, "UGStatSales"), "SalesID").Distinct());

			Navigate(f, "StatProfit");
			Assert.Empty(filter.Rows.Cast<UltraGridRow>());
			Click(f, "UBQuery");
			// Once the filter is cleared, at least one row must belong to another salesperson. An
			// empty result would fail here.
			Assert.Contains(Col(Grid(f, "UGStat"), "SalesID"), s => s != "s02");
		}

		[Fact]
		public void ExportWritesTheVisibleGridToAnXlsFile()
		{
			Form f = Open("frmStat");
			Navigate(f, "StatAccount");
			Click(f, "UBQuery");
			// The GUID in "N" format gives a 32-hex-digit name, so repeated runs never reuse a
			// file.
			string file = Path.Combine(Path.GetTempPath(), "frmStat" + Guid.NewGuid().ToString("N") + ".xls");
			SaveAs(() => Click(f, "UBExport"), file);
			try
			{
				Assert.Contains("导出成功！", Messages);
				HSSFWorkbook wb;
				using (FileStream s = File.OpenRead(file)) wb = new HSSFWorkbook(s);
				UltraGrid g = Grid(f, "UGStat");
				var sheet = wb.GetSheetAt(0);
				// The JobID column is found by its header caption in sheet row 0. Data rows start
				// at row 1, in grid order.
				int col = Enumerable.Range(0, sheet.GetRow(0).LastCellNum).First(c => sheet.GetRow(0).GetCell(c).StringCellValue == "作业号");
				Assert.Equal(Col(g, "JobID"), Enumerable.Range(1, g.Rows.Count).Select(r => sheet.GetRow(r).GetCell(col).StringCellValue));
			}
			finally { File.Delete(file); }
		}

		[Fact]
		public void PrintFillsTheHeaderFieldsOfRowZeroAndUsesTheTabsTemplate()
		{
			Form f = Open("frmStat");
			PrintShowsNoData(f);

			Click(f, "UBQuery");
			Click(f, "UDDBPrint");
			DataRow row = Get<DataSet>(f, "dsFile").Tables["File"].Rows[0];
			Assert.Equal(first.AddMonths(-1), row["BeginDate"]);
			Assert.Equal(first.AddDays(-1), row["EndDate"]);
			Assert.Equal(frmMain.companyName, row["CompanyName"]);
			Assert.Equal(frmMain.rowBranch["BranchName"], row["BranchName"]);
			Assert.Equal(frmMain.rowBranch["Address"], row["BranchAddress"]);
			Assert.Equal(frmMain.rowOperator["Phone"], row["OperatorTel"]);
			Assert.Equal(frmMain.operatorName, row["SchePerson"]);
			// PrintDate is compared as the yyyy-MM-dd string of today.
			Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), row["PrintDate"]);
			Assert.Equal("销售统计", ((frmBase)f).LastReport.Title);
			Assert.NotEmpty(((frmBase)f).LastReport.Document.Pages);

			Navigate(f, "StatAccount");
			Click(f, "UBQuery");
			Click(f, "UDDBPrint");
			row = Get<DataSet>(f, "dsFile").Tables["File"].Rows[0];
			Assert.Equal(frmMain.operatorName, row["SchePerson"]);
			Assert.Equal(frmMain.rowOperator["EMail"], row["SchePersonEMail"]);
			Assert.Equal(first.AddMonths(-1), row["BeginDate"]);
			Assert.Equal("帐款统计", ((frmBase)f).LastReport.Title);
			Assert.Equal(new[] { "没有可打印的数据，请先统计！" }, Messages);
		}

		[Fact]
		public void AJobSettledDuringTheEndDayIsInTheRange()
		{
			// The original value is read as text so the finally block can restore it exactly.
			DataRow job = Sql("SELECT JobID, CAST(SettleFlagDate AS TEXT) AS SettleFlagDate FROM Job WHERE SettleFlagDate " + range + " LIMIT 1").Rows[0];
			// '...-dd 15:30:00' sorts after '...-dd' as text, so a plain BETWEEN on the end day's
			// date string would leave this job out. The form is expected to include the whole end
			// day.
			Sql(string.Format("UPDATE Job SET SettleFlagDate='{0:yyyy-MM-dd} 15:30:00' WHERE JobID='{1}'", first.AddDays(-1), job["JobID"]));
			try
			{
				Form f = Open("frmStat");
				Navigate(f, "StatAccount");
				Click(f, "UBQuery");
				Assert.Contains(job["JobID"].ToString(), Col(Grid(f, "UGStat"), "JobID"));
			}
			finally { Sql(string.Format("UPDATE Job SET SettleFlagDate='{0}' WHERE JobID='{1}'", job["SettleFlagDate"], job["JobID"])); }
		}

		[Fact]
		public void AnEmptyBeginDateStopsTheQueryAndTheFilterList()
		{
			Form f = Open("frmStat");
			Get<UltraDateTimeEditor>(f, "UDTEBeginDate").Value = null;
			Click(f, "UBQuery");
			Click(f, "UBCustomer");
			// Both buttons report the missing date, in click order, and neither creates its
			// DataSet.
			Assert.Equal(new[] { "请输入起始时间", "请输入起始时间！" }, Messages);
			Assert.Null(Get<DataSet>(f, "dsStat"));
			Assert.Null(Get<DataSet>(f, "dsStatFilter"));
		}
	}
}
