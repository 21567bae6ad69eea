namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Tl() is called on the grid column names, data column names and form types that
    /// frmGoodsReceiptNoteGlobal looks up. Those lookups ignore case (grid columns, data row
    /// columns) or compare lower-cased text, so the name is handed on lower-cased.
    /// </summary>
    internal static class NameKeyExtensions
    {
        internal static string Tl(this string name)
        {
            return name == null ? null : name.ToLower();
        }
    }
}
