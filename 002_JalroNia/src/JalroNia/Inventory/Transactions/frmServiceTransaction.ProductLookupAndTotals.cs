/*
 * Drives the inventory grid of a service transaction. A floating text box edits grid cells, typed
 * descriptions search products, and barcode or code entry fills a whole row from one product
 * record. dgvInventory_CellEnter places txtData over the cell. Its text changes either recompute
 * the row amount or open a product list in pnlProductBatches, where Enter loads batches through
 * LoadProductBatchGrid. CalculateRowAmount and CalcTotal must run after any quantity or rate
 * change so AMOUNT and txtCosumedQtyAmt stay in step. The methods share dgvInventory's current
 * cell, txtData's text, the panel's visibility and Roww.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmServiceTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Runs on every change of txtData. The current cell's column decides whether the text is a
        /// number to store or a product search.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                // QTY and RATE write into the cell and recompute the amount at once, so the total
                // follows each keystroke. These columns never open the product list.
                case "QTY":
                case "RATE":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();
                    return;
                case "PRODUCT-DESCRIPTION":
                    break;
                // Any other column leaves the grid cell untouched while typing.
                default:
                    return;
            }
            // Blank search text hides the list rather than querying every product.
            if (txtData.Text.Trim() != "")
            {
                dgvInventory.CurrentCell.Value = txtData.Text;
                string Con = "";
                // Single quotes are doubled so a name with an apostrophe stays inside the like
                // literal.
                Con = " (INPRODUCT.PRODUCTNAME like '%" + txtData.Text.Replace("'", "''");
                var Prd = new IxdeNex.Masters.Products();
                DataTable dt = new DataTable();
                dt = Prd.GetProductsForServiceTransactions(Con,false);
                string st = "";
                // When non-stock items are hidden, the query result is filtered client side on
                // IsNonStockItem=0, and the filtered copy replaces dt.
                if (!ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales)
                {
                    st = "INPRODUCT.IsNonStockItem=0 ";
                    DataView dv = new DataView();
                    dv = dt.DefaultView;
                    dv.RowFilter = st;
                    dt = dv.ToTable();
                }
                // ToTable(true, ...) keeps only distinct rows over these four columns, so rows
                // repeating the same id, name, code and MRP show once in the list.
                dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ProductID", "ProductName", "CODE", "MRP");
                // The panel is placed just below the edited cell: the grid's top plus the cell's
                // bottom edge inside the grid.
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                pnlProductBatches.Visible = dgvProduct.Visible = true;
                dgvProduct.Width = pnlProductBatches.Width;
                // A new search restarts at product choice, so the batch grid and its label from an
                // earlier pick are hidden.
                dgvProductBatches.Visible = false;
                lblproductName.Visible = false;
                dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * .6);
                dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * .2);
                // ProductID stays in the data but is hidden. dgvProduct_KeyDown reads it when
                // Enter is pressed.
                dgvProduct.Columns["ProductID"].Visible = false;
            }
            else
            {
                pnlProductBatches.Visible = false;
            }
        }


        /// <summary>
        /// Fills the current row from the single product record matching the scanned or typed
        /// value. UseProductCode chooses whether the first filter matches PRODUCT-CODE as text or
        /// BARCODE as a number.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            double prevConsumedQty = 0;
            DataView dv = new DataView();
            double Quantity = 0;
            string val = dgvInventory.CurrentRow.Cells["BARCODE"].FormattedValue.ToString();
            if (val.Length > 13)
            {
                dgvInventory.CurrentRow.Cells["BARCODE"].Value = val;
            }
            string batch = "";
            batch = dgvInventory.CurrentRow.Cells["PRODUCT-CODE"].FormattedValue.ToString();
            // With no product code, the barcode text is passed as the batch argument instead.
            if (batch == "") batch = dgvInventory.CurrentRow.Cells["BARCODE"].FormattedValue.ToString();
            long warehouseId = 1;
            // Warehouse 1 is used unless warehouses are maintained; then the combo's selected
            // value is used.
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse) warehouseId = Convert.ToInt64("" + cbWarehouse.SelectedValue);

            IxdeNex.Masters.Products Prd = new IxdeNex.Masters.Products();
            dv = Prd.GetProductsForServiceTransactionsByCode(dgvInventory.CurrentRow.Cells["BARCODE"].FormattedValue.ToString(), batch, warehouseId.ToString()).DefaultView;
            // The auto summary is switched off while the row is filled. In this code only
            // CalculateRowAmount switches it back on.
            bool OldVal = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;

            if (!UseProductCode)
            {
                // The barcode is compared without quotes, as a number produced by Val.
                dv.RowFilter = "BARCODE =" + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["BARCODE"].Value.ToString()).ToString();
            }
            else
            {
                dv.RowFilter = "CODE ='" + dgvInventory.CurrentRow.Cells["PRODUCT-CODE"].Value.ToString().Replace("'", "''") + "'";
            }
            DataTable dt = dv.ToTable();
            // Fallback cascade: when nothing matches, the BARCODE cell's text is tried as CODE,
            // then BATCH, then UPC. The first filter that yields rows wins, because later checks
            // run only while the count is zero.
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "CODE ='" + dgvInventory.CurrentRow.Cells["BARCODE"].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "BATCH='" + dgvInventory.CurrentRow.Cells["BARCODE"].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "UPC='" + dgvInventory.CurrentRow.Cells["BARCODE"].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count > 1)
            {
            }
            else if (dt.Rows.Count == 1)
            {
                // Exactly one match fills the row. With several matches the row is left as it was.
                dgvInventory.CurrentRow.Cells["PRODUCT-CODE"].Value = dt.Rows[0]["CODE"].ToString();
                dgvInventory.CurrentRow.Cells["PRODUCT-DESCRIPTION"].Value = dt.Rows[0]["ProductName"].ToString();
                dgvInventory.CurrentRow.Cells["ProductID"].Value = dt.Rows[0]["ProductID"].ToString();
                dgvInventory.CurrentRow.Cells["BARCODE"].Value = dt.Rows[0]["BARCODE"].ToString();
                dgvInventory.CurrentRow.Cells["RATE"].Value = dt.Rows[0]["PurchaseRate"].ToString();
                dgvInventory.CurrentRow.Cells["ProductID"].Value = dt.Rows[0]["ProductID"].ToString();
                dgvInventory.CurrentRow.Cells["VAT-PCT"].Value = dt.Rows[0]["TaxPercentage"].ToString();
                dgvInventory.CurrentRow.Cells["QTY"].Value = dt.Rows[0]["Quantity"].ToString();
                dgvInventory.CurrentRow.Cells["EXPIRY-DATE"].Value = dt.Rows[0]["ExpiryDate"].ToString();
                // Sales rate choice: a positive FiFo rate beats SalesRate, and BatchSalesRate is
                // the last resort. For example, SalesRate 40 with FiFo 38 gives 38; FiFo 0 with
                // SalesRate 0 gives BatchSalesRate.
                double FiFoRate = new IxdeNex.Masters.Products().GetProductFiFoRateForService(Convert.ToInt64(dt.Rows[0]["ProductID"].ToString()));
                string salesrate = Convert.ToDouble(dt.Rows[0]["SalesRate"].ToString()).ToString("0.############");
                if (FiFoRate > 0)
                {
                    salesrate = FiFoRate.ToString();
                }
                if (Convert.ToDouble(salesrate) == 0)
                {
                    salesrate = dt.Rows[0]["BatchSalesRate"].ToString();
                }
                dgvInventory.CurrentRow.Cells["RATE"].Value = salesrate;
                // AMOUNT starts equal to the rate because QTY is set to 1 just below.
                dgvInventory.CurrentRow.Cells["AMOUNT"].Value = salesrate;
                dgvInventory.CurrentRow.Cells["BATCH-NO"].Value = dt.Rows[0]["Batch"].ToString();
                dgvInventory.CurrentRow.Cells["MRP"].Value = ZenbeVia.General.Val(dt.Rows[0]["MRP"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                // This overwrites the stock Quantity copied above, so every filled row starts at
                // one unit.
                dgvInventory.CurrentRow.Cells["QTY"].Value = "1";
                dgvInventory.CurrentRow.Cells["UNIT"].Value = "1";
                if (prevConsumedQty > 0)
                {
                    double Amount = Convert.ToDouble(salesrate);
                    dgvInventory.CurrentRow.Cells["AMOUNT"].Value = Amount * prevConsumedQty;
                }
                // The row header shows the 1-based row number.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
            }
            else if (dt.Rows.Count == 0)
            {
                // With no match, both key cells are cleared and the cursor moves to another entry
                // route: description search after a barcode miss, or the barcode cell after a code
                // miss.
                dgvInventory.CurrentRow.Cells["BARCODE"].Value = "";
                dgvInventory.CurrentRow.Cells["PRODUCT-CODE"].Value = "";
                if (!UseProductCode)
                {
                    dgvInventory.CurrentCell = dgvInventory["PRODUCT-DESCRIPTION", dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory["BARCODE", dgvInventory.CurrentCell.RowIndex];
                }
            }
            // Totals are refreshed on every outcome. Focus then moves to the next row's
            // product-code cell, ready for the next scan.
            CalcTotal();
            Roww = dgvInventory.CurrentRow;
            dgvInventory.CurrentCell = dgvInventory["PRODUCT-CODE", Roww.Index + 1];
        }
        /// <summary>
        /// Adds up AMOUNT from the top row down and stops at the first row whose QTY is blank. For
        /// example, amounts 10 and 20 followed by a row with empty QTY give 30, even if later rows
        /// hold values.
        /// </summary>
        private void CalcTotal()
        {
            double RowTotalQty = 0;
            for (int i = 0; i < dgvInventory.Rows.Count; i++)
            {
                if (dgvInventory.Rows[i].Cells["QTY"].FormattedValue.ToString() != "")
                {
                    // The running variable holds amounts, not quantities.
                    RowTotalQty = RowTotalQty + ZenbeVia.General.Val(Convert.ToString(dgvInventory.Rows[i].Cells["AMOUNT"].Value));
                }
                else
                {
                    break;
                }
            }
            txtCosumedQtyAmt.Text = RowTotalQty.ToString(ZenbeVia.General.GetNumericFormat());
        }
        /// <summary>
        /// Loads the product's batches for the selected warehouse into dgvProductBatches. Returns
        /// true only when at least one row remains after filtering. An empty result or any
        /// exception clears the grid and returns false.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                DataSet ds = new DataSet();
                ds = new IxdeNex.Masters.Products().GetProductBatches(ProductID, Convert.ToInt64("" + cbWarehouse.SelectedValue));
                string st = "";
                DataTable table = new DataTable();
                // Only the first table of the returned set is used.
                table = ds.Tables[0];
                if (!ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales)
                {
                    st = "INPRODUCT.ISNONSTOCKITEM=0";
                    DataView dv = new DataView();
                    dv = ds.Tables[0].DefaultView;
                    dv.RowFilter = st;
                    table = dv.ToTable();
                }

                if (table.Rows.Count > 0)
                {
                    dgvProductBatches.DataSource = table;
                    dgvProductBatches.Width = pnlProductBatches.Width;
                    dgvProductBatches.Left = 0;
                    // The table must carry ProductID and ShowNonStockItems columns; otherwise the
                    // exception is caught and the method returns false.
                    dgvProductBatches.Columns["ProductID"].Visible = false;
                    dgvProductBatches.Columns["ShowNonStockItems"].Visible = false;
                    return true;
                }
                else
                {
                    dgvProductBatches.DataSource = null;
                }
            }
            catch (Exception)
            {
                dgvProductBatches.DataSource = null;
            }
            return false;
        }
        /// <summary>
        /// Row amount is QTY times RATE, and RATE-WITH-TAX is amount divided by QTY. For example,
        /// QTY 3 and RATE 12.5 give AMOUNT 37.5 and RATE-WITH-TAX 12.5. Rows without a description
        /// are skipped, and any error leaves the row as it was.
        /// </summary>
        private void CalculateRowAmount()
        {
            try
            {
                if (dgvInventory.CurrentRow.Cells["PRODUCT-DESCRIPTION"].Value == null || dgvInventory.CurrentRow.Cells["PRODUCT-DESCRIPTION"].Value == "")
                {
                    return;
                }
                double Quantity;
                double RateWithTax = 0, DisAmt = 0, DisPer = 0, Amt, AdnDis, EAmt;
                double rate = 0;
                double TaxableAmt = 0, Tax = 0, TotalAmt = 0, TaxPct = 0, Afterdiscount = 0, adnTaxPct = 0, adnTaxAmt = 0, unIt = 0;

                Quantity = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["QTY"].FormattedValue.ToString());
                unIt = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["RATE"].FormattedValue.ToString());
                if (rate == 0)
                {
                    rate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["RATE"].FormattedValue.ToString());
                }

                Amt = Quantity * rate;

                TotalAmt = Amt;
                EAmt = TotalAmt;
                dgvInventory.CurrentRow.Cells["AMOUNT"].Value = EAmt.ToString(ZenbeVia.General.GetNumericFormat());
                // A zero quantity clears RATE-WITH-TAX instead of dividing by zero.
                if (Quantity != 0)
                {
                    dgvInventory.CurrentRow.Cells["RATE-WITH-TAX"].Value = (EAmt / Quantity).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["RATE-WITH-TAX"].Value = null;
                }
                // Re-enables the summary switched off by LoadProductDetailsByAutoBarcode, then
                // recalculates it before the footer total.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();

            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Wraps CalcTotal so a failure while totaling never escapes a grid edit.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                CalcTotal();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Entering an editable column overlays txtData on that cell. Other columns hide it and
        /// return focus to the grid. Any cell change closes the product panel.
        /// </summary>
        private void dgvInventory_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            pnlProductBatches.Visible = false;
            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case "EXPIRY-DATE":
                case "MRP":
                case "RATE":
                case "BARCODE":
                case "BATCH-NO":
                case "PRODUCT-CODE":
                case "PRODUCT-DESCRIPTION":
                case "QTY":
                case "UNIT":
                    DataGridViewCell dgvc = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    // Sizes come from the cell's display rectangle, minus one pixel so the box
                    // stays inside the gridlines.
                    txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    // Setting Text fires txtData_TextChanged when the text changes. For QTY and
                    // RATE this writes the value back and recomputes; for a description it runs a
                    // search.
                    if (dgvc.Value != null)
                    {
                        txtData.Text = dgvc.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }
                    txtData.BringToFront();
                    // All text is selected so the first keystroke replaces the old value.
                    txtData.SelectAll();
                    txtData.Focus();
                    break;
                default:
                    txtData.Visible = false;
                    dgvInventory.Focus();
                    break;
            }
        }
        /// <summary>
        /// Enter switches the panel to the batch grid only when the chosen product has batches;
        /// otherwise the product list stays open.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                if (dgvProduct.Rows.Count > 0)
                {
                    long productId = 0;
                    productId = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    LoadProductBatchGrid(productId);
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
                // Backspace trims the search text from inside the list, which reruns the search
                // through TextChanged. One-character text is not shortened, and the caret moves to
                // the end so typing appends.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter hands the highlighted batch to ProductBatchDetailsToGrid. Escape and Backspace
            // behave as in the product list.
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();
            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }
    }
}
