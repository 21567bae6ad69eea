/*
 * Saves the company profile through the form's private text boxes and save handler, then builds a
 * fresh form to read what its constructor loads. The first test saves twice with names and tax
 * numbers, then once with an empty name. Only two save messages appear and the form shows the
 * second save's values, so the empty-name save changed nothing. The second test saves profiles
 * under two branch ids by switching the global branch, then checks that branch 2901 reads back its
 * own region. All forms run on the UI thread with message boxes closed and collected.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static JalroNia.Tests.SystemUserTests;

namespace JalroNia.Tests
{
    // System > Company Profile > Company Profile (frmCompanyProfile): the branch's registered details saved, shown again
    // when the window opens and changed; a save with an empty name is not made. Branch 28.
    public class SystemCompanyProfileTests
    {
        [Fact]
        public void TheCompanyProfileIsSavedAndShownAgain()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                var messages = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    // Each save opens, fills and closes its own form, so the next one starts from
                    // what is stored.
                    void Save(string name, string taxNo)
                    {
                        var form = new JalroNia.General.frmCompanyProfile();
                        form.Show();
                        Field<TextBox>(form, "txtRegisteredName").Text = name;
                        Field<TextBox>(form, "txtTaxRegNo").Text = taxNo;
                        Field<TextBox>(form, "txtCity").Text = "Jeddah";
                        Click(form, "btnSave_Click");
                        form.Close();
                    }
                    Save("Sys 28 Trading", "300028");
                    Save("Sys 28 Trading Co", "300029");
                    // A save with an empty name must show no message and leave the stored profile
                    // unchanged, as the count and values below check.
                    Save("", "300030");
                    // This form is never shown, so its constructor alone must load the stored
                    // profile.
                    var shown = new JalroNia.General.frmCompanyProfile();
                    Assert.Equal("Sys 28 Trading Co", Field<TextBox>(shown, "txtRegisteredName").Text);
                    Assert.Equal("300029", Field<TextBox>(shown, "txtTaxRegNo").Text);
                    Assert.Equal("Jeddah", Field<TextBox>(shown, "txtCity").Text);
                    shown.Dispose();
                });
                // Two messages: one for each save with a name.
                Assert.Equal(2, messages.Count);
                Assert.All(messages, m => Assert.Contains("Saved", m));
            }
        }

        // Two branches' profiles saved without a logo: the first branch's window shows its own Country Sub Entity again.
        [Fact]
        public void EachBranchShowsItsOwnCountrySubEntity()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    // Each branch gets its own name and region, saved in a form opened after the
                    // branch switch.
                    foreach (long branch in new long[] { 2901, 2902 })
                    {
                        ZenbeVia.General.BRANCHID = branch;   // branches of their own
                        var form = new JalroNia.General.frmCompanyProfile();
                        form.Show();
                        Field<TextBox>(form, "txtRegisteredName").Text = "Sys " + branch;
                        Field<TextBox>(form, "txtCountrySubEntity").Text = "Region " + branch;
                        Click(form, "btnSave_Click");
                        form.Close();
                    }
                    // Back on the first branch, whose region must not be the last one saved.
                    ZenbeVia.General.BRANCHID = 2901;
                    var shown = new JalroNia.General.frmCompanyProfile();
                    Assert.Equal("Region 2901", Field<TextBox>(shown, "txtCountrySubEntity").Text);
                    shown.Dispose();
                });
                // Signing in again puts back the branch that the loop changed.
                SignIn();
            }
        }
    }
}
