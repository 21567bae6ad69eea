using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IxdeNex.Transaction;
using Xunit;

namespace JalroNia.Tests
{
    // The purchase side's data path as the purchase screens join it: the header through
    // InventoryTransactionMaster.SaveMaster, each line through InventoryTransactionsDetails.SaveDetails, and the
    // checks and links the screens make against the saved purchases.
    public class PurchaseTests
    {
        static long Product(string name)
        {
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_Products (BranchID, ProductCode, ProductName) VALUES (1, '" + name + "', '" + name + "')");
            return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(ProductID) FROM Master_Products"));
        }

        // frmPurchaseInvoice keeps the supplier's bill number in PurchaseInvoiceNumber and the goods receipt (or return)
        // note it was made from in DeliveryNoteNumber.
        static long Save(long id, string type, string number, long supplier, string bill, string note, params (long product, double qty, double rate)[] lines) =>
            Save(id, type, number, supplier, bill, note, lines.Select(l => (l.product, l.qty, l.rate, 0L)).ToArray());

        // A line taken from a purchase order names the order's line (POTransDetailID).
        static long Save(long id, string type, string number, long supplier, string bill, string note, (long product, double qty, double rate, long order)[] lines)
        {
            var m = new InventoryTransactionMaster
            {
                InvTransactionMasterID = id, VoucherType = type, VoucherForm = "", VoucherPrefix = "", VoucherNumber = number,
                TransactionDate = DateTime.Today, LedgerID = supplier, PartyName = "Supplier " + supplier,
                FinancialYearID = (int)ZenbeVia.General.FINANCIALYEARID, PurchaseInvoiceNumber = bill, DeliveryNoteNumber = note,
                StockUpdate = true
            };
            m.OrderDate = m.QuotationDate = m.DueDate = m.DeliveryDate = m.PurchaseInvoiceDate = m.DespatchDate = DateTime.Today;
            long master = m.SaveMaster();
            var d = new InventoryTransactionsDetails { InvTransactionMasterID = master, VoucherType = type, StockUpdate = true };
            foreach (var l in lines)
            {
                d.ProductID = l.product; d.ProductBatchID = SalesInvoiceTests.Batch(l.product);
                d.Quantity = l.qty; d.UnitPrice = l.rate; d.UnitID = 1;
                d.GrossValue = d.NetValue = d.NetAmount = l.qty * l.rate;
                d.POTransDetailID = l.order;
                Assert.True(d.SaveDetails() > 0);
            }
            return master;
        }

        internal static double Stock(long product) =>
            Convert.ToDouble(ZenbeVia.DB.ExecuteScalar("SELECT ISNULL(SUM(StockIn - StockOut), 0) FROM tb_InvTransactionDetails WHERE ProductID = " + product));

        static object Scalar(string proc, params object[] args)
        {
            var p = new object[args.Length / 2, 2];
            for (int i = 0; i < args.Length; i++) p[i / 2, i % 2] = args[i];
            return ZenbeVia.DB.ExecuteScalar_SP(proc, p);
        }

        [Fact]
        public void APurchaseBringsItsStockInTakesItsBillNumberOnceAndItsReturnTakesStockOut()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                long pen = Product("Pen PU"), ink = Product("Ink PU");
                long id = Save(0, "PUR", "501", 41, "B-77", "G-5", (pen, 10, 2), (ink, 5, 3));
                Assert.True(id > 0);
                Assert.Equal((10.0, 5.0), (Stock(pen), Stock(ink)));

                // The bill number is the supplier's: a second entry of it names the voucher that has it (frmPurchaseInvoice
                // and frmPurchaseInvoicesGlobal refuse it), another supplier's is free.
                long fy = ZenbeVia.General.FINANCIALYEARID;
                Assert.Equal(501L, Convert.ToInt64(Scalar("InvTransMaster_Check_RefNo", "@BRANCHID", 1, "@ACCLEDGERID", 41, "@REFNO", "B-77", "@FYID", fy)));
                Assert.Equal(501L, Convert.ToInt64(Scalar("Check_Invoice", "@BranchID", 1, "@PartyCode", 41, "@InvoiceNo", "B-77", "@FinancialYearID", fy)));
                Assert.Equal(0L, Convert.ToInt64(Scalar("InvTransMaster_Check_RefNo", "@BRANCHID", 1, "@ACCLEDGERID", 42, "@REFNO", "B-77", "@FYID", fy)));
                // The goods receipt note it was made from is invoiced now.
                object[,] grn = { { "@InvNumber", "G-5" }, { "@BranchID", 1 }, { "@VType", "PUR" } };
                Assert.Equal("501", ZenbeVia.DB.ExecuteQuery_SP("usp_GRN_DG", grn).Tables[0].Rows[0]["InvNumber"].ToString());

                // Edited: the lines are saved again, and the stock follows.
                Assert.Equal(id, Save(id, "PUR", "501", 41, "B-77", "G-5", (pen, 12, 2.5)));
                Assert.Equal((12.0, 0.0), (Stock(pen), Stock(ink)));
                object[,] rate = { { "ProductId", pen }, { "Date", DateTime.Today }, { "BranchID", 1 }, { "warehouseID", 1 } };
                Assert.Equal(2.5, Convert.ToDouble(ZenbeVia.DB.ExecuteQuery_SP("SP_GetProductRateForGivenDate", rate).Tables[0].Rows[0]["Cost"]));

                // The return screen's product panel shows the supplier's purchase of it.
                object[,] info = { { "@BranchID", 1 }, { "@ProductID", pen }, { "@WarehouseID", 0 }, { "@PartyLedgerID", 41 } };
                DataRow bought = ZenbeVia.DB.ExecuteQuery_SP("prcProductListViewInfo", info).Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal(("B-77", 12.0), (bought["Bill No"].ToString(), Convert.ToDouble(bought["Qty"])));

                // A return of part of it, made from a goods return note, takes that much out; the note is then used.
                Assert.True(Save(0, "PRN", "61", 41, "", "R-9", (pen, 4, 2.5)) > 0);
                Assert.Equal(8.0, Stock(pen));
                object[,] grr = { { "@SRETURN_INVENTORY_NO", "R-9" }, { "@nCompanyID", 1 }, { "@FINAL", "RET" } };
                Assert.Equal("Purchase Return 61", ZenbeVia.DB.ExecuteQuery_SP("GetGRRnDetails", grr).Tables[0].Rows[0]["NarrationID"].ToString());

                // Cancelled with a reason (frmCancelReason): its stock goes, the return's stays; the voucher keeps the reason.
                Assert.True(new InventoryTransactionMaster { InvTransactionMasterID = id, Remarks = "wrong supplier" }.Cancel());
                Assert.Equal(-4.0, Stock(pen));
                DataRow cancelled = ZenbeVia.DB.ExecuteQuery("SELECT Status, Remarks FROM tb_InvTransactionMaster WHERE InvTransactionMasterID = " + id).Tables[0].Rows[0];
                Assert.Equal(("D", "wrong supplier"), (cancelled["Status"].ToString(), cancelled["Remarks"].ToString()));
            }
        }
    
        [Fact]
        public void ThePurchasedSerialsAreInStockUntilSoldReturnableByTheirBuyerAndFoundUnderTheirVoucher()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                long phone = Product("Phone SN");
                // A line's serials are its description, comma-separated (InventoryTransactionsDetails.SaveInvTransSerials).
                Func<string, string, long, long> save = (type, number, party) =>
                {
                    long master = Save(0, type, number, party, "", "");
                    var d = new InventoryTransactionsDetails { InvTransactionMasterID = master, VoucherType = type, StockUpdate = true, BranchID = 1, ProductID = phone,
                        ProductBatchID = SalesInvoiceTests.Batch(phone), Quantity = type == "PUR" ? 2 : 1, UnitPrice = 90, UnitID = 1,
                        ProductDescription = type == "PUR" ? "SN-7701,SN-7702" : "SN-7701" };
                    Assert.True(d.SaveDetails() > 0);
                    return master;
                };
                long bought = save("PUR", "7601", 44);
                save("SAL", "7602", 45);
                var m = new InventoryTransactionMaster();
                Assert.Equal((0, 1), (m.SelectCountofIMEI("SN-7701", 0), m.SelectCountofIMEI("SN-7702", 0)));
                Assert.Equal((1, 0), (m.SelectCountofIMEIByPartyId("SN-7701", 0, 45), m.SelectCountofIMEIByPartyId("SN-7701", 0, 46)));
                // The serial dialog warns of the other purchases that have it, not of the one being edited.
                Assert.Equal(("7601\n", ""), (m.GetDuplicateSerialVoucher("SN-7702", "PUR", 0), m.GetDuplicateSerialVoucher("SN-7702", "PUR", bought)));
            }
        }

        [Fact]
        public void APurchaseOrderIsPutInTransitOnItsScreenAndThePurchaseMadeFromItLeavesTheRestPending()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                // The states the company set up for its orders.
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO POStatus (StatusIndex, StatusName) VALUES (1, 'Ordered')");
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO POStatus (StatusIndex, StatusName) VALUES (2, 'In Transit')");
                long pen = Product("Pen PO"), ink = Product("Ink PO");
                long order = Save(0, "PO", "301", 43, "", "", (pen, 10, 2), (ink, 4, 3));
                Assert.True(order > 0);
                Assert.Equal(0.0, Stock(pen));   // an order moves no stock

                var form = new JalroNia.Inventory.Transactions.frmPurchaseOrders("PO", "", "", "New", "Purchase Order");
                form.Show();
                FormTests.Pump();
                var status = (ComboBox)StockTests.Field(form, "cbStatus");
                Assert.Equal(2, status.Items.Count);
                // The global twin and the transit screen list the same states.
                Assert.Equal(2, ZenbeVia.DB.ExecuteQuery("Select ExpenseTypeID, Expense from MasterExepenseType ").Tables[0].Rows.Count);
                Assert.Equal("In Transit", ZenbeVia.DB.ExecuteQuery("SELECT StatusID, Code FROM StatusMaster WHERE FormType='PO' ORDER BY Code").Tables[0].Rows[0]["Code"]);
                ((Control)StockTests.Field(form, "txtVrNumber")).Text = "301";
                status.SelectedValue = 2;
                StockTests.Call(form, "btnChangeStatus_Click", null, EventArgs.Empty);
                status.SelectedIndex = -1;
                StockTests.Call(form, "GetInvoiceStatus");
                Assert.Equal("In Transit", status.Text);
                form.Close();

                // The purchase of 8 pens made from the order: 2 pens and all the ink stay pending.
                var lines = new InventoryTransactionMaster().SelectPendingTransDeatilsByMasterID(order).Tables[0].Rows.Cast<DataRow>().ToArray();
                long penLine = Convert.ToInt64(lines.Single(r => Convert.ToInt64(r["ProductID"]) == pen)["InvTransDetailID"]);
                Assert.True(Save(0, "PUR", "502", 43, "B-78", "", new[] { (pen, 8.0, 2.0, penLine) }) > 0);
                Assert.Equal(8.0, Stock(pen));
                // The order transit screen lists what is still to come.
                var pending = new InventoryTransactionMaster().LoadPendingTransitPurchaseOrderProducts(order).Tables[0].Rows.Cast<DataRow>()
                    .Select(r => (Convert.ToInt64(r["ProductID"]), Convert.ToDouble(r["Quantity"])));
                Assert.Equal(new[] { (pen, 2.0), (ink, 4.0) }, pending.ToArray());
            });
        }
        // Runs a step of a form and answers each message box it shows with its first button (OK, Yes); returns their texts.
        internal static string[] Said(Action step)
        {
            var shown = new System.Collections.Generic.List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                    shown.Add((string)f.GetType().GetField("msgbox_text", flags).GetValue(f));
                    ((Button[])f.GetType().GetField("buttons", flags).GetValue(f))[0].PerformClick();
                }
            };
            timer.Start();
            step();
            timer.Stop();
            return shown.ToArray();
        }

        [Fact]
        public void TheGlobalPurchaseInvoiceRefusesASuppliersBillTwiceAndADateInAClosedYearAndHoldsAVoucherUnderEdit()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                long supplier = PosTests.Ledger("Supplier PG", 13);
                long id = Save(0, "PUR", "711", supplier, "B-91", "", (Product("Pen PG"), 3, 2));
                // Its freight, an extra account row, comes back with it; the screens log it under number, branch and year.
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO InvTransactionsAccounts (BranchID, InvTransactionMasterID, LedgerID, Debit, Remarks) VALUES (1, " + id + ", " + supplier + ", 25, 'Freight')");
                DataRow freight = new InventoryTransactionMaster { InvTransactionMasterID = id }.LoadInvAccTransaction().Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal(("Supplier PG", 25.0, "Freight"), (freight[2].ToString(), Convert.ToDouble(freight["DebitAmount"]), freight["Remarks"].ToString()));
                Assert.Equal("7111" + ZenbeVia.General.FINANCIALYEARID + "0", new InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(id));

                // The Global purchase screen as the menu's voucher opens it: its Load runs through (the supply type combo
                // has its types), the next number is proposed.
                int saved = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM tb_InvTransactionMaster WHERE LedgerID = " + supplier));   // other tests' vouchers may name a party id that this ledger took
                var form = new JalroNia.Inventory.Transactions.frmPurchaseInvoicesGlobal("PurchaseInvoices", "", "Purchase Invoices", "Purchase Invoices", "Purchase Invoices");
                form.Show();
                FormTests.Pump();
                Assert.False(form.IsDisposed);
                Assert.NotEqual(-1, ((ComboBox)StockTests.Field(form, "CbSupplyType")).SelectedIndex);
                ((ComboBox)StockTests.Field(form, "cbParty")).SelectedValue = supplier;
                ((Control)StockTests.Field(form, "txtRefNo")).Text = "B-91";
                Action save = () => StockTests.Call(form, "btnSave_Click", null, EventArgs.Empty);
                Assert.Contains("This Invoice Number is already Available in Transaction Number no : 711", Said(save));

                // The year closed up to today (Year Close): today's date is refused.
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO FinancialYear (BranchID, DateFrom, DateTo, Status) VALUES (1, '" +
                    DateTime.Today.AddMonths(-1).ToString("yyyy-MM-dd") + "', '" + DateTime.Today.ToString("yyyy-MM-dd") + "', 'C')");
                try
                {
                    ((Control)StockTests.Field(form, "txtRefNo")).Text = "B-92";
                    Assert.Contains("Closing Date is : " + DateTime.Today.ToString("dd-MMM-yyyy") + ", Unable to enter new Transactions", Said(save));
                }
                finally { ZenbeVia.DB.ExecuteNonQuery("DELETE FROM FinancialYear WHERE Status = 'C'"); }
                Assert.Equal(saved, Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM tb_InvTransactionMaster WHERE LedgerID = " + supplier)));
                form.Close();

                // A voucher opened for editing on one machine is held: the purchase screens name who holds it, and it is
                // free again once that screen leaves edit mode.
                var held = new InventoryTransactionMaster { TType = "PUR", InvTransactionMasterID = id, EditRemarks = "TILL2/admin/09:30" };
                Assert.Equal(1, held.UpdateTransactionEditMode());
                Assert.Equal("TILL2;admin;09:30", new InventoryTransactionMaster { TType = "PUR", InvTransactionMasterID = id }.SelectTransactionEditMode());
                held.TType = "RLSTRY"; held.EditRemarks = "";
                held.UpdateTransactionEditMode();
                Assert.Equal("", new InventoryTransactionMaster { TType = "PUR", InvTransactionMasterID = id }.SelectTransactionEditMode());
            });
        }
        [Fact]
        public void ASuppliersPurchaseOrdersWithLinesStillToComeArePickedForAnInvoiceWithTheirQuantitiesLeft()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.General.DBID_VALUE = "";
                long pen = Product("Pen PK"), ink = Product("Ink PK");
                long order = Save(0, "PO", "321", 47, "", "", (pen, 10, 2), (ink, 4, 3));
                Save(0, "PO", "322", 48, "", "", (pen, 1, 2));
                long done = Save(0, "PO", "323", 47, "", "", (ink, 2, 3));
                // Six pens and both inks of the other order were received.
                var lines = new InventoryTransactionMaster().SelectPendingTransDeatilsByMasterID(order).Tables[0].Rows.Cast<DataRow>();
                long penLine = Convert.ToInt64(lines.Single(r => Convert.ToInt64(r["ProductID"]) == pen)["InvTransDetailID"]);
                long inkLine = Convert.ToInt64(new InventoryTransactionMaster().SelectPendingTransDeatilsByMasterID(done).Tables[0].Rows[0]["InvTransDetailID"]);
                Save(0, "PUR", "531", 47, "B-PK", "", new[] { (pen, 6.0, 2.0, penLine), (ink, 2.0, 3.0, inkLine) });

                // The purchase invoice's order picker for the supplier (as frmPurchaseInvoice opens it): only the order
                // with something still to come.
                dynamic invoice = new System.Dynamic.ExpandoObject();
                var picker = new JalroNia.Inventory.Transactions.frmPendingOrderList((object)invoice, 47, "PO", "PI");
                picker.Show();
                FormTests.Pump();
                var orders = (DataGridView)StockTests.Field(picker, "dgvPendingOrderList");
                Assert.Equal(new[] { "321" }, orders.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["VOUCHER_NUMBER"].Value.ToString()).ToArray());
                orders.CurrentCell = orders.Rows[0].Cells["VOUCHER_NUMBER"];
                StockTests.Call(picker, "ShowDetails");
                var left = ((DataTable)((DataGridView)StockTests.Field(picker, "dgvOrderLstDet")).DataSource).Rows.Cast<DataRow>()
                    .Select(r => (r["PRODUCT_NAME"].ToString(), Convert.ToDouble(r["ORDER_QUANTITY"])));
                Assert.Equal(new[] { ("Pen PK", 4.0), ("Ink PK", 4.0) }, left.ToArray());
                // Ticked and processed: the invoice takes the order.
                orders.Rows[0].Cells["Select"].Value = true;
                StockTests.Call(picker, "btnProcessSelected_Click", null, EventArgs.Empty);
                Assert.Equal(order + ",", (string)invoice.StrPendingOrdListMasterIDs);
                Assert.Equal("VOUCHER_NUMBER321,", (string)invoice.StrPendingOrdListVoucherNumbers);
                picker.Close();
            });
        }

        [Fact]
        public void APurchasesPrintsAreCountedForItsReprintAuthorisation()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.General.USERID = 1; ZenbeVia.General.COUNTERID = 0;
                long id = Save(0, "PUR", "94317", 41, "RP-1", "", (Product("Card RP"), 1, 5));
                // The print screens log each print (PrintTrans.InsertInvPrintDetails); the invoice screens count them before a print.
                Func<long> count = () => Convert.ToInt64(Scalar("SP_REPRINT_AUTHORISATION", "FORMTYPE", "PUR", "VRNO", 94317L, "BRANCHID", 1L));
                Assert.Equal(0L, count());
                for (int i = 0; i < 2; i++) new JalroNia.Accounts.Transactions.PrintTrans().InsertInvPrintDetails(id, 0, DateTime.Today, "PUR", "");
                Assert.Equal((2L, 2L, 0L), (count(), Convert.ToInt64(Scalar("SP_REPRINT_AUTHORISATION_INFO", "PINT", "PUR", "PINTCODE", 94317L, "PBRANCHID", 1L)),
                    Convert.ToInt64(Scalar("SP_REPRINT_AUTHORISATION", "FORMTYPE", "PUR", "VRNO", 94317L, "BRANCHID", 2L))));
            }
        }
}
}
