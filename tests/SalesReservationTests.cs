using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // A reservation (frmReservation, voucher type PRS as the KOT's other menus open it): refused without a party, then
    // saved with its line as the item lookup fills the grid, and read back.
    public class SalesReservationTests
    {
        static T Get<T>(Form f, string name) => (T)f.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(f);

        [Fact]
        public void AReservationIsSavedWithItsLines()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                // What the masters hold before a reservation: a price category, a waiter, an item (and earlier vouchers).
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_PriceCategories (BranchID, PriceCategoryName, ShortName) VALUES (1, 'Retail RS', 'R')");
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Employees (BranchID, EmployeeCode, EmployeeName, IsActive) VALUES (1, 'E75', 'Waiter RS', 1)");
                long tea = SalesInvoiceTests.Product("Tea RS"), batch = SalesInvoiceTests.Batch(tea);
                SalesInvoiceTests.Save(0, "SAL", "7509", 31, (tea, 1, 15));
                using (var form = new JalroNia.Inventory.Transactions.frmReservation("PRS", "", "", "1", "RESERVATION"))
                {
                    form.Show();
                    FormTests.Pump();
                    var salesman = Get<ComboBox>(form, "cbSalesMan");
                    salesman.SelectedIndex = salesman.Items.Count - 1;
                    var row = Get<DataGridView>(form, "dgvInventory").Rows[0];
                    row.Cells["Product"].Value = "Tea RS"; row.Cells["ProductID"].Value = tea; row.Cells["ProductBatchID"].Value = batch;
                    row.Cells["Qty"].Value = 2; row.Cells["UnitID"].Value = 1; row.Cells["UnitPrice"].Value = 15;
                    row.Cells["Gross"].Value = row.Cells["NetValue"].Value = row.Cells["Total"].Value = 30;
                    Action save = () => form.GetType().GetMethod("btnSave_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                    // A bound box cleared from a later item first lands on its first one (as on .NET): cleared twice.
                    Get<ComboBox>(form, "cbParty").SelectedIndex = -1; Get<ComboBox>(form, "cbParty").SelectedIndex = -1;
                    Assert.Contains("Enter Valid Party Name", AccountsMasterTests.Answering(save));
                    Get<ComboBox>(form, "cbParty").SelectedIndex = 0;   // the template's Cash
                    AccountsMasterTests.Answering(save);   // "Do you Want to Print ?" answered no
                }
                var saved = ZenbeVia.DB.GetDataTable("SELECT D.ProductID, D.Quantity, D.NetAmount FROM tb_InvTransactionMaster M JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID WHERE M.VoucherType = 'PRS' AND D.ProductID = " + tea);
                Assert.Equal(1, saved.Rows.Count);
                Assert.Equal((2.0, 30.0), (Convert.ToDouble(saved.Rows[0]["Quantity"]), Convert.ToDouble(saved.Rows[0]["NetAmount"])));
            });
        }

        [Fact]
        public void ARedeemOnThePrivilegeCardAddsTheCardPercentageOfTheTotal()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                bool allow = ZenbeVia.Settings.MainSettings.AllowPrivilegeCard;
                double percentage = ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage;
                try
                {
                    // Privilege cards at 2 % of the bill, as a user sets them in the settings window.
                    ZenbeVia.Settings.MainSettings.AllowPrivilegeCard = true;
                    ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage = 2;
                    using (var form = new JalroNia.Inventory.Transactions.frmReservation("PRS", "", "", "1", "RESERVATION"))
                    {
                        form.Show();
                        FormTests.Pump();
                        Get<Control>(form, "txtAdditionalAmount").Text = "1000";
                        ((Button)Get<Control>(form, "btnPrivilageCard")).PerformClick();
                        Get<Control>(form, "txtRedeem").Text = "40";
                        double total = ZenbeVia.General.Val(Get<Control>(form, "lblGrandTotal").Text);
                        Assert.Equal(1000.0, total);
                        // 2 % of 1000 is added to the card, not 1000 / 40.
                        Assert.Equal(20.0, ZenbeVia.General.Val(Get<Control>(form, "txtAddPrvAmount").Text));
                    }
                }
                finally
                {
                    ZenbeVia.Settings.MainSettings.AllowPrivilegeCard = allow;
                    ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage = percentage;
                }
            });
        }
    }
}
