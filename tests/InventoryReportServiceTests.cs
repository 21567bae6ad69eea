/*
 * Inserts two service job rows straight into the jobs table, each tied to a SERVICE voucher of
 * consumed parts. It then opens the Items Used For Service report for one day under a warranty
 * option and reads its parts rows and grand total. The show helper also checks that the service
 * item is offered in the dialog's service list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;

namespace JalroNia.Tests
{
    // Inventory > Reports > Items Used For Service (frmItemsUsedForServiceDialog -> frmItemsUsedForService): the parts
    // that the service jobs consumed (each job's SERVICE voucher), with the job's service, article, warranty and customer.
    public class InventoryReportServiceTests
    {
        // A job card of the service screen whose service tab saved its parts voucher (warranty "1" or "0").
        static void Job(long jobNo, long service, string warranty, long parts) =>
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tb_InvServiceTransactions (BranchID, JobNo, OrderDate, CustomerName, ServiceID, ProductRemarks, SerialNo, "
                + "Status, IsWarranty, IsWarrantyService, InvTransMasterID) VALUES (1, " + jobNo + ", GETDATE(), 'Cust " + jobNo + "', " + service
                + ", 'Fan IS', 'SN" + jobNo + "', 'D', 'F', '" + warranty + "', " + parts + ")");

        [Fact]
        public void TheReportListsThePartsEachJobConsumed()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var repair = InventoryReportStockTests.Item("Repair IS", 0, 50);
                // The item's ItemType is set to SERVICE before any dialog opens; show expects it
                // in the service list.
                ZenbeVia.DB.ExecuteNonQuery("UPDATE Master_Products SET ItemType = 'SERVICE' WHERE ProductID = " + repair.product);
                var coil = InventoryReportStockTests.Item("Coil IS", 6, 10);
                var fuse = InventoryReportStockTests.Item("Fuse IS", 1, 2);
                DateTime day = new DateTime(1992, 8, 3);   // a day of its own
                long next = 9801;
                // Job 9801, under warranty, used one coil at 10 and two fuses at 2. Job 9802,
                // without warranty, used three fuses. Both jobs name the repair item's batch id as
                // their service.
                Job(next, repair.batch, "1", InventoryReportStockTests.Save("SERVICE", "" + next, 0, day, (coil, 1, 10), (fuse, 2, 2)));
                Job(next + 1, repair.batch, "0", InventoryReportStockTests.Save("SERVICE", "" + (next + 1), 0, day, (fuse, 3, 2)));
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    Func<string, DateTime, string> show = (option, on) =>
                    {
                        var dialog = new frmItemsUsedForServiceDialog();
                        dialog.Show();
                        // The list check runs on every call, before the dates and option are set.
                        Assert.Contains("Repair IS", AccountsMasterTests.Get<ComboBox>(dialog, "cbService").Items.Cast<System.Data.DataRowView>().Select(r => "" + r["Service"]));
                        AccountsMasterTests.Get<DateTimePicker>(dialog, "dtpFromDate").Value = on;
                        AccountsMasterTests.Get<DateTimePicker>(dialog, "dtpToDate").Value = on;
                        AccountsMasterTests.Get<RadioButton>(dialog, option).Checked = true;
                        AccountsMasterTests.Click(dialog, "btnShow_Click");
                        using (var report = InventoryReportStockTests.Opened<frmItemsUsedForService>())
                            return string.Join(",", AccountsMasterTests.Get<DataGridView>(report, "dgvReport").Rows.Cast<DataGridViewRow>()
                                .Where(r => !r.IsNewRow && ("" + r.Cells["ServiceName"].Value == "Repair IS" || "" + r.Cells["Specification"].Value == "GRAND TOTAL"))
                                .Select(r => r.Cells["ProductName"].Value + "|" + ZenbeVia.General.Val(r.Cells["Quantity"].Value) + "|" + r.Cells["Type"].Value
                                    + "|" + ZenbeVia.General.Val(r.Cells["TotalPrice"].Value)));
                    };
                    // Both options: 1 + 2 + 3 = 6 parts worth 10 + 4 + 6 = 20.
                    Assert.Equal("Coil IS|1|Warranty|10,Fuse IS|2|Warranty|4,Fuse IS|3|Non Warranty|6,|6||20", show("optWarrantyBoth", day));
                    // Non-warranty only: the three fuses at 2, 6.
                    Assert.Equal("Fuse IS|3|Non Warranty|6,|3||6", show("optWarrantyNo", day));
                    // A day without jobs: the total row alone (the empty result's Specification stays text).
                    Assert.Equal("|0||0", show("optWarrantyBoth", day.AddDays(1)));
                });
            }
        }
    }
}
