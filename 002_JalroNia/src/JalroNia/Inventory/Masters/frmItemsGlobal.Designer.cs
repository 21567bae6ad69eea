namespace JalroNia.Inventory.Masters
{
    partial class frmItemsGlobal
    {
    }
}
