/*
 * Handles product entry on the goods delivery form by laying a floating text box (txtData) over
 * the grid cell being edited. Its keystrokes are filtered for numeric columns, and every change is
 * written back into the current grid cell. For product code and name columns, that text drives
 * either an inline product dropdown or a modal popup. Items chosen in the popup are read from
 * ZenbeVia.General.listItemSelected and copied row by row into the grid. The Shown handler applies
 * the startup settings, and RefreshProductInfo fills a purchase and sales history panel under the
 * grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsDelivery : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Runs SP_RPT_Inventory for the branch, product and an optional party, with Stock fixed at
        /// 0. The first result table goes to the purchase grid and the second to the sales grid.
        /// The grid is then shortened and the info panel placed directly beneath it. Any exception
        /// is swallowed, so on failure the panel keeps its earlier state.
        /// </summary>
        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                DataSet ds = new DataSet();
                int Party_ID = 0;
                // Party_ID stays 0 unless the checkbox asks for the selected party's rows only.
                if (chkShowSelectedPartyDetailsOnly.Checked)
                {
                    // The party ID is built by joining text before converting, so a prefix of 1
                    // and a selected value of 25 give 125. A null selection leaves only the
                    // prefix, and a non-numeric result throws into the empty catch.
                    Party_ID = Convert.ToInt32(ZenbeVia.General.CompanyPrefix + cbParty.SelectedValue?.ToString());
                }
                object[,] Parameters ={{"Branch_ID",ZenbeVia.General.BRANCHID},
                                            {"Product_ID",ProductID},{"Party_ID", Party_ID}, 
                                            {"Stock", 0}};
                ds = ZenbeVia.DB.ExecuteQuery_SP("SP_RPT_Inventory", Parameters);
                // The procedure must return at least two tables; with fewer, this throws and none
                // of the layout below runs.
                dgvPurchaseDetails.DataSource = ds.Tables[0];
                dgvSalesDetails.DataSource = ds.Tables[1];
                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();
                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;

                // Shrinks the grid to leave 130 pixels between the masters panel and the amount
                // summary, so the panel placed at the grid's bottom fits above the summary.
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 130;
                pnlProductInfo.Visible = true;
                pnlProductInfo.Top = dgvInventory.Bottom;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Turns on the grid summary row. For an invoked transaction, it recalculates the summary
        /// and totals of the rows already loaded. Otherwise, on the "GOLD" database with a
        /// logged-in employee, it fixes the salesman to that employee and locks the combo. After
        /// that it sets the rate-before-tax option, focus, automatic popups and the tax-on-discount
        /// controls.
        /// </summary>
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            else
            {
                if (ZenbeVia.General.DBID_VALUE.Trim() == "GOLD")
                {
                    if (ZenbeVia.General.EMPLOYEEID > 0)
                    {
                        cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                        cbSalesMan.Enabled = false;
                    }
                }
            }
            // The setting takes precedence; the text file is consulted only when the setting is
            // off.
            if (ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax)
            {
                chkShowRateBeforeTax.Checked = true;
            }
            else
            {
                ShowRateBeforeTax();
            }

            SetNewBillStartingFocus();

            ShowSearchPopupWindowAutomatically();

            ShowProductInfoPopus();

            // The chained assignment gives all three controls the same visibility as the
            // tax-on-bill-discount setting.
            lblTaxOnDiscount.Visible =
                btnBilldiscountDownTaxRate.Visible =
                    txtTaxOnDisc.Visible =
                        ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount;
        }

        #region MethodsForSearchOptions
        /// <summary>
        /// Reads the first line of a text file at a path relative to the process working directory
        /// and converts it to a boolean. A missing file, or text that Convert.ToBoolean rejects,
        /// throws into the empty catch and leaves the checkbox unchanged.
        /// </summary>
        private void ShowRateBeforeTax()
        {
            try
            {
                string rate = "";
                System.IO.StreamReader SR = new System.IO.StreamReader( "WinERPTextConfig/ShowRateBeforeTax.txt");
                rate = SR.ReadLine();
                SR.Close();
                chkShowRateBeforeTax.Checked = Convert.ToBoolean(rate);            
            }
            catch (Exception) { }        
            
        }

        /// <summary>
        /// Opens the item selection dialog only when popup search is enabled and txtData is not
        /// blank. SearchCriteria decides which of the first three constructor arguments receives
        /// the typed text: code, name or OEM code. "BarcodeAuto" is treated like "Code".
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {
               int  WarehouseId = -1;
                // Multi-warehouse billing replaces the combo's warehouse with 0 for the dialog.
                WarehouseId = System.Convert.ToInt32(cbWarehouse.SelectedValue);
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
                    WarehouseId = 0;

                if (SearchCriteria == "Code" || SearchCriteria == "BarcodeAuto")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, WarehouseId, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "Name")
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, WarehouseId, chkInSearch.Checked).ShowDialog();                
                else if (SearchCriteria == "OEM")
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, WarehouseId, chkInSearch.Checked).ShowDialog();
                

                // The shared selection list is checked after the modal dialog closes, and a
                // non-empty list is copied into the grid.
                if (ZenbeVia.General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }

            }
        }

        /// <summary>
        /// Writes each selected item into consecutive grid rows, starting at the current row; for
        /// example, current row 3 and three items fill rows 3, 4 and 5. Each item's auto barcode
        /// goes into the Barcode cell. The current cell then moves to that row so
        /// LoadProductDetailsByAutoBarcode acts on it. The warehouse tag is set before the load and
        /// the name and tag are set again after it, so the row ends with the selected warehouse. An
        /// index past the last row throws into the outer catch and stops copying the remaining
        /// items.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int row = 0;

            // Auto summary is suspended while rows are filled and recalculated once afterwards,
            // instead of after every row.
            dgvInventory.ShowAutoSummary = false;
            try
            {
                row = dgvInventory.CurrentRow.Index;
                for (int i = 0; i < ZenbeVia.General.listItemSelected.Count; i++)
                {
                    string itemId = ZenbeVia.General.listItemSelected[i].AutoBarcode;
                    dgvInventory.Rows[row].Cells["Barcode"].Value = itemId;
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, row];
                    try
                    {
                        dgvInventory.Rows[row].Cells["Warehouse"].Tag = ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception ex) { }
                    LoadProductDetailsByAutoBarcode(false);
                    try
                    {
                        dgvInventory.Rows[row].Cells["Warehouse"].Value = ZenbeVia.General.listItemSelected[i].WarehouseName;
                        dgvInventory.Rows[row].Cells["Warehouse"].Tag = ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception ex) { }
                    row++;
                }
            }
            catch (Exception ex) { }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // The search text is cleared unless focus ended on the Quantity column, where the box
            // holds the quantity being typed.
            if (!(dgvInventory.CurrentCell.ColumnIndex == dgvInventory.Columns["Quantity"].Index))
            {
                txtData.Text = "";
            }
        }
        #endregion

        /// <summary>
        /// Assigning txtData.Text also raises this handler, including when a cell is entered, so
        /// each branch runs on the cell's existing value as well as on typing.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Quantity":
                case "MRP":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();
                    break;
                case "DiscountPercentage":
                    dgvInventory.CurrentRow.Cells["DiscountPercentage"].Value = txtData.Text;
                    break;
                // Stores the typed rate and derives a discount percentage against the row's
                // per-unit amount. Note that the variable named discount first holds the new rate.
                // For example, Total_Amount 200 and Quantity 2 give a per-unit amount of 100, so a
                // rate of 90 gives ((90 / 100) - 1) * 100 = -10.
                case "Rate":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    double amt_ex_tax = 0, quantity = 0, perrate = 0, discount = 0;

                    amt_ex_tax = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Total_Amount"].Value);
                    quantity = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Value);
                    discount = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value);

                    // A zero quantity is treated as 1 so the per-unit amount is never a division
                    // by zero.
                    if (quantity == 0)
                        quantity = 1;

                    perrate = amt_ex_tax / quantity;
                    if (perrate != 0)
                    {
                        discount = ((discount / perrate) - 1) * 100;
                    }
                    else
                    {
                        discount = 0;
                    }
                    dgvInventory.CurrentRow.Cells["DiscountPercentage"].Value = discount.ToString(ZenbeVia.General.GetNumericFormat());

                    break;
                // When popup search is enabled, the popup opens only if automatic popup is ticked,
                // more than two characters are typed, and the row has no ProductID yet. In every
                // popup-enabled case the inline search below is skipped.
                case "ItemName":
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                        if (chkShowSearchPopupWindowAutomatically.Checked & txtData.Text.Length > 2)
                            if (dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue.ToString() == "")
                            {
                                ShowProductSearchPopupWindow("Name");
                                return;
                            }
                    
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                        return;

                    if (txtData.Text.Trim() != "")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        string strbarcode = "";
                        // With in-search ticked and more than two characters, a leading % is added
                        // so the lookup is not limited to the start of the text.
                        if (chkInSearch.Checked && txtData.Text.Length > 2)
                        {
                            strbarcode = "%" + txtData.Text;
                        }
                        else
                        {
                            strbarcode = txtData.Text;
                        }

                        if (ZenbeVia.Settings.InventorySettings.AdvancedProductSearching)
                        {
                            // Advanced searching turns spaces into %, so "red pen" is sent as
                            // "red%pen".
                            strbarcode = strbarcode.Replace(" ", "%");
                        }

                        DataTable dtbl = new DataTable();
                        dtbl = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(strbarcode);

                        string query = "";

                        // Non-stock items are removed with a DataView row filter unless the
                        // settings allow them in sales.
                        if (!ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales)
                        {
                            query = " MAINGROUP <> 'NON-STOCK'";
                            DataView dvt = new DataView();
                            dvt = dtbl.DefaultView;
                            dvt.RowFilter = query;
                            dtbl = dvt.ToTable();
                        }



                        // Only distinct rows over these six columns are shown. The dropdown panel
                        // is then aligned under the current cell, using the cell's display
                        // rectangle offset by the grid's top.
                        dgvProduct.DataSource = dtbl.DefaultView.ToTable(true, new string[] { "ProductID", "ItemName", "SaleRate", "BARCODE", "MTF_SALERATE", "TaxTypeID" });
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        // ItemName gets 60% and SaleRate 20% of the dropdown grid's width.
                        dgvProduct.Columns["ItemName"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.6);
                        dgvProduct.Columns["SaleRate"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.2);
                        SetProductPanelSize();
                        dgvProduct.Columns["ProductID"].Visible = false;
                        dgvProduct.LoadGridViewDesignSettings();
                    }
                    else
                    {
                        // Blank text hides the dropdown instead of searching.
                        pnlProductBatches.Visible = false;
                    }
                    break;
                // Works like the ItemName branch, but with no automatic popup, with the leading %
                // added from two characters, and with the lookup called with true as its second
                // argument. The cell gets the text even when it is blank. Blank text or a lone "%"
                // skips the lookup without hiding the panel.
                case "ProductCode":
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                        return;
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    string cdString = "";
                    if (txtData.Text != "" && txtData.Text != "%")
                    {

                        if (chkInSearch.Checked && txtData.Text.Length > 1)
                        {
                            cdString = "%" + txtData.Text;
                        }
                        else
                        {
                            cdString = txtData.Text;
                        }

                        DataTable dtbl = new DataTable();
                        dtbl = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(cdString, true);

                        string query = "";
                        if (!ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales)
                        {
                            query = " MAINGROUP <> 'NON-STOCK'";
                            DataView dvt = new DataView();
                            dvt = dtbl.DefaultView;
                            dvt.RowFilter = query;
                            dtbl = dvt.ToTable();
                        }

                        dgvProduct.DataSource = dtbl.DefaultView.ToTable(true, new string[] { "ProductID", "ItemName", "SaleRate", "BARCODE", "MTF_SALERATE", "TaxTypeID" });
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        SetProductPanelSize();
                        dgvProduct.Columns["ItemName"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.6);
                        dgvProduct.Columns["SaleRate"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.2);
                        dgvProduct.Columns["ProductID"].Visible = false;
                        dgvProduct.LoadGridViewDesignSettings();
                    }
                    break;
            }
        }

        /// <summary>
        /// Starts the dropdown panel at 300 pixels and trims it by however far it would extend past
        /// the form's bottom; 50 pixels past leaves 250. Both inner grids are set 20 pixels shorter
        /// than the panel, and the product name label sits just below them.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height = pnlProductBatches.Height - (pnlProductBatches.Bottom - this.Bottom);
            }
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }

        /// <summary>
        /// Only the listed numeric columns pass the key event to ZenbeVia.General.IsNumeric; all
        /// other columns accept any key.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "OEMItemCode":
                case "Rate":
                case "MRP":
                case "Quantity":
                case "DiscountPercentage":
                case "Discount":
                case "Total_Amount":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
            }
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {           
        }

        #region CalculationMethods
        /// <summary>
        /// Recalculates the row amount each time a cell finishes validation.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();
        }
        #endregion

        /// <summary>
        /// Hides the editor box for read-only columns. Otherwise it hides the product dropdown and
        /// either overlays txtData on editable text columns or leaves the cell to the grid.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly == true)
            {
                txtData.Visible = false;
            }
            else
            {
                pnlProductBatches.Visible = false;
                
                switch (dgvInventory.Columns[e.ColumnIndex].Name)
                {
                    case "ProductCode":
                    case "ItemName":
                    case "Barcode":
                    case "ItemDescription":
                    case "Rate":
                    case "DiscountPercentage":
                    case "MRP":
                    case "Quantity":

                        // When manual product selection is disallowed, the ItemName cell is made
                        // read-only and focus returns to the grid, so a product can only arrive by
                        // other entry paths.
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "ItemName")
                        {
                            if (!ZenbeVia.Settings.InventorySettings.AllowMannualProductSelectionInSales)
                            {
                                dgvInventory.CurrentCell.ReadOnly = true;
                                txtData.Visible = false;
                                dgvInventory.Focus();
                                return;
                            }
                            else
                            {
                                dgvInventory.CurrentCell.ReadOnly = false;
                            }
                        }

                        if (dgvInventory.Columns[e.ColumnIndex].Name == "Barcode" || dgvInventory.Columns[e.ColumnIndex].Name == "ProductCode" || dgvInventory.Columns[e.ColumnIndex].Name == "ItemName")
                        {
                            // Entering a product identity column closes the info panel and gives
                            // the grid 100 pixels of height back.
                            if (pnlProductInfo.Visible)
                            {
                                pnlProductInfo.Visible = false;
                                dgvInventory.Height = dgvInventory.Height + 100;
                            }
                        }

                        DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        // The box is placed at the cell's position offset by the grid's location.
                        // Its minimum size comes from the visible, clipped part of the cell, while
                        // its width and height come from the full cell, each one pixel smaller.
                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;

                        txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        txtData.Visible = true;
                        if (cell.Value != null)
                        {
                            txtData.Text = cell.Value.ToString();
                        }
                        else
                        {
                            txtData.Text = "";
                        }
                        txtData.BringToFront();
                        txtData.SelectAll();                        
                        txtData.Focus();
                            break;
                    // A blocked discount right makes the whole Discount column read-only. The
                    // editor box is hidden in either case, so any allowed edit happens directly in
                    // the grid.
                    case "Discount":
                        if (ZenbeVia.UserRights.HasBlockedDiscountRight(this.FormCode)) {
                            dgvInventory.Columns[e.ColumnIndex].ReadOnly = true;
                        }
                        txtData.Visible = false;
                        break;

                    // All other editable columns are edited directly in the grid, with the box
                    // hidden and focus returned to the grid.
                    default:
                        txtData.Visible = false;
                        dgvInventory.Focus();
                        break;
                }
            }
        }

        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
         }

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
        }


    }
}
