// Stand-in for the Infragistics UltraWinTabControl library (UltraTabControl with its tabs, pages and shared controls), on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
	public enum UltraTabControlStyle { Default, Office2003, Office2003Ribbon, VisualStudio2005 }

	public class SettingsBase { public bool ForceSerialization { get; set; } }

	public class SelectedTabChangedEventArgs : EventArgs
	{
		public SelectedTabChangedEventArgs(UltraTab tab) { Tab = tab; }
		public UltraTab Tab { get; private set; }
	}
	public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

	public class UltraTabPageControl : Panel
	{
		public UltraTab Tab { get; internal set; }
	}

	public class UltraTabSharedControlsPage : UltraTabPageControl { }

	public class UltraTab
	{
		UltraTabPageControl page;
		internal UltraTabControl Owner;
		public UltraTab() { ExcludedSharedControls = new List<Control>(); }
		public string Key { get; set; }
		public string Text { get; set; }
		public List<Control> ExcludedSharedControls { get; private set; }
		public UltraTabPageControl TabPage { get { return page; } set { page = value; if (value != null) value.Tab = this; } }
		public int Index { get { return Owner == null ? -1 : Owner.Tabs.IndexOf(this); } }
		public bool Selected
		{
			get { return Owner != null && Owner.SelectedTab == this; }
			set { if (value && Owner != null) Owner.Select(this, true); }
		}
	}

	public class UltraTabsCollection : Collection<UltraTab>
	{
		readonly UltraTabControl owner;
		internal UltraTabsCollection(UltraTabControl o) { owner = o; }
		public UltraTab this[string key]
		{
			get { foreach (var t in this) if (t.Key == key) return t; throw new ArgumentException("No tab with key " + key); }
		}
		public bool Exists(string key) { foreach (var t in this) if (t.Key == key) return true; return false; }
		public void AddRange(UltraTab[] tabs) { foreach (var t in tabs) Add(t); }
		protected override void InsertItem(int index, UltraTab item) { item.Owner = owner; base.InsertItem(index, item); owner.UpdatePages(); }
		protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); owner.UpdatePages(); }
	}

	// The tab strip runs along the top. Until code selects a tab, the first tab is shown and reported as SelectedTab,
	// and the first explicit selection (even of that tab) raises SelectedTabChanged. When the designer sized every page to
	// the whole control, the tabs were not shown (the form switches pages by code) and the pages fill the control.
	public class UltraTabControl : Control, ISupportInitialize
	{
		const int HeaderHeight = 21;
		UltraTab selected;
		UltraTabPageControl shown;
		bool showHeader = true, initializing;
		readonly List<Rectangle> tabRects = new List<Rectangle>();
		public event SelectedTabChangedEventHandler SelectedTabChanged;

		public UltraTabControl()
		{
			Tabs = new UltraTabsCollection(this);
			SharedControls = new List<Control>();
			TabPageMargins = new SettingsBase();
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
		}
		public UltraTabsCollection Tabs { get; private set; }
		public List<Control> SharedControls { get; private set; }
		public UltraTabSharedControlsPage SharedControlsPage { get; set; }
		/// <summary>
		/// Style and TabPageMargins are only stored, so the strip and the page margins look the
		/// same whatever they hold. In Infragistics they set the tab look and the page margins.
		/// </summary>
		public UltraTabControlStyle Style { get; set; }
		public SettingsBase TabPageMargins { get; private set; }

		public UltraTab SelectedTab
		{
			get
			{
				if (selected != null) return selected;
				return Tabs.Count > 0 ? Tabs[0] : null;
			}
			set { Select(value, true); }
		}
		public UltraTab ActiveTab { get { return SelectedTab; } set { SelectedTab = value; } }

		internal void Select(UltraTab tab, bool raise)
		{
			if (tab == selected || (tab != null && tab.Owner != this)) return;
			selected = tab;
			UpdatePages();
			if (raise && SelectedTabChanged != null) SelectedTabChanged(this, new SelectedTabChangedEventArgs(tab));
		}

		Rectangle PageBounds
		{
			get
			{
				return showHeader ? new Rectangle(2, HeaderHeight, Math.Max(0, Width - 4), Math.Max(0, Height - HeaderHeight - 2)) : new Rectangle(0, 0, Width, Height);
			}
		}

		internal void UpdatePages()
		{
			if (initializing) return;
			UltraTab tab = SelectedTab;
			UltraTabPageControl page = tab == null ? null : tab.TabPage;
			SuspendLayout();
			foreach (Control c in SharedControls)
			{
				Control target = page != null && !tab.ExcludedSharedControls.Contains(c) ? (Control)page : SharedControlsPage;
				if (target != null && c.Parent != target) target.Controls.Add(c);
			}
			foreach (Control c in Controls)
			{
				var p = c as UltraTabPageControl;
				if (p == null) continue;
				p.Visible = p == page;
				if (p == page) p.Bounds = PageBounds;
			}
			shown = page;
			ResumeLayout();
			Invalidate();
		}

		protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (e.Control is UltraTabPageControl) UpdatePages(); }
		protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); if (shown != null) shown.Bounds = PageBounds; }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			tabRects.Clear();
			if (!showHeader) return;
			Graphics g = e.Graphics;
			int x = 2;
			UltraTab sel = SelectedTab;
			foreach (UltraTab t in Tabs)
			{
				int w = TextRenderer.MeasureText(t.Text ?? "", Font).Width + 16;
				var r = new Rectangle(x, t == sel ? 1 : 3, w, HeaderHeight - (t == sel ? 1 : 3));
				tabRects.Add(r);
				g.FillRectangle(t == sel ? SystemBrushes.Window : SystemBrushes.Control, r);
				g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width, r.Height);
				TextRenderer.DrawText(g, t.Text, Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
				x += w;
			}
			g.DrawRectangle(SystemPens.ControlDark, 0, HeaderHeight - 1, Width - 1, Height - HeaderHeight);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			for (int i = 0; i < tabRects.Count && i < Tabs.Count; i++)
				if (tabRects[i].Contains(e.Location)) { Select(Tabs[i], true); break; }
		}

		public void BeginInit() { initializing = true; }
		public void EndInit()
		{
			initializing = false;
			bool anyPage = false, allFull = true;
			foreach (UltraTab t in Tabs)
				if (t.TabPage != null) { anyPage = true; allFull &= t.TabPage.Size == Size; }
			showHeader = !(anyPage && allFull);
			UpdatePages();
		}
	}
}
