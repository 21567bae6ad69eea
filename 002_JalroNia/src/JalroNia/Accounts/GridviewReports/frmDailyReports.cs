/*
 * Builds a counter-by-shift cash breakup for a date range. It regroups the shift rows returned by
 * the GetCounterShifttReport stored procedure into a flat string table: a header row per counter,
 * one row per shift, a "Total" row per counter and a closing "Aggregate" row. formatReport fills
 * the table and records the indices of header and total rows in GridBlue and GridRed, and
 * SetGridBold later reads those lists to style the rows, so styling has to follow a build. On Load
 * the grid is built and laid out, Shown applies the styling, and Refresh repeats all three after
 * clearing the index lists. Double-clicking a shift row opens a drill-down form for that counter
 * or shift.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    /// <summary>
    /// The caller sets FromDate, ToDate, CounterID and CounterName before showing the form; they
    /// are read again on Load and on every Refresh.
    /// </summary>
    public class frmDailyReports : ReportForm
    {
        /// <summary>
        /// Only the date part of each bound is sent to the procedure and passed on to the
        /// drill-down form.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// Semicolon-terminated list of grid row indices that hold "Total" rows, for example
        /// "3;6;". formatReport only appends to it, so it must be cleared before each rebuild.
        /// </summary>
        string GridRed;
        /// <summary>
        /// Same format as GridRed, listing counter header rows and the Aggregate row; SetGridBold
        /// gives these rows bold blue text.
        /// </summary>
        string GridBlue;
        public string CounterName;
        /// <summary>
        /// Sent as COUNTERID to the procedure; -1 is the default, and only a value above 0 adds
        /// CounterName to the title label.
        /// </summary>
        public int CounterID;
        private System.ComponentModel.IContainer components = null;
        public frmDailyReports()
        {
            // Both bounds default to General.SoftwareDate, which gives a one-day report until the
            // caller changes them.
            FromDate = General.SoftwareDate;
            ToDate = General.SoftwareDate;
            GridRed = "";
            GridBlue = "";
            CounterName = "";
            CounterID = -1;
            InitializeComponent();
            // InitializeComponent sets this.Name, so it must run before CloseOpenedForm looks up
            // other open forms by that name.
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);

            this.MdiParent = General.objFrmMain;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            ReportCode = "PLSERP_COUNTER_SHIFT_REPORT";
            dgvReport.ControlCode = "PLSERP_COUNTER_SHIFT_REPORT";
            dgvReport.GridViewCode = "PLSERP_COUNTER_SHIFT_REPORT";
        }
        /// <summary>
        /// Parameters go to the procedure as a two-column array of name and value pairs. The date
        /// bounds are cut to midnight with .Date.
        /// </summary>
        private DataSet GetCounterShifttReport()
        {
            try
            {
                DataSet result;
                object[,] arrSpParameters = new object[,]{
                    { "BRANCHID", General.BRANCHID},
                    {"FROMDATE",FromDate.Date},
                    {"ASONDATE",ToDate.Date},
                    {"COUNTERID",CounterID }
                    };

                // Returns null if the query throws. formatReport then builds the report from an
                // empty table.
                result = DB.ExecuteQuery_SP("GetCounterShifttReport", arrSpParameters);
                return result;
            }
            catch (Exception ex)
            { return null; }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Clearing both lists stops indices from the previous build from being styled again on
            // the new table.
            GridRed = GridBlue = "";
            formatReport();
            SetGridDisplay();
            SetGridBold();
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
        }

        private void formatReport()
        {
            DataSet dsReport = GetCounterShifttReport();
            System.Data.DataTable dt = dsReport != null ? dsReport.Tables[0] : new System.Data.DataTable();
            System.Data.DataTable dtreport = new System.Data.DataTable();
            dtreport.Columns.Add("PARTICULARS");
            dtreport.Columns.Add("SHIFTDATE");
            dtreport.Columns.Add("SHIFTNAME");
            dtreport.Columns.Add("INVOICEAMOUNT");
            dtreport.Columns.Add("SALESAMOUNT");
            dtreport.Columns.Add("CASHAMOUNT");
            dtreport.Columns.Add("CARDAMOUNT");
            dtreport.Columns.Add("WALLETAMOUNT");
            dtreport.Columns.Add("RETURNCASHAMOUNT");
            dtreport.Columns.Add("COUNTERID");
            dtreport.Columns.Add("UPIAMOUNT");
            dtreport.Columns.Add("BALANCE");
            dtreport.Columns.Add("CREDITAMOUNT");
            dtreport.Columns.Add("COUNTERNAME");
            dtreport.Columns.Add("SHIFTID");
            dtreport.Columns.Add("USERNAME");

            // Holds the counter of the group being summed. A change of COUNTERNAME between
            // consecutive source rows starts a new group, so rows of one counter are grouped only
            // when they arrive next to each other.
            string counternameTmp = "";
            // Row 0 is added up front so the first header, or with no data the Total row, has a
            // row to write into.
            DataRow dr = dtreport.NewRow();
            dtreport.Rows.Add(dr);
            // Per-counter running sums, written to that counter's Total row and then reset.
            double _cash = 0;
            double _card = 0;
            double _retcash = 0;
            double _upi = 0;
            double _credit = 0;
            double _wallet = 0;
            // Grand sums, each built from the per-counter sums as every group closes. There is
            // none for invoice or sales amount.
            double _totcash = 0;
            double _totcard = 0;
            double _totretcash = 0;
            double _totupi = 0;
            double _totcredit = 0;
            double _totbalance = 0;
            double _totwallet = 0;
            double _invamount = 0;
            double _salesamount = 0;
            double _balance = 0;
            try
            {
                // j is the index of the next row to write. Rows are appended ahead of it so
                // Rows[j] always exists when it is filled.
                int j = 0;
                for (int i = 0, ln = dt.Rows.Count; i < ln; i++)
                {
                    if (counternameTmp != dt.Rows[i]["COUNTERNAME"].ToString()) //Started new Counter
                    {
                        dr = dtreport.NewRow();
                        dtreport.Rows.Add(dr);

                        // A previous counter is open: its Total goes into row j and the new
                        // counter's header into row j+1. Trace with counters A (two shifts) and B
                        // (one shift): rows 0 header A, 1–2 shifts, 3 Total, 4 header B, 5 shift,
                        // 6 Total, 7 Aggregate; GridRed becomes "3;6;" and GridBlue becomes
                        // "0;4;7;".
                        if (counternameTmp != "")
                        {
                            dtreport.Rows[j]["SHIFTNAME"] = "Total".ToString();
                            dtreport.Rows[j]["CASHAMOUNT"] = _cash.ToString(General.GetNumericFormat());
                            dtreport.Rows[j]["CARDAMOUNT"] = _card.ToString(General.GetNumericFormat());
                            dtreport.Rows[j]["RETURNCASHAMOUNT"] = _retcash.ToString(General.GetNumericFormat());
                            dtreport.Rows[j]["UPIAMOUNT"] = _upi.ToString(General.GetNumericFormat());
                            dtreport.Rows[j]["CREDITAMOUNT"] = _credit.ToString(General.GetNumericFormat());
                            // Balance is cash minus returned cash; cash 1500 with return cash 200
                            // gives 1300.
                            _balance = Convert.ToDouble((_cash - _retcash).ToString());
                            dtreport.Rows[j]["BALANCE"] = _balance.ToString(General.GetNumericFormat());
                            dtreport.Rows[j]["SALESAMOUNT"] = _salesamount.ToString(General.GetNumericFormat());
                            dtreport.Rows[j]["INVOICEAMOUNT"] = _invamount.ToString(General.GetNumericFormat());
                            dtreport.Rows[j]["WALLETAMOUNT"] = _wallet.ToString(General.GetNumericFormat());
                            counternameTmp = dt.Rows[i]["COUNTERNAME"].ToString();

                            GridRed = GridRed + j.ToString() + ";";
                            _totcash = _totcash + _cash;
                            _totcard = _totcard + _card;
                            _totretcash = _totretcash + _retcash;
                            _totbalance = _totbalance + _balance;
                            _totupi = _totupi + _upi;
                            _totcredit = _totcredit + _credit;
                            _totwallet = _totwallet + _wallet;
                            _cash = 0;
                            _card = 0;
                            _retcash = 0;
                            _upi = 0;
                            _credit = 0;
                            _balance = 0;
                            _salesamount = 0;
                            _invamount = 0;
                            _wallet = 0;
                            j = j + 1;
                            // An empty counter name writes no header text, so that row stays
                            // blank.
                            if (dt.Rows[i]["COUNTERNAME"].ToString() != "")
                            {
                                counternameTmp = dt.Rows[i]["COUNTERNAME"].ToString();
                                dtreport.Rows[j]["PARTICULARS"] = counternameTmp;
                                GridBlue = GridBlue + j.ToString() + ";";
                            }
                            if (dtreport.Rows.Count - 1 == j)
                            {
                                dr = dtreport.NewRow();
                                dtreport.Rows.Add(dr);
                            }
                            j = j + 1;
                        }
                        else
                        {
                            // First counter: its header goes into the pre-added row 0.
                            counternameTmp = dt.Rows[i]["COUNTERNAME"].ToString();
                            dtreport.Rows[j]["PARTICULARS"] = counternameTmp;
                            GridBlue = GridBlue + j.ToString() + ";";
                            dr = dtreport.NewRow();
                            dtreport.Rows.Add(dr);
                            j = j + 1;
                        }
                    }
                    // One grid row per source shift, appended so a spare row stays ahead of j.
                    dr = dtreport.NewRow();
                    dtreport.Rows.Add(dr);
                    // Shift label is built as "SHIFTNO: LOGINNAME (STARTTIME ~ ENDTIME)".
                    dtreport.Rows[j]["SHIFTNAME"] = dt.Rows[i]["SHIFTNO"].ToString() + ": " + dt.Rows[i]["LOGINNAME"].ToString() + " (" + dt.Rows[i]["STARTTIME"].ToString() + " ~ " + dt.Rows[i]["ENDTIME"].ToString() + ")";
                    dtreport.Rows[j]["SHIFTDATE"] = Convert.ToDateTime(dt.Rows[i]["OPENINGDATE"]).ToString("dd/MM/yyyy");
                    dtreport.Rows[j]["INVOICEAMOUNT"] = Convert.ToDouble(dt.Rows[i]["TOTALAMOUNT"]).ToString(General.GetNumericFormat());
                    dtreport.Rows[j]["SALESAMOUNT"] = Convert.ToDouble(dt.Rows[i]["NETAMOUNT"]).ToString(General.GetNumericFormat());
                    dtreport.Rows[j]["CASHAMOUNT"] = Convert.ToDouble(dt.Rows[i]["CASH"]).ToString(General.GetNumericFormat());
                    dtreport.Rows[j]["CARDAMOUNT"] = Convert.ToDouble(dt.Rows[i]["CARD"]).ToString(General.GetNumericFormat());
                    dtreport.Rows[j]["WALLETAMOUNT"] = Convert.ToDouble(dt.Rows[i]["WALLETAMOUNT"]).ToString(General.GetNumericFormat());
                    dtreport.Rows[j]["RETURNCASHAMOUNT"] = Convert.ToDouble(dt.Rows[i]["RETURNCASH"]).ToString(General.GetNumericFormat());
                    dtreport.Rows[j]["BALANCE"] = (Convert.ToDouble(dt.Rows[i]["CASH"].ToString()) - Convert.ToDouble(dt.Rows[i]["RETURNCASH"].ToString())).ToString(General.GetNumericFormat());
                    // COUNTERID and SHIFTID are filled only on shift rows. Header and total rows
                    // leave them empty, which the double-click handler depends on.
                    dtreport.Rows[j]["COUNTERID"] = dt.Rows[i]["COUNTERID"].ToString();
                    dtreport.Rows[j]["UPIAMOUNT"] = Convert.ToDouble(dt.Rows[i]["UPI"]).ToString(General.GetNumericFormat());
                    dtreport.Rows[j]["CREDITAMOUNT"] = Convert.ToDouble(dt.Rows[i]["CREDIT"]).ToString(General.GetNumericFormat());
                    dtreport.Rows[j]["COUNTERNAME"] = dt.Rows[i]["COUNTERNAME"].ToString();
                    dtreport.Rows[j]["SHIFTID"] = dt.Rows[i]["SHIFTID"].ToString();
                    dtreport.Rows[j]["USERNAME"] = dt.Rows[i]["LOGINNAME"].ToString();
                    _invamount = _invamount + Convert.ToDouble(dt.Rows[i]["TOTALAMOUNT"].ToString());
                    _salesamount = _salesamount + Convert.ToDouble(dt.Rows[i]["NETAMOUNT"].ToString());
                    _cash = _cash + Convert.ToDouble(dt.Rows[i]["CASH"].ToString());
                    _card = _card + Convert.ToDouble(dt.Rows[i]["CARD"].ToString());
                    _retcash = _retcash + Convert.ToDouble(dt.Rows[i]["RETURNCASH"].ToString());
                    _upi = _upi + Convert.ToDouble(dt.Rows[i]["UPI"].ToString());
                    _balance = _balance + (Convert.ToDouble(dt.Rows[i]["CASH"].ToString()) - Convert.ToDouble(dt.Rows[i]["RETURNCASH"].ToString()));
                    _credit = _credit + Convert.ToDouble(dt.Rows[i]["CREDIT"].ToString());
                    _wallet = _wallet + Convert.ToDouble(dt.Rows[i]["WALLETAMOUNT"].ToString());
                    j = j + 1;
                }
                // Closes the last counter's group. With no source rows this lands in row 0 as an
                // all-zero Total, followed by an all-zero Aggregate.
                dtreport.Rows[j]["SHIFTNAME"] = "Total";
                dtreport.Rows[j]["SALESAMOUNT"] = _salesamount.ToString(General.GetNumericFormat());
                dtreport.Rows[j]["INVOICEAMOUNT"] = _invamount.ToString(General.GetNumericFormat());
                dtreport.Rows[j]["CASHAMOUNT"] = _cash.ToString(General.GetNumericFormat());
                dtreport.Rows[j]["CARDAMOUNT"] = _card.ToString(General.GetNumericFormat());
                dtreport.Rows[j]["RETURNCASHAMOUNT"] = _retcash.ToString(General.GetNumericFormat());
                dtreport.Rows[j]["UPIAMOUNT"] = _upi.ToString(General.GetNumericFormat());
                dtreport.Rows[j]["BALANCE"] = _balance.ToString(General.GetNumericFormat());
                dtreport.Rows[j]["CREDITAMOUNT"] = _credit.ToString(General.GetNumericFormat());
                dtreport.Rows[j]["WALLETAMOUNT"] = _wallet.ToString(General.GetNumericFormat());
                GridRed = GridRed + j.ToString() + ";";
                j = j + 1;
                dr = dtreport.NewRow();
                dtreport.Rows.Add(dr);
                // The last counter's sums are folded in here, because the loop adds a counter's
                // sums to the grand totals only when the next counter starts.
                _totcash = _totcash + _cash;
                _totcard = _totcard + _card;
                _totretcash = _totretcash + _retcash;
                _totbalance = _totbalance + _balance;
                _totupi = _totupi + _upi;
                _totcredit = _totcredit + _credit;
                _totwallet = _totwallet + _wallet;
                // The Aggregate row gets no invoice or sales amount.
                dtreport.Rows[j]["SHIFTNAME"] = "Aggregate";
                dtreport.Rows[j]["CASHAMOUNT"] = _totcash.ToString(General.GetNumericFormat());
                dtreport.Rows[j]["CARDAMOUNT"] = _totcard.ToString(General.GetNumericFormat());
                dtreport.Rows[j]["RETURNCASHAMOUNT"] = _totretcash.ToString(General.GetNumericFormat());
                dtreport.Rows[j]["UPIAMOUNT"] = _totupi.ToString(General.GetNumericFormat());
                dtreport.Rows[j]["BALANCE"] = _totbalance.ToString(General.GetNumericFormat());
                dtreport.Rows[j]["CREDITAMOUNT"] = _totcredit.ToString(General.GetNumericFormat());
                dtreport.Rows[j]["WALLETAMOUNT"] = _totwallet.ToString(General.GetNumericFormat());
                GridBlue = GridBlue + j.ToString() + ";";
                // Binding happens only once the whole table is built. Any exception above skips it
                // and leaves the grid as it was.
                dgvReport.DataSource = dtreport;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Needs the grid already bound to formatReport's table. It hides the id and name columns,
        /// which are kept only for the double-click handler, and right-aligns the payment amounts.
        /// </summary>
        private void SetGridDisplay()
        {
            dgvReport.Columns["COUNTERNAME"].Visible = false;
            dgvReport.Columns["SHIFTID"].Visible = false;
            dgvReport.Columns["COUNTERID"].Visible = false;
            dgvReport.Columns["PARTICULARS"].Width = 200;
            dgvReport.Columns["SHIFTNAME"].Width = 150;
            dgvReport.Columns["WALLETAMOUNT"].Width = 76;
            dgvReport.Columns["CASHAMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["CARDAMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["RETURNCASHAMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["UPIAMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["CREDITAMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["BALANCE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["WALLETAMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        /// <summary>
        /// A column index above 2 opens frmCashTeller for that counter with the row's balance; the
        /// first three columns open the shift's invoice report. The last grid row is ignored. On
        /// header and total rows COUNTERID is empty, so Convert.ToInt64 throws, the catch swallows
        /// it, and nothing opens.
        /// </summary>
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int ind = dgvReport.CurrentCell.ColumnIndex;
                if (ind > 2)
                {
                    if (dgvReport.Rows.Count - 1 != e.RowIndex)
                    {
                        if (Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["COUNTERID"].Value.ToString()) > 0)
                        {
                            frmCashTeller objCT = new frmCashTeller();
                            objCT.CounterID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["COUNTERID"].Value.ToString());
                            // This is the single shift's cash minus return cash, parsed back from
                            // its formatted text.
                            objCT.CounterBalance = Convert.ToDouble(dgvReport.Rows[e.RowIndex].Cells["BALANCE"].Value.ToString());
                            objCT.Show();
                        }
                    }
                }
                else
                {
                    if (dgvReport.Rows.Count - 1 != e.RowIndex)
                    {
                        if ((Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["COUNTERID"].Value.ToString()) > 0) && (Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["SHIFTID"].Value.ToString()) > 0))
                        {
                            frmInvCounterShiftReport objCTT = new frmInvCounterShiftReport();
                            objCTT.FromDate = FromDate.Date;
                            objCTT.AsOnDate = ToDate.Date;
                            objCTT.CounterID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["COUNTERID"].Value.ToString());
                            objCTT.CounterName = dgvReport.Rows[e.RowIndex].Cells["COUNTERNAME"].Value.ToString();
                            objCTT.ShiftID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["SHIFTID"].Value.ToString());
                            // Passes the composed shift label, not the raw shift number.
                            objCTT.ShiftName = dgvReport.Rows[e.RowIndex].Cells["SHIFTNAME"].Value.ToString();
                            objCTT.Show();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Each list is split on ';'. The trailing separator leaves an empty last element, which
        /// the Length - 1 bound skips: "3;6;" splits into "3", "6" and "". Red-list rows are bolded
        /// through SetRowBold. Blue-list rows get a new bold font in the form's face and size plus
        /// blue text. An index outside the grid throws and silently stops the remaining styling.
        /// </summary>
        private void SetGridBold()
        {
            try
            {
                string[] RedArry = GridRed.Split(new char[] { ';' });
                for (int i = 0; i < RedArry.Length - 1; i++)
                {
                    dgvReport.SetRowBold(Convert.ToInt32(RedArry[i]));
                }
                string[] BlueArry = GridBlue.Split(new char[] { ';' });
                for (int i = 0; i < BlueArry.Length - 1; i++)
                {
                    dgvReport.Rows[Convert.ToInt32(BlueArry[i])].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                    dgvReport.Rows[Convert.ToInt32(BlueArry[i])].DefaultCellStyle.ForeColor = Color.Blue;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The grid is built and laid out here, while row styling waits for Shown.
        /// </summary>
        private void frmCounterShiftReport_Load(object sender, EventArgs e)
        {
            formatReport();
            SetGridDisplay();
            this.Text = lblReportTitle.Text = "Shift Breakup - " + FromDate.ToString("dd/MM/yyyy") + " to " + ToDate.ToString("dd/MM/yyyy");
            // Only the label gets the counter name; the window caption keeps the date range alone.
            if (CounterID > 0)
                lblReportTitle.Text += " - " + CounterName;
        }

        private void frmCounterShiftReport_Shown(object sender, EventArgs e)
        {
            // Bolds the last grid row and then applies the recorded header and total styling on
            // first display.
            if (dgvReport.Rows.Count > 0)
            {
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                SetGridBold();
            }
        }

        /// <summary>
        /// Disposes the designer container, if one was created, before the base form releases its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the form name that CloseOpenedForm matches on and wires the Load and Shown
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 457);
            this.Name = "frmCounterShiftReport";
            this.Text = "Counter Shift Report";
            this.Load += new System.EventHandler(this.frmCounterShiftReport_Load);
            this.Shown += new System.EventHandler(this.frmCounterShiftReport_Shown);
            this.ResumeLayout(false);
        }
    }
}
