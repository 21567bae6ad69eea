/*
 * Checks a POS bill on this form before it is saved, and returns false at the first rule that
 * fails or that the user declines at a Yes/No prompt. Most figures are read back from label and
 * grid text through General.Val, so totals, balances and grid rows must already be refreshed
 * before the call. The checks run in a fixed order: totals, credit limit, discount approval,
 * helper checks, credit-party rules, dates, party, salesman and mobile, payment balance, counter
 * shift, grid rows, stock, rates, quantity limits and serial numbers. Along the way it can change
 * IsCreditSale, IsAuthorised, DiscountAthenticated, DiscountAthenticatedAmount,
 * General.SoftwareDate and dtpTransDate.Value, even on a call that ends up returning false.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using CydaVo.Masters;
using JalroNia.General;
using IxdeNex.Masters;
using IxdeNex.Transaction;

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Yes answers given at confirmation prompts are not remembered, so each call asks them
        /// again; only the discount approval carries over between calls.
        /// </summary>
        private bool Validate()
        {
            // A negative grand total with a positive net amount gets its own advice to add items;
            // for example net 500 and grand total -200 stops here, while net -100 falls through to
            // the next check.
            if (General.Val(lblGrandTotal.Text) < 0 && General.Val(lblNetAmount.Text) > 0)
            {
                General.ShowMessageBox("Grand Total Should not be Negative Value. Please Add Additional Items and Check!!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            if (General.Val(lblNetAmount.Text) < 0)
            {
                General.ShowMessageBox("Net Amount Should not be Negative Value. Please Add Additional Items and Check!!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // This is reached with a negative grand total only when net amount is not above zero;
            // for example net 0 and grand total -50 skips the first two checks and stops here.
            if (General.Val(lblGrandTotal.Text) < 0)
            {
                General.ShowMessageBox("Grand Total Should not be Negative Value!!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // The upper bound is inclusive: a grand total of exactly 1000000 passes, while
            // 1000000.01 is refused.
            if (General.Val(lblGrandTotal.Text) > 1000000)
            {
                General.ShowMessageBox("Grand Total is above RS.10 Lakhs", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // Both conditions must hold; for example cash received 150000 with final balance
            // -70000 prompts. Button2 is the default, so pressing Enter picks No and stops the
            // save.
            if (General.Val(lblFinalBalance.Text) < -60000 && General.Val(lblFinalCashRcvd.Text) > 101000)
            {
                if (General.ShowMessageBox("Are you sure to Contnue?.. Cash Received is Lessthan Bill Amount", "POLO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return false;
                }
            }

            // An exact zero total is allowed only after confirmation, and here Yes is the default
            // button.
            if (General.Val(lblGrandTotal.Text) == 0)
            {
                if (General.ShowMessageBox("Are you sure to generate Bill with Zero of Value", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return false;
                }
            }

            // The three credit-limit modes apply only to SALES vouchers; checkthePartyCreditLimit
            // also fills CreditMsg through ref, and a true result is treated as an exceeded limit.
            if (Settings.AccountsSettings.BlockOnCreditLimit == "TRANSACTION" && VOUCHERTYPE == "SALES")
            {
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ref CreditMsg))
                {
                    General.ShowMessageBox("Can NOT Save the Bill... Because the Party has Exceeded Credit Limit!!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            // This mode blocks in the same way as TRANSACTION; in this method the two differ only
            // in the message caption.
            if (Settings.AccountsSettings.BlockOnCreditLimit == "ALLTRANSACTIONS" && VOUCHERTYPE == "SALES")
            {
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ref CreditMsg))
                {
                    General.ShowMessageBox("Can NOT Save the Bill... Because the Party has Exceeded Credit Limit!!!", "BRITEREL ERPnext", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            // STRICT still lets a party over its limit save when cash plus card cover the total;
            // for example total 5000 with cash 3000 and card 1500 gives 4500 and is blocked, while
            // card 2000 gives 5000, which is not greater, and passes.
            if (Settings.AccountsSettings.BlockOnCreditLimit == "STRICT" && VOUCHERTYPE == "SALES")
            {
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ref CreditMsg))
                {
                    if (General.Val(lblGrandTotal.Text) > (General.Val(lblFinalCashRcvd.Text) + General.Val(lblCardAmt.Text)))
                    {
                        General.ShowMessageBox(CreditMsg + "Can NOT Save the Bill... Enter Cash Received Amount / Card Amount", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }

            // The setting is compared with the exact text "True", so any other casing leaves
            // discounts unchecked here.
            if (Settings.InventorySettings.BlockBillDiscount == "True")
            {
                // An amount that was already approved on this form is skipped, but any change to
                // the discount needs approval again.
                if (DiscountAthenticated && General.Val(lblBillDiscount.Text) == DiscountAthenticatedAmount)
                {

                }
                else
                {
                    // Approval is needed only above the threshold; for example with threshold 500,
                    // a discount of 500 passes and 600 opens the dialog.
                    if (General.Val(lblBillDiscount.Text) > 0 && General.Val(lblBillDiscount.Text) > Settings.InventorySettings.DiscontAuthorizationIfDiscountAbove)
                    {
                        // IsAuthorised is cleared before the modal dialog so that only a result
                        // set during this dialog can let the check at 101 pass.
                        IsAuthorised = false;
                        string Details = "Total Discount Amount==> " + lblBillDiscount.ToString() + "Voucher Type-" + VOUCHERTYPE + "; Formtype-" + FORMTYPE;
                        frmAuthorisations fa = new frmAuthorisations(this, Details, "Billdiscount");
                        fa.ShowDialog();

                        if (!IsAuthorised)
                        {
                            return false;
                        }
                        // Remembering the approved amount lets the test at 88 skip the dialog on
                        // the next call for the same discount.
                        DiscountAthenticated = true;
                        DiscountAthenticatedAmount = General.Val(lblBillDiscount.Text);
                    }
                }
            }
            // These helper checks each stop the save on a false result, before any party or date
            // rule runs.
            if (CheckZeroQtyAndPrice() == false)
            {
                return false;
            }
            if (VALIDATEUPI_CARDS() == false)
            {
                return false;
            }

            // A party ledger outside cash or bank marks the bill as a credit sale; this method
            // only ever sets IsCreditSale to true, so for cash parties the flag keeps whatever
            // value it already had.
            if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == false)
            {
                IsCreditSale = true;
                // A credit party may not leave a negative final balance; returns must come in
                // through a credit note instead.
                if (General.Val(lblFinalBalance.Text) < 0)
                {
                    General.ShowMessageBox("Incase there is Some Credit Notes/Return Amounts, Please Consider IN  Through Credit Note Only!!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }

                if (General.Val(lblCardAmt.Text) > 0)
                {
                    // A zero DefaultCreditCardAccID means no default card account is set, so card
                    // amounts on a credit bill are refused.
                    if (Settings.AccountsSettings.DefaultCreditCardAccID == 0)
                    {
                        General.ShowMessageBox("Please Set Default Credit Card Bank Account for Integrated EDC!!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
                
                // Any exception from HideAllPanels is swallowed so that panel handling cannot stop
                // validation.
                try
                {
                    HideAllPanels();
                }
                catch (Exception) { }
            }


            // A result of 0 from ValiddateTransactionDate is taken as an invalid transaction date.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox("Transaction Date. Please Check the date!!!", "BRITEREL ERPNext", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }


            // When Transaction Date is Smaller than or Equal to closing Date, Confirmation is Required
            DateTime closedDate = new InvAccTransactions().GetClosedDate("C");
            // Only the date parts are compared, so a transaction dated on the closing date itself
            // also needs confirmation.
            if (closedDate.Date >= dtpTransDate.Value.Date)
            {
                if (General.ShowMessageBox("Transaction Date is Smaller than Closing Date! This may Need Authentication. Are you sure to save data?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return false;
                }
                // After Yes, a software date behind today moves both the global date and the
                // picker to today and validation goes on. Otherwise the date-change dialog opens,
                // the picker takes the resulting SoftwareDate, and the save stops so that the user
                // retries.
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

            // SelectedIndex -1 means no customer is chosen; focus moves to the box so it can be
            // picked at once.
            if (cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox("Customer is Not Selected", "BRITEREL ERPNext", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbParty.Focus();
                return false;
            }
            if (cbSalesMan.SelectedIndex == -1)
            {
                General.ShowMessageBox("SalesMan is Not Selected", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }


            // The comparison is with empty text only, so a mobile number made only of spaces
            // passes.
            if (txtMobileNo.Text == "" && Settings.InventorySettings.MobileNumberMandotryInSales)
            {
                General.ShowMessageBox("Please select the Mobile Number !!!", "BRITEREL ERPNext", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                txtMobileNo.Focus();
                return false;
            }

            // For a cash sale that is not a sales order, a positive final balance means payment is
            // incomplete; panels are hidden and the save stops with no message.
            if (VOUCHERTYPE == "SALES" && IsSalesOrder == false)
            {
                if (IsCreditSale == false)
                {
                    if (General.Val(lblFinalBalance.Text) > 0)
                    {
                        HideAllPanels();
                        return false;
                    }
                }
            }

            if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == false)
            {
                if (VOUCHERTYPE == "SALES")
                {
                    if (IsCreditSale && IsSalesOrder == false)
                    {
                        // Negative party balances are offset against this bill's balance; for
                        // example a bill balance of 3000 with a party balance of -2000 leaves 1000
                        // and prompts, -4000 leaves -1000 and does not prompt, and a positive
                        // party balance leaves 3000 and prompts.
                        double pPartyBal = 0;
                        pPartyBal = new AccountLedgers().GetLedgerBalance(Convert.ToInt32(cbParty.SelectedValue));
                        double pCrNetAmt = General.Val(lblFinalBalance.Text);
                        if (pPartyBal < 0) pCrNetAmt = pCrNetAmt + pPartyBal;
                        if (pCrNetAmt > 0)
                        {
                            if (General.ShowMessageBox("Previous Party Balance is more than Rs.1000" + "\n" + "Bill will be Saved as Credit Sales. Are you sure to save?", "BRITEREL ERPNext", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                            {
                                HideAllPanels();
                                return false;
                            }
                        }
                    }
                }
            }

            // The shift rules run only when counters are allowed and shifts are maintained.
            if (Settings.AccountsSettings.AllowSalesCounter && General.IsMaintainshift)
            {
                // A COUNTERSHIFTID of 0 means no shift is chosen; the shift picker opens and the
                // save stops so the user can retry afterwards.
                if (General.COUNTERSHIFTID == 0)
                {
                    General.ShowMessageBox("Sales Counter/Shift is NOT Selected/Updated!!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    frmCounterShift fcs = new frmCounterShift();
                    fcs.ShowDialog();
                    return false;
                }
                else
                {
                    // The stored procedure is queried for this branch, counter and shift, and the
                    // first row's ShiftStartDate is read as the shift start.
                    object[,] vParamValues = { { "@FirmID", General.BRANCHID }, { "@CounterID", General.COUNTERID }, { "@CounterShiftID", General.COUNTERSHIFTID } };
                    DataSet ds = new DataSet();
                    ds = DB.ExecuteQuery_SP("spGetCounterShiftDate", vParamValues);
                    DateTime pShiftStartDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["ShiftStartDate"].ToString());
                    DateTime ps = pShiftStartDate.Date;
                    // ps1 is midnight of the shift start day plus 29 hours, which is 05:00 on the
                    // next day; a shift starting at 14:00 on day D gives D+1 at 05:00.
                    DateTime ps1 = ps.AddHours(29);

                    if (pShiftStartDate.Date == General.SoftwareDate.Date)
                    {
                        // When the shift began on the software date, that date is pinned to the
                        // shift day unless the midnight auto-change setting is on, and the picker
                        // is synced to it.
                        if (Settings.MainSettings.AutoChangeTransactionDateByMidnight == false) { General.SoftwareDate = pShiftStartDate.Date; }
                        dtpTransDate.Value = General.SoftwareDate.Date;
                        if (General.USERTYPECODE != "USR-003" && General.USERTYPECODE != "USR-001")
                        {

                        }
                    }
                    else if (pShiftStartDate > General.SoftwareDate.Date && General.SoftwareDate.Date <= ps1)
                    {
                        // This is reached when the shift start is later than midnight of the
                        // software date, and it moves the software date forward to the shift day.
                        General.SoftwareDate = pShiftStartDate.Date;
                        dtpTransDate.Value = General.SoftwareDate.Date;
                    }

                    else if (pShiftStartDate <= General.SoftwareDate.Date && General.SoftwareDate.Date <= ps1 && DateTime.Now.Hour < 5)
                    {
                        // This covers billing after midnight and before 05:00; for example a shift
                        // from D at 14:00, software date D+1 and a current time of 01:30 resets
                        // the date to D when auto-change is off.
                        if (Settings.MainSettings.AutoChangeTransactionDateByMidnight == false) { General.SoftwareDate = pShiftStartDate.Date; }
                        dtpTransDate.Value = General.SoftwareDate.Date;
                        if (General.USERTYPECODE != "USR-003" && General.USERTYPECODE != "USR-001")
                        {

                        }
                    }
                    else
                    {
                        // No window matched, so the shift counts as closed; the picker opens and
                        // the save stops.
                        General.ShowMessageBox("Shift is Closed. Please Select some other Shift!!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        frmCounterShift fcs = new frmCounterShift();
                        fcs.ShowDialog();
                        return false;
                    }
                }
            }

            // Check quantity is greater than zero, if there is No Rows

            int iRow = dgvInventory.FirstFreeRow; double pQty = 0; double pAmnt = 0;
            // FirstFreeRow is used as the count of filled rows, so rows 0 to iRow-1 are checked,
            // and the messages show 1-based row numbers.
            for (int i = 0; i < iRow; i++)
            {
                // An empty or null quantity cell reads as 0 instead of a parse
                // error, and decimal quantities are kept as they are.
                pQty = General.Val(dgvInventory.Rows[i].Cells[QUANTITY].FormattedValue);
                pAmnt = General.Val(dgvInventory.Rows[i].Cells[AMOUNT].FormattedValue);

                if (pQty == 0)
                {
                    General.ShowMessageBox("Please Enter Quantity at Row No." + (i + 1).ToString() + "!!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                // The limit is exclusive: a line amount of exactly 100000 passes.
                if (pAmnt > 100000)
                {
                    General.ShowMessageBox("Total Line Item Amount is Greater than 1 Lac, Please check at Row No." + (i + 1).ToString() + "!!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }


            }
            // Check When Show Nonstock Items in Sales is Not True
            if ((Settings.InventorySettings.ShowNonStockItemsinSales == false || Settings.InventorySettings.ShowNegativeStockWarning == "TRUE") && VOUCHERTYPE == "SALES")
            {
                // Only rows whose batch text is exactly NONSTOCK get a stock lookup; the lookup
                // receives the batch, the unit, the current row and the row count.
                iRow = dgvInventory.FirstFreeRow;

                for (int i = 0; i < iRow; i++)
                {
                    double pCurrSockQty = 0;
                    if (dgvInventory.Rows[i].Cells[BATCH].FormattedValue.ToString() == "NONSTOCK")
                    {

                        pCurrSockQty = (double)GetTotQtyofParticularItem(Convert.ToInt32(dgvInventory.Rows[i].Cells[ProductBatchID.Index].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells[UnitID.Index].Value.ToString()), i, iRow);
                        double qty1 = General.Val(dgvInventory.Rows[i].Cells[QUANTITY].FormattedValue);
                        // The row is refused when the looked-up quantity exceeds the quantity
                        // entered on the row.
                        if (pCurrSockQty > qty1)
                        {
                            General.ShowMessageBox("Quantity is Greater than Stock Until Now. Please Check at Row No." + (i + 1).ToString() + "!!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                    }

                }
            }

            // ToUpper makes the setting match in any casing.
            if (Settings.MainSettings.ShowRateWarnings.ToUpper() == "ALL")
            {
                iRow = dgvInventory.FirstFreeRow;

                for (int i = 0; i < iRow; i++)
                {
                    double pSRate = General.Val(dgvInventory.Rows[i].Cells[RATE].FormattedValue);
                    double pMRP = General.Val(dgvInventory.Rows[i].Cells[MRP.Index].FormattedValue);
                    double pItemQty = General.Val(dgvInventory.Rows[i].Cells[QUANTITY].FormattedValue);
                    double pAmount = General.Val(dgvInventory.Rows[i].Cells[AMOUNT].FormattedValue);

                    // Rows with a zero or negative quantity skip the rate checks.
                    if (pItemQty > 0)
                    {
                        // For example rate 50 and quantity 3 give 150, so an amount of 140 is
                        // refused. MRP is used only when the rate is zero: MRP 60 and quantity 2
                        // against an amount of 100 is refused.
                        if (pSRate * pItemQty > pAmount && pSRate > 0)
                        {
                            General.ShowMessageBox("Rate is Lessthan Selected Unit Price at Row No." + (i + 1).ToString() + "!!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                        if (pMRP * pItemQty > pAmount && pSRate == 0)
                        {
                            General.ShowMessageBox("Rate is Lessthan MRP at Row No." + (i + 1).ToString() + "!!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }


                    }
                }
            }
     

            // Per-product quantity limits are checked by the helper before the serial-number
            // checks.
            if (ProductQtyLimitinSales() == false)
            {
                return false;
            }


            // ==========================  Check IMEI and duplication ================ 

            iRow = dgvInventory.FirstFreeRow;
            for (int i = 0; i < iRow; i++)
            {
                if (dgvInventory.Rows[i].Cells[IMEI].FormattedValue.ToString() != "")
                {
                    string pVouchrno = "";
                    // Serial numbers are comma-separated; blank pieces are skipped, but the pieces
                    // passed to the lookups are not trimmed, so "A1, B2" sends "A1" and " B2".
                    string[] pSerialNos = dgvInventory.Rows[i].Cells[IMEI].FormattedValue.ToString().Split(',');
                    foreach (string serialnos in pSerialNos)
                    {
                        if (serialnos.Trim() != "")
                        {
                            // Any exception in the lookups moves on to the next serial, so that
                            // serial neither blocks nor prompts.
                            try
                            {
                                if (Settings.InventorySettings.BlockNonStockSerialSelling)
                                {
                                    // InvTransMasterID is passed with the serial, and a count of
                                    // zero or less refuses the row.
                                    int pIMFound = new InventoryTransactionMaster().SelectCountofIMEI(serialnos, InvTransMasterID);
                                    if (pIMFound <= 0)
                                    {
                                        General.ShowMessageBox((i + 1) + " Row" + ":Serial No " + serialnos + " NOT AVAILABLE in This STOCK,Enter Valid Serial No", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                        return false;
                                    }
                                }

                                pVouchrno = new InventoryTransactionMaster().GetDuplicateSerialVoucher(serialnos, VOUCHERTYPE, InvTransMasterID);
                                if (pVouchrno != "")
                                {
                                    // A non-empty voucher number means the serial already appears
                                    // there; Yes is the default, so the save can go ahead.
                                    if (General.ShowMessageBox((i + 1) + " Row" + ": Serial No Voucher is Duplicating in " + pVouchrno + ", Are you sure to save?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                    {
                                        return false;
                                    }
                                }

                            }
                            catch (Exception) { continue; }
                        }
                    }
                }
            }

            // Reaching here means every rule passed or was confirmed by the user.
            return true;
        }
    }
}
