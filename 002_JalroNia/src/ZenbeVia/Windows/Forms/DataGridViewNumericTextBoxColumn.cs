using System;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// Grid column whose cells are right aligned and accept only digits and one decimal point
    /// while being edited.
    /// </summary>
    public class DataGridViewNumericTextBoxColumn : DataGridViewTextBoxColumn
    {
        public DataGridViewNumericTextBoxColumn()
        {
            this.CellTemplate = new DataGridViewNumericTextBoxCell();
            this.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
    }

    /// <summary>
    /// Cell of DataGridViewNumericTextBoxColumn; AllowDecimal false keeps it to whole numbers.
    /// </summary>
    public class DataGridViewNumericTextBoxCell : DataGridViewTextBoxCell
    {
        private bool allowDecimal = true;
        public bool AllowDecimal
        {
            get { return this.allowDecimal; }
            set { this.allowDecimal = value; }
        }

        private System.Windows.Forms.TextBox editingBox;

        public override object Clone()
        {
            DataGridViewNumericTextBoxCell cell = (DataGridViewNumericTextBoxCell)base.Clone();
            cell.allowDecimal = this.allowDecimal;
            return cell;
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // The grid reuses one editing box for all text cells, so the key filter is attached only
            // while this cell is being edited.
            this.editingBox = this.DataGridView.EditingControl as System.Windows.Forms.TextBox;
            if (this.editingBox != null)
                this.editingBox.KeyPress += EditingBox_KeyPress;
        }

        public override void DetachEditingControl()
        {
            if (this.editingBox != null)
                this.editingBox.KeyPress -= EditingBox_KeyPress;
            this.editingBox = null;
            base.DetachEditingControl();
        }

        private void EditingBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            System.Windows.Forms.TextBox box = (System.Windows.Forms.TextBox)sender;
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))
                return;
            // One decimal point, unless the selection that the key replaces holds it.
            if (this.allowDecimal && e.KeyChar == '.' && (!box.Text.Contains(".") || box.SelectedText.Contains(".")))
                return;
            e.Handled = true;
        }
    }
}
