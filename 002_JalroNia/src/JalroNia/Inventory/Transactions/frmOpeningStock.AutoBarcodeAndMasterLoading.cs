/*
 * Resolves a typed or scanned product into the current row of the opening-stock grid, and reloads
 * a saved opening-stock voucher into the form. LoadProductDetailsByAutoBarcode queries products by
 * item code and barcode, narrows the result through a chain of row filters, and then either opens
 * the product search popup and stops or copies the first match into the row. On that path it
 * converts the quantity by a packing factor and moves the cursor on. LoadInvTransMaster clears the
 * grid and header, fetches the voucher master by prefix, number, type and form, and fills the
 * header controls. It then sets the buttons by user rights and loads the detail lines. Both
 * methods work on shared form state: the current grid row, txtData, cbWarehouse, btnSave and
 * InvTransMasterID.
 */
#region NameSpaces
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transaction;

// <summary>
// This option will be used for entry of opening stock for the products
// </summary>

#endregion

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    #region [Class frmOpeningStock Starts]
    public partial class frmOpeningStock : ZenbeVia.Windows.Forms.Form
    {
        #region [Local Functions]

        /// <summary>
        /// Fills the current grid row from product data found by code or barcode.
        /// UseProductCode=true matches on the row's item code; false matches on its ProductId.
        /// OSQty and OSPPRice replace OsQty and PurchaseCost whenever they are non-empty. Their
        /// default "0" is non-empty, so a caller must pass "" to keep the values from the product.
        /// ShowAutoSummary is switched off at the start and set back to true only when a row is
        /// filled.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false, string OSQty = "0", string OSPPRice = "0")
        {
            DataView dv = new DataView();
            string strBarCode1 = "";

            // The barcode is read from BarCode1, and BarCode2 is used only when BarCode1 is empty.
            strBarCode1 = dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.BarCode1.Name].FormattedValue.ToString();
            if (strBarCode1 == "")
                strBarCode1 = dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.BarCode2.Name].FormattedValue.ToString();

            if (UseProductCode == true)
            {
                // An empty item code is passed here, so this query gets only the barcode and the
                // purchase search option.
                dv = new Products().GetProductsForPurchaseTransactionsByCode("", strBarCode1, General.GetPurchaseSearchOption()).DefaultView;
            }
            else
            {
                dv = new Products().GetProductsForPurchaseTransactionsByCode(dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.ItemCode.Name].FormattedValue.ToString(), strBarCode1, General.GetPurchaseSearchOption()).DefaultView;
            }

            Boolean blnShowSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;

            if (UseProductCode == false)
            {
                // The cell value goes through General.Val, so the filter compares against a number
                // rather than a quoted string.
                dv.RowFilter = dgvInvoiceItemColumns.ProductId.Name + " = " + General.Val(dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.ProductId.Name].Value.ToString()).ToString();
            }
            else
            {
                // Single quotes are doubled for the DataView filter syntax, so a code such as A'1
                // becomes 'A''1' and does not end the literal early.
                dv.RowFilter = dgvInvoiceItemColumns.ItemCode.Name + "='" + Convert.ToString(dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.ItemCode.Name].Value).Replace("'", "''") + "'";
            }

            DataTable dt = dv.ToTable();
            // In product-code mode the popup takes over in two cases, and the method returns
            // without touching the row. One is when nothing matched. The other is when
            // multi-warehouse billing is on and no warehouse was picked in the last popup search
            // (ID 0). Both need the popup setting on and text in txtData.
            if (UseProductCode == true)
            {
                if (dt.Rows.Count == 0)
                {
                    if (Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow(txtData.Text);
                        return; // We need to return because we have shown a popup and don't have the product data
                    }
                }
                else
                {
                    if (Settings.InventorySettings.UsePopupWindowForItemSearch
                        && Settings.InventorySettings.EnableMultiWarehouseBilling
                        && General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow(txtData.Text);
                        return; // We need to return because we have shown a popup and don't have the product data
                    }
                }
            }
            // A null item code is replaced with "" so that the .Value.ToString() calls in the
            // fallback filters below cannot throw.
            if (dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.ItemCode.Name].Value == null)
            {
                dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.ItemCode.Name].Value = "";
            }

            // Fallback chain on the same view: each step clears the filter and compares the row's
            // item-code text with ItemCode, then OldItemCode, then BarCode1, then BarCode2. The
            // first step that yields rows wins, and the later steps are skipped.
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = dgvInvoiceItemColumns.ItemCode.Name + "='" + dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.ItemCode.Name].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }

            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = dgvInvoiceItemColumns.OldItemCode.Name + "='" + dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.ItemCode.Name].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }

            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = dgvInvoiceItemColumns.BarCode1.Name + "='" + dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.ItemCode.Name].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = dgvInvoiceItemColumns.BarCode2.Name + "='" + dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.ItemCode.Name].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }


            // Zero means no packing conversion. The value is set either by a single unit-barcode
            // match below or by the unit details lookup further down.
            double dblUnitPackingFactor = 0;
            if (dt.Rows.Count == 0)
            {
                // As a last lookup, the item-code text is tried as a unit-level barcode for the
                // selected warehouse. More than one match ends the method with the row unchanged.
                dt = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.ItemCode.Name].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if (dt.Rows.Count == 1)
                    dblUnitPackingFactor = General.Val(dt.Rows[0][dgvUPCItemColumns.PackingFactor.Name].ToString());
                else if (dt.Rows.Count > 1)
                {
                    return;
                }
            }

            // No lookup found anything, so the search popup is offered when it is enabled and
            // txtData holds text.
            if (dt.Rows.Count == 0)
            {
                if (Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow(txtData.Text);
                    return; // We need to return because we have shown a popup and don't have the product data
                }
            }
            // Only the first matching row is used, even when the filters left several.
            if (dt.Rows.Count >= 1)
            {
                dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.ProductId.Name].Value = dt.Rows[0][dgvInvoiceItemColumns.ProductId.Name].ToString();
                dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.ItemCode.Name].Value = dt.Rows[0][dgvInvoiceItemColumns.ItemCode.Name].ToString();
                dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.ItemDescription.Name].Value = dt.Rows[0][dgvInvoiceItemColumns.ItemDescription.Name].ToString();
                dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.ItemName.Name].Value = dt.Rows[0][dgvInvoiceItemColumns.ItemName.Name].ToString();
                dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.ProductTypeCode.Name].Value = dt.Rows[0][dgvInvoiceItemColumns.ProductTypeCode.Name].ToString();
                dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.BarCode1.Name].Value = dt.Rows[0][dgvInvoiceItemColumns.BarCode1.Name].ToString();
                dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.BarCode2.Name].Value = dt.Rows[0][dgvInvoiceItemColumns.BarCode2.Name].ToString();
                dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.BarCode3.Name].Value = dt.Rows[0][dgvInvoiceItemColumns.BarCode3.Name].ToString();
                dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.Origin.Name].Value = dt.Rows[0][dgvInvoiceItemColumns.Origin.Name].ToString();
                dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.ProductBrand.Name].Value = dt.Rows[0][dgvInvoiceItemColumns.ProductBrand.Name].ToString();
                dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.UnitName.Name].Value = dt.Rows[0][dgvInvoiceItemColumns.UnitName.Name].ToString();
                dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.PackingName.Name].Value = dt.Rows[0][dgvInvoiceItemColumns.PackingName.Name].ToString();
                dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.ItemQty.Name].Value = General.Val(dt.Rows[0][dgvInvoiceItemColumns.ItemQty.Name].ToString()).ToString(ZenbeVia.Settings.MainSettings.QuantityFormat);
                // OsQty starts as the product's ItemQty in the numeric format, while ItemQty
                // itself uses the quantity format. Both may be overwritten just below.
                dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.OsQty.Name].Value = General.Val(dt.Rows[0][dgvInvoiceItemColumns.ItemQty.Name].ToString()).ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.PurchaseCost.Name].Value = General.Val(dt.Rows[0][dgvInvoiceItemColumns.PurchaseCost.Name].ToString()).ToString(General.GetNumericFormat());

                dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.UnitPackingFactor.Name].Value = dt.Rows[0][dgvInvoiceItemColumns.UnitPackingFactor.Name].ToString();

                // The override comes before the packing conversion, so a positive packing factor
                // later replaces this OsQty.
                if (OSQty != "")
                {
                    dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.OsQty.Name].Value = OSQty.ToString();
                }
                if (OSPPRice != "")
                {
                    dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.PurchaseCost.Name].Value = OSPPRice.ToString();
                }

                // The row header shows a 1-based row number.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                // When UnitQty is positive and the product's UnitPackingFactor differs from its
                // PackingFactor, the unit details supply the selected unit name and a packing
                // factor. That factor replaces any factor from the unit-barcode lookup.
                if (Convert.ToInt32(dt.Rows[0][dgvInvoiceItemColumns.UnitQty.Name].ToString()) > 0 && dt.Rows[0][dgvInvoiceItemColumns.UnitPackingFactor.Name].ToString() != dt.Rows[0][dgvInvoiceItemColumns.PackingFactor.Name].ToString())
                {
                    DataSet ds = new DataSet();
                    ds = new UnitofMeasures().LoadUnitDetails(dt.Rows[0][dgvInvoiceItemColumns.UnitId.Name].ToString(), dt.Rows[0][dgvInvoiceItemColumns.PackingFactor.Name].ToString());
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.UnitName.Name].Value = ds.Tables[0].Rows[0]["SelectedUnitName"].ToString();
                        dblUnitPackingFactor = Convert.ToDouble(ds.Tables[0].Rows[0][dgvInvoiceItemColumns.PackingFactor.Name].ToString());
                    }
                    dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.PackingName.Name].Value = dt.Rows[0][dgvInvoiceItemColumns.PackingName.Name].ToString();

                }
                // Example: ItemQty 2 with factor 12 stores the double 24 in OsQty, unformatted.
                // With no factor, only ItemQty is reformatted in the numeric format.
                if (dblUnitPackingFactor > 0)
                {
                    double dblItemQty = General.Val(dt.Rows[0][dgvInvoiceItemColumns.ItemQty.Name].ToString());
                    dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.OsQty.Name].Value = dblItemQty * dblUnitPackingFactor;
                }
                else dgvInventory.CurrentRow.Cells[dgvInvoiceItemColumns.ItemQty.Name].Value = General.Val(dt.Rows[0][dgvInvoiceItemColumns.ItemQty.Name].ToString()).ToString(General.GetNumericFormat());

                // The cursor moves to the next visible column that GetNextVisibleColumn returns
                // from ExpiryDate's index. When it returns -1, the cursor goes to the first
                // writable column of the next row.
                int intNextIndex = dgvInventory.GetNextVisibleColumn(dgvInvoiceItemColumns.Description.Name, dgvInventory.Columns[dgvInvoiceItemColumns.ExpiryDate.Name].Index);
                if (intNextIndex != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[intNextIndex, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }
                // Save is enabled only for users with add rights on this form.
                if (UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
                dgvInventory.ShowAutoSummary = true;
            }
        }

        /// <summary>
        /// Clears the grid and controls, then loads the voucher named by the prefix and number
        /// fields. Returns true only when a master row with a positive InvTransMasterID is found.
        /// Returns false when there are no rows, the ID is not positive, or any exception is
        /// thrown.
        /// </summary>
        private Boolean LoadInvTransMaster()
        {
            dgvInventory.ClearGridView();
            ClearControls(true);

            DataSet ds = new DataSet();
            InventoryTransactionMaster _InvTransactionMaster = new InventoryTransactionMaster();
            _InvTransactionMaster.VoucherNumber = txtVrNumber.Text;
            _InvTransactionMaster.VoucherPrefix = txtVrPrefix.Text;
            _InvTransactionMaster.VoucherType = VOUCHERTYPE;
            _InvTransactionMaster.VoucherForm = FORMTYPE;
            // The load action is logged before the lookup, so it is recorded even when the voucher
            // does not exist.
            General.SaveUserActions(" Load:" + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, ZenbeVia.Globalization.Resources.UserActionLoad, ZenbeVia.Globalization.Resources.UserActionOpeningStock, txtVrPrefix.Text + txtVrNumber.Text);
            ds = _InvTransactionMaster.LoadInvTransactionMasterByVouchNo(false, 0);
            try
            {
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // The parsing runs inside the try. A bad ID or date returns false, and the
                    // controls already set before the failure keep their new values.
                    InvTransMasterID = long.Parse(ds.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                    cbEmployee.SelectedValue = ds.Tables[0].Rows[0]["EmployeeID"].ToString();
                    cbWarehouse.SelectedValue = ds.Tables[0].Rows[0]["WarehouseID"].ToString();
                    txtRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();
                    dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["TransDate"].ToString());
                    dtpOpDate.Value = DateTime.Parse(ds.Tables[0].Rows[0]["DespatchDate"].ToString());
                    txtBillDiscount.Text = ds.Tables[0].Rows[0]["BillDiscount"].ToString();
                    txtAdditionalAmount.Text = General.Val(ds.Tables[0].Rows[0]["AdditionalAmount"]).ToString(General.GetNumericFormat());
                    // An existing voucher cannot be saved again as new. Edit, delete and print are
                    // enabled only by the matching user rights.
                    if (InvTransMasterID > 0)
                    {
                        btnSave.Enabled = false;
                        if (UserRights.HasEditRight(FormCode))
                            btnEdit.Enabled = true;
                        if (UserRights.HasDeleteRight(FormCode))
                            btnDelete.Enabled = true;
                        if (UserRights.HasPrintRight(FormCode))
                            btnPrint.Enabled = true;

                        // Controls are disabled before the detail lines are loaded, so the voucher
                        // opens read-only until Edit is used.
                        DisableControls();
                        loadInvTransactionDetails("");
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
     

        #endregion



    }
    #endregion
}
