/*
 * Builds a month-wise ledger summary over a date range, optionally filtered by account group,
 * ledger and cost centre, and optionally as an expense analysis. The constructor sets the range
 * from the first of the current month to today and runs the report at once; the Show button reruns
 * it. getReport passes the filters to a stored procedure. ShowReport binds the first result table
 * to the inherited grid, appends one extra row, fills it with column totals and bolds it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace JalroNia.Accounts.GridviewReports
{
	public class frmMonthWiseLedgerSummary: ZenbeVia.Windows.Forms.ReportForm2
    {
		private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Button btnShow;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        public ZenbeVia.Windows.Forms.CheckBox chkLedger;
        public ZenbeVia.Windows.Forms.CheckBox chkCostCenter;
        private ZenbeVia.Windows.Forms.Label label5;
        public ZenbeVia.Windows.Forms.CheckBox chkAccGroup;
        private ZenleTo.AccGroupCombo cbAccgroup;
        private ZenleTo.AccLedgerCombo cbAccLedger;
        public ZenbeVia.Windows.Forms.CheckBox chkExpence;
        private ZenleTo.costCenterCombo cbCostCenter;

        public frmMonthWiseLedgerSummary()
		{
			// Required designer variable.
			components = null;
            InitializeComponent();
            // Moves today back by (Day - 1) days to land on the first of the month; for example,
            // on day 17 it moves back 16 days to day 1.
            dtpDateFrom.Value = System.DateTime.Today.Date.AddDays(-1 * (System.DateTime.Today.Date.Day - 1));

            dtpTo.Value = System.DateTime.Today.Date;
            // Runs after InitializeComponent and after both dates are set, because ShowReport
            // reads the pickers and the filter controls.
            ShowReport();

		}

		/// <summary>
		/// Packs the filters into a seven-row array of name/value pairs and returns the DataSet
		/// from G_RPT_LEDGERSUMMARY_MONTHWISE; the row count passed to new Object[7, 2] must match
		/// the number of pairs filled in.
		/// </summary>
		private DataSet getReport()
		{
			DataSet ds = new DataSet();

			Object[,] parameters = new Object[7, 2];

			parameters[0, 0] = "BRANCHID";

			parameters[0, 1] = ZenbeVia.General.BRANCHID;
			parameters[1, 0] = "FYEARBEGIN";

			// The From date goes out as FYEARBEGIN and the To date as TOBALANCE; .Date removes any
			// time part.
			parameters[1, 1] = dtpDateFrom.Value.Date;
			parameters[2, 0] = "TOBALANCE";

			parameters[2, 1] = dtpTo.Value.Date;

            parameters[3, 0] = "ACCGROUPID";

            // An unchecked filter sends -1. When it is checked, a null SelectedValue becomes 0
            // through Convert.ToInt64, not -1.
            parameters[3, 1] = chkAccGroup.Checked ?Convert.ToInt64(cbAccgroup.SelectedValue) : -1;

            parameters[4, 0] = "LEDGERID";
            parameters[4, 1] = chkLedger.Checked ? Convert.ToInt64(cbAccLedger.SelectedValue) : -1;

            parameters[5, 0] = "COSTCENTREID";

            parameters[5, 1] = chkCostCenter.Checked ? Convert.ToInt64(cbCostCenter.SelectedValue) : -1;

            parameters[6, 0] = "ISEXPENSEANALYSIS";

            // Sent as a plain boolean taken from the checkbox state.
            parameters[6, 1] = chkExpence.Checked ? true : false;

            ds = ZenbeVia.DB.ExecuteQuery_SP("G_RPT_LEDGERSUMMARY_MONTHWISE", parameters);

			return ds;

		}

		private void ShowReport()
		{
            // Grid settings are set again on every run, so a rerun from the Show button starts
            // from the same configuration.
            dgvReport.GridViewCode = "03130011";
            ShowSummaryRow = true;
            dgvReport.RequiredColumnIndex = 1;
            DataSet dsrpt = new DataSet();
            System.DateTime dtfrom = dtpDateFrom.Value.Date;
            System.DateTime dtTo = dtpTo.Value.Date;
            DataTable dt = new DataTable();
            this.lblReportTitle.Text = "";
            // Binding an empty table first clears the previous results before the query runs.
            this.dgvReport.DataSource = dt;
            dsrpt = getReport();
            // Only the first table returned by the procedure is used.
            dt = dsrpt.Tables[0];
            this.lblReportTitle.Text = "FROM " + dtfrom.Date.ToShortDateString() + " TOBALANCE " + dtTo.Date.ToShortDateString();
            // Appends a blank row that later holds the totals. Because it is added before the
            // check, the count below is above zero even when the procedure returns no rows.
            dt.Rows.Add(dt.NewRow());
            if (dt.Rows.Count > 0)
            {
                ISFirsttime = true;
                SetDataTable(dt);
                // Right-aligns the amount columns. Each name must be a column in the procedure's
                // result, or looking it up here fails.
                dgvReport.Columns["OPENINGDEBIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["OPENINGCREDIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["SALESDEBIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["SALESCREDIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["EXPENCEDEBIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["EXPENCECREDIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["CLOSINGDEBIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["CLOSINGCREDIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["TOTALPROFEEDEBIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["TOTALPROFEECREDIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["BALANCE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["TOTAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["ANCESTOR"].Width = 250;
                dgvReport.Columns["LEDGERCODE"].Width = 120;
                int rIndex = 0;
                // Totals go into the last grid row, which is expected to be the blank row appended
                // to dt above.
                rIndex = this.dgvReport.Rows.Count - 1;

                // Each total cell gets the column's sum from CalculateColumnSum, turned into text
                // with the comma-free numeric format. The blank total row adds nothing to the sum
                // while it is still empty.
                this.dgvReport.Rows[rIndex].Cells["OPENINGDEBIT"].Value = this.dgvReport.CalculateColumnSum("OPENINGDEBIT").ToString(ZenbeVia.General.GetNumericFormatWithoutComma());
                this.dgvReport.Rows[rIndex].Cells["OPENINGCREDIT"].Value = this.dgvReport.CalculateColumnSum("OPENINGCREDIT").ToString(ZenbeVia.General.GetNumericFormatWithoutComma());
                this.dgvReport.Rows[rIndex].Cells["SALESDEBIT"].Value = this.dgvReport.CalculateColumnSum("SALESDEBIT").ToString(ZenbeVia.General.GetNumericFormatWithoutComma());
                this.dgvReport.Rows[rIndex].Cells["SALESCREDIT"].Value = this.dgvReport.CalculateColumnSum("SALESCREDIT").ToString(ZenbeVia.General.GetNumericFormatWithoutComma());
                this.dgvReport.Rows[rIndex].Cells["EXPENCEDEBIT"].Value = this.dgvReport.CalculateColumnSum("EXPENCEDEBIT").ToString(ZenbeVia.General.GetNumericFormatWithoutComma());
                this.dgvReport.Rows[rIndex].Cells["EXPENCECREDIT"].Value = this.dgvReport.CalculateColumnSum("EXPENCECREDIT").ToString(ZenbeVia.General.GetNumericFormatWithoutComma());
                this.dgvReport.Rows[rIndex].Cells["CLOSINGDEBIT"].Value = this.dgvReport.CalculateColumnSum("CLOSINGDEBIT").ToString(ZenbeVia.General.GetNumericFormatWithoutComma());
                this.dgvReport.Rows[rIndex].Cells["CLOSINGCREDIT"].Value = this.dgvReport.CalculateColumnSum("CLOSINGCREDIT").ToString(ZenbeVia.General.GetNumericFormatWithoutComma());
                this.dgvReport.Rows[rIndex].Cells["TOTALPROFEEDEBIT"].Value = this.dgvReport.CalculateColumnSum("TOTALPROFEEDEBIT").ToString(ZenbeVia.General.GetNumericFormatWithoutComma());
                this.dgvReport.Rows[rIndex].Cells["TOTALPROFEECREDIT"].Value = this.dgvReport.CalculateColumnSum("TOTALPROFEECREDIT").ToString(ZenbeVia.General.GetNumericFormatWithoutComma());
                this.dgvReport.Rows[rIndex].Cells["QTY"].Value = this.dgvReport.CalculateColumnSum("QTY").ToString(ZenbeVia.General.GetNumericFormatWithoutComma());
                this.dgvReport.Rows[rIndex].Cells["BALANCE"].Value = this.dgvReport.CalculateColumnSum("BALANCE").ToString(ZenbeVia.General.GetNumericFormatWithoutComma());
                this.dgvReport.Rows[rIndex].Cells["TOTAL"].Value = this.dgvReport.CalculateColumnSum("TOTAL").ToString(ZenbeVia.General.GetNumericFormatWithoutComma());

                // Registers the columns for the summary display switched on by ShowSummaryRow.
                // TOTAL is summed into the row above but is not in this list.
                AddSummaryCols("OPENINGDEBIT");
                AddSummaryCols("OPENINGCREDIT");
                AddSummaryCols("SALESDEBIT");
                AddSummaryCols("SALESCREDIT");
                AddSummaryCols("EXPENCEDEBIT");
                AddSummaryCols("EXPENCECREDIT");
                AddSummaryCols("CLOSINGDEBIT");
                AddSummaryCols("CLOSINGCREDIT");
                AddSummaryCols("TOTALPROFEEDEBIT");
                AddSummaryCols("TOTALPROFEECREDIT");
                AddSummaryCols("QTY");
                AddSummaryCols("BALANCE");

                // Bolds the last row so the totals stand apart from the ledger rows.
                this.dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
            }
            // Runs after the column widths and alignments are set, followed by the search box
            // setup, at the end of every run.
            dgvReport.LoadGridViewDesignSettings();
            SetupSearchBox();
		}

        /// <summary>
        /// Reruns the whole report with the current dates and filters.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            this.ShowReport();
        }

        private void ckbWarehouse_CheckedChanged(object sender, EventArgs e)
        {

        }

		/// <summary>
		/// Disposes the designer component container when disposing is true, then lets the base
		/// form release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if (components != null) 
				{
					components.Dispose();
				}
			}
            base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            panel1 = new ZenbeVia.Windows.Forms.Panel();
            label5 = new ZenbeVia.Windows.Forms.Label();
            chkAccGroup = new ZenbeVia.Windows.Forms.CheckBox();
            label4 = new ZenbeVia.Windows.Forms.Label();
            chkCostCenter = new ZenbeVia.Windows.Forms.CheckBox();
            dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            chkLedger = new ZenbeVia.Windows.Forms.CheckBox();
            dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            btnShow = new ZenbeVia.Windows.Forms.Button();
            cbAccgroup = new ZenleTo.AccGroupCombo();
            cbAccLedger = new ZenleTo.AccLedgerCombo();
            cbCostCenter = new ZenleTo.costCenterCombo();
            chkExpence = new ZenbeVia.Windows.Forms.CheckBox();
            pnlOptions.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtMaster).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // lblReportTitle
            // 
            lblReportTitle.Location = new System.Drawing.Point(9, 7);
            // 
            // pnlOptions
            // 
            pnlOptions.Location = new System.Drawing.Point(1, 43);
            pnlOptions.Size = new System.Drawing.Size(864, 24);
            // 
            // groupBox1
            // 
            groupBox1.Location = new System.Drawing.Point(261, 1);
            groupBox1.Size = new System.Drawing.Size(229, 37);
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.ControlCode = null;
            panel1.Controls.Add(chkExpence);
            panel1.Controls.Add(cbCostCenter);
            panel1.Controls.Add(cbAccLedger);
            panel1.Controls.Add(cbAccgroup);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(chkAccGroup);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(chkCostCenter);
            panel1.Controls.Add(dtpTo);
            panel1.Controls.Add(chkLedger);
            panel1.Controls.Add(dtpDateFrom);
            panel1.Controls.Add(btnShow);
            panel1.Location = new System.Drawing.Point(494, 2);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(499, 61);
            panel1.TabIndex = 17;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ControlCode = null;
            label5.Location = new System.Drawing.Point(1, 8);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(36, 15);
            label5.TabIndex = 78;
            label5.Text = "From";
            // 
            // chkAccGroup
            // 
            chkAccGroup.AutoFoucsToNextControl = true;
            chkAccGroup.AutoSize = true;
            chkAccGroup.ControlCode = null;
            chkAccGroup.ControlValue = null;
            chkAccGroup.Location = new System.Drawing.Point(265, 7);
            chkAccGroup.Name = "chkAccGroup";
            chkAccGroup.Size = new System.Drawing.Size(70, 19);
            chkAccGroup.TabIndex = 76;
            chkAccGroup.Text = "Acc Group";
            chkAccGroup.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ControlCode = null;
            label4.Location = new System.Drawing.Point(139, 10);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(20, 15);
            label4.TabIndex = 23;
            label4.Text = "To";
            // 
            // chkCostCenter
            // 
            chkCostCenter.AutoFoucsToNextControl = true;
            chkCostCenter.AutoSize = true;
            chkCostCenter.ControlCode = null;
            chkCostCenter.ControlValue = null;
            chkCostCenter.Location = new System.Drawing.Point(203, 34);
            chkCostCenter.Name = "chkCostCenter";
            chkCostCenter.Size = new System.Drawing.Size(47, 19);
            chkCostCenter.TabIndex = 74;
            chkCostCenter.Text = "C.C.";
            chkCostCenter.UseVisualStyleBackColor = true;
            chkCostCenter.CheckedChanged += ckbWarehouse_CheckedChanged;
            // 
            // dtpTo
            // 
            dtpTo.AutoFoucsToNextControl = true;
            dtpTo.ControlCode = null;
            dtpTo.Format = DateTimePickerFormat.Short;
            dtpTo.Location = new System.Drawing.Point(160, 7);
            dtpTo.Name = "dtpTo";
            dtpTo.Size = new System.Drawing.Size(100, 21);
            dtpTo.TabIndex = 22;
            // 
            // chkLedger
            // 
            chkLedger.AutoFoucsToNextControl = true;
            chkLedger.AutoSize = true;
            chkLedger.ControlCode = null;
            chkLedger.ControlValue = null;
            chkLedger.Location = new System.Drawing.Point(4, 33);
            chkLedger.Name = "chkLedger";
            chkLedger.Size = new System.Drawing.Size(65, 19);
            chkLedger.TabIndex = 70;
            chkLedger.Text = "Ledger";
            chkLedger.UseVisualStyleBackColor = true;
            // 
            // dtpDateFrom
            // 
            dtpDateFrom.AutoFoucsToNextControl = true;
            dtpDateFrom.ControlCode = null;
            dtpDateFrom.Format = DateTimePickerFormat.Short;
            dtpDateFrom.Location = new System.Drawing.Point(38, 7);
            dtpDateFrom.Name = "dtpDateFrom";
            dtpDateFrom.Size = new System.Drawing.Size(100, 21);
            dtpDateFrom.TabIndex = 21;
            // 
            // btnShow
            // 
            btnShow.ButtonValue = null;
            btnShow.ControlCode = null;
            btnShow.Location = new System.Drawing.Point(371, 32);
            btnShow.Name = "btnShow";
            btnShow.Size = new System.Drawing.Size(54, 23);
            btnShow.TabIndex = 20;
            btnShow.Text = "Show";
            btnShow.UseVisualStyleBackColor = true;
            btnShow.Click += btnShow_Click;
            // 
            // cbAccgroup
            // 
            cbAccgroup.AllowDrop = true;
            cbAccgroup.AllowEmptyString = false;
            cbAccgroup.AllowNonListItem = false;
            cbAccgroup.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbAccgroup.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbAccgroup.AutoFocusToPreviousControl = true;
            cbAccgroup.AutoFoucsToNextControl = true;
            cbAccgroup.ControlCode = null;
            cbAccgroup.ControlValue = null;
            cbAccgroup.FormattingEnabled = true;
            cbAccgroup.HasControlKeyPressed = false;
            cbAccgroup.Location = new System.Drawing.Point(330, 4);
            cbAccgroup.Name = "cbAccgroup";
            cbAccgroup.RefreshOnFocus = false;
            cbAccgroup.Size = new System.Drawing.Size(165, 23);
            cbAccgroup.TabIndex = 79;
            // 
            // cbAccLedger
            // 
            cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            cbAccLedger.AllowDrop = true;
            cbAccLedger.AllowEmptyString = true;
            cbAccLedger.AllowNonListItem = false;
            cbAccLedger.AutoFocusToPreviousControl = true;
            cbAccLedger.AutoFoucsToNextControl = true;
            cbAccLedger.ControlCode = null;
            cbAccLedger.ControlValue = null;
            cbAccLedger.FormattingEnabled = true;
            cbAccLedger.HasControlKeyPressed = false;
            cbAccLedger.Location = new System.Drawing.Point(64, 31);
            cbAccLedger.MaxDropDownItems = 15;
            cbAccLedger.Name = "cbAccLedger";
            cbAccLedger.RefreshOnFocus = false;
            cbAccLedger.Size = new System.Drawing.Size(137, 23);
            cbAccLedger.TabIndex = 80;
            // 
            // cbCostCenter
            // 
            cbCostCenter.AllowDrop = true;
            cbCostCenter.AllowEmptyString = true;
            cbCostCenter.AllowNonListItem = false;
            cbCostCenter.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbCostCenter.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbCostCenter.AutoFocusToPreviousControl = true;
            cbCostCenter.AutoFoucsToNextControl = true;
            cbCostCenter.ControlCode = null;
            cbCostCenter.ControlValue = null;
            cbCostCenter.FormattingEnabled = true;
            cbCostCenter.HasControlKeyPressed = false;
            cbCostCenter.Location = new System.Drawing.Point(246, 32);
            cbCostCenter.Name = "cbCostCenter";
            cbCostCenter.RefreshOnFocus = false;
            cbCostCenter.Size = new System.Drawing.Size(121, 23);
            cbCostCenter.TabIndex = 81;
            // 
            // chkExpence
            // 
            chkExpence.AutoFoucsToNextControl = true;
            chkExpence.AutoSize = true;
            chkExpence.ControlCode = null;
            chkExpence.ControlValue = null;
            chkExpence.Location = new System.Drawing.Point(431, 35);
            chkExpence.Name = "chkExpence";
            chkExpence.Size = new System.Drawing.Size(73, 19);
            chkExpence.TabIndex = 82;
            chkExpence.Text = "Expense";
            chkExpence.UseVisualStyleBackColor = true;
            // 
            // frmProductwiseSales3
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(996, 448);
            Controls.Add(panel1);
            Name = "frmProductwiseSales3";
            Text = "Monthwise Sales Report";
            Controls.SetChildIndex(pnlOptions, 0);
            Controls.SetChildIndex(groupBox1, 0);
            Controls.SetChildIndex(panel1, 0);
            pnlOptions.ResumeLayout(false);
            pnlOptions.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtMaster).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
		#endregion
    }
}
