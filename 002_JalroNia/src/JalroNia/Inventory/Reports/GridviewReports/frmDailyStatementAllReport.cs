/*
 * Builds a daily statement in a grid. For each voucher kind in a fixed sequence it runs a stored
 * procedure for the branch and date range. When rows come back it writes a blue bold heading, one
 * row per voucher and a bold total row. Loading and rendering share the form-level DataSet ds, the
 * current VoucherType and the gridRow cursor, so each load must be rendered before the next load
 * replaces ds. After all sections, two cash balance rows are appended; loading the form or
 * pressing Refresh rebuilds everything, and double-clicking a row opens the voucher behind it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmDailyStatementAllReport : ZenbeVia.Windows.Forms.ReportForm
    {

        #region variables
        /// <summary>
        /// The caller sets DateFrom and DateTo before the form loads; they feed every query, both
        /// balance rows and the title.
        /// </summary>
        public DateTime DateFrom;
        public DateTime DateTo;
        /// <summary>
        /// ShowReport overwrites this before each section's query. After a full run it still holds
        /// the last code used, and btnOptions_Click passes that code on.
        /// </summary>
        private string VoucherType = "";
        /// <summary>
        /// Holds only the most recent query result. The catch blocks in the loaders do not reset
        /// it, so a failed query leaves the earlier result in place.
        /// </summary>
        private System.Data.DataSet ds = new System.Data.DataSet();
        /// <summary>
        /// Index of the grid row that the next write targets. Each writer adds a row, writes at
        /// gridRow, then advances it, so the cursor must stay in step with the rows actually added.
        /// </summary>
        private int gridRow = 0;
        #endregion


        #region constructor
        /// <summary>
        /// Sets the report and grid codes and optionally closes an already open instance. It then
        /// docks the form in the main MDI window and wires the button and grid handlers.
        /// </summary>
        public frmDailyStatementAllReport()
        {
            InitializeComponent();
            ReportCode = "frmDailyStatementAllReport";
            dgvReport.ControlCode = "frmDailyStatementAllReport";
            dgvReport.GridViewCode = "dgvReport";

            //Check if the Forms are Opened within the scren area
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);

            //Keep this form on Top of the Application
            this.MdiParent = ZenbeVia.General.objFrmMain;

            // The Load handler is wired in InitializeComponent; only these three handlers are
            // wired here.
            btnOptions.Click += new EventHandler(btnOptions_Click);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }

        #endregion

        #region method

        /// <summary>
        /// Fires for any row, including headings, totals and balance rows. Those rows have no
        /// voucher number, so InvokeTransaction ends quietly in its catch.
        /// </summary>
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            InvokeTransaction();

        }

        /// <summary>
        /// Reads the voucher type, form and full number from the current row and hands them to
        /// TransactionInvoker to open that voucher.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string VoucherPrefix, VoucherNumber;
                // The local VoucherType hides the field, so opening a voucher leaves the section
                // code used by the report untouched.
                string VoucherType = "", VoucherForm, strVoucherNumber;

                VoucherType = dgvReport.CurrentRow.Cells["dgvtxtGrid3VoucherType"].FormattedValue.ToString();
                VoucherForm = dgvReport.CurrentRow.Cells["dgvtxtGrid3VoucherForm"].FormattedValue.ToString();
                strVoucherNumber = dgvReport.CurrentRow.Cells["dgvtxtGrid3VoucherNumber"].FormattedValue.ToString();
                // The full number is expected as a prefix, a space, then the number, so "SI 125"
                // gives prefix "SI" and number "125". An empty cell or a value without a space
                // makes Str[1] throw, and the catch swallows it.
                string[] Str = strVoucherNumber.Split(' ');
                VoucherPrefix = Str[0];
                VoucherNumber = Str[1];

                // A zero or non-numeric number part skips opening any form.
                if (ZenbeVia.General.Val(VoucherNumber) > 0)
                {
                    JalroNia.General.Classes.TransactionInvoker obj = new JalroNia.General.Classes.TransactionInvoker();
                    obj.VoucherForm = VoucherForm;
                    obj.VoucherPrefix = VoucherPrefix;
                    obj.VoucherType = VoucherType;
                    obj.VoucherNumber = Convert.ToInt64(VoucherNumber);
                    obj.ShowTransactionForm();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The cursor must be reset along with the rows. Otherwise the new report would start
        /// writing past the end of the cleared grid.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            gridRow = 0;
            dgvReport.Rows.Clear();
            generateReport();
        }

        /// <summary>
        /// Opens the options dialog modally, pre-filled with this form's dates and last section
        /// code. Nothing here reads values back from it.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmStatementSummary frm = new frmStatementSummary();
            frm.dtpDateFrom.Value = DateFrom;
            frm.dtpDateTo.Value = DateTo;
            frm.VoucherType = VoucherType;
            frm.ReportType = "FinanceStatementReport";
            frm.ShowDialog();
        }

        private void LoadReportData()
        {
            try
            {
                object[,] pValueArray ={
                                          {"@pBRANCH_ID",ZenbeVia.General.BRANCHID},
                                          {"@pDATE_FROM",DateFrom.Date},
                                          {"@pDATE_TO",DateTo.Date},
                                          {"@pVOUCHER_TYPE",VoucherType}
                    };

                ds = DB.ExecuteQuery_SP("SP_TRN_DAYBOOK_GREDVIEW_REPORT", pValueArray);
            }
            catch (Exception)
            {
            }
        }


        private void LoadAccReportData()
        {
            try
            {
                object[,] pValueArray ={
                                          {"@pBRANCH_ID",ZenbeVia.General.BRANCHID},
                                          {"@pDATE_FROM",DateFrom.Date},
                                          {"@pDATE_TO",DateTo.Date},
                                          {"@pACCOUNT_TYPE_CODE",VoucherType}
                    };

                ds = DB.ExecuteQuery_SP("SP_TRN_DAYBOOK_ACC_GREDVIEW_REPORT", pValueArray);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes the CASHONLY company balance at dt into the existing row at gridRow. It adds no
        /// row itself, so the caller must add one first. A non-negative amount goes to the Debit
        /// column with " CR"; a negative one goes to the Credit column with " DB". For example,
        /// -250 shows as 250 in the numeric format followed by " DB".
        /// </summary>
        private void SetBalanceAmount(DateTime dt, string Particulars)
        {
            double Amount = 0;
            try
            {
                object[,] pValueArray ={
                                          {"@pBRANCH_ID",ZenbeVia.General.BRANCHID},
                                          {"@pDATE",dt},
                                          {"@pACCOUNT_TYPE_CODE","CASHONLY"},
                    };

                Amount = ZenbeVia.General.Val(DB.ExecuteScalar_SP("FN_GET_COMPANY_BALANCE", pValueArray));

                dgvReport.Rows[gridRow].Cells["dgvcmbxGrid3Particulars"].Value = Particulars;

                if (Amount >= 0)
                    dgvReport.Rows[gridRow].Cells["dgvtxtGrid3Debit"].Value = Math.Abs(Amount).ToString(ZenbeVia.General.GetNumericFormat()).ToString() + " CR";
                else
                    dgvReport.Rows[gridRow].Cells["dgvtxtGrid3Credit"].Value = Math.Abs(Amount).ToString(ZenbeVia.General.GetNumericFormat()).ToString() + " DB";

                //Balance row bold
                dgvReport.Rows[gridRow].DefaultCellStyle.ForeColor = Color.Green;
                dgvReport.Rows[gridRow].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);

                // The cursor advances only when the query and writes succeed. A failure leaves it
                // on the same row.
                gridRow = gridRow + 1;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Renders every section, then adds the balance rows only if at least one section produced
        /// rows.
        /// </summary>
        private void generateReport()
        {
            //Call the Drawing Reports

            ShowReport();

            //Add Last two rows with balance
            if (this.dgvReport.Rows.Count > 0)
            {
                // Two rows are added and the cursor skips the first, leaving it blank as a spacer.
                // The opening balance lands on the second row, and a further row is added for the
                // closing balance.
                dgvReport.Rows.Add(2);
                gridRow = gridRow + 1;
                SetBalanceAmount(DateFrom.Date, "Opening Balance");
                dgvReport.Rows.Add();

                // The opening row is queried at DateFrom and the closing row at the day after
                // DateTo, so together they bracket the whole range including its last day.
                SetBalanceAmount(DateTo.Date.AddDays(1), "Balance");
            }
        }

        /// <summary>
        /// Renders ds.Tables[0] as a heading row named VoucherName, one row per record and a total
        /// row. Each row is added just before it is written at gridRow.
        /// </summary>
        private void SetReport(string VoucherName)
        {
            // Credit holds each record's VAT and DebitAmount sums it; Debit holds TOTAL_AMOUNT and
            // CreditAmount sums it; Total sums AMEND_AMOUNT; GrossTotal sums GROSS_AMOUNT.
            double Debit = 0;
            double DebitAmount = 0;
            double Total = 0;
            double CreditAmount = 0;
            double Credit = 0;
            double DiscountAmount = 0;
            double DiscountTotal = 0;
            double AmendAmount = 0;
            double GrossTotal = 0;

            try
            {
                dgvReport.Rows.Add();
                dgvReport.Rows[gridRow].Cells["dgvcmbxGrid3Particulars"].Value = VoucherName;


                //Heading row bold
                dgvReport.Rows[gridRow].DefaultCellStyle.ForeColor = Color.Blue;
                dgvReport.Rows[gridRow].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);

                //Increment the Grid Row            
                gridRow = gridRow + 1;

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgvReport.Rows.Add();
                    dgvReport.Rows[gridRow].Cells["dgvcmbxGrid3Particulars"].Value = ds.Tables[0].Rows[i]["PARTICULARS"].ToString();
                    dgvReport.Rows[gridRow].Cells["dgvtxtGrid3VoucherType"].Value = ds.Tables[0].Rows[i]["VOUCHER_TYPE"].ToString();
                    dgvReport.Rows[gridRow].Cells["dgvtxtGrid3VoucherForm"].Value = ds.Tables[0].Rows[i]["VOUCHER_FORM"].ToString();
                    dgvReport.Rows[gridRow].Cells["dgvtxtGrid3VoucherNumber"].Value = ds.Tables[0].Rows[i]["VOUCHER_FULL_NUMBER"].ToString();
                    // The gross amount is copied as the raw string from the query. The other
                    // amounts are formatted absolute values.
                    dgvReport.Rows[gridRow].Cells["dgvtxtGrid3GrossAmount"].Value = ds.Tables[0].Rows[i]["GROSS_AMOUNT"].ToString();

                    Credit = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["VAT_AMOUNT"].ToString());
                    // Math.Abs drops the sign from the display, so negative and positive VAT look
                    // the same in the row.
                    dgvReport.Rows[gridRow].Cells["dgvtxtGrid3VatAmount"].Value = Math.Abs(Credit).ToString(ZenbeVia.General.GetNumericFormat());

                    DiscountAmount = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["DISCOUNT_AMOUNT"].ToString());
                    dgvReport.Rows[gridRow].Cells["dgvtxtGrid3DiscountAmount"].Value = Math.Abs(DiscountAmount).ToString(ZenbeVia.General.GetNumericFormat());

                    Debit = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["TOTAL_AMOUNT"].ToString());
                    dgvReport.Rows[gridRow].Cells["dgvtxtGrid3NetAmount"].Value = Math.Abs(Debit).ToString(ZenbeVia.General.GetNumericFormat());

                    AmendAmount = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["AMEND_AMOUNT"].ToString());
                    dgvReport.Rows[gridRow].Cells["dgvtxtGrid3AmendAmount"].Value = Math.Abs(AmendAmount).ToString(ZenbeVia.General.GetNumericFormat());

                    gridRow = gridRow + 1;

                    //Let us keep track of Amount Total
                    Total = Total + AmendAmount;
                    // The totals add signed values and only the final total is shown as an
                    // absolute value. VAT of 10 and -4 therefore shows rows 10 and 4 but a total
                    // of 6.
                    GrossTotal = GrossTotal + ZenbeVia.General.Val(ds.Tables[0].Rows[i]["GROSS_AMOUNT"].ToString());
                    DebitAmount = DebitAmount + Credit;
                    DiscountTotal = DiscountTotal + DiscountAmount;
                    CreditAmount = CreditAmount + Debit;
                }

                dgvReport.Rows.Add();
                dgvReport.Rows[gridRow].Cells["dgvcmbxGrid3Particulars"].Value = "Total :";
                dgvReport.Rows[gridRow].Cells["dgvtxtGrid3GrossAmount"].Value = Math.Abs(GrossTotal).ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[gridRow].Cells["dgvtxtGrid3VatAmount"].Value = Math.Abs(DebitAmount).ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[gridRow].Cells["dgvtxtGrid3DiscountAmount"].Value = Math.Abs(DiscountTotal).ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[gridRow].Cells["dgvtxtGrid3NetAmount"].Value = Math.Abs(CreditAmount).ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[gridRow].Cells["dgvtxtGrid3AmendAmount"].Value = Math.Abs(Total).ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.SetRowBold(gridRow);
                gridRow = gridRow + 1;
            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// Runs the sections in a fixed order. Each section sets VoucherType, loads ds and renders
        /// only if rows came back. Inventory codes go through LoadReportData and account codes
        /// through LoadAccReportData.
        /// </summary>
        private void ShowReport()
        {

            #region Sales
            VoucherType = "SALES_INV";
            LoadReportData();
            if (ds.Tables[0].Rows.Count > 0)
                SetReport("SALES");
            #endregion

            #region Purchase
            VoucherType = "PURCHASE_INV";
            LoadReportData();
            if (ds.Tables[0].Rows.Count > 0)
                SetReport("PURCHASE");
            #endregion

            #region Sales Return
            VoucherType = "SALES_RET";
            LoadReportData();
            if (ds.Tables[0].Rows.Count > 0)
                SetReport("SALES RETURN");
            #endregion

            #region Purchase Return
            VoucherType = "PURCHASE_RET";
            LoadReportData();
            if (ds.Tables[0].Rows.Count > 0)
                SetReport("PURCHASE RETURN");
            #endregion


            #region Transfers
            // Transfer, damage and alteration sections appear only when IS_APP_GLOBAL is true.
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                VoucherType = "TRANSFERS";
                LoadReportData();
                if (ds.Tables[0].Rows.Count > 0)
                    SetReport("INVENTORY TRANSFER");

                VoucherType = "DAMAGE";
                LoadReportData();
                if (ds.Tables[0].Rows.Count > 0)
                    SetReport("INVENTORY DAMAGE");

                VoucherType = "ALTERATION";
                LoadReportData();
                if (ds.Tables[0].Rows.Count > 0)
                    SetReport("INVENTORY ALTERATION");
            }
            #endregion

         

            #region Receipt
            // Receipt, debit note and contra debit note are loaded one after another, each as its
            // own section with its own heading and total.
            VoucherType = "RECEIPT";
            LoadAccReportData();
            if (ds.Tables[0].Rows.Count > 0)
                SetReport("RECEIPT");

            VoucherType = "DEBITNOTE";
            LoadAccReportData();
            if (ds.Tables[0].Rows.Count > 0)
                SetReport("DEBIT NOTE");

            VoucherType = "CONTRADEBITNOTE";
            LoadAccReportData();
            if (ds.Tables[0].Rows.Count > 0)
                SetReport("CONTRA DEBIT NOTE");
            #endregion

            #region Payment
            VoucherType = "PAYMENT";
            LoadAccReportData();
            if (ds.Tables[0].Rows.Count > 0)
                SetReport("PAYMENT");

            VoucherType = "CREDITNOTE";
            LoadAccReportData();
            if (ds.Tables[0].Rows.Count > 0)
                SetReport("CREDIT NOTE");

            VoucherType = "CONTRACREDITNOTE";
            LoadAccReportData();
            if (ds.Tables[0].Rows.Count > 0)
                SetReport("CONTRA CREDIT NOTE");
            #endregion

            #region Journal
            VoucherType = "JOURNAL";
            LoadAccReportData();
            if (ds.Tables[0].Rows.Count > 0)
                SetReport("JOURNAL");
            #endregion

            #region Others
            // Opening balance vouchers and general contra entries come last, just before the two
            // cash balance rows.
            VoucherType = "OPENING_BALANCE";
            LoadAccReportData();
            if (ds.Tables[0].Rows.Count > 0)
                SetReport("OPENING BALANCE");

            VoucherType = "CONTRAGENERAL";
            LoadAccReportData();
            if (ds.Tables[0].Rows.Count > 0)
                SetReport("CONTRA");
            #endregion

        }

        #endregion

        #region Grid Settings
        /// <summary>
        /// Creates the twelve columns by index and names them. The rest of the form addresses cells
        /// only by these names, so a renamed column must be renamed everywhere.
        /// </summary>
        private void InitializeGrid()
        {

            dgvReport.ColumnCount = 12;

            dgvReport.Columns[0].Name = "dgvcmbxGrid3Particulars";
            dgvReport.Columns[0].Width = 100;

            dgvReport.Columns[1].Name = "dgvtxtGrid3VoucherType";
            dgvReport.Columns[1].Width = 70;

            dgvReport.Columns[2].Name = "dgvtxtGrid3VoucherForm";
            dgvReport.Columns[2].Width = 90;

            dgvReport.Columns[3].Name = "dgvtxtGrid3VoucherNumber";
            dgvReport.Columns[3].Width = 130;

            dgvReport.Columns[4].Name = "dgvtxtGrid3GrossAmount";
            dgvReport.Columns[4].Width = 100;

            dgvReport.Columns[5].Name = "dgvtxtGrid3VatAmount";
            dgvReport.Columns[5].Width = 80;

            dgvReport.Columns[6].Name = "dgvtxtGrid3DiscountAmount";
            dgvReport.Columns[6].Width = 80;

            dgvReport.Columns[7].Name = "dgvtxtGrid3NetAmount";
            dgvReport.Columns[7].Width = 80;

            dgvReport.Columns[8].Name = "dgvtxtGrid3AmendAmount";
            dgvReport.Columns[8].Width = 80;

            // This hidden column is never written in this form.
            dgvReport.Columns[9].Name = "dgvtxtGrid3Deleted";
            dgvReport.Columns[9].Width = 80;
            dgvReport.Columns[9].Visible = false;

            // Only SetBalanceAmount writes these two columns.
            dgvReport.Columns[10].Name = "dgvtxtGrid3Debit";
            dgvReport.Columns[11].Name = "dgvtxtGrid3Credit";

            //Heading Alignment
            dgvReport.Columns["dgvtxtGrid3GrossAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Only these four amount columns are right-aligned.
            dgvReport.Columns["dgvtxtGrid3VatAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["dgvtxtGrid3DiscountAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["dgvtxtGrid3NetAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        #endregion

        #region form events

        /// <summary>
        /// The grid must be built before generateReport, since every write looks columns up by
        /// name. The title shows both dates as yyyy-MM-dd.
        /// </summary>
        private void frmDailyStatementAllReport_Load(object sender, EventArgs e)
        {
            InitializeGrid();
            generateReport();
            lblReportTitle.Text = "Date From :" + DateFrom.ToString("yyyy-MM-dd") + " To :" + DateTo.ToString("yyyy-MM-dd");
        }

        #endregion

        #region Vriable

        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region "dispose"
        /// <summary>
        /// Disposes the designer components only when disposing, then lets the base form release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout for the title label and form size, and the wiring of the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmDailyStatementAllReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(826, 502);
            this.Name = "frmDailyStatementAllReport";
            this.Text = "frmDailyStatementAllReport";
            this.Load += new System.EventHandler(this.frmDailyStatementAllReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
