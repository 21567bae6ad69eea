// Voucher types and tax labels frmSalesOrderGlobal reads from CommonFunctions; a string
// constant holds its own name.
namespace ZenbeVia
{
    public static partial class CommonFunctions
    {
        public const string SalesVoucher = "SalesVoucher";
        public const string SalesOrderVoucher = "SalesOrderVoucher";
        public const string VAT = "VAT";
        public const string VAT_EXEMPT = "VAT_EXEMPT";
        public const string VAT_ZERO_RATED = "VAT_ZERO_RATED";
        public const string GCC_VAT = "GCC_VAT";
        public const string UVAT = "UVAT";
    }
}
