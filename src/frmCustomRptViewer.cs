/*
 * Lets the operator pick a report template, enter query conditions in a separate dialog, and then
 * view the fetched data both as a rendered report and as a grid on two tabs. On load, the template
 * combo is filled from the web service layer with templates whose type belongs to the 'Report'
 * catalog, and two extra buttons are inserted into the report viewer's toolbar. The search button
 * opens frmCustomRptCondition for the selected template type. On OK, LoadReport rewrites the
 * condition, fetches a DataSet by template type, swaps code columns for display names, runs the
 * matching .rpx layout into the viewer and binds the same DataSet to the grid. The rpt field
 * carries the last run report to the toolbar handler, which exports it to TIFF or exports the grid
 * to Excel, and every handler reports exceptions with the operator ID before rethrowing them.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using DataDynamics.ActiveReports.Toolbar;
using DataDynamics.ActiveReports.Export.Tiff;
using DormeVan.WinMain;

namespace DormeVan.WinStat
{
	/// <summary>
	/// frmCustomRptViewer 的摘要说明。
	/// </summary>
	public class frmCustomRptViewer : DormeVan.WinMain.frmBase
	{
		/// <summary>
		/// Template picker whose active row supplies TemplateTypeID to the search, the report load
		/// and the caption step, and whose value names the .rpx layout file.
		/// </summary>
		protected LHHComLib.ComboBoxHz2Py UCTemplate;
		protected Infragistics.Win.Misc.UltraButton UBClose;
		protected Infragistics.Win.Misc.UltraButton UBSearch;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		/// <summary>
		/// Holds two tabs keyed RptPage, which hosts the viewer, and GridPage, which hosts the
		/// grid; both show the result of the same query.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabControl UTC;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		protected DataDynamics.ActiveReports.Viewer.Viewer viewer1;
        protected Infragistics.Win.UltraWinGrid.UltraGrid UGList;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		/// <summary>
		/// Writes the last run report's pages to a TIFF file when the toolbar button with Id 333 is
		/// clicked.
		/// </summary>
		protected DataDynamics.ActiveReports.Export.Tiff.TiffExport tiffExport1;
        /// <summary>
        /// Writes the grid's current contents to an .xls file for the toolbar button with Id 444.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Last report built by LoadReport, replaced by a new instance on each search. It stays
		/// null until a search has run, and while it is null the toolbar handler ignores both
		/// export buttons.
		/// </summary>
		private DataDynamics.ActiveReports.ActiveReport rpt=null;

		public frmCustomRptViewer()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null ) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TemplateID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TemplateTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDefault");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TemplateDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TemplateContent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VersionNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmCustomRptViewer));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.viewer1 = new DataDynamics.ActiveReports.Viewer.Viewer();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UGList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UCTemplate = new LHHComLib.ComboBoxHz2Py();
            this.UBSearch = new Infragistics.Win.Misc.UltraButton();
            this.UBClose = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UTC = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tiffExport1 = new DataDynamics.ActiveReports.Export.Tiff.TiffExport();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTC)).BeginInit();
            this.UTC.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.viewer1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 21);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(632, 403);
            // 
            // viewer1
            // 
            this.viewer1.BackColor = System.Drawing.SystemColors.Control;
            this.viewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewer1.Location = new System.Drawing.Point(0, 0);
            this.viewer1.Name = "viewer1";
            this.viewer1.ReportViewer.CurrentPage = 0;
            this.viewer1.ReportViewer.MultiplePageCols = 3;
            this.viewer1.ReportViewer.MultiplePageRows = 2;
            this.viewer1.Size = new System.Drawing.Size(632, 403);
            this.viewer1.TabIndex = 1;
            this.viewer1.TableOfContents.Text = "Contents";
            this.viewer1.TableOfContents.Width = 167;
            this.viewer1.Toolbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.viewer1.ToolClick += new DataDynamics.ActiveReports.Toolbar.ToolClickEventHandler(this.viewer1_ToolClick);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.UGList);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(632, 403);
            // 
            // UGList
            // 
            this.UGList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.UGList.Cursor = System.Windows.Forms.Cursors.Default;
            this.UGList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UGList.Location = new System.Drawing.Point(8, 28);
            this.UGList.Name = "UGList";
            this.UGList.Size = new System.Drawing.Size(616, 369);
            this.UGList.TabIndex = 3;
            this.UGList.Text = "List";
            // 
            // UCTemplate
            // 
            this.UCTemplate.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.UCTemplate.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            ultraGridBand1.ColHeadersVisible = false;
            this.UCTemplate.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UCTemplate.DisplayMember = "";
            this.UCTemplate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCTemplate.Location = new System.Drawing.Point(72, 12);
            this.UCTemplate.Name = "UCTemplate";
            this.UCTemplate.Size = new System.Drawing.Size(136, 21);
            this.UCTemplate.TabIndex = 81;
            this.UCTemplate.ValueMember = "";
            // 
            // UBSearch
            // 
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBSearch.Appearance = appearance1;
            this.UBSearch.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
            this.UBSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBSearch.Location = new System.Drawing.Point(216, 12);
            this.UBSearch.Name = "UBSearch";
            this.UBSearch.Size = new System.Drawing.Size(26, 22);
            this.UBSearch.TabIndex = 87;
            this.UBSearch.Click += new System.EventHandler(this.UBSearch_Click);
            // 
            // UBClose
            // 
            this.UBClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance2.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBClose.Appearance = appearance2;
            this.UBClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
            this.UBClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.UBClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBClose.Location = new System.Drawing.Point(568, 12);
            this.UBClose.Name = "UBClose";
            this.UBClose.Size = new System.Drawing.Size(61, 23);
            this.UBClose.TabIndex = 82;
            this.UBClose.Text = "关闭";
            this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
            // 
            // ultraLabel1
            // 
            appearance3.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(56, 23);
            this.ultraLabel1.TabIndex = 88;
            this.ultraLabel1.Text = "报表模版";
            // 
            // UTC
            // 
            this.UTC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.UTC.Controls.Add(this.ultraTabSharedControlsPage1);
            this.UTC.Controls.Add(this.ultraTabPageControl1);
            this.UTC.Controls.Add(this.ultraTabPageControl2);
            this.UTC.Location = new System.Drawing.Point(4, 44);
            this.UTC.Name = "UTC";
            this.UTC.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.UTC.Size = new System.Drawing.Size(636, 426);
            this.UTC.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2003;
            this.UTC.TabIndex = 89;
            ultraTab1.Key = "RptPage";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "报表(&R)";
            ultraTab2.Key = "GridPage";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "数据(&D)";
            this.UTC.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(632, 403);
            // 
            // tiffExport1
            // 
            this.tiffExport1.Dither = false;
            // 
            // frmCustomRptViewer
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(644, 473);
            this.Controls.Add(this.UTC);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.UBSearch);
            this.Controls.Add(this.UBClose);
            this.Controls.Add(this.UCTemplate);
            this.Name = "frmCustomRptViewer";
            this.Text = "自定义报表";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmCustomRptViewer_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTC)).EndInit();
            this.UTC.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		#region 窗体加载事件
		private void frmCustomRptViewer_Load(object sender, System.EventArgs e)
		{
			// UBSearch_Click checks this flag and does nothing while it is set, so the two
			// initialisation calls run before any search is accepted.
			isLoading = true;
			InitControl();
			SetDefaultValue();
			isLoading = false;	
		}
		private void InitControl()
		{
			try
			{
                // Only templates whose type is listed under the 'Report' catalog are fetched; the
                // result must hold a table named Template, or the next line throws and the error
                // is reported and rethrown.
                DataSet dsTemp = WebServicesLayer.GetTemplateByCondition(" WHERE TemplateTypeID IN ( SELECT TemplateTypeID FROM TemplateType WHERE TemplateCatalogID='Report')");
				UCTemplate.Hz2HeadPyDataBind(dsTemp.Tables["Template"].DefaultView,"TemplateID","TemplateDesc");

				Helper.InitUltraGrid(UGList,"列表","将列标题拖动到该处以对该列进行分组！");

				// The Id values 333 and 444 are the only link between these buttons and
				// viewer1_ToolClick, so an Id changed here must also be changed there.
				DataDynamics.ActiveReports.Toolbar.Button btnRptSave = new DataDynamics.ActiveReports.Toolbar.Button();
				btnRptSave.Caption = "保存(&S)";
				btnRptSave.ToolTip = "保存为Tiff文件";
				btnRptSave.ButtonStyle = DataDynamics.ActiveReports.Toolbar.ButtonStyle.TextOnly;
				btnRptSave.Id = 333;
				// Inserting at index 3 and then at index 4 keeps the two new buttons adjacent,
				// with Save before Export.
				viewer1.Toolbar.Tools.Insert(3, btnRptSave);
				DataDynamics.ActiveReports.Toolbar.Button btnRptToExcel = new DataDynamics.ActiveReports.Toolbar.Button();
				btnRptToExcel.Caption = "导出(&X)";
				btnRptToExcel.ToolTip = "导出为Excel文件";
				btnRptToExcel.ButtonStyle = DataDynamics.ActiveReports.Toolbar.ButtonStyle.TextOnly;
				btnRptToExcel.Id = 444;
				viewer1.Toolbar.Tools.Insert(4, btnRptToExcel);
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

		/// <summary>
		/// Empty, but still called from the load handler while isLoading is set.
		/// </summary>
		private void SetDefaultValue()
		{
		}

		/// <summary>
		/// Renames grid headers by column key in the first band for the two known template types;
		/// any other type keeps the grid's default captions.
		/// </summary>
		private void SetGridColumnHeader()
		{
			try
			{
				// Switches on the selected template's type, the same value LoadReport switched on,
				// rather than on the name of the returned table.
				switch (UCTemplate.ActiveRow.Cells["TemplateTypeID"].Text) 
				{
					case "StatJob" :
						this.UGList.DisplayLayout.Bands[0].Columns["BranchID"].Header.Caption = "分公司";
						this.UGList.DisplayLayout.Bands[0].Columns["CarrierID"].Header.Caption = "船公司";
						this.UGList.DisplayLayout.Bands[0].Columns["ClosingDate"].Header.Caption = "截关日期";
						this.UGList.DisplayLayout.Bands[0].Columns["ConsigneeID"].Header.Caption = "收货人";
						this.UGList.DisplayLayout.Bands[0].Columns["ContainerInfo"].Header.Caption = "柜信息";
						this.UGList.DisplayLayout.Bands[0].Columns["CustomerID"].Header.Caption = "客户";
						this.UGList.DisplayLayout.Bands[0].Columns["CustomModeID"].Header.Caption = "报关方式";
						this.UGList.DisplayLayout.Bands[0].Columns["ETA"].Header.Caption = "ETA";
						this.UGList.DisplayLayout.Bands[0].Columns["ETD"].Header.Caption = "ETD";
						this.UGList.DisplayLayout.Bands[0].Columns["FinalDestination"].Header.Caption = "目的地";
						this.UGList.DisplayLayout.Bands[0].Columns["GrossProfit"].Header.Caption = "毛利";
						this.UGList.DisplayLayout.Bands[0].Columns["HousePayModeID"].Header.Caption = "HOUSE付款方式";
						this.UGList.DisplayLayout.Bands[0].Columns["JobBLTypeID"].Header.Caption = "提单类型";
						this.UGList.DisplayLayout.Bands[0].Columns["JobID"].Header.Caption = "作业号";
						this.UGList.DisplayLayout.Bands[0].Columns["JobModeID"].Header.Caption = "模式";
						this.UGList.DisplayLayout.Bands[0].Columns["MasterBLNo"].Header.Caption = "MASTER提单号";
						this.UGList.DisplayLayout.Bands[0].Columns["MasterPayModeID"].Header.Caption = "MASTER付款方式";
						this.UGList.DisplayLayout.Bands[0].Columns["Memo"].Header.Caption = "备注";
						this.UGList.DisplayLayout.Bands[0].Columns["POD"].Header.Caption = "目的港";
						this.UGList.DisplayLayout.Bands[0].Columns["POL"].Header.Caption = "装货港";
						this.UGList.DisplayLayout.Bands[0].Columns["Principal"].Header.Caption = "跟单人";
						this.UGList.DisplayLayout.Bands[0].Columns["SalesID"].Header.Caption = "销售";
						this.UGList.DisplayLayout.Bands[0].Columns["ShipperID"].Header.Caption = "发货人";
						this.UGList.DisplayLayout.Bands[0].Columns["ShippingLine"].Header.Caption = "航次";
						this.UGList.DisplayLayout.Bands[0].Columns["SO"].Header.Caption = "定舱号";
						this.UGList.DisplayLayout.Bands[0].Columns["TransitItemID"].Header.Caption = "运输条款";
						this.UGList.DisplayLayout.Bands[0].Columns["TransitModeID"].Header.Caption = "模式";
						this.UGList.DisplayLayout.Bands[0].Columns["TransitTypeID"].Header.Caption = "类型";
						this.UGList.DisplayLayout.Bands[0].Columns["TruckModeID"].Header.Caption = "拖车方式";
						this.UGList.DisplayLayout.Bands[0].Columns["VesselName"].Header.Caption = "船名";	
						this.UGList.DisplayLayout.Bands[0].Columns["ContainerVolume"].Header.Caption = "柜量";						
						break;
					case "StatJobBal" :
						this.UGList.DisplayLayout.Bands[0].Columns["Amount"].Header.Caption = "金额";
						this.UGList.DisplayLayout.Bands[0].Columns["BalanceDirectionID"].Header.Caption = "收付";
						this.UGList.DisplayLayout.Bands[0].Columns["BranchID"].Header.Caption = "分公司";
						this.UGList.DisplayLayout.Bands[0].Columns["CoagentID"].Header.Caption = "单位";
						this.UGList.DisplayLayout.Bands[0].Columns["ContainerInfo"].Header.Caption = "柜信息";
						this.UGList.DisplayLayout.Bands[0].Columns["Destination"].Header.Caption = "目的地";
						this.UGList.DisplayLayout.Bands[0].Columns["ETA"].Header.Caption = "ETA";
						this.UGList.DisplayLayout.Bands[0].Columns["ETD"].Header.Caption = "ETD";
						this.UGList.DisplayLayout.Bands[0].Columns["FeeTypeID"].Header.Caption = "费用类型";
						this.UGList.DisplayLayout.Bands[0].Columns["HouseBLNo"].Header.Caption = "HOUSE提单号";
						this.UGList.DisplayLayout.Bands[0].Columns["JobID"].Header.Caption = "作业号";
						this.UGList.DisplayLayout.Bands[0].Columns["MasterBLNo"].Header.Caption = "MASTER提单号";
						this.UGList.DisplayLayout.Bands[0].Columns["MoneyTypeID"].Header.Caption = "币制";
						this.UGList.DisplayLayout.Bands[0].Columns["POD"].Header.Caption = "目的港";
						this.UGList.DisplayLayout.Bands[0].Columns["POL"].Header.Caption = "装货港";
						this.UGList.DisplayLayout.Bands[0].Columns["Principal"].Header.Caption = "跟单人";
						this.UGList.DisplayLayout.Bands[0].Columns["SalesID"].Header.Caption = "销售";
						this.UGList.DisplayLayout.Bands[0].Columns["ShippingLine"].Header.Caption = "航次";
						this.UGList.DisplayLayout.Bands[0].Columns["SO"].Header.Caption = "定舱号";
						this.UGList.DisplayLayout.Bands[0].Columns["Vessel"].Header.Caption = "船名";
						this.UGList.DisplayLayout.Bands[0].Columns["Volume"].Header.Caption = "柜量";
						break;
				}
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

		#endregion

		#region 查询按钮事件
		private void UBSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Nothing happens while loading or when no template row is active, because the
				// template type read below would otherwise be unavailable.
				if ( !isLoading && UCTemplate.ActiveRow != null) 
				{
					frmCustomRptCondition dlgCondition = new frmCustomRptCondition();
					dlgCondition.templateTypeID = UCTemplate.ActiveRow.Cells["TemplateTypeID"].Text;
					// Only an OK result runs the query; any other result leaves the current report
					// and grid as they were.
					if ( DialogResult.OK == dlgCondition.ShowDialog(this) )
						//查询报表
						LoadReport(dlgCondition.condition);
					// The dialog was shown modally, so it is disposed here once its condition has
					// been read.
					dlgCondition.Dispose();
				}
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

		/// <summary>
		/// Turns a stored code into a display name using the in-memory lookup tables in
		/// frmMain.memoryDB, choosing the table by the type string; the input value is returned
		/// unchanged when nothing matches.
		/// </summary>
		private object DBColIDToName(object dbCol,string type)
		{
			try
			{
              string key = Helper.GetDBString(dbCol);  
              // Quotes are doubled so the key stays a single string literal inside the
              // DataTable.Select filter built below; a null key concatenates as an empty string,
              // giving a filter such as BranchID=''.
              if (key != null) key = key.Replace("'", "''");
			  switch(type)
				{
					case "Branch" :
                   // Each case takes the first matching row and replaces the code with a name
                   // column; for example, key 'SZ' with type Branch filters BranchID='SZ' and
                   // returns that row's BranchShort.
                   DataRow[] drTemp1= frmMain.memoryDB.Tables["Branch"].Select("BranchID='"+key+"'");
                   if (drTemp1.Length>0)
                      dbCol=drTemp1[0]["BranchShort"];
						break;
				case "Coagent" :
                  DataRow[] drTemp2= frmMain.memoryDB.Tables["Coagent"].Select("CoagentID='"+key+"'");
                    if (drTemp2.Length>0)
                      dbCol=drTemp2[0]["CoagentShort"];
						break;
				case "Port" :
                    DataRow[] drTemp3= frmMain.memoryDB.Tables["Port"].Select("PortID='"+key+"'");
                    if (drTemp3.Length>0)
                       dbCol=drTemp3[0]["PortName"];
						break;
				case "Operator" :
                    DataRow[] drTemp4= frmMain.memoryDB.Tables["Operator"].Select("OperatorID='"+key+"'");
                    if (drTemp4.Length>0)
                       dbCol=drTemp4[0]["OperatorName"];
						break;
				case "MoneyType" :
                    DataRow[] drTemp5= frmMain.memoryDB.Tables["MoneyType"].Select("MoneyTypeID='"+key+"'");
                    if (drTemp5.Length>0)
                      dbCol=drTemp5[0]["MoneyTypeDefCN"];
						break;
				case "CustomMode" :
                    // From this case on, the lookup tables share the column names ID and DefCN
                    // instead of table-specific names.
                    DataRow[] drTempa= frmMain.memoryDB.Tables["CustomMode"].Select("ID='"+key+"'");
                    if (drTempa.Length>0)
                       dbCol=drTempa[0]["DefCN"];
						break;
				case "PayMode" :
                    DataRow[] drTempb= frmMain.memoryDB.Tables["PayMode"].Select("ID='"+key+"'");
                    if (drTempb.Length>0)
                       dbCol=drTempb[0]["DefCN"];
						break;
				case "JobBLType" :
                    DataRow[] drTempc= frmMain.memoryDB.Tables["JobBLType"].Select("ID='"+key+"'");
                    if (drTempc.Length>0)
                       dbCol=drTempc[0]["DefCN"];
						break;
				case "JobMode" :
                    DataRow[] drTempd= frmMain.memoryDB.Tables["JobMode"].Select("ID='"+key+"'");
                    if (drTempd.Length>0)
                       dbCol=drTempd[0]["DefCN"];
						break;
				case "TransitItem" :
                    DataRow[] drTempe= frmMain.memoryDB.Tables["TransitItem"].Select("ID='"+key+"'");
                    if (drTempe.Length>0)
                       dbCol=drTempe[0]["DefCN"];
						break;
				case "TransitMode" :
                    DataRow[] drTempf= frmMain.memoryDB.Tables["TransitMode"].Select("ID='"+key+"'");
                    if (drTempf.Length>0)
                       dbCol=drTempf[0]["DefCN"];
						break;
				case "TransitType" :
                    DataRow[] drTempg= frmMain.memoryDB.Tables["TransitType"].Select("ID='"+key+"'");
                    if (drTempg.Length>0)
                       dbCol=drTempg[0]["DefCN"];
						break;
				case "TruckMode" :
                    DataRow[] drTemph= frmMain.memoryDB.Tables["TruckMode"].Select("ID='"+key+"'");
                    if (drTemph.Length>0)
                       dbCol=drTemph[0]["DefCN"];
						break;
				case "BalanceDirection" :
                    DataRow[] drTempi= frmMain.memoryDB.Tables["BalanceDirection"].Select("ID='"+key+"'");
                    if (drTempi.Length>0)
                       dbCol=drTempi[0]["DefCN"];
						break;
				case "FeeType" :
                   DataRow[] drTempj= frmMain.memoryDB.Tables["FeeType"].Select("ID='"+key+"'");
                   if (drTempj.Length>0)
                       dbCol=drTempj[0]["DefCN"];
						break;
				}   
				// An unlisted type skips every case, so the value comes back exactly as passed in.
				return dbCol;
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}
		//把查询结果里的相应的代码转化为页面显示的名字
		private void ProcessDataSet(DataSet ds)
		{
			try
			{
				// Switches on the name of the first returned table and rewrites its rows in place,
				// so both the report and the grid later show names instead of codes; any other
				// table name leaves the data untouched.
				switch (ds.Tables[0].TableName) 
				{
					case "StatJob" :
						foreach (DataRow dr in ds.Tables[0].Rows) 
						{
							dr["BranchID"] = DBColIDToName(dr["BranchID"],"Branch");
							// Carrier, customer and shipper codes all resolve through the same
							// Coagent lookup.
							dr["CarrierID"] = DBColIDToName(dr["CarrierID"],"Coagent");
							dr["CustomerID"] = DBColIDToName(dr["CustomerID"],"Coagent");
							dr["CustomModeID"] = DBColIDToName(dr["CustomModeID"],"CustomMode");
							dr["HousePayModeID"] = DBColIDToName(dr["HousePayModeID"],"PayMode");
							dr["JobBLTypeID"] = DBColIDToName(dr["JobBLTypeID"],"JobBLType");
							dr["JobModeID"] = DBColIDToName(dr["JobModeID"],"JobMode");
							dr["MasterPayModeID"] = DBColIDToName(dr["MasterPayModeID"],"PayMode");
							dr["POD"] = DBColIDToName(dr["POD"],"Port");
							dr["POL"] = DBColIDToName(dr["POL"],"Port");
							dr["Principal"] = DBColIDToName(dr["Principal"],"Operator");
							dr["SalesID"] = DBColIDToName(dr["SalesID"],"Operator");
							dr["ShipperID"] = DBColIDToName(dr["ShipperID"],"Coagent");
							dr["TransitItemID"] = DBColIDToName(dr["TransitItemID"],"TransitItem");
							dr["TransitModeID"] = DBColIDToName(dr["TransitModeID"],"TransitMode");
							dr["TransitTypeID"] = DBColIDToName(dr["TransitTypeID"],"TransitType");
							dr["TruckModeID"] = DBColIDToName(dr["TruckModeID"],"TruckMode");
						}
						break;
					case "StatJobBalance" :
						foreach (DataRow dr in ds.Tables[0].Rows) 
						{
							dr["BalanceDirectionID"] = DBColIDToName(dr["BalanceDirectionID"],"BalanceDirection");
							dr["BranchID"] = DBColIDToName(dr["BranchID"],"Branch");
							dr["CoagentID"] = DBColIDToName(dr["CoagentID"],"Coagent");
							dr["FeeTypeID"] = DBColIDToName(dr["FeeTypeID"],"FeeType");
							dr["MoneyTypeID"] = DBColIDToName(dr["MoneyTypeID"],"MoneyType");
							dr["POD"] = DBColIDToName(dr["POD"],"Port");
							dr["POL"] = DBColIDToName(dr["POL"],"Port");
							dr["Principal"] = DBColIDToName(dr["Principal"],"Operator");
							dr["SalesID"] = DBColIDToName(dr["SalesID"],"Operator");
						}
						break;
				}
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

		#endregion

		#region 装载报表
		private void LoadReport(string condition)
		{
			try
			{
				// The raw dialog condition is rewritten into a WHERE clause before it reaches the
				// web service; an empty condition stays empty.
				condition = ProcessCondition(condition);
				// Passes the rewritten condition to Helper.MsgInformation before the query runs.
				Helper.MsgInformation(condition);
				// The template type chooses both the web service call and whether codes are
				// translated.
				string reportName = this.UCTemplate.ActiveRow.Cells["TemplateTypeID"].Text;
				DataSet ds = null;
				string templateFile = null;
				switch(reportName)
				{
					case "StatJob":
                        ds = WebServicesLayer.GetStatJob(condition);
						ProcessDataSet(ds);
                        // The layout path is built from the startup path, a Templates folder and
                        // the template value; for a value of 12 it ends in Templates\12.rpx.
                        templateFile = System.IO.Path.Combine(System.IO.Path.Combine(frmMain.startupPath, "Templates"), UCTemplate.Value.ToString() + ".rpx");
						rpt = new DataDynamics.ActiveReports.ActiveReport();
						rpt.LoadLayout(templateFile);
						rpt.DataSource = ds;
						// The report reads the first returned table by name, which is the same
						// table ProcessDataSet rewrote.
						rpt.DataMember = ds.Tables[0].TableName;
						// Run fills the report's Document, which must happen before that Document
						// is handed to the viewer.
						rpt.Run();
						viewer1.Document = rpt.Document;
						break;
					case "StatJobBal":
                        ds = WebServicesLayer.GetStatJobBalance(condition);
						ProcessDataSet(ds);
                        templateFile = System.IO.Path.Combine(System.IO.Path.Combine(frmMain.startupPath, "Templates"), UCTemplate.Value.ToString() + ".rpx");
						rpt = new DataDynamics.ActiveReports.ActiveReport();
						rpt.LoadLayout(templateFile);
						rpt.DataSource = ds;
						rpt.DataMember = ds.Tables[0].TableName;
						rpt.Run();
						viewer1.Document = rpt.Document;
						break;
					default:
                        // Any other template type fetches job balances without translating codes,
                        // and binds the report to a table named JobBalance rather than to the
                        // first table.
                        ds = WebServicesLayer.GetJobBalanceByCondition(condition);
                        templateFile = System.IO.Path.Combine(System.IO.Path.Combine(frmMain.startupPath, "Templates"), UCTemplate.Value.ToString() + ".rpx");
						rpt = new DataDynamics.ActiveReports.ActiveReport();
						rpt.LoadLayout(templateFile);
						rpt.DataSource = ds;
						rpt.DataMember = "JobBalance";
						rpt.Run();
						viewer1.Document = rpt.Document;
						break;
				}	
				// The grid is bound to the whole DataSet, so the Excel export matches the data
				// behind the report.
				this.UGList.DataSource = ds;
				this.UGList.DataBind();
				// Captions are only set when the first table has rows.
				if ( ds.Tables[0].Rows.Count > 0) SetGridColumnHeader();
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

		#endregion

		#region 关闭按钮事件
		private void UBClose_Click(object sender, System.EventArgs e)
		{
			this.Close();	
		}

		#endregion

		private void viewer1_ToolClick(object sender, DataDynamics.ActiveReports.Toolbar.ToolClickEventArgs e)
		{
			try
			{
				// Both exports require a report to have been run; clicking either button before
				// the first search does nothing.
				if(e.Tool.Id == 333 && rpt!=null)
				{
					saveFileDialog1.Filter = "tiff文件(*.tiff)|*.tiff|所有文件(*.*)|*.*";
					saveFileDialog1.FileName = "报表文件";
					if (saveFileDialog1.ShowDialog() == DialogResult.OK)
					{
						tiffExport1.Export(rpt.Document,saveFileDialog1.FileName);
						DormeVan.WinMain.Helper.MsgInformation("导出成功！");
					}
				}
				// The Excel button exports the grid, not the report, although it still waits for
				// rpt to be set.
				if(e.Tool.Id == 444 && rpt != null)
				{
                    saveFileDialog1.Filter = "xls文件(*.xls)|*.xls|所有文件(*.*)|*.*";
                    saveFileDialog1.FileName = "导出文件";
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
					{
						ultraGridExcelExporter1.Export(UGList,saveFileDialog1.FileName);
						DormeVan.WinMain.Helper.MsgInformation("导出成功！");
					}
				}
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

		//处理设置的查询条件
		private string ProcessCondition(string condition)
		{
			try
			{
				if(condition.IndexOf("@") > 0)
				{
					int index = condition.IndexOf("@");
					// The word before the first '@' runs from the preceding space, or from the
					// start of the string, so table1 keeps that leading space.
					int start = condition.LastIndexOf(" ",index)<0?0:condition.LastIndexOf(" ",index);
					string table1 = condition.Substring(start,index - start);
					// The name between the first '@' and the next '.' is table2; without a later
					// '.' the length goes negative, Substring throws, and the error is reported
					// and rethrown.
					string table2 = condition.Substring(index + 1,condition.IndexOf(".",index) - index - 1);
					// Terms are split only on the exact text " AND "; terms without '@' are
					// rejoined in their original order.
					string temp = condition.Replace(" AND ","~");
					condition = ""; 					
					string[] cond = temp.Split('~');
					ArrayList fCond = new ArrayList();
					foreach (string str in cond) 
					{
						if (str.IndexOf("@") < 0) 
						{
							if ( condition == "") condition = str ;
							else 							
								condition = condition + " AND " + str;
						}
						else 
							fCond.Add(str);
					}
					int i = 0;
					foreach (string str in fCond) 
					{
						// Only the text "@" plus table2 is removed, so every '@' term is treated
						// as belonging to the subquery built from the first one.
						string temp1 = str.Replace("@" + table2 ,"");
						if ( i == 0)
						{
							if ( condition != "") condition += " AND ";
							condition = condition + " " + table2 + " IN(SELECT " + table1 + "." + table2 + " FROM " + table1 + " WHERE " + temp1;
						}
						else 
						{
							condition = condition + " AND " + temp1;
						}
						i++;
					}
					// The subquery opened for the first '@' term is closed once, after all such
					// terms are appended.
					if ( i > 0 ) condition += ")";
				}
				// The WHERE keyword is added only when some condition text remains, so an empty
				// input returns an empty string.
				if (condition != "")
					condition = " WHERE " + condition;

				return condition;
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

	}
}
