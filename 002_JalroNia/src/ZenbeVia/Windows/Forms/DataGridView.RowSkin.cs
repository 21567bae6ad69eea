// ZenbeVia.Windows.Forms.DataGridView member the delivery return sets.
namespace ZenbeVia.Windows.Forms
{
    public partial class DataGridView
    {
        /// <summary>Whether the grid's row skin (its alternating row colour) is in force for the rows; the
        /// delivery return turns it off while it marks a row that lacks stock with a colour of its own.</summary>
        public bool RowSkinActive { get; set; } = true;
    }
}
