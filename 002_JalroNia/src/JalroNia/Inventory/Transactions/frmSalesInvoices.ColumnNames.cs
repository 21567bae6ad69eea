// Names the sales invoice's pieces read. Grid-column names: the designer's column Name
// where the grid has that column, else the constant's own name; a value the code gives is noted; the other
// constants hold their own names (procedure names likewise).
using System.Collections.Generic;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesInvoices
    {
        /// <summary>
        /// Grid columns the gift-product lines fill.
        /// </summary>
        private static class AppConstants
        {
            public const string COL_ITEMDESCRIPTION = "ProductDescription";
            public const string COL_ITEMCODE = "PCode";
            public const string COL_ITEM = "Product";
            public const string COL_PRODUCTID = "ProductID";
            public const string COL_BRAND = "Brand";
            public const string COL_BATCH = "BatchNo";
            public const string COL_BATCHCODE = "COL_BATCHCODE";
            public const string COL_QUANTITY = "Qty";
            public const string COL_QUANTITYINBASE = "COL_QUANTITYINBASE";
            public const string COL_UNIT = "Unit";
            public const string COL_UNITID = "UnitID";
            public const string COL_UNITPRICE = "UnitPrice";
            public const string COL_VATPERCENTAGE = "VatPerc";
            public const string COL_BASEPRICE = "COL_BASEPRICE";
            public const string COL_POINTSEQTY = "COL_POINTSEQTY";
        }

        /// <summary>
        /// Grid columns and product fields the batch selection reads.
        /// </summary>
        private static class DBFieldConstants
        {
            /// <summary>
            /// Put before the warehouse combo's value when it is converted to a number ("0", as the
            /// code prefixes such values elsewhere).
            /// </summary>
            public const string FLDWAREHOUSEID = "0";
            public const string FLDISFIXEDASSET = "IsFixedAsset";
            public const string FLDPRODUCTID = "ProductID";
            public const string FLDFIRSTUNITID = "FirstUnitID";
            public const string FLDQTY = "Qty";
            public const string FLDBATCH = "BatchNo";
            public const string FLDEXPIRYDATE = "ExpiryDate";
            public const string FLDPRODUCT = "Product";
            public const string FLDAUTOBARCODE = "BarCode";
        }

        /// <summary>
        /// Grid columns and the procedure the detail save reads.
        /// </summary>
        private static class TablesDataDictionary
        {
            public static class TransProductTable
            {
                public const string QtyInNumbers = "NosQty";
                public const string RateIncTax = "RatePlusTax";
                public const string DiscountPer = "DiscPerc";
                public const string DiscountAmount = "Discount";
                public const string ToTalTax = "VatAmount";
                public const string Specification = "Specification";
            }

            public static class ProcedureDataDict
            {
                public const string GetKitProducts = "GetKitProducts";
            }
        }

        /// <summary>
        /// Texts shown in lblChecking while the invoice is saved.
        /// </summary>
        private static class clsVariables
        {
            public const string REM_SAVE_INVTRANS_DETAILS = "REM_SAVE_INVTRANS_DETAILS";
            public const string REM_SAVE_ACCOUNT_LEDGER_TRANS = "REM_SAVE_ACCOUNT_LEDGER_TRANS";
            public const string REM_SAVE_ACCOUNT_LEDGER_DETAILS = "REM_SAVE_ACCOUNT_LEDGER_DETAILS";
            public const string REM_POSTING_INVOICE_ACCOUNTS = "REM_POSTING_INVOICE_ACCOUNTS";
        }

        /// <summary>
        /// Database ids compared with DBID_VALUE.
        /// </summary>
        private static class DBIDValue
        {
            public const string ADIRAJA = "ADIRAJA";
            public const string Anbu = "Anbu";
            public const string GELTEX = "GELTEX";
            public const string IdealProducts = "IdealProducts";
            public const string PONNI = "PONNI";
            public const string VASANTH_VENGADAM = "VASANTH_VENGADAM";
            public const string Wis = "Wis";
        }

        /// <summary>
        /// Texts of the duplicate-line question.
        /// </summary>
        private static class Languages
        {
            public const string LOG_duplicateentry = "LOG_duplicateentry";

            public static class Messages
            {
                public const string MSG_alreadybehaveenaddedatsnou = "MSG_alreadybehaveenaddedatsnou";
            }

            public static class CommonFields
            {
                public const string LBL_clickonyestoaddmoreperformandnoforremovethisline = "LBL_clickonyestoaddmoreperformandnoforremovethisline";
            }
        }

        private static class DefinedForms
        {
            public const string CreditNoteReturn = "CreditNoteReturn";
            public const string SalesReturn = "SalesReturn";
        }

        private static class USERTYPECODES
        {
            public const string ADMINISTRATORS = "ADMINISTRATORS";
        }

        private static class ActionCodes
        {
            public const string ADD = "ADD";
        }

        private static class ActionNumberFormat
        {
            public const string DDMM_NUM = "DDMM_NUM";
        }

        private static class App
        {
            public const string CompanyID = "CompanyID";
        }

        private static class SalesFormType
        {
            public const string SendToBilling = "SendToBilling";
        }

        private static class BusinessType
        {
            public const string Hardware = "Hardware";
        }

        /// <summary>
        /// Form type of a stock transfer, as the same rate check compares FORMTYPE elsewhere.
        /// </summary>
        private const string IP_STOCK_TRANSFER = "STOCK TRANSFER TRANSACTIONS";
        /// <summary>
        /// Voucher type of a normal sale, the one this form is opened with.
        /// </summary>
        private const string VRTYPE_NORMAL_SALES = "SALES INVOICE";
        private const string VOUCHERTYPE_NORMAL_SALES = "SALES INVOICE";

        // Grid columns the stock-transfer lines fill.
        private const string COL_SI_BARCODE = "BarCode";
        private const string COL_SI_BATCH = "BatchNo";
        private const string COL_SI_BRANCHID = "RefBranchID";
        private const string COL_SI_BTCHLSTMSTRID = "COL_SI_BTCHLSTMSTRID";
        private const string COL_SI_BTCHLSTTRNSID = "COL_SI_BTCHLSTTRNSID";
        private const string COL_SI_CESS = "COL_SI_CESS";
        private const string COL_SI_CESSRATE = "COL_SI_CESSRATE";
        private const string COL_SI_CGST = "COL_SI_CGST";
        private const string COL_SI_CGSTRATE = "COL_SI_CGSTRATE";
        private const string COL_SI_CODE = "PCode";
        private const string COL_SI_COSTPRICE = "Cost";
        private const string COL_SI_DISCAMT = "Discount";
        private const string COL_SI_DISCT2AMT = "COL_SI_DISCT2AMT";
        private const string COL_SI_DISCT2PERC = "COL_SI_DISCT2PERC";
        private const string COL_SI_DISC_PERCENT = "DiscPerc";
        private const string COL_SI_EXPIRE = "COL_SI_EXPIRE";
        private const string COL_SI_EXTRACOST = "COL_SI_EXTRACOST";
        private const string COL_SI_FRIEGHT = "COL_SI_FRIEGHT";
        private const string COL_SI_GROSS = "Gross";
        private const string COL_SI_IGST = "COL_SI_IGST";
        private const string COL_SI_IGSTRATE = "COL_SI_IGSTRATE";
        private const string COL_SI_ITEMID = "ProductID";
        private const string COL_SI_MRP = "COL_SI_MRP";
        private const string COL_SI_NAME = "Product";
        private const string COL_SI_NET = "NetValue";
        private const string COL_SI_QTY = "Qty";
        private const string COL_SI_RATE = "UnitPrice";
        private const string COL_SI_REMARKS = "COL_SI_REMARKS";
        private const string COL_SI_SALESMAN = "SMCode";
        private const string COL_SI_SGST = "COL_SI_SGST";
        private const string COL_SI_SGSTRATE = "COL_SI_SGSTRATE";
        private const string COL_SI_TAX = "VatAmount";
        private const string COL_SI_TAXABLE_AMT = "COL_SI_TAXABLE_AMT";
        private const string COL_SI_UOM = "Unit";

        /// <summary>
        /// Price category of the form's settings and of the selected party.
        /// </summary>
        private int DefaultPriceCategoryId = 0;
        private int SelectedPartiesDefaultPriceCategoryID = 0;

        /// <summary>
        /// The gift offered on the bill: its model, quantity and batch.
        /// </summary>
        private List<Class.GiftModel> GiftModels = new List<Class.GiftModel>();
        private double GiftProductQty;
        private long GiftBatchID;

        /// <summary>
        /// Set when editing should raise a credit note for the reduced amount.
        /// </summary>
        private bool blnCreateCreditNoteAutomatically = false;
        private bool blnPriceWarningDisplayed = false;
        /// <summary>
        /// Party of the invoice as loaded, before any change.
        /// </summary>
        private long OldPartyledID;
    }
}
