using System.Linq;
using System.Windows.Forms;
using Xunit;
using static JalroNia.Tests.AccountsMasterTests;

namespace JalroNia.Tests
{
    // System > Application Settings (frmAppSettings) opens with its ledger combos listing the branch's ledgers (the
    // combos' own query while the settings load, tblACC_ACCOUNT_LEDGERS): its own and the common ones, not another
    // branch's; the first is chosen where nothing is stored.
    public class SystemAppSettingsTests
    {
        [Fact]
        public void TheSettingsScreenOpensWithTheBranchsLedgersInItsLedgerCombos()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                foreach (var (branch, name) in new[] { (1, "Till APPSET"), (2, "Other APPSET") })
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Ledgers (LedgerID, BranchID, LedgerName, AccGroupID, IsCommon) SELECT MAX(LedgerID) + 1, "
                        + branch + ", '" + name + "', 10, 0 FROM Ledgers");
                FormTests.OnUiThread(() =>
                {
                    JalroNia.General.frmAppSettings form = null;
                    Assert.Equal("", Answering(() => { form = new JalroNia.General.frmAppSettings(); form.Show(); }));
                    var sales = Get<ComboBox>(form, "cbDefaultSalesAccount");
                    var names = sales.Items.Cast<object>().Select(i => sales.GetItemText(i)).ToList();
                    Assert.Contains("Cash", names);
                    Assert.Contains("Suspense Account", names);
                    Assert.Contains("Till APPSET", names);
                    Assert.DoesNotContain("Other APPSET", names);
                    Assert.Equal(0, sales.SelectedIndex);
                    form.Close();
                });
            }
        }

        // A ledger name that the list lacks, typed in a ledger combo, keeps the user in the combo when the next box is chosen.
        [Fact]
        public void ALedgerNameTheListLacksKeepsTheUserInTheCombo()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                FormTests.OnUiThread(() =>
                {
                    JalroNia.General.frmAppSettings form = null;
                    Answering(() => { form = new JalroNia.General.frmAppSettings(); form.Show(); });
                    var tree = Get<TreeView>(form, "tvSettings");
                    tree.SelectedNode = tree.Nodes.Find("nodeInventorySettings0", true).Single();
                    var sales = Get<ComboBox>(form, "cbDefaultSalesAccount");
                    sales.Focus();
                    FormTests.Pump();
                    sales.SelectedIndex = -1;   // the text typed over the chosen ledger matches none (Mono's combo keeps the index)
                    sales.Text = "Sales Acount";
                    Get<ComboBox>(form, "cbDefaultSalesReturnAccount").Focus();
                    FormTests.Pump();
                    Assert.True(sales.Focused);
                    form.Close();
                });
            }
        }
    }
}
