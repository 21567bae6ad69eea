// Members frmMonthWiseInventorySummary reads to pick its grid's design code: the grid's
// index (0 unless a form sets it) and the code made from it, under which DataGridView stores its design.
namespace ZenbeVia.Windows.Forms
{
    public partial class DataGridView
    {
        public int GridviewIndex { get; set; }
    }
}

namespace ZenbeVia
{
    public static partial class General
    {
        /// <summary>The grid design code for a grid index: the index's own text.</summary>
        public static string GetGridViewCode(string GridviewIndex)
        {
            return GridviewIndex;
        }
    }
}
