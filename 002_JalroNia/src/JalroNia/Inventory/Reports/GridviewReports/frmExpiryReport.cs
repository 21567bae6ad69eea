/*
 * Builds an expiry report grid by running the stored procedure INVPROC43 with this form's filter
 * fields. It then regroups the returned rows by brand into a new table, with a blue header row for
 * each brand, a subtotal row after each brand and a grand total at the end. Callers set the public
 * filter ids and names before the form loads. Load runs the query and builds the title, and Shown
 * applies the bold and blue row styles again. The Red and Blue strings carry row indices from
 * formatStockReport to that styling code, and Refresh reruns the whole query-and-format path.
 */
using ZenbeVia.Windows.Forms;
using System;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using System.Drawing;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Data;
using DevExpress.XtraPrinting;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmExpiryReport: ReportForm
    {
        /// <summary>
        /// Filter ids sent to the procedure; the Load title names a filter only when its id is
        /// above zero.
        /// </summary>
        public long ProductGroupID;
        public long ProductID;
        public long BrandID;
        public long ProductCategoryID;
        public long WarehouseID;
        public long SupplierID;
        public long Barcode;
        public long SectionID;
        public DateTime FromDate ;
        public DateTime ToDate;
        public string SubTitle;
        public string ProductGroup;
        public string Product;
        public string Brand;
        public string Category;
        public string Warehouse;
        public string Supplier;
        public string Section;
        /// <summary>
        /// Cleared at the start of each formatStockReport run; the brand grouping itself uses local
        /// totals.
        /// </summary>
        double GtStock;
        double GtStockValue;
        double TotStk;
        double TotStkValue;
        public string StockLevel;
        public bool ShowBatchDetails;
        public string StockValueMethod;

        /// <summary>
        /// Semicolon-terminated lists of dtAllData row indices, e.g. "3;6;": Red holds subtotal
        /// rows to bold and Blue holds brand header rows to show bold and blue. They start empty
        /// here and formatStockReport appends to them.
        /// </summary>
        string Red;
        string Blue;
        public frmExpiryReport()
        {
            FromDate = General.SoftwareDate.Date;
            ToDate = General.SoftwareDate.Date;
            SubTitle = "";
            Product = "";
            ProductGroup = "";
            Brand = "";
            Category = "";
            Warehouse = "";
            Supplier = "";
            Section = "";
            GtStock = 0;
            GtStockValue = 0;
            TotStk = 0;
            TotStkValue = 0;
            StockLevel = "A";
            ShowBatchDetails = false;
            StockValueMethod = "A";
            Red = "";
            Blue = "";
            InitializeComponent();

            // Product, group, category, brand and section start at -1, while WarehouseID and
            // SupplierID keep the long default of 0; in both cases the Load title adds no text for
            // them.
            ProductID = ProductGroupID = ProductCategoryID = BrandID = SectionID = -1;

            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);

            // Opens inside the main MDI window held in General.objFrmMain.
            MdiParent = General.objFrmMain;
            btnRefresh.Click += btnRefresh_Click;
            btnOptions.Click += btnOptions_Click;
            ReportCode = "INVR3799";
            FormCode = "INVR110";
            dgvReport.ControlCode = "INVR6281";
            dgvReport.GridViewCode = "INVR6280";
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            // Seeds the dialog with the current filter ids, batch option, value method and dates,
            // then shows it modally.
            frmExpiryReportDialog frmSD = new frmExpiryReportDialog();

            frmSD.ProductGroupID = ProductGroupID;
            frmSD.ProductID = ProductID;
            frmSD.BrandID = BrandID;
            frmSD.SectionID = SectionID;
            frmSD.ProductCategoryID = ProductCategoryID;
            frmSD.SupplierID = SupplierID;
            frmSD.ShowBatchDetails = ShowBatchDetails;
            frmSD.StockValueMethod = StockValueMethod;
            frmSD.dtpFromDate.Value = FromDate;
            frmSD.dtpToDate.Value = ToDate;
            frmSD.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        /// <summary>
        /// When the first returned table has no rows, formatting is skipped and the grid keeps
        /// whatever it showed before.
        /// </summary>
        private void generateReport()
        {
            //Report
            DataSet ds = new DataSet();
            ds = getExpiryReport();

            if (ds.Tables[0].Rows.Count > 0)
            {
                DataTable dt = new DataTable();
                dt = ds.Tables[0];
                formatStockReport(dt);
            }
        }

        private DataSet getExpiryReport()
        {
            DataSet DS = new DataSet();

            // Name/value pairs for the procedure: BranchID comes from General and the rest from
            // this form's fields.
            Object[,] param = {
                { "@BranchID", ZenbeVia.General.BRANCHID },
                { "@ProductGroupID" , ProductGroupID},
                { "@ProductID", ProductID },
                { "@BrandID", BrandID },
                { "@ProductCatID", ProductCategoryID },
                { "@WarehouseID", WarehouseID },
                { "@FromDate", FromDate },
                { "@ToDate", ToDate },
                { "@SupplierID", SupplierID },
                { "@StkValue", StockValueMethod },
            };

            DS = DB.ExecuteQuery_SP("INVPROC43", param);
            return DS;
        }

        /// <summary>
        /// Rewrites the source rows into dtAllData, where all values are strings. Each source row
        /// adds one row and each brand change adds two more. They are filled as brand header, data
        /// rows, then a subtotal before the next header.
        /// </summary>
        private void formatStockReport(DataTable dt)
        {
            // summarising for brands
            //brand names to be inserted above group of data
            string BrandName = null;//flag for holding current BrandName
            //for grouping the brand in dgv and showing totalStock and totstkvalue
            GtStock = 0;
            GtStockValue = 0;
            TotStk = 0;
            TotStkValue = 0;
            //for grouping brand
            int nrows = dt.Rows.Count;//to find the row count to avoid unwanted/empty rows
            //HeaderWise Insert
            DataTable dtAllData = new DataTable();
            dtAllData.Columns.Add("BRANDNAME");
            dtAllData.Columns.Add("BatchCode");
            dtAllData.Columns.Add("CategoryName");
            dtAllData.Columns.Add("ProductName");
            dtAllData.Columns.Add("BatchID");
            dtAllData.Columns.Add("CurrStock");
            dtAllData.Columns.Add("B");
            dtAllData.Columns.Add("CurrStockValue");
            dtAllData.Columns.Add("A");
            dtAllData.Columns.Add("CostPrice");
            dtAllData.Columns.Add("WarehouseName");
            dtAllData.Columns.Add("SupplierName");
            dtAllData.Columns.Add("InwardDate");
            dtAllData.Columns.Add("ProductID");
            dtAllData.Columns.Add("ExpDate");

            DataRow dRow = dt.NewRow();
            dt.Rows.Add(dRow);

            // TotPurRet and TotSale sum CurrStock and CurrStockValue over every source row for the
            // grand total, while TotGrpStk and TotGrpStkVal hold only the current brand.
            double TotPurRet = 0;
            double TotSale = 0;

            double TotGrpStk = 0;
            double TotGrpStkVal = 0;
            // Index of the next dtAllData row to fill; rows are added ahead of it, so j never
            // reaches past the last added row.
            int j = 0;

            for (int i = 0; i < nrows; i++)//this 'for  statement' is for adding an empty row in the table for assigning brand names.
            {
                dRow = dtAllData.NewRow();
                dtAllData.Rows.Add(dRow);
                TotPurRet = TotPurRet + General.Val(dt.Rows[i]["CurrStock"].ToString());
                TotSale = TotSale + General.Val(dt.Rows[i]["CurrStockValue"].ToString());

                // The first row also counts as a brand change because BrandName starts as null, so
                // a brand that is really blank also gets a header row.
                if (BrandName != dt.Rows[i]["BrandName"].ToString())//This is for summarising the brand name and their total stock and tot stkvaluse
                {
                    dRow = dtAllData.NewRow();
                    dtAllData.Rows.Add(dRow);
                    if (BrandName != null)
                    {
                        // The previous brand's subtotal goes in the row right after its last data
                        // row, and its index is recorded in Red.
                        dtAllData.Rows[j]["ProductName"] = "Total";
                        dtAllData.Rows[j]["CurrStock"] = TotGrpStk.ToString(General.GetNumericFormat());
                        dtAllData.Rows[j]["CurrStockValue"] = TotGrpStkVal.ToString(General.GetNumericFormat());
                        TotGrpStk = 0;
                        TotGrpStkVal = 0;
                        Red = Red + j.ToString() + (";");//To get the colour for red for row totals
                        j++;
                    }

                    // The new brand gets a header row, recorded in Blue, and the current row's
                    // amounts start its group totals.
                    BrandName = dt.Rows[i]["BrandName"].ToString();
                    dRow = dtAllData.NewRow();
                    dtAllData.Rows.Add(dRow);
                    dtAllData.Rows[j]["BRANDNAME"] = BrandName;
                    Blue = Blue + j.ToString() + (";");//To get blue color values for brands

                    TotGrpStk = TotGrpStk + General.Val(dt.Rows[i]["CurrStock"].ToString());
                    TotGrpStkVal = TotGrpStkVal + General.Val(dt.Rows[i]["CurrStockValue"].ToString());

                    j++;

                }
                else
                {
                    TotGrpStk = TotGrpStk + General.Val(dt.Rows[i]["CurrStock"].ToString());
                    TotGrpStkVal = TotGrpStkVal + General.Val(dt.Rows[i]["CurrStockValue"].ToString());

                }

                // Fills the data row. CategoryName receives BRANDNAME, BatchID receives ExpDays,
                // and B and A receive the batch-wise stock and value; WarehouseName is not filled
                // here.
                dtAllData.Rows[j]["BatchCode"] = dt.Rows[i]["BatchCode"].ToString();
                dtAllData.Rows[j]["ProductName"] = dt.Rows[i]["ProductName"].ToString();
                dtAllData.Rows[j]["ProductID"] = dt.Rows[i]["ProductID"].ToString();
                dtAllData.Rows[j]["CategoryName"] = dt.Rows[i]["BRANDNAME"].ToString();
                dtAllData.Rows[j]["CurrStock"] = General.Val(dt.Rows[i]["CurrStock"].ToString()).ToString(General.GetNumericFormat());
                dtAllData.Rows[j]["ExpDate"] = dt.Rows[i]["ExpDate"].ToString();
                dtAllData.Rows[j]["SupplierName"] = dt.Rows[i]["SupplierName"].ToString();
                dtAllData.Rows[j]["CostPrice"] = General.Val(dt.Rows[i]["CostPrice"].ToString()).ToString(General.GetNumericFormat());
                dtAllData.Rows[j]["B"] = General.Val(dt.Rows[i]["BatchWiseCurrStock"].ToString()).ToString(General.GetNumericFormat());
                dtAllData.Rows[j]["CurrStockValue"] = General.Val(dt.Rows[i]["CurrStockValue"].ToString()).ToString(General.GetNumericFormat());
                dtAllData.Rows[j]["A"] = General.Val(dt.Rows[i]["BatchWiseCurrStockValue"].ToString()).ToString(General.GetNumericFormat());
                dtAllData.Rows[j]["BatchID"] = dt.Rows[i]["ExpDays"].ToString();
                dtAllData.Rows[j]["InwardDate"] = dt.Rows[i]["InwardDate"].ToString();

                j++;
            }

            // One added but unfilled row always remains at j after the loop, because the first
            // brand adds two rows but fills only its header. The last brand's subtotal goes there.
            // For brands A, A, B the rows are: header A, A1, A2, Total, header B, B1, Running
            // Total (row 6), and then the grand Total at row 7.
            dtAllData.Rows[j]["ProductName"] = "Running Total";//This is for the run total for the totla
            dtAllData.Rows[j]["CurrStock"] = TotGrpStk.ToString(General.GetNumericFormat()); ;
            dtAllData.Rows[j]["CurrStockValue"] = TotGrpStkVal.ToString(General.GetNumericFormat());

            TotGrpStk = 0;
            TotGrpStkVal = 0;
            Red = Red + j.ToString() + (";");////To get the colour for red for row Totals 
            j++;


            // The grand total row is the final row of dtAllData, at index j.
            dRow = dtAllData.NewRow();
            dtAllData.Rows.Add(dRow);
            dtAllData.Rows[j]["ProductName"] = ("Total");
            dtAllData.Rows[j]["CurrStock"] = TotPurRet.ToString(General.GetNumericFormat());
            dtAllData.Rows[j]["CurrStockValue"] = TotSale.ToString(General.GetNumericFormat());

            dgvReport.DataSource = dtAllData;

            dgvReport.Columns["CurrStock"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["CurrStockValue"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["CostPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["A"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["B"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvReport.Columns["BRANDNAME"].Width = 150;
            dgvReport.Columns["BatchCode"].Width = 70;
            dgvReport.Columns["CategoryName"].Width = 90;
            dgvReport.Columns["ProductName"].Width = 180;
            dgvReport.Columns["BatchID"].Width = 100;
            dgvReport.Columns["CurrStock"].Width = 80;
            dgvReport.Columns["B"].Width = 90;
            dgvReport.Columns["CurrStockValue"].Width = 100;
            dgvReport.Columns["A"].Width = 90;
            dgvReport.Columns["CostPrice"].Width = 80;
            dgvReport.Columns["WarehouseName"].Width = 150;
            dgvReport.Columns["SupplierName"].Width = 150;
            dgvReport.Columns["InwardDate"].Width = 150;
            dgvReport.Columns["ExpDate"].Width = 100;

            // Bolds the grand total row.
            dgvReport.SetRowBold(j); //Setting the total Row as bold

            try
            {
                // The trailing ';' leaves an empty last element after Split, hence Length - 1. Any
                // conversion or index exception ends the loop and is caught without effect.
                string[] redarr = Red.Split(';');
                for (int i = 0; i < redarr.Length - 1; i++)
                {
                    dgvReport.SetRowBold(Convert.ToInt32(redarr[i]));
                }
            }
            catch (Exception) { }

            try
            {
                string[] bluearr = Blue.Split(';');
                for (int i = 0; i < bluearr.Length - 1; i++)
                {
                    dgvReport.Rows[Convert.ToInt32(bluearr[i])].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                    dgvReport.Rows[Convert.ToInt32(bluearr[i])].DefaultCellStyle.ForeColor = Color.Blue;
                }
            }
            catch (Exception) { }

            // ProductID stays in the data but is hidden from the grid.
            dgvReport.Columns["ProductID"].Visible = false;
        }

        /// <summary>
        /// Applies the same Red and Blue styling as the end of formatStockReport again, using the
        /// current contents of both strings; called from Shown.
        /// </summary>
        private void BoldGridlines()//mark gridlines to bold
        {
            try
            {
                string[] redarr = Red.Split(';');
                for (int i = 0; i < redarr.Length - 1; i++)
                {
                    dgvReport.SetRowBold(Convert.ToInt32(redarr[i]));
                }
            }
            catch (Exception) { }

            try
            {
                string[] bluearr = Blue.Split(';');
                for (int i = 0; i < bluearr.Length - 1; i++)
                {
                    dgvReport.Rows[Convert.ToInt32(bluearr[i])].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                    dgvReport.Rows[Convert.ToInt32(bluearr[i])].DefaultCellStyle.ForeColor = Color.Blue;
                }
            }
            catch (Exception) { }
        }

        private void frmExpiryReport_Load(object sender, EventArgs e)
        {
            // The grid is filled before the title is built, and Load runs before Shown restyles
            // the rows.
            generateReport();
            lblReportTitle.Text = ("ExpiryReport");
            if (ProductID > 0)
            {
                lblReportTitle.Text += " - " + Product;// for product filter
            }
            if (ProductGroupID > 0)
            {
                lblReportTitle.Text += " - " + ProductGroup;// for product Group filter
            }
            if (BrandID > 0)
            {
                lblReportTitle.Text += " - " + Brand;// for product Brand filter
            }
            if (ProductCategoryID > 0)
            {
                lblReportTitle.Text += " - " + Category;// for Product Category filter
            }
            // The warehouse and supplier filters also append the whole label text so far to the
            // window Text. For example, "Expiry Report" with warehouse "Main" becomes "Expiry
            // ReportExpiryReport - Main".
            if (WarehouseID > 0)
            {
                lblReportTitle.Text += " - " + Warehouse;// for Warehouse filter
                this.Text += lblReportTitle.Text;
            }
            if (SupplierID > 0)
            {
                lblReportTitle.Text += " - " + Supplier;// for Supplier filter
                this.Text += lblReportTitle.Text;
            }
            if (SectionID > 0)
            {
                lblReportTitle.Text += " - " + Section;
            }
            // Dates are shown as dd/MM/yyyy.
            lblReportTitle.Text += "(from " + FromDate.ToString("dd/MM/yyyy") + " to " + ToDate.ToString("dd/MM/yyyy");
        }

        private void frmExpiryReport_Shown(object sender, EventArgs e)
        {
            // Bolds the last grid row, then applies the Red and Blue marks again; nothing is done
            // when the grid has no rows.
            if (dgvReport.Rows.Count > 0)
            {
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                BoldGridlines();
            }
        }
    }
}
