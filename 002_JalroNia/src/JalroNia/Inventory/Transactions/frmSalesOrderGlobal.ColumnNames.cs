// Members frmSalesOrderGlobal uses. Grid names take the designer column Name they index
// (BarcodeText is BarCode, ProductName is Product, Price is UnitPrice); the form-type codes are an enum read by
// name; the other strings hold their own names. txtData_TextChanged, which the designer wires, does what the
// twin forms' handlers do: the overlay box's text goes into the grid cell being edited.
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesOrderGlobal
    {
        private const string VOUCHERTYPE_INVOICE = "VOUCHERTYPE_INVOICE";
        private const string VOUCHERTYPE_PURCHASE = "VOUCHERTYPE_PURCHASE";

        private static class Columns
        {
            public const string BarcodeText = "BarCode";
            public const string ProductName = "Product";
            public const string Price = "UnitPrice";
            public const string Unit = "Unit";
            public const string Margin = "Margin";
            public const string QuotedRate = "QuotedRate";
        }

        private enum enumItemTransactionsFormType
        {
            Quotation,
            PurchaseQuotation
        }

        private static class ProjectStringLibrary
        {
            public const string PRODUCT_FORM_CODE = "PRODUCT_FORM_CODE";
        }

        private static class BriterelLabels
        {
            public const string MESSAGEBOXTITLE = "MESSAGEBOXTITLE";
            public const string SAVEERRORMESSAGE = "SAVEERRORMESSAGE";
        }

        private void txtData_TextChanged(object sender, System.EventArgs e)
        {
            if (dgvInventory.CurrentCell != null)
                dgvInventory.CurrentCell.Value = txtData.Text;
        }
    }
}
