/*
 * Collects report filter values and turns them into one SQL-style condition string. The dialog has
 * three tab pages. On Load, templateTypeID picks which page is selected, and selecting the
 * "StatJob" or "StatJobBal" page binds that page's pick lists to filtered views of
 * frmMain.memoryDB. Each input control holds a column and comparison operator in its Tag. When OK
 * is clicked, the active page is walked recursively, each filled-in tagged control adds one
 * clause, and the clauses are joined with AND into the public condition field, which the caller
 * reads once the dialog returns OK.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using DormeVan.WinMain;
using LHHComLib;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Excel;

namespace DormeVan.WinStat
{
	public class frmCustomRptCondition : DormeVan.WinMain.frmBaseMng
	{
		private Infragistics.Win.UltraWinTabControl.UltraTabControl utcPages;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor uteJobID;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTECloseDate;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		public LHHComLib.ComboBoxHz2Py UCStatJobBranch;
		public LHHComLib.ComboBoxHz2Py UCStatJobPrincipal;
		public LHHComLib.ComboBoxHz2Py UCStatJobJobMode;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		public LHHComLib.ComboBoxHz2Py UCStatJobSales;
		public LHHComLib.ComboBoxHz2Py UCStatJobCustomer;
		public LHHComLib.ComboBoxHz2Py UCStatJobAgent;
		public LHHComLib.ComboBoxHz2Py UCStatJobCargo;
		public LHHComLib.ComboBoxHz2Py UCStatJobCarrier;
		public LHHComLib.ComboBoxHz2Py UCStatJobJobSource;
		private Infragistics.Win.Misc.UltraLabel ultraLabel14;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel15;
		private Infragistics.Win.Misc.UltraLabel ultraLabel16;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor4;
		public LHHComLib.ComboBoxHz2Py UCStatJobBalanceCoagent;
		private Infragistics.Win.Misc.UltraLabel ultraLabel17;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Tab key of the page to open with, set by the caller before the form loads; a value that
		/// matches no tab key falls back to the first tab.
		/// </summary>
		public string templateTypeID = "";
		/// <summary>
		/// Output of the dialog; clauses are appended to whatever this already holds, and it stays
		/// empty when no tagged control on the active page has a value.
		/// </summary>
		public string condition = "";			
		
		public frmCustomRptCondition()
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
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefCN", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefEN", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefBIG", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 4);
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameEN", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomer", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAgent", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCarrier", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCargo", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomsBroker", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTruck", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExpressCompany", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSpecial", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOther", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentBank", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAccount", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressCN", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressEN", 17);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 18);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentStatusID", 19);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 20);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParentID", 21);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 22);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 23);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 24);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsShipper", 25);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConsignee", 26);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBranch", 27);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 28);
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameEN", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomer", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAgent", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCarrier", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCargo", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomsBroker", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTruck", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExpressCompany", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSpecial", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOther", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentBank", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAccount", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressCN", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressEN", 17);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 18);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentStatusID", 19);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 20);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParentID", 21);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 22);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 23);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 24);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsShipper", 25);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConsignee", 26);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBranch", 27);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 28);
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameEN", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomer", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAgent", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCarrier", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCargo", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomsBroker", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTruck", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExpressCompany", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSpecial", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOther", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentBank", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAccount", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressCN", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressEN", 17);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 18);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentStatusID", 19);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 20);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParentID", 21);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 22);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 23);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 24);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsShipper", 25);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConsignee", 26);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBranch", 27);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 28);
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameEN", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomer", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAgent", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCarrier", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCargo", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomsBroker", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTruck", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExpressCompany", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSpecial", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOther", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentBank", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAccount", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressCN", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressEN", 17);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 18);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentStatusID", 19);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 20);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParentID", 21);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 22);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 23);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 24);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsShipper", 25);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConsignee", 26);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBranch", 27);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 28);
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefCN", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefEN", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefBIG", 4);
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorTypeID", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdHash", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMail", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EffTime", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpTime", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Msn", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdSalt", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOP", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSales", 17);
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorTypeID", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdHash", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMail", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EffTime", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpTime", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Msn", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdSalt", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOP", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSales", 17);
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchShort", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchName", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchManager", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEL", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAX", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchNameEN", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddressEN", 12);
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameEN", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomer", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAgent", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCarrier", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCargo", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomsBroker", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTruck", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExpressCompany", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSpecial", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOther", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentBank", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAccount", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressCN", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressEN", 17);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 18);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentStatusID", 19);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 20);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParentID", 21);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 22);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 23);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 24);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsShipper", 25);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConsignee", 26);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBranch", 27);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 28);
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.uteJobID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.UCStatJobJobSource = new LHHComLib.ComboBoxHz2Py();
			this.UCStatJobCarrier = new LHHComLib.ComboBoxHz2Py();
			this.UCStatJobCargo = new LHHComLib.ComboBoxHz2Py();
			this.UCStatJobAgent = new LHHComLib.ComboBoxHz2Py();
			this.UCStatJobCustomer = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.UCStatJobJobMode = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.UCStatJobSales = new LHHComLib.ComboBoxHz2Py();
			this.UCStatJobPrincipal = new LHHComLib.ComboBoxHz2Py();
			this.UCStatJobBranch = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.UDTECloseDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.utcPages = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraDateTimeEditor3 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraDateTimeEditor4 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UCStatJobBalanceCoagent = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uteJobID)).BeginInit();
			this.ultraTabPageControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UCStatJobJobSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCStatJobCarrier)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCStatJobCargo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCStatJobAgent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCStatJobCustomer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCStatJobJobMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCStatJobSales)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCStatJobPrincipal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCStatJobBranch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTECloseDate)).BeginInit();
			this.ultraTabPageControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.utcPages)).BeginInit();
			this.utcPages.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCStatJobBalanceCoagent)).BeginInit();
			this.SuspendLayout();
			// 
			// UBSave
			// 
			this.UBSave.Location = new System.Drawing.Point(400, 8);
			this.UBSave.Name = "UBSave";
			this.UBSave.Text = "确定";
			this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
			// 
			// UBClose
			// 
			this.UBClose.Location = new System.Drawing.Point(476, 8);
			this.UBClose.Name = "UBClose";
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.ultraDateTimeEditor1);
			this.ultraTabPageControl1.Controls.Add(this.uteJobID);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(536, 320);
			// 
			// ultraDateTimeEditor1
			// 
			this.ultraDateTimeEditor1.Location = new System.Drawing.Point(96, 76);
			this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
			this.ultraDateTimeEditor1.TabIndex = 3;
			this.ultraDateTimeEditor1.Tag = "dt>=";
			// 
			// uteJobID
			// 
			this.uteJobID.Location = new System.Drawing.Point(96, 44);
			this.uteJobID.Name = "uteJobID";
			this.uteJobID.Size = new System.Drawing.Size(100, 21);
			this.uteJobID.TabIndex = 1;
			this.uteJobID.Tag = "JobID=";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(40, 44);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(48, 16);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "JobID";
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel13);
			this.ultraTabPageControl2.Controls.Add(this.UCStatJobJobSource);
			this.ultraTabPageControl2.Controls.Add(this.UCStatJobCarrier);
			this.ultraTabPageControl2.Controls.Add(this.UCStatJobCargo);
			this.ultraTabPageControl2.Controls.Add(this.UCStatJobAgent);
			this.ultraTabPageControl2.Controls.Add(this.UCStatJobCustomer);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel11);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel10);
			this.ultraTabPageControl2.Controls.Add(this.UCStatJobJobMode);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel9);
			this.ultraTabPageControl2.Controls.Add(this.UCStatJobSales);
			this.ultraTabPageControl2.Controls.Add(this.UCStatJobPrincipal);
			this.ultraTabPageControl2.Controls.Add(this.UCStatJobBranch);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel7);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel5);
			this.ultraTabPageControl2.Controls.Add(this.ultraDateTimeEditor2);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel4);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel3);
			this.ultraTabPageControl2.Controls.Add(this.UDTECloseDate);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel2);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel6);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel8);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel12);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(536, 320);
			// 
			// ultraLabel13
			// 
			appearance.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel13.Appearance = appearance;
			this.ultraLabel13.Location = new System.Drawing.Point(180, 88);
			this.ultraLabel13.Name = "ultraLabel13";
			this.ultraLabel13.Size = new System.Drawing.Size(48, 23);
			this.ultraLabel13.TabIndex = 221;
			this.ultraLabel13.Text = "类型:";
			// 
			// UCStatJobJobSource
			// 
			appearance1.FontData.Name = "Microsoft Sans Serif";
			this.UCStatJobJobSource.Appearance = appearance1;
			this.UCStatJobJobSource.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn2.Width = 112;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn3.Width = 112;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn4.Width = 112;
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] {
															 ultraGridColumn1,
															 ultraGridColumn2,
															 ultraGridColumn3,
															 ultraGridColumn4,
															 ultraGridColumn5});
			ultraGridBand1.ColHeadersVisible = false;
			ultraGridBand1.SummaryFooterCaption = "Grand Summaries";
			this.UCStatJobJobSource.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.UCStatJobJobSource.DisplayMember = "";
			this.UCStatJobJobSource.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCStatJobJobSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UCStatJobJobSource.Location = new System.Drawing.Point(228, 88);
			this.UCStatJobJobSource.Name = "UCStatJobJobSource";
			this.UCStatJobJobSource.Size = new System.Drawing.Size(116, 21);
			this.UCStatJobJobSource.TabIndex = 220;
			this.UCStatJobJobSource.Tag = "JobSourceID=";
			this.UCStatJobJobSource.ValueMember = "ID";
			// 
			// UCStatJobCarrier
			// 
			appearance2.FontData.Name = "Microsoft Sans Serif";
			this.UCStatJobCarrier.Appearance = appearance2;
			this.UCStatJobCarrier.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridColumn6.Header.VisiblePosition = 0;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn7.Header.VisiblePosition = 19;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn8.Header.Caption = "简称";
			ultraGridColumn8.Header.VisiblePosition = 1;
			ultraGridColumn8.Width = 150;
			ultraGridColumn9.Header.Caption = "中文全称";
			ultraGridColumn9.Header.VisiblePosition = 2;
			ultraGridColumn9.Width = 250;
			ultraGridColumn10.Header.Caption = "名称(英文)";
			ultraGridColumn10.Header.VisiblePosition = 3;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn11.Header.VisiblePosition = 4;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn12.Header.VisiblePosition = 5;
			ultraGridColumn12.Hidden = true;
			ultraGridColumn13.Header.VisiblePosition = 6;
			ultraGridColumn13.Hidden = true;
			ultraGridColumn14.Header.VisiblePosition = 7;
			ultraGridColumn14.Hidden = true;
			ultraGridColumn15.Header.VisiblePosition = 8;
			ultraGridColumn15.Hidden = true;
			ultraGridColumn16.Header.VisiblePosition = 9;
			ultraGridColumn16.Hidden = true;
			ultraGridColumn17.Header.VisiblePosition = 10;
			ultraGridColumn17.Hidden = true;
			ultraGridColumn18.Header.VisiblePosition = 11;
			ultraGridColumn18.Hidden = true;
			ultraGridColumn19.Header.VisiblePosition = 12;
			ultraGridColumn19.Hidden = true;
			ultraGridColumn20.Header.VisiblePosition = 13;
			ultraGridColumn20.Hidden = true;
			ultraGridColumn21.Header.VisiblePosition = 14;
			ultraGridColumn21.Hidden = true;
			ultraGridColumn22.Header.VisiblePosition = 15;
			ultraGridColumn22.Hidden = true;
			ultraGridColumn23.Header.VisiblePosition = 16;
			ultraGridColumn23.Hidden = true;
			ultraGridColumn24.Header.VisiblePosition = 17;
			ultraGridColumn24.Hidden = true;
			ultraGridColumn25.Header.VisiblePosition = 18;
			ultraGridColumn25.Hidden = true;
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
															 ultraGridColumn34});
			ultraGridBand2.SummaryFooterCaption = "Grand Summaries";
			this.UCStatJobCarrier.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.UCStatJobCarrier.DisplayMember = "";
			this.UCStatJobCarrier.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCStatJobCarrier.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UCStatJobCarrier.Location = new System.Drawing.Point(396, 88);
			this.UCStatJobCarrier.Name = "UCStatJobCarrier";
			this.UCStatJobCarrier.Size = new System.Drawing.Size(116, 21);
			this.UCStatJobCarrier.TabIndex = 218;
			this.UCStatJobCarrier.Tag = "CarrierID=";
			this.UCStatJobCarrier.ValueMember = "CoagentID";
			// 
			// UCStatJobCargo
			// 
			appearance3.FontData.Name = "Microsoft Sans Serif";
			this.UCStatJobCargo.Appearance = appearance3;
			this.UCStatJobCargo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridColumn35.Header.VisiblePosition = 0;
			ultraGridColumn35.Hidden = true;
			ultraGridColumn36.Header.VisiblePosition = 19;
			ultraGridColumn36.Hidden = true;
			ultraGridColumn37.Header.Caption = "简称";
			ultraGridColumn37.Header.VisiblePosition = 1;
			ultraGridColumn37.Width = 150;
			ultraGridColumn38.Header.Caption = "中文全称";
			ultraGridColumn38.Header.VisiblePosition = 2;
			ultraGridColumn38.Width = 250;
			ultraGridColumn39.Header.Caption = "名称(英文)";
			ultraGridColumn39.Header.VisiblePosition = 3;
			ultraGridColumn39.Hidden = true;
			ultraGridColumn40.Header.VisiblePosition = 4;
			ultraGridColumn40.Hidden = true;
			ultraGridColumn41.Header.VisiblePosition = 5;
			ultraGridColumn41.Hidden = true;
			ultraGridColumn42.Header.VisiblePosition = 6;
			ultraGridColumn42.Hidden = true;
			ultraGridColumn43.Header.VisiblePosition = 7;
			ultraGridColumn43.Hidden = true;
			ultraGridColumn44.Header.VisiblePosition = 8;
			ultraGridColumn44.Hidden = true;
			ultraGridColumn45.Header.VisiblePosition = 9;
			ultraGridColumn45.Hidden = true;
			ultraGridColumn46.Header.VisiblePosition = 10;
			ultraGridColumn46.Hidden = true;
			ultraGridColumn47.Header.VisiblePosition = 11;
			ultraGridColumn47.Hidden = true;
			ultraGridColumn48.Header.VisiblePosition = 12;
			ultraGridColumn48.Hidden = true;
			ultraGridColumn49.Header.VisiblePosition = 13;
			ultraGridColumn49.Hidden = true;
			ultraGridColumn50.Header.VisiblePosition = 14;
			ultraGridColumn50.Hidden = true;
			ultraGridColumn51.Header.VisiblePosition = 15;
			ultraGridColumn51.Hidden = true;
			ultraGridColumn52.Header.VisiblePosition = 16;
			ultraGridColumn52.Hidden = true;
			ultraGridColumn53.Header.VisiblePosition = 17;
			ultraGridColumn53.Hidden = true;
			ultraGridColumn54.Header.VisiblePosition = 18;
			ultraGridColumn54.Hidden = true;
			ultraGridColumn55.Header.VisiblePosition = 20;
			ultraGridColumn55.Hidden = true;
			ultraGridColumn56.Header.VisiblePosition = 21;
			ultraGridColumn56.Hidden = true;
			ultraGridColumn57.Header.VisiblePosition = 22;
			ultraGridColumn57.Hidden = true;
			ultraGridColumn58.Header.VisiblePosition = 23;
			ultraGridColumn58.Hidden = true;
			ultraGridColumn59.Header.VisiblePosition = 24;
			ultraGridColumn59.Hidden = true;
			ultraGridColumn60.Header.VisiblePosition = 25;
			ultraGridColumn60.Hidden = true;
			ultraGridColumn61.Header.VisiblePosition = 26;
			ultraGridColumn61.Hidden = true;
			ultraGridColumn62.Header.VisiblePosition = 27;
			ultraGridColumn62.Hidden = true;
			ultraGridColumn63.Header.VisiblePosition = 28;
			ultraGridColumn63.Hidden = true;
			ultraGridBand3.Columns.AddRange(new object[] {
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
															 ultraGridColumn63});
			ultraGridBand3.SummaryFooterCaption = "Grand Summaries";
			this.UCStatJobCargo.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.UCStatJobCargo.DisplayMember = "";
			this.UCStatJobCargo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCStatJobCargo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UCStatJobCargo.Location = new System.Drawing.Point(396, 118);
			this.UCStatJobCargo.Name = "UCStatJobCargo";
			this.UCStatJobCargo.Size = new System.Drawing.Size(116, 21);
			this.UCStatJobCargo.TabIndex = 217;
			this.UCStatJobCargo.Tag = "CargoID=";
			this.UCStatJobCargo.ValueMember = "CoagentID";
			// 
			// UCStatJobAgent
			// 
			appearance4.FontData.Name = "Microsoft Sans Serif";
			this.UCStatJobAgent.Appearance = appearance4;
			this.UCStatJobAgent.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridColumn64.Header.VisiblePosition = 0;
			ultraGridColumn64.Hidden = true;
			ultraGridColumn65.Header.VisiblePosition = 19;
			ultraGridColumn65.Hidden = true;
			ultraGridColumn66.Header.Caption = "简称";
			ultraGridColumn66.Header.VisiblePosition = 1;
			ultraGridColumn66.Width = 150;
			ultraGridColumn67.Header.Caption = "中文全称";
			ultraGridColumn67.Header.VisiblePosition = 2;
			ultraGridColumn67.Width = 250;
			ultraGridColumn68.Header.Caption = "名称(英文)";
			ultraGridColumn68.Header.VisiblePosition = 3;
			ultraGridColumn68.Hidden = true;
			ultraGridColumn69.Header.VisiblePosition = 4;
			ultraGridColumn69.Hidden = true;
			ultraGridColumn70.Header.VisiblePosition = 5;
			ultraGridColumn70.Hidden = true;
			ultraGridColumn71.Header.VisiblePosition = 6;
			ultraGridColumn71.Hidden = true;
			ultraGridColumn72.Header.VisiblePosition = 7;
			ultraGridColumn72.Hidden = true;
			ultraGridColumn73.Header.VisiblePosition = 8;
			ultraGridColumn73.Hidden = true;
			ultraGridColumn74.Header.VisiblePosition = 9;
			ultraGridColumn74.Hidden = true;
			ultraGridColumn75.Header.VisiblePosition = 10;
			ultraGridColumn75.Hidden = true;
			ultraGridColumn76.Header.VisiblePosition = 11;
			ultraGridColumn76.Hidden = true;
			ultraGridColumn77.Header.VisiblePosition = 12;
			ultraGridColumn77.Hidden = true;
			ultraGridColumn78.Header.VisiblePosition = 13;
			ultraGridColumn78.Hidden = true;
			ultraGridColumn79.Header.VisiblePosition = 14;
			ultraGridColumn79.Hidden = true;
			ultraGridColumn80.Header.VisiblePosition = 15;
			ultraGridColumn80.Hidden = true;
			ultraGridColumn81.Header.VisiblePosition = 16;
			ultraGridColumn81.Hidden = true;
			ultraGridColumn82.Header.VisiblePosition = 17;
			ultraGridColumn82.Hidden = true;
			ultraGridColumn83.Header.VisiblePosition = 18;
			ultraGridColumn83.Hidden = true;
			ultraGridColumn84.Header.VisiblePosition = 20;
			ultraGridColumn84.Hidden = true;
			ultraGridColumn85.Header.VisiblePosition = 21;
			ultraGridColumn85.Hidden = true;
			ultraGridColumn86.Header.VisiblePosition = 22;
			ultraGridColumn86.Hidden = true;
			ultraGridColumn87.Header.VisiblePosition = 23;
			ultraGridColumn87.Hidden = true;
			ultraGridColumn88.Header.VisiblePosition = 24;
			ultraGridColumn88.Hidden = true;
			ultraGridColumn89.Header.VisiblePosition = 25;
			ultraGridColumn89.Hidden = true;
			ultraGridColumn90.Header.VisiblePosition = 26;
			ultraGridColumn90.Hidden = true;
			ultraGridColumn91.Header.VisiblePosition = 27;
			ultraGridColumn91.Hidden = true;
			ultraGridColumn92.Header.VisiblePosition = 28;
			ultraGridColumn92.Hidden = true;
			ultraGridBand4.Columns.AddRange(new object[] {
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
															 ultraGridColumn92});
			ultraGridBand4.SummaryFooterCaption = "Grand Summaries";
			this.UCStatJobAgent.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.UCStatJobAgent.DisplayMember = "";
			this.UCStatJobAgent.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCStatJobAgent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UCStatJobAgent.Location = new System.Drawing.Point(228, 118);
			this.UCStatJobAgent.Name = "UCStatJobAgent";
			this.UCStatJobAgent.Size = new System.Drawing.Size(116, 21);
			this.UCStatJobAgent.TabIndex = 216;
			this.UCStatJobAgent.Tag = "AgentID=";
			this.UCStatJobAgent.ValueMember = "CoagentID";
			// 
			// UCStatJobCustomer
			// 
			appearance5.FontData.Name = "Microsoft Sans Serif";
			this.UCStatJobCustomer.Appearance = appearance5;
			this.UCStatJobCustomer.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridColumn93.Header.VisiblePosition = 0;
			ultraGridColumn93.Hidden = true;
			ultraGridColumn94.Header.VisiblePosition = 19;
			ultraGridColumn94.Hidden = true;
			ultraGridColumn95.Header.Caption = "简称";
			ultraGridColumn95.Header.VisiblePosition = 1;
			ultraGridColumn95.Width = 150;
			ultraGridColumn96.Header.Caption = "中文全称";
			ultraGridColumn96.Header.VisiblePosition = 2;
			ultraGridColumn96.Width = 250;
			ultraGridColumn97.Header.Caption = "名称(英文)";
			ultraGridColumn97.Header.VisiblePosition = 3;
			ultraGridColumn97.Hidden = true;
			ultraGridColumn98.Header.VisiblePosition = 4;
			ultraGridColumn98.Hidden = true;
			ultraGridColumn99.Header.VisiblePosition = 5;
			ultraGridColumn99.Hidden = true;
			ultraGridColumn100.Header.VisiblePosition = 6;
			ultraGridColumn100.Hidden = true;
			ultraGridColumn101.Header.VisiblePosition = 7;
			ultraGridColumn101.Hidden = true;
			ultraGridColumn102.Header.VisiblePosition = 8;
			ultraGridColumn102.Hidden = true;
			ultraGridColumn103.Header.VisiblePosition = 9;
			ultraGridColumn103.Hidden = true;
			ultraGridColumn104.Header.VisiblePosition = 10;
			ultraGridColumn104.Hidden = true;
			ultraGridColumn105.Header.VisiblePosition = 11;
			ultraGridColumn105.Hidden = true;
			ultraGridColumn106.Header.VisiblePosition = 12;
			ultraGridColumn106.Hidden = true;
			ultraGridColumn107.Header.VisiblePosition = 13;
			ultraGridColumn107.Hidden = true;
			ultraGridColumn108.Header.VisiblePosition = 14;
			ultraGridColumn108.Hidden = true;
			ultraGridColumn109.Header.VisiblePosition = 15;
			ultraGridColumn109.Hidden = true;
			ultraGridColumn110.Header.VisiblePosition = 16;
			ultraGridColumn110.Hidden = true;
			ultraGridColumn111.Header.VisiblePosition = 17;
			ultraGridColumn111.Hidden = true;
			ultraGridColumn112.Header.VisiblePosition = 18;
			ultraGridColumn112.Hidden = true;
			ultraGridColumn113.Header.VisiblePosition = 20;
			ultraGridColumn113.Hidden = true;
			ultraGridColumn114.Header.VisiblePosition = 21;
			ultraGridColumn114.Hidden = true;
			ultraGridColumn115.Header.VisiblePosition = 22;
			ultraGridColumn115.Hidden = true;
			ultraGridColumn116.Header.VisiblePosition = 23;
			ultraGridColumn116.Hidden = true;
			ultraGridColumn117.Header.VisiblePosition = 24;
			ultraGridColumn117.Hidden = true;
			ultraGridColumn118.Header.VisiblePosition = 25;
			ultraGridColumn118.Hidden = true;
			ultraGridColumn119.Header.VisiblePosition = 26;
			ultraGridColumn119.Hidden = true;
			ultraGridColumn120.Header.VisiblePosition = 27;
			ultraGridColumn120.Hidden = true;
			ultraGridColumn121.Header.VisiblePosition = 28;
			ultraGridColumn121.Hidden = true;
			ultraGridBand5.Columns.AddRange(new object[] {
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
															 ultraGridColumn121});
			ultraGridBand5.SummaryFooterCaption = "Grand Summaries";
			this.UCStatJobCustomer.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
			this.UCStatJobCustomer.DisplayMember = "";
			this.UCStatJobCustomer.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCStatJobCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UCStatJobCustomer.Location = new System.Drawing.Point(60, 118);
			this.UCStatJobCustomer.Name = "UCStatJobCustomer";
			this.UCStatJobCustomer.Size = new System.Drawing.Size(116, 21);
			this.UCStatJobCustomer.TabIndex = 215;
			this.UCStatJobCustomer.Tag = "CustomerID=";
			this.UCStatJobCustomer.ValueMember = "CoagentID";
			// 
			// ultraLabel11
			// 
			appearance6.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance6.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel11.Appearance = appearance6;
			this.ultraLabel11.Location = new System.Drawing.Point(348, 117);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(48, 23);
			this.ultraLabel11.TabIndex = 214;
			this.ultraLabel11.Text = "同行:";
			// 
			// ultraLabel10
			// 
			appearance7.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance7.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel10.Appearance = appearance7;
			this.ultraLabel10.Location = new System.Drawing.Point(348, 87);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(48, 23);
			this.ultraLabel10.TabIndex = 213;
			this.ultraLabel10.Text = "船公司:";
			// 
			// UCStatJobJobMode
			// 
			appearance8.FontData.Name = "Microsoft Sans Serif";
			this.UCStatJobJobMode.Appearance = appearance8;
			this.UCStatJobJobMode.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridColumn122.Header.VisiblePosition = 4;
			ultraGridColumn122.Hidden = true;
			ultraGridColumn123.Header.VisiblePosition = 0;
			ultraGridColumn123.Hidden = true;
			ultraGridColumn124.Header.VisiblePosition = 1;
			ultraGridColumn124.Hidden = true;
			ultraGridColumn124.Width = 112;
			ultraGridColumn125.Header.VisiblePosition = 2;
			ultraGridColumn125.Hidden = true;
			ultraGridColumn125.Width = 112;
			ultraGridColumn126.Header.VisiblePosition = 3;
			ultraGridColumn126.Hidden = true;
			ultraGridColumn126.Width = 112;
			ultraGridBand6.Columns.AddRange(new object[] {
															 ultraGridColumn122,
															 ultraGridColumn123,
															 ultraGridColumn124,
															 ultraGridColumn125,
															 ultraGridColumn126});
			ultraGridBand6.ColHeadersVisible = false;
			ultraGridBand6.SummaryFooterCaption = "Grand Summaries";
			this.UCStatJobJobMode.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
			this.UCStatJobJobMode.DisplayMember = "";
			this.UCStatJobJobMode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCStatJobJobMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UCStatJobJobMode.Location = new System.Drawing.Point(60, 88);
			this.UCStatJobJobMode.Name = "UCStatJobJobMode";
			this.UCStatJobJobMode.Size = new System.Drawing.Size(116, 21);
			this.UCStatJobJobMode.TabIndex = 212;
			this.UCStatJobJobMode.Tag = "JobModeID=";
			this.UCStatJobJobMode.ValueMember = "ID";
			// 
			// ultraLabel9
			// 
			appearance9.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance9.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel9.Appearance = appearance9;
			this.ultraLabel9.Location = new System.Drawing.Point(16, 86);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(48, 23);
			this.ultraLabel9.TabIndex = 211;
			this.ultraLabel9.Text = "模式:";
			// 
			// UCStatJobSales
			// 
			appearance10.FontData.Name = "Microsoft Sans Serif";
			this.UCStatJobSales.Appearance = appearance10;
			this.UCStatJobSales.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridColumn127.Header.VisiblePosition = 5;
			ultraGridColumn127.Hidden = true;
			ultraGridColumn128.Header.VisiblePosition = 13;
			ultraGridColumn128.Hidden = true;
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
			ultraGridColumn134.Header.Caption = "操作员姓名";
			ultraGridColumn134.Header.VisiblePosition = 6;
			ultraGridColumn134.Width = 86;
			ultraGridColumn135.Header.VisiblePosition = 7;
			ultraGridColumn135.Hidden = true;
			ultraGridColumn136.Header.VisiblePosition = 8;
			ultraGridColumn136.Hidden = true;
			ultraGridColumn137.Header.VisiblePosition = 9;
			ultraGridColumn137.Hidden = true;
			ultraGridColumn138.Header.VisiblePosition = 10;
			ultraGridColumn138.Hidden = true;
			ultraGridColumn139.Header.VisiblePosition = 11;
			ultraGridColumn139.Hidden = true;
			ultraGridColumn140.Header.VisiblePosition = 12;
			ultraGridColumn140.Hidden = true;
			ultraGridColumn141.Header.VisiblePosition = 14;
			ultraGridColumn141.Hidden = true;
			ultraGridColumn142.Header.VisiblePosition = 15;
			ultraGridColumn142.Hidden = true;
			ultraGridColumn143.Header.VisiblePosition = 16;
			ultraGridColumn143.Hidden = true;
			ultraGridColumn144.Header.VisiblePosition = 17;
			ultraGridColumn144.Hidden = true;
			ultraGridBand7.Columns.AddRange(new object[] {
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
															 ultraGridColumn144});
			ultraGridBand7.ColHeadersVisible = false;
			ultraGridBand7.SummaryFooterCaption = "Grand Summaries";
			this.UCStatJobSales.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
			this.UCStatJobSales.DisplayMember = "";
			this.UCStatJobSales.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCStatJobSales.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UCStatJobSales.Location = new System.Drawing.Point(396, 56);
			this.UCStatJobSales.Name = "UCStatJobSales";
			this.UCStatJobSales.Size = new System.Drawing.Size(116, 21);
			this.UCStatJobSales.TabIndex = 210;
			this.UCStatJobSales.Tag = "SalesID=";
			this.UCStatJobSales.ValueMember = "OperatorID";
			// 
			// UCStatJobPrincipal
			// 
			appearance11.FontData.Name = "Microsoft Sans Serif";
			this.UCStatJobPrincipal.Appearance = appearance11;
			this.UCStatJobPrincipal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridColumn145.Header.VisiblePosition = 5;
			ultraGridColumn145.Hidden = true;
			ultraGridColumn146.Header.VisiblePosition = 13;
			ultraGridColumn146.Hidden = true;
			ultraGridColumn147.Header.Caption = "操作员简码";
			ultraGridColumn147.Header.VisiblePosition = 0;
			ultraGridColumn147.Hidden = true;
			ultraGridColumn148.Header.Caption = "分公司简码";
			ultraGridColumn148.Header.VisiblePosition = 1;
			ultraGridColumn148.Hidden = true;
			ultraGridColumn149.Header.VisiblePosition = 2;
			ultraGridColumn149.Hidden = true;
			ultraGridColumn150.Header.VisiblePosition = 3;
			ultraGridColumn150.Hidden = true;
			ultraGridColumn151.Header.VisiblePosition = 4;
			ultraGridColumn151.Hidden = true;
			ultraGridColumn152.Header.Caption = "操作员姓名";
			ultraGridColumn152.Header.VisiblePosition = 6;
			ultraGridColumn152.Width = 86;
			ultraGridColumn153.Header.VisiblePosition = 7;
			ultraGridColumn153.Hidden = true;
			ultraGridColumn154.Header.VisiblePosition = 8;
			ultraGridColumn154.Hidden = true;
			ultraGridColumn155.Header.VisiblePosition = 9;
			ultraGridColumn155.Hidden = true;
			ultraGridColumn156.Header.VisiblePosition = 10;
			ultraGridColumn156.Hidden = true;
			ultraGridColumn157.Header.VisiblePosition = 11;
			ultraGridColumn157.Hidden = true;
			ultraGridColumn158.Header.VisiblePosition = 12;
			ultraGridColumn158.Hidden = true;
			ultraGridColumn159.Header.VisiblePosition = 14;
			ultraGridColumn159.Hidden = true;
			ultraGridColumn160.Header.VisiblePosition = 15;
			ultraGridColumn160.Hidden = true;
			ultraGridColumn161.Header.VisiblePosition = 16;
			ultraGridColumn161.Hidden = true;
			ultraGridColumn162.Header.VisiblePosition = 17;
			ultraGridColumn162.Hidden = true;
			ultraGridBand8.Columns.AddRange(new object[] {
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
															 ultraGridColumn155,
															 ultraGridColumn156,
															 ultraGridColumn157,
															 ultraGridColumn158,
															 ultraGridColumn159,
															 ultraGridColumn160,
															 ultraGridColumn161,
															 ultraGridColumn162});
			ultraGridBand8.ColHeadersVisible = false;
			ultraGridBand8.SummaryFooterCaption = "Grand Summaries";
			this.UCStatJobPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
			this.UCStatJobPrincipal.DisplayMember = "";
			this.UCStatJobPrincipal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCStatJobPrincipal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UCStatJobPrincipal.Location = new System.Drawing.Point(228, 56);
			this.UCStatJobPrincipal.Name = "UCStatJobPrincipal";
			this.UCStatJobPrincipal.Size = new System.Drawing.Size(116, 21);
			this.UCStatJobPrincipal.TabIndex = 209;
			this.UCStatJobPrincipal.Tag = "Principal=";
			this.UCStatJobPrincipal.ValueMember = "OperatorID";
			// 
			// UCStatJobBranch
			// 
			appearance12.FontData.Name = "Microsoft Sans Serif";
			this.UCStatJobBranch.Appearance = appearance12;
			this.UCStatJobBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridColumn163.Header.VisiblePosition = 6;
			ultraGridColumn163.Hidden = true;
			ultraGridColumn164.Header.VisiblePosition = 4;
			ultraGridColumn164.Hidden = true;
			ultraGridColumn165.Header.Caption = "简码";
			ultraGridColumn165.Header.VisiblePosition = 0;
			ultraGridColumn165.Hidden = true;
			ultraGridColumn166.Header.Caption = "名称";
			ultraGridColumn166.Header.VisiblePosition = 1;
			ultraGridColumn166.Width = 230;
			ultraGridColumn167.Header.VisiblePosition = 2;
			ultraGridColumn167.Hidden = true;
			ultraGridColumn168.Header.VisiblePosition = 3;
			ultraGridColumn168.Hidden = true;
			ultraGridColumn169.Header.VisiblePosition = 5;
			ultraGridColumn169.Hidden = true;
			ultraGridColumn170.Header.VisiblePosition = 7;
			ultraGridColumn170.Hidden = true;
			ultraGridColumn171.Header.VisiblePosition = 10;
			ultraGridColumn171.Hidden = true;
			ultraGridColumn172.Header.VisiblePosition = 11;
			ultraGridColumn172.Hidden = true;
			ultraGridColumn173.Header.VisiblePosition = 12;
			ultraGridColumn173.Hidden = true;
			ultraGridColumn174.Header.VisiblePosition = 8;
			ultraGridColumn174.Hidden = true;
			ultraGridColumn175.Header.VisiblePosition = 9;
			ultraGridColumn175.Hidden = true;
			ultraGridBand9.Columns.AddRange(new object[] {
															 ultraGridColumn163,
															 ultraGridColumn164,
															 ultraGridColumn165,
															 ultraGridColumn166,
															 ultraGridColumn167,
															 ultraGridColumn168,
															 ultraGridColumn169,
															 ultraGridColumn170,
															 ultraGridColumn171,
															 ultraGridColumn172,
															 ultraGridColumn173,
															 ultraGridColumn174,
															 ultraGridColumn175});
			ultraGridBand9.ColHeadersVisible = false;
			ultraGridBand9.SummaryFooterCaption = "Grand Summaries";
			this.UCStatJobBranch.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
			this.UCStatJobBranch.DisplayMember = "";
			this.UCStatJobBranch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCStatJobBranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UCStatJobBranch.Location = new System.Drawing.Point(60, 56);
			this.UCStatJobBranch.Name = "UCStatJobBranch";
			this.UCStatJobBranch.Size = new System.Drawing.Size(116, 21);
			this.UCStatJobBranch.TabIndex = 208;
			this.UCStatJobBranch.Tag = "BranchID=";
			this.UCStatJobBranch.ValueMember = "BranchID";
			this.UCStatJobBranch.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UCStatJobBranch_InitializeLayout);
			// 
			// ultraLabel7
			// 
			appearance13.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance13.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel7.Appearance = appearance13;
			this.ultraLabel7.Location = new System.Drawing.Point(180, 55);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(48, 23);
			this.ultraLabel7.TabIndex = 205;
			this.ultraLabel7.Text = "跟单人:";
			// 
			// ultraLabel5
			// 
			appearance14.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance14.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel5.Appearance = appearance14;
			this.ultraLabel5.Location = new System.Drawing.Point(184, 149);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(36, 23);
			this.ultraLabel5.TabIndex = 201;
			this.ultraLabel5.Text = "结束";
			// 
			// ultraDateTimeEditor2
			// 
			appearance15.FontData.Name = "Microsoft Sans Serif";
			this.ultraDateTimeEditor2.Appearance = appearance15;
			this.ultraDateTimeEditor2.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.ultraDateTimeEditor2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.ultraDateTimeEditor2.Location = new System.Drawing.Point(228, 149);
			this.ultraDateTimeEditor2.Name = "ultraDateTimeEditor2";
			this.ultraDateTimeEditor2.Size = new System.Drawing.Size(88, 23);
			this.ultraDateTimeEditor2.TabIndex = 200;
			this.ultraDateTimeEditor2.Tag = "ETD<=";
			this.ultraDateTimeEditor2.Value = null;
			// 
			// ultraLabel4
			// 
			appearance16.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance16.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel4.Appearance = appearance16;
			this.ultraLabel4.Location = new System.Drawing.Point(52, 149);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(36, 23);
			this.ultraLabel4.TabIndex = 199;
			this.ultraLabel4.Text = "开始";
			// 
			// ultraLabel3
			// 
			appearance17.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance17.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel3.Appearance = appearance17;
			this.ultraLabel3.Location = new System.Drawing.Point(12, 149);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(48, 23);
			this.ultraLabel3.TabIndex = 198;
			this.ultraLabel3.Text = "ETD:";
			// 
			// UDTECloseDate
			// 
			appearance18.FontData.Name = "Microsoft Sans Serif";
			this.UDTECloseDate.Appearance = appearance18;
			this.UDTECloseDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.UDTECloseDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UDTECloseDate.Location = new System.Drawing.Point(88, 149);
			this.UDTECloseDate.Name = "UDTECloseDate";
			this.UDTECloseDate.Size = new System.Drawing.Size(88, 23);
			this.UDTECloseDate.TabIndex = 197;
			this.UDTECloseDate.Tag = "ETD>=";
			this.UDTECloseDate.Value = null;
			// 
			// ultraLabel2
			// 
			appearance19.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance19.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel2.Appearance = appearance19;
			this.ultraLabel2.Location = new System.Drawing.Point(12, 117);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(48, 23);
			this.ultraLabel2.TabIndex = 0;
			this.ultraLabel2.Text = "客户:";
			// 
			// ultraLabel6
			// 
			appearance20.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance20.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel6.Appearance = appearance20;
			this.ultraLabel6.Location = new System.Drawing.Point(12, 55);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(48, 23);
			this.ultraLabel6.TabIndex = 203;
			this.ultraLabel6.Text = "分公司:";
			// 
			// ultraLabel8
			// 
			appearance21.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance21.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel8.Appearance = appearance21;
			this.ultraLabel8.Location = new System.Drawing.Point(348, 55);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(48, 23);
			this.ultraLabel8.TabIndex = 207;
			this.ultraLabel8.Text = "销售:";
			// 
			// ultraLabel12
			// 
			appearance22.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance22.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel12.Appearance = appearance22;
			this.ultraLabel12.Location = new System.Drawing.Point(180, 117);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(48, 23);
			this.ultraLabel12.TabIndex = 219;
			this.ultraLabel12.Text = "代理:";
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.UCStatJobBalanceCoagent);
			this.ultraTabPageControl3.Controls.Add(this.ultraLabel17);
			this.ultraTabPageControl3.Controls.Add(this.ultraLabel14);
			this.ultraTabPageControl3.Controls.Add(this.ultraDateTimeEditor3);
			this.ultraTabPageControl3.Controls.Add(this.ultraLabel15);
			this.ultraTabPageControl3.Controls.Add(this.ultraLabel16);
			this.ultraTabPageControl3.Controls.Add(this.ultraDateTimeEditor4);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(0, 0);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(536, 320);
			// 
			// utcPages
			// 
			this.utcPages.Controls.Add(this.ultraTabSharedControlsPage1);
			this.utcPages.Controls.Add(this.ultraTabPageControl1);
			this.utcPages.Controls.Add(this.ultraTabPageControl2);
			this.utcPages.Controls.Add(this.ultraTabPageControl3);
			this.utcPages.Location = new System.Drawing.Point(8, 44);
			this.utcPages.Name = "utcPages";
			this.utcPages.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.utcPages.Size = new System.Drawing.Size(536, 320);
			this.utcPages.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2003Ribbon;
			this.utcPages.TabIndex = 74;
			ultraTab2.Key = "Test";
			ultraTab2.TabPage = this.ultraTabPageControl1;
			ultraTab2.Text = "Test";
			ultraTab3.Key = "StatJob";
			ultraTab3.TabPage = this.ultraTabPageControl2;
			ultraTab3.Text = "StatJob";
			ultraTab4.Key = "StatJobBal";
			ultraTab4.TabPage = this.ultraTabPageControl3;
			ultraTab4.Text = "StatJobBal";
			this.utcPages.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																								ultraTab2,
																								ultraTab3,
																								ultraTab4});
			this.utcPages.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utcPages_SelectedTabChanged);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(536, 320);
			// 
			// ultraLabel14
			// 
			appearance23.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance23.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel14.Appearance = appearance23;
			this.ultraLabel14.Location = new System.Drawing.Point(236, 152);
			this.ultraLabel14.Name = "ultraLabel14";
			this.ultraLabel14.Size = new System.Drawing.Size(36, 23);
			this.ultraLabel14.TabIndex = 206;
			this.ultraLabel14.Text = "结束";
			// 
			// ultraDateTimeEditor3
			// 
			appearance24.FontData.Name = "Microsoft Sans Serif";
			this.ultraDateTimeEditor3.Appearance = appearance24;
			this.ultraDateTimeEditor3.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.ultraDateTimeEditor3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.ultraDateTimeEditor3.Location = new System.Drawing.Point(280, 152);
			this.ultraDateTimeEditor3.Name = "ultraDateTimeEditor3";
			this.ultraDateTimeEditor3.Size = new System.Drawing.Size(88, 23);
			this.ultraDateTimeEditor3.TabIndex = 205;
			this.ultraDateTimeEditor3.Tag = "Job@JobID.ETD<=";
			this.ultraDateTimeEditor3.Value = null;
			// 
			// ultraLabel15
			// 
			appearance25.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance25.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel15.Appearance = appearance25;
			this.ultraLabel15.Location = new System.Drawing.Point(104, 152);
			this.ultraLabel15.Name = "ultraLabel15";
			this.ultraLabel15.Size = new System.Drawing.Size(36, 23);
			this.ultraLabel15.TabIndex = 204;
			this.ultraLabel15.Text = "开始";
			// 
			// ultraLabel16
			// 
			appearance26.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance26.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel16.Appearance = appearance26;
			this.ultraLabel16.Location = new System.Drawing.Point(64, 152);
			this.ultraLabel16.Name = "ultraLabel16";
			this.ultraLabel16.Size = new System.Drawing.Size(48, 23);
			this.ultraLabel16.TabIndex = 203;
			this.ultraLabel16.Text = "ETD:";
			// 
			// ultraDateTimeEditor4
			// 
			appearance27.FontData.Name = "Microsoft Sans Serif";
			this.ultraDateTimeEditor4.Appearance = appearance27;
			this.ultraDateTimeEditor4.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.ultraDateTimeEditor4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.ultraDateTimeEditor4.Location = new System.Drawing.Point(140, 152);
			this.ultraDateTimeEditor4.Name = "ultraDateTimeEditor4";
			this.ultraDateTimeEditor4.Size = new System.Drawing.Size(88, 23);
			this.ultraDateTimeEditor4.TabIndex = 202;
			this.ultraDateTimeEditor4.Tag = "Job@JobID.ETD>=";
			this.ultraDateTimeEditor4.Value = null;
			// 
			// UCStatJobBalanceCoagent
			// 
			appearance28.FontData.Name = "Microsoft Sans Serif";
			this.UCStatJobBalanceCoagent.Appearance = appearance28;
			this.UCStatJobBalanceCoagent.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridColumn176.Header.VisiblePosition = 0;
			ultraGridColumn176.Hidden = true;
			ultraGridColumn177.Header.VisiblePosition = 19;
			ultraGridColumn177.Hidden = true;
			ultraGridColumn178.Header.Caption = "简称";
			ultraGridColumn178.Header.VisiblePosition = 1;
			ultraGridColumn178.Width = 150;
			ultraGridColumn179.Header.Caption = "中文全称";
			ultraGridColumn179.Header.VisiblePosition = 2;
			ultraGridColumn179.Width = 250;
			ultraGridColumn180.Header.Caption = "名称(英文)";
			ultraGridColumn180.Header.VisiblePosition = 3;
			ultraGridColumn180.Hidden = true;
			ultraGridColumn181.Header.VisiblePosition = 4;
			ultraGridColumn181.Hidden = true;
			ultraGridColumn182.Header.VisiblePosition = 5;
			ultraGridColumn182.Hidden = true;
			ultraGridColumn183.Header.VisiblePosition = 6;
			ultraGridColumn183.Hidden = true;
			ultraGridColumn184.Header.VisiblePosition = 7;
			ultraGridColumn184.Hidden = true;
			ultraGridColumn185.Header.VisiblePosition = 8;
			ultraGridColumn185.Hidden = true;
			ultraGridColumn186.Header.VisiblePosition = 9;
			ultraGridColumn186.Hidden = true;
			ultraGridColumn187.Header.VisiblePosition = 10;
			ultraGridColumn187.Hidden = true;
			ultraGridColumn188.Header.VisiblePosition = 11;
			ultraGridColumn188.Hidden = true;
			ultraGridColumn189.Header.VisiblePosition = 12;
			ultraGridColumn189.Hidden = true;
			ultraGridColumn190.Header.VisiblePosition = 13;
			ultraGridColumn190.Hidden = true;
			ultraGridColumn191.Header.VisiblePosition = 14;
			ultraGridColumn191.Hidden = true;
			ultraGridColumn192.Header.VisiblePosition = 15;
			ultraGridColumn192.Hidden = true;
			ultraGridColumn193.Header.VisiblePosition = 16;
			ultraGridColumn193.Hidden = true;
			ultraGridColumn194.Header.VisiblePosition = 17;
			ultraGridColumn194.Hidden = true;
			ultraGridColumn195.Header.VisiblePosition = 18;
			ultraGridColumn195.Hidden = true;
			ultraGridColumn196.Header.VisiblePosition = 20;
			ultraGridColumn196.Hidden = true;
			ultraGridColumn197.Header.VisiblePosition = 21;
			ultraGridColumn197.Hidden = true;
			ultraGridColumn198.Header.VisiblePosition = 22;
			ultraGridColumn198.Hidden = true;
			ultraGridColumn199.Header.VisiblePosition = 23;
			ultraGridColumn199.Hidden = true;
			ultraGridColumn200.Header.VisiblePosition = 24;
			ultraGridColumn200.Hidden = true;
			ultraGridColumn201.Header.VisiblePosition = 25;
			ultraGridColumn201.Hidden = true;
			ultraGridColumn202.Header.VisiblePosition = 26;
			ultraGridColumn202.Hidden = true;
			ultraGridColumn203.Header.VisiblePosition = 27;
			ultraGridColumn203.Hidden = true;
			ultraGridColumn204.Header.VisiblePosition = 28;
			ultraGridColumn204.Hidden = true;
			ultraGridBand10.Columns.AddRange(new object[] {
															  ultraGridColumn176,
															  ultraGridColumn177,
															  ultraGridColumn178,
															  ultraGridColumn179,
															  ultraGridColumn180,
															  ultraGridColumn181,
															  ultraGridColumn182,
															  ultraGridColumn183,
															  ultraGridColumn184,
															  ultraGridColumn185,
															  ultraGridColumn186,
															  ultraGridColumn187,
															  ultraGridColumn188,
															  ultraGridColumn189,
															  ultraGridColumn190,
															  ultraGridColumn191,
															  ultraGridColumn192,
															  ultraGridColumn193,
															  ultraGridColumn194,
															  ultraGridColumn195,
															  ultraGridColumn196,
															  ultraGridColumn197,
															  ultraGridColumn198,
															  ultraGridColumn199,
															  ultraGridColumn200,
															  ultraGridColumn201,
															  ultraGridColumn202,
															  ultraGridColumn203,
															  ultraGridColumn204});
			ultraGridBand10.SummaryFooterCaption = "Grand Summaries";
			this.UCStatJobBalanceCoagent.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
			this.UCStatJobBalanceCoagent.DisplayMember = "";
			this.UCStatJobBalanceCoagent.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCStatJobBalanceCoagent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UCStatJobBalanceCoagent.Location = new System.Drawing.Point(144, 88);
			this.UCStatJobBalanceCoagent.Name = "UCStatJobBalanceCoagent";
			this.UCStatJobBalanceCoagent.Size = new System.Drawing.Size(116, 21);
			this.UCStatJobBalanceCoagent.TabIndex = 217;
			this.UCStatJobBalanceCoagent.Tag = "CoagentID=";
			this.UCStatJobBalanceCoagent.ValueMember = "CoagentID";
			// 
			// ultraLabel17
			// 
			appearance29.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance29.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel17.Appearance = appearance29;
			this.ultraLabel17.Location = new System.Drawing.Point(76, 87);
			this.ultraLabel17.Name = "ultraLabel17";
			this.ultraLabel17.Size = new System.Drawing.Size(60, 23);
			this.ultraLabel17.TabIndex = 216;
			this.ultraLabel17.Text = "合作伙伴:";
			// 
			// frmCustomRptCondition
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(554, 375);
			this.Controls.Add(this.utcPages);
			this.Name = "frmCustomRptCondition";
			this.Text = "查询条件";
			this.Load += new System.EventHandler(this.frmCustomRptCondition_Load);
			this.Controls.SetChildIndex(this.utcPages, 0);
			this.Controls.SetChildIndex(this.UBSave, 0);
			this.Controls.SetChildIndex(this.UBClose, 0);
			this.ultraTabPageControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uteJobID)).EndInit();
			this.ultraTabPageControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UCStatJobJobSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCStatJobCarrier)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCStatJobCargo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCStatJobAgent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCStatJobCustomer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCStatJobJobMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCStatJobSales)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCStatJobPrincipal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCStatJobBranch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTECloseDate)).EndInit();
			this.ultraTabPageControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.utcPages)).EndInit();
			this.utcPages.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCStatJobBalanceCoagent)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Depth-first walk: leaf controls with a non-empty Tag add their clause through
		/// GetControlCondition, and containers, as decided by IsContainer, are descended into, so
		/// clauses follow Controls collection order. Example on the StatJob page with customer C01
		/// and branch SH chosen: "CustomerID='C01' AND BranchID='SH'".
		/// </summary>
		private void GetConditionString(Control container)
		{
			try
			{
				foreach(Control ctrs in container.Controls)
				{
					if(!IsContainer(ctrs))
					{
						if(ctrs.Tag != null && ctrs.Tag.ToString() != "" )
						{
							GetControlCondition(ctrs);
						
						}
					}
					else
					{
						// A control judged a container has its own Tag ignored; only its children
						// are read.
						GetConditionString(ctrs);
					}
				}

			}
			catch(Exception ex)
			{
				// Failures are reported with the operator ID and then rethrown to the caller.
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
				throw ex;
			}

		}

		/// <summary>
		/// Adds one clause for a tagged control, choosing the branch by its runtime type name. The
		/// Tag is written verbatim as the column-plus-operator prefix, so it must end in an
		/// operator such as "=" or "&gt;=". Values are wrapped in single quotes with embedded
		/// quotes doubled, so O'Neil becomes 'O''Neil'. Empty text, a combo with no active row, a
		/// null date or an indeterminate check add nothing.
		/// </summary>
		private void GetControlCondition(Control ctrl)
		{
			try
			{

				// The namespace-qualified name is returned, so each type name is found past index
				// 0 and "> 0" works as "contains".
				string tName=ctrl.GetType().ToString();
				
				if(tName.IndexOf("UltraTextEditor") > 0)
				{
					if(ctrl.Text != "")
						if(condition=="")
							condition = ctrl.Tag+"'"+ctrl.Text.Replace("'","''")+"'";
						else
							condition += " AND "+ctrl.Tag+"'"+ctrl.Text.Replace("'","''")+"'";
				}
				else if(tName.IndexOf("UltraCombo") > 0 || tName.IndexOf("ComboBoxHz2Py") > 0)
				{
					// A ComboBoxHz2Py also reaches this cast. The value written is the ValueMember
					// column of the chosen row, such as CoagentID or OperatorID, not the displayed
					// text.
					Infragistics.Win.UltraWinGrid.UltraCombo t = (Infragistics.Win.UltraWinGrid.UltraCombo) ctrl;

					if(t.ActiveRow != null)
						if(condition=="")
							condition = ctrl.Tag+"'"+Convert.ToString(t.Value).Replace("'","''")+"'";
						else
							condition += " AND "+ctrl.Tag+"'"+Convert.ToString(t.Value).Replace("'","''")+"'";
				}
				else if(tName.IndexOf("UltraDateTimeEditor") > 0)
				{
					Infragistics.Win.UltraWinEditors.UltraDateTimeEditor t = (Infragistics.Win.UltraWinEditors.UltraDateTimeEditor) ctrl;

					// The designer sets these editors' Value to null, so a date left empty adds no
					// filter. The date goes in as yyyy-MM-dd, whatever the PC's regional format.
					if( t.Value != null && t.Value!=DBNull.Value )
						if(condition=="")
							condition = ctrl.Tag+"'"+string.Format("{0:yyyy-MM-dd}",t.Value)+"'";
						else
							condition += " AND "+ctrl.Tag+"'"+string.Format("{0:yyyy-MM-dd}",t.Value)+"'";
				}
				else if(tName.IndexOf("UltraCheckEditor") > 0)
				{
					Infragistics.Win.UltraWinEditors.UltraCheckEditor t = (Infragistics.Win.UltraWinEditors.UltraCheckEditor) ctrl;

					// DBNull here is the editor's indeterminate state, which adds no clause;
					// otherwise TRUE or FALSE is appended without quotes.
					if( t.CheckedValue != DBNull.Value )
						if(condition=="")
							condition = ctrl.Tag+(t.Checked ? "TRUE" : "FALSE");
						else
							condition += " AND "+ctrl.Tag+(t.Checked ? "TRUE" : "FALSE");

				}
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}

		/// <summary>
		/// A control counts as a container when at least one child has a non-empty Name; a control
		/// with no children, or only unnamed ones, is a leaf, so its own Tag is read.
		/// </summary>
		private bool IsContainer(Control ctrl)
		{
			try
			{
				if(ctrl.Controls.Count == 0) return false;

				foreach(System.Windows.Forms.Control t in ctrl.Controls)
					if(t.Name != "") return true;
                
				return false;
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
				throw ex;
			}



		}

		#region 页面初始化
		/// <summary>
		/// Selecting a tab in InitControl raises SelectedTabChanged, which binds that page's lists;
		/// SetDefaultValue runs afterwards and is empty.
		/// </summary>
		private void frmCustomRptCondition_Load(object sender, System.EventArgs e)
		{
			InitControl();
			SetDefaultValue();
		}

		private void InitControl()
		{
			try
			{
				// Tabs.Exists guards the string indexer; the keys are "Test", "StatJob" and
				// "StatJobBal".
				if(this.utcPages.Tabs.Exists(this.templateTypeID))
					this.utcPages.Tabs[templateTypeID].Selected = true;
				else
					this.utcPages.Tabs[0].Selected = true;
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}

		private void SetDefaultValue()
		{
			
		}
		#endregion
		
		#region 执行
		private void UBSave_Click(object sender, System.EventArgs e)
		{
			// Only the active page is scanned, so values entered on other pages never reach the
			// condition.
			GetConditionString(this.utcPages.ActiveTab.TabPage);

			// Setting DialogResult closes a modally shown form and tells the caller to read
			// condition.
			this.DialogResult = DialogResult.OK;
		}
		#endregion

		/// <summary>
		/// Fills the pick lists of the page being shown from in-memory tables in frmMain.memoryDB;
		/// the "Test" page has no lists and falls to default.
		/// </summary>
		private void utcPages_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			try
			{
				switch (e.Tab.Key)
				{
					case "StatJob":
						// Branch uses the table's unfiltered DefaultView; the next two arguments
						// name the value and display columns, matching the ValueMember set in the
						// designer.
						this.UCStatJobBranch.Hz2HeadPyDataBind(frmMain.memoryDB.Tables["Branch"].DefaultView,"BranchID","BranchShort");
						

						DataView dvAgent = new DataView();
						dvAgent.Table = frmMain.memoryDB.Tables["Coagent"];
						// Coagent rows are split by role flag and limited to status 'Normal', each
						// list sorted by short name; every list gets its own DataView so the
						// filters do not affect one another.
						dvAgent.RowFilter = "IsAgent=1 AND CoagentStatusID='Normal'";
						dvAgent.Sort = "CoagentShort";

						this.UCStatJobAgent.Hz2HeadPyDataBind(dvAgent,"CoagentID","CoagentShort");


						DataView dvCargo = new DataView();
						dvCargo.Table = frmMain.memoryDB.Tables["Coagent"];
						dvCargo.RowFilter = "IsCargo=1 AND CoagentStatusID='Normal'";
						dvCargo.Sort = "CoagentShort";

						this.UCStatJobCargo.Hz2HeadPyDataBind(dvCargo,"CoagentID","CoagentShort");


						DataView dvCarrier = new DataView();
						dvCarrier.Table = frmMain.memoryDB.Tables["Coagent"];
						dvCarrier.RowFilter = "IsCarrier=1 AND CoagentStatusID='Normal'";
						dvCarrier.Sort = "CoagentShort";

						this.UCStatJobCarrier.Hz2HeadPyDataBind(dvCarrier,"CoagentID","CoagentShort");


						DataView dvCustomer = new DataView();
						dvCustomer.Table = frmMain.memoryDB.Tables["Coagent"];
						dvCustomer.RowFilter = "IsCustomer=1 AND CoagentStatusID='Normal'";
						dvCustomer.Sort = "CoagentShort";

						this.UCStatJobCustomer.Hz2HeadPyDataBind(dvCustomer,"CoagentID","CoagentShort");

						this.UCStatJobJobMode.Hz2HeadPyDataBind(frmMain.memoryDB.Tables["JobMode"].DefaultView,"ID","DefCN");

						this.UCStatJobJobSource.Hz2HeadPyDataBind(frmMain.memoryDB.Tables["JobSource"].DefaultView,"ID","DefCN");

						DataView dvPrincipal = new DataView();
						dvPrincipal.Table = frmMain.memoryDB.Tables["Operator"];
						// Principal and sales lists both come from the Operator table, told apart
						// by the IsOP and IsSales flags and sorted by OperatorID.
						dvPrincipal.RowFilter = "IsOP=1";
						dvPrincipal.Sort = "OperatorID";
						this.UCStatJobPrincipal.Hz2HeadPyDataBind(dvPrincipal,"OperatorID","OperatorName");

						DataView dvSales = new DataView();
						dvSales.Table = frmMain.memoryDB.Tables["Operator"];
						dvSales.RowFilter = "IsSales=1";
						dvSales.Sort = "OperatorID";
						this.UCStatJobSales.Hz2HeadPyDataBind(dvSales,"OperatorID","OperatorName");


						break;
					case "StatJobBal":

						DataView dvBalanceCoagent = new DataView();
						dvBalanceCoagent.Table = frmMain.memoryDB.Tables["Coagent"];
						// The balance page lists every coagent with status 'Normal', whatever its
						// role flags.
						dvBalanceCoagent.RowFilter = "CoagentStatusID='Normal'";
						dvBalanceCoagent.Sort = "CoagentShort";

						this.UCStatJobBalanceCoagent.Hz2HeadPyDataBind(dvBalanceCoagent,"CoagentID","CoagentShort");


						break;
					default:
						break;
				}
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
				throw ex;
			}	
		}

		private void UCStatJobBranch_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			
		}

	}
}
