/*
 * Lays out a panel with a button bound to ReportParam.CertNumberList and a grid showing the
 * TaxTranList table of a TaxCertListDataSet. Of the grid's 33 columns, only ARInvoiceNum,
 * LegalNumber and TaxPrintDate are left visible. The constructor builds everything through
 * InitializeComponent.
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
public class certificatePanel : Ice.Lib.Framework.EpiBasePanel
{
	#region Designer Generated Code
	
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(certificatePanel));
		Infragistics.Win.UltraWinGrid.UltraGridBand grdCertificate_DisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TaxTranList", -1);
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TranDate");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TranNum");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VendorNum");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustNum");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ARInvoiceNum");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxRegionCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceModule");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxableAmt");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxAmt");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompTaxID");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VendorTaxID");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerTaxID");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrencyCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("APInvoiceNum");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReportID");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReportDate");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceLine");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SeqNum");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceMemo");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxCatID");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CollectionType");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Timing");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyDate");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxPoint");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LegalNumber");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxPrintDate");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxExempt");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeadNum");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ARInvoiceDate");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
		Infragistics.Win.UltraWinGrid.UltraGridColumn grdCertificate_DisplayLayout_Band0_Column32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
		this.grdCertificate = new Ice.Lib.Framework.EpiUltraGrid();
		this.btnCertNumList = new Ice.Lib.Framework.EpiButton();
		this.certNumListDataSet1 = new Erp.BO.TaxCertListDataSet();
		((System.ComponentModel.ISupportInitialize)(this.grdCertificate)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.certNumListDataSet1)).BeginInit();
		this.SuspendLayout();
		// 
		// grdCertificate
		// 
		this.grdCertificate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right)));
		this.grdCertificate.BaseCurrencyCols = new string[0];
		this.grdCertificate.Cursor = System.Windows.Forms.Cursors.Arrow;
		this.grdCertificate.DataMember = "TaxTranList";
		this.grdCertificate.DataSource = this.certNumListDataSet1;
		this.grdCertificate.DisabledColumns = new string[0];
		this.grdCertificate.DisplayLayout.AddNewBox.Prompt = resources.GetString("grdCertificate.DisplayLayout.AddNewBox.Prompt");
		grdCertificate_DisplayLayout_Band0_Column0.Header.VisiblePosition = 0;
		grdCertificate_DisplayLayout_Band0_Column0.Hidden = true;
		grdCertificate_DisplayLayout_Band0_Column1.Header.VisiblePosition = 1;
		grdCertificate_DisplayLayout_Band0_Column1.Hidden = true;
		grdCertificate_DisplayLayout_Band0_Column2.Header.VisiblePosition = 2;
		grdCertificate_DisplayLayout_Band0_Column2.Hidden = true;
		grdCertificate_DisplayLayout_Band0_Column3.Header.VisiblePosition = 3;
		grdCertificate_DisplayLayout_Band0_Column3.Hidden = true;
		grdCertificate_DisplayLayout_Band0_Column4.Header.VisiblePosition = 4;
		grdCertificate_DisplayLayout_Band0_Column4.Hidden = true;
		grdCertificate_DisplayLayout_Band0_Column5.Header.VisiblePosition = 27;
		grdCertificate_DisplayLayout_Band0_Column6.Header.VisiblePosition = 5;
		grdCertificate_DisplayLayout_Band0_Column6.Hidden = true;
		grdCertificate_DisplayLayout_Band0_Column7.Header.VisiblePosition = 6;
		grdCertificate_DisplayLayout_Band0_Column7.Hidden = true;
		grdCertificate_DisplayLayout_Band0_Column8.Header.VisiblePosition = 7;
		grdCertificate_DisplayLayout_Band0_Column8.Hidden = true;
		grdCertificate_DisplayLayout_Band0_Column9.Header.VisiblePosition = 8;
		grdCertificate_DisplayLayout_Band0_Column9.Hidden = true;
		grdCertificate_DisplayLayout_Band0_Column10.Header.VisiblePosition = 9;
		grdCertificate_DisplayLayout_Band0_Column10.Hidden = true;
		grdCertificate_DisplayLayout_Band0_Column11.Header.VisiblePosition = 10;
		grdCertificate_DisplayLayout_Band0_Column11.Hidden = true;
		grdCertificate_DisplayLayout_Band0_Column12.Header.VisiblePosition = 11;
		grdCertificate_DisplayLayout_Band0_Column12.Hidden = true;
		grdCertificate_DisplayLayout_Band0_Column13.Header.VisiblePosition = 12;
		grdCertificate_DisplayLayout_Band0_Column13.Hidden = true;
		grdCertificate_DisplayLayout_Band0_Column14.Header.VisiblePosition = 13;
		grdCertificate_DisplayLayout_Band0_Column14.Hidden = true;
		grdCertificate_DisplayLayout_Band0_Column15.Header.VisiblePosition = 28;
		grdCertificate_DisplayLayout_Band0_Column15.Hidden = true;
		grdCertificate_DisplayLayout_Band0_Column16.Header.VisiblePosition = 14;
		grdCertificate_DisplayLayout_Band0_Column16.Hidden = true;
		grdCertificate_DisplayLayout_Band0_Column17.Header.VisiblePosition = 15;
		grdCertificate_DisplayLayout_Band0_Column17.Hidden = true;
		grdCertificate_DisplayLayout_Band0_Column18.Header.VisiblePosition = 16;
		grdCertificate_DisplayLayout_Band0_Column18.Hidden = true;
		grdCertificate_DisplayLayout_Band0_Column19.Header.VisiblePosition = 17;
		grdCertificate_DisplayLayout_Band0_Column19.Hidden = true;
		grdCertificate_DisplayLayout_Band0_Column20.Header.VisiblePosition = 18;
		grdCertificate_DisplayLayout_Band0_Column20.Hidden = true;
		grdCertificate_DisplayLayout_Band0_Column21.Header.VisiblePosition = 20;
		grdCertificate_DisplayLayout_Band0_Column21.Hidden = true;
		grdCertificate_DisplayLayout_Band0_Column22.Header.VisiblePosition = 21;
		grdCertificate_DisplayLayout_Band0_Column22.Hidden = true;
		grdCertificate_DisplayLayout_Band0_Column23.Header.VisiblePosition = 22;
		grdCertificate_DisplayLayout_Band0_Column23.Hidden = true;
		grdCertificate_DisplayLayout_Band0_Column24.Header.VisiblePosition = 23;
		grdCertificate_DisplayLayout_Band0_Column24.Hidden = true;
		grdCertificate_DisplayLayout_Band0_Column25.Header.VisiblePosition = 24;
		grdCertificate_DisplayLayout_Band0_Column25.Hidden = true;
		resources.ApplyResources(grdCertificate_DisplayLayout_Band0_Column26.Header, "ultraGridColumn28.Header");
		grdCertificate_DisplayLayout_Band0_Column26.Header.VisiblePosition = 25;
		grdCertificate_DisplayLayout_Band0_Column26.ForceApplyResources = "Header";
		resources.ApplyResources(grdCertificate_DisplayLayout_Band0_Column27.Header, "ultraGridColumn29.Header");
		grdCertificate_DisplayLayout_Band0_Column27.Header.VisiblePosition = 26;
		grdCertificate_DisplayLayout_Band0_Column27.ForceApplyResources = "Header";
		grdCertificate_DisplayLayout_Band0_Column28.Header.VisiblePosition = 29;
		grdCertificate_DisplayLayout_Band0_Column28.Hidden = true;
		grdCertificate_DisplayLayout_Band0_Column29.Header.VisiblePosition = 30;
		grdCertificate_DisplayLayout_Band0_Column29.Hidden = true;
		grdCertificate_DisplayLayout_Band0_Column30.Header.VisiblePosition = 31;
		grdCertificate_DisplayLayout_Band0_Column30.Hidden = true;
		grdCertificate_DisplayLayout_Band0_Column31.Header.VisiblePosition = 19;
		grdCertificate_DisplayLayout_Band0_Column31.Hidden = true;
		grdCertificate_DisplayLayout_Band0_Column32.Header.VisiblePosition = 32;
		grdCertificate_DisplayLayout_Band0_Column32.Hidden = true;
		grdCertificate_DisplayLayout_Band0.Columns.AddRange(new object[] {
            grdCertificate_DisplayLayout_Band0_Column0,
            grdCertificate_DisplayLayout_Band0_Column1,
            grdCertificate_DisplayLayout_Band0_Column2,
            grdCertificate_DisplayLayout_Band0_Column3,
            grdCertificate_DisplayLayout_Band0_Column4,
            grdCertificate_DisplayLayout_Band0_Column5,
            grdCertificate_DisplayLayout_Band0_Column6,
            grdCertificate_DisplayLayout_Band0_Column7,
            grdCertificate_DisplayLayout_Band0_Column8,
            grdCertificate_DisplayLayout_Band0_Column9,
            grdCertificate_DisplayLayout_Band0_Column10,
            grdCertificate_DisplayLayout_Band0_Column11,
            grdCertificate_DisplayLayout_Band0_Column12,
            grdCertificate_DisplayLayout_Band0_Column13,
            grdCertificate_DisplayLayout_Band0_Column14,
            grdCertificate_DisplayLayout_Band0_Column15,
            grdCertificate_DisplayLayout_Band0_Column16,
            grdCertificate_DisplayLayout_Band0_Column17,
            grdCertificate_DisplayLayout_Band0_Column18,
            grdCertificate_DisplayLayout_Band0_Column19,
            grdCertificate_DisplayLayout_Band0_Column20,
            grdCertificate_DisplayLayout_Band0_Column21,
            grdCertificate_DisplayLayout_Band0_Column22,
            grdCertificate_DisplayLayout_Band0_Column23,
            grdCertificate_DisplayLayout_Band0_Column24,
            grdCertificate_DisplayLayout_Band0_Column25,
            grdCertificate_DisplayLayout_Band0_Column26,
            grdCertificate_DisplayLayout_Band0_Column27,
            grdCertificate_DisplayLayout_Band0_Column28,
            grdCertificate_DisplayLayout_Band0_Column29,
            grdCertificate_DisplayLayout_Band0_Column30,
            grdCertificate_DisplayLayout_Band0_Column31,
            grdCertificate_DisplayLayout_Band0_Column32});
		this.grdCertificate.DisplayLayout.BandsSerializer.Add(grdCertificate_DisplayLayout_Band0);
		this.grdCertificate.DisplayLayout.MaxBandDepth = 1;
		this.grdCertificate.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
		this.grdCertificate.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
		this.grdCertificate.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
		this.grdCertificate.DocCurrencyCols = new string[0];
		this.grdCertificate.EpiBinding = "taxCertList";
		this.grdCertificate.EpiGuid = "92420296-50f7-4d90-9a37-fcf8567f4155";
		this.grdCertificate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.grdCertificate.Location = new System.Drawing.Point(8, 32);
		this.grdCertificate.Name = "grdCertificate";
		this.grdCertificate.PreserveColSettings = new string[0];
		this.grdCertificate.Size = new System.Drawing.Size(526, 238);
		this.grdCertificate.TabIndex = 73;
		resources.ApplyResources(this.grdCertificate, "grdCertificate");
		// 
		// btnCertNumList
		// 
		this.btnCertNumList.DBColumn = "CertNumberList";
		this.btnCertNumList.EpiBinding = "ReportParam.CertNumberList";
		this.btnCertNumList.EpiGuid = "d9fcb1df-4e3b-4bb2-b326-76225aa16d21";
		this.btnCertNumList.Location = new System.Drawing.Point(8, 5);
		this.btnCertNumList.Name = "btnCertNumList";
		this.btnCertNumList.Size = new System.Drawing.Size(150, 24);
		this.btnCertNumList.TabIndex = 74;
		resources.ApplyResources(this.btnCertNumList, "btnCertNumList");
		// 
		// certNumListDataSet1
		// 
		this.certNumListDataSet1.DataSetName = "TaxCertListDataSet";
		this.certNumListDataSet1.Locale = new System.Globalization.CultureInfo("en-US");
		this.certNumListDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
		// 
		// certificatePanel
		// 
		this.Controls.Add(this.btnCertNumList);
		this.Controls.Add(this.grdCertificate);
		this.Name = "certificatePanel";
		this.Size = new System.Drawing.Size(544, 296);
		this.Controls.SetChildIndex(this.grdCertificate, 0);
		this.Controls.SetChildIndex(this.btnCertNumList, 0);
		((System.ComponentModel.ISupportInitialize)(this.grdCertificate)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.certNumListDataSet1)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	/// <summary>
	/// Created in InitializeComponent and used only as the grid's data source.
	/// </summary>
	private Erp.BO.TaxCertListDataSet certNumListDataSet1;
	public Ice.Lib.Framework.EpiUltraGrid grdCertificate;
	public Ice.Lib.Framework.EpiButton btnCertNumList;

	//Required by the Winforms Designer
	private System.ComponentModel.IContainer components;
	
	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing && components != null )
		{
			components.Dispose();
		}
		base.Dispose( disposing );
	}
	#endregion

    #region Constructors
    public certificatePanel()
	{
		// Creates the grid, button and dataset, so the public fields stay null until this returns.
		InitializeComponent();
	}
	#endregion
}
}
