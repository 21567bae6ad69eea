/*
 * Puts an overlay text box (txtData) over editable cells of the inventory grid and feeds what is
 * typed back into the current cell. Entering a cell positions and fills txtData, and each change
 * then updates the cell. Depending on the column, a change recalculates the row, derives the
 * discount from the unit price, or runs a product search. The search results appear in
 * pnlProductBatches just below the cell, and Enter in that list switches to the selected product's
 * batches. Every handler reads dgvInventory.CurrentCell, so it must be set before txtData raises
 * events.
 */
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Windows.Forms;
using Label = ZenbeVia.Windows.Forms.Label;
using Panel = ZenbeVia.Windows.Forms.Panel;
using CheckBox = ZenbeVia.Windows.Forms.CheckBox;
using DataGridView = ZenbeVia.Windows.Forms.DataGridView;
using Form = ZenbeVia.Windows.Forms.Form;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmDeliveryReturn : Form
    {
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            // The column name of the current cell picks the branch, and names not listed below are
            // ignored.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Quantity":
                // Quantity and ItemCode store the raw text, then recalculate with the -1 argument.
                case "ItemCode":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount(-1);
                    break;

                case "Discount":
                    // Discount is stored as typed, with no recalculation here.
                    dgvInventory.CurrentRow.Cells["Discount"].Value = txtData.Text;
                    break;

                case "UnitPrice":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    double objTotal;
                    double objPrice;
                    double objPerc;
                    // The existing TotalAmount is read as it stands, not recomputed from the new
                    // price.
                    objTotal = General.Val(dgvInventory.CurrentRow.Cells["TotalAmount"].Value);
                    double objQty = General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Value);
                    objPrice = General.Val(dgvInventory.CurrentRow.Cells["UnitPrice"].Value);
                    // A zero quantity is treated as 1 so the division below cannot be by zero.
                    if (objQty == 0)
                        objQty = 1;
                    // objPerc holds the total per unit, not a percentage. Example: total 180 with
                    // quantity 2 gives 90.
                    objPerc = objTotal / objQty;
                    // An empty or zero total or price would make the result meaningless or
                    // infinite, so the discount is shown as 0 instead.
                    if (objPerc != 0 && objPrice != 0)
                    {
                        // Discount as a percentage of the entered unit price. Example: total 90,
                        // quantity 1, entered price 100 gives (1 - 90 / 100) * 100 = 10.
                        objPrice = (1 - objPerc / objPrice) * 100;
                    }
                    else
                    {
                        // objPrice is reused here to hold the discount, not a price.
                        objPrice = 0;
                    }
                    // The derived discount is written through the shared numeric format.
                    dgvInventory.CurrentRow.Cells["Discount"].Value = objPrice.ToString(General.GetNumericFormat());
                    break;

                case "ProductSearch":
                    // When the popup search setting is on, the branch returns before copying the
                    // text into the cell.
                    if (Settings.InventorySettings.UsePopupWindowForItemSearch) return;
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    // Empty text or a lone "*" hides the result panel instead of searching.
                    if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "*")
                    {
                        string txtsearch = "";
                        // The "*" prefix is added only when chkInSearch is checked and the text is
                        // longer than two characters. Example: "ab" stays "ab" and "abc" becomes
                        // "*abc".
                        if (chkInSearch.Checked && txtData.Text.Length > 2)
                        {
                            txtsearch = "*" + txtData.Text;
                        }
                        else
                        {
                            txtsearch = txtData.Text;
                        }
                        if (Settings.InventorySettings.AdvancedProductSearching)
                        {
                            // With advanced searching on, every hyphen becomes "*", so "a-b" is
                            // sent as "a*b".
                            txtsearch = txtsearch.Replace("-", "*");
                        }
                        DataTable dt=new DataTable();
                        // The second argument is false here and true in the CfrCode branch.
                        dt =new Products().GetProductsForSalesTransactionsView(txtsearch, false, "", false);
                        // ToTable with true keeps only distinct rows over these six columns, so
                        // rows that repeat them appear once.
                        dgvProduct.DataSource = dt.DefaultView.ToTable(true, new string[] { "ProductID", "ProductName", "BarCode", "Rate", "Size", "ProductSearch" });
                        // The panel's top is the grid's top plus the bottom of the current cell,
                        // which places it directly under the cell.
                        this.pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        this.pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        this.pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        this.dgvProductBatches.Visible = this.lblproductName.Visible = false;
                        // Name and size columns take 60% and 20% of the list width. Example: width
                        // 500 gives 300 and 100.
                        dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                        dgvProduct.Columns["Size"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                        // Runs after the panel is placed, because the height is clipped against
                        // the panel's new bottom edge.
                        this.SetProductPanelSize();
                        dgvProduct.Columns["ProductID"].Visible = false;
                        dgvProduct.LoadGridViewDesignSettings();
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                    break;

                // Unlike ProductSearch, the prefix here ignores text length, hyphens are kept, and
                // empty text leaves the panel as it was.
                case "CfrCode":
                    if (Settings.InventorySettings.UsePopupWindowForItemSearch) return;
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "*")
                    {
                        string textvalue = "";
                        if (chkInSearch.Checked)
                        {
                            textvalue = "*" + txtData.Text;
                        }
                        else
                        {
                            textvalue = txtData.Text;
                        }
                        DataTable dtt = new DataTable();
                        dtt = new Products().GetProductsForSalesTransactionsView(textvalue, true, "", false);
                        dgvProduct.DataSource = dtt.DefaultView.ToTable(true,
                        new string[] { "ProductID", "ProductName", "BarCode", "Rate", "Size", "ProductSearch" });
                        this.pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        this.pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        this.pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;

                        this.dgvProductBatches.Visible = this.lblproductName.Visible = false;
                        this.SetProductPanelSize();
                        dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                        dgvProduct.Columns["Size"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                        dgvProduct.Columns["ProductID"].Visible = false;
                        dgvProduct.LoadGridViewDesignSettings();
                    }
                    break;
            }
        }

        /// <summary>
        /// Starts from a height of 300 and shrinks it by however far the panel reaches past the
        /// form's bottom.
        /// </summary>
        private void SetProductPanelSize()
        {
            this.pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= (pnlProductBatches.Bottom - this.Bottom);
            }
            // Both lists are 20 shorter than the panel, leaving room for the name label under
            // them. Example: a panel clipped to 250 gives lists of 230 and a label top of 233.
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }

        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys for numeric columns go to General.IsNumeric, and other columns get no extra
            // handling.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {                
                case "ItemCode":
                    General.IsNumeric(sender, e);
                    break;

                case "Quantity":
                    General.IsNumeric(sender, e);
                    break;

                case "UnitPrice":
                    General.IsNumeric(sender, e);
                    break;

                case "Discount":
                    General.IsNumeric(sender, e);
                    break;

                case "TotalAmount":
                    General.IsNumeric(sender, e);
                    break;
            }
        }
        
        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            // Recalculates once a cell has been validated, in addition to the per-keystroke
            // recalculation.
            CalculateRowAmount(-1);
        }

        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // Read-only columns only hide the editor, and the search panel stays as it is.
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly)
            {
                txtData.Visible = false;
            }
            else
            {
                // Any open search panel is closed as soon as an editable cell is entered.
                pnlProductBatches.Visible = false;
                switch (dgvInventory.Columns[e.ColumnIndex].Name)
                {
                    case "ItemCode":
                    case "Quantity":
                    case "UnitPrice":
                    case "Discount":
                    case "ProductSearch":
                    case "CfrCode":
                        {
                            DataGridViewCell objCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            this.txtData.Left = this.dgvInventory.Left + this.dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                            txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                            // The minimum size comes from the cell's rectangle cut to the visible
                            // area, while width and height use the full rectangle. Each is one
                            // pixel smaller than the cell.
                            this.txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                            this.txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                            this.txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                            this.txtData.Visible = true;
                            // A null cell value gives an empty editor.
                            if (objCell.Value != null)
                            {
                                txtData.Text = objCell.Value.ToString();
                            }
                            else
                                txtData.Text = "";
                            this.txtData.BringToFront();
                            // Everything is selected, so the first key typed replaces the old
                            // value.
                            this.txtData.SelectAll();
                            this.txtData.Focus();

                            break;
                        }
                    default:
                        // Other editable columns keep the grid's own editing, so the overlay is
                        // hidden and focus returns to the grid.
                        this.txtData.Visible = false;
                        this.dgvInventory.Focus();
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

        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter loads the batches of the highlighted product, and the view switches only when
            // at least one batch row exists.
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long intProductID = 0;
                    // The product id comes from the hidden ProductID column of the selected row.
                    intProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    LoadProductBatchGrid(intProductID);
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        // The label shows the text typed so far, not the product's name.
                        lblproductName.Text = this.txtData.Text;
                        lblproductName.Visible = true;
                        this.pnlProductBatches.Visible = true;
                        this.dgvProductBatches.Visible = true;
                        this.dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the panel and returns focus to the overlay for more typing.
                pnlProductBatches.Visible = false;
                this.txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace trims the search text from the list, but never below one character.
                // Example: "abc" becomes "ab" and "a" is left as it is.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    // The caret is moved to the end so typing continues after the remaining text.
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        /// <summary>
        /// Loads the batches for a given product and names it in the label. The panel is moved
        /// under the current cell and shown only when batches exist.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);
            // The label text is set even when no batches are found, but it stays hidden then.
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                pnlProductBatches.Top = this.dgvInventory.Top + this.dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = this.dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }
    }
}
