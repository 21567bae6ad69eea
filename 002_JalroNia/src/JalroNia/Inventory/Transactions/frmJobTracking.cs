/*
 * Shows the current branch's maintenance jobs in two read-only grids. Both are filled from one
 * stored-procedure call, which runs once when the form loads and again on every Refresh click.
 */
using System;
using System.Data;

using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Job tracking: the branch's maintenance jobs still assigned and those finished, from the
    /// job list procedure JobTrackDisplayReport reads (SP_REP_GetMaintenanceJobs: first table
    /// assigned, second finished).
    /// </summary>
    public class frmJobTracking : ZenbeVia.Windows.Forms.Form
    {
        private ZenbeVia.Windows.Forms.Label lblAssigned;
        private ZenbeVia.Windows.Forms.DataGridView dgvAssigned;
        private ZenbeVia.Windows.Forms.Label lblFinished;
        private ZenbeVia.Windows.Forms.DataGridView dgvFinished;
        private ZenbeVia.Windows.Forms.Button btnRefresh;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;

        public frmJobTracking()
        {
            InitializeComponent();
            this.Load += new EventHandler(frmJobTracking_Load);
        }

        private void frmJobTracking_Load(object sender, EventArgs e)
        {
            LoadJobs();
        }

        /// <summary>
        /// Each call rebinds both grids to freshly returned tables, so Refresh replaces the rows
        /// shown rather than adding to them.
        /// </summary>
        private void LoadJobs()
        {
            object[,] p = { { "@PBranchID", ZenbeVia.General.BRANCHID } };
            DataSet ds = DB.ExecuteQuery_SP("SP_REP_GetMaintenanceJobs", p);
            // A null DataSet, or one with fewer tables than expected, leaves the affected grid
            // unbound instead of throwing; with only one table returned, just the finished grid
            // goes empty.
            dgvAssigned.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
            dgvFinished.DataSource = ds != null && ds.Tables.Count > 1 ? ds.Tables[1] : null;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadJobs();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblAssigned = new ZenbeVia.Windows.Forms.Label();
            this.dgvAssigned = new ZenbeVia.Windows.Forms.DataGridView();
            this.lblFinished = new ZenbeVia.Windows.Forms.Label();
            this.dgvFinished = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnRefresh = new ZenbeVia.Windows.Forms.Button();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssigned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFinished)).BeginInit();
            this.SuspendLayout();
            this.lblAssigned.AutoSize = true;
            this.lblAssigned.Location = new System.Drawing.Point(12, 12);
            this.lblAssigned.Name = "lblAssigned";
            this.lblAssigned.Text = "Assigned Jobs";
            this.dgvAssigned.AllowUserToAddRows = false;
            this.dgvAssigned.AllowUserToDeleteRows = false;
            this.dgvAssigned.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvAssigned.Location = new System.Drawing.Point(12, 32);
            this.dgvAssigned.Name = "dgvAssigned";
            this.dgvAssigned.ReadOnly = true;
            this.dgvAssigned.Size = new System.Drawing.Size(776, 200);
            this.lblFinished.AutoSize = true;
            this.lblFinished.Location = new System.Drawing.Point(12, 242);
            this.lblFinished.Name = "lblFinished";
            this.lblFinished.Text = "Finished Jobs";
            this.dgvFinished.AllowUserToAddRows = false;
            this.dgvFinished.AllowUserToDeleteRows = false;
            this.dgvFinished.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvFinished.Location = new System.Drawing.Point(12, 262);
            this.dgvFinished.Name = "dgvFinished";
            this.dgvFinished.ReadOnly = true;
            this.dgvFinished.Size = new System.Drawing.Size(776, 200);
            this.btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnRefresh.Location = new System.Drawing.Point(582, 472);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(100, 32);
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.Location = new System.Drawing.Point(688, 472);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(800, 516);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.dgvFinished);
            this.Controls.Add(this.lblFinished);
            this.Controls.Add(this.dgvAssigned);
            this.Controls.Add(this.lblAssigned);
            this.Name = "frmJobTracking";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Job Tracking";
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssigned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFinished)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
