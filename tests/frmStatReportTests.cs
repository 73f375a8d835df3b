/*
 * Tests frmStatReport, whose list bar items each select a condition tab, filter buttons and
 * templates through their SecuObj rows. Pick selects an item as a click does, and UBQuery fills
 * dsStat with rows that are compared with direct SQL over the default range of last month. Further
 * tests cover the ageing report at an earlier cut-off, the customs combos that are bound on the
 * first visit, filter ticks and search, the empty-date prompts, the print header row, export and
 * the column dialog. Switching items clears the results and filter lists, as several tests rely
 * on.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DormeVan.WinMain;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace DormeVan.WinStat.Tests
{
	public class frmStatReportTests : ScreenTest
	{
		// The default range of every tab: the whole of last month.
		static readonly DateTime Beg = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1), End = Beg.AddMonths(1).AddDays(-1);
		/// <summary>
		/// The default range as yyyy-MM-dd text for the SQL strings.
		/// </summary>
		static readonly string B = Beg.ToString("yyyy-MM-dd"), E = End.ToString("yyyy-MM-dd");

		// Clicks a list-bar item as the user does.
		static void Pick(Form f, string key)
		{
			UltraListBar ulb = Get<UltraListBar>(f, "ULB");
			Item item = ulb.Groups.SelectMany(g => g.Items).First(i => i.Key == key);
			// The non-public SelectedItem is set through reflection, so the selection is handled
			// as for a click. DoEvents lets the screen switch tabs.
			typeof(UltraListBar).GetProperty("SelectedItem", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(ulb, item);
			Application.DoEvents();
		}

		static int Tab(Form f) { return Get<UltraTabControl>(f, "UTCCondition").SelectedTab.Index; }
		static DataTable Result(Form f) { return Get<DataSet>(f, "dsStat").Tables[0]; }
		static string[] Keys(DataTable t) { return t.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).OrderBy(s => s).ToArray(); }
		/// <summary>
		/// Returns the first button whose Tag names the filtered column.
		/// </summary>
		static Button FilterButton(Form f, string tag) { return Get<Panel>(f, "PNLButton").Controls.Cast<Button>().First(b => (string)b.Tag == tag); }

		[Fact]
		public void ItemsSelectTheirTabButtonsTemplatesAndTitleWithLastMonthDefaults()
		{
			Form f = Open("frmStatReport");
			// At start the first item's tab 0 is selected and has its default dates too.
			Assert.Equal(0, Tab(f));
			Assert.Equal(Beg, Get<LHHComLib.DateTimeEditor>(f, "UDTEBeginDate").Value);
			Assert.Equal(End, Get<LHHComLib.DateTimeEditor>(f, "UDTEEndDate").Value);
			UltraListBar ulb = Get<UltraListBar>(f, "ULB");
			// Items in list bar order: by group SN, then item SN. Attribute4 holds the button tags
			// and captions, and Attribute5 holds the tab index.
			DataTable items = Sql("SELECT i.SecuObjID, i.SecuObjNameCN, i.Attribute4, i.Attribute5, g.SecuObjKey FROM SecuObj i JOIN SecuObj g ON g.SecuObjID=i.ParentID"
				+ " WHERE i.SecuObjType='frmStatReport.ULB' ORDER BY g.SN, i.SN");
			Assert.Equal(items.Rows.Cast<DataRow>().Select(r => r[4] + "/" + r[0]), ulb.Groups.SelectMany(g => g.Items.Select(i => g.Key + "/" + i.Key)));
			// The date editor of each tab that has a default, indexed by tab. Tab 3 has none, and
			// the fund end date on tab 5 defaults to End rather than Beg.
			string[] dates = { "UDTEBeginDate", "UDTEBeginDateT2", "UDTEBeginDateT3", null, "UDTEBeginDateT5", "UDTEFundEndDateT6", "UDTEBeginDateT7" };
			foreach (DataRow r in items.Rows)
			{
				string id = (string)r[0];
				Pick(f, id);
				int tab = int.Parse((string)r[3]);
				Assert.Equal(tab, Tab(f));
				Assert.Equal("统计分析-" + r[1], f.Text);
				Assert.Equal(((string)r[2]).Split('|').Where((s, i) => i % 2 == 0), Get<Panel>(f, "PNLButton").Controls.Cast<Button>().Select(b => (string)b.Tag));
				ComboBoxTool tool = (ComboBoxTool)Get<UltraToolbarsManager>(f, "UTM").Tools["Template"];
				DataTable tpl = Sql("SELECT TemplateID, IsDefault FROM Template WHERE TemplateTypeID='StatReport' AND SecuObjID='" + id + "'");
				Assert.Equal(tpl.Rows.Cast<DataRow>().Select(t => t[0]), tool.ValueList.ValueListItems.Cast<ValueListItem>().Select(v => v.DataValue));
				// With no default template, the tool holds an empty string.
				Assert.Equal(tpl.Rows.Cast<DataRow>().Where(t => Convert.ToInt32(t[1]) == 1).Select(t => (string)t[0]).FirstOrDefault() ?? "", tool.Value);
				if (dates[tab] != null)
					Assert.Equal(dates[tab].Contains("Fund") ? End : Beg, Get<LHHComLib.DateTimeEditor>(f, dates[tab]).Value);
			}
		}

		[Fact]
		public void QueryOfEachTabReturnsTheSampleRowsWithSums()
		{
			string acc = "SELECT a.AccountID FROM Account a JOIN Job j ON j.JobID=a.JobID WHERE ";
			// The cases run in tab order: the item for tab n is case n, as checked on each pick.
			var cases = new[] {
				new[] { "R101", "SELECT JobID FROM Job WHERE SettleFlagDate BETWEEN '" + B + "' AND '" + E + "'" },
				new[] { "R201", acc + "j.SettleFlagDate BETWEEN '" + B + "' AND '" + E + "' AND a.FundDate BETWEEN '" + B + "' AND '" + E + "'" },
				new[] { "R202", acc + "j.SettleFlagDate BETWEEN '" + B + "' AND '" + E + "' AND a.BalanceDirectionID='Receive' AND j.BranchID='" + frmMain.branchID
					+ "' AND (a.FundDate IS NULL OR a.FundDate > '" + E + "')" },
				new[] { "R103", "SELECT CoagentID FROM Coagent WHERE IsCustomer=1" },
				new[] { "R301", "SELECT CJobID FROM CJob WHERE DeclareDate BETWEEN '" + B + "' AND '" + E + "'" },
				new[] { "R203", "SELECT AccountID FROM Account WHERE AccountDate <= '" + E + "' AND (FundDate IS NULL OR FundDate > '" + E + "') AND AccountBranchID='"
					+ frmMain.accountBranchID + "'" },
				new[] { "R102", "SELECT JobID FROM Job WHERE ClosingDate BETWEEN '" + B + "' AND '" + E + "'" } };
			Form f = Open("frmStatReport");
			int total = 0;
			for (int tab = 0; tab < cases.Length; tab++)
			{
				Pick(f, cases[tab][0]);
				Assert.Equal(tab, Tab(f));
				Click(f, "UBQuery");
				Assert.Empty(Messages);
				Assert.Equal(Keys(Sql(cases[tab][1])), Keys(Result(f)));
				total += Result(f).Rows.Count;
				UltraGridBand band = Get<UltraGrid>(f, "UGStat").DisplayLayout.Bands[0];
				var decimals = Result(f).Columns.Cast<DataColumn>().Where(c => c.DataType == typeof(decimal)).ToList();
				Assert.Equal(decimals.Select(c => c.ColumnName), band.Summaries.Cast<SummarySettings>().Select(s => s.Key));
				// Each summary shows the sum of its column in N format, with DBNull counted as 0.
				foreach (DataColumn c in decimals)
					Assert.Equal(string.Format("{0:N}", Result(f).Rows.Cast<DataRow>().Sum(r => r[c] is DBNull ? 0m : (decimal)r[c])), band.Summaries[c.ColumnName].Text);
			}
			// At least one tab must return rows, or the loop proves nothing.
			Assert.True(total > 0);
			// The last case, R102, leaves the closing-date result, whose profit summary must equal
			// the SQL sum.
			Assert.Equal(Convert.ToDecimal(Sql("SELECT SUM(GrossProfit) FROM Job WHERE ClosingDate BETWEEN '" + B + "' AND '" + E + "'").Rows[0][0]),
				Get<UltraGrid>(f, "UGStat").DisplayLayout.Bands[0].Summaries["GrossProfit"].Value);
		}

		[Fact]
		public void AgeingListsTheAccountsOpenAtAPastCutOffWithTheirBalanceAndAgeOnThatDay()
		{
			Form f = Open("frmStatReport");
			Pick(f, "R203");
			// A cut-off two months before End, at which more accounts are still open.
			string cut = End.AddMonths(-2).ToString("yyyy-MM-dd");
			Get<LHHComLib.DateTimeEditor>(f, "UDTEFundEndDateT6").Value = End.AddMonths(-2);
			Click(f, "UBQuery");
			// On the cut-off day nothing of these accounts was paid yet, and their age counts the days from their date to it.
			DataTable want = Sql("SELECT AccountID, AccountAmount, julianday('" + cut + "')-julianday(AccountDate) FROM Account WHERE AccountDate <= '" + cut
				+ "' AND (FundDate IS NULL OR FundDate > '" + cut + "') AND AccountBranchID='" + frmMain.accountBranchID + "'");
			// Builds one key per row: ID, amount with two decimals, and whole days of age. Sorting
			// lets the row sets compare in any order.
			Func<DataTable, string[]> rows = t => t.Rows.Cast<DataRow>().Select(r => r[0] + "|" + Convert.ToDecimal(r[1]).ToString("N2") + "|" + Convert.ToInt32(r[2]))
				.OrderBy(s => s).ToArray();
			Assert.NotEmpty(want.Rows);
			// ToTable(false, ...) keeps duplicate rows and projects the result onto the three
			// columns being compared.
			Assert.Equal(rows(want), rows(Result(f).DefaultView.ToTable(false, "AccountID", "Balance", "Age")));
		}

		[Fact]
		public void CustomsCombosAreBoundOnTheFirstVisitAndEachChoiceRestrictsTheRows()
		{
			Form f = Open("frmStatReport");
			string[] combos = { "UCBranch", "UCCustomer", "UCJobSite", "UCCJobType" }, cols = { "BranchID", "CustomerID", "CJobSiteID", "CJobTypeID" };
			// The customs combos have no data source until R301 is first shown.
			Assert.Null(Get<UltraCombo>(f, "UCCustomer").DataSource);
			Pick(f, "R301");
			Assert.Equal(Sql("SELECT COUNT(*) FROM Coagent WHERE IsCustomerCustoms=1 AND CoagentStatusID='Normal'").Rows[0][0], (long)Get<UltraCombo>(f, "UCCustomer").Items.Count);
			Assert.Equal(Sql("SELECT COUNT(*) FROM CJobSite").Rows[0][0], (long)Get<UltraCombo>(f, "UCJobSite").Items.Count);
			Click(f, "UBQuery");
			int all = Result(f).Rows.Count;
			// The values of the first result row are sure to select that row when used as filters.
			string[] values = cols.Select(c => (string)Result(f).Rows[0][c]).ToArray();
			string sql = "SELECT CJobID FROM CJob WHERE DeclareDate BETWEEN '" + B + "' AND '" + E + "' AND ";
			bool restricted = false;
			for (int i = 0; i < combos.Length; i++)
			{
				UltraCombo combo = Get<UltraCombo>(f, combos[i]);
				combo.Value = values[i];
				// Another item and back: the combo keeps its list and choice.
				Pick(f, "R101");
				Pick(f, "R301");
				Click(f, "UBQuery");
				Assert.Equal(Keys(Sql(sql + cols[i] + "='" + values[i] + "'")), Keys(Result(f)));
				restricted |= Result(f).Rows.Count < all;
				// The combo is cleared so that only one combo restricts each query.
				combo.Value = null;
			}
			// At least one choice must return fewer rows than the unrestricted query.
			Assert.True(restricted);
		}

		[Fact]
		public void FilterButtonListsTheValuesAndATickedValueRestrictsTheRows()
		{
			Form f = Open("frmStatReport");
			FilterButton(f, "CustomerID").PerformClick();
			string where = " FROM Job WHERE SettleFlagDate BETWEEN '" + B + "' AND '" + E + "'";
			DataTable list = Get<DataSet>(f, "dsStatFilter").Tables["StatFilter"];
			Assert.Equal(Keys(Sql("SELECT DISTINCT CustomerID" + where)), list.Rows.Cast<DataRow>().Select(r => (string)r["FilterValue"]).OrderBy(s => s));
			UltraGrid grid = Get<UltraGrid>(f, "UGStatFilter");
			// The last row of the filter list is ticked.
			UltraGridRow row = grid.Rows[grid.Rows.Count - 1];
			string value = (string)row.Cells["FilterValue"].Value;
			Assert.Equal(Sql("SELECT CoagentShort FROM Coagent WHERE CoagentID='" + value + "'").Rows[0][0], row.Cells["FilterDisplay"].Value);
			row.Cells["Checked"].Value = true;
			Click(f, "UBQuery");
			Assert.Equal(Keys(Sql("SELECT JobID" + where + " AND CustomerID='" + value + "'")), Keys(Result(f)));
			// Another item drops the list and its ticks.
			Pick(f, "R102");
			Assert.Equal(0, grid.Rows.Count);
			// Switching items also clears the result rows.
			Assert.Equal(0, Result(f).Rows.Count);
		}

		[Fact]
		public void SearchMovesToTheNextValueWhosePinyinInitialsOrNameMatch()
		{
			Form f = Open("frmStatReport");
			FilterButton(f, "SalesID").PerformClick();
			UltraGrid grid = Get<UltraGrid>(f, "UGStatFilter");
			TextBox search = Get<TextBox>(f, "UTESearchText");
			Func<UltraGridRow, string> text = r => r.Cells["TxtLetter"].Value + "|" + r.Cells["FilterDisplay"].Value;
			foreach (UltraGridRow r in grid.Rows)
			{
				// convert2HeadSpell gives the initials that the filter list stores for each name.
				string name = (string)r.Cells["FilterDisplay"].Value, initials = hzletter.hz2py.convert2HeadSpell(name);
				Assert.Equal(initials, r.Cells["TxtLetter"].Value);
				search.Text = name;
				Assert.Same(r, grid.ActiveRow);
				// Initials are only tested when they match one row, since otherwise the search may
				// stop at another row first. Lowercase input shows that the search ignores case.
				if (grid.Rows.Count(x => text(x).Contains(initials)) == 1)
				{
					search.Text = "";
					search.Text = initials.ToLower();
					Assert.Same(r, grid.ActiveRow);
				}
			}
		}

		[Fact]
		public void AnEmptyDateGivesItsPromptAndNoQuery()
		{
			Form f = Open("frmStatReport");
			foreach (var c in new[] { new[] { "R101", "UDTEBeginDate", "请输入起始时间" }, new[] { "R201", "UDTEEndDateT2", "请输入截止时间" },
				new[] { "R202", "UDTEBeginDateT3", "请输入起始时间" }, new[] { "R301", "UDTEEndDateT5", "请输入截止时间" } })
			{
				Pick(f, c[0]);
				Click(f, "UBQuery");
				// The current data set is kept to prove that a stopped query does not replace it.
				DataSet before = Get<DataSet>(f, "dsStat");
				Get<LHHComLib.DateTimeEditor>(f, c[1]).Value = null;
				Messages.Clear();
				Click(f, "UBQuery");
				Assert.Equal(new[] { c[2] }, Messages);
				Assert.Same(before, Get<DataSet>(f, "dsStat"));
			}
			// The filter buttons check the tab-0 dates.
			Pick(f, "R101");
			Get<LHHComLib.DateTimeEditor>(f, "UDTEEndDate").Value = null;
			Messages.Clear();
			FilterButton(f, "CustomerID").PerformClick();
			// The prompt from the filter button ends in an exclamation mark, unlike the query
			// prompt.
			Assert.Equal(new[] { "请输入截止时间！" }, Messages);
			Assert.Equal(0, Get<DataSet>(f, "dsStatFilter").Tables[0].Rows.Count);
		}

		[Fact]
		public void PrintFillsTheHeaderRowAndShowsTheReport()
		{
			Form f = Open("frmStatReport");
			PrintShowsNoData(f);
			Messages.Clear();
			DataRow op = Sql("SELECT * FROM Operator WHERE OperatorID='" + frmMain.operatorID + "'").Rows[0];
			DataRow br = Sql("SELECT b.* FROM Branch b WHERE BranchID='" + frmMain.branchID + "'").Rows[0];
			foreach (string item in new[] { "R101", "R203" })
			{
				Pick(f, item);
				Click(f, "UBQuery");
				// One second is subtracted so that the clock's resolution cannot make the print
				// time appear earlier.
				DateTime before = DateTime.Now.AddSeconds(-1);
				Click(f, "UDDBPrint");
				Assert.Empty(Messages);
				Form view = Get<Form>(f, "PrintView");
				Assert.True(view.Visible);
				view.Close();
				DataRow h = Get<DataSet>(f, "dsFile").Tables["File"].Rows[0];
				if (item == "R101")
				{
					Assert.Equal(Beg, h["起始时间"]);
					Assert.Equal(End, h["截止时间"]);
				}
				else	// tab 5 has no range: the print time
					Assert.True((DateTime)h["起始时间"] >= before && (DateTime)h["截止时间"] >= before);
				Assert.True((DateTime)h["打印时间"] >= before);
				// The columns from the login name onward hold the operator, branch and company
				// fields, in this order.
				Assert.Equal(new object[] { frmMain.operatorID, op["OperatorName"], op["Phone"], op["Mobile"], op["Fax"], op["EMail"], op["Msn"], br["BranchName"],
					br["BranchNameEN"], br["Address"], br["AddressEN"], br["TEL"], br["Email"], br["AccountBranchID"], Sql("SELECT CompanyName FROM Company").Rows[0][0],
					Sql("SELECT CompanyNameEN FROM Company").Rows[0][0] }, h.ItemArray.Skip(h.Table.Columns["登录用户名"].Ordinal).ToArray());
			}
			Pick(f, "R101");	// another item clears the rows: nothing to print
			PrintShowsNoData(f);
		}

		[Fact]
		public void ExportWritesTheListAndSetHidesAColumn()
		{
			Form f = Open("frmStatReport");
			Click(f, "UBQuery");
			// A fixed name in the temp folder, deleted again once its size is checked.
			string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "frmStatReport.xls");
			SaveAs(() => Click(f, "UBExport"), file);
			Assert.Equal(new[] { "导出成功！" }, Messages);
			Assert.True(new System.IO.FileInfo(file).Length > 0);
			System.IO.File.Delete(file);
			OnModal(() => Click(f, "UBSet"), d =>
			{
				((CheckedListBox)d.Controls["CLBColumns"]).SetItemChecked(0, false);
				d.Controls.Cast<Control>().OfType<Button>().First(b => b.Text == "确定").PerformClick();
			});
			Assert.True(Get<UltraGrid>(f, "UGStat").DisplayLayout.Bands[0].Columns[0].Hidden);
		}
	}
}
