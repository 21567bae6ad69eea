/*
 * Imports master data from the first worksheet of a user-chosen Excel workbook, as products,
 * parties or employees depending on which of three mutually exclusive check boxes is ticked. Each
 * import opens the workbook through Excel interop, copies the sheet's used range into a DataTable
 * whose column names come from the header row, then reads each data row by column position.
 * Lookups such as group, unit, tax category, ledger or route go through Check helpers that query
 * by name and create the record when the query returns 0. Most helpers take their input from
 * form-level fields that the loop assigns just before the call, so that assignment must come
 * first. The product import runs inside one database transaction and commits only if every save
 * returns a positive ID, while the party and employee imports begin no transaction of their own.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Masters;
using ValraTo.Masters;

namespace JalroNia.General
{
    public partial class ImportExcel : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the controls declared in the designer partial. The Load handler logs the user
        /// action, and no other setup happens before the user browses or imports.
        /// </summary>
        public ImportExcel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// ID of an existing product whose code matches the current row, or 0 when none was found.
        /// It decides whether the row is saved as a new product or as a batch of that product.
        /// </summary>
        private long ProdID = 0;
        /// <summary>
        /// Per-row inputs for the Check helpers. The import loop writes one of these fields and
        /// then calls the helper that reads it, so each helper sees only the latest row's value.
        /// ProductCode also survives the loop so the failure message can name the last code tried.
        /// </summary>
        string ProductGroupName = "", ProductCode = "", ProductCategoryName = "", BasicUnit = "",
            DesignationName = "", WarehouseName = "", Shelf = "", Brand = "",
            TaxPercentage = "", LedgerName = "", PriceCategoryName = "",
            FormType = "", PartyCategoryName = "", AccLedgerName = "", LedgerCode = "",
            PartyType="",SalesRoute="",Unit2="",Unit3="";
        /// <summary>
        /// Wired to the path box's TextChanged event but empty, so editing the path has no effect
        /// until an import opens whatever text is in the box.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Lets the user pick a workbook and copies its full path into txtFilePath, which every
        /// import opens as typed. Cancelling the dialog leaves the current path unchanged.
        /// </summary>
        private void btnbrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            // Starts browsing in the folder that holds the running executable.
            ofd.InitialDirectory = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            // The filter has an empty description before the pipe and a single *.xls pattern, so
            // by default the dialog lists only files with that extension.
            ofd.Filter = "|*.xls";
            // Only an OK result replaces the path.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                txtFilePath.Text = ofd.FileName;
            }
        }
        /// <summary>
        /// Zero-based column positions in the product sheet. The importer indexes DataTable columns
        /// by these numbers rather than by header text, so inserting or reordering a sheet column
        /// shifts every value. For example, Brand_Col = 9 always reads the tenth column, whatever
        /// its header says.
        /// </summary>
        private enum ProductsExcelCols
        {
            /// <summary>
            /// The import never reads position 0. Each row's key is taken from PCode_Col.
            /// </summary>
            SI_Col = 0,
            PCode_Col = 1,
            /// <summary>
            /// Read with Convert.ToInt64, so this cell must hold a whole number. A blank or text
            /// cell throws and rolls back the whole import.
            /// </summary>
            AutoBarcode_Col=2,
            MBarcode_Col=3,
            PName_Col = 4,
            GroupName_Col = 5,
            PCategory_Col = 6,
            Unit_Col = 7,
            TaxCategory_Col=8,
            Brand_Col=9,
            /// <summary>
            /// The three price columns are read with a "0" prefix, so a blank cell becomes 0.
            /// </summary>
            SPrice_Col = 10,
            PPrice_Col = 11, 
            MRP_Col=12,
            /// <summary>
            /// Stock_Col goes through ZenbeVia.General.Val, and a negative result is later clamped
            /// to 0. StockNOs_Col is read with the "0" prefix for new products and through Val for
            /// batches.
            /// </summary>
            Stock_Col = 13,
            StockNOs_Col=14,
            Batch_Col=15,
            ExpDate_Col=16,
            Specification_Col=17,
            AliasName_Col=18,
            secondLangName_Col=19,
            /// <summary>
            /// Only a new product can take its batch criteria from this column. The batch branch
            /// always uses the inventory setting.
            /// </summary>
            BatchCriteria_Col=20,
            /// <summary>
            /// Unit2 and Unit3 each use three positions: a unit name, a conversion value and a
            /// price. The last two are read only when the name cell is not blank.
            /// </summary>
            Unit2_Col=21,
            Unit2ConvValue_Col=22,
            Unit2Price_Col=23,
            Unit3_Col=24,
            Unit3ConvValue_Col=25,
            Unit3Price_Col=26,
        }
        /// <summary>
        /// Imports products. A row with a new code becomes a product through SaveProducts, and a
        /// row whose code already exists becomes a batch of that product through SaveBatch. All
        /// saves share one transaction opened after the workbook has been read. The loop stops at
        /// the first save that returns 0 or less, and the last value of ret decides whether the
        /// transaction commits or rolls back.
        /// </summary>
        private void ExcelImportProducts()
        {
            // Result of the last save. It stays 0 when no row is saved, for instance when every
            // code is blank, and then the import takes the failure branch and rolls back.
            long ret = 0;
            // Zero-based DataTable index of the current row. It is declared outside the loop so
            // both failure messages can report it.
            int rowNo = 0;
            // Created before the try so the catch can still reach the workbook collection.
            Excel.Application excel = new Excel.Application();
            try
            {
                Excel.Workbook excelWorkbook;
                Excel.Worksheet excelWorkSheet;
                Excel.Range excelRange;
                // Opens exactly the text in the path box. An empty or wrong path throws straight
                // into the catch below.
                excelWorkbook = excel.Workbooks.Open(txtFilePath.Text);
                // Interop sheet indexes are 1-based, so this reads only the first sheet. Any other
                // sheets in the workbook are ignored.
                excelWorkSheet = (Excel.Worksheet)excelWorkbook.Sheets[1];
                excelRange = excelWorkSheet.UsedRange;

                int rows, cols, i, j;
                // Value2 returns raw cell values in a 2-D array that is 1-based in both
                // dimensions. Numbers arrive as double, and a blank cell arrives as null.
                object[,] valueArray = (object[,])excelRange.Value2;

                // The row count includes the header row. A used range of one header row and three
                // data rows gives rows = 4.
                rows = valueArray.GetLength(0);

                System.Data.DataTable dt = new System.Data.DataTable();
                if (rows > 0)
                {
                    cols = valueArray.GetLength(1);
                    if (cols > 0)
                    {
                        // Header texts become the DataTable column names. A non-text header fails
                        // the string cast, and two identical header texts make Columns.Add throw,
                        // so either case ends in the catch.
                        for (i = 1; i <= cols; i++)
                        {
                            dt.Columns.Add(new System.Data.DataColumn((string)valueArray[1, i]));
                        }
                        // Data starts at array row 2. DataTable row r therefore holds array row r
                        // + 2: the first data row is array row 2 and DataTable index 0.
                        for (i = 2; i <= rows; i++)
                        {
                            System.Data.DataRow dr = dt.NewRow();
                            for (j = 1; j <= cols; j++)
                            {
                                // A cell that cannot be stored is skipped, and its column keeps
                                // the default value. Either way the cell reads back as an empty
                                // string through ToString, which is what the blank checks below
                                // test for.
                                try
                                {
                                    dr[(string)valueArray[1, j]] = valueArray[i, j];
                                }
                                catch (Exception ex)
                                {
                                }

                            }
                            // Every array row is added, including rows that are entirely blank.
                            // Those rows are filtered later by the blank-code test.
                            dt.Rows.Add(dr);
                        }
                    }
                }

                //close the excel workbook and release resource
                if (excelWorkbook != null)
                    excelWorkbook.Close();

                //close the excel application and release resource
                if (excel != null)
                    excel.Quit();

              

                // The progress bar runs from 1 to the data-row count and steps once for each row
                // that reaches the end of the loop body. Rows skipped for a blank code do not step
                // it.
                progressBar1.Minimum = 1;
                progressBar1.Maximum = dt.Rows.Count;
                progressBar1.Value = 1;
                progressBar1.Step = 1;
                // Begins only after the workbook has been read and closed. Every save from here
                // on, including the master records the Check helpers create, happens while this
                // transaction is open and is finished by the commit or rollback below.
                ZenbeVia.DB.BeginTrans();
                for (int r = 0; r < dt.Rows.Count; r++)
                {
                    // Recorded before any work on the row so that a failure anywhere in the row
                    // reports this index.
                    rowNo = r;//Error Varaible
                    Products Pro = new Products();
                    // A fresh Products object per row keeps one row's unit or price values from
                    // carrying into the next row.
                    Pro.ProductCode = dt.Rows[r][Convert.ToInt32(ProductsExcelCols.PCode_Col)].ToString();
                    // Rows with an empty code are skipped without a save. They leave ret unchanged
                    // and do not step the bar.
                    if (Pro.ProductCode == "")
                        continue;
                    // Stored in the field because CheckProductCode reads it from there, and the
                    // failure messages show it.
                    ProductCode = dt.Rows[r][Convert.ToInt32(ProductsExcelCols.PCode_Col)].ToString();

                    // A result of 0 covers both "no product has this code" and a failed lookup,
                    // since the helper returns 0 from its catch.
                    ProdID = CheckProductCode();
                    if (ProdID == 0)
                    {
                        // New-product branch: every lookup below either finds the named master
                        // record or creates it.
                        Pro.ProductName = dt.Rows[r][Convert.ToInt32(ProductsExcelCols.PName_Col)].ToString();
                        ProductGroupName = dt.Rows[r][Convert.ToInt32(ProductsExcelCols.GroupName_Col)].ToString();
                        // Reads the ProductGroupName field just assigned. A failed lookup yields
                        // 0, which is stored as the group ID.
                        Pro.ProductGroupID = CheckProductGroupByName();
                        BasicUnit = dt.Rows[r][Convert.ToInt32(ProductsExcelCols.Unit_Col)].ToString();
                        // Units are passed as an argument instead of through a field, so the same
                        // helper can serve the basic unit, Unit2 and Unit3.
                        Pro.BasicUnitID = CheckUnitByName(BasicUnit);
                        TaxPercentage = dt.Rows[r][Convert.ToInt32(ProductsExcelCols.TaxCategory_Col)].ToString();
                        // TaxPercentage must parse as a number. A blank or text value makes the
                        // helper return 0.
                        Pro.TaxCategoryID = CheckTaxCategoryByPercentage();
                        ProductCategoryName = dt.Rows[r][Convert.ToInt32(ProductsExcelCols.PCategory_Col)].ToString();
                        Pro.ProductCategoryID = CheckProductCategoryByName();
                        Pro.SupplyMethod = "";
                        Pro.HSNCode = "";
                        Pro.CommodityCode = "";
                        Pro.IsActive = true;
                        Pro.ItemAliasCode = "";
                        // Alias and second-language name are copied only for new products. The
                        // batch branch sets both to "".
                        Pro.ItemAlias = dt.Rows[r][Convert.ToInt32(ProductsExcelCols.AliasName_Col)].ToString()??"";
                        Pro.Remarks = "";
                        Pro.StockMin = 0;
                        Pro.StockMax = 0;
                        Pro.ReOrderLevel = 0;
                        Pro.ReOrderQty = 0;
                        Pro.ItemNameinSecondLanguage = dt.Rows[r][Convert.ToInt32(ProductsExcelCols.secondLangName_Col)].ToString() ?? "";
                        Pro.MargingPerc = 0;
                        Pro.CanSale = true;
                        Pro.CanPurchase = true;
                        Pro.CanManufacture = true;
                        // Item type "P" is used for new products. The batch branch sends "S".
                        Pro.ItemType = "P";
                        Pro.SupplierID = 1;
                        // The inventory setting is the default batch criteria. The try below
                        // replaces it only when the sheet supplies a non-blank value.
                        Pro.BatchCriteria = ZenbeVia.Settings.InventorySettings.BatchCriteria;
                        // If the sheet has fewer than 21 columns, indexing BatchCriteria_Col
                        // throws. The empty catch then leaves the default in place, so a missing
                        // column does not fail the row.
                        try
                        {
                            if ((dt.Rows[r][Convert.ToInt32(ProductsExcelCols.BatchCriteria_Col)].ToString() ?? "")=="")
                            {                           
                                Pro.BatchCriteria = ZenbeVia.Settings.InventorySettings.BatchCriteria;
                            }
                            else
                            {
                                Pro.BatchCriteria = dt.Rows[r][Convert.ToInt32(ProductsExcelCols.BatchCriteria_Col)].ToString() ?? "";
                            }
                        }
                        catch (Exception ex)
                        {
                        
                        }
                        
                        // ID 0 marks the record as new for SaveProducts.
                        Pro.ProductID = 0;
                        // Parsed from the cell text. A cell holding 1001 gives 1001, and a blank
                        // cell throws FormatException, which rolls back everything.
                        Pro.AutoBarcode = Convert.ToInt64(dt.Rows[r][Convert.ToInt32(ProductsExcelCols.AutoBarcode_Col)].ToString());
                        Pro.MannualBarcode = dt.Rows[r][Convert.ToInt32(ProductsExcelCols.MBarcode_Col)].ToString();
                        // The brand name is stored in the field read by CheckBrandByName, which
                        // creates the brand when no brand of that name is found.
                        Brand = dt.Rows[r][Convert.ToInt32(ProductsExcelCols.Brand_Col)].ToString();
                        Pro.BrandID = CheckBrandByName();
                        // Shelf and warehouse are fixed to ID 1 for every imported product. The
                        // sheet has no columns for them.
                        Pro.ShelfID = 1;
                        Pro.WarehouseID = 1;
                        // The manufacturing date is a fixed constant for every new product.
                        Pro.MfgDate = Convert.ToDateTime("1-Jan-2018");
                        // A cell that is exactly empty gets a fixed far-future expiry. Any other
                        // text is parsed as a date in the current culture, and text that does not
                        // parse throws into the catch.
                        if (dt.Rows[r][Convert.ToInt32(ProductsExcelCols.ExpDate_Col)].ToString() == "")
                        {
                            Pro.ExpiryDate = Convert.ToDateTime("1-Jan-2119");
                        }
                        else
                        {
                            Pro.ExpiryDate = Convert.ToDateTime(dt.Rows[r][Convert.ToInt32(ProductsExcelCols.ExpDate_Col)].ToString());
                        }
                        Pro.BatchNo = dt.Rows[r][Convert.ToInt32(ProductsExcelCols.Batch_Col)].ToString();
                        // The "0" prefix turns a blank cell into 0 and leaves decimals intact, so
                        // "12.5" becomes "012.5", which is 12.5. A leading minus such as "-3"
                        // becomes "0-3" and throws.
                        Pro.StdPurchasePrice = Convert.ToDouble("0" + dt.Rows[r][Convert.ToInt32(ProductsExcelCols.PPrice_Col)].ToString());
                        Pro.StdSalesPrice = Convert.ToDouble("0" + dt.Rows[r][Convert.ToInt32(ProductsExcelCols.SPrice_Col)].ToString());
                        Pro.MRP = Convert.ToDouble("0" + dt.Rows[r][Convert.ToInt32(ProductsExcelCols.MRP_Col)].ToString());
                        // Opening stock goes through Val. A negative result is clamped to 0 just
                        // before the save.
                        Pro.OpeningStock = ZenbeVia.General.Val((dt.Rows[r][Convert.ToInt32(ProductsExcelCols.Stock_Col)].ToString()));
                        Pro.ModelNumber = "";
                        Pro.Specification = dt.Rows[r][Convert.ToInt32(ProductsExcelCols.Specification_Col)].ToString();
                        Pro.UPCCode = "";
                        Pro.Packing = 0;
                        Pro.PackingUnitID = 1;
                        // Sales, purchase and report units all default to the basic unit resolved
                        // above.
                        Pro.DefSalesUnitID = Pro.BasicUnitID;
                        Pro.DefPurchaseUnitID = Pro.BasicUnitID;
                        Pro.DefReportUnitID = Pro.BasicUnitID;
                        Pro.OnlineStatus = "";
                        Pro.StockInNOs = 0;
                        // New products read the count column with the "0" prefix, while the batch
                        // branch uses Val for the same column.
                        Pro.OpeningStockNOs = Convert.ToDouble("0" + dt.Rows[r][Convert.ToInt32(ProductsExcelCols.StockNOs_Col)].ToString());
                        Pro.OpeningDate = ZenbeVia.General.SoftwareDate;
                        Pro.WarrantyPeriod = "";
                        Pro.PartNumber = "";
                        Pro.RefItemID = 1;
                        Pro.RefItemName = "";
                        // For new products, landing cost starts equal to the standard purchase
                        // price. Batches send 0.
                        Pro.LandingCost = Pro.StdPurchasePrice;
                        Pro.WarrantyPeriod = "";
                        Pro.PartNumber = "";
                        // When the Unit2 name is blank, Unit2ID, quantity and price are not
                        // assigned and keep whatever the Products constructor set. The same
                        // applies to Unit3 below.
                        Unit2 = dt.Rows[r][Convert.ToInt32(ProductsExcelCols.Unit2_Col)].ToString();
                        if (Unit2.Trim()!="")
                        {
                            Pro.Unit2ID = CheckUnitByName(Unit2);
                            Pro.Unit2Qty= ZenbeVia.General.Val(dt.Rows[r][Convert.ToInt32(ProductsExcelCols.Unit2ConvValue_Col)].ToString());
                            Pro.Unit2SalesPrice= ZenbeVia.General.Val(dt.Rows[r][Convert.ToInt32(ProductsExcelCols.Unit2Price_Col)].ToString());
                        }
                        Unit3 = dt.Rows[r][Convert.ToInt32(ProductsExcelCols.Unit3_Col)].ToString();
                        if (Unit3.Trim() != "")
                        {
                            Pro.Unit3ID = CheckUnitByName(Unit3);
                            Pro.Unit3Qty = ZenbeVia.General.Val(dt.Rows[r][Convert.ToInt32(ProductsExcelCols.Unit3ConvValue_Col)].ToString());
                            Pro.Unit3SalesPrice = ZenbeVia.General.Val(dt.Rows[r][Convert.ToInt32(ProductsExcelCols.Unit3Price_Col)].ToString());
                        }
                        // Negative opening stock is saved as 0. Stock of exactly 0 is kept.
                        if (Pro.OpeningStock < 0)
                            Pro.OpeningStock = 0;
                        // A positive return means the product was saved. A return of 0 or less
                        // stops the loop and rolls back the transaction.
                        ret = Pro.SaveProducts();
                    }
                    else
                    {
                        // Existing-product branch: the found ID makes SaveBatch attach this row's
                        // batch, prices and stock to that product.
                        Pro.ProductID = ProdID;
                        Pro.ProductName = dt.Rows[r][Convert.ToInt32(ProductsExcelCols.PName_Col)].ToString();
                        ProductGroupName = dt.Rows[r][Convert.ToInt32(ProductsExcelCols.GroupName_Col)].ToString();
                        Pro.ProductGroupID = CheckProductGroupByName();
                        BasicUnit = dt.Rows[r][Convert.ToInt32(ProductsExcelCols.Unit_Col)].ToString();
                        Pro.BasicUnitID = CheckUnitByName(BasicUnit);
                        TaxPercentage = dt.Rows[r][Convert.ToInt32(ProductsExcelCols.TaxCategory_Col)].ToString();
                        Pro.TaxCategoryID = CheckTaxCategoryByPercentage();
                        ProductCategoryName = dt.Rows[r][Convert.ToInt32(ProductsExcelCols.PCategory_Col)].ToString();
                        Pro.ProductCategoryID = CheckProductCategoryByName();
                        Pro.SupplyMethod = "";
                        Pro.HSNCode = "";
                        Pro.CommodityCode = "";
                        Pro.IsActive = true;
                        Pro.ItemAliasCode = "";
                        // Alias and second-language name are sent as empty strings here, whatever
                        // the sheet holds.
                        Pro.ItemAlias = "";
                        Pro.Remarks = "";
                        Pro.StockMin = 0;
                        Pro.StockMax = 0;
                        Pro.ReOrderLevel = 0;
                        Pro.ReOrderQty = 0;
                        Pro.ItemNameinSecondLanguage = "";
                        Pro.MargingPerc = 0;
                        Pro.CanSale = true;
                        Pro.CanPurchase = true;
                        Pro.CanManufacture = true;
                        Pro.ItemType = "S";
                        Pro.SupplierID = 1;
                        // Always the inventory setting here. The sheet's BatchCriteria column is
                        // not read in this branch.
                        Pro.BatchCriteria = ZenbeVia.Settings.InventorySettings.BatchCriteria;                       
                        Pro.AutoBarcode = Convert.ToInt64(dt.Rows[r][Convert.ToInt32(ProductsExcelCols.AutoBarcode_Col)].ToString());
                        Pro.MannualBarcode = dt.Rows[r][Convert.ToInt32(ProductsExcelCols.MBarcode_Col)].ToString();
                        Brand = dt.Rows[r][Convert.ToInt32(ProductsExcelCols.Brand_Col)].ToString();
                        Pro.BrandID = CheckBrandByName();
                        Pro.ShelfID = 1;
                        Pro.WarehouseID = 1;
                        Pro.MfgDate = Convert.ToDateTime("1-Jan-2018");
                        // Here the text is trimmed, so a cell holding only spaces also counts as
                        // blank. In the new-product branch only an exactly empty cell gets the
                        // default expiry.
                        if (dt.Rows[r][Convert.ToInt32(ProductsExcelCols.ExpDate_Col)].ToString().Trim() == "")
                        {
                            Pro.ExpiryDate = Convert.ToDateTime("1-Jan-2119");
                        }
                        else
                        {
                            Pro.ExpiryDate = Convert.ToDateTime(dt.Rows[r][Convert.ToInt32(ProductsExcelCols.ExpDate_Col)].ToString());
                        }
                        Pro.BatchNo = dt.Rows[r][Convert.ToInt32(ProductsExcelCols.Batch_Col)].ToString();
                        Pro.StdPurchasePrice = Convert.ToDouble("0" + dt.Rows[r][Convert.ToInt32(ProductsExcelCols.PPrice_Col)].ToString());
                        Pro.StdSalesPrice = Convert.ToDouble("0" + dt.Rows[r][Convert.ToInt32(ProductsExcelCols.SPrice_Col)].ToString());
                        Pro.MRP = Convert.ToDouble("0" + dt.Rows[r][Convert.ToInt32(ProductsExcelCols.MRP_Col)].ToString());
                        Pro.OpeningStock = ZenbeVia.General.Val(dt.Rows[r][Convert.ToInt32(ProductsExcelCols.Stock_Col)].ToString());
                        Pro.ModelNumber = "";
                        Pro.Specification = dt.Rows[r][Convert.ToInt32(ProductsExcelCols.Specification_Col)].ToString();
                        Pro.UPCCode = "";
                        Pro.Packing = 0;
                        Pro.PackingUnitID = 1;
                        Pro.DefSalesUnitID = Pro.BasicUnitID;
                        Pro.DefPurchaseUnitID = Pro.BasicUnitID;
                        Pro.DefReportUnitID = Pro.BasicUnitID;
                        Pro.OnlineStatus = "";
                        Pro.StockInNOs = 0;
                        Pro.OpeningStockNOs = ZenbeVia.General.Val(dt.Rows[r][Convert.ToInt32(ProductsExcelCols.StockNOs_Col)].ToString());
                        Pro.OpeningDate = ZenbeVia.General.SoftwareDate;
                        Pro.WarrantyPeriod = "";
                        Pro.PartNumber = "";
                        Pro.RefItemID = 1;
                        Pro.RefItemName = "";
                        // Landing cost is 0 for batches, unlike the new-product branch, which
                        // copies the purchase price.
                        Pro.LandingCost = 0;
                        Pro.WarrantyPeriod = "";
                        Pro.PartNumber = "";
                        Unit2 = dt.Rows[r][Convert.ToInt32(ProductsExcelCols.Unit2_Col)].ToString();
                        if (Unit2.Trim() != "")
                        {
                            Pro.Unit2ID = CheckUnitByName(Unit2);
                            Pro.Unit2Qty = ZenbeVia.General.Val(dt.Rows[r][Convert.ToInt32(ProductsExcelCols.Unit2ConvValue_Col)].ToString());
                            Pro.Unit2SalesPrice = ZenbeVia.General.Val(dt.Rows[r][Convert.ToInt32(ProductsExcelCols.Unit2Price_Col)].ToString());
                        }
                        Unit3 = dt.Rows[r][Convert.ToInt32(ProductsExcelCols.Unit3_Col)].ToString();
                        if (Unit3.Trim() != "")
                        {
                            Pro.Unit3ID = CheckUnitByName(Unit3);
                            Pro.Unit3Qty = ZenbeVia.General.Val(dt.Rows[r][Convert.ToInt32(ProductsExcelCols.Unit3ConvValue_Col)].ToString());
                            Pro.Unit3SalesPrice = ZenbeVia.General.Val(dt.Rows[r][Convert.ToInt32(ProductsExcelCols.Unit3Price_Col)].ToString());
                        }
                        if (Pro.OpeningStock < 0)
                            Pro.OpeningStock = 0;
                        // The batch save's result drives the same stop-and-rollback rule as
                        // SaveProducts.
                        ret = Pro.SaveBatch();
                    }
                    // The bar steps before ret is checked, so the row that fails is also counted.
                    progressBar1.PerformStep();
                    if (ret <= 0)
                        break;
                }         
                // The loop stops at the first save that does not return a positive ID, so ret is
                // positive only when every saved row succeeded. The whole import commits or rolls
                // back on that value.
                if (ret > 0)
                {
                    // Runs once after every row has saved, still inside the transaction. If it
                    // throws, the catch rolls back all the rows.
                    Products p = new Products();
                    p.UpdateImportMultiUnitAndPrice();
                    // Committed only after the multi-unit update, so the product rows and that
                    // update land together.
                    ZenbeVia.DB.CommitTrans();
                    progressBar1.Hide();
                    excel.Workbooks.Close();
                    ZenbeVia.General.ShowMessageBox("File Import Successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    // Unticking Products means a second press of Import shows the progress bar and
                    // label but starts no import until a box is ticked again.
                    chkProducts.Checked = false;
                    lblInsert.Visible = false;

                }
                else
                {
                    excel.Workbooks.Close();
                    // rowNo is the zero-based DataTable index, so adding 1 gives the data-row
                    // number without the header. A save failing on r = 2 reports "No :3" together
                    // with that row's code.
                    ZenbeVia.General.ShowMessageBox("File Import Failed Due To Error in No :" + (rowNo+1).ToString() + " Product Code:" + ProductCode+".", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    // The rollback follows the message, so every row saved earlier in this run is
                    // undone.
                    ZenbeVia.DB.RollbackTrans();
                }
            }
            catch (Exception ex)
            {
                // Incremented before the +1 in the message, so the number reported is r + 2. An
                // exception on r = 2 reports 4, and a failure before the loop starts reports 2.
                rowNo++;
                // Rolls back every save made since BeginTrans. The Check helpers' own catches
                // return 0 rather than throwing, so they never reach here.
                ZenbeVia.DB.RollbackTrans();
                excel.Workbooks.Close();
                ZenbeVia.General.ShowMessageBox("File Import Failed Due To Error in No :" + (rowNo + 1).ToString() + " Product Code:"+ ProductCode, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }
        /// <summary>
        /// Runs at most one import, checking Products, then Parties, then Employees. The
        /// CheckedChanged handlers keep at most one box ticked, and the designer hides
        /// chkEmployees, so the employee branch runs only if that box is set from code.
        /// </summary>
        private void btnimport_Click(object sender, EventArgs e)
        {
            // Shown before dispatch, so they appear even when no box is ticked.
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
        }

        /// <summary>
        /// Zero-based column positions in the party sheet, used the same way as the product enum.
        /// Position 0 is never read, and OpBalance, DrCr and OBDate feed the opening-balance
        /// voucher.
        /// </summary>
        private enum PartiesExcelCols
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
            OpBalance = 22,
            DrCr=23,
            OBDate=24,
        }

        /// <summary>
        /// Imports parties. A row whose code is not yet used as a ledger code gets a ledger and a
        /// party record. When its opening balance is positive, it also gets an opening-balance
        /// voucher and one detail line. A row whose code already exists is skipped without any
        /// update. Saves are not grouped in a transaction here, and a failed party save only skips
        /// that row's voucher; the loop goes on.
        /// </summary>
        private void ExcelImportParties()
        {
            // Zero-based index of the current row, used only by the catch's message.
            int rowNo = 0;
            Excel.Application excel = new Excel.Application();
            try
            {
                Excel.Workbook excelWorkbook;
                Excel.Worksheet excelWorkSheet;
                Excel.Range excelRange;
                excelWorkbook = excel.Workbooks.Open(txtFilePath.Text);
                excelWorkSheet = (Excel.Worksheet)excelWorkbook.Sheets[1];
                excelRange = excelWorkSheet.UsedRange;

                int rows, cols, i, j;
                object[,] valueArray = (object[,])excelRange.Value2;

                rows = valueArray.GetLength(0);

                DataTable dt = new System.Data.DataTable();
                if (rows > 0)
                {
                    cols = valueArray.GetLength(1);
                    if (cols > 0)
                    {
                        for (i = 1; i <= cols; i++)
                        {
                            dt.Columns.Add(new System.Data.DataColumn((string)valueArray[1, i]));
                        }
                        for (i = 2; i <= rows; i++)
                        {
                            System.Data.DataRow dr = dt.NewRow();
                            for (j = 1; j <= cols; j++)
                            {
                                // Unlike the product reader, this has no per-cell try, so one cell
                                // that cannot be stored aborts the whole import into the catch.
                                dr[(string)valueArray[1, j]] = valueArray[i, j];
                            }
                            dt.Rows.Add(dr);
                        }
                    }
                }

                progressBar1.Minimum = 1;
                progressBar1.Maximum = dt.Rows.Count;
                progressBar1.Value = 1;
                progressBar1.Step = 1;
                // Every non-blank row, new or skipped, steps the bar once.
                for (int r = 0; r < dt.Rows.Count; r++)
                {
                    rowNo = r; //Error Variable
                    // A new Parties object for each row keeps values from carrying over between
                    // rows.
                    CydaVo.Masters.Parties Partie = new CydaVo.Masters.Parties();
                    // LedgerCode is read by CheckLedgerCode for the existence test. If a ledger
                    // has to be created, CheckLedgerByName reuses it as the new ledger's code.
                    LedgerCode = dt.Rows[r][Convert.ToInt32(PartiesExcelCols.Code_Col)].ToString();
                    // A blank code skips the row without a save or a progress step.
                    if (LedgerCode == "")
                        continue;

                    // A result of 0 means no ledger has this code, or the lookup failed. Any other
                    // value skips the row entirely, so re-importing a sheet does not update
                    // existing parties.
                    if (CheckLedgerCode() == 0)
                    {
                        // Both fields must be set before CheckLedgerByName. It looks up
                        // LedgerName, and through GetPartyAccGroupID it reads PartyType to choose
                        // the account group of a new ledger.
                        LedgerName = dt.Rows[r][Convert.ToInt32(PartiesExcelCols.PartyName_Col)].ToString();
                        PartyType = dt.Rows[r][Convert.ToInt32(PartiesExcelCols.PartyType_Col)].ToString();
                        
                        Partie.LedgerID = CheckLedgerByName();
                        Partie.PartyCode = LedgerCode;
                        Partie.PartyName = dt.Rows[r][Convert.ToInt32(PartiesExcelCols.PartyName_Col)].ToString();
                        Partie.DisplayName = dt.Rows[r][Convert.ToInt32(PartiesExcelCols.DisplayName_Col)].ToString();
                        Partie.Address1 = dt.Rows[r][Convert.ToInt32(PartiesExcelCols.Address1_Col)].ToString();
                        Partie.Address2 = dt.Rows[r][Convert.ToInt32(PartiesExcelCols.Address2_Col)].ToString();
                        Partie.Address3 = dt.Rows[r][Convert.ToInt32(PartiesExcelCols.Address3_Col)].ToString();
                        Partie.Address4 = dt.Rows[r][Convert.ToInt32(PartiesExcelCols.Address4_Col)].ToString();
                        Partie.OfficePhone = dt.Rows[r][Convert.ToInt32(PartiesExcelCols.OfficePhone_Col)].ToString();
                        // Work phone repeats the office-phone column, and contact phone repeats
                        // the mobile column. The sheet has no separate cells for them.
                        Partie.WorkPhone = dt.Rows[r][Convert.ToInt32(PartiesExcelCols.OfficePhone_Col)].ToString();
                        Partie.MobilePhone = dt.Rows[r][Convert.ToInt32(PartiesExcelCols.MobilePhone_Col)].ToString();
                        Partie.ContactPhone = dt.Rows[r][Convert.ToInt32(PartiesExcelCols.MobilePhone_Col)].ToString();
                        Partie.FaxNumber = dt.Rows[r][Convert.ToInt32(PartiesExcelCols.FaxNumber_Col)].ToString();
                        Partie.WebURL = "";
                        Partie.Email = dt.Rows[r][Convert.ToInt32(PartiesExcelCols.Email_Col)].ToString();
                        // Convert.ToBoolean accepts only "True" or "False" in any letter case. An
                        // Excel boolean cell arrives as a bool and reads as "True". A blank or
                        // other text throws and ends the import in the catch.
                        Partie.BillwiseBillApplicable = Convert.ToBoolean(dt.Rows[r][Convert.ToInt32(PartiesExcelCols.BillwiseBillApplicable_Col)].ToString());
                        // With the "0" prefix a blank cell gives 0 and "30" gives 30. A decimal
                        // such as "2.5" throws, because ToInt32 parses only whole numbers.
                        Partie.CreditDays = Convert.ToInt32("0" + dt.Rows[r][Convert.ToInt32(PartiesExcelCols.CreditDays_Col)].ToString());
                        Partie.CreditAmount = Convert.ToDouble("0" + dt.Rows[r][Convert.ToInt32(PartiesExcelCols.CreditAmount_Col)].ToString());
                        PriceCategoryName = dt.Rows[r][Convert.ToInt32(PartiesExcelCols.PriceCategoryName_Col)].ToString();
                        Partie.PriceCategoryID = CheckPriceCategoryByName();
                        FormType = dt.Rows[r][Convert.ToInt32(PartiesExcelCols.FormType_Col)].ToString();
                        Partie.FormTypeID = CheckFormType();
                        PartyCategoryName = dt.Rows[r][Convert.ToInt32(PartiesExcelCols.PartyCategoryName_Col)].ToString();
                        Partie.PartyCategoryID = CheckPartyCategoryName();
                        // The validity window is relative to today: it starts 20 years back and
                        // expires 100 years ahead.
                        Partie.StartDate = DateTime.Today.AddYears(-20);
                        Partie.ExpiryDate = DateTime.Today.AddYears(100);
                        Partie.IsActive = true;
                        Partie.TaxNumber = dt.Rows[r][Convert.ToInt32(PartiesExcelCols.TaxNumber_Col)].ToString();
                        Partie.CSTNumber = dt.Rows[r][Convert.ToInt32(PartiesExcelCols.CSTNumber_Col)].ToString();
                        Partie.PartyType = PartyType;
                        SalesRoute= dt.Rows[r][Convert.ToInt32(PartiesExcelCols.Route_Col)].ToString();
                        Partie.SalesRouteID= CheckSalerouteByName();
                        Partie.PartyPhotoWEB = "";
                        // Only a positive return from the party save goes on to the
                        // opening-balance voucher.
                        int ret = Partie.Save();

                        if (ret > 0)
                        {
                            CydaVo.Transactions.AccTransactionMaster Acc = new CydaVo.Transactions.AccTransactionMaster();
                            CydaVo.Transactions.AccTransactionDetails AccDetails = new CydaVo.Transactions.AccTransactionDetails();
                            // The voucher is created only when the balance is above 0. A blank,
                            // zero or negative balance creates nothing.
                            if (ZenbeVia.General.Val(dt.Rows[r][Convert.ToInt32(PartiesExcelCols.OpBalance)].ToString()) > 0)
                            {
                                // Takes the next voucher number for the "OpenBal" voucher type
                                // used below.
                                Acc.VoucherNumber = ZenbeVia.General.getNextVoucherNumber("", "OpenBal", "");
                                Acc.AccTransactionMasterID = 0;
                                Acc.DepartmentID = 1;
                                Acc.CostCentreID = 1;
                                Acc.EmployeeID = 1;
                                // This timestamp is replaced a few lines below by the sheet's
                                // OBDate or the software date.
                                Acc.TransactionDate = DateTime.Now;
                                Acc.BankDate = DateTime.Now;
                                Acc.VoucherPrefix = "";
                                Acc.ReferenceNumber = "B";
                                Acc.ReferenceDate = DateTime.Now;
                                Acc.DueDate = DateTime.Now;
                                Acc.Particulars = "";
                                // Both totals start at the balance and are then overwritten by the
                                // DrCr branch below.
                                Acc.TotalDebit = Convert.ToDouble("0" + dt.Rows[r][Convert.ToInt32(PartiesExcelCols.OpBalance)].ToString());
                                Acc.TotalCredit = Convert.ToDouble("0" + dt.Rows[r][Convert.ToInt32(PartiesExcelCols.OpBalance)].ToString());
                                Acc.TotDiscount = 0;
                                Acc.EmpIncentive = 0;
                                Acc.CommonNarration = "";
                                Acc.Remarks = "";
                                Acc.VoucherType = "OpenBal";
                                Acc.FormType = FormType;
                                Acc.CurrencyID = ZenbeVia.General.LOCALCURRENCYID;
                                Acc.CurrencyRate = 0;
                                Acc.CheckStatus = "N";
                                Acc.CheckBouncedDate = DateTime.Now;
                                Acc.InvTransactionID = 0;
                                Acc.CreditNoteTransID = 0;
                                Acc.DebitNoteTransID = 0;
                                Acc.OnlineTrans = "false";
                                Acc.IsPosted = true;
                                Acc.isEdit = false;
                                // Compared case-sensitively with "C" and "D". Blank text or
                                // lower-case letters fall through to the branch that fills both
                                // totals.
                                Acc.DrCr = dt.Rows[r][Convert.ToInt32(PartiesExcelCols.DrCr)].ToString();
                                // A blank OBDate uses the software date. Any other text must parse
                                // as a date in the current culture, or the row throws into the
                                // catch.
                                if(dt.Rows[r][Convert.ToInt32(PartiesExcelCols.OBDate)].ToString()==""){
                                    Acc.TransactionDate = ZenbeVia.General.SoftwareDate;
                                }
                                else {
                                    Acc.TransactionDate = Convert.ToDateTime(dt.Rows[r][Convert.ToInt32(PartiesExcelCols.OBDate)].ToString());
                                }
                                // A balance of 500 with "C" gives credit 500 and debit 0, and with
                                // "D" gives debit 500 and credit 0. Any other DrCr value leaves
                                // both totals at 500.
                                if (Acc.DrCr == "C")
                                {
                                    Acc.TotalCredit = Convert.ToDouble(dt.Rows[r][Convert.ToInt32(PartiesExcelCols.OpBalance)].ToString());
                                    Acc.TotalDebit = 0;
                                }
                                else if (Acc.DrCr == "D")
                                {
                                    Acc.TotalDebit = Convert.ToDouble(dt.Rows[r][Convert.ToInt32(PartiesExcelCols.OpBalance)].ToString());
                                    Acc.TotalCredit = 0;
                                }
                                else
                                {
                                    Acc.TotalDebit = Acc.TotalCredit = Convert.ToDouble(dt.Rows[r][Convert.ToInt32(PartiesExcelCols.OpBalance)].ToString());
                                }
                                // A fresh GUID is assigned to each voucher.
                                Acc.UUID = System.Guid.NewGuid().ToString();
                                long Acc_ret = Acc.Save();
                                // Acc_ret is the new voucher's ID, and the detail line is created
                                // only when that ID is positive.
                                if (Acc_ret > 0)
                                {
                                    AccDetails.AccTransactionMasterID = Acc_ret;
                                    AccDetails.AdjAmount = 0;
                                    // The amount is always the positive balance, and isDr is
                                    // always true. The side is expressed by which ledger is
                                    // LedgerID and which is RelatedLedgerID.
                                    AccDetails.Amount = Convert.ToDouble("0" + dt.Rows[r][Convert.ToInt32(PartiesExcelCols.OpBalance)].ToString());
                                    AccDetails.BankDate = Convert.ToDateTime("1-Jan-2120");
                                    AccDetails.CheckStatus = "N";
                                    AccDetails.ChequeNumber = "";
                                    AccDetails.CurrencyID = 1;
                                    AccDetails.Discount = 0;
                                    AccDetails.ExchangeRate = 1;
                                    AccDetails.Incentives = 0;
                                    AccDetails.isDisplay = true;
                                    AccDetails.isDr = true;
                                    AccDetails.Narration = "B";
                                    // For "D" the party ledger is LedgerID, with the default
                                    // suspense ledger as the related ledger. For "C" or any other
                                    // value the two are swapped.
                                    if (Acc.DrCr == "D")
                                    {
                                        AccDetails.RelatedLedgerID = ZenbeVia.Settings.AccountsSettings.DefaultSuspenseLedgerID;
                                        AccDetails.LedgerID = Partie.LedgerID;
                                    }
                                    else
                                    {
                                        AccDetails.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultSuspenseLedgerID;
                                        AccDetails.RelatedLedgerID = Partie.LedgerID;
                                    }
                                    long AccDet_ret = AccDetails.Save();
                                }
                            }
                        }
                    }
                    progressBar1.PerformStep();

                }
                // The success text is looked up by language-text number, and the message shows
                // even when every row was skipped.
                ZenbeVia.General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(1023), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                progressBar1.Hide();
                lblInsert.Visible = false;
                // Unticking Parties means pressing Import again runs no import until a box is
                // ticked again.
                chkParties.Checked = false;
            }
            catch (Exception ex)
            {
                // Shows a generic message, rolls back, then reports the failing row as r + 2, the
                // same numbering as the product import but without a code. Saves made by earlier
                // rows stay in place when no transaction is open.
                ZenbeVia.General.ShowMessageBox("Error", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                rowNo++;
                ZenbeVia.DB.RollbackTrans();
                excel.Workbooks.Close();
                ZenbeVia.General.ShowMessageBox("File Import Failed Due To Error in No :" + (rowNo + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        /// <summary>
        /// Ticking any one of the three boxes unticks the other two. Unticking a box changes
        /// nothing, so all three can be clear. Setting another box to false from here fires its
        /// handler, which does nothing because that box is now unchecked.
        /// </summary>
        private void chkProducts_CheckedChanged(object sender, EventArgs e)
        {
            if (chkProducts.Checked == true)
            {
                chkEmployees.Checked = false;
                chkParties.Checked = false;
            }
        }

        private void chkParties_CheckedChanged(object sender, EventArgs e)
        {
            if (chkParties.Checked == true)
            {
                chkEmployees.Checked = false;
                chkProducts.Checked = false;
            }
        }

        private void chkEmployees_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEmployees.Checked == true)
            {
                chkProducts.Checked = false;
                chkParties.Checked = false;
            }
        }
        /// <summary>
        /// Imports employees by raw positions 0 to 33 instead of an enum. Position 0 is the
        /// employee code here, whereas the other two sheets start with an unused column. Every data
        /// row is saved, blank rows included. The loop does not stop on any save result, and the
        /// catch below only shows a message.
        /// </summary>
        private void ExcelImportEmployee()
        {
            try
            {
                Excel.Application excel = new Excel.Application();
              
                Excel.Workbook excelWorkbook;
                Excel.Worksheet excelWorkSheet;
                Excel.Range excelRange;
                excelWorkbook = excel.Workbooks.Open(txtFilePath.Text);
                excelWorkSheet = (Excel.Worksheet)excelWorkbook.Sheets[1];
                excelRange = excelWorkSheet.UsedRange;

                int rows, cols, i, j;
                object[,] valueArray = (object[,])excelRange.Value2;

                rows = valueArray.GetLength(0);

                DataTable dt = new System.Data.DataTable();
                if (rows > 0)
                {
                    cols = valueArray.GetLength(1);
                    if (cols > 0)
                    {
                        for (i = 1; i <= cols; i++)
                        {
                            dt.Columns.Add(new System.Data.DataColumn((string)valueArray[1, i]));
                        }
                        for (i = 2; i <= rows; i++)
                        {
                            System.Data.DataRow dr = dt.NewRow();
                            for (j = 1; j <= cols; j++)
                            {
                                dr[(string)valueArray[1, j]] = valueArray[i, j];
                            }
                            dt.Rows.Add(dr);
                        }
                    }
                }

                progressBar1.Minimum = 1;
                progressBar1.Maximum = dt.Rows.Count;
                progressBar1.Value = 1;
                progressBar1.Step = 1;
                for (int r = 0; r < dt.Rows.Count; r++)
                {
                    ValraTo.Masters.Employees Emp = new ValraTo.Masters.Employees();
                    // Values are read by position, so the header texts do not matter. A sheet with
                    // fewer than 34 columns throws when a missing position is read.
                    Emp.EmployeeCode = dt.Rows[r][0].ToString();
                    Emp.EmployeeName = dt.Rows[r][1].ToString(); ;
                    Emp.ShortName = dt.Rows[r][2].ToString();
                    Emp.Address1 = dt.Rows[r][3].ToString();
                    Emp.Address2 = dt.Rows[r][4].ToString();
                    Emp.Address3 = dt.Rows[r][5].ToString();
                    Emp.StateName = dt.Rows[r][6].ToString();
                    Emp.PIN = dt.Rows[r][7].ToString(); ;
                    Emp.Phone = dt.Rows[r][8].ToString(); ;
                    Emp.Mobile = dt.Rows[r][9].ToString(); ;
                    Emp.Email = dt.Rows[r][10].ToString(); ;
                    // Designation and salary-ledger names are resolved through the field-based
                    // helpers. Either one creates the record when it is not found.
                    DesignationName=dt.Rows[r][11].ToString();
                    Emp.DesignationID =CheckDesignationByName();
                    AccLedgerName=dt.Rows[r][12].ToString();
                    Emp.AccLedgerID=CheckAccLedgerByName();
                    Emp.Nationality = dt.Rows[r][13].ToString(); ;
                    Emp.Gender=dt.Rows[r][14].ToString();
                    Emp.BloodGroup = dt.Rows[r][15].ToString();
                    Emp.PassportNo = dt.Rows[r][16].ToString();
                    // Date columns are expected as serial numbers, the form Value2 gives for
                    // date-formatted cells. Each is parsed as a double and converted with
                    // DateTime.FromOADate. A blank or text cell throws and ends the import in the
                    // catch.
                    Emp.PassportExpDate = DateTime.FromOADate(Convert.ToDouble(dt.Rows[r][17].ToString()));
                    Emp.VisaDetails = dt.Rows[r][18].ToString(); ;
                    Emp.VisaExpDate = DateTime.FromOADate(Convert.ToDouble(dt.Rows[r][19].ToString()));
                    Emp.DOB = DateTime.FromOADate(Convert.ToDouble(dt.Rows[r][20].ToString()));
                    Emp.DOJ = DateTime.FromOADate(Convert.ToDouble(dt.Rows[r][21].ToString()));
                    // IsResign, IsActive and Temporary1 accept only "True" or "False" text, or an
                    // Excel boolean cell.
                    Emp.IsResign = Convert.ToBoolean(dt.Rows[r][22].ToString());
                    Emp.ResignDate = DateTime.FromOADate(Convert.ToDouble(dt.Rows[r][23].ToString()));
                    Emp.Qualification = dt.Rows[r][24].ToString();
                    Emp.Notes = dt.Rows[r][25].ToString(); ;
                    Emp.Remarks = dt.Rows[r][26].ToString(); ;
                    Emp.IsActive = Convert.ToBoolean(dt.Rows[r][27].ToString());
                    Emp.Probotion_Period1 = dt.Rows[r][28].ToString();
                    Emp.Temporary1 = Convert.ToBoolean(dt.Rows[r][29].ToString());
                    Emp.EmpImage = "";
                    // Column 30 feeds both the wage type as text and the wage amount as a number.
                    // A cell such as "Monthly" therefore makes the amount parse throw.
                    Emp.WageType = dt.Rows[r][30].ToString();
                    Emp.WageAmt = Convert.ToDouble("0"+dt.Rows[r][30].ToString());
                    // CL, DA and PF use the "0" prefix, so blank cells give 0.
                    Emp.CL = Convert.ToDouble("0" + dt.Rows[r][31].ToString());
                    Emp.DA = Convert.ToDouble("0" + dt.Rows[r][32].ToString());
                    Emp.PF = Convert.ToDouble("0" + dt.Rows[r][33].ToString());
                    int ret = Emp.Save();
                    progressBar1.PerformStep();
                }
                ZenbeVia.General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(1023), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                progressBar1.Hide();
                lblInsert.Visible = false;
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowErrorMessage("Import Failed", ZenbeVia.MultiLang.GetLangText(1044), ZenbeVia.MultiLang.GetLangText(1045), ZenbeVia.MultiLang.GetLangText(1007));
            }
        }
        /// <summary>
        /// Returns the ID of the product group named in ProductGroupName for the current branch,
        /// creating it as a top-level group when the check query returns 0. The first cell of the
        /// first result table is taken as the ID. Any exception, including an empty result table,
        /// returns 0, and the caller stores that 0 as the group ID.
        /// </summary>
        private int CheckProductGroupByName()
        {
            try
            {
                object[,] parameters = {
                {ZenbeVia.Settings.ProductSetting.ProductGroupColumns.GroupName,ProductGroupName},
                {ZenbeVia.Settings.ProductSetting.ProductGroupColumns.BranchID,ZenbeVia.General.BRANCHID }
                };
                DataSet dsGrp = new DataSet();
                dsGrp = ZenbeVia.DB.ExecuteQuery_SP(SQLProcedures.ProductGroup.GetProductGroupCheck, parameters);
                int ret = Convert.ToInt32(dsGrp.Tables[0].Rows[0][0].ToString());
                if (ret == 0)
                {
                    IxdeNex.Masters.ProductGroup p = new IxdeNex.Masters.ProductGroup();
                    p.GroupName = ProductGroupName;
                    p.ShortName = "";
                    p.ParentGroupID = 0;
                    p.ChildCount = 0;
                    p.DiscountSlabID = 0;
                    p.SalesSlabID = 0;
                    p.PurchaseSlabID = 0;
                    p.SchemeID = 0;
                    p.IsDeletable = true;
                    p.IsEditable = true;
                    p.GStatus = "T";
                    p.Remarks = "";
                    // The ID returned by Save becomes the result, so a new group's ID reaches the
                    // caller on the same call that created it.
                    ret = p.Save();
                }
                return ret;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Same find-or-create pattern for the product category named in ProductCategoryName. A new
        /// category is created with an empty code and marked common.
        /// </summary>
        private int CheckProductCategoryByName()
        {
            try
            {
                object[,] parameters = {
                {ZenbeVia.Settings.ProductSetting.ProductCategoryColumns.ProductCategoryName,ProductCategoryName},
                {ZenbeVia.Settings.ProductSetting.ProductCategoryColumns.BranchID,ZenbeVia.General.BRANCHID }
                };
                DataSet dsCat = new DataSet();
                dsCat = ZenbeVia.DB.ExecuteQuery_SP(SQLProcedures.ProductCategory.GetProductCategoryCheck, parameters);
                int ret = Convert.ToInt32(dsCat.Tables[0].Rows[0][0].ToString());
                if (ret == 0)
                {
                    IxdeNex.Masters.ProductCategory p = new IxdeNex.Masters.ProductCategory();
                    p.ProductCategoryCode = "";
                    p.ProductCategoryName = ProductCategoryName;
                    p.ShortName = "";
                    p.isCommon = true;
                    p.Remarks = "";
                    ret = p.Save();
                }
                return ret;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Find-or-create for a unit of measure, taking the name as an argument. A new unit uses
        /// the name as both its code and its name, with every numeric factor at 0. For example,
        /// "BOX" creates a unit with code and name "BOX".
        /// </summary>
        private int CheckUnitByName(string Unit)
        {
            try
            {
                object[,] parameters = {
                {ZenbeVia.Settings.InventorySettings.UnitofMeasureColumns.UnitName,Unit},
                {ZenbeVia.Settings.InventorySettings.UnitofMeasureColumns.BranchID,ZenbeVia.General.BRANCHID }
                };
                DataSet dsUnit = new DataSet();
                dsUnit = ZenbeVia.DB.ExecuteQuery_SP(SQLProcedures.UnitofMeasure.GetUnitMeasureCheck, parameters);
                int ret = Convert.ToInt32(dsUnit.Tables[0].Rows[0][0].ToString());
                if (ret == 0)
                {
                    IxdeNex.Masters.UnitofMeasures u = new IxdeNex.Masters.UnitofMeasures();
                    u.UnitCode = Unit;
                    u.UnitName = Unit;
                    u.UnitType = "";
                    u.Remarks = "";
                    u.MultipleFactor = 0;
                    u.SecondUnitID = 0;
                    u.TotalUnitinBaseUnit = 0;
                    u.DecimalPoints = 0;
                    ret = u.Save();
                }
                return ret;
            }
            catch (Exception ex)
            {
                return 0;
            }

        }
        /// <summary>
        /// Find-or-create for the warehouse named in WarehouseName. A new warehouse is created as a
        /// common stock warehouse.
        /// </summary>
        private int CheckWarehouseByName()
        {
            try
            {
                object[,] parameters = {
                {ZenbeVia.Settings.InventorySettings.WarehouseColumns.WarehouseName,WarehouseName},
                {ZenbeVia.Settings.InventorySettings.WarehouseColumns.BranchID,ZenbeVia.General.BRANCHID }
                };
                DataSet dswarehouse = new DataSet();
                dswarehouse = ZenbeVia.DB.ExecuteQuery_SP(SQLProcedures.Warehouse.GetWarehouseCheck, parameters);
                int ret = Convert.ToInt32(dswarehouse.Tables[0].Rows[0][0].ToString());
                if (ret == 0)
                {
                    IxdeNex.Masters.Warehouse wh = new IxdeNex.Masters.Warehouse();
                    wh.WarehouseName = WarehouseName;
                    wh.ShortName = "";
                    wh.Remarks = "";
                    wh.WarehouseType = "";
                    wh.IsStockWarehouse = true;
                    wh.isCommon = true;
                    ret = wh.Save();
                }
                return ret;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Looks up the shelf named in Shelf but never creates one. When the query returns 0 the
        /// result is ID 1, and any exception returns 0.
        /// </summary>
        private int CheckShelfByName()
        {
            try
            {
                object[,] parameters = {
                {ZenbeVia.Settings.InventorySettings.InventoryShelfColumns.ShelfName,Shelf},
                {ZenbeVia.Settings.InventorySettings.InventoryShelfColumns.BranchID,ZenbeVia.General.BRANCHID }
                };
                DataSet dswarehouse = new DataSet();
                dswarehouse = ZenbeVia.DB.ExecuteQuery_SP(SQLProcedures.Shelf.GetShelfCheck, parameters);
                int ret = Convert.ToInt32(dswarehouse.Tables[0].Rows[0][0].ToString());
                if (ret == 0)
                {
                    ret = 1;
                }
                return ret;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Find-or-create for the brand named in Brand. A new brand is created with an empty short
        /// name and marked common.
        /// </summary>
        private int CheckBrandByName()
        {
            try
            {
                object[,] parameters = {
                {ZenbeVia.Settings.ProductSetting.BrandColumns.BrandName,Brand},
                {ZenbeVia.Settings.ProductSetting.BrandColumns.BranchID,ZenbeVia.General.BRANCHID }
                };
                DataSet dsBrand = new DataSet();
                dsBrand = ZenbeVia.DB.ExecuteQuery_SP(SQLProcedures.Brand.GetBrandCheck, parameters);
                int ret = Convert.ToInt32(dsBrand.Tables[0].Rows[0][0].ToString());
                if (ret == 0)
                {
                    IxdeNex.Masters.Brands b = new IxdeNex.Masters.Brands();
                    b.BrandName = Brand;
                    b.BrandShortName = "";
                    b.Remarks = "";
                    b.isCommon = true;
                    ret = b.Save();
                }
                return ret;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Finds a tax category by rate, parsing TaxPercentage as a double. A blank or text value
        /// throws, and the catch returns 0. When no category has the rate, one is created named
        /// after the text, with the same rate for sales and purchase: "5" gives a category named
        /// "5" with both rates 5.
        /// </summary>
        private int CheckTaxCategoryByPercentage()
        {
            try
            {
                object[,] parameters = {
                {ZenbeVia.Settings.InventorySettings.TaxCategoryColumns.TaxCategoryPercentage,Convert.ToDouble(TaxPercentage)},
                {ZenbeVia.Settings.InventorySettings.UnitofMeasureColumns.BranchID,ZenbeVia.General.BRANCHID }
                };
                DataSet dsTaxGrp = new DataSet();
                dsTaxGrp = ZenbeVia.DB.ExecuteQuery_SP(SQLProcedures.TaxCategory.GetTaxCategoryCheck, parameters);
                int ret = Convert.ToInt32(dsTaxGrp.Tables[0].Rows[0][0].ToString());
                if (ret == 0)
                {
                    IxdeNex.Masters.TaxCategory t = new IxdeNex.Masters.TaxCategory();
                    t.TaxCategoryName = TaxPercentage;
                    t.SVatPerc = Convert.ToDouble(TaxPercentage);
                    t.PVatPerc = Convert.ToDouble(TaxPercentage);
                    ret = t.Save();
                }
                return ret;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Chooses the account group for a new party ledger. A PartyType of "C", in any letter
        /// case, gives the sundry debtors group, and every other value, blank included, gives
        /// sundry creditors. There is no try here, so a failure surfaces in CheckLedgerByName's
        /// catch as 0.
        /// </summary>
        private long GetPartyAccGroupID()
        {
            long ret;
            if (PartyType.ToString().ToUpper() == "C")
            {
                object[,] parameters1 = {
                { ZenbeVia.Settings.AccountsSettings.PartySetting.PartyColumns.BranchID,ZenbeVia.General.BRANCHID},
                { ZenbeVia.Settings.AccountsSettings.AccountLedgerColumns.AccGroupCode,ZenbeVia.Settings.AccountsSettings.AccountGroupMasterSetting.AccGroupPredefinedCode.SundryDebtors}
                };
                DataSet dsAccGrp = new DataSet();
                dsAccGrp = ZenbeVia.DB.ExecuteQuery_SP(SQLProcedures.Party.GetPartyAccountGroup, parameters1);
                ret = Convert.ToInt64(dsAccGrp.Tables[0].Rows[0][0].ToString());
            }
            else
            {
                object[,] parameters1 = {
                { ZenbeVia.Settings.AccountsSettings.PartySetting.PartyColumns.BranchID,ZenbeVia.General.BRANCHID},
                { ZenbeVia.Settings.AccountsSettings.AccountLedgerColumns.AccGroupCode,ZenbeVia.Settings.AccountsSettings.AccountGroupMasterSetting.AccGroupPredefinedCode.SundryCreditors}
                };
                DataSet dsAccGrp = new DataSet();
                dsAccGrp = ZenbeVia.DB.ExecuteQuery_SP(SQLProcedures.Party.GetPartyAccountGroup, parameters1);
                ret = Convert.ToInt64(dsAccGrp.Tables[0].Rows[0][0].ToString());
            }
            return ret;
        }
        /// <summary>
        /// Find-or-create for the party ledger named in LedgerName. A new ledger takes its code
        /// from the LedgerCode field and its group from GetPartyAccGroupID, so LedgerCode and
        /// PartyType must be set before the call. Any exception returns 0, and that becomes the
        /// party's LedgerID.
        /// </summary>
        private long CheckLedgerByName()
        {
            try
            {
                object[,] parameters = {
                {ZenbeVia.Settings.AccountsSettings.AccountLedgerColumns.LedgerName,LedgerName},
                {ZenbeVia.Settings.AccountsSettings.AccountLedgerColumns.BranchID,ZenbeVia.General.BRANCHID }
                };
                DataSet dsLdr = new DataSet();
                dsLdr = ZenbeVia.DB.ExecuteQuery_SP(SQLProcedures.AccountLedger.GetAccLedgerCheck, parameters);
                long ret = Convert.ToInt32(dsLdr.Tables[0].Rows[0][0].ToString());
                if (ret == 0)
                {
                    CydaVo.Masters.AccountLedgers l = new CydaVo.Masters.AccountLedgers();
                    l.LedgerCode = LedgerCode;
                    l.LedgerName = LedgerName;
                    l.AccGroupID = GetPartyAccGroupID();
                    l.remarks = "";
                    l.AliasName = "";
                    l.Editable = true;
                    l.IsBillwiseApplicable = true;
                    l.IsIncomeLedger = true;
                    l.Deletable = true;
                    l.IsActive = true;
                    l.Isprotected = false;
                    l.IsCommon = false;
                    l.AccTransactionID = 1;
                    ret = l.Save();
                }
                return ret;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns the scalar the code check gives for LedgerCode in the current branch, used by
        /// the party import as "exists" when not 0. Convert.ToInt64 turns a null scalar into 0,
        /// while a DBNull result throws and the catch also gives 0.
        /// </summary>
        private long CheckLedgerCode()
        {
            try
            {
                object[,] parameters = {
                {ZenbeVia.Settings.AccountsSettings.AccountLedgerColumns.LedgerCode,LedgerCode},
                {ZenbeVia.Settings.AccountsSettings.AccountLedgerColumns.BranchID,ZenbeVia.General.BRANCHID }
                };
                DataSet dsLdr = new DataSet();
                return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP(SQLProcedures.AccountLedger.GetAccLedgerCodeCheck, parameters));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Find-or-create for the sales route named in SalesRoute, using the query from the general
        /// select settings. A new route has no parent route.
        /// </summary>
        private int CheckSalerouteByName()
        {
            try
            {
                object[,] parameters = {
                {ZenbeVia.Settings.AccountsSettings.RouteColumns.Name,SalesRoute},
                {ZenbeVia.Settings.AccountsSettings.RouteColumns.BranchID,ZenbeVia.General.BRANCHID }
                };
                DataSet dsrt = new DataSet();
                dsrt = ZenbeVia.DB.ExecuteQuery_SP(ZenbeVia.Settings.SelectQuerySetting.General.SelectSalesroutes, parameters);
                int ret = Convert.ToInt32(dsrt.Tables[0].Rows[0][0].ToString());
                if (ret == 0)
                {
                    IxdeNex.Masters.SalesRoutes r = new IxdeNex.Masters.SalesRoutes();
                    r.RouteName = SalesRoute;
                    r.ShortName = "";
                    r.ParentRouteID = 0;
                    r.Remarks = "";
                    ret = r.save();
                }
                return ret;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Find-or-create for the price category named in PriceCategoryName. A new one has zero
        /// discount and zero margin.
        /// </summary>
        private int CheckPriceCategoryByName()
        {
            try
            {
                object[,] parameters = {
                {ZenbeVia.Settings.AccountsSettings.PriceCategoryColumns.PriceCategoryName,PriceCategoryName},
                {ZenbeVia.Settings.AccountsSettings.PriceCategoryColumns.BranchID,ZenbeVia.General.BRANCHID }
                };
                DataSet dsPriCat = new DataSet();
                dsPriCat = ZenbeVia.DB.ExecuteQuery_SP(SQLProcedures.PriceCategory.GetPriceCategoryCheck, parameters);
                int ret = Convert.ToInt32(dsPriCat.Tables[0].Rows[0][0].ToString());
                if (ret == 0)
                {
                    IxdeNex.Masters.PriceCategory p = new IxdeNex.Masters.PriceCategory();
                    p.PriceCategoryName = PriceCategoryName;
                    p.ShortName = "";
                    p.DiscountPerc = 0;
                    p.Remarks = "";
                    p.MarginPerc = 0;
                    ret = p.Save();
                }
                return ret;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Find-or-create for a voucher setup keyed by FormType. A new one uses that text as both
        /// form type and voucher type, starts numbering at 0 and is marked default.
        /// </summary>
        private int CheckFormType()
        {
            try
            {
                object[,] parameters = {
                {ZenbeVia.Settings.AccountsSettings.RouteColumns.FormType,FormType},
                {ZenbeVia.Settings.AccountsSettings.RouteColumns.BranchID,ZenbeVia.General.BRANCHID }
                };
                DataSet dsfrm = new DataSet();
                dsfrm = ZenbeVia.DB.ExecuteQuery_SP(SQLProcedures.Voucher.GetVoucherCheck, parameters);
                int ret = Convert.ToInt32(dsfrm.Tables[0].Rows[0][0].ToString());
                if (ret == 0)
                {

                    CydaVo.Masters.Vouchers v = new CydaVo.Masters.Vouchers();
                    v.FormType = FormType;
                    v.VoucherType = FormType;
                    v.LastVoucherPrefix = "";
                    v.LastVoucherNumber = 0;
                    v.PrintDesignFileName = "";
                    v.Descriptions = "";
                    v.isDefault = true;
                    ret = v.Save();
                }
                return ret;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Find-or-create for the party category named in PartyCategoryName. A new category has an
        /// empty remark.
        /// </summary>
        private int CheckPartyCategoryName()
        {
            try
            {
                object[,] parameters = {
                {ZenbeVia.Settings.AccountsSettings.PartCategoryColumns.PartyCategoryName,PartyCategoryName},
                {ZenbeVia.Settings.AccountsSettings.PartCategoryColumns.BranchID,ZenbeVia.General.BRANCHID }
                };
                DataSet dspart = new DataSet();
                dspart = ZenbeVia.DB.ExecuteQuery_SP(SQLProcedures.PartyCategory.GetPartyCategoryCheck, parameters);
                int ret = Convert.ToInt32(dspart.Tables[0].Rows[0][0].ToString());
                if (ret == 0)
                {
                    CydaVo.Masters.PartyCategory p = new CydaVo.Masters.PartyCategory();
                    p.PartyCategoryName = PartyCategoryName;
                    p.remarks = "";
                    ret = p.Save();
                }
                return ret;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Find-or-create for the employee designation named in DesignationName. A new one is
        /// marked editable and deletable.
        /// </summary>
        private int CheckDesignationByName()
        {
            try
            {
                object[,] parameters = {
                {ZenbeVia.Settings.EmployeeSetting.EmployeeDesignationColumns.DesignationName,DesignationName},
                {ZenbeVia.Settings.EmployeeSetting.EmployeeDesignationColumns.BranchID,ZenbeVia.General.BRANCHID }
                };
                DataSet dsDes = new DataSet();
                dsDes = ZenbeVia.DB.ExecuteQuery_SP(SQLProcedures.EmpDesignation.GetEmpDesignationCheck, parameters);
                int ret = Convert.ToInt32(dsDes.Tables[0].Rows[0][0].ToString());
                if (ret == 0)
                {
                    ValraTo.Masters.Designations d = new ValraTo.Masters.Designations();
                    d.DesignationName = DesignationName;
                    d.ShortName = "";
                    d.IsDeletable = true;
                    d.Remarks = "";
                    d.IsEditable = true;
                    ret = d.Save();
                }
                return ret;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Find-or-create for the employee's account ledger named in AccLedgerName. Every ledger
        /// created here gets the same code "EMPSAL" and group ID 1 and is flagged protected and
        /// common, unlike the party ledgers. Any exception returns 0.
        /// </summary>
        private long CheckAccLedgerByName()
        {
            try
            {
                object[,] parameters = {
                {ZenbeVia.Settings.AccountsSettings.AccountLedgerColumns.LedgerName,AccLedgerName},
                {ZenbeVia.Settings.AccountsSettings.AccountLedgerColumns.BranchID,ZenbeVia.General.BRANCHID }
                };
                DataSet dsLdr = new DataSet();
                dsLdr = ZenbeVia.DB.ExecuteQuery_SP(SQLProcedures.AccountLedger.GetAccLedgerCheck, parameters);
                long ret = Convert.ToInt32(dsLdr.Tables[0].Rows[0][0].ToString());
                if (ret == 0)
                {
                    CydaVo.Masters.AccountLedgers l = new CydaVo.Masters.AccountLedgers();
                    l.LedgerCode = "EMPSAL";
                    l.LedgerName = AccLedgerName;
                    l.AccGroupID = 1;
                    l.remarks = "";
                    l.AliasName = "";
                    l.Editable = true;
                    l.IsBillwiseApplicable = true;
                    l.IsIncomeLedger = true;
                    l.Deletable = true;
                    l.IsActive = true;
                    l.Isprotected = true;
                    l.IsCommon = true;
                    l.AccTransactionID = 1;
                    ret = l.Save();
                }
                return ret;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns the ID of a product with ProductCode in the current branch, or 0. A failed query
        /// also gives 0, which the product import treats as a new product.
        /// </summary>
        private long CheckProductCode()
        {
            try
            {
                object[,] parameters = {
                {ZenbeVia.Settings.ProductSetting.ProductColumns.ProductCode,ProductCode},
                {ZenbeVia.Settings.ProductSetting.ProductColumns.BranchID,ZenbeVia.General.BRANCHID }
                };
                DataSet dsEmp = new DataSet();
                return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP(SQLProcedures.Product.GetProductsByCodeCheck, parameters));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Logs the close under the Tools form codes, then closes. Closing with Escape goes through
        /// the KeyDown handler and skips this log.
        /// </summary>
        private void btnclose_Click_1(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions(ZenbeVia.HelpFormCodes.Tools.FormName, ZenbeVia.HelpFormCodes.Tools.ImportExcel, FormCode, "");
            Close();
        }

        /// <summary>
        /// Receives keys before the focused control because the designer sets KeyPreview. Escape
        /// closes the form from any field.
        /// </summary>
        private void ImportExcel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Logs that the form was opened, under the MasterOthers form codes, which differ from the
        /// codes the close button logs.
        /// </summary>
        private void ImportExcel_Load(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions(ZenbeVia.HelpFormCodes.MasterOthers.FormName, ZenbeVia.HelpFormCodes.MasterOthers.ImportExcel, FormCode, "");
        }
    }

}
