using System;
using System.Collections;

namespace DormeVan.WinStat.Libs
{
	/// <summary>
	/// 报表查询条件界面（UCRPTCon*）的公共接口。
	/// </summary>
	public interface IRPTCondition
	{
		// "<x>|Ctl(v1:v2:..),Ctl(..)": replaces the named option sets' DataValues
		void Init(string initString);
		// ^Key^ placeholder values (never OperatorID, BranchID, AccountBranchID: the caller adds them)
		Hashtable GetFactorValues();
		// true when input is missing, after at most one prompt
		bool IsEmpty();
		DateTime GetBegDate();
		DateTime GetEndDate();
	}
}
