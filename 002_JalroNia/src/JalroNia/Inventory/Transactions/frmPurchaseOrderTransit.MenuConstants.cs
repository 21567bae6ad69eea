// Constants the main menu (frmMain) reads on frmPurchaseOrderTransit. The voucher type
// takes the literal frmMainGlobal's same handler passes ("PURCHASE ORDER").
namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrderTransit
    {
        public const string PUR_TYPE_PO_TRANSIT = "PURCHASE ORDER";
    }
}
