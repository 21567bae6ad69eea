// Voucher type codes the sales/service forms read from ZenbeVia.VoucherTypes (helper sal's part); a code
// holds its own name (rule 2). IxdeNex.BaseClass.VoucherTypes holds the service-job type likewise.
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
