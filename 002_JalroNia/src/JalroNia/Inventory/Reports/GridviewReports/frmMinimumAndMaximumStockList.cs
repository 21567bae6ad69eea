/*
 * Shows a stock-alert grid built from the uspStockPosition stored procedure for the current branch
 * and PurchaserID. When stockType is "MinStock" it shows the procedure's first result table, and
 * when it is "MaxStock" it shows the second. getReport runs once on Load and again on every
 * tmrAlert tick. The designer sets that timer to 60000 ms, so the grid is re-queried and rebuilt
 * once a minute while the form exists.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmMinimumAndMaximumStockList : ZenbeVia.Windows.Forms.ReportForm2
    {
        /// <summary>
        /// Gets or sets the Stock Type
        /// </summary>
        public string stockType;
        public int PurchaserID;
        private bool UpdateMinAndMaxStockDetails;
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Timer tmrAlert;

        #region Constructor
        public frmMinimumAndMaximumStockList()
        {
            InitializeComponent();
            stockType = "";
            PurchaserID = -1;
            UpdateMinAndMaxStockDetails = false;
        }

        /// <summary>
        /// StockType is compared case-sensitively in getReport, so any value other than "MinStock"
        /// or "MaxStock" leaves an empty title and an empty grid.
        /// </summary>
        public frmMinimumAndMaximumStockList(string StockType)
        {
            InitializeComponent();
            PurchaserID = -1;
            UpdateMinAndMaxStockDetails = false;
            stockType = StockType;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Clears the grid first, then refills it from one result table chosen by stockType. Any
        /// exception is caught and ignored, which leaves the grid empty or partly set up.
        /// </summary>
        public void getReport()
        {
            try
            {
                dgvReport.GridViewCode = "634";
                DataTable dt = new DataTable();
                // Blanking the title and binding an empty table removes the previous tick's rows,
                // even when the new query returns nothing.
                lblReportTitle.Text = "";
                dgvReport.DataSource = dt;
                DataSet dstock = new DataSet();
                object[,] param = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@PurchaserID", PurchaserID } };
                dstock = DB.ExecuteQuery_SP("uspStockPosition", param);
                if (stockType == "MinStock")
                {
                    lblReportTitle.Text = "Minimum Stock Alert";
                    if (dstock.Tables[0].Rows.Count > 0)
                    {
                        dt = dstock.Tables[0];
                        // The blank row is added to the table the dataset returned, because dt
                        // refers to that same table.
                        dt.Rows.Add(dt.NewRow());
                        if (dt.Rows.Count > 0)
                        {
                            ISFirsttime = true;
                            SetDataTable(dt);
                            // The "Products" column must be present in the first result table. If
                            // it is missing, the exception skips the design settings and the
                            // search box setup below.
                            dgvReport.Columns["Products"].Width = 250;
                        }
                        dgvReport.LoadGridViewDesignSettings();
                        SetupSearchBox();
                    }
                }
                if (stockType == "MaxStock")
                {
                    lblReportTitle.Text = "Over Stock Alert";
                    // Needs the procedure to return at least two tables. Otherwise indexing
                    // Tables[1] throws, and the empty catch handles it.
                    if (dstock.Tables[1].Rows.Count > 0)
                    {
                        dt = dstock.Tables[1];
                        dt.Rows.Add(dt.NewRow());
                        if (dt.Rows.Count > 0)
                        {
                            ISFirsttime = true;
                            SetDataTable(dt);
                            dgvReport.Columns["Process Type"].Width = 250;
                        }
                        dgvReport.LoadGridViewDesignSettings();
                        SetupSearchBox();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void frmMinimumAndMaximumStockList_Load(object sender, EventArgs e)
        {
            getReport();
        }
        #endregion


        /// <summary>
        /// Fires every 60000 ms (one minute) and reruns the full query and rebuild.
        /// </summary>
        private void tmrAlert_Tick(object sender, EventArgs e)
        {
            this.getReport();
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// tmrAlert is created without the components container, so it is disposed separately here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (tmrAlert != null))
            {
                tmrAlert.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Mostly repositions controls inherited from the base report form, and wires the Load
        /// handler that runs the first report.
        /// </summary>
        private void InitializeComponent()
        {
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.tmrAlert = new ZenbeVia.Windows.Forms.Timer();
            this.pnlOptions.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).BeginInit();
            this.SuspendLayout();
            this.lblReportTitle.Location = new System.Drawing.Point(9, 7); 
            this.pnlOptions.Location = new System.Drawing.Point(1, 43);
            this.pnlOptions.Size = new System.Drawing.Size(864, 24);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(20, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 15);
            this.label3.TabIndex = 1;
            this.label3.Text = "(Double Click To Open) ";
            // 
            // tmrAlert
            // 
            this.tmrAlert.ControlCode = null;
            this.tmrAlert.Enabled = true;
            this.tmrAlert.Interval = 60000;
            this.tmrAlert.Tick += new System.EventHandler(this.tmrAlert_Tick);
            // 
            // frmMinimumAndMaximumStockList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(996, 448);
            this.Name = "frmMinimumAndMaximumStockList";
            this.Text = "Stock Positions";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMinimumAndMaximumStockList_Load);
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }	
}
