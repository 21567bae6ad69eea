/*
 * Shows an account-group balance report in an MDI child form. On load or refresh it runs a stored
 * procedure with the branch, the dates, the group and the period flag held in the public fields.
 * It then lays the returned rows out in a grid grouped by one column: each group gets a green bold
 * header row carrying the group's net balance, followed by its detail rows, and a red bold total
 * row closes the grid. The options button opens a dialog preloaded from the same fields.
 * Double-clicking a row with a positive value in the checked column opens a month-wise report for
 * that ledger. Callers set the public fields before the form loads, because the first build reads
 * them.
 */
namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    using ZenbeVia;
    using ZenbeVia.Windows.Forms;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmGroupBalanceReport : ReportForm
    {
        /// <summary>
        /// Passed to the stored procedure and shown in the title; it stays at DateTime's default
        /// value if never set before the report is built.
        /// </summary>
        public DateTime AsOnDate;
        /// <summary>
        /// -1 is the unset value, and btnOptions_Click preselects it in the dialog's group list
        /// only when it is above zero.
        /// </summary>
        public long AccGroupID = -1L;
        /// <summary>
        /// Appended to the report title only when Group is empty.
        /// </summary>
        public string AccGroup = "";
        public long CostCentreID = -1L;
        private IContainer components = null;
        /// <summary>
        /// Starts the report title and is compared with two looked-up strings in btnOptions_Click
        /// to pick the dialog's radio button.
        /// </summary>
        public string Group = "";
        /// <summary>
        /// Sent to the stored procedure. When true, the title shows both AsOnDate and ToDate;
        /// otherwise it shows only AsOnDate.
        /// </summary>
        public bool IsPeriodWise = false;
        public DateTime ToDate;

        public frmGroupBalanceReport()
        {
            JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.OuLIvVy7c();
            // InitializeComponent sets base.Name, so it must run before CloseOpenedForm uses that
            // name to find an instance that is already open.
            this.InitializeComponent();
            if (this.CloseFormIfOpened)
            {
                this.CloseOpenedForm(base.Name);
            }
            // The report code, the grid code and every column and parameter name below come from
            // the VSb8aYHvXo string lookup.
            base.ReportCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -192589390);
            this.dgvReport.GridViewCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-952653700 ^ -953775728);
            // The form opens as a child of the main window held in General.objFrmMain.
            this.MdiParent = General.objFrmMain;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new EventHandler(this.btnOptions_Click);
            this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
        }

        /// <summary>
        /// Copies the current report settings into a new frmGroupBalanceDialog so that it opens
        /// showing them.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmGroupBalanceDialog dialog = new frmGroupBalanceDialog();
            dialog.ckbPeriodwise.Checked = this.IsPeriodWise;
            dialog.dtpToDate.Value = this.ToDate;
            dialog.dtpAsOn.Value = this.AsOnDate;
            if (this.AccGroupID > 0L)
            {
                dialog.cbAccGroup.SelectedValue = this.AccGroupID;
            }
            // Group picks one of three radio buttons. Any value matching neither string, including
            // the empty default, selects the account-groups option.
            if (this.Group == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783002864))
            {
                dialog.rbEmployees.Checked = true;
            }
            else if (this.Group == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258257942))
            {
                dialog.rbExpenses.Checked = true;
            }
            else
            {
                dialog.rbAccGroups.Checked = true;
            }
            // AccGroupID is applied again after RefreshAccGroup reloads the combo box, this time
            // whatever its value.
            dialog.cbAccGroup.RefreshAccGroup();
            dialog.cbAccGroup.SelectedValue = this.AccGroupID;
            // The dialog is shown modally only when ActivateIfOpened reports that no form with its
            // name was already open.
            if (!this.ActivateIfOpened(dialog.Name, ""))
            {
                dialog.ShowDialog();
            }
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row -1 is the column header. Convert.ToInt64 turns a null cell into 0, so the blank
            // spacer row and rows without a positive value in this column open nothing.
            if (e.RowIndex >= 0 && Convert.ToInt64(this.dgvReport.Rows[e.RowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397523992)].Value) > 0L)
            {
                // The month-wise report gets the ledger id and name from the clicked row, the same
                // as-on date, and the financial period start as its from date.
                frmAccGroupMonthwiseRpt report = new frmAccGroupMonthwiseRpt();
                report.ledgerID = Convert.ToInt64(this.dgvReport.Rows[e.RowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670624498)].Value);
                report.LedgerName = this.dgvReport.Rows[e.RowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710694683)].Value.ToString();
                report.asonDate = this.AsOnDate;
                report.FromDate = General.FINANCIALPERIODFROM;
                report.Show();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.GenerateReport();
            // After the rebuild, the current cell moves to the top-left visible cell.
            this.dgvReport.CurrentCell = this.dgvReport[this.dgvReport.FirstDisplayedScrollingColumnIndex, this.dgvReport.FirstDisplayedScrollingRowIndex];
        }

        private DataSet GetTrialBalance()
        {
            DataSet result = new DataSet();
            // Name/value pairs for the stored procedure, with values General.BRANCHID, AsOnDate,
            // AccGroupID, IsPeriodWise and ToDate.
            object[,] parameters = new object[,] { { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659047127), General.BRANCHID }, { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 658609217), this.AsOnDate }, { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383310052), this.AccGroupID }, { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -515119684), this.IsPeriodWise }, { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802472424), this.ToDate } };
            // FormatAccLedgerReport reads only the first table of the returned DataSet.
            result = ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -9667099), parameters);
            // The title is rebuilt on every call, so a refresh reflects changed settings.
            if (this.IsPeriodWise)
            {
                this.lblReportTitle.Text = this.Group + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1601353228) + this.AsOnDate.ToShortDateString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706470497) + this.ToDate.ToShortDateString();
            }
            else
            {
                this.lblReportTitle.Text = this.Group + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 918099630) + this.AsOnDate.ToShortDateString();
            }
            if (this.Group == "")
            {
                this.lblReportTitle.Text = this.lblReportTitle.Text + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 693185836) + this.AccGroup;
            }
            return result;
        }

        private void GenerateReport()
        {
            // GetTrialBalance sets the title as a side effect, so the title changes before the
            // grid is filled.
            this.FormatAccLedgerReport(this.GetTrialBalance());
            this.WindowState = FormWindowState.Maximized;
        }

        private void InitializeGrid()
        {
            // The rows are cleared and the column count is set on every run, so a refresh starts
            // from an empty grid with the same seven columns. Columns 0, 1 and 6 are hidden, and
            // the two amount columns are right-aligned.
            this.dgvReport.Rows.Clear();
            this.dgvReport.ColumnCount = 7;
            this.dgvReport.Columns[0].Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552905359);
            this.dgvReport.Columns[0].Visible = false;
            this.dgvReport.Columns[1].Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949561572);
            this.dgvReport.Columns[1].Visible = false;
            this.dgvReport.Columns[2].Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424436445);
            this.dgvReport.Columns[2].Width = 220;
            this.dgvReport.Columns[3].Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005014955);
            this.dgvReport.Columns[3].Width = 250;
            this.dgvReport.Columns[4].Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271990951);
            this.dgvReport.Columns[4].Width = 110;
            this.dgvReport.Columns[5].Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058073843);
            this.dgvReport.Columns[5].Width = 110;
            this.dgvReport.Columns[6].Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1372036039);
            this.dgvReport.Columns[6].Width = 110;
            this.dgvReport.Columns[6].Visible = false;
            this.dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603674604)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1360328099 ^ -1360323601)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private void FormatAccLedgerReport(DataSet ds)
        {
            try
            {
                // The grid is reset first, so rows from an earlier build never mix with the new
                // ones.
                this.InitializeGrid();
                // currentGroup starts empty, so the first data row opens a group unless that row's
                // group value is itself empty.
                string currentGroup = "";
                // rowIndex is the next grid row to fill. groupRowIndex is the header row of the
                // group being summed, which is 0 for the first group.
                int rowIndex = 0;
                int groupRowIndex = 0;
                // Group sums restart at each header. The totals collect each group's net balance,
                // not the raw amounts.
                double groupDebit = 0.0;
                double groupCredit = 0.0;
                double totalDebit = 0.0;
                double totalCredit = 0.0;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // One grid row is added per data row, and a header takes one more row added
                    // below it.
                    this.dgvReport.Rows.Add();
                    if (currentGroup != ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118134789)].ToString())
                    {
                        // rowIndex is 0 only before the first header, so a previous group is
                        // settled only once one exists. Example: groupDebit 700 and groupCredit
                        // 300 put 400 in one amount cell of that group's header and add 400 to
                        // totalDebit. The reverse puts 400 in the other cell and adds it to
                        // totalCredit. Equal sums write nothing.
                        if (rowIndex != 0)
                        {
                            if ((groupDebit - groupCredit) > 0.0)
                            {
                                this.dgvReport.Rows[groupRowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800582863)].Value = (groupDebit - groupCredit).ToString(General.GetNumericFormat());
                                totalDebit += (groupDebit - groupCredit);
                            }
                            else if ((groupDebit - groupCredit) < 0.0)
                            {
                                this.dgvReport.Rows[groupRowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -761143436)].Value = (groupCredit - groupDebit).ToString(General.GetNumericFormat());
                                totalCredit += (groupCredit - groupDebit);
                            }
                            // This is the row where the new group's header is about to be written.
                            groupRowIndex = rowIndex;
                        }
                        groupCredit = 0.0;
                        groupDebit = 0.0;
                        currentGroup = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-952653700 ^ -952896662)].ToString();
                        this.dgvReport.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91708832)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780601301)].ToString();
                        this.dgvReport.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552905387)].Value = currentGroup;
                        this.dgvReport.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Green;
                        this.dgvReport.Rows[rowIndex].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                        // The extra row holds the detail line that follows the header at the
                        // incremented rowIndex.
                        this.dgvReport.Rows.Add();
                        rowIndex++;
                    }
                    this.dgvReport.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1609426823 ^ -1609376435)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007443819)].ToString();
                    this.dgvReport.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802398746)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348852986)].ToString();
                    this.dgvReport.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031732291)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510303400)].ToString();
                    // Only positive amounts are displayed, but the sums below add each parsed
                    // value whatever its sign.
                    if (General.Val(ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202455121)].ToString()) > 0.0)
                    {
                        this.dgvReport.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366735085)].Value = General.Val(ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279741669)].ToString()).ToString(General.GetNumericFormat());
                    }
                    if (General.Val(ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366582655)].ToString()) > 0.0)
                    {
                        this.dgvReport.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031548799)].Value = General.Val(ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058073843)].ToString()).ToString(General.GetNumericFormat());
                    }
                    groupDebit += General.Val(ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780958919)].ToString());
                    groupCredit += General.Val(ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279628151)].ToString());
                    rowIndex++;
                }
                // The loop settles a group only when the next one starts, so the last group's
                // balance is written here. With no data rows, both sums are 0 and nothing is
                // written.
                if ((groupDebit - groupCredit) > 0.0)
                {
                    this.dgvReport.Rows[groupRowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7776346)].Value = (groupDebit - groupCredit).ToString(General.GetNumericFormat());
                    totalDebit += (groupDebit - groupCredit);
                }
                else if ((groupDebit - groupCredit) < 0.0)
                {
                    this.dgvReport.Rows[groupRowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650509927)].Value = (groupCredit - groupDebit).ToString(General.GetNumericFormat());
                    totalCredit += (groupCredit - groupDebit);
                }
                // Two rows are added after the last filled one. rowIndex moves past the first,
                // leaving it blank, and the totals go in the second.
                this.dgvReport.Rows.Add(2);
                rowIndex++;
                this.dgvReport.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417787424)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -618354909);
                this.dgvReport.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378858863)].Value = totalDebit.ToString(General.GetNumericFormat());
                this.dgvReport.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202630595)].Value = totalCredit.ToString(General.GetNumericFormat());
                this.dgvReport.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Red;
                this.dgvReport.Rows[rowIndex].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the report when the form first loads, using whatever the public fields hold by
        /// then.
        /// </summary>
        private void frmGroupBalanceReport_Load(object sender, EventArgs e)
        {
            this.GenerateReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the form name that the constructor's CloseOpenedForm check relies on, and hooks
        /// Load to build the report.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x362, 0x12e);
            base.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2119521777);
            this.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418435077);
            base.Load += new EventHandler(this.frmGroupBalanceReport_Load);
            this.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
