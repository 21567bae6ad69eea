/*
 * Builds a per-branch sales report for a date range in a grid. The constructor stores the range,
 * sets up seven fixed columns, then loads data. getReport calls a stored procedure with the dates
 * and BranchID and keeps the result in the ds field. ShowReport walks the first table, writing one
 * grid row per record, a bold subtotal row whenever branchname changes, and a bold grand total at
 * the end. Refresh clears the grid and reruns the same load, and Options opens a separate dialog
 * form as an MDI child.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms ;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks ;
using System.Management;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;


namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
	public class frmAllBranchSalesReport : ZenbeVia.Windows.Forms.ReportForm
	{
		public DateTime dtpFrom;
		public DateTime dtpTo;
		public long ledgerID;
		
		/// <summary>
		/// Index of the next grid row ShowReport writes; it runs ahead of the record index by one
		/// for each branch subtotal already inserted.
		/// </summary>
		private int gridRow=0;
		/// <summary>
		/// Sent to the stored procedure as BranchID1. The constructor already loads with the
		/// default -1, so a value set afterwards only takes effect on the next refresh.
		/// </summary>
		public int BranchID=-1;

		/// <summary>
		/// Holds the last query result; getReport replaces it and ShowReport reads it, so the two
		/// must run in that order.
		/// </summary>
		DataSet ds = new DataSet();
		private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Timer timer1;

		public frmAllBranchSalesReport(DateTime dtpFrom1,DateTime dtpTo1)
		{
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
			
			// Runs after InitializeComponent, so the form name passed here is the one set there.
			if (CloseFormIfOpened == true) 
				CloseOpenedForm(this.Name);
			
			dtpFrom = dtpFrom1;
			dtpTo = dtpTo1;

			this.ReportCode = "AllBranchSalesReport";
			this.dgvReport.ControlCode = "DataGridView22" ;
			this.dgvReport.GridViewCode = "GridView1";
			this.Text="AllBranchSalesReport" ;
			this.lblReportTitle.Text = "AllBranchSalesReport1" + dtpFrom.ToString("dd/MMM/yyyy") + "AllBranchSalesReport2" + dtpTo.ToString("dd/MMM/yyyy");
			
			this.btnRefresh.Click+= new EventHandler(btnRefresh_Click);
			this.btnOptions.Click += new EventHandler(btnOption_Click);
			
			this.InitializeGrid();
			generateReport();
		}
	
		
		/// <summary>
		/// getReport sits outside the try, so a query failure reaches the caller, while any error
		/// while filling the grid is swallowed; an empty first table leaves the grid untouched.
		/// </summary>
		private void generateReport()
		{
			this.getReport();
            try
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    ShowReport();
                }
            }
            catch (Exception)
            {
            }
		}
		
		private void InitializeGrid()
		{
			// ShowReport writes cells by position, so this column order decides where each value
			// lands; changing it means changing the indexes there too.
			this.dgvReport.ColumnCount=7;
			dgvReport.Columns[0].Name = "No" ;
			dgvReport.Columns[0].Width=60;

			dgvReport.Columns[1].Name = "TranscNo" ;
			dgvReport.Columns[1].Width=100;

			dgvReport.Columns[2].Name ="InvoiceNo";
			dgvReport.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgvReport.Columns[2].Width=100;
			
			dgvReport.Columns[3].Name = "Amount" ;
			dgvReport.Columns[3].Width=70;

			dgvReport.Columns[4].Name = "TAX" ;
			dgvReport.Columns[4].Width=70;

			dgvReport.Columns[5].Name ="AddlTax" ;
			dgvReport.Columns[5].Width=70;

			dgvReport.Columns[6].Name = "NetAmount" ;
			dgvReport.Columns[6].Width=70;
		}


        /// <summary>
        /// Clearing first is needed because ShowReport restarts at row 0 and pre-adds rows. Without
        /// it, the new rows would be appended after the old ones while the writes overwrite the old
        /// rows from the top.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
		{
            dgvReport.Rows.Clear();
			generateReport();
		}
			
		
		/// <summary>
		/// Builds a new dialog on each click; only when ActivateIfOpened returns false is that
		/// instance shown, as an MDI child of the main form.
		/// </summary>
		private void btnOption_Click(object sender, EventArgs e)
		{
			JalroNia.Inventory.Reports.GridviewReports.frmAllBranchSalesReportDlg dlg=new frmAllBranchSalesReportDlg(); 
			if (ActivateIfOpened(dlg.Name,"") == false)
			{
				dlg.MdiParent=General.objFrmMain;
				dlg.Show();
			}
		}
		

		/// <summary>
		/// generateReport uses the ds field that this assigns, not the return value.
		/// </summary>
		private DataSet getReport()
		{
			object[,] filters = {{"FromDate", dtpFrom}, {"ToDate", dtpTo}, { "BranchID1" , BranchID}};
			ds = DB.ExecuteQuery_SP("GetSP_AllBranchSalesReport", filters);
			return ds;
		}

		private void ShowReport()
		{
			gridRow = 0;
			double totalamount = 0;
			double totaltax = 0;
			double totalpresstax = 0; 
			double totalamount2 = 0;
			double totaltax2 = 0;
			double totalpresstax2 = 0; 
			string nextLedgerID = "";
            string nextBranchName = "";
			if (ds.Tables[0].Rows.Count > 0) nextBranchName = ds.Tables[0].Rows[0]["branchname"].ToString();
            // Adds one row per record up front, and each subtotal inserted later appends one more.
            // The row count therefore stays equal to records plus subtotals, and every write at
            // gridRow lands inside the grid.
            dgvReport.Rows.Add(ds.Tables[0].Rows.Count);
			for (int i = 0; i < ds.Tables[0].Rows.Count; i++) 
			{
				// Records are grouped only as consecutive runs of the same branchname, so the
				// procedure's output must be ordered by branch or a branch is split across several
				// subtotals. Example: for A, A, B, rows 0 and 1 get the A records, row 2 gets A's
				// subtotal and row 3 gets B; the loop writes no subtotal for B.
				if (nextBranchName != ds.Tables[0].Rows[i]["branchname"].ToString())
				{
					dgvReport.Rows.Add();
                    dgvReport.Rows[gridRow].Cells[1].Value = "BranchTotal";
					dgvReport.Rows[gridRow].Cells[3].Value = totalamount2.ToString(General.GetNumericFormat());
					dgvReport.Rows[gridRow].Cells[4].Value = totaltax2.ToString(General.GetNumericFormat());
					dgvReport.Rows[gridRow].Cells[5].Value = totalpresstax2.ToString(General.GetNumericFormat());
					nextBranchName = ds.Tables[0].Rows[i]["branchname"].ToString();
					dgvReport.SetRowBold(gridRow);
					totalamount2 = 0;
					totaltax2 = 0;
					totalpresstax2 = 0;
					gridRow = gridRow + 1;
				}
				// The serial number comes from the record index, so subtotal rows take no numbers
				// and numbering runs on across branches.
				dgvReport.Rows[gridRow].Cells[0].Value =(i+1).ToString();
                dgvReport.Rows[gridRow].Cells[1].Value = ds.Tables[0].Rows[i]["VCHNo"].ToString();
                dgvReport.Rows[gridRow].Cells[2].Value = ds.Tables[0].Rows[i]["InvoiceNo1"].ToString();
				dgvReport.Rows[gridRow].Cells[3].Value =General.Val(ds.Tables[0].Rows[i]["amount"].ToString()).ToString(General.GetNumericFormat());
				dgvReport.Rows[gridRow].Cells[4].Value=General.Val(ds.Tables[0].Rows[i]["computedTax"].ToString()).ToString(General.GetNumericFormat());            
                dgvReport.Rows[gridRow].Cells[5].Value = General.Val(ds.Tables[0].Rows[i]["presstax"].ToString()).ToString(General.GetNumericFormat());
                // Net amount is copied as text without numeric formatting and is not added to any
                // total.
                dgvReport.Rows[gridRow].Cells[6].Value = ds.Tables[0].Rows[i]["NETAMOUNT1"].ToString();

                // The first three sums cover the whole table for the grand total; the last three
                // are reset at each branch change.
                totalamount = totalamount + General.Val(ds.Tables[0].Rows[i]["amount"].ToString());
                totaltax = totaltax + General.Val(ds.Tables[0].Rows[i]["computedTax"].ToString());
                totalpresstax = totalpresstax + General.Val(ds.Tables[0].Rows[i]["presstax"].ToString());
				totalamount2 = totalamount2 + General.Val(ds.Tables[0].Rows[i]["amount"].ToString());
				totaltax2 = totaltax2 + General.Val(ds.Tables[0].Rows[i]["computedTax"].ToString());
				totalpresstax2 = totalpresstax2 + General.Val(ds.Tables[0].Rows[i]["presstax"].ToString());
				
				gridRow = gridRow + 1;
			}
			// Writes the subtotal for the last branch, which the loop never closes; in the A, A, B
			// example this is row 4.
			dgvReport.Rows.Add();
			dgvReport.Rows[dgvReport.Rows.Count-1].Cells[1].Value = "BranchTotal"  ;
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[3].Value = totalamount2.ToString(General.GetNumericFormat());
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[4].Value = totaltax2.ToString(General.GetNumericFormat());
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[5].Value = totalpresstax2.ToString(General.GetNumericFormat());
			dgvReport.SetRowBold(dgvReport.Rows.Count-1);
			// Leaves one empty row before the grand total, which lands in row 6 in that example.
			dgvReport.Rows.Add();
			dgvReport.Rows.Add();
			dgvReport.Rows[dgvReport.Rows.Count-1].Cells[1].Value = "GrandTotalToal";
			dgvReport.Rows[dgvReport.Rows.Count-1].Cells[3].Value = totalamount.ToString(General.GetNumericFormat());
			dgvReport.Rows[dgvReport.Rows.Count-1].Cells[4].Value=totaltax.ToString(General.GetNumericFormat());            
			dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[5].Value = totalpresstax.ToString(General.GetNumericFormat());
			dgvReport.SetRowBold(dgvReport.Rows.Count-1);
		}

        private void timer1_Tick(object sender, EventArgs e)
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {

            timer1 = new ZenbeVia.Windows.Forms.Timer();

            this.SuspendLayout();


            lblReportTitle.Location = new Point(7, 20);
            // 
            // timer1
            // 
            this.timer1.ControlCode = null;
            this.timer1.Enabled = true;
            this.timer1.Interval = 30000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(834, 445);
            this.Name = "AllBranchSales";
            this.Text = "AllBranchSalesReport";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
