/*
 * A statistics window where the user picks a report category, narrows it by a date range, a job
 * status and optional filter values, queries the web service layer, and views the result in one of
 * two grids. Choosing a list bar group selects the matching tab in UTCCondition. The tab change
 * resets both datasets, swaps which grid is visible and sets the print template type. The four
 * condition buttons load candidate filter rows into UGStatFilter, and Query sends the same
 * condition text plus the ticked filter dataset back to fetch results. dsStatFilter and dsStat are
 * shared by querying, exporting and BuildFileData, which stamps header fields onto the first
 * result row before printing.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Excel;
using Infragistics.Win;
using System.Data;
using DormeVan.WinMain;
using DormeVan.Common;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListBar;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinChart;
namespace DormeVan.WinStat
{
    /// <summary>
    /// frmStat 的摘要说明。
    /// </summary>
    public class frmStat : DormeVan.WinMain.frmBasePrint
	{
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private System.Windows.Forms.Panel PNLButton;
		private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl UTCCondition;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGStatFilter;
		private Infragistics.Win.Misc.UltraButton UBCustomer;
		private Infragistics.Win.Misc.UltraButton UBSales;
		private Infragistics.Win.Misc.UltraButton UBCarrier;
		private Infragistics.Win.Misc.UltraButton UBBranch;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UTPCStatContainerVolume;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UTPCStatAccount;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UTPCStatProfit;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGStat;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEEndDate;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEBeginDate;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UTPCStatFund;
		protected Infragistics.Win.Misc.UltraButton UBExport;
		protected Infragistics.Win.Misc.UltraButton UBQuery;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar UEBNavigator;
		private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinListBar.UltraListBar ULBNavigator;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGStatSales;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSJobStatus;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Candidate filter rows from the last condition button, or an empty StatFilterData after a
		/// tab change; stays null until one of these assigns it.
		/// </summary>
		private DataSet dsStatFilter = null;
		/// <summary>
		/// Result of the last query, or an empty typed dataset of the current tab's layout after a
		/// tab change; BuildFileData does nothing while it is null.
		/// </summary>
		private DataSet dsStat = null;
		private System.ComponentModel.IContainer components;

		public frmStat()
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
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Checked", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FilterType", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FilterValue", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FilterDisplay", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 4);
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TO", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ATTN", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BeginDate", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EndDate", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SchePerson", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SchePersonTEL", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SchePersonFAX", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SchePersonMobile", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SchePersonEMail", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sales", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Coagent", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POLName", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PODName", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountID", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobID", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BusiTypeID", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountDesc", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReferenceNo", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SO", 19);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETD", 20);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETA", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VesselName", 22);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShippingLine", 23);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POL", 24);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POD", 25);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalDestination", 26);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HouseBLNo", 27);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MasterBLNo", 28);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerInfo", 29);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerVolume", 30);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GrossProfit", 31);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SettleFlagDate", 32);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SalesCommisionStatusID", 33);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 34);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SalesID", 35);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobStatusID", 36);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceDirectionID", 37);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceTypeID", 38);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNo", 39);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceAmount", 40);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTaxInvoice", 41);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 42);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceID", 43);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceNo", 44);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountMoneyTypeID", 45);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmount", 46);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Debit", 47);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Credit", 48);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmountRMB", 49);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmountUSD", 50);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmountHKD", 51);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmountEUR", 52);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmountCONVERT", 53);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmountLess30", 54);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmountRMBLess30", 55);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmountUSDLess30", 56);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmountHKDLess30", 57);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmountEURLess30", 58);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmountCONVERTLess30", 59);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmount30TO60", 60);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmountRMB30TO60", 61);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmountUSD30TO60", 62);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmountHKD30TO60", 63);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmountEUR30TO60", 64);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmountCONVERT30TO60", 65);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmount60TO90", 66);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmountRMB60TO90", 67);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmountUSD60TO90", 68);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmountHKD60TO90", 69);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmountEUR60TO90", 70);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmountCONVERT60TO90", 71);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmountMore90", 72);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmountRMBMore90", 73);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmountUSDMore90", 74);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmountHKDMore90", 75);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmountEURMore90", 76);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmountCONVERTMore90", 77);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountTime", 78);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAdvancePay", 79);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundMoneyTypeID", 80);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundAmount", 81);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundAmountRMB", 82);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundAmountUSD", 83);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundAmountHKD", 84);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundAmountEUR", 85);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundAmountCONVERT", 86);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundID", 87);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundDate", 88);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchBankID", 89);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckNo", 90);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OtherNo", 91);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountGroupID", 92);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceAccountID", 93);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExport", 94);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExportID", 95);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 96);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 97);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDispart", 98);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPayApply", 99);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountPayApplyID", 100);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAccountApply", 101);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountApplyOp", 102);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPayAuthorized", 103);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuthorizeOp", 104);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayAuthorizedDate", 105);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 106);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 107);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountStatusID", 108);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 109);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SchePersonMsn", 110);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmStat));
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListBar.Group group1 = new Infragistics.Win.UltraWinListBar.Group(true);
            Infragistics.Win.UltraWinListBar.Item item1 = new Infragistics.Win.UltraWinListBar.Item();
            Infragistics.Win.UltraWinListBar.Group group2 = new Infragistics.Win.UltraWinListBar.Group();
            Infragistics.Win.UltraWinListBar.Item item2 = new Infragistics.Win.UltraWinListBar.Item();
            Infragistics.Win.UltraWinListBar.Item item3 = new Infragistics.Win.UltraWinListBar.Item();
            Infragistics.Win.UltraWinListBar.Item item4 = new Infragistics.Win.UltraWinListBar.Item();
            Infragistics.Win.UltraWinListBar.Item item5 = new Infragistics.Win.UltraWinListBar.Item();
            Infragistics.Win.UltraWinListBar.Group group3 = new Infragistics.Win.UltraWinListBar.Group();
            Infragistics.Win.UltraWinListBar.Group group4 = new Infragistics.Win.UltraWinListBar.Group();
            Infragistics.Win.UltraWinListBar.Item item6 = new Infragistics.Win.UltraWinListBar.Item();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TO", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ATTN", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BeginDate", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EndDate", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SchePerson", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SchePersonTEL", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SchePersonFAX", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SchePersonMobile", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SchePersonEMail", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SchePersonMsn", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Branch", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sales", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SalesID", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("T", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GrossWeight", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Measurement", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProfitCONVERT", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProfitRate", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TRate", 19);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyName", 20);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchShort", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchName", 22);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchNameEN", 23);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchAddress", 24);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchAddressEN", 25);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchManager", 26);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchTel", 27);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchFax", 28);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchMobile", 29);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchEmail", 30);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 31);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName", 32);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorTel", 33);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorFax", 34);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorMobile", 35);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorEmail", 36);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorMsn", 37);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrintDate", 38);
            this.UTPCStatContainerVolume = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UTPCStatAccount = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UTPCStatProfit = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.UTPCStatFund = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.UOSJobStatus = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UDTEEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UDTEBeginDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.PNLButton = new System.Windows.Forms.Panel();
            this.UBSales = new Infragistics.Win.Misc.UltraButton();
            this.UBCustomer = new Infragistics.Win.Misc.UltraButton();
            this.UBCarrier = new Infragistics.Win.Misc.UltraButton();
            this.UBBranch = new Infragistics.Win.Misc.UltraButton();
            this.UGStatFilter = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UEBNavigator = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.UTCCondition = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.UGStat = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.UBExport = new Infragistics.Win.Misc.UltraButton();
            this.UBQuery = new Infragistics.Win.Misc.UltraButton();
            this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
            this.ULBNavigator = new Infragistics.Win.UltraWinListBar.UltraListBar();
            this.UGStatSales = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.UTM)).BeginInit();
            this.UTPCStatContainerVolume.SuspendLayout();
            this.UTPCStatFund.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UOSJobStatus)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDate)).BeginInit();
            this.PNLButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGStatFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UEBNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTCCondition)).BeginInit();
            this.UTCCondition.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGStat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGStatSales)).BeginInit();
            this.SuspendLayout();
            // 
            // UDDBPrint
            // 
            this.UDDBPrint.Location = new System.Drawing.Point(501, 220);
            this.UDDBPrint.Name = "UDDBPrint";
            this.UDDBPrint.Size = new System.Drawing.Size(68, 25);
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(725, 220);
            this.UBClose.Name = "UBClose";
            this.UBClose.Size = new System.Drawing.Size(60, 25);
            this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
            // 
            // UBSave
            // 
            this.UBSave.Location = new System.Drawing.Point(385, 220);
            this.UBSave.Name = "UBSave";
            this.UBSave.Size = new System.Drawing.Size(60, 25);
            this.UBSave.Visible = false;
            // 
            // UTM
            // 
            this.UTM.MenuSettings.ForceSerialization = true;
            this.UTM.ToolbarSettings.ForceSerialization = true;
            // 
            // UTPCStatContainerVolume
            // 
            this.UTPCStatContainerVolume.Controls.Add(this.groupBox2);
            this.UTPCStatContainerVolume.Controls.Add(this.groupBox1);
            this.UTPCStatContainerVolume.Controls.Add(this.PNLButton);
            this.UTPCStatContainerVolume.Controls.Add(this.UGStatFilter);
            this.UTPCStatContainerVolume.Controls.Add(this.ultraLabel11);
            this.UTPCStatContainerVolume.Location = new System.Drawing.Point(0, 0);
            this.UTPCStatContainerVolume.Name = "UTPCStatContainerVolume";
            this.UTPCStatContainerVolume.Size = new System.Drawing.Size(602, 216);
            // 
            // UTPCStatAccount
            // 
            this.UTPCStatAccount.Location = new System.Drawing.Point(-10000, -10000);
            this.UTPCStatAccount.Name = "UTPCStatAccount";
            this.UTPCStatAccount.Size = new System.Drawing.Size(602, 216);
            // 
            // UTPCStatProfit
            // 
            this.UTPCStatProfit.Location = new System.Drawing.Point(-10000, -10000);
            this.UTPCStatProfit.Name = "UTPCStatProfit";
            this.UTPCStatProfit.Size = new System.Drawing.Size(602, 216);
            // 
            // ultraLabel11
            // 
            appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel11.Appearance = appearance1;
            this.ultraLabel11.Location = new System.Drawing.Point(8, 16);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(28, 80);
            this.ultraLabel11.TabIndex = 92;
            this.ultraLabel11.Text = "核算时间";
            // 
            // UTPCStatFund
            // 
            this.UTPCStatFund.Controls.Add(this.ultraLabel3);
            this.UTPCStatFund.Location = new System.Drawing.Point(-10000, -10000);
            this.UTPCStatFund.Name = "UTPCStatFund";
            this.UTPCStatFund.Size = new System.Drawing.Size(602, 216);
            // 
            // ultraLabel3
            // 
            appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel3.Appearance = appearance2;
            this.ultraLabel3.Location = new System.Drawing.Point(5, 19);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(28, 80);
            this.ultraLabel3.TabIndex = 97;
            this.ultraLabel3.Text = "收付时间";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.UOSJobStatus);
            this.groupBox2.Location = new System.Drawing.Point(40, 104);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(169, 100);
            this.groupBox2.TabIndex = 99;
            this.groupBox2.TabStop = false;
            // 
            // UOSJobStatus
            // 
            this.UOSJobStatus.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSJobStatus.CheckedIndex = 0;
            this.UOSJobStatus.ItemAppearance = appearance3;
            valueListItem1.DataValue = "All";
            valueListItem1.DisplayText = "全部作业";
            valueListItem2.DataValue = "Finish";
            valueListItem2.DisplayText = "完成作业";
            valueListItem3.DataValue = "Normal";
            valueListItem3.DisplayText = "未完作业";
            this.UOSJobStatus.Items.Add(valueListItem1);
            this.UOSJobStatus.Items.Add(valueListItem2);
            this.UOSJobStatus.Items.Add(valueListItem3);
            this.UOSJobStatus.ItemSpacingHorizontal = 11;
            this.UOSJobStatus.ItemSpacingVertical = 5;
            this.UOSJobStatus.Location = new System.Drawing.Point(48, 24);
            this.UOSJobStatus.Name = "UOSJobStatus";
            this.UOSJobStatus.Size = new System.Drawing.Size(80, 60);
            this.UOSJobStatus.TabIndex = 97;
            this.UOSJobStatus.Text = "全部作业";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UDTEEndDate);
            this.groupBox1.Controls.Add(this.UDTEBeginDate);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Location = new System.Drawing.Point(40, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(169, 86);
            this.groupBox1.TabIndex = 98;
            this.groupBox1.TabStop = false;
            // 
            // UDTEEndDate
            // 
            this.UDTEEndDate.DateTime = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            this.UDTEEndDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UDTEEndDate.Location = new System.Drawing.Point(44, 48);
            this.UDTEEndDate.Name = "UDTEEndDate";
            this.UDTEEndDate.Size = new System.Drawing.Size(109, 21);
            this.UDTEEndDate.TabIndex = 94;
            this.UDTEEndDate.Value = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            // 
            // UDTEBeginDate
            // 
            this.UDTEBeginDate.DateTime = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            this.UDTEBeginDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UDTEBeginDate.Location = new System.Drawing.Point(44, 20);
            this.UDTEBeginDate.Name = "UDTEBeginDate";
            this.UDTEBeginDate.Size = new System.Drawing.Size(109, 21);
            this.UDTEBeginDate.TabIndex = 93;
            this.UDTEBeginDate.Value = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            // 
            // ultraLabel2
            // 
            appearance4.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Location = new System.Drawing.Point(8, 48);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(40, 21);
            this.ultraLabel2.TabIndex = 96;
            this.ultraLabel2.Text = "结束";
            // 
            // ultraLabel1
            // 
            appearance5.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 20);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(40, 21);
            this.ultraLabel1.TabIndex = 95;
            this.ultraLabel1.Text = "开始";
            // 
            // PNLButton
            // 
            this.PNLButton.Controls.Add(this.UBSales);
            this.PNLButton.Controls.Add(this.UBCustomer);
            this.PNLButton.Controls.Add(this.UBCarrier);
            this.PNLButton.Controls.Add(this.UBBranch);
            this.PNLButton.Location = new System.Drawing.Point(220, 20);
            this.PNLButton.Name = "PNLButton";
            this.PNLButton.Size = new System.Drawing.Size(96, 184);
            this.PNLButton.TabIndex = 89;
            // 
            // UBSales
            // 
            this.UBSales.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.UBSales.Location = new System.Drawing.Point(0, 0);
            this.UBSales.Name = "UBSales";
            this.UBSales.Size = new System.Drawing.Size(96, 23);
            this.UBSales.TabIndex = 10;
            this.UBSales.Tag = "SalesID";
            this.UBSales.Text = "业务员";
            this.UBSales.Click += new System.EventHandler(this.UBSales_Click);
            // 
            // UBCustomer
            // 
            this.UBCustomer.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.UBCustomer.Location = new System.Drawing.Point(0, 23);
            this.UBCustomer.Name = "UBCustomer";
            this.UBCustomer.Size = new System.Drawing.Size(96, 23);
            this.UBCustomer.TabIndex = 9;
            this.UBCustomer.Tag = "CustomerID";
            this.UBCustomer.Text = "客户";
            this.UBCustomer.Click += new System.EventHandler(this.UBCustomer_Click);
            // 
            // UBCarrier
            // 
            this.UBCarrier.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.UBCarrier.Location = new System.Drawing.Point(0, 46);
            this.UBCarrier.Name = "UBCarrier";
            this.UBCarrier.Size = new System.Drawing.Size(96, 23);
            this.UBCarrier.TabIndex = 8;
            this.UBCarrier.Tag = "CarrierID";
            this.UBCarrier.Text = "船公司";
            this.UBCarrier.Click += new System.EventHandler(this.UBCarrier_Click);
            // 
            // UBBranch
            // 
            this.UBBranch.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.UBBranch.Location = new System.Drawing.Point(0, 69);
            this.UBBranch.Name = "UBBranch";
            this.UBBranch.Size = new System.Drawing.Size(96, 23);
            this.UBBranch.TabIndex = 2;
            this.UBBranch.Tag = "BranchID";
            this.UBBranch.Text = "分公司";
            this.UBBranch.Click += new System.EventHandler(this.UBBranch_Click);
            // 
            // UGStatFilter
            // 
            ultraGridColumn1.Header.Caption = "";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn1.Width = 51;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.Caption = "";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 142;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.UGStatFilter.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UGStatFilter.Location = new System.Drawing.Point(320, 16);
            this.UGStatFilter.Name = "UGStatFilter";
            this.UGStatFilter.Size = new System.Drawing.Size(272, 188);
            this.UGStatFilter.TabIndex = 88;
            // 
            // UEBNavigator
            // 
            this.UEBNavigator.Location = new System.Drawing.Point(7, 5);
            this.UEBNavigator.Name = "UEBNavigator";
            this.UEBNavigator.Size = new System.Drawing.Size(161, 487);
            this.UEBNavigator.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.Listbar;
            this.UEBNavigator.TabIndex = 83;
            ultraExplorerBarItem1.Text = "部门 业务员 箱量盈余 统计表";
            ultraExplorerBarGroup1.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem1});
            ultraExplorerBarGroup1.Key = "StatContainerVolume";
            ultraExplorerBarGroup1.Text = "箱量统计表";
            ultraExplorerBarItem2.Text = "收款对帐通知单";
            ultraExplorerBarItem3.Text = "业务员应收余额表";
            ultraExplorerBarItem4.Text = "收付款对帐通知单";
            ultraExplorerBarItem5.Text = "客户应收帐";
            ultraExplorerBarGroup2.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem2,
            ultraExplorerBarItem3,
            ultraExplorerBarItem4,
            ultraExplorerBarItem5});
            ultraExplorerBarGroup2.Key = "Stat";
            ultraExplorerBarGroup2.Text = "应收应付统计表";
            ultraExplorerBarGroup3.Text = "利润统计表";
            ultraExplorerBarItem6.Text = "客户应收已收动态表";
            ultraExplorerBarGroup4.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem6});
            ultraExplorerBarGroup4.Text = "收付款统计表";
            this.UEBNavigator.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2,
            ultraExplorerBarGroup3,
            ultraExplorerBarGroup4});
            this.UEBNavigator.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.XP;
            // 
            // UTCCondition
            // 
            this.UTCCondition.Controls.Add(this.ultraTabSharedControlsPage1);
            this.UTCCondition.Controls.Add(this.UTPCStatContainerVolume);
            this.UTCCondition.Controls.Add(this.UTPCStatAccount);
            this.UTCCondition.Controls.Add(this.UTPCStatProfit);
            this.UTCCondition.Controls.Add(this.UTPCStatFund);
            this.UTCCondition.Location = new System.Drawing.Point(184, 0);
            this.UTCCondition.Name = "UTCCondition";
            this.UTCCondition.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.groupBox2,
            this.groupBox1,
            this.PNLButton,
            this.UGStatFilter,
            this.ultraLabel11});
            this.UTCCondition.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.UTCCondition.Size = new System.Drawing.Size(602, 216);
            this.UTCCondition.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2003;
            this.UTCCondition.TabIndex = 206;
            ultraTab1.Key = "StatContainerVolume";
            ultraTab1.TabPage = this.UTPCStatContainerVolume;
            ultraTab1.Text = "箱量统计表";
            ultraTab2.Key = "StatAccount";
            ultraTab2.TabPage = this.UTPCStatAccount;
            ultraTab2.Text = "应收应付统计表";
            ultraTab3.Key = "StatProfit";
            ultraTab3.TabPage = this.UTPCStatProfit;
            ultraTab3.Text = "利润统计表";
            ultraTab4.ExcludedSharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraLabel11});
            ultraTab4.Key = "StatFund";
            ultraTab4.TabPage = this.UTPCStatFund;
            ultraTab4.Text = "收付款统计表";
            this.UTCCondition.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.UTCCondition.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.UTCCondition_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.groupBox2);
            this.ultraTabSharedControlsPage1.Controls.Add(this.groupBox1);
            this.ultraTabSharedControlsPage1.Controls.Add(this.PNLButton);
            this.ultraTabSharedControlsPage1.Controls.Add(this.UGStatFilter);
            this.ultraTabSharedControlsPage1.Controls.Add(this.ultraLabel11);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(602, 216);
            // 
            // UGStat
            // 
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 3;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 4;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 5;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 6;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 7;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 8;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.Caption = "业务员";
            ultraGridColumn15.Header.VisiblePosition = 9;
            ultraGridColumn16.Header.Caption = "单位名称";
            ultraGridColumn16.Header.VisiblePosition = 10;
            ultraGridColumn17.Header.Caption = "起运港";
            ultraGridColumn17.Header.VisiblePosition = 11;
            ultraGridColumn18.Header.Caption = "目的港";
            ultraGridColumn18.Header.VisiblePosition = 12;
            ultraGridColumn19.Header.VisiblePosition = 13;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 14;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.Caption = "作业号";
            ultraGridColumn21.Header.VisiblePosition = 15;
            ultraGridColumn22.Header.VisiblePosition = 16;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 17;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 18;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 19;
            ultraGridColumn26.Header.VisiblePosition = 20;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 21;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 22;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 23;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 24;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 25;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 26;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 27;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 28;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 29;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 30;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.Caption = "毛利";
            ultraGridColumn37.Header.VisiblePosition = 31;
            ultraGridColumn38.Header.Caption = "核算时间";
            ultraGridColumn38.Header.VisiblePosition = 32;
            ultraGridColumn39.Header.VisiblePosition = 33;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.Caption = "操作";
            ultraGridColumn40.Header.VisiblePosition = 34;
            ultraGridColumn41.Header.Caption = "业务员";
            ultraGridColumn41.Header.VisiblePosition = 35;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.Caption = "作业状态";
            ultraGridColumn42.Header.VisiblePosition = 36;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 37;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 38;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 39;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 40;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 41;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 42;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 43;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.Caption = "税票号";
            ultraGridColumn50.Header.VisiblePosition = 44;
            ultraGridColumn51.Header.Caption = "帐单币种";
            ultraGridColumn51.Header.VisiblePosition = 45;
            ultraGridColumn52.Header.Caption = "帐单金额";
            ultraGridColumn52.Header.VisiblePosition = 46;
            ultraGridColumn53.Header.VisiblePosition = 47;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 48;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.Caption = "人民币";
            ultraGridColumn55.Header.VisiblePosition = 49;
            ultraGridColumn56.Header.Caption = "美元";
            ultraGridColumn56.Header.VisiblePosition = 50;
            ultraGridColumn57.Header.Caption = "港币";
            ultraGridColumn57.Header.VisiblePosition = 51;
            ultraGridColumn58.Header.Caption = "欧元";
            ultraGridColumn58.Header.VisiblePosition = 52;
            ultraGridColumn59.Header.Caption = "合人民币";
            ultraGridColumn59.Header.VisiblePosition = 53;
            ultraGridColumn60.Header.VisiblePosition = 54;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 55;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 56;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 57;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 58;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 59;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.Header.VisiblePosition = 60;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.Header.VisiblePosition = 61;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 62;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.Header.VisiblePosition = 63;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.Header.VisiblePosition = 64;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 65;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 66;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 67;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 68;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 69;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.Header.VisiblePosition = 70;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 71;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 72;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.Header.VisiblePosition = 73;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.Header.VisiblePosition = 74;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.Header.VisiblePosition = 75;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.Header.VisiblePosition = 76;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.Header.VisiblePosition = 77;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn84.Header.Caption = "帐期（天）";
            ultraGridColumn84.Header.VisiblePosition = 78;
            ultraGridColumn85.Header.VisiblePosition = 79;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn86.Header.VisiblePosition = 80;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn87.Header.VisiblePosition = 81;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn88.Header.VisiblePosition = 82;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn89.Header.VisiblePosition = 83;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn90.Header.VisiblePosition = 84;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn91.Header.VisiblePosition = 85;
            ultraGridColumn91.Hidden = true;
            ultraGridColumn92.Header.VisiblePosition = 86;
            ultraGridColumn92.Hidden = true;
            ultraGridColumn93.Header.VisiblePosition = 87;
            ultraGridColumn93.Hidden = true;
            ultraGridColumn94.Header.VisiblePosition = 88;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn95.Header.VisiblePosition = 89;
            ultraGridColumn95.Hidden = true;
            ultraGridColumn96.Header.VisiblePosition = 90;
            ultraGridColumn96.Hidden = true;
            ultraGridColumn97.Header.VisiblePosition = 91;
            ultraGridColumn97.Hidden = true;
            ultraGridColumn98.Header.VisiblePosition = 92;
            ultraGridColumn98.Hidden = true;
            ultraGridColumn99.Header.VisiblePosition = 93;
            ultraGridColumn99.Hidden = true;
            ultraGridColumn100.Header.VisiblePosition = 94;
            ultraGridColumn100.Hidden = true;
            ultraGridColumn101.Header.VisiblePosition = 95;
            ultraGridColumn101.Hidden = true;
            ultraGridColumn102.Header.VisiblePosition = 96;
            ultraGridColumn102.Hidden = true;
            ultraGridColumn103.Header.VisiblePosition = 97;
            ultraGridColumn103.Hidden = true;
            ultraGridColumn104.Header.VisiblePosition = 98;
            ultraGridColumn104.Hidden = true;
            ultraGridColumn105.Header.VisiblePosition = 99;
            ultraGridColumn105.Hidden = true;
            ultraGridColumn106.Header.VisiblePosition = 100;
            ultraGridColumn106.Hidden = true;
            ultraGridColumn107.Header.VisiblePosition = 101;
            ultraGridColumn107.Hidden = true;
            ultraGridColumn108.Header.VisiblePosition = 102;
            ultraGridColumn108.Hidden = true;
            ultraGridColumn109.Header.VisiblePosition = 103;
            ultraGridColumn109.Hidden = true;
            ultraGridColumn110.Header.VisiblePosition = 104;
            ultraGridColumn110.Hidden = true;
            ultraGridColumn111.Header.VisiblePosition = 105;
            ultraGridColumn111.Hidden = true;
            ultraGridColumn112.Header.VisiblePosition = 106;
            ultraGridColumn112.Hidden = true;
            ultraGridColumn113.Header.VisiblePosition = 107;
            ultraGridColumn113.Hidden = true;
            ultraGridColumn114.Header.VisiblePosition = 108;
            ultraGridColumn114.Hidden = true;
            ultraGridColumn115.Header.VisiblePosition = 109;
            ultraGridColumn115.Hidden = true;
            ultraGridColumn116.Header.VisiblePosition = 110;
            ultraGridColumn116.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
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
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116});
            this.UGStat.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UGStat.Location = new System.Drawing.Point(184, 248);
            this.UGStat.Name = "UGStat";
            this.UGStat.Size = new System.Drawing.Size(602, 244);
            this.UGStat.TabIndex = 207;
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
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            appearance6.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBExport.Appearance = appearance6;
            this.UBExport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
            this.UBExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBExport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBExport.Location = new System.Drawing.Point(581, 220);
            this.UBExport.Name = "UBExport";
            this.UBExport.Size = new System.Drawing.Size(60, 25);
            this.UBExport.TabIndex = 209;
            this.UBExport.Text = "导出";
            this.UBExport.Click += new System.EventHandler(this.UBExport_Click);
            // 
            // UBQuery
            // 
            this.UBQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
            appearance7.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBQuery.Appearance = appearance7;
            this.UBQuery.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
            this.UBQuery.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBQuery.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBQuery.Location = new System.Drawing.Point(653, 220);
            this.UBQuery.Name = "UBQuery";
            this.UBQuery.Size = new System.Drawing.Size(60, 25);
            this.UBQuery.TabIndex = 208;
            this.UBQuery.Text = "查询";
            this.UBQuery.Click += new System.EventHandler(this.UBQuery_Click);
            // 
            // c1SizerLight1
            // 
            this.c1SizerLight1.ResizeFonts = false;
            // 
            // ULBNavigator
            // 
            group1.Items.AddRange(new Infragistics.Win.UltraWinListBar.Item[] {
            item1});
            group1.Key = "StatContainerVolume";
            group1.Text = "箱量统计表";
            item1.Text = "部门业务员箱量盈余统计";
            item2.Text = "收款对帐通知单";
            item3.Text = "业务员应收余额表";
            item4.Text = "收付款对帐通知单";
            item5.Text = "客户应收帐";
            group2.Items.AddRange(new Infragistics.Win.UltraWinListBar.Item[] {
            item2,
            item3,
            item4,
            item5});
            group2.Key = "StatAccount";
            group2.Text = "应收应付统计表";
            group3.Key = "StatProfit";
            group3.Text = "利润统计表";
            group4.Items.AddRange(new Infragistics.Win.UltraWinListBar.Item[] {
            item6});
            group4.Key = "StatFund";
            group4.Text = "收付款统计表";
            item6.Text = "客户应收已收动态表";
            this.ULBNavigator.Groups.AddRange(new Infragistics.Win.UltraWinListBar.Group[] {
            group1,
            group2,
            group3,
            group4});
            this.ULBNavigator.Location = new System.Drawing.Point(8, 4);
            this.ULBNavigator.Name = "ULBNavigator";
            this.ULBNavigator.Size = new System.Drawing.Size(160, 488);
            this.ULBNavigator.GroupSelected += new Infragistics.Win.UltraWinListBar.GroupEventHandler(this.ULBNavigator_GroupSelected);
            this.ULBNavigator.ItemSelected += new Infragistics.Win.UltraWinListBar.ItemEventHandler(this.ULBNavigator_ItemSelected);
            // 
            // UGStatSales
            // 
            ultraGridColumn117.Header.VisiblePosition = 0;
            ultraGridColumn117.Hidden = true;
            ultraGridColumn118.Header.VisiblePosition = 1;
            ultraGridColumn118.Hidden = true;
            ultraGridColumn119.Header.VisiblePosition = 2;
            ultraGridColumn119.Hidden = true;
            ultraGridColumn120.Header.VisiblePosition = 3;
            ultraGridColumn120.Hidden = true;
            ultraGridColumn121.Header.VisiblePosition = 4;
            ultraGridColumn121.Hidden = true;
            ultraGridColumn122.Header.VisiblePosition = 5;
            ultraGridColumn122.Hidden = true;
            ultraGridColumn123.Header.VisiblePosition = 6;
            ultraGridColumn123.Hidden = true;
            ultraGridColumn124.Header.VisiblePosition = 7;
            ultraGridColumn124.Hidden = true;
            ultraGridColumn125.Header.VisiblePosition = 8;
            ultraGridColumn125.Hidden = true;
            ultraGridColumn126.Header.VisiblePosition = 9;
            ultraGridColumn126.Hidden = true;
            ultraGridColumn127.Header.Caption = "分公司";
            ultraGridColumn127.Header.VisiblePosition = 10;
            ultraGridColumn128.Header.Caption = "业务员";
            ultraGridColumn128.Header.VisiblePosition = 11;
            ultraGridColumn129.Header.VisiblePosition = 12;
            ultraGridColumn129.Hidden = true;
            ultraGridColumn130.Header.VisiblePosition = 13;
            ultraGridColumn130.Hidden = true;
            ultraGridColumn131.Header.VisiblePosition = 14;
            ultraGridColumn132.Header.Caption = "空运重量（KGS）";
            ultraGridColumn132.Header.VisiblePosition = 15;
            ultraGridColumn133.Header.Caption = "拼箱（CBM）";
            ultraGridColumn133.Header.VisiblePosition = 16;
            ultraGridColumn134.Header.Caption = "折合利润（RMB）";
            ultraGridColumn134.Header.VisiblePosition = 17;
            ultraGridColumn135.Header.Caption = "占总收入";
            ultraGridColumn135.Header.VisiblePosition = 19;
            ultraGridColumn136.Header.Caption = "占总箱量";
            ultraGridColumn136.Header.VisiblePosition = 18;
            ultraGridColumn137.Header.VisiblePosition = 20;
            ultraGridColumn137.Hidden = true;
            ultraGridColumn138.Header.VisiblePosition = 21;
            ultraGridColumn138.Hidden = true;
            ultraGridColumn139.Header.VisiblePosition = 22;
            ultraGridColumn139.Hidden = true;
            ultraGridColumn140.Header.VisiblePosition = 23;
            ultraGridColumn140.Hidden = true;
            ultraGridColumn141.Header.VisiblePosition = 24;
            ultraGridColumn141.Hidden = true;
            ultraGridColumn142.Header.VisiblePosition = 25;
            ultraGridColumn142.Hidden = true;
            ultraGridColumn143.Header.VisiblePosition = 26;
            ultraGridColumn143.Hidden = true;
            ultraGridColumn144.Header.VisiblePosition = 27;
            ultraGridColumn144.Hidden = true;
            ultraGridColumn145.Header.VisiblePosition = 28;
            ultraGridColumn145.Hidden = true;
            ultraGridColumn146.Header.VisiblePosition = 29;
            ultraGridColumn146.Hidden = true;
            ultraGridColumn147.Header.VisiblePosition = 30;
            ultraGridColumn147.Hidden = true;
            ultraGridColumn148.Header.VisiblePosition = 31;
            ultraGridColumn148.Hidden = true;
            ultraGridColumn149.Header.VisiblePosition = 32;
            ultraGridColumn149.Hidden = true;
            ultraGridColumn150.Header.VisiblePosition = 33;
            ultraGridColumn150.Hidden = true;
            ultraGridColumn151.Header.VisiblePosition = 34;
            ultraGridColumn151.Hidden = true;
            ultraGridColumn152.Header.VisiblePosition = 35;
            ultraGridColumn152.Hidden = true;
            ultraGridColumn153.Header.VisiblePosition = 36;
            ultraGridColumn153.Hidden = true;
            ultraGridColumn154.Header.VisiblePosition = 37;
            ultraGridColumn154.Hidden = true;
            ultraGridColumn155.Header.VisiblePosition = 38;
            ultraGridColumn155.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142,
            ultraGridColumn143,
            ultraGridColumn144,
            ultraGridColumn145,
            ultraGridColumn146,
            ultraGridColumn147,
            ultraGridColumn148,
            ultraGridColumn149,
            ultraGridColumn150,
            ultraGridColumn151,
            ultraGridColumn152,
            ultraGridColumn153,
            ultraGridColumn154,
            ultraGridColumn155});
            this.UGStatSales.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.UGStatSales.Location = new System.Drawing.Point(184, 248);
            this.UGStatSales.Name = "UGStatSales";
            this.UGStatSales.Size = new System.Drawing.Size(602, 244);
            this.UGStatSales.TabIndex = 210;
            this.UGStatSales.Text = "列表";
            // 
            // frmStat
            // 
            this.c1SizerLight1.SetAutoResize(this, true);
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(792, 498);
            this.Controls.Add(this.UGStatSales);
            this.Controls.Add(this.ULBNavigator);
            this.Controls.Add(this.UBExport);
            this.Controls.Add(this.UBQuery);
            this.Controls.Add(this.UGStat);
            this.Controls.Add(this.UTCCondition);
            this.Controls.Add(this.UEBNavigator);
            this.Name = "frmStat";
            this.Text = "统计分析";
            this.Load += new System.EventHandler(this.frmStat_Load);
            this.Controls.SetChildIndex(this.UEBNavigator, 0);
            this.Controls.SetChildIndex(this.UTCCondition, 0);
            this.Controls.SetChildIndex(this.UGStat, 0);
            this.Controls.SetChildIndex(this.UDDBPrint, 0);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.Controls.SetChildIndex(this.UBQuery, 0);
            this.Controls.SetChildIndex(this.UBExport, 0);
            this.Controls.SetChildIndex(this.ULBNavigator, 0);
            this.Controls.SetChildIndex(this.UGStatSales, 0);
            ((System.ComponentModel.ISupportInitialize)(this.UTM)).EndInit();
            this.UTPCStatContainerVolume.ResumeLayout(false);
            this.UTPCStatFund.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UOSJobStatus)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDate)).EndInit();
            this.PNLButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGStatFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UEBNavigator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTCCondition)).EndInit();
            this.UTCCondition.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGStat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGStatSales)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		private void frmStat_Load(object sender, System.EventArgs e)
		{
			// The flag makes UTCCondition_SelectedTabChanged skip its reset while the defaults are
			// being applied.
			this.isLoading = true;	// 标志开始加载窗体
			// 初始化控件属性
			InitControl();
			// 设置默认值
			SetDefaultValue();
			this.isLoading = false;	// 标志加载窗体结束
		}

		//初始化窗体控件
		private void InitControl()
		{
			// Matches the first tab, StatContainerVolume, which is also the value the tab-change
			// handler sets for that tab.
			base.TemplateType = "StatSales";
		}

		/// <summary>
		/// 设置默认属性值
		/// </summary>
		private void SetDefaultValue()
		{
			DateTime dtDate = Helper.GetSysTime();
			// The default range is the whole previous month. From a mid-March system date,
			// dtLastMonth falls in February, so begin is 1 February and end is 1 March minus one
			// day, i.e. 28 or 29 February. In January, AddMonths rolls back to December of the
			// prior year, and the end day is the day before 1 January, i.e. 31.
			DateTime dtLastMonth = dtDate.AddMonths(-1);
			UDTEBeginDate.DateTime = new DateTime(dtLastMonth.Year,dtLastMonth.Month,1);
			UDTEEndDate.DateTime = new DateTime(dtLastMonth.Year, dtLastMonth.Month, new DateTime(dtDate.Year, dtDate.Month, 1).AddDays(-1).Day);
			
			DormeVan.WinMain.Helper.InitUltraGridWithEdit(UGStatFilter, "", false);
			DormeVan.WinMain.Helper.InitUltraGrid(this.UGStat, "统计列表");
            DormeVan.WinMain.Helper.InitUltraGrid(this.UGStatSales, "统计列表");
            // No group is selected during Load, so the title is taken from the first item of the
            // first group.
            this.Text = "统计分析-" + ULBNavigator.Groups[0].Items[0].Text;
		}

		/// <summary>
		/// Shared by all four condition buttons. It validates both dates, then uses the clicked
		/// button's Tag (SalesID, CustomerID, CarrierID or BranchID) as the filter dimension. It
		/// fetches candidates restricted by the current condition string, which replaces any
		/// earlier filter list along with its ticks.
		/// </summary>
		private void DoSelectUBCondition(object sender)
		{
			if (Helper.IsEmpty(UDTEBeginDate, "请输入起始时间！") || Helper.IsEmpty(UDTEEndDate, "请输入截止时间！"))
				return;

			Infragistics.Win.Misc.UltraButton ultraBtn = (Infragistics.Win.Misc.UltraButton)sender;
			string strConditionType = GHelper.GetDBString(ultraBtn.Tag);
			dsStatFilter = WebServicesLayer.GetStatVAccountFilters(GetConditionString(), strConditionType);
			LoadUGStatFilter();
		}

		private void LoadUGStatFilter()
		{			
			// Needs dsStatFilter to hold a "StatFilter" table; the grid binds to its DefaultView,
			// so checkbox edits land in that dataset.
			this.UGStatFilter.DataSource = dsStatFilter.Tables["StatFilter"].DefaultView;
			this.UGStatFilter.DataBind();
		}

        /// <summary>
		/// 业务员
		/// </summary>
		private void UBSales_Click(object sender, System.EventArgs e)
		{
			// The button's Tag, set in InitializeComponent, is what selects the filter dimension;
			// the handlers differ only in which button raises them.
			DoSelectUBCondition(sender);
		}
		/// <summary>
		/// 客户
		/// </summary>
		private void UBCustomer_Click(object sender, System.EventArgs e)
		{
			DoSelectUBCondition(sender);
		}
		/// <summary>
		/// 船公司
		/// </summary>
		private void UBCarrier_Click(object sender, System.EventArgs e)
		{
			DoSelectUBCondition(sender);
		}
		/// <summary>
		/// 分公司
		/// </summary>
		private void UBBranch_Click(object sender, System.EventArgs e)
		{
			DoSelectUBCondition(sender);
		}

		private void UBQuery_Click(object sender, System.EventArgs e)
		{
			if (Helper.IsEmpty(UDTEBeginDate, "请输入起始时间") || Helper.IsEmpty(UDTEEndDate, "请输入截止时间"))
				return;
			
			// Commits a pending cell edit, such as a checkbox just ticked, into dsStatFilter
			// before it is sent; without this, the last change could be missing from the query.
			UGStatFilter.UpdateData();

			// The container volume tab uses the sales query and UGStatSales. The other three tabs
			// share the VAccount query and UGStat, and differ only in the condition text.
			switch(UTCCondition.SelectedTab.Key)
			{
				case "StatContainerVolume":
					dsStat = WebServicesLayer.GetStatSales(GetConditionString(), dsStatFilter);
					LoadUGStatSales();
					break;
				case "StatAccount":
				case "StatProfit":
				case "StatFund":
					dsStat = WebServicesLayer.GetStatVAccount(GetConditionString(), dsStatFilter);
					LoadUGStatVAccount();
					break;
				default:
					break;
			}
		}

		private void LoadUGStatVAccount()
		{
			// Both loaders read the "File" table, which BuildFileData also writes into.
			this.UGStat.DataSource = dsStat.Tables["File"].DefaultView;
			this.UGStat.DataBind();
		}
        private void LoadUGStatSales()
        {
            this.UGStatSales.DataSource = dsStat.Tables["File"].DefaultView;
            this.UGStatSales.DataBind();
        }
        /// <summary>
        /// dsFile is set to the same dataset the grid shows, so the stamped fields are written into
        /// the bound data. Only row 0 is stamped; an empty result leaves dsFile assigned but
        /// unstamped. Only the container volume layout carries the company, branch and operator
        /// columns, which is why the VAccount case writes just the date and SchePerson fields.
        /// </summary>
        public override void BuildFileData()
        {
            try
            {
                // Before the first query there is no result, and dsFile stays empty.
                if (dsStat == null) return;
                switch (UTCCondition.SelectedTab.Key)
                {
                    case "StatContainerVolume":

                        dsFile = dsStat;
                        if (dsFile.Tables["File"].Rows.Count > 0)
                        {
                            DataRow foundRow = dsFile.Tables["File"].Rows[0];
                            foundRow["BeginDate"] = UDTEBeginDate.DateTime;
                            foundRow["EndDate"] = UDTEEndDate.DateTime;
                            foundRow["SchePerson"] = frmMain.operatorName;
                            foundRow["SchePersonEMail"] = frmMain.rowOperator["EMail"];
                            foundRow["SchePersonFAX"] = frmMain.rowOperator["Fax"];
                            foundRow["SchePersonMobile"] = frmMain.rowOperator["Mobile"];
                            foundRow["SchePersonMsn"] = frmMain.rowOperator["Msn"];
                            foundRow["SchePersonTEL"] = frmMain.rowOperator["Phone"];
                            foundRow["CompanyName"] = frmMain.companyName;
                            foundRow["BranchShort"] = frmMain.rowBranch["BranchShort"];
                            foundRow["BranchName"] = frmMain.rowBranch["BranchName"];
                            foundRow["BranchNameEN"] = frmMain.rowBranch["BranchNameEN"];
                            foundRow["BranchAddress"] = frmMain.rowBranch["Address"];
                            foundRow["BranchAddressEN"] = frmMain.rowBranch["AddressEN"];
                            foundRow["BranchManager"] = frmMain.rowBranch["BranchManager"];
                            foundRow["BranchTel"] = frmMain.rowBranch["TEL"];
                            foundRow["BranchFax"] = frmMain.rowBranch["FAX"];
                            foundRow["BranchMobile"] = frmMain.rowBranch["Mobile"];
                            foundRow["BranchEmail"] = frmMain.rowBranch["Email"];
                            foundRow["OperatorID"] = frmMain.rowOperator["OperatorID"];
                            foundRow["OperatorName"] = frmMain.rowOperator["OperatorName"];
                            foundRow["OperatorTel"] = frmMain.rowOperator["Phone"];
                            foundRow["OperatorFax"] = frmMain.rowOperator["Fax"];
                            foundRow["OperatorMobile"] = frmMain.rowOperator["Mobile"];
                            foundRow["OperatorEmail"] = frmMain.rowOperator["EMail"];
                            foundRow["OperatorMsn"] = frmMain.rowOperator["Msn"];
                            foundRow["PrintDate"] = Helper.GetSysTime().ToString("yyyy-MM-dd");
                        }
                        break;
                    case "StatAccount":
                    case "StatProfit":
                    case "StatFund":
                        dsFile = dsStat;
                        if (dsFile.Tables["File"].Rows.Count > 0)
                        {
                            DataRow foundRow = dsFile.Tables["File"].Rows[0];
                            foundRow["BeginDate"] = UDTEBeginDate.DateTime;
                            foundRow["EndDate"] = UDTEEndDate.DateTime;
                            foundRow["SchePerson"] = frmMain.operatorName;
                            foundRow["SchePersonEMail"] = frmMain.rowOperator["EMail"];
                            foundRow["SchePersonFAX"] = frmMain.rowOperator["Fax"];
                            foundRow["SchePersonMobile"] = frmMain.rowOperator["Mobile"];
                            foundRow["SchePersonMsn"] = frmMain.rowOperator["Msn"];
                            foundRow["SchePersonTEL"] = frmMain.rowOperator["Phone"];
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception _e)
            {
                // The failure is logged with the operator ID prefixed, then rethrown to the
                // caller.
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + _e.ToString());
                throw _e;
            }
        }

		private void UBClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Builds the WHERE clause text that is sent to the web service. A job status of "All"
		/// becomes 1=1, so the trailing AND stays valid. For example, on StatFund with the range 1
		/// to 29 February and status Finish, the result is " WHERE FundDate BETWEEN
		/// '&lt;year&gt;-02-01' AND '&lt;year&gt;-02-29 23:59:59' AND JobStatusID='Finish'". An
		/// unknown tab key returns an empty string.
		/// </summary>
		private string GetConditionString()
		{
			string strCondition = "";
			string jobStatus = Convert.ToString(UOSJobStatus.Value);
			string jobStatusCondition = "";
			if (jobStatus == "All")
				jobStatusCondition = "1=1";
			else
				jobStatusCondition = string.Format("JobStatusID='{0}'", jobStatus);
			
			switch(UTCCondition.SelectedTab.Key) 
			{
				case "StatContainerVolume":
					// The range runs from midnight of the begin day to the last second of the end
					// day, so a SettleFlagDate with a time on the end day is inside it.
					strCondition = string.Format(" WHERE {0} BETWEEN '{1:yyyy-MM-dd}' AND '{2:yyyy-MM-dd} 23:59:59' AND {3}", "SettleFlagDate" , UDTEBeginDate.DateTime, UDTEEndDate.DateTime, jobStatusCondition);
					break;
				case "StatAccount":
				case "StatProfit":
					// Account and profit tabs filter on SettleFlagDate, just like container
					// volume.
					strCondition = string.Format(" WHERE {0} BETWEEN '{1:yyyy-MM-dd}' AND '{2:yyyy-MM-dd} 23:59:59' AND {3}", "SettleFlagDate", UDTEBeginDate.DateTime, UDTEEndDate.DateTime, jobStatusCondition);
					break;
				case "StatFund":
					// Only the fund tab filters on FundDate instead.
					strCondition = string.Format(" WHERE {0} BETWEEN '{1:yyyy-MM-dd}' AND '{2:yyyy-MM-dd} 23:59:59' AND {3}", "FundDate", UDTEBeginDate.DateTime, UDTEEndDate.DateTime, jobStatusCondition);
					break;
				default:
					break;
			}

			return strCondition;
		}

		private void UBExport_Click(object sender, System.EventArgs e)
		{
			// Exports whichever grid the tab-change handler made visible; any tab other than
			// container volume exports UGStat.
			if (UTCCondition.SelectedTab != null && UTCCondition.SelectedTab.Key == "StatContainerVolume")
				Helper.DoUGExport(this.UGStatSales);
			else
				Helper.DoUGExport(this.UGStat);
		}

		private void ULBNavigator_GroupSelected(object sender, Infragistics.Win.UltraWinListBar.GroupEventArgs e)
		{
			try
			{
				// Group keys equal tab keys; a group with no matching tab is ignored. Setting
				// SelectedTab raises SelectedTabChanged, which resets both datasets.
				if (this.UTCCondition.Tabs.Exists(e.Group.Key))
				{
					this.UTCCondition.SelectedTab = this.UTCCondition.Tabs[e.Group.Key];
					// The profit group has no items, so selecting it leaves the title unchanged.
					if (e.Group.Items.Count > 0)
						this.Text = "统计分析-" + e.Group.Items[0].Text;
				}
			}
			catch(Exception _e)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + _e.ToString());
				throw _e;
			}
		}

		private void UTCCondition_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			if (!this.isLoading)
			{
				// A fresh empty filter set is bound so that ticks from another tab's filters are
				// not reused.
				dsStatFilter = new DormeVan.Common.Data.StatFilterData();
				LoadUGStatFilter();

				switch(e.Tab.Key)
				{
					case "StatContainerVolume":
						this.UGStat.Visible = false;
                        this.UGStatSales.Visible = true;
                        base.TemplateType = "StatSales";
						// Binding an empty dataset of the new layout clears stale rows, so export
						// and BuildFileData cannot act on another tab's results.
						dsStat = new DormeVan.Common.Data.StatSalesData();
                        LoadUGStatSales();
						break;
					case "StatAccount":
					case "StatProfit":
					case "StatFund":
						this.UGStat.Visible = true;
                        this.UGStatSales.Visible = false;
						base.TemplateType = "StatVAcct";
                        dsStat = new DormeVan.Common.Data.StatVAccountData();
						LoadUGStatVAccount();
						break;
					default:
						break;
				}
			}
		}

		private void ULBNavigator_ItemSelected(object sender, Infragistics.Win.UltraWinListBar.ItemEventArgs e)
		{
			// Selecting an item only retitles the window; the tab and the query stay as they are.
			this.Text = "统计分析-" + e.Item.Text;
		}
	}
}
