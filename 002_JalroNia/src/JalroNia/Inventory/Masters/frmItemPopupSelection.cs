/*
 * Provides a product picker popup. It loads the active item list for a warehouse into tables
 * shared through General, binds either the purchase or the sales copy depending on the voucher
 * type, and pre-filters it from the code or name passed in. The user ticks rows with the check-box
 * column, Space or a mouse click, and Enter writes the chosen rows into General.listItemSelected
 * before closing. A bottom panel shows per-warehouse stock for the focused row, and holding Ctrl
 * overlays that row's unit price details. The grid layout is kept in the database per branch,
 * GridViewCode and DesignName, and the two check boxes are kept in small config files.
 */
using ZenbeVia;
using static ZenbeVia.Settings;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmItemPopupSelection : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Key under which layouts are stored. The main constructor appends the voucher type and
        /// the first three letters of the language name, so "PR" with "ARABIC" gives
        /// "MFInventoryMasterspopupsPRARA". It must be complete before LoadData runs, because
        /// RestoreDesign uses it.
        /// </summary>
        public string GridViewCode = "MFInventoryMasterspopups";
        public string DesignName = "ProductPopup";
        /// <summary>
        /// Passed to the item query and compared with
        /// General.LastSelectedWarehouseIDOfItemPopupsSearch to decide whether the cached tables
        /// can be reused. The all-warehouse check box sets it to 0.
        /// </summary>
        int WarehouseID = 0;
        string VrType = "";
        /// <summary>
        /// Set in the Shown handler. Until then the all-warehouse check-box handler only adjusts
        /// WarehouseID, without reloading or writing its config file.
        /// </summary>
        bool isFormLoaded = false;
        /// <summary>
        /// When true, LoadData queries the database even if the cached table already has rows.
        /// </summary>
        bool ReloadStockOnSearch= false;
        /// <summary>
        /// Raw text of the initial advanced name search. dgvMaster_ShownEditor copies it into the
        /// filter-row editor once and then clears it.
        /// </summary>
        string StartSearchString = "";
        /// <summary>
        /// Runs with WarehouseID 0 and an empty VrType, so the sales table is bound. No initial
        /// filter is applied and the previous selection list is not reset.
        /// </summary>
        public frmItemPopupSelection()
        {
            InitializeComponent();
            LoadData();
            gdMaster.ProcessGridKey += new KeyEventHandler(GdMaster_ProcessGridKey);

        }
        /// <summary>
        /// The order of steps matters. VrType and WarehouseID are set before the check boxes are
        /// read, because setting chkAllwarehouseProducts from its config can replace WarehouseID
        /// while isFormLoaded is still false. Any exception ends the setup silently and leaves the
        /// form as far as it got.
        /// </summary>
        public frmItemPopupSelection(string PCode, string ProductName, string ArabicName, string VoucherType, int _WarehouseID,bool _insearch=true)
        {
            InitializeComponent();
            // Decides whether the code filter uses SupplierCode and whether advanced name
            // conditions use like or equality. It is forced back to true once the initial filters
            // are set, so later typed searches always match with like.
            IsInsearch = _insearch;
            try
            {
                VrType = VoucherType;
                WarehouseID = _WarehouseID;
                ShowPopupAllwarehouseProducts();
                ShowProductDetailsOption();
                chkAllwarehouseProducts.Visible = InventorySettings.EnableMultiWarehouseBilling;
                // Starts with an empty selection, so closing the form without pressing Enter
                // leaves nothing selected.
                General.listItemSelected = new List<TrnsactionGrid>();
                // Substring(0, 3) needs a language name of at least three characters. A shorter
                // name throws, and the catch then skips the rest of the setup.
                GridViewCode += VrType + MultiLang.LanguageName.Substring(0, 3);
                dgvMaster.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                if (MultiLang.LanguageName == "ARABIC")
                {
                    this.RightToLeft = RightToLeft.Yes;
                }
                else
                {
                    this.RightToLeft = RightToLeft.No;
                }
                LoadData();
                gdMaster.ProcessGridKey += new KeyEventHandler(GdMaster_ProcessGridKey);

                // The code filter is placed on the BarCode column, but its expression tests
                // SupplierCode or AutoBarcode. For example, PCode "123" with supplier-wise codes
                // off gives "AutoBarcode like '%123%'".
                if (PCode != "")
                {
                    if (IsInsearch)
                    {
                        if (InventorySettings.EnableSupplierWiseItemCode)
                        {
                            dgvMaster.Columns["BarCode"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("SupplierCode like '%" + PCode + "%'");

                        }
                        else
                        {
                            dgvMaster.Columns["BarCode"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("AutoBarcode like '%" + PCode + "%'");
                        }
                    }
                    else
                    {
                        dgvMaster.Columns["BarCode"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("SupplierCode like '%" + PCode + "%'");

                    }
                    dgvMaster.FocusedColumn = dgvMaster.Columns["BarCode"];
                }
                else
                {
                    dgvMaster.Columns["BarCode"].FilterInfo = DevExpress.XtraGrid.Columns.ColumnFilterInfo.Empty;

                }

                // The current keyboard counts as Arabic when its culture string equals that of
                // ar-AE. If the comparison throws, the keyboard is treated as not Arabic.
                System.Windows.Forms.InputLanguage arabicInputLanguage = System.Windows.Forms.InputLanguage.FromCulture(new System.Globalization.CultureInfo("ar-AE"));

                bool isArabicKeyboardSelected = false;
                try
                {
                    if (System.Windows.Forms.InputLanguage.CurrentInputLanguage.Culture.ToString() == arabicInputLanguage.Culture.ToString())
                    {
                        isArabicKeyboardSelected = true;
                    }
                }
                catch (Exception ex) { }
                // The name filter goes on ArabicName when the interface language is Arabic or an
                // Arabic keyboard is active, and on ProductName otherwise.
                if (MultiLang.LanguageName.ToUpper() == "ARABIC" || isArabicKeyboardSelected)
                {
                    if (ProductName != "")
                    {
                        if (InventorySettings.AdvancedProductSearching)
                        {
                            // The column receives the compiled multi-word expression with the raw
                            // text as its display value. StartSearchString keeps the raw text so
                            // the editor shows the typed words rather than the expression.
                            string txt1 = GetAdvancedFilterCondtion("ArabicName", ProductName);
                            StartSearchString = ProductName;
                            dgvMaster.Columns["ArabicName"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(txt1, ProductName);
                        }
                        else
                        {
                            dgvMaster.Columns["ArabicName"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("ArabicName like '%" + ProductName + "%'", ProductName);
                        }
                        dgvMaster.FocusedColumn = dgvMaster.Columns["ArabicName"];
                    }
                    else
                    {
                        dgvMaster.Columns["ArabicName"].FilterInfo = DevExpress.XtraGrid.Columns.ColumnFilterInfo.Empty;

                    }
                }
                else
                {
                    if (ProductName != "")
                    {
                        if (InventorySettings.AdvancedProductSearching)
                        {
                            string txt1 = GetAdvancedFilterCondtion("ProductName", ProductName);
                            StartSearchString = ProductName;
                            dgvMaster.Columns["ProductName"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(txt1, ProductName);
                        }
                        else
                        {
                            dgvMaster.Columns["ProductName"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("ProductName like '%" + ProductName + "%'", ProductName);
                        }
                        dgvMaster.FocusedColumn = dgvMaster.Columns["ProductName"];
                    }
                    else
                    {
                        dgvMaster.Columns["ProductName"].FilterInfo = DevExpress.XtraGrid.Columns.ColumnFilterInfo.Empty;

                    }
                }
                // Everything after this point, including typed searches, uses the like form of the
                // conditions.
                IsInsearch = true;

                // Both branches focus the auto-filter row and open its editor. Only when rows
                // exist and details are on is the stock for the first row loaded.
                if (dgvMaster.RowCount > 0)
                {
                    if (chkShowProductDetails.Checked)
                    {
                        LoadWarehouseStock(0);
                    }
                    dgvMaster.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                    dgvMaster.ShowEditor();
                }
                else
                {
                    dgvMaster.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                    dgvMaster.ShowEditor();
                }
            }
            catch (Exception ex)
            {

            }

        }
        /// <summary>
        /// Chooses the warehouse in priority order: a preset warehouse, then the counter's
        /// warehouse if sales counters are allowed, then the default warehouse setting. Every
        /// branch overwrites the initial 1.
        /// </summary>
        private int GetCurrentSystemWarehouseID()
        {
            int WarehouseID = 1;
            if (General.PRESETWAREHOUSEID > 0)
            {
                WarehouseID = (int)General.PRESETWAREHOUSEID;
            }
            else if (AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0)
            {
                WarehouseID = (int)General.COUNTERWISEWAREHOUSEID;
            }
            else
            {
                WarehouseID = (int)InventorySettings.defaultWareHouse;
            }
            return WarehouseID;
        }
        /// <summary>
        /// Columns are looked up by field name, so the bound table must contain each of them.
        /// RestoreDesign runs after this method and can override these visibility and width
        /// settings with a saved layout.
        /// </summary>
        private void InitializeGrid()
        {
            dgvMaster.Columns["ID"].Visible = false;
            dgvMaster.Columns["Sales_LedgerID"].Visible = false;
            dgvMaster.Columns["ProductBatchID"].Visible = false;
            dgvMaster.Columns["systemID"].Visible = false;
            dgvMaster.Columns["UnitConversion"].Visible = false; 

            dgvMaster.Columns["Cost"].Visible = false;
            dgvMaster.Columns["ArabicName"].Visible = false; 
            dgvMaster.Columns["UnitName"].Visible = false;
            dgvMaster.Columns["PrefixUnitwithQty"].Visible = false;
            dgvMaster.Columns["WarehouseName"].Visible = false;
            dgvMaster.Columns["WarehouseID"].Visible = false; 
            dgvMaster.Columns["ManufacturerID"].Visible = false;
            dgvMaster.Columns["HSN_Code"].Visible = false;
            dgvMaster.Columns["ProductName"].Width = 250;
            dgvMaster.Columns["ArabicName"].Width = 250;
            dgvMaster.BestFitColumns();
            dgvWarehouseWiseStock.LoadGridViewDesignSettings();
        }
        /// <summary>
        /// On Enter with nothing ticked, the focused data row is ticked so that Enter alone picks
        /// it. A negative handle, such as the filter row, is not ticked. Every ticked row's
        /// AutoBarcode, batch and warehouse are copied into a fresh General.listItemSelected before
        /// closing. Escape empties the list and closes.
        /// </summary>
        private void GdMaster_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (dgvMaster.SelectedRowsCount == 0 && dgvMaster.FocusedRowHandle >= 0)
                    {
                        dgvMaster.SelectRow(dgvMaster.FocusedRowHandle);
                    }
                    if (dgvMaster.SelectedRowsCount > 0)
                    {
                        General.listItemSelected = new List<TrnsactionGrid>();
                        TrnsactionGrid tg = new TrnsactionGrid();

                        for (int i = 0; i < dgvMaster.SelectedRowsCount; i++)
                        {
                            tg = new TrnsactionGrid();
                            int[] SelRows = dgvMaster.GetSelectedRows();
                            DataRowView dr = null;
                            try
                            {
                                dr = (DataRowView)dgvMaster.GetRow(SelRows[i]);
                            }
                            catch (Exception ex)
                            {
                            }

                            tg.AutoBarcode = dr["AutoBarcode"].ToString();
                            tg.ProductBatchID = dr["ProductBatchID"].ToString(); 
                            // A failure reading the warehouse fields leaves them at their
                            // defaults, and the item is still added.
                            try
                            {
                                tg.WarehouseID = dr["WarehouseID"].ToString();
                                tg.WarehouseName = dr["WarehouseName"].ToString();
                            }
                            catch (Exception ex)
                            {

                            }
                            General.listItemSelected.Add(tg);
                        }
                        Close();
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    General.listItemSelected = new List<TrnsactionGrid>();
                    Close();
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Fetches the unit and price rows for the batch of row r and shows them in an overlay
        /// panel. The Ctrl key-down handler calls this method, and the overlay is hidden when Ctrl
        /// is released or another key is pressed. A batch ID of 0 or below shows nothing.
        /// </summary>
        void ShowProductBatchUnitDetails(int r)
        {
            DataRowView dr = null;
            try
            {
                dr = (DataRowView)dgvMaster.GetRow(r);
            }
            catch (Exception ex)
            {

            }
                    Int64 PBID = 0;
                    PBID = Convert.ToInt64(dr["ProductBatchID"].ToString());

                    if (PBID > 0)
                    {
                        DataSet ds = new DataSet();
                        ds = new IxdeNex.Masters.ProductUnits().SelectProductUnitPriceDetailsForTransactions(PBID);

                        pnlBatchUnitDetails.BringToFront();
                        pnlBatchUnitDetails.Visible = true;
                        // The detail grid is stretched to fill its panel from the top-left corner.
                        dgvProductUnitDetails.Size = pnlBatchUnitDetails.Size;
                        dgvProductUnitDetails.Top = 0;
                        dgvProductUnitDetails.Left = 0;
                        dgvProductUnitDetails.DataSource = ds.Tables[0];
                        dgvProductUnitDetails.Columns["PID"].Visible = false;
                        dgvProductUnitDetails.Columns["JVID"].Visible = false;
                        dgvProductUnitDetails.Columns["PrintBarcode"].Visible = false;
                        dgvProductUnitDetails.Columns["ID"].Visible = false;
                        dgvProductUnitDetails.Columns["SysID"].Visible = false;
                        dgvProductUnitDetails.Columns["AutoBarcode"].Visible = false;
                        dgvProductUnitDetails.Columns["PriceDateTo"].Visible = false;

                        dgvProductUnitDetails.Columns["UnitName"].Width = 60;
                        dgvProductUnitDetails.Columns["UnitConversion"].Width = 70;
                        dgvProductUnitDetails.Columns["Cost"].Width = 70;
                        dgvProductUnitDetails.Columns["PrintBarcode"].Width = 70;
                        dgvProductUnitDetails.Columns["ID"].Width = 70;
                        dgvProductUnitDetails.Columns["JVID"].Width = 70;
                        dgvProductUnitDetails.Columns["SalesPrice"].Width = 70;
                        dgvProductUnitDetails.Columns["PriceDateTo"].Width = 70;
                        dgvProductUnitDetails.LoadGridViewDesignSettings();
                    }
           
        }

        /// <summary>
        /// Runs one query for the warehouse and derives two copies from it. The sales copy drops
        /// rows with RestrictSalePOS set to 1 unless non-stock items are allowed in sales. The
        /// purchase copy always drops rows with RestirctPurchasePOS set to 1. If anything fails,
        /// the previous tables and warehouse marker stay as they were.
        /// </summary>
        private void LoadDataFromDB()
        {
            try
            {
                General.DT_Active_Items = new IxdeNex.Masters.Products().SelectProductsForListForItemSearch(WarehouseID).Tables[0];

                DataView dv = new DataView();
                dv = General.DT_Active_Items.DefaultView ;
                // The sales filter depends on RestrictSalePOS: with the setting off,
                // rows flagged 1 are dropped; with it on, all rows are kept.
                if (!InventorySettings.ShowNonStockItemsinSales)
                {
                    dv.RowFilter = "RestrictSalePOS <> 1";
                }
                else
                {
                    dv.RowFilter = "";
                }
                // ToTable copies only the rows that pass the current RowFilter.
                General.DT_Active_Items_Sales = dv.ToTable();
                 // This is the same DefaultView object, so the sales filter is replaced rather
                 // than combined with the purchase filter.
                 dv =General.DT_Active_Items.DefaultView ;
                dv.RowFilter = "RestirctPurchasePOS <> 1";
                General.DT_Active_Items_Purchase = dv.ToTable();
                General.LastSelectedWarehouseIDOfItemPopupsSearch = WarehouseID;
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// The cached tables live in General and outlive this form. They are re-queried only when
        /// empty, when ReloadStockOnSearch is set, or when the warehouse differs from the last one
        /// loaded. For example, opening the popup twice for warehouse 2 queries once, and then
        /// opening it for warehouse 3 queries again.
        /// </summary>
        private void LoadData()
        {
            if (General.DT_Active_Items.Rows.Count == 0 || ReloadStockOnSearch)
            {
                LoadDataFromDB();
            }
            else
            {
                if (General.LastSelectedWarehouseIDOfItemPopupsSearch != WarehouseID)
                {
                    LoadDataFromDB();
                }
            }    
            ApplyDataToGrid();
            General.LastSelectedWarehouseIDOfItemPopupsSearch = WarehouseID;
        }
        /// <summary>
        /// Voucher types ER, PRS, PRC and PR bind the purchase table; any other type, including an
        /// empty one, binds the sales table. The saved layout is restored after InitializeGrid so
        /// that the saved layout takes precedence.
        /// </summary>
        private void ApplyDataToGrid()
        {
            switch (VrType)
            {
                                case "ER":
                case "PRS":
                case "PRC":
                case "PR":
                    gdMaster.DataSource = General.DT_Active_Items_Purchase;
                    break;
                default:
                    gdMaster.DataSource = General.DT_Active_Items_Sales;
                    break;
            }
            InitializeGrid();
            RestoreDesign();

        }

        /// <summary>
        /// Pressing Up on the first data row moves focus into the auto-filter row and opens its
        /// editor, so the user can return to typing.
        /// </summary>
        private void gdMaster_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (dgvMaster.FocusedRowHandle == 0)
                {
                    dgvMaster.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                    dgvMaster.ShowEditor();
                }

            }
        }

        /// <summary>
        /// Space toggles the tick on the focused row. Key-down repeats while Ctrl is held, and the
        /// Visible check stops the details from being re-queried on each repeat. Any other key
        /// hides the details overlay.
        /// </summary>
        private void dgvMaster_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                int rh = dgvMaster.FocusedRowHandle;
                if (!dgvMaster.IsRowSelected(rh))
                {
                    dgvMaster.SelectRow(rh);
                }
                else
                {
                    dgvMaster.UnselectRow(rh);
                }
            }
            if (e.KeyCode == Keys.ControlKey && !pnlBatchUnitDetails.Visible)
            {
                int rh = dgvMaster.FocusedRowHandle;
                if (rh >= 0 && chkShowProductDetails.Checked)
                {
                    ShowProductBatchUnitDetails(rh);
                }                
            }

            if (e.KeyCode != Keys.ControlKey && pnlBatchUnitDetails.Visible)
            {
                pnlBatchUnitDetails.Visible = false;
            }
        }
        /// <summary>
        /// Deletes the stored layout for this branch, GridViewCode and DesignName. The open grid
        /// keeps its current look until it is next loaded.
        /// </summary>
        private void ResetDesign()
        {
            object[,] param1 = { { "pBranchID", General.BRANCHID }, { "pGridViewCode", GridViewCode }, { "pDesignName", DesignName } };
            try
            {
                DB.ExecuteNonQuery_SP("spGridViewDesignDelete", param1);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Serializes the grid layout into memory, rewinds the stream, reads it back as text and
        /// stores that text. A failure while storing is ignored.
        /// </summary>
        private void SaveDesign()
        {
            DataSet ds = new DataSet();
            System.IO.MemoryStream stream = new System.IO.MemoryStream();

            dgvMaster.SaveLayoutToStream(stream);

            stream.Seek(0, System.IO.SeekOrigin.Begin);
            System.IO.StreamReader sr = new System.IO.StreamReader(stream);
            string s = sr.ReadToEnd();
            object[,] param = { { "pBranchID", General.BRANCHID }, { "pGridViewCode", GridViewCode }, { "pdesign", s }, { "pDesignName", DesignName } };
            try
            {
                DB.ExecuteNonQuery_SP("spGridViewDesign", param);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Rows[0] throws when no design is stored, and the catch then keeps the columns that
        /// InitializeGrid set up. The saved text is turned back into bytes as UTF-8, the same
        /// encoding SaveDesign relies on when it reads the stream.
        /// </summary>
        private void RestoreDesign()
        {
            DataSet ds = new DataSet();
            object[,] param = { { "pBranchID", General.BRANCHID }, { "pGridViewCode", GridViewCode }, { "pDesignName", DesignName } };
            try
            {
                ds = DB.ExecuteQuery_SP("spGridViewDesignGet", param);
                string s = "";
                s = ds.Tables[0].Rows[0]["Design"].ToString();
                if (s != "")
                {
                    byte[] strArr = System.Text.Encoding.UTF8.GetBytes(s);
                    System.IO.MemoryStream stream = new System.IO.MemoryStream(strArr);
                    dgvMaster.RestoreLayoutFromStream(stream);
                }
            }
            catch (Exception ex)
            {
            }

        }

        private void saveLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Filters are cleared first, so the current search is not saved as part of the layout.
            dgvMaster.ClearColumnsFilter();
            SaveDesign();
        }

        private void resetLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResetDesign();
        }

        private void gdMaster_MouseDown(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// True only for a click on the header button of the check-box selector column.
        /// </summary>
        bool CheckBoxInSelectionColumnClicked(GridHitInfo hi)
        {
            return hi.HitTest == GridHitTest.ColumnButton && hi.Column != null && string.Equals(hi.Column.FieldName, "CheckBoxInSelectionColumn");
        }
        /// <summary>
        /// Clicks outside the rows pass through to the grid, except header check-box clicks, which
        /// are swallowed. A click on a data row toggles its tick, focuses it and loads its stock,
        /// and Handled stops the grid's own click selection from overriding the toggle. Negative
        /// handles, such as the filter row, get the default behaviour.
        /// </summary>
        private void dgvMaster_MouseDown(object sender, MouseEventArgs e)
        {
            GridView gridView = sender as GridView;
            GridHitInfo hi = gridView.CalcHitInfo(e.Location);

            if (!hi.InRow)
            {
                if (CheckBoxInSelectionColumnClicked(hi))
                    (e as DevExpress.Utils.DXMouseEventArgs).Handled = true;
                return;
            }

            if (hi.RowHandle < 0) { return; }
            ((DXMouseEventArgs)e).Handled = true;
            int rh = hi.RowHandle;
            if (!gridView.IsRowSelected(rh))
            {
                gridView.SelectRow(rh);
            }
            else
            {
                gridView.UnselectRow(rh);
            }
            dgvMaster.FocusedRowHandle = hi.RowHandle;
            if (hi.RowHandle >= 0 && chkShowProductDetails.Checked)
            {
                LoadWarehouseStock(hi.RowHandle);
            }
        }

        /// <summary>
        /// Outlines the focused row in green. Width and height are each reduced by 2, so bounds of
        /// 800 by 20 become a rectangle of 798 by 18. Nothing is drawn when the focused row has no
        /// visible row info.
        /// </summary>
        private void gdMaster_PaintEx(object sender, DevExpress.XtraGrid.PaintExEventArgs e)
        {
            GridControl gridControl = sender as GridControl;
            GridView gridView = gridControl.FocusedView as GridView;
            GridViewInfo info = gridView.GetViewInfo() as GridViewInfo;
            GridRowInfo dataRowInfo = info.GetGridRowInfo(gridView.FocusedRowHandle);
            if (dataRowInfo == null) return;
            Rectangle r = Rectangle.Empty;
            r = dataRowInfo.Bounds;
            if (r != Rectangle.Empty)
            {
                r.Height = r.Height - 2;
                r.Width = r.Width - 2;

                e.Cache.Graphics.DrawRectangle(Pens.Green, r);
            }
        }

        /// <summary>
        /// Returns focus to the filter-row editor.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            dgvMaster.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            dgvMaster.ShowEditor();
        }

        /// <summary>
        /// Always re-queries, ignoring the cache, then rebinds the grid and reapplies the layout.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDataFromDB();
            ApplyDataToGrid();
        }

        /// <summary>
        /// Set to false while code writes saved text back into the editor, so ColumnFilterChanged
        /// skips expanding that text.
        /// </summary>
        bool blnNeedFilterAgain = true;
        /// <summary>
        /// Raw text and column of the last advanced search, used to put the text back into the
        /// filter row after focus leaves it and returns.
        /// </summary>
        string LastAdvanceSearchText = "";
        string LastAdvanceSearchTextfldName = "";

        /// <summary>
        /// When the filter-row editor is empty, it is refilled with the last advanced search text.
        /// If the active editor is not a TextEdit, the cast throws and that step is skipped. Stock
        /// is then loaded for any data row that gains focus.
        /// </summary>
        private void dgvMaster_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                GridView gridView = (GridView)sender;
                TextEdit mySearchBox = (TextEdit)gridView.ActiveEditor;

                if (mySearchBox.Text == "" && LastAdvanceSearchText != "")
                {
                    blnNeedFilterAgain = false;
                    mySearchBox.Text = LastAdvanceSearchText;
                    blnNeedFilterAgain = true;
                }

            }
            catch (Exception ex)
            {
            }
            if (dgvMaster.FocusedRowHandle >= 0 && chkShowProductDetails.Checked)
            {
                LoadWarehouseStock(dgvMaster.FocusedRowHandle);
            }
        }
 
        /// <summary>
        /// Does nothing unless the stock panel is visible. The focused row's AutoBarcode must
        /// convert to Int64; a failure there, or a missing row, jumps to the catch and also skips
        /// reapplying the grid's design settings.
        /// </summary>
        private void LoadWarehouseStock(int RowHandle)
        {
            try
            {
                if (pnlWarehousewiseStock.Visible)
                {
                    DataRowView dr = null;
                    try
                    {
                        dr = (DataRowView)dgvMaster.GetRow(RowHandle);
                    }
                    catch (Exception ex)
                    {

                    }

                    Int64 autobar = Convert.ToInt64(dr["AutoBarcode"].ToString());
                    DataSet ds = new DataSet();
                    // The grid is cleared before the query, so an empty result leaves it blank
                    // rather than showing the previous product.
                    dgvWarehouseWiseStock.ClearGridView();
                    ds = new IxdeNex.Masters.Products().GetAllProductStockWarehouseWiseUsingAutobarcode(autobar);
                    if (ds.Tables.Count > 0)
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            dgvWarehouseWiseStock.DataSource = ds.Tables[0];
                            dgvWarehouseWiseStock.Columns["WarehouseID"].Visible = false;
                        }
                        else
                        {
                            dgvWarehouseWiseStock.ClearGridView();
                        }
                }
                dgvWarehouseWiseStock.LoadGridViewDesignSettings();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The stock panel is 103 pixels high and docked at the bottom, so the master grid grows
        /// from 360 to 460 when the panel is hidden. The choice is written to a path relative to
        /// the working directory.
        /// </summary>
        private void chkShowProductDetails_CheckedChanged(object sender, EventArgs e)
        {
            if (chkShowProductDetails.Checked)
            {
                pnlWarehousewiseStock.Visible = true;
                gdMaster.Height = 360;
            }
            else
            {
                pnlWarehousewiseStock.Visible = false;
                gdMaster.Height = 460;
            }
            try
            {
                StreamWriter w = new System.IO.StreamWriter("Configs\\Settings\\ItemPopupShowProductDetails.config");
                w.WriteLine(chkShowProductDetails.Checked.ToString());
                w.Close();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Reads the first line of the config file. Convert.ToBoolean accepts only "True" or
        /// "False" in any letter case, so a missing file or other text leaves the check box at its
        /// designer value of checked.
        /// </summary>
        private void ShowProductDetailsOption()
        {
            try
            {
                string showProductDetails = "";
                StreamReader r = new StreamReader("Configs\\Settings\\ItemPopupShowProductDetails.config");
                showProductDetails = r.ReadLine();
                r.Close();
                chkShowProductDetails.Checked = Convert.ToBoolean(showProductDetails);
            }
            catch (Exception ex)
            {

            }
        }
        bool  IsInsearch = true;
        /// <summary>
        /// Builds one condition per space-separated word and joins them with AND. For example, "red
        /// pen" on ProductName with IsInsearch true gives " ProductName like '%red%'  AND
        /// ProductName like '%pen%' ". A double space yields an empty word and a like '%%'
        /// condition. Any field other than ProductName or ArabicName gives an empty string.
        /// </summary>
        private string GetAdvancedFilterCondtion(string fldName, string filterText)
        {
            string rtnStr = "";
            try
            {
                string[] str = filterText.Split(' ');
                string tstr = "";
                foreach (String st in str)
                {
                    tstr = st;
                    // For every word after the first, " AND " is added to the result before the
                    // word's condition.
                    if (rtnStr != "")
                    {
                        tstr = st;
                        rtnStr += " AND ";
                    }
                    if (fldName == "ProductName")
                    {
                        if (IsInsearch)
                        {
                            rtnStr = rtnStr + " " + fldName + " like '%" + tstr + "%' ";
                        }
                        else
                        {
                            rtnStr = rtnStr + " " + fldName + " = '" + tstr + "' ";
                        }

                    }
                    else if (fldName == "ArabicName")
                    {
                        if (IsInsearch)
                        {
                            rtnStr = rtnStr  + " " + fldName + " like '%" + tstr + "%' ";
                        }
                        else
                        {
                            rtnStr = rtnStr + " " + fldName + " = '" + tstr + "' ";
                        }
                    }
                }
            }
            catch (Exception ex)
            { }
            return rtnStr;
        }

        /// <summary>
        /// With advanced searching on, text typed in the filter row for ProductName or ArabicName
        /// is replaced by the word-by-word condition built from the editor's raw value. That raw
        /// value is also saved so it can be put back into the editor later.
        /// </summary>
        private void dgvMaster_ColumnFilterChanged(object sender, EventArgs e)
        {
            GridView gridView = sender as GridView;
            if (gridView.ActiveFilter.Count == 0)
            {
                LastAdvanceSearchText = "";
                LastAdvanceSearchTextfldName = "";
                return; //filter cleared
            }
            // Only filters whose criteria start with ProductName or ArabicName are expanded into
            // the multi-word form.
            if (!gridView.ActiveFilterCriteria.ToString().StartsWith("[ProductName]") && !gridView.ActiveFilterCriteria.ToString().StartsWith("[ArabicName]")) return;
            if (!blnNeedFilterAgain) return;
            if (InventorySettings.AdvancedProductSearching)
            {
                try
                {
                    if (dgvMaster.FocusedRowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    {
                        string txt1 = "";
                        string txt2 = gridView.EditingValue.ToString();
                        LastAdvanceSearchText = txt2;
                        string fldName = gridView.FocusedColumn.FieldName;
                        LastAdvanceSearchTextfldName = fldName;
                        if (fldName == "ProductName" || fldName == "ArabicName")
                        {
                            txt1 = GetAdvancedFilterCondtion(fldName, txt2);
                            if (fldName == "ProductName")
                            {
                                gridView.ActiveFilter.Add(gridView.Columns["ProductName"], new ColumnFilterInfo(txt1));
                            }
                            else if (fldName == "ArabicName")
                            {
                                gridView.ActiveFilter.Add(gridView.Columns["ArabicName"], new ColumnFilterInfo(txt1));
                            }
                        }
                    }
                }
                catch (Exception ex)
                { }
            }
        }

        /// <summary>
        /// Before the form is shown, only WarehouseID is adjusted, so the constructor's LoadData
        /// picks it up. After that, checking the box switches to 0 (all warehouses) and unchecking
        /// it switches to the system warehouse; data reloads only if the ID actually changes. For
        /// example, going from 0 to a preset warehouse 4 reloads, because the cached warehouse is
        /// 0.
        /// </summary>
        private void chkDefaultMultiwarehouse_CheckedChanged(object sender, EventArgs e)
        {
            if (!isFormLoaded)
            {
                if (InventorySettings.EnableMultiWarehouseBilling)
                    if (!chkAllwarehouseProducts.Checked)
                        WarehouseID = GetCurrentSystemWarehouseID();
                return;
            }
            if (InventorySettings.EnableMultiWarehouseBilling)
            {
                if (chkAllwarehouseProducts.Checked)
                {
                    if (WarehouseID != 0)
                    {
                        WarehouseID = 0;
                        LoadData();
                    }
                }
                else
                {
                    int newWhIDToLoad = GetCurrentSystemWarehouseID();
                    if (WarehouseID != newWhIDToLoad)
                    {
                        WarehouseID = newWhIDToLoad;
                        LoadData();
                    }
                }
            }
            // The state is saved even when multi-warehouse billing is off.
            try
            {
                StreamWriter w = new System.IO.StreamWriter("Configs\\Settings\\ItemPopupShowAllwarehouseProducts.config");
                w.WriteLine(chkAllwarehouseProducts.Checked.ToString());
                w.Close();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Restores the all-warehouse check box from its config file, with the same parsing as
        /// ShowProductDetailsOption. A change raises chkDefaultMultiwarehouse_CheckedChanged while
        /// isFormLoaded is still false.
        /// </summary>
        private void ShowPopupAllwarehouseProducts()
        {
            try
            {
                string showProductDetails = "";
                StreamReader r = new StreamReader("Configs\\Settings\\ItemPopupShowAllwarehouseProducts.config");
                showProductDetails = r.ReadLine();
                r.Close();
                chkAllwarehouseProducts.Checked = Convert.ToBoolean(showProductDetails);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// From here on, check-box changes reload data and save their state. The constructor has
        /// already focused the filter row, so this opens its editor.
        /// </summary>
        private void frmItemPopupSelection_Shown(object sender, EventArgs e)
        {
            isFormLoaded = true;
            dgvMaster.ShowEditor();
        }

        /// <summary>
        /// Expects the active editor to be a TextEdit. The initial search text is inserted only
        /// once. Saved advanced text is restored only if the editor is on the column it came from;
        /// otherwise the saved text is forgotten.
        /// </summary>
        private void dgvMaster_ShownEditor(object sender, EventArgs e)
        {

            GridView mDataGridView1 = (GridView)sender;


            TextEdit mySearchBox = (TextEdit)mDataGridView1.ActiveEditor;
            if (StartSearchString != "")
            {
                if (StartSearchString != mySearchBox.Text)
                {
                    mySearchBox.Text = StartSearchString;
                    StartSearchString = "";
                }
            }
            
            if(LastAdvanceSearchText != "" && LastAdvanceSearchTextfldName == mDataGridView1.FocusedColumn.FieldName)
            {
                if(LastAdvanceSearchText != mySearchBox.Text)
                {
                    blnNeedFilterAgain = true;
                    mySearchBox.Text =  LastAdvanceSearchText;
                    blnNeedFilterAgain = true;
                }
            }
            else
            {
                LastAdvanceSearchText = "";
                LastAdvanceSearchTextfldName = "";
            }


            // The caret goes to the end so further typing appends to the restored text.
            mySearchBox.SelectionStart = mySearchBox.Text.Length;
          
        }

        private void frmItemPopupSelection_Layout(object sender, LayoutEventArgs e)
        {
        }

        /// <summary>
        /// Releasing Ctrl hides the details overlay. KeyPreview lets the form see this even while
        /// the grid has focus.
        /// </summary>
        private void frmItemPopupSelection_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ControlKey && pnlBatchUnitDetails.Visible) pnlBatchUnitDetails.Visible = false;
        }
    }
}
