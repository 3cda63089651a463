namespace Erp.UI.Proc.PEElecPercCertGenProc
{
    partial class paymentNumPanel
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::Erp.UI.Proc.PEElecPercCertGenProc.paymentNumPanel));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CashHeadList", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GroupID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeadNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Posted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TranType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckRef");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TranAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocTranAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TranDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnAppliedAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocUnAppliedAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AppliedAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocAppliedAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalPeriod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Reference");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GLPosted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditMemoNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrencyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExchangeRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxRegionCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocTaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CashBookNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CashbookLine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LegalNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExternalID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GLRefType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GLRefCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CardMemberName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CardNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CardType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpirationMonth");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpirationYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CardID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CardmemberReference");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProcessCard");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCFreight");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTotal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCDocAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCDocFreight");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCDocTax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCDocTotal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCStreetAddr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCZip");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DebNoteOnly");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1AppliedAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2AppliedAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3AppliedAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1TaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2TaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3TaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1TranAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2TranAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3TranAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1UnAppliedAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2UnAppliedAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3UnAppliedAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RateGrpCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocDepApplied");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1CCAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2CCAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3CCAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1CCFreight");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2CCFreight");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3CCFreight");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1CCTax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2CCTax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3CCTax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1CCTotal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2CCTotal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3CCTotal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalYearSuffix");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalCalendarID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReadyToCalc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecalcBeforePost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GetDfltTaxIds");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WithholdAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocWithholdAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1WithholdAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2WithholdAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3WithholdAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SelfAssessAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocSelfAssessAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1SelfAssessAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2SelfAssessAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3SelfAssessAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReceiptCurrencyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReceiptAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankRcptExchangeRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SettlementExchangeRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CMCurrencyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CMAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReverseRef");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReverseDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankAcctID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxWhld");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DiscountDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxWhldCalc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Plant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnallocatedAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocUnallocatedAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1UnallocatedAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2UnallocatedAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3UnallocatedAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyHeadNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AllocatedAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocAllocatedAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1AllocatedAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2AllocatedAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3AllocatedAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Comment");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PMUID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PCashDeskID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankTranID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PCashRefNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TranDocTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MainSite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SiteCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxRemarks");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NonDeductCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NonDeductAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NonDeductDocAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NonDeductRpt1Amt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NonDeductRpt2Amt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NonDeductRpt3Amt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AssetTypeCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Cash");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditCard");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Normal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Excluded");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Deferred");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankTransDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Payee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OtherDetails");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MandateReference");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SEPADDExportDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BOEInvoiceNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MXRecDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OwnReference");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocumentType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ABTUID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankRcptExchangeRate10D");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SettlementExchangeRate10D");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankBatchExcluded");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankBatchSysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayMethodReference");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ChangedBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ChangeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OnAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MXFiscalFolio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AllowUpdSettlementCurr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AVSAddr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AVSZip");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankAcctDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankAcctIDBankName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankBaseXRateLabel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankCurrencyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankCurrSymbol");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankExchangeRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankRcptXRateLabel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BaseCurrencyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BaseCurrSymbol");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BillToName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("calcRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CardStore");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CardTypeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CashbookLineDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCAllowSales");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCApprovalNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCCSCID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCEnableAddress");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCEnableCSC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCResponse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTranID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTranType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CMCurrencyCodeCurrDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CMCurrencyCodeCurrencyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CMCurrencyCodeCurrName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CMCurrencyCodeCurrSymbol");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CMCurrencyCodeDocumentDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditHold");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CSCResult");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrencyCodeCurrDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrencyCodeCurrencyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrencyCodeCurrName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrencyCodeCurrSymbol");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrencyCodeDocumentDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrencySwitch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustFullAddr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustNumBTName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustNumCustID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustNumName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DispGLAcct");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocDiscount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocReceipt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocTranTaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocumentNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DspCMAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DspDocTranAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DspSalesOrderValue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DspTranAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableTransactionDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FullyPaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn220 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvcLegalNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNumCardMemberName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNumTermsCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsLcked");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LegalNumberDsp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LegalNumMessage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LockRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LockStatus");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderNumCardMemberName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderNumCurrencyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaymentMethod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RateGrpDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RcptCurrencyCodeCurrDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RcptCurrencyCodeCurrencyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RcptCurrencyCodeCurrName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RcptCurrencyCodeCurrSymbol");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn236 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RcptCurrencyCodeDocumentDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReferencePNRef");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn238 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1TranTaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn239 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2TranTaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn240 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3TranTaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RvnJrnUID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn242 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SalesOrderValue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SettlementXRateLabel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SoldToCustomerName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxRegionCodeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn246 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalRoundDiff");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TranTaxAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TranTypeDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnappliedAmountApplied");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("XRateLabel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.btnPaymentNumList = new Ice.Lib.Framework.EpiButton();
            this.grdPaymentNumList = new Ice.Lib.Framework.EpiUltraGrid();
            this.paymentNumListDataSet1 = new Erp.BO.CashHeadListDataSet();
            ((System.ComponentModel.ISupportInitialize)(this.grdPaymentNumList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentNumListDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPaymentNumList
            // 
            this.btnPaymentNumList.DBColumn = "PaymentNumList";
            this.btnPaymentNumList.EpiBinding = "ReportParam.PaymentNumList";
            this.btnPaymentNumList.EpiGuid = "cd9badf3-c066-4f22-960b-a113dba24085";
            this.btnPaymentNumList.Location = new System.Drawing.Point(8, 5);
            this.btnPaymentNumList.Name = "btnPaymentNumList";
            this.btnPaymentNumList.Size = new System.Drawing.Size(150, 24);
            this.btnPaymentNumList.TabIndex = 16;
            resources.ApplyResources(this.btnPaymentNumList, "btnPaymentNumList");
            // 
            // grdPaymentNumList
            // 
            this.grdPaymentNumList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPaymentNumList.BaseCurrencyCols = new string[0];
            this.grdPaymentNumList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grdPaymentNumList.DataMember = "CashHeadList";
            this.grdPaymentNumList.DataSource = this.paymentNumListDataSet1;
            this.grdPaymentNumList.DisabledColumns = new string[0];
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grdPaymentNumList.DisplayLayout.Appearance = appearance1;
            this.grdPaymentNumList.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.Width = 150;
            ultraGridColumn3.Header.VisiblePosition = 4;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 10;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 3;
            ultraGridColumn7.Header.VisiblePosition = 11;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 111;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 12;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 14;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 16;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 5;
            ultraGridColumn13.Header.VisiblePosition = 17;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 148;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 146;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 18;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 19;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 13;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 15;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 20;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 21;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 22;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 7;
            ultraGridColumn24.Header.VisiblePosition = 33;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 23;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 24;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 25;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 43;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 45;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 168;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 26;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 27;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 28;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 34;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 35;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 36;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 37;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 39;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 40;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 41;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 42;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 44;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 46;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 47;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 48;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 49;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 50;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 51;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 52;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 53;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 54;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 55;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 56;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 57;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 58;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 59;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 60;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 61;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 62;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 63;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 64;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 152;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 156;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 159;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 31;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.Header.VisiblePosition = 66;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.Header.VisiblePosition = 67;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 68;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.Header.VisiblePosition = 69;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.Header.VisiblePosition = 71;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 72;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 74;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 75;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 77;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 78;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.Header.VisiblePosition = 80;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 81;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 83;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.Header.VisiblePosition = 84;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.Header.VisiblePosition = 85;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.Header.VisiblePosition = 100;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.Header.VisiblePosition = 102;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.Header.VisiblePosition = 87;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn84.Header.VisiblePosition = 88;
            ultraGridColumn84.Hidden = true;
            ultraGridColumn85.Header.VisiblePosition = 89;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn86.Header.VisiblePosition = 90;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn87.Header.VisiblePosition = 91;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn88.Header.VisiblePosition = 92;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn89.Header.VisiblePosition = 93;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn90.Header.VisiblePosition = 94;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn91.Header.VisiblePosition = 95;
            ultraGridColumn91.Hidden = true;
            ultraGridColumn92.Header.VisiblePosition = 96;
            ultraGridColumn92.Hidden = true;
            ultraGridColumn93.Header.VisiblePosition = 97;
            ultraGridColumn93.Hidden = true;
            ultraGridColumn94.Header.VisiblePosition = 98;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn95.Header.VisiblePosition = 101;
            ultraGridColumn95.Hidden = true;
            ultraGridColumn96.Header.VisiblePosition = 103;
            ultraGridColumn96.Hidden = true;
            ultraGridColumn97.Header.VisiblePosition = 104;
            ultraGridColumn97.Hidden = true;
            ultraGridColumn98.Header.VisiblePosition = 105;
            ultraGridColumn98.Hidden = true;
            ultraGridColumn99.Header.VisiblePosition = 106;
            ultraGridColumn99.Hidden = true;
            ultraGridColumn100.Header.VisiblePosition = 107;
            ultraGridColumn100.Hidden = true;
            ultraGridColumn101.Header.VisiblePosition = 108;
            ultraGridColumn101.Hidden = true;
            ultraGridColumn102.Header.VisiblePosition = 6;
            ultraGridColumn103.Header.VisiblePosition = 115;
            ultraGridColumn103.Hidden = true;
            ultraGridColumn104.Header.VisiblePosition = 117;
            ultraGridColumn104.Hidden = true;
            ultraGridColumn105.Header.VisiblePosition = 119;
            ultraGridColumn105.Hidden = true;
            ultraGridColumn106.Header.VisiblePosition = 120;
            ultraGridColumn106.Hidden = true;
            ultraGridColumn107.Header.VisiblePosition = 109;
            ultraGridColumn107.Hidden = true;
            ultraGridColumn108.Header.VisiblePosition = 121;
            ultraGridColumn108.Hidden = true;
            ultraGridColumn109.Header.VisiblePosition = 122;
            ultraGridColumn109.Hidden = true;
            ultraGridColumn110.Header.VisiblePosition = 123;
            ultraGridColumn110.Hidden = true;
            ultraGridColumn111.Header.VisiblePosition = 125;
            ultraGridColumn111.Hidden = true;
            ultraGridColumn112.Header.VisiblePosition = 126;
            ultraGridColumn112.Hidden = true;
            ultraGridColumn113.Header.VisiblePosition = 127;
            ultraGridColumn113.Hidden = true;
            ultraGridColumn114.Header.VisiblePosition = 128;
            ultraGridColumn114.Hidden = true;
            ultraGridColumn115.Header.VisiblePosition = 129;
            ultraGridColumn115.Hidden = true;
            ultraGridColumn116.Header.VisiblePosition = 130;
            ultraGridColumn116.Hidden = true;
            ultraGridColumn117.Header.VisiblePosition = 131;
            ultraGridColumn117.Hidden = true;
            ultraGridColumn118.Header.VisiblePosition = 133;
            ultraGridColumn118.Hidden = true;
            ultraGridColumn119.Header.VisiblePosition = 135;
            ultraGridColumn119.Hidden = true;
            ultraGridColumn120.Header.VisiblePosition = 32;
            ultraGridColumn120.Hidden = true;
            ultraGridColumn121.Header.VisiblePosition = 114;
            ultraGridColumn121.Hidden = true;
            ultraGridColumn122.Header.VisiblePosition = 116;
            ultraGridColumn122.Hidden = true;
            ultraGridColumn123.Header.VisiblePosition = 118;
            ultraGridColumn123.Hidden = true;
            ultraGridColumn124.Header.VisiblePosition = 137;
            ultraGridColumn124.Hidden = true;
            ultraGridColumn125.Header.VisiblePosition = 139;
            ultraGridColumn125.Hidden = true;
            ultraGridColumn126.Header.VisiblePosition = 141;
            ultraGridColumn126.Hidden = true;
            ultraGridColumn127.Header.VisiblePosition = 143;
            ultraGridColumn127.Hidden = true;
            ultraGridColumn128.Header.VisiblePosition = 144;
            ultraGridColumn128.Hidden = true;
            ultraGridColumn129.Header.VisiblePosition = 147;
            ultraGridColumn129.Hidden = true;
            ultraGridColumn130.Header.VisiblePosition = 150;
            ultraGridColumn130.Hidden = true;
            ultraGridColumn131.Header.VisiblePosition = 154;
            ultraGridColumn131.Hidden = true;
            ultraGridColumn132.Header.VisiblePosition = 157;
            ultraGridColumn132.Hidden = true;
            ultraGridColumn133.Header.VisiblePosition = 160;
            ultraGridColumn133.Hidden = true;
            ultraGridColumn134.Header.VisiblePosition = 161;
            ultraGridColumn134.Hidden = true;
            ultraGridColumn135.Header.VisiblePosition = 164;
            ultraGridColumn135.Hidden = true;
            ultraGridColumn136.Header.VisiblePosition = 166;
            ultraGridColumn136.Hidden = true;
            ultraGridColumn137.Header.VisiblePosition = 170;
            ultraGridColumn137.Hidden = true;
            ultraGridColumn138.Header.VisiblePosition = 172;
            ultraGridColumn138.Hidden = true;
            ultraGridColumn139.Header.VisiblePosition = 173;
            ultraGridColumn139.Hidden = true;
            ultraGridColumn140.Header.VisiblePosition = 175;
            ultraGridColumn140.Hidden = true;
            ultraGridColumn141.Header.VisiblePosition = 176;
            ultraGridColumn141.Hidden = true;
            ultraGridColumn142.Header.VisiblePosition = 124;
            ultraGridColumn142.Hidden = true;
            ultraGridColumn143.Header.VisiblePosition = 110;
            ultraGridColumn143.Hidden = true;
            ultraGridColumn144.Header.VisiblePosition = 112;
            ultraGridColumn144.Hidden = true;
            ultraGridColumn145.Header.VisiblePosition = 113;
            ultraGridColumn145.Hidden = true;
            ultraGridColumn146.Header.VisiblePosition = 145;
            ultraGridColumn146.Hidden = true;
            ultraGridColumn147.Header.VisiblePosition = 30;
            ultraGridColumn147.Hidden = true;
            ultraGridColumn148.Header.VisiblePosition = 29;
            ultraGridColumn148.Hidden = true;
            ultraGridColumn149.Header.VisiblePosition = 149;
            ultraGridColumn149.Hidden = true;
            ultraGridColumn150.Header.VisiblePosition = 151;
            ultraGridColumn151.Header.VisiblePosition = 153;
            ultraGridColumn151.Hidden = true;
            ultraGridColumn152.Header.VisiblePosition = 155;
            ultraGridColumn152.Hidden = true;
            ultraGridColumn153.Header.VisiblePosition = 228;
            ultraGridColumn153.Hidden = true;
            ultraGridColumn154.Header.VisiblePosition = 158;
            ultraGridColumn154.Hidden = true;
            ultraGridColumn155.Header.VisiblePosition = 216;
            ultraGridColumn155.Hidden = true;
            ultraGridColumn156.Header.VisiblePosition = 230;
            ultraGridColumn156.Hidden = true;
            ultraGridColumn157.Header.VisiblePosition = 163;
            ultraGridColumn157.Hidden = true;
            ultraGridColumn158.Header.VisiblePosition = 165;
            ultraGridColumn158.Hidden = true;
            ultraGridColumn159.Header.VisiblePosition = 167;
            ultraGridColumn159.Hidden = true;
            ultraGridColumn160.Header.VisiblePosition = 169;
            ultraGridColumn160.Hidden = true;
            ultraGridColumn161.Header.VisiblePosition = 171;
            ultraGridColumn161.Hidden = true;
            ultraGridColumn162.Header.VisiblePosition = 188;
            ultraGridColumn162.Hidden = true;
            ultraGridColumn163.Header.VisiblePosition = 162;
            ultraGridColumn164.Header.VisiblePosition = 215;
            ultraGridColumn164.Hidden = true;
            ultraGridColumn165.Header.VisiblePosition = 212;
            ultraGridColumn165.Hidden = true;
            ultraGridColumn166.Header.VisiblePosition = 196;
            ultraGridColumn166.Hidden = true;
            ultraGridColumn167.Header.VisiblePosition = 197;
            ultraGridColumn167.Hidden = true;
            ultraGridColumn168.Header.VisiblePosition = 177;
            ultraGridColumn168.Hidden = true;
            ultraGridColumn169.Header.VisiblePosition = 65;
            ultraGridColumn169.Hidden = true;
            ultraGridColumn170.Header.VisiblePosition = 186;
            ultraGridColumn170.Hidden = true;
            ultraGridColumn171.Header.VisiblePosition = 217;
            ultraGridColumn171.Hidden = true;
            ultraGridColumn172.Header.VisiblePosition = 187;
            ultraGridColumn172.Hidden = true;
            ultraGridColumn173.Header.VisiblePosition = 136;
            ultraGridColumn173.Hidden = true;
            ultraGridColumn174.Header.VisiblePosition = 219;
            ultraGridColumn174.Hidden = true;
            ultraGridColumn175.Header.VisiblePosition = 221;
            ultraGridColumn175.Hidden = true;
            ultraGridColumn176.Header.VisiblePosition = 174;
            ultraGridColumn176.Hidden = true;
            ultraGridColumn177.Header.VisiblePosition = 38;
            ultraGridColumn177.Hidden = true;
            ultraGridColumn178.Header.VisiblePosition = 183;
            ultraGridColumn178.Hidden = true;
            ultraGridColumn179.Header.VisiblePosition = 208;
            ultraGridColumn179.Hidden = true;
            ultraGridColumn180.Header.VisiblePosition = 229;
            ultraGridColumn180.Hidden = true;
            ultraGridColumn181.Header.VisiblePosition = 231;
            ultraGridColumn181.Hidden = true;
            ultraGridColumn182.Header.VisiblePosition = 178;
            ultraGridColumn182.Hidden = true;
            ultraGridColumn183.Header.VisiblePosition = 193;
            ultraGridColumn183.Hidden = true;
            ultraGridColumn184.Header.VisiblePosition = 202;
            ultraGridColumn184.Hidden = true;
            ultraGridColumn185.Header.VisiblePosition = 195;
            ultraGridColumn185.Hidden = true;
            ultraGridColumn186.Header.VisiblePosition = 203;
            ultraGridColumn186.Hidden = true;
            ultraGridColumn187.Header.VisiblePosition = 205;
            ultraGridColumn187.Hidden = true;
            ultraGridColumn188.Header.VisiblePosition = 194;
            ultraGridColumn188.Hidden = true;
            ultraGridColumn189.Header.VisiblePosition = 198;
            ultraGridColumn189.Hidden = true;
            ultraGridColumn190.Header.VisiblePosition = 199;
            ultraGridColumn190.Hidden = true;
            ultraGridColumn191.Header.VisiblePosition = 234;
            ultraGridColumn191.Hidden = true;
            ultraGridColumn192.Header.VisiblePosition = 236;
            ultraGridColumn192.Hidden = true;
            ultraGridColumn193.Header.VisiblePosition = 233;
            ultraGridColumn193.Hidden = true;
            ultraGridColumn194.Header.VisiblePosition = 235;
            ultraGridColumn194.Hidden = true;
            ultraGridColumn195.Header.VisiblePosition = 232;
            ultraGridColumn195.Hidden = true;
            ultraGridColumn196.Header.VisiblePosition = 182;
            ultraGridColumn196.Hidden = true;
            ultraGridColumn197.Header.VisiblePosition = 200;
            ultraGridColumn197.Hidden = true;
            ultraGridColumn198.Header.VisiblePosition = 70;
            ultraGridColumn198.Hidden = true;
            ultraGridColumn199.Header.VisiblePosition = 76;
            ultraGridColumn199.Hidden = true;
            ultraGridColumn200.Header.VisiblePosition = 82;
            ultraGridColumn200.Hidden = true;
            ultraGridColumn201.Header.VisiblePosition = 73;
            ultraGridColumn201.Hidden = true;
            ultraGridColumn202.Header.VisiblePosition = 79;
            ultraGridColumn202.Hidden = true;
            ultraGridColumn203.Header.VisiblePosition = 181;
            ultraGridColumn203.Hidden = true;
            ultraGridColumn204.Header.VisiblePosition = 226;
            ultraGridColumn204.Hidden = true;
            ultraGridColumn205.Header.VisiblePosition = 238;
            ultraGridColumn205.Hidden = true;
            ultraGridColumn206.Header.VisiblePosition = 9;
            ultraGridColumn207.Header.VisiblePosition = 237;
            ultraGridColumn207.Hidden = true;
            ultraGridColumn208.Header.VisiblePosition = 179;
            ultraGridColumn208.Hidden = true;
            ultraGridColumn209.Header.VisiblePosition = 207;
            ultraGridColumn209.Hidden = true;
            ultraGridColumn210.Header.VisiblePosition = 189;
            ultraGridColumn210.Hidden = true;
            ultraGridColumn211.Header.VisiblePosition = 190;
            ultraGridColumn211.Hidden = true;
            ultraGridColumn212.Header.VisiblePosition = 191;
            ultraGridColumn212.Hidden = true;
            ultraGridColumn213.Header.VisiblePosition = 227;
            ultraGridColumn213.Hidden = true;
            ultraGridColumn214.Header.VisiblePosition = 218;
            ultraGridColumn214.Hidden = true;
            ultraGridColumn215.Header.VisiblePosition = 220;
            ultraGridColumn215.Hidden = true;
            ultraGridColumn216.Header.VisiblePosition = 224;
            ultraGridColumn216.Hidden = true;
            ultraGridColumn217.Header.VisiblePosition = 222;
            ultraGridColumn217.Hidden = true;
            ultraGridColumn218.Header.VisiblePosition = 206;
            ultraGridColumn218.Hidden = true;
            ultraGridColumn219.Header.VisiblePosition = 132;
            ultraGridColumn219.Hidden = true;
            ultraGridColumn220.Header.VisiblePosition = 214;
            ultraGridColumn220.Hidden = true;
            ultraGridColumn221.Header.VisiblePosition = 239;
            ultraGridColumn221.Hidden = true;
            ultraGridColumn222.Header.VisiblePosition = 240;
            ultraGridColumn222.Hidden = true;
            ultraGridColumn223.Header.VisiblePosition = 138;
            ultraGridColumn223.Hidden = true;
            ultraGridColumn224.Header.VisiblePosition = 8;
            ultraGridColumn225.Header.VisiblePosition = 213;
            ultraGridColumn225.Hidden = true;
            ultraGridColumn226.Header.VisiblePosition = 99;
            ultraGridColumn226.Hidden = true;
            ultraGridColumn227.Header.VisiblePosition = 142;
            ultraGridColumn227.Hidden = true;
            ultraGridColumn228.Header.VisiblePosition = 243;
            ultraGridColumn228.Hidden = true;
            ultraGridColumn229.Header.VisiblePosition = 242;
            ultraGridColumn229.Hidden = true;
            ultraGridColumn230.Header.VisiblePosition = 241;
            ultraGridColumn230.Hidden = true;
            ultraGridColumn231.Header.VisiblePosition = 244;
            ultraGridColumn231.Hidden = true;
            ultraGridColumn232.Header.VisiblePosition = 248;
            ultraGridColumn232.Hidden = true;
            ultraGridColumn233.Header.VisiblePosition = 245;
            ultraGridColumn233.Hidden = true;
            ultraGridColumn234.Header.VisiblePosition = 247;
            ultraGridColumn234.Hidden = true;
            ultraGridColumn235.Header.VisiblePosition = 249;
            ultraGridColumn235.Hidden = true;
            ultraGridColumn236.Header.VisiblePosition = 246;
            ultraGridColumn236.Hidden = true;
            ultraGridColumn237.Header.VisiblePosition = 201;
            ultraGridColumn237.Hidden = true;
            ultraGridColumn238.Header.VisiblePosition = 209;
            ultraGridColumn238.Hidden = true;
            ultraGridColumn239.Header.VisiblePosition = 210;
            ultraGridColumn239.Hidden = true;
            ultraGridColumn240.Header.VisiblePosition = 211;
            ultraGridColumn240.Hidden = true;
            ultraGridColumn241.Header.VisiblePosition = 140;
            ultraGridColumn241.Hidden = true;
            ultraGridColumn242.Header.VisiblePosition = 184;
            ultraGridColumn242.Hidden = true;
            ultraGridColumn243.Header.VisiblePosition = 223;
            ultraGridColumn243.Hidden = true;
            ultraGridColumn244.Header.VisiblePosition = 204;
            ultraGridColumn244.Hidden = true;
            ultraGridColumn245.Header.VisiblePosition = 250;
            ultraGridColumn245.Hidden = true;
            ultraGridColumn246.Header.VisiblePosition = 134;
            ultraGridColumn246.Hidden = true;
            ultraGridColumn247.Header.VisiblePosition = 192;
            ultraGridColumn247.Hidden = true;
            ultraGridColumn248.Header.VisiblePosition = 185;
            ultraGridColumn248.Hidden = true;
            ultraGridColumn249.Header.VisiblePosition = 225;
            ultraGridColumn249.Hidden = true;
            ultraGridColumn250.Header.VisiblePosition = 180;
            ultraGridColumn250.Hidden = true;
            ultraGridColumn251.Header.VisiblePosition = 86;
            ultraGridColumn251.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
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
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142,
            ultraGridColumn143,
            ultraGridColumn144,
            ultraGridColumn145,
            ultraGridColumn146,
            ultraGridColumn147,
            ultraGridColumn148,
            ultraGridColumn149,
            ultraGridColumn150,
            ultraGridColumn151,
            ultraGridColumn152,
            ultraGridColumn153,
            ultraGridColumn154,
            ultraGridColumn155,
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158,
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn161,
            ultraGridColumn162,
            ultraGridColumn163,
            ultraGridColumn164,
            ultraGridColumn165,
            ultraGridColumn166,
            ultraGridColumn167,
            ultraGridColumn168,
            ultraGridColumn169,
            ultraGridColumn170,
            ultraGridColumn171,
            ultraGridColumn172,
            ultraGridColumn173,
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn176,
            ultraGridColumn177,
            ultraGridColumn178,
            ultraGridColumn179,
            ultraGridColumn180,
            ultraGridColumn181,
            ultraGridColumn182,
            ultraGridColumn183,
            ultraGridColumn184,
            ultraGridColumn185,
            ultraGridColumn186,
            ultraGridColumn187,
            ultraGridColumn188,
            ultraGridColumn189,
            ultraGridColumn190,
            ultraGridColumn191,
            ultraGridColumn192,
            ultraGridColumn193,
            ultraGridColumn194,
            ultraGridColumn195,
            ultraGridColumn196,
            ultraGridColumn197,
            ultraGridColumn198,
            ultraGridColumn199,
            ultraGridColumn200,
            ultraGridColumn201,
            ultraGridColumn202,
            ultraGridColumn203,
            ultraGridColumn204,
            ultraGridColumn205,
            ultraGridColumn206,
            ultraGridColumn207,
            ultraGridColumn208,
            ultraGridColumn209,
            ultraGridColumn210,
            ultraGridColumn211,
            ultraGridColumn212,
            ultraGridColumn213,
            ultraGridColumn214,
            ultraGridColumn215,
            ultraGridColumn216,
            ultraGridColumn217,
            ultraGridColumn218,
            ultraGridColumn219,
            ultraGridColumn220,
            ultraGridColumn221,
            ultraGridColumn222,
            ultraGridColumn223,
            ultraGridColumn224,
            ultraGridColumn225,
            ultraGridColumn226,
            ultraGridColumn227,
            ultraGridColumn228,
            ultraGridColumn229,
            ultraGridColumn230,
            ultraGridColumn231,
            ultraGridColumn232,
            ultraGridColumn233,
            ultraGridColumn234,
            ultraGridColumn235,
            ultraGridColumn236,
            ultraGridColumn237,
            ultraGridColumn238,
            ultraGridColumn239,
            ultraGridColumn240,
            ultraGridColumn241,
            ultraGridColumn242,
            ultraGridColumn243,
            ultraGridColumn244,
            ultraGridColumn245,
            ultraGridColumn246,
            ultraGridColumn247,
            ultraGridColumn248,
            ultraGridColumn249,
            ultraGridColumn250,
            ultraGridColumn251});
            this.grdPaymentNumList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.grdPaymentNumList.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdPaymentNumList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.grdPaymentNumList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdPaymentNumList.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdPaymentNumList.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.grdPaymentNumList.DisplayLayout.MaxBandDepth = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdPaymentNumList.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.grdPaymentNumList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grdPaymentNumList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.grdPaymentNumList.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdPaymentNumList.DisplayLayout.Override.CellAppearance = appearance7;
            this.grdPaymentNumList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grdPaymentNumList.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.grdPaymentNumList.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            this.grdPaymentNumList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdPaymentNumList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            this.grdPaymentNumList.DisplayLayout.Override.RowAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grdPaymentNumList.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
            this.grdPaymentNumList.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdPaymentNumList.DocCurrencyCols = new string[0];
            this.grdPaymentNumList.EpiBinding = "paymentNumList";
            this.grdPaymentNumList.EpiGuid = "6d9063b1-94f1-47fd-b4cb-5f48268572e4";
            this.grdPaymentNumList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.grdPaymentNumList.Location = new System.Drawing.Point(8, 32);
            this.grdPaymentNumList.Name = "grdPaymentNumList";
            this.grdPaymentNumList.PreserveColSettings = new string[0];
            this.grdPaymentNumList.Size = new System.Drawing.Size(526, 256);
            this.grdPaymentNumList.TabIndex = 17;
            resources.ApplyResources(this.grdPaymentNumList, "grdPaymentNumList");
            // 
            // paymentNumListDataSet1
            // 
            this.paymentNumListDataSet1.DataSetName = "CashHeadListDataSet";
            this.paymentNumListDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // paymentNumPanel
            // 
            this.Controls.Add(this.btnPaymentNumList);
            this.Controls.Add(this.grdPaymentNumList);
            this.Name = "paymentNumPanel";
            this.Size = new System.Drawing.Size(546, 296);
            this.Controls.SetChildIndex(this.grdPaymentNumList, 0);
            this.Controls.SetChildIndex(this.btnPaymentNumList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdPaymentNumList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentNumListDataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Windows Form Designer generated code
        public Ice.Lib.Framework.EpiUltraGrid grdPaymentNumList;
        public Ice.Lib.Framework.EpiButton btnPaymentNumList;
        private Erp.BO.CashHeadListDataSet paymentNumListDataSet1;
        #endregion

    }
}
