/*
 * Checks the edit lock kept through GeneralClass under branch 3001. GetEditHistory returns an
 * empty string when there is no entry, UpsertEditHistory records the holder, and calling it again
 * with the last flag set releases the record. Branch and country are saved first and restored in
 * finally, even when an assertion fails.
 */
using Xunit;

namespace JalroNia.Tests
{
    // The master lists' edit lock (JalroNia.GeneralClass): a record opened for editing shows its holder until released.
    public class EditHistoryTests
    {
        [Fact]
        public void ARecordOpenedForEditingIsHeldUntilReleased()
        {
            lock (DatabaseTests.Gate)
            {
                DatabaseTests.Connect();
                long branch = ZenbeVia.General.BRANCHID;
                int country = ZenbeVia.Settings.MainSettings.CountryID;
                try
                {
                    ZenbeVia.General.BRANCHID = 3001;
                    ZenbeVia.Settings.MainSettings.CountryID = 48;   // the branch's country a user chooses in the settings window
                    // Brand record 7 starts with no holder.
                    Assert.Equal("", GeneralClass.GetEditHistory(GeneralClass.TransTypes.Brand, 7));
                    GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.Brand, 7, "Acme");
                    // The holder text includes this machine's name, and the hold applies to record
                    // 7 only: record 8 stays empty.
                    Assert.Contains(System.Environment.MachineName, GeneralClass.GetEditHistory(GeneralClass.TransTypes.Brand, 7));
                    Assert.Equal("", GeneralClass.GetEditHistory(GeneralClass.TransTypes.Brand, 8));
                    // With the last argument true, the entry for record 7 is released and its
                    // history reads empty again.
                    GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.Brand, 7, "", true);
                    Assert.Equal("", GeneralClass.GetEditHistory(GeneralClass.TransTypes.Brand, 7));
                }
                finally
                {
                    ZenbeVia.General.BRANCHID = branch;
                    ZenbeVia.Settings.MainSettings.CountryID = country;
                }
            }
        }
    }
}
