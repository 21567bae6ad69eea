/*
 * Tests two session jobs that work on static state in ZenbeVia.General: the lock window and the
 * working-date change. Each test saves the value it changes and puts it back afterwards, so later
 * tests under the same gate see the signed-in session unchanged.
 */
using System;
using Xunit;
using static JalroNia.Tests.SystemUserTests;

namespace JalroNia.Tests
{
    // The session's own jobs of the main windows: Lock (frmlock) and Date Change (frmDateChange).
    public class SystemSessionTests
    {
        [Fact]
        public void TheLockOpensOnlyWithTheUsersPassword()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                string own = ZenbeVia.General.LOGGED_PASSWORED;
                // The lock compares against this static, so a known password is set for the test
                // and the real one is restored afterwards.
                ZenbeVia.General.LOGGED_PASSWORED = "pw-lock";
                bool stillLocked = false, unlocked = false;
                var shown = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    var form = new JalroNia.General.frmlock();
                    form.Show();
                    Field<ZenbeVia.Windows.Forms.TextBox>(form, "txtPassword").Text = "wrong";
                    Click(form, "btnUnlock_Click");
                    // Close is called while the window is still locked, and the test expects the
                    // window to stay visible.
                    form.Close();
                    stillLocked = form.Visible;
                    Field<ZenbeVia.Windows.Forms.TextBox>(form, "txtPassword").Text = "pw-lock";
                    Click(form, "btnUnlock_Click");
                    // After the right password, the window counts as unlocked whether it was
                    // disposed or only hidden.
                    unlocked = form.IsDisposed || !form.Visible;
                });
                ZenbeVia.General.LOGGED_PASSWORED = own;
                Assert.Single(shown, m => m.Contains("Invalid password"));
                Assert.True(stillLocked && unlocked);
            }
        }

        [Fact]
        public void TheDateChangeSetsTheWorkingDate()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                DateTime before = ZenbeVia.General.SoftwareDate;
                FormTests.OnUiThread(() =>
                {
                    var form = new JalroNia.General.frmDateChange();
                    form.Show();
                    // A time of day is given here, and the assert expects SoftwareDate to keep the
                    // date only, with the manual-change flag set.
                    Field<ZenbeVia.Windows.Forms.DateTimePicker>(form, "dtpDate").Value = new DateTime(2026, 3, 31, 15, 0, 0);
                    Click(form, "btnOK_Click");
                });
                Assert.Equal((new DateTime(2026, 3, 31), true), (ZenbeVia.General.SoftwareDate, ZenbeVia.General.blnMannuallySoftwareDateChanged));
                ZenbeVia.General.SoftwareDate = before;
                ZenbeVia.General.blnMannuallySoftwareDateChanged = false;
            }
        }
    }
}
