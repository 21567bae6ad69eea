/*
 * Checks a point-of-sale invoice before it is saved. It returns true only when every check passes
 * or the user accepts each warning prompt. Validate reads totals from the form's labels and walks
 * the item grid up to FirstFreeRow several times. It also consults settings, ledger and
 * transaction lookups and a stored procedure, and returns false at the first failure, usually
 * after a message box. Along the way it changes form and global state: it records discount
 * approval, sets IsCreditSale, may move General.SoftwareDate and dtpTransDate, and opens
 * authorisation, date-change or counter-shift dialogs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using JalroNia.General;
using ZenbeVia;
using JalroNia.Dashboard;
using System.Xml.Serialization;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.Data.PivotGrid;
using CydaVo.Transactions;
using System.Data.SqlClient;
using CydaVo.Masters;
using System.IO.Compression;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using System.Net.Sockets;
using System.Data.OleDb;
using System.Drawing.Imaging;
using System.Web;
using System.Security.Cryptography;
using IxdeNex.Masters;
using JalroNia.Dashboard;
using JalroNia.EInvoice;
namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first one that blocks. Checks that ask
        /// Yes/No let the user carry on. Some branches change dates or flags before returning, so a
        /// false result does not mean the form is left untouched.
        /// </summary>
        bool Validate()
        {
            // The sign checks are ordered so each message fits a distinct case. A negative grand
            // total with a positive net amount is reported as a negative item. A negative net
            // amount is caught next. The third branch is reached only when the grand total is
            // negative and the net amount is exactly zero.
            if (General.Val(lblGrandTotal.Text) < 0 && General.Val(lblNetAmount.Text) > 0)
            {
                General.ShowMessageBox("Negative Item Amount Found!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (General.Val(lblNetAmount.Text) < 0)
            {
                General.ShowMessageBox("Negative Net-Amount Amount Found!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (General.Val(lblGrandTotal.Text) < 0)
            {
                General.ShowMessageBox("Not Allowed Negative Net-Amount Amount Found!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (General.Val(lblGrandTotal.Text) > 1000000)
            {
                // The upper bound of 1,000,000 is compared against the grand total label only. The
                // message states it in lakhs.
                General.ShowMessageBox("Invoice grand total should not exceed 10 lakhs!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else
            {
                // Check cash, this will occur if party ledger balance is greater than 60000, earlier rcvd cash is more than 101000
                if (General.Val(lblFinalBalance.Text) < -60000 && General.Val(lblFinalCashRcvd.Text) > 101000)
                {
                    // Button2 makes No the default answer, so pressing Enter cancels the save
                    // rather than accepting it.
                    if (General.ShowMessageBox("Party Balance is More Than 60000, and previous cash received is greater than 1,01,000. Rule says you have to produce the PAN Card for Cash Sale. Do you want to Continue?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    {
                        return false;
                    }
                }

                // A grand total of exactly zero is allowed only after confirmation. Button1 makes
                // Yes the default here.
                if (General.Val(lblGrandTotal.Text) == 0)
                {
                    if (General.ShowMessageBox("Zero Amt.! Do you Really want to Save Amt.?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    {
                        return false;
                    }
                }

                // The two nested ifs without braces mean the credit-limit lookup runs only when
                // BlockOnCreditLimit is "1". In that mode a limit breach blocks the save.
                if (Settings.AccountsSettings.BlockOnCreditLimit=="1")
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ""))
                {
                    General.ShowMessageBox("Party Credit Limit Over!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }

                // With BlockOnCreditLimit set to "2", the same breach only shows a warning and
                // validation continues.
                if (Settings.AccountsSettings.BlockOnCreditLimit=="2")
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ""))
                {
                    General.ShowMessageBox("Party Credit Limit Over!", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                if (txtMobileNo.Text == "" && Settings.InventorySettings.MobileNumberMandotryInSales)
                {
                    General.ShowMessageBox("Party Mobile Required in Sales", "Mobile Number Required", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    txtMobileNo.Focus();
                    return false;
                }
                // For a party with credit stopped, cash plus card must cover the grand total. For
                // example, a total of 1000 with 600 cash and 300 card gives 900 < 1000, so the
                // save is refused.
                if (CreditStopped)
                {
                    if (General.Val(txtCashRcvd.Text)+General.Val(txtCardPnlAmnt.Text) < General.Val(lblGrandTotal.Text))
                    {
                        General.ShowMessageBox("Full Cash Should be Reveived for this Party!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }

                if (Settings.InventorySettings.BlockBillDiscount == "0")
                {

                    // A discount that was already approved at exactly the current amount skips
                    // re-authorisation. Any change to the bill discount label makes the amounts
                    // differ and asks again.
                    if (DiscountAthenticated && General.Val(lblBillDiscount.Text) == DiscountAthenticatedAmount)
                    {

                    }
                    else
                    {

                        // Authorisation is needed only for a positive discount above
                        // DiscontAuthorizationIfDiscountAbove. A discount equal to the threshold
                        // passes without a prompt.
                        if (General.Val(lblBillDiscount.Text) > 0 && General.Val(lblBillDiscount.Text) > Settings.InventorySettings.DiscontAuthorizationIfDiscountAbove)
                        {
                            // IsAuthorised is cleared before the modal dialog, which receives this
                            // form. An earlier approval therefore cannot carry over, and the check
                            // after the dialog reads whatever it holds when the dialog closes.
                            IsAuthorised = false;
                            string T = "Bill Discount of " + lblBillDiscount.Text + " is Applied on " + VOUCHERTYPE + " " + FORMTYPE + " form!";
                            frmAuthorisations ob = new frmAuthorisations(this, T, "DISCOUNT");
                            ob.ShowDialog();

                            
                            if (!IsAuthorised)
                            {
                                return false;
                            }
                            // Remembering the approved amount lets a later call to Validate pass
                            // without reopening the dialog, as long as the discount is unchanged.
                            DiscountAthenticated = true;
                            DiscountAthenticatedAmount = General.Val(lblBillDiscount.Text);
                        }
                    }
                }

                // The first grid pass covers only the rows before FirstFreeRow. A zero rate is
                // questioned only when the row also has no free quantity, so free-only lines pass
                // silently.
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (General.Val(dgvInventory.Rows[i].Cells["colRate"].FormattedValue.ToString()) == 0)
                    {
                        if (General.Val(dgvInventory.Rows[i].Cells["colFreeQty"].FormattedValue.ToString()) == 0)
                        {
                            if (General.ShowMessageBox("Rate of Line Item No. " + (i + 1).ToString() + " is Zero!, Do you want to Continue?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                            {
                                return false;
                            }
                        }
                    }

                    decimal qty;
                    qty=new decimal();
                    decimal rate; rate = new decimal();
                    decimal amt; amt = new decimal();

                    // Quantity, rate and amount are read as decimals from the displayed cell text,
                    // so the product below is exact decimal arithmetic.
                    qty = General.ValDecimal(dgvInventory.Rows[i].Cells["colQty"].FormattedValue.ToString());
                    rate = General.ValDecimal(dgvInventory.Rows[i].Cells["colRate"].FormattedValue.ToString());
                    amt = General.ValDecimal(dgvInventory.Rows[i].Cells["colItemAmt"].FormattedValue.ToString());

                    decimal diff;
                    diff = new decimal();
                    // The tolerance is 0.0000001. For example, qty 2 at rate 10.5 with amount 21
                    // gives a difference of 0 and passes, while an amount of 20.99 gives 0.01 and
                    // is rejected.
                    diff = decimal.Parse(".0000001");
                    if(Math.Abs((qty * rate) - amt) > diff)
                    {
                        General.ShowMessageBox("Item Amount Mismatch at Line No. " + (i + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    // A Maximum_Allowed_LineItem_Amount of zero or less turns the per-line cap
                    // off. A positive value rejects any line amount strictly above it.
                    if (Settings.MainSettings.Maximum_Allowed_LineItem_Amount > 0)
                    {
                        if (General.Val(dgvInventory.Rows[i].Cells["colItemAmt"].FormattedValue.ToString()) > Settings.MainSettings.Maximum_Allowed_LineItem_Amount)
                        {
                            General.ShowMessageBox("Item Amount Exceeds the Maximum Allowable Amount " + (i + 1).ToString() + "Maximum Amount is " + Settings.MainSettings.Maximum_Allowed_LineItem_Amount.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                    }

                }
                // A party whose ledger is not under cash or bank is treated as a credit sale.
                // IsCreditSale is set here and read by the pending-balance checks further down.
                if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    IsCreditSale = true;
                    // For a credit party, a negative final balance label refuses the save.
                    if (General.Val(lblFinalBalance.Text) < 0)
                    {
                        General.ShowMessageBox("You are not allowed to Credit Amount, Credit Limit Over for this Party!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }

                    // A card amount on a credit sale needs DefaultCreditCardAccID to be set, and
                    // zero means it is unset.
                    if (General.Val(lblCardAmt.Text) > 0)
                    {
                        if (Settings.AccountsSettings.DefaultCreditCardAccID == 0)
                        {
                            General.ShowMessageBox("Default Credit Card Account Should be Specified in Main Settings!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                    }

                    // Any exception from HideAllPanels is caught and ignored, so validation
                    // carries on whatever state the panels are in.
                    try
                    {
                        HideAllPanels();
                    }
                    catch(Exception) { }
                }

                // ValiddateTransactionDate returning 0 is taken as the date lying outside the
                // financial year.
                if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                {
                    General.ShowMessageBox("Transaction Date Not in Financial Year!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }

                // A transaction date on or before the inventory closing date asks for
                // confirmation. If the user continues and today is later than SoftwareDate, both
                // the global date and the picker jump to today and validation goes on.
                DateTime ClosedDate = new InvAccTransactions().GetClosedDate("INVENTORY");
                if (ClosedDate.Date >= dtpTransDate.Value.Date)
                {
                    if (General.ShowMessageBox("Transaction Date is Closed For this Period! Do you Want to Continue?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    {
                        return false;
                    }
                    if (DateTime.Today.Date > General.SoftwareDate)
                        dtpTransDate.Value = General.SoftwareDate = DateTime.Today.Date;
                    else
                    {
                        // Otherwise the user picks a new date in a dialog. That date is copied
                        // into the picker, and the method returns false so that the save is
                        // retried with the new date.
                        JalroNia.General.frmDateChange f = new JalroNia.General.frmDateChange();
                        f.ShowDialog();

                        dtpTransDate.Value = General.SoftwareDate;

                        return false;
                    }
                }


                // Party and salesman must both be selected, and SelectedIndex -1 means nothing is
                // chosen. Only the party check moves focus back to its combo box.
                if (cbParty.SelectedIndex == -1)
                {
                    General.ShowMessageBox("Party Not Entered", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    cbParty.Focus();
                    return false;
                }
                else if (cbSalesMan.SelectedIndex == -1)
                {
                    General.ShowMessageBox("Sales Person Not Entered", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                // A cash sale that is not a sales order, with a positive final balance, is stopped
                // by hiding the panels and returning false. No message box is shown.
                if (VOUCHERTYPE == "SAL")
                {
                    if (!IsSalesOrder)
                    {
                        if (!IsCreditSale)
                        {
                            if (General.Val(lblFinalBalance.Text) > 0)
                            {
                                HideAllPanels();
                                return false;
                            }
                        }
                    }
                }

                if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    if (VOUCHERTYPE == "SAL")
                    {
                        if (IsCreditSale)
                        {
                            // For a credit sale, a negative ledger balance is added to the final
                            // balance before testing. For example, a final balance of 500 and a
                            // ledger balance of -200 give 300, which prompts. A ledger balance of
                            // 100 is not added, so the total stays 500.
                            double Op = 0;

                            Op = new AccountLedgers().GetLedgerBalance(Convert.ToInt32(cbParty.SelectedValue));

                            double total = General.Val(lblFinalBalance.Text);

                            if (Op < 0) total += Op;

                            if (total > 0)
                            {
                                if (General.ShowMessageBox("Already Amount is Pending for this Customer!. Do you Want to Save?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                {
                                    HideAllPanels();
                                    return false;
                                }
                            }
                        }
                    }
                }

                // Shift checks apply only when sales counters are allowed and shifts are
                // maintained. A COUNTERSHIFTID of 0 opens the shift form and blocks the save.
                if (Settings.AccountsSettings.AllowSalesCounter && General.IsMaintainshift)
                {
                    if (General.COUNTERSHIFTID == 0)
                    {
                        General.ShowMessageBox("Counter Shift is not Selected!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        frmCounterShift f = new frmCounterShift();
                        f.ShowDialog();
                        return false;
                    }

                    object[,] P = new object[,] { { "@BRANCHID", General.BRANCHID }, { "@COUNTERID", General.COUNTERID }, { "@SHIFTID", General.COUNTERSHIFTID } };
                    DataSet DS = new DataSet();
                    // The stored procedure is keyed by branch, counter and shift. FROMDATE is read
                    // from the first row of the first table, which is the shift's start.
                    DS = DB.ExecuteQuery_SP("POS_GET_COUNTERDATE", P);
                    DateTime d = Convert.ToDateTime(DS.Tables[0].Rows[0]["FROMDATE"].ToString());

                    DateTime to = d.Date;


                    // LimitDate is the shift's start day at midnight plus 29 hours, which is 05:00
                    // on the following day. A shift starting at 22:00 on day D gives a limit of
                    // 05:00 on day D+1.
                    DateTime LimitDate = to.AddHours(29);

                    // The shift is accepted as current when it started on SoftwareDate. It is also
                    // accepted when SoftwareDate lies between the shift start and LimitDate and
                    // the clock is before 05:00, which lets a late-night shift keep its start
                    // date.
                    if (d.Date == General.SoftwareDate.Date ||
                        d <= General.SoftwareDate.Date && General.SoftwareDate.Date <= LimitDate && DateTime.Now.Hour < 5)
                    {
                        // Unless AutoChangeTransactionDateByMidnight is on, the global date is
                        // pulled back to the shift's start date. The picker follows SoftwareDate
                        // in either case.
                        if (Settings.MainSettings.AutoChangeTransactionDateByMidnight==false)
                        {
                            General.SoftwareDate = d.Date;
                        }
                        dtpTransDate.Value = General.SoftwareDate.Date;

                        if (General.USERTYPECODE != "0002" && General.USERTYPECODE != "0003")
                        {
                        }
                    }
                    else if (d > General.SoftwareDate.Date && General.SoftwareDate.Date <= LimitDate)
                    {
                        General.SoftwareDate = d.Date;

                        dtpTransDate.Value = General.SoftwareDate.Date;
                    }
                    else
                    {
                        // Any other shift date counts as an unclosed earlier shift and blocks the
                        // save. When Enable24Hours is on, this branch changes no date and
                        // validation continues.
                        if (!Settings.AccountsSettings.Enable24Hours)
                        {
                            General.ShowMessageBox("Last Counter Shift is Not Closed!. Please Close With Denomination!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            frmCounterShift f = new frmCounterShift();
                            f.ShowDialog();
                            return false;
                        }
                    }
                }

                int Loop;
                Loop = dgvInventory.FirstFreeRow;
                int Stock = 0;
                double ChargeAmt=0;
                for (int i = 0; i < Loop; i++)
                {Stock = Convert.ToInt32("0" + dgvInventory.Rows[i].Cells["colStock"].FormattedValue?.ToString());
                ChargeAmt=General.Val(dgvInventory.Rows[i].Cells["colCharges"].FormattedValue);

                    if (Stock == 0 )
                    {
                        General.ShowMessageBox("Qty Not Entered at Line No. " + (i + 1).ToString() + "!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    
                    // Line charges above 100,000 are refused, while exactly 100,000 passes.
                    if (ChargeAmt>100000)
                    {
                        General.ShowMessageBox("Charges Amount at Line No. " + (i + 1).ToString() + " is Greater than 1 Lakh!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;   
                    }
                }

                // The negative-stock pass runs only for sales, and only when non-stock items are
                // hidden or ShowNegativeStockWarning is "0". Rows whose colNonStock shows "No" are
                // the only ones tested.
                if ((!Settings.InventorySettings.ShowNonStockItemsinSales || Settings.InventorySettings.ShowNegativeStockWarning=="0") && VOUCHERTYPE=="SAL")
                {
                    Loop = dgvInventory.FirstFreeRow;
                    for (int i = 0; i < Loop; i++)
                    {
                        double curStock = 0;
                        if (dgvInventory.Rows[i].Cells["colNonStock"].FormattedValue.ToString() == "No")
                        {
                            // GetTotQtyofParticularItem receives the item ID, the row's colStock
                            // value, the row index and the row count. Its result is compared with
                            // the row's colPrevious_Activity_Pend_Qty_In, and a larger result
                            // blocks the save.
                            curStock = (double)GetTotQtyofParticularItem(Convert.ToInt32(dgvInventory.Rows[i].Cells["colItemID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells["colStock"].Value.ToString()), i, Loop);

                            
                            double tq = General.Val(dgvInventory.Rows[i].Cells["colPrevious_Activity_Pend_Qty_In"].FormattedValue);
                            if (curStock > tq)
                            {
                                General.ShowMessageBox("Stock is Negative at Line No " + (i + 1).ToString() + "!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                return false;
                            }
                        }
                    }
                }

                // The rate checks run only when ShowRateWarnings is "Y", in any letter case. Rows
                // with zero or negative quantity are skipped.
                if (Settings.MainSettings.ShowRateWarnings.ToUpper() == "Y")
                {
                    Loop = dgvInventory.FirstFreeRow;
                    for (int i = 0; i < Loop; i++)
                    {

                        Double RateI = General.Val(dgvInventory.Rows[i].Cells["colPurchRate"].FormattedValue);
                        Double RateV = General.Val(dgvInventory.Rows[i].Cells["colRate"].FormattedValue);
                        Double Qty = General.Val(dgvInventory.Rows[i].Cells["colQty"].FormattedValue);
                        Double Amt = General.Val(dgvInventory.Rows[i].Cells["colItemAmt"].FormattedValue);

                        if (Qty > 0)
                        {
                            // A row fails when rate times quantity exceeds the stored amount. For
                            // example, qty 3 at rate 10 with amount 28 gives 30 > 28 and blocks
                            // the save.
                            if (RateV * Qty > Amt && RateV > 0)
                            {
                                General.ShowMessageBox("Purchase Rate is Lower For Line No " + (i + 1) + "!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                return false;
                            }
                            else if (RateI * Qty > Amt && RateV == 0 && dgvInventory.Rows[i].Cells["colAttribute"].FormattedValue.ToString() != "FOC")
                            {
                                General.ShowMessageBox("Purchase Rate is Lower For Line No " + (i + 1) + "!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                return false;
                            }
                        }
                    }
                }

                Loop = dgvInventory.FirstFreeRow;
                for (int i = 0; i < Loop; i++)
                {
                    // colIMEI holds comma-separated serials. Blank entries after trimming are
                    // skipped, so "A, ,B" checks only A and B.
                    if (dgvInventory.Rows[i].Cells["colIMEI"].FormattedValue.ToString() != "")
                    {
                        string DupIMEISerial = "";
                        string[] IMEI = dgvInventory.Rows[i].Cells["colIMEI"].FormattedValue.ToString().Split(',');

                        foreach (string s in IMEI)
                        {
                            if (s.Trim() != "")
                            {
                                try
                                {
                                    // When BlockNonStockSerialSelling is on, each serial must
                                    // return a count above zero for this transaction ID. Otherwise
                                    // the save is refused.
                                    if (Settings.InventorySettings.BlockNonStockSerialSelling)
                                    {
                                        int Exist = new InventoryTransactionMaster().SelectCountofIMEI(s, InvTransMasterID);
                                        if (Exist <= 0)
                                        {
                                            General.ShowMessageBox((i + 1).ToString() + " Line Serial No.:" + s + " is Not In Tab!", "Serial Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            return false;
                                        }
                                    }

                                    // A non-empty result names the other voucher that already
                                    // holds the serial, and the user may still choose to save.
                                    DupIMEISerial = new InventoryTransactionMaster().GetDuplicateSerialVoucher(s, VOUCHERTYPE, InvTransMasterID);
                                    if (DupIMEISerial != "")
                                    {
                                        if (General.ShowMessageBox((i + 1).ToString() + " Line " + DupIMEISerial + "! Do You Want to Save?", "Serial Duplicate", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                                        {
                                            return false;
                                        }
                                    }
                                }
                                catch (Exception) { }
                            }
                        }
                    }
                }// End for

                // Reached only when no check returned false, including prompts the user accepted.
                return true;
            }
        }
    }
}
