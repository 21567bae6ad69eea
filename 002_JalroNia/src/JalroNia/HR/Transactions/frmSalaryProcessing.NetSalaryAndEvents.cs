/*
 * Computes each employee row's pay in the salary-processing grid and handles the form's other
 * events: moving between saved salary vouchers by number, setting up the pay-period dates,
 * removing rows with renumbering, reassigning cost centres, searching by name, and exporting to
 * Excel and WPS. Validating a cell in dgvEmp calls calculateRowNetSalary. It turns the basic
 * amount into a per-day rate using the period type in cbSalaryPrd and the 30-day option, writes
 * the converted, gross, deduction, net and advance cells, then refreshes the grid total in
 * txtTotalAmt. That total decides whether closing the form asks for confirmation. Voucher
 * navigation changes txtVrNumber and then calls LoadSalarytransactions, and buttons and controls
 * are switched only when that load succeeds.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using ZenbeVia;
using static ZenbeVia.Settings;
using ValraTo.Masters;
using ZenbeVia.Windows.Forms;
namespace JalroNia.HR.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalaryProcessing : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Recalculates pay for the current grid row only, so dgvEmp.CurrentRow must be the row
        /// just edited. Any exception inside ends the calculation silently, and cells already
        /// written keep their new values.
        /// </summary>
        private void calculateRowNetSalary()
        {
            try
            {
                // Rows without an employee name, such as the blank new-row line, are skipped
                // before any cell is read.
                if (dgvEmp.CurrentRow.Cells["colName"].Value == null || dgvEmp.CurrentRow.Cells["colName"].Value == "")
                {
                    return;
                }
                double zb, zd, zdd, zde, zdf, zn, zoos, zsss, zi, zdd2, dprdamt,zwf;
                // Each input is read from its formatted cell text, so General.Val parses what the
                // grid displays rather than the raw cell value.
                zd = General.Val(dgvEmp.CurrentRow.Cells["colBasic"].FormattedValue.ToString());
                zb = General.Val(dgvEmp.CurrentRow.Cells["colWorkedDays"].FormattedValue.ToString());
                zdf = General.Val(dgvEmp.CurrentRow.Cells["colLeaves"].FormattedValue.ToString());
                zde = General.Val(dgvEmp.CurrentRow.Cells["colDeductions"].FormattedValue.ToString());
                zi = General.Val(dgvEmp.CurrentRow.Cells["colConvertedDays"].FormattedValue.ToString());
                zoos = General.Val(dgvEmp.CurrentRow.Cells["colDedForOosDays"].FormattedValue.ToString());
                zdd2 = General.Val(dgvEmp.CurrentRow.Cells["colDedDays"].FormattedValue.ToString());
                zsss = General.Val(dgvEmp.CurrentRow.Cells["colSSS"].FormattedValue.ToString());
                zn = General.Val(dgvEmp.CurrentRow.Cells["colDeductionsPay"].FormattedValue.ToString());
                zwf = General.Val(dgvEmp.CurrentRow.Cells["colWarehouseFund"].FormattedValue.ToString());
                
                // Works out the per-day rate dprdamt for the selected period type.
                if (cbSalaryPrd.Text == "Monthly")
                {
                    // With the 30-day option on, every month counts as 30 days, so a basic of 3000
                    // gives 100 per day even in a 31-day month.
                    if (chkCalculate30days.Checked)
                    {
                        // For this one database ID, the leaves column is added to the basic before
                        // dividing by 30.
                        if (General.DBID_VALUE == "60d930ff-c2c8-4bde-8c7f-7ff91dad508b")
                        {
                            dprdamt = (zd + zdf) / 30;
                        }
                        else
                        {
                            dprdamt = zd / 30;
                        }
                    }
                    else
                    {
                        // Without the 30-day option the divisor is the real length of the
                        // dtpMonthYear month, so a basic of 2900 in a 29-day February gives 100
                        // per day.
                        dprdamt = zd / DateTime.DaysInMonth(dtpMonthYear.Value.Year, dtpMonthYear.Value.Month);
                    }

                }
                else if (cbSalaryPrd.Text == "Daily")
                {
                    DateTime dt1 = dtpTo.Value.Date;
                    DateTime dt2 = dtpFrom.Value.Date;
                    int ddcnt = 1;
                    // The day count includes both ends of the range: the 5th to the 14th gives 9 +
                    // 1 = 10 days.
                    ddcnt = (int)(dt1 - dt2).TotalDays + 1;
                    // Only a range of 28 to 31 days, roughly a whole month, is forced to 30 when
                    // the 30-day option is on. Shorter or longer ranges keep their real count.
                    if (ddcnt >= 28 && ddcnt <=31)
                    {
                        if (chkCalculate30days.Checked)
                        {
                            ddcnt = 30;
                        }
                    } 
                    dprdamt = zd / ddcnt;
                }
                else
                {
                    // For any other period type the basic amount is used as the rate unchanged.
                    dprdamt = zd;
                }
                // The day count is reduced by the deduction days and floored at zero, so 10 days
                // with 12 deduction days gives 0, never a negative count.
                if (zb >zdd2)
                    zb -= zdd2;
                else
                    zb = 0;
                
                // Rate times the remaining days: a rate of 100 with 10 days and 2 deduction days
                // gives 800, which is written to colConvertedDays.
                zi = dprdamt * zb;
                // Rounding to 3 decimals happens only when the round-off box is unchecked. When it
                // is checked, the product is stored unrounded at this step.
                if (!chkRoundOff.Checked)
                {
                    zi = System.Math.Round(zi, 3);
                }
                
                dgvEmp.CurrentRow.Cells["colConvertedDays"].Value = zi;
                // Gross is basic plus leaves plus deductions plus warehouse fund. The deduction
                // subtotal is the converted amount plus deductions pay, OOS-day deduction and SSS.
                dgvEmp.CurrentRow.Cells["colGrossTaxable"].Value = zd + zdf + zde + zwf;
                dgvEmp.CurrentRow.Cells["colDedSubTotal"].Value = zi + zn + zoos+ zsss;
                // Net pay is gross minus the deduction subtotal, reusing zdd2. With gross 3000 and
                // a subtotal of 800, net is 2200.
                zdd2 = zd + zdf + zde + zwf - (zn + zoos + zi + zsss);
                // With two decimal places configured, Math.Round(double) rounds to a whole number
                // with ties going to the even value, so 2200.5 becomes 2200. Otherwise net is
                // stored unrounded.
                if (MainSettings.decimalPoints == 2)
                {
                    dgvEmp.CurrentRow.Cells["colNetPay"].Value = Math.Round(zdd2);
                }
                else
                {
                    dgvEmp.CurrentRow.Cells["colNetPay"].Value = zdd2;
                }
                // The "0" prefix turns an empty loan cell into the string "0". A null cell makes
                // ToString throw, which ends the calculation before colAdvanceDed is written.
                zdd = General.Val("0" + dgvEmp.CurrentRow.Cells["colSalaryLoan"].Value.ToString());
                // The advance-deduction cell is the stored net pay minus the salary loan: net 2200
                // with a loan of 500 gives 1700.
                zdf = General.Val(dgvEmp.CurrentRow.Cells["colNetPay"].Value) - zdd;
                dgvEmp.CurrentRow.Cells["colAdvanceDed"].Value = zdf;
                // Recomputes the grid's summary row and copies the colNetPay total into
                // txtTotalAmt, which the closing prompt checks.
                dgvEmp.ShowAutoSummary = true;
                dgvEmp.CalculateAutoSummary();
                txtTotalAmt.Text = dgvEmp.GetSummaryValue("colNetPay");

            }
            catch (Exception ex)
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Removes the current named row and renumbers colLine on the rows below it, starting from
        /// the removed row's colSlNo. Removing row 4 gives the next row 4, then 5, and so on.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvEmp.Rows.Count > 0)
                if (dgvEmp.CurrentRow.Cells["colName"].Value != null)
                {
                    int rowIndex = Convert.ToInt32(dgvEmp.CurrentRow.Index);
                    int srNo = Convert.ToInt32(dgvEmp.CurrentRow.Cells["colSlNo"].Value);
                    dgvEmp.Rows.RemoveAt(rowIndex);
                    // Renumbering stops at the first row whose name is null or empty, so rows
                    // after a blank line keep their numbers.
                    for (int i = rowIndex; i < dgvEmp.Rows.Count; ++i)
                    {
                        if (dgvEmp.Rows[i].Cells["colName"].Value != null)
                        {
                            if (dgvEmp.Rows[i].Cells["colName"].Value.ToString() != "")
                            {
                                dgvEmp.Rows[i].Cells["colLine"].Value = srNo;
                            }
                            else
                            {
                                break;
                            }
                        }
                        else
                        {
                            break;
                        }
                        srNo += 1;
                    }
                }
        }

        private void btnExcel1_Click(object sender, EventArgs e)
        {
            try
            {
                dgvEmp.ToExcel(this.Text);
            }
            catch (Exception ex)
            {
            }
        }

        private void frmSalaryProcessing_Load(object sender, EventArgs e)
        {
            InitilaizeFormLoad();
        }

        private void InitilaizeFormLoad()
        {
                GetNextVrNo();
           
        }

        /// <summary>
        /// The starting prefix and number are passed by ref to General.getLastVoucherNumber for
        /// table HR_SalaryMaster together with the current prefix, and whatever comes back is shown
        /// in the two text boxes.
        /// </summary>
        private void GetNextVrNo()
        {
            string vrPrefix = "";
            long vrNumber = 1;
            General.getLastVoucherNumber("", "HR_SalaryMaster", txtVrPrefix.Text, false, ref vrPrefix, ref vrNumber);
            txtVrPrefix.Text = vrPrefix;
            txtVrNumber.Text = vrNumber.ToString();
        }

        /// <summary>
        /// The spin buttons reuse the key handler by passing it a synthetic Up or Down key event.
        /// </summary>
        private void upDownButton_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex)
            {
            }
        }

        private void upDownButton_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Arrow keys step the voucher number and load that voucher, and Return loads the number as
        /// typed. enbleButton and then DisableControl run only when LoadSalarytransactions returns
        /// true.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down never goes below voucher 1. Up has no upper limit, so it can step past
                    // the last saved voucher.
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            if (LoadSalarytransactions())
                            {
                                enbleButton();
                                DisableControl();

                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    break;
                case Keys.Up:
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        if (LoadSalarytransactions())
                        {
                            enbleButton();
                            DisableControl();

                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    break;
                // Unlike the arrow cases, a failure while loading on Return is not caught here.
                case Keys.Return:
                    {

                        if (LoadSalarytransactions())
                        {
                            enbleButton();
                            DisableControl();

                        }
                    }

                    break;
            }
            // Focus goes back to the number box after every key, including keys that do nothing.
            txtVrNumber.Focus();
        }

        /// <summary>
        /// Keeps dtpMonthYear and dtpTo consistent with dtpFrom for the selected period type, then
        /// calls CalculateDays in every case.
        /// </summary>
        private void dtpFrom_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbSalaryPrd.Text == "Monthly")
                {
                    // The first of the month, whatever the culture. Assigning dtpFrom.Value raises
                    // this handler again, and that second pass leaves the value unchanged.
                    dtpFrom.Value = new DateTime(dtpFrom.Value.Year, dtpFrom.Value.Month, 1);
                    dtpMonthYear.Value = dtpFrom.Value;
                    // The end date is the last day of the month: for February 2024, 29 days minus
                    // 1 gives 1 February + 28 = 29 February.
                    dtpTo.Value = dtpFrom.Value.AddDays(DateTime.DaysInMonth(dtpMonthYear.Value.Year, dtpMonthYear.Value.Month) - 1);
                }
                else if (cbSalaryPrd.Text == "Daily")
                {
                    // For a daily period, the range collapses to the single selected day.
                    dtpMonthYear.Value = dtpFrom.Value;
                    dtpTo.Value = dtpFrom.Value;
                }
                CalculateDays();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Asks for confirmation only when the grid total is above zero. An empty or zero total
        /// lets the form close without asking, and answering No cancels the close.
        /// </summary>
        private void frmSalaryProcessing_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (General.Val(txtTotalAmt.Text) > 0)
                if (MessageBox.Show("SalaryProcessing display data...Are you sure want to quit...", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Dispose(true);
                }
                else
                {
                    e.Cancel = true;
                }
        }

        /// <summary>
        /// Toggles the settings panel and pins it 50 pixels from the top, above other controls.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible =! pnlSettings.Visible;
            pnlSettings.Top = 50;
            pnlSettings.BringToFront();
        }
        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Refresh_Combo();
        }

        /// <summary>
        /// Performs the same removal and renumbering as btnDel_Click, stopping at the first unnamed
        /// row.
        /// </summary>
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            if (dgvEmp.Rows.Count > 0)
                if (dgvEmp.CurrentRow.Cells["colName"].Value != null)
                {
                    int rowIndex = Convert.ToInt32(dgvEmp.CurrentRow.Index);
                    int srNo = Convert.ToInt32(dgvEmp.CurrentRow.Cells["colSlNo"].Value);
                    dgvEmp.Rows.RemoveAt(rowIndex);
                    for (int i = rowIndex; i < dgvEmp.Rows.Count; ++i)
                    {
                        if (dgvEmp.Rows[i].Cells["colName"].Value != null)
                        {
                            if (dgvEmp.Rows[i].Cells["colName"].Value.ToString() != "")
                            {
                                dgvEmp.Rows[i].Cells["colLine"].Value = srNo;
                            }
                            else
                            {
                                break;
                            }
                        }
                        else
                        {
                            break;
                        }
                        srNo += 1;
                    }
                }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                dgvEmp.ToExcel(this.Text);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Only a click in the cost-centre column of a named row opens the cost-centre panel.
        /// </summary>
        private void dgvEmp_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvEmp.Columns[e.ColumnIndex].Name == "colCostCentreName")
                {
                    if (dgvEmp.CurrentRow.Cells["colName"].FormattedValue.ToString() != "")
                    {
                        // The panel is placed 198 pixels left of the clicked cell and 150 pixels
                        // below its top, with the row's current cost-centre ID preselected.
                        pnlCostCenter.Left = dgvEmp.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Left - 198;
                        pnlCostCenter.Top = dgvEmp.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Top + 150;
                        cbUpdateCostCenter.SelectedValue = dgvEmp.CurrentRow.Cells["colCostCenterID"].Value;
                        pnlCostCenter.Visible = true;
                        cbUpdateCostCenter.Focus();
                        
                    }

                }
            }
            catch (Exception ex)
            {
            }
        }

        private void btnCloseCostCentere_Click(object sender, EventArgs e)
        {
            pnlCostCenter.Visible = false;
        }

        private void btnUpdateCostCenter_Click(object sender, EventArgs e)
        {
            try
            {
                dgvEmp.CurrentRow.Cells["colCostCentreName"].Value = cbUpdateCostCenter.Text;
                // The "0" prefix makes a null selection parse as 0, and an ID of 12 becomes "012",
                // which is 12.
                dgvEmp.CurrentRow.Cells["colCostCenterID"].Value = Convert.ToInt32("0" + cbUpdateCostCenter.SelectedValue?.ToString());
                pnlCostCenter.Visible = false;
                // When the checkbox is ticked, the new cost centre is also saved to the employee
                // record through Employees.UpdateCostCentre, not just to the grid row.
                if (chkSetThisCostCentretoEmployee.Checked)
                {
                    Employees  clsEmp  = new Employees();
                    clsEmp.EmployeeID = Convert.ToInt32("0" + dgvEmp.CurrentRow.Cells["colEmpID"].Value?.ToString());
                    clsEmp.UpdateCostCentre(Convert.ToInt32("0" + cbUpdateCostCenter.SelectedValue?.ToString()));
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Filters rows by a case-insensitive substring match on the employee name and selects the
        /// matches. An empty search box shows every row again.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                dgvEmp.ClearSelection();
                foreach (DataGridViewRow dr in dgvEmp.Rows)
                {
                    if (txtSearch.Text != "")
                    {
                        if (dr.Cells["colName"].Value.ToString().ToUpper().Contains(txtSearch.Text.ToUpper()))
                        {
                            dgvEmp.Rows[dr.Index].Visible = true;
                            dgvEmp.Rows[dr.Index].Selected = true;
                        }
                        else
                        {
                            // The current cell is cleared before hiding a row because DataGridView
                            // does not allow the row holding the current cell to be made
                            // invisible.
                            dgvEmp.CurrentCell = null;
                            dgvEmp.Rows[dr.Index].Visible = false;

                        }
                    }
                    else
                    {
                        dgvEmp.Rows[dr.Index].Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void chkResizeGrid_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Exports the WPS SIF data for the loaded salary voucher. MasterID is zero until a salary
        /// has been loaded or processed.
        /// </summary>
        private void QatarWPSExport_Click(object sender, EventArgs e)
        {
            if (MasterID ==0)
            {
                General.ShowMessageBox("Load any salary processing or process salary first.");
                return;
            }
       
            try
            {
                DataSet ds = new DataSet();
                ds = clsSalaryProc.SelectSIF_SalaryExport_Qatar(MasterID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The first table of the result is bound to dgvExportSIFQatar and exported
                    // from there. The file title uses short dates, which follow the current
                    // culture's format.
                    dgvExportSIFQatar.DataSource = ds.Tables[0];
                    dgvExportSIFQatar.ToExcel("WPS_Qatar_from_" + dtpFrom.Value.ToShortDateString()  + "to_" + dtpTo.Value.ToShortDateString());
                }
                else
                {
                    General.ShowMessageBox("No transaction found for selected criteria.");
                    return;
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Any change to the end date triggers CalculateDays.
        /// </summary>
        private void dtpTo_ValueChanged(object sender, EventArgs e)
        {
            CalculateDays();
        }

        private void btnSet_Click_1(object sender, EventArgs e)
        {
            if (cbSalaryPrd.Text == "Daily")
            {
            }
        }

        /// <summary>
        /// Every validated cell in dgvEmp triggers a recalculation of the current row, so totals
        /// follow each edit.
        /// </summary>
        private void dgvEmp_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            calculateRowNetSalary();
        }

        /// <summary>
        /// Keys typed into the listed amount and day columns go through General.IsNumeric. Other
        /// columns accept any key.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvEmp.Columns[dgvEmp.CurrentCell.ColumnIndex].Name)
            {
                case "colBasic":
                case "colWorkedDays":
                case "colLeaves":
                case "colDeductions":
                case "colConvertedDays":
                case "colDedForOosDays":
                case "colDedDays":
                case "colDeductionsPay":
                case "colWarehouseFund":
                case "colDedSubTotal":
                    General.IsNumeric(sender, e);
                    break;
            }
        }
    }

}
