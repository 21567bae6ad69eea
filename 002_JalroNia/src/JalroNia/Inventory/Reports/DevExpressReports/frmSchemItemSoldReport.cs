/*
 * Shows the first table of the data set Schems.LoadScheme returns in a read-only grid, when the
 * form opens and again on each Refresh.
 */
using System;
using System.Data;

using IxdeNex.Masters;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    /// <summary>
    /// Scheme-wise report: the branch's schemes as the scheme master loads them (Schems.LoadScheme).
    /// The code names no per-scheme sales source, so the list is what it shows.
    /// </summary>
    public class frmSchemItemSoldReport : ZenbeVia.Windows.Forms.Form
    {
        private ZenbeVia.Windows.Forms.DataGridView dgvReport;
        private ZenbeVia.Windows.Forms.Button btnRefresh;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;

        public frmSchemItemSoldReport()
        {
            InitializeComponent();
            this.Load += new EventHandler(frmSchemItemSoldReport_Load);
        }

        private void frmSchemItemSoldReport_Load(object sender, EventArgs e)
        {
            LoadSchemes();
        }

        private void LoadSchemes()
        {
            DataSet ds = new Schems().LoadScheme();
            // A null data set, or one with no tables, unbinds the grid and leaves it empty instead
            // of failing on Tables[0]. Any further tables are ignored.
            dgvReport.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Each call makes a new Schems and a new data set, and the result replaces the grid's
            // previous data source.
            LoadSchemes();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.dgvReport = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnRefresh = new ZenbeVia.Windows.Forms.Button();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.SuspendLayout();
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvReport.Location = new System.Drawing.Point(12, 12);
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.Size = new System.Drawing.Size(676, 330);
            this.btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnRefresh.Location = new System.Drawing.Point(482, 352);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(100, 32);
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.Location = new System.Drawing.Point(588, 352);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(700, 396);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.dgvReport);
            this.Name = "frmSchemItemSoldReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Schemewise Sales Report";
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
