// User-right codes of the product and party summary panels that the global sales invoice checks before showing
// its summary buttons. The codes are the ones the delivery challan checks for the same two
// buttons, taken as the challan writes them (encoded) and decoded at run time by the program's own call.
namespace ZenbeVia.Windows.Forms
{
    public static partial class ProductSummaryContainer
    {
        public static readonly string RightCode = General.Base64Decode("MzM5");
    }

    public static partial class PartySummaryContainer
    {
        public static readonly string RightCode = General.Base64Decode("MzQx");
    }
}
