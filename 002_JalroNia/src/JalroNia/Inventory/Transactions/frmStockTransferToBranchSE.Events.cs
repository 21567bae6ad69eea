/*
 * Keyboard handling for the stock-transfer entry grid. Most keys arrive through txtData, the text
 * box used to edit the current cell of dgvInventory. The handler reads the current column name
 * and, depending on it, moves focus, cycles the row's unit and price, searches products into the
 * pnlProductBatches popup, picks a product or batch from that popup, checks quantity against
 * stock, or writes a formatted value back into the cell. The product popup (dgvProduct and
 * dgvProductBatches inside pnlProductBatches) and cbProductUnits are shared between these
 * branches, so the Enter steps rely on one another: Product fills the popup, and CurrentStock
 * reads from it. A separate handler limits typing in the grid's own cell editor to numeric input
 * for the amount columns.
 */
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Masters;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransferToBranchSE : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Handles KeyDown for txtData and dispatches on the key, then usually on the name of
        /// dgvInventory's current column; any exception in the branches is caught and dropped, so
        /// the key then gets no further handling from this method.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Right and Left leave the cell only when the caret is already at the end or the
                // start of the text, so inside the text they still move the caret normally.
                if (e.KeyCode == Keys.Right)
                {
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the product popup is open, Down moves into the popup's product list
                    // instead of the row below, so the user can arrow through search results.
                    if (pnlProductBatches.Visible == false)
                    {
                        dgvInventory.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvProduct.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.F2 && e.Shift == true)
                {
                    try
                    {
                        // Shift+F2 opens the item search dialog only in the Item or BatchCode
                        // column; the dialog gets txtData and the column name, and focus returns
                        // to txtData after it closes.
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == enumgridCol.Item.ToString() || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == enumgridCol.BatchCode.ToString())
                        {
                            frmItemListSearch frm = new frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name);
                            frm.ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception)
                    { }
                }
                else if (e.KeyCode == Keys.F)
                {
                    // In the Quantity column the F key marks the row specially: Quantity becomes
                    // "F", ProdBatchID becomes "-1", and the row amount is recalculated after
                    // focus moves on; in any other column the method returns at once.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Quantity":
                            dgvInventory.CurrentRow.Cells["Quantity"].Value = "F";
                            dgvInventory.CurrentRow.Cells["ProdBatchID"].Value = "-1";
                            txtData.Text = "F";
                            dgvInventory.FocusToNextColumn();
                            CalculateRowAmount(-1);

                            break;
                        default:
                            return;
                    }
                }
                else if (e.KeyCode == Keys.Space)
                {

                    // Space in the Quantity column moves the row to the next unit of the product
                    // and reprices it; other columns are left alone.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Quantity":
                            {
                                // The combo is loaded with the row's ProdID and current UnitID
                                // before NextUnitID is read, so the next unit is worked out
                                // relative to what the row has now.
                                cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProdID"].Value.ToString());
                                cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                                int ObjNextID = 0;
                                ObjNextID = cbProductUnits.NextUnitID;
                                // When NextUnitID equals the current unit (for example a product
                                // with a single unit), nothing changes and no recalculation
                                // happens.
                                if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != ObjNextID)
                                {
                                    cbProductUnits.UnitID = ObjNextID;
                                    dgvInventory.CurrentRow.Cells["UnitID"].Value = ObjNextID;
                                    dgvInventory.CurrentRow.Cells["Unit"].Value = cbProductUnits.UnitName;
                                    // The price is set in layers, each later step overriding the
                                    // earlier: standard-unit purchase price first, then MSP, then
                                    // the sales price, other-unit price and price-category price.
                                    dgvInventory.CurrentRow.Cells["Price"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;

                                    if (chkBTOUsingMSP.Checked == true)
                                    {
                                        Double TempMSP = 0;
                                        TempMSP = cbProductUnits.GetProductStandardUnitMSP;
                                        // MSP replaces the purchase price only when it is
                                        // positive, so a zero MSP keeps the purchase price.
                                        if (TempMSP > 0)
                                        {
                                            dgvInventory.CurrentRow.Cells["Price"].Value = TempMSP;

                                        }
                                    }

                                    if (chkUserSalesPriceForTransfer.Checked == true)
                                    {
                                        dgvInventory.CurrentRow.Cells["Price"].Value = cbProductUnits.GetProductStandardUnitSalesPrice ;
                                        Double OtherUnitPrice = 0;
                                        // Other-unit price is looked up for the newly chosen
                                        // UnitID, which was written into the row just above.
                                        OtherUnitPrice = new Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProdID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                        if (OtherUnitPrice > 0)
                                        {
                                            dgvInventory.CurrentRow.Cells["Price"].Value = OtherUnitPrice;
                                            Double PriceListPrice = 0;
                                            // The price-category price is only tried when an
                                            // other-unit price was found, and it wins when it is
                                            // non-zero. For example, with a sales price of 10, an
                                            // other-unit price of 12 and a category price of 11,
                                            // the row ends at 11.
                                            PriceListPrice = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProdID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                            if(PriceListPrice != 0)
                                            {
                                                dgvInventory.CurrentRow.Cells["Price"].Value = PriceListPrice;
                                            }
                                        }



                                    }
                                    // Amount is recalculated only when the unit actually changed.
                                    CalculateRowAmount(-1);
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter commits or acts on the current cell depending on its column.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {

                        case "Product":
                            // When the popup-window search setting is on, Enter in Product returns
                            // without marking the key handled, leaving the search to other code.
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true)
                            {
                                return;
                            }
                            if (dgvInventory.Enabled == false) return;
                            // The typed text is stored in the cell before the branch check, so it
                            // stays even if the branch prompt below breaks out.
                            dgvInventory.CurrentCell.Value = txtData.Text;



                            // Only while the grid has no filled row, or one (FirstFreeRow 0 or 1),
                            // is a branch demanded before searching; the prompt then focuses
                            // cbBranch and skips the search.
                            if ((dgvInventory.FirstFreeRow == 0 || dgvInventory.FirstFreeRow == 1) && cbBranch.SelectedIndex == -1)
                            {
                                General.ShowMessageBox("Please select From Branch", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                cbBranch.Focus();
                                break;
                            }
                            else
                            {
                                // Reached when rows exist or a branch is chosen; the combo is
                                // disabled only in the case where no branch is selected.
                                if (cbBranch.SelectedIndex == -1)
                                {
                                    cbBranch.Enabled = false;
                                }
                            }


                            if (txtData.Text != "")
                            {
                                String strQuery = "";
                                strQuery = txtData.Text;
                                // With chkInSearch checked the query gets a leading space and
                                // percent sign before the text; the lookup receives the string
                                // exactly as built here.
                                if (chkInSearch.Checked == true)
                                {
                                    strQuery = " %" + txtData.Text;
                                }

                                        
                                DataTable dt = new DataTable();
                                dt = new Products().GetProductsForSalesTransactionsView(strQuery, true, VOUCHERTYPE,false);

                                // ToTable with distinct set to true keeps only the eight listed
                                // columns and drops rows that repeat across all of them.
                                dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ID", "Name", "Code", "MRP", "PurchasePrice", "Sales Price", "Scheme", "Tax Rate");

                                // The popup is placed just below the current cell: for a grid top
                                // of 100 and a cell rectangle bottom of 45, the panel top is 145;
                                // Left uses the cell's left within the grid.
                                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;

                                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                                pnlProductBatches.Visible = dgvProduct.Visible = true;
                                pnlProductBatches.BringToFront();
                                dgvProduct.Width = pnlProductBatches.Width;

                                // The batch grid and its label are hidden so that only the product
                                // list shows at this stage; they reappear after a product is
                                // picked.
                                dgvProductBatches.Visible = false;
                                lblproductName.Visible = false;
                                SetProductPanelSize();
                                // Name and Code take 60% and 20% of the list width before the
                                // saved design settings are applied, and ID is hidden after them.
                                dgvProduct.Columns["Name"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                                dgvProduct.Columns["Code"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                                dgvProduct.LoadGridViewDesignSettings();
                                dgvProduct.Columns["ID"].Visible = false;
                            }
                            else
                            {
                                // An empty Product cell skips the search and simply moves on.
                                dgvInventory.FocusToNextColumn();
                            }
                            // Both flags are set so Enter does not also reach the text box or the
                            // grid.
                            e.Handled = true;
                            e.SuppressKeyPress = true;

                            break;
                        case "BatchCode":
                            {
                                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                                {

                                    // A non-empty batch code is stored and then resolved through
                                    // the barcode loader; an empty one just moves on.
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
                                }
                            }
                            break;

                        case "CurrentStock":
                            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                            {
                                // With the popup-window setting on and text present, the name
                                // search popup is shown instead of using dgvProduct.
                                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true && txtData.Text.Trim() != "")
                                {
                                    ShowProductSearchPopupWindow("Name");
                                    break;
                                }
                                if (dgvProduct.Visible)
                                {
                                    if (dgvProduct.Rows.Count > 0)
                                    {
                                        Int64 objTemp = 0;
                                        String pName;
                                        int i = 0;
                                        // The selected product row is the list's current row, or
                                        // the first row when none is current.
                                        if (dgvProduct.CurrentRow == null)
                                        {
                                            i = 0;
                                        }
                                        else
                                        {
                                            i = dgvProduct.CurrentRow.Index;
                                        }
                                        pName = dgvProduct.Rows[i].Cells["Name"].Value.ToString();
                                        txtData.Text = pName;
                                        // The chosen product's name and ID are written into the
                                        // inventory row, and its batches are loaded by that ID.
                                        dgvInventory.CurrentRow.Cells["CurrentStock"].Value = dgvProduct.Rows[i].Cells["Name"].Value;
                                        dgvInventory.CurrentRow.Cells["ID"].Value = dgvProduct.Rows[i].Cells["ID"].Value;
                                        objTemp = Convert.ToInt64(dgvProduct.Rows[i].Cells["ID"].Value);
                                        LoadProductBatchGrid(objTemp);
                                        dgvInventory.CurrentRow.Cells["CurrentStock"].Value = pName;

                                        // The batch grid replaces the product list, with focus,
                                        // only when the product has batches; with none, the
                                        // product list stays shown.
                                        if (dgvProductBatches.Rows.Count > 0)
                                        {
                                            pnlProductBatches.Visible = true;
                                            dgvProductBatches.Visible = true;
                                            lblproductName.Visible = true;
                                            lblproductName.Text = pName;
                                            dgvProductBatches.Focus();
                                            dgvProduct.Visible = false;
                                        }
                                        // SuppressKeyPress is set only when the product list had
                                        // rows, while Handled is set whenever the list was
                                        // visible.
                                        e.SuppressKeyPress = true;
                                    }
                                    e.Handled = true;
                                }
                            }
                            break;
                        case "Quantity":
                            {
                                string strNegativeStock = "";
                                // The negative-stock mode comes from the inventory settings,
                                // except that for one specific database ID the selected
                                // warehouse's own setting is used.
                                strNegativeStock = ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning;
                                if (ZenbeVia.General.DBID_VALUE == "DBID001")
                                {
                                    strNegativeStock = cbWarehouse.NegativeStock;
                                }
                                // Stop and Warning run the same check; the required quantity is
                                // the typed quantity times the unit's quantity factor, compared
                                // with the row's MRP cell, which the message reports as available
                                // quantity.
                                if (strNegativeStock == "Stop")
                                {
                                    double dblQty = ZenbeVia.General.Val(txtData.Text);
                                    double dblUnitQty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProdID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                    // Example: 5 entered in a unit of 12 gives 60; against 50
                                    // available the message shows a short quantity of 10.
                                    dblQty *= dblUnitQty;
                                    if (dblQty > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MRP"].FormattedValue))
                                    {
                                        General.ShowMessageBox("Insufficient stock. Available Qty : " + dgvInventory.CurrentRow.Cells["MRP"].FormattedValue.ToString() + " , Short Qty : " + (dblQty - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MRP"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), "Stop", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                        // In Stop mode a short quantity returns before the value
                                        // is written or focus moves, so the user stays in the cell
                                        // to correct it.
                                        return;
                                    }
                                }
                                else if (strNegativeStock == "Warning")
                                {
                                    // In Warning mode the message is shown and the quantity is
                                    // still accepted below.
                                    double dblQty = ZenbeVia.General.Val(txtData.Text);
                                    double dblUnitQty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProdID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                    dblQty *= dblUnitQty;
                                    if (dblQty > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MRP"].FormattedValue))
                                    {
                                        General.ShowMessageBox("Insufficient stock. Available Qty : " + dgvInventory.CurrentRow.Cells["MRP"].FormattedValue.ToString() + " , Short Qty : " + (dblQty - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MRP"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    }
                                }
                                // The quantity is stored using the currency format, while Price
                                // below uses the numeric format.
                                dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                                dgvInventory.FocusToNextColumn();
                                e.Handled = true;
                            }
                            break;
                        case "Price":
                            {
                                // SuppressKeyPress keeps Enter from reaching the text box after
                                // the value is committed and focus moves.
                                dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetNumericFormat());
                                dgvInventory.FocusToNextColumn();
                                e.SuppressKeyPress = true;
                                e.Handled = true;
                            }
                            break;
                        case "Discount":
                        case "Remarks":
                            {
                                // Enter moves to the next visible column to the right if
                                // GetNextVisibleColumn finds one; -1 sends focus to the first
                                // visible writable column of the next row.
                                int ObjRowIndex = dgvInventory.GetNextVisibleColumn("ProdID", dgvInventory.CurrentCell.ColumnIndex);
                                if (ObjRowIndex != -1)
                                {
                                    dgvInventory.CurrentCell = dgvInventory[ObjRowIndex, dgvInventory.CurrentCell.RowIndex];
                                }
                                else
                                {
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Each time the grid shows an editing control it is cast to a TextBox and given the
        /// numeric key filter; a control of another type fails the cast, and that exception is
        /// caught, so no filter is attached.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)e.Control;
                txt.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception ex)
            {

            }
        }

        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The filter picks its rule by the current column name at the moment of the key
                // press, not by the column the editor was opened for.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "Quantity":
                    case "FreeQty":
                    case "Price":
                    case "Discount":
                    case "Cess":
                    case "Rate":
                        // For the six amount columns the key is passed to General.IsNumeric; keys
                        // in any other column are left untouched.
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    default:
                        return;
                }
            }
            catch (Exception ex)
            {

            }
        }
    }

}
