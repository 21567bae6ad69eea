/*
 * Moves the four lower section-divider buttons of the invoice designer up or down one pixel at a
 * time with Page Up and Page Down, and routes the Save menu item to the design save routine. Each
 * button stays between its neighbouring section buttons, so the section order never changes
 * through these keys. When chkMoveFields is checked, every control in pnlDesigner that sits below
 * the moved button shifts by the same pixel. DesignerTextBox controls also have their own top
 * field changed, so it stays in step with Top.
 */
using System;
using System.Windows.Forms;

namespace ZenbeVia
{
    public partial class InvoiceDesigner : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles Page Down and Page Up on the page header divider, which may move only between
        /// the invoice header button and the details button.
        /// </summary>
        private void btnPageHeader_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Keys.Next is the Page Down key. For example, with the button at Top 100 and details
            // at 150, one press sets Top to 101. With chkMoveFields checked, a field at 120 goes
            // to 121, while a field at 101 stays put.
            if ((int) e.KeyCode == (int) Keys.Next)
            {
                if (btnPageHeader.Top < btnDetails.Top)
                {
                    btnPageHeader.Top = btnPageHeader.Top + 1;
                    
                    // The test against the button's new Top runs after the button has moved, so
                    // only controls strictly below its new position move with it.
                    if (chkMoveFields.Checked)
                    {
                        foreach (System.Windows.Forms.Control c in pnlDesigner.Controls)
                        {
                            if (c.Top > btnPageHeader.Top)
                            {
                                c.Top = c.Top + 1;
                                
                                // The match is on the exact runtime type name, so a control whose
                                // class has any other name only has its Top moved and not the top
                                // field.
                                if (c.GetType().Name == "DesignerTextBox")
                                    ((DesignerTextBox)c).top++;
                            }
                        }
                    }
                }
            }
            else if ((int) e.KeyCode  == (int) Keys.Prior)
            {
                // Keys.Prior is the Page Up key. The button stops one pixel short of going above
                // the invoice header button, since the test is strict. After it moves up, controls
                // lying below its new Top, including any at its old Top, shift up with it.
                if (btnPageHeader.Top > btnInvoiceHeader.Top)
                {
                    btnPageHeader.Top = btnPageHeader.Top - 1;
                    
                    if (chkMoveFields.Checked)
                    {
                        foreach (System.Windows.Forms.Control c in pnlDesigner.Controls)
                        {
                            if (c.Top > btnPageHeader.Top)
                            {
                                c.Top = c.Top - 1;
                                
                                if (c.GetType().Name == "DesignerTextBox")
                                    ((DesignerTextBox)c).top--;
                            }
                        }
                    }
                }
            }
        }
      
        /// <summary>
        /// Same stepping as the page header divider, but the details divider is held between the
        /// page header and page footer buttons.
        /// </summary>
        private void btnDetails_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((int) e.KeyCode == (int) Keys.Next)
            {
                if (btnDetails.Top < btnPageFooter.Top)
                {
                    btnDetails.Top = btnDetails.Top + 1;
                    
                    if (chkMoveFields.Checked)
                    {
                        foreach (System.Windows.Forms.Control c in pnlDesigner.Controls)
                        {
                            if (c.Top > btnDetails.Top)
                            {
                                c.Top = c.Top + 1;
                                
                                if (c.GetType().Name == "DesignerTextBox")
                                    ((DesignerTextBox)c).top++;
                            }
                        }
                    }
                }
            }
            else if ((int) e.KeyCode  == (int) Keys.Prior)
            {
                // Page Up cannot take the details divider above the page header divider.
                if (btnDetails.Top > btnPageHeader.Top)
                {
                    btnDetails.Top = btnDetails.Top - 1;
                    
                    if (chkMoveFields.Checked)
                    {
                        foreach (System.Windows.Forms.Control c in pnlDesigner.Controls)
                        {
                            if (c.Top > btnDetails.Top)
                            {
                                c.Top = c.Top - 1;
                                
                                if (c.GetType().Name == "DesignerTextBox")
                                    ((DesignerTextBox)c).top--;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same stepping for the page footer divider, held between the details button and the
        /// invoice footer button.
        /// </summary>
        private void btnPageFooter_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((int) e.KeyCode == (int) Keys.Next)
            {
                if (btnPageFooter.Top < btnInvoiceFooter.Top)
                {
                    btnPageFooter.Top = btnPageFooter.Top + 1;
                    
                    if (chkMoveFields.Checked)
                    {
                        foreach (System.Windows.Forms.Control c in pnlDesigner.Controls)
                        {
                            if (c.Top > btnPageFooter.Top)
                            {
                                c.Top = c.Top + 1;
                                
                                if (c.GetType().Name == "DesignerTextBox")
                                    ((DesignerTextBox)c).top++;
                            }
                        }
                    }
                }
            }
            else if ((int) e.KeyCode  == (int) Keys.Prior)
            {
                // Page Up stops the page footer at the details divider.
                if (btnPageFooter.Top > btnDetails.Top)
                {
                    btnPageFooter.Top = btnPageFooter.Top - 1;
                    
                    if (chkMoveFields.Checked)
                    {
                        foreach (System.Windows.Forms.Control c in pnlDesigner.Controls)
                        {
                            if (c.Top > btnPageFooter.Top)
                            {
                                c.Top = c.Top - 1;
                                
                                if (c.GetType().Name == "DesignerTextBox")
                                    ((DesignerTextBox)c).top--;
                            }
                        }
                    }
                }
            }
            
        }
        
        /// <summary>
        /// The invoice footer divider has no section below it, so Page Down is limited by the value
        /// of pnlDesigner.Bottom instead.
        /// </summary>
        private void btnInvoiceFooter_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((int) e.KeyCode == (int) Keys.Next)
            {
                if (btnInvoiceFooter.Top < pnlDesigner.Bottom)
                {
                    btnInvoiceFooter.Top = btnInvoiceFooter.Top + 1;
                    
                    if (chkMoveFields.Checked)
                    {
                        foreach (System.Windows.Forms.Control c in pnlDesigner.Controls)
                        {
                            if (c.Top > btnInvoiceFooter.Top)
                            {
                                c.Top = c.Top + 1;
                                
                                if (c.GetType().Name == "DesignerTextBox")
                                    ((DesignerTextBox)c).top++;
                            }
                        }
                    }
                }
            }
            else if ((int) e.KeyCode  == (int) Keys.Prior)
            {
                // Page Up stops the invoice footer at the page footer divider.
                if (btnInvoiceFooter.Top > btnPageFooter.Top)
                {
                    btnInvoiceFooter.Top = btnInvoiceFooter.Top - 1;
                    
                    if (chkMoveFields.Checked)
                    {
                        foreach (System.Windows.Forms.Control c in pnlDesigner.Controls)
                        {
                            if (c.Top > btnInvoiceFooter.Top)
                            {
                                c.Top = c.Top - 1;
                                
                                if (c.GetType().Name == "DesignerTextBox")
                                    ((DesignerTextBox)c).top--;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Saving is entirely delegated to saveInvoiceDesign; the sender and event arguments are
        /// not used.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            saveInvoiceDesign();
        }
    }
}
