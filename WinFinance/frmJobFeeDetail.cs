using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using DormeVan.WinMain;

namespace DormeVan.WinFinance
{
	/// <summary>
	/// 作业费用明细：mode "W"（查看）时以只读列表显示作业 id 的费用与收付行（JobBalance）。
	/// </summary>
	public class frmJobFeeDetail : frmBaseMng
	{
		private UltraGrid UGFee;

		public frmJobFeeDetail()
		{
			this.UGFee = new UltraGrid();
			this.UGFee.Name = "UGFee";
			this.UGFee.Location = new System.Drawing.Point(8, 8);
			this.UGFee.Size = new System.Drawing.Size(616, 320);
			this.UGFee.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.UGFee.InitializeLayout += new InitializeLayoutEventHandler(this.UGFee_InitializeLayout);
			this.UBSave.Visible = false;
			this.UBClose.Location = new System.Drawing.Point(549, 336);
			this.UBClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.UBClose.Text = "关闭";
			this.Controls.Add(this.UGFee);
			this.ClientSize = new System.Drawing.Size(632, 368);
			this.Name = "frmJobFeeDetail";
			this.Text = "作业费用明细";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Load += new EventHandler(this.frmJobFeeDetail_Load);
		}

		private void frmJobFeeDetail_Load(object sender, EventArgs e)
		{
			try
			{
				isLoading = true;
				Helper.InitUltraGrid(this.UGFee, "作业费用明细：" + id);
				Infragistics.Win.ValueListsCollection valueLists = this.UGFee.DisplayLayout.ValueLists;
				AddValueList(valueLists, "FeeType", "ID", "DefCN");
				AddValueList(valueLists, "MoneyType", "MoneyTypeID", "MoneyTypeDefCN");
				AddValueList(valueLists, "BalanceDirection", "ID", "DefCN");
				AddValueList(valueLists, "Coagent", "CoagentID", "CoagentShort");
				if (mode == "W")
				{
					DataSet ds = WebServicesLayer.GetJobFeeDetail(id);
					this.UGFee.DataSource = ds.Tables["JobBalance"].DefaultView;
					this.UGFee.DataBind();
				}
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
			finally
			{
				isLoading = false;
			}
		}

		private static void AddValueList(Infragistics.Win.ValueListsCollection valueLists, string table, string idColumn, string textColumn)
		{
			Infragistics.Win.ValueList valueList = valueLists.Add(table);
			foreach (DataRow dr in frmMain.memoryDB.Tables[table].Rows)
				valueList.ValueListItems.Add(dr[idColumn].ToString(), dr[textColumn].ToString());
		}

		private void UGFee_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			string[,] cols = {
				{"JobID", "作业编号", ""}, {"CoagentID", "结算单位", "Coagent"}, {"BalanceDirectionID", "收付", "BalanceDirection"},
				{"FeeTypeID", "费用名称", "FeeType"}, {"MoneyTypeID", "币种", "MoneyType"}, {"Amount", "金额", ""}};
			foreach (UltraGridColumn col in e.Layout.Bands[0].Columns)
				col.Hidden = true;
			for (int i = 0; i < cols.GetLength(0); i++)
			{
				if (!e.Layout.Bands[0].Columns.Exists(cols[i, 0]))
					continue;
				UltraGridColumn col = e.Layout.Bands[0].Columns[cols[i, 0]];
				col.Hidden = false;
				col.Header.Caption = cols[i, 1];
				col.Header.VisiblePosition = i;
				if (cols[i, 2] != "")
					col.ValueList = e.Layout.ValueLists[cols[i, 2]];
			}
			if (e.Layout.Bands[0].Columns.Exists("Amount"))
			{
				e.Layout.Bands[0].Columns["Amount"].Format = "N";
				e.Layout.Bands[0].Columns["Amount"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
			}
		}
	}
}
