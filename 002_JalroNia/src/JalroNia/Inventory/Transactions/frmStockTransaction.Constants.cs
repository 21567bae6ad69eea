// Names frmStockTransaction and frmMain read from it.
// Values: the voucher type names TransactionInvoker opens the voucher forms under, the status "Accepted"
// frmsSalesToDamage passes to AcceptOrRejectTransactions; else a string constant holds its own name.
namespace JalroNia.Inventory.Transactions
{
    public partial class frmStockTransaction
    {
        /// <summary>Voucher type the stock-count menu (frmMain) opens the form under: frmMainGlobal's same menu passes VoucherTypes.STOCKIN.</summary>
        public const string SRK_TYPE_TR_IN = ZenbeVia.VoucherTypes.STOCKIN;

        private static class PurchaseReceiptTransaction
        {
            public const string VoucherType = "PurchaseReceipt";
        }

        private static class PurchaseOrderTransaction
        {
            public const string VoucherType = "PurchaseOrder";
        }

        /// <summary>Action names the form logs through General.SaveUserActions.</summary>
        private static class ActionType
        {
            public const string LOAD = "LOAD";
        }

        private static class BriterelLibrary
        {
            public static class Voucher
            {
                public const string VOUCHER_ISSUE = "VOUCHER_ISSUE";
            }

            public static class Database
            {
                public const string GMB_ID = "GMB_ID";
            }

            public static class MasterStatus
            {
                public const string ACCEPTED = "Accepted";
            }

            public static class Action
            {
                public const string INSERT = "INSERT";
            }
        }
    }
}
