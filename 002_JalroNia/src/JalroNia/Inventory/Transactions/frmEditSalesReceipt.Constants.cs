// Constants frmEditSalesReceipt reads. Voucher types take the values its twin
// frmSalesReceipt compares the same "VoucherType" column against ("Sales", "SalesReturn"), the others
// their own names; the messages take the twin's texts ("Data Has Not Saved !" under "Message").
namespace JalroNia.Inventory.Transactions
{
    public partial class frmEditSalesReceipt
    {
        private static class Constants
        {
            public const string Sales = "Sales";
            public const string SalesReturn = "SalesReturn";
            public const string Receipt = "Receipt";
            public const string Contra = "Contra";
            public const string Payment = "Payment";
            public const string CreditNote = "CreditNote";
            public const string DebitNote = "DebitNote";
            public const string SavedMsg = "Data Saved Successfully";
            public const string NotSavedMsg = "Data Has Not Saved !";
            public const string AppName = "Message";
        }
    }
}
