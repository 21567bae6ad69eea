/*
 * Checks a POS counter shift across three reports. The setup creates two counters with the same
 * cash ledger and opens a shift on each, with COUNTERID pointing at the right counter when each
 * shift is saved. On the checked counter it posts two bills, a return, a receipt and a payment,
 * then closes the shift with 600 counted. The counter shift report, the DailySummary Master and
 * the shift's voucher list are then read on the UI thread, and each is traced from the same
 * figures. COUNTERID, COUNTERSHIFTID, BRANCHID and SoftwareDate are put back at the end, because
 * the rest of the tests share them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JalroNia.General.Classes;
using Xunit;
using V = JalroNia.Tests.AccountsReportPaymentTests;

namespace JalroNia.Tests
{
    // The counter shift report, from its options dialog as the Accounts > Report menu opens it: a shift of POS bills, a
    // return and cash vouchers, closed with the cash counted, beside another counter's shift that the counter filter leaves out;
    // the same shift in the DailySummary Master (frmDailyReports_CylaTec) and its vouchers one by one (frmInvCounterShiftReport).
    public class AccountsReportCounterShiftTests
    {
        /// <summary>
        /// Counter adds a Counters row to branch 2135 tied to the given cash ledger and returns the
        /// highest CounterID, taken as the new row's id. This holds because the caller has the gate
        /// lock.
        /// </summary>
        static long Counter(string name, long cash)
        {
            // The name is put into the SQL text as it is, so it must not contain a quote.
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Counters (BranchID, CounterName, CashLedgerID) VALUES (2135, '" + name + "', " + cash + ")");
            return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(CounterID) FROM Counters"));
        }

        [Fact]
        public void AShiftShowsItsCashCardReturnsVouchersAndTheCashCountedAtItsClose()
        {
            lock (DatabaseTests.Gate)
            {
                DatabaseTests.Connect();
                // The software date is saved here so it can be restored once the test is done.
                DateTime today = ZenbeVia.General.SoftwareDate;
                InventoryMasterProductTests.SignIn(2135);
                ZenbeVia.General.IS_APP_GLOBAL = false; ZenbeVia.General.objFrmMain = null;
                long cash = V.Ledger("Acc CSR Cash", 10), sales = V.Ledger("Acc CSR Sales", 5), customer = V.Ledger("Acc CSR Customer", 12), rent = V.Ledger("Acc CSR Rent", 8);
                long counter = Counter("Acc CSR Counter", cash), other = Counter("Acc CSR Other", cash);
                // The other counter's shift is opened with 70. It must not appear in the report
                // once the counter filter is set.
                ZenbeVia.General.COUNTERID = other; ZenbeVia.General.COUNTERSHIFTID = 0;
                Assert.True(new CounterShift { CounterID = other, OpeningCash = 70, isOpenCounter = true, Remarks = "" }.Save() > 0);
                ZenbeVia.General.COUNTERID = counter; ZenbeVia.General.COUNTERSHIFTID = 0;
                // With COUNTERSHIFTID at 0 the save opens a new shift, and its id is kept for the
                // reports.
                long shift = new CounterShift { CounterID = counter, OpeningCash = 500, isOpenCounter = true, Remarks = "" }.Save();
                long pen = SalesInvoiceTests.Product("Acc CSR Pen");
                // The fifth argument is the amount paid in cash: this bill is 2 pens at 50, all
                // 100 in cash.
                PosTests.Bill("Sales POS", "1", cash, sales, 100, (pen, 2, 50));
                PosTests.Bill("Sales POS", "2", cash, sales, 50, (pen, 4, 50));   // 150 of it by card
                // A return of one pen at 20 takes 20 out of the shift's cash.
                PosTests.Bill("Sales Return", "1", cash, sales, 20, (pen, 1, 20));
                V.Voucher("Receipt", 1, DateTime.Today, cash, customer, 30);
                V.Voucher("Payment", 1, DateTime.Today, rent, cash, 10);
                // Saving with the shift's id and isOpenCounter false closes the same shift with
                // 600 counted; the assertion checks that Save returns that same id.
                Assert.Equal(shift, new CounterShift { CounterID = counter, CounterShiftID = shift, ClosingCash = 600, isOpenCounter = false, Remarks = "" }.Save());
                FormTests.OnUiThread(() =>
                {
                    var dialog = new JalroNia.Accounts.GridviewReports.frmCounterShiftDialog();
                    dialog.Show();
                    dialog.dtpFrom.Value = dialog.dtpTo.Value = DateTime.Today;
                    dialog.chkCounter.Checked = true;
                    dialog.cbCounter.SelectedValue = (int)counter;   // the stand-in gives the identity column as int
                    var before = Application.OpenForms.Cast<Form>().ToList();
                    AccountsMasterTests.Click(dialog, "showButton1_Click");
                    FormTests.Pump();
                    using (var report = Application.OpenForms.Cast<Form>().Except(before).Single())
                    {
                        // Each row is read as the eleven columns joined by |, with ".00" and
                        // commas stripped.
                        var rows = AccountsMasterTests.Get<DataGridView>(report, "dgvReport").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                            .Select(r => string.Join("|", new[] { "CASHIER_NAME", "SHIFT_NAME", "OPENBAL", "CASH", "CARD", "CASH_IN", "CASH_OUT", "RETURN_BAL",
                                "CLOS_BAL", "CLOS_CASH", "DIFF_CASH" }.Select(c => ("" + r.Cells[c].Value).Replace(".00", "").Replace(",", "")))).ToArray();
                        // Traced: opening 500 + cash 150 (100 + 50) + cash in 30 - cash out 10 -
                        // return 20 = 650 expected. The 600 counted gives a difference of -50. The
                        // first row is the counter's heading, and the Total row leaves the return
                        // column blank.
                        Assert.Equal(new[] { "Acc CSR Counter||||||||||",
                            "|1admin (admin - Acc CSR Counter)|500|150|150|30|10|20|650|600|-50", "|SubTotal|500|150|150|30|10|20|650|600|-50", "|Total|500|150|150|30|10||650|600|-50" }, rows.Take(4));
                        report.Close();
                    }
                });
                FormTests.OnUiThread(() =>   // the DailySummary Master: the same shift's sales by how they were paid
                {
                    var dialog = new JalroNia.Inventory.Reports.GridviewReports.frmDailyReports_CylaTec();
                    dialog.Show();
                    dialog.dtpFrom.Value = dialog.dtpTo.Value = DateTime.Today;
                    dialog.chkCounter.Checked = true;
                    dialog.cbCounter.SelectedValue = (int)counter;
                    var before = Application.OpenForms.Cast<Form>().ToList();
                    AccountsMasterTests.Click(dialog, "btnShow_Click");
                    FormTests.Pump();
                    using (var report = Application.OpenForms.Cast<Form>().Except(before).Single())
                    {
                        var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                        // The shift's own row is found by SHIFTID, since the report's other rows
                        // are unrelated to it.
                        var row = grid.Rows.Cast<DataGridViewRow>().First(r => ("" + r.Cells["SHIFTID"].Value) == "" + shift);
                        // Invoice 300 (100 + 200) less the return of 20 gives sales of 280. Cash
                        // 150 less the 20 returned in cash gives the balance of 130. Card is 150
                        // and credit is 0.
                        Assert.Equal("300|280|150|150|0|20|130", string.Join("|", new[] { "INVOICEAMOUNT", "SALESAMOUNT", "CASHAMOUNT", "CARDAMOUNT", "CREDITAMOUNT",
                            "RETURNCASHAMOUNT", "BALANCE" }.Select(c => ("" + row.Cells[c].Value).Replace(".00", "").Replace(",", ""))));
                        Assert.Equal("Total|280", grid.Rows[row.Index + 1].Cells["SHIFTNAME"].Value + "|" + ("" + grid.Rows[row.Index + 1].Cells["SALESAMOUNT"].Value).Replace(".00", ""));   // the counter's total adds up the shifts' net sales
                        report.Close();
                    }
                });
                FormTests.OnUiThread(() =>   // a shift row's drill-down: the shift's bills and cash vouchers
                {
                    // The drill-down form takes the counter and shift through its properties
                    // rather than from a dialog.
                    using (var report = new JalroNia.Accounts.GridviewReports.frmInvCounterShiftReport { CounterID = counter, ShiftID = shift, CounterName = "Acc CSR Counter" })
                    {
                        report.Show();
                        FormTests.Pump();
                        // Only rows with a voucher number are kept, read as mode|received|paid.
                        var rows = AccountsMasterTests.Get<DataGridView>(report, "dgvReport").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && "" + r.Cells["VoucherNo"].Value != "")
                            .Select(r => r.Cells["TransactionMode"].Value + "|" + ZenbeVia.General.Val(r.Cells["AmountReceived"].Value) + "|" + ZenbeVia.General.Val(r.Cells["AmountPaid"].Value)).ToList();
                        Assert.Equal("0|330|30", rows.Last());   // the total row
                        // The grid's order is not asserted, so the first five rows are sorted
                        // ordinally. Bill 2 shows as Cash/Card with its full 200 received.
                        // Receipts total 200 + 100 + 30 = 330, and payments 10 + 20 = 30, matching
                        // the total row.
                        Assert.Equal(new[] { "Cash/Card|200|0", "Cash|0|10", "Cash|0|20", "Cash|100|0", "Cash|30|0" }, rows.Take(5).OrderBy(r => r, StringComparer.Ordinal));
                    }
                });
                // These counter and branch globals are static, so leaving them set would carry
                // this counter and branch into later tests.
                ZenbeVia.General.COUNTERID = 0; ZenbeVia.General.COUNTERSHIFTID = 0;
                ZenbeVia.General.BRANCHID = 1; ZenbeVia.General.SoftwareDate = today;
            }
        }
    }
}
