// Names frmSubstitute reads. DgvColumns indexes dgvInventory by position: a
// member takes the index of the designer column that holds its value (Autobarcode/Code the "Code" column PCode,
// Name the Product column, ItemCode the ProductID that the price look-ups parse, Amount the rate with tax that
// the rate before tax is worked back from); members the grid has no column for follow the last column in order.
// StringConstants.zero is the "0" the form prefixes to IDs before parsing; the stock types take their names.
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSubstitute
    {
        private enum DgvColumns
        {
            Autobarcode = 0,
            Code = 0,
            Barcode = 1,
            Name = 3,
            ItemCode = 4,
            Qty = 7,
            UOM = 8,
            UnitId = 9,
            Amount = 10,
            Rate = 11,
            Discper = 13,
            ItemTaxRate = 16,
            PrintName = 29,
            ItemHSNCode,
            HSNCode,
            WarehouseName
        }

        private static class StringConstants
        {
            public const string zero = "0";
            public const string stockReversal = "stockReversal";
            public const string stockIn = "stockIn";
        }
    }
}
