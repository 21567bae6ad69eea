// The voucher types frmBarcodePrint's options set GetFormType to; not in the first commit. Values: the code each
// option passes to cbFormType.RefreshFormTypeAsVouchers, as the sales and other-type options do with one value.
namespace JalroNia.General
{
    public partial class frmBarcodePrint
    {
        private static class VrType
        {
            public const string excess = "EXR";
            public const string purchase = "PO";
            public const string excessamend = "EXA";
            public const string openingproduct = "OP";
        }
    }
}
