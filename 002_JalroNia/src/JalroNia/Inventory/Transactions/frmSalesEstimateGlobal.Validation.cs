/*
 * Checks and saves a sales estimate entered on this form. Validate runs its checks in a fixed
 * order and stops at the first failure: transaction date, counter shift state, closed accounting
 * period, party, stock, duplicate reference number, sale price against MRP, quantities, credit
 * limit and payment totals. Each failure shows a message, and every shift failure except the
 * catch-all also opens the counter shift dialog. The checks read shared global values in
 * ZenbeVia.General (branch, counter, shift, user, software date), and one shift path can change
 * the software date. Save writes the master, then the detail rows, then payments and accounts, and
 * returns the master id only when all of those succeed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using CydaVo.Masters; 
using IxdeNex.Transaction;
using IxdeNex.Masters;
using ZenleTo;
using System.Management;
using System.IO.Compression;
using System.Net.NetworkInformation;
using SpanapiWrapper;
namespace JalroNia.Inventory.Transactions
{ 
    public partial class frmSalesEstimateGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Form Methods
        private bool Validate()
        {
            // FirstFreeRow is the bound for every row loop below, so rows 0 to TotRow-1 are
            // checked and the free row is skipped. For example, with three entered lines and
            // FirstFreeRow 3, rows 1 to 3 are checked.
            int TotRow = this.dgvInventory.FirstFreeRow;

            // A result of 0 means the date is outside the data limit and gets a message here; a
            // result of 2 is rejected without one; any other result passes.
            if (ZenbeVia.General.ValiddateTransactionDate(this.dtpTransDate.Value) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Invalid date ..." + "\r\n" + "The date of this transaction falls beyond the software data limit" + "\r\n" + "Please change the software date to enter the date.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else if (ZenbeVia.General.ValiddateTransactionDate(this.dtpTransDate.Value) == 2)
            {
                return false;
            }

            // Only the shift checks are inside this try. Any exception in them, such as an empty
            // status result or a start date that cannot be parsed, goes to the catch, which asks
            // for a new shift.
            try
            {
                // Shift rules apply only when both the sales counter and shift maintenance are
                // turned on.
                if (Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.IsMaintainshift)
                {
                    // A shift id of 0 means no shift is open. The method still returns false after
                    // the dialog closes, so the user has to save again.
                    if (ZenbeVia.General.COUNTERSHIFTID == 0)
                    {
                        ZenbeVia.General.ShowMessageBox("No Shifts Found" + "\r\n" + "Please Open Counter Shift", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        JalroNia.General.frmCounterShift frm = new JalroNia.General.frmCounterShift();
                        frm.ShowDialog();
                        return false;
                    }

                    if (Settings.AccountsSettings.AllowMinimumShiftDuration)
                    {
                        object[,] Params = new object[,] {
                            {"P_BRANCHID", ZenbeVia.General.BRANCHID},
                            {"P_COUNTERID", ZenbeVia.General.COUNTERID},
                            {"P_COUNTERSHIFTID", ZenbeVia.General.COUNTERSHIFTID}
                        };

                        // Returns the open shift's start date, start time and owning user for this
                        // branch, counter and shift.
                        DataSet ds = DB.ExecuteQuery_SP(SP_Names.COUNTERSHIFT_GETCURRENTSTATUS_DTLS_SP, Params);

                        // If the query returns no row, every minimum-duration check is skipped and
                        // validation goes on.
                        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            DateTime sftime = Convert.ToDateTime(ds.Tables[0].Rows[0]["F_STARTTIME"].ToString());
                            DateTime sfdate = Convert.ToDateTime(ds.Tables[0].Rows[0]["F_STARTDATE"].ToString());

                            // The day is taken from F_STARTDATE and the time of day from
                            // F_STARTTIME. For example, a shift that started at 08:00 on day 10
                            // gives day 10 at 08:00.
                            DateTime sfdatetime = sfdate.Date + sftime.TimeOfDay;

                            DateTime dtpvalue = dtpTransDate.Value;
                            TimeSpan time = dtpvalue - sfdatetime;
                            double diff = (double)Settings.AccountsSettings.minimumShiftDuration;
                            TimeSpan tm = TimeSpan.FromHours(diff);

                            // The picker value includes its time of day. With a minimum of 8 hours
                            // and a start at 08:00, a transaction at 17:00 on the same day gives 9
                            // hours, which is at least 8, so it is blocked.
                            if (time.TotalHours >= tm.TotalHours)
                            {
                                ZenbeVia.General.ShowMessageBox("Existing Shift Started On " + "\r\n" + "Please Close the current Shift!and open new Shift", "",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                JalroNia.General.frmCounterShift frm = new JalroNia.General.frmCounterShift();
                                frm.ShowDialog();
                                return false;
                            }
                            else if (ZenbeVia.General.USERTYPECODE != "ADM" && ZenbeVia.General.USERTYPECODE != "USR")
                            {
                                // Users whose type is neither ADM nor USR may only bill on a shift
                                // they opened themselves.
                                if (ZenbeVia.General.USERID != Convert.ToInt64(ds.Tables[0].Rows[0]["F_USERID"].ToString()))
                                {
                                    ZenbeVia.General.ShowMessageBox("You are not allowed to proceed with another user Invoice", "",
                                           MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                    JalroNia.General.frmCounterShift frm = new JalroNia.General.frmCounterShift();
                                    frm.ShowDialog();
                                    return false;
                                }
                            }
                        }
                    }
                    else
                    {
                        object[,] Params = new object[,] {
                            {"P_BRANCHID", ZenbeVia.General.BRANCHID},
                            {"P_COUNTERID", ZenbeVia.General.COUNTERID},
                            {"P_COUNTERSHIFTID", ZenbeVia.General.COUNTERSHIFTID}
                        };

                        // This path reads the first row with no row check, so an empty result
                        // throws and ends in the catch below.
                        DataSet ds = new DataSet();
                        ds = DB.ExecuteQuery_SP(SP_Names.COUNTERSHIFT_GETCURRENTSTATUS_DTLS_SP, Params);

                        DateTime sfdatetime = Convert.ToDateTime(ds.Tables[0].Rows[0]["F_STARTDATE"].ToString());
                        DateTime stdate = sfdatetime.Date;
                        // This is midnight after the start day. A shift that started at 14:00 on
                        // day 10 gives 00:00 on day 11.
                        DateTime sfdate2 = stdate.AddHours(24);

                        // When Enable24Hours is on, this branch runs no checks.
                        if (!Settings.AccountsSettings.Enable24Hours)
                        {

                            // && binds tighter than ||, so this reads as "same day, or between the
                            // start and the following midnight". A start at 14:00 on day 10
                            // accepts any software date from day 10 through 00:00 on day 11.
                            if (sfdatetime.Date == ZenbeVia.General.SoftwareDate.Date || sfdatetime <= ZenbeVia.General.SoftwareDate && ZenbeVia.General.SoftwareDate <= sfdate2)
                            {
                                if (ZenbeVia.General.USERTYPECODE != "ADM" && ZenbeVia.General.USERTYPECODE != "USR")
                                {
                                    if (ZenbeVia.General.USERID != Convert.ToInt64(ds.Tables[0].Rows[0]["F_USERID"].ToString()))
                                    {
                                        ZenbeVia.General.ShowMessageBox("You are not allowed to proceed with another user Invoice", "",
                                               MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                        JalroNia.General.frmCounterShift frm = new JalroNia.General.frmCounterShift();
                                        frm.ShowDialog();
                                        return false;
                                    }
                                }
                            }
                            else if (sfdatetime > ZenbeVia.General.SoftwareDate && ZenbeVia.General.SoftwareDate <= sfdate2)
                            {


                                if (ZenbeVia.General.ShowMessageBox("This Day Open Shift was created on" + sfdatetime.ToShortDateString() + "\r\n" + " Do You Want To change the Date? ", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                                {
                                    ZenbeVia.General.SoftwareDate = sfdatetime.Date;
                                    this.dtpTransDate.Value = ZenbeVia.General.SoftwareDate.Date;

                                }
                            }
                            else
                            {
                                ZenbeVia.General.ShowMessageBox("Your Current open Shift has Exceeded 24Hours!! Please Close the current Shift!and open new Shift", "",
                                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                JalroNia.General.frmCounterShift frm = new JalroNia.General.frmCounterShift();
                                frm.ShowDialog();
                                return false;
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox("Open A  New  Shift!", "",
                                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                JalroNia.General.frmCounterShift frm = new JalroNia.General.frmCounterShift();
                frm.ShowDialog();
                return false;
            }

            DateTime closedDate;
            IxdeNex.Transaction.InvAccTransactions objInvAccTransactions = new IxdeNex.Transaction.InvAccTransactions();
            // Sales dated on or before the branch's closed date are rejected, including the closed
            // date itself.
            closedDate = objInvAccTransactions.GetClosedDate(ZenbeVia.General.BRANCHID.ToString());
            if (closedDate.Date >= this.dtpTransDate.Value.Date)
            {
                ZenbeVia.General.ShowMessageBox("Date is in Closed Period Of Accounts", "Validate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // A party must be selected before this point, because later checks convert
            // cbParty.SelectedValue to a number.
            if (this.cbParty.SelectedIndex == -1)
            {
                ZenbeVia.General.ShowMessageBox("Please Select the Party... ", "Validate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.cbParty.Focus();
                return false;
            }

            if (Settings.InventorySettings.ShowNegativeStockWarning == "1")
            {
                //-----------Stock Check
                for (int i = 0; i < TotRow; i++)
                {
                    double stckAmt = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[inv_stock].FormattedValue);
                    double QtyAmt = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[inv_qty].FormattedValue);
                    // Quantities are compared with the row's stock column. For example, stock 5
                    // and quantity 6 reject the row, shown as i + 1.
                    if (stckAmt < QtyAmt)
                    {
                        ZenbeVia.General.ShowMessageBox("Qty Value is Greater than Stock In " + "\r\n" + "Row No " + (i + 1) + "\r\n" + "Please check the Stock ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }
            }

            if (this.txtRefNo.Text != "")
            {
                // The lookup is scoped to this branch, party, voucher type and financial year, so
                // the same reference number can be used for another party.
                object[,] PArray = new object[,] {
                                         {"@pbranchid", ZenbeVia.General.BRANCHID},
                                         {"@pheadid", Convert.ToInt64(this.cbParty.SelectedValue.ToString())},
                                         {"@prefno", this.txtRefNo.Text},
                                         {"@ptranstype", VOUCHERTYPE},
                                         {"@pfinid", ZenbeVia.General.FINANCIALYEARID}
            };

                var cnt = Convert.ToInt32(DB.ExecuteScalar_SP(SP_Names.LEDGERXYZ_GETTRANSACTIONIDFROMREFNO_AXTRN_SP, PArray));
                if (cnt > 0)
                {
                    // A match is allowed when the returned id equals the current voucher number,
                    // so re-saving the same voucher does not count as a duplicate.
                    if (!cnt.ToString().Equals(this.txtVrNumber.Text))
                    {
                        ZenbeVia.General.ShowMessageBox("Reference No Already Exist In Purchase No : " + cnt.ToString(), "Validate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }
            }

            if (Settings.MainSettings.ShowRateWarnings == "1")
            {

                //-------------// Sales Price Check

                for (int i = 0; i < TotRow; i++)
                {
                    // Only runs when rate warnings are on. A row passes when the sale price equals
                    // MRP and is rejected only when the price is strictly higher.
                    double SalePrice = ZenbeVia.General.Val(this.dgvInventory.Rows[i].Cells[inv_salePrice].FormattedValue);
                    double MRPPrice = ZenbeVia.General.Val(this.dgvInventory.Rows[i].Cells[inv_mrp].FormattedValue);


                    if (SalePrice > MRPPrice)
                    {
                        ZenbeVia.General.ShowMessageBox("Sales Price is Greater than MRP In Row No " + (i + 1) + "\r\n" + "If you Want To Proceed, Please  disable option Sales Rate > MRP Sale Warning ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }
            }

            for (int i = 0; i < TotRow; i++)
            {

                // An empty quantity is rejected, and so is any text that Val turns into 0.
                bool qtyFormat = !dgvInventory.Rows[i].Cells[inv_qty].FormattedValue.ToString().Equals("")
                         && ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[inv_qty].FormattedValue.ToString()) != 0;

                if (!qtyFormat)
                {
                    ZenbeVia.General.ShowMessageBox("Please Enter Qty In Row No " + (i + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }

            //--Credit Limit Transaction
            if (CreditStopped)
            {
                // For a stopped-credit party the cash received must cover the grand total. For
                // example, a total of 1000 with 800 in cash is rejected.
                if (ZenbeVia.General.Val(txtCashRcvd.Text) < ZenbeVia.General.Val(lblGrandTotal.Text))
                {
                    ZenbeVia.General.ShowMessageBox("Credit Transactions not allowed for this Customer if Credit Amount > Selected Credit Limit", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }

            // LimitMsg is filled by checkthePartyCreditLimit through ref and reused in whichever
            // message follows.
            string LimitMsg = "";
            // Mode 3 blocks the party outright whenever the limit check returns true, whatever has
            // been paid.
            if (Settings.AccountsSettings.BlockOnCreditLimit == "3")
            {
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ref LimitMsg))
                {
                    ZenbeVia.General.ShowMessageBox(LimitMsg + " Can Not Proceed with this Party?", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            if (!Settings.AccountsSettings.ShowTenderDialogInSales)
            {
                #region User Event Check
                // Modes 2 and 4 apply only when the tender dialog is off. Mode 2 blocks only when
                // cash plus card is less than the grand total.
                if (Settings.AccountsSettings.BlockOnCreditLimit == "2")
                {
                    if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ref LimitMsg))
                    {
                        if (ZenbeVia.General.Val(this.lblGrandTotal.Text) > (ZenbeVia.General.Val(this.txtCashRcvd.Text) + ZenbeVia.General.Val(this.txtCardAmt.Text)))
                        {
                            ZenbeVia.General.ShowMessageBox(LimitMsg + " Please enter the amount before proceeding with save. ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                }

                if (Settings.AccountsSettings.BlockOnCreditLimit == "4")
                {
                    // Mode 4 only warns; validation continues after the message.
                    if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ref LimitMsg))
                    {
                        ZenbeVia.General.ShowMessageBox(LimitMsg, " ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            #endregion user event

            //--Credit Card Or UPI Count transaction
            if ((ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text)) > ZenbeVia.General.Val(lblGrandTotal.Text))
            {
                // Paying more than the total is rejected only when a card amount is involved. A
                // total of 500 with cash 300 and card 250 is rejected, but cash 600 with no card
                // passes.
                if (ZenbeVia.General.Val(txtCardAmt.Text) > 0)
                {
                    ZenbeVia.General.ShowMessageBox("Cash and Cards amount not allowed if it is greater grand total", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Reloads the lists for the party, driver, deliveryman and vehicle boxes.
        /// </summary>
        private void RefreshCombo()
        {
            cbParty.refreshAccountLedgers();
            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbVehicle.RefreshVehicles();
        }

        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
            btnMore.Enabled = true;
        }

        /// <summary>
        /// Besides disabling editing, this hides txtData and pnlProductBatches. EnableControls does
        /// not show them again.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;

            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            pnlAmountSummary.Enabled = false;
            btnMore.Enabled = false;
        }

        private void UpdateVoucherNumberAfterSave(long InvMasterId = 0L)
        {
            int StockNumber = 0;
            // Passes the branch, saved master id, voucher type, form type, prefix and financial
            // year to the voucher number procedure; the master id defaults to 0.
            object[,] PArray = new object[,] { { "@pBranchId", ZenbeVia.General.BRANCHID }, { "@pid", InvMasterId }, { "@pTransType", VOUCHERTYPE }, { "@pFormType", FORMTYPE }, { "@pvrprefix", VOUCHERPREFIX }, { "@pfyid", ZenbeVia.General.FINANCIALYEARID } };
            StockNumber = Convert.ToInt32(DB.ExecuteScalar_SP(SP_Names.GENVOUCHERNO_INVTRN_SP, PArray));
        }

        private long Save()
        {

            // Stays -1 unless the master, the details and the accounts are all saved.
            long functionReturnValue = -1L;
            //Save Transaction in Inv Tran Master
            long InvMasterId = SaveInvTranMaster();
            // In edit mode a master id of 0 means the invoice is already used in returns. The
            // method then skips the remaining steps and returns -1.
            if (isEdit && InvMasterId == 0)
            {
                ZenbeVia.General.ShowMessageBox("You Cannot Edit this Invoice."
                                            + "\r\n" + "This Invoice is Already traced in Returns", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            if (InvMasterId > 0)
            {
                long invTranId = SaveInvTransDetails(InvMasterId);
                if ((invTranId > 0))
                {
                    // Payment posting and the cash master id are set before SaveAccounts runs.
                    PostUPI_BankCard(InvMasterId);
                    PostCashMasterID = InvMasterId;
                    if (SaveAccounts(InvMasterId))
                    {
                        // Bill-wise details are saved only for party ledgers marked as bill-wise,
                        // and only after the accounts are saved.
                        if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                        {
                            SaveBillwiseDetails();
                        }
                        functionReturnValue = InvMasterId;
                    }
                }
            }
            else
            {
            }
            return functionReturnValue;
        }
        #endregion
    }
}
