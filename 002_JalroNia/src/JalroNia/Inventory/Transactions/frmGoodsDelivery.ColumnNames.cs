// Grid-column names frmGoodsDelivery reads. dgvInventory names take the designer column
// Name they index (mPName is Product, mBARCODE is BarCode, mUnitPrice is UnitPrice, mPBARCODE the Qty cell that
// takes the default quantity "1"); dgvProductBatches names the column the twin forms read from the same batch
// table (ProductID, ProductName), else the name after the PBC_ prefix.
namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsDelivery
    {
        private const string mPName = "Product";
        private const string mBARCODE = "BarCode";
        private const string mPBARCODE = "Qty";
        private const string mUnitPrice = "UnitPrice";
        private const string PBC_ProductID = "ProductID";
        private const string PBC_ProductName = "ProductName";
        private const string PBC_ProdSaleRate = "ProdSaleRate";
    }
}
