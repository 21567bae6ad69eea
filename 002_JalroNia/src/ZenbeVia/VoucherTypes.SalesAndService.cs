// Voucher type codes the sales/service forms read from ZenbeVia.VoucherTypes; a code
// holds its own name. IxdeNex.BaseClass.VoucherTypes holds the service-job type likewise.
namespace ZenbeVia
{
    public static partial class VoucherTypes
    {
        public const string SalesInvoice = "SalesInvoice";
        public const string Quotation = "Quotation";
    }
}

namespace IxdeNex
{
    public static partial class BaseClass
    {
        public static partial class VoucherTypes
        {
            public const string CustomerJob = "CustomerJob";
        }
    }
}
