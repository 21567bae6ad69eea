/*
 * Sets up the sales quotation form's grid, party and warehouse combos, user rights and control
 * states, checks a quotation before saving, and saves it as a master record followed by its detail
 * rows. Validate runs its checks in a fixed order and stops at the first failure, showing a
 * message and returning false. It finally refreshes the grid summary and totals. Save calls
 * SaveInvTranMaster, then passes the returned id to SaveInvTransDetails, and writes errors into
 * the shared Msg text. Both methods read form state such as isEdit, PrevTransDate and the static
 * values held on General.
 */
using ZenleTo;
using ZenbeVia;
using IxdeNex.Transaction;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Form = ZenbeVia.Windows.Forms.Form;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmSalesQuotationGlobal : Form
    {
        private void InitializeSummaryColumns()
        {
            // The grid's required column is set to the ProductName column's index, looked up by
            // name so it still works if columns are reordered in the designer.
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["ProductName"].Index;
            dgvInventory.ShowAutoSummary = true;
            // Summary columns get auto-summed totals, while the user entry columns added below are
            // the ones the user types into.
            dgvInventory.AddSummaryColumns("Qty");
            dgvInventory.AddSummaryColumns("MRPTotal");
            dgvInventory.AddSummaryColumns("DiscAmount");
            dgvInventory.AddSummaryColumns("BatchDisc");
            dgvInventory.AddSummaryColumns("DiscAmount2");
            dgvInventory.AddSummaryColumns("DiscAmount3");
            dgvInventory.AddSummaryColumns("Amount");
            dgvInventory.AddSummaryColumns("BeforeTaxDiscTotal");
            dgvInventory.AddSummaryColumns("DiscAmountTotal");
            dgvInventory.AddSummaryColumns("BatchDiscTotal");
            dgvInventory.AddSummaryColumns("NetTotal");
            dgvInventory.AddSummaryColumns("NetTotal");
            dgvInventory.AddUserEntryColumns("Qty");
            dgvInventory.AddUserEntryColumns("MRP");
            dgvInventory.AddUserEntryColumns("DiscPercent");
            dgvInventory.AddUserEntryColumns("BatchDiscPercent");
            dgvInventory.AddUserEntryColumns("DiscPercent2");
            dgvInventory.AddUserEntryColumns("DiscPercent3");
            // Every column is set to NotSortable, so clicking a header never reorders the rows
            // that Validate walks by index.
            foreach (System.Windows.Forms.DataGridViewColumn col in dgvInventory.Columns)
            { col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable; }
        }

        /// <summary>
        /// Reads a saved on/off choice for code search from the first line of a file under the
        /// current drive's DATA folder.
        /// </summary>
        private void EnableCodeSearchInNameColumn()
        {
            try
            {
                string Line = "";
                System.IO.StreamReader myFile = new System.IO.StreamReader("\\DATA\\CodeSearchInNameColumn.pws");
                Line = myFile.ReadLine(); myFile.Close();
                // Convert.ToBoolean accepts "True" or "False" in any letter case and gives false
                // for an empty file's null line. Any other text, or a missing file, throws, and
                // the empty catch leaves the checkbox as it was.
                chkCodeSearch.Checked = Convert.ToBoolean(Line);
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Runs the quotation checks one after another and returns false at the first that fails,
        /// so their order decides which message the user sees. It returns true only after every
        /// check passes and the totals have been recalculated.
        /// </summary>
        bool Validate()
        {
            int dgvRow;
            // Rows before FirstFreeRow are treated as entered lines; every row loop below uses
            // this index as its limit.
            dgvRow = dgvInventory.FirstFreeRow;
            // A result of 0 means the date is outside the current financial year.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, true) == 0)
            {
                General.ShowMessageBox("Transaction date is out of financial year!", "Sales Invoice", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (General.Val(lblGrandTotal.Text) < 0)
            {
                General.ShowMessageBox("Cannot Save Negative Amount Bills!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else
            {
                // Any date on or before the closed date for "SI" is rejected. Because the test
                // uses >=, a bill dated on the closed day itself also fails.
                System.DateTime CloseDate = new InvAccTransactions().GetClosedDate("SI");
                if (CloseDate.Date >= dtpTransDate.Value.Date)
                {
                    General.ShowMessageBox("Cannot edit Backdated Transactions!", "Sales Invoice", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                else if (txtMobileNo.Text == "" && ZenbeVia.Settings.InventorySettings.MobileNumberMandotryInSales)
                {
                    General.ShowMessageBox("Please enter mobile no.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtMobileNo.Focus();
                    return false;
                }
                else
                {
                    if (isEdit == true)
                    {
                        // When editing, the quotation's previous date is checked too, so a record
                        // that already lies in the closed period cannot be changed by moving its
                        // date forward.
                        if (CloseDate.Date >= PrevTransDate)
                        {
                            General.ShowMessageBox("Cannot update Backdated Transactions!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }

                    // Any exception in the counter shift checks, such as an empty result or a
                    // value that cannot be converted, goes to the catch. The catch reports that no
                    // shift is selected and opens the shift form.
                    try
                    {
                        //Counter Shift Validation
                        if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && General.IsMaintainshift)
                        {
                            // A shift id of 0 means no shift is selected; the shift form is opened
                            // so the user can pick one, but the save still fails.
                            if (General.COUNTERSHIFTID == 0)
                            {
                                General.ShowMessageBox("Counter Shift not selected! ", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                JalroNia.General.frmCounterShift frmshift = new JalroNia.General.frmCounterShift();
                                frmshift.ShowDialog();
                                return false;
                            }

                            // With a minimum shift duration, the bill is refused once the shift
                            // has run that many hours. For example, a shift started on the 10th at
                            // 09:00 with a limit of 8 hours rejects a bill dated the 10th at
                            // 18:30, since 9.5 >= 8.
                            if (ZenbeVia.Settings.AccountsSettings.AllowMinimumShiftDuration)
                            {
                                object[,] param = { { "@BranchId", General.BRANCHID }, { "@CounterId", General.COUNTERID }, { "@CounterShiftId", General.COUNTERSHIFTID } };
                                System.Data.DataSet Ds = DB.ExecuteQuery_SP("spAccQueryCounterShiftTime", param);
                                // If the query returns no rows, the duration and owner checks are
                                // skipped and validation goes on.
                                if (Ds != null && Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
                                {
                                    DateTime ShiftStartTime = Convert.ToDateTime(Ds.Tables[0].Rows[0]["ShiftStartTime"].ToString());
                                    DateTime ShiftStartDate = Convert.ToDateTime(Ds.Tables[0].Rows[0]["ShiftStartDate"].ToString());
                                    // The date part comes from ShiftStartDate and the time of day
                                    // from ShiftStartTime, because the two columns are read
                                    // separately.
                                    DateTime CounterDate = ShiftStartDate.Date + ShiftStartTime.TimeOfDay;
                                    DateTime BillDate = dtpTransDate.Value;
                                    TimeSpan diff = BillDate - CounterDate;
                                    double minimumShiftDuration = ZenbeVia.Settings.AccountsSettings.minimumShiftDuration;
                                    TimeSpan minimumShiftDurationTime = TimeSpan.FromHours(minimumShiftDuration);
                                    if (diff.TotalHours >= minimumShiftDurationTime.TotalHours)
                                    {
                                        General.ShowMessageBox("Minimum hour to generate bill has passed please close the shift processed by another user id", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        JalroNia.General.frmCounterShift frmshift = new JalroNia.General.frmCounterShift();
                                        frmshift.ShowDialog();
                                        return false;
                                    }
                                    else
                                    {
                                        // Users with type codes USTY1 and USTY3 skip the owner
                                        // check. Any other user must be the one who started the
                                        // shift.
                                        if (General.USERTYPECODE != "USTY1" && General.USERTYPECODE != "USTY3")
                                        {
                                            if (General.USERID != Convert.ToInt64(Ds.Tables[0].Rows[0]["ShiftStartUserId"].ToString()))
                                            {
                                                General.ShowMessageBox("Shift not Processed by current user! Close the shift processed by another user id to create new bill.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                                JalroNia.General.frmCounterShift frmshift = new JalroNia.General.frmCounterShift();
                                                frmshift.ShowDialog();
                                                return false;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                object[,] param = { { "@BranchId", General.BRANCHID }, { "@CounterID", General.COUNTERID }, { "@CounterShiftId", General.COUNTERSHIFTID } };
                                DataSet Ds = new System.Data.DataSet();
                                Ds = DB.ExecuteQuery_SP("spAccCheckCounterShiftIsActive", param);
                                // Row 0 is read without a row-count check, so an empty result
                                // throws and is handled by the catch below.
                                DateTime ShiftStartDateTime = Convert.ToDateTime(Ds.Tables[0].Rows[0]["ShiftStartDate"].ToString());
                                DateTime ShiftStartDate = ShiftStartDateTime.Date;
                                // The end is midnight after the start day, not start time plus 24
                                // hours. A shift started on the 10th at 22:00 ends on the 11th at
                                // 00:00.
                                DateTime ShiftEndDate = ShiftStartDate.AddHours(24);

                                // When Enable24Hours is on, this branch checks no dates at all.
                                if (!ZenbeVia.Settings.AccountsSettings.Enable24Hours)
                                {
                                    // The shift is current if it started on the software date, or
                                    // if the software date falls between the shift start and the
                                    // end computed above.
                                    if (ShiftStartDateTime.Date == General.SoftwareDate.Date || (ShiftStartDateTime <= General.SoftwareDate && General.SoftwareDate <= ShiftEndDate))
                                    {
                                        if (General.USERTYPECODE != "USTY1" && General.USERTYPECODE != "USTY3")
                                        {
                                            if (General.USERID != Convert.ToInt64(Ds.Tables[0].Rows[0]["ShiftStartUserId"].ToString()))
                                            {
                                                General.ShowMessageBox("Shift not Processed by current user! Close the shift processed by another user id to create new bill.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                                JalroNia.General.frmCounterShift frmshift = new JalroNia.General.frmCounterShift();
                                                frmshift.ShowDialog();
                                                return false;
                                            }
                                        }

                                    }
                                    else if (ShiftStartDateTime > General.SoftwareDate && General.SoftwareDate <= ShiftEndDate)
                                    {
                                        if (General.ShowMessageBox("Do you want to update software date to shift date " + ShiftStartDateTime.ToShortDateString() + "?", "Continue from Shift start Date?", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                                        {
                                            General.SoftwareDate = ShiftStartDateTime.Date;
                                            dtpTransDate.Value = General.SoftwareDate.Date;
                                        }
                                    }
                                    else
                                    {
                                        // Any other case means the software date is past the end
                                        // of the shift's start day, so the user must change shift.
                                        General.ShowMessageBox("Counter shift time completed please change shift! ", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        JalroNia.General.frmCounterShift frmshift = new JalroNia.General.frmCounterShift();
                                        frmshift.ShowDialog();
                                        return false;
                                    }
                                }
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        General.ShowMessageBox("Counter Shift not selected! ", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        JalroNia.General.frmCounterShift frmshift = new JalroNia.General.frmCounterShift();
                        frmshift.ShowDialog();
                        return false;
                    }
                    // A salesman is demanded with a message only when the salesman checkbox is
                    // ticked.
                    if (chkEnableSalesMan.Checked == true)
                    {
                        if (cbSalesMan.SelectedIndex == -1)
                        {
                            General.ShowMessageBox("Select Sales man!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                    if (cbParty.SelectedIndex == -1)
                    {
                        General.ShowMessageBox("No Party Selected", "Sales Quotation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        cbParty.Focus();
                        return false;
                    }
                    else if (cbSalesMan.SelectedIndex < 0)
                    {
                        cbSalesMan.Focus();
                        return false;
                    }
                    else
                    {
                        // Each entered row needs a nonzero Qty and an MRP that is neither blank
                        // nor zero. The message shows the row number counting from 1.
                        for (int i = 0; i < dgvRow; i++)
                        {
                            if (General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()) == 0)
                            {
                                General.ShowMessageBox("Qty cannt be zero in Row: " + (i + 1) + "", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return false;
                            }
                            if (dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString() == "" || General.Val(dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString()) == 0)
                            {
                                General.ShowMessageBox("Rate cannt be zero in Row: " + (i + 1) + "", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return false;
                            }
                        }
                        for (int i = 0; i < dgvRow; i++)
                        {
                            if (General.Val(dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString()) == 0)
                            {
                                if (General.Val(dgvInventory.Rows[i].Cells["ProductPrice"].FormattedValue.ToString()) == 0)
                                {
                                    if (General.ShowMessageBox("Free product have zero rate in Row:" + (i + 1) + " Do you want to continue?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                    {
                                        dgvInventory.CurrentCell = dgvInventory["Qty", i];
                                        return false;
                                    }
                                }
                            }
                        }
                        // Rows from FirstFreeRow onward must not hold a product name. The message
                        // always names row dgvRow + 1, the first free row, whichever later row
                        // holds the product.
                        for (int i = dgvRow; i < dgvInventory.Rows.Count; i++)
                        {
                            if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() != "")
                            {
                                General.ShowMessageBox("Enter Qty in Row : " + (dgvRow + 1) + "", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return false;
                            }
                        }

                        // The auto summary is switched on just long enough to recompute the column
                        // sums, then switched off. CalculateTotal then refreshes the totals right
                        // before the method returns true.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        dgvInventory.ShowAutoSummary = false;
                        CalculateTotal();
                        return true;
                    }
                }
            }
        }

        /// <summary>
        /// With ShowAccountPayableInSales off, the party list holds only cash, bank and customer
        /// ledgers; with it on, supplier ledgers are added.
        /// </summary>
        private void SetAccLedgerType()
        {
            if (ZenbeVia.Settings.InventorySettings.ShowAccountPayableInSales == false)
            { this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers; }
            else
            { this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers; }
        }

        /// <summary>
        /// The warehouse combo is shown only when warehouses are maintained. A preset warehouse id
        /// above 0 is selected and locked; otherwise the default warehouse is preselected and can
        /// still be changed.
        /// </summary>
        private void InitializeFormSettings()
        {
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse == true)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                if (General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                { cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse; }
            }
            if (General.EMPLOYEEID > 0)
            {
                try
                {
                    // The salesman defaults to the logged-in employee. Any exception from that
                    // selection is ignored, leaving the combo as it was.
                    cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
                }
                catch (Exception ex)
                { }
                // The privilege card button is shown only when an employee is logged in and the
                // privilege card setting is on.
                if (ZenbeVia.Settings.MainSettings.AllowPrivilegeCard == true)
                { this.btnPrivilageCard.Visible = true; }
            }
        }
        private void SetUserRights()
        {
            // In a closed financial year, save, edit and delete are disabled no matter what the
            // user's rights are. Print and the summary buttons are left as they are.
            if (General.FINACIALYEARSTATUS == "CLSD")
            {
                this.btnEdit.Enabled = false;
                this.btnDelete.Enabled = false;
                this.btnSave.Enabled = false;
            }
            else
            {
                // Both summary buttons are checked against fixed right codes, "17" and "8". The
                // other buttons are checked against this form's FormCode.
                if (!UserRights.HasShowRight("17")) this.tsbProductSummary.Visible = false;
                if (!UserRights.HasShowRight("8")) this.tsbPartySummary.Visible = false;
                if (!UserRights.HasAddRight(FormCode)) this.btnSave.Enabled = false;
                if (!UserRights.HasEditRight(FormCode)) this.btnEdit.Enabled = false;
                if (!UserRights.HasDeleteRight(FormCode)) this.btnDelete.Enabled = false;
                if (!UserRights.HasPrintRight(FormCode)) this.btnPrint.Enabled = false;
            }
        }
        /// <summary>
        /// Reloads the data behind the party, bank, warehouse, driver, deliveryman and vehicle
        /// combos so newly added records appear.
        /// </summary>
        private void RefreshCombo()
        {
            cbParty.refreshAccountLedgers();
            cbBankAccount.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            this.cbDriver.RefreshEmployees();
            this.cbDeliveryman.RefreshEmployees();
            this.cbVehicle.RefreshVehicles();
        }

        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
            lblGrandTotal.Enabled = true;
        }

        /// <summary>
        /// Besides disabling the entry panels, this hides the entry box, the batch panel and the
        /// product name label. The grand total label stays enabled here and in EnableControls.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            lblproductName.Visible = false;
            pnlAmountSummary.Enabled = false;
            lblGrandTotal.Enabled = true;
        }

        private long Save()
        {
            // The id stays -1 only when the master saves but SaveInvTransDetails returns a
            // negative value. The other failure paths return 0, and success returns the master id.
            long MasterId = -1;
            long ChildId = 0, TransactionId = 0, DestLedgerId = 0;

            ChildId = SaveInvTranMaster();

            // A master id of 0 together with a nonzero connection close count is treated as a
            // database error while saving the master.
            if (ChildId == 0 && DB.DBConnectionCloseCount > 0)
            {
                Msg = Msg + "Error while saving master master!" + Environment.NewLine; return 0;
            }

            // When editing, a master id of 0 with no connection error is reported as a transaction
            // that already exists.
            if (isEdit == true & ChildId == 0)
            {
                Msg = Msg + "Transaction Already Exists!" + Environment.NewLine; return 0;
            }

            if (ChildId > 0)
            {
                TransactionId = SaveInvTransDetails(ChildId);
                if (TransactionId > 0) { MasterId = ChildId; }
            }
            // Both tests are always evaluated. Either missing detail rows or any closed connection
            // turns the result into 0, even after a successful detail save.
            if (TransactionId == 0 | DB.DBConnectionCloseCount > 0) MasterId = 0;

            return MasterId;
        }

    }
}
