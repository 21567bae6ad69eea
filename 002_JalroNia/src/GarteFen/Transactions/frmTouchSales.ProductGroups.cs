/*
 * Builds the touch-sales screen's two button grids: group-category buttons in pnlGroupCategory and
 * product-group buttons in pnlGroup. Each loader queries a branch-scoped stored procedure and
 * sizes a hidden template button from the screen width or the RPOStheme settings. It then lays out
 * one TouchProductGroup per data row in wrapping rows and wires each button to its click handler.
 * LoadProductGroups caches the groups and categories in dtGroups and dtGroupCategory. It narrows
 * the groups by a name read from the "Database" file and, when LastSelectedGroupCategoryID is
 * positive, by that category. LoadGroupCategories uses the same ID to highlight the selected
 * category, so the two loaders stay consistent through that shared field.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data;
using ZenbeVia.Windows.Forms;
using System.Drawing;

namespace GarteFen.Transactions {
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form {

        /// <summary>
        /// Rebuilds the category buttons from scratch. btnGroupCategory stays hidden in the panel
        /// and serves only as the size template that every created button copies.
        /// </summary>
        private void LoadGroupCategories() {
            DataSet dsAll = new DataSet();
            DataSet ds = new DataSet();
            btnGroupCategory.Visible = false;

            object[,] parms ={   
                {"@POS_CHRBRANCHID",ZenbeVia.General.BRANCHID}
            };
            // Only the second result table (Tables[1]) is read. If it is missing, the exception is
            // swallowed by the outer catch and the panel keeps only the hidden template.
            dsAll = ZenbeVia.DB.ExecuteQuery_SP("SP_REPORT_GROUPCATEGORY_PRODUCT", parms);
            int XRows = 2;
            int YColumns = 2;
            int X = 1, Y = 1;
            int Width;

            // Picks a column count from the working-area width, for example 1280 gives
            // pnlGroupCategory.Width / 5 - 5. A width below 1024 matches no branch and keeps the
            // designer width.
            Rectangle workingRectangle = Screen.PrimaryScreen.WorkingArea;
            if (workingRectangle.Width == 1024) {
                btnGroupCategory.Width = pnlGroupCategory.Width / 4 - 5;
            }
            else if (workingRectangle.Width > 1024 && workingRectangle.Width <= 1280) {
                btnGroupCategory.Width = pnlGroupCategory.Width / 5 - 5;
            }
            else if (workingRectangle.Width > 1280 && workingRectangle.Width <= 1366) {
                btnGroupCategory.Width = pnlGroupCategory.Width / 6 - 5;
            }
            else if (workingRectangle.Width > 1366) {
                btnGroupCategory.Width = pnlGroupCategory.Width / 7 - 12;
            }
            // A theme nosPerRow of zero or a non-numeric value throws inside the try, and the
            // screen-based width is kept. A positive theme height also resizes the template, which
            // the panel-height calculation at the end relies on.
            if (RPOStheme != null) {
                try {
                    btnGroupCategory.Width = pnlGroupCategory.Width / Convert.ToInt32(RPOStheme.GroupCategogyTheme.nosPerRow) - 6;
                }
                catch (Exception ex) { }
                if (Convert.ToInt32(RPOStheme.GroupCategogyTheme.height) > 0) {
                    btnGroupCategory.Height = Convert.ToInt32(RPOStheme.GroupCategogyTheme.height);
                }
            }
            // Removes old category buttons without disposing them, then puts the template back so
            // it remains the panel's first control.
            this.pnlGroupCategory.Controls.Clear();
            this.pnlGroupCategory.Controls.Add(this.btnGroupCategory);
            try {
                if (dsAll.Tables[1].Rows.Count > 0) {
                    for (int i = 0; i < Convert.ToInt32(dsAll.Tables[1].Rows.Count); i++) {
                        TouchProductGroup b = new TouchProductGroup();
                        b.Size = btnGroupCategory.Size;
                        b.BackgroundImageLayout = ImageLayout.Stretch;
                        b.BackColor = Color.FromArgb(97, 5, 54);
                        if (RPOStheme != null) {
                            b.BackColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.GroupCategogyTheme.backColor, b.BackColor);
                            if (Convert.ToInt32(RPOStheme.GroupCategogyTheme.height) > 0) {
                                b.Height = Convert.ToInt32(RPOStheme.GroupCategogyTheme.height);
                            }
                        }
                        string imagepath = "";
                        // Looks for ImageLocationPath\<trimmed name>.PNG first and falls back to
                        // .JPEG. If neither exists, the button is drawn flat in plain colour.
                        imagepath = this.ImageLocationPath + "\\" + dsAll.Tables[1].Rows[i]["GroupCategogyName"].ToString().Trim() + ".PNG";
                        try {
                            if (!new FileInfo(imagepath).Exists) {
                                imagepath = this.ImageLocationPath + "\\" + dsAll.Tables[1].Rows[i]["GroupCategogyName"].ToString().Trim() + ".JPEG";
                            }
                            if (new FileInfo(imagepath).Exists) {
                                // The full image is scaled to a button-sized thumbnail and then
                                // disposed, so only the small copy is kept as the background.
                                System.Drawing.Image pict = System.Drawing.Image.FromFile(imagepath);
                                // The abort callback always returns false, so thumbnail creation
                                // is never cancelled.
                                System.Drawing.Image trumb = pict.GetThumbnailImage(b.Width, b.Height, new System.Drawing.Image.GetThumbnailImageAbort(() => false), IntPtr.Zero);
                                pict.Dispose();

                                b.BackgroundImage = trumb;
                                b.ForeColor = System.Drawing.Color.Blue;
                                if (RPOStheme != null) {
                                    b.ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.GroupCategogyTheme.fontColor, b.ForeColor);
                                }
                                b.FlatStyle = FlatStyle.Popup;
                            }
                            else {
                                b.ForeColor = Color.White;
                                if (RPOStheme != null) {
                                    b.ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.GroupCategogyTheme.fontColor, b.ForeColor);
                                }
                                b.FlatStyle = FlatStyle.Flat;
                            }
                        }
                        catch (Exception ex) {
                            b.ForeColor = Color.White;
                            if (RPOStheme != null) {
                                b.ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.GroupCategogyTheme.fontColor, b.ForeColor);
                            }
                            b.FlatStyle = FlatStyle.Flat;
                        }
                        // Uses CompanyFont at 9pt bold by default. The theme font replaces it only
                        // if the name and size parse; any failure keeps the default.
                        b.Font = new System.Drawing.Font(ZenbeVia.General.CompanyFont, 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                        if (RPOStheme != null) {
                            try {
                                b.Font = new Font(RPOStheme.GroupCategogyTheme.fontName, float.Parse(RPOStheme.GroupCategogyTheme.fontSize), (RPOStheme.GroupCategogyTheme.fontBold.ToLower() == "true" ? FontStyle.Bold : FontStyle.Regular), GraphicsUnit.Point, ((byte)(0)));
                            }
                            catch (Exception ex) {
                            }
                        }
                        b.Visible = true;
                        b.GType = "GroupCategory";
                        this.pnlGroupCategory.Controls.Add(b);
                        // The handler is attached per button. Because the earlier buttons were
                        // only cleared, not disposed, this method does not detach old handlers.
                        b.Click += new EventHandler(GroupCategoryButtons_Click);

                        // to set the position of the buttons
                        if (((XRows + b.Width) * X) < pnlGroupCategory.Width) {
                            Width = ((XRows + b.Width) * (X - 1)) + XRows;
                            int Height = ((YColumns + b.Height) * (Y - 1)) + YColumns;
                            b.Left = Width;
                            b.Top = Height;
                            X = X + 1;
                        }
                        else {
                            // X is set to 2, not 1, because the wrapped button already occupies
                            // slot 1 of the new row.
                            X = 2;
                            Y = Y + 1;
                            Width = XRows;
                            int Height = ((YColumns + b.Height) * (Y - 1)) + YColumns;
                            b.Left = Width;
                            b.Top = Height;
                        }
                        b.Text = dsAll.Tables[1].Rows[i]["GroupCategogyName"].ToString();
                        b.GroupCategoryName = dsAll.Tables[1].Rows[i]["GroupCategogyName"].ToString();
                        b.Value = Convert.ToInt64(dsAll.Tables[1].Rows[i]["ReferenceID"]);
                        // The previously chosen category is marked with black text, or the theme's
                        // selectedFontColor.
                        if (b.Value == LastSelectedGroupCategoryID) {
                            b.ForeColor = Color.Black;
                            if (RPOStheme != null) {
                                b.ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.GroupCategogyTheme.selectedFontColor, b.ForeColor);
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
            }

            // Grows the panel to fit all rows, for example 3 rows of 60px give 3 * 60 + 3 * 2 =
            // 186. A single row leaves the height unchanged.
            if (Y > 1) this.pnlGroupCategory.Height = Y * btnGroupCategory.Height + Y * YColumns;
        }

        /// <summary>
        /// Rebuilds the group buttons from the cached group table, narrowed by restaurant name and
        /// by the selected category, and ends with an extra "ALL Group" button.
        /// </summary>
        private void LoadProductGroups() {
            DataSet dsAll = new DataSet();
            DataSet ds = new DataSet();

            #region dsAll fetch
            object[,] parms ={   
                {"@POS_CHRBRANCHID",ZenbeVia.General.BRANCHID}
            };
            // The procedure runs only while dtGroups is empty. On later calls dsAll stays an empty
            // DataSet, which decides which branch below fills it.
            if (this.dtGroups.Rows.Count == 0) {
                dsAll = ds = ZenbeVia.DB.ExecuteQuery_SP("SP_RPRT_GENERATE_GROUP_CATEGORY", parms);
                this.dtGroups = ds.Tables[0];
                if (this.dtGroupCategory.Rows.Count == 0) {
                    this.dtGroupCategory = ds.Tables[1];
                }
            }
            #endregion dsAll fetch
            DataTable dtCategory = new DataTable();
            DataTable dtGroup = new DataTable();
            dtCategory = this.dtGroupCategory.Copy();
            dtGroup = this.dtGroups.Copy();

            DataView dv = new DataView();
            DataRow dr1;
            try {
                string RestaurantName = "";
                // Reads the first line of the "Database" file in the working directory as a
                // restaurant name. If the file is missing, the outer catch skips the whole name
                // filter.
                StreamReader sr = new StreamReader("Database");
                try {
                    RestaurantName = sr.ReadLine();
                    sr.Close();
                }
                catch (Exception ex) {
                }
                dv = this.dtGroups.DefaultView;
                // Keeps groups whose PrintGrpCategoryName contains the name. The narrowed table
                // replaces dtGroups itself, so the cached data stays narrowed on later calls.
                dv.RowFilter = "PrintGrpCategoryName like '%" + RestaurantName + "%'";
                dtGroup = this.dtGroups = dv.ToTable();
                try {
                    // Mirrors the narrowed rows into the freshly fetched first table, copying
                    // column by column since both share one schema. On cached calls dsAll has no
                    // tables, so this throws and is skipped.
                    dsAll.Tables[0].Rows.Clear();
                    for (int r = 0; r < this.dtGroups.Rows.Count; r++) {
                        DataRow newRow = dsAll.Tables[0].NewRow();
                        for (int c = 0; c < this.dtGroups.Columns.Count; c++) {
                            newRow[c] = this.dtGroups.Rows[r][c];
                        }
                        dsAll.Tables[0].Rows.Add(newRow);
                    }
                }
                catch (Exception ex) {
                }
            }
            catch (Exception ex) { }

            // With a category selected, only groups whose calgCatgID matches are shown. When dsAll
            // was freshly fetched, its tables are replaced, so Tables[0] holds the matching groups.
            if (this.LastSelectedGroupCategoryID > 0) {
                DataTable dsnew1 = new DataTable();

                #region filtering with grp id
                // This category filter runs on dtGroups after the restaurant-name narrowing, so
                // both conditions apply.
                dv = this.dtGroups.DefaultView;// filter based on cat id
                dv.RowFilter = "calgCatgID=" + this.LastSelectedGroupCategoryID.ToString();
                dsnew1 = dv.ToTable();
                dsAll.Tables.Clear();
                dsAll.Tables.Add(dsnew1);
                #endregion filtering with ID
                // A copy of the category table rides along as the second table.
                dsAll.Tables.Add(dtCategory);
            }
            else {
                // Reached with no category selected. On a cached call, dsAll is still empty here
                // and gets the narrowed group table plus the category copy.
                if (dsAll.Tables.Count == 0) {
                    dsAll.Tables.Add(dtGroup);
                    dsAll.Tables.Add(dtCategory);
                }
            }
            if (dsAll.Tables.Count == 0) return;

            // make it all Group
            dr1 = dsAll.Tables[0].NewRow();
            // Adds a synthetic group with ID -1, placed after all real groups so it becomes the
            // last button.
            dr1["out_vchGroupName"] = "ALL Group";
            dr1["out_intGroupID"] = -1;
            dsAll.Tables[0].Rows.Add(dr1);

            int Xrows = 3;
            int Yrows = 5;
            int X = 1, Y = 1, Row = 1;

            // Uses the same width scheme as the categories but with one column fewer per band, for
            // example 1280 gives pnlGroup.Width / 4 - 5.
            Rectangle workingRectangle = Screen.PrimaryScreen.WorkingArea;
            if (workingRectangle.Width == 1024) {
                btnAllGroupsTbBill.Width = pnlGroup.Width / 3 - 5;
            }
            else if (workingRectangle.Width > 1024 && workingRectangle.Width <= 1280) {
                btnAllGroupsTbBill.Width = pnlGroup.Width / 4 - 5;
            }
            else if (workingRectangle.Width > 1280 && workingRectangle.Width <= 1366) {
                btnAllGroupsTbBill.Width = pnlGroup.Width / 5 - 5;
            }
            else if (workingRectangle.Width > 1366) {
                btnAllGroupsTbBill.Width = pnlGroup.Width / 6 - 12;
            }
            // This has no null check on RPOStheme. A null theme, a zero, or a non-numeric
            // nosPerRow throws here and keeps the screen-based width.
            try {
                btnAllGroupsTbBill.Width = pnlGroup.Width / Convert.ToInt32(RPOStheme.GroupTheme.nosPerRow) - 6;
            }
            catch (Exception ex) {
            }
            // Disposes each old button and its thumbnail, leaving the template alone. The ToList
            // snapshot keeps the loop off the collection that disposal changes.
            foreach (Control c in this.pnlGroup.Controls.Cast<Control>().ToList()) {
                if (c == this.btnAllGroupsTbBill) continue;
                if (c.BackgroundImage != null) c.BackgroundImage.Dispose();
                c.Dispose();
            }
            this.pnlGroup.Controls.Clear();
            this.pnlGroup.Controls.Add(this.btnAllGroupsTbBill);
            try {
               
                if (dsAll.Tables[0].Rows.Count > 0) {
                    for (int i = 0; i < Convert.ToInt32(dsAll.Tables[0].Rows.Count); i++) {
                        TouchProductGroup lt = new TouchProductGroup();
                        // Each button copies the template size, and a positive theme height
                        // overrides it.
                        lt.Size = btnAllGroupsTbBill.Size;
                        if (RPOStheme != null) {
                            if (Convert.ToInt32(RPOStheme.GroupTheme.height) > 0) {
                                lt.Height = Convert.ToInt32(RPOStheme.GroupTheme.height);
                            }
                        }
                        lt.BackgroundImageLayout = ImageLayout.Stretch;
                        lt.BackColor = Color.FromArgb(86, 56, 168);
                        // With ShowGroupCategory on, buttons use a light grey background with
                        // BrownColor text instead of the default purple. Theme colours override
                        // both.
                        if (ShowGroupCategory) {
                            lt.BackColor = Color.FromArgb(228, 228, 228);
                            lt.ForeColor = BrownColor;
                        }
                        if (RPOStheme != null) {
                            lt.BackColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.GroupTheme.backColor, lt.BackColor);
                            lt.ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.GroupTheme.fontColor, lt.ForeColor);
                        }
                        string imagepath = "";
                        imagepath = this.ImageLocationPath + "\\" + dsAll.Tables[0].Rows[i]["out_vchGroupName"].ToString().Trim() + ".PNG";
                        try {
                            if (!new FileInfo(imagepath).Exists) {
                                imagepath = this.ImageLocationPath + "\\" + dsAll.Tables[0].Rows[i]["out_vchGroupName"].ToString().Trim() + ".JPEG";
                            }
                            if (new FileInfo(imagepath).Exists) {
                                System.Drawing.Image pict = System.Drawing.Image.FromFile(imagepath);
                                System.Drawing.Image trumb = pict.GetThumbnailImage(lt.Width, lt.Height, new System.Drawing.Image.GetThumbnailImageAbort(() => false), IntPtr.Zero);
                                pict.Dispose();
                                lt.BackgroundImage = trumb;
                                lt.ForeColor = System.Drawing.Color.Blue;
                                if (RPOStheme != null) {
                                    // Buttons with an image take the theme's fontColorImg,
                                    // separate from the plain fontColor.
                                    lt.ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.GroupTheme.fontColorImg, lt.ForeColor);
                                }
                                lt.FlatStyle = FlatStyle.Popup;
                            }
                            else {
                                // Without an image, text is white unless ShowGroupCategory is on,
                                // in which case it uses BrownColor or the theme fontColor.
                                lt.ForeColor = Color.White;
                                if (ShowGroupCategory) {
                                    lt.ForeColor = BrownColor;
                                    if (RPOStheme != null) {
                                        lt.ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.GroupTheme.fontColor, lt.ForeColor);
                                    }
                                }
                                lt.FlatStyle = FlatStyle.Flat;
                            }
                        }
                        catch (Exception ex) {
                            lt.ForeColor = Color.White;
                            if (RPOStheme != null) {
                                lt.ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.GroupTheme.fontColor, lt.ForeColor);
                            }
                            lt.FlatStyle = FlatStyle.Flat;
                        }
                        // Defaults to CompanyFont1 at 9pt bold. The theme font applies only if its
                        // size parses.
                        lt.Font = new System.Drawing.Font(ZenbeVia.General.CompanyFont1, 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                        if (RPOStheme != null) {
                            try {
                                lt.Font = new Font(RPOStheme.GroupTheme.fontName, float.Parse(RPOStheme.GroupTheme.fontSize), (RPOStheme.GroupTheme.fontBold.ToLower() == "true" ? FontStyle.Bold : FontStyle.Regular), GraphicsUnit.Point, ((byte)(0)));
                            }
                            catch (Exception ex) {
                            }
                        }
                        lt.Visible = true;
                        lt.GType = "Group";
                        this.pnlGroup.Controls.Add(lt);
                        lt.Click += new EventHandler(ProductGroupButtons_Click);

                        // to set the position of the buttons
                        if (((Xrows + lt.Width) * X) < pnlGroup.Width) {
                            int Width = ((Xrows + lt.Width) * (X - 1)) + Xrows;
                            int Height = ((Yrows + lt.Height) * (Row - 1)) + Yrows;
                            lt.Left = Width;
                            lt.Top = Height;
                            X = X + 1;
                        }
                        else {
                            X = 2;
                            Row = Row + 1;
                            int Width = Xrows;
                            int Height = ((Yrows + lt.Height) * (Row - 1)) + Yrows;
                            lt.Left = Width;
                            lt.Top = Height;
                        }
                        // ProductViewStyle only changes the displayed text, and the comparison
                        // ignores case. "alias" shows a leading newline plus the alias,
                        // "namealias" adds the alias under the name, and "aliasname" puts the
                        // alias above the name. An empty alias, "name", or any other value keeps
                        // the plain name.
                        lt.Text = dsAll.Tables[0].Rows[i]["out_vchGroupName"].ToString();
                        #region ProductViewStyle
                        if (ProductViewStyle.Equals("name", StringComparison.OrdinalIgnoreCase)) {
                        }
                        else if (ProductViewStyle.Equals("alias", StringComparison.OrdinalIgnoreCase)) {
                            if (dsAll.Tables[0].Rows[i]["out_vchGroupAlias"].ToString() != "") {
                                lt.Text = System.Environment.NewLine + dsAll.Tables[0].Rows[i]["out_vchGroupAlias"].ToString().Trim();
                            }
                        }
                        else if (ProductViewStyle.Equals("namealias", StringComparison.OrdinalIgnoreCase)) {
                            if (dsAll.Tables[0].Rows[i]["out_vchGroupAlias"].ToString() != "") {
                                lt.Text = lt.Text + System.Environment.NewLine + dsAll.Tables[0].Rows[i]["out_vchGroupAlias"].ToString().Trim();
                            }
                        }
                        else if (ProductViewStyle.Equals("aliasname", StringComparison.OrdinalIgnoreCase)) {
                            if (dsAll.Tables[0].Rows[i]["out_vchGroupAlias"].ToString() != "") {
                                lt.Text = dsAll.Tables[0].Rows[i]["out_vchGroupAlias"].ToString().Trim();
                                if (dsAll.Tables[0].Rows[i]["out_vchGroupName"].ToString() != "") {
                                    lt.Text = lt.Text + System.Environment.NewLine + dsAll.Tables[0].Rows[i]["out_vchGroupName"].ToString().Trim();
                                }
                            }
                        }
                        #endregion ProductViewStyle
                        // GroupName and Value always come from the name and ID columns, whatever
                        // text is shown. The "ALL Group" button carries Value -1.
                        lt.GroupName = dsAll.Tables[0].Rows[i]["out_vchGroupName"].ToString();
                        lt.Value = Convert.ToInt64(dsAll.Tables[0].Rows[i]["out_intGroupID"]);
                    }
                }
            }
            catch (Exception ex) {
            }
        }
    }
}
