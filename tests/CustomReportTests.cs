using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DormeVan.WinMain;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace DormeVan.WinStat.Tests
{
	/// <summary>
	/// Tests for the custom report viewer and the report template manager. Each test works on the
	/// shared test database and on the messages the screens show.
	/// </summary>
	public class CustomReportTests : ScreenTest
	{
		/// <summary>
		/// The range starts six months back and ends two months back, so its end always lies before
		/// today.
		/// </summary>
		static readonly DateTime From = DateTime.Today.AddMonths(-6), To = DateTime.Today.AddMonths(-2);

		/// <summary>
		/// Every condition string and every SQL date literal in these tests uses this yyyy-MM-dd
		/// form, so the two compare as text.
		/// </summary>
		static string D(DateTime d) { return d.ToString("yyyy-MM-dd"); }

		// Opens the viewer, picks the template and fills the condition window that 查询 opens.
		static Form RunReport(string templateID, Action<Form> fill)
		{
			Form v = Open("frmCustomRptViewer");
			Get<LHHComLib.ComboBoxHz2Py>(v, "UCTemplate").Value = templateID;
			OnModal(() => Click(v, "UBSearch"), f => { fill(f); Click(f, "UBSave"); });
			return v;
		}

		/// <summary>
		/// The grid's DataSource is a DataSet, and the result rows are in its first table.
		/// </summary>
		static DataTable Result(Form v) { return ((DataSet)Get<UltraGrid>(v, "UGList").DataSource).Tables[0]; }

		[Fact]
		public void JobReportListsTheChosenCarriersJobsWithNames()
		{
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			// The thread's culture is put back in finally, so later tests on the same thread keep
			// theirs.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
			try
			{
				// the first ETD of the carrier's jobs in the range, so that the job on the boundary day must be listed
				DateTime from = DateTime.Parse(Sql("SELECT MIN(ETD) FROM Job WHERE CarrierID='K001' AND ETD>='" + D(From) + "'").Rows[0][0].ToString(), CultureInfo.InvariantCulture);
				Form v = RunReport("T8", f =>
				{
					Assert.Equal("StatJob", Get<Infragistics.Win.UltraWinTabControl.UltraTabControl>(f, "utcPages").SelectedTab.Key);
					UltraCombo carrier = Get<UltraCombo>(f, "UCStatJobCarrier");
					// The carrier combo lists exactly the carriers in Normal status.
					Assert.Equal(Sql("SELECT * FROM Coagent WHERE IsCarrier=1 AND CoagentStatusID='Normal'").Rows.Count, carrier.Items.Count);
					carrier.Value = "K001";
					// a date picked in the editor's calendar keeps the time of day the editor had
					Get<UltraDateTimeEditor>(f, "UDTECloseDate").Value = from + DateTime.Now.TimeOfDay;
					Get<UltraDateTimeEditor>(f, "ultraDateTimeEditor2").Value = To;
				});
				// The condition puts the end date first and keeps only the date part, so the time
				// of day added above does not show up.
				Assert.Equal(" WHERE CarrierID='K001' AND ETD<='" + D(To) + "' AND ETD>='" + D(from) + "'", Messages.Single());
				DataTable rows = Result(v), expected = Sql("SELECT j.JobID, c.CoagentShort, p.PortName FROM Job j JOIN Coagent c ON c.CoagentID=j.CarrierID"
					+ " JOIN Port p ON p.PortID=j.POL WHERE j.CarrierID='K001' AND j.ETD BETWEEN '" + D(from) + "' AND '" + D(To) + "' ORDER BY j.JobID");
				// The grid shows names in its ID columns: CarrierID holds CoagentShort and POL
				// holds PortName. Both sides are sorted by JobID before comparing.
				Assert.Equal(expected.Rows.Cast<DataRow>().Select(r => r["JobID"] + "|" + r["CoagentShort"] + "|" + r["PortName"]),
					rows.Select("", "JobID").Select(r => r["JobID"] + "|" + r["CarrierID"] + "|" + r["POL"]));
				// The job on the start day is still listed even though the editor value carries a
				// time of day.
				Assert.Contains(rows.Rows.Cast<DataRow>(), r => (DateTime)r["ETD"] == from);
				Assert.Equal("船公司", Get<UltraGrid>(v, "UGList").DisplayLayout.Bands[0].Columns["CarrierID"].Header.Caption);
				Assert.Equal("作业清单", Get<ActiveReport>(v, "rpt").Title);
				Assert.NotEmpty(Get<DataDynamics.ActiveReports.Viewer.Viewer>(v, "viewer1").Document.Pages);
			}
			finally { Thread.CurrentThread.CurrentCulture = culture; }
		}

		[Fact]
		public void BalanceReportTurnsTheEtdFieldsIntoAJobSubquery()
		{
			Form v = RunReport("T9", f =>
			{
				Get<UltraCombo>(f, "UCStatJobBalanceCoagent").Value = "C001";
				Get<UltraDateTimeEditor>(f, "ultraDateTimeEditor3").Value = To;
				Get<UltraDateTimeEditor>(f, "ultraDateTimeEditor4").Value = From;
			});
			// Runs of whitespace are collapsed to single spaces before comparing, because the
			// generated subquery may be laid out across several lines.
			Assert.Equal(" WHERE CoagentID='C001' AND JobID IN(SELECT Job.JobID FROM Job WHERE Job.ETD<='" + D(To)
				+ "' AND Job.ETD>='" + D(From) + "')", Regex.Replace(Messages.Single(), @"\s+", " "));
			DataTable rows = Result(v), expected = Sql("SELECT b.JobBalanceID, f.DefCN, m.MoneyTypeDefCN FROM JobBalance b JOIN Job j ON j.JobID=b.JobID"
				+ " JOIN FeeType f ON f.ID=b.FeeTypeID JOIN MoneyType m ON m.MoneyTypeID=b.MoneyTypeID"
				+ " WHERE b.CoagentID='C001' AND j.ETD BETWEEN '" + D(From) + "' AND '" + D(To) + "' ORDER BY b.JobBalanceID");
			// Without this check, an empty result on both sides would make the comparison below
			// pass.
			Assert.NotEmpty(expected.Rows);
			// The CoagentID column shows the coagent's name, which is fixed for C001 in the test
			// data.
			Assert.Equal(expected.Rows.Cast<DataRow>().Select(r => r["JobBalanceID"] + "|华美电子|" + r["DefCN"] + "|" + r["MoneyTypeDefCN"]),
				rows.Select("", "JobBalanceID").Select(r => r["JobBalanceID"] + "|" + r["CoagentID"] + "|" + r["FeeTypeID"] + "|" + r["MoneyTypeID"]));
			Assert.Equal("币制", Get<UltraGrid>(v, "UGList").DisplayLayout.Bands[0].Columns["MoneyTypeID"].Header.Caption);
		}

		[Fact]
		public void OtherReportTypeReadsTheFeeLinesByTheFirstTabsFields()
		{
			DataRow job = Sql("SELECT JobID, ETD FROM Job ORDER BY JobID LIMIT 1").Rows[0];
			DateTime etd = DateTime.Parse(job["ETD"].ToString(), CultureInfo.InvariantCulture);
			Form v = RunReport("T10", f =>
			{
				Assert.Equal("Test", Get<Infragistics.Win.UltraWinTabControl.UltraTabControl>(f, "utcPages").SelectedTab.Key);
				Get<UltraDateTimeEditor>(f, "ultraDateTimeEditor1").Value = etd;
				Get<UltraTextEditor>(f, "uteJobID").Text = job["JobID"].ToString();
			});
			// Template T10 reads the fields of the first tab ("Test"), not the StatJob fields.
			Assert.Equal(" WHERE dt>='" + D(etd) + "' AND JobID='" + job["JobID"] + "'", Messages.Single());
			DataTable rows = Result(v);
			Assert.Equal("JobBalance", rows.TableName);
			Assert.Equal(Sql("SELECT JobBalanceID, CoagentID FROM JobBalance WHERE JobID='" + job["JobID"] + "' ORDER BY JobBalanceID").Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]),
				rows.Select("", "JobBalanceID").Select(r => r["JobBalanceID"] + "|" + r["CoagentID"]));
			Assert.Equal("费用明细", Get<ActiveReport>(v, "rpt").Title);
		}

		[Fact]
		public void ConditionsWithoutOtherTermsOrWithoutSubqueryKeepTheirShape()
		{
			Form v = Open("frmCustomRptViewer");
			// The Job@JobID. prefix turns the term into a JobID IN subquery on Job. With no other
			// term, two spaces remain after WHERE.
			Assert.Equal(" WHERE  JobID IN(SELECT Job.JobID FROM Job WHERE Job.ETD>='x')", Call(v, "ProcessCondition", "Job@JobID.ETD>='x'"));
			Assert.Equal(" WHERE CarrierID='K001' AND ETD>='x'", Call(v, "ProcessCondition", "CarrierID='K001' AND ETD>='x'"));
			// An empty condition gives an empty string with no WHERE.
			Assert.Equal("", Call(v, "ProcessCondition", ""));
		}

		[Fact]
		public void ViewerSavesTheReportAsTiffAndExportsTheListAsXls()
		{
			// Only the carrier is set, and the other condition fields keep their defaults.
			Form v = RunReport("T8", f => Get<UltraCombo>(f, "UCStatJobCarrier").Value = "K002");
			ToolStrip strip = Get<ToolStrip>(Get<DataDynamics.ActiveReports.Viewer.Viewer>(v, "viewer1").Toolbar, "Strip");
			string tiff = Path.Combine(Path.GetTempPath(), "rpt11.tiff"), xls = Path.Combine(Path.GetTempPath(), "rpt11.xls");
			SaveAs(() => strip.Items.Cast<ToolStripItem>().First(i => i.Text == "保存(&S)").PerformClick(), tiff);
			// Only the leading bytes are checked, so this checks the file's format and not its
			// content.
			Assert.Equal(new byte[] { 0x49, 0x49, 42, 0 }, File.ReadAllBytes(tiff).Take(4));
			SaveAs(() => strip.Items.Cast<ToolStripItem>().First(i => i.Text == "导出(&X)").PerformClick(), xls);
			Assert.Equal(new byte[] { 0xD0, 0xCF, 0x11, 0xE0 }, File.ReadAllBytes(xls).Take(4));
			// Skip(1) passes over the condition message from the search. After that there is one
			// success message per save.
			Assert.Equal(new[] { "导出成功！", "导出成功！" }, Messages.Skip(1));
		}

		// Opens the template manager from the 报表 menu; work gets the dialog once it is shown, and the manager comes back once closed.
		static Form Manager(Action<Form> work, params string[] item)
		{
			Form m = null;
			OnModal(() => Menu(new[] { "报表(&R)" }.Concat(item).ToArray()), f =>
			{
				m = f;
				work(f);
				// The dialog is closed here only if the work left it open, so that OnModal can
				// return.
				if (f.DialogResult == DialogResult.None) f.Close();
			});
			return m;
		}

		[Fact]
		public void NewTemplateComesBackByItsIdWithItsLayout()
		{
			// The row count is taken before the save, so the test can prove that exactly one
			// template was added.
			int count = Sql("SELECT * FROM Template").Rows.Count;
			string layout = null;
			Form n = Manager(f =>
			{
				var d = Get<DataDynamics.ActiveReports.Design.Designer>(f, "ardMain");
				Get<UltraCombo>(f, "UCTemplateType").Value = "StatJob";
				Get<TextBox>(d, "title").Text = "承运人作业表";
				// The field count checked after reopening reflects this removed row.
				d.Report.Fields.Rows.RemoveAt(0);
				Get<TextBox>(f, "UTEDescription").Text = "承运人作业表";
				Click(f, "UBSave");
				// The layout is read right after the save, while the dialog is still open, and is
				// later compared with Templates/<id>.rpx.
				layout = File.ReadAllText(Path.Combine(frmMain.startupPath, "temp.rpx"));
			}, "新增报表模版");
			Assert.Equal(new[] { "保存成功" }, Messages);
			Assert.Equal(DialogResult.OK, n.DialogResult);
			Assert.IsType<DormeVan.Common.Data.StatJobData>(Get<DataDynamics.ActiveReports.Design.Designer>(n, "ardMain").Report.DataSource);
			string id = Get<DataSet>(n, "templateData").Tables["Template"].Rows[0]["TemplateID"].ToString();
			string file = Path.Combine(frmMain.startupPath, "Templates", id + ".rpx");
			try
			{
				Assert.Equal(layout, File.ReadAllText(file));
				Form v = Open("frmCustomRptViewer");
				Get<LHHComLib.ComboBoxHz2Py>(v, "UCTemplate").Value = id;
				Assert.Equal("StatJob", Get<LHHComLib.ComboBoxHz2Py>(v, "UCTemplate").ActiveRow.Cells["TemplateTypeID"].Text);

				Form m = Manager(f =>
				{
					Get<TextBox>(Get<DataDynamics.ActiveReports.Design.Designer>(f, "ardMain"), "title").Text = "承运人作业表(改)";
					Get<TextBox>(f, "UTEDescription").Text = "承运人作业表(改)";
					Click(f, "UBSave");
				}, "修改报表模版(&M)", "承运人作业表");
				var designer = Get<DataDynamics.ActiveReports.Design.Designer>(m, "ardMain");
				Assert.Equal("StatJob", Get<UltraCombo>(m, "UCTemplateType").Value);
				Assert.Equal(8, designer.Report.Fields.Rows.Count);
				Assert.Equal("承运人作业表(改)", Sql("SELECT TemplateDesc FROM Template WHERE TemplateID='" + id + "'").Rows[0][0]);
				// Saving an edit replaces the row and does not add a second one.
				Assert.Equal(count + 1, Sql("SELECT * FROM Template").Rows.Count);
				Assert.Contains("承运人作业表(改)", File.ReadAllText(file));
			}
			finally
			{
				// The template row and its file are removed even if an assertion fails.
				DataSet ds = WebServicesLayer.GetTemplateByTemplateID(id);
				ds.Tables[0].Rows[0].Delete();
				WebServicesLayer.SaveTemplate(ref ds);
				File.Delete(file);
				// memoryDB is reloaded so that its Template table no longer holds the deleted
				// template for later tests.
				frmMain.memoryDB = WebServicesLayer.GetMemoryDB();
			}
		}

		[Fact]
		public void EmptyTypeOrDescriptionStopsTheSave()
		{
			int count = Sql("SELECT * FROM Template").Rows.Count;
			Form n = Manager(f =>
			{
				Click(f, "UBSave");
				Get<UltraCombo>(f, "UCTemplateType").Value = "StatJobBal";
				Click(f, "UBSave");
				Get<UltraCombo>(f, "UCTemplateType").Value = null;	// the user clears the type again
				Click(f, "UBSave");
				Click(f, "UBClose");
			}, "新增报表模版");
			// The type is checked before the description. Clearing the type again brings back the
			// type message, and nothing is saved.
			Assert.Equal(new[] { "请选择模版类型！", "请输入模版描述！", "请选择模版类型！" }, Messages);
			Assert.Equal(DialogResult.Cancel, n.DialogResult);
			Assert.Equal(count, Sql("SELECT * FROM Template").Rows.Count);
		}
	}
}
