// Members of ZenbeVia.General that the stock forms (frmOpeningStock) call.
// Values: the literal a twin form compares the same thing against, else the method's own default.
namespace ZenbeVia
{
    public static partial class General
    {
        /// <summary>The invoice printing style "Standard" (frmGoodsReceiptNoteGlobal compares against the same literal).</summary>
        public const string Standard = "Standard";

        /// <summary>Third argument of Products.GetProductsForPurchaseTransactionsByCode: its default "1".</summary>
        public static string GetPurchaseSearchOption()
        {
            return "1";
        }

        /// <summary>Batch a reloaded line shows when it carries none: "-" (the sales quotation's no-batch mark).</summary>
        public static string GetDefaultProductBatch()
        {
            return "-";
        }

        /// <summary>Manufacturing date a reloaded line shows when it carries none: blank.</summary>
        public static string GetDefaultMfgDate()
        {
            return "";
        }

        /// <summary>Expiry date a reloaded line shows when it carries none: blank (frmOpeningStockGlobal blanks it too).</summary>
        public static string GetDefaultExpDate()
        {
            return "";
        }
    }
}
