/*
 * Date picker with a free-form ControlCode string. Unless AutoFoucsToNextControl is false, it
 * hands each typed character to General.SetFocustoNextControl.
 */
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    public sealed class DateTimePicker : System.Windows.Forms.DateTimePicker
    {
        private string controlCode;
        public string ControlCode
        {
            get { return this.controlCode; }
            set { this.controlCode = value; }
        }

        public DateTimePicker()
        {
            // Auto focus defaults to on, so every picker passes its keys on until it is turned
            // off.
            this.autoFocusToNextControl = true;
            this.KeyPress += DateTimePicker_KeyPress;
        }

        private bool autoFocusToNextControl;
        public bool AutoFoucsToNextControl
        {
            get { return this.autoFocusToNextControl; }
            set { this.autoFocusToNextControl = value; }
        }

        private void DateTimePicker_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress carries only character keys, so arrows used to step through date parts
            // never reach the helper.
            if (this.autoFocusToNextControl == true)
                General.SetFocustoNextControl(e.KeyChar);
        }
    }
}
