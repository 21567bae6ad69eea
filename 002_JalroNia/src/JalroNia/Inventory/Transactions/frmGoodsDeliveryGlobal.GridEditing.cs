/*
 * Handles cell editing for the delivery form's item grid. A floating text box, txtData, is placed
 * over the active cell when that cell is entered. As the user types, its text is copied into the
 * cell, which triggers row recalculation, a margin update or a product lookup depending on the
 * column. Product lookups either open a modal popup, whose picks are read from
 * General.listItemSelected and written into consecutive rows, or fill an inline product list under
 * the cell. A product info panel shows purchase and sales history below the grid, and the Shown
 * handler applies summary, salesman, rate-before-tax and focus settings.
 */
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.ServiceProcess;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using System.Net.NetworkInformation;
using System.Linq;
using System.Web;
using System.Security.Cryptography;
using Newtonsoft.Json;
using TaxProEInvoice.API;
using System.Windows.Media.Animation;
using DevExpress.XtraEditors.Controls;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsDeliveryGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Display Details

        /// <summary>
        /// Loads purchase history into dgvPurchaseDetails and sales history into dgvSalesDetails
        /// from the first two tables of one stored procedure result, then docks pnlProductInfo
        /// under a shortened item grid. Any failure is swallowed, so the panel keeps its previous
        /// state.
        /// </summary>
        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                DataSet DS = new DataSet();

                int intPartyID = 0;


                // PartyID stays 0 unless the checkbox is ticked; Convert.ToInt32 of a null string
                // also gives 0, so no selected party behaves like an unfiltered request.
                if (chkShowSelectedPartyDetailsOnly.Checked)
                {
                    intPartyID = Convert.ToInt32(cbParty.SelectedValue?.ToString());
                }


                object[,] L = {
                    {"BranchID",General.BRANCHID },
                    {"ProductID",ProductID},
                    {"PartyID",intPartyID},
                    {"NatureID",0 }
                };

                DS = ZenbeVia.DB.ExecuteQuery_SP("sp_Masters_Inventory_ProductPurchaseDetailsSalesDetails", L);



                dgvPurchaseDetails.DataSource = DS.Tables[0];
                dgvSalesDetails.DataSource = DS.Tables[1];
                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();

                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;
                // The grid is sized to the gap between pnlMasters and pnlAmountSummary minus 130,
                // so the 205-high panel fits below it; e.g. masters bottom 200 and summary top 700
                // give a grid height of 370.
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom-130;

                pnlProductInfo.Visible = true;
                pnlProductInfo.Top = dgvInventory.Bottom;
            }
            catch (Exception exc)
            {

            }
        }

        /// <summary>
        /// On a transaction opened from elsewhere (isInvokingTrans), totals are recomputed for the
        /// loaded rows; otherwise, for one specific DBID_VALUE and a logged-in employee, the
        /// salesman is preset to that employee and locked.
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
                if (ZenbeVia.General.DBID_VALUE.Trim() == "LOOMS")
                {
                    if (ZenbeVia.General.EMPLOYEEID > 0)
                    {
                        cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                        cbSalesMan.Enabled = false;
                    }
                }
            }

            // The global setting forces the checkbox on; otherwise the last saved state is
            // restored from disk.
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

            // The bill-discount tax button, its label and its text box are shown or hidden
            // together from a single setting.
            btnBilldiscountDownTaxRate.Visible = lblTaxOnDiscount.Visible = txtTaxOnDisc.Visible = ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount;
        }

        /// <summary>
        /// Reads the first line of ToolBarState3.tlbr under BasePath and parses it as a boolean
        /// ("True"/"False", any case). An empty file yields null, which Convert.ToBoolean turns
        /// into false; a missing file or unparsable text throws, and the exception is swallowed,
        /// leaving the checkbox unchanged.
        /// </summary>
        private void ShowRateBeforeTax()
        {
            try
            {
                string strInPutData = "";

                StreamReader reader = new StreamReader(BasePath + "\\ToolBarState3.tlbr");
                strInPutData = reader.ReadLine();

                reader.Close();

                chkShowRateBeforeTax.Checked = Convert.ToBoolean(strInPutData);
            }
            catch (Exception ex)
            {

            }
        }
        #endregion

        #region Item Search

        /// <summary>
        /// Runs only when popup search is enabled and txtData holds non-blank text. The criterion
        /// decides which of the dialog's first three arguments receives the typed text; any other
        /// criterion opens no dialog, but the selection list is still checked afterwards.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {
                int intWarehouseID = -1;
                // Convert.ToInt32 of a null SelectedValue gives 0; with multi-warehouse billing
                // the warehouse is always forced to 0, whatever is selected.
                intWarehouseID = Convert.ToInt32(cbWarehouse.SelectedValue);
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling) intWarehouseID = 0;


                if (SearchCriteria == "Code" || SearchCriteria == "BarCode")
                {
                    JalroNia.Inventory.Masters.frmItemPopupSelection frm = new JalroNia.Inventory.Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, intWarehouseID, chkInSearch.Checked);
                    frm.ShowDialog();
                }
                else if (SearchCriteria == "ItemName")
                {
                    JalroNia.Inventory.Masters.frmItemPopupSelection frm = new JalroNia.Inventory.Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, intWarehouseID, chkInSearch.Checked);
                    frm.ShowDialog();
                }
                else if (SearchCriteria == "Category")
                {
                    JalroNia.Inventory.Masters.frmItemPopupSelection frm = new JalroNia.Inventory.Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, intWarehouseID, chkInSearch.Checked);
                    frm.ShowDialog();
                }
                // Picks are read from the shared General.listItemSelected after the modal dialog
                // closes, not from the dialog object.
                if (ZenbeVia.General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }
        /// <summary>
        /// Writes each popup selection into consecutive grid rows, starting at the current row.
        /// Auto-summary is switched off for the loop and restored, with one recalculation, at the
        /// end, even when the loop throws.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int intRow = 0;
            dgvInventory.ShowAutoSummary = false;
            try
            {


                // A null CurrentRow throws here; the outer catch then skips all items, but the
                // summary is still restored below.
                intRow = dgvInventory.CurrentRow.Index;

                for (int i = 0; i < ZenbeVia.General.listItemSelected.Count; i++)
                {
                    string StrBarcode = ZenbeVia.General.listItemSelected[i].AutoBarcode;

                    // The barcode, the current cell and the warehouse tag are all set on the
                    // target row before LoadProductDetailsByAutoBarcode runs for it.
                    dgvInventory.Rows[intRow].Cells["colLineBarcode"].Value = StrBarcode;
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, intRow];
                    try
                    {
                        dgvInventory.Rows[intRow].Cells["colLineWarehouse"].Tag = ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception ex)
                    {
                    }

                    LoadProductDetailsByAutoBarcode(false);

                    try
                    {
                        // The warehouse name and tag are written again after loading, so the row
                        // ends up with the popup's warehouse whatever loading put in those cells.
                        dgvInventory.Rows[intRow].Cells["colLineWarehouse"].Value = ZenbeVia.General.listItemSelected[i].WarehouseName;
                        dgvInventory.Rows[intRow].Cells["colLineWarehouse"].Tag = ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception ex)
                    {

                    }

                    // If the grid has fewer rows than selections, indexing throws and the outer
                    // catch stops the loop, leaving the remaining items unwritten.
                    intRow++;
                }
            }
            catch (Exception ex)
            {

            }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();

            // txtData is cleared unless the current cell ends up in the quantity column, where its
            // text is kept.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["colLineQty"].Index)
            {
                txtData.Text = "";
            }
        }
        #endregion

        #region Product Events
        /// <summary>
        /// Each text change is mirrored into the current cell, and the column name picks what else
        /// happens.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "colLineQty":
                case "colLineDisc":
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        // Quantity and discount edits recompute the row amount immediately on
                        // every keystroke.
                        CalculateRowAmount(-1);

                        break;
                    }
                case "colLineMargin":
                    {
                        dgvInventory.CurrentRow.Cells["colLineMargin"].Value = txtData.Text;
                        break;
                    }
                // Margin is the percent by which rate exceeds unit cost, where unit cost is the
                // CostRate cell divided by quantity and zero quantity counts as 1. Example: cost
                // 200, qty 2 gives unit 100; rate 125 gives ((125/100)-1)*100 = 25.
                case "colLineRate":
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;

                        double b, m, d;

                        double Cost = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colLineCostRate"].Value);


                        double LineQty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colLineQty"].Value);
                        b = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colLineRate"].Value);
                        if (LineQty == 0) LineQty = 1;
                        m = Cost / LineQty;

                        // A zero unit cost would divide by zero, so the margin is set to 0
                        // instead.
                        if (m == 0)
                        {
                            d = 0;
                        }
                        else
                        {
                            d = ((b / m) - 1) * 100;
                        }
                        dgvInventory.CurrentRow.Cells["colLineMargin"].Value = d.ToString(ZenbeVia.General.GetNumericFormat());


                        break;
                    }
                case "colLineCode":
                    {
                        // The popup opens as an item-name search only when automatic popup is
                        // ticked, more than two characters are typed and the row has no item name
                        // yet; otherwise, with popup search enabled, typing in the code column
                        // does nothing further here.
                        if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && chkShowSearchPopupWindowAutomatically.Checked && txtData.Text.Length > 2 && dgvInventory.CurrentRow.Cells["colLineItemName"].FormattedValue.ToString()=="")
                        {
                            ShowProductSearchPopupWindow("ItemName");
                        }
                        else
                        {
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch) return;
                            if (txtData.Text.Trim() != "")
                            {

                                dgvInventory.CurrentCell.Value = txtData.Text;


                                string strFilter1 = "";

                                // With in-search ticked and more than two characters, the filter
                                // is prefixed with %; shorter text is passed as typed.
                                if (chkInSearch.Checked && txtData.Text.Length > 2)
                                {
                                    strFilter1 = "%" + txtData.Text;
                                }
                                else
                                {
                                    strFilter1 = txtData.Text;
                                }

                                if (ZenbeVia.Settings.InventorySettings.AdvancedProductSearching)
                                {
                                    // Single quotes are doubled only when advanced searching is
                                    // on.
                                    strFilter1 = strFilter1.Replace("'", "''");
                                }


                                DataTable D = new DataTable();
                                // The code branch passes false as the second argument, while the
                                // item-name branch below passes true.
                                D = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(strFilter1, false, "", false);

                                string S1 = "";
                                // Unless non-stock items are allowed, only rows with ProductType=0
                                // are kept, via a filtered copy of the table.
                                if (!ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales)
                                {
                                    S1 = "ProductType=0";
                                    DataView View = new DataView();
                                    View = D.DefaultView;
                                    View.RowFilter = S1;
                                    D = View.ToTable();
                                }

                                // ToTable(true, ...) keeps only distinct combinations of these six
                                // columns, so rows that differ only in other columns show once.
                                dgvProduct.DataSource = D.DefaultView.ToTable(true, "ProductID", "AutoBarcode", "Productname", "ProductCode", "uomid", "Uomdescription");

                                // The list panel is placed directly under the current cell, using
                                // the cell's visible rectangle.
                                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                                pnlProductBatches.Visible = dgvProduct.Visible = true;

                                dgvProduct.Width = pnlProductBatches.Width;
                                dgvProductBatches.Visible = false;
                                lblproductName.Visible = false;

                                // AutoBarcode takes 60% and Productname 20% of the list width;
                                // e.g. a 500-pixel list gives 300 and 100.
                                dgvProduct.Columns["AutoBarcode"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                                dgvProduct.Columns["Productname"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);

                                SetProductPanelSize();
                                dgvProduct.Columns["ProductID"].Visible = false;
                                dgvProduct.LoadGridViewDesignSettings();
                            }
                            else
                            {
                                pnlProductBatches.Visible = false;
                            }

                        }
                        break;
                    }

                case "colLineItemName":
                    {
                        // The item-name branch has no automatic popup path; with popup search
                        // enabled it returns before copying the text into the cell.
                        if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch) return;

                        dgvInventory.CurrentCell.Value = txtData.Text;

                        string strFilter1 = "";

                        // Empty text and the literal text "Category" skip the lookup, leaving the
                        // panel as it was. Here in-search needs only more than one character, and
                        // quotes are not doubled.
                        if (txtData.Text != "" && txtData.Text != "Category")
                        {
                            if (chkInSearch.Checked && txtData.Text.Length > 1)
                            {
                                strFilter1 = "%" + txtData.Text;
                            }
                            else
                            {
                                strFilter1 = txtData.Text;
                            }

                            DataTable D = new DataTable();
                            D = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(strFilter1, true, "", false);

                            string S1 = "";
                            if (!ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales)
                            {
                                S1 = "ProductType=0";
                                DataView View = new DataView();
                                View = D.DefaultView;
                                View.RowFilter = S1;
                                D = View.ToTable();
                            }

                            dgvProduct.DataSource = D.DefaultView.ToTable(true, "ProductID", "AutoBarcode", "Productname", "ProductCode", "uomid", "Uomdescription");

                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;

                            SetProductPanelSize();

                            dgvProduct.Columns["AutoBarcode"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                            dgvProduct.Columns["Productname"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                            dgvProduct.Columns["ProductID"].Visible = false;
                            dgvProduct.LoadGridViewDesignSettings();
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Starts the product panel at 300 pixels high and trims it so its bottom does not pass
        /// this.Bottom; the inner grids get 20 pixels less, with the label just below them.
        /// Example: panel top 600 and form bottom 800 make the height 200, the grids 180 and the
        /// label top 183.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= pnlProductBatches.Bottom - this.Bottom;
            }
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }

        /// <summary>
        /// Key presses in the numeric columns are handed, with their event args, to
        /// General.IsNumeric; other columns accept any key.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {

            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "colLineQty":
                case "colLineRate":
                case "colLineDisc":
                case "colLineAmount":
                case "colLineMargin":
                case "colLineCostRate":
                case "colLineItemPercent":
                case "colLineRowTotal":
                    {
                        General.IsNumeric(sender, e);
                        break;
                    }
            }
        }

        /// <summary>
        /// Empty handler; selection changes cause no action here.
        /// </summary>
        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each validated cell triggers a row recalculation, so edits made without txtData are also
        /// reflected in the amounts.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount(-1);
        }

        /// <summary>
        /// Shows or hides the txtData overlay for the entered cell. Read-only columns never get the
        /// overlay, and entering any editable cell closes the inline product list.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly)
            {
                txtData.Visible = false;
            }
            else
            {
                pnlProductBatches.Visible = false;

                DataGridViewCell CurCell;
                switch (dgvInventory.Columns[e.ColumnIndex].Name)
                {
                    case "colLineBarcode":
                    case "colLineItemName":
                    case "colLineCode":
                    case "colLinewarehouse":
                    case "colLineQty":
                    case "colLineRate":
                    case "colLineDisc":
                    case "colLineMargin":
                        {
                            if (dgvInventory.Columns[e.ColumnIndex].Name == "colLineCode")
                            {
                                // When manual product selection is disallowed, the code cell is
                                // made read-only, the overlay is hidden and focus returns to the
                                // grid.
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

                            if (dgvInventory.Columns[e.ColumnIndex].Name == "colLineBarcode" || dgvInventory.Columns[e.ColumnIndex].Name == "colLineItemName" || dgvInventory.Columns[e.ColumnIndex].Name == "colLineCode")
                            {
                                // Entering a barcode, name or code cell closes the product info
                                // panel and gives its space back by growing the grid 100 pixels.
                                if (pnlProductInfo.Visible)
                                {
                                    pnlProductInfo.Visible = false;
                                    dgvInventory.Height = dgvInventory.Height + 100;
                                }
                            }

                            CurCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            // The overlay is positioned over the cell in form coordinates; its
                            // minimum size follows the visible (clipped) cell rectangle, while its
                            // width and height follow the full cell, each less 1 pixel.
                            txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                            txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                            txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                            txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                            txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                            txtData.Visible = true;

                            // A null cell value shows as empty text. Assigning Text here can raise
                            // txtData_TextChanged, which writes the same value back into the cell.
                            if (CurCell.Value != null)
                            {
                                txtData.Text = CurCell.Value.ToString();
                            }
                            else
                            {
                                txtData.Text = "";
                            }

                            txtData.BringToFront();
                            // Selecting all text lets the first keystroke replace the cell's old
                            // value.
                            txtData.SelectAll();
                            txtData.Focus();
                            break;
                        }
                    case "colLineItemPercent":
                    case "colLineRowTotal":
                        {
                            // For users with a blocked discount right, the whole column becomes
                            // read-only, so later entries take the read-only path above.
                            if (ZenbeVia.UserRights.HasBlockedDiscountRight(FormCode))
                            {
                                dgvInventory.Columns[e.ColumnIndex].ReadOnly = true;
                            }
                            txtData.Visible = false;
                            break;
                        }
                    // Any other editable column gets no overlay, and focus goes back to the grid.
                    default:
                        {
                            txtData.Visible = false;
                            dgvInventory.Focus();
                            break;
                        }
                }
            }
        }

        #endregion



        /// <summary>
        /// Empty handler; a change of selection in this combo has no effect here.
        /// </summary>
        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty handler; clicks on cell content in the batch grid do nothing here.
        /// </summary>
        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
