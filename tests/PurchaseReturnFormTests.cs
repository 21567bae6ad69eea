/*
 * Drives the purchase return screen as its menu opens it, on the UI thread under the database
 * gate. The first test gives two products stock with a purchase, types two return lines, has the
 * grid work out their amounts and total, and shows the save refused without a supplier. Once the
 * supplier is chosen it saves, then checks the header total, the stock taken out and the supplier
 * and returns postings. The second opens handheld scans as a new return with inventory entry
 * switched off and checks that Save stays disabled.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The purchase return as frmMain's Purchase Return menu opens it (frmPurchaseReturn, PRN).
    public class PurchaseReturnFormTests
    {
        [Fact]
        public void AReturnOfTwoItemsIsWorkedOutRefusedWithoutASupplierThenSavedTakingStockOutAndDebitingTheSupplier()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                long supplier = PosTests.Ledger("Supplier PRF", 13);
                long returns = PosTests.Ledger("Purchase Returns PRF", 6);
                long pen = SalesInvoiceTests.Product("Pen PRF"), ink = SalesInvoiceTests.Product("Ink PRF");
                // A purchase of 10 pens and 5 inks first puts stock in, so the return has
                // quantities to take out.
                SalesInvoiceTests.Save(0, "PUR", "PRF1", supplier, (pen, 10, 2), (ink, 5, 3));
                var form = new JalroNia.Inventory.Transactions.frmPurchaseReturn("PRN", "", "", "New", "PR");
                form.Show();
                FormTests.Pump();
                var grid = (DataGridView)StockTests.Field(form, "dgvInventory");
                var lines = new[] { (pen, "Pen PRF", 4.0, 2.0), (ink, "Ink PRF", 1.0, 3.0) };
                for (int i = 0; i < lines.Length; i++)
                {
                    // The cells the product pick fills, then the quantity and rate typed; leaving the cell works out the line.
                    var row = grid.Rows[i];
                    row.Cells["ProductCode"].Value = lines[i].Item2.Substring(0, 3);
                    row.Cells["ProductID"].Value = lines[i].Item1;
                    row.Cells["ProductBatchID"].Value = SalesInvoiceTests.Batch(lines[i].Item1);
                    row.Cells["ProductName"].Value = lines[i].Item2;
                    row.Cells["UnitID"].Value = 1;
                    row.Cells["Qty"].Value = lines[i].Item3;
                    row.Cells["UnitPrice"].Value = lines[i].Item4;
                    // The validated handler works on the current cell, so UnitPrice is made
                    // current before calling it directly to compute the line.
                    grid.CurrentCell = row.Cells["UnitPrice"];
                    StockTests.Call(form, "dgvInventory_CellValidated_1", null, null);
                }
                // Each line's amount is quantity times rate: 4×2 = 8 and 1×3 = 3, so the grand
                // total is 11.
                Assert.Equal(new[] { 8.0, 3.0 }, new[] { 0, 1 }.Select(i => ZenbeVia.General.Val(grid.Rows[i].Cells["Amount"].FormattedValue)));
                Assert.Equal(11.0, ZenbeVia.General.Val(((Control)StockTests.Field(form, "lblGrandTotal")).Text));

                var party = (ComboBox)StockTests.Field(form, "cbParty");
                ((ComboBox)StockTests.Field(form, "cbCreditAccount")).SelectedValue = returns;
                Action save = () => StockTests.Call(form, "btnSave_Click", null, EventArgs.Empty);
                // Mono's bound combo may select its first ledger again as it is cleared: cleared twice, as a user empties the box.
                party.SelectedIndex = -1;
                party.Text = "";
                party.SelectedIndex = -1;
                // Confirms nothing is selected before saving, so the refusal really comes from the
                // missing supplier.
                Assert.Equal(-1, party.SelectedIndex);
                Assert.Contains("Select Supplier", PurchaseTests.Said(save));
                party.SelectedValue = supplier;
                Assert.Empty(PurchaseTests.Said(save));

                DataRow m = ZenbeVia.DB.ExecuteQuery("SELECT * FROM tb_InvTransactionMaster WHERE VoucherType = 'PRN' AND LedgerID = " + supplier).Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal(11.0, Convert.ToDouble(m["GrandTotal"]));
                // Pen falls from 10 to 6 and ink from 5 to 4.
                Assert.Equal((6.0, 4.0), (PurchaseTests.Stock(pen), PurchaseTests.Stock(ink)));
                // Sums debit minus credit per ledger over this return's postings; ISNULL gives 0
                // when a ledger has none.
                string posted = "SELECT ISNULL(SUM(D.Debit - D.Credit), 0) FROM tAccTransactionDetails D JOIN tAccTransactionMaster A ON A.AccTransactionMasterID = D.AccTransactionMasterID WHERE A.InvTransactionID = "
                    + m["InvTransactionMasterID"] + " AND D.LedgerID = ";
                // The supplier is debited the 11 and the returns ledger credited it, which shows
                // as −11.
                Assert.Equal((11.0, -11.0), (Convert.ToDouble(ZenbeVia.DB.ExecuteScalar(posted + supplier)), Convert.ToDouble(ZenbeVia.DB.ExecuteScalar(posted + returns))));
                form.Close();
            });
        }

        // Handheld scans opened as a new return (frmPDTTransactionsGlobal calls ShowPDTTransactions before Show) while
        // inventory transaction entry is switched off: Save stays off, as the load leaves it.
        [Fact]
        public void HandheldScansOpenedAsAReturnKeepSaveOffWhileInventoryEntryIsOff()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                long supplier = PosTests.Ledger("Supplier PDT", 13);
                long pen = SalesInvoiceTests.Product("Pen PDT");
                // The saved handheld voucher's id is what ShowPDTTransactions loads.
                long scans = SalesInvoiceTests.Save(0, "PDT", "PDT1", supplier, (pen, 2, 2));
                // This is a static setting that later tests see; the finally block always turns it
                // back on, even if an assert fails.
                ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry = false;
                try
                {
                    var form = new JalroNia.Inventory.Transactions.frmPurchaseReturn("PRN", "", "", "New", "PR");
                    // Called before Show, in the order frmPDTTransactionsGlobal uses, so the scans
                    // load before the form's own load runs.
                    form.ShowPDTTransactions(scans);
                    form.Show();
                    FormTests.Pump();
                    // Save is a tool strip item and stays disabled after the load and a message
                    // pump.
                    Assert.False(((ToolStripItem)StockTests.Field(form, "btnSave")).Enabled);
                    form.Close();
                }
                finally
                {
                    ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry = true;
                }
            });
        }
    }
}
