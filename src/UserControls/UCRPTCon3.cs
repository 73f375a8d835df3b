/*
 * Collects the customs report conditions for the report screen through IRPTCondition: a date
 * range, a job-status option set whose item values are SQL conditions, and lookups for customer,
 * branch, customs type and port. Load binds the lookups and presets the previous month, Init may
 * swap option values, and GetFactorValues turns each input into a date string or a ready SQL
 * condition.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DormeVan.WinMain;
using DormeVan.Common;
using DormeVan.WinStat.Libs;

namespace DormeVan.WinStat.UserControls
{
	/// <summary>
	/// 报关报表条件：起止日期（默认上月）、报关作业状态、分公司、客户、报关类型、口岸。
	/// </summary>
	public class UCRPTCon3 : System.Windows.Forms.UserControl,IRPTCondition
	{
		private LHHComLib.DateTimeEditor UDTEEndDate;
		private LHHComLib.DateTimeEditor UDTEBegDate;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSCJobStatus;
		private LHHComLib.ComboBoxHz2Py UCCustomer;
		private LHHComLib.ComboBoxHz2Py UCBranch;
		private LHHComLib.ComboBoxHz2Py UCCJobType;
		private LHHComLib.ComboBoxHz2Py UCJobSite;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Set by the constructor and passed to both date editors on Load; it stays empty with the
		/// parameterless constructor.
		/// </summary>
		private string Key = "";
		public UCRPTCon3()
		{
			InitializeComponent();
		}
		public UCRPTCon3(string key)
		{
			this.Key = key;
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

		#region 组件设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			this.UDTEEndDate = new LHHComLib.DateTimeEditor();
			this.UDTEBegDate = new LHHComLib.DateTimeEditor();
			this.UOSCJobStatus = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.UCCustomer = new LHHComLib.ComboBoxHz2Py();
			this.UCBranch = new LHHComLib.ComboBoxHz2Py();
			this.UCCJobType = new LHHComLib.ComboBoxHz2Py();
			this.UCJobSite = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEBegDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UOSCJobStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCCustomer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCBranch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCCJobType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCJobSite)).BeginInit();
			this.SuspendLayout();
			// 
			// UDTEEndDate
			// 
			this.UDTEEndDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.UDTEEndDate.Location = new System.Drawing.Point(48, 32);
			this.UDTEEndDate.Name = "UDTEEndDate";
			this.UDTEEndDate.Size = new System.Drawing.Size(109, 21);
			this.UDTEEndDate.TabIndex = 1;
			this.UDTEEndDate.Tag = "";
			// 
			// UDTEBegDate
			// 
			this.UDTEBegDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.UDTEBegDate.Location = new System.Drawing.Point(48, 6);
			this.UDTEBegDate.Name = "UDTEBegDate";
			this.UDTEBegDate.Size = new System.Drawing.Size(109, 21);
			this.UDTEBegDate.TabIndex = 0;
			this.UDTEBegDate.Tag = "";
			// 
			// UOSCJobStatus
			// 
			this.UOSCJobStatus.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.UOSCJobStatus.CheckedIndex = 0;
			this.UOSCJobStatus.ItemAppearance = appearance1;
			valueListItem1.DataValue = "1=1";
			valueListItem1.DisplayText = "全部作业";
			valueListItem2.DataValue = "CJobStatusID=\'Finish\'";
			valueListItem2.DisplayText = "完成作业";
			valueListItem3.DataValue = "CJobStatusID=\'Normal\'";
			valueListItem3.DisplayText = "未完作业";
			this.UOSCJobStatus.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																					  valueListItem1,
																					  valueListItem2,
																					  valueListItem3});
			this.UOSCJobStatus.ItemSpacingHorizontal = 11;
			this.UOSCJobStatus.Location = new System.Drawing.Point(168, 2);
			this.UOSCJobStatus.Name = "UOSCJobStatus";
			this.UOSCJobStatus.Size = new System.Drawing.Size(76, 56);
			this.UOSCJobStatus.TabIndex = 2;
			this.UOSCJobStatus.Text = "全部作业";
			// 
			// UCCustomer
			// 
			this.UCCustomer.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.UCCustomer.DisplayMember = "";
			this.UCCustomer.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UCCustomer.Location = new System.Drawing.Point(68, 60);
			this.UCCustomer.Name = "UCCustomer";
			this.UCCustomer.Size = new System.Drawing.Size(176, 21);
			this.UCCustomer.TabIndex = 3;
			this.UCCustomer.ValueMember = "";
			// 
			// UCBranch
			// 
			this.UCBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.UCBranch.DisplayMember = "";
			this.UCBranch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UCBranch.Location = new System.Drawing.Point(68, 86);
			this.UCBranch.Name = "UCBranch";
			this.UCBranch.Size = new System.Drawing.Size(176, 21);
			this.UCBranch.TabIndex = 4;
			this.UCBranch.ValueMember = "";
			// 
			// UCCJobType
			// 
			this.UCCJobType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.UCCJobType.DisplayMember = "";
			this.UCCJobType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UCCJobType.Location = new System.Drawing.Point(68, 112);
			this.UCCJobType.Name = "UCCJobType";
			this.UCCJobType.Size = new System.Drawing.Size(80, 21);
			this.UCCJobType.TabIndex = 5;
			this.UCCJobType.ValueMember = "ID";
			// 
			// UCJobSite
			// 
			this.UCJobSite.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.UCJobSite.DisplayMember = "";
			this.UCJobSite.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UCJobSite.Location = new System.Drawing.Point(188, 112);
			this.UCJobSite.Name = "UCJobSite";
			this.UCJobSite.Size = new System.Drawing.Size(56, 21);
			this.UCJobSite.TabIndex = 6;
			this.UCJobSite.ValueMember = "ID";
			// 
			// ultraLabel1
			// 
			appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel1.Appearance = appearance2;
			this.ultraLabel1.Location = new System.Drawing.Point(8, 6);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(40, 21);
			this.ultraLabel1.TabIndex = 7;
			this.ultraLabel1.Text = "开始";
			// 
			// ultraLabel2
			// 
			appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel2.Appearance = appearance3;
			this.ultraLabel2.Location = new System.Drawing.Point(8, 32);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(40, 21);
			this.ultraLabel2.TabIndex = 8;
			this.ultraLabel2.Text = "结束";
			// 
			// ultraLabel3
			// 
			appearance4.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel3.Appearance = appearance4;
			this.ultraLabel3.Location = new System.Drawing.Point(8, 60);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(60, 21);
			this.ultraLabel3.TabIndex = 9;
			this.ultraLabel3.Text = "客    户：";
			// 
			// ultraLabel4
			// 
			appearance5.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel4.Appearance = appearance5;
			this.ultraLabel4.Location = new System.Drawing.Point(8, 86);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(60, 21);
			this.ultraLabel4.TabIndex = 10;
			this.ultraLabel4.Text = "分 公 司：";
			// 
			// ultraLabel5
			// 
			appearance6.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel5.Appearance = appearance6;
			this.ultraLabel5.Location = new System.Drawing.Point(8, 112);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(60, 21);
			this.ultraLabel5.TabIndex = 11;
			this.ultraLabel5.Text = "报关类型：";
			// 
			// ultraLabel6
			// 
			appearance7.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel6.Appearance = appearance7;
			this.ultraLabel6.Location = new System.Drawing.Point(152, 112);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(36, 21);
			this.ultraLabel6.TabIndex = 12;
			this.ultraLabel6.Text = "口岸：";
			// 
			// UCRPTCon3
			// 
			this.Controls.Add(this.UDTEEndDate);
			this.Controls.Add(this.UDTEBegDate);
			this.Controls.Add(this.UOSCJobStatus);
			this.Controls.Add(this.UCCustomer);
			this.Controls.Add(this.UCBranch);
			this.Controls.Add(this.UCCJobType);
			this.Controls.Add(this.UCJobSite);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.ultraLabel4);
			this.Controls.Add(this.ultraLabel5);
			this.Controls.Add(this.ultraLabel6);
			this.Name = "UCRPTCon3";
			this.Size = new System.Drawing.Size(250, 138);
			this.Load += new System.EventHandler(this.UCRPTCon3_Load);
			((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEBegDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UOSCJobStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCCustomer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCBranch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCCJobType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCJobSite)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region IRPTCondition 成员
		public void Init(string initString)
		{
			string[] arr1 = initString.Split('|');
			if(arr1.Length < 2)
				return;
			// Only the part after the first '|' is read, as comma-separated Name(v1:v2:...)
			// entries. For example, 'x|UOSCJobStatus(1=1:A:B)' gives control UOSCJobStatus with
			// the values 1=1, A and B; because of how it is split, a value cannot contain ')', ','
			// or ':'.
			arr1 = arr1[1].Split(',');
			foreach(string factorname in arr1)
			{
				string[] arr2 = factorname.Split('(');
				if(arr2.Length > 1)
				{
					string controlname = arr2[0];
					string[] Values = arr2[1].Replace(")","").Split(':');
					//根据controlname匹配UserControl中的某个控件，设定其值。
					foreach(System.Windows.Forms.Control c in this.Controls)
					{
						if(c.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraOptionSet) && c.Name == controlname)
						{
							Infragistics.Win.UltraWinEditors.UltraOptionSet optionSet = (Infragistics.Win.UltraWinEditors.UltraOptionSet)c;
							// If the number of values differs from the number of items, that set
							// is left unchanged; for example, two values for the three status
							// items change nothing.
							if(Values.Length != optionSet.Items.Count)
								continue;
							for(int i = 0 ; i < Values.Length; i++)
								optionSet.Items[i].DataValue = Values[i];
						}
					}
				}
			}
		}

		public Hashtable GetFactorValues()
		{
			// 组合框的值是完整条件：未选时 "1=1"，否则 "列='值'"（单引号加倍）；CustomerID 与 CoagentID 均取自客户。
			Hashtable returnFactor = new Hashtable();
			returnFactor.Add("BegDate",UDTEBegDate.DateTime.ToString("yyyy-MM-dd"));
			// The end date carries 23:59:59 so that rows on the last day fall inside the range.
			returnFactor.Add("EndDate",UDTEEndDate.DateTime.ToString("yyyy-MM-dd 23:59:59"));
			returnFactor.Add("CJobStatusID",GHelper.GetDBString(this.UOSCJobStatus.Value));
			returnFactor.Add("CBranchID",Predicate("BranchID",UCBranch));
			returnFactor.Add("CustomerID",Predicate("CustomerID",UCCustomer));
			returnFactor.Add("CoagentID",Predicate("CoagentID",UCCustomer));
			returnFactor.Add("CJobSiteID",Predicate("CJobSiteID",UCJobSite));
			returnFactor.Add("CJobTypeID",Predicate("CJobTypeID",UCCJobType));
			return returnFactor;
		}

		private static string Predicate(string column, LHHComLib.ComboBoxHz2Py combo)
		{
			// With no selected row there is no filter ('1=1'); otherwise any quote in the value is
			// doubled, so a value of a'b gives CustomerID='a''b'.
			if(combo.SelectedRow == null)
				return "1=1";
			return column + "='" + GHelper.GetDBString(combo.Value).Replace("'","''") + "'";
		}

		public bool IsEmpty()
		{
			// Because || stops at the first empty date, the user sees at most one prompt.
			return Helper.IsEmpty(UDTEBegDate,"请输入起始时间") ||
				Helper.IsEmpty(UDTEEndDate,"请输入截止时间");
		}
        
		public DateTime GetBegDate() 
		{
			return UDTEBegDate.DateTime;
		}
		public DateTime GetEndDate()
		{
			return UDTEEndDate.DateTime;
		}
		#endregion

		private void UCRPTCon3_Load(object sender, System.EventArgs e)
		{
			// All four lookups are bound only while the branch combo has no source, so a source
			// set before Load skips all four.
			if(UCBranch.DataSource == null)
			{
				Helper.BindUCBranch(UCBranch);
				Helper.BindUCCoagent(UCCustomer,"IsCustomerCustoms");
				Helper.BindUCCode(UCJobSite,"CJobSite");
				Helper.BindUCCode(UCCJobType,"CJobType");
			}
			DateTime SysTime = Helper.GetSysTime();
			DateTime TimeTemp = SysTime.AddMonths(-1);
			UDTEBegDate.Key = this.Key;
			UDTEEndDate.Key = this.Key;

			UDTEBegDate.InitDateTime = new DateTime(TimeTemp.Year,TimeTemp.Month,1);
			// The end day is the day before the first of the system month, which is the last day
			// of the previous month: a March system time gives 28 or 29 for February, and a
			// January one gives 31 for December.
			UDTEEndDate.InitDateTime = new DateTime(TimeTemp.Year,TimeTemp.Month,new DateTime(SysTime.Year,SysTime.Month,1).AddDays(-1).Day);
		}
	}
}
