/*
 * Saves two sales invoices for one product and party and marks only the first as held for editing
 * by writing its EditRemarks. It then opens Advance Options and reads the undo grid. Rows are
 * narrowed to bill numbers starting with 288 so that rows left by other tests are ignored. Exactly
 * the marked invoice must appear, with its type, bill number, party name and master id.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static JalroNia.Tests.SystemUserTests;

namespace JalroNia.Tests
{
    // System > Advance Options (frmAdvanceOptions): the vouchers held open for editing, listed to undo their edit mode.
    public class SystemAdvanceOptionsTests
    {
        [Fact]
        public void AdvanceOptionsListTheVouchersHeldForEditing()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                long tea = SalesInvoiceTests.Product("Held tea");
                long held = SalesInvoiceTests.Save(0, "SAL", "2881", 5, (tea, 2, 10));
                SalesInvoiceTests.Save(0, "SAL", "2882", 5, (tea, 1, 10));
                // EditRemarks is written straight into the table for the first invoice only; the
                // second keeps its saved value and must not be listed.
                ZenbeVia.DB.ExecuteNonQuery("UPDATE tb_InvTransactionMaster SET EditRemarks = 'PC28/admin/10:00' WHERE InvTransactionMasterID = " + held);
                FormTests.OnUiThread(() =>
                {
                    var form = new JalroNia.General.frmAdvanceOptions();
                    form.Show();
                    // The new-row placeholder is skipped because its cells hold no value to read.
                    var rows = Field<DataGridView>(form, "dgvUndoEditMode").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && r.Cells["BILLNO"].Value.ToString().StartsWith("288")).ToList();
                    Assert.Equal(new[] { "SAL 2881 Party 5" }, rows.Select(r => r.Cells["TTYPE"].Value + " " + r.Cells["BILLNO"].Value + " " + r.Cells["NAME"].Value));
                    // The hidden master id column must point back to the held invoice.
                    Assert.Equal(held, Convert.ToInt64(rows[0].Cells["INVTRANSMASTERID"].Value));
                    form.Close();
                });
            }
        }
    }
}
