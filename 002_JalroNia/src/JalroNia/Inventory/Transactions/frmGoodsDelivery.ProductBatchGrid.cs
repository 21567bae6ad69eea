/*
 * Event handlers for the goods delivery form, working on the form's voucher box, inventory grid
 * and product batch panel. The voucher number box and its up/down buttons step the number and
 * reload that voucher through LoadInvTransMaster, and edits to quantity, price, discount, VAT or
 * bill discount trigger recalculation. A product's batches are shown in a popup grid, and the
 * chosen batch's name and sale rate are copied into the current inventory row before
 * LoadProductDetailsByAutoBarcode fills the rest. Helpers check for a barcode already entered in
 * an earlier row and split a weighing barcode into barcode and quantity.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using TaxProEInvoice.API;
using System.Data.SqlClient;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsDelivery : ZenbeVia.Windows.Forms.Form
    {
        #region"/* ------------------Methods-*/"

        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Only steps down while General.Val of the text is above 1, so 5 becomes 4 and
                    // 1 stays 1 without a reload.
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();

                        try
                        {
                            LoadInvTransMaster(false, true, 0L, false);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    return;
                case Keys.Up:
                    // There is no upper bound here, so 7 becomes 8 whether or not that voucher
                    // exists.
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();

                    try
                    {
                        LoadInvTransMaster(false, true, 0L, false);
                    }
                    catch (Exception ex1)
                    {
                    }
                    return;
                case Keys.Return:
                    // Unlike the arrow keys, this reload has no catch of its own, so its
                    // exceptions reach the caller.
                    LoadInvTransMaster(false, true, 0L, false);
                    return;
            }
        }

        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                // The button reuses the key handler with a simulated Up key, so both paths share
                // the same stepping and reload.
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex)
            {
            }
        }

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

        #endregion

        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            // Passes -1 to CalculateRowAmount on each edit of the text box.
            CalculateRowAmount(-1);
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            // Bill discount is disabled when the setting is "B1" or "B2", or when the user's
            // rights block discounts for this form.
            if (Settings.InventorySettings.BlockBillDiscount == "B1" || Settings.InventorySettings.BlockBillDiscount == "B2")
            {
                txtBillDiscount.Enabled = false;
            }
            if (UserRights.HasBlockedDiscountRight(FormCode))
            {
                txtBillDiscount.Enabled = false;
            }
            // Logs the load with the voucher prefix and number joined.
            General.SaveUserActions("Forms Load", FormCode, VOUCHERTYPE, this.txtVrPrefix.Text + this.txtVrNumber.Text);
            // When a batch criterion is configured, chkInSearch starts unchecked.
            if (Settings.InventorySettings.BatchCriteria != "None") chkInSearch.Checked = false;
        }

        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        #region "Product Details From Product Batch"
        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }

        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                dgvProductBatches.DataSource = null;
                IxdeNex.Masters.Products objProducts = new IxdeNex.Masters.Products();
                DataSet ds = new DataSet();
                // With no warehouse selected the warehouse key is 0.
                ds = objProducts.GetProductBatches(ProductID,Convert.ToInt64("0"+cbWarehouse.SelectedValue?.ToString()));
                string Filter = "";
                DataTable dt = new DataTable();
                dt = ds.Tables[0];
                // Unless non-stock items are allowed, only batches with DQTY above 0 are kept, by
                // copying the filtered view to a new table.
                if (!Settings.InventorySettings.ShowNonStockItemsinSales)
                {
                    Filter = "DQTY>0";
                    DataView dv = new DataView();
                    dv = ds.Tables[0].DefaultView;
                    dv.RowFilter = Filter;
                    dt = dv.ToTable();
                }
                // Returns true only when at least one batch row remains; an empty result or any
                // exception leaves the grid unbound and returns false.
                if (dt.Rows.Count > 0)
                {
                    dgvProductBatches.DataSource = dt;
                    dgvProductBatches.Width = pnlProductBatches.Width;
                    dgvProductBatches.Left = 0;
                    // Product id and name are hidden because every row shows batches of the same
                    // product.
                    dgvProductBatches.Columns[PBC_ProductID].Visible = false;
                    dgvProductBatches.Columns[PBC_ProductName].Visible = false;
                    return true;
                }
                else
                {
                    dgvProductBatches.DataSource = null;
                }
            }
            catch (Exception ex)
            {
            }

            return false;
        }

        private void ProductBatchDetailsToGrid()
        {
            long rowIndex = 0L;
            try
            {
                // With SetDefaultQty on, the mPBARCODE cell of the current inventory row is set to
                // "1" before the details load.
                if (Settings.InventorySettings.SetDefaultQty)
                {
                    dgvInventory.CurrentRow.Cells[mPBARCODE].Value = "1";
                }
                dgvInventory.CurrentRow.Cells[mPName].Value = dgvProductBatches.CurrentRow.Cells[PBC_ProductName].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells[mUnitPrice].Value = dgvProductBatches.CurrentRow.Cells[PBC_ProdSaleRate].FormattedValue.ToString();
                // The name and sale rate must be written first so this lookup works on the row
                // already filled from the batch.
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                // On success the batch panel and product label are hidden and focus returns to the
                // inventory grid.
                pnlProductBatches.Visible = false;
                lblproductName.Visible = false;
            }
            catch (Exception ex) { }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) ProductBatchDetailsToGrid();
            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // A single remaining character is not removed, so the search text never becomes
                // empty from this key.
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

        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool CheckDuplicateItem = false;
            long firstFreeRow = 0L;
            firstFreeRow = dgvInventory.FirstFreeRow;
            try
            {
                int i = 0;
                // Only rows above the current row are compared, because the loop stops at the
                // current row index or at FirstFreeRow.
                for (i = 0; i < firstFreeRow; i++)
                {
                    if (i == dgvInventory.CurrentRow.Index) break;
                    // A null barcode cell throws here, which is caught and makes the method return
                    // false.
                    if (dgvInventory.Rows[i].Cells[mBARCODE].Value.ToString() == AutoBarcode)
                    {
                        // Row numbers are shown from 1, so a match at index 1 is reported as row
                        // 2.
                        if (General.ShowMessageBox("ALREADY SAME PRODUCT ADDED AT ROW NO. " + (i + 1).ToString() + "\n Are you sure", "PQuantity", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {
                            CheckDuplicateItem = true;
                            txtData.Text = "";
                            txtData.Visible = false;
                            // Moves the grid to the earlier matching row and raises its cell-enter
                            // logic for the name column, as if the user had entered it.
                            DataGridViewCell cell = dgvInventory.Rows[i].Cells[dgvInventory.Columns[mBARCODE].Index];
                            dgvInventory.CurrentCell = cell;
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.Columns[mPName].Index, i));
                        }
                        // The loop ends at the first match whatever the answer, so a "No" returns
                        // false and later rows are not checked.
                        break;
                    }
                }
            }
            catch (Exception e_Issue)
            {
            }
            return CheckDuplicateItem;

        }

        private void GetQtyAndBarcodeWhegingBarcode(ref string barcode, ref double Qty)
        {
            try
            {
                string QtyStr;
                string barcodeStr;

                // The last five characters hold the quantity, with the decimal point after the
                // first two digits.
                QtyStr = barcode.Substring(barcode.Length - 5);
                barcodeStr = barcode.Substring(0, barcode.Length - 5);

                // For "2100123012345", barcode becomes "21001230" and "12345" becomes "12.345"
                // before General.Val sets Qty.
                QtyStr = QtyStr.Substring(0, 2) + "." + QtyStr.Substring(2);

                Qty = General.Val(QtyStr);
                // Fewer than five characters make Substring throw before this line, and the
                // exception is caught, so barcode and Qty keep their incoming values.
                barcode = barcodeStr;
            }
            catch (Exception ex) { }
        }
    }

}
