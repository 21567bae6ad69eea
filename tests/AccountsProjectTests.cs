/*
 * Tests a party's projects and TCS rate against the database, through the Projects and Parties
 * data classes, the ProjectCombo and the party master form. Both tests hold DatabaseTests.Gate for
 * their whole run, sign in with their own number and set ZenbeVia.General.BRANCHID back to 1 at
 * the end. The first test saves projects, reads the combo's rows on the UI thread, and names one
 * project on a voucher line so that its delete is refused. It then checks TCS percentages. The
 * second turns MaintainProjectSite on, saves projects through the form's tab, and restores the
 * setting before it asserts.
 */
using System;
using System.Data;
using System.Linq;
using CydaVo.Masters;
using Xunit;

namespace JalroNia.Tests
{
    // A party's projects as the party masters' projects tab saves them (a name taken twice refused), offered by the voucher
    // screens' project combo for the party's ledger, and deleted unless a voucher line names the project; a party's TCS rate.
    public class AccountsProjectTests
    {
        [Fact]
        public void APartysProjectsAreSavedOfferedForItsLedgerAndDeleted()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2144);
                long ledger = AccountsReportPaymentTests.Ledger("Acc PJ Client", 12);
                long party = new Parties { PartyName = "Acc PJ Client", DisplayName = "Acc PJ Client", LedgerID = ledger, PartyType = "Customer", PartyCategoryID = 1,
                    PartyCode = "", IsActive = true, StartDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), CreditAmount = -1, CitySub = "New" }.Save();
                // Upsert's return is taken as the project's id: positive on a save, 0 when the
                // save is refused. The lines below rely on both cases.
                Func<string, int> save = name => new Projects { PartyID = party, ProjectName = name, Address1 = "Site road", Address2 = "", Address3 = "" }.Upsert();
                int tower = save("Acc PJ Tower"), mall = save("Acc PJ Mall");
                // Ids are expected to rise in save order, so the project saved second has the
                // larger id.
                Assert.True(tower > 0 && mall > tower);
                // A second project under a name the party already has returns 0 instead of an id.
                Assert.Equal(0, save("Acc PJ Tower"));
                // This is filled inside the UI-thread call and asserted only after that call
                // returns.
                string[] offered = null;
                FormTests.OnUiThread(() =>
                {
                    var combo = new ZenleTo.ProjectCombo();
                    combo.LoadProjectsByLedgerID(ledger);
                    offered = ((DataTable)combo.DataSource).Rows.Cast<DataRow>().Select(r => r["ProjectID"] + "|" + r["ProjectName"]).ToArray();
                });
                // Mall comes first although its id is larger, so the combo's rows are expected in
                // name order, not id order.
                Assert.Equal(new[] { mall + "|Acc PJ Mall", tower + "|Acc PJ Tower" }, offered);
                // The receipt master here exists only to carry the detail line below; a fresh UUID
                // is given on every run.
                long master = new CydaVo.Transactions.AccTransactionMaster { VoucherType = "Receipt", VoucherNumber = 1, VoucherPrefix = "", TransactionDate = DateTime.Today,
                    BankDate = DateTime.Today, ReferenceDate = DateTime.Today, DueDate = DateTime.Today, ReferenceNumber = "", Particulars = "", CommonNarration = "",
                    Remarks = "", FormType = "", OnlineTrans = "", DrCr = "", UUID = Guid.NewGuid().ToString() }.Save();
                // This receipt line on the client's ledger names the tower project, and that
                // reference is what makes the tower's delete return 0 below.
                new CydaVo.Transactions.AccTransactionDetails { AccTransactionMasterID = master, voucherType = "Receipt", LedgerID = 1, RelatedLedgerID = ledger, Amount = 10,
                    Narration = "", isDisplay = true, ProjectID = tower }.Save();
                Assert.Equal(0, new Projects { ProjectID = tower }.Delete());   // a voucher names it
                // Mall is on no voucher line, so its delete returns a positive count.
                Assert.True(new Projects { ProjectID = mall }.Delete() > 0);
                // After one refused delete and one done, only the tower is left under the party.
                Assert.Equal(new[] { "Acc PJ Tower" }, new Projects().LoadProjects(party).Tables[0].Rows.Cast<DataRow>().Select(r => r["ProjectName"].ToString()));

                // The party's TCS rate as the sale and purchase screens take it for its ledger (none for a ledger of no party).
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO TCSCategories (vBranchId, vTCSCategoryName, dTCSCategoryPerc) VALUES (2144, 'Acc PJ TCS', 0.75)");
                // The category is looked up as the largest iTCSCategoryID, which the test takes to
                // be the 0.75 row inserted just above.
                var client = new Parties { PartyName = "Acc PJ Dealer", DisplayName = "Acc PJ Dealer", LedgerID = AccountsReportPaymentTests.Ledger("Acc PJ Dealer", 12), PartyType = "Customer",
                    PartyCategoryID = 1, PartyCode = "", IsActive = true, StartDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), CreditAmount = -1, CitySub = "New",
                    TCSCategoryID = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(iTCSCategoryID) FROM TCSCategories")) };
                Assert.True(client.Save() > 0);
                // Both values are compared as one tuple. The dealer's ledger, whose party has a
                // TCS category, gives 0.75. The first client's ledger, whose party was saved
                // without one, gives 0.
                Assert.Equal((0.75, 0.0), (new Parties().LoadTCSPercentage(client.LedgerID), new Parties().LoadTCSPercentage(ledger)));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // The party master opened for editing with projects kept (the MaintainProjectSite setting's own branch): the projects
        // saved on its projects tab are listed in its grid, and the row picked fills the project's boxes.
        [Fact]
        public void ThePartyMastersProjectsTabListsItsProjectsAndLoadsThePickedOne()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2148);
                // The setting is shared by every test, so its value is kept here and put back
                // before the asserts.
                bool kept = ZenbeVia.Settings.AccountsSettings.MaintainProjectSite;
                ZenbeVia.Settings.AccountsSettings.MaintainProjectSite = true;
                var client = new Parties { PartyName = "Acc PJT Client", DisplayName = "Acc PJT Client", LedgerID = AccountsReportPaymentTests.Ledger("Acc PJT Client", 12),
                    PartyType = "Customer", PartyCategoryID = 1, PartyCode = "", IsActive = true, StartDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1),
                    CreditAmount = -1, CitySub = "New" };
                // The saved id is written back onto the object, so the form opens this existing
                // party rather than a new one.
                client.PartyID = client.Save();
                string[] listed = null;
                string picked = null;
                FormTests.OnUiThread(() =>
                {
                    using (var form = new JalroNia.Accounts.Masters.frmNewParties(client, "Customer"))
                    {
                        form.Show();
                        // Each name goes through the same text box and save handler that the
                        // projects tab uses.
                        foreach (var name in new[] { "Acc PJT Tower", "Acc PJT Mall" })
                        {
                            AccountsMasterTests.Get<System.Windows.Forms.TextBox>(form, "txtProjectName").Text = name;
                            AccountsMasterTests.Click(form, "btnSaveProject_Click");
                        }
                        var view = AccountsMasterTests.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "dgvProject");
                        listed = Enumerable.Range(0, view.RowCount).Select(i => "" + view.GetRowCellValue(i, "ProjectName")).ToArray();
                        // The pick is made through the DataGridView held inside the gdProject
                        // control, while the listing above reads the dgvProject GridView.
                        var rows = AccountsMasterTests.Get<System.Windows.Forms.Control>(form, "gdProject").Controls.OfType<System.Windows.Forms.DataGridView>().Single();
                        // Row 1 is the second row in name order (Mall, then Tower), so the project
                        // name box should fill with Acc PJT Tower.
                        rows.CurrentCell = rows.Rows[1].Cells[0];   // the second row clicked
                        picked = AccountsMasterTests.Get<System.Windows.Forms.TextBox>(form, "txtProjectName").Text;
                    }
                });
                // The setting is restored before the asserts, so a failing assert does not leave
                // MaintainProjectSite on.
                ZenbeVia.Settings.AccountsSettings.MaintainProjectSite = kept;
                Assert.Equal(new[] { "Acc PJT Mall", "Acc PJT Tower" }, listed);
                Assert.Equal("Acc PJT Tower", picked);
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
