/*
 * Finds the product for the stock-transfer grid's current row from whatever was entered in its Id,
 * Barcode or Itemname cells, and fills that row. The code lists transfer products for the selected
 * source and destination warehouses, then narrows them with a series of row filters until one
 * matches. If none match, it tries unit-level barcode lookups, then the item search popup, then
 * decoding a weighing-scale barcode and searching sales products by barcode. More than one match
 * opens the batch grid for choosing. Exactly one match fills item, tax, quantity, rate and
 * warehouse stock cells and moves focus. The grid must have a current row and both warehouse
 * combos must have a selection.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Linq.Expressions;
using System.Media;
using System.Windows.Forms.VisualStyles;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Reports;
using ZenbeVia;
using PelneTo;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransaction : ZenbeVia.Windows.Forms.Form
    {
                /// <summary>
                /// UseProductCode switches the first lookup and filter from the numeric Id to
                /// matching the Id cell's text against Barcode. AddQty is written to Wqty only when
                /// it differs from the default "0".
                /// </summary>
                private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false, string AddQty = "0")
                {
                    DataView dvProducts = new DataView();
                    double Wqty = 0;
                    double wWeight = 0;
                    // CustBarcode is a working copy: the weighing-scale decoders below rewrite it
                    // by reference and the result is written back into the BarCode cell.
                    string CustBarcode = dgvInventory.CurrentRow.Cells["Barcode"].FormattedValue.ToString();
                    string ProdCode = "";
                    ProdCode = dgvInventory.CurrentRow.Cells["Id"].FormattedValue.ToString();
                    // An empty Id cell falls back to the Barcode cell's text as the product code
                    // sent to the lookups.
                    if (ProdCode == "") ProdCode = dgvInventory.CurrentRow.Cells["Barcode"].FormattedValue.ToString();

                    // gid is used only by the sales-product lookup after barcode decoding; it
                    // stays 1 unless warehouses are maintained, in which case the source
                    // warehouse's value is used.
                    long gid = 1;
                    if (InventorySettings.MaintainWarehouse) gid = Convert.ToInt64("" + cbFromGoDown.SelectedValue?.ToString());

                    if (UseProductCode)
                    {
                        // In product-code mode the Id argument is blank, so the list is fetched by
                        // code and warehouses only.
                        dvProducts =
                            new Products().GetProductsForStockTransferByCode("", ProdCode,
                                    cbFromGoDown.SelectedValue.ToString(), cbToGoDown.SelectedValue.ToString()).DefaultView;
                    }
                    else
                    {
                        dvProducts =
                            new Products().GetProductsForStockTransferByCode(
                                dgvInventory.CurrentRow.Cells["Id"].FormattedValue.ToString(), ProdCode,
                                    cbFromGoDown.SelectedValue.ToString(), cbToGoDown.SelectedValue.ToString()).DefaultView;

                    }

                    // The grid's automatic summary is turned off while the row is filled cell by
                    // cell; the single-match path puts back the value saved here.
                    bool orgAutoSummary = dgvInventory.ShowAutoSummary;
                    dgvInventory.ShowAutoSummary = false;
                    if (!UseProductCode)
                    {
                        // Numeric mode keeps only the row whose Id equals the cell's value after
                        // General.Val.
                        dvProducts.RowFilter = "Id=" +
                                               General.Val(Convert.ToString(dgvInventory.CurrentRow.Cells["Id"].Value));
                    }
                    else
                    {
                        // Code mode compares the Id cell's text with the Barcode column; single
                        // quotes are doubled so the text cannot end the filter literal.
                        dvProducts.RowFilter = "Barcode='" +
                                               dgvInventory.CurrentRow.Cells["Id"].Value.ToString().Replace("'", "''") + "'";
                    }

                    DataTable dt = dvProducts.ToTable();

                    // In code mode a miss goes straight to the search popup, but only when popup
                    // search is enabled and txtData holds text; otherwise the name filters below
                    // are tried.
                    if (UseProductCode && dt.Rows.Count == 0)
                    {
                        if (InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                        {
                            ShowProductSearchPopupWindow("");
                            return;
                        }
                    }

                    // The name filters below call ToString on this cell, so a null value is turned
                    // into an empty string first.
                    if (dgvInventory.CurrentRow.Cells["Itemname"].Value == null)
                    {
                        dgvInventory.CurrentRow.Cells["Itemname"].Value = "";
                    }

                    // Set only by the first name filter; when true it stops the weighing-scale
                    // decoding further down.
                    bool FoundInItemNameContaining = false;

                    // The name fallbacks run from strictest to loosest and each one runs only
                    // while nothing has matched yet.
                    if (dt.Rows.Count == 0)
                    {
                        dvProducts.RowFilter = "";
                        // This LIKE pattern holds no wildcard, so it matches the typed item name
                        // as a whole.
                        dvProducts.RowFilter = "Itemname like('" +
                                               dgvInventory.CurrentRow.Cells["Itemname"].Value.ToString().Replace("'", "''") + "')";
                        dt = dvProducts.ToTable();
                        if (dt.Rows.Count > 0) FoundInItemNameContaining = true;
                    }


                    if (dt.Rows.Count == 0)
                    {
                        dvProducts.RowFilter = "";
                        dvProducts.RowFilter = "itemname='" +
                                               dgvInventory.CurrentRow.Cells["Itemname"].Value.ToString().Replace("'", "''") +
                                               "'";
                        dt = dvProducts.ToTable();
                    }

                    if (dt.Rows.Count == 0)
                    {
                        dvProducts.RowFilter = "";
                        // Substring match: typing "rice" keeps any item whose name contains
                        // "rice".
                        dvProducts.RowFilter = "Itemname like('%" +
                                               dgvInventory.CurrentRow.Cells["Itemname"].Value.ToString().Replace("'", "''") +
                                               "%')";
                        dt = dvProducts.ToTable();
                    }

                    if (dt.Rows.Count == 0)
                    {
                        dvProducts.RowFilter = "";
                        // Last filter: item names that start with the text in the Id cell, so a
                        // name can be typed into the code cell.
                        dvProducts.RowFilter = "Itemname like('" +
                                               Convert.ToString(dgvInventory.CurrentRow.Cells["Id"].Value).Replace("'", "''") + "%')";
                        dt = dvProducts.ToTable();
                    }


                    // ConversionFactor stays 0 unless a unit barcode gives one row; its Qty value
                    // then multiplies the per-unit rates when the row is filled.
                    double ConversionFactor = 0;
                    bool FoundInUnits = false;

                    // When no product row matched and the BarCode cell is not empty, the barcode
                    // is looked up among product units for the source warehouse.
                    if (dt.Rows.Count == 0 &&
                        dgvInventory.CurrentRow.Cells["BarCode"].FormattedValue.ToString() != "")
                    {
                        dt = new Products().GetProducts_UnitsForBarCode(
                                dgvInventory.CurrentRow.Cells["BarCode"].FormattedValue.ToString(),
                                cbFromGoDown.SelectedValue.ToString());
                        // A single unit row marks the match as unit based, which later skips cost
                        // and purchase rate and writes the barcode back from the unit row.
                        if (dt.Rows.Count == 1)
                        {
                            ConversionFactor = General.Val(dt.Rows[0]["Qty"].ToString());
                            FoundInUnits = true;
                        }
                        else if (dt.Rows.Count > 1)
                        {
                            return;
                        }
                    }

                    // The multi-barcode lookup uses the same rules and runs only when the unit
                    // lookup found no row.
                    if (dt.Rows.Count == 0 &&
                        dgvInventory.CurrentRow.Cells["BarCode"].FormattedValue.ToString() != "")
                    {
                        dt = new Products().GetProductsUnitsByMultiBarcode(
                                dgvInventory.CurrentRow.Cells["BarCode"].FormattedValue.ToString(),
                                cbFromGoDown.SelectedValue.ToString());
                        if (dt.Rows.Count == 1)
                        {
                            ConversionFactor = General.Val(dt.Rows[0]["Qty"].ToString());
                            FoundInUnits = true;
                        }
                        else if (dt.Rows.Count > 1)
                        {
                            return;
                        }
                    }

                    if (dt.Rows.Count == 0)
                    {
                        // With no match from any lookup, popup search takes over when it is
                        // enabled and txtData is not blank.
                        if (InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                        {
                            ShowProductSearchPopupWindow("");
                            return;
                        }
                    }


                    if (dt.Rows.Count == 0)
                    {
                        // Weighing-scale decoding runs only when no name filter or unit barcode
                        // matched and the business type is one of these two.
                        if (!FoundInItemNameContaining && !FoundInUnits &&
                            (MainSettings.BusinessType == BusinessTypes.KiranaStore /*kirana store*/ ||
                             MainSettings.BusinessType == BusinessTypes.SmallRestaurant)
                           )
                        {
                            // The first four branches use the configured weighing barcode type and
                            // need exactly 13 characters; because the chain is else-if, those
                            // barcodes never reach the fixed-prefix checks further down.
                            if (CustBarcode.Length == 13 &&
                                InventorySettings.WeighingScaleBarcodeType == InventorySettingsBarcodeType.Weight)
                            {
                                // Quantity format: the decoder splits the barcode into product
                                // barcode and quantity, and the shortened barcode goes back into
                                // the cell for the lookup below.
                                General.GetQtyAndBarcodeWhegingBarcode(ref CustBarcode, ref Wqty);
                                dgvInventory.CurrentRow.Cells["BarCode"].Value = CustBarcode;
                            }
                            else if (CustBarcode.Length == 13 &&
                                     InventorySettings.WeighingScaleBarcodeType == InventorySettingsBarcodeType.Price)
                            {
                                // Price format: the decoder fills wWeight and Wqty; a zero
                                // quantity becomes 1 so the line still gets a quantity.
                                General.GetPriceAndBarcodeWhegingBarcode(ref CustBarcode, ref wWeight, true, ref Wqty);
                                if (Wqty == 0) Wqty = 1;
                                dgvInventory.CurrentRow.Cells["BarCode"].Value = CustBarcode;
                            }
                            else if (CustBarcode.Length == 13 && InventorySettings.WeighingScaleBarcodeType ==
                                     InventorySettingsBarcodeType.Mix)
                            {
                                // In mixed mode the first digit picks the format; if it is not a
                                // digit, Convert throws, the catch leaves Code at 0, and the
                                // quantity branch is used.
                                int Code = 0;
                                try
                                {
                                    Code = Convert.ToInt32(CustBarcode.Substring(0, 1));
                                }
                                catch (Exception e)
                                {
                                }

                                // Example: a barcode starting with 4 takes the quantity branch and
                                // one starting with 7 takes the price branch.
                                if (Code >= 0 && Code < 6)
                                {
                                    General.GetQtyAndBarcodeWhegingBarcode(ref CustBarcode, ref Wqty);
                                    dgvInventory.CurrentRow.Cells["BarCode"].Value = CustBarcode;
                                }
                                else if (Code >= 6 && Code < 10)
                                {
                                    General.GetPriceAndBarcodeWhegingBarcode(ref CustBarcode, ref wWeight, true, ref Wqty);
                                    if (Wqty == 0) Wqty = 1;
                                    dgvInventory.CurrentRow.Cells["BarCode"].Value = CustBarcode;
                                }
                            }
                            else if (CustBarcode.Length == 13 && InventorySettings.WeighingScaleBarcodeType ==
                                     InventorySettingsBarcodeType.
                                         FenvinoPriceWeighingBarcode)
                            {
                                // This decoder takes the same references as the price decoder and
                                // gets the same zero-quantity default of 1.
                                General.GetPriceAndBarcodeWeighingBarcodeWithoutStartBit(ref CustBarcode, ref wWeight, true, ref Wqty);
                                if (Wqty == 0) Wqty = 1;
                                dgvInventory.CurrentRow.Cells["BarCode"].Value = CustBarcode;
                            }
                            else if (CustBarcode.Length == 14 && CustBarcode.Substring(0, 3) == "108")
                            {
                                General.GetQtyAndBarcodeWhegingBarcode(ref CustBarcode, ref Wqty, false);
                                dgvInventory.CurrentRow.Cells["BarCode"].Value = CustBarcode;
                            }
                            else if (CustBarcode.Length == 14 && CustBarcode.Substring(0, 2) == "28")
                            {
                                General.GetPriceAndBarcodeWhegingBarcode(ref CustBarcode, ref wWeight, false, ref Wqty);
                                if (Wqty == 0) Wqty = 1;
                                dgvInventory.CurrentRow.Cells["BarCode"].Value = CustBarcode;
                            }
                            else if (CustBarcode.Length == 13 && CustBarcode.Substring(0, 2) == "29")
                            {
                                General.GetQtyAndBarcodeWhegingBarcode(ref CustBarcode, ref Wqty, false);
                                dgvInventory.CurrentRow.Cells["BarCode"].Value = CustBarcode;
                            }
                            else if (CustBarcode.Length == 13 && CustBarcode.Substring(0, 1) == "2")
                            {
                                General.GetPriceAndBarcodeWhegingBarcode(ref CustBarcode, ref wWeight, false, ref Wqty);
                                if (Wqty == 0) Wqty = 1;
                                dgvInventory.CurrentRow.Cells["BarCode"].Value = CustBarcode;
                            }
                            else if (CustBarcode.Length > 14 && CustBarcode.Substring(0, 2) == "22")
                            {
                                General.GetPriceAndBarcodeWhegingBarcode(ref CustBarcode, ref wWeight, false, ref Wqty);
                                if (Wqty == 0) Wqty = 1;
                                dgvInventory.CurrentRow.Cells["BarCode"].Value = CustBarcode;
                            }


                            // Whether or not a decoder ran, sales products are searched by the
                            // BarCode cell, the product code, the warehouse id and the voucher
                            // type, and the result replaces dt.
                            dvProducts =
                                new Products()
                                    .GetProductsForSalesTransactionsByCode(
                                        dgvInventory.CurrentRow.Cells["BarCode"].FormattedValue.ToString(),
                                        ProdCode, gid, VOUCHERTYPE, false).DefaultView;
                            dt = dvProducts.ToTable();

                            // Asks the grid for the column to focus after BarCode; -1 means it
                            // found none.
                            var ColNO = dgvInventory.GetNextVisibleColumn(
                                "docslno",
                                dgvInventory.Columns["BarCode"].Index);

                            // A row that already has a weighed quantity uses the fallback focus
                            // below instead of the next column.
                            if (General.Val(dgvInventory.CurrentRow.Cells["Wqty"].Value) > 0)
                            {
                                ColNO = -1;
                            }

                            if (ColNO != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[ColNO, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                // A row that already carries a document serial number sends focus
                                // to the first writable column of the first free row; otherwise
                                // focus returns to the item name cell so it can be corrected.
                                if (General.Val(dgvInventory.CurrentRow.Cells["docslno"].Value) > 0)
                                {
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex,
                                        dgvInventory.FirstFreeRow];
                                }
                                else
                                {
                                    dgvInventory.CurrentCell = dgvInventory[
                                        dgvInventory.Columns["itemname"].Index, dgvInventory.CurrentCell.RowIndex];
                                }
                            }

                            // When only weighing-scale products may be scanned, a single match
                            // whose ShowProductOnPop is false is rejected.
                            if (InventorySettings.AllowOnlyScanProductMarkedAsWeighingScaleItems && dt.Rows.Count == 1)
                            {
                                if (!Convert.ToBoolean(dt.Rows[0]["ShowProductOnPop"].ToString()))
                                {
                                    // The scanned value and the entry box are cleared so the next
                                    // scan starts empty.
                                    dgvInventory.CurrentCell.Value = "";
                                    txtData.Text = "";
                                    try
                                    {
                                        // The warning sound comes from Sounds under the current
                                        // working directory; if it cannot be played the error is
                                        // ignored.
                                        SoundPlayer simpleSound = new SoundPlayer(Environment.CurrentDirectory.ToString() + @"\Sounds\WrongBarcodeScanned.wav");
                                        simpleSound.Play();
                                    }
                                    catch (Exception e)
                                    {
                                    }

                                    // With this setting on, the modal stop dialog waits for the
                                    // user before scanning goes on.
                                    if (InventorySettings.StopScanningOnWrongBarcodeInSales)
                                    {
                                        new PelneTo.frmStopScanning().ShowDialog();
                                    }



                                    // Returning here leaves the row unfilled.
                                    return;
                                }
                            }
                        }
                    }

                    // Several matches open the batch grid, given the first row's Id and its code
                    // and item name joined by four spaces.
                    if (dt.Rows.Count > 1)
                    {
                        LoadBatchGridToShowMultiProducts(
                            Convert.ToInt64(dt.Rows[0]["Id"].ToString()),
                            dt.Rows[0]["Code"].ToString() + "    " + dt.Rows[0]["ItemName"].ToString());
                    }
                    else if (dt.Rows.Count == 1)
                    {
                        // With duplicate warnings on, a true result from the duplicate check for
                        // this code and batch serial stops before anything is written.
                        if (chkDuplicationMessage.Checked)
                            if (CheckDuplicateItem(dt.Rows[0]["Code"].ToString(), dt.Rows[0]["docbatchslno"].ToString()))
                                return;
                        // The row header shows a 1-based row number, so the third row shows "3".
                        dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                        dgvInventory.CurrentRow.Cells["BarCode"].Value = dt.Rows[0]["BarCode"].ToString();
                        dgvInventory.CurrentRow.Cells["Itemname"].Value = dt.Rows[0]["Itemname"].ToString();
                        dgvInventory.CurrentRow.Cells["PartNo"].Value = dt.Rows[0]["PartNo"].ToString();
                        dgvInventory.CurrentRow.Cells["machinecode"].Value = dt.Rows[0]["Code"].ToString();
                        dgvInventory.CurrentRow.Cells["docslno"].Value = dt.Rows[0]["docslno"].ToString();
                        dgvInventory.CurrentRow.Cells["Expirydate"].Value = dt.Rows[0]["Expirydate"].ToString();
                        dgvInventory.CurrentRow.Cells["Mfgdate"].Value = dt.Rows[0]["Mfgdate"].ToString();
                        dgvInventory.CurrentRow.Cells["Serialno"].Value = dt.Rows[0]["Serialno"].ToString();
                        dgvInventory.CurrentRow.Cells["Gstpercent"].Value = dt.Rows[0]["Gstpercent"].ToString();
                        dgvInventory.CurrentRow.Cells["cessPercentage"].Value = dt.Rows[0]["cessPercentage"].ToString();
                        dgvInventory.CurrentRow.Cells["productGroup"].Value = dt.Rows[0]["productGroup"].ToString();
                        dgvInventory.CurrentRow.Cells["category"].Value = dt.Rows[0]["category"].ToString();
                        dgvInventory.CurrentRow.Cells["subcategory"].Value = dt.Rows[0]["subcategory"].ToString();

                        // The default quantity of 1 is written only into an empty quantity cell,
                        // so a quantity already typed stays.
                        if (InventorySettings.SetDefaultQty)
                        {
                            if (dgvInventory.CurrentRow.Cells["docqty"].FormattedValue.ToString() == "")
                            {
                                dgvInventory.CurrentRow.Cells["docqty"].Value = "1";
                            }
                        }

                        if (AddQty != "0")
                        {
                            dgvInventory.CurrentRow.Cells["Wqty"].Value = AddQty;
                        }

                        // A decoded weighed quantity replaces both a typed quantity and the
                        // default; for example Wqty 0.75 makes docqty "0.75".
                        if (Wqty > 0)
                            dgvInventory.CurrentRow.Cells["docqty"].Value = Wqty.ToString();

                        dgvInventory.CurrentRow.Cells["unitname"].Value =
                            dt.Rows[0]["unitname"].ToString();
                        // Units, MRP and document MRP are passed through General.Val and shown in
                        // the shared numeric format; both MRP cells come from the same mrp column.
                        dgvInventory.CurrentRow.Cells["docunits"].Value =
                            General.Val(dt.Rows[0]["units"].ToString()).ToString(General.GetNumericFormat());
                        dgvInventory.CurrentRow.Cells["mrp"].Value =
                            General.Val(dt.Rows[0]["mrp"].ToString()).ToString(General.GetNumericFormat());
                        dgvInventory.CurrentRow.Cells["docMRP"].Value =
                            General.Val(dt.Rows[0]["mrp"].ToString()).ToString(General.GetNumericFormat());

                        // Cost and purchase rate are left untouched for unit-barcode matches.
                        if (!FoundInUnits)
                        {
                            dgvInventory.CurrentRow.Cells["docCost"].Value =
                                General.Val(dt.Rows[0]["cost"].ToString()).ToString(General.GetNumericFormat());
                            dgvInventory.CurrentRow.Cells["docPRate"].Value =
                                General.Val(dt.Rows[0]["prate"].ToString()).ToString(General.GetNumericFormat());
                        }

                        // Stock is read for the product code just written into machinecode, once
                        // for the source warehouse and once for the destination.
                        dgvInventory.CurrentRow.Cells["Fromgodownstock"].Value =
                            new Products().GetProductWarehouseStockdetails(
                                dgvInventory.CurrentRow.Cells["machinecode"].Value.ToString(),
                                cbFromGoDown.SelectedValue.ToString());

                        dgvInventory.CurrentRow.Cells["Togodownstock"].Value =
                            new Products().GetProductWarehouseStockdetails(
                                dgvInventory.CurrentRow.Cells["machinecode"].Value.ToString(),
                                cbToGoDown.SelectedValue.ToString());

                        // For a unit match the per-unit rate and discount price are scaled by the
                        // unit's Qty; for example rateperunit 10 with Qty 12 puts 120 in both
                        // docrate and mrp, replacing the MRP set above.
                        if (ConversionFactor > 0)
                        {
                            double value = General.Val(dt.Rows[0]["rateperunit"].ToString());

                            dgvInventory.CurrentRow.Cells["docrate"].Value =
                                dgvInventory.CurrentRow.Cells["mrp"].Value = value * ConversionFactor;
                            double value1 = General.Val(dt.Rows[0]["dprice"].ToString());
                            dgvInventory.CurrentRow.Cells["DocDPrice"].Value = value1 * ConversionFactor;
                        }
                        else
                        {
                            // Without a conversion factor the rate goes in as a plain number and
                            // the discount price as formatted text.
                            dgvInventory.CurrentRow.Cells["docrate"].Value =
                                General.Val(dt.Rows[0]["rateperunit"].ToString());
                            dgvInventory.CurrentRow.Cells["DocDPrice"].Value =
                                General.Val(dt.Rows[0]["dprice"].ToString())
                                    .ToString(General.GetNumericFormat());
                        }

                        // When the sales-price option is ticked, the voucher is Sales and spprice
                        // is above zero, the special price replaces the rate worked out above.
                        if (chkUserSalesPriceForStockTransfer.Checked &&
                            General.Val(dt.Rows[0]["spprice"].ToString()) > 0 && VOUCHERTYPE == CydaVo.Masters.Vouchers.Sales)
                        {
                            dgvInventory.CurrentRow.Cells["docrate"].Value =
                                General.Val(dt.Rows[0]["spprice"].ToString())
                                    .ToString(General.GetNumericFormat());
                        }

                        // For unit matches with a barcode that parses above zero, the unit row's
                        // barcode is written back in numeric format.
                        if (FoundInUnits && General.Val(dt.Rows[0]["BarCode"].ToString()) > 0)
                        {
                            dgvInventory.CurrentRow.Cells["BarCode"].Value =
                                General.Val(dt.Rows[0]["BarCode"].ToString()).ToString(General.GetNumericFormat());
                        }

                        dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                        // Focus moves to the next visible column after Gstpercent; if there is
                        // none, it goes to the first writable column of the next row.
                        int cbc = dgvInventory.GetNextVisibleColumn(
                            "Docid",
                            dgvInventory.Columns["Gstpercent"].Index);

                        if (cbc != -1)
                        {
                            dgvInventory.CurrentCell = dgvInventory[cbc, dgvInventory.CurrentCell.RowIndex];
                        }
                        else
                        {
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex,
                                dgvInventory.CurrentCell.RowIndex + 1];
                        }


                        // The Save button is only ever enabled here, never disabled, and not in a
                        // closed financial year.
                        if (General.FINACIALYEARSTATUS != "1" && UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                        // The summary setting saved before the lookups is put back only when the
                        // row has been filled.
                        dgvInventory.ShowAutoSummary = orgAutoSummary;
                    }

                    dgvInventory.ShowAutoSummary = true;
                }

    }
}
