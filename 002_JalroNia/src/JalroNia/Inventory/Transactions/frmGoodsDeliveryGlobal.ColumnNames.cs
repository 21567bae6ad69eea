// Names frmGoodsDeliveryGlobal reads. IND holds grid-column names, each the Name of the
// dgvInventory designer column it indexes (Quantity is Qty, CostPerItem is Cost, QtyInNos the AdjQty cell saved as
// AdjQty, ...). GCF21 is the form's hidden string table: like the HiddenStrings stand-in it returns a placeholder
// made from the number, never the text.
namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsDeliveryGlobal
    {
        private static class IND
        {
            public const string ProductCode = "PCode";
            public const string ProductBatchID = "ProductBatchID";
            public const string ProductID = "ProductID";
            public const string Quantity = "Qty";
            public const string Free = "Free";
            public const string CostPerItem = "Cost";
            public const string UnitPrice = "UnitPrice";
            public const string QtyInNos = "AdjQty";
            public const string RateWithTax = "RatePlusTax";
            public const string Disc1Perc = "DiscPerc";
            public const string DiscAmount1 = "Discount";
            public const string Unit = "UnitID";
            public const string TaxPer = "VatPerc";
            public const string CSTPerc = "CSTPerc";
            public const string CSTAmount = "CST";
            public const string TaxAmount = "VatAmount";
            public const string Amount = "Gross";
            public const string NetAmt = "NetValue";
            public const string OriginalNetAmount = "Total";
            public const string ProductDescription = "ProductDescription";
            public const string Memo = "Memo";
            public const string SMID = "SalesMan";
            public const string DefaultWarehouse = "WarehouseID";
            public const string OrderTransDetID = "SOTransDetailsID";
            public const string CGSTPerc = "CGSTPerc";
            public const string CGST = "CGST";
            public const string SGSTPerc = "SGSTPerc";
            public const string SGST = "SGST";
            public const string IGSTPerc = "IGSTPerc";
            public const string IGST = "IGST";
            public const string STCessPerc = "AddnlCessPerc";
            public const string STCessAmt = "AddnlCessAmt";
            public const string CessRate = "CessPerc";
            public const string CessAmt = "CessAmt";
            public const string MRP = "MRP";
        }

        private static string GCF21(int id)
        {
            return global::StringTable.Get(id);
        }

        /// <summary>Folder of the toolbar-state file ShowRateBeforeTax reads: the application folder, where the
        /// other settings files lie.</summary>
        private static string BasePath
        {
            get { return ZenbeVia.General.APPLICATIONFOLDER; }
        }

        /// <summary>The first credit voucher type of the accounts posting: the twin frmGoodsDelivery's first credit
        /// case (InvPurchaseRegister).</summary>
        private static class TaxProTransactionType
        {
            public const string CreditVoucherType = ZenbeVia.ObjVouchers.InvPurchaseRegister;
        }

        /// <summary>Voucher types the accounts posting switches on; each holds its own name.</summary>
        private static class VoucherTypeNames
        {
            public const string DebitVoucherType1 = "DebitVoucherType1";
            public const string DebitVoucherType2 = "DebitVoucherType2";
            public const string DebitVoucherType3 = "DebitVoucherType3";
            public const string CreditVoucherType = "CreditVoucherType";
        }
    }
}
