/*
 * Saves a product master record from the item form. btnSave_Click validates the form and opens a
 * database transaction. For an edit, it first refuses items that already have transactions, then
 * calls Edit; for a new item, it calls Save. It commits or rolls back, then runs the follow-up
 * steps in SaveOtherFeatures outside the transaction. Save copies the controls into the shared
 * obj, writes the product row, then writes prices, units, nutrients, supplier references and the
 * picture. The picture goes either to a JPEG file or to the database as bytes compressed to a size
 * target. ClearControls returns the form, obj and the isEdit flag to the new-item state.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Threading;
using System.Web.UI.HtmlControls;
using System.Windows.Forms;

using IxdeNex;
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Extensions;
using ZenbeVia.Windows.Forms;
using Newtonsoft.Json;
using System.Threading;
using System.Net.Http;
using System.Net.Http.Headers;
using ZenleTo;
using System.Windows.Forms.VisualStyles;
using ZenbeVia.Windows.Forms;
using System.Security.Policy;
using static ZenbeVia.General;
using static ZenbeVia.DB;
using System.Data.OleDb;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmItemsGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns obj.ProductBatchID on success and 0 on failure, and every exception is caught
        /// here and also becomes 0. It is called by btnSave_Click inside an open transaction, where
        /// a 0 leads to a rollback. A save that succeeds but leaves ProductBatchID at 0 is
        /// therefore treated as a failure and rolled back.
        /// </summary>
        private long Save()
        {
            try
            {
                int i;
                // With manual codes off, a fresh code is generated and written back to txtCode, so
                // the box shows the code that was actually saved.
                if (chkManual.Checked == true)
                    obj.ProductCode = txtCode.Text;
                else
                {
                    IxdeNex.Masters.Products proobj = new IxdeNex.Masters.Products();
                    txtCode.Text = proobj.generateproductcode();
                    obj.ProductCode = txtCode.Text;
                }
                obj.ProductName = cbItemName.Text;
                // The name is stored as typed only when the block-uppercase box is ticked;
                // otherwise "Tea bag" is saved as "TEA BAG".
                if (this.chkBlockConverttoUppercase.Checked == false)
                {
                    obj.ProductName = cbItemName.Text.ToUpper();
                }
                // Each SelectedValue is converted through its string. A combo with no selection
                // has a null SelectedValue, its ToString throws, and Save returns 0.
                obj.ProductGroupID = Convert.ToInt64(cbItemGroup.SelectedValue.ToString());
                obj.ProductCategoryID = Convert.ToInt64(cbCategory.SelectedValue.ToString());
                obj.IsActive = chkIsActive.Checked;
                obj.BasicUnitID = Convert.ToInt64(cbUnit.SelectedValue.ToString());
                obj.TaxCategoryID = Convert.ToInt64(cbTaxCategory.SelectedValue.ToString());
                obj.ItemAlias = txtitemaliasname.Text;
                obj.ItemType = cbItemType.Text;
                // These three boxes are converted as typed, so an empty box throws a
                // FormatException and the save returns 0; ClearControls fills them with "0" to
                // avoid that.
                obj.StockMax = Convert.ToDouble(txtMaximumStock.Text);
                obj.StockMin = Convert.ToDouble(txtMinimumStock.Text);
                obj.ReOrderQty = Convert.ToDouble(txtReOrderQty.Text);
                // Prefixing "0" lets an empty box convert to 0 ("0" + "" is "0"), and "12.5"
                // becomes "012.5", which still parses as 12.5. A signed value such as "-5" becomes
                // "0-5", which does not parse, so Save returns 0.
                obj.OpeningStock = Convert.ToDouble("0" + txtOpStock.Text);
                obj.StdPurchasePrice = Convert.ToDouble("0" + txtPurPrice.Text);
                obj.StdSalesPrice = Convert.ToDouble("0" + txtSalesPrice.Text);
                obj.DisplayCost = Convert.ToDouble("0" + txtDisplayCost.Text);
                obj.BatchCriteria = cbBatchCriteria.SelectedValue.ToString();
                obj.CommodityCode = txtCommodity.Text;
                obj.HSNCode = txtHsnCode.Text;
                obj.ItemNameinSecondLanguage = txtSecondName.Text;

                // CanManufacture is set to true for every product saved here, whatever the
                // controls show.
                obj.CanManufacture = true;
                obj.CanPurchase = chkCanPurchase.Checked;
                obj.CanSale = chkCanSell.Checked;
                obj.isRawMaterial = chkRawMaterial.Checked;
                obj.IsFinishedGood = chkFinishedGoods.Checked;
                obj.IsWeighingScale = ckbIsWeighingScale.Checked;
                obj.PackingSlip = chkGatepass.Checked;
                // Convert.ToInt32 accepts only whole numbers, so "1.5" (sent as "01.5") throws and
                // the save returns 0.
                obj.UnitQty= Convert.ToInt32("0" + txtUnitQty.Text);


                // These run after the fields above are set and before SaveProducts, so anything
                // they write to obj becomes part of the saved record.
                SetProductsValues();
                SetProductBatchValues();

                // InitializationProductCode runs whether or not the save worked. The dependent
                // rows are written only after a non-zero result, once obj holds the new product's
                // IDs.
                i = obj.SaveProducts();
                InitializationProductCode();
                if (i != 0)
                {
                    InsertProductPrices();
                    InsertProductUnits();
                    InsertProductNutrients();
                    SaveProductSupplierReference();
                    setProductImage();
                    return obj.ProductBatchID;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Runs only when product images are enabled. With an image path configured, the picture is
        /// written as a JPEG file named branch_product.jpg in a ProductImages folder under that
        /// path; for example, path P, branch 2 and product 15 give P\ProductImages\2_15.jpg. With
        /// no path, the picture goes to the database through SaveProductImage. Every exception,
        /// including one from an empty picture box, is ignored, so the product stays saved without
        /// a picture.
        /// </summary>
        private void setProductImage()
        {
            try
            {
                if (ZenbeVia.Settings.InventorySettings.UseProductImages == true)
                {
                    if (ZenbeVia.Settings.InventorySettings.ProductImagePath != "")
                    {
                        try
                        {
                            string path = ZenbeVia.Settings.InventorySettings.ProductImagePath;
                            itemimage.Image.Save(path + "\\ProductImages\\" + ZenbeVia.General.BRANCHID.ToString() + "_" + obj.ProductID.ToString() + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else
                    {
                        SaveProductImage(obj.ProductID);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Compresses the current picture toward about 70 KB and passes branch, product and bytes
        /// to the stored procedure. It returns the procedure's DataSet and rethrows any error,
        /// which setProductImage then ignores.
        /// </summary>
        public DataSet SaveProductImage(long productID)
        {
            DataSet ds = new DataSet();
            try
            {
                byte[] imgbytestrem = ImageToByteArray(itemimage.Image, 70);

                Object[,] obj1 =
                    {
                    {"@BRANCHID", ZenbeVia.General.BRANCHID},
                    {"@PRODUCTID", productID },
                    {"@PRODUCTIMAGE", imgbytestrem }
                };

                ds = ZenbeVia.DB.ExecuteQuery_SP("Inventory_SaveProductImageNew", obj1);
                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Encodes as JPEG at quality 100 and lowers the quality by 10 until the bytes fit
        /// targetSizeKB × 1024 or quality reaches 0. With 70 KB the limit is 71,680 bytes. If
        /// quality 100 gives 200,000 bytes, 90 gives 120,000 and 80 gives 65,000, the loop stops
        /// and returns the 80-quality bytes. The last try is at quality 10, and its bytes are
        /// returned even if still too large.
        /// </summary>
        public byte[] ImageToByteArray(System.Drawing.Image imageIn, long targetSizeKB = 70)
        {
            try
            {
                using (var ms = new MemoryStream())
                {
                    ImageCodecInfo jpgEncoder = GetEncoder(System.Drawing.Imaging.ImageFormat.Jpeg);
                    if (jpgEncoder == null)
                        throw new Exception("JPEG encoder not found");

                    System.Drawing.Imaging.EncoderParameters encParams = new System.Drawing.Imaging.EncoderParameters(1);
                    System.Drawing.Imaging.Encoder enc = System.Drawing.Imaging.Encoder.Quality;
                    long quality = 100L;

                    byte[] compressedBytes;
                    do
                    {
                        encParams.Param[0] = new System.Drawing.Imaging.EncoderParameter(enc, quality);
                        // Emptying the stream keeps each attempt's bytes from being appended to
                        // those of the previous one.
                        ms.SetLength(0);
                        imageIn.Save(ms, jpgEncoder, encParams);
                        compressedBytes = ms.ToArray();

                        quality -= 10; // reduce quality and try again
                    }
                    while (compressedBytes.Length > targetSizeKB * 1024 && quality > 0);

                    return compressedBytes;
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing JPEG codec or a null image, reaches the caller as
                // a plain Exception that carries only the original message.
                throw new Exception("Error resizing image: " + ex.Message);
            }
        }

        /// <summary>
        /// Walks the codecs from ImageCodecInfo.GetImageDecoders and returns the first whose
        /// FormatID equals the format's Guid, or null when none matches.
        /// </summary>
        private ImageCodecInfo GetEncoder(System.Drawing.Imaging.ImageFormat format)
        {
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();
            foreach (var codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }

        /// <summary>
        /// Asks the stored procedure whether this product, for this branch and the selected unit,
        /// has transactions. Only a result of 0 means no history; a null scalar converts to 0 and
        /// also gives false. Exceptions reach btnSave_Click's catch, which rolls the transaction
        /// back.
        /// </summary>
        private bool checkItemHasHistory()
        {
            Object[,] obj3 =
            {
                {"@BRANCHID", ZenbeVia.General.BRANCHID},
                {"@PRODUCTID", obj.ProductID},
                {"@UNITID", cbUnit.SelectedValue.ToInt()}
            };

            // The scalar is turned into an int and then into text, so any non-zero count, such as
            // 3, returns true.
            if (Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("Inventory_CheckProductHasTransactions", obj3)).ToString() == "0")
            {
                return false;
            }
            return true;
        }

        private void SaveUnits()
        {
            IxdeNex.Masters.ProductUnits unit = new IxdeNex.Masters.ProductUnits();
        }

        /// <summary>
        /// Binds the scheme grid to the schemes for the current batch and product; on any error the
        /// grid is left as it was.
        /// </summary>
        private void GetSchemeDetailsByProducts()
        {
            try
            {
                IxdeNex.Masters.Schems objsch = new IxdeNex.Masters.Schems();
                dgvSchemes.DataSource = objsch.GetProductSchemeDetails(obj.ProductBatchID, obj.ProductID);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Runs the rate-update procedure for one batch in the current branch. SaveOtherFeatures
        /// calls it after the commit, so it runs outside the save transaction, and its errors are
        /// ignored.
        /// </summary>
        private void UpdateItemStdRateFromMultiRateGrid_Garrirel(long n_productbatchid)
        {
            try
            {
                Object[,] obj1 =
                {
                    {"@PRODUCTBATCHID", n_productbatchid},
                    {"@BRANCHID", ZenbeVia.General.BRANCHID}
                };
                ZenbeVia.DB.ExecuteNonQuery_SP("Inventory_UpdateStdRatesFromMultiRate", obj1);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns the procedure's scalar as text. If the call throws, or the scalar is null so
        /// that ToString throws, it returns an empty string.
        /// </summary>
        private string GetNextSystemGeneratedBarcode()
        {
            string NextBarcode = "";

            try
            {
                NextBarcode = ZenbeVia.DB.ExecuteScalar_SP("Inventory_GetNextSystemGeneratedBarcode").ToString();
            }
            catch (Exception)
            {
            }
            return NextBarcode;
        }

        /// <summary>
        /// Puts the next free PLU code (kept in CommodityCode) in the box of a weighing-scale item;
        /// a code already typed is kept. The box stays as it is if the lookup throws.
        /// </summary>
        private void LoadNextPLUCode()
        {
            // A box holding only spaces counts as empty and gets a new code.
            if (txtCommodity.Text.Trim() != "")
                return;
            try
            {
                txtCommodity.Text = ZenbeVia.DB.ExecuteScalar_SP("Inventory_GetNextPLUCode").ToString();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Resets every control, grid and form flag to the new-item state and shows a freshly
        /// generated code. An exception anywhere stops the reset at that point without notice. The
        /// grid clearing has its own try, so a failure there does not stop the rest.
        /// </summary>
        private void ClearControls()
        {
            try
            {
                // cbUnit, cbItemGroup and cbTaxCategory are first set to no selection and later to
                // index 0 when they have items. They end on their first item, or stay empty when
                // their list is empty.
                cbUnit.SelectedIndex = -1;
                chkMultiBarcode.Checked = false;

                try
                {
                    dgvMultiUnits.Rows.Clear();
                    dgvBatches.ClearGridView();
                    dgvMRates.Rows.Clear();
                    this.dgvNutrition.Rows.Clear();
                    dgvSchemes.DataSource = null;
                }
                catch (Exception)
                {
                }
                cbWarehouseCombo.SelectedValue = Settings.MainSettings.DefaultServiceSpareWareHouseID;
                cbBrands.SelectedIndex = 0;
                cbTaxCategory.SelectedIndex = -1;
                cbItemType.SelectedIndex = 0;
                cbLocation.SelectedIndex = -1;
                btnBatch.Visible = false;
                Gridind = 0;
                cbItemGroup.SelectedIndex = -1;
                cbNutrients.SelectedIndex = -1;
                PreviousCode = "";
                PrevBasicUnitID = 0;
                itemimage.Image = null;
                // Zeroing the batch ID and clearing isEdit below make the next btnSave_Click take
                // the Save path instead of Edit.
                this.obj.ProductBatchID = 0;
                this.iscalculate = false;
                btnEdit.Enabled = false;
                groupBox1.Enabled = true;
                
                cbItemName.Text = "";
                ckbIsWeighingScale.Checked = false;
                // With manual codes off, Save generates a code again at save time, so the code
                // shown here can be replaced by the one actually saved.
                txtCode.Text = obj.generateproductcode();
                btnCreateNew.Enabled = false;
                btnCreateNew.TabIndex = 500;
                txtitemaliasname.Text = "";
                txtNurtrientsPerc.Text = "";
                txtMaximumStock.Text = "0";
                txtMinimumStock.Text = "0";
                txtReOrderQty.Text = "0";
                txtNetWt.Text = "0";
                txtUnit.Text = "";
                btnSave.Enabled = false;
                btnUpdatePrice.Visible = false;
                txtOpStock.Text = "0";
                txtCommodity.Text = "";
                txtPurPrice.Text = "0.00";
                txtDisplayCost.Text = "0.00";
                // The chained assignment sets both the stock and the average-cost boxes to "0.00".
                this.txtStock.Text = this.txtAvgCost.Text = "0.00";
                txtHsnCode.Text = "";
                txtBatch.Text = "";
                txtMarkupPerc.Text = "0.00";
                txtSalesPrice.Text = "0.00";
                txtUnitQty.Text = "1";
                txtMinSalesPrice.Text = "0.00";
                txtMrp.Text = "0.00";
                btnBarcode.Visible = false;
                txtSecondName.Text = "";
                txtitemaliasname.Text = "";
                txtBarcode2.Text = "";
                MultiUnitsRowIndex = 0;
                txtManualBarcode.Text = "";
                if (this.cbCategory.Items.Count > 0) cbCategory.SelectedIndex = 0;
                if (this.cbBatchCriteria.Items.Count > 0) cbBatchCriteria.SelectedIndex = 0;
                if (cbUnit.Items.Count > 0)
                {
                    cbUnit.SelectedIndex = 0;
                }
                if (cbItemGroup.Items.Count > 0) cbItemGroup.SelectedIndex = 0;
                if (cbTaxCategory.Items.Count > 0) cbTaxCategory.SelectedIndex = 0;
                isEdit = false;
                chkFinishedGoods.Checked = true;
                chkRawMaterial.Checked = false;
                chkGatepass.Checked = false;
                isLoadPrdBatch = false;
                isUnitChanged = false;
                InitializeMutiUnitCombo();
                // The default expiry is 50 years after the software date; a software date in year
                // N gives an expiry date in year N+50.
                dtpExpDate.Value = Convert.ToDateTime(ZenbeVia.General.SoftwareDate.Date.AddYears(50));
                dtpMnfDate.Value = Convert.ToDateTime(ZenbeVia.General.SoftwareDate);
                // The batch criteria from the inventory settings replace the index-0 choice made
                // above.
                this.cbBatchCriteria.SelectedValue = ZenbeVia.Settings.InventorySettings.BatchCriteria;
                tabItems.SelectedIndex = 0;
                if (chkManual.Checked == true)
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
                // CheckInternetConnections runs on a new thread each time the form is cleared, so
                // the reset does not wait for it. The thread is not marked as background, so it
                // keeps the process alive until it ends.
                Thread th2 = new Thread(new ThreadStart(CheckInternetConnections));
                th2.Start();
            }
            catch (Exception)
            {
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
            if (chkManual.Checked == true)
            {
                txtCode.Focus();
            }
            else
            {
                cbItemName.Focus();
            }
        }

        /// <summary>
        /// Stops the webcam, validates the form, and only then opens a transaction. isTransOpen
        /// records whether the catch below must roll back. It is cleared right after each commit or
        /// rollback, so an exception thrown later does not attempt a second rollback.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Cleared first, so the message shown after a failed edit comes from this attempt
            // only.
            Msg = "";
            try
            {
                if (IsWebCamStarted == true)
                {
                    webcam.Stop();
                }
            }
            catch (Exception)
            {
            }
            bool isTransOpen = false;
            try
            {
                if (ValidateControls())
                {
                    // The history-block return and any exception caught by the catch below roll
                    // the transaction back.
                    ZenbeVia.DB.BeginTrans("");
                    isTransOpen = true;
                    if (isEdit)
                    {
                        if (checkItemHasHistory())
                        {
                            ZenbeVia.DB.RollbackTrans();
                            ZenbeVia.General.ShowMessageBox("This item already has transaction entry, Item cannot be edited except price updation, Please create new item for new transaction entry..", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return;
                        }

                        long iResult = Edit();
                        if (iResult != 0)
                        {
                            // The edit history is written before CommitTrans, while the
                            // transaction is still open.
                            GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.Products, obj.ProductID);

                            DB.CommitTrans();
                            isTransOpen = false;
                            // SaveOtherFeatures runs after the commit, so nothing it does can undo
                            // the saved product. An exception from it reaches the catch with
                            // isTransOpen false, so only a message is shown.
                            SaveOtherFeatures();
                            if (chkShowProductDetailsAfterSave.Checked == false)
                            {
                                ClearControls();
                            }
                            else
                            {
                                // With show-details on, the form keeps the saved values but gets a
                                // new code and isEdit false, so pressing Save again creates a new
                                // product.
                                txtCode.Text = obj.generateproductcode();
                                isEdit = false;
                            }
                            if (isCloseForm)
                            {
                                this.Dispose();
                                this.Close();
                            }
                            General.SaveUserActions("Edit Product - " + cbItemName.GetItemText(cbItemName.SelectedItem), FormCode, this.FormCode);
                            General.ShowMessageBox("Your Records updated", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                            btnSave.Enabled = false;
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            isTransOpen = false;
                            if (Msg != "")
                            {
                                ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                            cbItemName.Focus();
                            ZenbeVia.General.SaveUserActions("Editing Product Failed - " + cbItemName.Text, FormCode, this.FormCode);
                        }
                    }
                    else
                    {
                        long iResult = Save();
                        if (iResult != 0)
                        {
                            DB.CommitTrans();
                            isTransOpen = false;
                            SaveOtherFeatures();
                            General.SaveUserActions("New Product Saved - " + cbItemName.Text, FormCode, this.FormCode);

                            // The barcode comes from obj after the commit and before the form may
                            // be cleared.
                            txtAutoBarcode.Text = obj.AutoBarcode.ToString();
                            if (chkShowProductDetailsAfterSave.Checked == false)
                            {
                                ClearControls();
                                cbItemName.Select();
                                // Reloads the name list so the new product appears in it.
                                cbItemName.RefreshProducts();
                            }
                            else
                            {
                                txtCode.Text = obj.generateproductcode();
                            }
                            ZenbeVia.General.ShowMessageBox("Your Records Saved!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            btnSave.Enabled = false;
                            isEdit = false;
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            isTransOpen = false;
                            ZenbeVia.General.ShowMessageBox("Unable to Save", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            ZenbeVia.General.SaveUserActions("New Product Saving Failed - productname:" + cbItemName.Text, FormCode, this.FormCode);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rolls back only when the transaction was opened and not yet committed or rolled
                // back.
                if (isTransOpen)
                {
                    ZenbeVia.DB.RollbackTrans();
                }
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Runs follow-up steps after the commit, each chosen by form state or database ID and each
        /// using the just-saved product's IDs from obj. These steps are the multi-barcode form, the
        /// rate update, the flavour form and the kit raw materials.
        /// </summary>
        private void SaveOtherFeatures()
        {
            if (chkMultiBarcode.Checked == true)
            {
                ShowProductMultiBarcodeForm(obj.ProductBatchID, cbItemName.Text);
            }
            if (ZenbeVia.General.DBID_VALUE == "881")
            {
                UpdateItemStdRateFromMultiRateGrid_Garrirel(obj.ProductBatchID);
            }
            if (chkFlavor.Checked == true)
            {
                showProductFlavor(obj.ProductID);
            }
            // The match is exact and case-sensitive, so only the text "KIT" opens the kit
            // raw-material step.
            if (cbItemType.Text == "KIT")
            {
                showkitRawMaterials(obj.ProductID, obj.ProductCode, obj.BasicUnitID, false);
            }
        }


        /// <summary>
        /// After the tax category dialog closes, the combo list is reloaded. A category created in
        /// the dialog is selected, and NewCreatedTaxCatID is reset to 0 so that a later dialog
        /// closed without creating one selects nothing. The warehouse and brand buttons below
        /// follow the same pattern.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            TaxCategory frm = new TaxCategory(true, this);
            frm.ShowDialog();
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
            frmWarehouse frm = new frmWarehouse(true, this);
            frm.ShowDialog();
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
            frmBrands frm = new frmBrands();
            frm.ShowDialog();
            cbBrands.RefreshBrand();
            if (NewCreatedBrandID != 0)
            {
                cbBrands.SelectedValue = NewCreatedBrandID;
                NewCreatedBrandID = 0;
            }
            cbBrands.Select();
        }

        private void txtSalesPrice_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any click, including a header click, loads the selected batch into the controls when the
        /// grid has rows; one database ID also fetches the hold status.
        /// </summary>
        private void dgvBatches_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvBatches.Rows.Count > 0)
            {
                LoadBatchDetailsToCOntrols();
                if (ZenbeVia.General.DBID_VALUE == "883")
                {
                    GetHoldSatusofSelectedItem();
                }
            }
        }
    }
}
