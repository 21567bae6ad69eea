using System;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// Text box for touch screens: the one last entered becomes General.ActiveTouchTextBox, which
    /// the on-screen keyboard buttons type into with Append.
    /// </summary>
    public class TouchTextBox : TextBox
    {
        private bool isNumericTextBox;
        public bool IsNumericTextBox
        {
            get { return this.isNumericTextBox; }
            set { this.isNumericTextBox = value; }
        }

        /// <summary>
        /// Set when the whole text is selected, so the next key replaces the text.
        /// </summary>
        private bool isTextSelected;
        public bool IsTextSelected
        {
            get { return this.isTextSelected; }
            set { this.isTextSelected = value; }
        }

        public TouchTextBox()
        {
            this.Enter += TouchTextBox_Enter;
            this.KeyPress += TouchTextBox_KeyPress;
        }

        private void TouchTextBox_Enter(object sender, EventArgs e)
        {
            General.ActiveTouchTextBox = this;
        }

        private void TouchTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.isTextSelected = false;
            if (this.isNumericTextBox && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(e.KeyChar == '.' && !this.Text.Contains(".")))
                e.Handled = true;
        }

        /// <summary>
        /// Adds the text of an on-screen key at the end; "" only ends the selection.
        /// </summary>
        public void Append(string text)
        {
            if (this.isNumericTextBox && text == "." && this.Text.Contains("."))
                text = "";
            this.Text = this.Text + text;
            this.isTextSelected = false;
        }
    }
}
