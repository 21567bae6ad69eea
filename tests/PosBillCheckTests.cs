/*
 * Saves a POS bill, then saves it again for an edit. It checks
 * General.CheckTransactionValuesCorrect after each step: the check passes with the original lines,
 * fails once the master is saved over with no lines, and passes again once the new line is saved.
 * The stock figures at the end show that only the edited lines count. A second test writes one
 * discount-approval log entry and reads it back from ActivityLog.
 */
using System;
using IxdeNex.Transaction;
using Xunit;

namespace JalroNia.Tests
{
    // frmPOSGlobal's save of a bill opened again for an edit: the master saved over the old one (its lines go), the lines
    // saved again, then General.CheckTransactionValuesCorrect (spTPoS_INV_TRANSACTION_MASTER_VERIFY_TOTAL) before commit.
    public class PosBillCheckTests
    {
        [Fact]
        public void AnEditedBillPassesTheCheckOnlyWithItsLinesAndItsNumberIsNotTakenTwice()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                // The two numbers passed to PosTests.Ledger are taken as they are and used for the
                // bill's cash and sales ledgers.
                long cash = PosTests.Ledger("POS Cash CHK", 10), sales = PosTests.Ledger("POS Sales CHK", 5);
                long tea = SalesInvoiceTests.Product("Tea POSCHK"), jam = SalesInvoiceTests.Product("Jam POSCHK");
                // Bill 7301 has tea 2 × 20 = 40 and jam 1 × 45 = 45.
                long bill = PosTests.Bill("Sales POS", "7301", cash, sales, 100, (tea, 2, 20), (jam, 1, 45));
                Assert.True(ZenbeVia.General.CheckTransactionValuesCorrect(1, bill));
                // Saving another bill with the same number 7301 returns 0 and creates nothing.
                Assert.Equal(0, PosTests.Bill("Sales POS", "7301", cash, sales, 50, (tea, 1, 20)));   // the number is taken
                // An id of -1 matches no bill, so the check fails.
                Assert.False(ZenbeVia.General.CheckTransactionValuesCorrect(1, -1));

                // Setting InvTransactionMasterID to the existing bill makes SaveMaster save over
                // that bill; the assertion below expects the same id back.
                var m = new InventoryTransactionMaster
                {
                    InvTransactionMasterID = bill, VoucherType = "Sales POS", VoucherForm = "", VoucherPrefix = "", VoucherNumber = "7301",
                    TransactionDate = DateTime.Today, LedgerID = cash, PartyName = "Cash", InventoryLedgerID = sales,
                    FinancialYearID = (int)ZenbeVia.General.FINANCIALYEARID, GrandTotal = 60, CashAmt = 60, DeviceCode = "POS",
                    AdjustMentType = "Sales", ActiveStatus = true, StockUpdate = true, IsInvoiced = true
                };
                m.OrderDate = m.QuotationDate = m.DueDate = m.DeliveryDate = m.PurchaseInvoiceDate = m.DespatchDate = m.TransactionDate;
                Assert.Equal(bill, m.SaveMaster());
                // The master now says 60, but the bill's old lines are gone and the new line is
                // not yet saved, so the check fails.
                Assert.False(ZenbeVia.General.CheckTransactionValuesCorrect(1, bill));   // its lines not saved again: rolled back
                // The single new line is 3 × 20 = 60, which matches the master's GrandTotal and
                // CashAmt of 60.
                var d = new InventoryTransactionsDetails { InvTransactionMasterID = bill, VoucherType = "Sales POS", StockUpdate = true,
                    ProductID = tea, ProductBatchID = SalesInvoiceTests.Batch(tea), Quantity = 3, UnitPrice = 20, UnitID = 1, GrossValue = 60, NetValue = 60, NetAmount = 60 };
                Assert.True(d.SaveDetails() > 0);
                Assert.True(ZenbeVia.General.CheckTransactionValuesCorrect(1, bill));
                // Tea's stock is -3, from the edited line alone rather than 2 + 3. Jam's is 0
                // because its line went with the master's re-save.
                Assert.Equal((-3.0, 0.0), (SalesInvoiceTests.Stock(tea), SalesInvoiceTests.Stock(jam)));
            }
        }

        // After a bill's commit with a supervisor's discount (SetAuthorizationinSales), frmPOSGlobal logs who allowed it.
        [Fact]
        public void ABillsAllowedDiscountIsLoggedWithItsSupervisorAndBill()
        {
            lock (DatabaseTests.Gate)
            {
                // This test only connects and does not sign in to a branch; the branch is passed
                // as V_BRANCHID instead.
                DatabaseTests.Connect();
                object[,] objLog = { { "V_BRANCHID", 1 }, { "V_AUTHORISEDID", 9261 }, { "V_COUNTERID", 3 }, { "V_REMARKS", "Sales POS - POS 7401" },
                    { "V_FORMCODE", "SALES" }, { "V_INVOICEID", "frmPOSGlobal" }, { "V_HOSTNAME", Environment.MachineName } };
                // The procedure returns a positive id for the new approval entry.
                Assert.True(Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("[SP_InvoiceDiscountApprovals]", objLog)) > 0);
                // The supervisor's id passed as V_AUTHORISEDID is stored as the log row's EmpID.
                var row = ZenbeVia.DB.ExecuteQuery("SELECT CounterID, Form, Remarks FROM ActivityLog WHERE EmpID = 9261").Tables[0].Rows[0];
                // The row carries the counter, the V_FORMCODE value and the remarks; V_INVOICEID's
                // form name is not one of the columns read.
                Assert.Equal("3 SALES Sales POS - POS 7401", row[0] + " " + row[1] + " " + row[2]);
            }
        }
    }
}
