// ZenleTo.InventoryClass form code the branch-transfer forms check before opening frmProductInfo:
// "ProductInfo", the code frmSalesOrder checks before opening the same form.
namespace ZenleTo
{
    public static partial class InventoryClass
    {
        public const string _PRODUCT_INFORMATION_FORM = "ProductInfo";
    }
}
