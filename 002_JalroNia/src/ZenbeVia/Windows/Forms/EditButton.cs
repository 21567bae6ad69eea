/*
 * A CommonButton with the Edit image. Tag becomes EDIT only on a text change, and when the
 * language is TAM the text is replaced with a Tamil label.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Controls;
using JalroNia.Properties;
namespace ZenbeVia.Windows.Forms
{
    public sealed class EditButton:CommonButton
    {
        public EditButton()
        {
            this.TextChanged += new EventHandler(EditButton_TextChanged);
            this.Image = Resources.Edit;
        }

        /// <summary>
        /// The base constructor subscribes first, so CommonButton's resize handler runs before this
        /// one.
        /// </summary>
        void EditButton_TextChanged(object sender, EventArgs e)
        {
            if (MultiLang.LangSettings.LangName == "TAM")
            this.Text = "மாற்று(&E)";
            this.Tag = "EDIT";
        }
    }
}
