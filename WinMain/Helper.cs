/*
 * Static helpers shared by the screens: messages, reading control values, grid and chart setup,
 * binding combos and looking up names in tables of frmMain.memoryDB by name, grid export, the
 * column settings dialog, loading forms from assemblies, and gzip packing of files.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinChart;
using DormeVan.Common;

namespace DormeVan.WinMain
{
	public static class Helper
	{
		// Every message of MsgInformation, MsgError and IsEmpty goes through here (a test may put its own in).
		public static Func<string, DialogResult> ShowMessage = text => MessageBox.Show(text, "提示");

		public static DateTime GetSysTime() { return WebServicesLayer.GetSysTime(); }
		public static string GetResString(string text) { return text; }
		/// <summary>
		/// A null reply from the service becomes the empty string, so callers can compare without a
		/// null check.
		/// </summary>
		public static string GetSecuString(string key) { return WebServicesLayer.GetSecuString(frmMain.operatorID, key) ?? ""; }
		public static void MsgInformation(string text) { ShowMessage(text); }
		public static void MsgError(string text) { ShowMessage(text); }
		public static string GetDBString(object o) { return GHelper.GetDBString(o); }
		public static bool GetDBBool(object o) { return GHelper.GetDBBool(o); }

		/// <summary>
		/// Returns true, shows msg and focuses the control when GetControlValue finds it blank. A
		/// CheckBox always yields a bool, so it is never blank.
		/// </summary>
		public static bool IsEmpty(Control ctl, string msg)
		{
			object v = GetControlValue(ctl);
			if (v != DBNull.Value) return false;
			MsgInformation(msg);
			ctl.Focus();
			return true;
		}

		// The value a control holds, as stored in a DataRow; DBNull when blank.
		public static object GetControlValue(Control ctl)
		{
			object v;
			if (ctl is UltraCombo) v = ((UltraCombo)ctl).Value;
			else if (ctl is UltraDateTimeEditor) v = ((UltraDateTimeEditor)ctl).Value;
			else if (ctl is CheckBox) v = ((CheckBox)ctl).Checked;
			else v = ctl.Text.Trim();
			// Text is trimmed before the test, so a field holding only spaces reads as DBNull. A
			// combo or date editor with a null Value reads as DBNull too.
			return v == null || v is string && (string)v == "" ? DBNull.Value : v;
		}

		public static void InitUltraGrid(UltraGrid grid, string caption) { InitGrid(grid, caption, null, false); }
		public static void InitUltraGrid(UltraGrid grid, string caption, string groupByPrompt) { InitGrid(grid, caption, groupByPrompt, false); }
		public static void InitUltraGridWithEdit(UltraGrid grid, string caption, bool flag) { InitGrid(grid, caption, null, true); }

		static void InitGrid(UltraGrid grid, string caption, string prompt, bool edit)
		{
			grid.Text = caption;
			grid.DisplayLayout.Override.AllowUpdate = edit ? DefaultableBoolean.True : DefaultableBoolean.False;
			grid.DisplayLayout.GroupByBox.Hidden = prompt == null;
			if (prompt != null) grid.DisplayLayout.GroupByBox.Prompt = prompt;
		}

		public static void InitUltraChart(UltraChart chart, Infragistics.UltraChart.Shared.Styles.ChartType type, string title)
		{
			chart.ChartType = type;
			chart.Text = title;
		}

		static DataView View(string table, string filter, string sort)
		{
			return new DataView(frmMain.memoryDB.Tables[table], filter, sort, DataViewRowState.CurrentRows);
		}

		static void Bind(UltraCombo combo, DataView dv, string valueMember, string displayMember)
		{
			// The columns are walked after the data source is set, and every column except the
			// display one is hidden, so the drop-down shows only names.
			combo.DataSource = dv;
			combo.ValueMember = valueMember;
			combo.DisplayMember = displayMember;
			foreach (UltraGridBand band in combo.DisplayLayout.Bands)
				foreach (UltraGridColumn col in band.Columns)
					col.Hidden = col.Key != displayMember;
		}

		public static void BindUCBranch(UltraCombo combo) { Bind(combo, View("Branch", "", "BranchShort"), "BranchID", "BranchShort"); }
		public static void BindUCCoagent(UltraCombo combo) { BindUCCoagent(combo, null); }

		public static void BindUCCoagent(UltraCombo combo, string flagColumn)
		{
			// With a flag column F the filter becomes "F=1 AND CoagentStatusID='Normal'"; without
			// one, only the status test applies.
			string filter = (flagColumn == null ? "" : flagColumn + "=1 AND ") + "CoagentStatusID='Normal'";
			Bind(combo, View("Coagent", filter, "CoagentShort"), "CoagentID", "CoagentShort");
		}

		public static void BindUCCode(UltraCombo combo, string codeType) { Bind(combo, View(codeType, "", "ID"), "ID", "DefCN"); }
		public static void BindUCOperator(UltraCombo combo) { Bind(combo, View("Operator", "", "OperatorID"), "OperatorID", "OperatorName"); }
		public static void BindUCPort(UltraCombo combo) { Bind(combo, View("Port", "", "PortName"), "PortID", "PortName"); }

		static string Lookup(string table, string idColumn, string id, string nameColumn)
		{
			// Single quotes in id are doubled so the value stays one string literal in the Select
			// expression. When no row matches, the id itself is returned as the display name.
			DataRow[] rows = frmMain.memoryDB.Tables[table].Select(idColumn + "='" + id.Replace("'", "''") + "'");
			return rows.Length > 0 ? GetDBString(rows[0][nameColumn]) : id;
		}

		public static string GetCoagentShort(string id) { return Lookup("Coagent", "CoagentID", id, "CoagentShort"); }
		public static string GetBranchName(string id) { return Lookup("Branch", "BranchID", id, "BranchName"); }
		public static string GetOperatorName(string id) { return Lookup("Operator", "OperatorID", id, "OperatorName"); }

		public static void DoUGExport(UltraGrid grid)
		{
			using (SaveFileDialog dlg = new SaveFileDialog())
			{
				dlg.Filter = "Excel文件(*.xls)|*.xls|所有文件(*.*)|*.*";
				dlg.FileName = "导出文件";
				if (dlg.ShowDialog() != DialogResult.OK) return;
				new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter().Export(grid, dlg.FileName);
				MsgInformation("导出成功！");
			}
		}

		// The column settings dialog: which columns show (check boxes) and their order (up/down).
		public static void DoUGSet(UltraGrid grid, Hashtable settings)
		{
			List<UltraGridColumn> cols = new List<UltraGridColumn>();
			foreach (UltraGridBand band in grid.DisplayLayout.Bands)
			{
				foreach (UltraGridColumn col in band.Columns) cols.Add(col);
				break;
			}
			// Only the first band's columns are offered, sorted by VisiblePosition so the list
			// follows the grid's shown order. From here on, cols and the list's items stay
			// index-aligned.
			cols.Sort((a, b) => a.Header.VisiblePosition.CompareTo(b.Header.VisiblePosition));
			using (Form dlg = new Form())
			{
				dlg.Text = "设置人性化列表";
				dlg.ClientSize = new Size(300, 380);
				dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
				dlg.StartPosition = FormStartPosition.CenterParent;
				dlg.MinimizeBox = dlg.MaximizeBox = dlg.ShowInTaskbar = false;
				CheckedListBox list = new CheckedListBox();
				list.Name = "CLBColumns";
				list.CheckOnClick = true;
				list.SetBounds(8, 8, 196, 364);
				foreach (UltraGridColumn col in cols)
					list.Items.Add(string.IsNullOrEmpty(col.Header.Caption) ? col.Key : col.Header.Caption, !col.Hidden);
				dlg.Controls.Add(list);
				string[] texts = { "上移", "下移", "确定", "取消" };
				for (int i = 0; i < texts.Length; i++)
				{
					Button b = new Button();
					b.Text = texts[i];
					b.SetBounds(214, 8 + i * 34, 78, 26);
					// step is declared inside the loop, so each button's delegate captures its own
					// copy: the first button moves up (-1) and the second down (+1).
					int step = i == 0 ? -1 : 1;
					if (i < 2) b.Click += delegate { MoveItem(list, cols, step); };
					else b.DialogResult = i == 2 ? DialogResult.OK : DialogResult.Cancel;
					dlg.Controls.Add(b);
				}
				if (dlg.ShowDialog() != DialogResult.OK) return;
				// Only OK applies the result. The grid is untouched until this point, so Cancel
				// drops both check and order changes. The item at index i gets VisiblePosition i
				// and is hidden when unchecked.
				for (int i = 0; i < cols.Count; i++)
				{
					cols[i].Hidden = !list.GetItemChecked(i);
					cols[i].Header.VisiblePosition = i;
				}
			}
		}

		static void MoveItem(CheckedListBox list, List<UltraGridColumn> cols, int step)
		{
			// Moves the selected item one place; e.g. index 2 with step -1 swaps items 2 and 1. No
			// selection, or a move past either end, does nothing.
			int i = list.SelectedIndex, j = i + step;
			if (i < 0 || j < 0 || j >= list.Items.Count) return;
			// cols is swapped together with the list so the two stay index-aligned for the final
			// apply.
			UltraGridColumn col = cols[i]; cols[i] = cols[j]; cols[j] = col;
			object item = list.Items[i];
			// RemoveAt and Insert lose the check state, so it is saved here and restored at the
			// new index.
			bool check = list.GetItemChecked(i);
			list.Items.RemoveAt(i);
			list.Items.Insert(j, item);
			list.SetItemChecked(j, check);
			list.SelectedIndex = j;
		}

		public static Form CreateForm(string assemblyFile, string typeName)
		{
			// The assembly path is relative to frmMain.startupPath. CreateInstance returns null
			// when the type is not found, and the cast then yields null.
			return (Form)Assembly.LoadFrom(Path.Combine(frmMain.startupPath, assemblyFile)).CreateInstance(typeName);
		}

		public static void UpZipByteToFile(byte[] zipped, string path)
		{
			using (GZipStream zip = new GZipStream(new MemoryStream(zipped), CompressionMode.Decompress))
			using (FileStream file = File.Create(path))
				zip.CopyTo(file);
		}

		public static byte[] ZipFileToByte(string path)
		{
			MemoryStream ms = new MemoryStream();
			// leaveOpen keeps ms usable after the GZipStream is disposed. Disposal flushes the
			// last compressed block, so ToArray must come after the using.
			using (GZipStream zip = new GZipStream(ms, CompressionMode.Compress, true))
			using (FileStream file = File.OpenRead(path))
				file.CopyTo(zip);
			return ms.ToArray();
		}
	}
}
