// Stand-in for the Infragistics UltraWinListBar library (an Outlook-style bar of groups holding items), on System.Windows.Forms.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListBar
{
	public class Item
	{
		public Item() { }
		public Item(string key, string text) { Key = key; Text = text; }
		public string Key { get; set; }
		public string Text { get; set; }
		internal Group Group;
	}

	public class ItemsCollection : Collection<Item>
	{
		readonly Group group;
		internal ItemsCollection(Group g) { group = g; }
		public Item this[string key] { get { foreach (var i in this) if (i.Key == key) return i; throw new ArgumentException("No item with key " + key); } }
		public Item Add(string key, string text) { var i = new Item(key, text); Add(i); return i; }
		public void AddRange(Item[] items) { foreach (var i in items) Add(i); }
		protected override void InsertItem(int index, Item item) { item.Group = group; base.InsertItem(index, item); if (group.Bar != null) group.Bar.Invalidate(); }
	}

	public class Group
	{
		public Group() : this(false) { }
		public Group(bool selected) { Items = new ItemsCollection(this); InitiallySelected = selected; }
		internal bool InitiallySelected;
		internal UltraListBar Bar;
		public string Key { get; set; }
		public string Text { get; set; }
		public ItemsCollection Items { get; private set; }
	}

	public class GroupsCollection : Collection<Group>
	{
		readonly UltraListBar bar;
		internal GroupsCollection(UltraListBar b) { bar = b; }
		public Group this[string key] { get { foreach (var g in this) if (g.Key == key) return g; throw new ArgumentException("No group with key " + key); } }
		public Group Add(string key, string text) { var g = new Group { Key = key, Text = text }; Add(g); return g; }
		public void AddRange(Group[] groups) { foreach (var g in groups) Add(g); }
		protected override void InsertItem(int index, Group item) { item.Bar = bar; base.InsertItem(index, item); bar.GroupsChanged(item); }
		protected override void RemoveItem(int index) { this[index].Bar = null; base.RemoveItem(index); bar.GroupsChanged(null); }
		protected override void ClearItems() { foreach (var g in this) g.Bar = null; base.ClearItems(); bar.GroupsChanged(null); }
	}

	public class GroupEventArgs : EventArgs { public GroupEventArgs(Group g) { Group = g; } public Group Group { get; private set; } }
	public class ItemEventArgs : EventArgs { public ItemEventArgs(Item i) { Item = i; } public Item Item { get; private set; } }
	public delegate void GroupEventHandler(object sender, GroupEventArgs e);
	public delegate void ItemEventHandler(object sender, ItemEventArgs e);

	// Group headers are stacked at the top and bottom; the selected group's items are listed between them.
	public class UltraListBar : Control
	{
		const int HeaderHeight = 24, ItemHeight = 24;
		Group selectedGroup;
		Item selectedItem;
		public event GroupEventHandler GroupSelected;
		public event ItemEventHandler ItemSelected;

		public UltraListBar()
		{
			Groups = new GroupsCollection(this);
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
			BackColor = SystemColors.ControlDark;
		}
		public GroupsCollection Groups { get; private set; }

		Group SelectedGroup
		{
			get { return selectedGroup; }
			set
			{
				if (value == selectedGroup || (value != null && value.Bar != this)) return;
				selectedGroup = value;
				Invalidate();
				if (value != null && GroupSelected != null) GroupSelected(this, new GroupEventArgs(value));
			}
		}
		Item SelectedItem
		{
			get { return selectedItem; }
			set
			{
				if (value == selectedItem) return;
				if (value != null && value.Group != null && value.Group != selectedGroup) SelectedGroup = value.Group;
				selectedItem = value;
				Invalidate();
				if (value != null && ItemSelected != null) ItemSelected(this, new ItemEventArgs(value));
			}
		}

		internal void GroupsChanged(Group added)
		{
			if (selectedGroup != null && selectedGroup.Bar != this) { selectedGroup = null; selectedItem = null; }
			if (selectedGroup == null && Groups.Count > 0) selectedGroup = added != null && added.InitiallySelected ? added : Groups[0];
			else if (added != null && added.InitiallySelected) selectedGroup = added;
			Invalidate();
		}

		// Layout: group i's header, then (for the selected group) its items, the remaining headers at the bottom.
		Rectangle HeaderRect(int i)
		{
			int sel = Groups.IndexOf(selectedGroup);
			if (sel < 0 || i <= sel) return new Rectangle(0, i * HeaderHeight, Width, HeaderHeight);
			return new Rectangle(0, Height - (Groups.Count - i) * HeaderHeight, Width, HeaderHeight);
		}
		Rectangle ItemRect(int i)
		{
			return new Rectangle(0, (Groups.IndexOf(selectedGroup) + 1) * HeaderHeight + 6 + i * ItemHeight, Width, ItemHeight);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			for (int i = 0; i < Groups.Count; i++)
			{
				Rectangle r = HeaderRect(i);
				g.FillRectangle(SystemBrushes.Control, r);
				g.DrawRectangle(SystemPens.ControlDarkDark, r.X, r.Y, r.Width - 1, r.Height - 1);
				TextRenderer.DrawText(g, Groups[i].Text, Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
			}
			if (selectedGroup == null) return;
			for (int i = 0; i < selectedGroup.Items.Count; i++)
			{
				Rectangle r = ItemRect(i);
				Item it = selectedGroup.Items[i];
				if (it == selectedItem) g.FillRectangle(SystemBrushes.Highlight, r);
				TextRenderer.DrawText(g, it.Text, Font, r, it == selectedItem ? SystemColors.HighlightText : Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			for (int i = 0; i < Groups.Count; i++)
				if (HeaderRect(i).Contains(e.Location)) { SelectedGroup = Groups[i]; return; }
			if (selectedGroup != null)
				for (int i = 0; i < selectedGroup.Items.Count; i++)
					if (ItemRect(i).Contains(e.Location)) { SelectedItem = selectedGroup.Items[i]; return; }
		}
	}
}
