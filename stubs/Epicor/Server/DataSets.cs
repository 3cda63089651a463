// Stand-in for the Epicor server: the typed datasets of the PEElecPercCertGen process (Erp.Proc) and of the list searches (Erp.BO).
using System;
using System.Collections.Generic;
using System.Data;

namespace Epicor.Server
{
    /// <summary>A typed table whose columns come from a blank-separated list, typed by the Epicor naming conventions.</summary>
    public abstract class TypedTable : DataTable
    {
        private static readonly HashSet<string> Bools = new HashSet<string>((
            "CreditHold NoContact AllowShipTo3 HasBank Manual RoundDown Advanced TaxConnectCalc InPrice ServiceTaxPoint Direct " +
            "Triangulation GlobalSalesTax GlobalLock EnableRevCharge EnableTaxBox GlobalTaxRptCat InvoiceMemo TaxExempt Posted GLPosted " +
            "ProcessCard DebNoteOnly ReadyToCalc RecalcBeforePost GetDfltTaxIds TaxWhld TaxWhldCalc Cash CreditCard Normal Excluded " +
            "Deferred BankBatchExcluded OnAccount AllowUpdSettlementCurr CardStore CCAllowSales CCEnableAddress CCEnableCSC CurrencySwitch " +
            "EnableTransactionDate FullyPaid IsLcked LockRate UnappliedAmountApplied RecurringTask").Split(' '));
        private static readonly HashSet<string> Ints = new HashSet<string>((
            "CustNum CountryNum CollectionType Timing HeadNum OrderNum InvoiceNum CreditMemoNum CashbookLine FiscalYear FiscalPeriod " +
            "ExpirationMonth ExpirationYear ApplyHeadNum PMUID RvnJrnUID TranNum VendorNum ARInvoiceNum InvoiceLine SeqNum " +
            "AgentTaskNum ProcessTaskNum").Split(' '));
        private static readonly HashSet<string> Longs = new HashSet<string>("SysRevID AgentSchedNum".Split(' '));
        private static readonly string[] DecimalEndings = { "Amt", "Amount", "Total", "Freight", "Tax", "Rate", "Rate10D", "Value", "Diff", "Discount", "Receipt", "Applied" };

        protected TypedTable() { }

        protected TypedTable(string tableName, string columns) : base(tableName)
        {
            foreach (string name in columns.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Type type = TypeOf(name);
                DataColumn column = Columns.Add(name, type);
                column.DefaultValue = type == typeof(string) ? "" : type == typeof(bool) ? false : type == typeof(DateTime) ? (object)DBNull.Value : Convert.ChangeType(0, type);
            }
        }

        public int Count { get { return Rows.Count; } }

        /// <summary>
        /// The indexer returns a plain DataRow. Generated typed tables return their own typed row
        /// class with a property for each column.
        /// </summary>
        public DataRow this[int index] { get { return Rows[index]; } }

        /// <summary>
        /// Column types are guessed from the column name here. Epicor's generated tables declare
        /// each column's type instead. For example, "CCTotal" ends in "Total" and so becomes
        /// decimal, "TaxPoint" becomes DateTime, and "SysRowID" matches no list or ending and so
        /// becomes string, while Epicor's SysRowID is a Guid.
        /// </summary>
        internal static Type TypeOf(string name)
        {
            if (Bools.Contains(name)) return typeof(bool);
            if (Ints.Contains(name)) return typeof(int);
            if (Longs.Contains(name)) return typeof(long);
            if (name.EndsWith("Date") || name == "TaxPoint") return typeof(DateTime);
            if (name.Contains("Amt")) return typeof(decimal);
            foreach (string ending in DecimalEndings)
                if (name.EndsWith(ending)) return typeof(decimal);
            return typeof(string);
        }
    }

    /// <summary>A typed dataset holding its tables from the start.</summary>
    public abstract class TypedDataSet : DataSet
    {
        protected TypedDataSet() { }

        protected TypedDataSet(string dataSetName, params DataTable[] tables) : base(dataSetName)
        {
            foreach (DataTable table in tables)
                Tables.Add(table);
        }
    }
}

namespace Erp.Proc
{
    public class PEElecPercCertGenDataSet : Epicor.Server.TypedDataSet
    {
        public PEElecPercCertGenDataSet() : base("PEElecPercCertGenDataSet", new PEElecPercCertGenParamDataTable()) { }
        public PEElecPercCertGenParamDataTable PEElecPercCertGenParam { get { return (PEElecPercCertGenParamDataTable)Tables["PEElecPercCertGenParam"]; } }
    }

    public class PEElecPercCertGenParamDataTable : Epicor.Server.TypedTable
    {
        public PEElecPercCertGenParamDataTable() : base("PEElecPercCertGenParam",
            "CustomerList TaxTypeList ReportCategoryList CertNumberList PaymentNumList FromDate ToDate FromDateToken ToDateToken " +
            "OutputDirectory AgentID AgentSchedNum AgentTaskNum RecurringTask AutoAction TaskNote ProcessID ProcessCompany " +
            "ProcessSystemCode ProcessTaskNum SysRowID RowMod")
        {
            Columns["AgentID"].DefaultValue = "SystemTaskAgent";
        }
    }
}

namespace Erp.BO
{
    public class CustomerListDataSet : Epicor.Server.TypedDataSet
    {
        public CustomerListDataSet() : base("CustomerListDataSet", new CustomerListDataTable()) { }
        public CustomerListDataTable CustomerList { get { return (CustomerListDataTable)Tables["CustomerList"]; } }
    }

    public class CustomerListDataTable : Epicor.Server.TypedTable
    {
        public CustomerListDataTable() : base("CustomerList",
            "Company CustID CustNum Name City State Zip Country TerritoryID ShipToNum TermsCode TerritoryTerritoryDesc CustGrupGroupDesc " +
            "CreditHold GroupCode PhoneNum CountryNum CustomerType NoContact AllowShipTo3 CustPartOpts HasBank SysRowID RowMod") { }
    }

    public class SalesTaxListDataSet : Epicor.Server.TypedDataSet
    {
        public SalesTaxListDataSet() : base("SalesTaxListDataSet", new SalesTaxListDataTable()) { }
        public SalesTaxListDataTable SalesTaxList { get { return (SalesTaxListDataTable)Tables["SalesTaxList"]; } }
    }

    public class SalesTaxListDataTable : Epicor.Server.TypedTable
    {
        public SalesTaxListDataTable() : base("SalesTaxList",
            "Company TaxCode Description Manual RoundDown Advanced TaxConnectCalc ETCJurisKey ETCHash CollectionType Timing Algorithm " +
            "DiscountType TaxJurisCode RptCatCode TextCode InPrice LglNumType LglNumSeq RevRptCatCode ServiceTaxPoint Direct Triangulation " +
            "GlobalSalesTax GlobalLock InvoiceType InvMethod CustType RevType IssueType SysRevID SysRowID ParentJurisdiction EnableRevCharge " +
            "EnableTaxBox mtlDescription mtlLangDesc mtlLangId TaxAlgrmDescription TaxJurisDescription TaxRptCatDescription TaxTextDescription RowMod") { }
    }

    public class TaxRptCatListDataSet : Epicor.Server.TypedDataSet
    {
        public TaxRptCatListDataSet() : base("TaxRptCatListDataSet", new TaxRptCatListDataTable()) { }
        public TaxRptCatListDataTable TaxRptCatList { get { return (TaxRptCatListDataTable)Tables["TaxRptCatList"]; } }
    }

    public class TaxRptCatListDataTable : Epicor.Server.TypedTable
    {
        public TaxRptCatListDataTable() : base("TaxRptCatList", "Company RptCatCode Description GlobalTaxRptCat GlobalLock SysRevID SysRowID RowMod") { }
    }

    public class CashHeadListDataSet : Epicor.Server.TypedDataSet
    {
        public CashHeadListDataSet() : base("CashHeadListDataSet", new CashHeadListDataTable()) { }
        public CashHeadListDataTable CashHeadList { get { return (CashHeadListDataTable)Tables["CashHeadList"]; } }
    }

    public class CashHeadListDataTable : Epicor.Server.TypedTable
    {
        public CashHeadListDataTable() : base("CashHeadList",
            "Company GroupID HeadNum Posted TranType CheckRef OrderNum InvoiceNum TranAmt DocTranAmt CustID TranDate CustNum UnAppliedAmt " +
            "DocUnAppliedAmt AppliedAmt DocAppliedAmt FiscalYear FiscalPeriod Reference GLPosted CreditMemoNum CurrencyCode ExchangeRate " +
            "TaxRegionCode TaxAmt DocTaxAmt CashBookNum CashbookLine LegalNumber ExternalID GLRefType GLRefCode CardMemberName CardNumber " +
            "CardType ExpirationMonth ExpirationYear CardID CardmemberReference ProcessCard CCAmount CCFreight CCTax CCTotal CCDocAmount " +
            "CCDocFreight CCDocTax CCDocTotal CCStreetAddr CCZip DebNoteOnly Rpt1AppliedAmt Rpt2AppliedAmt Rpt3AppliedAmt Rpt1TaxAmt " +
            "Rpt2TaxAmt Rpt3TaxAmt Rpt1TranAmt Rpt2TranAmt Rpt3TranAmt Rpt1UnAppliedAmt Rpt2UnAppliedAmt Rpt3UnAppliedAmt RateGrpCode " +
            "DocDepApplied Rpt1CCAmount Rpt2CCAmount Rpt3CCAmount Rpt1CCFreight Rpt2CCFreight Rpt3CCFreight Rpt1CCTax Rpt2CCTax Rpt3CCTax " +
            "Rpt1CCTotal Rpt2CCTotal Rpt3CCTotal FiscalYearSuffix FiscalCalendarID ReadyToCalc RecalcBeforePost GetDfltTaxIds WithholdAmt " +
            "DocWithholdAmt Rpt1WithholdAmt Rpt2WithholdAmt Rpt3WithholdAmt SelfAssessAmt DocSelfAssessAmt Rpt1SelfAssessAmt " +
            "Rpt2SelfAssessAmt Rpt3SelfAssessAmt ReceiptCurrencyCode ReceiptAmt BankRcptExchangeRate SettlementExchangeRate CMCurrencyCode " +
            "CMAmount ReverseRef ReverseDate BankAcctID TaxWhld DiscountDate TaxWhldCalc ContractDate Plant UnallocatedAmt " +
            "DocUnallocatedAmt Rpt1UnallocatedAmt Rpt2UnallocatedAmt Rpt3UnallocatedAmt ApplyHeadNum AllocatedAmt DocAllocatedAmt " +
            "Rpt1AllocatedAmt Rpt2AllocatedAmt Rpt3AllocatedAmt Comment PMUID PCashDeskID BankTranID PCashRefNum TranDocTypeID MainSite " +
            "SiteCode BranchID InvoiceDate TaxRemarks NonDeductCode NonDeductAmt NonDeductDocAmt NonDeductRpt1Amt NonDeductRpt2Amt " +
            "NonDeductRpt3Amt AssetTypeCode Cash CreditCard Normal Excluded Deferred BankTransDate Payee AccountNumber OtherDetails " +
            "MandateReference SysRevID SysRowID SEPADDExportDate BOEInvoiceNum MXRecDate OwnReference DocumentType ABTUID " +
            "BankRcptExchangeRate10D SettlementExchangeRate10D BankBatchExcluded BankBatchSysRowID PayMethodReference ChangedBy ChangeDate " +
            "OnAccount MXFiscalFolio AllowUpdSettlementCurr ApplyDate AVSAddr AVSZip BankAcctDesc BankAcctIDBankName BankAmount " +
            "BankBaseXRateLabel BankCurrencyCode BankCurrSymbol BankExchangeRate BankRcptXRateLabel BaseCurrencyCode BaseCurrSymbol " +
            "BillToName calcRate CardStore CardTypeDescription CashbookLineDescription CCAllowSales CCApprovalNum CCCSCID CCEnableAddress " +
            "CCEnableCSC CCResponse CCTranID CCTranType CMCurrencyCodeCurrDesc CMCurrencyCodeCurrencyID CMCurrencyCodeCurrName " +
            "CMCurrencyCodeCurrSymbol CMCurrencyCodeDocumentDesc CreditHold CSCResult CurrencyCodeCurrDesc CurrencyCodeCurrencyID " +
            "CurrencyCodeCurrName CurrencyCodeCurrSymbol CurrencyCodeDocumentDesc CurrencySwitch CustFullAddr CustNumBTName CustNumCustID " +
            "CustNumName CustomerName DispGLAcct DocDiscount DocReceipt DocTranTaxAmt DocumentNum DspCMAmount DspDocTranAmt " +
            "DspSalesOrderValue DspTranAmt EnableTransactionDate FullyPaid InvcLegalNumber InvoiceNumCardMemberName InvoiceNumTermsCode " +
            "IsLcked LegalNumberDsp LegalNumMessage LockRate LockStatus OrderNumCardMemberName OrderNumCurrencyCode PaymentMethod " +
            "RateGrpDescription RcptCurrencyCodeCurrDesc RcptCurrencyCodeCurrencyID RcptCurrencyCodeCurrName RcptCurrencyCodeCurrSymbol " +
            "RcptCurrencyCodeDocumentDesc ReferencePNRef Rpt1TranTaxAmt Rpt2TranTaxAmt Rpt3TranTaxAmt RvnJrnUID SalesOrderValue " +
            "SettlementXRateLabel SoldToCustomerName TaxRegionCodeDescription TotalRoundDiff TranTaxAmt TranTypeDesc UnappliedAmountApplied " +
            "XRateLabel RowMod") { }
    }

    public class TaxCertListDataSet : Epicor.Server.TypedDataSet
    {
        public TaxCertListDataSet() : base("TaxCertListDataSet", new TaxTranListDataTable()) { }
        public TaxTranListDataTable TaxTranList { get { return (TaxTranListDataTable)Tables["TaxTranList"]; } }
    }

    public class TaxTranListDataTable : Epicor.Server.TypedTable
    {
        public TaxTranListDataTable() : base("TaxTranList",
            "Company TranDate TranNum VendorNum CustNum ARInvoiceNum TaxRegionCode TaxCode SourceModule TaxableAmt TaxAmt CompTaxID " +
            "VendorTaxID CustomerTaxID CurrencyCode APInvoiceNum ReportID ReportDate InvoiceLine SeqNum InvoiceMemo TaxCatID CollectionType " +
            "Timing ApplyDate TaxPoint LegalNumber TaxPrintDate TaxExempt HeadNum ARInvoiceDate SysRowID RowMod") { }
    }
}
