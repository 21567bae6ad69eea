/*
 * Builds and posts a salary voucher for one month, turning the rows of the employee grid into one
 * accounting master record and a set of detail lines. The constructors set up the grid, the combos
 * and the month dates, and the second constructor also loads an existing voucher by its number.
 * insertAccTransactionMaster saves the master and keeps its ID in the AccTransMasterID field. It
 * then calls the detail writers in a fixed order: salary lines, first incentive, second incentive
 * and bonus. Each writer reads the grid rows below FirstFreeRow and attaches its lines to that
 * stored master ID, so the master must be saved before any writer runs. Each writer reports
 * failure as -1, and any step that does not return a positive value stops the steps after it.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using ZenleTo;

namespace JalroNia.HR.Transactions
{
    public partial class frmSalaryProcessing : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Form-level helper object, created once with the form and kept for its whole lifetime.
        /// </summary>
        ValraTo.Transactions.SalaryProcessing clsSalaryProc = new ValraTo.Transactions.SalaryProcessing();
        bool isEdit = false;
        /// <summary>
        /// Stays true while the constructor runs InitializeComponent and InitializeForm, and
        /// becomes false only after them. Code that checks it can then tell setup-time changes
        /// apart from user edits.
        /// </summary>
        bool isInitialize = true;
        float NoDays = 0f;
        float EmpLeave = 0f;
        float EmpCL = 0f;
        double PerDayAmount = 0;
        long MasterID = 0;
        /// <summary>
        /// Ledger that insertAccTransactionDetails writes as LedgerID on every salary line. It
        /// starts at 0, and nothing shown here assigns it.
        /// </summary>
        long SalaryledID = 0;
        /// <summary>
        /// Shared between insertAccTransactionMaster and the detail writers. The master save stores
        /// the new ID here, and each detail line is linked to the master through it.
        /// </summary>
        long AccTransMasterID = 0;
        long vNum = 0;
        long EntryDays = 0;
        string vprifix = "";
        int calcDays = 0;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblVno;
        private ZenleTo.AccLedgerCombo cbExpences;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.ComboBox cbSalaryPrd;
        private ZenbeVia.Windows.Forms.Button btnLoad;
        private ZenbeVia.Windows.Forms.Panel pnlMain;
        private ZenbeVia.Windows.Forms.Label lblDescription;
        private ZenbeVia.Windows.Forms.TextBox txtDescription;
        private ZenbeVia.Windows.Forms.Panel pnlTotals;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        private ZenbeVia.Windows.Forms.Label labTo;
        private ZenbeVia.Windows.Forms.Label lblSalaryFrom;
        private ZenbeVia.Windows.Forms.Label lblDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpMonthYear;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.CheckBox chkCalculate30days;
        private ZenbeVia.Windows.Forms.DataGridView dgvEmp;
        private ZenbeVia.Windows.Forms.TextBox txtData;
        private ZenbeVia.Windows.Forms.Button btnDel;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnSettings;
        private System.Windows.Forms.ToolStripButton btnRemoveLine;
        private System.Windows.Forms.ToolStripButton btnExcel;
        private System.Windows.Forms.ToolStripButton btnClose;
        private ZenbeVia.Windows.Forms.Panel pnlSettings;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        private ZenbeVia.Windows.Forms.CheckBox chkRoundOff;
        private ZenbeVia.Windows.Forms.CloseButton btnClosePnlSettings;
        private ZenbeVia.Windows.Forms.Label txtTotalAmt;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label lblNoDays;
        private ZenbeVia.Windows.Forms.Label lblNoofDays;
        private ZenbeVia.Windows.Forms.CheckBox chkLoadHourlyEmployee;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private ZenleTo.costCenterCombo cbCostcentre;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Panel pnlCostCenter;
        private ZenbeVia.Windows.Forms.Button btnUpdateCostCenter;
        private ZenleTo.costCenterCombo cbUpdateCostCenter;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Button btnCloseCostCentere;
        private ZenbeVia.Windows.Forms.CheckBox chkSetThisCostCentretoEmployee;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn Slno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Employee;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Leave;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn CL;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn PF;
        private System.Windows.Forms.DataGridViewTextBoxColumn ESI;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Basic;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn DA;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Bonus;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Incentive;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn SalaryCut;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn TotalSalary;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Deduction;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn NetSalary;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remarks;
        private ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn EmpID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurrentBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn BaltoPay;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostCentreID;
        private System.Windows.Forms.DataGridViewLinkColumn CostCentre;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn SPDeduction;
        private System.Windows.Forms.DataGridViewTextBoxColumn Designation;
        private ZenbeVia.Windows.Forms.DataGridView dgvExportSIFQatar;
        private System.Windows.Forms.ToolStripButton mnuQatarSIFExport;

        /// <summary>
        /// Opens the form for a new voucher; an optional prefix fills the voucher prefix box. It
        /// does not call SetUserRights, so the buttons keep the new-entry state set by
        /// disbleButton.
        /// </summary>
        public frmSalaryProcessing(string VouchePrefix = "")
        {

            InitializeComponent();
            InitializeForm();
            isInitialize = false;
            // Runs after InitializeForm, so the grid columns it registers for totals already exist
            // and are already set to read-only or editable.
            InitializeSummaryColumns();
            dtpMonthYear.Select();
            dgvEmp.GridViewCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 8367518);
            this.FormCode = this.FormCode;
            txtVrPrefix.Text = VouchePrefix;
        }


        /// <summary>
        /// Opens the form on an existing voucher. The number is written into the voucher box only
        /// after InitializeForm has filled it through GetNextVrNo, so the given number replaces the
        /// suggested next number before the transactions are loaded.
        /// </summary>
        public frmSalaryProcessing(long VoucherNo)
        {
            InitializeComponent();
            InitializeForm();
            dgvEmp.GridViewCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833471715);
            isInitialize = false;
            InitializeSummaryColumns();
            dtpMonthYear.Select();
            this.txtVrNumber.Text = VoucherNo.ToString();
            LoadSalarytransactions();
            // Applied last, so the add, edit and delete rights override any button state set while
            // the voucher was loading.
            SetUserRights();
        }


        /// <summary>
        /// Shared setup for both constructors: it locks the derived grid columns, fills the ledger
        /// and cost-centre combos, and sets the dates before the buttons are reset and a voucher
        /// number is fetched.
        /// </summary>
        void InitializeForm()
        {
            // Seven grid columns are made read-only, so users cannot type into them directly.
            dgvEmp.Columns[-1254842356 ^ -1254687932].ReadOnly = true ;
            dgvEmp.Columns[unchecked(-(1609426823)) ^ -1609347755].ReadOnly = true ;
            dgvEmp.Columns[unchecked(493489197 - 1843547559) ^ -1350487486].ReadOnly = true ;
            dgvEmp.Columns[2039350254 >> 5 ^ 63420907].ReadOnly = true ;
            dgvEmp.Columns[~-1007458912 ^ 1007009205].ReadOnly = true ;
            dgvEmp.Columns[unchecked(190872784 - 234649681) ^ -43013481].ReadOnly = true ;
            dgvEmp.Columns[-1747223275 ^ -1747921949].ReadOnly = true ;
            cbExpences.refreshAccountLedgers();
            cbCostcentre.RefreshCostCentres();
            cbUpdateCostCenter.RefreshCostCentres();
            // Both the month picker and the voucher date start from the software's working date,
            // not the system clock.
            dtpMonthYear.Value = ZenbeVia.General.SoftwareDate.Date;
            dtpDate.Value = ZenbeVia.General.SoftwareDate.Date;
            // The pickers start on the first and last day of the chosen month, whatever the culture.
            dtpFrom.Value = new DateTime(dtpMonthYear.Value.Year, dtpMonthYear.Value.Month, 1);
            // DaysInMonth handles month length and leap years. For example, any day in a leap-year
            // February gives a range from the 1st to the 29th.
            dtpTo.Value = new DateTime(dtpMonthYear.Value.Year, dtpMonthYear.Value.Month, DateTime.DaysInMonth(dtpMonthYear.Value.Year, dtpMonthYear.Value.Month));
            disbleButton();
            // Fetches the next voucher number after the button state is reset. The VoucherNo
            // constructor later overwrites this number.
            GetNextVrNo();
        }

        /// <summary>
        /// Chooses the grid's required column and turns on auto totals for ten columns.
        /// insertAccTransactionMaster later reads these totals through GetSummaryValue to decide
        /// which extra postings to make, so this must run before any save.
        /// </summary>
        void InitializeSummaryColumns()
        {
            dgvEmp.RequiredColumnIndex = dgvEmp.Columns[~-1956491969 ^ 1956440044].Index;
            dgvEmp.ShowAutoSummary = true;
            dgvEmp.AddSummaryColumns(308414799 ^ 308914087);
            dgvEmp.AddSummaryColumns(789150892 << 5 ^ -517557654);
            dgvEmp.AddSummaryColumns(1393870432 ^ 1394567318);
            dgvEmp.AddSummaryColumns(~2146179255 ^ -2145891914);
            dgvEmp.AddSummaryColumns(262680825 ^ 262381557);
            dgvEmp.AddSummaryColumns(-521263519 << 4 ^ 250202418);
            dgvEmp.AddSummaryColumns(unchecked(-1844429539 + -1283821419) ^ 1166082718);
            dgvEmp.AddSummaryColumns(-1600541238 ^ -1601043828);
            dgvEmp.AddSummaryColumns(2034860183 ^ -766179166 ^ -1424545943);
            dgvEmp.AddSummaryColumns(-755190306 ^ -2003241532 ^ 1517285224);
        }

        /// <summary>
        /// Each of the save, edit and delete buttons follows the matching right for this form's
        /// code. Print is left as it was.
        /// </summary>
        void SetUserRights()
        {
            btnSave.Enabled = ZenbeVia.UserRights.HasAddRight(FormCode);
            btnEdit.Enabled = ZenbeVia.UserRights.HasEditRight(FormCode);
            btnDelete.Enabled = ZenbeVia.UserRights.HasDeleteRight(FormCode);
        }

        /// <summary>
        /// New-entry state: only Save is enabled, because there is nothing stored yet to edit,
        /// print or delete.
        /// </summary>
        void disbleButton()
        {
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
            btnPrint.Enabled = false;
            btnDelete.Enabled = false;
        }

        /// <summary>
        /// Stored-voucher state, the inverse of disbleButton: Save is disabled and Edit, Delete and
        /// Print are enabled.
        /// </summary>
        void enbleButton()
        {
            btnSave.Enabled = false;
            btnDelete.Enabled = true;
            btnEdit.Enabled = true;
            btnPrint.Enabled = true;
        }

        void EnableControl()
        {
            pnlMain.Enabled = true;
            dgvEmp.Enabled = true;
            if (cbSalaryPrd.Text == "MonthDays")
            { }
        }

        /// <summary>
        /// Writes the voucher header and then its details. It returns the status of the detail
        /// chain: a positive value if all steps succeeded, 0 if no salary line was saved, and -1 if
        /// the master save failed, any step failed or an exception was thrown.
        /// </summary>
        long insertAccTransactionMaster()
        {
            try
            {
                CydaVo.Transactions.AccTransactionMaster AccTransMaster = new CydaVo.Transactions.AccTransactionMaster();

                // The current value of the shared field is passed in. For a new voucher it is
                // still 0 at this point.
                AccTransMaster.AccTransactionMasterID = AccTransMasterID;
                AccTransMaster.DepartmentID = 0;
                AccTransMaster.CostCentreID = Convert.ToInt32((1479037932 ^ 1479034620) + cbCostcentre.SelectedValue?.ToString());
                AccTransMaster.EmployeeID = 0;
                AccTransMaster.TransactionDate = dtpDate.Value.Date;
                AccTransMaster.BankDate = dtpDate.Value.Date;
                AccTransMaster.VoucherPrefix = txtVrPrefix.Text;
                AccTransMaster.VoucherNumber = Convert.ToInt64((unchecked(-(1609426823)) ^ -1609429655) + txtVrNumber.Text);
                AccTransMaster.ReferenceNumber = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10476969);
                AccTransMaster.ReferenceDate = dtpDate.Value.Date;
                AccTransMaster.DueDate = dtpDate.Value.Date;
                AccTransMaster.Particulars = "";
                // The debit total comes from the total label's text; credit, discount and
                // incentive stay at 0.
                AccTransMaster.TotalDebit = ZenbeVia.General.Val(txtTotalAmt.Text);
                AccTransMaster.TotalCredit = 0;
                AccTransMaster.TotDiscount = 0;
                AccTransMaster.EmpIncentive = 0;
                // The narration and remarks both use the month picker's displayed text, so they
                // follow its display format.
                AccTransMaster.CommonNarration = "Salary Processing For : " + dtpMonthYear.Text;
                AccTransMaster.Remarks = "Salary Processing For : " + dtpMonthYear.Text;
                AccTransMaster.VoucherType = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1912057023);
                AccTransMaster.FormType = "";
                AccTransMaster.CheckStatus = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586047359);
                AccTransMaster.DrCr = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1926204708);
                AccTransMaster.CheckBouncedDate = dtpDate.Value.Date;
                AccTransMaster.InvTransactionID = 0;
                AccTransMaster.CreditNoteTransID = 0;
                AccTransMaster.DebitNoteTransID = 0;
                AccTransMaster.IsPosted = false;
                AccTransMaster.isEdit = false;
                // A fresh GUID is generated on each call, so each save of the master carries a new
                // UUID.
                AccTransMaster.UUID = Guid.NewGuid().ToString();

                // The returned ID is stored in the shared field before any detail writer runs,
                // because the writers link their lines through that field.
                AccTransMasterID = AccTransMaster.Save();

                // Save results of 0 or less are treated as failure, and no detail line is written.
                if (AccTransMasterID > 0)
                {
                    long TransDetailsStatus = 0;
                    // Salary lines come first. If this returns 0, because every row's net amount
                    // was negative and nothing was saved, the incentive and bonus steps are
                    // skipped and 0 is returned.
                    TransDetailsStatus = insertAccTransactionDetails();
                    long resultStatus = 0;

                    // Each optional posting runs only if the grid total of its column is above
                    // zero. A later step is tried only while the status is still positive.
                    if (TransDetailsStatus > 0)
                    {
                        //details transaction incentive 1
                        if (ZenbeVia.General.ValDecimal(dgvEmp.GetSummaryValue(1710744623 ^ 1711033049)) > 0)
                        {
                            // A failure here changes the status to -1, which stops the second
                            // incentive and bonus steps. On success the salary step's status is
                            // kept.
                            resultStatus = insertFirstIncentiveDetails();
                            if (resultStatus < 0)
                                TransDetailsStatus = -1;
                        }


                        if (TransDetailsStatus > 0)
                        {
                            //transaction details incentive 2
                            if (ZenbeVia.General.ValDecimal(dgvEmp.GetSummaryValue(unchecked(-(-1347619565)) ^ 1347986913)) > 0)
                            {
                                resultStatus = insertSecondIncentiveDetails();
                                if (resultStatus < 0)
                                    TransDetailsStatus = -1;
                            }
                        }

                        if (TransDetailsStatus > 0)
                        {
                            //details transaction bonus
                            if (ZenbeVia.General.ValDecimal(dgvEmp.GetSummaryValue(-97206266 << 6 ^ -1925468290)) > 0)
                            {
                                resultStatus = insertBonusDetails();
                                if (resultStatus < 0)
                                    TransDetailsStatus = -1;
                            }
                        }
                    }
                    
                    

                    // The value returned is the status of the salary lines, unless a later step
                    // changed it to -1.
                    return TransDetailsStatus;
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception ex)
            {

                // Any exception in the header or detail chain is reported only as -1, and the
                // exception object is not used.
                return -1;
            }
        }

        /// <summary>
        /// Writes one credit line per grid row for that row's net salary amount, linked to the
        /// stored master ID. It returns the result of the last Save, -1 if any Save returned 0 or
        /// an exception was thrown, and 0 if no row qualified.
        /// </summary>
        long insertAccTransactionDetails()
        {
            long TransMaster = 0;
            try
            {
                // One details object and one employee object are reused for every row. Each field
                // the line needs is set again before each Save.
                CydaVo.Transactions.AccTransactionDetails AccTransaction = new CydaVo.Transactions.AccTransactionDetails();
                ValraTo.Masters.Employees Emp = new ValraTo.Masters.Employees();
                int resultFlag = 0;
                // Only rows above FirstFreeRow are read, so the grid's trailing blank row is never
                // posted.
                for(int i=0; i< dgvEmp.FirstFreeRow; i++)
                {
                    
                    double PF = ZenbeVia.General.Val(dgvEmp.Rows[i].Cells[-8560699 ^ -8982221].FormattedValue.ToString());
                    double SalaryCut = ZenbeVia.General.Val(dgvEmp.Rows[i].Cells[789150892 << 5 ^ -517719332].FormattedValue);
                    double Bonus = ZenbeVia.General.Val(dgvEmp.Rows[i].Cells[1227169828 ^ 1227788072].FormattedValue.ToString());
                    double SPDeduction = ZenbeVia.General.Val(dgvEmp.Rows[i].Cells[122046380 >> 4 ^ 8367686].FormattedValue.ToString());
                    double Deduction = ZenbeVia.General.Val(dgvEmp.Rows[i].Cells[-358080708 ^ -358370878].FormattedValue.ToString());

                    // With this accounts setting on, the value read into SPDeduction is added
                    // before the subtractions, so it is folded into the posted amount.
                    if (ZenbeVia.Settings.AccountsSettings.UnPostSPDeductionstoAccount)
                    {
                        SalaryCut += SPDeduction;
                    }

                    // Example: SalaryCut 20000 with SPDeduction 500 and the setting on gives
                    // 20500. Subtracting PF 1000, Bonus 2000 and Deduction 500 leaves 17000, which
                    // is posted.
                    SalaryCut = SalaryCut - PF - Bonus - Deduction;
                    // A row whose result is negative is skipped without raising a failure. A
                    // result of exactly 0 is still posted.
                    if (SalaryCut >= 0)
                    {
                        Emp.EmployeeID = Convert.ToInt64(dgvEmp.Rows[i].Cells[~910394460 ^ -910508967].Value);
                        AccTransaction.AccTransactionMasterID = AccTransMasterID;
                        AccTransaction.LedgerID = SalaryledID;
                        // The employee's own ledger, looked up from the EmployeeID set just above,
                        // becomes the related ledger of the line.
                        AccTransaction.RelatedLedgerID = Emp.getEmployLedgerIDByID();
                        AccTransaction.AdjAmount = 0;
                        AccTransaction.voucherType = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692468452);
                        AccTransaction.Amount = SalaryCut;
                        AccTransaction.BankDate = Convert.ToDateTime(916993058 ^ 916997958);
                        AccTransaction.CheckBouncedDate = Convert.ToDateTime(1510450214 ^ 1510463298);
                        AccTransaction.CheckStatus = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058068267);
                        AccTransaction.ChequeNumber = "";
                        AccTransaction.Discount = 0;
                        AccTransaction.ExchangeRate = 0;
                        AccTransaction.Incentives = 0;
                        AccTransaction.isDisplay = true;
                        // Salary lines are posted as credits (isDr false).
                        AccTransaction.isDr = false;
                        AccTransaction.Narration = dgvEmp.Rows[i].Cells[122046380 >> 4 ^ 7620948].FormattedValue.ToString();
                        // Each line takes its cost centre from its own grid row, not from the
                        // header's cost-centre combo.
                        AccTransaction.CostCentreID = Convert.ToInt32(dgvEmp.Rows[i].Cells[-31178817 ^ -1937841127 ^ 1918475012].Value);
                        // A Save result of 0 counts as one failure. The loop still goes on through
                        // the remaining rows before reporting -1.
                        TransMaster = AccTransaction.Save();
                        if (TransMaster == 0)
                            resultFlag++;
                    }
                }


                if (resultFlag > 0)
                {
                    return -1;
                }
                else
                    return TransMaster;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }
        /// <summary>
        /// Posts first-incentive lines to the ledger set as DefaultIncentiveAcc1 in the accounts
        /// settings, one line per qualifying row. It is called only when that column's grid total
        /// is above zero, and it uses the same return rules as insertAccTransactionDetails.
        /// </summary>
        long insertFirstIncentiveDetails()
        {
            long TransMaster = 0;
            try
            {
                CydaVo.Transactions.AccTransactionDetails AccTransaction = new CydaVo.Transactions.AccTransactionDetails();
                ValraTo.Masters.Employees Emp = new ValraTo.Masters.Employees();
                int resultFlag = 0;

                for (int i = 0; i < dgvEmp.FirstFreeRow; i++)
                {
                    // A row qualifies only if one checked cell is zero or more and the other is
                    // above zero. Rows that do not meet both tests are skipped.
                    if (ZenbeVia.General.Val(dgvEmp.Rows[i].Cells[unchecked(-(1609426823)) ^ -1608927451].Value) >= 0 && ZenbeVia.General.Val(dgvEmp.Rows[i].Cells[-1450003793 << 5 ^ 845019926].Value) > 0)
                    {
                        Emp.EmployeeID = Convert.ToInt64(dgvEmp.Rows[i].Cells[1031552717 ^ 1031469367].Value);
                        AccTransaction.AccTransactionMasterID = AccTransMasterID;
                        AccTransaction.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultIncentiveAcc1;
                        AccTransaction.RelatedLedgerID = Emp.getEmployLedgerIDByID();
                        AccTransaction.AdjAmount = 0;
                        AccTransaction.voucherType = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360183467);
                        // The amount is taken from the cell's raw Value, while the salary lines
                        // use FormattedValue.
                        AccTransaction.Amount = ZenbeVia.General.Val(dgvEmp.Rows[i].Cells[-358080708 ^ -358370870].Value);
                        AccTransaction.BankDate = Convert.ToDateTime(-97206266 << 6 ^ -1926204700);
                        AccTransaction.CheckBouncedDate = Convert.ToDateTime(2118416147 ^ 2118386807);
                        AccTransaction.CheckStatus = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111538700);
                        AccTransaction.ChequeNumber = "";
                        AccTransaction.Discount = 0;
                        AccTransaction.ExchangeRate = 0;
                        AccTransaction.Incentives = 0;
                        AccTransaction.isDisplay = true;
                        AccTransaction.isDr = false;
                        AccTransaction.Narration = "";
                        AccTransaction.CostCentreID = Convert.ToInt32(dgvEmp.Rows[i].Cells[1815530799 ^ -723279904 ^ -1193930131].Value);
                        TransMaster = AccTransaction.Save();
                        if (TransMaster == 0)
                            resultFlag++;
                    }
                }

                // Any failed Save makes the whole step return -1, even if other rows were saved.
                if (resultFlag > 0)
                {
                    return -1;
                }
                else
                    return TransMaster;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }
        /// <summary>
        /// Same flow as insertFirstIncentiveDetails, but it posts to the ledger set as
        /// DefaultIncentiveAcc2 in the accounts settings and reads its own columns. It runs only
        /// after the first-incentive step has left the status positive.
        /// </summary>
        long insertSecondIncentiveDetails()
        {
            long TransMaster = 0;
            try
            {
                CydaVo.Transactions.AccTransactionDetails AccTransaction = new CydaVo.Transactions.AccTransactionDetails();
                ValraTo.Masters.Employees Emp = new ValraTo.Masters.Employees();
                int resultFlag = 0;

                for (int i = 0; i < dgvEmp.FirstFreeRow; i++)
                {
                    // The same two-part test as the first incentive: one cell zero or more and
                    // another above zero. Rows that fail it get no line.
                    if (ZenbeVia.General.Val(dgvEmp.Rows[i].Cells[-397537090 ^ -398082078].Value) >= 0 && ZenbeVia.General.Val(dgvEmp.Rows[i].Cells[-1812836950 ^ -1268641849 ^ 664530273].Value) > 0)
                    {
                        Emp.EmployeeID = Convert.ToInt64(dgvEmp.Rows[i].Cells[202634353 ^ 202716043].Value);
                        AccTransaction.AccTransactionMasterID = AccTransMasterID;
                        AccTransaction.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultIncentiveAcc2;
                        AccTransaction.RelatedLedgerID = Emp.getEmployLedgerIDByID();
                        AccTransaction.AdjAmount = 0;
                        AccTransaction.voucherType = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949668542);
                        AccTransaction.Amount = ZenbeVia.General.Val(dgvEmp.Rows[i].Cells[unchecked(-1844429539 + -1283821419) ^ 1166082750].Value);
                        AccTransaction.BankDate = Convert.ToDateTime(418748919 ^ 418769555);
                        AccTransaction.CheckBouncedDate = Convert.ToDateTime(2034860183 ^ -766179166 ^ -1424164015);
                        AccTransaction.CheckStatus = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111538700);
                        AccTransaction.ChequeNumber = "";
                        AccTransaction.Discount = 0;
                        AccTransaction.ExchangeRate = 0;
                        AccTransaction.Incentives = 0;
                        AccTransaction.isDisplay = true;
                        AccTransaction.isDr = false;
                        AccTransaction.Narration = "";
                        AccTransaction.CostCentreID = Convert.ToInt32(dgvEmp.Rows[i].Cells[-514144322 ^ -514226404].Value);
                        TransMaster = AccTransaction.Save();
                        if (TransMaster == 0)
                            resultFlag++;
                    }
                }

                // A failure here makes insertAccTransactionMaster return -1 and skips the bonus
                // step.
                if (resultFlag > 0)
                {
                    return -1;
                }
                else
                    return TransMaster;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }
    }
}
