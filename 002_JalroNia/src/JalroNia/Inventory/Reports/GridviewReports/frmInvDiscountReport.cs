/*
 * Shows a discount report in a grid, filtered by branch, voucher type, date range, party and
 * route, with the rows fetched from the stored procedure spRptSalesDiscount. Callers set the
 * public filter fields before the form loads. On load the form builds its title from the voucher
 * type code and any named filters, then runs the query; the Refresh button reruns it with the
 * current field values. The result gets fixed column widths, right-aligned amount columns and an
 * appended grand-total row, which the Shown handler then makes bold. Double-clicking a row, or
 * pressing Enter on it, parses that row's voucher cells and opens the matching transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;


using ZenbeVia;
using ZenbeVia.Windows.Forms;

using JalroNia.General.Classes;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmInvDiscountReport : ReportForm
    {
        #region AUTO GENERATED DESIGNER MODIFICATION CODE
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // lblReportTitle
            //
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            //
            // frmInvDiscountReport
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7.0F, 15.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 375);
            this.Name = "frmInvDiscountReport";
            this.Text = "Discount Report";
            this.Load += new System.EventHandler(this.frmInvDiscountReport_Load);
            this.Shown += new System.EventHandler(this.frmInvDiscountReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        // Parameter
        public DateTime FromDate, ToDate;
        public string VoucherType, VoucherForm;
        public String SalesRoute = "", CounterName = "", ProductName = "", SalesManName = "";
        /// <summary>
        /// A value of -1 means no filter. Load adds a name to the title only when its ID is above
        /// zero. BrandID is used only to preselect the brand in the options dialog.
        /// </summary>
        public long SalesRouteID = -1, SalemanID = -1, BrandID = -1;
        /// <summary>
        /// Zero means no counter. Only location, voucher type, dates, party and route are sent to
        /// the query, so CounterID affects just the title and the dialog.
        /// </summary>
        public int CounterID = 0;
        public long ProductID = -1;
        public long PartyID = -1;

        public frmInvDiscountReport()
        {
            InitializeComponent();

            // To close the same report if it is opened already
            VoucherType = VoucherForm = "";

            if (CloseFormIfOpened) CloseOpenedForm(this.Name);

            // Makes the report open as a child window of the application's main form.
            this.MdiParent = ZenbeVia.General.objFrmMain;
            this.btnRefresh.Click += new System.EventHandler(btnRefresh_Click);
            this.btnOptions.Click += new System.EventHandler(btnOptions_Click);
            this.dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
            this.dgvReport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvReport_KeyDown);
        }
        /////////// Events

        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the same transaction that a double-click would, for the current row.
            if (e.KeyCode == Keys.Return) InvokeTransaction();
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }

        /////////// Methods

        private void InvokeTransaction()
        {
            try
            {
                string VoucherType, VoucherNumber, VoucherPrefix, VoucherForm;
                string vdata = "";

                // The first space-separated word of the voucher cell is the type, and everything
                // after the first space is the form. For example, "SAL Cash" gives the type "SAL"
                // and the form "Cash". With no space, IndexOf returns -1, so Substring(0) yields
                // the whole text as the form.
                vdata = dgvReport.CurrentRow.Cells["colVoucher"].FormattedValue.ToString();
                String[] vNews = vdata.Split(' ');

                VoucherType = vNews[0];
                VoucherForm = vdata.Substring(vdata.IndexOf(' ') + 1);

                // The voucher-number cell is split into a prefix and a number. For example, "INV
                // 125" gives the prefix "INV" and the number "125". If the cell has no space, as
                // on the blank grand-total row, Newv[1] throws and the catch ends the method
                // without opening anything.
                vdata = dgvReport.CurrentRow.Cells["colVoucherNo"].FormattedValue.ToString();
                String[] Newv = vdata.Split(' ');

                VoucherPrefix = Newv[0];
                VoucherNumber = Newv[1];
                // Only a number that evaluates above zero opens a transaction form; zero or text
                // that is not numeric is ignored.
                if (ZenbeVia.General.Val(VoucherNumber) > 0)
                {
                    TransactionInvoker objRptInvoker = new TransactionInvoker();
                    objRptInvoker.VoucherForm = VoucherForm;
                    objRptInvoker.VoucherPrefix = VoucherPrefix;
                    objRptInvoker.VoucherType = VoucherType;
                    objRptInvoker.VoucherNumber = Convert.ToInt64(VoucherNumber);

                    objRptInvoker.ShowTransactionForm();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies the current filters into the options dialog and shows it modally.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmInvDiscountDialog dlg = new frmInvDiscountDialog();
            dlg.dtpFromDate.Value = FromDate;
            dlg.dtpToDate.Value = ToDate;
            dlg.VoucherType = VoucherType;
            dlg.VoucherType = VoucherType;
            dlg.cbBrand.SelectedValue = BrandID;
            dlg.cbCounter.SelectedValue = CounterID;
            dlg.cbSalesman.SelectedValue = SalemanID;
            dlg.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        /// <summary>
        /// The grid is unbound first so old rows vanish even if the new query returns nothing. When
        /// table 0 is empty, the grid stays blank and no total row is added.
        /// </summary>
        private void generateReport()
        {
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
            // Name/value pairs for the stored procedure parameters. Both dates go through .Date,
            // so their time parts are dropped and each bound sits at midnight.
            object[,] args = {
                                 {"@pnLocationId", ZenbeVia.General.BRANCHID},
                                 {"@pnVoucherType", VoucherType},
                                 {"@pdFromDate", FromDate.Date},
                                 {"@pdToDate", ToDate.Date},
                                 {"@pnPartyId", PartyID},
                                 {"@pnRouteId", SalesRouteID}
                             };
            ds = ZenbeVia.DB.ExecuteQuery_SP("spRptSalesDiscount", args);
            return ds;
        }

        private void formatReport(DataSet ds)
        {
            try
            {
                if (ds.Tables.Count > 0)
                {
                    // The table is bound before sizing because the named columns exist only after
                    // binding. A missing column name throws, and the catch then skips the rest of
                    // the formatting, including the total row.
                    dgvReport.DataSource = ds.Tables[0];
                    dgvReport.Columns["colType"].Width = 75;
                    dgvReport.Columns["colForm"].Width = 50;
                    dgvReport.Columns["colVCH"].Width = 150;
                    dgvReport.Columns["vchDate"].Width = 100;
                    dgvReport.Columns["VchPartyName"].Width = 100;
                    dgvReport.Columns["VchTotalQty"].Width = 80;
                    dgvReport.Columns["VchUnit"].Width = 50;
                    dgvReport.Columns["colFreeQty"].Width = 80;
                    dgvReport.Columns["colFreeUnit"].Width = 60;
                    dgvReport.Columns["colRate"].Width = 80;
                    dgvReport.Columns["colAmount"].Width = 100;
                    dgvReport.Columns["colDiscount"].Width = 100;
                    dgvReport.Columns["colTable"].Width = 100;
                    dgvReport.Columns["colPieces"].Width = 100;
                    dgvReport.Columns["colAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["colDiscount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["colTable"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["colPieces"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    // A blank row is appended to the bound table to hold the totals. Count is
                    // taken as the index of the last grid row, which is treated as that new row.
                    DataRow dr = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.Add(dr);
                    int Count;
                    Count = dgvReport.Rows.Count - 1;
                    //Summary Row
                    dgvReport.Rows[Count].Cells["vchDate"].Value = "Grand Total: ";
                    // The sums are computed while the new row's cells are still empty. "N2"
                    // formats them with group separators and two decimals; for example, 1234.5
                    // becomes "1,234.50" under an en-US culture.
                    dgvReport.Rows[Count].Cells["colAmount"].Value = dgvReport.CalculateColumnSum("colAmount").ToString("N2");
                    dgvReport.Rows[Count].Cells["colDiscount"].Value = dgvReport.CalculateColumnSum("colDiscount").ToString("N2");
                    dgvReport.Rows[Count].Cells["colTable"].Value = dgvReport.CalculateColumnSum("colTable").ToString("N2");
                    dgvReport.Rows[Count].Cells["colPieces"].Value = dgvReport.CalculateColumnSum("colPieces").ToString("N2");
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Sets the title from the voucher type code. An unmatched code leaves the designer text
        /// "Discount Report" on the form.
        /// </summary>
        private void frmInvDiscountReport_Load(object sender, EventArgs e)
        {
            if (VoucherType == "SAL")
            {
                lblReportTitle.Text = this.Text = "Sales";
            }
            else if (VoucherType == "SRN")
            {
                lblReportTitle.Text = this.Text = "Sales Return";
            }
            else if (VoucherType == "PUR")
            {
                lblReportTitle.Text = this.Text = "Purchase";
            }
            else if (VoucherType == "PRN")
            {
                lblReportTitle.Text = this.Text = "Purchase Return";
            }
            else if (VoucherType == "ALL")
            {
                lblReportTitle.Text = this.Text = "All Vouchers";
            }
            else if (VoucherType == "OAL")
            {
                lblReportTitle.Text = this.Text = "Other Than Sales";
            }
            else if (VoucherType == "RPRN")
            {
                lblReportTitle.Text = this.Text = "Reverse Purchase Return";
            }
            else if (VoucherType == "SCT")
            {
                lblReportTitle.Text = this.Text = "Sales Cash";
            }
            else if (VoucherType == "TIN")
            {
                lblReportTitle.Text = this.Text = "Transfer In";
            }
            else if (VoucherType == "TOT")
            {
                lblReportTitle.Text = this.Text = "Transfer Out";
            }

            // Each filter with an ID above zero adds " - " and its name to the label. For example,
            // "Sales" with product "Rice" becomes "Sales - Rice".
            if (ProductID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " - " + ProductName;
                this.Text = this.Text + lblReportTitle.Text;
            }

            if (SalesRouteID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " - " + SalesRoute;
                this.Text = this.Text + lblReportTitle.Text;
            }

            if (CounterID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " - " + CounterName;
                this.Text = this.Text + lblReportTitle.Text;
            }

            if (SalemanID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " - " + SalesManName;
                this.Text = this.Text + lblReportTitle.Text;
            }


            // The date range is appended only to the label, in day, abbreviated month, year form,
            // after all the filter names.
            lblReportTitle.Text = lblReportTitle.Text + " - From " + FromDate.ToString("dd-MMM-yyyy") + " To " + ToDate.ToString("dd-MMM-yyyy");
            ReportCode = "10300";
            FormCode = "10300";
            dgvReport.ControlCode = "10300";
            dgvReport.GridViewCode = "10301";
            // The first query runs here, so the grid is filled before the Shown event fires.
            generateReport();
        }

        private void frmInvDiscountReport_Shown(object sender, EventArgs e)
        {
            // After Load has run the query, the last grid row is the grand total added by
            // formatReport, and it is set bold. An empty grid is left untouched.
            if (dgvReport.Rows.Count > 0) dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }
    }
}
