/*
 * Handles the production form's raw material and finished goods grids: finding products as the
 * user types or enters a code, choosing a batch, and keeping row amounts and the finished unit
 * cost up to date. Typing in txtRmData fills a product list under the current raw material cell.
 * Enter on a product loads its batches; a single batch, or Enter on a chosen batch, writes the
 * batch into the row and then fills in the product details by code lookup. Cell validation
 * recomputes quantity times rate for the edited row, refreshes the grid summary, and then
 * recomputes the unit cost from raw material and damage totals. That cost may be written back as
 * the rate of the first finished goods row. Deleting a row keeps the row count fixed and renumbers
 * the headers below it.
 */
#region NameSpaces
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using System.Linq;
using System.Data.Common;
using System.Data.Odbc;
using Microsoft.VisualBasic;
using System.Security.Cryptography;
using System.IO;

#endregion

namespace JalroNia.Production
{
    using General = ZenbeVia.General;
    public partial class frmProduction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// For raw material
        /// </summary>
        private void LoadRawMaterialByAutoBarcode(bool UseProductCode = false)
        {
            DataView dvProducts = new DataView();

            // Both the barcode cell and the item code cell are read as displayed text; when the
            // item code is blank the barcode is used in its place, so the filters below still have
            // a value to match on.
            string _strProductCode = dgvRawMat.CurrentRow.Cells[RmBarCode.Name].FormattedValue.ToString();
            string _strSKU = dgvRawMat.CurrentRow.Cells[RmItemCode.Name].FormattedValue.ToString();

            if (_strSKU == "")
                _strSKU = _strProductCode;
            // The product list is fetched once and then narrowed in memory by successive RowFilter
            // settings; the first filter that yields rows wins.
            dvProducts = new Products().GetProductsForManufacture(true, false, _strSKU, _strProductCode).DefaultView;

            // Auto summary is turned off while cells are filled so that each cell write does not
            // trigger a summary recalculation; it is switched back at the end.
            bool _boolAutoSum = dgvRawMat.ShowAutoSummary;
            dgvRawMat.ShowAutoSummary = false;

            DataTable dtnew = new DataTable();
            // First try: exact product code among rows whose Equal column is not 'True'. Single
            // quotes are doubled so a code such as O'Ring becomes O''Ring and stays inside the
            // quoted filter literal.
            dvProducts.RowFilter = "ProductCode = '" + _strProductCode.Replace("'", "''") + "' and Equal <> 'True'";
            dtnew = dvProducts.ToTable();

            // if no data, search for barcode
            try
            {
                // Second try: match the BarCode column against the item code, or against the
                // barcode when the item code was blank. Errors from this filter are swallowed,
                // leaving dtnew as it was.
                if (dtnew.Rows.Count == 0)
                {
                    dvProducts.RowFilter = "";
                    dvProducts.RowFilter = "BarCode = '" + _strSKU.Replace("'", "''") + "'";
                    dtnew = dvProducts.ToTable();
                }
            }
            catch (Exception) { }

            // if no data, search for Non-Equal ProductCode
            if (dtnew.Rows.Count == 0)
            {
                // Third try: exact product code with the Equal restriction dropped.
                dvProducts.RowFilter = "";
                dvProducts.RowFilter = "ProductCode = '" + _strProductCode.Replace("'", "''") + "'";
                dtnew = dvProducts.ToTable();
            }

            // if no data, finnaly search for products
            if (dtnew.Rows.Count == 0)
            {
                // Last try: product names that start with the typed code, so 'Sug' matches
                // 'Sugar'.
                dvProducts.RowFilter = "";
                dvProducts.RowFilter = "ProductName like '" + _strProductCode.Replace("'", "''") + "%'";
                dtnew = dvProducts.ToTable();
            }

            // Only the first matching row is used, even when several match.
            if (dtnew.Rows.Count >= 1)
            {
                dgvRawMat.CurrentRow.Cells[RmItemName.Name].Value = dtnew.Rows[0]["ProductName"].ToString();
                dgvRawMat.CurrentRow.Cells[RmItemCode.Name].Value = dtnew.Rows[0]["SKU"].ToString();

                dgvRawMat.CurrentRow.Cells[RmBarCode.Name].Value = dtnew.Rows[0]["BarCode"].ToString();
                dgvRawMat.CurrentRow.Cells[RmProductID.Name].Value = dtnew.Rows[0]["ProductId"].ToString();

                dgvRawMat.CurrentRow.Cells[Cols.ProductTypeId].Value = dtnew.Rows[0]["ProductTypeId"].ToString();
                dgvRawMat.CurrentRow.Cells[RmSalesPrice.Name].Value = dtnew.Rows[0]["Rate"].ToString();

                dgvRawMat.CurrentRow.Cells[Cols.ProductCategory].Value = dtnew.Rows[0]["ProductCategory"].ToString();
                dgvRawMat.CurrentRow.Cells[Cols.ProductGroup].Value = dtnew.Rows[0]["ProductGroup"].ToString();
                dgvRawMat.CurrentRow.Cells[Cols.NegativeStock].Value = dtnew.Rows[0]["IsNegativeStock"].ToString();

                dgvRawMat.CurrentRow.Cells[Cols.TaxCategoryId].Value = dtnew.Rows[0]["TaxCategoryId"].ToString();

                // The row header shows the 1-based row number, e.g. row index 4 shows 5.
                dgvRawMat.CurrentRow.HeaderCell.Value = (dgvRawMat.CurrentRow.Index + 1).ToString();

                // Focus moves to the next visible column after the item name; when none is found
                // (-1), it jumps to the first writable column of the next row.
                int _intCurrentIndex = dgvRawMat.GetNextVisibleColumn("R", dgvRawMat.Columns[RmItemName.Name].Index);
                if (_intCurrentIndex != -1)
                {
                    dgvRawMat.CurrentCell = dgvRawMat[_intCurrentIndex, dgvRawMat.CurrentCell.RowIndex];
                }
                else
                {
                    dgvRawMat.CurrentCell = dgvRawMat[dgvRawMat.FirstVisibleWritableColumnIndex, dgvRawMat.CurrentCell.RowIndex + 1];
                }// if (_intCurrentIndex != -1)
            }
            else if (dtnew.Rows.Count == 0)
            {
                // With no match the item code is cleared and focus returns to the item name cell
                // so the user can search by name.
                dgvRawMat.CurrentRow.Cells[RmItemCode.Name].Value = "";
                dgvRawMat.CurrentCell = dgvRawMat[RmItemName.Name, dgvRawMat.CurrentCell.RowIndex];
            }
            // Restores whatever auto summary setting was in effect before the cells were filled.
            dgvRawMat.ShowAutoSummary = _boolAutoSum;

        }// End LoadRawMaterialByAutoBarcode(bool UseProductCode = false)
      
        /// <summary>
        /// For finished goods
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
		    // Enter on the finished goods product list loads the chosen product's batches: one
		    // batch is applied at once, several show the batch grid in place of the product list
		    // for the user to pick, and none leaves everything as it is.
		    if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long _intItemId = 0;
                    _intItemId = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductId"].Value);
                    LoadProductBatchGrid(_intItemId);
                    if (dgvProductBatches.Rows.Count == 1)
                    {
                        ProductBatchDetailsToGrid();
                    }
                    else if (dgvProductBatches.Rows.Count > 1)
                    {
                        // The batch panel and grid are shown and focused while the product list is
                        // hidden, so the next Enter in the batch grid picks the batch.
                        pnlProductBatches.Visible = true; dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }// if (e.KeyCode == Keys.Return)
        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();
        }

        /// <summary>
        /// Writes the chosen batch's number and expiry into the current finished goods row, marks
        /// it as good stock, fills in the remaining product details and closes the batch panel. An
        /// error before the last step leaves the panel open and is not reported.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            try
            {
                dgvFGood.CurrentRow.Cells["StockType"].Value = StockType.Good;
                int _intCurrentRowIndex = 0;

                // CurrentRow is null when the batch grid has no current row; the access then
                // throws and the first batch row (index 0) is used.
                try { _intCurrentRowIndex = dgvProductBatches.CurrentRow.Index; }
                catch (Exception) { }

                dgvFGood.CurrentRow.Cells["BatchNo"].Value = dgvProductBatches.Rows[_intCurrentRowIndex].Cells["BNoValues"].FormattedValue.ToString();
                dgvFGood.CurrentRow.Cells["ExpiryDate"].Value = dgvProductBatches.Rows[_intCurrentRowIndex].Cells["ExpValues"].FormattedValue.ToString();

                LoadProductDetailsByAutoBarcode();
                dgvFGood.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Raw material counterpart of ProductBatchDetailsToGrid: copies the chosen batch number
        /// and expiry from dgvRmPrdBatch into the current raw material row, falling back to batch
        /// row 0 when there is no current row, then closes the product panel.
        /// </summary>
        private void ProductBatchToRawMaterialGrid()
        {
            try
            {
                int _intCurrentRowIndex = 0;
                try { _intCurrentRowIndex = dgvRmPrdBatch.CurrentRow.Index; }
                catch (Exception) { }

                dgvRawMat.CurrentRow.Cells["StockType"].Value = StockType.Good;
                dgvRawMat.CurrentRow.Cells["BatchNo"].Value = dgvRmPrdBatch.Rows[_intCurrentRowIndex].Cells["BNVal"].FormattedValue.ToString();
                dgvRawMat.CurrentRow.Cells["ExpDate"].Value = dgvRmPrdBatch.Rows[_intCurrentRowIndex].Cells["EGDate"].FormattedValue.ToString();

                // Runs after the batch cells are set, so the code lookup fills name, code, price
                // and category into the same row that now carries the batch.
                LoadRawMaterialByAutoBarcode();
                dgvRawMat.Focus();
                pnlProducts.Visible = false;
            }
            catch (Exception) { }
        }

        void dgvFGood_Scroll(object sender, ScrollEventArgs e)
        {
            // Hides the txtData box when the finished goods grid scrolls.
            txtData.Visible = false;
        }

        private void dgvFGood_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();
        }

        /// <summary>
        /// Amount is quantity times rate, e.g. 4 × 12.5 = 50, written in the application's numeric
        /// format. The row is skipped when the quantity cell holds no value.
        /// </summary>
        private void CalculateRowAmount()
        {
            try
            {
                if (dgvFGood.CurrentRow.Cells[FgQty.Name].Value == null || dgvFGood.CurrentRow.Cells[FgPURate.Name].Value == "")
                {
                    return;
                }

                double Qty = General.Val(dgvFGood.CurrentRow.Cells[FgQty.Name].FormattedValue.ToString());
                double UnitCost = General.Val(dgvFGood.CurrentRow.Cells[FgPURate.Name].FormattedValue.ToString());

                double Amount = Qty * UnitCost ;
                dgvFGood.CurrentRow.Cells[FgTotal.Name].Value = Amount.ToString(General.GetNumericFormat());

                // The summary is switched on just long enough to recalculate and then left off, so
                // totals refresh once here rather than on every cell write.
                dgvFGood.ShowAutoSummary = true;
                dgvFGood.CalculateAutoSummary();
                dgvFGood.ShowAutoSummary = false;

                // The finished unit cost depends on the finished quantity, so it is recomputed
                // after each finished goods row change.
                CalculateFinishedGoodsCOst();
            }
            catch (Exception) { }
        }

        private void CalculateMaterialRowAmount()
        {
            try 
            {
                if (dgvRawMat.CurrentRow.Cells[RmQty.Name].Value == null || dgvRawMat.CurrentRow.Cells[RmPURate.Name].Value == "") 
                {
                    return;
                }

                // Same quantity times rate calculation as CalculateRowAmount, applied to the raw
                // material grid's quantity, rate and total columns.
                double Qty = General.Val(dgvRawMat.CurrentRow.Cells[RmQty.Name].FormattedValue.ToString());
                double Rate = General.Val(dgvRawMat.CurrentRow.Cells[RmPURate.Name].FormattedValue.ToString());

                double Amount = Qty * Rate;
                dgvRawMat.CurrentRow.Cells[RmTotal.Name].Value = Amount.ToString(General.GetNumericFormat());


                dgvRawMat.ShowAutoSummary = true;
                dgvRawMat.CalculateAutoSummary();
                dgvRawMat.ShowAutoSummary = false;

                // Raw material totals feed the finished unit cost, so it is recomputed after each
                // raw material row change.
                CalculateFinishedGoodsCOst();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Unit cost is the sum of raw material totals plus damage totals, divided by the quantity
        /// in the first finished goods row: raw 500 + damage 100 with quantity 20 gives 30. With
        /// quantity zero or blank, the undivided total is shown instead.
        /// </summary>
        private void CalculateFinishedGoodsCOst()
        {
            double _xdblValue = 0;
            double d = 0;

            // Prefixing "0" lets a blank cell parse as 0, and turns "5" into "05", which is 5.
            if (Convert.ToDouble("0" + dgvFGood.Rows[0].Cells[FgQty.Name].FormattedValue.ToString()) > 0)
            {
                _xdblValue = (dgvRawMat.CalculateColumnSum(RmTotal.Name) + dgvDamage.CalculateColumnSum(DMGTotal.Name))/ Convert.ToDouble("0" + dgvFGood.Rows[0].Cells[FgQty.Name].FormattedValue.ToString() );
                lblFinishedUnitCost.Text = "Unit Cost : " + _xdblValue.ToString(General.GetNumericFormat());
            }
            else
            {
                _xdblValue = dgvRawMat.CalculateColumnSum(RmTotal.Name) + dgvDamage.CalculateColumnSum(DMGTotal.Name);
                lblFinishedUnitCost.Text = "Unit Cost : " + _xdblValue.ToString(General.GetNumericFormat());
            }
 
            d = (_xdblValue);
            // The cost is written back as the rate of the first finished goods row only when
            // FirstFreeRow is 1 and the cost is positive; otherwise only the label changes.
            if (dgvFGood.FirstFreeRow == 1 && _xdblValue > 0)
                dgvFGood.Rows[0].Cells[FgPURate.Name].Value = _xdblValue.ToString();
        }

        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            // Leaving the batch grid closes its panel without applying a batch.
            pnlProductBatches.Visible = false;
        }

        /// <summary>
        /// Copies each change in txtRmData into the current raw material cell. For the ProductName
        /// or ProductCode column it also shows a list of matching products just below that cell.
        /// Other columns are ignored, and blank text hides the list.
        /// </summary>
        private void txtRmData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvRawMat.Columns[dgvRawMat.CurrentCell.ColumnIndex].Name)
            {
                case "ProductName":
                    dgvRawMat.CurrentCell.Value = txtRmData.Text;
                    if (txtRmData.Text.Trim() != "")
                    {
                        DataTable _dtTable = new DataTable();
                        _dtTable = new Products().GetProductsForManufacture(true, false, txtRmData.Text);
                        // ToTable(true, ...) keeps distinct rows over the listed columns, so a
                        // product repeated in the query result appears once.
                        dgvRmProduct.DataSource = _dtTable.DefaultView.ToTable(true, "ProductCode", "ProductName", "BarCode", "PackageId", "ProductId", "ProductTypeId");
                        // The panel top is the cell's bottom edge plus the textbox height, which
                        // places the list under the edit box.
                        pnlProducts.Top = txtRmData.Height + dgvRawMat.GetCellDisplayRectangle(dgvRawMat.CurrentCell.ColumnIndex, dgvRawMat.CurrentCell.RowIndex, true).Bottom;
                        pnlProducts.Left = dgvRawMat.GetCellDisplayRectangle(dgvRawMat.CurrentCell.ColumnIndex, dgvRawMat.CurrentCell.RowIndex, true).Left;
                        pnlProducts.Visible = dgvRmProduct.Visible = true; pnlProducts.BringToFront();

                        dgvRmProduct.Width = pnlProducts.Width;
                        // The batch grid shares this panel and is hidden so the product list shows
                        // first.
                        dgvRmPrdBatch.Visible = false;

                        // The name column takes half the list width and the code column 30%, e.g.
                        // 400 px gives 200 and 120; the barcode column stays hidden.
                        dgvRmProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvRmProduct.Width * 0.5);
                        dgvRmProduct.Columns["ProductCode"].Width = Convert.ToInt32(dgvRmProduct.Width * 0.3);
                        dgvRmProduct.Columns["BarCode"].Visible = false;
                    }
                    else
                    {
                        pnlProducts.Visible = false;
                    }
                    break;
                case "ProductCode":
                    dgvRawMat.CurrentCell.Value = txtRmData.Text;
                    if (txtRmData.Text.Trim() != "")
                    {
                        DataTable _dtTable = new DataTable();
                        // Same as the name search except for the extra true argument passed to the
                        // product query.
                        _dtTable = new Products().GetProductsForManufacture(true, false, txtRmData.Text, true);
                        dgvRmProduct.DataSource = _dtTable.DefaultView.ToTable(true, "ProductCode", "ProductName", "BarCode", "PackageId", "ProductId", "ProductTypeId");
                        pnlProducts.Top = txtRmData.Height + dgvRawMat.GetCellDisplayRectangle(dgvRawMat.CurrentCell.ColumnIndex, dgvRawMat.CurrentCell.RowIndex, true).Bottom;
                        pnlProducts.Left = dgvRawMat.GetCellDisplayRectangle(dgvRawMat.CurrentCell.ColumnIndex, dgvRawMat.CurrentCell.RowIndex, true).Left;
                        pnlProducts.Visible = dgvRmProduct.Visible = true; pnlProducts.BringToFront();

                        dgvRmProduct.Width = pnlProducts.Width;
                        dgvRmPrdBatch.Visible = false;

                        dgvRmProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvRmProduct.Width * 0.5);
                        dgvRmProduct.Columns["ProductCode"].Width = Convert.ToInt32(dgvRmProduct.Width * 0.3);
                        dgvRmProduct.Columns["BarCode"].Visible = false;
                    }
                    else
                    {
                        pnlProducts.Visible = false;
                    }
                    break;
            }
        }

        private void dgvRmPrdBatch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ProductBatchToRawMaterialGrid();
        }

        /// <summary>
        /// Enter on a raw material product loads its batches through LoadProdBratchRmGrid. A single
        /// batch is written to the row at once, several replace the product list with the batch
        /// grid in the same panel, and none leaves the panel as it is.
        /// </summary>
        private void dgvRmProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvRmProduct.Rows.Count > 0)
                {
                    long _intItemId = 0;
                    _intItemId = Convert.ToInt64(dgvRmProduct.CurrentRow.Cells["ProductId"].Value);
                    LoadProdBratchRmGrid(_intItemId);
                    if (dgvRmPrdBatch.Rows.Count == 1)
                    {
                        ProductBatchToRawMaterialGrid();
                    }
                    else if (dgvRmPrdBatch.Rows.Count > 1)
                    {
                        pnlProducts.Visible = true; dgvRmPrdBatch.Visible = true;
                        dgvRmPrdBatch.Focus();
                        dgvRmProduct.Visible = false;
                    }
                }
            }
        }

        private void dgvRawMat_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Recalculates once the edited raw material cell has passed validation.
            CalculateMaterialRowAmount();
        }

        private void dgvFGood_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks give negative indices and are excluded before the column name is
                // read.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    if (dgvFGood.Columns[e.ColumnIndex].Name == "Del")
                    {
                        DeleteRow(e.RowIndex, ref dgvFGood);
                        CalculateRowAmount();
                    }
                }

                // Uses the current cell: with IS_APP_GLOBAL set, the item code cell opens
                // frmBatchEntryGlobal as a modal dialog for the grid and row, or shows a message
                // when the code is empty.
                if (dgvFGood.Columns[dgvFGood.CurrentCell.ColumnIndex].Name == "ItemCode" && General.IS_APP_GLOBAL)
                {
                    try
                    {
                        int _intCurretRow = dgvFGood.CurrentRow.Index;
                        if (dgvFGood.Rows[_intCurretRow].Cells["ItemCode"].Value == null)
                        {
                            General.ShowMessageBox("No data found", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        frmBatchEntryGlobal form = new frmBatchEntryGlobal(ref dgvFGood, _intCurretRow);
                        form.ShowDialog();
                    }
                    catch (Exception) { }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Removes a row and appends one blank row so the grid keeps its length, then renumbers row
        /// headers from the removed position down to the first row with an empty ItemName. Removing
        /// index 1 from five filled rows relabels the three shifted rows 2, 3 and 4 and stops at
        /// the blank index 4. Focus then returns to the first writable column at the same index.
        /// </summary>
        private void DeleteRow(int Row, ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            try
            {
                dgv.Rows.RemoveAt(Row);
                dgv.Rows.Add(1);

                for (int _i = Row; _i < dgv.Rows.Count; _i++)
                {
                    if (dgv.Rows[_i].Cells["ItemName"].FormattedValue.ToString() == "")
                        break;

                    dgv.Rows[_i].HeaderCell.Value = (_i + 1).ToString();
                }

                dgv.CurrentCell = dgv[dgv.FirstVisibleWritableColumnIndex, Row];
                dgv.CalculateAutoSummary();
            }
            catch (Exception) { }
        }

        private void dgvRawMat_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    if (dgvRawMat.Columns[e.ColumnIndex].Name == "Del")
                    {
                        DeleteRow(e.RowIndex, ref dgvRawMat);
                        // Deleting a raw material row changes the totals behind the finished unit
                        // cost, so the amounts are recalculated.
                        CalculateMaterialRowAmount();
                    }
                }
            }
            catch (Exception) { }
        }

        private void upDownBtn_DownClick(object myObject, string ButtonName)
        {
            try
            {
                // Passes the down button to txtVrNumber_KeyUp as a Down key press, so the button
                // and the keyboard share one navigation path.
                txtVrNumber_KeyUp(myObject, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Down));
            }
            catch (Exception) { }
        }

        private void upDownBtn_UpClick(object myObject, string ButtonName)
        {
            try
            {
                // Passes the up button to txtVrNumber_KeyUp as an Up key press.
                txtVrNumber_KeyUp(myObject, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Up));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Sets blockNegativeStockRawmaterial when a file named blockNegativeStockForProduction.txt
        /// exists in the current working directory. The flag is only set to true here; a missing
        /// file or an error leaves it unchanged.
        /// </summary>
        private void BlockNegativeStockOnProduction()
        {
            try
            {
                 FileInfo _FI_blockNegativeStockRawmaterial = new FileInfo(Path.Combine(Environment.CurrentDirectory, "blockNegativeStockForProduction.txt"));
                 if (_FI_blockNegativeStockRawmaterial.Exists)
                 {
                     blockNegativeStockRawmaterial = true;
                 }
            }
            catch (Exception) { }
        }
    }
}
