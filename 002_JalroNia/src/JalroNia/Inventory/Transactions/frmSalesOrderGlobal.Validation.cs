/*
 * Checks a sales order form before it is saved and reports whether it may go ahead. One method
 * runs its checks in a set order: transaction and closed-period dates, totals and credit,
 * salesperson, party and mobile number, required account settings, counter-shift rules, then
 * per-row grid rules. It stops at the first failure and returns false, usually after a message
 * box; some failures also move focus or open the counter shift form modally. One shift path can
 * move the shared software date and the date picker without failing. When every check passes, the
 * grid summary and form totals are recalculated and true is returned.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Management;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using Microsoft.Reporting.WinForms;
using System.Security.Cryptography;
using System.ServiceProcess;
using System.Web;
using System.Numerics;

using DevExpress.XtraGrid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesOrderGlobal : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Returns true only when no check fails. A false result can come with no message (the date
        /// result 2 case and the second salesperson check), so callers should not expect a message
        /// every time.
        /// </summary>
        private bool Validate()
        {
            // FirstFreeRow is read once and treated as the count of filled grid rows: rows 0 to
            // FirstFreeRow - 1 are checked line by line, and rows from FirstFreeRow onward must be
            // blank. With FirstFreeRow at 0 the per-row loops do nothing and only the trailing-row
            // check runs.
            int FirstFreeRow = dgvInventory.FirstFreeRow;
            // ValiddateTransactionDate is called up to twice with the same arguments. A result of
            // 0 shows a message and fails, 2 fails with no message here, and any other value lets
            // the chain go on.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202601693), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 59787558), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 2)
            {
                return false;
            }
            else if (ZenbeVia.General.Val(lblGrandTotal.Text) < 0d)
            {
                // The grand total is read back from the label text, so it reflects whatever the
                // form last displayed. Zero passes; only a value below zero is rejected.
                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378512679), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (CreditStopped)
            {
                // CreditStopped is form state set elsewhere; while it is true nothing can be
                // saved.
                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192511405), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (chkEnableSalesMan.Checked == true)
            {
                // A SelectedIndex of -1 means no employee is chosen. This check, which shows a
                // message, runs before the later silent one at the end of the date/party chain.
                if (cbEmployee.SelectedIndex == -1)
                {
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43827107), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            // Runs only when cash received plus card amount is above zero; for example 100 cash
            // and 0 card gives 100, so the check runs, while 0 and 0 skips it. A party whose
            // ledger is under cash or bank is then rejected.
            if ((ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text)) > 0d)
            {
                // This runs before the party-selected check further down, so with no party chosen
                // the value may be null; Convert.ToInt64 turns a null object into 0 before the
                // ledger lookup.
                var Accountledger = cbParty.SelectedValue;
                bool isCashLedger = new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(Accountledger));
                if (isCashLedger)
                {
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118938285), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            // Only an exactly empty string fails, and only when the mobile-number setting is on;
            // focus goes to the box so the user can type straight away.
            if (txtMobileNo.Text == "" && ZenbeVia.Settings.InventorySettings.MobileNumberMandotryInSales == true)
            {
                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424225623), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 99886197), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                txtMobileNo.Focus();
                return false;
            }

            // The closed date is fetched with a looked-up key and only the date parts are
            // compared. If the closed date is day D, a transaction dated D or earlier is rejected
            // and one dated D + 1 passes.
            DateTime TransDate = new IxdeNex.Transaction.InvAccTransactions().GetClosedDate(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258858172));
            if (TransDate.Date >= dtpTransDate.Value.Date)
            {
                unchecked
                {
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(1102995385) ^ -1103027803), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(736677858 + 1999655556 ^ -1558600888), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                return false;
            }
            else if (cbParty.SelectedIndex == -1)
            {
                // The party must be chosen; focus returns to the party box on failure.
                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342608944), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514676376), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbParty.Focus();
                return false;
            }
            else if (chkEnableSalesMan.Checked == true && cbEmployee.SelectedIndex == -1)
            {
                // This second salesperson check shows no message and runs only when
                // chkEnableSalesMan is ticked, so an empty cbEmployee then fails here.
                cbEmployee.Focus();
                return false;
            }

            // Each filled row must have a nonzero value in the looked-up column. The message uses
            // the 1-based row number, so a failure at k = 2 reports row 3.
            int k = 0;
            while (k < FirstFreeRow)
            {
                if (ZenbeVia.General.Val(dgvInventory.Rows[k].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393874146)].FormattedValue.ToString()) == 0d)
                {
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1812836950 ^ -1268641849 ^ 663761805) + (k + 1).ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1226979188), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }

                k++;
            }

            // The account-setting checks run only when FORMTYPE is not empty. The first four form
            // one else-if chain, so only the first missing account is reported.
            if (FORMTYPE != "")
            {
                // The sales account and sales tax account are always needed here, whatever the
                // amounts on the form.
                if (ZenbeVia.Settings.InventorySettings.defaultSalesAccount == 0L)
                {
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191673074), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(170055332 + 1946696551 ^ 2116956377), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                else if (ZenbeVia.Settings.InventorySettings.salesTaxAccount == 0L)
                {
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692531832), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561136295), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                else if (ZenbeVia.General.Val(txtAdditionalAmount.Text) > 0d && ZenbeVia.Settings.InventorySettings.DefaultAdditionalAmountAccount == 0L)
                {
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833204439), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1167036256), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                else if (ZenbeVia.General.Val(txtRoundAmt.Text) != 0d && ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount == 0L)
                {
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130141948), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350394796), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }

                // These five separate checks each demand one output tax account whenever the total
                // tax label is above zero; with zero tax none of them apply. The first unset
                // account, in the order written, is the one reported.
                if (ZenbeVia.General.Val(lblTotTax.Text) > 0d && ZenbeVia.Settings.InventorySettings.OutputIGSTAccount == 0L)
                {
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878568364), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350366190), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }

                if (ZenbeVia.General.Val(lblTotTax.Text) > 0d && ZenbeVia.Settings.InventorySettings.OutputSGSTAccount == 0L)
                {
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213080608), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706685909), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }

                if (ZenbeVia.General.Val(lblTotTax.Text) > 0d && ZenbeVia.Settings.InventorySettings.OutputCGSTAccount == 0L)
                {
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552683183), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058398099), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }

                if (ZenbeVia.General.Val(lblTotTax.Text) > 0d && ZenbeVia.Settings.InventorySettings.OutputCessAccount == 0L)
                {
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031471533), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552813423), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }

                if (ZenbeVia.General.Val(lblTotTax.Text) > 0d && ZenbeVia.Settings.InventorySettings.OutputAddCessAccount == 0L)
                {
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1925759442), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1815043067), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            // Any exception thrown while checking the counter shift, such as an empty
            // stored-procedure result or a value that will not convert, lands in the catch below,
            // which fails validation and opens the shift form.
            try
            {
                // The shift checks apply only when sales counters are allowed and shifts are
                // maintained; if either is off the whole block is skipped.
                if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter == true)
                {
                    if (ZenbeVia.General.IsMaintainshift)
                    {
                        // A COUNTERSHIFTID of 0 is treated as no open shift. The shift form is
                        // shown modally, and validation still returns false after it closes, so
                        // the user must save again.
                        if (ZenbeVia.General.COUNTERSHIFTID == 0L)
                        {
                            ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735446956), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            var frm = new JalroNia.General.frmCounterShift();

                            frm.ShowDialog();
                            return false;
                        }

                        // Two different rules follow: with the minimum-duration setting on, the
                        // shift's elapsed hours are checked; otherwise the shift's date is
                        // compared with the software date.
                        if (ZenbeVia.Settings.AccountsSettings.AllowMinimumShiftDuration == true)

                        {
                            // The stored procedure gets branch, counter and shift IDs as
                            // name/value pairs, one pair per row of the 3 x 2 array.
                            var objParam = new object[3, 2] {
                                { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586054461), ZenbeVia.General.BRANCHID }, { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510442704), ZenbeVia.General.COUNTERID }, { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561602816), ZenbeVia.General.COUNTERSHIFTID }
                            };
                            var Ds = ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489803768), objParam);

                            // If the procedure returns no table or no rows, this branch is skipped
                            // and validation carries on as if the shift were valid.
                            if (Ds != null && Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
                            {
                                DateTime fromTime = Convert.ToDateTime(Ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058069349)].ToString());
                                DateTime fromDate = Convert.ToDateTime(Ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580744443)].ToString());
                                // The shift start is built from the date part of one column and
                                // the time of day of another. A date of D at midnight and a time
                                // of 09:30 give D 09:30.
                                DateTime fromDt = fromDate.Date + fromTime.TimeOfDay;
                                DateTime Todt = dtpTransDate.Value;
                                // Elapsed time runs from the shift start to the full date picker
                                // value, time included. With a start of D 09:30, a picker of D
                                // 18:00 and a setting of 8, the span is 8.5 hours; 8.5 >= 8, so
                                // the save is refused and the shift form opens.
                                TimeSpan ts = Todt - fromDt;
                                double a = ZenbeVia.Settings.AccountsSettings.minimumShiftDuration;
                                TimeSpan ts1 = TimeSpan.FromHours(a);
                                if (ts.TotalHours >= ts1.TotalHours)
                                {
                                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1755658842), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    var frm = new JalroNia.General.frmCounterShift();

                                    frm.ShowDialog();
                                    return false;
                                }
                                else if (ZenbeVia.General.USERTYPECODE != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -706976766) && ZenbeVia.General.USERTYPECODE != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650520409))

                                {
                                    // The shift row's user column is converted to a long and
                                    // compared with the logged-in USERID; any mismatch fails.
                                    if (ZenbeVia.General.USERID != Convert.ToInt64(Ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692123864)].ToString()))
                                    {
                                        ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031028341), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                        var frm = new JalroNia.General.frmCounterShift();

                                        frm.ShowDialog();
                                        return false;
                                    }
                                }

                            }
                        }
                        else
                        {
                            // Same parameters as above, but the result is used without a row
                            // check, so an empty result throws on the Rows[0] access and goes to
                            // the catch.
                            var objParam = new object[3, 2] {
                                { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1016583541)) ^ -1016585111), ZenbeVia.General.BRANCHID }, { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510442704), ZenbeVia.General.COUNTERID }, { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286728212), ZenbeVia.General.COUNTERSHIFTID }
                            };
                            DataSet Ds = new DataSet();
                            Ds = ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780813567), objParam);
                            DateTime shiftFromdate = Convert.ToDateTime(Ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39397039)].ToString());
                            DateTime datefrom = shiftFromdate.Date;
                            // The window runs from midnight of the shift's date to 24 hours later.
                            // A shift from D 14:00 gives datefrom D 00:00 and dateto D + 1 00:00.
                            DateTime dateto = datefrom.AddHours(24d);
                            // When Enable24Hours is true none of the date-window checks run.
                            if (ZenbeVia.Settings.AccountsSettings.Enable24Hours == false)
                            {
                                // The && binds tighter than ||. So this branch is taken when the
                                // shift date equals the software date, or when the shift started
                                // at or before the software date and the software date is no later
                                // than dateto.
                                if (shiftFromdate.Date == ZenbeVia.General.SoftwareDate.Date ||
                                    shiftFromdate <= ZenbeVia.General.SoftwareDate && ZenbeVia.General.SoftwareDate <= dateto)
                                {
                                    // Same ownership rule as in the minimum-duration branch: only
                                    // the two exempt user types may save on another user's shift.
                                    if (ZenbeVia.General.USERTYPECODE != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420432112) && ZenbeVia.General.USERTYPECODE != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769273921))
                                    {
                                        if (ZenbeVia.General.USERID != Convert.ToInt64(Ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692123864)].ToString()))
                                        {
                                            ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808569649), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                            var frm = new JalroNia.General.frmCounterShift();

                                            frm.ShowDialog();
                                            return false;
                                        }
                                    }
                                }
                                else if (shiftFromdate > ZenbeVia.General.SoftwareDate && ZenbeVia.General.SoftwareDate <= dateto)
                                {
                                    if (ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371815581) + shiftFromdate.ToShortDateString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146267372), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43684629), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                    {
                                        // SoftwareDate is shared state, so this change outlives
                                        // this form; the picker is updated from it right away so
                                        // the later row checks see the new date.
                                        ZenbeVia.General.SoftwareDate = shiftFromdate.Date;
                                        dtpTransDate.Value = ZenbeVia.General.SoftwareDate.Date;
                                    }
                                }
                                else
                                {
                                    // Reached when the software date is later than dateto, for
                                    // example shift from D 14:00 and software date D + 2; the save
                                    // is refused and the shift form opens.
                                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052170233), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    var frm = new JalroNia.General.frmCounterShift();

                                    frm.ShowDialog();
                                    return false;
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception)
            {
                // Every exception in the shift block ends here the same way: a message, the modal
                // shift form, and false.
                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116227763), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                var frm = new JalroNia.General.frmCounterShift();

                frm.ShowDialog();
                return false;
            }

            // The rate checks run only when the setting string equals the looked-up value; they
            // compare each filled row's selling rate with a value built from three other columns.
            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87752527))
            {
                for (int i = 0, loopTo = FirstFreeRow - 1; i <= loopTo; i++)
                {
                    var col = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706367619);
                    double pRate = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[col].FormattedValue);
                    var colname = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417518692);
                    double StdPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[colname].FormattedValue);
                    var colap = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130083446);
                    double AvgPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[colap].FormattedValue);
                    double SalesRate = 0d;
                    // Which column supplies the selling rate depends on ShowRateBeforeTax, so both
                    // columns must exist in the grid.
                    if (ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax)
                    {
                        var colr = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1873523353);
                        SalesRate = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[colr].FormattedValue);
                    }
                    else
                    {
                        var colrd = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424174977);
                        SalesRate = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[colrd].FormattedValue);
                    }

                    // With StdPrice above zero the limit is StdPrice * AvgPrice; with StdPrice
                    // exactly zero it is pRate * AvgPrice; a negative StdPrice takes neither test.
                    // For example StdPrice 10, AvgPrice 1 and SalesRate 9 give 10 > 9, so the row
                    // is refused.
                    if ((StdPrice * AvgPrice) > SalesRate && StdPrice > 0d)
                    {
                        ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609997132)) ^ -1610018958) + (i + 1).ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261706204), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    else if ((pRate * AvgPrice) > SalesRate && StdPrice == 0d)
                    {
                        ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561642150) + (i + 1).ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(617325163) ^ -(617336387)), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }

            // The stock check needs both the warning setting to match and chkBlockNonStockItems to
            // be ticked.
            if (ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489788990) && chkBlockNonStockItems.Checked == true)
            {
                for (int i = 0, loopTo1 = FirstFreeRow - 1; i <= loopTo1; i++)
                {
                    var cell = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63726269);
                    double quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[cell].FormattedValue);
                    var celltag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799 ^ -723279904 ^ -1193983891);
                    // Stock comes from the cell's Tag, not its Value, so it depends on whatever
                    // code last set that Tag.
                    double stock = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[celltag].Tag);
                    // The row quantity less stock is scaled by the product's unit conversion and
                    // compared with another column. Quantity 5 and stock 2 give 3; a conversion of
                    // 12 gives 36; if that column holds 30, then 36 > 30 and the row is refused.
                    quantity -= stock;
                    // Both IDs are read from cell Value with ToString, so a null Value in either
                    // cell throws here, and this part of the method catches nothing.
                    double convertionqty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261697394)].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420437510)].Value.ToString()));
                    quantity *= convertionqty;
                    var cl1 = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371865231);
                    double quantity1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[cl1].FormattedValue);
                    if (quantity > quantity1)
                    {
                        ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421753014) + (i + 1).ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 249694776), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }

            // Each filled row gets two more checks: a zero in the looked-up column may prompt the
            // user, and two other columns must be set.
            var loopTo2 = FirstFreeRow - 1;
            var fecs = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383572722);
            for (int i = 0; i <= loopTo2; i++)
            {
                if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[fecs].FormattedValue.ToString()) == 0d)
                {
                    // When the file at the looked-up path exists, the zero-value prompt is skipped
                    // for every row.
                    if (new FileInfo(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8775679)).Exists)
                    {
                    }
                    else
                    {
                        // No is the default button. Answering No moves the current cell to that
                        // row and fails; Yes lets the row go on to the next check.
                        if (ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844550888) + (i + 1).ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278862148), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840727960), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                        {
                            dgvInventory.CurrentCell = dgvInventory[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625172384), i];
                            return false;
                        }
                    }
                }

                var fgc = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39391505);
                var ffh = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8565321);
                // The first looked-up column must not be blank and the second must be nonzero;
                // otherwise the message names the 1-based row and validation fails.
                if (dgvInventory.Rows[i].Cells[fgc].FormattedValue.ToString() != "" && ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[ffh].FormattedValue.ToString()) != 0d)
                {
                    var rate = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1227174486);
                    ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[rate].FormattedValue.ToString());
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489701440) + (i + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            // Every row from FirstFreeRow to the end must have a blank value in the looked-up
            // column. The message always names FirstFreeRow + 1, whichever later row holds data;
            // with FirstFreeRow at 3 and data in row index 5, it names 4.
            var loopTo3 = dgvInventory.Rows.Count - 1;
            for (int i = FirstFreeRow; i <= loopTo3; i++)
            {
                if (dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747226695)].FormattedValue.ToString() != "")
                {
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1509009363) + (FirstFreeRow + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            // These recalculations run only after every check has passed; the grid summary is
            // refreshed before CalculateTotal runs, and then true is returned.
            dgvInventory.CalculateAutoSummary();
            CalculateTotal();
            return true;
        }
    }
}
