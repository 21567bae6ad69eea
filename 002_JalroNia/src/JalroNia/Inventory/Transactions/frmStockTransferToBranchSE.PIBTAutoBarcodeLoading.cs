/*
 * Resolves a scanned barcode or a product code into one product and fills a given row of the
 * branch stock-transfer grid with its details, quantity, branch stock and price. Candidate
 * products for the chosen warehouse and voucher type are fetched once, and a fixed sequence of row
 * filters is then tried on that view until one yields rows. Matches on batch-date or box/pallet
 * barcodes set flags that later choose the units per strip or per box. If nothing matches, unit
 * barcodes are queried: several matches open a batch grid for picking, none may open the search
 * popup, and exactly one fills the row, recalculates its amount and moves the current cell on. The
 * grid's auto summary is switched off during the work and restored only at the end of the
 * single-match path.
 */
#region [Namespace Inclusion]

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;

using JalroNia;
using System.Linq;
using TaxProEWB.API;
using DevExpress.XtraGrid.Columns;
#endregion

namespace JalroNia.Inventory.Transactions
{
	/// <summary>
	/// Summary description for frmStockTransferToBranchSE.
	/// </summary>
	public partial class frmStockTransferToBranchSE : ZenbeVia.Windows.Forms.Form
	{
        /// <summary>
        /// Fills grid row i. UseProductCode picks lookup by code instead of barcode; qty and Free
        /// are written into the row as given.
        /// </summary>
        private void LoadProductDetailsByAutoBarcodeForPIBT(bool UseProductCode = false, string barcode= "", string code= "", string qty="", int i = 0, string Free = "")
        {
            DataView v = new DataView();
            string FinalManuBarcode = "";
            // Defaults to warehouse 1; when warehouses are maintained, "0" is prefixed so a null
            // selection gives 0 (selected 3 becomes "03", which is 3).
            long lWareHouse = 1;
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                lWareHouse = Convert.ToInt64("0" + cbWarehouse.SelectedValue);


            // On the code path the barcode argument is passed empty, so only the code narrows the
            // fetch.
            if (UseProductCode)
            {
                v = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode("", code, lWareHouse, VOUCHERTYPE, false).DefaultView;
            }
            else
            {
                v = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(barcode, code, lWareHouse, VOUCHERTYPE, false).DefaultView;
            }

            // Saved and switched off here; the early returns and the multi-match and no-match
            // branches leave it off.
            var ShowAutoSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;

            if (!UseProductCode)
            {
                // The barcode path first compares the Mobile column as a number with the numeric
                // value of the barcode; the code path matches pcode as text.
                v.RowFilter = "Mobile=" + ZenbeVia.General.Val(barcode.ToString()) + "";
            }
            else
            {
                v.RowFilter = "pcode='" + code.ToString() + "'";
            }
            DataTable dt = v.ToTable();

            // With no code match and the popup option on and text entered, the Code search popup
            // opens and the method stops. A match still opens it when multi-warehouse billing is
            // on and the last popup warehouse ID is 0.
            if (UseProductCode)
            {
                if (dt.Rows.Count == 0)
                {
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("Code");
                        return;
                    }

                }
                else
                {
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("Code");
                        return;
                    }
                }
            }

            // Fallback chain: each filter is cleared, then the next column is tried only while the
            // table is still empty, so the first matching column wins. The order is Barcode,
            // ExpiryDateBarCode, ManufacturingDateBarCode, BoxBarCode, PalletBarCode,
            // MobileBarCode, PCode, BARCODE1, BARCODE2. Every step uses the barcode argument.
            if (dt.Rows.Count == 0)
            {
                v.RowFilter = "";
                v.RowFilter = "Barcode='" + barcode.ToString() + "'";
                dt = v.ToTable();
            }
            // Set only for an expiry- or manufacturing-date barcode match; later selects
            // BQntyPerStrip as the unit multiplier.
            bool bBatchRow = false;
            if (dt.Rows.Count == 0)
            {
                v.RowFilter = "";
                v.RowFilter = "ExpiryDateBarCode='" + barcode.ToString() + "'";
                dt = v.ToTable();
                if (dt.Rows.Count > 0) bBatchRow = true;
            }
            if (dt.Rows.Count == 0)
            {
                v.RowFilter = "";
                v.RowFilter = "ManufacturingDateBarCode='" + barcode.ToString() + "'";
                dt = v.ToTable();
                if (dt.Rows.Count > 0) bBatchRow = true;
            }
            

            // Set only for a box or pallet barcode match; later selects BQntyPerBox as the unit
            // multiplier.
            bool bGodownRow = false;
            if (dt.Rows.Count == 0)
            {
                v.RowFilter = "";
                v.RowFilter = "BoxBarCode='" + barcode.ToString() + "'";
                dt = v.ToTable();
                if (dt.Rows.Count > 0) bGodownRow = true;
            }
            if (dt.Rows.Count == 0)
            {
                v.RowFilter = "";
                v.RowFilter = "PalletBarCode='" + barcode.ToString() + "'";
                dt = v.ToTable();
                if (dt.Rows.Count > 0) bGodownRow = true;
            }
            if (dt.Rows.Count == 0)
            {
                v.RowFilter = "";
                v.RowFilter = "MobileBarCode='" + barcode.ToString() + "'";
                dt = v.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                v.RowFilter = "";
                v.RowFilter = "PCode='" + barcode.ToString() + "'";
                dt = v.ToTable();
            }

            if (dt.Rows.Count == 0)
            {
                v.RowFilter = "";
                v.RowFilter = "BARCODE1='" + barcode.ToString() + "'";
                dt = v.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                v.RowFilter = "";
                v.RowFilter = "BARCODE2='" + barcode.ToString() + "'";
                dt = v.ToTable();
            }
            if (dt.Rows.Count == 1)
            {
                v.RowFilter = "";
                v.RowFilter = "STRENGTH='" + barcode.ToString() + "'";
                if (dt.Rows.Count == 1)
                {
                    // Compares the single row's batch and product pack sizes as whole numbers. For
                    // example, BQntyPerStrip 10 and QntyPerStrip 10 mark a batch row.
                    // Convert.ToInt32 throws if either value is not integer text.
                    if ((Convert.ToInt32(dt.Rows[0]["BQntyPerStrip"].ToString())) == (Convert.ToInt32(dt.Rows[0]["QntyPerStrip"].ToString())))
                    {
                        bBatchRow = true;
                    }
                    if ((Convert.ToInt32(dt.Rows[0]["BQntyPerBox"].ToString())) == (Convert.ToInt32(dt.Rows[0]["QntyPerBox"].ToString())))
                    {
                        bGodownRow = true;
                    }
                }
            }

            // Multiplier applied to the quantity at the end; left at 0, ManufacturingUnits keeps
            // the plain quantity.
            double iManufacturingUnits = 0;
            bool UnitBarcode = false;
            // Last resort is the unit-barcode table for the selected warehouse. One row supplies
            // the units, while several rows return without touching the grid.
            if (dt.Rows.Count == 0)
            {
                dt = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(barcode.ToString(), cbWarehouse.SelectedValue.ToString());
                if (dt.Rows.Count == 1)
                {
                    iManufacturingUnits = ZenbeVia.General.Val(dt.Rows[0]["Units"].ToString());
                    UnitBarcode = true;
                }
                else if (dt.Rows.Count > 1)
                {
                    return;
                }
            }

            // Several matches go to the batch grid, keyed by the first row's ProdID and captioned
            // with its name and MRP.
            if (dt.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dt.Rows[0]["ProdID"].ToString()), dt.Rows[0]["ItemName"].ToString() + "; Rate: " + dt.Rows[0]["Mrp"].ToString());
            }
            else if (dt.Rows.Count == 0)
            {
                // No match opens the combined search popup only when the option is on and the text
                // box is not blank; otherwise nothing happens.
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("Barcode_ItemName_PCode");
                }
            }
            else if (dt.Rows.Count == 1)
            {
                // The duplicate check runs only with duplication messages on and auto-increment
                // off; a repeated ProductId and BatchNo pair stops the fill.
                if (chkDuplicationMessage.Checked && !chkAutoIncrement.Checked)
                    if (CheckDuplicateItem(dt.Rows[0]["ProductId"].ToString(), dt.Rows[0]["BatchNo"].ToString())) return;
               
                // Master values are copied as text into row i, overwriting any earlier values
                // there.
                dgvInventory.Rows[i].Cells["IItemCode"].Value = dt.Rows[0]["Barcode"].ToString();
                dgvInventory.Rows[i].Cells["IItemName"].Value = dt.Rows[0]["ItemName"].ToString();
                dgvInventory.Rows[i].Cells["ProductID"].Value = dt.Rows[0]["ProdId"].ToString();
                dgvInventory.Rows[i].Cells["MRP"].Value = dt.Rows[0]["Mrp"].ToString();
                dgvInventory.Rows[i].Cells["BatchNo"].Value = dt.Rows[0]["BatchNo"].ToString();
                dgvInventory.Rows[i].Cells["Size"].Value = dt.Rows[0]["Size"].ToString();
                dgvInventory.Rows[i].Cells["Department"].Value = dt.Rows[0]["Department"].ToString();
                dgvInventory.Rows[i].Cells["Colour"].Value = dt.Rows[0]["Colour"].ToString();
                dgvInventory.Rows[i].Cells["Brand"].Value = dt.Rows[0]["Brand"].ToString();

                dgvInventory.Rows[i].Cells["HSNCode"].Value = dt.Rows[0]["HSNCode"].ToString();
                dgvInventory.Rows[i].Cells["Rack"].Value = dt.Rows[0]["Rack"].ToString();
                dgvInventory.Rows[i].Cells["Rate"].Value = dt.Rows[0]["SALESRATE"].ToString();

                dgvInventory.Rows[i].Cells["TaxPerc"].Value = dt.Rows[0]["TAXPERCENTAGE"].ToString();

                // A batch-barcode match stores the scanned item's barcode and expiry date and
                // takes units per strip. A box/pallet match runs second, so if both flags are set
                // its Barcode2 cell and units per box win.
                if (bBatchRow)
                {
                    dgvInventory.Rows[i].Cells["BARCODE"].Value = dt.Rows[0]["Barcode"].ToString();
                    dgvInventory.Rows[i].Cells["ExpiryDate"].Value = dt.Rows[0]["ExpDate"].ToString();
                    iManufacturingUnits = System.Convert.ToDouble(ZenbeVia.General.Val(dt.Rows[0]["BQntyPerStrip"].ToString()));
                    dgvInventory.Rows[i].Cells["StripQty"].Value = ZenbeVia.General.Val(dt.Rows[0]["PRODSTRIPPERPACK"].ToString());
                    
                }

                if (bGodownRow)
                {
                    dgvInventory.Rows[i].Cells["Barcode2"].Value = dt.Rows[0]["Barcode"].ToString();
                    dgvInventory.Rows[i].Cells["ExpiryDate"].Value = dt.Rows[0]["ExpDate"].ToString();
                    iManufacturingUnits = System.Convert.ToDouble(ZenbeVia.General.Val(dt.Rows[0]["BQntyPerBox"].ToString()));
                    dgvInventory.Rows[i].Cells["StripQty"].Value = ZenbeVia.General.Val(dt.Rows[0]["PRODSTRIPPERPACK"].ToString());
                }
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    if (dgvInventory.Rows[i].Cells["IQty"].FormattedValue.ToString() == "")
                        dgvInventory.Rows[i].Cells["IQty"].Value = "1.000";
                }
                // Quantity and free quantity always come from the arguments, replacing whatever
                // the cells held.
                dgvInventory.Rows[i].Cells["IQty"].Value = qty;
                dgvInventory.Rows[i].Cells["Free"].Value = Free;
                // Stock is read for the grid's current row, not necessarily row i. The first
                // lookup uses the branch selected in cbBranch and the second uses this session's
                // BRANCHID. Any exception is caught and ignored, so the rest of the fill
                // continues.
                try
                {
                    if (dgvInventory.CurrentRow.Cells["IAvailableStock"].Visible)
                    {
                        string cStk = new IxdeNex.Masters.Products().GetBranchProductStock(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString(), dgvInventory.CurrentRow.Cells["BatchNo"].Value.ToString(), cbBranch.SelectedValue.ToString());
                        dgvInventory.CurrentRow.Cells["IAvailableStock"].Value = cStk;
                        string tStk = new IxdeNex.Masters.Products().GetBranchProductStock(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString(), dgvInventory.CurrentRow.Cells["BatchNo"].Value.ToString(), ZenbeVia.General.BRANCHID.ToString());
                        dgvInventory.CurrentRow.Cells["ITStock"].Value = tStk;
                    }
                }
                catch (Exception ex)
                {

                }
                
                dgvInventory.Rows[i].Cells["MinimumSellingPrice"].Value = ZenbeVia.General.Val(dt.Rows[0]["MinimumSellingPrice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                // Starts as the quantity text and is replaced by quantity × units when a
                // multiplier was found. For example, qty 3 with BQntyPerStrip 10 gives 30.
                dgvInventory.Rows[i].Cells["ManufacturingUnits"].Value = dgvInventory.Rows[i].Cells["IQty"].Value.ToString();

                dgvInventory.Rows[i].Cells["BQty"].Value = ZenbeVia.General.Val(dt.Rows[0]["Stock"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                
                // These cells are reset to 0 for every loaded row, whatever they held.
                dgvInventory.Rows[i].Cells["BQtyInDbase"].Value = 0;
                dgvInventory.Rows[i].Cells["StockInHand"].Value = 0;
                dgvInventory.Rows[i].Cells["ManufacturingDate"].Value = 0;
                dgvInventory.Rows[i].Cells["StripOrBox"].Value = 0;
                dgvInventory.Rows[i].Cells["IAdditionalTaxPer"].Value = 0;
                dgvInventory.Rows[i].Cells["IDiscountAmount"].Value = 0;
                dgvInventory.Rows[i].Cells["TaxAmount"].Value = 0;
                dgvInventory.Rows[i].Cells["ProdIDWare"].Value = 0;
                // With the MSP option, IRate takes the minimum selling price only when it is
                // positive; otherwise IRate is left as it was.
                if (chkBTOUsingMSP.Checked)
                {
                    if (ZenbeVia.General.Val(dt.Rows[0]["MinimumSellingPrice"].ToString()) > 0)
                    {
                        dgvInventory.Rows[i].Cells["IRate"].Value = ZenbeVia.General.Val(dt.Rows[0]["MinimumSellingPrice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                }
                // With this option, BatchCost is filled from the batch cost only when it is
                // positive.
                if (chkUserSalesPriceForTransfer.Checked)
                {
                    if (ZenbeVia.General.Val(dt.Rows[0]["BatchCost"].ToString())>0)
                    {
                        dgvInventory.Rows[i].Cells["BatchCost"].Value = ZenbeVia.General.Val(dt.Rows[0]["BatchCost"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                }
                
                if (iManufacturingUnits > 0)
                {
                    double dQty = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["IQty"].Value);
                    dgvInventory.Rows[i].Cells["ManufacturingUnits"].Value = dQty * iManufacturingUnits;
                }

                // A non-zero price-category price overrides both IRate and BatchCost, whatever the
                // MSP or sales-price options set. The lookup is skipped when the item code cell
                // does not hold a number.
                var dPrice = 0.00;

                // Convert.ToString turns a null cell into an empty string, which fails the parse,
                // so the price-category lookup is skipped.
                long lItemCode;
                if (long.TryParse(Convert.ToString(dgvInventory.Rows[i].Cells["IItemCode"].Value), out lItemCode))
                    dPrice = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(lItemCode, Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.Rows[i].Cells["ProductID"].Value));
                if (dPrice != 0)
                {
                    dgvInventory.Rows[i].Cells["IRate"].Value = dPrice;
                    dgvInventory.Rows[i].Cells["BatchCost"].Value = dPrice;
                }
                
                // Runs after every rate and cost cell is final, so the row amount uses the
                // overriding prices.
                CalculateRowAmount(i);

                // Row header shows a 1-based number; row 0 displays "1".
                dgvInventory.Rows[i].HeaderCell.Value = Convert.ToString(i + 1);

                long x = 0;
                x = dgvInventory.FirstFreeRow;

                // Moves to the next visible text-box column after the item code in the same row.
                // If there is none, it moves to the first writable column of the next row.
                int col = dgvInventory.GetNextVisibleColumn("DataGridViewTextBoxColumn", dgvInventory.Columns["IItemCode"].Index);
                if (col != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[col, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }

                // Save is enabled for users with add rights, but voucher type "PP" always disables
                // it because that check runs second.
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                if (VOUCHERTYPE == "PP") btnSave.Enabled = false;

                // Restores the summary setting saved before the lookup.
                dgvInventory.ShowAutoSummary = ShowAutoSummary;
            }
        }
    }
}
