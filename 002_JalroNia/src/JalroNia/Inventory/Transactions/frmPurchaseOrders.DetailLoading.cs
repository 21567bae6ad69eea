/*
 * Loads the saved detail lines of an inventory transaction into the dgvInventory grid and handles
 * the purchase-order form's navigation, editing and batch-picking events.
 * loadInvTransactionDetails fetches the lines for InvTransMasterID, copies each column into a grid
 * cell, and then recomputes the grid summary and CalculateTotal. The voucher-number box steps the
 * number up or down and reloads through LoadInvTransMaster, and the up/down buttons replay those
 * key events. Picking a row in the batch grid writes its batch number and expiry into the current
 * inventory row before LoadProductDetailsByAutoBarcode runs. Two helpers look up supplier product
 * codes and auto barcodes for the party selected in cbParty.
 */
using System;
using System.Drawing.Printing;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using System.Windows.Forms;
using CydaVo.Transactions;
using CydaVo.Masters;
using IxdeNex.Reports;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using Microsoft.SqlServer.Management.Smo;



namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrders : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fills dgvInventory from the detail rows of the transaction identified by
        /// this.InvTransMasterID. The loop writes into rows 0 to N-1 by index, so it relies on the
        /// grid holding no filled rows before the call. Any exception stops the fill at the failing
        /// row, and the catch block still refreshes the totals.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr="")
        {
            string strNumericFormat = ZenbeVia.General.GetNumericFormat();

            try
            {

                System.Data.DataSet dsInvTransMasterDetails = new System.Data.DataSet();

                IxdeNex.Transaction.InventoryTransactionMaster objInv = new IxdeNex.Transaction.InventoryTransactionMaster();

                objInv.InvTransactionMasterID = (this.InvTransMasterID);
                dsInvTransMasterDetails = objInv.LoadInvTransactionDetailsInvTransactionMasterID();


                // Summary recalculation is switched off while cells are filled one by one, and is
                // computed once after the loop instead of after each cell.
                dgvInventory.ShowAutoSummary = false;
                // Rows.Add(int) creates that many blank rows in one call; with three detail lines,
                // rows 0 to 2 are created and then filled by index below.
                dgvInventory.Rows.Add(dsInvTransMasterDetails.Tables[0].Rows.Count);

                for (int RowCounter = 0; RowCounter < dsInvTransMasterDetails.Tables[0].Rows.Count; RowCounter++)
                {

                    // The row header shows a 1-based line number, so row index 0 displays "1".
                    dgvInventory.Rows[RowCounter].HeaderCell.Value = (RowCounter + 1).ToString();

                    dgvInventory.Rows[RowCounter].Cells["ProductID"].Value = dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["ProductID"].ToString();

                    dgvInventory.Rows[RowCounter].Cells["PCode"].Value = dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["ProductCode"].ToString();

                    dgvInventory.Rows[RowCounter].Cells["Product"].Value = dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["ProductName"].ToString();

                    dgvInventory.Rows[RowCounter].Cells["Qty"].Value = dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["Quantity"].ToString();

                    dgvInventory.Rows[RowCounter].Cells["Free"].Value = dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["FreeQty"].ToString();

                    dgvInventory.Rows[RowCounter].Cells["Unit"].Value = dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["Unit"].ToString();

                    dgvInventory.Rows[RowCounter].Cells["UnitPrice"].Value = ZenbeVia.General.Round(System.Convert.ToDouble(dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["UnitPrice"].ToString()),
                        4).ToString();
                    dgvInventory.Rows[RowCounter].Cells["DiscPerc"].Value = ZenbeVia.General.Round(System.Convert.ToDouble(dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["Discount"].ToString()),
                        4).ToString();

                    dgvInventory.Rows[RowCounter].Cells["Discount"].Value = dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["DiscountAmount"].ToString();

                    dgvInventory.Rows[RowCounter].Cells["VatPerc"].Value = dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["VAT"].ToString();

                    // These amount columns go through GetFormattedValue for display, while plain
                    // columns such as Discount keep the raw database text.
                    dgvInventory.Rows[RowCounter].Cells["VatAmount"].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["VATAmount"].ToString()));


                    dgvInventory.Rows[RowCounter].Cells["BatchNumber"].Value = dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["BatchNumber"].ToString();
                    dgvInventory.Rows[RowCounter].Cells["BatchExpiryDate"].Value = dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["BatchExpiryDate"].ToString();

                    // SaleRateExcludingVAT is copied into two grid columns, SalesPrice here and
                    // SaleRateExcludingVAT further down.
                    dgvInventory.Rows[RowCounter].Cells["SalesPrice"].Value = dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["SaleRateExcludingVAT"].ToString();
                    dgvInventory.Rows[RowCounter].Cells["BarCode"].Value = dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["BarCode"].ToString();
                    dgvInventory.Rows[RowCounter].Cells["Cost"].Value = dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["CostPriceExcludingVAT"].ToString();
                    dgvInventory.Rows[RowCounter].Cells["WarehouseID"].Value = dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["WarehouseID"].ToString();
                    dgvInventory.Rows[RowCounter].Cells["AddLessInValueOnCostPrice"].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["AddLessInValueOnCostPrice"].ToString()));

                    dgvInventory.Rows[RowCounter].Cells["Margin"].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["Margin"].ToString()));
                    dgvInventory.Rows[RowCounter].Cells["CostPriceIncludingVAT"].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["CostPriceIncludingVAT"].ToString()));
                    dgvInventory.Rows[RowCounter].Cells["UnitID"].Value = dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["UnitID"].ToString();
                    dgvInventory.Rows[RowCounter].Cells["SaleRateIncludingVAT"].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["SaleRateIncludingVAT"].ToString()));
                    
                    dgvInventory.Rows[RowCounter].Cells["ContainerSize"].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["ContainerSize"].ToString()));

                    dgvInventory.Rows[RowCounter].Cells["MRP"].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["MRP"].ToString()));

                    dgvInventory.Rows[RowCounter].Cells["UnitCountsize"].Value = dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["UnitCountsize"].ToString();

                    dgvInventory.Rows[RowCounter].Cells["MRPDiscountPercentage"].Value = dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["MRPDiscountPercentage"].ToString();

                    dgvInventory.Rows[RowCounter].Cells["SaleRateExcludingVAT"].Value = dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["SaleRateExcludingVAT"].ToString();

                    dgvInventory.Rows[RowCounter].Cells["UnitCost"].Value = dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["UnitCost"].ToString();


                    // Stock is looked up for each row, one call per row, and only when the
                    // CurrentStock column is visible. The lookup uses the warehouse currently
                    // selected in cbWarehouse; if nothing is selected, SelectedValue is null and
                    // ToString throws.
                    if (dgvInventory.Columns["CurrentStock"].Visible)
                    {
                        dgvInventory.Rows[RowCounter].Cells["CurrentStock"].Value = (new IxdeNex.Masters.Products()).GetProductWarehouseStockdetails(dgvInventory.Rows[RowCounter].Cells["ProductID"].Value.ToString(), cbWarehouse.SelectedValue.ToString());
                    }

                    dgvInventory.Rows[RowCounter].Cells["PriceOption"].Value = "SetCostPrice";
                    dgvInventory.Rows[RowCounter].Cells["PriceOption"].Value = "SetWarringMRP";

                    // "No" marks a line loaded from the database. ProductBatchDetailsToGrid sets
                    // "Yes" when a batch is picked by hand.
                    dgvInventory.Rows[RowCounter].Cells["AutoBarCode"].Value = "No";

                    // ProductBatchID is read in its own try block. If the result set lacks that
                    // column, the DataRow indexer throws, the cell stays empty, and the loop
                    // carries on with the next row.
                    try
                    {
                        dgvInventory.Rows[RowCounter].Cells["ProductBatchID"].Value = dsInvTransMasterDetails.Tables[0].Rows[RowCounter]["ProductBatchID"].ToString();
                    }
                    catch (Exception ex)
                    {

                    }
                }

                // Summaries are turned back on and computed once over all filled rows, and
                // CalculateTotal then updates the form totals from them.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = true;
                CalculateTotal();
            }
            catch (Exception ex)
            {
                // On failure the summary is still re-enabled and the totals are recomputed over
                // whatever rows were filled. The error text is then shown to the user.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Deletes the transaction whose ID is InvTransMasterID and returns the result of Delete.
        /// Any exception is swallowed and yields false.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            IxdeNex.Transaction.InventoryTransactionMaster objInv;

            try
            {
                objInv = new IxdeNex.Transaction.InventoryTransactionMaster();
                objInv.InvTransactionMasterID = (this.InvTransMasterID);
                if (objInv.Delete())
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
            }
            return false;
        }

                
       

        /// <summary>
        /// The A key inserts one blank row above the current row. The D key asks for confirmation
        /// and then passes the current row index to DeleteRow. Both keys read CurrentCell, so they
        /// expect a cell to be selected.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A)
            {
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }

        /// <summary>
        /// Reloads the active parties into dsPartyMaster so that parties added elsewhere become
        /// available.
        /// </summary>
        private void btnRefresh_Click(System.Object sender, System.EventArgs e)
        {
            dsPartyMaster = (new CydaVo.Masters.Parties()).LoadActiveParties();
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
        /// Stops the cursor from moving past the first free row. If a validated cell lies below
        /// FirstFreeRow, the current cell jumps to the same column in that row; for example, with
        /// FirstFreeRow 4, validating row 6 moves the cursor to row 4.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex > dgvInventory.FirstFreeRow))
            {
                dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow];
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
        /// Steps between vouchers by number. Each step reloads the voucher with
        /// LoadInvTransMaster(false) and also calls GetInvoiceStatus when DBID_VALUE is "1". Errors
        /// are ignored for Up and Down but not for Return.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down only decrements numbers above 1, so "5" becomes "4" while "1" stays
                    // unchanged and nothing reloads.
                    if ((ZenbeVia.General.Val(txtVrNumber.Text) > 1))
                    {
                        txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster(false);
                            if ((ZenbeVia.General.DBID_VALUE=="1"))
                                GetInvoiceStatus();

                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    break;

                case Keys.Up:
                    // Up increments with no upper bound check; a number with no saved voucher is
                    // still passed to LoadInvTransMaster.
                    txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster(false);
                        if ((ZenbeVia.General.DBID_VALUE=="1"))
                            GetInvoiceStatus();
                    }
                    catch (Exception ex)
                    {
                    }
                    break;
                // Return reloads the number as typed, outside any try block, so exceptions from
                // loading reach the caller.
                case Keys.Return:
                    
                    LoadInvTransMaster(false);
                            if ((ZenbeVia.General.DBID_VALUE=="1"))
                        GetInvoiceStatus();
                    break;
            }
        }

        /// <summary>
        /// The on-screen up button replays an Up key press through txtVrNumber_KeyUp, so the button
        /// and the keyboard share one navigation path.
        /// </summary>
        private void upDownButton1_UpClick(System.Object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new System.Windows.Forms.KeyEventArgs(Keys.Up));

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The down button replays a Down key press, which keeps the same lower limit of 1.
        /// </summary>
        private void upDownButton1_DownClick(System.Object myObject, string ButtonName)
        {
            try
            {

                txtVrNumber_KeyUp(myObject, new System.Windows.Forms.KeyEventArgs(Keys.Down));

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Every text change in quantity, unit price, discount or VAT percent recomputes the row
        /// amount through CalculateRowAmount.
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
        /// Runs Initialize before clearing the approval label, then records a user action tagged
        /// with the voucher prefix and number currently shown.
        /// </summary>
        private void frmInvTransaction_Load(object sender, System.EventArgs e)
        {
            Initialize();
            lblPOApprovalStatus.Text = "";

            ZenbeVia.General.SaveUserActions((int)SaveUserActionsEnum.PurchaseInvoiceAdd, ZenbeVia.General.GetNumericFormat(), ZenbeVia.General.EMPLOYEE_ID_VALUE , txtVrPrefix.Text + txtVrNumber.Text);

        }

        /// <summary>
        /// A change to the bill discount recomputes the form totals.
        /// </summary>
        private void txtBillDiscount_TextChanged(object sender, System.EventArgs e)
        {
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Double-clicking a batch row copies that batch into the current inventory row.
        /// </summary>
        private void dgvProductBatches_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }

        /// <summary>
        /// Binds the batches of a product in the selected warehouse to dgvProductBatches. It
        /// returns true only when at least one batch row exists; an empty result hides the panel,
        /// and any exception returns false. The DataSource is cleared first so that an old list
        /// never stays visible after a failed lookup.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                dgvProductBatches.DataSource = null;
                System.Data.DataSet dsProductBatch = new System.Data.DataSet();

                // "0" + SelectedValue is string concatenation. A null selection gives "0", which
                // converts to 0, while "12" gives "012", which converts to 12.
                dsProductBatch = (new IxdeNex.Masters.Products()).GetProductBatches(ProductID,Convert.ToInt64(0 + cbWarehouse.SelectedValue?.ToString()));
                if (dsProductBatch.Tables.Count > 0)
                {
                    if (dsProductBatch.Tables[0].Rows.Count > 0)
                    {


                        dgvProductBatches.DataSource = dsProductBatch.Tables[0];


                        // The batch grid is stretched across its panel, and the ID and stock
                        // columns are hidden after binding; they are still present in the data.
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;

                        dgvProductBatches.Columns["ProductBatchID"].Visible = false;
                        dgvProductBatches.Columns["StockQuantity"].Visible = false;

                        return true;

                    }
                    else
                        pnlProductBatches.Visible = false;
                }
            }
            catch (Exception ex)
            {
            }
            return false;
        }

        /// <summary>
        /// Copies the selected batch's displayed number and expiry text into the current inventory
        /// row and marks it AutoBarCode "Yes". Those cells are set before
        /// LoadProductDetailsByAutoBarcode(false) runs. Focus then returns to the inventory grid
        /// and the panel closes. If any step throws, the panel stays open.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            long BatchID = 0;
            try
            {
                dgvInventory.CurrentRow.Cells["AutoBarCode"].Value = "Yes";
                dgvInventory.CurrentRow.Cells["BatchNumber"].Value = dgvProductBatches.CurrentRow.Cells["BatchNumber"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["BatchExpiryDate"].Value = dgvProductBatches.CurrentRow.Cells["BatchExpiryDate"].FormattedValue.ToString();

                LoadProductDetailsByAutoBarcode(false);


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
        /// Keyboard control of the batch picker. Return picks the highlighted batch, Escape closes
        /// the panel and returns to txtData, and Backspace edits txtData without leaving the grid.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return))
                ProductBatchDetailsToGrid();

            if ((e.KeyCode == Keys.Escape))
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }

            if ((e.KeyCode == Keys.Back))
            {
                // Only text longer than one character is shortened, so a single character is never
                // removed here.
                if ((txtData.Text.Length > 1))
                {
                    // Drops the last character, for example "ABC" becomes "AB", and the caret is
                    // then placed at the end of the text.
                    txtData.Text = txtData.Text.Substring(0, (txtData.Text.Length - 1));


                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        private void txtVrNumber_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Looks up the auto barcode that matches a supplier product code for the party selected in
        /// cbParty. It returns the first column of the first result row, or "" when there is no row
        /// or any call fails.
        /// </summary>
        private string GetAutobarcodeUsingSupplierProductCode(string SupplierProductCode)
        {
            System.Data.DataSet dsSupplierProductcode = new System.Data.DataSet();
            string AutoBarcode = "";
            try
            {
                dsSupplierProductcode = (new IxdeNex.Masters.Products()).SelectSupplierProductAutobarcodeUsingCode(SupplierProductCode, cbParty.SelectedValue.ToString());
                AutoBarcode = (dsSupplierProductcode.Tables[0].Rows[0][0]).ToString();
            }
            catch (Exception ex)
            {
            }

            return AutoBarcode;
        }

        /// <summary>
        /// Looks up the supplier product code for a product batch and the selected party. It uses
        /// the same first-cell result and falls back to "" on no row or any failure.
        /// </summary>
        private string GetSupplierCodeUsingProductBatchID(string __ProductBatchID)
        {
            System.Data.DataSet dsSupplierProductcode = new System.Data.DataSet();
            string SupplierProductCode = "";
            try
            {
                dsSupplierProductcode = (new IxdeNex.Masters.Products()).SelectSupplierProductCodeUsingProductBatchID(__ProductBatchID, cbParty.SelectedValue.ToString());
                SupplierProductCode = (dsSupplierProductcode.Tables[0].Rows[0][0]).ToString();
            }
            catch (Exception ex)
            {
            }

            return SupplierProductCode;
        }
    }
}
