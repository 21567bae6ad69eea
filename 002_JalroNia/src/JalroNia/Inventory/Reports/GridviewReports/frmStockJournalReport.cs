/*
 * Shows a grid report of stock journal style vouchers, filtered by date range, warehouses, voucher
 * type, product, group and brand given to the constructor. When the form is first shown with no
 * data, generateReport fills the shared DataSet ds from one of two stored procedures, chosen by
 * the database id. FormatReport then rebuilds the rows grouped by invoice date, with a subtotal
 * row after each date and a grand-total row at the end, and bolds those rows. The options button
 * reopens the filter dialog prefilled from these fields and closes this form, while refresh
 * re-runs the query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ZenbeVia;
using System.Windows.Forms;
using System.Linq;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmStockJournalReport : ZenbeVia.Windows.Forms.ReportForm
    {   public DateTime dtpFrom, dtpTo;
        /// <summary>
        /// A value of zero or less means no filter on that field; btnOption_Click ticks the
        /// matching dialog checkbox only when the value is above zero.
        /// </summary>
        public Int64 FromWareHouse, ToWarehouse, ProductID, ProductGpID, BrandID;
        string Vtype = "";
        public bool isSummary;
        /// <summary>
        /// Vouchernumber, VehicleNumber and Employeeid are passed only to the alternate procedure,
        /// with defaults of -1 and an empty string.
        /// </summary>
        public Int64 Vouchernumber = -1;
        public string VehicleNumber = "";
        public int Employeeid = -1;

        /// <summary>
        /// Shared by generateReport, FormatReport, ShowReport and the Shown handler; it has no
        /// tables until a query runs, which is how the Shown handler decides whether to load.
        /// </summary>
        DataSet ds = new DataSet();

        public frmStockJournalReport(DateTime DtpFrom1, DateTime DtpTo1, Int64 FromWareHouse1, Int64 ToWarehouse1, string VType1, bool IsSummary1,Int64 ProductID1, Int64 ProductGpID1,Int64 BrandID1)
        {
            InitializeComponent();
            if (CloseFormIfOpened)  CloseOpenedForm(this.Name);
            this.MdiParent = General.objFrmMain;
            dtpFrom = DtpFrom1;
            dtpTo = DtpTo1;
            FromWareHouse = FromWareHouse1;
            ToWarehouse = ToWarehouse1;
            Vtype = VType1;

            ProductID = ProductID1;
            ProductGpID = ProductGpID1;
            BrandID = BrandID1;
            isSummary = IsSummary1;

            ReportCode = "9A7187E5100611ED9552F0771B76E53D";
            dgvReport.ControlCode = "E2BB5D86100611ED9552F0771B76E53D";
            dgvReport.GridViewCode = "7C54131C13CA11EDAE93A37AB3CD8321";
            // The refresh and options handlers are wired here rather than in the designer file.
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOption_Click);
        }
        private void btnOption_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog gets the voucher type, so it rebuilds the same kind of report.
                frmStockJournalDialog frmOptions = new frmStockJournalDialog(Vtype);
                frmOptions.MdiParent = ZenbeVia.General.objFrmMain;

                frmOptions.dtpDateFrom.Value = dtpFrom;
                frmOptions.dtpDateTo.Value = dtpTo;
                if (FromWareHouse > 0)
                {
                    frmOptions.chkFromWarehouse.Checked = true;
                    frmOptions.cbFromWareHouse.SelectedValue = FromWareHouse;
                }
                if (ToWarehouse > 0)
                {
                    frmOptions.chkToWarehouse.Checked = true;
                    frmOptions.cbToWareHouse.SelectedValue = ToWarehouse;
                }
                if (isSummary)
                    frmOptions.rbSummary.Checked = true;
                else
                    frmOptions.rbDetails.Checked = true;
               if (ProductID > 0)
               {
                   frmOptions.chkProducts.Checked = true;
                   frmOptions.cbProduct.SelectedValue = ProductID;
               }
               if (ProductGpID > 0)
               {
                   frmOptions.chkProductGp.Checked = true;
                   frmOptions.cbProductGroup.SelectedValue = ProductGpID;
               }
               if (BrandID > 0)
               {
                   frmOptions.chkBrand.Checked = true;
                   frmOptions.cbBrand.SelectedValue = BrandID;
               }
               // All filter values have already been copied into the dialog, so this form can
               // close before the dialog is shown.
               this.Close();
                frmOptions.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
                frmOptions.Show();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void FormatReport()
        {
           
            try
            {
                // Clone copies only the schema, so dt starts empty and receives rows in
                // date-grouped order.
                DataTable dt = ds.Tables[0].Clone();
                // Each numeric cell is parsed through ToString, so an empty or non-numeric value
                // makes decimal.Parse throw; the empty catch then ends formatting before the
                // grid's DataSource is set.
                var rslt = ds.Tables[0].AsEnumerable()
                 .GroupBy(b => b["InvoiceDate"])
                 .Select(g => new { g.Key, Qty = g.Sum(x => decimal.Parse(x["Qty"].ToString())), Cost = g.Sum(x => decimal.Parse(x["Cost"].ToString())), Total = g.Sum(x => decimal.Parse(x["Total"].ToString())), TotalSalesValue = g.Sum(x => decimal.Parse(x["TotalSalesValue"].ToString())) })
                 .ToList();
                // Holds 1-based positions in dt of subtotal and total rows. For two dates with 3
                // and 2 rows: 3 merged rows plus a subtotal gives 4, then 2 more plus a subtotal
                // gives 7, and the grand total gives 8, so colors is [4, 7, 8].
                List<int> colors = new List<int>();
                for (int i = 0; i <= rslt.Count() - 1; i++)
                {
                    var d = rslt[i];
                    // The rows for this date are found by comparing parsed DateTime values of the
                    // group key and of each row.
                    DataTable tempDT = ds.Tables[0].AsEnumerable().Where(x => DateTime.Parse(x["InvoiceDate"].ToString()) == DateTime.Parse(d.Key.ToString())).CopyToDataTable();
                    // The subtotal row fills only the four numeric columns, formatted with the
                    // application's numeric format, and leaves InvoiceDate empty.
                    dt.Merge(tempDT); DataRow Tr = dt.NewRow();
                    Tr["Qty"] = d.Qty.ToString(General.GetNumericFormat());
                    Tr["Cost"] = d.Cost.ToString(General.GetNumericFormat());
                    Tr["Total"] = d.Total.ToString(General.GetNumericFormat());
                    Tr["TotalSalesValue"] = d.TotalSalesValue.ToString(General.GetNumericFormat());
                    dt.Rows.Add(Tr);
                    colors.Add(dt.Rows.Count);
                }
                //add total row
                DataRow totalrow = dt.NewRow();
                // The label goes in the date column, and the grand totals are summed again over
                // all source rows, not over the subtotals.
                totalrow["InvoiceDate"] = "Total";
                totalrow["Qty"] = ds.Tables[0].AsEnumerable().Sum(x => decimal.Parse(x["Qty"].ToString())).ToString(General.GetNumericFormat());
                totalrow["Cost"] = ds.Tables[0].AsEnumerable().Sum(x => decimal.Parse(x["Cost"].ToString())).ToString(General.GetNumericFormat());
                totalrow["Total"] = ds.Tables[0].AsEnumerable().Sum(x => decimal.Parse(x["Total"].ToString())).ToString(General.GetNumericFormat());
                totalrow["TotalSalesValue"] = ds.Tables[0].AsEnumerable().Sum(x => decimal.Parse(x["TotalSalesValue"].ToString())).ToString(General.GetNumericFormat());
                dt.Rows.Add(totalrow);
                colors.Add(dt.Rows.Count);
                
                dgvReport.DataSource = dt;
                if (General.IS_APP_GLOBAL)
                {
                    // This loop indexes the grid by the position in the regrouped table, skipping
                    // the subtotal and grand-total rows recorded in colors.
                    for (int rw = 0; rw < dt.Rows.Count; rw++) 
                    {
                        if (colors.Contains(rw + 1)) continue;
                        // rw + 1 matches the 1-based entries in colors, and grid row rw is assumed
                        // to line up with dt row rw; the global quantity is written without
                        // thousands separators.
                        dgvReport.Rows[rw].Cells["grdtxtGlobalQty"].Value = (General.Val(dt.Rows[rw]["TotalGlobalQty"].ToString())).ToString(General.GetNumericFormatWithoutComma());
                    }
                }

                
                // The opening and closing value columns appear only in the summary layout.
                if (!isSummary)
                {
                    dgvReport.Columns["grdtxtOPValue"].Visible = false;
                    dgvReport.Columns["grdtxtCLValue"].Visible = false;

                }
                else
                {
                    dgvReport.Columns["grdtxtOPValue"].Visible = true;
                    dgvReport.Columns["grdtxtCLValue"].Visible = true;
                    dgvReport.Columns["grdtxtOPValue"].Width = 70;
                    dgvReport.Columns["grdtxtCLValue"].Width = 70;
                }

                dgvReport.Columns["grdtxtQTY"].Width = 80;
                dgvReport.Columns["grdtxtCost"].Width = 80;
                dgvReport.Columns["grdtxtProduct"].Width = 120;
                dgvReport.Columns["grdtxtITEM_CODE"].Width = 60;
                dgvReport.Columns["grdtxtQTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["grdtxtTotal"].Width = 80;
                dgvReport.Columns["grdtxtPANo"].Width = 60;
                dgvReport.Columns["grdtxtPANo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["grdtxtUnit"].Width = 70;
                dgvReport.Columns["grdtxtProduct"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["grdtxtQTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["grdtxtCost"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["grdtxtTotal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                for (int i = 0; i <= colors.Count() - 1; i++)
                {
                    // colors stores 1-based counts, so 1 is subtracted to get the grid row index;
                    // in the example above rows 3, 6 and 7 are bolded.
                    dgvReport.SetRowBold(colors[i] - 1);
                }

            }
            catch (Exception)
            {

            }
        }
        public DataSet generateReport()
        {
            // One specific database id routes to the alternate procedure, which also takes voucher
            // number, employee and vehicle filters. Either branch reads ds.Tables[0], so the
            // procedure must return at least one table, and formatting is skipped when it has no
            // rows.
            if (General.DBID_VALUE == "2858")
            {
                getReportGarrirel();
                if (ds.Tables[0].Rows.Count > 0)
                    FormatReport();
            }

            else
            {
                getReport();
                if (ds.Tables[0].Rows.Count > 0)
                    FormatReport();
            }
            // The DataSet is returned as well as kept in ds, so this public method can also be
            // called by other code.
            return ds;
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors from the query or data access reach this message box; errors inside
                // FormatReport are swallowed there instead.
                generateReport();
            }
            catch (Exception oException)
            {
                MessageBox.Show(oException.Message.ToString(), "Stock Journal Report");
            }
        }
        private DataSet getReportGarrirel()
        {
            // Name and value pairs for DB.ExecuteQuery_SP; zero or -1 filter values are sent
            // unchanged, and the shown code leaves their meaning to the procedure.
            object[,] sqlParamobj = {
                                    {"BranchId",General.BRANCHID},
				                    {"Date1",dtpFrom},
                                    {"Date2",dtpTo},
                                    {"FromWarehouseId",FromWareHouse},
                                    {"ToWarehouseId",ToWarehouse},
                                    {"VoucherTypeCode",Vtype},
                                    { "ProductId",ProductID},
                                    { "ProductGroupId",ProductGpID},
                                    { "BrandId",BrandID},
                                    { "VouchernumberId",Vouchernumber},
                                    { "EmployeeId",Employeeid},
                                    { "Vehiclenumber",VehicleNumber}};
            // Replaces the shared ds, so later formatting and the Shown check see only this
            // result.
            ds = DB.ExecuteQuery_SP("_SP_STOCK_JOURNAL_REPORT_GARRIREL", sqlParamobj);
            return ds;
        }
        public DataSet getReport()
        {
            object[,] sqlParamobj = {
                                    {"BranchId",General.BRANCHID},
				                    {"Date1",dtpFrom},
                                    {"Date2",dtpTo},
                                    {"FromWarehouseId",FromWareHouse},
                                    {"ToWarehouseId",ToWarehouse},
                                    {"VoucherTypeCode",Vtype},
                                    { "ProductId",ProductID},
                                    { "ProductGroupId",ProductGpID},
                                    { "BrandId",BrandID}};
            // Replaces the shared ds with the standard procedure's result, which takes no voucher,
            // employee or vehicle filters.
            ds = DB.ExecuteQuery_SP("_SP_STOCK_JOURNAL_REPORT", sqlParamobj);
            return ds;
        }
        private void ShowReport()
        {
            // Walks the source rows by index and writes Qty times Cost into the grid row of the
            // same index, so the grid must have at least as many rows as the table, with no
            // regrouping. The final grid row then receives the running totals and is bolded, so at
            // least one source row is needed.
            int i = 0;
            double Qty=0.0, Rate=0.0,tot1=0,tot2=0,tot3=0,tot4=0;
            for (int j = 0; j <= ds.Tables[0].Rows.Count - 1; j++)
            {
                Qty = General.Val(ds.Tables[0].Rows[j]["Qty"].ToString());
                tot1 += Qty;
                Rate = General.Val(ds.Tables[0].Rows[j]["Cost"].ToString());
                tot2 += Rate;
                dgvReport.Rows[i].Cells["grdtxtTotal"].Value = (Qty * Rate).ToString();
                tot3 += Qty * Rate;
                tot4 += General.Val(ds.Tables[0].Rows[j]["TotalSalesValue"].ToString());
                i += 1;
       
            }
            dgvReport.Rows[i - 1].Cells["grdtxtProduct"].Value = "Total";
            dgvReport.Rows[i - 1].Cells["grdtxtQty"].Value = tot1.ToString();
            dgvReport.Rows[i - 1].Cells["grdtxtCost"].Value = Rate.ToString();
            dgvReport.Rows[i - 1].Cells["grdtxtTotal"].Value = tot3.ToString();
            dgvReport.Rows[i - 1].Cells["grdtxtTotalSales"].Value = tot4.ToString();
            dgvReport.SetRowBold(i - 1);

        }
      
        /// <summary>
        /// Picks the window title from the voucher code; an unlisted code keeps the designer title.
        /// </summary>
        private void frmStockJournalReport_Load(object sender, EventArgs e)
        {
            if (Vtype == "SJNL")
                this.Text = "Stock Journal";
            else if (Vtype == "DM")
                this.Text = lblReportTitle.Text = "Debit Note";
            else if (Vtype == "CM")
                this.Text = lblReportTitle.Text = "Credit Note";
            else if (Vtype == "ODR")
                this.Text = lblReportTitle.Text = "Ordering";
            else if (Vtype == "SA")
                this.Text = lblReportTitle.Text = "Sales";
            else if (Vtype == "SR")
                this.Text = lblReportTitle.Text = "Sales Return";

            // The label is always rebuilt from the window title plus both dates in day,
            // abbreviated month and four-digit year form, so the label text set in the branches
            // above is replaced here.
            lblReportTitle.Text = this.Text + "  From" + dtpFrom.ToString("dd/MMM/yyyy") + "  To" + dtpTo.ToString("dd/MMM/yyyy");
        
        }

        private void frmStockJournalReport_Shown(object sender, EventArgs e)
        {
            // Loads only when no query has run yet, so reopening the form after a refresh does not
            // query again.
            if (ds.Tables.Count <= 0)
            {
                generateReport(); 
            }
           
            // After FormatReport the last grid row is the grand-total row, and it is bolded again
            // once the form is visible.
            if (dgvReport.Rows.Count > 0)
                this.dgvReport.SetRowBold(this.dgvReport.Rows.Count - 1);
        }
    }
}
