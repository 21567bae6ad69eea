/*
 * Three voucher pairs are seeded on branch 28, each with an inventory and an accounts voucher. Two
 * are deleted, dated 10 January and 10 September 2001, and one is active, dated 11 January. The
 * delete is then run with a cut-off of 1 June 2001, first without the agreement box ticked and
 * then with it ticked. The remarks 'inactive 28' mark these rows, so the checks count only them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static JalroNia.Tests.SystemUserTests;

namespace JalroNia.Tests
{
    // System > Company Profile > Delete Inactive Transactions (frmDeleteInActiveTransactions): the branch's deleted
    // vouchers (inventory Status 'D', accounts IsDeleted) dated before the cut-off removed for good, once the user agrees;
    // active vouchers and later deleted ones stay. Branch 28, dates in 2001.
    public class SystemDeleteInactiveTests
    {
        [Fact]
        public void DeletedVouchersBeforeTheCutOffAreRemoved()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                foreach (var (date, status) in new[] { ("2001-01-10", "D"), ("2001-09-10", "D"), ("2001-01-11", "") })
                {
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tb_InvTransactionMaster (BranchID, VoucherType, TransactionDate, Status, Remarks) VALUES (28, 'SAL', '" + date + "', '" + status + "', 'inactive 28')");
                    // Each inventory master gets one detail row through the newest master id, so
                    // the detail count shows whether details go with their masters.
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tb_InvTransactionDetails (InvTransactionMasterID, BranchID) SELECT MAX(InvTransactionMasterID), 28 FROM tb_InvTransactionMaster");
                    // IsDeleted is 1 exactly where the inventory voucher's Status is 'D'.
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tAccTransactionMaster (BranchID, TransactionDate, VoucherNumber, VoucherType, IsDeleted, Remarks) VALUES (28, '" + date + "', 2801, 'JV', " + (status == "D" ? 1 : 0) + ", 'inactive 28')");
                }
                var messages = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    var form = new JalroNia.General.frmDeleteInActiveTransactions();
                    form.Show();
                    Field<DateTimePicker>(form, "dtpTillDate").Value = new DateTime(2001, 6, 1);
                    // The first click, without agreement, must show "Please Agree"; the second
                    // click, after ticking, does the delete.
                    Click(form, "btnDeleteAll_Click");
                    Field<CheckBox>(form, "chkAgree").Checked = true;
                    Click(form, "btnDeleteAll_Click");
                    form.Close();
                });
                Assert.Equal(2, messages.Count);
                Assert.Contains("Please Agree", messages[0]);
                // Lists the remaining dates as MM-dd in date order.
                string Left(string table) => string.Join(",", ZenbeVia.DB.ExecuteQuery("SELECT TransactionDate FROM " + table + " WHERE BranchID = 28 AND Remarks = 'inactive 28' ORDER BY TransactionDate")
                    .Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToDateTime(r[0]).ToString("MM-dd")));
                // Only the deleted voucher of 10 January is before the cut-off. The 11 January
                // voucher is active and the 10 September one is later, so both stay.
                Assert.Equal("01-11,09-10", Left("tb_InvTransactionMaster"));
                Assert.Equal("01-11,09-10", Left("tAccTransactionMaster"));
                // Two detail rows remain: those of the two masters left.
                Assert.Equal(2, Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM tb_InvTransactionDetails D INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID WHERE M.Remarks = 'inactive 28'")));
            }
        }
    }
}
