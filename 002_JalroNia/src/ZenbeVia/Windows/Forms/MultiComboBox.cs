/*
 * A combo box that, when dropped down, shows a separate frmMultiCombo window below itself and
 * hides that window when focus leaves.
 */
using System;
using System.Windows.Forms;
namespace ZenbeVia.Windows.Forms {
    public class MultiComboBox : ComboBox {

        public int ListWidth;
        public int ListHeight;
        public frmMultiCombo frmMulti;
        private System.Data.DataSet ds1;
        string controlCode;
        public MultiComboBox() {
            ListWidth = 300;
            ListHeight = 100;
            Enter += MultiComboBox_Enter;
            Leave += MultiComboBox_Leave;
            // One popup instance per box, reused by every drop-down and Leave.
            frmMulti = new frmMultiCombo();
        }

        public string ControlCode {
            get { return controlCode; }
            set { controlCode = value; }
        }

        private void MultiComboBox_Leave(Object sender, EventArgs e) {
            // Hidden rather than closed, so OnDropDown can show the same instance again.
            frmMulti.Visible = false;

        }
        private void MultiComboBox_Enter(Object sender, EventArgs e) {
        }
        protected override void OnDropDown(EventArgs e) {
            var frm = (Form)this.FindForm();
            // Example: form at (100, 50), box Left 20, Bottom 40, Height 21 gives (128, 119).
            frmMulti.Location = new System.Drawing.Point(frm.Left + this.Left + 8, frm.Top + this.Bottom + this.Height + 8);
            frmMulti.Show();
        }
    }
}
