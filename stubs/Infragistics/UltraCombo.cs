// Stand-in for Infragistics.Win.UltraWinGrid.UltraCombo: a ComboBox over the rows of a bound DataView (value and display member).
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraCombo : ComboBox, ISupportInitialize
	{
		protected class Item
		{
			public UltraCombo Owner; public UltraGridRow Row;
			public override string ToString() { return Owner.TextOf(Row); }
		}

		readonly UltraGridLayout layout = new UltraGridLayout();
		object dataSource, pendingValue;
		string valueMember = "", displayMember = "";
		bool filling, readOnly;

		public event InitializeLayoutEventHandler InitializeLayout;
		public event EventHandler ValueChanged;

		public UltraCombo() { DropDownStyle = ComboBoxStyle.DropDown; }

		public void BeginInit() { }
		public void EndInit() { }

		public UltraGridLayout DisplayLayout { get { return layout; } }
		/// <summary>
		/// Appearance and DisplayStyle are only stored in this stub and nothing reads them, so they
		/// leave the combo's look unchanged, unlike Infragistics, where they style it.
		/// </summary>
		public Appearance Appearance { get; set; }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		public CharacterCasing CharacterCasing { get; set; }
		public bool ReadOnly { get { return readOnly; } set { readOnly = value; Enabled = !value; } }
		public new object DataSource { get { return dataSource; } set { dataSource = value; Fill(); } }
		public new string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; } }
		public new string DisplayMember
		{
			get { return displayMember; }
			set { displayMember = value ?? ""; if (Items.Count > 0) { int i = SelectedIndex; filling = true; var a = new object[Items.Count]; Items.CopyTo(a, 0); Items.Clear(); Items.AddRange(a); SelectedIndex = i; filling = false; } }
		}

		public UltraGridRow SelectedRow { get { return SelectedIndex >= 0 && SelectedIndex < Items.Count ? ((Item)Items[SelectedIndex]).Row : null; } }
		public UltraGridRow ActiveRow { get { return SelectedRow; } }

		public object Value
		{
			get
			{
				var r = SelectedRow;
				if (r != null) return Cell(r, valueMember);
				return Text == "" ? null : Text;
			}
			set
			{
				if (dataSource == null) pendingValue = value;
				int found = -1;
				string s = value == null || value is DBNull ? null : value.ToString();
				if (s != null)
					for (int i = 0; i < Items.Count && found < 0; i++)
					{
						var v = Cell(((Item)Items[i]).Row, valueMember);
						if (v != null && v.ToString() == s) found = i;
					}
				if (found != SelectedIndex) SelectedIndex = found;
				if (found < 0) Text = s ?? "";
			}
		}

		object Cell(UltraGridRow r, string key)
		{
			if (key == "" || !r.Band.Columns.Exists(key)) return r.ListObject;
			var v = r.Cells[key].Value;
			return v is DBNull ? null : v;
		}

		internal string TextOf(UltraGridRow r)
		{
			var v = Cell(r, displayMember != "" ? displayMember : valueMember);
			return v == null ? "" : v.ToString();
		}

		protected virtual void Fill()
		{
			var view = UltraGridLayout.ToView(dataSource, "");
			var band = layout.Bind(view);
			if (view != null && InitializeLayout != null) InitializeLayout(this, new InitializeLayoutEventArgs(layout));
			filling = true;
			BeginUpdate();
			Items.Clear();
			if (band != null) foreach (var r in band.AllDataRows) Items.Add(new Item { Owner = this, Row = r });
			EndUpdate();
			filling = false;
			if (pendingValue != null) { var v = pendingValue; pendingValue = null; Value = v; }
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (!filling && ValueChanged != null) ValueChanged(this, EventArgs.Empty);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if (filling || !Focused) return;
			int i = FindStringExact(Text);
			if (i >= 0 && i != SelectedIndex) SelectedIndex = i;
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (CharacterCasing == CharacterCasing.Upper) e.KeyChar = char.ToUpper(e.KeyChar);
			else if (CharacterCasing == CharacterCasing.Lower) e.KeyChar = char.ToLower(e.KeyChar);
			base.OnKeyPress(e);
		}
	}
}
