/*
 * A CommonButton with the print image. Each text change sets Tag to PRINT, and under the TAM
 * language it replaces the text with a Tamil label using Alt+P.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using JalroNia.Properties;
namespace ZenbeVia.Windows.Forms
{
    public sealed class PrintButton : CommonButton
    {
        public PrintButton()
        {
            this.TextChanged += new EventHandler(PrintButton_TextChanged);
            this.Image = Resources.PrintHS;
        }
        void PrintButton_TextChanged(object sender,EventArgs e)
        {
            if (MultiLang.LangSettings.LangName=="TAM")
            this.Text = "அச்சு(&P)";
            this.Tag = "PRINT";
        }
    }
}
