/*
 * Fills and edits an item master form: a barcode typed for editing is looked up and its first row
 * copied into the shared product object `obj`. The form then switches to view mode and loads
 * details, units, rates and schemes. Edit mode is entered only after a user-right check and an
 * edit-history check, and in branch-wise price mode it locks everything but prices so that
 * `btnUpdatePrice_Click` can rewrite the batch's prices. Other handlers read product images
 * through a stored procedure, shrink images to a file, and show warehouse stock and markup.
 * Several feature flags are read from one-line local files into checkboxes. The `iscalculate` flag
 * links these paths: entering edit clears it, which stops `CalculateMarkup`, and the barcode key
 * handler sets it again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using IxdeNex.Masters;
using DevExpress.XtraEditors.Repository;
using CydaVo;
using ZenbeVia;
using ZenbeVia.Extensions;
using System.IO;
using SpanapiWrapper;
using System.IO.Compression;
using System.Threading;
using System.Net.Http;
using System.Drawing.Drawing2D;
using ZenleTo;
using ZenbeVia.Windows.Forms;
using System.Linq;

using DevExpress.XtraReports;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmItemsGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Runs for every key, but only Enter with non-empty text triggers the lookup. The two flag
        /// resets at the end also run for any other key, so each keystroke leaves `iscalculate`
        /// true and `IsAutoBarcode` false.
        /// </summary>
        private void txtBarcodeForEdit_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (txtBarcodeForEdit.Text != "" && txtBarcodeForEdit.Text != null)
                    {
                        // The form starts in view mode. `IsAutoBarcode` stays true during the
                        // whole load and goes back to false at the end or in the catch block.
                        isEdit = false;
                        IsAutoBarcode = true;
                        DataSet ds = new DataSet();
                        // The search key is put into `obj` before the controls are cleared, and
                        // the lookup below reads it from there.
                        obj.MannualBarcode = txtBarcodeForEdit.Text;
                        ClearControls();

                        ds = obj.LoadProductsUseringAutobarcode();
                        // Only the first returned row is used. With no rows, `obj` keeps its
                        // earlier values and the form stays cleared, but the batch search below
                        // still runs against whatever the batch grid holds.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // Every column goes through `ToString` before conversion, so a
                            // database null becomes an empty string. The numeric and boolean
                            // conversions then throw `FormatException`, and the catch clears the
                            // form and shows the message. The product ID here comes from the batch
                            // ID column.
                            obj.ProductID = Convert.ToInt64(ds.Tables[0].Rows[0]["ProductBatchID"].ToString());
                            obj.ProductCode = ds.Tables[0].Rows[0]["AutoBarcode"].ToString();
                            obj.ProductName = ds.Tables[0].Rows[0]["ItemName"].ToString();
                            obj.ProductGroupID = Convert.ToInt64(ds.Tables[0].Rows[0]["ProductGroupID"].ToString());
                            obj.ProductCategoryID = Convert.ToInt64(ds.Tables[0].Rows[0]["ProductCategoryID"].ToString());
                            obj.BasicUnitID = Convert.ToInt64(ds.Tables[0].Rows[0]["BasicUnitId"].ToString());
                            // Keeps a copy of the basic unit exactly as loaded from the database.
                            PrevBasicUnitID = obj.BasicUnitID;
                            obj.StockMin = Convert.ToDouble(ds.Tables[0].Rows[0]["StockMin"].ToString());
                            obj.StockMax = Convert.ToDouble(ds.Tables[0].Rows[0]["StockMax"].ToString());
                            // `Convert.ToBoolean` accepts "True" or "False" in any case, which is
                            // what a bit column's `ToString` yields.
                            obj.IsActive = Convert.ToBoolean(ds.Tables[0].Rows[0]["Active"].ToString());
                            obj.ReOrderLevel = Convert.ToDouble(ds.Tables[0].Rows[0]["ReOrderLevel"].ToString());
                            obj.ReOrderQty = Convert.ToDouble(ds.Tables[0].Rows[0]["ReOrderQty"].ToString());
                            obj.CanSale = Convert.ToBoolean(ds.Tables[0].Rows[0]["CanSale"].ToString());
                            obj.CanPurchase = Convert.ToBoolean(ds.Tables[0].Rows[0]["CanPurchase"].ToString());
                            obj.CanManufacture = Convert.ToBoolean(ds.Tables[0].Rows[0]["CanManufacture"].ToString());
                            obj.ItemAlias = ds.Tables[0].Rows[0]["ItemAlias"].ToString();
                            obj.CommodityCode = ds.Tables[0].Rows[0]["CommodityCode"].ToString();
                            obj.TaxCategoryID = Convert.ToInt64(ds.Tables[0].Rows[0]["TaxCategoryId"].ToString());
                            obj.ItemType = ds.Tables[0].Rows[0]["ItemType"].ToString();
                            obj.BatchCriteria = ds.Tables[0].Rows[0]["BatchCriteria"].ToString();
                            obj.HSNCode = ds.Tables[0].Rows[0]["HSNCode"].ToString();
                            obj.ItemNameinSecondLanguage = ds.Tables[0].Rows[0]["ItemNameArb"].ToString();
                            obj.isRawMaterial = Convert.ToBoolean(ds.Tables[0].Rows[0]["isRawMaterial"].ToString());
                            obj.IsFinishedGood = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsFinishedGood"].ToString());
                            obj.IsWeighingScale = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsWeighingScale"].ToString());
                            obj.PackingSlip = Convert.ToBoolean(ds.Tables[0].Rows[0]["PackingSlip"].ToString());
                            obj.MargingPerc = Convert.ToDouble(ds.Tables[0].Rows[0]["MarginPerc"].ToString());
                            obj.SupplyMethod = ds.Tables[0].Rows[0]["SupplyMethod"].ToString();

                            // View mode: batch and barcode buttons appear and saving is off. Edit
                            // becomes available only to users holding the edit right for
                            // "frmItems".
                            btnBatch.Visible = true;
                            btnBarcode.Visible = true;
                            btnSave.Enabled = false;
                            if (ZenbeVia.UserRights.HasEditRight("frmItems")) btnEdit.Enabled = true;
                            isCloseForm = false;
                            LoadItemDetails();

                            // Unit and rate grids load only when the inventory settings allow
                            // multiple units or multiple rates.
                            if (ZenbeVia.Settings.InventorySettings.AllowMultiunits) LoadMultiUnits();
                            if (ZenbeVia.Settings.InventorySettings.AllowMultiRate)
                            {
                                LoadMultiRates();
                            }
                            tabItems.SelectedTab = tpDetails;
                            dgvSearch.DataSource = null;
                            GetSchemeDetailsByProducts();
                        }
                        // Selects the first batch row whose upper-cased `Autobarcode` contains the
                        // typed text. For example, typing "AB12" matches a row holding "xab123".
                        for (int j = 0; j < dgvBatches.Rows.Count; j++)
                            if (dgvBatches.Rows[j].Cells["Autobarcode"].Value.ToString().ToUpper().Contains(txtBarcodeForEdit.Text))
                            {
                                // The column index used is the first one scrolled into view, so
                                // the selected cell is visible without scrolling sideways.
                                dgvBatches.CurrentCell = dgvBatches[dgvBatches.FirstDisplayedScrollingColumnIndex, j];
                                break;
                            }
                    }
                }

                iscalculate = true;
                IsAutoBarcode = false;
            }
            catch (Exception ex)
            {
                // Any failure during the load resets the form through the Clear button before the
                // error is shown.
                IsAutoBarcode = false;
                btnClear.PerformClick();
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Returns the first column of the first row as raw image bytes, or null when there is no
        /// row. It also returns null on any error, including a database null that cannot be cast to
        /// `byte[]`.
        /// </summary>
        private byte[] FetchImage(long ProductID)
        {
            byte[] bytes = null;
            try
            {
                DataSet dsImage = new DataSet();
                dsImage = SelectProductImage(ProductID);
                // When the query failed, `SelectProductImage` returns a `DataSet` with no tables.
                // `Tables[0]` then throws, and the catch returns null.
                if (dsImage != null && dsImage.Tables[0].Rows.Count > 0)
                {
                    return bytes = (byte[])dsImage.Tables[0].Rows[0][0];
                }
                return bytes;
            }
            catch (Exception)
            {
                return bytes;
            }
        }
        /// <summary>
        /// Runs `GetProductImageByProductID` for the current branch and the given product. On an
        /// exception it shows the message and returns an empty `DataSet` rather than null.
        /// </summary>
        public DataSet SelectProductImage(long productID)
        {
            DataSet dsProductImage = new DataSet();
            // Each row of this two-column array pairs a stored procedure parameter name with its
            // value.
            object[,] array3 = new object[,]
            {
                { "@BranchId", ZenbeVia.General.BRANCHID },
                { "@ProductId", productID }
            };
            try
            {
                return dsProductImage = ZenbeVia.DB.ExecuteQuery_SP("GetProductImageByProductID", array3);
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            return dsProductImage;
        }
        private void lnkUploadPhoto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void lnkWebCam_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        /// <summary>
        /// Stops the webcam only if it was started, and ignores any error so that closing always
        /// proceeds.
        /// </summary>
        private void frmItems_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (IsWebCamStarted)
                {
                    webcam.Stop();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void btnSaveImage_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Scales both sides by `scaleFactor`, truncating to whole pixels: a 1200×800 image at 0.25
        /// becomes 300×200. A factor that yields a zero width or height makes the Bitmap
        /// constructor throw. Like any other error, that is swallowed and no file is written.
        /// </summary>
        private void GenerateImagesWithReducedSize(double scaleFactor, Stream sourcePath, string targetPath)
        {
            try
            {
                using (System.Drawing.Image image = System.Drawing.Image.FromStream(sourcePath))
                {
                    var newWidth = (int)(image.Width * scaleFactor);
                    var newHeight = (int)(image.Height * scaleFactor);
                    var thumbnailImg = new Bitmap(newWidth, newHeight);

                    var thumbGraph = Graphics.FromImage(thumbnailImg);
                    // These three settings trade speed for smoother edges and bicubic resampling
                    // when the image is drawn smaller.
                    thumbGraph.CompositingQuality = CompositingQuality.HighQuality;
                    thumbGraph.SmoothingMode = SmoothingMode.HighQuality;
                    thumbGraph.InterpolationMode = InterpolationMode.HighQualityBicubic;

                    var imageRectangle = new Rectangle(0, 0, newWidth, newHeight);
                    thumbGraph.DrawImage(image, imageRectangle);

                    // Saving with the source's `RawFormat` keeps the output in the same image
                    // format as the input stream.
                    thumbnailImg.Save(targetPath, image.RawFormat);
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the text box into `dgvMRates`' current cell, so a cell must be current when
            // the text changes.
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

        }

        private void txtUnit2_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtUnit3_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtInvUnit3_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void txtInvUnit4_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void txtUnit2_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void txtUnit3_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void txtUnit3_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void txtUnit4_TextChanged(object sender, EventArgs e)
        {

        }
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Reads the first line of a file named "EnableProductDuplicationMsg" in the working
        /// directory. "True" or "False" sets the checkbox. An empty file gives a null line, which
        /// `Convert.ToBoolean` treats as false. A missing file or other text throws and leaves the
        /// checkbox as it was.
        /// </summary>
        private void ReadProductDuplicationMsg()
        {
            try
            {
                string line = "";
                var sr = new StreamReader("EnableProductDuplicationMsg");
                line = sr.ReadLine();
                sr.Close();

                chkProductDuplicationMsg.Checked = Convert.ToBoolean(line);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Opens the flavor view for the product currently held in `obj`.
        /// </summary>
        private void btnFlavor_Click(object sender, EventArgs e)
        {
            showProductFlavor(obj.ProductID);
        }

        private void frmItems_KeyUp(object sender, KeyEventArgs e)
        {
            // Shift+F2 opens the item list search and passes `txtCode` to it. Errors from the
            // dialog are ignored.
            if (e.KeyCode == Keys.F2 && e.Shift)
            {
                try
                {
                    frmItemListSearch frm = new frmItemListSearch(txtCode, "");
                    frm.ShowDialog();
                }
                catch (Exception)
                {
                }
            }
        }

        private void label36_Click(object sender, EventArgs e)
        {

        }

        private void lblTitle_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Same one-line file pattern as above, for "EnableShowProductDetailsAfterSave".
        /// </summary>
        private void ShowProductDetailsAfterSave()
        {
            try
            {
                string line = "";
                var sr = new StreamReader("EnableShowProductDetailsAfterSave");
                line = sr.ReadLine();
                sr.Close();

                chkShowProductDetailsAfterSave.Checked = Convert.ToBoolean(line);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Does nothing without the edit right. Otherwise it asks who currently has this product in
        /// edit. Edit mode is entered when nobody does, or when `ProductEditmodeValidation` is off.
        /// Otherwise the holder is shown and the form stays read-only.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            
          if (ZenbeVia.UserRights.HasEditRight("frmItems"))
            {            
            // Clearing `iscalculate` makes `CalculateMarkup` do nothing until the barcode key
            // handler sets it again.
            iscalculate = false;
            string LoggedBy = GeneralClass.GetEditHistory(GeneralClass.TransTypes.Products, obj.ProductID);

            if (LoggedBy.IsEmpty() || !ZenbeVia.Settings.InventorySettings.ProductEditmodeValidation)
            {
                isEdit = true;
                btnSave.Enabled = groupBox1.Enabled = PanelOthers.Enabled = dgvSales.Enabled = dgvPurchase.Enabled = PanelSuppliers.Enabled = Panelmulti.Enabled = groupBox4.Enabled = panel6.Enabled = gpUnits.Enabled = dgvNutrition.Enabled = true;
                btnEdit.Enabled = false;
                btnBatch.Visible = true;
                // The edit-history entry is written only on the path where the check above let
                // editing start.
                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.Products, obj.ProductID, obj.ProductCode, false);
                // Branch-wise sales price without master entry: saving is swapped for price
                // updating, and the identity, unit, batch and tax fields are locked. The only
                // change left is through `btnUpdatePrice_Click`.
                if (ZenbeVia.Settings.MainSettings.UseBranchWiseSalesPrice && !ZenbeVia.Settings.MainSettings.MaintainMasterEntry)
                {
                    btnSave.Visible = false;
                    btnUpdatePrice.Visible = true;
                    btnUpdatePrice.Enabled = true;
                    pnlBatch.Enabled = false;
                    txtCode.Enabled = cbItemName.Enabled = cbItemGroup.Enabled = cbUnit.Enabled = txtManualBarcode.Enabled = txtSecondName.Enabled = cbTaxCategory.Enabled = cbItemType.Enabled = cbBatchCriteria.Enabled = chkBatchCriteria.Enabled = cbItemGroup.Enabled = cbUnit.Enabled = false;
                    cbUnit2.Enabled = false;
                    txtUnit2.Enabled = false;
                    txtBarcode2.Enabled = gpUnits.Enabled = false;
                }
            }
            else
            {
                ZenbeVia.General.ShowEditHistory(LoggedBy);
            }
          }
        }

        private void dgvSearch_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void cbItemName_KeyUp(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// Same one-line file pattern, for "EnableBlockConverttoUppercase".
        /// </summary>
        private void ShowBlockConvertToUpperCase()
        {
            try
            {
                string line = "";
                var sr = new StreamReader("EnableBlockConverttoUppercase");
                line = sr.ReadLine();
                sr.Close();

                chkBlockConverttoUppercase.Checked = Convert.ToBoolean(line);
            }
            catch (Exception)
            {
            }
        }



        private void txtInvUnit5_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void txtInvUnit6_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void txtUnit4_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void txtUnit5_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void txtUnit6_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// The default-unit handlers are attached here, so they fire only for changes made after
        /// the form is first shown. The last row of the sales, purchase and stock grids is drawn
        /// bold red when the grid has rows.
        /// </summary>
        private void frmItems_Shown(object sender, EventArgs e)
        {
            cbDefPurchaseUnit.SelectedValueChanged += new System.EventHandler(this.cbDefPurchaseUnit_SelectedValueChanged);
            cbDefSalesUnit.SelectedValueChanged += new System.EventHandler(this.cbDefSalesUnit_SelectedValueChanged);
            cbDefReportUnit.SelectedValueChanged += new System.EventHandler(this.cbDefReportUnit_SelectedValueChanged);
            if (dgvSales.Rows.Count > 0)
            {
                dgvSales.Rows[dgvSales.Rows.Count - 1].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                dgvSales.Rows[dgvSales.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Red;
            }
            if (dgvPurchase.Rows.Count > 0)
            {
                dgvPurchase.Rows[dgvPurchase.Rows.Count - 1].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                dgvPurchase.Rows[dgvPurchase.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Red;
            }
            if (dgvStock.Rows.Count > 0)
            {
                dgvStock.Rows[dgvStock.Rows.Count - 1].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                dgvStock.Rows[dgvStock.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Red;
            }
            if (ZenbeVia.General.DBID_VALUE == "629")
            {
                txtSalesPrice.Enabled = false;

            }
            // The MRP field is shown only in the global build mode, and it is never hidden here.
            if(ZenbeVia.General.IS_APP_GLOBAL)
            {
                txtMrp.Visible = true;
                lblMrp.Visible = true;
            }
            // The internet check runs on its own thread, so showing the form does not wait for it.
            Thread thread = new Thread(CheckInternetConnections);
            thread.Start();
        }

        private void chkWarehouseStk_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWarehouseStk.Checked)
                cbWarehouse_Stock.Enabled = true;
            else
                cbWarehouse_Stock.Enabled = false;
        }
        /// <summary>
        /// Passes -1 when the warehouse filter is off. When it is on with nothing selected,
        /// `Convert.ToInt32` of a null value gives 0, and 0 is passed.
        /// </summary>
        private void btnShowStock_Click(object sender, EventArgs e)
        {
            int WarehouseID = -1;
            if (chkWarehouseStk.Checked)
                WarehouseID = Convert.ToInt32(cbWarehouse_Stock.SelectedValue);
            else
                WarehouseID = -1;
            ItemStockSummary(WarehouseID);
        }

        /// <summary>
        /// Loads stock only while the panel is visible, keyed on the Alpha Barcode of the selected batch
        /// row. With no current row the grid keeps its old contents and any error is ignored; an
        /// empty result shows an empty grid.
        /// </summary>
        private void LoadWarehouseStock()
        {
            try
            {
                if (pnlWarehousewiseStock.Visible)
                {
                    DataSet ds = new DataSet();
                    long productID = 0;
                    // The selected batch row's "Alpha Barcode" cell must hold a whole number. It
                    // is passed as the lookup key for warehouse stock.
                    productID = Convert.ToInt64(dgvBatches.CurrentRow.Cells["Alpha Barcode"].Value.ToString());
                    ds = new IxdeNex.Masters.Products().GetAllProductStockWarehouseWiseUsingAutobarcode(productID);
                    dgvWarehouseWiseStock.DataSource = null;
                    if (ds.Tables.Count > 0)
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            dgvWarehouseWiseStock.DataSource = ds.Tables[0];
                            // The result must contain a `ProductID` column. If it does not, the
                            // grid is already bound when the error is swallowed.
                            dgvWarehouseWiseStock.Columns["ProductID"].Visible = false;
                        }
                }
            }
            catch (Exception)
            {
            }
        }
        private void btnWarehouseSingleShort_Click(object sender, EventArgs e)
        {
            try
            {
                // The panel is toggled first, so when the click hides it the following load does
                // nothing.
                pnlWarehousewiseStock.Visible = !pnlWarehousewiseStock.Visible;
                LoadWarehouseStock();
            }
            catch (Exception)
            {

                pnlWarehousewiseStock.Visible = false;
            }
        }

        /// <summary>
        /// Writes the sales price for the selected unit, then replaces all multi-prices for the
        /// batch. Old rows are deleted before the grid rows are inserted, so an exception partway
        /// through leaves the batch with only the rows saved so far, and the error message is shown.
        /// </summary>
        private void btnUpdatePrice_Click(object sender, EventArgs e)
        {
            if (txtAutoBarcode.Text == "") return;
            try
            {
                IxdeNex.Masters.Products prd = new IxdeNex.Masters.Products();
                // Prefixing "0" turns an empty box into "0" and "12.5" into "012.5", which parses
                // as 12.5.
                prd.UpdateProductUnitSPrice(obj.ProductBatchID, Convert.ToInt32(cbUnit.SelectedValue), Convert.ToDouble(0 + txtSalesPrice.Text), "");
                int i = 1;
                if (i > 0)
                {
                    IxdeNex.Masters.ProductPrices prdPrice = new IxdeNex.Masters.ProductPrices();

                    //Deleting 
                    prdPrice.ProductBatchID = obj.ProductBatchID;
                    prdPrice.DeleteMultiPrices();


                    //Insert the entered prices
                    for (int j = 0; j < dgvMRates.Rows.Count; j++)
                    {
                        // The same `prdPrice` object is reused for every row, so the ID and batch
                        // are set again on each pass.
                        prdPrice.ProductMultiPriceID = 0;
                        // A null category cell becomes "0" through the `?.` and the "0" prefix,
                        // giving category 0.
                        prdPrice.PriceCategoryID = Convert.ToInt32(0 + dgvMRates.Rows[j].Cells["PriceCategory"].Value?.ToString());
                        prdPrice.ProductBatchID = obj.ProductBatchID;
                        prdPrice.UnitID = Convert.ToInt32(dgvMRates.Rows[j].Cells["UnitId"].Value);
                        prdPrice.PurchasePrice = General.Val(dgvMRates.Rows[j].Cells["dgvPurchaseRates"].Value);
                        prdPrice.SalesPrice = General.Val(dgvMRates.Rows[j].Cells["dgvSalesRates"].Value);
                        prdPrice.DiscountPerc = General.Val(dgvMRates.Rows[j].Cells["dgvDiscountRates"].Value);
                        prdPrice.ProfitAmt = General.Val(dgvMRates.Rows[j].Cells["dgvProfitRates"].Value);
                        prdPrice.MRP = General.Val(dgvMRates.Rows[j].Cells["dgvMrp"].Value);
                        // Rows whose purchase, sales and discount add up to zero or less are
                        // skipped, so an all-blank row is not saved. MRP and profit alone do not
                        // count toward this test.
                        if (prdPrice.PurchasePrice + prdPrice.SalesPrice + prdPrice.DiscountPerc > 0)
                        {
                            prdPrice.Save();
                        }
                    }
                    // After a successful update the form is cleared and both update and edit are
                    // disabled, so another change needs the product loaded again.
                    ClearControls();
                    btnUpdatePrice.Visible = false;
                    btnUpdatePrice.Enabled = false;
                    btnEdit.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Opens the kit bill of materials modally for the given product and unit. Control returns
        /// only when that dialog closes.
        /// </summary>
        private void showkitRawMaterials(long ProductID, string ProductCode, long UnitID, bool IsEdit)
        {
            new frmKitBillofMaterials(ProductID, ProductCode, UnitID, IsEdit).ShowDialog();
        }

        /// <summary>
        /// Markup percentage equals (sales − purchase) / purchase × 100, rounded to 5 decimals. For
        /// example, purchase 80 and sales 100 give 25. A purchase price of zero or less leaves the
        /// markup box unchanged, which avoids dividing by zero.
        /// </summary>
        private void CalculateMarkup()
        {

            try
            {
                if (iscalculate)
                {
                    double purchase = 0;
                    double Markup = 0;
                    double Sales = 0;

                    purchase = General.Val(txtPurPrice.Text);
                    Sales = General.Val(txtSalesPrice.Text);

                    //---------------------markup----------------
                    if (purchase > 0)
                    {
                        Markup = ((Sales - purchase) / purchase) * 100d;
                        Markup = Math.Round(Markup, 5);
                        txtMarkupPerc.Text = Markup.ToString();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same one-line file pattern, for "EnableCalculateMarkup". A true value also shows the
        /// markup label and box, which are never hidden here.
        /// </summary>
        private void ShowCalculateMarkupValue()
        {
            try
            {
                string line = "";
                var sr = new StreamReader("EnableCalculateMarkup");
                line = sr.ReadLine();
                sr.Close();

                chkCalculateMarkup.Checked = Convert.ToBoolean(line);
                if (chkCalculateMarkup.Checked)
                {
                    lblMarkupPerc.Visible = txtMarkupPerc.Visible = true;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Appends one supplier row from the entry fields, numbered by the grid's row count after
        /// the add, and gives it a delete icon. When no supplier is selected, `SelectedValue` is
        /// null and its `ToString` throws. The catch ignores that, leaving the added row with only
        /// its serial number.
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                dgvSuppliers.Rows.Add();
                dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["SlNo"].Value = dgvSuppliers.Rows.Count.ToString();
                dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["SupplierID"].Value = cbProductSupplier.SelectedValue.ToString();
                dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["Code"].Value = txtSupplierCode.Text;
                dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["Supplier"].Value = cbProductSupplier.Text;
                dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["SupplierReferenceCode"].Value = txtSupplierProductReferenceCode.Text;
                dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["Del"].Value = Properties.Resources.delete;

                // The entry fields are emptied and the supplier selection is set to -1, ready for
                // the next supplier.
                txtSupplierCode.Text = "";
                txtSupplierProductReferenceCode.Text = "";
                txtSupplierCode.Focus();
                long m_Id = obj.ProductBatchID;
                cbProductSupplier.SelectedIndex = -1;
            }
            catch (Exception)
            {
            }
        }

    }
}
