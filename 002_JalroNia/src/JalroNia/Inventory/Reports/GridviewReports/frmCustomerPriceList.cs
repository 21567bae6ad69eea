/*
 * Loads a per-customer rate report from the InvRatePriceReport stored procedure and shows it in
 * the inherited report grid. Picking a customer or clicking Show both run the same reload: fetch,
 * append a blank row, hand the table to the base form, then size columns and apply saved grid
 * settings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenleTo;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmCustomerPriceList : ZenbeVia.Windows.Forms.ReportForm2
    {
         public frmCustomerPriceList()
        {
            InitializeComponent();
            // The ledger combo exists only after InitializeComponent, so it is filled here.
            cbParty.refreshAccountLedgers();
        }

        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.dgvReport.GridViewCode = "CPRL1";
            DataSet ds = new DataSet();        
            DataTable dt = new DataTable();
            lblReportTitle.Text = "";
            dgvReport.DataSource = dt;
           
            ds = getReport();
            dt = ds.Tables[0];
            lblReportTitle.Text = "Rate Per Unit";
            DataRow newDr = dt.NewRow();
            // After this row is added the count below is at least one, so column setup runs even
            // when the procedure returns no rows.
            dt.Rows.Add(newDr);

            if (dt.Rows.Count > 0)
            {
                this.ISFirsttime = true;
                this.SetDataTable(dt);
              
                // These column names must match the procedure's result columns.
                this.dgvReport.Columns["Rate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["Product Name"].Width = 100;
                this.dgvReport.Columns["Product Code"].Width = 70;
                this.dgvReport.Columns["Created Date"].Width = 100;
                this.dgvReport.Columns["Customer"].Width = 250;
                this.dgvReport.Columns["Rate"].Width = 60;
                this.dgvReport.Columns["Quantity"].Width = 70;
            }
            this.dgvReport.LoadGridViewDesignSettings();
            this.SetupSearchBox();
        }
        DataSet getReport()
        {
            DataSet ds = new DataSet();

            String ActiveSP = "InvRatePriceReport";
            // Prefixing "0" turns no selection into 0 and a value of 15 into "015", which is 15.
            Object[,] args = new Object[,] { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@LedgerID", Convert.ToInt32("0" + this.cbParty.SelectedValue?.ToString()) } };
            ds = ZenbeVia.DB.ExecuteQuery_SP(ActiveSP, args);
            return ds;
        }

     
        private void btnShow_Click(object sender, EventArgs e)
        {

            // The handler ignores its arguments, so nulls are passed.
            cbParty_SelectedIndexChanged(null, null);
        }

        private void frmCustomerPriceList_Shown(object sender, EventArgs e)
        {

        }
    }
}
