/*
 * Shows pending purchase orders for a date range, optionally narrowed to one supplier and one
 * voucher number. The caller sets the public filter fields before the form loads. Load builds the
 * title line and runs the Pro_GetPendingPOReport_Datewise procedure with the branch, supplier,
 * voucher and both dates. The first result table is bound to dgvReport and four column widths are
 * set. Refresh re-runs the query with the current fields, and Options opens the filter dialog
 * pre-filled from them.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmPendingPOReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// -1 means no supplier or voucher filter and is passed to the procedure unchanged.
        /// </summary>
        public Int64 SupplierID = -1;
        public Int64 VoucherNo = -1;
        /// <summary>
        /// If the caller never sets these, they stay DateTime.MinValue and that value is sent as
        /// the date range.
        /// </summary>
        public DateTime dtFrom;
        public DateTime dtTo;
        public string SupplierName = "";
        System.Data.DataSet ds = new System.Data.DataSet();
        int gridRow = 0;
        private System.ComponentModel.IContainer components = null;
        
        public frmPendingPOReport()
        {
            InitializeComponent();
            ReportCode = "B362";
            dgvReport.ControlCode = "BAF1D78C-4BDD-4910-89FF-299214CA6A26";
            dgvReport.GridViewCode = "5B98189B-CD74-4144-8F38-293219F4EE6A";
            this.Text = "Pending Purchase Order Report";
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            this.MdiParent = ZenbeVia.General.objFrmMain;
            btnRefresh.Click += new System.EventHandler(btnRefresh_Click);
            btnOptions.Click += new System.EventHandler(btnOptions_Click);
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmPendingPOReportDialog frm = new frmPendingPOReportDialog();
            // The dialog is filled and shown only when ActivateIfOpened returns false for the
            // dialog's name.
            if (!this.ActivateIfOpened(frm.Name, ""))
            {
                frm.dtpFrom.Value = dtFrom;
                frm.dtpTo.Value = dtTo;
                // The ledger list is loaded before SelectedValue is set so the id can match an
                // item. An id of 0 or -1 leaves the supplier empty.
                if (SupplierID > 0)
                {
                    frm.cbSupplier.refreshAccountLedgers();
                    frm.cbSupplier.SelectedValue = SupplierID;
                }
                // Any voucher number of 0 or below is shown as unticked with an empty text box.
                if (VoucherNo > 0)
                {
                    frm.chkVoucherNo.Checked = true;
                    frm.txtVoucherNumber.Text = VoucherNo.ToString().ToString();
                }
                else
                {
                    frm.chkVoucherNo.Checked = false;
                    frm.txtVoucherNumber.Text = "";
                }
                frm.ShowDialog();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GetPendingPOReport();
        }

        private bool GetPendingPOReport()
        {
            try
            {
                // Each row pairs a procedure parameter name with its value.
                object[,] prams ={
                                         { "@pBranchId", ZenbeVia.General.BRANCHID},
                                         { "@pSupplierId", SupplierID }, 
                                         { "@pVoucherNo", VoucherNo }, 
                                         { "@pFromDate", dtFrom }, 
                                         { "@pToDate", dtTo }       
                    
                                    };
                // Any exception here returns false and leaves the grid unchanged, including a
                // missing table or missing column in InitializeGrid.
                ds = ZenbeVia.DB.ExecuteQuery_SP("Pro_GetPendingPOReport_Datewise", prams);
                // An empty result also replaces the previous DataSource, so old rows are
                // cleared.
                dgvReport.DataSource = ds.Tables[0];
                InitializeGrid();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        private void InitializeGrid()
        {
            // Columns are looked up by name, so the procedure's result must contain all four of
            // these columns, or this throws.
            dgvReport.Columns["InternalVoucherNo"].Width = 70;
            dgvReport.Columns["WarehouseName"].Width = 350;
            dgvReport.Columns["VoucherDate"].Width = 75;
            dgvReport.Columns["SupplierName"].Width = 100;
        }

        private void frmPendingPOReport_Load(object sender, EventArgs e)
        {
            // Both dates use the dd-MM-yyyy format. The voucher part is appended only for a
            // positive number.
            lblReportTitle.Text = "From : " + dtFrom.ToString("dd-MM-yyyy") + " To : " + dtTo.ToString("dd-MM-yyyy") + " Supplier : " + SupplierName;
            if (VoucherNo > 0)
                lblReportTitle.Text = lblReportTitle.Text + " Voucher No : " + VoucherNo.ToString();
            // The grid widths are applied a second time here, only when the query succeeded.
            if (GetPendingPOReport())
                InitializeGrid();
        }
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
            // frmPendingPOReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 302);
            this.Name = "btnClose";
            this.Text = "Pending Purchase Order Report ";
            this.Load += new System.EventHandler(this.frmPendingPOReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
