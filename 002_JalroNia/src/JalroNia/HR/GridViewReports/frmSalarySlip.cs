/*
 * Shows one salary slip built from the stored procedure gen_GetSalarySlip in the report grid. On
 * Load and on Refresh, GenerateReport runs the procedure with the branch and the public FromDate,
 * ToDate and EmpID fields. If the first result table has rows, FormatSalarySlipReport turns its
 * first row into a fixed three-column table of labels and amounts and binds that table to
 * dgvReport. Because Load runs the query, callers must set the public fields before the form is
 * shown. The bold calls in FormatSalarySlipReport and in Shown depend on the fixed row positions
 * of that layout.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;


namespace JalroNia.HR.GridViewReports
{
    using General = ZenbeVia.General;
    public partial class frmSalarySlip : ZenbeVia.Windows.Forms.ReportForm
    {
        #region Constructor
        public frmSalarySlip()
        {
            // InitializeComponent runs first because it sets Name to "frmSalarySlip", which is
            // then passed to CloseOpenedForm.
            InitializeComponent();
            if (CloseFormIfOpened) CloseOpenedForm(Name);
            MdiParent = General.objFrmMain;
            if (CloseFormIfOpened) CloseOpenedForm(Name);
            this.ReportCode = ("S134");
            this.dgvReport.ControlCode = ("dgvLedger0");
            this.dgvReport.GridViewCode = ("ReceiptRegOV");

            // Refresh re-runs the query with the current field values, and Options opens the
            // filter dialog seeded with them.
            btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            btnOptions.Click += new System.EventHandler(this.btnOptions_Click);

            // These defaults stay in use until a caller assigns the fields. An empty MonthYear
            // leaves both title texts ending right after "Month" and "MONTH OF".
            this.EmpID = -1;
            this.MonthYear = "";
        }
        #endregion
        #region public members
        /// <summary>
        /// Read on every GenerateReport call, including the one made from Load, so they must be
        /// assigned between construction and Show. FromDate and ToDate are also copied into the
        /// dialog by btnOptions_Click.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        public long EmpID;
        public string MonthYear;
        #endregion
        #region Events

        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmSalarySlipDialog dlg = new frmSalarySlipDialog();
            // The dialog is seeded and shown modally only when ActivateIfOpened reports that no
            // form with that Name is already open.
            if (!ActivateIfOpened(dlg.Name, ""))
            {
                dlg.dtpFrom.Value = FromDate;
                dlg.dtpTo.Value = ToDate;
                dlg.EmpID = EmpID;
                dlg.ShowDialog();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

        #endregion
        #region Methods

        private DataSet GetReceiptReport()
        {

            DataSet dsSalarySlip = new DataSet();

            // Each row of the array is a parameter-name and value pair. The four names must match
            // the parameters of gen_GetSalarySlip.
            object[,] parms = {
                                      {"iBRANCHID",General.BRANCHID},
                                      {"dFromDate",FromDate},
                                      {"dToDate",ToDate},
                                      {"iEmpID",EmpID},
                                      
                                  };

            dsSalarySlip = DB.ExecuteQuery_SP("gen_GetSalarySlip", parms);
            // The title is set on every query, even when the result has no rows, so it can show a
            // month while the grid still holds an older slip.
            this.lblReportTitle.Text = "Salary Slip For The Month " + MonthYear;
            return dsSalarySlip;
        }

        private void GenerateReport()
        {
            DataSet ds = new DataSet();
            ds = GetReceiptReport();
            // With zero rows, the grid is not rebound and keeps whatever it showed before. Only
            // the header visibility and the window state change.
            if (ds.Tables[0].Rows.Count > 0)
            {
                FormatSalarySlipReport(ds.Tables[0]);
            }
            dgvReport.ColumnHeadersVisible = false;
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Only dt.Rows[0] is read. Every column named here must exist in the result, or the
        /// indexer throws. The result is 23 rows: 0 company, 1 title, 2-4 employee details, 5
        /// caption, 6-9 earnings, 11 earnings total, 13 Deductions caption, 14-16 deductions, 18
        /// deductions total, 20 net pay and 22 signatory.
        /// </summary>
        private void FormatSalarySlipReport(DataTable dt)
        {
            int MaxCount = dt.Rows.Count;
            
            var TargetTable = new DataTable();
            TargetTable.Columns.Add("Heading");
            TargetTable.Columns.Add("Column1");
            TargetTable.Columns.Add("Column2");
            int i = 0;

            // Each step adds an empty row and then fills it through Rows[i], so i must always
            // equal the index of the row just added.
            DataRow _ravi = TargetTable.NewRow();
            TargetTable.Rows.Add(_ravi);
            TargetTable.Rows[i]["Heading"] = "";
            TargetTable.Rows[i]["Column1"] = dt.Rows[0]["CompName"].ToString();
            i = i + 1;
            _ravi = TargetTable.NewRow();
            TargetTable.Rows.Add(_ravi);
            TargetTable.Rows[i]["Column1"] = "SALARY SLIP FOR THE MONTH OF " + MonthYear;
            i = i + 1;

            _ravi = TargetTable.NewRow();
            TargetTable.Rows.Add(_ravi);
            TargetTable.Rows[i]["Heading"] = "EMPLOYEE NAME";
            TargetTable.Rows[i]["Column1"] = dt.Rows[0]["EmpName"].ToString();
            i = i + 1;
            _ravi = TargetTable.NewRow();
            TargetTable.Rows.Add(_ravi);
            TargetTable.Rows[i]["Heading"] = "DESIGNATION";
            TargetTable.Rows[i]["Column1"] = dt.Rows[0]["Designation"].ToString();
            i = i + 1;
            _ravi = TargetTable.NewRow();
            TargetTable.Rows.Add(_ravi);
            TargetTable.Rows[i]["Heading"] = "DEPARTMENT";
            TargetTable.Rows[i]["Column1"] = dt.Rows[0]["DeptName"].ToString();
            i = i + 1;

            _ravi = TargetTable.NewRow();
            TargetTable.Rows.Add(_ravi);
            TargetTable.Rows[i]["Heading"] = "";
            TargetTable.Rows[i]["Column1"] = "Earnings";
            TargetTable.Rows[i]["Column2"] = "Deductions";
            i = i + 1;
            _ravi = TargetTable.NewRow();
            TargetTable.Rows.Add(_ravi);
            TargetTable.Rows[i]["Heading"] = "Heading";
            TargetTable.Rows[i]["Column1"] = "Basic";
            TargetTable.Rows[i]["Column2"] = dt.Rows[0]["Basic"].ToString();
            i = i + 1;
            _ravi = TargetTable.NewRow();
            TargetTable.Rows.Add(_ravi);
            TargetTable.Rows[i]["Heading"] = "Column1";
            TargetTable.Rows[i]["Column1"] = "HRA";
            TargetTable.Rows[i]["Column2"] = dt.Rows[0]["HRA"].ToString();
            i = i + 1;
            _ravi = TargetTable.NewRow();
            TargetTable.Rows.Add(_ravi);
            TargetTable.Rows[i]["Heading"] = "Column2";
            TargetTable.Rows[i]["Column1"] = "Conveyance";
            TargetTable.Rows[i]["Column2"] = dt.Rows[0]["Conveyance"].ToString();
            i = i + 1;
            _ravi = TargetTable.NewRow();
            TargetTable.Rows.Add(_ravi);
            TargetTable.Rows[i]["Heading"] = "Personal Allowance";
            TargetTable.Rows[i]["Column1"] = "Personal";
            TargetTable.Rows[i]["Column2"] = dt.Rows[0]["Personal"].ToString();
            // Advancing i by two and then adding two rows leaves row 10 blank and puts the
            // earnings total on row 11. The same pattern leaves rows 12, 17, 19 and 21 blank.
            i = i + 2;

            _ravi = TargetTable.NewRow();
            TargetTable.Rows.Add(_ravi);
            _ravi = TargetTable.NewRow();
            TargetTable.Rows.Add(_ravi);
            TargetTable.Rows[i]["Heading"] = "";
            TargetTable.Rows[i]["Column1"] = "";
            TargetTable.Rows[i]["Column2"] = (Convert.ToDouble(dt.Rows[0]["Basic"].ToString()) + Convert.ToDouble(dt.Rows[0]["HRA"].ToString()) + Convert.ToDouble(dt.Rows[0]["Conveyance"].ToString()) + Convert.ToDouble(dt.Rows[0]["Personal"].ToString())).ToString();
            i = i + 2;

            _ravi = TargetTable.NewRow();
            TargetTable.Rows.Add(_ravi);
            _ravi = TargetTable.NewRow();
            TargetTable.Rows.Add(_ravi);
            TargetTable.Rows[i]["Heading"] = "";
            TargetTable.Rows[i]["Column1"] = "";
            TargetTable.Rows[i]["Column2"] = "Deductions";
            i = i + 1;
            _ravi = TargetTable.NewRow();
            TargetTable.Rows.Add(_ravi);
            TargetTable.Rows[i]["Heading"] = "IT";
            TargetTable.Rows[i]["Column1"] = "Income Tax";
            TargetTable.Rows[i]["Column2"] = dt.Rows[0]["IncomeTax"].ToString();
            i = i + 1;
            _ravi = TargetTable.NewRow();
            TargetTable.Rows.Add(_ravi);
            TargetTable.Rows[i]["Heading"] = "ESIC";
            TargetTable.Rows[i]["Column1"] = "Employee State Insurance";
            TargetTable.Rows[i]["Column2"] = dt.Rows[0]["ESI"].ToString();
            i = i + 1;
            _ravi = TargetTable.NewRow();
            TargetTable.Rows.Add(_ravi);
            TargetTable.Rows[i]["Heading"] = "PT";
            TargetTable.Rows[i]["Column1"] = "Professional Tax";
            TargetTable.Rows[i]["Column2"] = dt.Rows[0]["ProfTax"].ToString();
            i = i + 2;

            _ravi = TargetTable.NewRow();
            TargetTable.Rows.Add(_ravi);
            _ravi = TargetTable.NewRow();
            TargetTable.Rows.Add(_ravi);
            TargetTable.Rows[i]["Heading"] = "";
            TargetTable.Rows[i]["Column1"] = "";
            // The total adds six columns. PF, NewPension and LoanAmount are included here, but
            // they have no line of their own above, so this figure can exceed the sum of rows
            // 14-16.
            TargetTable.Rows[i]["Column2"] = (Convert.ToDouble(dt.Rows[0]["PF"].ToString()) + Convert.ToDouble(dt.Rows[0]["NewPension"].ToString()) + Convert.ToDouble(dt.Rows[0]["ProfTax"].ToString()) + Convert.ToDouble(dt.Rows[0]["ESI"].ToString()) + Convert.ToDouble(dt.Rows[0]["IncomeTax"].ToString()) + Convert.ToDouble(dt.Rows[0]["LoanAmount"].ToString())).ToString();
            i = i + 2;

            _ravi = TargetTable.NewRow();
            TargetTable.Rows.Add(_ravi);
            _ravi = TargetTable.NewRow();
            TargetTable.Rows.Add(_ravi);
            TargetTable.Rows[i]["Heading"] = "";
            TargetTable.Rows[i]["Column1"] = "";
            // NetPay is taken as returned by the procedure. It is not computed from the totals on
            // rows 11 and 18.
            TargetTable.Rows[i]["Column2"] = dt.Rows[0]["NetPay"].ToString();
            i = i + 2;

            _ravi = TargetTable.NewRow();
            TargetTable.Rows.Add(_ravi);
            _ravi = TargetTable.NewRow();
            TargetTable.Rows.Add(_ravi);
            TargetTable.Rows[i]["Heading"] = "";
            TargetTable.Rows[i]["Column1"] = "Authorised Signatory";
            i = i + 1;

            // Binding happens after the whole table is built, so the column and row style lookups
            // below find the three columns and row 0. Column2 holds the amounts, so it is
            // right-aligned for every row.
            dgvReport.DataSource = TargetTable;
            dgvReport.Columns["Column2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Rows[0].Cells["Column1"].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Heading"].Width = 100;
            dgvReport.Columns["Column1"].Width = 200;
            dgvReport.Columns["Column2"].Width = 120;

            // These bold the company and title rows, the caption on row 5, the earnings total on
            // row 11, the Deductions caption on row 13, and the deductions total on row 18.
            dgvReport.SetRowBold(0);
            dgvReport.SetRowBold(1);
            dgvReport.SetRowBold(5);
            dgvReport.SetRowBold(11);
            dgvReport.SetRowBold(13);
            dgvReport.SetRowBold(17);
            dgvReport.SetRowBold(18);
        }
        #endregion



        private void frmSalarySlip_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }

        /// <summary>
        /// Shown fires after Load has run GenerateReport, so the bold calls here apply to the rows
        /// already bound. The index list differs from the one in FormatSalarySlipReport, and
        /// Refresh does not repeat it.
        /// </summary>
        private void frmSalarySlip_Shown(object sender, EventArgs e)
        {
            dgvReport.SetRowBold(0);
            dgvReport.SetRowBold(1);
            dgvReport.SetRowBold(5);
            dgvReport.SetRowBold(11);
            dgvReport.SetRowBold(13);
            dgvReport.SetRowBold(19);
            dgvReport.SetRowBold(21);
        }

    }
}
