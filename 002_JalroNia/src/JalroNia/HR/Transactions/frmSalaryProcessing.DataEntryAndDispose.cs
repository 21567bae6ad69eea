/*
 * Keeps an overlay text box and the employee grid in step: typed text is written into the grid's
 * current cell, and arrow and Return keys move focus between cells. Net salary for the row is
 * recalculated after edits. The form's components are released on dispose.
 */
using System;
using System.Data.SqlClient;
using ZenbeVia;
using System.Windows.Forms;

namespace JalroNia.HR.Transactions
{
    public partial class frmSalaryProcessing : ZenbeVia.Windows.Forms.Form
    {
        
        #region Methods

        void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Right and Left leave the text box only when the caret is at the end or the start
                // of the text. Elsewhere the arrows still move the caret inside the text.
                if (e.KeyCode == Keys.Right)
                {
                    if (this.txtData.SelectionStart == this.txtData.Text.Length)
                    {
                        dgvEmp.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (this.txtData.SelectionStart == 0)
                    {
                        dgvEmp.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    // Up is not marked handled, so the text box still receives the key after the
                    // focus move.
                    dgvEmp.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Return)
                {
                    switch (dgvEmp.Columns[dgvEmp.CurrentCell.ColumnIndex].Name)
                    {
                        // For these six pay columns, Return commits the text, advances one column
                        // and recalculates the row's net salary.
                        case "colGradeAllowance":
                        case "colPhone":
                        case "colNightShift":
                        case "colOT":
                        case "colStaffWelfare":
                        case "colUniform":
                            dgvEmp.CurrentCell.Value = this.txtData.Text;
                            dgvEmp.FocusToNextColumn();
                            calculateRowNetSalary();
                            e.Handled = true;
                            break;
                        default:
                            dgvEmp.CurrentCell.Value = this.txtData.Text;
                            // Other columns use the next visible column reported for the current
                            // index. A result of -1 means there is none, so focus wraps to the
                            // first writable column of the first free row.
                            int nextVisibleColumnIndex = this.dgvEmp.GetNextVisibleColumn("colGradeAllowance", dgvEmp.CurrentCell.ColumnIndex);
                            if (nextVisibleColumnIndex != -1)
                            {
                                dgvEmp.CurrentCell = dgvEmp[nextVisibleColumnIndex, dgvEmp.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvEmp.CurrentCell = dgvEmp[dgvEmp.FirstVisibleWritableColumnIndex, dgvEmp.FirstFreeRow];
                            }
                            break;
                    }
                }             
            }
            catch (Exception) { }           
        }

        #endregion

        
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            // Each text change writes the full text into the current cell and recalculates,
            // whatever column it is.
            dgvEmp.CurrentCell.Value = this.txtData.Text;
            calculateRowNetSalary();
            
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer components only on an explicit dispose, then lets the base form
        /// clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
    }
}
