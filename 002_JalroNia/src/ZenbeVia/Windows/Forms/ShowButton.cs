/*
 * A CommonButton with the reports image. Any text change sets Tag to SHOW, and under the TAM
 * setting it replaces the text with a Tamil label carrying Alt+E.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using JalroNia.Properties;
namespace ZenbeVia.Windows.Forms
{
    public   sealed class ShowButton :CommonButton
    {
        public ShowButton()
        {
            this.TextChanged += new EventHandler(ShowButton_TextChanged);
            this.Image = Resources.reports_icon;
        }

        void ShowButton_TextChanged(object sender, EventArgs e)
        {
            if (MultiLang.LangSettings.LangName == "TAM")
                this.Text = "காட்டு(&E)";
            this.Tag = "SHOW";
            }
    }
}
