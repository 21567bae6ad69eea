/*
 * Builds throwaway .xlsx files with ClosedXML and feeds their paths to the import windows on the
 * UI thread the way a user would: tick an option, fill in the path, click import. The tests then
 * check the messages that were shown and the rows left in the database. ImportExcel handles
 * products and parties. ImportExcelGlobal adds products and, with its edit option, changes them,
 * or adds whole items when Enable Product Import is on. Each test deletes its sheet files once the
 * import is done.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static JalroNia.Tests.SystemUserTests;

namespace JalroNia.Tests
{
    // System > Export Import (ImportExcel): items read from a sheet in the order of the form's columns.
    public class SystemImportTests
    {
        // A sheet with the 27 columns the product import reads by position, one row a product.
        static string Sheet(params string[][] rows) => Sheet(27, rows);

        /// <summary>
        /// The sheet name defaults to "Products"; the global import tests pass "Sheet1" instead.
        /// </summary>
        static string Sheet(int columns, params string[][] rows) => Sheet("Products", columns, rows);

        static string Sheet(string name, int columns, params string[][] rows)
        {
            // A fresh GUID in each name keeps sheets from one test, or from a rerun, from
            // overwriting each other.
            string path = Path.Combine(Path.GetTempPath(), "import28-" + Guid.NewGuid() + ".xlsx");
            using (var book = new ClosedXML.Excel.XLWorkbook())
            {
                var sheet = book.AddWorksheet(name);
                // Row 1 gets placeholder headers Col1 to ColN across the full column count, so the
                // sheet is that wide even where the data rows are shorter.
                for (int c = 1; c <= columns; c++) sheet.Cell(1, c).Value = "Col" + c;
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++) sheet.Cell(r + 2, c + 1).Value = rows[r][c];
                // Saving inside the using block means the file is written and the workbook
                // disposed before the path is handed to the import.
                book.SaveAs(path);
            }
            return path;
        }

        [Fact]
        public void ProductsAreImportedFromASheetAndABadRowUndoesTheImport()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                //                         Sl   Code     Barcode Manual  Name          Group       Category   Unit   Tax   Brand     Sales Purch. MRP  Stock
                var good = Sheet(new[] { "1", "IMP281", "9281", "", "Import rice 28", "Grains 28", "Dry 28", "KG28", "5", "Farm 28", "40", "30", "45", "12" },
                                 new[] { "2", "IMP282", "9282", "", "Import dal 28", "Grains 28", "Dry 28", "KG28", "5", "Farm 28", "60", "50", "65", "3" });
                // The Barcode cell holds "x" where the good rows hold digits; this is the only row
                // of the sheet the import rejects.
                var bad = Sheet(new[] { "1", "IMP283", "x", "", "Import oil 28", "Grains 28", "Dry 28", "KG28", "5", "Farm 28", "90", "80", "95", "1" });
                var messages = new System.Collections.Generic.List<string>();
                FormTests.OnUiThread(() =>
                {
                    // The list returned here is the one the assertions read after the UI work
                    // ends.
                    messages = InventoryMasterProductTests.CloseMessageBoxes();
                    var form = new JalroNia.General.ImportExcel();
                    form.Show();
                    // Both sheets go through the same window in turn, with the option and the path
                    // set again before each click.
                    foreach (var file in new[] { good, bad })
                    {
                        Field<CheckBox>(form, "chkProducts").Checked = true;
                        Field<TextBox>(form, "txtFilePath").Text = file;
                        Click(form, "btnimport_Click");
                        FormTests.Pump();
                    }
                    form.Close();
                });
                Assert.Equal(2, messages.Count);
                Assert.Contains("File Import Successfully", messages[0]);
                // The 2 matches the sheet row the bad data sits on (row 1 holds the headers), not
                // its Sl cell, which is 1.
                Assert.Contains("Error in No :2 Product Code:IMP283", messages[1]);
                var items = ZenbeVia.DB.ExecuteQuery("SELECT P.ProductName, G.GroupName, U.UnitName, T.SVatPerc, B.BrandName FROM Master_Products P " +
                    "JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID JOIN Master_Units U ON U.UnitID = P.BasicUnitID " +
                    "JOIN InvTaxCategory T ON T.TaxCategoryID = P.TaxCategoryID JOIN Master_ProductBatch PB ON PB.ProductID = P.ProductID JOIN tblBrands B ON B.BrandID = PB.BrandID " +
                    "WHERE P.ProductCode LIKE 'IMP28%' ORDER BY P.ProductCode").Tables[0].Rows.Cast<System.Data.DataRow>().ToList();
                // Only the two good items come back: IMP283 left no product behind after its
                // error.
                Assert.Equal(new[] { "Import rice 28", "Import dal 28" }, items.Select(r => r["ProductName"].ToString()));
                // Each row's group, unit, tax percent and brand are joined with "|" so all four
                // are checked together against the sheet's cells.
                Assert.All(items, r => Assert.Equal("Grains 28|KG28|5|Farm 28", r["GroupName"] + "|" + r["UnitName"] + "|" + r["SVatPerc"] + "|" + r["BrandName"]));
                // Every row of both sheets names Grains 28; a single group row shows it is created
                // once and found again after that.
                Assert.Equal(1, Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM Master_ProductGroups WHERE GroupName = 'Grains 28'")));
                File.Delete(good); File.Delete(bad);
            }
        }

        // A code already on file (here the row above) with a blank stock cell: its batch is added with no stock.
        [Fact]
        public void AnItemAlreadyOnFileIsImportedWithABlankStock()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                // Two rows share code IMP285 with different barcodes, and the second row's Stock
                // cell is blank.
                var file = Sheet(new[] { "1", "IMP285", "9285", "", "Import tea 28", "Grains 28", "Dry 28", "KG28", "5", "Farm 28", "20", "15", "22", "4" },
                                 new[] { "2", "IMP285", "9286", "", "Import tea 28", "Grains 28", "Dry 28", "KG28", "5", "Farm 28", "20", "15", "22", "" });
                var messages = new System.Collections.Generic.List<string>();
                FormTests.OnUiThread(() =>
                {
                    messages = InventoryMasterProductTests.CloseMessageBoxes();
                    var form = new JalroNia.General.ImportExcel();
                    form.Show();
                    Field<CheckBox>(form, "chkProducts").Checked = true;
                    Field<TextBox>(form, "txtFilePath").Text = file;
                    Click(form, "btnimport_Click");
                    FormTests.Pump();
                    form.Close();
                });
                File.Delete(file);
                // Assert.Single returns the only message, so any second message, such as an error
                // for the blank stock, fails here.
                Assert.Contains("File Import Successfully", Assert.Single(messages));
                // The second row joins the existing item instead of creating another product with
                // the same code.
                Assert.Equal(1, Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM Master_Products WHERE ProductCode = 'IMP285'")));
            }
        }

        // The parties' sheet: a customer with a debit opening balance and a supplier; a code already
        // taken is passed over.
        [Fact]
        public void PartiesAreImportedWithTheirLedgersAndOpeningBalances()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                // 25 cells: the type ("C" or "S") is cell 3, the name fills cells 4 and 5, and the
                // opening balance sits in cell 23, followed by "D".
                string[] Party(string code, string type, string name, string balance) => new[] { "1", code, type, name, name, "Street 28", "", "", "",
                    "", "555", "", "", "True", "30", "1000", "", "", "", "", "", "", balance, "D", "" };
                // The third row repeats IMPP281 with a different name and a balance of 700.
                var file = Sheet(25, Party("IMPP281", "C", "Import Buyer 28", "500"), Party("IMPP282", "S", "Import Seller 28", ""),
                    Party("IMPP281", "C", "Import Again 28", "700"));
                var messages = new System.Collections.Generic.List<string>();
                FormTests.OnUiThread(() =>
                {
                    messages = InventoryMasterProductTests.CloseMessageBoxes();
                    var form = new JalroNia.General.ImportExcel();
                    form.Show();
                    Field<CheckBox>(form, "chkParties").Checked = true;
                    Field<TextBox>(form, "txtFilePath").Text = file;
                    Click(form, "btnimport_Click");
                    FormTests.Pump();
                    form.Close();
                });
                File.Delete(file);
                // The repeated code produces no message of its own.
                Assert.Single(messages);
                var ledgers = ZenbeVia.DB.ExecuteQuery("SELECT L.LedgerID, L.LedgerName, G.AccountGroupCode FROM Ledgers L JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID " +
                    "WHERE L.LedgerCode LIKE 'IMPP28%' ORDER BY L.LedgerCode").Tables[0].Rows.Cast<System.Data.DataRow>().ToList();
                // The customer row and the supplier row land in different account groups.
                Assert.Equal(new[] { "Import Buyer 28|400102", "Import Seller 28|600113" }, ledgers.Select(r => r["LedgerName"] + "|" + r["AccountGroupCode"]));
                // Two parties, not three: the repeated code added none.
                Assert.Equal(2, Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM Parties WHERE PartyName LIKE 'Import % 28'")));
                // Only the first row's 500 is booked as an opening balance for the buyer's ledger;
                // had the repeat's 700 been booked there too, the sum would be 1200.
                Assert.Equal(500.0, Convert.ToDouble(ZenbeVia.DB.ExecuteScalar("SELECT SUM(D.Amount) FROM tAccTransactionDetails D JOIN tAccTransactionMaster M " +
                    "ON M.AccTransactionMasterID = D.AccTransactionMasterID WHERE M.VoucherType = 'OpenBal' AND D.LedgerID = " + ledgers[0]["LedgerID"])));
            }
        }
    
        // frmMainGlobal's import (ImportExcelGlobal, sheet "Sheet1"): two items, then the edit sheet renames one and
        // regroups it, and lists the other whose manual barcode another item already has.
        [Fact]
        public void TheGlobalImportAddsItemsAndItsEditSheetChangesThem()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                // 29 cells per item, with the HSN code "0402" in cell 28.
                string[] Item(string code, string barcode, string manual, string name, string group) =>
                    new[] { "1", code, barcode, manual, name, group, "Dry 28G", "KG28G", "5", "Farm 28G", "40", "30", "45", "2", "0", "", "", "", "", "", "", "", "", "", "", "", "", "0402", "" };
                var add = Sheet("Sheet1", 29, Item("GLB281", "9381", "M281", "Global rice 28", "Grains 28G"), Item("GLB282", "9382", "M282", "Global dal 28", "Grains 28G"));
                // The edit sheet renames GLB281 and moves it to group Primary. It also gives
                // GLB282 the manual barcode M281, which GLB281 already holds, along with a new
                // name.
                var edit = Sheet("Sheet1", 29, Item("GLB281", "9381", "M281", "Global basmati 28", "Primary"), Item("GLB282", "9382", "M281", "Global moong 28", "Grains 28G"));
                var messages = new System.Collections.Generic.List<string>();
                bool errors = false;
                FormTests.OnUiThread(() =>
                {
                    messages = InventoryMasterProductTests.CloseMessageBoxes();
                    var form = new JalroNia.General.ImportExcelGlobal();
                    form.Show();
                    Field<CheckBox>(form, "chkProducts").Checked = true;
                    Field<TextBox>(form, "txtFilePath").Text = add;
                    Click(form, "btnimport_Click");
                    // The edit option is ticked on the same window right after the first import,
                    // with no pump in between.
                    Field<CheckBox>(form, "chkeditProduct").Checked = true;
                    Field<TextBox>(form, "txtFilePath").Text = edit;
                    Click(form, "btnimport_Click");
                    // Read before the form closes; the visible error button shows that the edit
                    // listed a row.
                    errors = Field<Button>(form, "btnError").Visible;
                    FormTests.Pump();
                    form.Close();
                });
                File.Delete(add); File.Delete(edit);
                Assert.Single(messages);
                Assert.True(errors);
                var items = ZenbeVia.DB.ExecuteQuery("SELECT P.ProductName, G.GroupName, P.HSNCode FROM Master_Products P JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID " +
                    "WHERE P.ProductCode LIKE 'GLB28%' ORDER BY P.ProductCode").Tables[0].Rows.Cast<System.Data.DataRow>();
                // GLB281 takes its new name and group, while GLB282 keeps its old name and group
                // because its clashing barcode held it back. Both keep HSN 0402.
                Assert.Equal(new[] { "Global basmati 28|Primary|0402", "Global dal 28|Grains 28G|0402" }, items.Select(r => r[0] + "|" + r[1] + "|" + r[2]));
            }
        }

        // With Enable Product Import on, the edit option imports whole items by the headers of the sheet's second row: a code
        // already on file (here from the sheet's row before) adds its batch to that item, whatever the ProductID cell holds (here blank).
        [Fact]
        public void TheGlobalFullImportAddsASecondBatchToTheItemItsCodeFinds()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                // 31 cells per row: BatchNo is cell 16 and the trailing ProductID cell is left
                // blank.
                string[] Row(string batch, string manual) => new[] { "1", "GLB241", "", manual, "Global oats 24", "Grains 24G", "Dry 24G", "KG24G", "5", "Farm 24G",
                    "40", "30", "45", "2", "0", batch, "", "", "", "", "", "", "", "", "", "", "", "0402", "", "", "" };
                // These names go into the sheet's second row as data, under the Col1 to Col31
                // placeholders that Sheet writes in row 1.
                string[] headers = { "SlNo", "ProductCode", "AutomaticBarcode", "ManualBarcode", "ProductName", "ProductGroupName", "ProductCategoryName",
                    "BasicUnit", "TaxPercentage", "BrandName", "StdSalesPrice", "StdPurchasePrice", "MRP", "Stock", "StockNOs", "BatchNo", "ExpiryDate",
                    "Specification", "AliasName", "SecondName", "BatchCriteria", "Unit2", "Unit2Conv", "Unit2Price", "Unit3", "Unit3Conv", "Unit3Price",
                    "HSNCode", "PluCode", "ItemType", "ProductID" };
                // Row 3 carries batch B241 and row 4 batch B242 for the same code GLB241, each
                // with its own manual barcode.
                var file = Sheet("Sheet1", 31, headers, Row("B241", "M241A"), Row("B242", "M241B"));
                var messages = new System.Collections.Generic.List<string>();
                // The current setting is kept so the finally block can restore it even if the UI
                // step throws.
                bool import = ZenbeVia.Settings.InventorySettings.EnableProductImport;
                ZenbeVia.Settings.InventorySettings.EnableProductImport = true;   // the settings window's choice that this test exercises
                try
                {
                    FormTests.OnUiThread(() =>
                    {
                        messages = InventoryMasterProductTests.CloseMessageBoxes();
                        var form = new JalroNia.General.ImportExcelGlobal();
                        form.Show();
                        Field<CheckBox>(form, "chkeditProduct").Checked = true;
                        Field<TextBox>(form, "txtFilePath").Text = file;
                        Click(form, "btnimport_Click");
                        FormTests.Pump();
                        form.Close();
                    });
                }
                finally { ZenbeVia.Settings.InventorySettings.EnableProductImport = import; }
                File.Delete(file);
                Assert.Single(messages);
                var batches = ZenbeVia.DB.ExecuteQuery("SELECT B.BatchNo FROM Master_ProductBatch B JOIN Master_Products P ON P.ProductID = B.ProductID " +
                    "WHERE P.ProductCode = 'GLB241' ORDER BY B.BatchNo").Tables[0].Rows.Cast<System.Data.DataRow>();
                // Both batches end up under the one product that code GLB241 finds.
                Assert.Equal(new[] { "B241", "B242" }, batches.Select(r => r[0].ToString()));
            }
        }
    }
}
