/*
 * Button built on CommonButton that shows the Open resource image. On each text change it swaps in
 * a fixed Malayalam caption when LangSettings.LangName is "Malayalam". In every language it also
 * sets Tag to "Delete", even when the caption is left as assigned.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    public sealed class CloseButton : CommonButton
    {
        public CloseButton()
        {
            this.TextChanged += CloseButton_TextChanged;
            this.Image = JalroNia.Properties.Resources.Open_16x16;
            this.Click += CloseButton_Click;
        }

        private void CloseButton_Paint(object sender, PaintEventArgs e)
        {

        }

        private void CloseButton_Click(object sender, EventArgs e)
        {

        }

        private void CloseButton_TextChanged(Object sender, EventArgs e)
        {
            if (MultiLang.LangSettings.LangName == "Malayalam")
                this.Text = "താഴെ";

            this.Tag = "Delete";
        }
    }
}
