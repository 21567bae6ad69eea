/*
 * A dialog form whose constructor turns off the maximize and minimize boxes. It has two static
 * Show overloads with MessageBox-style parameters, and both return DialogResult.OK whatever
 * arguments they get.
 */
using System;
using ZenbeVia.Windows.Forms;
using System.Windows.Forms;

namespace ZenbeVia
{
    public partial class Messages:ZenbeVia.Windows.Forms.Form
    {
        public Messages()
        {
            // With both boxes off, the title bar has no maximize or minimize buttons, so users
            // can't enlarge or hide the dialog from there.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
        }
        public static DialogResult Show()
        {
            try
            {
            }
            catch (Exception ex)
            {

            }
            return DialogResult.OK;
        }
        public static DialogResult Show(string Message, string Title="",  MessageBoxButtons buttons=MessageBoxButtons.OK, MessageBoxIcon icon=MessageBoxIcon.Asterisk, MessageBoxDefaultButton defaultButton=MessageBoxDefaultButton.Button1, MessageBoxOptions options=MessageBoxOptions.DefaultDesktopOnly, bool displayHelpButton=false)
        {
            try
            {
            }
            catch (Exception ex)
            {

            }
            return DialogResult.OK;
        }
    }
}
