/*
 * Runs item entry for a transaction grid (dgvInventory) by laying the text box txtData over the
 * editable cell the user enters and pushing each text change back into that cell. Depending on the
 * column, a change recalculates the row amount, recomputes a margin, or starts a product search.
 * The search either opens a modal popup form, whose picks arrive in the shared
 * ZenbeVia.General.listItemSelected and are copied into consecutive rows, or fills the inline
 * panel pnlProductBatches with matches. Pressing Enter on a match swaps that panel to the
 * product's batches. The Shown handler sets the starting state: summary row, salesman lock,
 * rate-before-tax toggle and focus.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmStaffFood : ZenbeVia.Windows.Forms.Form
    {
        #region Form EventS 

        /// <summary>
        /// When isInvokingTrans is set, only the summary and total are recalculated and the
        /// salesman is left alone. Otherwise the salesman combo is fixed to the logged-in employee,
        /// but only when the trimmed DBID_VALUE equals ObjectContext.DATABASE and EMPLOYEEID is
        /// positive. The rate-before-tax box is ticked when the inventory setting is on; when it is
        /// off, the stored JSON toggle decides.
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

                if (ZenbeVia.General.DBID_VALUE.Trim() == ObjectContext.DATABASE)
                {
                    if (ZenbeVia.General.EMPLOYEEID > 0)
                    {
                        cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                        cbSalesMan.Enabled = false;
                    }

                }
            }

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
            lblTaxOnDiscount.Visible = btnBilldiscountDownTaxRate.Visible = txtTaxOnDisc.Visible = ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount;
        }

        /// <summary>
        /// Reads only the first line of a JSON file resolved against the working directory and
        /// passes it to Convert.ToBoolean, so "true" or "false" in any case sets the box. An empty
        /// file gives a null line, which converts to false. A missing file or any other text
        /// throws, and the catch leaves the checkbox unchanged.
        /// </summary>
        private void ShowRateBeforeTax()// Json setting for Toggle setting chkShowRateBeforeTax
        {
            try
            {
                string AllLines = "";
                System.IO.StreamReader SR = new System.IO.StreamReader("./Json/ShowRateBeforeTaxToggle_Setting.Json");
                AllLines = SR.ReadLine();
                SR.Close();
                chkShowRateBeforeTax.Checked = Convert.ToBoolean(AllLines);
            }
            catch (Exception)
            {
            } 
            
        }
        #endregion
        #region User-defined Methods
        /// <summary>
        /// Does nothing unless popup search is enabled and txtData holds non-blank text.
        /// SearchCriteria chooses which of the popup's first three arguments gets the typed text:
        /// "Code" and "AutoBarcode" share the first, "Name" uses the second and "Barcode" the
        /// third. Any other value opens no dialog, but the shared selection list is still checked
        /// afterwards.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {
                
                int warehouseID = -1;
                // The selected warehouse limits the popup search. With multi-warehouse billing on
                // it is replaced by 0, whatever the combo shows.
                warehouseID = Convert.ToInt32(cbWarehouse.SelectedValue);
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
                    warehouseID = 0;
                if (SearchCriteria == "Code" || SearchCriteria == "AutoBarcode")
                {
                    new Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE,warehouseID, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "Name")
                {
                    new Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE,warehouseID, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "Barcode")
                {
                    new Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE,warehouseID, chkInSearch.Checked).ShowDialog();
                }
                // ShowDialog blocks until the popup closes, so the popup's picks are already in
                // listItemSelected when this check runs.
                if (ZenbeVia.General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }

        /// <summary>
        /// Places each popup pick in its own row, starting at the current row and moving down. For
        /// example, with the current row at 3 and two picks, they fill rows 3 and 4. Auto summary
        /// is switched off during the loop and recalculated once at the end. An exception anywhere
        /// in the loop ends it quietly, so later picks are not placed, but the summary is still
        /// restored.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int i = 0;
            dgvInventory.ShowAutoSummary = false;
            try
            {
                i = dgvInventory.CurrentRow.Index;
                for (int cnt = 0; cnt < ZenbeVia.General.listItemSelected.Count; cnt++)
                {

                    string barcode = ZenbeVia.General.listItemSelected[cnt].AutoBarcode;
                    dgvInventory.Rows[i].Cells[PCode.Name].Value = barcode;

                    // LoadProductDetailsByAutoBarcode takes no row argument, so the current cell
                    // is moved to row i first and the load acts on the row just given its code.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, i];

                    try
                    {
                        // The warehouse tag is set before the load and set again after it,
                        // together with the warehouse name, so the popup's warehouse is what the
                        // row holds once loading is done.
                        dgvInventory.Rows[i].Cells[WarehouseID.Name].Tag = ZenbeVia.General.listItemSelected[cnt].WarehouseID.ToString(); ;
                    }
                    catch (Exception)
                    {

                    }
                    LoadProductDetailsByAutoBarcode(false);
                    try
                    {
                        dgvInventory.Rows[i].Cells[WarehouseID.Name].Value = ZenbeVia.General.listItemSelected[cnt].WarehouseName;
                        dgvInventory.Rows[i].Cells[WarehouseID.Name].Tag = ZenbeVia.General.listItemSelected[cnt].WarehouseID.ToString();
                    }
                    catch (Exception)
                    {

                    }
                    i = i + 1;
                    
                }
            }
            catch (Exception ex)
            {

            }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // The typed text is kept only when the cursor ends on the bill-quantity column.
            // Clearing it raises txtData_TextChanged for whichever column is current.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["dgvGpBillQty"].Index)
            {
                txtData.Text = "";
            }

        }
        #endregion
        #region Item Search Events

        #region Text Changing Events
        /// <summary>
        /// Dispatches on the name of the current column, so the same keystroke means a value, a
        /// barcode or a search query depending on where the cursor sits.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "dgvGpBillQty":
                case "dgvGpRate":

                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();
                    break;
                case "dgvGpBarcode":
                    dgvInventory.CurrentRow.Cells[BarCode.Name].Value = txtData.Text;
                    break;
                case "dgvGpReassignedPrice":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    // Margin is the reassigned price measured against unit cost, where unit cost
                    // is the composite-rate cell divided by quantity. For example, a composite
                    // rate of 200 with a quantity of 4 gives a unit cost of 50, and a reassigned
                    // price of 60 then gives (60/50 - 1) * 100 = 20. A quantity of 0 is treated as
                    // 1, and a unit cost of 0 leaves the margin at 0.
                    double amount = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["dgvCompositeRate"].Value);
                    double quantity = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["dgvGpBillQty"].Value);
                    double reassignedPrice = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["dgvGpReassignedPrice"].Value);
                    if (quantity == 0)
                    {
                        quantity = 1;
                    }
                    double unitCost = amount / quantity;
                    double marginPercent = 0;
                    if (unitCost != 0)
                    {
                        marginPercent = (reassignedPrice / unitCost - 1) * 100;
                    }
                    dgvInventory.CurrentRow.Cells[Margin.Name].Value = marginPercent.ToString(ZenbeVia.General.GetNumericFormat());
                    break;
                case "dgvGpItemCode":
                    // Opens the popup by name, not by code, once more than two characters are
                    // typed. This needs both the popup setting and the auto-popup box on, and the
                    // row must have no PCode yet, so a row that already holds a product is not
                    // searched again. The single & still gives a plain boolean AND here.
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && chkShowSearchPopupWindowAutomatically.Checked & txtData.Text.Length > 2 && dgvInventory.CurrentRow.Cells[PCode.Name].FormattedValue.ToString() == "")
                    {
                        ShowProductSearchPopupWindow("Name");
                    }


                    else if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == false)
                    {
                        if (txtData.Text.Trim() != "")
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            string query = "";
                            // A leading % is added only when the in-search box is ticked and more
                            // than two characters are typed. The description column lowers this
                            // threshold to more than one.
                            if (chkInSearch.Checked && txtData.Text.Length > 2)
                            {
                                query = "%" + txtData.Text;
                            }
                            else
                            {
                                query = txtData.Text;
                            }


                            if (ZenbeVia.Settings.InventorySettings.AdvancedProductSearching)
                            {
                                // Every "1" in the query is replaced by the bracketed text; for
                                // example, "A1" becomes "A[1|I|!|l]" before it reaches the query.
                                query = query.Replace("1", "[1|I|!|l]");
                            }


                            DataTable dtMaster = new DataTable();
                            dtMaster = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(query, false, "");
                            string RowFilter1 = "";
                            if (!ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales)
                            {

                                // When non-stock items are hidden, a row is kept if its
                                // ClosingBalance is positive or its NoMaintaintStock is 'YES'.
                                // ToTable then copies only the rows the filter kept.
                                RowFilter1 = "ClosingBalance > 0 or NoMaintaintStock = 'YES'";
                                DataView dv = new DataView();
                                dv = dtMaster.DefaultView;
                                dv.RowFilter = RowFilter1;

                                dtMaster = dv.ToTable();
                            }

                            // ToTable(true, ...) keeps distinct rows over these six columns, so
                            // result rows that match on all of them appear once in the list. The
                            // panel is then placed just below the current cell.
                            dgvProduct.DataSource = dtMaster.DefaultView.ToTable(true, "ProductID", "Description", "SalesRate", "AutoBarcode", "BalanceQuantity", "Size");
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                            // The description gets 60% and the sales rate 20% of the list width;
                            // the other visible columns share what is left.
                            dgvProduct.Columns["Description"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                            dgvProduct.Columns["SalesRate"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                            SetProductPanelSize();

                            // ProductID is hidden but kept, because dgvProduct_KeyDown reads it
                            // from the selected row to load batches.
                            dgvProduct.Columns["ProductID"].Visible = false;
                            dgvProduct.LoadGridViewDesignSettings();


                        }
                        else
                        {
                            pnlProductBatches.Visible = false;
                        }
                    }

                    break;
                case "dgvGpDescription":
                    // Unlike the code column, the text is written into the cell even when it is
                    // empty. A search runs only when the text is neither empty nor a lone "%", and
                    // the true second argument sets this lookup apart from the code search.
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == false)
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        string query = "";
                        if (txtData.Text != "" && txtData.Text != "%")
                        {
                            if ((chkInSearch.Checked) && txtData.Text.Length > 1)
                            {
                                query = "%" + txtData.Text;
                            }
                            else
                            {
                                query = txtData.Text;
                            }

                            DataTable dtMaster = new DataTable();
                            dtMaster = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(query, true, "");
                            string RowFilter1 = "";
                            if (!ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales)
                            {

                                RowFilter1 = "ClosingBalance > 0 or NoMaintaintStock = 'YES'";
                                DataView dv = new DataView();
                                dv = dtMaster.DefaultView;
                                dv.RowFilter = RowFilter1;

                                dtMaster = dv.ToTable();
                            }

                            dgvProduct.DataSource = dtMaster.DefaultView.ToTable(true, "ProductID", "Description", "SalesRate", "AutoBarcode", "BalanceQuantity", "Size");
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                            SetProductPanelSize();
                            dgvProduct.Columns["Description"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                            dgvProduct.Columns["SalesRate"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                            dgvProduct.Columns["ProductID"].Visible = false;

                            dgvProduct.LoadGridViewDesignSettings();
                        }
                    }
                    break;
            }

        }

        /// <summary>
        /// Starts the panel at 300 px and trims it so its Bottom stays within the form's Bottom.
        /// For example, a panel at Top 500 on a form with Bottom 700 has its height cut from 300 to
        /// 200. Both grids are then 180 px tall, and the product label sits at 183, in the 20 px
        /// strip left below them.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;

            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= (pnlProductBatches.Bottom - this.Bottom);
            }
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }
        #endregion
        /// <summary>
        /// Numeric columns, including the serial, batch and date columns, pass each key to
        /// ZenbeVia.General.IsNumeric. Every other column accepts any key.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "dgvGpBarcode":
                case "dgvGpSerialNo":
                case "dgvGpMRP":
                case "dgvGpBatchCode":
                case "dgvGpMfgDate":
                case "dgvGpExpDate":
                case "dgvGpBillQty":
                case "dgvCompositeRate":
                case "dgvGpRate":
                case "dgvGpStockInHand":
                case "dgvGpReassignedPrice":
                case "dgvGpDiscPer":
                case "dgvGpDiscAmt":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
                default:
                    break;
            }

        }
        #endregion


        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {

        }




        /// <summary>
        /// The row amount is recalculated after every validated cell, whichever column it is in.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();
        }

        /// <summary>
        /// Shows the overlay text box only for the data columns listed below. Read-only columns
        /// hide it. The discount columns hide it and may be locked, and any other column hides it
        /// and returns focus to the grid. Any open product panel is closed before the new cell is
        /// handled.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly)
            {
                txtData.Visible = false;
                return;
            }
            pnlProductBatches.Visible = false;

            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case "dgvGpItemCode":
                case "dgvGpAutoBarcode":
                case "dgvGpBarcode":
                case "dgvGpDescription":
                case "dgvGpBillQty":
                case "dgvGpRate":
                case "dgvGpGrossAmount":
                case "dgvGpReassignedPrice":
                    #region data controls

                    if (dgvInventory.Columns[e.ColumnIndex].Name == "dgvGpItemCode")
                    {
                        // When manual product selection is not allowed, the item-code cell becomes
                        // read-only and the method returns before the text box is placed, so codes
                        // can only come from the other entry paths.
                        if (ZenbeVia.Settings.InventorySettings.AllowMannualProductSelectionInSales == false)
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
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "dgvGpItemCode" || dgvInventory.Columns[e.ColumnIndex].Name == "dgvGpDescription" || dgvInventory.Columns[e.ColumnIndex].Name == "dgvGpAutoBarcode")
                    {
                        // The grid grows by 100 px only while the info panel is visible, so
                        // repeated cell entries do not keep enlarging it.
                        if (pnlProductInfo.Visible)
                        {
                            pnlProductInfo.Visible = false;
                            dgvInventory.Height = dgvInventory.Height + 100;
                        }
                    }
                    DataGridViewCell cel = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];


                    // Position and minimum size use the clipped cell rectangle, while width and
                    // height use the full one. This keeps the box over the visible part of the
                    // cell while still sizing it to the whole cell.
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    // Copying the cell value into txtData raises txtData_TextChanged for the
                    // entered column. That writes the same value back and, in the code or
                    // description column with popup search off, can run an inline search straight
                    // away.
                    if (cel.Value != null)
                    {
                        txtData.Text = cel.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }
                    txtData.BringToFront();
                    txtData.SelectAll();
                    txtData.Focus();
                    #endregion
                    break;
                case "dgvGpDiscPer":
                case "dgvGpDiscAmt":
                    #region No control
                    // If the user's discount right is blocked, the whole discount column is made
                    // read-only. Nothing in this code clears that flag again, so it stays for
                    // later rows. txtData is hidden so the grid's own editor handles these cells.
                    if (ZenbeVia.UserRights.HasBlockedDiscountRight(FormCode))
                    {
                        dgvInventory.Columns[e.ColumnIndex].ReadOnly = true;
                    }
                    txtData.Visible = false;

                    #endregion
                    break;
                default:
                    #region Close Everything
                    txtData.Visible = false;
                    dgvInventory.Focus();
                    #endregion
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
        /// Enter loads the batches of the highlighted product. The panel switches from the product
        /// list to the batch grid only when batches exist; otherwise the list stays open. The
        /// Rows.Count check keeps CurrentRow from being read on an empty list.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long ProductID = 0;
                    ProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);

                    LoadProductBatchGrid(ProductID);
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        lblproductName.Text = txtData.Text;
                        lblproductName.Visible = true;
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }


                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace removes the last character of txtData, for example "abc" becomes "ab".
                // This raises txtData_TextChanged and refreshes the search. Text of one character
                // is left unchanged, so the query never becomes empty from here.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, (txtData.Text.Length) - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        /// <summary>
        /// Follows the same batch display as Enter in dgvProduct_KeyDown, but places the panel
        /// under the current cell and labels it with the given name instead of the typed text. The
        /// label text is set even when no batches are found, though the panel is shown only when
        /// there are batches.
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
