/*
 * Builds the touch-sales product button grid and the helpers around it. LoadProducts turns rows of
 * dtProducts into TouchProductButton controls laid out in pnlItem, sizing and colouring them from
 * the screen width and RPOStheme, loading an optional image from disk and storing the row's ids on
 * each button. The group and group-category click handlers record the selection, reload data and
 * rebuild the buttons. ClearProductButtons must run before a rebuild, since it disposes the old
 * buttons with their fonts and images. The remaining methods work on the grids: row renumbering,
 * clearing selection, and per-row tax and amount calculation.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using System.Drawing;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using JalroNia.General.Themes;
using System.IO;

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        private void LoadProducts()
        {
            // xPos and yPos are the 1-based column and row of the next button; xSpacing and
            // ySpacing are pixel gaps.
            int xSpacing = 3, ySpacing = 5, xPos = 1, yPos = 1, j = 1;
            int left, top;
            var strImageLocation = "";
            var width = Screen.PrimaryScreen.WorkingArea.Width;
            // Default button width by screen width, e.g. a 900 px panel on a 1024 px screen gives
            // 900/3-5 = 295. Screens narrower than 1024 keep the template's existing width.
            if (width == 1024)
            {
                btnAllProductTbBill.Width = pnlItem.Width / 3 - 5;
            }
            else if (width > 1024 && width <= 1366)
            {
                btnAllProductTbBill.Width = pnlItem.Width / 4 - 5;
            }
            else if (width > 1366)
            {
                btnAllProductTbBill.Width = pnlItem.Width / 5 - 8;
            }

            // The theme's buttons-per-row value overrides the screen-based width, e.g. a 1000 px
            // panel with nosPerRow "4" gives 242. A null theme or a non-numeric value throws, and
            // the screen-based width is kept.
            try
            {
                btnAllProductTbBill.Width = pnlItem.Width / Convert.ToInt32(RPOStheme.ProductTheme.nosPerRow) - 8;
            }
            catch (Exception)
            {
            }

            // Clearing removes every control from pnlItem, so btnAllGroupsTbBill has to be added
            // back afterwards.
            ClearProductButtons();
            pnlItem.Controls.Add(btnAllGroupsTbBill);

            var i = 0;
            while (i < (pnlItem.Width - 12))
            {
                i += btnAllProductTbBill.Width;
            }

            for (int row = 0; row <= Convert.ToInt32(dtProducts.Rows.Count)-1; row++)
            {
                // Only rows whose DisableAvailableForSale text is exactly "1" get a button.
                if (dtProducts.Rows[row]["DisableAvailableForSale"].ToString() != "1")
                    continue;

                TouchProductButton newButton = new TouchProductButton();
                // Each button copies the template button's size. A positive theme height then
                // replaces the height.
                newButton.Size = btnAllProductTbBill.Size;
                if (RPOStheme != null)
                {
                    if (Convert.ToInt32(RPOStheme.ProductTheme.height) > 0)
                        newButton.Height = Convert.ToInt32(RPOStheme.ProductTheme.height);
                }

                // Colour precedence is default purple, then light grey with BrownColor when
                // ShowGroupCategory is set, then theme colours. The current colour is passed to
                // ConvertHexToColor as its second argument.
                newButton.BackColor = Color.FromArgb(86, 56, 168);

                if (ShowGroupCategory)
                {
                    newButton.BackColor = Color.FromArgb(228, 228, 228);
                    newButton.ForeColor = BrownColor;
                    if(RPOStheme != null)
                    {
                        newButton.BackColor = General.ConvertHexToColor(RPOStheme.ProductTheme.backColor, newButton.BackColor);
                        newButton.ForeColor = General.ConvertHexToColor(RPOStheme.ProductTheme.fontColor, newButton.ForeColor);
                    }
                }

                newButton.BackgroundImageLayout = ImageLayout.Stretch;

                strImageLocation = "";
                try
                {
                    // Looks for products\Product-<Code>.gif under ImageLocationPath, e.g. Code
                    // "A12" gives Product-A12.gif, and falls back to Product-<Name>.gif.
                    strImageLocation = ImageLocationPath + @"products\Product-" + dtProducts.Rows[row]["Code"].ToString().Trim() + ".gif";
                    if (new FileInfo(strImageLocation).Exists == false)
                    {
                        strImageLocation = ImageLocationPath + @"products\Product-" + dtProducts.Rows[row]["Name"].ToString().Trim() + ".gif";
                    }

                    if (new FileInfo(strImageLocation).Exists)
                    {
                        // Image.FromFile keeps the file locked until disposed, so the source is
                        // disposed here. Only the button-sized thumbnail is kept;
                        // ClearProductButtons disposes it later.
                        using (Image img = Image.FromFile(strImageLocation))
                        {
                            Image img2 = img.GetThumbnailImage(newButton.Width, newButton.Height, new Image.GetThumbnailImageAbort(() => false), IntPtr.Zero);
                            newButton.BackgroundImage = img2;
                        }
                        newButton.ForeColor = System.Drawing.Color.Blue;
                        if (RPOStheme != null)
                        {
                            newButton.ForeColor = General.ConvertHexToColor(RPOStheme.ProductTheme.fontColorImg, newButton.ForeColor);
                        }
                        newButton.FlatStyle = FlatStyle.Popup;
                    }
                    else
                    {
                        // Without an image the button gets white text, or grey/brown under
                        // ShowGroupCategory, then theme colours, and a flat style.
                        newButton.ForeColor = Color.White;
                        if(ShowGroupCategory)
                        {
                            newButton.BackColor = Color.FromArgb(228, 228, 228);
                            newButton.ForeColor = BrownColor;
                        }
                        if(RPOStheme != null)
                        {
                            newButton.BackColor = General.ConvertHexToColor(RPOStheme.ProductTheme.backColor, newButton.BackColor);
                            newButton.ForeColor = General.ConvertHexToColor(RPOStheme.ProductTheme.fontColor, newButton.ForeColor);
                        }
                        newButton.FlatStyle = FlatStyle.Flat;
                    }
                }
                catch (Exception)
                {
                    // Any failure in the image lookup or load ends here. The back colour chosen
                    // earlier stays, the text becomes white or the theme colour, and the button is
                    // flat.
                    newButton.ForeColor = Color.White;
                    if (RPOStheme != null)
                    {
                        newButton.ForeColor = General.ConvertHexToColor(RPOStheme.ProductTheme.fontColor, newButton.ForeColor);
                    }
                    newButton.FlatStyle = FlatStyle.Flat;
                }

                newButton.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                if (RPOStheme != null)
                {
                    try
                    {
                        var defaultFont = newButton.Font;
                        // fontBold is compared case-insensitively with "yes". The default font is
                        // disposed only after the themed font is built; if parsing fails, the
                        // Segoe UI default stays.
                        newButton.Font = new Font(RPOStheme.ProductTheme.fontName, float.Parse(RPOStheme.ProductTheme.fontSize), (RPOStheme.ProductTheme.fontBold.ToLower() == "yes" ? FontStyle.Bold : FontStyle.Regular), GraphicsUnit.Point, ((byte)(0)));
                        defaultFont.Dispose();
                    }
                    catch (Exception)
                    {
                    }
                }

                newButton.Visible = true;

                pnlItem.Controls.Add(newButton);
                newButton.Click += ProductButtons_Click;

                // Places buttons left to right while the right edge of column xPos fits inside the
                // panel. With width 242 and a 1000 px panel, columns sit at left 3, 248, 493 and
                // 738; for the fifth, (3+242)*5 = 1225 is not below 1000, so it wraps.
                if (((xSpacing + newButton.Width) * xPos) < pnlItem.Width)
                {
                    left = ((xSpacing + newButton.Width) * (xPos - 1)) + xSpacing;
                    top = ((ySpacing + newButton.Height) * (yPos - 1)) + ySpacing;

                    newButton.Left = left;
                    newButton.Top = top;

                    xPos++;
                }
                else
                {
                    // The wrapped button occupies column 1 of the new row, so the next button goes
                    // to column 2.
                    xPos = 2;
                    yPos++;

                    left = xSpacing;
                    top = ((ySpacing + newButton.Height) * (yPos - 1)) + ySpacing;

                    newButton.Left = left;
                    newButton.Top = top;
                }

                // The name is the default label, and unknown styles keep it. CodeName falls back
                // to the name alone when the code is empty.
                newButton.Text = dtProducts.Rows[row]["Name"].ToString().Trim();
                if (ProductViewStyle.Equals("Normal", StringComparison.OrdinalIgnoreCase))
                {
                    // do nothing
                }
                else if (ProductViewStyle.Equals("NameBarcode", StringComparison.OrdinalIgnoreCase))
                {
                    if (dtProducts.Rows[row]["Barcode"].ToString() != "")
                    {
                        newButton.Text = newButton.Text + Environment.NewLine + dtProducts.Rows[row]["Barcode"].ToString().Trim();
                    }
                }
                else if (ProductViewStyle.Equals("NameCode", StringComparison.OrdinalIgnoreCase))
                {
                    if (dtProducts.Rows[row]["Code"].ToString() != "")
                    {
                        newButton.Text = newButton.Text + Environment.NewLine + dtProducts.Rows[row]["Code"].ToString().Trim();
                    }
                }
                else if (ProductViewStyle.Equals("CodeName", StringComparison.OrdinalIgnoreCase))
                {
                    if (dtProducts.Rows[row]["Code"].ToString() != "")
                    {
                        newButton.Text = dtProducts.Rows[row]["Code"].ToString().Trim();

                        if (dtProducts.Rows[row]["Name"].ToString() != "")
                        {
                            newButton.Text = newButton.Text + Environment.NewLine + dtProducts.Rows[row]["Name"].ToString().Trim();
                        }
                    }
                }


                if (ShowProductStock)
                {
                    // Stock is rounded to three decimals, e.g. 12.34567 shows as "Stk 12.346".
                    newButton.Text = newButton.Text + Environment.NewLine + "Stk " + Math.Round(Convert.ToDouble(dtProducts.Rows[row]["Stock"]), 3).ToString().Trim();
                }

                // Value and ProductGroupID are both filled from ProdGroupID.
                newButton.Value = Convert.ToInt64(dtProducts.Rows[row]["ProdGroupID"]);
                newButton.ProductBatchID = Convert.ToInt32(dtProducts.Rows[row]["ProductBatchID"]);
                newButton.ProductID = Convert.ToInt32(dtProducts.Rows[row]["ProductID"]);
                newButton.UnitID = Convert.ToInt32(dtProducts.Rows[row]["UnitID"]);
                newButton.Rate = Convert.ToInt32(dtProducts.Rows[row]["Rate"]);
                newButton.BatchCount = Convert.ToInt32(dtProducts.Rows[row]["BatchCount"]);
                newButton.ProductGroupID = Convert.ToInt32(dtProducts.Rows[row]["ProdGroupID"]);
                newButton.ProductCode = dtProducts.Rows[row]["Code"].ToString().Trim();
                newButton.ProdName = dtProducts.Rows[row]["Name"].ToString().Trim();
                // NotTradable above zero leaves the button shown but disabled.
                if (Convert.ToInt32(dtProducts.Rows[row]["NotTradable"]) > 0)
                    newButton.Enabled = false;
            }
        }

        private void ClearProductButtons()
        {
            // ToList takes a snapshot, because disposing a button removes it from the collection
            // being enumerated. The two fixed buttons are never disposed.
            foreach (var btn in pnlItem.Controls.OfType<TouchProductButton>().ToList())
            {
                if (ReferenceEquals(btn, btnAllProductTbBill) || ReferenceEquals(btn, btnAllGroupsTbBill))
                    continue;
                // Font and image are captured before Dispose so they can be released afterwards.
                var font = btn.Font;
                var image = btn.BackgroundImage;
                btn.Dispose();
                if (image != null)
                    image.Dispose();
                if (font != null)
                    font.Dispose();
            }
            // Also removes the fixed buttons, which are kept alive but detached.
            pnlItem.Controls.Clear();
        }

        private void pnlscrollresize()
        {
            // Keeps the scroll panel aligned to pnlItem's right edge, with the same top and
            // height.
            pnlItemScroll.Height = pnlItem.Height;
            pnlItemScroll.Top = pnlItem.Top;
            pnlItemScroll.Left = pnlItem.Right;
        }

        private void ProductGroupButtons_Click(object sender, EventArgs e)
        {
            try
            {
                var btn = (TouchProductGroup)sender;

                txtLargeViewSearch.Text = "";

                // With the image-change option both checked and visible, a click assigns an image
                // to the group instead of opening it.
                if (chkChangeImage.Checked)
                {
                    if (chkChangeImage.Visible)
                    {
                        SetProductGroupImage(btn);
                        return;
                    }
                }

                txtSearchProducts.Text = "";
                // A second click on the already selected group switches from the group panel to
                // the product panel.
                if (LastSelectedGroupID == btn.Value)
                {
                    pnlGroup.Visible = false;
                    pnlItem.Visible = true;
                }
                else
                {
                    LastSelectedGroupID = btn.Value;
                }

                pnlscrollresize();
                ClearProductButtons();
                // Loads the group's product rows into the product table, then rebuilds the buttons
                // from them.
                LoadProductList(Convert.ToInt32(btn.Value));
                LoadProducts();

                pnlGroup.Visible = false;
                // The scroll panel is shown only with the product panel and is realigned each
                // time.
                if (pnlItem.Visible)
                {
                    pnlItemScroll.Visible = true;
                    pnlscrollresize();
                }
                else
                {
                    pnlItemScroll.Visible = false;
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds the buttons for the last selected group, e.g. after stock values change.
        /// </summary>
        private void RefreshProductListForStock()
        {
            ClearProductButtons();
            LoadProductList((int)LastSelectedGroupID);
            LoadProducts();
        }

        private void GroupCategoryButtons_Click(object sender, EventArgs e)
        {
            try
            {
                var btn = (TouchProductGroup)sender;

                try
                {
                    // Black text marks the selected category. Every black control is reset to
                    // white, then the theme font colour is applied to all controls.
                    for (int i = 0; i < pnlGroupCategory.Controls.Count; i++)
                    {
                        if (pnlGroupCategory.Controls[i].ForeColor == System.Drawing.Color.Black)
                            pnlGroupCategory.Controls[i].ForeColor = System.Drawing.Color.White;
                        if (RPOStheme != null)
                        {
                            pnlGroupCategory.Controls[i].ForeColor = General.ConvertHexToColor(RPOStheme.GroupCategogyTheme.fontColor, pnlGroupCategory.Controls[i].ForeColor);
                        }
                    }
                }
                catch (Exception)
                {
                }
                // The selection is recorded before LoadProductGroups runs, and the group panel is
                // brought above the product panel.
                LastSelectedGroupCategoryID = btn.Value;
                LoadProductGroups();
                pnlGroup.Visible = true;
                pnlGroup.BringToFront();
                // Marks the clicked category black, or with the theme's selected colour.
                btn.ForeColor = System.Drawing.Color.Black;
                if (RPOStheme != null)
                {
                    btn.ForeColor = General.ConvertHexToColor(RPOStheme.GroupCategogyTheme.selectedFontColor, btn.ForeColor);
                }
            }
            catch (Exception)
            {
            }
        }

        private void HidePanelQty()
        {
            pnlQty.Visible = false;
            //Also unselect the checkboxes in the DGV.
            for (int i = 0; i < dgvDescription2.Rows.Count; i++)
            {
                // Assumes every dgvDescription2 row has a dgvcmSelect1 cell.
                dgvDescription2.Rows[i].Cells["dgvcmSelect1"].Value = false;
            }
            txtSearchDescription2.Text = "";
        }

        /// <summary>
        /// Writes 1-based serial numbers from StartRow to EndRow inclusive, e.g. rows 2 to 5 get
        /// "3" to "6". It stops at the first row whose serial cell shows blank, treating that row
        /// as past the filled rows.
        /// </summary>
        private void ReArrangeRowNumber(int StartRow, int EndRow)
        {
            for (int i = StartRow; i <= EndRow; i++)
            {
                if (dgvItems.Rows[i].Cells["dgvcmSNo"].FormattedValue.ToString() == "")
                    return;
                dgvItems.Rows[i].Cells["dgvcmSNo"].Value = (i + 1).ToString();
            }
        }


        private void CalculateRowAmount(int Row)
        {
            // Prefixing "0" turns a null or empty cell into "0"; "18" becomes "018", which parses
            // as 18.
            var Rate = Convert.ToDouble("0" + dgvItems.Rows[Row].Cells["dgvcmTaxPer"].Value);
            var cess = Convert.ToDouble("0" + dgvItems.Rows[Row].Cells["dgvcmCessPer"].Value);
            var ADPer = Convert.ToDouble("0" + dgvItems.Rows[Row].Cells["dgvcmADPer"].Value);
            var Amt = Convert.ToDouble("0" + dgvItems.Rows[Row].Cells["dgvcmRate"].Value);

            // When the entered rate includes tax, it is converted to the pre-tax rate and written
            // back to the cell; 118 at 18% becomes 100.
            if(blnShowRateBeforeTax)
            {
                Amt = Amt / (1 + (Rate / 100));
                dgvItems.Rows[Row].Cells["dgvcmRate"].Value = General.GetFormattedValue(Convert.ToDecimal(Amt).ToString());
            }

            var Qty = Convert.ToDouble("0" + dgvItems.Rows[Row].Cells["dgvcmQty"].Value);
            var TaxAmt = Amt * Qty;
            var ADValue = 0.0D;
            var Tax = 0.0D;
            // Additional duty and tax apply only for purchases or when taxes are maintained.
            // Example: rate 100, qty 2, AD 10%, tax 18% gives base 200, AD 20, taxable 220, tax
            // 39.6 and net 259.6. Otherwise the net is just rate times quantity.
            if (FORMTYPE == "Purchase" | Settings.MainSettings.MaintainTaxes == true)
            {
                ADValue = TaxAmt * ADPer / 100;
                TaxAmt += ADValue;
                Tax = TaxAmt * Rate / 100;
            }
            else
            {
                Tax = 0;
                ADValue = 0;
            }

            var NetAmt = TaxAmt + Tax;
            dgvItems.Rows[Row].Cells["dgvcmADAmt"].Value = General.GetFormattedValue(ADValue);
            dgvItems.Rows[Row].Cells["dgvcmTaxAmt"].Value = General.GetFormattedValue(Tax);
            dgvItems.Rows[Row].Cells["dgvcmAmt"].Value = NetAmt.ToString(General.GetNumericFormat());
            dgvItems.Rows[Row].Cells["dgvcmTaxableValue"].Value = General.GetFormattedValue(TaxAmt);
        }
    }
}
