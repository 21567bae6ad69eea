/*
 * Handles product lookup and line maintenance for the inventory grid of frmsSalesToDamage. Text
 * typed into txtData either opens a modal item popup, when the popup setting is on, or fills
 * dgvProduct inside pnlProductBatches through txtData_TextChanged. Pressing Enter on a product
 * lists its batches, and pressing Enter on a batch writes that batch into the current inventory
 * row. Items picked in the popup come back through the shared ZenbeVia.General.listItemSelected
 * list, and SelectedItemsTogrid copies them into consecutive rows. CalculateRowAmount recomputes
 * amounts and totals, and ClearControls resets the form for a new voucher.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Transactions.Class;
using JalroNia.Inventory.Masters;
using IxdeNex.Transaction;
using IxdeNex;
using IxdeNex.Masters;
using DevExpress.XtraGrid.Columns;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors;
using System.Security.Policy;
using DevExpress.XtraPrinting.Preview;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmsSalesToDamage : ZenbeVia.Windows.Forms.Form
    {
        #region ShowProductSearchPopupWindow
        /// <summary>
        /// SearchCriteria decides which of the popup's first three string arguments receives the
        /// typed text. "Code" or "AC" fills the first, "Barcode" the second and "Name" the third.
        /// Any other value opens no popup, but listItemSelected is still checked afterwards.
        /// Nothing happens at all when the popup setting is off or txtData is blank or whitespace.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {
                // The warehouse comes from the source warehouse combo. When multi-warehouse
                // billing is enabled it becomes 0 instead of the selected value.
                int WareHouseID = -1;
                WareHouseID = Convert.ToInt32(cbFromGoDown.SelectedValue);
                if (InventorySettings.EnableMultiWarehouseBilling) WareHouseID = 0;
                if (SearchCriteria == "Code" || SearchCriteria == "AC")
                {
                    new frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, WareHouseID, chkInSearch.Checked)
                        .ShowDialog();
                }
                else if (SearchCriteria == "Barcode")
                {
                    new frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, WareHouseID, chkInSearch.Checked)
                        .ShowDialog();
                }
                else if (SearchCriteria == "Name")
                {
                    new frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, WareHouseID, chkInSearch.Checked)
                        .ShowDialog();
                }
                // The shared selection list is read after the modal dialog closes, whichever
                // branch above ran. Any entries are copied into the grid.
                if (ZenbeVia.General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }
        #endregion
        #region SelectedItemsTogrid
        /// <summary>
        /// Each selected item's AutoBarcode is written into successive rows, starting at the
        /// current row. For example, a current row of 4 and three items fill rows 4, 5 and 6. The
        /// current cell is moved to each row before LoadProductDetailsByAutoBarcode(false) runs, so
        /// that row is current when the product details load.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int row = 0;
            // The auto summary is switched off during the bulk fill. It is switched on and
            // recalculated only once, after the loop.
            dgvInventory.ShowAutoSummary = false;
            try
            {
                row = dgvInventory.CurrentRow.Index;
                for (int i = 0; i < ZenbeVia.General.listItemSelected.Count; i++)
                {
                    string Barcode = ZenbeVia.General.listItemSelected[i].AutoBarcode;
                    dgvInventory.Rows[row].Cells["AutoBarCode"].Value = Barcode;
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, row];
                    LoadProductDetailsByAutoBarcode(false);
                    // Warehouse name and ID are written after the product load, so these are the
                    // values left in the row. The ID is stored as text in the cell's Tag. A
                    // failure here skips only these two cells, and the loop goes on to the next
                    // item.
                    try
                    {
                        dgvInventory.Rows[row].Cells["WarehouseName"].Value =
                            ZenbeVia.General.listItemSelected[i].WarehouseName;
                        dgvInventory.Rows[row].Cells["WarehouseName"].Tag =
                            ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception) { }

                    // If the rows run out, indexing Rows[row] throws and the outer catch ends the
                    // loop. Rows filled before that point stay filled, and the summary and text
                    // reset below still run.
                    row++;
                }
            }
            catch (Exception) { }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // Clearing txtData after the fill leaves the input box empty for the next search.
            txtData.Text = "";
        }
        #endregion
        #region DeleteRow
        /// <summary>
        /// When detailed sales edit is allowed and IS_APP_GLOBAL is set, the colSalesEditID of the
        /// current row is recorded in salesEdits before removal. The current row is used here, not
        /// the Row argument. A blank ID records nothing.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                if (ZenbeVia.Settings.InventorySettings.AllowSalesDetailedEdit &&
                    ZenbeVia.General.IS_APP_GLOBAL)
                {
                    if (dgvInventory.CurrentRow.Cells["colSalesEditID"].FormattedValue.ToString() != "")
                    {
                        var SalesEditID = dgvInventory.CurrentRow.Cells["colSalesEditID"].FormattedValue.ToString();
                        salesEdits.Add(new JalroNia.Inventory.Transactions.Class.SalesEdit()
                        {
                            SalesEditID = Convert.ToInt64(SalesEditID)
                        });
                    }
                }
                // One blank row is appended after each removal, so the grid keeps the same number
                // of rows.
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                // Row headers are renumbered from the deleted position until the first row with an
                // empty AutoBarCode. Example: rows 0 to 4 hold products and row 2 is deleted. The
                // old row 3 becomes index 2 with header "3", the old row 4 becomes index 3 with
                // header "4", and the loop stops at empty index 4.
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["AutoBarCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                // The cursor returns to the first writable column of the deleted position only
                // when IS_APP_GLOBAL is false.
                if (!ZenbeVia.General.IS_APP_GLOBAL)
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                }
                // The summary is switched on for a single recalculation and then left off, the
                // same pattern CalculateRowAmount uses.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception) { }
        }
        #endregion
        #region txtData_TextChanged
        /// <summary>
        /// Behaviour depends on the name of the grid column holding the current cell. AutoBarCode
        /// and Barcode both mirror the text into the cell and search products. Barcode passes true
        /// instead of false to GetProductsForPurchaseTransactionsView and skips the quote
        /// replacement. HSN only stores the text and recalculates the row.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "AutoBarCode":
                    {
                        #region "AutoBarCode"
                        // With the popup setting on, the search is left to
                        // ShowProductSearchPopupWindow, and typing here does not even update the
                        // cell.
                        if (InventorySettings.UsePopupWindowForItemSearch) return;
                        if (!dgvInventory.Enabled) return;

                        // A blank entry or a lone backslash hides the product panel instead of
                        // searching.
                        if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "\\")
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            string s = "";
                            if (txtData.Text.Trim() == "\\") return;
                            // A leading "*" is added only when in-search is ticked and the
                            // untrimmed text is longer than two characters. For example, "abc"
                            // becomes "*abc", while "ab" stays "ab".
                            if (chkInSearch.Checked && txtData.Text.Length > 2)
                            {
                                s = "*" + txtData.Text;
                            }
                            else
                            {
                                s = txtData.Text;
                            }
                            if (ZenbeVia.Settings.InventorySettings.AdvancedProductSearching)
                            {
                                // With advanced searching on, every double quote becomes "*", so
                                // ab"cd is sent as ab*cd.
                                s = s.Replace("\"", "*");
                            }
                            DataTable dt = new DataTable();
                            dt = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactionsView(s, false);
                            string rowFilter = "";
                            string StockTransferNegativeStockFlag = "";
                            // The negative-stock flag comes from inventory settings. It is
                            // replaced by the source warehouse combo's NegativeStock only when the
                            // database ID equals one specific value.
                            StockTransferNegativeStockFlag =
                                    ZenbeVia.Settings.InventorySettings.StockTransferNegativeStock;
                            if (General.DBID_VALUE == "BM051015")
                            {
                                StockTransferNegativeStockFlag = cbFromGoDown.NegativeStock;
                            }
                            // Products with AvlQty below 1 are dropped only on a stock transfer
                            // voucher whose flag is "N". Every other voucher type keeps all rows.
                            if (StockTransferNegativeStockFlag == "N" && VOUCHERTYPE == ZenbeVia.General.InventoryVoucherTypeName(Convert.ToInt32(Voucher_Types.StockTransfer)))
                            {
                                rowFilter = "AvlQty >=1";
                                DataView dv = new DataView();
                                dv = dt.DefaultView;
                                dv.RowFilter = rowFilter;
                                dt = dv.ToTable();
                            }
                            // ToTable(true, ...) keeps only the seven listed columns and removes
                            // rows that are identical across them. Products that differ only in
                            // other columns therefore show once.
                            dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ProductCode", "HSNCODE", "ProductName",
                                "PRICE",
                                "AutoBarCode", "UQCCode", "ProductID");
                            // The panel opens directly beneath the current cell. Its top is the
                            // grid's Top plus the cell's bottom, and its left is the cell's left
                            // within the grid.
                            pnlProductBatches.Top = dgvInventory.Top +
                                                    dgvInventory
                                                        .GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex,
                                                            dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left =
                                dgvInventory
                                    .GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex,
                                        dgvInventory.CurrentCell.RowIndex, true).Left;
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProductBatches.Visible = false;
                            dgvProduct.Width = pnlProductBatches.Width;
                            // The name column gets 60% and the code column 20% of the grid width.
                            // A width of 500 gives 300 and 100.
                            dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                            dgvProduct.Columns["ProductCode"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                            dgvProduct.Columns["AutoBarCode"].Visible = false;
                            dgvProduct.Columns["ProductID"].Visible = false;
                            // Sizing runs after the panel is visible and placed, because it reads
                            // the panel's Bottom. Saved grid design settings are applied last.
                            SetProductPanelSize();
                            dgvProduct.LoadGridViewDesignSettings();
                        }
                        else
                        {
                            pnlProductBatches.Visible = false;
                        }
                        break;
                        #endregion
                    }
                case "Barcode":
                    {
                        // This mirrors the AutoBarCode branch. Unlike it, a blank or backslash
                        // entry leaves the panel's visibility unchanged.
                        if (InventorySettings.UsePopupWindowForItemSearch) return;
                        if (!dgvInventory.Enabled) return;
                        if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "\\")
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            string s = "";
                            if (txtData.Text.Trim() == "\\") return;
                            if (chkInSearch.Checked && txtData.Text.Length > 2)
                            {
                                s = "*" + txtData.Text;
                            }
                            else
                            {
                                s = txtData.Text;
                            }
                            DataTable dt = new DataTable();
                            dt = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactionsView(s, true);
                            string rowFilter = "";
                            string StockTransferNegativeStockFlag = "";
                            StockTransferNegativeStockFlag =
                                    ZenbeVia.Settings.InventorySettings.StockTransferNegativeStock;
                            if (General.DBID_VALUE == "BM051015")
                            {
                                StockTransferNegativeStockFlag = cbFromGoDown.NegativeStock;
                            }
                            if (StockTransferNegativeStockFlag == "N" && VOUCHERTYPE == ZenbeVia.General.InventoryVoucherTypeName(Convert.ToInt32(Voucher_Types.StockTransfer)))
                            {
                                rowFilter = "AvlQty >=1";
                                DataView dv = new DataView();
                                dv = dt.DefaultView;
                                dv.RowFilter = rowFilter;
                                dt = dv.ToTable();
                            }
                            dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ProductCode", "HSNCODE", "ProductName",
                                "PRICE",
                                "AutoBarCode", "UQCCode", "ProductID");
                            pnlProductBatches.Top = dgvInventory.Top +
                                                    dgvInventory
                                                        .GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex,
                                                            dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left =
                                dgvInventory
                                    .GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex,
                                        dgvInventory.CurrentCell.RowIndex, true).Left;
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProductBatches.Visible = false;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                            dgvProduct.Columns["ProductCode"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                            dgvProduct.Columns["AutoBarCode"].Visible = false;
                            dgvProduct.Columns["ProductID"].Visible = false;
                            SetProductPanelSize();
                            dgvProduct.LoadGridViewDesignSettings();
                        }

                        break;
                    }
                case "HSN":
                    {
                        // The HSN text is stored straight into the cell, and the row is
                        // recalculated with each keystroke.
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        CalculateRowAmount();
                        break;
                    }
            }
        }
        #endregion
        #region SetProductPanelSize
        /// <summary>
        /// The panel starts 300 high and is shortened so its bottom does not pass the form's
        /// Bottom. Both inner grids are made 20 shorter than the panel. Example: a panel Bottom of
        /// 900 against a form Bottom of 800 leaves a height of 200 and grids of 180.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > Bottom)
            {
                pnlProductBatches.Height -= pnlProductBatches.Bottom - Bottom;
            }
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
        }
        #endregion
        #region CalculateRowAmount
        /// <summary>
        /// RowNumber -1 means the current row. Quantity and rate are parsed from their formatted
        /// text with Val.
        /// </summary>
        private void CalculateRowAmount(int RowNumber = -1)
        {
            if (RowNumber == -1) RowNumber = dgvInventory.CurrentRow.Index;
            try
            {
                // A row with a null or empty rate is left untouched, so its amounts keep their
                // previous values.
                if (dgvInventory.Rows[RowNumber].Cells["TxtRate"].Value == null ||
                    dgvInventory.Rows[RowNumber].Cells["TxtRate"].Value == "")
                {
                    return;
                }
                double Qty = ZenbeVia.General.Val(dgvInventory.Rows[RowNumber].Cells["TxtQty"].FormattedValue.ToString());
                double Amt = ZenbeVia.General.Val(dgvInventory.Rows[RowNumber].Cells["TxtRate"].FormattedValue.ToString());
                double DiscAmt, NetAmt;
                double tempAmt;
                // No discount is applied here. TxtAmount, BasicAmt, BalDiscAmt and NetAmount all
                // end up as quantity times rate. For example, qty 3 and rate 12.5 give 37.5 in all
                // four. Any exception abandons the update without a message, and CalculateTotal is
                // then skipped.
                tempAmt = (Qty * Amt);
                dgvInventory.Rows[RowNumber].Cells["TxtAmount"].Value = ZenbeVia.General.GetFormattedValue(tempAmt);
                DiscAmt = tempAmt;
                dgvInventory.Rows[RowNumber].Cells["BasicAmt"].Value = ZenbeVia.General.GetFormattedValue(tempAmt);
                dgvInventory.Rows[RowNumber].Cells["BalDiscAmt"].Value = ZenbeVia.General.GetFormattedValue(DiscAmt);
                NetAmt = Qty * ZenbeVia.General.Val(dgvInventory.Rows[RowNumber].Cells["TxtRate"].FormattedValue.ToString());
                dgvInventory.Rows[RowNumber].Cells["NetAmount"].Value = ZenbeVia.General.GetFormattedValue(NetAmt);
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;
                CalculateTotal();
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #region dgvProduct_KeyDown
        /// <summary>
        /// Enter on a product reads its ProductID and copies its AutoBarCode into txtData.
        /// Assigning the text raises txtData_TextChanged, which writes the barcode into the current
        /// cell.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long ProductID = 0;
                    ProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    txtData.Text = dgvProduct.CurrentRow.Cells["AutoBarCode"].Value.ToString();
                    LoadProductBatchGrid(ProductID);
                    // The view switches to the batch grid only when the product has batches.
                    // Otherwise the product list stays open.
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        pnlProductBatches.Visible = dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }
        }

        #endregion
        #region dgvProductBatches_KeyDown
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) ProductBatchDetailsToGrid();
        }

        #endregion
        #region ProductBatchDetails
        /// <summary>
        /// Enter on a batch fills the current inventory row. BatchNo is set to the literal
        /// "NOBATCHNO", and the expiry date and price are copied as formatted text from the chosen
        /// batch. The row is then loaded from its barcode, focus returns to the grid and the panel
        /// is hidden. Any failure leaves the panel open.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            try
            {
                dgvInventory.CurrentRow.Cells["BatchNo"].Value = "NOBATCHNO";
                dgvInventory.CurrentRow.Cells["EXPDate"].Value = dgvProductBatches.CurrentRow.Cells["BATCHEXPIRYDATE"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["ACTUALPRICE"].Value = dgvProductBatches.CurrentRow.Cells["PRICE"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception) { }
        }
        #endregion

        #region Buttons
        /// <summary>
        /// The product master dialog opens modally. Nothing on this form is refreshed after it
        /// closes.
        /// </summary>
        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            frmItemsGlobal frmItems = new frmItemsGlobal();
            frmItems.ShowDialog();
        }
        /// <summary>
        /// Entries are cleared only on Yes, but the next voucher number is fetched either way.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (General.ShowMessageBox("Confirm to Clear All Entries ?", "              ", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Asterisk) ==
                DialogResult.Yes)
            {
                ClearControls(true);
            }
            GetNextVrNo();
        }
        #endregion

        #region ClearControls
        /// <summary>
        /// Everything is reset for a new entry. Linked transaction IDs go to 0, flags and text
        /// fields are cleared, the grid is emptied, and save, edit, delete and print are disabled.
        /// The manual invoice number is kept only when the argument is false.
        /// </summary>
        private void ClearControls(bool ClearMannualInviceNumber = true)
        {
            if (ClearMannualInviceNumber) txtMannualInvoiceNumber.Text = "";
            AllowStockUpdate = true;
            GatePassNo = "";
            RejectedInvTransMasterID = 0;
            PDTInvTransMasterID = 0;
            lblPDTVerifiedStatus.Visible = false;
            InvTransMasterID = 0;
            ILRInvTransMasterID = 0;
            isInvokingTrans = false;
            lblApprovalStatus.Text = "";
            // The grid is scrolled to its first row before clearing, and the cursor is then placed
            // at row 0 in the first writable column.
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            txtRemarks.Text = "";
            Msg = "";
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            dgvInventory.ClearGridView();
            btnSave.Enabled = false;
            lblGrandTotal.Text = "";
            txtILRRefNo.Text = "";
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            GuId_Transaction = "";
            // The warehouse is chosen only for sales vouchers, and other voucher types keep the
            // current selection. A preset warehouse wins and locks the combo. Next comes the
            // counter warehouse when sales counters are allowed, which locks the combo only for
            // one specific database ID. Otherwise the default warehouse setting is used.
            if (VOUCHERTYPE == ZenbeVia.General.InventoryVoucherTypeName(Convert.ToInt32(Voucher_Types.Sales)))
            {
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    cbFromGoDown.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    cbFromGoDown.Enabled = false;
                }
                else
                {
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter &&
                        General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbFromGoDown.SelectedValue = General.COUNTERWISEWAREHOUSEID;
                        if (ZenbeVia.General.DBID_VALUE.Trim() == "MEMBERPRICE")
                        {
                            cbFromGoDown.Enabled = false;
                        }
                    }
                    else
                    {
                        cbFromGoDown.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                    }
                }
            }
            // Edit mode is cleared last, after the controls have been re-enabled.
            isEdit = false;
        }
        #endregion
    }

}
