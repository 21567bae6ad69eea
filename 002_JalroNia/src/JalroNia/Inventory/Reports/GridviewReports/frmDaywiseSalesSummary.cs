/*
 * Builds a day-by-day sales and profit report from stored procedures for a date range, the current
 * branch and an optional route and cost center, and shows it in the inherited grid. The first
 * showing of the form and the Refresh button both go through GenerateReport. When ShowSalesReturn
 * is false it binds a single table and CalculateSummary fills a totals row. When it is true,
 * GenerateReportWithSR builds a combined table with section headers, totals and a difference row.
 * The public fields hold the filter state that both query methods read and that the Options button
 * copies into the options dialog. Double-clicking a row opens the voucher it names, or else a
 * per-day profit form for the row's date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using ZenbeVia;
namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;

    public class frmDaywiseSalesSummary : ZenbeVia.Windows.Forms.ReportForm
    {

        /// <summary>
        /// FromDate and ToDate start at the financial period bounds from General. They are sent as
        /// _FromDate and _ToDate and shown in the report title.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        public string VoucherType;
        public string BranchName;
        public string Red;
        public string Blue;
        public string RouteName;
        public string costcenterName;
        /// <summary>
        /// A value of -1 means no route or cost center filter. Any value above -1 adds the matching
        /// name to the title and pre-checks that filter in the options dialog. The ID is sent to
        /// the procedure either way.
        /// </summary>
        public long RouteID;
        public long costcenterID;
        /// <summary>
        /// Each query method overwrites this with General.BRANCHID before building its parameters,
        /// so any value set earlier is replaced.
        /// </summary>
        public long BranchID;
        /// <summary>
        /// Sent as _TransactionProfit and passed on to the per-day form opened from
        /// InvokeTransaction.
        /// </summary>
        public bool TransactionTimeProfit;
        /// <summary>
        /// Chooses the two-table sales and returns path in GenerateReport. It is also passed to the
        /// per-day form as ShowSR.
        /// </summary>
        public bool ShowSalesReturn;
        /// <summary>
        /// Only GetReportWithSR reads this, to choose between its two stored procedures. GetReport
        /// ignores it.
        /// </summary>
        public bool Showbatchcost;
        private System.ComponentModel.IContainer components = null;
        #region Constructor
        /// <summary>
        /// Sets the filter defaults, then builds the controls and wires the handlers. The Shown
        /// handler is wired inside InitializeComponent, so the first report runs only after the
        /// constructor and the form's load are done.
        /// </summary>
        public frmDaywiseSalesSummary()
        {
            FromDate = General.FINANCIALPERIODFROM;
            ToDate = General.FINANCIALPERIODTO;
            VoucherType = "ALL";
            BranchName = "";
            Red = "";
            Blue = "";
            RouteName = "";
            costcenterName = "";
            RouteID = -1;
            costcenterID = -1;
            BranchID = -1;
            TransactionTimeProfit = false;
            ShowSalesReturn = false;
            Showbatchcost = false;

            InitializeComponent();
            // InitializeComponent has already set this.Name, so both checks look for an open form
            // with this form's own name, before and after it joins the main MDI parent.
            if (this.CloseFormIfOpened) this.CloseOpenedForm(this.Name);
            this.MdiParent = General.objFrmMain;
            if (this.CloseFormIfOpened) this.CloseOpenedForm(this.Name);
            ReportCode = "AD28296";
            dgvReport.ControlCode = "CC30009";
            dgvReport.GridViewCode = "GV29922";
            // btnRefresh, btnOptions, dgvReport and lblReportTitle are not declared here and come
            // from the base ReportForm.
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            dgvReport.KeyDown += dgvReport_KeyDown;
            dgvReport.CellDoubleClick +=dgvReport_CellDoubleClick;

        }

        /// <summary>
        /// A double-click anywhere goes to InvokeTransaction, which works from dgvReport.CurrentRow
        /// rather than e.RowIndex. This includes label, total and blank rows.
        /// </summary>
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }





        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Splits two cells of the current row. For example, a Reference of "P Q R" gives
        /// VoucherType "P" and VoucherForm "Q R", and a Vch of "P 125" gives prefix "P" and number
        /// "125". Any exception falls to the catch and opens the per-day form. That happens when
        /// the grid has no Reference or Vch column (the Cells indexer throws), when Vch has no
        /// space (arr[1] is out of range), or when no row is current.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                // This local VoucherType hides the field of the same name for the rest of the
                // method.
                string VoucherType, VoucherPrefix, strVoucher, VoucherForm;
                string strRefNo = "";
                strRefNo = dgvReport.CurrentRow.Cells["Reference"].FormattedValue.ToString();
                string[] arrRef = strRefNo.Split(' ');
                VoucherType = arrRef[0];
                // If Reference has no space, IndexOf returns -1, so the substring starts at 0 and
                // VoucherForm is the whole string.
                VoucherForm = strRefNo.Substring(strRefNo.IndexOf(' ') + 1);


                strRefNo = dgvReport.CurrentRow.Cells["Vch"].FormattedValue.ToString();
                string[] arr = strRefNo.Split(' ');
                VoucherPrefix = arr[0];
                strVoucher = arr[1];

                // A voucher form opens only when the number part is above zero. Otherwise nothing
                // happens, and the per-day fallback is not used either.
                if (General.Val(strVoucher) > 0)
                {
                    JalroNia.General.Classes.TransactionInvoker objInvoker = new JalroNia.General.Classes.TransactionInvoker();
                    objInvoker.VoucherForm = VoucherForm;
                    objInvoker.VoucherPrefix = VoucherPrefix;
                    objInvoker.VoucherType = VoucherType;
                    objInvoker.VoucherNumber = Convert.ToInt64(strVoucher);
                    objInvoker.ShowTransactionForm();
                }
            }
            catch (Exception)
            {
                // The date stays at 1900-01-01 when the Date cell does not parse, for example on a
                // "Total" or "SALES" row. The inner catch hides that failure.
                DateTime dt = Convert.ToDateTime("1900-01-01");
                try
                {
                    dt = Convert.ToDateTime(dgvReport.CurrentRow.Cells["Date"].FormattedValue.ToString());
                }
                catch (Exception) { }

                // The per-day form receives only the date, ShowSR and TransactionTimeProfit. The
                // route, cost center and branch filters are not passed.
                frmDayWiseSummarywithProfit frm = new frmDayWiseSummarywithProfit();
                frm.ShowSR = ShowSalesReturn;
                frm.Date = dt;
                frm.TransactionTimeProfit = TransactionTimeProfit;
                frm.Show();

            }
        }

        /// <summary>
        /// Opens the options dialog pre-filled from the current fields. The dialog is configured
        /// and shown only when ActivateIfOpened returns false for its name.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {

            JalroNia.Inventory.Reports.GridviewReports.frmDaywiseSummaryProfitDialog frm = new frmDaywiseSummaryProfitDialog();
           
            if (!ActivateIfOpened(frm.Name, ""))
            {
                frm.MdiParent = this.MdiParent;
                frm.dtpFromDate.Value = FromDate;
                frm.dtpToDate.Value = ToDate;

                // The route and cost center selections are set only for IDs above -1. Otherwise
                // the dialog keeps its own defaults.
                if (RouteID > -1)
                {
                    frm.cbSalesRoute.SelectedValue = RouteID;
                    frm.chkSalesRoute.Checked = true;
                }
                if (costcenterID > -1)
                {
                    frm.cbCostCenter.SelectedValue = costcenterID;
                    frm.chkCostCenter.Checked = true;
                }
                // The transaction profit box is only ever set to checked here, never cleared. The
                // last two boxes are always copied as they are.
                if (TransactionTimeProfit)
                {
                    frm.chkTransactionProfit.Checked = true;
                }
                frm.chkShowSalesreturn.Checked = ShowSalesReturn ;
                frm.chkShowBacthcost.Checked = Showbatchcost;
                frm.Show();
            }
        }

        /// <summary>
        /// Unbinding first clears the old rows and columns. If the new query finds no rows, the
        /// grid therefore stays empty instead of showing stale data.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dgvReport.DataSource = null;
            GenerateReport();
        }

        /// <summary>
        /// Runs the sales-with-returns query. GenerateReportWithSR expects the result to hold two
        /// tables: index 0 for sales and index 1 for returns. The parameters are name and value
        /// pairs in a two-column array.
        /// </summary>
        DataSet GetReportWithSR()
        {
            DataSet dt = new DataSet();
            BranchID = General.BRANCHID;
            object[,] values = new object[,] {{"_FromDate", FromDate},{"_ToDate", ToDate},
            {"_Branch", BranchID},
            {"_RouteID", RouteID},
            {"_TransactionProfit", TransactionTimeProfit},
            {"_CostCenter",costcenterID}};

            // Showbatchcost chooses between the two procedures. Both receive the same parameters.
            if (Showbatchcost == false)
            {
                dt = DB.ExecuteQuery_SP("Proc_DaywiseSummaryProfitwithSR", values);
            }
            else
            {
                dt = DB.ExecuteQuery_SP("Proc_DaywiseSummaryProfitwithSalesReturn", values);
            }


            // For example, with a route set the title becomes "... from <from> to <to> Route:
            // <RouteName>". A cost center adds " CostCenter: <name>" after that.
            lblReportTitle.Text = "Day Wise Sales Summary Report from " + FromDate.ToShortDateString() + " to " + ToDate.ToShortDateString();
            if (RouteID > -1)
            {
                lblReportTitle.Text = lblReportTitle.Text + " Route: " + RouteName;
            }
            if (costcenterID > -1)
            {
                lblReportTitle.Text = lblReportTitle.Text + " CostCenter: " + costcenterName;
            }
            return dt;
        }

        /// <summary>
        /// Same parameters and title as GetReportWithSR, but with one procedure whose first table
        /// is the whole report.
        /// </summary>
        DataSet GetReport()
        {
            DataSet dt = new DataSet();
            BranchID = General.BRANCHID;
            object[,] values = new object[,] {{"_FromDate", FromDate},{"_ToDate", ToDate},
            {"_Branch", BranchID},
            {"_RouteID", RouteID},
            {"_TransactionProfit", TransactionTimeProfit},
            {"_CostCenter",costcenterID}};
            
            dt = DB.ExecuteQuery_SP("Report_DaywiseSummaryProfit", values);
            lblReportTitle.Text = "Day Wise Sales Summary Report from " + FromDate.ToShortDateString() + " to " + ToDate.ToShortDateString();
            if (RouteID > -1)
            {
                lblReportTitle.Text = lblReportTitle.Text + " Route: " + RouteName;
            }
            if (costcenterID > -1)
            {
                lblReportTitle.Text = lblReportTitle.Text + " CostCenter: " + costcenterName;
            }
            return dt;
        }
        /// <summary>
        /// Only the sales-return path is wrapped in a try, and it shows the exception text in a
        /// message box. Exceptions from the plain path, such as a result with no tables, reach the
        /// caller.
        /// </summary>
        private void GenerateReport()
        {

            if (ShowSalesReturn)
            {
                try
                {
                    GenerateReportWithSR();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                DataSet dt = new DataSet();
                dt = GetReport();
                
                // If there are no rows, nothing is bound. After Refresh the grid then stays empty.
                if (dt.Tables[0].Rows.Count > 0)
                {
                    dgvReport.DataSource = dt.Tables[0];
                    // An empty row is appended after binding, so it becomes the last grid row.
                    // CalculateSummary writes the totals into it.
                    DataRow dr = dt.Tables[0].NewRow();
                    dt.Tables[0].Rows.Add(dr);
                    CalculateSummary();
                }


            }
            // The form is maximized on both paths, including when no rows came back.
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Builds the rows in this order: a SALES label, the sales rows, a Total row, a PURCHASE
        /// RETURN label, the return rows, a Total row, an empty row, and a Difference row. A
        /// section is skipped when its table is empty. The result list holds the row count after
        /// each label or total row is added. Subtracting 1 from each count gives the zero-based
        /// index to make bold.
        /// </summary>
        private void GenerateReportWithSR()
        {
            DataSet dtsal = new DataSet();
            dtsal = GetReportWithSR();
            List<int> result = new List<int>();
            double TotalSalesQty = 0, TotalSalesRQty = 0, TotalSalesAmount = 0, TotalSalesRAmount = 0,
                TotalSalesNetAmount = 0, TotalSalesCost = 0, TotalSalesProfit = 0;
            double TotalReturnQty = 0, TotalReturnRQty = 0, TotalReturnAmount = 0, TotalReturnRAmount = 0,
                TotalReturnNetAmount = 0, TotalReturnCost = 0, TotalReturnProfit = 0;

            double tms = 0;
            double tms1 = 0;
            double tmsBase = 0;
            double rtms = 0;
            double rtms1 = 0;
            double rtmsBase = 0;


            // Returns when both tables are empty, without binding or maximizing. If the result
            // holds fewer than two tables, Tables[1] throws, and GenerateReport shows the message.
            if ((dtsal.Tables[0].Rows.Count == 0) && (dtsal.Tables[1].Rows.Count == 0)) return;


            DataTable dtsalesg = null;
            if (dtsal.Tables[0].Rows.Count > 0)
            {
                // Clone copies the schema but no rows. The label and total rows then put text into
                // Date and formatted strings into the numeric columns, so those writes succeed
                // only if the cloned columns accept such values.
                dtsalesg = dtsal.Tables[0].Clone();


                tms = 0;

                // Each cell is turned into a string and parsed with the current culture. A DBNull
                // cell becomes "" and makes double.Parse throw.
                TotalSalesQty = dtsal.Tables[0].AsEnumerable().Sum(x => double.Parse(x["Qty"].ToString()));
                TotalSalesRQty = dtsal.Tables[0].AsEnumerable().Sum(x => double.Parse(x["RQty"].ToString()));
                TotalSalesAmount = dtsal.Tables[0].AsEnumerable().Sum(x => double.Parse(x["Amount"].ToString()));
                TotalSalesRAmount = dtsal.Tables[0].AsEnumerable().Sum(x => double.Parse(x["RAmount"].ToString()));
                TotalSalesNetAmount = dtsal.Tables[0].AsEnumerable().Sum(x => double.Parse(x["NetAmount"].ToString()));
                TotalSalesCost = dtsal.Tables[0].AsEnumerable().Sum(x => double.Parse(x["CostPrice"].ToString()));
                TotalSalesProfit = dtsal.Tables[0].AsEnumerable().Sum(x => double.Parse(x["Profit"].ToString()));

                // The base is profit plus cost. Percent is profit / (profit + cost) × 100, and
                // PercentAmount is profit / cost × 100. For example, profit 20 and cost 80 give
                // Percent 20 and PercentAmount 25. A zero cost gives PercentAmount 100, and a zero
                // base gives Percent 0.
                tmsBase = TotalSalesProfit + TotalSalesCost;
                DataRow drt = dtsalesg.NewRow();
                drt["Date"] = "Sales".ToUpper();
                dtsalesg.Rows.Add(drt);
                result.Add(dtsalesg.Rows.Count);
                // Merge puts the source rows after the label row when the table has no primary
                // key. The clone copies any key the source has.
                dtsalesg.Merge(dtsal.Tables[0]);

                DataRow dr = dtsalesg.NewRow();
                dr["Date"] = "Total";
                dr["Qty"] = TotalSalesQty.ToString(General.GetNumericFormat());
                dr["RQty"] = TotalSalesRQty.ToString(General.GetNumericFormat());
                dr["Amount"] = TotalSalesAmount.ToString(General.GetNumericFormat());
                dr["RAmount"] = TotalSalesRAmount.ToString(General.GetNumericFormat());
                dr["NetAmount"] = TotalSalesNetAmount.ToString(General.GetNumericFormat());
                dr["CostPrice"] = TotalSalesCost.ToString(General.GetNumericFormat());
                dr["Profit"] = TotalSalesProfit.ToString(General.GetNumericFormat());
                
                if (TotalSalesCost != 0)
                {
                    tms1 = TotalSalesProfit / TotalSalesCost * 100;
                }
                else
                {
                    tms1 = 100;
                }

                if (tmsBase != 0)
                {
                    tms = TotalSalesProfit / tmsBase * 100;
                }
                else
                {
                    tms = 0;
                }
                dr["Percent"] = tms.ToString(General.GetNumericFormat());
                dr["PercentAmount"] = tms1.ToString(General.GetNumericFormat());
                dtsalesg.Rows.Add(dr);
                result.Add(dtsalesg.Rows.Count);
            }
            if (dtsal.Tables[1].Rows.Count > 0)
            {
                // When there were no sales rows, the schema is taken from the returns table
                // instead.
                if (dtsalesg == null)
                {
                    dtsalesg = dtsal.Tables[1].Clone();

                }
                

                rtms = 0;
                TotalReturnQty = dtsal.Tables[1].AsEnumerable().Sum(x => double.Parse(x["Qty"].ToString()));
                TotalReturnRQty = dtsal.Tables[1].AsEnumerable().Sum(x => double.Parse(x["RQty"].ToString()));
                TotalReturnAmount = dtsal.Tables[1].AsEnumerable().Sum(x => double.Parse(x["Amount"].ToString()));
                TotalReturnRAmount = dtsal.Tables[1].AsEnumerable().Sum(x => double.Parse(x["RAmount"].ToString()));
                TotalReturnNetAmount = dtsal.Tables[1].AsEnumerable().Sum(x => double.Parse(x["NetAmount"].ToString()));
                TotalReturnCost = dtsal.Tables[1].AsEnumerable().Sum(x => double.Parse(x["CostPrice"].ToString()));
                TotalReturnProfit = dtsal.Tables[1].AsEnumerable().Sum(x => double.Parse(x["Profit"].ToString()));
                rtmsBase = TotalReturnProfit + TotalReturnCost;
                DataRow drt = dtsalesg.NewRow();
                drt["Date"] = "Purchase Return".ToUpper();
                dtsalesg.Rows.Add(drt);
                result.Add(dtsalesg.Rows.Count);
                dtsalesg.Merge(dtsal.Tables[1]);

                DataRow dr = dtsalesg.NewRow();
                dr["Date"] = "Total";
                dr["Qty"] = TotalReturnQty.ToString(General.GetNumericFormat());
                dr["RQty"] = TotalReturnRQty.ToString(General.GetNumericFormat());
                dr["Amount"] = TotalReturnAmount.ToString(General.GetNumericFormat());
                dr["RAmount"] = TotalReturnRAmount.ToString(General.GetNumericFormat());
                dr["NetAmount"] = TotalReturnNetAmount.ToString(General.GetNumericFormat());
                dr["CostPrice"] = TotalReturnCost.ToString(General.GetNumericFormat());
                dr["Profit"] = TotalReturnProfit.ToString(General.GetNumericFormat());
                if (TotalReturnCost != 0)
                {
                    rtms1 = TotalReturnProfit / TotalReturnCost * 100;
                }
                else
                {
                    rtms1 = 100;
                }

                if (rtmsBase != 0)
                {
                    rtms = TotalReturnProfit / rtmsBase * 100;
                }
                else
                {
                    rtms = 0;
                }
                dr["Percent"] = rtms.ToString(General.GetNumericFormat());
                dr["PercentAmount"] = rtms1.ToString(General.GetNumericFormat());
                dtsalesg.Rows.Add(dr);
                result.Add(dtsalesg.Rows.Count);
            }
            // The difference is sales totals minus return totals. The totals of a section with no
            // rows stay at 0, so the difference equals the other section's totals.
            DataRow drdiff = dtsalesg.NewRow();
            drdiff["Date"] = "Difference";
            drdiff["Qty"] = (TotalSalesQty - TotalReturnQty).ToString(General.GetNumericFormat());
            drdiff["RQty"] = (TotalSalesRQty - TotalReturnRQty).ToString(General.GetNumericFormat());
            drdiff["Amount"] = (TotalSalesAmount - TotalReturnAmount).ToString(General.GetNumericFormat());
            drdiff["RAmount"] = (TotalSalesRAmount - TotalReturnRAmount).ToString(General.GetNumericFormat());
            drdiff["NetAmount"] = (TotalSalesNetAmount - TotalReturnNetAmount).ToString(General.GetNumericFormat());
            drdiff["CostPrice"] = (TotalSalesCost - TotalReturnCost).ToString(General.GetNumericFormat());
            drdiff["Profit"] = (TotalSalesProfit - TotalReturnProfit).ToString(General.GetNumericFormat());

            double tms12 = 0;
            double tms3=0;
            tms3 = 0;
            // The base for the net Percent is net profit plus net cost. It is computed from the
            // unrounded totals.
            tms12 = TotalSalesProfit - TotalReturnProfit + (TotalSalesCost - TotalReturnCost);
            double STAX = 0;
            // These percentages parse the strings just formatted with GetNumericFormat, so they
            // use rounded values. With zero net cost, PercentAmount is 100 only when the net
            // amount is non-zero, and 0 otherwise. The section totals use 100 whenever cost is
            // zero.
            if (double.Parse(drdiff["CostPrice"].ToString()) != 0)
            {
                STAX = (double.Parse(drdiff["Profit"].ToString()) / double.Parse(drdiff["CostPrice"].ToString()) * 100);
            }
            else
            {
                if (double.Parse(drdiff["NetAmount"].ToString()) != 0)
                {
                    STAX = 100;
                }
                else
                {
                    STAX = 0;
                }
            }

            if (tms12 != 0)
            {
                tms3 = (double.Parse(drdiff["Profit"].ToString()) / tms12) * 100;
            }
            else
            {
                tms3 = 0;
            }
            drdiff["Percent"] = tms3.ToString(General.GetNumericFormat());
            drdiff["PercentAmount"] = STAX.ToString(General.GetNumericFormat());
            // An empty spacer row goes before the difference row. Only the difference row's
            // position is recorded for bolding.
            dtsalesg.Rows.Add(dtsalesg.NewRow());
            dtsalesg.Rows.Add(drdiff);
            result.Add(dtsalesg.Rows.Count);

            // The column formats and alignments are set after binding, because the grid columns
            // exist only once DataSource is set.
            dgvReport.DataSource = dtsalesg;
            dgvReport.Columns["Qty"].DefaultCellStyle.Format = General.Currency_Format;
            dgvReport.Columns["RQty"].DefaultCellStyle.Format = General.Currency_Format4;
            dgvReport.Columns["Amount"].DefaultCellStyle.Format = General.Currency_Format;
            dgvReport.Columns["RAmount"].DefaultCellStyle.Format = General.Currency_Format;
            dgvReport.Columns["NetAmount"].DefaultCellStyle.Format = General.Currency_Format;
            dgvReport.Columns["CostPrice"].DefaultCellStyle.Format = General.Currency_Format;
            dgvReport.Columns["Profit"].DefaultCellStyle.Format = General.Currency_Format;
            dgvReport.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["RQty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["RAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["NetAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["CostPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Profit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Percent"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["PercentAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Makes the recorded label, total and difference rows bold, using count minus 1 as the
            // row index.
            for (int i = 0; i <= result.Count() - 1; i++)
            {
                dgvReport.SetRowBold(result[i] - 1);
            }



            WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// Fills the last grid row, the empty row that GenerateReport appended, with column sums
        /// from CalculateColumnSum. It then derives the same two percentages used in the
        /// sales-return path and makes that row bold.
        /// </summary>
        private void CalculateSummary()
        {
            int rowPos = 0;
            // This is the last grid row, which is assumed to be the appended empty row.
            rowPos = dgvReport.Rows.Count - 1;
            dgvReport.Columns["Qty"].DefaultCellStyle.Format = General.Currency_Format;
            dgvReport.Columns["RQty"].DefaultCellStyle.Format = General.Currency_Format4;
            dgvReport.Columns["Amount"].DefaultCellStyle.Format = General.Currency_Format;
            dgvReport.Columns["RAmount"].DefaultCellStyle.Format = General.Currency_Format;
            dgvReport.Columns["NetAmount"].DefaultCellStyle.Format = General.Currency_Format;
            dgvReport.Columns["CostPrice"].DefaultCellStyle.Format = General.Currency_Format;
            dgvReport.Columns["Profit"].DefaultCellStyle.Format = General.Currency_Format;
            dgvReport.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["RQty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["RAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["NetAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["CostPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Profit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Percent"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["PercentAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Rows[rowPos].Cells["Qty"].Value = dgvReport.CalculateColumnSum("Qty");
            dgvReport.Rows[rowPos].Cells["RQty"].Value = dgvReport.CalculateColumnSum("RQty");
            dgvReport.Rows[rowPos].Cells["Amount"].Value = dgvReport.CalculateColumnSum("Amount");
            dgvReport.Rows[rowPos].Cells["RAmount"].Value = dgvReport.CalculateColumnSum("RAmount");
            dgvReport.Rows[rowPos].Cells["NetAmount"].Value = dgvReport.CalculateColumnSum("NetAmount");
            dgvReport.Rows[rowPos].Cells["CostPrice"].Value = dgvReport.CalculateColumnSum("CostPrice");
            dgvReport.Rows[rowPos].Cells["Profit"].Value = dgvReport.CalculateColumnSum("Profit");
            double d1 = 0;
            double d2 = 0;
            double d3 = 0;
            double d4 = 0;
            double d5 = 0;

            // For example, cost 80 and profit 20 give Percent 20.00 and PercentAmount 25.00. A
            // zero cost gives PercentAmount 100, and a zero profit-plus-cost gives Percent 0.
            // These use "N2", unlike the GetNumericFormat used in the sales-return path.
            d1 = General.Val(dgvReport.Rows[rowPos].Cells["CostPrice"].Value);
            d2 = General.Val(dgvReport.Rows[rowPos].Cells["Profit"].Value);
            d4 = d2 + d1;
            if (d1 != 0)
            {
                d5 = (d2 / d1 * 100);
            }
            else
            {
                d5 = 100;
            }
            if (d4 != 0)
            {
                d3 = (d2 / d4 * 100);
            }
            else
            {
                d3 = 0;
            }
            dgvReport.Rows[rowPos].Cells["Percent"].Value = d3.ToString("N2");
            dgvReport.Rows[rowPos].Cells["PercentAmount"].Value = d5.ToString("N2");
            dgvReport.SetRowBold(rowPos);
            // This second pass sets header-cell alignment for RQty, NetAmount, Profit, Percent and
            // PercentAmount. For the other columns it sets cell alignment again.
            dgvReport.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["RQty"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["RAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["NetAmount"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["CostPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Profit"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Percent"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["PercentAmount"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }	
        #endregion

        private void frmDaywiseSalesSummary_Load(object sender, EventArgs e)
        {
            
        }

        #region Disposer
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Component Designer generated code
        /// <summary>
        /// Sets the Name used by the constructor's CloseOpenedForm checks, and wires the Shown
        /// handler that produces the first report.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(875, 406);
            this.Name = "frmDaywiseSalesSummary";
            this.Text = "Day wise Sales Summar";
            this.Load += new System.EventHandler(this.frmDaywiseSalesSummary_Load);
            this.Shown += new System.EventHandler(this.frmDaywiseSalesSummary_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();


        }

        #endregion

        /// <summary>
        /// Generates the first report once the form is visible. The Rows.Count guard stops the bold
        /// call when nothing was bound. On the sales-return path the last row, the difference row,
        /// is already bold. The saved grid design settings are loaded after the data, so they apply
        /// to the bound columns.
        /// </summary>
        private void frmDaywiseSalesSummary_Shown(object sender, EventArgs e)
        {
            GenerateReport();
            if (dgvReport.Rows.Count > 0) dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
            dgvReport.LoadGridViewDesignSettings();
        }


    }
}
