/*
 * Opens the global service invoice form and checks two things. First, it loads without an
 * unhandled UI exception and selects the default cash ledger as its party. Second, its product
 * information panel, refreshed by product code, splits one product's purchase and sale into
 * separate grids.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The service invoice of frmMainGlobal's menu (frmServiceInvoiceGlobal) opens on the branch's default cash party; its
    // product information panel lists the product's purchases and sales.
    public class SalesServiceInvoiceTests
    {
        [Fact]
        public void TheServiceInvoiceOpensOnTheCashPartyAndShowsAProductsHistory()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                Exception failed = null;
                // Exceptions thrown in the form's event handlers reach
                // Application.ThreadException; keeping the last one lets Assert.Null show the form
                // loaded without one. The handler is removed in finally so it does not stay
                // attached for other tests.
                System.Threading.ThreadExceptionEventHandler onError = (s, e) => failed = e.Exception;
                Application.ThreadException += onError;
                try
                {
                    using (var form = new JalroNia.Inventory.Transactions.frmServiceInvoiceGlobal(ZenbeVia.VoucherTypes.SERVICE_INVOICE, "",
                        ZenbeVia.Controls.BriterelComboBox.Modes.ShowServiceChargesOnly, ZenbeVia.VoucherTypes.SERVICE_INVOICE,
                        ZenbeVia.Controls.BriterelTextBox.Modes.BriterelTextboxMode))
                    {
                        form.Show();
                        FormTests.Pump();
                        Assert.Null(failed);
                        var party = (ComboBox)form.GetType().GetField("cbParty", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                        Assert.Equal(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID, Convert.ToInt64(party.SelectedValue));
                        Assert.Equal("Cash", party.Text);

                        long wire = SalesInvoiceTests.Product("Wire SVC");
                        // RefreshProductInfo looks the product up by its code, so a known code is
                        // set on the new product.
                        ZenbeVia.DB.ExecuteNonQuery("UPDATE Master_Products SET ProductCode = 'WSVC1' WHERE ProductID = " + wire);
                        // One purchase (voucher 9931, quantity 5) and one sale (voucher 9932) give
                        // each grid a single row to check; the 95 passed here is expected back as
                        // party "Party 95".
                        SalesInvoiceTests.Save(0, "PUR", "9931", 95, (wire, 5, 4));
                        SalesInvoiceTests.Save(0, "SAL", "9932", 96, (wire, 2, 9));
                        form.RefreshProductInfo("WSVC1");
                        // Reads a private grid's DataSource as the DataTable that holds its rows.
                        DataTable Grid(string name) => (DataTable)((DataGridView)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).DataSource;
                        DataRow bought = Grid("dgvPurchaseDetails").Rows[0];
                        Assert.Equal(("9931", "Party 95", 5.0), (bought["Voucher No"].ToString(), bought["Party"].ToString(), Convert.ToDouble(bought["Qty"])));
                        Assert.Equal(new[] { "9932" }, Grid("dgvSalesDetails").Rows.Cast<DataRow>().Select(r => r["Voucher No"].ToString()));
                        form.Close();
                    }
                }
                finally { Application.ThreadException -= onError; }
            });
        }
    }
}
