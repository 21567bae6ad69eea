/*
 * Builds a stock report for a given date in the form's grid, grouped by product group with a
 * subtotal per group and a grand total at the end. On load, InitializeGrid creates the named
 * columns and generateReport runs: getStockReport picks a stored procedure from the application
 * mode, report type and image flag, a DataView then filters the rows by stock level,
 * formatStockReport writes group headers, detail rows and subtotals, and SetGrandTotal closes the
 * report. The public fields hold the current filter; the Options button hands them to a dialog,
 * and Refresh or a branch change clears the grid and builds it again. Three side panels (branch
 * stock, serials, warehouse stock) show details for the selected row and reload on every RowEnter
 * while visible. The running total fields are shared: formatStockReport fills them and
 * SetGrandTotal reads them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ProductRegistrations;
using IxdeNex.Masters;
using JalroNia.General;
using System.Runtime.InteropServices.WindowsRuntime;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmStockReports : ReportForm
    {
        #region Declaration

        #region Public

        /// <summary>
        /// Filter IDs passed straight to the stock procedure. The constructor sets the first four
        /// to -1, while WarehouseID, SupplierID, SectionID and GroupCategoryID keep the default 0;
        /// the title code tests each with "&gt; 0", so it treats both -1 and 0 as "no filter".
        /// ProductIDForImage is not a filter: formatStockReport sets it for each detail row just
        /// before isImage reads it.
        /// </summary>
        public long ProductGroupID, ProductID, BrandID, ProductCategoryID, WarehouseID, SupplierID, SectionID, GroupCategoryID, ProductIDForImage;
        public DateTime AsonDate;
        public string SubTitle, ProductGroup, Product, Brand, Category, Warehouse, Supplier, Section, GroupCategory, Location;       
        /// <summary>
        /// Running totals: the Tot fields hold the current product group's subtotal and the Gt
        /// fields the whole report. Stk is closing quantity, NOs is closing count (CLOSEQTYNO) and
        /// Value is closing value.
        /// </summary>
        private double GtStock, GtStockValue, TotStk, TotStkValue, TotStkNOs, GtStockNos;
        public string Barcode, ProductCode, StockLevel;
        /// <summary>
        /// When true, generateReport builds its filter from listedItems and ignores StockLevel.
        /// </summary>
        public bool IsmultiSelect;
        /// <summary>
        /// Stock levels picked in multi-select mode. Only "Negative", "Positive" and "Zero" (any
        /// case) turn into conditions; any other entry is skipped.
        /// </summary>
        public List<string> listedItems = new List<string>();
        /// <summary>
        /// Conditions built from listedItems and joined with OR. generateReport only appends to
        /// this list; btnOptions_Click clears it in multi-select mode before the dialog opens.
        /// </summary>
        private List<string> Listfilter=new List<string>();
        public bool IsBatchwiseStockreport = true;
        public string ValuationMethod, ValuationMethodName = "";
        /// <summary>
        /// Image mode only takes effect when ZenbeVia.General.IS_APP_GLOBAL is also true. Only then
        /// does the grid get a PRODIMG column and the image procedure run.
        /// </summary>
        public bool IsProductwithimage = false;
        /// <summary>
        /// The exact value "Branchwise Detailed Stock" switches getStockReport to the branch stock
        /// procedure; any other value uses the normal stock procedure.
        /// </summary>
        public string ReportType = "";

        #endregion
        #endregion

        #region Constructors

        /// <summary>
        /// StockWithimage sets image mode. It has to be set before the form loads, because
        /// InitializeGrid and getStockReport read it there.
        /// </summary>
        public frmStockReports(bool StockWithimage = false)
        {
            // Must run first: ShowOtherBranchStock, which is called at the end of the constructor,
            // works on cbBranch1 and chkBranch1, which are created here.
            InitializeComponent();
            // The default report date is the software date, not the system clock.
            AsonDate = ZenbeVia.General.SoftwareDate.Date;

            // -1 marks these four filters as unset; the other ID filters stay at 0.
            ProductCategoryID = ProductID = BrandID = ProductGroupID = -1;

            SubTitle = ProductGroup = Product = Brand = Category = Warehouse = Supplier = Section = GroupCategory = GroupCategory = Location="";

            // All six totals start at zero. formatStockReport resets them again on every run.
            GtStock = GtStockValue = TotStk = TotStkValue=TotStkNOs=GtStockNos=0;

            // StockLevel "All" means generateReport applies no row filter.
            Barcode = ProductCode = ""; StockLevel = "All";

            // When CloseFormIfOpened is set, an open form with the same Name is closed first.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);

            MdiParent = ZenbeVia.General.objFrmMain;

            // These buttons and the dgvReport grid come from the ReportForm base class, so their
            // handlers are connected here in code instead of in the designer file.
            btnRefresh.Click += new EventHandler(this.btnRefresh_Click);

            btnOptions.Click += new EventHandler(this.btnOptions_Click);

            dgvReport.RowEnter += new DataGridViewCellEventHandler(this.dgvReport_RowEnter);

            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);

            dgvReport.CellClick += new DataGridViewCellEventHandler(this.dgvReport_CellClick);

            // Identifier strings handed to the base form and grid as they stand.
            ReportCode = "RPTARLED.002";

            FormCode = "MNUPSA003.023";

            dgvReport.ControlCode = "DGVARLED.004";

            dgvReport.GridViewCode = "GVWARLED.001";

            IsProductwithimage = StockWithimage;

            // Reads the product registration and, for one serial value, turns on the other-branch
            // selector.
            ShowOtherBranchStock();
        }

        #endregion

        #region Event

        /// <summary>
        /// Opens an image viewer for the clicked row's image cell. The check rejects the header row
        /// (RowIndex -1). When the report has no PRODIMG column, the column lookup throws and the
        /// empty catch swallows it, so the click does nothing.
        /// </summary>
        private void dgvReport_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == dgvReport.Columns["PRODIMG"].Index && e.RowIndex >= 0)
                {
                    // Get the image file path from the clicked cell's value
                    string ImgFilePath = dgvReport.Rows[e.RowIndex].Cells["PRODIMG"].Value?.ToString();
                    // For a null cell value the string passed in is null, and Convert.ToInt64
                    // returns 0 for that.
                    long productID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["PRODID"].Value?.ToString());

                    new JalroNia.General.frmProductImageView(ImgFilePath, productID, true).Show();
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Shows the second branch checkbox and combo (hidden in the designer) only when the
        /// registration serial matches the case below. Otherwise they stay hidden, and
        /// getStockReport always uses the current branch.
        /// </summary>
        private void ShowOtherBranchStock()
        {
            // This local has the same name as the ValuationMethodName field, so what is assigned
            // here never reaches the field that the title shows.
            string ValuationMethodName = "";
            ProductRegistration objReg = new ProductRegistration(ZenbeVia.General.PRODUCTCODE);
            objReg.ReadRegistration();
            ValuationMethodName = objReg.ProductSerial;
            switch (ValuationMethodName)
            {
                case "EVW - 1":
                    // Loads the branch list into cbBranch1 before it becomes visible.
                    cbBranch1.RefreshBranchWithoutDeafult(1);
                    chkBranch1.Visible = cbBranch1.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// Keeps any open side panel in step with the row the user moves to. The button handlers
        /// hide the other two panels, so normally only one of these loads runs.
        /// </summary>
        private void dgvReport_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (pnlBranchwiseStock.Visible)
            {
                LoadBranchStock(e.RowIndex);
            }
            if (pnlWarehousewiseStock.Visible)
            {
                LoadWarehouseStock(e.RowIndex);
            }
            if (pnlSerial.Visible)
            {
                LoadSerialStock(e.RowIndex);
            }
        }

        #region Buttons Click

        /// <summary>
        /// Copies the current filter into a new options dialog and shows it modally. Nothing from
        /// the dialog is read back in this method.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmStockReportDialogue objFrmStockReport = new frmStockReportDialogue();

            objFrmStockReport.ProductGroupID = ProductGroupID;
            objFrmStockReport.ProductID = ProductID;
            objFrmStockReport.BrandID = BrandID;
            objFrmStockReport.SupplierID = SupplierID;
            objFrmStockReport.WarehouseID = WarehouseID;
            objFrmStockReport.ProductCategoryID = ProductCategoryID;
            objFrmStockReport.chkBatchWise.Checked = IsBatchwiseStockreport;
            objFrmStockReport.ValuationMethod = ValuationMethod;
            objFrmStockReport.ReportType = ReportType;

            objFrmStockReport.Location = Location;
            objFrmStockReport.StockWithImages = IsProductwithimage;
            objFrmStockReport.chkReportwithImage.Checked = IsProductwithimage;
            // The multi-select lists are emptied here so that conditions from an earlier run do
            // not pile up in Listfilter.
            if (IsmultiSelect)
            {
                listedItems.Clear();
                Listfilter.Clear();
            }


            // An empty ProductCode leaves the dialog's product code checkbox as it is.
            if (ProductCode != "")
            {
                objFrmStockReport.chkProductCode.Checked = true;
                objFrmStockReport.PCode = objFrmStockReport.cbProductCode.Text = ProductCode;
            }

            objFrmStockReport.dtpAsOnDate.Value = AsonDate;

            // The radio buttons mirror the StockLevel strings that generateReport tests. Any
            // unknown value falls back to "All stock".
            switch (StockLevel)
            {
                case "All":
                    objFrmStockReport.rbAllStock.Checked = true;
                    break;
                case "Negative":
                    objFrmStockReport.rbNegativeStock.Checked = true;
                    break;
                case "Positive":
                    objFrmStockReport.rbPositiveStock.Checked = true;
                    break;
                case "Zero":
                    objFrmStockReport.rbZeroStock.Checked = true;
                    break;
                case "Above Max":
                    objFrmStockReport.rbAboveMaxStock.Checked = true;
                    break;
                case "Below Min":
                    objFrmStockReport.rbBelowMinStock.Checked = true;
                    break;
                case "BelowReorderlevel":
                    objFrmStockReport.rbBelowReorderlevel.Checked = true;
                    break;
                default:
                    objFrmStockReport.rbAllStock.Checked = true;
                    break;
            }

            objFrmStockReport.ShowDialog();

           
        }

      
        /// <summary>
        /// The grid must be empty before generateReport runs, because formatStockReport writes to
        /// row indexes counted from 0.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dgvReport.Rows.Clear();
            generateReport();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the stock data, filters it by stock level, then writes the grouped rows and totals.
        /// It only appends rows, so callers clear dgvReport first. If the procedure returns no
        /// rows, nothing is added, not even the total rows.
        /// </summary>
        private void generateReport()
        {
            DataSet dsStock = new DataSet();
            dsStock = getStockReport();

            //Visible Batch button
        
            btnWarehouseStockList.Visible = IsBatchwiseStockreport;

            // Tables[0] is read without a check, so the procedure must return at least one table.
            if (dsStock.Tables[0].Rows.Count > 0)
            {
                DataView dv = new DataView();
                dv = dsStock.Tables[0].DefaultView;

                // Multi-select example: listedItems {"Negative","Zero"} gives "CLOSEQTY<0 OR
                // CLOSEQTY=0". If nothing in the list is recognised, the joined filter is empty
                // and every row is kept.
                if(IsmultiSelect==true)
                {
                    foreach (string item in listedItems)
                    {
                        if (item.Equals("Negative", StringComparison.OrdinalIgnoreCase))
                        {
                            Listfilter.Add("CLOSEQTY<0");
                        }
                        else if (item.Equals("Positive", StringComparison.OrdinalIgnoreCase))
                        {
                            Listfilter.Add("CLOSEQTY>0");
                        }
                        else if (item.Equals("Zero", StringComparison.OrdinalIgnoreCase))
                        {
                            Listfilter.Add("CLOSEQTY=0");
                        }

                    }
                    string filter = string.Join(" OR ", Listfilter);
                    dv.RowFilter= filter;
                }
                else
                {
                    // These strings must match the values the options dialog writes into
                    // StockLevel. Any value not listed here leaves the default view with no filter.
                    if (StockLevel == "Negative")
                    {
                        dv.RowFilter = "CLOSEQTY<0";
                    }

                    else if (StockLevel == "All")
                    {
                        // "All" applies no filter, so rows with negative, zero or positive
                        // closing stock are all kept in this mode.
                        dv.RowFilter = "";
                    }
                    else if (StockLevel == "Above Max")
                    {
                        // MAXQYT, MINQYT and REORDERQTY are column names in the returned table, so
                        // the comparison is made row by row against that product's own limits.
                        dv.RowFilter = "CLOSEQTY>MAXQYT";
                    }
                    else if (StockLevel == "Zero")
                    {
                        dv.RowFilter = "CLOSEQTY=0";
                    }
                    else if (StockLevel == "Positive")
                    {
                        dv.RowFilter = "CLOSEQTY>0";
                    }
                    else if (StockLevel == "BelowReorderlevel")
                    {
                        dv.RowFilter = "CLOSEQTY<REORDERQTY";
                    }
                    else if (StockLevel == "Below Min")
                    {
                        dv.RowFilter = "CLOSEQTY<MINQYT";
                    }
                }

               


                // ToTable copies only the rows that pass the filter. If none pass,
                // formatStockReport still runs, and the final subtotal and grand total rows appear
                // with zeros.
                DataTable dt = new DataTable();
                dt = dv.ToTable();

                formatStockReport(dt);
                SetGrandTotal();
            }
        }

        /// <summary>
        /// Appends two rows: the subtotal of the last product group, which formatStockReport only
        /// writes when a new group starts, and then the grand total. Subtotal rows carry their
        /// label in the BRANCH column; the grand total row carries its label in ASONDATE.
        /// </summary>
        private void SetGrandTotal()
        {
            dgvReport.Rows.Add();

            int rowIndex = dgvReport.Rows.Count - 1;
            dgvReport.Rows[rowIndex].Cells["BRANCH"].Value = "Sub Total";
            dgvReport.Rows[rowIndex].Cells["CLOSEQTY"].Value = TotStk.ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows[rowIndex].Cells["CLOSEQTYNO"].Value = TotStkNOs.ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows[rowIndex].Cells["CLOSEVAL"].Value = TotStkValue.ToString(ZenbeVia.General.GetNumericFormat());
            // In image mode the row is made as tall as the image rows, and the image cell gets
            // NullValue null so an empty cell shows no placeholder image.
            if (ZenbeVia.General.IS_APP_GLOBAL && IsProductwithimage)
            {
                dgvReport.Rows[rowIndex].Height = 65;
                dgvReport.Rows[rowIndex].Cells["PRODIMG"].Style = new DataGridViewCellStyle { NullValue = null };
                dgvReport.Rows[rowIndex].Cells["PRODIMG"].Value = null;
            }
            dgvReport.SetRowBold(rowIndex);

            dgvReport.Rows.Add();
            // If all three grand totals are zero, they are replaced by the last group's subtotal.
            if (GtStock == 0 && GtStockValue == 0&& GtStockNos==0)
            {
                GtStock = TotStk; GtStockValue = TotStkValue;GtStockNos=TotStkNOs;
            }
            rowIndex = dgvReport.Rows.Count - 1;
            dgvReport.Rows[rowIndex].Cells["ASONDATE"].Value = "GRAND TOTAL";
            dgvReport.Rows[rowIndex].Cells["CLOSEQTY"].Value = GtStock.ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows[rowIndex].Cells["CLOSEQTYNO"].Value = GtStockNos.ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows[rowIndex].Cells["CLOSEVAL"].Value = GtStockValue.ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.SetRowBold(rowIndex);
            dgvReport.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Black;
            if (ZenbeVia.General.IS_APP_GLOBAL && IsProductwithimage)
            {
                dgvReport.Rows[rowIndex].Height = 65;
                dgvReport.Rows[rowIndex].Cells["PRODIMG"].Style = new DataGridViewCellStyle { NullValue = null };
                dgvReport.Rows[rowIndex].Cells["PRODIMG"].Value = null;
            }
        }

        /// <summary>
        /// Chooses the stored procedure and builds its parameters from the current filter fields.
        /// The same parameter array is used for all four procedures.
        /// </summary>
        private DataSet getStockReport()
        {
            DataSet dsReport = new DataSet();
            DateTime tempToday;

            tempToday = default(DateTime);
            // For today or a later date, the current clock time is formatted with the format from
            // GetDateTimeFormats('t') and parsed back. A past date is passed with its own time
            // part.
            if (AsonDate >= DateTime.Today)
            {
                tempToday = (Convert.ToDateTime(DateTime.Now.ToString(ZenbeVia.General.GetDateTimeFormats('t'))));
            }
            else
            {
                tempToday = AsonDate;
            }
            long branchID = 0;
            // The other-branch selector replaces the logged-in branch only while chkBranch1 is
            // ticked. SelectedValue must then convert to a number.
            if (chkBranch1.Checked)
            {
                branchID = Convert.ToInt64(cbBranch1.SelectedValue);
            }
            else
            {
                branchID = ZenbeVia.General.BRANCHID;
            }


            object[,] sqlparameter = {
                                        { "@BRANCHID", branchID},
                                        { "@PRODUCTGROUPID", ProductGroupID },
                                        { "@PRODUCTID", ProductID },
                                        { "@BRANDID", BrandID },
                                        { "@PRODUCTCATEGORYID", ProductCategoryID },
                                        { "@WAREHOUSEID", WarehouseID },
                                        { "@ASON", tempToday },
                                        { "@SUPPLIERID", SupplierID },
                                        { "@VALUATION_METHOD", ValuationMethod},
                                        { "@ISBATCH", IsBatchwiseStockreport},
                                        { "@BARCODE", Barcode},
                                        { "@AUTOBARCODE", ProductCode },
                                        { "@GROUPCATEGORYID", GroupCategoryID },
                                        { "@SECTIONID", SectionID },
                                        { "@LOCATION", Location}
                                     };


            // The image procedure is used only in app-global mode and for the non-branchwise
            // report, which matches the condition under which InitializeGrid adds the PRODIMG
            // column.
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                if(ReportType== "Branchwise Detailed Stock")
                {
                    dsReport = ZenbeVia.DB.ExecuteQuery_SP("PRO_GETPRODUCT_BRANCH_STOCK_REPORT_APP", sqlparameter);
                }
                else
                {
                    string sp = IsProductwithimage ? "PRO_GETPRODUCT_STOCK_REPORT_APP_WITH_IMAGE" : "PRO_GETPRODUCT_STOCK_REPORT_APP";
                    dsReport = ZenbeVia.DB.ExecuteQuery_SP(sp, sqlparameter);
                }

            }
            else
            {
                if (ReportType == "Branchwise Detailed Stock")
                {
                    dsReport = ZenbeVia.DB.ExecuteQuery_SP("PRO_GETPRODUCT_BRANCH_STOCK_REPORT", sqlparameter);
                }
                else
                {
                    dsReport = ZenbeVia.DB.ExecuteQuery_SP("PRO_GETPRODUCT_STOCK_REPORT", sqlparameter);
                }
            }
            return dsReport;
           
        }

        /// <summary>
        /// Turns the filtered table into grid rows: a bold blue header row each time PRODUCTGROUP
        /// changes, then detail rows, with a bold subtotal row written before each new header
        /// except the first. The rows come in the order the procedure returns them, so a product
        /// group that appears in two places gets two headers.
        /// </summary>
        private void formatStockReport(DataTable dt)
        {
            string ProductGroup = "";
            // The grand and group totals, including the count totals, are reset before the loop.
            GtStock = 0; GtStockValue = 0; GtStockNos = 0;
            TotStk = 0; TotStkValue = 0; TotStkNOs = 0;
            // rows indexes dt and currentRow indexes the grid. Each header or subtotal row takes a
            // loop pass without moving rows forward, so maxRows grows by one for each of them; the
            // loop ends at the break once every dt row has been used.
            int maxRows = dt.Rows.Count;
            int currentRow = 0;

            for (int rows = 0; rows < maxRows;)
            {
                if (rows >= dt.Rows.Count)
                    break;               
                // Each pass adds one grid row at currentRow. Example with groups A (2 rows) and B
                // (1 row): grid row 0 is header A, rows 1-2 are details, row 3 is subtotal A (an
                // extra row is added at 794), row 4 is header B and row 5 is the B detail.
                // SetGrandTotal then adds rows 6 and 7.
                dgvReport.Rows.Add();

                if (ProductGroup != dt.Rows[rows]["PRODUCTGROUP"].ToString())
                {
                    // The first group has no earlier group to close. Here the row just added at
                    // 788 takes the subtotal, and the extra row added at 794 becomes the new
                    // header.
                    if(ProductGroup!="")
                    {
                        dgvReport.Rows.Add();

                        dgvReport.Rows[currentRow].Cells["BRANCH"].Value = "Sub Total";
                        dgvReport.Rows[currentRow].Cells["CLOSEQTY"].Value = TotStk.ToString(ZenbeVia.General.GetNumericFormat());
                        dgvReport.Rows[currentRow].Cells["CLOSEQTYNO"].Value = TotStkNOs.ToString(ZenbeVia.General.GetNumericFormat());
                        dgvReport.Rows[currentRow].Cells["CLOSEVAL"].Value = TotStkValue.ToString(ZenbeVia.General.GetNumericFormat());
                        dgvReport.SetRowBold(currentRow);
                        if (ZenbeVia.General.IS_APP_GLOBAL && IsProductwithimage)
                        {
                            dgvReport.Rows[currentRow].Height = 65;
                            dgvReport.Rows[currentRow].Cells["PRODIMG"].Style = new DataGridViewCellStyle { NullValue = null };
                            dgvReport.Rows[currentRow].Cells["PRODIMG"].Value = null;
                        }

                        // Only the group totals are reset; the Gt fields keep adding across
                        // groups.
                        TotStk = 0; TotStkValue = 0;TotStkNOs=0;

                        maxRows += 1;
                        currentRow += 1;
                    }
                    

                    ProductGroup = dt.Rows[rows]["PRODUCTGROUP"].ToString();
                    // The group name goes into column 0, which is ASONDATE.
                    dgvReport.Rows[currentRow].Cells[0].Value = ProductGroup;
                    dgvReport.SetRowBold(currentRow);
                    dgvReport.Rows[currentRow].DefaultCellStyle.ForeColor = Color.Blue;
                    if (ZenbeVia.General.IS_APP_GLOBAL && IsProductwithimage)
                    {
                        dgvReport.Rows[currentRow].Height = 65;
                        dgvReport.Rows[currentRow].Cells["PRODIMG"].Style = new DataGridViewCellStyle { NullValue = null };
                        dgvReport.Rows[currentRow].Cells["PRODIMG"].Value = null;
                    }

                    maxRows += 1;
                    currentRow += 1;
                }
                else
                {
                    dgvReport.Rows[currentRow].Cells["ASONDATE"].Value = dt.Rows[rows]["ASONDATE"].ToString();
                    dgvReport.Rows[currentRow].Cells["BRANCH"].Value = dt.Rows[rows]["BRANCH"].ToString();

                    dgvReport.Rows[currentRow].Cells["PRODUCT"].Value = dt.Rows[rows]["PRODUCT"].ToString();
                    // Quantity columns are passed through Val and the numeric format. Count, value
                    // and ID columns are copied as raw strings, and the PRODUCTGROUP cell is
                    // filled here for each detail row as well.
                    dgvReport.Rows[currentRow].Cells["OPENINGQTY"].Value = ZenbeVia.General.Val(dt.Rows[rows]["OPENINGQTY"]).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[currentRow].Cells["RECEIPTQTY"].Value = ZenbeVia.General.Val(dt.Rows[rows]["RECEIPTQTY"]).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[currentRow].Cells["ISSUEQTY"].Value = ZenbeVia.General.Val(dt.Rows[rows]["ISSUEQTY"]).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[currentRow].Cells["CLOSEQTY"].Value = ZenbeVia.General.Val(dt.Rows[rows]["CLOSEQTY"]).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[currentRow].Cells["PRODUCTGROUP"].Value = dt.Rows[rows]["PRODUCTGROUP"].ToString();
                    dgvReport.Rows[currentRow].Cells["OPENINGQTYNO"].Value = dt.Rows[rows]["OPENINGQTYNO"].ToString();
                    dgvReport.Rows[currentRow].Cells["RECEIPTQTYNO"].Value = dt.Rows[rows]["RECEIPTQTYNO"].ToString();
                    dgvReport.Rows[currentRow].Cells["ISSUEQTYNO"].Value = dt.Rows[rows]["ISSUEQTYNO"].ToString();
                    dgvReport.Rows[currentRow].Cells["CLOSEQTYNO"].Value = dt.Rows[rows]["CLOSEQTYNO"].ToString();
                    dgvReport.Rows[currentRow].Cells["BARCODE"].Value = dt.Rows[rows]["BARCODE"].ToString();
                    dgvReport.Rows[currentRow].Cells["AUTOBARCODE"].Value = dt.Rows[rows]["AUTOBARCODE"].ToString();
                    dgvReport.Rows[currentRow].Cells["REORDERQTY"].Value = dt.Rows[rows]["REORDERQTY"].ToString();
                    // The source table spells these columns MAXQYT and MINQYT; the grid columns
                    // are MAXQTY and MINQTY.
                    dgvReport.Rows[currentRow].Cells["MAXQTY"].Value = dt.Rows[rows]["MAXQYT"].ToString();
                    dgvReport.Rows[currentRow].Cells["MINQTY"].Value = dt.Rows[rows]["MINQYT"].ToString();
                    dgvReport.Rows[currentRow].Cells["PRODID"].Value = System.Convert.ToInt64(ZenbeVia.General.Val(dt.Rows[rows]["PRODID"].ToString())).ToString();
                    dgvReport.Rows[currentRow].Cells["PRODGRPID"].Value = dt.Rows[rows]["PRODGRPID"].ToString();
                    dgvReport.Rows[currentRow].Cells["BRANDID"].Value = dt.Rows[rows]["BRANDID"].ToString();
                    dgvReport.Rows[currentRow].Cells["CATID"].Value = dt.Rows[rows]["CATID"].ToString();
                    dgvReport.Rows[currentRow].Cells["OPENINGVAL"].Value = dt.Rows[rows]["OPENINGVAL"].ToString();
                    dgvReport.Rows[currentRow].Cells["RECEIPTVAL"].Value = dt.Rows[rows]["RECEIPTVAL"].ToString();
                    dgvReport.Rows[currentRow].Cells["ISSUEVAL"].Value = dt.Rows[rows]["ISSUEVAL"].ToString();
                    dgvReport.Rows[currentRow].Cells["CLOSEVAL"].Value = dt.Rows[rows]["CLOSEVAL"].ToString();

                    // Each detail row adds its closing quantity, count and value to both the group
                    // totals and the grand totals.
                    TotStk = TotStk + ZenbeVia.General.Val(dt.Rows[rows]["CLOSEQTY"]);
                    TotStkNOs = TotStkNOs + ZenbeVia.General.Val(dt.Rows[rows]["CLOSEQTYNO"]);
                    TotStkValue = TotStkValue + ZenbeVia.General.Val(dt.Rows[rows]["CLOSEVAL"]);
                    GtStock = GtStock + ZenbeVia.General.Val(dt.Rows[rows]["CLOSEQTY"]);
                    GtStockNos = GtStockNos + ZenbeVia.General.Val(dt.Rows[rows]["CLOSEQTYNO"]);
                    GtStockValue = GtStockValue + ZenbeVia.General.Val(dt.Rows[rows]["CLOSEVAL"]);

                    dgvReport.Rows[currentRow].Cells["AMOUNT"].Value = ZenbeVia.General.Val(dt.Rows[rows]["AMOUNT"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[currentRow].Cells["PURCHASEPRICE"].Value = ZenbeVia.General.Val(dt.Rows[rows]["PURCHASEPRICE"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

                    // Must be set before isImage runs, because isImage builds the image file name
                    // from this field rather than from the row.
                    ProductIDForImage = System.Convert.ToInt64(dt.Rows[rows]["PRODID"].ToString());

                    if (ZenbeVia.General.IS_APP_GLOBAL && IsProductwithimage)
                    {
                        isImage(currentRow, dt, rows);
                        // Detail image rows are 60 high; header and total rows use 65.
                        dgvReport.Rows[currentRow].Height = 60;
                    }
                    rows += 1;
                    currentRow += 1;
                }
            }
        }

        /// <summary>
        /// Fills grid row i's PRODIMG cell. It looks first for a file named
        /// "&lt;branch&gt;-&lt;product&gt;.jpg" in the product image folder (for example branch 3
        /// and product 1042 give "3-1042.jpg") and otherwise uses the PRODIMG bytes in dt row
        /// RowIndex. Nothing happens unless product images are enabled in the inventory settings.
        /// </summary>
        private void isImage(int i, DataTable dt, int RowIndex)
        {
            try
            {
                if (Settings.InventorySettings.UseProductImages)
                {
                    // Construct the image path
                    string filepath = ""; string itemcodefilename = "";
                    itemcodefilename = string.Format("{0}-{1}.jpg", ZenbeVia.General.BRANCHID, ProductIDForImage);
                    
                    string defaultIMGpath = Settings.InventorySettings.ProductImagePath;
                    filepath = Path.Combine(defaultIMGpath, itemcodefilename);

                    // Check if the file exists
                    if (System.IO.File.Exists(filepath))
                    {
                        // The bytes are read into memory first, so the file is not locked while
                        // the image exists. The image read from the stream is copied into a new
                        // bitmap, so later drawing does not need the stream closed by the using block.
                        byte[] imageUrlDefault = System.IO.File.ReadAllBytes(filepath);
                        // Image.FromStream needs its stream open while the image is in use, so the
                        // image is copied into a new Bitmap before both are disposed.
                        using (MemoryStream ms = new MemoryStream(imageUrlDefault))
                        using (Image img = Image.FromStream(ms))
                        {
                            dgvReport.Rows[i].Cells["PRODIMG"].Value = new Bitmap(img);
                        }
                    }
                    else
                    {
                        // A DBNull value here makes the cast throw. The outer catch then swallows
                        // it and the cell stays empty.
                        byte[] imageUrlDefault = (byte[])dt.Rows[RowIndex]["PRODIMG"];
                        if (imageUrlDefault != null && imageUrlDefault.Length > 0)
                        {
                            try
                            {
                                using (MemoryStream ms = new MemoryStream(imageUrlDefault))
                                using (Image img = Image.FromStream(ms))
                                {
                                    dgvReport.Rows[i].Cells["PRODIMG"].Value = new Bitmap(img);
                                }
                            }
                            catch (Exception ex)
                            {
                                // Bytes that are not a valid image bring up a message and leave
                                // the cell empty. The message is shown once for each such row.
                                MessageBox.Show("Error displaying image: " + ex.Message, "Info", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                dgvReport.Rows[i].Cells["PRODIMG"].Value = null;
                            }

                        }
                        else
                        {
                            dgvReport.Rows[i].Cells["PRODIMG"].Value = null; // No image found
                        }
                    }                 
                }
              
            }

            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Returns the first column of the first row from SelectProductImage as a byte array. It
        /// returns null when there are no rows or when anything throws, including a value that is
        /// not a byte array.
        /// </summary>
        private byte[] FetchImage(long ProductID)
        {
            byte[] returnvalue = null;
            try
            {
                DataSet ds = new DataSet();

                ds = SelectProductImage(ProductID);

                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    return returnvalue = (byte[])ds.Tables[0].Rows[0][0];
                }
                else return returnvalue;
            }
            catch (Exception ex)
            {
                return returnvalue;
            }
        }

        /// <summary>
        /// Asks PRO_GETPRODUCT_IMAGE for one product's image in the logged-in branch.
        /// </summary>
        public DataSet SelectProductImage(long productID)
        {
            DataSet ds = new DataSet();
            object[,] sqlparameter = {
                                        {"@BRANCHID",ZenbeVia.General.BRANCHID},
                                        {"@PRODID",productID}
                                     };

            ds = DB.ExecuteQuery_SP("PRO_GETPRODUCT_IMAGE", sqlparameter);
            return ds;
        }

        #endregion

        #region Grid

        /// <summary>
        /// Opens the stock ledger for the double-clicked product, from the start of the financial
        /// period to the report date. On header and total rows the PRODUCT or AUTOBARCODE cell is
        /// null, so ToString throws and the catch ends the handler without opening anything. The
        /// same happens for a click on the column header.
        /// </summary>
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RemoveNull is applied before the conversion so an empty cell does not stop it.
                long ProductID = Convert.ToInt64(ZenbeVia.General.RemoveNull(dgvReport.Rows[e.RowIndex].Cells["PRODID"].Value));
                string Autobarcode = "";
                // In a non-batchwise report the ledger gets an empty auto barcode.
                if (IsBatchwiseStockreport)
                {
                    Autobarcode = dgvReport.Rows[e.RowIndex].Cells["AUTOBARCODE"].Value.ToString();
                }
                frmStockLedgerReport objStockLedger = new frmStockLedgerReport();
                objStockLedger.ProductID = ProductID;
                objStockLedger.WarehouseID = WarehouseID;
                objStockLedger.ShowBatchwise = IsBatchwiseStockreport;
                objStockLedger.Autobarcode = Autobarcode;
                objStockLedger.Warehouse = Warehouse;
                objStockLedger.ProductName1 = dgvReport.Rows[e.RowIndex].Cells["PRODUCT"].Value.ToString()+" - "+ dgvReport.Rows[e.RowIndex].Cells["ASONDATE"].Value.ToString() ;
                objStockLedger.ToDate = AsonDate; objStockLedger.FromDate = ZenbeVia.General.FINANCIALPERIODFROM;
                objStockLedger.MdiParent = ZenbeVia.General.objFrmMain;
                objStockLedger.Show();
            }
            catch (Exception ex)
            {

            }


        }

        #endregion

        #region Automatic

        private void frmStockReports_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The grid columns must exist before generateReport, since every cell is written by column
        /// name. The title is then built from the filters that are set.
        /// </summary>
        private void frmStockReports_Load(object sender, EventArgs e)
        {
            InitializeGrid();
            generateReport();

            lblReportTitle.Text = "";

            // Example: batchwise with ProductID 15 gives "BatchWise - Filtered" followed by a
            // "Product : ..." line. With no filter and not batchwise, the title begins " - Stock
            // Report".
            if (IsBatchwiseStockreport)
                lblReportTitle.Text = "BatchWise";

            if ((ProductID > 0 || ProductGroupID > 0 || BrandID > 0 || ProductCategoryID > 0) || WarehouseID > 0)
                lblReportTitle.Text += " - Filtered";
            else
                lblReportTitle.Text += " - Stock Report";

            if (ProductID > 0)
            {
                lblReportTitle.Text += "\nProduct : " + Product;
            }
            if (ProductGroupID > 0)
            {
                lblReportTitle.Text += "\nProduct Group : " + ProductGroup;
            }
            if (BrandID > 0)
            {
                lblReportTitle.Text += "\nBrand : " + Brand;
            }
            if (ProductCategoryID > 0)
            {
                lblReportTitle.Text += "\nCategory : " + Category;
            }
            if (WarehouseID > 0)
            {
                lblReportTitle.Text += "\nWarehouse : " + Warehouse;
                // For warehouse and supplier filters, the whole title built so far is added to the
                // form caption. If both are set, it is added twice.
                this.Text = this.Text + lblReportTitle.Text;//change name in tabpage
            }
            if (Location != "")
            {
                lblReportTitle.Text += "\nLocation : " + Location;
            }
            if (SupplierID > 0)
            {
                lblReportTitle.Text += "\nSupplier : " + Supplier;
                this.Text = this.Text + lblReportTitle.Text;//change name in tabpage
            }

            lblReportTitle.Text += "\nAs on - " + AsonDate.ToString(ZenbeVia.General.GetDateFormat());
            lblReportTitle.Text += "\nValuation: " + ValuationMethodName;

            // The server-stock checkbox is offered only when synchronisation is on and this
            // database is not the sync server. LoadBranchStock reads it.
            if (ZenbeVia.Settings.MainSettings.MaintainSynchronization && !ZenbeVia.General.IsSyncServerDB)
            {
                chkShowServerStock.Visible = true;
            }

        }

        /// <summary>
        /// Names and sizes the report columns by position. formatStockReport, SetGrandTotal and the
        /// side panels all find cells by these names, so renaming one here means changing them
        /// there as well.
        /// </summary>
        private void InitializeGrid()
        {
            dgvReport.ColumnCount = 28;
            int i = 0;

            dgvReport.RowHeadersWidth = 27;

            dgvReport.Columns[i].Name = "ASONDATE";
            dgvReport.Columns[i++].Width = 150;

            dgvReport.Columns[i].Name = "BRANCH";
            dgvReport.Columns[i++].Width = 150;

            dgvReport.Columns[i].Name = "PRODUCT";
            dgvReport.Columns[i++].Width = 75;

            dgvReport.Columns[i].Name = "OPENINGQTY";
            dgvReport.Columns[i++].Width = 50;
            
            dgvReport.Columns[i].Name = "RECEIPTQTY";
            dgvReport.Columns[i++].Width = 75;
            
            dgvReport.Columns[i].Name = "ISSUEQTY";
            dgvReport.Columns[i++].Width = 75;

            dgvReport.Columns[i].Name = "CLOSEQTY";
            dgvReport.Columns[i++].Width = 75;

            dgvReport.Columns[i].Name = "PRODUCTGROUP";
            dgvReport.Columns[i++].Width = 100;

            dgvReport.Columns[i].Name = "OPENINGQTYNO";
            dgvReport.Columns[i++].Width = 80;


            dgvReport.Columns[i].Name = "RECEIPTQTYNO";
            dgvReport.Columns[i++].Width = 80;
            
            dgvReport.Columns[i].Name = "ISSUEQTYNO";
            dgvReport.Columns[i++].Width = 80;

            dgvReport.Columns[i].Name = "CLOSEQTYNO";
            dgvReport.Columns[i++].Width = 80;


            // These columns are hidden but still hold the values that the side panels and the
            // double-click handler read from each row.
            dgvReport.Columns[i].Name = "BARCODE";
            dgvReport.Columns[i].Visible = false;
            i++;
            dgvReport.Columns[i].Name = "REORDERQTY";
            dgvReport.Columns[i].Visible = false;
            i++;
            dgvReport.Columns[i].Name = "AUTOBARCODE";
            dgvReport.Columns[i].Visible = false;
            i++;
            dgvReport.Columns[i].Name = "PRODID";
            dgvReport.Columns[i].Visible = false;
            i++;
            dgvReport.Columns[i].Name = "AMOUNT";
            dgvReport.Columns[i].Visible = false;
            i++;

            dgvReport.Columns[i].Name = "PRODGRPID";
            dgvReport.Columns[i].Visible = true;
            dgvReport.Columns[i].Width = 100;
            i++;

            dgvReport.Columns[i].Name = "BRANDID";
            dgvReport.Columns[i].Visible = true;
            dgvReport.Columns[i++].Width = 80;


            dgvReport.Columns[i].Name = "CATID";
            dgvReport.Columns[i].Visible = false;
            dgvReport.Columns[i++].Width = 60;

            dgvReport.Columns[i].Name = "MAXQTY";
            dgvReport.Columns[i].Visible = false;
            dgvReport.Columns[i++].Width = 60;

            dgvReport.Columns[i].Name = "MINQTY";
            dgvReport.Columns[i].Visible = false;
            dgvReport.Columns[i++].Width = 60;

            dgvReport.Columns[i].Name = "OPENINGVAL";
            dgvReport.Columns[i].Visible = false;
            dgvReport.Columns[i++].Width = 120;

            dgvReport.Columns[i].Name = "RECEIPTVAL";
            dgvReport.Columns[i].Visible = false;
            dgvReport.Columns[i++].Width = 80;

            dgvReport.Columns[i].Name = "ISSUEVAL";
            dgvReport.Columns[i].Visible = false;
            dgvReport.Columns[i++].Width = 80;


            dgvReport.Columns[i].Name = "CLOSEVAL";
            dgvReport.Columns[i++].Width = 60;

            dgvReport.Columns[i].Name = "PURCHASEPRICE";

            // The image column is added after the fixed columns and only in app-global image mode.
            // Every other use of PRODIMG is guarded by the same condition.
            if (ZenbeVia.General.IS_APP_GLOBAL && IsProductwithimage)
            {
                try
                {
                    DataGridViewImageColumn imageColumn = new DataGridViewImageColumn();
                    {
                        imageColumn.Name = "PRODIMG";
                        imageColumn.HeaderText = "Image";
                        imageColumn.ImageLayout = DataGridViewImageCellLayout.Stretch;
                    }
                    dgvReport.Columns.Add(imageColumn);
                    dgvReport.Columns["PRODIMG"].Width = 75;
                }
                catch (Exception)
                {

                }
            }

            // Numeric columns are right aligned, using the alignment set on OPENINGQTY.
            dgvReport.Columns["OPENINGQTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["RECEIPTQTY"].DefaultCellStyle.Alignment = dgvReport.Columns["OPENINGQTY"].DefaultCellStyle.Alignment;
            dgvReport.Columns["ISSUEQTY"].DefaultCellStyle.Alignment = dgvReport.Columns["OPENINGQTY"].DefaultCellStyle.Alignment;
            dgvReport.Columns["CLOSEQTY"].DefaultCellStyle.Alignment = dgvReport.Columns["OPENINGQTY"].DefaultCellStyle.Alignment;
            dgvReport.Columns["CLOSEVAL"].DefaultCellStyle.Alignment = dgvReport.Columns["OPENINGQTY"].DefaultCellStyle.Alignment;
            dgvReport.Columns["AMOUNT"].DefaultCellStyle.Alignment = dgvReport.Columns["OPENINGQTY"].DefaultCellStyle.Alignment;

          

        }

        #endregion

        #endregion

        /// <summary>
        /// Hides the other two panels, toggles the branch panel, lines it up with the form's right
        /// edge, and loads the current row.
        /// </summary>
        private void btnStockList_Click(object sender, EventArgs e)
        {
            pnlSerial.Visible= false;
            pnlWarehousewiseStock.Visible = false;
            this.pnlBranchwiseStock.Visible = !this.pnlBranchwiseStock.Visible;
            this.pnlBranchwiseStock.Left = this.ClientSize.Width - this.pnlBranchwiseStock.Width;
            LoadBranchStock();
        }

        /// <summary>
        /// Shows every branch's stock for the product and auto barcode of the given row, or of the
        /// current row when Rowindex is -1. When the panel is hidden it is only brought to the
        /// front and nothing is loaded.
        /// </summary>
        private void LoadBranchStock(int Rowindex=-1)
        {
            try
            {
               
                pnlBranchwiseStock.BringToFront();
                if (this.pnlBranchwiseStock.Visible == true)
                {
                    DataSet dsResult = new DataSet();
                    {
                        long ProductID = 0;string Autobarcode = "";
                        // With no current row, or on a header or total row whose cells are null,
                        // the reads below throw. The outer catch then leaves the panel showing the
                        // previous product.
                        if (Rowindex == -1) Rowindex = dgvReport.CurrentRow.Index;
                        ProductID = Convert.ToInt64(dgvReport.Rows[Rowindex].Cells["PRODID"].Value.ToString());
                        Autobarcode= dgvReport.Rows[Rowindex].Cells["AUTOBARCODE"].Value.ToString();
                        string productname = dgvReport.Rows[Rowindex].Cells["PRODUCT"].Value.ToString();

                        lblBranchStokProductName.Text = productname;
                        dsResult = new Products().GetAllBranchProductStock(ProductID, Autobarcode);

                        // When synchronisation is on and the server-stock box is ticked, the
                        // server's figures replace the local ones. If the server call fails, the
                        // local result is kept.
                        if (ZenbeVia.Settings.MainSettings.MaintainSynchronization && chkShowServerStock.Checked)
                        {
                            try
                            {
                                dsResult = new SyncFramework().GetAllBranchProductStock(ProductID.ToString(), Autobarcode);
                            }
                            catch (Exception ex)
                            {
                            }
                        }

                        dgvBranchwiseStock.ClearGridView();

                        // An empty first table leaves the grid cleared, so the panel shows only
                        // the product name.
                        if (dsResult.Tables.Count > 0)
                            if (dsResult.Tables[0].Rows.Count > 0)
                            {
                                lblBranchStokProductName.Text = productname;
                                dgvBranchwiseStock.DataSource = dsResult.Tables[0];
                            }
                            else
                            {
                                dgvBranchwiseStock.ClearGridView();
                            }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Hides the other panels, toggles the serial panel, and places it at the right edge with
        /// the branch panel's top.
        /// </summary>
        private void btnSerials_Click(object sender, EventArgs e)
        {
            pnlBranchwiseStock.Visible = false;
            pnlWarehousewiseStock.Visible= false;
            this.pnlSerial.Visible = !this.pnlSerial.Visible;
            this.pnlSerial.Left = this.ClientSize.Width - this.pnlSerial.Width;
            this.pnlSerial.Top = this.pnlBranchwiseStock.Top;
            LoadSerialStock();
        }

        /// <summary>
        /// Lists the serial stock for the given row's product and auto barcode, or for the current
        /// row when Rowindex is -1. It has the same null-row and hidden-panel behaviour as
        /// LoadBranchStock.
        /// </summary>
        private void LoadSerialStock(int Rowindex = -1)
        {
            try
            {
                
                pnlSerial.BringToFront();
                if (this.pnlSerial.Visible == true)
                {
                    DataSet dsResult = new DataSet();
                    {
                        long ProductID = 0; string Autobarcode="";
                        if (Rowindex==-1) Rowindex = dgvReport.CurrentRow.Index;
                        ProductID = Convert.ToInt64(dgvReport.Rows[Rowindex].Cells["PRODID"].Value.ToString());                       
                        Autobarcode  = dgvReport.Rows[Rowindex].Cells["AUTOBARCODE"].Value.ToString();
                        string productname = dgvReport.Rows[Rowindex].Cells["PRODUCT"].Value.ToString();

                        lblSerialProductName.Text = productname;
                        dsResult = new Products().SelectProductWiseSerialStock(ProductID, Autobarcode, 0);

                        dgvSerial.ClearGridView();

                        if (dsResult.Tables.Count > 0)
                            if (dsResult.Tables[0].Rows.Count > 0)
                            {
                                lblSerialProductName.Text = productname;
                                dgvSerial.DataSource = dsResult.Tables[0];

                                // These column names must be in the result. If one is missing, the
                                // exception is caught after the data is bound, and the remaining
                                // column changes are not made.
                                dgvSerial.Columns["SNO"].Visible = false;
                                dgvSerial.Columns["SALESRETURNSLNO"].Visible = false;
                                dgvSerial.Columns["PURCHASERETURNSLNO"].Visible = false;

                                dgvSerial.Columns["COMPANYSNO"].Width = 130;
                                dgvSerial.Columns["OPSTOCK"].Width = 70;
                            }
                            else
                            {
                                dgvSerial.ClearGridView();
                            }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void dgvReport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Connected to both cbBranch and cbBranch1. It rebuilds the report only while chkBranch1
        /// is ticked, and clears the grid first for the same index reason as Refresh.
        /// </summary>
        private void cbBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (chkBranch1.Checked)
            {

                dgvReport.Rows.Clear();
                generateReport();
            }
        }

        /// <summary>
        /// Hides the other panels, toggles the warehouse panel and loads the current row. If there
        /// is no current row, the exception hides the panel again.
        /// </summary>
        private void btnWarehouseStockList_Click(object sender, EventArgs e)
        {
            try
            {

                pnlBranchwiseStock.Visible = false;
                pnlSerial.Visible = false;
                this.pnlWarehousewiseStock.Visible = !this.pnlWarehousewiseStock.Visible;
                this.pnlWarehousewiseStock.Left = this.ClientSize.Width - this.pnlWarehousewiseStock.Width;
                LoadWarehouseStock(dgvReport.CurrentRow.Index);
            }
            catch (Exception)
            {
                pnlWarehousewiseStock.Visible = false;
            }
        }

        /// <summary>
        /// Shows the product's stock in each warehouse. The query uses only the product ID; the
        /// row's auto barcode is used only as the panel label. Unlike the other two loaders, this
        /// one does not bring its panel to the front.
        /// </summary>
        private void LoadWarehouseStock(int RowIndex)
        {
            try
            {
                
                if (pnlWarehousewiseStock.Visible == true)
                {
                    DataSet dsResult = new DataSet();
                    {
                        long ProductID = 0;
                        ProductID = Convert.ToInt64(dgvReport.Rows[RowIndex].Cells["PRODID"].Value.ToString());
                        string Autobarcode = dgvReport.Rows[RowIndex].Cells["AUTOBARCODE"].Value.ToString();

                        dsResult = new Products().GetAllProductStockWarehouseWiseUsingAutobarcode(ProductID);

                        dgvWarehouseWiseStock.ClearGridView();

                        lblWarehouseStockProductName.Text = Autobarcode;

                        if (dsResult.Tables.Count > 0)
                            if (dsResult.Tables[0].Rows.Count > 0)
                            {
                                lblWarehouseStockProductName.Text = Autobarcode;
                                dgvWarehouseWiseStock.DataSource = dsResult.Tables[0];
                                // The product ID column that comes back with the result is hidden
                                // because the panel already belongs to one product.
                                dgvWarehouseWiseStock.Columns["PRODID"].Visible = false;
                            }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
