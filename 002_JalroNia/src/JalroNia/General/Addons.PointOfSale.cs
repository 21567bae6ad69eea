// Add-on codes the POS forms check; a string constant holds its own name.
namespace JalroNia.General
{
    public partial class Addons
    {
        public static partial class AddonList
        {
            public const string VoucherSMSLink = "VoucherSMSLink";
        }
    }
}

namespace ZenbeVia
{
    public static partial class AddonType
    {
        public const string BankPos = "BankPos";
    }
}
