/*
 * Extends the WinForms TextBox with keyboard navigation and a focus highlight, sharing state
 * through General. Every Leave records the box in General.PreviousActiveControl, which Left at the
 * start of another box returns to, and KeyDown passes keys to General.SetFocustoNextControl. Enter
 * saves the current BackColor before painting the highlight, and Leave restores it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// Text box that moves focus on Enter, goes back on Left at the start, highlights itself while
    /// focused and can refuse special characters.
    /// </summary>
    public class TextBox : System.Windows.Forms.TextBox
    {
        private string controlCode;
        public string ControlCode
        {
            get { return this.controlCode; }
            set { this.controlCode = value; }
        }

        private string controlValue;
        public string ControlValue
        {
            get { return this.controlValue; }
            set { this.controlValue = value; }
        }

        /// <summary>
        /// TextBox_Enter sets this to true and nothing in this class sets it back to false, so it
        /// stays true after the first entry.
        /// </summary>
        private bool isValueChanged;
        public bool IsValueChanged
        {
            get { return this.isValueChanged; }
            set { this.isValueChanged = value; }
        }

        /// <summary>
        /// When false, KeyDown passes no key to General.SetFocustoNextControl while Text is empty.
        /// </summary>
        private bool AllowEmptyValue;
        public bool AllowEmptyString
        {
            get { return this.AllowEmptyValue; }
            set { this.AllowEmptyValue = value; }
        }

        private bool autoFocusToNextControl;
        public bool AutoFoucsToNextControl
        {
            get { return this.autoFocusToNextControl; }
            set { this.autoFocusToNextControl = value; }
        }

        private bool autoFocusToPreviousControl;
        public bool AutoFocusToPreviousControl
        {
            get { return this.autoFocusToPreviousControl; }
            set { this.autoFocusToPreviousControl = value; }
        }

        private bool enableSpecialChar;
        public bool EnableSpecialChar
        {
            get { return this.enableSpecialChar; }
            set { this.enableSpecialChar = value; }
        }

        public TextBox()
        {
            this.isValueChanged = false;
            this.AllowEmptyValue = true;
            this.autoFocusToNextControl = true;
            this.autoFocusToPreviousControl = true;
            this.enableSpecialChar = true;
            this.Enter += TextBox_Enter;
            this.Leave += TextBox_Leave;
            this.KeyDown += TextBox_KeyDown;
            this.KeyPress += TextBox_KeyPress;
        }

        /// <summary>
        /// Example: with EnableSpecialChar false, '-' and '@' are dropped, while 'é', a space and
        /// Backspace, which is a control character, pass.
        /// </summary>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // With special characters turned off only letters, digits, spaces and control keys are
            // let through.
            if (!this.enableSpecialChar && !char.IsLetterOrDigit(e.KeyChar) && !char.IsWhiteSpace(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Every key is passed on, not only Enter; which key moves focus is decided inside
        /// General.SetFocustoNextControl.
        /// </summary>
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Multiline boxes keep Enter for new lines.
            if (!this.Multiline && this.autoFocusToNextControl == true && (this.AllowEmptyValue == true || this.Text != ""))
                General.SetFocustoNextControl(e.KeyCode);

            // Example: focus goes from A to B, and A's Leave makes A the previous control. Left at
            // caret 0 in B focuses A; B's Leave then makes B the previous one, so Left at the
            // start of A returns to B.
            if (e.KeyCode == Keys.Left && this.SelectionStart == 0 && this.SelectionLength == 0 && this.autoFocusToPreviousControl == true && General.PreviousActiveControl != null)
                General.PreviousActiveControl.Focus();
        }

        private void TextBox_Leave(object sender, EventArgs e)
        {
            // The colour the box had before it was entered comes back.
            if (this.highlighted)
                this.BackColor = this.normalBackColor;
            this.highlighted = false;
            General.PreviousActiveControl = this;
        }

        private void TextBox_Enter(object sender, EventArgs e)
        {
            // Entering marks the value as changed even before any edit.
            this.isValueChanged = true;
            // The highlighted flag stops a second Enter without a Leave from saving the highlight
            // colour as the normal one; read-only boxes keep their colour.
            if (!this.ReadOnly && !this.highlighted)
            {
                this.normalBackColor = this.BackColor;
                this.BackColor = Color.FromArgb(238, 244, 255);
                this.highlighted = true;
            }
        }

        private Color normalBackColor;
        private bool highlighted;
    }
}
