/*
 * Fills the inventory grid from stored transaction detail rows, deletes a transaction, and handles
 * the grid, voucher-number and batch-picker events. Loading reads one table for InvTransMasterID,
 * writes each detail row into the grid row with the same index, then rebuilds the grid's auto
 * summary and calls CalculateTotal. Voucher-number keys and the up/down buttons change txtVrNumber
 * and reload through LoadInvTransMaster. The batch panel is filled for a product and warehouse,
 * and a chosen batch is copied into the current inventory row before
 * LoadProductDetailsByAutoBarcode fills in the rest.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesQuotationOld : ZenbeVia.Windows.Forms.Form
    {
        #region Load Methods ---------------------------------------------------------------
        /// <summary>
        /// Detail row i of the first returned table goes into grid row i, and nearly every cell is
        /// written as the string form of its database column.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr= "")
        {
            string strNumericFormat = General.GetNumericFormat();
            // Any failure stops the load with a message and may leave the grid partly filled; the
            // summary and totals are still rebuilt.
            try
            {
                DataSet ds = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster ITM = new IxdeNex.Transaction.InventoryTransactionMaster();
                ITM.InvTransactionMasterID = InvTransMasterID; ;
                ds = ITM.LoadInvTransactionDetailsInvTransactionMasterID();
                // Auto summary is off while the cells are written. It is switched back on and
                // recalculated once after the loop.
                dgvInventory.ShowAutoSummary = false;
                // Adds as many grid rows as there are detail rows in a single call.
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // The row header shows a 1-based line number.
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells[(int)dgvInventoryClm.PRODUCT_ID].Value = ds.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells[(int)dgvInventoryClm.PRODUCT_CODE].Value = ds.Tables[0].Rows[i]["ProductCode"].ToString();
                    dgvInventory.Rows[i].Cells[(int)dgvInventoryClm.PRODUCT_DESCRIPTION].Value = ds.Tables[0].Rows[i]["ProductDescription"].ToString();
                    dgvInventory.Rows[i].Cells[(int)dgvInventoryClm.PRODUCT_SHORTNAME].Value = ds.Tables[0].Rows[i]["ShortName"].ToString();
                    dgvInventory.Rows[i].Cells[(int)dgvInventoryClm.BATCH_CODE].Value = ds.Tables[0].Rows[i]["BatchCode"].ToString();
                    dgvInventory.Rows[i].Cells[(int)dgvInventoryClm.QUANTITY].Value = ds.Tables[0].Rows[i]["Quantity"].ToString();
                    dgvInventory.Rows[i].Cells[(int)dgvInventoryClm.TAX_PERC].Value = ds.Tables[0].Rows[i]["TaxPerc"].ToString();
                    dgvInventory.Rows[i].Cells[(int)dgvInventoryClm.DISCOUNT_AMOUNT].Value = ds.Tables[0].Rows[i]["DiscountAmount"].ToString();
                    dgvInventory.Rows[i].Cells[(int)dgvInventoryClm.LINE_DISCOUNT_PERC].Value = ds.Tables[0].Rows[i]["LineDiscountPerc"].ToString();
                    dgvInventory.Rows[i].Cells[(int)dgvInventoryClm.UNIT_PRICE].Value = ds.Tables[0].Rows[i]["UnitPriceExcTax"].ToString();
                    dgvInventory.Rows[i].Cells[(int)dgvInventoryClm.MRP].Value = ds.Tables[0].Rows[i]["MRP"].ToString();
                    dgvInventory.Rows[i].Cells[(int)dgvInventoryClm.UNIT_COST].Value = ds.Tables[0].Rows[i]["UnitCost"].ToString();
                    dgvInventory.Rows[i].Cells[(int)dgvInventoryClm.UNIT_ID].Value = ds.Tables[0].Rows[i]["UnitID"].ToString();
                    dgvInventory.Rows[i].Cells[(int)dgvInventoryClm.PURCHASE_INVOICE_CODE].Value = ds.Tables[0].Rows[i]["PurchaseInvoiceCode"].ToString();
                    dgvInventory.Rows[i].Cells[(int)dgvInventoryClm.PURCHASE_INVOICE_ID].Value = ds.Tables[0].Rows[i]["PurchaseInvoiceID"].ToString();

                    // Gross unit price including tax, rounded to 2 decimals. For example,
                    // UnitPriceExcTax 100 and TaxPerc 5 give 100 * (1 + 5/100) = 105.00. A value
                    // that does not convert to a number throws here and ends the load in the catch
                    // block.
                    dgvInventory.Rows[i].Cells[(int)dgvInventoryClm.LINE_GROSS_AMOUNT].Value = Math.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["UnitPriceExcTax"].ToString()) * (1 + Convert.ToDouble(ds.Tables[0].Rows[i]["TaxPerc"].ToString()) / 100), 2);
                    dgvInventory.Rows[i].Cells[(int)dgvInventoryClm.LINE_AMOUNT].Value = ds.Tables[0].Rows[i]["LineAmountExcTax"].ToString();
                    dgvInventory.Rows[i].Cells[(int)dgvInventoryClm.LINE_TAX_AMOUNT].Value = ds.Tables[0].Rows[i]["TaxAmount"].ToString();
                    // Stored lines carry no bill-level discount share. Both bill discount cells
                    // start at zero, and the bill amount equals the line amount excluding tax.
                    dgvInventory.Rows[i].Cells[(int)dgvInventoryClm.BILL_DISCOUNT_AMOUNT].Value = "0";
                    dgvInventory.Rows[i].Cells[(int)dgvInventoryClm.BILL_DISC_PERC].Value = "0";
                    dgvInventory.Rows[i].Cells[(int)dgvInventoryClm.BILL_AMOUNT].Value = ds.Tables[0].Rows[i]["LineAmountExcTax"].ToString();
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                MessageBox.Show(ex.Message);
            }
        }

        #endregion --------------------------------------------------------------------

        #region Delete Methods --------------------------------------------------------------

        /// <summary>
        /// Returns true only when the master's Delete reports success. A false result or any
        /// exception gives false, and the exception is swallowed without a message.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster ADM = new IxdeNex.Transaction.InventoryTransactionMaster();
                ADM.InvTransactionMasterID = InvTransMasterID;
                if(ADM.Delete())
                    return true;
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        #endregion --------------------------------------------------------------------

       
        /// <summary>
        /// Key A inserts one empty row above the current row. Key D deletes the current row through
        /// DeleteRow, but only after the user confirms with Yes.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A)
            {
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            // Delete Row
            if (e.KeyCode == Keys.D)
            {
                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }
        /// <summary>
        /// Only the active party list in dsPartyMaster is reloaded; no other control is refreshed
        /// here.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dsPartyMaster =  new CydaVo.Masters.Parties().LoadActiveParties();
        }

        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {
         
        }

        private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Stops editing from jumping past the first free row. If the validated cell lies below
        /// FirstFreeRow, the current cell moves to the same column in FirstFreeRow.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow];
            }
        }

        private void cbJVDebitCredit_MarginChanged(object sender, EventArgs e)
        {

        }

        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Down lowers the number only while it is above 1, so 5 becomes 4 but 1 stays 1. Up raises
        /// it with no upper limit. Load errors from Up and Down are swallowed, while Enter calls
        /// LoadInvTransMaster without a catch, so its exceptions reach the caller.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (ZenbeVia.General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    break;
                case Keys.Up:
                    txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster();
                    }
                    catch (Exception)
                    {
                    }
                    break;
                case Keys.Enter:
                    LoadInvTransMaster();
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// The up button reuses the voucher-number key handler by passing it a synthetic Up key
        /// event.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The down button reuses the same handler with a synthetic Down key event.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Every text change in quantity, unit price, discount or VAT percent recomputes the row
        /// amount immediately.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        /// <summary>
        /// Initialize runs before the user action is logged under FormCode.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            ZenbeVia.General.SaveUserActions("", "", FormCode, "");
        }

        /// <summary>
        /// Any change to the bill discount recomputes the totals at once.
        /// </summary>
        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #region ProductBatch
        /// <summary>
        /// A double-click copies the selected batch into the inventory grid.
        /// </summary>
        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }
        /// <summary>
        /// The warehouse comes from cbWarehouse, or from General.WarehouseID when nothing is
        /// selected. The grid's DataSource is cleared first, so a failed or empty lookup never
        /// leaves old batches showing.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                dgvProductBatches.DataSource = null;
                DataSet ds = new DataSet();
                ds = new Products().GetProductBatches(ProductID, Convert.ToInt64(cbWarehouse.SelectedValue?.ToString() ?? General.WarehouseID.ToString()));
                // True only when a table with at least one batch row came back. An empty result or
                // any exception returns false and leaves the batch grid empty.
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = ds.Tables[0];
                        // The grid is stretched to the panel width. Both id columns are hidden,
                        // and if either is missing from the result, the lookup throws and returns
                        // false.
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        dgvProductBatches.Columns["BarcodeRowID"].Visible = false;
                        dgvProductBatches.Columns["BarcodeDetailID"].Visible = false;

                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
            }

            return false;
        }
        /// <summary>
        /// Resets BarcodeDetailID to "0" and writes the batch code and product name into the
        /// current inventory row. LoadProductDetailsByAutoBarcode(false) then fills the remaining
        /// cells, and the panel is hidden. If any step throws, the error is swallowed and the panel
        /// stays visible.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            long ProductID = 0;
            try
            {
                dgvInventory.CurrentRow.Cells["BarcodeDetailID"].Value = "0";
                dgvInventory.CurrentRow.Cells["ProductCode"].Value = dgvProductBatches.CurrentRow.Cells["BatchCode"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["Product"].Value = dgvProductBatches.CurrentRow.Cells["ProductName"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception ex)
            {
            }
        }
        #endregion
        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Enter picks the current batch. Escape hides the panel and returns focus to txtData.
        /// Backspace removes the last character of txtData and keeps the caret at the end, but only
        /// when the text is longer than one character.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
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

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
