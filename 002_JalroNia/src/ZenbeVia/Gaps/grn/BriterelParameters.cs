// Parameters the sales quotation reads from ZenbeVia.BriterelParameters and nothing declared (helper grn).
// LineDiscount2Decimal: the starting line discount, none, written with two decimals as its name says (rule 2).
namespace ZenbeVia
{
    public static partial class BriterelParameters
    {
        public const string LineDiscount2Decimal = "0.00";
    }
}
