/*
 * Fills the current row of the inventory grid from a product lookup keyed on what the user typed
 * into that row. LoadProductDetailsByAutoBarcode fetches candidate products through
 * IxdeNex.Masters.Products, narrows them with a chain of DataView row filters, and then branches
 * on the match count. Several matches go to LoadBatchGridToShowMultiProducts, which opens the
 * batch panel under the current cell. One match copies product, tax, price and batch fields into
 * the row and moves the cursor on, while no match clears the row's name and code cells. The
 * current row and cell of dgvInventory are read and written throughout, so the grid must have both
 * before a lookup runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using InvalidOperationException = System.InvalidOperationException;
using System.Drawing.Printing;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseEstimatesGlobal : Form
    {
        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets the user choose among several matching products by showing the batch grid for the
        /// given product beside the cell being edited.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);
            // The label text is set even when no batch rows load, but it is only made visible
            // inside the branch below.
            lblproductName.Text = ProductName;

            // The panel is positioned and shown only when the batch grid has rows, so with zero
            // rows focus stays in the inventory grid.
            if (dgvProductBatches.Rows.Count > 0)
            {
                // The cell rectangle is relative to dgvInventory, so adding the grid's Top puts
                // the panel just below the cell; for example, a grid Top of 100 and a cell bottom
                // of 60 gives a panel Top of 160.
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                // The product list is hidden so it does not overlap the batch panel that now has
                // focus.
                dgvProduct.Visible = false;
            }
        }

        /// <summary>
        /// When UseProductCode is false the row is resolved by the numeric product key typed into
        /// the dgvtxtProductID cell; when true, by the alternate code typed into the name cell.
        /// Both modes then fall back to product code and alternate code.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            DataView ProductsView = new DataView();

            string SearchCode = "";

            // The search text prefers the name cell and falls back to the dgvtxtProductID cell
            // when the name cell's formatted text is empty.
            SearchCode = dgvInventory.CurrentRow.Cells["dgvtxtProductName"].FormattedValue.ToString();

            if (SearchCode == "") SearchCode = dgvInventory.CurrentRow.Cells["dgvtxtProductID"].FormattedValue.ToString();

            if (UseProductCode)
            {
                // In code mode no product id is passed, so the server-side search relies on the
                // search text alone.
                ProductsView = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactionsByCode("", SearchCode, "ALL").DefaultView;
            }
            else
            {
                ProductsView = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactionsByCode(dgvInventory.CurrentRow.Cells["dgvtxtProductID"].FormattedValue.ToString(), SearchCode, "ALL").DefaultView;
            }

            // The auto summary is switched off while many cells are written, so it is not
            // recalculated once per cell. It is restored once the lookup finishes, whatever
            // the number of matches.
            bool ShowAutoSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;

            if (!UseProductCode)
            {
                // The cell value goes through ZenbeVia.General.Val, so the filter compares against
                // a number rather than a quoted string.
                ProductsView.RowFilter = "ProductID=" + ZenbeVia.General.Val(Convert.ToString(dgvInventory.CurrentRow.Cells["dgvtxtProductID"].Value));
            }
            else
            {
                // Single quotes are doubled so the text stays one filter literal; for example, a
                // name cell holding O'Neil gives AlternateCode='O''Neil'.
                ProductsView.RowFilter = "AlternateCode='" + dgvInventory.CurrentRow.Cells["dgvtxtProductName"].FormattedValue.ToString().Replace("'", "''") + "'";
            }

            DataTable ProductsTable = ProductsView.ToTable();

            // First fallback: treat the text in the dgvtxtProductID cell as a product code.
            if (ProductsTable.Rows.Count == 0)
            {
                ProductsView.RowFilter = "";
                ProductsView.RowFilter = "ProductCode='" + Convert.ToString(dgvInventory.CurrentRow.Cells["dgvtxtProductID"].Value).Replace("'", "''") + "'";
                ProductsTable = ProductsView.ToTable();
            }

            // Second fallback: treat the same text as an alternate code, reached only when the two
            // earlier filters both matched nothing.
            if (ProductsTable.Rows.Count == 0)
            {
                ProductsView.RowFilter = "";
                ProductsView.RowFilter = "AlternateCode='" + Convert.ToString(dgvInventory.CurrentRow.Cells["dgvtxtProductID"].Value).Replace("'", "''") + "'";
                ProductsTable = ProductsView.ToTable();
            }
            // With more than one match the row is not filled; the first match's id, with its name
            // followed directly by its alternate code, seeds the batch panel. CalculateRowAmount
            // and GetdefaultMargin are not called on this path.
            if (ProductsTable.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(ProductsTable.Rows[0]["ProductID"].ToString()),
                    ProductsTable.Rows[0]["ProductName"].ToString() + "" +
                    ProductsTable.Rows[0]["AlternateCode"].ToString());
            }
            else
            {
                if (ProductsTable.Rows.Count >= 1)
                {
                    // Grid columns and table fields do not pair by name: dgvtxtBarcode gets
                    // AlternateCode, dgvtxtProductID gets ProductCode, dgvtxtProductCode gets
                    // Barcode, and the numeric key goes to the ProductID cell.
                    dgvInventory.CurrentRow.Cells["dgvtxtProductName"].Value =
                        ProductsTable.Rows[0]["ProductName"].ToString();
                    dgvInventory.CurrentRow.Cells["dgvtxtBarcode"].Value = ProductsTable.Rows[0]["AlternateCode"].ToString();
                    dgvInventory.CurrentRow.Cells["ProductID"].Value = ProductsTable.Rows[0]["ProductID"].ToString();
                    dgvInventory.CurrentRow.Cells["dgvtxtProductID"].Value = ProductsTable.Rows[0]["ProductCode"].ToString();
                    dgvInventory.CurrentRow.Cells["dgvtxtProductCode"].Value =
                        ProductsTable.Rows[0]["Barcode"].ToString();

                    dgvInventory.CurrentRow.Cells["ItemID"].Value =
                        ProductsTable.Rows[0]["ItemID"].ToString();

                    // A quantity of 1 is written only when the setting asks for it, so otherwise
                    // any quantity already in the row is kept.
                    if (Settings.InventorySettings.SetDefaultQty)
                        dgvInventory.CurrentRow.Cells["dgvtxtQty"].Value = 1;

                    dgvInventory.CurrentRow.Cells["dgvtxtUsesBatch"].Value = ProductsTable.Rows[0]["UsesBatch"].ToString();

                    dgvInventory.CurrentRow.Cells["dgvtxtGodownID"].Value =
                        ProductsTable.Rows[0]["GodownID"].ToString();

                    dgvInventory.CurrentRow.Cells["WarehouseName"].Value =
                        ProductsTable.Rows[0]["WarehouseName"].ToString();

                    dgvInventory.CurrentRow.Cells["dgvtxtDiscountPercent"].Value =
                        ProductsTable.Rows[0]["DiscountPercent"].ToString();

                    dgvInventory.CurrentRow.Cells["dgvtxtUnit"].Value =
                        ProductsTable.Rows[0]["Unit"].ToString();
                    dgvInventory.CurrentRow.Cells["UnitConversion"].Value =
                        ProductsTable.Rows[0]["UnitConversion"].ToString();
                    dgvInventory.CurrentRow.Cells["dgvtxtPreferredVendorID"].Value =
                        ProductsTable.Rows[0]["PreferredVendorID"].ToString();
                    // The vendor name is cleared while the preferred vendor id and name come from
                    // the product, so a vendor left over from an earlier product does not stay in
                    // the row.
                    dgvInventory.CurrentRow.Cells["dgvtxtVendorName"].Value = "";
                    dgvInventory.CurrentRow.Cells["dgvtxtProductGroupName"].Value =
                        ProductsTable.Rows[0]["ProductGroupName"].ToString();
                    dgvInventory.CurrentRow.Cells["dgvtxtProductGroupID"].Value =
                        ProductsTable.Rows[0]["ProductGroupID"].ToString();

                    dgvInventory.CurrentRow.Cells["chkInclusive"].Value =
                        ProductsTable.Rows[0]["IsPriceInclusiveOfTax"].ToString();
                    dgvInventory.CurrentRow.Cells["GodownName"].Value =
                        ProductsTable.Rows[0]["GodownName"].ToString();
                    dgvInventory.CurrentRow.Cells["dgvtxtUnitName"].Value =
                        ProductsTable.Rows[0]["UnitName"].ToString();
                    dgvInventory.CurrentRow.Cells["dgvtxtPreferredVendor"].Value =
                        ProductsTable.Rows[0]["PreferredVendorName"].ToString();
                    dgvInventory.CurrentRow.Cells["dgvtxtBrandID"].Value =
                        ProductsTable.Rows[0]["BrandID"].ToString();
                    dgvInventory.CurrentRow.Cells["dgvtxtBrandName"].Value =
                        ProductsTable.Rows[0]["BrandName"].ToString();
                    dgvInventory.CurrentRow.Cells["CategoryName"].Value =
                        ProductsTable.Rows[0]["CategoryName"].ToString();
                    dgvInventory.CurrentRow.Cells["dgvtxtCategoryID"].Value =
                        ProductsTable.Rows[0]["CategoryID"].ToString();
                    dgvInventory.CurrentRow.Cells["dgvtxtModelNo"].Value =
                        ProductsTable.Rows[0]["ModelNo"].ToString();
                    dgvInventory.CurrentRow.Cells["Description"].Value =
                        ProductsTable.Rows[0]["Description"].ToString();

                    // Tax columns depend on the mode. With IS_APP_GLOBAL set and the tax-inclusive
                    // box checked, the rate, RCM, cess and TaxPercentage cells are filled;
                    // otherwise only dgvtxtRateOfTax is set.
                    if(ZenbeVia.General.IS_APP_GLOBAL && chkshowTaxInclusive.Checked)
                    {
                        if(VOUCHERTYPE != "OTS")
                        {
                            dgvInventory.CurrentRow.Cells["dgvtxtTaxRate"].Value =
                            ProductsTable.Rows[0]["TaxRate"].ToString();

                            dgvInventory.CurrentRow.Cells["dgvtxtRCM"].Value =
                            ProductsTable.Rows[0]["RCMRate"].ToString();

                            dgvInventory.CurrentRow.Cells["TaxPercentage"].Value =
                            0;
                            // For these two form types the rate and RCM are zeroed after being
                            // copied, and TaxPercentage takes RCMPercentage instead of 0.
                            if(FORMTYPE == "DRC" || FORMTYPE == "CRC")
                            {
                                dgvInventory.CurrentRow.Cells["dgvtxtTaxRate"].Value =
                                0;
                                dgvInventory.CurrentRow.Cells["dgvtxtRCM"].Value =
                                0;
                                dgvInventory.CurrentRow.Cells["TaxPercentage"].Value =
                                ProductsTable.Rows[0]["RCMPercentage"].ToString();
                            }
                            dgvInventory.CurrentRow.Cells["dgvtxtCESSOnValue"].Value =
                            ProductsTable.Rows[0]["CESSOnValue"].ToString();

                            dgvInventory.CurrentRow.Cells["dgvtxtCESSOnQuantity"].Value =
                            ProductsTable.Rows[0]["CESSOnQuantity"].ToString();
                        }
                        else
                        {
                            // For the OTS voucher type every tax and cess cell is set to 0,
                            // whatever the product carries.
                            dgvInventory.CurrentRow.Cells["dgvtxtTaxRate"].Value =
                            0;

                            dgvInventory.CurrentRow.Cells["dgvtxtRCM"].Value =
                            0;

                            dgvInventory.CurrentRow.Cells["dgvtxtRCM"].Value =
                            0;

                            dgvInventory.CurrentRow.Cells["dgvtxtRCM"].Value =
                            0;

                            dgvInventory.CurrentRow.Cells["TaxPercentage"].Value =
                            0;

                            dgvInventory.CurrentRow.Cells["dgvtxtCESSOnValue"].Value =
                            0;

                            dgvInventory.CurrentRow.Cells["dgvtxtCESSOnQuantity"].Value =
                            0;
                        }
                    }
                    else
                    {
                        dgvInventory.CurrentRow.Cells["dgvtxtRateOfTax"].Value =
                        ProductsTable.Rows[0]["RateOfTax"].ToString();
                    }
                

                    // The rate is converted to a number and written as a fixed-point string, so a
                    // stored 120 shows as 120.00 in the usual culture.
                    dgvInventory.CurrentRow.Cells["dgvtxtRateInclusiveOfTax"].Value = ZenbeVia.General.Val(ProductsTable.Rows[0]["RateInclusiveOfTax"].ToString()).ToString("F");

                    double PriceCategoryRate = 0;

                    // The price-category rate is looked up by ItemID, the selected price category
                    // and the row's godown, so ItemID and dgvtxtGodownID must already be filled
                    // above.
                    PriceCategoryRate = new IxdeNex.Masters.Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ItemID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["dgvtxtGodownID"].Value));

                    // A non-zero category price replaces the product's inclusive rate, and 0 keeps
                    // it; the replacement is stored as a number, not as a formatted string.
                    if(PriceCategoryRate != 0)
                    {
                        dgvInventory.CurrentRow.Cells["dgvtxtRateInclusiveOfTax"].Value = PriceCategoryRate;
                    }
              
                    dgvInventory.CurrentRow.Cells["dgvtxtPurchasePrice"].Value = ZenbeVia.General.Val(ProductsTable.Rows[0]["PurchasePrice"].ToString()).ToString("F");

                    dgvInventory.CurrentRow.Cells["PurchasePriceWithoutTax"].Value = ZenbeVia.General.Val(ProductsTable.Rows[0]["PurchasePriceWithoutTax"].ToString()).ToString("F");

                    dgvInventory.CurrentRow.Cells["MRP"].Value = ProductsTable.Rows[0]["MRP"].ToString();

                    // The flag is trimmed and upper-cased before the comparison, so values such as
                    // " y " or "True" also mark the row for an automatic serial number.
                    if (ProductsTable.Rows[0]["UsesBatch"].ToString().ToUpper().Trim() == "YES" || ProductsTable.Rows[0]["UsesBatch"].ToString().ToUpper().Trim() == "Y" || ProductsTable.Rows[0]["UsesBatch"].ToString().ToUpper().Trim() == "TRUE")
                    {
                        dgvInventory.CurrentRow.Cells["dgvtxtSerialNo"].Value = "AUTO";
                    }

                    // Row headers show 1-based numbers, so row index 4 is labelled 5.
                    dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                    int x = dgvInventory.GetNextVisibleColumn("dgvtxtRate", dgvInventory.Columns["dgvtxtBarcode"].Index);

                    // The check treats -1 as no matching column and then jumps to the first
                    // writable column of the next row.
                    if (x != -1)
                    {
                        dgvInventory.CurrentCell = dgvInventory[x, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                    }

                    if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;



                    // This check runs after the add-right check, so when the setting is off it
                    // disables saving even for users who have the add right.
                    if (!Settings.MainSettings.MaintainInventoryTransactionsEntry)
                    {
                        btnSave.Enabled = false;
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                    }

                    dgvInventory.ShowAutoSummary = ShowAutoSummary;
                }
                else if (ProductsTable.Rows.Count == 0)
                {
                    // On no match the typed key and name are blanked, and the cursor goes back to
                    // the column the search text came from so the user can type again.
                    dgvInventory.CurrentRow.Cells["dgvtxtProductID"].Value = "";
                    dgvInventory.CurrentRow.Cells["dgvtxtProductName"].Value = "";

                    if (!UseProductCode)
                    {
                        dgvInventory.CurrentCell = dgvInventory["dgvtxtBarcode", dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory["dgvtxtProductID", dgvInventory.CurrentCell.RowIndex];
                    }
                }

                // Row totals and the default margin are recomputed for both the filled row and the
                // cleared row.
                CalculateRowAmount(-1);
                GetdefaultMargin();
            }

            dgvInventory.ShowAutoSummary = ShowAutoSummary;
        }
    }
}
