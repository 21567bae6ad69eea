/*
 * Reads an Excel workbook through COM interop into a DataTable, using the worksheet's first used
 * row as column names. It then pushes each data row's barcode, quantity, discount and price values
 * into the invoice form. Before each row it checks IsbarcodeExists, and when that is false it
 * clears the controls, shows btnError and stops. The link label handler only puts the chosen file
 * path into txtFilePath. Dispose releases the designer components and swallows any exception.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        public System.Data.DataTable ImportExcelData(string filePath)
        {
            // This is created before the try block, so once construction succeeds the finally
            // block closes and releases it on every path.
            var excelApp = new Microsoft.Office.Interop.Excel.Application();
        // Declare Excel objects
        Microsoft.Office.Interop.Excel.Workbook workbook = null;
        Microsoft.Office.Interop.Excel.Worksheet worksheet = null;

        // Initialize a new DataTable
        var dataTable = new System.Data.DataTable();

        try
        {
            // Open the workbook
            workbook = excelApp.Workbooks.Open(filePath);

            // Read the worksheet by name
            worksheet = workbook.Sheets["Sheet1"] as Microsoft.Office.Interop.Excel.Worksheet;

            // Get the used range of the worksheet
            var range = worksheet.UsedRange;

            // Read all cell values into an array
            var array = (object[,])range.Value2;

            // Get the dimensions of the range
            var rowCount = array.GetLength(0);
            // Value2 returns a 1-based array in both dimensions, so a sheet with three used rows
            // and four columns gives a header row at index 1 and data rows at indexes 2 and 3.
            var colCount = array.GetLength(1);

            // Ensure we have at least two rows (headers + data)
            if (rowCount > 1 && colCount > 0)
            {
                // Add columns to DataTable based on the 1st row of the array
                for (var col = 1; col <= colCount; col++)
                {
                    dataTable.Columns.Add(array[1, col]?.ToString());
                }

                // Add rows to DataTable from 2nd row onwards
                for (var row = 2; row <= rowCount; row++)
                {
                    var dataRow = dataTable.NewRow();
                    for (var col = 1; col <= colCount; col++)
                    {
                        // Subtracting one maps the 1-based Excel column to the 0-based DataRow
                        // column index.
                        dataRow[col - 1] = array[row, col];
                    }
                    dataTable.Rows.Add(dataRow);
                }
               
               
                // Each value is looked up by header name, so a missing Barcode, Quantity,
                // Discount_per, Discount_Amt, MRP, SalesPrice or PurchaseRate header throws and
                // jumps to the catch block.
                for(var i=0;i<dataTable.Rows.Count;i++)
                {
                    Barcode = dataTable.Rows[i]["Barcode"].ToString();
                    Qtyy = dataTable.Rows[i]["Quantity"].ToString();
                    Disc_per= dataTable.Rows[i]["Discount_per"].ToString();
                    DisAmt= dataTable.Rows[i]["Discount_Amt"].ToString();
                    MRP2 = Convert.ToDouble(dataTable.Rows[i]["MRP"].ToString());
                    SalesPrice2 = Convert.ToDouble(dataTable.Rows[i]["SalesPrice"].ToString());
                    PurcahsePrice = Convert.ToDouble(dataTable.Rows[i]["PurchaseRate"].ToString());
                    // The flag is read before this row is loaded, so it reflects state left by
                    // earlier rows or set before the import began.
                    if (IsbarcodeExists == false)
                    {
                        ClearControls(true);
                        btnError.Visible = true;
                        break;
                    }
                    else
                    {
                        LoadProductDetailsByAutoBarcodeByUsingExel(Barcode, i,Disc_per,DisAmt,Qtyy,MRP2,SalesPrice2,PurcahsePrice,false);
                    }
                }
                
                // The party comes from the first data row only, and is set only if the flag is
                // still true after the loop.
                if (!string.IsNullOrEmpty(dataTable.Rows[0]["PartyName"].ToString()) && IsbarcodeExists==true)
                    cbParty.Text = dataTable.Rows[0]["PartyName"].ToString();
                IsProductFromExel = false;
            }
        }
        catch (Exception ex)
        {
            // Any failure, including a bad header or price, ends up here, and rows already loaded
            // stay in the form.
            General.ShowMessageBox("Error could not be Loaded the Excel File", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
        }
        finally
        {
            // Properly close and release COM objects
            if (workbook != null) workbook.Close(false);
            // The workbook is closed without saving and Excel is told to quit before the COM
            // references are released.
            if (excelApp != null) excelApp.Quit();
            if (worksheet != null) Marshal.ReleaseComObject(worksheet);
            if (workbook != null) Marshal.ReleaseComObject(workbook);
            if (excelApp != null) Marshal.ReleaseComObject(excelApp);
            // Collecting and waiting for finalizers lets the runtime drop its remaining COM
            // wrappers, so the Excel process can exit.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        // Returned even after an error, so callers may get an empty or partly filled table.
        return dataTable;
    }
        private void linklblpath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();

                openFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);

                // The filter accepts both the .xlsx and the older .xls formats.
                openFileDialog1.Filter = @"Excel Files(*.xlsx,.xls)|*.xlsx;*.xls";

                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Only the path is stored here; reading the file happens through
                    // ImportExcelData.
                    txtFilePath.Text = openFileDialog1.FileName;
                }
            }
            catch (Exception ex)
            {
            }
        }
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
            }
        }
    }
}
