using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using Infragistics.Win.Misc;

namespace DormeVan.WinMain
{
	// Base of every screen.
	public class frmBase : Form
	{
		protected bool isLoading;
		// The last report printed and the window showing it.
		public ActiveReport LastReport;
		public Form PrintView;

		// Print: the rows of member laid out by the layout file (every column when null), shown in a viewer window.
		protected void PrintFile(string layoutPath, DataSet ds, string member)
		{
			ActiveReport rpt = new ActiveReport();
			if (layoutPath != null) rpt.LoadLayout(layoutPath);
			else rpt.Title = Text;
			rpt.DataSource = ds;
			rpt.DataMember = member;
			rpt.Run();
			ShowReport(rpt);
		}

		// Shows the report's pages in a viewer window.
		protected void ShowReport(ActiveReport rpt)
		{
			DataDynamics.ActiveReports.Viewer.Viewer viewer = new DataDynamics.ActiveReports.Viewer.Viewer();
			viewer.Dock = DockStyle.Fill;
			viewer.Document = rpt.Document;
			Form view = new Form();
			view.Text = Text + " - 打印预览";
			view.Size = new Size(800, 600);
			view.Controls.Add(viewer);
			view.MdiParent = MdiParent;
			view.Show();
			LastReport = rpt;
			PrintView = view;
		}
	}

	// Base of the editing screens: save and close buttons, and the mode/id a caller hands over.
	public class frmBaseMng : frmBase
	{
		protected UltraButton UBSave, UBClose;
		public string mode, id;

		public frmBaseMng()
		{
			UBSave = new UltraButton();
			UBSave.Name = "UBSave";
			UBSave.Text = "保存";
			UBSave.Size = new Size(72, 25);
			UBClose = new UltraButton();
			UBClose.Name = "UBClose";
			UBClose.Text = "关闭";
			UBClose.Size = new Size(72, 25);
			UBClose.Click += delegate { DialogResult = DialogResult.Cancel; Close(); };
			Controls.Add(UBSave);
			Controls.Add(UBClose);
		}
	}
}
