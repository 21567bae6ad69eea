/*
 * Runs the event handling for the sales-to-damage inventory form, all of it centred on the
 * dgvInventory grid. This covers cancelling a rejected notification, setting the first focus,
 * importing rows from Excel, searching rows, saving and restoring the grid temporarily, and
 * loading pending sales edits. The Excel import works in two phases. First it reads the sheet's
 * used range into a DataTable whose first row gives the column names. Then it pushes each row's
 * barcode and stock through LoadProductDetailsByAutoBarcode. Bulk fills switch ShowAutoSummary off
 * and turn it back on afterwards with a single recalculation, and the handlers share form state
 * such as isEdit, ItemSearch and salesEdits.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmsSalesToDamage : ZenbeVia.Windows.Forms.Form
    {
        #region Events
        /// <summary>
        /// Acts only when a master record is loaded and the DBID_VALUE setting equals "3". After
        /// the user confirms, it calls UpdateAcceptRejectNotification with false for this master
        /// and closes the form.
        /// </summary>
        private void mnuCancelRejecatedST_Click(object sender, EventArgs e)
        {
            if (InvTransMasterID > 0 && ZenbeVia.General.DBID_VALUE == "3")
            {
                if (ZenbeVia.General.ShowMessageBox("Do you want to Cancel Rejected ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    new InventoryTransactionMaster().UpdateAcceptRejectNotification(InvTransMasterID, false);
                    ZenbeVia.General.ShowMessageBox("Updated Successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    Close();
                }
            }
        }
        private void frmStockTransaction_Shown(object sender, EventArgs e)
        {
            // When a PDT master ID is set, the data text box and the batch panel are hidden.
            if (PDTInvTransMasterID > 0)
            {
                this.txtData.Visible = false;
                this.pnlProductBatches.Visible = false;

            }
            // On the first show, focus goes to the first writable cell of row 0. CellEnter is then
            // called by hand so its setup runs as if the user had entered that cell. This needs
            // the grid to have at least one row.
            if (!isLoadedPage)
            {
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                dgvInventory_CellEnter(null, new DataGridViewCellEventArgs(dgvInventory.FirstVisibleWritableColumnIndex, 0));
            }
        }
        private void btnLoadExcel_Click(object sender, EventArgs e)
        {
            // Declared outside the try so the second phase can still read the table after the
            // workbook has been closed.
            DataTable DtbleExcel = new DataTable();
            // Declared before the try so the finally block can close the workbook and quit Excel
            // even when opening or reading fails.
            Microsoft.Office.Interop.Excel._Application excel = null;
            Microsoft.Office.Interop.Excel.Workbook wb = null;
            try
            {
                OpenFileDialog fdlg = new OpenFileDialog();
                fdlg.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath);
                string filePath = "";
                fdlg.Filter = "Excel Files |*.xls;*.xlsx;*.xlsm;*.xlsb;*.xltx";
                // Cancelling the dialog returns at once; finally still runs, but both objects are
                // still null, so nothing is closed.
                if (fdlg.ShowDialog() == DialogResult.OK)
                {
                    filePath = fdlg.FileName;
                }
                else return;
                excel = new Microsoft.Office.Interop.Excel.Application();

                wb = excel.Workbooks.Open(filePath);
                // Passing the string "1" selects the sheet by its name, not by its position.
                Microsoft.Office.Interop.Excel.Worksheet ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.Sheets["1"];
                Microsoft.Office.Interop.Excel.Range range = ws.UsedRange;

                int sCol, sRow, cCol, cRow;
                // Value2 returns a 1-based two-dimensional array, which is why both loops start at
                // 1. For a used range of 4 rows by 3 columns, GetLength(0) is 4 and GetLength(1)
                // is 3.
                object[,] values = range.Value2;

                cRow = values.GetLength(0);    // get count of rows
                if (cRow > 0)
                {
                    cCol = values.GetLength(1);   // get count of columns
                    if (cCol > 0)
                    {
                        // create columns

                        for (sCol = 1; sCol <= cCol; sCol++)
                        {
                            // Row 1 is taken as the header row, and each header text becomes a
                            // column name. Data cells are later stored under those same names, so
                            // a duplicate header makes Add throw, and the catch reports it.
                            DtbleExcel.Columns.Add(new DataColumn((string)values[1, sCol]));
                        }


                        // create rows

                        for (sRow = 2; sRow <= cRow; sRow++)
                        {
                            // Data starts at sheet row 2, so with cRow = 4, rows 2 to 4 give three
                            // DataRows.
                            DataRow newRow = DtbleExcel.NewRow();
                            for (sCol = 1; sCol <= cCol; sCol++)
                            {
                                newRow[(string)values[1, sCol]] = values[sRow, sCol];
                            }
                            DtbleExcel.Rows.Add(newRow);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // A failure while opening or reading shows the message and returns before the grid
                // is touched. The finally block still runs first.
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            finally
            {
                // Type.Missing is passed for all three Close arguments: SaveChanges, Filename and
                // RouteWorkbook.
                if (wb != null) wb.Close(System.Type.Missing, System.Type.Missing, System.Type.Missing);
                if (excel != null) excel.Quit();
            }
            try
            {
                string QTY = "0";
                string Price = "0";
                // Summary recalculation is paused while rows are filled. It is turned back on and
                // run once at the end, and also in the catch.
                dgvInventory.ShowAutoSummary = false;
                int j = 0;
                // Grows the grid to the sheet's row count plus five spare rows. For example, 20
                // sheet rows against 12 grid rows adds 13 rows, giving 25 in total.
                if (DtbleExcel.Rows.Count > dgvInventory.Rows.Count)
                {
                    dgvInventory.Rows.Add(DtbleExcel.Rows.Count - dgvInventory.Rows.Count + 5);
                }
                // i walks the sheet rows and j walks the grid rows. j moves on only when the
                // model-number check below passes; otherwise the next sheet row is written into
                // the same grid row.
                for (int i = 0; i < DtbleExcel.Rows.Count; i++)
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, j];
                    // The cells are read by position, using ProductsExcelCols values as indexes,
                    // so the sheet's column order matters and its header names do not.
                    dgvInventory.CurrentRow.Cells["dgvtxtbarcode"].Value = DtbleExcel.Rows[i][Convert.ToInt32(ProductsExcelCols.AutoBarcode_Col)].ToString();
                    QTY = DtbleExcel.Rows[i][Convert.ToInt32(ProductsExcelCols.Stock_Col)].ToString();
                    Price = DtbleExcel.Rows[i][Convert.ToInt32(ProductsExcelCols.PPrice_Col)].ToString();
                    if (dgvInventory.CurrentRow.Cells["dgvtxtbarcode"].Value.ToString() != "")
                    {
                        // LoadProductDetailsByAutoBarcode works on the current row, which is why
                        // CurrentCell was first set to grid row j. The stock value read from the
                        // sheet is passed in as the quantity.
                        LoadProductDetailsByAutoBarcode(false, QTY);
                        if (dgvInventory.CurrentRow.Cells["dgvcolModelNo"].FormattedValue != (object)"")
                        {
                            j++;
                        }
                    }
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                ZenbeVia.General.ShowMessageBox("Loaded Successfully... ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception ex)
            {
                // If the fill fails partway, the rows already loaded stay in the grid, and the
                // summary is recalculated so the totals match them.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        private void tsbSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // ItemSearch tracks whether the search panel is open. Opening it shows and focuses
                // the barcode box, and closing it hides the panel and clears the text.
                if (!ItemSearch)
                {
                    ItemSearch = true;
                    this.pnlSearch.Visible = true;
                    this.pnlSearch.BringToFront();
                    this.txtFindBarcode.Visible = true;
                    this.txtFindBarcode.Focus();
                }
                else
                {
                    this.pnlSearch.Visible = false;
                    ItemSearch = false;
                    txtFindBarcode.Text = "";
                }

            }
            catch (Exception)
            {
            }
        }
        private void txtFindBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // When Enter is pressed, rows are scanned from the top up to FirstFreeRow. The scan
            // stops at the first row whose model number shows empty.
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    long addrow = dgvInventory.FirstFreeRow;
                    for (int i = 0; i < addrow; i++)
                    {
                        if (dgvInventory.Rows[i].Cells["dgvcolModelNo"].FormattedValue.ToString() == "")
                        {
                            break;
                        }
                        else
                        if (dgvInventory.Rows[i].Cells["dgvtxtbarcode"].Value.ToString() == txtFindBarcode.Text || dgvInventory.Rows[i].Cells["dgvcolModelNo"].Value.ToString().ToUpper() == txtFindBarcode.Text.ToUpper() || dgvInventory.Rows[i].Cells["dgvcolModelNo"].FormattedValue.ToString().ToUpper().Contains(txtFindBarcode.Text.ToUpper()))
                        {
                            // The row number shown is 1-based. Answering No keeps scanning for
                            // later matches, while Yes moves to that row's quantity cell, hides
                            // the panel and stops the scan.
                            if (ZenbeVia.General.ShowMessageBox("Do you want to go to row number : " + (i + 1).ToString() + " ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                txtData.Visible = false;
                                DataGridViewCell cell = dgvInventory.Rows[i].Cells[dgvInventory.Columns["clmnQuantity"].Index];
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
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Restores the grid that dgvInventory_RowLeave saved temporarily under VOUCHERTYPE,
            // then recalculates the totals.
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, "", ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Outside edit mode, leaving a row saves the whole grid temporarily. This happens only
            // when the grand total label parses to a value above zero.
            if (!isEdit)
            {
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                {
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, "", ref dgvInventory);
                }
            }

        }

        private void btnLoadSalesedit_Click(object sender, EventArgs e)
        {

            // Once confirmed, fetches the pending sales-edit details. An empty first table leaves
            // the grid as it was.
            if (ZenbeVia.General.ShowMessageBox("Do you want to clear Confirm", "Clear", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
            {
                DataSet ds = new DataSet();
                SalesDetailEdit salesEdit = new SalesDetailEdit();
                ds = salesEdit.SelectSalesDetiledEdit();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    GetSalesToDamageEntry(ds);
                }

            }
        }

        private void GetSalesToDamageEntry(DataSet ds)
        {
            try
            {

                // After clearing, row i of the grid is filled from row i of the data. No rows are
                // added here, so the grid must already have at least as many rows as the data, or
                // the catch shows the error.
                dgvInventory.ClearGridView();
                dgvInventory.ShowAutoSummary = false;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    // The serial-number cell holds the detail record ID, and the next cells keep
                    // the master, product and godown IDs for that row.
                    dgvInventory.Rows[i].Cells["dgvtxtSno"].Value = ds.Tables[0].Rows[i]["InvTransDetailsID"].ToString();
                    dgvInventory.Rows[i].Cells["dgvColInvTransMasterID"].Value = ds.Tables[0].Rows[i]["InvTransMasterID"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtProductID"].Value = ds.Tables[0].Rows[i]["InvProductID"].ToString();
                    dgvInventory.Rows[i].Cells["dgvcolGodownID"].Value = ds.Tables[0].Rows[i]["InvFromGoDownID"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtbarcode"].Value = ds.Tables[0].Rows[i]["AutoBarcode"].ToString();
                    dgvInventory.Rows[i].Cells["dgvcolModelNo"].Value = ds.Tables[0].Rows[i]["ProductCode"].ToString();
                    dgvInventory.Rows[i].Cells["dgvcolHSNCode"].Value = ds.Tables[0].Rows[i]["HSNCode"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtUnitID"].Value = ds.Tables[0].Rows[i]["ProductUnit"].ToString();
                    dgvInventory.Rows[i].Cells["dgvcolMRPRate"].Value = ds.Tables[0].Rows[i]["MRP"].ToString();
                    dgvInventory.Rows[i].Cells["dgvcolDiscountPercentage"].Value = ds.Tables[0].Rows[i]["Discount"].ToString();
                    // Numeric values go through Val and are shown with two decimals, so 12.5
                    // becomes "12.50".
                    dgvInventory.Rows[i].Cells["dgvtxtRate"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["InvRate"].ToString()).ToString("0.00");
                    dgvInventory.Rows[i].Cells["dgvcolPTR"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["PTR"].ToString()).ToString("0.00");
                    dgvInventory.Rows[i].Cells["dgvcolMargin"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["InvMarginPer"].ToString()).ToString("0.00");
                    dgvInventory.Rows[i].Cells["dgvColFinalPrice"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["FinalPrice"].ToString()).ToString("0.00");
                    dgvInventory.Rows[i].Cells["dgvColPurchasePrice"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["InvOriginalPrice"].ToString()).ToString("0.00");
                    // Stock is looked up by barcode for both the From and To godowns, so both
                    // combo boxes need a selected value.
                    dgvInventory.Rows[i].Cells["dgvcolStock"].Value = new Products().GetProductWarehouseStockdetails(dgvInventory.Rows[i].Cells["dgvtxtbarcode"].Value.ToString(), cbFromGoDown.SelectedValue.ToString());
                    dgvInventory.Rows[i].Cells["dgvcolToWarehouseStock"].Value = new Products().GetProductWarehouseStockdetails(dgvInventory.Rows[i].Cells["dgvtxtbarcode"].Value.ToString(), cbToGoDown.SelectedValue.ToString());
                    dgvInventory.Rows[i].Cells["dgvcolQty"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["InvQuantity"].ToString());
                    // Marks the row with the literal text "MasterSNo".
                    dgvInventory.Rows[i].Cells["dgvcolSNo2"].Value = "MasterSNo";
                    // The row amount and the summary are recalculated for each row. btnSave is
                    // enabled only when the user has add rights on this form.
                    CalculateRowAmount(i);
                    dgvInventory.CalculateAutoSummary();
                    if (ZenbeVia.UserRights.HasAddRight(this.FormCode))
                        btnSave.Enabled = true;
                    // Moves the current cell to the first free row after each row is filled.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];

                }

                dgvInventory.ShowAutoSummary = true;
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }

        }
        private void ClearSalesDetilesEdit()
        {
            try
            {
                DataSet ds = new DataSet();
                SalesDetailEdit salesEdit = new SalesDetailEdit();
                // Joins the SalesEditID of each entry with commas, so IDs 4, 7 and 9 give "4,7,9",
                // and an empty list sends "0". After the update, the list is cleared.
                string IntIDs = string.Join(",", salesEdits.Select(x => x.SalesEditID));
                IntIDs = IntIDs.Trim('"');
                if (IntIDs == "") IntIDs = "0";
                ds = salesEdit.UpdateSalesDetiledEdit(IntIDs);
                salesEdits.Clear();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks come with a column index of -1 and are ignored. The delete column
                // removes the clicked row, and the batch column opens the serial form.
                if (e.ColumnIndex > -1)
                {
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "dgvcolDelete")
                    {
                        DeleteRow(e.RowIndex);
                    }
                }
                if (e.ColumnIndex > -1 && dgvInventory.Columns[e.ColumnIndex].Name == "dgvcolBatch")
                {
                    ShowProductSerialForm();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        private void pnlMasters_Paint(object sender, PaintEventArgs e)
        {

        }

        private void rlButton1_LeftClick(object myObject, string ButtonName)
        {
            try
            {
                // Computes the column to scroll to starting from "dgvcolDelete", and applies it
                // only when the first displayed column index is above zero.
                int NextColumn = dgvInventory.GetNextVisibleColumn("dgvcolDelete", dgvInventory.FirstDisplayedScrollingColumnIndex);
                if (dgvInventory.FirstDisplayedScrollingColumnIndex > 0)
                    dgvInventory.FirstDisplayedScrollingColumnIndex = NextColumn;
            }
            catch (Exception)
            {
            }
        }

        private void rlButton1_RightClick(object myObject, string ButtonName)
        {
            try
            {
                // Computes the column to scroll to starting from "dgvcolQty", and applies it only
                // when GetNextVisibleColumn did not return -1.
                int NextColumn = dgvInventory.GetNextVisibleColumn("dgvcolQty", dgvInventory.FirstDisplayedScrollingColumnIndex);
                if (dgvInventory.Columns.Count > dgvInventory.FirstDisplayedScrollingColumnIndex && NextColumn != -1)
                    dgvInventory.FirstDisplayedScrollingColumnIndex = NextColumn;
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the form's components container only on an explicit dispose, then lets the
            // base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
