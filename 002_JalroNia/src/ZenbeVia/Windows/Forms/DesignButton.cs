/*
 * Hidden, untabbable, 28 by 28 button with the Settings image and no caption. A click finds the
 * hosting Form and opens FormDesigner for it as a modal dialog. Its handlers clear any caption set
 * on it and pin its size back after each resize.
 */
using System;
using System.Data.SqlClient;

namespace ZenbeVia.Windows.Forms
{
    public sealed class DesignButton : Button
    {
        public DesignButton()
        {
            this.SizeChanged += DesignButton_SizeChanged;
            this.Image = JalroNia.Properties.Resources.Settings_16x16;
            this.TextChanged += DesignButton_TextChanged;
            this.Click += DesignButton_Click;
            this.TabStop = false;
            this.Visible = false;
        }

        private void DesignButton_Click(Object sender, EventArgs e)
        {
            string fcode;
            ZenbeVia.Windows.Forms.Form TempForm;

            // The cast throws unless the button sits on a ZenbeVia.Windows.Forms.Form.
            TempForm = (ZenbeVia.Windows.Forms.Form)this.FindForm();
            fcode = TempForm.FormCode;

            // ShowDialog blocks until the designer closes, so input to the host form waits for it.
            new ZenbeVia.Windows.Forms.FormDesigner(TempForm).ShowDialog();
        }

        private void DesignButton_TextChanged(Object sender, EventArgs e)
        {
            // Any caption assigned is cleared at once, leaving only the image.
            this.Text = "";
        }

        private void DesignButton_SizeChanged(Object sender, System.EventArgs e)
        {
            // Each resize is undone, so the button always stays 28 by 28.
            this.Height = 28;
            this.Width = 28;
        }
    }
}
