/*
 * Tests ProductRegistration against a new temporary folder for each test. Each test that needs a
 * registration writes the encrypted file itself, under the name the class reads. It then builds a
 * ProductRegistration on that folder and reads it, checks it or tries to save through it. The
 * constructor creates the folder and Dispose removes it, so no registration file carries over from
 * one test to the next. Both the file's name and its first line come from General.GetSystemCode(),
 * so writing and reading within one run agree on the same name.
 */
using System;
using System.IO;
using ProductRegistrations;
using Xunit;

namespace JalroNia.Tests
{
    using General = ProductRegistrations.General;

    // The registration jobs of 001: a registration saved on this machine is read back with its demo days left, and
    // no key that anyone enters is taken. The tests start behind the licence check: they write the registration
    // file themselves, in the form that ProductRegistration.SaveRegistration writes it.
    public class RegistrationTests : IDisposable
    {
        private const string ProductCode = "ERPOFS9";
        /// <summary>
        /// A GUID in "N" form (32 hex digits, no dashes) keeps repeated or parallel runs from
        /// sharing a folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "regtest" + Guid.NewGuid().ToString("N"));

        public RegistrationTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // The recursive delete removes the folder together with any registration file left in
            // it. It also works when a test has already deleted the file itself.
            Directory.Delete(folder, true);
        }

        private string RegistrationFile()
        {
            // The path is the folder, a backslash, the product code, the system code and then
            // ".sc". ReadRegistration finds the file only under this name.
            return folder + "\\" + ProductCode + General.GetSystemCode() + ".sc";
        }

        private void SaveRegistrationFile(DateTime activated, DateTime expiry, string isDemo, string key)
        {
            string sys = General.GetSystemCode();
            // Twenty lines in the order the reader takes them: the system code, then the
            // activation and expiry dates each wrapped in the system code, then the serial,
            // billing details, version, an empty line, the demo flag, the key and the product
            // code.
            string[] lines =
            {
                sys, sys + activated.ToString("ddMMMyyyy") + sys, sys + expiry.ToString("ddMMMyyyy") + sys,
                "SERIAL-1", "Shop One", "Street 1", "Area 2", "Kerala", "680001", "Thrissur", "Thrissur", "India",
                "0487", "9800000000", "shop@example.com", "Standard", "", isDemo, key, ProductCode
            };
            // Each line is encrypted on its own with General.EncryptNew, so the file holds one
            // encrypted string per line.
            File.WriteAllLines(RegistrationFile(), Array.ConvertAll(lines, General.EncryptNew));
        }

        [Fact]
        public void ReadsASavedDemoRegistrationAndItsDaysLeft()
        {
            SaveRegistrationFile(DateTime.Today.AddDays(-10), DateTime.Today.AddDays(20), "YES", "");
            var registration = new ProductRegistration(ProductCode, folder);

            Assert.True(registration.ReadRegistration());
            Assert.Equal("SERIAL-1", registration.ProductSerial);
            Assert.Equal("Shop One", registration.BillingName);
            Assert.Equal("Standard", registration.ProdVersion);
            // Expiry is today plus 20 days, so 20 days remain whatever time has passed since
            // activation.
            Assert.Equal(20, registration.GetDemoRemainingDays());
            Assert.Equal(DateTime.Today.AddDays(20), registration.GetDemoExpiryDate());
            Assert.True(registration.IsDemoSystem());
        }

        [Fact]
        public void AnExpiredDemoHasNoDaysLeftAndIsNoLongerADemo()
        {
            SaveRegistrationFile(DateTime.Today.AddDays(-40), DateTime.Today.AddDays(-10), "YES", "");
            var registration = new ProductRegistration(ProductCode, folder);

            Assert.True(registration.ReadRegistration());
            // Days left go below zero instead of stopping at zero: an expiry 10 days ago gives
            // -10.
            Assert.Equal(-10, registration.GetDemoRemainingDays());
            Assert.False(registration.IsDemoSystem());
        }

        [Fact]
        public void WithoutARegistrationFileNothingIsRead()
        {
            var registration = new ProductRegistration(ProductCode, folder);

            Assert.False(registration.ReadRegistration());
            // With nothing read, the remaining days come back as 0 and the system is not a demo.
            Assert.Equal(0, registration.GetDemoRemainingDays());
            Assert.False(registration.IsDemoSystem());
        }

        [Fact]
        public void AKeyThatIsEnteredIsRefused()
        {
            SaveRegistrationFile(DateTime.Today, DateTime.Today.AddYears(100), "NO", "123456789012345");
            var registration = new ProductRegistration(ProductCode, folder);
            registration.ReadRegistration();
            // The file is deleted after reading, so the later save can be judged by whether the
            // file comes back.
            File.Delete(RegistrationFile());

            Assert.Equal("", registration.ValidateRegistration(123456789012345));
            Assert.False(registration.ValidateRegistration(123456789012345, ProductCode));
            Assert.Equal("", registration.IsRegistredSystem());

            string version = "";
            registration.Key = "123456789012345";
            // The save is refused even with Key set on the instance, and no registration file is
            // written.
            Assert.False(registration.SaveRegistration(ref version, false, 30, true));
            Assert.False(File.Exists(RegistrationFile()));
        }

        [Fact]
        public void TheRegistrationServiceRefuses()
        {
            var registration = new ProductRegistration(ProductCode, folder);

            Assert.False(registration.IsWebConnected());
            Assert.Empty(registration.GetRegDetailsFromServer("SERIAL-1").Tables);
        }
    }
}
