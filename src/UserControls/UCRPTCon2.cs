/*
 * A report-condition panel that collects a begin/end date range, a fund cutoff date, a date-basis
 * choice and a job-status choice. Load fills the three date editors with last month's range. Init
 * can replace the option sets' item values from a text string, and GetFactorValues returns all
 * five inputs in a Hashtable keyed by factor name.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DormeVan.WinStat.Libs;
using System.Data.SqlClient;
using DormeVan.Client.WebSvc.MainSvc;
using DormeVan.WinMain;
using Infragistics.Win.Misc;

namespace DormeVan.WinStat.UserControls
{
	public class UCRPTCon2 : System.Windows.Forms.UserControl,
		DormeVan.WinStat.Libs.IRPTCondition
	{		
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSJobStatus;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSDateManner;
		private LHHComLib.DateTimeEditor UDTEBegDate;
		private LHHComLib.DateTimeEditor UDTEEndDate;
		private LHHComLib.DateTimeEditor UDTEFundEndDate;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Passed to all three date editors on Load; stays empty when the parameterless constructor
		/// is used.
		/// </summary>
		private string Key="";

		public UCRPTCon2()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();			
		}
		public UCRPTCon2(string key)
		{
			Key=key;
			// 该调用是 Windows.Forms 窗体设计器所必需的。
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
        #region 设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.UDTEEndDate = new LHHComLib.DateTimeEditor();
            this.UDTEBegDate = new LHHComLib.DateTimeEditor();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UOSDateManner = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UOSJobStatus = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UDTEFundEndDate = new LHHComLib.DateTimeEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBegDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSDateManner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSJobStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEFundEndDate)).BeginInit();
            this.SuspendLayout();
            // 
            // UDTEEndDate
            // 
            this.UDTEEndDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UDTEEndDate.Location = new System.Drawing.Point(127, 40);
            this.UDTEEndDate.Name = "UDTEEndDate";
            this.UDTEEndDate.Size = new System.Drawing.Size(109, 21);
            this.UDTEEndDate.TabIndex = 2;
            // 
            // UDTEBegDate
            // 
            this.UDTEBegDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UDTEBegDate.Location = new System.Drawing.Point(127, 12);
            this.UDTEBegDate.Name = "UDTEBegDate";
            this.UDTEBegDate.Size = new System.Drawing.Size(109, 21);
            this.UDTEBegDate.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(7, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(232, 8);
            this.groupBox1.TabIndex = 112;
            this.groupBox1.TabStop = false;
            // 
            // UOSDateManner
            // 
            this.UOSDateManner.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSDateManner.CheckedIndex = 0;
            this.UOSDateManner.ItemAppearance = appearance1;
            valueListItem1.DataValue = "SettleFlagDate";
            valueListItem1.DisplayText = "核算时间";
            valueListItem2.DataValue = "CreateTime";
            valueListItem2.DisplayText = "作业时间";
            valueListItem3.DataValue = "ClosingDate";
            valueListItem3.DisplayText = "截关时间";
            this.UOSDateManner.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.UOSDateManner.ItemSpacingHorizontal = 11;
            this.UOSDateManner.Location = new System.Drawing.Point(7, 12);
            this.UOSDateManner.Name = "UOSDateManner";
            this.UOSDateManner.Size = new System.Drawing.Size(76, 49);
            this.UOSDateManner.TabIndex = 0;
            this.UOSDateManner.Text = "核算时间";
            // 
            // UOSJobStatus
            // 
            this.UOSJobStatus.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSJobStatus.CheckedIndex = 0;
            this.UOSJobStatus.ItemAppearance = appearance2;
            valueListItem4.DataValue = "1=1";
            valueListItem4.DisplayText = "全部作业";
            valueListItem5.DataValue = "JobStatusID=\'Finish\'";
            valueListItem5.DisplayText = "完成作业";
            valueListItem6.DataValue = "JobStatusID=\'Normal\'";
            valueListItem6.DisplayText = "未完作业";
            this.UOSJobStatus.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.UOSJobStatus.ItemSpacingHorizontal = 11;
            this.UOSJobStatus.ItemSpacingVertical = 5;
            this.UOSJobStatus.Location = new System.Drawing.Point(7, 104);
            this.UOSJobStatus.Name = "UOSJobStatus";
            this.UOSJobStatus.Size = new System.Drawing.Size(236, 20);
            this.UOSJobStatus.TabIndex = 4;
            this.UOSJobStatus.Text = "全部作业";
            // 
            // ultraLabel1
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.Location = new System.Drawing.Point(92, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(40, 21);
            this.ultraLabel1.TabIndex = 108;
            this.ultraLabel1.Text = "开 始";
            // 
            // ultraLabel2
            // 
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Location = new System.Drawing.Point(92, 40);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(40, 21);
            this.ultraLabel2.TabIndex = 109;
            this.ultraLabel2.Text = "结 束";
            // 
            // UDTEFundEndDate
            // 
            this.UDTEFundEndDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UDTEFundEndDate.Location = new System.Drawing.Point(127, 72);
            this.UDTEFundEndDate.Name = "UDTEFundEndDate";
            this.UDTEFundEndDate.Size = new System.Drawing.Size(109, 21);
            this.UDTEFundEndDate.TabIndex = 3;
            // 
            // ultraLabel3
            // 
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance5;
            this.ultraLabel3.Location = new System.Drawing.Point(75, 72);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(72, 21);
            this.ultraLabel3.TabIndex = 115;
            this.ultraLabel3.Text = "收付截止";
            // 
            // UCRPTCon2
            // 
            this.Controls.Add(this.UDTEFundEndDate);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.UDTEEndDate);
            this.Controls.Add(this.UDTEBegDate);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.UOSDateManner);
            this.Controls.Add(this.UOSJobStatus);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraLabel2);
            this.Name = "UCRPTCon2";
            this.Size = new System.Drawing.Size(250, 138);
            this.Load += new System.EventHandler(this.UCRPTCon2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBegDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSDateManner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSJobStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEFundEndDate)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		public void Init(string initString)
		{
			string[] strs = initString.Split('|');
			// Only the text after the first '|' is read, as comma-separated entries like
			// name(v1:v2:v3); without a '|' nothing changes.
			if(strs.Length<2)return;
			strs = strs[1].Split(',');
			foreach(string str in strs)
			{
				string[] sv = str.Split('(');
				if(sv.Length>1)
				{
					string name = sv[0];
					string value = sv[1].Replace(")","");
					foreach(Control ctl in this.Controls)
					{
						if(ctl.GetType() != typeof(Infragistics.Win.UltraWinEditors.UltraOptionSet))continue;
						if(ctl.Name != name)continue;
						string[] vals = value.Split(':');
						Infragistics.Win.UltraWinEditors.UltraOptionSet optionSet = (Infragistics.Win.UltraWinEditors.UltraOptionSet)ctl;
						// The override applies only when the value count equals the option set's
						// item count; other entries are skipped silently.
						if(vals.Length != optionSet.Items.Count)continue;
						for(int i=0;i<vals.Length;i++)
							optionSet.Items[i].DataValue = vals[i] ;
					}
				}
			}
		}

		public Hashtable GetFactorValues()
		{
			Hashtable factorValues = new Hashtable() ;
			factorValues.Add("BegDate",this.UDTEBegDate.DateTime.ToString("yyyy-MM-dd"));
			// The end bound carries 23:59:59, so records from anywhere on the last day fall inside
			// the range.
			factorValues.Add("EndDate",this.UDTEEndDate.DateTime.ToString("yyyy-MM-dd 23:59:59"));
			factorValues.Add("FundEndDate",this.UDTEFundEndDate.DateTime.ToString("yyyy-MM-dd"));
			// Value is the checked item's DataValue, such as "1=1" for all jobs unless Init
			// replaced it.
			factorValues.Add("DateManner",this.UOSDateManner.Value) ;
			factorValues.Add("JobStatusID",this.UOSJobStatus.Value) ;
			return factorValues ;
		}

		public bool IsEmpty()
		{
			// The || chain stops at the first editor Helper.IsEmpty reports, so at most one prompt
			// is raised.
			return 
				Helper.IsEmpty(this.UDTEBegDate,"请输入起始时间") ||
				Helper.IsEmpty(this.UDTEEndDate,"请输入截止时间") ||
				Helper.IsEmpty(this.UDTEFundEndDate,"请输入收付截止时间") ;	
		}

		public System.DateTime GetBegDate()
		{
			return this.UDTEBegDate.DateTime;
		}

		public System.DateTime GetEndDate()
		{
			return this.UDTEEndDate.DateTime;
		}

		private void UCRPTCon2_Load(object sender, System.EventArgs e)
		{
			System.DateTime sysTime = DormeVan.WinMain.Helper.GetSysTime();
			System.DateTime beforeMonth = sysTime.AddMonths(-1);
			
			this.UDTEBegDate.Key = Key;
			this.UDTEEndDate.Key = Key;
			this.UDTEFundEndDate.Key = Key;
			this.UDTEBegDate.InitDateTime = new DateTime(beforeMonth.Year,beforeMonth.Month,1);
			// The end day is the day before the 1st of the current month, which is the last day of
			// the previous month. It is 30 if that month had 30 days. beforeMonth supplies the
			// year, so January rolls back into December of the prior year.
			this.UDTEEndDate.InitDateTime = new DateTime(beforeMonth.Year,beforeMonth.Month,new DateTime(sysTime.Year,sysTime.Month,1).AddDays(-1).Day);
			this.UDTEFundEndDate.InitDateTime = new DateTime(beforeMonth.Year,beforeMonth.Month,new DateTime(sysTime.Year,sysTime.Month,1).AddDays(-1).Day);
		}
	}
}
