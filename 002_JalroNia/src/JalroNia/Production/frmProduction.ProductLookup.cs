/*
 * Handles keyboard entry and type-ahead product lookup for the production form's raw-material and
 * finished-goods grids. Each grid is edited through an overlay text box: txtRmData for dgvRawMat
 * and txtData for dgvFGood. Arrow keys move between cells, and Enter commits the text into the
 * current cell according to that column's name. Typing in a code column fills dgvProduct and shows
 * it in pnlProductBatches under the edited cell. Choosing a raw-material product loads its batches
 * for the selected warehouse, either applying the only batch at once or showing dgvRmPrdBatch so
 * the user can pick one.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IxdeNex.Masters;

namespace JalroNia.Production
{
    public partial class frmProduction : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Key handler for the raw-material editor. Arrow keys only leave the cell at the text
        /// edges, and Enter is dispatched on the current column's name; any exception is swallowed
        /// so a keystroke never breaks the form.
        /// </summary>
        private void txtRmData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Right moves to the next column only when the caret is already after the last
                    // character, so the arrow still moves inside the text otherwise; Left below
                    // mirrors this at position 0.
                    if (this.txtRmData.SelectionStart == this.txtRmData.Text.Length) this.dgvRawMat.FocusToNextColumn();
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (this.txtRmData.SelectionStart == 0) this.dgvRawMat.FocusToPreviousColumn();
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the product lookup panel is open, Down moves into the lookup list
                    // instead of the next row.
                    if (!this.pnlProducts.Visible)
                    {
                        dgvRawMat.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvRmProduct.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvRawMat.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Return)
                {
                    int intCol;
                    // Columns not named in this switch ignore Enter here and keep the default key
                    // handling.
                    switch (dgvRawMat.Columns[this.dgvRawMat.CurrentCell.ColumnIndex].Name)
                    {
                        case "colItemCode":
                            this.dgvRawMat.CurrentCell.Value = this.txtRmData.Text;
                            // An empty code skips the lookup and just advances, so the user can
                            // tab past a blank code cell.
                            if (this.txtRmData.Text != "")
                            {
                                LoadRawMaterialByAutoBarcode(true);
                            }
                            else this.dgvRawMat.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "colSelectProductCode":

                            // Enter only commits a product when the lookup list is showing;
                            // otherwise the key is left unhandled.
                            if (!dgvRmProduct.Visible) break;
                            if (dgvRmProduct.Rows.Count > 0)
                            {
                                long intProductBatchID = 0;
                                string sBatchCode;
                                int idx = 0;
                                // With no current row in the lookup list, the first row is taken,
                                // so Enter without arrowing down picks the top match.
                                if (dgvRmProduct.CurrentRow == null)
                                {
                                    idx = 0;
                                }
                                else
                                {
                                    idx = dgvRmProduct.CurrentRow.Index;
                                }

                                sBatchCode = dgvRmProduct.Rows[idx].Cells["colSelectBatchCode"].Value.ToString();
                                this.dgvRawMat.CurrentRow.Cells["colSelectProductCode"].Value = dgvRmProduct.Rows[idx].Cells["colSelectProductCode"].Value;
                                this.dgvRawMat.CurrentRow.Cells["colSelectMaterialCode"].Value = dgvRmProduct.Rows[idx].Cells["colSelectMaterialName"].Value;
                                intProductBatchID = Convert.ToInt64(dgvRmProduct.Rows[idx].Cells["colSelectProductID"].Value);

                                // The batch list is loaded before the batch code is written back,
                                // and the result decides whether a popup is needed.
                                bool blnBatchLoaded = LoadProdBratchRmGrid(intProductBatchID);


                                this.dgvRawMat.CurrentRow.Cells["colSelectRMBatchCode"].Value = sBatchCode;

                                // Exactly one batch is applied directly. More than one shows
                                // dgvRmPrdBatch in the same panel in place of the product list.
                                // Zero rows or a failed load leaves only the values already copied
                                // above.
                                if (blnBatchLoaded && dgvRmPrdBatch.Rows.Count == 1)
                                { // No need to show batch selection popup
                                    ProductBatchToRawMaterialGrid();
                                }
                                else if (blnBatchLoaded && dgvRmPrdBatch.Rows.Count > 1)
                                {
                                    pnlProducts.Visible = true;
                                    dgvRmPrdBatch.Visible = true;

                                    dgvRmPrdBatch.Focus();
                                    dgvRmProduct.Visible = false;
                                }
                            }
                            e.Handled = true;
                            break;
                        case "colSelectRMQty":
                            // The quantity is normalised through ZenbeVia.General.Val, so the cell
                            // holds the number text rather than what was typed.
                            this.dgvRawMat.CurrentCell.Value = ZenbeVia.General.Val(txtRmData.Text).ToString();
                            dgvRawMat.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "colSelectNoOfPacs":
                            this.dgvRawMat.CurrentCell.Value = this.txtRmData.Text;
                            dgvRawMat.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "colSelectRMRatePerPack":
                            // Looks for the next visible colSelectAmount column after the rate; -1
                            // means there is none.
                            intCol = this.dgvRawMat.GetNextVisibleColumn("colSelectAmount", this.dgvRawMat.CurrentCell.ColumnIndex);
                            this.dgvRawMat.CurrentCell.Value = ZenbeVia.General.Val(txtRmData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());

                            if (intCol != -1)
                            {
                                this.dgvRawMat.CurrentCell = this.dgvRawMat[intCol, this.dgvRawMat.CurrentCell.RowIndex];
                            }
                            else
                            {
                                // With no amount column to go to, focus wraps to the first
                                // writable column of the following row, e.g. from row 3 to row 4.
                                this.dgvRawMat.CurrentCell = this.dgvRawMat[this.dgvRawMat.FirstVisibleWritableColumnIndex, this.dgvRawMat.CurrentCell.RowIndex + 1];
                            }


                            break;
                    }
                }

            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Fills dgvProductBatches with the product's batches for the warehouse chosen in
        /// cbWarehouse. Returns true only when the first returned table has at least one row. An
        /// empty table hides pnlProductBatches, and both an empty result and an exception return
        /// false.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                // Clears the previous binding first, so an empty or failed load never leaves
                // another product's batches on screen.
                dgvProductBatches.DataSource = null;
                DataSet dsProduct = new DataSet();
                dsProduct = new Products().GetProductBatches(ProductID, Convert.ToInt64(ZenbeVia.General.Val(this.cbWarehouse.SelectedValue?.ToString())));
                if (dsProduct.Tables.Count > 0)
                {
                    if (dsProduct.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = dsProduct.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        // ID and ProductID are hidden because they are keys for code rather than
                        // values the user picks by.
                        dgvProductBatches.Columns["ID"].Visible = false;
                        dgvProductBatches.Columns["ProductID"].Visible = false;
                        return true;
                    }
                    else
                        this.pnlProductBatches.Visible = false;
                }
            }
            catch (Exception ex)
            {
            }
            return false;
        }


        /// <summary>
        /// Same batch query as LoadProductBatchGrid, but it fills dgvRmPrdBatch inside pnlProducts
        /// for the raw-material grid. It returns true only when rows exist and hides the panel on
        /// an empty table.
        /// </summary>
        private bool LoadProdBratchRmGrid(long ProductID)
        {
            try
            {

                DataSet dsProduct = new DataSet();
                dsProduct = new Products().GetProductBatches(ProductID, Convert.ToInt64(ZenbeVia.General.Val(this.cbWarehouse.SelectedValue?.ToString())));
                if (dsProduct.Tables.Count > 0)
                {
                    if (dsProduct.Tables[0].Rows.Count > 0)
                    {
                        dgvRmPrdBatch.DataSource = dsProduct.Tables[0];
                        dgvRmPrdBatch.Width = pnlProducts.Width;
                        dgvRmPrdBatch.Left = 0;
                        // Hides the batch and product ID columns so only user-facing fields show
                        // in the popup.
                        dgvRmPrdBatch.Columns["colSelectBProductBatchID"].Visible = false;
                        dgvRmPrdBatch.Columns["colSelectBProductID"].Visible = false;
                        return true;
                    }
                    else
                        this.pnlProducts.Visible = false;
                }
            }
            catch (Exception ex)
            {
            }
            return false;
        }
        /// <summary>
        /// Runs on every change to txtData, so the product list is re-queried as each character is
        /// typed into a finished-goods code column.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvFGood.Columns[dgvFGood.CurrentCell.ColumnIndex].Name)
            {
                case "colItemCode":
                    this.dgvFGood.CurrentCell.Value = this.txtData.Text;
                    // Blank or whitespace-only text closes the popup instead of querying.
                    if (this.txtData.Text.Trim() != "")
                    {
                        DataTable tbl = new DataTable();
                        tbl = new Products().GetProductsForManufacture(false, true, this.txtData.Text);
                        // ToTable with distinct set to true collapses rows that repeat across
                        // these six columns, such as one product appearing once per batch.
                        dgvProduct.DataSource = tbl.DefaultView.ToTable(
                            true, "ID", "Code", "Name", "DefaultLocationID", "UOMName",
                            "DefaultLocation"
                            );
                        // The panel's top is the finished-goods panel's top, plus the grid's
                        // offset, plus the cell's bottom edge, which puts the list just under the
                        // edited cell.
                        this.pnlProductBatches.Top = this.pnlFinneshGd.Top + this.dgvFGood.Top + this.dgvFGood.GetCellDisplayRectangle(dgvFGood.CurrentCell.ColumnIndex, dgvFGood.CurrentCell.RowIndex, true).Bottom;
                        this.pnlProductBatches.Left = this.dgvFGood.GetCellDisplayRectangle(dgvFGood.CurrentCell.ColumnIndex, dgvFGood.CurrentCell.RowIndex, true).Left;
                        this.pnlProductBatches.Visible = this.dgvProduct.Visible = true;
                        this.pnlProductBatches.BringToFront();
                        dgvProduct.Width = pnlProductBatches.Width;
                        // pnlProductBatches is shared with the batch grid, which is hidden so only
                        // the product list shows.
                        dgvProductBatches.Visible = false;
                        // Name takes half the grid width and UOMName 30%, e.g. 200 and 120 pixels
                        // of a 400-pixel grid.
                        dgvProduct.Columns["Name"].Width = Convert.ToInt32(dgvProduct.Width * 0.5);
                        dgvProduct.Columns["UOMName"].Width = Convert.ToInt32(dgvProduct.Width * 0.3);
                        dgvProduct.Columns["DefaultLocation"].Visible = false;

                    }
                    else
                    {
                        this.pnlProductBatches.Visible = false;
                    }
                    break;
                case "colSelectProductCode":
                    this.dgvFGood.CurrentCell.Value = this.txtData.Text;
                    if (this.txtData.Text.Trim() != "")
                    {
                        DataTable tbl = new DataTable();
                        // Differs from the colItemCode branch only by the extra true argument to
                        // GetProductsForManufacture; the popup handling is the same.
                        tbl = new Products().GetProductsForManufacture(false, true, this.txtData.Text, true);
                        dgvProduct.DataSource = tbl.DefaultView.ToTable(
                            true, "ID", "Code", "Name", "DefaultLocationID", "UOMName",
                            "DefaultLocation"
                            );
                        this.pnlProductBatches.Top = this.pnlFinneshGd.Top + this.dgvFGood.Top + this.dgvFGood.GetCellDisplayRectangle(dgvFGood.CurrentCell.ColumnIndex, dgvFGood.CurrentCell.RowIndex, true).Bottom;
                        this.pnlProductBatches.Left = this.dgvFGood.GetCellDisplayRectangle(dgvFGood.CurrentCell.ColumnIndex, dgvFGood.CurrentCell.RowIndex, true).Left;
                        this.pnlProductBatches.Visible = this.dgvProduct.Visible = true;
                        this.pnlProductBatches.BringToFront();
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        dgvProduct.Columns["Name"].Width = Convert.ToInt32(dgvProduct.Width * 0.5);
                        dgvProduct.Columns["UOMName"].Width = Convert.ToInt32(dgvProduct.Width * 0.3);
                        dgvProduct.Columns["DefaultLocation"].Visible = false;

                    }
                    else
                    {
                        this.pnlProductBatches.Visible = false;
                    }
                    break;

            }
        }

        /// <summary>
        /// Resolves the typed code or name of the current finished-goods row to one product and
        /// copies its data into the row. It tries BarCode (or Code when UseProductCode is set),
        /// then SericeCode, ReferenceCode, and OldCode or NewCode, stopping at the first filter
        /// that matches.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            DataView dvRow = new DataView();
            string Brcd = dgvFGood.CurrentRow.Cells["colSelectProductName"].FormattedValue.ToString();
            string Pcd = dgvFGood.CurrentRow.Cells["colSelectProductCode"].FormattedValue.ToString();
            // An empty product code falls back to the name cell text; e.g. a blank code with name
            // "ABC" searches "ABC" for both.
            if (Pcd == "") Pcd = Brcd;
            dvRow = new Products().GetProductsForManufacture(false, true, Pcd, Brcd).DefaultView;
            // Single quotes are doubled only for the RowFilter expressions below, after the query
            // has run with the raw text; e.g. O'Neil becomes O''Neil inside the quoted literal.
            Pcd = Pcd.Replace("'", "''");
            Brcd = Brcd.Replace("'", "''");
            Boolean ShowAutoSmy;

            // Auto-summary is switched off while cells are rewritten and restored in both outcome
            // branches.
            ShowAutoSmy = this.dgvFGood.ShowAutoSummary;
            this.dgvFGood.ShowAutoSummary = false;
            DataTable dt = new DataTable();
            if (!UseProductCode)
            {
                dvRow.RowFilter = "BarCode" + "='" + Pcd + "'";
            }
            else
            {
                // In product-code mode the Code filter uses the name-cell text Brcd, not Pcd.
                dvRow.RowFilter = "Code" + " in ('" + Brcd + "' )   ";
            }

            dt = dvRow.ToTable();
            try
            {
                // If this filter throws, the exception is swallowed and dt keeps the earlier empty
                // result, so the ReferenceCode step still runs.
                if (dt.Rows.Count == 0)
                {
                    dvRow.RowFilter = "";
                    dvRow.RowFilter = "SericeCode" + "='" + Pcd + "'";
                    dt = dvRow.ToTable();
                }

            }
            catch (Exception)
            {
            }
            if (dt.Rows.Count == 0)
            {
                dvRow.RowFilter = "";
                dvRow.RowFilter = "ReferenceCode" + "='" + Brcd + "'";
                dt = dvRow.ToTable();
            }

            if (dt.Rows.Count == 0)
            {
                dvRow.RowFilter = "";
                dvRow.RowFilter = "OldCode" + "='" + Brcd + "'" + " OR " + "NewCode" + "='" + Brcd + "'";
                dt = dvRow.ToTable();
            }
            if (dt.Rows.Count >= 1)
            {

                // Only the first matching row is used when several rows pass the filter.
                this.dgvFGood.CurrentRow.Cells["colSelProduct"].Value = dt.Rows[0]["ID"].ToString();
                this.dgvFGood.CurrentRow.Cells["colSelectProductName"].Value = dt.Rows[0]["Name"].ToString();
                this.dgvFGood.CurrentRow.Cells["colSelectProductCode"].Value = dt.Rows[0]["Code"].ToString();
                this.dgvFGood.CurrentRow.Cells["colSelectMRP1"].Value = dt.Rows[0]["MRP1"].ToString();
                this.dgvFGood.CurrentRow.Cells["colSelectMRP2"].Value = dt.Rows[0]["MRP2"].ToString();
                this.dgvFGood.CurrentRow.Cells["colSelectMRP3"].Value = dt.Rows[0]["MRP3"].ToString();
                this.dgvFGood.CurrentRow.Cells["colSelectMRP4"].Value = dt.Rows[0]["MRP4"].ToString();
                this.dgvFGood.CurrentRow.Cells["colSelectTaxGroupID"].Value = dt.Rows[0]["TaxGroupID"].ToString();
                this.dgvFGood.CurrentRow.Cells["colSelectUnitPrice"].Value = dt.Rows[0]["UnitPrice"].ToString();
                this.dgvFGood.CurrentRow.Cells["colSelectPacking"].Value = dt.Rows[0]["Packing"].ToString();
                this.dgvFGood.CurrentRow.Cells["colSelectPriceMRP"].Value = dt.Rows[0]["UseMRP"].ToString();
                this.dgvFGood.CurrentRow.Cells["colSelectPriceINR"].Value = dt.Rows[0]["UseINR"].ToString();
                // Batch tracking is always set on and serial tracking off, whatever the matched
                // row holds.
                this.dgvFGood.CurrentRow.Cells["SelectBatchEnabled"].Value = "True";
                this.dgvFGood.CurrentRow.Cells["SelectSerialEnabled"].Value = "False";
                this.dgvFGood.CurrentRow.Cells["SelectUOMConvertion"].Value = dt.Rows[0]["UOMConvertion"].ToString();
                this.dgvFGood.CurrentRow.Cells["CostPrice"].Value = dt.Rows[0]["CostPrice"].ToString();
                // The row header shows the 1-based row number, e.g. index 0 shows "1".
                this.dgvFGood.CurrentRow.HeaderCell.Value = (this.dgvFGood.CurrentRow.Index + 1).ToString();
                // After filling the row, focus jumps to the batch code column if one is visible
                // after the product code. Otherwise it moves to the first writable column of the
                // next row.
                int intCol = this.dgvFGood.GetNextVisibleColumn("colSelectBatchCode", this.dgvFGood.Columns["colSelectProductCode"].Index);
                if (intCol != -1)
                {
                    this.dgvFGood.CurrentCell = this.dgvFGood[intCol, this.dgvFGood.CurrentCell.RowIndex];
                }
                else
                {
                    this.dgvFGood.CurrentCell = this.dgvFGood[this.dgvFGood.FirstVisibleWritableColumnIndex, this.dgvFGood.CurrentCell.RowIndex + 1];
                }


                // Save is enabled only for users with add rights on this form.
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;

                this.dgvFGood.ShowAutoSummary = ShowAutoSmy;
            }
            else if (dt.Rows.Count == 0)
            {
                // With no match, the name cell is cleared and focus goes back to it for another
                // entry.
                this.dgvFGood.CurrentRow.Cells["colSelectProductName"].Value = "";
                this.dgvFGood.CurrentCell = this.dgvFGood["colSelectProductName", this.dgvFGood.CurrentCell.RowIndex];
                this.dgvFGood.ShowAutoSummary = ShowAutoSmy;
            }
        }
    }
}
