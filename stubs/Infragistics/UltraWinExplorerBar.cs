// Stand-in for the Infragistics UltraWinExplorerBar library (a bar of groups listing their items), on System.Windows.Forms.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
	public enum UltraExplorerBarStyle { ExplorerBar, Listbar, OutlookNavigationPane, Toolbox, VisualStudio2005Toolbox }
	public enum UltraExplorerBarViewStyle { Default, Office2000, Office2003, XP, XPExplorerBar }

	public class UltraExplorerBarItem
	{
		public string Text { get; set; }
	}

	public class UltraExplorerBarItemsCollection : Collection<UltraExplorerBarItem>
	{
		public void AddRange(UltraExplorerBarItem[] items) { foreach (var i in items) Add(i); }
	}

	public class UltraExplorerBarGroup
	{
		public UltraExplorerBarGroup() { Items = new UltraExplorerBarItemsCollection(); }
		public string Key { get; set; }
		public string Text { get; set; }
		public UltraExplorerBarItemsCollection Items { get; private set; }
	}

	public class UltraExplorerBarGroupsCollection : Collection<UltraExplorerBarGroup>
	{
		public void AddRange(UltraExplorerBarGroup[] groups) { foreach (var g in groups) Add(g); }
	}

	// Shows every group as a header followed by its items.
	public class UltraExplorerBar : Control, ISupportInitialize
	{
		const int RowHeight = 22;
		public UltraExplorerBar()
		{
			Groups = new UltraExplorerBarGroupsCollection();
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
			BackColor = SystemColors.Window;
		}
		public UltraExplorerBarGroupsCollection Groups { get; private set; }
		/// <summary>
		/// Style and ViewStyle are only stored here. In Infragistics they change how the bar is
		/// drawn.
		/// </summary>
		public UltraExplorerBarStyle Style { get; set; }
		public UltraExplorerBarViewStyle ViewStyle { get; set; }

		/// <summary>
		/// Every group is drawn open and cannot be collapsed, unlike in Infragistics.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			int y = 0;
			foreach (UltraExplorerBarGroup g in Groups)
			{
				var r = new Rectangle(0, y, Width, RowHeight);
				e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, r);
				TextRenderer.DrawText(e.Graphics, g.Text, Font, r, SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
				y += RowHeight;
				foreach (UltraExplorerBarItem i in g.Items)
				{
					TextRenderer.DrawText(e.Graphics, i.Text, Font, new Rectangle(12, y, Width - 12, RowHeight), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
					y += RowHeight;
				}
			}
		}
		public void BeginInit() { }
		public void EndInit() { Invalidate(); }
	}
}
