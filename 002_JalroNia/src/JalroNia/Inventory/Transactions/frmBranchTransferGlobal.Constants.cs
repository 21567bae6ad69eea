// Names frmBranchTransferGlobal reads. The branch-transfer voucher type is "BTO" as in the twin
// frmStockTransferToBranch; the pending list is given this form's own voucher type as its target, as the other
// forms pass their own ("GD", "GR", "PI"); the quantity format is the framework's numeric format; every other string
// holds its own name.
namespace JalroNia.Inventory.Transactions
{
    public partial class frmBranchTransferGlobal
    {
        private const string VOUCHER_BRANCH_TRANSFER = "BTO";
        private const string VOUCHER_POS_QUOT_BS = "VOUCHER_POS_QUOT_BS";

        private string TabCode
        {
            get { return VOUCHERTYPE; }
        }

        private static string NumFormatQty
        {
            get { return ZenbeVia.General.GetNumericFormat(); }
        }

        private static class MODULE
        {
            public const string PURCHASEORDER = "PURCHASEORDER";
            public const string SALESINVOICE = "SALESINVOICE";
            public const string PURCHASINGINVOICE = "PURCHASINGINVOICE";
            public const string QUOTATION = "QUOTATION";
            public const string GOODSRECEIPT = "GOODSRECEIPT";
            public const string ORDERSHIPPING = "ORDERSHIPPING";
            public const string BRANCHTRANSFER = "BRANCHTRANSFER";
            public const string GOODSREQUEST = "GOODSREQUEST";
        }

        /// <summary>The database id of the web common database, compared with General.DBID_VALUE.</summary>
        private static class SignEncrypt2013
        {
            internal static WebSignStaticData CoreWebSignStaticData()
            {
                return new WebSignStaticData();
            }

            internal sealed class WebSignStaticData
            {
                public readonly string WEB_COMMON = "WEB_COMMON";
            }
        }
    }
}
