/*
 * Adds products to the touch sales grid, sets product and group button images from image files,
 * and builds the sitting-table buttons and table lists. A product button click resets the shared
 * MULTI_UNIT_ID, MULTI_UNIT_NAME and MULTI_UNIT_RATE fields and may show a unit selector. It then
 * fetches the product row and passes it to AddUpdateGrid. AddUpdateGrid reads those fields, then
 * either merges the product into an existing line or fills the first free row, and then calls
 * CalculateTotal, CloneData and CloneBillDetails. The table methods all use the first table
 * returned by LoadTablesToMerge, either as a grid source or to mark tables as occupied.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using ZenbeVia;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using System.Data.SqlClient;

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Uses only the first row of dt. Unless this is an open product, it looks for a filled
        /// line with the same batch and unit. In Add mode it raises that line's quantity and moves
        /// it to the bottom; in Less mode it lowers the quantity. If there is no match, it prices
        /// and fills the row at FirstFreeRow. Exceptions are swallowed, and the clone calls at the
        /// end still run.
        /// </summary>
        void AddUpdateGrid(DataTable dt, Double Qty = 1, Boolean isOpenProduct = false, Double Rate = 0,Double WeighPrice=0)
        {
            HidePanelQty();
            try
            {
                Int64 iProductBatchID = 0;
                Double productPriceCategorySalesPrice = 0;
                Int32 UnitID = 0;
                // Captured before any row changes; it is the index just past the last filled line,
                // and the merge path uses it to move rows.
                Int32 firstFreeRow = dgvItems.FirstFreeRow;

                if (dt.Rows.Count > 0)
                {
                    iProductBatchID = Convert.ToInt64(dt.Rows[0]["productbatchid"].ToString());
                    UnitID = Convert.ToInt32(dt.Rows[0]["unitid"].ToString());
                    // A unit chosen in the selector replaces the product's base unit, so the same
                    // batch sold in two units gives two separate lines.
                    if (MULTI_UNIT_ID > 0) UnitID = MULTI_UNIT_ID;

                    if (!isOpenProduct)
                    {
                        for (int i = 0; i < dgvItems.Rows.Count; i++)
                        {
                            // The scan stops at the first row with an empty product name, so
                            // filled lines are expected to run without gaps from the top.
                            if (dgvItems.Rows[i].Cells["productname"].FormattedValue.ToString() == "") break;

                            // The "0" prefix makes an empty cell parse as 0. A merge needs the
                            // same batch id and unit id, a blank changeqty cell, and
                            // auto-increment left enabled.
                            if (iProductBatchID == Convert.ToInt64("0" + dgvItems.Rows[i].Cells["itemproductbatchid"].FormattedValue.ToString())
                                && UnitID == Convert.ToInt32("0" + dgvItems.Rows[i].Cells["itemunitid"].FormattedValue.ToString())
                                && dgvItems.Rows[i].Cells["changeqty"].FormattedValue.ToString() == "" && !blnDisableAutoIncrementQty)
                            {
      
                                {
                                    double dblSavedQty;
                                    if (btnAddLess.Text == "Add")
                                    {
                                        dgvItems.Rows[i].Cells["itemqty"].Value = Convert.ToDouble(dgvItems.Rows[i].Cells["itemqty"].Value) + Qty;
                                        DataGridViewRow dr1 = dgvItems.Rows[i];
                                        // Example: rows 0 to 4 are filled, so firstFreeRow is 5,
                                        // and the match is at i = 1. Row 5 is cleared and row 1 is
                                        // removed, which shifts the later rows up. The saved row
                                        // is then inserted at index 4, the last filled slot, so
                                        // the line just touched ends up at the bottom.
                                        dgvItems.ClearRow(firstFreeRow);
                                        dgvItems.Rows.RemoveAt(i);
                                        dgvItems.Rows.Insert(firstFreeRow - 1, dr1);
                                        ReArrangeRowNumber(i, firstFreeRow);
                                        try
                                        {
                                            // Focus moves to the moved line; if setting the
                                            // current cell fails, the error is ignored.
                                            dgvItems.CurrentCell = dgvItems.Rows[firstFreeRow - 1].Cells[dgvItems.FirstVisibleWritableColumnIndex];
                                        }
                                        catch (Exception)
                                        {

                                        }
                                        // After this, i points at the line's new index, so the
                                        // loop exits and the shared code below works on the moved
                                        // line.
                                        CalculateRowAmount(firstFreeRow - 1);
                                        i = firstFreeRow - 1;
                                    }
                                    else
                                    {
                                        // Less mode compares the quantity rounded to whole units.
                                        // For example, 1.4 rounds to 1 and nothing changes, while
                                        // 3 with Qty 1 becomes 2.
                                        if (Math.Round(Convert.ToDouble(dgvItems.Rows[i].Cells["itemqty"].Value), 0) != 1)
                                        {
                                            dgvItems.Rows[i].Cells["itemqty"].Value = Convert.ToDouble(dgvItems.Rows[i].Cells["itemqty"].Value) - Qty;
                                        }
                                        else
                                        {
                                            // This return leaves before the CloneData and
                                            // CloneBillDetails calls at the end of the method, so
                                            // those copies are not refreshed.
                                            return;
                                        }
                                    }
                                    // In Add mode, i was set to the merged line's new position
                                    // above, so this recalculates that line. The pole display
                                    // below also shows that line and its quantity.
                                    CalculateRowAmount(i);
                                    dblSavedQty = Convert.ToDouble("0" + dgvItems.Rows[i].Cells["itemqty"].Value?.ToString());
                                    General.ShowPoleDisplay(dgvItems.Rows[i].Cells["productname"].FormattedValue.ToString(), General.Currency_ShortName + " " + General.Val(dblSavedQty).ToString(General.GetCurrencyFormat()));
                                    CalculateTotal();
                                    CloneData(false);
                                    CloneBillDetails(false);
                                    return;
                                }
                            }
                        }
                    }
                    // Any new line resets the mode to Add, so a following click adds rather than
                    // subtracts.
                    btnAddLess.Text = "Add";
                    Int32 itemRow = dgvItems.FirstFreeRow;
                    activeItemGridRow = itemRow;
                    dgvItems.Rows[itemRow].Cells["itemrow"].Value = (itemRow + 1).ToString();
                    // The display name appends a hyphen and MULTI_UNIT_NAME. With no unit chosen
                    // that name is empty, so the name ends in "-". The plain product name is kept
                    // separately in itemproductname.
                    dgvItems.Rows[itemRow].Cells["productname"].Value = (dt.Rows[0]["productname"].ToString().Trim() + '-' + MULTI_UNIT_NAME);
                    dgvItems.Rows[itemRow].Cells["itemproductname"].Value = dt.Rows[0]["productname"].ToString().Trim();
                    // The printing name has two lines: the product name, then its tax percent.
                    dgvItems.Rows[itemRow].Cells["printingname"].Value = (dt.Rows[0]["productname"].ToString().Trim() + Environment.NewLine + dt.Rows[0]["taxpercent"].ToString().Trim());
                    dgvItems.Rows[itemRow].Cells["itemqty"].Value = Qty.ToString();
                    dgvItems.Rows[itemRow].Cells["itembarcode"].Value = dt.Rows[0]["barcode"].ToString();
                    dgvItems.Rows[itemRow].Cells["itemunit"].Value = dt.Rows[0]["unit"].ToString();
                    // Rate starts from ratea unless a WeighPrice was passed, in which case the
                    // caller's Rate is kept. A chosen unit's rate then replaces it, and a positive
                    // price-category price replaces that.
                    if(WeighPrice==0) Rate = Convert.ToDouble(dt.Rows[0]["ratea"]);
                    if (MULTI_UNIT_ID > 0)
                    {
                        Rate = MULTI_UNIT_RATE;
                    }

                    productPriceCategorySalesPrice = GetProductPriceCategorySalesPrice(Convert.ToInt64(iProductBatchID), Convert.ToInt32(cbPriceCategory.SelectedValue),UnitID);
                    if (productPriceCategorySalesPrice > 0) Rate = productPriceCategorySalesPrice;

                    // SCHEME
                    if (Settings.InventorySettings.MaintainSchemes)
                    {
                        // A positive group discount is applied to the current Rate and rounded to
                        // 4 places, so 200 at 10% gives 180. Otherwise a fixed scheme price is
                        // looked up by batch and unit. A positive scheme result replaces the
                        // price-category price.
                        double discountPercent = LoadSchemeDiscount(Convert.ToInt64(dt.Rows[0]["productgroupid"].ToString()));
                        double sRate= 0d;
                        if (discountPercent > 0)
                        {
                            sRate = General.Round(Rate - (Rate * discountPercent / 100), 4);
                        }
                        else
                        {
                            // APPLY SCHEME BASED ON UnitID
                            sRate = GetSchemePrice(Convert.ToInt64(iProductBatchID), UnitID);
                        }
      
                        
                        if (sRate > 0) productPriceCategorySalesPrice = sRate;

                    }
                    if (productPriceCategorySalesPrice > 0) Rate = productPriceCategorySalesPrice;

                    // The grid rate comes from productPriceCategorySalesPrice when it is nonzero.
                    // Otherwise the fallback order is ratea, then WeighPrice if positive, then the
                    // unit rate if a unit was chosen. Example: ratea 50, WeighPrice 75 and no unit
                    // gives 75.
                    if (productPriceCategorySalesPrice != 0)
                    {
                        dgvItems.Rows[itemRow].Cells["itemrate"].Value = productPriceCategorySalesPrice;
                    }
                    else
                    {
                        productPriceCategorySalesPrice = Convert.ToDouble(dt.Rows[0]["ratea"]);
                        if (WeighPrice>0) productPriceCategorySalesPrice = WeighPrice;
                        if (MULTI_UNIT_ID > 0)
                        {
                            productPriceCategorySalesPrice = MULTI_UNIT_RATE;
                        }

                        dgvItems.Rows[itemRow].Cells["itemrate"].Value = productPriceCategorySalesPrice;
                    }
                    // The rate is copied before any before-tax conversion below. Amount keeps this
                    // value for the pole display.
                    dgvItems.Rows[itemRow].Cells["itembeforetotalrate"].Value = dgvItems.Rows[itemRow].Cells["itemrate"].Value;
                    double Amount = Convert.ToDouble(dgvItems.Rows[itemRow].Cells["itembeforetotalrate"].Value);
               
                    if (isOpenProduct)
                    {
                        // For an open product, only the stored item name becomes the typed text in
                        // upper case; the displayed productname keeps the catalog name.
                        dgvItems.Rows[itemRow].Cells["itemproductname"].Value = txtOpenProduct.Text.ToUpper();
                    }
                    // These values are read back from the row's cells, so the taxpercent and
                    // itemconvfact cells supply whatever the row already holds, and an empty cell
                    // counts as 0.
                    var qty = Convert.ToDouble("0" + dgvItems.Rows[itemRow].Cells["itemqty"].Value?.ToString());
                    var rate = Convert.ToDouble("0" + dgvItems.Rows[itemRow].Cells["itemrate"].Value?.ToString());
                    var taxpercent = Convert.ToDouble("0" + dgvItems.Rows[itemRow].Cells["taxpercent"].Value?.ToString());
                    var convFact = Convert.ToDouble("0" + dgvItems.Rows[itemRow].Cells["itemconvfact"].Value?.ToString());
                    if (blnShowRateBeforeTax)
                    {
                        // This turns a tax-inclusive rate into a pre-tax rate: 118 at 18% becomes
                        // 100.
                        rate /= (1 + taxpercent / 100);
                        dgvItems.Rows[itemRow].Cells["itemrate"].Value = General.GetFormattedValue(Convert.ToDecimal(rate).ToString());
                    }

                    // Example with taxes on: rate 100, qty 2, convFact 5, taxpercent 10. amt is
                    // 200 and taxAmount is 10, so amt becomes 210. csPer is 21 and sumif is 231.
                    // itemtotal shows 210 and itemamount shows 231. With taxes off, itemtotal and
                    // itemamount are both 200.
                    double amt = (rate * qty);
                    double csPer = 0; double taxAmount = 0; 

                    if (FORMTYPE == "RETAIL" || ZenbeVia.Settings.MainSettings.MaintainTaxes)
                    {
                        taxAmount = amt * convFact / 100;
                        amt += taxAmount;
                        csPer = amt * taxpercent / 100;
                    }
                    else
                    {
                        csPer = .0;
                        taxAmount = .0;
                    }
                    double sumif = amt + csPer;

                    dgvItems.Rows[itemRow].Cells["itemtotal"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDecimal(amt).ToString());
                    dgvItems.Rows[itemRow].Cells["taxamount"].Value = taxAmount.ToString("#0.00");
                    dgvItems.Rows[itemRow].Cells["supplimentarytaxamount"].Value = csPer.ToString("#0.00");
                    dgvItems.Rows[itemRow].Cells["itemamount"].Value = sumif.ToString(ZenbeVia.General.GetCurrencyFormat());

                    dgvItems.Rows[itemRow].Cells["itemproductbatchid"].Value = iProductBatchID;
                    dgvItems.Rows[itemRow].Cells["itemProductGroupCode"].Value = dt.Rows[0]["productgroupid"].ToString();
                    dgvItems.Rows[itemRow].Cells["itemunitid"].Value = UnitID.ToString();
                    dgvItems.Rows[itemRow].Cells["sgstpercent"].Value = dt.Rows[0]["sgstpercent"].ToString();
                    dgvItems.Rows[itemRow].Cells["cgstpercent"].Value = dt.Rows[0]["cgstpercent"].ToString();

                    double TotalQty = 0;
                    // With doubles, a zero qty gives Infinity or NaN here rather than throwing.
                    TotalQty = sumif / qty;

                    CalculateTotal();
                    // The pole display shows the line's unit rate, taken before the tax split, not
                    // the line amount.
                    General.ShowPoleDisplay(dgvItems.Rows[itemRow].Cells["productname"].FormattedValue.ToString(), General.Currency_ShortName + " " + General.Val(Amount).ToString(General.GetCurrencyFormat()));
                    // Scrolls when the new row lies beyond the fully visible rows. For example, 10
                    // visible rows and itemRow 14 make row 4 the first one shown.
                    var dsplRowPos= dgvItems.DisplayedRowCount(false);
                    if (itemRow > dsplRowPos) dgvItems.FirstDisplayedScrollingRowIndex = itemRow - dsplRowPos;
                    // Save is only ever enabled here, never disabled.
                    if (UserRights.HasAddRight(VOUCHERTYPE)) btnSave.Enabled = true;
                }
                else
                {
                    General.ShowMessageBox("Cannot find any such product", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception)
            {
            }
            // This runs after the new-line path, after the not-found message, and after any
            // swallowed exception, but not after the earlier returns.
            CloneData(false);
            CloneBillDetails(false);
        }
        #region ProductLoading
        /// <summary>
        /// Lets the user pick a JPEG or GIF and copies it into ImageLocationPath, named after the
        /// trimmed ProdName plus the file's extension. The button gets a thumbnail sized to the
        /// button. If the dialog is cancelled, openfile stays empty, File.Copy throws, and the
        /// catch leaves the button unchanged.
        /// </summary>
        private void SetProductImage(TouchProductButton b)
        {
            try
            {
                String sMessage = "";
                String openfile = "";
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "Jpeg Images(*.jpg)|*.jpg|Gif Images(*.gif)|*.gif";
                String strFileExtn = "";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    openfile = openFileDialog1.FileName;
                    strFileExtn = Path.GetExtension(openFileDialog1.FileName);
                }

                sMessage = ImageLocationPath + @"\" + b.ProdName.Trim() + strFileExtn;


                // Overwriting is allowed, so picking a new image replaces the earlier file of the
                // same name.
                File.Copy(openfile, sMessage, true);

                if (new FileInfo(sMessage).Exists)
                {
                    // The file's image is released once its thumbnail is made, so a later
                    // overwrite of the same name is not blocked.
                    Image bmm = Image.FromFile(sMessage);
                    Image img = bmm.GetThumbnailImage(b.Width, b.Height, new Image.GetThumbnailImageAbort(() => false), IntPtr.Zero);
                    bmm.Dispose();
                    b.BackgroundImage = img;
                    b.ForeColor = Color.Blue;
                    b.FlatStyle = FlatStyle.Standard;
                }
                else
                {
                    // This branch is reached only when the copy returned but the target file is
                    // not found.
                    b.ForeColor = Color.White;
                    b.FlatStyle = FlatStyle.Flat;
                }
            }
            catch (Exception )
            {
            }
        }
        /// <summary>
        /// Works like SetProductImage but names the file after the group's trimmed GroupName. A
        /// successful image keeps the button's Flat style, where SetProductImage switches to
        /// Standard.
        /// </summary>
        private void SetProductGroupImage(TouchProductGroup b)
        {
            try
            {

                String sMessage = "";
                String openfile = "";
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "Jpeg Images(*.jpg)|*.jpg|Gif Images(*.gif)|*.gif";
                String strFileExtn = "";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    openfile = openFileDialog1.FileName;
                    strFileExtn = Path.GetExtension(openFileDialog1.FileName);
                }

                sMessage = ImageLocationPath + @"\" + b.GroupName.Trim() + strFileExtn;


                File.Copy(openfile, sMessage, true);

                if (new FileInfo(sMessage).Exists)
                {
                    Image bmm = Image.FromFile(sMessage);                    
                    Image img = bmm.GetThumbnailImage(b.Width, b.Height, new Image.GetThumbnailImageAbort(() => false), IntPtr.Zero);
                    bmm.Dispose();
                    b.BackgroundImage = img;
                    b.ForeColor = Color.Blue;
                    b.FlatStyle = FlatStyle.Flat;
                }
                else
                {
                    b.ForeColor = Color.White;
                    b.FlatStyle = FlatStyle.Flat;
                }
            }
            catch (Exception )
            {
            }
        }
        /// <summary>
        /// Sells the clicked product. When the change-image box is both checked and visible, the
        /// click sets the button's image instead and nothing is sold.
        /// </summary>
        private void ProductButtons_Click(object sender, System.EventArgs e)
        {
            try
            {
                TouchProductButton b = (TouchProductButton)sender;
                if (chkChangeImage.Checked && chkChangeImage.Visible)
                {
                    SetProductImage(b);
                    return;
                }

                // Clicks are ignored while the item grid is disabled.
                if (!dgvItems.Enabled) return;
                if (HoldSummaryUntilNextBill)
                {
                    ClearAmountSummaryValues();
                }

                General.ActiveTouchTextBox.Focus();

                // The group description is reloaded only when the clicked product belongs to a
                // different group than the last one.
                if (selectedProductGroupID != b.ProductGroupID)
                {
                    LoadGroupDescription(b.ProductGroupID);
                }
                selectedProductGroupID = b.ProductGroupID;
                DataTable dt;
                dt = GetProductDetails(b.ProductBatchID);

                DataTable dtUnit = new IxdeNex.Masters.ProductUnits().LoadProductUnitsForKOT(b.ProductBatchID, 0).Tables[0];
                // The unit fields are cleared on every click, so a unit chosen for an earlier
                // product does not carry over into AddUpdateGrid.
                MULTI_UNIT_RATE = 0;
                MULTI_UNIT_NAME = "";
                MULTI_UNIT_ID = 0;

                // The selector opens only when the product has more than one unit for KOT. It is
                // given this form, and if MULTI_UNIT_NAME is still empty after it closes, nothing
                // is added.
                if (dtUnit.Rows.Count > 1)
                {
                    frmProductUnitSelector frmProdUnit = new frmProductUnitSelector(this, b.ProductBatchID, Convert.ToInt32(cbPriceCategory.SelectedValue));
                    frmProdUnit.ShowDialog();
                    if (MULTI_UNIT_NAME == "") return;
                }

                if (dt.Rows.Count > 0)
                {
                    AddUpdateGrid(dt);
                    // Unlike AddUpdateGrid, this both enables and disables Save according to the
                    // user's add right.
                    btnSave.Enabled =  UserRights.HasAddRight(VOUCHERTYPE);
                    General.ActiveTouchTextBox.Focus();
                }
            }
            catch (Exception )
            {
            }
        }
        #endregion
        #region TableLoadings        
        /// <summary>
        /// The dt argument is replaced at once by the table list for the selected price category.
        /// The method rebuilds pnlTables with one button per table, laid out left to right and
        /// wrapping to new rows.
        /// </summary>
        private void GenerateTables(DataTable dt)
        {
            dt = GetTableListDetails(Convert.ToInt32(cbPriceCategory.SelectedValue));
            DataSet ds = new DataSet();
            InventoryTransactionMaster ITM = new InventoryTransactionMaster();
            ds = ITM.LoadTablesToMerge();

            // NXT and NYT are the horizontal and vertical gaps, NSX is the 1-based slot within the
            // current row, and j is the 1-based row number.
            int NXT = 6;
            int NYT = 6;
            int NSX = 1;
            int j = 1;
            pnlTables.Controls.Clear();
            int TB_X;
            int TB_Y;
            for (int iRow = 0; iRow < Convert.ToInt32(dt.Rows.Count); iRow++)
            {
                TouchSittingTables b = new TouchSittingTables();
                b.TextAlign = ContentAlignment.BottomCenter;

                b.FlatStyle = FlatStyle.Flat;
                b.FlatAppearance.BorderSize = 0;
                b.ForeColor = Color.White;
                b.Image = (Image)JalroNia.Properties.Resources.tableVacant;
                b.ImageAlign = ContentAlignment.MiddleCenter;

                // A table is drawn as occupied when its tableid appears anywhere in the first
                // table returned by LoadTablesToMerge; otherwise it stays vacant.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int row = 0; row < ds.Tables[0].Rows.Count; row++)
                    {
                        if (ds.Tables[0].Rows[row]["tableid"].ToString() == dt.Rows[iRow]["tableid"].ToString())
                        {
                            b.Image = (Image)JalroNia.Properties.Resources.tableoccupied;

                        }
                    }

                }

                b.Size = btnSittingTable.Size;
                b.Visible = true;
                pnlTables.Controls.Add(b);

                b.Click += new EventHandler(SittingTable_Click);

                // Example with button width 100 and panel width 330, so the limit is 318. Slot 1
                // checks 106 and is placed at left 6. Slot 2 checks 212 and is placed at left 112.
                // Slot 3 checks 318, which fails, so that button wraps.
                if ((NXT + btnSittingTable.Width) * NSX < (pnlTables.Width - 12))
                {
                    TB_X = (NXT + btnSittingTable.Width) * (NSX - 1) + NXT;
                    TB_Y = (NYT + btnSittingTable.Height) * (j - 1) + NYT;

                    b.Left = TB_X;
                    b.Top = TB_Y;
                    NSX = NSX + 1;
                }
                else
                {
                    // A wrapped button goes to left NXT on the next row. NSX becomes 2 because
                    // slot 1 is already taken, so the next button is tested at 212 and placed at
                    // 112.
                    NSX = 2;
                    j = j + 1;
                    TB_X = NXT;
                    TB_Y = (NYT + btnSittingTable.Height) * (j - 1) + NYT;
                    b.Left = TB_X;
                    b.Top = TB_Y;


                }

                // The vacant and occupied legend buttons are lined up with the auto-seat checkbox
                // on every pass.
                btnVacant.Top = btnOccupaid.Top = chkAutoSeatSelect.Top;

                b.Text = dt.Rows[iRow]["tablename"].ToString();
                // The table id is stored in Value and the table name is shown as the text.
                b.Value = Convert.ToInt64(dt.Rows[iRow]["tableid"]);
            }
        }
        /// <summary>
        /// Binds the loaded table list to the split grid. An empty result leaves the grid's
        /// previous DataSource in place.
        /// </summary>
        private void LoadTablesToGridForSplit()
        {
            DataSet ds = new DataSet();
            InventoryTransactionMaster ITM = new InventoryTransactionMaster();
            ds = ITM.LoadTablesToMerge();
            if (ds.Tables[0].Rows.Count > 0) dgvSplitingTables.DataSource = ds.Tables[0];
        }
        /// <summary>
        /// Binds the same list to the merge grid; an empty result leaves the old source in place.
        /// </summary>
        private void LoadTablesToGridForMerge()
        {
            DataSet ds = new DataSet();
            InventoryTransactionMaster ITM = new InventoryTransactionMaster();
            ds = ITM.LoadTablesToMerge();
            if (ds.Tables[0].Rows.Count > 0) dgvTablesToMerge.DataSource = ds.Tables[0];
        }
        /// <summary>
        /// Binds the same list to the pending-order tables grid.
        /// </summary>
        private void LoadPendingOrderTablesToGrid()
        {
            DataSet ds = new DataSet();
            InventoryTransactionMaster ITM = new InventoryTransactionMaster();
            ds = ITM.LoadTablesToMerge();
            if (ds.Tables[0].Rows.Count > 0) dgvPendingOrderTables.DataSource = ds.Tables[0];

        }
        /// <summary>
        /// Binds the same list to the pending-order tokens grid.
        /// </summary>
        private void LoadPendingOrderTokensToGrid()
        {
            DataSet ds = new DataSet();
            InventoryTransactionMaster ITM = new InventoryTransactionMaster();
            ds = ITM.LoadTablesToMerge();
            if (ds.Tables[0].Rows.Count > 0) dgvPendingOrderTokens.DataSource = ds.Tables[0];

        }
        /// <summary>
        /// Creates one split button per loaded table, wired to SplitingTables_Click, with the table
        /// name as its text and the table id as its Value.
        /// </summary>
        private void LoadTablesToSplit()
        {
            DataSet ds = new DataSet();
            InventoryTransactionMaster ITM = new InventoryTransactionMaster();
            ds = ITM.LoadTablesToMerge();

            for (int iRow = 0; iRow < Convert.ToInt32(ds.Tables[0].Rows.Count); iRow++)
            {
                TouchTablesToSplit b = new TouchTablesToSplit();
                b.FlatStyle = FlatStyle.System;
                b.Visible = true;

                b.Click += new EventHandler(SplitingTables_Click);

                b.Text = ds.Tables[0].Rows[iRow]["tablename"].ToString();
                b.Value = Convert.ToInt64(ds.Tables[0].Rows[iRow]["tableid"]);
            }
        }
        #endregion
    }

}
