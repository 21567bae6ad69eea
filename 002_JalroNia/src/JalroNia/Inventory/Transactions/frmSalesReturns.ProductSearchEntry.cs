/*
 * Drives in-cell editing and product lookup for the sales-return item grid dgvInventory. On
 * entering an editable text column, the text box txtData is laid over the cell, and each change in
 * it is copied back to that cell. For the Code and Description1 columns, a change also queries
 * Products and lists the matches in dgvProduct, inside the pnlProductBatches panel placed just
 * under the cell. Pressing Enter in that list loads the chosen product's batches into
 * dgvProductBatches, while Escape and Backspace send focus back to the text box. When the popup
 * search setting is on, the inline list is skipped and ShowProductSearchPopupWindow opens a modal
 * selection form, whose picks SelectedItemsTogrid writes into consecutive rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Management;
using Microsoft.Reporting.WinForms;
using JalroNia;
using JalroNia.Inventory;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using JalroNia.Inventory.Masters;
using static ZenbeVia.General;
using ZenleTo;
using TaxProEInvoice.API;
using System.Security.Cryptography;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReturns : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Routes each change of the overlay text box by the name of the grid column being edited;
        /// dgvInventory_CellEnter_1 shows the box over BarCode, Code, Description, HSNCode,
        /// GoldWeight and Description1, and any other name falls to the empty default.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {

            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "BarCode":
                case "Description":
                    // Text columns copy the raw text into the cell and recompute the row total
                    // straight away, so amounts follow every change of the text.
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();
                    break;
                case "HSNCode":
                    dgvInventory.CurrentRow.Cells["HSNCode"].Value = txtData.Text;
                    break;
                case "GoldWeight":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    // The markup compares cost with price per unit of weight: an Amount of 500
                    // over a GoldWeight of 5 gives 100 per unit, and a CostPrice of 120 then gives
                    // (120 / 100 - 1) * 100 = 20.00 in MarkUpPercentage.
                    double salesAmount, costPrice, salesWeight;
                    double SalesPrice = General.Val(dgvInventory.CurrentRow.Cells["Amount"].Value);
                    double NetWeight = General.Val(dgvInventory.CurrentRow.Cells["GoldWeight"].Value);
                    costPrice = General.Val(dgvInventory.CurrentRow.Cells["CostPrice"].Value);
                    // A zero weight is treated as 1 so the division cannot divide by zero; the
                    // per-unit price is then the whole Amount.
                    if (NetWeight == 0)
                        NetWeight = 1;
                    salesAmount = SalesPrice / NetWeight;
                    // With a zero per-unit price the markup is set to 0 instead of dividing the
                    // cost by zero.
                    if (salesAmount != 0)
                    {
                        salesWeight = (costPrice / salesAmount - 1) * 100;
                    }
                    else
                    {
                        salesWeight = 0;
                    }
                    dgvInventory.CurrentRow.Cells["MarkUpPercentage"].Value = salesWeight.ToString("0.00");
                    break;
                case "Code":
                    // With the popup search setting on, the inline list below is not built; that
                    // setting is the case ShowProductSearchPopupWindow handles.
                    if (InventorySettings.UsePopupWindowForItemSearch)
                        return;
                    // Blank text or a lone % hides the list and leaves the cell unchanged.
                    if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "%")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        if (txtData.Text.Trim() == "%")
                            return;
                        string Name;
                        // With chkInSearch checked and more than two characters typed, a leading %
                        // is added, e.g. "ring" becomes "%ring"; shorter text is searched as
                        // typed.
                        if (chkInSearch.Checked && txtData.Text.Length > 2)
                        {
                            Name = "%" + txtData.Text;
                        }
                        else
                        {
                            Name = txtData.Text;
                        }
                        if (InventorySettings.AdvancedProductSearching)
                        {
                            // Advanced searching turns each * into %, e.g. "gold*ring" becomes
                            // "gold%ring" before the lookup.
                            Name = Name.Replace("*", "%");
                        }

                        DataTable dt = new DataTable();

                        if (chkCodeSearch.Checked)
                        {
                            dt = (new Products()).GetProductsForSalesTransactionsView(Name, false, "", true);
                        }
                        else
                            dt = (new Products()).GetProductsForSalesTransactionsView(Name, false, "");
                        // ToTable(true, ...) keeps only the named columns and drops rows that are
                        // identical across them, so repeated product rows from the lookup appear
                        // once.
                        dgvProduct.DataSource = dt.DefaultView.ToTable(true, "Code", "ProductID", "Product", "SalesPrice", "TaxInclusive", "Size");

                        // The panel is placed directly below the edited cell: its top is the
                        // grid's top plus the cell's bottom edge, and its left is the cell's left
                        // edge.
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        // Code takes 70% and Product 28% of the list width, e.g. 700 and 280
                        // pixels on a 1000-pixel list.
                        dgvProduct.Columns["Code"].Width = Convert.ToInt32(dgvProduct.Width * .7);
                        dgvProduct.Columns["Product"].Width = Convert.ToInt32(dgvProduct.Width * .28);
                        // Sizing runs after the panel is placed, because SetProductPanelSize trims
                        // the height against the panel's new Bottom.
                        SetProductPanelSize();
                        dgvProduct.Columns["TaxInclusive"].Visible = false;
                        dgvProduct.LoadGridViewDesignSettings();
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                    break;
                // Description1 searches by name: the lookup gets true as its second argument and
                // VOUCHERTYPE as its third, and the list also carries WarehouseName and
                // WarehouseID.
                case "Description1":
                    if (InventorySettings.UsePopupWindowForItemSearch)
                        return;
                    // Unlike Code, the cell is updated even for blank text, and the % prefix is
                    // added whatever the length of the text.
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    if ((txtData.Text != "") && (txtData.Text != "%"))
                    {
                        string Name = "";
                        if (chkInSearch.Checked)
                        {
                            Name = "%" + txtData.Text;
                        }
                        else
                        {
                            Name = txtData.Text;
                        }
                        DataTable dt = new DataTable();
                        dt = (new Products()).GetProductsForSalesTransactionsView(Name, true, VOUCHERTYPE);
                        dgvProduct.DataSource = dt.DefaultView.ToTable(true, "Code", "ProductID", "Product", "SalesPrice", "Size", "WarehouseName", "WarehouseID", "TaxInclusive");
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        // BringToFront keeps the panel above the grid so the list is drawn over
                        // the rows it covers.
                        pnlProductBatches.BringToFront();
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        SetProductPanelSize();
                        dgvProduct.Columns["product"].Width = Convert.ToInt32(dgvProduct.Width * .6);
                        dgvProduct.Columns["code"].Width = Convert.ToInt32(dgvProduct.Width * .2);
                        dgvProduct.LoadGridViewDesignSettings();
                        dgvProduct.Columns["TaxInclusive"].Visible = false;
                    }
                    break;
                default:
                    break;
            }
        }
      

        /// <summary>
        /// Gives the search panel a height of 300 but shrinks it so its bottom does not pass the
        /// form's Bottom; e.g. a panel whose bottom would be 950 against a form Bottom of 900 ends
        /// up 250 high.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= pnlProductBatches.Bottom - this.Bottom;
            }
            // Both grids take the panel height less 20, leaving a strip under them where
            // lblproductName sits 3 pixels below the grid.
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }

        /// <summary>
        /// Opens the modal item selection form and copies its picks into the grid; SearchCriteria
        /// decides which of the first three arguments carries the typed text, with Code and BarCode
        /// sharing the first.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {
                int intWarehouseId = -1;
                intWarehouseId = Convert.ToInt32(cbWarehouse.SelectedValue);
                // With multi-warehouse billing the warehouse is passed as 0 in place of the
                // combo's selection.
                if (InventorySettings.EnableMultiWarehouseBilling)
                    intWarehouseId = 0;
                if (SearchCriteria == "Code" || SearchCriteria == "BarCode")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, intWarehouseId, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "HSNCode")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, intWarehouseId, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "Description")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, intWarehouseId, chkInSearch.Checked).ShowDialog();
                }
                // General.listItemSelected is read after the dialog closes; for a SearchCriteria
                // value other than the four named, no dialog opens and whatever the list already
                // holds is used.
                if (General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }

        /// <summary>
        /// Writes each item in General.listItemSelected into successive grid rows, starting at the
        /// current row.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int i = 0;
            // Auto summary is turned off while rows are filled and recalculated once at the end,
            // not after each row.
            dgvInventory.ShowAutoSummary = false;
            try
            {
                i = dgvInventory.CurrentRow.Index;
                // Each item fills row i; running past the last row makes the Rows indexer throw,
                // which ends the loop through the outer catch, and the summary is still restored
                // below.
                for (int j = 0; j < General.listItemSelected.Count; j++)
                {
                    String intWarehouseID = General.listItemSelected[j].AutoBarcode;
                    dgvInventory.Rows[i].Cells["BarCode"].Value = intWarehouseID;
                    // The current cell moves to the first writable column of row i before
                    // LoadProductDetailsByAutoBarcode runs for that row.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, i];
                    try
                    {
                        // The warehouse ID goes into the WarehouseName cell's Tag both before and
                        // after the load, and the name is set only after it.
                        dgvInventory.Rows[i].Cells["WarehouseName"].Tag = General.listItemSelected[j].WarehouseID.ToString();
                    }
                    catch (Exception ex)
                    {

                    }
                    LoadProductDetailsByAutoBarcode(false);
                    try
                    {
                        dgvInventory.Rows[i].Cells["WarehouseName"].Value = General.listItemSelected[j].WarehouseName;
                        dgvInventory.Rows[i].Cells["WarehouseName"].Tag = General.listItemSelected[j].WarehouseID.ToString();
                    }
                    catch (Exception ex)
                    {

                    }
                    i++;
                }
            }
            catch (Exception ex)
            {
            }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // txtData is cleared unless the current cell ended on the BarCode column.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["BarCode"].Index)
            {
                txtData.Text = "";
            }
        }

        /// <summary>
        /// For the listed columns the keystroke is handed to General.IsNumeric; keys for other
        /// columns pass through unchanged.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "BarCode":
                case "Code":
                case "SalesPrice":
                case "CostPrice":
                case "Description1":
                case "Quantity":
                case "MarkUpPercentage":
                case "SDPercentage":
                case "BanderolPrice":
                case "ShrinkWeight":
                case "AdjustQty":
                case "DiscountPercentage":
                case "Amount":
                    General.IsNumeric(sender, e);
                    break;
                default:
                    break;
            }
        }

        #region Events of DataGridView

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Any edited column except ProductId triggers CalculateRowAmount once its cell passes
        /// validation.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.Columns[e.ColumnIndex].Name != "ProductId")
            {
                CalculateRowAmount();
            }
        }

        /// <summary>
        /// Places the editor for the entered cell: read-only columns hide txtData and stop here,
        /// and any entry to an editable cell hides the product panel.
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
                case "BarCode":
                case "Code":
                case "Description":
                case "HSNCode":
                case "GoldWeight":
                case "Description1":
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "Code")
                    {
                        // With manual product selection off, the Code cell is made read-only, the
                        // editor stays hidden and focus returns to the grid; break leaves the
                        // switch before the overlay is shown.
                        if (!InventorySettings.AllowMannualProductSelectionInSales)
                        {
                            dgvInventory.CurrentCell.ReadOnly = true;
                            txtData.Visible = false;
                            dgvInventory.Focus();
                            break;
                        }
                        else
                        {
                            dgvInventory.CurrentCell.ReadOnly = false;
                        }
                    }
                    
                    DataGridViewCell c;
                    c = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];

                    // txtData is laid over the cell using its display rectangle offset by the
                    // grid's position, and sized one pixel smaller than the cell.
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    // The box starts with the cell's current text, or empty when the cell holds
                    // null.
                    if (c.Value != null)
                    {
                        txtData.Text = c.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }
                    if ((dgvInventory.Columns[e.ColumnIndex].Name == "Description") || (dgvInventory.Columns[e.ColumnIndex].Name == "Code")
                        || (dgvInventory.Columns[e.ColumnIndex].Name == "CollectionType"))
                    {
                        // Entering Description or Code hides the product info panel and grows the
                        // grid by 100 pixels into the freed space; if the panel is already hidden
                        // nothing changes, so the 100 is not added twice.
                        if (pnlProductInfo.Visible)
                        {
                            pnlProductInfo.Visible = false;
                            dgvInventory.Height += 100;
                        }
                    }
                    txtData.BringToFront();
                    txtData.SelectAll();
                    txtData.Focus();
                    break;
                case "Quantity":
                case "DiscountPercentage":
                    // Quantity and DiscountPercentage are edited in the grid itself; a blocked
                    // discount right for this form makes the whole DiscountPercentage column
                    // read-only.
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "DiscountPercentage" && UserRights.HasBlockedDiscountRight(FormCode))
                    {
                        dgvInventory.Columns[e.ColumnIndex].ReadOnly = true;
                    }
                    txtData.Visible = false;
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
        /// Loads the batches for ProductID and shows them under the current cell, labelled with
        /// ProductName; when no batches come back the panel is left as it was.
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
                pnlProductBatches.BringToFront();
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }


        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter takes the ProductId of the highlighted product, loads its batches and swaps
            // the list for the batch grid, labelled with the typed search text; with no batches
            // the product list stays in view.
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long linkId = 0;
                    linkId = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductId"].Value);
                    LoadProductBatchGrid(linkId);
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
                // Escape hides the whole panel and puts focus back in the text box.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace removes the last character of the search text and puts the caret at
                // its end; a one-character search is left as it is.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        #endregion

    }
}
