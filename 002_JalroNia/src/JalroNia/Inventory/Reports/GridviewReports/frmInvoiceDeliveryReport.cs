/*
 * Lists, for one chosen date and the session branch, the invoices pending delivery in the upper
 * grid and the delivered invoices in the lower one. Show runs two stored procedures one after the
 * other and binds the first table of each result to its grid. A null result, or one with no
 * tables, clears that grid instead of failing.
 */
using System;
using System.Data;

using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Invoice deliveries of a day: the invoices still waiting for delivery and those delivered,
    /// from the two lists frmDeliveryConfirmation reads (SP_GetJobTrackInvoiceDetails,
    /// SP_GetDeliverdPendingList).
    /// </summary>
    public class frmInvoiceDeliveryReport : ZenbeVia.Windows.Forms.Form
    {
        private ZenbeVia.Windows.Forms.Label lblDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDate;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.Label lblPending;
        private ZenbeVia.Windows.Forms.DataGridView dgvPending;
        private ZenbeVia.Windows.Forms.Label lblDelivered;
        private ZenbeVia.Windows.Forms.DataGridView dgvDelivered;

        public frmInvoiceDeliveryReport()
        {
            InitializeComponent();
            // DateTime.MinValue marks an unset software date, and today's date is used in that
            // case.
            dtpDate.Value = ZenbeVia.General.SoftwareDate == DateTime.MinValue ? DateTime.Today : ZenbeVia.General.SoftwareDate;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // The pending query receives the date with its time part removed.
            object[,] pending = { { "@DeliveryConfirmationDate", dtpDate.Value.Date }, { "@BranchId", ZenbeVia.General.BRANCHID } };
            DataSet ds = DB.ExecuteQuery_SP("SP_GetJobTrackInvoiceDetails", pending);
            dgvPending.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
            // The delivered query receives the picker value with any time part kept, and it uses
            // other parameter names than the pending query.
            object[,] delivered = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@Date", dtpDate.Value } };
            ds = DB.ExecuteQuery_SP("SP_GetDeliverdPendingList", delivered);
            dgvDelivered.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblDate = new ZenbeVia.Windows.Forms.Label();
            this.dtpDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.lblPending = new ZenbeVia.Windows.Forms.Label();
            this.dgvPending = new ZenbeVia.Windows.Forms.DataGridView();
            this.lblDelivered = new ZenbeVia.Windows.Forms.Label();
            this.dgvDelivered = new ZenbeVia.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPending)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDelivered)).BeginInit();
            this.SuspendLayout();
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(15, 18);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "Date";
            this.dtpDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(80, 15);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(150, 24);
            this.btnShow.Location = new System.Drawing.Point(245, 11);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(90, 32);
            this.btnShow.Text = "&Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.btnClose.Location = new System.Drawing.Point(340, 11);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.lblPending.AutoSize = true;
            this.lblPending.Location = new System.Drawing.Point(12, 55);
            this.lblPending.Name = "lblPending";
            this.lblPending.Text = "Pending Delivery";
            this.dgvPending.AllowUserToAddRows = false;
            this.dgvPending.AllowUserToDeleteRows = false;
            this.dgvPending.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvPending.Location = new System.Drawing.Point(12, 75);
            this.dgvPending.Name = "dgvPending";
            this.dgvPending.ReadOnly = true;
            this.dgvPending.Size = new System.Drawing.Size(776, 180);
            this.lblDelivered.AutoSize = true;
            this.lblDelivered.Location = new System.Drawing.Point(12, 265);
            this.lblDelivered.Name = "lblDelivered";
            this.lblDelivered.Text = "Delivered";
            this.dgvDelivered.AllowUserToAddRows = false;
            this.dgvDelivered.AllowUserToDeleteRows = false;
            this.dgvDelivered.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvDelivered.Location = new System.Drawing.Point(12, 285);
            this.dgvDelivered.Name = "dgvDelivered";
            this.dgvDelivered.ReadOnly = true;
            this.dgvDelivered.Size = new System.Drawing.Size(776, 180);
            this.AcceptButton = this.btnShow;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(800, 477);
            this.Controls.Add(this.dgvDelivered);
            this.Controls.Add(this.lblDelivered);
            this.Controls.Add(this.dgvPending);
            this.Controls.Add(this.lblPending);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblDate);
            this.Name = "frmInvoiceDeliveryReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Invoice Delivery Report";
            ((System.ComponentModel.ISupportInitialize)(this.dgvPending)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDelivered)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
