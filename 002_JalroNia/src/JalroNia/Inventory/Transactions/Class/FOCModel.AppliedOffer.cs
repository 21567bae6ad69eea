// Members of the free-quantity offer model that the global sales invoice reads:
// the grid row an offer was applied on and whether a multi-offer was applied there. Nothing sets them yet, so an
// offer reads as not applied (row 0, false).
namespace JalroNia.Inventory.Transactions.Class
{
    public partial class FOCModel
    {
        public int index { get; set; }
        public bool isMultiFOCApplied { get; set; }
    }
}
