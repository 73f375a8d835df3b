// Stand-in for LHHComLib.ComboBoxHz2Py: a grid combo that finds its items by the pinyin initials typed.
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace LHHComLib
{
	public class ComboBoxHz2Py : UltraCombo
	{
		string typed = "";
		DateTime lastKey;

		public void Hz2HeadPyDataBind(DataView view, string valueMember, string displayMember)
		{
			ValueMember = valueMember;
			DisplayMember = displayMember;
			DataSource = view;
		}

		// Letters typed within a second of each other form the search; the first item whose text or initials start with it is chosen.
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (!char.IsLetterOrDigit(e.KeyChar) || e.KeyChar > 0x7F) { typed = ""; base.OnKeyPress(e); return; }
			typed = (DateTime.Now - lastKey).TotalSeconds < 1 ? typed + e.KeyChar : e.KeyChar.ToString();
			lastKey = DateTime.Now;
			for (int i = 0; i < Items.Count; i++)
			{
				string text = Items[i].ToString();
				if (text.StartsWith(typed, StringComparison.OrdinalIgnoreCase) || hzletter.hz2py.convert2HeadSpell(text).StartsWith(typed, StringComparison.OrdinalIgnoreCase))
				{
					SelectedIndex = i;
					SelectAll();
					e.Handled = true;
					return;
				}
			}
			base.OnKeyPress(e);
		}
	}
}
