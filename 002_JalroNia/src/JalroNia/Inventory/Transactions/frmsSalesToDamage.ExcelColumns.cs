/*
 * Gives eighteen zero-based column positions (0 through 17) names, through a private enum nested
 * in this part of the partial form class.
 */
namespace JalroNia.Inventory.Transactions
{
    public partial class frmsSalesToDamage : ZenbeVia.Windows.Forms.Form
    {
        private enum ProductsExcelCols
        {
            /// <summary>
            /// The numbers run with no gaps, so adding a column in the middle means renumbering
            /// every member after it.
            /// </summary>
            SI_Col = 0,
            PCode_Col = 1,
            AutoBarcode_Col = 2,
            MBarcode_Col = 3,
            PName_Col = 4,
            GroupName_Col = 5,
            PCategory_Col = 6,
            Unit_Col = 7,
            TaxCategory_Col = 8,
            Brand_Col = 9,
            SPrice_Col = 10,
            PPrice_Col = 11,
            MRP_Col = 12,
            Stock_Col = 13,
            StockNOs_Col = 14,
            Batch_Col = 15,
            ExpDate_Col = 16,
            Specification_Col = 17
        }
    }
}
