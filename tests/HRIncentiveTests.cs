/*
 * Checks the salesman incentive report and the incentive process against real sales invoices. Two
 * salesmen are saved, each with their own incentive percentage. Four invoices are saved and each
 * is tagged with its salesman, then both screens are read for a range that takes in three of them.
 * The report's rows are flattened to text so the whole grid, blank and total rows included,
 * compares in one assertion. The process form is then filtered to one salesman and must give the
 * same figures.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;

namespace JalroNia.Tests
{
    // The salesmen's incentive: HR > Transactions > Overtime, Incentive (frmSalesmanIncentiveProcess) and the salesman
    // incentive report as the main window's menu opens it, on two salesmen's sales invoices of a period.
    public class HRIncentiveTests
    {
        const int Branch = 2721;

        [Fact]
        public void EachSalesmansSalesOfThePeriodGiveHisIncentive()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(Branch);
                // Saves an active employee with the given incentive percentage and returns the new
                // ID; the IN prefix on the code is why the process form's combo is later searched
                // for "INSara - Sara".
                int Salesman(string name, double perc) => new ValraTo.Masters.Employees { EmployeeCode = "IN" + name, EmployeeName = name, IsActive = true, IncentivePerc = perc,
                    SalesTarget = 1000, DOJ = DateTime.Today, DOB = DateTime.Today, ResignDate = DateTime.Today, PassportExpDate = DateTime.Today, VisaExpDate = DateTime.Today }.Save();
                int rafi = Salesman("Rafi", 2), sara = Salesman("Sara", 5);
                var pen = InventoryReportStockTests.Item("Pen IN", 6, 10);
                var ink = InventoryReportStockTests.Item("Ink IN", 2, 3);
                DateTime day = new DateTime(1994, 3, 10);   // a period of its own
                // Saves the invoice lines through the shared helper, which returns the new master
                // ID, then sets that invoice's salesman by that ID, since the helper is given
                // none.
                void Sale(string number, int salesman, DateTime date, params ((long, long) item, double qty, double rate)[] lines) =>
                    ZenbeVia.DB.ExecuteNonQuery("UPDATE tb_InvTransactionMaster SET SalesManID = " + salesman + " WHERE InvTransactionMasterID = "
                        + InventoryReportStockTests.Save("SAL", number, 42, date, lines));
                // Rafi: 10 pens at 10 plus 5 ink at 3 is 115; with the next day's 5 pens at 10 he
                // has 165 on 20 pieces, and 2 percent of 165 is 3.3.
                Sale("IN1", rafi, day, (pen, 10, 10), (ink, 5, 3));
                Sale("IN2", rafi, day.AddDays(1), (pen, 5, 10));
                // Sara: 20 ink at 3 is 60 on 20 pieces, and 5 percent is 3; neither salesman
                // reaches the 1000 target, yet the expected incentive is still the plain
                // percentage.
                Sale("IN3", sara, day, (ink, 20, 3));
                // A month on lies past the range's end at day plus 20, so these 100 ink at 3 must
                // not show in either screen.
                Sale("IN4", sara, day.AddMonths(1), (ink, 100, 3));   // after the period

                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    // EmployeeID -1 gives both salesmen in the rows below; the range runs from
                    // nine days before the first sale to twenty days after it.
                    var report = new frmSalesmanIncentiveReport { EmployeeID = -1L, dtpFrom = day.AddDays(-9), dtpTo = day.AddDays(20) };
                    report.Show();
                    FormTests.Pump();
                    // Blank cells and the Total label are kept as they are, and every other cell
                    // goes through Val, so a figure such as 3.3 compares by value whatever
                    // decimals the grid's text holds.
                    string Figure(object value) => "" + value == "" || "" + value == "Total" ? "" + value : "" + ZenbeVia.General.Val(value);
                    // One string per row, leaving out the grid's new row: salesman, quantity,
                    // sales and incentive joined by bars, so an empty separator row reads "|||".
                    string[] Rows() => AccountsMasterTests.Get<DataGridView>(report, "dgvReport").Rows
                        .Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["Salesman"].Value + "|" + string.Join("|",
                        new[] { "TotalQuantity", "SalesAmount", "IncentiveAmount" }.Select(c => Figure(r.Cells[c].Value)))).ToArray();
                    // The two salesmen, a blank row, then the incentives' total, 3.3 plus 3 = 6.3.
                    Assert.Equal(new[] { "Rafi|20|165|3.3", "Sara|20|60|3", "|||", "|Total||6.3" }, Rows());
                    // Refresh reads the period again and keeps its total row.
                    report.btnRefresh.PerformClick();
                    Assert.Equal(new[] { "Rafi|20|165|3.3", "Sara|20|60|3", "|||", "|Total||6.3" }, Rows());
                    report.Close();

                    using (var process = new JalroNia.HR.Transactions.frmSalesmanIncentiveProcess())
                    {
                        process.Show();
                        InventoryMasterProductTests.Field<DateTimePicker>(process, "dtpFrom").Value = day.AddDays(-9);
                        InventoryMasterProductTests.Field<DateTimePicker>(process, "dtpTo").Value = day.AddDays(20);
                        InventoryMasterProductTests.Field<CheckBox>(process, "chkSalesman").Checked = true;
                        var employee = InventoryMasterProductTests.Field<ComboBox>(process, "cbEmployee");
                        // With the salesman box ticked and Sara chosen, the process must list only
                        // her, with the same 60 and 3 that the report gave.
                        employee.SelectedIndex = employee.FindStringExact("INSara - Sara");
                        InventoryMasterProductTests.Field<Button>(process, "btnProcess").PerformClick();
                        DataRow row = ((DataTable)InventoryMasterProductTests.Field<DataGridView>(process, "dgvIncentive").DataSource).Rows.Cast<DataRow>().Single();
                        Assert.Equal(new object[] { "Sara", 60.0, 3.0 }, new object[] { row["Salesman"], Convert.ToDouble(row["SalesAmount"]), Convert.ToDouble(row["IncentiveAmount"]) });
                    }
                });
            }
        }
    }
}
