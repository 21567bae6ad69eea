/*
 * A text box that, when built, subscribes its own Enter and Leave events to private handlers, so
 * each gain or loss of focus runs them, with any exception caught inside the handler itself.
 */
using System;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;

namespace GarteFen.Transactions
{
    public class TouchTextBox3 : ZenbeVia.Windows.Forms.TextBox
    {
        public TouchTextBox3()
        {
            this.Enter += new EventHandler(TouchTextBox_Enter);
            this.Leave += new EventHandler(TouchTextBox_Leave);
        }

        private void TouchTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
            }
        }

        private void TouchTextBox_Enter(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
            }
        }
    }
}
