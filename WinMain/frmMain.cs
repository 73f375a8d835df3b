using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DormeVan.Common;

namespace DormeVan.WinMain
{
	// The main window: an MDI container whose menu opens the screens of the statistics module.
	public class frmMain : Form
	{
		public static string operatorID, operatorName, branchID, branchName, accountBranchID, companyName, companyNameEN;
		public static DataRow rowOperator, rowBranch;
		public static string startupPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
		public static DataSet memoryDB, secuObjData;

		MenuStrip menu = new MenuStrip();
		ToolStripMenuItem miTemplates = new ToolStripMenuItem("修改报表模版(&M)");

		// Signs the operator in and fills the statics from the server; false for an unknown operator.
		public static bool Login(string id)
		{
			DataSet login = WebServicesLayer.GetLoginData(id);
			DataTable op = login.Tables["Operator"], br = login.Tables["Branch"], co = login.Tables["Company"];
			if (op == null || op.Rows.Count == 0) return false;
			rowOperator = op.Rows[0];
			operatorID = GHelper.GetDBString(rowOperator["OperatorID"]);
			operatorName = GHelper.GetDBString(rowOperator["OperatorName"]);
			rowBranch = br.Rows.Count > 0 ? br.Rows[0] : br.NewRow();
			branchID = GHelper.GetDBString(rowBranch["BranchID"]);
			branchName = GHelper.GetDBString(rowBranch["BranchName"]);
			accountBranchID = GHelper.GetDBString(rowBranch["AccountBranchID"]);
			if (accountBranchID == "") accountBranchID = branchID;
			companyName = co != null && co.Rows.Count > 0 ? GHelper.GetDBString(co.Rows[0]["CompanyName"]) : "";
			companyNameEN = co != null && co.Rows.Count > 0 ? GHelper.GetDBString(co.Rows[0]["CompanyNameEN"]) : "";
			memoryDB = WebServicesLayer.GetMemoryDB();
			secuObjData = WebServicesLayer.GetSecuObjData();
			WriteTemplates();
			return true;
		}

		// Report layouts live in the database (TemplateContent, zipped; the server hands a template without content
		// its type's start layout): each goes to Templates/<TemplateID>.rpx.
		public static void WriteTemplates()
		{
			string dir = Path.Combine(startupPath, "Templates");
			Directory.CreateDirectory(dir);
			foreach (DataRow r in WebServicesLayer.GetTemplateByCondition("").Tables["Template"].Rows)
			{
				try
				{
					byte[] content = r["TemplateContent"] as byte[];
					if (content != null && content.Length > 0)
						Helper.UpZipByteToFile(content, Path.Combine(dir, GHelper.GetDBString(r["TemplateID"]) + ".rpx"));
				}
				catch (Exception ex)
				{
					WebServicesLayer.ReportException("Operator:" + operatorID + ex.ToString());
				}
			}
		}

		public frmMain()
		{
			Text = "统计分析系统 - " + companyName + " [" + operatorName + "]";
			IsMdiContainer = true;
			Size = new Size(1024, 720);
			WindowState = FormWindowState.Maximized;
			ToolStripMenuItem stat = AddMenu("统计(&S)"), rpt = AddMenu("报表(&R)"), win = AddMenu("窗口(&W)"), sys = AddMenu("系统(&X)");
			string[] screens = {
				"frmStat", "统计分析", "frmStatCenter", "统计分析(中心)", "frmStatReport", "统计分析(报表)", "frmStatJob2", "作业清单2",
				"frmStatBusi", "业务统计", "frmStatTrendOfAgent", "代理趋势分析", "frmStatTrendOfBranch", "分公司趋势分析",
				"frmStatTrendOfCompany", "业务趋势分析", "frmStatTrendOfCustomer", "客户趋势分析", "frmStatTrendOfSales", "销售趋势分析" };
			for (int i = 0; i < screens.Length; i += 2) Item(stat, screens[i + 1], screens[i], null, null);
			Item(rpt, "自定义报表", "frmCustomRptViewer", null, null);
			Item(rpt, "新增报表模版", "frmReportTemplateMng", "N", null);
			rpt.DropDownItems.Add(miTemplates);
			BuildTemplateMenu();
			menu.MdiWindowListItem = win;
			win.DropDownItems.Add("层叠", null, delegate { LayoutMdi(MdiLayout.Cascade); });
			win.DropDownItems.Add("水平平铺", null, delegate { LayoutMdi(MdiLayout.TileHorizontal); });
			win.DropDownItems.Add("垂直平铺", null, delegate { LayoutMdi(MdiLayout.TileVertical); });
			sys.DropDownItems.Add("退出(&X)", null, delegate { Close(); });
			MainMenuStrip = menu;
			Controls.Add(menu);
		}

		ToolStripMenuItem AddMenu(string text)
		{
			ToolStripMenuItem m = new ToolStripMenuItem(text);
			menu.Items.Add(m);
			return m;
		}

		void Item(ToolStripMenuItem parent, string text, string form, string mode, string id)
		{
			parent.DropDownItems.Add(text, null, delegate { OpenForm(form, mode, id); });
		}

		// One item per template of the Report catalog, opening the template manager in mode "M".
		void BuildTemplateMenu()
		{
			miTemplates.DropDownItems.Clear();
			DataView dv = new DataView(memoryDB.Tables["Template"], "", "TemplateDesc", DataViewRowState.CurrentRows);
			foreach (DataRowView r in dv)
				if (memoryDB.Tables["TemplateType"].Select("TemplateCatalogID='Report' AND TemplateTypeID='" + GHelper.GetDBString(r["TemplateTypeID"]).Replace("'", "''") + "'").Length > 0)
					Item(miTemplates, GHelper.GetDBString(r["TemplateDesc"]), "frmReportTemplateMng", "M", GHelper.GetDBString(r["TemplateID"]));
			miTemplates.Enabled = miTemplates.DropDownItems.Count > 0;
		}

		// Opens a screen of WinStat.dll as an MDI child; mode/id go to the template manager's public fields, shown modally.
		public Form OpenForm(string form, string mode, string id)
		{
			Form f = Helper.CreateForm("WinStat.dll", "DormeVan.WinStat." + form);
			if (mode != null)
			{
				f.GetType().GetField("mode").SetValue(f, mode);
				f.GetType().GetField("id").SetValue(f, id);
				// the template manager is a dialog; a saved template: new lists, and its layout file for the viewer and printing
				if (f.ShowDialog(this) == DialogResult.OK)
				{
					memoryDB = WebServicesLayer.GetMemoryDB();
					WriteTemplates();
					BuildTemplateMenu();
				}
				return f;
			}
			f.MdiParent = this;
			f.Show();
			return f;
		}
	}
}
