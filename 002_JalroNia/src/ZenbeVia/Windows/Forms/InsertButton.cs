/*
 * An icon-only add button held at 24 by 24. It derives from Button, not CommonButton, and puts
 * back its size and clears its text whenever either changes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using JalroNia.Properties;

namespace ZenbeVia.Windows.Forms
{
    public sealed class InsertButton : Button
    {
        public InsertButton()
        {
            this.Height = 24;
            this.Width = 24;
            this.Text = "";
            this.Image = Resources.Add_16x16;
            this.SizeChanged += new EventHandler(InsertButton_SizeChanged);
            this.TextChanged += new EventHandler(InsertButton_TextChanged);
        }

        void InsertButton_SizeChanged(object sender, EventArgs e)
        {
            this.Height = 24;
            this.Width = 24;
            
        }

        void InsertButton_TextChanged(object sender, EventArgs e)
        {

                this.Height = 24;
                this.Width = 24;
                // With Text always cleared, the Add image is all the button shows, whatever text a
                // designer assigns.
                this.Text = "";
            
        }
    }
}
