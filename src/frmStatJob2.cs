/*
 * Lets a user filter shipping jobs through option sets, combo boxes and a date range, then shows
 * the matching jobs in a grid with footer totals, exports them to Excel and remembers each
 * operator's grid layout. On Load, InitControl fills the combo boxes and builds the grid's value
 * lists. UBQuery_Click then turns every filter into one SQL WHERE clause, appends the role's
 * security fragment and asks the web service layer for the data. LoadUGJob binds the result and
 * adds the footer sums. The grid layout comes from a shared or per-operator file in
 * UGJob_InitializeLayout and is saved back to the per-operator file in UGJob_Leave. The last query
 * result is kept in dsJob, and the operator id, startup path and cached lookup tables come from
 * frmMain's static state.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1Sizer;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using LHHComLib;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinListBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using DormeVan.WinMain;
using DormeVan.Common;


namespace DormeVan.WinStat
{
	/// <summary>
	/// frmStatJob2 的摘要说明。
	/// </summary>
	public class frmStatJob2 : DormeVan.WinMain.frmBaseMng
	{
        /// <summary>
        /// Writes UGJob, with its current layout, groups and hidden columns, to the .xls file
        /// picked in UBExport_Click.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog SFDExportFile;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox7;
        private LHHComLib.ComboBoxHz2Py UCBranch;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.GroupBox groupBox6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel34;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Holds "All" or "Span"; "Span" enables the two date editors and makes the query filter
        /// SettleFlagDate by them.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSTimeManner;
        private System.Windows.Forms.GroupBox groupBox5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.GroupBox groupBox9;
        protected Infragistics.Win.Misc.UltraButton UBExport;
        public LHHComLib.ComboBoxHz2Py UCPOL;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private System.Windows.Forms.GroupBox groupBox10;
        public LHHComLib.ComboBoxHz2Py UCPrincipal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel32;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSTransitType;
        /// <summary>
        /// Its data values "JS001" and "JS002" go into the JobSourceID filter unchanged; "All" adds
        /// no condition.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSJobSource;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSJobMode;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEEndDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEBeginDate;
        public LHHComLib.ComboBoxHz2Py UCPOD;
        public LHHComLib.ComboBoxHz2Py UCSales;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGJob;
        protected Infragistics.Win.Misc.UltraButton UBQuery;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSCoagentManner;
  
		private System.ComponentModel.IContainer components;
		private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
        private Infragistics.Win.Misc.UltraButton UBSet;
        private Infragistics.Win.Misc.UltraButton UBJobDetail;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSTransitMode;
        /// <summary>
        /// Its item list is rebound by UOSCoagentManner_ValueChanged to the role picked in
        /// UOSCoagentManner, and its CoagentID value is compared against the column named by that
        /// role.
        /// </summary>
        public LHHComLib.ComboBoxHz2Py UCCoagent;
        /// <summary>
        /// Result of the most recent successful query; it is null until the first query, and
        /// LoadUGJob reads its "StatJob" table.
        /// </summary>
        private DataSet dsJob;


   		public frmStatJob2()
		{
			// Must run before anything touches the controls, because every field above is created
			// inside it.
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is the container that c1SizerLight1 was created with, so disposing it
			// releases the sizer; it stays null-checked for the finalizer path where disposing is
			// false.
			if( disposing && components != null )
				components.Dispose();
			// The base form releases the form itself and the child controls added to Controls.
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobID", 0);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobModeID", 1);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TransitTypeID", 2);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TransitItemID", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HousePayModeID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MasterPayModeID", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomModeID", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TruckModeID", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TransitModeID", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobBLTypeID", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobSourceID", 10);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBooking", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDoContainer", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsNofify", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDischarged", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDoCustom", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDoBol", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDoFill", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDoBalance", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsInvoice", 19);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AgentID", 20);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AgentPIC", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AgentTEL", 22);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AgentFAX", 23);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AgentMobile", 24);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AgentEmail", 25);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AgentMsn", 26);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerID", 27);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerPIC", 28);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerTEL", 29);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerFAX", 30);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerMobile", 31);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerEmail", 32);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerMsn", 33);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShipperID", 34);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShipperAddress", 35);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShipperPIC", 36);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShipperTEL", 37);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShipperFAX", 38);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShipperMobile", 39);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShipperEmail", 40);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShipperMsn", 41);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShipperInfo", 42);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConsigneeID", 43);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConsigneeAddress", 44);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConsigneePIC", 45);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConsigneeTEL", 46);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConsigneeFAX", 47);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConsigneeMobile", 48);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConsigneeEmail", 49);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConsigneeMsn", 50);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConsigneeInfo", 51);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSameConsignee", 52);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NotifyPartyInfo", 53);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CargoID", 54);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CargoPIC", 55);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CargoTEL", 56);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CargoFAX", 57);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CargoMobile", 58);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CargoEmail", 59);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CargoMsn", 60);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SO", 61);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClosingDate", 62);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETD", 63);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETA", 64);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarrierID", 65);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarrierPIC", 66);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarrierTEL", 67);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarrierFAX", 68);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarrierMobile", 69);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarrierEmail", 70);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarrierMsn", 71);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VesselName", 72);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShippingLine", 73);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POL", 74);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POD", 75);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MasterBLNo", 76);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalDestination", 77);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShippingMark", 78);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComDescribe", 79);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomsCompany", 80);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomsBrokerID", 81);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomsBrokerPIC", 82);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomsBrokerTEL", 83);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomsBrokerFAX", 84);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomsBrokerMobile", 85);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomsBrokerEmail", 86);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomsBrokerMsn", 87);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClearanceDate", 88);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CavNumber", 89);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReturnDate", 90);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpressID", 91);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpressPIC", 92);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpressTEL", 93);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpressFAX", 94);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpressMobile", 95);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpressEmail", 96);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpressMsn", 97);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PostDate", 98);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpressNo", 99);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 100);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 101);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoPrincipal", 102);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SalesID", 103);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceID", 104);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinishDate", 105);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerInfo", 106);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerVolume", 107);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GrossProfit", 108);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SettleFlagDate", 109);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SalesCommisionStatusID", 110);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobStatusID", 111);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 112);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 113);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 114);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 115);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAuditing", 116);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HouseBLNo", 117);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReferenceNo", 118);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 119);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 120);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerSumT", 121);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GrossWeight", 122);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Measurement", 123);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CavHandler", 124);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CavRecvDate", 125);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CavAgentRetDate", 126);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CavSignFor", 127);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorTypeID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdHash", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMail", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EffTime", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpTime", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Msn", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdSalt", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOP", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSales", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorNameEN", 18);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorTypeID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdHash", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMail", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EffTime", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpTime", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Msn", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdSalt", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOP", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSales", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorNameEN", 18);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchName", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchManager", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEL", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAX", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchShort", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchNameEN", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddressEN", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 14);
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortName", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegionID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBase", 5);
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortName", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegionID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBase", 5);
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmStatJob2));
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 2);
            this.UGJob = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
            this.SFDExportFile = new System.Windows.Forms.SaveFileDialog();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UOSTransitMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.UOSJobMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.UOSTransitType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.UOSJobSource = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.UCSales = new LHHComLib.ComboBoxHz2Py();
            this.UCPrincipal = new LHHComLib.ComboBoxHz2Py();
            this.UCBranch = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            this.UOSCoagentManner = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.UCPOD = new LHHComLib.ComboBoxHz2Py();
            this.UCPOL = new LHHComLib.ComboBoxHz2Py();
            this.UDTEEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UDTEBeginDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.UOSTimeManner = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.UBJobDetail = new Infragistics.Win.Misc.UltraButton();
            this.UBSet = new Infragistics.Win.Misc.UltraButton();
            this.UBQuery = new Infragistics.Win.Misc.UltraButton();
            this.UBExport = new Infragistics.Win.Misc.UltraButton();
            this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
            this.UCCoagent = new LHHComLib.ComboBoxHz2Py();
            ((System.ComponentModel.ISupportInitialize)(this.UGJob)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UOSTransitMode)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UOSJobMode)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UOSTransitType)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UOSJobSource)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UOSCoagentManner)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCPOD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPOL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDate)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UOSTimeManner)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCoagent)).BeginInit();
            this.SuspendLayout();
            // 
            // UBSave
            // 
            this.UBSave.Location = new System.Drawing.Point(632, 8);
            this.UBSave.Name = "UBSave";
            this.UBSave.Visible = false;
            this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(712, 8);
            this.UBClose.Name = "UBClose";
            this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
            // 
            // UGJob
            // 
            this.UGJob.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UGJob.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance1.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn1.CellAppearance = appearance1;
            ultraGridColumn1.Header.Caption = "作业号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 67;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance2.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn2.CellAppearance = appearance2;
            ultraGridColumn2.Header.Caption = "进出口";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 53;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance3.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn3.CellAppearance = appearance3;
            ultraGridColumn3.Header.Caption = "运输";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 37;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Header.Caption = "FCL/LCL";
            ultraGridColumn9.Header.VisiblePosition = 10;
            ultraGridColumn9.Width = 37;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.VisiblePosition = 8;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance4.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn11.CellAppearance = appearance4;
            ultraGridColumn11.Header.Caption = "来源";
            ultraGridColumn11.Header.VisiblePosition = 9;
            ultraGridColumn11.Width = 41;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn21.Header.Caption = "代理";
            ultraGridColumn21.Header.VisiblePosition = 35;
            ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn22.Header.VisiblePosition = 20;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn23.Header.VisiblePosition = 21;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn24.Header.VisiblePosition = 22;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn25.Header.VisiblePosition = 23;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn26.Header.VisiblePosition = 24;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn27.Header.VisiblePosition = 25;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn28.Header.Caption = "客户";
            ultraGridColumn28.Header.VisiblePosition = 26;
            ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn29.Header.VisiblePosition = 36;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn30.Header.VisiblePosition = 37;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn31.Header.VisiblePosition = 38;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn32.Header.VisiblePosition = 39;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn33.Header.VisiblePosition = 40;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn34.Header.VisiblePosition = 41;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn35.Header.Caption = "发货人";
            ultraGridColumn35.Header.VisiblePosition = 28;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn36.Header.VisiblePosition = 42;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn37.Header.VisiblePosition = 43;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn38.Header.VisiblePosition = 44;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn39.Header.VisiblePosition = 45;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn40.Header.VisiblePosition = 46;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn41.Header.VisiblePosition = 47;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn42.Header.VisiblePosition = 48;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn43.Header.VisiblePosition = 49;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn44.Header.Caption = "收货人";
            ultraGridColumn44.Header.VisiblePosition = 29;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn45.Header.VisiblePosition = 50;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn46.Header.VisiblePosition = 51;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn47.Header.VisiblePosition = 52;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn48.Header.VisiblePosition = 53;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn49.Header.VisiblePosition = 54;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn50.Header.VisiblePosition = 55;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn51.Header.VisiblePosition = 56;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn52.Header.VisiblePosition = 57;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn53.Header.VisiblePosition = 58;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn54.Header.VisiblePosition = 59;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn55.Header.Caption = "订舱代理";
            ultraGridColumn55.Header.VisiblePosition = 60;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn56.Header.VisiblePosition = 61;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn57.Header.VisiblePosition = 63;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn58.Header.VisiblePosition = 64;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn59.Header.VisiblePosition = 65;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn60.Header.VisiblePosition = 66;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn61.Header.VisiblePosition = 67;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance5.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn62.CellAppearance = appearance5;
            ultraGridColumn62.Header.VisiblePosition = 68;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn62.Width = 68;
            ultraGridColumn63.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance6.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn63.CellAppearance = appearance6;
            ultraGridColumn63.Header.Caption = "截关时间";
            ultraGridColumn63.Header.VisiblePosition = 69;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance7.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn64.CellAppearance = appearance7;
            ultraGridColumn64.Header.VisiblePosition = 70;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance8.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn65.CellAppearance = appearance8;
            ultraGridColumn65.Header.VisiblePosition = 71;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn66.Header.Caption = "船公司";
            ultraGridColumn66.Header.VisiblePosition = 62;
            ultraGridColumn67.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn67.Header.VisiblePosition = 72;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn68.Header.VisiblePosition = 74;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn69.Header.VisiblePosition = 75;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn70.Header.VisiblePosition = 76;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn71.Header.VisiblePosition = 77;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn72.Header.VisiblePosition = 78;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance9.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn73.CellAppearance = appearance9;
            ultraGridColumn73.Header.Caption = "船名";
            ultraGridColumn73.Header.VisiblePosition = 79;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance10.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn74.CellAppearance = appearance10;
            ultraGridColumn74.Header.Caption = "航次";
            ultraGridColumn74.Header.VisiblePosition = 80;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance11.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn75.CellAppearance = appearance11;
            ultraGridColumn75.Header.VisiblePosition = 81;
            ultraGridColumn75.Width = 84;
            ultraGridColumn76.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance12.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn76.CellAppearance = appearance12;
            ultraGridColumn76.Header.VisiblePosition = 82;
            ultraGridColumn76.Width = 71;
            ultraGridColumn77.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance13.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn77.CellAppearance = appearance13;
            ultraGridColumn77.Header.Caption = "M/BL";
            ultraGridColumn77.Header.VisiblePosition = 73;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn78.Header.VisiblePosition = 83;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn79.Header.VisiblePosition = 84;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn80.Header.VisiblePosition = 85;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn81.Header.Caption = "经营单位";
            ultraGridColumn81.Header.VisiblePosition = 86;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn82.Header.Caption = "报关行";
            ultraGridColumn82.Header.VisiblePosition = 87;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn83.Header.VisiblePosition = 88;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn84.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn84.Header.VisiblePosition = 89;
            ultraGridColumn84.Hidden = true;
            ultraGridColumn85.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn85.Header.VisiblePosition = 90;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn86.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn86.Header.VisiblePosition = 91;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn87.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn87.Header.VisiblePosition = 92;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn88.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn88.Header.VisiblePosition = 93;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn89.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn89.Header.Caption = "报关日期";
            ultraGridColumn89.Header.VisiblePosition = 94;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn90.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance14.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn90.CellAppearance = appearance14;
            ultraGridColumn90.Header.Caption = "核销单号";
            ultraGridColumn90.Header.VisiblePosition = 95;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn91.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance15.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn91.CellAppearance = appearance15;
            ultraGridColumn91.Header.Caption = "还单日期";
            ultraGridColumn91.Header.VisiblePosition = 97;
            ultraGridColumn91.Hidden = true;
            ultraGridColumn91.Width = 105;
            ultraGridColumn92.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn92.Header.Caption = "快递";
            ultraGridColumn92.Header.VisiblePosition = 96;
            ultraGridColumn92.Hidden = true;
            ultraGridColumn93.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn93.Header.VisiblePosition = 98;
            ultraGridColumn93.Hidden = true;
            ultraGridColumn94.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn94.Header.VisiblePosition = 99;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn95.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn95.Header.VisiblePosition = 100;
            ultraGridColumn95.Hidden = true;
            ultraGridColumn96.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn96.Header.VisiblePosition = 101;
            ultraGridColumn96.Hidden = true;
            ultraGridColumn97.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn97.Header.VisiblePosition = 102;
            ultraGridColumn97.Hidden = true;
            ultraGridColumn98.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn98.Header.VisiblePosition = 103;
            ultraGridColumn98.Hidden = true;
            ultraGridColumn99.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn99.Header.Caption = "寄送日期";
            ultraGridColumn99.Header.VisiblePosition = 104;
            ultraGridColumn99.Hidden = true;
            ultraGridColumn100.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn100.Header.Caption = "快递号";
            ultraGridColumn100.Header.VisiblePosition = 105;
            ultraGridColumn100.Hidden = true;
            ultraGridColumn101.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance16.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn101.CellAppearance = appearance16;
            ultraGridColumn101.Header.Caption = "分公司";
            ultraGridColumn101.Header.VisiblePosition = 107;
            ultraGridColumn101.Width = 74;
            ultraGridColumn102.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance17.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn102.CellAppearance = appearance17;
            ultraGridColumn102.Header.Caption = "操作";
            ultraGridColumn102.Header.VisiblePosition = 108;
            ultraGridColumn102.Width = 51;
            ultraGridColumn103.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn103.Header.VisiblePosition = 109;
            ultraGridColumn103.Hidden = true;
            ultraGridColumn104.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance18.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn104.CellAppearance = appearance18;
            ultraGridColumn104.Header.Caption = "业务员";
            ultraGridColumn104.Header.VisiblePosition = 110;
            ultraGridColumn104.Width = 56;
            ultraGridColumn105.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn105.Header.VisiblePosition = 111;
            ultraGridColumn105.Hidden = true;
            ultraGridColumn106.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn106.Header.VisiblePosition = 112;
            ultraGridColumn106.Hidden = true;
            ultraGridColumn107.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance19.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn107.CellAppearance = appearance19;
            ultraGridColumn107.Header.Caption = "柜号";
            ultraGridColumn107.Header.VisiblePosition = 31;
            ultraGridColumn108.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance20.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn108.CellAppearance = appearance20;
            ultraGridColumn108.Header.Caption = "柜量";
            ultraGridColumn108.Header.VisiblePosition = 30;
            ultraGridColumn108.Width = 97;
            ultraGridColumn109.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance21.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn109.CellAppearance = appearance21;
            ultraGridColumn109.Format = "###,###,##0.00";
            ultraGridColumn109.Header.Caption = "毛利";
            ultraGridColumn109.Header.VisiblePosition = 27;
            ultraGridColumn109.Hidden = true;
            ultraGridColumn109.Width = 78;
            ultraGridColumn110.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance22.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn110.CellAppearance = appearance22;
            ultraGridColumn110.Header.Caption = "核算日期";
            ultraGridColumn110.Header.VisiblePosition = 106;
            ultraGridColumn110.Width = 91;
            ultraGridColumn111.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn111.Header.VisiblePosition = 113;
            ultraGridColumn111.Hidden = true;
            ultraGridColumn112.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance23.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn112.CellAppearance = appearance23;
            ultraGridColumn112.Header.Caption = "作业状态";
            ultraGridColumn112.Header.VisiblePosition = 114;
            ultraGridColumn112.Width = 63;
            ultraGridColumn113.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn113.Header.VisiblePosition = 115;
            ultraGridColumn113.Hidden = true;
            ultraGridColumn114.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn114.Header.VisiblePosition = 116;
            ultraGridColumn114.Hidden = true;
            ultraGridColumn115.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn115.Header.VisiblePosition = 117;
            ultraGridColumn115.Hidden = true;
            ultraGridColumn116.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn116.Header.Caption = "备注";
            ultraGridColumn116.Header.VisiblePosition = 118;
            ultraGridColumn116.Hidden = true;
            ultraGridColumn116.Width = 59;
            ultraGridColumn117.Header.VisiblePosition = 119;
            ultraGridColumn117.Hidden = true;
            ultraGridColumn118.Header.VisiblePosition = 120;
            ultraGridColumn118.Hidden = true;
            ultraGridColumn119.Header.VisiblePosition = 121;
            ultraGridColumn119.Hidden = true;
            ultraGridColumn120.Header.VisiblePosition = 122;
            ultraGridColumn120.Hidden = true;
            ultraGridColumn121.Header.VisiblePosition = 123;
            ultraGridColumn121.Hidden = true;
            appearance24.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn122.CellAppearance = appearance24;
            ultraGridColumn122.Header.Caption = "T";
            ultraGridColumn122.Header.VisiblePosition = 32;
            ultraGridColumn122.Width = 52;
            ultraGridColumn123.Header.Caption = "重量";
            ultraGridColumn123.Header.VisiblePosition = 33;
            ultraGridColumn123.Width = 63;
            ultraGridColumn124.Header.Caption = "体积";
            ultraGridColumn124.Header.VisiblePosition = 34;
            ultraGridColumn124.Width = 63;
            ultraGridColumn125.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn125.Header.Caption = "核销单经手人";
            ultraGridColumn125.Header.VisiblePosition = 124;
            ultraGridColumn125.Hidden = true;
            ultraGridColumn126.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn126.Header.Caption = "核销单收到日期";
            ultraGridColumn126.Header.VisiblePosition = 125;
            ultraGridColumn126.Hidden = true;
            ultraGridColumn127.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn127.Header.Caption = "口岸代理返还单据时间";
            ultraGridColumn127.Header.VisiblePosition = 126;
            ultraGridColumn127.Hidden = true;
            ultraGridColumn128.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn128.Header.Caption = "核销单签收人";
            ultraGridColumn128.Header.VisiblePosition = 127;
            ultraGridColumn128.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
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
            ultraGridColumn116,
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
            ultraGridColumn128});
            this.UGJob.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UGJob.Location = new System.Drawing.Point(8, 196);
            this.UGJob.Name = "UGJob";
            this.UGJob.Size = new System.Drawing.Size(773, 300);
            this.UGJob.TabIndex = 4;
            this.UGJob.Text = "ultraGrid1";
            this.UGJob.Leave += new System.EventHandler(this.UGJob_Leave);
            this.UGJob.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGJob_InitializeLayout);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Controls.Add(this.groupBox10);
            this.groupBox2.Controls.Add(this.groupBox8);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Location = new System.Drawing.Point(8, 36);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(252, 92);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "查询区";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UOSTransitMode);
            this.groupBox1.Location = new System.Drawing.Point(195, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(54, 80);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // UOSTransitMode
            // 
            this.UOSTransitMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSTransitMode.CheckedIndex = 0;
            this.UOSTransitMode.ItemAppearance = appearance25;
            valueListItem4.DataValue = "All";
            valueListItem4.DisplayText = "全部";
            valueListItem5.DataValue = "FCL";
            valueListItem5.DisplayText = "FCL";
            valueListItem6.DataValue = "LCL";
            valueListItem6.DisplayText = "LCL";
            this.UOSTransitMode.Items.Add(valueListItem4);
            this.UOSTransitMode.Items.Add(valueListItem5);
            this.UOSTransitMode.Items.Add(valueListItem6);
            this.UOSTransitMode.ItemSpacingHorizontal = 11;
            this.UOSTransitMode.ItemSpacingVertical = 5;
            this.UOSTransitMode.Location = new System.Drawing.Point(8, 12);
            this.UOSTransitMode.Name = "UOSTransitMode";
            this.UOSTransitMode.Size = new System.Drawing.Size(44, 64);
            this.UOSTransitMode.TabIndex = 0;
            this.UOSTransitMode.Text = "全部";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.UOSJobMode);
            this.groupBox10.Location = new System.Drawing.Point(5, 8);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(60, 80);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            // 
            // UOSJobMode
            // 
            this.UOSJobMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSJobMode.CheckedIndex = 0;
            this.UOSJobMode.ItemAppearance = appearance26;
            valueListItem7.DataValue = "All";
            valueListItem7.DisplayText = "全部";
            valueListItem8.DataValue = "Import";
            valueListItem8.DisplayText = "进口";
            valueListItem9.DataValue = "Export";
            valueListItem9.DisplayText = "出口";
            this.UOSJobMode.Items.Add(valueListItem7);
            this.UOSJobMode.Items.Add(valueListItem8);
            this.UOSJobMode.Items.Add(valueListItem9);
            this.UOSJobMode.ItemSpacingHorizontal = 11;
            this.UOSJobMode.ItemSpacingVertical = 5;
            this.UOSJobMode.Location = new System.Drawing.Point(8, 12);
            this.UOSJobMode.Name = "UOSJobMode";
            this.UOSJobMode.Size = new System.Drawing.Size(48, 64);
            this.UOSJobMode.TabIndex = 0;
            this.UOSJobMode.Text = "全部";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.UOSTransitType);
            this.groupBox8.Location = new System.Drawing.Point(139, 8);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(54, 80);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            // 
            // UOSTransitType
            // 
            this.UOSTransitType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSTransitType.CheckedIndex = 0;
            this.UOSTransitType.ItemAppearance = appearance27;
            valueListItem10.DataValue = "All";
            valueListItem10.DisplayText = "全部";
            valueListItem11.DataValue = "Sea";
            valueListItem11.DisplayText = "海运";
            valueListItem12.DataValue = "Air";
            valueListItem12.DisplayText = "空运";
            this.UOSTransitType.Items.Add(valueListItem10);
            this.UOSTransitType.Items.Add(valueListItem11);
            this.UOSTransitType.Items.Add(valueListItem12);
            this.UOSTransitType.ItemSpacingHorizontal = 11;
            this.UOSTransitType.ItemSpacingVertical = 5;
            this.UOSTransitType.Location = new System.Drawing.Point(8, 12);
            this.UOSTransitType.Name = "UOSTransitType";
            this.UOSTransitType.Size = new System.Drawing.Size(44, 64);
            this.UOSTransitType.TabIndex = 0;
            this.UOSTransitType.Text = "全部";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.UOSJobSource);
            this.groupBox3.Location = new System.Drawing.Point(67, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(70, 80);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            // 
            // UOSJobSource
            // 
            this.UOSJobSource.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSJobSource.CheckedIndex = 0;
            this.UOSJobSource.ItemAppearance = appearance28;
            valueListItem13.DataValue = "All";
            valueListItem13.DisplayText = "全部";
            valueListItem14.DataValue = "JS001";
            valueListItem14.DisplayText = "指定货";
            valueListItem15.DataValue = "JS002";
            valueListItem15.DisplayText = "自揽货";
            this.UOSJobSource.Items.Add(valueListItem13);
            this.UOSJobSource.Items.Add(valueListItem14);
            this.UOSJobSource.Items.Add(valueListItem15);
            this.UOSJobSource.ItemSpacingHorizontal = 11;
            this.UOSJobSource.ItemSpacingVertical = 5;
            this.UOSJobSource.Location = new System.Drawing.Point(8, 12);
            this.UOSJobSource.Name = "UOSJobSource";
            this.UOSJobSource.Size = new System.Drawing.Size(60, 64);
            this.UOSJobSource.TabIndex = 0;
            this.UOSJobSource.Text = "全部";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.UCSales);
            this.groupBox7.Controls.Add(this.UCPrincipal);
            this.groupBox7.Controls.Add(this.UCBranch);
            this.groupBox7.Controls.Add(this.ultraLabel4);
            this.groupBox7.Controls.Add(this.ultraLabel32);
            this.groupBox7.Controls.Add(this.ultraLabel1);
            this.groupBox7.Location = new System.Drawing.Point(354, 128);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(247, 64);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            // 
            // UCSales
            // 
            appearance29.FontData.Name = "Microsoft Sans Serif";
            this.UCSales.Appearance = appearance29;
            this.UCSales.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn129.Header.Caption = "操作员简码";
            ultraGridColumn129.Header.VisiblePosition = 0;
            ultraGridColumn129.Hidden = true;
            ultraGridColumn130.Header.Caption = "分公司简码";
            ultraGridColumn130.Header.VisiblePosition = 1;
            ultraGridColumn130.Hidden = true;
            ultraGridColumn131.Header.VisiblePosition = 2;
            ultraGridColumn131.Hidden = true;
            ultraGridColumn132.Header.VisiblePosition = 3;
            ultraGridColumn132.Hidden = true;
            ultraGridColumn133.Header.VisiblePosition = 4;
            ultraGridColumn133.Hidden = true;
            ultraGridColumn134.Header.VisiblePosition = 5;
            ultraGridColumn134.Hidden = true;
            ultraGridColumn135.Header.Caption = "操作员姓名";
            ultraGridColumn135.Header.VisiblePosition = 6;
            ultraGridColumn135.Width = 86;
            ultraGridColumn136.Header.VisiblePosition = 7;
            ultraGridColumn136.Hidden = true;
            ultraGridColumn137.Header.VisiblePosition = 8;
            ultraGridColumn137.Hidden = true;
            ultraGridColumn138.Header.VisiblePosition = 9;
            ultraGridColumn138.Hidden = true;
            ultraGridColumn139.Header.VisiblePosition = 10;
            ultraGridColumn139.Hidden = true;
            ultraGridColumn140.Header.VisiblePosition = 11;
            ultraGridColumn140.Hidden = true;
            ultraGridColumn141.Header.VisiblePosition = 12;
            ultraGridColumn141.Hidden = true;
            ultraGridColumn142.Header.VisiblePosition = 13;
            ultraGridColumn142.Hidden = true;
            ultraGridColumn143.Header.VisiblePosition = 14;
            ultraGridColumn143.Hidden = true;
            ultraGridColumn144.Header.VisiblePosition = 15;
            ultraGridColumn144.Hidden = true;
            ultraGridColumn145.Header.VisiblePosition = 16;
            ultraGridColumn145.Hidden = true;
            ultraGridColumn146.Header.VisiblePosition = 17;
            ultraGridColumn146.Hidden = true;
            ultraGridColumn147.Header.VisiblePosition = 18;
            ultraGridColumn147.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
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
            ultraGridColumn147});
            ultraGridBand2.SummaryFooterCaption = "Grand Summaries";
            this.UCSales.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UCSales.DisplayMember = "";
            this.UCSales.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCSales.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCSales.Location = new System.Drawing.Point(52, 36);
            this.UCSales.Name = "UCSales";
            this.UCSales.Size = new System.Drawing.Size(72, 21);
            this.UCSales.TabIndex = 1;
            this.UCSales.ValueMember = "OperatorID";
            // 
            // UCPrincipal
            // 
            appearance30.FontData.Name = "Microsoft Sans Serif";
            this.UCPrincipal.Appearance = appearance30;
            this.UCPrincipal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn148.Header.Caption = "操作员简码";
            ultraGridColumn148.Header.VisiblePosition = 0;
            ultraGridColumn148.Hidden = true;
            ultraGridColumn149.Header.Caption = "分公司简码";
            ultraGridColumn149.Header.VisiblePosition = 1;
            ultraGridColumn149.Hidden = true;
            ultraGridColumn150.Header.VisiblePosition = 2;
            ultraGridColumn150.Hidden = true;
            ultraGridColumn151.Header.VisiblePosition = 3;
            ultraGridColumn151.Hidden = true;
            ultraGridColumn152.Header.VisiblePosition = 4;
            ultraGridColumn152.Hidden = true;
            ultraGridColumn153.Header.VisiblePosition = 5;
            ultraGridColumn153.Hidden = true;
            ultraGridColumn154.Header.Caption = "操作员姓名";
            ultraGridColumn154.Header.VisiblePosition = 6;
            ultraGridColumn154.Width = 86;
            ultraGridColumn155.Header.VisiblePosition = 7;
            ultraGridColumn155.Hidden = true;
            ultraGridColumn156.Header.VisiblePosition = 8;
            ultraGridColumn156.Hidden = true;
            ultraGridColumn157.Header.VisiblePosition = 9;
            ultraGridColumn157.Hidden = true;
            ultraGridColumn158.Header.VisiblePosition = 10;
            ultraGridColumn158.Hidden = true;
            ultraGridColumn159.Header.VisiblePosition = 11;
            ultraGridColumn159.Hidden = true;
            ultraGridColumn160.Header.VisiblePosition = 12;
            ultraGridColumn160.Hidden = true;
            ultraGridColumn161.Header.VisiblePosition = 13;
            ultraGridColumn161.Hidden = true;
            ultraGridColumn162.Header.VisiblePosition = 14;
            ultraGridColumn162.Hidden = true;
            ultraGridColumn163.Header.VisiblePosition = 15;
            ultraGridColumn163.Hidden = true;
            ultraGridColumn164.Header.VisiblePosition = 16;
            ultraGridColumn164.Hidden = true;
            ultraGridColumn165.Header.VisiblePosition = 17;
            ultraGridColumn165.Hidden = true;
            ultraGridColumn166.Header.VisiblePosition = 18;
            ultraGridColumn166.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn148,
            ultraGridColumn149,
            ultraGridColumn150,
            ultraGridColumn151,
            ultraGridColumn152,
            ultraGridColumn153,
            ultraGridColumn154,
            ultraGridColumn155,
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158,
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn161,
            ultraGridColumn162,
            ultraGridColumn163,
            ultraGridColumn164,
            ultraGridColumn165,
            ultraGridColumn166});
            ultraGridBand3.SummaryFooterCaption = "Grand Summaries";
            this.UCPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.UCPrincipal.DisplayMember = "";
            this.UCPrincipal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCPrincipal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCPrincipal.Location = new System.Drawing.Point(168, 36);
            this.UCPrincipal.Name = "UCPrincipal";
            this.UCPrincipal.Size = new System.Drawing.Size(72, 21);
            this.UCPrincipal.TabIndex = 2;
            this.UCPrincipal.ValueMember = "OperatorID";
            // 
            // UCBranch
            // 
            this.UCBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridColumn167.Header.VisiblePosition = 12;
            ultraGridColumn167.Hidden = true;
            ultraGridColumn168.Header.VisiblePosition = 0;
            ultraGridColumn168.Hidden = true;
            ultraGridColumn169.Header.VisiblePosition = 8;
            ultraGridColumn169.Hidden = true;
            ultraGridColumn170.Header.VisiblePosition = 1;
            ultraGridColumn170.Hidden = true;
            ultraGridColumn170.Width = 208;
            ultraGridColumn171.Header.VisiblePosition = 2;
            ultraGridColumn171.Hidden = true;
            ultraGridColumn172.Header.VisiblePosition = 3;
            ultraGridColumn172.Hidden = true;
            ultraGridColumn173.Header.VisiblePosition = 4;
            ultraGridColumn173.Hidden = true;
            ultraGridColumn174.Header.VisiblePosition = 5;
            ultraGridColumn174.Hidden = true;
            ultraGridColumn175.Header.VisiblePosition = 6;
            ultraGridColumn175.Hidden = true;
            ultraGridColumn176.Header.VisiblePosition = 7;
            ultraGridColumn176.Hidden = true;
            ultraGridColumn177.Header.VisiblePosition = 9;
            ultraGridColumn177.Width = 192;
            ultraGridColumn178.Header.VisiblePosition = 10;
            ultraGridColumn178.Hidden = true;
            ultraGridColumn179.Header.VisiblePosition = 11;
            ultraGridColumn179.Hidden = true;
            ultraGridColumn180.Header.VisiblePosition = 13;
            ultraGridColumn180.Hidden = true;
            ultraGridColumn181.Header.VisiblePosition = 14;
            ultraGridColumn181.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn167,
            ultraGridColumn168,
            ultraGridColumn169,
            ultraGridColumn170,
            ultraGridColumn171,
            ultraGridColumn172,
            ultraGridColumn173,
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn176,
            ultraGridColumn177,
            ultraGridColumn178,
            ultraGridColumn179,
            ultraGridColumn180,
            ultraGridColumn181});
            ultraGridBand4.SummaryFooterCaption = "Grand Summaries";
            this.UCBranch.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.UCBranch.DisplayMember = "";
            this.UCBranch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCBranch.Location = new System.Drawing.Point(52, 12);
            this.UCBranch.Name = "UCBranch";
            this.UCBranch.Size = new System.Drawing.Size(188, 21);
            this.UCBranch.TabIndex = 0;
            this.UCBranch.ValueMember = "";
            // 
            // ultraLabel4
            // 
            appearance31.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel4.Appearance = appearance31;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel4.Location = new System.Drawing.Point(8, 12);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(56, 21);
            this.ultraLabel4.TabIndex = 82;
            this.ultraLabel4.Text = "分公司：";
            // 
            // ultraLabel32
            // 
            appearance32.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel32.Appearance = appearance32;
            this.ultraLabel32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel32.Location = new System.Drawing.Point(8, 36);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(56, 23);
            this.ultraLabel32.TabIndex = 94;
            this.ultraLabel32.Text = "业务员：";
            // 
            // ultraLabel1
            // 
            appearance33.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance33.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance33;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel1.Location = new System.Drawing.Point(128, 36);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(40, 23);
            this.ultraLabel1.TabIndex = 95;
            this.ultraLabel1.Text = "操作：";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.UCCoagent);
            this.groupBox6.Controls.Add(this.ultraLabel34);
            this.groupBox6.Controls.Add(this.UOSCoagentManner);
            this.groupBox6.Location = new System.Drawing.Point(8, 128);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(344, 64);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            // 
            // ultraLabel34
            // 
            appearance34.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance34.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel34.Appearance = appearance34;
            this.ultraLabel34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel34.Location = new System.Drawing.Point(4, 36);
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel34.TabIndex = 163;
            this.ultraLabel34.Text = "请输入编号：";
            // 
            // UOSCoagentManner
            // 
            this.UOSCoagentManner.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSCoagentManner.CheckedIndex = 0;
            this.UOSCoagentManner.ItemAppearance = appearance35;
            valueListItem16.DataValue = "CustomerID";
            valueListItem16.DisplayText = "客户";
            valueListItem17.DataValue = "AgentID";
            valueListItem17.DisplayText = "代理";
            valueListItem18.DataValue = "CargoID";
            valueListItem18.DisplayText = "订舱代理";
            valueListItem19.DataValue = "CarrierID";
            valueListItem19.DisplayText = "船公司";
            valueListItem20.DataValue = "CustomsBrokerID";
            valueListItem20.DisplayText = "报关行";
            valueListItem21.DataValue = "TruckerID";
            valueListItem21.DisplayText = "拖车行";
            this.UOSCoagentManner.Items.Add(valueListItem16);
            this.UOSCoagentManner.Items.Add(valueListItem17);
            this.UOSCoagentManner.Items.Add(valueListItem18);
            this.UOSCoagentManner.Items.Add(valueListItem19);
            this.UOSCoagentManner.Items.Add(valueListItem20);
            this.UOSCoagentManner.Items.Add(valueListItem21);
            this.UOSCoagentManner.Location = new System.Drawing.Point(4, 16);
            this.UOSCoagentManner.Name = "UOSCoagentManner";
            this.UOSCoagentManner.Size = new System.Drawing.Size(338, 16);
            this.UOSCoagentManner.TabIndex = 0;
            this.UOSCoagentManner.Text = "客户";
            this.UOSCoagentManner.ValueChanged += new System.EventHandler(this.UOSCoagentManner_ValueChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.UCPOD);
            this.groupBox4.Controls.Add(this.UCPOL);
            this.groupBox4.Controls.Add(this.UDTEEndDate);
            this.groupBox4.Controls.Add(this.UDTEBeginDate);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.ultraLabel2);
            this.groupBox4.Controls.Add(this.ultraLabel3);
            this.groupBox4.Controls.Add(this.ultraLabel9);
            this.groupBox4.Controls.Add(this.ultraLabel10);
            this.groupBox4.Location = new System.Drawing.Point(265, 36);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(336, 92);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            // 
            // UCPOD
            // 
            appearance36.FontData.Name = "Microsoft Sans Serif";
            this.UCPOD.Appearance = appearance36;
            this.UCPOD.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand5.ColHeadersVisible = false;
            ultraGridColumn182.Header.VisiblePosition = 0;
            ultraGridColumn182.Hidden = true;
            ultraGridColumn183.Header.Caption = "名称";
            ultraGridColumn183.Header.VisiblePosition = 1;
            ultraGridColumn183.Width = 96;
            ultraGridColumn184.Header.Caption = "国家";
            ultraGridColumn184.Header.VisiblePosition = 2;
            ultraGridColumn184.Hidden = true;
            ultraGridColumn185.Header.VisiblePosition = 3;
            ultraGridColumn185.Hidden = true;
            ultraGridColumn186.Header.VisiblePosition = 4;
            ultraGridColumn186.Hidden = true;
            ultraGridColumn187.Header.VisiblePosition = 5;
            ultraGridColumn187.Hidden = true;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn182,
            ultraGridColumn183,
            ultraGridColumn184,
            ultraGridColumn185,
            ultraGridColumn186,
            ultraGridColumn187});
            ultraGridBand5.SummaryFooterCaption = "Grand Summaries";
            this.UCPOD.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.UCPOD.DisplayMember = "";
            this.UCPOD.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCPOD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCPOD.Location = new System.Drawing.Point(208, 64);
            this.UCPOD.Name = "UCPOD";
            this.UCPOD.Size = new System.Drawing.Size(120, 21);
            this.UCPOD.TabIndex = 4;
            this.UCPOD.ValueMember = "PortID";
            // 
            // UCPOL
            // 
            appearance37.FontData.Name = "Microsoft Sans Serif";
            this.UCPOL.Appearance = appearance37;
            this.UCPOL.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand6.ColHeadersVisible = false;
            ultraGridColumn188.Header.VisiblePosition = 0;
            ultraGridColumn188.Hidden = true;
            ultraGridColumn189.Header.Caption = "名称";
            ultraGridColumn189.Header.VisiblePosition = 1;
            ultraGridColumn189.Width = 96;
            ultraGridColumn190.Header.Caption = "国家";
            ultraGridColumn190.Header.VisiblePosition = 2;
            ultraGridColumn190.Hidden = true;
            ultraGridColumn191.Header.VisiblePosition = 3;
            ultraGridColumn191.Hidden = true;
            ultraGridColumn192.Header.VisiblePosition = 4;
            ultraGridColumn192.Hidden = true;
            ultraGridColumn193.Header.VisiblePosition = 5;
            ultraGridColumn193.Hidden = true;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn188,
            ultraGridColumn189,
            ultraGridColumn190,
            ultraGridColumn191,
            ultraGridColumn192,
            ultraGridColumn193});
            ultraGridBand6.SummaryFooterCaption = "Grand Summaries";
            this.UCPOL.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.UCPOL.DisplayMember = "";
            this.UCPOL.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCPOL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCPOL.Location = new System.Drawing.Point(44, 64);
            this.UCPOL.Name = "UCPOL";
            this.UCPOL.Size = new System.Drawing.Size(120, 21);
            this.UCPOL.TabIndex = 3;
            this.UCPOL.ValueMember = "PortID";
            // 
            // UDTEEndDate
            // 
            appearance38.FontData.Name = "Microsoft Sans Serif";
            this.UDTEEndDate.Appearance = appearance38;
            this.UDTEEndDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTEEndDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UDTEEndDate.Enabled = false;
            this.UDTEEndDate.Location = new System.Drawing.Point(208, 36);
            this.UDTEEndDate.Name = "UDTEEndDate";
            this.UDTEEndDate.Size = new System.Drawing.Size(120, 23);
            this.UDTEEndDate.TabIndex = 2;
            this.UDTEEndDate.Tag = "";
            this.UDTEEndDate.Value = null;
            // 
            // UDTEBeginDate
            // 
            appearance39.FontData.Name = "Microsoft Sans Serif";
            this.UDTEBeginDate.Appearance = appearance39;
            this.UDTEBeginDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTEBeginDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UDTEBeginDate.Enabled = false;
            this.UDTEBeginDate.Location = new System.Drawing.Point(44, 36);
            this.UDTEBeginDate.Name = "UDTEBeginDate";
            this.UDTEBeginDate.Size = new System.Drawing.Size(120, 23);
            this.UDTEBeginDate.TabIndex = 1;
            this.UDTEBeginDate.Tag = "";
            this.UDTEBeginDate.Value = null;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.UOSTimeManner);
            this.groupBox5.Location = new System.Drawing.Point(36, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(276, 32);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            // 
            // UOSTimeManner
            // 
            this.UOSTimeManner.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSTimeManner.CheckedIndex = 0;
            this.UOSTimeManner.ItemAppearance = appearance40;
            valueListItem22.DataValue = "All";
            valueListItem22.DisplayText = "全部时间";
            valueListItem23.DataValue = "Span";
            valueListItem23.DisplayText = "按时间段";
            this.UOSTimeManner.Items.Add(valueListItem22);
            this.UOSTimeManner.Items.Add(valueListItem23);
            this.UOSTimeManner.ItemSpacingHorizontal = 11;
            this.UOSTimeManner.ItemSpacingVertical = 5;
            this.UOSTimeManner.Location = new System.Drawing.Point(56, 9);
            this.UOSTimeManner.Name = "UOSTimeManner";
            this.UOSTimeManner.Size = new System.Drawing.Size(172, 20);
            this.UOSTimeManner.TabIndex = 0;
            this.UOSTimeManner.Text = "全部时间";
            this.UOSTimeManner.ValueChanged += new System.EventHandler(this.UOSTimeManner_ValueChanged);
            // 
            // ultraLabel2
            // 
            appearance41.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel2.Appearance = appearance41;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel2.Location = new System.Drawing.Point(8, 36);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(40, 21);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "开始：";
            // 
            // ultraLabel3
            // 
            appearance42.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel3.Appearance = appearance42;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel3.Location = new System.Drawing.Point(172, 36);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(40, 21);
            this.ultraLabel3.TabIndex = 82;
            this.ultraLabel3.Text = "结束：";
            // 
            // ultraLabel9
            // 
            appearance43.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel9.Appearance = appearance43;
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel9.Location = new System.Drawing.Point(8, 68);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(40, 16);
            this.ultraLabel9.TabIndex = 83;
            this.ultraLabel9.Text = "POL：";
            // 
            // ultraLabel10
            // 
            appearance44.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel10.Appearance = appearance44;
            this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel10.Location = new System.Drawing.Point(172, 68);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(40, 16);
            this.ultraLabel10.TabIndex = 91;
            this.ultraLabel10.Text = "POD：";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.UBJobDetail);
            this.groupBox9.Controls.Add(this.UBSet);
            this.groupBox9.Controls.Add(this.UBQuery);
            this.groupBox9.Controls.Add(this.UBExport);
            this.groupBox9.Location = new System.Drawing.Point(604, 36);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(176, 152);
            this.groupBox9.TabIndex = 5;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "操作区";
            // 
            // UBJobDetail
            // 
            this.UBJobDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance45.Image = ((object)(resources.GetObject("appearance45.Image")));
            appearance45.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance45.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance45.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBJobDetail.Appearance = appearance45;
            this.UBJobDetail.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.UBJobDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBJobDetail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBJobDetail.Location = new System.Drawing.Point(164, 116);
            this.UBJobDetail.Name = "UBJobDetail";
            this.UBJobDetail.Size = new System.Drawing.Size(72, 24);
            this.UBJobDetail.TabIndex = 2;
            this.UBJobDetail.Text = "作业明细";
            this.UBJobDetail.Visible = false;
            this.UBJobDetail.Click += new System.EventHandler(this.UBJobDetail_Click);
            // 
            // UBSet
            // 
            this.UBSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance46.Image = ((object)(resources.GetObject("appearance46.Image")));
            appearance46.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance46.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance46.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBSet.Appearance = appearance46;
            this.UBSet.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.UBSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBSet.Location = new System.Drawing.Point(44, 108);
            this.UBSet.Name = "UBSet";
            this.UBSet.Size = new System.Drawing.Size(80, 24);
            this.UBSet.TabIndex = 3;
            this.UBSet.Text = "设置";
            this.UBSet.Click += new System.EventHandler(this.UBSet_Click);
            // 
            // UBQuery
            // 
            this.UBQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance47.Image = ((object)(resources.GetObject("appearance47.Image")));
            appearance47.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance47.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance47.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBQuery.Appearance = appearance47;
            this.UBQuery.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.UBQuery.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBQuery.Location = new System.Drawing.Point(44, 24);
            this.UBQuery.Name = "UBQuery";
            this.UBQuery.Size = new System.Drawing.Size(80, 24);
            this.UBQuery.TabIndex = 0;
            this.UBQuery.Text = "查询";
            this.UBQuery.Click += new System.EventHandler(this.UBQuery_Click);
            // 
            // UBExport
            // 
            this.UBExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance48.Image = ((object)(resources.GetObject("appearance48.Image")));
            appearance48.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance48.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance48.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBExport.Appearance = appearance48;
            this.UBExport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.UBExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBExport.Location = new System.Drawing.Point(44, 66);
            this.UBExport.Name = "UBExport";
            this.UBExport.Size = new System.Drawing.Size(80, 24);
            this.UBExport.TabIndex = 1;
            this.UBExport.Text = "导出";
            this.UBExport.Click += new System.EventHandler(this.UBExport_Click);
            // 
            // c1SizerLight1
            // 
            this.c1SizerLight1.ResizeFonts = false;
            // 
            // UCCoagent
            // 
            appearance49.FontData.Name = "Microsoft Sans Serif";
            this.UCCoagent.Appearance = appearance49;
            this.UCCoagent.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridColumn194.Header.VisiblePosition = 0;
            ultraGridColumn194.Hidden = true;
            ultraGridColumn195.Header.Caption = "简称";
            ultraGridColumn195.Header.VisiblePosition = 1;
            ultraGridColumn195.Width = 150;
            ultraGridColumn196.Header.Caption = "全称";
            ultraGridColumn196.Header.VisiblePosition = 2;
            ultraGridColumn196.Width = 250;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn194,
            ultraGridColumn195,
            ultraGridColumn196});
            ultraGridBand7.SummaryFooterCaption = "Grand Summaries";
            this.UCCoagent.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.UCCoagent.DisplayMember = "";
            this.UCCoagent.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCCoagent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCCoagent.Location = new System.Drawing.Point(80, 36);
            this.UCCoagent.Name = "UCCoagent";
            this.UCCoagent.Size = new System.Drawing.Size(256, 21);
            this.UCCoagent.TabIndex = 1;
            this.UCCoagent.ValueMember = "CoagentID";
            // 
            // frmStatJob2
            // 
            this.c1SizerLight1.SetAutoResize(this, true);
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(794, 500);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.UGJob);
            this.Name = "frmStatJob2";
            this.ShowInTaskbar = true;
            this.Text = "作业清单2";
            this.Load += new System.EventHandler(this.frmStatJob2_Load);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.Controls.SetChildIndex(this.UGJob, 0);
            this.Controls.SetChildIndex(this.groupBox4, 0);
            this.Controls.SetChildIndex(this.groupBox6, 0);
            this.Controls.SetChildIndex(this.groupBox7, 0);
            this.Controls.SetChildIndex(this.groupBox9, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.UGJob)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UOSTransitMode)).EndInit();
            this.groupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UOSJobMode)).EndInit();
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UOSTransitType)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UOSJobSource)).EndInit();
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UCSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UOSCoagentManner)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UCPOD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPOL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDate)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UOSTimeManner)).EndInit();
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCoagent)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // Order matters: combos first, then InitUGJob so the value lists exist before the
            // first query binds data and fires InitializeLayout, then the role handler to fill
            // UCCoagent.
            try
            {
                //进出口岸
                Helper.BindUCPort(UCPOL);
                // Both port combos get the same port list; a query can filter by either one, both
                // or neither.
                Helper.BindUCPort(UCPOD);
                //相关单位
                Helper.BindUCCoagent(UCCoagent);
                //分公司
                Helper.BindUCBranch(this.UCBranch);
                //操作
                Helper.BindUCOperator(this.UCPrincipal);
                //业务员
                Helper.BindUCOperator(this.UCSales);
                //初始化UGJob
                InitUGJob();

                //加载数据
                this.UOSCoagentManner_ValueChanged(null, null);
            }
            catch (Exception ex)
            {
                // The failure is reported with the current operator id prepended and then
                // rethrown, so the Load handler sees it too.
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        /// <summary>
        /// 初始化UGJob
        /// </summary>
        private void InitUGJob()
        {
            // Any missing table in frmMain.memoryDB makes its indexer return null, and the loop
            // that follows then throws into this catch.
            try
            {
                // Sets up the grid's shared look, passing the grid caption and the group-by prompt
                // text.
                Helper.InitUltraGrid(this.UGJob, "作业清单2", "将列标题拖动到该处以对该列进行分组！");
                //值列表
                ValueListsCollection valueLists = this.UGJob.DisplayLayout.ValueLists;
                //作业方式
                ValueList valueListJobMode = valueLists.Add("JobMode");
                // Each list maps a stored ID to its DefCN text, so the grid shows the text while
                // the cell keeps the code; list names must match those used in
                // UGJob_InitializeLayout.
                foreach (DataRow dr in frmMain.memoryDB.Tables["JobMode"].Rows)
                    valueListJobMode.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
                //运输类型
                ValueList valueListTransitType = valueLists.Add("TransitType");
                foreach (DataRow dr in frmMain.memoryDB.Tables["TransitType"].Rows)
                    valueListTransitType.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
                //作业来源
                ValueList valueListJobSource = valueLists.Add("JobSource");
                foreach (DataRow dr in frmMain.memoryDB.Tables["JobSource"].Rows)
                    valueListJobSource.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
                //运输条款
                ValueList valueListTransitItem = valueLists.Add("TransitItem");
                foreach (DataRow dr in frmMain.memoryDB.Tables["TransitItem"].Rows)
                    valueListTransitItem.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
                //付款方式
                ValueList valueListPayMode = valueLists.Add("PayMode");
                foreach (DataRow dr in frmMain.memoryDB.Tables["PayMode"].Rows)
                    valueListPayMode.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
                //报关附加条款
                ValueList valueListCustomMode = valueLists.Add("CustomMode");
                foreach (DataRow dr in frmMain.memoryDB.Tables["CustomMode"].Rows)
                    valueListCustomMode.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
                //内陆运输条款
                ValueList valueListTruckMode = valueLists.Add("TruckMode");
                foreach (DataRow dr in frmMain.memoryDB.Tables["TruckMode"].Rows)
                    valueListTruckMode.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
                //运输方式
                ValueList valueListTransitMode = valueLists.Add("TransitMode");
                foreach (DataRow dr in frmMain.memoryDB.Tables["TransitMode"].Rows)
                    valueListTransitMode.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
                //清单单证
                ValueList valueListJobBLType = valueLists.Add("JobBLType");
                foreach (DataRow dr in frmMain.memoryDB.Tables["JobBLType"].Rows)
                    valueListJobBLType.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
                //相关单位
                ValueList valueListCoagent = valueLists.Add("Coagent");
                // One list serves all seven party columns (customer, agent, shipper, consignee,
                // cargo agent, carrier, customs broker), keyed by CoagentID and showing
                // CoagentShort.
                foreach (DataRow dr in frmMain.memoryDB.Tables["Coagent"].Rows)
                    valueListCoagent.ValueListItems.Add(dr["CoagentID"].ToString(), dr["CoagentShort"].ToString());
                //出口口岸
                ValueList valueListPOL = valueLists.Add("Port");
                // Named "Port"; it is attached to both POL and POD, not only the port of loading.
                foreach (DataRow dr in frmMain.memoryDB.Tables["Port"].Rows)
                    valueListPOL.ValueListItems.Add(dr["PortID"].ToString(), dr["PortName"].ToString());
                //分公司
                ValueList valueListBranch = valueLists.Add("Branch");
                // Shows BranchShort for each BranchID; the BranchID column displays the short
                // branch name.
                foreach (DataRow dr in frmMain.memoryDB.Tables["Branch"].Rows)
                    valueListBranch.ValueListItems.Add(dr["BranchID"].ToString(), dr["BranchShort"].ToString());
                //操作员
                ValueList valueListOP = valueLists.Add("Operator");
                // Attached to both SalesID and Principal, so both show OperatorName.
                foreach (DataRow dr in frmMain.memoryDB.Tables["Operator"].Rows)
                    valueListOP.ValueListItems.Add(dr["OperatorID"].ToString(), dr["OperatorName"].ToString());
                //作业状态
                ValueList valueListJobStatus = valueLists.Add("JobStatus");
                // Used only by the JobStatusID column.
                foreach (DataRow dr in frmMain.memoryDB.Tables["JobStatus"].Rows)
                    valueListJobStatus.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        /// <summary>
        /// 设置默认值
        /// </summary>
        private void SetDefaultValue()
        {

        }
        #region 按钮_保存
        /// <summary>
        /// Left empty; the save button it serves is hidden in InitializeComponent.
        /// </summary>
        private void UBSave_Click(object sender, System.EventArgs e)
        {

        }
        #endregion
        #region 按钮_关闭
        private void UBClose_Click(object sender, System.EventArgs e)
        {
            // Closing runs Dispose through the normal form close path.
            this.Close();	
        }
        #endregion

        #region 按钮_查询
        /// <summary>
        /// Builds the WHERE clause from eleven filters, adds the security fragment, fetches the
        /// jobs and rebinds the grid; a missing date or missing permission stops it before any data
        /// is fetched.
        /// </summary>
        private void UBQuery_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Every part filter is set in both branches below; "1=1" stands for "no
                // condition", so the fixed AND join is valid whatever the user picks.
                string strFilter = String.Empty;
                string strFilter_JobMode = String.Empty;
                string strFilter_JobSource = String.Empty;
                string strFilter_TransitType = String.Empty;
                string strFilter_TransitMode = String.Empty;
                string strFilter_Time = String.Empty;
                string strFilter_POL = String.Empty;
                string strFilter_POD = String.Empty;
                string strFilter_Coagent = String.Empty;
                string strFilter_Branch = String.Empty;
                string strFilter_Sales = String.Empty;
                string strFilter_OP = String.Empty;

                //条件_JobMode
                String JobModeTmp = Convert.ToString(UOSJobMode.Value);
                // Option set values come from the fixed designer items, so they are inserted
                // without SqlQuote; for example "Import" gives JobModeID='Import'.
                if (JobModeTmp == "All")
                    strFilter_JobMode = "1=1";
                else
                    strFilter_JobMode = String.Format("{0}='{1}'", "JobModeID", JobModeTmp);

                //条件_JobSource
                String JobSource = Convert.ToString(UOSJobSource.Value);
                // Example: picking the second item gives JobSourceID='JS001'.
                if (JobSource == "All")
                    strFilter_JobSource = "1=1";
                else
                    strFilter_JobSource = String.Format("{0}='{1}'", "JobSourceID", JobSource);

                //条件_TransitType
                String TransitTypeTmp = Convert.ToString(UOSTransitType.Value);
                // "Sea" or "Air" becomes TransitTypeID='Sea' or TransitTypeID='Air'.
                if (TransitTypeTmp == "All")
                    strFilter_TransitType = "1=1";
                else
                    strFilter_TransitType = String.Format("{0}='{1}'", "TransitTypeID", TransitTypeTmp);

                //条件_TransitModeTmp
                String TransitModeTmp = Convert.ToString(UOSTransitMode.Value);
                // FCL/LCL selection; it is the last placeholder in the combined format, even
                // though it sits fourth here.
                if (TransitModeTmp == "All")
                    strFilter_TransitMode = "1=1";
                else
                    strFilter_TransitMode = String.Format("{0}='{1}'", "TransitModeID", TransitModeTmp);

                //条件_Time
                String TimeMannerTmp = Convert.ToString(UOSTimeManner.Value);
                // The time filter applies to SettleFlagDate, the column shown as the accounting
                // date.
                if (TimeMannerTmp == "All")
                {
                    strFilter_Time = "1=1";
                }
                else
                {
                    // Each emptiness check gets the prompt for its editor; if either editor is
                    // empty the method returns, and the grid keeps its previous data.
                    if (Helper.IsEmpty(this.UDTEBeginDate, "请选择开始时间") || Helper.IsEmpty(this.UDTEEndDate, "请选择结束时间"))
                        return;
                    // The date editors start with Value null, so these conversions are reached
                    // only after both have been filled.
                    DateTime dtBegin = Convert.ToDateTime(this.UDTEBeginDate.Value);
                    DateTime dtEnd = Convert.ToDateTime(this.UDTEEndDate.Value);
                    // Only the date parts are used: the begin date counts from midnight and the
                    // end date is padded to 23:59:59, so the whole end day is included; if begin
                    // is after end, BETWEEN matches nothing.
                    strFilter_Time = String.Format("{0} BETWEEN '{1:yyyy-MM-dd}' AND '{2:yyyy-MM-dd} 23:59:59'", "SettleFlagDate", dtBegin, dtEnd);
                }

                //条件_POL
                if (UCPOL.Value == DBNull.Value || UCPOL.Value == null)
                    strFilter_POL = "1=1";
                else
                    strFilter_POL = String.Format("{0} = '{1}'", "POL", SqlQuote(Convert.ToString(UCPOL.Value)));

                //条件_POD
                if (UCPOD.Value == DBNull.Value || UCPOD.Value == null)
                    strFilter_POD = "1=1";
                else
                    strFilter_POD = String.Format("{0} = '{1}'", "POD", SqlQuote(Convert.ToString(UCPOD.Value)));

                //条件_相关单位
                String CoagentManner = Convert.ToString(this.UOSCoagentManner.Value);
                // A null or DBNull combo value means no party filter, whichever role is selected.
                if (UCCoagent.Value == DBNull.Value || UCCoagent.Value == null)
                    strFilter_Coagent = "1=1";
                else
                    if (CoagentManner == "TruckerID")
                        strFilter_Coagent = String.Format(" JobID IN (SELECT JobID FROM JobTruck WHERE TruckerID='{0}')",
                            SqlQuote(GHelper.GetDBString(UCCoagent.Value)));
                    else
                        strFilter_Coagent = String.Format("{0} = '{1}'", CoagentManner, SqlQuote(Convert.ToString(UCCoagent.Value)));

                //条件_分公司
                if (UCBranch.Value == DBNull.Value || UCBranch.Value == null)
                    strFilter_Branch = "1=1";
                else
                    strFilter_Branch = String.Format("{0} = '{1}'", "BranchID", SqlQuote(Convert.ToString(this.UCBranch.Value)));

                //条件_业务员
                if (UCSales.Value == DBNull.Value || UCSales.Value == null)
                    strFilter_Sales = "1=1";
                else
                    strFilter_Sales = String.Format("{0} = '{1}'", "SalesID", SqlQuote(Convert.ToString(this.UCSales.Value)));

                //条件_操作员
                if (UCPrincipal.Value == DBNull.Value || UCPrincipal.Value == null)
                    strFilter_OP = "1=1";
                else
                    strFilter_OP = String.Format("{0} = '{1}'", "Principal", SqlQuote(Convert.ToString(this.UCPrincipal.Value)));

                //汇总条件
                strFilter = String.Format("WHERE ({0}) AND ({1}) AND ({2}) AND ({3}) AND ({4}) AND ({5}) AND ({6}) AND ({7}) AND ({8}) AND ({9}) AND ({10})",
                    strFilter_JobMode, strFilter_JobSource, strFilter_TransitType, strFilter_Time, strFilter_POL,
                    strFilter_POD, strFilter_Coagent, strFilter_Branch, strFilter_Sales, strFilter_OP, strFilter_TransitMode);

                //权限
                String strSecurity = Helper.GetSecuString(this.Name);
                // An empty fragment means the role has no query permission configured: the user is
                // told and nothing is fetched.
                if (strSecurity == "")
                {
                    Helper.MsgInformation("没有配置查询权限，请在角色管理中检查是否配置了帐单管理的查询权限！");
                    return;
                }

                //组合权限
                strFilter += " AND (" + strSecurity + ")";

                // The server runs the query; dsJob is replaced only when this returns, so a thrown
                // error keeps the old result.
                dsJob = WebServicesLayer.GetStatJob(strFilter);

                // Binding happens after dsJob is assigned, because LoadUGJob reads it.
                LoadUGJob();
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Escapes combo values for a quoted SQL literal by doubling single quotes, so A'B becomes
        /// A''B; null becomes an empty string. Option set values and the security fragment do not
        /// pass through here.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? String.Empty : value.Replace("'", "''");
        }
        #endregion
        #region 加载UGJob
        /// <summary>
        /// Binds dsJob to UGJob and rebuilds the footer summaries; binding a null dsJob would throw
        /// into the catch.
        /// </summary>
        private void LoadUGJob()
        {
            try
            {
                // Binding through DefaultView lets the grid's sorting and filtering work on the
                // view, and setting the source fires UGJob_InitializeLayout.
                this.UGJob.DataSource = dsJob.Tables["StatJob"].DefaultView;
                this.UGJob.DataBind();

                //统计列
                CustomSummaryCount Total = new CustomSummaryCount("JobStatusID");
                // Bands come from the bound view plus any restored layout; each band with the
                // listed columns gets the same five footers.
                foreach (UltraGridBand band in UGJob.DisplayLayout.Bands)
                {
                    // Clearing first keeps footers from piling up across queries, so the Count
                    // check after it always passes.
                    band.Summaries.Clear();
                    if (band.Summaries.Count == 0)
                    {
                        if (band.Columns.Exists("JobID"))
                        {
                            // Summaries[0] through [4] assume every earlier column exists; if
                            // JobID were missing, the fixed indexes would point to the wrong
                            // footer.
                            band.Summaries.Add(SummaryType.Custom, Total, band.Columns["JobID"], SummaryPosition.Left, null);
                            band.Summaries[0].DisplayFormat = "作业合计:{0}";
                        }
                        if (band.Columns.Exists("GrossProfit"))
                        {
                            // UseSummaryPositionColumn shows each total under its own column;
                            // {0:N} formats with group separators and two decimals.
                            band.Summaries.Add(SummaryType.Sum, band.Columns["GrossProfit"], SummaryPosition.UseSummaryPositionColumn);
                            band.Summaries[1].DisplayFormat = "毛利合计:{0:N}";
                        }
                        if (band.Columns.Exists("ContainerSumT"))
                        {
                            band.Summaries.Add(SummaryType.Sum, band.Columns["ContainerSumT"], SummaryPosition.UseSummaryPositionColumn);
                            // ContainerSumT is the column shown with the caption "T".
                            band.Summaries[2].DisplayFormat = "T合计:{0:N}";
                        }
                        if (band.Columns.Exists("GrossWeight"))
                        {
                            band.Summaries.Add(SummaryType.Sum, band.Columns["GrossWeight"], SummaryPosition.UseSummaryPositionColumn);
                            band.Summaries[3].DisplayFormat = "重量合计:{0:N}";
                        }
                        if (band.Columns.Exists("Measurement"))
                        {
                            band.Summaries.Add(SummaryType.Sum, band.Columns["Measurement"], SummaryPosition.UseSummaryPositionColumn);
                            band.Summaries[4].DisplayFormat = "体积合计:{0:N}";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        #endregion
        #region UGJob初始化
        /// <summary>
        /// Restores a saved grid layout, then maps code columns to the value lists built in
        /// InitUGJob; it runs when LoadUGJob sets the data source.
        /// </summary>
        private void UGJob_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            try
            {
                // Without a startup path no layout file is read and the designer layout stays.
                if (frmMain.startupPath != null)
                {
                    String strLayoutPath = System.IO.Path.Combine(frmMain.startupPath, this.Name + ".Layout");
                    String strOPLayoutPath = System.IO.Path.Combine(frmMain.startupPath, this.Name + frmMain.operatorID + ".Layout");

                    // Two files are possible: a shared "<FormName>.Layout" and a per-operator
                    // "<FormName><operatorID>.Layout", which is written by UGJob_Leave.
                    if (File.Exists(strLayoutPath) && File.Exists(strOPLayoutPath))		//当文件都存在
                    {
                        DateTime opFileTime = File.GetCreationTime(strOPLayoutPath);
                        DateTime totalFileTime = File.GetCreationTime(strLayoutPath);
                        // The files are compared by creation time; for example, a shared file
                        // created after the operator's file wins.
                        if (totalFileTime > opFileTime)									//若总的版本较新
                        {
                            // Deleting the older per-operator file means the shared layout is used
                            // until the operator leaves the grid again and a new file is written.
                            File.Delete(strOPLayoutPath);								//删除操作员专用版本
                            // Five property categories are loaded one call at a time, from the
                            // same file.
                            UGJob.DisplayLayout.Load(strLayoutPath, PropertyCategories.AppearanceCollection);
                            UGJob.DisplayLayout.Load(strLayoutPath, PropertyCategories.Bands);
                            UGJob.DisplayLayout.Load(strLayoutPath, PropertyCategories.Groups);
                            UGJob.DisplayLayout.Load(strLayoutPath, PropertyCategories.General);
                            UGJob.DisplayLayout.Load(strLayoutPath, PropertyCategories.SortedColumns);
                        }
                        else
                        {
                            UGJob.DisplayLayout.Load(strOPLayoutPath, PropertyCategories.AppearanceCollection);
                            UGJob.DisplayLayout.Load(strOPLayoutPath, PropertyCategories.Bands);
                            UGJob.DisplayLayout.Load(strOPLayoutPath, PropertyCategories.Groups);
                            UGJob.DisplayLayout.Load(strOPLayoutPath, PropertyCategories.General);
                            UGJob.DisplayLayout.Load(strOPLayoutPath, PropertyCategories.SortedColumns);
                        }
                    }
                    else if (File.Exists(strOPLayoutPath))							//当操作员专用版本存在
                    {
                        UGJob.DisplayLayout.Load(strOPLayoutPath, PropertyCategories.AppearanceCollection);
                        UGJob.DisplayLayout.Load(strOPLayoutPath, PropertyCategories.Bands);
                        UGJob.DisplayLayout.Load(strOPLayoutPath, PropertyCategories.Groups);
                        UGJob.DisplayLayout.Load(strOPLayoutPath, PropertyCategories.General);
                        UGJob.DisplayLayout.Load(strOPLayoutPath, PropertyCategories.SortedColumns);
                    }
                    else if (File.Exists(strLayoutPath))									//当总版本文件存在
                    {
                        UGJob.DisplayLayout.Load(strLayoutPath, PropertyCategories.AppearanceCollection);
                        UGJob.DisplayLayout.Load(strLayoutPath, PropertyCategories.Bands);
                        UGJob.DisplayLayout.Load(strLayoutPath, PropertyCategories.Groups);
                        UGJob.DisplayLayout.Load(strLayoutPath, PropertyCategories.General);
                        UGJob.DisplayLayout.Load(strLayoutPath, PropertyCategories.SortedColumns);
                    }
                }

                // Done after the file load, so the mappings apply on top of whatever the file
                // restored; each named column must exist in band 0.
                e.Layout.Bands[0].Columns["JobModeID"].ValueList = e.Layout.ValueLists["JobMode"];
                e.Layout.Bands[0].Columns["TransitTypeID"].ValueList = e.Layout.ValueLists["TransitType"];
                e.Layout.Bands[0].Columns["TransitItemID"].ValueList = e.Layout.ValueLists["TransitItem"];
                e.Layout.Bands[0].Columns["HousePayModeID"].ValueList = e.Layout.ValueLists["PayMode"];
                e.Layout.Bands[0].Columns["MasterPayModeID"].ValueList = e.Layout.ValueLists["PayMode"];
                e.Layout.Bands[0].Columns["CustomModeID"].ValueList = e.Layout.ValueLists["CustomMode"];
                e.Layout.Bands[0].Columns["TruckModeID"].ValueList = e.Layout.ValueLists["TruckMode"];
                e.Layout.Bands[0].Columns["TransitModeID"].ValueList = e.Layout.ValueLists["TransitMode"];
                e.Layout.Bands[0].Columns["JobBLTypeID"].ValueList = e.Layout.ValueLists["JobBLType"];
                e.Layout.Bands[0].Columns["JobSourceID"].ValueList = e.Layout.ValueLists["JobSource"];
                // ShipperID and ConsigneeID are hidden by default but still show names once a
                // layout unhides them.
                e.Layout.Bands[0].Columns["CustomerID"].ValueList = e.Layout.ValueLists["Coagent"];
                e.Layout.Bands[0].Columns["AgentID"].ValueList = e.Layout.ValueLists["Coagent"];
                e.Layout.Bands[0].Columns["ShipperID"].ValueList = e.Layout.ValueLists["Coagent"];
                e.Layout.Bands[0].Columns["ConsigneeID"].ValueList = e.Layout.ValueLists["Coagent"];
                e.Layout.Bands[0].Columns["CargoID"].ValueList = e.Layout.ValueLists["Coagent"];
                e.Layout.Bands[0].Columns["CarrierID"].ValueList = e.Layout.ValueLists["Coagent"];
                e.Layout.Bands[0].Columns["CustomsBrokerID"].ValueList = e.Layout.ValueLists["Coagent"];
                e.Layout.Bands[0].Columns["POL"].ValueList = e.Layout.ValueLists["Port"];
                e.Layout.Bands[0].Columns["POD"].ValueList = e.Layout.ValueLists["Port"];
                e.Layout.Bands[0].Columns["BranchID"].ValueList = e.Layout.ValueLists["Branch"];
                e.Layout.Bands[0].Columns["SalesID"].ValueList = e.Layout.ValueLists["Operator"];
                e.Layout.Bands[0].Columns["Principal"].ValueList = e.Layout.ValueLists["Operator"];
                e.Layout.Bands[0].Columns["JobStatusID"].ValueList = e.Layout.ValueLists["JobStatus"];
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        #endregion
        #region 时间选择
        /// <summary>
        /// Keeps the date editors usable only in "Span" mode, which matches the point where
        /// UBQuery_Click reads them.
        /// </summary>
        private void UOSTimeManner_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                String TimeMannerTmp = Convert.ToString(this.UOSTimeManner.Value);
                // Any value other than "All" enables the editors, including a null value converted
                // to an empty string.
                if (TimeMannerTmp == "All")
                {
                    this.UDTEBeginDate.Enabled = false;
                    this.UDTEEndDate.Enabled = false;
                }
                else
                {
                    this.UDTEBeginDate.Enabled = true;
                    this.UDTEEndDate.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        #endregion
        #region 导出Execl
        /// <summary>
        /// Writes the grid as currently shown to a user-chosen .xls file.
        /// </summary>
        private void UBExport_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.SFDExportFile.Filter = "Excel文档(*.xls)|*.xls|所有文件(*.*)|*.*";
                // The suggested file name is the grid's Text property.
                this.SFDExportFile.FileName = this.UGJob.Text;
                // Cancelling the dialog exports nothing and shows no message.
                if (DialogResult.OK == this.SFDExportFile.ShowDialog(this))
                {
                    this.ultraGridExcelExporter1.Export(this.UGJob, this.SFDExportFile.FileName);
                    Helper.MsgInformation("导出成功！");
                }
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        #endregion
        #region 作业明细
        /// <summary>
        /// Opens the fee detail form for the active job; the button is hidden in the designer, so
        /// only code that shows it lets this run.
        /// </summary>
        private void UBJobDetail_Click(object sender, EventArgs e)
        {
            try
            {
                // Group-by rows are excluded because they have no JobID cell to read.
                if (this.UGJob.ActiveRow != null
                    && !(this.UGJob.ActiveRow is UltraGridGroupByRow))
                {
                    // The form is created by assembly file and type name and cast to the shared
                    // base form, so mode and id can be set before it is shown.
                    frmBaseMng frmDtl = (frmBaseMng)Helper.CreateForm("WinFinance.dll", "DormeVan.WinFinance.frmJobFeeDetail");
                    frmDtl.mode = "W";
                    frmDtl.id = this.UGJob.ActiveRow.Cells["JobID"].Value.ToString();
                    // Modal, so this form waits until the detail form closes.
                    frmDtl.ShowDialog();
                }
                else
                    Helper.MsgInformation("请选择查看的作业！");
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        #endregion
        #region 设置
        /// <summary>
        /// Runs the shared grid settings routine with an empty option table, then saves the result
        /// at once as the operator's layout.
        /// </summary>
        private void UBSet_Click(object sender, EventArgs e)
        {
            try
            {
                Helper.DoUGSet(this.UGJob, new Hashtable());
                UGJob_Leave(null, null);
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        #endregion
        #region UGJob失去焦点时保存版面
        /// <summary>
        /// Saves every layout category to the per-operator file, overwriting any earlier one; it is
        /// called on grid Leave and after the settings dialog.
        /// </summary>
        private void UGJob_Leave(object sender, EventArgs e)
        {
            try
            {
                if (frmMain.startupPath != null)
                {
                    // Must match the per-operator path built in UGJob_InitializeLayout, or a saved
                    // layout would never be found.
                    String strLayoutPath = System.IO.Path.Combine(frmMain.startupPath, this.Name + frmMain.operatorID + ".Layout");
                    this.UGJob.DisplayLayout.Save(strLayoutPath, PropertyCategories.All);
                }
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        #endregion

        private void frmStatJob2_Load(object sender, System.EventArgs e)
        {
            // isLoading stays true for the whole initialization and is cleared only after
            // SetDefaultValue.
            this.isLoading = true;
            this.InitControl();
            this.SetDefaultValue();
            this.isLoading = false;
        }
        /// <summary>
        /// Rebinds UCCoagent to the parties flagged for the chosen role; InitControl calls it with
        /// null arguments to fill the list for the default "CustomerID".
        /// </summary>
        private void UOSCoagentManner_ValueChanged(object sender, System.EventArgs e)
        {
            // A role value not listed here leaves the current list unchanged.
            switch (GHelper.GetDBString(this.UOSCoagentManner.Value))
            {
                case "CustomerID":
                    Helper.BindUCCoagent(UCCoagent, "IsCustomer");
                    break;
                case "AgentID":
                    Helper.BindUCCoagent(UCCoagent, "IsAgent");
                    break;
                case "CargoID":
                    Helper.BindUCCoagent(UCCoagent, "IsCargo");
                    break;
                case "CarrierID":
                    Helper.BindUCCoagent(UCCoagent, "IsCarrier");
                    break;
                case "CustomsBrokerID":
                    Helper.BindUCCoagent(UCCoagent, "IsCustomsBroker");
                    break;
                // The trucker role uses the "IsTruck" flag, while its query filter goes through
                // the JobTruck subquery.
                case "TruckerID":
                    Helper.BindUCCoagent(UCCoagent, "IsTruck");
                    break;
            }
        }
    }
}
