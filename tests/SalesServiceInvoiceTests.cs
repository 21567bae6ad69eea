using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The service invoice of frmMainGlobal's menu (frmServiceInvoiceGlobal) opens on the branch's default cash party.
    public class SalesServiceInvoiceTests
    {
        [Fact]
        public void TheServiceInvoiceOpensOnTheDefaultCashParty()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                DatabaseTests.Connect();
                ZenbeVia.General.BRANCHID = 1;
                ZenbeVia.General.SoftwareDate = DateTime.Today;
                ZenbeVia.Settings.LoadAllSettings();
                Exception failed = null;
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
                        form.Close();
                    }
                }
                finally { Application.ThreadException -= onError; }
            });
        }
    }
}
