/*
 * Changes one voucher and deletes another, then follows the transaction history screens from the
 * dialog to the report, to one voucher's history and to the change details. Three payments are
 * posted; the first is saved again as an edit with a new 275 line, the second is deleted, the
 * third is left alone, and each database step is checked before any form opens. All form work runs
 * on the UI thread under DatabaseTests.Gate, and each screen is found as the one form that a click
 * added.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CydaVo.Transactions;
using Xunit;

namespace JalroNia.Tests
{
    // The transaction history (Accounts > Report > Transaction History): a voucher edited and another deleted are listed
    // as they were before, posting by posting; a row opens the voucher's history (the kept version, then the voucher as it
    // stands) and its details name who changed it.
    public class AccountsTransactionHistoryTests
    {
        /// <summary>
        /// Calls the report's private double-click handler by reflection, with a null sender and
        /// event args for the given column and row. The handler is looked up by name at run time,
        /// so if it is renamed GetMethod returns null and the call fails here.
        /// </summary>
        static void DoubleClick(Form report, int column, int row) =>
            report.GetType().GetMethod("dgvReport_CellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(report, new object[] { null, new DataGridViewCellEventArgs(column, row) });

        [Fact]
        public void EditedAndDeletedVouchersAreListedAsTheyWere()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2381);
                ZenbeVia.General.IS_APP_GLOBAL = false;
                ZenbeVia.General.objFrmMain = null;
                long rent = AccountsReportPaymentTests.Ledger("Acc H Rent", 8), fuel = AccountsReportPaymentTests.Ledger("Acc H Fuel", 8);
                DateTime day = new DateTime(2025, 7, 3);
                AccountsReportPaymentTests.Voucher("Payment", 1, day, rent, 1, 250);
                AccountsReportPaymentTests.Voucher("Payment", 2, day, fuel, 1, 40);
                AccountsReportPaymentTests.Voucher("Payment", 3, day, fuel, 1, 60); // left as it is
                // Reads the branch's master ids ordered by voucher number, so ids[0] is voucher 1
                // and ids[1] is voucher 2.
                long[] ids = ZenbeVia.DB.ExecuteQuery("SELECT AccTransactionMasterID FROM tAccTransactionMaster WHERE BranchID = 2381 ORDER BY VoucherNumber")
                    .Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt64(r[0])).ToArray();
                // Saving with isEdit and the existing id updates voucher 1 in place, and Save
                // returns that same id; the line saved next makes 275 the voucher's current amount
                // in place of 250.
                var edit = new AccTransactionMaster
                {
                    AccTransactionMasterID = ids[0], isEdit = true, VoucherType = "Payment", VoucherNumber = 1, VoucherPrefix = "", TransactionDate = day, BankDate = day,
                    ReferenceDate = day, DueDate = day, ReferenceNumber = "", Particulars = "", CommonNarration = "", Remarks = "", FormType = "", OnlineTrans = "", DrCr = "", UUID = ""
                };
                Assert.Equal(ids[0], edit.Save());
                Assert.True(new AccTransactionDetails { AccTransactionMasterID = ids[0], voucherType = "Payment", LedgerID = rent, RelatedLedgerID = 1, Amount = 275, Narration = "", isDisplay = true }.Save() > 0);
                // Delete returns 1, the one master removed.
                Assert.Equal(1, new AccTransactionMaster { AccTransactionMasterID = ids[1] }.Delete());

                FormTests.OnUiThread(() =>
                {
                    var dialog = new JalroNia.Accounts.GridviewReports.frmTransactionHistoryDlg();
                    dialog.Show();
                    // The change-date range is set to today, when the edit and delete are made,
                    // and the transaction-date range to day ± 2 around the vouchers.
                    AccountsMasterTests.Get<DateTimePicker>(dialog, "dtpFrom").Value = AccountsMasterTests.Get<DateTimePicker>(dialog, "dtpTo").Value = DateTime.Today;
                    AccountsMasterTests.Get<DateTimePicker>(dialog, "dtpTransDateFrom").Value = day.AddDays(-2);
                    AccountsMasterTests.Get<DateTimePicker>(dialog, "dtpTransDateTo").Value = day.AddDays(2);
                    var before = Application.OpenForms.Cast<Form>().ToList();
                    AccountsMasterTests.Click(dialog, "btnShow_Click");
                    FormTests.Pump();
                    using (var report = Application.OpenForms.Cast<Form>().Except(before).Single())
                    {
                        var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                        // Renders each grid row as reference number, status type, ledger name and
                        // debit/credit amounts, used for both the report and the history popup.
                        Func<DataGridView, string> rows = g => string.Join(";", g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                            .Select(r => r.Cells["Ref No"].Value + " " + r.Cells["Type"].Value + " " + r.Cells["Ledger Name"].Value + " "
                                + ZenbeVia.General.Val(r.Cells["Dr Amount"].Value) + "/" + ZenbeVia.General.Val(r.Cells["Cr Amount"].Value)));
                        // Each changed voucher is listed with its lines as they were before the
                        // change: voucher 1 at 250, not 275, and deleted voucher 2 at 40. Voucher
                        // 3 was never changed and does not appear.
                        Assert.Equal("1 Edited Acc H Rent 250/0;1 Edited Cash 0/250;2 Deleted Acc H Fuel 40/0;2 Deleted Cash 0/40", rows(grid));

                        before = Application.OpenForms.Cast<Form>().ToList();
                        // The cell is made current as well as named in the event args, as a real
                        // double click would leave it, before the handler runs.
                        grid.CurrentCell = grid.Rows[0].Cells["Ledger Name"];
                        DoubleClick(report, grid.Columns["Ledger Name"].Index, 0);
                        FormTests.Pump();
                        using (var popup = Application.OpenForms.Cast<Form>().Except(before).Single())
                        {
                            var history = AccountsMasterTests.Get<DataGridView>(popup, "dgvReport");
                            // The history gives the kept version at 250 and then the voucher as it
                            // stands at 275, each with its cash side.
                            Assert.Equal("1 Edited Acc H Rent 250/0;1 Edited Cash 0/250;1 Current Acc H Rent 275/0;1 Current Cash 0/275", rows(history));
                            popup.Close();
                        }
                        before = Application.OpenForms.Cast<Form>().ToList();
                        // Row 2 is the first line of deleted voucher 2; its TransactionDetails
                        // cell opens the change details.
                        grid.CurrentCell = grid.Rows[2].Cells["TransactionDetails"];
                        DoubleClick(report, grid.Columns["TransactionDetails"].Index, 2);
                        FormTests.Pump();
                        using (var details = Application.OpenForms.Cast<Form>().Except(before).Single())
                        {
                            var row = AccountsMasterTests.Get<DataGridView>(details, "dgvReport").Rows[0];
                            // The first details row names the voucher number, its type, the
                            // Deleted status and the signed-in user who made the change.
                            Assert.Equal("2|Payment|Deleted|admin", row.Cells["Ref No"].Value + "|" + row.Cells["Type"].Value + "|" + row.Cells["Status"].Value + "|" + row.Cells["User Name"].Value);
                            details.Close();
                        }
                        report.Close();
                    }
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
