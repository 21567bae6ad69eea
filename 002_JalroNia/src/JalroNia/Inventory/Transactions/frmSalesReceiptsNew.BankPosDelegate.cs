namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReceiptsNew : ZenbeVia.Windows.Forms.Form
    {
        public delegate void BankPOSStatusDelegate(string status);
    }
}
