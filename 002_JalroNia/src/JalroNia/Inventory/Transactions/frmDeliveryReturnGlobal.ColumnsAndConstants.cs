// Grid-column names frmDeliveryReturnGlobal reads: each takes the Name of the dgvInventory
// designer column it indexes (Quantity/ALTQTY is Qty, ItemName is Product, Rate is UnitPrice, Amount is Total, ...);
// one with no such column holds its own name (the key switches need them all distinct).
namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryReturnGlobal
    {
        private static class ColumnNames
        {
            public const string Quantity = "Qty";
            public const string UnitRateWithTax = "RatePlusTax";
            public const string ItemName = "Product";
            public const string Rate = "UnitPrice";
            public const string Amount = "Total";
            public const string GrossProfit = "GrossProfit";
            public const string ItemName1 = "ItemName1";
            public const string Item1 = "Item1";
            public const string IGSTAmount = "IGST";
            public const string CGSTAmount = "CGST";
            public const string SGSTAmount = "SGST";
            public const string UnitRate = "UnitRate";
            public const string UnitRate1 = "UnitRate1";
            public const string UnitRateWithTax1 = "UnitRateWithTax1";
            public const string CGSTPercent = "CGSTPerc";
            public const string SGSTPercent = "SGSTPerc";
            public const string IGSTPercent = "IGSTPerc";
            public const string TaxPercent = "VatPerc";
            public const string Discount = "Discount";
            public const string BatchNo = "BatchNo";
        }

        /// <summary>The delivery return's own voucher type, as this form compares VOUCHERTYPE against it
        /// ("DELIVERY RETURN", createInvoiceFromOtherVoucher).</summary>
        private static class InventoryVoucherType
        {
            public const string DELIVERYRETURN = "DELIVERY RETURN";
        }

        /// <summary>The voucher type a delivery return's original is loaded under: a delivery, which
        /// LoadInvTransMaster compares its type against as "DELIVERY".</summary>
        private static class MastersFormType
        {
            public const string DELETEMARK = "DELIVERY";
        }

        /// <summary>Index in dgvInventory of the batch number column, which the price lookups read and the
        /// cursor moves on from.</summary>
        private int GetBatchNumberCueColumnIndex()
        {
            return BatchNo.Index;
        }

        private static class InventoryTransactionDetails
        {
            public const string PRODUCTID = "ProductID";
            public const string GROSSAMOUNT = "Gross";
            public const string ALTQTY = "Qty";
            public const string FREEQTY = "Free";
            public const string FREEUNITID = "FREEUNITID";
            public const string DISCOUNTPERCENT = "DiscPerc";
            public const string DISCOUNTAMOUNT = "Discount";
            public const string SPLDISCOUNTPERCENT = "SPLDISCOUNTPERCENT";
            public const string SPLDISCOUNTAMOUNT = "SPLDISCOUNTAMOUNT";
            public const string VATAMOUNT = "VatAmount";
            public const string NETAMOUNT = "NetValue";
            public const string RATE = "UnitPrice";
            public const string BATCHNO = "BatchNo";
            public const string AMOUNT = "Total";
        }

        /// <summary>Log names the delivery-return form writes; each holds its own name.</summary>
        private static class DetectAccessEventTypes
        {
            public const string Transaction_Open = "Transaction_Open";
        }

        private static class DetectAccessEventCategory
        {
            public const string UserActivity = "UserActivity";
        }

        /// <summary>The number the trailing digits of Text make ("LOT12" gives 12); 0 when it ends in no digit.</summary>
        private static int GetValueOfDigits(string Text)
        {
            int length = GetLengthOfDigits(Text);
            return length == 0 ? 0 : System.Convert.ToInt32(Text.Substring(Text.Length - length));
        }

        /// <summary>How many digits Text ends in ("LOT12" gives 2).</summary>
        private static int GetLengthOfDigits(string Text)
        {
            int length = 0;
            while (Text != null && length < Text.Length && char.IsDigit(Text[Text.Length - 1 - length]))
                length++;
            return length;
        }
    }
}
