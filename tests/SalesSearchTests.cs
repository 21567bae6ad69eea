/*
 * Opens two search screens on the UI thread. The sales summary search is read through its first
 * grid, found by Find, and checked for two invoices and not an order. The invoice search is fed a
 * number with a letter for each transaction type, and the message boxes it raises are gathered and
 * counted. Find is also used by the sales order tests to reach report grids.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The sales summary search (shortcut O12, frmSalesSummarySearch) lists the period's sales invoices with their party,
    // total and balance.
    public class SalesSearchTests
    {
        [Fact]
        public void TheSalesSummarySearchListsThePeriodsInvoices()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                long nib = SalesInvoiceTests.Product("Nib SS");
                SalesInvoiceTests.Save(0, "SAL", "905", 61, (nib, 3, 7));
                SalesInvoiceTests.Save(0, "SAL", "906", 62, (nib, 1, 7));
                // The order is saved for a party whose name also starts with "Party 6", so the
                // filter below would catch it if orders were listed.
                SalesInvoiceTests.Save(0, "SOR", "907", 63, (nib, 9, 7));   // an order is no sale

                using (var search = new JalroNia.Inventory.Masters.frmSalesSummarySearch())
                {
                    search.Show();
                    FormTests.Pump();
                    var grid = Find<DataGridView>(search);
                    DataRow[] rows = ((DataTable)grid.DataSource).Rows.Cast<DataRow>()
                        .Where(r => r["Party"].ToString().StartsWith("Party 6")).ToArray();
                    Assert.Equal(new[] { "905", "906" }, rows.Select(r => r["Voucher No"].ToString()));
                    Assert.Equal(new[] { "Party 61", "Party 62" }, rows.Select(r => r["Party"].ToString()));
                    // Nothing was paid, so each balance is the invoice total: 3 × 7 = 21 and 1 × 7
                    // = 7.
                    Assert.Equal(new[] { 21.0, 7.0 }, rows.Select(r => Convert.ToDouble(r["Balance"])));
                    search.Close();
                }
            });
        }

        // Search Invoice (the main window's menu, frmSearchInvoices): a number with a letter in it opens nothing and is
        // refused with a message, for an invoice as for a receipt voucher.
        [Fact]
        public void TheInvoiceSearchRefusesANumberWithALetter()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                using (var search = new JalroNia.Inventory.Reports.GridviewReports.frmSearchInvoices())
                {
                    search.Show();
                    FormTests.Pump();
                    // Message boxes raised from here on are captured and closed, and their texts
                    // are counted at the end.
                    var texts = InventoryMasterProductTests.CloseMessageBoxes();
                    foreach (string type in new[] { "INVOICE:Invoice", "RECEIPT:Receipt Voucher" })
                    {
                        InventoryMasterProductTests.Field<ComboBox>(search, "cbTransactionType").Text = type;
                        InventoryMasterProductTests.Field<ComboBox>(search, "cbSerchWith").Text = "Invoice Number";
                        // "A12" holds a letter, which the search refuses for both types.
                        InventoryMasterProductTests.Field<TextBox>(search, "txtSearchValue").Text = "A12";
                        // PerformClick goes through the button's own Click, unlike the reflection
                        // calls used elsewhere.
                        InventoryMasterProductTests.Field<Button>(search, "btnShow").PerformClick();
                        FormTests.Pump();
                    }
                    // One refusal message per transaction type tried.
                    Assert.Equal(2, texts.Count(t => t.Contains("Please enter a valid invoice number.")));
                }
            });
        }

        /// <summary>
        /// Depth-first search: a direct child of type T wins. Otherwise each child's subtree is
        /// searched in order, and the result is null when none matches.
        /// </summary>
        internal static T Find<T>(Control parent) where T : Control =>
            parent.Controls.OfType<T>().FirstOrDefault() ?? parent.Controls.Cast<Control>().Select(Find<T>).FirstOrDefault(c => c != null);
    }
}
