// Names the GST invoice's pieces read: grid-column names (the designer's column
// Name where the grid has that column, else the constant's own name), form codes and database ids
// (their own names).
namespace JalroNia.Inventory.Transactions
{
    public partial class frmGSTSalesinvoices
    {
        /// <summary>
        /// Columns read by the per-row MSRP markup; Qty is the designer's quantity column.
        /// </summary>
        private static class Col
        {
            public const string SubTotal = "SubTotal";
            public const string Qty = "Qty";
            public const string MSRPMarkup = "MSRPMarkup";
            public const string MSRP = "MSRP";
        }

        /// <summary>
        /// Database ids that switch the cash-received default and the pending-order list.
        /// </summary>
        private static class DBIDS
        {
            public const string DBID_PELLENIX_TENTS_AND_AWNINGS_PVT_LTD = "DBID_PELLENIX_TENTS_AND_AWNINGS_PVT_LTD";
            public const string DBID_PELLELOR_WELNOVEL_LTD = "DBID_PELLELOR_WELNOVEL_LTD";
            public const string DBID_CLASSIC_AUTOMOBILES = "DBID_CLASSIC_AUTOMOBILES";
        }

        /// <summary>
        /// Form codes that start with cash received ticked.
        /// </summary>
        private static class Forms
        {
            public const string SalesAcknowledgement = "SalesAcknowledgement";
            public const string SalesDelivery = "SalesDelivery";
        }

        // Cells filled from a pending order's lines (LoadMultiOrderList).
        private const string DeliveryStatus = "DeliveryStatus";
        private const string colBranchIDv = "colBranchIDv";
        private const string TransmasterID = "TransmasterID";
        private const string ProductCode = "ProductCode";
        private const string Col_PriceName = "Col_PriceName";
        private const string colMtrxDetails = "colMtrxDetails";
        private const string Uom = "Uom";
        private const string CESSUom = "CESSUom";
        private const string colCessQty = "colCessQty";
        private const string HSNSAC = "HSNSAC";
        private const string Quantity = "Quantity";
        private const string BalQty = "BalQty";
        private const string PriceRate = "PriceRate";
        private const string Tax1 = "Tax1";
        private const string GrossAmt = "GrossAmt";
        private const string Col_DiscPercent = "Col_DiscPercent";
        private const string NetAmount = "NetAmount";
        private const string TotalAmt = "TotalAmt";
        private const string CGSTAmt = "CGSTAmt";
        private const string SGSTAmt = "SGSTAmt";
        private const string IGSTAmt = "IGSTAmt";
        private const string Col_AddnlCessAmt = "Col_AddnlCessAmt";
        private const string TotAmtWithTax = "TotAmtWithTax";
        private const string CGSTRate = "CGSTRate";
        private const string SGSTRate = "SGSTRate";
        private const string IGSTRate = "IGSTRate";
        private const string CessRate = "CessRate";
        private const string Col_AddnlCessPercent = "Col_AddnlCessPercent";
        private const string CGSTAccountid = "CGSTAccountid";
        private const string SGSTAccountid = "SGSTAccountid";
        private const string IGSTAccountid = "IGSTAccountid";
        private const string CessAccountid = "CessAccountid";
        private const string AddlCessAccountid = "AddlCessAccountid";
        private const string Remarks = "Remarks";
        private const string GrNo = "GrNo";
        private const string InvTransDetailID = "InvTransDetailID";
        private const string Batch = "Batch";
        private const string Sow = "Sow";
        private const string ArchiNameColName = "ArchiNameColName";
    }
}
