// Stand-in for the Infragistics Misc library (UltraButton, UltraDropDownButton, UltraLabel, UltraFlowLayoutManager), on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public class UltraButton : Button
	{
		/// <summary>
		/// Appearance and ButtonStyle are only stored in this stub and nothing reads them, so they
		/// change nothing on screen, unlike Infragistics, where they style the button.
		/// </summary>
		public Appearance Appearance { get; set; }
		public UIElementButtonStyle ButtonStyle { get; set; }
	}

	// Clicking the arrow part opens PopupItem (a ToolStripDropDown or any Control) unless DroppingDown cancels; the rest is a button.
	public class UltraDropDownButton : UltraButton
	{
		const int ArrowWidth = 14;
		public event CancelEventHandler DroppingDown;
		public object PopupItem { get; set; }
		public UltraDropDownButton() { Padding = new Padding(0, 0, ArrowWidth, 0); }
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			int x = Width - ArrowWidth, y = Height / 2;
			e.Graphics.DrawLine(SystemPens.ControlDark, x, 4, x, Height - 5);
			e.Graphics.FillPolygon(Enabled ? Brushes.Black : SystemBrushes.GrayText, new[] { new Point(x + 3, y - 2), new Point(x + 10, y - 2), new Point(x + 6, y + 2) });
		}
		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && ClientRectangle.Contains(e.Location) && e.X >= Width - ArrowWidth)
			{ base.OnMouseUp(new MouseEventArgs(e.Button, e.Clicks, -1, -1, e.Delta)); DropDown(); return; }
			base.OnMouseUp(e);
		}
		void DropDown()
		{
			var ce = new CancelEventArgs();
			if (DroppingDown != null) DroppingDown(this, ce);
			if (ce.Cancel || PopupItem == null) return;
			var dd = PopupItem as ToolStripDropDown;
			if (dd == null) { dd = new ToolStripDropDown(); dd.Items.Add(new ToolStripControlHost((Control)PopupItem)); }
			dd.Show(this, new Point(0, Height));
		}
	}

	public class UltraLabel : Label
	{
		/// <summary>
		/// Appearance is only stored in this stub and does not style the label, unlike
		/// Infragistics.
		/// </summary>
		public Appearance Appearance { get; set; }
	}

	public class UltraFlowLayoutManager : Component, ISupportInitialize
	{
		Control container;
		public UltraFlowLayoutManager(IContainer c) { if (c != null) c.Add(this); }
		public Infragistics.Win.Layout.FlowLayoutAlignment Alignment { get; set; }
		public int HorizontalGap { get; set; }
		public int VerticalGap { get; set; }
		public Orientation Orientation { get; set; }
		public Control ContainerControl
		{
			get { return container; }
			set
			{
				if (container != null) { container.Layout -= OnLayout; container.ControlAdded -= OnChanged; container.ControlRemoved -= OnChanged; }
				container = value;
				if (container != null) { container.Layout += OnLayout; container.ControlAdded += OnChanged; container.ControlRemoved += OnChanged; }
			}
		}
		void OnChanged(object s, ControlEventArgs e) { container.PerformLayout(); }
		// Lays the visible controls out in rows (Horizontal) or columns (Vertical), starting a new one when the next control does not fit.
		void OnLayout(object s, LayoutEventArgs e)
		{
			bool vert = Orientation == Orientation.Vertical;
			Rectangle r = container.DisplayRectangle;
			int a = 0, b = 0, line = 0;
			int limit = vert ? r.Height : r.Width;
			foreach (Control c in container.Controls)
			{
				if (container.Visible && !c.Visible) continue;
				int len = vert ? c.Height : c.Width, thick = vert ? c.Width : c.Height;
				if (a > 0 && a + len > limit) { a = 0; b += line + (vert ? HorizontalGap : VerticalGap); line = 0; }
				c.Location = vert ? new Point(r.X + b, r.Y + a) : new Point(r.X + a, r.Y + b);
				a += len + (vert ? VerticalGap : HorizontalGap);
				line = Math.Max(line, thick);
			}
		}
		public void BeginInit() { }
		public void EndInit() { if (container != null) container.PerformLayout(); }
	}
}
