/*
 * Fills and edits the opening-stock grid, either from the lines of a saved voucher or from the
 * opening product list of a warehouse. Quantity, rate, product code, description and batch are
 * typed into a floating text box laid over the cell, and a product is picked from a product list
 * and then a batch grid. Each validated cell recomputes quantity times rate for the current row
 * into the net cost column. The grand total label is read from the grid's auto summary of that
 * column. Bulk loads turn the summary off while writing rows, then back on and recalculate it
 * before the total is read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmOpeningStock : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Fills the grid with the lines of the voucher identified by InvTransMasterID. Batch,
        /// manufacture date and expiry date are always reset to the framework defaults, not taken
        /// from the saved line. Any failure, such as a missing column or an unconvertible number,
        /// restores the summary and total and is reported to the user.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string NK = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet dsTransactionDetails = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster ObjTransaction = new IxdeNex.Transaction.InventoryTransactionMaster();
                ObjTransaction.InvTransactionMasterID = InvTransMasterID;
                // The lines come back in Tables[0]. If the result has no table, the index throws
                // and the catch below reports it.
                dsTransactionDetails = ObjTransaction.LoadInvTransactionDetailsInvTransactionMasterID();
                // Off during the fill; it is switched back on and recalculated once after the
                // loop, so the summary reflects every row written.
                dgvInventory.ShowAutoSummary = false;
                // DataGridViewRowCollection.Add(int) throws ArgumentOutOfRangeException for a
                // count below 1, so a voucher with no lines ends in the catch and shows a message.
                // The loop writes indices 0 to count-1, so rows already at the top of the grid are
                // overwritten and the appended rows only ensure there are enough.
                dgvInventory.Rows.Add(dsTransactionDetails.Tables[0].Rows.Count);
                for (int i = 0; i < dsTransactionDetails.Tables[0].Rows.Count; i++)
                {
                    // One-based row number in the header, e.g. the first line shows "1".
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["fldProductCode"].Value = dsTransactionDetails.Tables[0].Rows[i][DBTables.ProductsTable.fldProductCode].ToString();
                    dgvInventory.Rows[i].Cells["fldBase"].Value = dsTransactionDetails.Tables[0].Rows[i][DBTables.UomMasterTable.fldUomSymbol].ToString();
                    dgvInventory.Rows[i].Cells["fldProductBatchID"].Value = dsTransactionDetails.Tables[0].Rows[i][DBTables.ProductBatchMasterTable.fldProductBatchID].ToString();
                    dgvInventory.Rows[i].Cells["fldProductDescription"].Value = dsTransactionDetails.Tables[0].Rows[i][DBTables.ProductsTable.fldProductName].ToString();
                    dgvInventory.Rows[i].Cells["fldProductID"].Value = dsTransactionDetails.Tables[0].Rows[i][DBTables.ProductsTable.fldProductID].ToString();
                    dgvInventory.Rows[i].Cells["fldQty"].Value = ZenbeVia.General.Round(Convert.ToDouble(dsTransactionDetails.Tables[0].Rows[i][InventoryDB.TransactionDetailsTable.fldProductQty].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells["fldStockUom"].Value = dsTransactionDetails.Tables[0].Rows[i][Inventory.InventoryDB.TransactionDetailsTable.fldUomSymbol].ToString();
                    dgvInventory.Rows[i].Cells["fldBaseUomID"].Value = dsTransactionDetails.Tables[0].Rows[i][Inventory.InventoryDB.TransactionDetailsTable.fldUomID].ToString();
                    dgvInventory.Rows[i].Cells["fldBaseConversion"].Value = dsTransactionDetails.Tables[0].Rows[i][Inventory.InventoryDB.TransactionDetailsTable.fldUomConvRate].ToString();
                    dgvInventory.Rows[i].Cells["fldRate"].Value = dsTransactionDetails.Tables[0].Rows[i][Inventory.InventoryDB.TransactionDetailsTable.fldUnitPrice].ToString();
                    // The raw stock quantity is kept here; the same value is shown formatted in
                    // fldCurrentStock further down.
                    dgvInventory.Rows[i].Cells["fldStockQty"].Value = dsTransactionDetails.Tables[0].Rows[i][Inventory.InventoryDB.TransactionDetailsTable.fldStockQty].ToString();
                    dgvInventory.Rows[i].Cells["fldBarcode"].Value = dsTransactionDetails.Tables[0].Rows[i][DBTables.ProductsTable.fldBarcode].ToString();
                    dgvInventory.Rows[i].Cells["fldStockUomID"].Value = dsTransactionDetails.Tables[0].Rows[i][Inventory.InventoryDB.TransactionDetailsTable.fldStockUomID].ToString();
                    dgvInventory.Rows[i].Cells["fldStockConvRate"].Value = dsTransactionDetails.Tables[0].Rows[i][Inventory.InventoryDB.TransactionDetailsTable.fldStockUomConvRate].ToString();
                    dgvInventory.Rows[i].Cells["fldLocationID"].Value = dsTransactionDetails.Tables[0].Rows[i][Inventory.InventoryDB.TransactionDetailsTable.fldLocationId].ToString();
                    dgvInventory.Rows[i].Cells["fldReference"].Value = dsTransactionDetails.Tables[0].Rows[i][Inventory.InventoryDB.TransactionDetailsTable.fldRemarks].ToString();
                    dgvInventory.Rows[i].Cells["fldTotalAmount"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsTransactionDetails.Tables[0].Rows[i][Inventory.InventoryDB.TransactionDetailsTable.fldNetAmt].ToString()));
                    dgvInventory.Rows[i].Cells["fldProductInnerCode"].Value = dsTransactionDetails.Tables[0].Rows[i][DBTables.ProductsTable.fldProductInnerCode].ToString();
                    dgvInventory.Rows[i].Cells["fldCurrentStock"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsTransactionDetails.Tables[0].Rows[i][Inventory.InventoryDB.TransactionDetailsTable.fldStockQty].ToString()));
                    dgvInventory.Rows[i].Cells["fldDisAmt"].Value = dsTransactionDetails.Tables[0].Rows[i][Inventory.InventoryDB.TransactionDetailsTable.fldDiscountAmt].ToString();
                    dgvInventory.Rows[i].Cells["fldCost"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsTransactionDetails.Tables[0].Rows[i][Inventory.InventoryDB.TransactionDetailsTable.fldPuchasePrice].ToString()));
                    dgvInventory.Rows[i].Cells["fldProductSerialNo"].Value = dsTransactionDetails.Tables[0].Rows[i][DBTables.ProductsTable.fldProductSerialNo].ToString();
                    dgvInventory.Rows[i].Cells["PIWarranty"].Value = dsTransactionDetails.Tables[0].Rows[i][DBTables.ProductsTable.fldProductWarranty].ToString();
                    dgvInventory.Rows[i].Cells["fldTax"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsTransactionDetails.Tables[0].Rows[i][Inventory.InventoryDB.TransactionDetailsTable.fldTaxAmt].ToString()));
                    // fldNetCost takes the taxable value, and this is the column CalculateTotal
                    // sums for the grand total.
                    dgvInventory.Rows[i].Cells["fldNetCost"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsTransactionDetails.Tables[0].Rows[i][Inventory.InventoryDB.TransactionDetailsTable.fldTaxableValue].ToString()));

                    dgvInventory.Rows[i].Cells["fldProductBatch"].Value = ZenbeVia.General.GetDefaultProductBatch();
                    dgvInventory.Rows[i].Cells["fldMfgDate"].Value = ZenbeVia.General.GetDefaultMfgDate();
                    dgvInventory.Rows[i].Cells["fldExpDate"].Value = ZenbeVia.General.GetDefaultExpDate();
                }

                // Recalculating before CalculateTotal matters because the total is read from the
                // summary, not from the rows.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();

            }
            catch (Exception ex)
            {
                // The summary is restored even if the loop stopped partway, so the rows filled so
                // far are still totaled.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The five listed columns are edited through txtData placed over the cell; every other
        /// column hides the box and keeps focus on the grid.
        /// </summary>
        private void dgvInventory_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell entry closes the batch picker.
            pnlProductBatches.Visible = false;
            DataGridViewCell dgvCell;
            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case "fldProductCode":
                case "fldProductDescription":
                case "fldProductBatchID":
                case "fldRate":
                case "fldQty":
                    {
                        dgvCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        // GetCellDisplayRectangle is relative to the grid, so the grid's Left and
                        // Top are added to place the box over the cell in the grid's parent.
                        txtData.Left = this.dgvInventory.Left + this.dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = this.dgvInventory.Top + this.dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        // With cutOverflow true the rectangle covers only the visible part of the
                        // cell, so the minimum size fits a partly scrolled cell. Width and height
                        // below use the full cell (false). Subtracting 1 keeps the box inside the
                        // cell borders.
                        txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        txtData.Visible = true;
                        // An empty cell shows as empty text rather than failing on ToString.
                        if (dgvCell.Value != null)
                        {
                            txtData.Text = dgvCell.Value.ToString();
                        }
                        else
                        {
                            txtData.Text = "";
                        }
                        txtData.BringToFront();
                        // Selecting all lets the first keystroke replace the old value.
                        txtData.SelectAll();
                        txtData.Focus();
                    }
                    break;
                default:
                    {
                        txtData.Visible = false;
                        dgvInventory.Focus();
                    }
                    break;
            }
        }

        /// <summary>
        /// Enter in the batch list commits the highlighted batch to the current inventory row.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();
        }

        /// <summary>
        /// Clears the row's quantity, copies the chosen batch ID and product code from the batch
        /// grid, then calls LoadProductDetailsByAutoBarcode with those cells set. Exceptions, e.g.
        /// from no current row, are caught and ignored, and the batch panel then stays open.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            try
            {
                dgvInventory.CurrentRow.Cells["fldQty"].Value = "";
                dgvInventory.CurrentRow.Cells["fldProductBatchID"].Value = dgvProductBatches.CurrentRow.Cells[DBTables.ProductBatchMasterTable.fldProductBatchID].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["fldProductCode"].Value = dgvProductBatches.CurrentRow.Cells[DBTables.ProductsTable.fldProductCode].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false, "", "");
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Enter in the product list moves to batch selection only when LoadProductBatchGrid
        /// returns true; otherwise the product list stays shown.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long iProductID = 0;
                    // Convert.ToInt64 returns 0 for a null cell value but throws
                    // InvalidCastException for DBNull, and nothing here catches it.
                    iProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells[DBTables.ProductsTable.fldProductID].Value);
                    if (LoadProductBatchGrid(iProductID))
                    {
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Runs after a cell in any column validates, so every edit recomputes the current row.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();
        }

        /// <summary>
        /// Works on the current row only. For quantity 3 and rate 12.5 it writes 37.5, formatted,
        /// to both fldTotalAmount and fldNetCost, then refreshes the grand total.
        /// </summary>
        private void CalculateRowAmount()
        {
            double Qty = 0;
            double Rate = 0;
            double RowTotal = 0;
            try
            {
                // Rows with no product description are skipped, which leaves blank rows untouched.
                if (dgvInventory.CurrentRow.Cells["fldProductDescription"].Value == null || dgvInventory.CurrentRow.Cells["fldProductDescription"].Value == "")
                {
                    return;
                }
                
                Qty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["fldQty"].FormattedValue.ToString());
                Rate = Convert.ToDouble("" + dgvInventory.CurrentRow.Cells["fldRate"].FormattedValue.ToString());

                RowTotal = Qty * Rate;

                dgvInventory.CurrentRow.Cells["fldTotalAmount"].Value = ZenbeVia.General.GetFormattedValue(RowTotal);
                dgvInventory.CurrentRow.Cells["fldNetCost"].Value = ZenbeVia.General.GetFormattedValue(RowTotal);
                CalculateTotal();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Only quantity and rate keystrokes are passed to IsNumeric; other columns accept any key.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "fldQty":
                case "fldRate":
                    {                
                        ZenbeVia.General.IsNumeric(sender, e);
                    }
                    break;
                default:
                    {
                    }
                    break;
            }
        }

        /// <summary>
        /// Val of the grid's fldNetCost summary, shown with the application's numeric format.
        /// </summary>
        private void CalculateTotal()
        {
            double gTotal = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("fldNetCost"));
            lblGrandTotal.Text = gTotal.ToString(ZenbeVia.General.GetNumericFormat());
        }

        /// <summary>
        /// Fills the grid with the opening products of the selected warehouse and computes each
        /// row's net cost. Any error is caught and ignored, leaving whatever rows were written so
        /// far.
        /// </summary>
        private void btnProductLoad_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet dsProducts = new DataSet();
                // Warehouse 1 is used whenever warehouses are not maintained.
                long lWarehouseID = 1;
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                    lWarehouseID = Convert.ToInt64("" + cbWarehouse.SelectedValue?.ToString());
                dsProducts = new IxdeNex.Masters.Products().GetOpeningProducts(lWarehouseID);
                if (dsProducts.Tables.Count > 0)
                {
                    if (dsProducts.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.ShowAutoSummary = false;
                        pb1.Visible = true;
                        // The loop's last index is count-1, so the bar ends exactly full; with one
                        // product the maximum is 0.
                        pb1.Maximum = dsProducts.Tables[0].Rows.Count - 1;
                        if (dsProducts.Tables[0].Rows.Count > dgvInventory.Rows.Count)
                        {
                            // Adds the shortfall plus ten spare rows, e.g. 25 products into 5 rows
                            // adds 30 for 35 in all. Rows beyond the product count keep their
                            // previous contents.
                            dgvInventory.Rows.Add(dsProducts.Tables[0].Rows.Count - dgvInventory.Rows.Count + 10);
                        }
                        for (int i = 0; i < dsProducts.Tables[0].Rows.Count; i++)
                        {
                            dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                            dgvInventory.Rows[i].Cells["fldProductCode"].Value = dsProducts.Tables[0].Rows[i][DBTables.ProductsTable.fldProductCode].ToString();
                            dgvInventory.Rows[i].Cells["fldProductDescription"].Value = dsProducts.Tables[0].Rows[i][DBTables.ProductsTable.fldProductName].ToString();
                            dgvInventory.Rows[i].Cells["fldProductID"].Value = dsProducts.Tables[0].Rows[i][DBTables.ProductsTable.fldProductID].ToString();
                            dgvInventory.Rows[i].Cells["fldQty"].Value = dsProducts.Tables[0].Rows[i]["fldQty"].ToString();
                            dgvInventory.Rows[i].Cells["fldProductBatchID"].Value = dsProducts.Tables[0].Rows[i][DBTables.ProductBatchMasterTable.fldProductBatchID].ToString();
                            dgvInventory.Rows[i].Cells["fldBase"].Value = dsProducts.Tables[0].Rows[i][DBTables.UomMasterTable.fldUomSymbol].ToString();
                            dgvInventory.Rows[i].Cells["fldBaseUomID"].Value = dsProducts.Tables[0].Rows[i][DBTables.UomMasterTable.fldUomID].ToString();
                            dgvInventory.Rows[i].Cells["fldBaseConversion"].Value = dsProducts.Tables[0].Rows[i][DBTables.UomMasterTable.fldUomConversion].ToString();
                            // Tax and discount start at zero and reference and barcode blank,
                            // because the product list supplies none of them.
                            dgvInventory.Rows[i].Cells["fldTax"].Value = 0;
                            dgvInventory.Rows[i].Cells["fldReference"].Value = "";
                            dgvInventory.Rows[i].Cells["fldBarcode"].Value = "";
                            dgvInventory.Rows[i].Cells["fldLocationID"].Value = dsProducts.Tables[0].Rows[i][DBTables.WareHouseMasterTable.fldWareHouseID].ToString();
                            // The rate is the product's sales rate, formatted with the currency
                            // format.
                            dgvInventory.Rows[i].Cells["fldRate"].Value = ZenbeVia.General.Val(dsProducts.Tables[0].Rows[i][DBTables.ProductsTable.fldSalesRate].ToString()).ToString(ZenbeVia.General.GetCurrencyFormat());
                            dgvInventory.Rows[i].Cells["fldCurrentStock"].Value = ZenbeVia.General.Val(dsProducts.Tables[0].Rows[i][DBTables.ProductBatchMasterTable.fldClosingStock].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                            dgvInventory.Rows[i].Cells["fldDisAmt"].Value = 0;
                            // Quantity and rate are read back from the cells' formatted values, so
                            // the total matches what the grid shows.
                            double Qty = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["fldQty"].FormattedValue.ToString());
                            double Rate = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["fldRate"].FormattedValue.ToString());
                            double RowTotal = Qty * Rate;
                            // Only fldNetCost is set here; fldTotalAmount is not written by this
                            // load.
                            dgvInventory.Rows[i].Cells["fldNetCost"].Value = RowTotal.ToString(ZenbeVia.General.GetNumericFormat());
                            pb1.Value = i;
                        }
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();
                        pb1.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Scrolling moves the cells but not the overlay, so the box is hidden to avoid editing
        /// over the wrong cell.
        /// </summary>
        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            txtData.Visible = false;
        }
    }
}
