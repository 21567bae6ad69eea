// Grid column names and the stock type frmProduction writes into its lines.
// A column is named as its constant; the stock type is an enum.
namespace JalroNia.Production
{
    public partial class frmProduction
    {
        private static class Cols
        {
            public const string ProductTypeId = "ProductTypeId";
            public const string ProductCategory = "ProductCategory";
            public const string ProductGroup = "ProductGroup";
            public const string NegativeStock = "NegativeStock";
            public const string TaxCategoryId = "TaxCategoryId";
        }

        private enum StockType { Good }
    }
}
