/*
 * Saves the linked server's details three times through fresh windows, then opens one more window
 * and reads its boxes. The second save overwrites the first. The third has an empty database name
 * and must be refused, so the window opened last still shows the second server. The message boxes
 * raised along the way are closed by the helper, and their texts are returned for the asserts.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static JalroNia.Tests.SystemUserTests;

namespace JalroNia.Tests
{
    // Application Settings > Linked Server Settings (frmLinkedServer): the remote server's details saved, changed and shown
    // again when the window opens; a save without a database name is refused with the window's message.
    public class SystemLinkedServerTests
    {
        [Fact]
        public void TheLinkedServersDetailsAreSavedAndShownAgain()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                var messages = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    // The third pair has an empty database name. It is the only save expected to
                    // raise a box, and it must leave the second server's details in place.
                    foreach (var (server, db) in new[] { ("HO-SERVER", "HeadOffice"), ("HO-SERVER2", "HeadOffice2"), ("HO-SERVER3", "") })
                    {
                        var form = new JalroNia.General.frmLinkedServer();
                        form.Show();
                        Field<TextBox>(form, "txtServerName").Text = server;
                        Field<TextBox>(form, "txtDBName").Text = db;
                        Field<TextBox>(form, "txtUsername").Text = "sa";
                        Field<TextBox>(form, "txtPassword").Text = "pw28";
                        Field<ComboBox>(form, "cbServerType").SelectedItem = "SQL Server";
                        Click(form, "btnSave_Click");
                        form.Close();
                    }
                    var shown = new JalroNia.General.frmLinkedServer();
                    shown.Show();
                    // The password is not compared; only the server, database, user and server
                    // type are read back.
                    Assert.Equal("HO-SERVER2 HeadOffice2 sa SQL Server", Field<TextBox>(shown, "txtServerName").Text + " " + Field<TextBox>(shown, "txtDBName").Text
                        + " " + Field<TextBox>(shown, "txtUsername").Text + " " + Field<ComboBox>(shown, "cbServerType").Text);
                    shown.Close();
                });
                // Exactly one box means the two successful saves showed nothing and only the
                // empty-name save was refused.
                Assert.Single(messages);
                Assert.Contains("Incomplete Information", messages[0]);
            }
        }
    }
}
