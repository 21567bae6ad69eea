using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using V = JalroNia.Tests.AccountsReportPaymentTests;

namespace JalroNia.Tests
{
    // The bill-wise outstanding, from its options dialog as the Out Standing Report menu opens it: a customer's two bills,
    // one partly settled by a receipt adjusted against it, another customer's settled bill left out.
    public class AccountsBillwiseOutstandingTests
    {
        static long Line(string type, long number) => Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MIN(D.AccTransactionDetailsID) FROM tAccTransactionDetails D JOIN tAccTransactionMaster M ON "
            + "M.AccTransactionMasterID = D.AccTransactionMasterID WHERE M.BranchID = 2145 AND M.VoucherType = '" + type + "' AND M.VoucherNumber = " + number));

        [Fact]
        public void TheOpenBillsShowWhatIsLeftAfterTheReceiptsAdjustedAgainstThem()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2145);
                ZenbeVia.General.objFrmMain = null;
                long anil = V.Ledger("Acc BW Anil", 12), bina = V.Ledger("Acc BW Bina", 12), sales = V.Ledger("Acc BW Sales", 5);
                DateTime day = new DateTime(2022, 8, 1);
                V.Voucher("Sales", 1, day, anil, sales, 500);
                V.Voucher("Sales", 2, day.AddDays(5), anil, sales, 300);
                V.Voucher("Sales", 3, day.AddDays(6), bina, sales, 90);
                V.Voucher("Receipt", 1, day.AddDays(10), 1, anil, 200);
                V.Voucher("Receipt", 2, day.AddDays(11), 1, bina, 90);
                var acc = new CydaVo.Transactions.AccTransactionMaster();
                Assert.True(acc.SaveBillwiseDetails(Line("Receipt", 1), Line("Sales", 1), 200) > 0);
                Assert.True(acc.SaveBillwiseDetails(Line("Receipt", 2), Line("Sales", 3), 90) > 0);
                FormTests.OnUiThread(() =>
                {
                    var dialog = new JalroNia.Accounts.GridviewReports.frmBillwiseOutStandingDlg();
                    dialog.Show();
                    dialog.dtpFrom.Value = day.AddDays(-1);
                    dialog.dtpTo.Value = day.AddDays(30);
                    dialog.rdAR.Checked = true;
                    var before = Application.OpenForms.Cast<Form>().ToList();
                    AccountsMasterTests.Click(dialog, "btnShow_Click");
                    FormTests.Pump();
                    using (var report = Application.OpenForms.Cast<Form>().Except(before).Single())
                    {
                        var rows = AccountsMasterTests.Get<DataGridView>(report, "dgvReport").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                            .Select(r => string.Join("|", new[] { "PartyName", "Particulars", "VoucherNumber", "BillAmount", "BalanceAmount" }.Select(c => ("" + r.Cells[c].Value).Replace(".00", "")))).ToArray();
                        Assert.Equal(new[] { "Acc BW Anil||||", "||1|500|300", "||2|300|300", "|Total Balance : |||600 Cr", "|Sales Route Total : |||600 Cr",
                            "|Grand Total Balance : |||600 Cr" }, rows);
                        report.Close();
                    }
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // The bill-wise window as the tax on expenses screen opens it for a payment to a supplier: the supplier's open
        // transactions, a bill partly settled by an earlier payment showing what is left, a settled one and the payment
        // that settled them left out, a payment on account on the other side.
        [Fact]
        public void TheBillwiseWindowListsTheLedgersOpenTransactions()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2394);
                ZenbeVia.General.objFrmMain = null;
                long supplier = V.Ledger("Acc BW Supplier", 13), purchase = V.Ledger("Acc BW Purchase", 6);
                DateTime day = new DateTime(2022, 9, 1);
                V.Voucher("Purchase", 1, day, purchase, supplier, 500);
                V.Voucher("Purchase", 2, day.AddDays(2), purchase, supplier, 80);
                V.Voucher("Payment", 1, day.AddDays(5), supplier, 1, 380); // 300 of it against bill 1, 80 against bill 2
                V.Voucher("Payment", 2, day.AddDays(6), supplier, 1, 40);  // on account
                long Detail(string type, int number) => Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MIN(D.AccTransactionDetailsID) FROM tAccTransactionDetails D JOIN "
                    + "tAccTransactionMaster M ON M.AccTransactionMasterID = D.AccTransactionMasterID WHERE M.BranchID = 2394 AND M.VoucherType = '" + type + "' AND M.VoucherNumber = " + number));
                var acc = new CydaVo.Transactions.AccTransactionMaster();
                Assert.True(acc.SaveBillwiseDetails(Detail("Payment", 1), Detail("Purchase", 1), 300) > 0);
                Assert.True(acc.SaveBillwiseDetails(Detail("Payment", 1), Detail("Purchase", 2), 80) > 0);
                FormTests.OnUiThread(() =>
                {
                    var screen = new JalroNia.Accounts.Transactions.frmTaxOnExpensesTransaction(JalroNia.Accounts.Transactions.frmTaxOnExpensesTransaction.TOE_CASH_PAYMENT_VOUCHER_TYPE,
                        "", "ACC_TOE_TYPE", "ACC_TOE_NO", "ACC_PAYMENT_TYPE", "ACC_MAIN_LEDGER_CODE");
                    using (var window = new JalroNia.Accounts.Transactions.frmBillwise(screen, "", 150, supplier.ToString(), "AGAINST REF", "Acc BW Supplier", 0))
                    {
                        var rows = AccountsMasterTests.Get<DataGridView>(window, "dgvBillwise").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                            .Select(r => string.Join("|", new[] { "VrType", "BillNo", "Amount", "AdjustAmt", "Balance", "DrCrCol" }.Select(c => ("" + r.Cells[c].Value).Replace(".00", ""))));
                        Assert.Equal(new[] { "Purchase|1|500|300|200|CR", "Payment|2|40|0|40|DR" }, rows);
                    }
                    screen.Dispose();
                    // As the voucher screen's bill-wise button opens it for a payment (side Dr): 150 auto-posted against the bill
                    // and saved goes back to the screen (the net of a debit line against credit bills came out negative and the
                    // save refused it).
                    ZenbeVia.General.IS_APP_GLOBAL = false;
                    using (var payment = new JalroNia.Accounts.Transactions.frmAccTransaction("PaymentBank", "", "", "PaymentBank", "InterBranchPaymentBankToPaymentBank", "Bank", 0))
                    using (var window = new JalroNia.Accounts.Transactions.frmBillwise(payment, "", 150, supplier.ToString(), "Dr", "Acc BW Supplier", 0))
                    {
                        AccountsMasterTests.Answering(() => { AccountsMasterTests.Click(window, "btnAutoPost_Click"); AccountsMasterTests.Click(window, "saveButton1_Click"); });
                        Assert.StartsWith(Detail("Purchase", 1) + "^150|", payment.txtBillWiseDetails.Text);
                    }
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
