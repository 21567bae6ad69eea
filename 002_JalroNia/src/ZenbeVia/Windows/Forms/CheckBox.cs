/*
 * Check box that carries free-form ControlCode and ControlValue strings and flags IsValueChanged
 * once it gains focus. Unless AutoFoucsToNextControl is turned off, it hands each typed character
 * to General.SetFocustoNextControl.
 */
using System;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    public sealed class CheckBox : System.Windows.Forms.CheckBox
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

        public CheckBox()
        {
            this.isValueChanged = false;
            this.autoFocusToNextControl = true;
            this.KeyPress += CheckBox_KeyPress;
            this.Enter += CheckBox_Enter;
        }

        private void CheckBox_Enter(object sender, EventArgs e)
        {
            // This flag turns true on focus entry, not on a change of Checked, so it marks the box
            // as visited rather than edited.
            this.IsValueChanged = true;
        }

        private bool isValueChanged;
        public bool IsValueChanged
        {
            get { return this.isValueChanged; }
            set { this.isValueChanged = value; }
        }

        private bool autoFocusToNextControl;
        public bool AutoFoucsToNextControl
        {
            get { return this.autoFocusToNextControl; }
            set { this.autoFocusToNextControl = value; }
        }

        private void CheckBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress is raised only for keys that produce a character, so arrow and function
            // keys never reach the focus helper.
            if (this.autoFocusToNextControl == true)
                General.SetFocustoNextControl(e.KeyChar);
        }
    }
}
