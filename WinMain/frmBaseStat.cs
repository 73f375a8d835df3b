/*
 * Lays out the shared statistics screen in code and wires its common buttons; Add places each
 * control in its parent with its name, text and bounds. OnLoad runs the subclass's InitControl and
 * SetDefaultValue with isLoading raised. Printing works on copies: PrintGrid builds a "File" table
 * shaped like the visible list, and PrintChart redraws the chart onto a page image. Both stop with
 * a message when there is nothing to print.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

namespace DormeVan.WinMain
{
	// Base of the chart screens: the date range in groupBox1, a chart tab and a list tab, and the buttons.
	// Subclasses handle UBStat; the base closes, exports, sets the list's columns and prints the chart or the list, whichever tab is shown.
	public class frmBaseStat : frmBase
	{
		protected GroupBox groupBox1;
		protected UltraLabel ultraLabel1, ultraLabel2, ultraLabel3;
		protected UltraDateTimeEditor UDTEBeginTime, UDTEEndTime;
		protected UltraTabControl UTCStat;
		protected UltraTabPageControl ultraTabPageControl1, ultraTabPageControl2;
		protected UltraChart UCChart;
		protected UltraGrid UGGrid;
		protected UltraButton UBStat, UBPrint, UBExport, UBSet, UBClose;

		public frmBaseStat()
		{
			ultraLabel2 = Add(new UltraLabel(), this, "ultraLabel2", "统计条件", 26, 12, 162, 34);
			ultraLabel2.Font = new Font(Font.FontFamily, 12F, FontStyle.Bold);
			groupBox1 = Add(new GroupBox(), this, "groupBox1", "", 6, 48, 202, 180);
			ultraLabel3 = Add(new UltraLabel(), groupBox1, "ultraLabel3", "开始时间：", 16, 20, 66, 21);
			UDTEBeginTime = Add(new UltraDateTimeEditor(), groupBox1, "UDTEBeginTime", null, 80, 20, 112, 21);
			ultraLabel1 = Add(new UltraLabel(), groupBox1, "ultraLabel1", "结束时间：", 16, 44, 66, 21);
			UDTEEndTime = Add(new UltraDateTimeEditor(), groupBox1, "UDTEEndTime", null, 80, 44, 112, 21);
			UBStat = Add(new UltraButton(), this, "UBStat", "统计", 24, 236, 72, 29);
			UBExport = Add(new UltraButton(), this, "UBExport", "导出", 120, 236, 72, 29);
			UBPrint = Add(new UltraButton(), this, "UBPrint", "打印", 24, 274, 72, 29);
			UBSet = Add(new UltraButton(), this, "UBSet", "设置", 120, 274, 72, 29);
			UBClose = Add(new UltraButton(), this, "UBClose", "关闭", 24, 312, 168, 29);
			UTCStat = Add(new UltraTabControl(), this, "UTCStat", null, 214, 12, 572, 434);
			UTCStat.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			ultraTabPageControl1 = Add(new UltraTabPageControl(), UTCStat, "ultraTabPageControl1", null, 2, 21, 568, 411);
			ultraTabPageControl2 = Add(new UltraTabPageControl(), UTCStat, "ultraTabPageControl2", null, 2, 21, 568, 411);
			UCChart = Add(new UltraChart(), ultraTabPageControl1, "UCChart", null, 6, 6, 556, 396);
			UGGrid = Add(new UltraGrid(), ultraTabPageControl2, "UGGrid", null, 4, 6, 559, 399);
			// The chart and list take the tab control's anchors, so all three grow with the
			// window.
			UCChart.Anchor = UGGrid.Anchor = UTCStat.Anchor;
			UltraTab chart = new UltraTab(), list = new UltraTab();
			chart.Key = "Chart";
			chart.Text = "图表";
			chart.TabPage = ultraTabPageControl1;
			list.Key = "Grid";
			list.Text = "列表";
			list.TabPage = ultraTabPageControl2;
			UTCStat.Tabs.AddRange(new UltraTab[] { chart, list });
			ClientSize = new Size(792, 463);
			UBClose.Click += delegate { Close(); };
			UBExport.Click += delegate { Helper.DoUGExport(UGGrid); };
			UBSet.Click += delegate { Helper.DoUGSet(UGGrid, new Hashtable()); };
			// Prints what the selected tab shows: the chart page prints the chart, and any other
			// tab prints the list.
			UBPrint.Click += delegate { if (UTCStat.SelectedTab.TabPage == ultraTabPageControl1) PrintChart(); else PrintGrid(); };
		}

		static T Add<T>(T ctl, Control parent, string name, string text, int x, int y, int w, int h) where T : Control
		{
			ctl.Name = name;
			if (text != null) ctl.Text = text;
			ctl.SetBounds(x, y, w, h);
			parent.Controls.Add(ctl);
			return ctl;
		}

		protected virtual void InitControl() { }
		protected virtual void SetDefaultValue() { }

		protected override void OnLoad(EventArgs e)
		{
			// isLoading stays true while the subclass fills and defaults the controls, so change
			// handlers can tell setup from user edits. base.OnLoad runs last, so Load handlers see
			// the filled controls.
			isLoading = true;
			InitControl();
			SetDefaultValue();
			isLoading = false;
			base.OnLoad(e);
		}

		// Prints the rows of the list (the statistics result) as the list shows them: its visible columns, in order, with their captions.
		void PrintGrid()
		{
			DataView dv = UGGrid.DataSource as DataView;
			// A DataView is copied with ToTable, which keeps its filter and sort. A DataTable is
			// copied whole, and any other source gives null. The copy shields the grid's data from
			// the column changes below and belongs to no DataSet, so it can be added to the new
			// one.
			DataTable t = dv != null ? dv.ToTable() : UGGrid.DataSource is DataTable ? ((DataTable)UGGrid.DataSource).Copy() : null;
			if (t == null || t.Rows.Count == 0)
			{
				Helper.MsgInformation("没有可打印的数据，请先统计！");
				return;
			}
			// PrintFile receives "File" as the data member.
			t.TableName = "File";
			List<UltraGridColumn> cols = new List<UltraGridColumn>(UGGrid.DisplayLayout.Bands[0].Columns);
			cols.Sort((a, b) => a.Header.VisiblePosition.CompareTo(b.Header.VisiblePosition));
			// Hidden columns are removed. Each shown column gets its header caption and moves to
			// the end, so after the loop they follow the grid's order. E.g. for grid order B, A: B
			// moves last, then A, leaving ..., B, A. Table columns the grid lacks stay in front.
			foreach (UltraGridColumn c in cols)
				if (c.Hidden && t.Columns.Contains(c.Key)) t.Columns.Remove(c.Key);
				else if (t.Columns.Contains(c.Key)) { t.Columns[c.Key].Caption = c.Header.Caption; t.Columns[c.Key].SetOrdinal(t.Columns.Count - 1); }
			DataSet ds = new DataSet();
			ds.Tables.Add(t);
			PrintFile(null, ds, "File");
		}

		// Prints the chart as drawn (the rows it shows, its type and pie column) on one landscape page under the screen's title.
		void PrintChart()
		{
			if (UCChart.Data.DataSource == null)
			{
				Helper.MsgInformation("没有可打印的数据，请先统计！");
				return;
			}
			// The 1123×794 page holds a centred title band at y 40–80 and the 1043×660 chart image
			// at (40, 94). That leaves 40 pixels on either side: 40 + 1043 + 40 = 1123.
			Bitmap page = new Bitmap(1123, 794);
			// A separate chart, sized to the image and bound to the same data, is drawn so the
			// on-screen chart keeps its size.
			using (UltraChart c = new UltraChart())
			using (Bitmap img = new Bitmap(1043, 660))
			using (Graphics g = Graphics.FromImage(page))
			using (Font big = new Font(Font.FontFamily, 16F, FontStyle.Bold))
			{
				c.ChartType = UCChart.ChartType;
				c.Text = UCChart.Text;
				c.PieChart.ColumnIndex = UCChart.PieChart.ColumnIndex;
				c.Bounds = new Rectangle(Point.Empty, img.Size);
				c.Data.DataSource = UCChart.Data.DataSource;
				c.Data.DataBind();
				c.DrawToBitmap(img, c.Bounds);
				g.Clear(Color.White);
				TextRenderer.DrawText(g, Text, big, new Rectangle(0, 40, page.Width, 40), Color.Black, TextFormatFlags.HorizontalCenter);
				g.DrawImage(img, 40, 94);
			}
			ActiveReport rpt = new ActiveReport();
			rpt.Title = Text;
			// The report is never run; the drawn page is its only page, and ShowReport displays
			// it.
			rpt.Document.Pages.Add(page);
			ShowReport(rpt);
		}
	}
}
