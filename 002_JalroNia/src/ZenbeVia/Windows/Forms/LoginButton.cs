/*
 * A CommonButton with the Exit image. It sets its Tag to LOGIN on each text change, and under TAM
 * it swaps in a Tamil label with an Alt+x mnemonic.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using JalroNia.Properties;

namespace ZenbeVia.Windows.Forms
{
    public sealed class LoginButton:CommonButton
    {
        public LoginButton():base()
        {
            this.TextChanged+=new EventHandler(LoginButton_TextChanged);
            this.Image=Resources.Exit;
        }

        void LoginButton_TextChanged(object sender, EventArgs e)
        {
            if (MultiLang.LangSettings.LangName == "TAM")
            this.Text="வெளியேற(&x)";
            this.Tag = "LOGIN";
        }
    }
}
