/*
 * Saves sales and purchases directly through the transaction master and detail classes, then uses
 * each GST report's date dialog and reads the report form that the dialog opens. Every test holds
 * the shared database gate, signs in and creates its own products and vouchers on a day no other
 * test uses. It then compares the report's rows as pipe-joined strings. Save derives the master
 * totals and each line's split tax from the same quantity, rate and percentage, so every expected
 * figure follows from the arguments alone.
 */
using System;
using System.Data;
using System.Linq;
using IxdeNex.Transaction;
using JalroNia.Inventory.Reports.DevExpressReports;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;

namespace JalroNia.Tests
{
    // Tax Reports > Sales Transactions Report (GSTR1): a registered party's invoice in B2B, one row a tax rate, and an
    // unregistered sale in B2CS by place of supply and rate.
    public class InventoryReportGstTests
    {
        /// <summary>
        /// Each line's GST percentage is split evenly into SGST and CGST, so dividing by 200 gives
        /// each half. A blank GSTIN makes the sale a cash sale, and any other value makes it a
        /// registered party's sale.
        /// </summary>
        static void Save(string type, string number, string gstin, DateTime day, params ((long product, long batch) item, double qty, double rate, double gst)[] lines)
        {
            // The totals are summed over all lines. For 4 at 10 with 18% and 5 at 3 with 12%,
            // GrandTotal is 47.2 + 16.8 = 64 and Tot_SGST is 3.6 + 0.9 = 4.5.
            var m = new InventoryTransactionMaster
            {
                VoucherType = type, VoucherForm = "", VoucherPrefix = "", VoucherNumber = number, TransactionDate = day, PartyName = gstin == "" ? "Cash" : "GST Party",
                FinancialYearID = (int)ZenbeVia.General.FINANCIALYEARID, CashOrCredit = "CASH", IsInvoiced = true, StockUpdate = true, ship_GstIn = gstin,
                GrandTotal = lines.Sum(l => l.qty * l.rate * (1 + l.gst / 100)), Tot_SGST = lines.Sum(l => l.qty * l.rate * l.gst / 200)
            };
            m.Tot_CGST = m.Tot_SGST;
            m.OrderDate = m.QuotationDate = m.DueDate = m.DeliveryDate = m.PurchaseInvoiceDate = m.DespatchDate = day;
            // SaveMaster returns the new master ID, and every detail row must reference it, so the
            // master is saved before any line.
            long master = m.SaveMaster();
            Assert.True(master > 0);
            foreach (var l in lines)
            {
                var d = new InventoryTransactionsDetails { InvTransactionMasterID = master, VoucherType = type, StockUpdate = true, ProductID = l.item.product,
                    ProductBatchID = l.item.batch, Quantity = l.qty, UnitPrice = l.rate, UnitID = 1, GrossValue = l.qty * l.rate, NetValue = l.qty * l.rate,
                    SGSTPerc = l.gst / 2, CGSTPerc = l.gst / 2, SGST = l.qty * l.rate * l.gst / 200, CGST = l.qty * l.rate * l.gst / 200 };
                // NetAmount is the net value plus both tax halves, e.g. 40 + 3.6 + 3.6 = 47.2 for
                // the pen line.
                d.NetAmount = d.NetValue + d.SGST + d.CGST;
                Assert.True(d.SaveDetails() > 0);
            }
        }

        [Fact]
        public void TheGstr1ListsTheRegisteredInvoicesByRateAndTheOtherSalesBySupply()
        {
            // The gate serialises the tests that share one database, so no other test's vouchers
            // can be written while this report reads its period.
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = InventoryReportStockTests.Item("Pen GST", 6, 10);
                var ink = InventoryReportStockTests.Item("Ink GST", 2, 3);
                DateTime day = new DateTime(2000, 12, 5);   // a period of its own
                Save("SAL", "9441", "32ABCDE1234F1Z5", day, (pen, 4, 10, 18), (ink, 5, 3, 12));
                Save("SAL", "9442", "", day, (pen, 1, 10, 18));
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    using (var dialog = new frmGSTR1Dialog())
                    {
                        dialog.Show();
                        AccountsMasterTests.Get<System.Windows.Forms.DateTimePicker>(dialog, "dtpDateFrom").Value = day;
                        AccountsMasterTests.Get<System.Windows.Forms.DateTimePicker>(dialog, "dtpDateTo").Value = day;
                        AccountsMasterTests.Click(dialog, "btnShow_Click");
                    }
                    var report = InventoryReportStockTests.Opened<frmGSTR1Report>();
                    // B2B gives one row per invoice and rate, ordered 12 then 18. The ink line's
                    // 15 taxable at 12% carries 0.9 SGST, and the pen line's 40 at 18% carries
                    // 3.6.
                    Assert.Equal(new[] { "32ABCDE1234F1Z5|9441|12|15|0.9", "32ABCDE1234F1Z5|9441|18|40|3.6" }, report.ds.Tables[0].Rows.Cast<DataRow>()
                        .Select(r => r["GSTIN"] + "|" + r["InvoiceNumber"] + "|" + r["Rate"] + "|" + ZenbeVia.General.Val(r["TaxableValue"]) + "|" + ZenbeVia.General.Val(r["SGST"])));
                    // Turning B2B off and B2Cs on, then refreshing, reloads the same form's table
                    // with the unregistered section. The registered invoice drops out, and 9442's
                    // 10 at 18% shows CGST 0.9.
                    report.B2B = false; report.B2Cs = true;
                    AccountsMasterTests.Click(report, "BtnRefresh_Click");
                    Assert.Equal(new[] { "18|10|0.9" }, report.ds.Tables[0].Rows.Cast<DataRow>()
                        .Select(r => r["Rate"] + "|" + ZenbeVia.General.Val(r["TaxableValue"]) + "|" + ZenbeVia.General.Val(r["CGST"])));
                    report.Close();
                });
            }
        }

        // Summary Returns Report (GSTR3B): the outward taxed and nil-rated supplies (3.1) and the purchases' input tax (4).
        [Fact]
        public void TheGstr3bAddsUpTheOutwardSuppliesAndTheInputTax()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var tea = InventoryReportStockTests.Item("Tea 3B", 6, 10);
                var rice = InventoryReportStockTests.Item("Rice 3B", 2, 3);
                DateTime day = new DateTime(2000, 12, 19);   // a period of its own
                // The purchase is 60 at 12%. The sale is 40 at 18% plus 15 at 0%, and the
                // zero-rated rice is what fills the nil-rated row.
                Save("PUR", "9451", "", day, (tea, 10, 6, 12));
                Save("SAL", "9452", "", day, (tea, 4, 10, 18), (rice, 5, 3, 0));
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    using (var dialog = new frmGSTR3BReportDialog())
                    {
                        dialog.Show();
                        AccountsMasterTests.Get<System.Windows.Forms.DateTimePicker>(dialog, "dtpDateFrom").Value = day;
                        AccountsMasterTests.Get<System.Windows.Forms.DateTimePicker>(dialog, "dtpDateTo").Value = day;
                        AccountsMasterTests.Click(dialog, "btnShow_Click");
                    }
                    var report = InventoryReportStockTests.Opened<frmGSTR3BReport>();
                    // These are section 3.1's rows in order. Taxed outward supplies are 40 with
                    // 3.6 state tax, the nil-rated 15 sits on the third row, and the purchase adds
                    // nothing to any of them.
                    Assert.Equal(new[] { "40|3.6", "0|0", "15|0", "0|0", "0|0" }, report.ds.Tables[0].Rows.Cast<DataRow>()
                        .Select(r => ZenbeVia.General.Val(r["TotalTaxableValue"]) + "|" + ZenbeVia.General.Val(r["StateTax"])));
                    // Switching from the reverse-charge flag to the eligible ITC flag and
                    // refreshing reloads the same table with the purchases' input tax.
                    report.InOutSuppliesToReverseCharge = false; report.EligibleITC = true;
                    AccountsMasterTests.Click(report, "BtnRefresh_Click");
                    Assert.Equal(3.6, ZenbeVia.General.Val(report.ds.Tables[0].Rows[4]["CentralTax"]));   // all other ITC: 12% of 60, half
                    report.Close();
                });
            }
        }

        // Sales > Sales Tax Report (G: frmGSTReportDialog, the classic layout): the summary register, one row an invoice with
        // its taxable value and GST, and the tax-wise register by rate; a sales return is left to its own report.
        [Fact]
        public void TheGstRegistersAddUpTheSalesTaxByInvoiceAndRate()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = InventoryReportStockTests.Item("Pen GR", 6, 10);
                var ink = InventoryReportStockTests.Item("Ink GR", 2, 3);
                DateTime day = new DateTime(2001, 1, 15);   // a period of its own
                Save("SAL", "9471", "32ABCDE1234F1Z5", day, (pen, 4, 10, 18), (ink, 5, 3, 12));
                Save("SAL", "9472", "", day, (pen, 1, 10, 18));
                // The sales return on the same day must appear only under SALERTN and not in
                // either sales register.
                Save("SLR", "9473", "", day, (pen, 1, 10, 18));
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    // Each case gives the voucher type, whether the tax-wise register is chosen,
                    // and the expected rows. The summary adds 9471's 40 + 15 = 55 taxable and 3.6
                    // + 0.9 = 4.5 each of CGST and SGST. The tax-wise register merges both 18% pen
                    // lines into 50 and 4.5.
                    foreach (var (kind, taxwise, expected) in new[] { ("SALES", false, "9471|32ABCDE1234F1Z5|55|4.5|4.5,9472||10|0.9|0.9"),
                        ("SALES", true, "|12|15|0.9|0.9,|18|50|4.5|4.5"), ("SALERTN", false, "9473||10|0.9|0.9") })
                    {
                        using (var dialog = new frmGSTReportDialog { VoucherType = kind })
                        {
                            dialog.Show();
                            dialog.dtpDateFrom.Value = day; dialog.dtpDateTo.Value = day;
                            dialog.rbTaxwise.Checked = taxwise;
                            // The string Answering returns must be empty, and on failure it
                            // becomes the assert's message.
                            string shown = AccountsMasterTests.Answering(() => AccountsMasterTests.Click(dialog, "btnshow_Click"));
                            Assert.True(shown == "", shown);
                        }
                        var report = InventoryReportStockTests.Opened<frmGSTReportClassic>();
                        // The summary and tax-wise tables carry different columns, and indexing a
                        // missing DataRow column throws, so a missing column reads as empty
                        // instead.
                        Func<DataRow, string, string> cell = (r, c) => r.Table.Columns.Contains(c) ? "" + r[c] : "";
                        // Tax-wise rows are keyed by HSN and GST %, and summary rows by voucher
                        // number and GSTIN. The unregistered sale's GSTIN is empty.
                        Assert.Equal(expected, string.Join(",", ((DataTable)report.dGrid.DataSource).Rows.Cast<DataRow>().Select(r => cell(r, taxwise ? "HSN" : "Voucher No")
                            + "|" + (taxwise ? "" + ZenbeVia.General.Val(r["GST %"]) : cell(r, "GSTIN")) + "|" + ZenbeVia.General.Val(r["Taxable Value"]) + "|"
                            + ZenbeVia.General.Val(r["CGST"]) + "|" + ZenbeVia.General.Val(r["SGST"]))));
                        report.Close();
                    }
                });
            }
        }
    }
}
