/*
 * Shows a salary report for a date range, and optionally one employee, in a grid grouped by
 * department. The caller fills FromDate, ToDate, EMPID and EMPName before the form loads. Load
 * then builds the title and calls generateReport, which runs the PROC_RPT_SALARY stored procedure
 * and passes its first table to FormatSalaryReport. That method rebuilds the rows into a display
 * table with a header row per group, a Total row after each group and a final GRAND TOTAL row,
 * recording header and Total row indices in the Blue and Red strings. BoldGrid and the Shown
 * handler read those strings to restyle rows, and double-click or Enter on a row tries to open the
 * voucher named in its REFTYPE and REFNO cells.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.HR.GridViewReports
{
    using General = ZenbeVia.General;
    public partial class frmSalaryReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Filter values set by the caller before the form loads. They are read when the title is
        /// built, when the stored procedure parameters are passed and when the options dialog is
        /// filled.
        /// </summary>
        public DateTime FromDate, ToDate;
        /// <summary>
        /// Red and Blue hold row indices, each followed by a semicolon, for example "3;6;". Red
        /// lists group Total rows and Blue lists group header rows; FormatSalaryReport appends to
        /// them and the styling loops read them back. EMPName only appears in the title when EMPID
        /// is above zero.
        /// </summary>
        public String EMPName, Red, Blue;
        /// <summary>
        /// Defaults to -1, so the title names no employee; the value is passed to the procedure as
        /// given.
        /// </summary>
        public long EMPID;
        public frmSalaryReport()
        {
            // Red and Blue start empty, so the first index appended in FormatSalaryReport begins
            // the list.
            EMPName = "";
            Red = "";
            Blue = "";
            EMPID = -1;
            // InitializeComponent has to run before CloseOpenedForm because it sets Name, which is
            // the value handed to CloseOpenedForm.
            InitializeComponent();
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            // The form opens inside the window held by General.objFrmMain as its MDI parent.
            this.MdiParent = General.objFrmMain;

            // The button and grid handlers are wired here, while Load and Shown are wired in
            // InitializeComponent.
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            dgvReport.KeyDown += new System.Windows.Forms.KeyEventHandler(dgvReport_KeyDown);

            //..security initialization
            this.ReportCode =((int) Strings.AccountsReports.OutstandingCostCenterWise).ToString();
            // Each code is the integer value of a Strings enum member turned into text.
            this.FormCode = ((int)Strings.PPR.OutStandingCostCenterWiseReport).ToString();
            this.dgvReport.ControlCode = ((int) Strings.AccountsReports.OutstandingCostCenterWise).ToString();
            this.dgvReport.GridViewCode = ((int)Strings.InventoryReports.RefGridOutStandingCostCenterWiseReport).ToString();
        }
        void dgvReport_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only the Return key opens the transaction; other keys are left to the grid.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                this.InvokeTransaction();
        }

        void dgvReport_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }

        /// <summary>
        /// Opens the voucher for the current row. REFTYPE is split at its first space: the text
        /// before it becomes VoucherType and everything after it becomes VoucherForm, so "AB CD EF"
        /// gives "AB" and "CD EF". With no space, IndexOf returns -1, so VoucherForm becomes the
        /// whole text.
        /// </summary>
        void InvokeTransaction()
        {
            // Any exception here, such as no current row or a REFNO without a space, is swallowed
            // and nothing opens.
            try
            {
                String VoucherPrefix, VoucherType, VoucherForm;
                String VoucherNumber;
                String TranPrefix = "";
                TranPrefix = dgvReport.CurrentRow.Cells["REFTYPE"].FormattedValue.ToString();
                String[] split = TranPrefix.Split(' ');
                VoucherType = split[0];
                VoucherForm = TranPrefix.Substring(TranPrefix.IndexOf(' ') + 1);

                // REFNO is read as prefix, space, number, so "X 125" gives prefix "X" and number
                // "125"; any text after a second space is not used.
                TranPrefix = dgvReport.CurrentRow.Cells["REFNO"].FormattedValue.ToString();
                String[] splita = TranPrefix.Split(' ');

                VoucherPrefix = splita[0];
                VoucherNumber = splita[1];

                // The voucher is only passed on when General.Val reads the number part as above
                // zero. Convert.ToInt64 then throws on text that is not a whole number, and the
                // catch absorbs it.
                if (General.Val(VoucherNumber) > 0)
                {
                    JalroNia.General.Classes.TransactionInvoker TI = new JalroNia.General.Classes.TransactionInvoker();

                    TI.VoucherForm = VoucherForm;
                    TI.VoucherPrefix = VoucherPrefix;
                    TI.VoucherType = VoucherType;
                    TI.VoucherNumber = Convert.ToInt64(VoucherNumber);
                    TI.ShowTransactionForm();
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Opens the options dialog with the current dates filled in. This method reads nothing
        /// back once the dialog closes, so FromDate and ToDate keep their values.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmSalaryReportDialog objSalaryReportDialog = new frmSalaryReportDialog();
            objSalaryReportDialog.dtpFromDate.Value = FromDate;
            objSalaryReportDialog.dtpToDate.Value = ToDate;
            objSalaryReportDialog.ShowDialog();
        }
        
        /// <summary>
        /// Refresh reruns the query with the current filter fields and rebuilds the grid.
        /// </summary>
        void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }
        /// <summary>
        /// Uses only the first table the procedure returns; RPT.Tables[0] throws if there is none.
        /// </summary>
        private void generateReport()
        {
            DataSet RPT = new DataSet();
            RPT = getRegisterReport();
            FormatSalaryReport(RPT.Tables[0]);
        }
        private DataSet getRegisterReport()
        {
            DataSet dsReport = new DataSet();
            // Parameters are passed by name: the branch from General.BRANCHID, the two dates, and
            // EMPID, which stays -1 unless the caller set an employee.
            object[,] prm = { { "BRANCHID", General.BRANCHID }, { "FROMDATE", FromDate }, { "TODATE", ToDate }, { "EMPID", EMPID} };
            dsReport = DB.ExecuteQuery_SP("PROC_RPT_SALARY", prm);

            return dsReport;
        }
        /// <summary>
        /// Writes the CalculateColumnSum result for each listed column into the last grid row,
        /// replacing what that row holds, then bolds it. Nothing happens when the grid has no rows.
        /// </summary>
        void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                int i = 0;
                i = dgvReport.Rows.Count - 1;
                dgvReport.Rows[i].Cells["COUNT"].Value = dgvReport.CalculateColumnSum("COUNT").ToString(General.GetNumericFormat());
                dgvReport.Rows[i].Cells["BasicPay"].Value = dgvReport.CalculateColumnSum("BasicPay").ToString(General.GetNumericFormat());
                dgvReport.Rows[i].Cells["REIMBURSE"].Value = dgvReport.CalculateColumnSum("REIMBURSE").ToString(General.GetNumericFormat());
                dgvReport.Rows[i].Cells["OvertimeHrs"].Value = dgvReport.CalculateColumnSum("OvertimeHrs").ToString(General.GetNumericFormat());
                dgvReport.Rows[i].Cells["OvertimeActHrs"].Value = dgvReport.CalculateColumnSum("OvertimeActHrs").ToString(General.GetNumericFormat());
                dgvReport.Rows[i].Cells["OvertimeAmt"].Value = dgvReport.CalculateColumnSum("OvertimeAmt").ToString(General.GetNumericFormat());
                dgvReport.Rows[i].Cells["Week_OffDays"].Value = dgvReport.CalculateColumnSum("Week_OffDays").ToString(General.GetNumericFormat());
                dgvReport.Rows[i].Cells["TotalEarnings"].Value = dgvReport.CalculateColumnSum("TotalEarnings").ToString(General.GetNumericFormat());
                dgvReport.Rows[i].Cells["Week_OffAmt"].Value = dgvReport.CalculateColumnSum("Week_OffAmt").ToString(General.GetNumericFormat());
                dgvReport.Rows[i].Cells["NightAbsentDays"].Value = dgvReport.CalculateColumnSum("NightAbsentDays").ToString(General.GetNumericFormat());
                dgvReport.Rows[i].Cells["NightAbsentAmt"].Value = dgvReport.CalculateColumnSum("NightAbsentAmt").ToString(General.GetNumericFormat());
                dgvReport.Rows[i].Cells["Extra1"].Value = dgvReport.CalculateColumnSum("Extra1").ToString(General.GetNumericFormat());

                dgvReport.SetRowBold(i);
            }
        }

        private void frmSalaryReport_Load(object sender, EventArgs e)
        {
            // Sets the window caption and the title label to the same text, then adds a second
            // line with the date range in day-month-year form.
            this.Text = lblReportTitle.Text = "Salary Report";
            lblReportTitle.Text += "\nFrom " + FromDate.ToString("dd-MM-yyyy") + " to " + ToDate.ToString("dd-MM-yyyy");
            // The employee name is added only for an id above zero; the default -1 shows the range
            // alone.
            if (EMPID > 0)
            {
                lblReportTitle.Text += " for " + EMPName;
            }
            generateReport();
        }

        /// <summary>
        /// Once the grid is on screen, bolds its last row and reapplies the Red and Blue row
        /// styling through BoldGrid.
        /// </summary>
        private void frmSalaryReport_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0) //..bold the total row
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);

            BoldGrid();
        }
        /// <summary>
        /// Turns the flat procedure rows into a grouped display table. Groups are runs of
        /// consecutive equal GPName values, so the procedure has to return rows ordered by GPName;
        /// a name that appears again later starts a new group. Eight columns are totalled per group
        /// and overall, and the rest are only copied per employee.
        /// </summary>
        void FormatSalaryReport(DataTable dt)
        {
            String DEP = "";
            // cnt is read before the blank row is added to dt below, so the loop never reaches
            // that blank row.
            int cnt = dt.Rows.Count;
            // Columns added by name alone are string columns, so totals are stored as formatted
            // text.
            DataTable dtFormatReport = new DataTable();
            dtFormatReport.Columns.Add("Department");
            dtFormatReport.Columns.Add("Name");
            dtFormatReport.Columns.Add("Code");
            dtFormatReport.Columns.Add("Designation");
            dtFormatReport.Columns.Add("Category");
            dtFormatReport.Columns.Add("COUNT");
            dtFormatReport.Columns.Add("CTC");
            dtFormatReport.Columns.Add("BasicPay");
            dtFormatReport.Columns.Add("REIMBURSE");
            dtFormatReport.Columns.Add("OvertimeHrs");
            dtFormatReport.Columns.Add("OvertimeActHrs");
            dtFormatReport.Columns.Add("OvertimeAmt");
            dtFormatReport.Columns.Add("Week_OffDays");
            dtFormatReport.Columns.Add("Week_OffAmt");
            dtFormatReport.Columns.Add("NightAbsentDays");
            dtFormatReport.Columns.Add("NightAbsentAmt");
            dtFormatReport.Columns.Add("Extra1");
            dtFormatReport.Columns.Add("TotalEarnings");
            dtFormatReport.Columns.Add("NetAmount");
            
            DataRow drr = dt.NewRow();
            dt.Rows.Add(drr);

            //..grand totals
            double GrandTotalEarnings = 0;
            double GrandBasicPay = 0;
            double GrandREIMBURSE = 0;
            double GrandOvertimeHrs = 0;
            double GrandOvertimeActHrs = 0;
            double GrandOvertimeAmt = 0;
            double GrandWeek_OffDays = 0;
            double GrandExtra1 = 0;
            //..group totals
            double TotalEarnings = 0;
            double BasicPay = 0;
            double REIMBURSE = 0;
            double OvertimeHrs = 0;
            double OvertimeActHrs = 0;
            double OvertimeAmt = 0;
            double Week_OffDays = 0;
            double Extra1 = 0;
            // ct is the index of the next dtFormatReport row to fill. Rows are always added ahead
            // of it, so that slot exists when it is written.
            int ct = 0;
            // Traced: group A with two employees, then group B with one, fills row 0 with the A
            // header, rows 1-2 with employees, row 3 with the A Total, row 4 with the B header,
            // row 5 with the employee, row 6 with the B Total and row 7 with GRAND TOTAL. Each
            // pass adds one row and a group change adds two more. The spare row from the first
            // group change becomes the slot for the last group's Total after the loop.
            for (int dti = 0; dti < cnt; dti++)
            {
                drr = dtFormatReport.NewRow();
                dtFormatReport.Rows.Add(drr);

                GrandTotalEarnings = GrandTotalEarnings + Convert.ToDouble("" + dt.Rows[dti]["TotalEarnings"].ToString());
                GrandBasicPay = GrandBasicPay + Convert.ToDouble("" + dt.Rows[dti]["BasicPay"].ToString());
                GrandREIMBURSE = GrandREIMBURSE + Convert.ToDouble("" + dt.Rows[dti]["REIMBURSE"].ToString());
                GrandOvertimeHrs = GrandOvertimeHrs + Convert.ToDouble("" + dt.Rows[dti]["OvertimeHrs"].ToString());
                GrandOvertimeActHrs = GrandOvertimeActHrs + Convert.ToDouble("" + dt.Rows[dti]["OvertimeActHrs"].ToString());
                GrandOvertimeAmt = GrandOvertimeAmt + Convert.ToDouble("" + dt.Rows[dti]["OvertimeAmt"].ToString());
                GrandWeek_OffDays = GrandWeek_OffDays + Convert.ToDouble("" + dt.Rows[dti]["Week_OffDays"].ToString());
                GrandExtra1 = GrandExtra1 + Convert.ToDouble("" + dt.Rows[dti]["Extra1"].ToString());

                // A GPName different from the running one closes the current group and opens a new
                // one.
                if (DEP != dt.Rows[dti]["GPName"].ToString())
                {
                    //..Total
                    drr = dtFormatReport.NewRow();
                    dtFormatReport.Rows.Add(drr);
                    // The first group has no earlier group to close, so no Total row is written
                    // and ct is not advanced.
                    if (DEP != "")
                    {
                        dtFormatReport.Rows[ct]["Category"] = "Total";
                        dtFormatReport.Rows[ct]["TotalEarnings"] = TotalEarnings.ToString(General.GetNumericFormat());
                        dtFormatReport.Rows[ct]["BasicPay"] = BasicPay.ToString(General.GetNumericFormat());
                        dtFormatReport.Rows[ct]["REIMBURSE"] = REIMBURSE.ToString(General.GetNumericFormat());
                        dtFormatReport.Rows[ct]["OvertimeHrs"] = OvertimeHrs.ToString(General.GetNumericFormat());
                        dtFormatReport.Rows[ct]["OvertimeActHrs"] = OvertimeActHrs.ToString(General.GetNumericFormat());
                        dtFormatReport.Rows[ct]["OvertimeAmt"] = OvertimeAmt.ToString(General.GetNumericFormat());
                        dtFormatReport.Rows[ct]["Week_OffDays"] = Week_OffDays.ToString(General.GetNumericFormat());
                        dtFormatReport.Rows[ct]["Extra1"] = Extra1.ToString(General.GetNumericFormat());

                        TotalEarnings = 0;
                        BasicPay = 0;
                        REIMBURSE = 0;
                        OvertimeHrs = 0;
                        OvertimeActHrs = 0;
                        OvertimeAmt = 0;
                        Week_OffDays = 0;
                        Extra1 = 0;

                        // Records this Total row's index so it can be bolded later.
                        Red = Red + ct.ToString() + ";";
                        ct++;
                    }
                    // ..group start
                    DEP = dt.Rows[dti]["GPName"].ToString();
                    drr = dtFormatReport.NewRow();
                    dtFormatReport.Rows.Add(drr);
                    dtFormatReport.Rows[ct]["Department"] = DEP;
                    // Records the header row's index for blue bold styling; the header row holds
                    // only the department name.
                    Blue = Blue + ct.ToString() + ";";
                    //..grouping
                    TotalEarnings = TotalEarnings + Convert.ToDouble("" + dt.Rows[dti]["TotalEarnings"].ToString());
                    BasicPay = BasicPay + Convert.ToDouble("" + dt.Rows[dti]["BasicPay"].ToString());
                    REIMBURSE = REIMBURSE + Convert.ToDouble("" + dt.Rows[dti]["REIMBURSE"].ToString());
                    OvertimeHrs = OvertimeHrs + Convert.ToDouble("" + dt.Rows[dti]["OvertimeHrs"].ToString());
                    OvertimeActHrs = OvertimeActHrs + Convert.ToDouble("" + dt.Rows[dti]["OvertimeActHrs"].ToString());
                    OvertimeAmt = OvertimeAmt + Convert.ToDouble("" + dt.Rows[dti]["OvertimeAmt"].ToString());
                    Week_OffDays = Week_OffDays + Convert.ToDouble("" + dt.Rows[dti]["Week_OffDays"].ToString());
                    Extra1 = Extra1 + Convert.ToDouble("" + dt.Rows[dti]["Extra1"].ToString());
                    ct++;
                }
                else
                {
                    TotalEarnings = TotalEarnings + Convert.ToDouble("" + dt.Rows[dti]["TotalEarnings"].ToString());
                    BasicPay = BasicPay + Convert.ToDouble("" + dt.Rows[dti]["BasicPay"].ToString());
                    REIMBURSE = REIMBURSE + Convert.ToDouble("" + dt.Rows[dti]["REIMBURSE"].ToString());
                    OvertimeHrs = OvertimeHrs + Convert.ToDouble("" + dt.Rows[dti]["OvertimeHrs"].ToString());
                    OvertimeActHrs = OvertimeActHrs + Convert.ToDouble("" + dt.Rows[dti]["OvertimeActHrs"].ToString());
                    OvertimeAmt = OvertimeAmt + Convert.ToDouble("" + dt.Rows[dti]["OvertimeAmt"].ToString());
                    Week_OffDays = Week_OffDays + Convert.ToDouble("" + dt.Rows[dti]["Week_OffDays"].ToString());
                    Extra1 = Extra1 + Convert.ToDouble("" + dt.Rows[dti]["Extra1"].ToString());
                }
                // Employee values are copied as the procedure's raw text, while totals are
                // formatted with General.GetNumericFormat.
                dtFormatReport.Rows[ct]["Name"] = dt.Rows[dti]["EmpName"].ToString();
                dtFormatReport.Rows[ct]["Code"] = dt.Rows[dti]["EmpCode"].ToString();
                dtFormatReport.Rows[ct]["Designation"] = dt.Rows[dti]["DesignationName"].ToString();
                dtFormatReport.Rows[ct]["Category"] = dt.Rows[dti]["Category"].ToString();
                dtFormatReport.Rows[ct]["COUNT"] = dt.Rows[dti]["COUNT"].ToString();
                dtFormatReport.Rows[ct]["CTC"] = dt.Rows[dti]["CTC"].ToString();
                dtFormatReport.Rows[ct]["BasicPay"] = dt.Rows[dti]["BasicPay"].ToString();
                dtFormatReport.Rows[ct]["REIMBURSE"] = dt.Rows[dti]["REIMBURSE"].ToString();
                dtFormatReport.Rows[ct]["OvertimeHrs"] = dt.Rows[dti]["OvertimeHrs"].ToString();
                dtFormatReport.Rows[ct]["OvertimeActHrs"] = dt.Rows[dti]["OvertimeActHrs"].ToString();
                dtFormatReport.Rows[ct]["OvertimeAmt"] = dt.Rows[dti]["OvertimeAmt"].ToString();
                dtFormatReport.Rows[ct]["Week_OffDays"] = dt.Rows[dti]["Week_OffDays"].ToString();
                dtFormatReport.Rows[ct]["Week_OffAmt"] = dt.Rows[dti]["Week_OffAmt"].ToString();
                dtFormatReport.Rows[ct]["NightAbsentDays"] = dt.Rows[dti]["NightAbsentDays"].ToString();
                dtFormatReport.Rows[ct]["NightAbsentAmt"] = dt.Rows[dti]["NightAbsentAmt"].ToString();
                dtFormatReport.Rows[ct]["Extra1"] = dt.Rows[dti]["Extra1"].ToString();
                dtFormatReport.Rows[ct]["TotalEarnings"] = dt.Rows[dti]["TotalEarnings"].ToString();
                dtFormatReport.Rows[ct]["NetAmount"] = dt.Rows[dti]["NetAmount"].ToString();

                ct++;
            }
            // With no procedure rows, nothing has been added yet, so one row is created here. The
            // result is a Total row of zeros at index 0 and GRAND TOTAL at index 1.
            if (dtFormatReport.Rows.Count == 0)
                dtFormatReport.Rows.Add();
            // Closes the last group, using the spare slot left from the first group change.
            dtFormatReport.Rows[ct]["Category"] = "Total";
            //..add total row
            dtFormatReport.Rows[ct]["TotalEarnings"] = TotalEarnings.ToString(General.GetNumericFormat());
            dtFormatReport.Rows[ct]["BasicPay"] = BasicPay.ToString(General.GetNumericFormat());
            dtFormatReport.Rows[ct]["REIMBURSE"] = REIMBURSE.ToString(General.GetNumericFormat());
            dtFormatReport.Rows[ct]["OvertimeHrs"] = OvertimeHrs.ToString(General.GetNumericFormat());
            dtFormatReport.Rows[ct]["OvertimeActHrs"] = OvertimeActHrs.ToString(General.GetNumericFormat());
            dtFormatReport.Rows[ct]["OvertimeAmt"] = OvertimeAmt.ToString(General.GetNumericFormat());
            dtFormatReport.Rows[ct]["Week_OffDays"] = Week_OffDays.ToString(General.GetNumericFormat());
            dtFormatReport.Rows[ct]["Extra1"] = Extra1.ToString(General.GetNumericFormat());

            TotalEarnings = 0;
            BasicPay = 0;
            REIMBURSE = 0;
            OvertimeHrs = 0;
            OvertimeActHrs = 0;
            OvertimeAmt = 0;
            Week_OffDays = 0;
            Extra1 = 0;

            Red = Red + ct.ToString() + ";";

            ct++;
            // The GRAND TOTAL row is the only row added after the loop, so it ends up last.
            drr = dtFormatReport.NewRow();
            dtFormatReport.Rows.Add(drr);

            dtFormatReport.Rows[ct]["Category"] = "GRAND TOTAL";
            dtFormatReport.Rows[ct]["TotalEarnings"] = GrandTotalEarnings.ToString(General.GetNumericFormat());
            dtFormatReport.Rows[ct]["BasicPay"] = GrandBasicPay.ToString(General.GetNumericFormat());
            dtFormatReport.Rows[ct]["REIMBURSE"] = GrandREIMBURSE.ToString(General.GetNumericFormat());
            dtFormatReport.Rows[ct]["OvertimeHrs"] = GrandOvertimeHrs.ToString(General.GetNumericFormat());
            dtFormatReport.Rows[ct]["OvertimeActHrs"] = GrandOvertimeActHrs.ToString(General.GetNumericFormat());
            dtFormatReport.Rows[ct]["OvertimeAmt"] = GrandOvertimeAmt.ToString(General.GetNumericFormat());
            dtFormatReport.Rows[ct]["Week_OffDays"] = GrandWeek_OffDays.ToString(General.GetNumericFormat());
            dtFormatReport.Rows[ct]["Extra1"] = GrandExtra1.ToString(General.GetNumericFormat());

            // Binding creates grid columns named after the table columns, which the styling below
            // looks up by name.
            this.dgvReport.DataSource = dtFormatReport;

            // Only these three column headers are right-aligned; cell alignment is set separately
            // below.
            dgvReport.Columns["BasicPay"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["OvertimeActHrs"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Week_OffDays"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvReport.Columns["TotalEarnings"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["REIMBURSE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["OvertimeHrs"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["OvertimeAmt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvReport.Columns["Extra1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["BasicPay"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["OvertimeActHrs"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Week_OffDays"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["NightAbsentAmt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvReport.Columns["Department"].Width = 130;
            dgvReport.Columns["Name"].Width = 150;
            dgvReport.Columns["Code"].Width = 80;
            dgvReport.Columns["Designation"].Width = 80;
            dgvReport.Columns["Category"].Width = 80;
            dgvReport.Columns["COUNT"].Width = 80;
            dgvReport.Columns["CTC"].Width = 80;
            dgvReport.Columns["BasicPay"].Width = 80;
            dgvReport.Columns["REIMBURSE"].Width = 80;
            dgvReport.Columns["OvertimeHrs"].Width = 80;
            dgvReport.Columns["OvertimeActHrs"].Width = 80;
            dgvReport.Columns["OvertimeAmt"].Width = 80;
            dgvReport.Columns["Week_OffDays"].Width = 80;
            dgvReport.Columns["Week_OffAmt"].Width = 80;
            dgvReport.Columns["NightAbsentDays"].Width = 70;
            dgvReport.Columns["NightAbsentAmt"].Width = 80;
            dgvReport.Columns["Extra1"].Width = 80;
            dgvReport.Columns["TotalEarnings"].Width = 80;
            dgvReport.Columns["NetAmount"].Width = 100;

            // ct now points at the GRAND TOTAL row.
            dgvReport.SetRowBold(ct);//..Total Row
            // A bad index ends the loop early through the empty catch, leaving the rows after it
            // unstyled.
            try
            {
                String[] span = Red.Split(';');
                // The last element after Split is the empty text after the final semicolon, so it
                // is skipped: "3;6;" gives "3", "6" and "".
                for (int j = 0; j < span.Length - 1; j++)
                {
                    dgvReport.SetRowBold(Convert.ToInt32(span[j]));//..Total Row
                }
            }
            catch (Exception)
            {
            }
            try
            {
                String[] span = Blue.Split(';');
                for (int j = 0; j < span.Length - 1; j++)
                {
                    // Header rows get a new bold font built from the form's font name and size,
                    // plus a blue fore color.
                    dgvReport.Rows[Convert.ToInt32(span[j])].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
                    dgvReport.Rows[Convert.ToInt32(span[j])].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                }
            }
            catch (Exception)
            {
            }


        }
        /// <summary>
        /// Repeats the Red and Blue styling from the end of FormatSalaryReport, using the same
        /// indices; it is called from the Shown handler.
        /// </summary>
        private void BoldGrid()
        {
            try
            {
                String[] span = Red.Split(';');
                for (int j = 0; j < span.Length - 1; j++)
                {
                    dgvReport.SetRowBold(Convert.ToInt32(span[j]));//..Total Row
                }
            }
            catch (Exception)
            {
            }
            try
            {
                String[] span = Blue.Split(';');
                for (int j = 0; j < span.Length - 1; j++)
                {
                    dgvReport.Rows[Convert.ToInt32(span[j])].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
                    dgvReport.Rows[Convert.ToInt32(span[j])].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
