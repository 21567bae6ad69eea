/*
 * Shows an aging analysis grid. On load or refresh it sends the branch, as-of date, aging type,
 * sales route, ledger and seven day limits to the rsp_AgingReport stored procedure and binds the
 * first result table, adding one blank row that becomes the totals row. GenerateReport runs
 * GetAgingReport, then FormatAgingReport, then scrolls to the bottom. Formatting hides buckets
 * whose limit is zero, titles the rest from the limits, fills the totals, blanks zero cells and
 * bolds the last row. The public fields must be set before the form is shown, because Load builds
 * the report at once.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmAgingAnalysisReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// P1 to P7 are the day limits of the seven buckets, shown in columns "ER 0" to "ER 171" in
        /// order. A limit of zero hides its column and skips its total.
        /// </summary>
        public int P1, P2, P3, P4, P5, P6, P7 ;
        /// <summary>
        /// Zero is the default, and it is passed to the procedure unchanged as weLEDGERID.
        /// </summary>
        public long LedgerID=0;
        public int SalesRouteID;
        public DateTime dtAson;
        public string AgingType = "Age Analysis By Due Day";
        public string RouteName = "";

        public string LedgerName = "";

        /// <summary>
        /// AgingType1 replaces the default aging type, so it reaches both the report title and the
        /// weAgingType parameter.
        /// </summary>
        public frmAgingAnalysisReport(string AgingType1)
        {
            InitializeComponent();

            if (CloseFormIfOpened) CloseOpenedForm(this.Name);

            AgingType = AgingType1;

            ReportCode = "23";

            dgvReport.ControlCode = "2301";

            dgvReport.GridViewCode = "2301";

            this.MdiParent = General.objFrmMain;

            // The designer file attaches only Load and Shown, so the button and grid handlers are
            // attached here. Without these lines Refresh, Options and double-click would do
            // nothing.
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            this.dgvReport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvReport_KeyDown);
            this.dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
        }

        private void dgvReport_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }

        private void dgvReport_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Opens the voucher behind the current row from two text cells. For example, "Voucher
        /// Number" = "A B C" gives type "A" and form "B C", and "V_no" = "X 12" gives prefix "X"
        /// and number "12". Any exception on the way, such as having no current row, is caught, and
        /// then no form opens.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string VoucherPrefix, VoucherNumber, VoucherType, VoucherForm;
               
                String value = "";
                value = dgvReport.CurrentRow.Cells["Voucher Number"].FormattedValue.ToString();
                string[] words = value.Split(' ');
                VoucherType = words[0];
                // If the text has no space, IndexOf returns -1, so Substring starts at 0 and the
                // form is the whole text.
                VoucherForm = value.Substring(value.IndexOf(' ') + 1);

                value = dgvReport.CurrentRow.Cells["V_no"].FormattedValue.ToString();
                string[] words1 = value.Split(' ');
                VoucherPrefix = words1[0];
                // This needs a space in "V_no"; without one the index is out of range and the
                // catch below ends the attempt.
                VoucherNumber = words1[1];
                // A number of zero or one that is not numeric opens nothing.
                if (ZenbeVia.General.Val(VoucherNumber) > 0)
                {
                    JalroNia.General.Classes.TransactionInvoker objTransactionInvoker = new JalroNia.General.Classes.TransactionInvoker();
                    objTransactionInvoker.VoucherForm = VoucherForm;
                    objTransactionInvoker.VoucherPrefix = VoucherPrefix;
                    objTransactionInvoker.VoucherType = VoucherType;
                    objTransactionInvoker.VoucherNumber = Convert.ToInt64(VoucherNumber);
                    objTransactionInvoker.ShowTransactionForm();
                }
            }
            catch (Exception )
            { }
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {

            // The dialog is only set up and shown when ActivateIfOpened returns false. The date,
            // route and P1 to P6 are copied before AssingValues, so the dialog starts from this
            // report's settings.
            frmARAPAgingReportDialoge fro = new frmARAPAgingReportDialoge(AgingType);
            if (!ActivateIfOpened(fro.Name, ""))
            {
                fro.MdiParent = General.objFrmMain;
                fro.dtAson = dtAson;
                fro.SalesRouteID = SalesRouteID;
                fro.P1 = P1;
                fro.P2 = P2;
                fro.P3 = P3;
                fro.P4 = P4;
                fro.P5 = P5;
                fro.P6 = P6;
                fro.AssingValues();
                fro.Show();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private DataSet GetAgingReport()
        {
            System.Data.DataSet ds = new DataSet();

            // These names are the stored procedure's parameter names and must match it exactly.
            object[,] prms = {
                                 {"weBranchid", General.BRANCHID },
                                 {"wedtAson" ,dtAson},
                                 {"weAgingType" ,AgingType},
                                 {"weSalesRouteID" ,SalesRouteID},
                                 {"weP1" ,P1},
                                 {"weP2" ,P2},
                                 {"weP3" ,P3},
                                 {"weP4" ,P4},
                                 {"weP5" ,P5},
                                 {"weP6" ,P6},
                                 {"weP7" ,P7},
                                  {"weLEDGERID",LedgerID}
                             };

            ds = ZenbeVia.DB.ExecuteQuery_SP("rsp_AgingReport", prms);

            lblReportTitle.Text = "Aging Analysis -" + AgingType +" - " + LedgerName + " - To Date = " + dtAson.ToShortDateString();

            // The route name is added only for a positive route ID, and the form caption then gets
            // the whole title added to it.
            if (SalesRouteID > 0) { 
                lblReportTitle.Text = lblReportTitle.Text + " " + RouteName;
                this.Text = this.Text + lblReportTitle.Text;
            }

            try
            {
                // One empty row is added after the data. FormatAgingReport treats the last grid
                // row as the totals row, so this row receives the totals instead of overwriting a
                // data row. An empty result is not bound, and a missing table is swallowed by the
                // catch.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].NewRow();
                    
                    ds.Tables[0].Rows.Add(dr);
                    dgvReport.DataSource = ds.Tables[0];
                }
            }
            catch (Exception )
            { }

            return ds;
        }

        /// <summary>
        /// Maximizing and then scrolling to the last row keeps the totals row in view after each
        /// refresh.
        /// </summary>
        private void GenerateReport()
        {
            DataSet ds = new DataSet();
            ds = GetAgingReport();
            FormatAgingReport(ds);
            WindowState = FormWindowState.Maximized;
            if (dgvReport.Rows.Count > 0)
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
        }

        private void FormatAgingReport(DataSet ds)
        {
            try
            {
                dgvReport.Columns["SalesmanID"].Visible = false;
                dgvReport.Columns["Pending Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Sales Return"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Credit Note"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Ledger Name"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["CREDIT LIMIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["BALANCE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Agent"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Agent"].DefaultCellStyle.ForeColor = Color.Red;
                dgvReport.Columns["Pending Amount"].Width = 80;
                dgvReport.Columns["Sales Return"].Width = 80;
                dgvReport.Columns["Credit Note"].Width = 80;
                dgvReport.Columns["Ledger Name"].Width = 80;
                dgvReport.Columns["CREDIT LIMIT"].Width = 80;
                dgvReport.Columns["BALANCE"].Width = 80;
                dgvReport.Columns["Agent"].Width = 80;
                dgvReport.Columns["AMOUNT"].Width = 80;
                dgvReport.Columns["Area"].Width = 40;

                // Hiding a bucket with a zero limit also matches the totals below, which skip the
                // same buckets.
                if (P1 == 0) dgvReport.Columns["ER 0"].Visible = false;
                if (P2 == 0) dgvReport.Columns["ER 31"].Visible = false;
                if (P3 == 0) dgvReport.Columns["ER 61"].Visible = false;
                if (P4 == 0) dgvReport.Columns["ER 91"].Visible = false;
                if (P5 == 0) dgvReport.Columns["ER 121"].Visible = false;
                if (P6 == 0) dgvReport.Columns["ER 151"].Visible = false;
                if (P7 == 0) dgvReport.Columns["ER 171"].Visible = false;


                // Headers come from adjacent limits. With P1 = 30 and P2 = 60, "ER 0" reads "<= 30
                // Days" and "ER 31" reads "30 - 60 Days". The last bucket reads " > P7 Days".
                if (P1 > 0) dgvReport.Columns["ER 0"].HeaderText = "<= " + P1.ToString() + " Days";
                if (P2 > 0) dgvReport.Columns["ER 31"].HeaderText = P1.ToString() + " - " + P2.ToString() + " Days";
                if (P3 > 0) dgvReport.Columns["ER 61"].HeaderText = P2.ToString() + " - " + P3.ToString() + " Days";
                if (P4 > 0) dgvReport.Columns["ER 91"].HeaderText = P3.ToString() + " - " + P4.ToString() + " Days";
                if (P5 > 0) dgvReport.Columns["ER 121"].HeaderText = P4.ToString() + " - " + P5.ToString() + " Days";
                if (P6 > 0) dgvReport.Columns["ER 151"].HeaderText = P5.ToString() + " - " + P6.ToString() + " Days";
                if (P7 > 0) dgvReport.Columns["ER 171"].HeaderText = " > " + P7.ToString() + " Days";

                // The last row is the blank row added in GetAgingReport, and it becomes the totals
                // row.
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["LEDGER NAME"].Value = "TOTAL :";
                // Sums are written as formatted text, for example 1234.5 becomes "1,234.50".
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["AMOUNT"].Value = dgvReport.CalculateColumnSum("AMOUNT").ToString("#,###,##0.00");
                if (P1 != 0) dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["ER 0"].Value = dgvReport.CalculateColumnSum("ER 0").ToString("#,###,##0.00");
                if (P2 != 0) dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["ER 31"].Value = dgvReport.CalculateColumnSum("ER 31").ToString("#,###,##0.00");
                if (P3 != 0) dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["ER 61"].Value = dgvReport.CalculateColumnSum("ER 61").ToString("#,###,##0.00");
                if (P4 != 0) dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["ER 91"].Value = dgvReport.CalculateColumnSum("ER 91").ToString("#,###,##0.00");
                if (P5 != 0) dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["ER 121"].Value = dgvReport.CalculateColumnSum("ER 121").ToString("#,###,##0.00");
                if (P6 != 0) dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["ER 151"].Value = dgvReport.CalculateColumnSum("ER 151").ToString("#,###,##0.00");
                if (P7 != 0) dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["ER 171"].Value = dgvReport.CalculateColumnSum("ER 171").ToString("#,###,##0.00");
                // This runs inside the try, so a missing column or a null cell met here stops the
                // remaining steps without an error message.
                SetBlankForZero();
                // Shown's logic is run again so that the new totals row is bolded and selected
                // after each refresh, not only on first display.
                frmAgingAnalysisReport_Shown(null, null);
            }
            catch (Exception ) { }
        }

        private void SetBlankForZero()
        {
            // The bound stops before the last row, so the totals row keeps its values even when
            // they are zero.
            for (int i = 0; i < dgvReport.Rows.Count - 1; i++)
            {
                // The test compares text, so only values whose string form is exactly "0.00" are
                // blanked. DBNull makes the cell show as empty.
                if (dgvReport.Rows[i].Cells["ER 0"].Value.ToString() == "0.00") dgvReport.Rows[i].Cells["ER 0"].Value = DBNull.Value;
                if (dgvReport.Rows[i].Cells["ER 31"].Value.ToString() == "0.00") dgvReport.Rows[i].Cells["ER 31"].Value = DBNull.Value;
                if (dgvReport.Rows[i].Cells["ER 61"].Value.ToString() == "0.00") dgvReport.Rows[i].Cells["ER 61"].Value = DBNull.Value;
                if (dgvReport.Rows[i].Cells["ER 91"].Value.ToString() == "0.00") dgvReport.Rows[i].Cells["ER 91"].Value = DBNull.Value;
                if (dgvReport.Rows[i].Cells["ER 121"].Value.ToString() == "0.00") dgvReport.Rows[i].Cells["ER 121"].Value = DBNull.Value;
                if (dgvReport.Rows[i].Cells["ER 151"].Value.ToString() == "0.00") dgvReport.Rows[i].Cells["ER 151"].Value = DBNull.Value;
                if (dgvReport.Rows[i].Cells["ER 171"].Value.ToString() == "0.00") dgvReport.Rows[i].Cells["ER 171"].Value = DBNull.Value;
            }
        }
        

        private void dgvReport_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// The report is built while the form loads, which is why the caller's settings must
        /// already be in the public fields.
        /// </summary>
        private void frmAgingAnalysisReport_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }

        /// <summary>
        /// This also runs from FormatAgingReport with null arguments, and it does not use them.
        /// </summary>
        private void frmAgingAnalysisReport_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0 )
            {
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
                // Selects the first visible column of the totals row, so the grid opens with the
                // totals row as the current row.
                dgvReport.CurrentCell = dgvReport[dgvReport.FirstDisplayedScrollingColumnIndex, dgvReport.FirstDisplayedScrollingRowIndex];
            }
        }
    }
}
