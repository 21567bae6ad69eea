/*
 * Decides whether the entry on this form may be saved by running a fixed chain of checks against
 * global settings, the signed-in counter and user, the database and the form's own controls. Each
 * failed check shows a message box and returns false at once, so later checks run only when
 * earlier ones pass. A few checks instead ask a Yes/No question and carry on when the user agrees.
 * Shift failures also open the counter shift dialog before returning. The method can change the
 * shared software date and the transaction date picker, and on success it recomputes the grid
 * summary and totals before returning true.
 */
using System;
using JalroNia.Accounts.Transactions;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReturnsGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region " Methods "

        /// <summary>
        /// Returns true only when every check passes. The checks run top to bottom: the tax-profile
        /// and cash checks come before any database query, and the grid and serial checks come
        /// last, after the date and account checks have passed.
        /// </summary>
        private bool Validate()
        {
            // An exception raised in this block is caught below without a message, and validation
            // goes on to the cash check.
            try
            {
                // Tax registration checks apply only when taxes are maintained and CountryID is 1.
                // The branch's registered name must have at least three characters, and its tax
                // registration number must have exactly fifteen.
                if (ZenbeVia.Settings.MainSettings.MaintainTaxes && ZenbeVia.Settings.MainSettings.CountryID == 1)
                {
                    if (string.IsNullOrEmpty(ZenbeVia.CompanyProfile.RegisteredName))
                    {
                        ZenbeVia.General.ShowMessageBox("Please Fill in Branch Tax Registration Name", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    if (ZenbeVia.CompanyProfile.RegisteredName.Length < 3 || !(ZenbeVia.CompanyProfile.TaxRegNo.Length == 15))
                    {
                        ZenbeVia.General.ShowMessageBox("Please Fill in Branch Tax Registration Name & Branch Tax Reg no", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                    {
                        // Comparing the picker's date at midnight with the current moment lets
                        // today's date pass, because midnight today is earlier than now. Any later
                        // date fails, so a transaction dated tomorrow is rejected.
                        if (dtpTransDate.Value.Date >= DateTime.Now)
                        {
                            ZenbeVia.General.ShowMessageBox("Please Change Transaction Date", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
            // iGridRows is filled later from the grid's FirstFreeRow and bounds the row loops.
            // CheckDate receives the closed date read from the database.
            int iGridRows;
            DateTime CheckDate;

            // Both labels are parsed with Val, so a cash paid of 150 against a grand total of 120
            // stops here, while equal amounts pass.
            if (ZenbeVia.General.Val(txtCashPaid.Text) > ZenbeVia.General.Val(lblGrandTotal.Text))
            {
                ZenbeVia.General.ShowMessageBox("Cash Paid Can't be Greater than Grand Total", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // Shift checks apply only when sales counters are allowed and shifts are maintained.
            // Any exception thrown anywhere inside this block lands in the catch below, which
            // handles it as a missing shift.
            try
            {
                if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.IsMaintainshift == true)
                {
                    // A COUNTERSHIFTID of zero is rejected. The shift dialog is opened so a shift
                    // can be chosen, but validation still fails and the save has to be started
                    // again.
                    if (ZenbeVia.General.COUNTERSHIFTID == 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Please Select the Shift", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        JalroNia.General.frmCounterShift frm = new General.frmCounterShift();
                        frm.ShowDialog();
                        return false;
                    }
                    if (ZenbeVia.Settings.AccountsSettings.AllowMinimumShiftDuration)
                    {
                        // The current branch, counter and shift IDs are passed as stored procedure
                        // parameters in name and value pairs.
                        Object[,] values = {
                            { "@BranchID",ZenbeVia.General.BRANCHID }, { "@CounterID", ZenbeVia.General.COUNTERID }, {"@CounterShiftID",ZenbeVia.General.COUNTERSHIFTID }
                        };

                        DataSet ds = ZenbeVia.DB.ExecuteQuery_SP("ERPPOS_SelectShiftTime", values);
                        // If the query returns no row, none of the duration or cashier checks run
                        // and validation continues.
                        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            DateTime openingtime = Convert.ToDateTime(ds.Tables[0].Rows[0]["ShiftStartTime"].ToString());
                            DateTime started = Convert.ToDateTime(ds.Tables[0].Rows[0]["LogStartedTimeASDateTime"].ToString());

                            // The shift's start moment is the calendar day of the log start plus
                            // the time of day of ShiftStartTime, and the elapsed time runs from
                            // there to the picker value. For example, a ShiftStartTime of 09:00
                            // and a picker time of 21:30 on that same day give 12.5 hours.
                            DateTime x = started.Date + openingtime.TimeOfDay;
                            DateTime y = dtpTransDate.Value;
                            TimeSpan minutes = y - x;

                            // using Timespan for Specific Hours
                            double Hours = ZenbeVia.Settings.AccountsSettings.minimumShiftDuration;
                            // The setting is in hours and may be fractional, so 1.5 becomes one
                            // hour and thirty minutes.
                            TimeSpan setTime = TimeSpan.FromHours(Hours);

                            // Reaching the configured minimum duration forces a new shift. With a
                            // setting of 12 hours, the 12.5 hours above fails here, and exactly 12
                            // hours also fails because the test is greater than or equal.
                            if (minutes.TotalHours >= setTime.TotalHours)
                            {
                                ZenbeVia.General.ShowMessageBox("Please Open New Shift", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                JalroNia.General.frmCounterShift frm = new General.frmCounterShift();
                                frm.ShowDialog();
                                return false;
                            }
                            else if (ZenbeVia.General.USERTYPECODE != ZenbeVia.General.USERTYPE_ADMIN && ZenbeVia.General.USERTYPECODE != ZenbeVia.General.BILLINGADMINISTRATORS)
                            {
                                if (!(ZenbeVia.General.USERID == Convert.ToInt64(ds.Tables[0].Rows[0]["UserID"].ToString())))
                                { 
                                    ZenbeVia.General.ShowMessageBox("Please Select Correct Cashier", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    JalroNia.General.frmCounterShift frm = new General.frmCounterShift();
                                    frm.ShowDialog();
                                    return false;      
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without a minimum duration, the same stored procedure is queried. Its
                        // first row is then read without a row-count test, so an empty result
                        // raises an exception that the outer catch turns into a new-shift request.
                        Object[,] values = {
                            { "@BranchID",ZenbeVia.General.BRANCHID }, { "@CounterID", ZenbeVia.General.COUNTERID }, {"@CounterShiftID",ZenbeVia.General.COUNTERSHIFTID }
                        };

                        DataSet ds = new DataSet();
                        ds = ZenbeVia.DB.ExecuteQuery_SP("ERPPOS_SelectShiftTime", values);

                        // dt24Hours is midnight at the end of the log start's calendar day, which
                        // is the start of the next day.
                        DateTime date = Convert.ToDateTime(ds.Tables[0].Rows[0]["LogStartedTimeASDateTime"].ToString());
                        DateTime dtCheck = date.Date;
                        DateTime dt24Hours = dtCheck.AddHours(24);
                        // These day checks run only when Enable24Hours is false. When it is true,
                        // this branch makes no further shift check.
                        if (ZenbeVia.Settings.AccountsSettings.Enable24Hours == false)
                        {
                            // The && binds tighter than ||, so this reads as: same calendar day as
                            // the software date, or (log start at or before the software date and
                            // the software date within 24 hours of the log start day).
                            if (date.Date == ZenbeVia.General.SoftwareDate.Date || date <= ZenbeVia.General.SoftwareDate && ZenbeVia.General.SoftwareDate <= dt24Hours)
                            {
                                // As in the duration branch, only the two admin user types may
                                // save against a shift opened by a different user.
                                if (ZenbeVia.General.USERTYPECODE != ZenbeVia.General.USERTYPE_ADMIN && ZenbeVia.General.USERTYPECODE != ZenbeVia.General.BILLINGADMINISTRATORS)
                                {
                                    if (!(ZenbeVia.General.USERID == Convert.ToInt64(ds.Tables[0].Rows[0]["UserID"].ToString())))
                                    {
                                        ZenbeVia.General.ShowMessageBox("Please Select Correct Cashier", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                        JalroNia.General.frmCounterShift frm = new General.frmCounterShift();
                                        frm.ShowDialog();
                                        return false;
                                    }
                                }
                            }
                            else if (date > ZenbeVia.General.SoftwareDate && ZenbeVia.General.SoftwareDate <= dt24Hours)
                            {
                                if (ZenbeVia.General.ShowMessageBox(ZenbeVia.Settings.MainSettings.SaveandCloseMessage + date.ToShortDateString() + ZenbeVia.Settings.MainSettings.TodayDateMessage, "", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                {
                                    ZenbeVia.General.SoftwareDate = date.Date;
                                    // The picker gets the new software date with no time part.
                                    dtpTransDate.Value = ZenbeVia.General.SoftwareDate.Date;
                                }
                            }
                            else
                            {
                                // Any remaining case falls outside the 24-hour window, so the user
                                // is told to close the shift. For example, a software date two
                                // days after the log start day fails the first test because it is
                                // later than dt24Hours, and fails the second because the log start
                                // is not later than it.
                                ZenbeVia.General.ShowMessageBox("Incorrect Opening Time. Please Close Shift.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                JalroNia.General.frmCounterShift frm = new General.frmCounterShift();
                                frm.ShowDialog();
                                return false;
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Every exception from the shift checks ends here: the user is asked to open a new
                // shift, the shift dialog is shown and validation fails.
                ZenbeVia.General.ShowMessageBox("Please Open New Shift", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                JalroNia.General.frmCounterShift frm = new General.frmCounterShift();
                frm.ShowDialog();
                return false;
            }

            // When IS_APP_GLOBAL is set, the VAT number must suit the customer type shown in
            // lblCustomerType. B2B needs exactly 15 characters, and B2C must leave the field
            // empty.
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                if (lblCustomerType.Text == "B2B" && txtVatNumber.Text.Length != 15)
                {
                    ZenbeVia.General.ShowMessageBox("Please Enter Valid VAT Number", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    // Focus returns to the VAT box so the value can be corrected.
                    txtVatNumber.Select();
                    return false;
                }
                if (lblCustomerType.Text == "B2C" && txtVatNumber.Text.Length > 0)
                {
                    ZenbeVia.General.ShowMessageBox("Please Clear VAT Number", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    txtVatNumber.Select();
                    return false;
                }
                // For any other customer type text, a VAT number that is entered must still be
                // exactly 15 characters; an empty one passes.
                if (txtVatNumber.Text != "")
                {
                    if (txtVatNumber.Text.Length != 15)
                    {
                        ZenbeVia.General.ShowMessageBox("Customer \"" + txtPartyName.Text + "\" Entered Invalid VAT Number", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        txtVatNumber.Select();
                        return false;
                    }
                }
            }

            // For edits of a saved record whose FORMTYPE is empty, SALES or POS, an e-invoice row
            // with CancelStatus "1" blocks the change. With no e-invoice row, the edit continues.
            if (ZenbeVia.Settings.InventorySettings.EnableEInvoice && (FORMTYPE.ToUpper() == "" || FORMTYPE.ToUpper() == "SALES" || FORMTYPE == "POS") && isEdit == true && InvTransMasterID > 0)
            {
                DataTable dtinvoice = EwayBill.GetEInvoiceDetailsByID(InvTransMasterID).Tables[0];
                if (dtinvoice.Rows.Count > 0)
                {
                    if (dtinvoice.Rows[0]["CancelStatus"].ToString() == "1")
                    {
                        ZenbeVia.General.ShowMessageBox("E-Invoice already Cancelled, You can not modify", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }
            // For PURCHASE, SALESORDER and SALESQUOTE form types, an existing e-invoice row blocks
            // the edit only while chkEInvoice is ticked.
            if (ZenbeVia.Settings.InventorySettings.EnableEInvoice && (FORMTYPE.ToUpper() == "PURCHASE" || FORMTYPE.ToUpper() == "SALESORDER" || FORMTYPE == "SALESQUOTE") && isEdit == true && InvTransMasterID > 0)
            {
                DataTable dtinvoice = EwayBill.GetEInvoiceDetailsByID(InvTransMasterID).Tables[0];
                if (dtinvoice.Rows.Count > 0)
                {
                    if (chkEInvoice.Checked == true)
                    {
                        ZenbeVia.General.ShowMessageBox("E-Invoice are generated, You can not modify", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }
            // Two separate e-way bill lookups follow for edits, both only when EnableEWB is on and
            // InvTransMasterID is positive. This one blocks a bill whose CancelStatus is "1".
            if (ZenbeVia.Settings.InventorySettings.EnableEWB && isEdit == true && InvTransMasterID > 0)
            {
                DataTable dtinvoice = EwayBill.GetEWBDetailsByID(InvTransMasterID).Tables[0];
                if (dtinvoice.Rows.Count > 0 && dtinvoice.Rows[0]["CancelStatus"].ToString() == "1")
                {
                    ZenbeVia.General.ShowMessageBox("E-Way Bill already Cancelled, You can not modify", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // The second lookup blocks editing whenever any e-way bill row exists while
            // chkAutoEWayBill is ticked.
            if (ZenbeVia.Settings.InventorySettings.EnableEWB && isEdit == true && InvTransMasterID > 0)
            {
                DataTable dtEWB = EwayBill.GetEWBDetailsByID(InvTransMasterID).Tables[0];
                if (dtEWB.Rows.Count > 0)
                {
                    if (chkAutoEWayBill.Checked == true)
                    {
                        ZenbeVia.General.ShowMessageBox("E-WayBill are generated, You can not modify", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }


            // A negative grand total is refused; zero passes.
            if (ZenbeVia.General.Val(lblGrandTotal.Text) < 0.0)
            {
                ZenbeVia.General.ShowMessageBox("Invoice Amount Cannot be Less than Zero.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // With cost centres maintained, a cost centre must be selected in cbCostCentre.
            if (ZenbeVia.Settings.AccountsSettings.MaintainCostCenter == true)
            {
                if (cbCostCentre.SelectedIndex == -1)
                {
                    ZenbeVia.General.ShowMessageBox("Select CostCentre to proceed", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            // FirstFreeRow is used as the count of filled rows: rows with a lower index are
            // validated as entries, and rows from it onward must be blank. With FirstFreeRow at 3,
            // rows 0 to 2 are checked, and rows from 3 on must have no item.
            iGridRows = dgvInventory.FirstFreeRow;
            // When the transaction would not update stock, the user must confirm; answering No
            // cancels the save.
            if (AllowStockUpdate == false)
            {
                if (ZenbeVia.General.ShowMessageBox("Adjust Stock in this Transaction?", "Briterel ERP", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    return false;
            }

            // A ValiddateTransactionDate result of 0 gives the closed-year message. A result of 2
            // fails without any message from this method. Any other result goes on to the
            // remaining checks, which all sit in the else block.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                ZenbeVia.General.ShowMessageBox("This Entry Date is From the Financial Year Closed.", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else
            {
                if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 2)
                {
                    return false;
                }
                // Check Whether The Transaction Entered Is The Closing Date Of The Financial Year
                IxdeNex.Transaction.InvAccTransactions ObjTranxMaster = new IxdeNex.Transaction.InvAccTransactions();
                // CheckDate is compared by date only and the test is inclusive. A transaction
                // dated on the closed date itself is refused, as is any earlier one.
                CheckDate = ObjTranxMaster.GetClosedDate(ZenbeVia.DB.Dbname);
                if (CheckDate.Date >= dtpTransDate.Value.Date)
                {
                    ZenbeVia.General.ShowMessageBox("Transaction Date Cannot be Less Than Or Equal To the Last Financial Year End Date", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }

                // To Check if the Financial Year Has Been Closed if the Transaction is being Modified After Financial Year Has Been Closed
                if (isEdit)
                {
                    // In edit mode, the record's previous date must also lie after the closed
                    // date. An entry first saved on or before that date therefore cannot be moved
                    // to an open date.
                    if (CheckDate.Date >= PrevTransDate)
                    {
                        ZenbeVia.General.ShowMessageBox("Transaction Entry Date is From the Financial Year Already Closed", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }

                // A party must be selected in cbParty, and focus goes back to it when none is.
                if (cbParty.SelectedIndex == -1)
                {
                    ZenbeVia.General.ShowMessageBox("Please Enter Customer Name", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    cbParty.Focus();
                    return false;
                }

                // A missing employee fails with no message; the only effect is that focus moves to
                // cbEmployee.
                if (cbEmployee.SelectedIndex == -1)
                {
                    cbEmployee.Focus();
                    return false;
                }

                // The default ledger account checks run only when FORMTYPE is not empty. The first
                // two accounts are always required; the others are required only when their amount
                // is used.
                if (FORMTYPE != "")
                {
                    if (ZenbeVia.Settings.InventorySettings.defaultSalesReturnAccount == 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Please Select Default Purchase Account in Inventory Settings.", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    if (ZenbeVia.Settings.InventorySettings.salesTaxAccount == 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Please Select Default Cash Tax Account in Inventory Settings.", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    // The additional amount account is needed only when the additional amount is
                    // above zero.
                    if (ZenbeVia.General.Val(txtAdditionalAmount.Text) > 0 && ZenbeVia.Settings.InventorySettings.DefaultAdditionalAmountAccount == 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Please Select Default Additional Amount Account in Inventory Settings.", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    // The round-off account is needed for any non-zero rounding, negative or
                    // positive, so -0.25 requires it just as 0.25 does.
                    if (ZenbeVia.General.Val(txtRoundAmt.Text) != 0 && ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount == 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Please Select Default Round Off Account in Inventory Settings.", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    // Any positive total tax requires all five output tax accounts. They are
                    // checked one after another, so only the first missing one is reported.
                    if (ZenbeVia.General.Val(lblTotTax.Text) > 0 && ZenbeVia.Settings.InventorySettings.OutputIGSTAccount == 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Please Select Default Output IGST Account in Inventory Settings.", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    if (ZenbeVia.General.Val(lblTotTax.Text) > 0 && ZenbeVia.Settings.InventorySettings.OutputSGSTAccount == 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Please Select Default Output SGST Account in Inventory Settings.", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    if (ZenbeVia.General.Val(lblTotTax.Text) > 0 && ZenbeVia.Settings.InventorySettings.OutputCGSTAccount == 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Please Select Default Output CGST Account in Inventory Settings.", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    if (ZenbeVia.General.Val(lblTotTax.Text) > 0 && ZenbeVia.Settings.InventorySettings.OutputCessAccount == 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Please Set Default Output Cess Account in Inventory Settings.", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    if (ZenbeVia.General.Val(lblTotTax.Text) > 0 && ZenbeVia.Settings.InventorySettings.OutputAddCessAccount == 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Please Set Default Output Additional Cess Account in Inventory Settings.", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }

                // Zero-quantity rows are only a warning. The question defaults to No, and
                // answering No moves the current cell to that row's item name and fails. Row
                // numbers in the message are one-based, so index 0 shows as Row No. 1.
                for (int iRow = 0; iRow < iGridRows; iRow++)
                {
                    if (ZenbeVia.General.Val(dgvInventory.Rows[iRow].Cells[dgvInventory.CI_Qty].FormattedValue.ToString()) == 0)
                    {
                        if (ZenbeVia.General.ShowMessageBox("Row No. " + (iRow + 1).ToString() + " has Zero Quantity.\n\nDo you want to Proceed?", "Briterel ERP", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                        {
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.CI_ItemName, iRow];
                            return false;
                        }
                    }
                }
                // Each filled row needs an item value that is not empty and parses to non-zero. A
                // row whose IsBatch cell parses to non-zero also needs a batch number.
                for (int iRow = 0; iRow < iGridRows; iRow++)
                {
                    if (ZenbeVia.General.Val(dgvInventory.Rows[iRow].Cells[dgvInventory.CI_Item].FormattedValue.ToString()) == 0 || dgvInventory.Rows[iRow].Cells[dgvInventory.CI_Item].FormattedValue.ToString() == "")
                    {
                        ZenbeVia.General.ShowMessageBox("Please enter a Valid Item in Row No. " + (iRow + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    if (dgvInventory.Rows[iRow].Cells[dgvInventory.CI_BatchNo].FormattedValue.ToString() == "" && ZenbeVia.General.Val(dgvInventory.Rows[iRow].Cells[dgvInventory.CI_IsBatch].FormattedValue.ToString()) != 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Enter a Valid Batch No. in Row No. " + (iRow + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
                // Rows from FirstFreeRow to the end of the grid must have an empty item cell, so
                // any item text past the filled range stops the save.
                for (int iRow = iGridRows; iRow < dgvInventory.Rows.Count; iRow++)
                {
                    if (dgvInventory.Rows[iRow].Cells[dgvInventory.CI_Item].FormattedValue.ToString() != "")
                    {
                        ZenbeVia.General.ShowMessageBox("Data's Entered in Blank Row, Please Check the Data of Row No. " + (iGridRows + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
                // The serial checks are skipped only when DBID_VALUE equals the one value compared
                // here.
                if (ZenbeVia.General.DBID_VALUE != "7310001")
                {
                    for (int iRow = 0; iRow < iGridRows; iRow++)
                    {
                        if (dgvInventory.Rows[iRow].Cells[dgvInventory.CI_Serial].FormattedValue.ToString() != "")
                        {
                            string strDup = "";
                            // A serial cell holds a comma-separated list. Blank entries are
                            // skipped, and each other entry is checked on its own, so "A1,,B2"
                            // checks A1 and B2.
                            string[] strList = dgvInventory.Rows[iRow].Cells[dgvInventory.CI_Serial].FormattedValue.ToString().Split(',');
                            foreach (string strCase in strList)
                            {
                                if (strCase.Trim() != "")
                                {
                                    // An exception for one serial is caught inside the loop, so
                                    // the next serial is still checked.
                                    try
                                    {
                                        // With BlockNonStockSerialSelling on, a positive count
                                        // from SelectCountofIMEI for the serial and
                                        // InvTransMasterID stops the save outright.
                                        if (ZenbeVia.Settings.InventorySettings.BlockNonStockSerialSelling)
                                        {
                                            if (new IxdeNex.Transaction.InventoryTransactionMaster().SelectCountofIMEI(strCase, InvTransMasterID) > 0)
                                            {
                                                ZenbeVia.General.ShowMessageBox((iRow + 1).ToString() + " - Row Serial Number Selected in Another Transaction.\n\n" + strCase + " Serial Number queried in other transactions", "It May Be Due to High Usage of PC Work", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                                return false;
                                            }
                                        }
                                        // A non-empty result from GetDuplicateSerialVoucher for
                                        // this VOUCHERTYPE is shown in a Yes/No question. Yes
                                        // moves on to the next serial, and No fails validation.
                                        strDup = new IxdeNex.Transaction.InventoryTransactionMaster().GetDuplicateSerialVoucher(strCase, VOUCHERTYPE, InvTransMasterID);
                                        if (strDup != "")
                                        {
                                            if (ZenbeVia.General.ShowMessageBox((iRow + 1).ToString() + " - Row Serial Number Selected in Another Transaction.\n\nSPN : " + strCase + " In Voucher " + strDup + "\n\nDo You Want to Save ?", "PC Powered?", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                            {
                                                return false;
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                }
                            }
                        }
                    }
                }
                // Totals are recomputed only after every check has passed, so a true result leaves
                // the grid summary and the totals current.
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                return true;
            }
        }
        #endregion
    }
}
