/*
 * Fills the item master form's controls and grids from the shared product object `obj` and from
 * application settings. Setup runs in stages: `frmItems_Load` shows or hides controls by business
 * type and product version, `LoadSettings` removes tabs and locks buttons, and
 * `InitializeForm`/`InitializeCombo` reset the form for a new item. To show an existing item,
 * `LoadItemDetails` copies `obj` into the controls and then loads batches, nutrients, schemes and
 * the image. `LoadMultiUnits` and `LoadMultiRates` read `obj.ProductBatchID`, so a batch must be
 * chosen before they run. The unit grid's text also uses `cbUnit.Text`, so the basic unit must
 * already be set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmItemsGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds the multi-unit grid from the stored units of the current batch
        /// (`obj.ProductBatchID`), one row per unit. Each row also gets its sales rates from
        /// `LoadSalesRatesForUnit`. Nothing is added when the batch has no units, but the grid is
        /// still emptied first.
        /// </summary>
        private void LoadMultiUnits()
        {
            dgvMultiUnits.Rows.Clear();
            DataSet DsUnits = new DataSet();
            IxdeNex.Masters.ProductUnits pm = new IxdeNex.Masters.ProductUnits();
            pm.ProductBatchID = obj.ProductBatchID;
            DsUnits = pm.LoadProductUnits();

            DataTable dt = obj.SelectMultiUnitsProductBarcodes(obj.ProductBatchID).Tables[0];
            if (DsUnits.Tables[0].Rows.Count > 0)
            {
                dgvMultiUnits.ClearGridView();
                {
                    for (int i = 0; i < DsUnits.Tables[0].Rows.Count; i++)
                    {
                        // Unless the business type is "D", a unit whose quantity is exactly 1 gets
                        // no row. For example, quantities 1, 6 and 12 give two rows.
                        if (Settings.MainSettings.BusinessType != "D" && (Convert.ToDouble(DsUnits.Tables[0].Rows[i]["Quantity"]) == 1))
                            continue;
                        // `Rows.Add()` returns the new row's index, and every cell assignment
                        // below uses that index.
                        int k = this.dgvMultiUnits.Rows.Add();


                        dgvMultiUnits.Rows[k].Cells["UnitMatrixID"].Value = DsUnits.Tables[0].Rows[i]["UnitMatrixID"].ToString();
                        // The quantity is converted to an integer before display. A quantity of 12
                        // with basic unit "PCS" shows "12 * PCS".
                        dgvMultiUnits.Rows[k].Cells["UnitTxt"].Value = Convert.ToInt32(DsUnits.Tables[0].Rows[i]["Quantity"]).ToString() + " * " + cbUnit.Text;
                        dgvMultiUnits.Rows[k].Cells["reportUnit"].Value = DsUnits.Tables[0].Rows[i]["ReportUnit"].ToString();
                        dgvMultiUnits.Rows[k].Cells["Barcode"].Value = DsUnits.Tables[0].Rows[i]["Barcode"].ToString();
                        dgvMultiUnits.Rows[k].Cells["ProductBarcodeID"].Value = DsUnits.Tables[0].Rows[i]["ProductBarcodeID"].ToString();
                        dgvMultiUnits.Rows[k].Cells["MRPorMRPTaxed"].Value = DsUnits.Tables[0].Rows[i]["MRPorMRPTaxed"].ToString();
                        dgvMultiUnits.Rows[k].Cells["Mrp"].Value = DsUnits.Tables[0].Rows[i]["MRP"].ToString();
                        dgvMultiUnits.Rows[k].Cells["IsDefaultPurchaseMultiUnit"].Value = Convert.ToBoolean(DsUnits.Tables[0].Rows[i]["IsDefaultPurchaseMultiUnit"]);

                        dgvMultiUnits.Rows[k].Cells["chkrate"].Value = "Get Rates from purchase";

                        DataSet Ds = new DataSet();
                        try
                        {
                            // The unit matrix ID is read back from the cell just written. Only the
                            // first returned rate row is used. If the lookup fails, the three rate
                            // cells stay empty and the loop moves on to the next unit.
                            Ds = LoadSalesRatesForUnit(Convert.ToInt32(dgvMultiUnits.Rows[k].Cells["UnitMatrixID"].Value));
                            if (Ds.Tables[0].Rows.Count > 0)
                            {
                                dgvMultiUnits.Rows[k].Cells["SPRate"].Value = Ds.Tables[0].Rows[0]["SPRate"].ToString();
                                dgvMultiUnits.Rows[k].Cells["CRate"].Value = Ds.Tables[0].Rows[0]["CRate"].ToString();
                                dgvMultiUnits.Rows[k].Cells["DPRate"].Value = Ds.Tables[0].Rows[0]["DPRate"].ToString();
                            }
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the multi-rate grid, but only when the batch has at least one stored price.
        /// Otherwise the grid's existing rows are left unchanged. `Gridind` is reset and the rows
        /// are cleared, so `LoadMaultiRateToGrid` builds the rows again from the start. Any
        /// exception, such as a null `ID` cell, ends the whole load with no message.
        /// </summary>
        private void LoadMultiRates()
        {
            try
            {
                DataSet DsRates = new DataSet();
                IxdeNex.Masters.ProductPrices ppm = new IxdeNex.Masters.ProductPrices();
                ppm.ProductBatchID = obj.ProductBatchID;
                DsRates = ppm.LoadProductPrices();
                if (DsRates.Tables[0].Rows.Count > 0)
                {
                    Gridind = 0;
                    dgvMRates.Rows.Clear();
                    LoadMaultiRateToGrid();
                    for (int i = 0; i < DsRates.Tables[0].Rows.Count; i++)
                    {
                        // Each stored price is matched against every grid row by comparing price
                        // category and price list IDs as strings. A price with no matching row is
                        // skipped.
                        for (int j = 0; j < dgvMRates.Rows.Count; j++)
                        {
                            if ((dgvMRates.Rows[j].Cells["ID"].Value.ToString() == DsRates.Tables[0].Rows[i]["PriceCategoryID"].ToString() && ((dgvMRates.Rows[j].Cells["IDpriceSchedule"].Value.ToString() == DsRates.Tables[0].Rows[i]["CategoryPriceListID"].ToString()))))
                            {

                                dgvMRates.Rows[j].Cells["Namepricecatogory"].Value = DsRates.Tables[0].Rows[i]["PriceCategoryID"].ToString();
                                dgvMRates.Rows[j].Cells["PriceScheduleName"].Value = DsRates.Tables[0].Rows[i]["Col3"].ToString();
                                dgvMRates.Rows[j].Cells["Commission"].Value = DsRates.Tables[0].Rows[i]["Commission"].ToString();
                                dgvMRates.Rows[j].Cells["MarkupPerc"].Value = DsRates.Tables[0].Rows[i]["MarkupPerc"].ToString();
                                dgvMRates.Rows[j].Cells["MarkupValue"].Value = DsRates.Tables[0].Rows[i]["MarkupValue"].ToString();
                                double commission = 0;
                                double Rate = 0;
                                double p1focus = 0;
                                try
                                {
                                    // Takes the quantity of the first multi-unit row whose
                                    // `IsDefaultSalesMultiUnit` cell reads "True". If no row is
                                    // flagged, `FirstOrDefault` returns null and the catch below
                                    // sets the value to 1.
                                    p1focus = double.Parse(dgvMultiUnits.Rows.Cast<DataGridViewRow>().Where(w => w.Cells["IsDefaultSalesMultiUnit"].Value.ToString() == "True").ToList().FirstOrDefault().Cells["Quantity"].Value.ToString());
                                }
                                catch (Exception)
                                {
                                    p1focus = 1;
                                }

                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Turns settings off into removed tabs, and disables saving and editing when master entry
        /// is not maintained.
        /// </summary>
        private void LoadSettings()
        {
            if (!Settings.MainSettings.MaintainMasterEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
            }
            if (!Settings.InventorySettings.AllowMultiRate) tabItems.TabPages.Remove(tpMultiRate);
            if (!Settings.InventorySettings.AllowMultiunits) tabItems.TabPages.Remove(tpMultiUnits);
            if (!Settings.InventorySettings.UseProductImages)
            {
                tabItems.TabPages.Remove(tabImage);
            }
        }

        /// <summary>
        /// Resets the form to a new item. Both IDs on `obj` are zeroed, the manufacture date is set
        /// to the software date and the expiry date to 50 years after it. The code is generated
        /// before the combos refresh, and focus ends on the item name.
        /// </summary>
        private void InitializeForm()
        {
            InitializationProductCode();
            chkMultiUnit.Visible = Settings.InventorySettings.AllowMultiunits;
            chkMultiRate.Visible = Settings.InventorySettings.AllowMultiRate;
            obj.ProductBatchID = 0;
            obj.ProductID = 0;
            // `General.SoftwareDate` is used, not the system clock, so both dates follow the
            // application's working date.
            dtpExpDate.Value = Convert.ToDateTime(General.SoftwareDate.Date.AddYears(50));
            dtpMnfDate.Value = Convert.ToDateTime(General.SoftwareDate.Date);
            RefreshCombo();
            cbItemName.Select();
        }

        /// <summary>
        /// The code box is disabled unless manual entry is checked; when checked, it gets focus
        /// instead. The automatic code still fills the box in both cases.
        /// </summary>
        private void InitializationProductCode()
        {
            if (!chkManual.Checked)
            {
                txtCode.Enabled = false;
            }
            else txtCode.Select();

            try
            {
                Products pdct = new Products();
                if (!Settings.InventorySettings.EnableSupplierWiseItemCode)
                {
                    txtCode.Text = pdct.generateproductcode();
                }
                else
                {
                    // With supplier-wise item codes, the code is not generated here. Instead the
                    // default-supplier change handler is invoked with null sender and arguments. A
                    // failure in either path leaves `txtCode` as it was.
                    cbDefaultSupplier_SelectedIndexChanged(null, null);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Writes each nutrient into row `i` right after adding a row. It therefore relies on
        /// `dgvNutrition` starting empty, because the grid is not cleared here.
        /// </summary>
        private void LoadroductNutrients()
        {
            DataSet ds = new Products().LoadroductNutrients(obj.ProductID);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dgvNutrition.Rows.Add();
                dgvNutrition.Rows[i].Cells["ncbn_ID"].Value = ds.Tables[0].Rows[i]["NutrientID"].ToString();
                dgvNutrition.Rows[i].Cells["ctxtQty"].Value = ds.Tables[0].Rows[i]["Quantity"].ToString();
            }
        }

        private void LoadItemDetails()
        {
            // Any exception stops the load at that point, leaving the controls partly filled, and
            // is reported.
            try
            {
                txtCode.Text = obj.ProductCode;
                cbItemName.Text = obj.ProductName;
                cbItemGroup.SelectedValue = obj.ProductGroupID;
                cbTaxCategory.SelectedValue = obj.TaxCategoryID;
                cbCategory.SelectedValue = obj.ProductCategoryID;
                chkIsActive.Checked = Convert.ToBoolean(obj.IsActive);
                txtitemaliasname.Text = obj.ItemAlias;
                cbItemType.Text = obj.ItemType;
                txtMinimumStock.Text = obj.StockMin.ToString();
                txtMaximumStock.Text = obj.StockMax.ToString();
                txtReOrderQty.Text = obj.ReOrderQty.ToString();
                txtCommodity.Text = obj.CommodityCode;
                txtHsnCode.Text = obj.HSNCode;
                cbUnit.SelectedValue = obj.BasicUnitID;
                // Keeps the basic unit as loaded, apart from `cbUnit`, whose selection the user
                // can change afterwards.
                PrevBasicUnitID = obj.BasicUnitID;
                txtSecondName.Text = obj.ItemNameinSecondLanguage;
                chkCanSell.Checked = Convert.ToBoolean(obj.CanSale);
                chkCanPurchase.Checked = Convert.ToBoolean(obj.CanPurchase);
                cbBatchCriteria.SelectedValue = obj.BatchCriteria;
                txtSecondName.Text = obj.ItemNameinSecondLanguage;
                chkFinishedGoods.Checked = obj.IsFinishedGood;
                chkRawMaterial.Checked = obj.isRawMaterial;
                ckbIsWeighingScale.Checked = obj.IsWeighingScale;
                chkGatepass.Checked = obj.PackingSlip;
                txtUnitQty.Text = obj.UnitQty.ToString();
                chkDetails.Checked = true;
                txtNetWt.Text = Convert.ToString(obj.MargingPerc);
                txtUnit.Text = obj.SupplyMethod;
                // The kit raw-materials button is shown only when the item type is exactly "KIT".
                if (obj.ItemType == "KIT")
                {
                    btnKitRawmaterials.Visible = true;
                }
                else
                {
                    btnKitRawmaterials.Visible = false;
                }
                // `iscalculate` is set before the batch, nutrient, scheme and image loads that
                // follow.
                iscalculate = true;
                LoadProductBatches();
                LoadroductNutrients();
                GetSchemeDetailsByProducts();
                GetImage(obj.ProductID);

                if (General.DBID_VALUE == "K87")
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
        /// Binds the batch grid in one of two ways. With `IsAutoBarcode` off, it binds by product
        /// ID; with it on, by the barcode in `txtBarcodeForEdit`. The first row is then selected
        /// before `LoadBatchDetailsToCOntrols` runs. An empty grid gets no selection.
        /// </summary>
        private void LoadProductBatches()
        {
            // Detaching the previous data source first lets the bind helpers repopulate the grid.
            dgvBatches.DataSource = null;
            if (!IsAutoBarcode)
            {
                new Products().GridviewBind_ProductBatches(ref dgvBatches, obj.ProductID);
            }
            else
            {
                new Products().GridviewBind_ProductBarcode(ref dgvBatches, txtBarcodeForEdit.Text);
            }
            // `isLoadPrdBatch` is set before the row selection and the control loading below.
            isLoadPrdBatch = true;
            if (this.dgvBatches.Rows.Count > 0)
            {
                this.dgvBatches.Rows[0].Selected = true;
            }
            LoadBatchDetailsToCOntrols();
            LoadSupplierReferenceCodeDetails();
        }

        /// <summary>
        /// Clears the item name selection and applies the default batch criteria from settings.
        /// When multi-rate is allowed, it also caches price categories in `dtPriceCat` and
        /// registers the editable rate columns before sorting their display order.
        /// </summary>
        private void InitializeCombo()
        {
            cbItemName.SelectedIndex = -1;
            cbBatchCriteria.SelectedValue = Settings.InventorySettings.BatchCriteria;
            InitializeMutiUnitCombo();
            if (Settings.InventorySettings.AllowMultiRate)
            {
                dtPriceCat = new PriceCategory().LoadPriceCategory().Tables[0];
                dgvMRates.AddUserEntryColumns("Namepricecatogory");
                dgvMRates.AddUserEntryColumns("PriceScheduleName");
                dgvMRates.AddUserEntryColumns("Commission");
                dgvMRates.AddUserEntryColumns("MarkupValue");
                dgvMRates.AddUserEntryColumns("MarkupPerc");
                dgvMRates.SortDisplayOrderColumns();
            }
            cbWarehouse_Stock.RefreshWarehouse(true);


            // The default supplier combo is shown only for supplier-wise item codes; otherwise its
            // visibility is left as designed.
            if (Settings.InventorySettings.EnableSupplierWiseItemCode)
            {
                lblDefaultSupplier.Visible = cbDefaultSupplier.Visible = true;
            }
        }

        /// <summary>
        /// Hides internal columns of the search grid and sizes the visible ones. Each name must
        /// exist in the bound result, or the lookup returns null and the statement throws.
        /// </summary>
        private void SeteSearchedProductWidth()
        {
            dgvSearch.Columns["ProductID"].Visible = false;
            dgvSearch.Columns["Code"].Width = 75;
            dgvSearch.Columns["ProductGroupID"].Visible = false;
            dgvSearch.Columns["TaxCategoryID"].Visible = false;
            dgvSearch.Columns["MinimumStock"].Visible = false;
            dgvSearch.Columns["MaximumStock"].Visible = false;
            dgvSearch.Columns["ReOrderQuantity"].Visible = false;
            dgvSearch.Columns["Commodity"].Visible = false;
            dgvSearch.Columns["BasicUnitID"].Width = 80;
            dgvSearch.Columns["Barcode"].Visible = false;
            dgvSearch.Columns["IsActive"].Visible = false;
            dgvSearch.Columns["Col1"].Visible = false;
            dgvSearch.Columns["ItemNameinSecondLanguage"].Visible = false;
            dgvSearch.Columns["BatchCriteria"].Visible = false;
            dgvSearch.Columns["IsFinishedGood"].Visible = false;
            dgvSearch.Columns["isRawMaterial"].Visible = false;
            dgvSearch.Columns["UnitQty"].Visible = false;
            dgvSearch.Columns["ItemAlias"].Visible = false;
            dgvSearch.Columns["ItemType"].Visible = false;
            dgvSearch.Columns["SupplyMethod"].Visible = false;
            dgvSearch.Columns["IsWeighingScale"].Visible = false;
            dgvSearch.Columns["Sno"].Width = 50;
            dgvSearch.Columns["CanSale"].Width = 75;
            dgvSearch.Columns["IsNewitem"].Width = 75;
            dgvSearch.Columns["HSNCode"].Width = 75;
        }

        /// <summary>
        /// Resets the unit entry controls for a new unit: quantity "1", empty barcode, and no unit
        /// or default purchase, report or sales unit selected.
        /// </summary>
        private void InitializeMutiUnitCombo()
        {
            cbUnit2.RefreshUnits();
            cbUnit2.SelectedIndex = -1;
            txtUnit2.Text = "1";
            txtBarcode2.Text = "";
            cbDefPurchaseUnit.SelectedIndex = cbDefReportUnit.SelectedIndex = cbDefSalesUnit.SelectedIndex = -1;

        }

        /// <summary>
        /// Fills the nutrient combo from a stored procedure filtered by the current branch. The
        /// selection is cleared whether or not data came back. Any error is ignored, which leaves
        /// the combo as it was.
        /// </summary>
        private void Loadnutrition()
        {
            DataSet ds = new DataSet();

            object[,] Param = {
                                {"_BranchId",General.BRANCHID},
                            };
            try
            {
                ds = DB.ExecuteQuery_SP("Prs15_SelectProductNutrients", Param);
                if (ds.Tables.Count > 0)
                {
                    cbNutrients.DataSource = ds.Tables[0];
                    cbNutrients.DisplayMember = "nutrition";
                    cbNutrients.ValueMember = "nutritionalId";

                }
                cbNutrients.SelectedIndex = -1;

            }
            catch (Exception ex)
            {

            }

        }

        private void frmItems_Load(object sender, EventArgs e)
        {
            // The weighing-scale checkbox is shown only for business types "G", "A" and "D". For
            // those types, the PLU export button is also shown when a PLU path is set.
            if ((Settings.MainSettings.BusinessType == "G") || (Settings.MainSettings.BusinessType == "A") || (Settings.MainSettings.BusinessType == "D"))
            {
                ckbIsWeighingScale.Visible = true;
                if (Settings.MainSettings.PLUPath != "")
                {
                    btnPLUExport.Visible = true;
                }
            }
            else
            {
                ckbIsWeighingScale.Visible = false;
            }

            if (!Settings.MainSettings.MaintainMultilanguage)
            {
                lblSecondName.Visible = false;
                txtSecondName.Visible = false;
            }
            dgvBatches.LoadGridViewDesignSettings();
            dgvMRates.LoadGridViewDesignSettings();
            ReadProductDuplicationMsg();
            ShowProductDetailsAfterSave();
            ShowBlockConvertToUpperCase();
            ShowCalculateMarkupValue();
            ShowDisplayCostOption();
            cbLocation.SelectedIndex = -1;
            Loadnutrition();
            // The average cost, stock and markup fields are shown only for that one database ID.
            if (General.DBID_VALUE == "VH#001")
            {
                lblAvgCost.Visible = txtAvgCost.Visible = lblStock.Visible = txtStock.Visible = lblMarkupPerc.Visible = txtMarkupPerc.Visible = true;
            }
            string PVersion = General.PRODUCTVERSION;
            if (PVersion == "Nutrition GLOBAL" || PVersion == "Nutrition Ecommerce" || PVersion == "Nutrition Retail" || PVersion == "ZALDELIO SERVICING COMPANY")
            {
                chkMultiBarcode.Visible = chkFlavor.Visible = false;
                // For these product versions, the PLU export button is enabled only when the named
                // add-on is installed. Its visibility still depends on the business-type check
                // above.
                bool ss = addonManager.IsAddonInstalled("Protean");
                btnPLUExport.Enabled = ss;
                RemoveTabs();
            }
            if (PVersion == "Nutrition GLOBAL LANDSCAPE")
            {
                cbTaxCategory.Enabled = btnTaxCategory.Enabled = false;
            }
        }

        /// <summary>
        /// Removes seven tabs. `tabImage` may already have been removed by `LoadSettings`.
        /// </summary>
        private void RemoveTabs()
        {
            tabItems.TabPages.Remove(tabImage);
            tabItems.TabPages.Remove(tabTotalSales);
            tabItems.TabPages.Remove(tabTotalPurchase);
            tabItems.TabPages.Remove(tabStock);
            tabItems.TabPages.Remove(tabSuppliers);
            tabItems.TabPages.Remove(tabreOrder);
            tabItems.TabPages.Remove(tabpromotion);
        }
    }
}
