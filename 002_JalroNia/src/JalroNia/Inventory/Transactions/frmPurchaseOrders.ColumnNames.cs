// Names frmPurchaseOrders reads. Grid columns point at the designer column
// that holds the same value (PCode for the product code, RefBranchID for the source branch, UnitPrice for the
// vendor rate, ...); the pending-order result columns take the names the form's other load of the same procedure
// reads (PRODUCTCODE, PENDINGQTY, ...). The menu constants take the menu's text and the form's own voucher-type
// scheme ("PURCHASEORDER", "BRANCHPURCHASEORDER"); procedures and everything else take their names.
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrders
    {
        // frmMain's purchase quotation menu: voucher type, form code (rights) and title.
        public const string PUR_QOUTE_TYPE = "PURCHASEQUOTATION";
        public const string PUR_QOUTE_INVOICE_TYPE_FIELD = "PurchaseQuotation";
        public const string PUR_QOUTE_INVOICE_NO_FIELD = "Purchase Quotation";

        private DataGridViewColumn ColumnProductCode => PCode;
        private DataGridViewColumn ColumnBranchID => RefBranchID;
        private DataGridViewColumn ColumnBatchID => ProductBatchID;
        private DataGridViewColumn ColumnProductName => Product;
        private DataGridViewColumn ColumnBarcode => BarCode;
        private DataGridViewColumn ColumnMRP => MRP;
        private DataGridViewColumn ColumnVendorPrice => UnitPrice;
        private DataGridViewColumn ColumnPOQty => Qty;
        private DataGridViewColumn ColumnDiscAmount => Discount;
        private DataGridViewColumn ColumnDiscPercentage => DiscPerc;
        private DataGridViewColumn ColumnTaxPercentage => VatPerc;
        private DataGridViewColumn ColumnTaxAmount => VatAmount;
        private DataGridViewColumn ColumnFreeQty => Free;
        private DataGridViewColumn ColumnProductID => ProductID;
        private DataGridViewColumn ColumnDeleteRow => RemoveCol;

        private DataGridViewColumn clmBatchNo => ProductBatchID;
        private DataGridViewColumn clmSIZEVALUE => Size;
        private DataGridViewColumn clmDescription => ProductDescription;
        private DataGridViewColumn clmBarCode => BarCode;
        private DataGridViewColumn clmARNO => RefBranchID;
        private DataGridViewColumn clmQty => Qty;
        private DataGridViewColumn clmRate => UnitPrice;
        private DataGridViewColumn clmProductDescID => ProductID;
        private DataGridViewColumn clmDiscountPer => DiscPerc;
        private DataGridViewColumn clmDiscountAmt => Discount;
        private DataGridViewColumn clmamount => Gross;
        private DataGridViewColumn clmUOM => Unit;
        private DataGridViewColumn clmNetAmount => NetValue;

        // Cells the row calculation (CalculateRowAmount, CalculateMarginPerRow) writes or reads and no designer column
        // carries: hidden columns of those names, appended to dgvInventory after the designer's.
        private readonly DataGridViewTextBoxColumn Rate = new DataGridViewTextBoxColumn { Name = "Rate", HeaderText = "Rate", Visible = false };
        private readonly DataGridViewTextBoxColumn PreferredAmount = new DataGridViewTextBoxColumn { Name = "PreferredAmount", HeaderText = "PreferredAmount", Visible = false };
        private readonly DataGridViewTextBoxColumn PPrice = new DataGridViewTextBoxColumn { Name = "PPrice", HeaderText = "PPrice", Visible = false };
        private readonly DataGridViewTextBoxColumn MgMarkup = new DataGridViewTextBoxColumn { Name = "MgMarkup", HeaderText = "MgMarkup", Visible = false };
        private readonly DataGridViewTextBoxColumn SPricePercentage = new DataGridViewTextBoxColumn { Name = "SPricePercentage", HeaderText = "SPricePercentage", Visible = false };
        private readonly DataGridViewTextBoxColumn SPrice = new DataGridViewTextBoxColumn { Name = "SPrice", HeaderText = "SPrice", Visible = false };
        // Cells the batch choice (ProductBatchDetailsToGrid) and the load (loadInvTransactionDetails) write: the line's
        // batch number and expiry, whether it came from a batch choice, and the warehouse it was saved to.
        private readonly DataGridViewTextBoxColumn AutoBarCode = new DataGridViewTextBoxColumn { Name = "AutoBarCode", HeaderText = "AutoBarCode", Visible = false };
        private readonly DataGridViewTextBoxColumn BatchNumber = new DataGridViewTextBoxColumn { Name = "BatchNumber", HeaderText = "BatchNumber", Visible = false };
        private readonly DataGridViewTextBoxColumn BatchExpiryDate = new DataGridViewTextBoxColumn { Name = "BatchExpiryDate", HeaderText = "BatchExpiryDate", Visible = false };
        private readonly DataGridViewTextBoxColumn WarehouseID = new DataGridViewTextBoxColumn { Name = "WarehouseID", HeaderText = "WarehouseID", Visible = false };

        private static readonly DataColumn colProductCode = new DataColumn("PRODUCTCODE");
        private static readonly DataColumn colBatch = new DataColumn("BATCHNO");
        private static readonly DataColumn colBatchID = new DataColumn("BATCHID");
        private static readonly DataColumn colProductName = new DataColumn("PRODUCTNAME");
        private static readonly DataColumn colBarcode = new DataColumn("BARCODE");
        private static readonly DataColumn colMRP = new DataColumn("MRP");
        private static readonly DataColumn colVendorRate = new DataColumn("PENDINGRATE");
        private static readonly DataColumn colPendingQty = new DataColumn("PENDINGQTY");
        private static readonly DataColumn colPendingDiscAmount = new DataColumn("DISCOUNTPERAMOUNT");
        private static readonly DataColumn colPendingDiscPercentage = new DataColumn("DISCOUNTPERCENTAGE");
        private static readonly DataColumn colPendingTaxPercentage = new DataColumn("TAXPERCENTAGE");
        private static readonly DataColumn colPendingTaxAmount = new DataColumn("TAXAMOUNT");
        private static readonly DataColumn colPendingFreeQty = new DataColumn("FREEQTY");
        private static readonly DataColumn colProductID = new DataColumn("PRODUCTID");
        private static readonly DataColumn colTaxID = new DataColumn("TAXID");

        private enum SaveUserActionsEnum
        {
            PurchaseInvoiceAdd
        }

        private static class VOUCHERTYPEs
        {
            // As the form's pending-order menu passes it to frmPendingOrderList.
            public const string BranchPurchaseOrder = "BRANCHPURCHASEORDER";
        }

        internal static class SPNames
        {
            public const string NP_PurchaseOrderAppvBranch_ServerUpdate = "NP_PurchaseOrderAppvBranch_ServerUpdate";
            public const string NP_PurchaseOrder_ChangeStatus = "NP_PurchaseOrder_ChangeStatus";
        }
    }
}
