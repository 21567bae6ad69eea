using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// Grid column whose cells are right aligned and accept only whole numbers while being edited.
    /// </summary>
    public class DataGridViewIntegerTextBoxColumn : DataGridViewTextBoxColumn
    {
        public DataGridViewIntegerTextBoxColumn()
        {
            this.CellTemplate = new DataGridViewNumericTextBoxCell { AllowDecimal = false };
            this.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
    }
}
