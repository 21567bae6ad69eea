/*
 * Fills the current row of the sales grid from a scanned barcode, product code or chosen batch,
 * and keeps the party and product history panels in step. LoadProductDetailsByAutoBarcode is the
 * core. It filters a product list by barcode or code, then by name, then by a unit lookup. One
 * match fills the row's cells with ids, unit, prices, discount and stock. Several matches open a
 * batch picker. Pressing Enter in that picker writes the chosen batch back and runs the lookup
 * again. Most steps sit inside catch blocks that discard exceptions, so a failure leaves the row
 * as far as it had been filled.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using TaxProEInvoice.API;
using ClosedXML.Excel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

#region spanapi

using CydaVo.Masters;
using IxdeNex.Masters;
#endregion spanapi
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesBooking : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Enter commits the highlighted batch into the inventory row. It then asks the database
        /// how many serial numbers this product has in the current branch. Escape closes the
        /// picker, and Backspace edits the search text without leaving the picker.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ProductBatchDetailsToGrid();

                // This is read after ProductBatchDetailsToGrid has run, so it is the product id
                // that the lookup just wrote into the row.
                long iProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue);
                object[,] param = { { "@ProductID", iProductID }, { "@BranchID", General.BRANCHID } };
                int iSerialNosAvailable = Convert.ToInt32(DB.ExecuteScalar_SP("ProductSerialNosAvailable_Get", param));
                if (iSerialNosAvailable > 0)
                {
                    string strSelectedBatchNo = dgvInventory.CurrentRow.Cells["ProductBatchNo"].FormattedValue.ToString();
                    // The instance is not kept here; it receives the grid by reference along with
                    // the product id and the batch number now in the row.
                    new Masters.frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue), strSelectedBatchNo);
                }
            }
            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Only trims while more than one character remains, so "AB" becomes "A" but a
                // single "A" is left as is. The caret is then put at the end so typing can
                // continue.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus(); txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }
        /// <summary>
        /// Returns true only when the batch query for this product and the selected warehouse
        /// yields at least one row. An empty result or any exception returns false.
        /// </summary>
        private bool LoadProductBatchGrid(Int64 ProductID)
        {
            try
            {
                dgvProductBatches.DataSource = null;
                DataSet ds = new DataSet();

                // Prefixing "0" turns a null selection into warehouse 0; a selected value of 5
                // becomes "05", which parses as 5.
                ds = new Products().GetProductBatches(ProductID, Convert.ToInt64("0" + cbWarehouse.SelectedValue));
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = ds.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        dgvProductBatches.Columns["Pic"].Visible = false;
                        dgvProductBatches.Columns["SP_Son_Text"].Visible = false;
                        return true;
                    }
                }
            }
            catch (Exception) { }
            return false;
        }
        /// <summary>
        /// The batch number must be written before the lookup runs, because
        /// LoadProductDetailsByAutoBarcode reads ProductBatchNo first and only falls back to
        /// cmbBatch when it is empty. Sub_Qty is reset to "0" so the quantity starts again for the
        /// new batch.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            Int64 iSubUnitQty = 0;
            try
            {
                dgvInventory.CurrentRow.Cells["Sub_Qty"].Value = "0";
                dgvInventory.CurrentRow.Cells["ProductBatchNo"].Value = dgvProductBatches.CurrentRow.Cells["BatchNo"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["ProductBatchID"].Value = dgvProductBatches.CurrentRow.Cells["ProductBatchID"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode();
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception) { }
        }
        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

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
                DataSet ds = new DataSet();
                int iBranchID = 0;
                if (chkShowSelectedPartyDetailsOnly.Checked)
                {
                    // No party selected gives "0", so 0; party 12 gives "012", so 12.
                    iBranchID = Convert.ToInt32("0" + cbParty.SelectedValue);
                }
                object[,] param = {{"@CompanyID", General.BRANCHID},
                    { "@ProductID", ProductID },{ "@BranchID",iBranchID},{ "@DecimalPt",0}};
                ds = DB.ExecuteQuery_SP("Product_Purchase_Sales_Details_By_ProductID", param);
                dgvPurchaseDetails.DataSource = ds.Tables[0];
                dgvSalesDetails.DataSource = ds.Tables[1];
                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();
                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;
                // The grid is shrunk first so that the panel, placed at the grid's new bottom,
                // fits 130 pixels of space above the amount summary.
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 130;
                pnlProductInfo.Visible = true;
                pnlProductInfo.Top = dgvInventory.Bottom;
            }
            catch (Exception) { }
        }
        /// <summary>
        /// With UseProductCode false the row is matched on the Barcode cell; with true it is
        /// matched on the ProductCode cell.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            double lProductQty = 0;
            DataView dv = new DataView();
            string strBatchNo = "";
            strBatchNo = dgvInventory.CurrentRow.Cells["ProductBatchNo"].FormattedValue.ToString();
            // An empty batch number falls back to the display text of the cmbBatch cell.
            if (strBatchNo == "") strBatchNo = dgvInventory.CurrentRow.Cells["cmbBatch"].FormattedValue.ToString();
            Int64 WarehouseID = 1;
            // Warehouse 1 is used unless warehouses are maintained, in which case the selected
            // warehouse is used, or 0 when none is selected.
            if (Settings.InventorySettings.MaintainWarehouse) WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
            dv = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["Column3"].FormattedValue.ToString(), strBatchNo, WarehouseID, VOUCHERTYPE, false).DefaultView;
            // The auto summary is switched off while cells change and is put back at the end of
            // the single-match branch.
            bool visible = dgvInventory.ShowAutoSummary; dgvInventory.ShowAutoSummary = false;
            if (!UseProductCode)
            {
                // The barcode is passed through General.Val, so the filter compares it as a number
                // rather than as a quoted string.
                dv.RowFilter = "Barcode = " + General.Val(dgvInventory.CurrentRow.Cells["Barcode"].Value.ToString());
            }
            else
            {
                dv.RowFilter = "Code = " + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString() + "";
            }
            DataTable dtt = dv.ToTable();
            if (dtt.Rows.Count == 0)
            {
                // Second attempt: the filter is cleared, then the name from the row is used as the
                // pattern, inserted as it stands.
                dv.RowFilter = ""; dv.RowFilter = "Name Like " + dgvInventory.CurrentRow.Cells["ProductName"].Value.ToString() + " ";
                dtt = dv.ToTable();
            }
            if (dtt.Rows.Count == 0)
            {
                // Third attempt uses the unit barcode table. A single row supplies the
                // units-per-pack factor from UnitQty, and several rows return without touching the
                // row.
                dtt = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["Column3"].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if (dtt.Rows.Count == 1) lProductQty = General.Val(dtt.Rows[0]["UnitQty"].ToString());

                else if (dtt.Rows.Count > 1)
                {
                    return;
                }
            }
            if (dtt.Rows.Count > 1)
            {
                // Several filtered matches hand the first row's product id to the multi-product
                // batch grid. A label made of its code, " , " and its SP_Son_Text is passed with
                // it.
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dtt.Rows[0]["ProductID"].ToString()), dtt.Rows[0]["ProductCode"].ToString() + " , " + dtt.Rows[0]["SP_Son_Text"].ToString());
            }
            else if (dtt.Rows.Count == 1)
            {
                // The id goes to both ProductID and colProductID, and the code to both Column3 and
                // ProductCode, because later steps read each of these cells.
                dgvInventory.CurrentRow.Cells["ProductID"].Value = dtt.Rows[0]["ProductID"].ToString();
                dgvInventory.CurrentRow.Cells["colProductID"].Value = dtt.Rows[0]["ProductID"].ToString();
                dgvInventory.CurrentRow.Cells["Column3"].Value = dtt.Rows[0]["Code"].ToString();
                dgvInventory.CurrentRow.Cells["ProductCode"].Value = dtt.Rows[0]["Code"].ToString();
                dgvInventory.CurrentRow.Cells["Barcode"].Value = dtt.Rows[0]["Barcode"].ToString();
                dgvInventory.CurrentRow.Cells["ProductName"].Value = dtt.Rows[0]["Name"].ToString();
                dgvInventory.CurrentRow.Cells["ProductSP"].Value = dtt.Rows[0]["PricingCategory"].ToString();
                dgvInventory.CurrentRow.Cells["ProductBatchID"].Value = dtt.Rows[0]["BatchID"].ToString();
                dgvInventory.CurrentRow.Cells["ProductBatchNo"].Value = dtt.Rows[0]["BatchNo"].ToString();
                dgvInventory.CurrentRow.Cells["colSubUnitQty"].Value = General.Val(dtt.Rows[0]["UnitQty"].ToString()).ToString(General.GetNumericFormat());
                if (Settings.InventorySettings.SetDefaultQty)
                {
                    // With default quantity on, a blank Sub_Qty becomes "0"; an existing quantity
                    // is kept.
                    if (dgvInventory.CurrentRow.Cells["Sub_Qty"].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells["Sub_Qty"].Value = "0";
                    }
                }
                // A conversion is looked up only when a base unit exists and its text differs from
                // the sub unit. BaseQuantity then replaces any factor taken from UnitQty.
                if (Convert.ToInt32(dtt.Rows[0]["BaseUnitID"].ToString()) > 0 && dtt.Rows[0]["BaseUnitText"].ToString() != dtt.Rows[0]["SubUnitText"].ToString())
                {
                    DataSet ds1 = new DataSet();
                    ds1 = new UnitofMeasures().LoadUnitDetails(dtt.Rows[0]["BaseUnitText"].ToString(), dtt.Rows[0]["SubUnitText"].ToString());
                    if (ds1.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells["main_unit"].Value = ds1.Tables[0].Rows[0]["BaseUnitAlias"].ToString();
                        lProductQty = Convert.ToDouble(ds1.Tables[0].Rows[0]["BaseQuantity"].ToString());
                    }

                    dgvInventory.CurrentRow.Cells["colSubSelectedUnit"].Value = dtt.Rows[0]["SubUnitText"].ToString();
                }
                // With a factor, cost is SP_Son times factor, so SP_Son 10 and factor 12 give 120,
                // stored as a number. Without a factor, SP_Son is stored as a formatted string.
                if (lProductQty > 0)
                {
                    double dBaseUnitCost = General.Val(dtt.Rows[0]["SP_Son"].ToString());
                    dgvInventory.CurrentRow.Cells["Base_Unit_Cost"].Value = dBaseUnitCost * lProductQty;
                }
                else dgvInventory.CurrentRow.Cells["Base_Unit_Cost"].Value = General.Val(dtt.Rows[0]["SP_Son"].ToString()).ToString(General.GetNumericFormat());
                double dSalesPrice = 0;
                // A nonzero price for the chosen price category and batch overrides colRate and
                // sets the discount. When the price is zero, colRate keeps whatever it held.
                dSalesPrice = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value));
                if (dSalesPrice != 0)
                {
                    dgvInventory.CurrentRow.Cells["colRate"].Value = dSalesPrice;
                    double dBaseUnitCost = 0;
                    dBaseUnitCost = new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["colProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value));

                    dgvInventory.CurrentRow.Cells["colDiscountPercent"].Value = dBaseUnitCost;
                }
                // This replaces the PricingCategory text written to ProductSP above.
                dgvInventory.CurrentRow.Cells["ProductSP"].Value = dtt.Rows[0]["SP_Son_Text"].ToString();
                if (dgvInventory.Columns["CurrentStock"].Visible)
                {
                    // Stock is queried only when the column is shown, saving a database call
                    // otherwise.
                    dgvInventory.CurrentRow.Cells["CurrentStock"].Value = new Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString(), cbWarehouse.SelectedValue.ToString());
                }
                dgvInventory.CurrentRow.Cells["colExBaseUnitPrice"].Value = dgvInventory.CurrentRow.Cells["colRate"].Value;
                double iTaxAmount = 0, lBaseUnitCost;
                double lDiscount = 0, lQty;
                // The discount percent is parsed with a "0" prefix, so an empty cell reads as 0
                // and "12.5" reads as 12.5.
                lDiscount = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["colDiscountPercent"].Value.ToString());
                if (lDiscount > 0)
                {
                    lQty = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["colRate"].Value.ToString());
                    // The rate is divided by one plus the percent, so rate 112 with discount 12
                    // gives 112 / 1.12 = 100.
                    lBaseUnitCost = Convert.ToDouble(lQty) / (1 + lDiscount / 100);
                    dgvInventory.CurrentRow.Cells["base_unit_cost_in_pur"].Value = lBaseUnitCost.ToString(General.GetNumericFormat());

                }
                // Row headers show a 1-based position, so the first row reads "1".
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                // Focus moves to the next visible column after Sub_Qty. If there is none, it moves
                // to the first writable column of the following row.
                int NextColIndex = dgvInventory.GetNextVisibleColumn("137", dgvInventory.Columns["Sub_Qty"].Index);
                if (NextColIndex != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[NextColIndex, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }
                if (chkShowProductInfoPopus.Checked)
                {
                    RefreshProductInfo(dtt.Rows[0]["ProductID"].ToString());
                }
                // The add right can enable Save, but the setting checked next disables Save, Edit
                // and Delete and wins because it runs second.
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                if (!Settings.MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = false; btnEdit.Enabled = false; btnDelete.Enabled = false;
                }
                dgvInventory.ShowAutoSummary = visible;
            }
            else
            {
                if (dtt.Rows.Count > 1)
                {
                    return;
                }
                if (dtt.Rows.Count == 0)
                {
                    // With no match at all, the code and barcode are cleared and focus returns to
                    // the cell the search came from, so the user can re-enter it.
                    dgvInventory.CurrentRow.Cells["Column3"].Value = "";
                    dgvInventory.CurrentRow.Cells["Barcode"].Value = "";
                    if (!UseProductCode)
                    {
                        dgvInventory.CurrentCell = dgvInventory["Barcode", dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory["ProductCode", dgvInventory.CurrentCell.RowIndex];
                    }
                }
            }
        }

        /// <summary>
        /// Copies the chosen party's name, address and mobile number into the header. Address2 and
        /// Address3 go into fields rather than text boxes. The party's price category is applied
        /// only when the combo is visible and the stored id is above 0.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                DataView dv = new DataView();
                DataTable dtt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                // The filter is set on the table's DefaultView itself, so it stays on
                // dsPartyMaster's first table after this handler ends. The value is inserted
                // unquoted and compared as a number.
                dv.RowFilter = "ledgerid = " + cbParty.SelectedValue.ToString();
                dtt = dv.ToTable();
                if (dtt.Rows.Count > 0)
                {
                    txtPartyName.Text = dtt.Rows[0]["LedgerName"].ToString();
                    txtAddress.Text = dtt.Rows[0]["Address1"].ToString();
                    Address2 = dtt.Rows[0]["Address2"].ToString();
                    Address3 = dtt.Rows[0]["Address3"].ToString();
                    txtMobileNo.Text = dtt.Rows[0]["MobileNo"].ToString();
                    if (cbPriceCategory.Visible)
                    {
                        if (Convert.ToInt32("0" + dtt.Rows[0]["PriceCategoryId"].ToString()) > 0) cbPriceCategory.SelectedValue = dtt.Rows[0]["PriceCategoryId"].ToString();

                    }

                }
                else { txtPartyName.Text = ""; txtAddress.Text = ""; txtMobileNo.Text = ""; Address2 = Address3 = ""; cbPriceCategory.SelectedIndex = 0; }
            }
            catch (Exception) { }
        }
    }

}
