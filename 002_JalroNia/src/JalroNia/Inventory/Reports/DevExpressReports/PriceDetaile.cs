using System;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    /// <summary>
    /// One price-list detail row of frmInventoryPriceReport (spr_PriceListReportDetail), shown under its product; the
    /// detail grid takes its columns in this property order.
    /// </summary>
    public class PriceDetaile
    {
        public string PriceCategory { get; set; }
        public double PurchaseCost { get; set; }
        public double SalesPrice { get; set; }
        public string Margin { get; set; }
        public DateTime ModifiedDate { get; set; }
    }
}
