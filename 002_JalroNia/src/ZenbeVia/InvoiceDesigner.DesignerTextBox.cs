/*
 * This is a text box nested in InvoiceDesigner that carries its field settings in public fields
 * and moves itself with Ctrl+arrow keys. Each move keeps the double left/top values in step with
 * its integer pixel position. An enum numbers the settings from 0 to 13.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace ZenbeVia
{
    public partial class InvoiceDesigner : Form
    {
        #region Designer TextBox
        private class DesignerTextBox : ZenbeVia.Windows.Forms.TextBox
        {
            /// <summary>
            /// Step sizes in pixels for one Ctrl+arrow press: 6 horizontally, 12 vertically.
            /// </summary>
            double Xdiff = 6.0, Ydiff = 12.0;
            public int length = (int)10, fontSize = (int)8;
            public double left = 0.0, top = 0.0;
            public string format="", font="",align="",fieldName="",fieldValue="",position="",HideCode="";
            public bool bold = false, italic = false,underline=false;

            // constructor
            public DesignerTextBox()
            {               
                // KeyDown is used because arrow keys and the Control modifier are reported through
                // KeyEventArgs, which KeyPress does not provide.
                this.KeyDown += new KeyEventHandler(DesignerTextBox_KeyPress);
                this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }

            private void DesignerTextBox_KeyPress(object sender, KeyEventArgs e)
            {
                if (e.Control){ // Ctrl key pressed
                    // Ctrl + Arrow Key pressed.
                    switch (e.KeyCode)
                    {
                        case Keys.Left:
                            // Moved TextBox to Left
                            if (this.Left > Xdiff)
                            {
                                left = left - Xdiff;
                                this.Left = this.Left - (int)Xdiff;
                            }
                            else { left = 0; this.Left = 0; }
                            break;
                        case Keys.Right:
                            // Moved TextBox to Right
                            left=left + Xdiff;
                            this.Left = this.Left + (int)Xdiff;
                            break;
                        case Keys.Up:
                            // Moved TextBox to Top
                            if (this.Top > Ydiff){
                                top = top - Ydiff;
                                this.Top = this.Top - (int)Ydiff;
                            }
                            else { top = 0; this.Top =0; }                          
                            break;
                        case Keys.Down:
                            // Moved TextBox to Bottom
                            top=top+Ydiff;
                            this.Top = this.Top + (int)Ydiff;
                            break;
                    }
                }
            }            
        }

        /// <summary>
        /// Explicit values run from 0 to 13 without gaps, so a member cast to int can serve as a
        /// sequential index.
        /// </summary>
        public enum DesignerTextBoxSettings : int
        {
            FieldName = 0,FieldValue = 1,   
            Font=2,FontSize = 3,            
            LeftMargin=4,TopMargin=5,
            Bold=6,Italic=7,Underline=8,
            Alignment=9,Length=10,Position=11,Format=12,
            HideCode=13,
        }
        #endregion
    }
}
