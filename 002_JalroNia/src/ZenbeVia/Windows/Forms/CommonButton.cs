/*
 * A base button with text at the right and the image at the left. It holds itself at 80 by 28
 * pixels by resetting its size whenever its text or size changes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
namespace ZenbeVia.Windows.Forms
{
   public class CommonButton : Button
    {
        public CommonButton()
        {
            this.TextAlign = ContentAlignment.MiddleRight;
            this.ImageAlign = ContentAlignment.MiddleLeft;
            this.TextChanged += new EventHandler(CommonButton_TextChanged);
            this.SizeChanged += new EventHandler(CommonButton_SizeChanged);
          
            
        }

        /// <summary>
        /// Setting Height raises SizeChanged again inside this handler, and the nested call sets
        /// the same 28 and 80.
        /// </summary>
        void CommonButton_SizeChanged(object sender, EventArgs e)
        {
                this.Height = 28;
                this.Width = 80;
          
           
        }

        void CommonButton_TextChanged(object sender, EventArgs e)
        {
          
                this.Height = 28;
                this.Width = 80;
          
        }
    }
}
