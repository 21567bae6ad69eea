using System;
using System.Linq;
using System.Windows.Forms;
using GarteFen.Transactions;
using Xunit;

namespace JalroNia.Tests
{
    // The KOT app's finished items of the day (other menus -> frmDailyFinishedStocks): an item marked finished moves to
    // the finished list, once however often it is marked, and comes back when taken back. Branch 2607 is this file's own.
    public class KotFinishedItemsTests
    {
        [Fact]
        public void AnItemMarkedFinishedForTheDayMovesListsAndComesBack()
        {
            lock (DatabaseTests.Gate)
            {
                DatabaseTests.Connect();
                ZenbeVia.General.BRANCHID = 2607; ZenbeVia.General.SoftwareDate = DateTime.Today;
                string supervisor = ZenbeVia.Settings.AccountsSettings.SupervisorPassword;
                ZenbeVia.Settings.AccountsSettings.SupervisorPassword = "";   // the window checks the typed password against it
                foreach (var name in new[] { "Biryani F", "Dosa F", "Idli F" })
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_Products (BranchID, ProductCode, ProductName) VALUES (2607, '" + name.Substring(0, 3) + "', '" + name + "')");
                FormTests.OnUiThread(() =>
                {
                    var form = new frmDailyFinishedStocks();
                    form.Show();
                    FormTests.Pump();
                    var available = (DataGridView)form.Controls.Find("dgvAvailableList", true)[0];
                    var finished = (DataGridView)form.Controls.Find("dgvFinishedList", true)[0];
                    Func<DataGridView, string[]> names = g => g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["PRODUCTNAME"].FormattedValue.ToString()).Where(n => n != "").ToArray();
                    Assert.Equal(new[] { "Biryani F", "Dosa F", "Idli F" }, names(available));
                    Assert.Empty(names(finished));
                    available.CurrentCell = available.Rows.Cast<DataGridViewRow>().First(r => r.Cells["PRODUCTNAME"].Value.ToString() == "Dosa F").Cells["PRODUCTNAME"];
                    long dosa = Convert.ToInt64(available.CurrentRow.Cells["PRODUCTID"].Value);
                    ((Button)form.Controls.Find("btnFinshed", true)[0]).PerformClick();
                    Assert.Equal(1, new IxdeNex.Masters.Products().InsertDailyFinishedStock(dosa));   // marked again: still once
                    Assert.Equal(new[] { "Biryani F", "Idli F" }, names(available));
                    Assert.Equal(new[] { "Dosa F" }, names(finished));
                    finished.CurrentCell = finished.Rows[0].Cells["PRODUCTNAME"];
                    ((Button)form.Controls.Find("btnNotFinished", true)[0]).PerformClick();
                    Assert.Equal(3, names(available).Length);
                    Assert.Empty(names(finished));
                    form.Dispose();
                });
                ZenbeVia.General.BRANCHID = 1; ZenbeVia.Settings.AccountsSettings.SupervisorPassword = supervisor;
            }
        }
    }
}
