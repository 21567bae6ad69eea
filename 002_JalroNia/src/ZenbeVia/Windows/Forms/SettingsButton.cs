/*
 * Settings button built on CommonButton with the Settings image. On each text change it puts in a
 * fixed Malayalam caption when LangSettings.LangName is "Malayalam". In any language it also sets
 * Tag to "Settings", whether or not the caption was replaced.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    public sealed class SettingsButton : CommonButton
    {
        public SettingsButton()
        {
            this.TextChanged += SettingsButton_TextChanged;
            this.Image = JalroNia.Properties.Resources.Settings_16x16;
        }

        private void SettingsButton_TextChanged(Object sender, EventArgs e)
        {
            if (MultiLang.LangSettings.LangName == "Malayalam")
                this.Text = "സെറ്റിങ്സ്";

            this.Tag = "Settings";
        }

        private void SaveButton_SizeChanged(object sender, EventArgs e)
        {

        }
    }
}
