using System;
using System.Globalization;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    public sealed class ArabicTextBox : TextBox
    {
        private InputLanguage OldLanguage;

        public ArabicTextBox()
        {
            this.Leave += new EventHandler(IntegerTextBox_Leave);
            this.VisibleChanged += new EventHandler(IntegerTextBox_VisibleChanged);
            this.Enter += new EventHandler(ArabicTextBox_Enter);
        }

        private void ArabicTextBox_Enter(object sender, EventArgs e)
        {
            try
            {
                OldLanguage = InputLanguage.CurrentInputLanguage;
                InputLanguage requiredInputMethod = InputLanguage.FromCulture(new CultureInfo("ar-SA"));
                InputLanguage.CurrentInputLanguage = requiredInputMethod;
                TextAlign = HorizontalAlignment.Right;
            }
            catch (Exception)
            {
            }
        }

        private void IntegerTextBox_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void IntegerTextBox_Leave(object sender, EventArgs e)
        {
            InputLanguage.CurrentInputLanguage = OldLanguage;
        }

        public void RestoreOldKeyboard()
        {
            InputLanguage.CurrentInputLanguage = OldLanguage;
        }
    }
}
