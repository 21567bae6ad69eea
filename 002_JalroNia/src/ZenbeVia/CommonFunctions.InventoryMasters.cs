// Shared helpers and names the inventory masters read from CommonFunctions.
// Values: a string constant's value is its name; the DataError handler does what the forms' own handlers do.
using System.Windows.Forms;

namespace ZenbeVia
{
    public static partial class CommonFunctions
    {
        public const string DefaulPriceCategory = "DefaulPriceCategory";

        /// <summary>
        /// Shared grid DataError handler: a cell value the column cannot show is left as it is
        /// instead of raising the grid's default error dialog.
        /// </summary>
        public static void DataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            e.Cancel = false;
        }
    }
}
