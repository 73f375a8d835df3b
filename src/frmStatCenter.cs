/*
 * A statistics-report form. It fills a list bar with report items from the SecuObj table. Choosing
 * an item sets selectedItemKey and swaps in that report's condition control, filter buttons and
 * print templates. Pressing a filter button calls WebServicesLayer.GetStatReport in mode "1" to
 * fill a checkbox grid; the checked values are cached per button in htSelected. Querying calls
 * GetStatReport in mode "2" with the item's procedure name, two placeholder-expanded condition
 * strings and an IN clause built from htSelected. BuildFileData then hands the result to the print
 * base, with header fields written into the first row.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListBar;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using DormeVan.WinMain;
using DormeVan.Common;
using DormeVan.WinStat.Libs;
using DormeVan.WinStat.UserControls;


namespace DormeVan.WinStat
{	
	/// <summary>
	/// Derives from frmBasePrint2, which supplies the UTM toolbar, the UDDBPrint, UBClose and
	/// UBSave buttons, the isLoading flag and dsFile used below.
	/// </summary>
	public class frmStatCenter : DormeVan.WinMain.frmBasePrint2
	{
        /// <summary>
        /// Filter-value rows for the last pressed filter button. It is replaced on every button
        /// press, item switch and reset, and LoadUGStatFilter expects Tables[0] to have a
        /// FilterDisplay column.
        /// </summary>
        private DataSet dsStatFilter=new DormeVan.Common.Data.StatFilterData();
        /// <summary>
        /// Result of the last query. It stays null until UBQuery_Click runs, and BuildFileData
        /// returns early while it is null.
        /// </summary>
        private DataSet dsStat=null;

        private Panel PNLButton;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
        /// <summary>
        /// SecuObjID of the chosen list-bar item; every attribute lookup in this form goes through
        /// it. It stays empty when the list bar has no items.
        /// </summary>
        private string selectedItemKey="";        
        /// <summary>
        /// Current condition control. The query button and the filter buttons do nothing while it
        /// is null or reports IsEmpty.
        /// </summary>
        private DormeVan.WinStat.Libs.IRPTCondition UCRPT=null;        
        private UltraGrid UGStatFilter;
        /// <summary>
        /// Maps a filter button's tag to a comma-separated list of quoted values, such as
        /// "'A','B'". GetColumnCondition turns each entry into a "tag IN (...)" clause.
        /// </summary>
        private Hashtable htSelected=new Hashtable();
        private UltraGrid UGStat;
        protected Infragistics.Win.Misc.UltraButton UBExport;
        protected Infragistics.Win.Misc.UltraButton UBQuery;
        private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
        private UltraListBar ULB;
        /// <summary>
        /// Tag of the last pressed filter button. AfterCellUpdate stores the checked values under
        /// this key, which is "" before any button is pressed.
        /// </summary>
        private string filterCondition="";
        private  UltraTextEditor UTESearchText;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private GroupBox groupBox6;
        protected Infragistics.Win.Misc.UltraButton UBSet;
        private GroupBox groupBox1;
        private Panel PNLCondition;
        private GroupBox groupBox2;
        private Infragistics.Win.Misc.UltraButton UBResetSelected;
        private System.ComponentModel.IContainer components;

		public frmStatCenter()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmStatCenter));
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Checked", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FilterType", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FilterValue", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FilterDisplay", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TxtLetter", 5);
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("起始时间", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("截止时间", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("打印时间", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("登录用户名", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("操作员名称", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("操作员电话", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("操作员手机", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("操作员传真", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("操作员电邮", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("操作员MSN", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("分公司名称", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("分公司英文名称", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("分公司地址", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("分公司英文地址", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("分公司电话", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("分公司电邮", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("财务分公司", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("公司名称", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("公司英文名称", 18);
            this.PNLButton = new System.Windows.Forms.Panel();
            this.UTESearchText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UGStatFilter = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UGStat = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.UBExport = new Infragistics.Win.Misc.UltraButton();
            this.UBQuery = new Infragistics.Win.Misc.UltraButton();
            this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
            this.ULB = new Infragistics.Win.UltraWinListBar.UltraListBar();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.UBSet = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.PNLCondition = new System.Windows.Forms.Panel();
            this.UBResetSelected = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.UTM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTESearchText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGStatFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGStat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // UDDBPrint
            // 
            this.UDDBPrint.Location = new System.Drawing.Point(452, 178);
            this.UDDBPrint.Name = "UDDBPrint";
            this.UDDBPrint.TabIndex = 3;
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(707, 178);
            this.UBClose.Name = "UBClose";
            this.UBClose.Size = new System.Drawing.Size(72, 25);
            this.UBClose.TabIndex = 6;
            this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
            // 
            // UBSave
            // 
            this.UBSave.Name = "UBSave";
            this.UBSave.Visible = false;
            // 
            // UTM
            // 
            this.UTM.MenuSettings.ForceSerialization = true;
            this.UTM.ToolbarSettings.ForceSerialization = true;
            // 
            // PNLButton
            // 
            this.PNLButton.Location = new System.Drawing.Point(8, 17);
            this.PNLButton.Name = "PNLButton";
            this.PNLButton.Size = new System.Drawing.Size(80, 138);
            this.PNLButton.TabIndex = 0;
            // 
            // UTESearchText
            // 
            this.UTESearchText.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.UTESearchText.Location = new System.Drawing.Point(404, 12);
            this.UTESearchText.Name = "UTESearchText";
            this.UTESearchText.Size = new System.Drawing.Size(115, 21);
            this.UTESearchText.TabIndex = 1;
            this.UTESearchText.ValueChanged += new System.EventHandler(this.UTESearchText_ValueChanged);
            // 
            // ultraLabel4
            // 
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            appearance4.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel4.Location = new System.Drawing.Point(368, 12);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel4.TabIndex = 102;
            this.ultraLabel4.Text = "搜索：";
            // 
            // UGStatFilter
            // 
            this.UGStatFilter.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UGStatFilter_AfterCellUpdate);
            UltraGridColumn19.Header.Caption = "";
            UltraGridColumn19.Header.VisiblePosition = 0;
            UltraGridColumn19.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            UltraGridColumn19.Width = 33;
            UltraGridColumn20.Header.VisiblePosition = 1;
            UltraGridColumn20.Hidden = true;
            UltraGridColumn21.Header.VisiblePosition = 2;
            UltraGridColumn21.Hidden = true;
            UltraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            UltraGridColumn22.Header.Caption = "";
            UltraGridColumn22.Header.VisiblePosition = 3;
            UltraGridColumn22.Width = 155;
            UltraGridColumn23.Header.VisiblePosition = 4;
            UltraGridColumn23.Hidden = true;
            UltraGridColumn24.Header.VisiblePosition = 5;
            UltraGridColumn24.Hidden = true;
            UltraGridBand2.Columns.AddRange(new object[] {
            UltraGridColumn19,
            UltraGridColumn20,
            UltraGridColumn21,
            UltraGridColumn22,
            UltraGridColumn23,
            UltraGridColumn24});
            this.UGStatFilter.DisplayLayout.BandsSerializer.Add(UltraGridBand2);
            this.UGStatFilter.Location = new System.Drawing.Point(368, 36);
            this.UGStatFilter.Name = "UGStatFilter";
            this.UGStatFilter.Size = new System.Drawing.Size(233, 119);
            this.UGStatFilter.TabIndex = 3;
            // 
            // UGStat
            // 
            this.UGStat.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGStat_InitializeLayout);
            UltraGridColumn25.Header.VisiblePosition = 0;
            UltraGridColumn25.Hidden = true;
            UltraGridColumn26.Header.VisiblePosition = 1;
            UltraGridColumn26.Hidden = true;
            UltraGridColumn27.Header.VisiblePosition = 2;
            UltraGridColumn27.Hidden = true;
            UltraGridColumn28.Header.VisiblePosition = 3;
            UltraGridColumn28.Hidden = true;
            UltraGridColumn29.Header.VisiblePosition = 4;
            UltraGridColumn29.Hidden = true;
            UltraGridColumn30.Header.VisiblePosition = 5;
            UltraGridColumn30.Hidden = true;
            UltraGridColumn31.Header.VisiblePosition = 6;
            UltraGridColumn31.Hidden = true;
            UltraGridColumn32.Header.VisiblePosition = 7;
            UltraGridColumn32.Hidden = true;
            UltraGridColumn33.Header.VisiblePosition = 8;
            UltraGridColumn33.Hidden = true;
            UltraGridColumn34.Header.VisiblePosition = 9;
            UltraGridColumn34.Hidden = true;
            UltraGridColumn35.Header.VisiblePosition = 10;
            UltraGridColumn35.Hidden = true;
            UltraGridColumn36.Header.VisiblePosition = 11;
            UltraGridColumn36.Hidden = true;
            UltraGridColumn37.Header.VisiblePosition = 12;
            UltraGridColumn37.Hidden = true;
            UltraGridColumn38.Header.VisiblePosition = 13;
            UltraGridColumn38.Hidden = true;
            UltraGridColumn39.Header.VisiblePosition = 14;
            UltraGridColumn39.Hidden = true;
            UltraGridColumn40.Header.VisiblePosition = 15;
            UltraGridColumn40.Hidden = true;
            UltraGridColumn41.Header.VisiblePosition = 16;
            UltraGridColumn41.Hidden = true;
            UltraGridColumn42.Header.VisiblePosition = 17;
            UltraGridColumn42.Hidden = true;
            UltraGridColumn43.Header.VisiblePosition = 18;
            UltraGridColumn43.Hidden = true;
            UltraGridBand3.Columns.AddRange(new object[] {
            UltraGridColumn25,
            UltraGridColumn26,
            UltraGridColumn27,
            UltraGridColumn28,
            UltraGridColumn29,
            UltraGridColumn30,
            UltraGridColumn31,
            UltraGridColumn32,
            UltraGridColumn33,
            UltraGridColumn34,
            UltraGridColumn35,
            UltraGridColumn36,
            UltraGridColumn37,
            UltraGridColumn38,
            UltraGridColumn39,
            UltraGridColumn40,
            UltraGridColumn41,
            UltraGridColumn42,
            UltraGridColumn43});
            this.UGStat.DisplayLayout.BandsSerializer.Add(UltraGridBand3);
            this.UGStat.Location = new System.Drawing.Point(176, 212);
            this.UGStat.Name = "UGStat";
            this.UGStat.Size = new System.Drawing.Size(611, 280);
            this.UGStat.TabIndex = 2;
            this.UGStat.Text = "列表";
            // 
            // ultraFlowLayoutManager1
            // 
            this.ultraFlowLayoutManager1.Alignment = Infragistics.Win.Layout.FlowLayoutAlignment.Near;
            this.ultraFlowLayoutManager1.ContainerControl = this.PNLButton;
            this.ultraFlowLayoutManager1.HorizontalGap = 0;
            this.ultraFlowLayoutManager1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ultraFlowLayoutManager1.VerticalGap = 0;
            // 
            // UBExport
            // 
            this.UBExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance1.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBExport.Appearance = appearance1;
            this.UBExport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPButton;
            this.UBExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBExport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBExport.Location = new System.Drawing.Point(537, 178);
            this.UBExport.Name = "UBExport";
            this.UBExport.Size = new System.Drawing.Size(72, 25);
            this.UBExport.TabIndex = 4;
            this.UBExport.Text = "导出";
            this.UBExport.Click += new System.EventHandler(this.UBExport_Click);
            // 
            // UBQuery
            // 
            this.UBQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance2.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBQuery.Appearance = appearance2;
            this.UBQuery.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPButton;
            this.UBQuery.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBQuery.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBQuery.Location = new System.Drawing.Point(622, 178);
            this.UBQuery.Name = "UBQuery";
            this.UBQuery.Size = new System.Drawing.Size(72, 25);
            this.UBQuery.TabIndex = 5;
            this.UBQuery.Text = "查询";
            this.UBQuery.Click += new System.EventHandler(this.UBQuery_Click);
            // 
            // c1SizerLight1
            // 
            this.c1SizerLight1.ResizeFonts = false;
            // 
            // ULB
            // 
            this.ULB.Location = new System.Drawing.Point(4, 8);
            this.ULB.Name = "ULB";
            this.ULB.Size = new System.Drawing.Size(165, 486);
            this.ULB.ItemSelected += new Infragistics.Win.UltraWinListBar.ItemEventHandler(this.ULB_ItemSelected);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.UBSet);
            this.groupBox6.Location = new System.Drawing.Point(177, 168);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(610, 38);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            // 
            // UBSet
            // 
            this.UBSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.Image = ((object)(resources.GetObject("appearance4.Image")));
            appearance3.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBSet.Appearance = appearance3;
            this.UBSet.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPButton;
            this.UBSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBSet.Location = new System.Drawing.Point(189, 9);
            this.UBSet.Name = "UBSet";
            this.UBSet.Size = new System.Drawing.Size(72, 25);
            this.UBSet.TabIndex = 0;
            this.UBSet.Text = "设置";
            this.UBSet.Click += new System.EventHandler(this.UBSet_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UBResetSelected);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.PNLCondition);
            this.groupBox1.Controls.Add(this.UTESearchText);
            this.groupBox1.Controls.Add(this.UGStatFilter);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Location = new System.Drawing.Point(177, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(610, 160);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "条件区";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.PNLButton);
            this.groupBox2.Location = new System.Drawing.Point(264, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(96, 160);
            this.groupBox2.TabIndex = 104;
            this.groupBox2.TabStop = false;
            // 
            // PNLCondition
            // 
            this.PNLCondition.Location = new System.Drawing.Point(7, 17);
            this.PNLCondition.Name = "PNLCondition";
            this.PNLCondition.Size = new System.Drawing.Size(250, 138);
            this.PNLCondition.TabIndex = 0;
            // 
            // UBResetSelected
            // 
            this.UBResetSelected.Location = new System.Drawing.Point(526, 11);
            this.UBResetSelected.Name = "UBResetSelected";
            this.UBResetSelected.TabIndex = 2;
            this.UBResetSelected.Text = "重置所选项";
            this.UBResetSelected.Click += new System.EventHandler(this.UBResetSelected_Click);
            // 
            // frmStatCenter
            // 
            this.c1SizerLight1.SetAutoResize(this, true);
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(792, 498);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ULB);
            this.Controls.Add(this.UBExport);
            this.Controls.Add(this.UBQuery);
            this.Controls.Add(this.UGStat);
            this.Controls.Add(this.groupBox6);
            this.Name = "frmStatCenter";
            this.Text = "统计分析";
            this.Load += new System.EventHandler(this.frmStat_Load);
            this.Controls.SetChildIndex(this.groupBox6, 0);
            this.Controls.SetChildIndex(this.UGStat, 0);
            this.Controls.SetChildIndex(this.UDDBPrint, 0);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.Controls.SetChildIndex(this.UBQuery, 0);
            this.Controls.SetChildIndex(this.UBExport, 0);
            this.Controls.SetChildIndex(this.ULB, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.UTM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTESearchText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGStatFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGStat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		private void frmStat_Load(object sender, System.EventArgs e)
		{
			// InitControl must run first, because SetDefaultValue reads the first list-bar item
			// that it creates.
			base.isLoading=true;
			this.InitControl();

			SetDefaultValue();	
			
			base.isLoading=false;
		}	

		private void InitControl()
		{		
			try
			{			
				// Runs only when frmMain.memoryDB is set, although the rows are read from
				// frmMain.secuObjData.
				if( frmMain.memoryDB != null )
				{		
					ULB.Groups.Clear();

					// Top-level rows, ordered by SN, become groups keyed by SecuObjKey.
					DataRow[] rows = frmMain.secuObjData.Tables["SecuObj"].Select("SecuObjCatalogID='CtrlItem' AND SecuObjType='"+this.Name+"."+this.ULB.Name+"' AND ParentID IS NULL","SN");					
					
					foreach( DataRow row in rows )
					{					
						string parentID=DormeVan.Common.GHelper.GetDBString(row["SecuObjID"]);
						string itemKey=GHelper.GetDBString(row["SecuObjKey"]);
						ULB.Groups.Add(itemKey, DormeVan.Common.GHelper.GetDBString(row["SecuObjNameCN"]));
						
						// Children are matched through the parent's SecuObjID, and each becomes an
						// item keyed by its own SecuObjID.
						DataRow[] rows2 = frmMain.secuObjData.Tables["SecuObj"].Select("SecuObjCatalogID='CtrlItem' AND SecuObjType='"+this.Name+"."+this.ULB.Name+"' AND ParentID='"+parentID+"'","SN");
						
						foreach( DataRow row2 in rows2 )
						{						
							
							ULB.Groups[itemKey].Items.Add(DormeVan.Common.GHelper.GetDBString(row2["SecuObjID"]), DormeVan.Common.GHelper.GetDBString(row2["SecuObjNameCN"]));						
						}
					}					
				}
			}
			catch( Exception exc )
			{
				// Every handler in this form reports the operator ID and exception text, then
				// rethrows.
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+exc.ToString());
				throw exc;
			}
		}

		private void SetDefaultValue()
		{
			Helper.InitUltraGridWithEdit(UGStatFilter,"",false);
			Helper.InitUltraGrid(UGStat,"统计列表");
		
			// With no group or no item, selectedItemKey stays "" and the three Set calls below run
			// with an empty key.
			if(ULB.Groups.Count>0 && ULB.Groups[0].Items.Count>0)
			{
				this.Text="统计分析-"+ULB.Groups[0].Items[0].Text;
				this.selectedItemKey=ULB.Groups[0].Items[0].Key;
			}

			SetFilterButtons(this.selectedItemKey);			
			SetTemplates(this.selectedItemKey);
			SetQueryCondition(this.selectedItemKey);
		}
			
		/// <summary>
		/// 载入UGStatFilter
		/// </summary>
		private void LoadUGStatFilter()
		{			
			// The letter column is added only once. For each row it holds the
			// hzletter.hz2py.convert2HeadSpell form of FilterDisplay, which MatchText searches
			// before the display text.
			if(!this.dsStatFilter.Tables[0].Columns.Contains("TxtLetter"))
				this.dsStatFilter.Tables[0].Columns.Add("TxtLetter",typeof(string));
			foreach(DataRow dr in this.dsStatFilter.Tables[0].Rows)
				dr["TxtLetter"]=hzletter.hz2py.convert2HeadSpell(dr["FilterDisplay"].ToString());
			this.UGStatFilter.DataSource=this.dsStatFilter.Tables[0].DefaultView;			
			this.UGStatFilter.DataBind();		
		}

		/// <summary>
		/// 载入UGStat
		/// </summary>
		private void LoadUGStat()
		{		
		
			this.UGStat.DataSource=this.dsStat.Tables[0].DefaultView;
			this.UGStat.DataBind();

			// Summaries are cleared first, so a rebind does not pile up summaries from earlier
			// result sets.
			foreach(UltraGridBand band in UGStat.DisplayLayout.Bands)
				band.Summaries.Clear();

			foreach(UltraGridBand band in this.UGStat.DisplayLayout.Bands)
			{
				foreach(UltraGridColumn col in band.Columns)
				{
					if(col.DataType==typeof(decimal))
					{
						// Each decimal column gets a Sum summary keyed by the column key and shown
						// in N format.
						band.Summaries.Add(col.Key, SummaryType.Sum, col,SummaryPosition.UseSummaryPositionColumn);	 
						band.Summaries[col.Key].DisplayFormat="{0:N}";
					}
				}
			}
		}

		/// <summary>
		/// 查询按钮
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void UBQuery_Click(object sender, System.EventArgs e)
		{		
			if(UCRPT==null || UCRPT.IsEmpty())return;
			// Commits a pending checkbox edit, so AfterCellUpdate has refreshed htSelected before
			// GetColumnCondition reads it.
			this.UGStatFilter.UpdateData();
            // Mode "2" fetches the report rows; the filter buttons use mode "1".
            dsStat = WebServicesLayer.GetStatReport("2", GetSPName(), GetConditionString(1), GetConditionString(2), GetColumnCondition());
			LoadUGStat();
		}
		
		/// <summary>
		/// 退出按钮
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void UBClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// 导出按钮
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void UBExport_Click(object sender, System.EventArgs e)
		{
			Helper.DoUGExport(this.UGStat);
		}

		#region 得到
		/// <summary>
		/// 得到统计报表条件
		/// </summary>
		/// <param name="No"></param>
		/// <returns></returns>
		private string GetConditionString(int No)
		{
			// If no SecuObj row matches, cn stays "" before the placeholders are expanded.
			string cn="";
			//选中的功能键值
			string secu = selectedItemKey;		
			DataRow[] row = frmMain.secuObjData.Tables["SecuObj"].Select("SecuObjID='"+secu+"'");

			// This test covers the whole if/else-if below. Number 1 uses Attribute1 joined by AND
			// with Helper.GetSecuString; number 2 uses only Attribute2.
			if (row.Length>0)
			if(No==1)
			{
				cn = GHelper.GetDBString(row[0]["Attribute1"]);
				string str = Helper.GetSecuString(secu);

				if(str!=null&&str!="")
				{
					if(cn!="")
						cn += " AND ";
					cn+=str;
				}
			}				
			else if(No==2)
				cn = GHelper.GetDBString(row[0]["Attribute2"]);

			// Each ^Key^ in cn is replaced with the matching factor value, with single quotes
			// doubled. For example, "BranchID='^BranchID^'" with branchID B01 becomes
			// "BranchID='B01'".
			Hashtable h = UCRPT.GetFactorValues();
			h.Add( "OperatorID", frmMain.operatorID );
			h.Add( "BranchID", frmMain.branchID );
			h.Add( "AccountBranchID", frmMain.accountBranchID );
				
			foreach(string key in h.Keys)
				cn = cn.Replace("^"+key+"^",GHelper.GetDBString(h[key]).Replace("'","''"));
						
			// An empty condition becomes "1=1", so the caller always receives a usable expression.
			if(cn=="")
				cn = "1=1";			
			return cn;
		}

		/// <summary>
		///  得到选中报表的存储过程名
		/// </summary>
		/// <returns></returns>
		private string GetSPName()
		{		
			string secu = selectedItemKey;
			DataRow[] row = frmMain.secuObjData.Tables["SecuObj"].Select("SecuObjID='"+secu+"'");

			// Attribute3 holds the procedure name; "" is returned when the key matches no row.
			if (row.Length>0)
				return GHelper.GetDBString(row[0]["Attribute3"]);
			else
				return "";
		}

		/// <summary>
		/// 得到列表的过滤条件
		/// </summary>
		/// <returns></returns>
		private string GetColumnCondition()
		{
			string cn = "";
			// Each non-empty entry adds "key IN (values)". For example, {"CustID": "'C1','C2'"}
			// gives "CustID IN ('C1','C2')". Clause order follows Hashtable order.
			foreach(string key in htSelected.Keys)
			{
				string val = GHelper.GetDBString(htSelected[key]);

				if(val!="") 
				{
					if(cn!="")
						cn+=" AND ";
					
					cn+= key+" IN ("+val+")";
				}
			}	
			if(cn=="")
				cn="1=1";			
			return cn;
		}
		#endregion

		#region 事件
		/// <summary>
		/// 选择功能键，刷入过滤条件和添加筛选按钮
		/// </summary>
        private void ULB_ItemSelected( object sender, Infragistics.Win.UltraWinListBar.ItemEventArgs e )
		{
			try
			{								 
				// Order matters: the key is set first because all three Set methods and the later
				// reloads read it.
				this.selectedItemKey=e.Item.Key;
				
				//设置列表条件按钮
				this.SetFilterButtons(this.selectedItemKey);					
				//设置模板
				this.SetTemplates(this.selectedItemKey);					
				//设置报表条件
				this.SetQueryCondition(this.selectedItemKey);						

				this.Text="统计分析-"+e.Item.Text;
								
				//刷新出一个空的统计列表
				if(this.dsStat!=null && this.dsStat.Tables.Count>0)
				{
					// Rows are cleared rather than dsStat being set to null, so BuildFileData
					// still finds a table, now with no rows.
					this.dsStat.Tables[0].Rows.Clear();
					LoadUGStat();
				}

				//清除条件的Datasource
				this.dsStatFilter=new DormeVan.Common.Data.StatFilterData();
				this.LoadUGStatFilter();
			
				//清空记录列表过滤条件用的HashTable
				this.htSelected=new Hashtable();	
				
			}
			catch( Exception exc )
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+exc.ToString());
				throw exc;
			}
		}

		/// <summary>
		/// 设置条件
		/// </summary>
		private void SetTemplates(string secuObjID)
		{
			try
			{		
			
				//绑定模板
				ValueList vl = new ValueList();
				// Lists Template rows of type StatReport for this item. If several are flagged
				// IsDefault, the last one in view order becomes the selected value; if none is,
				// the value is empty.
				DataView dv = new DataView();
				
				dv.Table = frmMain.memoryDB.Tables["Template"];
				dv.RowFilter = "TemplateTypeID='StatReport' AND SecuObjID='"+secuObjID+"'";
			
				string templateID=string.Empty;

				foreach(DataRowView row in dv)
				{					
					vl.ValueListItems.Add(row["TemplateID"].ToString(),row["TemplateDesc"].ToString());
				
					if(Convert.ToBoolean(row["IsDefault"]))
						templateID=Helper.GetDBString(row["TemplateID"]);
				}

				((ComboBoxTool)this.UTM.Tools["Template"]).ValueList=vl;
				((ComboBoxTool)this.UTM.Tools["Template"]).Value=templateID;

			}
			catch( Exception exc )
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+exc.ToString());
				throw exc;
			}
		}

		/// <summary>
		/// 设置对报表记录集的过滤按钮
		/// </summary>
		private void SetFilterButtons(string secuObjID)
		{
			try
			{
				// Reads memoryDB's SecuObj table. If the key matches no row, the existing buttons
				// stay in place.
				DataRow[] row = frmMain.memoryDB.Tables["SecuObj"].Select("SecuObjID='"+secuObjID+"'");
				if(row.Length>0)
				{
					// Disposing a control removes it from the panel, so Count drops and the loop
					// ends.
					while(this.PNLButton.Controls.Count>0)
						this.PNLButton.Controls[0].Dispose();
					string Attribute4 = GHelper.GetDBString(row[0]["Attribute4"]);
					// 分离成所需格式字串写入按钮
					string[] butArray = Attribute4.Split('|');
					if(butArray.Length>0)
					for(int i=0;i<=butArray.Length-2;i=i+2)
					{
						UltraButton ub = new UltraButton();
						ub.Size = new System.Drawing.Size(96, 23);
						ub.Text=butArray[i+1];
						ub.Tag=butArray[i];
						// Every button shares one handler; the Tag tells them apart.
						ub.Click+=new EventHandler(ub_Click);
                        this.PNLButton.Controls.Add(ub);
					}
				}
			}
			catch( Exception exc )
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+exc.ToString());
				throw exc;
			}
		}
		
		private void ub_Click(object sender, EventArgs e)
		{
			this.DoSelectUBCondition(sender);
		}

		/// <summary>
		/// 过滤按钮被点击
		/// </summary>
		/// <param name="sender"></param>
		private void DoSelectUBCondition(object sender)
		{
			if(this.UCRPT!=null)
			{
				if(this.UCRPT.IsEmpty())return;
				else
				{
					// The button's tag is passed as the last argument of the mode "1" call and
					// becomes the key for the checked values.
					UltraButton ub = (UltraButton)sender;
					this.filterCondition =GHelper.GetDBString(ub.Tag);	
					// 从数据库中取出列表过滤条件
					dsStatFilter = WebServicesLayer.GetStatReport("1", GetSPName(),GetConditionString(1),GetConditionString(2), filterCondition);
					// 加载列表
					LoadUGStatFilter();
									
					// 根据缓存选中CheckBox
					if(htSelected.ContainsKey(filterCondition))
					{
						// Restores earlier checks by removing quotes from each cached value and
						// comparing it with FilterValue. For example, "'A','B'" checks the rows
						// whose value is A or B.
						string sl = GHelper.GetDBString(htSelected[filterCondition]);						
						string[] sla = sl.Split(',');
						foreach(string m in sla)
						{
							string s = m.Replace("'","");
							foreach(UltraGridRow row in this.UGStatFilter.Rows)
								if (s==GHelper.GetDBString(row.Cells["FilterValue"].Value))
								row.Cells["Checked"].Value = true;
						}
					}
			
					// Commits the restored check marks to the bound rows.
					this.UGStatFilter.UpdateData();
				}
			}
		}
		
		/// <summary>
		/// 制作模板
		/// </summary>
		public override void BuildFileData()
		{
			try
			{				
				if(dsStat==null) return;	//未统计，没有可打印的数据
				// dsFile and dsStat become the same DataSet, so the columns added below also
				// appear in UGStat. There they meet the hidden columns of the same names declared
				// in the designer band.
				dsStat.Tables[0].TableName="File";
				dsFile=dsStat;
			
				//打印用的抬头，写在第一行
				if(dsFile.Tables[0].Rows.Count>0)
				{
					// The header columns are added once, detected by the first name. Their values
					// go only on row 0, so an empty result gets no header.
					if(!dsFile.Tables[0].Columns.Contains("起始时间"))
					{
						dsFile.Tables[0].Columns.Add("起始时间",typeof(System.DateTime));			
						dsFile.Tables[0].Columns.Add("截止时间",typeof(System.DateTime));			
						dsFile.Tables[0].Columns.Add("打印时间",typeof(System.DateTime));		
						dsFile.Tables[0].Columns.Add("登录用户名",typeof(string));		
						dsFile.Tables[0].Columns.Add("操作员名称",typeof(string));		
						dsFile.Tables[0].Columns.Add("操作员电话",typeof(string));		
						dsFile.Tables[0].Columns.Add("操作员手机",typeof(string));		
						dsFile.Tables[0].Columns.Add("操作员传真",typeof(string));			
						dsFile.Tables[0].Columns.Add("操作员电邮",typeof(string));
						dsFile.Tables[0].Columns.Add("操作员MSN",typeof(string));
						dsFile.Tables[0].Columns.Add("分公司名称",typeof(string));		
						dsFile.Tables[0].Columns.Add("分公司英文名称",typeof(string));		
						dsFile.Tables[0].Columns.Add("分公司地址",typeof(string));
						dsFile.Tables[0].Columns.Add("分公司英文地址",typeof(string));
						dsFile.Tables[0].Columns.Add("分公司电话",typeof(string));
						dsFile.Tables[0].Columns.Add("分公司电邮",typeof(string));
						dsFile.Tables[0].Columns.Add("财务分公司",typeof(string));
						dsFile.Tables[0].Columns.Add("公司名称",typeof(string));
						dsFile.Tables[0].Columns.Add("公司英文名称",typeof(string));
					}

					DataRow r = dsFile.Tables[0].Rows[0];													
					// UCRPT is set here, because dsStat is only filled by a query, and a query
					// requires a condition control.
					r["起始时间"]=this.UCRPT.GetBegDate();
					r["截止时间"]=this.UCRPT.GetEndDate();
					r["打印时间"]=Helper.GetSysTime();
					r["登录用户名"]=frmMain.operatorID;
					r["操作员名称"]=frmMain.operatorName;
					r["操作员电话"]=frmMain.rowOperator["Phone"];
					r["操作员手机"]=frmMain.rowOperator["Mobile"];
					r["操作员传真"]=frmMain.rowOperator["Fax"];
					r["操作员电邮"]=frmMain.rowOperator["EMail"];
					r["操作员MSN"]=frmMain.rowOperator["Msn"];
					r["分公司名称"]=frmMain.branchName;
					r["分公司英文名称"]=frmMain.rowBranch["BranchNameEN"];
					r["分公司地址"]=frmMain.rowBranch["Address"];
					r["分公司英文地址"]=frmMain.rowBranch["AddressEN"];
					r["分公司电话"]=frmMain.rowBranch["TEL"];
					r["分公司电邮"]=frmMain.rowBranch["Email"];						
					r["财务分公司"]=frmMain.accountBranchID;
					r["公司名称"]=frmMain.companyName;
					r["公司英文名称"]=frmMain.companyNameEN;
				}					
			}
			catch( Exception exc )
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+exc.ToString());
				throw exc;
			}
		}

		/// <summary>
		/// 搜索框的按键事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void UTESearchText_ValueChanged(object sender, System.EventArgs e)
		{			
			this.Search();
		}	
		#endregion
		public void Search()
		{
			UltraGridRow aRow = this.UGStatFilter.ActiveRow;
			// The search starts at the row after the active one, or after the first row when none
			// is active. It then wraps around from the first row, and if nothing matches the
			// active row is left as it was.
			if(aRow==null) aRow = this.UGStatFilter.GetRow(ChildRow.First);			
			while(aRow!=null)
			{
				aRow = aRow.GetSibling(SiblingRow.Next);
				if(this.MatchText(aRow))
				{
					this.UGStatFilter.ActiveRow = aRow;
					return;
				}
			}
			aRow = this.UGStatFilter.GetRow(ChildRow.First);
			while(aRow!=null)
			{
				if(this.MatchText(aRow))
				{
					this.UGStatFilter.ActiveRow = aRow;
					break;
				}
				aRow = aRow.GetSibling(SiblingRow.Next);
			}
		}	
		private bool MatchText(UltraGridRow oRow)
		{
			// Checks the letter column first and falls back to FilterDisplay.
			if(oRow==null) return false;

			string sKey = "TxtLetter";
			UltraGridColumn oCol = this.UGStatFilter.DisplayLayout.Bands[0].Columns[sKey];
			if(oRow.Cells[oCol.Key].Value!=null
				&&this.Match(this.UTESearchText.Text,oRow.Cells[oCol.Key].Value.ToString()))
				return true;
			    else
			{
				sKey = "FilterDisplay";
				oCol = this.UGStatFilter.DisplayLayout.Bands[0].Columns[sKey];
				if(oRow.Cells[oCol.Key].Value!=null
					&&this.Match(this.UTESearchText.Text,oRow.Cells[oCol.Key].Value.ToString()))
					return true;
				else
					return false;

			}
		}
		
		/// <summary>
		/// Case-insensitive substring test. "zg" against "ZGSH" matches at position 0, and a search
		/// string longer than the cell fails at once. An empty search string matches any cell, so
		/// clearing the box moves to the next row.
		/// </summary>
		private bool Match(string userString,string cellValue)
		{
			userString=userString.ToUpper();
			cellValue=cellValue.ToUpper();			
			if (userString.Length > cellValue.Length)return false;			
			if(userString.Length == cellValue.Length)
			{
				if(userString == cellValue)
					return true;
				else
					return false;
			}
			for(int i=0;i<=cellValue.Length-userString.Length;i++)
			{
				if(userString == cellValue.Substring(i,userString.Length))
					return true;
			}
			return false;	
		}

		// 需人性化转换数值格式的列表
		private void UGStat_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{	
			// Decimal columns are right-aligned in N format, int columns are right-aligned, and
			// all other columns are centred.
			foreach(UltraGridColumn col in this.UGStat.DisplayLayout.Bands[0].Columns)
			{
				if(col.DataType==typeof(decimal))
				{					
					col.CellAppearance.TextHAlign=Infragistics.Win.HAlign.Right;
					col.Format="N"; // 人性化输出3位+小数点两位
				}
				else if(col.DataType==typeof(int))
					col.CellAppearance.TextHAlign=Infragistics.Win.HAlign.Right;
				else
					col.CellAppearance.TextHAlign=Infragistics.Win.HAlign.Center;
			}
		}

		/// <summary>
		/// 设置报表条件
		/// </summary>
		private void SetQueryCondition(string secuObjID)
		{
			try
			{
				DataRow[] row = frmMain.memoryDB.Tables["SecuObj"].Select("SecuObjID='"+secuObjID+"'");
				if(row.Length>0)
				{
				

					// The first character of Attribute5 picks the condition control, and the full
					// string is passed to Init. An empty Attribute5 makes Substring throw, which
					// goes to the reporting catch.
					string Attribute5 = GHelper.GetDBString(row[0]["Attribute5"]);
					// 切换前先释放种界面

					Control oldUCRPT=(Control)this.UCRPT;
					// Clear removes the controls without disposing them, so the old control is
					// disposed only after its replacement is in the panel.
					this.PNLCondition.Controls.Clear();
				
					// 读取首位，确定用哪个条件界面
					switch(Attribute5.Substring(0,1))
					{
						case "0":              
						case "6":
							this.UCRPT =new DormeVan.WinStat.UserControls.UCRPTCon1(secuObjID);
                            this.UCRPT.Init(Attribute5);
							break;
					
					
						case "2":  
							this.UCRPT =new DormeVan.WinStat.UserControls.UCRPTCon2(secuObjID);
                            this.UCRPT.Init(Attribute5);
							break;    
						case "4":
							this.UCRPT =new DormeVan.WinStat.UserControls.UCRPTCon3(secuObjID);
                            this.UCRPT.Init(Attribute5);
							break;
						case "1":
							this.UCRPT =new DormeVan.WinStat.UserControls.UCRPTCon4(secuObjID);
                            this.UCRPT.Init(Attribute5);
							break;
						case "5":
							this.UCRPT =new DormeVan.WinStat.UserControls.UCRPTCon5(secuObjID);
                            this.UCRPT.Init(Attribute5);
							break;

						case "9":
							this.UCRPT =new DormeVan.WinStat.UserControls.UCRPTCon6(secuObjID);
                            this.UCRPT.Init(Attribute5);     
							break;
						case "7":	
							this.UCRPT =new DormeVan.WinStat.UserControls.UCRPTCon7(secuObjID);
                            this.UCRPT.Init(Attribute5);
							break;
					}			
					// If the first character matches no case, UCRPT still holds the previous
					// control, which is added back and not disposed.
					if(this.UCRPT!=null)
                    this.PNLCondition.Controls.Add((Control)this.UCRPT);			
					if(oldUCRPT!=null && oldUCRPT!=this.UCRPT)
						oldUCRPT.Dispose();
				}
			}
			catch( Exception exc )
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+exc.ToString());
				throw exc;
			}
		}

		/// <summary>
		/// 设置人性化列表
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void UBSet_Click(object sender, System.EventArgs e)
		{
			try
			{			
				// Opens the column settings for UGStat with an empty table of options.
				Helper.DoUGSet(UGStat,new Hashtable());
			}
			catch( Exception exc )
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+exc.ToString());
				throw exc;
			}
		}

		/// <summary>
		/// 放入当前条件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void UGStatFilter_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			// Every cell change rebuilds the whole list of checked values for the current button,
			// quoting each value and doubling its quotes. Checked A and O'K give "'A','O''K'". An
			// empty list is stored too, and GetColumnCondition skips it.
			string val="";
			foreach(UltraGridRow row in this.UGStatFilter.Rows)
				if(GHelper.GetDBBool(row.Cells["Checked"].Value))
			{		
						if(val!="")
							val+=",";
						
						val+=String.Format("'{0}'",GHelper.GetDBString(row.Cells["FilterValue"].Value).Replace("'","''"));
			}

			if(htSelected.ContainsKey(this.filterCondition))
				htSelected[this.filterCondition]=val;
			else
				htSelected.Add(this.filterCondition,val);
		}

		/// <summary>
		/// 重置所有选中项
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void UBResetSelected_Click(object sender, System.EventArgs e)
		{
			//清空记录列表过滤条件用的HashTable
			this.htSelected=new Hashtable();	

			//清除条件的Datasource
			this.dsStatFilter=new DormeVan.Common.Data.StatFilterData();
			this.LoadUGStatFilter();			
		}
	}
}
