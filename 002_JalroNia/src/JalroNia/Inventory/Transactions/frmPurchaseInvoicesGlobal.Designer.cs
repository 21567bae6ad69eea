namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoicesGlobal
    {
    }
}
