/*
 * Edits cells of dgvInventory through a floating text box, txtData, laid over the current cell.
 * dgvInventory_CellEnter_1 places and fills the box, and txtData_TextChanged writes each change
 * back into the cell under it. For the PRODUCT and EXTERNALBARCODE1 columns, txtData_TextChanged
 * also queries products and opens pnlProductBatches just below the cell with the matches in
 * dgvProduct. Pressing Return in that list, or calling LoadBatchGridToShowMultiProducts, loads
 * batches into dgvProductBatches, which then takes the list's place. These handlers share the
 * grid's current cell and the isAnotherVocher flag, which decides whether the panel is shown and
 * resized.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


using IxdeNex.Masters;

using ZenbeVia;


using ZenbeVia.Windows.Forms;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmBranchTransferGlobal : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// The branch is picked from the name of dgvInventory's current column, so a current cell
        /// must exist whenever the overlay text changes.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            string CurrentColumn = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            switch (CurrentColumn)
            {
                case "QUANTITY":
                case "PRODUCTNAME":
                    dgvInventory.CurrentCell.Value = this.txtData.Text;
                    // The typed value is stored in the cell before row totals are recalculated, so
                    // the calculation sees the new value.
                    CalculateRowAmount();


                    break;
                case "MARGINPERCENTAGE":

                    // A margin typed directly is only stored as text; no other cell is
                    // recalculated from it.
                    dgvInventory.CurrentRow.Cells["MARGINPERCENTAGE"].Value = this.txtData.Text;
                    break;
                // Works margin back from the free rate: cost per piece = AMOUNT / QUANTITY, and
                // margin = (FREERATE / cost − 1) × 100. For example, amount 200 and quantity 10
                // give a cost of 20, and a free rate of 25 then gives a margin of 25.
                case "FREERATE":
                    {
                        dgvInventory.CurrentCell.Value = this.txtData.Text;
                        double perPcsCost = 0, margin = 0;
                        double amount = General.Val(dgvInventory.CurrentRow.Cells["AMOUNT"].Value);
                        double qty = General.Val(dgvInventory.CurrentRow.Cells["QUANTITY"].Value);
                        double FreeRate = General.Val(dgvInventory.CurrentRow.Cells["FREERATE"].Value);
                        // Zero quantity is treated as one, so the per-piece cost becomes the whole
                        // amount rather than an infinite or NaN value.
                        if (qty == 0)
                            qty = 1;
                        perPcsCost = amount / qty;
                        // A zero cost would make FREERATE / cost infinite, so the margin is set to
                        // zero instead.
                        if (perPcsCost != 0)
                        {
                            margin = ((FreeRate / perPcsCost - 1) * 100);
                        }
                        else
                        {
                            margin = 0;
                        }

                        dgvInventory.CurrentRow.Cells["MARGINPERCENTAGE"].Value = margin.ToString(General.GetNumericFormat());
                    }
                    break;
                case "PRODUCT":


                    // With popup item search turned on, or with the grid disabled, nothing is
                    // written to the cell and no list opens.
                    if (Settings.InventorySettings.UsePopupWindowForItemSearch == true) return;
                    if (this.dgvInventory.Enabled == false) return;
                    // Blank text is skipped, and so is the type name that a DataRowView gives when
                    // it is turned into text.
                    if (this.txtData.Text.Trim() != "" && this.txtData.Text.Trim() != "System.Data.DataRowView")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        string colValue = "";

                        if (chkInSearch.Checked && txtData.Text.Length > 2)
                        {
                            colValue = "" + this.txtData.Text;
                        }
                        else
                        {
                            colValue = txtData.Text;
                        }

                        if (Settings.InventorySettings.AdvancedProductSearching == true)
                        {
                            // With advanced searching, spaces become '%' before the text is passed
                            // to the product query.
                            colValue = colValue.Replace(" ", "%");
                        }
                        DataTable dtl = new DataTable();
                        // The second argument is false here and true in the EXTERNALBARCODE1
                        // branch.
                        dtl = new Products().GetProductsForSalesTransactionsView(colValue, false, VOUCHERTYPE, false);

                        // ToTable with true keeps only the listed columns and drops rows that
                        // repeat across all of them.
                        dgvProduct.DataSource = dtl.DefaultView.ToTable(true, "ProductID", "COSTPRICE", "BARCODE", "ProductName", "ExternalBarcode", "TAXSCHEMENAME");   //making this a new data view to retrieve desired column
                        // Adding the grid's Top to the cell's bottom edge places the list directly
                        // under the edited cell.
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom + 0;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                        // When isAnotherVocher is true, the panel's visibility and the widths of
                        // the grids inside it are left unchanged.
                        if (isAnotherVocher == false)
                        {
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                        }

                        // The name column gets 70% and the barcode column 28% of the list width; a
                        // 500-pixel list gives widths of 350 and 140.
                        dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                        dgvProduct.Columns["ExternalBarcode"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);


                        SetProductPanelSize();
                        // ProductID stays in the data source but is hidden, because
                        // dgvProduct_KeyDown reads it when Return is pressed.
                        dgvProduct.Columns["ProductID"].Visible = false;
                        dgvProduct.LoadGridViewDesignSettings();
                    }
                    else
                    {
                        // Blank text hides the result list.
                        pnlProductBatches.Visible = false;
                    }

                    break;

                // Follows the same flow as PRODUCT, but the typed text goes to the query
                // unchanged, with no wildcard handling.
                case "EXTERNALBARCODE1":


                    if (Settings.InventorySettings.UsePopupWindowForItemSearch == true) return;
                    if (this.dgvInventory.Enabled == false) return;
                    if (this.txtData.Text.Trim() != "" && this.txtData.Text.Trim() != "System.Data.DataRowView")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        string colValue = "";
                        colValue = txtData.Text;
                        DataTable dtl = new DataTable();
                        dtl = new Products().GetProductsForSalesTransactionsView(colValue, true, VOUCHERTYPE, false);

                        // This column list includes ProductID, which is hidden below and read
                        // when a product is picked with Return.
                        dgvProduct.DataSource = dtl.DefaultView.ToTable(true, "ProductID", "COSTPRICE", "BARCODE", "ProductName", "ExternalBarcode", "TAXSCHEMENAME");   //making this a new data view to retrieve desired column
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom + 0;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                        if (isAnotherVocher == false)
                        {
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                        }

                        dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                        dgvProduct.Columns["ExternalBarcode"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);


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
        /// Starts the panel at 300 pixels high and then cuts off whatever extends past the form's
        /// Bottom; a panel bottom of 850 against a form bottom of 800 gives a height of 250. Both
        /// inner grids get the panel height minus 20, and the label sits 3 pixels below the list.
        /// </summary>
        private void SetProductPanelSize()
        {
            if (isAnotherVocher == false)
            {
                pnlProductBatches.Height = 300;
                if (pnlProductBatches.Bottom > this.Bottom)
                {
                    pnlProductBatches.Height = pnlProductBatches.Height - (pnlProductBatches.Bottom - this.Bottom);
                }
                dgvProduct.Height = dgvProductBatches.Height = (pnlProductBatches.Height - 20);
                lblproductName.Top = dgvProduct.Height + 3;
            }

        }

        /// <summary>
        /// Key presses in the listed columns are passed to General.IsNumeric with the event args.
        /// Keys typed in any other column, PRODUCT among them, are not filtered here.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {

            string CurrentColumn = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            switch (CurrentColumn)
            {
                case "PRODUCTCODE":
                case "EXTERNALBARCODE":
                case "PRODUCTNAME":
                case "QUANTITY":
                case "FREEQUANTITY":
                case "RATE":
                case "FREERATE":
                case "DEALERDISCOUNTAMOUNT":
                case "DEALERDISCOUNTPERCENTAGE":
                case "DISCOUNTPERCENTAGE":
                case "DiscountAmount":
                case "MARGINPERCENTAGE":
                case "GOODSDISCOUNTAMOUNT":
                case "GOODSDISCOUNTPERCENTAGE":
                case "GROSSAMOUNT":
                case "TAXEDAMOUNT":
                case "TAXPERCENTAGE":
                case "AMOUNT":
                    General.IsNumeric(sender, e);

                    break;

            }
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recalculates the row after a cell is validated; any exception thrown by the calculation
        /// is caught and ignored.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                CalculateRowAmount();


            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Entering any cell hides the product list first. In the listed columns the text box is
        /// laid over the cell; in every other column it is hidden and focus goes back to the grid.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            this.pnlProductBatches.Visible = false;
            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case "QUANTITY":
                case "PRODUCTNAME":
                case "BILLDISCOUNT":
                case "MARGINPERCENTAGE":
                case "FREERATE":
                case "PRODUCT":
                case "EXTERNALBARCODE1":

                    DataGridViewCell dgvc;
                    dgvc = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    // MinimumSize uses the cell rectangle clipped to the visible area, while Width
                    // and Height below use the unclipped one.
                    this.txtData.MinimumSize = new System.Drawing.Size(this.dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, this.dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    // A null cell value becomes empty text. Assigning Text raises TextChanged when
                    // the text differs, so txtData_TextChanged runs and, for PRODUCT, can open the
                    // search list.
                    if (dgvc.Value != null)
                    {
                        txtData.Text = dgvc.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }
                    txtData.BringToFront();
                    // Selecting all the text lets the first keystroke replace the old value.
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
        /// Return reads the hidden ProductID of the selected product and loads its batches. Only
        /// when batch rows exist does the batch grid replace the product list, titled with the
        /// typed text. Return on an empty list does nothing.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long ProductID = 0;
                    ProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    this.LoadProductBatchGrid(ProductID);

                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        lblproductName.Text = this.txtData.Text;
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
        /// Loads batches for a product ID given by the caller. The label text is set even when no
        /// batches are found, but the panel is moved under the current cell and shown only when
        /// rows exist.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);

            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom + 0;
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
