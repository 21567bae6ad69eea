/*
 * Loads a saved purchase order's detail lines into the dgvInventory grid, deletes the order, and
 * handles the form's grid, keyboard and button events. InvTransMasterID is the shared key: loading
 * and deleting both read it, and changing the voucher number leads to LoadInvTransMaster. The Up
 * and Down keys and the up-down buttons step txtVrNumber and reload the order. Picking a product
 * batch fills dgvProductBatches from the selected warehouse, then copies the chosen batch into the
 * current inventory row. Several text boxes recompute the row amount or the order total on every
 * text change.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;
using System.Drawing;
using Font = System.Drawing.Font;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrdersGlobal : ZenbeVia.Windows.Forms.Form
    {

        #region Init Methods

        /// <summary>
        /// Fills dgvInventory from the detail lines of the order InvTransMasterID, one grid row per
        /// line, then recomputes row and order totals. Any exception, including a missing column or
        /// a non-numeric amount, stops the fill at that row, shows the error message and still
        /// recomputes the totals of the rows loaded so far. strDrCr is not read here.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string numFormat = ZenbeVia.General.GetNumericFormat();

            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();

                IxdeNex.Transaction.InventoryTransactionMaster objInvTransactionM = new IxdeNex.Transaction.InventoryTransactionMaster();

                objInvTransactionM.InvTransactionMasterID = InvTransMasterID;

                // Only Tables[0] of the returned set is read, and its rows are indexed by
                // position.
                ds = objInvTransactionM.LoadInvTransactionDetailsInvTransactionMasterID();
                // The grid summary stays off while rows are filled. It is switched back on and
                // computed once after the loop.
                dgvInventory.ShowAutoSummary = false;



                // Adds all blank rows in one call, then fills them by index from 0.
                // DataGridViewRowCollection.Add(int) throws when the count is below 1, so an order
                // with no detail lines goes straight to the outer catch.
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);
                int i;
                for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // The row header shows a 1-based line number, so data row i = 0 shows "1".
                    dgvInventory.Rows[i].HeaderCell.Value = System.Convert.ToString(i + 1);
                    dgvInventory.Rows[i].Cells["iProducts"].Value = ds.Tables[0].Rows[i]["iProducts"].ToString();
                    // Grid column names do not always match the data column names: nQty takes dQty
                    // here, and later nPackQty takes iPackQty and PID_TaxGroup takes iTaxGroup.
                    dgvInventory.Rows[i].Cells["nQty"].Value = ds.Tables[0].Rows[i]["dQty"].ToString();
                    dgvInventory.Rows[i].Cells["dRate"].Value = ds.Tables[0].Rows[i]["dRate"].ToString();

                    dgvInventory.Rows[i].Cells["dUnitPrice"].Value = General.Round(System.Convert.ToDouble(ds.Tables[0].Rows[i]["dUnitPrice"].ToString()), 4).ToString();
                    // The gross amount cell is filled from the stored dTotalAmount, rounded to 4
                    // places like the unit price.
                    dgvInventory.Rows[i].Cells["dGrossAmt"].Value = General.Round(System.Convert.ToDouble(ds.Tables[0].Rows[i]["dTotalAmount"].ToString()), 4).ToString();

                    dgvInventory.Rows[i].Cells["dDisc"].Value = ds.Tables[0].Rows[i]["dDiscPerc"].ToString();
                    dgvInventory.Rows[i].Cells["dDiscAmt"].Value = ds.Tables[0].Rows[i]["dDiscAmount"].ToString();
                    dgvInventory.Rows[i].Cells["dVATP"].Value = ds.Tables[0].Rows[i]["dTaxPerc"].ToString();
                    // The tax amount goes through GetFormattedValue, while the tax and discount
                    // percentages and discount amounts are copied as raw strings.
                    dgvInventory.Rows[i].Cells["dVATAmt"].Value = General.GetFormattedValue(System.Convert.ToDouble(ds.Tables[0].Rows[i]["dTaxAmount"].ToString()));
                    dgvInventory.Rows[i].Cells["dNetAmt"].Value = ds.Tables[0].Rows[i]["dNetAmount"].ToString();
                    dgvInventory.Rows[i].Cells["sBatchNo"].Value = ds.Tables[0].Rows[i]["sBatchNo"].ToString();
                    dgvInventory.Rows[i].Cells["sSerialNo"].Value = ds.Tables[0].Rows[i]["sSerialNo"].ToString();
                    dgvInventory.Rows[i].Cells["nPackQty"].Value = General.GetFormattedValue(System.Convert.ToDouble(ds.Tables[0].Rows[i]["iPackQty"].ToString()));
                    dgvInventory.Rows[i].Cells["dFreeQty"].Value = General.GetFormattedValue(System.Convert.ToDouble(ds.Tables[0].Rows[i]["dFreeQty"].ToString()));
                    dgvInventory.Rows[i].Cells["dExpMargin"].Value = General.GetFormattedValue(System.Convert.ToDouble(ds.Tables[0].Rows[i]["dExpMargin"].ToString()));
                    dgvInventory.Rows[i].Cells["dExpMarginA"].Value = General.GetFormattedValue(System.Convert.ToDouble(ds.Tables[0].Rows[i]["dExpMarginAmt"].ToString()));
                    dgvInventory.Rows[i].Cells["dSalesRate"].Value = General.GetFormattedValue(System.Convert.ToDouble(ds.Tables[0].Rows[i]["dSalesRate"].ToString()));
                    dgvInventory.Rows[i].Cells["sRemarks"].Value = ds.Tables[0].Rows[i]["sRemarks"].ToString();
                    dgvInventory.Rows[i].Cells["dDisc2"].Value = ds.Tables[0].Rows[i]["dDiscPerc2"].ToString();
                    dgvInventory.Rows[i].Cells["dDiscAmt2"].Value = ds.Tables[0].Rows[i]["dDiscAmt2"].ToString();
                    dgvInventory.Rows[i].Cells["dAddlDisc"].Value = ds.Tables[0].Rows[i]["dAddlDisc"].ToString();
                    dgvInventory.Rows[i].Cells["PID_TaxGroup"].Value = ds.Tables[0].Rows[i]["iTaxGroup"].ToString();
                    dgvInventory.Rows[i].Cells["sProductCode"].Value = ds.Tables[0].Rows[i]["sProductCode"].ToString();

                    // In the global mode the price list, unit cost and five extra amount and
                    // scheme cells are copied as raw strings. Otherwise only the price list amount
                    // and unit cost are formatted, and those extra cells are not set.
                    if (General.IS_APP_GLOBAL)
                    {
                        dgvInventory.Rows[i].Cells["nPriceListPerc"].Value = ds.Tables[0].Rows[i]["dMrpPerc"].ToString();
                        dgvInventory.Rows[i].Cells["nPriceListAmount"].Value = ds.Tables[0].Rows[i]["dMrpAmt"].ToString();
                        dgvInventory.Rows[i].Cells["dUnitCost"].Value = ds.Tables[0].Rows[i]["dUnitCost"].ToString();
                        dgvInventory.Rows[i].Cells["nBaseAmount"].Value = ds.Tables[0].Rows[i]["nBaseAmount"].ToString();
                        dgvInventory.Rows[i].Cells["nNetAmount"].Value = ds.Tables[0].Rows[i]["nNetAmount"].ToString();
                        dgvInventory.Rows[i].Cells["iDecAmount"].Value = ds.Tables[0].Rows[i]["iDecAmount"].ToString();
                        dgvInventory.Rows[i].Cells["dSchemeDisc"].Value = ds.Tables[0].Rows[i]["dSchemeDisc"].ToString();
                        dgvInventory.Rows[i].Cells["dSchemeDiscAmt"].Value = ds.Tables[0].Rows[i]["dSchemeDiscAmt"].ToString();
                    }
                    else
                    {
                        dgvInventory.Rows[i].Cells["nPriceListPerc"].Value = ds.Tables[0].Rows[i]["dMrpPerc"].ToString();
                        dgvInventory.Rows[i].Cells["nPriceListAmount"].Value = General.GetFormattedValue(System.Convert.ToDouble(ds.Tables[0].Rows[i]["dMrpAmt"].ToString()));
                        dgvInventory.Rows[i].Cells["dUnitCost"].Value = General.GetFormattedValue(System.Convert.ToDouble(ds.Tables[0].Rows[i]["dUnitCost"].ToString()));
                    }
                    // Every row needs these three columns to be numeric, whatever the mode.
                    dgvInventory.Rows[i].Cells["dNonGST"].Value = General.GetFormattedValue(System.Convert.ToDouble(ds.Tables[0].Rows[i]["dNonGST"].ToString()));
                    dgvInventory.Rows[i].Cells["dLandedCost"].Value = General.GetFormattedValue(System.Convert.ToDouble(ds.Tables[0].Rows[i]["dLandedCost"].ToString()));
                    dgvInventory.Rows[i].Cells["dEXDUTY"].Value = General.GetFormattedValue(System.Convert.ToDouble(ds.Tables[0].Rows[i]["dExDuty"].ToString()));
                    dgvInventory.Rows[i].Cells["sUnit"].Value = ds.Tables[0].Rows[i]["sUnit"].ToString();
                    dgvInventory.Rows[i].Cells["dConversion"].Value = ds.Tables[0].Rows[i]["dConversion"].ToString();
                    dgvInventory.Rows[i].Cells["sSupProdCode"].Value = ds.Tables[0].Rows[i]["sSupProdCode"].ToString();
                    dgvInventory.Rows[i].Cells["sProductTol"].Value = ds.Tables[0].Rows[i]["sProductTol"].ToString();
                    
                    
                    // The stock lookup runs once per row, and only while the warehouse column is
                    // visible. cbWarehouse.SelectedValue must be set, or ToString throws and the
                    // fill stops here.
                    if (dgvInventory.Columns["iWarehouse"].Visible)
                    {
                        dgvInventory.Rows[i].Cells["iWarehouse"].Value = new Products().GetProductWarehouseStockdetails(dgvInventory.Rows[i].Cells["iProducts"].Value.ToString(), cbWarehouse.SelectedValue.ToString());
                     }

                   
                    // The File and Batches_ cells show the text "Open" as their label.
                    dgvInventory.Rows[i].Cells["File"].Value = "Open";
                    dgvInventory.Rows[i].Cells["Batches_"].Value = "Open";

                    // "Saved" marks lines that came from the database. ProductBatchDetailsToGrid
                    // overwrites it with the new-item text when a batch is picked.
                    dgvInventory.Rows[i].Cells["Status"].Value = "Saved";

                    // cDRCR is read in its own try, so a missing or failing column leaves the cell
                    // unset and the row still finishes.
                    try
                    {
                        dgvInventory.Rows[i].Cells["cDRCR"].Value = ds.Tables[0].Rows[i]["cDRCR"].ToString();

                    }
                    catch (Exception ex)
                    { }

                    // Runs after every cell of the row is filled, so the row amount is derived
                    // from the loaded values.
                    CalculateRowAmount(i);

                }

                // The totals are computed in order: first the grid summary over all loaded rows,
                // then CalculateTotal for the order totals.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = true;
                CalculateTotal();

                // When LastfreerowVchNo is positive, focus moves to the first free row, in the
                // leftmost visible column.
                if (LastfreerowVchNo > 0)
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
                }


            }
            catch (Exception ex)
            {
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns the result of Delete for the order InvTransMasterID. Any exception also returns
        /// false, so callers cannot tell a refused delete from a failed one.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster objInvTransactionM = new IxdeNex.Transaction.InventoryTransactionMaster();

                objInvTransactionM.InvTransactionMasterID = InvTransMasterID;



                if (objInvTransactionM.Delete()) return true;
                else return false;

            }
            catch (Exception ex)
            {
                return false;
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// A inserts one blank row above the current row. D deletes the current row, but only after
        /// the user answers Yes to the confirmation.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.A)
            {
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.D)
            {
                if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            // Reloads the active parties into dsPartyMaster, replacing the set loaded before.
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            dgvInventory.ShowAutoSummary = true;
        }

        private void txtLedgerCode_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void txtLedgerCode_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void txtLedgerCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }
        /// <summary>
        /// Stops the cursor from moving past the first free row. For example, with FirstFreeRow 3,
        /// validating a cell in row 5 moves the current cell to row 3 in the same column.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            
            if (e.RowIndex >dgvInventory.FirstFreeRow)
            {
                dgvInventory.CurrentCell =
                    dgvInventory[e.ColumnIndex,dgvInventory.FirstFreeRow];
            }
        }

        private void cbJVDebitCredit_MarginChanged(object sender, System.EventArgs e)
        {
        }

        private void txtAmount_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void txtAmount_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

   

        private void txtAmount_Leave(object sender, System.EventArgs e)
        {
          
        }

        /// <summary>
        /// Down steps back only while the number is above 1, so "5" becomes "4" and "1" stays. Up
        /// has no upper bound. Load errors are swallowed for Up and Down but not for Return.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Down:
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster();
                            // GetInvoiceStatus runs only when DBID_VALUE equals "325". The same
                            // check follows every reload in this switch.
                            if (General.DBID_VALUE == "325") GetInvoiceStatus();
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    break;
                case System.Windows.Forms.Keys.Up:
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster();
                        if (General.DBID_VALUE == "325") GetInvoiceStatus();
                    }
                    catch (Exception ex)
                    {
                    }
                    break;
                case System.Windows.Forms.Keys.Return:
                    LoadInvTransMaster();
                    if (General.DBID_VALUE == "325") GetInvoiceStatus();
                    break;
            }
        }

        /// <summary>
        /// The up button reuses the KeyUp handler with a synthetic Up key, so it also swallows load
        /// errors.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The down button sends a synthetic Down key, so it keeps the same lower bound of 1.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The parameterless CalculateRowAmount runs on every keystroke, including partial or empty
        /// text. This also holds for the unit price, discount and VAT boxes below.
        /// </summary>
        private void txtQty_TextChanged(object sender, System.EventArgs e)
        {

            CalculateRowAmount();
        }

        private void txtUnitPrice_TextChanged(object sender, System.EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtDisc_TextChanged(object sender, System.EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtVATPerc_TextChanged(object sender, System.EventArgs e)
        {
            CalculateRowAmount();
        }

        /// <summary>
        /// Initialize runs before the approval label is cleared. The user action log then records
        /// the voucher prefix and number as shown after initialization.
        /// </summary>
        private void frmInvTransaction_Load(object sender, System.EventArgs e)
        {
            Initialize();
            lblPOApprovalStatus.Text = "";
            ZenbeVia.General.SaveUserActions("Purchase Orders - Open", "CommandID_Load", "1202", txtVrPrefix.Text + txtVrNumber.Text);
        }

        /// <summary>
        /// A change to the bill discount recomputes only the order total, not the individual rows.
        /// </summary>
        private void txtBillDiscount_TextChanged(object sender, System.EventArgs e)
        {
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        
        }

        private void dgvProductBatches_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }

        /// <summary>
        /// Returns true only when the batch query gives at least one row. With an empty table the
        /// batch panel is hidden. With no table at all the panel is left as it is. Any exception
        /// returns false.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                dgvProductBatches.DataSource = null;



                DataSet ds = new DataSet();
                // Prefixing "0" turns a null warehouse selection into 0, and "7" becomes "07",
                // which is 7.
                ds = new Products().GetProductBatches(ProductID, System.Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString()));

                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = ds.Tables[0];

                        // The batch grid is sized to fill the panel width, starting at its left
                        // edge.
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;



                        // The ID columns are hidden from view but still bound, so
                        // ProductBatchDetailsToGrid can read BatchID from the current row.
                        dgvProductBatches.Columns["ProductId"].Visible = false;
                        dgvProductBatches.Columns["BatchId"].Visible = false;

                        return true;
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            { }

            return false;

        }


        /// <summary>
        /// Marks the current inventory row as unsaved, copies the chosen batch ID and number into
        /// it, and loads product details through LoadProductDetailsByAutoBarcode. An exception
        /// partway leaves the earlier cells changed and the panel still visible.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            long BatchID;
            try
            {

                dgvInventory.CurrentRow.Cells["Status"].Value = "*** New item - Not saved yet ***";
                // FormattedValue copies the batch values as text, the way they are shown in the
                // batch grid.
                dgvInventory.CurrentRow.Cells["iBatch"].Value = dgvProductBatches.CurrentRow.Cells["BatchID"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["sBatchNo"].Value = dgvProductBatches.CurrentRow.Cells["sBatch"].FormattedValue.ToString();

                LoadProductDetailsByAutoBarcode();
                // Focus returns to the inventory grid before the batch panel is hidden.
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvProductBatches_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        
        }

        /// <summary>
        /// Return picks the highlighted batch. Escape closes the panel and returns to txtData.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) ProductBatchDetailsToGrid();
            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace trims the last character of txtData only while it is longer than one
                // character, so "AB12" becomes "AB1" but "A" stays. The caret is then placed at
                // the end.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        #endregion

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
