// Stand-in for the ComponentOne C1Sizer library's C1SizerLight (scales a form's controls with the form), on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Sizer
{
	// SetAutoResize(form, true) in the designer code; at the form's Load, once its own auto-scaling is done (or at once, if
	// called outside BeginInit/EndInit), the client size and the bounds of every control are taken as the base, and each later
	// resize of the form sets every undocked control to its base bounds scaled by the ratio of the form's client size to the
	// base size. Tab pages are left to their tab control.
	public class C1SizerLight : Component, ISupportInitialize
	{
		readonly Dictionary<Control, Rectangle> bounds = new Dictionary<Control, Rectangle>();
		Form form;
		Size baseSize;
		bool initializing;

		public C1SizerLight(IContainer container) { if (container != null) container.Add(this); }
		public bool ResizeFonts { get; set; }

		public void SetAutoResize(Form f, bool on)
		{
			if (form != null) { form.Resize -= OnResize; form.Load -= OnLoad; }
			form = on ? f : null;
			bounds.Clear();
			if (form == null) return;
			form.Resize += OnResize;
			form.Load += OnLoad;
			if (!initializing) Capture();
		}

		void OnLoad(object sender, EventArgs e) { initializing = false; Capture(); }

		void Capture()
		{
			bounds.Clear();
			baseSize = form.ClientSize;
			Record(form);
		}

		void Record(Control parent)
		{
			foreach (Control c in parent.Controls)
			{
				if (c.Dock == DockStyle.None && !(c is Infragistics.Win.UltraWinTabControl.UltraTabPageControl)) bounds[c] = c.Bounds;
				Record(c);
			}
		}

		void OnResize(object sender, EventArgs e)
		{
			Size now = form.ClientSize;
			if (initializing || form.WindowState == FormWindowState.Minimized || now.Width <= 0 || now.Height <= 0 || baseSize.Width <= 0 || baseSize.Height <= 0) return;
			float fx = (float)now.Width / baseSize.Width, fy = (float)now.Height / baseSize.Height;
			form.SuspendLayout();
			Scale(form, fx, fy);
			form.ResumeLayout();
		}

		void Scale(Control parent, float fx, float fy)
		{
			foreach (Control c in parent.Controls)
			{
				Rectangle r;
				if (bounds.TryGetValue(c, out r))
					c.SetBounds((int)Math.Round(r.X * fx), (int)Math.Round(r.Y * fy), (int)Math.Round(r.Width * fx), (int)Math.Round(r.Height * fy));
				Scale(c, fx, fy);
			}
		}

		public void BeginInit() { initializing = true; }
		public void EndInit() { }
	}
}
