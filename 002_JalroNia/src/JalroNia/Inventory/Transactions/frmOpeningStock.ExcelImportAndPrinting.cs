/*
 * Imports an Excel sheet into the opening-stock grid and handles the form's keyboard shortcuts,
 * barcode and name search, printing, resizing and first-show focus. The load button reads the
 * whole used range of one sheet into a DataTable, closes Excel, and then fills grid rows one by
 * one through the product lookup, keeping the auto summary off until the fill ends. Row changes
 * save the grid temporarily while a new document is entered. Printing picks a standard or a custom
 * path from a global setting, and each path logs a user action.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.Accounts.Transactions;
using JalroNia.General;
using JalroNia.Inventory.Masters;
using Application = Microsoft.Office.Interop.Excel.Application;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmOpeningStock : ZenbeVia.Windows.Forms.Form
    {
        private void ShowProductSerialForm()
        {
            // The serial-number cell is read as text and turned into a number through Val, so that
            // number is passed as the index alongside the raw cell text.
            int index = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[SalesConstants.InvItems.productsSerialNumber].FormattedValue.ToString()));
            // The serial form gets the grid by reference together with the current row's serial
            // and product name, the voucher type and the master id.
            new frmProductSerials(ref dgvInventory, dgvInventory.CurrentRow.Cells[SalesConstants.InvItems.productsSerialNumber].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells[SalesConstants.InvItems.productName].FormattedValue.ToString(), index, VOUCHERTYPE, InvTransMasterID);
        }

        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter opens the serial form only when the current cell is in the serial-number
                // column, and it does nothing in other columns.
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == SalesConstants.InvItems.productsSerialNumber)
                {
                    ShowProductSerialForm();
                }
            }
        }

        private void btnLoadExcel_Click(object sender, EventArgs e)
        {
            var dataTable = new DataTable();
            Microsoft.Office.Interop.Excel._Application excel = null;
            Microsoft.Office.Interop.Excel.Workbook wb = null;
            try
            {
                var _OpenFileDialog = new OpenFileDialog();
                _OpenFileDialog.InitialDirectory = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
                var path = "";
                _OpenFileDialog.Filter = SalesConstants.productFolder.exceldocument;
                // Cancelling returns before Excel is started, so the finally block has nothing to
                // close.
                if (_OpenFileDialog.ShowDialog() == DialogResult.OK) path = _OpenFileDialog.FileName;
                else return;
                excel = new Application();
                wb = excel.Workbooks.Open(path);
                Microsoft.Office.Interop.Excel.Worksheet ws = wb.Sheets[SalesConstants.clientSummaryFormColumns.sheetname1];
                Microsoft.Office.Interop.Excel.Range r = ws.UsedRange;
                // Value2 of the used range gives a 1-based two-dimensional array, which is why the
                // loops below start at 1 rather than 0.
                dynamic data = r.Value2;
                int i, j;
                var iRowCnt = data.GetLength(0);
                if (iRowCnt != 0)
                {
                    var iColCnt = data.GetLength(1);
                    if (iColCnt != 0)
                    {
                        // The first used row of the sheet supplies the column names, so a blank or
                        // repeated header throws here. Any exception in this block is caught and
                        // reported, and the grid step below is skipped.
                        for (j = 1; j <= iColCnt; j++) dataTable.Columns.Add(new DataColumn((string)data[1, j]));
                        // Data starts on the second row, so a used range of 5 rows gives 4 table
                        // rows. A sheet with only a header row gives an empty table.
                        for (i = 2; i <= iRowCnt; i++)
                        {
                            var dr = dataTable.NewRow();
                            for (j = 1; j <= iColCnt; j++) dr[(string)data[1, j]] = data[i, j];
                            dataTable.Rows.Add(dr);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            finally
            {
                // The workbook is closed and Excel quit even when reading fails, so no Excel
                // process stays open after an error.
                if (wb != null) ((Microsoft.Office.Interop.Excel._Workbook)wb).Close();
                if (excel != null) excel.Quit();
            }

            try
            {
                // Both starting values are overwritten from every imported row before use.
                var _Avgcost = SalesConstants.dropdownvalues.hundreddiv;
                var _ProductPrice = SalesConstants.PasswordConstants.epass;
                // The auto summary stays off during the bulk fill. Both the success path and the
                // error path turn it back on and recalculate it.
                dgvInventory.ShowAutoSummary = false;
                var iRow = 0;
                // The grid is grown with five spare rows. With 12 table rows and 10 grid rows, 7
                // rows are added, giving 17.
                if (dataTable.Rows.Count > dgvInventory.Rows.Count) dgvInventory.Rows.Add(dataTable.Rows.Count - dgvInventory.Rows.Count + 5);
                for (var MaxRow = 0; MaxRow < dataTable.Rows.Count; MaxRow++)
                {
                    // The cells below are written through CurrentRow, so the current cell is moved
                    // to grid row iRow before each imported row is handled.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, iRow];
                    // Values are taken by column position from the ProductsExcelCols values, not
                    // by header name, so the sheet's column order decides what is read.
                    dgvInventory.CurrentRow.Cells[SalesConstants.InvItems.productNumber].Value = dataTable.Rows[MaxRow][Convert.ToInt32(ProductsExcelCols.AutoBarcode_Col)].ToString();
                    _Avgcost = dataTable.Rows[MaxRow][Convert.ToInt32(ProductsExcelCols.Stock_Col)].ToString();
                    _ProductPrice = dataTable.Rows[MaxRow][Convert.ToInt32(ProductsExcelCols.PPrice_Col)].ToString();
                    // A row with a blank product number is skipped without advancing iRow, so the
                    // next Excel row writes into the same grid row.
                    if (dgvInventory.CurrentRow.Cells[SalesConstants.InvItems.productNumber].Value.ToString() != "")
                    {
                        LoadProductDetailsByAutoBarcode(false, _Avgcost, _ProductPrice);
                        // When the lookup leaves the product name blank, iRow is not advanced and
                        // the next row overwrites this grid row. Only rows that resolve to a name
                        // keep their place.
                        if (dgvInventory.CurrentRow.Cells[SalesConstants.InvItems.productName].FormattedValue == "")
                            continue;
                        else
                            iRow++;
                    }
                }

                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                ZenbeVia.General.ShowMessageBox("Document Loaded Sucessfully!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception ex)
            {
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        private void dgvInventory_Resize(object sender, EventArgs e)
        {
        }

        private void frmOpeningStock_Resize(object sender, EventArgs e)
        {
            // All three panels are set 10 pixels narrower than the form. With a form 800 wide,
            // each becomes 790.
            pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = Width - 10;
            pnlAmountSummary.Top = Height - pnlAmountSummary.Height - 40;
            // The grid fills the gap between the masters panel and the summary. With a form height
            // of 600 and a summary 60 high, the summary top is 500, and the grid height is 500
            // minus the masters bottom minus 30.
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }

        private void frmOpeningStock_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.D:
                        // Ctrl+D opens document properties only when a voucher number is present.
                        // A number that will not convert to Int64 throws, and the inner catch ends
                        // the action quietly.
                        if (e.Control)
                            try
                            {
                                if (txtVrNumber.Text != "")
                                {
                                    var _DocProperties = new General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                    _DocProperties.ShowDialog();
                                }
                            }
                            catch (Exception ex)
                            {
                            }

                        break;
                }
            }
            catch (Exception ex)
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

        private void PrintVoucher(long InvTransMasterID)
        {
            try
            {
                // The standard style hands off to PrintVoucher_Std and returns, and that method
                // logs its own user action, so the logging below runs only for the other style.
                if (MainSettings.InvoicePrintingStyle == ZenbeVia.General.Standard)
                {
                    PrintVoucher_Std(InvTransMasterID);
                    return;
                }

                var PrintTrans = new PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString());
                ZenbeVia.General.SaveUserActions("Document : " + VOUCHERTYPE + " Type : " + FORMTYPE + " No: " + txtVrPrefix.Text + txtVrNumber.Text, "Printed", DateTime.Now.ToShortDateString(), txtVrPrefix.Text + txtVrNumber.Text);
            }
            catch (Exception ex)
            {
            }
        }

        private void tsbSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The button toggles the search panel. Closing it also clears the search text, so
                // the next open starts empty.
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

        private void txtFindBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // Only rows before the first free row are scanned, and the scan also stops at
                    // the first row whose HSN code cell is blank.
                    var RowCount = dgvInventory.FirstFreeRow;
                    for (var i = 0; i < RowCount; i++)
                    {
                        if (dgvInventory.Rows[i].Cells[SalesConstants.POSGrid.POSHSNCode].FormattedValue.ToString() == "") break;
                        // A row matches on exact barcode, on a case-insensitive equal search name,
                        // or on a product name containing the text. Searching "salt" matches "ROCK
                        // SALT" through the last test.
                        if (dgvInventory.Rows[i].Cells[SalesConstants.InvItems.Barcode].Value.ToString() == txtFindBarcode.Text || dgvInventory.Rows[i].Cells[SalesConstants.POSGrid.POSSearchItemName].Value.ToString().ToUpper() == txtFindBarcode.Text.ToUpper() ||
                            dgvInventory.Rows[i].Cells[SalesConstants.InvItems.productName].FormattedValue.ToString().ToUpper().Contains(txtFindBarcode.Text.ToUpper()))
                        {
                            // Each match asks for confirmation. Answering No keeps scanning for
                            // later matches, and Yes moves to that row and closes the panel.
                            if (ZenbeVia.General.ShowMessageBox("You Have Selected Row : " + (i + 1).ToString() + ".Do You Want To Proceed?", "Selected", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) ==
                                DialogResult.Yes)
                            {
                                txtData.Visible = false;
                                var cell = dgvInventory.Rows[i].Cells[dgvInventory.Columns[SalesConstants.HSNCodeID.productName].Index];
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

        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // The temporary save runs only for new documents and only when the grand total label
            // reads above zero.
            if (isEdit == false)
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
        }

        private void frmOpeningStock_Shown(object sender, EventArgs e)
        {
            if (isLoadedPage == false)
            {
                // On first show the cursor goes to the first writable column of row 0. The
                // cell-enter handler is then called directly with the same coordinates so its
                // logic runs for that cell.
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                dgvInventory_CellEnter(null, new DataGridViewCellEventArgs(dgvInventory.FirstVisibleWritableColumnIndex, 0));
            }
        }

        private void frmOpeningStock_Load_1(object sender, EventArgs e)
        {
            // Initialize runs only when the page is not yet loaded. The user action below is
            // logged on every load.
            if (isLoadedPage == false) Initialize();

            ZenbeVia.General.SaveUserActions("Document : " + VOUCHERTYPE, "Loaded", DateTime.Now.ToShortDateString(), txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing uses the form's current master id, which the standard or custom path then
            // uses to print.
            PrintVoucher(InvTransMasterID);
        }

        private void PrintVoucher_Std(long _InvTransMasterID)
        {
            var _frmInvoicePrintDevExpress = new frmInvoicePrintDevExpress();
            _frmInvoicePrintDevExpress.PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, "", txtVrPrefix.Text, txtVrNumber.Text, true);
            ZenbeVia.General.SaveUserActions("Document : " + VOUCHERTYPE + " Type : " + FORMTYPE + " No: " + txtVrPrefix.Text + txtVrNumber.Text, "Printed", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only during an explicit dispose, not from a
            // finalizer pass.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
