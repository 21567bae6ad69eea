/*
 * Shows a net sales summary in a grid, filtered by the public fields a caller sets before the form
 * is shown. On Load the form builds a title from those fields and calls generateReport.
 * generateReport runs a stored procedure and binds a copy of its first table. It then formats the
 * money columns and fills an appended bold "Summary" row with column totals. The Options button
 * copies the current filters into frmNetSaleRptDialog. Double-clicking a row opens that row's
 * transaction through TransactionInvoker.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.General.Classes;


namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;

    public class frmNetSalesReport : ZenbeVia.Windows.Forms.ReportForm
    {
          /// <summary>
          /// Only the date part of each value goes to the procedure; the time of day is dropped by
          /// .Date.
          /// </summary>
          public DateTime  FromDate, ToDate;
          public string VoucherType,VoucherForm,
              SalesRoute = "", SalesManName = "", Party="";
          /// <summary>
          /// -1 means "no filter". The title and the Options dialog treat only values above zero as
          /// set, while the procedure receives the raw value, -1 included.
          /// </summary>
          public long  SalesRouteID = -1, SalemanID = -1,PartyID =-1;
          /// <summary>
          /// GroupByParty goes to the procedure and also controls column sizing. When it is true,
          /// formatReport leaves the Voucher Form and Prefix columns alone, so a grouped result
          /// need not contain them.
          /// </summary>
          public bool IsVchForm = false, CashSales = false, CreditSales = false, CardSales = false, GroupByParty = false;
          public long PartyCategoryID = -1;
          private System.ComponentModel.IContainer components = null;
      
        public frmNetSalesReport()
        {
            InitializeComponent();
            VoucherType = VoucherForm = "";
            // Any open form with the same name is closed before this one is attached to the main
            // MDI window.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            MdiParent = General.objFrmMain;
            btnRefresh.Click += btnRefresh_Click;
            btnOptions.Click += btnOptions_Click;
            dgvReport.CellDoubleClick += dgvReport_CellDoubleClick;
            // These codes are provisional: Load later sets FormCode and ControlCode to
            // IVRPTNETSALEGRD.
            ReportCode = "IVRPTNETSALE";
            FormCode = "";
            dgvReport.ControlCode = "IVRPTNETSALE";
            dgvReport.GridViewCode = "IVRPTNETSALEGRD";
        }


        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }
        
        /// <summary>
        /// Expects "Transaction Number" as prefix and number separated by one space, e.g. "SI 1025"
        /// gives prefix "SI" and number "1025". Any failure does nothing, because the catch below
        /// swallows it. Failures include no current row, a non-numeric VCH_MID, or a value with no
        /// space.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string VchPrefix, VchNumber, VchType, VchForm;
                long mstID = 0;
                string VchNo = "";
                VchForm = dgvReport.CurrentRow.Cells["VoucherForm"].FormattedValue.ToString();
                mstID = Convert.ToInt64(dgvReport.CurrentRow.Cells["VCH_MID"].FormattedValue.ToString());
                VchType = dgvReport.CurrentRow.Cells["VoucherType"].FormattedValue.ToString();
                
                VchNo = dgvReport.CurrentRow.Cells["Transaction Number"].FormattedValue.ToString();
                // On the appended Summary row this cell is empty. Split then returns a single
                // element, VNO[1] throws, and the double-click is ignored.
                string[] VNO; VNO = VchNo.Split(' ');
                VchPrefix = VNO[0]; VchNumber = VNO[1];
                // Rows whose number part is zero or not numeric do not open a transaction.
                if (General.Val(VchNumber) > 0)
                {
                    TransactionInvoker TI = new TransactionInvoker();
                    TI.VoucherForm = VchForm;
                    TI.VoucherPrefix = VchPrefix;
                    TI.VoucherType = VchType;
                    TI.TransactionMasterID = mstID;
                    TI.VoucherNumber = Convert.ToInt64(VchNumber);
                    TI.ShowTransactionForm();
                }
            }
            catch (Exception)
            { }
        }
         
        

        /// <summary>
        /// Checkboxes and combos in the dialog are set only for IDs above zero, so -1 filters leave
        /// them unchecked. The dialog is shown modally, and this method does nothing after it
        /// closes.
        /// </summary>
        void btnOptions_Click(object sender, EventArgs e)
        {
            frmNetSaleRptDialog D = new frmNetSaleRptDialog();
            D.dtpFromDate.Value = FromDate;
            D.dtpToDate.Value = ToDate;
            D.VoucherType = VoucherType;
            D.VoucherForm = VoucherForm;
            if (SalesRouteID > 0)
            {
                D.chkSalesRoute.Checked = true;
                D.cbSalesRoute.SelectedValue = SalesRouteID;
            }
            if (SalemanID > 0)
            {
                D.chkSalesman.Checked = true;
                D.cbSalesman.SelectedValue = SalemanID;
            }
            if (PartyID > 0)
            {
                D.ckbParty.Checked = true;
                D.cbAccLedger.SelectedValue = PartyID;
            }
            if (GroupByParty)
            {
                D.chkGroupByParty.Checked = true;
            }
                                   

                D.ShowDialog();
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        private void generateReport()
        {
            try
            {
                // The grid is cleared first, so an empty result or an exception leaves it blank
                // rather than showing stale data.
                dgvReport.DataSource = null;
                DataSet ds = new DataSet();
                ds = getSummaryReport();
                // A result with no tables throws here, and the catch below absorbs it.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataView dv = ds.Tables[0].DefaultView;
                    DataTable dt = new DataTable();
                    // The default view is copied to a separate table, so the summary row added
                    // later goes into that copy.
                    dt = dv.ToTable();
                    // formatReport must run first because it appends the blank row that
                    // calculateSummary fills.
                    formatReport(dt);
                    calculateSummary();
                }
            }

            catch (Exception)
            { }
        }

        private DataSet getSummaryReport()
        {
            DataSet ds = new DataSet();
            object[,] ReportParam = {{"@BranchID", General.BRANCHID},
                                    {"@FromDate", FromDate.Date} , {"@ToDate", ToDate.Date},
                                    {"@SalesRouteID", SalesRouteID} , {"@SalemanID", SalemanID},
                                    {"@PartyID", PartyID} ,
                                     {"@GroupByParty", GroupByParty} ,
                                     {"@PartyCategoryID", PartyCategoryID} };
            // The global procedure is used only when the application is global and VoucherType is
            // exactly "CA". Every other case uses the summary procedure with the same parameters.
            if (General.IS_APP_GLOBAL && VoucherType == "CA")
            {
                ds = DB.ExecuteQuery_SP("RPT_IV_NetSalesReport_Global", ReportParam);
            }
            else
            {
                ds = DB.ExecuteQuery_SP("R_P_T_IVNetSalesSummary_New", ReportParam);
            }
            return ds;
        }



        void formatReport(DataTable dt)
        {
            try
            {   
                if (dt.Rows.Count > 0)
                {
                    dgvReport.DataSource = dt;
                    
                    if(!GroupByParty)
                    {
                        // These widths are applied only in ungrouped mode; with GroupByParty these
                        // two columns are not referenced.
                        dgvReport.Columns["Voucher Form"].Width = 75;
                        dgvReport.Columns["Prefix"].Width = 50;
                    }
                  
                    dgvReport.Columns["Party"].Width =150;
                    dgvReport.Columns["Total"].Width =80;
                    dgvReport.Columns["Discount"].Width = 80;
                    dgvReport.Columns["Excise"].Width = 80;
                    dgvReport.Columns["Cash Collection"].Width = 80;
                    dgvReport.Columns["Credit"].Width = 100;

                    // Seven money columns get right alignment and the shared currency format. Each
                    // named column must exist in the result, or the first missing one throws and
                    // formatting stops.
                    dgvReport.Columns["TaxableAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["Discount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["Excise"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["Tax Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["Total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["Cash Collection"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["Credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dgvReport.Columns["TaxableAmount"].DefaultCellStyle.Format = General.Currency_Format;
                    dgvReport.Columns["Discount"].DefaultCellStyle.Format = General.Currency_Format;
                    dgvReport.Columns["Excise"].DefaultCellStyle.Format = General.Currency_Format;
                    dgvReport.Columns["Tax Amount"].DefaultCellStyle.Format = General.Currency_Format;
                    dgvReport.Columns["Total"].DefaultCellStyle.Format = General.Currency_Format;
                    dgvReport.Columns["Cash Collection"].DefaultCellStyle.Format = General.Currency_Format;
                    dgvReport.Columns["Credit"].DefaultCellStyle.Format = General.Currency_Format;

                    // The empty row is added after binding, so it appears as the grid's last row
                    // and becomes the summary line.
                    DataRow dtRow = dt.NewRow();
                    dt.Rows.Add(dtRow);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Writes into the last grid row. For example, with 5 data rows plus the blank row, Count
        /// is 6 and lastRowNumber is 5. Each total is CalculateColumnSum rounded to the configured
        /// decimal places.
        /// </summary>
        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                int lastRowNumber = 0;
                lastRowNumber = dgvReport.Rows.Count - 1;
                // The label goes in the Party column, which both grouped and ungrouped results are
                // expected to have.
                dgvReport.Rows[lastRowNumber].Cells["Party"].Value = "Summary";
                dgvReport.Rows[lastRowNumber].Cells["TaxableAmount"].Value = dgvReport.CalculateColumnSum("TaxableAmount", ZenbeVia.Settings.MainSettings.decimalPoints);
                dgvReport.Rows[lastRowNumber].Cells["Discount"].Value = dgvReport.CalculateColumnSum("Discount", ZenbeVia.Settings.MainSettings.decimalPoints);
                dgvReport.Rows[lastRowNumber].Cells["Excise"].Value = dgvReport.CalculateColumnSum("Excise", ZenbeVia.Settings.MainSettings.decimalPoints);
                dgvReport.Rows[lastRowNumber].Cells["Tax Amount"].Value = dgvReport.CalculateColumnSum("Tax Amount", ZenbeVia.Settings.MainSettings.decimalPoints);
                dgvReport.Rows[lastRowNumber].Cells["Total"].Value = dgvReport.CalculateColumnSum("Total", ZenbeVia.Settings.MainSettings.decimalPoints);
                dgvReport.Rows[lastRowNumber].Cells["Cash Collection"].Value = dgvReport.CalculateColumnSum("Cash Collection", ZenbeVia.Settings.MainSettings.decimalPoints);
                dgvReport.Rows[lastRowNumber].Cells["Credit"].Value = dgvReport.CalculateColumnSum("Credit", ZenbeVia.Settings.MainSettings.decimalPoints);
                
                dgvReport.SetRowBold(lastRowNumber);
            }
        }

      
        /// <summary>
        /// Title trace with route "North": the label becomes "Net Sales Summary - North". this.Text
        /// then appends the whole label to itself, giving "Net Sales SummaryNet Sales Summary -
        /// North". The salesman step repeats the same pattern.
        /// </summary>
        private void frmSummaryReport_Load(object sender, EventArgs e)
        {
            this.Text = lblReportTitle.Text = "Net Sales Summary";

            if(SalesRouteID > 0 ){
                lblReportTitle.Text += " - " + SalesRoute;
                this.Text += lblReportTitle.Text;
            }

            if(SalemanID >0 ){
                lblReportTitle.Text += " - " + SalesManName;
                this.Text += lblReportTitle.Text;
            }
             
            // Only the label gets the date range; the window caption does not.
            lblReportTitle.Text += " from " + FromDate.ToString("dd-MMM-yyyy") + " to " + ToDate.ToString("dd-MMM-yyyy");
            ReportCode = "IVRPTNETSALE";
            FormCode = "IVRPTNETSALEGRD";
            dgvReport.ControlCode = "IVRPTNETSALEGRD";
            dgvReport.GridViewCode = "IVRPTNETSALEGRD";
            // The report runs automatically when the form loads, using whatever fields the caller
            // set.
            generateReport();
        }

        private void frmSummaryReport_Shown(object sender, EventArgs e)
        {
            // Bolds the last row again once the form is displayed, matching what calculateSummary
            // did.
            if (dgvReport.Rows.Count > 0) dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

       

        private void frmSummaryReport_KeyUp(object sender, KeyEventArgs e)
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so only the base disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// lblReportTitle is inherited from ReportForm. The "Net Sales Report" caption set here is
        /// replaced on Load. Load, Shown and KeyUp are wired here, while the button and grid
        /// handlers are wired in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 501);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "frmNetSalesReport";
            this.Text = "Net Sales Report";
            this.Load += new EventHandler(frmSummaryReport_Load);
            this.Shown += new EventHandler(frmSummaryReport_Shown);
            this.KeyUp += new KeyEventHandler(frmSummaryReport_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
