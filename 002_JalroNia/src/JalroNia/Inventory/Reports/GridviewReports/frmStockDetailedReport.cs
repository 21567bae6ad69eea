/*
 * Shows a stock report in a grid: it fetches rows from a stored procedure using the filter fields,
 * binds and sizes the columns, adds one blank row that is then filled as a TOTAL row, and builds
 * the title text. Load and Refresh both run the same fetch, format and summarise sequence, and
 * Shown then bolds the last row. The caller sets the public filter fields before the form loads,
 * because Load runs the query straight away. Double-clicking a row opens a stock ledger form for
 * that row's product.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    #region Class declaration
      public class frmStockDetailedReport : ReportForm
    {
    #endregion

        /// <summary>
        /// These filter IDs default to -1 and are passed to the stored procedure exactly as set, so
        /// a caller that sets none sends -1 for each.
        /// </summary>
        public long ProductGroupID=-1;
        public long ProductID=-1;
        public long BrandID=-1;
        public long ProductCategoryID=-1;
        /// <summary>
        /// WarehouseID is not a query parameter here; it only controls the title suffix and is
        /// handed on to the ledger form.
        /// </summary>
        public long WarehouseID=-1;
        public string SubTitle;
        public string Warehouse;
        /// <summary>
        /// AsonDate appears in the title and becomes the ledger form's end date.
        /// </summary>
        public DateTime AsonDate;

        private IContainer components = null;


        /// <summary>
        /// Constructor of this form
        /// </summary>
        public frmStockDetailedReport()
        {
            try
            {
                SubTitle = "";
                Warehouse = "";
                AsonDate = General.SoftwareDate.Date;

                InitializeComponent();

                // This runs after InitializeComponent because that method assigns this.Name, which
                // is the key used to find an already open copy of the form.
                if (CloseFormIfOpened) CloseOpenedForm(this.Name);
                this.MdiParent = General.objFrmMain;

                btnOptions.Click += new EventHandler(btnOptions_Click);
                dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);


            
                this.ReportCode = "STOCKDETAILOptions";
                this.FormCode = "STCKDTL";
                dgvReport.ControlCode = "STOCKDTLGRID";
                dgvReport.GridViewCode = "GRDSTOCKDTL";
            }
            catch (Exception ex)
            {
                ErrorLog.Log(this, "frmStockDetailedReport", "frmStockDetailedReport", ex);
                MessageBox.Show(ex.Message);
            }
        }

        #region Control Events

        /// <summary>
        /// Method for handling btnOptions click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnOptions_Click(object sender, EventArgs e)
        {
            // The dialog is shown modally with copies of the four product filters.
            frmStockReportDialogue frmOptions = new frmStockReportDialogue();
            frmOptions.ProductGroupID = this.ProductGroupID;
            frmOptions.ProductID = this.ProductID;
            frmOptions.BrandID = this.BrandID;
            frmOptions.ProductCategoryID = this.ProductCategoryID;
            frmOptions.ShowDialog();
        }

        /// <summary>
        /// Method for handling refresh button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }
        #endregion

        #region Report Specific Functions

        /// <summary>
        /// Generates the report based on criteria selected
        /// </summary>
        private void generateReport()
        {
            // The order of these steps matters: formatStockReport appends the blank row, and
            // CalculateSummary writes into the last grid row, so swapping them would overwrite a
            // real data row.
            DataSet ds = new DataSet();
                          
            ds = getStockReport();
            formatStockReport(ds);
            CalculateSummary();
        }

        /// <summary>
        /// Gets the stock details from the server.
        /// </summary>
        /// <returns></returns>
        private DataSet getStockReport()
        {
            DataSet ds = new DataSet();
            // Each row of this two-dimensional array is a parameter name paired with its value for
            // the stored procedure.
            object[,] obj = { 
                              {"BRANCHID", General.BRANCHID},
                              {"PRODUCTGRPID", ProductGroupID},
                              {"PRODUCTID", ProductID},
                              {"BRANDID", BrandID},
                              {"CATEGORYID", ProductCategoryID} };

            ds = DB.ExecuteQuery_SP("SP_Rpt_Stockdetailed", obj);           
            
            return ds;
        }

        /// <summary>
        /// Formats the stock report along with a summary row.
        /// </summary>
        /// <param name="ds"></param>
        private void formatStockReport(DataSet ds)
        {
            // If no table comes back, the grid keeps its previous data and title, yet
            // CalculateSummary still runs on those rows.
            if (ds.Tables.Count > 0)
            {
                // The column names below must match the procedure's result columns; a missing name
                // throws on lookup.
                dgvReport.DataSource = ds.Tables[0];

                dgvReport.Columns["BRANCHID"].Visible = false;  // This column is no more needed and should be made invisible.
                dgvReport.Columns["Sl No"].Width = 50;
                dgvReport.Columns["Product"].Width = 100;
                dgvReport.Columns["Opening Qty"].Width = 80;
                dgvReport.Columns["Opening Rate"].Width = 80;
                dgvReport.Columns["Opening Amt"].Width = 80;
                dgvReport.Columns["Unit"].Width = 50;
                dgvReport.Columns["Purchase Qty"].Width = 80;
                dgvReport.Columns["Purchase Rate"].Width = 80;
                dgvReport.Columns["Sales Qty"].Width = 80;
                dgvReport.Columns["Stock Qty"].Width = 100;
                dgvReport.Columns["Avg. Cost"].Width = 80;
                dgvReport.Columns["Value"].Width = 90;
                dgvReport.Columns["Rate"].Width = 80;

                // Creating summary data row
                // First create the DataRow Instance

                DataRow myDataRow = ds.Tables[0].NewRow();

                // Then add the new row to the collection.

                ds.Tables[0].Rows.Add(myDataRow);
                
                // The grouping label is read from the first grid row's "Show Stock By" cell, so
                // that column must be present in the results.
                lblReportTitle.Text = "STOCK REPORT by " + dgvReport.Rows[0].Cells["Show Stock By"].Value.ToString();
                // The warehouse name is added only when WarehouseID has been set above its default
                // of -1.
                if (WarehouseID > -1) lblReportTitle.Text = lblReportTitle.Text + " of " + Warehouse;
                lblReportTitle.Text = lblReportTitle.Text + " as on " + AsonDate.ToString("dd-MMM-yyyy");
            }
        }

        /// <summary>
        /// Calculate Summaries and Formats the stock report along with a summary row.
        /// </summary>
        private void CalculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                // The last row is the blank row added in formatStockReport; with 10 data rows the
                // grid has 11 rows and lastrow is 10.
                int lastrow = (dgvReport.Rows.Count - 1);
                dgvReport.Rows[lastrow].Cells["Product"].Value = "TOTAL";
                // Only Opening Amt and Value are totalled, and both are written as text in the
                // currency format.
                dgvReport.Rows[lastrow].Cells["Opening Amt"].Value = dgvReport.CalculateColumnSum("Opening Amt").ToString(General.GetCurrencyFormat());
                dgvReport.Rows[lastrow].Cells["Value"].Value = dgvReport.CalculateColumnSum("Value").ToString(General.GetCurrencyFormat());
            }
        }

        /// <summary>
        /// Sets the last row in bold
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmStockDetailedReport_Shown(object sender, EventArgs e)
        {
            // This runs on Shown rather than Load, so the TOTAL row already exists when it is made
            // bold.
            if (dgvReport.Rows.Count > 0)
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }
        #endregion

        /// <summary>
        /// Handling the load event of the form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmStockDetailedReport_Load(object sender, EventArgs e)
        {
            generateReport();
        }

        /// <summary>
        /// Method for handling grid cell double click.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Prefixing "0" turns a null or empty ProductID into "0", which gives 0; "57"
                // becomes "057", which gives 57. Any failure, including a header double-click
                // where RowIndex is -1, is caught below and ignored.
                long productid = Convert.ToInt64("0" + dgvReport.Rows[e.RowIndex].Cells["ProductID"].Value?.ToString());
                frmStockLedgerReport frmReport = new frmStockLedgerReport();
                frmReport.ProductID = productid;
                frmReport.ProductName1 = this.ProductName;
                frmReport.WarehouseID = this.WarehouseID;
                frmReport.ToDate = this.AsonDate;
                frmReport.FromDate = General.FINANCIALPERIODFROM;
                // The ledger form is parented to whichever form is active at the time of the
                // double-click.
                frmReport.MdiParent = System.Windows.Forms.Form.ActiveForm;
                frmReport.Show();
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this sets the form Name that CloseOpenedForm uses and hooks the Load
        /// and Shown handlers that drive the report.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblReportTitle.Location = new Point(7, 20);
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(898, 584);
            this.Name = "frmStockDetailedReport";
            this.Text = "Stock Detailed Report";
            this.Load += new EventHandler(this.frmStockDetailedReport_Load);
            this.Shown += new EventHandler(this.frmStockDetailedReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
