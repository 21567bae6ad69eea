/*
 * Search button built on CommonButton with the Find image. On each text change it puts in a fixed
 * Malayalam caption when LangSettings.LangName is "Malayalam", and in any language it sets Tag to
 * "Search".
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    public sealed class SearchButton : CommonButton
    {
        public SearchButton()
        {
            this.TextChanged += SearchButton_TextChanged;
            this.Image = JalroNia.Properties.Resources.Find_16x16;
        }

        private void SearchButton_TextChanged(Object sender, EventArgs e)
        {
            if (MultiLang.LangSettings.LangName == "Malayalam")
                this.Text = "സഴ്ച്ച";

            this.Tag = "Search";
        }
    }
}
