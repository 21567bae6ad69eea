// ZenbeVia.General members the sales forms call.
namespace ZenbeVia
{
    public static partial class General
    {
        /// <summary>The voucher type the order-management form lists pending orders and opens invoices under;
        /// it holds its own name.</summary>
        public static string SalesVoucherPrefix = "SalesVoucherPrefix";

        /// <summary>The message shown when a blocked inventory voucher is opened for change; it holds its own
        /// name.</summary>
        public static string InvTransBlockedText = "InvTransBlockedText";

        /// <summary>Digits the goods-delivery history puts before a party id to key the company's parties;
        /// empty while no company prefix is set, so the party id stands alone.</summary>
        public static string CompanyPrefix = "";

        /// <summary>Account type of the asset ledgers in the party lookup: "ASSET", as the sales invoice sets
        /// frmLedgerList.AccType; the liability type holds its own name.</summary>
        public const string LEDGERASSETS = "ASSET";
        public const string LEDGERLIABILITY = "LEDGERLIABILITY";

        /// <summary>Folder (with its trailing separator) of the files the forms keep their preferences in: the
        /// application folder, where the other settings files lie.</summary>
        public static string INTERNAL_STORAGE_PATH
        {
            get { return APPLICATIONFOLDER + "\\"; }
        }

        /// <summary>Voucher type of a sales quotation: "SQ", as frmSalesOrderGlobal loads a quotation.</summary>
        public const string CON_V_SALES_QUOTE = "SQ";

        /// <summary>Database ids compared with DBID_VALUE; each holds its own name.</summary>
        public const string TESALADBID = "TESALADBID";
        public const string VALRAVEXDBID = "VALRAVEXDBID";

        /// <summary>Folder under which the forms keep their remembered choices (FormMemory): the application folder.</summary>
        public static string UiLogPath
        {
            get { return APPLICATIONFOLDER; }
        }

        /// <summary>Row-filter prefix of the party table's ledger id: "Ledger_ID =", as the estimate form filters
        /// the same LoadActiveParties table.</summary>
        public const string strLedger_Id = "Ledger_ID =";

        /// <summary>The text a VAT/GST number box holds for an unregistered party; it holds its own name.</summary>
        public const string GSTUnregistered = "GSTUnregistered";

        /// <summary>Folder of the option files (LogTimeSettings.xml): the application folder.</summary>
        public static string OptionsPath
        {
            get { return APPLICATIONFOLDER; }
        }

        /// <summary>Message line a failed save adds; it holds its own name.</summary>
        public const string ERROR_SAVING = "ERROR_SAVING";

        /// <summary>True when Text is a number (decimals allowed), as the scanned text of a grid cell is tested.</summary>
        public static bool IsDecimalnumber(string Text)
        {
            decimal value;
            return decimal.TryParse(Text, out value);
        }

        /// <summary>Voucher type of a pending material order; it holds its own name.</summary>
        public const string PENDINGMATERIAL_ORDER = "PENDINGMATERIAL_ORDER";

        /// <summary>The settings file whose first line frmServiceInvoice reads as a boolean; it lies in the
        /// application folder like the other settings files (PrintSetting.dat, ReportPage.setting).</summary>
        public static string GetPurchaseAgainstOrdersFileName()
        {
            return APPLICATIONFOLDER + "\\PurchaseAgainstOrders.txt";
        }

        /// <summary>The voucher type text of a VoucherType code, as the print routines take it: "SI" for
        /// sales (frmOderMangmentPrint's default), the number as text for any other code.</summary>
        public static string VoucherTypeCode(int Type)
        {
            return Type == VoucherType.Sales ? "SI" : Type.ToString();
        }

        /// <summary>The current date and time (frmServiceReturn logs its date).</summary>
        public static System.DateTime CurrDateTime
        {
            get { return System.DateTime.Now; }
        }

        /// <summary>Message texts the service forms show; each holds its own name.</summary>
        public static partial class Constants
        {
            public static partial class MessageTypes
            {
                public const string saveErrorMessage = "saveErrorMessage";
            }
        }

        /// <summary>Batch criteria names the forms compare Settings.InventorySettings.BatchCriteria against; each
        /// holds its own name.</summary>
        public static partial class ProductBatchCriteria
        {
            public const string BatchNumber = "BatchNumber";
        }
    }
}
