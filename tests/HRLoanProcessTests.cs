/*
 * Checks the loan process form with two employees, each with a ledger of their own and a
 * four-month loan saved through the insert procedure. The default loan account setting is pointed
 * at a new ledger for the run. The form first saves with nothing loaded, then loads the month's
 * instalments, saves them, and loads again to find them gone. The posted LOP voucher lines against
 * the loan account are then read, and only after that is the setting put back.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The loan process (menu HR > Transactions > Loan Process) through its form, frmLoanTransaction, under Xvfb: the
    // month's instalments of the employees' loans loaded, saved as recoveries and posted from the employees' ledgers to
    // the default loan account (application setting).
    public class HRLoanProcessTests
    {
        const int Branch = 2720;

        [Fact]
        public void TheMonthsInstalmentsAreRecoveredAndPostedOnceAndAnEmptyListSavesNothing()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(Branch);
                // The financial period spans the loan date and the process date used below.
                ZenbeVia.General.FINANCIALPERIODFROM = new DateTime(2026, 1, 1);
                ZenbeVia.General.FINANCIALPERIODTO = new DateTime(2026, 12, 31);
                // Saves an active account ledger in the given group and returns its ID.
                long Ledger(string name, int group) => new CydaVo.Masters.AccountLedgers { LedgerName = name, AccGroupID = group, LedgerCode = "", AliasName = "", remarks = "", IsActive = true }.Save();
                // Kept so the shared setting can be restored after the checks.
                long loanAccount = ZenbeVia.Settings.AccountsSettings.DefaultLoanAcc;
                ZenbeVia.Settings.AccountsSettings.DefaultLoanAcc = Ledger("Staff Loans 2720", 1);   // the loan account a user chooses in the settings window
                foreach (var (name, amount) in new[] { ("Ajay", 3000.0), ("Bina", 2000.0) })
                {
                    new ValraTo.Masters.Employees { EmployeeCode = "LP" + name, EmployeeName = name, AccLedgerID = Ledger("LP " + name, 16), IsActive = true, DOJ = DateTime.Today, DOB = DateTime.Today, ResignDate = DateTime.Today, PassportExpDate = DateTime.Today, VisaExpDate = DateTime.Today }.Save();
                    object employee = ZenbeVia.DB.ExecuteScalar("SELECT EmployeeID FROM Employees WHERE BranchID = " + Branch + " AND EmployeeName = '" + name + "'");
                    // Each loan runs 4 months: 3000 gives 750 a month and 2000 gives 500.
                    ZenbeVia.DB.ExecuteScalar_SP("Hr_employee_Loan_details_insert", new object[,] { { "BRANCHID", Branch }, { "EMPLOYEE", employee }, { "AMOUNT", amount }, { "MONTH", 4 }, { "USERID", 1 }, { "CREATEDBY", 1 }, { "CREATEDDATE", new DateTime(2026, 2, 1) }, { "ALTEREDBY", "" } });
                }

                FormTests.OnUiThread(() =>
                {
                    using (var form = new JalroNia.HR.Transactions.frmLoanTransaction())
                    {
                        form.Show();
                        FormTests.Pump();
                        T Field<T>(string name) => InventoryMasterProductTests.Field<T>(form, name);
                        Field<DateTimePicker>("dtpDate").Value = new DateTime(2026, 3, 31);
                        // A save with nothing loaded must post nothing; the final query, which
                        // finds only the two instalments, confirms it.
                        Field<Button>("btnSave").PerformClick();
                        Field<Button>("btnLoad").PerformClick();
                        DataGridView grid = Field<DataGridView>("dgvLoanTransaction");
                        // Ajay's 750 first and Bina's 500 second, each a quarter of the loan.
                        Assert.Equal(new[] { 750.0, 500.0 }, new[] { ZenbeVia.General.Val(grid.Rows[0].Cells["Amount"].Value), ZenbeVia.General.Val(grid.Rows[1].Cells["Amount"].Value) });
                        Field<Button>("btnSave").PerformClick();
                        // Recovered: the month's instalments are not loaded again.
                        Field<Button>("btnLoad").PerformClick();
                        Assert.Equal("", grid.Rows[0].Cells["Employee"].Value ?? "");
                        form.Close();
                    }
                });

                // Read while DefaultLoanAcc still holds the test's ledger, which is why the
                // setting is restored only after this; ordered by ledger name for a stable
                // comparison.
                DataTable posted = ZenbeVia.DB.ExecuteQuery("SELECT l.LedgerName, d.Amount FROM tAccTransactionDetails d JOIN tAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID JOIN Ledgers l ON l.LedgerID = d.LedgerID WHERE m.BranchID = " + Branch + " AND m.VoucherType = 'LOP' AND d.RelatedLedgerID = " + ZenbeVia.Settings.AccountsSettings.DefaultLoanAcc + " ORDER BY l.LedgerName").Tables[0];
                // One line per employee shows that each instalment was posted once, and not again
                // by the second load.
                Assert.Equal(new[] { "LP Ajay 750", "LP Bina 500" }, posted.Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToDouble(r[1])));
                ZenbeVia.Settings.AccountsSettings.DefaultLoanAcc = loanAccount;
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
