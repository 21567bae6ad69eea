/*
 * Runs a stored procedure over a stock date range and a sales date range and shows, per product,
 * the quantity, current stock, last sale, last supplier and last cost in a grid, ending with a
 * bold total row. The caller sets the public fields before the form loads. Load builds the title
 * from those fields and runs the report, and Refresh runs it again. Each run goes from
 * generateReport to getSummaryReport, then formatReport, then calculateSummary, all sharing the
 * one dgvReport grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using DevExpress.XtraEditors;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmUnsoldProducts : ReportForm
    {

        /// <summary>
        /// FromDate and ToDate, and the two sales dates, go straight into the query parameters and
        /// the second title line.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        public DateTime FromDateSales;
        public DateTime ToDateSales;
        /// <summary>
        /// BranchName and BranchID change only the title; the query takes its branch from
        /// General.BRANCHID.
        /// </summary>
        public string BranchName;
        public string SalesRoute;
        public long BranchID;
        /// <summary>
        /// Minus one means no sales route; the Options dialog leaves its route box unchecked in
        /// that case.
        /// </summary>
        public long SalesRouteID;

        #region Constructor

        public frmUnsoldProducts()
        {
            BranchName = "";
            SalesRoute = "";
            // The empty-string and minus-one defaults are the "not chosen" markers that Load and
            // btnOptions_Click test for.
            BranchID = -1;
            SalesRouteID = -1;
            InitializeComponent();

            // This runs after InitializeComponent because that is where Name is set to
            // "frmUnsoldProducts", the name passed on.
            if (this.CloseFormIfOpened == true)
                CloseOpenedForm(this.Name);

            MdiParent = General.objFrmMain;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);

        }

        #endregion


        #region Function

        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            // Copies the current criteria into a new dialog, so it opens showing the ranges and
            // route of the report on screen.
            frmUnsoldProductsDialog dlg = new frmUnsoldProductsDialog();
            dlg.FromDate = FromDate;
            dlg.ToDate =ToDate;
            dlg.dtpFromSales.Value = FromDateSales;
            dlg.dtpToSales.Value = ToDateSales;
            dlg.cbSalesRoute.SelectedValue =SalesRouteID;
            if (SalesRouteID != -1)
            {
                dlg.chkSalesRoute.Checked = true;
            }
            dlg.Type = "Customer Balance";
            dlg.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        private void generateReport()
        {
            dgvReport.DataSource = null;
            DataSet ds = new DataSet();
            ds = getSummaryReport();



            // Only the first table is read. The grid is cleared of earlier rows first, so a
            // refresh with no results shows an empty report.
            dgvReport.Rows.Clear();
            if (ds.Tables[0].Rows.Count > 0)
            {
                formatReport(ds);
                calculateSummary();
               

            }
        }

        /// <summary>
        /// Each parameter pairs a name with a value, and the names must match the procedure's
        /// parameters as spelled here.
        /// </summary>
        private DataSet getSummaryReport()
        {
            DataSet ds = new DataSet();
            object[,] pValue ={
                                    {"@BranchID",General.BRANCHID},   
                                    {"@FormDate",FromDate.Date},
                                    {"@ToDate",ToDate.Date},                                   
                                    {"@FormDateSales",FromDateSales.Date},
                                    {"@ToDateSales",ToDateSales.Date},
                                    {"@SalesRouteID",SalesRouteID},
                              };

            ds = DB.ExecuteQuery_SP("sp_UnsoldProducts", pValue);





            return ds;

        }

        /// <summary>
        /// Grid columns are fixed by position, and each is filled from the named source column,
        /// such as CurrentStockQty into "Stock Qty", as text.
        /// </summary>
        private void formatReport(DataSet ds)
        {

            try
            {
                // row tracks the grid row just added; it matches i because generateReport clears
                // the grid first.
                int row = 0;
                dgvReport.ColumnCount = 7;
                dgvReport.Columns[0].Name = "ID";
                dgvReport.Columns[0].Width = 60;
                dgvReport.Columns[1].Name = "Name";
                dgvReport.Columns[1].Width = 180;
                dgvReport.Columns[2].Name = "Qty";
                dgvReport.Columns[2].Width = 60;
                dgvReport.Columns[3].Name = "Stock Qty";
                dgvReport.Columns[3].Width = 80;
                dgvReport.Columns[4].Name = "Last Sold";
                dgvReport.Columns[4].Width = 80;
                dgvReport.Columns[5].Name = "Last Supplier";
                dgvReport.Columns[5].Width = 180;
                dgvReport.Columns[6].Name = "Last Cost";
                dgvReport.Columns[6].Width = 70;

              
                if (ds.Tables.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dgvReport.Rows.Add();
                        dgvReport.Rows[row].Cells[0].Value = ds.Tables[0].Rows[i]["ID"].ToString();
                        dgvReport.Rows[row].Cells[1].Value = ds.Tables[0].Rows[i]["Name"].ToString();
                        dgvReport.Rows[row].Cells[2].Value = ds.Tables[0].Rows[i]["Qty"].ToString();
                        dgvReport.Rows[row].Cells[3].Value = ds.Tables[0].Rows[i]["CurrentStockQty"].ToString();
                        dgvReport.Rows[row].Cells[4].Value = ds.Tables[0].Rows[i]["LastSold"].ToString();
                        dgvReport.Rows[row].Cells[5].Value = ds.Tables[0].Rows[i]["LastSupplierName"].ToString();
                        dgvReport.Rows[row].Cells[6].Value = ds.Tables[0].Rows[i]["LastCost"].ToString();

                        row++;
                    }
                }

            }
            catch (Exception) { }



            dgvReport.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Appends one row labelled "Total Qty:" whose Qty cell holds the sum of column 2,
        /// formatted with General.GetNumericFormat, and bolds it.
        /// </summary>
        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                dgvReport.Rows.Add(1);
                int row = 0;
                row = dgvReport.Rows.Count - 1;

                dgvReport.Rows[row].Cells[1].Value = "Total Qty:";

                dgvReport.Rows[row].Cells[2].Value = dgvReport.CalculateColumnSum(2).ToString(General.GetNumericFormat());
                dgvReport.SetRowBold(row);
            }
        }
        #endregion

        private void frmUnsoldProducts_Load(object sender, EventArgs e)
        {
            // Builds the label in steps: with BranchName "North" it becomes "Unsold
            // Products-North", and a second line then shows the stock range and the sales range.
            this.Text = lblReportTitle.Text = "Unsold Products";

            if (BranchID > -1)
            {
                lblReportTitle.Text = lblReportTitle.Text + "-" + BranchName;

                this.Text = this.Text + lblReportTitle.Text;
            }

            if (SalesRoute != "")
            {
                lblReportTitle.Text = lblReportTitle.Text + "(" + SalesRoute;
            }

            lblReportTitle.Text = lblReportTitle.Text + "\n" + FromDate.ToString("dd-MMM-yyyy") + " To " + ToDate.ToString("dd-MMM-yyyy") + "( " + FromDateSales.ToString("dd-MMM-yyyy") + " To " + ToDateSales.ToString("dd-MMM-yyyy");

            // The report is generated only after the title is set, so both reflect the same
            // fields.
            generateReport();
        }

        /// <summary>
        /// Bolds the last row, which is the total row, again once the form is first displayed.
        /// </summary>
        private void frmUnsoldProducts_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0)
            {
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
            }
        }


    }
}
