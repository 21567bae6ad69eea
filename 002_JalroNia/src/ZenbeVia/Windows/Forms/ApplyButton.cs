/*
 * Apply button built on CommonButton with the Redo image. On each text change it puts in a fixed
 * Malayalam caption when LangSettings.LangName is "Malayalam", and in any language it sets Tag to
 * "Apply".
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    public sealed class ApplyButton : CommonButton
    {
        public ApplyButton()
        {
            this.TextChanged += LoginButton_TextChanged;
            this.Image = JalroNia.Properties.Resources.Redo;
        }

        private void LoginButton_TextChanged(Object sender, EventArgs e)
        {
            if (MultiLang.LangSettings.LangName == "Malayalam")
                this.Text = "അപ്ലൈ";

            this.Tag = "Apply";
        }
    }
}
