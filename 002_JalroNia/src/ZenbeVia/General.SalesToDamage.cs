// Names frmsSalesToDamage reads from ZenbeVia. Values: the
// voucher type names TransactionInvoker switches on ("Sales", "StockTransfer"), numbered in order; the message
// text the code shows elsewhere for the same refusal.
namespace ZenbeVia
{
    /// <summary>Inventory voucher types by number.</summary>
    public enum Voucher_Types
    {
        Sales,
        StockTransfer
    }

    public static partial class General
    {
        /// <summary>Name of the inventory voucher type with the given number (Voucher_Types), e.g. 1 gives "StockTransfer".</summary>
        public static string InventoryVoucherTypeName(int VoucherTypeID)
        {
            return ((Voucher_Types)VoucherTypeID).ToString();
        }
    }

    public partial class Messages
    {
        public const string NoRights = "Sorry! You donot have rights";
    }
}
