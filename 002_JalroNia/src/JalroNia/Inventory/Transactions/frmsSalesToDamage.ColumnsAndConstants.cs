// Names frmsSalesToDamage reads. Values: the literal the code
// itself gives (the "Accepted" status this form saves, frmOpeningStockGlobal's "0" start values); else a name holds
// its own name, a procedure is named as its constant.
namespace JalroNia.Inventory.Transactions
{
    public partial class frmsSalesToDamage
    {
        /// <summary>Item grid columns the item-load request fills.</summary>
        private static class Col
        {
            public const string ActualQty = "ActualQty";
            public const string AltQty = "AltQty";
            public const string AvlQty = "AvlQty";
            public const string BatchNo = "BatchNo";
            public const string Bonus = "Bonus";
            public const string BonusAvlQty = "BonusAvlQty";
            public const string Discount = "Discount";
            public const string ExpiryDate = "ExpiryDate";
            public const string FreeQty = "FreeQty";
            public const string ItemRate = "ItemRate";
            public const string MBarcode = "MBarcode";
            public const string MFGDate = "MFGDate";
            public const string MarginPer = "MarginPer";
            public const string ProductID = "ProductID";
            public const string ProductKnownAs = "ProductKnownAs";
            public const string ProductName = "ProductName";
            public const string Qty = "Qty";
            public const string RowAmount = "RowAmount";
            public const string Unit = "Unit";
            public const string Weight = "Weight";
        }

        private const string DamageOut = "DamageOut";
        /// <summary>The item load requests, as frmVANItemLoadRequest saves them.</summary>
        private const string VOUCHERITEMLOADREQUESTS = "StockTransferIn";
        /// <summary>Start value of the imported stock and purchase price.</summary>
        private const string DefaultNOLora = "0";
        /// <summary>Status of an accepted transaction (the status this form saves through AcceptOrRejectTransactions).</summary>
        private const string StatusApproved = "Accepted";

        private static class DatabaseProcedures
        {
            public const string SELECTINVTRANSMASTERSBYVOUCHERNO_SP = "SELECTINVTRANSMASTERSBYVOUCHERNO_SP";
        }
    }
}
