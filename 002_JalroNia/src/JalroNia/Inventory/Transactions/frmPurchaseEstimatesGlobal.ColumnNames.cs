// Names frmPurchaseEstimatesGlobal reads. A grid column takes the designer
// column that holds the same value (PCode, UnitPrice, SalesPrice, MinSalePrice, ExpDate, ManualBarcode, ...); the
// pending-list values with no such column have hidden designer columns of their own (PO...). The pending-list
// voucher types are the codes the form passes to LoadMultiPendingList ("PO", "GRE"); the product-type code joined
// before a number is parsed is 0, as the "0" prefixes elsewhere in the form.
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseEstimatesGlobal
    {
        private DataGridViewColumn ProductCode => PCode;
        private DataGridViewColumn Rate => UnitPrice;
        private DataGridViewColumn SalesRate => SalesPrice;
        private DataGridViewColumn MinSalesRate => MinSalePrice;
        private DataGridViewColumn expdate => ExpDate;
        private DataGridViewColumn barcode => ManualBarcode;

        private const string colInvTransPurchaseEstDetailID = "POTransDetailsID";
        private const string colInvTransSalesEstDetailID = "GRTransDetailsID";
        private const string colPOProductCode = "PCode";
        private const string colPOUnit = "UnitID";
        private const string colPORemarks = "PORemarks";
        private const string colPOPrice = "UnitPrice";
        private const string colPOQTY = "Qty";
        private const string colPOBilledQty = "POBilledQty";
        private const string colPOUDC1 = "POUDC1";
        private const string colPOPOBilledQty = "POPOBilledQty";
        private const string colPONoOfPackages = "PONoOfPackages";
        private const string colPOPackingTypeID = "POPackingTypeID";
        private const string colPOProductID = "ProductID";
        private const string colPOPODescription = "ProductDescription";
        private const string colPOGodown = "POGodown";
        private const string colPODiscountRate = "Discount";
        private const string colPODiscountPer = "DiscPerc";
        private const string colPOAmount = "Gross";
        private const string colPOCGSTPer = "CGSTPerc";
        private const string colPOCGSTAmt = "CGST";
        private const string colPOSGSTPer = "SGSTPerc";
        private const string colPOSGSTAmt = "SGST";
        private const string colPOCSGTPer = "CessPerc";
        private const string colPOCSGTAmt = "Cess";
        private const string colPOIGSTPer = "IGSTPerc";
        private const string colPONUQty = "PONUQty";
        private const string colPOSANo = "POSANo";
        private const string colPOSAMasterID = "POSAMasterID";
        private const string colPODueDate = "PODueDate";
        private const string colPOPODate = "POPODate";
        private const string colPOMRP = "MRP";
        private const string colPOPOPack = "POPOPack";

        private static class VOUCHERTYPES
        {
            public const string PembPurchaseOrder = "PO";
            public const string PurchaseEstimate = "GRE";
        }

        private static class ProductTypes
        {
            public const int FinishedGoods = 0;
        }
    }
}
