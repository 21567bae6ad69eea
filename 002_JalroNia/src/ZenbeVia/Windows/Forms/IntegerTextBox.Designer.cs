using System;
using System.Windows.Forms;
namespace ZenbeVia.Windows.Forms
{
    public sealed class IntegerTextBox : TextBox
    {
         public IntegerTextBox()
        {
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            this.Leave += new EventHandler(IntegerTextBox_Leave);
            this.VisibleChanged += new EventHandler(IntegerTextBox_VisibleChanged);
        }
        void IntegerTextBox_VisibleChanged(Object sender, EventArgs e)
        {
            if (this.Text == "")
            {
                this.Text = "0";
            }
            if (this.Visible)
                TextAlign = HorizontalAlignment.Right;
        }
        void IntegerTextBox_Leave(Object sender, EventArgs e)
        {
            if (this.Text == "")
            {
                this.Text = "0";
            }
        }
        private void TextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            IsNumericInteger(sender, e);
        }

        public void IsNumericInteger(object textBox, System.Windows.Forms.KeyPressEventArgs e)
        {
            var txtBox = (TextBox)textBox;
            try
            {
                if (!(!char.IsNumber(e.KeyChar) && e.KeyChar != '\r') || e.KeyChar == 8)
                    e.Handled = false;
                else
                    e.Handled = true;
            }
            catch (Exception)
            {
                e.Handled = true;
            }
        }
        private void TextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

       

    }
}
