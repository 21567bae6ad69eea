// Members of ZenbeVia.General, and small ZenbeVia constant classes, that the sales invoice/return, tax
// invoice and cash-counter forms read. Values: what the code gives where it gives one
// (a twin literal such as "SALES INVOICE", a format the branch names, a path), else the member's own name.
namespace ZenbeVia
{
    public static partial class General
    {
        /// <summary>
        /// Voucher type of a sales invoice, as the invoice forms are opened with it.
        /// </summary>
        public const string VT_SALES_INVOICE = "SALES INVOICE";
        public const string VT_CASHCOUNTER_TENDER = "VT_CASHCOUNTER_TENDER";
        public const string VT_CASHCOUNTER_TENDER_CHEQUE = "VT_CASHCOUNTER_TENDER_CHEQUE";
        /// <summary>
        /// Form type taken by a "PSI"-prefixed invoice number at the cash counter.
        /// </summary>
        public const string FT_BRITEREL_SALES_INVOICE = "FT_BRITEREL_SALES_INVOICE";

        // Database ids compared with DBID_VALUE.
        public const string DBID_ElbeNex = "DBID_ElbeNex";
        public const string DBID_ElroRia = "DBID_ElroRia";
        public const string DBID_SelsaLio = "DBID_SelsaLio";
        public const string DBID_PelviLio = "DBID_PelviLio";
        public const string DBID_SIS = "DBID_SIS";
        public const string DBID_DIGISHOP = "DBID_DIGISHOP";

        // Product editions General.PRODUCTVERSION is switched on.
        public const string KVAT = "KVAT";
        public const string TRADESUITE = "TRADESUITE";
        public const string POLO_INVENTORY = "POLO_INVENTORY";
        public const string POLOACCOUNT = "POLOACCOUNT";
        public const string XL = "XL";

        /// <summary>
        /// User type code compared with USERTYPECODE.
        /// </summary>
        public const string BILLINGADMINISTRATORS = "BILLINGADMINISTRATORS";

        /// <summary>
        /// VAT number the sales invoice refuses as a repeated entry (its own name).
        /// </summary>
        public const string doubleVATNo = "doubleVATNo";

        /// <summary>
        /// The machine's shared documents folder, under which the invoice writes its sales info file.
        /// </summary>
        public static readonly string SHARED_DOCUMENTS_PATH = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonDocuments);

        /// <summary>
        /// Folder of the program's modules, ending in a separator (the application folder).
        /// </summary>
        public static string ModulePath
        {
            get { return APPLICATIONFOLDER + "\\"; }
        }

        /// <summary>
        /// Digits put before a party or master id to make it branch-wide; empty until a branch
        /// prefix is set, so ids stay as they are.
        /// </summary>
        public static string BRANCHPREFIX = "";

        /// <summary>
        /// Who an insert, update or delete was done by, as the print log records it.
        /// </summary>
        public enum enumIUDDoneBy
        {
            VIEW
        }

        // Captions of the sync messages.
        public const string SYNCERRORMSG = "SYNCERRORMSG";
        public const string SYNCSTATUSMSG = "SYNCSTATUSMSG";

        /// <summary>
        /// Quantity formats of the tax invoice's decimal-point choices: "NIL" takes no decimals,
        /// "UP_TO_2" Currency_Format, "UP_TO_3" three decimals (in Currency_Format's grouping).
        /// </summary>
        public const string BASENUMBER_FORMAT = "###,###,###,##0";
        public const string QTY_FORMAT = "###,###,###,##0.000";

        /// <summary>
        /// First and last characters of a valid 15-character tax number, as the sales return's
        /// twin (frmSalesReturnsGlobal) checks them.
        /// </summary>
        public const string GST_START_WITH = "3";
        public const string GST_END_WITH = "3";

        /// <summary>
        /// File in the application folder holding a form option under its code (the sales returns
        /// read "ST", show rate before tax, as "True"/"False").
        /// </summary>
        public static string GetApplicationFileString(string Code)
        {
            return APPLICATIONFOLDER + "\\" + Code + ".txt";
        }

        /// <summary>
        /// Form codes compared with a form's FormCode.
        /// </summary>
        public static partial class FormCode
        {
            public const string GSTSalesInvoice = "GSTSalesInvoice";
            public const string GSTSALESINVOICE2 = "GSTSALESINVOICE2";
        }
    }

    /// <summary>
    /// Texts the tax invoice logs and shows (their own names) and a database id.
    /// </summary>
    public static partial class Constants
    {
        public const string FormLoad = "FormLoad";
        public const string ZENTAREX_APPLIANCES = "ZENTAREX_APPLIANCES";
        public const string Msg_Duplicate = "Msg_Duplicate";
        public const string Msg_DupContinue = "Msg_DupContinue";
    }

    /// <summary>
    /// Voucher type names the tax invoice loads earlier vouchers under.
    /// </summary>
    public static partial class clsVoucherType
    {
        public const string SalesOrder = "SalesOrder";
        public const string Quotation = "Quotation";
        public const string DeliveryNote = "DeliveryNote";
    }

    /// <summary>
    /// Voucher form and voucher type names the sales returns read their next sales number under.
    /// </summary>
    public static partial class XMLStoreStrings
    {
        public const string TaxPreFix = "TaxPreFix";
        public const string GeneralPrefix = "GeneralPrefix";
    }

    /// <summary>
    /// Voucher type of a tax invoice draft that can be converted to an invoice (its own name).
    /// </summary>
    public static partial class VoucherTypes
    {
        public const string TaxInvoice = "TaxInvoice";
    }

    /// <summary>
    /// Business type names compared with MainSettings.BusinessType.
    /// </summary>
    public static partial class BusinessTypes
    {
        public const string LiquarStore = "LiquarStore";
        public const string Grocery = "Grocery";
    }

    /// <summary>
    /// A database id and a right name the sales return (global) checks.
    /// </summary>
    public static partial class FRW_Constants
    {
        public const string DBID = "DBID";
        public const string ProdStockAndMovement = "ProdStockAndMovement";
    }

    /// <summary>
    /// Right names checked with UserRights.HasShowRight.
    /// </summary>
    public static partial class FormRightsE
    {
        public const string PRODUCT_INFO = "PRODUCT_INFO";
    }

    /// <summary>
    /// Message texts the sales invoice shows, by language code (their own names).
    /// </summary>
    public static partial class messages
    {
        public static partial class enumLanguageCode
        {
            public const string frmSalesInvoices_btnApplydiscountstoItems_Click_247 = "frmSalesInvoices_btnApplydiscountstoItems_Click_247";
            public const string frmSalesInvoices_mnuGiftCoupons_Click_1226 = "frmSalesInvoices_mnuGiftCoupons_Click_1226";
        }
    }

    /// <summary>
    /// Column names the product lookup grid switches on.
    /// </summary>
    public static partial class Lang
    {
        public const string ProductID = "ProductID";
        public const string ProductName = "ProductName";
        public const string Size = "Size";
        public const string Standard = "Standard";
        public const string Type = "Type";
    }

    /// <summary>
    /// Action names passed to General.SaveUserActions.
    /// </summary>
    public static partial class Enumerations
    {
        public static partial class ActivityType
        {
            public const string InsertNewRecord = "InsertNewRecord";
            public const string UpdateRecord = "UpdateRecord";
            public const string VoucherNotPrintedAfterSave = "VoucherNotPrintedAfterSave";
        }
    }

    /// <summary>
    /// Lookup values of inventory columns.
    /// </summary>
    public static partial class InvLookups
    {
        /// <summary>
        /// The products view's StockStatus column (values in order).
        /// </summary>
        public enum StockStatus
        {
            Stock
        }
    }
}
