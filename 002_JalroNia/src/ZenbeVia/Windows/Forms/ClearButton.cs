/*
 * Clear button built on CommonButton with the Cancel image. On each text change it puts in a fixed
 * Malayalam caption when LangSettings.LangName is "Malayalam", and in any language it sets Tag to
 * "Clear".
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    public sealed class ClearButton : CommonButton
    {
        public ClearButton()
        {
            this.TextChanged += ClearButton_TextChanged;
            this.Image = JalroNia.Properties.Resources.Cancel_16x16;
        }

        private void ClearButton_TextChanged(Object sender, EventArgs e)
        {
            if (MultiLang.LangSettings.LangName == "Malayalam")
                this.Text = "ക്ലിയർ";

            this.Tag = "Clear";
        }
    }
}
