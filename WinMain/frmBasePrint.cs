using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using DormeVan.Common;

namespace DormeVan.WinMain
{
	// Base of the printing screens: UDDBPrint prints dsFile's "File" table (made by BuildFileData) through the
	// layout Templates/<TemplateID>.rpx of the default template of TemplateType.
	public class frmBasePrint : frmBaseMng
	{
		protected UltraDropDownButton UDDBPrint;
		protected UltraToolbarsManager UTM;
		protected DataSet dsFile;
		public string TemplateType;

		public frmBasePrint()
		{
			UTM = new UltraToolbarsManager();
			UDDBPrint = new UltraDropDownButton();
			UDDBPrint.Name = "UDDBPrint";
			UDDBPrint.Text = "打印";
			UDDBPrint.Size = new Size(72, 25);
			UDDBPrint.Click += delegate { Print(); };
			Controls.Add(UDDBPrint);
		}

		public virtual void BuildFileData() { }

		protected virtual string GetTemplateID()
		{
			string id = "";
			foreach (DataRow r in frmMain.memoryDB.Tables["Template"].Select("TemplateTypeID='" + GHelper.GetDBString(TemplateType).Replace("'", "''") + "'"))
				if (id == "" || GHelper.GetDBBool(r["IsDefault"])) id = GHelper.GetDBString(r["TemplateID"]);
			return id;
		}

		protected void Print()
		{
			try
			{
				BuildFileData();
			}
			catch (Exception)
			{
				dsFile = null;	// no result yet (the screen has reported it)
			}
			if (dsFile == null || dsFile.Tables["File"] == null || dsFile.Tables["File"].Rows.Count == 0)
			{
				Helper.MsgInformation("没有可打印的数据，请先统计！");
				return;
			}
			string id = GetTemplateID();
			string path = Path.Combine(Path.Combine(frmMain.startupPath, "Templates"), id + ".rpx");
			if (id == "" || !File.Exists(path))
			{
				Helper.MsgInformation("没有找到打印模版！");
				return;
			}
			PrintFile(path, dsFile, "File");
		}
	}

	// As frmBasePrint, the template being the value of UTM's "Template" combo; the drop-down part of UDDBPrint
	// lists the templates and prints with the one picked.
	public class frmBasePrint2 : frmBasePrint
	{
		public frmBasePrint2()
		{
			ComboBoxTool tool = new ComboBoxTool("Template");
			UTM.Tools.Add(tool);
			ContextMenuStrip popup = new ContextMenuStrip();
			UDDBPrint.PopupItem = popup;
			UDDBPrint.DroppingDown += (s, e) =>
			{
				popup.Items.Clear();
				if (tool.ValueList != null)
					foreach (ValueListItem item in tool.ValueList.ValueListItems)
					{
						object value = item.DataValue;
						ToolStripMenuItem mi = new ToolStripMenuItem(item.DisplayText);
						mi.Checked = GHelper.GetDBString(value) == GHelper.GetDBString(tool.Value);
						mi.Click += delegate { tool.Value = value; Print(); };
						popup.Items.Add(mi);
					}
				e.Cancel = popup.Items.Count == 0;
			};
		}

		protected override string GetTemplateID()
		{
			return GHelper.GetDBString(((ComboBoxTool)UTM.Tools["Template"]).Value);
		}
	}
}
