/*
 * Runs the fixed asset register and its depreciation vouchers through the FAM model classes,
 * without any form. Two assets are registered under one department, and duplicate codes are
 * refused. Depreciation is taken for February and then March. In March each asset's charge is
 * capped at what it still has above its scrap value. The test then checks the voucher report and
 * the book values, that a depreciated asset cannot be deleted, and that deleting a voucher gives
 * its depreciation back.
 */
using System;
using System.Data;
using System.Linq;
using JalroNia.FAM.Classes;
using JalroNia.FAM.Transactions;
using Xunit;

namespace JalroNia.Tests
{
    // The fixed asset register and a month's depreciation through the program's models (JalroNia.FAM), as
    // frmFixedAssets, frmDepreciationProcessing and frmDepreciationReport call them.
    public class HRFixedAssetTests
    {
        /// <summary>
        /// Builds an unsaved asset with every date on 1 January 2026 and a five-year depreciation
        /// period. Scrap value is the floor that depreciation may not go below.
        /// </summary>
        static FixedAssets Asset(string code, string name, int dept, double cost, double scrap, double monthly)
        {
            DateTime day = new DateTime(2026, 1, 1);
            return new FixedAssets { AssetCode = code, Barcode = "B" + code, AssetName = name, AssetDepartmentID = dept, PurchaseCost = cost, ScrapValue = scrap, MonthlyDepreciationAmount = monthly, MaintainDepreciation = true, IsActive = true, Quantity = 1, PurchaseDate = day, WarrantyExpiryDate = day, InsuredUntil = day, DepreciationStartsDate = day, DepreciationEndDate = day.AddYears(5) };
        }

        /// <summary>
        /// Charges each listed asset the smaller of its monthly amount and its BalanceAmount, the
        /// amount it still has left to depreciate. The master's total is the sum of those charges.
        /// A refused master (id 0 or less) is returned at once and no detail rows are written for
        /// it.
        /// </summary>
        static long Voucher(string number, int month, DataTable assets)
        {
            var master = new FAMDepreciationTransactionMaster { VoucherNumber = number, TransactionDate = new DateTime(2026, month, 28), DepreciationMonth = month, DepreciationYear = 2026, NoofAssets = assets.Rows.Count, TotalDepreciationAmount = assets.Rows.Cast<DataRow>().Sum(r => Math.Min(Convert.ToDouble(r["DepreciationAmount"]), Convert.ToDouble(r["BalanceAmount"]))) };
            long id = master.Save();
            if (id <= 0) return id;
            foreach (DataRow r in assets.Rows)
                Assert.True(new FAMDepreciationTransactionDetails { DepreciationTransMasterID = id, AssetID = Convert.ToInt32(r["AssetID"]), AssetDepreciationAmount = Math.Min(Convert.ToDouble(r["DepreciationAmount"]), Convert.ToDouble(r["BalanceAmount"])) }.Save() > 0);
            return id;
        }

        [Fact]
        public void AssetsAreRegisteredAndDepreciatedMonthByMonthDownToTheirScrapValue()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2702);

                int office = new AssetDepartment { AssetDepartmentCode = "OF", AssetDepartmentName = "Office", Remarks = "" }.Save();
                Assert.True(office > 0);
                // A second department with code "OF" is refused, and the save returns 0.
                Assert.Equal(0, new AssetDepartment { AssetDepartmentCode = "OF", AssetDepartmentName = "Other", Remarks = "" }.Save());

                // Laptop: cost 1200, scrap 200, so 1000 can be depreciated at 100 a month. Desk:
                // cost 500, no scrap, 300 a month.
                Assert.Equal(1, Asset("A1", "Laptop", office, 1200, 200, 100).Save());
                Assert.Equal(1, Asset("A2", "Desk", office, 500, 0, 300).Save());
                Assert.Equal(0, Asset("A1", "Copy", office, 1, 0, 1).Save());
                // The department still has assets, so it cannot be deleted.
                Assert.Equal(0, new AssetDepartment { AssetDepartmentID = office }.Delete());

                // February: a month of each; March: the desk has only 200 left.
                DataTable due = new FixedAssets().LoadFixedAssetRegisterForDepricationProcessing().Tables[0];
                Assert.Equal(new[] { "Laptop", "Desk" }, due.Rows.Cast<DataRow>().Select(r => (string)r["AssetName"]));
                // The February voucher takes 100 + 300 = 400.
                Assert.True(Voucher("1", 2, due) > 0);
                // Voucher number "1" is already used, so the master save returns 0 and nothing is
                // added.
                Assert.Equal(0, Voucher("1", 3, due));
                due = new FixedAssets().LoadFixedAssetRegisterForDepricationProcessing().Tables[0];
                // Laptop 1000 − 100 = 900 and desk 500 − 300 = 200 are left, so March charges
                // min(100, 900) = 100 and min(300, 200) = 200.
                Assert.Equal(new[] { 900.0, 200.0 }, due.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["BalanceAmount"])));
                long march = Voucher("2", 3, due);

                // The report: the voucher by its number, and the register's book values.
                DataSet voucher = new FAMDepreciationTransactionMaster().LoadDepreciationTransactions(0, "2", "");
                Assert.Equal(300.0, Convert.ToDouble(voucher.Tables[0].Rows[0]["TotalDepreciationAmount"]));
                Assert.Equal(new[] { 100.0, 200.0 }, voucher.Tables[1].Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["AssetDepreciationAmount"])));
                DataRow[] register = new FixedAssets().LoadFixedAssetRegister().Tables[0].Rows.Cast<DataRow>().ToArray();
                // Book value is cost minus depreciation taken: laptop 1200 − 200 = 1000 and desk
                // 500 − 500 = 0. The desk then drops out of the processing list.
                Assert.Equal(new[] { 1000.0, 0.0 }, register.Select(r => Convert.ToDouble(r["BookValue"])));
                Assert.Equal("Office", register[0]["DepartmentName"]);
                Assert.Equal(new[] { "Laptop" }, new FixedAssets().LoadFixedAssetRegisterForDepricationProcessing().Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["AssetName"]));

                // A depreciated asset stays; deleting the voucher gives its depreciation back.
                var laptop = new FixedAssets { AssetID = Convert.ToInt32(register[0]["AssetID"]) };
                Assert.Equal(0, laptop.Delete());
                // Deleting the March voucher restores both balances, so both assets are due again.
                Assert.True(new FAMDepreciationTransactionMaster().Delete(march, 0));
                Assert.Equal(2, new FixedAssets().LoadFixedAssetRegisterForDepricationProcessing().Tables[0].Rows.Count);
                // SignIn switched the branch, so it is put back to 1 for the tests that follow.
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
