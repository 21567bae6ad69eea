using System;
using System.Reflection;
using Xunit;

namespace JalroNia.Tests
{
    // The global order and service invoice screens (frmSalesOrderGlobal, frmServiceInvoiceGlobal; their line entry stops
    // on grid names, README) give a line the discount of the scheme its product is put under (frmSchemeSettingsGlobal),
    // while the scheme runs on the day, and none once it has ended.
    public class SalesGlobalTests
    {
        [Fact]
        public void TheGlobalScreensTakeTheRunningSchemesDiscountOnly()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                DatabaseTests.Connect();
                ZenbeVia.General.BRANCHID = 1;
                ZenbeVia.General.SoftwareDate = DateTime.Today;
                ZenbeVia.Settings.LoadAllSettings();
                long Scheme(string name, int fromDays, int toDays, double disc) => Convert.ToInt64(new IxdeNex.Masters.Schems
                {
                    SchemeCode = name, SchemeName = name, DateFrom = DateTime.Today.AddDays(fromDays).ToString(),
                    DateTo = DateTime.Today.AddDays(toDays).ToString(), SchemeType = "Discount", DiscPerc = disc
                }.Save());
                long kettle = SalesInvoiceTests.Product("Kettle SG"), toaster = SalesInvoiceTests.Product("Toaster SG");
                foreach (var (product, scheme) in new[] { (kettle, Scheme("Diwali SG", -1, 5, 12)), (toaster, Scheme("Summer SG", -30, -2, 20)) })
                    ZenbeVia.DB.ExecuteScalar_SP("SP_AddSchemeProducts", new object[,] { { "@CompanyID", 1 }, { "@ProdGroupID", 0 },
                        { "@SchemeID", scheme }, { "@ItemID", product } });
                var screens = new System.Windows.Forms.Form[] { new JalroNia.Inventory.Transactions.frmSalesOrderGlobal(ZenbeVia.VoucherTypes.RequestForQuotation,
                        "", ZenbeVia.Controls.BriterelComboBox.Modes.ShowSalesTypeLedgersOnly, ZenbeVia.VoucherTypes.RequestForQuotation,
                        ZenbeVia.Controls.BriterelComboBox.Modes.ShowSalesTypeLedgersOnly),
                    new JalroNia.Inventory.Transactions.frmServiceInvoiceGlobal(ZenbeVia.VoucherTypes.SERVICE_INVOICE, "",
                        ZenbeVia.Controls.BriterelComboBox.Modes.ShowServiceChargesOnly, ZenbeVia.VoucherTypes.SERVICE_INVOICE,
                        ZenbeVia.Controls.BriterelTextBox.Modes.BriterelTextboxMode) };
                foreach (var screen in screens)
                    using (screen)
                    {
                        double Discount(long product)
                        {
                            screen.GetType().GetMethod("LoadSchemeDiscount", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { product });
                            return (double)screen.GetType().GetField("SchemeDiscount", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
                        }
                        Assert.Equal((12.0, 0.0), (Discount(kettle), Discount(toaster)));
                    }
            });
        }
    }
}
