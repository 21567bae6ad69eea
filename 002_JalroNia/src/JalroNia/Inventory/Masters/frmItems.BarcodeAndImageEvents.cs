/*
 * Handles the item master form's events. Item-type and weighing-scale toggles lock related fields.
 * Enter moves focus across fields and tabs. A barcode or product code lookup copies the first
 * matching row into the shared obj and then refills the form. The product picture comes from a
 * file or the webcam and is saved as JPEG. Unit ratios and their inverses are kept in step as they
 * are typed. The flags isEdit, IsAutoBarcode and IsWebCamStarted, and whether btnSave and btnEdit
 * are enabled, are shared across these handlers and set the form's mode.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using System.Web.Services.Description;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmItems : ZenbeVia.Windows.Forms.Form
    {
        #region Form Load Mehtods

        /// <summary>
        /// A "KIT / COMBO" type zeroes the three price boxes, disables them and opening stock, and
        /// checks chkManual. Any other type only re-enables those boxes: their values stay as they
        /// are and chkManual stays checked.
        /// </summary>
        private void cbItemType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbItemType.Text == "KIT / COMBO")
            {
                // The zeros are written before the boxes are disabled, so the locked fields show 0
                // rather than the previous prices.
                txtSalesPrice.Text = "0";
                txtPurPrice.Text = "0";
                txtMrp.Text = "0";
                txtSalesPrice.Enabled = false;
                txtPurPrice.Enabled = false;
                txtMrp.Enabled = false;
                txtOpStock.Enabled = false;
                chkManual.Checked = true;
            }
            else
            {
                txtSalesPrice.Enabled = true;
                txtPurPrice.Enabled = true;
                txtMrp.Enabled = true;
                txtOpStock.Enabled = true;
            }
        }

        /// <summary>
        /// Checking the box forces the batch criteria combo to its third entry (index 2) and locks
        /// it. Unchecking only unlocks the combo, so the selection stays at index 2 until the user
        /// changes it.
        /// </summary>
        private void ckbIsWeighingScale_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbIsWeighingScale.Checked)
            {
                cbBatchCriteria.SelectedIndex = 2;
                cbBatchCriteria.Enabled = false;
            }
            else
            {
                cbBatchCriteria.Enabled = true;
            }
        }

        #endregion

        #region Button Events

        /// <summary>
        /// Overwrites whatever is in the code box with a newly generated code from obj.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            txtCode.Text = obj.generateproductcode();
        }

        private void button1_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the PLU export window modally, so this form waits until it is closed.
        /// </summary>
        private void btnPLUExport_Click(object sender, EventArgs e)
        {
            frmPLUExports frm = new frmPLUExports();
            frm.ShowDialog();
        }

        #endregion

        #region Textbox Events

        /// <summary>
        /// Enter moves on only when a unit is chosen and the multi-rate setting is on. It then
        /// opens the multi-rate tab with the cell at column index 3 of the first row, which assumes
        /// the grid has at least one row and four columns.
        /// </summary>
        private void txtMrp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                if (cbUnit.Text != "")
                    if (ZenbeVia.Settings.InventorySettings.AllowMultiRate)
                    {
                        tabItems.SelectedTab = tpMultiRate;
                        dgvMRates.CurrentCell = dgvMRates[3, 0];
                        tabItems.Focus();
                    }
        }

        #endregion

        private void dgvBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// The tabs are picked by position: index 2 with the first row's Column1 when multi-rate is
        /// checked, otherwise index 1 with cbUnit4. Reordering the tabs changes where Enter lands.
        /// </summary>
        private void txtBarCode3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (chkMultiRate.Checked)
                {
                    tabItems.SelectedIndex = 2;
                    dgvMRates.CurrentCell = dgvMRates["Column1", 0];
                    dgvMRates.Focus();
                }
                else
                {
                    tabItems.SelectedIndex = 1;
                    cbUnit4.Focus();
                }
            }
        }

        /// <summary>
        /// Enter tries the multi-unit tab first, then the multi-rate grid, and only when both boxes
        /// are unchecked goes to the second-name box.
        /// </summary>
        private void txtOpStock_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (chkMultiUnit.Checked)
                {
                    tabItems.SelectedIndex = 1;
                    cbUnit2.Focus();
                }
                else
                {
                    if (chkMultiRate.Checked)
                    {
                        tabItems.SelectedIndex = 2;
                        dgvMRates.CurrentCell = dgvMRates["Column1", 0];
                        dgvMRates.Focus();
                    }
                    else
                    {
                        txtSecondName.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// The batch criteria combo is editable only while this box is checked.
        /// </summary>
        private void chkBatchCriteria_CheckedChanged(object sender, EventArgs e)
        {
            cbBatchCriteria.Enabled = chkBatchCriteria.Checked;
        }
        /// <summary>
        /// The check ignores case, so "Batch No" also passes. The dialog gets obj.ProductBatchID
        /// and the item name as shown in the combo.
        /// </summary>
        private void btnBarcode_Click(object sender, EventArgs e)
        {
            if (cbBatchCriteria.Text.ToUpper() == "BATCH NO")
            {
                ShowProductMultiBarcodeForm(obj.ProductBatchID, cbItemName.Text);
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Multi Barcode can be feasible only\n if Batch Criteria is set to Batch No..", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// cbUnit.SelectedValue is turned into a string, so a unit must be selected: a null
        /// SelectedValue throws NullReferenceException here.
        /// </summary>
        private void ShowProductMultiBarcodeForm(long ProductBatchID, string ProductName)
        {
            frmProductBarcodes frm = new frmProductBarcodes(ProductBatchID, ProductName, cbUnit.SelectedValue.ToString());
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the flavor dialog modally for the given product id, labelled with the current item
        /// name.
        /// </summary>
        private void showProductFlavor(long ProductID)
        {
            frmProductFlavor frm = new frmProductFlavor(ProductID, cbItemName.Text);
            frm.ShowDialog();
        }

        /// <summary>
        /// Loads a product by barcode when Enter is pressed. IsAutoBarcode is true while the load
        /// runs and is set back to false on both the normal path and the exception path. The form
        /// is left in a non-edit state: save is disabled, and edit is enabled only for users with
        /// the edit right.
        /// </summary>
        private void txtBarcodeForEdit_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Blank text skips the whole lookup, including the batch-grid search below.
                    if (txtBarcodeForEdit.Text != "" && (txtBarcodeForEdit.Text != null))
                    {
                        // The form is cleared before the lookup, so a barcode that matches nothing
                        // still leaves the form empty.
                        ClearControls();
                        isEdit = false;
                        IsAutoBarcode = true;
                        DataSet dsBarCode = new DataSet();
                        // The lookup takes its input from obj.MannualBarcode rather than a
                        // parameter, so this property must be set before the call.
                        obj.MannualBarcode = txtBarcodeForEdit.Text;
                        dsBarCode = obj.LoadProductsUseringAutobarcode();
                        if (dsBarCode.Tables[0].Rows.Count > 0)
                        {
                            obj.ProductID = Convert.ToInt64(dsBarCode.Tables[0].Rows[0]["ProductID"].ToString());
                            obj.ProductCode = dsBarCode.Tables[0].Rows[0]["Code"].ToString();
                            obj.ProductName = dsBarCode.Tables[0].Rows[0]["Name"].ToString();
                            obj.ProductGroupID = Convert.ToInt64(dsBarCode.Tables[0].Rows[0]["Group"].ToString());
                            obj.ProductCategoryID = Convert.ToInt64(dsBarCode.Tables[0].Rows[0]["CategoryID"].ToString());
                            obj.BasicUnitID = Convert.ToInt64(dsBarCode.Tables[0].Rows[0]["BasicUnit"].ToString());
                            // Keeps the basic unit as it was loaded, before the user can change it
                            // on the form.
                            PrevBasicUnitID = obj.BasicUnitID;
                            obj.StockMin = Convert.ToDouble(dsBarCode.Tables[0].Rows[0]["MinimumStock"].ToString());
                            obj.StockMax = Convert.ToDouble(dsBarCode.Tables[0].Rows[0]["MaximumStock"].ToString());
                            obj.IsActive = Convert.ToBoolean(dsBarCode.Tables[0].Rows[0]["IsActive"].ToString());
                            obj.ReOrderLevel = Convert.ToDouble(dsBarCode.Tables[0].Rows[0]["ReOrderLevel"].ToString()); 
                            obj.ReOrderQty = Convert.ToDouble(dsBarCode.Tables[0].Rows[0]["ReOrderQty"].ToString());
                            obj.CanSale = Convert.ToBoolean(dsBarCode.Tables[0].Rows[0]["CanSale"].ToString());
                            obj.CanPurchase = Convert.ToBoolean(dsBarCode.Tables[0].Rows[0]["CanPurchase"].ToString());
                            obj.CanManufacture = Convert.ToBoolean(dsBarCode.Tables[0].Rows[0]["CanManufacture"].ToString());
                            obj.ItemAlias = dsBarCode.Tables[0].Rows[0]["ItemAlias"].ToString();
                            obj.CommodityCode = dsBarCode.Tables[0].Rows[0]["CommodityCode"].ToString();
                            obj.TaxCategoryID = Convert.ToInt64(dsBarCode.Tables[0].Rows[0]["TaxCategoryID"].ToString());
                            obj.ItemType = dsBarCode.Tables[0].Rows[0]["Itemtype"].ToString();
                            obj.BatchCriteria = dsBarCode.Tables[0].Rows[0]["BatchCriteria"].ToString();
                            obj.HSNCode = dsBarCode.Tables[0].Rows[0]["HSNCode"].ToString();
                            obj.ItemNameinSecondLanguage = dsBarCode.Tables[0].Rows[0]["ItemSecondLanguage"].ToString();
                            obj.isRawMaterial = Convert.ToBoolean(dsBarCode.Tables[0].Rows[0]["IsRawMaterial"].ToString());
                            obj.IsFinishedGood = Convert.ToBoolean(dsBarCode.Tables[0].Rows[0]["IsFinishedGood"].ToString());
                            obj.IsWeighingScale = Convert.ToBoolean(dsBarCode.Tables[0].Rows[0]["IsWeighingScale"].ToString());
                            // Unlike the product-code path, isEdit stays false here and save is
                            // disabled explicitly.
                            btnBarcode.Visible = true;
                            btnSave.Enabled = false;
                            if (ZenbeVia.UserRights.HasEditRight("Items"))
                                btnEdit.Enabled = true;
                            isCloseForm = false;
                            // Runs only after every obj field above has been set from the row.
                            LoadItemDetails();
                            if (ZenbeVia.Settings.InventorySettings.AllowMultiunits)
                                LoadMultiUnits();
                            if (ZenbeVia.Settings.InventorySettings.AllowMultiRate)
                            {
                                LoadMultiRates();
                            }
                            // Returns to the details tab and unbinds the search grid so old
                            // results are not shown.
                            tabItems.SelectedTab = tpDetails;
                            dgvSearch.DataSource = null;
                            
                            if (dsBarCode.Tables[0].Rows.Count > 1)
                            {
                            }
                        }
                        // This loop sits outside the row-count check, so it also runs when no
                        // product matched. The match is a case-insensitive substring: typing "123"
                        // selects a row whose barcode is "A1234". The first hit wins. A null
                        // Barcode cell throws and ends in the catch.
                        for (int i = 0; i < dgvBatches.Rows.Count; i++)
                            if (dgvBatches.Rows[i].Cells["Barcode"].Value.ToString().ToUpper().Contains(txtBarcodeForEdit.Text.ToUpper()))
                            {
                                // Uses the first visible scrolling column so the chosen row is
                                // scrolled into view without changing the horizontal position.
                                dgvBatches.CurrentCell = dgvBatches[dgvBatches.FirstDisplayedScrollingColumnIndex, i];
                                break;
                            }
                    }
                }
                // Resets the flag after a normal run, whether or not anything matched.
                IsAutoBarcode = false;
            }
            catch (Exception ex)
            {
                // Resets the flag on the failure path as well, so a bad row cannot leave it set.
                IsAutoBarcode = false;
            }
        }

        /// <summary>
        /// Stopping the webcam and picking a file are in separate try blocks, so a failing webcam
        /// stop does not block the file dialog.
        /// </summary>
        private void lnkUploadPhoto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (IsWebCamStarted)
                {
                    webcam.Stop();
                }
            }
            catch (Exception)
            {
            }
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                // Only .jpg, .jpeg and .png files are offered.
                openFileDialog.Filter = "Image File|*.jpg;*.jpeg;*.png";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The picture box loads the file from its path. Stretching fits it to the box
                    // whatever its aspect ratio.
                    pbProduct.ImageLocation = openFileDialog.FileName;
                    pbProduct.SizeMode = PictureBoxSizeMode.StretchImage;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The link's own text decides whether this click starts or stops the webcam. The stop
        /// branch clears IsWebCamStarted, so after a stop the next start goes through
        /// InitializeWebCam again. Continue is used only when the flag is still set while the link
        /// reads "With Webcam".
        /// </summary>
        private void lnkWebCam_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (lnkWebCam.Text == "With Webcam")
            {
                if (!IsWebCamStarted)
                {
                    // pbProduct is passed by ref so the webcam can draw frames into the form's
                    // picture box.
                    webcam.InitializeWebCam(ref pbProduct);
                    // The flag is set before Start, so it is already true if Start throws.
                    IsWebCamStarted = true;
                    webcam.Start();
                }
                else
                {
                    webcam.Continue();
                }
                lnkWebCam.Text = "Stop Webcam";
            }
            else
            {
                IsWebCamStarted = false;
                webcam.Stop();
                lnkWebCam.Text = "With Webcam";
            }
        }

        /// <summary>
        /// Stops a running webcam when the form closes. Any exception is ignored so the close still
        /// goes ahead.
        /// </summary>
        private void frmItems_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if(IsWebCamStarted)
                {
                    webcam.Stop();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Saves the picture as ProductImagePath\Product_&lt;branch&gt;_&lt;batch id&gt;.jpg. For
        /// example, branch 2 and batch 15 give Product_2_15.jpg, and an existing file with that
        /// name is overwritten. With no image loaded, Save throws, the catch absorbs it and nothing
        /// is written.
        /// </summary>
        private void btnSaveImage_Click(object sender, EventArgs e)
        {
            try
            {
                string imagePath = ZenbeVia.Settings.InventorySettings.ProductImagePath;
                pbProduct.Image.Save(imagePath + @"\Product_" + General.BRANCHID.ToString() + "_" + obj.ProductBatchID.ToString() + ".jpg", ImageFormat.Jpeg);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Scales the image from the stream by scaleFactor. The int casts truncate, so 801x601 at
        /// 0.5 becomes 400x300. A factor that gives a width or height of 0 makes the Bitmap
        /// constructor throw ArgumentException, which the catch absorbs.
        /// </summary>
        void GenerateImagesWithReducedSize(double scaleFactor, Stream sourcePath, string targetPath)
        {
            try
            {
                using (var image = System.Drawing.Image.FromStream(sourcePath))
                {
                    var newWidth = (int)(image.Width * scaleFactor);
                    var newHeight = (int)(image.Height * scaleFactor);
                    var thumbnailImg = new Bitmap(newWidth, newHeight);
                    var thumbGraph = Graphics.FromImage(thumbnailImg);
                    // These three settings choose quality over speed when the image is redrawn at
                    // its new size.
                    thumbGraph.CompositingQuality = CompositingQuality.HighQuality;
                    thumbGraph.SmoothingMode = SmoothingMode.HighQuality;
                    thumbGraph.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    var imageRectangle = new Rectangle(0, 0, newWidth, newHeight);
                    thumbGraph.DrawImage(image, imageRectangle);
                    // The thumbnail is saved in the source's own format, so a PNG stays a PNG
                    // whatever the target name's extension.
                    thumbnailImg.Save(targetPath, image.RawFormat);
                }
            }
            catch (Exception ex)
            {
            }
        }

        #region Price Editor

        /// <summary>
        /// Opens the barcode change window modally.
        /// </summary>
        private void btnChangeAutoBarcode_Click(object sender, EventArgs e)
        {
            frmChangeBarcode frm = new frmChangeBarcode();
           frm.ShowDialog();
        }

        /// <summary>
        /// Opens the bulk price updater window modally.
        /// </summary>
        private void btnPriceEditor_Click(object sender, EventArgs e)
        {
            frmProductPriceUpdator frm = new frmProductPriceUpdator();
            frm.ShowDialog();
        }

        #endregion

        /// <summary>
        /// Each change is copied into whichever multi-rate cell is current, so a current cell must
        /// exist or CurrentCell is null.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            dgvMRates.CurrentCell.Value = txtData.Text;
        }

        private void txtBarcodeForEdit_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void txtInvUnit3_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtInvUnit2_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // The "0" prefix means an empty box parses as 0, and "> 0" keeps the division below
                // from seeing zero. A typed 5 gives 1/5 = 0.2. Text that does not parse throws, and
                // the catch leaves txtUnit2 unchanged.
                if (Convert.ToDouble("0" + txtInvUnit2.Text) > 0)
                {
                    double inverse = 0;
                    inverse = 1 / Convert.ToDouble("0" + txtInvUnit2.Text);
                    // The inverse is kept to 6 decimals: 3 gives 0.333333.
                    txtUnit2.Text = Math.Round(Convert.ToDecimal(inverse), 6).ToString();
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void txtUnit2_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtUnit3_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtInvUnit3_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // An empty box becomes "0" and is skipped; otherwise the typed value is inverted.
                if (Convert.ToDouble("0" + txtInvUnit3.Text) > 0)
                {
                    // Also kept to 6 decimals: 8 gives 0.125. Setting Text raises TextChanged, not
                    // KeyUp, so txtUnit3_KeyUp does not write back.
                    txtUnit3.Text = Math.Round(Convert.ToDecimal(1 / Convert.ToDouble("0" + txtInvUnit3.Text)), 6).ToString();
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void txtInvUnit4_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // The prefix also handles a leading dot: ".5" becomes "0.5", so txtUnit4 shows 2.
                // A minus sign becomes "0-5", which fails to parse, so negative values never reach
                // the division.
                if (Convert.ToDouble("0" + txtInvUnit4.Text) > 0)
                {
                    txtUnit4.Text = Math.Round(Convert.ToDecimal(1 / Convert.ToDouble("0" + txtInvUnit4.Text)), 6).ToString();
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void txtUnit2_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Same "0" prefix as txtInvUnit2_KeyUp: empty text is skipped, and a typed 4
                // gives 1/4, shown as 0.25.
                if (Convert.ToDouble("0" + txtUnit2.Text) > 0)
                {
                    double inverse = 0;
                    inverse = 1 / Convert.ToDouble("0" + txtUnit2.Text);
                    // This direction keeps only 2 decimals, unlike the 6 used in
                    // txtInvUnit2_KeyUp. A ratio of 3 shows 0.33, and typing 0.33 back into the
                    // inverse box gives 3.030303.
                    txtInvUnit2.Text = Math.Round(Convert.ToDecimal(inverse), 2).ToString();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Mirrors txtUnit2_KeyUp for the third unit: a typed 6 shows 0.17 in txtInvUnit3.
        /// </summary>
        private void txtUnit3_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (Convert.ToDouble("0" + txtUnit3.Text) > 0)
                {
                    double inverse = 0;
                    inverse = 1 / Convert.ToDouble("0" + txtUnit3.Text);
                    txtInvUnit3.Text = Math.Round(Convert.ToDecimal(inverse), 2).ToString();
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void txtUnit3_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void txtUnit4_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// With the add right and the MaintainMasterEntry setting, choosing a name enables save
        /// only while edit is disabled, that is, when no record is loaded for editing.
        /// </summary>
        private void cbItemName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.UserRights.HasAddRight("Items"))
            {
                if (!ZenbeVia.Settings.MainSettings.MaintainMasterEntry) return;
                if (!btnEdit.Enabled)
                {
                    btnSave.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same rule as the selection handler, applied on every keystroke in the name box.
        /// </summary>
        private void cbItemName_TextChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.UserRights.HasAddRight("Items"))
            {
                if (!ZenbeVia.Settings.MainSettings.MaintainMasterEntry) return;
                if (!btnEdit.Enabled)
                {
                    btnSave.Enabled = true;
                }
            }
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads a product by code when Enter is pressed, taking the first matching row. Unlike the
        /// barcode path, it records PreviousCode, marks the form as editing, unchecks chkDetails,
        /// leaves the save and edit buttons alone and does not search the batch grid.
        /// </summary>
        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (txtCode.Text != "" && (txtCode.Text != null))
                    {
                        // The form is cleared before the lookup, so an unknown code leaves it
                        // empty.
                        ClearControls();
                        IsAutoBarcode = false;
                        isEdit = false;
                        DataSet dsCode = new DataSet();
                        dsCode = obj.LoadProductsUsingProductCode(txtCode.Text);
                        if (dsCode.Tables[0].Rows.Count > 0)
                        {
                            // PreviousCode is set before the conversions, so it holds the new code
                            // even if a later conversion throws.
                            PreviousCode = txtCode.Text;
                            obj.ProductID = Convert.ToInt64(dsCode.Tables[0].Rows[0]["ProductID"].ToString());
                            obj.ProductCode = dsCode.Tables[0].Rows[0]["Code"].ToString();
                            obj.ProductName = dsCode.Tables[0].Rows[0]["Name"].ToString();
                            obj.ProductGroupID = Convert.ToInt64(dsCode.Tables[0].Rows[0]["Group"].ToString());
                            obj.ProductCategoryID = Convert.ToInt64(dsCode.Tables[0].Rows[0]["CategoryID"].ToString());
                            obj.BasicUnitID = Convert.ToInt64(dsCode.Tables[0].Rows[0]["BasicUnit"].ToString());
                            PrevBasicUnitID = obj.BasicUnitID;
                            obj.StockMin = Convert.ToDouble(dsCode.Tables[0].Rows[0]["MinimumStock"].ToString());
                            obj.StockMax = Convert.ToDouble(dsCode.Tables[0].Rows[0]["MaximumStock"].ToString());
                            obj.IsActive = Convert.ToBoolean(dsCode.Tables[0].Rows[0]["IsActive"].ToString());
                            obj.ReOrderLevel = Convert.ToDouble(dsCode.Tables[0].Rows[0]["ReOrderLevel"].ToString());
                            obj.ReOrderQty = Convert.ToDouble(dsCode.Tables[0].Rows[0]["ReOrderQty"].ToString());
                            obj.CanSale = Convert.ToBoolean(dsCode.Tables[0].Rows[0]["CanSale"].ToString());
                            obj.CanPurchase = Convert.ToBoolean(dsCode.Tables[0].Rows[0]["CanPurchase"].ToString());
                            obj.CanManufacture = Convert.ToBoolean(dsCode.Tables[0].Rows[0]["CanManufacture"].ToString());
                            obj.ItemAlias = dsCode.Tables[0].Rows[0]["ItemAlias"].ToString();
                            obj.CommodityCode = dsCode.Tables[0].Rows[0]["CommodityCode"].ToString();
                            obj.TaxCategoryID = Convert.ToInt64(dsCode.Tables[0].Rows[0]["TaxCategoryID"].ToString());
                            obj.ItemType = dsCode.Tables[0].Rows[0]["Itemtype"].ToString();
                            obj.BatchCriteria = dsCode.Tables[0].Rows[0]["BatchCriteria"].ToString();
                            obj.HSNCode = dsCode.Tables[0].Rows[0]["HSNCode"].ToString();
                            obj.ItemNameinSecondLanguage = dsCode.Tables[0].Rows[0]["ItemSecondLanguage"].ToString();
                            obj.isRawMaterial = Convert.ToBoolean(dsCode.Tables[0].Rows[0]["IsRawMaterial"].ToString());
                            obj.IsFinishedGood = Convert.ToBoolean(dsCode.Tables[0].Rows[0]["IsFinishedGood"].ToString());
                            obj.IsWeighingScale = Convert.ToBoolean(dsCode.Tables[0].Rows[0]["IsWeighingScale"].ToString());
                            btnBarcode.Visible = true;
                            // isEdit becomes true only after every field has converted. Any
                            // failure above leaves it false, as set at the start.
                            isEdit = true;
                            isCloseForm = false;
                            LoadItemDetails();
                            if (ZenbeVia.Settings.InventorySettings.AllowMultiunits)
                                LoadMultiUnits();
                            if (ZenbeVia.Settings.InventorySettings.AllowMultiRate)
                            {
                                LoadMultiRates();
                            }
                            tabItems.SelectedTab = tpDetails;
                            dgvSearch.DataSource = null;
                            chkDetails.Checked = false;
                            if (dsCode.Tables[0].Rows.Count > 1)
                            {
                            }
                        }
                    }
                }
                IsAutoBarcode = false;
            }
            catch (Exception ex)
            {
                IsAutoBarcode = false;
            }
        }
        /// <summary>
        /// Enters new-item mode. Because btnEdit has just been disabled, the inner check always
        /// passes, and save depends only on the add right and the MaintainMasterEntry setting.
        /// </summary>
        private void btnCreateNew_Click(object sender, EventArgs e)
        {
            isEdit = false;
            btnEdit.Enabled = false;
            if (ZenbeVia.UserRights.HasAddRight("Items"))
            {
                if (!ZenbeVia.Settings.MainSettings.MaintainMasterEntry) return;
                if (!btnEdit.Enabled)
                {
                    btnSave.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Enter or Down goes to the minimum stock box when details are shown, otherwise straight
        /// to save.
        /// </summary>
        private void chkDetails_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                if (chkDetails.Checked)
                {
                    txtMinimumStock.Focus();
                }
                else
                {
                    btnSave.Focus();
                }
            }
        }
    }
}
