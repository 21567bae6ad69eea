/*
 * Fills a batch grid for a product at the selected warehouse, and on Enter copies the highlighted
 * batch's reference and ID into the current inventory row before hiding the batch panel. A
 * separate check compares inventory rows above the current one against an auto barcode and unit
 * pair, and on the user's consent moves focus to the earlier match. Exceptions in these methods
 * are caught and dropped, so a caller sees only false or an unchanged grid.
 */
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    using DevExpress.XtraEditors;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using ZenleTo;
    using IxdeNex.Masters;
    using IxdeNex.Reports;
    using IxdeNex.Transaction;
    using ZenbeVia;
    using ZenbeVia.Windows.Forms;
    using JalroNia;
    using JalroNia.Inventory.Masters;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class frmStockTransferToBranchSE : ZenbeVia.Windows.Forms.Form
    {
        #region BatchFunctions

        /// <summary>
        /// Returns true only when the first returned table has at least one row. Because the grid
        /// is cleared up front, an empty result or an exception leaves no stale batches showing.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                dgvProductBatches.DataSource = null;
                DataSet dsBatchtDetails = new DataSet();
                long lLocationID = 1;

                // The location comes from the warehouse combo and replaces the initial 1. A null
                // SelectedValue converts to 0.
                lLocationID = Convert.ToInt32(cbWarehouse.SelectedValue);

                dsBatchtDetails = new IxdeNex.Masters.Products().GetProductBatches(ProductID, lLocationID);
                if (dsBatchtDetails.Tables.Count > 0)
                {
                    if (dsBatchtDetails.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = dsBatchtDetails.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        // The hidden columns still hold their values, which
                        // ProductBatchDetailsToGrid reads from the selected batch row.
                        dgvProductBatches.Columns["BATCH_ID"].Visible = false;
                        dgvProductBatches.Columns["ProductBatchRef"].Visible = false;
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// The batch number and ID cells are set before LoadProductDetailsByAutoBarcode(false)
        /// runs. If either grid has no current row, the exception is swallowed and the batch panel
        /// stays visible.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            try
            {
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                    dgvInventory.CurrentRow.Cells["Qty"].Value = "1";
                dgvInventory.CurrentRow.Cells["BatchNo"].Value = dgvProductBatches.CurrentRow.Cells["ProductBatchRef"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["BatchID"].Value = dgvProductBatches.CurrentRow.Cells["BATCH_ID"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
                lblproductName.Visible = false;
            }
            catch (Exception)
            {
            }

        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key commits a batch; other keys keep their default grid behaviour.
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();
        }

        #endregion

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns true only when a match is found and the user answers Yes. No match, a No answer
        /// or an exception all give false.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool bDecision = false;
            long lFreeEmptyRow = 0;
            lFreeEmptyRow = dgvInventory.FirstFreeRow;
            try
            {
                // The scan stops at the current row, so only rows above it count. For example,
                // with the current row at index 3 and a match at index 1, the message reports Row
                // No. 2. Only the first match is considered.
                for (int i = 0; i < lFreeEmptyRow; i++)
                {
                    if (i == dgvInventory.CurrentRow.Index) break;
                    if (dgvInventory.Rows[i].Cells["AutoBarcode"].Value.ToString() == AutoBarcode && dgvInventory.Rows[i].Cells["unitID"].Value.ToString() == unitiD)
                    {
                        if (General.ShowMessageBox("Item already added in Row No." + (i + 1) + " .\nStill want to continue?", "Information", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                        {
                            bDecision = true;
                            txtData.Text = "";
                            txtData.Visible = false;
                            DataGridViewCell dgvCell = dgvInventory.Rows[i].Cells[dgvInventory.Columns["Barcode"].Index];

                            dgvInventory.CurrentCell = dgvCell;
                            // The CellEnter handler is called directly with the same Barcode
                            // column and row index that CurrentCell was just set to.
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.Columns["Barcode"].Index, i));
                        }
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
            return bDecision;
        }


    }
}
