/*
 * Handles keyboard entry for the branch-transfer grid. The text box txtData acts as the editor
 * over dgvInventory's current cell, and its KeyDown handler acts on the key and on the current
 * column's name. Arrow keys move between cells or into the product list. Enter writes the typed
 * text into the cell and, depending on the column, runs the product search, picks a product and
 * its batches, checks stock or formats numbers. Space cycles the row's unit and reprices it, and F
 * zeroes the quantity. The grid's own in-place text box gets a key filter so that numeric columns
 * accept only numbers. Shared state is the grid's current cell, the visibility of
 * pnlProductBatches and dgvProduct, and the option check boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmBranchTransferGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Events

        #region Event - txtData : KeyDown
        /// <summary>
        /// Every branch after the arrow keys reads the name of dgvInventory.CurrentCell's column.
        /// The outer catch swallows any exception, so a null current cell, a null cell value or a
        /// failed conversion ends the handler silently, and the key is left as the text box would
        /// treat it.
        /// </summary>
        private void txtData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                #region Keys.Right
                if (e.KeyCode == Keys.Right)
                {
                    // Right leaves the cell only when the caret is already at the end of the text.
                    // With text "12" and the caret at 2 focus moves on, but with the caret at 1
                    // the caret just moves right inside the text. Handled stops the text box from
                    // also acting on the key.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                #endregion
                #region Keys.Left
                else if (e.KeyCode == Keys.Left)
                {
                    // This mirrors Right: focus goes to the previous column only when the caret is
                    // at position 0.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                #endregion
                #region Keys.Down
                else if (e.KeyCode == Keys.Down)
                {
                    //move to lower cell if product panel invisible
                    if (!pnlProductBatches.Visible)
                    {
                        // While the product panel is hidden, Down moves to the cell below. While
                        // it is shown, Down moves focus into dgvProduct so the arrow keys then
                        // walk the search results.
                        dgvInventory.FocusToLowerColumn();
                    }
                    else//move to product panel
                    {
                        dgvProduct.Focus();
                    }
                }
                #endregion
                #region Keys.Up
                else if (e.KeyCode == Keys.Up)
                {
                    // Up always moves to the cell above, whether or not the product panel is open.
                    dgvInventory.FocusToUpperColumn();
                }
                #endregion
                #region Keys.F2 - (shift)
                else if (e.KeyCode == Keys.F2 && e.Shift == true)
                {
                    // The popup search opens only in the voucher-number and product-name columns.
                    // It receives txtData and the column name, and focus comes back to txtData
                    // once the dialog closes. Any error from the dialog is swallowed here.
                    try
                    {
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ColumnVoucherNo" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ColumnProductName")
                        {
                            new Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception) { }
                }
                #endregion
                #region Keys.F - focus balance quantity cell
                else if (e.KeyCode == Keys.F)
                {
                    // F does something only in the quantity column. There it sets quantity and
                    // amount to "0", clears the text box, moves on and recalculates the row. In
                    // any other column the switch matches nothing and the letter is typed as
                    // usual.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        #region ColumnQty
                        case "ColumnQty":
                            dgvInventory.CurrentRow.Cells["ColumnQty"].Value = "0";
                            dgvInventory.CurrentRow.Cells["ColumnAmount"].Value = "0";
                            txtData.Text = "";
                            dgvInventory.FocusToNextColumn();
                            CalculateRowAmount(-1);
                            break;
                        #endregion
                    }

                }
                #endregion
                #region Keys.Space - switch to next unit
                else if (e.KeyCode == Keys.Space)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        #region ColumnQty
                        case "ColumnQty":
                            // The row's batch and unit are loaded into cbProductUnits so that
                            // NextUnitID returns the unit after the current one. If that is the
                            // same unit, the row is left as it is and is not recalculated.
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                            int UnitID = cbProductUnits.NextUnitID;
                            if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != UnitID)
                            {
                                cbProductUnits.UnitID = UnitID;
                                dgvInventory.CurrentRow.Cells["UnitID"].Value = UnitID;
                                dgvInventory.CurrentRow.Cells["ColumnUnit"].Value = cbProductUnits.UnitName;
                                // Price precedence runs as follows, and the last price found wins.
                                // First comes the standard-unit purchase price. It is replaced by
                                // the MSP when chkBTOUsingMSP is checked and the MSP is above 0.
                                // If chkUserSalesPriceForTransfer is checked, the sales price
                                // replaces that, then the other-unit price if above 0, then the
                                // price-category price. For example, purchase 10, MSP 12, sales
                                // 15, other-unit 0 and category 14 with both boxes checked gives
                                // 14.
                                dgvInventory.CurrentRow.Cells["ColumnPrice"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;

                                #region chkBTOUsingMSP - Global Setting
                                if (chkBTOUsingMSP.Checked)
                                {
                                    double ProductMSP = 0;
                                    ProductMSP = cbProductUnits.GetProductStandardUnitMSP;
                                    if (ProductMSP > 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["ColumnPrice"].Value = ProductMSP;
                                    }
                                }
                                #endregion

                                #region chkUserSalesPriceForTransfer
                                if (chkUserSalesPriceForTransfer.Checked)
                                {
                                    dgvInventory.CurrentRow.Cells["ColumnPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;

                                    #region Get default unit price
                                    Double DefaultSalesPrice = 0;
                                    // The lookup uses the new unit, because the UnitID cell was
                                    // already updated above.
                                    DefaultSalesPrice = (new IxdeNex.Masters.Products()).GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                    if (DefaultSalesPrice > 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["ColumnPrice"].Value = DefaultSalesPrice;
                                    }
                                        #endregion

                                        #region Get price category unit price
                                        Double PriceCategoryPrice = 0;
                                        PriceCategoryPrice = (new IxdeNex.Masters.Products()).GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                        // The price category is checked whether or not a
                                        // default unit price was found. Without a category price,
                                        // the earlier price stays.
                                        if (PriceCategoryPrice != 0)
                                        {
                                            dgvInventory.CurrentRow.Cells["ColumnPrice"].Value = PriceCategoryPrice;
                                        }
                                        #endregion
                                }
                                #endregion

                                // The amount is recalculated only when the unit actually changed.
                                CalculateRowAmount(-1);
                            }
                            break;
                        #endregion
                    }
                }
                #endregion
                #region Keys.Enter
                else if (e.KeyCode == Keys.Enter)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        #region ColumnVoucherNo
                        // The voucher-number column returns early when popup search is on or the
                        // grid is disabled. In those cases Handled is not set, so the key still
                        // reaches the text box.
                        case "ColumnVoucherNo":
                            {
                                #region - Return when popup window option is active -
                                //pop up window
                                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true)
                                {
                                    return;
                                }
                                #endregion

                                #region - return if editing was not enabled -
                                if (dgvInventory.Enabled == false)
                                {
                                    return;
                                }
                                #endregion

                                //to assign to data grid view
                                dgvInventory.CurrentCell.Value = txtData.Text;

                                #region - To show Message box if Branch is invalid -
                                // A branch is required only while FirstFreeRow is 0 or 1. Without
                                // one, the message is shown, focus goes to the branch box, and
                                // break leaves the switch with the key unhandled.
                                if ((dgvInventory.FirstFreeRow == 0 || dgvInventory.FirstFreeRow == 1) && (cbBranch.SelectedIndex == -1))
                                {
                                    ZenbeVia.General.ShowMessageBox("Please Enter Branch", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                    cbBranch.Focus();
                                    break;
                                }

                                #endregion

                                // This disables the branch box only when a branch is selected.
                                if (cbBranch.SelectedIndex != -1)
                                {
                                    // Once a branch is chosen, the box is locked, so entering a
                                    // product fixes the transfer's branch.
                                    cbBranch.Enabled = false;
                                }

                                #region - Open search panel if there's text in the text box
                                if (txtData.Text != "")
                                {
                                    string pData = "";
                                    // With chkInSearch checked, a leading % is added to the search
                                    // text, so "soap" becomes "%soap". Otherwise the text is
                                    // passed unchanged.
                                    if (chkInSearch.Checked == true)
                                    {
                                        pData = "%" + txtData.Text;
                                    }
                                    else
                                    {
                                        pData = txtData.Text;
                                    }

                                    DataTable dtProducts = new DataTable();
                                    dtProducts = (new IxdeNex.Masters.Products()).GetProductsForSalesTransactionsView(pData, true,VOUCHERTYPE,false);

                                    // ToTable with true keeps only distinct rows over these eight
                                    // columns. Result rows that share all eight values appear once
                                    // in the list.
                                    dgvProduct.DataSource = dtProducts.DefaultView.ToTable(true, new string[] { "ItemCode", "ProductName", "Description", "Suppliers", "Unit", "Batch", "MRP", "UnitID" });

                                    // The panel is placed just under the current cell. Top is the
                                    // grid's top plus the bottom of the cell's rectangle, so grid
                                    // top 100 and cell bottom 60 give 160. Left is the cell
                                    // rectangle's left alone.
                                    pnlProductBatches.Top = System.Convert.ToInt32(dgvInventory.Top + (dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom));
                                    pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                                    // This shows the product list with the batch grid and product
                                    // label hidden, so the panel always opens on the product step.
                                    pnlProductBatches.Visible = dgvProduct.Visible = true;
                                    pnlProductBatches.BringToFront();
                                    dgvProduct.Width = pnlProductBatches.Width;
                                    dgvProductBatches.Visible = false;
                                    lblproductName.Visible = false;
                                    SetProductPanelSize();

                                    // Widths are set after SetProductPanelSize, as shares of the
                                    // product grid's width. With a width of 500, name gets 300 and
                                    // description 100. ItemCode is hidden after the design
                                    // settings load, but it still supplies the code read when a
                                    // product is picked.
                                    dgvProduct.Columns["ProductName"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.6);
                                    dgvProduct.Columns["Description"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.2);
                                    dgvProduct.LoadGridViewDesignSettings();
                                    dgvProduct.Columns["ItemCode"].Visible = false;
                                }
                                #endregion

                                #region - End of Row if text is empty
                                else
                                {
                                    // With empty text, Enter just moves to the next column.
                                    dgvInventory.FocusToNextColumn();
                                }
                                #endregion

                                // Both flags are set so the Enter key is not passed on to the text
                                // box as a key press.
                                e.Handled = true;
                                e.SuppressKeyPress = true;
                            }
                            break;
                        #endregion

                        #region ColumnBarcode (AutoBarCode)
                        // A non-empty barcode loads the product details straight away, and an
                        // empty one moves on. Handled is set either way.
                        case "ColumnBarcode":
                            {
                                //to assign to data grid view
                                dgvInventory.CurrentCell.Value = txtData.Text;
                                if (txtData.Text != "")
                                {
                                    LoadProductDetailsByAutoBarcode(false);
                                }
                                else
                                {
                                    dgvInventory.FocusToNextColumn();
                                }
                                e.Handled = true;
                                break;
                            }
                        #endregion

                        #region ProductName
                        // With popup search on and non-blank text, the popup opens instead of the
                        // inline list. Otherwise Enter acts only while dgvProduct is visible.
                        case "ProductName":
                            {

                                #region - Open search window when popup window option is active -
                                //pop up window
                                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true && txtData.Text.Trim() != "")
                                {
                                    ShowProductSearchPopupWindow("ProductName");
                                    break;
                                }
                                #endregion

                                if (dgvProduct.Visible)
                                {
                                    long ItemCode=0;
                                    if (dgvProduct.Rows.Count > 0)
                                    {
                                        #region - Open search panel if there is a product selected -
                                        string ProductName;
                                        int CurrentRowIndex = 0;
                                        // Without a current row in dgvProduct, the first result,
                                        // row 0, is used.
                                        if (dgvProduct.CurrentRow == null)
                                        {
                                            //select the first row in the product selection grid
                                            CurrentRowIndex = 0;
                                        }
                                        else
                                        {
                                            CurrentRowIndex = dgvProduct.CurrentRow.Index;
                                        }

                                        ProductName = dgvProduct.Rows[CurrentRowIndex].Cells["ProductName"].Value.ToString();
                                        txtData.Text = ProductName;

                                        // Name and item code are copied into the inventory row
                                        // before the batches are loaded, so the row already names
                                        // the product while a batch is being chosen.
                                        dgvInventory.CurrentRow.Cells["ProductName"].Value = dgvProduct.Rows[CurrentRowIndex].Cells["ProductName"].Value;
                                        dgvInventory.CurrentRow.Cells["ItemCode"].Value = dgvProduct.Rows[CurrentRowIndex].Cells["ItemCode"].Value;

                                        ItemCode = Convert.ToInt64(dgvProduct.Rows[CurrentRowIndex].Cells["ItemCode"].Value);
                                        // The batch count check below runs after this call, so it
                                        // sees the batches for this item code.
                                        LoadProductBatchGrid(ItemCode);

                                        #region - To Show Product Details in the Panel and to focus to batch selection -
                                        dgvInventory.CurrentRow.Cells["ColumnProductName"].Value = ProductName;
                                        // With batches, the panel switches to the batch grid under
                                        // a label with the product name, focuses it and hides the
                                        // product list. With none, the product list stays visible.
                                        if (dgvProductBatches.Rows.Count > 0)
                                        {
                                            pnlProductBatches.Visible = true;
                                            dgvProductBatches.Visible = true;
                                            lblproductName.Visible = true;
                                            lblproductName.Text = ProductName;
                                            dgvProductBatches.Focus();
                                            dgvProduct.Visible = false;
                                        }
                                        #endregion

                                        e.SuppressKeyPress = true;
                                        #endregion
                                    }
                                    // Handled is set whenever the product list is visible, even
                                    // when it has no rows.
                                    e.Handled = true;
                                }
                            }
                            break;
                        #endregion

                        #region ColumnQty
                        case "ColumnQty":
                            {
                                #region ColumnQty - to disable negative stock
                                // The negative-stock mode comes from the global inventory setting.
                                // When the database id equals one fixed id, the selected
                                // warehouse's own NegativeStock value replaces it. Only the exact
                                // strings "Alert(!)" and "Restrict(×)" trigger a check, and any
                                // other value skips straight to saving the quantity.
                                string NegativeStockWarning="";

                                NegativeStockWarning = ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning;

                                #region warehouseNegativeStockSetting settings
                                if (ZenbeVia.General.DBID_VALUE == "F2AC544E032A4CF1B5C6A05FB11C4631")
                                {
                                    NegativeStockWarning = cbWarehouse.NegativeStock;
                                }
                                #endregion

                                //Alert
                                if (NegativeStockWarning == "Alert(!)")
                                {
                                    // The entered quantity is converted to the base unit by
                                    // multiplying it by GetProductUnitQty for the row's batch and
                                    // unit, then compared with the row's ProdQty. For 3 units of
                                    // 12 against a stock of 30, 36 exceeds 30, so the message
                                    // appears.
                                    double ProdQty = ZenbeVia.General.Val(txtData.Text);
                                    double ProdQtyConvert = (new IxdeNex.Masters.Products()).GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                    ProdQty = ProdQty * ProdQtyConvert;
                                    if (ProdQty > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["ProdQty"].FormattedValue))
                                    {
                                        ZenbeVia.General.ShowMessageBox("Not enough Product in stock (" + dgvInventory.CurrentRow.Cells["ColumnProductName"].FormattedValue.ToString() + ")" + Environment.NewLine + "Available Stock (" + (ProdQty - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["ProdQty"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), "Stock", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                        // On a shortfall the handler returns before the value is
                                        // written. The cell keeps its old value and focus stays
                                        // put.
                                        return;
                                    }
                                }

                                if (NegativeStockWarning == "Restrict(×)")
                                {
                                    double ProdQty = ZenbeVia.General.Val(txtData.Text);
                                    double ProdQtyConvert = (new IxdeNex.Masters.Products()).GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                    ProdQty = ProdQty * ProdQtyConvert;
                                    if (ProdQty > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["ProdQty"].FormattedValue))
                                    {
                                        ZenbeVia.General.ShowMessageBox("Not enough Product in stock (" + dgvInventory.CurrentRow.Cells["ColumnProductName"].FormattedValue.ToString() + ")" + Environment.NewLine + "Available Stock (" + (ProdQty - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["ProdQty"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), "Stock", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                        // The restrict branch runs the same check and message and,
                                        // like the alert branch, returns without saving.
                                        return;
                                    }
                                }
                                    #endregion

                                // Val parses the typed text, and the quantity is stored with the
                                // currency format before focus moves on.
                                dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                                dgvInventory.FocusToNextColumn();
                                e.Handled = true;
                            }
                            break;
                        #endregion

                        #region ColumnPrice
                        case "ColumnPrice":
                            {

                                // The price is stored with the numeric format, not the currency
                                // format used for quantity.
                                dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetNumericFormat());
                                dgvInventory.FocusToNextColumn();
                                e.SuppressKeyPress = true;
                                e.Handled = true;
                            }
                            break;
                        #endregion

                        #region FreeQty
                        case "FreeQty":
                            {
                                // Enter in FreeQty looks for the next visible column after the
                                // current one, starting the search from "ColumnProductName". A
                                // result of -1 means none was found, so focus wraps to the first
                                // visible writable column of the next row.
                                int NextInd = dgvInventory.GetNextVisibleColumn("ColumnProductName", dgvInventory.CurrentCell.ColumnIndex);
                                if (NextInd != -1)
                                {
                                    dgvInventory.CurrentCell = dgvInventory[NextInd, dgvInventory.CurrentCell.RowIndex];
                                }
                                else
                                {
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                                }
                            }
                            break;
                        #endregion
                    }
                }
                #endregion
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Event - dgvInventory : CellLeave
        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }
        #endregion

        #region Event - dgvInventory : EditingControlShowing

        /// <summary>
        /// The editing control is cast to TextBox. Editors of any other kind throw here, the
        /// exception is swallowed and no filter is attached.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox tb = (TextBox)e.Control;
                tb.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// In C# a switch's default may come first without changing the result. Only the seven
        /// listed column names go to ZenbeVia.General.IsNumeric along with the key event, and every
        /// other column takes any character.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    #region Numeric columns
                    default:
                        break;

                    case "ColumnSlNo":
                    case "ColumnProdQty":
                    case "ColumnQty":
                    case "ColumnPrice":
                    case "ColumnSalesPrice":
                    case "ColumnAmount":
                    case "FreeQty":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    #endregion
                }
            }
            catch (Exception) { }
        }
        #endregion

        #endregion
    }
}
