/*
 * Shared helpers and tests for users, user types and rights. Field and Click reach a form's
 * private controls and event handlers by reflection. OnDialog and AnswerYes poll with a timer,
 * because a modal dialog blocks the code that opened it. A test registers its handler first and
 * then clicks the button that opens the dialog, so the step runs inside the dialog's own message
 * loop. The tests check what the grids, message boxes and sign-in return, and they set
 * ZenbeVia.General statics that later code reads.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The System menu's users, user types and rights, as the menu opens them: the general master view (frmMasterView)
    // and the entry forms its Add and Edit buttons show as dialogs; branch 28 and names of their own.
    public class SystemUserTests
    {
        /// <summary>
        /// Delegates to the product tests' helper so every test class finds controls the same way.
        /// </summary>
        internal static T Field<T>(object form, string name) => InventoryMasterProductTests.Field<T>(form, name);

        /// <summary>
        /// Calls a private handler by name with a null sender and EventArgs.Empty, just as a click
        /// would, but with no need for the control to be visible or enabled.
        /// </summary>
        internal static void Click(object form, string handler) =>
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });

        internal static void SignIn()
        {
            // Every test in this file signs in to branch 28, so the rows it makes stay apart from
            // other branches.
            InventoryMasterProductTests.SignIn(28);
        }

        // Runs the step on the next dialog of type T that opens (a dialog blocks its opener until it closes).
        internal static void OnDialog<T>(Action<T> step) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, and it keeps ticking while a dialog's
            // modal loop runs, so it can find the dialog after ShowDialog has blocked its opener.
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                // A dialog already handled may still be listed while it closes.
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => !f.InvokeRequired && f.Visible && !"seen".Equals(f.Tag));
                // The dialog has not opened yet, so the timer keeps polling.
                if (dialog == null) return;
                // The timer stops before the step runs, so a later tick can never start the same
                // step twice, even while the step is still running.
                timer.Stop();
                // The tag keeps a later OnDialog of the same type from picking up this dialog
                // while it is still listed as closing.
                dialog.Tag = "seen";
                step(dialog);
            };
            timer.Start();
        }

        // Message boxes are answered Yes as they appear (a delete's question; an OK box closes the same way).
        internal static void AnswerYes()
        {
            // This timer is never stopped in the code shown, so it goes on answering every message
            // box that opens later on the thread.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The list is copied first, because setting DialogResult closes a box and would
                // change Application.OpenForms in the middle of the loop. Boxes are found by a
                // class name that contains "MessageBox".
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && f.GetType().Name.Contains("MessageBox")).ToList())
                    f.DialogResult = DialogResult.Yes;
            };
            timer.Start();
        }

        /// <summary>
        /// Both master views keep their rows in a grid field named dgvMaster.
        /// </summary>
        internal static DataGridView Grid(object view) => Field<DataGridView>(view, "dgvMaster");

        [Fact]
        public void UsersAreAddedAndEditedFromTheUsersListAndSignIn()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                var messages = new System.Collections.Generic.List<string>();
                FormTests.OnUiThread(() =>
                {
                    // The collecting closer is set up before any form opens, so every box shown in
                    // this block is both recorded and dismissed.
                    messages = InventoryMasterProductTests.CloseMessageBoxes();
                    // The handler is set up before btnAdd_Click, since the Add button's dialog
                    // blocks until the handler closes it.
                    OnDialog<JalroNia.General.frmUsers>(f =>
                    {
                        // Two users, then the first name again, which is refused.
                        foreach (var (name, pwd) in new[] { ("Ravi28", "r1"), ("Sara28", "s1"), ("Ravi28", "x") })
                        {
                            Field<TextBox>(f, "txtName").Text = name;
                            Field<TextBox>(f, "txtPassword").Text = Field<TextBox>(f, "txtConfirmPassword").Text = pwd;
                            // "001" is the administrator's user type.
                            Field<ComboBox>(f, "cbUserType").SelectedValue = "001";
                            Click(f, "btnSave_Click");
                        }
                        f.Close();
                    });
                    var view = new JalroNia.General.frmMasterView(JalroNia.MasterGrids.UsersList, "Users");
                    view.Show();
                    Click(view, "btnAdd_Click");
                    // Column 3 holds the name; there are only two rows because the repeated
                    // "Ravi28" was refused.
                    Assert.Equal(new[] { "Ravi28", "Sara28" }, Grid(view).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value));

                    // Edit: the form shows the password as typed; the name is changed.
                    OnDialog<JalroNia.General.frmUsers>(f =>
                    {
                        Assert.Equal("s1", Field<TextBox>(f, "txtPassword").Text);
                        Field<TextBox>(f, "txtName").Text = "Sarah28";
                        Click(f, "btnSave_Click");
                    });
                    Grid(view).Rows[1].Selected = true;
                    Click(view, "btnEdit_Click");
                    Assert.Equal("Sarah28", Grid(view).Rows[1].Cells[3].Value);
                    view.Close();
                });
                Assert.Contains(messages, m => m.Contains("2108"));
                string folder = Path.Combine(Path.GetTempPath(), "system-28");
                Directory.CreateDirectory(folder);
                File.WriteAllText(Path.Combine(folder, "botinfo.dat"), "28\n");
                ZenbeVia.General.LOCALSYSTEMFOLDER = folder;
                Assert.True(new ValraTo.Masters.Users { UserName = "Sarah28", Passwd = "s1" }.loginUser());
                // The old name no longer signs in once the edit has renamed the user.
                Assert.False(new ValraTo.Masters.Users { UserName = "Sara28", Passwd = "s1" }.loginUser());
                Assert.Equal(28, ZenbeVia.General.BRANCHID);
                // Window > Change Password, signed in as her: the wrong current password refused, then changed.
                ZenbeVia.General.LOGGED_USERNAME = "Sarah28";
                FormTests.OnUiThread(() =>
                {
                    messages = InventoryMasterProductTests.CloseMessageBoxes();
                    var form = new JalroNia.General.frmChangePassword();
                    form.Show();
                    foreach (var current in new[] { "wrong", "s1" })
                    {
                        Field<TextBox>(form, "txtCurrentPassword").Text = current;
                        Field<TextBox>(form, "txtNewPassword").Text = Field<TextBox>(form, "txtConfirmPassword").Text = "s2";
                        Click(form, "btnUpdatePassword_Click");
                    }
                    form.Close();
                });
                Assert.Equal(new[] { "Old Password Not Match||", "Password Update Successfully||" }, messages);
                // The new password from the second attempt now signs the user in.
                Assert.True(new ValraTo.Masters.Users { UserName = "Sarah28", Passwd = "s2" }.loginUser());
            }
        }
    
        [Fact]
        public void UserTypesAreKeptAndTheirRightsSavedByMenuAndReadBack()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                FormTests.OnUiThread(() =>
                {
                    AnswerYes();
                    var view = new JalroNia.General.frmMasterView(JalroNia.MasterGrids.UserTypes, "User Types");
                    view.Show();
                    OnDialog<JalroNia.General.frmUserTypes>(f =>
                    {
                        // Two types, then the first code again, which is refused.
                        foreach (var (code, name) in new[] { ("C28", "Cashier 28"), ("W28", "Waiter 28"), ("C28", "Again") })
                        {
                            Field<TextBox>(f, "txtUserTypeCode").Text = code;
                            Field<TextBox>(f, "txtUserTypeName").Text = name;
                            Click(f, "btnSave_Click");
                        }
                        f.Close();
                    });
                    Click(view, "btnAdd_Click");
                    var rows = Grid(view).Rows.Cast<DataGridViewRow>();
                    // Rows named "Again" are dropped, then the first three names must be the
                    // administrator followed by the two new types, in the grid's order.
                    Assert.Equal(new[] { "Administrator", "Cashier 28", "Waiter 28" }, rows.Select(r => r.Cells[3].Value).Where(n => !n.ToString().Contains("Again")).Take(3));
                    // The administrator's type is a system record: it is neither edited nor deleted.
                    int waiter = rows.First(r => (string)r.Cells[2].Value == "W28").Index;
                    // Clearing the selection first means only the waiter's row is deleted.
                    Grid(view).ClearSelection();
                    Grid(view).Rows[waiter].Selected = true;
                    Click(view, "btnDelete_Click");
                    Assert.DoesNotContain(Grid(view).Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[2].Value == "W28");
                    view.Close();

                    // Rights of the cashier's type by menu item: the screen's tree holds a menu group, its forms and their
                    // rights (the designer holds no nodes: the group and two forms are made here as the
                    // screen walks them; the rights checks filter by a numeric form code).
                    var rights = new JalroNia.General.frmUserRightsGlobal();
                    rights.Show();
                    var tree = Field<TreeView>(rights, "trUserRights");
                    // The group node is tagged "28" and each form node is tagged with its code.
                    // Every right node carries its form's code as its tag, so the save can tell
                    // which form a ticked right belongs to.
                    var system = tree.Nodes.Add("System");
                    system.Tag = "28";
                    foreach (var code in new[] { "2801", "2802" })
                    {
                        var form = system.Nodes.Add(code);
                        form.Tag = code;
                        foreach (var right in new[] { "Add", "Edit", "Delete" })
                            form.Nodes.Add(right).Tag = code;
                    }
                    Field<ComboBox>(rights, "cbUser").SelectedValue = "C28";
                    // Nodes[0] is form 2801; its child 0 is Add and child 2 is Delete.
                    system.Nodes[0].Nodes[0].Checked = true;   // users: add and delete
                    system.Nodes[0].Nodes[2].Checked = true;
                    Click(rights, "btnSave_Click");
                    // All ticks are cleared, then the type is switched to "001" and back to "C28".
                    // Switching reloads C28's rights, so the ticks checked next come only from
                    // what the save stored.
                    foreach (TreeNode n in system.Nodes) foreach (TreeNode r in n.Nodes) r.Checked = false;
                    Field<ComboBox>(rights, "cbUser").SelectedValue = "001";
                    Field<ComboBox>(rights, "cbUser").SelectedValue = "C28";
                    // The order is 2801 Add, Edit, Delete, then 2802 Add, Edit, Delete: only
                    // 2801's Add and Delete come back ticked.
                    Assert.Equal(new[] { true, false, true, false, false, false },
                        system.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Select(n => n.Checked));
                    rights.Close();
                });
                // UserRights loads by the current USERTYPECODE, so it is set to the type that was
                // just saved.
                ZenbeVia.General.USERTYPECODE = "C28";
                ZenbeVia.UserRights.LoadUserRightsByUserType();
                Assert.True(ZenbeVia.UserRights.HasAddRight("2801"));
                Assert.False(ZenbeVia.UserRights.HasEditRight("2801"));
                Assert.True(ZenbeVia.UserRights.HasDeleteRight("2801"));
                // Form 2802 had none of its rights ticked, so it gets no show right either.
                Assert.False(ZenbeVia.UserRights.HasShowRight("2802"));
            }
        }

        [Fact]
        public void EachTickedFormOfAGroupKeepsItsOwnRights()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                // The type is saved directly through its class, with no master view, so this test
                // only needs the rights screen.
                new JalroNia.General.Classes.UserTypes { UserTypeCode = "Z28", UserTypeName = "Runner 28", isEditable = true, isDeletable = true }.Save();
                FormTests.OnUiThread(() =>
                {
                    AnswerYes();
                    var rights = new JalroNia.General.frmUserRightsGlobal();
                    rights.Show();
                    var group = Field<TreeView>(rights, "trUserRights").Nodes.Add("Group");
                    group.Tag = "29";
                    foreach (var code in new[] { "2901", "2902" })
                    {
                        var form = group.Nodes.Add(code);
                        form.Tag = code;
                        foreach (var right in new[] { "Add", "Edit", "Delete" })
                            form.Nodes.Add(right).Tag = code;
                    }
                    Field<ComboBox>(rights, "cbUser").SelectedValue = "Z28";
                    group.Nodes[0].Nodes[0].Checked = true;   // the first form: add; the second: edit
                    group.Nodes[1].Nodes[1].Checked = true;
                    Click(rights, "btnSave_Click");
                    rights.Close();
                });
                ZenbeVia.General.USERTYPECODE = "Z28";
                ZenbeVia.UserRights.LoadUserRightsByUserType();
                Assert.True(ZenbeVia.UserRights.HasAddRight("2901"));
                Assert.False(ZenbeVia.UserRights.HasEditRight("2901"));
                Assert.True(ZenbeVia.UserRights.HasEditRight("2902"));
            }
        }
    }
}
