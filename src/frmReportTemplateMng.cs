/*
 * Lets a user create or edit a report template: pick a template type, enter a description and
 * default flag, lay the report out in the designer, and save the zipped layout through
 * WebServicesLayer. InitControl binds the type list and sets the title and lock by mode.
 * SetDefaultValue starts an empty TemplateData ("N") or fetches the template by id and loads its
 * layout ("M"). Choosing a type loads that type's starting layout and binds a dataset through
 * SetDataSet. The fields mode and id are read by these methods; a mode other than "N" or "M"
 * leaves their mode-specific steps idle.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DormeVan.WinMain;
using DormeVan.Common.Data;

namespace DormeVan.WinStat
{
	/// <summary>
	/// 报表模板管理
	/// </summary>
	public class frmReportTemplateMng : DormeVan.WinMain.frmBaseRptDesigner
	{
		/// <summary>
		/// 状态：N:添加，M:修改
		/// </summary>
		public string mode;

		/// <summary>
		/// 传入修改时的ID
		/// </summary>
		public string id;


		/// <summary>
		/// Temp layout file under the startup path. Edit-mode loading and saving both overwrite
		/// this same file.
		/// </summary>
		private string tmpRpxFile  = string.Empty;
		/// <summary>
		/// Holds the "Template" table. SetDefaultValue creates or fetches it, UBSave_Click fills
		/// it, and SaveTemplate takes it by ref, so the service may hand back a different instance.
		/// </summary>
		private System.Data.DataSet templateData;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmReportTemplateMng()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #region old windows form designer code
        /// <summary>
        /// Designer support - do not modify
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand band1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjCatalogID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjKey");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjNameCN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjNameEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjNameBIG");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsFirstInGroupOfToolBar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsFirstInGroup");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsInToolBar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShortCut");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo");
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCTemplateType)).BeginInit();
            // 
            // tlbReport
            // 
            this.tlbReport.Location = new System.Drawing.Point(240, 28);
            this.tlbReport.Name = "tlbReport";
            this.tlbReport.Size = new System.Drawing.Size(476, 28);
            // 
            // cmbFontSize
            // 
            this.cmbFontSize.Items.AddRange(new object[] {
                                                          " 8",
                                                          " 9",
                                                          "10",
                                                          "11",
                                                          "12",
                                                          "14",
                                                          "16",
                                                          "18",
                                                          "20",
                                                          "22",
                                                          "24",
                                                          "26",
                                                          "28",
                                                          "36",
                                                          "48",
                                                          "72",
                                                          " 8",
                                                          " 9",
                                                          "10",
                                                          "11",
                                                          "12",
                                                          "14",
                                                          "16",
                                                          "18",
                                                          "20",
                                                          "22",
                                                          "24",
                                                          "26",
                                                          "28",
                                                          "36",
                                                          "48",
                                                          "72"});
            this.cmbFontSize.Location = new System.Drawing.Point(160, 28);
            this.cmbFontSize.Name = "cmbFontSize";
            this.cmbFontSize.Size = new System.Drawing.Size(80, 21);
            // 
            // cmbFonts
            // 
            this.cmbFonts.Items.AddRange(new object[] {
                                                       "Arial",
                                                       "Arial Black",
                                                       "Arial Narrow",
                                                       "Basemic",
                                                       "Basemic Symbol",
                                                       "Basemic Times",
                                                       "Book Antiqua",
                                                       "Bookman Old Style",
                                                       "Century Gothic",
                                                       "Comic Sans MS",
                                                       "Courier New",
                                                       "Garamond",
                                                       "Georgia",
                                                       "Haettenschweiler",
                                                       "Impact",
                                                       "Kingsoft Phonetic Plain",
                                                       "Lucida Console",
                                                       "Lucida Sans Unicode",
                                                       "Marlett",
                                                       "Microsoft Sans Serif",
                                                       "MingLiU",
                                                       "Monotype Corsiva",
                                                       "MS Mincho",
                                                       "MS Outlook",
                                                       "MS PMincho",
                                                       "Palatino Linotype",
                                                       "PMingLiU",
                                                       "Symbol",
                                                       "Tahoma",
                                                       "Times New Roman",
                                                       "Trebuchet MS",
                                                       "Verdana",
                                                       "Webdings",
                                                       "Wingdings",
                                                       "Wingdings 2",
                                                       "Wingdings 3",
                                                       "仿宋_GB2312",
                                                       "华文中宋",
                                                       "华文彩云",
                                                       "华文新魏",
                                                       "华文细黑",
                                                       "华文行楷",
                                                       "宋体",
                                                       "宋体-方正超大字符集",
                                                       "幼圆",
                                                       "新宋体",
                                                       "方正姚体",
                                                       "方正舒体",
                                                       "楷体_GB2312",
                                                       "隶书",
                                                       "黑体",
                                                       "Arial",
                                                       "Arial Black",
                                                       "Arial Narrow",
                                                       "Basemic",
                                                       "Basemic Symbol",
                                                       "Basemic Times",
                                                       "Book Antiqua",
                                                       "Bookman Old Style",
                                                       "Century Gothic",
                                                       "Comic Sans MS",
                                                       "Courier New",
                                                       "Garamond",
                                                       "Georgia",
                                                       "Haettenschweiler",
                                                       "Impact",
                                                       "Kingsoft Phonetic Plain",
                                                       "Lucida Console",
                                                       "Lucida Sans Unicode",
                                                       "Marlett",
                                                       "Microsoft Sans Serif",
                                                       "MingLiU",
                                                       "Monotype Corsiva",
                                                       "MS Mincho",
                                                       "MS Outlook",
                                                       "MS PMincho",
                                                       "Palatino Linotype",
                                                       "PMingLiU",
                                                       "Symbol",
                                                       "Tahoma",
                                                       "Times New Roman",
                                                       "Trebuchet MS",
                                                       "Verdana",
                                                       "Webdings",
                                                       "Wingdings",
                                                       "Wingdings 2",
                                                       "Wingdings 3",
                                                       "仿宋_GB2312",
                                                       "华文中宋",
                                                       "华文彩云",
                                                       "华文新魏",
                                                       "华文细黑",
                                                       "华文行楷",
                                                       "宋体",
                                                       "宋体-方正超大字符集",
                                                       "幼圆",
                                                       "新宋体",
                                                       "方正姚体",
                                                       "方正舒体",
                                                       "楷体_GB2312",
                                                       "隶书",
                                                       "黑体"});
            this.cmbFonts.Location = new System.Drawing.Point(80, 28);
            this.cmbFonts.Name = "cmbFonts";
            this.cmbFonts.Size = new System.Drawing.Size(80, 21);
            // 
            // cmbClassName
            // 
            this.cmbClassName.Items.AddRange(new object[] {
                                                           "Normal",
                                                           "Heading1",
                                                           "Heading2",
                                                           "Heading3",
                                                           "Normal",
                                                           "Heading1",
                                                           "Heading2",
                                                           "Heading3"});
            this.cmbClassName.Location = new System.Drawing.Point(0, 28);
            this.cmbClassName.Name = "cmbClassName";
            this.cmbClassName.Size = new System.Drawing.Size(80, 21);
            // 
            // tlbLayout
            // 
            this.tlbLayout.Name = "tlbLayout";
            this.tlbLayout.Size = new System.Drawing.Size(716, 28);
            // 
            // ardMain
            // 
            this.ardMain.IsDirty = true;
            this.ardMain.Location = new System.Drawing.Point(88, 74);
            this.ardMain.Name = "ardMain";
            this.ardMain.Size = new System.Drawing.Size(457, 529);
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
            this.ultraToolbarsManager1.ToolbarSettings.ForceSerialization = true;
            // 
            // _frmBase_Toolbars_Dock_Area_Left
            // 
            this._frmBase_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
            this._frmBase_Toolbars_Dock_Area_Left.Name = "_frmBase_Toolbars_Dock_Area_Left";
            this._frmBase_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 577);
            // 
            // _frmBase_Toolbars_Dock_Area_Right
            // 
            this._frmBase_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(716, 26);
            this._frmBase_Toolbars_Dock_Area_Right.Name = "_frmBase_Toolbars_Dock_Area_Right";
            this._frmBase_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 577);
            // 
            // _frmBase_Toolbars_Dock_Area_Top
            // 
            this._frmBase_Toolbars_Dock_Area_Top.Name = "_frmBase_Toolbars_Dock_Area_Top";
            this._frmBase_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(716, 26);
            // 
            // _frmBase_Toolbars_Dock_Area_Bottom
            // 
            this._frmBase_Toolbars_Dock_Area_Bottom.Name = "_frmBase_Toolbars_Dock_Area_Bottom";
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(543, -4);
            this.UBClose.Name = "UBClose";
            this.UBClose.Size = new System.Drawing.Size(56, 23);
            // 
            // UBSave
            // 
            this.UBSave.Location = new System.Drawing.Point(473, -4);
            this.UBSave.Name = "UBSave";
            this.UBSave.Size = new System.Drawing.Size(56, 23);
            this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
            // 
            // ultraGridColumn6
            // 
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.Hidden = true;
            // 
            // ultraGridColumn7
            // 
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn7.Hidden = true;
            // 
            // ultraGridColumn8
            // 
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.Hidden = true;
            // 
            // ultraGridColumn9
            // 
            ultraGridColumn9.Header.VisiblePosition = 3;
            ultraGridColumn9.Hidden = true;
            // 
            // ultraGridColumn10
            // 
            ultraGridColumn10.Header.VisiblePosition = 4;
            ultraGridColumn10.Hidden = true;
            // 
            // ultraGridColumn11
            // 
            ultraGridColumn11.Header.Caption = "PlanName";
            ultraGridColumn11.Header.VisiblePosition = 5;
            // 
            // ultraGridColumn12
            // 
            ultraGridColumn12.Header.Caption = "PlanName";
            ultraGridColumn12.Header.VisiblePosition = 6;
            // 
            // ultraGridColumn13
            // 
            ultraGridColumn13.Header.Caption = "PlanName";
            ultraGridColumn13.Header.VisiblePosition = 7;
            // 
            // ultraGridColumn14
            // 
            ultraGridColumn14.Header.Caption = "PlanDesc";
            ultraGridColumn14.Header.VisiblePosition = 8;
            ultraGridColumn14.Width = 250;
            // 
            // ultraGridColumn15
            // 
            ultraGridColumn15.Header.VisiblePosition = 9;
            ultraGridColumn15.Hidden = true;
            // 
            // ultraGridColumn16
            // 
            ultraGridColumn16.Header.VisiblePosition = 10;
            ultraGridColumn16.Hidden = true;
            // 
            // ultraGridColumn17
            // 
            ultraGridColumn17.Header.VisiblePosition = 11;
            ultraGridColumn17.Hidden = true;
            // 
            // ultraGridColumn18
            // 
            ultraGridColumn18.Header.VisiblePosition = 12;
            ultraGridColumn18.Hidden = true;
            // 
            // ultraGridColumn19
            // 
            ultraGridColumn19.Header.VisiblePosition = 13;
            ultraGridColumn19.Hidden = true;
            // 
            // ultraGridColumn20
            // 
            ultraGridColumn20.Header.VisiblePosition = 14;
            ultraGridColumn20.Hidden = true;
            // 
            // ultraGridColumn21
            // 
            ultraGridColumn21.Header.VisiblePosition = 15;
            ultraGridColumn21.Hidden = true;
            // 
            // ultraGridColumn22
            // 
            ultraGridColumn22.Header.VisiblePosition = 16;
            ultraGridColumn22.Hidden = true;
            // 
            // ultraGridColumn23
            // 
            ultraGridColumn23.Header.VisiblePosition = 17;
            ultraGridColumn23.Hidden = true;
            // 
            // ultraGridColumn24
            // 
            ultraGridColumn24.Header.VisiblePosition = 18;
            ultraGridColumn24.Hidden = true;
            // 
            // ultraGridColumn25
            // 
            ultraGridColumn25.Header.VisiblePosition = 19;
            ultraGridColumn25.Hidden = true;
            // 
            // band1
            // 
            band1.Columns.AddRange(new object[] {
                                                    ultraGridColumn6,
                                                    ultraGridColumn7,
                                                    ultraGridColumn8,
                                                    ultraGridColumn9,
                                                    ultraGridColumn10,
                                                    ultraGridColumn11,
                                                    ultraGridColumn12,
                                                    ultraGridColumn13,
                                                    ultraGridColumn14,
                                                    ultraGridColumn15,
                                                    ultraGridColumn16,
                                                    ultraGridColumn17,
                                                    ultraGridColumn18,
                                                    ultraGridColumn19,
                                                    ultraGridColumn20,
                                                    ultraGridColumn21,
                                                    ultraGridColumn22,
                                                    ultraGridColumn23,
                                                    ultraGridColumn24,
                                                    ultraGridColumn25});
            band1.SummaryFooterCaption = "Grand Summaries";
            this.UCTemplateType.DisplayLayout.BandsSerializer.Add(band1);
            this.UCTemplateType.Location = new System.Drawing.Point(430, 0);
            this.UCTemplateType.Name = "UCTemplateType";
            this.UCTemplateType.Size = new System.Drawing.Size(103, 21);
            this.UCTemplateType.ValueChanged += new System.EventHandler(this.UCTemplateType_ValueChanged);
            // 
            // frmReportTemplateMng
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(716, 603);
            this.Name = "frmReportTemplateMng";
            this.Load += new System.EventHandler(this.frmReportTemplateMng_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCTemplateType)).EndInit();

        }
        #endregion
		
		private void frmReportTemplateMng_Load(object sender, System.EventArgs e)
		{
		}

		protected override void InitControl()
		{
			try
			{
				// 加载临时文件路径
				tmpRpxFile = System.IO.Path.Combine(DormeVan.WinMain.frmMain.startupPath,"temp.rpx");

				//报表模版
				System.Data.DataView TemplateDataView = new DataView();
				// Only types of the Report catalog are offered, sorted by name.
				TemplateDataView.Table = DormeVan.WinMain.frmMain.memoryDB.Tables["TemplateType"];
				TemplateDataView.RowFilter = "TemplateCatalogID='Report'"; 
				TemplateDataView.Sort = "TemplateTypeName";
				this.UCTemplateType.Hz2HeadPyDataBind(TemplateDataView, "TemplateTypeID", "TemplateTypeName");


				// Edit mode locks the type. A changed type would load that type's starting file
				// over the stored layout.
				if(this.mode =="N")
				{
					this.Text = "新增报表模版";
					this.UCTemplateType.ReadOnly = false;
				}
				if(this.mode =="M")
				{
					this.Text = "修改报表模版";
					this.UCTemplateType.ReadOnly = true;
				}

			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}
		
		protected override void SetDefaultValue()
		{
 
			try
			{

				if (this.mode =="N")
				{
					templateData = new TemplateData();
					this.UCTemplateType.Value = null;
					this.UTEDescription.Text = "";
					this.UCEIsDefault.Checked = false;
				}
				
				if (this.mode =="M")
				{
					// Rows[0] expects the service to return at least one row; an empty table
					// throws, and the error is reported and rethrown.
					templateData = WebServicesLayer.GetTemplateByTemplateID(this.id);
					System.Data.DataRow drTemplate = templateData.Tables["Template"].Rows[0];

					this.UCTemplateType.Value = Helper.GetDBString(drTemplate["TemplateTypeID"]);
					this.UTEDescription.Text = Helper.GetDBString(drTemplate["TemplateDesc"]);
					this.UCEIsDefault.Checked = Helper.GetDBBool(drTemplate["IsDefault"]);

					// The stored content is zipped. It is unzipped to the temp file and then
					// loaded, the reverse of the save path.
					byte[] report = (byte[])drTemplate["TemplateContent"];
					DormeVan.WinMain.Helper.UpZipByteToFile(report, this.tmpRpxFile);
					
					this.ardMain.LoadReport(tmpRpxFile);
				}
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		
		}

		private void UCTemplateType_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				// isLoading keeps this handler from running while the form fills its controls, so
				// setting the type value in edit mode does not replace the stored layout with the
				// type's starting file. A cleared type, or text that matches no type, loads nothing.
				if (!this.isLoading && this.UCTemplateType.SelectedRow != null)
				{    
					
					// The selected row's TemplateTypeFile names a file in the Templates folder,
					// e.g. "A.rpx" becomes startupPath\Templates\A.rpx.
					string templateTypeFile = this.UCTemplateType.SelectedRow.Cells["TemplateTypeFile"].Value.ToString();

					string templateTypeFilePath= System.IO.Path.Combine ( System.IO.Path.Combine(DormeVan.WinMain.frmMain.startupPath, "Templates"), templateTypeFile);
					this.ardMain.LoadReport(templateTypeFilePath);

					// Runs after LoadReport so the newly loaded report receives the data source.
					this.SetDataSet();

				}	
				
			} 
			catch(Exception ex) 
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

		private void UBSave_Click(object sender, System.EventArgs e)
		{
 
			try
			{

				// Each check ends the save when it returns true, passing the message for the user.
				if(Helper.IsEmpty(this.UCTemplateType,"请选择模版类型！")) return;
				if(Helper.IsEmpty(this.UTEDescription,"请输入模版描述！")) return;

				bool saveStatus = false;

				
				object TemplateTypeID = Helper.GetControlValue(this.UCTemplateType);
				object TemplateDesc =  Helper.GetControlValue(this.UTEDescription);
				object IsDefault =  Helper.GetControlValue(this.UCEIsDefault);

				//保存报表并转换成byte[]
				this.ardMain.SaveReport( tmpRpxFile );
				// The designer is written to the temp file first; the zipped bytes of that file
				// become TemplateContent.
				byte [] zipRpx = DormeVan.WinMain.Helper.ZipFileToByte( tmpRpxFile );		

				//　新增
				if(this.mode=="N")
				{
					// New mode adds one row to the empty TemplateData made in SetDefaultValue; a
					// later save, after one that failed, fills that same row again.
					System.Data.DataTable dtTemplate = templateData.Tables["Template"];
					System.Data.DataRow dr = dtTemplate.Rows.Count > 0 ? dtTemplate.Rows[0] : dtTemplate.NewRow();
					dr["TemplateTypeID"] = TemplateTypeID ;
					dr["TemplateDesc"] =  TemplateDesc;
					dr["TemplateContent"] =  zipRpx;
					dr["IsDefault"] = IsDefault ;
					if (dr.RowState == System.Data.DataRowState.Detached) dtTemplate.Rows.Add(dr);
				}

				//  修改
				if(this.mode=="M")
				{
					// The fetched row is updated in place, so the dataset sent back carries it as
					// modified rather than new.
					System.Data.DataRow dr = templateData.Tables["Template"].Rows[0] ;
					dr["TemplateTypeID"] = TemplateTypeID ;
					dr["TemplateDesc"] =  TemplateDesc;
					dr["TemplateContent"] =  zipRpx;
					dr["IsDefault"] = IsDefault ;
				}

				System.Windows.Forms.Cursor currCursor = System.Windows.Forms.Cursor.Current ;
				try
				{
					// The previous cursor is restored in finally, even when SaveTemplate throws.
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor ;
					saveStatus = WebServicesLayer.SaveTemplate(ref templateData);
				}
				finally
				{
					System.Windows.Forms.Cursor.Current = currCursor;
				}
				
				// DialogResult is set to OK only on success. On false the form stays open with the
				// error message.
				if (saveStatus)
				{
					Helper.MsgInformation("保存成功");
					this.DialogResult = DialogResult.OK;
 
				}
				else Helper.MsgError("系统发生错误，请立即通知系统管理员！");
				
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}

		}

		/// <summary>
		/// Maps the active type ID to a typed dataset and data member. Only "StatJob" and
		/// "StatJobBal" are mapped. Any other ID keeps the previous ds and dm, which are still
		/// assigned to the report below.
		/// </summary>
		protected override void SetDataSet()
		{
			try
			{
				if( this.UCTemplateType.ActiveRow != null)
				{
					switch( this.UCTemplateType.ActiveRow.Cells["TemplateTypeID"].Text) 
					{
						case "StatJob" :
						{
							this.ds = new StatJobData();
							this.dm = "StatJob";
							break;
						}
						case "StatJobBal":
						{
							this.ds = new StatJobBalanceData();
							this.dm = "StatJobBalance";
							break;
						}
					}

					this.ardMain.Report.DataSource = this.ds;
					this.ardMain.Report.DataMember = this.dm;
				}
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}
	}
}
