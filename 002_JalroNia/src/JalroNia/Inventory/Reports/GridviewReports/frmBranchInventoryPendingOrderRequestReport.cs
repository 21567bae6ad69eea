/*
 * Shows pending sales orders for the current branch in a grid. On Load it sets the report and grid
 * codes, fetches rows through the rptINVInventoryPendingOrders stored procedure using the public
 * filter fields, and optionally keeps only rows whose BALANCE is above zero. It then builds a
 * title from the dates and names. Refresh reruns the same query, and Options opens the filter
 * dialog pre-filled; that dialog opens a new report form rather than changing this one.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;

using ZenleTo;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmBranchInventoryPendingOrderRequestReport : ZenbeVia.Windows.Forms.ReportForm
    {
        public int ProductGroupID, BrandID, ProductID, ProductCategoryID;
        public string ProductName, GroupName;
        public DateTime FromDate, ToDate;
        public bool ShowPendingOnly;

        public frmBranchInventoryPendingOrderRequestReport()
        {
            ProductName = "";
            GroupName = "";
            InitializeComponent();
            // Zero in ProductGroupID or ProductID keeps the matching name out of the title.
            ProductCategoryID = BrandID = ProductID = ProductGroupID = 0;

            if (CloseFormIfOpened) this.CloseOpenedForm(this.Name);

            this.MdiParent = ZenbeVia.General.objFrmMain;

            //Add Events for form

            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // btnRefresh and btnOptions come from the ReportForm base, so their handlers are
            // attached here rather than in the designer file.
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            // Only the group, product, dates and pending flag are carried into the dialog; BrandID
            // and ProductCategoryID are not.
            frmBranchInventoryPendingOrderRequest frm = new frmBranchInventoryPendingOrderRequest(ProductGroupID, ProductID,
                FromDate, ToDate, ShowPendingOnly);

            frm.ProductGpID = ProductGroupID;
            frm.ProductID = ProductID;

            frm.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        private void generateReport()
        {
            DataSet ds = new DataSet();

            ds = getGeneralReport();

            formatGeneralReport(ds);
        }

        private DataSet getGeneralReport()
        {
            // The branch, group, product and dates go to the stored procedure. ShowPendingOnly is
            // not sent and is applied afterwards in formatGeneralReport.
            object[,] obj = {{"@BranchID", General.BRANCHID}, {"@ProductGpID", this.ProductGroupID},
                                {"@ProductID", this.ProductID},
                             {"@DateFrom", this.FromDate}, {"@DateTo", this.ToDate}};

            //Execute Store Procedure
            DataSet dsProcedure = new DataSet();
            dsProcedure = DB.ExecuteQuery_SP("rptINVInventoryPendingOrders", obj);

            return dsProcedure;
        }

        private void formatGeneralReport(DataSet ds)
        {
            DataView dv = ds.Tables[0].DefaultView;

            if (ShowPendingOnly)
            {
                // The filter runs on the DataView, and ToTable copies the matching rows; for
                // balances 5, 0 and -2, only the row with 5 remains.
                dv.RowFilter = "BALANCE > 0";
                dgvReport.DataSource = dv.ToTable();
            }
            else
            {
                dgvReport.DataSource = ds.Tables[0];
            }

            // The result set is expected to contain a rowType column, which is hidden here before
            // the saved grid design is applied.
            dgvReport.Columns["rowType"].Visible = false;
            dgvReport.LoadGridViewDesignSettings();
        }

        //Events
        private void frmGeneralReport_Load(object sender, EventArgs e)
        {   //Load from report definition
            // These codes are set before generateReport, so they are in place when
            // LoadGridViewDesignSettings runs on the bound grid.
            this.ReportCode = "BWREQORD";

            this.FormCode = "INVINVENTORYPLAN";
            this.dgvReport.ControlCode = "INVINVENTORYPLAN";
            this.dgvReport.GridViewCode = "BWREQORD";

            generateReport();

            // With both filters chosen the title reads "Pending Sales Orders : from : to Group[
            // name ] Product[ name ]"; the dates use the current culture's short date format.
            this.lblReportTitle.Text = "Pending Sales Orders : " + FromDate.Date.ToShortDateString() + " : " + ToDate.Date.ToShortDateString();

            if (ProductGroupID > 0)
            {
                this.lblReportTitle.Text += " Group[ " + GroupName + " ]";
            }

            if (ProductID > 0)
            {
                this.lblReportTitle.Text += " Product[ " + ProductName + " ]";
            }
        }

        private void frmGeneralReport_Shown(object sender, EventArgs e)
        {

        }
    }
}
