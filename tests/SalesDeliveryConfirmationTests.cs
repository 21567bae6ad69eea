using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The delivery confirmation (frmDeliveryConfirmation): the invoices printed at the cash counter wait as buttons (party,
    // number); a pressed button is delivered by the branch's employee and moves to the delivered list, as the Delivery
    // Entry report shows. With no invoice picked the form refuses with its message.
    public class SalesDeliveryConfirmationTests
    {
        [Fact]
        public void APrintedInvoiceIsDeliveredByTheBranchsEmployee()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(7451);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Employees (BranchID, EmployeeCode, EmployeeName) VALUES (7451, 'DC1', 'Driver DC')");
                long bread = SalesInvoiceTests.Product("Bread DC");
                foreach (string number in new[] { "7451", "7452" })
                {
                    long invoice = SalesInvoiceTests.Save(0, "SAL", number, 31, (bread, 2, 15));
                    object[,] print = { { "@JobDetailsID", 0 }, { "@BranchID", 7451 }, { "@SIMasterID", invoice }, { "@JobInvoicePrinted", true }, { "@ReceiptInvoicePrinted", false } };
                    ZenbeVia.DB.ExecuteQuery_SP("spJobTrackPrintingSave", print);
                }
                using (var form = new JalroNia.Inventory.Transactions.frmDeliveryConfirmation())
                {
                    form.Show();
                    var buttons = SalesReceiptTests.Get<Panel>(form, "pnlVouchers");
                    Assert.Equal(new[] { "7451", "7452" }, buttons.Controls.Cast<Control>().Select(b => b.Text.Split('\n').Last()).ToArray());
                    var keyDown = form.GetType().GetMethod("txtDeliverdBy_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
                    Assert.Contains("Invalid Voucher", AccountsMasterTests.Answering(() => keyDown.Invoke(form, new object[] { null, null })));

                    ((Button)buttons.Controls[1]).PerformClick();
                    Assert.Equal("Party 31" + Environment.NewLine + "7451", buttons.Controls.Cast<Control>().Single().Text);
                    var delivered = (System.Data.DataTable)SalesReceiptTests.Get<DataGridView>(form, "dgvLastDeliverdList").DataSource;
                    Assert.Equal(("7452", "Driver DC"), ((string)delivered.Rows[0]["Voucher_No"], (string)delivered.Rows[0]["DeliveredBy"]));
                    Assert.Equal(1, delivered.Rows.Count);
                }
                // The Delivery Entry report shows the same day: the invoice still to deliver and the one delivered.
                using (var report = new JalroNia.Inventory.Reports.GridviewReports.frmInvoiceDeliveryReport())
                {
                    report.GetType().GetMethod("btnShow_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(report, new object[] { null, EventArgs.Empty });
                    Func<string, string> first = grid => ((System.Data.DataTable)SalesReceiptTests.Get<DataGridView>(report, grid).DataSource).Rows[0]["Voucher_No"].ToString();
                    Assert.Equal(("7451", "7452"), (first("dgvPending"), first("dgvDelivered")));
                }
            });
        }
    }
}
