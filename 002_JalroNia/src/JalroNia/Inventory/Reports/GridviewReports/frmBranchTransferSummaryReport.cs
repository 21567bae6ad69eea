/*
 * Shows a grid report of branch transfers for a date range and voucher type, optionally limited to
 * one destination branch. The constructor sets default dates and loads the report at once; the
 * Show button reloads it. getReport builds the stored-procedure parameters from the form controls.
 * ShowReport binds the result and fills an appended last row as a bold grand total.
 */
using System;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmBranchTransferSummaryReport : ReportForm2
    {
        public string VoucherType;
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Button btnShow;
        private Label label4;
        private DateTimePicker dtpTo;
        private DateTimePicker dtpDateFrom;
        public CheckBox chkBranch;
        private Label label5;
        private ZenleTo.BranchCombo cbToBranch;

        public frmBranchTransferSummaryReport(string VType)
        {
            this.VoucherType = "";
            this.components = null;
            this.InitializeComponent();
            // Moves back (Day - 1) days to reach the first of the month, e.g. on the 15th
            // AddDays(-14) gives the 1st.
            this.dtpDateFrom.Value = DateTime.Today.Date.AddDays(-1 * (DateTime.Today.Day - 1));
            this.dtpTo.Value = DateTime.Today.Date;
            this.cbToBranch.RefreshBranchWithoutDeafult(1L);
            // Must be set before ShowReport, because getReport passes VoucherType as @VH_TYPE.
            this.VoucherType = VType;
            this.ShowReport();
        }

        private System.Data.DataSet getReport()
        {
            System.Data.DataSet DS = new System.Data.DataSet();
            // @TOBranchId is -1 when the Branch box is unchecked, so the disabled combo's value is
            // never read in that case.
            object[,] objParams = new object[5, 2]
            {
        {
          (object ) "@BranchId",
          (object ) General.BRANCHID
        },
        {
          (object ) "@DateFrom",
          (object ) this.dtpDateFrom.Value.Date
        },
        {
          (object ) "@DateTo",
          (object ) this.dtpTo.Value.Date
        },
        {
          (object ) "@VH_TYPE",
          (object ) this.VoucherType
        },
        {
          (object ) "@TOBranchId",
          (object ) (this.chkBranch.Checked ? Convert.ToInt64(this.cbToBranch.SelectedValue) : -1L)
        }
            };
            // Picks the procedure by the application-wide flag; both get the same five parameters.
            string SQLText = ZenbeVia.General.IS_APP_GLOBAL ? "Prc_Rpt_BranchTransferSummary_Global" : "Prc_Rpt_BranchTransferSummary";
            DS = DB.ExecuteQuery_SP(SQLText, objParams);
            return DS;
        }

        private void ShowReport()
        {
            try
            {
                this.dgvReport.GridViewCode = "FRMBTSR";
                this.ShowSummaryRow = true;
                this.dgvReport.RequiredColumnIndex = 1;
                System.Data.DataSet DS = new System.Data.DataSet();
                DateTime date1 = this.dtpDateFrom.Value.Date;
                DateTime date2 = this.dtpTo.Value.Date;
                System.Data.DataTable table = new System.Data.DataTable();
                this.lblReportTitle.Text = "";
                // Binds an empty table first so the previous results are cleared before the new
                // query runs.
                this.dgvReport.DataSource = (object)table;
                DS = this.getReport();
                table = DS.Tables[0];
                this.lblReportTitle.Text = "  From: " + date1.Date.ToShortDateString() + " To: " + date2.Date.ToShortDateString();
                // Appends a blank row that becomes the last grid row, which is filled below as the
                // grand-total row.
                table.Rows.Add(table.NewRow());
                if (table.Rows.Count > 0)
                {
                    this.ISFirsttime = true;
                    this.SetDataTable(table);
                    this.dgvReport.Columns["BRANCH_NAME"].Width = 250;
                    this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["BRANCH_NAME"].Value = (object)"Grand Total:";
                    // Writes the column sum with two decimals, e.g. 12.5 becomes "12.50".
                    this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["TOTAL"].Value = (object)this.dgvReport.CalculateColumnSum("TOTAL").ToString("0.00");
                    this.AddSummaryCols("");
                    this.dgvReport.SetRowBold(this.dgvReport.Rows.Count - 1);
                }
                this.dgvReport.LoadGridViewDesignSettings();
                this.SetupSearchBox();
            }
            catch (Exception)
            {
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            this.ShowReport();
        }

        private void chkBranch_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the combo usable only while the checkbox is ticked, matching how getReport
            // reads it.
            if (this.chkBranch.Checked)
                this.cbToBranch.Enabled = true;
            else
                this.cbToBranch.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo starts disabled to agree with the unchecked Branch box.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.cbToBranch = new ZenleTo.BranchCombo();
            this.label5 = new Label();
            this.label4 = new Label();
            this.dtpTo = new DateTimePicker();
            this.chkBranch = new CheckBox();
            this.dtpDateFrom = new DateTimePicker();
            this.btnShow = new Button();
            this.pnlOptions.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dtMaster).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.lblReportTitle.Location = new System.Drawing.Point(9, 7);
            this.pnlOptions.Location = new System.Drawing.Point(1, 43);
            this.pnlOptions.Size = new System.Drawing.Size(864, 24);
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.cbToBranch);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.chkBranch);
            this.panel1.Controls.Add(this.dtpDateFrom);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Location = new System.Drawing.Point(559, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(432, 61);
            this.panel1.TabIndex = 17;
            this.cbToBranch.AllowDrop = true;
            this.cbToBranch.AllowEmptyString = false;
            this.cbToBranch.AllowNonListItem = false;
            this.cbToBranch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbToBranch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbToBranch.AutoFocusToPreviousControl = true;
            this.cbToBranch.AutoFoucsToNextControl = true;
            this.cbToBranch.ControlCode = null;
            this.cbToBranch.ControlValue = null;
            this.cbToBranch.Enabled = false;
            this.cbToBranch.FormattingEnabled = true;
            this.cbToBranch.HasControlKeyPressed = false;
            this.cbToBranch.Location = new System.Drawing.Point(86, 32);
            this.cbToBranch.Name = "cbToBranch";
            this.cbToBranch.Size = new System.Drawing.Size(174, 23);
            this.cbToBranch.TabIndex = 79;
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(1, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 15);
            this.label5.TabIndex = 78;
            this.label5.Text = "From";
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(139, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 15);
            this.label4.TabIndex = 23;
            this.label4.Text = "To";
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(160, 7);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(100, 21);
            this.dtpTo.TabIndex = 22;
            this.chkBranch.AutoFoucsToNextControl = true;
            this.chkBranch.AutoSize = true;
            this.chkBranch.ControlCode = null;
            this.chkBranch.ControlValue = null;
            this.chkBranch.Location = new System.Drawing.Point(4, 33);
            this.chkBranch.Name = "chkBranch";
            this.chkBranch.Size = new System.Drawing.Size(65, 19);
            this.chkBranch.TabIndex = 70;
            this.chkBranch.Text = "Branch";
            this.chkBranch.UseVisualStyleBackColor = true;
            this.chkBranch.CheckedChanged += new EventHandler(this.chkBranch_CheckedChanged);
            this.dtpDateFrom.AutoFoucsToNextControl = true;
            this.dtpDateFrom.ControlCode = null;
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateFrom.Location = new System.Drawing.Point(38, 7);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(100, 21);
            this.dtpDateFrom.TabIndex = 21;
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Location = new System.Drawing.Point(374, 31);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(54, 23);
            this.btnShow.TabIndex = 20;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new EventHandler(this.btnShow_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(996, 448);
            this.Controls.Add(this.panel1);
            this.Name = "frmBranchTransferSummaryReport";
            this.Text = "Branch Transfer Summary";
            this.Controls.SetChildIndex(this.pnlOptions, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dtMaster).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
