/*
 * A business-statistics form built on a shared statistics base form. It collects a date range, a
 * statistic type and transit type and mode filters, builds a SQL-style WHERE clause, and fetches a
 * "StatBusi" table through WebServicesLayer.GetBusiStat. StatName codes in each row are swapped
 * for display names based on the type. Binding then feeds the same table view to a pie chart and a
 * grid with footer sums. The result is kept in dsStat, so changing the analysis option rebinds the
 * chart from memory without querying again.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using DormeVan.WinMain;

namespace DormeVan.WinStat
{
	/// <summary>
	/// 业务统计 的摘要说明。
	/// </summary>
	public class frmStatBusi  : DormeVan.WinMain.frmBaseStat
	{
		private Infragistics.Win.Misc.UltraLabel ULCoagentStatus;
		private Infragistics.Win.UltraWinGrid.UltraCombo UCStatType;
		private System.Windows.Forms.GroupBox groupBox2;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSAnalysisType;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSTransitType;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSTransitMode;
    /// <summary>
    /// Holds the last query result; Binding reads it. It stays null until the first query, and each
    /// query overwrites it, including with an empty or null result.
    /// </summary>
    private DataSet dsStat;


    /// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

    public frmStatBusi()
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
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs whether or not disposing is true, so the base form always releases its own
			// resources.
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatName", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobAmount", 1);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Container20Amount", 2);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Container40Amount", 3);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Container40HQAmount", 4);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GrossProfit", 5);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerSumT", 6);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Pieces", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GrossWeight", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Measurement", 9);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefCN", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefEN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefBIG", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 4);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            this.ULCoagentStatus = new Infragistics.Win.Misc.UltraLabel();
            this.UCStatType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.UOSAnalysisType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UOSTransitType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UOSTransitMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBeginTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTCStat)).BeginInit();
            this.UTCStat.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCStatType)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UOSAnalysisType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSTransitType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSTransitMode)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(24, 312);
            this.UBClose.Name = "UBClose";
            this.UBClose.Size = new System.Drawing.Size(168, 29);
            // 
            // UBPrint
            // 
            this.UBPrint.Location = new System.Drawing.Point(24, 274);
            this.UBPrint.Name = "UBPrint";
            this.UBPrint.Size = new System.Drawing.Size(72, 29);
            // 
            // UBExport
            // 
            this.UBExport.Location = new System.Drawing.Point(120, 236);
            this.UBExport.Name = "UBExport";
            this.UBExport.Size = new System.Drawing.Size(72, 29);
            // 
            // UBStat
            // 
            this.UBStat.Location = new System.Drawing.Point(24, 236);
            this.UBStat.Name = "UBStat";
            this.UBStat.Size = new System.Drawing.Size(72, 29);
            this.UBStat.Click += new System.EventHandler(this.UBStat_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.UCStatType);
            this.groupBox1.Controls.Add(this.ULCoagentStatus);
            this.groupBox1.Location = new System.Drawing.Point(6, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(202, 180);
            this.groupBox1.Controls.SetChildIndex(this.ultraLabel3, 0);
            this.groupBox1.Controls.SetChildIndex(this.UDTEBeginTime, 0);
            this.groupBox1.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.groupBox1.Controls.SetChildIndex(this.UDTEEndTime, 0);
            this.groupBox1.Controls.SetChildIndex(this.ULCoagentStatus, 0);
            this.groupBox1.Controls.SetChildIndex(this.UCStatType, 0);
            this.groupBox1.Controls.SetChildIndex(this.groupBox3, 0);
            this.groupBox1.Controls.SetChildIndex(this.groupBox4, 0);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(16, 44);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(66, 21);
            // 
            // UDTEBeginTime
            // 
            this.UDTEBeginTime.Location = new System.Drawing.Point(80, 20);
            this.UDTEBeginTime.Name = "UDTEBeginTime";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(16, 20);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(66, 21);
            // 
            // UTCStat
            // 
            this.UTCStat.Location = new System.Drawing.Point(214, 12);
            this.UTCStat.Name = "UTCStat";
            this.UTCStat.Size = new System.Drawing.Size(572, 434);
            // 
            // UTCStat.SharedControlsPage
            // 
            this.UTCStat.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(568, 411);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(2, 21);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(568, 411);
            // 
            // UDTEEndTime
            // 
            this.UDTEEndTime.Location = new System.Drawing.Point(80, 44);
            this.UDTEEndTime.Name = "UDTEEndTime";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(26, 12);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(162, 34);
            // 
            // UBSet
            // 
            this.UBSet.Location = new System.Drawing.Point(120, 274);
            this.UBSet.Name = "UBSet";
            this.UBSet.Size = new System.Drawing.Size(72, 29);
            // 
            // ultraGridColumn1
            // 
            ultraGridColumn1.Header.Caption = "统计对象";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 124;
            // 
            // ultraGridColumn10
            // 
            appearance8.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn10.CellAppearance = appearance8;
            ultraGridColumn10.Header.Caption = "作业数";
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn10.Width = 73;
            // 
            // ultraGridColumn13
            // 
            appearance2.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn13.CellAppearance = appearance2;
            ultraGridColumn13.Header.Caption = "20\'柜量";
            ultraGridColumn13.Header.VisiblePosition = 2;
            ultraGridColumn13.Width = 61;
            // 
            // ultraGridColumn16
            // 
            appearance1.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn16.CellAppearance = appearance1;
            ultraGridColumn16.Header.Caption = "40\'柜量";
            ultraGridColumn16.Header.VisiblePosition = 3;
            ultraGridColumn16.Width = 71;
            // 
            // ultraGridColumn29
            // 
            appearance9.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn29.CellAppearance = appearance9;
            ultraGridColumn29.Header.Caption = "40\'HQ柜量";
            ultraGridColumn29.Header.VisiblePosition = 4;
            ultraGridColumn29.Width = 69;
            // 
            // ultraGridColumn4
            // 
            appearance3.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn4.CellAppearance = appearance3;
            ultraGridColumn4.Format = "###,###,##0.00";
            ultraGridColumn4.Header.Caption = "毛利(RMB)";
            ultraGridColumn4.Header.VisiblePosition = 6;
            ultraGridColumn4.Width = 59;
            // 
            // ultraGridColumn11
            // 
            appearance4.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn11.CellAppearance = appearance4;
            ultraGridColumn11.Header.Caption = "T";
            ultraGridColumn11.Header.VisiblePosition = 5;
            ultraGridColumn11.Width = 55;
            // 
            // ultraGridColumn14
            // 
            ultraGridColumn14.Header.Caption = "件数";
            ultraGridColumn14.Header.VisiblePosition = 7;
            ultraGridColumn14.Width = 65;
            // 
            // ultraGridColumn17
            // 
            ultraGridColumn17.Header.Caption = "毛重";
            ultraGridColumn17.Header.VisiblePosition = 8;
            ultraGridColumn17.Width = 62;
            // 
            // ultraGridColumn20
            // 
            ultraGridColumn20.Header.Caption = "体积";
            ultraGridColumn20.Header.VisiblePosition = 9;
            ultraGridColumn20.Width = 70;
            // 
            // ultraGridBand1
            // 
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn10,
            ultraGridColumn13,
            ultraGridColumn16,
            ultraGridColumn29,
            ultraGridColumn4,
            ultraGridColumn11,
            ultraGridColumn14,
            ultraGridColumn17,
            ultraGridColumn20});
            ultraGridBand1.SummaryFooterCaption = "合计：";
            this.UGGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UGGrid.Location = new System.Drawing.Point(4, 6);
            this.UGGrid.Name = "UGGrid";
            this.UGGrid.Size = new System.Drawing.Size(559, 399);
            // 
            // UCChart
            // 
            this.UCChart.Axis.X.Labels.Flip = false;
            this.UCChart.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.UCChart.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.UCChart.Axis.X.Labels.OrientationAngle = 0;
            this.UCChart.Axis.X.Labels.SeriesLabels.Flip = false;
            this.UCChart.Axis.X.Labels.SeriesLabels.OrientationAngle = 0;
            this.UCChart.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UCChart.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UCChart.Axis.X.ScrollScale.Height = 10;
            this.UCChart.Axis.X.ScrollScale.Visible = false;
            this.UCChart.Axis.X.ScrollScale.Width = 15;
            this.UCChart.Axis.X.TickmarkInterval = 0;
            this.UCChart.Axis.X2.Labels.Flip = false;
            this.UCChart.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.UCChart.Axis.X2.Labels.OrientationAngle = 0;
            this.UCChart.Axis.X2.Labels.SeriesLabels.Flip = false;
            this.UCChart.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.UCChart.Axis.X2.Labels.SeriesLabels.OrientationAngle = 0;
            this.UCChart.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UCChart.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UCChart.Axis.X2.ScrollScale.Height = 10;
            this.UCChart.Axis.X2.ScrollScale.Visible = false;
            this.UCChart.Axis.X2.ScrollScale.Width = 15;
            this.UCChart.Axis.X2.TickmarkInterval = 0;
            this.UCChart.Axis.Y.Labels.Flip = false;
            this.UCChart.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.UCChart.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.00>";
            this.UCChart.Axis.Y.Labels.OrientationAngle = 0;
            this.UCChart.Axis.Y.Labels.SeriesLabels.Flip = false;
            this.UCChart.Axis.Y.Labels.SeriesLabels.OrientationAngle = 0;
            this.UCChart.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UCChart.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UCChart.Axis.Y.ScrollScale.Height = 10;
            this.UCChart.Axis.Y.ScrollScale.Visible = false;
            this.UCChart.Axis.Y.ScrollScale.Width = 15;
            this.UCChart.Axis.Y.TickmarkInterval = 0;
            this.UCChart.Axis.Y2.Labels.Flip = false;
            this.UCChart.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.UCChart.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.00>";
            this.UCChart.Axis.Y2.Labels.OrientationAngle = 0;
            this.UCChart.Axis.Y2.Labels.SeriesLabels.Flip = false;
            this.UCChart.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.UCChart.Axis.Y2.Labels.SeriesLabels.OrientationAngle = 0;
            this.UCChart.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UCChart.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UCChart.Axis.Y2.ScrollScale.Height = 10;
            this.UCChart.Axis.Y2.ScrollScale.Visible = false;
            this.UCChart.Axis.Y2.ScrollScale.Width = 15;
            this.UCChart.Axis.Y2.TickmarkInterval = 0;
            this.UCChart.Axis.Z.Labels.Flip = false;
            this.UCChart.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.UCChart.Axis.Z.Labels.OrientationAngle = 0;
            this.UCChart.Axis.Z.Labels.SeriesLabels.Flip = false;
            this.UCChart.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.UCChart.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UCChart.Axis.Z.Labels.SeriesLabels.OrientationAngle = 0;
            this.UCChart.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UCChart.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UCChart.Axis.Z.ScrollScale.Height = 10;
            this.UCChart.Axis.Z.ScrollScale.Visible = false;
            this.UCChart.Axis.Z.ScrollScale.Width = 15;
            this.UCChart.Axis.Z.TickmarkInterval = 0;
            this.UCChart.Axis.Z2.Labels.Flip = false;
            this.UCChart.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.UCChart.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UCChart.Axis.Z2.Labels.OrientationAngle = 0;
            this.UCChart.Axis.Z2.Labels.SeriesLabels.Flip = false;
            this.UCChart.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.UCChart.Axis.Z2.Labels.SeriesLabels.OrientationAngle = 0;
            this.UCChart.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UCChart.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UCChart.Axis.Z2.ScrollScale.Height = 10;
            this.UCChart.Axis.Z2.ScrollScale.Visible = false;
            this.UCChart.Axis.Z2.ScrollScale.Width = 15;
            this.UCChart.Axis.Z2.TickmarkInterval = 0;
            this.UCChart.Location = new System.Drawing.Point(6, 6);
            this.UCChart.Name = "UCChart";
            this.UCChart.Size = new System.Drawing.Size(556, 396);
            // 
            // ULCoagentStatus
            // 
            appearance12.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ULCoagentStatus.Appearance = appearance12;
            this.ULCoagentStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ULCoagentStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ULCoagentStatus.Location = new System.Drawing.Point(16, 68);
            this.ULCoagentStatus.Name = "ULCoagentStatus";
            this.ULCoagentStatus.Size = new System.Drawing.Size(66, 20);
            this.ULCoagentStatus.TabIndex = 77;
            this.ULCoagentStatus.Text = "统计类型：";
            // 
            // UCStatType
            // 
            this.UCStatType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn2,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 96;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 96;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 96;
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn8.Hidden = true;
            ultraGridBand2.SummaryFooterCaption = "Grand Summaries";
            this.UCStatType.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UCStatType.DisplayMember = "";
            this.UCStatType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCStatType.Location = new System.Drawing.Point(80, 68);
            this.UCStatType.Name = "UCStatType";
            this.UCStatType.Size = new System.Drawing.Size(112, 21);
            this.UCStatType.TabIndex = 78;
            this.UCStatType.ValueMember = "ID";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.UOSAnalysisType);
            this.groupBox2.Location = new System.Drawing.Point(6, 352);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(202, 96);
            this.groupBox2.TabIndex = 87;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "分析方向";
            // 
            // UOSAnalysisType
            // 
            this.UOSAnalysisType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSAnalysisType.ItemAppearance = appearance16;
            valueListItem5.DataValue = 1;
            valueListItem5.DisplayText = "   作业数";
            valueListItem6.DataValue = 5;
            valueListItem6.DisplayText = "   T";
            valueListItem7.DataValue = 6;
            valueListItem7.DisplayText = "   毛利";
            valueListItem8.DataValue = "8";
            valueListItem8.DisplayText = "   重量";
            valueListItem9.DataValue = "9";
            valueListItem9.DisplayText = "   体积";
            this.UOSAnalysisType.Items.Add(valueListItem5);
            this.UOSAnalysisType.Items.Add(valueListItem6);
            this.UOSAnalysisType.Items.Add(valueListItem7);
            this.UOSAnalysisType.Items.Add(valueListItem8);
            this.UOSAnalysisType.Items.Add(valueListItem9);
            this.UOSAnalysisType.Location = new System.Drawing.Point(16, 20);
            this.UOSAnalysisType.Name = "UOSAnalysisType";
            this.UOSAnalysisType.Size = new System.Drawing.Size(112, 72);
            this.UOSAnalysisType.TabIndex = 2;
            this.UOSAnalysisType.ValueChanged += new System.EventHandler(this.UOSAnalysisType_ValueChanged);
            // 
            // UOSTransitType
            // 
            this.UOSTransitType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSTransitType.ItemAppearance = appearance14;
            valueListItem10.DataValue = "All";
            valueListItem10.DisplayText = "全部";
            valueListItem11.DataValue = "Sea";
            valueListItem11.DisplayText = "海运";
            valueListItem12.DataValue = "Air";
            valueListItem12.DisplayText = "空运";
            this.UOSTransitType.Items.Add(valueListItem10);
            this.UOSTransitType.Items.Add(valueListItem11);
            this.UOSTransitType.Items.Add(valueListItem12);
            this.UOSTransitType.Location = new System.Drawing.Point(10, 17);
            this.UOSTransitType.Name = "UOSTransitType";
            this.UOSTransitType.Size = new System.Drawing.Size(64, 48);
            this.UOSTransitType.TabIndex = 0;
            // 
            // UOSTransitMode
            // 
            this.UOSTransitMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSTransitMode.ItemAppearance = appearance15;
            valueListItem13.DataValue = "All";
            valueListItem13.DisplayText = "全部";
            valueListItem14.DataValue = "FCL";
            valueListItem14.DisplayText = "FCL";
            valueListItem15.DataValue = "LCL";
            valueListItem15.DisplayText = "LCL";
            this.UOSTransitMode.Items.Add(valueListItem13);
            this.UOSTransitMode.Items.Add(valueListItem14);
            this.UOSTransitMode.Items.Add(valueListItem15);
            this.UOSTransitMode.Location = new System.Drawing.Point(12, 17);
            this.UOSTransitMode.Name = "UOSTransitMode";
            this.UOSTransitMode.Size = new System.Drawing.Size(64, 48);
            this.UOSTransitMode.TabIndex = 79;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.UOSTransitType);
            this.groupBox3.Location = new System.Drawing.Point(12, 100);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(84, 72);
            this.groupBox3.TabIndex = 80;
            this.groupBox3.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.UOSTransitMode);
            this.groupBox4.Location = new System.Drawing.Point(108, 100);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(84, 72);
            this.groupBox4.TabIndex = 81;
            this.groupBox4.TabStop = false;
            // 
            // frmStatBusi
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(792, 463);
            this.Controls.Add(this.groupBox2);
            this.Name = "frmStatBusi";
            this.Text = "业务统计";
            this.Load += new System.EventHandler(this.frmStatBusi_Load);
            this.Controls.SetChildIndex(this.UTCStat, 0);
            this.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.UBExport, 0);
            this.Controls.SetChildIndex(this.UBPrint, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.Controls.SetChildIndex(this.UBSet, 0);
            this.Controls.SetChildIndex(this.UBStat, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBeginTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTCStat)).EndInit();
            this.UTCStat.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCStatType)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UOSAnalysisType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSTransitType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSTransitMode)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 初始化控件信息；
		/// 可继承使用；
		/// </summary>
		protected override void InitControl() 
		{
        // The chart is a pie, so only one numeric column can be shown at a time; Binding picks it
        // from the analysis option.
        Helper.InitUltraChart(UCChart, Infragistics.UltraChart.Shared.Styles.ChartType.PieChart, "业务分析");
        Helper.InitUltraGrid(UGGrid, "业务分析", "将列标题拖动到该处以对该列进行分组！");
        // Fills the statistic-type combo; its ValueMember is ID, and that ID is passed as statType
        // to the query.
        Helper.BindUCCode(UCStatType, "StatType");
		}

		/// <summary>
		/// 设置控件基础信息；
    /// 可继承使用；
		/// </summary>
		protected override void SetDefaultValue() 
		{
			try
			{        
				//系统时间
				DateTime sysTime = Helper.GetSysTime();
				// AddMonths(-1) handles the year boundary. If the system time is in January, the
				// begin time is the first of December of the previous year, and the end time is
				// the first of January.
				DateTime BeginTime = new DateTime(sysTime.AddMonths(-1).Year,sysTime.AddMonths(-1).Month,1);
				DateTime EndTime   = new DateTime(sysTime.Year,sysTime.Month,1);
				
				UDTEBeginTime.Value = BeginTime;
				UDTEEndTime.Value   = EndTime;
				// 5 matches the "T" item of the analysis option set, and Binding uses that value
				// as the pie chart column index.
				UOSAnalysisType.Value = 5;
				UOSTransitMode.Value = "All";
				UOSTransitType.Value = "All";
			}
			catch (Exception e)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+e.ToString());
				// The exception is logged with the operator ID first and then rethrown, so the
				// caller still sees the failure.
				throw e;
			}
		}

		/// <summary>
		/// 查询数据
		/// </summary>
		private void UBStat_Click(object sender, System.EventArgs e)
		{
      try
      {
        //Check Component Is Empty
        if(Helper.IsEmpty(UDTEBeginTime,Helper.GetResString("请选择开始时间"))
          ||Helper.IsEmpty(UDTEEndTime,Helper.GetResString("请选择结束时间"))
          ||Helper.IsEmpty(UCStatType,Helper.GetResString("请选择统计类型")))
          return;
        // UCStatType.Value is known to be non-empty here because of the check above, so ToString
        // does not run on an empty selection.
        string statType = UCStatType.Value.ToString();
        string condition = string.Empty;
        string DateCondition = string.Empty;
        string StatusCondition = string.Empty;
        string TransitType = string.Empty;
        string TransitMode = string.Empty;

        DateTime BeginTime  = Convert.ToDateTime(UDTEBeginTime.Value);
        DateTime EndTime    = Convert.ToDateTime(UDTEEndTime.Value);
        
        // The end bound gets 23:59:59 appended so the whole end day is included. If begin and end
        // are the same day, that full day is covered.
        DateCondition   = string.Format("{0} BETWEEN '{1:yyyy-MM-dd}' AND '{2:yyyy-MM-dd} 23:59:59'","SettleFlagDate",BeginTime,EndTime);
        StatusCondition = string.Format("{0}='{1}'","JobStatusID","Finish");
        // "1=1" stands in for an unselected filter, so the four-part template below always
        // receives four valid expressions.
        if(UOSTransitType.Value.ToString()=="All")
          TransitType = "1=1";
        else
          TransitType = string.Format("{0}='{1}'","TransitTypeID",UOSTransitType.Value.ToString());
        if(UOSTransitMode.Value.ToString()=="All")
          TransitMode = "1=1";
        else
          TransitMode = string.Format("{0}='{1}'","TransitModeID",UOSTransitMode.Value.ToString());

        // With Sea and All selected, this yields WHERE (date range) AND (JobStatusID='Finish') AND
        // (TransitTypeID='Sea') AND (1=1).
        condition = "WHERE ({0}) AND ({1}) AND ({2}) AND ({3})";
        condition = string.Format(condition,DateCondition,StatusCondition,TransitType,TransitMode);

        // The access restriction is looked up by the form's Name; an empty value becomes "1=1" so
        // the appended AND clause stays valid.
        string moduleRight = Helper.GetSecuString(Name);
        if(moduleRight == "")
          moduleRight="1=1";
        condition = condition + " AND (" + moduleRight +")";

        //Get DataSet
        dsStat = WebServicesLayer.GetBusiStat(statType,condition);

        if(dsStat!=null && dsStat.Tables["StatBusi"].Rows.Count>0)
        {
          foreach(DataRow dr in dsStat.Tables["StatBusi"].Rows)
          {
            // Agent and customer rows hold coagent numbers, branch rows hold branch IDs, and
            // operator and sales rows hold operator numbers. Each is replaced in place with a
            // readable name. Any other type keeps StatName as returned.
            switch(statType)
            {
              case "BAgent":
              case "BCustomer":
                string CoagentNumber = Helper.GetDBString(dr["StatName"]);
                dr["StatName"] = Helper.GetCoagentShort(CoagentNumber);
                break;
              case "BBranch":
                string branchID = Helper.GetDBString(dr["StatName"]);
                dr["StatName"] = Helper.GetBranchName(branchID);
                break;
              case "BOP":
              case "BSales":
                string opNumber = Helper.GetDBString(dr["StatName"]);
                dr["StatName"] = Helper.GetOperatorName(opNumber);
                break;
              default:
                break;
            }
          }
          Binding();
        }
        else
        {
          // 没有结果时清空上次的图形和列表
          UCChart.Data.DataSource = null;
          UCChart.Data.DataBind();
          // Clearing both chart and grid keeps results from an earlier query from showing under
          // the new conditions.
          UGGrid.DataSource = null;
          Helper.MsgInformation("没有符合条件的数据,请重新输入有效查询条件再进行统计和分析！");
        }
      }
      catch(Exception ex)
      {
        WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
        throw ex;
      }
		}

    private void UOSAnalysisType_ValueChanged(object sender, System.EventArgs e)
    {
      Binding();
    }

    /// <summary>
    /// Called after each query and on each analysis-option change. The guard means an option change
    /// before any successful query does nothing.
    /// </summary>
    private void Binding()
    {
      try
      {
        if(dsStat!=null && dsStat.Tables["StatBusi"].Rows.Count>0)
        {
          // Some option items store strings ("8", "9") and others integers; Convert.ToInt32 turns
          // both into a column index.
          int value = Convert.ToInt32(UOSAnalysisType.Value);
          //图形
          UCChart.Data.DataSource = dsStat.Tables["StatBusi"].DefaultView;
          UCChart.PieChart.ColumnIndex = value;
          UCChart.Data.DataBind();
          //表格
          UGGrid.DataSource = dsStat.Tables["StatBusi"].DefaultView;
          UGGrid.DataBind();
          foreach (UltraGridBand band in UGGrid.DisplayLayout.Bands)
          {
            // Summaries are added only when the band has none, so repeated calls do not stack
            // duplicate footer sums. The StatName check limits this to the statistics band.
            if(band.Summaries.Count == 0 && band.Columns.Exists("StatName"))
            {
              band.Summaries.Add(SummaryType.Sum,band.Columns["Container20Amount"],SummaryPosition.UseSummaryPositionColumn);
              band.Summaries.Add(SummaryType.Sum,band.Columns["Container40Amount"],SummaryPosition.UseSummaryPositionColumn);
              band.Summaries.Add(SummaryType.Sum,band.Columns["Container40HQAmount"],SummaryPosition.UseSummaryPositionColumn);
              band.Summaries.Add(SummaryType.Sum,band.Columns["ContainerSumT"],SummaryPosition.UseSummaryPositionColumn);
              band.Summaries.Add(SummaryType.Sum,band.Columns["GrossProfit"],SummaryPosition.UseSummaryPositionColumn);
              band.Summaries.Add(SummaryType.Sum,band.Columns["GrossWeight"],SummaryPosition.UseSummaryPositionColumn);
              band.Summaries.Add(SummaryType.Sum,band.Columns["JobAmount"],SummaryPosition.UseSummaryPositionColumn);
              band.Summaries.Add(SummaryType.Sum,band.Columns["Measurement"],SummaryPosition.UseSummaryPositionColumn);
              // Indices 0 to 7 follow the order of the Add calls above. "{0}" shows the bare sum
              // without a caption prefix.
              band.Summaries[0].DisplayFormat = "{0}";
              band.Summaries[1].DisplayFormat = "{0}";
              band.Summaries[2].DisplayFormat = "{0}";
              band.Summaries[3].DisplayFormat = "{0}";
              band.Summaries[4].DisplayFormat = "{0}";
              band.Summaries[5].DisplayFormat = "{0}";
              band.Summaries[6].DisplayFormat = "{0}";
              band.Summaries[7].DisplayFormat = "{0}";
            }
          }
        }
      }
      catch(Exception ex)
      {
        WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
        throw ex;
      }		
    }

    /// <summary>
    /// Wired to Load in InitializeComponent but does nothing.
    /// </summary>
    private void frmStatBusi_Load(object sender, System.EventArgs e)
    {
    
    }
  }
}
