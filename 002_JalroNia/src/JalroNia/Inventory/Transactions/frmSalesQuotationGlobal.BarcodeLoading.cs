/*
 * Resolves what the user typed into the Barcode cell of the current inventory grid row into one
 * product, then fills that row with the product's codes, units, rates, discounts and stock.
 * Candidate products for the warehouse and voucher type are fetched once. A chain of row filters
 * then narrows that view, each filter tried only while the earlier ones matched nothing, with an
 * alternative-barcode query as the last resort. One match fills the row, picks a rate from length,
 * width, unit-conversion, price-category or party-last-rate sources, derives the gross rate from a
 * markup percentage and moves the cursor. Several matches open a selection grid, and none opens
 * the search popup or clears the row. The current row and the form's combo boxes and check boxes
 * are shared state read throughout, and CalculateRowAmount totals the row at the end.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesQuotationGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// UseProductCode switches the first filter from the numeric BarCode column to the Code
        /// column, matched against the Product Code cell; every later fallback filter uses the
        /// Barcode cell text. dgvInventory.CurrentRow must be set, since its cells are read before
        /// any check.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            double TempBarCodeQty = 0;
            DataView _dv = new DataView();
            double _batchQty = 0;
            string _barCode = dgvInventory.CurrentRow.Cells["Barcode"].FormattedValue.ToString();
            string _productCode = "";
            _productCode = dgvInventory.CurrentRow.Cells["Product Code"].FormattedValue.ToString();
            // An empty Product Code cell falls back to the barcode text, so the product query
            // receives a code whenever either cell has text.
            if (_productCode == "") _productCode = dgvInventory.CurrentRow.Cells["Barcode"].FormattedValue.ToString();
            long _warehouseId = 1;
            // Without warehouse tracking the lookup uses warehouse 1. Otherwise it uses the
            // selected warehouse id with a leading "0", so an empty or null selection converts to
            // 0 instead of throwing, and "12" becomes "012", which is 12.
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse) _warehouseId = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
            // Both branches call the same query; the barcode argument is empty for product-code
            // lookups and the Barcode cell text otherwise.
            if (UseProductCode)
            {
                _dv = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode("", _productCode, _warehouseId, VOUCHERTYPE, false).DefaultView;
            }
            else
            {
                _dv = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["Barcode"].FormattedValue.ToString(), _productCode, _warehouseId, VOUCHERTYPE, false).DefaultView;
            }

            // Auto summary is switched off while the cells are filled and is restored near the end
            // of the single-match branch.
            bool showAutoSummaryTemp = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;

            if (UseProductCode == false)
            {
                // The value from General.Val is inserted without quotes, so the BarCode column is
                // compared as a number rather than as text.
                _dv.RowFilter = "BarCode=" + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Barcode"].Value.ToString()).ToString();
            }
            else
            {
                // Single quotes are doubled so that a code such as AB'1 becomes 'AB''1' in the
                // filter expression and does not end the literal early.
                _dv.RowFilter = "Code='" + dgvInventory.CurrentRow.Cells["Product Code"].Value.ToString().Replace("'", "''") + "'";
            }
            DataTable _dt = _dv.ToTable();
            // A product-code lookup that found nothing goes straight to the search popup when
            // popups are enabled and txtData has text, skipping the description fallbacks below.
            if (UseProductCode && _dt.Rows.Count == 0)
            {
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("Code");
                    return;
                }
            }
            // Fallback chain: each block from here runs only if every earlier filter left zero
            // rows, so the first filter that yields rows decides the match. RowFilter is cleared
            // before each new expression is set, and ToTable copies the filtered rows into _dt.
            if (_dt.Rows.Count == 0)
            {
                _dv.RowFilter = "";
                // Exact comparison of the typed barcode text with Description.
                _dv.RowFilter = "Description='" + dgvInventory.CurrentRow.Cells["Barcode"].Value.ToString().Replace("'", "''") + "'";
                _dt = _dv.ToTable();
            }
            bool _blnCheckLastPurchaseRate = false;
            if (_dt.Rows.Count == 0)
            {
                _dv.RowFilter = "";
                // LIKE without a wildcard only matches a Description equal to the typed text,
                // unless the user typed % or * at an end. A hit sets _blnCheckLastPurchaseRate,
                // which later switches the row to the length unit and length rate.
                _dv.RowFilter = "Description LIKE '" + dgvInventory.CurrentRow.Cells["Barcode"].Value.ToString().Replace("'", "''") + "'";
                _dt = _dv.ToTable();
                if (_dt.Rows.Count > 0) _blnCheckLastPurchaseRate = true;
            }

            bool _blnCheckTaxableRate = false;
            if (_dt.Rows.Count == 0)
            {
                _dv.RowFilter = "";
                // The leading % matches descriptions that end with the typed text, so typing PIPE
                // finds PVC PIPE. A hit sets _blnCheckTaxableRate, which later switches the row to
                // the width unit and width rate.
                _dv.RowFilter = "Description LIKE '%" + dgvInventory.CurrentRow.Cells["Barcode"].Value.ToString().Replace("'", "''") + "'";
                _dt = _dv.ToTable();
                if (_dt.Rows.Count > 0) _blnCheckTaxableRate = true;
            }


            if (_dt.Rows.Count == 0)
            {
                _dv.RowFilter = "";
                // Tries the typed barcode text as a product Code.
                _dv.RowFilter = "Code='" + dgvInventory.CurrentRow.Cells["Barcode"].Value.ToString().Replace("'", "''") + "'";
                _dt = _dv.ToTable();
            }

            if (_dt.Rows.Count == 0)
            {
                _dv.RowFilter = "";
                _dv.RowFilter = "Description ='" + dgvInventory.CurrentRow.Cells["Barcode"].Value.ToString().Replace("'", "''") + "'";
                _dt = _dv.ToTable();
            }
            if (_dt.Rows.Count == 0)
            {
                _dv.RowFilter = "";
                _dv.RowFilter = "Description LIKE '" + dgvInventory.CurrentRow.Cells["Barcode"].Value.ToString().Replace("'", "''") + "'";
                _dt = _dv.ToTable();
                // With exactly one row, the length and width flags come from comparing
                // MinimumLength with MaximumLength and with MaximumWidth. For example,
                // MinimumLength 3 and MaximumLength 3 sets the length flag. When both comparisons
                // hold, the width settings applied later overwrite the length ones because they
                // run second.
                if (_dt.Rows.Count == 1)
                {
                    if (Convert.ToInt32(_dt.Rows[0]["MinimumLength"].ToString()) == Convert.ToInt32(_dt.Rows[0]["MaximumLength"].ToString()))
                    {
                        _blnCheckLastPurchaseRate = true;
                    }
                    if (Convert.ToInt32(_dt.Rows[0]["MinimumLength"].ToString()) == Convert.ToInt32(_dt.Rows[0]["MaximumWidth"].ToString()))
                    {
                        _blnCheckTaxableRate = true;
                    }
                }
            }
            bool _blnCheckSalesPricePerSquareFeet = false;
            // Last resort when no filter matched: the alternative-barcode query by barcode text
            // and selected warehouse replaces _dt entirely.
            if (_dt.Rows.Count == 0)
            {
                // Alternative Barcode
                _dt = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["Barcode"].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                // One row supplies UnitConversion as the _batchQty multiplier and sets
                // _blnCheckSalesPricePerSquareFeet. More than one row ends the method with the
                // grid row left as typed.
                if (_dt.Rows.Count == 1)
                {
                    _batchQty = ZenbeVia.General.Val(_dt.Rows[0]["UnitConversion"].ToString());
                    _blnCheckSalesPricePerSquareFeet = true;
                }
                else if (_dt.Rows.Count > 1)
                {
                    return;
                }
            }
            // Nothing was found anywhere: open the popup when it is enabled and txtData has text;
            // otherwise the zero-row branch at the end clears the row.
            if (_dt.Rows.Count == 0)
            {
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("Code");
                    return;
                }
            }
            if (_dt.Rows.Count > 1)
            {
                // Several matches go to a selection grid keyed by the first row's Id Type and
                // captioned with its SKU and Description, for example A100 - Blue Pen.
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(_dt.Rows[0]["Id Type"].ToString()), _dt.Rows[0]["SKU"].ToString() + " - " + _dt.Rows[0]["Description"].ToString());
            }
            else
            {
                if (_dt.Rows.Count == 1)
                {
                    // With the duplicate warning on and auto increment off, CheckDuplicateItem
                    // decides from barcode and unit whether to stop before the row is touched.
                    // With auto increment on, duplicates are merged into the earlier row further
                    // down instead.
                    if (chkDuplicationMessage.Checked && !chkAutoIncrement.Checked) if (CheckDuplicateItem(_dt.Rows[0]["Barcode"].ToString(), _dt.Rows[0]["UnitId"].ToString())) return;
                    // Base fill from the matched row. Rate is set later because several sources
                    // compete for it, and the later ones overwrite the earlier.
                    dgvInventory.CurrentRow.Cells["Product Code"].Value = _dt.Rows[0]["SKU"].ToString();
                    dgvInventory.CurrentRow.Cells["Product Name"].Value = _dt.Rows[0]["Description"].ToString();
                    dgvInventory.CurrentRow.Cells["Id Type"].Value = _dt.Rows[0]["Id Type"].ToString();
                    dgvInventory.CurrentRow.Cells["Barcode"].Value = _dt.Rows[0]["Barcode"].ToString();
                    dgvInventory.CurrentRow.Cells["Packing"].Value = _dt.Rows[0]["PackingDesc"].ToString();
                    dgvInventory.CurrentRow.Cells["ProductId"].Value = _dt.Rows[0]["ProductId"].ToString();
                    dgvInventory.CurrentRow.Cells["UOM"].Value = _dt.Rows[0]["UnitCode"].ToString();
                    dgvInventory.CurrentRow.Cells["Unit Id"].Value = _dt.Rows[0]["UnitId"].ToString();
                    dgvInventory.CurrentRow.Cells["Qty"].Tag = "0";
                    dgvInventory.CurrentRow.Cells["Unit Desc"].Value = _dt.Rows[0]["Unit"].ToString();
                    dgvInventory.CurrentRow.Cells["MRP"].Value = _dt.Rows[0]["ProductMRP"].ToString();
                    dgvInventory.CurrentRow.Cells["CFactor"].Value = _dt.Rows[0]["CFactor"].ToString();
                    dgvInventory.CurrentRow.Cells["Barcodes"].Value = _dt.Rows[0]["BarCodes"].ToString();
                    dgvInventory.CurrentRow.Cells["Unit Conversion"].Value = _dt.Rows[0]["Conversion"].ToString();
                    dgvInventory.CurrentRow.Cells["Brand"].Value = _dt.Rows[0]["Brand"].ToString();
                    dgvInventory.CurrentRow.Cells["HSN Code"].Value = _dt.Rows[0]["HSNCode"].ToString();
                    dgvInventory.CurrentRow.Cells["Sales Rate"].Value = ZenbeVia.General.Val(_dt.Rows[0]["Sales Rate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

                    // Length hit: the length unit replaces UOM, MaximumLength becomes the Unit Id,
                    // LengthQty becomes the _batchQty multiplier, and LengthRate becomes Rate.
                    if (_blnCheckLastPurchaseRate)
                    {
                        dgvInventory.CurrentRow.Cells["UOM"].Value = _dt.Rows[0]["LengthUnit"].ToString();
                        dgvInventory.CurrentRow.Cells["Unit Id"].Value = _dt.Rows[0]["MaximumLength"].ToString();
                        _batchQty = Convert.ToDouble(ZenbeVia.General.Val(_dt.Rows[0]["LengthQty"].ToString()));
                        dgvInventory.CurrentRow.Cells["Rate"].Value = ZenbeVia.General.Val(_dt.Rows[0]["LengthRate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    // Width hit: the same replacement using WidthUnit, MaximumWidth, WidthQty and
                    // WidthRate.
                    if (_blnCheckTaxableRate)
                    {
                        dgvInventory.CurrentRow.Cells["UOM"].Value = _dt.Rows[0]["WidthUnit"].ToString();
                        dgvInventory.CurrentRow.Cells["Unit Id"].Value = _dt.Rows[0]["MaximumWidth"].ToString();
                        _batchQty = Convert.ToDouble(ZenbeVia.General.Val(_dt.Rows[0]["WidthQty"].ToString()));
                        dgvInventory.CurrentRow.Cells["Rate"].Value = ZenbeVia.General.Val(_dt.Rows[0]["WidthRate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    // An alternative-barcode hit with a positive SalesRate takes that rate; the
                    // rate selection below repeats this check.
                    if (_blnCheckSalesPricePerSquareFeet && ZenbeVia.General.Val(_dt.Rows[0]["SalesRate"].ToString()) > 0)
                    {
                        dgvInventory.CurrentRow.Cells["Rate"].Value = ZenbeVia.General.Val(_dt.Rows[0]["SalesRate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    // The default quantity of 1 only fills an empty Qty cell, so a quantity the
                    // user already typed is kept.
                    if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                    {
                        if (dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString() == "")
                        {
                            dgvInventory.CurrentRow.Cells["Qty"].Value = "1";
                        }
                    }
                    if (TempBarCodeQty > 0) dgvInventory.CurrentRow.Cells["Qty"].Value = TempBarCodeQty.ToString();
                    // Stock for the product and selected warehouse is fetched only while the Stock
                    // column is visible.
                    if (dgvInventory.Columns["Stock"].Visible)
                    {
                        dgvInventory.CurrentRow.Cells["Stock"].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["ProductId"].Value.ToString(), cbWarehouse.SelectedValue.ToString());
                    }
                    // Rate selection order: length hit, then width hit, then all other cases. For
                    // a length or width hit, a zero LengthRate or WidthRate is replaced by
                    // SalesPrice times a positive _batchQty; SalesPrice 12.5 with LengthQty 4
                    // gives Rate 50. The product is stored as a number, not as formatted text.
                    if (_blnCheckLastPurchaseRate)
                    {
                        if (ZenbeVia.General.Val(_dt.Rows[0]["LengthRate"].ToString()) == 0)
                        {
                            if (_batchQty > 0)
                            {
                                double _noOfQty = ZenbeVia.General.Val(_dt.Rows[0]["SalesPrice"].ToString());
                                dgvInventory.CurrentRow.Cells["Rate"].Value = _noOfQty * _batchQty;
                            }
                        }
                    }
                    else if (_blnCheckTaxableRate)
                    {
                        if (ZenbeVia.General.Val(_dt.Rows[0]["WidthRate"].ToString()) == 0)
                        {
                            if (_batchQty > 0)
                            {
                                double _noOfQty = ZenbeVia.General.Val(_dt.Rows[0]["SalesPrice"].ToString());
                                dgvInventory.CurrentRow.Cells["Rate"].Value = _noOfQty * _batchQty;
                            }
                        }
                    }
                    else
                    {
                        // Other cases: a positive SalesRate from the alternative barcode wins.
                        // Next comes SalesPrice times a positive _batchQty, for example 20 × 6 =
                        // 120. Failing both, plain SalesPrice is used.
                        if (_blnCheckSalesPricePerSquareFeet && ZenbeVia.General.Val(_dt.Rows[0]["SalesRate"].ToString()) > 0)
                        {
                            dgvInventory.CurrentRow.Cells["Rate"].Value = ZenbeVia.General.Val(_dt.Rows[0]["SalesRate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                        }
                        else if (_batchQty > 0)
                        {
                            double _noOfQty = ZenbeVia.General.Val(_dt.Rows[0]["SalesPrice"].ToString());
                            dgvInventory.CurrentRow.Cells["Rate"].Value = _noOfQty * _batchQty;
                        }
                        else
                        {
                            dgvInventory.CurrentRow.Cells["Rate"].Value = ZenbeVia.General.Val(_dt.Rows[0]["SalesPrice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                        }
                    }
                    // MinimumLength is used here as a unit id. When it is positive, did not come
                    // from the alternative barcode and differs from the row's UnitId, that unit's
                    // details replace UOM and supply the conversion as _batchQty. If no unit
                    // details come back, _batchQty keeps any earlier value.
                    if (Convert.ToInt32(_dt.Rows[0]["MinimumLength"].ToString()) > 0 && _blnCheckSalesPricePerSquareFeet == false && _dt.Rows[0]["UnitId"].ToString() != _dt.Rows[0]["MinimumLength"].ToString())
                    {

                        DataSet _ds1 = new DataSet();
                        _ds1 = new IxdeNex.Masters.UnitofMeasures().LoadUnitDetails(_dt.Rows[0]["ProductId"].ToString(), _dt.Rows[0]["MinimumLength"].ToString());
                        if (_ds1.Tables[0].Rows.Count > 0)
                        {
                            dgvInventory.CurrentRow.Cells["UOM"].Value = _ds1.Tables[0].Rows[0]["UnitCode"].ToString();
                            _batchQty = Convert.ToDouble(_ds1.Tables[0].Rows[0]["UnitConversion"].ToString());
                        }
                        // A positive BatchQty in the unit details is taken directly as Rate;
                        // otherwise Rate becomes SalesPrice times a positive _batchQty.
                        if (_ds1.Tables[0].Rows.Count > 0 && Convert.ToDouble(_ds1.Tables[0].Rows[0]["BatchQty"]) > 0)
                        {
                            dgvInventory.CurrentRow.Cells["Rate"].Value = Convert.ToDouble(_ds1.Tables[0].Rows[0]["BatchQty"]).ToString(ZenbeVia.General.GetNumericFormat());
                        }
                        else
                        {
                            if (_batchQty > 0) dgvInventory.CurrentRow.Cells["Rate"].Value = (ZenbeVia.General.Val(_dt.Rows[0]["SalesPrice"].ToString()) * _batchQty).ToString(ZenbeVia.General.GetNumericFormat());
                        }
                        // The row's unit becomes that MinimumLength unit. MRP is scaled by the
                        // same conversion, so MRP 10 with conversion 12 becomes 120.
                        dgvInventory.CurrentRow.Cells["Unit Id"].Value = _dt.Rows[0]["MinimumLength"].ToString();
                        if (_batchQty > 0)
                        {
                            dgvInventory.CurrentRow.Cells["MRP"].Value = ZenbeVia.General.Val(_dt.Rows[0]["ProductMRP"].ToString()) * _batchQty;
                        }


                    }
                    // step_id is read below as the markup percentage when the global discount
                    // columns are not in use.
                    dgvInventory.CurrentRow.Cells["step_id"].Value = _dt.Rows[0]["StepId"].ToString();

                    // In global mode with a form type, tax and discount columns come from the
                    // product. Purchase vouchers zero all the discount columns, sales and
                    // quotation forms keep only SalesMargin in InrDisc, and other forms take
                    // OrDiscPer, ItmDiscRate, FreeQtyPer and DiscAmtPer.
                    if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "")
                    {
                        dgvInventory.CurrentRow.Cells["TaxId"].Value = _dt.Rows[0]["TaxId"].ToString();
                        if (VOUCHERTYPE != "PURCHASE")
                        {
                            dgvInventory.CurrentRow.Cells["OrDisc"].Value = _dt.Rows[0]["OrDiscPer"].ToString();
                            dgvInventory.CurrentRow.Cells["ItmDisc"].Value = _dt.Rows[0]["ItmDiscRate"].ToString();
                            dgvInventory.CurrentRow.Cells["InrDisc"].Value = 0;
                            if (FORMTYPE == "SALES" || FORMTYPE == "QUOTATION")
                            {
                                dgvInventory.CurrentRow.Cells["OrDisc"].Value = 0;
                                dgvInventory.CurrentRow.Cells["ItmDisc"].Value = 0;
                                dgvInventory.CurrentRow.Cells["InrDisc"].Value = _dt.Rows[0]["SalesMargin"].ToString();
                            }
                            dgvInventory.CurrentRow.Cells["FreeQty"].Value = _dt.Rows[0]["FreeQtyPer"].ToString();
                            dgvInventory.CurrentRow.Cells["DiscAmt"].Value = _dt.Rows[0]["DiscAmtPer"].ToString();
                        }
                        else
                        {
                            dgvInventory.CurrentRow.Cells["OrDisc"].Value = 0;
                            dgvInventory.CurrentRow.Cells["ItmDisc"].Value = 0;
                            dgvInventory.CurrentRow.Cells["InrDisc"].Value = 0;
                            dgvInventory.CurrentRow.Cells["FreeQty"].Value = 0;
                            dgvInventory.CurrentRow.Cells["DiscAmt"].Value = 0;
                        }
                    }
                    else
                    {
                        dgvInventory.CurrentRow.Cells["step_id"].Value = _dt.Rows[0]["StepId"].ToString();
                    }
                    double _origRate = 0;
                    // A non-zero price-category rate for this product, category and unit overrides
                    // whatever Rate was chosen above and sets the Discount column from the same
                    // category.
                    _origRate = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductId"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit Id"].Value));
                    if (_origRate != 0)
                    {
                        dgvInventory.CurrentRow.Cells["Rate"].Value = _origRate;
                        double _itmDiscount = 0;
                        _itmDiscount = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductId"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit Id"].Value));
                        dgvInventory.CurrentRow.Cells["Discount"].Value = _itmDiscount;
                    }
                    Boolean _blnFromLastRate = false;
                    // Gross Rate starts equal to Rate and is recomputed below when a markup
                    // applies.
                    dgvInventory.CurrentRow.Cells["Gross Rate"].Value = dgvInventory.CurrentRow.Cells["Rate"].Value;
                    double _itmMarkup = 0;
                    // Markup defaults to step_id as a percentage, with a leading "0" so that an
                    // empty cell gives 0. In global mode it is instead the sum of the five
                    // discount columns; ItmDisc 5 plus InrDisc 3 gives 8 percent.
                    _itmMarkup = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["step_id"].Value.ToString());
                    if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "")
                    {
                        _itmMarkup = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["ItmDisc"].Value.ToString());
                        _itmMarkup += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["OrDisc"].Value.ToString());
                        _itmMarkup += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["InrDisc"].Value.ToString());
                        _itmMarkup += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["FreeQty"].Value.ToString());
                        _itmMarkup += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["DiscAmt"].Value.ToString());
                    }
                    // The customer's last sales rate for this product and unit is looked up only
                    // for parties that are neither cash-in-hand nor bank ledgers. A positive rate
                    // goes to OrigRate if that column is visible, otherwise to Rate. Gross Rate
                    // becomes the rounded last rate times (1 + markup/100), so 100 at 8 percent
                    // gives 108.
                    if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate)
                    {
                        if (cbParty.SelectedValue != null && (new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue))) == false && (new CydaVo.Masters.AccountLedgers().IsBankLedger(Convert.ToInt64(cbParty.SelectedValue))) == false)
                        {
                            double _lastRate = 0;
                            _lastRate = new IxdeNex.Masters.Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["ProductId"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["Unit Id"].Value.ToString());
                            if (ZenbeVia.General.Val(_lastRate) > 0)
                            {
                                if (dgvInventory.Columns["OrigRate"].Visible)
                                {
                                    dgvInventory.CurrentRow.Cells["OrigRate"].Value = _lastRate;
                                }
                                else
                                {
                                    dgvInventory.CurrentRow.Cells["Rate"].Value = _lastRate;
                                }
                                dgvInventory.CurrentRow.Cells["Gross Rate"].Value = ZenbeVia.General.Round(_lastRate * (1 + (_itmMarkup / 100)));
                                _blnFromLastRate = true;
                            }
                        }
                    }
                    double _tempRateBeforeTaxTemp = 0;
                    // With rate-before-tax unchecked, Gross Rate is Rate times (1 + markup/100),
                    // so Rate 50 at 10 percent gives 55. This overwrites the gross figure set from
                    // the last rate.
                    if (_itmMarkup > 0 && chkShowRateBeforeTax.Checked == false)
                    {
                      
                        double _finalGrossUnitPrice = 0;
                         _finalGrossUnitPrice = (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value.ToString()) * (1 + (_itmMarkup / 100))); 
                        dgvInventory.CurrentRow.Cells["Gross Rate"].Value = _finalGrossUnitPrice.ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    else if (_itmMarkup > 0 && chkShowRateBeforeTax.Checked == true && _blnFromLastRate)
                    {

                         // Rate-before-tax is checked and a last rate was found: Gross Rate is
                         // computed from Rate in the same way.
                         double _finalUnitRateForProduct = 0;
                        _finalUnitRateForProduct = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value.ToString()) * (1 + (_itmMarkup / 100));
                        dgvInventory.CurrentRow.Cells["Gross Rate"].Value = _finalUnitRateForProduct.ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    if (_itmMarkup > 0 && chkShowRateBeforeTax.Checked == true && _blnFromLastRate == false)//Salesprice to Price before tax
                    {
                        // Rate is backed out from Gross Rate, so 110 at 10 percent gives 110 / 1.1
                        // = 100.
                        _tempRateBeforeTaxTemp = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["Gross Rate"].Value.ToString()) / (1 + (_itmMarkup / 100));
                        dgvInventory.CurrentRow.Cells["Rate"].Value = ZenbeVia.General.GetFormattedValue(_tempRateBeforeTaxTemp);
                    }

                    // The row header shows the 1-based row number.
                    dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                    if (chkQtyAfterBarcode.Checked == false)
                    {
                        // Without quantity-after-barcode, the cursor moves to the first writable
                        // column of the next row, ready for another scan.
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                    }
                    else
                    {
                        // FirstFreeRow bounds the scan for an earlier row holding the same item;
                        // the current row is skipped.
                        long _firstFreeRow = 0;
                        _firstFreeRow = dgvInventory.FirstFreeRow;
                        if (chkAutoIncrement.Checked)
                        {
                            // _itemNameTemp is compared with each earlier row's Barcode cell.
                            // _barCodeTemp holds the item's BarCodes value and is checked against
                            // that row's comma-separated Barcodes list.
                            string _barCodeTemp = _dt.Rows[0]["BarCodes"].ToString();
                            string _itemNameTemp = _dt.Rows[0]["Barcode"].ToString();
                            for (int _i = 0; _i < _firstFreeRow; _i++)
                            {
                                if (_i == dgvInventory.CurrentRow.Index) { }
                                else if (dgvInventory.Rows[_i].Cells["Barcode"].FormattedValue.ToString() == _itemNameTemp)
                                {
                                    // With no BarCodes value, the earlier row's Qty goes up by
                                    // one, with an empty Qty counted as 0 so it becomes 1. Its
                                    // amount is recalculated while it is current, then the new row
                                    // is cleared and made current again.
                                    if (_barCodeTemp == "")
                                    {
                                        int _temp1 = dgvInventory.CurrentRow.Index;
                                        dgvInventory.Rows[_i].Cells["Qty"].Value = (Convert.ToDouble("0" + dgvInventory.Rows[_i].Cells["Qty"].Value?.ToString()) + 1).ToString();
                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, _i];
                                        CalculateRowAmount(-1);
                                        dgvInventory.ClearRow(_temp1);
                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, _temp1];
                                        txtData.ResetText();
                                        return;
                                    }
                                    else if (Array.IndexOf(dgvInventory.Rows[_i].Cells["Barcodes"].FormattedValue.ToString().Split(','), _barCodeTemp) == -1)
                                    {
                                        // A BarCodes value not yet in that row's list is appended,
                                        // so 111 plus 222 gives 111,222, and the quantity is
                                        // raised by one in the same way.
                                        int _temp1 = dgvInventory.CurrentRow.Index;
                                        dgvInventory.Rows[_i].Cells["Qty"].Value = (Convert.ToDouble("0" + dgvInventory.Rows[_i].Cells["Qty"].Value?.ToString()) + 1).ToString();
                                        dgvInventory.Rows[_i].Cells["Barcodes"].Value = dgvInventory.Rows[_i].Cells["Barcodes"].Value?.ToString() + "," + _barCodeTemp;
                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, _i];
                                        CalculateRowAmount(-1);
                                        dgvInventory.ClearRow(_temp1);
                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, _temp1];
                                        return;
                                    }
                                    else
                                    {
                                        // The same BarCodes value already in the list means this
                                        // code was already scanned: the 1-based row number is
                                        // shown and the new row is cleared.
                                        ZenbeVia.General.ShowMessageBox("Item Already Exists in Row No - " + (_i + 1).ToString());
                                        dgvInventory.ClearRow(dgvInventory.CurrentRow.Index);
                                        txtData.ResetText();
                                        return;
                                    }
                                }
                            }
                        }
                        // The cursor goes to the next visible Quantity column after Product Name.
                        // A result of -1 means there is none, and the cursor then moves to the
                        // first writable column of the first free row.
                        int _firstFreeCol = dgvInventory.GetNextVisibleColumn("Quantity", dgvInventory.Columns["Product Name"].Index);
                        if (_firstFreeCol != -1)
                        {
                            dgvInventory.CurrentCell = dgvInventory[_firstFreeCol, dgvInventory.CurrentCell.RowIndex];
                        }
                        else
                        {
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                        }
                    }

                    if ((chkShowProductInfoPopus.Checked == true))
                    {
                        RefreshProductInfo(_dt.Rows[0]["Id Type"].ToString());
                    }

                    // Save is enabled for users with add rights. It is then switched off, together
                    // with Edit and Delete, when inventory transaction entry is not maintained, so
                    // that setting wins.
                    if (ZenbeVia.UserRights.HasAddRight(FormCode))
                        btnSave.Enabled = true;
                    if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
                    {
                        btnSave.Enabled = false;
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                    }

                    // Restores the auto summary state saved before filling.
                    dgvInventory.ShowAutoSummary = showAutoSummaryTemp;
                }
                else if (_dt.Rows.Count == 0)
                {
                    // No match and no popup: both typed codes are cleared. The cursor moves to
                    // Product Name for barcode lookups, or back to Barcode for product-code
                    // lookups.
                    dgvInventory.CurrentRow.Cells["Barcode"].Value = "";
                    dgvInventory.CurrentRow.Cells["Product Code"].Value = "";
                    if (UseProductCode == false)
                    {
                        dgvInventory.CurrentCell = dgvInventory["Product Name", dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory["Barcode", dgvInventory.CurrentCell.RowIndex];
                    }
                }
                // CalculateRowAmount(-1) totals the current row after it has been filled or
                // cleared; the multi-match path and every early return skip it.
                CalculateRowAmount(-1);
            }
        }
    }
}
