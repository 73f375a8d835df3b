/*
 * Tests frmStatJob2, the job list. Query opens the screen, lets a setter choose the conditions and
 * clicks UBQuery. The job IDs in the grid, joined in ordinal order, are compared with those that
 * SQL selects from Job. Other tests cover the job-mode option, the operator's security predicate,
 * the saved grid layout files and xls export. The constructor deletes both layout files so that no
 * saved layout carries over between tests.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using DormeVan.WinMain;
using NPOI.HSSF.UserModel;
using Xunit;

namespace DormeVan.WinStat.Tests
{
	public class frmStatJob2Tests : ScreenTest
	{
		/// <summary>
		/// The layout saved for the admin operator, and the shared layout, both in the binaries
		/// folder.
		/// </summary>
		static readonly string OpLayout = Path.Combine(Bin, "frmStatJob2admin.Layout"), SharedLayout = Path.Combine(Bin, "frmStatJob2.Layout");

		/// <summary>
		/// xUnit creates a new instance for each test, so every test starts without layout files.
		/// </summary>
		public frmStatJob2Tests() { File.Delete(OpLayout); File.Delete(SharedLayout); }

		// Opens 作业清单2, lets set choose the conditions as a user would and clicks 查询.
		static Form Query(Action<Form> set = null)
		{
			Form f = Open("frmStatJob2");
			if (set != null) set(f);
			Click(f, "UBQuery");
			return f;
		}

		static UltraGrid Grid(Form f) { return Get<UltraGrid>(f, "UGJob"); }
		/// <summary>
		/// Ordinal ordering matches SQLite's ORDER BY on text, so Jobs and Expected build
		/// comparable strings.
		/// </summary>
		static string Jobs(Form f) { return string.Join(",", Grid(f).Rows.Select(r => (string)r.Cells["JobID"].Value).OrderBy(x => x, StringComparer.Ordinal)); }
		static string Expected(string where) { return string.Join(",", Sql("SELECT JobID FROM Job WHERE " + where + " ORDER BY JobID").Rows.Cast<DataRow>().Select(r => r[0])); }
		static Action<Form> Set(string options, object option, string combo = null, object value = null)
		{
			// Sets the option set first; the combo value is optional and only applied when a combo
			// is named.
			return f => { Get<UltraOptionSet>(f, options).Value = option; if (combo != null) Get<UltraCombo>(f, combo).Value = value; };
		}

		[Fact]
		public void QueryByEachKindOfConditionListsTheMatchingJobsWithNamesAndTotals()
		{
			string all = Expected("1=1");
			var cases = new[] {
				Tuple.Create(Set("UOSCoagentManner", "CarrierID", "UCCoagent", "K001"), "CarrierID='K001'"),
				Tuple.Create(Set("UOSCoagentManner", "TruckerID", "UCCoagent", "R002"), "JobID IN (SELECT JobID FROM JobTruck WHERE TruckerID='R002')"),
				Tuple.Create((Action<Form>)(f => Get<UltraCombo>(f, "UCPOL").Value = "CNCAN"), "POL='CNCAN'"),
				Tuple.Create((Action<Form>)(f => { Set("UOSTimeManner", "Span")(f);
					// AddDays(1 - Day) gives the first of this month, and the end is the last day
					// of last month. On 20 June, the range is 1 May to 31 May.
					Get<UltraDateTimeEditor>(f, "UDTEBeginDate").Value = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(-1);
					Get<UltraDateTimeEditor>(f, "UDTEEndDate").Value = DateTime.Today.AddDays(-DateTime.Today.Day); }),
					"SettleFlagDate >= date('now','localtime','start of month','-1 month') AND SettleFlagDate < date('now','localtime','start of month')") };
			foreach (var c in cases)
			{
				string expected = Expected(c.Item2);
				// The condition must select some jobs but not all, or the comparison would not
				// show that it restricts.
				Assert.NotEqual("", expected);
				Assert.NotEqual(all, expected);
				Assert.Equal(expected, Jobs(Query(c.Item1)));
			}
			// Span with no dates set stops the query with the begin-date prompt and leaves the
			// grid empty.
			Assert.Empty(Grid(Query(Set("UOSTimeManner", "Span"))).Rows);
			Assert.Equal("请选择开始时间", Messages.Single());

			// the role picks the coagents offered; the grid shows names for IDs, the job count and the sums
			Form g = Query(Set("UOSCoagentManner", "TruckerID"));
			// The trucker role offers only active truckers, sorted by short name.
			Assert.Equal(Sql("SELECT CoagentID FROM Coagent WHERE IsTruck=1 AND CoagentStatusID='Normal' ORDER BY CoagentShort").Rows.Cast<DataRow>().Select(r => r[0]),
				((DataView)Get<UltraCombo>(g, "UCCoagent").DataSource).Cast<DataRowView>().Select(r => r["CoagentID"]));
			DataRow first = Sql("SELECT c.CoagentShort, p.PortName, o.OperatorName FROM Job j JOIN Coagent c ON c.CoagentID=j.CustomerID"
				+ " JOIN Port p ON p.PortID=j.POL JOIN Operator o ON o.OperatorID=j.SalesID ORDER BY j.JobID LIMIT 1").Rows[0];
			UltraGridRow row = Grid(g).Rows.OrderBy(r => (string)r.Cells["JobID"].Value, StringComparer.Ordinal).First();
			// For the lowest job ID, the grid displays the names of the customer, port of loading
			// and sales person instead of their IDs.
			Assert.Equal(first.ItemArray.Select(Convert.ToString), new[] { "CustomerID", "POL", "SalesID" }.Select(k => row.Cells[k].Text));
			SummarySettingsCollection sums = Grid(g).DisplayLayout.Bands[0].Summaries;
			// The first summary counts every job, and the second sums the gross profit.
			Assert.Equal("作业合计:" + all.Split(',').Length, sums[0].Text);
			Assert.Equal(Math.Round(Convert.ToDecimal(Sql("SELECT SUM(GrossProfit) FROM Job").Rows[0][0]), 2), Math.Round((decimal)sums[1].Value, 2));
		}

		[Fact]
		public void JobModeImportAndExportListDifferentJobs()
		{
			// Chooses the job mode by clicking the radio button with the given caption.
			Func<string, string> jobs = text => Jobs(Query(f => Get<UltraOptionSet>(f, "UOSJobMode").Controls.Cast<RadioButton>().Single(b => b.Text == text).PerformClick()));
			string import = jobs("进口"), export = jobs("出口");
			Assert.Equal(Expected("JobModeID='Import'"), import);
			Assert.Equal(Expected("JobModeID='Export'"), export);
			Assert.NotEqual(import, export);
		}

		[Fact]
		public void SecurityPredicateLimitsTheQueryAndWithoutOneTheQueryStops()
		{
			// operatorID is static and shared by all tests, so it is restored in finally.
			string op = frmMain.operatorID;
			try
			{
				frmMain.operatorID = "op01";
				Assert.Equal(Expected("Principal='op01'"), Jobs(Query()));
				// This operator has no query predicate, so the query stops with its message.
				frmMain.operatorID = "s02";
				Form f = Query();
				Assert.Equal("没有配置查询权限，请在角色管理中检查是否配置了帐单管理的查询权限！", Messages.Single());
				Assert.Empty(Grid(f).Rows);
			}
			finally { frmMain.operatorID = op; }
		}

		/// <summary>
		/// Focusing the grid and then another control makes the grid lose focus, which saves the
		/// operator's layout.
		/// </summary>
		static void LeaveGrid(Form f)
		{
			f.Activate();
			Grid(f).Focus();
			Application.DoEvents();
			Get<Control>(f, "UCPOL").Focus();
			Application.DoEvents();
		}

		/// <summary>
		/// Opens a fresh screen and reports whether the layout it loaded hides the agent column.
		/// </summary>
		static bool AgentHidden() { Form f = Query(); bool h = Grid(f).DisplayLayout.Bands[0].Columns["AgentID"].Hidden; f.Close(); return h; }

		[Fact]
		public void SavedLayoutIsLoadedAgainAndANewerSharedLayoutReplacesTheOperatorsOne()
		{
			try
			{
				Form f = Query();
				LeaveGrid(f);	// saves the operator's layout; it becomes the shared one
				// The saved layout, which shows every column, becomes the shared layout, and a new
				// operator layout with the agent column hidden is saved afterward.
				File.Move(OpLayout, SharedLayout);
				OnModal(() => Click(f, "UBSet"), d =>
				{
					CheckedListBox list = d.Controls.OfType<CheckedListBox>().Single();
					list.SetItemChecked(list.Items.IndexOf("代理"), false);
					d.Controls.OfType<Button>().Single(b => b.Text == "确定").PerformClick();
				});
				f.Close();
				// file ages: under mono the creation time read by the screen follows the last write time
				File.SetLastWriteTime(SharedLayout, DateTime.Now.AddHours(-2));
				Assert.True(AgentHidden());
				// Now the shared layout is newer, so it replaces the operator's layout, which is
				// deleted, and the agent column shows again.
				File.SetLastWriteTime(OpLayout, DateTime.Now.AddHours(-3));
				Assert.False(AgentHidden());
				Assert.False(File.Exists(OpLayout));
			}
			finally { File.Delete(OpLayout); File.Delete(SharedLayout); }
		}

		[Fact]
		public void ExportWritesTheGridToAnXlsFile()
		{
			string xls = Path.Combine(Bin, "frmStatJob2Tests.xls");
			Form f = Query(Set("UOSCoagentManner", "CarrierID", "UCCoagent", "K002"));
			SaveAs(() => Click(f, "UBExport"), xls);
			Assert.Equal("导出成功！", Messages.Single());
			using (FileStream s = File.OpenRead(xls))
			{
				var sheet = new HSSFWorkbook(s).GetSheetAt(0);
				// Finds the job ID column by its header, so the check does not depend on column
				// order.
				int col = sheet.GetRow(0).Cells.First(c => c.StringCellValue == "作业号").ColumnIndex;
				Assert.Equal(Expected("CarrierID='K002'"), string.Join(",", Enumerable.Range(1, Grid(f).Rows.Count).Select(i => sheet.GetRow(i).GetCell(col).StringCellValue).OrderBy(x => x, StringComparer.Ordinal)));
			}
			File.Delete(xls);
		}
	}
}
