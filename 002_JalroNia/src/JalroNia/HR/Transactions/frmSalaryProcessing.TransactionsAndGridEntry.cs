/*
 * Loads a saved salary-processing voucher into the form and handles in-place editing of its
 * employee grid. LoadSalarytransactions first reads the master row for the prefix and number in
 * the voucher boxes. It fills the header controls and the MasterID and AccTransMasterID fields
 * from that row, then reads the detail rows for that MasterID into dgvEmp. Editing uses a floating
 * text box, txtData, which dgvEmp_CellEnter places over chosen cells; its KeyPress handler writes
 * the text back on Enter and moves on by calling CellEnter again. Deleting runs inside a DB
 * transaction that is committed or rolled back depending on the result.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValraTo.Transactions;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using ZenleTo;
namespace JalroNia.HR.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalaryProcessing : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Scrolls the grid down one row only while FirstFreeRow is past the first displayed row.
        /// For example, with FirstFreeRow 5 and first displayed row 3, the first displayed row
        /// becomes 4.
        /// </summary>
        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            if (dgvEmp.Rows.Count > 0)
                if (dgvEmp.FirstFreeRow > dgvEmp.FirstDisplayedScrollingRowIndex)
                    dgvEmp.FirstDisplayedScrollingRowIndex = dgvEmp.FirstDisplayedScrollingRowIndex + 1;
        }

        /// <summary>
        /// Stops at row 0, because the grid rejects a negative FirstDisplayedScrollingRowIndex.
        /// </summary>
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            if (dgvEmp.Rows.Count > 0)
                if (dgvEmp.FirstDisplayedScrollingRowIndex > 0)
                    dgvEmp.FirstDisplayedScrollingRowIndex = dgvEmp.FirstDisplayedScrollingRowIndex - 1;
        }
        /// <summary>
        /// Returns true only when both a master row and at least one detail row are found. Any
        /// exception returns false.
        /// </summary>
        private bool LoadSalarytransactions()
        {
            try
            {
                // The form is reset and MasterID set to 0 before the lookup, so a failed load
                // leaves a cleared form with no master selected.
                ClearControls();
                dgvEmp.ShowAutoSummary = false;
                dgvEmp.ClearGridView();
                MasterID = 0;

                DataSet dst = new DataSet();
                // The voucher number is appended to "0" before
                // conversion to Int64, so a blank box still converts. Any non-digit text throws,
                // and the catch below turns that into a false return.
                dst = clsSalaryProc.LoadSalaryMaster(txtVrPrefix.Text, Convert.ToInt64("0" + txtVrNumber.Text), "NORMAL");
                // If no master row matches the prefix and number, the result is false and the form
                // stays cleared.
                if (dst.Tables[0].Rows.Count > 0)
                {
                    // Maps SalaryPeriod onto the combo box. Any value other than "Monthly" or
                    // "Daily" selects index 2.
                    if (dst.Tables[0].Rows[0]["SalaryPeriod"].ToString() == "Monthly")
                        cbSalaryPrd.SelectedIndex = 0;
                    else if (dst.Tables[0].Rows[0]["SalaryPeriod"].ToString() == "Daily")
                        cbSalaryPrd.SelectedIndex = 1;
                    else
                        cbSalaryPrd.SelectedIndex = 2;

                    // The Qatar SIF export menu is shown only when the settings' CountryID is 124.
                    if (MainSettings.CountryID == 124)
                    {
                        mnuQatarSIFExport.Visible= true;
                    }

                    // MasterID keys the detail load below and is passed to clsSalaryProc.Delete.
                    MasterID = Convert.ToInt64(dst.Tables[0].Rows[0]["ID"].ToString());

                    dtpDate.Value = DateTime.Parse(dst.Tables[0].Rows[0]["VrDate"].ToString());
                    General.SelectComboxBoxByID(cbExpences, dst.Tables[0].Rows[0]["AccLedgerSlave"].ToString());
                    lblNoDays.Text = dst.Tables[0].Rows[0]["TotalDays"].ToString();
                    // The "0" prefix lets a blank label convert to 0. For example, "30" becomes
                    // "030" and then 30.
                    EntryDays = Convert.ToInt32("0" + lblNoDays.Text);
                    dtpMonthYear.Value = Convert.ToDateTime(dst.Tables[0].Rows[0]["FYear"].ToString());
                    dtpFrom.Value = DateTime.Parse(dst.Tables[0].Rows[0]["fromDate"].ToString());
                    dtpTo.Value = DateTime.Parse(dst.Tables[0].Rows[0]["toDate"].ToString());
                    chkLoadHourlyEmployee.Checked = Convert.ToBoolean(dst.Tables[0].Rows[0]["LoadHourlyEmployee"].ToString());
                    // A DBNull CCTagID becomes an empty string, so Convert.ToInt64 throws and the
                    // method returns false.
                    cbCostcentre.SelectedValue=Convert.ToInt64(dst.Tables[0].Rows[0]["CCTagID"].ToString()) ;
                    AccTransMasterID = Convert.ToInt64(dst.Tables[0].Rows[0]["AccTransMaster"].ToString());
                    // The master data is no longer needed; dst is reused for the detail result.
                    dst.Clear();

                    dst = clsSalaryProc.LoadSalaryDetails(MasterID);
                    // A master row with no detail rows returns false, even though the header
                    // controls are already filled.
                    if (dst.Tables[0].Rows.Count > 0)
                    {
                        dgvEmp.Rows.Clear();
                        for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
                        {
                            dgvEmp.Rows.Add();
                            // Serial numbers are 1-based, so grid row 0 shows 1.
                            dgvEmp.Rows[i].Cells["SlNo"].Value = 1 + i;
                            dgvEmp.Rows[i].Cells["ID"].Value = dst.Tables[0].Rows[i]["EmployeeTag"].ToString();
                            dgvEmp.Rows[i].Cells["Emp No"].Value = dst.Tables[0].Rows[i]["EmpNo"].ToString();
                            dgvEmp.Rows[i].Cells["Employee"].Value = dst.Tables[0].Rows[i]["EmpName"].ToString();
                            dgvEmp.Rows[i].Cells["Last Basic Payment"].Value = dst.Tables[0].Rows[i]["LastPaymentToEmpBasic"].ToString();
                            dgvEmp.Rows[i].Cells["Basic Pay"].Value = dst.Tables[0].Rows[i]["BasicPay"].ToString();
                            dgvEmp.Rows[i].Cells["No. Days"].Value = dst.Tables[0].Rows[i]["Days"].ToString();
                            dgvEmp.Rows[i].Cells["Work Hours"].Value = dst.Tables[0].Rows[i]["WorkHours"].ToString();
                            dgvEmp.Rows[i].Cells["Hourly Wage"].Value = dst.Tables[0].Rows[i]["Hourwage"].ToString();
                            dgvEmp.Rows[i].Cells["AddSalary"].Value = dst.Tables[0].Rows[i]["AddSalary"].ToString();
                            dgvEmp.Rows[i].Cells["Total Basic Salary"].Value = dst.Tables[0].Rows[i]["TotBasic"].ToString();
                            dgvEmp.Rows[i].Cells["Commission"].Value = dst.Tables[0].Rows[i]["Commission"].ToString();                            
                            dgvEmp.Rows[i].Cells["CCTagID"].Value = Convert.ToInt64(dst.Tables[0].Rows[i]["CCTagID"].ToString());
                            dgvEmp.Rows[i].Cells["Other Allowances"].Value = dst.Tables[0].Rows[i]["Allowance"].ToString();
                            dgvEmp.Rows[i].Cells["cCCName"].Value = dst.Tables[0].Rows[i]["cCCName"].ToString();
                            dgvEmp.Rows[i].Cells["Leave Encash"].Value = dst.Tables[0].Rows[i]["LeaveEncash"].ToString();
                            dgvEmp.Rows[i].Cells["Gross Monthly Salary"].Value = dst.Tables[0].Rows[i]["TotalGrossSalary"].ToString();
                            dgvEmp.Rows[i].Cells["Prorated Salary"].Value = dst.Tables[0].Rows[i]["TotalProratedSalary"].ToString();
                            // Sums Basic Pay, Other Allowances and AddSalary and formats the total
                            // in the currency format. For example, 1000 + 200 + 50 gives 1250.
                            dgvEmp.Rows[i].Cells["Gross Monthly Earnings"].Value = (General.Val(dgvEmp.Rows[i].Cells["Basic Pay"].Value) + General.Val(dgvEmp.Rows[i].Cells["Other Allowances"].Value)+ General.Val(dgvEmp.Rows[i].Cells["AddSalary"].Value)).ToString(ZenbeVia.General.GetCurrencyFormat());
                            dgvEmp.Rows[i].Cells["Monthly Earnings"].Value = dst.Tables[0].Rows[i]["TotalEarnings"].ToString();
                            dgvEmp.Rows[i].Cells["Prorated Earnings"].Value = dst.Tables[0].Rows[i]["TotalProratedEarnings"].ToString();
                            // Recomputes the same cell with Monthly Earnings added; this is the
                            // value the cell keeps. For example, 1250 + 300 gives 1550.
                            dgvEmp.Rows[i].Cells["Gross Monthly Earnings"].Value = (General.Val(dgvEmp.Rows[i].Cells["Basic Pay"].Value) + General.Val(dgvEmp.Rows[i].Cells["Other Allowances"].Value) + General.Val(dgvEmp.Rows[i].Cells["AddSalary"].Value)+ General.Val(dgvEmp.Rows[i].Cells["Monthly Earnings"].Value)).ToString(ZenbeVia.General.GetCurrencyFormat());
                            // Total Earnings is the plain sum of the four cells named here, each
                            // read through General.Val.
                            dgvEmp.Rows[i].Cells["Total Earnings"].Value = (General.Val(dgvEmp.Rows[i].Cells["Last Basic Payment"].Value) + General.Val(dgvEmp.Rows[i].Cells["No. Days"].Value) + General.Val(dgvEmp.Rows[i].Cells["Work Hours"].Value) + General.Val(dgvEmp.Rows[i].Cells["Hourly Wage"].Value)).ToString(ZenbeVia.General.GetCurrencyFormat());
                            calculateNetSalary(i);
                        }
                        // Adds one empty row after the loaded rows. The auto summary, switched off
                        // during loading, is then turned on and computed once.
                        dgvEmp.Rows.Add();
                        dgvEmp.ShowAutoSummary = true;
                        dgvEmp.CalculateAutoSummary();
                        return true;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }

        }
        /// <summary>
        /// Sets isEdit and switches the buttons and controls into edit mode.
        /// </summary>
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            isEdit = true;
            disbleButton();
            EnableControl();
        }
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
            {
                // If the transaction cannot start, a message is shown and nothing is deleted.
                if (DB.BeginTrans("") == false)
                {
                    General.ShowMessageBox("Begin transaction failure", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return;
                }

                // Delete gets the same prefix and number conversion as the load (blank becomes 0),
                // the current MasterID and the "NORMAL" type.
                if (clsSalaryProc.Delete(Convert.ToInt64("0" + txtVrNumber.Text), txtVrPrefix.Text, MasterID,"NORMAL") == true)
                {
                    // The form is cleared only after a successful commit; on failure the rollback
                    // leaves the loaded data on screen.
                    DB.CommitTrans();
                    ClearControls();
                    EnableControl();
                }
                else
                {
                    DB.RollbackTrans();
                    General.ShowMessageBox("Delete process failure", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                }
            }
        }
        private void dgvEmp_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Only the listed columns get the overlay text box. Any other column hides it and
            // returns focus to the grid.
            switch (dgvEmp.Columns[e.ColumnIndex].Name)
            {
                case "Emp No":
                case "Employee":
                case "Last Basic Payment":
                case "Basic Pay":
                case "No. Days":
                case "Work Hours":
                case "Hourly Wage":
                case "AddSalary":
                case "Commission":
                case "Other Allowances":

                    DataGridViewCell cell = dgvEmp.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // GetCellDisplayRectangle is relative to the grid, so the grid's own Left and
                    // Top are added to place txtData over the cell.
                    txtData.Left = dgvEmp.Left + dgvEmp.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvEmp.Top + dgvEmp.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    // The minimum size uses the clipped visible part of the cell, while Width and
                    // Height below use the full cell rectangle. Each is one pixel smaller than its
                    // rectangle.
                    txtData.MinimumSize = new Size(dgvEmp.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvEmp.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvEmp.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvEmp.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    // A null cell opens the editor with an empty text.
                    if (cell.Value != null)
                    {
                        txtData.Text = cell.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }
                    txtData.BringToFront();
                    txtData.SelectAll();
                    txtData.Focus();
                    break;
                default:
                    txtData.Visible = false;
                    dgvEmp.Focus();
                    break;
            }
        }
        /// <summary>
        /// Places txtData over a cell at its full rectangle size, without the one-pixel reduction,
        /// and copies the cell's value into it.
        /// </summary>
        private void setTextBoxToCell(int RIndex, int CIndex)
        {
            Rectangle r = dgvEmp.GetCellDisplayRectangle(CIndex, RIndex, false);
            txtData.Left = r.Left + dgvEmp.Left;
            txtData.Top = r.Top + dgvEmp.Top;
            txtData.Width = r.Width;
            txtData.Height = r.Height;

            txtData.Visible = true;
            txtData.Focus();
            // The text is cleared before the copy, so a null cell leaves the box empty.
            txtData.Text = "";

            // Column index 14 is left-aligned; every other column is right-aligned.
            if (CIndex == 14)
                txtData.TextAlign = HorizontalAlignment.Left;
            else
                txtData.TextAlign = HorizontalAlignment.Right;
            if (dgvEmp.Rows[RIndex].Cells[CIndex].Value != null)
            {
                txtData.Text = dgvEmp.Rows[RIndex].Cells[CIndex].Value.ToString();
                txtData.SelectAll();
            }
        }
        /// <summary>
        /// Hides the overlay on scroll, since its fixed position would no longer match the cell.
        /// </summary>
        private void dgvEmp_Scroll(object sender, ScrollEventArgs e)
        {
            txtData.Visible = false;
        }
        private void txtEnterText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Column 13 accepts any key; for every other column the key event is passed to
            // General.IsNumeric.
            if(dgvEmp.CurrentCell.ColumnIndex != 13)
            {
                General.IsNumeric(txtData, e);
            }
            // Character 13 is the Enter key.
            if (e.KeyChar == (char)13)
            {
                // The text is stored back into the cell as a string.
                dgvEmp.CurrentCell.Value = txtData.Text;
                txtData.Visible = false;
                // Before column 13, Enter moves one column right. If that column is hidden, the
                // grid's FocusToNextColumn picks the next cell instead.
                if (dgvEmp.CurrentCell.ColumnIndex < 13)
                {
                    if (dgvEmp.Columns[dgvEmp.CurrentCell.ColumnIndex + 1].Visible == true)
                        dgvEmp.CurrentCell = dgvEmp[dgvEmp.CurrentCell.ColumnIndex + 1, dgvEmp.CurrentCell.RowIndex];
                    else
                        dgvEmp.FocusToNextColumn();
                }
                else
                {
                    // From column 13 onward, Enter wraps to column 2 of the next row. On the last
                    // row, focus moves to the toolbar and the editor is not reopened.
                    if (dgvEmp.CurrentCell.RowIndex < dgvEmp.Rows.Count - 1)
                        dgvEmp.CurrentCell = dgvEmp[2, dgvEmp.CurrentCell.RowIndex + 1];
                    else
                    {
                        tsButtons.Focus();
                        return;
                    }
                }
                // Calls the CellEnter handler directly for the new current cell, so the overlay
                // moves there and takes focus.
                DataGridViewCellEventArgs eArg = new DataGridViewCellEventArgs(dgvEmp.CurrentCell.ColumnIndex, dgvEmp.CurrentCell.RowIndex);
                dgvEmp_CellEnter(sender, eArg);
            }
        }
        private void test()
        {
        }
        private void calculateNetSalary(int RowIndex)
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }
    }
}
