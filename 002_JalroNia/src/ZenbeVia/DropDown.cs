/*
 * Binds a ComboBox to a DataSet's first table, with one column giving the shown text and another
 * the value. Binding happens at construction or later through LoadData.
 */
using System.Windows.Forms;
using System.Data;

namespace ZenbeVia
{
    public class DropDown
    {
        private ComboBox cmbBox;

        public DropDown(ref ComboBox CmbBox, DataSet Ds, string DisplayColumn, string ValueColumn)
        {
            cmbBox = CmbBox;
            LoadData(Ds, DisplayColumn, ValueColumn);
        }

        public DropDown(ref ComboBox CmbBox)
        {
            cmbBox = CmbBox;
        }

        public void LoadData(DataSet Ds, string DisplayColumn, string ValueColumn)
        {
            // An empty DataSet or an empty first table leaves the current binding unchanged.
            if (Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
            {
                cmbBox.DataSource = Ds.Tables[0];
                cmbBox.DisplayMember = DisplayColumn;
                cmbBox.ValueMember = ValueColumn;
            }
        }
    }
}
