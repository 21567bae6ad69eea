/*
 * Reads the item master form's controls into the shared obj product and saves it through its
 * SaveProducts or EditProducts call. It then writes the data keyed by the resulting
 * ProductBatchID: the product image file, the extra units, the multi-rate prices and the supplier
 * references. Save creates an item, generating a product code unless manual entry is checked. Edit
 * rewrites an item, first removing its units and multi-prices and then writing them again. Both
 * catch every exception and return 0 on failure, so callers learn of failure only from the
 * returned id. ClearControls resets the controls, obj.ProductBatchID and the edit flags so the
 * form is ready for the next new item.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows;


namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmItems : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Updates the item currently loaded in obj from the form and returns its ProductBatchID,
        /// or 0 on failure. obj must already hold the batch id of the item being edited, because
        /// the image file name, unit rows and price rows written after EditProducts are all keyed
        /// by obj.ProductBatchID.
        /// </summary>
        private long Edit()
        {
            try
            {
                obj.ProductCode = txtCode.Text;
                obj.ProductName = cbItemName.Text;
                // The name is stored uppercase unless the block checkbox is ticked.
                if (chkBlockConverttoUppercase.Checked == false)
                {
                    obj.ProductName = cbItemName.Text.ToUpper();
                }
                // SelectedValue.ToString() throws when a combo has no selection. The outer catch
                // then returns 0 before anything is written.
                obj.ProductGroupID =  Convert.ToInt64(cbItemGroup.SelectedValue.ToString());
                obj.ProductCategoryID = Convert.ToInt64(cbCategory.SelectedValue.ToString());
                obj.IsActive = chkIsActive.Checked;
                obj.BasicUnitID = Convert.ToInt64(cbUnit.SelectedValue.ToString());
                obj.TaxCategoryID = Convert.ToInt64(cbTaxCategory.SelectedValue.ToString());
                obj.ItemAlias =  txtitemaliasname.Text;
                obj.ItemType = cbItemType.Text;
                // These three fields are converted directly, so empty or non-numeric text throws
                // here and the outer catch returns 0 before EditProducts runs.
                obj.StockMax = Convert.ToDouble(txtMaximumStock.Text);
                obj.StockMin = Convert.ToDouble(txtMinimumStock.Text);
                obj.ReOrderQty = Convert.ToDouble(txtReOrderQty.Text);
                // Prefixing "0" concatenates strings, so empty text becomes "0" and gives 0, and
                // "12.5" becomes "012.5" and gives 12.5.
                obj.OpeningStock = Convert.ToDouble(0 + txtOpStock.Text);                
                obj.StdPurchasePrice = Convert.ToDouble(0 + txtPurPrice.Text);
                obj.StdSalesPrice = Convert.ToDouble(0 + txtSalesPrice.Text);
                obj.DisplayCost = Convert.ToDouble(0 + txtDisplayCost.Text);
                obj.BatchCriteria  = cbBatchCriteria.SelectedValue.ToString();                 
                obj.CommodityCode = txtCommodity.Text;                 
                obj.HSNCode = txtHsnCode.Text;                     
                obj.ItemNameinSecondLanguage = txtSecondName.Text;                
                // Manufacture is set to true for every item edited here, whatever the form shows.
                obj.CanManufacture = true;
                obj.CanPurchase = chkCanPurchase.Checked;
                obj.CanSale = chkCanSell.Checked;
                obj.isRawMaterial = chkRawMaterial.Checked;
                obj.IsFinishedGood = chkFinishedGoods.Checked;
                obj.IsWeighingScale = ckbIsWeighingScale.Checked;
                obj.UnitQty = Convert.ToInt32(0 + txtUnitQty.Text);
                SetProductsValues();
                SetProductBatchValues();
                int rname;

                // EditProducts returns a positive count on success. It returns -1 or 0 for the two
                // failure cases handled below, each of which sets Msg.
                rname = obj.EditProducts();
                if (rname > 0)
                {

                    // The image is written as <folder>\<BRANCHID>_<ProductBatchID>.jpg, for
                    // example branch 2 and batch 150 give 2_150.jpg. The empty catch means a
                    // missing picture or an unwritable folder does not stop the unit and price
                    // updates that follow.
                    if (InventorySettings.UseProductImages)
                    {
                        try
                        {
                            string strImageFolder = InventorySettings.ProductImagePath;
                            pbProduct.Image.Save(strImageFolder + @"\" + General.BRANCHID.ToString() + @"_" + obj.ProductBatchID.ToString() + @".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);

                        }
                        catch (System.Exception ex)
                        {

                        }
                    }

                    IxdeNex.Masters.ProductUnits u = new IxdeNex.Masters.ProductUnits();
                    u.ProductBatchID = obj.ProductBatchID;
                    // Existing unit rows for this batch are deleted before anything is saved. The
                    // base unit row below and the extra units from SaveUnits are therefore written
                    // after the removal.
                    u.DeleteUnit();
                    // Convert.ToInt64 on a null SelectedValue gives 0, so the base unit row is
                    // written only when a unit is actually selected.
                    if (Convert.ToInt64(cbUnit.SelectedValue ) >0)
                    {
                        u.ProductUnitID = 0;
                        u.ProductBatchID = obj.ProductBatchID;
                        u.UnitID = Convert.ToInt32(cbUnit.SelectedValue);
                        // The base unit always has factor 1, so the MultiFactor check below always
                        // passes for this row.
                        u.MultiFactor = 1;
                        u.BarCode = "";
                        u.UnitRemarks = txtUnitRemarks1.Text;
                        u.SPrice = 0;
                        if (u.MultiFactor > 0)
                        {
                            u.Save();
                        }

                    }


                    SaveUnits();
                    IxdeNex.Masters.ProductPrices p = new IxdeNex.Masters.ProductPrices();
                    p.ProductBatchID = obj.ProductBatchID;
                    // Multi-prices are deleted and rewritten from the grid even when multi-rate is
                    // not enabled, unlike Save, which writes them only when AllowMultiRate is set.
                    p.DeleteMultiPrices();
                    for (int i = 0; i < dgvMRates.Rows.Count; i++)
                    {

                        // One ProductPrices instance is reused for every row. ProductMultiPriceID
                        // is reset to 0 each time so that every Save stores a new row.
                        p.ProductMultiPriceID = 0;
                        // A null cell gives "0" + null, which is "0" and so 0. A cell holding 3
                        // gives "03", which is 3.
                        p.PriceCategoryID = Convert.ToInt32(0 + dgvMRates.Rows[i].Cells["PriceCategoryID"].Value?.ToString());
                        p.ProductBatchID = obj.ProductBatchID;
                        p.UnitID = Convert.ToInt32( dgvMRates.Rows[i].Cells["UnitID"].Value);
                        p.PurchasePrice = General.Val(dgvMRates.Rows[i].Cells["PPurcRate"].Value);
                        p.SalesPrice = General.Val(dgvMRates.Rows[i].Cells["PSalesRate"].Value);
                        p.DiscountPerc = General.Val(dgvMRates.Rows[i].Cells["PDisc"].Value);
                        p.ProfitAmt = General.Val(dgvMRates.Rows[i].Cells["PProfit"].Value);
                        // Rows where purchase, sales, discount and profit add up to zero or less
                        // are skipped, so blank grid lines are not stored.
                        if(p.PurchasePrice + p.SalesPrice + p.DiscountPerc + p.ProfitAmt >0)
                        {
                        p.Save();
                        }
                    }
                    SaveProductSupplierReference();

                    // When an auto barcode is shown, the barcode and the first three sales prices
                    // are written as a user-action entry.
                    if (txtAutoBarcode.Text != "") General.SaveUserActions("BARCODE= " + txtAutoBarcode.Text + " Price=" + txtSalesPrice.Text + " Price2=" + txtPrice2.Text + " Price3=" + txtPrice3.Text, "File_Network_Share", "Item Master", "");
                }
                else
                {
                    if (rname == -1)
                    {
                        Msg = this.GetType().Name + ": Edit(): Transaction failed at Edit";
                        return 0;
                    }
                    else if (rname == 0)
                    {
                        Msg = this.GetType().Name + ": Edit(): Transaction failed at products table";
                        return 0;
                    }
                }
                // Reached after a positive EditProducts result, and returns the id of the batch
                // that was updated.
                return obj.ProductBatchID;
            }
            catch (System.Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Creates a new item from the form and returns the new ProductBatchID, or 0 on failure.
        /// </summary>
        private long Save()
        {
            try
            {

                int sname;
                                 
                // With manual entry the typed code is used. Otherwise a new code is generated and
                // also written back into txtCode, so the user sees the code that was saved.
                if (chkManual.Checked)
                    obj.ProductCode = txtCode.Text;
                else
                {
                    IxdeNex.Masters.Products p = new IxdeNex.Masters.Products();
                    txtCode.Text = p.generateproductcode();
                    obj.ProductCode = txtCode.Text;
                }
                obj.ProductName = cbItemName.Text;
                if (chkBlockConverttoUppercase.Checked == false)
                {
                    obj.ProductName = cbItemName.Text.ToUpper();
                }
                obj.ProductGroupID = Convert.ToInt64(cbItemGroup.SelectedValue.ToString());
                obj.ProductCategoryID = Convert.ToInt64(cbCategory.SelectedValue.ToString());
                obj.IsActive =chkIsActive.Checked;
                obj.BasicUnitID = Convert.ToInt64(cbUnit.SelectedValue.ToString());
                obj.TaxCategoryID = Convert.ToInt64(cbTaxCategory.SelectedValue.ToString());
                obj.ItemAlias = txtitemaliasname.Text;
                obj.ItemType = cbItemType.Text;
                obj.StockMax = Convert.ToDouble(txtMaximumStock.Text);
                obj.StockMin = Convert.ToDouble(txtMinimumStock.Text);
                obj.ReOrderQty = Convert.ToDouble(txtReOrderQty.Text);
                obj.OpeningStock = Convert.ToDouble(0 + txtOpStock.Text);
                obj.StdPurchasePrice = Convert.ToDouble(0 + txtPurPrice.Text);
                obj.StdSalesPrice = Convert.ToDouble(0 + txtSalesPrice.Text);
                obj.DisplayCost = Convert.ToDouble(0 + txtDisplayCost.Text);               
                obj.BatchCriteria = cbBatchCriteria.SelectedValue.ToString();                 
                obj.CommodityCode = txtCommodity.Text;                 
                obj.HSNCode = txtHsnCode.Text;                    
                obj.ItemNameinSecondLanguage = txtSecondName.Text;                
                obj.CanManufacture = true;
                obj.CanPurchase = chkCanPurchase.Checked;
                obj.CanSale = chkCanSell.Checked;
                obj.isRawMaterial = chkRawMaterial.Checked;
                obj.IsFinishedGood = chkFinishedGoods.Checked;
                obj.IsWeighingScale = ckbIsWeighingScale.Checked;
                obj.UnitQty = Convert.ToInt32(0 + txtUnitQty.Text);
                // These two calls fill further fields of obj and must run before SaveProducts so
                // that those values are included in the insert.
                SetProductsValues();

                SetProductBatchValues();
                // SaveProducts is expected to set obj.ProductBatchID. The image name, the units
                // and the prices below all read it.
                sname = obj.SaveProducts();

                // The product code is re-initialised straight after the insert attempt, whether it
                // succeeded or not.
                InitializationProductCode();

                // Any nonzero result from SaveProducts is handled as success.
                if (sname != 0)
                {



                    if (InventorySettings.UseProductImages)
                    {
                        try
                        {
                            string strImageFolder = InventorySettings.ProductImagePath;
                            pbProduct.Image.Save(strImageFolder + @"\" + General.BRANCHID.ToString() + @"_" + obj.ProductBatchID.ToString() + @".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);

                        }
                        catch (System.Exception ex)
                        {

                        }
                    }


                    // A new item has no earlier rows, so only the extra units from SaveUnits are
                    // written. No base unit row is saved here, unlike in Edit.
                    SaveUnits();
                    // Every grid row is saved here with no zero-sum filter and no profit amount,
                    // unlike the price loop in Edit.
                    if (InventorySettings.AllowMultiRate == true)
                    {
                        IxdeNex.Masters.ProductPrices p = new IxdeNex.Masters.ProductPrices();
                        for (int i = 0; i < dgvMRates.Rows.Count; i++)
                        {

                            p.ProductMultiPriceID = 0;
                            p.PriceCategoryID = Convert.ToInt32(0 + dgvMRates.Rows[i].Cells["PriceCategoryID"].Value?.ToString());
                            p.ProductBatchID = obj.ProductBatchID;
                            p.UnitID = Convert.ToInt32(dgvMRates.Rows[i].Cells["UnitID"].Value);
                            p.PurchasePrice = General.Val( dgvMRates.Rows[i].Cells["PPurcRate"].Value );
                            p.SalesPrice = General.Val( dgvMRates.Rows[i].Cells["PSalesRate"].Value);
                            p.DiscountPerc = General.Val( dgvMRates.Rows[i].Cells["PDisc"].Value);
                            p.Save();
                        }
                    }
                    SaveProductSupplierReference();
                    return obj.ProductBatchID;

                }
                else
                {
                    return 0;
                }

            }
            catch (System.Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Writes a unit row for each of the extra unit slots 2 to 10 against obj.ProductBatchID,
        /// so obj must already hold the saved batch id. A slot is saved only when its combo has a
        /// positive unit id and its factor text is positive. For example, unit "Box" with txtUnit2
        /// set to "12" stores MultiFactor 12. One ProductUnits instance is reused, and
        /// ProductUnitID is reset to 0 for each slot so that every Save adds a new row.
        /// </summary>
        private void SaveUnits()
        {
           IxdeNex.Masters.ProductUnits u = new IxdeNex.Masters.ProductUnits();
              // A null SelectedValue converts to 0, so a slot with no unit chosen is skipped.
              if (Convert.ToInt64(cbUnit2.SelectedValue) > 0)
                {
                    u.ProductUnitID = 0;
                    u.ProductBatchID = obj.ProductBatchID;
                    u.UnitID = Convert.ToInt32(cbUnit2.SelectedValue);
                    u.MultiFactor = General.Val(txtUnit2.Text);
                    u.BarCode = txtBarcode2.Text;
                    u.UnitRemarks = txtUnitRemarks2.Text;
                    // Empty or non-numeric price text is read as 0.
                    u.SPrice = General.Val(txtPrice2.Text );
                    // A factor of zero, for example from empty text, skips the slot even when a
                    // unit is chosen.
                    if (u.MultiFactor > 0)
                    {
                        u.Save();
                    }
                }
                if (Convert.ToInt64(cbUnit3.SelectedValue) > 0)
                {
                    u.ProductUnitID = 0;
                    u.ProductBatchID = obj.ProductBatchID;
                    u.UnitID = Convert.ToInt32(cbUnit3.SelectedValue);
                    u.MultiFactor = General.Val(txtUnit3.Text);
                    u.BarCode = txtBarCode3.Text;
                    u.UnitRemarks = txtUnitRemarks3.Text;
                    u.SPrice = General.Val(txtPrice3.Text);
                    if (u.MultiFactor > 0)
                    {
                        u.Save();
                    }

                }
                if (Convert.ToInt64(cbUnit4.SelectedValue) > 0)
                {
                    u.ProductUnitID = 0;
                    u.ProductBatchID = obj.ProductBatchID;
                    u.UnitID = Convert.ToInt32(cbUnit4.SelectedValue);
                    u.MultiFactor = General.Val(txtUnit4.Text);
                    u.BarCode = txtBarCode4.Text;
                    u.UnitRemarks = txtUnitRemarks4.Text;
                    u.SPrice = General.Val(txtPrice4.Text);
                    if (u.MultiFactor > 0)
                    {
                        u.Save();
                    }

                }
                if (Convert.ToInt64(cbUnit5.SelectedValue) > 0)
                {
                    u.ProductUnitID = 0;
                    u.ProductBatchID = obj.ProductBatchID;
                    u.UnitID = Convert.ToInt32(cbUnit5.SelectedValue);
                    u.MultiFactor = General.Val(txtUnit5.Text);
                    u.BarCode = txtBarCode5.Text;
                    u.UnitRemarks = txtUnitRemarks5.Text;
                    u.SPrice = General.Val(txtPrice5.Text);
                    if (u.MultiFactor > 0)
                    {
                        u.Save();
                    }
                }
                if (Convert.ToInt64(cbUnit6.SelectedValue) > 0)
                {
                    u.ProductUnitID = 0;
                    u.ProductBatchID = obj.ProductBatchID;
                    u.UnitID = Convert.ToInt32(cbUnit6.SelectedValue);
                    u.MultiFactor = General.Val(txtUnit6.Text);
                    u.BarCode = txtBarCode6.Text;
                    u.UnitRemarks = txtUnitRemarks6.Text;
                    u.SPrice = General.Val(txtPrice6.Text);
                    if (u.MultiFactor > 0)
                    {
                        u.Save();
                    }
                }
                if (Convert.ToInt64(cbUnit7.SelectedValue) > 0)
                {
                    u.ProductUnitID = 0;
                    u.ProductBatchID = obj.ProductBatchID;
                    u.UnitID = Convert.ToInt32(cbUnit7.SelectedValue);
                    u.MultiFactor = General.Val(txtUnit7.Text);
                    u.BarCode = txtBarCode7.Text;
                    u.UnitRemarks = txtUnitRemarks7.Text;
                    u.SPrice = General.Val(txtPrice7.Text);
                    if (u.MultiFactor > 0)
                    {
                        u.Save();
                    }
                }
                if (Convert.ToInt64(cbUnit8.SelectedValue) > 0)
                {
                    u.ProductUnitID = 0;
                    u.ProductBatchID = obj.ProductBatchID;
                    u.UnitID = Convert.ToInt32(cbUnit8.SelectedValue);
                    u.MultiFactor = General.Val(txtUnit8.Text);
                    u.BarCode = txtBarCode8.Text;
                    u.UnitRemarks = txtUnitRemarks8.Text;
                    u.SPrice = General.Val(txtPrice8.Text);
                    if (u.MultiFactor > 0)
                    {
                        u.Save();
                    }
                }
                if (Convert.ToInt64(cbUnit9.SelectedValue) > 0)
                {
                    u.ProductUnitID = 0;
                    u.ProductBatchID = obj.ProductBatchID;
                    u.UnitID = Convert.ToInt32(cbUnit9.SelectedValue);
                    u.MultiFactor = General.Val(txtUnit9.Text);
                    u.BarCode = txtBarCode9.Text;
                    u.UnitRemarks = txtUnitRemarks9.Text;
                    u.SPrice = General.Val(txtPrice9.Text);
                    if (u.MultiFactor > 0)
                    {
                        u.Save();
                    }
                }
                if (Convert.ToInt64(cbUnit10.SelectedValue) > 0)
                {
                    u.ProductUnitID = 0;
                    u.ProductBatchID = obj.ProductBatchID;
                    u.UnitID = Convert.ToInt32(cbUnit10.SelectedValue);
                    u.MultiFactor = General.Val(txtUnit10.Text);
                    u.BarCode = txtBarCode10.Text;
                    u.UnitRemarks = txtUnitRemarks10.Text;
                    u.SPrice = General.Val(txtPrice10.Text);
                    if (u.MultiFactor > 0)
                    {
                        u.Save();
                    }
                }

            }
        /// <summary>
        /// Runs the named stored procedure with the given batch id and the current branch id. Any
        /// database error is swallowed, so the caller gets no sign of failure.
        /// </summary>
        private void UpdateItemStdRateFromMultiRateGrid_Garrirel(Int64 n_productbatchid)
        {
            try
            {
                object[,] array =
                {

                    { "@n_productbatchid",n_productbatchid },
                    { "@n_retailer_compid",General.BRANCHID },

                };
                DB.ExecuteNonQuery_SP("Spr_updateDefaultRateF_Garrirel", array);

            }
            catch (System.Exception ex)
            {

            }
        }
        /// <summary>
        /// Returns the scalar from the barcode stored procedure as text. Any exception, including a
        /// null result whose ToString throws, leaves the empty string as the result.
        /// </summary>
        private string GetNextSystemGeneratedBarcode()
        {
            string strGeneratedBarcode = "";
            try
            {
                strGeneratedBarcode = DB.ExecuteScalar_SP("Spr_GetNextSystemGeneratedBarcode").ToString();

            }
            catch (System.Exception ex)
            {

            }

            return strGeneratedBarcode;
        }
        /// <summary>
        /// Resets the form for a new entry. It sets obj.ProductBatchID to 0 and isEdit to false so
        /// that the form treats the next item as new, and it turns off the save and edit buttons.
        /// </summary>
        private void ClearControls()
        {
            PreviousCode = "";
            PrevBasicUnitID = 0;
            pbProduct.Image = null;
            obj.ProductBatchID = 0;
            btnEdit.Enabled = false;
            groupBox1.Enabled = true;
            cbItemName.Text = "";
            btnCreateNew.Enabled = false;
            btnCreateNew.TabIndex = 500;
            txtitemaliasname.Text = "";
            // 0 + "" concatenates to the string "0", so numeric boxes restart at zero rather than
            // empty. This matters because several of them are converted without the "0" prefix
            // when saving.
            txtMaximumStock.Text = 0+""; 
            txtMinimumStock.Text = 0 + "";
            txtReOrderQty.Text = 0 + "";
            txtCommodity.Text = "";
            btnSave.Enabled = false;
            btnUpdatePrice.Visible = false;
            txtOpStock.Text = 0+"";
            txtPurPrice.Text = 0 + "";
            txtDisplayCost.Text = 0 + "";
            txtStock.Text = txtAvgCost.Text = "0"; 
            txtMarkupPerc.Text = 0 + "";
            txtSalesPrice.Text = 0 + "";
            txtUnitQty.Text = 0 + "";
            txtPrice3.Text= txtPrice2.Text=txtPrice3.Text= txtPrice4.Text= txtPrice5.Text= txtPrice6.Text= txtPrice7.Text= txtPrice8.Text= txtPrice9.Text= txtPrice10.Text=0 + "";
            txtNote1.Text = txtNote2.Text = txtNote3.Text = txtNote4.Text = txtNote5.Text = txtNote6.Text = txtNote7.Text = txtNote8.Text = txtNote9.Text = txtNote10.Text = "";
            txtMinSalesPrice.Text = 0 + "";
            txtMrp.Text = 0 + ""; 
            btnBarcode.Visible = false;
            txtSecondName.Text = "";
            txtitemaliasname.Text = "";
            txtBarcode2.Text = "";
            txtBarCode3.Text = "";
            txtBarCode3.Text = "";
            txtBarCode4.Text = "";
            txtBarCode5.Text = "";
            txtBarCode6.Text = "";
            txtBarCode7.Text = "";
            txtBarCode8.Text = "";
            txtBarCode9.Text = "";
            txtBarCode10.Text = "";
            lblUnit2.Text = "";
            lblUnit3.Text = "";
            lblUnit4.Text = "";
            lblUnit5.Text = "";
            lblUnit6.Text = "";
            lblUnit7.Text = "";
            lblUnit8.Text = "";
            lblUnit9.Text = "";
            lblUnit10.Text = "";
            txtManualBarcode.Text = "";
            txtUnitRemarks1.Text = txtUnitRemarks2.Text = txtUnitRemarks3.Text = txtUnitRemarks4.Text = txtUnitRemarks5.Text = txtUnitRemarks6.Text = txtUnitRemarks7.Text = txtUnitRemarks8.Text = txtUnitRemarks9.Text = txtUnitRemarks10.Text = "";
            // Each combo is reset to its first entry only when it has items, which avoids an
            // out-of-range index on an empty list.
            if (cbTaxCategory.Items.Count > 0) cbTaxCategory.SelectedIndex = 0;
            if (cbCategory.Items.Count > 0) cbCategory.SelectedIndex = 0;
            if (cbCategory.Items.Count > 0) cbCategory.SelectedIndex = 0;
            if (cbBatchCriteria.Items.Count > 0) cbBatchCriteria.SelectedIndex = 0;
            isEdit = false;
            chkFinishedGoods.Checked = true;
            chkRawMaterial.Checked = false;
            dgvBatches.ClearGridView();
            isLoadPrdBatch = false;
            isUnitChanged = false;
            // Rebuilds the extra unit combos and clears the multi-rate grid, so no unit or price
            // rows from the previous item are carried into the next save.
            InitializeMutiUnitCombo();
            dgvMRates.Rows.Clear();
            // The default expiry date is twenty years after the software date.
            dtpExpDate.Value =Convert.ToDateTime(General.SoftwareDate.Date.AddYears(20)) ;
            // BatchCriteria from the inventory settings is applied after the index reset above, so
            // it takes precedence when it matches an item.
            cbBatchCriteria.SelectedValue = InventorySettings.BatchCriteria;
            tabItems.SelectedIndex = 0;
            // Focus goes to the code box when codes are typed by hand, and otherwise to the item
            // name.
            if (chkManual.Checked)
            {
                txtCode.Focus();
            }
            else
            {
                cbItemName.Focus();
            }
            chkFlavor.Checked = false;
            dgvSuppliers.RemoveAllRow();
            txtAutoBarcode.Text = "";
            // The connection check runs on a new thread, so ClearControls returns without waiting
            // for it.
            Thread t2 = new Thread(CheckInternetConnections);
            t2.Start();
             


        }

        /// <summary>
        /// Clears the form and then sets focus by the same manual-code rule that ClearControls
        /// uses.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
            if (chkManual.Checked)
            {
                txtCode.Focus();
            }
            else
            {
                cbItemName.Focus();
            }
        }
    }
}
