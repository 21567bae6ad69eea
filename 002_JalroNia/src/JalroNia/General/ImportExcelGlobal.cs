/*
 * Imports master data from an Excel workbook into products, parties or employees. The Import
 * button runs one import method, chosen by whichever checkbox is ticked; each checkbox handler
 * clears the others when it is checked. Each import opens the workbook through Excel interop,
 * copies a sheet's used range into a DataTable, and walks its rows. Names in a row are turned into
 * ids by Check… helpers, most of which read a shared string field that the loop must assign just
 * before the call. The product imports run inside one database transaction that is committed or
 * rolled back as a whole; the party and employee imports open no transaction here. The edit import
 * collects rejected rows into missingItems, and the Error Report button shows them.
 */
using System;
using System.Collections.Generic;
using ZenbeVia;
using ZenbeVia.Extensions;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using Microsoft;
using System.IO;
using IxdeNex;
using IxdeNex.Masters;
using CydaVo.Masters;
using ZenbeVia.Windows.Forms;
using static ZenbeVia.Settings;


namespace JalroNia.General
{
    public partial class ImportExcelGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Only builds the controls laid out in the designer part. Every import field below starts
        /// from its initializer and keeps its value between imports, because the same form instance
        /// serves every click of Import.
        /// </summary>
        public ImportExcelGlobal()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Wired to the file path box's TextChanged event. Its body is empty, so typing a path has
        /// no effect until an import method reads txtFilePath.Text to open the workbook.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Product id found for the current row's code. Zero sends the row down the new-product
        /// path (SaveProducts); any other value sends it down the batch path (SaveBatch) against
        /// that id. Each row overwrites it.
        /// </summary>
        long ProdID = 0;
        /// <summary>
        /// Text handed to the log window when Error Report is clicked. The edit import fills it
        /// from missingItems, one entry per line, just before it makes that button visible.
        /// </summary>
        string LogMessage = "";
        /// <summary>
        /// Group name for CheckProductGroupByName. This field and the string fields after it are
        /// inputs to lookups: each helper takes no argument for its name and reads the field
        /// instead, so the loop must assign the field from the current row before the call.
        /// Otherwise the helper resolves the previous row's value.
        /// </summary>
        string ProductGroupName = "";
        /// <summary>
        /// Code of the current product row, read by CheckProductCode. It is also placed in the
        /// error messages of the product imports, so those show the last code assigned before the
        /// failure.
        /// </summary>
        string ProductCode = "";
        string ProductCategoryName = "";
        string BasicUnit = "";
        string DesignationName = "";
        string WarehouseName = "";
        string Shelf = "";
        string Brand = "";
        /// <summary>
        /// Tax rate as text. CheckGSTTaxCategoryByPercentage parses it as a double both to look up
        /// a category and to build a new one. Blank or non-numeric text makes that helper return 0.
        /// </summary>
        string TaxPercentage = "";
        /// <summary>
        /// Name of the party being imported. CheckLedgerByName looks it up and, when no ledger is
        /// found, uses it as the new ledger's name.
        /// </summary>
        string LedgerName = "";
        string PriceCategoryName = "";
        string FormType = "";
        string PartyCategoryName = "";
        string AccLedgerName = "";
        /// <summary>
        /// Code of the party row. CheckLedgerCode uses it to decide whether the party already
        /// exists. CheckLedgerByName copies it into a new ledger's code.
        /// </summary>
        string LedgerCode = "";
        /// <summary>
        /// Party type text from the sheet. GetPartyAccGroupID compares its upper-case form with
        /// "CREDITOR" to pick the account group for a new ledger.
        /// </summary>
        string PartyType = "";
        string SalesRoute = "";
        /// <summary>
        /// Names of the second and third units of a product row. A blank or whitespace-only name
        /// means the row has no such unit, and its quantity and price columns are then not read.
        /// </summary>
        string Unit2 = "";
        string Unit3 = "";
        /// <summary>
        /// Reasons why rows were skipped by the edit import, one formatted line each. The code here
        /// only appends to this list, and LogMessage is built from all its entries.
        /// </summary>
        List<string> missingItems = new List<string>();


        /// <summary>
        /// Lets the user pick the workbook. The dialog starts in the folder of the running
        /// executable. Only an OK result copies the chosen path into the text box; cancelling
        /// leaves any earlier path in place.
        /// </summary>
        private void btnbrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            // The filter text comes from the language table. WinForms expects it as
            // "description|pattern" pairs and throws ArgumentException when the string does not
            // follow that layout.
            openFileDialog.Filter = ZenbeVia.MultiLang.GetLangText(3311);
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtFilePath.Text = openFileDialog.FileName;
            }
        }
        /// <summary>
        /// Adds products or batches from Sheet1. Row 1 holds headers and each later row is one
        /// item; fields are read by position through ProductsExcelCols. A row whose code is unknown
        /// becomes a new product with an opening batch, built with fixed defaults for settings the
        /// sheet does not carry. A row whose code exists is saved as a batch of that product. All
        /// saves share one transaction, and the first save that does not return a positive value
        /// stops the loop and rolls everything back.
        /// </summary>
        void ExcelImportProducts()
        {
            // Result of the most recent save. It starts at 0, so a sheet in which every row has an
            // empty code never saves anything and ends in the rollback branch with the "Import
            // stopped" message.
            long flg = 0;
            // Zero-based index into the DataTable of the row being handled. The messages below
            // turn it into a row number for the user.
            int j = 0;
            // Creating the Application object starts an Excel process through COM interop. The
            // workbook is read through that process, and Quit ends it once the values have been
            // copied.
            Microsoft.Office.Interop.Excel._Application excel = new Microsoft.Office.Interop.Excel.Application();
            try
            {
                // The path is taken exactly as typed or browsed. A blank, missing or unreadable
                // file makes Open throw, which goes straight to the outer catch.
                Microsoft.Office.Interop.Excel.Workbook workbook = excel.Workbooks.Open(txtFilePath.Text);

                // The sheet must be named exactly Sheet1. Indexing Sheets by a name that does not
                // exist throws, and the import ends in the catch block.
                Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets["Sheet1"];
                Microsoft.Office.Interop.Excel.Range xlRange = worksheet.UsedRange;


                int rowCount = 0;
                int colCount = 0;
                // Value2 returns raw cell values: numbers arrive as double, and date cells arrive
                // as serial numbers rather than DateTime. For a range of more than one cell the
                // array is 1-based in both dimensions, which is why the loops below run from 1 to
                // the count.
                object[,] values = xlRange.Value2;
                rowCount = values.GetLength(0);
                System.Data.DataTable dt = new System.Data.DataTable();
                if (rowCount > 0)
                {
                    // Columns are counted only when there is at least one row, so an empty range
                    // leaves the DataTable with no columns and no rows.
                    colCount = values.GetLength(1);
                    if (colCount > 0)
                    {
                        for (int i = 1; i <= colCount; i++)
                        {
                            // Each header cell becomes a column name, so the sheet's header text
                            // is what the cell copy below matches on. A numeric header cell cannot
                            // be cast to string and throws. Two identical header texts make
                            // Columns.Add throw DuplicateNameException.
                            dt.Columns.Add(new DataColumn((string)values[1, i]));
                        }

                        // Data starts on sheet row 2, so DataTable row 0 is sheet row 2. Error
                        // messages rely on this offset.
                        for (int r = 2; r <= rowCount; r++)
                        {
                            System.Data.DataRow dRow = dt.NewRow();
                            for (int j1 = 1; j1 <= colCount; j1++)
                            {
                                // Cells are stored under their header name. Any assignment that
                                // fails is swallowed and that cell stays DBNull, and
                                // DBNull.ToString() is "". Later checks therefore see a missing or
                                // failed cell as an empty string.
                                try
                                {
                                    dRow[(string)values[1, j1]] = values[r, j1];
                                }
                                catch (Exception)
                                {
                                }
                            }
                            // Every sheet row is added, blank ones included. The import loop skips
                            // them through the empty-code check instead of here.
                            dt.Rows.Add(dRow);
                        }
                    }
                }

                // The workbook is closed and Excel quit before any database work starts, so the
                // Excel process is not kept open while rows are saved. Missing.Value leaves
                // Close's three optional arguments at Excel's defaults.
                if (workbook != null) workbook.Close(Missing.Value, Missing.Value, Missing.Value);
               
                if (excel != null) excel.Quit();

                // The bar runs from 1 to the number of data rows, and each handled row adds one
                // step. For example, 50 data rows give a range of 1 to 50.
                progressBar1.Minimum = 1;
                progressBar1.Maximum = dt.Rows.Count;
                progressBar1.Value = 1;
                progressBar1.Step = 1;

                // Every save in the loop belongs to this transaction. The flg check after the loop
                // either commits all of them or rolls all of them back.
                DB.BeginTrans("");
                for (int rCnt = 0; rCnt < dt.Rows.Count; rCnt++)
                {
                    j = rCnt;
                    Products c = new Products();
                    // Fields are taken by column position, not by header text. The product code is
                    // in column index 1 (the second sheet column), and column 0 is never read. A
                    // sheet with columns in another order is read wrongly even if its headers are
                    // correct.
                    c.ProductCode = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.PCode_Col)].ToString();

                    // A row with an empty code is skipped without touching flg, so a blank line in
                    // the middle of the sheet does not stop the import.
                    if (c.ProductCode == "")
                    {
                        continue;
                    }
                    // The code is stored in the shared field before CheckProductCode runs, because
                    // the lookup reads the field rather than taking an argument.
                    ProductCode = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.PCode_Col)].ToString();
                    ProdID = CheckProductCode();
                    // Zero means either that no product has this code or that the lookup itself
                    // failed, since CheckProductCode returns 0 from its catch. Both cases create a
                    // new product.
                    if (ProdID ==0)
                    {
                        // Each master name is copied into its shared field and then resolved. The
                        // group, unit, tax and category helpers create a record when none matches,
                        // so an unknown name adds a new master instead of rejecting the row.
                        c.ProductName = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.PName_Col)].ToString();
                        ProductGroupName = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.GroupName_Col)].ToString();
                        c.ProductGroupID = CheckProductGroupByName();
                        BasicUnit = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Unit_Col)].ToString();
                        c.BasicUnitID = CheckUnitByName(BasicUnit);
                        TaxPercentage = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.TaxCategory_Col)].ToString();
                        c.TaxCategoryID = CheckGSTTaxCategoryByPercentage();
                        ProductCategoryName = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.PCategory_Col)].ToString();
                        c.ProductCategoryID = CheckProductCategoryByName();
                        c.SupplyMethod = "";
                        c.HSNCode = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.HSNCode_col)].ToString();
                        c.CommodityCode = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.PLUCode_col)].ToString(); ;
                        // The item is marked for a weighing scale when its PLU column holds
                        // anything other than blank or "0". For example, "1045" gives true, while
                        // "" or "0" gives false.
                        c.IsWeighingScale = !string.IsNullOrEmpty(c.CommodityCode) && c.CommodityCode != "0" ? true : false;
                        c.IsActive = true;
                        c.ItemAliasCode = "";
                        c.ItemAlias = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.AliasName_Col)].ToString() ?? "";
                        c.Remarks = "";
                        c.StockMin = 0;
                        c.StockMax = 0;
                        c.ReOrderLevel = 0;
                        c.ReOrderQty = 0;
                        c.ItemNameinSecondLanguage = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.secondLangName_Col)].ToString() ?? "";
                        c.MargingPerc = 0;
                        c.CanSale = true;
                        c.CanPurchase = true;
                        c.CanManufacture = true;
                        // New products from this sheet get the fixed type "RAW". The complete
                        // import reads the type from an ItemType column instead.
                        c.ItemType = "RAW";
                        c.SupplierID = 1;

                        // The batch criteria start from the inventory setting. A non-blank value
                        // in column index 20 replaces it. If the sheet has only 20 columns,
                        // reading index 20 throws, the exception is swallowed, and the setting's
                        // value stays.
                        c.BatchCriteria = InventorySettings.BatchCriteria;

                        try
                        {
                            if ((dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.BatchCriteria_Col)].ToString() ?? "") == "")
                            {
                                c.BatchCriteria = InventorySettings.BatchCriteria;
                            }
                            else
                            {
                                c.BatchCriteria = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.BatchCriteria_Col)].ToString() ?? "";
                            }

                        }
                        catch (Exception)
                        {

                            
                        }

                        // A zero ProductID tells the save that this is a new product. The result
                        // of SaveProducts is judged only by whether it is positive.
                        c.ProductID = 0;
                        // The automatic barcode must be numeric text. A blank or non-numeric cell
                        // makes Convert.ToInt64 throw, which ends the whole import through the
                        // catch block with a rollback.
                        c.AutoBarcode =Convert.ToInt64(dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.AutoBarcode_Col)].ToString());
                        c.MannualBarcode = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.MBarcode_Col)].ToString();
                        Brand = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Brand_Col)].ToString();
                        c.BrandID = CheckBrandByName();
                        // Shelf and warehouse are fixed to id 1 for every imported row.
                        // CheckShelfByName and CheckWarehouseByName are not called on this path.
                        c.ShelfID = 1;


                        c.WarehouseID = 1;
                        // Day and month are both 01, so this parses to the same day whether the
                        // current culture reads day-first or month-first.
                        c.MfgDate = Convert.ToDateTime("01/01/2001");
                        // A blank expiry cell gets the far-future default. Otherwise the cell must
                        // hold date text that Convert.ToDateTime accepts in the current culture.
                        if (dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.ExpDate_Col)].ToString() == "")
                        {
                            c.ExpiryDate = Convert.ToDateTime("01/01/2099");
                        }
                        else
                        {
                            c.ExpiryDate = Convert.ToDateTime(dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.ExpDate_Col)].ToString());
                        }
                        c.BatchNo = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Batch_Col)].ToString();


                        c.StdPurchasePrice = Convert.ToDouble("" + dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.PPrice_Col)].ToString());
                        c.StdSalesPrice = Convert.ToDouble("" + dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.SPrice_Col)].ToString());
                        c.MRP = Convert.ToDouble("" + dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.MRP_Col)].ToString());

                        c.OpeningStock =ZenbeVia.General.Val( dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Stock_Col)].ToString());
                        c.ModelNumber = "";
                        c.Specification = Convert.ToString("" + dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Specification_Col)].ToString());
                        c.UPCCode = "";

                        c.Packing = 0;
                        c.PackingUnitID = 1;
                        // Sales, purchase and report units all default to the basic unit resolved
                        // above, so they share its id.
                        c.DefSalesUnitID = c.BasicUnitID;
                        c.DefPurchaseUnitID = c.BasicUnitID;
                        c.DefReportUnitID = c.BasicUnitID;
                        c.OnlineStatus = "";

                        c.StockInNOs = 0;
                        c.OpeningStockNOs = Convert.ToDouble("" + dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.StockNOs_Col)].ToString());
                        // Opening stock is dated with the application's working date held in
                        // SoftwareDate, not with the computer's clock.
                        c.OpeningDate = ZenbeVia.General.SoftwareDate;

                        c.WarrantyPeriod = "";
                        c.PartNumber = "";
                        c.RefItemID = 1;
                        c.RefItemName = "";
                        // For a new product the landing cost equals the standard purchase price.
                        // The batch path below sets it to 0.
                        c.LandingCost = c.StdPurchasePrice;
                        c.WarrantyPeriod = "";
                        c.PartNumber = "";
                        // A second unit is added only when its name is not blank. Its conversion
                        // value and price come from the two columns after it. For example, "BOX",
                        // 12 and 120 set Unit2ID to the id of BOX, Unit2Qty to 12 and
                        // Unit2SalesPrice to 120.
                        Unit2 = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Unit2_Col)].ToString();
                        if (Unit2.Trim() != "")
                        {

                            c.Unit2ID = CheckUnitByName(Unit2);
                            c.Unit2Qty = ZenbeVia.General.Val(dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Unit2ConvValue_Col)].ToString());
                            c.Unit2SalesPrice = ZenbeVia.General.Val( dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Unit2Price_Col)].ToString());
                        }

                        Unit3 = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Unit3_Col)].ToString();

                        if (Unit3.Trim() != "")
                        {
                            c.Unit3ID = CheckUnitByName(Unit3);
                            c.Unit3Qty =ZenbeVia.General.Val( dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Unit3ConvValue_Col)].ToString());
                            c.Unit3SalesPrice = ZenbeVia.General.Val( dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Unit3Price_Col)].ToString());
                        }
                        // A negative opening stock is stored as 0. For example, -5 becomes 0.
                        if (c.OpeningStock < 0)
                            c.OpeningStock = 0;

                        // Saves the product with its opening batch. The value is kept in flg,
                        // which decides whether the loop continues.
                        flg = c.SaveProducts();
                    }
                    else
                    {
                        // The code already exists, so the row is saved through SaveBatch against
                        // the found id instead of creating a product. Master names are still
                        // resolved and created when missing, exactly as for a new product.
                        c.ProductID = ProdID;
                        c.ProductName = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.PName_Col)].ToString();
                        ProductGroupName = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.GroupName_Col)].ToString();
                        c.ProductGroupID = CheckProductGroupByName();
                        BasicUnit = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Unit_Col)].ToString();
                        c.BasicUnitID = CheckUnitByName(BasicUnit);
                        TaxPercentage = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.TaxCategory_Col)].ToString();
                        c.TaxCategoryID = CheckGSTTaxCategoryByPercentage();
                        ProductCategoryName = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.PCategory_Col)].ToString();
                        c.ProductCategoryID = CheckProductCategoryByName();
                        c.SupplyMethod = "";
                        // On this path HSN code, alias and second-language name are set to blank
                        // instead of being read from the sheet.
                        c.HSNCode = "";
                        c.CommodityCode = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.PLUCode_col)].ToString(); ;
                        c.IsWeighingScale = !string.IsNullOrEmpty(c.CommodityCode) && c.CommodityCode != "0" ? true : false;
                        c.IsActive = true;
                        c.ItemAliasCode = "";

                        c.ItemAlias = "";
                        c.Remarks = "";
                        c.StockMin = 0;
                        c.StockMax = 0;
                        c.ReOrderLevel = 0;
                        c.ReOrderQty = 0;
                        c.ItemNameinSecondLanguage = "";
                        c.MargingPerc = 0;
                        c.CanSale = true;
                        c.CanPurchase = true;
                        c.CanManufacture = true;
                        c.ItemType = "RAW";
                        c.SupplierID = 1;

                        c.BatchCriteria = InventorySettings.BatchCriteria;

                        c.AutoBarcode = Convert.ToInt64(dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.AutoBarcode_Col)].ToString());
                        c.MannualBarcode = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.MBarcode_Col)].ToString();
                        Brand = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Brand_Col)].ToString();
                        c.BrandID = CheckBrandByName();
                        c.ShelfID = 1;


                        c.WarehouseID = 1;
                        c.MfgDate = Convert.ToDateTime("01/01/2001");
                        // Unlike the new-product path, the expiry text is trimmed here, so a cell
                        // holding only spaces also gets the far-future default.
                        if (dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.ExpDate_Col)].ToString().Trim() == "")
                        {
                            c.ExpiryDate = Convert.ToDateTime("01/01/2099");
                        }
                        else
                        {
                            c.ExpiryDate = Convert.ToDateTime(dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.ExpDate_Col)].ToString());
                        }
                        c.BatchNo = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Batch_Col)].ToString();


                        c.StdPurchasePrice = Convert.ToDouble("" + dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.PPrice_Col)].ToString());
                        c.StdSalesPrice = Convert.ToDouble("" + dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.SPrice_Col)].ToString());
                        c.MRP = Convert.ToDouble("" + dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.MRP_Col)].ToString());

                        c.OpeningStock = ZenbeVia.General.Val(dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Stock_Col)].ToString());
                        c.ModelNumber = "";
                        c.Specification = Convert.ToString("" + dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Specification_Col)].ToString());
                        c.UPCCode = "";

                        c.Packing = 0;
                        c.PackingUnitID = 1;
                        c.DefSalesUnitID = c.BasicUnitID;
                        c.DefPurchaseUnitID = c.BasicUnitID;
                        c.DefReportUnitID = c.BasicUnitID;
                        c.OnlineStatus = "";

                        c.StockInNOs = 0;
                        c.OpeningStockNOs = ZenbeVia.General.Val(dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.StockNOs_Col)].ToString());
                        c.OpeningDate = ZenbeVia.General.SoftwareDate;

                        c.WarrantyPeriod = "";
                        c.PartNumber = "";
                        c.RefItemID = 1;
                        c.RefItemName = "";
                        // Batches saved for an existing code get a landing cost of 0.
                        c.LandingCost = 0;
                        c.WarrantyPeriod = "";
                        c.PartNumber = "";
                        Unit2 = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Unit2_Col)].ToString();
                        if (Unit2.Trim() != "")
                        {

                            c.Unit2ID = CheckUnitByName(Unit2);
                            c.Unit2Qty = ZenbeVia.General.Val(dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Unit2ConvValue_Col)].ToString());
                            c.Unit2SalesPrice = ZenbeVia.General.Val(dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Unit2Price_Col)].ToString());
                        }

                        Unit3 = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Unit3_Col)].ToString();

                        if (Unit3.Trim() != "")
                        {
                            c.Unit3ID = CheckUnitByName(Unit3);
                            c.Unit3Qty = ZenbeVia.General.Val(dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Unit3ConvValue_Col)].ToString());
                            c.Unit3SalesPrice = ZenbeVia.General.Val(dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Unit3Price_Col)].ToString());
                        }
                        if (c.OpeningStock < 0)
                            c.OpeningStock = 0;
                        // Adds the batch to the existing product, and its result decides whether
                        // the loop continues.
                        flg = c.SaveBatch();
                    }
                    // The step is taken before the result check, so the row that failed is counted
                    // on the bar as well.
                    progressBar1.PerformStep();
                    // The first save that does not return a positive value stops the loop, and the
                    // rows after it are not attempted.
                    if (flg <= 0)
                        break;
                   
                }
                // The loop stops at the first save that does not return a positive ID, so flg is
                // positive only when every saved row succeeded. That value decides whether every
                // row in the transaction is committed or rolled back.
                if (flg > 0)
                {
                    // The multi-unit and price update runs before the commit, so its changes
                    // belong to the same transaction as the rows.
                    var aProdUpdate = new Products();
                    aProdUpdate.UpdateImportMultiUnitAndPrice();
                    DB.CommitTrans();
                    progressBar1.Hide();

                    excel.Workbooks.Close();
                    ZenbeVia.General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(1023), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    // The type choice is cleared so that clicking Import again does not rerun this
                    // import. The file path is kept.
                    chkProducts.Checked = false;
                    lblInsert.Visible = false;
                }
                else
                {
                    excel.Workbooks.Close();
                    // j is the zero-based index of the failing data row, so j + 1 counts data rows
                    // from 1. The sheet row is j + 2 because of the header. For example, a failure
                    // on the fifth data row reports 5 and sits on sheet row 6.
                    ZenbeVia.General.ShowMessageBox("Import stopped, Error At Row No : " + (j + 1) +" Product Code : "+ ProductCode +" , Code might be already exist.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    DB.RollbackTrans();
                }
            }
            catch (Exception)
            {
                // j is raised by one and the message adds one more, so the number shown is j + 2.
                // That is the sheet row of the failing data row. A failure before the loop starts
                // reports row 2.
                j = j + 1;
                DB.RollbackTrans();
                excel.Workbooks.Close();
                ZenbeVia.General.ShowMessageBox("Error At Row No : " + (j + 1) + " Product Code : " + ProductCode   , "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }


        }
        /// <summary>
        /// Shows the progress bar and label, then runs the first ticked import in this order:
        /// Products, Parties, Employees, Edit Product. With no box ticked, only the bar and label
        /// appear and nothing is imported.
        /// </summary>
        private void btnimport_Click(object sender, EventArgs e)
        {
            progressBar1.Visible = true;
            lblInsert.Visible = true;
            if (chkProducts.Checked)
            {
                ExcelImportProducts();
            }
            else if (chkParties.Checked)
            {
                ExcelImportParties();
            }
            else if (chkEmployees.Checked)
            {
                ExcelImportEmployee();
            }
            else if (chkeditProduct.Checked)
            {
                // The same setting that renames the checkbox at load decides what Edit Product
                // does. When the setting is on, the checkbox runs the full import that can create
                // products; when it is off, it runs the update-only edit.
                if (InventorySettings.EnableProductImport)
                {
                    ExcelImportCompleteProduct();
                }
                else
                {
                    ExcelImportProductEdit();
                }

            }

        }
        /// <summary>
        /// Adds products or batches from a sheet whose columns are found mostly by header name. It
        /// tries Sheet1 first and then a sheet named Products. Row 2 holds the headers and data
        /// starts on row 3; row 1 is not read. Expiry dates and purchase prices are cleaned while
        /// loading. Rows are then saved as in ExcelImportProducts, with one transaction and a stop
        /// at the first save that does not return a positive value. Up to nine rows with an empty
        /// code are skipped, and the tenth ends the loop.
        /// </summary>
        void ExcelImportCompleteProduct()
        {
            long flg = 0;
            int j = 0;
            Microsoft.Office.Interop.Excel._Application excel = new Microsoft.Office.Interop.Excel.Application();
            try
            {
                int rowCount = 0;
                int colCount = 0;
                object[,] values = null;
                
                Microsoft.Office.Interop.Excel.Workbook workbook = excel.Workbooks.Open(txtFilePath.Text);

                // Reading Sheet1 is attempted first. If that sheet is absent, or its used range
                // does not give a two-dimensional array, the same steps are repeated on a sheet
                // named Products. If that one fails too, the exception reaches the outer catch.
                try
                {
                    Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets["Sheet1"];
                    Microsoft.Office.Interop.Excel.Range xlRange = worksheet.UsedRange;
                    
                    values = xlRange.Value2;
                    rowCount = values.GetLength(0);
                    colCount = values.GetLength(1);
                }
                catch (Exception)
                {
                    Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets["Products"];
                    Microsoft.Office.Interop.Excel.Range xlRange = worksheet.UsedRange;
                    values = xlRange.Value2;
                    rowCount = values.GetLength(0);
                    colCount = values.GetLength(1);
                }
                

                // Create a DataTable to hold the extracted data
                System.Data.DataTable dt = new System.Data.DataTable();

                // Both counts must be positive before any column is created. Otherwise the
                // DataTable stays empty.
                if (rowCount > 0 && colCount > 0)
                {
                    // The second row holds the column headers
                    for (int colIndex = 1; colIndex <= colCount; colIndex++)
                    {
                        // Headers come from the second sheet row. A blank header gets a name built
                        // from its 1-based position: a blank third header becomes "Column3". Two
                        // equal header texts make Columns.Add throw.
                        string columnName = values[2, colIndex]?.ToString() ?? string.Format("Column{0}", colIndex);
                        dt.Columns.Add(new DataColumn(columnName));
                    }

                    // Data starts from the third row
                    for (int rowIndex = 3; rowIndex <= rowCount; rowIndex++)
                    {
                        DataRow row = dt.NewRow();
                        for (int colIndex = 1; colIndex <= colCount; colIndex++)
                        {
                            // The ExpiryDate column is normalised while loading. A blank cell, or
                            // text that DateTime.TryParse rejects in the current culture, becomes
                            // the end of 2099. Any other value is stored as the parsed date.
                            if (dt.Columns[colIndex - 1].ColumnName == "ExpiryDate")
                            {
                                object cellValue = values[rowIndex, colIndex];
                                if (cellValue == null || string.IsNullOrWhiteSpace(cellValue.ToString()))
                                {
                                    row[colIndex - 1] = new DateTime(2099, 12, 31);
                                }
                                else if (DateTime.TryParse(cellValue.ToString(), out DateTime parsedDate))
                                {
                                    row[colIndex - 1] = parsedDate;
                                }
                                else
                                {
                                    row[colIndex - 1] = new DateTime(2099, 12, 31);
                                }
                            }
                            else if (dt.Columns[colIndex - 1].ColumnName == "StdPurchasePrice")
                            {
                                // Only the first number in the purchase price cell is kept. For
                                // example, "Rs 120.50" gives "120.50", "-15" gives "15", and text
                                // without digits gives "0". A blank cell also gives "0".
                                string cellValue = values[rowIndex, colIndex]?.ToString();
                                if (!string.IsNullOrWhiteSpace(cellValue))
                                {
                                    // Keep only the numeric part
                                    Match match = Regex.Match(cellValue, @"\d+(\.\d+)?");
                                    row[colIndex - 1] = match.Success ? match.Value : "0";
                                }
                                else
                                {
                                    row[colIndex - 1] = "0";
                                }
                            }
                            else
                            {
                                // Every other cell is stored as its text, with an empty cell
                                // stored as "". Later reads therefore never see DBNull in these
                                // columns.
                                row[colIndex - 1] = values[rowIndex, colIndex]?.ToString() ?? string.Empty;
                            }
                        }
                        dt.Rows.Add(row);
                    }
                }

                // Excel is closed before the transaction begins, so the database work runs without
                // the interop process.
                if (workbook != null)
                    workbook.Close(Missing.Value, Missing.Value, Missing.Value);

                if (excel != null) excel.Quit();

                // Begin transaction and configure progress bar
                progressBar1.Minimum = 1;
                progressBar1.Maximum = dt.Rows.Count;
                progressBar1.Value = 1;
                progressBar1.Step = 1;

                DB.BeginTrans("");
                // Counts rows with an empty code over the whole run. It is never reset, so the
                // limit applies to the total, not to consecutive blanks. For example, nine blank
                // rows spread through the sheet are all skipped, and the tenth stops the loop with
                // flg still holding the last save's result.
                int emptyCodeCount = 0;
                
                for (int rCnt = 0; rCnt < dt.Rows.Count; rCnt++)
                {
                    j = rCnt;
                    Products c = new Products();

                    var rowData = dt.Rows[rCnt];
                    // Columns read by name must exist with exactly these headers: ProductCode,
                    // ProductName, ProductGroupName, BasicUnit, TaxPercentage,
                    // ProductCategoryName, HSNCode, PluCode, ItemType, ProductID,
                    // AutomaticBarcode, ManualBarcode, BrandName, ExpiryDate, BatchNo,
                    // StdPurchasePrice, StdSalesPrice and MRP. A missing header makes the indexer
                    // throw, and the import rolls back.
                    c.ProductCode = rowData["ProductCode"].ToString();
                    if (c.ProductCode == "")
                    {
                        emptyCodeCount++;
                        if (emptyCodeCount < 10)
                        {
                            continue;
                        }
                        // The tenth empty code ends the loop without marking a failure. Rows
                        // already saved are committed if the last save was positive.
                        break;
                    }
                    ProductCode = rowData["ProductCode"].ToString();
                    ProdID = CheckProductCode();
                    if (ProdID == 0)
                    {
                        c.ProductName = rowData["ProductName"].ToString();
                        ProductGroupName = rowData["ProductGroupName"].ToString();
                        c.ProductGroupID = CheckProductGroupByName();
                        BasicUnit = rowData["BasicUnit"].ToString();
                        c.BasicUnitID = CheckUnitByName(BasicUnit);
                        TaxPercentage = rowData["TaxPercentage"].ToString();
                        c.TaxCategoryID = CheckGSTTaxCategoryByPercentage();
                        ProductCategoryName = rowData["ProductCategoryName"].ToString();
                        c.ProductCategoryID = CheckProductCategoryByName();
                        c.SupplyMethod = "";
                        c.HSNCode = rowData["HSNCode"].ToString();
                        c.CommodityCode = rowData["PluCode"].ToString();
                        c.IsWeighingScale = !string.IsNullOrEmpty(c.CommodityCode) && c.CommodityCode != "0" ? true : false;
                        c.IsActive = true;
                        c.ItemAliasCode = "";
                        // Alias, second-language name, batch criteria, stock, stock count,
                        // specification and extra units are still read by position through
                        // ProductsExcelCols. The sheet must keep those columns at the same indexes
                        // as the positional layout, whatever their headers say.
                        c.ItemAlias = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.AliasName_Col)].ToString() ?? "";
                        c.Remarks = "";
                        c.StockMin = 0;
                        c.StockMax = 0;
                        c.ReOrderLevel = 0;
                        c.ReOrderQty = 0;
                        c.ItemNameinSecondLanguage = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.secondLangName_Col)].ToString() ?? "";
                        c.MargingPerc = 0;
                        c.CanSale = true;
                        c.CanPurchase = true;
                        c.CanManufacture = true;
                        // The item type comes from the sheet here, instead of the fixed "RAW" used
                        // by the positional import.
                        c.ItemType = rowData["ItemType"].ToString();
                        c.SupplierID = 1;

                        c.BatchCriteria = InventorySettings.BatchCriteria;

                        try
                        {
                            if ((dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.BatchCriteria_Col)].ToString() ?? "") == "")
                            {
                                c.BatchCriteria = InventorySettings.BatchCriteria;
                            }
                            else
                            {
                                c.BatchCriteria = rowData[Convert.ToInt32(ProductsExcelCols.BatchCriteria_Col)].ToString() ?? "";
                            }

                        }
                        catch (Exception)
                        {

                        }
                        // The new-product path takes ProductID from the sheet's ProductID column
                        // rather than forcing 0.
                        c.ProductID = rowData["ProductID"].ToLong();

                        c.AutoBarcode = rowData["AutomaticBarcode"].ToLong();
                        c.MannualBarcode = rowData["ManualBarcode"].ToString();
                        Brand = rowData["BrandName"].ToString();
                        c.BrandID = CheckBrandByName();
                        c.ShelfID = 1;


                        c.WarehouseID = 1;
                        c.MfgDate = Convert.ToDateTime("01/01/2001");
                        // Determine ExpiryDate
                        try
                        {
                            string expiryDateString = rowData["ExpiryDate"].ToString();
                            if (string.IsNullOrEmpty(expiryDateString))
                            {
                                c.ExpiryDate = new DateTime(2099, 12, 31);
                            }
                            else
                            {
                                
                                c.ExpiryDate = DateTime.Parse(expiryDateString);
                            }
                        }
                        catch (FormatException)
                        {
                            c.ExpiryDate = new DateTime(2099, 12, 31);
                        }

                        c.BatchNo = rowData["BatchNo"].ToString();


                        c.StdPurchasePrice = Convert.ToDouble(rowData["StdPurchasePrice"].ToString());
                        c.StdSalesPrice = Convert.ToDouble(rowData["StdSalesPrice"].ToString());
                        c.MRP = Convert.ToDouble(rowData["MRP"].ToString());

                        c.OpeningStock = ZenbeVia.General.Val(dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Stock_Col)].ToString());
                        c.ModelNumber = "";
                        c.Specification = Convert.ToString("" + dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Specification_Col)].ToString());
                        c.UPCCode = "";

                        c.Packing = 0;
                        c.PackingUnitID = 1;
                        c.DefSalesUnitID = c.BasicUnitID;
                        c.DefPurchaseUnitID = c.BasicUnitID;
                        c.DefReportUnitID = c.BasicUnitID;
                        c.OnlineStatus = "";

                        c.StockInNOs = 0;
                        c.OpeningStockNOs = Convert.ToDouble("" + dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.StockNOs_Col)].ToString());
                        c.OpeningDate = ZenbeVia.General.SoftwareDate;

                        c.WarrantyPeriod = "";
                        c.PartNumber = "";
                        c.RefItemID = 1;
                        c.RefItemName = "";
                        c.LandingCost = c.StdPurchasePrice;
                        c.WarrantyPeriod = "";
                        c.PartNumber = "";
                        Unit2 = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Unit2_Col)].ToString();
                        if (Unit2.Trim() != "")
                        {

                            c.Unit2ID = CheckUnitByName(Unit2);
                            c.Unit2Qty = ZenbeVia.General.Val(dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Unit2ConvValue_Col)].ToString());
                            c.Unit2SalesPrice = ZenbeVia.General.Val(dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Unit2Price_Col)].ToString());
                        }

                        Unit3 = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Unit3_Col)].ToString();

                        if (Unit3.Trim() != "")
                        {
                            c.Unit3ID = CheckUnitByName(Unit3);
                            c.Unit3Qty = ZenbeVia.General.Val(dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Unit3ConvValue_Col)].ToString());
                            c.Unit3SalesPrice = ZenbeVia.General.Val(dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Unit3Price_Col)].ToString());
                        }
                        if (c.OpeningStock < 0)
                            c.OpeningStock = 0;

                        // Saves the new product with its batch. A result that is not positive
                        // stops the loop after the step below.
                        flg = c.SaveProducts();
                    }
                    else
                    {
                        // The row's code exists, so the batch path is used. Master names are still
                        // resolved and created when missing, exactly as in the new-product branch.
                        c.ProductID = ProdID;
                        c.ProductName = rowData["ProductName"].ToString();
                        ProductGroupName = rowData["ProductGroupName"].ToString();
                        c.ProductGroupID = CheckProductGroupByName();
                        BasicUnit = rowData["BasicUnit"].ToString();
                        c.BasicUnitID = CheckUnitByName(BasicUnit);
                        TaxPercentage = rowData["TaxPercentage"].ToString();
                        c.TaxCategoryID = CheckGSTTaxCategoryByPercentage();
                        ProductCategoryName = rowData["ProductCategoryName"].ToString();
                        c.ProductCategoryID = CheckProductCategoryByName();
                        c.SupplyMethod = "";
                        c.HSNCode = rowData["HSNCode"].ToString();
                        c.CommodityCode = rowData["PluCode"].ToString();
                        c.IsWeighingScale = !string.IsNullOrEmpty(c.CommodityCode) && c.CommodityCode != "0" ? true : false;
                        c.IsActive = true;
                        c.ItemAliasCode = "";
                        c.ItemAlias = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.AliasName_Col)].ToString() ?? "";
                        c.Remarks = "";
                        c.StockMin = 0;
                        c.StockMax = 0;
                        c.ReOrderLevel = 0;
                        c.ReOrderQty = 0;
                        c.ItemNameinSecondLanguage = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.secondLangName_Col)].ToString() ?? "";
                        c.MargingPerc = 0;
                        c.CanSale = true;
                        c.CanPurchase = true;
                        c.CanManufacture = true;
                        c.ItemType = rowData["ItemType"].ToString();
                        c.SupplierID = 1;

                        c.BatchCriteria = InventorySettings.BatchCriteria;

                        try
                        {
                            if ((dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.BatchCriteria_Col)].ToString() ?? "") == "")
                            {
                                c.BatchCriteria = InventorySettings.BatchCriteria;
                            }
                            else
                            {
                                c.BatchCriteria = rowData[Convert.ToInt32(ProductsExcelCols.BatchCriteria_Col)].ToString() ?? "";
                            }

                        }
                        catch (Exception)
                        {

                        }
                        // The batch below is saved against the ProdID found by code.
                        c.ProductID = ProdID;

                        c.AutoBarcode = rowData["AutomaticBarcode"].ToLong();
                        c.MannualBarcode = rowData["ManualBarcode"].ToString();
                        Brand = rowData["BrandName"].ToString();
                        c.BrandID = CheckBrandByName();
                        c.ShelfID = 1;


                        c.WarehouseID = 1;
                        c.MfgDate = Convert.ToDateTime("01/01/2001");
                        try
                        {
                            string expiryDateString = rowData["ExpiryDate"].ToString();
                            if (string.IsNullOrEmpty(expiryDateString))
                            {
                                c.ExpiryDate = new DateTime(2099, 12, 31);
                            }
                            else
                            {
                                c.ExpiryDate = DateTime.Parse(expiryDateString);
                            }
                        }
                        catch (FormatException)
                        {
                            c.ExpiryDate = new DateTime(2099, 12, 31);
                        }

                        c.BatchNo = rowData["BatchNo"].ToString();


                        c.StdPurchasePrice = Convert.ToDouble(rowData["StdPurchasePrice"].ToString());
                        c.StdSalesPrice = Convert.ToDouble(rowData["StdSalesPrice"].ToString());
                        c.MRP = Convert.ToDouble(rowData["MRP"].ToString());

                        c.OpeningStock = ZenbeVia.General.Val(dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Stock_Col)].ToString());
                        c.ModelNumber = "";
                        c.Specification = Convert.ToString("" + dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Specification_Col)].ToString());
                        c.UPCCode = "";

                        c.Packing = 0;
                        c.PackingUnitID = 1;
                        c.DefSalesUnitID = c.BasicUnitID;
                        c.DefPurchaseUnitID = c.BasicUnitID;
                        c.DefReportUnitID = c.BasicUnitID;
                        c.OnlineStatus = "";

                        c.StockInNOs = 0;
                        c.OpeningStockNOs = Convert.ToDouble("" + dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.StockNOs_Col)].ToString());
                        c.OpeningDate = ZenbeVia.General.SoftwareDate;

                        c.WarrantyPeriod = "";
                        c.PartNumber = "";
                        c.RefItemID = 1;
                        c.RefItemName = "";
                        c.LandingCost = c.StdPurchasePrice;
                        c.WarrantyPeriod = "";
                        c.PartNumber = "";
                        Unit2 = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Unit2_Col)].ToString();
                        if (Unit2.Trim() != "")
                        {

                            c.Unit2ID = CheckUnitByName(Unit2);
                            c.Unit2Qty = ZenbeVia.General.Val(dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Unit2ConvValue_Col)].ToString());
                            c.Unit2SalesPrice = ZenbeVia.General.Val(dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Unit2Price_Col)].ToString());
                        }

                        Unit3 = dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Unit3_Col)].ToString();

                        if (Unit3.Trim() != "")
                        {
                            c.Unit3ID = CheckUnitByName(Unit3);
                            c.Unit3Qty = ZenbeVia.General.Val(dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Unit3ConvValue_Col)].ToString());
                            c.Unit3SalesPrice = ZenbeVia.General.Val(dt.Rows[rCnt][Convert.ToInt32(ProductsExcelCols.Unit3Price_Col)].ToString());
                        }
                        if (c.OpeningStock < 0)
                            c.OpeningStock = 0;
                        // Saves the batch against the existing product id, and its result decides
                        // whether the loop continues.
                        flg = c.SaveBatch();
                    }
                    progressBar1.PerformStep();
                    if (flg <= 0)
                        break;

                }
                // A final step after the loop. PerformStep stops at Maximum, so the extra step
                // cannot push the bar past its range.
                progressBar1.PerformStep();

                

                if (flg > 0)
                {
                    var aProdUpdate = new Products();
                    aProdUpdate.UpdateImportMultiUnitAndPrice();
                    
                    DB.CommitTrans();
                    progressBar1.Hide();

                    excel.Workbooks.Close();
                    ZenbeVia.General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(1225), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    // On success the path box is cleared, but the Edit Product box stays ticked.
                    // Another import of this kind therefore only needs a new file.
                    txtFilePath.Text = "";
                    lblInsert.Visible = false;
                }
                else
                {
                    excel.Workbooks.Close();
                    ZenbeVia.General.ShowMessageBox("Import stopped, Error At Row No : " + (j + 1) + " Product Code : " +ProductCode + " , Code might be already exist.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    DB.RollbackTrans();
                }
            }
            catch (Exception)
            {
                j = j + 1;
                DB.RollbackTrans();
                excel.Workbooks.Close();
               ZenbeVia.General.ShowMessageBox("Error At Row No : " + (j + 1) + " Product Code : " + ProductCode , "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }


        }
        /// <summary>
        /// Updates existing products from Sheet1, read by position. It changes the name, HSN code,
        /// group, brand, category, tax category and manual barcode of the product whose batch
        /// matches each row's code. None of its lookups creates a master. A row is skipped and
        /// recorded in missingItems when its group, brand, category or tax category is not found,
        /// or when the barcode check returns a non-zero value. Updates share one transaction, and
        /// the loop does not stop on a failed update.
        /// </summary>
        void ExcelImportProductEdit()
        {
            long flg = 0;
            int j = 0;
            Microsoft.Office.Interop.Excel._Application excel = new Microsoft.Office.Interop.Excel.Application();
            try
            {

                Microsoft.Office.Interop.Excel.Workbook workbook = excel.Workbooks.Open(txtFilePath.Text);

                Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets["Sheet1"];
                Microsoft.Office.Interop.Excel.Range xlRange = worksheet.UsedRange;


                int rowCount = 0;
                int colCount = 0;
                object[,] values = xlRange.Value2;
                rowCount = values.GetLength(0);
                System.Data.DataTable dt = new System.Data.DataTable();
                if (rowCount > 0)
                {
                    colCount = values.GetLength(1);
                    if (colCount > 0)
                    {
                        for (int i = 1; i <= colCount; i++)
                        {
                            dt.Columns.Add(new DataColumn((string)values[1, i]));
                        }

                        for (int r = 2; r <= rowCount; r++)
                        {
                            System.Data.DataRow dRow = dt.NewRow();
                            for (int j1 = 1; j1 <= colCount; j1++)
                            {
                                try
                                {
                                    dRow[(string)values[1, j1]] = values[r, j1];
                                }
                                catch (Exception)
                                {
                                }
                            }
                            dt.Rows.Add(dRow);
                        }
                    }
                }


                if (workbook != null) workbook.Close(Missing.Value, Missing.Value, Missing.Value);

                if (excel != null) excel.Quit();
               

                progressBar1.Minimum = 1;
                progressBar1.Maximum = dt.Rows.Count;
                progressBar1.Value = 1;
                progressBar1.Step = 1;

                DB.BeginTrans("");
                for (int rCnt = 0; rCnt < dt.Rows.Count; rCnt++)
                {
                    j = rCnt;
                    Products c = new Products();
                    var dr = dt.Rows[rCnt];
                    // The code is kept in a local variable and never copied into the ProductCode
                    // field. The lookups on this path take their input as parameters instead of
                    // through shared fields.
                    var pCode = dr[Convert.ToInt32(ProductsExcelCols.PCode_Col)].ToString();

                    if (pCode == "")
                    {
                        continue;
                    }
                    // Values are trimmed before being matched or written, so leading and trailing
                    // spaces from the sheet are not stored.
                    var Description = dr[Convert.ToInt32(ProductsExcelCols.PName_Col)].ToString().Trim();
                    var HsnCode = dr[Convert.ToInt32(ProductsExcelCols.HSNCode_col)].ToString().Trim();
                    var Barcode = dr[Convert.ToInt32(ProductsExcelCols.MBarcode_Col)].ToString().Trim();

                     // The batch id for the code is used both in the barcode check and in the
                     // update. It is 0 when no batch is found or when the lookup fails.
                     long aBatchId =fetchingProductBatchID(pCode);      
                     // Any non-zero result counts as a barcode conflict below. A failed lookup
                     // returns 0 and therefore lets the row through.
                     long aBarcodeCount = CheckProductMBarcode(Barcode, aBatchId);

                    var GroupName = dr[Convert.ToInt32(ProductsExcelCols.GroupName_Col)].ToString().Trim();
                    var Brand = dr[Convert.ToInt32(ProductsExcelCols.Brand_Col)].ToString().Trim();
                    var Cateogry = dr[Convert.ToInt32(ProductsExcelCols.PCategory_Col)].ToString().Trim();
                   
                    var TaxCategory = dr[Convert.ToInt32(ProductsExcelCols.TaxCategory_Col)].ToString().Trim();
                    long vGroupName = CheckProductGroupEditByName(GroupName);
                    long vBrand = CheckBrandEditByName(Brand);
                    long vCategory = CheckProductCategoryEditByName(Cateogry);
                    long vTaxCategoryName = CheckGSTTaxCategoryEditByPercentage(TaxCategory);

                    // Checks run in a fixed order and record only the first problem for a row. For
                    // example, a row with both an unknown group and an unknown brand is logged
                    // only as a missing product group.
                    if (vGroupName == 0)
                    {
                        missingItems.Add($"Missing Product Group: {GroupName}, Product Code: {pCode}");
                    }
                    else if (vBrand == 0)
                    {
                        missingItems.Add($"Missing Brand: {Brand}, Product Code: {pCode}");
                    }
                    else if (vCategory == 0)
                    {
                        missingItems.Add($"Missing Products Category: {Cateogry}, Product Code: {pCode}");
                    }
                   
                    else if (vTaxCategoryName == 0)
                    {
                        missingItems.Add(
                     $"Missing Tax Category: {TaxCategory}, Product Code: {pCode}");
                    }
                    else if (aBarcodeCount != 0)
                    {
                        missingItems.Add(
                      $"Matching Item Barcode: {Barcode}, Product Code: {pCode}");
                    }
                    else
                    {
                        // Only rows that pass every check reach the update. flg holds the result
                        // of the most recent update, not of every update, so the commit decision
                        // below depends on the last row that was updated.
                        ProdID = CheckProductCodeByEdit(pCode);
                        flg = UpdateProductName(Description, HsnCode, ProdID, vGroupName, vTaxCategoryName, vCategory, vBrand, Barcode, aBatchId);

                    }
                   
                }

                // The bar is stepped once after the loop rather than once per row.
                progressBar1.PerformStep();

                // A positive result from the last attempted update commits all updates, including
                // rows before it whose update returned 0.
                if (flg > 0)
                {
                    var aProdUpdate = new Products();
                    aProdUpdate.UpdateImportMultiUnitAndPrice();
                    DB.CommitTrans();
                    progressBar1.Hide();

                    excel.Workbooks.Close();
                    // When rows were skipped, the success message is not shown. Instead the Error
                    // Report button appears and LogMessage holds one line per skipped row.
                    if (missingItems.Count > 0)
                    {

                        LogMessage = "List of missing items: \n" + string.Join("\n", missingItems);
                        btnError.Visible = true;
                      
                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox("Successfully Imported", "Import Product Data", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    Clearcode();
                }
                else
                {
                    excel.Workbooks.Close();
                    
                    // The rollback undoes every update of this run. When rows were skipped, the
                    // form is reset and the Error Report button is shown. With nothing skipped,
                    // the rollback happens without any message.
                    if (missingItems.Count > 0)
                    {

                        Clearcode();
                        progressBar1.Hide();
                        LogMessage = "List of missing items: \n" + string.Join("\n", missingItems);
                        btnError.Visible = true;
                        
                      
                    }
                    DB.RollbackTrans();
                }
            }
            catch (Exception)
            {
                j = j + 1;
                DB.RollbackTrans();
                excel.Workbooks.Close();
               ZenbeVia.General.ShowMessageBox("Error At Row No : " + (j + 1) + " Product Code : " + ProductCode , "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                progressBar1.Hide();
            }


        }
        /// <summary>
        /// Resets the edit import's choices: it unticks Edit Product, empties the path and hides
        /// the label. Any exception thrown while doing so is swallowed.
        /// </summary>
        private void Clearcode()
        {
            try
            {

                chkeditProduct.Checked = false;
                txtFilePath.Text = "";
                lblInsert.Visible = false;
               
              

            }
            catch (Exception)
            { }
        }
        #region ExecuteCheckProductMBarcode

        /// <summary>
        /// Returns the first cell of the first table from spProductMBarcode, called with the
        /// barcode, the batch id and the branch. Any failure returns 0, including no rows, a
        /// non-numeric value or a database error, and the edit import treats 0 as no conflict.
        /// </summary>
        private int CheckProductMBarcode(string m_code, long p_batchID)
        {
            try
            {
                object[,] p = {{"PRODUCTCODE", m_code}, {"BATCHIDS", p_batchID}, { "BRANCHID",ZenbeVia.General.BRANCHID  } };

                DataSet pDS = new DataSet();
                pDS = ZenbeVia.DB.ExecuteQuery_SP("spProductMBarcode", p);
                int pID = Convert.ToInt32(pDS.Tables[0].Rows[0][0].ToString());
                return pID;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        #endregion
        #region ExecuteFetchProductBatchID

        /// <summary>
        /// Returns the first cell of the first table from spFetchProductBatchID for the code and
        /// branch, as an int. Any failure returns 0.
        /// </summary>
        private int fetchingProductBatchID(string p_code)
        {
            try
            {
                object[,] p = {{"PRODUCTCODE", p_code}, { "BRANCHID",ZenbeVia.General.BRANCHID  } };

                DataSet pDS = new DataSet();
                pDS = ZenbeVia.DB.ExecuteQuery_SP("spFetchProductBatchID", p);
                int pID = Convert.ToInt32(pDS.Tables[0].Rows[0][0].ToString());
                return pID;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        #endregion
        /// <summary>
        /// Reads a single value from spProductsByCodeEdit. A null result converts to 0. A DBNull
        /// result throws, is caught, and also gives 0.
        /// </summary>
        private long CheckProductCodeByEdit(string p_code)
        {
            try
            {
                object[,] p = {
                    { "CODE", p_code},  
                   {"BRANCHID",ZenbeVia.General.BRANCHID  } 
                
                };
                DataSet pDS = new DataSet();
                return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("spProductsByCodeEdit", p));

                
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Matches the tax category by the text exactly as given, without parsing it as a number. A
        /// result of 0, or any exception, returns 0, and no category is created.
        /// </summary>
        private int CheckGSTTaxCategoryEditByPercentage(string TaxCategoryName)
        {

            try
            {
                object[,] p = { 
                    {"TAXCATEGORYNAME", TaxCategoryName},
                    { "BRANCHID",ZenbeVia.General.BRANCHID  }
                };

                DataSet pDS = new DataSet();
                pDS = ZenbeVia.DB.ExecuteQuery_SP("spTaxCategoryByName", p);
                int pID = Convert.ToInt32(pDS.Tables[0].Rows[0][0].ToString());
                if (pID == 0)
                {
                    return 0;
                }
                return pID;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Lookup-only form of the group lookup. It returns the first cell from
        /// spProductGroupByNameEdit, or 0 when the value is 0 or anything fails.
        /// </summary>
        private int CheckProductGroupEditByName(string GroupName)
        {
            try
            {
                object[,] p = {
                    {"GROUPNAME", GroupName},
                    { "BRANCHID",ZenbeVia.General.BRANCHID  }
                };

                DataSet pDS = new DataSet();
                pDS = ZenbeVia.DB.ExecuteQuery_SP("spProductGroupByNameEdit", p);
                int pID = Convert.ToInt32(pDS.Tables[0].Rows[0][0].ToString());
                if (pID == 0)
                {
                    pID = 0;
                }
                return pID;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Lookup-only brand search through spBrandsByNameEdit. It returns 0 when nothing is found
        /// or on any error.
        /// </summary>
        private int CheckBrandEditByName(string Brand)
        {
            try
            {
                object[,] p = {{"BRANDNAME", Brand}, { "BRANCHID",ZenbeVia.General.BRANCHID  } };

                DataSet pDS = new DataSet();
                pDS = ZenbeVia.DB.ExecuteQuery_SP("spBrandsByNameEdit", p);
                int pID = Convert.ToInt32(pDS.Tables[0].Rows[0][0].ToString());
                if (pID == 0)
                {
                    return 0;
                }
                return pID;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Lookup-only category search through spProductCategoryByNameEdit. It returns 0 when
        /// nothing is found or on any error.
        /// </summary>
        private int CheckProductCategoryEditByName(string ProductCategoryName)
        {
            try
            {
                object[,] p = { { "PRODUCTCATEGORYNAME", ProductCategoryName }, { "BRANCHID", ZenbeVia.General.BRANCHID } };

                DataSet pDS = new DataSet();
                pDS = ZenbeVia.DB.ExecuteQuery_SP("spProductCategoryByNameEdit", p);
                int pID = Convert.ToInt32(pDS.Tables[0].Rows[0][0].ToString());
                if (pID == 0)
                {
                    return 0;
                }
                return pID;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Sends all edited values for one product in a single call to spProductNameEditImport. The
        /// scalar result is returned as an int, and any exception gives 0, which the edit import
        /// reads as a failed update.
        /// </summary>
        private int UpdateProductName(string productname,string HsnCode, long ProductID, long GroupNameID, long TaxCategoryNameID, long cateoryID, long BrandID,string  m_code,long p_batchID)
        {
            try
            {
                object[,] p = {{"PRODUCTNAME", productname}, { "BRANCHID", ZenbeVia.General.BRANCHID },   {"HSNCODE",HsnCode },
                    {"CATEOGRY", cateoryID }, {"PRODUCTID", ProductID},{"PRODUCTGROUPNAMEID", GroupNameID }, { "TAXCATEGORYID", TaxCategoryNameID }, { "BRANDID", BrandID },                    { "MCODE", m_code },    { "BATCHID", p_batchID }
                
                
                };

                int i = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("spProductNameEditImport", p));
                return i;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Imports parties from Sheet1, read by position through PartiesExcelCols. A party whose
        /// code already exists as a ledger is skipped. Otherwise a ledger is found or created by
        /// name, the party is saved, and a positive opening balance is posted as an opening-balance
        /// voucher with one detail line against the suspense ledger. No transaction is begun in
        /// this method, and each save is a separate call.
        /// </summary>
        private void ExcelImportParties()
        {
            int j = 0;
            Microsoft.Office.Interop.Excel._Application excel = new Microsoft.Office.Interop.Excel.Application();
            try
            {
                Microsoft.Office.Interop.Excel.Workbook workbook = excel.Workbooks.Open(txtFilePath.Text);

                Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets["Sheet1"];
                Microsoft.Office.Interop.Excel.Range xlRange = worksheet.UsedRange;


                int rowCount = 0;
                int colCount = 0;
                object[,] values = xlRange.Value2;
                rowCount = values.GetLength(0);
                System.Data.DataTable dt = new System.Data.DataTable();
                if (rowCount > 0)
                {
                    colCount = values.GetLength(1);
                    if (colCount > 0)
                    {
                        for (int i = 1; i <= colCount; i++)
                        {
                            dt.Columns.Add(new DataColumn((string)values[1, i]));
                        }

                        for (int r = 2; r <= rowCount; r++)
                        {
                            System.Data.DataRow dRow = dt.NewRow();
                            for (int j1 = 1; j1 <= colCount; j1++)
                            {
                                // Unlike the product imports, this copy has no per-cell catch. One
                                // failed assignment aborts the whole party import through the
                                // outer catch.
                                dRow[(string)values[1, j1]] = values[r, j1];
                            }
                            dt.Rows.Add(dRow);
                        }
                    }
                }

                progressBar1.Minimum = 1;
                progressBar1.Maximum = dt.Rows.Count;
                progressBar1.Value = 1;
                progressBar1.Step = 1;

                for (int rCnt = 0; rCnt < dt.Rows.Count; rCnt++)
                {
                    j = rCnt;
                    Parties c = new Parties();
                    LedgerCode = dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.Code_Col)].ToString();

                    // Rows with an empty code are skipped before the progress step, so they do not
                    // advance the bar.
                    if (LedgerCode == "")
                    {
                        continue;
                    }

                    // Only codes not already found as ledgers are imported. An existing code skips
                    // the whole row, including its opening balance.
                    if (CheckLedgerCode() == 0)
                    {
                        // LedgerName and PartyType are assigned before CheckLedgerByName runs.
                        // That helper reads LedgerName and, when it must create a ledger, reads
                        // PartyType through GetPartyAccGroupID.
                        LedgerName = dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.PartyName_Col)].ToString();
                        PartyType = dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.PartyType_Col)].ToString();

                        c.LedgerID = CheckLedgerByName();
                        c.PartyCode = LedgerCode;
                        c.PartyName = dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.PartyName_Col)].ToString();
                        c.DisplayName = dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.DisplayName_Col)].ToString();
                        c.Address1 = dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.Address1_Col)].ToString();
                        c.Address2 = dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.Address2_Col)].ToString();
                        c.Address3 = dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.Address3_Col)].ToString();
                        c.Address4 = dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.Address4_Col)].ToString();
                        c.OfficePhone = dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.OfficePhone_Col)].ToString();
                        // Work phone repeats the office phone column and contact phone repeats the
                        // mobile column. The sheet has no separate columns for them.
                        c.WorkPhone = dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.OfficePhone_Col)].ToString();
                        c.MobilePhone = dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.MobilePhone_Col)].ToString();
                        c.ContactPhone = dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.MobilePhone_Col)].ToString();
                        c.FaxNumber = dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.FaxNumber_Col)].ToString();
                        c.WebURL = "";
                        c.Email = dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.Email_Col)].ToString();
                        // Convert.ToBoolean accepts only "True" or "False", in any letter case. A
                        // boolean cell read through Value2 prints in that form. Blank text or
                        // words such as "Yes" throw and abort the import.
                        c.BillwiseBillApplicable =Convert.ToBoolean( dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.BillwiseBillApplicable_Col)].ToString());
                        // A blank credit days or credit amount cell gives "", which the conversion
                        // rejects, so both columns must hold numbers.
                        c.CreditDays =Convert.ToInt32("" + dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.CreditDays_Col)].ToString());
                        c.CreditAmount =Convert.ToDouble("" + dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.CreditAmount_Col)].ToString());
                        PriceCategoryName = dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.PriceCategoryName_Col)].ToString();
                        c.PriceCategoryID = CheckPriceCategoryByName();
                        FormType = dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.FormType_Col)].ToString();
                        c.FormTypeID = CheckFormType();
                        PartyCategoryName = dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.PartyCategoryName_Col)].ToString();
                        c.PartyCategoryID = CheckPartyCategoryName();
                        // Validity runs from twenty years before today to a hundred years after
                        // it, measured from the computer's date.
                        c.StartDate = System.DateTime.Today.AddYears(-20);
                        c.ExpiryDate = System.DateTime.Today.AddYears(100);
                        c.IsActive = true;
                        c.TaxNumber = dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.TaxNumber_Col)].ToString();
                        c.CSTNumber = dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.CSTNumber_Col)].ToString();
                        c.PartyType =PartyType;
                        SalesRoute = dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.Route_Col)].ToString();
                        c.SalesRouteID = CheckSalerouteByName();
                        c.PartyPhotoWEB = "";
                        // Only a positive result from the party save leads to an opening balance
                        // being posted.
                        var flg = c.Save();

                        // Posting opening balance

                        if (flg > 0)
                        {
                            var trans = new CydaVo.Transactions.AccTransactionMaster();
                            var tdet = new CydaVo.Transactions.AccTransactionDetails();

                            // A voucher is posted only for a balance greater than zero. Zero or
                            // negative balances post nothing, and a blank cell throws.
                            if ((Convert.ToDouble(""+dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.OpBalance)].ToString()) > 0))
                            {
                                // The voucher number is taken from the opening-balance voucher
                                // series before the master is saved.
                                trans.VoucherNumber = ZenbeVia.General.getNextVoucherNumber("", "OPBAL", "");
                                trans.AccTransactionMasterID = 0;
                                trans.DepartmentID = 1;
                                trans.CostCentreID = 1;
                                trans.EmployeeID = 1;
                                trans.TransactionDate = DateTime.Now;
                                trans.BankDate = DateTime.Now;
                                trans.VoucherPrefix = "";
                                trans.ReferenceNumber = "";
                                trans.ReferenceDate = DateTime.Now;
                                trans.DueDate = DateTime.Now;
                                trans.Particulars = "";
                                // Both totals start equal to the balance. The DrCr check below
                                // clears one side when the sheet says which side applies.
                                trans.TotalDebit = (Convert.ToDouble(""+dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.OpBalance)].ToString()));
                                trans.TotalCredit = (Convert.ToDouble("" + dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.OpBalance)].ToString()));
                                trans.TotDiscount = 0;
                                trans.EmpIncentive = 0;
                                trans.CommonNarration = "";
                                trans.Remarks = "";
                                trans.VoucherType = "OPBAL";
                                trans.FormType = FormType;
                                trans.CurrencyID =ZenbeVia.General.LOCALCURRENCYID;
                                trans.CurrencyRate = 0;
                                trans.CheckStatus = "0";
                                trans.CheckBouncedDate = DateTime.Now;
                                trans.InvTransactionID = 0;
                                trans.CreditNoteTransID = 0;
                                trans.DebitNoteTransID = 0;
                                trans.OnlineTrans = "NONET";
                                trans.IsPosted = true;
                                trans.isEdit = false;
                                trans.DrCr = dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.DrCr)].ToString();

                                // A blank OBDate uses the application's working date. Otherwise
                                // the cell text must parse as a date in the current culture.
                                // Either value replaces the DateTime.Now set above.
                                if (dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.OBDate)].ToString() == "")
                                {
                                    trans.TransactionDate = ZenbeVia.General.SoftwareDate;
                                }
                                else
                                {
                                    trans.TransactionDate = Convert.ToDateTime(dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.OBDate)].ToString());
                                }

                                // The match is case-sensitive. For a balance of 500: "CR" gives
                                // credit 500 and debit 0, "DR" gives debit 500 and credit 0, and
                                // anything else, such as "cr" or a blank, leaves both at 500.
                                if (trans.DrCr == "CR")
                                {
                                    trans.TotalCredit = Convert.ToDouble(dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.OpBalance)].ToString());
                                    trans.TotalDebit = 0;
                                }
                                else if (trans.DrCr == "DR")
                                {
                                    trans.TotalDebit = Convert.ToDouble(dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.OpBalance)].ToString());
                                    trans.TotalCredit =0;
                                }
                                else
                                {
                                    trans.TotalDebit = trans.TotalCredit = Convert.ToDouble(dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.OpBalance)].ToString());
                                }
                                trans.UUID = Guid.NewGuid().ToString();
                                
                                var TResult = trans.Save();

                                // The detail line is written only when the voucher master saved
                                // with a positive id, and it is linked to that id.
                                if (TResult > 0)
                                {
                                    tdet.AccTransactionMasterID = TResult;
                                    tdet.AdjAmount = 0;
                                    tdet.Amount =  (Convert.ToDouble("" + dt.Rows[rCnt][Convert.ToInt32(PartiesExcelCols.OpBalance)].ToString()));
                                    tdet.BankDate = Convert.ToDateTime("01-Jan-2011");
                                    tdet.CheckStatus = "0";
                                    tdet.ChequeNumber = "";
                                    tdet.CurrencyID = 1;
                                    tdet.Discount = 0;
                                    tdet.ExchangeRate = 1;
                                    tdet.Incentives = 0;
                                    tdet.isDisplay = true;
                                    // The detail line is always marked as a debit for the full
                                    // balance. The direction is carried by which side holds the
                                    // party: for "DR" the party is the ledger and suspense is the
                                    // related ledger, and for any other value they are swapped.
                                    tdet.isDr = true;
                                    tdet.Narration = "OP Balance";
                                    if (trans.DrCr == "DR")
                                    {
                                        tdet.RelatedLedgerID =  ZenbeVia.Settings.AccountsSettings.DefaultSuspenseLedgerID;
                                        tdet.LedgerID = c.LedgerID;
                                    }
                                    else
                                    {
                                        tdet.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultSuspenseLedgerID;
                                        tdet.RelatedLedgerID = c.LedgerID;
                                    }

                                    
                                    tdet.Save();
                                }
                            }
                        }
                    }
                    // One step per row that was not blank, whether the party was imported or
                    // skipped as existing.
                    progressBar1.PerformStep();
                   
                }
                ZenbeVia.General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(1023), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                progressBar1.Hide();
                lblInsert.Visible = false;
                chkParties.Checked = false;
            }
            catch (Exception)
            {
                // A failure shows two messages: a generic one first, then the row number. After
                // the increment the number shown is j + 2, the sheet row of the failing data row.
                ZenbeVia.General.ShowMessageBox("Import Error", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
               
                j = j + 1;
                DB.RollbackTrans();
                excel.Workbooks.Close();
                ZenbeVia.General.ShowMessageBox("Error At Row No : " + (j + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        #region "acc ledger col index"

        #region "PatiesCol"
        /// <summary>
        /// Zero-based DataTable column positions for the party sheet. Column 0 is not read. The
        /// sheet must keep this column order whatever its header text says.
        /// </summary>
        enum PartiesExcelCols
        {
            SI_Col = 0,
            Code_Col = 1,
            PartyType_Col = 2,
            PartyName_Col = 3,
            DisplayName_Col = 4,
            Address1_Col = 5,
            Address2_Col = 6,
            Address3_Col = 7,
            Address4_Col = 8,
            OfficePhone_Col = 9,
            MobilePhone_Col = 10,
            FaxNumber_Col = 11,
            Email_Col = 12,
            BillwiseBillApplicable_Col = 13,
            CreditDays_Col = 14,
            CreditAmount_Col = 15,
            PriceCategoryName_Col = 16,
            FormType_Col = 17,
            PartyCategoryName_Col = 18,
            TaxNumber_Col = 19,
            CSTNumber_Col = 20,
            Route_Col = 21,
            OpBalance=22,
            DrCr=23,
            OBDate=24
            
        }
        /// <summary>
        /// Zero-based DataTable column positions for product sheets. The positional product import
        /// and the edit import read every field this way. The complete import reads the fields it
        /// does not look up by header this way.
        /// </summary>
        enum ProductsExcelCols
        {
            SI_Col =0,
            PCode_Col=1,
            AutoBarcode_Col = 2,
            MBarcode_Col= 3,
            PName_Col=4,
            GroupName_Col=5,
            PCategory_Col=6,
            Unit_Col=7,
            TaxCategory_Col=8,
            Brand_Col=9,
            SPrice_Col=10,
            PPrice_Col=11,
            MRP_Col=12,
            Stock_Col=13,
            StockNOs_Col=14,
            Batch_Col=15,
            ExpDate_Col=16,
            Specification_Col=17,
            AliasName_Col = 18,
            secondLangName_Col=19,
            BatchCriteria_Col=20,
            Unit2_Col=21,
            Unit2ConvValue_Col=22,
            Unit2Price_Col = 23,
            Unit3_Col=24,
            Unit3ConvValue_Col=25,
            Unit3Price_Col =26,
            HSNCode_col =27,
            PLUCode_col =28

        }

#endregion


        #endregion

        /// <summary>
        /// Ticking Products unticks the other three. Their handlers also run, but do nothing for an
        /// unticked box, so the changes do not bounce between handlers.
        /// </summary>
        private void chkProducts_CheckedChanged(object sender, EventArgs e)
        {
            if (chkProducts.Checked)
            {
                chkEmployees.Checked = false;
                chkParties.Checked = false;
                chkeditProduct.Checked = false;

            }
        }
        /// <summary>
        /// Ticking Parties unticks the other three types in the same way.
        /// </summary>
        private void chkParties_CheckedChanged(object sender, EventArgs e)
        {
            if (chkParties.Checked)
            {
                chkEmployees.Checked = false;
                chkProducts.Checked = false;
                chkeditProduct.Checked = false;

            }
        }
        /// <summary>
        /// Ticking Edit Product unticks the other three types in the same way.
        /// </summary>
        private void chkeditProduct_CheckedChanged(object sender, EventArgs e)
        {
            if (chkeditProduct.Checked)
            {
                chkEmployees.Checked = false;
                chkProducts.Checked = false;
                chkParties.Checked = false;

            }
        }
        /// <summary>
        /// Ticking Employees unticks the other three types. That box is hidden in the designer, so
        /// a user can only reach it if it is made visible.
        /// </summary>
        private void chkEmployees_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEmployees.Checked)
            {
                chkProducts.Checked = false;
                chkParties.Checked = false;
                chkeditProduct.Checked = false;
            }
        }
        /// <summary>
        /// Imports employees from Sheet1 by fixed column index 0 to 33, with no enum. Each row is
        /// saved as soon as it is built, and the save result is not checked. Any exception shows a
        /// single failure message, and no row number is reported.
        /// </summary>
        private void ExcelImportEmployee()
        {
            try
            {
                Microsoft.Office.Interop.Excel._Application excel = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel.Workbook workbook = excel.Workbooks.Open(txtFilePath.Text);

                Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets["Sheet1"];
                Microsoft.Office.Interop.Excel.Range xlRange = worksheet.UsedRange;


                int rowCount = 0;
                int colCount = 0;
                object[,] values = xlRange.Value2;
                rowCount = values.GetLength(0);
                System.Data.DataTable dt = new System.Data.DataTable();
                if (rowCount > 0)
                {
                    colCount = values.GetLength(1);
                    if (colCount > 0)
                    {
                        for (int i = 1; i <= colCount; i++)
                        {
                            dt.Columns.Add(new DataColumn((string)values[1, i]));
                        }

                        for (int r = 2; r <= rowCount; r++)
                        {
                            System.Data.DataRow dRow = dt.NewRow();
                            for (int j1 = 1; j1 <= colCount; j1++)
                            {
                                dRow[(string)values[1, j1]] = values[r, j1];
                            }
                            dt.Rows.Add(dRow);
                        }
                    }
                }

                progressBar1.Minimum = 1;
                progressBar1.Maximum = dt.Rows.Count;
                progressBar1.Value = 1;
                progressBar1.Step = 1;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    var c = new ValraTo.Masters.Employees();
                    // The first column holds the employee code. Unlike the other imports, this one
                    // has no serial-number column and does not skip rows with an empty code.
                    c.EmployeeCode = dt.Rows[i][0].ToString();
                    c.EmployeeName = dt.Rows[i][1].ToString();
                    c.ShortName = dt.Rows[i][2].ToString();
                    c.Address1 = dt.Rows[i][3].ToString();
                    c.Address2 = dt.Rows[i][4].ToString();
                    c.Address3 = dt.Rows[i][5].ToString();
                    c.StateName = dt.Rows[i][6].ToString();
                    c.PIN = dt.Rows[i][7].ToString();
                    c.Phone = dt.Rows[i][8].ToString();
                    c.Mobile = dt.Rows[i][9].ToString();
                    c.Email = dt.Rows[i][10].ToString();
                    DesignationName = dt.Rows[i][11].ToString();
                    // DesignationName and AccLedgerName are assigned before their helpers because
                    // the helpers read those fields. Both helpers create the record when the name
                    // is not found.
                    c.DesignationID = CheckDesignationByName();
                    AccLedgerName = dt.Rows[i][12].ToString();
                    c.AccLedgerID = CheckAccLedgerByName();
                    c.Nationality = dt.Rows[i][13].ToString();
                    c.Gender = dt.Rows[i][14].ToString();
                    c.BloodGroup = dt.Rows[i][15].ToString();
                    c.PassportNo = dt.Rows[i][16].ToString();
                    c.PassportExpDate = DateTime.FromOADate(Convert.ToDouble(dt.Rows[i][17].ToString()));
                    c.VisaDetails = dt.Rows[i][18].ToString();
                    c.VisaExpDate = DateTime.FromOADate(Convert.ToDouble(dt.Rows[i][19].ToString()));
                    c.DOB = DateTime.FromOADate(Convert.ToDouble(dt.Rows[i][20].ToString()));
                    c.DOJ = DateTime.FromOADate(Convert.ToDouble(dt.Rows[i][21].ToString()));
                    c.IsResign = Convert.ToBoolean(dt.Rows[i][22].ToString());
                    c.ResignDate = DateTime.FromOADate(Convert.ToDouble(dt.Rows[i][23].ToString()));
                    c.Qualification = dt.Rows[i][24].ToString();
                    c.Notes = dt.Rows[i][25].ToString();
                    c.Remarks = dt.Rows[i][26].ToString();
                    c.IsActive = Convert.ToBoolean(dt.Rows[i][27].ToString());
                    c.Probotion_Period1 = dt.Rows[i][28].ToString();
                    c.Temporary1 = Convert.ToBoolean(dt.Rows[i][29].ToString());
                    c.EmpImage = "";
                    c.WageType = dt.Rows[i][30].ToString();
                    c.WageAmt = Convert.ToDouble("" + dt.Rows[i][30].ToString());
                    c.CL = Convert.ToDouble("" + dt.Rows[i][31].ToString());
                    c.DA = Convert.ToDouble("" + dt.Rows[i][32].ToString());
                    c.PF = Convert.ToDouble("" + dt.Rows[i][33].ToString());
                    c.Save();
                    progressBar1.PerformStep();
                }
                ZenbeVia.General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(1023), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                progressBar1.Hide();
                lblInsert.Visible = false;
            }
            catch (Exception)
            {
                // Every failure, whatever its cause, is reported as a failed import (as ImportExcel does).
                ZenbeVia.General.ShowErrorMessage("Import Failed", ZenbeVia.MultiLang.GetLangText(1044), ZenbeVia.MultiLang.GetLangText(1045), ZenbeVia.MultiLang.GetLangText(1007));

            }

        }

        #region "Reterive master Id"
        #region ExecuteCheckProductGroupByName
        /// <summary>
        /// Finds a product group by the ProductGroupName field, creating one when the lookup
        /// returns 0. A new group is top-level (parent 0) and deletable, and the value returned by
        /// its save becomes the id. Any exception returns 0, and that 0 is then stored as the
        /// product's group id.
        /// </summary>
        private int CheckProductGroupByName()
        {
            try
            {
                object[,] p = {

                    { "GROUPNAME", ProductGroupName},
                    { "BRANCHID",ZenbeVia.General.BRANCHID  }

            };

                DataSet pDS = new DataSet();
                pDS = ZenbeVia.DB.ExecuteQuery_SP("spProductGroupByName", p);
                int pID = Convert.ToInt32(pDS.Tables[0].Rows[0][0].ToString());
                if (pID == 0)
                {
                    ProductGroup pp = new ProductGroup();
                    pp.GroupName = ProductGroupName;
                    pp.ShortName = "";
                    pp.ParentGroupID = 0;
                    pp.ChildCount = 0;
                    pp.DiscountSlabID = 0;
                    pp.SalesSlabID = 0;
                    pp.PurchaseSlabID = 0;
                    pp.SchemeID = 0;
                    pp.IsDeletable = true;
                    pp.IsEditable = true;
                    pp.GStatus = "T";
                    pp.Remarks = "";
                    pID = pp.Save();
                }
                return pID;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion
        #region ExecuteCheckProductCategoryByName
        /// <summary>
        /// Finds or creates a product category by the ProductCategoryName field. A new category has
        /// blank code and short name and is marked common. Any error returns 0.
        /// </summary>
        private int CheckProductCategoryByName()
        {
            try
            {
                object[,] p = { { "PRODUCTCATEGORYNAME", ProductCategoryName }, { "BRANCHID", ZenbeVia.General.BRANCHID } };

                DataSet pDS = new DataSet();
                pDS = ZenbeVia.DB.ExecuteQuery_SP("spProductCategoryByName", p);
                int pID = Convert.ToInt32(pDS.Tables[0].Rows[0][0].ToString());
                if (pID == 0)
                {
                    ProductCategory pp = new ProductCategory();
                    pp.ProductCategoryCode = "";
                    pp.ProductCategoryName = ProductCategoryName;
                    pp.ShortName = "";
                    pp.isCommon = true;
                    pp.Remarks = "";
                    pID = pp.Save();
                }
                return pID;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion
        #region ExecuteCheckUnitByName
        /// <summary>
        /// Takes the unit name as a parameter instead of a field, because the same helper resolves
        /// the basic unit and the second and third units. A new unit uses the name as both its code
        /// and its name, with zero factors and zero decimal places.
        /// </summary>
        private int CheckUnitByName(string Unit)
        {
            try
            {
                object[,] p = {{"UNITQOFMESURE", Unit}, { "BRANCHID",ZenbeVia.General.BRANCHID  } };

                DataSet pDS = new DataSet();
                pDS = ZenbeVia.DB.ExecuteQuery_SP("spUnitofMeasuresByName", p);
                int pID = Convert.ToInt32(pDS.Tables[0].Rows[0][0].ToString());
                if (pID == 0)
                {
                    UnitofMeasures pUOM = new UnitofMeasures();
                    pUOM.UnitCode = Unit;
                    pUOM.UnitName = Unit;
                    pUOM.UnitType = "";
                    pUOM.Remarks = "";
                    pUOM.MultipleFactor = 0;
                    pUOM.SecondUnitID = 0;
                    pUOM.TotalUnitinBaseUnit = 0;
                    pUOM.DecimalPoints = 0;
                    pID = pUOM.Save();
                }
                return pID;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion

        /// <summary>
        /// Opens the log window non-modally with the current LogMessage, so more than one can be
        /// open at a time. Any exception's message is shown in a message box.
        /// </summary>
        private void btnError_Click(object sender, EventArgs e)
        {
            try
            {
                JalroNia.Inventory.Reports.GridviewReports.frmWrightLogs logsForm = new JalroNia.Inventory.Reports.GridviewReports.frmWrightLogs(LogMessage);
                logsForm.Show();
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        #region CheckWarehouseByName
        /// <summary>
        /// Finds or creates a warehouse by the WarehouseName field. A new warehouse is marked as a
        /// common stock warehouse. Any error returns 0.
        /// </summary>
        private int CheckWarehouseByName()
        {
            try
            {
                object[,] p = { { "WAREHOUSENAME", WarehouseName }, { "BRANCHID", ZenbeVia.General.BRANCHID } };

                DataSet pDS = new DataSet();
                pDS = ZenbeVia.DB.ExecuteQuery_SP("spWarehouseByName", p);
                int pID = Convert.ToInt32(pDS.Tables[0].Rows[0][0].ToString());
                if (pID == 0)
                {
                    Warehouse pWH = new Warehouse();
                    pWH.WarehouseName = WarehouseName;
                    pWH.ShortName = "";
                    pWH.Remarks = "";
                    pWH.WarehouseType = "";
                    pWH.IsStockWarehouse = true;
                    pWH.isCommon = true;
                    pID = pWH.Save();
                }
                return pID;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion
        #region CheckShelfByName
        /// <summary>
        /// Looks up a shelf by the Shelf field but never creates one. A result of 0 is replaced by
        /// 1, while an exception returns 0.
        /// </summary>
        private int CheckShelfByName()
        {
            try
            {
                object[,] p = { { "SHELFNAME", Shelf }, { "BRANCHID", ZenbeVia.General.BRANCHID } };

                DataSet pDS = new DataSet();
                pDS = ZenbeVia.DB.ExecuteQuery_SP("spShelfByName", p);
                int pID = Convert.ToInt32(pDS.Tables[0].Rows[0][0].ToString());
                if (pID == 0)
                {
                    pID = 1;
                    
                }
                return pID;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion
        #region ExecuteCheckBrandByName
        /// <summary>
        /// Finds or creates a brand by the Brand field. A new brand is common with blank short name
        /// and remarks. Any error returns 0.
        /// </summary>
        private int CheckBrandByName()
        {
            try
            {
                object[,] p = { { "BRANDNAME", Brand }, { "BRANCHID", ZenbeVia.General.BRANCHID } };

                DataSet pDS = new DataSet();
                pDS = ZenbeVia.DB.ExecuteQuery_SP("spBrandsByName", p);
                int pID = Convert.ToInt32(pDS.Tables[0].Rows[0][0].ToString());
                if (pID == 0)
                {
                    Brands pBrd = new Brands();
                    pBrd.BrandName = Brand;
                    pBrd.BrandShortName = "";
                    pBrd.Remarks = "";
                    pBrd.isCommon = true;
                    pID = pBrd.Save();
                }
                return pID;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion
        #region ExecuteCheckTaxCategoryPercentage
        /// <summary>
        /// Parses TaxPercentage as a number for both the lookup and a new category. For 18, a new
        /// category gets 9 for each of the two split components, 18 for integrated tax, 18 for cess
        /// and additional cess, and 0 for the last cess pair. Text that does not parse throws and
        /// returns 0.
        /// </summary>
        private int CheckGSTTaxCategoryByPercentage()
        {

            try
            {
                object[,] p = { 
                    {"TAXCATEGORYNAME", Convert.ToDouble(TaxPercentage)},
                    { "BRANCHID",ZenbeVia.General.BRANCHID  }
                };

                DataSet pDS = new DataSet();
                pDS = ZenbeVia.DB.ExecuteQuery_SP("spGSTTaxCategoryByName", p);
                int pID = Convert.ToInt32(pDS.Tables[0].Rows[0][0].ToString());
                if (pID == 0)
                {
                    GSTCategory pTax = new GSTCategory();
                    pTax.TaxCategoryName = TaxPercentage;
                    pTax.PSGSTPerc = pTax.SSGSTPerc = (Convert.ToDouble(TaxPercentage)) / 2;
                    pTax.PCGSTPerc = pTax.SCGSTPerc = (Convert.ToDouble(TaxPercentage)) / 2;
                    pTax.PIGSTPerc = pTax.SIGSTPerc = Convert.ToDouble(TaxPercentage);
                    pTax.PCessPerc = pTax.SCessPerc = Convert.ToDouble(TaxPercentage);
                    pTax.PAddCessPerc = pTax.SAddCessPerc = Convert.ToDouble(TaxPercentage);
                    pTax.PCCessPerc = pTax.SCCessPerc = 0;
                    pID = pTax.Save();
                }
                return pID;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion

        #region ExecuteGetPartyAccGroupID
        /// <summary>
        /// Chooses the account group for a new party ledger. "CREDITOR", compared in upper case so
        /// "creditor" also matches, uses the creditor group name. Any other type, blank included,
        /// uses the debtor group. Nothing here catches exceptions, so a failed query reaches
        /// CheckLedgerByName's catch.
        /// </summary>
        private long GetPartyAccGroupID()
        {
            long vAcgGroupId;
            if (PartyType.ToString().ToUpper() == "CREDITOR")
            {
                 object[,] pAGP = { { "BRANCHID", ZenbeVia.General.BRANCHID }, { "GROUPNAME", "SUNDARY CREDITOR" } };
                System.Data.DataSet pAGPDS = new System.Data.DataSet();
                pAGPDS = ZenbeVia.DB.ExecuteQuery_SP("spAccGroupIDs", pAGP);
                vAcgGroupId = Convert.ToInt64(pAGPDS.Tables[0].Rows[0][0].ToString());
            }
            else
            {
                object[,] pAGP = { { "BRANCHID", ZenbeVia.General.BRANCHID }, { "GROUPNAME", "SUNDARY DEBTORS" } };
                System.Data.DataSet pAGPDS = new System.Data.DataSet();
                pAGPDS = ZenbeVia.DB.ExecuteQuery_SP("spAccGroupIDs", pAGP);
                vAcgGroupId = Convert.ToInt64(pAGPDS.Tables[0].Rows[0][0].ToString());
            }
            return vAcgGroupId;
        }
        #endregion
        #region ExecuteCheckLedgerByName
        /// <summary>
        /// Finds or creates an account ledger by the LedgerName field. A new ledger takes
        /// LedgerCode as its code and gets its group from PartyType. The found id is converted
        /// through Int32 before being returned as long. Any error returns 0.
        /// </summary>
        private long CheckLedgerByName()
        {
            try
            {
                object[,] p = { 
                    {"LEDGERNAME", LedgerName},
                    { "BRANCHID",ZenbeVia.General.BRANCHID  }
                };

                DataSet pDS = new DataSet();
                pDS = ZenbeVia.DB.ExecuteQuery_SP("spAccLedgerByName", p);
                long pID = Convert.ToInt32(pDS.Tables[0].Rows[0][0].ToString());
                if (pID == 0)
                {
                    AccountLedgers pAL = new AccountLedgers();
                    pAL.LedgerCode=LedgerCode;
                    pAL.LedgerName = LedgerName;
                    pAL.AccGroupID = GetPartyAccGroupID();
                    pAL.remarks = "";
                    pAL.AliasName = "";
                    pAL.Editable = true;
                    pAL.IsBillwiseApplicable = true;
                    pAL.IsIncomeLedger = true;
                    pAL.Deletable = true;
                    pAL.IsActive = true;
                    pAL.Isprotected = false;
                    pAL.IsCommon = false;
                    pAL.AccTransactionID = 1;
                    pID = pAL.Save();
                }
                return pID;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion

        #region ExecuteCheckLedgerCode
        /// <summary>
        /// Returns the scalar from spAccLedgerByCode for the LedgerCode field. A null result
        /// converts to 0, and any exception also gives 0, which the party import treats as a code
        /// to import.
        /// </summary>
        private long CheckLedgerCode()
        {
            try
            {
                object[,] p = { 
                    {"LEDGERCODE", LedgerCode},
                    { "BRANCHID",ZenbeVia.General.BRANCHID  }
                };

                DataSet pDS = new DataSet();
                return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("spAccLedgerByCode", p));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion
        #region ExecuteCheckSalerouteByName
        /// <summary>
        /// Finds or creates a sales route by the SalesRoute field. A new route is top-level (parent
        /// 0). Any error returns 0.
        /// </summary>
        private int CheckSalerouteByName()
        {
            try
            {
                object[,] p = { { "SALEROUTENAME", SalesRoute }, { "BRANCHID", ZenbeVia.General.BRANCHID } };

                DataSet pDS = new DataSet();
                pDS = ZenbeVia.DB.ExecuteQuery_SP("spSalerouteByName", p);
                int pID = Convert.ToInt32(pDS.Tables[0].Rows[0][0].ToString());
                if (pID == 0)
                {
                    SalesRoutes pPC = new SalesRoutes();
                    pPC.RouteName = SalesRoute;
                    pPC.ShortName = "";
                    pPC.ParentRouteID = 0;
                    pPC.Remarks = "";
                    pID = pPC.save();
                }
                return pID;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion
        #region ExecuteCheckPriceCategoryByName
        /// <summary>
        /// Finds or creates a price category by the PriceCategoryName field. A new category has
        /// zero discount and zero margin. Any error returns 0.
        /// </summary>
        private int CheckPriceCategoryByName()
        {
            try
            {
                object[,] p = { { "PRICECATEGORYNAME", PriceCategoryName }, { "BRANCHID", ZenbeVia.General.BRANCHID } };

                DataSet pDS = new DataSet();
                pDS = ZenbeVia.DB.ExecuteQuery_SP("spPriceCategoryByName", p);
                int pID = Convert.ToInt32(pDS.Tables[0].Rows[0][0].ToString());
                if (pID == 0)
                {
                    PriceCategory pPC = new PriceCategory();
                    pPC.PriceCategoryName = PriceCategoryName;
                    pPC.ShortName = "";
                    pPC.DiscountPerc = 0;
                    pPC.Remarks = "";
                    pPC.MarginPerc = 0;
                    pID = pPC.Save();
                }
                return pID;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion
        #region ExecuteCheckFormType
        /// <summary>
        /// Finds or creates a voucher record by the FormType field. A new record uses the text as
        /// both form type and voucher type, starts numbering at 0 and is marked default.
        /// </summary>
        private int CheckFormType()
        {
            try
            {
                object[,] p = { { "FORMTYPE", FormType }, { "BRANCHID", ZenbeVia.General.BRANCHID } };

                DataSet pDS = new DataSet();
                pDS = ZenbeVia.DB.ExecuteQuery_SP("spVouchersByName", p);
                int pID = Convert.ToInt32(pDS.Tables[0].Rows[0][0].ToString());
                if (pID == 0)
                {
                    Vouchers pPC = new Vouchers();
                    pPC.FormType =FormType;
                    pPC.VoucherType = FormType;
                    pPC.LastVoucherPrefix = "";
                    pPC.LastVoucherNumber = 0;
                    pPC.PrintDesignFileName = "";
                    pPC.Descriptions = "";
                    pPC.isDefault = true;   
                    pID = pPC.Save();
                }
                return pID;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion
        #region ExecuteCheckPartyCategoryName
        /// <summary>
        /// Finds or creates a party category by the PartyCategoryName field. Any error returns 0.
        /// </summary>
        private int CheckPartyCategoryName()
        {
            try
            {
                object[,] p = { { "PARTYCATEGORYNAME", PartyCategoryName }, { "BRANCHID", ZenbeVia.General.BRANCHID } };

                DataSet pDS = new DataSet();
                pDS = ZenbeVia.DB.ExecuteQuery_SP("spPartyCategoryByName", p);
                int pID = Convert.ToInt32(pDS.Tables[0].Rows[0][0].ToString());
                if (pID == 0)
                {
                    PartyCategory pPC = new PartyCategory();
                    pPC.PartyCategoryName =PartyCategoryName;
                    pPC.remarks = "";
                    pID = pPC.Save();
                }
                return pID;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion
        #region ExecuteCheckDesignationByName
        /// <summary>
        /// Finds or creates an employee designation by the DesignationName field. A new designation
        /// is editable and deletable. Any error returns 0.
        /// </summary>
        private int CheckDesignationByName()
        {
            try
            {
                object[,] p = { 
                    {"DESIGNATIONNAME", DesignationName},
                    { "BRANCHID",ZenbeVia.General.BRANCHID  }
                };

                DataSet pDS = new DataSet();
                pDS = ZenbeVia.DB.ExecuteQuery_SP("spDesignationByName", p);
                int pID = Convert.ToInt32(pDS.Tables[0].Rows[0][0].ToString());
                if (pID == 0)
                {
                    ValraTo.Masters.Designations pPC = new ValraTo.Masters.Designations();
                    pPC.DesignationName = DesignationName;
                    pPC.ShortName = "";
                    pPC.IsDeletable = true;
                    pPC.Remarks = "";
                    pPC.IsEditable = true;
                    pID = pPC.Save();
                }
                return pID;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion
        #region ExecuteCheckAccLedgerByName
        /// <summary>
        /// Finds or creates an account ledger by the AccLedgerName field for the employee import. A
        /// new ledger gets the fixed code "AcctCode" and group id 1, and is marked protected and
        /// common.
        /// </summary>
        private long CheckAccLedgerByName()
        {
            try
            {
                object[,] p = { 
                      {"LEDGERNAME", AccLedgerName},
                     { "BRANCHID",ZenbeVia.General.BRANCHID  }
                   
                };

                DataSet pDS = new DataSet();
                pDS = ZenbeVia.DB.ExecuteQuery_SP("spAccLedgerByName", p);
                long pID = Convert.ToInt32(pDS.Tables[0].Rows[0][0].ToString());
                if (pID == 0)
                {
                   
                    AccountLedgers pAL = new AccountLedgers();
                    pAL.LedgerCode = "AcctCode";
                    pAL.LedgerName = AccLedgerName;
                    pAL.AccGroupID = 1;
                    pAL.remarks = "";
                    pAL.AliasName = "";
                    pAL.Editable = true;
                    pAL.IsBillwiseApplicable = true;
                    pAL.IsIncomeLedger = true;
                    pAL.Deletable = true;
                    pAL.IsActive = true;
                    pAL.Isprotected = true;
                    pAL.IsCommon = true;
                    pAL.AccTransactionID = 1;
                    pID = pAL.Save();
                }
                return pID;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion
        #region ExecuteCheckProductCode
        /// <summary>
        /// Returns the scalar from spProductCode for the ProductCode field. Null or any exception
        /// gives 0, which the product imports read as a new code.
        /// </summary>
        private long CheckProductCode()
        {
            try
            {
                object[,] p = { 
                    {"PRODUCTCODE", ProductCode},
                    { "BRANCHID",ZenbeVia.General.BRANCHID  }
                };

                DataSet pDS = new DataSet();
                return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("spProductCode", p));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion

        #endregion


        /// <summary>
        /// The designer sets KeyPreview, so the form sees Escape even when a child control has
        /// focus and closes the form.
        /// </summary>
        private void ImportExcel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Records a user action for this form's code. When product import is enabled in the
        /// inventory settings, it relabels the edit checkbox to match what btnimport_Click will
        /// run.
        /// </summary>
        private void ImportExcel_Load(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("4001", "1225", FormCode, "");

            if(InventorySettings.EnableProductImport)
            {
                chkeditProduct.Text = "Import Product";
            }

        }



        /// <summary>
        /// Records the close action for this form's code before closing, so the record is written
        /// even though the form is disposed right after.
        /// </summary>
        private void btnclose_Click_1(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("1022", "1225", FormCode, "");
            Close();
        }
    }
}
