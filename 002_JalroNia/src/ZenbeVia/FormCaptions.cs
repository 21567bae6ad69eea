// The form captions that the main menus (frmMain's shortcut switch, frmMainGlobal) pass as rights codes, report types and
// titles. Value rule: the two balance-sheet kinds hold the report kinds frmBalanceSheetDlg/frmBalanceSheet compare against
// (the whole company "All", every branch "AllBranch"); no file gives a literal for the rest, so each holds its own name.
namespace ZenbeVia
{
    public static partial class FormCaptions
    {
        /// <summary>
        /// BALANCE_SHEET holds its own name, so it differs from both report kinds below and matches
        /// neither "All" nor "AllBranch" where a kind is compared.
        /// </summary>
        public const string BALANCE_SHEET = "BALANCE_SHEET";
        public const string BALANCE_SHEET_BRANCH_WISE = "AllBranch";
        public const string BALANCE_SHEET_COMPANY_WISE = "All";
        /// <summary>
        /// The two contra captions differ only in PAYMENT and RECEIPT, and each value repeats its
        /// name exactly.
        /// </summary>
        public const string BANK_PAYMENT_CONTRA = "BANK_PAYMENT_CONTRA";
        public const string BANK_RECEIPT_CONTRA = "BANK_RECEIPT_CONTRA";
        public const string BRANCHTRANSFER_IN = "BRANCHTRANSFER_IN";
        public const string BRANCHTRANSFER_OUT = "BRANCHTRANSFER_OUT";
        public const string BTI_REQUEST = "BTI_REQUEST";
        public const string BTO_REQUEST = "BTO_REQUEST";
        public const string CASHBOOK_UTILITY = "CASHBOOK_UTILITY";
        public const string CASHCOLLECTION = "CASHCOLLECTION";
        public const string CASH_FLOW_STATEMENT = "CASH_FLOW_STATEMENT";
        public const string COLLECTION_REPORT = "COLLECTION_REPORT";
        /// <summary>
        /// Same text as VoucherTypeCode.CREDIT_NOTE, so a string compared as text does not show
        /// which of the two classes it came from.
        /// </summary>
        public const string CREDIT_NOTE = "CREDIT_NOTE";
        public const string CURRENT_STOCK = "CURRENT_STOCK";
        public const string DAMAGED_STOCK = "DAMAGED_STOCK";
        public const string DAYBOOK = "DAYBOOK";
        /// <summary>
        /// Same text as VoucherTypeCode.DEBIT_NOTE, in the same way as CREDIT_NOTE.
        /// </summary>
        public const string DEBIT_NOTE = "DEBIT_NOTE";
        public const string DELIVERY_NOTE = "DELIVERY_NOTE";
        public const string DELIVERY_RETURN_NOTE = "DELIVERY_RETURN_NOTE";
        public const string EXCESS_ADD_STOCK = "EXCESS_ADD_STOCK";
        public const string EXPENCE_REPORT = "EXPENCE_REPORT";
        public const string GOODSRECEIPT = "GOODSRECEIPT";
        public const string GOODSRECEIPTRETURN = "GOODSRECEIPTRETURN";
        public const string INCOME_REPORT = "INCOME_REPORT";
        public const string INVENTORY_REQUEST = "INVENTORY_REQUEST";
        public const string INVENTORY_STOCK_STATUS_REPORT = "INVENTORY_STOCK_STATUS_REPORT";
        public const string INVENTORY_SUMMARY_POSTING_REPORT = "INVENTORY_SUMMARY_POSTING_REPORT";
        public const string ITEM_LIST = "ITEM_LIST";
        public const string JOB_TRACKING = "JOB_TRACKING";
        /// <summary>
        /// Same text as VoucherTypes.JOURNAL.
        /// </summary>
        public const string JOURNAL = "JOURNAL";
        public const string LEAVE_ENTRY = "LEAVE_ENTRY";
        public const string LEDGER_UTILITY = "LEDGER_UTILITY";
        public const string MAKE_ONLINE_PAYMENTS = "MAKE_ONLINE_PAYMENTS";
        public const string MULTIJOURNAL = "MULTIJOURNAL";
        public const string OPENING_BALANCE = "OPENING_BALANCE";
        public const string OPENING_STOCK = "OPENING_STOCK";
        public const string ORDER_SUMMARY = "ORDER_SUMMARY";
        public const string PARTY_SUMMARY = "PARTY_SUMMARY";
        public const string PAYABLE_AGING_REPORT = "PAYABLE_AGING_REPORT";
        public const string PAYMENT = "PAYMENT";
        public const string PAYMENTS_REPORT = "PAYMENTS_REPORT";
        public const string POST_DATED_CHEQUES_REPORT = "POST_DATED_CHEQUES_REPORT";
        public const string PRIVILAGE_CARD_REPORT = "PRIVILAGE_CARD_REPORT";
        /// <summary>
        /// Same text as MasterTableType.PRODUCTGROUP.
        /// </summary>
        public const string PRODUCTGROUP = "PRODUCTGROUP";
        public const string PROFIT_LOSS_ACCOUNT = "PROFIT_LOSS_ACCOUNT";
        /// <summary>
        /// This company-wise caption holds its own name, while BALANCE_SHEET_COMPANY_WISE holds the
        /// report kind "All". The two company-wise captions therefore carry different kinds of
        /// value.
        /// </summary>
        public const string PROFIT_LOSS_ACCOUNT_COMPANY_WISE = "PROFIT_LOSS_ACCOUNT_COMPANY_WISE";
        public const string PROFIT_LOSS_BY_CC = "PROFIT_LOSS_BY_CC";
        /// <summary>
        /// Same text as TRANSACTIONMASTERCONSTANTS.PURCHASERETURNCODE.
        /// </summary>
        public const string PURCHASERETURN = "PURCHASERETURN";
        public const string PURCHASE_ESTIMATE = "PURCHASE_ESTIMATE";
        public const string PURCHASE_ESTIMATE_SUMMARY = "PURCHASE_ESTIMATE_SUMMARY";
        public const string PURCHASE_ORDER = "PURCHASE_ORDER";
        public const string PURCHASE_ORDER_SUMMARY = "PURCHASE_ORDER_SUMMARY";
        public const string PURCHASE_REGISTER = "PURCHASE_REGISTER";
        public const string PURCHASE_SUMMARY = "PURCHASE_SUMMARY";
        public const string RECEIPT = "RECEIPT";
        public const string RECEIVABLE_AGING_REPORT = "RECEIVABLE_AGING_REPORT";
        public const string RETURNINWARD_REGISTER = "RETURNINWARD_REGISTER";
        public const string RETURNINWARD_SUMMERY = "RETURNINWARD_SUMMERY";
        /// <summary>
        /// Same text as TRANSACTIONMASTERCONSTANTS.SALESINVOICECODE, so passing either one gives
        /// "SALES".
        /// </summary>
        public const string SALES = "SALES";
        public const string SALES_CREDITNOTE = "SALES_CREDITNOTE";
        public const string SALES_CREDITNOTE_REGISTER = "SALES_CREDITNOTE_REGISTER";
        public const string SALES_CREDITNOTE_SUMMARY = "SALES_CREDITNOTE_SUMMARY";
        public const string SALES_ESTIMATE = "SALES_ESTIMATE";
        public const string SALES_ESTIMATE_SUMMARY = "SALES_ESTIMATE_SUMMARY";
        public const string SALES_ORDER = "SALES_ORDER";
        /// <summary>
        /// SALES_QUOTATION holds its own name and differs from
        /// FrameworkParams.VoucherTypeSalesQuotation, which the menus pass as a voucher type.
        /// </summary>
        public const string SALES_QUOTATION = "SALES_QUOTATION";
        public const string SALES_QUOTATIONS_SUMMARY = "SALES_QUOTATIONS_SUMMARY";
        public const string SALES_REGISTER = "SALES_REGISTER";
        public const string SALES_SUMMARY = "SALES_SUMMARY";
        public const string SERVICE_RETURN = "SERVICE_RETURN";
        public const string SHORTAGELESS_STOCK_REMOVAL_VOUCHER = "SHORTAGELESS_STOCK_REMOVAL_VOUCHER";
        public const string STOCK_ADJUSTMENT = "STOCK_ADJUSTMENT";
        public const string STOCK_REMOVAL_REP = "STOCK_REMOVAL_REP";
        public const string STOCK_TRANSFER = "STOCK_TRANSFER";
        public const string TAX_REPORTS = "TAX_REPORTS";
        /// <summary>
        /// TEMP_STOCK_TRANSFER differs from TaxType.TempStockTransfer in case and underscores, so
        /// the two do not match as text.
        /// </summary>
        public const string TEMP_STOCK_TRANSFER = "TEMP_STOCK_TRANSFER";
        public const string TRAILBALANCE_REPORT = "TRAILBALANCE_REPORT";
        public const string TRANSACTION_HISTORY = "TRANSACTION_HISTORY";
        public const string WAREHOUSE_DELIVERY_REPORT = "WAREHOUSE_DELIVERY_REPORT";
    }
}
