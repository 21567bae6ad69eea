/*
 * Builds a three-column text grid that summarises sales returns and can also mail that grid as an
 * HTML table. GenerateReport calls one of two stored procedures: by branch and date range when
 * CounterShiftId is zero, or by counter shift otherwise. It then reads the returned tables in a
 * fixed order, writing a title row, a heading row and one row per record for each section. The
 * Shown handler and the Show and refresh buttons all call it, while GenerateReportForEmail first
 * stores shift details and sets GenerateEmail so the finished grid also goes to SendEmail. These
 * fields are shared by all entry points and keep their values across later runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using Registration.Briterel.com;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmConsolidateSummaryReport :  ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Only GenerateReportForEmail sets this and nothing resets it, so once it is true every
        /// later GenerateReport run on this form also tries to send the email.
        /// </summary>
        bool GenerateEmail;
        /// <summary>
        /// Zero selects the date-range procedure. Any other value selects the counter-shift
        /// procedure, and the date pickers then play no part in the query.
        /// </summary>
        long CounterShiftId;
        /// <summary>
        /// These three values are used only as text in the emailed header table, and they hold
        /// their defaults until GenerateReportForEmail has run.
        /// </summary>
        DateTime shiftDate;
        string ShiftTimeFrom;
        string ShiftTimeTo;

        public frmConsolidateSummaryReport()
            : base()
        {
            GenerateEmail = false;
            CounterShiftId = 0;
            // Name is assigned inside InitializeComponent, so this call must come before the check
            // below that passes this.Name.
            InitializeComponent();

            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);

            // Makes the form an MDI child of the window held in General.objFrmMain.
            this.MdiParent = General.objFrmMain;
            // The handler is attached here rather than in the designer, and the button is disabled
            // at the end of the constructor, so it can fire only if something enables it again.
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            lblReportTitle.Text = "Sales Return Summary";

            this.ReportCode = "INVT-304";
            this.FormCode = "WINERP-RPT-304";
            dgvReport.ControlCode = "INVT-304";
            dgvReport.GridViewCode = "WINERP-RPT-304";
            btnRefresh.Enabled = false;
        }
       
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Any exception from the query or from building the table is discarded here. A failure
            // before the finished table is bound leaves the grid showing the empty table assigned
            // at the start of GenerateReport.
            try
            {
                GenerateReport();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Clears the grid, fetches the data set and builds a DataTable of three string columns.
        /// rCnt always indexes the last row, which is kept blank: each step writes into that row
        /// and then appends a fresh blank one, so every section title sits just below a blank
        /// separator row, and the bolding loop at the end depends on this. Once the data set holds
        /// any table, tables 1 to 8 are read without checks, so the procedure must return at least
        /// nine result sets or indexing throws.
        /// </summary>
        private void GenerateReport()
        {
            // Blanking the grid first means a query or formatting failure shows an empty grid
            // rather than the previous report.
            dgvReport.DataSource = new DataTable();
            DataSet dsSalesFromPOSMachine = new DataSet();
            if (CounterShiftId == 0)
            {

                // Both dates are passed as Value.Date, so the time of day is dropped and each end
                // is midnight of the chosen day.
                dsSalesFromPOSMachine = DB.ExecuteQuery_SP("Sp_Rpt_POS_SalesReturnSummary", new object[,] { { "@BranchId", General.BRANCHID }, { "@DateFrom", dtpDateFrom.Value.Date }, { "@DateTo", dtpTo.Value.Date } });
            }
            else if (CounterShiftId != 0)
            {
                // This branch passes only the branch and the shift id, so the date pickers do not
                // affect which rows come back.
                dsSalesFromPOSMachine = DB.ExecuteQuery_SP("[Sp_Rpt_POS_SalesReturnSummary_ByCounterShiftId]", new object[,] { { "@BranchId", General.BRANCHID }, { "@CounterShiftId", CounterShiftId } });
            }
            int dsTableCount = 0;
            // When no tables come back, nothing is built and the grid keeps the empty table from
            // the top of the method.
            if (dsSalesFromPOSMachine.Tables.Count > 0)
            {
                lblReportTitle.Text = "Sales Return Summary - " + dtpDateFrom.Value.ToShortDateString() + " - " + dtpTo.Value.ToShortDateString();
                DataTable dt = new DataTable();
                dt.Columns.Add("Col1");
                dt.Columns.Add("Col2");
                dt.Columns.Add("Col3");
                int rCnt = 0;
                // This first row becomes the "Summary" title when table 0 has rows. Otherwise it
                // stays blank, and the invoice-details title lands on row 1.
                DataRow dr0 = dt.NewRow();
                dt.Rows.Add(dr0);
                ////////Sales Details
                if (dsSalesFromPOSMachine.Tables[0].Rows.Count > 0)
                {
                    // Only the first row of table 0 is read, and its numbered InvoiceCount and
                    // GrandTotal column pairs become the fixed lines below. Trace: "Summary" is
                    // row 0, the headings are row 1, and Sales Return through By Cash are rows 2
                    // to 5, which leaves rCnt at 6 on a blank row.
                    dt.Rows[rCnt]["Col1"] = "Summary";
                    dt.Rows.Add(dt.NewRow());
                    rCnt = rCnt + 1;
                    dt.Rows[rCnt]["Col1"] = "Description";
                    dt.Rows[rCnt]["Col2"] = "Number of Bills";
                    dt.Rows[rCnt]["Col3"] = "Amount";
                    dt.Rows.Add(dt.NewRow());
                    rCnt = rCnt + 1;
                    dt.Rows[rCnt]["Col1"] = "Sales Return";
                    dt.Rows[rCnt]["Col2"] = dsSalesFromPOSMachine.Tables[0].Rows[0]["InvoiceCount"].ToString();
                    dt.Rows[rCnt]["Col3"] = Convert.ToDouble(dsSalesFromPOSMachine.Tables[0].Rows[0]["GrandTotal"]).ToString(General.GetNumericFormat());
                    dt.Rows.Add(dt.NewRow());
                    rCnt = rCnt + 1;
                    dt.Rows[rCnt]["Col1"] = "POS";
                    dt.Rows[rCnt]["Col2"] = dsSalesFromPOSMachine.Tables[0].Rows[0]["InvoiceCount1"].ToString();
                    dt.Rows[rCnt]["Col3"] = Convert.ToDouble(dsSalesFromPOSMachine.Tables[0].Rows[0]["GrandTotal1"]).ToString(General.GetNumericFormat());
                    dt.Rows.Add(dt.NewRow());
                    rCnt = rCnt + 1;
                    dt.Rows[rCnt]["Col1"] = "Manual";
                    dt.Rows[rCnt]["Col2"] = dsSalesFromPOSMachine.Tables[0].Rows[0]["InvoiceCount2"].ToString();
                    dt.Rows[rCnt]["Col3"] = Convert.ToDouble(dsSalesFromPOSMachine.Tables[0].Rows[0]["GrandTotal2"]).ToString(General.GetNumericFormat());
                    dt.Rows.Add(dt.NewRow());
                    rCnt = rCnt + 1;
                    dt.Rows[rCnt]["Col1"] = "By Cash";
                    dt.Rows[rCnt]["Col2"] = dsSalesFromPOSMachine.Tables[0].Rows[0]["InvoiceCount3"].ToString();
                    dt.Rows[rCnt]["Col3"] = Convert.ToDouble(dsSalesFromPOSMachine.Tables[0].Rows[0]["GrandTotal3"]).ToString(General.GetNumericFormat());

                    dt.Rows.Add(dt.NewRow());
                    rCnt = rCnt + 1;

                    // Each optional line appears only when its total is positive, so a zero amount
                    // drops both the line and its count. The value is parsed from its string form,
                    // so an empty or DBNull cell fails to parse.
                    if (Convert.ToDouble(dsSalesFromPOSMachine.Tables[0].Rows[0]["GrandTotal4"].ToString()) > 0)
                    {
                        dt.Rows[rCnt]["Col1"] = "By Card";
                        dt.Rows[rCnt]["Col2"] = dsSalesFromPOSMachine.Tables[0].Rows[0]["InvoiceCount4"].ToString();
                        dt.Rows[rCnt]["Col3"] = Convert.ToDouble(dsSalesFromPOSMachine.Tables[0].Rows[0]["GrandTotal4"]).ToString(General.GetNumericFormat());
                        dt.Rows.Add(dt.NewRow());
                        rCnt = rCnt + 1;
                    }
                    if (Convert.ToDouble(dsSalesFromPOSMachine.Tables[0].Rows[0]["GrandTotal5"].ToString()) > 0)
                    {
                        dt.Rows[rCnt]["Col1"] = "Manual / Edited By Cashier";
                        dt.Rows[rCnt]["Col2"] = dsSalesFromPOSMachine.Tables[0].Rows[0]["InvoiceCount5"].ToString();
                        dt.Rows[rCnt]["Col3"] = Convert.ToDouble(dsSalesFromPOSMachine.Tables[0].Rows[0]["GrandTotal5"]).ToString(General.GetNumericFormat());
                        dt.Rows.Add(dt.NewRow());
                        rCnt = rCnt + 1;
                    }
                    if (Convert.ToDouble(dsSalesFromPOSMachine.Tables[0].Rows[0]["GrandTotal6"].ToString()) > 0)
                    {
                        dt.Rows[rCnt]["Col1"] = "By UPI";
                        dt.Rows[rCnt]["Col2"] = dsSalesFromPOSMachine.Tables[0].Rows[0]["InvoiceCount6"].ToString();
                        dt.Rows[rCnt]["Col3"] = Convert.ToDouble(dsSalesFromPOSMachine.Tables[0].Rows[0]["GrandTotal6"]).ToString(General.GetNumericFormat());
                        dt.Rows.Add(dt.NewRow());
                        rCnt = rCnt + 1;


                        // This line appears only together with the UPI line. Col3 is the overall
                        // return total minus the UPI total: for example, GrandTotal 1500 and
                        // GrandTotal6 400 give 1100. Col2 repeats the overall bill count.
                        dt.Rows[rCnt]["Col1"] = "Cash Paid for POS Sale  ( Total Paid - UPI Paid)";
                        dt.Rows[rCnt]["Col2"] = dsSalesFromPOSMachine.Tables[0].Rows[0]["InvoiceCount"].ToString();
                        dt.Rows[rCnt]["Col3"] = (Convert.ToDouble(dsSalesFromPOSMachine.Tables[0].Rows[0]["GrandTotal"])-Convert.ToDouble(dsSalesFromPOSMachine.Tables[0].Rows[0]["GrandTotal6"])).ToString(General.GetNumericFormat());
                        dt.Rows.Add(dt.NewRow());
                        rCnt = rCnt + 1;
                    }

                }
                // Every section below follows the same pattern: a blank separator row, a title
                // row, and then, only if its table has rows, a heading row and one row per record.
                // An empty table leaves just the title followed by a blank row.
                dt.Rows.Add(dt.NewRow());
                rCnt = rCnt + 1;
                dt.Rows[rCnt]["Col1"] = "Sales Return  - Invoice Details";
                dt.Rows.Add(dt.NewRow());
                rCnt = rCnt + 1;
                dsTableCount = 1;
                if (dsSalesFromPOSMachine.Tables[dsTableCount].Rows.Count > 0)
                {

                    dt.Rows[rCnt]["Col1"] = "Bill Type";
                    dt.Rows[rCnt]["Col2"] = "Number of Bills";
                    dt.Rows[rCnt]["Col3"] = "Amount";
                    dt.Rows.Add(dt.NewRow());
                    rCnt = rCnt + 1;


                    // Rows are copied in the order the procedure returns them, with no sorting or
                    // totalling here.
                    for (int i = 0; i < dsSalesFromPOSMachine.Tables[dsTableCount].Rows.Count; i++)
                    {

                        dt.Rows[rCnt]["Col1"] = dsSalesFromPOSMachine.Tables[dsTableCount].Rows[i]["RORefType"].ToString();
                        dt.Rows[rCnt]["Col2"] = dsSalesFromPOSMachine.Tables[dsTableCount].Rows[i]["TypeCount"].ToString();
                        dt.Rows[rCnt]["Col3"] = Convert.ToDouble(dsSalesFromPOSMachine.Tables[dsTableCount].Rows[i]["Amount"]).ToString(General.GetNumericFormat());
                        dt.Rows.Add(dt.NewRow());
                        rCnt = rCnt + 1;
                    }
                }
                dt.Rows.Add(dt.NewRow());
                rCnt = rCnt + 1;
                dt.Rows[rCnt]["Col1"] = "Bill Wise Payment Details";
                dt.Rows.Add(dt.NewRow());
                rCnt = rCnt + 1;

                // Same layout as the previous section, but it reads table 2.
                dsTableCount = 2;
                if (dsSalesFromPOSMachine.Tables[dsTableCount].Rows.Count > 0)
                {
                    dt.Rows[rCnt]["Col1"] = "Bill Type";
                    dt.Rows[rCnt]["Col2"] = "Number of Bills";
                    dt.Rows[rCnt]["Col3"] = "Amount";
                    dt.Rows.Add(dt.NewRow());
                    rCnt = rCnt + 1;
                    for (int i = 0; i < dsSalesFromPOSMachine.Tables[dsTableCount].Rows.Count; i++)
                    {
                        dt.Rows[rCnt]["Col1"] = dsSalesFromPOSMachine.Tables[dsTableCount].Rows[i]["RORefType"].ToString();
                        dt.Rows[rCnt]["Col2"] = dsSalesFromPOSMachine.Tables[dsTableCount].Rows[i]["TypeCount"].ToString();
                        dt.Rows[rCnt]["Col3"] = Convert.ToDouble(dsSalesFromPOSMachine.Tables[dsTableCount].Rows[i]["Amount"]).ToString(General.GetNumericFormat());
                        dt.Rows.Add(dt.NewRow());
                        rCnt = rCnt + 1;
                    }
                }


                dt.Rows.Add(dt.NewRow());
                rCnt = rCnt + 1;
                // Tables 3 and 4 differ only in what the procedure returns. This section reads
                // TransType for the first column, and the next one reads RefType.
                dt.Rows[rCnt]["Col1"] = "Payment Details (Includes Cash Collected Against Pending Ref's)";
                dt.Rows.Add(dt.NewRow());
                rCnt = rCnt + 1;
                dsTableCount = 3;
                if (dsSalesFromPOSMachine.Tables[dsTableCount].Rows.Count > 0)
                {

                    dt.Rows[rCnt]["Col1"] = "Type";
                    dt.Rows[rCnt]["Col2"] = "Number of Bills";
                    dt.Rows[rCnt]["Col3"] = "Amount";
                    dt.Rows.Add(dt.NewRow());
                    rCnt = rCnt + 1;
                    for (int i = 0; i < dsSalesFromPOSMachine.Tables[dsTableCount].Rows.Count; i++)
                    {
                        dt.Rows[rCnt]["Col1"] = dsSalesFromPOSMachine.Tables[dsTableCount].Rows[i]["TransType"].ToString();
                        dt.Rows[rCnt]["Col2"] = dsSalesFromPOSMachine.Tables[dsTableCount].Rows[i]["TypeCount"].ToString();
                        dt.Rows[rCnt]["Col3"] = Convert.ToDouble(dsSalesFromPOSMachine.Tables[dsTableCount].Rows[i]["Amount"]).ToString(General.GetNumericFormat());
                        dt.Rows.Add(dt.NewRow());
                        rCnt = rCnt + 1;
                    }
                }
                dt.Rows.Add(dt.NewRow());
                rCnt = rCnt + 1;
                dt.Rows[rCnt]["Col1"] = "Payment Details (Excludes Cash Collected Against Pending Ref's)";
                dt.Rows.Add(dt.NewRow());
                rCnt = rCnt + 1;
                dsTableCount = 4;
                if (dsSalesFromPOSMachine.Tables[dsTableCount].Rows.Count > 0)
                {

                    dt.Rows[rCnt]["Col1"] = "Bill Type";
                    dt.Rows[rCnt]["Col2"] = "Number of Bills";
                    dt.Rows[rCnt]["Col3"] = "Amount";
                    dt.Rows.Add(dt.NewRow());
                    rCnt = rCnt + 1;
                    for (int i = 0; i < dsSalesFromPOSMachine.Tables[dsTableCount].Rows.Count; i++)
                    {
                        dt.Rows[rCnt]["Col1"] = dsSalesFromPOSMachine.Tables[dsTableCount].Rows[i]["RefType"].ToString();
                        dt.Rows[rCnt]["Col2"] = dsSalesFromPOSMachine.Tables[dsTableCount].Rows[i]["TypeCount"].ToString();
                        dt.Rows[rCnt]["Col3"] = Convert.ToDouble(dsSalesFromPOSMachine.Tables[dsTableCount].Rows[i]["Amount"]).ToString(General.GetNumericFormat());
                        dt.Rows.Add(dt.NewRow());
                        rCnt = rCnt + 1;
                    }
                }
                dt.Rows.Add(dt.NewRow());
                rCnt = rCnt + 1;
                dt.Rows[rCnt]["Col1"] = "Day Book - Full Payment Details (Includes Cash Collected Against Pending Ref's)";
                dt.Rows.Add(dt.NewRow());
                rCnt = rCnt + 1;
                dsTableCount = 5;
                if (dsSalesFromPOSMachine.Tables[dsTableCount].Rows.Count > 0)
                {

                    dt.Rows[rCnt]["Col1"] = "Payment Type";
                    dt.Rows[rCnt]["Col2"] = "Number of Bills";
                    dt.Rows[rCnt]["Col3"] = "Amount";
                    dt.Rows.Add(dt.NewRow());
                    rCnt = rCnt + 1;
                    for (int i = 0; i < dsSalesFromPOSMachine.Tables[dsTableCount].Rows.Count; i++)
                    {
                        dt.Rows[rCnt]["Col1"] = dsSalesFromPOSMachine.Tables[dsTableCount].Rows[i]["PaymentType"].ToString();
                        dt.Rows[rCnt]["Col2"] = dsSalesFromPOSMachine.Tables[dsTableCount].Rows[i]["TypeCount"].ToString();
                        dt.Rows[rCnt]["Col3"] = Convert.ToDouble(dsSalesFromPOSMachine.Tables[dsTableCount].Rows[i]["Amount"]).ToString(General.GetNumericFormat());
                        dt.Rows.Add(dt.NewRow());
                        rCnt = rCnt + 1;
                    }
                }

                dt.Rows.Add(dt.NewRow());
                rCnt = rCnt + 1;
                dt.Rows[rCnt]["Col1"] = "Day Book - Payment Summary";
                dt.Rows.Add(dt.NewRow());
                rCnt = rCnt + 1;
                // The index is 5 again, so this section lists the same rows of table 5 as the one
                // above, under a different title and heading.
                dsTableCount = 5;
                if (dsSalesFromPOSMachine.Tables[dsTableCount].Rows.Count > 0)
                {

                    dt.Rows[rCnt]["Col1"] = "Payment Mode";
                    dt.Rows[rCnt]["Col2"] = "Number of Bills";
                    dt.Rows[rCnt]["Col3"] = "Amount";
                    dt.Rows.Add(dt.NewRow());
                    rCnt = rCnt + 1;
                    for (int i = 0; i < dsSalesFromPOSMachine.Tables[dsTableCount].Rows.Count; i++)
                    {
                        dt.Rows[rCnt]["Col1"] = dsSalesFromPOSMachine.Tables[dsTableCount].Rows[i]["PaymentType"].ToString();
                        dt.Rows[rCnt]["Col2"] = dsSalesFromPOSMachine.Tables[dsTableCount].Rows[i]["TypeCount"].ToString();
                        dt.Rows[rCnt]["Col3"] = Convert.ToDouble(dsSalesFromPOSMachine.Tables[dsTableCount].Rows[i]["Amount"]).ToString(General.GetNumericFormat());
                        dt.Rows.Add(dt.NewRow());
                        rCnt = rCnt + 1;
                    }
                }

                dt.Rows.Add(dt.NewRow());
                rCnt = rCnt + 1;
                dt.Rows[rCnt]["Col1"] = "Tax Details ";
                dt.Rows.Add(dt.NewRow());
                rCnt = rCnt + 1;
                // Col1 shows TaxPer exactly as returned, and Col3 shows the tax amount.
                dsTableCount = 6;
                if (dsSalesFromPOSMachine.Tables[dsTableCount].Rows.Count > 0)
                {

                    dt.Rows[rCnt]["Col1"] = "Tax Rate";
                    dt.Rows[rCnt]["Col2"] = "Number of Bills";
                    dt.Rows[rCnt]["Col3"] = "TaxAmount";
                    dt.Rows.Add(dt.NewRow());
                    rCnt = rCnt + 1;
                    for (int i = 0; i < dsSalesFromPOSMachine.Tables[dsTableCount].Rows.Count; i++)
                    {
                        dt.Rows[rCnt]["Col1"] = dsSalesFromPOSMachine.Tables[dsTableCount].Rows[i]["TaxPer"].ToString();
                        dt.Rows[rCnt]["Col2"] = dsSalesFromPOSMachine.Tables[dsTableCount].Rows[i]["TypeCount"].ToString();
                        dt.Rows[rCnt]["Col3"] = Convert.ToDouble(dsSalesFromPOSMachine.Tables[dsTableCount].Rows[i]["Amount"]).ToString(General.GetNumericFormat());
                        dt.Rows.Add(dt.NewRow());
                        rCnt = rCnt + 1;
                    }
                }

                dt.Rows.Add(dt.NewRow());
                rCnt = rCnt + 1;
                dt.Rows[rCnt]["Col1"] = "Top 10 Item Wise Sales";
                dt.Rows.Add(dt.NewRow());
                rCnt = rCnt + 1;
                dsTableCount = 7;
                if (dsSalesFromPOSMachine.Tables[dsTableCount].Rows.Count > 0)
                {

                    dt.Rows[rCnt]["Col1"] = "Item Code";
                    dt.Rows[rCnt]["Col2"] = "Number of Bills";
                    dt.Rows[rCnt]["Col3"] = "Amount";
                    dt.Rows.Add(dt.NewRow());
                    rCnt = rCnt + 1;
                    for (int i = 0; i < dsSalesFromPOSMachine.Tables[dsTableCount].Rows.Count; i++)
                    {
                        // In this section Col2 carries ItemName rather than a count, so the
                        // right-aligned second column shows text here.
                        dt.Rows[rCnt]["Col1"] = dsSalesFromPOSMachine.Tables[dsTableCount].Rows[i]["Code"].ToString();
                        dt.Rows[rCnt]["Col2"] = dsSalesFromPOSMachine.Tables[dsTableCount].Rows[i]["ItemName"].ToString();
                        dt.Rows[rCnt]["Col3"] = Convert.ToDouble(dsSalesFromPOSMachine.Tables[dsTableCount].Rows[i]["Amount"]).ToString(General.GetNumericFormat());
                        dt.Rows.Add(dt.NewRow());
                        rCnt = rCnt + 1;
                    }
                }
                dt.Rows.Add(dt.NewRow());
                rCnt = rCnt + 1;
                dt.Rows[rCnt]["Col1"] = "Stock Summary";
                dt.Rows.Add(dt.NewRow());
                rCnt = rCnt + 1;
                dsTableCount = 8;
                if (dsSalesFromPOSMachine.Tables[dsTableCount].Rows.Count > 0)
                {

                    dt.Rows[rCnt]["Col1"] = "Item Code";
                    dt.Rows[rCnt]["Col2"] = "Number of Bills";
                    dt.Rows[rCnt]["Col3"] = "Amount";
                    dt.Rows.Add(dt.NewRow());
                    rCnt = rCnt + 1;
                    for (int i = 0; i < dsSalesFromPOSMachine.Tables[dsTableCount].Rows.Count; i++)
                    {

                        // In this section Col1 carries ItemName and Col2 carries TypeCount.
                        dt.Rows[rCnt]["Col1"] = dsSalesFromPOSMachine.Tables[dsTableCount].Rows[i]["ItemName"].ToString();
                        dt.Rows[rCnt]["Col2"] = dsSalesFromPOSMachine.Tables[dsTableCount].Rows[i]["TypeCount"].ToString();
                        dt.Rows[rCnt]["Col3"] = Convert.ToDouble(dsSalesFromPOSMachine.Tables[dsTableCount].Rows[i]["Amount"]).ToString(General.GetNumericFormat());
                        dt.Rows.Add(dt.NewRow());
                        rCnt = rCnt + 1;

                    }
                }
                // Two more blank rows close the report after the last section's own trailing blank
                // row.
                dt.Rows.Add(dt.NewRow());
                rCnt = rCnt + 1;
                dt.Rows.Add(dt.NewRow());
                rCnt = rCnt + 1;

                // dt always holds at least the first row added at the top, so this branch runs
                // whenever any table came back.
                if (dt.Rows.Count > 0)
                {
                    dgvReport.DataSource = dt;
                    dgvReport.Columns[0].Width = 300;
                    dgvReport.Columns[0].DefaultCellStyle.Font = new Font("Arial", 10, System.Drawing.FontStyle.Regular);
                    dgvReport.Font = new Font("Arial", 10, System.Drawing.FontStyle.Regular);
                    // Rows 0 and 1 are bolded directly because the loop below starts at 2. When
                    // table 0 has rows, these are the "Summary" title and its headings.
                    dgvReport.SetRowBold(0);
                    dgvReport.SetRowBold(1);
                    dgvReport.Columns["Col2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                    dgvReport.Columns["Col3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                    dgvReport.Columns["Col1"].HeaderText = String.Empty;
                    dgvReport.Columns["Col2"].HeaderText = String.Empty;
                    dgvReport.Columns["Col3"].HeaderText = String.Empty;
                    // Each blank Col1 cell is treated as a separator, so the next two rows, a
                    // section title and its heading row, are bolded. Example: blank row 6 bolds
                    // row 7, "Sales Return - Invoice Details", and row 8, "Bill Type".
                    for (int i = 2; i < dgvReport.Rows.Count; i++)
                    {
                        if (dgvReport.Rows[i].Cells["Col1"].FormattedValue.ToString() == "")
                        {
                            dgvReport.SetRowBold(i + 1);
                            dgvReport.SetRowBold(i + 2);
                        }
                    }
                    // This runs after binding, because setting DataSource above is what creates
                    // the grid's columns from dt.
                    dgvReport.LoadGridViewDesignSettings();
                    // The email is built only when both the flag from GenerateReportForEmail and
                    // the addon check pass.
                    if (GenerateEmail)
                        if (new JalroNia.General.Addons().IsAddonInstalled("EOD_REPORT_EMAIL"))
                            SendEmail(dgvReport);
                }
            }
        }
        /// <summary>
        /// Turns the displayed grid into HTML: first a small table of the shift date and times,
        /// then one row of column header texts and one row per grid row built from each cell's
        /// formatted value. GenerateReport sets the header texts to empty, so that first row comes
        /// out as empty bold cells. Any exception is discarded, so a failed send leaves the
        /// displayed report as it is.
        /// </summary>
        private void SendEmail(ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            try
            {
                string strHTML = "<table border='1'>";
                strHTML = strHTML + "<tr>";
                strHTML = strHTML + "<td colspan='2'><b><font size='16'>Sales Return Summary</font></b></td></tr>";


                strHTML = strHTML + "<tr>";
                strHTML = strHTML + "<td><b>Date</b></td>";
                // DateTime.ToString uses the current culture and includes the time part.
                strHTML = strHTML + "<td>" + shiftDate.ToString() + "</td>";
                strHTML = strHTML + "</tr>";

                strHTML = strHTML + "<tr>";
                strHTML = strHTML + "<td>Shift Time From</td>";
                strHTML = strHTML + "<td>" + ShiftTimeFrom + "</td>";
                strHTML = strHTML + "</tr>";

                strHTML = strHTML + "<tr>";
                strHTML = strHTML + "<td>Shift Time To</td>";
                strHTML = strHTML + "<td>" + ShiftTimeTo + "</td>";
                strHTML = strHTML + "</tr>";




                strHTML = strHTML + "</table></br>";



                strHTML = strHTML + "<table border='1'>";
                strHTML = strHTML + "<tr>";

                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    strHTML = strHTML + "<td><b>";
                    strHTML = strHTML + dgv.Columns[i].HeaderText.ToString();
                    strHTML = strHTML + "</b></td>";
                }
                strHTML = strHTML + "</tr>";

                for (int j = 0; j < dgv.Rows.Count; j++)
                {
                    strHTML = strHTML + "<tr>";
                    for (int i = 0; i < dgv.Columns.Count; i++)
                    {
                        strHTML = strHTML + "<td>";
                        // FormattedValue gives the text as displayed, so amounts keep the
                        // GetNumericFormat formatting applied when the table was built.
                        strHTML = strHTML + dgv.Rows[j].Cells[i].FormattedValue.ToString();
                        strHTML = strHTML + "</td>";
                    }

                    strHTML = strHTML + "</tr>";
                }
                strHTML = strHTML + "</table>";

                var regservice = new RegWebService();
                // The report is sent to CompanyProfile.EmailAddress. The subject appends
                // DateTime.Now, so it carries the time of sending rather than the report period.
                regservice.SendEmailReportsAsync(CompanyProfile.EmailAddress, "Sales Return Summary " + System.DateTime.Now.ToString(), strHTML);


            }
            catch (Exception) { }
        }
        /// <summary>
        /// The designer wires this to Load, but it is empty, so the first report comes from the
        /// Shown handler.
        /// </summary>
        private void frmCounterShiftClosingReport_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Entry point for building the report for one counter shift and mailing it. It stores the
        /// shift id and the texts for the email header, then runs GenerateReport on the shift
        /// procedure. Because these fields persist, later runs from the buttons keep using this
        /// shift and keep emailing.
        /// </summary>
        public void GenerateReportForEmail(long _CounterShiftId, DateTime ShiftDate, string ShfitTime_From, string ShiftDate_To)
        {
            GenerateEmail = true;
            CounterShiftId = _CounterShiftId;
            shiftDate = ShiftDate;
            ShiftTimeFrom = ShfitTime_From;
            ShiftTimeTo = ShiftDate_To;
            GenerateReport();

        }
        private void chkTimePeriod_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void btnMoreOption_Click(object sender, EventArgs e)
        {

        }
        private void btnShow_Click(object sender, EventArgs e)
        {
        }
        private void cbReportType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Bound to the Show button in the designer. It uses the pickers' current dates unless a
        /// shift id was stored earlier.
        /// </summary>
        private void btnShow_Click_1(object sender, EventArgs e)
        {
            GenerateReport();
        }

        /// <summary>
        /// Builds the report as soon as the form first appears, using the pickers' initial values.
        /// Exceptions are discarded here as in the refresh handler.
        /// </summary>
        private void frmConsolidateSummaryReport_Shown(object sender, EventArgs e)
        {
            try
            {
                GenerateReport();
            }
            catch (Exception)
            {}
        }

    }
}
