/*
 * Loads a tax transaction summary through a stored procedure and shows it in a grid with a totals
 * row. Callers set the public filter fields before the form loads. Load and Refresh both run
 * generateReport, which fetches the data, binds it with an empty row appended, and fills that row
 * with totals. Options reopens the filter dialog with the current values, and double-click or
 * Enter opens the source voucher of the current row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using DevExpress.XtraPrinting;
using ZenbeVia.Windows.Forms;
using JalroNia.General.Classes;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmVATTransactionSummaryReport : ReportForm
    {
        /// <summary>
        /// Filter values sent to the stored procedure; the dates stay at DateTime.MinValue unless a
        /// caller sets them.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        public double VATPerc;
        public bool IsInput;
        /// <summary>
        /// Stays -1 unless a caller sets it; btnOptions_Click preselects a category only when the
        /// value is above zero.
        /// </summary>
        public int TaxcategoryID;
        /// <summary>
        /// Grid format string for the Amount and TaxAmount columns, taken from the global numeric
        /// setting.
        /// </summary>
        public string Decimalpoints;
        public string FormType;
        public bool Return;

        public  frmVATTransactionSummaryReport()
        {
            InitializeComponent();
            // Closes any form already open under this form's name before the new one is used, when
            // CloseFormIfOpened is set.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);

            MdiParent = ZenbeVia.General.objFrmMain; 

            btnRefresh.Click += btnRefresh_Click;
            btnOptions.Click += btnOptions_Click;

            dgvReport.CellDoubleClick += dgvReport_CellDoubleClick;
            dgvReport.KeyDown += dgvReport_KeyDown;

            VATPerc = 0;
            IsInput = false;
           
            TaxcategoryID = -1;
            Decimalpoints = ZenbeVia.General.GetNumericFormat();
            FormType = "frmVATTransactionSummaryReport";
            Return = false;
        }

        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter opens a voucher; other keys keep the grid's default behavior.
            if (e.KeyCode == Keys.Return)
            InvokeTransaction();
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }

        /// <summary>
        /// Opens the voucher behind the current row by reading its Type and Number cells, and
        /// swallows every exception so a bad row does nothing.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string Prefix, Number, Type, frm;
                string ReferenceNumber = "";
                ReferenceNumber = dgvReport.CurrentRow.Cells["Type"].FormattedValue.ToString();
                // The first word of the Type cell is the voucher type and the rest after the first
                // space is the form name, so "SI frmSales" gives Type "SI" and frm "frmSales".
                string[] ArrTemp = ReferenceNumber.Split(' ');
                Type = ArrTemp[0];
                frm = ReferenceNumber.Substring(ReferenceNumber.IndexOf(' ') + 1);
                // The Number cell is split the same way, so "INV 25" gives Prefix "INV" and Number
                // "25". The totals row holds "Total" with no space, so ArrTemp1[1] throws and the
                // catch ends the call silently.
                ReferenceNumber = dgvReport.CurrentRow.Cells["Number"].FormattedValue.ToString();
                string[] ArrTemp1 = ReferenceNumber.Split(' ');
                Prefix = ArrTemp1[0]; Number = ArrTemp1[1];

                // A zero or non-numeric number opens nothing.
                if (ZenbeVia.General.Val(Number) > 0)
                {
                    TransactionInvoker objTI = new TransactionInvoker();
                    objTI.VoucherForm = frm;
                    objTI.VoucherPrefix = Prefix;
                    objTI.VoucherType = Type;
                    objTI.VoucherNumber = Convert.ToInt64(Number);
                    objTI.ShowTransactionForm();
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Copies the current filters into the options dialog and shows it modally.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmVATTransactionSummaryReportDialog objdialog = new frmVATTransactionSummaryReportDialog();
            objdialog.dtpDateFrom.Value = FromDate;
            objdialog.dtpDateTo.Value = ToDate;
            objdialog.IsInput = IsInput;
            objdialog.VATPerc = VATPerc;

            // The category combo is refreshed before its value is set, so the saved ID can be
            // matched against loaded items.
            if (TaxcategoryID > 0)
            {
                objdialog.cbTaxCategory.RefreshTaxCategory();
                objdialog.cbTaxCategory.SelectedValue = TaxcategoryID;
                objdialog.chkTaxcategory.Checked = true;
            }

            objdialog.chkReturn.Checked = Return;
            objdialog.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        private void frmVATTransactionSummaryReport_Load(object sender, EventArgs e)
        {
            // Runs with the filter fields as the caller set them before the form was shown.
            generateReport();

            if (!IsInput)
            {
                this.Text = lblReportTitle.Text = "Tax Transaction Summary";
            }
            else
            {
                this.Text = lblReportTitle.Text = "Tax Input Transaction Summary";
            }
        }

        /// <summary>
        /// When the query returns no rows, nothing changes and the grid keeps whatever it showed
        /// before.
        /// </summary>
        private void generateReport()
        {
            DataSet ds = new DataSet();

            ds = getTaxReport();

            if (ds.Tables[0].Rows.Count > 0)
            {
                try
                {
                    // Clearing rows can fail while the grid is data-bound; the exception is
                    // ignored and the rebinding in ShowReport replaces the content anyway.
                    dgvReport.Rows.Clear();
                }
                catch (Exception e) { }

                ShowReport(ds);
                calculateSummary();
            }
        }

        /// <summary>
        /// Returns the DataSet whether or not it has rows; if the call throws, it returns the empty
        /// DataSet created at the start, which has no tables.
        /// </summary>
        private DataSet getTaxReport()
        {
            DataSet ds = new DataSet();
            try
            {
                // Name and value pairs for the procedure; BranchId comes from the global branch,
                // not from this form.
                object[,] ParArray ={
                                                {"@FromDate",FromDate},
                                                {"@ToDate",ToDate},
                                                {"@VATPerc",VATPerc},
                                                {"@BranchId",ZenbeVia.General.BRANCHID},
                                                {"@IsInput",IsInput},
                                                {"@FormType",FormType},
                                                {"@TaxCategoryId",TaxcategoryID},
                                                {"@Return",Return}
                                   };
                ds = DB.ExecuteQuery_SP("SP_TaxTransactionsSummary", ParArray);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return ds;
                }               
                return ds;
            }
            catch (Exception ex)
            {
                return ds;
            }

        }

        private void formatTaxReport()
        {
            dgvReport.ColumnCount = 13;
            dgvReport.Columns[0].Name = "sNo";
            dgvReport.Columns[0].Width = 40;
            dgvReport.Columns[1].Name = "TransDate";
            dgvReport.Columns[1].Width = 80;
            dgvReport.Columns[2].Name = "Type";
            dgvReport.Columns[2].Width = 100;
            dgvReport.Columns[3].Name = "Number";
            dgvReport.Columns[3].Width = 120;
            dgvReport.Columns[4].Name = "Ref_No";
            dgvReport.Columns[4].Width = 120;
            dgvReport.Columns[5].Name = "Ledger Code";
            dgvReport.Columns[5].Width = 100;
            if (IsInput)
            {
                dgvReport.Columns[6].Name = "Vendor Ledger";
                dgvReport.Columns[6].Width = 350;
            }
            else
            {
                dgvReport.Columns[6].Name = "Customer Ledger";
                dgvReport.Columns[6].Width = 350;
            }
            dgvReport.Columns[7].Name = "Tax Category";
            dgvReport.Columns[7].Width = 150;
            dgvReport.Columns[8].Name = "Description";
            dgvReport.Columns[8].Width = 220;
            dgvReport.Columns[9].Name = "Status";
            dgvReport.Columns[9].Visible = false;
            dgvReport.Columns[10].Name = "Amount";
            dgvReport.Columns[10].Width = 120;
            dgvReport.Columns[11].Name = "Tax Amount";
            dgvReport.Columns[11].Width = 120;
            dgvReport.Columns[12].Name = "TransDate";
            dgvReport.Columns[12].Width = 80;
        }

        private void ShowReport(DataSet ds)
        {
            // Binding replaces the grid's rows with the table's rows, so the blank row added next
            // also appears in the grid.
            dgvReport.DataSource = ds.Tables[0];

            DataRow dr = ds.Tables[0].NewRow();

            // Appends an empty data row that becomes the grid's last row; calculateSummary writes
            // its totals into it.
            ds.Tables[0].Rows.Add(dr);

            // Hides the Configure column returned by the procedure; SetColumnWiseTax reads it as
            // each row's Idno.
            dgvReport.Columns["Configure"].Visible = false;

            dgvReport.LoadGridViewDesignSettings();
        }

        /// <summary>
        /// Writes "Total" and the column sums into the last grid row, then sets alignment, number
        /// format and widths for the report columns.
        /// </summary>
        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                int index = 0;
                // With rows 0..n-1, index n-1 is the row ShowReport appended, so real data rows
                // stay untouched.
                index = dgvReport.Rows.Count - 1;

                dgvReport.Rows[index].Cells["Number"].Value = "Total";
                dgvReport.Rows[index].Cells["Amount"].Value = dgvReport.CalculateColumnSum("Amount").ToString();
                dgvReport.Rows[index].Cells["TaxAmount"].Value = dgvReport.CalculateColumnSum("TaxAmount").ToString();

                dgvReport.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["TaxAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvReport.Columns["Amount"].DefaultCellStyle.Format = Decimalpoints;
                dgvReport.Columns["TaxAmount"].DefaultCellStyle.Format = Decimalpoints;

                dgvReport.Columns["sNo"].Width = 60;
                dgvReport.Columns["Type"].Width = 100;
                dgvReport.Columns["Number"].Width = 100;
                dgvReport.Columns["TransDate"].Width = 105;
                dgvReport.Columns["Ref_No"].Width = 90;
                dgvReport.Columns["Customer Ledger"].Width = 300;
                dgvReport.Columns["TaxAmount"].Width = 120;
                dgvReport.Columns["Amount"].Width = 60;
                dgvReport.Columns["ledger"].Width = 300;

                // Saved grid layout settings are applied after the widths above, so stored user
                // settings can override them.
                dgvReport.LoadGridViewDesignSettings();
            }
        }

        /// <summary>
        /// Adds one column per tax rate row in dt, then fills each grid row's tax values from
        /// getVatAmount, matched by the Idno held in the Configure cell.
        /// </summary>
        private void SetColumnWiseTax(DataTable dt)
        {
            DataTable dt1 = new DataTable();
            try
            {
                DataView dv;
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dgvReport.Columns.Add("clmDetTax" + dt.Rows[i]["Idno"].ToString(), "Tax" + dt.Rows[i]["VAT_PERC"].ToString());
                        dgvReport.Columns["clmDetTax" + dt.Rows[i]["VAT_PERC"].ToString()].Width = 70;
                    }
                }

                dt1 = getVatAmount();

                dv = new DataView();

                for (int i = 0; i < dgvReport.Rows.Count; i++)
                {
                    // The empty-string prefix turns a missing cell value into "", and
                    // Convert.ToInt64 throws on that; the catch below stops the whole fill.
                    Int64 Idno = Convert.ToInt64("" + dgvReport["Configure", i].FormattedValue);

                    dv = dt1.DefaultView;
                    // The filter keeps only the tax rows for this grid row's Idno.
                    dv.RowFilter = "idno= " + Idno;
                    dt = dv.ToTable();

                    if (dt.Rows.Count > 0)
                    {
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            // The target column is found by the row's VATPerc, so a rate of 5
                            // writes to "clmDetTax5".
                            dgvReport.Rows[i].Cells["clmDetTax" + dt.Rows[j]["VATPerc"].ToString()].Value = dt.Rows[j]["Tax"].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void frmVATTransactionSummaryReport_Shown(object sender, EventArgs e)
        {
            // Shown runs after Load, so the last row here is the totals row, which is drawn in
            // bold.
            if (dgvReport.Rows.Count > 0) dgvReport.SetRowBold(dgvReport.Rows.Count - 1);

            // Codes that identify this report and grid, set once the form is visible.
            ReportCode = "RPTVATREEV";
            FormCode = "FRMVATTURSA";
            dgvReport.ControlCode = "DGPRPTVATREEV";
            dgvReport.GridViewCode = "DGVVATREEV";

            if (!IsInput)
            {
                this.Text = lblReportTitle.Text = "Tax Transaction Summary";
            }
            else
            {
                this.Text = lblReportTitle.Text = "Tax Input Transaction Summary";
            }
        }

        /// <summary>
        /// Runs a second procedure with the date, rate, branch and direction filters but without
        /// form type, category or return. Returns the first table, so a failed call that leaves the
        /// DataSet without tables throws here.
        /// </summary>
        private DataTable getVatAmount()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] ParArray ={
                                                {"@FromDate",FromDate},
                                                {"@ToDate",ToDate},
                                                {"@VATPerc",VATPerc},
                                                {"@BranchId",ZenbeVia.General.BRANCHID},
                                                {"@IsInput",IsInput}
            };
                ds = DB.ExecuteQuery_SP("SP_VatTransactionsSummaryVATValues", ParArray);

            }
            catch (Exception ex)
            {
            }
            return ds.Tables[0];
        }
    }
}
