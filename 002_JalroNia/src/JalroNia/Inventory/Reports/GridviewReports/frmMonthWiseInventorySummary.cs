/*
 * Shows a month-wise inventory summary in the grid inherited from the base report form, loaded
 * once when the form opens and again on each Show click. getReport passes the branch, the date
 * range and three optional filters (sales route, party, warehouse) to the stored procedure
 * InventoryStatementmonthwise. ShowReport binds the first returned table, appends one blank row,
 * fills it with column totals and bolds it. Each filter is sent as -1 unless its checkbox is
 * ticked, and each checkbox enables or disables its combo.
 */
#region Using directives

using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using System.ComponentModel;

#endregion

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmMonthWiseInventorySummary : ZenbeVia.Windows.Forms.ReportForm2
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Button btnShow;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        public ZenleTo.AccLedgerCombo cbParty;
        public ZenbeVia.Windows.Forms.CheckBox ckbParty;
        public ZenleTo.WarehouseCombo cbWarehouse;
        public ZenbeVia.Windows.Forms.CheckBox ckbWarehouse;
        private ZenbeVia.Windows.Forms.Label label5;
        public ZenleTo.SalesRouteCombo cbSalesRoute;
        public ZenbeVia.Windows.Forms.CheckBox chkSalesRoute;

        public frmMonthWiseInventorySummary()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Rolls today back to day 1 of the current month: if today is day 17, it subtracts 16
            // days. The default range is therefore the month to date.
            dtpDateFrom.Value = DateTime.Today.Date.AddDays(-1 * (DateTime.Today.Day - 1));
            dtpTo.Value = DateTime.Today.Date;
            // Runs the report as soon as the form is built. The three filter boxes start unticked,
            // so the first load sends -1 for every filter.
            ShowReport();
        }

        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds an 11-by-2 array of parameter name and value pairs for the procedure. Item group,
        /// purchase group and item are always sent as fixed values. A ticked filter whose combo has
        /// no selection sends 0, not -1, because Convert.ToInt64 turns a null object into 0.
        /// </summary>
        private DataSet getReport()
        {
            DataSet ds = new DataSet();
            object[,] ProcParams = new object[11, 2] {{"@BranchID", ZenbeVia.General.BRANCHID},
                                                    { "@FromDate", dtpDateFrom.Value.Date},
                                                    { "@ToDate", dtpTo.Value.Date},
                                                    { "@GST", "GST"},
                                                    { "@SalesRouteID", chkSalesRoute.Checked ? Convert.ToInt64(cbSalesRoute.SelectedValue) : -1 },
                                                    { "@ItemGroupID", -1 },
                                                    { "@PurchaseGroupID", -1 },
                                                    { "@PartyID", ckbParty.Checked ? Convert.ToInt64(cbParty.SelectedValue) : -1 },
                                                    { "@ItemID", "" },
                                                    { "@WarehouseID", ckbWarehouse.Checked ? Convert.ToInt64(cbWarehouse.SelectedValue) : -1 },
                                                    { "@ReportType", "Summary"} };

            // Only the first table of the returned DataSet is read, by ShowReport.
            ds = ZenbeVia.DB.ExecuteQuery_SP("InventoryStatementmonthwise", ProcParams);
            return ds;
           
        }

        private void ShowReport()
        {
            // Looks up the grid's code from its GridviewIndex. It and the summary settings are set
            // on every run, before the data is bound.
            dgvReport.GridViewCode = ZenbeVia.General.GetGridViewCode(((int)dgvReport.GridviewIndex).ToString());
            ShowSummaryRow = true;
            dgvReport.RequiredColumnIndex = 1;

            DataSet ds = new DataSet();
            DateTime fromDate = dtpDateFrom.Value.Date;
            DateTime toDate = dtpTo.Value.Date;
            DataTable dt = new DataTable();
            
            lblReportTitle.Text = "";
            // Binds an empty table before the query runs, so rows from the previous run are
            // cleared while the new result loads.
            dgvReport.DataSource = dt;
            ds = getReport();
            dt = ds.Tables[0];
            
            // The title uses the dates read before the query, so it shows the range that was
            // actually sent.
            lblReportTitle.Text = "Collection for the period From " + fromDate.Date.ToShortDateString() + "  To  " + toDate.Date.ToShortDateString();

            // Appends an empty row that becomes the totals row below. Because of this row, the
            // table always has at least one row when the check below runs.
            dt.Rows.Add(dt.NewRow());
            if (dt.Rows.Count > 0)
            {
                ISFirsttime = true;
                // ISFirsttime is set just before SetDataTable. Both belong to the base form, which
                // uses them to bind the table to dgvReport.
                SetDataTable(dt);
                // Every column named from here on must exist in the procedure's output. The name
                // indexer returns null for an unknown column, so the property access would then
                // throw.
                dgvReport.Columns["OpeningUnits"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["OpeningValues"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["InUnits"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["InValues"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["OutUnits"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["OutValues"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["CloseUnits"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["CloseValues"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["PurUnits"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["PurValues"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["SRUnits"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["SRValues"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["CloseCompanyUnits"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["ItemName"].Width = 250;

                int lastrow = 0;
                // The last grid row is taken to be the blank row appended above.
                lastrow = dgvReport.Rows.Count - 1;
                // Each total is computed before its cell is written, while the totals row is still
                // empty, so the row adds nothing to its own sum. The "N" format adds group
                // separators and uses the culture's default number of decimals.
                dgvReport.Rows[lastrow].Cells["OpeningUnits"].Value = dgvReport.CalculateColumnSum("OpeningUnits").ToString("N");
                dgvReport.Rows[lastrow].Cells["OpeningValues"].Value = dgvReport.CalculateColumnSum("OpeningValues").ToString("N");
                dgvReport.Rows[lastrow].Cells["InUnits"].Value = dgvReport.CalculateColumnSum("InUnits").ToString("N");
                dgvReport.Rows[lastrow].Cells["InValues"].Value = dgvReport.CalculateColumnSum("InValues").ToString("N");
                dgvReport.Rows[lastrow].Cells["OutUnits"].Value = dgvReport.CalculateColumnSum("OutUnits").ToString("N");
                dgvReport.Rows[lastrow].Cells["OutValues"].Value = dgvReport.CalculateColumnSum("OutValues").ToString("N");
                dgvReport.Rows[lastrow].Cells["CloseUnits"].Value = dgvReport.CalculateColumnSum("CloseUnits").ToString("N");
                dgvReport.Rows[lastrow].Cells["CloseValues"].Value = dgvReport.CalculateColumnSum("CloseValues").ToString("N");
                dgvReport.Rows[lastrow].Cells["PurUnits"].Value = dgvReport.CalculateColumnSum("PurUnits").ToString("N");
                dgvReport.Rows[lastrow].Cells["PurValues"].Value = dgvReport.CalculateColumnSum("PurValues").ToString("N");
                dgvReport.Rows[lastrow].Cells["SRUnits"].Value = dgvReport.CalculateColumnSum("SRUnits").ToString("N");
                dgvReport.Rows[lastrow].Cells["SRValues"].Value = dgvReport.CalculateColumnSum("SRValues").ToString("N");
                dgvReport.Rows[lastrow].Cells["CloseCompanyUnits"].Value = dgvReport.CalculateColumnSum("CloseCompanyUnits").ToString("N");

                // Hands these columns to the base form's summary handling, which was turned on by
                // setting ShowSummaryRow earlier in this method.
                AddSummaryCols("OpeningUnits");
                AddSummaryCols("OpeningValues");
                AddSummaryCols("InUnits");
                AddSummaryCols("InValues");
                AddSummaryCols("OutUnits");
                AddSummaryCols("OutValues");
                AddSummaryCols("CloseUnits");
                AddSummaryCols("CloseValues");
                AddSummaryCols("PurUnits");
                AddSummaryCols("PurValues");
                AddSummaryCols("SRUnits");
                AddSummaryCols("SRValues");
                // Bolds the final row so the totals stand out from the item rows.
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
            }
            // Applies the saved grid design only after the widths and alignments above are set.
            dgvReport.LoadGridViewDesignSettings();
            SetupSearchBox();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        /// <summary>
        /// Keeps the party combo usable only while its box is ticked. The designer starts the combo
        /// disabled, matching the unticked box and the -1 sent for this filter.
        /// </summary>
        private void ckbParty_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbParty.Checked)
            {
                cbParty.Enabled = true;
            }
            else
            {
                cbParty.Enabled = false;
            }
        }

        /// <summary>
        /// Does the same for the sales route combo, which also starts disabled.
        /// </summary>
        private void chkSalesRoute_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesRoute.Checked)
            {
                cbSalesRoute.Enabled = true;
            }
            else
            {
                cbSalesRoute.Enabled = false;
            }
        }

        /// <summary>
        /// Does the same for the warehouse combo, which also starts disabled.
        /// </summary>
        private void ckbWarehouse_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbWarehouse.Checked)
            {
                cbWarehouse.Enabled = true;
            }
            else
            {
                cbWarehouse.Enabled = false;
            }
        }

        /// <summary>
        /// Disposes the designer's components container only on explicit disposal, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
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
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
            this.chkSalesRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.ckbWarehouse = new ZenbeVia.Windows.Forms.CheckBox();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.ckbParty = new ZenbeVia.Windows.Forms.CheckBox();
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnShow = new ZenbeVia.Windows.Forms.Button();
            this.pnlOptions.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(9, 7);
            // 
            // pnlOptions
            // 
            this.pnlOptions.Location = new System.Drawing.Point(1, 43);
            this.pnlOptions.Size = new System.Drawing.Size(864, 24);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cbSalesRoute);
            this.panel1.Controls.Add(this.chkSalesRoute);
            this.panel1.Controls.Add(this.cbWarehouse);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.ckbWarehouse);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.cbParty);
            this.panel1.Controls.Add(this.ckbParty);
            this.panel1.Controls.Add(this.dtpDateFrom);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Location = new System.Drawing.Point(559, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(432, 61);
            this.panel1.TabIndex = 17;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(1, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 15);
            this.label5.TabIndex = 78;
            this.label5.Text = "From";
            // 
            // cbSalesRoute
            // 
            this.cbSalesRoute.AllowDrop = true;
            this.cbSalesRoute.AllowEmptyString = true;
            this.cbSalesRoute.AllowNonListItem = false;
            this.cbSalesRoute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSalesRoute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSalesRoute.AutoFocusToPreviousControl = true;
            this.cbSalesRoute.AutoFoucsToNextControl = true;
            this.cbSalesRoute.ControlCode = null;
            this.cbSalesRoute.ControlValue = null;
            this.cbSalesRoute.Enabled = false;
            this.cbSalesRoute.FormattingEnabled = true;
            this.cbSalesRoute.HasControlKeyPressed = false;
            this.cbSalesRoute.Location = new System.Drawing.Point(325, 5);
            this.cbSalesRoute.Name = "cbSalesRoute";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(106, 23);
            this.cbSalesRoute.TabIndex = 77;
            // 
            // chkSalesRoute
            // 
            this.chkSalesRoute.AutoFoucsToNextControl = true;
            this.chkSalesRoute.AutoSize = true;
            this.chkSalesRoute.ControlCode = null;
            this.chkSalesRoute.ControlValue = null;
            this.chkSalesRoute.Location = new System.Drawing.Point(261, 7);
            this.chkSalesRoute.Name = "chkSalesRoute";
            this.chkSalesRoute.Size = new System.Drawing.Size(70, 19);
            this.chkSalesRoute.TabIndex = 76;
            this.chkSalesRoute.Text = "SalesRt";
            this.chkSalesRoute.UseVisualStyleBackColor = true;
            this.chkSalesRoute.CheckedChanged += new System.EventHandler(this.chkSalesRoute_CheckedChanged);
            // 
            // cbWarehouse
            // 
            this.cbWarehouse.AllowDrop = true;
            this.cbWarehouse.AllowEmptyString = true;
            this.cbWarehouse.AllowNonListItem = false;
            this.cbWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWarehouse.AutoFocusToPreviousControl = true;
            this.cbWarehouse.AutoFoucsToNextControl = true;
            this.cbWarehouse.ControlCode = null;
            this.cbWarehouse.ControlValue = null;
            this.cbWarehouse.Enabled = false;
            this.cbWarehouse.FormattingEnabled = true;
            this.cbWarehouse.HasControlKeyPressed = false;
            this.cbWarehouse.Location = new System.Drawing.Point(243, 31);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(128, 23);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
            this.cbWarehouse.TabIndex = 75;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(139, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 15);
            this.label4.TabIndex = 23;
            this.label4.Text = "To";
            // 
            // ckbWarehouse
            // 
            this.ckbWarehouse.AutoFoucsToNextControl = true;
            this.ckbWarehouse.AutoSize = true;
            this.ckbWarehouse.ControlCode = null;
            this.ckbWarehouse.ControlValue = null;
            this.ckbWarehouse.Location = new System.Drawing.Point(196, 34);
            this.ckbWarehouse.Name = "ckbWarehouse";
            this.ckbWarehouse.Size = new System.Drawing.Size(49, 19);
            this.ckbWarehouse.TabIndex = 74;
            this.ckbWarehouse.Text = "Loc.";
            this.ckbWarehouse.UseVisualStyleBackColor = true;
            this.ckbWarehouse.CheckedChanged += new System.EventHandler(this.ckbWarehouse_CheckedChanged);
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(160, 7);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(100, 21);
            this.dtpTo.TabIndex = 22;
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Customer;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.Enabled = false;
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.Location = new System.Drawing.Point(53, 31);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = "cbParty";
            this.cbParty.RefreshOnFocus = false;
            this.cbParty.Size = new System.Drawing.Size(141, 23);
            this.cbParty.TabIndex = 71;
            // 
            // ckbParty
            // 
            this.ckbParty.AutoFoucsToNextControl = true;
            this.ckbParty.AutoSize = true;
            this.ckbParty.ControlCode = null;
            this.ckbParty.ControlValue = null;
            this.ckbParty.Location = new System.Drawing.Point(4, 33);
            this.ckbParty.Name = "ckbParty";
            this.ckbParty.Size = new System.Drawing.Size(53, 19);
            this.ckbParty.TabIndex = 70;
            this.ckbParty.Text = "Party";
            this.ckbParty.UseVisualStyleBackColor = true;
            this.ckbParty.CheckedChanged += new System.EventHandler(this.ckbParty_CheckedChanged);
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.AutoFoucsToNextControl = true;
            this.dtpDateFrom.ControlCode = null;
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateFrom.Location = new System.Drawing.Point(38, 7);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(100, 21);
            this.dtpDateFrom.TabIndex = 21;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Location = new System.Drawing.Point(374, 31);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(54, 23);
            this.btnShow.TabIndex = 20;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // frmMonthWiseInventorySummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(996, 448);
            this.Controls.Add(this.panel1);
            this.Name = "frmMonthWiseInventorySummary";
            this.Text = "Month Wise Inventory Summary";
            this.Controls.SetChildIndex(this.pnlOptions, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
