// Members of ZenbeVia.Windows.Forms.DataGridView that the sales invoice and return forms read and nothing
// declared: names of the columns the line code indexes, defaulting to the invoice designers' column names.
namespace ZenbeVia.Windows.Forms
{
    public partial class DataGridView
    {
        /// <summary>
        /// Name of the quantity column the line calculations index ("Qty", the column the invoice
        /// designers name so); a form whose quantity column is named otherwise sets it.
        /// </summary>
        public string LCaption_Qty { get; set; } = "Qty";

        /// <summary>
        /// Names of the columns the sales return's row checks index (quantity, item name, item id,
        /// batch flag, batch number, serials), as the invoice designers name them; a form whose
        /// columns are named otherwise sets them.
        /// </summary>
        public string CI_Qty { get; set; } = "Qty";
        public string CI_ItemName { get; set; } = "Product";
        public string CI_Item { get; set; } = "ProductID";
        public string CI_IsBatch { get; set; } = "IsBatch";
        public string CI_BatchNo { get; set; } = "BatchNo";
        public string CI_Serial { get; set; } = "Serial";

        /// <summary>
        /// Names of the columns the sales invoice's line calculation reads and writes, as the
        /// invoice designer names them (the pack and bonus columns under their own names; the pack
        /// size is the quantity the rate is multiplied by); a form whose columns are named
        /// otherwise sets them.
        /// </summary>
        public string ColumnQty { get; set; } = "Qty";
        public string ColumnBonus { get; set; } = "Free";
        public string ColumnDiscount { get; set; } = "Discount";
        public string ColumnDiscPercentage { get; set; } = "DiscPerc";
        public string ColumnRate { get; set; } = "UnitPrice";
        public string ColumnRateWithTax { get; set; } = "RatePlusTax";
        public string ColumnMRP { get; set; } = "MRP";
        public string ColumnTaxPercent { get; set; } = "VatPerc";
        public string ColumnVATAmount { get; set; } = "VatAmount";
        public string ColumnTaxableAmount { get; set; } = "Gross";
        public string ColumnNetAmount { get; set; } = "NetValue";
        public string ColumnAmount { get; set; } = "NetRate";
        public string ColumnTotal { get; set; } = "Total";
        public string ColumnPackSize { get; set; } = "Qty";
        public string ColumnPackCalc { get; set; } = "PackCalc";
        public string ColumnPackAmount { get; set; } = "PackAmount";
        public string ColumnPackPercentage { get; set; } = "PackPercentage";
        public string ColumnBalanceQty { get; set; } = "BalanceQty";
        public string ColumnSurplusAmount { get; set; } = "SurplusAmount";
    }
}
