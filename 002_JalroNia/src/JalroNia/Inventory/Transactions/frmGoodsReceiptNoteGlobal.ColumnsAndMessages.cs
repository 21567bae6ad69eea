// Names frmGoodsReceiptNoteGlobal reads; an enum member's name is the
// grid column name its ToString() gives, a message's value is its name.
namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsReceiptNoteGlobal
    {
        private enum LedgerColumns
        {
            UOMConvNumerator,
            UOMConvDenominator
        }

        private static class Resources
        {
            public const string CantChangeGRNInvoiced = "CantChangeGRNInvoiced";
            public const string CantSaveSyncRunning = "CantSaveSyncRunning";
            public const string errorOccuredinTransferingTransactionsisServ = "errorOccuredinTransferingTransactionsisServ";
            public const string TransactionBeginFailed = "TransactionBeginFailed";
        }
    }
}
