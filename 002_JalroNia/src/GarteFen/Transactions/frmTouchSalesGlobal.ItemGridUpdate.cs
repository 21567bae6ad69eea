/*
 * Adds sold products to the touch-sales item grid and lets the cashier attach pictures to product
 * and group buttons. A product button click resets the multi-unit fields, may open a unit
 * selector, fetches the product's data and passes it to AddUpdateGrid. AddUpdateGrid either raises
 * or lowers the quantity on a matching line or fills the first free row with its rate, taxes and
 * amounts. Either way it then refreshes totals and the pole display and calls CloneData and
 * CloneBillDetails. The MULTI_UNIT_ID, MULTI_UNIT_NAME and MULTI_UNIT_RATE fields are set before
 * AddUpdateGrid runs and read inside it, and btnAddLess.Text chooses between adding and
 * subtracting.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Only the first row of dt is read. An existing line is reused when its batch and unit
        /// match, it has no weigh value and auto-increment is on; otherwise a new row is filled.
        /// Open products always get a new row. Any exception is swallowed, and the clone calls at
        /// the end still run.
        /// </summary>
        private void AddUpdateGrid(DataTable dt, double Qty = 1, bool isOpenProduct = false, double Rate = 0, double WeighPrice = 0)
        {
            HidePanelQty();
            try
            {
                long ProductBatchID = 0;
                double ProductPriceCategorySalesPrice = 0;
                int UOMunitID = 0;
                // Captured before anything changes, so it is the position just past the last
                // filled line and is used as the target when a reused line is moved.
                int index = dgvItems.FirstFreeRow;

                if (dt.Rows.Count > 0)
                {
                    ProductBatchID = Convert.ToInt64(dt.Rows[0]["ProductBatchID"].ToString());
                    UOMunitID = Convert.ToInt32(dt.Rows[0]["UOMUnitID"].ToString());
                    // A unit picked in the unit selector overrides the product's own unit. The
                    // match test below and the stored UOMUnitIDHIDDEN both use this value.
                    if (MULTI_UNIT_ID > 0)
                        UOMunitID = MULTI_UNIT_ID;

                    #region Product exists in grid
                    if (!isOpenProduct)
                    {
                        long rowBatchID;
                        // Filled lines sit above the first blank Product cell, so the scan stops
                        // there.
                        for (int row = 0; row < dgvItems.Rows.Count; row++)
                        {
                            if (dgvItems.Rows[row].Cells["Product"].FormattedValue.ToString() == "")
                            {
                                break;
                            }
                            else if (long.TryParse("0" + dgvItems.Rows[row].Cells["ProductBatchHIDDEN"].FormattedValue.ToString(), out rowBatchID)
                                && ProductBatchID == rowBatchID
                                && UOMunitID == Convert.ToInt32("0" + dgvItems.Rows[row].Cells["UOMUnitIDHIDDEN"].FormattedValue.ToString())
                                && dgvItems.Rows[row].Cells["Weigh"].FormattedValue.ToString() == "" && !blnDisableAutoIncrementQty)
                            {
                                // Add mode adds Qty and moves the line to the end of the filled
                                // lines. Example: rows 0–2 filled, index 3, a match on row 0.
                                // Removing row 0 shifts rows 1 and 2 up to 0 and 1. Inserting at
                                // index − 1 = 2 then puts the line last, and row is set to 2 so
                                // the code below reads it.
                                if (btnAddLess.Text == "Add")
                                {
                                    dgvItems.Rows[row].Cells["Qty"].Value = Convert.ToDouble(dgvItems.Rows[row].Cells["Qty"].Value) + Qty;
                                    DataGridViewRow r = dgvItems.Rows[row];
                                    // The free row at index is cleared before the removal shifts
                                    // the row positions.
                                    dgvItems.ClearRow(index);
                                    dgvItems.Rows.RemoveAt(row);
                                    dgvItems.Rows.Insert(index - 1, r);
                                    ReArrangeRowNumber(row, index);
                                    try { dgvItems.CurrentCell = dgvItems.Rows[index - 1].Cells[dgvItems.FirstVisibleWritableColumnIndex]; }
                                    catch (Exception) { }
                                    CalculateRowAmount(index - 1);
                                    row = index - 1;
                                }
                                else
                                {
                                    // Less mode subtracts Qty only while the rounded quantity is
                                    // not 1. At 1 the method returns at once, so no totals are
                                    // recalculated and nothing is cloned.
                                    if (Math.Round(Convert.ToDouble(dgvItems.Rows[row].Cells["Qty"].Value), 0) != 1)
                                    {
                                        dgvItems.Rows[row].Cells["Qty"].Value = Convert.ToDouble(dgvItems.Rows[row].Cells["Qty"].Value) - Qty;
                                    }
                                    else
                                        return;
                                }
                                // In Add mode the row has already moved to index - 1, and row
                                // now holds that position. This recalculation and the display
                                // text below read the line that was changed.
                                CalculateRowAmount(row);
                                double amt1 = Convert.ToDouble("0" + dgvItems.Rows[row].Cells["Rate"].Value?.ToString());
                                ZenbeVia.General.ShowPoleDisplay(dgvItems.Rows[row].Cells["Product"].FormattedValue.ToString(), ZenbeVia.General.Currency_ShortName + " " + ZenbeVia.General.Val(amt1).ToString(ZenbeVia.General.GetCurrencyFormat()));
                                CalculateTotal();
                                CloneData(false);
                                CloneBillDetails(false);
                                return;
                            }
                        }
                    }
                    #endregion
                    #region Add new product in grid
                    // A new line always resets the button to Add mode, so the next tap on the same
                    // product increases its quantity.
                    btnAddLess.Text = "Add";
                    int row1 = dgvItems.FirstFreeRow;
                    activeItemGridRow = row1;
                    dgvItems.Rows[row1].Cells["SlNo"].Value = (row1 + 1).ToString();
                    // MULTI_UNIT_NAME is appended even when it is empty, so the name then ends
                    // with " - ".
                    dgvItems.Rows[row1].Cells["Product"].Value = dt.Rows[0]["Product"].ToString().Trim() + " - " + MULTI_UNIT_NAME;
                    dgvItems.Rows[row1].Cells["Account"].Value = dt.Rows[0]["Code"].ToString().Trim();
                    dgvItems.Rows[row1].Cells["DescriptionHeading"].Value = dt.Rows[0]["Code"].ToString().Trim() +
                        Environment.NewLine + dt.Rows[0]["Product"].ToString().Trim();
                    dgvItems.Rows[row1].Cells["Qty"].Value = Qty.ToString();
                    dgvItems.Rows[row1].Cells["ProductBatchHIDDEN"].Value = dt.Rows[0]["ProductBatchID"].ToString();

                    if (ZenbeVia.General.IS_APP_GLOBAL)
                    {
                        dgvItems.Rows[row1].Cells["BarCode"].Value = dt.Rows[0]["Code"].ToString();
                        // Credit notes zero the HUF columns, including MRP, total and base. Other
                        // vouchers copy quantity, rate, batch and MFG from the product data.
                        if (VOUCHERTYPE != "CREDIT NOTE")
                        {
                            dgvItems.Rows[row1].Cells["Huf_Qty"].Value = dt.Rows[0]["HUF_Qty"].ToString();
                            dgvItems.Rows[row1].Cells["Huf_Rate"].Value = dt.Rows[0]["HUF_Rate"].ToString();
                            dgvItems.Rows[row1].Cells["Huf_Batch"].Value = dt.Rows[0]["HUF_Batch"].ToString();
                            dgvItems.Rows[row1].Cells["Huf_MFG"].Value = dt.Rows[0]["HUF_MFG"].ToString();
                        }
                        else
                        {
                            dgvItems.Rows[row1].Cells["Huf_Qty"].Value = 0; ;
                            dgvItems.Rows[row1].Cells["Huf_Rate"].Value = 0; ;
                            dgvItems.Rows[row1].Cells["Huf_MRP"].Value = 0;
                            dgvItems.Rows[row1].Cells["Huf_MRP_Amount"].Value = 0;
                            dgvItems.Rows[row1].Cells["Huf_Total"].Value = 0;
                            dgvItems.Rows[row1].Cells["Huf_Base"].Value = 0;
                        }
                    }
                    // Rate is the base for the scheme percentage only. When WeighPrice is
                    // non-zero, the caller's Rate is kept instead of SalePrice, and a selected
                    // unit's rate overrides both.
                    if (WeighPrice == 0)
                        Rate = Convert.ToDouble(dt.Rows[0]["SalePrice"]);
                    if (MULTI_UNIT_ID > 0)
                    {
                        Rate = MULTI_UNIT_RATE;
                    }
                    // A positive price-category price replaces Rate and becomes the candidate for
                    // the line's price.
                    ProductPriceCategorySalesPrice = GetProductPriceCategorySalesPrice(Convert.ToInt64(ProductBatchID),
                            Convert.ToInt32(cbPriceCategory.SelectedValue), UOMunitID);
                    if (ProductPriceCategorySalesPrice > 0)
                        Rate = ProductPriceCategorySalesPrice;

                    if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                    {
                        // A scheme percentage is applied to Rate, rounded to 4 places. Example:
                        // Rate 100 and 10% give 90. With no percentage, a batch-and-unit scheme
                        // price is used instead. A positive result replaces the category price.
                        double SchPercent = LoadSchemeDiscount(Convert.ToInt64(dt.Rows[0]["ProductCode"].ToString()));
                        double schPrice = 0;

                        if (SchPercent > 0)
                        {
                            schPrice = ZenbeVia.General.Round(Rate - (Rate * SchPercent / 100), 4);
                        }
                        else
                        {
                            schPrice = GetSchemePrice(Convert.ToInt64(ProductBatchID), UOMunitID);
                        }
                        if (schPrice > 0) ProductPriceCategorySalesPrice = schPrice;
                    }

                    if (ProductPriceCategorySalesPrice > 0)
                        Rate = ProductPriceCategorySalesPrice;


                    // A category or scheme price wins. Without one, the fallback runs SalePrice,
                    // then WeighPrice if positive, then the selected unit's rate, and the last of
                    // these that applies is used.
                    if (ProductPriceCategorySalesPrice != 0)
                    {
                        dgvItems.Rows[row1].Cells["RateHIDDEN"].Value = ProductPriceCategorySalesPrice;
                    }
                    else
                    {
                        ProductPriceCategorySalesPrice = Convert.ToDouble(dt.Rows[0]["SalePrice"]);
                        if (WeighPrice > 0) ProductPriceCategorySalesPrice = WeighPrice;
                        if (MULTI_UNIT_ID > 0)
                        {
                            ProductPriceCategorySalesPrice = MULTI_UNIT_RATE;
                        }
                        dgvItems.Rows[row1].Cells["RateHIDDEN"].Value = ProductPriceCategorySalesPrice;
                    }
                    dgvItems.Rows[row1].Cells["Rate"].Value = dgvItems.Rows[row1].Cells["RateHIDDEN"].Value;
                    double Amount1 = Convert.ToDouble(dgvItems.Rows[row1].Cells["Rate"].Value);
                    // Open products store the typed product text in place of a batch ID, so the
                    // existing-line scan never matches them.
                    if (isOpenProduct)
                    {
                        dgvItems.Rows[row1].Cells["ProductBatchHIDDEN"].Value = txtOpenProduct.Text.ToUpper();
                    }
                    double PriceIncludingTax = 0;
                    double CGSTRate = 0, IGSTRate = 0, SGSTRate = 0, ADDLTAX1 = 0, CessRate = 0;
                    double CGSTValue = 0, IGSTValue = 0, ADDTAX1VALUE = 0, CessValue = 0;

                    PriceIncludingTax = Convert.ToDouble("0" + dgvItems.Rows[row1].Cells["Rate"].Value?.ToString());
                    // The tax percentages come from the row's own percent cells. SGSTRate stays 0
                    // and is only part of the divisor.
                    CGSTRate = ZenbeVia.General.Val(dgvItems.Rows[row1].Cells["CGSTPer"].FormattedValue.ToString());
                    IGSTRate = ZenbeVia.General.Val(dgvItems.Rows[row1].Cells["IGSTPer"].FormattedValue.ToString());
                    CessRate = ZenbeVia.General.Val(dgvItems.Rows[row1].Cells["CESSPer"].FormattedValue.ToString());
                    ADDLTAX1 = ZenbeVia.General.Val(dgvItems.Rows[row1].Cells["AddlCessPer"].FormattedValue.ToString()); //Additional Cess
                    if (ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax)
                    {
                        // Example: rate 118 with CGST 18 and the others 0 gives 118 / 1.18 = 100.
                        // That net price is stored in RateHIDDEN and is the base for the tax
                        // amounts.
                        PriceIncludingTax = PriceIncludingTax / (1 + (CGSTRate + IGSTRate + SGSTRate + ADDLTAX1 + CessRate) / 100);
                        dgvItems.Rows[row1].Cells["RateHIDDEN"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDecimal(PriceIncludingTax).ToString());
                    }
                    double Qty1 = Convert.ToDouble("0" + dgvItems.Rows[row1].Cells["Qty"].Value?.ToString());
                    // Each tax amount is a percentage of Amount, which is the price times the
                    // quantity.
                    double Amount = PriceIncludingTax * Qty1;
                    CGSTValue = Amount * CGSTRate / 100;
                    IGSTValue = Amount * IGSTRate / 100;
                    ADDTAX1VALUE = Amount * ADDLTAX1 / 100;
                    CessValue = Amount * CessRate / 100;

                    dgvItems.Rows[row1].Cells[CGST.Name].Value = CGSTValue.ToString("N3");
                    dgvItems.Rows[row1].Cells["IGSTAmount"].Value = IGSTValue.ToString("N3");
                    dgvItems.Rows[row1].Cells["AddlCessAmount"].Value = ADDTAX1VALUE.ToString("N3");
                    dgvItems.Rows[row1].Cells[Cess.Name].Value = CessValue.ToString("N3");
                    double TotalAmt = Amount + CGSTValue + IGSTValue + ADDTAX1VALUE + CessValue;
                    // When rates are shown before tax, Rate keeps the entered price. Otherwise
                    // Rate becomes the entered price plus the tax amounts. Example: 100 with CGST
                    // 18 and quantity 1 gives Amount 100, CGST 18 and both Rate and NetAmount 118.
                    if (!ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax)
                    {
                        dgvItems.Rows[row1].Cells["Rate"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDecimal(Amount1 + CGSTValue + IGSTValue + ADDTAX1VALUE + CessValue).ToString());
                    }
                    dgvItems.Rows[row1].Cells["Amount"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDecimal(Amount).ToString());

                    dgvItems.Rows[row1].Cells["NetAmount"].Value = TotalAmt.ToString(ZenbeVia.General.GetCurrencyFormat());
                    // ProductCodeHIDDEN holds the batch ID, not ProductCode.
                    dgvItems.Rows[row1].Cells["ProductCodeHIDDEN"].Value = ProductBatchID;
                    dgvItems.Rows[row1].Cells["HSNHIDDEN"].Value = dt.Rows[0]["HSN_Code"].ToString();
                    dgvItems.Rows[row1].Cells["UOMUnitIDHIDDEN"].Value = UOMunitID.ToString();
                    dgvItems.Rows[row1].Cells["GSTCategoryIDHIDDEN"].Value = dt.Rows[0]["GSTCategoryID"].ToString();
                    dgvItems.Rows[row1].Cells["ProductNameHidden"].Value = dt.Rows[0]["Product"].ToString();
                    dgvItems.Rows[row1].Cells["Unit"].Value = dt.Rows[0]["MU"].ToString();

                    CalculateTotal();
                    ZenbeVia.General.ShowPoleDisplay(dgvItems.Rows[row1].Cells["Product"].FormattedValue.ToString(), ZenbeVia.General.Currency_ShortName + " " + ZenbeVia.General.Val(Amount1).ToString(ZenbeVia.General.GetCurrencyFormat()));

                    #region Move to last row
                    // The grid scrolls only when the new row is past the visible count. Example:
                    // 10 rows visible and row1 = 14 make row 4 the first one shown.
                    int displayedRows = dgvItems.DisplayedRowCount(false);
                    if (row1 > displayedRows)
                        dgvItems.FirstDisplayedScrollingRowIndex = row1 - displayedRows;
                    #endregion
                    if (ZenbeVia.UserRights.HasAddRight(VOUCHERTYPE))
                        btnSave.Enabled = true;
                    #endregion
                }
                else
                {
                    // This message appears only when dt is empty. ProductButtons_Click checks for
                    // rows first, so its calls never reach this.
                    ZenbeVia.General.ShowMessageBox("No Stock Available.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception) { }
            // These run after a new line, after the no-stock message and after a swallowed
            // exception. The existing-line path returns earlier and has already made these calls.
            CloneData(false);
            CloneBillDetails(false);
        }
        /// <summary>
        /// The chosen file is copied into ImageLocationPath under the product name, keeping its
        /// extension and overwriting an older copy. The button then shows a thumbnail of it. If the
        /// dialog is cancelled, File.Copy gets an empty source path and throws, and the catch
        /// leaves the button unchanged.
        /// </summary>
        private void SetProductImage(TouchProductButton b)
        {
            try
            {
                string filePath = "";
                string fileName = "";
                OpenFileDialog of = new OpenFileDialog();
                of.Filter = "Image Files|*.JPG;*.BMP;*.JPEG;*.GIF;*.PNG";
                string ext = "";
                if (of.ShowDialog() == DialogResult.OK)
                {
                    fileName = of.FileName;
                    ext = Path.GetExtension(of.FileName);
                }
                filePath = ImageLocationPath + @"\" + b.ProdName.Trim() + ext;
                // The copy is checked for existence before the image is loaded, and the button
                // style follows the result.
                File.Copy(fileName, filePath, true);
                if (new FileInfo(filePath).Exists)
                {
                    // The copied file's image is released once its thumbnail is made.
                    Image origImgObj = Image.FromFile(filePath);
                    // The thumbnail is sized to the button, so it fills the button face.
                    Image thumbnail = origImgObj.GetThumbnailImage(b.Width, b.Height, new Image.GetThumbnailImageAbort(ThumbnailCallback), IntPtr.Zero);
                    origImgObj.Dispose();
                    b.BackgroundImage = thumbnail;
                    b.ForeColor = Color.Blue;
                    // Product buttons with a picture switch to Standard style, while group buttons
                    // stay Flat.
                    b.FlatStyle = FlatStyle.Standard;
                }
                else
                {
                    b.ForeColor = Color.White;
                    b.FlatStyle = FlatStyle.Flat;
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Works like SetProductImage but names the copy after the group. The button keeps Flat
        /// style whether or not a picture is set.
        /// </summary>
        private void SetProductGroupImage(TouchProductGroup b)
        {
            try
            {
                string filePath = "";
                string fileName = "";
                OpenFileDialog of = new OpenFileDialog();
                of.Filter = "Image Files|*.JPG;*.BMP;*.JPEG;*.GIF;*.PNG";
                string ext = "";
                if (of.ShowDialog() == DialogResult.OK)
                {
                    fileName = of.FileName;
                    ext = Path.GetExtension(of.FileName);
                }
                filePath = ImageLocationPath + @"\" + b.GroupName.Trim() + ext;
                File.Copy(fileName, filePath, true);
                if (new FileInfo(filePath).Exists)
                {
                    Image origImgObj = Image.FromFile(filePath);
                    Image thumbnail = origImgObj.GetThumbnailImage(b.Width, b.Height, new Image.GetThumbnailImageAbort(ThumbnailCallback), IntPtr.Zero);
                    origImgObj.Dispose();
                    b.BackgroundImage = thumbnail;
                    b.ForeColor = Color.Blue;
                    b.FlatStyle = FlatStyle.Flat;
                }
                else
                {
                    b.ForeColor = Color.White;
                    b.FlatStyle = FlatStyle.Flat;
                }
            }
            catch (Exception) { }
        }
        private void ProductButtons_Click(object sender, EventArgs e)
        {
            try
            {
                TouchProductButton b = (TouchProductButton)sender;
                // In image-change mode a tap sets the button's picture and sells nothing.
                if (chkChangeImage.Checked && chkChangeImage.Visible)
                {
                    SetProductImage(b);
                    return;
                }
                // A disabled grid ignores product taps, and the summary is cleared only after this
                // check passes.
                if (!dgvItems.Enabled) return;
                if (HoldSummaryUntilNextBill)
                {
                    ClearAmountSummaryValues();
                }
                ZenbeVia.General.ActiveTouchTextBox.Focus();
                // The group description is reloaded only when the tapped product belongs to a
                // different group from the last one.
                if (selectedProductGroupID != b.ProductGroupID)
                {
                    LoadGroupDescription(b.ProductGroupID);
                }
                selectedProductGroupID = b.ProductGroupID;

                DataTable dtProduct = GetProductDetails(b.ProductBatchID);
                DataTable dtProductUnitCombo = new ProductUnits().LoadProductUnitsForKOT(b.ProductBatchID, 0).Tables[0];
                // These are reset on every tap, so a unit chosen for an earlier product cannot
                // carry over into AddUpdateGrid.
                MULTI_UNIT_RATE = 0;
                MULTI_UNIT_NAME = "";
                MULTI_UNIT_ID = 0;
                if (dtProductUnitCombo.Rows.Count > 1)
                {
                    // The selector is opened only when the product has more than one unit. It
                    // receives this form and the selected price category.
                    new frmProductUnitSelector(this, b.ProductBatchID, Convert.ToInt32(cbPriceCategory.SelectedValue)).ShowDialog();
                    // If MULTI_UNIT_NAME is still empty after the dialog closes, no unit was
                    // chosen and the tap adds nothing.
                    if (MULTI_UNIT_NAME == "")
                        return;
                }

                // Products with no data rows are skipped here without a message. Otherwise one
                // unit is added as a non-open product, and Save follows the user's add right for
                // this voucher type.
                if (dtProduct.Rows.Count > 0)
                {
                    AddUpdateGrid(dtProduct, 1, false);
                    btnSave.Enabled = ZenbeVia.UserRights.HasAddRight(VOUCHERTYPE);
                    ZenbeVia.General.ActiveTouchTextBox.Focus();
                }
            }
            catch (Exception) { }
        }
    }
}
