/*
 * Lays out a panel with a button bound to ReportParam.ReportCategoryList and a grid showing the
 * TaxRptCatList table of a TaxRptCatListDataSet. Of the eight columns, only RptCatCode and
 * Description are visible. The constructor builds everything through InitializeComponent.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.Lib.Customization;
using Ice.Lib.ExtendedProperties;
using Ice.UI.FormFunctions;
using Ice.Lib.Searches;
using Ice.Lib;
using Ice.Lib.Properties;
using Ice.BO;
using Ice.UI;
using Ice;
using Erp.UI.Tablesets;

namespace Erp.UI.Proc.PEElecPercCertGenProc
{
public class reportCatPanel : Ice.Lib.Framework.EpiBasePanel
{

	#region Designer Generated Code
	
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(reportCatPanel));
		Infragistics.Win.UltraWinGrid.UltraGridBand grdReportCategory_DisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TaxRptCatList", -1);
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdReportCategory_DisplayLayout_Band0_Column0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdReportCategory_DisplayLayout_Band0_Column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RptCatCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdReportCategory_DisplayLayout_Band0_Column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdReportCategory_DisplayLayout_Band0_Column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GlobalTaxRptCat");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdReportCategory_DisplayLayout_Band0_Column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GlobalLock");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdReportCategory_DisplayLayout_Band0_Column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdReportCategory_DisplayLayout_Band0_Column6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdReportCategory_DisplayLayout_Band0_Column7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
		this.grdReportCategory = new Ice.Lib.Framework.EpiUltraGrid();
		this.btnReportCategoryList = new Ice.Lib.Framework.EpiButton();
		this.taxRptCatListDataSet1 = new Erp.BO.TaxRptCatListDataSet();
		((System.ComponentModel.ISupportInitialize)(this.grdReportCategory)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.taxRptCatListDataSet1)).BeginInit();
		this.SuspendLayout();
		// 
		// grdReportCategory
		// 
		this.grdReportCategory.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right)));
		this.grdReportCategory.BaseCurrencyCols = new string[0];
		this.grdReportCategory.Cursor = System.Windows.Forms.Cursors.Arrow;
		this.grdReportCategory.DataMember = "TaxRptCatList";
		this.grdReportCategory.DataSource = this.taxRptCatListDataSet1;
		this.grdReportCategory.DisabledColumns = new string[0];
		this.grdReportCategory.DisplayLayout.AddNewBox.Prompt = resources.GetString("grdReportCategory.DisplayLayout.AddNewBox.Prompt");
		grdReportCategory_DisplayLayout_Band0_Column0.Header.VisiblePosition = 0;
		grdReportCategory_DisplayLayout_Band0_Column0.Hidden = true;
		grdReportCategory_DisplayLayout_Band0_Column1.Header.VisiblePosition = 1;
		grdReportCategory_DisplayLayout_Band0_Column2.Header.VisiblePosition = 2;
		grdReportCategory_DisplayLayout_Band0_Column3.Header.VisiblePosition = 5;
		grdReportCategory_DisplayLayout_Band0_Column3.Hidden = true;
		grdReportCategory_DisplayLayout_Band0_Column4.Header.VisiblePosition = 7;
		grdReportCategory_DisplayLayout_Band0_Column4.Hidden = true;
		grdReportCategory_DisplayLayout_Band0_Column5.Header.VisiblePosition = 4;
		grdReportCategory_DisplayLayout_Band0_Column5.Hidden = true;
		grdReportCategory_DisplayLayout_Band0_Column6.Header.VisiblePosition = 3;
		grdReportCategory_DisplayLayout_Band0_Column6.Hidden = true;
		grdReportCategory_DisplayLayout_Band0_Column7.Header.VisiblePosition = 6;
		grdReportCategory_DisplayLayout_Band0_Column7.Hidden = true;
		grdReportCategory_DisplayLayout_Band0.Columns.AddRange(new object[] {
            grdReportCategory_DisplayLayout_Band0_Column0,
            grdReportCategory_DisplayLayout_Band0_Column1,
            grdReportCategory_DisplayLayout_Band0_Column2,
            grdReportCategory_DisplayLayout_Band0_Column3,
            grdReportCategory_DisplayLayout_Band0_Column4,
            grdReportCategory_DisplayLayout_Band0_Column5,
            grdReportCategory_DisplayLayout_Band0_Column6,
            grdReportCategory_DisplayLayout_Band0_Column7});
		this.grdReportCategory.DisplayLayout.BandsSerializer.Add(grdReportCategory_DisplayLayout_Band0);
		this.grdReportCategory.DisplayLayout.MaxBandDepth = 1;
		this.grdReportCategory.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
		this.grdReportCategory.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
		this.grdReportCategory.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
		this.grdReportCategory.DocCurrencyCols = new string[0];
		this.grdReportCategory.EpiBinding = "reportCategoryList";
		this.grdReportCategory.EpiGuid = "499a8ac2-e99b-44db-bfe0-0e791dfadf42";
		this.grdReportCategory.Location = new System.Drawing.Point(8, 32);
		this.grdReportCategory.Name = "grdReportCategory";
		this.grdReportCategory.PreserveColSettings = new string[0];
		this.grdReportCategory.Size = new System.Drawing.Size(526, 256);
		this.grdReportCategory.TabIndex = 71;
		resources.ApplyResources(this.grdReportCategory, "grdReportCategory");
		// 
		// taxRptCatListDataSet1
		// 
		this.taxRptCatListDataSet1.DataSetName = "TaxRptCatListDataSet";
		this.taxRptCatListDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
		// 
		// btnReportCategoryList
		// 
		this.btnReportCategoryList.DBColumn = "ReportCategoryList";
		this.btnReportCategoryList.EpiBinding = "ReportParam.ReportCategoryList";
		this.btnReportCategoryList.EpiGuid = "5c738455-f83a-46ad-918e-8144cf8d1f5c";
		this.btnReportCategoryList.Location = new System.Drawing.Point(8, 5);
		this.btnReportCategoryList.Name = "btnReportCategoryList";
		this.btnReportCategoryList.Size = new System.Drawing.Size(150, 24);
		this.btnReportCategoryList.TabIndex = 85;
		resources.ApplyResources(this.btnReportCategoryList, "btnReportCategoryList");
		this.btnReportCategoryList.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
		// 
		// reportCatPanel
		// 
		this.Controls.Add(this.btnReportCategoryList);
		this.Controls.Add(this.grdReportCategory);
		this.Name = "reportCatPanel";
		this.Size = new System.Drawing.Size(544, 296);
		this.Controls.SetChildIndex(this.grdReportCategory, 0);
		this.Controls.SetChildIndex(this.btnReportCategoryList, 0);
		((System.ComponentModel.ISupportInitialize)(this.grdReportCategory)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.taxRptCatListDataSet1)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	private Erp.BO.TaxRptCatListDataSet taxRptCatListDataSet1;
	public Ice.Lib.Framework.EpiUltraGrid grdReportCategory;
	public Ice.Lib.Framework.EpiButton btnReportCategoryList;

	//Required by the Winforms Designer
	private System.ComponentModel.IContainer components;
	
	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		// The container is released only when disposing is true, while base.Dispose runs either
		// way.
		if( disposing && components != null )
		{
			components.Dispose();
		}
		base.Dispose( disposing );
	}
	
	#endregion

    #region Constructors
    public reportCatPanel()
	{
		// Creates the grid, button and dataset, so the public fields stay null until this returns.
		InitializeComponent();
	}
	#endregion
}
}
