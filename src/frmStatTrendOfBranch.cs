/*
 * A branch trend statistic form: the user picks a branch, a date range, a transit type and a
 * transit mode, a query is sent through the web services layer, and the result is shown as a line
 * chart and a grid. UBStat_Click validates the inputs, builds a SQL-style WHERE clause, stores the
 * returned DataSet in dsStat and calls Binding. Binding filters the chart rows by the StatName
 * values whose check boxes are ticked, using GetFilterString. Each check box re-runs Binding on
 * the stored result without a new query, so toggling them has no effect until a statistic has
 * returned rows.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
namespace DormeVan.WinStat
{
	/// <summary>
	/// 分公司趋势分析
	/// </summary>
	public class frmStatTrendOfBranch : DormeVan.WinMain.frmBaseStat
	{
		
		private Infragistics.Win.Misc.UltraLabel ultraLabel22;
		/// <summary>
		/// Its ValueMember is BranchID, so its Value is the branch ID that UBStat_Click puts into
		/// the branch condition.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraCombo UCBranch;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEGrossProfit;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEJobAmount;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Holds "All", "FCL" or "LCL"; "All" adds no transit mode condition.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSTransitMode;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Holds "All", "Sea" or "Air"; "All" adds no transit type condition.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSTransitType;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEMeasurement;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEGrossWeight;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEContainerSumT;
        /// <summary>
        /// Holds the last result returned by GetTrendStat, with rows in a table named StatTrend. It
        /// is null until the first statistic runs, and Binding reads it on every check box change.
        /// </summary>
        private System.Data.DataSet dsStat;
        /// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
        public frmStatTrendOfBranch()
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
				if (components != null) 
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatName", 0);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchName", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEL", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAX", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchShort", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchManager", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchNameEN", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddressEN", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 14);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.UCBranch = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.UCEMeasurement = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEGrossWeight = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEContainerSumT = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEGrossProfit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEJobAmount = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.UOSTransitMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.UOSTransitType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBeginTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTCStat)).BeginInit();
            this.UTCStat.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UOSTransitMode)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UOSTransitType)).BeginInit();
            this.SuspendLayout();
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(28, 300);
            this.UBClose.Name = "UBClose";
            this.UBClose.Size = new System.Drawing.Size(157, 29);
            // 
            // UBPrint
            // 
            this.UBPrint.Location = new System.Drawing.Point(28, 266);
            this.UBPrint.Name = "UBPrint";
            this.UBPrint.Size = new System.Drawing.Size(72, 29);
            // 
            // UBExport
            // 
            this.UBExport.Location = new System.Drawing.Point(113, 232);
            this.UBExport.Name = "UBExport";
            this.UBExport.Size = new System.Drawing.Size(72, 29);
            // 
            // UBStat
            // 
            this.UBStat.Location = new System.Drawing.Point(28, 232);
            this.UBStat.Name = "UBStat";
            this.UBStat.Size = new System.Drawing.Size(72, 29);
            this.UBStat.Click += new System.EventHandler(this.UBStat_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.UCBranch);
            this.groupBox1.Controls.Add(this.ultraLabel22);
            this.groupBox1.Location = new System.Drawing.Point(6, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(206, 176);
            this.groupBox1.Controls.SetChildIndex(this.ultraLabel22, 0);
            this.groupBox1.Controls.SetChildIndex(this.ultraLabel3, 0);
            this.groupBox1.Controls.SetChildIndex(this.UDTEBeginTime, 0);
            this.groupBox1.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.groupBox1.Controls.SetChildIndex(this.UDTEEndTime, 0);
            this.groupBox1.Controls.SetChildIndex(this.UCBranch, 0);
            this.groupBox1.Controls.SetChildIndex(this.groupBox3, 0);
            this.groupBox1.Controls.SetChildIndex(this.groupBox4, 0);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(16, 48);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(72, 21);
            // 
            // UDTEBeginTime
            // 
            this.UDTEBeginTime.Location = new System.Drawing.Point(80, 24);
            this.UDTEBeginTime.Name = "UDTEBeginTime";
            this.UDTEBeginTime.Size = new System.Drawing.Size(108, 21);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(16, 24);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(72, 21);
            // 
            // UTCStat
            // 
            this.UTCStat.Location = new System.Drawing.Point(224, 12);
            this.UTCStat.Name = "UTCStat";
            this.UTCStat.Size = new System.Drawing.Size(560, 440);
            this.UTCStat.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(556, 417);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(556, 417);
            // 
            // UDTEEndTime
            // 
            this.UDTEEndTime.Location = new System.Drawing.Point(80, 48);
            this.UDTEEndTime.Name = "UDTEEndTime";
            this.UDTEEndTime.Size = new System.Drawing.Size(108, 21);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(42, 12);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(134, 34);
            // 
            // UBSet
            // 
            this.UBSet.Location = new System.Drawing.Point(113, 266);
            this.UBSet.Name = "UBSet";
            this.UBSet.Size = new System.Drawing.Size(72, 29);
            // 
            // UGGrid
            // 
            ultraGridColumn1.Header.Caption = "统计对象";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
            this.UGGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UGGrid.Location = new System.Drawing.Point(6, 6);
            this.UGGrid.Name = "UGGrid";
            this.UGGrid.Size = new System.Drawing.Size(546, 394);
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
            this.UCChart.Axis.X.TickmarkInterval = 0D;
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
            this.UCChart.Axis.X2.TickmarkInterval = 0D;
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
            this.UCChart.Axis.Y.TickmarkInterval = 0D;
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
            this.UCChart.Axis.Y2.TickmarkInterval = 0D;
            this.UCChart.Axis.Z.Labels.Flip = false;
            this.UCChart.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.UCChart.Axis.Z.Labels.OrientationAngle = 0;
            this.UCChart.Axis.Z.Labels.SeriesLabels.Flip = false;
            this.UCChart.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.UCChart.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
            this.UCChart.Axis.Z.Labels.SeriesLabels.OrientationAngle = 0;
            this.UCChart.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UCChart.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UCChart.Axis.Z.ScrollScale.Height = 10;
            this.UCChart.Axis.Z.ScrollScale.Visible = false;
            this.UCChart.Axis.Z.ScrollScale.Width = 15;
            this.UCChart.Axis.Z.TickmarkInterval = 0D;
            this.UCChart.Axis.Z2.Labels.Flip = false;
            this.UCChart.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.UCChart.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
            this.UCChart.Axis.Z2.Labels.OrientationAngle = 0;
            this.UCChart.Axis.Z2.Labels.SeriesLabels.Flip = false;
            this.UCChart.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.UCChart.Axis.Z2.Labels.SeriesLabels.OrientationAngle = 0;
            this.UCChart.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UCChart.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UCChart.Axis.Z2.ScrollScale.Height = 10;
            this.UCChart.Axis.Z2.ScrollScale.Visible = false;
            this.UCChart.Axis.Z2.ScrollScale.Width = 15;
            this.UCChart.Axis.Z2.TickmarkInterval = 0D;
            this.UCChart.Location = new System.Drawing.Point(6, 6);
            this.UCChart.Name = "UCChart";
            this.UCChart.Size = new System.Drawing.Size(548, 402);
            // 
            // ultraLabel22
            // 
            appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel22.Appearance = appearance1;
            this.ultraLabel22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel22.Location = new System.Drawing.Point(16, 72);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(66, 21);
            this.ultraLabel22.TabIndex = 204;
            this.ultraLabel22.Text = "分  公  司：";
            // 
            // UCBranch
            // 
            appearance2.FontData.Name = "Microsoft Sans Serif";
            this.UCBranch.Appearance = appearance2;
            this.UCBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 208;
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Width = 192;
            ultraGridColumn11.Header.VisiblePosition = 3;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 10;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 11;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 14;
            ultraGridColumn16.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16});
            ultraGridBand2.SummaryFooterCaption = "Grand Summaries";
            this.UCBranch.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UCBranch.DisplayMember = "";
            this.UCBranch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UCBranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCBranch.Location = new System.Drawing.Point(80, 72);
            this.UCBranch.Name = "UCBranch";
            this.UCBranch.Size = new System.Drawing.Size(108, 21);
            this.UCBranch.TabIndex = 86;
            this.UCBranch.ValueMember = "BranchID";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.UCEMeasurement);
            this.groupBox2.Controls.Add(this.UCEGrossWeight);
            this.groupBox2.Controls.Add(this.UCEContainerSumT);
            this.groupBox2.Controls.Add(this.UCEGrossProfit);
            this.groupBox2.Controls.Add(this.UCEJobAmount);
            this.groupBox2.Location = new System.Drawing.Point(6, 340);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(186, 120);
            this.groupBox2.TabIndex = 87;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "分析方式";
            // 
            // UCEMeasurement
            // 
            this.UCEMeasurement.Location = new System.Drawing.Point(16, 76);
            this.UCEMeasurement.Name = "UCEMeasurement";
            this.UCEMeasurement.Size = new System.Drawing.Size(96, 20);
            this.UCEMeasurement.TabIndex = 14;
            this.UCEMeasurement.Text = "体积";
            this.UCEMeasurement.CheckedChanged += new System.EventHandler(this.UCEMeasurement_CheckedChanged);
            // 
            // UCEGrossWeight
            // 
            this.UCEGrossWeight.Location = new System.Drawing.Point(16, 56);
            this.UCEGrossWeight.Name = "UCEGrossWeight";
            this.UCEGrossWeight.Size = new System.Drawing.Size(96, 20);
            this.UCEGrossWeight.TabIndex = 13;
            this.UCEGrossWeight.Text = "毛重";
            this.UCEGrossWeight.CheckedChanged += new System.EventHandler(this.UCEGrossWeight_CheckedChanged);
            // 
            // UCEContainerSumT
            // 
            this.UCEContainerSumT.Location = new System.Drawing.Point(16, 36);
            this.UCEContainerSumT.Name = "UCEContainerSumT";
            this.UCEContainerSumT.Size = new System.Drawing.Size(96, 20);
            this.UCEContainerSumT.TabIndex = 12;
            this.UCEContainerSumT.Text = "T";
            this.UCEContainerSumT.CheckedChanged += new System.EventHandler(this.UCEContainerSumT_CheckedChanged);
            // 
            // UCEGrossProfit
            // 
            this.UCEGrossProfit.Checked = true;
            this.UCEGrossProfit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.UCEGrossProfit.Location = new System.Drawing.Point(16, 96);
            this.UCEGrossProfit.Name = "UCEGrossProfit";
            this.UCEGrossProfit.Size = new System.Drawing.Size(96, 20);
            this.UCEGrossProfit.TabIndex = 11;
            this.UCEGrossProfit.Text = "毛利";
            this.UCEGrossProfit.CheckedChanged += new System.EventHandler(this.UCEGrossProfit_CheckedChanged);
            // 
            // UCEJobAmount
            // 
            this.UCEJobAmount.Location = new System.Drawing.Point(16, 16);
            this.UCEJobAmount.Name = "UCEJobAmount";
            this.UCEJobAmount.Size = new System.Drawing.Size(96, 20);
            this.UCEJobAmount.TabIndex = 7;
            this.UCEJobAmount.Text = "作业数";
            this.UCEJobAmount.CheckedChanged += new System.EventHandler(this.UCEJobAmount_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.UOSTransitMode);
            this.groupBox4.Location = new System.Drawing.Point(112, 96);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(84, 72);
            this.groupBox4.TabIndex = 207;
            this.groupBox4.TabStop = false;
            // 
            // UOSTransitMode
            // 
            this.UOSTransitMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSTransitMode.ItemAppearance = appearance13;
            valueListItem1.DataValue = "All";
            valueListItem1.DisplayText = "全部";
            valueListItem2.DataValue = "FCL";
            valueListItem2.DisplayText = "FCL";
            valueListItem3.DataValue = "LCL";
            valueListItem3.DisplayText = "LCL";
            this.UOSTransitMode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.UOSTransitMode.Location = new System.Drawing.Point(12, 17);
            this.UOSTransitMode.Name = "UOSTransitMode";
            this.UOSTransitMode.Size = new System.Drawing.Size(64, 48);
            this.UOSTransitMode.TabIndex = 79;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.UOSTransitType);
            this.groupBox3.Location = new System.Drawing.Point(16, 96);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(84, 72);
            this.groupBox3.TabIndex = 206;
            this.groupBox3.TabStop = false;
            // 
            // UOSTransitType
            // 
            this.UOSTransitType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSTransitType.ItemAppearance = appearance4;
            valueListItem4.DataValue = "All";
            valueListItem4.DisplayText = "全部";
            valueListItem5.DataValue = "Sea";
            valueListItem5.DisplayText = "海运";
            valueListItem6.DataValue = "Air";
            valueListItem6.DisplayText = "空运";
            this.UOSTransitType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.UOSTransitType.Location = new System.Drawing.Point(10, 17);
            this.UOSTransitType.Name = "UOSTransitType";
            this.UOSTransitType.Size = new System.Drawing.Size(64, 48);
            this.UOSTransitType.TabIndex = 0;
            // 
            // frmStatTrendOfBranch
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(792, 463);
            this.Controls.Add(this.groupBox2);
            this.Name = "frmStatTrendOfBranch";
            this.Text = "分公司趋势分析";
            this.Load += new System.EventHandler(this.frmStatTrendOfBranch_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UOSTransitMode)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UOSTransitType)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        #region 公用方法
        private void frmStatTrendOfBranch_Load(object sender, System.EventArgs e)
        {

        }

        /// <summary>
		/// 初始化窗体控件
		/// </summary>
		protected override void InitControl()
		{
			try
			{
                // The chart is set up as a line chart and the branch combo is filled through
                // shared helpers before any statistic can run.
                DormeVan.WinMain.Helper.InitUltraChart(this.UCChart, Infragistics.UltraChart.Shared.Styles.ChartType.LineChart, "趋势分析");
                DormeVan.WinMain.Helper.InitUltraGrid(this.UGGrid, "趋势分析", "将列标题拖动到该处以对该列进行分组！");
				DormeVan.WinMain.Helper.BindUCBranch(this.UCBranch);
			}
			catch(Exception ex)
			{
				// The failure is reported together with the current operator's ID, then rethrown
				// so the caller still sees it.
				DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}
		
		/// <summary>
		/// 设置默认值
		/// </summary>
		protected override void SetDefaultValue()
		{
			try
			{
				System.DateTime sysTime = DormeVan.WinMain.Helper.GetSysTime();
				// The default range runs from the first day of the month six months back to the
				// first day of the current month. For example, if the system time falls in month 3
				// of year Y, AddMonths(-6) gives month 9 of year Y-1, so the range runs from day 1
				// of month 9 of Y-1 to day 1 of month 3 of Y.
				System.DateTime beginTime = new System.DateTime(sysTime.AddMonths(- 6).Year, sysTime.AddMonths(- 6).Month, 1);
				System.DateTime endTime = new System.DateTime(sysTime.Year, sysTime.Month, 1);
				this.UDTEBeginTime.Value = beginTime;
				this.UDTEEndTime.Value = endTime;
                // Both option sets start at "All", which UBStat_Click turns into the neutral
                // condition "1=1".
                this.UOSTransitMode.Value = "All";
                this.UOSTransitType.Value = "All";
			}
			catch(Exception ex)
			{
				DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}
        #endregion

        #region 统计、查询
        /// <summary>
        /// 统计
        /// </summary>
        private void UBStat_Click(object sender, System.EventArgs e)
        {
            try
            {
                // If any of these three checks reports an empty value, the statistic stops before
                // a query is built.
                if (DormeVan.WinMain.Helper.IsEmpty(this.UDTEBeginTime, DormeVan.WinMain.Helper.GetResString("请选择开始时间"))) return;
                if (DormeVan.WinMain.Helper.IsEmpty(this.UDTEEndTime, DormeVan.WinMain.Helper.GetResString("请选择结束时间"))) return;
                if (DormeVan.WinMain.Helper.IsEmpty(this.UCBranch, DormeVan.WinMain.Helper.GetResString("请选择分公司"))) return;
                string strWhere = string.Empty;
                string strWhereBranch = string.Empty;
                string strWhereTime = string.Empty;
                string strWhereJobStatus = string.Empty;
                string strWhereTransitType = string.Empty;
                string strWhereTransitMode = string.Empty;
                //分公司
                string branchID = this.UCBranch.Value.ToString();
                // Single quotes in the branch ID are doubled, so the value stays inside its quoted
                // literal.
                strWhereBranch = System.String.Format("{0}='{1}'", "BranchID", branchID.Replace("'", "''"));
                //日期
                System.DateTime beginTime = Convert.ToDateTime(this.UDTEBeginTime.Value);
                System.DateTime endTime = Convert.ToDateTime(this.UDTEEndTime.Value);
                // The end date is given the time 23:59:59 so that rows stamped during the last
                // selected day still fall inside the inclusive BETWEEN range.
                strWhereTime = System.String.Format("{0} BETWEEN '{1:yyyy-MM-dd}' AND '{2:yyyy-MM-dd} 23:59:59'", "SettleFlagDate", beginTime, endTime);
                //已经结算
                strWhereJobStatus = System.String.Format("{0}='{1}'", "JobStatusID", "Finish");
                //是否限制运输类型
                if (this.UOSTransitType.Value.ToString() == "All")
                    strWhereTransitType = "1=1";
                else               
                    strWhereTransitType = System.String.Format("{0}='{1}'", "TransitTypeID", this.UOSTransitType.Value.ToString());
                //是否限制运输方式
                if (this.UOSTransitMode.Value.ToString() == "All")
                    strWhereTransitMode = "1=1";
                else                
                    strWhereTransitMode = System.String.Format("{0}='{1}'", "TransitModeID", this.UOSTransitMode.Value.ToString());

                // Each part is wrapped in parentheses and joined with AND. The "1=1" placeholders
                // keep this fixed format valid when a transit filter is off.
                strWhere = System.String.Format("WHERE ({0}) AND ({1}) AND ({2}) AND ({3}) AND ({4})", strWhereBranch, strWhereTime, strWhereJobStatus, strWhereTransitType, strWhereTransitMode);

                // A security condition tied to this form's name is ANDed on as well. An empty
                // value becomes "1=1" so the trailing AND still forms a valid clause.
                string securityString = DormeVan.WinMain.Helper.GetSecuString(this.Name);
                if (securityString == "") securityString = "1=1";
                strWhere = strWhere + " AND (" + securityString + ")";
                this.dsStat = DormeVan.WinMain.WebServicesLayer.GetTrendStat(strWhere);
                //正确统计并且有趋势分析结果
                if (this.dsStat != null && this.dsStat.Tables["StatTrend"].Rows.Count > 0)
                    this.Binding();
                else
                {
                    // 没有结果时清空上次的图形和列表
                    this.UCChart.Data.DataSource = null;
                    // With no rows, the chart and grid are emptied so that the previous result is
                    // not left on screen under new conditions.
                    this.UCChart.Data.DataBind();
                    this.UGGrid.DataSource = null;
                    DormeVan.WinMain.Helper.MsgInformation("没有符合条件的数据,请重新输入有效查询条件再进行统计和分析！");
                }
            }
            catch (Exception ex)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        private void UCEJobAmount_CheckedChanged(object sender, System.EventArgs e)
        {
            this.Binding();
        }

        /// <summary>
        /// Gross profit is the only box ticked at start, so the first chart after a statistic shows
        /// just that series.
        /// </summary>
        private void UCEGrossProfit_CheckedChanged(object sender, System.EventArgs e)
        {
            this.Binding();
        }

        /// <summary>
        /// 绑定显示数据
        /// </summary>
        private void Binding()
        {
            try
            {
                // This guard makes the check box handlers do nothing before a statistic has
                // returned rows.
                if (this.dsStat != null && this.dsStat.Tables["StatTrend"].Rows.Count > 0)
                {
                    string filterString = this.GetFilterString();

                    // A separate DataView carries the filter, so only the chart is narrowed. The
                    // grid binds the table's DefaultView and keeps showing every StatName row.
                    System.Data.DataView dvTrend = new System.Data.DataView();
                    dvTrend.Table = this.dsStat.Tables["StatTrend"];
                    dvTrend.RowFilter = filterString;

                    this.UCChart.Data.DataSource = dvTrend;
                    this.UCChart.Data.DataBind();

                    this.UGGrid.DataSource = this.dsStat.Tables["StatTrend"].DefaultView;
                    this.UGGrid.DataBind();
                }
            }
            catch (Exception ex)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        /// <summary>
        /// 取得统计过滤条件
        /// </summary>
        private string GetFilterString()
        {
            try
            {
                // Builds an OR list of the ticked series, with first tracking whether anything has
                // been added yet. The order is always job amount, T, gross weight, measurement,
                // gross profit, regardless of the order in which boxes were clicked. For example,
                // with job amount and gross profit ticked the result is StatName='作业数' OR
                // StatName='毛利'.
                string filterStr = string.Empty;
                bool first = true;
                if (this.UCEJobAmount.Checked)
                {
                    if (first)
                    {
                        filterStr += "StatName='作业数'";
                        first = false;
                    }
                    else
                        filterStr = filterStr + " OR StatName='作业数'";
                }

                if (this.UCEContainerSumT.Checked)
                {
                    if (first)
                    {
                        filterStr += "StatName='T'";
                        first = false;
                    }
                    else
                        filterStr = filterStr + " OR StatName='T'";
                }
                if (this.UCEGrossWeight.Checked)
                {
                    if (first)
                    {
                        filterStr += "StatName='毛重'";
                        first = false;
                    }
                    else
                        filterStr = filterStr + " OR StatName='毛重'";
                }
                if (this.UCEMeasurement.Checked)
                {
                    if (first)
                    {
                        filterStr += "StatName='体积'";
                        first = false;
                    }
                    else
                        filterStr = filterStr + " OR StatName='体积'";
                }
                if (this.UCEGrossProfit.Checked)
                {
                    if (first)
                    {
                        filterStr += "StatName='毛利'";
                        first = false;
                    }
                    else
                        filterStr = filterStr + " OR StatName='毛利'";
                }
                // "1=0" matches no row, whereas an empty RowFilter would let every row through.
                return first ? "1=0" : filterStr;	// nothing ticked: no series
            }
            catch (Exception ex)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        private void UCEContainerSumT_CheckedChanged(object sender, System.EventArgs e)
        {
            this.Binding();
        }

        private void UCEGrossWeight_CheckedChanged(object sender, System.EventArgs e)
        {
            this.Binding();
        }

        /// <summary>
        /// Like the other four check box handlers, this one only re-filters the stored result and
        /// sends no new query.
        /// </summary>
        private void UCEMeasurement_CheckedChanged(object sender, System.EventArgs e)
        {
            this.Binding();
        }
        #endregion
    }
}
