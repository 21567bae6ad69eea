/*
 * Fills the current purchase return grid row from a product lookup keyed on the row's barcode or
 * product code, then shows that product's purchase and sales history.
 * LoadProductDetailsByAutoBarcode resolves a warehouse and a lookup key and fetches candidate
 * products. It narrows them through a chain of row filters and a unit-barcode lookup. One match
 * fills the row's cells and moves focus on, several open a chooser grid, and none clear the codes
 * or open the search popup. When the info checkbox is ticked, RefreshProductInfo then loads the
 * history grids into pnlProductInfo, which it docks under the shrunken inventory grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using IxdeNex;
using IxdeNex.Transaction;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using TaxProEInvoice.API;
using TaxProEWB.API;
using System.IO.Compression;
using System.Drawing.Imaging;
using SevenZip;

using ClosedXML.Excel;

using System.Windows;
using DevExpress.XtraEditors;
using IxdeNex.Masters;

using Screen = System.Windows.Forms.Screen;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseReturn : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Panel holding the purchase and sales detail grids; RefreshProductInfo sizes it and
        /// places it directly below dgvInventory.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlProductInfo;

        /// <summary>
        /// UseProductCode switches the first filter from a numeric AutoBarcode match to a quoted
        /// ProductCode match; in both modes the value is read from the row's AutoBarcode cell.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            DataView dv = new DataView();

            // Warehouse 1 is used when warehouses are not maintained; otherwise the combo's value,
            // and with multi-warehouse billing a positive WarehouseID held in the row cell's Tag
            // overrides both.
            long WarehouseID = 1;
            if (InventorySettings.MaintainWarehouse)
                WarehouseID = Convert.ToInt64(cbWarehouse.SelectedValue);

            if (InventorySettings.EnableMultiWarehouseBilling)
            {
                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["WarehouseID"].Tag) > 0)
                {
                    WarehouseID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["WarehouseID"].Tag);
                }
            }

            // With supplier codes enabled, the typed text is treated as a supplier product code
            // and swapped for the matching barcode, but only when the returned barcode is longer
            // than four characters.
            if (chkUseSupplierProductCode.Checked)
            {
                string Autobarcode = "";
                Autobarcode = GetAutobarcodeUsingSupplierProductCode(dgvInventory.CurrentRow.Cells["AutoBarCode"].FormattedValue.ToString());
                if (Autobarcode.Length > 4)
                {
                    dgvInventory.CurrentRow.Cells["AutoBarCode"].Value = Autobarcode;
                }
            }

            // The lookup key is the barcode cell's displayed text, falling back to the ProductCode
            // cell when that is empty.
            string IsBilratePriceApplicable = "";
            IsBilratePriceApplicable = dgvInventory.CurrentRow.Cells["AutoBarCode"].FormattedValue.ToString();

            if (IsBilratePriceApplicable == "")
                IsBilratePriceApplicable = dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString();

            dv = new Products().GetProductsForPurchaseTransactionsByCode(dgvInventory.CurrentRow.Cells["Partyname"].FormattedValue.ToString(), IsBilratePriceApplicable, WarehouseID.ToString()).DefaultView;

            // The grid's auto-summary setting is saved and switched off while cells are written,
            // then restored from ShowSummaryVal.
            bool ShowSummaryVal;
            ShowSummaryVal = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;

            // The barcode filter is unquoted, so it compares numbers; the code filter doubles
            // single quotes so a value like O'Neil becomes 'O''Neil' inside the expression.
            if (UseProductCode == false)
                dv.RowFilter = "AutoBarcode = " + General.Val(dgvInventory.CurrentRow.Cells["AutoBarcode"].Value.ToString());
            else
                dv.RowFilter = "ProductCode = '" + dgvInventory.CurrentRow.Cells["AutoBarcode"].Value.ToString().Replace("'", "''") + "'";

            DataTable dt = dv.ToTable();

            if (UseProductCode == true)
            {
                // In code mode with no match and text in txtData, the search popup takes over and
                // this method stops.
                if (dt.Rows.Count == 0)
                {
                    if (InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("ProductCode");
                        return;
                    }
                }
                else
                {
                    // A match in code mode still opens the popup when multi-warehouse billing is
                    // on and no warehouse was chosen in the last popup search.
                    if (InventorySettings.UsePopupWindowForItemSearch && InventorySettings.EnableMultiWarehouseBilling && General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("AutoBarcode");
                        return;
                    }
                }
            }

            // Fallbacks run only while nothing has matched: HSN code against the ProductCode cell,
            // then ProductName, then ShortName against the ProductName cell. Each filter replaces
            // the previous one on the same view.
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = ""; dv.RowFilter = "ProductHSNCode = '" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = ""; dv.RowFilter = "ProductName = '" + dgvInventory.CurrentRow.Cells["ProductName"].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = ""; dv.RowFilter = "ShortName = '" + dgvInventory.CurrentRow.Cells["ProductName"].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }

            double uomfactor = 0;
            // A last try looks the barcode up as a unit barcode; exactly one hit supplies
            // uomfactor, and several hits end the method with the row left unfilled.
            if (dt.Rows.Count == 0)
            {
                dt = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["AutoBarcode"].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if (dt.Rows.Count == 1)
                    uomfactor = General.Val(dt.Rows[0]["uomfactor"].ToString());
                else if (dt.Rows.Count > 1)
                {
                    return;
                }
            }

            if (dt.Rows.Count == 0)
            {
                if (InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("AutoBarCode");
                    return;
                }
            }

            // Several matches open the chooser grid for the first row's product, labelled
            // barcode-name, for example "1005-Soap".
            if (dt.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dt.Rows[0]["ProductID"].ToString()), dt.Rows[0]["Autobarcode"].ToString() + "-" + dt.Rows[0]["ProductName"].ToString());
                return;
            }
            else
            if (dt.Rows.Count == 1)
            {
                // A single match copies the product's identity, descriptive fields, prices and
                // supplier code into the row.
                dgvInventory.CurrentRow.Cells["AutoBarcode"].Value = dt.Rows[0]["Autobarcode"].ToString();
                dgvInventory.CurrentRow.Cells["ITEM"].Value = dt.Rows[0]["ProductName"].ToString();
                dgvInventory.CurrentRow.Cells["ProductID"].Value = dt.Rows[0]["ProductID"].ToString();
                dgvInventory.CurrentRow.Cells["ProductName"].Value = dt.Rows[0]["ProductName"].ToString();
                dgvInventory.CurrentRow.Cells["ProductCode"].Value = dt.Rows[0]["ProductCode"].ToString();
                dgvInventory.CurrentRow.Cells["ProductHSNCode"].Value = dt.Rows[0]["HSNCode"].ToString();

                dgvInventory.CurrentRow.Cells["SerialNo"].Value = dt.Rows[0]["SerialNo"].ToString();
                dgvInventory.CurrentRow.Cells["ProductDescription"].Value = dt.Rows[0]["ProductDescription"].ToString();
                dgvInventory.CurrentRow.Cells["OtherDesc"].Value = dt.Rows[0]["OtherDesc"].ToString();
                dgvInventory.CurrentRow.Cells["MRP"].Value = dt.Rows[0]["MRP"].ToString();
                dgvInventory.CurrentRow.Cells["Margin"].Value = dt.Rows[0]["Margin"].ToString();
                dgvInventory.CurrentRow.Cells["SalesPrice"].Value = dt.Rows[0]["SalesPrice"].ToString();
                dgvInventory.CurrentRow.Cells["SupplierProductCode"].Value = dt.Rows[0]["SupplierProductCode"].ToString();

                // With supplier codes enabled, the supplier code comes from the matched batch
                // rather than the product row.
                if (chkUseSupplierProductCode.Checked)
                {
                    string Supplierproductcode = GetSupplierCodeUsingProductBatchID(dt.Rows[0]["ProductBatchID"].ToString());
                    dgvInventory.CurrentRow.Cells["SupplierProductCode"].Value = Supplierproductcode;
                }

                dgvInventory.CurrentRow.Cells["PackingType"].Value = dt.Rows[0]["PackingType"].ToString();
                // When the product carries a UOM unit whose name differs from its base unit, the
                // unit details supply the Unit cell and a conversion factor. The base unit name
                // goes into UOMUnitName.
                if (Convert.ToInt32(dt.Rows[0]["UOMUnitID"].ToString()) > 0 && dt.Rows[0]["UnitName"].ToString() != dt.Rows[0]["UOMUnitName"].ToString())
                {
                    DataSet ds = new DataSet(); ds = new UnitofMeasures().LoadUnitDetails(dt.Rows[0]["Unit"].ToString(), dt.Rows[0]["UOMUnitName"].ToString());
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells["Unit"].Value = ds.Tables[0].Rows[0]["UnitName"].ToString();
                        uomfactor = Convert.ToDouble(ds.Tables[0].Rows[0]["UOMFactor"].ToString());
                    }
                    dgvInventory.CurrentRow.Cells["UOMUnitName"].Value = dt.Rows[0]["UnitName"].ToString();
                }

                // Qty is the row's UOMFactor times the conversion factor, for example 12 × 2 = 24.
                // Without a factor, UOMFactor is written as formatted text.
                if (uomfactor > 0)
                {
                    double shortname = General.Val(dt.Rows[0]["UOMFactor"].ToString());
                    dgvInventory.CurrentRow.Cells["Qty"].Value = shortname * uomfactor;
                }
                else
                    dgvInventory.CurrentRow.Cells["Qty"].Value = General.Val(dt.Rows[0]["UOMFactor"].ToString()).ToString(General.GetNumericFormat());
                
                #region Set Rate acording to Selected Price Category
                double rate; rate = 0;
                // Queries a price for the product, price category and party; a zero result leaves
                // the Rate cell untouched.
                rate = new Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Partyname"].Value));
                if (rate != 0)
                {
                    dgvInventory.CurrentRow.Cells["Rate"].Value = rate;
                }
                #endregion

                // Rate is written as two-decimal text from the row's PurchasePrice, so 12.5
                // becomes "12.50".
                dgvInventory.CurrentRow.Cells["Rate"].Value = General.Val(dt.Rows[0]["PurchasePrice"].ToString()).ToString("#0.00");

                // Only the purchase return form type copies the product's purchase discount and
                // GST percentages; other form types get zero.
                if (FORMTYPE == "PURCHASERETURN")
                {
                    dgvInventory.CurrentRow.Cells["DiscPer"].Value = Convert.ToDouble(dt.Rows[0]["PurchaseDiscPer"]).ToString("#0.00");
                    dgvInventory.CurrentRow.Cells["GstPer"].Value = Convert.ToDouble(dt.Rows[0]["PurchaseGstPer"]).ToString("#0.00");
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["DiscPer"].Value = "0";
                    dgvInventory.CurrentRow.Cells["GstPer"].Value = "0";
                }
                // The row header shows a one-based row number.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                // Focus moves to the next visible column after ITEM; if none is found (-1), it
                // jumps to the first writable column of the following row.
                int visibleIndex = dgvInventory.GetNextVisibleColumn("R", (dgvInventory.Columns["ITEM"].Index));
                if (visibleIndex != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[visibleIndex, dgvInventory.CurrentCell.RowIndex];
                }

                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }

                // Save and Print are enabled for users with add rights.
                if (UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;

                if (UserRights.HasAddRight(FormCode))
                    btnPrint.Enabled = true;

                // This check runs after the enabling above, so with transaction entry turned off
                // Save, Edit and Delete end up disabled whatever the rights.
                if (MainSettings.MaintainInventoryTransactionsEntry == false)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
                dgvInventory.ShowAutoSummary = ShowSummaryVal;

            }
            else
            if (dt.Rows.Count == 0)
                {
                    // With no match, the codes are blanked and focus returns to ITEM in barcode
                    // mode or to ProductCode in code mode, so the user can retype.
                    dgvInventory.CurrentRow.Cells["ProductCode"].Value = "";
                    dgvInventory.CurrentRow.Cells["AutoBarcode"].Value = "";
                    if (UseProductCode == false)
                        dgvInventory.CurrentCell = dgvInventory["ITEM", dgvInventory.CurrentCell.RowIndex];
                    else
                        dgvInventory.CurrentCell = dgvInventory["ProductCode", dgvInventory.CurrentCell.RowIndex];
                }

            // History is refreshed for the first matched product whenever the info checkbox is
            // ticked and at least one row matched.
            if (chkShowProductInfoPopus.Checked && dt.Rows.Count > 0)
            {
                RefreshProductInfo(dt.Rows[0]["ProductID"].ToString());
            }
        }

        /// <summary>
        /// Loads two result tables for the product into the purchase and sales detail grids, then
        /// lays out the info panel beneath the inventory grid.
        /// </summary>
        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                DataSet ds = new DataSet();
                // Party ledger 0 is passed unless the selected-party-only checkbox is ticked, in
                // which case the party combo's value is used.
                int accledgerid = 0;
                if (chkShowSelectedPartyDetailsOnly.Checked)
                {
                    accledgerid = Convert.ToInt32(cbParty.SelectedValue);
                }

                // Warehouse is always passed as 0 here, whatever warehouse the row uses.
                object[,] param = new object[,] { { "@BranchID", General.BRANCHID }, { "@ProductID", ProductID }, { "@WarehouseID", 0 }, { "@PartyLedgerID", accledgerid } };
                ds = DB.ExecuteQuery_SP("prcProductListViewInfo", param);
                // The procedure's first result table feeds the purchase grid and the second feeds
                // the sales grid.
                dgvPurchaseDetails.DataSource = ds.Tables[0];
                dgvSalesDetails.DataSource = ds.Tables[1];
                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();

                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;
                // The inventory grid is shrunk to the gap between the masters panel and the amount
                // summary, less 130 pixels, to leave room for the panel.
                dgvInventory.Height = (pnlAmountSummary.Top - pnlMasters.Bottom - 130);
                pnlProductInfo.Visible = true;
                // Top is set after the grid's height changes, so the panel sits at the grid's new
                // bottom edge.
                pnlProductInfo.Top = dgvInventory.Bottom;
            }
            catch (Exception)
            {

            }
        }
    }
}
