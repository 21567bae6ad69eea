/*
 * Runs the save-time checks for the delivery challan form. Validate reads the form's controls,
 * global settings and database lookups in a fixed order, and returns false as soon as one check
 * fails, usually after a message box. It returns true only after recomputing the grid summary and
 * the totals. The checks cover the licence period, company and party tax numbers, required ledger
 * accounts, e-invoice and e-way bill locks, payments, voucher prefix, closing dates, credit
 * limits, the counter shift, and row-level checks on quantity, stock, rate, discount, serial
 * numbers and held items. Some steps change state as they go: they clear the tax number, disable
 * controls, move the transaction and software dates, or roll back a batch transaction.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using ZenbeVia;
using JalroNia.Accounts.Transactions;

namespace JalroNia.Inventory.Transactions
{
	using General = ZenbeVia.General;

	public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
	{
        /// <summary>
        /// Returns true only when every check below passes; a false result leaves the form open for
        /// correction. Yes/No prompts let the user accept a warning and go on. Authorisation
        /// dialogs report back through IsAuthorised on this form. Grid rows before
        /// dgvInventory.FirstFreeRow are treated as the entered lines, and rows from that index on
        /// must be blank.
        /// </summary>
        private bool Validate()
        {
            // A tax number equal to General.GSTUnregistered is cleared first, so the length checks
            // further down treat it as empty rather than as a number 15 characters long or not.
            if (txtVatNumber.Text == General.GSTUnregistered)
            {
                txtVatNumber.Text = "";
            }

            int i;
            DateTime dtClosingDate;
            string strMessage;

            if (General.IsDemoVersion)
            {
                // Counts whole days from the transaction date to the demo expiry date. A negative
                // count means the transaction is after expiry, and a count above 30 means it is
                // more than 30 days before it. Example: expiry 10 days after the transaction date
                // gives 10 and passes, while 31 or -1 fails.
                if (Convert.ToInt32(Convert.ToDateTime(General.DEMO_ExpiryDate).Subtract(dtpTransDate.Value.Date).TotalDays) < 0 || Convert.ToInt32(Convert.ToDateTime(General.DEMO_ExpiryDate).Subtract(dtpTransDate.Value.Date).TotalDays) > 30)
                {
                    // Besides returning false, the date picker, the Save button and the grid are
                    // disabled, so the form stays locked after this message.
                    dtpTransDate.Enabled = false;
                    btnSave.Enabled = false;
                    dgvInventory.Enabled = false;

                    General.ShowMessageBox("Your license is expired. Please contact Briterel Sales Team", "");
                    return false;
                }
            }

            //Code to Check Company GST NO and Name
            try
            {
                // The company profile must hold a registered name of at least 5 characters and a
                // tax registration number of exactly 15 characters, but only when taxes are
                // maintained and the country ID is 1. Any exception inside, such as reading Length
                // on a null TaxRegNo, is swallowed, and validation goes on to the next check.
                if (ZenbeVia.Settings.MainSettings.MaintainTaxes && ZenbeVia.Settings.MainSettings.CountryID == 1)
                {
                    if (string.IsNullOrEmpty((ZenbeVia.CompanyProfile.RegisteredName)))
                    {
                        General.ShowMessageBox("Please must enter the Register Name at Company Profile", "");
                        return false;
                    }

                    if (ZenbeVia.CompanyProfile.RegisteredName.Length < 5 || ZenbeVia.CompanyProfile.TaxRegNo.Length != 15)
                    {
                        General.ShowMessageBox("Please enter the Register Name and Valid Tax Registration Number at Company Profile", "");
                        return false;
                    }
                }
            }
            catch (Exception) { }

            // Party tax-number rules: B2B customers and the "BtoB" supply type need a 15-character
            // number. A B2C customer may carry a number only when the supply type is "BtoC". Any
            // non-empty number must be exactly 15 characters. Example: a 14-character number fails
            // the B2B check, or the last check for other customer types.
            if (General.IS_APP_GLOBAL)
            {
                if (CUSTOMER_TYPE == "B2B" && txtVatNumber.Text.Length != 15)
                {
                    General.ShowMessageBox("B2B Customers Should Have GST Reg No.");
                    txtVatNumber.Select();
                    return false;
                }

                if (CbSupplyType.Text == "BtoB" && txtVatNumber.Text.Length != 15)
                {
                    General.ShowMessageBox("B2B Customers Should Have GST Reg No.");
                    txtVatNumber.Select();
                    return false;
                }

                if (CUSTOMER_TYPE == "B2C" && txtVatNumber.Text.Length > 0 && CbSupplyType.Text != "BtoC")
                {
                    General.ShowMessageBox("B2C Customers Should Not Have GST Reg No");
                    txtVatNumber.Select();
                    return false;
                }

                if (txtVatNumber.Text != "")
                {
                    if (txtVatNumber.Text.Length != 15)
                    {
                        General.ShowMessageBox("Tax Registration Number length is incorrect for : " + txtPartyName.Text + ", Please check");
                        txtVatNumber.Select();
                        return false;
                    }
                }
            }

            // When FORMTYPE is set, the sales and sales-tax ledgers must always be configured. The
            // additional-amount and round-off ledgers are needed only when those fields are
            // non-zero. The five output tax ledgers (IGST, SGST, CGST, CESS, additional CESS) are
            // needed only when the total tax label is above zero.
            if (FORMTYPE != "")
            {
                if (ZenbeVia.Settings.InventorySettings.defaultSalesAccount == 0)
                {
                    General.ShowMessageBox("Please set Default Sales Ledger account under Inventory Settings", "Information !", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                if (ZenbeVia.Settings.InventorySettings.salesTaxAccount == 0)
                {
                    General.ShowMessageBox("Please set Sales Tax Account under Inventory Settings", "Information !", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                if (General.Val(txtAdditionalAmount.Text) > 0 && ZenbeVia.Settings.InventorySettings.DefaultAdditionalAmountAccount == 0)
                {
                    General.ShowMessageBox("Please set Additional Amount Account under Inventory Settings", "Information !", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                // Round-off is tested with != 0 rather than > 0 because a negative round-off
                // amount also needs a ledger to post to.
                if (General.Val(txtRoundAmt.Text) != 0 && ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount == 0)
                {
                    General.ShowMessageBox("Please set Round off Account under Inventory Settings", "Information !", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                if (General.Val(lblTotTax.Text) > 0 && ZenbeVia.Settings.InventorySettings.OutputIGSTAccount == 0)
                {
                    General.ShowMessageBox("Please set IGST Account under Inventory Settings", "Information !", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                if (General.Val(lblTotTax.Text) > 0 && ZenbeVia.Settings.InventorySettings.OutputSGSTAccount == 0)
                {
                    General.ShowMessageBox("Please set SGST Account under Inventory Settings", "Information !", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                if (General.Val(lblTotTax.Text) > 0 && ZenbeVia.Settings.InventorySettings.OutputCGSTAccount == 0)
                {
                    General.ShowMessageBox("Please set CGST Account under Inventory Settings", "Information !", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                if (General.Val(lblTotTax.Text) > 0 && ZenbeVia.Settings.InventorySettings.OutputCessAccount == 0)
                {
                    General.ShowMessageBox("Please set CESS Account under Inventory Settings", "Information !", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                if (General.Val(lblTotTax.Text) > 0 && ZenbeVia.Settings.InventorySettings.OutputAddCessAccount == 0)
                {
                    General.ShowMessageBox("Please set Additional CESS Account under Inventory Settings", "Information !", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            // Applies only when editing a saved transaction (InvTransMasterID > 0) of the listed
            // form types with e-invoicing on. Only the first comparison ignores case. The first
            // row of the stored e-invoice details is read, and a Status of "ACT" blocks any
            // change.
            if (ZenbeVia.Settings.InventorySettings.EnableEInvoice && (FORMTYPE.ToUpper() == "SALES" || FORMTYPE == "PURCHASE RETURN" || FORMTYPE == "SALESORDER") && isEdit && InvTransMasterID > 0)
            {
                DataTable dtResult = EwayBill.GetEInvoiceDetailsByID(InvTransMasterID).Tables[0];
                if (dtResult.Rows.Count > 0 && dtResult.Rows[0]["Status"].ToString() == "ACT")
                {
                    General.ShowMessageBox("Not allow to made any changes after generate E Invoice");
                    return false;
                }
            }

            // A second lookup of the same e-invoice details: if any row exists at all and the
            // e-invoice checkbox is ticked, the edit is blocked whatever the status.
            if (ZenbeVia.Settings.InventorySettings.EnableEInvoice && (FORMTYPE.ToUpper() == "SALES" || FORMTYPE == "PURCHASE RETURN" || FORMTYPE == "SALESORDER") && isEdit && InvTransMasterID > 0)
            {
                DataTable dtResult = EwayBill.GetEInvoiceDetailsByID(InvTransMasterID).Tables[0];
                if (dtResult.Rows.Count > 0)
                {
                    if (chkEInvoice.Checked)
                    {
                        General.ShowMessageBox("Not allow to made any changes after generate E Invoice");
                        return false;
                    }
                }
            }

            // Same pattern for e-way bills, with no form-type filter: an "ACT" status on the first
            // stored e-way bill row blocks the edit.
            if (ZenbeVia.Settings.InventorySettings.EnableEWB && isEdit && InvTransMasterID > 0)
            {
                DataTable dtResult = EwayBill.GetEWBDetailsByID(InvTransMasterID).Tables[0];
                if (dtResult.Rows.Count > 0 && dtResult.Rows[0]["Status"].ToString() == "ACT")
                {
                    General.ShowMessageBox("Not allow to made any changes after generate E WayBill");
                    return false;
                }
            }

            // If any e-way bill row exists and e-way bill automation is ticked, the edit is
            // blocked whatever the status.
            if (ZenbeVia.Settings.InventorySettings.EnableEWB && isEdit && InvTransMasterID > 0)
            {
                DataTable dtResult = EwayBill.GetEWBDetailsByID(InvTransMasterID).Tables[0];
                if (dtResult.Rows.Count > 0)
                {
                    if (chkewbautomation.Checked)
                    {
                        General.ShowMessageBox("Not allow to made any changes after generate E WayBill");
                        return false;
                    }
                }
            }

            // i is the index of the first free grid row, so the row loops below check rows 0 to
            // i-1. For example, with three entered lines i is 3.
            i = dgvInventory.FirstFreeRow;

            // Cash plus card above the grand total is rejected only when a card amount is present.
            // Excess cash alone is not caught here; it is checked against the party ledger further
            // down.
            if (General.Val(txtCashRcvd.Text) + General.Val(txtCardAmt.Text) > General.Val(lblGrandTotal.Text))
            {
                if (General.Val(txtCardAmt.Text) > 0)
                {
                    General.ShowMessageBox("Sum of Cash and card Amount should not exceed the total sales amount", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            // With a separate cash-sales prefix and KSA e-invoicing off, the voucher prefix must
            // match the document kind. A non-CSI voucher may not use the cash-sales prefix, and a
            // CSI voucher must use it.
            if (!IsCSI)
            {
                if (ZenbeVia.Settings.MainSettings.MaintainSeperatePrefixforCashSales && !ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                {
                    if (txtVrPrefix.Text == ZenbeVia.Settings.MainSettings.CashSalesVoucherPrefix)
                    {
                        General.ShowMessageBox("Supply type is B2B, but voucher prefix is CSI, Please review", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }
            else
            {
                if (ZenbeVia.Settings.MainSettings.MaintainSeperatePrefixforCashSales && !ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                {
                    if (txtVrPrefix.Text != ZenbeVia.Settings.MainSettings.CashSalesVoucherPrefix)
                    {
                        General.ShowMessageBox("Supply type is B2C, but voucher prefix is not CSI, Please review", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }

            if (General.Val(lblGrandTotal.Text) < 0)
            {
                General.ShowMessageBox("Grand Total can not be less than 0", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // When bill discounts are blocked, a discount above the authorisation threshold opens
            // a modal authorisation form with a reason string naming the voucher. IsAuthorised is
            // reset to false before the dialog opens. The save goes on only if it is true once the
            // dialog closes.
            if (ZenbeVia.Settings.InventorySettings.BlockBillDiscount == "YES")
            {
                if (General.Val(txtBillDiscount.Text) > 0 && General.Val(txtBillDiscount.Text) > ZenbeVia.Settings.InventorySettings.DiscontAuthorizationIfDiscountAbove)
                {
                    IsAuthorised = false;
                    string strReason = "Bill Discount : " + txtBillDiscount.Text + " on Voucher : " + VOUCHERTYPE + " " + FORMTYPE + " #" + txtVrPrefix.Text + txtVrNumber.Text;
                    PelneTo.frmAuthorisations fl = new PelneTo.frmAuthorisations(this, strReason, "FORM-LEVEL");
                    fl.ShowDialog();
                    if (!IsAuthorised)
                    {
                        return false;
                    }
                }
            }

            // A party with credit stopped must pay the full grand total in cash received. For
            // example, a total of 1000 with 800 received is rejected.
            if (CreditStopped)
            {
                if (General.Val(txtCashRcvd.Text) < General.Val(lblGrandTotal.Text))
                {
                    General.ShowMessageBox("Party is marked for stoping credit sales. \r\nPlease go for POS mode or CASH RECEIVED account", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            // When stock updating is off, the user must confirm that stock will not change.
            // Choosing No stops the save.
            if (!AllowStockUpdate)
            {
                if (General.ShowMessageBox("Please note that stock will not be updated. Do you want to continue?", "Information !", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                {
                    return false;
                }
            }

            if (ZenbeVia.Settings.AccountsSettings.MaintainCostCenter)
            {
                if (cbCostCentre.SelectedIndex == -1)
                {
                    General.ShowMessageBox("Please select the Cost Center", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            if (chkEnableSalesMan.Checked)
            {
                if (cbSalesMan.SelectedIndex == -1)
                {
                    General.ShowMessageBox("Please select the Salesman", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            // For this database ID, a ticked voucher-prefix-number box makes validation return
            // false without any message.
            if (General.DBID_VALUE.Trim() == "4140")
            {
                if (chkVouhcerPrefixNo.Checked) return false;
            }

            // Except for this database ID, cash received above the grand total is allowed when the
            // party ledger is under cash or bank. It is also allowed when excess cash receipt is
            // ticked and bill-wise accounting is off. Example: a total of 900 with 1000 received,
            // for a party that is not a cash or bank ledger and with the box unticked, is
            // rejected.
            if (General.DBID_VALUE.Trim() != "4157")
            {
                if (General.Val(txtCashRcvd.Text) > General.Val(lblGrandTotal.Text))
                {
                    if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                    {
                        if (!chkExcessCashRcpt.Checked || ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                        {
                            General.ShowMessageBox("Excess Cash Amount is not relected to this Party", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                }
            }

            // A return of 0 from the date validator stops the save, and the user is asked to
            // correct both dates by hand.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox("Please change Transaction Date and Software Date manually", "Information !", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // If the transaction date is on or before the books' closing date, the user must
            // confirm, with No as the default button. After a Yes, a software date behind today is
            // moved to today along with the picker, and validation goes on. Otherwise the
            // date-change dialog opens and this save attempt ends, so the user has to save again.
            dtClosingDate = new InvAccTransactions().GetClosedDate("CLOSED");
            if (dtClosingDate.Date >= dtpTransDate.Value.Date)
            {
                if (General.ShowMessageBox("This date transaction is before closing date - " + dtClosingDate.ToString("dd-MMM-yyyy") + ".\r\nDo you want to continue?", "Confirmation !", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return false;
                }

                if (DateTime.Today.Date > General.SoftwareDate)
                {
                    dtpTransDate.Value = General.SoftwareDate = DateTime.Today.Date;
                }
                else
                {
                    new JalroNia.General.frmDateChange().ShowDialog();
                    dtpTransDate.Value = General.SoftwareDate;
                    return false;
                }
            }

            // When editing, a transaction whose earlier date is on or before the closing date is
            // always rejected, even if the new date is later.
            if (isEdit)
            {
                if (dtClosingDate.Date >= PrevTransDate)
                {
                    General.ShowMessageBox("Transaction is older then closing date", "Information !", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            // strMessage is filled by checkthePartyCreditLimit through ref. Only one of the three
            // credit-limit branches below can run, because BlockOnCreditLimit is compared with
            // three different literal values.
            strMessage = "";

            // "YES" mode blocks the save whenever the credit check returns true, whatever has been
            // paid.
            if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit == "YES")
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ref strMessage))
                {
                    General.ShowMessageBox(strMessage + " Please accept Payment Before confirming", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

            // "BalanceCrDr" mode blocks only when the credit check returns true and the grand
            // total is more than cash plus card. A fully paid bill therefore passes even over the
            // limit.
            if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit == "BalanceCrDr")
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ref strMessage))
                {
                    if (General.Val(lblGrandTotal.Text) > General.Val(txtCashRcvd.Text) + General.Val(txtCardAmt.Text))
                    {
                        General.ShowMessageBox(Msg + " Please accept Payment Before confirming", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }

            // "Warning Sign" mode only shows the message, and validation goes on.
            if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit == "Warning Sign")
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ref strMessage))
                {
                    General.ShowMessageBox(strMessage, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            // lblChecking shows the last stage that passed, so a failure can be placed between two
            // stage names.
            lblChecking.Text = "Party Credit Done";

            //Validate whether Route Credit Limit is Enoug or Not
            if (ZenbeVia.Settings.MainSettings.MaintainSalesRouteCreditLimit)
            {
                DataSet ds = new DataSet();
                InventoryTransactionMaster inv = new InventoryTransactionMaster();
                double dblBalance = 0;
                double dblCreditLimit = 0;

                inv.LedgerID = Convert.ToInt64("0" + cbParty.SelectedValue);
                ds = inv.LoadSalesRouteCreditLimit();

                if (ds.Tables.Count > 0)
                {
                    dblCreditLimit = General.Val(ds.Tables[0].Rows[0]["CreditLimit"].ToString());
                    dblBalance = General.Val("0" + ds.Tables[0].Rows[0]["Balance"].ToString());
                }
                if (dblBalance > 0)
                    if (dblCreditLimit + General.Val(lblGrandTotal.Text) > dblBalance)
                    {
                        if (General.ShowMessageBox("Credit Limit balance is : " + dblCreditLimit.ToString() + ", Does you want to Continue?", "Briterel", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            return false;
                    }
            }

            lblChecking.Text = "Route Credit Done";

            // A customer is always required. The salesman check here runs even when the salesman
            // checkbox is off, and on failure it only moves focus, with no message.
            if (cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox("Please select customer", "Information !", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cbParty.Focus();
                return false;
            }
            else if (cbSalesMan.SelectedIndex == -1)
            {
                cbSalesMan.Focus();
                return false;
            }
            lblChecking.Text = "Party & Salesman Done";

            //Shift Check
            if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && General.IsMaintainshift)
            {
                if (General.COUNTERSHIFTID == 0)
                {
                    General.ShowMessageBox("Please open Sales Counter shift before confirming", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    JalroNia.General.frmCounterShift frm = new JalroNia.General.frmCounterShift();
                    frm.ShowDialog();
                    return false;
                }

                object[,] array =
                {
                    {
                        "@BRANCHID", General.BRANCHID
                    },
                    {
                        "@COUNTERID", General.COUNTERID
                    },
                    {
                        "@SHIFTID", General.COUNTERSHIFTID
                    }
                };

                DataSet dsResult = new DataSet();
                // The stored procedure returns the open shift's start time. The close bound is the
                // start date's midnight plus 29 hours, which is 05:00 on the next day.
                dsResult = ZenbeVia.DB.ExecuteQuery_SP("pd_sel_ShiftOpenedtime", array);
                DateTime dtShiftDate = Convert.ToDateTime(dsResult.Tables[0].Rows[0]["TransDate"].ToString());

                var dtShiftopendate = dtShiftDate.Date;
                var dtShifClosedate = dtShiftopendate.AddHours(29);

                // A transaction on the shift's start date is accepted. So is one between the shift
                // start and the close bound, saved before 05:00. Example: a shift opened 10th
                // 20:00 gives a bound of 11th 05:00, and saving at 02:00 with date 11th passes.
                // The software date then goes back to the shift date unless the midnight
                // auto-change setting is on, and the picker follows the software date.
                if (dtShiftDate.Date == dtpTransDate.Value.Date || (dtShiftDate <= dtpTransDate.Value.Date && dtpTransDate.Value.Date <= dtShifClosedate && DateTime.Now.Hour < 5))
                {
                    if (!ZenbeVia.Settings.MainSettings.AutoChangeTransactionDateByMidnight)
                    {
                        General.SoftwareDate = dtShiftDate.Date;
                    }
                    dtpTransDate.Value = General.SoftwareDate.Date;
                }
                else if (dtShiftDate > dtpTransDate.Value.Date && dtpTransDate.Value.Date <= dtShifClosedate)
                {
                    General.SoftwareDate = dtShiftDate.Date;
                    dtpTransDate.Value = General.SoftwareDate.Date;
                }
                else
                {
                    // Any other date ends the save and opens the shift form so the shift can be
                    // closed and a new one opened.
                    General.ShowMessageBox("Transaction Date is not same as opened shift date. Please close existing shift and open new shift", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    JalroNia.General.frmCounterShift frm = new JalroNia.General.frmCounterShift();
                    frm.ShowDialog();
                    return false;
                }
            }

            lblChecking.Text = "Shift Check Done";


            // Every entered row must have an item and a non-zero quantity. The message gives the
            // one-based serial number.
            for (int i1 = 0; i1 < i; i1++)
            {
                if (General.Val(dgvInventory.Rows[i1].Cells["Qty"].FormattedValue.ToString()) == 0 || dgvInventory.Rows[i1].Cells["Item"].FormattedValue.ToString() == "")
                {
                    General.ShowMessageBox("Quantity/Item is not valid in S.No : " + (i1 + 1).ToString() + ". Please verify", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            // Rows at or after the first free row must be blank. An item there means a row was
            // inserted into the grid, and the message reports serial i+1.
            for (int i1 = i; i1 < dgvInventory.Rows.Count; i1++)
            {
                if (dgvInventory.Rows[i1].Cells["Item"].FormattedValue.ToString() != "")
                {
                    General.ShowMessageBox("New row inserted in serial : " + (i + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            // For this database ID, the Discount cell acts as a free-quantity percentage. Discount
            // times quantity divided by 100 must be within 1 of FreeQty. Example: quantity 50 at
            // 10 gives 5, so FreeQty 5 passes and 7 fails.
            if (General.DBID_VALUE.Trim() == "4142")
            {
                for (int i1 = 0; i1 < i; i1++)
                {
                    double dblQty = General.Val(dgvInventory.Rows[i1].Cells["Qty"].FormattedValue.ToString());
                    double dblFreeQty = General.Val(dgvInventory.Rows[i1].Cells["FreeQty"].FormattedValue.ToString());
                    double dblLvl = General.Val(dgvInventory.Rows[i1].Cells["Discount"].FormattedValue.ToString());

                    if (Math.Abs((dblLvl * dblQty) / 100 - dblFreeQty) > 1)
                    {
                        General.ShowMessageBox("Transaction with free qty in row :" + (i1 + 1).ToString() + " has incorrect discount percentage as discount value computed is not equal the free qty supposed to be given. Please verify", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }

            //CHECK STOCK COUNT HERE
            string IsNegStock = "";
            // The negative-stock setting normally comes from inventory settings, but for this
            // database ID the selected warehouse's own setting is used instead.
            IsNegStock = ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning;
            if (General.DBID_VALUE == "4154")
            {
                IsNegStock = cbWarehouse.NegativeStock;
            }

            // Stock is checked only when stock updating is on and either negative stock warnings
            // are "YES" or non-stock items are hidden in sales. Only rows whose CATEGORY is "BOTH"
            // are checked. For each, GetTotQtyofParticularItem is given the item, the batch, the
            // row and the row count, and its result must not exceed that row's CURRENTSTOCK.
            if (AllowStockUpdate && (IsNegStock == "YES" || !ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales))
            {
                for (int i1 = 0; i1 < i; i1++)
                {
                    double dblQtyOutward = 0;
                    if (dgvInventory.Rows[i1].Cells["CATEGORY"].FormattedValue.ToString() == "BOTH")
                    {
                        dblQtyOutward = (double)GetTotQtyofParticularItem(Convert.ToInt32(dgvInventory.Rows[i1].Cells["ITEMID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i1].Cells["BATCHID"].Value.ToString()), i1, i);
                        double dblCurrentStock = General.Val(dgvInventory.Rows[i1].Cells["CURRENTSTOCK"].FormattedValue);
                        if (dblQtyOutward > dblCurrentStock)
                        {
                            General.ShowMessageBox("Sale Qty is more than available qty in row : " + (i1 + 1).ToString() + ". Please verify", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                }
            }

            //CHECK RATE DIFFERENCE HERE
            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings == "YES" && (FORMTYPE != "TransferOut" || !ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch))
            {
                for (int i1 = 0; i1 < i; i1++)
                {
                    double dblRate = General.Val(dgvInventory.Rows[i1].Cells["Rate"].FormattedValue);
                    double dblQty = General.Val(dgvInventory.Rows[i1].Cells["Qty"].FormattedValue);
                    double dblCost = General.Val(dgvInventory.Rows[i1].Cells["Cost"].FormattedValue);
                    double dblPCost;

                    if (ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax)
                    {
                        dblPCost = General.Val(dgvInventory.Rows[i1].Cells["FinalRate"].FormattedValue);
                    }
                    else
                    {
                        dblPCost = General.Val(dgvInventory.Rows[i1].Cells["TotalAmt"].FormattedValue);
                    }

                    // With a quantity, quantity times cost must not exceed the compared amount.
                    // Example: 10 at cost 50 is 500, so a TotalAmt of 450 fails. With zero
                    // quantity, rate times cost is used instead.
                    if (General.Val(dblQty * dblCost) > dblPCost && dblQty > 0)
                    {
                        General.ShowMessageBox("Rate is less than cost price in row : " + (i1 + 1).ToString() + ". Please verify", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                    if ((dblRate * dblCost) > dblPCost && dblQty == 0)
                    {
                        General.ShowMessageBox("Rate is less than cost price in row : " + (i1 + 1).ToString() + ". Please verify", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }

            //DISCOUNT CHECK
            if (General.User_MaxDiscPercAllowed > 0.01)
            {
                double dblGreatestLvl;
                dblGreatestLvl = General.User_MaxDiscPercAllowed;

                for (int i1 = 0; i1 < i; i1++)
                {
                    if (dblGreatestLvl < General.Val(dgvInventory.Rows[i1].Cells["Discount"].FormattedValue))
                    {
                        dblGreatestLvl = General.Val(dgvInventory.Rows[i1].Cells["Discount"].FormattedValue);
                    }
                }

                if (dblGreatestLvl > General.User_MaxDiscPercAllowed)
                {
                    IsAuthorised = false;
                    string strReason = "Value greater than allowed Dicount :" + dblGreatestLvl.ToString() + " on Voucher : " + VOUCHERTYPE + " " + FORMTYPE + " #" + txtVrPrefix.Text + txtVrNumber.Text;
                    PelneTo.frmAuthorisations fl = new PelneTo.frmAuthorisations(this, strReason, "EXCEEDING-DISCOUNT-LIMIT");
                    fl.ShowDialog();
                    if (!IsAuthorised)
                        return false;
                }
            }

            double iWarnZeroQty = 0;
            double dblWarnQty = 0;

            for (int i1 = 0; i1 < i; i1++)
            {
                // A row with a zero RATE and zero FreeQty triggers a Yes/No prompt, unless the
                // file at this path exists. On No, the grid cursor moves to that row's Qty cell
                // before returning.
                if (General.Val(dgvInventory.Rows[i1].Cells["RATE"].FormattedValue.ToString()) == 0)
                {
                    if (General.Val(dgvInventory.Rows[i1].Cells["FreeQty"].FormattedValue.ToString()) == 0)
                    {
                        FileInfo FI = new FileInfo("/bin/emptyq.txt");
                        if (!FI.Exists)
                        {
                            if (General.ShowMessageBox("Quantity Value is 0 (Zero) in Row No. : " + (i1 + 1).ToString() + ", Do want to continue?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            {
                                dgvInventory.CurrentCell = dgvInventory["Qty", i1];
                                return false;
                            }
                        }
                    }
                }

                // The quantity is read as a decimal value, so fractional quantities are accepted.
                // The leading "0" turns an empty cell into zero.
                iWarnZeroQty = Convert.ToDouble("0" + dgvInventory.Rows[i1].Cells["Qty"].FormattedValue?.ToString());
                dblWarnQty = Convert.ToDouble("0" + dgvInventory.Rows[i1].Cells["Rate"].FormattedValue?.ToString());

                // Unlike the rate prompt above, a zero quantity cannot be overridden. Any row with
                // zero quantity ends the save.
                if (iWarnZeroQty == 0)
                {
                    General.ShowMessageBox("Quantiy in Row No : " + (i1 + 1).ToString() + " should be greater than zero (0)", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                // dblWarnQty holds the Rate cell. A rate above 100000 needs confirmation, with No
                // as the default button.
                if (dblWarnQty > 100000)
                {
                    if (General.ShowMessageBox("The Rate of Item in Row No. : " + (i1 + 1).ToString() + " is very High. Do you want to continue?", "Information !", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        return false;
                    }
                }
            }

            // Except for this database ID, the IMEI cell is split on commas, and blank entries are
            // skipped. Exceptions from the lookups are swallowed per IMEI, so a failed lookup is
            // skipped rather than blocking the save. The return statements inside the try still
            // end validation.
            if (General.DBID_VALUE != "4143")
            {
                for (int i1 = 0; i1 < i; i1++)
                {
                    if (dgvInventory.Rows[i1].Cells["IMEI"].FormattedValue.ToString() != "")
                    {
                        string strVouchers = "";
                        string[] strIMEI = dgvInventory.Rows[i1].Cells["IMEI"].FormattedValue.ToString().Split(',');
                        foreach (string imei in strIMEI)
                        {
                            if (imei.Trim() != "")
                            {
                                try //Added to validate duplicate IMEI In Other vouchers
                                {
                                    // When non-stock serial selling is blocked, each IMEI must
                                    // have a count above zero from the stored transactions, looked
                                    // up with the current InvTransMasterID.
                                    if (ZenbeVia.Settings.InventorySettings.BlockNonStockSerialSelling)
                                    {
                                        int iCount = new InventoryTransactionMaster().SelectCountofIMEI(imei, InvTransMasterID);
                                        if (iCount <= 0)
                                        {
                                            General.ShowMessageBox((i1 + 1).ToString() + " : Invalid IMEI No in this Row.\rIMEINO# " + imei + " not selected and saved in any of Transactions.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            return false;
                                        }
                                    }

                                    // IMEIs found in other vouchers of this voucher type are
                                    // listed for confirmation. Here the default button is Yes, and
                                    // a non-empty result with No ends the save.
                                    strVouchers = new InventoryTransactionMaster().GetDuplicateSerialVoucher(imei, VOUCHERTYPE, InvTransMasterID);
                                    if (strVouchers != "")
                                    {
                                        if (General.ShowMessageBox((i1 + 1).ToString() + " : Duplicate IMEI of this serial No found in Following vouchers\rVouchers # " + strVouchers + "\r Do you want to Continue", "Confirmation !", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                        {
                                            return false;
                                        }
                                    }
                                }
                                catch (Exception) { }
                            }
                        }
                    }
                }
            }

            //CHECK FOR ITEM LOCKED
            if (ZenbeVia.Settings.InventorySettings.BlockHoldItems)
            {
                for (int i1 = 0; i1 < i; i1++)
                {
                    long iTempItemID = Convert.ToInt64(dgvInventory.Rows[i1].Cells["ItemID"].FormattedValue.ToString());

                    DataSet dsItem = new DataSet();
                    object[,] array =
                    {
                        {
                            "@ITEMID", Convert.ToInt64(iTempItemID)
                        },
                        {
                            "@BRANCHID", General.BRANCHID
                        }
                    };
                    dsItem = ZenbeVia.DB.ExecuteQuery_SP("pd_ChkifItemisKeptonHold", array);

                    if (dsItem.Tables.Count > 0)
                    {
                        if (Convert.ToInt32("0" + dsItem.Tables[0].Rows[0]["CNT"].ToString()) > 0)
                        {
                            General.ShowMessageBox("Item in Row No: " + (i1 + 1).ToString() + " is put on Hold", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                }
            }

            // A batch database operation still in progress is rolled back, and the save is refused
            // until it is finished.
            if (ZenbeVia.DB.BatchOperationGroingOn)
            {
                ZenbeVia.DB.RollbackTrans();
                General.ShowMessageBox("Please complete current batch operation before saving", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else
            {
                // The grid summary is calculated while auto summary is briefly on, then switched
                // off again. CalculateTotal runs last, after all the checks that read the total
                // labels, so those checks used the values shown before this recalculation.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;

                CalculateTotal();
                return true;
            }
        }
    }
}
