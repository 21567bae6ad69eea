/*
 * Lets the user enter and look up items on the branch stock transfer grid through one floating
 * text box, txtData, which is laid over whichever dgvInventory cell is being edited. Entering a
 * cell positions and fills txtData, and each text change is written back to that cell. In some
 * columns a change also recalculates the row or opens a product list in pnlProductBatches. When
 * the inventory settings call for a popup search, a modal item selection form runs instead. Its
 * picks come back through General.listItemSelected and are written into consecutive grid rows.
 * Pressing Enter in the product list swaps it for that product's batch list.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransferToBranch : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Does nothing unless the popup search setting is on and txtData holds non-blank text.
        /// SearchCriteria picks which of the first three constructor arguments receives the typed
        /// text: "Code" and "Name" send it as the first, "Barcode" as the second and "Size" as the
        /// third.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
            {
                if (txtData.Text.Trim() != "")
                {
                    int WarehouseID = -1;
                    // The warehouse comes from the combo box's SelectedValue, so the popup's
                    // search is tied to the warehouse chosen on the form.
                    WarehouseID = Convert.ToInt32(cbWarehouse.SelectedValue);
                    if (SearchCriteria == "Code" || SearchCriteria == "Name")
                    {
                        JalroNia.Inventory.Masters.frmItemPopupSelection _frmPlabelui = new Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, WarehouseID, chkInSearch.Checked);
                        _frmPlabelui.ShowDialog();
                    }
                    else if (SearchCriteria == "Barcode")
                    {
                        JalroNia.Inventory.Masters.frmItemPopupSelection _frmPlabelui = new Masters.frmItemPopupSelection("",txtData.Text,"",VOUCHERTYPE,WarehouseID, chkInSearch.Checked);
                        _frmPlabelui.ShowDialog();
                    }
                    else if (SearchCriteria == "Size")
                    {
                        JalroNia.Inventory.Masters.frmItemPopupSelection _frmPlabelui = new Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, WarehouseID, chkInSearch.Checked);
                        _frmPlabelui.ShowDialog();
                    }

                    // The dialog reports its picks through the shared General.listItemSelected
                    // list rather than through a return value.
                    if (ZenbeVia.General.listItemSelected.Count > 0)
                    {
                        SelectedItemsTogrid();
                    }
                }
            }
            
        }
        /// <summary>
        /// Writes each item in General.listItemSelected into the grid, starting at the current row
        /// and moving down one row per item. For example, three picks made while row 4 is current
        /// fill rows 4, 5 and 6.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int lngRowindex = 0;
            // The auto summary is switched off while rows are filled and recalculated once at the
            // end, rather than after each row.
            dgvInventory.ShowAutoSummary = false;
            try
            {
                lngRowindex = dgvInventory.CurrentRow.Index;
                for (int i = 0; i < ZenbeVia.General.listItemSelected.Count; i++)
                {
                    string productBarcode = ZenbeVia.General.listItemSelected[i].AutoBarcode;
                    dgvInventory.Rows[lngRowindex].Cells["colBarcode"].Value = productBarcode;
                    // The current cell is moved to the row being filled before
                    // LoadProductDetailsByAutoBarcode runs.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, lngRowindex];
                    
                    LoadProductDetailsByAutoBarcode(false);
                    
                    // A failure while setting the warehouse cell is swallowed, so the loop still
                    // moves on to the next item.
                    try
                    {
                        dgvInventory.Rows[lngRowindex].Cells["colWareHouse"].Value = ZenbeVia.General.listItemSelected[i].WarehouseName;
                        // The warehouse ID is kept as a string in the cell's Tag, and its name is
                        // shown as the cell value.
                        dgvInventory.Rows[lngRowindex].Cells["colWareHouse"].Tag = ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    lngRowindex = lngRowindex + 1;
                }
               


            }
            catch (Exception ex)
            {
            }

            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();

            // txtData keeps its text only when the current cell is the barcode column.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["colBarCode"].Index)
            {
                txtData.Text = "";
            }
            
            
        }
        /// <summary>
        /// Writes what is typed into txtData back to the current grid cell. The switch on the
        /// column name is case sensitive, so each case matches only a column name spelled exactly
        /// that way.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            string strSearchString;
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "colBarcode":
                case "colSize":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount(-1);
                    break;
                case "colBatch":
                    dgvInventory.CurrentRow.Cells["colBatch"].Value = txtData.Text;
                    break;
                // Works back from an edited gross total to a discount percent. A quantity of 0 is
                // treated as 1. For example, gross 180, quantity 2 and rate 100 give a unit rate
                // of 90 and a discount of (100 / 90 - 1) * 100 ≈ 11.11.
                case "colGrossTotal":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    double dbl_LineTotal = General.Val(dgvInventory.CurrentRow.Cells["colGrossTotal"].Value);
                    double dblQuantity = General.Val(dgvInventory.CurrentRow.Cells["colQty"].Value);
                    double dblRate = General.Val(dgvInventory.CurrentRow.Cells["colRate"].Value);
                    if (dblQuantity == 0)
                        dblQuantity = 1;
                    double strUnitRate = dbl_LineTotal / dblQuantity;
                    double discount;
                    // A zero unit rate, for instance from a blank gross total, gives a discount of
                    // 0 instead of a division by zero.
                    if (strUnitRate != 0)
                    {
                        discount = ((dblRate / strUnitRate) - 1) * 100;
                    }
                    else
                    {
                        discount = 0;
                    }
                    dgvInventory.CurrentRow.Cells["colDiscPercent"].Value = discount.ToString(General.GetNumericFormat());
                    break;
                case "colProduct":
                    // With the popup search enabled, searching is left to
                    // ShowProductSearchPopupWindow and this inline list is not used.
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch) return;
                    if (dgvInventory.Enabled == false) return;
                    // Blank text and the literal "XXXALLXXX" close the list instead of searching.
                    if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "XXXALLXXX")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        strSearchString = "";
                        // With the in-search box ticked and more than two characters typed, the
                        // text is prefixed with "%". Shorter text is sent as typed.
                        if (chkInSearch.Checked && txtData.Text.Length > 2)
                        {
                            strSearchString = "%" + txtData.Text;
                        }
                        else
                        {
                            strSearchString = txtData.Text;
                        }

                        if (ZenbeVia.Settings.InventorySettings.AdvancedProductSearching)
                        {
                            // Advanced searching turns every space into "%", so "red shirt"
                            // becomes "red%shirt".
                            strSearchString = strSearchString.Replace(" ", "%");
                        }

                        DataTable dt = new DataTable();
                        dt = new Products().GetProductsForSalesTransactionsView(strSearchString, false, VOUCHERTYPE, false);
                        // ToTable with distinct set to true keeps one row for each unique
                        // combination of the six listed columns.
                        dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ProductID", "productcode", "EngineeringTag", "Barcode", "ProductName", "Size");
                        // The panel is placed just below the current cell's displayed rectangle,
                        // with its left edge aligned to the cell's.
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        // The name column takes 70% of the list width and Size takes 28%.
                        dgvProduct.Columns["productname"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                        dgvProduct.Columns["Size"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                        SetProductPanelSize();
                        dgvProduct.Columns["ProductID"].Visible = false;
                        dgvProduct.LoadGridViewDesignSettings();
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                    break;
                // Searches in the same way as the product case, but passes the text unchanged and
                // calls GetProductsForSalesTransactionsView with its second argument set to true.
                case "colsize":
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch) return;
                    if (dgvInventory.Enabled == false) return;
                    if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "XXXALLXXX")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        strSearchString = "";
                        strSearchString = txtData.Text;

                        DataTable dtBySize = new DataTable();
                        dtBySize = new Products().GetProductsForSalesTransactionsView(strSearchString, true, VOUCHERTYPE, false);
                        dgvProduct.DataSource = dtBySize.DefaultView.ToTable(true, "ProductID", "productcode", "EngineeringTag", "Barcode", "ProductName", "Size");
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        dgvProduct.Columns["productname"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                        dgvProduct.Columns["Size"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                        SetProductPanelSize();
                        dgvProduct.Columns["ProductID"].Visible = false;
                        dgvProduct.LoadGridViewDesignSettings();
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Starts the panel at 300 pixels tall and shortens it by however far its bottom would pass
        /// the form's Bottom. For example, a panel bottom of 850 against a form bottom of 800
        /// leaves a height of 250.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= pnlProductBatches.Bottom - this.Bottom;
            }
            // Both grids share the panel height less 20 pixels, which leaves room for the product
            // name label placed 3 pixels below them.
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }

        /// <summary>
        /// Only the listed columns pass key presses on to General.IsNumeric. Any other column
        /// accepts keys here without that check.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "colBarCode":
                case "colBatch":
                case "colQty":
                case "colPktQty":
                case "colFreeQty":
                case "colRate":
                case "colDiscPercent":
                case "colGrossTotal":
                    General.IsNumeric(sender, e);
                    break;
            }

        }
        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The row amount is recalculated after every cell passes validation, whichever column it
        /// is in.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount(-1);
        }

        /// <summary>
        /// Hides any open product list. For editable columns, lays txtData over the cell and loads
        /// it with the cell's value. Any other column hides txtData and returns focus to the grid.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            pnlProductBatches.Visible = false;
            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case "colBarcode":
                case "colBatch":
                case "colQty":
                case "colPktQty":
                case "colFreeQty":
                case "colRate":
                case "colDiscPercent":
                case "colGrossTotal":
                    DataGridViewCell objCell = default(DataGridViewCell);
                    objCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];

                    // The cell rectangle is relative to the grid, so the grid's own Left and Top
                    // are added to position txtData in the form.
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;

                    txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;


                    txtData.Visible = true;
                    // A null cell value clears txtData so that text from the previous cell does
                    // not carry over.
                    if (objCell.Value != null)
                    {
                        txtData.Text = objCell.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }
                    txtData.BringToFront();
                    // The text is selected and focused so that typing replaces the old value at
                    // once.
                    txtData.SelectAll();
                    txtData.Focus();
                    break;
                default:
                    txtData.Visible = false;
                    dgvInventory.Focus();
                    break;
            }
        }


        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Enter in the product list loads the chosen product's batches by its hidden ProductID.
        /// The list is swapped for the batch grid only when at least one batch row comes back.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long ProductID = 0;
                    ProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["productid"].Value);
                    LoadProductBatchGrid(ProductID);
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        // The label repeats the search text typed in txtData, not the chosen
                        // product's name.
                        lblproductName.Text = txtData.Text;
                        lblproductName.Visible = true;
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }
        }


        /// <summary>
        /// Loads the batch grid for a given product and sets the label to the name passed in. The
        /// panel is moved under the current cell and the batch grid is shown only when at least one
        /// batch row comes back.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }
    }
}
