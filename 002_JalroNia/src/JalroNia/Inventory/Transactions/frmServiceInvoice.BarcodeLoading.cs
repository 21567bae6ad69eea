/*
 * Resolves the code typed or scanned into the Barcode cell of the current dgvInventory row into
 * one product and fills that row with its description, units, tax, rate, discounts and stock
 * figure. For Optical business types, weighing-scale style barcodes are split first by helper
 * methods that rewrite the code and yield a quantity or a price. A product list fetched for the
 * selected warehouse is then narrowed by trying several columns in turn until some rows match. If
 * none match, a unit lookup is tried. Several matches open a chooser grid, exactly one fills the
 * row and moves focus onward, and none clears the row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using IxdeNex.Reports;
using System.Drawing.Printing;
using IxdeNex;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using System.Net.Http;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors.Repository;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using System.Net.Http.Headers;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmServiceInvoice : ZenbeVia.Windows.Forms.Form
    {
        private void LoadProductDetailsByAutoBarcode(Boolean UseProductCode = false)
        {

            double qty = 0;
            DataView SortedView = new DataView();

            System.Data.DataTable dt = new System.Data.DataTable();

            double Repqty = 0;
            double Prate = 0;
            string BarCode = "";
            BarCode = dgvInventory.CurrentRow.Cells["Barcode"].FormattedValue.ToString();

            if ((ZenbeVia.Settings.MainSettings.BusinessType == "Optical") || (ZenbeVia.Settings.MainSettings.BusinessType == "TextileWithOptical"))
            {
                // Branch order matters: a 14-character code starting "020" goes to the quantity
                // helper before the broader "02" test, and a 13-character "02" code goes there
                // before the plain "0" test. Quantity helpers put their result in Repqty, while
                // price helpers put theirs in Prate and force Repqty to 1.
                if ((BarCode.Length == 13) && (ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "5") && (BarCode.Substring(0, 1) == "2"))
                {
                    Repqty = 0;
                    GetQtyAndBarcodeWhegingBarcode(ref BarCode, ref Repqty, true);
                    // The cell is overwritten with the rewritten code, because every lookup below
                    // reads the code back from the cell rather than from the local variable.
                    dgvInventory.CurrentRow.Cells["Barcode"].Value = BarCode;
                }
                else if ((BarCode.Length == 13) && (ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "6") && (BarCode.Substring(0, 1) == "2"))
                {
                    Repqty = 0;
                    GetPriceAndBarcodeWhegingBarcode(ref BarCode, ref Prate, true);
                    Repqty = 1;
                    dgvInventory.CurrentRow.Cells["Barcode"].Value = BarCode;
                }
                else if ((BarCode.Length == 14) && (BarCode.Substring(0, 3) == "020"))
                {
                    Repqty = 0;
                    GetQtyAndBarcodeWhegingBarcode(ref BarCode, ref Repqty, false);
                    dgvInventory.CurrentRow.Cells["Barcode"].Value = BarCode;
                }
                else if ((BarCode.Length == 14) && (BarCode.Substring(0, 2) == "02"))
                {
                    Repqty = 0;
                    GetPriceAndBarcodeWhegingBarcode(ref BarCode, ref Prate, false);
                    Repqty = 1;
                    dgvInventory.CurrentRow.Cells["Barcode"].Value = BarCode;
                }
                else if ((BarCode.Length == 13) && (BarCode.Substring(0, 2) == "02"))
                {
                    Repqty = 0;
                    GetQtyAndBarcodeWhegingBarcode(ref BarCode, ref Repqty, false);
                    dgvInventory.CurrentRow.Cells["Barcode"].Value = BarCode;
                }
                else if ((BarCode.Length == 13) && (BarCode.Substring(0, 1) == "0"))
                {
                    Repqty = 0;
                    GetPriceAndBarcodeWhegingBarcode(ref BarCode, ref Prate, false);
                    Repqty = 1;
                    dgvInventory.CurrentRow.Cells["Barcode"].Value = BarCode;
                }
                else if ((BarCode.Length > 14) && (BarCode.Substring(0, 2) == "00"))
                {
                    Repqty = 0;
                    GetPriceAndBarcodeWhegingBarcode(ref BarCode, ref Prate, false);
                    Repqty = 1;
                    dgvInventory.CurrentRow.Cells["Barcode"].Value = BarCode;
                }

            }


            string UnitFormattedValue = "";
            UnitFormattedValue = dgvInventory.CurrentRow.Cells["Unit"].FormattedValue.ToString();

            // An empty Unit cell falls back to SUnit, so the product query always gets a unit when
            // either column holds one.
            if (UnitFormattedValue == "")
                UnitFormattedValue = dgvInventory.CurrentRow.Cells["SUnit"].FormattedValue.ToString();


            // The lookups and the stock figure below all use the warehouse selected in cbWarehouse,
            // or warehouse 1 when the combo shows none.
            long WarehouseId = 1;
            if (this.cbWarehouse.Text != "")
                WarehouseId = Convert.ToInt64("0" + this.cbWarehouse.SelectedValue?.ToString());
            dt = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["Barcode"].FormattedValue.ToString(), UnitFormattedValue, WarehouseId, VOUCHERTYPE, false);
            // SortedView stays bound to this first result table even after dt is reassigned, so
            // each later RowFilter below searches the full fetched list again, not the previous
            // filtered copy.
            SortedView = dt.DefaultView;

            bool TempAutoSummary = dgvInventory.ShowAutoSummary;
            // Auto summary is switched off while cells are filled one by one, and the saved state
            // is put back before the method leaves.
            dgvInventory.ShowAutoSummary = false;

            if (!UseProductCode)
                SortedView.RowFilter = "Barcode=" + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Barcode"].Value.ToString());
            else
                SortedView.RowFilter = "ProductCode='" + dgvInventory.CurrentRow.Cells["Barcode"].Value.ToString().Replace("'", "''") + "'";

            dt = SortedView.ToTable();



            // Each fallback runs only while nothing has matched, in this order: product code, MRP
            // barcode, batch number, alternate product code, alternate barcode, then a substring
            // match on the full description. The first step that finds rows wins.
            if (dt.Rows.Count == 0)
            {
                SortedView.RowFilter = "";
                SortedView.RowFilter = "ProductCode='" + dgvInventory.CurrentRow.Cells["Barcode"].Value.ToString().Replace("'", "''") + "'";
                dt = SortedView.ToTable();
            }

            bool MRPBarCodeFound = false;
            if (dt.Rows.Count == 0)
            {
                SortedView.RowFilter = "";
                SortedView.RowFilter = "MRPBarCode='" + dgvInventory.CurrentRow.Cells["Barcode"].Value.ToString().Replace("'", "''") + "'";
                dt = SortedView.ToTable();

                // A batch-number match also sets MRPBarCodeFound, so it takes the same quantity
                // and pricing path as an MRP barcode match.
                if (dt.Rows.Count > 0)
                    MRPBarCodeFound = true;


            }

            if (dt.Rows.Count == 0)
            {
                SortedView.RowFilter = "";
                SortedView.RowFilter = "BATCHNo='" + dgvInventory.CurrentRow.Cells["Barcode"].Value.ToString().Replace("'", "''") + "'";
                dt = SortedView.ToTable();

                if (dt.Rows.Count > 0)
                    MRPBarCodeFound = true;
            }

            bool AlternateProductCode = false;
            if (dt.Rows.Count == 0)
            {
                SortedView.RowFilter = "";
                SortedView.RowFilter = "AlternateProductCode='" + dgvInventory.CurrentRow.Cells["Barcode"].Value.ToString().Replace("'", "''") + "'";
                dt = SortedView.ToTable();


                if (dt.Rows.Count > 0)
                    AlternateProductCode = true;
            }

            if (dt.Rows.Count == 0)
            {
                SortedView.RowFilter = "";
                SortedView.RowFilter = "AlternateBarCode='" + dgvInventory.CurrentRow.Cells["Barcode"].Value.ToString().Replace("'", "''") + "'";
                dt = SortedView.ToTable();

                if (dt.Rows.Count > 0)
                    AlternateProductCode = true;
            }

            if (dt.Rows.Count == 0)
            {
                SortedView.RowFilter = "";
                // The description search can return many rows (typing "shirt" matches every
                // description containing it), which sends the flow to the multi-product chooser
                // below.
                SortedView.RowFilter = "FullProductDescription like '%" + dgvInventory.CurrentRow.Cells["Barcode"].Value.ToString().Replace("'", "''") + "%'";
                dt = SortedView.ToTable();

            }




            if (dt.Rows.Count == 0)
            {
                // This unit lookup replaces dt entirely. With one row, its Qty becomes the rate
                // multiplier, and that row continues into the fill branch. With several rows, the
                // summary is restored and the method stops without touching the row.
                dt = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["Barcode"].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if (dt.Rows.Count == 1)
                    qty = ZenbeVia.General.Val(dt.Rows[0]["Qty"].ToString());
                else if (dt.Rows.Count > 1)
                {
                    dgvInventory.ShowAutoSummary = TempAutoSummary;
                    return;
                }


            }

            // Several matches fill nothing here. The chooser grid is opened using the first row's
            // FPID and a "description - size" label.
            if (dt.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dt.Rows[0]["FPID"].ToString()), dt.Rows[0]["ProductDescription"].ToString() + " - " + dt.Rows[0]["Size"].ToString());
                dgvInventory.ShowAutoSummary = TempAutoSummary;
            }
            else if (dt.Rows.Count == 1)
            {

                // The Barcode cell is replaced by the product code, so whatever was typed (a
                // description fragment, an MRP barcode) is normalised to the code.
                dgvInventory.CurrentRow.Cells["Barcode"].Value = dt.Rows[0]["ProductCode"].ToString();
                dgvInventory.CurrentRow.Cells["ProductDescription"].Value = dt.Rows[0]["ProductDescription"].ToString();
                dgvInventory.CurrentRow.Cells["Size"].Value = dt.Rows[0]["Size"].ToString();
                dgvInventory.CurrentRow.Cells["FPID"].Value = dt.Rows[0]["FPID"].ToString();

                dgvInventory.CurrentRow.Cells["TaxCategory"].Value = dt.Rows[0]["taxCatgID"].ToString();

                dgvInventory.CurrentRow.Cells["SUnit"].Value = dt.Rows[0]["Unit"].ToString();
                dgvInventory.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["Unit"].ToString();
                dgvInventory.CurrentRow.Cells["CESS"].Value = dt.Rows[0]["CessPercent"].ToString();
                dgvInventory.CurrentRow.Cells["WholeSaleCategory"].Value = dt.Rows[0]["WholeSaleCategory"].ToString();
                dgvInventory.CurrentRow.Cells["BatchNo"].Value = dt.Rows[0]["BatchNo"].ToString();


                dgvInventory.CurrentRow.Cells["MRP"].Value = dt.Rows[0]["MRP"].ToString();

                dgvInventory.CurrentRow.Cells["PurchaseDescription"].Value = dt.Rows[0]["PurchaseDescription"].ToString();


                // The default quantity of 1 is written only when Quantity is still blank, so a
                // quantity already typed is kept.
                if ((Boolean)ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    if (dgvInventory.CurrentRow.Cells["Quantity"].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells["Quantity"].Value = "1";
                    }
                }

                // Repqty is only positive here when a weighing barcode supplied it. It goes to the
                // Qty column, not to Quantity.
                if (Repqty > 0)
                    dgvInventory.CurrentRow.Cells["Qty"].Value = Repqty.ToString();


                // When the product reports in a different unit, the unit details supply the
                // display unit and a conversion factor. The factor becomes qty and multiplies the
                // rate later, so with a factor of 12 and an MRK of 10, Rate becomes 120.
                if (Convert.ToInt32(dt.Rows[0]["ReportingNumber"].ToString()) > 0 && dt.Rows[0]["ReportingUnit"].ToString() != dt.Rows[0]["Unit"].ToString())
                {
                    DataSet ds1 = new System.Data.DataSet();
                    ds1 = new UnitofMeasures().LoadUnitDetails(dt.Rows[0]["BaseUnit"].ToString(), dt.Rows[0]["SUnit"].ToString());
                    if (ds1.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells["Unit"].Value = ds1.Tables[0].Rows[0]["Unit"].ToString();
                        qty = Convert.ToDouble(ds1.Tables[0].Rows[0]["ConversionFactor"].ToString());
                    }


                    dgvInventory.CurrentRow.Cells["BaseUnit"].Value = dt.Rows[0]["BaseUnit"].ToString();
                }

                // An MRP barcode or batch match takes qty from the row's QTY column and shows
                // MRPQty as the entered Quantity. The alternate-code block below does the same
                // with AlternateQty.
                if (MRPBarCodeFound)
                {
                    dgvInventory.CurrentRow.Cells["MRPBarCode"].Value = dt.Rows[0]["MRPBarCode"].ToString();
                    dgvInventory.CurrentRow.Cells["ProductCode"].Value = dt.Rows[0]["Barcode"].ToString();

                    qty = Convert.ToDouble(ZenbeVia.General.Val(dt.Rows[0]["QTY"].ToString()));
                    dgvInventory.CurrentRow.Cells["Quantity"].Value = (ZenbeVia.General.Val(dt.Rows[0]["MRPQty"].ToString())).ToString(ZenbeVia.General.GetNumericFormat());

                }

                if (AlternateProductCode)
                {
                    dgvInventory.CurrentRow.Cells["AlternateProductCode"].Value = dt.Rows[0]["AlternateProductCode"].ToString();
                    dgvInventory.CurrentRow.Cells["ProductCode"].Value = dt.Rows[0]["Barcode"].ToString();

                    qty = Convert.ToDouble(ZenbeVia.General.Val(dt.Rows[0]["QTY"].ToString()));
                    dgvInventory.CurrentRow.Cells["Quantity"].Value = (ZenbeVia.General.Val(dt.Rows[0]["AlternateQty"].ToString())).ToString(ZenbeVia.General.GetNumericFormat());

                }


                // Pricing depends on how the product was found. MRP and batch matches use
                // PurchasePrice × qty, and alternate-code matches use MRK × qty. Each applies only
                // when its own price column is zero and qty is positive; otherwise Rate is left as
                // already set. Other matches use MRK × qty, or plain MRK when qty is zero.
                if (MRPBarCodeFound)
                {
                    if (ZenbeVia.General.Val(dt.Rows[0]["AlternateProductPrice"].ToString()) == 0)
                    {
                        if (qty > 0)
                        {
                            double DRate = ZenbeVia.General.Val(dt.Rows[0]["PurchasePrice"].ToString());
                            dgvInventory.CurrentRow.Cells["Rate"].Value = DRate * qty;
                        }
                    }
                }
                else if (AlternateProductCode)
                {

                    if (ZenbeVia.General.Val(dt.Rows[0]["AlternateBarCodePrice"].ToString()) == 0)
                    {
                        if (qty > 0)
                        {
                            double DRate = ZenbeVia.General.Val(dt.Rows[0]["MRK"].ToString());
                            dgvInventory.CurrentRow.Cells["Rate"].Value = DRate * qty;
                        }
                    }


                }
                else
                {
                    if (qty > 0)
                    {
                        double DRate = ZenbeVia.General.Val(dt.Rows[0]["MRK"].ToString());
                        dgvInventory.CurrentRow.Cells["Rate"].Value = DRate * qty;
                    }
                    else
                        dgvInventory.CurrentRow.Cells["Rate"].Value = ZenbeVia.General.Val(dt.Rows[0]["MRK"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }

                Repqty = 0;
                // Repqty is reused to hold the sales price for the chosen price category and
                // batch. A nonzero price overrides the Rate computed above and brings that
                // category's discount with it.
                Repqty = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["FPID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["BATCHNo"].Value));

                if (Repqty != 0)
                {
                    dgvInventory.CurrentRow.Cells["Rate"].Value = Repqty;
                    Double Rk = 0;
                    Rk = new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["FPID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["BATCHNo"].Value));
                    dgvInventory.CurrentRow.Cells["ItemDiscount"].Value = Rk;
                }

                if (Repqty != 0)
                {
                    dgvInventory.CurrentRow.Cells["AMOUNT"].Value = Repqty;
                    double BDis = 0;
                    BDis = new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["FPID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["BATCHNo"].Value));


                    if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                    {
                        LoadSchemeDiscount(Convert.ToInt64(dt.Rows[0]["FPID"].ToString()));

                        // The larger of the category discount and the scheme discount
                        // (SchemeDiscount, set by LoadSchemeDiscount) is kept. For example, 5 and
                        // 8 give a bill discount of 8.
                        if (BDis < SchemeDiscount)
                        {
                            BDis = SchemeDiscount;

                        }

                    }

                    dgvInventory.CurrentRow.Cells["BillDiscount"].Value = BDis;
                }
                else
                {
                    // Without a category price, the bill discount comes only from the scheme, and
                    // only when schemes are maintained. Otherwise the BillDiscount cell is left as
                    // it was.
                    if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                    {
                        LoadSchemeDiscount(Convert.ToInt64(dt.Rows[0]["FPID"].ToString()));
                        dgvInventory.CurrentRow.Cells["BillDiscount"].Value = SchemeDiscount;

                    }

                }


                dgvInventory.CurrentRow.Cells["Reportingnumber"].Value = dt.Rows[0]["Reportingnumber"].ToString();



                // The stock query runs only when the Qtys column is visible, which saves a
                // database call per scanned item when it is hidden.
                if (dgvInventory.Columns["Qtys"].Visible)
                    dgvInventory.CurrentRow.Cells["Qtys"].Value = new Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["ProductDescription"].Value.ToString(), WarehouseId.ToString());
                dgvInventory.CurrentRow.Cells["ReportingNumbers"].Value = dgvInventory.CurrentRow.Cells["Reportingnumber"].Value;


                double ItemAmount = 0;
                double ctaxrate = 0;

                // The IGST text gets a "0" prefix so an empty cell parses as 0, and "12" becomes
                // "012", which is still 12.
                ctaxrate = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["IGST"].Value.ToString());

                if (ctaxrate > 0 && chkShowRateBeforeTax.Checked)
                {
                    // The rate is treated as tax-inclusive and the tax is backed out: a rate of
                    // 118 at 18% gives 118 / 1.18 = 100.
                    ItemAmount = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["Rate"].Value.ToString()) / (1 + (ctaxrate / 100));

                    dgvInventory.CurrentRow.Cells["ExclusiveAmount"].Value = ItemAmount.ToString(ZenbeVia.General.GetNumericFormat());
                }

                // Prate is only positive when a price-type weighing barcode was decoded above.
                if (Prate > 0)
                    dgvInventory.CurrentRow.Cells["DiscRate"].Value = Prate.ToString();

                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                int Col = dgvInventory.GetNextVisibleColumn("ItemWiseDiscountAmt", dgvInventory.Columns["Qty"].Index);

                // When GetNextVisibleColumn returns -1, focus jumps to the first writable column
                // of the next row, so scanning can continue on a fresh line.
                if (Col != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[Col, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }

                if (chkShowProductInfoPopus.Checked)
                {
                    RefreshProductInfo(dt.Rows[0]["ProductDescription"].ToString());
                }

                // Save is enabled by the add right first, and the inventory-entry setting is
                // applied afterwards, so a disabled setting always wins.
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;

                if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry) { btnSave.Enabled = false; btnEdit.Enabled = false; btnDelete.Enabled = false; }

                dgvInventory.ShowAutoSummary = TempAutoSummary;


            }

            else
            {

                if (dt.Rows.Count > 1)
                {
                    return;

                }
                else
                {
                    // No match clears the description and expiry text and sends focus to
                    // ProductDescription for a manual search. A product-code lookup sends focus
                    // back to Barcode so the code can be retyped.
                    if (dt.Rows.Count == 0)
                    {
                        dgvInventory.CurrentRow.Cells["ProductDescription"].Value = "";
                        dgvInventory.CurrentRow.Cells["ExpiryDateText"].Value = "";
                        dgvInventory.ShowAutoSummary = TempAutoSummary;

                        if (!UseProductCode)
                            dgvInventory.CurrentCell = dgvInventory["ProductDescription", dgvInventory.CurrentCell.RowIndex];
                        else
                            dgvInventory.CurrentCell = dgvInventory["Barcode", dgvInventory.CurrentCell.RowIndex];
                    }
                }
            }
        }
    }
}
