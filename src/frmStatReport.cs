/*
 * Shows configurable statistical reports. A list bar of report items, built from SecuObj rows,
 * decides which stored procedure, condition templates, filter buttons and condition tab apply.
 * Choosing an item stores its SecuObjID in selectedItemKey, and every later lookup of Attribute1
 * to Attribute5 reads that key. A filter button fetches candidate values into a check-box grid
 * through GetStatReport mode "1". The Query button checks the active tab's dates, then calls mode
 * "2" with the filled-in condition templates and an IN clause built from the checked values, and
 * shows the result with totals for decimal columns. A search box jumps between filter rows, and
 * BuildFileData adds header fields to the result for printing.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using Infragistics.Win.UltraWinEditors;
using System.Drawing.Printing;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinListBar;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace DormeVan.WinStat
{
	/// <summary>
	/// Derives from frmBasePrint2, which supplies the UTM toolbar, dsFile, isLoading and the print,
	/// save and close buttons that this form configures.
	/// </summary>
	public class frmStatReport : DormeVan.WinMain.frmBasePrint2
	{
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl UTCCondition;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGStatFilter;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UTPCStatContainerVolume;
        /// <summary>
        /// Holds the candidate filter values shown in UGStatFilter. Each filter-button fetch
        /// replaces it entirely, and choosing another report item resets it to an empty
        /// StatFilterData.
        /// </summary>
        private DataSet dsStatFilter = new DormeVan.Common.Data.StatFilterData();
		/// <summary>
		/// Result of the last query; it stays null until the first Query click, and BuildFileData
		/// and ULB_ItemSelected check for that before using it.
		/// </summary>
		private DataSet dsStat = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGStat;
		private System.ComponentModel.IContainer components;
        private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
        /// <summary>
        /// SecuObjID of the chosen report item; it is empty until SetDefaultValue or
        /// ULB_ItemSelected sets it, and every SecuObj lookup then uses it as the key.
        /// </summary>
        private string selectedItemKey = "";
        private Panel PNLButton;
        private UltraFlowLayoutManager ultraFlowLayoutManager1;
        protected UltraButton UBQuery;
        protected UltraButton UBExport;
        protected UltraButton UBSet;
        /// <summary>
        /// List bar whose groups and items InitControl builds from SecuObj rows; the item keys are
        /// SecuObjIDs.
        /// </summary>
        private UltraListBar ULB;
        #region GUI Definition
        private GroupBox groupBox3;
        private UltraTextEditor UTESearchText;
        private UltraLabel ultraLabel4;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        private GroupBox groupBox1;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel1;
        private LHHComLib.DateTimeEditor UDTEEndDate;
        private LHHComLib.DateTimeEditor UDTEBeginDate;
        private GroupBox groupBox2;
        private UltraOptionSet UOSJobStatus;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private GroupBox groupBox7;
        private GroupBox groupBox10;
        private LHHComLib.DateTimeEditor UDTEFundEndDate;
        private LHHComLib.DateTimeEditor UDTEFundBeginDate;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel7;
        private GroupBox groupBox8;
        private LHHComLib.DateTimeEditor UDTEEndDateT2;
        private LHHComLib.DateTimeEditor UDTEBeginDateT2;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel6;
        private GroupBox groupBox9;
        private UltraOptionSet UOSJobStatusT2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private GroupBox groupBox11;
        private GroupBox groupBox12;
        private UltraLabel ultraLabel9;
        private GroupBox groupBox13;
        private LHHComLib.DateTimeEditor UDTEEndDateT3;
        private LHHComLib.DateTimeEditor UDTEBeginDateT3;
        private UltraLabel ultraLabel10;
        private UltraLabel ultraLabel11;
        private GroupBox groupBox14;
        private LHHComLib.DateTimeEditor UDTEEndDateT5;
        private LHHComLib.DateTimeEditor UDTEBeginDateT5;
        private LHHComLib.DateTimeEditor UDTEFundEndDateT3;
        private UltraLabel ultraLabel12;
        private GroupBox groupBox15;
        private UltraLabel ultraLabel8;
        private UltraOptionSet UOSJobStatusT3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;

        private System.Windows.Forms.GroupBox groupBox16;



        private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSCJobStatus;

        private UltraLabel ultraLabel13;
        private LHHComLib.ComboBoxHz2Py UCCJobType;
        private UltraLabel ultraLabel72;
        private LHHComLib.ComboBoxHz2Py UCBranch;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private LHHComLib.ComboBoxHz2Py UCCustomer;       
        private UltraLabel ultraLabel15;
        private UltraLabel ultraLabel16;
        private LHHComLib.DateTimeEditor UDTEFundEndDateT6;
        private GroupBox groupBox18;
        private GroupBox groupBox19;
        private GroupBox groupBox21;
        private GroupBox groupBox22;
        private UltraLabel ultraLabel19;
        private UltraLabel ultraLabel20;
        private LHHComLib.DateTimeEditor UDTEEndDateT7;
        private LHHComLib.DateTimeEditor UDTEBeginDateT7;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSJobStatusT7;
        private LHHComLib.ComboBoxHz2Py UCJobSite;

		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox17;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        #endregion
		public frmStatReport()
		{
            InitializeComponent();
		}

		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout. UTCCondition has seven tabs holding per-report date and status inputs,
		/// and the rest of the form addresses them by index 0 to 6; index 3 has no controls. Each
		/// job-status option set stores SQL predicates as item values, such as 1=1 for all jobs,
		/// and GetConditionString pastes these straight into condition templates. The filter grid's
		/// band lists Checked, FilterType, FilterValue, FilterDisplay, Memo and TxtLetter, the
		/// columns the filter methods read.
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
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefCN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefEN", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefBIG", 4);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefCN", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefEN", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefBIG", 4);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchName", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchManager", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEL", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAX", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchShort", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchNameEN", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddressEN", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 13);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameEN", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomer", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAgent", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCarrier", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCargo", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomsBroker", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTruck", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExpressCompany", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSpecial", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOther", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressCN", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressEN", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentStatusID", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 19);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 20);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsShipper", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConsignee", 22);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBranch", 23);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 24);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 25);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 26);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 27);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 28);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Region", 29);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductInfo", 30);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditAmount", 31);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerCustoms", 32);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractNo", 33);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractCreditDays", 34);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractExpDate", 35);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCommission", 36);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDriver", 37);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentTel", 38);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentFax", 39);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentMobile", 40);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerTruck", 41);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayConditionID", 42);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaySettleDays", 43);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaySettleNoticeDays", 44);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsInsure", 45);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerTrade", 46);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsForeignTrader", 47);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBank", 48);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Checked", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FilterType", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FilterValue", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FilterDisplay", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TxtLetter", 5);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmStatReport));
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            this.UTPCStatContainerVolume = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UDTEEndDate = new LHHComLib.DateTimeEditor();
            this.UDTEBeginDate = new LHHComLib.DateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.UOSJobStatus = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.UDTEFundEndDate = new LHHComLib.DateTimeEditor();
            this.UDTEFundBeginDate = new LHHComLib.DateTimeEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.UDTEEndDateT2 = new LHHComLib.DateTimeEditor();
            this.UDTEBeginDateT2 = new LHHComLib.DateTimeEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.UOSJobStatusT2 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.UDTEFundEndDateT3 = new LHHComLib.DateTimeEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.UDTEEndDateT3 = new LHHComLib.DateTimeEditor();
            this.UDTEBeginDateT3 = new LHHComLib.DateTimeEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.UOSJobStatusT3 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.UOSCJobStatus = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.UCJobSite = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.UCCJobType = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel72 = new Infragistics.Win.Misc.UltraLabel();
            this.UCBranch = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.UCCustomer = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.UDTEEndDateT5 = new LHHComLib.DateTimeEditor();
            this.UDTEBeginDateT5 = new LHHComLib.DateTimeEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.UDTEFundEndDateT6 = new LHHComLib.DateTimeEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.UDTEEndDateT7 = new LHHComLib.DateTimeEditor();
            this.UDTEBeginDateT7 = new LHHComLib.DateTimeEditor();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.UOSJobStatusT7 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.PNLButton = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.UTESearchText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UGStatFilter = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UTCCondition = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.UGStat = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.UBExport = new Infragistics.Win.Misc.UltraButton();
            this.UBQuery = new Infragistics.Win.Misc.UltraButton();
            this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
            this.ULB = new Infragistics.Win.UltraWinListBar.UltraListBar();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.UBSet = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.UTM)).BeginInit();
            this.UTPCStatContainerVolume.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDate)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UOSJobStatus)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEFundEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEFundBeginDate)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEndDateT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDateT2)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UOSJobStatusT2)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEFundEndDateT3)).BeginInit();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEndDateT3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDateT3)).BeginInit();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UOSJobStatusT3)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UOSCJobStatus)).BeginInit();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCJobSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCJobType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCustomer)).BeginInit();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEndDateT5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDateT5)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEFundEndDateT6)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEndDateT7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDateT7)).BeginInit();
            this.groupBox22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UOSJobStatusT7)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTESearchText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGStatFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTCCondition)).BeginInit();
            this.UTCCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGStat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // UDDBPrint
            // 
            this.UDDBPrint.Location = new System.Drawing.Point(452, 212);
            this.UDDBPrint.Name = "UDDBPrint";
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(707, 212);
            this.UBClose.Name = "UBClose";
            this.UBClose.Size = new System.Drawing.Size(72, 25);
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
            // UTPCStatContainerVolume
            // 
            this.UTPCStatContainerVolume.Controls.Add(this.groupBox4);
            this.UTPCStatContainerVolume.Location = new System.Drawing.Point(-10000, -10000);
            this.UTPCStatContainerVolume.Name = "UTPCStatContainerVolume";
            this.UTPCStatContainerVolume.Size = new System.Drawing.Size(264, 206);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox1);
            this.groupBox4.Controls.Add(this.groupBox2);
            this.groupBox4.Location = new System.Drawing.Point(1, 8);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(263, 192);
            this.groupBox4.TabIndex = 103;
            this.groupBox4.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UDTEEndDate);
            this.groupBox1.Controls.Add(this.UDTEBeginDate);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Location = new System.Drawing.Point(8, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(167, 86);
            this.groupBox1.TabIndex = 101;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "核算时间";
            // 
            // UDTEEndDate
            // 
            this.UDTEEndDate.DateTime = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            this.UDTEEndDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UDTEEndDate.Location = new System.Drawing.Point(44, 48);
            this.UDTEEndDate.Name = "UDTEEndDate";
            this.UDTEEndDate.Size = new System.Drawing.Size(109, 21);
            this.UDTEEndDate.TabIndex = 94;
            this.UDTEEndDate.Value = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            // 
            // UDTEBeginDate
            // 
            this.UDTEBeginDate.DateTime = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            this.UDTEBeginDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UDTEBeginDate.Location = new System.Drawing.Point(44, 20);
            this.UDTEBeginDate.Name = "UDTEBeginDate";
            this.UDTEBeginDate.Size = new System.Drawing.Size(109, 21);
            this.UDTEBeginDate.TabIndex = 93;
            this.UDTEBeginDate.Value = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            // 
            // ultraLabel2
            // 
            appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.Location = new System.Drawing.Point(8, 48);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(40, 21);
            this.ultraLabel2.TabIndex = 96;
            this.ultraLabel2.Text = "结束";
            // 
            // ultraLabel1
            // 
            appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 20);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(40, 21);
            this.ultraLabel1.TabIndex = 95;
            this.ultraLabel1.Text = "开始";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.UOSJobStatus);
            this.groupBox2.Location = new System.Drawing.Point(8, 108);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(167, 76);
            this.groupBox2.TabIndex = 102;
            this.groupBox2.TabStop = false;
            // 
            // UOSJobStatus
            // 
            this.UOSJobStatus.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSJobStatus.CheckedIndex = 0;
            this.UOSJobStatus.ItemAppearance = appearance3;
            valueListItem1.DataValue = "1=1";
            valueListItem1.DisplayText = "全部作业";
            valueListItem2.DataValue = "JobStatusID=\'Finish\'";
            valueListItem2.DisplayText = "完成作业";
            valueListItem3.DataValue = "JobStatusID=\'Normal\'";
            valueListItem3.DisplayText = "未完作业";
            this.UOSJobStatus.Items.Add(valueListItem1);
            this.UOSJobStatus.Items.Add(valueListItem2);
            this.UOSJobStatus.Items.Add(valueListItem3);
            this.UOSJobStatus.ItemSpacingHorizontal = 11;
            this.UOSJobStatus.ItemSpacingVertical = 5;
            this.UOSJobStatus.Location = new System.Drawing.Point(35, 12);
            this.UOSJobStatus.Name = "UOSJobStatus";
            this.UOSJobStatus.Size = new System.Drawing.Size(94, 59);
            this.UOSJobStatus.TabIndex = 97;
            this.UOSJobStatus.Text = "全部作业";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.groupBox7);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(264, 206);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.groupBox10);
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Controls.Add(this.groupBox9);
            this.groupBox7.Location = new System.Drawing.Point(1, 7);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(263, 192);
            this.groupBox7.TabIndex = 104;
            this.groupBox7.TabStop = false;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.UDTEFundEndDate);
            this.groupBox10.Controls.Add(this.UDTEFundBeginDate);
            this.groupBox10.Controls.Add(this.ultraLabel3);
            this.groupBox10.Controls.Add(this.ultraLabel7);
            this.groupBox10.Location = new System.Drawing.Point(12, 106);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(160, 80);
            this.groupBox10.TabIndex = 103;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "收付时间";
            // 
            // UDTEFundEndDate
            // 
            this.UDTEFundEndDate.DateTime = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            this.UDTEFundEndDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UDTEFundEndDate.Location = new System.Drawing.Point(42, 48);
            this.UDTEFundEndDate.Name = "UDTEFundEndDate";
            this.UDTEFundEndDate.Size = new System.Drawing.Size(109, 21);
            this.UDTEFundEndDate.TabIndex = 94;
            this.UDTEFundEndDate.Value = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            // 
            // UDTEFundBeginDate
            // 
            this.UDTEFundBeginDate.DateTime = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            this.UDTEFundBeginDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UDTEFundBeginDate.Location = new System.Drawing.Point(42, 20);
            this.UDTEFundBeginDate.Name = "UDTEFundBeginDate";
            this.UDTEFundBeginDate.Size = new System.Drawing.Size(109, 21);
            this.UDTEFundBeginDate.TabIndex = 93;
            this.UDTEFundBeginDate.Value = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            // 
            // ultraLabel3
            // 
            appearance4.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Location = new System.Drawing.Point(8, 48);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(40, 21);
            this.ultraLabel3.TabIndex = 96;
            this.ultraLabel3.Text = "结束";
            // 
            // ultraLabel7
            // 
            appearance5.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel7.Appearance = appearance5;
            this.ultraLabel7.Location = new System.Drawing.Point(8, 20);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(40, 21);
            this.ultraLabel7.TabIndex = 95;
            this.ultraLabel7.Text = "开始";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.UDTEEndDateT2);
            this.groupBox8.Controls.Add(this.UDTEBeginDateT2);
            this.groupBox8.Controls.Add(this.ultraLabel5);
            this.groupBox8.Controls.Add(this.ultraLabel6);
            this.groupBox8.Location = new System.Drawing.Point(12, 16);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(160, 84);
            this.groupBox8.TabIndex = 101;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "核算时间";
            // 
            // UDTEEndDateT2
            // 
            this.UDTEEndDateT2.DateTime = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            this.UDTEEndDateT2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UDTEEndDateT2.Location = new System.Drawing.Point(42, 48);
            this.UDTEEndDateT2.Name = "UDTEEndDateT2";
            this.UDTEEndDateT2.Size = new System.Drawing.Size(109, 21);
            this.UDTEEndDateT2.TabIndex = 94;
            this.UDTEEndDateT2.Value = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            // 
            // UDTEBeginDateT2
            // 
            this.UDTEBeginDateT2.DateTime = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            this.UDTEBeginDateT2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UDTEBeginDateT2.Location = new System.Drawing.Point(42, 20);
            this.UDTEBeginDateT2.Name = "UDTEBeginDateT2";
            this.UDTEBeginDateT2.Size = new System.Drawing.Size(109, 21);
            this.UDTEBeginDateT2.TabIndex = 93;
            this.UDTEBeginDateT2.Value = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            // 
            // ultraLabel5
            // 
            appearance6.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel5.Appearance = appearance6;
            this.ultraLabel5.Location = new System.Drawing.Point(8, 48);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(40, 21);
            this.ultraLabel5.TabIndex = 96;
            this.ultraLabel5.Text = "结束";
            // 
            // ultraLabel6
            // 
            appearance7.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel6.Appearance = appearance7;
            this.ultraLabel6.Location = new System.Drawing.Point(8, 20);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(40, 21);
            this.ultraLabel6.TabIndex = 95;
            this.ultraLabel6.Text = "开始";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.UOSJobStatusT2);
            this.groupBox9.Location = new System.Drawing.Point(172, 16);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(84, 172);
            this.groupBox9.TabIndex = 102;
            this.groupBox9.TabStop = false;
            // 
            // UOSJobStatusT2
            // 
            this.UOSJobStatusT2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSJobStatusT2.CheckedIndex = 0;
            this.UOSJobStatusT2.ItemAppearance = appearance8;
            valueListItem4.DataValue = "1=1";
            valueListItem4.DisplayText = "全部作业";
            valueListItem5.DataValue = "JobStatusID=\'Finish\'";
            valueListItem5.DisplayText = "完成作业";
            valueListItem6.DataValue = "JobStatusID=\'Normal\'";
            valueListItem6.DisplayText = "未完作业";
            this.UOSJobStatusT2.Items.Add(valueListItem4);
            this.UOSJobStatusT2.Items.Add(valueListItem5);
            this.UOSJobStatusT2.Items.Add(valueListItem6);
            this.UOSJobStatusT2.ItemSpacingHorizontal = 11;
            this.UOSJobStatusT2.ItemSpacingVertical = 5;
            this.UOSJobStatusT2.Location = new System.Drawing.Point(6, 20);
            this.UOSJobStatusT2.Name = "UOSJobStatusT2";
            this.UOSJobStatusT2.Size = new System.Drawing.Size(70, 59);
            this.UOSJobStatusT2.TabIndex = 97;
            this.UOSJobStatusT2.Text = "全部作业";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.groupBox11);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(264, 206);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.groupBox12);
            this.groupBox11.Controls.Add(this.groupBox13);
            this.groupBox11.Controls.Add(this.groupBox14);
            this.groupBox11.Location = new System.Drawing.Point(1, 7);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(263, 192);
            this.groupBox11.TabIndex = 105;
            this.groupBox11.TabStop = false;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.UDTEFundEndDateT3);
            this.groupBox12.Controls.Add(this.ultraLabel9);
            this.groupBox12.Location = new System.Drawing.Point(12, 104);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(160, 84);
            this.groupBox12.TabIndex = 103;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "收付时间";
            // 
            // UDTEFundEndDateT3
            // 
            this.UDTEFundEndDateT3.DateTime = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            this.UDTEFundEndDateT3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UDTEFundEndDateT3.Location = new System.Drawing.Point(42, 32);
            this.UDTEFundEndDateT3.Name = "UDTEFundEndDateT3";
            this.UDTEFundEndDateT3.Size = new System.Drawing.Size(109, 21);
            this.UDTEFundEndDateT3.TabIndex = 93;
            this.UDTEFundEndDateT3.Value = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            // 
            // ultraLabel9
            // 
            appearance9.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel9.Appearance = appearance9;
            this.ultraLabel9.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(40, 21);
            this.ultraLabel9.TabIndex = 95;
            this.ultraLabel9.Text = "截止";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.UDTEEndDateT3);
            this.groupBox13.Controls.Add(this.UDTEBeginDateT3);
            this.groupBox13.Controls.Add(this.ultraLabel10);
            this.groupBox13.Controls.Add(this.ultraLabel11);
            this.groupBox13.Location = new System.Drawing.Point(12, 16);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(160, 84);
            this.groupBox13.TabIndex = 101;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "核算时间";
            // 
            // UDTEEndDateT3
            // 
            this.UDTEEndDateT3.DateTime = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            this.UDTEEndDateT3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UDTEEndDateT3.Location = new System.Drawing.Point(42, 48);
            this.UDTEEndDateT3.Name = "UDTEEndDateT3";
            this.UDTEEndDateT3.Size = new System.Drawing.Size(109, 21);
            this.UDTEEndDateT3.TabIndex = 94;
            this.UDTEEndDateT3.Value = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            // 
            // UDTEBeginDateT3
            // 
            this.UDTEBeginDateT3.DateTime = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            this.UDTEBeginDateT3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UDTEBeginDateT3.Location = new System.Drawing.Point(42, 20);
            this.UDTEBeginDateT3.Name = "UDTEBeginDateT3";
            this.UDTEBeginDateT3.Size = new System.Drawing.Size(109, 21);
            this.UDTEBeginDateT3.TabIndex = 93;
            this.UDTEBeginDateT3.Value = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            // 
            // ultraLabel10
            // 
            appearance10.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel10.Appearance = appearance10;
            this.ultraLabel10.Location = new System.Drawing.Point(8, 48);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(40, 21);
            this.ultraLabel10.TabIndex = 96;
            this.ultraLabel10.Text = "结束";
            // 
            // ultraLabel11
            // 
            appearance11.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel11.Appearance = appearance11;
            this.ultraLabel11.Location = new System.Drawing.Point(8, 20);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(40, 21);
            this.ultraLabel11.TabIndex = 95;
            this.ultraLabel11.Text = "开始";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.UOSJobStatusT3);
            this.groupBox14.Location = new System.Drawing.Point(172, 16);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(84, 172);
            this.groupBox14.TabIndex = 102;
            this.groupBox14.TabStop = false;
            // 
            // UOSJobStatusT3
            // 
            this.UOSJobStatusT3.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSJobStatusT3.CheckedIndex = 0;
            this.UOSJobStatusT3.ItemAppearance = appearance12;
            valueListItem7.DataValue = "1=1";
            valueListItem7.DisplayText = "全部作业";
            valueListItem8.DataValue = "JobStatusID=\'Finish\'";
            valueListItem8.DisplayText = "完成作业";
            valueListItem9.DataValue = "JobStatusID=\'Normal\'";
            valueListItem9.DisplayText = "未完作业";
            this.UOSJobStatusT3.Items.Add(valueListItem7);
            this.UOSJobStatusT3.Items.Add(valueListItem8);
            this.UOSJobStatusT3.Items.Add(valueListItem9);
            this.UOSJobStatusT3.ItemSpacingHorizontal = 11;
            this.UOSJobStatusT3.ItemSpacingVertical = 5;
            this.UOSJobStatusT3.Location = new System.Drawing.Point(6, 20);
            this.UOSJobStatusT3.Name = "UOSJobStatusT3";
            this.UOSJobStatusT3.Size = new System.Drawing.Size(70, 59);
            this.UOSJobStatusT3.TabIndex = 97;
            this.UOSJobStatusT3.Text = "全部作业";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(264, 206);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.groupBox17);
            this.ultraTabPageControl4.Controls.Add(this.groupBox16);
            this.ultraTabPageControl4.Controls.Add(this.groupBox15);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(264, 206);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.UOSCJobStatus);
            this.groupBox17.Location = new System.Drawing.Point(164, 9);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(100, 76);
            this.groupBox17.TabIndex = 104;
            this.groupBox17.TabStop = false;
            // 
            // UOSCJobStatus
            // 
            this.UOSCJobStatus.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSCJobStatus.CheckedIndex = 0;
            this.UOSCJobStatus.ItemAppearance = appearance13;
            valueListItem10.DataValue = "1=1";
            valueListItem10.DisplayText = "全部作业";
            valueListItem11.DataValue = "CJobStatusID=\'Finish\'";
            valueListItem11.DisplayText = "完成作业";
            valueListItem12.DataValue = "CJobStatusID=\'Normal\'";
            valueListItem12.DisplayText = "未完作业";
            this.UOSCJobStatus.Items.Add(valueListItem10);
            this.UOSCJobStatus.Items.Add(valueListItem11);
            this.UOSCJobStatus.Items.Add(valueListItem12);
            this.UOSCJobStatus.ItemSpacingHorizontal = 11;
            this.UOSCJobStatus.ItemSpacingVertical = 5;
            this.UOSCJobStatus.Location = new System.Drawing.Point(8, 12);
            this.UOSCJobStatus.Name = "UOSCJobStatus";
            this.UOSCJobStatus.Size = new System.Drawing.Size(70, 59);
            this.UOSCJobStatus.TabIndex = 97;
            this.UOSCJobStatus.Text = "全部作业";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.UCJobSite);
            this.groupBox16.Controls.Add(this.ultraLabel13);
            this.groupBox16.Controls.Add(this.UCCJobType);
            this.groupBox16.Controls.Add(this.ultraLabel72);
            this.groupBox16.Controls.Add(this.UCBranch);
            this.groupBox16.Controls.Add(this.ultraLabel14);
            this.groupBox16.Controls.Add(this.UCCustomer);
            this.groupBox16.Controls.Add(this.ultraLabel15);
            this.groupBox16.Location = new System.Drawing.Point(4, 88);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(260, 112);
            this.groupBox16.TabIndex = 103;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "查询区";
            // 
            // UCJobSite
            // 
            this.UCJobSite.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.UCJobSite.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UCJobSite.DisplayMember = "";
            this.UCJobSite.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UCJobSite.Location = new System.Drawing.Point(173, 20);
            this.UCJobSite.Name = "UCJobSite";
            this.UCJobSite.Size = new System.Drawing.Size(80, 21);
            this.UCJobSite.TabIndex = 83;
            this.UCJobSite.ValueMember = "ID";
            // 
            // ultraLabel13
            // 
            appearance14.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel13.Appearance = appearance14;
            this.ultraLabel13.Location = new System.Drawing.Point(140, 20);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(44, 21);
            this.ultraLabel13.TabIndex = 9;
            this.ultraLabel13.Text = "口岸：";
            // 
            // UCCJobType
            // 
            this.UCCJobType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 3;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 4;
            ultraGridColumn10.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
            this.UCCJobType.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UCCJobType.DisplayMember = "";
            this.UCCJobType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UCCJobType.Location = new System.Drawing.Point(60, 22);
            this.UCCJobType.Name = "UCCJobType";
            this.UCCJobType.Size = new System.Drawing.Size(80, 21);
            this.UCCJobType.TabIndex = 0;
            this.UCCJobType.ValueMember = "ID";
            // 
            // ultraLabel72
            // 
            appearance15.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel72.Appearance = appearance15;
            this.ultraLabel72.Location = new System.Drawing.Point(4, 22);
            this.ultraLabel72.Name = "ultraLabel72";
            this.ultraLabel72.Size = new System.Drawing.Size(88, 21);
            this.ultraLabel72.TabIndex = 7;
            this.ultraLabel72.Text = "报关类型：";
            // 
            // UCBranch
            // 
            this.UCBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn11.Header.VisiblePosition = 12;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 8;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 1;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn14.Width = 208;
            ultraGridColumn15.Header.VisiblePosition = 2;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 3;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 4;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 5;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 6;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 7;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 9;
            ultraGridColumn21.Width = 192;
            ultraGridColumn22.Header.VisiblePosition = 10;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 11;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 13;
            ultraGridColumn24.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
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
            ultraGridColumn24});
            ultraGridBand3.SummaryFooterCaption = "Grand Summaries";
            this.UCBranch.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.UCBranch.DisplayMember = "";
            this.UCBranch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UCBranch.Location = new System.Drawing.Point(60, 51);
            this.UCBranch.Name = "UCBranch";
            this.UCBranch.Size = new System.Drawing.Size(193, 21);
            this.UCBranch.TabIndex = 2;
            this.UCBranch.ValueMember = "";
            // 
            // ultraLabel14
            // 
            appearance16.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel14.Appearance = appearance16;
            this.ultraLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel14.Location = new System.Drawing.Point(9, 50);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(72, 21);
            this.ultraLabel14.TabIndex = 82;
            this.ultraLabel14.Text = "分 公 司：";
            // 
            // UCCustomer
            // 
            this.UCCustomer.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridColumn25.Header.VisiblePosition = 0;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.Caption = "简称";
            ultraGridColumn26.Header.VisiblePosition = 1;
            ultraGridColumn26.Width = 150;
            ultraGridColumn27.Header.Caption = "中文全称";
            ultraGridColumn27.Header.VisiblePosition = 2;
            ultraGridColumn27.Width = 250;
            ultraGridColumn28.Header.Caption = "名称(英文)";
            ultraGridColumn28.Header.VisiblePosition = 3;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 4;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 5;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 6;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 7;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 8;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 9;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 10;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 11;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 12;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 13;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 14;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 15;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 16;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 17;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 18;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 21;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 22;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 19;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 20;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 23;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 24;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 25;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 26;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 27;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 28;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 29;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 30;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 31;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 32;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 33;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 34;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 36;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 38;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 35;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 37;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 39;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 40;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.Header.VisiblePosition = 41;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.Header.VisiblePosition = 42;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 43;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.Header.VisiblePosition = 44;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.Header.VisiblePosition = 45;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 46;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 47;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 48;
            ultraGridColumn73.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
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
            ultraGridColumn73});
            ultraGridBand4.SummaryFooterCaption = "Grand Summaries";
            this.UCCustomer.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.UCCustomer.DisplayMember = "";
            this.UCCustomer.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UCCustomer.Location = new System.Drawing.Point(60, 80);
            this.UCCustomer.Name = "UCCustomer";
            this.UCCustomer.Size = new System.Drawing.Size(193, 21);
            this.UCCustomer.TabIndex = 3;
            this.UCCustomer.ValueMember = "";
            // 
            // ultraLabel15
            // 
            appearance17.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel15.Appearance = appearance17;
            this.ultraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel15.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(72, 21);
            this.ultraLabel15.TabIndex = 81;
            this.ultraLabel15.Text = "客       户：";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.UDTEEndDateT5);
            this.groupBox15.Controls.Add(this.UDTEBeginDateT5);
            this.groupBox15.Controls.Add(this.ultraLabel8);
            this.groupBox15.Controls.Add(this.ultraLabel12);
            this.groupBox15.Location = new System.Drawing.Point(3, 9);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(157, 76);
            this.groupBox15.TabIndex = 102;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "核算时间";
            // 
            // UDTEEndDateT5
            // 
            this.UDTEEndDateT5.DateTime = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            this.UDTEEndDateT5.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UDTEEndDateT5.Location = new System.Drawing.Point(44, 48);
            this.UDTEEndDateT5.Name = "UDTEEndDateT5";
            this.UDTEEndDateT5.Size = new System.Drawing.Size(109, 21);
            this.UDTEEndDateT5.TabIndex = 94;
            this.UDTEEndDateT5.Value = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            // 
            // UDTEBeginDateT5
            // 
            this.UDTEBeginDateT5.DateTime = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            this.UDTEBeginDateT5.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UDTEBeginDateT5.Location = new System.Drawing.Point(44, 20);
            this.UDTEBeginDateT5.Name = "UDTEBeginDateT5";
            this.UDTEBeginDateT5.Size = new System.Drawing.Size(109, 21);
            this.UDTEBeginDateT5.TabIndex = 93;
            this.UDTEBeginDateT5.Value = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            // 
            // ultraLabel8
            // 
            appearance18.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel8.Appearance = appearance18;
            this.ultraLabel8.Location = new System.Drawing.Point(8, 48);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(40, 21);
            this.ultraLabel8.TabIndex = 96;
            this.ultraLabel8.Text = "结束";
            // 
            // ultraLabel12
            // 
            appearance19.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel12.Appearance = appearance19;
            this.ultraLabel12.Location = new System.Drawing.Point(8, 20);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(40, 21);
            this.ultraLabel12.TabIndex = 95;
            this.ultraLabel12.Text = "开始";
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.groupBox18);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(264, 206);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.UDTEFundEndDateT6);
            this.groupBox18.Controls.Add(this.ultraLabel16);
            this.groupBox18.Location = new System.Drawing.Point(4, 24);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(160, 84);
            this.groupBox18.TabIndex = 104;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "收付时间";
            // 
            // UDTEFundEndDateT6
            // 
            this.UDTEFundEndDateT6.DateTime = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            this.UDTEFundEndDateT6.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UDTEFundEndDateT6.Location = new System.Drawing.Point(42, 32);
            this.UDTEFundEndDateT6.Name = "UDTEFundEndDateT6";
            this.UDTEFundEndDateT6.Size = new System.Drawing.Size(109, 21);
            this.UDTEFundEndDateT6.TabIndex = 93;
            this.UDTEFundEndDateT6.Value = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            // 
            // ultraLabel16
            // 
            appearance20.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel16.Appearance = appearance20;
            this.ultraLabel16.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(40, 21);
            this.ultraLabel16.TabIndex = 95;
            this.ultraLabel16.Text = "截止";
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.groupBox19);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(264, 206);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.groupBox21);
            this.groupBox19.Controls.Add(this.groupBox22);
            this.groupBox19.Location = new System.Drawing.Point(1, 7);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(263, 192);
            this.groupBox19.TabIndex = 105;
            this.groupBox19.TabStop = false;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.UDTEEndDateT7);
            this.groupBox21.Controls.Add(this.UDTEBeginDateT7);
            this.groupBox21.Controls.Add(this.ultraLabel19);
            this.groupBox21.Controls.Add(this.ultraLabel20);
            this.groupBox21.Location = new System.Drawing.Point(9, 12);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(179, 84);
            this.groupBox21.TabIndex = 101;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "截关时间";
            // 
            // UDTEEndDateT7
            // 
            this.UDTEEndDateT7.DateTime = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            this.UDTEEndDateT7.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UDTEEndDateT7.Location = new System.Drawing.Point(42, 48);
            this.UDTEEndDateT7.Name = "UDTEEndDateT7";
            this.UDTEEndDateT7.Size = new System.Drawing.Size(109, 21);
            this.UDTEEndDateT7.TabIndex = 94;
            this.UDTEEndDateT7.Value = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            // 
            // UDTEBeginDateT7
            // 
            this.UDTEBeginDateT7.DateTime = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            this.UDTEBeginDateT7.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UDTEBeginDateT7.Location = new System.Drawing.Point(42, 20);
            this.UDTEBeginDateT7.Name = "UDTEBeginDateT7";
            this.UDTEBeginDateT7.Size = new System.Drawing.Size(109, 21);
            this.UDTEBeginDateT7.TabIndex = 93;
            this.UDTEBeginDateT7.Value = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            // 
            // ultraLabel19
            // 
            appearance21.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel19.Appearance = appearance21;
            this.ultraLabel19.Location = new System.Drawing.Point(8, 48);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(40, 21);
            this.ultraLabel19.TabIndex = 96;
            this.ultraLabel19.Text = "结束";
            // 
            // ultraLabel20
            // 
            appearance22.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel20.Appearance = appearance22;
            this.ultraLabel20.Location = new System.Drawing.Point(8, 20);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(40, 21);
            this.ultraLabel20.TabIndex = 95;
            this.ultraLabel20.Text = "开始";
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.UOSJobStatusT7);
            this.groupBox22.Location = new System.Drawing.Point(9, 100);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(179, 87);
            this.groupBox22.TabIndex = 102;
            this.groupBox22.TabStop = false;
            // 
            // UOSJobStatusT7
            // 
            this.UOSJobStatusT7.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSJobStatusT7.CheckedIndex = 0;
            this.UOSJobStatusT7.ItemAppearance = appearance23;
            valueListItem13.DataValue = "1=1";
            valueListItem13.DisplayText = "全部作业";
            valueListItem14.DataValue = "JobStatusID=\'Finish\'";
            valueListItem14.DisplayText = "完成作业";
            valueListItem15.DataValue = "JobStatusID=\'Normal\'";
            valueListItem15.DisplayText = "未完作业";
            this.UOSJobStatusT7.Items.Add(valueListItem13);
            this.UOSJobStatusT7.Items.Add(valueListItem14);
            this.UOSJobStatusT7.Items.Add(valueListItem15);
            this.UOSJobStatusT7.ItemSpacingHorizontal = 11;
            this.UOSJobStatusT7.ItemSpacingVertical = 5;
            this.UOSJobStatusT7.Location = new System.Drawing.Point(12, 17);
            this.UOSJobStatusT7.Name = "UOSJobStatusT7";
            this.UOSJobStatusT7.Size = new System.Drawing.Size(128, 59);
            this.UOSJobStatusT7.TabIndex = 97;
            this.UOSJobStatusT7.Text = "全部作业";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.PNLButton);
            this.groupBox5.Location = new System.Drawing.Point(445, 8);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(92, 192);
            this.groupBox5.TabIndex = 102;
            this.groupBox5.TabStop = false;
            // 
            // PNLButton
            // 
            this.PNLButton.Location = new System.Drawing.Point(4, 10);
            this.PNLButton.Name = "PNLButton";
            this.PNLButton.Size = new System.Drawing.Size(83, 178);
            this.PNLButton.TabIndex = 89;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.UTESearchText);
            this.groupBox3.Controls.Add(this.ultraLabel4);
            this.groupBox3.Controls.Add(this.UGStatFilter);
            this.groupBox3.Location = new System.Drawing.Point(540, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(245, 192);
            this.groupBox3.TabIndex = 100;
            this.groupBox3.TabStop = false;
            // 
            // UTESearchText
            // 
            this.UTESearchText.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UTESearchText.Location = new System.Drawing.Point(40, 10);
            this.UTESearchText.Name = "UTESearchText";
            this.UTESearchText.Size = new System.Drawing.Size(200, 21);
            this.UTESearchText.TabIndex = 103;
            this.UTESearchText.ValueChanged += new System.EventHandler(this.UTESearchText_ValueChanged);
            // 
            // ultraLabel4
            // 
            appearance24.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel4.Appearance = appearance24;
            this.ultraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel4.Location = new System.Drawing.Point(4, 10);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel4.TabIndex = 102;
            this.ultraLabel4.Text = "搜索：";
            // 
            // UGStatFilter
            // 
            ultraGridColumn74.Header.Caption = "";
            ultraGridColumn74.Header.VisiblePosition = 0;
            ultraGridColumn74.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn74.Width = 54;
            ultraGridColumn75.Header.VisiblePosition = 1;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.Header.VisiblePosition = 2;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn77.Header.Caption = "";
            ultraGridColumn77.Header.VisiblePosition = 3;
            ultraGridColumn77.Width = 155;
            ultraGridColumn78.Header.VisiblePosition = 4;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.Header.VisiblePosition = 5;
            ultraGridColumn79.Hidden = true;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79});
            this.UGStatFilter.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.UGStatFilter.Location = new System.Drawing.Point(7, 34);
            this.UGStatFilter.Name = "UGStatFilter";
            this.UGStatFilter.Size = new System.Drawing.Size(233, 154);
            this.UGStatFilter.TabIndex = 88;
            // 
            // UTCCondition
            // 
            this.UTCCondition.Controls.Add(this.ultraTabSharedControlsPage1);
            this.UTCCondition.Controls.Add(this.UTPCStatContainerVolume);
            this.UTCCondition.Controls.Add(this.ultraTabPageControl1);
            this.UTCCondition.Controls.Add(this.ultraTabPageControl2);
            this.UTCCondition.Controls.Add(this.ultraTabPageControl3);
            this.UTCCondition.Controls.Add(this.ultraTabPageControl4);
            this.UTCCondition.Controls.Add(this.ultraTabPageControl5);
            this.UTCCondition.Controls.Add(this.ultraTabPageControl6);
            this.UTCCondition.Location = new System.Drawing.Point(176, -1);
            this.UTCCondition.Name = "UTCCondition";
            this.UTCCondition.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.UTCCondition.Size = new System.Drawing.Size(264, 206);
            this.UTCCondition.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
            this.UTCCondition.TabIndex = 206;
            ultraTab1.Key = "T1";
            ultraTab1.TabPage = this.UTPCStatContainerVolume;
            ultraTab1.Text = "箱量统计表";
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "tab1";
            ultraTab3.TabPage = this.ultraTabPageControl2;
            ultraTab3.Text = "tab2";
            ultraTab4.TabPage = this.ultraTabPageControl3;
            ultraTab4.Text = "tab3";
            ultraTab5.TabPage = this.ultraTabPageControl4;
            ultraTab5.Text = "tab4";
            ultraTab6.TabPage = this.ultraTabPageControl5;
            ultraTab6.Text = "tab5";
            ultraTab7.TabPage = this.ultraTabPageControl6;
            ultraTab7.Text = "tab6";
            this.UTCCondition.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7});
            this.UTCCondition.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.UTCCondition_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(264, 206);
            // 
            // UGStat
            // 
            this.UGStat.Location = new System.Drawing.Point(176, 243);
            this.UGStat.Name = "UGStat";
            this.UGStat.Size = new System.Drawing.Size(611, 252);
            this.UGStat.TabIndex = 207;
            this.UGStat.Text = "列表";
            this.UGStat.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGStat_InitializeLayout);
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
            appearance25.Image = ((object)(resources.GetObject("appearance25.Image")));
            appearance25.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance25.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance25.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBExport.Appearance = appearance25;
            this.UBExport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.UBExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBExport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBExport.Location = new System.Drawing.Point(537, 212);
            this.UBExport.Name = "UBExport";
            this.UBExport.Size = new System.Drawing.Size(72, 25);
            this.UBExport.TabIndex = 209;
            this.UBExport.Text = "导出";
            this.UBExport.Click += new System.EventHandler(this.UBExport_Click);
            // 
            // UBQuery
            // 
            this.UBQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance26.Image = ((object)(resources.GetObject("appearance26.Image")));
            appearance26.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance26.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance26.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBQuery.Appearance = appearance26;
            this.UBQuery.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.UBQuery.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBQuery.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBQuery.Location = new System.Drawing.Point(622, 212);
            this.UBQuery.Name = "UBQuery";
            this.UBQuery.Size = new System.Drawing.Size(72, 25);
            this.UBQuery.TabIndex = 208;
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
            this.groupBox6.Location = new System.Drawing.Point(177, 202);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(610, 38);
            this.groupBox6.TabIndex = 210;
            this.groupBox6.TabStop = false;
            // 
            // UBSet
            // 
            this.UBSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance27.Image = ((object)(resources.GetObject("appearance27.Image")));
            appearance27.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance27.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance27.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBSet.Appearance = appearance27;
            this.UBSet.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.UBSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBSet.Location = new System.Drawing.Point(189, 7);
            this.UBSet.Name = "UBSet";
            this.UBSet.Size = new System.Drawing.Size(72, 25);
            this.UBSet.TabIndex = 15;
            this.UBSet.Text = "设置";
            this.UBSet.Click += new System.EventHandler(this.UBSet_Click);
            // 
            // frmStatReport
            // 
            this.c1SizerLight1.SetAutoResize(this, true);
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(792, 498);
            this.Controls.Add(this.ULB);
            this.Controls.Add(this.UBExport);
            this.Controls.Add(this.UBQuery);
            this.Controls.Add(this.UGStat);
            this.Controls.Add(this.UTCCondition);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox6);
            this.Name = "frmStatReport";
            this.Text = "统计分析";
            this.Load += new System.EventHandler(this.frmStat_Load);
            this.Controls.SetChildIndex(this.groupBox6, 0);
            this.Controls.SetChildIndex(this.groupBox5, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.UTCCondition, 0);
            this.Controls.SetChildIndex(this.UGStat, 0);
            this.Controls.SetChildIndex(this.UDDBPrint, 0);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.Controls.SetChildIndex(this.UBQuery, 0);
            this.Controls.SetChildIndex(this.UBExport, 0);
            this.Controls.SetChildIndex(this.ULB, 0);
            ((System.ComponentModel.ISupportInitialize)(this.UTM)).EndInit();
            this.UTPCStatContainerVolume.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDate)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UOSJobStatus)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UDTEFundEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEFundBeginDate)).EndInit();
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEndDateT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDateT2)).EndInit();
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UOSJobStatusT2)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UDTEFundEndDateT3)).EndInit();
            this.groupBox13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEndDateT3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDateT3)).EndInit();
            this.groupBox14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UOSJobStatusT3)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UOSCJobStatus)).EndInit();
            this.groupBox16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UCJobSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCJobType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCustomer)).EndInit();
            this.groupBox15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEndDateT5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDateT5)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UDTEFundEndDateT6)).EndInit();
            this.ultraTabPageControl6.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEndDateT7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDateT7)).EndInit();
            this.groupBox22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UOSJobStatusT7)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTESearchText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGStatFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTCCondition)).EndInit();
            this.UTCCondition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGStat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
		private void frmStat_Load(object sender, System.EventArgs e)
		{
			// isLoading stays true across InitControl and SetDefaultValue, so any tab selection
			// they trigger runs while it is set.
			this.isLoading = true;
            InitControl();
			SetDefaultValue();
			this.isLoading = false;
		}
		private void InitControl()
		{
			try
			{
				// The list bar is filled only when memoryDB is loaded, although the rows
				// themselves come from secuObjData.
				if(DormeVan.WinMain.frmMain.memoryDB != null)
				{
					this.ULB.Groups.Clear();
					System.Data.DataTable dt = DormeVan.WinMain.frmMain.secuObjData.Tables["SecuObj"];
					// Top-level items are rows of the CtrlItem catalog that have no parent and
					// whose SecuObjType is this form's name, a dot and the list bar's name. They
					// are sorted by SN, and each becomes a group keyed by SecuObjKey.
					DataRow[] rows = dt.Select("SecuObjCatalogID='CtrlItem' AND SecuObjType='"+this.Name+"."+this.ULB.Name+"' AND ParentID IS NULL",
						"SN");					
					foreach(DataRow row in rows)
					{
						string parentID = DormeVan.Common.GHelper.GetDBString(row["SecuObjID"]);
						string parentKey = DormeVan.Common.GHelper.GetDBString(row["SecuObjKey"]);
						this.ULB.Groups.Add(parentKey,DormeVan.Common.GHelper.GetDBString(row["SecuObjNameCN"]));

						// Children point at the parent's SecuObjID, not its key. Each child
						// becomes an item keyed by its own SecuObjID, which later becomes
						// selectedItemKey.
						DataRow[] rows2 = dt.Select("SecuObjCatalogID='CtrlItem' AND SecuObjType='"+this.Name+"."+this.ULB.Name+"' AND ParentID='"+parentID+"'",
							"SN");
						foreach(DataRow row2 in rows2)
							this.ULB.Groups[parentKey].Items.Add(DormeVan.Common.GHelper.GetDBString(row2["SecuObjID"]),DormeVan.Common.GHelper.GetDBString(row2["SecuObjNameCN"]));
					}
				}
			}
			catch(Exception objException)
			{
				// Reports the failure, prefixed with the operator ID, to the service layer and
				// then rethrows it, so the caller still receives the exception.
				DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + objException.ToString());
				throw objException;
			}
		}

		private void SetDefaultValue()
		{
			DormeVan.WinMain.Helper.InitUltraGridWithEdit(this.UGStatFilter, "", false);
			DormeVan.WinMain.Helper.InitUltraGrid(this.UGStat,"统计列表");
			// Defaults to the first item of the first group. With no groups or no items,
			// selectedItemKey stays empty, the lookups below find no SecuObj row, and the filter
			// buttons and tab stay as designed.
			if(this.ULB.Groups.Count>0)
				if(this.ULB.Groups[0].Items.Count>0)
				{
					this.Text = "统计分析-" + this.ULB.Groups[0].Items[0].Text;
					this.selectedItemKey = this.ULB.Groups[0].Items[0].Key;
				}
			this.SetFilterButtons(this.selectedItemKey);
			this.SetTemplates(this.selectedItemKey);
            // When the configured tab differs from the current one, selecting it raises
            // SelectedTabChanged, which fills that tab's default dates.
            this.SetQueryConditionTab(this.selectedItemKey);
		}

		private void LoadUGStatFilter()
		{
			// Adds TxtLetter only if the table lacks it, so loading the same table again does not
			// fail on a duplicate column.
			if(!dsStatFilter.Tables[0].Columns.Contains("TxtLetter"))
				dsStatFilter.Tables[0].Columns.Add("TxtLetter",typeof(string));
			foreach(DataRow dr in dsStatFilter.Tables[0].Rows)
			{
				// Stores the convert2HeadSpell string of each display text, so MatchText can match
				// typed letters as well as the display text itself.
				dr["TxtLetter"] = hzletter.hz2py.convert2HeadSpell(dr["FilterDisplay"].ToString());
			}
			// Binds to the DefaultView, so ticks made in the grid land in the rows that
			// GetColumnCondition later reads from dsStatFilter.
			UGStatFilter.DataSource = dsStatFilter.Tables[0].DefaultView;
            UGStatFilter.DataBind();
		}

		private void LoadUGStat()
		{
			// Assumes dsStat holds at least one table; only the first table is shown.
			UGStat.DataSource = dsStat.Tables[0].DefaultView;
            UGStat.DataBind();

			// Summaries are cleared first so each binding starts with none, and the keys added
			// below, one per decimal column, are never repeated.
			foreach(Infragistics.Win.UltraWinGrid.UltraGridBand band in this.UGStat.DisplayLayout.Bands)
			{
				band.Summaries.Clear();
			}
			foreach(Infragistics.Win.UltraWinGrid.UltraGridBand band in this.UGStat.DisplayLayout.Bands)
			{
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in band.Columns)
				{
					if(column.DataType == typeof(decimal))
					{
						// Each decimal column gets a Sum summary keyed by the column key and shown
						// in N format; for example, 1234.5 shows as 1,234.50 under common
						// cultures.
						band.Summaries.Add(column.Key,Infragistics.Win.UltraWinGrid.SummaryType.Sum,
							column,Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
						band.Summaries[column.Key].DisplayFormat = "{0:N}";
					}
				}
			}
		}

		private void UBQuery_Click(object sender, System.EventArgs e)
		{
            // Which date editors are checked depends on the selected condition tab. Only tabs 0,
            // 1, 2 and 4 are checked here, so tabs 3, 5 and 6 run the query without a check. A
            // true IsEmpty result stops the query.
            if (this.UTCCondition.SelectedTab.Index == 0)
            {
                if (DormeVan.WinMain.Helper.IsEmpty(this.UDTEBeginDate, "请输入起始时间"))
                    return;
                if (DormeVan.WinMain.Helper.IsEmpty(this.UDTEEndDate, "请输入截止时间"))
                    return;
            }
            else if (this.UTCCondition.SelectedTab.Index == 1)
            {
                if (DormeVan.WinMain.Helper.IsEmpty(this.UDTEBeginDateT2, "请输入起始时间"))
                    return;
                if (DormeVan.WinMain.Helper.IsEmpty(this.UDTEEndDateT2, "请输入截止时间"))
                    return;
            }
            else if (this.UTCCondition.SelectedTab.Index == 2)
            {
                if (DormeVan.WinMain.Helper.IsEmpty(this.UDTEBeginDateT3, "请输入起始时间"))
                    return;
                if (DormeVan.WinMain.Helper.IsEmpty(this.UDTEEndDateT3, "请输入截止时间"))
                    return;
            }
            else if (this.UTCCondition.SelectedTab.Index == 4)
            {
                if (DormeVan.WinMain.Helper.IsEmpty(this.UDTEBeginDateT5, "请输入起始时间"))
                    return;
                if (DormeVan.WinMain.Helper.IsEmpty(this.UDTEEndDateT5, "请输入截止时间"))
                    return;
            }

			// Commits any pending check-box edit in the filter grid to dsStatFilter before the IN
			// clause is built.
			UGStatFilter.UpdateData();

			// Mode "2" runs the report with the procedure name from Attribute3, the two filled-in
			// condition templates and the IN clause from the checked filter rows. The returned
			// DataSet replaces the previous result.
			dsStat = DormeVan.WinMain.WebServicesLayer.GetStatReport("2",this.GetSPName(),this.GetConditionString(1),this.GetConditionString(2),this.GetColumnCondition());

			this.LoadUGStat();
		}

		private void UBClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

        private void UBExport_Click(object sender, System.EventArgs e)
        {
            DormeVan.WinMain.Helper.DoUGExport(UGStat);
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal; for example,
        /// it's becomes it''s. A null value is returned unchanged.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            if (value == null)
                return value;
            return value.Replace("'", "''");
        }

		/// <summary>
		/// Builds condition 1 or 2 from the item's Attribute1 or Attribute2, then replaces each
		/// ^Name^ placeholder with a value from the selected tab or the session. For example, on
		/// tab 0 the template BegDate&gt;='^BegDate^' AND ^JobStatusID^ with the finished-jobs
		/// option becomes the begin date as yyyy-MM-dd, then AND JobStatusID='Finish'. An empty
		/// result becomes 1=1, and so does any No other than 1 or 2.
		/// </summary>
		private string GetConditionString(int No)
		{
			string condition = "";
			string secuObjID = this.selectedItemKey;
			DataRow[] rows = DormeVan.WinMain.frmMain.secuObjData.Tables["SecuObj"].Select("SecuObjID='"+secuObjID+"'");
			if(rows.Length>0)
				if(No == 1)
				{
					condition = DormeVan.Common.GHelper.GetDBString(rows[0]["Attribute1"]);
					// Condition 1 also gets the item's security string, joined with AND; condition
					// 2 never gets it.
					string sSecuString = DormeVan.WinMain.Helper.GetSecuString(secuObjID);//安全约束
					if(sSecuString!=null && sSecuString!="")
					{
						if(condition != "")
							condition += " AND ";
						condition += sSecuString;
					}
				}
				else if(No == 2)
					condition = DormeVan.Common.GHelper.GetDBString(rows[0]["Attribute2"]);
			// Keys are placeholder names. Each tab adds only the names its own controls supply,
			// and placeholders with no key stay in the text unchanged.
			Hashtable ht = new Hashtable();
            if (this.UTCCondition.SelectedTab.Index == 0)
            {
                ht.Add("BegDate", this.UDTEBeginDate.DateTime.ToString("yyyy-MM-dd"));
                // The end date gets 23:59:59 so that rows timed during the last day still fall
                // inside the range. The fund dates on tabs 1 and 2 keep the bare date.
                ht.Add("EndDate", this.UDTEEndDate.DateTime.ToString("yyyy-MM-dd 23:59:59"));
                // The option set value is already an SQL predicate such as JobStatusID='Normal',
                // not a bare status code.
                ht.Add("JobStatusID", DormeVan.Common.GHelper.GetDBString(this.UOSJobStatus.Value));
            }
            else if(this.UTCCondition.SelectedTab.Index == 1)
            {
                ht.Add("BegDate", this.UDTEBeginDateT2.DateTime.ToString("yyyy-MM-dd"));
                ht.Add("EndDate", this.UDTEEndDateT2.DateTime.ToString("yyyy-MM-dd 23:59:59"));
                ht.Add("JobStatusID", DormeVan.Common.GHelper.GetDBString(this.UOSJobStatusT2.Value));
                ht.Add("FundBegDate", this.UDTEFundBeginDate.DateTime.ToString("yyyy-MM-dd"));
                ht.Add("FundEndDate", this.UDTEFundEndDate.DateTime.ToString("yyyy-MM-dd"));
            }
            else if (this.UTCCondition.SelectedTab.Index == 2)
            {
                ht.Add("BegDate", this.UDTEBeginDateT3.DateTime.ToString("yyyy-MM-dd"));
                ht.Add("EndDate", this.UDTEEndDateT3.DateTime.ToString("yyyy-MM-dd 23:59:59"));
                ht.Add("JobStatusID", DormeVan.Common.GHelper.GetDBString(this.UOSJobStatusT3.Value));
                ht.Add("FundEndDate", this.UDTEFundEndDateT3.DateTime.ToString("yyyy-MM-dd"));
            }
            else if (this.UTCCondition.SelectedTab.Index == 4)
            {
                ht.Add("BegDate", this.UDTEBeginDateT5.DateTime.ToString("yyyy-MM-dd"));
                ht.Add("EndDate", this.UDTEEndDateT5.DateTime.ToString("yyyy-MM-dd 23:59:59"));
                ht.Add("CJobStatusID", DormeVan.Common.GHelper.GetDBString(this.UOSCJobStatus.Value));
                // An unselected combo yields 1=1, so its placeholder drops out of the filter; a
                // selection yields a quoted equality with escaped quotes. The key is CBranchID
                // because BranchID is added below for every tab, and Hashtable.Add throws on a
                // duplicate key.
                ht.Add("CBranchID", this.UCBranch.SelectedRow == null ? "1=1" : "BranchID='" + EscapeSqlText(DormeVan.Common.GHelper.GetDBString(this.UCBranch.Value)) + "'");
                ht.Add("CustomerID", this.UCCustomer.SelectedRow == null ? "1=1" : "CustomerID='" + EscapeSqlText(DormeVan.Common.GHelper.GetDBString(this.UCCustomer.Value)) + "'");
                // CustomerID and CoagentID both take the customer combo's value, so a template may
                // filter on either column name.
                ht.Add("CoagentID", this.UCCustomer.SelectedRow == null ? "1=1" : "CoagentID='" + EscapeSqlText(DormeVan.Common.GHelper.GetDBString(this.UCCustomer.Value)) + "'");
                ht.Add("CJobSiteID", this.UCJobSite.SelectedRow == null ? "1=1" : "CJobSiteID='" + EscapeSqlText(DormeVan.Common.GHelper.GetDBString(this.UCJobSite.Value)) + "'");
                ht.Add("CJobTypeID", this.UCCJobType.SelectedRow == null ? "1=1" : "CJobTypeID='" + EscapeSqlText(DormeVan.Common.GHelper.GetDBString(this.UCCJobType.Value)) + "'");
            }
            else if (this.UTCCondition.SelectedTab.Index == 5)
            {
                ht.Add("FundEndDate", this.UDTEFundEndDateT6.DateTime.ToString("yyyy-MM-dd"));
            }
            else if (this.UTCCondition.SelectedTab.Index == 6)
            {
                ht.Add("BegDate", this.UDTEBeginDateT7.DateTime.ToString("yyyy-MM-dd"));
                ht.Add("EndDate", this.UDTEEndDateT7.DateTime.ToString("yyyy-MM-dd 23:59:59"));
                ht.Add("JobStatusID", DormeVan.Common.GHelper.GetDBString(this.UOSJobStatusT7.Value));
            }
			// Session values are added for every tab; a tab that already added one of these keys
			// would make Add throw.
			ht.Add("OperatorID",DormeVan.WinMain.frmMain.operatorID);
			ht.Add("BranchID",DormeVan.WinMain.frmMain.branchID);
			ht.Add("AccountBranchID",DormeVan.WinMain.frmMain.accountBranchID);
			
			// Each placeholder is replaced wherever it occurs, in whatever order the Hashtable
			// returns its keys.
			foreach(string name in ht.Keys)
				condition = condition.Replace("^"+name+"^",DormeVan.Common.GHelper.GetDBString(ht[name]));
				
			if(condition == "")
				condition = "1=1";
			return condition;
		}

		/// <summary>
		/// Returns the stored procedure name from Attribute3 of the selected item, or an empty
		/// string when no SecuObj row matches.
		/// </summary>
		private string GetSPName()
		{
			string secuObjID = this.selectedItemKey;
			DataRow[] rows = DormeVan.WinMain.frmMain.secuObjData.Tables["SecuObj"].Select("SecuObjID='"+secuObjID+"'");
			if(rows.Length>0)
				return DormeVan.Common.GHelper.GetDBString(rows[0]["Attribute3"]);
			
			return "";
		}

		/// <summary>
		/// Builds an IN clause from the checked filter rows. For example, row A unchecked and rows
		/// B and C checked, with FilterType CustomerID, give CustomerID IN ('B','C'). The column
		/// name comes from the first checked row, because filterType is refreshed only while
		/// nothing has been matched yet. With nothing checked the result is 1=1.
		/// </summary>
		private string GetColumnCondition()
		{
			string condition = "";
            UGStatFilter.UpdateData();
			string match = "";
			string filterType = "";
			// Reads the filter table by the name StatFilter, so any fetched DataSet must use that
			// table name.
			foreach(DataRow dr in dsStatFilter.Tables["StatFilter"].Rows)
			{
				if(match == "")
					filterType = DormeVan.Common.GHelper.GetDBString(dr["FilterType"]);
				
				if(DormeVan.Common.GHelper.GetDBBool(dr["Checked"]))
				{
					if(match!="")
						match += ",";
					match += "'" + EscapeSqlText(DormeVan.Common.GHelper.GetDBString(dr["FilterValue"]))  + "'";
				}
			}
			if(match!="")
				condition = filterType + " IN (" + match + ")";

			if(condition == "")
				condition = "1=1";
			return condition;
		}

		private void ULB_ItemSelected(object sender, Infragistics.Win.UltraWinListBar.ItemEventArgs e)
		{
            try
            {
                // The new key must be stored before the three Set calls below, because they all
                // look up this SecuObjID.
                selectedItemKey = e.Item.Key;

                SetFilterButtons(selectedItemKey);
                SetTemplates(selectedItemKey);
                SetQueryConditionTab(selectedItemKey);

                this.Text = "统计分析-" + e.Item.Text;
                // Old result rows are cleared and the grid rebound, so the grid and its totals do
                // not keep another report's data.
                if (dsStat != null && dsStat.Tables.Count > 0)
                {
                    dsStat.Tables[0].Rows.Clear();
                    this.LoadUGStat();
                }
                // Filter values belong to one report item, so a fresh, empty StatFilterData
                // replaces them.
                this.dsStatFilter = new DormeVan.Common.Data.StatFilterData();
                this.LoadUGStatFilter();
            }
            catch (Exception objException)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + objException.ToString());
                throw objException;
            }
		}
		#region Template
		/// <summary>
		/// Loads the StatReport templates linked to the item into the toolbar's Template combo. The
		/// last row marked IsDefault becomes the selected value; if no row is marked, the value is
		/// set to an empty string.
		/// </summary>
		private void SetTemplates(string secuObjID)
		{
            try
            {
                Infragistics.Win.ValueList vl = new Infragistics.Win.ValueList();
                DataView dv = new DataView();
                dv.Table = DormeVan.WinMain.frmMain.memoryDB.Tables["Template"];
                dv.RowFilter = "TemplateTypeID='StatReport' AND SecuObjID='" + secuObjID + "'";
                string templateID = string.Empty;
                foreach (DataRowView drv in dv)
                {
                    vl.ValueListItems.Add(drv["TemplateID"].ToString(), drv["TemplateDesc"].ToString());
                    // IsDefault must be non-null in every row, since Convert.ToBoolean cannot
                    // convert DBNull.
                    if (Convert.ToBoolean(drv["IsDefault"]))
                        templateID = DormeVan.WinMain.Helper.GetDBString(drv["TemplateID"]);
                }
                ((ComboBoxTool)this.UTM.Tools["Template"]).ValueList = vl;
                ((ComboBoxTool)this.UTM.Tools["Template"]).Value = templateID;
            }
            catch (Exception objException)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + objException.ToString());
                throw objException;
            }
		}
        #endregion
        #region FilterButtons
        /// <summary>
        /// Rebuilds the filter buttons from Attribute4, read as alternating tag and caption values
        /// separated by a bar. For example, A|Alpha|B|Beta yields two buttons tagged A and B, and a
        /// trailing odd element is ignored. When no row matches, the old buttons stay.
        /// </summary>
        private void SetFilterButtons(string secuObjID)
        {
            try
            {
                DataRow[] rows = DormeVan.WinMain.frmMain.memoryDB.Tables["SecuObj"].Select("SecuObjID='" + secuObjID + "'");
                if (rows.Length > 0)
                {
                    // Disposing a child control removes it from its parent's Controls, so the
                    // count shrinks each time until the loop ends.
                    while (this.PNLButton.Controls.Count > 0)
                        this.PNLButton.Controls[0].Dispose();
                    string sQueryButtons = DormeVan.Common.GHelper.GetDBString(rows[0]["Attribute4"]);
                    string[] sButtons = sQueryButtons.Split(new char[] { '|' });
                    // i stops at Length-2 so that sButtons[i+1] always exists. An empty Attribute4
                    // splits into a single element and adds no button.
                    for (int i = 0; i <= sButtons.Length - 2; i += 2)
                    {
                        Infragistics.Win.Misc.UltraButton ub = new Infragistics.Win.Misc.UltraButton();
                        ub.Size = new Size(96, 23);
                        ub.Text = sButtons[i + 1];
                        ub.Tag = sButtons[i];
                        ub.Click += new System.EventHandler(this.ub_Click);
                        // The flow layout manager attached to PNLButton stacks the buttons
                        // vertically with no gap.
                        this.PNLButton.Controls.Add(ub);
                    }
                }
            }
            catch (Exception objException)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + objException.ToString());
                throw objException;
            }
        }
        private void ub_Click(object sender, System.EventArgs e)
        {
            DoSelectUBCondition(sender);
        }
        /// <summary>
        /// Checks only the tab 0 date editors, whichever tab is selected, and then fetches the
        /// filter candidates for the clicked button.
        /// </summary>
        private void DoSelectUBCondition(object sender)
        {
            if (DormeVan.WinMain.Helper.IsEmpty(this.UDTEBeginDate, "请输入起始时间！"))
                return;
            if (DormeVan.WinMain.Helper.IsEmpty(this.UDTEEndDate, "请输入截止时间！"))
                return;
            Infragistics.Win.Misc.UltraButton ub = (Infragistics.Win.Misc.UltraButton)sender;
            String sTag = DormeVan.Common.GHelper.GetDBString(ub.Tag);
            // Mode "1" passes the button's tag where a query passes the IN clause. The returned
            // DataSet replaces dsStatFilter, so any earlier ticks are lost.
            dsStatFilter = DormeVan.WinMain.WebServicesLayer.GetStatReport("1",this.GetSPName(), this.GetConditionString(1), this.GetConditionString(2), sTag);
            LoadUGStatFilter();
        }
        #endregion
        /// <summary>
        /// Fills dsFile from the last query result for printing, adding date, operator, branch and
        /// company header fields.
        /// </summary>
        public override void BuildFileData()
        {
            try
            {
                // Before the first query there is no result, and dsFile stays empty.
                if (dsStat == null) return;
                // dsFile is the same object as dsStat, so the "File" rename and the added columns
                // also stay on the grid's table. The header values go only into row 0; with no
                // rows nothing is added.
                dsStat.Tables[0].TableName = "File";
                this.dsFile = dsStat;
                if (this.dsFile.Tables[0].Rows.Count > 0)
                {
                    // Header columns are added once per result table; the check on the first name
                    // stands for all nineteen.
                    if (!this.dsFile.Tables[0].Columns.Contains("起始时间"))
                    {
                        this.dsFile.Tables[0].Columns.Add("起始时间", typeof(DateTime));
                        this.dsFile.Tables[0].Columns.Add("截止时间", typeof(DateTime));
                        this.dsFile.Tables[0].Columns.Add("打印时间", typeof(DateTime));
                        this.dsFile.Tables[0].Columns.Add("登录用户名", typeof(string));
                        this.dsFile.Tables[0].Columns.Add("操作员名称", typeof(string));
                        this.dsFile.Tables[0].Columns.Add("操作员电话", typeof(string));
                        this.dsFile.Tables[0].Columns.Add("操作员手机", typeof(string));
                        this.dsFile.Tables[0].Columns.Add("操作员传真", typeof(string));
                        this.dsFile.Tables[0].Columns.Add("操作员电邮", typeof(string));
                        this.dsFile.Tables[0].Columns.Add("操作员MSN", typeof(string));
                        this.dsFile.Tables[0].Columns.Add("分公司名称", typeof(string));
                        this.dsFile.Tables[0].Columns.Add("分公司英文名称", typeof(string));
                        this.dsFile.Tables[0].Columns.Add("分公司地址", typeof(string));
                        this.dsFile.Tables[0].Columns.Add("分公司英文地址", typeof(string));
                        this.dsFile.Tables[0].Columns.Add("分公司电话", typeof(string));
                        this.dsFile.Tables[0].Columns.Add("分公司电邮", typeof(string));
                        this.dsFile.Tables[0].Columns.Add("财务分公司", typeof(string));
                        this.dsFile.Tables[0].Columns.Add("公司名称", typeof(string));
                        this.dsFile.Tables[0].Columns.Add("公司英文名称", typeof(string));
                    }
                    // Both dates start as the current time, and tabs 3 and 5 keep it because the
                    // switch has no case for them.
                    DateTime begDate = DateTime.Now;
                    DateTime endDate = DateTime.Now;
                    DataRow dr = this.dsFile.Tables[0].Rows[0];
                    switch (this.UTCCondition.SelectedTab.Index)
                    {
                        case 0: begDate = this.UDTEBeginDate.DateTime;
                            endDate = this.UDTEEndDate.DateTime;
                            break;
                        case 1: begDate = this.UDTEBeginDateT2.DateTime;
                            endDate = this.UDTEEndDateT2.DateTime;
                            break;
                        case 2: begDate = this.UDTEBeginDateT3.DateTime;
                            endDate = this.UDTEEndDateT3.DateTime;
                            break;
                        case 4: begDate = this.UDTEBeginDateT5.DateTime;
                            endDate = this.UDTEEndDateT5.DateTime;
                            break;
                        case 6: begDate = this.UDTEBeginDateT7.DateTime;
                            endDate = this.UDTEEndDateT7.DateTime;
                            break;
                    }
                    dr["起始时间"] = begDate;
                    dr["截止时间"] = endDate;
                    // The print time comes from Helper.GetSysTime, the same source used for the
                    // default date ranges.
                    dr["打印时间"] = DormeVan.WinMain.Helper.GetSysTime();
                    dr["登录用户名"] = DormeVan.WinMain.frmMain.operatorID;
                    dr["操作员名称"] = DormeVan.WinMain.frmMain.operatorName;
                    dr["操作员电话"] = DormeVan.WinMain.frmMain.rowOperator["Phone"];
                    dr["操作员手机"] = DormeVan.WinMain.frmMain.rowOperator["Mobile"];
                    dr["操作员传真"] = DormeVan.WinMain.frmMain.rowOperator["Fax"];
                    dr["操作员电邮"] = DormeVan.WinMain.frmMain.rowOperator["EMail"];
                    dr["操作员MSN"] = DormeVan.WinMain.frmMain.rowOperator["Msn"];
                    dr["分公司名称"] = DormeVan.WinMain.frmMain.branchName;
                    dr["分公司英文名称"] = DormeVan.WinMain.frmMain.rowBranch["BranchNameEN"];
                    dr["分公司地址"] = DormeVan.WinMain.frmMain.rowBranch["Address"];
                    dr["分公司英文地址"] = DormeVan.WinMain.frmMain.rowBranch["AddressEN"];
                    dr["分公司电话"] = DormeVan.WinMain.frmMain.rowBranch["TEL"];
                    dr["分公司电邮"] = DormeVan.WinMain.frmMain.rowBranch["Email"];
                    dr["财务分公司"] = DormeVan.WinMain.frmMain.accountBranchID;
                    dr["公司名称"] = DormeVan.WinMain.frmMain.companyName;
                    dr["公司英文名称"] = DormeVan.WinMain.frmMain.companyNameEN;
                }
            }
            catch (Exception objException)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + objException.ToString());
                throw objException;
            }
        }
        private void UTESearchText_ValueChanged(object sender, System.EventArgs e)
        {
            this.Search();
        }
        /// <summary>
        /// Moves the active filter row to the next matching row after it, wrapping to the top, so
        /// the active row itself is tested last. An empty search text matches every row, so it just
        /// advances one row.
        /// </summary>
        public void Search()
        {
            Infragistics.Win.UltraWinGrid.UltraGridRow ugr = UGStatFilter.ActiveRow;
            if (ugr == null)
                ugr = UGStatFilter.GetRow(Infragistics.Win.UltraWinGrid.ChildRow.First);

            while (ugr != null)
            {
                // Steps first and then tests, so the search starts after the active row. Stepping
                // past the last row gives null, which MatchText rejects and which ends the loop.
                ugr = ugr.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Next);
                if (this.MatchText(ugr))
                {
                    this.UGStatFilter.ActiveRow = ugr;
                    return;
                }
            }
            // Second pass from the top, reached only when nothing below the active row matched.
            ugr = UGStatFilter.GetRow(Infragistics.Win.UltraWinGrid.ChildRow.First);
            while (ugr != null)
            {
                if (this.MatchText(ugr))
                {
                    this.UGStatFilter.ActiveRow = ugr;
                    break;
                }
                ugr = ugr.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Next);
            }
        }
        /// <summary>
        /// Tests the head-spell column first and then the display text; a match in either is
        /// enough, and null cells are skipped.
        /// </summary>
        private bool MatchText(Infragistics.Win.UltraWinGrid.UltraGridRow oRow)
        {
            if (oRow == null)
                return false;
            String sKey;
            Infragistics.Win.UltraWinGrid.UltraGridColumn oColumn;

            sKey = "TxtLetter";
            oColumn = this.UGStatFilter.DisplayLayout.Bands[0].Columns[sKey];
            if (oRow.Cells[oColumn.Key].Value != null)
            {
                String sValue = oRow.Cells[oColumn.Key].Value.ToString();
                if (this.Match(this.UTESearchText.Text, sValue))
                    return true;
            }
            sKey = "FilterDisplay"; 
            oColumn = this.UGStatFilter.DisplayLayout.Bands[0].Columns[sKey];
            if (oRow.Cells[oColumn.Key].Value != null)
            {
                String sValue = oRow.Cells[oColumn.Key].Value.ToString();
                if (this.Match(this.UTESearchText.Text, sValue))
                    return true;
            }           
            return false;
        }

        /// <summary>
        /// Case-insensitive substring test. For example, user text AB against cell XABY tries XA,
        /// then AB, and returns true at offset 1. Longer input never matches, and input of equal
        /// length must be equal.
        /// </summary>
        private bool Match(string userString, string cellValue)
        {
            userString = userString.ToUpper();
            cellValue = cellValue.ToUpper();
            if (userString.Length > cellValue.Length)
                return false;
            else if (userString.Length == cellValue.Length)
                if (userString == cellValue)
                    return true;
                else
                    return false;
            else
            {
                for (int i = 0; i <= cellValue.Length - userString.Length; i++)
                    if (userString == cellValue.Substring(i, userString.Length))
                        return true;
                return false;
            }
        }

		/// <summary>
		/// Only band 0 is styled: decimal columns are right-aligned in N format, int columns are
		/// right-aligned, and every other type is centred.
		/// </summary>
		private void UGStat_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			foreach(Infragistics.Win.UltraWinGrid.UltraGridColumn column in this.UGStat.DisplayLayout.Bands[0].Columns)
			{
				if(column.DataType == typeof(decimal))
				{
					column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
					column.Format = "N";
				}
				else if(column.DataType == typeof(int))
					column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
				else
					column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
			}
		}

        /// <summary>
        /// Selects the condition tab whose index is stored in Attribute5, read through GetDBInt.
        /// </summary>
        private void SetQueryConditionTab(string secuObjID)
        {
            try
            {
                DataRow[] rows = DormeVan.WinMain.frmMain.memoryDB.Tables["SecuObj"].Select("SecuObjID='" + secuObjID + "'");
                if (rows.Length > 0)
                {
                    int iTabIndex = DormeVan.Common.GHelper.GetDBInt(rows[0]["Attribute5"]);
                    this.UTCCondition.Tabs[iTabIndex].Selected = true;
                }
            }
            catch (Exception objException)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + objException.ToString());
                throw objException;
            }
        }

		/// <summary>
		/// Each time a tab becomes selected, its date editors get defaults spanning the whole
		/// previous month. If today falls in March, begin is 1 February and end is the last day of
		/// February, 28 or 29. Fund end dates use the same last day.
		/// </summary>
		private void UTCCondition_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			DateTime sysDate = DormeVan.WinMain.Helper.GetSysTime();
			DateTime lastMonthDate = sysDate.AddMonths(-1);
			switch(e.Tab.Index)
			{
				case 0:this.UDTEBeginDate.InitDateTime = new DateTime(lastMonthDate.Year,lastMonthDate.Month,1);
					// The end day is the day number of the first of the current month minus one
					// day, which is always the last day of the previous month, so months of any
					// length work.
					UDTEEndDate.InitDateTime = new DateTime(lastMonthDate.Year,lastMonthDate.Month,(new DateTime(sysDate.Year,sysDate.Month,1)).AddDays(-1).Day);
					break;
				case 1:this.UDTEBeginDateT2.InitDateTime = new DateTime(lastMonthDate.Year,lastMonthDate.Month,1);
					UDTEEndDateT2.InitDateTime = new DateTime(lastMonthDate.Year,lastMonthDate.Month,(new DateTime(sysDate.Year,sysDate.Month,1)).AddDays(-1).Day);
					UDTEFundBeginDate.InitDateTime = new DateTime(lastMonthDate.Year,lastMonthDate.Month,1);
					UDTEFundEndDate.InitDateTime = new DateTime(lastMonthDate.Year,lastMonthDate.Month,(new DateTime(sysDate.Year,sysDate.Month,1)).AddDays(-1).Day);
					break;
				case 2:this.UDTEBeginDateT3.InitDateTime = new DateTime(lastMonthDate.Year,lastMonthDate.Month,1);
					UDTEEndDateT3.InitDateTime = new DateTime(lastMonthDate.Year,lastMonthDate.Month,(new DateTime(sysDate.Year,sysDate.Month,1)).AddDays(-1).Day);
					UDTEFundEndDateT3.InitDateTime = new DateTime(lastMonthDate.Year,lastMonthDate.Month,(new DateTime(sysDate.Year,sysDate.Month,1)).AddDays(-1).Day);
					break;
				case 4:
                    // Tab 4's lookup combos are bound once, on first selection, detected by the
                    // branch combo still having no data source.
                    if (this.UCBranch.DataSource == null)
                    {
                        DormeVan.WinMain.Helper.BindUCBranch(this.UCBranch);
                        DormeVan.WinMain.Helper.BindUCCoagent(this.UCCustomer, "IsCustomerCustoms");
                        DormeVan.WinMain.Helper.BindUCCode(this.UCJobSite, "CJobSite");
                        DormeVan.WinMain.Helper.BindUCCode(this.UCCJobType, "CJobType");
                    }
                    this.UDTEBeginDateT5.InitDateTime = new DateTime(lastMonthDate.Year, lastMonthDate.Month, 1);
					UDTEEndDateT5.InitDateTime = new DateTime(lastMonthDate.Year,lastMonthDate.Month,(new DateTime(sysDate.Year,sysDate.Month,1)).AddDays(-1).Day);
					break;
				case 5:UDTEFundEndDateT6.InitDateTime = new DateTime(lastMonthDate.Year,lastMonthDate.Month,(new DateTime(sysDate.Year,sysDate.Month,1)).AddDays(-1).Day);
					break;
                case 6: this.UDTEBeginDateT7.InitDateTime = new DateTime(lastMonthDate.Year, lastMonthDate.Month, 1);
                    UDTEEndDateT7.InitDateTime = new DateTime(lastMonthDate.Year, lastMonthDate.Month, (new DateTime(sysDate.Year, sysDate.Month, 1)).AddDays(-1).Day);
                    break;
			}
		}

        private void UBSet_Click(object sender, EventArgs e)
        {
            try
            {
                DormeVan.WinMain.Helper.DoUGSet(UGStat, new System.Collections.Hashtable());
            }
            catch (Exception objException)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + objException.ToString());
                throw objException;
            }
        }
	}
}
