using System;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    public sealed class NumericTextBox : TextBox
    {
         public NumericTextBox()
        {
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            this.Leave += new EventHandler(NumericTextBox_Leave);
            this.VisibleChanged += new EventHandler(NumericTextBox_VisibleChanged);
       }
        void NumericTextBox_VisibleChanged(Object sender, EventArgs e)
        {
            if (this.Text == "")
            {
                this.Text = "0.00";
            }
            if (this.Visible)
                TextAlign = HorizontalAlignment.Right;
        }
        void NumericTextBox_Leave(Object sender, EventArgs e)
        {
            if (this.Text == "")
            {
                this.Text = "0.00";
            }
        }
        private void TextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            IsNumeric(sender, e);
        }

        public void IsNumeric(object textBox, System.Windows.Forms.KeyPressEventArgs e)
        {
            var txtBox = (TextBox)textBox;
            try
            {
                if (e.KeyChar == '.')
                {
                    if (General.Val(txtBox.Text) == 0 || txtBox.Text == txtBox.SelectedText)
                    {
                        txtBox.Text = "0";
                        txtBox.SelectionStart = 1;
                        e.Handled = false;
                        return;
                    }
                    for (int ch = 0; ch < txtBox.Text.Length; ch++)
                    {
                        if (txtBox.Text[ch] == '.')
                        {
                            e.Handled = true;
                            return;
                        }
                    }
                }

                if (!(!char.IsNumber(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8) || e.KeyChar == '.')
                    e.Handled = false;
                else
                    e.Handled = true;
            }
            catch (Exception)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// The number in the box (0 when it holds none).
        /// </summary>
        public double Value
        {
            get { return General.Val(Text); }
            set { Text = value.ToString(); }
        }
        private void TextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

       


    }
}
