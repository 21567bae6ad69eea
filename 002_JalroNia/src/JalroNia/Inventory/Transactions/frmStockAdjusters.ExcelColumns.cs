/*
 * Maps named columns to fixed zero-based positions 0 to 17 in a products spreadsheet, nested
 * privately in the stock adjusters form.
 */
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO.Compression;
using Newtonsoft.Json;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmStockAdjusters : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Values run consecutively without gaps, so inserting a column means renumbering every
        /// later member.
        /// </summary>
        private enum ProductsExcelCols
        {
            SI_Col = 0, PCode_Col = 1, AutoBarcode_Col = 2, MBarcode_Col = 3, PName_Col = 4,
            GroupName_Col = 5, PCategory_Col = 6, Unit_Col = 7, TaxCategory_Col = 8, Brand_Col = 9,
            SPrice_Col = 10, PPrice_Col = 11, MRP_Col = 12, Stock_Col = 13, StockNOs_Col = 14,
            Batch_Col = 15, ExpDate_Col = 16, Specification_Col = 17
        }
    }
}
