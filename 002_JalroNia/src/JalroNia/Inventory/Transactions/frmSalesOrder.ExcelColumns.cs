/*
 * Gives the sales order form four named, zero-based product column positions, numbered
 * consecutively from 0 to 3.
 */
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesOrder : Form
    {
        #region "ExcelColumn Constants"
        private enum ProductsExcelCols
        {
            PCode_Col = 0,
            AutoBarcode_Col = 1,
            PName_Col = 2,
            Quantity_Col = 3
        }
        #endregion
    }
}
