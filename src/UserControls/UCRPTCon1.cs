using System;

namespace DormeVan.WinStat.UserControls
{
	/// <summary>
	/// 报表条件：起止日期（默认上月）与作业状态，与 UCRPTCon6 相同的界面（frmStatCenter 以首位 0、6 选用）。
	/// </summary>
	public class UCRPTCon1 : UCRPTCon6
	{
		public UCRPTCon1()
		{
		}

		public UCRPTCon1(string key) : base(key)
		{
		}
	}
}
