/*
 * Imports opening stock from an Excel workbook into the inventory grid and handles this form's
 * resizing, shortcut keys, item search, printing, temporary saving and first display. The Excel
 * import runs in two stages: the first sheet named "Sheet1" is copied through Excel COM into a
 * DataTable whose column names come from the header row, then each table row writes its barcode
 * into the grid and hands stock quantity and purchase price to LoadProductDetailsByAutoBarcode.
 * The flags ItemSearch, isEdit and isLoadedPage are shared with the rest of the class and decide
 * whether the search panel shows, whether rows are saved temporarily, and whether initialization
 * runs.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.Accounts.Transactions;
using JalroNia.General;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmOpeningStockGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Pasting      

        /// <summary>
        /// Excel is released in the finally block before any grid work starts, so an error while
        /// filling the grid never leaves the workbook open; a failure in the first stage returns
        /// early and the grid is left untouched.
        /// </summary>
        private void btnLoadExcel_Click(object sender, EventArgs e)
        {
            DataTable excelData = new DataTable();
            Microsoft.Office.Interop.Excel._Application excelApp = null;
            Microsoft.Office.Interop.Excel.Workbook excelWorkbook = null;
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();

                openFileDialog.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath);

                string FilePath = "";

                // Cancelling the dialog returns before any COM object is created, so the finally
                // block has nothing to close.
                openFileDialog.Filter = "Excel Workbook(*.xlsx)|*.xlsx|Excel Workbook(*.xls)|*.xls";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    FilePath = openFileDialog.FileName; //will return the user choosed file name
                }
                else return;


                //Create COM Objects. Create a COM object for everything that is used for Excel.
                excelApp = ((Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(
                            System.Runtime.InteropServices.Marshal.GetTypeFromCLSID(
                                    new Guid("00024500-0000-0000-C000-000000000046"))));
                excelWorkbook = excelApp.Workbooks.Open(FilePath, 
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, 
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, 
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                // The sheet is looked up by the literal name "Sheet1"; a workbook without a sheet
                // of that name throws and ends up in the first catch.
                Microsoft.Office.Interop.Excel.Worksheet excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelWorkbook.Sheets["Sheet1"];      //Name Of Your Sheet
                Microsoft.Office.Interop.Excel.Range excelRange = excelWorksheet.UsedRange;
                // UsedRange.Value2 returns a 1-based two-dimensional array for a multi-cell range,
                // which is why both loops below start at 1. A single-cell used range returns a
                // scalar, so this cast throws and is reported as a loading failure.
                object[,] valueArray = (object[,])excelRange.Value2;
               
                //Add Datatable Columns. Header must be in first row.
                int rowCount = valueArray.GetLength(0);
                int colCount = valueArray.GetLength(1);

                if(rowCount!=0 && colCount!=0)
                {
                    for (int j = 1; j <= colCount; j++)
                    {
                        // Each header cell is cast to string to name the column. A numeric header
                        // makes the cast throw, and two equal headers make Columns.Add throw
                        // because DataTable column names must be unique.
                        excelData.Columns.Add(new DataColumn((string)valueArray[1, j]));
                    }
                    //Add Datatable rows.
                    for (int i = 2; i <= rowCount; i++)
                    {
                        DataRow row = excelData.NewRow();
                        for (int j = 1; j <= colCount; j++)
                        {
                            // Values are stored by header name, but the grid stage reads them back
                            // by position through ProductsExcelCols, so the sheet's column order
                            // matters more than its header text.
                            row[(string)valueArray[1, j]] = valueArray[i, j];
                        }                        
                        excelData.Rows.Add(row);
                    }
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox("Stock Data Loading Failed. " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            finally
            {
                //Close the workbook and quit Excel.
                if (excelWorkbook != null) ((Microsoft.Office.Interop.Excel._Workbook)excelWorkbook).Close(Type.Missing, Type.Missing, Type.Missing);
                // Quit runs whether or not loading succeeded, after the workbook has been closed.
                if (excelApp != null) excelApp.Quit();
            }
            try
            {
                string StockQty = "0";
                string PPrice = "0";
                // Auto summary is switched off during the bulk fill and is recalculated once at
                // the end, on both the success and the failure path.
                dgvInventory.ShowAutoSummary = false;
                int row = 0;

                if (excelData.Rows.Count > dgvInventory.Rows.Count)
                {
                    // The grid is grown to fit every Excel row plus five spare rows. For example,
                    // 12 Excel rows and 10 grid rows add 7 rows, giving 17.
                    dgvInventory.Rows.Add(excelData.Rows.Count - dgvInventory.Rows.Count + 5);
                }
                for (int i = 0; i < excelData.Rows.Count; i++)
                {
                    // row is the grid position being filled, kept separate from i, the Excel row.
                    // Setting CurrentCell makes CurrentRow the target of the writes below and of
                    // LoadProductDetailsByAutoBarcode.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, row];
                    dgvInventory.CurrentRow.Cells["AUTOBARCODE"].Value = excelData.Rows[i][Convert.ToInt32(ProductsExcelCols.AutoBarcode_Col)].ToString();
                    StockQty = excelData.Rows[i][Convert.ToInt32(ProductsExcelCols.Stock_Col)].ToString();
                    PPrice = excelData.Rows[i][Convert.ToInt32(ProductsExcelCols.PPrice_Col)].ToString();
                    if (dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString() != "")
                    {
                        LoadProductDetailsByAutoBarcode(false, StockQty, PPrice);
                        // row only moves on in the else branch. When the barcode cell is judged
                        // empty after the lookup, the next Excel row is written into the same grid
                        // row.
                        if (dgvInventory.CurrentRow.Cells["AutoBarcode"].FormattedValue == (object)"")
                        {

                        }
                        else
                            row++;
                    }
                }

                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                ZenbeVia.General.ShowMessageBox("Stock Data Loading Completed.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception ex)
            {
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                ZenbeVia.General.ShowMessageBox("Stock Data Loading Failed. " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        #endregion

        #region Events
        private void dgvInventory_Resize(object sender, EventArgs e)
        {

        }

        private void frmOpeningStockGlobal_Resize(object sender, EventArgs e)
        {
            // Both width assignments leave a 10-pixel margin against the form's width.
            pnlAmountSummary.Width = dgvInventory.Width = this.Width - 10;
            pnlMasters.Width = this.Width - 10;
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            // The summary panel is pinned near the bottom and the grid fills the space between the
            // masters panel and the summary panel. For example, a form height of 600 and a summary
            // height of 60 put the summary top at 500, so the grid height becomes 500 minus
            // pnlMasters.Bottom minus 30.
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }

        private void frmOpeningStockGlobal_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.D:
                        {
                            // Ctrl+D opens document properties only once a voucher number exists.
                            // A non-numeric number makes Convert.ToInt64 throw, and the inner
                            // catch silently ignores it.
                            if (e.Control)
                            {
                                try
                                {
                                    if (txtVrNumber.Text != "")
                                    {
                                        General.frmDocumentProperties frmDocumentProperties = new General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                        frmDocumentProperties.ShowDialog();
                                    }
                                }
                                catch (Exception) { }
                            }

                            break;
                        }
                }
            }
            catch (Exception)
            {
            }
        }

        private void txtILRRefNo_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtILRRefNo_TextChanged(object sender, EventArgs e)
        {
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }

        private void PrintVoucher(Int64 InvTransMasterID)
        {
            try
            {
                // The POS thermal style goes through the DevExpress printing path. Every other
                // style constructs PrintTrans with fixed options and today's date, then logs the
                // print. Any exception in either path is swallowed.
                if (MainSettings.InvoicePrintingStyle == ZenbeVia.ApplicationConstants.INVOICE_PRINTINGSTYLE_POSTHERMAL)
                {
                    PrintVoucher_Std(InvTransMasterID);
                }
                else
                {
                    new PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), true, 1, false, "", false, false, false, 0, false, false, "");
                    ZenbeVia.General.SaveUserActions("Print the Invoice" + " " + VOUCHERTYPE + " " + FORMTYPE + " " + " " + txtVrPrefix.Text + txtVrNumber.Text, "KeyDown", "Voucher Print Button", txtVrPrefix.Text + txtVrNumber.Text);
                }
            }
            catch (Exception)
            {
            }
        }
        private void tsbSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The toolbar button toggles the search panel. Hiding it also clears the search
                // text, so the next search starts empty.
                if (ItemSearch == false)
                {
                    ItemSearch = true;
                    pnlSearch.Visible = true;
                    pnlSearch.BringToFront();
                    txtFindBarcode.Visible = true;
                    txtFindBarcode.Focus();
                }
                else
                {
                    pnlSearch.Visible = false;
                    ItemSearch = false;
                    txtFindBarcode.Text = "";
                }
            }
            catch (Exception)
            {
            }
        }


        #endregion

        #region Gridview
        private void txtFindBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    long x = dgvInventory.FirstFreeRow;
                    // The scan stops at FirstFreeRow or at the first row with no product code,
                    // whichever comes first. A row matches on an exact barcode, a case-insensitive
                    // barcode, or a product name that contains the text. Each match asks for
                    // confirmation; answering No moves on to the next match.
                    for (int i = 0; i < x; i++)
                    {
                        if (dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString() == "")
                            break;
                        if (dgvInventory.Rows[i].Cells["AutoBarcode"].Value.ToString() == txtFindBarcode.Text
                            || dgvInventory.Rows[i].Cells["AutoBarcode"].Value.ToString().ToUpper() == txtFindBarcode.Text.ToUpper()
                            || dgvInventory.Rows[i].Cells["productName"].FormattedValue.ToString().ToUpper().Contains(txtFindBarcode.Text.ToUpper()))
                        {
                            if (ZenbeVia.General.ShowMessageBox("Do you want to edit " + (i + 1).ToString() + " th Row datas", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                txtData.Visible = false;
                                // Answering Yes moves focus to that row's Product column, hides
                                // the search panel and clears the text, so only one row is
                                // selected per Enter.
                                DataGridViewCell cell = dgvInventory.Rows[i].Cells[dgvInventory.Columns["Product"].Index];
                                dgvInventory.CurrentCell = cell;
                                pnlSearch.Visible = false;
                                txtFindBarcode.Text = "";
                                break;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Rows are saved temporarily only for new documents (not in edit mode) and only once
            // the grand total is positive; a zero or non-numeric total skips the save.
            if (!isEdit)
            {
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                {
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);

                }
            }
        }
        #endregion Gridview

        private void frmOpeningStockGlobal_Shown(object sender, EventArgs e)
        {
            if(!isLoadedPage)
            {
                // Setting the current cell in code does not rely on the grid raising CellEnter
                // here. The handler is therefore called directly with a null sender and the same
                // column and row 0, so that handler must accept a null sender.
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                dgvInventory_CellEnter(null, new DataGridViewCellEventArgs(dgvInventory.FirstVisibleWritableColumnIndex, 0));                
            }
        }

        private void frmOpeningStockGlobal_Load_1(object sender, EventArgs e)
        {
            // Initialize runs only when the page has not already been loaded, but the load action
            // is logged every time.
            if (!isLoadedPage)
                Initialize();
            ZenbeVia.General.SaveUserActions("Load Screen", "Load Event", "Opening Stock Load ", txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintVoucher(InvTransMasterID);
        }
        private void PrintVoucher_Std(Int64 _InvTransMasterID)
        {
            frmInvoicePrintDevExpress frm = new frmInvoicePrintDevExpress();
            // The stored master ID, voucher type, form type, prefix and number together identify
            // the document for the DevExpress print form.
            frm.PrintVoucher_Std(Convert.ToInt64(_InvTransMasterID), VOUCHERTYPE, FORMTYPE, "", txtVrPrefix.Text, txtVrNumber.Text, true);
            ZenbeVia.General.SaveUserActions("Print the Invoice" + " " + VOUCHERTYPE + " " + FORMTYPE + " " + " " + txtVrPrefix.Text + txtVrNumber.Text, "KeyDown", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        /// <summary>
        /// Standard designer disposal: the components container is disposed only on an explicit
        /// dispose, then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
