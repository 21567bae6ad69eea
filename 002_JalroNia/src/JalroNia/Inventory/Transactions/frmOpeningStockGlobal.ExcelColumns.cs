/*
 * Names the product columns of frmOpeningStockGlobal as an enum whose implicit values count up
 * from zero in declaration order.
 */
namespace JalroNia.Inventory.Transactions
{
    public partial class frmOpeningStockGlobal
    {
        #region enum
        enum ProductsExcelCols
        {
            /// <summary>
            /// SI_Col is 0 and Specification_Col is 17, so inserting or reordering a member shifts
            /// every later value.
            /// </summary>
            SI_Col,
            PCode_Col,
            AutoBarcode_Col,
            MBarcode_Col,
            PName_Col,
            GroupName_Col,
            PCategory_Col,
            Unit_Col,
            TaxCategory_Col,
            Brand_Col,
            SPrice_Col,
            PPrice_Col,
            MRP_Col,
            Stock_Col,
            StockNOs_Col,
            Batch_Col,
            ExpDate_Col,
            Specification_Col

        }
        #endregion
    }
}
