/*
 * Runs a month's depreciation through the processing window for two racks bought on the same day.
 * DP1 costs 1200 and loses 100 a month, so it is charged 100. DP2 costs 250 but would lose 300 a
 * month, so it is charged only its remaining 250, and the total is 350. Saving without an expense
 * ledger must be refused. The real save is then checked in the database: the depreciation master
 * row, its accounting voucher lines and the register's book values.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using JalroNia.FAM.Classes;
using Xunit;

namespace JalroNia.Tests
{
    // ASSETS > Transactions > Depreciation Processing through its window (frmDepreciationProcessing): the month's
    // depreciation of two assets loaded, refused without an expense ledger, then saved with its journal voucher; loaded
    // again, it lists only the asset that still has depreciation left.
    public class HRDepreciationFormTests
    {
        const int Branch = 2723;

        [Fact]
        public void AMonthsDepreciationIsLoadedAndSavedWithItsJournal()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(Branch);
                // Both ledgers are created in this branch so that the window's ledger lists can
                // offer them by name.
                long expense = AccountsReportPaymentTests.Ledger("Depreciation DP", 8), furniture = AccountsReportPaymentTests.Ledger("Furniture DP", 2);
                int store = new AssetDepartment { AssetDepartmentCode = "DP", AssetDepartmentName = "Store DP", Remarks = "" }.Save();
                DateTime day = new DateTime(2026, 1, 1);
                foreach (var (code, cost, monthly) in new[] { ("DP1", 1200.0, 100.0), ("DP2", 250.0, 300.0) })
                    Assert.Equal(1, new FixedAssets { AssetCode = code, Barcode = "B" + code, AssetName = "Rack " + code, AssetDepartmentID = store, PurchaseCost = cost,
                        MonthlyDepreciationAmount = monthly, MaintainDepreciation = true, IsActive = true, Quantity = 1, PurchaseDate = day, WarrantyExpiryDate = day,
                        InsuredUntil = day, DepreciationStartsDate = day, DepreciationEndDate = day.AddYears(5) }.Save());

                var messages = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    using (var form = new JalroNia.FAM.Transactions.frmDepreciationProcessing())
                    {
                        form.Show();
                        T Field<T>(string name) => InventoryMasterProductTests.Field<T>(form, name);
                        // Calls the form's private event handler through reflection with a null
                        // sender and empty event arguments, as a click or a menu item would.
                        void Click(string handler) => form.GetType().GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(form, new object[] { null, EventArgs.Empty });
                        Click("BtnLoad_Click");
                        var grid = Field<DataGridView>("dgvAssetList");
                        Assert.Equal(new[] { "Rack DP1|100", "Rack DP2|250" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                            .Select(r => r.Cells["AssetName"].Value + "|" + ZenbeVia.General.Val(r.Cells["DepreciationAmount"].Value)));
                        // The total label holds 100 + 250 = 350, which is the sum of the grid's
                        // rows.
                        Assert.Equal(350, ZenbeVia.General.Val(Field<Label>("txtTotalAmt").Text));
                        var asset = Field<ComboBox>("cbAssetLedgers");
                        asset.SelectedIndex = asset.FindStringExact("Furniture DP");
                        var exp = Field<ComboBox>("cbDepreciationExpeseLedgers");
                        // Both the index and the text are cleared, so the combo shows no expense
                        // ledger at all.
                        exp.SelectedIndex = -1;
                        exp.Text = "";
                        Click("BtnSave_Click");   // no expense ledger: refused
                        exp.SelectedIndex = exp.FindStringExact("Depreciation DP");
                        Click("BtnSave_Click");
                        // After the save, DP2's book value is 250 − 250 = 0, so the reload lists
                        // only DP1 with its next 100.
                        Click("BtnLoad_Click");   // loaded again: the second rack has nothing left
                        Assert.Equal(new[] { "Rack DP1|100" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                            .Select(r => r.Cells["AssetName"].Value + "|" + ZenbeVia.General.Val(r.Cells["DepreciationAmount"].Value)));
                        form.Close();
                    }
                });
                Assert.Contains(messages, m => m.Contains("Please select Depreciation Expense Ledger!"));
                // The refusal is the only message, so the successful save showed none.
                Assert.Single(messages);

                // The master row is found by the expense ledger chosen in the window, and there
                // must be exactly one.
                DataRow voucher = ZenbeVia.DB.ExecuteQuery("SELECT * FROM FAMDepreciationTransactionMaster WHERE DepreciationExpenseLedgerID = " + expense).Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { 350.0, furniture }, new object[] { Convert.ToDouble(voucher["TotalDepreciationAmount"]), Convert.ToInt64(voucher["DepreciationAssetLedgerID"]) });
                // The voucher lines that the save wrote under AccTransactionMasterID add up to the
                // same 350.
                Assert.Equal(350.0, Convert.ToDouble(ZenbeVia.DB.ExecuteScalar("SELECT SUM(Amount) FROM tAccTransactionDetails WHERE AccTransactionMasterID = " + voucher["AccTransactionMasterID"])));
                // Book values after the month: 1200 − 100 = 1100 for DP1 and 250 − 250 = 0 for
                // DP2.
                Assert.Equal(new[] { 1100.0, 0.0 }, new FixedAssets().LoadFixedAssetRegister().Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["BookValue"])));
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
