/*
 * Handles typed entry into the stock transaction grid dgvInventory. A floating text box, txtData,
 * is laid over the editable cell when it is entered, and its text is written back into that cell
 * as the user types. In the product name and barcode cells, typing queries Products and lists
 * matches in dgvProduct inside pnlProductBatches; Enter there loads batches into
 * dgvProductBatches, and Enter on a batch copies it into the current row. With popup search on,
 * frmItemPopupSelection fills the shared ZenbeVia.General.listItemSelected, which is copied into
 * consecutive rows. Quantity edits recompute the row amount, the difference and the totals.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ClosedXML;
using ClosedXML.Excel;
using IxdeNex.Masters;
using System.Linq;
using System.Data.SqlTypes;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Loads the batches for ProductID and, only when at least one batch row results, shows the
        /// batch grid under the current inventory cell with focus on it, hiding the product list.
        /// </summary>
        void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);
            if (dgvProductBatches.Rows.Count > 0)
            {
              
                // The cell rectangle is in grid coordinates, so the grid's Top is added to place
                // the panel just below the cell's bottom edge; passing true measures only the
                // visible part of the cell.
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                pnlProductBatches.BringToFront();
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }

        /// <summary>
        /// Looks for an earlier row with the same AutoBarcode. On a match the user chooses: Yes
        /// moves to that row's Quantity cell and returns true, No returns false so a separate row
        /// is kept. If the current row is index 3 and row 1 matches, the message names SL.No. 2.
        /// </summary>
        bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool status = false;
            try
            {
                // The scan stops at FirstFreeRow or at the current row, whichever comes first, so
                // rows below the current one are never compared.
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (i == dgvInventory.CurrentRow.Index)
                    {
                        break;
                    }
                    // A row whose AutoBarcode is null throws here; the catch below then returns
                    // whatever status holds, which is false unless Yes was chosen.
                    if (dgvInventory.Rows[i].Cells["AutoBarcode"].Value.ToString() == AutoBarcode)
                    {
                        if (ZenbeVia.General.ShowMessageBox("Product or service exists in AT SL.No. " + (i + 1).ToString() + "." + Environment.NewLine + "Do you want to Edit existing row?" + Environment.NewLine + "Otherwise new row will be added. Click \"Yes\" to Edit exsisting item or Click \"No\" to Add Separate Item", "Duplicate Product!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {
                            status = true;
                            // The overlay is emptied and hidden so the typed barcode is not left
                            // over the row being edited.
                            txtData.Text = "";
                            txtData.Visible = false;
                            DataGridViewCell selectedCell = dgvInventory.Rows[i].Cells[dgvInventory.Columns["Quantity"].Index];
                            dgvInventory.CurrentCell = selectedCell;
                            // Calls the cell-enter handler directly with the Quantity column and
                            // row i, so the overlay is placed over that cell and filled with its
                            // current quantity; the handler does not use sender, so null is
                            // accepted.
                            dgvInventory_CellEnter(null, new DataGridViewCellEventArgs(dgvInventory.Columns["Quantity"].Index, i));
                        }
                        // The loop ends after the first match whatever the answer, so only one
                        // duplicate is ever offered.
                        break;

                    }
                }
            }
            catch (Exception ex)
            {

            }
            return status;
        }
        /// <summary>
        /// Each cell entry hides the batch panel first. Only ProductName, AutoBarcode, Quantity and
        /// AlteredQuantity get the overlay editor; any other column hides txtData and gives focus
        /// back to the grid.
        /// </summary>
        private void dgvInventory_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            pnlProductBatches.Visible = false;
            DataGridViewCell cell;

            //SELECTION OF CELL FOR MAKING EDITABLE USING TEXT BOX

            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case "ProductName":
                case "AutoBarcode":
                case "Quantity":
                case "AlteredQuantity":
                    break;
                default:
                    txtData.Visible = false;
                    dgvInventory.Focus();

                    return;
            }
            cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // The grid's Left and Top are added to turn cell coordinates into form coordinates.
            txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
            txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
            // The minimum size comes from the visible part of the cell and the width and height
            // from the full cell, each 1 pixel smaller so the box sits inside the cell borders.
            txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
            txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
            txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
            txtData.Visible = true;

            // A null cell value gives an empty editor rather than an exception.
            if (cell.Value != null)
            {
                txtData.Text = cell.Value.ToString();
            }
            else
            {
                txtData.Text = "";
            }

            txtData.BringToFront();
            // Selecting all the text lets the first keystroke replace the existing value.
            txtData.SelectAll();
            txtData.Focus();
        }
        /// <summary>
        /// Runs only when the popup search setting is on and the editor holds non-blank text.
        /// SearchCriteria decides which of the first three dialog arguments gets the text: "Code"
        /// or "AB" the first, "Name" the second, "Number" the third; any other value opens no
        /// dialog but still reads earlier selections.
        /// </summary>
        void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {
                int WareHouseId = -1;

                // The warehouse comes from cbFromGoDown and is then replaced by 0 when
                // multi-warehouse billing is on.
                WareHouseId = Convert.ToInt32(cbFromGoDown.SelectedValue);
                if (InventorySettings.EnableMultiWarehouseBilling) WareHouseId = 0;

                if (SearchCriteria == "Code" || SearchCriteria == "AB")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, WareHouseId, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "Name")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, WareHouseId, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "Number")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, WareHouseId, chkInSearch.Checked).ShowDialog();
                }

                // ShowDialog is modal, so the selections are read from the shared list only after
                // the dialog closes.
                if (ZenbeVia.General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }

        }

        /// <summary>
        /// Writes each selected item into consecutive rows starting at the current one; with the
        /// current row at index 4 and three items, rows 4, 5 and 6 are filled. The auto summary
        /// stays off during the loop and is recalculated once at the end.
        /// </summary>
        void SelectedItemsTogrid()
        {
            int RowPos = 0;
            dgvInventory.ShowAutoSummary = false;
            try
            {
                RowPos = dgvInventory.CurrentRow.Index;
               
                for (int i = 0; i < ZenbeVia.General.listItemSelected.Count; i++)
                {
                    string AutoBarCode = ZenbeVia.General.listItemSelected[i].AutoBarcode;

                    // The barcode is written and the row made current before the product details
                    // are loaded for it.
                    dgvInventory.Rows[RowPos].Cells["AutoBarcode"].Value = AutoBarCode; 
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, RowPos];
                    LoadProductDetailsByAutoBarcode(false, "AutoBarcode");

                    // A failure writing the warehouse of one item is caught here so later items
                    // are still written; an error elsewhere, such as a row index past the last
                    // row, leaves the loop through the outer catch.
                    try
                    {
                        dgvInventory.Rows[RowPos].Cells["WarehouseName"].Value = ZenbeVia.General.listItemSelected[i].WarehouseName;
                        dgvInventory.Rows[RowPos].Cells["WarehouseName"].Tag = ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception ex)
                    {

                    }
                RowPos++;
                }
              
            }
            catch (Exception ex)
            {

            }
            // These steps sit outside the try, so the summary is restored and the editor emptied
            // even after an error.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            txtData.Text = "";
        }
        /// <summary>
        /// Removes the row and appends one blank row so the grid keeps the same row count. Header
        /// numbers are then rewritten from the removed position down to the first row with an empty
        /// ProductName; deleting index 2 makes the row now at index 2 show "3".
        /// </summary>
        void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                for (int r = Row; r < dgvInventory.Rows.Count; r++)
                {
                    if (dgvInventory.Rows[r].Cells["ProductName"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    else
                    {
                        dgvInventory.Rows[r].HeaderCell.Value = (r + 1).ToString();
                    }
                }
                // The current cell moves to the first writable column of the same position only
                // when IS_APP_GLOBAL is false.
                if (!ZenbeVia.General.IS_APP_GLOBAL)
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                }
                // The summary is switched on just long enough to recalculate, then switched off
                // again.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Mirrors the overlay text into the current cell and, for the name and barcode columns,
        /// runs a live product search.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {

            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "ProductName":
                    // Live search is skipped when the popup search setting is on, since the popup
                    // handles the search, and also while the grid is disabled.
                    if (InventorySettings.UsePopupWindowForItemSearch) return;
                    if (!dgvInventory.Enabled) return;

                    // Blank text hides the product panel; any other text except "**" is stored in
                    // the cell and searched.
                    if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "**")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;

                        string pName = "";
                        if (txtData.Text.Trim() == "**") return;
                        // With chkInSearch ticked and more than two characters, the pattern gets a
                        // leading "*": "abc" becomes "*abc".
                        if (chkInSearch.Checked == true && txtData.Text.Length > 2)
                        {
                            pName = "*" + txtData.Text;
                        }
                        else
                        {
                            pName = txtData.Text;
                        }

                        if (InventorySettings.AdvancedProductSearching)
                        {
                            // For example "red shirt" becomes "red%shirt".
                            pName = pName.Replace(" ", "%"); // for superseding the like clause
                        }
                        DataTable dt = new DataTable();
                        dt = new Products().GetProductsForPurchaseTransactionsView(pName, false, false);
                        string FilterCondition = "";
                        string StockTransferNegativeStock = "";
                        StockTransferNegativeStock = InventorySettings.StockTransferNegativeStock;
                        // The negative stock setting comes from InventorySettings, except that
                        // cbFromGoDown.NegativeStock is used when DBID_VALUE is "1241".
                        if (General.DBID_VALUE == "1241")
                        {
                            StockTransferNegativeStock = cbFromGoDown.NegativeStock;
                        }
                        // When that setting is "0" and VOUCHERTYPE is "500", rows whose Stock Qty
                        // is not above zero are filtered out, and ToTable copies only the rows
                        // that pass.
                        if (StockTransferNegativeStock == "0" && VOUCHERTYPE == "500")   //GettinNegativeStockDetails
                        {
                            FilterCondition = " [Stock Qty]>0";
                            DataView dv = new DataView();
                            dv = dt.DefaultView;
                            dv.RowFilter = FilterCondition;
                            dt = dv.ToTable();
                        }
                        // ToTable with true keeps one row for each distinct combination of these
                        // six columns, so rows identical across them are listed once.
                        dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ProductID", "Product Name", "Company", "Type", "MRP", "AutoBarcode");
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                        // The chained assignment shows both the panel and the product list; the
                        // batch grid is hidden so only the list appears.
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;

                        // The name column takes 60% and the company column 20% of the list width;
                        // a 500-pixel list gives 300 and 100.
                        dgvProduct.Columns["Product Name"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                        dgvProduct.Columns["Company"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                        dgvProduct.Columns["AutoBarcode"].Visible = false;
                        SetProductPanelSize();
                        dgvProduct.LoadGridViewDesignSettings();
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }


                    break;

                // Same flow as the name search, but passes true as the second search argument,
                // keeps spaces, uses "1001" as the text that is not searched, and leaves the panel
                // untouched when the text is blank.
                case "AutoBarcode":
                    if (InventorySettings.UsePopupWindowForItemSearch) return;
                    if (!dgvInventory.Enabled) return;


                    if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "1001")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;

                        string pName = "";
                        if (txtData.Text.Trim() == "1001") return;
                        if (chkInSearch.Checked == true && txtData.Text.Length > 2)
                        {
                            pName = "*" + txtData.Text;
                        }
                        else
                        {
                            pName = txtData.Text;
                        }
                        DataTable dt = new DataTable();
                        dt = new Products().GetProductsForPurchaseTransactionsView(pName, true, false);
                        string FilterCondition = "";

                        string StockTransferNegativeStock = "";
                        StockTransferNegativeStock = InventorySettings.StockTransferNegativeStock;
                        if (General.DBID_VALUE == "1241")
                        {
                            StockTransferNegativeStock = cbFromGoDown.NegativeStock;
                        }
                        if (StockTransferNegativeStock == "0" && VOUCHERTYPE == "500")   //GettinNegativeStockDetails
                        {
                            FilterCondition = " [Stock Qty]>0";
                            DataView dv = new DataView();
                            dv = dt.DefaultView;
                            dv.RowFilter = FilterCondition;
                            dt = dv.ToTable();
                        }
                        dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ProductID", "Product Name", "Company", "Type", "MRP", "AutoBarcode");
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;

                        dgvProduct.Columns["Product Name"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                        dgvProduct.Columns["Company"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                        dgvProduct.Columns["AutoBarcode"].Visible = false;
                        SetProductPanelSize();
                        dgvProduct.LoadGridViewDesignSettings();
                    }

                    break;
                case "Quantity":
                case "AlteredQuantity":

                    // Quantity text is stored as typed, and the row's figures are recomputed on
                    // every change.
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();

                    break;
            }

        }

        /// <summary>
        /// Sets the panel to 300 pixels and shrinks it so its bottom does not pass the form's
        /// Bottom; both grids are 20 pixels shorter than the panel. A panel at Top 500 with a form
        /// Bottom of 700 overflows by 100, giving a height of 200 and grids of 180.
        /// </summary>
        void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= (pnlProductBatches.Bottom - this.Bottom);
            }
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
        }

        /// <summary>
        /// Recomputes one row, the current row when no number is given. Nothing changes when
        /// Quantity is empty. Amount and GrossAmount are Quantity times Rate, so 4 at 12.5 gives
        /// 50. An exception abandons the remaining updates, including the totals.
        /// </summary>
        void CalculateRowAmount(int RowNumber = -1)
        {
            if (RowNumber == -1) RowNumber = dgvInventory.CurrentRow.Index;

            try
            {
                if (dgvInventory.Rows[RowNumber].Cells["Quantity"].Value == null || dgvInventory.Rows[RowNumber].Cells["Quantity"].Value == (object)"")
                {
                    return;
                }
                // Quantity and Rate are read from the formatted display text and converted with
                // General.Val.
                double Quantity = General.Val(dgvInventory.Rows[RowNumber].Cells["Quantity"].FormattedValue.ToString());
                double Rate = General.Val(dgvInventory.Rows[RowNumber].Cells["Rate"].FormattedValue.ToString());
               double InvGross, InvTaxableAmount = 0;

                double dblAmount = Quantity * Rate;
                InvTaxableAmount = dblAmount;
                InvGross = dblAmount;
                dgvInventory.Rows[RowNumber].Cells["Amount"].Value = General.GetFormattedValue(InvTaxableAmount);
                double grossAmount = InvTaxableAmount;
                dgvInventory.Rows[RowNumber].Cells["GrossAmount"].Value = General.GetFormattedValue(InvGross);
                dgvInventory.Rows[RowNumber].Cells["GrossAmount"].Value = General.GetFormattedValue(grossAmount);
                // The difference total is quantity minus altered quantity; 4 and 2 give 2.
                double invDiff = Quantity - General.Val(dgvInventory.Rows[RowNumber].Cells["AlteredQuantity"].FormattedValue.ToString());
                dgvInventory.Rows[RowNumber].Cells["DifferenceTotal"].Value = General.GetFormattedValue(invDiff);

                // Row changes reach the footer summary first, and then CalculateTotal runs.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;
                CalculateTotal();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Enter takes the product of the current list row and loads its batches. The batch grid
        /// replaces the list only when batches exist; otherwise the list stays visible.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long ProductID = 0;
                    ProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductId"].Value);
                    // Setting the text raises txtData_TextChanged when the name differs from what
                    // was typed, which writes the name into the current cell and, in the name
                    // column, runs the search again.
                    txtData.Text = dgvProduct.CurrentRow.Cells["Product Name"].Value.ToString();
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
        }
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) ProductBatchDetailsToGrid();
        }

        /// <summary>
        /// Fills the current inventory row from the chosen batch: Size is set to "Single", Shade
        /// takes the batch number, and the barcode is copied before the product details are loaded.
        /// Focus then returns to the grid and the panel is hidden.
        /// </summary>
        void ProductBatchDetailsToGrid()
        {
            try
            {
                dgvInventory.CurrentRow.Cells["Size"].Value = "Single";
                dgvInventory.CurrentRow.Cells["Shade"].Value = dgvProductBatches.CurrentRow.Cells["BatchNum"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["AutoBarCode"].Value = dgvProductBatches.CurrentRow.Cells["AutoBarcode"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false, "AutoBarcode");

                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception ex)
            {

            }
        }
        #region buttons
        /// <summary>
        /// Opens the item master modally.
        /// </summary>
        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Masters.frmItemsGlobal form = new Masters.frmItemsGlobal();
            form.ShowDialog();
        }
        /// <summary>
        /// Controls are cleared only when the user confirms, but the next voucher number is fetched
        /// either way.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ShowMessageBox(JalroNia.Properties.Resources.ResourceManager.GetString("ClearConfirmation"), JalroNia.Properties.Resources.ResourceManager.GetString("CNFClearConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
            {

                ClearControls();
            }
            GetNextVrNo();

        }

        /// <summary>
        /// Resets the form for a new transaction: the transaction ids return to 0, the grid and
        /// texts are emptied, Save, Edit, Delete and Print are disabled, and the cursor goes to the
        /// first writable cell of row 0. Passing false keeps the manual invoice number.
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
            // The grid is scrolled back to the top before its contents are cleared.
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            txtRemarks.Text = "";
            Msg = "";
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
          
            dgvInventory.ClearGridView();
            btnSave.Enabled = false;
            lblGrandTotal.Text = "0";
            txtILRRefNo.Text = "";
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            // For VOUCHERTYPE "500" the source warehouse is chosen in order: the preset warehouse,
            // locked; else the counter warehouse when sales counters are allowed, locked only when
            // DBID_VALUE is "1259"; else the default warehouse. Other voucher types keep the
            // current choice.
            if (VOUCHERTYPE == "500")
            {
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    cbFromGoDown.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    cbFromGoDown.Enabled = false;
                }
                else
                {
                   
                    if ( AccountsSettings.AllowSalesCounter   && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {                      
                        cbFromGoDown.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                        if (ZenbeVia.General.DBID_VALUE.Trim() == "1259")
                        {
                            cbFromGoDown.Enabled = false;
                        }

                    }
                    else
                    {
                        cbFromGoDown.SelectedValue = InventorySettings.defaultWareHouse;
                    }
                }
            }

            // Edit mode is turned off last, after all controls are reset.
            isEdit = false;
        }
        #endregion
    }
}
