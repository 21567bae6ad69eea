/*
 * Saves the cloud backup schedule twice through the form, first naming another system and then
 * this one. The global system code is set to a test value so that the second save matches. Each
 * save also invokes the backup link handler, and exactly one of the runs must give the system-code
 * warning. CloudDBBackup then loads the stored schedule, which must hold the second save's values
 * and be enabled here. Finally Module_State is emptied and the real system code is restored.
 */
using System;
using System.Linq;
using System.Reflection;
using Xunit;
using static JalroNia.Tests.SystemUserTests;

namespace JalroNia.Tests
{
    // Cloud Backup (frmCloudBackup, opened from the main windows): the schedule saved, read back as the main window reads
    // it at sign-in, and a backup refused on a system other than the one the schedule names.
    public class SystemCloudBackupTests
    {
        [Fact]
        public void TheCloudBackupScheduleIsSavedAndReadBackForItsSystemOnly()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                // own keeps the real system code so it can be put back at the end.
                string code = "THIS-PC", own = ZenbeVia.General.SYSTEMCODE;
                ZenbeVia.General.SYSTEMCODE = code;
                Action<string, string, string> save = (system, hours, days) =>
                {
                    var form = new JalroNia.General.frmCloudBackup();
                    form.Show();
                    Field<ZenbeVia.Windows.Forms.TextBox>(form, "txtBackupFolder").Text = "Backups";
                    Field<ZenbeVia.Windows.Forms.TextBox>(form, "txtCloudBackupSysCode").Text = system;
                    Field<ZenbeVia.Windows.Forms.ComboBox>(form, "cbCloudBackupHours").Text = hours;
                    Field<ZenbeVia.Windows.Forms.ComboBox>(form, "cbAutoDeleteAfterDays").Text = days;
                    Click(form, "btnSave_Click");
                    // The link handler is private, so it is invoked through reflection with a null
                    // sender and null arguments.
                    form.GetType().GetMethod("lnkCloudBackupUrl_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
                    form.Close();
                };
                var shown = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() => { save("OTHER-PC", "6", "3"); save(code, "2", "5"); });
                Assert.Equal(2, shown.Count(m => m.Contains("Updated Successfully")));
                Assert.Single(shown, m => m.Contains("check the System Code"));
                var backup = new JalroNia.General.Classes.CloudDBBackup(true);
                // The second save replaced the first, so this system's schedule reads 2 hours and
                // 5 days, with LastBackupTime still at its initial value.
                Assert.Equal((code, "Backups", 2, 5, new DateTime(2000, 1, 1)), (backup.SystemCode, backup.BackupFolder, backup.AutoBackupAfterHours, backup.AutoDeleteAfterDays, backup.LastBackupTime));
                Assert.True(backup.IsAutoBakcupEnabledInThisSystem());
                // Empties Module_State before the system code is restored, so later tests do not
                // start with this schedule.
                ZenbeVia.DB.ExecuteNonQuery("DELETE FROM Module_State");
                ZenbeVia.General.SYSTEMCODE = own;
            }
        }
    }
}
