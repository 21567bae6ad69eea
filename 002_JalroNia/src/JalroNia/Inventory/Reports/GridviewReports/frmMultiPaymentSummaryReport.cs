/*
 * Shows a two-column summary grid of payments for a branch, date range, form type, ledger and
 * payment type, with a bold total row at the bottom. The caller sets the public filter fields
 * before the form is shown. The Shown event and the refresh button both run LoadReport, which
 * resets the grid columns, fills the shared ds field from a database call and then copies its
 * first table into the grid. Double-clicking a row opens a detail form for that row's payment
 * name, passing on the same filters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    /// <summary>
    /// The grid, the buttons and the report title label are not declared in this class, so they
    /// come from the ReportForm base.
    /// </summary>
    public class frmMultiPaymentSummaryReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// These filter fields are public and are only read when the report loads, so the caller
        /// must set them before Shown fires. A refresh also picks up any values changed since then.
        /// </summary>
        public string FormType = "";
        public string PaymentType = "";
        public string PaymentName = "";
        /// <summary>
        /// Defaults to -1 and is sent to the query as is when the caller does not set it.
        /// </summary>
        public System.Int64 LedgerID = -1;
        public DateTime dtpfrm;
        public DateTime dtpto;
        private double GpTotNtAmt = 0;
        /// <summary>
        /// Holds the result of the last query, which InitalizeToGrid reads. If a query fails, the
        /// previous result stays in place. Before any successful query the set has no tables, so
        /// InitalizeToGrid's Tables[0] throws and its catch shows the message.
        /// </summary>
        DataSet ds = new DataSet();

        private IContainer components = null;

        public frmMultiPaymentSummaryReport()
        {
            // Runs first because it wires the Shown handler and sizes controls. The handlers below
            // attach to controls that the base form has already created.
            InitializeComponent();
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            this.dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
            lblReportTitle.Text = ("Multi Payment Summary");
            this.ReportCode = ("PSR");
            FormCode = "";
            dgvReport.ControlCode = "PSRA";
            dgvReport.GridViewCode = "6433008076212365";
        }

        private void LoadReport()
        {
            // The order matters: the columns must exist before rows are added, and ds must be
            // filled before it is copied. GetReports' return value is ignored because it also
            // stores the result in the ds field.
            InitializeGrid();
            GetReports();
            InitalizeToGrid();
        }

        private DataSet GetReports()
        {
            try
            {
                // Each row pairs a key looked up at runtime with one filter value. The branch
                // comes from General, and the other values come from this form's fields.
                object[,] array = new object[,]
                {
                    { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202635923), ZenbeVia.General.BRANCHID },
                    { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603467590), dtpfrm },
                    { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350170078), dtpto },
                    { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308531251), FormType },
                    { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417532048), LedgerID },
                    { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949825506), PaymentType }
                };
                ds = DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-887520324 << 3) ^ 1489323122), array);
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(186755775 ^ 186669086), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            return ds;
        }

        private void InitializeGrid()
        {
            dgvReport.ColumnCount = 2;
            dgvReport.Columns[0].Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202603497);
            dgvReport.Columns[0].Width = 500;
            dgvReport.Columns[1].Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609416613);
            dgvReport.Columns[1].Width = 500;
        }

        private void InitalizeToGrid()
        {
            try
            {
                // Clearing first keeps RowIndex equal to the index of the row just added. For
                // example, three data rows fill indexes 0, 1 and 2, and showtotal then appends
                // index 3.
                dgvReport.Rows.Clear();
                int RowIndex = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    dgvReport.Rows.Add();
                    // Every value is stored as a string, so the grid itself holds no numeric
                    // types.
                    dgvReport.Rows[RowIndex].Cells[0].Value = dr[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1508917439)].ToString();
                    dgvReport.Rows[RowIndex].Cells[1].Value = dr[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600375930)].ToString();
                    RowIndex++;
                }
                showtotal();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(186755775 ^ 186669086), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmMultiPaymentSummaryReport_Shown(object sender, EventArgs e)
        {
            try
            {
                LoadReport();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-459566540 + -1250712040) ^ -1852872768), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                LoadReport();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-665151562 - 558449037) ^ 1986355166), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void dgvReport_CellDoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Reads the cell by column name from the current row rather than from the event's
                // row index. The detail form opens only when that cell differs from a fixed
                // looked-up value.
                PaymentName = dgvReport.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616038932)].FormattedValue.ToString();
                if (PaymentName != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130099552))
                {
                    var frmpop = new frmUPIbankcardReports(FormType, PaymentType, PaymentName, dtpfrm, dtpto, LedgerID);
                    // Show is non-modal, so each double-click opens another independent detail
                    // window.
                    frmpop.Show();
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(186755775 ^ 186669086), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
        }
        private void showtotal()
        {
            try
            {
                // The total row is appended after the data rows, so its index is Count - 1.
                dgvReport.Rows.Add();
                int RowNo = dgvReport.Rows.Count - 1;
                dgvReport.Rows[RowNo].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769233749)].Value = (lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278907776));
                // One cell gets a fixed label. Another gets a column sum from the grid control,
                // formatted with a looked-up format string.
                dgvReport.Rows[RowNo].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1508939525)].Value = dgvReport.CalculateColumnSum(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558611388)).ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -761157150));
                dgvReport.SetRowBold(RowNo);
                // Runs after the rows are built, so the saved grid design is applied to the
                // finished grid, including the total row.
                dgvReport.LoadGridViewDesignSettings();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(186755775 ^ 186669086), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container when explicitly disposing; the base class
            // handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while properties change, then resumed. This is also where the Shown
        /// handler that triggers the first load is attached.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbSearchType
            // 
            this.cbSearchType.Size = new System.Drawing.Size(132, 23);
            // 
            // frmMultiPaymentSummaryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058645141);
            this.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 422227162);
            this.Shown += new System.EventHandler(this.frmMultiPaymentSummaryReport_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
