/*
 * Delete button built on CommonButton with the Delete image. On each text change it puts in a
 * fixed Malayalam caption when LangSettings.LangName is "Malayalam", and in any language it sets
 * Tag to "Delete".
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    public sealed class DeleteButton : CommonButton
    {
        public DeleteButton()
        {
            this.TextChanged += DeleteButton_TextChanged;
            this.Image = JalroNia.Properties.Resources.Delete_16x16;
        }

        private void DeleteButton_TextChanged(Object sender, EventArgs e)
        {
            if (MultiLang.LangSettings.LangName == "Malayalam")
                this.Text = "ഡിലീറ്റ്";

            this.Tag = "Delete";
        }
    }
}
