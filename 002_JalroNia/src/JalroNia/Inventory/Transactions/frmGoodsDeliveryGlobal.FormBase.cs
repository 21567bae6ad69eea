namespace JalroNia.Inventory.Transactions {
    public partial class frmGoodsDeliveryGlobal : ZenbeVia.Windows.Forms.Form {
    }
}
