// Stands in for the report library's viewer control and its toolbar (DataDynamics.ActiveReports.Viewer / .Toolbar): a plain stand-in for a renderer.
// Shows the pages of a Document one at a time in a scrollable pane; the toolbar pages back and forth and toggles fit-to-width.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DataDynamics.ActiveReports.Toolbar
{
	public enum ButtonStyle { TextOnly }

	public class Tool
	{
		public int Id { get; set; }
		public string Caption { get; set; }
		public string ToolTip { get; set; }
	}

	public class Button : Tool
	{
		public ButtonStyle ButtonStyle { get; set; }
	}

	public class ToolClickEventArgs : EventArgs
	{
		public ToolClickEventArgs(Tool tool) { Tool = tool; }
		public Tool Tool { get; private set; }
	}

	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

	public class ToolsCollection : Collection<Tool>
	{
		readonly Toolbar owner;
		internal ToolsCollection(Toolbar owner) { this.owner = owner; }
		protected override void InsertItem(int index, Tool item) { base.InsertItem(index, item); owner.Rebuild(); }
		protected override void SetItem(int index, Tool item) { base.SetItem(index, item); owner.Rebuild(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Rebuild(); }
		protected override void ClearItems() { base.ClearItems(); owner.Rebuild(); }
	}

	public class Toolbar
	{
		internal readonly ToolStrip Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
		internal readonly ToolStripLabel PageLabel = new ToolStripLabel();
		internal event ToolClickEventHandler Click;

		internal Toolbar() { Tools = new ToolsCollection(this); }

		public ToolsCollection Tools { get; private set; }
		public Font Font { get { return Strip.Font; } set { Strip.Font = value; } }

		internal void Rebuild()
		{
			Strip.Items.Clear();
			foreach (Tool tool in Tools)
			{
				Tool t = tool;
				var b = new ToolStripButton(t.Caption) { ToolTipText = t.ToolTip, DisplayStyle = ToolStripItemDisplayStyle.Text };
				b.Click += (s, e) => { if (Click != null) Click(this, new ToolClickEventArgs(t)); };
				Strip.Items.Add(b);
			}
			Strip.Items.Add(PageLabel);
		}
	}
}

namespace DataDynamics.ActiveReports.Viewer
{
	using DataDynamics.ActiveReports.Toolbar;

	public class ReportViewerSettings
	{
		readonly Viewer owner;
		internal ReportViewerSettings(Viewer owner) { this.owner = owner; }
		public int CurrentPage { get { return owner.Page; } set { owner.ShowPage(value); } }
		/// <summary>
		/// MultiplePageCols and MultiplePageRows are only stored. ShowPage always shows one page at
		/// a time, whereas the library's viewer lays several pages out in that grid.
		/// </summary>
		public int MultiplePageCols { get; set; }
		public int MultiplePageRows { get; set; }
	}

	/// <summary>
	/// Text and Width are only stored and no contents pane is shown, unlike the library's viewer,
	/// which shows the report's table of contents beside the pages.
	/// </summary>
	public class TableOfContents
	{
		public string Text { get; set; }
		public int Width { get; set; }
	}

	public class Viewer : UserControl
	{
		const int PrevId = 1, NextId = 2, FitId = 3;
		readonly Panel pane = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.DimGray };
		readonly PictureBox picture = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, Location = new Point(8, 8) };
		Document document;
		bool fit = true;
		internal int Page;

		public Viewer()
		{
			Toolbar = new DataDynamics.ActiveReports.Toolbar.Toolbar();
			ReportViewer = new ReportViewerSettings(this);
			TableOfContents = new TableOfContents();
			pane.Controls.Add(picture);
			pane.Resize += (s, e) => ShowPage(Page);
			Controls.Add(pane);
			Controls.Add(Toolbar.Strip);
			// The toolbar gets only these three tools, for paging and fit-to-width. The library's
			// viewer toolbar also has printing, copying, search and zoom tools.
			Toolbar.Tools.Add(new DataDynamics.ActiveReports.Toolbar.Button { Id = PrevId, Caption = "上一页" });
			Toolbar.Tools.Add(new DataDynamics.ActiveReports.Toolbar.Button { Id = NextId, Caption = "下一页" });
			Toolbar.Tools.Add(new DataDynamics.ActiveReports.Toolbar.Button { Id = FitId, Caption = "适合页宽/实际大小" });
			Toolbar.Click += (s, e) =>
			{
				if (e.Tool.Id == PrevId) ShowPage(Page - 1);
				else if (e.Tool.Id == NextId) ShowPage(Page + 1);
				else if (e.Tool.Id == FitId) { fit = !fit; ShowPage(Page); }
				if (ToolClick != null) ToolClick(this, e);
			};
			ShowPage(0);
		}

		public DataDynamics.ActiveReports.Toolbar.Toolbar Toolbar { get; private set; }
		public ReportViewerSettings ReportViewer { get; private set; }
		public TableOfContents TableOfContents { get; private set; }
		public event ToolClickEventHandler ToolClick;

		public Document Document
		{
			get { return document; }
			set { document = value; ShowPage(0); }
		}

		internal void ShowPage(int page)
		{
			int count = document == null ? 0 : document.Pages.Count;
			Page = Math.Max(0, Math.Min(page, count - 1));
			Toolbar.PageLabel.Text = count == 0 ? "" : (Page + 1) + " / " + count;
			picture.Image = count == 0 ? null : document.Pages[Page];
			if (picture.Image == null) { picture.Size = Size.Empty; return; }
			Size s = picture.Image.Size;
			int w = pane.ClientSize.Width - 16 - SystemInformation.VerticalScrollBarWidth;
			picture.Size = fit && w > 50 ? new Size(w, s.Height * w / s.Width) : s;
			pane.AutoScrollPosition = Point.Empty;
		}
	}
}
