/*
 * Loads employees for a salary period into the dgvEmp grid, works out each row's pay figures, and
 * writes the salary and accounting records. btnLoad_Click checks the dates and whether the month
 * was already processed, then calls LoadEmployeesToGrid. That method calls CalculateDays to set
 * the shared calcDays field, which drives daily proration and the per-day leave cut. For each
 * employee it calls GetNoLeaveDays and GetSalaryCut, which read cells already written on the same
 * row. Save writes the accounting master, the salary master and then the details, and
 * insertBonusDetails adds incentive lines under the AccTransMasterID field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValraTo.Transactions;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using ValraTo.Masters;
using CydaVo.Masters;
using CydaVo.Transactions;
using CydaVo;

namespace JalroNia.HR.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalaryProcessing : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Writes one credit line per qualifying grid row to the incentive ledger, linked to the
        /// employee's own ledger through RelatedLedgerID. It returns -1 if any Save returned 0 or
        /// an exception occurred. Otherwise it returns the last Save result, or 0 when no row
        /// qualified.
        /// </summary>
        private long insertBonusDetails()
        {
            long ret = 0;
            try
            {
                // A single details object is reused for every row, so each field is set again
                // before each Save.
                CydaVo.Transactions.AccTransactionDetails clsAccTransDetails = new CydaVo.Transactions.AccTransactionDetails();

                ValraTo.Masters.Employees mEmployees = new ValraTo.Masters.Employees();

                int c = 0;
                for (int i = 0; i < dgvEmp.FirstFreeRow; i++)
                {
                    // Only rows whose net salary is zero or more and whose incentive total is
                    // above zero get a line.
                    if(General.Val(dgvEmp.Rows[i].Cells["NetSal"].Value)>=0 && General.Val(dgvEmp.Rows[i].Cells["TotIncentives"].Value) > 0)
                    {
                        mEmployees.EmployeeID =  Convert.ToInt64( dgvEmp.Rows[i].Cells["EmployeeID"].Value);
                        clsAccTransDetails.AccTransactionMasterID = AccTransMasterID;
                        clsAccTransDetails.LedgerID = AccountsSettings.DefaultIncentiveAcc2;
                        clsAccTransDetails.RelatedLedgerID = mEmployees.getEmployLedgerIDByID();
                        clsAccTransDetails.AdjAmount = 0;
                        clsAccTransDetails.voucherType = "Payment";
                        clsAccTransDetails.Amount = General.Val(dgvEmp.Rows[i].Cells["TotIncentives"].Value);
                        // Both dates are filled with a fixed placeholder value, because these
                        // lines carry no bank or cheque data.
                        clsAccTransDetails.BankDate = Convert.ToDateTime("1900-01-01");
                        clsAccTransDetails.CheckBouncedDate = Convert.ToDateTime("1900-01-01");
                        clsAccTransDetails.CheckStatus = "";
                        clsAccTransDetails.ChequeNumber = "";
                        clsAccTransDetails.Discount = 0;
                        clsAccTransDetails.ExchangeRate = 0;
                        clsAccTransDetails.Incentives = 0;
                        clsAccTransDetails.isDisplay = true;
                        // isDr false makes the incentive ledger the credit side of the entry.
                        clsAccTransDetails.isDr = false;
                        clsAccTransDetails.Narration = "";
                        clsAccTransDetails.CostCentreID = Convert.ToInt32(dgvEmp.Rows[i].Cells["CostCentreID"].Value);
                        ret = clsAccTransDetails.Save();
                        // A zero from Save counts as a failed row. The loop still goes on to the
                        // remaining rows.
                        if (ret == 0)
                            c++;
                    }

                }
                // A single failed row makes the whole result -1, even if other rows were saved.
                if (c > 0)
                    return -1;
                else
                    return ret;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Locks the entry panel and the grid together so neither can be edited.
        /// </summary>
        private void DisableControl()
        {
            pnlMain.Enabled = false;
            dgvEmp.Enabled = false;
        }

        /// <summary>
        /// Rebuilds the grid from scratch. The early returns for cost-centre problems leave the
        /// grid empty, because it is cleared first.
        /// </summary>
        private void LoadEmployeesToGrid()
        {
            try
            {
                dgvEmp.Rows.Clear();

                // Sets calcDays before any row is built, because both the daily proration and
                // GetSalaryCut divide by it.
                CalculateDays();

                System.Data.DataSet ds = new System.Data.DataSet();
                int t = 0;

                // With the hourly checkbox ticked, employees are fetched as "Daily" whatever
                // period the combo shows. Proration below still follows the combo text.
                string sPeriod = "Daily";
                if (!chkLoadHourlyEmployee.Checked)
                    sPeriod = cbSalaryPrd.Text;

                ds = clsSalaryProc.LoadEmployeesToGrid(sPeriod, dtpTo.Value.Date);

                // In cost-centre mode a centre must be chosen, and only that centre's employees
                // are kept.
                if (AccountsSettings.LoadCostcentrewiseEmployeesForSalaryProcess && ds.Tables[0].Rows.Count > 0)
                {
                    if((int)cbCostcentre.SelectedValue <= 0)
                    {
                        General.ShowMessageBox("Select CostCentre!.", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
                        return;
                    }

                    var dv = new DataView();
                    dv = ds.Tables[0].DefaultView;
                    // The filter compares CostCentreID with the combo's selected value as a
                    // number.
                    dv.RowFilter = "[CostCentreID]=" + cbCostcentre.SelectedValue.ToString();

                    var dt = new DataTable();
                    dt = dv.ToTable();
                    if(dt.Rows.Count==0)
                    {
                        General.ShowMessageBox("No records found in selected CostCentre!.", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
                        return;
                    }
                    // The filtered table replaces table 0, so the rest of the method sees only the
                    // matching rows.
                    ds.Tables.Remove(ds.Tables[0]);
                    ds.Tables.Add(dt);
                }
                   

                if (ds.Tables[0].Rows.Count > 0)
                {
                    double amt = 0, Diff = 0;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        if (ds.Tables[0].Rows[i]["Salary"].ToString() != null)
                        {
                            dgvEmp.Rows.Add();
                            dgvEmp.Rows[t].Cells["SlNo"].Value = t + 1;
                            dgvEmp.Rows[t].Cells["EmployeeName"].Value = ds.Tables[0].Rows[i]["EmployeeName"].ToString();
                            //for salary
                            amt = General.Val(ds.Tables[0].Rows[i]["Salary"].ToString());

                            // A daily period prorates a 30-day salary. For example, 3000 over 10
                            // days gives 10 * (3000 / 30) = 1000.
                            if (cbSalaryPrd.Text == "Daily")
                            {
                                CalculateDays();
                                amt = calcDays * (amt / 30);
                            }


                                dgvEmp.Rows[t].Cells["Salary"].Value = amt.ToString(General.GetNumericFormat());
                            dgvEmp.Rows[t].Cells["EmployeeCL"].Value = ds.Tables[0].Rows[i]["EmployeeCL"].ToString();
                            dgvEmp.Rows[t].Cells["dgvledgerName"].Value = ds.Tables[0].Rows[i]["LedgerName"].ToString();
                            dgvEmp.Rows[t].Cells["TotNetSal"].Value = ds.Tables[0].Rows[i]["TotNetSal"].ToString();
                            dgvEmp.Rows[t].Cells["TotOTAmount"].Value = ds.Tables[0].Rows[i]["TotOTAmount"].ToString();
                            
                            // Prefixing "0" turns an empty or null centre into 0. Such rows then
                            // take the centre chosen in the combo.
                            if ( Convert.ToInt32("0" + ds.Tables[0].Rows[i]["CostCentreID"].ToString())>0)
                            {
                                dgvEmp.Rows[t].Cells["CostCentreID"].Value = ds.Tables[0].Rows[i]["CostCentreID"].ToString();
                                dgvEmp.Rows[t].Cells["CentreName"].Value = ds.Tables[0].Rows[i]["CentreName"].ToString();
                            }
                            else
                            {
                                dgvEmp.Rows[t].Cells["CostCentreID"].Value = Convert.ToInt32("0" + cbCostcentre.SelectedValue?.ToString());
                                dgvEmp.Rows[t].Cells["CentreName"].Value = cbCostcentre.Text;
                            }

                            dgvEmp.Rows[t].Cells["TotIncentives"].Value = 0;
                            dgvEmp.Rows[t].Cells["TotAdvance"].Value = 0;
                            dgvEmp.Rows[t].Cells["SearchColumn"].Value = ds.Tables[0].Rows[i]["Account"].ToString();
                            dgvEmp.Rows[t].Cells["txtRemarks"].Value = "";
                            dgvEmp.Rows[t].Cells["EmployeeID"].Value = ds.Tables[0].Rows[i]["salAccountID"].ToString();

                            // Leave days must be in the cell before GetSalaryCut runs, because it
                            // reads them back from row t together with EmployeeCL and Salary.
                            dgvEmp.Rows[t].Cells["tsNoLeaveDays"].Value = GetNoLeaveDays(Convert.ToInt64(ds.Tables[0].Rows[i]["salAccountID"].ToString()));
                            dgvEmp.Rows[t].Cells["tsSalaryCut"].Value = GetSalaryCut(t).ToString(General.GetCurrencyFormat());

                            // The gross figure adds Salary, TotNetSal, TotIncentives and
                            // TotAdvance. The last two are always 0 at load time.
                            dgvEmp.Rows[t].Cells["tsPBA"].Value =
                                (General.Val(dgvEmp.Rows[t].Cells["Salary"].Value)
                                + General.Val(dgvEmp.Rows[t].Cells["TotNetSal"].Value)
                                + General.Val(dgvEmp.Rows[t].Cells["TotIncentives"].Value)
                                + General.Val(dgvEmp.Rows[t].Cells["TotAdvance"].Value))
                                .ToString(General.GetCurrencyFormat());

                            dgvEmp.Rows[t].Cells["tsFA"].Value = (General.Val(dgvEmp.Rows[t].Cells["dgvledgerName"].Value)
                                + General.Val(dgvEmp.Rows[t].Cells["TotOTAmount"].Value)
                                + General.Val(dgvEmp.Rows[t].Cells["tsSalaryCut"].Value))
                                .ToString(General.GetCurrencyFormat());

                            dgvEmp.Rows[t].Cells["tsAA"].Value = (General.Val( ds.Tables[0].Rows[i]["Advance"])).ToString(General.GetNumericFormat());
                            dgvEmp.Rows[t].Cells["AdvanceAmount"].Value = ds.Tables[0].Rows[i]["AdvanceAmount"].ToString();

                            // Deductions are recomputed once tsAA is filled in. The sum adds the
                            // ledger-name cell value, the overtime total, the salary cut and the
                            // advance.
                            dgvEmp.Rows[t].Cells["tsFA"].Value = (General.Val(dgvEmp.Rows[t].Cells["dgvledgerName"].Value) +
                                General.Val(dgvEmp.Rows[t].Cells["TotOTAmount"].Value) +
                                General.Val(dgvEmp.Rows[t].Cells["tsSalaryCut"].Value) +
                                General.Val(dgvEmp.Rows[t].Cells["tsAA"].Value))
                                .ToString(General.GetCurrencyFormat());

                            // Net salary is gross minus deductions. For example, 3000 - 500 =
                            // 2500.
                            Diff = General.Val(dgvEmp.Rows[t].Cells["tsPBA"].Value) - General.Val(dgvEmp.Rows[t].Cells["tsFA"].Value);
                            dgvEmp.Rows[t].Cells["NetSal"].Value = Diff.ToString(General.GetCurrencyFormat());

                            double bal = 0;
                            try
                            {
                                // If the balance lookup fails, the error is swallowed and the
                                // balance stays 0, so tsBalDiff equals NetSal.
                                bal = new AccountLedgers().GetLedgerBalance(Convert.ToInt64(ds.Tables[0].Rows[i]["LedgerID"].ToString()));
                            }
                            catch (Exception) { }

                            dgvEmp.Rows[t].Cells["tsLedgerBal"].Value =bal.ToString(General.GetCurrencyFormat());
                            // Shows how far the net salary differs from the ledger's current
                            // balance.
                            dgvEmp.Rows[t].Cells["tsBalDiff"].Value = (Diff - bal).ToString(General.GetCurrencyFormat());

                            t = t + 1;
                        }
                    }

                    // A trailing blank row is appended before the auto summary is switched on. The
                    // NetSal total is then copied into txtTotalAmt.
                    dgvEmp.Rows.Add();
                    dgvEmp.ShowAutoSummary = true;
                    dgvEmp.CalculateAutoSummary();
                    txtTotalAmt.Text = dgvEmp.GetSummaryValue("NetSal");
                }
                else
                    General.ShowMessageBox("There is no Records found in " + cbSalaryPrd.Text + "  Salary Period.", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);

            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        /// <summary>
        /// Sets the shared NoDays field to the leave days recorded between the From and To dates,
        /// and returns it. It gives 0 when there is no row or the value is empty.
        /// </summary>
        private float GetNoLeaveDays(long EmployeeID)
        {
            NoDays = 0;
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = clsSalaryProc.ClaculateNoLeaveDays(EmployeeID, dtpFrom.Value.Date, dtpTo.Value.Date);
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["NoOfDays"].ToString() == "")
                    NoDays = 0;
                else
                    NoDays = float.Parse("0" + ds.Tables[0].Rows[0]["NoOfDays"].ToString());
            }
            return NoDays;
        }

        /// <summary>
        /// Charges only leave beyond the employee's CL at salary / calcDays per day, and stores the
        /// rate in PerDayAmount. For example, 4 leave days, 1 CL, salary 3000 and calcDays 30 give
        /// 3 * 100 = 300. Salary here is already prorated for daily periods.
        /// </summary>
        private double GetSalaryCut(int SlNo)
        {
            EmpLeave = float.Parse("0" + dgvEmp.Rows[SlNo].Cells["tsNoLeaveDays"].Value?.ToString());

            if (EmpLeave > 0)
            {
                EmpCL = float.Parse("0" + dgvEmp.Rows[SlNo].Cells["EmployeeCL"].Value?.ToString());
                if ((EmpLeave - EmpCL) > 0)
                {
                    double sal = General.Val(dgvEmp.Rows[SlNo].Cells["Salary"].Value);

                    PerDayAmount = sal / calcDays;

                    return ((EmpLeave - EmpCL) * PerDayAmount);
                }
                else
                    return 0;
            }
            else
                return 0;
        }

        /// <summary>
        /// Loading stops if From is after To. For a monthly period already processed, it also stops
        /// unless the form is editing.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (dtpFrom.Value.Date > dtpTo.Value.Date)
            {
                General.ShowMessageBox("'From Date' lesser than 'To Date'", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
                dtpFrom.Select();
            }
            else
            {
                txtTotalAmt.Text = "0";
                string popupMsg = "";
                // IsProcessedMonth is queried only for the Monthly period, because && stops at the
                // first false test.
                if (cbSalaryPrd.Text == "Monthly" && clsSalaryProc.IsProcessedMonth(dtpFrom.Value.Date, dtpTo.Value.Date, popupMsg, "SP") && !isEdit)
                {
                    General.ShowMessageBox(cbSalaryPrd.Text + " Salary preocessing already done.", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
                    dgvEmp.Rows.Clear();
                    dtpMonthYear.Select();
                }
                else
                {
                    LoadEmployeesToGrid();
                    tsButtons.Focus();
                }
            }
        }

        /// <summary>
        /// Sets calcDays from the period. Any parse failure is swallowed, and calcDays then keeps
        /// its earlier value.
        /// </summary>
        private void CalculateDays()
        {
            try
            {
                if (cbSalaryPrd.Text == "Daily")
                {
                    System.DateTime d1 = dtpTo.Value.Date;
                    System.DateTime d2 = dtpFrom.Value.Date;

                    TimeSpan t = d1.Subtract(d2);

                    // The day count includes both end dates, so the 1st to the 10th gives 9 + 1 =
                    // 10. The value is shown in the label and read back from it.
                    lblNoDays.Text = (t.Days + 1).ToString();
                    calcDays = Convert.ToInt32("0" + lblNoDays.Text);
                }
                else if (cbSalaryPrd.Text == "Monthly")
                {
                    // Monthly uses a flat 30 when ticked. Otherwise it uses the real length of the
                    // month, for example 29 for a February in a leap year. Any other period uses
                    // 1.
                    if (chkCalculate30days.Checked)
                        calcDays = 30;
                    else
                        calcDays = System.DateTime.DaysInMonth(System.DateTime.Parse(dtpMonthYear.Text).Year, System.DateTime.Parse(dtpMonthYear.Text).Month);
                }
                else
                    calcDays = 1;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The return codes are -1 when the accounting master fails, -3 when the salary master
        /// fails, -2 when the details fail, 0 on success, and 4 on an exception.
        /// </summary>
        public long Save()
        {
            try
            {
                // The accounting master is written first, because the salary master stores
                // AccTransMasterID.
                if (insertAccTransactionMaster() <= 0)
                    return -1;

                int CentreID = 0;
                // No selected cost centre gives CentreID 0.
                CentreID = Convert.ToInt32("0" + cbCostcentre.SelectedValue?.ToString());

                // The current MasterID is passed in and replaced by the returned ID. A value of 0
                // or less is treated as a failure.
                MasterID = clsSalaryProc.SaveMaster(MasterID,
                txtVrPrefix.Text,
                Convert.ToInt64("0" + txtVrNumber.Text),
                dtpDate.Value.Date,
                SalaryledID,
                dtpMonthYear.Value.Date,
                calcDays,
                dtpFrom.Value.Date,
                dtpTo.Value.Date,
                cbSalaryPrd.Text,
                AccTransMasterID,
                "",
                chkLoadHourlyEmployee.Checked,CentreID);

                if (MasterID > 0)
                {
                    // A zero from InsertSalaryDetails is treated as a failure.
                    if (InsertSalaryDetails() == 0)
                        return -2;
                    else
                        return 0;
                }
                else
                    return -3;
            }
            catch (Exception ex)
            {
                // An exception returns 4, the only positive code.
                return 4;
            }
        }

        /// <summary>
        /// Passes through UpdateSalaryMaster's result unchanged.
        /// </summary>
        public bool Edit()
        {
            if (UpdateSalaryMaster())
            {
                return true;
            }
            else
                return false;
            
        }
    }
}
