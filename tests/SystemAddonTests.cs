/*
 * Reads the Addons form's two private status labels before and after a demo FAM add-on is stored
 * through Upsert with an encrypted key that the service did not issue. The row is deleted before
 * any assertion runs, so a failing check leaves nothing behind. The checks: the form shows not
 * registered before, then the expiry and transfer code after, while IsAddonInstalled still says
 * no.
 */
using System;
using Xunit;
using static JalroNia.Tests.SystemUserTests;

namespace JalroNia.Tests
{
    // Help > Addons (frmAddons): the add-ons kept for this installation, as the registration service's answer is stored
    // (JalroNia.General.Addons.Upsert); a stored demo whose key the service did not make installs nothing.
    public class SystemAddonTests
    {
        [Fact]
        public void TheAddonsScreenShowsAStoredAddonAndItsCheckStaysInForce()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                string[] before = null, after = null;
                // Each read builds a fresh form on the UI thread and disposes it without showing
                // it, so the labels reflect only what its constructor loaded.
                Func<string[]> read = () =>
                {
                    string[] labels = null;
                    FormTests.OnUiThread(() =>
                    {
                        var form = new JalroNia.General.frmAddons();
                        labels = new[] { Field<ZenbeVia.Windows.Forms.Label>(form, "lblFAMStatus").Text, Field<ZenbeVia.Windows.Forms.Label>(form, "lblFAMTempSerial").Text };
                        form.Dispose();
                    });
                    return labels;
                };
                before = read();
                // PRODUCTSERIAL falls back to an empty string when null.
                var addon = new JalroNia.General.Addons
                {
                    AddonCode = "FAM", Addonname = "FAM", Tempserial = "T-77", Productserial = ZenbeVia.General.PRODUCTSERIAL ?? "",
                    PurchaseDate = new DateTime(2026, 1, 5), ExpiryDate = new DateTime(2026, 2, 4), IsDemo = true, IsActive = true,
                    AddonKey = ZenbeVia.General.Encrypt("not a key of the service")
                };
                Assert.True(addon.Upsert());
                after = read();
                bool installed = new JalroNia.General.Addons().IsAddonInstalled("FAM");
                ZenbeVia.DB.ExecuteNonQuery("DELETE FROM Addons WHERE ADDONCODE = 'FAM'");
                Assert.Equal("NOT REGISTERED", before[0]);
                // StartsWith allows text after the expiry, which is formatted with the current
                // culture's DateTime.ToString.
                Assert.StartsWith("INSTALLED ON " + new DateTime(2026, 2, 4).ToString(), after[0]);
                Assert.Equal("Transfer Code T-77", after[1]);
                // The add-on is stored and labelled as installed, yet the installed check must
                // still reject it for its key.
                Assert.False(installed);
            }
        }
    }
}
