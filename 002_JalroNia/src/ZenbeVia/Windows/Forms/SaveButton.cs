/*
 * A CommonButton with the save image. On each text change it sets Tag to SAVE, and when the
 * language is TAM it replaces the text with a Tamil label using Alt+S.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using JalroNia.Properties;
namespace ZenbeVia.Windows.Forms
{
    public  sealed class SaveButton : CommonButton
    {
        public SaveButton()
        {
            this.TextChanged+=new EventHandler(SaveButton_TextChanged);
            this.Image = Resources.saveHS;
        }

        void SaveButton_TextChanged(object sender, EventArgs e)
        {
            if (MultiLang.LangSettings.LangName == "TAM")
            this.Text = "சேமி(&S)";
            this.Tag = "SAVE";
        }
    }
}
