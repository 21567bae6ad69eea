using System;
using System.Data;
using System.Linq;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using JalroNia.General.Classes;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The POS app's data as frmPOSGlobal and frmCounterShift join it (Mono cannot load the sale screen, so its models are
    // driven with the values the screen passes): the counter shift, the bill's Save (master, lines, accounts).
    public class PosTests
    {
        internal static long Ledger(string name, int group)
        {
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Ledgers (LedgerID, BranchID, LedgerCode, LedgerName, AccGroupID) SELECT MAX(LedgerID) + 1, 1, '" + name + "', '" + name + "', " + group + " FROM Ledgers");
            return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(LedgerID) FROM Ledgers"));
        }

        // The item's own batch (the line names both).
        static long Batch(long product)
        {
            object batch = ZenbeVia.DB.ExecuteScalar("SELECT MIN(ProductBatchID) FROM Master_ProductBatch WHERE ProductID = " + product);
            if (batch != null && batch != DBNull.Value) return Convert.ToInt64(batch);
            return Insert("INSERT INTO Master_ProductBatch (ProductID, BranchID, UnitID) VALUES (" + product + ", 1, 1)", "Master_ProductBatch", "ProductBatchID");
        }

        internal static Action<InventoryTransactionMaster> Card;

        // frmPOSGlobal.Save: SaveInvTranMaster, SaveInvTransDetails, then (not for an order) SaveAccMaster and the
        // single entries of SavePartyAccountDetails_Single_Entry (sales credited, the cash party debited).
        internal static long Bill(string type, string number, long party, long sales, double cash, params (long product, double qty, double rate)[] lines)
        {
            double total = lines.Sum(l => l.qty * l.rate);
            var m = new InventoryTransactionMaster
            {
                VoucherType = type, VoucherForm = "", VoucherPrefix = "", VoucherNumber = number, TransactionDate = ZenbeVia.General.SoftwareDate,
                LedgerID = party, PartyName = "Cash", InventoryLedgerID = sales, FinancialYearID = (int)ZenbeVia.General.FINANCIALYEARID,
                GrandTotal = total, CashAmt = cash, CashReceived = cash, CashReturned = cash - total, DeviceCode = "POS", AdjustMentType = "Sales",
                ActiveStatus = true, StockUpdate = true, IsInvoiced = type != "INVOICE-ORDER"
            };
            m.OrderDate = m.QuotationDate = m.DueDate = m.DeliveryDate = m.PurchaseInvoiceDate = m.DespatchDate = m.TransactionDate;
            if (m.CashReturned > 0) m.CashAmt -= m.CashReturned;
            Card?.Invoke(m);   // the loyalty card panel's values, as the screen's save sets them
            long master = m.SaveMaster();
            if (master <= 0) return master;
            var d = new InventoryTransactionsDetails { InvTransactionMasterID = master, VoucherType = type, StockUpdate = true };
            foreach (var l in lines)
            {
                d.ProductID = l.product; d.ProductBatchID = Batch(l.product); d.Quantity = l.qty; d.UnitPrice = l.rate; d.UnitID = 1;
                d.GrossValue = d.NetValue = d.NetAmount = l.qty * l.rate;
                Assert.True(d.SaveDetails() > 0);
            }
            if (type == "INVOICE-ORDER") return master;
            var acc = new AccTransactionMaster
            {
                InvTransactionID = master, VoucherType = type, FormType = "", VoucherPrefix = "", VoucherNumber = long.Parse(number),
                TransactionDate = m.TransactionDate, BankDate = DateTime.Today, CheckBouncedDate = DateTime.Today, DueDate = DateTime.Today,
                ReferenceDate = DateTime.Today, ReferenceNumber = "", Particulars = "Cash", DrCr = "Dr", TotalDebit = total, CurrencyID = 1,
                CurrencyRate = 1, DepartmentID = 1, IsPosted = true, CommonNarration = "", Remarks = "", OnlineTrans = "", UUID = Guid.NewGuid().ToString()
            };
            long accId = acc.Save();
            Assert.True(accId > 0);
            var td = new AccTransactionDetails { AccTransactionMasterID = accId, CurrencyID = 1, ExchangeRate = 1, isDisplay = true, Narration = "" };
            double sign = type == "Sales Return" ? -1 : 1;   // a return mirrors every side
            Assert.True(td.Save_SingleEntry(sales, party, Math.Max(0, -sign * total), Math.Max(0, sign * total)) > 0);
            Assert.True(td.Save_SingleEntry(party, sales, Math.Max(0, sign * total), Math.Max(0, -sign * total)) > 0);
            return master;
        }

        [Fact]
        public void ACounterShiftOpensTakesACashBillOfTwoProductsAndClosesWithTheSystemsCash()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                long cash = Ledger("POS Cash T", 10), sales = Ledger("POS Sales T", 5);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Counters (BranchID, CounterName, CashLedgerID) VALUES (1, 'POS T1', " + cash + ")");
                long counter = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(CounterID) FROM Counters"));
                ZenbeVia.General.COUNTERID = counter; ZenbeVia.General.COUNTERSHIFTID = 0;

                var open = new CounterShift { CounterID = counter, OpeningCash = 500, isOpenCounter = true, Remarks = "" };
                long shift = open.Save();
                Assert.True(shift > 0);
                Assert.Equal(0, open.Save());   // this counter's shift is open already
                Assert.Equal(shift, Convert.ToInt64(open.LoadCounterShift().Rows[0]["CounterShiftID"]));
                // The bill's shift check (frmPOSGlobal's save) dates the bill with the shift.
                object[,] check = { { "@FirmID", 1 }, { "@CounterID", counter }, { "@CounterShiftID", shift } };
                Assert.Equal(DateTime.Today, Convert.ToDateTime(ZenbeVia.DB.ExecuteQuery_SP("spGetCounterShiftDate", check).Tables[0].Rows[0]["ShiftStartDate"]));

                // The bill takes the open shift as the models find it (COUNTERSHIFTID 0 at the login).
                long soap = SalesInvoiceTests.Product("Soap POS"), rice = SalesInvoiceTests.Product("Rice POS");
                long bill = Bill("Sales POS", "7001", cash, sales, 100, (soap, 2, 12.5), (rice, 1, 60));
                Assert.True(bill > 0);
                DataRow head = ZenbeVia.DB.ExecuteQuery("SELECT CounterShiftID, GrandTotal, CashAmt, CashReturned FROM tb_InvTransactionMaster WHERE InvTransactionMasterID = " + bill).Tables[0].Rows[0];
                Assert.Equal((shift, 85.0, 85.0, 15.0), (Convert.ToInt64(head[0]), Convert.ToDouble(head[1]), Convert.ToDouble(head[2]), Convert.ToDouble(head[3])));
                Assert.Equal((-2.0, -1.0), (SalesInvoiceTests.Stock(soap), SalesInvoiceTests.Stock(rice)));

                var close = new CounterShift { CounterID = counter, CounterShiftID = shift, ClosingCash = 580, isOpenCounter = false, IsAccSettled = true, Remarks = "" };
                close.ClosingCashBySystem = close.GetCounterBalance();
                Assert.Equal(85.0, close.ClosingCashBySystem);
                Assert.Equal(shift, close.Save());
                Assert.Empty(close.LoadCounterShift().Rows);
                Assert.Equal(shift, Convert.ToInt64(close.LoadLastClosedShift().Rows[0]["CounterShiftID"]));
                Assert.True(open.Save() > shift);   // the next shift of the counter
                ZenbeVia.General.COUNTERID = 0; ZenbeVia.General.COUNTERSHIFTID = 0;
            }
        }

        // The order panel: the cart saved as an order (frmPOSGlobal.Save with IsSalesOrder), loaded back by number
        // (SalesOrderLoad), billed and marked invoiced (SpSetSalesOrderInvoiced), so a second load finds it settled; the
        // bill then browsed as a previous voucher (LoadInvTransMaster by number, the names the screen reads).
        [Fact]
        public void ASalesOrderIsSavedLoadedBilledOnceAndTheBillBrowsedBack()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                long cash = Ledger("POS Cash SO", 10), sales = Ledger("POS Sales SO", 5);
                long oil = SalesInvoiceTests.Product("Oil POS"), salt = SalesInvoiceTests.Product("Salt POS");
                long order = Bill("INVOICE-ORDER", "7101", cash, sales, 0, (oil, 1, 90), (salt, 3, 10));
                Assert.Equal(0.0, SalesInvoiceTests.Stock(oil));   // an order moves no stock

                var load = new InventoryTransactionMaster { VoucherType = "INVOICE-ORDER", VoucherForm = "", VoucherPrefix = "", VoucherNumber = "7101" };
                DataRow head = load.LoadInvTransactionMasterByVouchNo().Tables[0].Rows[0];
                Assert.Equal((order, false, "7101"), (Convert.ToInt64(head["INVTRANSACTIONMASTERID"]), Convert.ToBoolean(head["ISMASTERSETTLED"]), head["REFNO"].ToString()));
                load.InvTransactionMasterID = order;
                Assert.Equal(new[] { "Oil POS", "Salt POS" }, load.LoadInvTransactionDetailsInvTransactionMasterID().Tables[0].Rows.Cast<DataRow>().Select(r => r["ProductName"].ToString()));

                long bill = Bill("Sales POS", "7102", cash, sales, 120, (oil, 1, 90), (salt, 3, 10));
                ZenbeVia.DB.ExecuteQuery_SP("SpSetSalesOrderInvoiced", new object[,] { { "@InvTransactionMasterID", ZenbeVia.General.BRANCHID }, { "@InvDestinationTransactionMasterId", order } });
                Assert.True(Convert.ToBoolean(load.LoadInvTransactionMasterByVouchNo().Tables[0].Rows[0]["ISMASTERSETTLED"]));

                var prev = new InventoryTransactionMaster { VoucherType = "Sales POS", VoucherForm = "", VoucherPrefix = "", VoucherNumber = "7102" };
                head = prev.LoadInvTransactionMasterByVouchNo().Tables[0].Rows[0];
                Assert.Equal((bill, "7102", 120.0), (Convert.ToInt64(head["INVTRANSACTIONMASTERID"]), head["SERIALNUMBER"].ToString(), Convert.ToDouble(head["GRANDTOTAL"])));
                Assert.Empty(new InventoryTransactionMaster { VoucherType = "Sales POS", VoucherForm = "", VoucherPrefix = "", VoucherNumber = "7199" }.LoadInvTransactionMasterByVouchNo().Tables[0].Rows);

                // A return inside POS brings its item back and is found as a credit note by its number (btnLoadSRAmount).
                long ret = Bill("Sales Return", "7103", cash, sales, 0, (salt, 1, 10));
                Assert.Equal(-2.0, SalesInvoiceTests.Stock(salt));   // 3 sold, 1 back
                DataRow note = new InventoryTransactionMaster { VoucherType = "Sales Return", VoucherForm = "", VoucherPrefix = "", VoucherNumber = "7103" }
                    .LoadInvTransactionMasterByVouchNo(false, 0).Tables[0].Rows[0];
                Assert.Equal((ret, false, 10.0), (Convert.ToInt64(note["InvTransMasterID"]), Convert.ToBoolean(note["IsCancel"]), Convert.ToDouble(note["NetAmount"])));
            }
        }

        // The barcode box (frmPOSGlobal.LoadProductDetailsByAutoBarcode): the item looked up by its code through
        // Products.GetProductsForSalesTransactionsByCode and picked by the screen's filters, in their order; a wrong
        // code runs through every filter and finds nothing; the item lookup panel's batch hands its code to the box.
        [Fact]
        public void ScannedBarcodesFindTheirItemsAndAWrongOneNothing()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                foreach (var (name, code, price) in new[] { ("Milk POS", "890001", 30.0), ("Bread POS", "890002", 45.0) })
                {
                    long product = SalesInvoiceTests.Product(name);
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_ProductBatch (ProductID, BranchID, MannualBarcode, BarCode, UnitID, StdSalesPrice, MRP) VALUES (" + product + ", 1, '" + code + "', '" + code + "', 1, " + price + ", " + price + ")");
                }
                Func<string, DataTable> scan = code =>
                {
                    DataView dv = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(code, code, 1, "Sales POS", false).DefaultView;
                    DataTable found = null;
                    foreach (string filter in new[] { "BarCode=" + ZenbeVia.General.Val(code), "BatchNo='" + code + "'", "ProductId='" + code + "'", "newbarcode='" + code + "'",
                        "BatchNoNonBarCoded='" + code + "'", "BatchCode='" + code + "'", "SalesProductId='" + code + "'", "ProductCode='" + code + "'" })
                    {
                        dv.RowFilter = filter;
                        found = dv.ToTable();
                        if (found.Rows.Count > 0) break;
                    }
                    return found;
                };
                DataTable milk = scan("890001"), bread = scan("890002");
                Assert.Equal(("Milk POS", 30.0), (milk.Rows[0]["ProductName"].ToString(), ZenbeVia.General.Val(milk.Rows[0]["Rate"].ToString())));
                Assert.Equal(("Bread POS", 45.0), (bread.Rows[0]["ProductName"].ToString(), ZenbeVia.General.Val(bread.Rows[0]["Rate"].ToString())));
                Assert.True(Convert.ToDateTime(milk.Rows[0]["ExpDate"].ToString()) > DateTime.Today);
                Assert.Empty(scan("899999").Rows);
                // The item lookup panel lists the items; an item's batch row gives the code the barcode box then takes.
                DataTable items = ZenbeVia.DB.ExecuteQuery_SP("POS_LoadProductsForbilling", new object[,] { { "@BranchID", 1 } }).Tables[0];
                DataRow bread2 = items.Rows.Cast<DataRow>().Single(r => r["ProductName"].ToString() == "Bread POS");
                object[,] batches = { { "@BRANCHID", 1 }, { "@PRODUCTID", bread2[0] }, { "@WAREHOUSEID", 0 }, { "@PARAM", "" } };
                Assert.Equal("Bread POS", scan(ZenbeVia.DB.ExecuteQuery_SP("CSP_RPT_ITEMWISESTOCKBATCH", batches).Tables[0].Rows[0][0].ToString()).Rows[0]["ProductName"]);
            }
        }

        // The supervisor's password (frmAuthorisations, as the void, discount and previous-voucher buttons open it):
        // a password of a user of the branch allows the action on the screen that asked and logs it; another finds no one;
        // the discount panels take only a user allowed a discount.
        [Fact]
        public void ASupervisorsPasswordAuthorisesTheActionAndLogsIt()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.General.COUNTERID = 0;
                long user = Insert("INSERT INTO UserMaster (UserName, Password) VALUES ('SupPOS', '" + ZenbeVia.General.Encrypt("sup9") + "')", "UserMaster", "UserID");
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO UserBranches (UserID, BranchID, UserTypeCode, IsDefault) VALUES (" + user + ", 1, '002', 1)");
                var screen = new AskingScreen();
                FormTests.OnUiThread(() =>
                {
                    var auth = new PelneTo.frmAuthorisations(screen, "VOID ITEM");
                    auth.Show();
                    auth.Controls.Find("txtDiscAuthenticationPswd", true)[0].Text = "sup9";
                    ((Button)auth.Controls.Find("btnDiscPnlApply", true)[0]).PerformClick();
                    FormTests.Pump();
                });
                Assert.True(screen.IsAuthorised);
                Assert.Equal("SupPOS-VOID ITEM", ZenbeVia.DB.ExecuteScalar("SELECT Computer FROM ActivityLog WHERE ActivityLogID = (SELECT MAX(ActivityLogID) FROM ActivityLog)"));
                Assert.Empty(ZenbeVia.DB.ExecuteQuery_SP("spPOSAuthorisation", new object[,] { { "BRANCHID", 1 }, { "USERPASSWORD", ZenbeVia.General.Encrypt("sup8") } }).Tables[0].Rows);
                // The discount panel's password: only a user allowed a discount.
                object[,] discount = { { "@BranchID", 1 }, { "@Password", ZenbeVia.General.Encrypt("sup9") } };
                Assert.Empty(ZenbeVia.DB.ExecuteQuery_SP("POS_AuthenticateDiscountAuthorizePassword", discount).Tables[0].Rows);
                ZenbeVia.DB.ExecuteNonQuery("UPDATE UserMaster SET MaxDiscPercAllowed = 10 WHERE UserID = " + user);
                Assert.Single(ZenbeVia.DB.ExecuteQuery_SP("POS_AuthenticateDiscountAuthorizePassword", discount).Tables[0].Rows);
            }
        }

        static long Insert(string sql, string table, string id)
        {
            ZenbeVia.DB.ExecuteNonQuery(sql);
            return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(" + id + ") FROM " + table));
        }

        // The screen that opens frmAuthorisations and reads its answer.
        public class AskingScreen
        {
            public bool IsAuthorised;
        }
    }
}
