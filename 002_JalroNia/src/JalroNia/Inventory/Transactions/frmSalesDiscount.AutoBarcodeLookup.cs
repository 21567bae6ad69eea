/*
 * Resolves the barcode or product code typed into the current row of dgvInventory to one product
 * and fills that row with its unit, rate, discount, tax, stock and scheme values. In the business
 * types "W" and "B", a weighing-scale style barcode is first split into a plain barcode plus a
 * scale quantity or price. The typed product name, batch and warehouse fetch a product list, and a
 * chain of local filters then tries one barcode column after another until rows match. One match
 * fills the grid row, several go to the multi-product batch grid, and none clears the row.
 * Throughout, the method reads and writes the current row, the form's combos and check boxes, and
 * the SchemeDiscount field.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesDiscount : ZenbeVia.Windows.Forms.Form
    {
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            // Stays 0 unless a unit lookup, the wholesale or distributor columns, or a
            // unit-details row supplies one. Only a value above 0 makes BasePrice get multiplied
            // into Rate further down.
            double ConversionFactor = 0;

            DataView dv = new DataView();


            // Filled only by the weighing-scale helpers or set to 1 for price labels. A value
            // above 0 later becomes the row's Qty.
            double QtyScale = 0;
            // Filled only by the price-label helper. A value above 0 later overrides every other
            // rate.
            double RateScale = 0;
            string Barcode = dgvInventory.CurrentRow.Cells["Barcode"].FormattedValue.ToString();
            // The branches are tested in order, so the specific ones shadow the general ones. For
            // example, a 13-digit "2012345001250" hits the "20" quantity branch before the
            // catch-all "2" price branch. A 13-digit code starting "9" matches nothing unless
            // WeighingScaleBarcodeType is "6". Each helper takes Barcode by ref, and the result is
            // written back to the cell so the filters below see it.
            if (ZenbeVia.Settings.MainSettings.BusinessType == "W" | ZenbeVia.Settings.MainSettings.BusinessType == "B")
            {
                // These first two cases depend on the WeighingScaleBarcodeType setting and call
                // the helpers with their default third argument. The later cases pass false.
                if (Barcode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "6" && Barcode.Substring(0, 1) == "9")
                {
                    GetQtyAndBarcodeWhegingBarcode(ref Barcode, ref QtyScale);
                    dgvInventory.CurrentRow.Cells["Barcode"].Value = Barcode;
                }
                else if (Barcode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "5" && Barcode.Substring(0, 1) == "2")
                {
                    GetPriceAndBarcodeWhegingBarcode(ref Barcode, ref RateScale);
                    // A price label carries no quantity, so the quantity is fixed at 1 and only
                    // RateScale comes from the code.
                    QtyScale = 1;
                    dgvInventory.CurrentRow.Cells["Barcode"].Value = Barcode;
                }
                else if (Barcode.Length == 14 && Barcode.Substring(0, 3) == "200")
                {
                    GetQtyAndBarcodeWhegingBarcode(ref Barcode, ref QtyScale, false);
                    dgvInventory.CurrentRow.Cells["Barcode"].Value = Barcode;
                }
                else if (Barcode.Length == 14 && Barcode.Substring(0, 2) == "22")
                {
                    GetPriceAndBarcodeWhegingBarcode(ref Barcode, ref RateScale, false);
                    QtyScale = 1;
                    dgvInventory.CurrentRow.Cells["Barcode"].Value = Barcode;
                }
                else if (Barcode.Length == 13 && Barcode.Substring(0, 2) == "20")
                {
                    GetQtyAndBarcodeWhegingBarcode(ref Barcode, ref QtyScale, false);
                    dgvInventory.CurrentRow.Cells["Barcode"].Value = Barcode;
                }
                else if (Barcode.Length == 13 && Barcode.Substring(0, 1) == "2")
                {
                    GetPriceAndBarcodeWhegingBarcode(ref Barcode, ref RateScale, false);
                    QtyScale = 1;
                    dgvInventory.CurrentRow.Cells["Barcode"].Value = Barcode;
                }
                else if (Barcode.Length > 14 && Barcode.Substring(0, 2) == "21")
                {
                    GetPriceAndBarcodeWhegingBarcode(ref Barcode, ref RateScale, false);
                    QtyScale = 1;
                    dgvInventory.CurrentRow.Cells["Barcode"].Value = Barcode;
                }

            }

            string Batch = "";
            // The Batch cell is used first. If it is blank, the Batchdetails cell is used instead.
            Batch = dgvInventory.CurrentRow.Cells["Batch"].FormattedValue.ToString();

            if (Batch == "")
                Batch = dgvInventory.CurrentRow.Cells["Batchdetails"].FormattedValue.ToString();


            // Defaults to warehouse 1 when warehouses are off. Otherwise "0" is prefixed to the
            // combo value, so "5" becomes "05", which is 5, and a null value becomes 0.
            long WarehouseID = 1;
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);

            // Fetches a candidate list keyed by the ProductName cell text, batch, warehouse and
            // VOUCHERTYPE. Every later barcode match is only a RowFilter on this list.
            dv = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString(), Batch, WarehouseID, VOUCHERTYPE).DefaultView;
            // The grid's auto summary is switched off while cells are written. It is switched back
            // on only at the end of the single-match path.
            bool ShowPopup = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;

            if (UseProductCode == false)
            {
                // The cell text is passed through Val and compared unquoted as a number against
                // BarcodeWithoutTax. Unlike the later filters, this one does not require
                // Active='1'.
                dv.RowFilter = "BarcodeWithoutTax=" + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Barcode"].Value.ToString()).ToString();
            }
            else
            {
                // In product-code mode, single quotes are doubled so the value stays one string
                // literal inside the DataView filter expression.
                dv.RowFilter = "ProductCode='" + dgvInventory.CurrentRow.Cells["Barcode"].Value.ToString().Replace("'", "''") + "' and Active='1'";
            }
            DataTable dt = dv.ToTable();
            // From here each filter runs only while no rows have matched, so the first column that
            // matches decides the product. The order is: with tax, wholesale with and without tax,
            // distributor with and without tax, unit 2 and unit 3.
            if (dt.Rows.Count == 0)
            {
                // The filter is cleared before the next one is set, and ToTable copies the
                // filtered rows into a fresh dt each time.
                dv.RowFilter = "";
                dv.RowFilter = "BarcodeWithTax='" + dgvInventory.CurrentRow.Cells["Barcode"].Value.ToString().Replace("'", "''") + "' and Active='1'";
                dt = dv.ToTable();
            }

            bool WholeSaleBarcode = false;
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "BarcodeWholeSaleWithTax='" + dgvInventory.CurrentRow.Cells["Barcode"].Value.ToString().Replace("'", "''") + "' and Active='1'";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                    WholeSaleBarcode = true;
            }
            // Both wholesale filters set WholeSaleBarcode. Both distributor filters below set
            // DistributorBarcode. These flags later switch the unit, factor and rate columns.
            bool DistributorBarcode = false;
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "BarcodeWholeSaleWithoutTax='" + dgvInventory.CurrentRow.Cells["Barcode"].Value.ToString().Replace("'", "''") + "' and Active='1'";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                    WholeSaleBarcode = true;
            }

            if (dt.Rows.Count == 0)
            {

                dv.RowFilter = "";
                dv.RowFilter = "BarcodeDistributorWithTax='" + dgvInventory.CurrentRow.Cells["Barcode"].Value.ToString().Replace("'", "''") + "' and Active='1'";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                    DistributorBarcode = true;
            }

            if (dt.Rows.Count == 0)
            {

                dv.RowFilter = "";
                dv.RowFilter = "BarcodeDistributorWithoutTax='" + dgvInventory.CurrentRow.Cells["Barcode"].Value.ToString().Replace("'", "''") + "' and Active='1'";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                    DistributorBarcode = true;

            }

            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                // Matches on the unit-2 and unit-3 barcode columns set no flag. They are then
                // treated like a plain barcode match.
                dv.RowFilter = "BarcodeRepuctUnit2='" + dgvInventory.CurrentRow.Cells["Barcode"].Value.ToString().Replace("'", "''") + "' and Active='1'";
                dt = dv.ToTable();

            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "BarcodeRepuctUnit3='" + dgvInventory.CurrentRow.Cells["Barcode"].Value.ToString().Replace("'", "''") + "' and Active='1'";
                dt = dv.ToTable();

            }
            if (dt.Rows.Count == 0)
            {
                // As a last resort, dt is replaced by a separate units query keyed by barcode and
                // warehouse. One row supplies its ConversionFactor. More than one row ends the
                // method here, before anything in the grid is touched.
                dt = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["Barcode"].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if (dt.Rows.Count == 1)
                    ConversionFactor = ZenbeVia.General.Val(dt.Rows[0]["ConversionFactor"].ToString());
                else
                    if (dt.Rows.Count > 1)
                    {
                        return;
                    }

            }

            // Several matches are handed to the batch grid, labelled with the first row's name and
            // code joined by a space.
            if (dt.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dt.Rows[0]["ProductID"].ToString()), dt.Rows[0]["ProductName"].ToString() + " " + dt.Rows[0]["ProductCode"].ToString());
            }
            else if (dt.Rows.Count == 1)
            {
                // The ProductName and Barcode cells both receive ProductCode, and the ProductCode
                // cell receives BarcodeWithoutTax.
                dgvInventory.CurrentRow.Cells["ProductName"].Value = dt.Rows[0]["ProductCode"].ToString();
                dgvInventory.CurrentRow.Cells["ProductID"].Value = dt.Rows[0]["ProductID"].ToString();
                dgvInventory.CurrentRow.Cells["Barcode"].Value = dt.Rows[0]["ProductCode"].ToString();
                dgvInventory.CurrentRow.Cells["ProductCode"].Value = dt.Rows[0]["BarcodeWithoutTax"].ToString();
                dgvInventory.CurrentRow.Cells["NonStocking"].Value = dt.Rows[0]["NonStocking"].ToString();
                dgvInventory.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["BaseUnit"].ToString();
                dgvInventory.CurrentRow.Cells["BaseUnitID"].Value = dt.Rows[0]["BaseUnitID"].ToString();
                dgvInventory.CurrentRow.Cells["Category"].Value = dt.Rows[0]["Category"].ToString();
                dgvInventory.CurrentRow.Cells["ProductPriceCode"].Value = dt.Rows[0]["ProductPriceCode"].ToString();
                // When the matched row has its own positive UnitID that differs from the base
                // unit, that unit's name and factor come from the unit details. BaseUnitID is set
                // to UnitID even if no details row is found.
                if (Convert.ToInt32(dt.Rows[0]["UnitID"].ToString()) > 0 && dt.Rows[0]["BaseUnitID"].ToString() != dt.Rows[0]["UnitID"].ToString())
                {
                    DataSet ds = new DataSet();
                    ds = new IxdeNex.Masters.UnitofMeasures().LoadUnitDetails(dt.Rows[0]["ProductID"].ToString(), dt.Rows[0]["UnitID"].ToString());
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells["Unit"].Value = ds.Tables[0].Rows[0]["Unit"].ToString();
                        ConversionFactor = Convert.ToDouble(ds.Tables[0].Rows[0]["ConversionFactor"].ToString());
                    }
                    dgvInventory.CurrentRow.Cells["BaseUnitID"].Value = dt.Rows[0]["UnitID"].ToString();
                }
                // A wholesale or distributor match overrides the unit, unit ID, factor and rate
                // with that tier's columns.
                if (WholeSaleBarcode)
                {
                    dgvInventory.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["WholeSaleUnit"].ToString();
                    dgvInventory.CurrentRow.Cells["BaseUnitID"].Value = dt.Rows[0]["WholeSaleUnitID"].ToString();
                    ConversionFactor = Convert.ToDouble(ZenbeVia.General.Val(dt.Rows[0]["WholeSaleConversionFactor"].ToString()));
                    dgvInventory.CurrentRow.Cells["Rate"].Value = ZenbeVia.General.Val(dt.Rows[0]["BasePriceWSWithTax"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }
                if (DistributorBarcode)
                {
                    dgvInventory.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["DistributorUnit"].ToString();
                    dgvInventory.CurrentRow.Cells["BaseUnitID"].Value = dt.Rows[0]["DistributorUnitID"].ToString();
                    ConversionFactor = Convert.ToDouble(ZenbeVia.General.Val(dt.Rows[0]["DistributorConversionFactor"].ToString()));
                    dgvInventory.CurrentRow.Cells["Rate"].Value = ZenbeVia.General.Val(dt.Rows[0]["BasePriceWSWithoutTax"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }
                // With SetDefaultQty on, a row still without a unit gets "NOS".
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                    if (dgvInventory.CurrentRow.Cells["Unit"].FormattedValue.ToString() == "")
                        dgvInventory.CurrentRow.Cells["Unit"].Value = "NOS";
                // A scale quantity, or the 1 set for price labels, goes into Qty.
                if (QtyScale > 0)
                    dgvInventory.CurrentRow.Cells["Qty"].Value = QtyScale.ToString();
                // Stock is looked up only when the CurrentStock column is visible.
                if (dgvInventory.Columns["CurrentStock"].Visible)
                    dgvInventory.CurrentRow.Cells["CurrentStock"].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString(), WarehouseID.ToString());
                // A tier price of 0 falls back to BasePrice times the tier factor. For example,
                // BasePrice 12.5 with factor 6 gives Rate 75, stored as an unformatted double. A
                // factor of 0 leaves the tier rate as set above.
                if (WholeSaleBarcode)
                {

                    if (ZenbeVia.General.Val(dt.Rows[0]["BasePriceWSWithTax"].ToString()) == 0)
                    {
                        if (ConversionFactor > 0)
                        {

                            double mm = ZenbeVia.General.Val(dt.Rows[0]["BasePrice"].ToString());
                            dgvInventory.CurrentRow.Cells["Rate"].Value = mm * ConversionFactor;
                        }
                    }

                }
                else
                    if (DistributorBarcode)
                {
                    if (ZenbeVia.General.Val(dt.Rows[0]["BasePriceWSWithoutTax"].ToString()) == 0)
                    {
                        if (ConversionFactor > 0)
                        {
                            double mm = ZenbeVia.General.Val(dt.Rows[0]["BasePrice"].ToString());
                            dgvInventory.CurrentRow.Cells["Rate"].Value = mm * ConversionFactor;
                        }
                    }

                }
                else
                {

                    // A plain match uses BasePrice times a positive factor, otherwise the
                    // formatted BasePrice.
                    if (ConversionFactor > 0)
                    {

                        double mm = ZenbeVia.General.Val(dt.Rows[0]["BasePrice"].ToString());
                        dgvInventory.CurrentRow.Cells["Rate"].Value = mm * ConversionFactor;
                    }
                    else
                        dgvInventory.CurrentRow.Cells["Rate"].Value = ZenbeVia.General.Val(dt.Rows[0]["BasePrice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }

                double Rate = 0;
                // A nonzero price-category rate for this product, category and unit replaces every
                // rate chosen so far.
                Rate = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["BaseUnitID"].Value));
                if (Rate != 0)
                {

                    dgvInventory.CurrentRow.Cells["Rate"].Value = Rate;
                    double disc = 0;
                    // The category discount is raised to the scheme discount when schemes are on
                    // and that is larger. For example, a category discount of 5 with a scheme
                    // discount of 8 gives 8.
                    disc = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["BaseUnitID"].Value));

                    if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                    {
                        LoadSchemeDiscount(Convert.ToInt64(dt.Rows[0]["ProductID"].ToString()));
                        if (disc < SchemeDiscount)
                        {
                            disc = SchemeDiscount;
                        }
                    }

                    dgvInventory.CurrentRow.Cells["Discount"].Value = disc;
                }
                // With schemes enabled and no price-category rate, Discount is set to the plain
                // scheme discount. A category discount stored just before is kept.
                if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                {
                    // SchemeDiscount is a form field filled by LoadSchemeDiscount and read right
                    // after the call.
                    LoadSchemeDiscount(Convert.ToInt64(dt.Rows[0]["ProductID"].ToString()));
                    if (Rate == 0)
                        dgvInventory.CurrentRow.Cells["Discount"].Value = SchemeDiscount;
                    if (SchemeDiscount == 0)
                    {
                        double amt = 0;
                        // A special scheme price is tried only when there is no scheme discount,
                        // and a quantity-discount scheme only when that price is 0. The unit ID
                        // held in BaseUnitID is passed as an integer here.
                        amt = LoadSpecialSchemePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["BaseUnitID"].Value));
                        if (amt > 0)
                            dgvInventory.CurrentRow.Cells["Rate"].Value = amt.ToString(ZenbeVia.General.GetNumericFormat());

                        if (amt == 0)
                        {
                            //Check Quantity Discount
                            DataTable DiscountTable = new DataTable();
                            DiscountTable = LoadQtyDiscountScheme(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["BaseUnitID"].Value));
                            if (DiscountTable.Rows.Count > 0)
                            {
                                dgvInventory.CurrentRow.Cells["Rate"].Value = DiscountTable.Rows[0]["Amount"].ToString();
                                dgvInventory.CurrentRow.Cells["GSTPercent"].Value = DiscountTable.Rows[0]["GSTPercent"].ToString();
                                dgvInventory.CurrentRow.Cells["OfferPercentage"].Value = "0";
                                // The "0" prefix turns blank quantities into 0. The quantity
                                // discount is applied to the current row index only when both
                                // Quantity and DiscountedQuantity are above 0.
                                if (Convert.ToInt32("0" + DiscountTable.Rows[0]["Quantity"].ToString()) > 0 && Convert.ToInt32("0" + DiscountTable.Rows[0]["DiscountedQuantity"].ToString()) > 0)
                                {
                                    ApplyQtyDiscount(Convert.ToInt32("0" + DiscountTable.Rows[0]["Quantity"].ToString()), Convert.ToInt32("0" + DiscountTable.Rows[0]["DiscountedQuantity"].ToString()), dgvInventory.CurrentRow.Index);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // With schemes off, Discount is reset to "0", replacing any category discount
                    // written above.
                    dgvInventory.CurrentRow.Cells["Discount"].Value = "0";
                }
                // NetRate always takes the raw BasePrice text, whatever rate was chosen.
                dgvInventory.CurrentRow.Cells["NetRate"].Value = dt.Rows[0]["BasePrice"].ToString();
                // GSTPercent is filled from the product, with two decimals, only on a Credit Note
                // form. Otherwise it is cleared. Either way this replaces any GSTPercent set by
                // the quantity-discount step.
                if (FORMTYPE == "Credit Note")
                {
                    dgvInventory.CurrentRow.Cells["GSTPercent"].Value = Convert.ToDouble(dt.Rows[0]["GSTPercent"]).ToString("0.00");
                }
                else
                {

                    dgvInventory.CurrentRow.Cells["GSTPercent"].Value = "";
                }
                if (chkShowProductInfoPopus.Checked)
                {
                    RefreshProductInfo(dt.Rows[0]["ProductID"].ToString());
                }



                // A price-label RateScale wins over every earlier rate. UnitPrice then copies the
                // final Rate before any tax is taken out.
                if (RateScale > 0)
                    dgvInventory.CurrentRow.Cells["Rate"].Value = RateScale.ToString();
                dgvInventory.CurrentRow.Cells["UnitPrice"].Value = dgvInventory.CurrentRow.Cells["Rate"].Value;

                double d1 = 0;
                double gst = 0;

                // The "0" prefix makes a blank GST read as 0, and "18.00" read as 18.
                gst = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["GSTPercent"].Value);

                if (gst > 0)
                {
                    if (chkShowRateBeforeTax.Checked)
                    {
                        // With rates shown before tax, the tax is divided out of UnitPrice. For
                        // example, 118 at 18% gives 118 / 1.18 = 100, while UnitPrice keeps 118.
                        d1 = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["UnitPrice"].Value) / (1 + (gst / 100));
                        dgvInventory.CurrentRow.Cells["Rate"].Value = d1.ToString(ZenbeVia.General.GetNumericFormat());
                    }
                }


                // The row header shows a 1-based row number.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                // Focus moves to the next visible column found from ProductID. When -1 comes back,
                // it moves to the first writable column of the next row.
                int Ind = dgvInventory.GetNextVisibleColumn("Batch", dgvInventory.Columns["ProductID"].Index);

                if (Ind != -1)
                    dgvInventory.CurrentCell = dgvInventory[Ind, dgvInventory.CurrentCell.RowIndex];
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }

                // Save is enabled only for users with add rights. The setting check below then
                // disables Save, Edit and Delete regardless.
                if (ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;


                if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }

                dgvInventory.ShowAutoSummary = ShowPopup;

            }
            else
            {
                if (dt.Rows.Count > 1)
                {
                    return;
                }
                if (dt.Rows.Count == 0)
                {
                    // With no match, the product cells are cleared and focus goes to Rate in
                    // barcode mode or ProductID in product-code mode.
                    dgvInventory.CurrentRow.Cells["ProductID"].Value = "";
                    dgvInventory.CurrentRow.Cells["ProductName"].Value = "";
                    if (UseProductCode == false)
                    {
                        dgvInventory.CurrentCell = dgvInventory["Rate", dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory["ProductID", dgvInventory.CurrentCell.RowIndex];
                    }
                }
            }


        }
    }
}
