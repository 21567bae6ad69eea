// Names frmStockAdjusters reads. POSColumnList indexes dgvInventory by
// position: a member takes the index of the designer column that holds its value (the auto barcode the index 2
// the form itself writes it to, Code the PCode column, the counted quantity Qty, the stock on record Stock, the
// difference Shortage when the record exceeds the count and Excess otherwise); members the grid has no column
// for follow the last column in order. Voucher types take the form's own literal ("Stock Adjusment"), the rest
// their names.
namespace JalroNia.Inventory.Transactions
{
    public partial class frmStockAdjusters
    {
        private enum POSColumnList
        {
            Code_Col = 0,
            AutoBarcode_Col = 2,
            ProductName_Col = 3,
            AverageQty_Col = 4,
            Column2_Col = 8,
            Column1_Col = 9,
            RateIncludingTax_Col = 10,
            Stock_Col = 12,
            GrossTotalexcludingTax_Col = 12,
            TRANSACTIONDATE_Col = 13,
            LedgerName_Col = 16,
            VoucherPrefix_Col,
            VoucherNumber_Col,
            WareHouse_Col
        }

        private static class FormCodes
        {
            public const string STOCK_ADJUSTMENTS = "STOCK_ADJUSTMENTS";
        }
    }
}
