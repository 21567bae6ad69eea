/*
 * Displays collection discount rows for a date range and sales route, fetched from the stored
 * procedure rptCollectionDiscountReport, and opens the matching voucher from a chosen row. On load
 * the form builds its title from whichever filter fields are set and then calls generateReport.
 * Refresh repeats the fetch using the current public fields. generateReport clears the grid and
 * fetches the data, and only when the first table has rows passes it to formatReport, which binds
 * the table, sizes the columns and appends a bold summary row. Double-clicking a row or pressing
 * Enter parses its voucher cells and hands them to TransactionInvoker.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmCollectionDiscountReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Callers set these before the form loads. Only the Date part is sent to the query, and
        /// both dates appear in the title as dd-MMM-yyyy.
        /// </summary>
        public DateTime FromDate, ToDate;
        public string VoucherType;
        public string VoucherForm;
        public string SalesRoute = "";
        public string CounterName = "";
        public string ProductName = "";  
        public string SalesManName = "";
        
        /// <summary>
        /// A value of -1, or 0 for CounterID, means no filter. Load adds a title line only for
        /// values above zero. Of these IDs, only SalesRouteID reaches the query, and SalemanID
        /// preselects the salesman in the options dialog.
        /// </summary>
        public long SalesRouteID = -1;
        public long SalemanID = -1;
        public int CounterID = 0;
        public long ProductID = -1;
        public long PartyID = -1;
       
        public frmCollectionDiscountReport():base()
        {
            InitializeComponent();
            VoucherType = VoucherForm = "";
            // this.Name is already set by InitializeComponent at this point, so the form closes
            // any open instance named frmCollectionDiscountReport before becoming an MDI child.
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);
            this.MdiParent = ZenbeVia.General.objFrmMain;
            btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            btnOptions.Click += new EventHandler(this.btnOptions_Click);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
        }
        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                InvokeTransaction();
        }
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
                InvokeTransaction();
        }
        /// <summary>
        /// Splits ColVtype at its first space into type and form, so "SR Retail" gives vtype "SR"
        /// and formwise "Retail". With no space, IndexOf returns -1, so formwise becomes the whole
        /// string. ColVoucherNo "INV 125" gives prefix "INV" and vno "125".
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string prefix, vno, vtype, formwise;
                string strdata = "";
                strdata = dgvReport.CurrentRow.Cells["ColVtype"].FormattedValue.ToString();
                string[] aryvnodata = strdata.Split(' ');
                vtype = aryvnodata[0];
                formwise = strdata.Substring(strdata.IndexOf(' ') + 1);
                strdata = dgvReport.CurrentRow.Cells["ColVoucherNo"].FormattedValue.ToString();
                string[] aryvnodata1 = strdata.Split(' ');
                prefix = aryvnodata1[0];
                // When the cell has no space, as in the summary row's empty voucher cell, this
                // index throws and the empty catch ends the call without opening anything.
                vno = aryvnodata1[1];
                // The transaction form opens only when Val rates the number part above zero.
                if (ZenbeVia.General.Val(vno) > 0)
                {
                    JalroNia.General.Classes.TransactionInvoker obj = new JalroNia.General.Classes.TransactionInvoker();
                    obj.VoucherForm = formwise;
                    obj.VoucherPrefix = prefix;
                    obj.VoucherType = vtype;
                    obj.VoucherNumber = Convert.ToInt64(vno);
                    obj.ShowTransactionForm();
                }
            }
            catch (Exception) { }
        }


        private void btnOptions_Click(object sender, EventArgs e)
        {
            // Copies the current dates, voucher type and salesman into the dialog and shows it
            // modally.
            frmCollectionDiscountDialog frm = new frmCollectionDiscountDialog();
            frm.dtpFromDate.Value = FromDate;
            frm.dtpToDate.Value = ToDate;
            frm.VoucherType = VoucherType;
            frm.cbSalesman.SelectedValue = SalemanID;
            frm.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }
        private void generateReport()
        {
            // The grid is cleared first, so a fetch with no rows leaves it empty instead of
            // showing the old data.
            dgvReport.DataSource = null;
            DataSet ds = new DataSet();
            ds = getSummaryReport();
            if (ds.Tables[0].Rows.Count > 0)            
            {                
              formatReport(ds);
            }
        }
        private DataSet getSummaryReport()
        {
            DataSet ds = new DataSet();
            // Each inner pair holds a parameter name and its value. Only branch, dates and sales
            // route are passed, and .Date removes the time of day.
            object[,] param = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID}, 
            {"@FromDate", FromDate.Date}, {"@ToDate", ToDate.Date}, {"@SalesRouteID", SalesRouteID} };
           
            ds = ZenbeVia.DB.ExecuteQuery_SP("rptCollectionDiscountReport", param);

            return ds;
        }

        
       
        private void formatReport(DataSet ds)
        {
            try
            {
                if (ds.Tables.Count > 0)
                {
                    dgvReport.DataSource = ds.Tables[0];
                    dgvReport.Columns["ColSno"].Width = 50;
                    dgvReport.Columns["ColDate"].Width = 70;
                    dgvReport.Columns["ColSalesRoute"].Width = 200;
                    dgvReport.Columns["ColName"].Width = 100;
                    dgvReport.Columns["ColVoucherNo"].Width = 85;
                    dgvReport.Columns["ColAmount"].Width = 60;
                    dgvReport.Columns["ColMode"].Width = 70;
                    dgvReport.Columns["ColStatus"].Width = 70;
                    dgvReport.Columns["ColSalemanName"].Width = 80;
                    dgvReport.Columns["ColRemarks"].Width = 150;
                    dgvReport.Columns["ColAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    // A blank row added to the bound table shows as the last grid row, so Count -
                    // 1 addresses it as the summary row.
                    DataRow dr = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.Add(dr);
                    int Rowindex = 0;
                    Rowindex = dgvReport.Rows.Count - 1;

                    // The saleman column of the summary row holds the label text, and the amount
                    // column holds the summed amount formatted with two decimals.
                    dgvReport.Rows[Rowindex].Cells["colSalemanName"].Value = "No of Records:";
                    // The sum is taken after the blank row is added. That row contributes nothing
                    // to the total, since its amount cell is still empty when the sum is taken.
                    dgvReport.Rows[Rowindex].Cells["colAmount"].Value = dgvReport.CalculateColumnSum("colAmount").ToString("0.00");

                    dgvReport.SetRowBold(Rowindex);                    
                }
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Writes "Total : " into the voucher number cell of the last row, puts the amount sum
        /// beside it and bolds the row.
        /// </summary>
        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                int Rowindex = 0;
                Rowindex = dgvReport.Rows.Count - 1;

                dgvReport.Rows[Rowindex].Cells["colVoucherNo"].Value = "Total : ";
                dgvReport.Rows[Rowindex].Cells["colAmount"].Value = dgvReport.CalculateColumnSum("colAmount").ToString("0.00");
                dgvReport.SetRowBold(Rowindex);
            }
        }

        /// <summary>
        /// Each positive filter appends a line to the label, and then appends the whole label so
        /// far to the window text. With only SalesRouteID set, Text becomes "Collection - Discount
        /// Report" followed by "Collection - Discount Report\n Sales Route: " plus the route. The
        /// date line goes into the label alone.
        /// </summary>
        private void frmCollectionDiscountReport_Load(object sender, EventArgs e)
        {
            this.Text = lblReportTitle.Text = "Collection - Discount Report";
            if (ProductID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + "\n Product Name: " + ProductName;
                this.Text = this.Text + lblReportTitle.Text;
            }
            if (SalesRouteID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + "\n Sales Route: " + SalesRoute;
                this.Text = this.Text + lblReportTitle.Text;
            }
            if (CounterID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + "\n Counter Name: " + CounterName;
                this.Text = this.Text + lblReportTitle.Text;
            }
            if (SalemanID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + "\n Saleman Name: " + SalesManName;
                this.Text = this.Text + lblReportTitle.Text;
            }
            lblReportTitle.Text += "\n From Date: " + FromDate.ToString("dd-MMM-yyyy") + " - To Date: " + ToDate.ToString("dd-MMM-yyyy");
            ReportCode = "Collection - Discount Report";
            FormCode = "CDR";
            dgvReport.ControlCode = "CDR1";
            dgvReport.GridViewCode = "Collection - Discount Report";
            // The report is generated only after the codes above are assigned.
            generateReport();
        }
        private void frmCollectionDiscountReport_Shown(object sender, EventArgs e)
        {
            // Once the form is visible, bolds the last row again, which is the summary row when
            // data was found.
            if (dgvReport.Rows.Count > 0)
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        /// <summary>
        /// Disposes the designer container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;

        /// <summary>
        /// Sets Name, which the constructor's close check relies on, and wires the Load and Shown
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmCollectionDiscountReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(939, 346);
            this.Name = "frmCollectionDiscountReport";
            this.Text = "frmCollectionDiscountReport";
            this.Load += new System.EventHandler(frmCollectionDiscountReport_Load);
            this.Shown += new System.EventHandler(this.frmCollectionDiscountReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
