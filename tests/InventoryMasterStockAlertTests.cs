using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // Inventory > Masters > Products: the stock alerts, through the main window that opens them.
    public class InventoryMasterStockAlertTests
    {
        internal static long Item(string name, double min, double max)
        {
            var item = new IxdeNex.Masters.Products { ProductName = name, BatchCriteria = "FIFO", MfgDate = DateTime.Today,
                ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = true, StockMin = min, StockMax = max };
            Assert.True(item.SaveProducts() > 0);
            return item.ProductID;
        }

        // Item Stock Alert (frmMain's LoadMinAndMaxStockReminder, on with System/Minmax.txt): the panel counts the items
        // below their minimum and above their maximum after a purchase; its labels open the list of each.
        [Fact]
        public void TheStockAlertListsTheItemsBelowTheirMinimumAndAboveTheirMaximum()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(2201);
                string userType = ZenbeVia.General.USERTYPECODE, flag = Path.Combine(Application.StartupPath, "System", "Minmax.txt");
                long rice = Item("RICE", 10, 50), oil = Item("OIL", 5, 20), salt = Item("SALT", 2, 8);
                SalesInvoiceTests.Save(0, "PUR", "2201", 1, (rice, 4, 1), (oil, 30, 1), (salt, 5, 1));
                var main = new JalroNia.frmMain("admin");
                try
                {
                    main.Show();
                    FormTests.Pump();
                    ZenbeVia.General.USERTYPECODE = "ADM";
                    ZenbeVia.General.BRANCHID = 2201;
                    Directory.CreateDirectory(Path.GetDirectoryName(flag));
                    File.WriteAllText(flag, "");
                    StockTests.Call(main, "LoadMinAndMaxStockReminder");
                    Assert.Equal(("1", "1"), (((Control)StockTests.Field(main, "lblMinStock")).Text, ((Control)StockTests.Field(main, "lblMaxStock")).Text));
                    StockTests.Call(main, "lblMinStock_Click", null, EventArgs.Empty);
                    StockTests.Call(main, "lblMaxStock_Click", null, EventArgs.Empty);
                    FormTests.Pump();
                    var lists = main.MdiChildren.OfType<JalroNia.Inventory.Reports.GridviewReports.frmMinimumAndMaximumStockList>()
                        .Select(f => ((DataGridView)StockTests.Field(f, "dgvReport")).DataSource as DataTable)
                        .Select(t => string.Join(",", t.Rows.Cast<DataRow>().Where(r => r["Products"] != DBNull.Value)
                            .Select(r => r["Products"] + ":" + Convert.ToDouble(r["Stock"]) + ":" + Convert.ToDouble(r[5])))).ToArray();
                    Assert.Equal(new[] { "RICE:4:6", "OIL:30:10" }, lists);
                }
                finally
                {
                    File.Delete(flag);
                    ZenbeVia.General.USERTYPECODE = userType;
                    main.Hide();
                    GC.SuppressFinalize(main);
                    ZenbeVia.General.BRANCHID = 1;
                }
            });
        }
    }
}
