/*
 * Loads a stock report from a stored procedure into a DevExpress grid, narrows it by stock level,
 * and lets the user drill into detail for one product. ShowReport calls getStockReport, which
 * picks a procedure from IS_APP_GLOBAL, ReportType and IsproductWithImage and passes the public
 * filter fields as parameters. The result is filtered through a DataView, copied to a table and
 * bound to gdMaster, then gets hidden columns, formats, grouping and summaries. Three side panels
 * (branch, warehouse, serial stock) are toggled by their buttons so at most one is open, and the
 * open one reloads for the selected row whenever the focused row changes. Double-clicking a cell
 * opens a stock ledger or an image view, and Options passes the current filters back to
 * frmStockReportDialogue.
 */
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using JalroNia.General;
using JalroNia.Inventory.Reports.GridviewReports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    using General = ZenbeVia.General;

    public class frmStockReports : ReportFormAdvanced
    {
        #region "Filter/Variable declaration
        /// <summary>
        /// The filter IDs are passed unchanged as procedure parameters in getStockReport. All
        /// except SectionID and GroupCategoryID are also copied into the dialog by
        /// BtnOptions_Click.
        /// </summary>
        public long ProductGroupID = 0;
        public long ProductID = 0;
        public long BrandID = 0;
        public long ProductCategoryID = 0;
        public long WarehouseID = 0;
        public long SupplierID = 0;
        public long SectionID = 0;
        public long GroupCategoryID = 0;
        /// <summary>
        /// Report cut-off date. It sets ToDate in getStockReport, the ledger's ToDate, and the
        /// window title.
        /// </summary>
        public DateTime AsonDate; 
        public string SubTitle = "";
        public string ProductGroup = "";
        public string Product = "";
        public string Brand = "";
        public string Category = "";
        public string Warehouse = "";
        public string Supplier = "";
        public string Section = "";
        public string GroupCategory = "";
        /// <summary>
        /// Sent to the procedure as LOCATIONID and handed back to the dialog.
        /// </summary>
        public string Location = "";
        /// <summary>
        /// Barcode and ProductCode only reach the procedure, as BARCODE and PCODE.
        /// </summary>
        public string Barcode = "";
        public string ProductCode = "";
        /// <summary>
        /// Picks the image procedure and adds the picture column, but only on the IS_APP_GLOBAL
        /// path.
        /// </summary>
        public bool IsproductWithImage = false;
        /// <summary>
        /// Holds one of the StockLevels strings. ShowReport and BtnOptions_Click compare it against
        /// those constants, and an unmatched value is treated like AllStock.
        /// </summary>
        public string StockLevel = StockLevels.AllStock;
        /// <summary>
        /// Sent as SHOWBATCHWISE. It also decides whether the warehouse button is shown and whether
        /// the ledger drill-down receives a barcode.
        /// </summary>
        public bool IsBatchwiseStockreport = true;
        /// <summary>
        /// Sent as VALUATIONMETHOD and handed back to the dialog.
        /// </summary>
        public string ValuationMethod = "";
        public string ValuationMethodName = "";
        //EXPORT MULTISELECT DATA
        public List<string> listedItems = new List<string>();
        /// <summary>
        /// Filter terms that ShowReport builds from listedItems. Only BtnOptions_Click empties it,
        /// so terms added by a later refresh stack up; repeated OR terms still select the same
        /// rows.
        /// </summary>
        List<string> Listfilter = new List<string>();
        /// <summary>
        /// When true, ShowReport filters by listedItems instead of StockLevel.
        /// </summary>
        public bool IsmultiSelect = false;
        /// <summary>
        /// Compared with ReportTypes.PerformanceReportwithLocation to choose the performance
        /// procedure.
        /// </summary>
        public string ReportType = "";
        #endregion
        DataTable dtStockReport = new DataTable();

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Designer-built controls for the three side panels and their toggle buttons.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlBranchwiseStock;
        private ZenbeVia.Windows.Forms.Label lblBranchStockPCode;
        private ZenbeVia.Windows.Forms.DataGridView dgvBranchwiseStock;
        private ZenbeVia.Windows.Forms.Label lblBranchStokProductName;
        private ZenbeVia.Windows.Forms.Button btnStockList;
        private ZenbeVia.Windows.Forms.CheckBox chkShowServerStock;
        private ZenbeVia.Windows.Forms.Button btnWarehouseStockList;
        private ZenbeVia.Windows.Forms.Button btnSerials;
        private ZenbeVia.Windows.Forms.Panel pnlWarehousewiseStock;
        private ZenbeVia.Windows.Forms.Label lblWarehouseProductCode;
        private ZenbeVia.Windows.Forms.DataGridView dgvWarehouseWiseStock;
        private ZenbeVia.Windows.Forms.Label lblWarehouseStockProductName;
        private ZenbeVia.Windows.Forms.Panel pnlSerial;
        private ZenbeVia.Windows.Forms.Label lblSerialProductName;
        private ZenbeVia.Windows.Forms.DataGridView dgvSerial;
        private ZenbeVia.Windows.Forms.Label lblSerialCode;

        public frmStockReports(bool IsproductWithImages = false)
        {
            InitializeComponent();
            // Time is stripped so the comparison with DateTime.Today in getStockReport works on
            // whole days.
            AsonDate = General.SoftwareDate.Date;
            GridViewCode = this.Name;
            btnOptions.Visible = true;
            this.btnOptions.Click += new System.EventHandler(this.BtnOptions_Click);
            dgvMaster.OptionsView.ShowAutoFilterRow = true;           
            //calculate footer total
            dgvMaster.OptionsView.ShowFooter = true;
            dgvMaster.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;           
            dgvMaster.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            // Editable lets a cell open an in-place editor. DgvMaster_ShownEditor then hooks that
            // editor's double-click, and the drill-down happens there.
            dgvMaster.OptionsBehavior.Editable = true;           
            dgvMaster.DoubleClick += new EventHandler(DgvMaster_DoubleClick);
            btnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
            this.dgvMaster.ShownEditor += new System.EventHandler(this.DgvMaster_ShownEditor);
            this.dgvMaster.FocusedRowChanged += DgvMaster_FocusedRowChanged1;
            // Stored for ShowReport and getStockReport, which read it when the report is built.
            IsproductWithImage = IsproductWithImages;
        }

        /// <summary>
        /// Keeps whichever side panel is open in step with the newly focused master row. The
        /// buttons ensure only one panel is open, so at most one branch of this chain runs. Errors
        /// from the load are ignored.
        /// </summary>
        private void DgvMaster_FocusedRowChanged1(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (pnlBranchwiseStock.Visible == true)
                {
                    LoadBranchStock();
                }
                else if (pnlWarehousewiseStock.Visible == true)
                {
                    LoadWarehouseStock();
                }
                else if (pnlSerial.Visible == true)
                {
                    LoadSerialStock();
                }
            }
            catch (Exception )
            {         
            }
        }

        private void btnSerials_Click(object sender, EventArgs e)
        {

            pnlBranchwiseStock.Visible = false;
            pnlWarehousewiseStock.Visible = false;


            // The other panels are hidden first so only one is open. A second click closes this
            // panel, and LoadSerialStock then returns without querying.
            pnlSerial.Visible = !pnlSerial.Visible;


            // Docks the panel to the right edge. With the designer client width of 1126 and panel
            // width 266, Left becomes 860. Top matches the branch panel.
            pnlSerial.Left = this.ClientSize.Width - pnlSerial.Width;
            pnlSerial.Top = pnlBranchwiseStock.Top;
            LoadSerialStock();

        }

        /// <summary>
        /// Reads PRODUCTID, Autobarcode, PRODUCTNAME and Location from the first selected master
        /// row. It calls SelectProductWiseSerialStock and binds the first returned table to
        /// dgvSerial, hiding the key columns. Rowindex is never read.
        /// </summary>
        private void LoadSerialStock(int Rowindex = -1)
        {
            try
            {
                // Runs even while the panel is hidden, so it is already on top of sibling controls
                // when shown.
                pnlSerial.BringToFront();
                if (pnlSerial.Visible == true)
                {
                    //if no selected row
                    int[] SelectedRows = dgvMaster.GetSelectedRows();
                    bool IsValidRow = false;
                    DataRowView dr = null;
                    try
                    {
                        // With no selected row, SelectedRows is empty and the indexing throws. dr
                        // stays null, the first dr[...] read throws into the outer catch, and
                        // nothing is loaded.
                        dr = (DataRowView)dgvMaster.GetRow(SelectedRows[0]);
                        IsValidRow = true;
                    }
                    catch (Exception ex)
                    {
                        IsValidRow = false;
                    }

                    long ProductID = 0;
                    string Autobarcode = "";
                    ProductID = Convert.ToInt64(dr["PRODUCTID"].ToString());


                    
                    Autobarcode = dr["Autobarcode"].ToString();

                    string p2 = dr[("PRODUCTNAME")].ToString();
                   
                    DataSet ds = new DataSet();
                    // Stays 0 and is passed as the third argument of SelectProductWiseSerialStock.
                    long wid = 0;
                    string Location = "";
                    
                    Location = dr["Location"].ToString(); 

                    lblSerialProductName.Text = p2;

                    ds = new IxdeNex.Masters.Products().SelectProductWiseSerialStock(ProductID, Location, wid);                   
                    // Cleared before the query, so an empty result leaves the grid and code label
                    // blank while the name label already shows p2.
                    dgvSerial.ClearGridView();
                    lblSerialCode.Text = "";
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            lblSerialProductName.Text = p2;
                            lblSerialCode.Text = Autobarcode;
                            dgvSerial.DataSource = ds.Tables[0];   
                            // These column names must be in the returned table. A missing one
                            // throws into the outer catch, after the data is already bound.
                            dgvSerial.Columns["PID"].Visible = false;                     
                            dgvSerial.Columns["Autobarcode"].Visible = false;                       
                            dgvSerial.Columns["BRANCHID"].Visible = false;                            
                            dgvSerial.Columns["SERIALNO"].Width = 130;
                            dgvSerial.Columns["QTY"].Width = 70;                             
                        }
                        else
                        {
                            dgvSerial.ClearGridView();
                        }
                    }
                }

             
            }
            catch (Exception )
            {             
            }
        }
        private void frmStockReports_Load(object sender, EventArgs e)
        {
            // The server-stock checkbox appears only when synchronization is on and this database
            // is not the sync server database. LoadBranchStock reads it only under the same
            // setting.
            if (MainSettings.MaintainSynchronization == true)
            {
                if (ZenbeVia.General.IsSyncServerDB == false)
                {
                    chkShowServerStock.Visible = true;
                }
            }

        }

        private void btnWarehouseStockList_Click(object sender, EventArgs e)
        {
            try
            {
                pnlBranchwiseStock.Visible = false;
                pnlSerial.Visible = false;
                // Same toggle pattern as the serial panel. If loading throws, the catch closes the
                // panel.
                pnlWarehousewiseStock.Visible = !pnlWarehousewiseStock.Visible;

                // With the designer width 1126 and panel width 299, Left becomes 827. Top keeps
                // its designer value.
                pnlWarehousewiseStock.Left = this.ClientSize.Width - pnlWarehousewiseStock.Width;

                LoadWarehouseStock();
            }
            catch (Exception )
            {
                pnlWarehousewiseStock.Visible = false;
            }


        }


        /// <summary>
        /// Fetches warehouse-wise stock for the selected row's PRODUCTID only. Autobarcode and
        /// PRODUCTNAME are just shown in the labels. A missing selection ends in the outer catch,
        /// as in LoadSerialStock.
        /// </summary>
        private void LoadWarehouseStock()
        {
            try
            {
                if (pnlWarehousewiseStock.Visible == true)
                {
                    //if no selected row
                    int[] SelectedRows = dgvMaster.GetSelectedRows();
                    bool IsValidRow = false;
                    DataRowView dr = null;
                    try
                    {
                        dr = (DataRowView)dgvMaster.GetRow(SelectedRows[0]);
                        IsValidRow = true;
                    }
                    catch (Exception ex)
                    {
                        IsValidRow = false;
                    }

                    long ProductID = 0;

                    
                    
                    string Autobarcode = "";
                    ProductID = Convert.ToInt64(dr["PRODUCTID"].ToString());
                    Autobarcode = dr["Autobarcode"].ToString();

                    string p2 = dr[("PRODUCTNAME")].ToString();

                    // Branch and warehouse panels share screen space, so opening this one closes
                    // the other.
                    pnlBranchwiseStock.Visible = false;
                    DataSet ds = new DataSet();
                    
                    lblWarehouseProductCode.Text = "";

                    dgvWarehouseWiseStock.ClearGridView();
                    ds = new IxdeNex.Masters.Products().GetAllProductStockWarehouseWiseUsingAutobarcode(ProductID);
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // The name label is set only when rows come back, so an empty result
                            // keeps the previous product's name above a cleared grid.
                            lblWarehouseStockProductName.Text = p2;
                            lblWarehouseProductCode.Text = Autobarcode;
                            dgvWarehouseWiseStock.DataSource = ds.Tables[0];
                            dgvWarehouseWiseStock.Columns["PID"].Visible = false;                           
                        }
                        else
                        {
                            dgvWarehouseWiseStock.ClearGridView();
                        }
                    }
                }
            }
            catch (Exception )
            {
             
            }
        }





        private void btnStockList_Click(object sender, EventArgs e)
        {
            pnlSerial.Visible = false;
            pnlWarehousewiseStock.Visible = false;
            // Same exclusive toggle as the other two buttons.
            pnlBranchwiseStock.Visible = !pnlBranchwiseStock.Visible;

            // 1126 − 281 = 845, which is the panel's designer x position.
            pnlBranchwiseStock.Left = this.ClientSize.Width - pnlBranchwiseStock.Width;

            LoadBranchStock();
        }

        /// <summary>
        /// Loads branch-wise stock for the selected row's PRODUCTID and Autobarcode from the local
        /// database. The result can be replaced by the sync server's answer. Rowindex is never
        /// read.
        /// </summary>
        private void LoadBranchStock(int Rowindex = -1)
        {
            try
            {
                pnlBranchwiseStock.BringToFront();
                if (pnlBranchwiseStock.Visible == true)
                {
                    //if no selected row
                    int[] SelectedRows = dgvMaster.GetSelectedRows();
                    bool IsValidRow = false;
                    DataRowView dr = null;
                    try
                    {
                        dr = (DataRowView)dgvMaster.GetRow(SelectedRows[0]);
                        IsValidRow = true;
                    }
                    catch (Exception ex)
                    {
                        IsValidRow = false;
                    }

                    pnlWarehousewiseStock.Visible = false;
                    DataSet ds = new DataSet();
                    long ProductID = 0;
                    string Autobarcode = "";
                    string p = "";
                    ProductID = Convert.ToInt64(dr["PRODUCTID"].ToString());
                    Autobarcode = dr[("Autobarcode")].ToString();
                    p = dr["PRODUCTNAME"].ToString();
                    // Set before the query, so the current product name shows even when no stock
                    // rows come back. The code label is filled only when rows exist.
                    lblBranchStokProductName.Text = p;
                    lblBranchStockPCode.Text = "";

                    ds = new IxdeNex.Masters.Products().GetAllBranchProductStock(ProductID, Autobarcode);

                    // Server stock is used only when synchronization is on and the user ticked the
                    // checkbox. If the server call throws, ds keeps the local result.
                    if (ZenbeVia.Settings.MainSettings.MaintainSynchronization == true && chkShowServerStock.Checked == true)
                    {
                        try
                        {
                            // The server API takes the product ID as a string.
                            ds = new ZenbeVia.SyncFramework().GetAllBranchProductStock(ProductID.ToString(), Autobarcode);
                        }
                        catch
                        {


                        }
                    }



                    dgvBranchwiseStock.ClearGridView();
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            lblBranchStokProductName.Text = p;
                            lblBranchStockPCode.Text = Autobarcode;
                            dgvBranchwiseStock.DataSource = ds.Tables[0];

                        }
                        else
                        {
                            dgvBranchwiseStock.ClearGridView();
                        }
                    }
                }
              
            }
            catch (Exception )
            {
                
            }

        }

        /// <summary>
        /// Removing before adding keeps exactly one subscription per editor instance, so a reused
        /// editor does not open the ledger twice per double-click. Removing a handler that was
        /// never added does nothing.
        /// </summary>
        private void DgvMaster_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            view.ActiveEditor.DoubleClick -= ActiveEditor_DoubleClick;
            view.ActiveEditor.DoubleClick += ActiveEditor_DoubleClick;
        }

        /// <summary>
        /// Finds the row under the mouse rather than the focused row. It converts the screen cursor
        /// position to grid client coordinates and hit-tests the focused view. Then it opens either
        /// an image viewer or a stock ledger for that product.
        /// </summary>
        private void ActiveEditor_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.BaseEdit edit = (DevExpress.XtraEditors.BaseEdit)sender;
                GridControl grid = edit.Parent as GridControl;
                GridView view = grid.FocusedView as GridView;
                System.Drawing.Point pos = grid.PointToClient(MousePosition);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(pos);

                DataRowView dr = null;
                // The two paths differ in key column names: PRODUCTID/AUTOBARCODE here,
                // PID/Autobarcode below. Only this path handles the Image column.
                if (General.IS_APP_GLOBAL)
                {
                    if (info.InRow || info.InRowCell)
                    {
                        dr = (DataRowView)dgvMaster.GetRow(info.RowHandle);
                        try
                        {
                            // ToUpper turns the key into "PRODUCTID", matching the column name
                            // used elsewhere on this path.
                            long ProductId = Convert.ToInt64(dr["productid".ToUpper()].ToString());
                            string barcode = "";
                            // The ledger gets a barcode only for a batchwise report; otherwise it
                            // receives an empty string.
                            if (IsBatchwiseStockreport)
                            {
                                barcode = dr["AUTOBARCODE"].ToString();
                            }

                            if (info.Column.FieldName == "Image")
                            {
                                string img = dr["Image"].ToString();
                                new JalroNia.General.frmProductImageView(img, ProductId, true).Show();
                            }
                            else
                            {
                                Inventory.Reports.GridviewReports.frmStockLedgerReport f = new Inventory.Reports.GridviewReports.frmStockLedgerReport();
                                f.ProductID = ProductId;
                                f.WarehouseID = WarehouseID;
                                f.ShowBatchwise = IsBatchwiseStockreport;
                                f.Autobarcode = barcode;
                                f.Warehouse = Warehouse;
                                // Example: PCode "P01" and ProductName "Soap" give "[P01] - Soap".
                                f.ProductName1 = "[" + dr["PCode"].ToString() + "] - " + dr["ProductName"].ToString();

                                // The ledger spans from the financial period start to this
                                // report's as-on date, for the same warehouse filter.
                                f.ToDate = AsonDate;
                                f.FromDate = General.FINANCIALPERIODFROM;
                                // Opened as a child of the main window, non-modal, so several
                                // ledgers can be open at once.
                                f.MdiParent = General.objFrmMain;
                                f.Show();
                            }

                        }
                        catch (Exception)
                        {
                        }

                    }
                }
                else
                {
                    if (info.InRow || info.InRowCell)
                    {
                        dr = (DataRowView)dgvMaster.GetRow(info.RowHandle);
                        try
                        {
                            // PID is read instead of PRODUCTID on this path, so the result set
                            // must contain that column.
                            long ProductId = Convert.ToInt64(dr["PID"].ToString());
                            string barcode = "";
                            if (IsBatchwiseStockreport)
                            {
                                barcode = dr["Autobarcode"].ToString();
                            }
                            Inventory.Reports.GridviewReports.frmStockLedgerReport f = new Inventory.Reports.GridviewReports.frmStockLedgerReport();
                            f.ProductID = ProductId;
                            f.WarehouseID = WarehouseID;
                            f.ShowBatchwise = IsBatchwiseStockreport;
                            f.Autobarcode = barcode;
                            f.Warehouse = Warehouse;
                            f.ProductName1 = "[" + dr["PCode"].ToString() + "] - " + dr["ProductName"].ToString();
                            f.ToDate = AsonDate;
                            f.FromDate = General.FINANCIALPERIODFROM;
                            f.MdiParent = General.objFrmMain;
                            f.Show();
                           
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Re-runs the report with the current field values. Any exception, such as a result with
        /// no tables, is swallowed and the grid keeps its data.
        /// </summary>
        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                ShowReport();

            }

            catch (Exception)
            {
            }
        }

        private void DgvMaster_DoubleClick(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Copies the current filters into a new dialog, maps StockLevel to a radio button, then
        /// closes this form and shows the dialog modally. chkStdFormat is always checked.
        /// </summary>
        private void BtnOptions_Click(object sender, EventArgs e)
        {
            try
            {
                Inventory.Reports.GridviewReports.frmStockReportDialogue f = new Inventory.Reports.GridviewReports.frmStockReportDialogue();
                //options
                f.ProductGroupID = ProductGroupID;
                f.ProductID = ProductID;
                f.BrandID = BrandID;
                f.SupplierID = SupplierID;
                f.WarehouseID = WarehouseID;
                f.ProductCategoryID = ProductCategoryID;
             
                f.chkBatchWise.Checked = IsBatchwiseStockreport;
                f.ValuationMethod = ValuationMethod;
                f.ReportType = ReportType;
                f.Location = Location;
                f.dtpAsOnDate.Value = AsonDate;
                f.chkStdFormat.Checked = true;
                f.StockWithImages = IsproductWithImage;
                f.chkReportwithImage.Checked = IsproductWithImage;
                if (IsmultiSelect == true)
                {
                    //clear lis
                    listedItems.Clear();
                    Listfilter.Clear();
                }



                // Example: StockLevel "BelowMin" checks rbBelowMinStock. "All", an empty string or
                // any unlisted value falls to rbAllStock.
                switch (StockLevel)
                {
                    case StockLevels.NegativeStockOnly:
                        f.rbNegativeStock.Checked = true;
                        break;
                    case StockLevels.PositiveStockOnly:
                        f.rbPositiveStock.Checked = true;
                        break;
                    case StockLevels.OnlyZeroStock:
                        f.rbZeroStock.Checked = true;
                        break;
                    case StockLevels.StockAboveMaximum:
                        f.rbAboveMaxStock.Checked = true;
                        break;
                    case StockLevels.StockBelowMinimum:
                        f.rbBelowMinStock.Checked = true;
                        break;
                    case StockLevels.StockBelowReoderlevel:
                        f.rbBelowReorderlevel.Checked = true;
                        break;
                    default:
                        f.rbAllStock.Checked = true;
                        break;
                }
                // This form closes before the dialog appears, so only the values copied above
                // carry over.
                this.Close();
                f.ShowDialog();



            }
            catch (Exception)
            {
            }
        }

        private void DgvMaster_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                int[] SelectedRows = dgvMaster.GetSelectedRows();
                bool IsValidRow = false;
                DataRowView dr = null;
                try
                {
                    dr = (DataRowView)dgvMaster.GetRow(SelectedRows[0]);
                    IsValidRow = true;
                }
                catch (Exception ex)
                {
                    IsValidRow = false;
                }
            }
            catch (Exception)
            {
            }

        }

        private void DgvMaster_Click(object sender, EventArgs e)
        {

        }

        private void btnShow_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Builds the parameter set from the public filter fields and runs one of five stored
        /// procedures. Which one depends on IS_APP_GLOBAL, ReportType and, on the global path,
        /// IsproductWithImage. The first table of the result is what ShowReport reads.
        /// </summary>
        private DataSet getStockReport()
        {

            DataSet ds = new DataSet();
            DateTime dt;
            dt = new DateTime();
            // An as-on date of today or later is replaced by a fixed early date literal. A past
            // date is passed as it is, so yesterday goes through unchanged.
            if (AsonDate >= DateTime.Today)
            {
                dt = Convert.ToDateTime("01-Jan-1900");
            }
            else
            {
                dt = AsonDate;
            }

            long Branchid = 0;
            Branchid = General.BRANCHID;

            // Each row pairs a procedure parameter name with its value. BRANCHID always comes from
            // General.BRANCHID, not from a field of this form.
            object[,] Parameters = {
                                    {"BRANCHID",Branchid},
                                    {"PRODUCTGROUPID",ProductGroupID},
                                    {"PRODUCTID",ProductID},                              
                                    {"BRANDID",BrandID},
                                    {"PRODUCTCATEGORYID",ProductCategoryID},
                                    {"WAREHOUSEID",WarehouseID},
                                    {"ToDate",dt},
                                    {"SupplierID",SupplierID},
                                    {"VALUATIONMETHOD",ValuationMethod},
                                    {"SHOWBATCHWISE",IsBatchwiseStockreport},
                                    {"BARCODE",Barcode},
                                    {"PCODE",ProductCode},
                                    {"GROUPCATEGORYID",GroupCategoryID},
                                    {"SECTIONID",SectionID},
                                    {"LOCATIONID",Location}
                                  };

            // Global path: performance report, or cost-wise details with or without images. Other
            // path: performance with location, or cost-wise details; the image flag is ignored
            // here.
            if (General.IS_APP_GLOBAL)
            {
                if (this.ReportType == ReportTypes.PerformanceReportwithLocation)
                {
                    ds = DB.ExecuteQuery_SP("Report_StockPerformance_New", Parameters);
                }
                else
                {
                    string proc = "Report_StockDetailsWithCostwise_New";
                    if (IsproductWithImage)
                    {
                        proc = "Report_StockDetailsWithCostAndImageWise_New";
                    }
                    ds = DB.ExecuteQuery_SP(proc, Parameters);
                }
            }
            else
            {
                if (this.ReportType == ReportTypes.PerformanceReportwithLocation)
                {
                    ds = DB.ExecuteQuery_SP("Report_StockPerformanceWithLocation", Parameters);
                }
                else
                {
                    ds = DB.ExecuteQuery_SP("Report_StockDetailsWithCostwise", Parameters);
                }
            }

            return ds;


        }
        /// <summary>
        /// Resets the side panels, runs getStockReport, filters the first table, and binds a
        /// filtered copy to gdMaster. It then hides helper columns, formats money columns, adds
        /// grouping and summaries, and restores the saved layout.
        /// </summary>
        public void ShowReport()
        {
            DataSet ds = new DataSet();
            // The warehouse breakdown is offered only for the batchwise report.
            btnWarehouseStockList.Visible = IsBatchwiseStockreport;
            // Panels are closed because their content belongs to the previous result.
            pnlWarehousewiseStock.Visible = pnlBranchwiseStock.Visible = pnlSerial.Visible = false;
            ds = getStockReport();

            // Assumes at least one table. With zero rows nothing below runs, so gdMaster keeps its
            // previous data and RestoreLayout is skipped.
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataView dv = new DataView();
                dv = ds.Tables[0].DefaultView;

                // Multiselect maps each recognised label, case-insensitively, to a flag-column
                // term and ORs them. Example: {"Excess Stock", "negative stock"} gives
                // "AboveMaxStock=1 OR NegativeStock=1". Unrecognised labels are dropped, and an
                // empty list gives an empty filter that keeps every row.
                if (IsmultiSelect == true)
                {
                    foreach (string s in listedItems)
                    {
                        if (s.Equals("Excess Stock", StringComparison.OrdinalIgnoreCase))
                        {
                            Listfilter.Add("AboveMaxStock=1");
                        }
                        else if(s.Equals("Negative Stock", StringComparison.OrdinalIgnoreCase))
                        {
                            Listfilter.Add("NegativeStock=1");
                        }
                        else if(s.Equals("ReOrderlevelcrossed", StringComparison.OrdinalIgnoreCase))
                        {
                            Listfilter.Add("BelowReorder=1");
                        }
                    }
                    string filter = string.Join(" OR ", Listfilter);
                    dv.RowFilter = filter; // Apply the filter
                }
                else
                {
                // Each single stock level sets a filter on one flag column of the result. AllStock
                // and any unlisted value leave RowFilter unset, so all rows stay.
                if (StockLevel == StockLevels.PositiveStockOnly)
                {
                    dv.RowFilter = "NegativeStock=1";
                }
                else if (StockLevel == StockLevels.NegativeStockOnly)
                {
                    dv.RowFilter = "NegativeStock=1";
                }
                else if (StockLevel == StockLevels.OnlyZeroStock)
                {
                    dv.RowFilter = "BelowReorder=1";
                }
                else if (StockLevel == StockLevels.StockAboveMaximum)
                {
                    dv.RowFilter = "AboveMaxStock=1";
                }
                else if (StockLevel == StockLevels.StockBelowMinimum)
                {
                    dv.RowFilter = "MinimumStock=1";
                }
                else if (StockLevel == StockLevels.StockBelowReoderlevel)
                {
                    dv.RowFilter = "MinimumStock=1";
                }
                }
                DataTable dt = new DataTable();
                // ToTable copies only the rows that pass the filter, so the grid binds to a
                // standalone table rather than to the view.
                dt = dv.ToTable();


                // The title carries the as-on date in year-month-day form with an abbreviated
                // month name.
                this.Title = " - " + AsonDate.ToString("yyyy-MMM-dd");
                try
                {
                    gdMaster.DataSource = dt;

                    // For the image report, cells show a zoomed picture. If binding already
                    // produced an Image column, only its editor is replaced; otherwise a column
                    // with FieldName "Image" is added. The taller rows give thumbnails room.
                    if (General.IS_APP_GLOBAL && IsproductWithImage)
                    {
                        GridColumn gc = new GridColumn();
                        gc.Caption = "Image";
                        gc.FieldName = "Image";
                        gc.Visible = true;

                        RepositoryItemPictureEdit ri = new RepositoryItemPictureEdit();
                        ri.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;

                        gdMaster.RepositoryItems.Add(ri);
                        gc.ColumnEdit = ri;
                        if (dgvMaster.Columns["Image"] != null)
                        {
                            dgvMaster.Columns["Image"].ColumnEdit = ri;
                        }
                        else
                        {
                            dgvMaster.Columns.Add(gc);
                        }

                        dgvMaster.RowHeight = 85;
                    }

                    // Every column named from here on must exist in the result. A missing one
                    // returns null, throws, and skips the rest of this block, though RestoreLayout
                    // still runs.
                    dgvMaster.Columns["BRANCHID"].Visible = false;
                    dgvMaster.Columns["WAREHOUSEID"].Visible = false;
                    dgvMaster.Columns["BRANDID"].Visible = false;
                    dgvMaster.Columns["GROUP_CATEGORYID"].Visible = false;
                    dgvMaster.Columns["SECTIONID"].Visible = false;
                    dgvMaster.Columns["SUPPLIERID"].Visible = false;
                    dgvMaster.Columns["PRODUCTCATEGORYID"].Visible = false;
                    dgvMaster.Columns["PRODUCTGROUPID"].Visible = false;
                    dgvMaster.Columns["PRODUCTID"].Visible = false;
                    dgvMaster.Columns["VATTYPEID"].Visible = false;
                    dgvMaster.Columns["SUMQTY"].Visible = false;
                    dgvMaster.Columns["CHECKBOX"].Visible = false;
                    dgvMaster.Columns["MAXSTOCK"].Visible = false;
                    dgvMaster.Columns["MINSTOCK"].Visible = false;
                    dgvMaster.Columns["REORDERLEVEL"].Visible = false;

                    //FORMAT COST and other amount fields in money format
                    dgvMaster.Columns["StockValueRetail"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    dgvMaster.Columns["StockValueRetail"].DisplayFormat.FormatString = General.Currency_Format;
                    dgvMaster.Columns["StockValueCost"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    dgvMaster.Columns["StockValueCost"].DisplayFormat.FormatString = General.Currency_Format;
                    dgvMaster.Columns["MRP"].Visible = false;
                    dgvMaster.Columns["TAXINCLUSIVE"].Visible = false;
                    dgvMaster.Columns["SRPEXCLUSIVE"].Visible = false;

                    // Groups rows by current cost, so the group summaries below are per cost
                    // value.
                    dgvMaster.Columns["CURRENTCOST"].GroupIndex  = 1;
                    dgvMaster.GroupSummary.Add(SummaryItemType.Count, "STOCK", dgvMaster.Columns["STOCK"], "Stock Value- {0:0.00}");
                    dgvMaster.GroupSummary.Add(SummaryItemType.Sum, "CURRENTCOST", dgvMaster.Columns["CURRENTCOST"], "CURRENT COST- {0:0.00}" + General.Currency_Format + "");                  
                    dgvMaster.GroupSummary.Add(SummaryItemType.Sum, "StockValueCost", dgvMaster.Columns["StockValueCost"], "StockValueCost- {0:0.00}" + General.Currency_Format + "");
                    dgvMaster.GroupSummary.Add(SummaryItemType.Sum, "StockValueRetail", dgvMaster.Columns["StockValueRetail"], "StockValueRetail- {0:0.00}");
                    dgvMaster.Columns["MAXSTOCK"].Summary.Add(SummaryItemType.Sum, "MAXSTOCK", "Max Stock- {0:0.00}" + General.Currency_Format + "");
                    dgvMaster.Columns["MINSTOCK"].Summary.Add(SummaryItemType.Sum, "MINSTOCK", "Min Stock- {0:0.00}");                     
                    dgvMaster.Columns["REORDERLEVEL"].Summary.Add(SummaryItemType.Sum, "REORDERLEVEL", "Reorder Level- {0:0.00}" + General.Currency_Format + "");                     
                    // Footer count of product rows, for example "No. of items 12". The footer is
                    // shown because the constructor turns ShowFooter on.
                    dgvMaster.Columns["PRODUCTNAME"].Summary.Add(SummaryItemType.Count, "PRODUCTNAME", "No. of items {0} ");

                }
                catch (Exception)
                {
                }

              

                

                // Runs after binding and column setup so the saved layout applies to the columns
                // just created.
                RestoreLayout();
            }
        }

        /// <summary>
        /// Disposes the designer component container, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer setup. It builds three hidden side panels, each with a red code label, a blue
        /// name label and a read-only grid, plus the Serials, Branch Stock and Warehouse Stock
        /// buttons and the server-stock checkbox. SetChildIndex(…, 0) moves each control to the
        /// front in turn, so these sit above the base form's controls and pnlSerial ends up
        /// frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlBranchwiseStock = new ZenbeVia.Windows.Forms.Panel();
            this.lblBranchStockPCode = new ZenbeVia.Windows.Forms.Label();
            this.dgvBranchwiseStock = new ZenbeVia.Windows.Forms.DataGridView();
            this.lblBranchStokProductName = new ZenbeVia.Windows.Forms.Label();
            this.btnStockList = new ZenbeVia.Windows.Forms.Button();
            this.chkShowServerStock = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnWarehouseStockList = new ZenbeVia.Windows.Forms.Button();
            this.btnSerials = new ZenbeVia.Windows.Forms.Button();
            this.pnlWarehousewiseStock = new ZenbeVia.Windows.Forms.Panel();
            this.lblWarehouseProductCode = new ZenbeVia.Windows.Forms.Label();
            this.dgvWarehouseWiseStock = new ZenbeVia.Windows.Forms.DataGridView();
            this.lblWarehouseStockProductName = new ZenbeVia.Windows.Forms.Label();
            this.pnlSerial = new ZenbeVia.Windows.Forms.Panel();
            this.lblSerialCode = new ZenbeVia.Windows.Forms.Label();
            this.lblSerialProductName = new ZenbeVia.Windows.Forms.Label();
            this.dgvSerial = new ZenbeVia.Windows.Forms.DataGridView();
            this.pnlBranchwiseStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBranchwiseStock)).BeginInit();
            this.pnlWarehousewiseStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehouseWiseStock)).BeginInit();
            this.pnlSerial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerial)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBranchwiseStock
            // 
            this.pnlBranchwiseStock.ControlCode = null;
            this.pnlBranchwiseStock.Controls.Add(this.lblBranchStockPCode);
            this.pnlBranchwiseStock.Controls.Add(this.dgvBranchwiseStock);
            this.pnlBranchwiseStock.Controls.Add(this.lblBranchStokProductName);
            this.pnlBranchwiseStock.Location = new System.Drawing.Point(845, 2);
            this.pnlBranchwiseStock.Name = "pnlBranchwiseStock";
            this.pnlBranchwiseStock.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlBranchwiseStock.Size = new System.Drawing.Size(281, 451);
            this.pnlBranchwiseStock.TabIndex = 136;
            this.pnlBranchwiseStock.Visible = false;
            // 
            // lblBranchStockPCode
            // 
            this.lblBranchStockPCode.AutoSize = true;
            this.lblBranchStockPCode.ControlCode = null;
            this.lblBranchStockPCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblBranchStockPCode.ForeColor = System.Drawing.Color.Red;
            this.lblBranchStockPCode.Location = new System.Drawing.Point(3, 2);
            this.lblBranchStockPCode.Name = "lblBranchStockPCode";
            this.lblBranchStockPCode.Size = new System.Drawing.Size(39, 17);
            this.lblBranchStockPCode.TabIndex = 124;
            this.lblBranchStockPCode.Text = "PCode";
            // 
            // dgvBranchwiseStock
            // 
            this.dgvBranchwiseStock.AllowUserToAddRows = false;
            this.dgvBranchwiseStock.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvBranchwiseStock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBranchwiseStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBranchwiseStock.ControlCode = null;
            this.dgvBranchwiseStock.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBranchwiseStock.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBranchwiseStock.FirstVisibleWritableColumnIndex = 0;
            this.dgvBranchwiseStock.GridViewCode = "dgvBranchwiseStock";
            this.dgvBranchwiseStock.LastKey = System.Windows.Forms.Keys.None;
            this.dgvBranchwiseStock.Location = new System.Drawing.Point(3, 44);
            this.dgvBranchwiseStock.MoveToNextOnEnterKey = true;
            this.dgvBranchwiseStock.Name = "dgvBranchwiseStock";
            this.dgvBranchwiseStock.ReadOnly = true;
            this.dgvBranchwiseStock.RequiredColumnIndex = 0;
            this.dgvBranchwiseStock.RowHeadersVisible = false;
            this.dgvBranchwiseStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBranchwiseStock.ShowAutoSummary = false;
            this.dgvBranchwiseStock.ShowSummaryRow = false;
            this.dgvBranchwiseStock.Size = new System.Drawing.Size(275, 382);
            this.dgvBranchwiseStock.TabIndex = 112;
            this.dgvBranchwiseStock.UserNavigation = false;
            // 
            // lblBranchStokProductName
            // 
            this.lblBranchStokProductName.AutoSize = true;
            this.lblBranchStokProductName.ControlCode = null;
            this.lblBranchStokProductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblBranchStokProductName.ForeColor = System.Drawing.Color.Blue;
            this.lblBranchStokProductName.Location = new System.Drawing.Point(3, 24);
            this.lblBranchStokProductName.Name = "lblBranchStokProductName";
            this.lblBranchStokProductName.Size = new System.Drawing.Size(95, 17);
            this.lblBranchStokProductName.TabIndex = 123;
            this.lblBranchStokProductName.Text = "ProductName";
            // 
            // btnStockList
            // 
            this.btnStockList.ButtonValue = null;
            this.btnStockList.ControlCode = null;
            this.btnStockList.Location = new System.Drawing.Point(556, 0);
            this.btnStockList.Name = "btnStockList";
            this.btnStockList.Size = new System.Drawing.Size(100, 24);
            this.btnStockList.TabIndex = 137;
            this.btnStockList.Text = "Branch Stock";
            this.btnStockList.UseVisualStyleBackColor = true;
            this.btnStockList.Click += new System.EventHandler(this.btnStockList_Click);
            // 
            // chkShowServerStock
            // 
            this.chkShowServerStock.AutoFoucsToNextControl = true;
            this.chkShowServerStock.AutoSize = true;
            this.chkShowServerStock.ControlCode = null;
            this.chkShowServerStock.ControlValue = null;
            this.chkShowServerStock.Location = new System.Drawing.Point(723, 4);
            this.chkShowServerStock.Name = "chkShowServerStock";
            this.chkShowServerStock.Size = new System.Drawing.Size(116, 17);
            this.chkShowServerStock.TabIndex = 138;
            this.chkShowServerStock.Text = "Show Server Stock";
            this.chkShowServerStock.UseVisualStyleBackColor = true;
            this.chkShowServerStock.Visible = false;
            // 
            // btnWarehouseStockList
            // 
            this.btnWarehouseStockList.ButtonValue = null;
            this.btnWarehouseStockList.ControlCode = null;
            this.btnWarehouseStockList.Location = new System.Drawing.Point(556, 24);
            this.btnWarehouseStockList.Name = "btnWarehouseStockList";
            this.btnWarehouseStockList.Size = new System.Drawing.Size(100, 24);
            this.btnWarehouseStockList.TabIndex = 142;
            this.btnWarehouseStockList.Text = "Warehouse Stock";
            this.btnWarehouseStockList.UseVisualStyleBackColor = true;
            this.btnWarehouseStockList.Visible = false;
            this.btnWarehouseStockList.Click += new System.EventHandler(this.btnWarehouseStockList_Click);
            // 
            // btnSerials
            // 
            this.btnSerials.ButtonValue = null;
            this.btnSerials.ControlCode = null;
            this.btnSerials.Location = new System.Drawing.Point(450, 0);
            this.btnSerials.Name = "btnSerials";
            this.btnSerials.Size = new System.Drawing.Size(100, 24);
            this.btnSerials.TabIndex = 143;
            this.btnSerials.Text = "Serials";
            this.btnSerials.UseVisualStyleBackColor = true;
            this.btnSerials.Click += new System.EventHandler(this.btnSerials_Click);
            // 
            // pnlWarehousewiseStock
            // 
            this.pnlWarehousewiseStock.ControlCode = null;
            this.pnlWarehousewiseStock.Controls.Add(this.lblWarehouseProductCode);
            this.pnlWarehousewiseStock.Controls.Add(this.dgvWarehouseWiseStock);
            this.pnlWarehousewiseStock.Controls.Add(this.lblWarehouseStockProductName);
            this.pnlWarehousewiseStock.Location = new System.Drawing.Point(824, 49);
            this.pnlWarehousewiseStock.Name = "pnlWarehousewiseStock";
            this.pnlWarehousewiseStock.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlWarehousewiseStock.Size = new System.Drawing.Size(299, 448);
            this.pnlWarehousewiseStock.TabIndex = 144;
            this.pnlWarehousewiseStock.Visible = false;
            // 
            // lblWarehouseProductCode
            // 
            this.lblWarehouseProductCode.AutoSize = true;
            this.lblWarehouseProductCode.ControlCode = null;
            this.lblWarehouseProductCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblWarehouseProductCode.ForeColor = System.Drawing.Color.Red;
            this.lblWarehouseProductCode.Location = new System.Drawing.Point(3, 3);
            this.lblWarehouseProductCode.Name = "lblWarehouseProductCode";
            this.lblWarehouseProductCode.Size = new System.Drawing.Size(39, 17);
            this.lblWarehouseProductCode.TabIndex = 124;
            this.lblWarehouseProductCode.Text = "PCode";
            // 
            // dgvWarehouseWiseStock
            // 
            this.dgvWarehouseWiseStock.AllowUserToAddRows = false;
            this.dgvWarehouseWiseStock.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvWarehouseWiseStock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvWarehouseWiseStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWarehouseWiseStock.ControlCode = null;
            this.dgvWarehouseWiseStock.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWarehouseWiseStock.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvWarehouseWiseStock.FirstVisibleWritableColumnIndex = 0;
            this.dgvWarehouseWiseStock.GridViewCode = "dgvWarehouseWiseStock";
            this.dgvWarehouseWiseStock.LastKey = System.Windows.Forms.Keys.None;
            this.dgvWarehouseWiseStock.Location = new System.Drawing.Point(3, 43);
            this.dgvWarehouseWiseStock.MoveToNextOnEnterKey = true;
            this.dgvWarehouseWiseStock.Name = "dgvWarehouseWiseStock";
            this.dgvWarehouseWiseStock.ReadOnly = true;
            this.dgvWarehouseWiseStock.RequiredColumnIndex = 0;
            this.dgvWarehouseWiseStock.RowHeadersVisible = false;
            this.dgvWarehouseWiseStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWarehouseWiseStock.ShowAutoSummary = false;
            this.dgvWarehouseWiseStock.ShowSummaryRow = false;
            this.dgvWarehouseWiseStock.Size = new System.Drawing.Size(291, 400);
            this.dgvWarehouseWiseStock.TabIndex = 112;
            this.dgvWarehouseWiseStock.UserNavigation = false;
            // 
            // lblWarehouseStockProductName
            // 
            this.lblWarehouseStockProductName.AutoSize = true;
            this.lblWarehouseStockProductName.ControlCode = null;
            this.lblWarehouseStockProductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblWarehouseStockProductName.ForeColor = System.Drawing.Color.Blue;
            this.lblWarehouseStockProductName.Location = new System.Drawing.Point(3, 20);
            this.lblWarehouseStockProductName.Name = "lblWarehouseStockProductName";
            this.lblWarehouseStockProductName.Size = new System.Drawing.Size(95, 17);
            this.lblWarehouseStockProductName.TabIndex = 123;
            this.lblWarehouseStockProductName.Text = "ProductName";
            // 
            // pnlSerial
            // 
            this.pnlSerial.ControlCode = null;
            this.pnlSerial.Controls.Add(this.lblSerialCode);
            this.pnlSerial.Controls.Add(this.lblSerialProductName);
            this.pnlSerial.Controls.Add(this.dgvSerial);
            this.pnlSerial.Location = new System.Drawing.Point(431, 116);
            this.pnlSerial.Name = "pnlSerial";
            this.pnlSerial.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSerial.Size = new System.Drawing.Size(266, 350);
            this.pnlSerial.TabIndex = 145;
            this.pnlSerial.Visible = false;
            // 
            // lblSerialCode
            // 
            this.lblSerialCode.AutoSize = true;
            this.lblSerialCode.ControlCode = null;
            this.lblSerialCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblSerialCode.ForeColor = System.Drawing.Color.Red;
            this.lblSerialCode.Location = new System.Drawing.Point(6, 3);
            this.lblSerialCode.Name = "lblSerialCode";
            this.lblSerialCode.Size = new System.Drawing.Size(39, 17);
            this.lblSerialCode.TabIndex = 125;
            this.lblSerialCode.Text = "PCode";
            // 
            // lblSerialProductName
            // 
            this.lblSerialProductName.AutoSize = true;
            this.lblSerialProductName.ControlCode = null;
            this.lblSerialProductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblSerialProductName.ForeColor = System.Drawing.Color.Blue;
            this.lblSerialProductName.Location = new System.Drawing.Point(5, 19);
            this.lblSerialProductName.Name = "lblSerialProductName";
            this.lblSerialProductName.Size = new System.Drawing.Size(95, 17);
            this.lblSerialProductName.TabIndex = 123;
            this.lblSerialProductName.Text = "ProductName";
            // 
            // dgvSerial
            // 
            this.dgvSerial.AllowUserToAddRows = false;
            this.dgvSerial.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvSerial.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvSerial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSerial.ControlCode = null;
            this.dgvSerial.CustomeErrorText = "";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSerial.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSerial.FirstVisibleWritableColumnIndex = 0;
            this.dgvSerial.GridViewCode = "dgvSerial";
            this.dgvSerial.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSerial.Location = new System.Drawing.Point(3, 40);
            this.dgvSerial.MoveToNextOnEnterKey = true;
            this.dgvSerial.Name = "dgvSerial";
            this.dgvSerial.ReadOnly = true;
            this.dgvSerial.RequiredColumnIndex = 0;
            this.dgvSerial.RowHeadersVisible = false;
            this.dgvSerial.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSerial.ShowAutoSummary = false;
            this.dgvSerial.ShowSummaryRow = false;
            this.dgvSerial.Size = new System.Drawing.Size(260, 312);
            this.dgvSerial.TabIndex = 112;
            this.dgvSerial.UserNavigation = false;
            // 
            // frmStockReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1126, 423);
            this.Controls.Add(this.pnlSerial);
            this.Controls.Add(this.pnlWarehousewiseStock);
            this.Controls.Add(this.btnSerials);
            this.Controls.Add(this.btnWarehouseStockList);
            this.Controls.Add(this.chkShowServerStock);
            this.Controls.Add(this.btnStockList);
            this.Controls.Add(this.pnlBranchwiseStock);
            this.Name = "frmStockReports";
            this.Text = "Stock Report";
            this.Load += new System.EventHandler(this.frmStockReports_Load);
            this.Controls.SetChildIndex(this.pnlBranchwiseStock, 0);
            this.Controls.SetChildIndex(this.btnStockList, 0);
            this.Controls.SetChildIndex(this.chkShowServerStock, 0);
            this.Controls.SetChildIndex(this.btnWarehouseStockList, 0);
            this.Controls.SetChildIndex(this.btnSerials, 0);
            this.Controls.SetChildIndex(this.pnlWarehousewiseStock, 0);
            this.Controls.SetChildIndex(this.pnlSerial, 0);
            this.pnlBranchwiseStock.ResumeLayout(false);
            this.pnlBranchwiseStock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBranchwiseStock)).EndInit();
            this.pnlWarehousewiseStock.ResumeLayout(false);
            this.pnlWarehousewiseStock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehouseWiseStock)).EndInit();
            this.pnlSerial.ResumeLayout(false);
            this.pnlSerial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerial)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

    /// <summary>
    /// The stock levels frmStockReportDialogue hands this report in StockLevel.
    /// </summary>
    internal static class StockLevels
    {
        /// <summary>
        /// The values are compared by ordinary string equality in switch and if chains. Any string
        /// outside this set acts like AllStock: no row filter in ShowReport and rbAllStock in the
        /// dialog.
        /// </summary>
        public const string AllStock = "All";
        public const string NegativeStockOnly = "Negative";
        public const string PositiveStockOnly = "Positive";
        public const string OnlyZeroStock = "Zero";
        public const string StockAboveMaximum = "AboveMax";
        public const string StockBelowMinimum = "BelowMin";
        public const string StockBelowReoderlevel = "BelowReorderlevel";
    }
}
