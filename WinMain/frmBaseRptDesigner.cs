using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DormeVan.WinMain
{
	// Base of the report template manager: template type, description and default flag above the end-user report
	// designer, a font row for the layout, and a preview of the layout with the bound sample data.
	// Subclasses declare mode/id themselves and override InitControl/SetDefaultValue/SetDataSet.
	public class frmBaseRptDesigner : frmBase
	{
		protected DataSet ds = new DataSet();
		protected string dm;
		protected DataDynamics.ActiveReports.Design.Designer ardMain = new DataDynamics.ActiveReports.Design.Designer();
		protected ToolStrip tlbReport = new ToolStrip(), tlbLayout = new ToolStrip();
		protected ComboBox cmbFontSize = new ComboBox(), cmbFonts = new ComboBox(), cmbClassName = new ComboBox();
		protected Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager();
		protected Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea(),
			_frmBase_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea(),
			_frmBase_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea(),
			_frmBase_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
		protected Infragistics.Win.Misc.UltraButton UBClose = new Infragistics.Win.Misc.UltraButton(), UBSave = new Infragistics.Win.Misc.UltraButton();
		protected LHHComLib.ComboBoxHz2Py UCTemplateType = new LHHComLib.ComboBoxHz2Py();
		protected Infragistics.Win.UltraWinEditors.UltraTextEditor UTEDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		protected Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsDefault = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();

		public frmBaseRptDesigner()
		{
			Text = "报表模版";
			// The subclass's designer code sets Location/Size; the flow panels and docking arrange the controls anyway.
			var head = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30, WrapContents = false };
			head.Controls.Add(new Label { Text = "模版类型", AutoSize = true, Margin = new Padding(3, 7, 0, 0) });
			head.Controls.Add(UCTemplateType);
			head.Controls.Add(new Label { Text = "模版描述", AutoSize = true, Margin = new Padding(3, 7, 0, 0) });
			UTEDescription.Width = 200;
			head.Controls.Add(UTEDescription);
			UCEIsDefault.Text = "默认模版";
			head.Controls.Add(UCEIsDefault);
			UBSave.Text = "保存";
			UBClose.Text = "关闭";
			head.Controls.Add(UBSave);
			head.Controls.Add(UBClose);
			UBClose.Click += (s, e) => Close();

			tlbLayout.GripStyle = tlbReport.GripStyle = ToolStripGripStyle.Hidden;
			tlbLayout.Items.Add(new ToolStripLabel("样式"));
			tlbLayout.Items.Add(new ToolStripControlHost(cmbClassName));
			tlbLayout.Items.Add(new ToolStripLabel("字体"));
			tlbLayout.Items.Add(new ToolStripControlHost(cmbFonts));
			tlbLayout.Items.Add(new ToolStripLabel("字号"));
			tlbLayout.Items.Add(new ToolStripControlHost(cmbFontSize));
			// The font and size chosen here print the whole report.
			cmbFonts.SelectedIndexChanged += (s, e) => { if (!isLoading) { ardMain.Report.FontName = cmbFonts.Text; ardMain.IsDirty = true; } };
			cmbFontSize.SelectedIndexChanged += (s, e) =>
			{
				float size;
				if (!isLoading && float.TryParse(cmbFontSize.Text.Trim(), out size)) { ardMain.Report.FontSize = size; ardMain.IsDirty = true; }
			};
			tlbReport.Items.Add("预览", null, (s, e) => Preview());

			ardMain.Dock = DockStyle.Fill;
			Controls.Add(ardMain);
			Controls.Add(tlbReport);
			Controls.Add(tlbLayout);
			Controls.Add(head);
			ClientSize = new Size(716, 603);
			Load += (s, e) =>
			{
				isLoading = true;
				InitControl();
				SetDefaultValue();
				isLoading = false;
				// In mode "M" the loaded layout gets its data source here; in mode "N" no type is chosen yet, so
				// SetDataSet finds no active row and binds nothing.
				SetDataSet();
			};
		}

		protected virtual void InitControl() { }
		protected virtual void SetDefaultValue() { }
		protected virtual void SetDataSet() { }

		// Runs the layout on the bound sample data (ds/dm) and shows the pages.
		void Preview()
		{
			ardMain.Report.Run();
			var form = new Form { Text = "预览", Size = new Size(900, 650), StartPosition = FormStartPosition.CenterParent };
			var viewer = new DataDynamics.ActiveReports.Viewer.Viewer { Dock = DockStyle.Fill };
			form.Controls.Add(viewer);
			viewer.Document = ardMain.Report.Document;
			form.ShowDialog(this);
		}
	}
}
