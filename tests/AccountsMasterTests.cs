/*
 * Drives the account group and ledger forms through reflection and checks what the models then
 * list and delete. Get and Click reach a form's fields and event handlers by name. Answering runs
 * an action, closes the message boxes it raises, and returns their text, or an empty string when
 * none appeared. The test saves groups, edits one, adds ledgers under it, and deletes the ledgers
 * before the group, because a group that still holds ledgers is not deleted.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The account group and ledger masters through their forms (frmAccGroups, frmAccLedgers) and the models the master
    // view lists and deletes with, against the schema of 002_JalroNia/Database (acc_groups, Ledgers and their template rows).
    public class AccountsMasterTests
    {
        /// <summary>
        /// Reads a field by name, public or not. GetField returns null for a missing name and
        /// GetValue on that null then throws, so a mistyped name fails at once.
        /// </summary>
        internal static T Get<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        /// <summary>
        /// Calls a non-public instance handler with a null sender and empty args; these flags do
        /// not find a public handler. An exception thrown inside the handler comes back wrapped in
        /// a TargetInvocationException.
        /// </summary>
        internal static void Click(object form, string handler) =>
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });

        // Closes the message boxes a form shows on this thread while the test drives it and keeps their text.
        internal static string Answering(Action action)
        {
            string shown = "";
            // A Windows Forms timer ticks on this thread's message loop, and a modal box keeps
            // that loop running, so a tick fires every 100 ms while the action is blocked in the
            // box.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied to a list first because closing a form inside the loop
                // changes the collection. Only forms of this thread whose type name contains
                // MessageBox are closed; for each, the caption and every private string field are
                // kept, ending with a semicolon.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name.Contains("MessageBox") && !f.InvokeRequired) { shown += f.Text + "|" + string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))) + ";"; f.Close(); }
            };
            timer.Start();
            // The timer stops even when the action throws, so no later tick closes the boxes of
            // another step.
            try { action(); } finally { timer.Stop(); }
            return shown;
        }

        /// <summary>
        /// Returns null when no group has this name, which the check after the rename relies on.
        /// </summary>
        static DataRow Group(string name) => new CydaVo.Masters.AccountGroups().LoadAccGroups().Tables[0].Rows.Cast<DataRow>()
            .FirstOrDefault(r => (string)r["AGName"] == name);

        [Fact]
        public void GroupsAndLedgersAreSavedEditedListedAndDeletedThroughTheirForms()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.General.IS_APP_GLOBAL = false;
                FormTests.OnUiThread(() =>
                {
                    using (var form = new JalroNia.Accounts.Masters.frmAccGroups())
                    {
                        form.Show();
                        var names = new[] { "Acc Test Vehicles", "Acc Test Deposits", "Acc Test Vehicles" };
                        for (int i = 0; i < names.Length; i++)
                        {
                            string name = names[i];
                            Get<TextBox>(form, "txtName").Text = name;
                            // Parent 2 is chosen for every save, and the combo has to show Fixed
                            // Assets for it.
                            Get<ComboBox>(form, "cbGroup").SelectedValue = 2L;
                            Assert.Equal("Fixed Assets", Get<ComboBox>(form, "cbGroup").Text);
                            string shown = Answering(() => Click(form, "btnSave_Click"));
                            // Only the third save, a name already taken, shows a message; the
                            // first two must be silent.
                            Assert.True(i == 2 == (shown != ""), i + ": " + shown);
                        }
                    }
                });
                DataRow vehicles = Group("Acc Test Vehicles");
                Assert.Equal(2, Convert.ToInt32(vehicles["ParentAGID"]));
                Assert.Equal("Fixed Assets", vehicles["GroupType"]);
                // The refused duplicate added no row, so the name occurs once.
                Assert.Single(new CydaVo.Masters.AccountGroups().LoadAccGroups().Tables[0].Rows.Cast<DataRow>().Where(r => (string)r["AGName"] == "Acc Test Vehicles"));
                Assert.Equal(12L, new CydaVo.Masters.AccountGroups().LoadAccGroupsByIDByCode("400102"));

                // The master view's edit: the row's values into the form, renamed and saved.
                var edited = new CydaVo.Masters.AccountGroups
                {
                    AccountGroupID = Convert.ToInt64(vehicles["AGID"]), AccountGroupName = (string)vehicles["AGName"], ParentGroupID = 2,
                    Editable = true, Deletable = true, Common = true, ShortName = "", Remarks = ""
                };
                FormTests.OnUiThread(() =>
                {
                    var form = new JalroNia.Accounts.Masters.frmAccGroups(edited);
                    form.Show();
                    Get<TextBox>(form, "txtName").Text = "Acc Test Cars";
                    Answering(() => Click(form, "btnSave_Click"));
                });
                // The edit renamed the row in place: the old name is gone and the new name has an
                // id.
                Assert.Null(Group("Acc Test Vehicles"));
                long carsID = Convert.ToInt64(Group("Acc Test Cars")["AGID"]);

                // Two ledgers under it, one with an opening balance; a duplicate name is refused.
                FormTests.OnUiThread(() =>
                {
                    using (var form = new JalroNia.Accounts.Masters.frmAccLedgers())
                    {
                        form.Show();
                        foreach (var (name, amount) in new[] { ("Acc Test Van", "2500"), ("Acc Test Truck", "0"), ("Acc Test Van", "0") })
                        {
                            Get<TextBox>(form, "txtName").Text = name;
                            form.cbGroup.SelectedValue = carsID;
                            Get<TextBox>(form, "txtAmount").Text = amount;
                            string shown = Answering(() => Click(form, "btnSave_Click"));
                            // Only the repeated Van with amount 0 is refused with a message; the
                            // first Van with 2500 and Truck are saved silently.
                            Assert.True((amount == "0" && name == "Acc Test Van") == (shown != ""), name + amount + shown);
                        }
                    }
                });
                var ledgers = new CydaVo.Masters.AccountLedgers().LoadAccLedgers().Tables[0].Rows.Cast<DataRow>()
                    .Where(r => Convert.ToInt64(r["PrimaryAGID"]) == carsID).ToList();
                // Listed in name order, Truck then Van, so index 1 is Van.
                Assert.Equal(new[] { "Acc Test Truck", "Acc Test Van" }, ledgers.Select(r => (string)r["ALName"]));
                long van = Convert.ToInt64(ledgers[1]["ALID"]);
                // Van's opening amount of 2500 is its balance.
                Assert.Equal(2500, new CydaVo.Masters.AccountLedgers().GetLedgerBalance(van));
                Assert.True(Convert.ToInt64(ledgers[1]["Code"]) > Convert.ToInt64(ledgers[0]["Code"]) - 2);

                // A group that holds ledgers stays; the ledgers go, then the group.
                Assert.Equal(0, new CydaVo.Masters.AccountGroups { AccountGroupID = carsID }.Delete());
                foreach (var r in ledgers)
                    Assert.Equal(1, new CydaVo.Masters.AccountLedgers { LedgerID = Convert.ToInt64(r["ALID"]) }.Delete());
                // Van's balance reads 0 once Van is deleted.
                Assert.Equal(0, new CydaVo.Masters.AccountLedgers().GetLedgerBalance(van));
                // With its ledgers gone the group deletes (1 row); Deposits, which never held a
                // ledger, deletes as well.
                Assert.Equal(1, new CydaVo.Masters.AccountGroups { AccountGroupID = carsID }.Delete());
                Assert.Equal(1, new CydaVo.Masters.AccountGroups { AccountGroupID = Convert.ToInt64(Group("Acc Test Deposits")["AGID"]) }.Delete());
            }
        }
    }
}
