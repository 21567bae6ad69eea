// Members of CydaVo.Masters.Vouchers and Parties that the sales returns read: voucher type
// names the account posting switches VOUCHERTYPE on, and the party return voucher type; each holds its own name.
namespace CydaVo.Masters
{
    public partial class Vouchers
    {
        public const string Sales = "Sales";
        public const string PL = "PL";
        public const string Services = "Services";
        public const string Purchase = "Purchase";
        public const string PurchaseReturn = "PurchaseReturn";
        public const string SalesReturn = "SalesReturn";
    }
}

namespace CydaVo.Masters
{
    public partial class Parties
    {
        /// <summary>
        /// Voucher type a party's returns are loaded and saved under (its own name).
        /// </summary>
        public const string ReturnVoucherType = "ReturnVoucherType";
    }
}
