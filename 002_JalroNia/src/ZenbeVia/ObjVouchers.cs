// Voucher types frmGoodsDelivery switches its VOUCHERTYPE on (ZenbeVia.ObjVouchers);
// a string constant holds its own name.
namespace ZenbeVia
{
    public static partial class ObjVouchers
    {
        public const string InvSalesRegister = "InvSalesRegister";
        public const string InvSalesInvoice = "InvSalesInvoice";
        public const string InvJobWorkInward = "InvJobWorkInward";
        public const string InvPurchaseRegister = "InvPurchaseRegister";
        public const string InvPurchaseInvoice = "InvPurchaseInvoice";
        public const string InvJobWorkOutward = "InvJobWorkOutward";
    }
}
