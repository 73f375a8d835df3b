// Stand-in for the Infragistics UltraWinToolbars library (the toolbars manager holding tools, among them the combo box tool), on System.Windows.Forms.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	public class ToolBase
	{
		public ToolBase(string key) { Key = key; }
		public string Key { get; private set; }
	}

	// A list of ValueList's items; Value holds the DataValue of the chosen one (the screens show the list in the print button's drop-down).
	public class ComboBoxTool : ToolBase
	{
		public ComboBoxTool(string key) : base(key) { }
		public ValueList ValueList { get; set; }
		public object Value { get; set; }
	}

	public class ToolsCollection : KeyedCollection<string, ToolBase>
	{
		protected override string GetKeyForItem(ToolBase item) { return item.Key; }
	}

	public class SettingsBase { public bool ForceSerialization { get; set; } }

	public class UltraToolbarsManager : Component, ISupportInitialize
	{
		public UltraToolbarsManager() { Tools = new ToolsCollection(); MenuSettings = new SettingsBase(); ToolbarSettings = new SettingsBase(); }
		public UltraToolbarsManager(IContainer container) : this() { if (container != null) container.Add(this); }
		public ToolsCollection Tools { get; private set; }
		public SettingsBase MenuSettings { get; private set; }
		public SettingsBase ToolbarSettings { get; private set; }
		public void BeginInit() { }
		public void EndInit() { }
	}

	// The area where docked toolbars would sit; the screens dock no toolbars in it, so it stays empty.
	public class UltraToolbarsDockArea : Control { }
}
