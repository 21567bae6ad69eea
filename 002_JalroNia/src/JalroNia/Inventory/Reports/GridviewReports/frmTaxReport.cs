/*
 * Shows a sales or purchase tax register for a date range in a grid docked as an MDI child. On
 * load and on refresh, a stored procedure chosen from VoucherType, IsSummarized and ColumnWise is
 * run, its first table is bound to the grid with one blank row appended, and that last row is
 * filled with column totals. The caller must set the public fields before the form loads, because
 * the query parameters, grid layout key and window title are all read from them. In the detailed
 * view, a double-click or Enter on a row splits its "Voucher No" text and opens that transaction,
 * and the options button copies the current settings into frmTaxReportDialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace JalroNia.Inventory.Reports.GridviewReports {
    public class frmTaxReport : ZenbeVia.Windows.Forms.ReportForm {
        /// <summary>
        /// Expected to be "SALES" or "PURCHASE". It picks the stored procedure and the title, and
        /// it prefixes the grid layout and report codes, so a SALES summary stores its layout under
        /// "SALES_TaxReport_SUMM".
        /// </summary>
        public string VoucherType = "";
        public DateTime FromDate;
        public DateTime ToDate;
        public double VATPerc = 0;
        /// <summary>
        /// In this class it is only copied into the options dialog and is never added to the query
        /// parameters.
        /// </summary>
        public int TaxCategoryID = 0;
        /// <summary>
        /// True selects the grouped procedures and the SUMM grid layout, and also turns off voucher
        /// drill-down, since summary rows carry no voucher number.
        /// </summary>
        public bool IsSummarized = false;
        /// <summary>
        /// Only read when IsSummarized is true; the detailed query ignores it.
        /// </summary>
        public bool ColumnWise = false;
        private System.ComponentModel.IContainer components = null;
        public frmTaxReport() {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            // CloseOpenedForm receives this.Name, which InitializeComponent has just set to
            // "frmTaxReport", so this check has to stay after the designer call.
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);
            //Add any initialization after the InitializeComponent() call
            MdiParent = ZenbeVia.General.objFrmMain;
            // Handlers are attached here in code rather than in InitializeComponent; each one
            // attached here runs once per event as long as it is attached only once.
            btnRefresh.Click += btnRefresh_Click;
            btnOptions.Click += btnOptions_Click;
            dgvReport.CellDoubleClick += dgvReport_CellDoubleClick;
            dgvReport.KeyDown += dgvReport_KeyDown;
        }

        /// <summary>
        /// Enter works like a double-click, so the current row can be opened from the keyboard.
        /// </summary>
        private void dgvReport_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                InvokeTransaction();
            }
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            InvokeTransaction();
        }

        /// <summary>
        /// Works on dgvReport.CurrentRow, so it acts on the focused row whichever cell was clicked.
        /// </summary>
        private void InvokeTransaction() {
            try {
                // Drill-down is only tried in the detailed view.
                if (IsSummarized == false) {
                    string vnum, vprfx, vt, vf;
                    string no = "";
                    // The voucher text is split on spaces. For "AB 125": vt and vprfx both become
                    // "AB", vf becomes everything after the first space ("125"), and vnum becomes
                    // the second token ("125").
                    no = dgvReport.CurrentRow.Cells["Voucher No"].FormattedValue.ToString();
                    string[] tokens = no.Split(' ');
                    vt = tokens[0];
                    vf = no.Substring(no.IndexOf(' ') + 1);
                    // The same cell is read again, so sa matches tokens and vprfx always equals
                    // vt.
                    no = dgvReport.CurrentRow.Cells["Voucher No"].FormattedValue.ToString();
                    string[] sa = no.Split(' ');
                    vprfx = sa[0];
                    vnum = sa[1];
                    // A zero or non-numeric second token leaves Val at 0 or below, so rows such as
                    // the appended totals row, whose voucher cell is empty, open nothing.
                    if (ZenbeVia.General.Val(vnum) > 0) {
                        var vi = new JalroNia.General.Classes.TransactionInvoker();
                        vi.VoucherForm = vf;
                        vi.VoucherPrefix = vprfx;
                        vi.VoucherType = vt;
                        // Convert.ToInt64 requires vnum to be a plain integer string; the Val
                        // check above does not ensure that.
                        vi.VoucherNumber = Convert.ToInt64(vnum);
                        vi.ShowTransactionForm();
                    }
                }
            }
            catch (Exception ex) {
            }
        }

        /// <summary>
        /// Copies the report's current filters into a fresh modal dialog; the dialog result is not
        /// read here.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e) {
            var objfrmTaxReportDialog = new frmTaxReportDialog();
            objfrmTaxReportDialog.VoucherType = VoucherType;
            objfrmTaxReportDialog.dtpDateFrom.Value = FromDate;
            objfrmTaxReportDialog.dtpDateTo.Value = ToDate;
            objfrmTaxReportDialog.IsSummarized = IsSummarized;
            objfrmTaxReportDialog.TaxCategoryID = TaxCategoryID;
            // Only a real percentage (not -1) ticks the checkbox and enables and fills the text
            // box. For example, VATPerc 5 puts "5" in txtVatPercentage.
            if (VATPerc != -1) {
                objfrmTaxReportDialog.VATPerc = VATPerc;
                objfrmTaxReportDialog.chkVATPerc.Checked = true;
                objfrmTaxReportDialog.txtVatPercentage.Enabled = true;
                objfrmTaxReportDialog.txtVatPercentage.Text = System.Convert.ToString(VATPerc);
            }

            objfrmTaxReportDialog.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e) {
            generateReport();
        }

        /// <summary>
        /// The report is built before the title is set, so the query uses whatever fields the
        /// caller set before showing the form.
        /// </summary>
        private void frmTaxReport_Load(object sender, EventArgs e) {
            generateReport();
            if (VoucherType == "SALES") {
                lblReportTitle.Text = Text = "Sales Date From " + FromDate.ToShortDateString() + " To " + ToDate.ToShortDateString();
            }
            else if (VoucherType == "PURCHASE") {
                lblReportTitle.Text = Text = "Purchase Date From " + FromDate.ToShortDateString() + " To " + ToDate.ToShortDateString();
            }
        }

        /// <summary>
        /// Replaces the grid's DataSource on each run, so refresh rebuilds the grid from scratch
        /// rather than adding rows to it.
        /// </summary>
        private void generateReport() {
            var ds = new DataSet();
            // getTaxReport returns a DataSet with no tables when VoucherType is neither "SALES"
            // nor "PURCHASE", so Tables[0] needs one of those two values.
            ds = getTaxReport();
            var dt = ds.Tables[0];
            dt.Rows.Add(dt.NewRow()); // empty row should be added to avoid row never added updatation, since we using direct datasource here it should be done
            dgvReport.DataSource = ds.Tables[0];
            // Must run after binding, because it writes into the last grid row, which is the blank
            // row just added.
            ShowTotal();
        }

        /// <summary>
        /// Writes totals into the last grid row, the blank one added by generateReport. The columns
        /// named here must exist in the table returned by the chosen procedure, or the Cells lookup
        /// fails.
        /// </summary>
        private void ShowTotal() {
            if (IsSummarized) {
                // Each sum is formatted with the application's numeric format before being stored
                // as text in the totals row.
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Taxable Amount"].Value = dgvReport.CalculateColumnSum("Taxable Amount").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["LST Amount"].Value = dgvReport.CalculateColumnSum("LST Amount").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["CST Amount"].Value = dgvReport.CalculateColumnSum("CST Amount").ToString(ZenbeVia.General.GetNumericFormat());
                // GridViewCode has to be set before LoadGridViewDesignSettings below, which reads
                // it to pick the saved layout for this mode and voucher type.
                dgvReport.GridViewCode = VoucherType + "_TaxReport_SUMM";
            }
            else {
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Taxable Amount"].Value = dgvReport.CalculateColumnSum("Taxable Amount").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Tax Amount"].Value = dgvReport.CalculateColumnSum("Tax Amount").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["LST %"].Value = dgvReport.CalculateColumnSum("LST %").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["LST Amount"].Value = dgvReport.CalculateColumnSum("LST Amount").ToString(ZenbeVia.General.GetNumericFormat());
                // In the detailed view the CST total is always shown as the literal "0.00" rather
                // than a computed sum.
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["CST Amount"].Value = "0.00";
                dgvReport.GridViewCode = VoucherType + "_TaxReport_DTLS";
            }

            // Bolds the totals row. frmTaxReport_Shown bolds the same row again once the form is
            // visible.
            dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
            dgvReport.LoadGridViewDesignSettings();
        }

        /// <summary>
        /// Picks one of six procedures. Summarized with ColumnWise gives the _COL_ variants,
        /// summarized without it gives the plain combined variants, and detailed gives the DTLS or
        /// plain sales procedure. All six receive the same four parameters.
        /// </summary>
        private DataSet getTaxReport() {
            var ds = new DataSet();
            // The branch comes from the shared application state, so each report is limited to the
            // current branch.
            var parameters = new object[,] { { "@FROMDATE", FromDate }, { "@TODATE", ToDate }, { "@VATPERCENTAGE", VATPerc }, { "@BRANCHID", ZenbeVia.General.BRANCHID } };
            if (IsSummarized) {
                if (ColumnWise) {
                    if (VoucherType == "PURCHASE")
                        ds = ZenbeVia.DB.ExecuteQuery_SP("RPT_PURCHASETAXREGISTER_COL_COMBINED_SUMM_NEW", parameters);
                    else if (VoucherType == "SALES")
                        ds = ZenbeVia.DB.ExecuteQuery_SP("RPT_SELECT_SALES_REPORT__SALES_COL_COMBINED", parameters);
                }
                else {
                    if (VoucherType == "PURCHASE")
                        ds = ZenbeVia.DB.ExecuteQuery_SP("RPT_PURCHASETAXREGISTER_COMBINED_SUMM_NEW", parameters);
                    else if (VoucherType == "SALES")
                        ds = ZenbeVia.DB.ExecuteQuery_SP("RPT_SELECT_SALES_REPORT__SALES_COMBINED", parameters);
                }
            }
            else {
                if (VoucherType == "PURCHASE")
                    ds = ZenbeVia.DB.ExecuteQuery_SP("RPT_PURCHASETAXREGISTER_COMBINED_DTLS", parameters);
                else if (VoucherType == "SALES")
                    ds = ZenbeVia.DB.ExecuteQuery_SP("RPT_SELECT_SALES_REPORT__SALES", parameters);
            }

            // Returns the empty DataSet built above when no branch matched.
            return ds;
        }

        private void formatTaxReport() {
            if (IsSummarized == false) {
                dgvReport.ColumnCount = 14;
                dgvReport.Columns[0].Name = "Date";
                dgvReport.Columns[0].Width = 80;

                dgvReport.Columns[1].Name = "Name";
                dgvReport.Columns[1].Width = 150;
                dgvReport.Columns[2].Name = "TIN No";
                dgvReport.Columns[2].Width = 100;
                dgvReport.Columns[3].Name = "Bill Number";
                dgvReport.Columns[3].Width = 100;
                dgvReport.Columns[4].Name = "%";
                dgvReport.Columns[4].Width = 40;
                dgvReport.Columns[5].Name = "Amount";
                dgvReport.Columns[5].Width = 50;
                dgvReport.Columns[6].Name = "Tax";
                dgvReport.Columns[6].Width = 40;
                dgvReport.Columns[7].Name = "Taxable Amount";
                dgvReport.Columns[7].Width = 80;
                dgvReport.Columns[8].Name = "LST %";
                dgvReport.Columns[8].Width = 60;
                dgvReport.Columns[9].Name = "LST";
                dgvReport.Columns[9].Width = 80;
                dgvReport.Columns[10].Name = "CST %";
                dgvReport.Columns[10].Width = 40;
                dgvReport.Columns[11].Name = "CST";
                dgvReport.Columns[11].Width = 70;
                dgvReport.Columns[12].Name = "LEDRID";
                dgvReport.Columns[12].Width = 80;
                dgvReport.Columns[13].Name = "Tax Category ID";
                dgvReport.Columns[13].Visible = false;
            }
            else
            {
                dgvReport.ColumnCount = 9;
                dgvReport.Columns[0].Name = "Date";
                dgvReport.Columns[0].Width = 80;
                dgvReport.Columns[1].Name = "Tax %";
                dgvReport.Columns[1].Width = 70;
                dgvReport.Columns[2].Name = "Tax Amount";
                dgvReport.Columns[2].Width = 70;
                dgvReport.Columns[3].Name = "Taxable Amount";
                dgvReport.Columns[3].Width = 50;
                dgvReport.Columns[4].Name = "Entries";
                dgvReport.Columns[5].Width = 40;
                dgvReport.Columns[5].Name = "LST Amount";
                dgvReport.Columns[5].Width = 80;
                dgvReport.Columns[6].Name = "CST Amount";
                dgvReport.Columns[7].Width = 60;
                dgvReport.Columns[7].Name = "LST %";
                dgvReport.Columns[7].Width = 80;
                dgvReport.Columns[8].Name = "Tax Category ID";
                dgvReport.Columns[8].Visible = false;
            }
        }

        private void ShowReport(DataSet ds) {
            int i = 0;
            if (IsSummarized) {
                for (int k = 0, loopTo = ds.Tables[0].Rows.Count - 1; k <= loopTo; k++) {
                    dgvReport.Rows.Add();
                    dgvReport.Rows[i].Cells[0].Value = Convert.ToDateTime(ds.Tables[0].Rows[k]["Date"].ToString()).ToString(ZenbeVia.General.GetDateFormat());
                    dgvReport.Rows[i].Cells[1].Value = ds.Tables[0].Rows[k]["Tax %"].ToString();
                    dgvReport.Rows[i].Cells[2].Value = ds.Tables[0].Rows[k]["Tax Category ID"].ToString();
                    dgvReport.Rows[i].Cells[3].Value = ds.Tables[0].Rows[k]["Reference Type"].ToString();
                    dgvReport.Rows[i].Cells[4].Value = Convert.ToDouble(" " + ds.Tables[0].Rows[k]["Taxable Amount"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[i].Cells[5].Value = Convert.ToDouble(" " + ds.Tables[0].Rows[k]["LST Amount"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[i].Cells[6].Value = Convert.ToDouble(" " + ds.Tables[0].Rows[k]["CST Amount"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[i].Cells[7].Value = Convert.ToDouble(" " + ds.Tables[0].Rows[k]["TAX AMOUNT"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    if (ColumnWise)
                        dgvReport.Rows[i].Cells[8].Value = ds.Tables[0].Rows[k]["DETAILS"].ToString();
                    else
                        dgvReport.Rows[i].Cells[8].Value = "";
                    i += 1;
                }
            }
            else {
                for (int h = 0, loopTo1 = ds.Tables[0].Rows.Count - 1; h <= loopTo1; h++) {
                    dgvReport.Rows.Add();
                    dgvReport.Rows[i].Cells[0].Value = Convert.ToDateTime(ds.Tables[0].Rows[h]["Date"].ToString()).ToString(ZenbeVia.General.GetDateFormat());
                    dgvReport.Rows[i].Cells[1].Value = ds.Tables[0].Rows[h]["Name"].ToString();
                    dgvReport.Rows[i].Cells[2].Value = ds.Tables[0].Rows[h]["TIN No"].ToString();
                    dgvReport.Rows[i].Cells[3].Value = ds.Tables[0].Rows[h]["Bill No"].ToString();
                    dgvReport.Rows[i].Cells[4].Value = ds.Tables[0].Rows[h]["VAT Percentage"].ToString();
                    dgvReport.Rows[i].Cells[5].Value = ds.Tables[0].Rows[h]["Amount"].ToString();
                    dgvReport.Rows[i].Cells[6].Value = Convert.ToDouble(" " + ds.Tables[0].Rows[h]["VAT Amount"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[i].Cells[7].Value = Convert.ToDouble(" " + ds.Tables[0].Rows[h]["TAX AMOUNT"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[i].Cells[8].Value = Convert.ToDouble(" " + ds.Tables[0].Rows[h]["LST PERCENTAGE"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[i].Cells[9].Value = Convert.ToDouble(" " + ds.Tables[0].Rows[h]["LST AMOUNT"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[i].Cells[10].Value = ds.Tables[0].Rows[h]["CST PERCENTAGE"].ToString();
                    dgvReport.Rows[i].Cells[11].Value = ds.Tables[0].Rows[h]["CST AMOUNT"].ToString();
                    dgvReport.Rows[i].Cells[12].Value = ds.Tables[0].Rows[h]["ledrid"].ToString();
                    dgvReport.Rows[i].Cells[13].Value = ds.Tables[0].Rows[h]["Tax Catgory ID"].ToString();
                    i += 1;
                }
            }
        }

        private void calculateSummary() {
            if (dgvReport.Rows.Count > 0) {
                dgvReport.Rows.Add(2);
                int rowID = dgvReport.Rows.Count - 1;
                dgvReport.Rows[rowID].Cells[3].Value = "T O T A L : ";
                dgvReport.Rows[rowID].Cells["Taxable Amount"].Value = dgvReport.CalculateColumnSum("Taxable Amount").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[rowID].Cells["Tax Amount"].Value = dgvReport.CalculateColumnSum("Tax Amount").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[rowID].Cells["LST Amount"].Value = dgvReport.CalculateColumnSum("LST Amount").ToString(ZenbeVia.General.GetNumericFormat());
                if (ColumnWise) {
                    if (IsSummarized) {
                        if (dgvReport.Columns.Count > 7) {
                            for (int columnIndex = 7; columnIndex < dgvReport.Columns.Count; columnIndex++) {
                                dgvReport.Rows[rowID].Cells[columnIndex].Value = dgvReport.CalculateColumnSum(columnIndex).ToString(ZenbeVia.General.GetNumericFormat());
                            }
                        }
                    }
                    else // Detailed
                    {
                        if (dgvReport.Columns.Count > 13) {
                            for (int columnIndex = 13; columnIndex < dgvReport.Columns.Count; columnIndex++) {
                                dgvReport.Rows[rowID].Cells[columnIndex].Value = dgvReport.CalculateColumnSum(columnIndex).ToString(ZenbeVia.General.GetNumericFormat());
                            }
                        }
                    }
                }
            }
        }

        private void SetColumnWiseTax(DataTable dt) {
            var dtTax = new DataTable();
            try {
                DataView dv;
                if (dt.Rows.Count > 0) {
                    for (int i = 0, loopTo = dt.Rows.Count - 1; i <= loopTo; i++) {
                        dgvReport.Columns.Add("LST " + dt.Rows[i]["Tax Category"].ToString(), "LST " + dt.Rows[i]["Group Name"].ToString());
                        dgvReport.Columns["LST " + dt.Rows[i]["Tax Category"].ToString()].Width = 70;
                    }
                }

                dtTax = getVatAmount();
                dv = new DataView();
                for (int i = 0, loopTo1 = dgvReport.Rows.Count - 1; i <= loopTo1; i++) {
                    long ledgerID = Convert.ToInt64(" " + dgvReport.Rows[i].Cells["ledrid"].FormattedValue?.ToString());
                    dv = dtTax.DefaultView;
                    dv.RowFilter = "ledrid = " + ledgerID;
                    dt = dv.ToTable();
                    if (dt.Rows.Count > 0) {
                        for (int j = 0, loopTo2 = dt.Rows.Count - 1; j <= loopTo2; j++) {
                            dgvReport.Rows[i].Cells["LST " + dt.Rows[j]["GROUP NAME"].ToString()].Value = dt.Rows[j]["TAX AMOUNT"].ToString();
                        }
                    }
                }
            }
            catch(Exception ex) {
            }
        }

        /// <summary>
        /// Runs after Load, so the rows are already bound when this handler marks the last one
        /// bold.
        /// </summary>
        private void frmTaxReport_Shown(object sender, EventArgs e) {
            if (dgvReport.Rows.Count > 0)
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
            // ReportCode and FormCode share the same key, for example "PURCHASE_TAXREPORT". Unlike
            // the grid layout key, it does not depend on IsSummarized.
            ReportCode = VoucherType + "_TAXREPORT";
            FormCode = VoucherType + "_TAXREPORT";
            if (VoucherType == "SALES") {
                // Sets the same title as frmTaxReport_Load, so both handlers produce an identical
                // caption from the same fields.
                lblReportTitle.Text = Text = "Sales Date From " + FromDate.ToShortDateString() + " To " + ToDate.ToShortDateString();
            }
            else if (VoucherType == "PURCHASE") {
                lblReportTitle.Text = Text = "Purchase Date From " + FromDate.ToShortDateString() + " To " + ToDate.ToShortDateString();
            }
        }

        private DataTable getVatAmount() {
            var ds = new DataSet();
            try {
                var parameters = new object[,] { { "@FROMDATE", FromDate }, { "@TODATE", ToDate }, { "@VATPERCENTAGE", VATPerc }, { "@BRANCHID", ZenbeVia.General.BRANCHID }, { "@VOUCHERTYPE", VoucherType } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("RPT_TAX_PIVOT", parameters);
            }
            catch (Exception ex) {
            }

            return ds.Tables[0];
        }

        #region "Windows Form Designer generated code "

        // Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing) {
            // components stays null unless the designer adds components to it, so the null check
            // prevents an exception during disposal.
            if (disposing && components != null) {
                components.Dispose();
            }

            // The base ReportForm is disposed in every case, whether or not disposing is true.
            base.Dispose(disposing);
        }
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.

        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmTaxReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7.0F, 15.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 457);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmTaxReport";
            this.Text = "Tax Report";
            this.Load += new System.EventHandler(frmTaxReport_Load);
            this.Shown += new System.EventHandler(frmTaxReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
