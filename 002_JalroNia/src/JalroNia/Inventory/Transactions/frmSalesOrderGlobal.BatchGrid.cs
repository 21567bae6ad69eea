/*
 * Supports the sales order form's batch picker and product history panel. LoadProductBatchGrid
 * fills a batch grid for one product and the chosen warehouse. Pressing Enter in that grid copies
 * the chosen batch's expiry and stock into the current inventory row, then reloads product
 * details. RefreshProductInfo shows purchase and sales history below the inventory grid. Each
 * method swallows its exceptions.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CsvHelper;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Masters;
using ZenleTo;
using JalroNia.Inventory.Reports;
using System.Management;
using System.Data.SqlClient;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesOrderGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when the query yields at least one batch row; any exception also gives
        /// false.
        /// </summary>
        private bool LoadProductBatchGrid(Int64 ProductID)
        {
            try
            {
                // Unbinding first leaves the grid empty when a product has no batches.
                dgvProductBatches.DataSource = null;
                DataSet DS = new DataSet();

                // The "0" prefix turns a null selection into 0, while a selected value of 5
                // becomes "05", which still converts to 5.
                DS = new Products().GetProductBatches(ProductID, Convert.ToInt64("0" + cbWarehouse.SelectedValue));
                if (DS.Tables.Count > 0)
                {
                    if (DS.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = DS.Tables[0];

                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;

                        // The ID columns stay in the bound table but are hidden from the user.
                        dgvProductBatches.Columns["ProductID"].Visible = false;
                        dgvProductBatches.Columns["ProductUnitID"].Visible = false;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return false;
        }

        private void ProductBatchDetailsToGrid()
        {
            long ProductUnitID = 0;
            try
            {
                // Values are copied as the formatted text the batch grid shows, and the batch's
                // expiry text goes into the Points cell.
                dgvInventory.CurrentRow.Cells["Quantity"].Value = "0";
                dgvInventory.CurrentRow.Cells["Points"].Value = dgvProductBatches.CurrentRow.Cells["ExpiryDate"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["StockInHand"].Value = dgvProductBatches.CurrentRow.Cells["Quantity"].FormattedValue.ToString();

                LoadProductDetailsByAutoBarcode(false);

                // Focus returns to the inventory grid before the picker panel is hidden.
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is checked on its own, so the Escape and Backspace branches below are still
            // tested afterwards but do not match it.
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();
            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace removes the last character only when the text is longer than one
                // character, so "AB" becomes "A" but "A" is left as it is; the caret then moves to
                // the end.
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

        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                DataSet DS = new DataSet();
                // Party stays 0 unless the checkbox is ticked.
                int Party = 0;
                if (chkShowSelectedPartyDetailsOnly.Checked)
                {
                    Party = Convert.ToInt32("0" + cbParty.SelectedValue);
                }
                object[,] CPRD = { 
                                    { "@BranchID", General.BRANCHID }, 
                                    { "@ProductID", ProductID }, 
                                    { "@PartyID", Party }, 
                                    { "@MaxResultset", (int)0 } };
                DS = DB.ExecuteQuery_SP("st_ProductReportData", CPRD);

                // The procedure must return at least two tables: the first for purchases and the
                // second for sales.
                dgvPurchaseDetails.DataSource = DS.Tables[0];
                dgvSalesDetails.DataSource = DS.Tables[1];
                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();

                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;
                // The inventory grid is shortened to make room for the panel, which is placed
                // directly below it; for example, summary top 700 and masters bottom 120 give a
                // height of 450.
                dgvInventory.Height = (pnlAmountSummary.Top - pnlMasters.Bottom - 130);
                pnlProductInfo.Visible = true;
                pnlProductInfo.Top = dgvInventory.Bottom;
            }
            catch (Exception ex)
            {
            }
        }
    }
}
