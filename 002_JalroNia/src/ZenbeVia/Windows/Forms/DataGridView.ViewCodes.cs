// Grid view codes on ZenbeVia.Windows.Forms.DataGridView that the inventory masters set.
// Values: the name (no code gives one).
namespace ZenbeVia.Windows.Forms
{
    public partial class DataGridView
    {
        public const string ProductPriceSettings = "ProductPriceSettings";
    }
}
