// Names frmPurchaseOrdersGlobal reads. Its designer hides its column names,
// so a grid-column constant takes the name the twin frmPurchaseOrders gives the same designer column (PCode,
// Product, Qty, UnitPrice, ...; the minimum sale price a hidden MinSalePrice column as in frmPurchaseInvoice); the
// product list's name column is "NAME" as the form fills it; the next-column direction is the grid's own "R".
// Print captions and messages take the twin's literals in the same place.
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrdersGlobal
    {
        private const string COL_STOCK_CODE = "PCode";
        private const string COL_PRODUCT = "Product";
        private const string COL_BARCODE = "BarCode";
        private const string COL_QUANTITY = "Qty";
        private const string COL_FREE = "Free";
        private const string COL_RATE = "UnitPrice";
        private const string COL_SALE_RATE = "SalesPrice";
        private const string COL_MSP_RATE = "MinSalePrice";
        private const string COL_MRP = "MRP";
        private const string COL_COLOUR = "Colour";
        private const string COL_UNIT = "Unit";
        private const string COL_UNIT_ID = "UnitID";
        private const string COL_HIDDEN_PRODUCT_ID = "ProductID";
        private const string COL_HIDDEN_PRODUCT_BATCH_ID = "ProductBatchID";
        private const string COL_PRODUCT_NAME = "NAME";
        private const string COL_DISCOUNT_PERCENT = "DiscPerc";
        private const string COL_AMOUNT = "Gross";
        private const string COL_IGST_RATE = "IGSTPerc";
        private const string COL_SGST_RATE = "SGSTPerc";
        private const string COL_CGST_RATE = "CGSTPerc";
        private const string COL_IGST_AMOUNT = "IGST";
        private const string COL_SGST_AMOUNT = "SGST";
        private const string COL_CGST_AMOUNT = "CGST";
        private const string COL_CLASSIFICATION = "R";

        // The barcode-markup columns: purchase price, sticker (bar) quantity, markup percent (Margin) and MRP.
        private DataGridViewColumn R_PPrice => UnitPrice;
        private DataGridViewColumn R_BarQty => StickerQty;
        private DataGridViewColumn R_LenTypCnt => Margin;
        private DataGridViewColumn R_MRP => MRP;

        private static class Captions
        {
            public const string PRINT = "PRINT - ";
        }

        private static class Miscellaneous
        {
            public const string PRINT = "INV";
        }

        private static class ErrorMessages
        {
            public const string APPROVING_NEEDED_BEFORE_PRINTING = "Status of this PO is Not Approved, Can't Take Print.";
        }
    }
}
