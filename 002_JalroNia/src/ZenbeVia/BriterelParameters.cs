// Parameters the sales quotation reads from ZenbeVia.BriterelParameters.
// LineDiscount2Decimal: the starting line discount, none, written with two decimals as its name says.
namespace ZenbeVia
{
    public static partial class BriterelParameters
    {
        public const string LineDiscount2Decimal = "0.00";
    }
}
