// ZenbeVia.General members the inventory masters and reports read.
// Values: what the code gives (VCH_FORM3 = "" as the register's "no form filter", the menus' register codes), else
// the name (VT_ names without the prefix); EN_Datetimeformat goes through the hidden-string decoder, so it is a placeholder.
namespace ZenbeVia
{
    public static partial class General
    {
        // Header of the progress window the inventory master view opens.
        public const string syncProgress_Header = "syncProgress_Header";

        // The voucher form the inventory register reads as "no form filter" (the dialog passes "" then).
        public const string VCH_FORM3 = "";

        // Voucher types the inventory register titles itself by: the first four are the codes the main menu
        // (frmMain) opens the register with (FrameworkParams.VoucherType...), the rest hold their names.
        public const string VT_SALES = "SI";
        public const string VT_SALES_RETURN = "SR";
        public const string VT_PURCHASE = "PI";
        public const string VT_PURCHASE_RETURN = "PR";
        public const string VT_JOURNAL = "JOURNAL";
        public const string VT_PRODUCTION = "PRODUCTION";
        public const string VT_POS = "POS";
        public const string VT_DAMAGED = "DAMAGED";
        public const string VT_STOCK_TRANSFER = "STOCK_TRANSFER";
        public const string VT_QUOTATION = "QUOTATION";
        public const string VT_VANSALES = "VANSALES";
        public const string VT_ROADSALES = "ROADSALES";
        public const string VT_SALESORDER = "SALESORDER";
        public const string VT_PURCHASEORDER = "PURCHASEORDER";
        public const string VT_P_INDENT = "P_INDENT";
        public const string VT_SCHEME = "SCHEME";
        public const string VT_WAREHOUSE_RETURN = "WAREHOUSE_RETURN";
        public const string VT_WAREHOUSE_ISSUE = "WAREHOUSE_ISSUE";
        public const string VT_ESTIMATION = "ESTIMATION";
        public const string VT_GRN = "GRN";
        public const string VT_DISPATCH = "DISPATCH";
        public const string VT_APPOINTMENT = "APPOINTMENT";
        public const string VT_STOCK_ADVISE = "STOCK_ADVISE";
        public const string VT_DEBITNOTE_VOUCHER = "DEBITNOTE_VOUCHER";
        public const string VT_CREDITNOTE_VOUCHER = "CREDITNOTE_VOUCHER";

        // Date format the purchase-order transit report hands to the hidden-string decoder.
        public const string EN_Datetimeformat = "<EN_Datetimeformat>";

        // Grid layout codes of the sales / sales return report (numbered in order; the grid takes the number as text).
        public enum GridCode
        {
            Sales_SalesReturnMaster,
            Sales_SalesReturnDetails
        }

        // Company group of the session, sent to the month-wise summary procedure (0: none).
        public static long CompanyGroupID = 0;

        /// <summary>
        /// The DBIDs of the companies whose stock journal registers run their own procedure variants.
        /// </summary>
        public static class TELVOVO_COMPANIES
        {
            public const string BraleNex = "BraleNex";
            public const string RennoRia = "RennoRia";
        }

        /// <summary>
        /// Query template ({0} branch, {1} financial year) listing the voucher forms used in the
        /// inventory transactions of that branch and year (column VoucherForm).
        /// </summary>
        public static string GetVoucherFormListQuery()
        {
            return "SELECT DISTINCT VoucherForm FROM InventoryTransactionMaster WHERE BranchID = {0} AND FinancialYearID = {1} AND ISNULL(VoucherForm, '') <> '' ORDER BY VoucherForm";
        }

        /// <summary>
        /// Query template ({0} branch, {1} financial year) listing the voucher prefixes used in the
        /// inventory transactions of that branch and year (column VoucherPrefix).
        /// </summary>
        public static string GetVoucherTypeListQuery()
        {
            return "SELECT DISTINCT VoucherPrefix FROM InventoryTransactionMaster WHERE BranchID = {0} AND FinancialYearID = {1} AND ISNULL(VoucherPrefix, '') <> '' ORDER BY VoucherPrefix";
        }
    }
}
