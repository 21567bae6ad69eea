/*
 * Handles several actions on the stock transaction form: showing who approved or rejected the
 * loaded transaction, cancelling it, importing product rows from an Excel sheet into the inventory
 * grid, searching grid rows, restoring and auto-saving a temporary copy of the grid, and keeping a
 * sales-price checkbox in a settings text file. The Excel import runs in two phases. First the
 * sheet is read into a DataTable while Excel is open. Then, after Excel is closed, each table
 * row's barcode is written into the grid and filled out by LoadProductDetailsByAutoBarcode.
 * Handlers share form state such as InvTransMasterID, ItemSearch and the grid's current cell, so
 * CurrentCell must be set before calling helpers that work on CurrentRow.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Transaction;
using static ZenbeVia.General;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the message from the first row of the first table returned for the loaded
        /// transaction. It does nothing when no transaction is loaded (id 0 or less), and any
        /// exception ends the handler without a message.
        /// </summary>
        private void lblApprovalStatus_Click(object sender, EventArgs e)
        {
            try
            {
                if (InvTransMasterID > 0L)
                {
                    DataSet ds = new DataSet();
                    ds = new InventoryTransactionMaster().SelectApproveRejectTransactionUsers(InvTransMasterID);
                    string ShowMessage = "";
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // Any status other than "APPROVED" is treated as a rejection, so the
                            // reason line is added only in that branch.
                            if (ds.Tables[0].Rows[0]["TransactionStatus"].ToString() == "APPROVED")
                            {
                                ShowMessage = "\n" + "Approved By:   " + ds.Tables[0].Rows[0]["ApproveRejectByName"].ToString() + Environment.NewLine + "Approved On:  " + ds.Tables[0].Rows[0]["ApproveRejectDate"];
                            }
                            else
                            {
                                ShowMessage = "Rejected By:   " + ds.Tables[0].Rows[0]["ApproveRejectByName"].ToString() + Environment.NewLine + "Rejected On:  " + ds.Tables[0].Rows[0]["ApproveRejectDate"];
                                ShowMessage = ShowMessage + Environment.NewLine + "Reason:   " + ds.Tables[0].Rows[0]["ApproveRejectReason"];
                            }

                            General.ShowMessageBox(ShowMessage, "Alert!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        else
                            ShowMessage = "No any sales invoice approved or rejected!";
                    }

                    else
                    {
                        // A DataSet with no tables is reported to the user as a connection
                        // timeout.
                        ShowMessage = "Connection timeout";
                        General.ShowMessageBox(ShowMessage, "Alert!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }

                }
            }
            catch (Exception ex)
            {
            }
        }

        private void mnuCancelRejecatedST_Click(object sender, EventArgs e)
        {
            // Cancelling needs both a loaded transaction and DBID_VALUE equal to "5". After a Yes
            // answer it calls UpdateAcceptRejectNotification with false and closes the form.
            if ((InvTransMasterID > 0L) && General.DBID_VALUE == "5")
            {
                if (General.ShowMessageBox("Do you want to cancel ? ", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    new InventoryTransactionMaster().UpdateAcceptRejectNotification(InvTransMasterID, false);
                    General.ShowMessageBox("Stock Transaction is Cancelled!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    Close();
                }
            }
        }

        /// <summary>
        /// Runs when the form is first shown. When PDTInvTransMasterID is set, it hides the data
        /// box and the batches panel.
        /// </summary>
        private void frmStockTransaction_Shown(object sender, EventArgs e)
        {
            if (PDTInvTransMasterID > 0L)
            {
                txtData.Visible = false;
                pnlProductBatches.Visible = false;
            }

            // Unless isLoadedPage is set, it places the cursor on row 0 and calls
            // dgvInventory_CellEnter with a null sender, so the cell-enter logic runs as if the
            // user had entered that cell. This needs the grid to have at least one row.
            if (!isLoadedPage)
            {
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                dgvInventory_CellEnter(null, new DataGridViewCellEventArgs(dgvInventory.FirstVisibleWritableColumnIndex, 0));
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Imports products from the first sheet of a chosen workbook. A failure while reading
        /// shows the message and returns before the grid is touched.
        /// </summary>
        private void btnLoadExcel_Click(object sender, EventArgs e)
        {
            var produktlegrow = new DataTable();
            Microsoft.Office.Interop.Excel.Application app = null;
            Microsoft.Office.Interop.Excel.Workbook products = null;
            try
            {
                var fd = new OpenFileDialog();
                fd.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath);
                string fluist = "";
                fd.Filter = "Excel Sheet|*.xlsx; *.xls";
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    fluist = fd.FileName;
                }
                else
                {
                    return;
                }

                // Get the COM object application type
                app = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
                // The sheet must be named "Sheet1". Any other name makes the indexer throw, and
                // the catch shows the error.
                products = app.Workbooks.Open(fluist);
                var productsheet = (Microsoft.Office.Interop.Excel.Worksheet)products.Sheets["Sheet1"];
                var productsDetail = productsheet.UsedRange;
                int rowindex;
                int colindex;
                // Value2 gives a 1-based two-dimensional array, so the loops start at 1, and row 1
                // holds the headers.
                object[,] _data = productsDetail.Value2;
                int rm = _data.GetLength(0);
                if (rm != 0)
                {
                    int cm = _data.GetLength(1);
                    if (cm != 0)
                    {
                        for (colindex = 1; colindex <= cm; colindex++)
                        {
                            // Header text becomes the column names. A header cell that is not a
                            // string, such as a number, makes the cast throw, and two equal
                            // headers make Columns.Add throw.
                            produktlegrow.Columns.Add(new DataColumn((string)_data[1, colindex]));
                        }
                        // Data starts at sheet row 2. For example, 3 used rows give 2 table rows,
                        // read from sheet rows 2 and 3.
                        for (rowindex = 2; rowindex <= rm; rowindex++)
                        {
                            var row = produktlegrow.NewRow();
                            for (colindex = 1; colindex <= cm; colindex++)
                            {
                                row[(string)_data[1, colindex]] = _data[rowindex, colindex];
                            }
                            produktlegrow.Rows.Add(row);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "Alert!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            finally
            {
                // The workbook and the Excel process are closed whether or not the read above
                // completes.
                if (products != null)
                    ((Microsoft.Office.Interop.Excel._Workbook)products).Close();
                if (app != null)
                    app.Quit();
            }

            // Second phase: writes the imported rows into the grid after Excel has been closed.
            try
            {
                string qty = "";
                string price = "";
                // The auto summary is turned off while filling and recalculated once at the end,
                // on both the success path and the error path.
                dgvInventory.ShowAutoSummary = false;
                int RowCnt = 0;
                if (produktlegrow.Rows.Count > dgvInventory.Rows.Count)
                {
                    // Grows the grid to fit every imported row plus 5 spare rows. For example, 20
                    // imported rows against 10 grid rows adds 15.
                    dgvInventory.Rows.Add(produktlegrow.Rows.Count - dgvInventory.Rows.Count + 5);
                }
                for (int r = 0, loopTo = produktlegrow.Rows.Count - 1; r <= loopTo; r++)
                {
                    // The current cell is set first because the writes below and
                    // LoadProductDetailsByAutoBarcode act on CurrentRow.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, RowCnt];
                    dgvInventory.CurrentRow.Cells["AutoBarcode"].Value = produktlegrow.Rows[r][Convert.ToInt32(ProductsExcelCols.AutoBarcode_Col)].ToString();
                    // Stock and purchase price are read by position through ProductsExcelCols, so
                    // the sheet's column order matters, not its header names.
                    qty = produktlegrow.Rows[r][Convert.ToInt32(ProductsExcelCols.Stock_Col)].ToString();
                    price = produktlegrow.Rows[r][Convert.ToInt32(ProductsExcelCols.PPrice_Col)].ToString();
                    // The lookup runs only if ProductCode holds text after the barcode is written.
                    // A null ProductCode throws and ends the import in the catch.
                    if (dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString() != "")
                    {
                        LoadProductDetailsByAutoBarcode(false, qty);
                        if (dgvInventory.CurrentRow.Cells["ProductDetails"].FormattedValue == (object)"")
                        {
                        }
                        else
                        {
                            // RowCnt moves on only when ProductDetails is filled. A sheet row
                            // whose barcode yields no product stays in place and is overwritten by
                            // the next sheet row.
                            RowCnt += 1;
                        }
                    }
                }

                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                // This message shows whenever the loop ends without an exception, even if the
                // sheet was empty.
                ZenbeVia.General.ShowMessageBox("Products has imported successfully!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception ex)
            {
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                General.ShowMessageBox(ex.Message, "Alert!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Toggles the search panel. ItemSearch records whether it is open, and closing the panel
        /// clears the search text.
        /// </summary>
        private void tsbSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ItemSearch)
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
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// On Enter, scans rows below FirstFreeRow and stops at the first row with empty
        /// ProductDetails. A row matches on an exact barcode, a case-insensitive product code, or
        /// case-insensitive text inside ProductDetails; for example, "ab" matches "Cable AB".
        /// </summary>
        private void txtFindBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    long i = dgvInventory.FirstFreeRow;
                    for (int r = 0; r < i; r++)
                    {
                        if (dgvInventory.Rows[r].Cells["ProductDetails"].FormattedValue.ToString() == "")
                            break;
                        if (dgvInventory.Rows[r].Cells["ProductBarcode"].Value.ToString() == txtFindBarcode.Text || dgvInventory.Rows[r].Cells["ProductCode"].Value.ToString().ToUpper() == txtFindBarcode.Text.ToUpper() || dgvInventory.Rows[r].Cells["ProductDetails"].FormattedValue.ToString().ToUpper().Contains(txtFindBarcode.Text.ToUpper()))
                        {
                            // Each match asks for confirmation. No moves on to the next match. The
                            // row number shown is 1-based, so r = 0 is shown as 1.
                            if (General.ShowMessageBox("Do you want to select Row No : " + (r + 1).ToString() + " ? ", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                txtData.Visible = false;
                                var cell = dgvInventory.Rows[r].Cells[dgvInventory.Columns["ProductDetails"].Index];
                                // Selecting the ProductDetails cell of the confirmed row moves the
                                // grid there before the panel closes and the loop stops.
                                dgvInventory.CurrentCell = cell;
                                pnlSearch.Visible = false;
                                txtFindBarcode.Text = "";
                                break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Restores the grid saved by SaveTransactionTemporary for this voucher type, then
        /// recalculates totals so the labels match the restored rows.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, "", ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }

        /// <summary>
        /// Auto-saves the grid on every row leave, but only for a new transaction (isEdit false)
        /// whose grand total is above zero. btnLoad_Click later reads this copy back.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (isEdit == false)
            {
                if (Val(lblGrandTotal.Text) > 0d)
                {
                    General.SaveTransactionTemporary(VOUCHERTYPE, "", ref dgvInventory);
                }
            }
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column index -1 is the row header, so clicks there skip the column-name checks.
                if (e.ColumnIndex > -1)
                {
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "DEL")
                    {
                        DeleteRow(e.RowIndex);
                    }
                }

                if (e.ColumnIndex > -1)
                {
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "IMEI")
                    {
                        // Clicking the IMEI column opens the serial form for the current row,
                        // while DEL deletes the clicked row.
                        ShowProductSerialForm();
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the first line of the settings file into the checkbox. If the file is missing or
        /// its text is not a boolean, the checkbox keeps its state.
        /// </summary>
        private void ReadUseSalesPriceForStockTransfer()
        {
            try
            {
                string Str = "";
                var file = new StreamReader(Application.StartupPath + @"\Settings\UseSalesPriceForStockTransfer.TXT");
                Str = file.ReadLine();
                file.Close();
                // Changing Checked here fires chkUserSalesPriceForStockTransfer_CheckedChanged,
                // which writes the same value back to the file.
                chkUserSalesPriceForStockTransfer.Checked = System.Convert.ToBoolean(Str);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Overwrites the settings file with "True" or "False" each time the checkbox changes.
        /// ReadUseSalesPriceForStockTransfer reads this value back, and write errors are ignored.
        /// </summary>
        private void chkUserSalesPriceForStockTransfer_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                var file = new StreamWriter(Application.StartupPath + @"\Settings\UseSalesPriceForStockTransfer.TXT");
                file.WriteLine(chkUserSalesPriceForStockTransfer.Checked.ToString());
                file.Close();
            }
            catch (Exception ex)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only during explicit disposal, before the base form
            // cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
