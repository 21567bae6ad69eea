namespace ZenbeVia
{
    /// <summary>
    /// One item row chosen in the item popup, handed to the voucher through
    /// General.listItemSelected.
    /// </summary>
    public class TrnsactionGrid
    {
        public string AutoBarcode;
        public string ProductBatchID;
        public string WarehouseID;
        public string WarehouseName;
    }
}
