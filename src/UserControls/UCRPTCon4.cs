/*
 * Report-condition panel offering two date ranges, a date-basis choice and a job-status choice. On
 * load, both ranges default to the whole month before the system time. Init may replace the data
 * values behind the option items. GetFactorValues reads every input into a Hashtable keyed by
 * factor name, and IsEmpty checks the four date editors in order.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using LHHComLib;

namespace DormeVan.WinStat.UserControls
{
	public class UCRPTCon4 : System.Windows.Forms.UserControl, DormeVan.WinStat.Libs.IRPTCondition
	{
		private LHHComLib.DateTimeEditor UDTEFundEndDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private LHHComLib.DateTimeEditor UDTEEndDate;
		private LHHComLib.DateTimeEditor UDTEBegDate;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSDateManner;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSJobStatus;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private LHHComLib.DateTimeEditor UDTEFundBegDate;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Copied to each date editor's Key in the Load handler; stays empty when the parameterless
		/// constructor is used.
		/// </summary>
		private string Key = "";

		public UCRPTCon4()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();

		}

		public UCRPTCon4( string key )
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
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
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			this.UDTEFundEndDate = new LHHComLib.DateTimeEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.UDTEEndDate = new LHHComLib.DateTimeEditor();
			this.UDTEBegDate = new LHHComLib.DateTimeEditor();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.UOSDateManner = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.UOSJobStatus = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.UDTEFundBegDate = new LHHComLib.DateTimeEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.UDTEFundEndDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEBegDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UOSDateManner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UOSJobStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEFundBegDate)).BeginInit();
			this.SuspendLayout();
			// 
			// UDTEFundEndDate
			// 
			this.UDTEFundEndDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.UDTEFundEndDate.Location = new System.Drawing.Point(127, 92);
			this.UDTEFundEndDate.Name = "UDTEFundEndDate";
			this.UDTEFundEndDate.Size = new System.Drawing.Size(109, 21);
			this.UDTEFundEndDate.TabIndex = 4;
			// 
			// ultraLabel3
			// 
			appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel3.Appearance = appearance1;
			this.ultraLabel3.Location = new System.Drawing.Point(76, 68);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(72, 21);
			this.ultraLabel3.TabIndex = 124;
			this.ultraLabel3.Text = "收付开始";
			// 
			// UDTEEndDate
			// 
			this.UDTEEndDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.UDTEEndDate.Location = new System.Drawing.Point(127, 35);
			this.UDTEEndDate.Name = "UDTEEndDate";
			this.UDTEEndDate.Size = new System.Drawing.Size(109, 21);
			this.UDTEEndDate.TabIndex = 2;
			// 
			// UDTEBegDate
			// 
			this.UDTEBegDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.UDTEBegDate.Location = new System.Drawing.Point(127, 8);
			this.UDTEBegDate.Name = "UDTEBegDate";
			this.UDTEBegDate.Size = new System.Drawing.Size(109, 21);
			this.UDTEBegDate.TabIndex = 1;
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(7, 56);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(237, 8);
			this.groupBox1.TabIndex = 123;
			this.groupBox1.TabStop = false;
			// 
			// UOSDateManner
			// 
			this.UOSDateManner.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.UOSDateManner.CheckedIndex = 0;
			this.UOSDateManner.ItemAppearance = appearance2;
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
			this.UOSDateManner.Location = new System.Drawing.Point(7, 8);
			this.UOSDateManner.Name = "UOSDateManner";
			this.UOSDateManner.Size = new System.Drawing.Size(76, 48);
			this.UOSDateManner.TabIndex = 0;
			this.UOSDateManner.Text = "核算时间";
			// 
			// UOSJobStatus
			// 
			this.UOSJobStatus.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.UOSJobStatus.CheckedIndex = 0;
			this.UOSJobStatus.ItemAppearance = appearance3;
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
			this.UOSJobStatus.Location = new System.Drawing.Point(8, 120);
			this.UOSJobStatus.Name = "UOSJobStatus";
			this.UOSJobStatus.Size = new System.Drawing.Size(236, 20);
			this.UOSJobStatus.TabIndex = 5;
			this.UOSJobStatus.Text = "全部作业";
			// 
			// ultraLabel1
			// 
			appearance4.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel1.Appearance = appearance4;
			this.ultraLabel1.Location = new System.Drawing.Point(92, 8);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(40, 21);
			this.ultraLabel1.TabIndex = 121;
			this.ultraLabel1.Text = "开 始";
			// 
			// ultraLabel2
			// 
			appearance5.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel2.Appearance = appearance5;
			this.ultraLabel2.Location = new System.Drawing.Point(92, 35);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(40, 21);
			this.ultraLabel2.TabIndex = 122;
			this.ultraLabel2.Text = "结 束";
			// 
			// UDTEFundBegDate
			// 
			this.UDTEFundBegDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.UDTEFundBegDate.Location = new System.Drawing.Point(127, 68);
			this.UDTEFundBegDate.Name = "UDTEFundBegDate";
			this.UDTEFundBegDate.Size = new System.Drawing.Size(109, 21);
			this.UDTEFundBegDate.TabIndex = 3;
			// 
			// ultraLabel4
			// 
			appearance6.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel4.Appearance = appearance6;
			this.ultraLabel4.Location = new System.Drawing.Point(76, 92);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(72, 21);
			this.ultraLabel4.TabIndex = 126;
			this.ultraLabel4.Text = "收付结束";
			// 
			// UCRPTCon4
			// 
			this.Controls.Add(this.UDTEFundBegDate);
			this.Controls.Add(this.UDTEFundEndDate);
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.UDTEEndDate);
			this.Controls.Add(this.UDTEBegDate);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.UOSDateManner);
			this.Controls.Add(this.UOSJobStatus);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.ultraLabel4);
			this.Name = "UCRPTCon4";
			this.Size = new System.Drawing.Size(252, 144);
			this.Load += new System.EventHandler(this.UCRPTCon4_Load);
			((System.ComponentModel.ISupportInitialize)(this.UDTEFundEndDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEBegDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UOSDateManner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UOSJobStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEFundBegDate)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 初始化返回的查询因子
		/// </summary>
		/// <param name="initString"></param>
		public void Init( string initString )
		{
			// Only the second '|' segment is read, as comma-separated entries like
			// Name(v1:v2:...); for example 'x|UOSJobStatus(a:b:c)' sets the three job-status
			// items' data values to a, b and c, and a string with no '|' changes nothing.
			string[] tmpInfo = initString.Split('|');
		
			if( tmpInfo.Length < 2 ) return;

			string[] options = tmpInfo[1].Split(',');
			foreach( string option in options )
			{
				string[] tmpStr = option.Split('(');
				if( tmpStr.Length > 1 )
				{
					string controlName = tmpStr[0];
					// Every ')' in the entry is removed, not only the closing one.
					string valueText = tmpStr[1].Replace(")", "");

					foreach( Control tmpControl in this.Controls )
					{
						if( tmpControl.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraOptionSet) && tmpControl.Name == controlName )
						{
							string[] values = valueText.Split(':');
							Infragistics.Win.UltraWinEditors.UltraOptionSet optionSet =
								(Infragistics.Win.UltraWinEditors.UltraOptionSet)tmpControl;

							// A value list whose length differs from the item count, such as two
							// values for three items, is skipped whole rather than applied in
							// part.
							if( values.Length != optionSet.Items.Count )
								continue;

							for( int i = 0; i < values.Length; i++ )
								optionSet.Items[i].DataValue = values[i];
						}
					}
				}
			}
		}

		/// <summary>
		/// 获取界面上输入的查询因子
		/// </summary>
		/// <returns></returns>
		public System.Collections.Hashtable GetFactorValues()
		{
			System.Collections.Hashtable retHashTable = new System.Collections.Hashtable();

			retHashTable.Add("BegDate", this.UDTEBegDate.DateTime.ToString("yyyy-MM-dd"));
			// The format string appends the time 23:59:59 to EndDate; the other three dates carry
			// only the day.
			retHashTable.Add("EndDate", this.UDTEEndDate.DateTime.ToString("yyyy-MM-dd 23:59:59"));
			retHashTable.Add("FundBegDate", this.UDTEFundBegDate.DateTime.ToString("yyyy-MM-dd"));
			retHashTable.Add("FundEndDate", this.UDTEFundEndDate.DateTime.ToString("yyyy-MM-dd"));
			// These are the DataValue of each set's checked item, which Init may have replaced.
			retHashTable.Add("DateManner", this.UOSDateManner.Value);
			retHashTable.Add("JobStatusID", this.UOSJobStatus.Value);

			return retHashTable;
		}
		public bool IsEmpty()
		{
			// Returns true when any editor is reported empty; because of short-circuiting, the
			// checks stop at the first empty one, in the order begin, end, fund begin, fund end.
			return !(!DormeVan.WinMain.Helper.IsEmpty(this.UDTEBegDate,"请输入起始时间")
				&& !DormeVan.WinMain.Helper.IsEmpty(this.UDTEEndDate,"请输入截止时间")
				&& !DormeVan.WinMain.Helper.IsEmpty(this.UDTEFundBegDate,"请输入收付起始时间"))
				||DormeVan.WinMain.Helper.IsEmpty(this.UDTEFundEndDate,"请输入收付结束时间");
		}
		public DateTime GetBegDate()
		{
			return this.UDTEBegDate.DateTime;
		}

		public DateTime GetEndDate()
		{
			return this.UDTEEndDate.DateTime;
		}

		private void UCRPTCon4_Load(object sender, System.EventArgs e)
		{
			System.DateTime sysDate = DormeVan.WinMain.Helper.GetSysTime();
			// Going one month back from the system time picks the previous month and crosses into
			// the prior year in January.
			System.DateTime sysDateTmp = sysDate.AddMonths(-1);

			this.UDTEBegDate.Key = Key;
			this.UDTEEndDate.Key = Key;
			this.UDTEFundBegDate.Key = Key;
			this.UDTEFundEndDate.Key = Key;

			this.UDTEBegDate.InitDateTime = 
				new System.DateTime( sysDateTmp.Year, sysDateTmp.Month, 1 );
			// The previous month's last day is taken as the day number of the day before the 1st
			// of the current month: for a system time in March it is 28 or 29, and in January it
			// is 31 of December in the year before.
			this.UDTEEndDate.InitDateTime = 
				new System.DateTime( sysDateTmp.Year, sysDateTmp.Month, new System.DateTime(sysDate.Year,
				sysDate.Month,1).AddDays(-1).Day );
			this.UDTEFundBegDate.InitDateTime = 
				new System.DateTime( sysDateTmp.Year, sysDateTmp.Month, 1 );
			this.UDTEFundEndDate.InitDateTime = 
				new System.DateTime( sysDateTmp.Year, sysDateTmp.Month,  new System.DateTime(sysDate.Year,
				sysDate.Month,1).AddDays(-1).Day);
		}
	}
}
