/*
 * Report-condition panel with a single fund end-date editor, which defaults on load to the current
 * local time. GetFactorValues returns only FundEndDate, and IsEmpty checks only that editor. The
 * panel has no main date range, so GetBegDate and GetEndDate return default DateTime values. Init
 * parses the same string format as UCRPTCon4 but acts only on option sets.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using LHHComLib;

namespace DormeVan.WinStat.UserControls
{
	public class UCRPTCon5 : System.Windows.Forms.UserControl, DormeVan.WinStat.Libs.IRPTCondition
	{
		private LHHComLib.DateTimeEditor UDTEFundEndDate;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;

		private System.ComponentModel.Container components = null;

		private string Key = "";

		public UCRPTCon5()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();

		}

		public UCRPTCon5( string key )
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
			this.UDTEFundEndDate = new LHHComLib.DateTimeEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.UDTEFundEndDate)).BeginInit();
			this.SuspendLayout();
			// 
			// UDTEFundEndDate
			// 
			this.UDTEFundEndDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.UDTEFundEndDate.Location = new System.Drawing.Point(72, 32);
			this.UDTEFundEndDate.Name = "UDTEFundEndDate";
			this.UDTEFundEndDate.Size = new System.Drawing.Size(109, 21);
			this.UDTEFundEndDate.TabIndex = 0;
			// 
			// ultraLabel4
			// 
			appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel4.Appearance = appearance1;
			this.ultraLabel4.Location = new System.Drawing.Point(20, 32);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(72, 21);
			this.ultraLabel4.TabIndex = 128;
			this.ultraLabel4.Text = "收付截止";
			// 
			// UCRPTCon5
			// 
			this.Controls.Add(this.UDTEFundEndDate);
			this.Controls.Add(this.ultraLabel4);
			this.Name = "UCRPTCon5";
			this.Size = new System.Drawing.Size(250, 138);
			this.Load += new System.EventHandler(this.UCRPTCon5_Load);
			((System.ComponentModel.ISupportInitialize)(this.UDTEFundEndDate)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 初始化返回的查询因子
		/// </summary>
		/// <param name="initString"></param>
		public void Init( string initString )
		{
			// The designer adds no UltraOptionSet here, so unless one is added to Controls later,
			// no entry matches and Init changes nothing.
			string[] tmpInfo = initString.Split('|');
		
			if( tmpInfo.Length < 2 ) return;

			string[] options = tmpInfo[1].Split(',');
			foreach( string option in options )
			{
				string[] tmpStr = option.Split('(');
				if( tmpStr.Length > 1 )
				{
					string controlName = tmpStr[0];
					string valueText = tmpStr[1].Replace(")", "");

					foreach( Control tmpControl in this.Controls )
					{
						if( tmpControl.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraOptionSet) && tmpControl.Name == controlName )
						{
							string[] values = valueText.Split(':');
							Infragistics.Win.UltraWinEditors.UltraOptionSet optionSet =
								(Infragistics.Win.UltraWinEditors.UltraOptionSet)tmpControl;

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

			// This is the only factor, formatted as a day only, so the time part of the Now
			// default is dropped.
			retHashTable.Add("FundEndDate", this.UDTEFundEndDate.DateTime.ToString("yyyy-MM-dd"));

			return retHashTable;
		}

		public bool IsEmpty()
		{
			return DormeVan.WinMain.Helper.IsEmpty(this.UDTEFundEndDate,"请输入收付结束时间");
		}
		public DateTime GetBegDate()
		{
			// new DateTime() is DateTime.MinValue (year 1), because this panel has no main date
			// range.
			return new DateTime();
		}

		public DateTime GetEndDate()
		{
			return new DateTime();
		}

		private void UCRPTCon5_Load(object sender, System.EventArgs e)
		{
			// Uses the local clock directly, not Helper.GetSysTime as UCRPTCon4's Load does.
			this.UDTEFundEndDate.InitDateTime = System.DateTime.Now;
		}
	}
}
