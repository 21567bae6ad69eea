/*
 * Saves the product master form inside one database transaction and then runs follow-up dialogs
 * (multi-barcode, flavor, kit materials) once the transaction has been committed. Quick-create
 * buttons open lookup master forms as dialogs and select any newly created record in their combo.
 * Selecting a batch row copies that batch's prices, units, dates and image into the edit controls.
 * The multi-unit section keeps the extra unit combos in step with the base unit and builds the
 * multi-rate grid with one row per price category for each chosen unit, using the shared Gridind
 * counter as the next row index.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using JalroNia.Inventory.Masters;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts.Masters;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Base;
using JalroNia.Inventory;
using ZenbeVia;
using CsvHelper;
using DevExpress.XtraEditors.Repository;
using System.Linq.Expressions;

namespace JalroNia.Inventory.Masters
{
    public partial class frmItems : ZenbeVia.Windows.Forms.Form
    {
        #region "Commands"
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Msg is cleared first so that text left over from an earlier save attempt is not
            // shown after a failed Edit.
            Msg = "";
            try 
            {
                // The webcam is stopped before saving, and any error from stopping it is ignored
                // so the save can still run.
                if (IsWebCamStarted)
                {
                    webcam.Stop();
                }
            }
            catch (Exception) { }

            // Tracks whether a transaction is open, so the catch block rolls back only an
            // uncommitted transaction and never one that has already been committed.
            bool isTransOpen = false;

            try
            {
                // When validation fails, nothing is written and no transaction is opened.
                if (ValidateControls())
                {

                    // The transaction opens only after validation passes, so Edit or Save and the
                    // edit-history upsert commit or roll back together.
                    ZenbeVia.DB.BeginTrans(""); //Transaction Started............
                    isTransOpen = true;
                    if (isEdit == true)
                    {
                        // A non-zero result from Edit counts as success; zero rolls everything
                        // back.
                        if (Edit() != 0)
                        {
                            // The history row is written before the commit, so it belongs to the
                            // same transaction as the edit.
                            GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.Products, obj.ProductID);

                            ZenbeVia.DB.CommitTrans(); //Transaction Committed if executed successfully........
                            isTransOpen = false;
                            // The follow-up features run after the commit and outside the
                            // transaction, so if they fail the product save still stands. They
                            // read the IDs held in obj.
                            SaveOtherFeatures();
                            if (chkShowProductDetailsAfterSave.Checked == false)
                                ClearControls();

                            if (isCloseForm == true)
                            {
                                this.Dispose(); //Dispose it
                                this.Close(); //Close Form Also

                            }
                            unchecked
                            {
                                ZenbeVia.General.SaveUserActions("Edit Product: " + cbItemName.GetItemText(cbItemName.SelectedItem), FormCode, FormCode);
                            }
                            // Save stays disabled until another action enables it again, so the
                            // same record cannot be written twice with a second click.
                            btnSave.Enabled = false;
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans(); //Transaction Rollbacked if not executed properly..............
                            isTransOpen = false;
                            // A message is shown only when Edit set Msg; otherwise the rollback
                            // happens without a popup.
                            if (Msg != "")
                            {
                                ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                            cbItemName.Focus();
                            ZenbeVia.General.SaveUserActions("Edit Product: " + cbItemName.Text, FormCode, FormCode);

                        }
                    }
                    else
                    {
                        if (Save() != 0)
                        {
                            ZenbeVia.DB.CommitTrans(); //Transaction Committed if executed successfully........
                            isTransOpen = false;
                            SaveOtherFeatures();
                            ZenbeVia.General.SaveUserActions("Add Product: " + cbItemName.Text, FormCode, FormCode);
                            // The generated alpha barcode from obj is shown right after the
                            // commit.
                            txtAutoBarcode.Text = obj.AutoBarcode.ToString(); //Callector With Alpha Barcode.

                            if (chkShowProductDetailsAfterSave.Checked == false)
                            {

                                ClearControls();

                                cbItemName.Select();
                                cbItemName.RefreshProducts();
                            }
                            // After a successful add, Save is disabled in the same way as after an
                            // edit.
                            btnSave.Enabled = false;

                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans(); //Transaction Rollbacked if not executed properly..............
                            isTransOpen = false;
                            ZenbeVia.General.ShowErrorMessage("Cannot Save.", ZenbeVia.MultiLang.GetLangText(1040), ZenbeVia.MultiLang.GetLangText(1029), ZenbeVia.MultiLang.GetLangText(1000));
                            unchecked
                            {
                                ZenbeVia.General.SaveUserActions("Add Product: " + cbItemName.Text, FormCode, FormCode);
                            }
                        }
                    }
                }
            

            }
            catch (Exception ex)
            {
                // isTransOpen is false once a commit or rollback has run, so an exception thrown
                // later, for example in SaveOtherFeatures, does not try to roll back again.
                if (isTransOpen)
                {
                    ZenbeVia.DB.RollbackTrans(); //Transaction Rollbacked if not executed properly..............
                }
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }

        }
        #region Save Other Details

        /// <summary>
        /// Each of the four checks is independent, so one save can open several follow-up forms one
        /// after another. The kit check matches the item type text exactly, including case and
        /// spacing.
        /// </summary>
        private void SaveOtherFeatures()
        {
            if (chkMultiBarcode.Checked == true)
            {
                ShowProductMultiBarcodeForm(obj.ProductBatchID, cbItemName.Text);
            }
            // The rate update runs only when DBID_VALUE equals this exact string.
            if (ZenbeVia.General.DBID_VALUE == "325")
            {
                UpdateItemStdRateFromMultiRateGrid_Garrirel(obj.ProductBatchID);
            }
            if (chkFlavor.Checked == true)
            {
                showProductFlavor(obj.ProductID);
            }
            if (cbItemType.Text == "KIT / COMBO")
            {
                showkitRawMaterials(obj.ProductID, obj.ProductCode, obj.BasicUnitID, false);
            }
        }
        #endregion

        /// <summary>
        /// The product group form gets this form as a parameter. When it closes, the combo is
        /// reloaded and any non-zero NewCreatedProductGpID is selected.
        /// </summary>
        private void btnItemGroup_Click(object sender, EventArgs e)
        {
            frmProductGroup frmpg = new frmProductGroup(true, this);
            frmpg.ShowDialog();
            cbItemGroup.RefreshProductGroups();
            if (NewCreatedProductGpID != 0)
            {
                cbItemGroup.SelectedValue = NewCreatedProductGpID;
                // The ID is reset to 0 so that a later dialog closed without creating a group does
                // not select this group again.
                NewCreatedProductGpID = 0;
            }
            cbItemGroup.Select();
        }


        /// <summary>
        /// Same pattern as the group button. The unit ID is also pushed into every unit combo, and
        /// cbUnit1 is set to match the base unit.
        /// </summary>
        private void btnUnit_Click(object sender, EventArgs e)
        {
            frmUnitofMeasure frmu = new frmUnitofMeasure(true, this);
            frmu.ShowDialog();
            cbUnit.RefreshUnits();
            if (NewCreatedUnitID != 0)
            {
                cbUnit.SelectedValue = NewCreatedUnitID;
                // The other unit combos are refreshed before cbUnit1 is assigned, so the new unit
                // is already in its list when it is selected.
                RefreshAllUnitCombo();
                cbUnit1.SelectedValue = cbUnit.SelectedValue;
                NewCreatedUnitID = 0;
            }
            cbUnit.Select();
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Tax category quick-create: the list is reloaded and the new category is selected if
            // NewCreatedTaxCatID is non-zero, then the ID is reset.
            TaxCategory frmpg = new TaxCategory(true, this);
            frmpg.ShowDialog();
            cbTaxCategory.RefreshTaxCategory();
            if (NewCreatedTaxCatID != 0)
            {
                cbTaxCategory.SelectedValue = NewCreatedTaxCatID;
                NewCreatedTaxCatID = 0;
            }
            cbTaxCategory.Select();
        }
        private void btnGodown_Click(object sender, EventArgs e)
        {
            frmWarehouse frmw = new frmWarehouse(true, this);
            frmw.ShowDialog();
            // The warehouse list is reloaded with the true argument before the new warehouse ID is
            // selected.
            cbWarehouseCombo.RefreshWarehouse(true);
            if (NewCreatedWarehouseID != 0)
            {
                cbWarehouseCombo.SelectedValue = NewCreatedWarehouseID;
                NewCreatedWarehouseID = 0;
            }
            cbWarehouseCombo.Select();
        }
        private void btnManufacture_Click(object sender, EventArgs e)
        {
            // Unlike the other quick-create dialogs, the brands form is built without a reference
            // to this form, yet NewCreatedBrandID is still checked afterwards.
            frmBrands frmb = new frmBrands();
            frmb.ShowDialog();
            cbBrands.RefreshBrand();
            if (NewCreatedBrandID != 0)
            {
                cbBrands.SelectedValue = NewCreatedBrandID;
                NewCreatedBrandID = 0;
            }
            cbBrands.Select();
        }
        /// <summary>
        /// The ShowRateWarnings setting, upper-cased, selects the mode. In the first mode the user
        /// is asked; in the second the cursor goes back to the sales price without asking. Example:
        /// purchase 120 and sales 100 triggers the warning; equal prices do not.
        /// </summary>
        private void txtSalesPrice_Validated(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == ZenbeVia.Settings.MainSettings.RateWarningChkPurchaseSales)
            {
                if (ZenbeVia.General.Val(txtPurPrice.Text) > ZenbeVia.General.Val(txtSalesPrice.Text))
                {
                    if (ZenbeVia.General.ShowMessageBox("Purchase Rate is greater than Sales Rate do you want to change the Sales Rate?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                    {
                        // Answering No puts the cursor back on the sales price; Yes leaves focus
                        // where it is.
                        txtSalesPrice.Focus();
                        txtMrp.SelectionLength = 0;

                    }
                }
            }
            else if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == ZenbeVia.Settings.MainSettings.RateWarningChangeSales)
            {
                if (ZenbeVia.General.Val(txtPurPrice.Text) > ZenbeVia.General.Val(txtSalesPrice.Text))
                {
                    txtSalesPrice.Focus();
                    txtMrp.SelectionLength = 0;
                }
            }
        }

        /// <summary>
        /// The event arguments are not used, which is why SelectionChanged can call this handler
        /// with nulls.
        /// </summary>
        private void dgvBatches_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvBatches.Rows.Count > 0)
            {
                LoadBatchDetailsToCOntrols();
                // Hold status is fetched only for this one DBID_VALUE.
                if (ZenbeVia.General.DBID_VALUE == "883")
                {
                    GetHoldSatusofSelectedItem();
                }
            }
        }
        /// <summary>
        /// Copies the first selected batch row into the controls, switches the form to edit mode,
        /// and reloads multi-units, multi-rates, the image and the markup.
        /// </summary>
        private void LoadBatchDetailsToCOntrols()
        {
            //Load Controls on Gettting batch Changed.
            obj.ProductBatchID = Convert.ToInt64("0" + dgvBatches.SelectedRows[0].Cells["Batch ID"].Value?.ToString());
            // Prefixing "0" maps a null or empty cell to 0 and leaves digits unchanged: "15"
            // becomes "015", which parses to 15.
            cbWarehouseCombo.SelectedValue = Convert.ToInt64("0" + dgvBatches.SelectedRows[0].Cells["WarehouseID"].Value?.ToString());
            txtSalesPrice.Text = ZenbeVia.General.Val(dgvBatches.SelectedRows[0].Cells["Sales Price"].Value).ToString();
            txtMrp.Text = ZenbeVia.General.Val(dgvBatches.SelectedRows[0].Cells["MRP"].Value).ToString();
            txtPurPrice.Text = ZenbeVia.General.Val(dgvBatches.SelectedRows[0].Cells["Pur Price"].Value).ToString();
            txtMinSalesPrice.Text = ZenbeVia.General.Val(dgvBatches.SelectedRows[0].Cells["Minimum Sales Price"].Value).ToString();
            txtDisplayCost.Text = ZenbeVia.General.Val(dgvBatches.SelectedRows[0].Cells["Display Cost"].Value).ToString();
            // A display cost of zero falls back to the purchase price. Example: cost 0 and
            // purchase 80 shows 80.
            if (ZenbeVia.General.Val(dgvBatches.SelectedRows[0].Cells["Display Cost"].Value) == 0) { 
                txtDisplayCost.Text = txtPurPrice.Text;

            }
            cbBrands.SelectedValue = Convert.ToInt64("0" + dgvBatches.SelectedRows[0].Cells["BrandID"].Value?.ToString());
            // These cells are read without the null guard, so the grid must supply a value for
            // each of these columns.
            txtManualBarcode.Text = dgvBatches.SelectedRows[0].Cells["Barcode"].Value.ToString();
            txtAutoBarcode.Text = dgvBatches.SelectedRows[0].Cells["Alpha Barcode"].Value.ToString();
            txtBatch.Text = dgvBatches.SelectedRows[0].Cells["Batch"].Value.ToString();
            txtOpStock.Text = dgvBatches.SelectedRows[0].Cells["Opening"].Value.ToString();

            txtPrice2.Text = dgvBatches.SelectedRows[0].Cells["Price2"].Value.ToString();
            txtPrice3.Text = dgvBatches.SelectedRows[0].Cells["Price3"].Value.ToString();
            // Stock is shown with two decimals; 12.5 becomes "12.50".
            txtStock.Text = Convert.ToDouble(dgvBatches.SelectedRows[0].Cells["Stock"].Value.ToString()).ToString("0.00");
            txtAvgCost.Text = dgvBatches.SelectedRows[0].Cells["Avg Cost"].Value.ToString();
            txtSpecification.Text = dgvBatches.SelectedRows[0].Cells["Specification"].Value.ToString();
            chkIsActive.Checked = Convert.ToBoolean(dgvBatches.SelectedRows[0].Cells["Is Active"].Value);

            cbDefSalesUnit.SelectedValue = Convert.ToInt64("0" + dgvBatches.SelectedRows[0].Cells["Def Sales Unit ID"].Value?.ToString());
            cbDefPurchaseUnit.SelectedValue = Convert.ToInt64("0" + dgvBatches.SelectedRows[0].Cells["Def Purchase Unit ID"].Value?.ToString());
            cbDefReportUnit.SelectedValue = Convert.ToInt64("0" + dgvBatches.SelectedRows[0].Cells["Def Report Unit ID"].Value?.ToString());

            dtpExpDate.Value = Convert.ToDateTime(dgvBatches.SelectedRows[0].Cells["Exp Date"].Value);
            dtpMnfDate.Value = Convert.ToDateTime(dgvBatches.SelectedRows[0].Cells["Mnf Date"].Value);

            btnBarcode.Visible = true;
            btnFlavor.Visible = true;
            btnCreateNew.Enabled = true;

            // The multi-unit combos are rebuilt only when multi-units are enabled.
            if (ZenbeVia.Settings.InventorySettings.AllowMultiunits == true)
            {
                InitializeMutiUnitCombo();                
                LoadMultiUnits();
            }

            // The default units are set again after the multi-unit reload, so the row's values are
            // selected even if that reload changed these combos.
            cbDefSalesUnit.SelectedValue = Convert.ToInt64("0" + dgvBatches.SelectedRows[0].Cells["Def Sales Unit ID"].Value?.ToString());            
            cbDefPurchaseUnit.SelectedValue = Convert.ToInt64("0" + dgvBatches.SelectedRows[0].Cells["Def Purchase Unit ID"].Value?.ToString());
            cbDefReportUnit.SelectedValue = Convert.ToInt64("0" + dgvBatches.SelectedRows[0].Cells["Def Report Unit ID"].Value?.ToString());

            // Edit is enabled only with the Items edit right, and Save is disabled, because a
            // loaded batch is meant to be edited rather than added as new.
            if (ZenbeVia.UserRights.HasEditRight(LangCnf.Items)) btnEdit.Enabled = true;
            btnSave.Enabled = false;
            if (ZenbeVia.Settings.InventorySettings.AllowMultiRate == true) LoadMultiRates();

            if (ZenbeVia.Settings.InventorySettings.UseProductImages == true)
            {
                try
                {
                    string iloc = ZenbeVia.Settings.InventorySettings.ProductImagePath;
                    // The image path is built as ProductImagePath\BRANCHID_ProductBatchID.jpg;
                    // branch 2 and batch 57 give "2_57.jpg". Errors are ignored and leave the
                    // picture unchanged.
                    pbProduct.ImageLocation = iloc + "\\" + ZenbeVia.General.BRANCHID.ToString() + "_" + obj.ProductBatchID.ToString() + ".jpg";
                    pbProduct.SizeMode = PictureBoxSizeMode.StretchImage;
                }
                catch (Exception)
                { }
            }
            try
            {
                // FindStringExact returns -1 when there is no match, which clears the location
                // selection.
                cbLocation.SelectedIndex = cbLocation.FindStringExact(dgvBatches.SelectedRows[0].Cells["Location"].Value.ToString() != "" ? dgvBatches.SelectedRows[0].Cells["Location"].Value.ToString() : "");
            }
            catch (Exception)
            { }
            // Markup is calculated last, after the purchase and sales prices have been loaded.
            CalculateMarkup();
        }
        private void dgvBatches_SelectionChanged(object sender, EventArgs e)
        {
            // Batches load only while isLoadPrdBatch is set, so selection changes while the grid
            // is being filled are ignored.
            if (isLoadPrdBatch)
                if (dgvBatches.SelectedRows.Count > 0)
                    dgvBatches_CellClick(null, null);
        }
        #endregion
        #region Multi Unit
        /// <summary>
        /// A new base unit is mirrored into cbUnit1 and the six unit labels. cbUnit2 through
        /// cbUnit8 are then cleared, because their settings depended on the old base unit.
        /// </summary>
        private void cbUnit_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbUnit.SelectedValue != null)
            {
                cbUnit1.SelectedValue = cbUnit.SelectedValue;
                lblUnit1.Text = cbUnit1.Text;
                lblUnit2.Text = cbUnit1.Text;
                lblUnit3.Text = cbUnit1.Text;
                lblUnit4.Text = cbUnit1.Text;
                lblUnit5.Text = cbUnit1.Text;
                lblUnit6.Text = cbUnit1.Text;

                //Blank out other units if base units changed.
                cbUnit2.Text = "";
                cbUnit3.Text = "";
                cbUnit4.Text = "";
                cbUnit5.Text = "";
                cbUnit6.Text = "";
                cbUnit7.Text = "";
                cbUnit8.Text = "";


                // Marks the multi-rate grid as stale.
                isUnitChanged = true;
            }
        }


        /// <summary>
        /// Returns false when UnitID is already chosen in any combo other than position Pos, where
        /// 0 is cbUnit and 1 to 10 are cbUnit1 to cbUnit10. Example: unit 5 in cbUnit3 passes for
        /// Pos 3 but fails for Pos 4. Empty combos parse to 0.
        /// </summary>
        private bool ValidateSelectedUnit(int UnitID, int Pos)
        {
            if (Convert.ToInt64("0" + cbUnit1.SelectedValue?.ToString()) == UnitID && Pos != 1) return false;
            else if (Convert.ToInt64("0" + cbUnit2.SelectedValue?.ToString()) == UnitID && Pos != 2) return false;
            else if (Convert.ToInt64("0" + cbUnit3.SelectedValue?.ToString()) == UnitID && Pos != 3) return false;
            else if (Convert.ToInt64("0" + cbUnit4.SelectedValue?.ToString()) == UnitID && Pos != 4) return false;
            else if (Convert.ToInt64("0" + cbUnit5.SelectedValue?.ToString()) == UnitID && Pos != 5) return false;
            else if (Convert.ToInt64("0" + cbUnit6.SelectedValue?.ToString()) == UnitID && Pos != 6) return false;
            else if (Convert.ToInt64("0" + cbUnit7.SelectedValue?.ToString()) == UnitID && Pos != 7) return false;
            else if (Convert.ToInt64("0" + cbUnit8.SelectedValue?.ToString()) == UnitID && Pos != 8) return false;
            else if (Convert.ToInt64("0" + cbUnit9.SelectedValue?.ToString()) == UnitID && Pos != 9) return false;


            else if (Convert.ToInt64("0" + cbUnit10.SelectedValue?.ToString()) == UnitID && Pos != 10) return false;
            else if (Convert.ToInt64("0" + cbUnit.SelectedValue?.ToString()) == UnitID && Pos != 0) return false;
            else return true;
        }

        /// <summary>
        /// Compares the displayed unit name text, not the ID, and scans every rate row.
        /// </summary>
        private bool CheckUnitNameExists(string UnitName)
        {

            for (int i = 0; i < dgvMRates.Rows.Count; i++)
            {
                if (dgvMRates.Rows[i].Cells["colUnitName"].FormattedValue.ToString() == UnitName) return true;
            }
            return false;
        }

        /// <summary>
        /// Appends one row per price category for the given unit. Gridind must equal the index of
        /// the row just added; LoadMaultiRateToGrid resets both together. Example: 3 categories and
        /// 2 units give 6 rows, numbered 1 to 6. Errors are ignored and leave the rows added so
        /// far.
        /// </summary>
        private void LoadMultiRates(string UnitName, int UnitID)
        {
            try
            {
                for (int i = 0; i < dtPriceCat.Rows.Count; i++)
                {
                    dgvMRates.Rows.Add();
                    dgvMRates.Rows[Gridind].Cells["colSlno"].Value = Gridind + 1;
                    dgvMRates.Rows[Gridind].Cells["colPriceGroup"].Value = dtPriceCat.Rows[i]["LedgerName"].ToString();
                    dgvMRates.Rows[Gridind].Cells["colUnitName"].Value = UnitName;
                    dgvMRates.Rows[Gridind].Cells["colUnitID"].Value = UnitID;
                    dgvMRates.Rows[Gridind].Cells["colPriceCatID"].Value = dtPriceCat.Rows[i]["LedgerID"].ToString();
                    Gridind++;
                }
            }
            catch (Exception) { }
        }

        private void LoadMaultiRateToGrid()
        {

            // The flag is set here, so the block below always runs.
            isUnitChanged = true;

            if (isUnitChanged == true)
            {
                // When adding a product the grid is rebuilt from scratch. When editing, the
                // existing rows and Gridind are kept, and only units not already in the grid are
                // appended.
                if (isEdit == false)
                {
                    dgvMRates.Rows.Clear();
                    Gridind = 0;
                }
                // The base unit is checked by SelectedValue, while the extra units are checked by
                // their non-empty text and then converted from SelectedValue.
                if (cbUnit.SelectedValue != null)
                {
                    if (CheckUnitNameExists(cbUnit.Text) == false)
                        LoadMultiRates(cbUnit.Text, Convert.ToInt32(cbUnit.SelectedValue));
                }
                if (cbUnit2.Text != "")
                {
                    if (CheckUnitNameExists(cbUnit2.Text) == false)
                        LoadMultiRates(cbUnit2.Text, Convert.ToInt32(cbUnit2.SelectedValue));
                }

                if (cbUnit3.Text != "")
                {
                    if (CheckUnitNameExists(cbUnit3.Text) == false)
                        LoadMultiRates(cbUnit3.Text, Convert.ToInt32(cbUnit3.SelectedValue));
                }

                if (cbUnit4.Text != "")
                {
                    if (CheckUnitNameExists(cbUnit4.Text) == false)
                        LoadMultiRates(cbUnit4.Text, Convert.ToInt32(cbUnit4.SelectedValue));
                }

                if (cbUnit5.Text != "")
                {
                    if (CheckUnitNameExists(cbUnit5.Text) == false)
                        LoadMultiRates(cbUnit5.Text, Convert.ToInt32(cbUnit5.SelectedValue));
                }
                if (cbUnit6.Text != "")
                {
                    if (CheckUnitNameExists(cbUnit6.Text) == false)
                        LoadMultiRates(cbUnit6.Text, Convert.ToInt32(cbUnit6.SelectedValue));
                }
                if (cbUnit7.Text != "")
                {
                    if (CheckUnitNameExists(cbUnit7.Text) == false)
                        LoadMultiRates(cbUnit7.Text, Convert.ToInt32(cbUnit7.SelectedValue));
                }

                if (cbUnit8.Text != "")
                {
                    if (CheckUnitNameExists(cbUnit8.Text) == false)
                        LoadMultiRates(cbUnit8.Text, Convert.ToInt32(cbUnit8.SelectedValue));
                }
                if (cbUnit9.Text != "")
                {
                    if (CheckUnitNameExists(cbUnit9.Text) == false)
                        LoadMultiRates(cbUnit9.Text, Convert.ToInt32(cbUnit9.SelectedValue));
                }
                if (cbUnit10.Text != "")
                {
                    if (CheckUnitNameExists(cbUnit10.Text) == false)
                        LoadMultiRates(cbUnit10.Text, Convert.ToInt32(cbUnit10.SelectedValue));
                }
                isUnitChanged = false;
            }

        }

        #endregion

        /// <summary>
        /// For a new product with no rate rows yet, any tab change builds the rate grid from the
        /// currently chosen units.
        /// </summary>
        private void tabItems_SelectedIndexChanged(object sender, EventArgs e)
        {            
            if (isEdit == false) if (dgvMRates.Rows.Count == 0) LoadMaultiRateToGrid();

            // Summaries load only when a product is selected; the tab's Name decides which summary
            // to show and with which closing option.
            if (cbItemName.SelectedIndex != -1)
            {
                if (tabItems.SelectedTab.Name == "tabPgLadgerView")
                {
                    ItemTransactionSummary("Excl Closing");
                }
                else if (tabItems.SelectedTab.Name == "tbpgVehicleAssembleDetailsSummary")
                {
                    ItemTransactionSummary("Incl Closing");
                }
                else if (tabItems.SelectedTab.Name == "tabPgStockSummry")
                {
                    // The stock summary is loaded with an argument of -1.
                    ItemStockSummary(-1);
                }
            }
        }
    }
}
