/*
 * Fills the current row of the inventory grid with a product found from what the user typed, and
 * reloads a saved stock voucher into the form by its prefix and number. The product lookup gets
 * candidate rows from Products, then narrows them with a series of DataView filters, each tried
 * only if the one before matched nothing. A unit-barcode lookup is the last source. It may open a
 * search popup or return early instead of filling the row. The voucher loader clears the grid and
 * controls first, then fills the header fields and hands the lines to loadInvTransactionDetails.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using ValraTo;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ValraTo.Transactions;
using ValraTo.Masters;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmOpeningStockGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Reads PRODUCTCODE, or PRODUCTBARCODE when the code cell is blank, as the key. The first
        /// matching row fills the row's cells. OSQty and OSPPRice default to "0", so a caller that
        /// keeps the defaults gets OSQTY and PPRICE set to "0". Passing "" keeps the catalogue
        /// purchase price and leaves OSQTY untouched.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false, string OSQty = "0", string OSPPRice = "0")
        {
            //THIS IS USED TOO LOAD PRODUCT DETAILS WHEN PRODUCTCODE/PRODUCT NAME/BARCODE IS ENTERED IN DATAGRIDVIEW
            DataView dv = new DataView();
            string BarCode = "";
            BarCode = dgvInventory.CurrentRow.Cells["PRODUCTCODE"].FormattedValue.ToString();
            if (BarCode == "") BarCode = dgvInventory.CurrentRow.Cells["PRODUCTBARCODE"].FormattedValue.ToString();
            // With UseProductCode the name argument is sent empty, so the query depends only on
            // the code or barcode and the employee.
            if (UseProductCode)
            {
                dv = new Products().GetProductsForPurchaseTransactionsByCode("", BarCode, cbEmployee.SelectedValue.ToString()).DefaultView;
            }
            else
            {
                dv = new Products().GetProductsForPurchaseTransactionsByCode(dgvInventory.CurrentRow.Cells["PRODUCTNAME"].FormattedValue.ToString(), BarCode, cbEmployee.SelectedValue.ToString()).DefaultView;
            }

            // The auto summary is switched off while cells change and put back to its saved value
            // at the end. The early returns below leave it off.
            bool showSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;

            if (!UseProductCode)
            {
                // The expression compares the constant 1 with the row's numeric PRODUCTID cell, so
                // it gives the same answer for every row. If that cell holds 1, every Inventory
                // row is kept. Any other value keeps none and sends the lookup down the fallback
                // chain.
                dv.RowFilter = "PRODUCTTYPE='Inventory' AND 1=" + General.Val(dgvInventory.CurrentRow.Cells["PRODUCTID"].Value.ToString());
            }
            else
            {
                // Single quotes are doubled because that is how a DataView filter literal escapes
                // a quote. A code such as O'K becomes 'O''K'.
                dv.RowFilter = "1=1 AND PRODUCTCODE='" + dgvInventory.CurrentRow.Cells["PRODUCTCODE"].Value.ToString().Replace("'", "''") + "'";
            }

            DataTable dtProduct = dv.ToTable();


            if (UseProductCode)
            {
                if (dtProduct.Rows.Count == 0)
                {
                    // In code mode with no match, a non-blank search box and the popup setting
                    // open the product popup instead of falling through to name matching.
                    if (Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("PRODUCTCODE");
                        return;
                    }
                }
                else
                {
                    // Even when a code matches, multi-warehouse billing sends the user to the
                    // popup until a warehouse has been picked from it, shown by
                    // LastSelectedWarehouseIDOfItemPopupsSearch still being 0.
                    if (Settings.InventorySettings.UsePopupWindowForItemSearch && Settings.InventorySettings.EnableMultiWarehouseBilling && General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("PRODUCTCODE");
                        return;
                    }
                }
            }

            // Fallbacks all test the text in the PRODUCTNAME cell, in this order: product name
            // among Inventory items, code among Inventory items, then barcode and code among any
            // product type. Each filter is reset before it is replaced.
            if (dtProduct.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "PRODUCTTYPE='Inventory' AND PRODUCTNAME='" + dgvInventory.CurrentRow.Cells["PRODUCTNAME"].Value.ToString().Replace("'", "''") + "'";
                dtProduct = dv.ToTable();
            }

            if (dtProduct.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "PRODUCTTYPE='Inventory' AND PRODUCTCODE='" + dgvInventory.CurrentRow.Cells["PRODUCTNAME"].Value.ToString().Replace("'", "''") + "'";
                dtProduct = dv.ToTable();
            }

            if (dtProduct.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "1=1 AND PRODUCTBARCODE='" + dgvInventory.CurrentRow.Cells["PRODUCTNAME"].Value.ToString().Replace("'", "''") + "'";
                dtProduct = dv.ToTable();
            }

            if (dtProduct.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "1=1 AND PRODUCTCODE='" + dgvInventory.CurrentRow.Cells["PRODUCTNAME"].Value.ToString().Replace("'", "''") + "'";
                dtProduct = dv.ToTable();
            }

            double factor = 0;
            if (dtProduct.Rows.Count == 0)
            {
                // The last source is a unit barcode in the selected warehouse. With exactly one
                // hit, its FACTOR is kept for the UNITQTY step below. Several hits are ambiguous,
                // so the row is left unchanged.
                dtProduct = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["PRODUCTNAME"].FormattedValue.ToString(),cbWarehouse.SelectedValue.ToString());
                if (dtProduct.Rows.Count == 1) factor = General.Val(dtProduct.Rows[0]["FACTOR"].ToString());
                else if (dtProduct.Rows.Count > 1)
                {
                    return;
                }
            }

            if (dtProduct.Rows.Count == 0)
            {
                // With still no match, the popup is tried once more; otherwise the method ends
                // with nothing filled.
                if (Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("PRODUCTCODE");
                    return;
                }
            }

            if (dtProduct.Rows.Count < 1) return;
            dgvInventory.CurrentRow.Cells["PRODUCTCODE"].Value = dtProduct.Rows[0]["PRODUCTCODE"].ToString();
            dgvInventory.CurrentRow.Cells["PRODUCTNAME"].Value = dtProduct.Rows[0]["PRODUCTDESCRIPTION"].ToString();
            dgvInventory.CurrentRow.Cells["PRODUCTBARCODE"].Value = dtProduct.Rows[0]["PRODUCTBARCODE"].ToString();
            dgvInventory.CurrentRow.Cells["PRODUCTID"].Value = dtProduct.Rows[0]["PRODUCTID"].ToString();
            // SERIALNUMBER is filled with the product code, not a separate serial value.
            dgvInventory.CurrentRow.Cells["SERIALNUMBER"].Value = dtProduct.Rows[0]["PRODUCTCODE"].ToString();
            dgvInventory.CurrentRow.Cells["UNITNAME"].Value = dtProduct.Rows[0]["UNITNAME"].ToString();
            dgvInventory.CurrentRow.Cells["FACTOR"].Value = dtProduct.Rows[0]["FACTOR"].ToString();
            dgvInventory.CurrentRow.Cells["COMPANYID"].Value = dtProduct.Rows[0]["COMPANYID"].ToString();
            dgvInventory.CurrentRow.Cells["LOCATIONID"].Value = dtProduct.Rows[0]["LOCATIONID"].ToString();
            dgvInventory.CurrentRow.Cells["DECIMALPOINTS"].Value = dtProduct.Rows[0]["DECIMALPOINTSINQTY"].ToString();


            // The quantity shown starts at the product's minimum order quantity. With per-product
            // decimals, DECIMALPOINTSINQTY 3 gives format "N3", so a minimum of 2 shows as 2.000.
            // Otherwise the global quantity format is used.
            dgvInventory.CurrentRow.Cells["QTY"].Value = General.Val(dtProduct.Rows[0]["MINIMUMORDERQTY"].ToString()).ToString(Settings.InventorySettings.UseProductDecimalPointsForQty ? "N" + General.Val(dtProduct.Rows[0]["DECIMALPOINTSINQTY"].ToString()).ToString() : Settings.MainSettings.QuantityFormat);
            dgvInventory.CurrentRow.Cells["PPRICE"].Value = General.Val(dtProduct.Rows[0]["PURCHASE_PRIME_PRICE"].ToString()).ToString(General.GetNumericFormat());
            dgvInventory.CurrentRow.Cells["STRICE"].Value = General.Val(dtProduct.Rows[0]["SALES_RETAIL_PRICE"].ToString()).ToString(General.GetNumericFormat());
            dgvInventory.CurrentRow.Cells["HSNNUMBER"].Value = dtProduct.Rows[0]["HSNCODE"].ToString();
            if (OSQty != "")
            {
                dgvInventory.CurrentRow.Cells["OSQTY"].Value = OSQty.ToString();
            }
            if (OSPPRice != "")
            {
                dgvInventory.CurrentRow.Cells["PPRICE"].Value = OSPPRice.ToString();
            }

            // The row header shows the one-based row number, for example index 4 shows "5".
            dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

            // A product with units whose stock unit differs from its default purchase unit takes
            // its unit name and conversion factor from the unit details of DEFAULTPUNITBASEID.
            // This replaces any factor found in the barcode step.
            if (Convert.ToInt32(dtProduct.Rows[0]["PRODUCTHASUNITS"].ToString()) > 0 && dtProduct.Rows[0]["UNITID"].ToString() != dtProduct.Rows[0]["PURCHASE_PRIME_UNITID"].ToString())
            {
                DataSet ds = new DataSet();
                ds = new UnitofMeasures().LoadUnitDetails(dtProduct.Rows[0]["PRODUCTID"].ToString(), dtProduct.Rows[0]["DEFAULTPUNITBASEID"].ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dgvInventory.CurrentRow.Cells["UNITNAME"].Value = ds.Tables[0].Rows[0]["UNITNAME"].ToString();
                    factor = Convert.ToDouble(ds.Tables[0].Rows[0]["FACTOR"].ToString());
                }
                dgvInventory.CurrentRow.Cells["FACTOR"].Value = dtProduct.Rows[0]["DECIMALPOINTSINQTY"].ToString();
            }

            // UNITQTY is the minimum quantity times the factor, for example 2 × 12 = 24. It is
            // stored as a number, while the branch without a factor stores formatted text.
            if (factor > 0)
            {
                double qty = General.Val(dtProduct.Rows[0]["MINIMUMORDERQTY"].ToString());
                dgvInventory.CurrentRow.Cells["UNITQTY"].Value = qty * factor;
            }
            else dgvInventory.CurrentRow.Cells["UNITQTY"].Value = General.Val(dtProduct.Rows[0]["MINIMUMORDERQTY"].ToString()).ToString(General.GetNumericFormat());


            // When the grid returns a column index, not -1, focus moves to that column on the same
            // row. Otherwise it moves to the first writable column of the next row, ready for the
            // next entry.
            int nextVisRowIndex = dgvInventory.GetNextVisibleColumn("QTY", dgvInventory.Columns["SERIALNUMBER"].Index);
            if (nextVisRowIndex != -1)
            {
                dgvInventory.CurrentCell = dgvInventory[nextVisRowIndex, dgvInventory.CurrentCell.RowIndex];
            }
            else
            {
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
            }

            // Save is turned on only for users with add rights on this form; it is never turned
            // off here.
            if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
            dgvInventory.ShowAutoSummary = showSummary;
        }

        /// <summary>
        /// Returns true only when a voucher with a positive INVTRANSMASTERID is found. The grid and
        /// controls are cleared before the lookup, so a voucher that is not found leaves the form
        /// empty.
        /// </summary>
        private bool LoadInvTransMaster()
        {
            dgvInventory.ClearGridView();
            ClearControls(true);

            DataSet ds = new DataSet();
            InventoryTransactionMaster master = new InventoryTransactionMaster();
            master.VoucherNumber = txtVrNumber.Text;
            master.VoucherPrefix = txtVrPrefix.Text;
            // VOUCHERTYPE and FORMTYPE are part of the lookup key along with prefix and number, so
            // the same number under another voucher type does not match.
            master.VoucherType = VOUCHERTYPE;
            master.VoucherForm = FORMTYPE;

            General.SaveUserActions("Voucher Type " + VOUCHERTYPE + " FORM " + FORMTYPE + " Voucher No " + txtVrPrefix.Text + txtVrNumber.Text, "frmOpeningStockGlobal", "LoadInvTransMaster", txtVrPrefix.Text + txtVrNumber.Text);

            // This call sits outside the try block, so an exception from it reaches the caller.
            // Exceptions while reading fields, such as a bad date, return false with the form
            // partly filled.
            ds = master.LoadInvTransactionMasterByVouchNo(false,0);

            try
            {
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    InvTransMasterID = long.Parse(ds.Tables[0].Rows[0]["INVTRANSMASTERID"].ToString());
                    cbEmployee.SelectedValue = ds.Tables[0].Rows[0]["EMPLOYEEID"].ToString();
                    cbWarehouse.SelectedValue = ds.Tables[0].Rows[0]["WAREHOUSEID"].ToString();
                    txtRemarks.Text = ds.Tables[0].Rows[0]["TRANSREMARK"].ToString();
                    dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["TRANSDATE"].ToString());
                    dtpOpDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["STOCKDATE"].ToString());
                    txtBillDiscount.Text = ds.Tables[0].Rows[0]["DISCOUNTAMOUNT"].ToString();
                    txtAdditionalAmount.Text = General.Val(ds.Tables[0].Rows[0]["ADDITIONALAMOUNT"]).ToString(General.GetNumericFormat());

                    // A loaded voucher opens read-only: Save is disabled, Edit, Delete and Print
                    // follow the user's rights, and the input controls are disabled before the
                    // detail lines are loaded.
                    if (InvTransMasterID > 0)
                    {
                        btnSave.Enabled = false;

                        if (UserRights.HasEditRight(FormCode)) btnEdit.Enabled = true;
                        if (UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = true;
                        if (UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = true;
                        DisableControls();
                        loadInvTransactionDetails("");
                        return true;
                    }
                }
                else
                {
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
