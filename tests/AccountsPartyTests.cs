/*
 * Saves parties the way the party master does: a ledger under an account group first, then the
 * party pointing at that ledger's id. The tests check the lists by party type, the lookup by
 * ledger, deletion and the outstanding report. A third test drives the global customer form itself
 * through its save button. Each test signs in under its own number and sets BRANCHID back to 1 at
 * the end.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace JalroNia.Tests
{
    // Customers and suppliers as frmNewParties saves them (the party's ledger under Sundry Debtors or Sundry Creditors
    // through AccountLedgers, then the party through CydaVo.Masters.Parties), listed by type as the master view lists
    // them, a duplicate name refused, and deleted with their ledgers.
    public class AccountsPartyTests
    {
        /// <summary>
        /// Gives the ledger the next ledger code and the party's own name. The ledger is saved
        /// inside the initializer, so its new id becomes LedgerID before the party is saved. The
        /// method returns the party's id.
        /// </summary>
        static long Party(string name, string type, long group)
        {
            var ledger = new CydaVo.Masters.AccountLedgers { LedgerName = name, AccGroupID = group, AliasName = name, remarks = "", IsActive = true };
            ledger.LedgerCode = ledger.GetNextLedgerCode().ToString();
            return new CydaVo.Masters.Parties
            {
                PartyName = name, DisplayName = name, LedgerID = ledger.Save(), PartyType = type, PartyCategoryID = 1, PartyCode = "",
                IsActive = true, StartDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), CreditAmount = -1, CitySub = "New"
            }.Save();
        }

        [Fact]
        public void CustomersAndSuppliersAreSavedWithTheirLedgersListedAndDeleted()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(4);
                long alpha = Party("Acc P Alpha Stores", "Customer", 12), beta = Party("Acc P Beta Mart", "Customer", 12);
                long gamma = Party("Acc P Gamma Foods", "Supplier", 13);
                // Ids come back in save order, so each party saved later has a larger id.
                Assert.True(alpha > 0 && beta > alpha && gamma > beta);
                // A second party named Acc P Beta Mart is refused, and Save returns 0 rather than
                // an id.
                Assert.Equal(0, new CydaVo.Masters.Parties { PartyName = "Acc P Beta Mart", PartyType = "Customer", StartDate = DateTime.Today, ExpiryDate = DateTime.Today }.Save());

                DataTable customers = new CydaVo.Masters.Parties().LoadPartiesByPartyType("CUSTOMERS").Tables[0];
                // Customers come back in save order, each with AGID 12 and a ledger of the same
                // name, because the helper names the ledger after the party.
                Assert.Equal(new[] { "Acc P Alpha Stores|12|Acc P Alpha Stores", "Acc P Beta Mart|12|Acc P Beta Mart" },
                    customers.Rows.Cast<DataRow>().Select(r => r["PartyName"] + "|" + r["AGID"] + "|" + r["LedgerName"]));
                // Single requires that Gamma be the only supplier listed for this sign-in.
                DataRow supplier = new CydaVo.Masters.Parties().LoadPartiesByPartyType("SUPPLIERS").Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal("Acc P Gamma Foods|13", supplier["PartyName"] + "|" + supplier["AGID"]);
                long ledger = Convert.ToInt64(supplier["LedgerID"]);
                Assert.Equal("Acc P Gamma Foods", new CydaVo.Masters.Parties().LoadPartiesByLedgerID(ledger).Tables[0].Rows[0]["PartyName"]);

                // Each delete reports one party removed.
                foreach (long id in new[] { alpha, beta, gamma })
                    Assert.Equal(1, new CydaVo.Masters.Parties { PartyID = id }.Delete());
                // No ledger starting with "Acc P " is left, so deleting a party also removes the
                // ledger the helper made for it.
                Assert.Empty(new CydaVo.Masters.AccountLedgers().LoadAccLedgers().Tables[0].Rows.Cast<DataRow>().Where(r => r["ALName"].ToString().StartsWith("Acc P ")));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        [Fact]
        public void TheOutstandingReportGivesEachCustomersBalanceFromItsVouchers()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(9);
                ZenbeVia.General.objFrmMain = null;
                long delta = Party("Acc O Delta Shop", "Customer", 12), epsilon = Party("Acc O Epsilon Shop", "Customer", 12);
                long deltaLedger = Convert.ToInt64(new CydaVo.Masters.Parties().LoadPartiesByID(delta).Tables[0].Rows[0]["LedgerID"]);
                // A journal charging Delta 800 against sales (the suspense ledger here), then a cash receipt of 300 from Delta.
                var day = new DateTime(2026, 4, 1);
                // Each tuple is (type, debit ledger, credit ledger, amount). Delta is debited 800
                // by the journal and credited 300 by the receipt into ledger 1, so it owes 800 −
                // 300 = 500.
                foreach (var (type, dr, cr, amount) in new[] { ("Journal", deltaLedger, 2L, 800.0), ("Receipt", 1L, deltaLedger, 300.0) })
                {
                    long master = new CydaVo.Transactions.AccTransactionMaster { VoucherType = type, VoucherNumber = 1, VoucherPrefix = "O", TransactionDate = day,
                        BankDate = day, ReferenceDate = day, DueDate = day, ReferenceNumber = "", Particulars = "", CommonNarration = "", Remarks = "", FormType = "", OnlineTrans = "", DrCr = "", UUID = "" }.Save();
                    Assert.True(new CydaVo.Transactions.AccTransactionDetails { AccTransactionMasterID = master, voucherType = type, LedgerID = dr, RelatedLedgerID = cr, Amount = amount, Debit = amount, Narration = "", isDisplay = true }.Save() > 0);
                }
                string rows = "";
                FormTests.OnUiThread(() =>
                {
                    // The as-on date is three days after both vouchers, so both count.
                    using (var view = new JalroNia.Accounts.GridviewReports.frmOutStandingReportView { ReportType = "CUSTOMER", AsOnDate = day.AddDays(3), ShowReceivable = true, DuePeriod = "" })
                    {
                        view.Show();
                        var grid = AccountsMasterTests.Get<System.Windows.Forms.DataGridView>(view, "dgvReport");
                        rows = string.Join(";", grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => r.Cells["PartyName"].Value + "|" + ZenbeVia.General.Val(r.Cells["Currency"].Value)));
                    }
                });
                // Epsilon has no vouchers and is not listed. The total row repeats Delta's 500.
                Assert.Equal("Acc O Delta Shop|500;Total --->|500", rows);
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // The global main window's customer master (frmNewParties) as a new user meets it: a customer needs a sales route
        // and a sales voucher form to choose (the save reads both); two saved with their ledgers under Sundry Debtors,
        // listed as customers, a name already taken refused.
        [Fact]
        public void TheCustomerMasterSavesCustomersWithTheirLedgers()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2372);
                // The global flag is set for the form and cleared straight after it, before any
                // assertion can fail.
                ZenbeVia.General.IS_APP_GLOBAL = true;
                // A Retail sales form gives cbformType1 an item to select at index 0, and the
                // route saved next gives the save a route to read. Without either, the save has
                // nothing to choose.
                ZenbeVia.DB.ExecuteQuery("INSERT INTO Vouchers (BranchID, FinancialYearID, FormType, VoucherType) VALUES (2372, 1, 'Retail', 'Sales')");
                Assert.True(new IxdeNex.Masters.SalesRoutes { RouteName = "Acc NP Route", ShortName = "", Remarks = "", isActive = true }.save() > 0);
                var shown = new System.Collections.Generic.List<string>();
                FormTests.OnUiThread(() =>
                {
                    foreach (var name in new[] { "Acc NP Zeta Traders", "Acc NP Eta Stores", "Acc NP Zeta Traders" })
                        using (var form = new JalroNia.Accounts.Masters.frmNewParties("Customer", false))
                        {
                            form.Show();
                            // Group 12 is the one the first test's customers are listed under.
                            AccountsMasterTests.Get<System.Windows.Forms.ComboBox>(form, "cbGroups").SelectedValue = 12L;
                            AccountsMasterTests.Get<System.Windows.Forms.ComboBox>(form, "cbformType1").SelectedIndex = 0;
                            AccountsMasterTests.Get<System.Windows.Forms.TextBox>(form, "txtName").Text = name;
                            // Answering returns the text of what the save showed, so each of the
                            // three saves adds one entry.
                            shown.Add(AccountsMasterTests.Answering(() => AccountsMasterTests.Click(form, "btnSave_Click")));
                        }
                });
                ZenbeVia.General.IS_APP_GLOBAL = false;
                // The third name repeats the first.
                Assert.Contains("TechInfo", shown[2]); // the name taken: refused with the error box
                // Only two Acc NP customers exist, because the repeat was not saved. CitySub holds
                // Retail, the form type chosen on the form. The rows are sorted so the check does
                // not depend on listing order.
                Assert.Equal(new[] { "Acc NP Eta Stores|12|Retail", "Acc NP Zeta Traders|12|Retail" }, new CydaVo.Masters.Parties().LoadPartiesByPartyType("CUSTOMERS").Tables[0]
                    .Rows.Cast<DataRow>().Where(r => r["PartyName"].ToString().StartsWith("Acc NP ")).Select(r => r["PartyName"] + "|" + r["AGID"] + "|" + r["CitySub"]).OrderBy(x => x));
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
