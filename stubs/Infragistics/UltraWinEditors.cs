// Stand-in for the Infragistics UltraWinEditors library (text, date, option-set and check editors), on System.Windows.Forms.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraTextEditor : TextBox, ISupportInitialize
	{
		public event EventHandler ValueChanged;
		public void BeginInit() { }
		public void EndInit() { }
		/// <summary>
		/// DisplayStyle is only stored, and the box keeps the plain TextBox look. In Infragistics
		/// it sets the style the editor is drawn in.
		/// </summary>
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); if (ValueChanged != null) ValueChanged(this, e); }
	}

	public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
	{
		const string DateFormat = "yyyy-MM-dd";
		bool isNull, setting;
		public UltraDateTimeEditor() { base.Format = DateTimePickerFormat.Custom; ShowNull(); }
		/// <summary>
		/// Appearance is only stored here, so its colors and alignment never reach the picker.
		/// Infragistics draws the editor with them.
		/// </summary>
		public Appearance Appearance { get; set; }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		public new object Value
		{
			get { return isNull ? null : (object)base.Value.Date; }	// a date editor: a date picked keeps no time of day
			set
			{
				bool wasNull = isNull; DateTime old = base.Value;
				isNull = value == null || value is DBNull;
				setting = true;
				try { if (!isNull) base.Value = Convert.ToDateTime(value); } finally { setting = false; }
				ShowNull();
				if (wasNull != isNull || old != base.Value) base.OnValueChanged(EventArgs.Empty);
			}
		}
		public DateTime DateTime { get { return base.Value; } set { Value = value; } }
		void ShowNull() { CustomFormat = isNull ? " " : DateFormat; Invalidate(); }
		protected override void OnValueChanged(EventArgs e) { if (setting) return; if (isNull && Focused) { isNull = false; ShowNull(); } base.OnValueChanged(e); }
		// Delete or Backspace empties the editor, as clearing the real editor's text does.
		protected override void OnKeyDown(KeyEventArgs e) { if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) { Value = null; e.Handled = true; } else base.OnKeyDown(e); }
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class UltraOptionSet : Panel, ISupportInitialize
	{
		int checkedIndex = -1;
		public event EventHandler ValueChanged;
		public UltraOptionSet() { Items = new OptionItems(this); }
		public OptionItems Items { get; private set; }
		/// <summary>
		/// ItemAppearance and BorderStyle are only stored, and nothing here draws with them.
		/// Infragistics applies both to the items and the border.
		/// </summary>
		public Appearance ItemAppearance { get; set; }
		public new UIElementBorderStyle BorderStyle { get; set; }
		public int ItemSpacingHorizontal { get; set; }
		public int ItemSpacingVertical { get; set; }
		public int CheckedIndex
		{
			get { return checkedIndex < Items.Count ? checkedIndex : -1; }
			set
			{
				if (value < -1) value = -1;	// an index set before the items are added holds until they are
				if (value == checkedIndex) return;
				checkedIndex = value;
				for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
				if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
			}
		}
		public object Value
		{
			get { return CheckedIndex < 0 ? null : Items[CheckedIndex].DataValue; }
			set
			{
				int found = -1;
				for (int i = 0; i < Items.Count && found < 0; i++)
					if (Equals(Items[i].DataValue, value) || (value != null && Items[i].DataValue != null && Items[i].DataValue.ToString() == value.ToString())) found = i;
				CheckedIndex = found;
			}
		}
		internal void Rebuild()
		{
			SuspendLayout();
			Controls.Clear();
			for (int i = 0; i < Items.Count; i++)
			{
				var rb = new RadioButton { AutoSize = true, AutoCheck = false, Text = Items[i].DisplayText ?? Convert.ToString(Items[i].DataValue), Checked = i == checkedIndex, Tag = i };
				rb.Click += (s, e) => CheckedIndex = (int)((Control)s).Tag;
				Controls.Add(rb);
			}
			ResumeLayout();
		}
		protected override void OnLayout(LayoutEventArgs e)
		{
			int x = 0, y = 0, rowH = 0;
			foreach (Control c in Controls)
			{
				c.Text = Items[(int)c.Tag].DisplayText ?? Convert.ToString(Items[(int)c.Tag].DataValue);
				Size s = c.PreferredSize;
				if (x > 0 && x + s.Width > ClientSize.Width && y + rowH + ItemSpacingVertical < ClientSize.Height) { x = 0; y += rowH + ItemSpacingVertical; rowH = 0; }
				c.SetBounds(x, y, s.Width, s.Height);
				x += s.Width + ItemSpacingHorizontal; rowH = Math.Max(rowH, s.Height);
			}
		}
		public void BeginInit() { }
		public void EndInit() { Rebuild(); }

		public class OptionItems : Collection<ValueListItem>
		{
			readonly UltraOptionSet owner;
			internal OptionItems(UltraOptionSet o) { owner = o; }
			public void AddRange(ValueListItem[] items) { foreach (var i in items) Add(i); }
			protected override void InsertItem(int index, ValueListItem item) { base.InsertItem(index, item); owner.Rebuild(); }
			protected override void RemoveItem(int index) { base.RemoveItem(index); owner.checkedIndex = -1; owner.Rebuild(); }
			protected override void ClearItems() { base.ClearItems(); owner.checkedIndex = -1; owner.Rebuild(); }
		}
	}

	public class UltraCheckEditor : CheckBox
	{
		public object CheckedValue { get { return CheckState == CheckState.Indeterminate ? (object)DBNull.Value : Checked; } }
	}
}
