/*
 * Saves a salary-processing entry from the employee grid. btnSave_Click validates the form, opens
 * a database transaction and calls Save. A result of 0 commits, then clears the form and fetches
 * the next voucher number. Any other result rolls back and shows a message chosen by the negative
 * code. UpdateSalaryMaster edits the master row and then writes every grid row through
 * InsertSalaryDetails, both keyed by the shared MasterID field, which ClearControls resets to zero
 * along with the rest of the form state.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.HR.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalaryProcessing : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// function for inserting salary details
        /// </summary>
        private Int64 InsertSalaryDetails()
        {
            // nRet keeps the last SaveDetails result; if no row has an EmpId it stays 0, so an
            // empty grid is reported the same way as a failed save.
            Int64 nRet = 0;
            int nDays = 0;
            try
            {
                //add datagrid employee information
                for (int i = 0; i < dgvEmp.Rows.Count; i++)
                {
                    // Rows whose EmpId is null or empty are skipped without changing the result.
                    if (dgvEmp.Rows[i].Cells["EmpId"].Value != null && dgvEmp.Rows[i].Cells["EmpId"].Value.ToString() != "")
                    {
                        // Prefixing "0" lets an empty or null cell convert cleanly: null gives "0"
                        // and 0, while "12" gives "012" and 12; non-numeric text throws and is
                        // caught below, returning 0.
                        nDays = Convert.ToInt32("0" + dgvEmp.Rows[i].Cells["WorkingDays"].Value?.ToString());
                        // Every row is saved under the current MasterID, with two empty strings
                        // and 0d passed as fixed arguments in the order SaveDetails takes them.
                        nRet = clsSalaryProc.SaveDetails(MasterID, Convert.ToInt64(dgvEmp.Rows[i].Cells["EmpId"].Value), General.Val(dgvEmp.Rows[i].Cells["BasicPay"].Value), General.Val(dgvEmp.Rows[i].Cells["Salary"].Value), General.Val(dgvEmp.Rows[i].Cells["AddAllowance"].Value), General.Val(dgvEmp.Rows[i].Cells["LeaveSalary"].Value),
                                General.Val(dgvEmp.Rows[i].Cells["Incentives1"].Value), General.Val(dgvEmp.Rows[i].Cells["LeaveSalary"].Value), General.Val(dgvEmp.Rows[i].Cells["Incentives2"].Value), General.Val(dgvEmp.Rows[i].Cells["Deduction"].Value), General.Val(dgvEmp.Rows[i].Cells["NetAmount"].Value), Convert.ToString(dgvEmp.Rows[i].Cells["Remarks"].Value),
                                "", "", 0d, General.Val(dgvEmp.Rows[i].Cells["Advance"].Value),
                                General.Val(dgvEmp.Rows[i].Cells["OverTime"].Value), General.Val(dgvEmp.Rows[i].Cells["OverTimeHrs"].Value), nDays, General.Val(dgvEmp.Rows[i].Cells["RoundOff"].Value));
                        // The first row that returns 0 stops the loop, so the rows after it are
                        // not written.
                        if (nRet == 0)
                            return 0;
                    }
                }
                // A positive value here means every row with an EmpId was saved; it is the result
                // of the last such row.
                return nRet;
            }
            catch (Exception)
            {
                // Any exception is turned into 0, the same signal as a failed row.
                return 0;
            }
        }
        /// <summary>
        /// function for updating salary master information
        /// </summary>
        private bool UpdateSalaryMaster()
        {
            try
            {
                // The master is edited first and the details are written only when EditMaster
                // returns true; the "0" prefix turns an empty voucher number into 0.
                if (clsSalaryProc.EditMaster(MasterID,txtVrPrefix.Text, Convert.ToInt64("0" + txtVrNumber.Text), dtpDate.Value, SalaryledID, 
                    dtpMonthYear.Value, calcDays, dtpFrom.Value, dtpTo.Value, cbSalaryPrd.Text, 0))
                {
                    // A positive detail result becomes true; 0 from any failed row or exception
                    // becomes false.
                    Int64 nRet = InsertSalaryDetails();
                    if (nRet > 0)
                        return true;
                    else
                        return false;
                }
                return false;
            }
            catch (Exception)
            {
                // Exceptions from EditMaster or the conversions are reported as a plain false.
                return false;
            }
        }

        /// <summary>
        /// function for clearing GUI controls
        /// </summary>
        private void ClearControls()
        {
            txtData.Text = "";
            isEdit = false;
            mnuQatarSIFExport.Visible = false;
            dgvEmp.ClearGridView();
            txtData.Visible = false;
            txtTotalAmt.Text = "0.00";
            AccTransMasterID = 0;
            // MasterID is the key that InsertSalaryDetails and UpdateSalaryMaster write under, so
            // it is zeroed here along with AccTransMasterID.
            MasterID = 0;
            dtpMonthYear.Value = DateTime.Now;
            chkLoadHourlyEmployee.Checked = false;
            Refresh_Combo();
            disbleButton();
            EnableControl();

            // The count check skips Rows.Clear when ClearGridView has already left the grid empty.
            if (dgvEmp.Rows.Count > 0) dgvEmp.Rows.Clear();
            // Only the "DAY" salary period resets the from date, and it copies the entry date.
            if (cbSalaryPrd.Text == "DAY")
            {
                dtpFrom.Value = dtpDate.Value;
            }
            lblNoDays.Text = "";
            EntryDays = 0;
            pnlCostCenter.Visible = false;
        }

        /// <summary>
        /// function for refreshing comboboxes in the window
        /// </summary>
        private void Refresh_Combo()
        {
            cbExpences.refreshAccountLedgers();
        }

        /// <summary>
        /// function for validating the entry information
        /// </summary>
        private bool validateControl()
        {
            // Checks run in order, and the first failure shows one message and returns false, so
            // at most one message appears per attempt.
            if (General.ValiddateTransactionDate(dtpDate.Value, false) == 0)
            {
                General.ShowMessageBox("Transaction date is not in Software date range.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (cbExpences.Text == "")
            {
                General.ShowMessageBox("Select Default salary account.", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbExpences.Focus();
                return false;
            }
            else if (dgvEmp.Rows.Count == 0)
            {
                General.ShowMessageBox("No Employees are exists.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else
            {
                // A positive Incentives1 total needs DefaultIncentiveAcc1 to be set; a total of 0
                // skips the check.
                if (General.ValDecimal(dgvEmp.GetSummaryValue("Incentives1")) > 0)
                {
                    if (ZenbeVia.Settings.AccountsSettings.DefaultIncentiveAcc1 <= 0)
                    {
                        General.ShowMessageBox("Set default account for Incentives 1 in Settings/Accounts settings", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }

                }
                // Add Allowance and Incentives2 share account 2, so totals of 50 and 0 sum to 50
                // and still require DefaultIncentiveAcc2.
                if (General.ValDecimal(dgvEmp.GetSummaryValue("#01-Add Allowance")) + General.ValDecimal(dgvEmp.GetSummaryValue("Incentives2")) > 0)
                {
                    if (ZenbeVia.Settings.AccountsSettings.DefaultIncentiveAcc2 <= 0)
                    {
                        General.ShowMessageBox("Set default account for Incentives 2 in Settings/Accounts settings", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
                // Dates equal to FINANCIALPERIODFROM or FINANCIALPERIODTO pass, because only
                // strictly earlier or later dates fail.
                if ((dtpDate.Value < ZenbeVia.General.FINANCIALPERIODFROM) || (dtpDate.Value > ZenbeVia.General.FINANCIALPERIODTO))
                {
                    General.ShowMessageBox("Entered date out of software period", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                else
                    return true;
            }
        }

        /// <summary>
        /// function for saving or editing the entry information into db
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (validateControl() == true)
            {
                // If the transaction cannot begin, the handler returns before any value is read or
                // written.
                if (DB.BeginTrans("") == false)                       //method for start an instance
                {
                    General.ShowMessageBox("Please try aggain.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }

                // SalaryledID and the day count are set before Save so that Save runs with the
                // current ledger and period inside the open transaction.
                SalaryledID = Convert.ToInt64(cbExpences.SelectedValue.ToString());
                CalculateDays();
                Int64 result = Save();
                // 0 means success; -1, -2 and -3 map to specific messages below, and every other
                // value gets the generic retry message.
                if (result == 0)
                {
                    // The commit happens before the form is cleared, so the inputs are dropped
                    // only after the data is stored.
                    DB.CommitTrans();
                    ClearControls();
                    GetNextVrNo();
                }
                else
                {
                    // The rollback comes before the message, so no partial rows stay in the
                    // transaction while the user reads it.
                    DB.RollbackTrans();
                    if (result == -1)
                        General.ShowMessageBox("No Rows to save.", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    else if (result == -2)
                        General.ShowMessageBox("Please Select Cost Center for Employee.", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    else if (result == -3)
                        General.ShowMessageBox("Please Select process for Employee " + cbSalaryPrd.Text.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                    else
                        General.ShowMessageBox("Please try aggain.", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }

        /// <summary>
        /// function for clearing controls on button clear click
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clearing comes first, then the next voucher number is fetched for the fresh entry,
            // the same order used after a successful save.
            ClearControls();
            GetNextVrNo();
        }

        /// <summary>
        /// function for changing the salary process
        /// </summary>
        private void cbSalaryPrd_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSalaryPrd.SelectedIndex == 0)
            {
                // Index 0 builds a period from the 1st to the last day of the chosen month,
                // whatever the culture.
                dtpFrom.Value = new DateTime(dtpMonthYear.Value.Year, dtpMonthYear.Value.Month, 1);
                // For a 30-day month, DaysInMonth gives 30, so the period runs from day 1 to day
                // 30.
                dtpTo.Value = new DateTime(dtpMonthYear.Value.Year, dtpMonthYear.Value.Month, DateTime.DaysInMonth(dtpMonthYear.Value.Year, dtpMonthYear.Value.Month));
            }
            else
            {
                // Any other index sets both ends of the period to the software date, giving a
                // single-day range.
                dtpFrom.Value = General.SoftwareDate;
                dtpTo.Value = General.SoftwareDate;
            }
        }

        private void dtpMonthYear_ValueChanged(object sender, EventArgs e)
        {
        }



        private void btnUpDown_ValueChanged(object sender, EventArgs e)
        {
        }

    }
}
