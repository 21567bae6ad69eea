/*
 * Handles product entry on a service return form: a scanned barcode or typed product code in the
 * current inventory grid row is resolved to one product, and that row is filled with its identity,
 * unit, rate, tax and stock details. A batch panel lets the user pick a batch, copy its batch
 * number and expiry into the row and then run the same lookup, which reads that batch number.
 * Choosing a party fills its name, address and price category, and that category later sets the
 * sales price used in the lookup. Every step reads and writes dgvInventory's current row and
 * depends on cbWarehouse and cbPriceCategory holding valid selections.
 */
#region NameSpaces

using IxdeNex;
using IxdeNex.Masters;
using ZenbeVia;
using System;
using System.Data;
using System.Windows.Forms;

#endregion NameSpaces

namespace JalroNia.Inventory.Transactions
{
    public partial class frmServiceReturn : ZenbeVia.Windows.Forms.Form
    {
        #region Form Events

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }

        /// <summary>
        /// Returns true only when the first returned table has rows; an empty result or any
        /// exception leaves the grid unbound and returns false.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                dgvProductBatches.DataSource = null;
                DataSet dsProducts = new DataSet();
                // Prefixing "0" turns a null or empty warehouse selection into "0", so the call
                // gets warehouse 0 instead of throwing; "5" becomes "05", which is still 5.
                dsProducts = new IxdeNex.Masters.Products().GetProductBatches(ProductID, Convert.ToInt64("0" + cbWarehouse.SelectedValue));
                if (dsProducts.Tables.Count > 0)
                    if (dsProducts.Tables[0].Rows.Count > 0)
                    {

                        dgvProductBatches.DataSource = dsProducts.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;

                        // These are key columns the picker needs in its data but does not show.
                        dgvProductBatches.Columns["StockID"].Visible = false;
                        dgvProductBatches.Columns["MasterProductID"].Visible = false;
                        return true;
                    }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Any exception is swallowed, so on failure the panel stays open and the row is left
        /// partly updated.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            try
            {
                // The product ID is cleared so the lookup below fills the row from scratch.
                dgvInventory.CurrentRow.Cells[ProductID.Name].Value = "";
                dgvInventory.CurrentRow.Cells["BatchNumber"].Value = dgvProductBatches.CurrentRow.Cells["BatchNumber"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["ExpiryDate"].Value = dgvProductBatches.CurrentRow.Cells["ExpiryDate"].FormattedValue.ToString();
                // Must run after the batch number is copied, because the lookup reads the
                // BatchNumber cell to narrow its query.
                LoadProductDetailsByAutoBarcode();
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception)
            {
            }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Enter picks the highlighted batch, Escape closes the panel and returns focus to txtData,
        /// and Backspace edits txtData without leaving the picker.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();

            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Only trims when at least two characters remain, so "AB" becomes "A" but a single
                // "A" is left as it is.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    // The caret goes to the end so further typing appends.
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


        #endregion

        #region UserDefinedFunctions

        /// <summary>
        /// Resolves the current row's entry through a chain of filters that stop at the first one
        /// returning rows, then fills the row if exactly one product matched. With UseProductCode
        /// false the key comes from the ProductCode or BarcodeData cells; with it true, from
        /// ProductCodeColumn.
        /// </summary>
        void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            double MultiUnitory = 0;
            DataView dvProduct = new DataView();

            string BatchNumber = dgvInventory.CurrentRow.Cells["BatchNumber"].FormattedValue.ToString();
            // An empty batch cell falls back to the original batch number kept on the row.
            if (BatchNumber == "")
                BatchNumber = dgvInventory.CurrentRow.Cells["BatchNumberOriginal"].FormattedValue.ToString();
            // Without warehouse tracking, warehouse 1 is always used; with it, the combo value is
            // used, or 0 if nothing is selected.
            Int64 WarehouseID = 1;
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
            dvProduct = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(
                                                                                                                dgvInventory.CurrentRow.Cells["BarcodeData"].FormattedValue.ToString(),
                                                                                                                BatchNumber,
                                                                                                                WarehouseID,
                                                                                                                VOUCHERTYPE,
                                                                                                                false
                                                                                                            ).DefaultView;
            // Auto-summary is switched off while the line is filled cell by cell. It is put back
            // before the method leaves.
            bool SummaryValue = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            if (!UseProductCode)
            {
                // Val turns the cell text into a number, so this compares ProductBarcode
                // numerically without quotes, and the value is not escaped.
                dvProduct.RowFilter = "ProductBarcode = " + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString()).ToString();
            }
            else
            {
                // Single quotes are doubled so a code containing an apostrophe stays a valid
                // filter literal.
                dvProduct.RowFilter = "ProductCode = '" + dgvInventory.CurrentRow.Cells["ProductCodeColumn"].Value.ToString().Replace("'", "''") + "'";
            }

            DataTable Products = dvProduct.ToTable();

            // Each fallback broadens the match in turn: an exact barcode match on BarcodeData,
            // then partial LIKE matches on barcode and on product code.
            if (Products.Rows.Count == 0)
            {
                dvProduct.RowFilter = "";
                dvProduct.RowFilter = "ProductBarcode = '" + dgvInventory.CurrentRow.Cells["BarcodeData"].Value.ToString().Replace("'", "''") + "'";
                Products = dvProduct.ToTable();
            }
            if (Products.Rows.Count == 0)
            {
                dvProduct.RowFilter = "";
                dvProduct.RowFilter = "ProductBarcode like '%" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString().Replace("'", "''") + "%'";
                Products = dvProduct.ToTable();
            }
            if (Products.Rows.Count == 0)
            {
                dvProduct.RowFilter = "";
                dvProduct.RowFilter = "ProductCode like '%" + dgvInventory.CurrentRow.Cells["ProductCodeColumn"].Value.ToString().Replace("'", "''") + "%'";
                Products = dvProduct.ToTable();
            }

            // When no filter matched, a separate query looks the barcode up as a unit barcode; a
            // single hit supplies the unit multiplier, and several hits end the method with the
            // row unchanged.
            if (Products.Rows.Count == 0)
            {
                Products = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["BarcodeData"].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if (Products.Rows.Count == 1)
                    MultiUnitory = ZenbeVia.General.Val(Products.Rows[0]["MultiUnitory"].ToString());
                else if (Products.Rows.Count > 1)
                {
                    dgvInventory.ShowAutoSummary = SummaryValue;
                    return;
                }
            }

            if (Products.Rows.Count > 1)
            {
                // Several matches are handed to the multi-product batch picker, labelled with the
                // first row's code and name, for example "P01-Soap".
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(Products.Rows[0]["ProductID"].ToString()), Products.Rows[0]["ProductCode"].ToString() + "-" + Products.Rows[0]["ProductName"].ToString());
                dgvInventory.ShowAutoSummary = SummaryValue;
                return;
            }
            else if (Products.Rows.Count == 1)
            {
                dgvInventory.CurrentRow.Cells["BarcodeData"].Value = Products.Rows[0]["ProductBarcode"].ToString();
                dgvInventory.CurrentRow.Cells["ProductID"].Value = Products.Rows[0]["ProductID"].ToString();
                dgvInventory.CurrentRow.Cells["ProductCodeColumn"].Value = Products.Rows[0]["ProductCode"].ToString();
                dgvInventory.CurrentRow.Cells["ProductName"].Value = Products.Rows[0]["ProductName"].ToString();
                dgvInventory.CurrentRow.Cells["ProductID"].Value = Products.Rows[0]["ProductID"].ToString();
                dgvInventory.CurrentRow.Cells["AlternateTaxPerc"].Value = Products.Rows[0]["AlternateTaxPerc"].ToString();
                dgvInventory.CurrentRow.Cells["ProductUnitID"].Value = Products.Rows[0]["ProductUnitID"].ToString();
                dgvInventory.CurrentRow.Cells["MinRate"].Value = Products.Rows[0]["MinRate"].ToString();
                // A unit conversion applies only when the product has a base unit that differs
                // from its own unit; the multiplier from the unit details then replaces any value
                // taken from the unit barcode query.
                if (System.Convert.ToInt32(Products.Rows[0]["base_unit_id"].ToString()) > 0 && ((Products.Rows[0]["base_unit_id"].ToString()) != (Products.Rows[0]["unit_id"].ToString())))
                {
                    var unitDetails = new UnitofMeasures();
                    DataSet dsUnitDetails = new DataSet();
                    dsUnitDetails = unitDetails.LoadUnitDetails(Products.Rows[0]["base_unit_id"].ToString(), Products.Rows[0]["unit_id"].ToString());
                    if (dsUnitDetails.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells["BaseUnitName"].Value = dsUnitDetails.Tables[0].Rows[0]["UnitName"].ToString();
                        MultiUnitory = System.Convert.ToDouble(dsUnitDetails.Tables[0].Rows[0]["MultiUnitory"].ToString());
                    }
                    dgvInventory.CurrentRow.Cells["BaseProductQty"].Value = Products.Rows[0]["MultiUnitKey"].ToString();
                }

                IxdeNex.Masters.Products products = new IxdeNex.Masters.Products();
                // A default quantity of 1 is written only into an empty cell, so a quantity the
                // user already typed is kept.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    if (dgvInventory.CurrentRow.Cells["ProductQuantity"].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells["ProductQuantity"].Value = "1";
                    }
                }
                // Stock is fetched only when its column is shown.
                if (dgvInventory.Columns["StockAmountColumn"].Visible)
                    dgvInventory.CurrentRow.Cells["StockAmountColumn"].Value = products.GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString(), cbWarehouse.SelectedValue.ToString());

                // With a multiplier the rate scales to the unit: a standard rate of 12.5 and a
                // multiplier of 12 give 150. Otherwise the standard rate is written as formatted
                // text.
                if (MultiUnitory > 0)
                {
                    double MultiplyValue = ZenbeVia.General.Val(Products.Rows[0]["ProductStandardRate"].ToString());
                    dgvInventory.CurrentRow.Cells["ProductRate"].Value = MultiplyValue * MultiUnitory;
                }
                else
                    dgvInventory.CurrentRow.Cells["ProductRate"].Value = ZenbeVia.General.Val(Products.Rows[0]["ProductStandardRate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                double ProductSalesPrice = 0;
                ProductSalesPrice = products.GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductUnitID"].Value));
                // A non-zero price-category price replaces the computed rate and brings its own
                // discount; a zero price keeps the rate above and the discount cell untouched.
                if (ProductSalesPrice != 0)
                {
                    dgvInventory.CurrentRow.Cells["ProductRate"].Value = ProductSalesPrice;
                    double ProductSalesDiscount = 0;
                    ProductSalesDiscount = products.GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductUnitID"].Value));
                    dgvInventory.CurrentRow.Cells["ProductDiscountRate"].Value = ProductSalesDiscount;
                }
                dgvInventory.CurrentRow.Cells["BatchNumber"].Value = Products.Rows[0]["BatchNumber"].ToString();
                dgvInventory.CurrentRow.Cells["ProductStandardRate"].Value = Products.Rows[0]["AlternateTaxPercOriginal"].ToString();
                // The rate kept here is whatever rate the steps above settled on, price-category
                // price included.
                dgvInventory.CurrentRow.Cells["ProductStandardRateOriginal"].Value = dgvInventory.CurrentRow.Cells["ProductRate"].Value;
                Double PerUnitMRP = 0;
                Double ProductMRP = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["ProductStandardRate"].Value.ToString());
                // The value in ProductStandardRate is used as a percentage to strip from the rate:
                // a rate of 118 with 18 gives 118 / 1.18 = 100. A zero or negative percentage
                // leaves PerUnitRateWOTax as it was.
                if (ProductMRP > 0)
                {
                    PerUnitMRP = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["ProductStandardRateOriginal"].Value.ToString()) / (1 + ProductMRP / 100);
                    dgvInventory.CurrentRow.Cells["PerUnitRateWOTax"].Value = PerUnitMRP.ToString(ZenbeVia.General.GetNumericFormat());
                }

                // The row header shows the 1-based row number.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                int NextVisibleColumn = dgvInventory.GetNextVisibleColumn("ProductQuantity", dgvInventory.Columns["ProductDescription"].Index);
                // GetNextVisibleColumn returns -1 when there is no column to move to, and focus
                // then goes to the first writable column of the next row.
                if (NextVisibleColumn != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[NextVisibleColumn, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }
                // Order matters: add rights may enable Save, but the settings check after it
                // disables Save, Edit and Delete whatever the rights are.
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
                dgvInventory.ShowAutoSummary = SummaryValue;
            }
            else
            {
                dgvInventory.ShowAutoSummary = SummaryValue;
                if (Products.Rows.Count > 1)
                {
                    return;
                }
                else if (Products.Rows.Count == 0)
                {
                    dgvInventory.CurrentRow.Cells["ProductName"].Value = "";
                    dgvInventory.CurrentRow.Cells["BarcodeData"].Value = "";
                    if (!UseProductCode)
                    {
                        dgvInventory.CurrentCell = dgvInventory["BarcodeData", dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory["ProductCodeColumn", dgvInventory.CurrentCell.RowIndex];
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Finds the selected party in the party dataset and fills its name, address and, if the
        /// combo is shown, price category. With no match these are cleared and the price category
        /// resets to the first item. Exceptions, such as a null selection, are swallowed.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataView dvPartyMaster = new DataView();
                DataTable dtCoreLedgers = new DataTable();
                dvPartyMaster = dsPartyMaster.Tables[0].DefaultView;
                // The value is inserted unquoted, so LedgerCode is compared as a number.
                // DefaultView belongs to the table, so this filter stays on it after the method
                // ends.
                dvPartyMaster.RowFilter = "LedgerCode = " + cbParty.SelectedValue.ToString();
                dtCoreLedgers = dvPartyMaster.ToTable();
                if (dtCoreLedgers.Rows.Count > 0)
                {
                    txtPartyName.Text = dtCoreLedgers.Rows[0]["LedgerAccount"].ToString();
                    txtAddress.Text = dtCoreLedgers.Rows[0]["Address"].ToString();
                    if (cbPriceCategory.Visible) cbPriceCategory.SelectedValue = dtCoreLedgers.Rows[0]["PriceCategoryID"].ToString();
                }
                else
                {
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    cbPriceCategory.SelectedIndex = 0;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the LedgerCode of the selected party, or "" when there is no match, because
        /// Rows[0] then throws and the exception is caught.
        /// </summary>
        string GetPartyCode()
        {
            try
            {
                DataView dvPartyMaster;
                DataTable dtCoreLedgers;
                dvPartyMaster = new DataView();
                dtCoreLedgers = new DataTable();
                dvPartyMaster = dsPartyMaster.Tables[0].DefaultView;
                dvPartyMaster.RowFilter = "LedgerCode = " + cbParty.SelectedValue.ToString();
                dtCoreLedgers = dvPartyMaster.ToTable();

                return dtCoreLedgers.Rows[0]["LedgerCode"].ToString();
            }
            catch (Exception)
            {
            }
            return "";
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnGet_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leaving the picker always hides it, so it never stays open behind the grid.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }

        void CreateProductBatch()
        {

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ShowCloseFormMessage() == DialogResult.Yes)
                Dispose();
            // The close action is logged whether or not the user confirmed closing.
            ZenbeVia.General.SaveUserActions("Query Debug Form-" + VOUCHERTYPE + "-" + FORMTYPE, "Form Closed", this.FormCode, "");
        }

        /// <summary>
        /// Fills the grid with the transaction saved temporarily for this voucher and form type.
        /// Totals are recalculated because the grid is replaced wholesale, and txtData is hidden.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing uses the current master transaction ID, and any print error is
                // swallowed without a message.
                PrintVoucher(InvTransMasterID);
            }
            catch (Exception)
            {

            }
        }
    }
}
