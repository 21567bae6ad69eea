/*
 * Opens System menu screens on the UI thread the way the menu does. It drives their buttons by
 * calling their private handlers and checks what the grids, the forms and the database hold
 * afterwards. Modal forms are answered through handlers registered before the button that opens
 * them, and message boxes are closed by a helper whose collected texts the asserts search. Every
 * test holds DatabaseTests.Gate and signs in first. Tests that point ZenbeVia.General.BRANCHID at
 * another branch set it back to 28, and those that change other statics restore them, so the next
 * test starts from the usual session.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static JalroNia.Tests.SystemUserTests;

namespace JalroNia.Tests
{
    // The System menu's counters, settings, company and branch screens, as the menu opens them; branch 28.
    public class SystemSettingsTests
    {
        [Fact]
        public void CountersAreAddedEditedAndDeletedFromTheCountersList()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                FormTests.OnUiThread(() =>
                {
                    // Registered before any button, so a Yes/No question such as the delete's
                    // confirmation goes ahead without blocking.
                    AnswerYes();
                    var view = new JalroNia.General.frmMasterView(JalroNia.MasterGrids.CounterList, "Counters");
                    view.Show();
                    // The handler is registered before btnAdd opens the form modally, because
                    // Click does not return until that form has closed.
                    OnDialog<JalroNia.General.frmCounter>(f =>
                    {
                        // Two counters, then the first name again, which is refused.
                        foreach (var (name, shift) in new[] { ("Front 28", true), ("Back 28", false), ("Front 28", false) })
                        {
                            Field<TextBox>(f, "txtName").Text = name;
                            Field<CheckBox>(f, "chkShiftclose").Checked = shift;
                            // The third save repeats "Front 28" and is refused, so the list shows
                            // only two counters.
                            Click(f, "btnSave_Click");
                        }
                        f.Close();
                    });
                    Click(view, "btnAdd_Click");
                    // Cells[2] of the list holds the counter's name, in the order of saving.
                    Assert.Equal(new[] { "Front 28", "Back 28" }, Grid(view).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));

                    // Edit the second: the form shows its values; it is renamed.
                    OnDialog<JalroNia.General.frmCounter>(f =>
                    {
                        Assert.Equal("Back 28", Field<TextBox>(f, "txtName").Text);
                        Assert.False(Field<CheckBox>(f, "chkShiftclose").Checked);
                        Field<TextBox>(f, "txtName").Text = "Rear 28";
                        Click(f, "btnSave_Click");
                    });
                    // Selection is cleared first so that Edit opens only row 1, "Back 28".
                    Grid(view).ClearSelection();
                    Grid(view).Rows[1].Selected = true;
                    Click(view, "btnEdit_Click");
                    Assert.Equal("Rear 28", Grid(view).Rows[1].Cells[2].Value);
                    // Cells[5] of row 0 is Front 28's shift-close flag, which was saved as
                    // checked.
                    Assert.True(Convert.ToBoolean(Grid(view).Rows[0].Cells[5].Value));

                    Grid(view).ClearSelection();
                    Grid(view).Rows[0].Selected = true;
                    // Deleting row 0 removes "Front 28" and leaves the renamed counter as the only
                    // row.
                    Click(view, "btnDelete_Click");
                    Assert.Equal(new[] { "Rear 28" }, Grid(view).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));
                    view.Close();
                });
            }
        }
    
        // The settings screen (frmAppSettings) saves each changed control of its panels by the control's Tag through
        // Classes.Settings.EditSettingsChanges; the screen itself stops at its decimal places combo, which has no items,
        // so the save is made here as the screen makes it.
        [Fact]
        public void ApplicationSettingsAreSavedAndReadBackAtTheNextSignIn()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                var settings = new JalroNia.General.Classes.Settings();
                // Each call saves one key under a category, with both middle arguments empty, and
                // returns true when the save goes through.
                Assert.True(settings.EditSettingsChanges("Accounts", "", "", "AllowCounterProcessingInSales", "True"));
                Assert.True(settings.EditSettingsChanges("Accounts", "", "", "MaintainBillwiseAccount", "False"));
                // The same key is saved a second time with a new value. The count of two Accounts
                // rows below shows that the row was changed, not added.
                Assert.True(settings.EditSettingsChanges("Accounts", "", "", "MaintainBillwiseAccount", "True"));
                // An empty key is refused with false.
                Assert.False(settings.EditSettingsChanges("Accounts", "", "", "", "True"));
                // Clearing the statics first means LoadAllSettings must read the true values from
                // the database. The key "AllowCounterProcessingInSales" feeds AllowSalesCounter.
                ZenbeVia.Settings.AccountsSettings.AllowSalesCounter = false;
                ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount = false;
                ZenbeVia.Settings.LoadAllSettings();
                Assert.True(ZenbeVia.Settings.AccountsSettings.AllowSalesCounter);
                Assert.True(ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount);
                // Two rows for Accounts, one per key, even though MaintainBillwiseAccount was
                // saved twice.
                Assert.Equal(2, settings.LoadSettings().Tables[0].Select("Category = 'Accounts'").Length);
                ZenbeVia.Settings.AccountsSettings.AllowSalesCounter = false;
            }
        }
    
        // Branch Settings' new branch (frmBranch) with its administrator, the same administrator's name again refused;
        // then Branch Info (frmBranchInfo) signed in to the new branch: its details shown, changed and read back.
        [Fact]
        public void ABranchIsAddedWithItsAdministratorAndItsInfoEdited()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                var messages = new System.Collections.Generic.List<string>();
                FormTests.OnUiThread(() =>
                {
                    // The helper returns the list that it fills with the texts of the boxes it
                    // closes. The assert after the UI run reads that list.
                    messages = InventoryMasterProductTests.CloseMessageBoxes();
                    var form = new JalroNia.General.frmBranch();
                    form.Show();
                    Assert.Equal("My Company", Field<ComboBox>(form, "cbCompany").Text);
                    // A financial year covering the whole current year, which is why
                    // CheckLoginFinancialYearStatus(DateTime.Today) holds for the new branch.
                    Field<DateTimePicker>(form, "dtpFinancialYearFrom").Value = new DateTime(DateTime.Today.Year, 1, 1);
                    Field<DateTimePicker>(form, "dtpFinancialYearTo").Value = new DateTime(DateTime.Today.Year, 12, 31);
                    // Both branches use the same administrator name, so B29 "Hill 28" must be
                    // refused with "Username Already Taken".
                    foreach (var (code, name) in new[] { ("B28", "Harbour 28"), ("B29", "Hill 28") })
                    {
                        Field<TextBox>(form, "txtCode").Text = code;
                        Field<TextBox>(form, "txtName").Text = name;
                        Field<TextBox>(form, "txtCity").Text = "Kochi";
                        Field<TextBox>(form, "txtUserName").Text = "harbour28";
                        // The chained assignment fills the password box and its confirmation with
                        // the same text.
                        Field<TextBox>(form, "txtPassword").Text = Field<TextBox>(form, "txtConfirmPassword").Text = "h28";
                        Click(form, "btnSave_Click");
                    }
                    form.Close();
                });
                Assert.Contains(messages, m => m.Contains("Username Already Taken"));
                // LIKE '%28' would match both "Harbour 28" and "Hill 28", so a count of one shows
                // that only the first branch was saved.
                var branch = ZenbeVia.DB.ExecuteQuery("SELECT BranchID, City FROM Branch WHERE BranchName LIKE '%28'").Tables[0];
                Assert.Equal(1, branch.Rows.Count);
                // The session is pointed at the new branch, because Branch Info shows and saves
                // the branch of BRANCHID.
                ZenbeVia.General.BRANCHID = Convert.ToInt64(branch.Rows[0]["BranchID"]);
                Assert.True(new JalroNia.General.Classes.Branch().CheckLoginFinancialYearStatus(DateTime.Today));
                FormTests.OnUiThread(() =>
                {
                    messages = InventoryMasterProductTests.CloseMessageBoxes();
                    var info = new JalroNia.General.frmBranchInfo();
                    info.Show();
                    Assert.Equal("Harbour 28", Field<TextBox>(info, "txtName").Text);
                    Assert.Equal("Kochi", Field<TextBox>(info, "txtCity").Text);
                    Field<TextBox>(info, "txtCity").Text = "Kollam";
                    Click(info, "btnSave_Click");
                    info.Close();
                });
                // Reading the branch back by its id confirms that the changed city reached the
                // database.
                Assert.Equal("Kollam", new JalroNia.General.Classes.Branch().LoadBranchByID(ZenbeVia.General.BRANCHID).Tables[0].Rows[0]["City"]);
                // Sets the session back to branch 28 for the tests that follow.
                ZenbeVia.General.BRANCHID = 28;
            }
        }
    
        // Branch Info's Clear, then the branch's code and name typed anew and its Save button pressed: the branch takes them.
        [Fact]
        public void BranchInfoSavesWhatIsTypedAfterClear()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Branch (CompanyID, BranchCode, BranchName) VALUES (1, 'BI28', 'Quay Info')");
                // The new branch's id becomes the session's branch, so Branch Info opens on "Quay
                // Info".
                ZenbeVia.General.BRANCHID = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(BranchID) FROM Branch"));
                FormTests.OnUiThread(() =>
                {
                    InventoryMasterProductTests.CloseMessageBoxes();
                    var info = new JalroNia.General.frmBranchInfo();
                    info.Show();
                    Assert.Equal("Quay Info", Field<TextBox>(info, "txtName").Text);
                    // The real buttons are pressed with PerformClick rather than by calling their
                    // handlers, so whatever the buttons are wired to runs as it would for a user.
                    Field<Button>(info, "btnClear").PerformClick();
                    Field<TextBox>(info, "txtCode").Text = "BJ28";
                    Field<TextBox>(info, "txtName").Text = "Pier Info";
                    Field<Button>(info, "btnSave").PerformClick();
                    info.Close();
                });
                // The new name is found under the same BranchID, so saving after Clear changed
                // this branch and did not make another one.
                Assert.Equal("Pier Info", new JalroNia.General.Classes.Branch().LoadBranchByID(ZenbeVia.General.BRANCHID).Tables[0].Rows[0]["BranchName"]);
                ZenbeVia.General.BRANCHID = 28;
            }
        }

        // System > Company Profile > Branch Settings (frmMain: the list view with the code "MASTER"): the branches listed,
        // Edit opening the chosen branch in frmBranch and Add a new one.
        [Fact]
        public void BranchSettingsListsTheBranchesAndOpensOneToEdit()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                // Branch 1's name is read from the database and used as the expected value in both
                // the list and the edit form.
                string main = ZenbeVia.DB.ExecuteScalar("SELECT BranchName FROM Branch WHERE BranchID = 1").ToString();
                var mdi = JalroNia.GeneralClass.frmMdi;
                JalroNia.GeneralClass.frmMdi = null;   // the branch form opens as a child of the main window a former test left
                string[] names = null;
                string edited = null, added = null;
                FormTests.OnUiThread(() =>
                {
                    var view = new JalroNia.General.frmMasterView("MASTER", "BRANCHES", 600, 450);
                    view.Show();
                    var rows = Grid(view).Rows.Cast<DataGridViewRow>().ToList();
                    // In this list, Cells[0] holds the branch id and Cells[4] holds the name.
                    names = rows.Select(r => r.Cells[4].Value.ToString()).ToArray();
                    Grid(view).ClearSelection();
                    rows.First(r => Convert.ToInt64(r.Cells[0].Value) == 1).Selected = true;
                    Click(view, "btnEdit_Click");
                    // Edit opens frmBranch without blocking, so the form is found among the open
                    // forms after Click returns, taking the latest one.
                    var branch = Application.OpenForms.OfType<JalroNia.General.frmBranch>().Last();
                    edited = Field<TextBox>(branch, "txtName").Text;
                    branch.Close();
                    Click(view, "btnAdd_Click");
                    branch = Application.OpenForms.OfType<JalroNia.General.frmBranch>().Last();
                    added = Field<TextBox>(branch, "txtName").Text;
                    branch.Close();
                    view.Close();
                });
                JalroNia.GeneralClass.frmMdi = mdi;
                Assert.Contains(main, names);
                // Edit shows the chosen branch's name, while Add opens with an empty name.
                Assert.Equal((main, ""), (edited, added));
            }
        }

        // System > Reminders: the list (frmMasterView) adds through frmRemainders as a dialog, edits and deletes.
        [Fact]
        public void RemindersAreAddedEditedAndDeletedFromTheList()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                FormTests.OnUiThread(() =>
                {
                    AnswerYes();
                    var view = new JalroNia.General.frmMasterView(JalroNia.MasterGrids.RemaindersList, "Reminders");
                    view.Show();
                    OnDialog<JalroNia.General.frmRemainders>(f =>
                    {
                        // A reminder without a name is not saved.
                        foreach (var (name, days) in new[] { ("Licence renewal", "10"), ("", "1"), ("Stock count", "2") })
                        {
                            Field<TextBox>(f, "txtRemainderName").Text = name;
                            Field<TextBox>(f, "txtNumberofdays").Text = days;
                            // Each reminder falls five days from today.
                            Field<DateTimePicker>(f, "dtpRemaindingDate").Value = DateTime.Today.AddDays(5);
                            Click(f, "btnSave_Click");
                        }
                        f.Close();
                    });
                    Click(view, "btnAdd_Click");
                    // The nameless reminder was not saved, so only two rows are listed.
                    Assert.Equal(new[] { "Licence renewal", "Stock count" }, Grid(view).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));
                    OnDialog<JalroNia.General.frmRemainders>(f =>
                    {
                        // The dialog opens on row 1, "Stock count", and shows the "2" days it was
                        // saved with.
                        Assert.Equal("2", Field<TextBox>(f, "txtNumberofdays").Text);
                        Field<TextBox>(f, "txtNumberofdays").Text = "7";
                        Click(f, "btnSave_Click");
                    });
                    Grid(view).ClearSelection();
                    Grid(view).Rows[1].Selected = true;
                    Click(view, "btnEdit_Click");
                    // Cells[8] holds the number of days, which is now 7.
                    Assert.Equal(7, Convert.ToInt32(Grid(view).Rows[1].Cells[8].Value));
                    Grid(view).ClearSelection();
                    Grid(view).Rows[0].Selected = true;
                    Click(view, "btnDelete_Click");
                    Assert.Equal(new[] { "Stock count" }, Grid(view).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));
                    view.Close();
                });
                // Shown from 7 days before its day, so it shows now.
                Assert.Equal("Stock count", new JalroNia.General.Classes.Remainders().LoadRemaindersForPopUp().Tables[0].Rows[0]["RemainderName"]);
            }
        }
    
        // System > User Actions Report: the actions the forms record (ZenbeVia.General.SaveUserActions) for two users,
        // listed for a form and an action's text through the report's dialog.
        [Fact]
        public void TheUserActionsReportListsWhatAUserDid()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                // Two actions are recorded as user 1 and one as user 2, all under the same form
                // name.
                ZenbeVia.General.SaveUserActions("NEW|Front 28", "Y", "frmCounter28");
                ZenbeVia.General.SaveUserActions("EDIT|Front 28", "Y", "frmCounter28");
                ZenbeVia.General.USERID = 2;
                ZenbeVia.General.SaveUserActions("NEW|Back 28", "Y", "frmCounter28");
                // USERID is set back to the signed-in user before the report runs.
                ZenbeVia.General.USERID = 1;
                FormTests.OnUiThread(() =>
                {
                    // The report opens inside the main window; none is open here.
                    ZenbeVia.General.objFrmMain = null;
                    var dialog = new JalroNia.Accounts.GridviewReports.frmUserActionDlg();
                    dialog.Show();
                    Field<TextBox>(dialog, "txtTransactionType").Text = "frmCounter28";
                    // The action text "Front" matches only user 1's two rows, not "NEW|Back 28".
                    Field<TextBox>(dialog, "txtAction").Text = "Front";
                    Click(dialog, "btnShow_Click");
                    var report = Application.OpenForms.OfType<JalroNia.Accounts.GridviewReports.frmUserActionReport>().Single();
                    var grid = Field<DataGridView>(report, "dgvReport");
                    // The grid's empty new row is skipped. The two rows come back in the order
                    // they were recorded.
                    Assert.Equal(new[] { "NEW|Front 28", "EDIT|Front 28" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["Action"].Value));
                    // The "EDIT" row belongs to user 1, whose name the report shows as "admin".
                    Assert.Equal("admin", grid.Rows[1].Cells["UserName"].Value);
                    report.Close();
                });
            }
        }
    
        // Company Details (frmCompanyDetails): the company shown, a save with its name cleared refused. (A save with a name
        // asks for the state, whose list, GeneralStates, the template does not hold.)
        [Fact]
        public void TheCompanyDetailsAreShownAndAnEmptyNameRefused()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                var messages = new System.Collections.Generic.List<string>();
                FormTests.OnUiThread(() =>
                {
                    // The list is taken before the save, so the refusal raised by the empty name
                    // lands in it.
                    messages = InventoryMasterProductTests.CloseMessageBoxes();
                    var form = new JalroNia.General.frmCompanyDetails();
                    form.Show();
                    Assert.Equal("My Company", Field<TextBox>(form, "txtCompanyName").Text);
                    Field<TextBox>(form, "txtCompanyName").Text = "";
                    Click(form, "btnSave_Click");
                    FormTests.Pump();
                    form.Close();
                });
                Assert.Contains(messages, m => m.Contains("Cannot update"));
                // The company row still holds its name, so the refused save wrote nothing.
                Assert.Equal("My Company", ZenbeVia.DB.ExecuteScalar("SELECT CompanyName FROM Company WHERE id = 1"));
            }
        }
    
        // System > Message Template > SMS Template: two templates saved (a name used twice refused), one changed.
        [Fact]
        public void SmsTemplatesAreSavedAndChanged()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                var messages = new System.Collections.Generic.List<string>();
                FormTests.OnUiThread(() =>
                {
                    messages = InventoryMasterProductTests.CloseMessageBoxes();
                    var form = new JalroNia.General.frmSMSTemplate();
                    form.Show();
                    // The third pair repeats "Bill 28" and must be refused with a message starting
                    // "Not saved".
                    foreach (var (name, text) in new[] { ("Bill 28", "Bill [@BILL_NO] of [@BILL_AMT]"), ("Points 28", "[@PREV_POINTBAL] points"), ("Bill 28", "again") })
                    {
                        // New is pressed before each template so that every save adds a template
                        // rather than changing the one shown.
                        Click(form, "btnNew_Click");
                        Field<TextBox>(form, "txtTemplateName").Text = name;
                        Field<TextBox>(form, "txtTemplateMessage").Text = text;
                        Click(form, "btnSave_Click");
                    }
                    var grid = Field<DataGridView>(form, "dgvTemplates");
                    Assert.Equal(new[] { "Bill 28", "Points 28" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TemplateName"].Value));
                    // Moving the current cell to row 1 loads "Points 28" into the boxes, as the
                    // next assert shows.
                    grid.CurrentCell = grid.Rows[1].Cells["TemplateName"];
                    Assert.Equal("[@PREV_POINTBAL] points", Field<TextBox>(form, "txtTemplateMessage").Text);
                    Field<TextBox>(form, "txtTemplateMessage").Text = "You have [@PREV_POINTBAL] points";
                    // This save changes the loaded template, and it is read back by its name at
                    // the end.
                    Click(form, "btnSave_Click");
                    form.Close();
                });
                Assert.Contains(messages, m => m.StartsWith("Not saved"));
                Assert.Equal("You have [@PREV_POINTBAL] points", new JalroNia.General.Classes.SMSTemplate().LoadMesseges("Points 28").Tables[0].Rows[0]["TemplateMessage"]);
            }
        }
    
        // System > Counter Setting: this system, signed in to the branch, set to a counter (the counter the login's
        // counter step finds for it); a save with no system chosen refused.
        [Fact]
        public void ASystemIsSetToACounter()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                ZenbeVia.General.SYSTEMCODE = "SYS-28";
                // Setting and logging the system code makes "SYS-28" row 0 of the screen's system
                // list.
                ZenbeVia.General.SaveSystemLoggedDetails();
                // The counter is saved directly, and Save returns a positive number when it
                // succeeds.
                Assert.True(new JalroNia.General.Classes.Counter { CounterName = "Till 28" }.Save() > 0);
                var messages = new System.Collections.Generic.List<string>();
                FormTests.OnUiThread(() =>
                {
                    messages = InventoryMasterProductTests.CloseMessageBoxes();
                    var form = new JalroNia.General.frmCounterSetting();
                    form.Show();
                    var grid = Field<DataGridView>(form, "dgvNodeDetails");
                    Assert.Equal("SYS-28", grid.Rows[0].Cells["SystemCode"].Value);
                    Click(form, "clearButton1_Click");
                    // After Clear no system is chosen, so this save must be refused with a message
                    // starting "Error".
                    Click(form, "btnSave_Click");
                    grid.CurrentCell = grid.Rows[0].Cells["PCName"];
                    // The grid's private double-click handler is called for row 0, which picks
                    // "SYS-28" for the setting.
                    form.GetType().GetMethod("dgvNodeDetails_CellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(0, 0) });
                    var counter = Field<ComboBox>(form, "cbCounter");
                    // FindStringExact gives the index of the counter saved above.
                    counter.SelectedIndex = counter.FindStringExact("Till 28");
                    Click(form, "btnSave_Click");
                    Assert.Equal("Till 28", Field<DataGridView>(form, "dgvNodeDetails").Rows[0].Cells["Counter"].Value);
                    form.Close();
                });
                Assert.Contains(messages, m => m.StartsWith("Error"));
                // The Counters row named "Till 28" now carries the system code.
                Assert.Equal("Till 28", ZenbeVia.DB.ExecuteScalar("SELECT CounterName FROM Counters WHERE SystemCode = 'SYS-28'"));
            }
        }
    
        // System > Page Setup (frmHeaderFooter): the branch's report headers and footers saved, shown again when the screen
        // opens, and read by the reports (ZenbeVia.HeaderFooter).
        [Fact]
        public void PageHeadersAndFootersAreSavedAndShownAgain()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                FormTests.OnUiThread(() =>
                {
                    InventoryMasterProductTests.CloseMessageBoxes();
                    var form = new JalroNia.General.frmHeaderFooter();
                    form.Show();
                    Field<TextBox>(form, "txtHeader1").Text = "Harbour Stores";
                    Field<TextBox>(form, "txtHeader2").Text = "Kochi";
                    Field<TextBox>(form, "txtFooter1").Text = "Thank you";
                    Click(form, "btnSave_Click");
                    form.Close();
                    // Clearing the static header makes the second window's values come from the
                    // saved setting.
                    ZenbeVia.HeaderFooter.Header1 = "";
                    var again = new JalroNia.General.frmHeaderFooter();
                    again.Show();
                    Assert.Equal(new[] { "Harbour Stores", "Kochi", "Thank you" },
                        new[] { "txtHeader1", "txtHeader2", "txtFooter1" }.Select(n => Field<TextBox>(again, n).Text));
                    again.Close();
                });
                // The save also updates the static footer that the reports read.
                Assert.Equal("Thank you", ZenbeVia.HeaderFooter.Footer1);
            }
        }
    }
}
