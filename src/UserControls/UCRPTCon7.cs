/*
 * Collects report conditions for a begin date and an end date and returns them as a hashtable of
 * named values. On Load both date editors receive the Key and default to the whole previous month.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using DormeVan.WinMain;
using DormeVan.WinStat.Libs;

namespace DormeVan.WinStat.UserControls
{
	/// <summary>
	/// UCRPTCon7 的摘要说明。
	/// </summary>
	public class UCRPTCon7 : System.Windows.Forms.UserControl,IRPTCondition
	{
		private LHHComLib.DateTimeEditor UDTEEndDate;
		private LHHComLib.DateTimeEditor UDTEBegDate;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Handed to both date editors on Load; left empty by the parameterless constructor.
		/// </summary>
		private string Key = "";
		public UCRPTCon7()
		{
			InitializeComponent();
		}
		public UCRPTCon7(string key)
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
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.UDTEEndDate = new LHHComLib.DateTimeEditor();
			this.UDTEBegDate = new LHHComLib.DateTimeEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEBegDate)).BeginInit();
			this.SuspendLayout();
			// 
			// UDTEEndDate
			// 
			this.UDTEEndDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.UDTEEndDate.Location = new System.Drawing.Point(56, 64);
			this.UDTEEndDate.Name = "UDTEEndDate";
			this.UDTEEndDate.Size = new System.Drawing.Size(109, 21);
			this.UDTEEndDate.TabIndex = 1;
			this.UDTEEndDate.Tag = "";
			// 
			// UDTEBegDate
			// 
			this.UDTEBegDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.UDTEBegDate.Location = new System.Drawing.Point(56, 28);
			this.UDTEBegDate.Name = "UDTEBegDate";
			this.UDTEBegDate.Size = new System.Drawing.Size(109, 21);
			this.UDTEBegDate.TabIndex = 0;
			this.UDTEBegDate.Tag = "";
			// 
			// ultraLabel1
			// 
			appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel1.Appearance = appearance1;
			this.ultraLabel1.Location = new System.Drawing.Point(20, 28);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(40, 21);
			this.ultraLabel1.TabIndex = 113;
			this.ultraLabel1.Text = "开始";
			// 
			// ultraLabel2
			// 
			appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel2.Appearance = appearance2;
			this.ultraLabel2.Location = new System.Drawing.Point(20, 64);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(40, 21);
			this.ultraLabel2.TabIndex = 114;
			this.ultraLabel2.Text = "结束";
			// 
			// UCRPTCon7
			// 
			this.Controls.Add(this.UDTEEndDate);
			this.Controls.Add(this.UDTEBegDate);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.ultraLabel2);
			this.Name = "UCRPTCon7";
			this.Size = new System.Drawing.Size(250, 138);
			this.Load += new System.EventHandler(this.UCRPTCon7_Load);
			((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEBegDate)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private void UCRPTCon7_Load(object sender, System.EventArgs e)
		{
			DateTime SysTime = Helper.GetSysTime();
			DateTime TimeTemp = SysTime.AddMonths(-1);
			UDTEBegDate.Key = this.Key;
			UDTEEndDate.Key = this.Key;

			UDTEBegDate.InitDateTime = new DateTime(TimeTemp.Year,TimeTemp.Month,1);
			// The end day is the day before the first of the current month, so a January run
			// yields 1 to 31 December of the previous year.
			UDTEEndDate.InitDateTime = new DateTime(TimeTemp.Year,TimeTemp.Month,new DateTime(SysTime.Year,SysTime.Month,1).AddDays(-1).Day);
		}
		#region IRPTCondition 成员
		/// <summary>
		/// Parses name(v1:v2) entries after the first '|', but this control holds no option set, so
		/// no entry matches and nothing changes.
		/// </summary>
		public void Init(string initString)
		{
			string[] arr1 = initString.Split('|');
			if(arr1.Length < 2)
				return;
			string factors = arr1[1];
			arr1 = factors.Split(',');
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
						if(c.GetType() == typeof(UltraOptionSet) && c.Name == controlname)
						{
							UltraOptionSet optionSet = (UltraOptionSet)c;
							if(Values.Length != optionSet.Items.Count)
							{
								continue;
							}
							for(int i = 0 ; i < Values.Length; i++)
								optionSet.Items[i].DataValue = Values[i];
						}
					}
				}
			}
		}
		
		public Hashtable GetFactorValues()
		{
			Hashtable returnFactor = new Hashtable();
			returnFactor.Add("BegDate",UDTEBegDate.DateTime.ToString("yyyy-MM-dd"));
			// The begin date has no time part; the end date gets a fixed 23:59:59 so the range
			// reaches the end of that day.
			returnFactor.Add("EndDate",UDTEEndDate.DateTime.ToString("yyyy-MM-dd 23:59:59"));
			return returnFactor;
		}

		public bool IsEmpty()
		{
			// Because || short-circuits, the end-date editor is checked only when the begin-date
			// check returns false.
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
	}
}
