/*
 * Radio button with free-form ControlCode and ControlValue strings. Unless AutoFoucsToNextControl
 * is false, it hands each typed character to General.SetFocustoNextControl.
 */
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    public sealed class RadioButton : System.Windows.Forms.RadioButton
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

        public RadioButton()
        {
            // Auto focus defaults to on, so every radio button passes its keys on until it is
            // turned off.
            this.autoFocusToNextControl = true;
            this.KeyPress += RadioButton_KeyPress; 
        }


        private bool autoFocusToNextControl;
        public bool AutoFoucsToNextControl
        {
            get { return this.autoFocusToNextControl; }
            set { this.autoFocusToNextControl = value; }
        }

        private void RadioButton_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress is raised only for character keys, so arrow keys never reach the helper,
            // while space and letters do.
            if (this.autoFocusToNextControl == true)
                General.SetFocustoNextControl(e.KeyChar);
        }
    }
}
