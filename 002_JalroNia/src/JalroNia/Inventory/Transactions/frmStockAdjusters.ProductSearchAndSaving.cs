/*
 * Handles product lookup, row editing and saving for the stock adjuster form. As the user types in
 * the grid's editing box, txtData_TextChanged either works out the excess or shortage against the
 * row's current quantity, or fills a popup product list. Enter in that list loads batches, and
 * Enter in the batch list copies the chosen batch into the inventory row. Saving validates the
 * rows and opens a database transaction; Save then writes up to two vouchers, one for excess and
 * one for shortage, before the click handler commits or rolls back. ClearControls resets the form
 * afterwards.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using JalroNia.Accounts.Transactions;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    partial class frmStockAdjusters
    {
        /// <summary>
        /// Dispatches on the column of the grid's current cell, so a current cell must exist. For
        /// QTY the typed count is compared with CurrentQty. With CurrentQty 10 and 7 typed, the
        /// difference is -3, so Shortage shows 3 and DifferenceQty is blanked; typing 12 instead
        /// puts 2 in DifferenceQty. Values are rounded to four places, and equal counts blank both
        /// cells, so each row carries at most one of the two.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            double DifferenceQty = 0;
            double DifferenceQtyXFromDGv = 0;
            double DifferenceQtyXFromTXT = 0;
            string columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            switch (columnName)
            {
                case "QTY":
                    {
                        DifferenceQty = 0;
                        DifferenceQtyXFromDGv = General.Val(dgvInventory.CurrentRow.Cells["CurrentQty"].Value);
                        DifferenceQtyXFromTXT = General.Val(txtData.Text);
                        DifferenceQty = DifferenceQtyXFromTXT - DifferenceQtyXFromDGv;
                        if (DifferenceQty > 0)
                        {
                            dgvInventory.CurrentRow.Cells["DifferenceQty"].Value = General.Round(DifferenceQty, 4).ToString();
                            dgvInventory.CurrentRow.Cells["Shortage"].Value = "";
                        }

                        else if (DifferenceQty < 0)
                        {
                            dgvInventory.CurrentRow.Cells["Shortage"].Value = General.Round(-1 * DifferenceQty, 4).ToString();
                            dgvInventory.CurrentRow.Cells["DifferenceQty"].Value = "";
                        }
                        else
                        {
                            dgvInventory.CurrentRow.Cells["DifferenceQty"].Value = "";
                            dgvInventory.CurrentRow.Cells["Shortage"].Value = "";
                        }


                        break;
                    }
                case "ProductName":
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        string TextToSearch = "";
                        DataTable dt;
                        // Blank text hides the popup panel instead of searching.
                        if (txtData.Text.Trim() != "")
                        {
                            // When in-search is checked and the text is longer than two
                            // characters, it gets a leading % wildcard; shorter text is passed
                            // unchanged.
                            if (chkInSearch.Checked && txtData.Text.Length > 2) TextToSearch = "%" + txtData.Text;
                            else TextToSearch = txtData.Text;

                            dt = new DataTable();
                            dt = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactions(TextToSearch, false);
                            dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ProductID", "Barcode", "ProductName");
                            // The popup panel is placed just under the edited cell by adding the
                            // grid's top to the bottom of the cell rectangle, and it is lined up
                            // with the cell's left edge.
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * .6);
                            dgvProduct.Columns["Barcode"].Width = Convert.ToInt32(dgvProduct.Width * .2);
                            dgvProduct.Columns["ProductID"].Visible = false;
                            // The code-search checkbox, which EnableCodeSearchInNameColumn can set
                            // from a file, picks the last argument of this lookup. Its result is
                            // what the popup list ends up showing.
                            if(chkCodeSearch.Checked)
                            dt = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(TextToSearch, false, VOUCHERTYPE, true);
                            else
                            dt = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(TextToSearch, false, VOUCHERTYPE, false);

                            string CurrentRowcellValue = "";
                            dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ProductID", "CBarcode", "ProductCode", "ProductName"); 
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * .6);
                            dgvProduct.Columns["ProductCode"].Width = Convert.ToInt32(dgvProduct.Width * .2);
                            // The name column takes 60% and the code column 20% of the list width.
                            // The ID column stays in the data because dgvProduct_KeyDown reads it,
                            // but it is hidden.
                            dgvProduct.Columns["ProductID"].Visible = false;
                            dgvProduct.LoadGridViewDesignSettings();
                        }

                        else pnlProductBatches.Visible = false;
                        break;

                    }
                case "Barcode":
                    {
                        // The barcode lookup runs only for text that is not blank and not 0. Here
                        // in-search adds the % prefix whatever the length. Otherwise the popup is
                        // left as it was.
                        if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "0")
                        {
                            string barcode = "";
                            if (chkInSearch.Checked) barcode = "%" + txtData.Text;
                            else barcode = txtData.Text;
                            DataTable dt = new DataTable();
                            dt = new IxdeNex.Masters.Products().GetProductsForSalesTransactions(barcode, true, "", false);
                            string CurrentRowcellValue = "";
                            dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ProductID", "ProductCode", "ProductName", "Barcode1","Tax2");
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * .6);
                            dgvProduct.Columns["Barcode1"].Width = Convert.ToInt32(dgvProduct.Width * .2);
                            dgvProduct.Columns["ProductID"].Visible = false;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Enter takes the highlighted product's ID and name; assigning txtData.Text raises
        /// txtData_TextChanged again. The batch list replaces the product list only when
        /// LoadProductBatchGrid leaves rows in it; if there are none, the product list stays
        /// visible. Backspace is passed on to the editing box by trimming its last character and
        /// moving the caret to the end, so the user can keep narrowing the search. Text of a single
        /// character is left alone.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long ProductID = 0;
                    ProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    txtData.Text = dgvProduct.CurrentRow.Cells["ProductName"].Value.ToString();
                    LoadProductBatchGrid(ProductID);
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }
            else if (e.KeyCode == Keys.Back)
            {
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }

        }

        /// <summary>
        /// Reads the first line of CodeSearchInNameColumn.txt at the root of the current drive and
        /// converts it to a boolean for the code-search checkbox. An empty file yields null, which
        /// converts to false and unchecks the box. A missing file, or text other than true or
        /// false, throws; the exception is swallowed and the checkbox is left unchanged.
        /// </summary>
        private void EnableCodeSearchInNameColumn()
        {
            try
            {
                string str = "";
                StreamReader sr = new StreamReader("\\CodeSearchInNameColumn.txt");
                str = sr.ReadLine();
                sr.Close();
                chkCodeSearch.Checked = Convert.ToBoolean(str);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Enter in the batch list commits the highlighted batch to the current inventory row.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) ProductBatchDetailsToGrid();
        }

        /// <summary>
        /// Copies the chosen batch's product name and available quantity into the current inventory
        /// row, then calls LoadProductDetailsByAutoBarcode and returns focus to the grid. Any
        /// exception is swallowed, so a step that throws leaves every later step undone, including
        /// hiding the popup panel.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            try
            {
                dgvInventory.CurrentRow.Cells["Batchname"].Value = "Batchname";
                dgvInventory.CurrentRow.Cells["ProductName"].Value = dgvProductBatches.CurrentRow.Cells["ProductName"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["CurrentQty"].Value = dgvProductBatches.CurrentRow.Cells["AvailableQty"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false, 0);
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Opens the item master as a modal dialog; this handler waits until that dialog closes.
        /// </summary>
        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            Masters.frmItemsGlobal frm = new Masters.frmItemsGlobal();
            frm.ShowDialog();
        }

        /// <summary>
        /// GetNextVrNo runs whether or not the user confirms, so the voucher number is refreshed
        /// even when the data is kept.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (General.ShowMessageBox("Are you sure for clearing all data ?", "Briterel ERP 5 Package", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
            {
                ClearControls();
            }
            GetNextVrNo();
        }
        /// <summary>
        /// Resets the form for a new entry. The master ID goes to 0 and isEdit to false. The grid
        /// is emptied before the current cell moves to its first writable column on row 0. Save,
        /// edit, delete and print are disabled.
        /// </summary>
        private void ClearControls()
        {
            this.InvTransMasterID = 0;
            isInvokingTrans = false;
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            txtRemarks.Text = "";
            txtStockCountPrefix.Text = txtStockCountVrNumber.Text= "";
            dtpTransDate.Value = General.SoftwareDate;
            dgvInventory.ClearGridView();
            this.btnSave.Enabled = false;
            this.btnEdit.Enabled = false;
            this.btnDelete.Enabled = false;
            this.btnPrint.Enabled = false;
            EnableControls();
            this.dgvInventory.CurrentCell = this.dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
        }


        private bool ValidateControls()
        {
            int CurrentRow = dgvInventory.FirstFreeRow;
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox("Selected date is not under current Financial Year, \r\nplease select another date", "Briterel ERP 5 Package", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (dgvInventory.FirstFreeRow == 0)
            {
                General.ShowMessageBox("Item details are empty\r\nplease enter proper data in Item details", "Briterel ERP 5 Package", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else
            {
                for (int s_RowNo = 0; s_RowNo < CurrentRow; s_RowNo++)
                {
                    // The check fails when the product name is blank.
                    if (dgvInventory.Rows[s_RowNo].Cells["ProductName"].FormattedValue.ToString().Trim() == "")
                    {
                        General.ShowMessageBox("Product name is empty at line No : " + (s_RowNo + 1) + "\r\nplease enter Product name", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    else if (dgvInventory.Rows[s_RowNo].Cells["WarehouseName"].FormattedValue.ToString()=="" || General.Val(dgvInventory.Rows[s_RowNo].Cells["WarehouseID"].FormattedValue.ToString()) == 0)
                    {
                        General.ShowMessageBox("Warehouse is not selected at line No : " + (s_RowNo + 1), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }

            }
            return true;
        }

        /// <summary>
        /// Builds the print form for the given master ID and the current voucher type, passing
        /// today's date and the preview checkbox. It then records the print in the user action log
        /// with the voucher prefix and number.
        /// </summary>
        private void PrintVoucher(Int64 InvTransMasterID)
        {
            JalroNia.Accounts.Transactions.PrintTrans frm = new Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, "", true, false, System.DateTime.Today.ToShortDateString(), chkPrintPreview.Checked);
            General.SaveUserActions("Voucher Printed with VType" + VOUCHERTYPE + "VrNo" + txtVrPrefix.Text + txtVrNumber.Text, "Print", this.FormCode, "");

        }

        /// <summary>
        /// A non-empty sync status blocks saving before validation runs. The transaction opened
        /// here spans every write Save makes, so a failure in either voucher rolls back both. The
        /// new and edit paths differ only in the text they log. The edit log reads VOUCHERTYPE
        /// after Save has set it, so it shows the last voucher type written.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("Invalid Opening Stock Details Exists, make Opening Stock in Tally \r\nafterwards import using Activations - Import from Tally - Opening Stock ", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            if (!ValidateControls()) return;
            if (!DB.BeginTrans(""))
            {
                General.ShowMessageBox("Could not open a transaction, please try again or restart the software.", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            if (!isEdit)
            {
                long retTransID = Save();
                if (retTransID > 0)
                {
                    DB.CommitTrans();
                    General.SaveUserActions("Data Saved ", "Saving", this.FormCode, "");
                    ClearControls();
                    isEdit = false;

                }
                else
                {
                    DB.RollbackTrans();
                }
            }
            else
            {
                long retTransID = Save();
                if (retTransID > 0)
                {
                    DB.CommitTrans();
                    General.SaveUserActions("Data Edited at VrType " + VOUCHERTYPE + txtVrPrefix.Text + txtVrNumber.Text, "Editing", this.FormCode, "");
                    ClearControls();
                    isEdit = false;
                }
                else
                {
                    DB.RollbackTrans();
                }

            }

        }


        /// <summary>
        /// Looks up the branch's excess and shortage warehouses and expects at least one row in
        /// each of the two result tables. It then writes one voucher per direction from the grid's
        /// summary totals: excess (StSE) when DifferenceQty totals above zero, shortage (StSS) when
        /// Shortage does. VOUCHERTYPE is set before each SaveInvTranMaster call. Example: totals of
        /// 5 excess and 2 shortage write both vouchers and return the shortage master ID. Totals of
        /// zero in both leave ret at -1.
        /// </summary>
        private long Save()
        {
            long ret = -1;
            DataSet ds = new DataSet();
            Object[,] obj ={
                {"BranchID",  General.BRANCHID}
            };
            ds = DB.ExecuteQuery_SP("Sp_GetShortageExcessWareHouse", obj);
            ExcessWarehouseID = Convert.ToInt32(ds.Tables[0].Rows[0]["ExcessWarehouseID"].ToString());
            ShortageWarehouseID = Convert.ToInt32(ds.Tables[1].Rows[0]["ShortageWarehouseID"].ToString());

            long InvTransMasterID = 0;
            if (General.Val(dgvInventory.GetSummaryValue("DifferenceQty")) > 0)
            {
                VOUCHERTYPE = "StSE";
                InvTransMasterID = SaveInvTranMaster();
                if (InvTransMasterID > 0)
                {
                    if (SaveInvTransDetails(InvTransMasterID) > 0) ret = InvTransMasterID;


                }
                // A failed excess voucher returns at once, so no shortage voucher is attempted.
                if (ret <= 0) return -1;
            }
            if (General.Val(dgvInventory.GetSummaryValue("Shortage")) > 0)
            {
                VOUCHERTYPE = "StSS";
                ret = -1;
                InvTransMasterID = SaveInvTranMaster();
                if (InvTransMasterID > 0)
                {
                    // When both vouchers are written, ret is overwritten with the shortage master
                    // ID. If the excess pair succeeded but this one returns 0 or less, ret is
                    // -1 and the caller rolls back.
                    if (SaveInvTransDetails(InvTransMasterID) > 0) ret = InvTransMasterID;


                }
            }
            return ret;
        }

        /// <summary>
        /// Adds quantity times P_M for each row. It reads DifferenceQty for StSE and Shortage for
        /// any other type. Example: rows with Shortage 3 and P_M 5, and Shortage 2 and P_M 4, give
        /// 23 for StSS. An exception ends the loop, and the sum so far is returned.
        /// </summary>
        private double GetShortageExcessGrandTotal(string Vtype)
        {
            // This method is used to calculate total for ShortageExcess Vouchers only
            double GrandTotalValue = 0;

            try
            {
                double shortageQty = 0, plusOrMinusQty = 0;
                for (int s_RowNo = 0; s_RowNo < dgvInventory.Rows.Count; s_RowNo++)
                {
                    // The first row with an empty product name ends the total, so rows after a gap
                    // are not counted.
                    if (dgvInventory.Rows[s_RowNo].Cells["ProductName"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    if (Vtype == "StSE") shortageQty = General.Val(dgvInventory.Rows[s_RowNo].Cells["DifferenceQty"].FormattedValue.ToString());
                    else
                        shortageQty = General.Val(dgvInventory.Rows[s_RowNo].Cells["Shortage"].FormattedValue.ToString());
                    plusOrMinusQty = General.Val(dgvInventory.Rows[s_RowNo].Cells["P_M"].FormattedValue.ToString());

                    GrandTotalValue += shortageQty * plusOrMinusQty;
                }
            }
            catch (Exception)
            {
            }
            return GrandTotalValue;
        }
    }
}
