/*
 * Fills one row of the stock-transfer inventory grid from a product lookup, keyed either by a
 * scanned barcode or by a product code. The lookup tries a series of column filters on one
 * DataView until some filter yields rows, then falls back to a unit-barcode query. Zero matches
 * open the product search popup, several open the batch grid, and a single match is copied into
 * the cells of row i. It then sets prices, tax cells, branch stock, the row amount and the next
 * cell to edit, and turns off the grid's auto-summary until the single-match fill is done.
 */
using System;
using System.Linq;
using ZenbeVia;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia.Windows;
using System.Data;
using DevExpress.XtraPrinting;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransferToBranch : ZenbeVia.Windows.Forms.Form
    {
        #region METHODS
        /// <summary>
        /// Looks up by code when UseProductCode is true, otherwise by barcode; i is the grid row
        /// index written to, and qty and Free go straight into that row's QTY and FREE cells.
        /// </summary>
        private void LoadProductDetailsByAutoBarcodeForPIBT(bool UseProductCode = false, string barcode = "", string code = "", string qty = "", int i = 0, string Free = "")
        {
            DataView view = new DataView();
            string ClauseAdded = "";
            long WarehouseID = 1;
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                WarehouseID = Convert.ToInt64(cbWarehouse.Text == "Default" ? "0" : cbWarehouse.SelectedValue.ToString());
            if (UseProductCode)
            {
                // The code path passes an empty barcode, so the store query works from the code
                // alone.
                view = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode("", code, WarehouseID, VOUCHERTYPE).DefaultView;
            }
            else
            {
                view = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(barcode, code, WarehouseID, VOUCHERTYPE).DefaultView;
            }

            // The current auto-summary setting is saved here and written back at the end of the
            // one-row branch.
            bool ShowAutoSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;

            // A barcode filter compares Row5 with the barcode's numeric value from General.Val,
            // while a code filter quotes the code and doubles any single quote, as DataView filter
            // syntax needs: O'Neil becomes 'O''Neil'.
            if (!UseProductCode)
                view.RowFilter = "Row5 = " + General.Val(barcode.ToString());
            else
                view.RowFilter = "Row3 = '" + code.ToString().Replace("'", "''") + "'";

            DataTable dataTable = view.ToTable();

            if (UseProductCode)
            {
                // A code search with no rows opens the popup when popup search is enabled and the
                // entry box has text; otherwise it goes on to the fallback filters below.
                if (dataTable.Rows.Count == 0)
                {
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow(txtData.Text);
                        return;
                    }
                }
                else
                {
                    // Even when the code matched, the popup is shown if multi-warehouse billing is
                    // on and no warehouse has yet been picked from the item popup, so the user
                    // picks a warehouse.
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow(txtData.Text);
                        return;
                    }
                }
            }


            // Fallback chain: each step runs only while the table is still empty, so the first
            // filter that finds rows wins and the later ones are skipped. Each step clears the
            // filter and sets a new one on the same view, so every step searches the whole query
            // result.
            if (dataTable.Rows.Count == 0)
            {
                view.RowFilter = "";
                view.RowFilter = "Row11 = '" + barcode.ToString() + "'";
                dataTable = view.ToTable();
            }

            // Set when the match came from Row6 or Row4, or by the single-row check below; it
            // later picks the HfreeItem cells and the Row15 rate.
            bool InclNameMatched = false;

            if (dataTable.Rows.Count == 0)
            {
                view.RowFilter = "";
                view.RowFilter = "Row6 = '" + barcode.ToString() + "'";
                dataTable = view.ToTable();
                if (dataTable.Rows.Count > 0)
                    InclNameMatched = true;
            }

            if (dataTable.Rows.Count == 0)
            {
                view.RowFilter = "";
                view.RowFilter = "Row4 = '" + barcode.ToString() + "'";
                dataTable = view.ToTable();
                if (dataTable.Rows.Count > 0)
                    InclNameMatched = true;
            }

            // Set when the match came from Row7 or Row8, or by the single-row check below; it
            // later picks the BfreeItem cells and the Row16 rate.
            bool ExclNameMatched = false;

            if (dataTable.Rows.Count == 0)
            {
                view.RowFilter = "";
                view.RowFilter = "Row7 = '" + barcode.ToString() + "'";
                dataTable = view.ToTable();
                if (dataTable.Rows.Count > 0)
                    ExclNameMatched = true;
            }


            if (dataTable.Rows.Count == 0)
            {
                view.RowFilter = "";
                view.RowFilter = "Row8 = '" + barcode.ToString() + "'";
                dataTable = view.ToTable();
                if (dataTable.Rows.Count > 0)
                    ExclNameMatched = true;
            }

            if (dataTable.Rows.Count == 0)
            {
                view.RowFilter = "";
                view.RowFilter = "Row9 = '" + barcode.ToString() + "'";
                dataTable = view.ToTable();
            }

            if (dataTable.Rows.Count == 0)
            {
                view.RowFilter = "";
                view.RowFilter = "Row10 = '" + barcode.ToString() + "'";
                dataTable = view.ToTable();
            }

            // With exactly one row, equal integer values in Row11 and Row12 set InclNameMatched,
            // and equal values in Row13 and Row14 set ExclNameMatched; Convert.ToInt32 throws if
            // any of these cells holds non-integer text.
            if (dataTable.Rows.Count == 1)
            {
                view.RowFilter = "";
                view.RowFilter = "Row11 = '" + barcode.ToString() + "'";
                if (dataTable.Rows.Count == 1)
                {
                    if (System.Convert.ToInt32(dataTable.Rows[0]["Row11"].ToString()) == System.Convert.ToInt32(dataTable.Rows[0]["Row12"].ToString()))
                    {
                        InclNameMatched = true;
                    }
                    if (System.Convert.ToInt32(dataTable.Rows[0]["Row13"].ToString()) == System.Convert.ToInt32(dataTable.Rows[0]["Row14"].ToString()))
                    {
                        ExclNameMatched = true;
                    }
                }
            }
            double AlterRate = 0;

            bool multirows = false;
            // Last fallback is the unit-barcode query. One row takes its SalesPrice as AlterRate,
            // so the line rate becomes qty times that price; several rows end the method with the
            // grid unchanged.
            if (dataTable.Rows.Count == 0)
            {
                dataTable = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(barcode.ToString(), cbWarehouse.SelectedValue.ToString());
                if (dataTable.Rows.Count == 1)
                {
                    AlterRate = General.Val(dataTable.Rows[0]["SalesPrice"].ToString());
                    multirows = true;
                }
                else if (dataTable.Rows.Count > 1)
                {
                    return;
                }
            }

            // Several matches go to the batch grid, keyed by the first row's warehouse id and
            // "product~GodownName", e.g. Pen in godown Main gives "Pen~Main".
            if (dataTable.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dataTable.Rows[0]["warehouseid"].ToString()), dataTable.Rows[0]["product"].ToString() + "~" + dataTable.Rows[0]["GodownName"].ToString());
            }
            else if (dataTable.Rows.Count == 0)
            {
                // With nothing found anywhere, the popup opens only if popup search is enabled and
                // the entry box is non-empty; otherwise the row is left as it was.
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow(txtData.Text);
                }
            }
            else if (dataTable.Rows.Count == 1)
            {
                // The duplicate check runs only with the duplication message on and auto-increment
                // off, and a reported duplicate stops the fill before any cell is written.
                if (chkDuplicationMessage.Checked && !chkAutoIncrement.Checked)
                    if (CheckDuplicateItem(dataTable.Rows[0]["ID"].ToString(), dataTable.Rows[0]["Row2"].ToString()))
                        return;

                dgvInventory.Rows[i].Cells["ProductID"].Value = dataTable.Rows[0]["ID"].ToString();
                dgvInventory.Rows[i].Cells["ProductCode"].Value = dataTable.Rows[0]["Row2"].ToString();
                dgvInventory.Rows[i].Cells["PRODUCT"].Value = dataTable.Rows[0]["Product"].ToString();
                dgvInventory.Rows[i].Cells["ProductAlias"].Value = dataTable.Rows[0]["ALIASNAME"].ToString();
                dgvInventory.Rows[i].Cells["STOCK"].Value = dataTable.Rows[0]["STOCK"].ToString();

                dgvInventory.Rows[i].Cells["mfgdate"].Value = dataTable.Rows[0]["Row3"].ToString();
                dgvInventory.Rows[i].Cells["expdate"].Value = dataTable.Rows[0]["Row4"].ToString();
                dgvInventory.Rows[i].Cells["MRP"].Value = dataTable.Rows[0]["Row5"].ToString();
                dgvInventory.Rows[i].Cells["DISCPER"].Value = dataTable.Rows[0]["Row6"].ToString();
                dgvInventory.Rows[i].Cells["discountamount"].Value = dataTable.Rows[0]["Row7"].ToString();
                dgvInventory.Rows[i].Cells["MinimumSellingPrice"].Value = dataTable.Rows[0]["Row8"].ToString();
                dgvInventory.Rows[i].Cells["CategoryName"].Value = dataTable.Rows[0]["Row9"].ToString();

                // If both flags are set, the exclusive block runs last, so its Row16 rate and its
                // PriceBeforeTax value are the ones kept.
                if (InclNameMatched)
                {
                    dgvInventory.Rows[i].Cells["HfreeItemID"].Value = dataTable.Rows[0]["ID"].ToString();
                    dgvInventory.Rows[i].Cells["HfreeItemCode"].Value = dataTable.Rows[0]["Row2"].ToString();
                    AlterRate = Convert.ToDouble(General.Val(dataTable.Rows[0]["Row15"].ToString()));

                    dgvInventory.Rows[i].Cells["PriceBeforeTax"].Value = General.Val(dataTable.Rows[0]["Row17"].ToString());
                }
                if (ExclNameMatched)
                {
                    dgvInventory.Rows[i].Cells["BfreeItemID"].Value = dataTable.Rows[0]["ID"].ToString();
                    dgvInventory.Rows[i].Cells["BfreeItemCode"].Value = dataTable.Rows[0]["Row2"].ToString();
                    AlterRate = Convert.ToDouble(General.Val(dataTable.Rows[0]["Row16"].ToString()));
                    dgvInventory.Rows[i].Cells["PriceBeforeTax"].Value = General.Val(dataTable.Rows[0]["Row17"].ToString());
                }

                // Puts "1" into QTY only when the cell's formatted value is empty.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    if (dgvInventory.Rows[i].Cells["QTY"].FormattedValue.ToString() == "")
                    {
                        dgvInventory.Rows[i].Cells["QTY"].Value = "1";
                    }
                }

                dgvInventory.Rows[i].Cells["QTY"].Value = qty;
                dgvInventory.Rows[i].Cells["FREE"].Value = Free;

                #region Update Stock for Navigation Between Branches
                // Branch stock is looked up only when the GodownID column is visible: first for
                // the branch chosen in cbBranch, then for the logged-in branch. Both calls read
                // and write the grid's current row, and any exception here is swallowed so the
                // rest of the fill still runs.
                try
                {
                    if (dgvInventory.CurrentRow.Cells["GodownID"].Visible)
                    {
                        string Stock = new IxdeNex.Masters.Products().GetBranchProductStock(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString(), dgvInventory.CurrentRow.Cells["GodownID"].Value.ToString(), cbBranch.SelectedValue.ToString());
                        dgvInventory.CurrentRow.Cells["StockOnBranch"].Value = Stock;

                        string Stock1 = new IxdeNex.Masters.Products().GetBranchProductStock(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString(), dgvInventory.CurrentRow.Cells["GodownID"].Value.ToString(), General.BRANCHID.ToString());
                        dgvInventory.CurrentRow.Cells["OriginalBranchStock"].Value = Stock1;
                    }
                }
                catch (Exception ex)
                {

                }
                #endregion Update Stock for Navigation Between Branches



                // LinkID gets Row9 parsed as a number and formatted with the app's numeric format,
                // and PrevStockDetails keeps a copy of the product id.
                dgvInventory.Rows[i].Cells["LinkID"].Value = General.Val(dataTable.Rows[0]["Row9"].ToString()).ToString(General.GetNumericFormat());
                dgvInventory.Rows[i].Cells["PrevStockDetails"].Value = dgvInventory.Rows[i].Cells["ProductID"].Value.ToString();

                // Tax cells are reset only for the global build with a form type set. PIBT
                // vouchers zero every tax cell.
                if (General.IS_APP_GLOBAL && FORMTYPE != "")
                {
                    dgvInventory.Rows[i].Cells["HSN"].Value = dataTable.Rows[0]["Row17"].ToString();

                    if (VOUCHERTYPE != "PIBT")
                    {
                        // For other vouchers, regular or unregistered customers (any letter case)
                        // get the SGST type in both CGST and SGST type cells; other customers get
                        // the IGST type in CGSTTAXTYPE and zero in SGSTTAXTYPE.
                        if (lblCustomerType.Text.ToLower() == "regular" || lblCustomerType.Text.ToLower() == "unregistered")
                        {
                            dgvInventory.Rows[i].Cells["TaxableValue"].Value = 0;
                            dgvInventory.Rows[i].Cells["FCTaxableValue"].Value = 0;
                            dgvInventory.Rows[i].Cells["CGSTTAXTYPE"].Value = dataTable.Rows[0]["sgsttaxtype"].ToString();
                            dgvInventory.Rows[i].Cells["CGSTTAXPER"].Value = 0;
                            dgvInventory.Rows[i].Cells["CGSTTAXAMOUNT"].Value = 0;
                            dgvInventory.Rows[i].Cells["TaxAmount"].Value = 0;
                            dgvInventory.Rows[i].Cells["SGSTTAXTYPE"].Value = dataTable.Rows[0]["sgsttaxtype"].ToString();
                        }
                        else
                        {
                            dgvInventory.Rows[i].Cells["TaxableValue"].Value = 0;
                            dgvInventory.Rows[i].Cells["FCTaxableValue"].Value = 0;
                            dgvInventory.Rows[i].Cells["CGSTTAXTYPE"].Value = dataTable.Rows[0]["igsttaxtype"].ToString();
                            dgvInventory.Rows[i].Cells["CGSTTAXPER"].Value = 0;
                            dgvInventory.Rows[i].Cells["CGSTTAXAMOUNT"].Value = 0;
                            dgvInventory.Rows[i].Cells["TaxAmount"].Value = 0;
                            dgvInventory.Rows[i].Cells["SGSTTAXTYPE"].Value = 0;
                        }

                    }
                    else
                    {
                        dgvInventory.Rows[i].Cells["TaxableValue"].Value = 0;
                        dgvInventory.Rows[i].Cells["FCTaxableValue"].Value = 0;
                        dgvInventory.Rows[i].Cells["CGSTTAXTYPE"].Value = 0;
                        dgvInventory.Rows[i].Cells["CGSTTAXPER"].Value = 0;
                        dgvInventory.Rows[i].Cells["CGSTTAXAMOUNT"].Value = 0;
                        dgvInventory.Rows[i].Cells["TaxAmount"].Value = 0;
                        dgvInventory.Rows[i].Cells["SGSTTAXTYPE"].Value = 0;
                    }


                }

                dgvInventory.Rows[i].Cells["AdditionalCESSType"].Value = 0;

                // With MSP transfer on and a positive Row18, Cost is taken from Row8.
                if (chkBTOUsingMSP.Checked && General.Val(dataTable.Rows[0]["Row18"].ToString()) > 0)
                {
                    dgvInventory.Rows[i].Cells["Cost"].Value = General.Val(dataTable.Rows[0]["Row8"].ToString()).ToString(General.GetNumericFormat());
                }

                // With sales-price transfer on and a positive Row16, MinimumSellingPrice is
                // overwritten from Row17.
                if (chkUserSalesPriceForTransfer.Checked && General.Val(dataTable.Rows[0]["Row16"].ToString()) > 0)
                {
                    dgvInventory.Rows[i].Cells["MinimumSellingPrice"].Value = General.Val(dataTable.Rows[0]["Row17"].ToString()).ToString(General.GetNumericFormat());
                }

                // Rate is quantity times the per-unit rate, e.g. QTY 3 and AlterRate 50 give 150;
                // a zero AlterRate leaves the rate cell untouched.
                if (AlterRate > 0)
                {
                    double xqty = General.Val(dgvInventory.Rows[i].Cells["QTY"].Value);
                    dgvInventory.Rows[i].Cells["rate"].Value = xqty * AlterRate;
                }

                double price = 0;

                // A non-zero price for the chosen price category replaces SalesPrice; zero keeps
                // the existing value.
                price = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.Rows[i].Cells["CategoryID"].Value));
                if (price != 0)
                {
                    dgvInventory.Rows[i].Cells["CategorySalesPrice"].Value = price;
                    dgvInventory.Rows[i].Cells["SalesPrice"].Value = price;
                }

                double TaxPer = 0, ITaxPer = 0;


                TaxPer = 0;
                ITaxPer = 0;

                // TaxPer is the sum of the CGST, SGST, IGST, TaxID and cess cells, and only in the
                // global build; elsewhere it stays 0 and neither rate conversion below runs.
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    TaxPer = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CGSTTAXTYPE"].Value.ToString());
                    TaxPer += ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["SGSTTAXTYPE"].Value.ToString());
                    TaxPer += ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["IGSTTAXTYPE"].Value.ToString());
                    TaxPer += ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["TaxID"].Value.ToString());
                    TaxPer += ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["AdditionalCESSType"].Value.ToString());
                }

                // Showing rates before tax strips tax out of the rate: the label text followed by
                // the rate text is parsed, so a rate of 118 at 18% gives 118 / 1.18 = 100.
                if (TaxPer > 0 && chkShowRateBeforeTax.Checked)
                {
                    double xrate = Convert.ToDouble(lblDCurrency.Text + dgvInventory.Rows[i].Cells["rate"].Value.ToString());
                    dgvInventory.Rows[i].Cells["PriceBeforeTax"].Value = ZenbeVia.General.GetFormattedValue(xrate / (1 + TaxPer / 100));
                }

                // Otherwise the rate is rebuilt from the pre-tax price: 100 at 18% gives 100 *
                // 1.18 = 118.
                if (TaxPer > 0 && !chkShowRateBeforeTax.Checked)
                {
                    double xRateBeforeTax = 0;
                    xRateBeforeTax = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["PriceBeforeTax"].Value.ToString()) * (1 + (TaxPer / 100));
                    dgvInventory.Rows[i].Cells["rate"].Value = ZenbeVia.General.GetFormattedValue(xRateBeforeTax);
                }

                // Row totals are worked out only after rate, price and tax cells are final,
                // because CalculateRowAmount reads them.
                CalculateRowAmount(i);

                // Row headers are 1-based, so row index 0 shows "1".
                dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();

                long x = 0;
                x = dgvInventory.FirstFreeRow;
                // Moves to the next visible column after QTY on the same row; a result of -1 moves
                // to the first writable column of the next row.
                int col = dgvInventory.GetNextVisibleColumn(dgvInventory.Columns["QTY"].Name, dgvInventory.Columns["SELECT"].Index);
                if (col != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[col, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }

                // Save is enabled for users with add rights, but the later PIBTr check turns it
                // off again, so that order decides the result for PIBTr vouchers.
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                if (VOUCHERTYPE == "PIBTr") btnSave.Enabled = false;


                dgvInventory.ShowAutoSummary = ShowAutoSummary;
            }
            else
            {
                if (dataTable.Rows.Count > 1)
                {
                    return;
                }

                if (string.Equals(dataTable.Rows.Count + "", 0 + ""))
                {
                    dgvInventory.Rows[i].Cells["ProductID"].Value = "";
                    dgvInventory.Rows[i].Cells["CategoryID"].Value = "";
                    if (!UseProductCode)
                    {
                        dgvInventory.CurrentCell = dgvInventory["ProductID", dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory["ProductCode", dgvInventory.CurrentCell.RowIndex];
                    }
                }
            }
        }
        #endregion
    }
}
