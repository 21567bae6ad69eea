/*
 * Supports a touch sales form: it filters cached product, description and table data, fills the
 * waiter and price-category combo boxes from stored procedures, and builds the touch button grids
 * for group categories and product groups. Both grid builders read
 * pos_GetProductGroupsAndCategory, size each button from a hidden template button already in the
 * panel, look up a JPG in ImageLocationPath, apply RPOStheme colours and fonts when a theme is
 * set, and place buttons left to right with wrapping. LoadProductGroups caches the query result in
 * dtGroups and dtGroupCategory, and only queries when dtGroups is empty.
 * LastSelectedGroupCategoryID decides which category button is highlighted and which product
 * groups are shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JalroNia.General.Themes;
using ZenbeVia;
using System.IO;
using System.Net.Http;
using Newtonsoft.Json;
using System.Data.SqlClient;
using Newtonsoft.Json.Linq;

namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Touch Methods

        /// <summary>
        /// Returns the dtProductsAll rows for one batch, as a new table. An item whose BestBefore
        /// date has been reached is returned only if the user confirms the sale; otherwise the
        /// result is an empty table with no columns or rows.
        /// </summary>
        private DataTable GetProductDetails(int ProductBatchID)
        {
            //Get the Details from dtProductsAll
            DataTable dt = new DataTable();
            DataView dv = new DataView();
            dv = dtProductsAll.DefaultView;
            // The filter is set on the table's shared DefaultView and is still in place after this
            // method returns.
            dv.RowFilter = "ProductBatchID=" + ProductBatchID;
            dt = dv.ToTable();

            // The date comparison is inclusive. A BestBefore of today triggers the prompt; a
            // BestBefore of tomorrow does not.
            if (Convert.ToDateTime(dt.Rows[0]["BestBefore"].ToString()) <= DateTime.Today.Date)
            {
                // Button2 makes "No" the default answer, so an accidental Enter cancels the sale
                // of the expired item.
                if (General.ShowMessageBox("Date: " + Convert.ToDateTime(dt.Rows[0]["BestBefore"].ToString()).ToShortDateString() + "\nExpired Item, Do you want to continue the sales?", Resources.Warning.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    return new DataTable();
            }

            return dt;
        }

        /// <summary>
        /// Copies the dtProductDescriptions rows for one product group into a new table, using the
        /// same DefaultView filter technique as GetProductDetails.
        /// </summary>
        private DataTable GetProductDescByGroupID(int ProductGroupID)
        {
            //Get the Details from dtProductDescriptions
            DataTable dt = new DataTable();
            DataView dv = new DataView();
            dv = dtProductDescriptions.DefaultView;
            dv.RowFilter = "ProductGroupID=" + ProductGroupID.ToString();
            dt = dv.ToTable();

            return dt;
        }

        /// <summary>
        /// Copies the dtSittingTable rows whose PriceCategoryId matches into a new table. The
        /// filter stays on dtSittingTable.DefaultView afterwards.
        /// </summary>
        private DataTable GetTableListDetails(int PriceCategoryId)
        {
            //Get the Details from dtSittingTable
            DataTable dt = new DataTable();
            DataView dv = new DataView();
            dv = dtSittingTable.DefaultView;
            dv.RowFilter = "PriceCategoryId=" + PriceCategoryId.ToString();
            dt = dv.ToTable();
            return dt;
        }

        /// <summary>
        /// Hides the table picker and clears isTableLoaded, so the next table request rebuilds the
        /// picker instead of treating it as already loaded.
        /// </summary>
        private void btntableClose_Click(object sender, EventArgs e)
        {
            pnlTables.Visible = false;
            isTableLoaded = false;
        }
        #endregion

        #region Utilities
        /// <summary>
        /// Binds cbwaiter to the branch's waiters, then preselects the logged-in employee. Errors
        /// from the query or the binding are swallowed, and the preselection step still runs
        /// afterwards.
        /// </summary>
        private void LoadWaiter()
        {
            try
            {
                object[,] para;
                DataSet result = new DataSet();
                para = new object[,] { { "@BRANCHID", General.BRANCHID } };
                result = DB.ExecuteQuery_SP("pos_GetWaiter", para);
                // The combo is bound only when at least one waiter comes back; with zero rows it
                // keeps whatever data source it had.
                if (result.Tables[0].Rows.Count > 0)
                {
                    cbwaiter.DataSource = result.Tables[0];
                    cbwaiter.DisplayMember = "waitername";
                    cbwaiter.ValueMember = "employeeid";
                }
            }
            catch (Exception)
            {
            }
            // The employee ID is set as a string, so the match depends on how the combo compares
            // it with the employeeid values.
            if (General.EMPLOYEEID > 0)
            {
                cbwaiter.SelectedValue = General.EMPLOYEEID.ToString();
                 // Locks the waiter choice to the logged-in employee unless
                 // ComboModelProductSearch is set.
                 if(!ComboModelProductSearch)
                    cbwaiter.Enabled = false;
            }
        }
        

        /// <summary>
        /// Binds cbPriceCategory to the branch's price categories, showing PriceCategoryName and
        /// storing PriceCategoryId. Nothing is bound on zero rows, and any exception is ignored.
        /// </summary>
        private void LoadPriceCategory()
        {
            try
            {
                object[,] para;
                DataSet result = new DataSet();
                para = new object[,] { { "@BRANCHID", General.BRANCHID} };
                result = DB.ExecuteQuery_SP("pos_GetPriceCategory", para);
                if (result.Tables[0].Rows.Count > 0)
                {
                    cbPriceCategory.DataSource = result.Tables[0];
                    cbPriceCategory.DisplayMember = "PriceCategoryName";
                    cbPriceCategory.ValueMember = "PriceCategoryId";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds pnlGroupCategory with one button per group category, taken from the second
        /// table of the procedure result. Each button is linked to GroupCategoryButtons_Click, and
        /// the panel grows taller when the buttons wrap onto more than one row.
        /// </summary>
        private void LoadGroupCategories()
        {
            #region Product Group Category

            DataSet result = new DataSet();
            DataSet ds = new DataSet();
            // The template button stays hidden but is kept in the panel; its Size is copied to
            // every new button.
            btnGroupCategory.Visible = false;
            object[,] para;
            para = new object[,] {{ "@BRANCHID", General.BRANCHID} };
            // This method uses only Tables[1], the categories. Tables[0], the product groups, is
            // used by LoadProductGroups.
            result = DB.ExecuteQuery_SP("pos_GetProductGroupsAndCategory", para);

            #region Coordinate variables Initialisation
            // Horizontal and vertical gaps are in pixels. hzntcounter is the 1-based column for
            // the next button, and vertCount is the current 1-based row.
            int dist = 2; //distance betweeen each control--->button in current scenario
            int vertdist = 2; //vertical distance between the buttons 
            int hzntcounter = 1; //for checking whether it is reached the maxval of the width of the panel
            int vertCount = 1; //the vertical count value
            int vertInc = 1; //incriment value for each location
            #endregion
            // Get the primary screen
            Rectangle workingRectangle = Screen.PrimaryScreen.WorkingArea;
            // The column count depends on the primary screen's working width. For example, a
            // 700-pixel panel on a 1366-wide screen gives 700/6 - 5 = 111. Screens narrower than
            // 1024 keep the designer width.
            if (workingRectangle.Width == 1024)
            {
                btnGroupCategory.Width = pnlGroupCategory.Width / 4 - 5;
            }
            else if (workingRectangle.Width > 1024 && workingRectangle.Width <= 1280)
            {
                btnGroupCategory.Width = pnlGroupCategory.Width / 5 - 5;
            }
            else if (workingRectangle.Width > 1280 && workingRectangle.Width <= 1366)
            {
                btnGroupCategory.Width = pnlGroupCategory.Width / 6 - 5;
            }
            else if (workingRectangle.Width > 1366)
            {
                btnGroupCategory.Width = pnlGroupCategory.Width / 7 - 12;
            }
            if (RPOStheme != null)
            {
                try
                {
                    // The theme's nosPerRow overrides the screen-based width. For example, "5" on
                    // a 700-pixel panel gives 134. A non-numeric value or zero throws and is
                    // ignored, leaving the screen-based width in place.
                    btnGroupCategory.Width = pnlGroupCategory.Width / Convert.ToInt32(RPOStheme.GroupCategogyTheme.nosPerRow) - 6;
                }
                catch (Exception e)
                {
                }
                //To adjust the button height
                if (Convert.ToInt32(RPOStheme.GroupCategogyTheme.height) > 0)
                {
                    btnGroupCategory.Height = Convert.ToInt32(RPOStheme.GroupCategogyTheme.height);
                }
            }
            //To clear the controls and to add the template button
            pnlGroupCategory.Controls.Clear();
            // Re-adding the template after Clear keeps it available as the size source for later
            // rebuilds.
            pnlGroupCategory.Controls.Add(btnGroupCategory);

            try
            {
                // The try block wraps the whole loop, so an exception on any row stops the
                // remaining categories from being added. The buttons added so far stay in the
                // panel.
                if (result.Tables[1].Rows.Count > 0)
                {
                    for (int r = 0; r < Convert.ToInt32(result.Tables[1].Rows.Count); r++)
                    {
                        TouchProductGroup newBtn = new TouchProductGroup();
                        newBtn.Size = btnGroupCategory.Size;
                        newBtn.BackgroundImageLayout = ImageLayout.Stretch;

                        newBtn.BackColor = Color.FromArgb(97, 5, 54);
                        if (RPOStheme != null)
                        {
                            newBtn.BackColor = General.ConvertHexToColor(RPOStheme.GroupCategogyTheme.backColor, newBtn.BackColor);
                            if (Convert.ToInt32(RPOStheme.GroupCategogyTheme.height) > 0)
                            {
                                newBtn.Height = Convert.ToInt32(RPOStheme.GroupCategogyTheme.height);
                            }
                        }

                        string FileLocation = "";
                        // The image is looked up by GroupCategoryImage first, then by
                        // GroupCategoryName, each with ".jpg" appended. If neither file exists,
                        // the button is drawn without an image.
                        FileLocation = ImageLocationPath + "\\" + result.Tables[1].Rows[r]["GroupCategoryImage"].ToString().Trim() + ".jpg";
                        try
                        {

                            if (!new FileInfo(FileLocation).Exists)
                            {
                                FileLocation = ImageLocationPath + "\\" + result.Tables[1].Rows[r]["GroupCategoryName"].ToString().Trim() + ".jpg";
                            }
                            if (new FileInfo(FileLocation).Exists)
                            {
                                // Only the thumbnail, scaled to the button size, is shown; the
                                // file's image is released at once.
                                Image myImage = Image.FromFile(FileLocation);
                                Image myImage2 = myImage.GetThumbnailImage(newBtn.Width, newBtn.Height, null, IntPtr.Zero);
                                myImage.Dispose();
                                newBtn.BackgroundImage = myImage2;
                                newBtn.ForeColor = Color.Blue;
                                if (RPOStheme != null)
                                {
                                    newBtn.ForeColor = General.ConvertHexToColor(RPOStheme.GroupCategogyTheme.fontColor, newBtn.ForeColor);
                                }
                                // Buttons with an image use Popup style and a blue (or themed)
                                // font; buttons without one use Flat style and a white (or themed)
                                // font.
                                newBtn.FlatStyle = FlatStyle.Popup;
                            }
                            else
                            {
                                newBtn.ForeColor = Color.White;
                                if (RPOStheme != null)
                                {
                                    newBtn.ForeColor = General.ConvertHexToColor(RPOStheme.GroupCategogyTheme.fontColor, newBtn.ForeColor);
                                }
                                newBtn.FlatStyle = FlatStyle.Flat;
                            }
                        }
                        catch (Exception ex)
                        {
                            // An error while reading the image is treated like a missing file:
                            // flat style with a white or themed font.
                            newBtn.ForeColor = Color.White;
                            if (RPOStheme != null)
                            {
                                newBtn.ForeColor = General.ConvertHexToColor(RPOStheme.GroupCategogyTheme.fontColor, newBtn.ForeColor);
                            }
                            newBtn.FlatStyle = FlatStyle.Flat;
                        }
                        newBtn.Font = new Font("Arial", 9, FontStyle.Bold, GraphicsUnit.Point, 0);

                        if (RPOStheme != null)
                        {
                            try
                            {
                                // The theme font applies only when every theme value is usable;
                                // fontBold is matched case-insensitively against "true". Any parse
                                // or font error keeps Arial 9 bold.
                                newBtn.Font = new Font(RPOStheme.GroupCategogyTheme.fontName, float.Parse(RPOStheme.GroupCategogyTheme.fontSize), (RPOStheme.GroupCategogyTheme.fontBold.ToLower() == "true" ? FontStyle.Bold : FontStyle.Regular), GraphicsUnit.Point, 0);
                            }
                            catch (Exception e) { }
                        }
                        newBtn.Visible = true;
                        // GType tells the shared TouchProductGroup type which kind of grid the
                        // button belongs to.
                        newBtn.GType = "GROUPCATEGORY";

                        //To add the newly created button in the panel
                        pnlGroupCategory.Controls.Add(newBtn);
                        newBtn.Click += new EventHandler(GroupCategoryButtons_Click);

                        //To find the Co-ordinates of the newly created button
                        if ((dist + newBtn.Width) * hzntcounter < pnlGroupCategory.Width)
                        {
                            // A button stays on the current row while its right edge, counted as
                            // (dist + width) * hzntcounter, is less than the panel width. With
                            // width 111 and dist 2 on a 700-pixel panel, columns 1 to 6 fit (6 *
                            // 113 = 678) and the seventh wraps.
                            newBtn.Left = (dist + newBtn.Width) * (hzntcounter - 1) + dist;
                            newBtn.Top = (vertdist + newBtn.Height) * (vertCount - 1) + vertdist;
                            hzntcounter++;
                        }
                        else
                        {
                            // The wrapped button takes column 1 of the new row, so the counter
                            // moves on to 2 for the next one.
                            hzntcounter = 2;
                            vertCount++;
                            newBtn.Left = dist;
                            newBtn.Top = (vertdist + newBtn.Height) * (vertCount - 1) + vertdist;
                        }
                        newBtn.Text = result.Tables[1].Rows[r]["DisplayNameInButton"].ToString();
                        newBtn.GroupCategoryName = result.Tables[1].Rows[r]["GroupCategoryName"].ToString();
                        newBtn.Value = Convert.ToInt64(result.Tables[1].Rows[r]["GroupCategoryID"]);
                        // The category chosen last time is marked with black text, or with the
                        // theme's selectedFontColor.
                        if (newBtn.Value == LastSelectedGroupCategoryID)
                        {
                            newBtn.ForeColor = Color.Black;
                            if (RPOStheme != null)
                            {
                                newBtn.ForeColor = General.ConvertHexToColor(RPOStheme.GroupCategogyTheme.selectedFontColor, newBtn.ForeColor);
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // do nothing
            }
            // The panel is resized only when the buttons wrap. For example, 2 rows of 60-pixel
            // buttons with a 2-pixel gap give 2*60 + 2*2 = 124, which is exactly the bottom edge
            // of the second row (top 64 plus 60).
            if (vertCount > 1)
                pnlGroupCategory.Height = vertCount * btnGroupCategory.Height + vertCount * vertdist;

            #endregion
        }

        /// <summary>
        /// Rebuilds pnlGroup with one button per product group plus a trailing "Cash" button, each
        /// linked to ProductGroupButtons_Click. When a category is selected, only that category's
        /// groups are shown. The button caption is built according to ProductViewStyle.
        /// </summary>
        private void LoadProductGroups()
        {
            #region Product Group

            
            DataSet dsGroup = new DataSet();
            DataSet result = new DataSet();
            object[,] para;

            para = new object[,] {{ "@BRANCHID", General.BRANCHID}};
        // The procedure runs only while the dtGroups cache is empty. dtGroupCategory is filled
        // from the same result only if it is empty as well.
        if (dtGroups.Rows.Count == 0)
        {
            result = dsGroup = DB.ExecuteQuery_SP("pos_GetProductGroupsAndCategory", para);
            dtGroups = dsGroup.Tables[0];
            if (dtGroupCategory.Rows.Count == 0)
            {
                dtGroupCategory = dsGroup.Tables[1];
            }
        }

            DataTable dtGCategory = new DataTable();
            DataTable dtPGroups = new DataTable();


            // Copies are used because a DataTable can belong to only one DataSet. The cached
            // tables may still belong to dsGroup, so adding them to a new set would throw.
            dtGCategory = dtGroupCategory.Copy();
            dtPGroups = dtGroups.Copy();

            if (LastSelectedGroupCategoryID > 0)
            {
                DataView dv = new DataView();
                DataTable pGroups = new DataTable();
                dv = dtGroups.DefaultView;
                // This filter also stays on dtGroups.DefaultView after the method returns.
                dv.RowFilter = "GroupCategoryID=" + LastSelectedGroupCategoryID.ToString();
                pGroups = dv.ToTable();
                result = new DataSet();
                result.Tables.Add(pGroups);
                result.Tables.Add(dtGCategory);
            }
            else
            {
                // Tables are added here only when no query ran in this call; otherwise result is
                // still the DataSet returned by the procedure.
                if (result.Tables.Count == 0)
                {
                    result.Tables.Add(dtPGroups);
                    result.Tables.Add(dtGCategory);
                }
            }
            if (result.Tables.Count == 0) return;

            #region Coordinate variables Initialisation
            int dist = 3; //distance betweeen each control--->button in current scenario
            int vertdist = 5; //vertical distance between the buttons 
            int hzntcounter = 1; //for checking whether it is reached the maxval of the width of the panel
            int vertCount = 1; //the vertical count value
            int vertInc = 1; //incriment value for each location
            #endregion
            //Add cash button to result
            DataRow row;
            // The Cash row has an empty GroupCategoryName and no GroupID, so it always becomes the
            // last button in the grid.
            row = result.Tables[0].NewRow();
            row["GroupCategoryName"] = "";
            row["GroupName"] = "Cash";
            result.Tables[0].Rows.Add(row);

            Rectangle workingRectangle = Screen.PrimaryScreen.WorkingArea;
            // The tiers give one fewer column than the category grid at the same screen width. For
            // example, a 600-pixel panel on a 1280-wide screen gives 600/4 - 5 = 145.
            if (workingRectangle.Width == 1024)
            {
                btnAllGroupsTbBill.Width = pnlGroup.Width / 3 - 5;
            }
            else if (workingRectangle.Width > 1024 && workingRectangle.Width <= 1280)
            {
                btnAllGroupsTbBill.Width = pnlGroup.Width / 4 - 5;
            }
            else if (workingRectangle.Width > 1280 && workingRectangle.Width <= 1366)
            {
                btnAllGroupsTbBill.Width = pnlGroup.Width / 5 - 5;
            }
            else if (workingRectangle.Width > 1366)
            {
                btnAllGroupsTbBill.Width = pnlGroup.Width / 6 - 12;
            }

            try
            {
                // This theme override has no null check. With no theme, or with a bad nosPerRow,
                // the exception is swallowed and the screen-based width stays.
                btnAllGroupsTbBill.Width = pnlGroup.Width / Convert.ToInt32(RPOStheme.GroupTheme.nosPerRow) - 6;
            }
            catch (Exception ex)
            {
            }
            // The list snapshot is needed because disposing a control removes it from
            // pnlGroup.Controls, which would change the collection during the loop. Each button's
            // thumbnail is disposed along with the button.
            foreach (Control c in pnlGroup.Controls.Cast<Control>().ToList())
            {
                if (c == btnAllGroupsTbBill) continue;
                if (c.BackgroundImage != null) c.BackgroundImage.Dispose();
                c.Dispose();
            }
            pnlGroup.Controls.Clear();
            pnlGroup.Controls.Add(btnAllGroupsTbBill);
            try
            {
                if (result.Tables[0].Rows.Count > 0)
                {
                    for (int r = 0; r < Convert.ToInt32(result.Tables[0].Rows.Count); r++)
                    {
                        TouchProductGroup newBtn = new TouchProductGroup();
                        // The theme height, when positive, replaces the template height for each
                        // button but not for the template itself.
                        newBtn.Size = btnAllGroupsTbBill.Size;
                        if (RPOStheme != null)
                        {
                            //To adjust the button height
                            if (Convert.ToInt32(RPOStheme.GroupTheme.height) > 0)
                            {
                                newBtn.Height = Convert.ToInt32(RPOStheme.GroupTheme.height);
                            }
                        }
                        newBtn.BackgroundImageLayout = ImageLayout.Stretch;
                        newBtn.BackColor = Color.FromArgb(86, 56, 168);
                        // With group categories shown, buttons become light grey with BrownColor
                        // text. Theme backColor and fontColor then override either default.
                        if (ShowGroupCategory)
                        {
                            newBtn.BackColor = Color.FromArgb(228, 228, 228);
                            newBtn.ForeColor = BrownColor;
                        }
                        if (RPOStheme != null)
                        {
                            newBtn.BackColor = General.ConvertHexToColor(RPOStheme.GroupTheme.backColor, newBtn.BackColor);
                            newBtn.ForeColor = General.ConvertHexToColor(RPOStheme.GroupTheme.fontColor, newBtn.ForeColor);
                        }
                        string FileLocation = "";
                        // As with categories, the GroupImage file name is tried first, then the
                        // GroupName file name, each with ".jpg" appended.
                        FileLocation = ImageLocationPath + "\\" + result.Tables[0].Rows[r]["GroupImage"].ToString().Trim() + ".jpg";
                        try
                        {
                            if (!new FileInfo(FileLocation).Exists)
                            {
                                FileLocation = ImageLocationPath + "\\" + result.Tables[0].Rows[r]["GroupName"].ToString().Trim() + ".jpg";
                            }
                            if (new FileInfo(FileLocation).Exists)
                            {
                                Image myImage = Image.FromFile(FileLocation);
                                Image myImage2 = myImage.GetThumbnailImage(newBtn.Width, newBtn.Height, null, IntPtr.Zero);
                                myImage.Dispose();
                                newBtn.BackgroundImage = myImage2;
                                newBtn.ForeColor = Color.Blue;
                                if (RPOStheme != null)
                                {
                                    // Buttons with an image use the theme's fontColorImg rather
                                    // than fontColor.
                                    newBtn.ForeColor = General.ConvertHexToColor(RPOStheme.GroupTheme.fontColorImg, newBtn.ForeColor);
                                }
                                newBtn.FlatStyle = FlatStyle.Popup;
                            }
                            else
                            {
                                // Without ShowGroupCategory, any themed font colour chosen above
                                // is replaced here by white.
                                newBtn.ForeColor = Color.White;
                                if (ShowGroupCategory)
                                {
                                    newBtn.ForeColor = BrownColor;
                                    if (RPOStheme != null)
                                    {
                                        newBtn.ForeColor = General.ConvertHexToColor(RPOStheme.GroupTheme.fontColor, newBtn.ForeColor);
                                    }
                                }

                                newBtn.FlatStyle = FlatStyle.Flat;
                            }
                        }
                        catch (Exception ex)
                        {
                            // On an image error, the button gets a white or themed font and Flat
                            // style, whatever ShowGroupCategory is.
                            newBtn.ForeColor = Color.White;
                            if (RPOStheme != null)
                            {
                                newBtn.ForeColor = General.ConvertHexToColor(RPOStheme.GroupTheme.fontColor, newBtn.ForeColor);
                            }
                            newBtn.FlatStyle = FlatStyle.Flat;
                        }
                        newBtn.Font = new Font("Arial", 9, FontStyle.Bold, GraphicsUnit.Point, 0);

                        if (RPOStheme != null)
                        {
                            try
                            {
                                // As for categories, theme font values that fail to parse leave
                                // Arial 9 bold in place.
                                newBtn.Font = new Font(RPOStheme.GroupTheme.fontName, float.Parse(RPOStheme.GroupTheme.fontSize), (RPOStheme.GroupTheme.fontBold.ToLower() == "true" ? FontStyle.Bold : FontStyle.Regular), GraphicsUnit.Point, 0);
                            }
                            catch (Exception e) { }
                        }
                        newBtn.Visible = true;
                        newBtn.GType = "GROUP";

                        //To add the newly created button in the panel
                        pnlGroup.Controls.Add(newBtn);
                        newBtn.Click += new EventHandler(ProductGroupButtons_Click);

                        //To find the Co-ordinates of the newly created button
                        if ((dist + newBtn.Width) * hzntcounter < pnlGroup.Width)
                        {
                            // Same wrapping rule as the category grid, with a 3-pixel gap. For
                            // example, width 145 on a 600-pixel panel places buttons at Left 3,
                            // 151, 299 and 447 (4 * 148 = 592), and the fifth starts a new row.
                            newBtn.Left = (dist + newBtn.Width) * (hzntcounter - 1) + dist;
                            newBtn.Top = (vertdist + newBtn.Height) * (vertCount - 1) + vertdist;
                            hzntcounter++;
                        }
                        else
                        {
                            // The new row's Top is (5 + height) times the number of rows above it,
                            // plus 5.
                            hzntcounter = 2;
                            vertCount++;
                            newBtn.Left = dist;
                            newBtn.Top = (vertdist + newBtn.Height) * (vertCount - 1) + vertdist;
                        }

                        // TableName is the default caption and stays as the caption for the "name"
                        // style and for any unrecognised style.
                        newBtn.Text = result.Tables[0].Rows[r]["TableName"].ToString();

                        //To Show the products based on the selection made
                        if (ProductViewStyle.Equals("name", StringComparison.OrdinalIgnoreCase))
                        {
                            //nothing to do more
                        }
                        else if (ProductViewStyle.Equals("nameandgroupcname", StringComparison.OrdinalIgnoreCase))
                        {
                            // "nameandgroupcname" replaces the caption with the group name
                            // preceded by a blank line, but only for rows that have a category.
                            // The Cash row keeps its default caption.
                            if (result.Tables[0].Rows[r]["GroupCategoryName"].ToString() != "")
                            {
                                newBtn.Text = Environment.NewLine + result.Tables[0].Rows[r]["GroupName"].ToString().Trim();
                            }
                        }
                        else if (ProductViewStyle.Equals("namegroupname", StringComparison.OrdinalIgnoreCase))
                        {
                            if (result.Tables[0].Rows[r]["GroupCategoryName"].ToString() != "")
                            {
                                // "namegroupname" adds the category name as a second line below
                                // the default caption.
                                newBtn.Text = newBtn.Text + Environment.NewLine + result.Tables[0].Rows[r]["GroupCategoryName"].ToString().Trim();
                            }
                        }
                        else if (ProductViewStyle.Equals("namegroupcname", StringComparison.OrdinalIgnoreCase))
                        {
                            if (result.Tables[0].Rows[r]["GroupCategoryName"].ToString() != "")
                            {
                                // "namegroupcname" shows the group name on the first line and the
                                // category name on the second.
                                newBtn.Text = result.Tables[0].Rows[r]["GroupName"].ToString().Trim();
                                if (result.Tables[0].Rows[r]["GroupCategoryName"].ToString() != "")
                                {
                                    newBtn.Text = newBtn.Text + Environment.NewLine + result.Tables[0].Rows[r]["GroupCategoryName"].ToString().Trim();
                                }
                            }
                        }
                        // GroupName and GroupID are stored on the button so the click handler can
                        // tell which group was pressed.
                        newBtn.GroupName = result.Tables[0].Rows[r]["GroupName"].ToString();
                        newBtn.Value = Convert.ToInt64(result.Tables[0].Rows[r]["GroupID"]);
                    }
                }
            }
            catch (Exception exp)
            {
                // do nothing
            }
            #endregion
        }
        #endregion
    }
}
