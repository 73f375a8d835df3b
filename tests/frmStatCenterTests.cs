/*
 * Tests frmStatCenter, whose list bar items come from SecuObj rows and each select a condition
 * control, filter buttons and report templates. Select drives the list bar as a click does, and
 * the condition control found in PNLCondition is set before UBQuery runs. Results in dsStat are
 * compared with direct SQL on the report views over last month's range. Other tests cover the
 * per-button filter lists and their search box, the empty-date guard, xls export, the column
 * dialog and the print header row.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DormeVan.WinMain;
using DormeVan.WinStat.Libs;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListBar;
using Infragistics.Win.UltraWinToolbars;
using NPOI.HSSF.UserModel;
using Xunit;

namespace DormeVan.WinStat.Tests
{
	public class frmStatCenterTests : ScreenTest
	{
		/// <summary>
		/// Last month's first and last days: on 10 May, Beg is 1 April and End is 30 April. These
		/// are the default dates of the condition controls.
		/// </summary>
		static readonly DateTime Today = DateTime.Today, Beg = new DateTime(Today.Year, Today.Month, 1).AddMonths(-1), End = Beg.AddMonths(1).AddDays(-1);
		/// <summary>
		/// The same dates as yyyy-MM-dd text, for the SQL strings.
		/// </summary>
		static readonly string B = D(Beg), E = D(End);

		static string D(DateTime d) { return d.ToString("yyyy-MM-dd"); }

		// A click on the item in the list bar.
		static void Select(Form f, string key)
		{
			UltraListBar ulb = Get<UltraListBar>(f, "ULB");
			Item item = ulb.Groups.SelectMany(g => g.Items).First(i => i.Key == key);
			// SelectedItem is not public, so reflection sets it and the bar raises its selection
			// handling. DoEvents then lets the screen finish rebuilding.
			typeof(UltraListBar).GetProperty("SelectedItem", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(ulb, item);
			Application.DoEvents();
		}

		/// <summary>
		/// The current condition control is the first child of the condition panel.
		/// </summary>
		static object Condition(Form f) { return Get<Panel>(f, "PNLCondition").Controls[0]; }

		static void FilterButton(Form f, string tag)
		{
			// Buttons are identified by their Tag, the filtered column, and Single fails if two
			// buttons share a tag.
			Get<Panel>(f, "PNLButton").Controls.Cast<UltraButton>().Single(b => (string)b.Tag == tag).PerformClick();
			Application.DoEvents();
		}

		static UltraGrid Filter(Form f) { return Get<UltraGrid>(f, "UGStatFilter"); }

		/// <summary>
		/// Takes the first column as text and sorts it, so two row sets compare regardless of
		/// order.
		/// </summary>
		static string[] Keys(DataTable t) { return t.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).OrderBy(s => s).ToArray(); }

		static DataTable Result(Form f) { return Get<DataSet>(f, "dsStat").Tables[0]; }

		/// <summary>
		/// Chooses an option by position rather than value.
		/// </summary>
		static void Option(object uc, string name, int index) { Get<UltraOptionSet>(uc, name).CheckedIndex = index; }

		// Per condition control an item, values set as a user would, and the rows of its view the sample data holds for them.
		[Fact]
		public void EachItemSetsItsScreenAndItsConditionsSelectTheRowsOfTheSampleData()
		{
			Form f = Open("frmStatCenter");
			UltraListBar ulb = Get<UltraListBar>(f, "ULB");
			const string bar = "FROM SecuObj WHERE SecuObjCatalogID='CtrlItem' AND SecuObjType='frmStatCenter.ULB' AND ";
			// Each list bar group must match its SecuObj row as key:name:child IDs, with the
			// children in SN order. Both sides are sorted, so group order does not matter.
			Assert.Equal(Keys(Sql("SELECT SecuObjKey||':'||SecuObjNameCN||':'||(SELECT group_concat(SecuObjID) FROM (SELECT SecuObjID FROM SecuObj i WHERE i.ParentID=g.SecuObjID ORDER BY SN)) "
				+ bar.Replace("FROM SecuObj", "FROM SecuObj g") + "ParentID IS NULL")),
				ulb.Groups.Select(g => g.Key + ":" + g.Text + ":" + string.Join(",", g.Items.Select(i => i.Key))).OrderBy(s => s).ToArray());
			// At start the first item of the first group is selected and names the window.
			Assert.Equal("统计分析-" + ulb.Groups[0].Items[0].Text, f.Text);

			// Per case: the list bar item, the type name of the condition control it shows, an
			// optional setter for that control, and SQL for the rows expected.
			var cases = new (string item, string control, Action<object> set, string sql)[]
			{
				("C101", "UCRPTCon1", null, "SELECT JobID FROM RptJobProfit WHERE SettleFlagDate BETWEEN '" + B + "' AND '" + E + "' AND BranchID IN ('SZ','GZ')"),
				("C102", "UCRPTCon1", uc => Option(uc, "UOSJobStatus", 2), "SELECT JobID FROM RptJobProfit WHERE ClosingDate BETWEEN '" + B + "' AND '" + E + "' AND JobStatusID='Normal'"),
				("C103", "UCRPTCon2", uc => { Option(uc, "UOSDateManner", 2); Option(uc, "UOSJobStatus", 1); },
					"SELECT JobID FROM RptJobProfit WHERE ClosingDate BETWEEN '" + B + "' AND '" + E + "' AND JobStatusID='Finish'"),
				("C104", "UCRPTCon6", null, "SELECT JobID FROM RptJobTruck WHERE ETD BETWEEN '" + B + "' AND '" + E + "'"),
				("C201", "UCRPTCon4", uc => Get<UltraDateTimeEditor>(uc, "UDTEFundEndDate").Value = Today,
					"SELECT AccountID FROM RptAccount WHERE SettleFlagDate BETWEEN '" + B + "' AND '" + E + "' AND FundDate BETWEEN '" + B + "' AND '" + D(Today) + "'"),
				("C202", "UCRPTCon5", uc => Get<UltraDateTimeEditor>(uc, "UDTEFundEndDate").Value = End,
					"SELECT AccountID FROM RptAccount WHERE AccountDate <= '" + E + "' AND (FundDate IS NULL OR FundDate > '" + E + "') AND AccountBranchID='SZ'"),
				("C203", "UCRPTCon7", null, "SELECT JobBalanceID FROM RptJobFee WHERE dt BETWEEN '" + B + "' AND '" + E + "' AND BranchID='SZ'"),
				("C301", "UCRPTCon3", uc => { Get<UltraCombo>(uc, "UCCustomer").Value = "C003"; Option(uc, "UOSCJobStatus", 1); },
					"SELECT CJobID FROM RptCJob WHERE DeclareDate BETWEEN '" + B + "' AND '" + E + "' AND CustomerID='C003' AND CJobStatusID='Finish'"),
			};
			foreach (var c in cases)
			{
				Select(f, c.item);
				DataRow cfg = Sql("SELECT * FROM SecuObj WHERE SecuObjID='" + c.item + "'").Rows[0];
				Assert.Equal("统计分析-" + cfg["SecuObjNameCN"], f.Text);
				// Attribute4 alternates button tag and caption with a pipe. The even-position
				// entries are the tags, in button order; for example, "A|x|B|y" yields A and B.
				Assert.Equal(Convert.ToString(cfg["Attribute4"]).Split('|').Where((s, i) => i % 2 == 0),
					Get<Panel>(f, "PNLButton").Controls.Cast<Control>().Select(b => (string)b.Tag));
				ComboBoxTool tpl = (ComboBoxTool)Get<UltraToolbarsManager>(f, "UTM").Tools["Template"];
				Assert.Equal(Keys(Sql("SELECT TemplateID FROM Template WHERE TemplateTypeID='StatReport' AND SecuObjID='" + c.item + "'")),
					tpl.ValueList.ValueListItems.Cast<Infragistics.Win.ValueListItem>().Select(v => (string)v.DataValue).OrderBy(s => s).ToArray());
				// Rows[0] requires each item to have a default template in the sample data.
				Assert.Equal(Sql("SELECT TemplateID FROM Template WHERE IsDefault=1 AND TemplateTypeID='StatReport' AND SecuObjID='" + c.item + "'").Rows[0][0], tpl.Value);
				object uc = Condition(f);
				Assert.Equal(c.control, uc.GetType().Name);
				// Every condition control except UCRPTCon5 must start on last month's range.
				if (c.control != "UCRPTCon5")
					Assert.Equal(new[] { Beg, End }, new[] { ((IRPTCondition)uc).GetBegDate(), ((IRPTCondition)uc).GetEndDate() });
				if (c.set != null) c.set(uc);
				Click(f, "UBQuery");
				string[] expected = Keys(Sql(c.sql));
				// An empty expectation would make the equality trivially true, so each case must
				// select rows.
				Assert.NotEmpty(expected);
				Assert.Equal(expected, Keys(Result(f)));
				UltraGridBand band = Get<UltraGrid>(f, "UGStat").DisplayLayout.Bands[0];
				// One summary per decimal column of the result, in column order.
				Assert.Equal(Result(f).Columns.Cast<DataColumn>().Where(col => col.DataType == typeof(decimal)).Select(col => col.ColumnName),
					band.Summaries.Select(s => s.Key));
			}
			Assert.Empty(Messages);
		}

		[Fact]
		public void AnEmptyDateIsReportedAndNothingIsQueried()
		{
			Form f = Open("frmStatCenter");
			Get<UltraDateTimeEditor>(Condition(f), "UDTEBegDate").Value = null;
			Click(f, "UBQuery");
			FilterButton(f, "SalesID");
			// The query and the filter button each check the empty date and report it once, so the
			// prompt appears twice.
			Assert.Equal(new[] { "请输入起始时间", "请输入起始时间" }, Messages);
			// No query ran, so dsStat is still null and the filter list stays empty.
			Assert.Null(Get<DataSet>(f, "dsStat"));
			Assert.Equal(0, Filter(f).Rows.Count);
		}

		[Fact]
		public void TickedFilterValuesAreKeptPerButtonRestrictTheQueryAndResetClearsThem()
		{
			Form f = Open("frmStatCenter");
			// The default condition of the first item: last month's settled jobs of branches SZ
			// and GZ.
			string where = " FROM RptJobProfit WHERE SettleFlagDate BETWEEN '" + B + "' AND '" + E + "' AND BranchID IN ('SZ','GZ')";
			FilterButton(f, "SalesID");
			UltraGrid g = Filter(f);
			Assert.Equal(Keys(Sql("SELECT DISTINCT SalesID" + where)), g.Rows.Select(r => (string)r.Cells["FilterValue"].Value).OrderBy(s => s).ToArray());
			UltraGridRow s01 = g.Rows.Single(r => (string)r.Cells["FilterValue"].Value == "s01");
			// The filter list also carries a display name and its initials for each value.
			Assert.Equal(new object[] { "王强", "WQ" }, new[] { s01.Cells["FilterDisplay"].Value, s01.Cells["TxtLetter"].Value });
			s01.Cells["Checked"].Value = true;
			FilterButton(f, "CustomerID");
			// Each button keeps its own ticks, so the customer list shows nothing ticked.
			Assert.DoesNotContain(Filter(f).Rows, r => (bool)r.Cells["Checked"].Value);
			FilterButton(f, "SalesID");
			// Returning to the sales button restores the tick set before.
			Assert.Equal(new[] { "s01" }, Filter(f).Rows.Where(r => (bool)r.Cells["Checked"].Value).Select(r => r.Cells["FilterValue"].Value));
			Click(f, "UBQuery");
			Assert.Equal(Keys(Sql("SELECT JobID" + where + " AND SalesID='s01'")), Keys(Result(f)));
			// Fewer rows than the unfiltered query proves the tick restricted it.
			Assert.True(Result(f).Rows.Count < Sql("SELECT JobID" + where).Rows.Count);
			// Reset empties the filter list, and the next query returns every row again.
			Click(f, "UBResetSelected");
			Assert.Equal(0, Filter(f).Rows.Count);
			Click(f, "UBQuery");
			Assert.Equal(Keys(Sql("SELECT JobID" + where)), Keys(Result(f)));
		}

		[Fact]
		public void SearchMovesToTheNextRowWhoseInitialsOrTextContainTheTypedText()
		{
			Form f = Open("frmStatCenter");
			FilterButton(f, "CustomerID");
			UltraGrid g = Filter(f);
			UltraTextEditor search = Get<UltraTextEditor>(f, "UTESearchText");
			Assert.Equal(new object[] { "华美电子", "新科五金", "百利玩具", "金穗纺织" }, g.Rows.Select(r => r.Cells["FilterDisplay"].Value));
			g.ActiveRow = g.Rows[0];
			// Each typed text moves the active row forward to the next row whose initials or name
			// contain it. So "w", typed while the second row is active, reaches the third row and
			// not an earlier match.
			foreach (var step in new[] { ("wj", "新科五金"), ("w", "百利玩具"), ("hm", "华美电子"), ("纺织", "金穗纺织") })
			{
				search.Text = step.Item1;
				Assert.Equal(step.Item2, g.ActiveRow.Cells["FilterDisplay"].Value);
			}
		}

		[Fact]
		public void ExportWritesTheResultToAnXls()
		{
			Form f = Open("frmStatCenter");
			// Export needs a result, so the query runs first.
			Click(f, "UBQuery");
			string file = Path.Combine(Path.GetTempPath(), "statcenter" + Guid.NewGuid().ToString("N") + ".xls");
			SaveAs(() => Click(f, "UBExport"), file);
			using (FileStream s = File.OpenRead(file))
			{
				var sheet = new HSSFWorkbook(s).GetSheetAt(0);
				Assert.Equal("JobID", sheet.GetRow(0).GetCell(0).StringCellValue);
				// The sheet's first column holds every result key below its header, in any order.
				Assert.Equal(Keys(Result(f)), Enumerable.Range(1, Result(f).Rows.Count).Select(i => sheet.GetRow(i).GetCell(0).StringCellValue).OrderBy(x => x));
			}
			File.Delete(file);
		}

		[Fact]
		public void SetHidesTheColumnsUntickedInTheDialog()
		{
			Form f = Open("frmStatCenter");
			Click(f, "UBQuery");
			OnModal(() => Click(f, "UBSet"), d =>
			{
				CheckedListBox list = d.Controls.OfType<CheckedListBox>().Single();
				// Unticking JobModeID in the column dialog must hide only that column.
				list.SetItemChecked(list.Items.IndexOf("JobModeID"), false);
				d.Controls.OfType<Button>().Single(b => b.Text == "确定").PerformClick();
			});
			UltraGridBand band = Get<UltraGrid>(f, "UGStat").DisplayLayout.Bands[0];
			Assert.True(band.Columns["JobModeID"].Hidden);
			Assert.False(band.Columns["JobID"].Hidden);
		}

		[Fact]
		public void PrintFillsTheHeaderRowAndShowsTheReport()
		{
			Form f = Open("frmStatCenter");
			// Printing before any query reports that there is nothing to print.
			PrintShowsNoData(f);
			Click(f, "UBQuery");
			Click(f, "UDDBPrint");
			DataRow r = Get<DataSet>(f, "dsFile").Tables["File"].Rows[0];
			DataRow op = Sql("SELECT * FROM Operator WHERE OperatorID='admin'").Rows[0], br = Sql("SELECT * FROM Branch WHERE BranchID=(SELECT BranchID FROM Operator WHERE OperatorID='admin')").Rows[0];
			// The File header row holds the range, the signed-in operator, the operator's branch
			// and the company name.
			Assert.Equal(new object[] { Beg, End, "admin", op["OperatorName"], op["Phone"], op["Msn"], br["BranchName"], br["TEL"], br["AccountBranchID"], Sql("SELECT CompanyName FROM Company").Rows[0][0] },
				new[] { r["起始时间"], r["截止时间"], r["登录用户名"], r["操作员名称"], r["操作员电话"], r["操作员MSN"], r["分公司名称"], r["分公司电话"], r["财务分公司"], r["公司名称"] });
			Assert.NotNull(Get<Form>(f, "PrintView"));
			// The no-data print left one message, and the print after the query added none.
			Assert.Single(Messages);
		}

		[Fact]
		public void ThePrintHeaderColumnsStayHiddenAfterPrintAndAnotherItem()
		{
			Form f = Open("frmStatCenter");
			Select(f, "C101");
			Click(f, "UBQuery");
			Click(f, "UDDBPrint");
			Select(f, "C203");
			// Switching items clears the result rows, so the print finds nothing.
			PrintShowsNoData(f);	// the other item's rows are cleared: nothing to print
			UltraGridBand band = Get<UltraGrid>(f, "UGStat").DisplayLayout.Bands[0];
			DataTable t = Result(f);
			// Every column from the first header field onward belongs to the print header and must
			// stay hidden in the grid.
			Assert.All(t.Columns.Cast<DataColumn>().Skip(t.Columns["起始时间"].Ordinal), c => Assert.True(band.Columns[c.ColumnName].Hidden, c.ColumnName));
		}
	}
}
