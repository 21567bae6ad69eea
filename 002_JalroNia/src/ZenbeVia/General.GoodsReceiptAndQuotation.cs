// ZenbeVia.General members the goods receipt note and sales quotation call.
namespace ZenbeVia
{
    public static partial class General
    {
        /// <summary>Suffix of the purchase-voucher print format name the goods receipt note's standard print opens;
        /// it holds its own name.</summary>
        public static string PRINTFORMAT = "PRINTFORMAT";

        /// <summary>Tag the sales quotation puts on a line's quantity cell when the product is picked; its twin,
        /// frmSalesQuotationGlobal, puts "0" there.</summary>
        public static string frmProducts = "0";
    }
}
