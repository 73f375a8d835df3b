// Stand-in for the LHHComLib library's DateTimeEditor (a date editor keyed by its screen, given its start date by InitDateTime), on System.Windows.Forms.
using System;

namespace LHHComLib
{
	public class DateTimeEditor : Infragistics.Win.UltraWinEditors.UltraDateTimeEditor
	{
		public string Key { get; set; }
		// The date shown at start, time of day included.
		public DateTime InitDateTime { get { return DateTime; } set { Value = value; } }
	}
}
