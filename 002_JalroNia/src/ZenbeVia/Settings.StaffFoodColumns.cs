// Grid-column names frmStaffFood reads through ZenbeVia.Settings.DGVColumns. A name takes
// the Name of the frmStaffFood dgvInventory designer column it indexes (ColQty is Qty, ColRate is UnitPrice, ...); one
// with no such column holds its own name (the key-press switch needs them all distinct).
namespace ZenbeVia
{
    public static partial class Settings
    {
        public static partial class DGVColumns
        {
            /// <summary>
            /// Cells are found by column Name in dgvInventory, so ColRate reads the column named
            /// "UnitPrice". Renaming that designer column without changing ColRate leaves the
            /// lookup matching no column.
            /// </summary>
            public const string ColProductBatchID = "ProductBatchID";
            public const string ColQty = "Qty";
            public const string ColProductID = "ProductID";
            public const string ColProductUnitID = "UnitID";
            public const string ColFree = "Free";
            public const string ColRate = "UnitPrice";
            /// <summary>
            /// From here on, names such as ColMRP hold themselves, so a lookup by one of them finds
            /// a column only if one with that exact Name exists.
            /// </summary>
            public const string ColMRP = "ColMRP";
            public const string ColDiscPersent = "DiscPerc";
            public const string ColDiscAmount = "Discount";
            public const string ColDiscAmtAfterItemBillDisc = "ColDiscAmtAfterItemBillDisc";
            public const string ColDiscAmtAfterBillDisc = "ColDiscAmtAfterBillDisc";
            public const string ColDiscPercentAfterBillDisc = "ColDiscPercentAfterBillDisc";
            public const string ColVATPersent = "VatPerc";
            public const string ColVatAmount = "VatAmount";
            public const string ColCessPercent = "ColCessPercent";
            public const string ColCessAmt = "ColCessAmt";
            public const string ColAddCessPercent = "ColAddCessPercent";
            public const string ColAddCessAmt = "ColAddCessAmt";
            public const string ColTotalInclusiveAmount = "ColTotalInclusiveAmount";
            public const string ColTotalExclusiveAmount = "ColTotalExclusiveAmount";
            /// <summary>
            /// ColTotalAmount maps to "Total", not to ColTotalInclusiveAmount or
            /// ColTotalExclusiveAmount, which hold their own names.
            /// </summary>
            public const string ColTotalAmount = "Total";
            public const string ColSalesmanIncentivePercent = "ColSalesmanIncentivePercent";
            public const string ColSalesmanIncentiveAmount = "ColSalesmanIncentiveAmount";
            public const string ColDoctorIncentivePercent = "ColDoctorIncentivePercent";
            public const string ColDoctorIncentiveAmount = "ColDoctorIncentiveAmount";
            /// <summary>
            /// DGVProductID and ColProductID both hold "ProductID" and so reach the same column;
            /// duplicate case labels do not compile, so a switch can use only one of them.
            /// </summary>
            public const string DGVProductID = "ProductID";
            public const string ColBarcode = "BarCode";
            public const string ColHSNCode = "ColHSNCode";
            public const string ColProductShortName = "ColProductShortName";
            public const string ColSelectedPartyID = "ColSelectedPartyID";
        }
    }
}
