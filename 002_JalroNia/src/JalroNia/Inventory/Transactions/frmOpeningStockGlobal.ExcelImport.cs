/*
 * Lets the user load opening-stock rows from an .xlsx workbook into the opening stock grid, then
 * save the grid's rows. The bulk-import button picks the file and passes its path to ExcelImport,
 * which reads the first worksheet through Excel interop, checks the column count, and turns each
 * data row into a FilseDto. The first row that fails a required-field check cancels the whole
 * import, and the grid is bound only when every row passes. A separate button then sends the grid
 * view's rows to CommonMethods.SaveOpeningStock, so importing must come before saving.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using System.Text.RegularExpressions;
using DevExpress.XtraReports.Parameters;
using System.IO;
using Newtonsoft.Json;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmOpeningStockGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region ImportFromExcel
        /// <summary>
        /// Only .xlsx files are offered, and a cancelled dialog does nothing. ExcelImport catches
        /// and reports its own exceptions, so this handler's catch mostly sees errors raised by the
        /// dialog itself.
        /// </summary>
        private void btnBlukImportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                string fpath = string.Empty;
                OpenFileDialog fDlg = new OpenFileDialog();
                fDlg.Filter = "Excel 2007 or above (*.xlsx)|*.xlsx";
                DialogResult dlgResult = fDlg.ShowDialog();
                if (dlgResult == DialogResult.OK)
                {
                    fpath = fDlg.FileName;
                    ExcelImport(fpath);
                }
            }
            catch (Exception ex)
            {
                CommonMethods.CatchExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Starts a new Excel instance for each call. The grid's DataSource changes only after
        /// every data row has been parsed and validated, so a rejected file leaves the rows already
        /// shown untouched.
        /// </summary>
        public void ExcelImport(string FileNameWithPath)
        {
            try
            {
                Excel._Application excel = new Excel.Application();
                Excel._Workbook workbook;

                Object misValue = System.Reflection.Missing.Value;

                workbook = excel.Workbooks.Open(FileNameWithPath,
                    0, false, 5, "", "", false, Excel.XlPlatform.xlWindows, "",
                    true, false, 0, true, false, false);
                // Sheets is one-based, so index 1 is the first worksheet. Any other sheets are
                // ignored.
                Excel._Worksheet sheet = (Excel.Worksheet)workbook.Sheets[1];
                Excel.Range excelrange;

                excelrange = sheet.UsedRange;

                // The array returned here is one-based in both dimensions. Row 1 is the header, so
                // data starts at row 2. That is also why each zero-based ProductsExcelCols value
                // has 1 added: an enum member with value 0 reads array column 1, which is sheet
                // column A.
                object[,] valueArray = (object[,])excelrange.get_Value(
                    Excel.XlRangeValueDataType.xlRangeValueDefault);

                List<FilseDto> ProductsList = new List<FilseDto>();

                // Needs at least one row below the header. A header-only sheet skips straight to
                // closing the workbook, and the grid keeps its current data.
                if (valueArray.GetLength(0) > 1)
                {
                    int colCount = valueArray.GetLength(1);
                    // The sheet must span exactly 19 columns. Both fewer and extra columns are
                    // rejected before any row is read.
                    if (colCount != 19)
                    { 
                        XtraMessageBox.Show("Invalid Excel File",BriterelGlobals.MessageCaption);
                        // Every early exit closes the workbook without saving and asks Excel to
                        // quit before returning.
                        workbook.Close(false, misValue, misValue);
                        excel.Quit();
                        return;
                    }

                    // i is the one-based sheet row, and the same value appears in error messages.
                    // "line No 2" therefore means the first data row.
                    for (int i = 2; i <= valueArray.GetLength(0); ++i)
                    {
                        // Prices, MRP and stock pass through TypeCasting.Decimal, and the expiry
                        // date through TypeCasting.Date, before being turned back into strings.
                        // The DTO therefore holds normalised text rather than the raw cell values.
                        // Convert.ToString turns an empty cell into an empty string, so
                        // Specification's Replace of backticks with apostrophes also works on
                        // blank cells.
                        FilseDto products = new FilseDto()
                        {
                            PCode = TypeCasting.Int32(valueArray[i, (int)ProductsExcelCols.SI_Col + 1]),
                            ProductCode = Convert.ToString(valueArray[i, (int)ProductsExcelCols.PCode_Col + 1]),
                            AutoBarcode = Convert.ToString(valueArray[i, (int)ProductsExcelCols.AutoBarcode_Col + 1]),
                            MBarcode = Convert.ToString(valueArray[i, (int)ProductsExcelCols.MBarcode_Col + 1]),
                            PName = Convert.ToString(valueArray[i, (int)ProductsExcelCols.PName_Col + 1]),
                            GroupName = TypeCasting.String(valueArray[i, (int)ProductsExcelCols.GroupName_Col + 1]),
                            PCategory = Convert.ToString(valueArray[i, (int)ProductsExcelCols.PCategory_Col + 1]),
                            Unit = Convert.ToString(valueArray[i, (int)ProductsExcelCols.Unit_Col + 1]),
                            TaxCategory = Convert.ToString(valueArray[i, (int)ProductsExcelCols.TaxCategory_Col + 1]),
                            Brand = Convert.ToString(valueArray[i, (int)ProductsExcelCols.Brand_Col + 1]),
                            SPrice = Convert.ToString(TypeCasting.Decimal(valueArray[i, (int)ProductsExcelCols.SPrice_Col + 1])),
                            PPrice = Convert.ToString(TypeCasting.Decimal(valueArray[i, (int)ProductsExcelCols.PPrice_Col + 1])),
                            MRP = Convert.ToString(TypeCasting.Decimal(valueArray[i, (int)ProductsExcelCols.MRP_Col + 1])),
                            Stock = Convert.ToString(TypeCasting.Decimal(valueArray[i, (int)ProductsExcelCols.Stock_Col + 1])),
                            StockNOs = Convert.ToString(valueArray[i, (int)ProductsExcelCols.StockNOs_Col + 1]),
                            Batch = TypeCasting.String(valueArray[i, (int)ProductsExcelCols.Batch_Col + 1]),
                            ExpDate = Convert.ToString(TypeCasting.Date(valueArray[i, (int)ProductsExcelCols.ExpDate_Col + 1])),
                            Specification = Convert.ToString(valueArray[i, (int)ProductsExcelCols.Specification_Col + 1]).Replace("`","'"),
                        };

                        #region Validationss
                        // Blank cells arrive as empty strings rather than null, so the length test
                        // is what catches them, while whitespace-only text passes. Checks run in a
                        // fixed field order, and the first failure stops the whole import. The
                        // prices, stock, batch, expiry and specification columns are not checked
                        // here.
                        if (products.ProductCode == null || products.ProductCode.Length <= 0)
                        {
                            XtraMessageBox.Show("PCODE No. in sequence Is Required at line No " + (i), "Excel Import Failed " + System.Environment.NewLine + " Import Canceled");
                            workbook.Close(false, misValue, misValue);
                            excel.Quit();
                            return;
                        }
                        if (products.AutoBarcode == null || products.AutoBarcode.Length <= 0)
                        {
                            XtraMessageBox.Show("Auto Barcode Is Required at line No " + (i), "Excel Import Failed " + System.Environment.NewLine + " Import Canceled");
                            workbook.Close(false, misValue, misValue);
                            excel.Quit();
                            return;
                        }
                        if (products.MBarcode == null || products.MBarcode.Length <= 0)
                        {
                            XtraMessageBox.Show("MBarcode  Is Required at line No " + (i), "Excel Import Failed " + System.Environment.NewLine + " Import Canceled");
                            workbook.Close(false, misValue, misValue);
                            excel.Quit();
                            return;
                        }
                        if (products.PName == null || products.PName.Length <= 0)
                        {
                            XtraMessageBox.Show("Product Name  Is Required at line No " + (i), "Excel Import Failed " + System.Environment.NewLine + " Import Canceled");
                            workbook.Close(false, misValue, misValue);
                            excel.Quit();
                            return;
                        }
                        if (products.GroupName == null || products.GroupName.Length <= 0)
                        {
                            XtraMessageBox.Show("Group  Name Is Required at line No " + (i), "Excel Import Failed " + System.Environment.NewLine + " Import Canceled");
                            workbook.Close(false, misValue, misValue);
                            excel.Quit();
                            return;
                        }
                        if (products.PCategory == null || products.PCategory.Length <= 0)
                        {
                            XtraMessageBox.Show("Product Category is required at line No " + (i), "Excel Import Failed " + System.Environment.NewLine + " Import Canceled");
                            workbook.Close(false, misValue, misValue);
                            excel.Quit();
                            return;
                        }
                        if (products.Unit == null || products.Unit.Length <= 0)
                        {
                            XtraMessageBox.Show("Unit is required At line No " + (i), "Excel Import Failed " + System.Environment.NewLine + " Import Canceled");
                            workbook.Close(false, misValue, misValue);
                            excel.Quit();
                            return;
                        }
                        if (products.TaxCategory == null || products.TaxCategory.Length <= 0)
                        {
                            XtraMessageBox.Show("TaxCategory is Required At line No " + (i), "Excel Import Failed " + System.Environment.NewLine + " Import Canceled");
                            workbook.Close(false, misValue, misValue);
                            excel.Quit();
                            return;
                        }

                        #endregion

                        // Only rows that pass every required-field check reach the list.
                        ProductsList.Add(products);
                    }

                    // Binding replaces the grid's contents with the parsed list. gvOpeningStock,
                    // the view over this grid, is what bbtnimport_Click later saves.
                    gcOpeningStock.DataSource = ProductsList;
                }

                // On the success path the workbook is closed with its save flag set to true, and
                // then Excel is told to quit.
                workbook.Close(true, misValue, misValue);
                excel.Quit();
            }
            catch (Exception ex)
            {
                // Shows the full exception text, including the stack trace, instead of routing the
                // error through CommonMethods.CatchExceptionMessage as the button handlers do.
                XtraMessageBox.Show(ex.ToString(), BriterelGlobals.MessageCaption);
                return;
            }
        }
        #endregion

        /// <summary>
        /// Saves whatever rows the grid view currently holds, whether they were imported or edited
        /// by hand. It passes the period selector's entity id and the txtCRDR text converted to an
        /// int. Non-numeric text makes Convert.ToInt32 throw before the save runs, and the catch
        /// then reports it.
        /// </summary>
        private void bbtnimport_Click(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.SaveOpeningStock(gvOpeningStock, ucPeriod1.SelectedEntityID, Convert.ToInt32(txtCRDR.Text), -9999);

                // The success message is shown only after SaveOpeningStock returns without
                // throwing. The `as` cast yields null when the parent form is not an
                // IBriterelForm.
                XtraMessageBox.Show(this.ParentForm as ZenbeVia.Windows.Forms.IBriterelForm,
                    "Stock Updated Successfully.", BriterelGlobals.MessageCaption);
            }
            catch (Exception ex)
            {
                CommonMethods.CatchExceptionMessage(ex);
            }
        }
    }
}
