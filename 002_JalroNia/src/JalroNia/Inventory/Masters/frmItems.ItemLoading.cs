/*
 * Fills the item master form from the product held in obj and from related records, and prepares
 * the form's combos, tabs and grids from the inventory settings. LoadItemDetails copies obj's
 * fields into the controls and then calls LoadProductBatches. That method binds the batch grid,
 * selects its first row, and loads batch details, supplier reference codes and notes in that
 * order. LoadMultiUnits and LoadMultiRates copy saved units and prices into fixed unit slots and
 * into the multi-rate grid. LoadSettings, InitializeCombo and InitializeForm set up the form for a
 * new item; InitializeForm zeroes obj's IDs and fills a fresh product code. The shared state
 * includes obj, Gridind, dtPriceCat, isLoadPrdBatch and PrevBasicUnitID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using IxdeNex.Masters;
using IxdeNex.Reports;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    public partial class frmItems : ZenbeVia.Windows.Forms.Form
    {
        #region PRIVATE METHODS

        /// <summary>
        /// Copies saved units for the current batch into ten fixed slots, matching each result row
        /// to a slot by its position: row 0 goes to slot 1, row 1 to slot 2, and so on. Slot 1
        /// takes no barcode or price. Rows past the tenth are ignored. Slots with no matching row
        /// are not cleared, so they keep their earlier text. For example, three rows fill slots 1
        /// to 3 and leave slots 4 to 10 as they were. An empty result changes nothing.
        /// </summary>
        private void LoadMultiUnits()
        {
            DataSet ds = new DataSet();
            ProductUnits obj = new ProductUnits();
            // The local variable obj hides the form's field, so this.obj is needed to read the
            // form's product batch ID.
            obj.ProductBatchID = this.obj.ProductBatchID;
            ds = obj.LoadProductUnits();
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int intIndex = 0; intIndex < ds.Tables[0].Rows.Count; intIndex++)
                {
                    // Each row index selects exactly one slot, so no slot is written twice in a
                    // single pass.
                    if (intIndex == 0)
                    {

                        cbUnit1.SelectedValue = ds.Tables[0].Rows[intIndex]["UnitID"].ToString();
                        txtUnit1.Text = ds.Tables[0].Rows[intIndex]["UnitCount"].ToString();
                        txtUnitRemarks1.Text = ds.Tables[0].Rows[intIndex]["Remarks"].ToString();
                    }
                    if (intIndex == 1)
                    {
                        cbUnit2.SelectedValue = ds.Tables[0].Rows[intIndex]["UnitID"].ToString();
                        txtUnit2.Text = ds.Tables[0].Rows[intIndex]["UnitCount"].ToString();
                        txtBarcode2.Text = ds.Tables[0].Rows[intIndex]["Barcode"].ToString();
                        txtUnitRemarks2.Text = ds.Tables[0].Rows[intIndex]["Remarks"].ToString();
                        txtPrice2.Text = ds.Tables[0].Rows[intIndex]["Price"].ToString();
                    }
                    if (intIndex == 2)
                    {
                        cbUnit3.SelectedValue = ds.Tables[0].Rows[intIndex]["UnitID"].ToString();
                        txtUnit3.Text = ds.Tables[0].Rows[intIndex]["UnitCount"].ToString();
                        txtBarCode3.Text = ds.Tables[0].Rows[intIndex]["Barcode"].ToString();
                        txtUnitRemarks3.Text = ds.Tables[0].Rows[intIndex]["Remarks"].ToString();
                        txtPrice3.Text = ds.Tables[0].Rows[intIndex]["Price"].ToString();
                    }
                    if (intIndex == 3)
                    {
                        cbUnit4.SelectedValue = ds.Tables[0].Rows[intIndex]["UnitID"].ToString();
                        txtUnit4.Text = ds.Tables[0].Rows[intIndex]["UnitCount"].ToString();
                        txtBarCode4.Text = ds.Tables[0].Rows[intIndex]["Barcode"].ToString();
                        txtUnitRemarks4.Text = ds.Tables[0].Rows[intIndex]["Remarks"].ToString();
                        txtPrice4.Text = ds.Tables[0].Rows[intIndex]["Price"].ToString();
                    }
                    if (intIndex == 4)
                    {
                        cbUnit5.SelectedValue = ds.Tables[0].Rows[intIndex]["UnitID"].ToString();
                        txtUnit5.Text = ds.Tables[0].Rows[intIndex]["UnitCount"].ToString();
                        txtBarCode5.Text = ds.Tables[0].Rows[intIndex]["Barcode"].ToString();
                        txtUnitRemarks5.Text = ds.Tables[0].Rows[intIndex]["Remarks"].ToString();
                        txtPrice5.Text = ds.Tables[0].Rows[intIndex]["Price"].ToString();
                    }
                    if (intIndex == 5)
                    {
                        cbUnit6.SelectedValue = ds.Tables[0].Rows[intIndex]["UnitID"].ToString();
                        txtUnit6.Text = ds.Tables[0].Rows[intIndex]["UnitCount"].ToString();
                        txtBarCode6.Text = ds.Tables[0].Rows[intIndex]["Barcode"].ToString();
                        txtUnitRemarks6.Text = ds.Tables[0].Rows[intIndex]["Remarks"].ToString();
                        txtPrice6.Text = ds.Tables[0].Rows[intIndex]["Price"].ToString();
                    }
                    if (intIndex == 6)
                    {
                        cbUnit7.SelectedValue = ds.Tables[0].Rows[intIndex]["UnitID"].ToString();
                        txtUnit7.Text = ds.Tables[0].Rows[intIndex]["UnitCount"].ToString();
                        txtBarCode7.Text = ds.Tables[0].Rows[intIndex]["Barcode"].ToString();
                        txtUnitRemarks7.Text = ds.Tables[0].Rows[intIndex]["Remarks"].ToString();
                        txtPrice7.Text = ds.Tables[0].Rows[intIndex]["Price"].ToString();
                    }
                    if (intIndex == 7)
                    {
                        cbUnit8.SelectedValue = ds.Tables[0].Rows[intIndex]["UnitID"].ToString();
                        txtUnit8.Text = ds.Tables[0].Rows[intIndex]["UnitCount"].ToString();
                        txtBarCode8.Text = ds.Tables[0].Rows[intIndex]["Barcode"].ToString();
                        txtUnitRemarks8.Text = ds.Tables[0].Rows[intIndex]["Remarks"].ToString();
                        txtPrice8.Text = ds.Tables[0].Rows[intIndex]["Price"].ToString();
                    }
                    if (intIndex == 8)
                    {
                        cbUnit9.SelectedValue = ds.Tables[0].Rows[intIndex]["UnitID"].ToString();
                        txtUnit9.Text = ds.Tables[0].Rows[intIndex]["UnitCount"].ToString();
                        txtBarCode9.Text = ds.Tables[0].Rows[intIndex]["Barcode"].ToString();
                        txtUnitRemarks9.Text = ds.Tables[0].Rows[intIndex]["Remarks"].ToString();
                        txtPrice9.Text = ds.Tables[0].Rows[intIndex]["Price"].ToString();
                    }
                    if (intIndex == 9)
                    {
                        cbUnit10.SelectedValue = ds.Tables[0].Rows[intIndex]["UnitID"].ToString();
                        txtUnit10.Text = ds.Tables[0].Rows[intIndex]["UnitCount"].ToString();
                        txtBarCode10.Text = ds.Tables[0].Rows[intIndex]["Barcode"].ToString();
                        txtUnitRemarks10.Text = ds.Tables[0].Rows[intIndex]["Remarks"].ToString();
                        txtPrice10.Text = ds.Tables[0].Rows[intIndex]["Price"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the multi-rate grid and then overlays the saved prices for the current batch.
        /// Each saved row is checked against every grid row, and its four values go only into grid
        /// rows whose PriceCategoryID and UnitID both match. A saved row with no matching grid row
        /// is dropped. A grid row with no saved row keeps whatever LoadMaultiRateToGrid put there.
        /// </summary>
        private void LoadMultiRates()
        {
            DataSet ds = new DataSet();
            ProductPrices ObjPrice = new ProductPrices();
            ObjPrice.ProductBatchID = obj.ProductBatchID;
            ds = ObjPrice.LoadProductPrices();
            // Gridind is reset and the grid is cleared before LoadMaultiRateToGrid runs, so the
            // rebuild starts from an empty grid and not on top of an earlier product's rows.
            Gridind = 0;
            dgvMRates.Rows.Clear();
            LoadMaultiRateToGrid();
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                for (int j = 0; j < dgvMRates.Rows.Count; j++)
                {
                    // Both keys are compared as strings, so the grid cell and the data column
                    // match by their text even when their stored types differ. For example, a
                    // saved row with category 2 and unit 5 fills only the grid row that shows 2
                    // and 5.
                    if (dgvMRates.Rows[j].Cells["PriceCategoryID"].Value.ToString() == ds.Tables[0].Rows[i]["PriceCategoryID"].ToString() && dgvMRates.Rows[j].Cells["UnitID"].Value.ToString() == ds.Tables[0].Rows[i]["UnitID"].ToString())
                    {
                        dgvMRates.Rows[j].Cells["PriceRate"].Value = ds.Tables[0].Rows[i]["PriceRate"].ToString();
                        dgvMRates.Rows[j].Cells["WithTax"].Value = ds.Tables[0].Rows[i]["WithTax"].ToString();
                        dgvMRates.Rows[j].Cells["PurchaseRate"].Value = ds.Tables[0].Rows[i]["PurchaseRate"].ToString();
                        dgvMRates.Rows[j].Cells["TaxAmount"].Value = ds.Tables[0].Rows[i]["TaxAmount"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Applies the settings to the form. Save and Edit are disabled when master entry is not
        /// maintained. The multi-rate, multi-unit and image tabs are taken out of the tab control
        /// when their feature is off, so they stay gone for this form instance.
        /// </summary>
        private void LoadSettings()
        {
            if (!MainSettings.MaintainMasterEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
            }

            if (!InventorySettings.AllowMultiRate) tabItems.TabPages.Remove(tpMultiRate);
            if (!InventorySettings.AllowMultiunits) tabItems.TabPages.Remove(tpMultiUnits);

            if (!InventorySettings.UseProductImages)
            {
                tabItems.TabPages.Remove(tabImage);
            }
        }

        /// <summary>
        /// Resets the form for entering a new item. Zeroing ProductBatchID and ProductID marks obj
        /// as a product that has not been saved. The default expiry date is twenty years after the
        /// software date and the default manufacture date is ten years before it, so any real date
        /// falls inside the range. The combos are refreshed before focus moves to the item name.
        /// </summary>
        private void InitializeForm()
        {
            InitializationProductCode();
            chkMultiUnit.Visible = InventorySettings.AllowMultiunits;
            chkMultiRate.Visible = InventorySettings.AllowMultiRate;
            obj.ProductBatchID = 0;
            obj.ProductID = 0;
            dtpExpDate.Value = Convert.ToDateTime(ZenbeVia.General.SoftwareDate.Date.AddYears(20));
            dtpMnfDate.Value = Convert.ToDateTime(ZenbeVia.General.SoftwareDate.Date.AddYears(-10));
            RefreshCombo();
            cbItemName.Select();
        }

        // Manual Code Generation

        private void InitializationProductCode()
        {
            // Manual codes leave txtCode available and give it focus; otherwise the box is
            // disabled and receives a generated code.
            if (!chkManual.Checked)
            {
                txtCode.Enabled = false;
            }
            else txtCode.Select();
            // Any exception raised while generating the code is caught and ignored, so txtCode
            // keeps whatever text it had.
            try
            {
                Products generate = new Products();
                if (!InventorySettings.EnableSupplierWiseItemCode)
                {
                    txtCode.Text = generate.generateproductcode();
                }
                else
                {
                    // When codes depend on the supplier, the supplier combo's handler is called
                    // directly with a null sender and null args so that it derives the code from
                    // the supplier currently selected.
                    cbDefaultSupplier_SelectedIndexChanged(null, null);
                }
            }
            catch (Exception ex)
            {
            }
        }

        // Load Item Related Controls  
        private void LoadItemDetails()
        {
            // A failure partway through is reported. Every field after the failing one keeps its
            // old value, and the batches are not loaded.
            try
            {
                txtCode.Text = obj.ProductCode;
                cbItemName.Text = obj.ProductName;
                cbItemGroup.SelectedValue = obj.ProductGroupID;
                cbTaxCategory.SelectedValue = obj.TaxCategoryID;
                cbCategory.SelectedValue = obj.ProductCategoryID;
                chkIsActive.Checked = obj.IsActive;
                txtitemaliasname.Text = obj.ItemAlias;
                cbItemType.Text = obj.ItemType;
                txtMinimumStock.Text = obj.StockMin.ToString();
                txtMaximumStock.Text = obj.StockMax.ToString();
                txtReOrderQty.Text = obj.ReOrderQty.ToString();
                txtCommodity.Text = obj.CommodityCode;
                txtHsnCode.Text = obj.HSNCode;
                cbUnit.SelectedValue = obj.BasicUnitID;
                // Keeps the base unit as it was loaded, separate from cbUnit, which the user may
                // change afterwards.
                PrevBasicUnitID = obj.BasicUnitID;
                txtSecondName.Text = obj.ItemNameinSecondLanguage;
                chkCanSell.Checked = Convert.ToBoolean(obj.CanSale);
                chkCanPurchase.Checked = Convert.ToBoolean(obj.CanPurchase);
                cbBatchCriteria.SelectedValue = obj.BatchCriteria;
                txtSecondName.Text = obj.ItemNameinSecondLanguage;
                chkFinishedGoods.Checked = obj.IsFinishedGood;
                chkRawMaterial.Checked = obj.isRawMaterial;
                ckbIsWeighingScale.Checked = obj.IsWeighingScale;
                txtUnitQty.Text = obj.UnitQty.ToString();
                chkDetails.Checked = true;
                // The comparison is exact and case-sensitive, so only an item type of exactly
                // "KIT" shows the kit raw material button.
                if (obj.ItemType == "KIT")
                {
                    btnKitRawmaterials.Visible = true;
                }
                else
                {
                    btnKitRawmaterials.Visible = false;
                }
                LoadProductBatches();
                // The hold status is fetched only when the database identifier equals this code.
                if (ZenbeVia.General.DBID_VALUE == "K87")
                {
                    GetHoldSatusofSelectedItem();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebinds the batch grid for the current product and refreshes the controls that depend on
        /// it. The data source is cleared first so that the new binding replaces the old one. With
        /// auto barcode on, batches are looked up by the barcode typed in txtBarcodeForEdit;
        /// otherwise they are looked up by obj.ProductID.
        /// </summary>
        private void LoadProductBatches()
        {
            dgvBatches.DataSource = null;
            if (!IsAutoBarcode)
            {
                new Products().GridviewBind_ProductBatches(ref dgvBatches, obj.ProductID);
            }
            else
            {
                new Products().GridviewBind_ProductBarcode(ref dgvBatches, txtBarcodeForEdit.Text);
            }
            // The flag is set after binding and before the row selection below.
            isLoadPrdBatch = true;

            // The first row is selected before LoadBatchDetailsToCOntrols runs. With no rows
            // nothing is selected, and the three loads still run.
            if (dgvBatches.Rows.Count > 0)
            {
                dgvBatches.Rows[0].Selected = true;
            }
            LoadBatchDetailsToCOntrols();
            LoadSupplierReferenceCodeDetails();
            LoadProductNotes();
        }

        /// <summary>
        /// Reads the notes for obj.ProductID and uses only the first row. When no table or no row
        /// comes back, the ten note boxes keep their earlier text.
        /// </summary>
        private void LoadProductNotes()
        {
            DataSet ds = new DataSet();
            ds = new Products().SelectProductNotes(obj.ProductID);
            if (ds.Tables.Count > 0)
                if (ds.Tables[0].Rows.Count > 0)
                {
                    txtNote1.Text = ds.Tables[0].Rows[0]["Notes1"].ToString();
                    txtNote2.Text = ds.Tables[0].Rows[0]["Notes2"].ToString();
                    txtNote3.Text = ds.Tables[0].Rows[0]["Notes3"].ToString();
                    txtNote4.Text = ds.Tables[0].Rows[0]["Notes4"].ToString();
                    txtNote5.Text = ds.Tables[0].Rows[0]["Notes5"].ToString();
                    txtNote6.Text = ds.Tables[0].Rows[0]["Notes6"].ToString();
                    txtNote7.Text = ds.Tables[0].Rows[0]["Notes7"].ToString();
                    txtNote8.Text = ds.Tables[0].Rows[0]["Notes8"].ToString();
                    txtNote9.Text = ds.Tables[0].Rows[0]["Notes9"].ToString();
                    txtNote10.Text = ds.Tables[0].Rows[0]["Notes10"].ToString();
                }
        }

        /// <summary>
        /// Clears the selection in the main combos and loads the default supplier box. It sets
        /// batch criteria to the configured default and prepares the multi-unit combos. The price
        /// categories and the four editable rate columns are set up only when multi-rate is
        /// allowed. The warehouse combo is refreshed at the end.
        /// </summary>
        private void InitializeCombo()
        {
            cbItemName.SelectedIndex = -1;
            cbItemGroup.SelectedIndex = -1;
            cbUnit.SelectedIndex = -1;
            // The default supplier box is loaded as its Enter handler loads it (the suppliers, by LedgerName and LedgerID:
            // the designer names its members by hidden strings), with no supplier chosen.
            cbDefaultSupplier.refreshAccountLedgers(); cbDefaultSupplier.SelectedIndex = -1;
            cbBatchCriteria.SelectedValue = InventorySettings.BatchCriteria;

            InitializeMutiUnitCombo();
            if (InventorySettings.AllowMultiRate)
            {
                // dtPriceCat is assigned only on this branch, so it keeps its earlier value when
                // multi-rate is off.
                dtPriceCat = new PriceCategory().LoadPriceCategory().Tables[0];

                dgvMRates.AddUserEntryColumns("PriceRate");
                dgvMRates.AddUserEntryColumns("WithTax");
                dgvMRates.AddUserEntryColumns("PurchaseRate");
                dgvMRates.AddUserEntryColumns("TaxAmount");
                // Display order is sorted after all four entry columns have been added, so the new
                // columns take part in the ordering.
                dgvMRates.SortDisplayOrderColumns();
            }

            cbWarehouse_Stock.RefreshWarehouse(true);

            if (InventorySettings.EnableSupplierWiseItemCode)
            {
                // The supplier label and box are made visible only here. When supplier-wise codes
                // are off, their visibility is left as set elsewhere.
                lblDefaultSupplier.Visible = cbDefaultSupplier.Visible = true;
            }


        }

        /// <summary>
        /// Hides the ID and detail columns of the search grid and sets the widths of the columns it
        /// keeps. Every column named here has to be present in the bound data, because each one is
        /// looked up by name. ProductCode is sized twice, and the later width of 50 is the one that
        /// stays.
        /// </summary>
        private void SeteSearchedProductWidth()
        {
            dgvSearch.Columns["PriceCategoryID"].Visible = false;
            dgvSearch.Columns["ProductCode"].Width = 75;
            dgvSearch.Columns["ProductGroupID"].Visible = false;
            dgvSearch.Columns["ProductCategoryID"].Visible = false;
            dgvSearch.Columns["BrandID"].Visible = false;
            dgvSearch.Columns["ActiveStatus"].Visible = false;
            dgvSearch.Columns["CostCentreID"].Visible = false;
            dgvSearch.Columns["ProductBatchID"].Visible = false;
            dgvSearch.Columns["SalePrice1"].Width = 80;
            dgvSearch.Columns["ColourID"].Visible = false;
            dgvSearch.Columns["SizeID"].Visible = false;
            dgvSearch.Columns["StyleID"].Visible = false;
            dgvSearch.Columns["SupplierID"].Visible = false;
            dgvSearch.Columns["FixedDiscount"].Visible = false;
            dgvSearch.Columns["Margin"].Visible = false;
            dgvSearch.Columns["MRP"].Visible = false;
            dgvSearch.Columns["PurchasePrice"].Visible = false;
            dgvSearch.Columns["DefaultSupplierID"].Visible = false;
            dgvSearch.Columns["AutoBarcode"].Visible = false;
            dgvSearch.Columns["ReOrderQty"].Visible = false;
            dgvSearch.Columns["TaxCategoryID"].Visible = false;
            dgvSearch.Columns["AlternateSupplierID"].Visible = false;
            dgvSearch.Columns["UnitID"].Visible = false;
            dgvSearch.Columns["ComapanyID"].Visible = false;
            dgvSearch.Columns["BinLocation"].Visible = false;
            dgvSearch.Columns["IsFinishedGood"].Visible = false;
            dgvSearch.Columns["isRawMaterial"].Visible = false;
            dgvSearch.Columns["IsSaled"].Visible = false;
            dgvSearch.Columns["ItemAlias"].Visible = false;
            dgvSearch.Columns["ImagePath"].Visible = false;
            dgvSearch.Columns["PartNO"].Visible = false;
            dgvSearch.Columns["CommodityCode"].Visible = false;
            dgvSearch.Columns["Initial"].Visible = false;
            dgvSearch.Columns["HSNCode"].Visible = false;
            dgvSearch.Columns["NetWeight"].Visible = false;
            dgvSearch.Columns["ProductCode"].Width = 50;
            dgvSearch.Columns["ProductName"].Width = 75;
            dgvSearch.Columns["BatchCode"].Width = 75;
            dgvSearch.Columns["StockAtHand"].Width = 75;
        }
        #endregion
    }
}
