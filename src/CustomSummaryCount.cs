/*
 * Counts, as an UltraGrid custom summary, the data rows whose cell in one column is neither null,
 * DBNull nor blank: Begin resets the counter, Aggregate adds each row, and End returns the total.
 */
using System;
using Infragistics.Win.UltraWinGrid;

namespace DormeVan.WinStat
{
	/// <summary>
	/// 自定义汇总：统计指定列不为空的行数（作业合计）。
	/// </summary>
	public class CustomSummaryCount : ICustomSummaryCalculator
	{
		private string columnKey;
		private int count;

		public CustomSummaryCount(string columnKey)
		{
			this.columnKey = columnKey;
		}

		public void BeginCustomSummary(SummarySettings summarySettings, RowsCollection rows)
		{
			count = 0;
		}

		public void AggregateCustomSummary(SummarySettings summarySettings, UltraGridRow row)
		{
			if(row.IsGroupByRow)
				return;
			object v = row.Cells[columnKey].Value;
			if(v != null && v != DBNull.Value && v.ToString().Trim() != "")
				count++;
		}

		public object EndCustomSummary(SummarySettings summarySettings, RowsCollection rows)
		{
			return count;
		}
	}
}
