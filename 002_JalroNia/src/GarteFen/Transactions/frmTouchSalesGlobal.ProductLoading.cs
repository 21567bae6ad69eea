/*
 * Builds the touch-screen product grid of the sales form and works out line amounts in the items
 * grid. A category click loads the group buttons, and a group click loads that group's product
 * list into dtProducts and calls LoadProducts. LoadProducts turns each goods row into a
 * TouchProductButton with the row's IDs, rate and code, lays the buttons out left to right and
 * wraps them into rows inside pnlItem. ClearItemPanel disposes the old buttons and their images
 * before each rebuild. CalculateRowAmount reads rate, quantity and percentage cells of one
 * dgvItems row and writes back the tax and amount cells.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region "Private Methods"

        /// <summary>
        /// Button width is first chosen from the screen width, e.g. more than 1366 px gives five
        /// per row. A theme nosPerRow then replaces it: pnlItem.Width 800 and nosPerRow "4" give
        /// 800/4-8 = 192. If the theme value is missing or can't be converted, the exception is
        /// ignored and the screen-based width stays. Buttons start at X=3, Y=5 and wrap once the
        /// next column would pass the panel's right edge.
        /// </summary>
        private void LoadProducts()

        {
            int X = 3; //left
            int Y = 5; //Top
            int iCol = 1;
            int iRnd = 1;
            int X1 = 0; int Y1 = 0;
            String filename = "";
            System.Drawing.Rectangle workingRectangle = Screen.PrimaryScreen.WorkingArea;
            // Screens narrower than 1024 px skip all three branches, so the template button keeps
            // its designer width.
            if (workingRectangle.Width == 1024) { btnAllProductTbBill.Width = (pnlItem.Width / 3 - 5); }
            else if ((workingRectangle.Width > 1024) && (workingRectangle.Width <= 1366)) { btnAllProductTbBill.Width = (pnlItem.Width / 4 - 5); }
            else if (workingRectangle.Width > 1366) { btnAllProductTbBill.Width = (pnlItem.Width / 5 - 8); }
            try
            {
                btnAllProductTbBill.Width = (pnlItem.Width / Convert.ToInt32(RPOStheme.ProductTheme.nosPerRow) - 8);
            }
            catch (Exception ex) { }
            // The group-return button is added back first, so it sits ahead of the product buttons
            // in pnlItem.Controls.
            ClearItemPanel();
            pnlItem.Controls.Add(btnAllGroupsTbBill);
            for (int i = 0; i < Convert.ToInt32(dtProducts.Rows.Count); i++)
            {

                // Only rows whose Product Type is exactly "Goods" get a button. Other types are
                // skipped without moving the layout position.
                if (dtProducts.Rows[i]["Product Type"].ToString() != "Goods") continue;
                TouchProductButton btnDynamic = new TouchProductButton();
                // btnAllProductTbBill is never shown here. It only serves as the size template for
                // every product button.
                btnDynamic.Size = btnAllProductTbBill.Size;
                if (RPOStheme != null)
                {
                    // The theme height applies only when it is positive, and the width always
                    // stays the template width.
                    if (Convert.ToInt32(RPOStheme.ProductTheme.height) > 0)
                    {
                        btnDynamic.Height = Convert.ToInt32(RPOStheme.ProductTheme.height);
                    }
                }

                btnDynamic.BackColor = Color.FromArgb(86, 56, 168);

                if (ShowGroupCategory == true)
                {
                    btnDynamic.BackColor = Color.FromArgb(228, 228, 228);
                    btnDynamic.ForeColor = BrownColor;
                    if (RPOStheme != null)
                    {
                        btnDynamic.BackColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.ProductTheme.backColor, btnDynamic.BackColor);
                        btnDynamic.ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.ProductTheme.fontColor, btnDynamic.ForeColor);
                    }
                }


                btnDynamic.BackgroundImageLayout = ImageLayout.Stretch;
                filename = "";
                try
                {
                    // The image is looked up first as "<Product Name>.jpg" and then as "<Product
                    // Code>.jpg" in ImageLocationPath. When neither file exists, the plain colour
                    // style is used.
                    filename = ImageLocationPath + @"\" + dtProducts.Rows[i]["Product Name"].ToString().Trim() + ".jpg";
                    if (new System.IO.FileInfo(filename).Exists == false) filename = ImageLocationPath + @"\" + dtProducts.Rows[i]["Product Code"].ToString().Trim() + ".jpg";
                    if (new System.IO.FileInfo(filename).Exists == true)
                    {
                        System.Drawing.Image img = System.Drawing.Image.FromFile(filename);
                        // The thumbnail is scaled to the button size, and then the source image is
                        // disposed. Image.FromFile keeps the file locked until the image is
                        // disposed.
                        System.Drawing.Image thumb = img.GetThumbnailImage(btnDynamic.Width, btnDynamic.Height, () => false, IntPtr.Zero);
                        img.Dispose();
                        btnDynamic.BackgroundImage = thumb;
                        btnDynamic.ForeColor = System.Drawing.Color.Blue;
                        if (RPOStheme != null)
                        {
                            btnDynamic.ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.ProductTheme.fontColorImg, btnDynamic.ForeColor);
                        }
                        btnDynamic.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                    }
                    else
                    {
                        // Without an image the text is white, or brown on light grey in
                        // group-category mode. Theme colours override both.
                        btnDynamic.ForeColor = System.Drawing.Color.White;
                        if (ShowGroupCategory == true)
                        {
                            btnDynamic.BackColor = Color.FromArgb(228, 228, 228);
                            btnDynamic.ForeColor = BrownColor;
                        }
                        if (RPOStheme != null)
                        {
                            btnDynamic.BackColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.ProductTheme.backColor, btnDynamic.BackColor);
                            btnDynamic.ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.ProductTheme.fontColor, btnDynamic.ForeColor);
                        }
                        btnDynamic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while building the path or reading the image falls back to a
                    // flat button with white or theme font colour. The back colour chosen earlier
                    // is kept.
                    btnDynamic.ForeColor = System.Drawing.Color.White;
                    if (RPOStheme != null)
                    {
                        btnDynamic.ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.ProductTheme.fontColor, btnDynamic.ForeColor);
                    }
                    btnDynamic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                }

                // The default font is Courier New 9 pt bold. It is replaced by the theme font only
                // if the font size parses. fontBold is compared to "true" without regard to case.
                btnDynamic.Font = new System.Drawing.Font("Courier New", (float)9, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                if (RPOStheme != null)
                {
                    try
                    {
                        btnDynamic.Font = new Font(RPOStheme.ProductTheme.fontName, float.Parse(RPOStheme.ProductTheme.fontSize), (RPOStheme.ProductTheme.fontBold.ToLower() == "true") ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    }
                    catch (Exception ex)
                    {

                    }
                }
                btnDynamic.Visible = true;
                pnlItem.Controls.Add(btnDynamic);
                btnDynamic.Click += new System.EventHandler(this.ProductButtons_Click);

                // Worked example with pnlItem.Width 800 and width 192: iCol 1 to 4 give
                // (3+192)*iCol = 195, 390, 585, 780, all under 800. Their Left values are 3, 198,
                // 393 and 588. At iCol 5 the value is 975, so the button wraps.
                if (((X + btnDynamic.Width) * iCol) < pnlItem.Width)
                {
                    X1 = (X + btnDynamic.Width) * (iCol - 1) + X;
                    Y1 = (Y + btnDynamic.Height) * (iRnd - 1) + Y;
                    btnDynamic.Left = X1;
                    btnDynamic.Top = Y1;
                    iCol = iCol + 1;

                }
                else
                {
                    // The wrapped button takes column 1 at Left = X, so iCol is set to 2 for the
                    // next button. Each new row moves Top down by Y plus the button height.
                    iCol = 2;
                    iRnd = iRnd + 1;
                    X1 = X;
                    Y1 = (Y + btnDynamic.Height) * (iRnd - 1) + Y;
                    btnDynamic.Left = X1;
                    btnDynamic.Top = Y1;

                }

                btnDynamic.Text = dtProducts.Rows[i]["Product Name"].ToString().Trim();

                // Style "1" keeps the product name. Style "2" replaces it with a newline and the
                // code. Style "3" adds the code under the name. Style "4" shows the godown and
                // then the code, but only when a godown is set. In each case an empty code leaves
                // the text as it was.
                if (ProductViewStyle.Equals("1", StringComparison.OrdinalIgnoreCase))
                {

                }
                else if (ProductViewStyle.Equals("2", StringComparison.OrdinalIgnoreCase))
                {
                    if (dtProducts.Rows[i]["Product Code"].ToString() != "")
                        btnDynamic.Text = Environment.NewLine + dtProducts.Rows[i]["Product Code"].ToString().Trim();
                }
                else if (ProductViewStyle.Equals("3", StringComparison.OrdinalIgnoreCase))
                {
                    if (dtProducts.Rows[i]["Product Code"].ToString() != "")
                        btnDynamic.Text = btnDynamic.Text + Environment.NewLine + dtProducts.Rows[i]["Product Code"].ToString().Trim();
                }
                else if (ProductViewStyle.Equals("4", StringComparison.OrdinalIgnoreCase))
                {
                    if (dtProducts.Rows[i]["Godown"].ToString() != "")
                    {
                        btnDynamic.Text = dtProducts.Rows[i]["Godown"].ToString().Trim();
                        if (dtProducts.Rows[i]["Product Code"].ToString() != "")
                        {
                            btnDynamic.Text = btnDynamic.Text + Environment.NewLine + dtProducts.Rows[i]["Product Code"].ToString().Trim();
                        }
                    }
                }
                if (ShowProductStock)
                {
                    // The closing balance is added as a last line, rounded to 3 decimals.
                    btnDynamic.Text = btnDynamic.Text + Environment.NewLine + "" + Math.Round(Convert.ToDouble(dtProducts.Rows[i]["Closing Balance"]), 3).ToString().Trim();
                }
                // Product ID is stored twice: as the 64-bit Value and as the 32-bit ProductID.
                btnDynamic.Value = Convert.ToInt64(dtProducts.Rows[i]["Product ID"]);
                btnDynamic.ProductBatchID = Convert.ToInt32(dtProducts.Rows[i]["ProductBatch ID"]);
                btnDynamic.ProductID = Convert.ToInt32(dtProducts.Rows[i]["Product ID"]);
                btnDynamic.UnitID = Convert.ToInt32(dtProducts.Rows[i]["Unit ID"]);
                btnDynamic.Rate = Convert.ToInt32(dtProducts.Rows[i]["MRP"]);
                btnDynamic.BatchCount = Convert.ToInt32(dtProducts.Rows[i]["Batch Count"]);
                btnDynamic.ProductGroupID = Convert.ToInt32(dtProducts.Rows[i]["Product Group ID"]);
                btnDynamic.ProductCode = dtProducts.Rows[i]["Product Code"].ToString().Trim();
                btnDynamic.ProdName = dtProducts.Rows[i]["Product Name"].ToString().Trim();

                // When stock is shown, products with zero or negative closing balance are disabled
                // and can't be clicked.
                if (ShowProductStock && Convert.ToDouble(dtProducts.Rows[i]["Closing Balance"]) <= 0)
                {
                    btnDynamic.Enabled = false;
                }

            }
        }
        /// <summary>
        /// Places the scroll panel against the right edge of pnlItem, with the same top and height.
        /// </summary>
        private void pnlscrollresize()
        {
            pnlItemScroll.Height = pnlItem.Height;
            pnlItemScroll.Top = pnlItem.Top;
            pnlItemScroll.Left = pnlItem.Right;
        }
        /// <summary>
        /// Removes every control from pnlItem and disposes the product buttons and their images.
        /// </summary>
        private void ClearItemPanel()
        {
            // The loop runs backwards because RemoveAt shifts the later controls down one index.
            for (int i = pnlItem.Controls.Count - 1; i >= 0; i--)
            {
                Control c = pnlItem.Controls[i];
                pnlItem.Controls.RemoveAt(i);
                // The two fixed buttons are removed but not disposed, because LoadProducts adds
                // btnAllGroupsTbBill back and reads btnAllProductTbBill's size.
                if (c == btnAllGroupsTbBill || c == btnAllProductTbBill) continue;
                TouchProductButton btn = c as TouchProductButton;
                if (btn == null) continue;
                // The thumbnail made in LoadProducts belongs to the button alone, so it is
                // disposed with it.
                if (btn.BackgroundImage != null) btn.BackgroundImage.Dispose();
                btn.Dispose();
            }
        }
        /// <summary>
        /// Handles a click on a product-group button. In change-image mode the click only sets the
        /// group's image and stops. Otherwise the click loads that group's products into pnlItem.
        /// Any exception is swallowed, so the form stays as it was.
        /// </summary>
        private void ProductGroupButtons_Click(Object sender, System.EventArgs e)
        {
            try
            {
                TouchProductGroup btnDynamic = (TouchProductGroup)sender;
                txtLargeViewSearch.Text = "";


                if (chkChangeImage.Checked == true && chkChangeImage.Visible == true)
                {
                    SetProductGroupImage(btnDynamic);
                    return;
                }

                txtSearchProducts.Text = "";
                // Clicking the group that is already selected switches straight from the group
                // panel to the item panel. Any other group is stored as LastSelectedGroupID first.
                if (LastSelectedGroupID == btnDynamic.Value)
                {
                    pnlGroup.Visible = false;
                    pnlItem.Visible = true;
                }
                else
                {
                    LastSelectedGroupID = btnDynamic.Value;
                }
                pnlscrollresize();

                ClearItemPanel();
                // LoadProductList must run before LoadProducts, because LoadProducts builds its
                // buttons from the dtProducts rows that the list load leaves behind.
                LoadProductList(Convert.ToInt32(btnDynamic.Value));
                LoadProducts();
                pnlGroup.Visible = false;
                // The scroll panel is shown and realigned only when the item panel is visible.
                if (pnlItem.Visible == true)
                {
                    pnlItemScroll.Visible = true;
                    pnlscrollresize();
                }
                else
                {
                    pnlItemScroll.Visible = false;
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Rebuilds the buttons for the group in LastSelectedGroupID, so stock text and enabled
        /// states reflect the current data.
        /// </summary>
        private void RefreshProductListForStock()
        {
            ClearItemPanel();
            LoadProductList((int)LastSelectedGroupID);
            LoadProducts();
        }

        /// <summary>
        /// Handles a click on a group-category button. Black font marks the selected category. The
        /// previous selection is reset to white, or to the theme font colour, before the clicked
        /// button is marked. Then the groups of the new category are loaded and brought to the
        /// front.
        /// </summary>
        private void GroupCategoryButtons_Click(Object sender, System.EventArgs e)
        {
            try
            {
                TouchProductGroup btnDynamic = (TouchProductGroup)sender;
                try
                {
                    for (Int32 i = 0; i < pnlGroupCategory.Controls.Count; i++)
                    {
                        if (pnlGroupCategory.Controls[i].ForeColor == System.Drawing.Color.Black) pnlGroupCategory.Controls[i].ForeColor = System.Drawing.Color.White;
                        if (RPOStheme != null)
                        {
                            // When a theme is set, every category button gets the theme font
                            // colour, not only the one that was black.
                            pnlGroupCategory.Controls[i].ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.GroupCategogyTheme.fontColor, pnlGroupCategory.Controls[i].ForeColor);
                        }
                    }
                }
                catch (Exception ex)
                {

                }
                LastSelectedGroupCategoryID = btnDynamic.Value;
                LoadProductGroups();
                pnlGroup.Visible = true;
                pnlGroup.BringToFront();

                btnDynamic.ForeColor = System.Drawing.Color.Black;
                if (RPOStheme != null)
                {
                    btnDynamic.ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.GroupCategogyTheme.selectedFontColor, btnDynamic.ForeColor);
                }
            }
            catch (Exception ex) { }
        }


        /// <summary>
        /// Closes the quantity panel, unticks IsSelect2 in every dgvDescription2 row and clears its
        /// search box, so it opens clean next time.
        /// </summary>
        private void HidePanelQty()
        {
            pnlQty.Visible = false;
            for (Int32 i = 0; i < dgvDescription2.Rows.Count; i++)
            {
                dgvDescription2.Rows[i].Cells["IsSelect2"].Value = false;
            }
            txtSearchDescription2.Text = "";
        }

        /// <summary>
        /// Writes 1-based serial numbers into S_No for rows StartRow to EndRow inclusive, e.g. row
        /// index 4 gets "5". It stops at the first row whose S_No shows blank, which is treated as
        /// the end of the filled rows.
        /// </summary>
        private void ReArrangeRowNumber(int StartRow, int EndRow)
        {
            for (int i = StartRow; i <= EndRow; i++)
            {
                if (dgvItems.Rows[i].Cells["S_No"].FormattedValue.ToString() == "") return;
                dgvItems.Rows[i].Cells["S_No"].Value = (i + 1).ToString();
            }
        }
        /// <summary>
        /// Computes one dgvItems row. The line amount is rate times quantity. Then either the
        /// per-line percentage amounts (IS_APP_GLOBAL) or a single tax amount is added to give
        /// AMOUNT. AMOUNT_TEXT keeps the amount before those additions.
        /// </summary>
        private void CalculateRowAmount(int Row)
        {
            // The "0" prefix turns a null or empty cell into 0. A value such as "12.5" becomes
            // "012.5", which still parses as 12.5.
            double TaxPerc = Convert.ToDouble("0" + dgvItems.Rows[Row].Cells["TAX_PERC"].Value?.ToString());
            double Exclu_Rate = Convert.ToDouble("0" + dgvItems.Rows[Row].Cells["RATE_VALUE"].Value?.ToString());
            double Incld_Rate = Convert.ToDouble("0" + dgvItems.Rows[Row].Cells["RATE_INCLD"].Value?.ToString());
            double Mybal = 0, Disc1, Disc2, CGSTPer, SGSTPer, GENPer, GENPer2;
            Disc1 = 0; Disc2 = 0; CGSTPer = 0; SGSTPer = 0; GENPer = 0; GENPer2 = 0;

            // These cells hold percentages despite the _AMT names. They are turned into amounts
            // further down. Disc2 is never read and stays 0.
            Disc1 = ZenbeVia.General.Val(dgvItems.Rows[Row].Cells["LINE_DISC_AMT1"].FormattedValue.ToString());
            CGSTPer = ZenbeVia.General.Val(dgvItems.Rows[Row].Cells["CGST_AMT"].FormattedValue.ToString());
            GENPer = ZenbeVia.General.Val(dgvItems.Rows[Row].Cells["GEN_AMT1"].FormattedValue.ToString());
            GENPer2 = ZenbeVia.General.Val(dgvItems.Rows[Row].Cells["GEN_AMT2"].FormattedValue.ToString());
            SGSTPer = ZenbeVia.General.Val(dgvItems.Rows[Row].Cells["SGST_AMT"].FormattedValue.ToString());


            double Qty = Convert.ToDouble("0" + dgvItems.Rows[Row].Cells["QTY_VALUE"].Value?.ToString());

            // When the entered rate includes the percentages, it is reduced to a pre-tax rate and
            // shown in RATE. Example: 118 with CGST 9 and GEN 9 gives 118/1.18 = 100.
            if (blnShowRateBeforeTax == true)
            {
                if (ZenbeVia.General.IS_APP_GLOBAL == true)
                    Incld_Rate = Incld_Rate / (1 + (Disc1 + CGSTPer + Disc2 + GENPer2 + GENPer) / 100);
                else
                    Incld_Rate = Incld_Rate / (1 + (TaxPerc) / 100);

                dgvItems.Rows[Row].Cells["RATE"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDecimal(Incld_Rate).ToString());
            }

            double CalculatedItemAmount_A = Incld_Rate * Qty;


            double TaxAmt = 0;
            // Tax is counted only for form type "B" or when taxes are maintained in settings.
            // Otherwise TaxAmt stays 0 and AMOUNT equals the bare line amount.
            if (FORMTYPE == "B" || ZenbeVia.Settings.MainSettings.MaintainTaxes)
            {
                TaxAmt = CalculatedItemAmount_A * TaxPerc / 100;

            }
            else
            {
                TaxAmt = 0;
            }

            // Global path, continuing the example: Qty 2 gives a line amount of 200, a CGST value
            // of 18 and a GEN value of 18, so AMOUNT is 236. The LINE_DISC amount is added like
            // the other percentages, not subtracted.
            if (ZenbeVia.General.IS_APP_GLOBAL == true)
            {
                Disc1 = CalculatedItemAmount_A * Disc1 / 100;
                CGSTPer = CalculatedItemAmount_A * CGSTPer / 100;
                GENPer2 = CalculatedItemAmount_A * GENPer2 / 100;
                GENPer = CalculatedItemAmount_A * GENPer / 100;


                dgvItems.Rows[Row].Cells["LINE_DISC_VALUE7"].Value = Disc1.ToString("0.00");
                dgvItems.Rows[Row].Cells["CGST_VALUE"].Value = CGSTPer.ToString("0.00");
                dgvItems.Rows[Row].Cells["GEN_VALUE2"].Value = GENPer2.ToString("0.00");
                dgvItems.Rows[Row].Cells["GEN_VALUE1"].Value = GENPer.ToString("0.00");
                Mybal = CalculatedItemAmount_A + Disc1 + CGSTPer + GENPer2 + GENPer;

            }
            else
            {
                // Local path: a rate of 100, Qty 2 and TaxPerc 18 give a TaxAmt of 36 and an
                // AMOUNT of 236.
                Mybal = CalculatedItemAmount_A + TaxAmt;
                dgvItems.Rows[Row].Cells["TAX_AMOUNT"].Value = TaxAmt.ToString("0.00");
            }



            dgvItems.Rows[Row].Cells["AMOUNT"].Value = Mybal.ToString(ZenbeVia.General.GetNumericFormat());
            dgvItems.Rows[Row].Cells["AMOUNT_TEXT"].Value = ZenbeVia.General.GetFormattedValue(CalculatedItemAmount_A);

        }
        #endregion
    }
}
