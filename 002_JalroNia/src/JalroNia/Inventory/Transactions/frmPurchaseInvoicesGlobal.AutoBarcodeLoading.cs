/*
 * Fills the current row of the inventory grid from a product lookup keyed by what the user typed
 * into the code or barcode cells. Candidate products for the chosen warehouse are fetched once,
 * then narrowed with a chain of DataView row filters, each tried only when the previous one left
 * no rows; a unit-barcode lookup and a search popup are the last resorts. A single match copies
 * product, tax, price and unit values into the row and then lets price-category and party-listed
 * prices override the unit price. Several matches hand off to a batch grid, and no match clears
 * the entry cells. Row amounts and the default margin are recomputed at the end unless an earlier
 * step returned.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Transaction;
using ZenbeVia;
using CydaVo.Masters;
using IxdeNex.Masters;
using DevExpress.XtraPrinting;
using System.Linq;
using static ZenbeVia.Windows.Forms.Form;
using Newtonsoft.Json;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Button;
using IxdeNex.Reports;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// When UseProductCode is true, the barcode cell text is matched against ProductCode;
        /// otherwise the code cell is matched first against ProductAutoBarcode as a number.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            DataView dvGrid = new DataView();
            string Productcode;
            long warehouseid;
            bool bEnterWarehouseBatchQtyTogether;
            bool vFromBarcode;
            DataTable Ta;
            bool found;
            bool UseflashBar;

            double flashqty;

            #region Find product


            // With supplier product codes enabled, the typed code is translated to an auto
            // barcode, and the cell is replaced only when the result is longer than four
            // characters, so an empty or short result keeps what the user typed.
            if (chkUseSupplierProductCode.Checked)
            {
                string vautobarcode = "";
                vautobarcode = GetAutobarcodeUsingSupplierProductCode(dgvInventory.CurrentRow.Cells[PCode.Index].FormattedValue.ToString());
                if (vautobarcode.Length > 4)
                {
                    dgvInventory.CurrentRow.Cells[PCode.Index].Value = vautobarcode;
                }
            }

            Productcode = "";
            // The barcode cell takes precedence as the lookup key, and the code cell is used only
            // when the barcode cell is empty.
            Productcode = dgvInventory.CurrentRow.Cells[BarCode.Index].FormattedValue.ToString();
            if (Productcode == "")
                Productcode = dgvInventory.CurrentRow.Cells[PCode.Index].FormattedValue.ToString();

            // Prefixing "0" lets a null or empty selection convert to 0 instead of throwing, e.g.
            // null gives "0" and 0, while "12" gives "012" and 12; without warehouse maintenance
            // the id stays 1.
            warehouseid = 1;
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                warehouseid = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());


            // In multi-warehouse billing, a positive warehouse id kept in the Tag of the row's
            // WarehouseID cell overrides the header warehouse for this row only.
            if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
            {
                if (Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells[WarehouseID.Index].Tag?.ToString()) > 0)
                {
                    warehouseid = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells[WarehouseID.Index].Tag?.ToString());
                }
            }

            // Both calls return the same kind of table; only the first argument differs, empty
            // when searching by product code and the code cell text otherwise.
            if (UseProductCode)
            {
                dvGrid = new Products().GetProductsForPurchaseTransactionsByCode("", Productcode, warehouseid.ToString()).DefaultView;
            }
            else
            {
                dvGrid = new Products().GetProductsForPurchaseTransactionsByCode(dgvInventory.CurrentRow.Cells[PCode.Index].FormattedValue.ToString(), Productcode, warehouseid.ToString()).DefaultView;
            }

            // Auto summary is switched off while many cells are written and restored from this
            // saved value at the end of the single-match branch.
            bool currentstate = dgvInventory.ShowAutoSummary;

            dgvInventory.ShowAutoSummary = false;
            bEnterWarehouseBatchQtyTogether = true;
            if (!UseProductCode)
            {
                // The auto barcode is compared unquoted as a number, so the code text is passed
                // through General.Val first; the product-code filter instead doubles single quotes
                // so a code like O'Neil becomes 'O''Neil' and keeps the filter expression valid.
                dvGrid.RowFilter = "ProductAutoBarcode = " + General.Val(dgvInventory.CurrentRow.Cells[PCode.Index].Value.ToString());
            }
            else
            {
                dvGrid.RowFilter = "ProductCode = '" + dgvInventory.CurrentRow.Cells[BarCode.Index].FormattedValue.ToString().Replace("'", "''") + "'";
            }

            Ta = dvGrid.ToTable();

            // In product-code mode the search popup opens when nothing matched, or when
            // multi-warehouse billing is on and no warehouse was chosen in the last popup search,
            // so the user can pick the warehouse; both cases require text in txtData.
            if (UseProductCode)
            {
                if (Ta.Rows.Count == 0)
                {
                    if (Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("0");
                        return;
                    }
                }
                else
                {
                    if (Settings.InventorySettings.UsePopupWindowForItemSearch && Settings.InventorySettings.EnableMultiWarehouseBilling && General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("0");
                        return;
                    }
                }
            }


            // Fallback order is product code, name prefix, PNAME prefix, short code, barcode, auto
            // barcode as text, then product code again; a name match sets found and a short-code
            // or barcode match sets vFromBarcode, which later decide the batch and pack quantity
            // handling.
            if (Ta.Rows.Count == 0)
            {
                dvGrid.RowFilter = "";
                dvGrid.RowFilter = "ProductCode = '" + dgvInventory.CurrentRow.Cells[PCode.Index].Value.ToString().Replace("'", "''") + "'";
                Ta = dvGrid.ToTable();
            }
            found = false;
            if (Ta.Rows.Count == 0)
            {
                dvGrid.RowFilter = "";
                dvGrid.RowFilter = "UPPER(ProductName) LIKE '" + dgvInventory.CurrentRow.Cells[PCode.Index].Value.ToString().Replace("'", "''") + "%'";
                Ta = dvGrid.ToTable();
                if (Ta.Rows.Count > 0) found = true;
            }
            if (Ta.Rows.Count == 0)
            {
                dvGrid.RowFilter = "";
                dvGrid.RowFilter = "PNAME LIKE '" + dgvInventory.CurrentRow.Cells[PCode.Index].Value.ToString().Replace("'", "''") + "%'";
                Ta = dvGrid.ToTable();
                if (Ta.Rows.Count > 0) found = true;
            }

            vFromBarcode = false;
            if (Ta.Rows.Count == 0)
            {
                dvGrid.RowFilter = "";
                dvGrid.RowFilter = "ProductShortCode = '" + dgvInventory.CurrentRow.Cells[PCode.Index].Value.ToString().Replace("'", "''") + "'";
                Ta = dvGrid.ToTable();
                if (Ta.Rows.Count > 0) vFromBarcode = true;
            }

            if (Ta.Rows.Count == 0)
            {
                dvGrid.RowFilter = "";
                dvGrid.RowFilter = "ProductBarcode = '" + dgvInventory.CurrentRow.Cells[PCode.Index].Value.ToString().Replace("'", "''") + "'";
                Ta = dvGrid.ToTable();
                if (Ta.Rows.Count > 0) vFromBarcode = true;
            }

            if (Ta.Rows.Count == 0)
            {
                dvGrid.RowFilter = "";
                dvGrid.RowFilter = "ProductAutoBarcode = '" + dgvInventory.CurrentRow.Cells[PCode.Index].Value.ToString().Replace("'", "''") + "'";
                Ta = dvGrid.ToTable();
            }

            if (Ta.Rows.Count == 0)
            {
                dvGrid.RowFilter = "";
                dvGrid.RowFilter = "ProductCode = '" + dgvInventory.CurrentRow.Cells[PCode.Index].Value.ToString().Replace("'", "''") + "'";
                Ta = dvGrid.ToTable();
            }

            flashqty = 0;
            UseflashBar = false;

            // The unit-barcode lookup uses the warehouse combo directly; exactly one row supplies
            // nqty as a pack multiplier, while several rows end the method with the grid row
            // untouched.
            if (Ta.Rows.Count == 0)
            {
                Ta = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells[PCode.Index].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if (Ta.Rows.Count == 1)
                {
                    flashqty = General.Val(Ta.Rows[0]["nqty"].ToString());
                    UseflashBar = true;
                }
                else if (Ta.Rows.Count > 1)
                {
                    return;
                }
                bEnterWarehouseBatchQtyTogether = false;
            }


            // If nothing at all matched and the popup is not used, control falls through to the
            // branch that clears the entry cells.
            if (Ta.Rows.Count == 0)
            {
                if (Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("0");
                    return;
                }
            }
            #endregion

            // Several candidates are shown in the batch grid, labelled from the first row as "name
            // : code", and the row itself is not filled here.
            if (Ta.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(Ta.Rows[0]["productmasterid"].ToString()), Ta.Rows[0]["productname"].ToString() + " : " + Ta.Rows[0]["productcode"].ToString());
                return;
            }
            else if (Ta.Rows.Count == 1)
            {
                // With duplicate warnings on, a product whose barcode and batch are already
                // present stops the fill before any cell is changed.
                if (chkDuplicationMessage.Checked) if (CheckDuplicateItem(Ta.Rows[0]["productbarcode"].ToString(), Ta.Rows[0]["batchname"].ToString())) return;

                dgvInventory.CurrentRow.Cells[BarCode.Index].Value = Ta.Rows[0]["productbarcode"].ToString();
                dgvInventory.CurrentRow.Cells[HSNCode.Index].Value = Ta.Rows[0]["producthsncode"].ToString();

                dgvInventory.CurrentRow.Cells[ProductID.Index].Value = Ta.Rows[0]["productmasterid"].ToString();
                dgvInventory.CurrentRow.Cells[PCode.Index].Value = Ta.Rows[0]["ProductCode"].ToString();
                dgvInventory.CurrentRow.Cells[Product.Index].Value = Ta.Rows[0]["productname"].ToString();
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                    dgvInventory.CurrentRow.Cells[Qty.Index].Value = 1;

                dgvInventory.CurrentRow.Cells[VatPerc.Index].Value = Ta.Rows[0]["Tax"].ToString();
                dgvInventory.CurrentRow.Cells[CGSTPerc.Index].Value = Ta.Rows[0]["tax1"].ToString();
                dgvInventory.CurrentRow.Cells[SGSTPerc.Index].Value = Ta.Rows[0]["tax2"].ToString();
                dgvInventory.CurrentRow.Cells[cPTR.Index].Value = Ta.Rows[0]["PTR"].ToString();
                dgvInventory.CurrentRow.Cells[MRP.Index].Value = Ta.Rows[0]["MRP"].ToString();
                dgvInventory.CurrentRow.Cells[Units.Index].Value = Ta.Rows[0]["UnitJoined"].ToString();
                // Convert.ToDateTime throws if MfgDate does not parse, so the lookup is expected
                // to return a date string in that column.
                dgvInventory.CurrentRow.Cells[MfdDate.Index].Value = Convert.ToDateTime(Ta.Rows[0]["MfgDate"].ToString()).ToShortDateString();
                dgvInventory.CurrentRow.Cells[ExpDate.Index].Value = "30/06/9999";

                dgvInventory.CurrentRow.Cells[cNetCost.Index].Value = Convert.ToDateTime(Ta.Rows[0]["ExpDate"].ToString()).ToShortDateString();
                dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value = Convert.ToDouble(Ta.Rows[0]["WSRate"].ToString()).ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells[cPTR.Index].Value = Convert.ToDouble(Ta.Rows[0]["PTR"].ToString()).ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells[cAmount.Index].Value = Ta.Rows[0]["WSRate"].ToString();
                dgvInventory.CurrentRow.Cells[HSNCode.Index].Value = Ta.Rows[0]["producthsncode"].ToString();
                dgvInventory.CurrentRow.Cells[cGroup.Index].Value = Ta.Rows[0]["ProductGroup"].ToString();
                dgvInventory.CurrentRow.Cells[MRP.Index].Value = Ta.Rows[0]["MRP"].ToString();

                dgvInventory.CurrentRow.Cells[cToQty.Index].Value = Ta.Rows[0]["Userqty"].ToString();
                dgvInventory.CurrentRow.Cells[cLastPurchaseDate.Index].Value = Ta.Rows[0]["LastPurchaseDate"].ToString();

                // Name matches take the batch name into both batch cells and use packqty as the
                // pack multiplier; the unit price is written as a plain number here and may be
                // replaced below.
                if (found)
                {
                    dgvInventory.CurrentRow.Cells[ProductBatchID.Index].Value = Ta.Rows[0]["Batchname"].ToString();
                    dgvInventory.CurrentRow.Cells[BatchNo.Index].Value = Ta.Rows[0]["Batchname"].ToString();
                    flashqty = Convert.ToDouble(General.Val(Ta.Rows[0]["packqty"].ToString()));
                    dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value = General.Val(Ta.Rows[0]["WSRate"].ToString());
                }

                // Short-code or barcode matches also take the batch and packqty, but leave the
                // BatchNo cell alone.
                if (vFromBarcode)
                {
                    dgvInventory.CurrentRow.Cells[ProductBatchID.Index].Value = Ta.Rows[0]["BatchName"].ToString();
                    flashqty = Convert.ToDouble(General.Val(Ta.Rows[0]["packqty"].ToString()));
                    dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value = General.Val(Ta.Rows[0]["WSRate"].ToString());
                }

                // These unit and quantity values describe the entered pack, independent of the
                // multiplier logic that follows.
                dgvInventory.CurrentRow.Cells[cEntUnitMasterID.Index].Value = Ta.Rows[0]["erpunits"].ToString();
                dgvInventory.CurrentRow.Cells[cEntQty.Index].Value = Ta.Rows[0]["packqty"].ToString();

                // Stock details cost an extra query, so they are fetched only when the column is
                // visible.
                if (dgvInventory.Columns[StockDetails.Index].Visible)
                {
                    dgvInventory.CurrentRow.Cells[StockDetails.Index].Value = new Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells[PCode.Index].Value.ToString(), warehouseid.ToString());
                }

                dgvInventory.CurrentRow.Cells[Free.Index].Value = General.Val(Ta.Rows[0]["FreeQty"].ToString()).ToString(General.GetNumericFormat());


                // A positive multiplier turns per-unit rates into pack totals, e.g. WSRate 12.5
                // with packqty 6 puts 75 in UnitPrice, and MRP 20 puts 120 in cMRPAmt.
                if (flashqty > 0)
                {
                    double qty1 = General.Val(Ta.Rows[0]["WSRate"].ToString());
                    dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value = qty1 * flashqty;

                    double qty2 = General.Val(Ta.Rows[0]["MRP"].ToString());
                    dgvInventory.CurrentRow.Cells[cMRPAmt.Index].Value = qty2 * flashqty;

                    double qty3 = General.Val(Ta.Rows[0]["PTR"].ToString());
                    dgvInventory.CurrentRow.Cells[cPTRAmt.Index].Value = qty3 * flashqty;
                }
                else
                {
                    dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value = General.Val(Ta.Rows[0]["WSRate"].ToString());
                    dgvInventory.CurrentRow.Cells[cMRPAmt.Index].Value = General.Val(Ta.Rows[0]["PTR"].ToString()).ToString(General.GetNumericFormat());
                    dgvInventory.CurrentRow.Cells[cPTRAmt.Index].Value = Ta.Rows[0]["MRP"].ToString();
                }

                // When the Units column is visible, UnitID is copied from it and parsed with
                // int.Parse, which throws on non-numeric text; factor and purchase unit come from
                // the first returned price row, and nothing is set when none is returned.
                if (dgvInventory.Columns[Units.Index].Visible)
                {
                    dgvInventory.CurrentRow.Cells[UnitID.Index].Value = dgvInventory.CurrentRow.Cells[Units.Index].Value;
                    DataTable dt = unit.getUnitPrices(Convert.ToInt64(dgvInventory.CurrentRow.Cells[ProductID.Index].Value.ToString()), int.Parse(dgvInventory.CurrentRow.Cells[UnitID.Index].Value.ToString()), 1);
                    if (dt.Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells[cfactor.Index].Value = dt.Rows[0]["factor"].ToString();
                        dgvInventory.CurrentRow.Cells[cpurunit.Index].Value = dt.Rows[0]["purchase_unit"].ToString();
                    }
                }

                // A nonzero price-category purchase price replaces the unit price; if UnitID was
                // never set, Convert.ToInt32 of a null value yields 0.
                double vTempPPP;
                vTempPPP = 0;
                vTempPPP = new Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[ProductID.Index].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[UnitID.Index].Value));
                if (vTempPPP != 0)
                {
                    dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value = vTempPPP;
                }

                // Listed party prices apply only when the setting is on and the party is neither
                // the default suspense ledger nor a cash or bank ledger.
                if (ZenbeVia.Settings.InventorySettings.LoadListedProductPrices && Convert.ToInt64(cbParty.SelectedValue) != Settings.AccountsSettings.DefaultSuspenseLedgerID)
                {
                    if (!new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)) && !new AccountLedgers().IsBankLedger(Convert.ToInt64(cbParty.SelectedValue)))
                    {
                        double bte;
                        double bta;
                        bte = new Products().GetListedProductPrice(dgvInventory.CurrentRow.Cells[BarCode.Index].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells[cEntUnitMasterID.Index].Value.ToString());
                        bta = Convert.ToDouble(dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value);

                        // A positive listed price that differs from the current unit price
                        // replaces it, formatted; e.g. listed 95 against a current 100 sets
                        // UnitPrice to 95 in the numeric format.
                        if (bte > 0)
                        {
                            if (General.Val(bte) != General.Val(bta))
                            {
                                dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value = bte.ToString(General.GetNumericFormat());
                            }
                        }
                    }
                }

                // Form types are compared case-insensitively; for purchase returns the batch
                // number becomes WSRate formatted with no decimals, e.g. 12.6 gives "13", and
                // other form types clear it.
                if (FORMTYPE.ToLower() == "purreturn".ToLower())
                {
                    dgvInventory.CurrentRow.Cells[BatchNo.Index].Value = Convert.ToDouble(Ta.Rows[0]["WSRate"]).ToString("0");
                }
                else
                {

                    dgvInventory.CurrentRow.Cells[BatchNo.Index].Value = "";
                }


                // In global app mode with a form type, several cells are overwritten with values
                // from the lookup row; later writes to the same cell replace earlier ones, so the
                // final value of cPTRAmt outside a stock journal is the Discount column.
                if (General.IS_APP_GLOBAL && FORMTYPE != "")
                {
                    dgvInventory.CurrentRow.Cells[BarCode.Index].Value = Ta.Rows[0]["productbarcode"].ToString();

                    if (VOUCHERTYPE != "Stock Journal")
                    {
                        dgvInventory.CurrentRow.Cells[cPTRAmt.Index].Value = Ta.Rows[0]["WSRate"].ToString();
                        dgvInventory.CurrentRow.Cells[cMRPAmt.Index].Value = Ta.Rows[0]["producterpcode"].ToString();
                        dgvInventory.CurrentRow.Cells[CGSTPerc.Index].Value = 0;
                        // For the sales form types, CGSTPerc receives receiptqty before cPTRAmt
                        // and BatchNo are set below.
                        if (FORMTYPE.ToLower() == "sales".ToLower() || FORMTYPE.ToLower() == "asale".ToLower() || FORMTYPE.ToLower() == "aSaleProvisional".ToLower())
                        {
                            dgvInventory.CurrentRow.Cells[cPTRAmt.Index].Value = 0;
                            dgvInventory.CurrentRow.Cells[cMRPAmt.Index].Value = 0;
                            dgvInventory.CurrentRow.Cells[CGSTPerc.Index].Value = Ta.Rows[0]["receiptqty"].ToString();
                        }

                        dgvInventory.CurrentRow.Cells[cPTRAmt.Index].Value = Ta.Rows[0]["Discount"].ToString();
                        dgvInventory.CurrentRow.Cells[BatchNo.Index].Value = Ta.Rows[0]["Batchname"].ToString();
                    }
                    else
                    {
                        dgvInventory.CurrentRow.Cells[cMRPAmt.Index].Value = 0;
                        dgvInventory.CurrentRow.Cells[cPTRAmt.Index].Value = 0;
                        dgvInventory.CurrentRow.Cells[CGSTPerc.Index].Value = 0;
                        dgvInventory.CurrentRow.Cells[cPTRAmt.Index].Value = 0;
                        dgvInventory.CurrentRow.Cells[cMRPAmt.Index].Value = 0;
                        dgvInventory.CurrentRow.Cells[cPTRAmt.Index].Value = 0;
                        dgvInventory.CurrentRow.Cells[BatchNo.Index].Value = 0;
                    }
                }

                double multifreequantity, multiqty;
                multifreequantity = 0; multiqty = 0;

                // The five cells are summed as percentages only in global app mode; otherwise the
                // sum stays 0 and the rate-before-tax step is skipped.
                if (General.IS_APP_GLOBAL && FORMTYPE != "")
                {
                    multifreequantity = General.Val(dgvInventory.CurrentRow.Cells[Free.Index].Value.ToString());
                    multifreequantity = multifreequantity + General.Val(dgvInventory.CurrentRow.Cells[CGSTPerc.Index].Value.ToString());
                    multifreequantity = multifreequantity + General.Val(dgvInventory.CurrentRow.Cells[cMRPAmt.Index].Value.ToString());
                    multifreequantity = multifreequantity + General.Val(dgvInventory.CurrentRow.Cells[cPTRAmt.Index].Value.ToString());
                    multifreequantity = multifreequantity + General.Val(dgvInventory.CurrentRow.Cells[BatchNo.Index].Value.ToString());
                }

                // MRP then shows the unit price with that percentage removed, e.g. a price of 118
                // with a total of 18 gives 118 / 1.18 = 100.
                if (multifreequantity > 0 && chkShowRateBeforeTax.Checked)
                {
                    multiqty = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value.ToString()) / (1 + (multifreequantity / 100));
                    dgvInventory.CurrentRow.Cells[MRP.Index].Value = General.GetFormattedValue(multiqty);
                }

                // Both "na" and "N.A." in any case or with surrounding spaces are normalised to
                // "NA".
                if (Ta.Rows[0]["producthsncode"].ToString().ToUpper().Trim() == "NA" || Ta.Rows[0]["producthsncode"].ToString().ToUpper().Trim() == "N.A.")
                    dgvInventory.CurrentRow.Cells[HSNCode.Index].Value = "NA";

                if (FORMTYPE == "")
                {
                    dgvInventory.CurrentRow.Cells[MRP.Index].Value = 0;
                }

                // The row header shows the 1-based row number.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                if (chkShowProductInfoPopus.Checked)
                {
                    RefreshProductInfo(Ta.Rows[0]["Batchname"].ToString());
                }

                // The Tag keeps a copy of the unit price after all overrides above have been
                // applied.
                dgvInventory.CurrentRow.Cells[UnitPrice.Index].Tag = dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value;

                // Focus moves to the next visible column after the amount mode column, or, when
                // there is none (-1), to the first writable column of the first free row.
                int vCurrentColumnIndex;
                vCurrentColumnIndex = dgvInventory.GetNextVisibleColumn(cAmountMode.Name, cAmountMode.Index);
                if (vCurrentColumnIndex != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[vCurrentColumnIndex, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                }

                // The setting check runs after the rights check, so turning off inventory
                // transaction entry disables Save, Edit and Delete even for users with add rights.
                if (UserRights.HasAddRight(UserRightsFormCode)) btnSave.Enabled = true;
                if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }

                // Restoring the saved summary state happens only here, after a successful
                // single-row fill.
                dgvInventory.ShowAutoSummary = currentstate;
            }
            else
            {
                // Nothing matched, so both key cells are cleared and focus returns to the barcode
                // cell, or to the code cell in product-code mode, for re-entry.
                if (Ta.Rows.Count == 0)
                {
                    dgvInventory.CurrentRow.Cells[PCode.Index].Value = "";
                    dgvInventory.CurrentRow.Cells[BarCode.Index].Value = "";
                    if (!UseProductCode)
                    {
                        dgvInventory.CurrentCell = dgvInventory[BarCode.Index, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[PCode.Index, dgvInventory.CurrentCell.RowIndex];
                    }
                }
            }


            // Amounts and margin are recalculated after a fill or a clear; every earlier return
            // skips this step.
            CalculateRowAmount(-1);
            GetdefaultMargin();
        }

    }
}
