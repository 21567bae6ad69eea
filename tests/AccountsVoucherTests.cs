/*
 * Saves vouchers straight through AccTransactionMaster and AccTransactionDetails, with small
 * helpers for a ledger, a header and a checked line, then reads them back and checks the reports
 * built on them. Payment, receipt and journal are posted, the payment is edited and the receipt
 * later deleted, with balances and report rows checked after each step. Sales counters stamp
 * vouchers and narrow the ledger report, and a bill is settled bill-wise only up to what it has
 * pending. Balances read positive for debit and negative for credit.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CydaVo.Transactions;
using Xunit;

namespace JalroNia.Tests
{
    // Accounts vouchers saved the way the voucher screens save them (AccTransactionMaster, then AccTransactionDetails with
    // the screens' ledger pairs), read back, and the reports that add them up: ledger report, trial balance, day book.
    public class AccountsVoucherTests
    {
        /// <summary>
        /// Saves an active ledger under the group id given and returns the id that Save gives back.
        /// </summary>
        static long Ledger(string name, long group) =>
            new CydaVo.Masters.AccountLedgers { LedgerName = name, AccGroupID = group, LedgerCode = "", AliasName = "", remarks = "", IsActive = true }.Save();

        /// <summary>
        /// A masterID of 0 saves a new header; the id of an existing header saves it again under
        /// that id, as the edit below does. The return is the header id, or a negative code when
        /// the header is refused.
        /// </summary>
        static long Voucher(string type, long number, DateTime date, long masterID = 0)
        {
            return new AccTransactionMaster
            {
                AccTransactionMasterID = masterID, VoucherType = type, VoucherNumber = number, VoucherPrefix = "", TransactionDate = date,
                BankDate = date, ReferenceDate = date, DueDate = date, ReferenceNumber = "", Particulars = "", CommonNarration = "", Remarks = "",
                FormType = "", OnlineTrans = "", DrCr = "", UUID = Guid.NewGuid().ToString()
            }.Save();
        }

        /// <summary>
        /// Fails the test at once if Save returns 0 or less. The amount is debited to ledger and
        /// credited to related, as the read-back below shows.
        /// </summary>
        static void Line(long master, string type, long ledger, long related, double amount) =>
            Assert.True(new AccTransactionDetails { AccTransactionMasterID = master, voucherType = type, LedgerID = ledger, RelatedLedgerID = related, Amount = amount, Narration = "", isDisplay = true }.Save() > 0);

        [Fact]
        public void VouchersAreSavedReadBackAndAddedUpByTheLedgerReportTrialBalanceAndDayBook()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(3);
                long year = ZenbeVia.General.FINANCIALYEARID;
                ZenbeVia.General.IS_APP_GLOBAL = false;
                ZenbeVia.General.objFrmMain = null; // the reports open as children of the main window, none here
                long rent = Ledger("Acc V Rent", 8), customer = Ledger("Acc V Customer", 12), bank = Ledger("Acc V Bank", 11);
                DateTime day = new DateTime(2026, 3, 10);

                // Cash payment of rent (row ledger debited, cash credited), a bank receipt from the customer (bank debited,
                // customer credited), a journal for bank charges (debit rent against the bank).
                long payment = Voucher("Payment", 1, day);
                // Rent debited 300 against ledger 1, Cash.
                Line(payment, "Payment", rent, 1, 300);
                // A second Payment numbered 1 is refused with -100, so a type's numbers do not
                // repeat.
                Assert.Equal(-100, Voucher("Payment", 1, day));
                // The voucher screens number their new voucher one above the last saved (General.getLastVoucherNumber).
                string prefix = ""; long next = 0;
                // With payment 1 saved, the next number comes back as 2; the prefix stays empty.
                ZenbeVia.General.getLastVoucherNumber("", "Payment", "", false, ref prefix, ref next);
                Assert.Equal(2, next);
                long receipt = Voucher("Receipt", 1, day.AddDays(1));
                // Bank debited 1000 against the customer.
                Line(receipt, "Receipt", bank, customer, 1000);
                long journal = Voucher("Journal", 1, day.AddDays(2));
                var jv = new AccTransactionDetails { AccTransactionMasterID = journal, voucherType = "Journal", Narration = "", isDisplay = true };
                // Save_SingleEntry takes the ledger, its counter ledger, then the debit and credit
                // amounts: rent 50 debit, bank 50 credit.
                Assert.True(jv.Save_SingleEntry(rent, bank, 50, 0) > 0 && jv.Save_SingleEntry(bank, rent, 0, 50) > 0); // one line a ledger

                // Read back as the voucher screens load them.
                DataRow head = new AccTransactionMaster { VoucherType = "Payment", VoucherNumber = 1, VoucherPrefix = "" }.LoadAccTransactionMasterByVouchNo().Tables[0].Rows[0];
                // The header found by type, number and prefix is the payment just saved.
                Assert.Equal(payment, Convert.ToInt64(head["AccTransMasterID"]));
                DataRow line = new AccTransactionDetails().LoadAccTransactionDetailsByMasterID(payment).Tables[0].Rows.Cast<DataRow>().Single();
                // The line reads back as debit ledger rent, credit ledger 1 and a debit amount of
                // 300.
                Assert.Equal(new[] { rent, 1L, 300L }, new[] { line["AccTransMasterDebitLedgerID"], line["AccTransMasterCreditLedgerID"], line["AccTransDetailsForeignCurrencyAmountDr"] }.Select(Convert.ToInt64));

                // The payment edited to 350: the header saved again under its id, its lines again.
                Assert.Equal(payment, Voucher("Payment", 1, day, payment));
                // With the header saved again, this line replaces the old one: rent is 350 + 50 =
                // 400, not 300 + 350 + 50 = 700.
                Line(payment, "Payment", rent, 1, 350);
                Assert.Equal(400, new CydaVo.Masters.AccountLedgers().GetLedgerBalance(rent));
                // Bank: 1000 in from the receipt less the 50 charge, 950.
                Assert.Equal(950, new CydaVo.Masters.AccountLedgers().GetLedgerBalance(bank));

                FormTests.OnUiThread(() =>
                {
                    // The range starts the day after the payment, when the bank had nothing yet,
                    // so its opening balance is 0.
                    using (var view = new JalroNia.Accounts.GridviewReports.frmLedgerReportView(false)
                    { LedgerID = bank, LedgerName = "Acc V Bank", FromDate = day.AddDays(1), ToDate = day.AddDays(5), ShowOpeningBal = true, CostCentreID = -1, ProjectID = -1 })
                    {
                        view.Show();
                        var grid = AccountsMasterTests.Get<DataGridView>(view, "dgvReport");
                        var rows = grid.Rows.Cast<DataGridViewRow>().Take(3).Select(r => r.Cells["Particulars"].Value + "|" + ZenbeVia.General.Val(r.Cells["DEBIT"].Value)
                            + "|" + ZenbeVia.General.Val(r.Cells["CREDIT"].Value) + "|" + r.Cells["BALANCE"].Value.ToString().Replace(",", ""));
                        // The running balance is 1000 Dr after the receipt and 950 Dr after the 50
                        // credit.
                        Assert.Equal(new[] { "Opening Balance|0|0|0 Cr", "Acc V Customer|1000|0|1000 Dr", "Acc V Rent|0|50|950 Dr" }, rows);
                        view.Close();
                    }
                    using (var tb = new JalroNia.Accounts.GridviewReports.frmTrialBalance { AsOnDate = day.AddDays(5), ToDate = day.AddDays(5), AccGroupID = -1 })
                    {
                        // Answering collects any message the report raises while showing; none is
                        // expected.
                        string shown = AccountsMasterTests.Answering(tb.Show);
                        Assert.True(shown == "", shown);
                        var grid = AccountsMasterTests.Get<DataGridView>(tb, "dgvReport");
                        Func<string, string> side = n => grid.Rows.Cast<DataGridViewRow>().Where(r => "" + r.Cells["Ledger Description"].Value == n)
                            .Select(r => r.Cells["Op Dr"].Value + "/" + r.Cells["Op Cr"].Value).Single().Replace(",", "");
                        // Rent 400 and bank 950 stand on the debit side, customer 1000 and Cash
                        // 350 on the credit side, so each side totals 1350.
                        Assert.Equal(new[] { "400/", "950/", "/1000", "/350" }, new[] { side("Acc V Rent"), side("Acc V Bank"), side("Acc V Customer"), side("Cash") });
                        tb.Close();
                    }
                    using (var book = new JalroNia.Accounts.GridviewReports.frmDayBookReport { FromDate = day, ToDate = day.AddDays(2), IsSummarized = false })
                    {
                        book.Show();
                        var grid = AccountsMasterTests.Get<DataGridView>(book, "dgvReport");
                        // One row for each voucher line after the opening row: the payment under
                        // rent, the receipt under bank and the journal under rent.
                        Assert.Equal(new[] { "Opening", "Acc V Rent", "Acc V Bank", "Acc V Rent" }, grid.Rows.Cast<DataGridViewRow>().Take(4).Select(r => "" + r.Cells["PartyName"].Value));
                        // The debits are 350, 1000 and 50, and the balance column runs them up to
                        // 1400 by the third row.
                        Assert.Equal(new[] { 350.0, 1000, 50, 1400 }, new[] { grid.Rows[1].Cells["Debit"].Value, grid.Rows[2].Cells["Debit"].Value, grid.Rows[3].Cells["Debit"].Value, grid.Rows[3].Cells["Balance"].Value }.Select(ZenbeVia.General.Val));
                        book.Close();
                    }
                });

                // A deleted voucher leaves the figures.
                Assert.Equal(1, new AccTransactionMaster { AccTransactionMasterID = receipt }.Delete());
                // Without the receipt's 1000, bank keeps only the 50 charge credit: -50.
                Assert.Equal(-50, new CydaVo.Masters.AccountLedgers().GetLedgerBalance(bank));
                ZenbeVia.General.BRANCHID = 1;
                ZenbeVia.General.FINANCIALYEARID = year;
            }
        }

        [Fact]   // with sales counters (a setting), the ledger report of the counter picked in its dialog
        public void TheLedgerReportOfACounterListsThatCountersVouchers()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2172);
                ZenbeVia.General.objFrmMain = null;
                // Turned on for this test and off again at the end.
                ZenbeVia.Settings.AccountsSettings.AllowSalesCounter = true;
                long rent = Ledger("Acc CL Rent", 8);
                var counters = new[] { "Acc CL Counter", "Acc CL Other" }.Select(n =>
                {
                    // Two counters for branch 2172 with cash ledger 1; the highest CounterID read
                    // right after each insert is the id of that insert.
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Counters (BranchID, CounterName, CashLedgerID) VALUES (2172, '" + n + "', 1)");
                    return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(CounterID) FROM Counters"));
                }).ToArray();
                DateTime day = new DateTime(2026, 4, 6);
                // The counter set when a voucher is saved goes with it: 300 under the first
                // counter, 70 under the second, then back to 0.
                ZenbeVia.General.COUNTERID = counters[0];
                AccountsReportPaymentTests.Voucher("Payment", 1, day, rent, 1, 300);
                ZenbeVia.General.COUNTERID = counters[1];
                AccountsReportPaymentTests.Voucher("Payment", 2, day, rent, 1, 70);
                ZenbeVia.General.COUNTERID = 0;
                FormTests.OnUiThread(() =>
                {
                    var dialog = new JalroNia.Accounts.GridviewReports.frmLedgerReport();
                    dialog.Show();
                    dialog.cbLedger.SelectedValue = rent;
                    dialog.dtpFrom.Value = dialog.dtpTo.Value = day;
                    dialog.chkCounter.Checked = true;
                    dialog.cbCounter.SelectedValue = (int)counters[0];   // the stand-in gives the identity column as int
                    // The forms open before the click are noted, so the one new form after it is
                    // the report the dialog opened.
                    var before = Application.OpenForms.Cast<Form>().ToList();
                    AccountsMasterTests.Click(dialog, "showButton1_Click");
                    // Lets the report finish opening before its grid is read.
                    FormTests.Pump();
                    using (var view = Application.OpenForms.Cast<Form>().Except(before).Single())
                        Assert.Equal(new[] { 300.0 }, AccountsMasterTests.Get<DataGridView>(view, "dgvReport").Rows.Cast<DataGridViewRow>()
                            .Select(r => ZenbeVia.General.Val(r.Cells["DEBIT"].Value)).Where(v => v != 0));
                });
                ZenbeVia.Settings.AccountsSettings.AllowSalesCounter = false;
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        [Fact]
        public void ABillIsSettledBillWiseUpToWhatItHasPending()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(10);
                long party = Ledger("Acc B Party", 12);
                DateTime day = new DateTime(2026, 5, 2);
                long bill = Voucher("Journal", 1, day);
                // The bill: party debited 800.
                long billLine = new AccTransactionDetails { AccTransactionMasterID = bill, voucherType = "Journal", Narration = "", isDisplay = true }.Save_SingleEntry(party, 2, 800, 0);
                long receipt = Voucher("Receipt", 1, day.AddDays(1));
                // A cash receipt of 900 from the party, more than the bill.
                long receiptLine = new AccTransactionDetails { AccTransactionMasterID = receipt, voucherType = "Receipt", LedgerID = 1, RelatedLedgerID = party, Amount = 900, Narration = "", isDisplay = true }.Save();

                var master = new AccTransactionMaster();
                // 300 of the bill's 800 is settled, leaving 500 pending.
                Assert.True(master.SaveBillwiseDetails(receiptLine, billLine, 300) > 0);
                // 600 is more than the 500 pending and is refused with -2.
                Assert.Equal(-2, master.SaveBillwiseDetails(receiptLine, billLine, 600));
                // Exactly the 500 that is left is accepted.
                Assert.True(master.SaveBillwiseDetails(receiptLine, billLine, 500) > 0);
                // A bill line id that does not exist gives -15.
                Assert.Equal(-15, master.SaveBillwiseDetails(receiptLine, receiptLine + 1000, 10));
                // Removes the receipt's adjustments, the two saved above, so all 800 of the bill
                // is pending again.
                Assert.Equal(2, master.RollBackOldBillwiseMasterForAdjustment(receiptLine));
                // With nothing adjusted, the whole 800 fits.
                Assert.True(master.SaveBillwiseDetails(receiptLine, billLine, 800) > 0);

                // The party's ledger report: Bill Wise Details on the receipt's row opens the bill-wise list for that receipt.
                ZenbeVia.General.objFrmMain = null;
                string title = null;
                FormTests.OnUiThread(() =>
                {
                    using (var view = new JalroNia.Accounts.GridviewReports.frmLedgerReportView(false)
                    { LedgerID = party, LedgerName = "Acc B Party", FromDate = day, ToDate = day.AddDays(1), ShowOpeningBal = true, CostCentreID = -1, ProjectID = -1 })
                    {
                        view.Show();
                        var grid = AccountsMasterTests.Get<DataGridView>(view, "dgvReport");
                        // The receipt's row shows Cash as its particulars; making it current picks
                        // that receipt for Bill Wise Details.
                        grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => "" + r.Cells["Particulars"].Value == "Cash").Cells["Particulars"];
                        // The title is caught only if the click waits for the list to close: the
                        // timer's ticks run inside that wait, read the list's first label and
                        // close the list.
                        var timer = new Timer { Interval = 100 };
                        timer.Tick += (s, e) =>
                        {
                            foreach (var list in Application.OpenForms.OfType<JalroNia.Accounts.DevExpressReports.frmBillwiseAdjustedList>().ToList())
                            { title = list.Controls.OfType<Label>().First().Text; list.Close(); }
                        };
                        timer.Start();
                        view.tsBtnMore.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Bill Wise Details").PerformClick();
                        timer.Stop();
                    }
                });
                // The title joins the receipt's particulars and amount with " - ", the 900 written
                // in the app's numeric format.
                Assert.StartsWith("Cash - ", title);
                Assert.EndsWith(" - " + 900.0.ToString(ZenbeVia.General.GetNumericFormat()), title);
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
