/*
 * Shows a counter and shift report for the current branch in a grid and lets the user open the
 * transaction behind a row. Callers set the public filter fields before the form loads. The Load
 * handler then runs generateReport, which calls one of two stored procedures depending on
 * IsBankDetails. It appends three blank rows to the result, binds the table and calls
 * calculateSummary to fill the first blank row with totals. Double-clicking a row reads its
 * voucher type and number and passes them to a TransactionInvoker. The options button opens the
 * filter dialog, seeded from these fields.
 */
using ZenbeVia;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    public partial class frmInvCounterShiftReport : ZenbeVia.Windows.Forms.ReportForm
    {
        public frmInvCounterShiftReport()
        {
            InitializeComponent();
            // When the base form's setting asks for it, any already open form with this name is
            // closed first.
            if (this.CloseFormIfOpened)
                this.CloseOpenedForm(this.Name);
            this.MdiParent = ZenbeVia.General.objFrmMain;
            //add the events 

            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // The buttons and grid are not wired up in the designer file, so their handlers are
            // attached here.
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            this.dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);

            //the code is set by the given report ID
            ReportCode = "53363";
            //set the control code
            //this is required to make the grid layout available with reference to this form
            dgvReport.ControlCode = "21673620";
            //this is the code for this form, it is used to store the options selected in the dialog box.
            dgvReport.GridViewCode = "25618";

        }
        /// <summary>
        /// A value of -1 leaves the counter or shift unset. btnOptions_Click only ticks the shift
        /// box for an ID above zero.
        /// </summary>
        public long CounterID = -1, ShiftID = -1;
        /// <summary>
        /// Both dates default to today. generateReport sends only their date part to the stored
        /// procedures.
        /// </summary>
        public DateTime FromDate = DateTime.Today.Date, AsOnDate = DateTime.Today.Date;
        public string CounterName = "", ShiftName = "";
        int lastRow = 0;
        /// <summary>
        /// Numeric format string that calculateSummary applies to the amount columns.
        /// </summary>
        public string DecimalPoints = ZenbeVia.General.GetNumericFormat();
        public string BankType = "";
        /// <summary>
        /// Chooses the bank details procedure, with BankType as an extra parameter, over the plain
        /// counter shift procedure.
        /// </summary>
        public bool IsBankDetails = false;
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A double-click on a VoucherNo cell does nothing. A header cell has index -1 and
                // is also ignored. Any other cell opens the row's transaction.
                if (dgvReport.CurrentCell.OwningColumn.Name == "VoucherNo" && e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                }
                else
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    InvokeTransaction();
                }
            }
            catch (Exception m_Exp)
            {

            }
        }
        /// <summary>
        /// Opens the voucher of the current row. Any failure, such as a blank padding or total row,
        /// ends in the empty catch, so nothing opens.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                String m_Prefix, m_Number, m_Type, m_Window;
                String m_Temp = "";
                // The text before the first space is the voucher type and the rest is the window
                // name. For example "SI Sales Invoice" gives type "SI" and window "Sales Invoice".
                // With no space, IndexOf returns -1, so the window gets the whole text.
                m_Temp = dgvReport.CurrentRow.Cells["VoucherType"].FormattedValue.ToString();
                String[] m_Splitter = m_Temp.Split(' ');
                m_Type = m_Splitter[0];
                m_Window = m_Temp.Substring(m_Temp.IndexOf(' ') + 1);

                // The voucher number is split the same way, for example "INV 125" gives prefix
                // "INV" and number "125". Text without a space has no second element, which
                // throws.
                m_Temp = dgvReport.CurrentRow.Cells["VoucherNo"].FormattedValue.ToString();
                String[] m_Splitter1 = m_Temp.Split(' ');
                m_Prefix = m_Splitter1[0];
                m_Number = m_Splitter1[1];

                // The transaction form opens only when Val reads the number part as greater than
                // zero.
                if (ZenbeVia.General.Val(m_Number) > 0)
                {
                    //invoke the transaction
                    JalroNia.General.Classes.TransactionInvoker ti = new JalroNia.General.Classes.TransactionInvoker();
                    ti.VoucherForm = m_Window;
                    ti.VoucherPrefix = m_Prefix;
                    ti.VoucherType = m_Type;
                    ti.VoucherNumber = Convert.ToInt64(m_Number);
                    ti.ShowTransactionForm();
                }
            }
            catch (Exception m_Exp)
            {
            }
        }
        /// <summary>
        /// Seeds the filter dialog with the current as-on date, counter and shift. The shift box is
        /// ticked only when a shift is set.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmInvCounterShiftDlg Popup = new frmInvCounterShiftDlg();
            Popup.dtpFrom.Value = AsOnDate;
            Popup.AsOnDate = AsOnDate;
            Popup.CounterID = CounterID;
            if (ShiftID > 0)
            {
                Popup.chkShift.Checked = true;
                Popup.ShiftID = ShiftID;
            }
            Popup.ShowDialog();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            //calling the generate report method
            generateReport();
        }
        /// <summary>
        /// Reloads the grid from the database. The grid is cleared first. If the procedure returns
        /// no rows, it stays empty and no totals are built.
        /// </summary>
        private void generateReport()
        {
            DataSet m_DataSet = new DataSet();
            if(IsBankDetails)
            {
                // In bank details mode the options button is disabled.
                btnOptions.Enabled = false;
                dgvReport.DataSource = null;
                // Parameter name and value pairs for the stored procedure. The bank variant adds
                // @tmcBankType.
                Object[,] m_MasterObject = { { "@BranchId", ZenbeVia.General.BRANCHID },
                                                          { "@tmLEDFromDate", FromDate.Date },
                                                          { "@tmLEDAsOnDate", AsOnDate.Date },
                                                          { "@tmlCounterId", CounterID },
                                                          { "@tmlShiftId", ShiftID },
                                                          { "@tmcBankType",BankType} };
                m_DataSet = ZenbeVia.DB.ExecuteQuery_SP("PREPORT_GET_INV_COUNTERSHIFT_BANKDETAILS", m_MasterObject);
                // Only the first table of the result set is used.
                if (m_DataSet.Tables[0].Rows.Count > 0)
                {
                    // Three blank rows are appended. calculateSummary writes totals into the first
                    // of them and the Shown handler bolds the first and the last.
                    DataRow m_Row = m_DataSet.Tables[0].NewRow();
                    m_DataSet.Tables[0].Rows.Add(m_Row);
                    m_Row = m_DataSet.Tables[0].NewRow();
                    m_DataSet.Tables[0].Rows.Add(m_Row);
                    m_Row = m_DataSet.Tables[0].NewRow();
                    m_DataSet.Tables[0].Rows.Add(m_Row);

                    dgvReport.DataSource = m_DataSet.Tables[0];
                    dgvReport.Columns["TransactionDate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["VoucherNo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["PartyName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["CashCheque"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["ChequeNo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["Others"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    // RealValue is returned by the procedure but kept out of view.
                    dgvReport.Columns["RealValue"].Visible = false;
                    dgvReport.Columns["BankName"].Width = 200;
                    calculateSummary();
                }
            }
            else
            {
                dgvReport.DataSource = null;
                // Same parameters as the bank branch, without the bank type.
                Object[,] m_MasterObject = { { "@BranchId", ZenbeVia.General.BRANCHID },
                                                          { "@tmLEDFromDate", FromDate.Date },
                                                          { "@tmLEDAsOnDate", AsOnDate.Date },
                                                          { "@tmlCounterId", CounterID },
                                                          { "@tmlShiftId", ShiftID } };
                m_DataSet = ZenbeVia.DB.ExecuteQuery_SP("PREPORT_GET_INV_COUNTERSHIFT", m_MasterObject);
                if (m_DataSet.Tables[0].Rows.Count > 0)
                {
                    DataRow m_Row = m_DataSet.Tables[0].NewRow();
                    m_DataSet.Tables[0].Rows.Add(m_Row);
                    m_Row = m_DataSet.Tables[0].NewRow();
                    m_DataSet.Tables[0].Rows.Add(m_Row);
                    m_Row = m_DataSet.Tables[0].NewRow();
                    m_DataSet.Tables[0].Rows.Add(m_Row);

                    dgvReport.DataSource = m_DataSet.Tables[0];
                    dgvReport.Columns["TransactionDate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["VoucherNo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["PartyName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["AmountPaid"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["AmountReceived"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["TransactionMode"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["ModeDetails"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["RealValue"].Visible = false;
                    dgvReport.Columns["AmountPaid"].Width = 200;
                    calculateSummary();
                }
            }
            
        }
        /// <summary>
        /// Writes a "Total" row into the first appended blank row. For example, 10 data rows plus 3
        /// blanks give 13 grid rows, so lastRow becomes 10 when the grid adds no row of its own.
        /// </summary>
        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                lastRow = dgvReport.Rows.Count - 3;
                dgvReport.Rows[lastRow].Cells["VoucherNo"].Value = "Total";
                
                // Sets the numeric format on the amount columns so the totals and the values show
                // the same number of decimals.
                dgvReport.Columns["AmountPaid"].DefaultCellStyle.Format = DecimalPoints;
                dgvReport.Columns["AmountReceived"].DefaultCellStyle.Format = DecimalPoints;
                dgvReport.Columns["Amount"].DefaultCellStyle.Format = DecimalPoints;
                dgvReport.Columns["CashCheque"].DefaultCellStyle.Format = DecimalPoints;
                dgvReport.Columns["ChequeNo"].DefaultCellStyle.Format = DecimalPoints;
                dgvReport.Columns["Others"].DefaultCellStyle.Format = DecimalPoints;
                dgvReport.Columns["TransactionMode"].DefaultCellStyle.Format = DecimalPoints;

                //add the total values here
                dgvReport.Rows[lastRow].Cells["AmountPaid"].Value = dgvReport.CalculateColumnSum("AmountPaid").ToString();
                // Each total is the grid's CalculateColumnSum for that column, stored as text in
                // the total row.
                dgvReport.Rows[lastRow].Cells["AmountReceived"].Value = dgvReport.CalculateColumnSum("AmountReceived").ToString();
                dgvReport.Rows[lastRow].Cells["Amount"].Value = dgvReport.CalculateColumnSum("Amount").ToString();
                dgvReport.Rows[lastRow].Cells["CashCheque"].Value = dgvReport.CalculateColumnSum("CashCheque").ToString();
                dgvReport.Rows[lastRow].Cells["ChequeNo"].Value = dgvReport.CalculateColumnSum("ChequeNo").ToString();
                dgvReport.Rows[lastRow].Cells["Others"].Value = dgvReport.CalculateColumnSum("Others").ToString();
                dgvReport.Rows[lastRow].Cells["TransactionMode"].Value = dgvReport.CalculateColumnSum("TransactionMode").ToString();

                //this method will make the row bold, you can call that method by passing the row index
                dgvReport.SetRowBold(lastRow);

                // lastRow is then moved to the final blank row.
                lastRow = dgvReport.Rows.Count - 1;
            }
        }
        /// <summary>
        /// Runs after the constructor and after the caller has set the filter fields. The report is
        /// built before the title is composed.
        /// </summary>
        private void frmInvCounterShiftReport_Load(object sender, EventArgs e)
        {
            generateReport();
            // The title joins shift and counter names with a comma and shows both dates as
            // dd/MM/yyyy.
            this.Text = lblReportTitle.Text = "Counter Shift Report - " +ShiftName +"," +CounterName + "(" + FromDate.ToString("dd/MM/yyyy") + " to " + AsOnDate.ToString("dd/MM/yyyy") + ")";
        }

        /// <summary>
        /// Once the form is on screen, bolds the last row and the total row three from the end.
        /// This is skipped when the grid has no rows.
        /// </summary>
        private void frmInvCounterShiftReport_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0)
            {
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 3);
            }
        }
    }
}
