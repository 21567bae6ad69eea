// Names frmSalesQuotation reads. The enumPSReport grid names hold their own names (the
// designer's column names are hidden strings, so there is no plain name to take). The dgvInvCol columns the line
// calculation uses are the designer columns under the names this code gives them: the quantity times rate cell is
// Gross, the amount after discount NetValue, the amount with tax Total, its per-unit rate RatePlusTax, the delete,
// serial and memo buttons RemoveCol, Serial and MemoEditor, the memo text Memo, the
// line amount less quantity times rate (the difference column) Margin.
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesQuotation
    {
        private string FORMNAME = "frmSalesQuotation";

        /// <summary>Search criteria the product pop-up takes: it compares "Code", "S.No.", "Product" and
        /// "ShortName"; a search by description is its "Product" search.</summary>
        private static class enumProductSearchType
        {
            public const string Description = "Product";
        }

        private static class enumPRI
        {
            public const string Qty = "Qty";
            public const string ProductDescription = "ProductDescription";
        }

        /// <summary>Serial series the order-card number is keyed under; a code used as a number takes its value
        /// in order (the first, 0), which the code puts before the card number.</summary>
        private static class SerialMaster
        {
            public const int LOCALSERIALIZEDAILY = 0;
        }

        private static class Caption
        {
            public const string MESSAGE_NOT_SAVED = "MESSAGE_NOT_SAVED";
        }

        private static class enumPSReport
        {
            public const string ProductCode = "ProductCode";
            public const string ProductId = "ProductId";
            public const string ProductDescription = "ProductDescription";
            public const string Amount = "Amount";
            public const string Unit = "Unit";
            public const string BarCode = "BarCode";
            public const string UnitBarcode = "UnitBarcode";
            public const string UnitId = "UnitId";
            public const string Qty = "Qty";
            public const string GQty = "GQty";
            public const string Location2 = "Location2";
            public const string AltQty = "AltQty";
            public const string BatchNo = "BatchNo";
            public const string AltUnit = "AltUnit";
            public const string ConversionRate = "ConversionRate";
            public const string TaxableAmount = "TaxableAmount";
            public const string PCRate = "PCRate";
            public const string Price = "Price";
            public const string CurrStock = "CurrStock";
            public const string TaxPer = "TaxPer";
            public const string PCDiscount = "PCDiscount";
            public const string NetAmount = "NetAmount";
            public const string Rate = "Rate";
            public const string PriceBeforeTax = "PriceBeforeTax";
        }

        private System.Windows.Forms.DataGridViewColumn dgvInvColDiscount { get { return Discount; } }
        private System.Windows.Forms.DataGridViewColumn dgvInvColDiscPer { get { return DiscPerc; } }
        private System.Windows.Forms.DataGridViewColumn dgvInvColDiscPerRs { get { return Margin; } }
        private System.Windows.Forms.DataGridViewColumn dgvInvColQty { get { return Qty; } }
        private System.Windows.Forms.DataGridViewColumn dgvInvColTaxRate { get { return VatPerc; } }
        private System.Windows.Forms.DataGridViewColumn dgvInvColRate { get { return UnitPrice; } }
        private System.Windows.Forms.DataGridViewColumn dgvInvColGrossAmount { get { return NetValue; } }
        private System.Windows.Forms.DataGridViewColumn dgvInvColTaxAmt { get { return VatAmount; } }
        private System.Windows.Forms.DataGridViewColumn dgvInvColQtyRate { get { return Gross; } }
        private System.Windows.Forms.DataGridViewColumn dgvInvColNetAmount { get { return Total; } }
        private System.Windows.Forms.DataGridViewColumn dgvInvColRateBeforeTax { get { return RatePlusTax; } }
        private System.Windows.Forms.DataGridViewColumn dgvInvColMDel { get { return RemoveCol; } }
        private System.Windows.Forms.DataGridViewColumn dgvInvColSNo { get { return Serial; } }
        private System.Windows.Forms.DataGridViewColumn dgvInvColManufactureRemark { get { return MemoEditor; } }
        private System.Windows.Forms.DataGridViewColumn dgvInvColMemoDescription { get { return Memo; } }
    }
}
