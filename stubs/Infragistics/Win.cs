// Stand-in for the Infragistics.Win base namespace (appearances, value lists, shared enums), written from its callers.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace Infragistics.Win
{
	public enum HAlign { Default, Left, Center, Right }
	public enum VAlign { Default, Top, Middle, Bottom }
	public enum Alpha { Default, Opaque, Transparent, UseAlphaLevel }
	public enum DefaultableBoolean { Default, True, False }
	public enum UIElementBorderStyle { Default, None, Solid, Dotted, Dashed, Inset, Raised, InsetSoft, RaisedSoft, Rounded1, Rounded4, TwoColor, WindowsVista }
	public enum UIElementButtonStyle { Default, Button, Button3D, Borderless, Flat, FlatBorderless, Office, Office2003ToolbarButton, PopupBorderless, PopupSoftBorderless, VisualStudio, WindowsXPButton, WindowsXPCommandButton, Office2003Button, VisualStudio2005Button }
	public enum EmbeddableElementDisplayStyle { Default, Standard, Flat, Office, Office2000, Office2003, OfficeXP, VisualStudio2005, WindowsXP }

	public class FontData
	{
		public string Name { get; set; }
		public float SizeInPoints { get; set; }
	}

	/// <summary>
	/// Every property is only stored, and no control here draws from an Appearance, unlike
	/// Infragistics, where it sets colors, font, image and alignment.
	/// </summary>
	public class Appearance
	{
		FontData fontData = new FontData();
		public Color BackColor { get; set; }
		public Color ForeColor { get; set; }
		public object Image { get; set; }
		public Alpha ImageAlpha { get; set; }
		public HAlign ImageHAlign { get; set; }
		public VAlign ImageVAlign { get; set; }
		public HAlign TextHAlign { get; set; }
		public VAlign TextVAlign { get; set; }
		public string TextVAlignAsString { get { return TextVAlign.ToString(); } set { TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value); } }
		public FontData FontData { get { return fontData; } }
	}

	public class ValueListItem
	{
		public ValueListItem() { }
		public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
		public object DataValue { get; set; }
		string text;
		public string DisplayText { get { return text ?? (DataValue == null ? "" : DataValue.ToString()); } set { text = value; } }
		public override string ToString() { return DisplayText; }
	}

	public class ValueListItemsCollection : Collection<ValueListItem>
	{
		public ValueListItem Add(object dataValue, string displayText) { var i = new ValueListItem(dataValue, displayText); base.Add(i); return i; }
		public void AddRange(ValueListItem[] items) { foreach (var i in items) base.Add(i); }
	}

	public class ValueList
	{
		ValueListItemsCollection items = new ValueListItemsCollection();
		public ValueList() { }
		public ValueList(string key) { Key = key; }
		public string Key { get; private set; }
		public ValueListItemsCollection ValueListItems { get { return items; } }
		public ValueListItem FindByDataValue(object value)
		{
			if (value == null || value is DBNull) return null;
			foreach (var i in items)
				if (Equals(i.DataValue, value) || (i.DataValue != null && i.DataValue.ToString() == value.ToString())) return i;
			return null;
		}
		public string GetText(object value)
		{
			var i = FindByDataValue(value);
			return i != null ? i.DisplayText : (value == null || value is DBNull ? "" : value.ToString());
		}
	}

	public class ValueListsCollection : KeyedCollection<string, ValueList>
	{
		protected override string GetKeyForItem(ValueList item) { return item.Key; }
		public ValueList Add(string key) { var v = new ValueList(key); Add(v); return v; }
	}
}

namespace Infragistics.Win.Layout
{
	public enum FlowLayoutAlignment { Near, Center, Far, Justify }
}
