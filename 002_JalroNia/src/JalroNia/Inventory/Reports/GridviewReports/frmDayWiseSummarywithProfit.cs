/*
 * Shows one day's invoice, return, settlement and discount amounts in a grid. The data comes from
 * a stored procedure for the chosen date and the current global branch. When the form is shown,
 * GenerateReport either binds the single result table and fills an appended blank row with column
 * sums, or, if ShowSR is set, builds a sectioned table of invoice and sales-return blocks with
 * section totals and a net total. Callers set Date, TransactionTimeProfit and ShowSR before
 * showing the form. Double-clicking a row or pressing Enter on it opens its voucher, using the
 * hidden VoucherPrefix and Account_ID cells.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using JalroNia.General.Classes;
namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmDayWiseSummarywithProfit : ZenbeVia.Windows.Forms.ReportForm
    {
        public DateTime Date = ZenbeVia.General.FINANCIALPERIODFROM;
        public long BranchID = -1;
        public bool TransactionTimeProfit = false;
        /// <summary>
        /// Picks the path in GenerateReport: false gives one flat table with a sums row, true gives
        /// the sectioned invoice and sales-return layout.
        /// </summary>
        public bool ShowSR = false;
        private System.ComponentModel.IContainer components = null;

        public frmDayWiseSummarywithProfit()
        {
            InitializeComponent();
            // The open-form check runs both before and after the form is attached to the main MDI
            // parent, each time with this form's Name.
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);
            this.MdiParent = ZenbeVia.General.objFrmMain;
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);

            // The same code is given to the report and to both grid codes; the grid later loads
            // its saved design settings in GenerateReport.
            ReportCode = "MM034";
            dgvReport.ControlCode = "MM034";
            dgvReport.GridViewCode = "MM034";

            // Mouse double-click and the Enter key both lead to InvokeTransaction, so the two ways
            // of opening a voucher behave the same.
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);

        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }

        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                InvokeTransaction();
        }

        /// <summary>
        /// Reads the current row's VoucherPrefix cell as "type form..." and its Account_ID cell as
        /// "prefix number", then opens that voucher. For example, "A B C" gives type "A" and form
        /// "B C", and "X 12" gives prefix "X" and number 12. Header, total and blank rows have
        /// empty cells, so wordsNo[1] throws and the catch ends the call with nothing shown.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string prefix, number, type, sForm;
                string str = "";
                str = dgvReport.CurrentRow.Cells["VoucherPrefix"].FormattedValue.ToString();

                string[] words = str.Split(' ');
                type = words[0];
                // If the text has no space, IndexOf returns -1, so sForm becomes the whole string,
                // the same text as type.
                sForm = str.Substring(str.IndexOf(' ') + 1);

                str = dgvReport.CurrentRow.Cells["Account_ID"].FormattedValue.ToString();
                string[] wordsNo = str.Split(' ');
                prefix = wordsNo[0];
                number = wordsNo[1];

                // Only numbers that Val reads as greater than zero open a voucher; zero or
                // non-numeric text does nothing.
                if (ZenbeVia.General.Val(number) > 0)
                {
                    TransactionInvoker trnObj = new TransactionInvoker();
                    trnObj.VoucherForm = sForm;
                    trnObj.VoucherPrefix = prefix;
                    trnObj.VoucherType = type;
                    trnObj.VoucherNumber = Convert.ToInt64(number);
                    trnObj.ShowTransactionForm();
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Clearing DataSource first matters on the flat path: it binds only when rows come back,
        /// so an empty result would otherwise leave the previous day's data on screen.
        /// </summary>
        void btnRefresh_Click(object sender, EventArgs e)
        {
            dgvReport.DataSource = null;
            GenerateReport();
        }
        /// <summary>
        /// Returns the procedure's DataSet as is. Only Tables[0] is read by the caller, and the
        /// title label is set here as a side effect.
        /// </summary>
        private DataSet GetReport()
        {
            DataSet dsReport = new DataSet();
            // The query always uses the branch from ZenbeVia.General.BRANCHID and
            // replaces whatever value was assigned to BranchID before.
            BranchID = ZenbeVia.General.BRANCHID;
            object[,] SQLParamaters = {  {"@Invoice_Date",Date},
                                             {"@Branch_ID",BranchID},
                                             {"@TransactionTimeProfit",TransactionTimeProfit}
                                      };

            dsReport = ZenbeVia.DB.ExecuteQuery_SP("Inv_mm_DayWiseSummaryWithProfit_Frm_Billingdt", SQLParamaters);
            lblReportTitle.Text = "Date: " + Date.ToShortDateString();
            return dsReport;
        }

        /// <summary>
        /// Same parameters as GetReport but a different procedure, whose DataSet must hold two
        /// tables. GenerateReportWithSR reads Tables[0] as the invoice block and Tables[1] as the
        /// sales-return block.
        /// </summary>
        private DataSet GetReportWithSR()
        {
            DataSet dsReport = new DataSet();
            BranchID = ZenbeVia.General.BRANCHID;
            object[,] SQLParamaters = {  {"@Invoice_Date",Date},
                                             {"@Branch_ID",BranchID},
                                             {"@TransactionTimeProfit",TransactionTimeProfit}
                                      };

            dsReport = ZenbeVia.DB.ExecuteQuery_SP("Inv_mm_DayWiseSummaryWithProfit_Frm_BillingSRdt", SQLParamaters);
            lblReportTitle.Text = "Date: " + Date.ToShortDateString();
            return dsReport;
        }
        /// <summary>
        /// Only the ShowSR path catches errors and shows them in a message box; an exception on the
        /// flat path passes to the Shown handler.
        /// </summary>
        private void GenerateReport()
        {
            if (ShowSR)
            {
                try
                {
                    GenerateReportWithSR();

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                DataSet dsReport = new DataSet();
                dsReport = GetReport();
                if (dsReport.Tables[0].Rows.Count > 0)
                {
                    dgvReport.DataSource = dsReport.Tables[0];
                    // The blank row is added to the bound table last, so it becomes the final grid
                    // row that CalculateSummary fills with sums.
                    DataRow NewRow = dsReport.Tables[0].NewRow();
                    dsReport.Tables[0].Rows.Add(NewRow);
                    CalculateSummary();
                }

            }

            // Runs on both paths, even when nothing was bound, after DataSource has been set.
            dgvReport.LoadGridViewDesignSettings();

            WindowState = FormWindowState.Maximized;

        }
        /// <summary>
        /// Builds the output as an INVOICE header, the invoice rows, a TOTAL row, then a SALES
        /// RETURN header, the return rows, a TOTAL row, a blank row and NET TOTAL. RS stores the
        /// row count right after each header or total is added, so each entry minus one is that
        /// row's zero-based index. Example: 3 invoice rows and 2 return rows give RS = 1, 5, 6, 9,
        /// 11, so rows 0, 4, 5, 8 and 10 are bolded.
        /// </summary>
        private void GenerateReportWithSR()
        {
            DataSet dsReport = new DataSet();
            dsReport = GetReportWithSR();
            List<int> RS = new List<int>();
            double profitPercent = 0, increase = 0, decrease = 0, Rincrease = 0, Rdecrease = 0, Sincrease = 0, Sdecrease = 0, Discount = 0;
            double _profitPercent = 0, _increase = 0, _decrease = 0, _Rincrease = 0, _Rdecrease = 0, _Sincrease = 0, _Sdecrease = 0, _Discount = 0;
            double __profitPercent = 0;
            DataTable dtResult = null;
            // With both tables empty the method returns before binding, leaving whatever
            // DataSource was, which is null after a Refresh.
            if (dsReport.Tables[0].Rows.Count == 0 && dsReport.Tables[1].Rows.Count == 0)
                return;

            if (dsReport.Tables[0].Rows.Count > 0)
            {
                // Clone copies the schema only, so header, detail and total rows all share the
                // procedure's column names. When the invoice table is empty, the schema comes from
                // Tables[1] further down.
                dtResult = dsReport.Tables[0].Clone();
                profitPercent = 0;
                // Each sum parses the cell's string form with double.Parse, so a null cell (which
                // gives "") throws FormatException. GenerateReport catches it and shows the
                // message.
                increase = dsReport.Tables[0].AsEnumerable().Sum(x => double.Parse(x["Invoice - Increase"].ToString()));
                decrease = dsReport.Tables[0].AsEnumerable().Sum(x => double.Parse(x["Invoice - Decrease"].ToString()));
                Rincrease = dsReport.Tables[0].AsEnumerable().Sum(x => double.Parse(x["Return - Increase"].ToString()));
                Rdecrease = dsReport.Tables[0].AsEnumerable().Sum(x => double.Parse(x["Return - Decrease"].ToString()));
                Sincrease = dsReport.Tables[0].AsEnumerable().Sum(x => double.Parse(x["Settlement - Increase"].ToString()));
                Sdecrease = dsReport.Tables[0].AsEnumerable().Sum(x => double.Parse(x["Settlement - Decrease"].ToString()));
                Discount = dsReport.Tables[0].AsEnumerable().Sum(x => double.Parse(x["Discount"].ToString()));
                DataRow AC = dtResult.NewRow();
                AC["Account Description"] = "INVOICE".ToUpper();
                dtResult.Rows.Add(AC);
                RS.Add(dtResult.Rows.Count);
                // Merge copies the detail rows into dtResult after the header row just added.
                dtResult.Merge(dsReport.Tables[0]);
                DataRow total1 = dtResult.NewRow();
                total1["Account Description"] = "TOTAL ";
                // Totals are written as strings made with GetNumericFormat, not as raw doubles.
                total1["Invoice - Increase"] = increase.ToString(ZenbeVia.General.GetNumericFormat());
                total1["Invoice - Decrease"] = decrease.ToString(ZenbeVia.General.GetNumericFormat());
                total1["Return - Increase"] = Rincrease.ToString(ZenbeVia.General.GetNumericFormat());
                total1["Return - Decrease"] = Rdecrease.ToString(ZenbeVia.General.GetNumericFormat());
                total1["Settlement - Increase"] = Sincrease.ToString(ZenbeVia.General.GetNumericFormat());
                total1["Settlement - Decrease"] = Sdecrease.ToString(ZenbeVia.General.GetNumericFormat());
                total1["Discount"] = Discount.ToString(ZenbeVia.General.GetNumericFormat());
                if (Sdecrease != 0)
                    profitPercent = Discount / Sdecrease * 100;
                else
                    profitPercent = 100;

                dtResult.Rows.Add(total1);
                RS.Add(dtResult.Rows.Count);
            }
            if (dsReport.Tables[1].Rows.Count > 0)
            {
                // A clone is made here only when the invoice block was empty; otherwise the return
                // rows reuse the invoice schema.
                if(dtResult==null)
                {
                dtResult = dsReport.Tables[1].Clone();
                }

                _profitPercent = 0;
                _increase = dsReport.Tables[1].AsEnumerable().Sum(x => double.Parse(x["Invoice - Increase"].ToString()));
                _decrease = dsReport.Tables[1].AsEnumerable().Sum(x => double.Parse(x["Invoice - Decrease"].ToString()));
                _Rincrease = dsReport.Tables[1].AsEnumerable().Sum(x => double.Parse(x["Return - Increase"].ToString()));
                _Rdecrease = dsReport.Tables[1].AsEnumerable().Sum(x => double.Parse(x["Return - Decrease"].ToString()));
                _Sincrease = dsReport.Tables[1].AsEnumerable().Sum(x => double.Parse(x["Settlement - Increase"].ToString()));
                _Sdecrease = dsReport.Tables[1].AsEnumerable().Sum(x => double.Parse(x["Settlement - Decrease"].ToString()));
                _Discount = dsReport.Tables[1].AsEnumerable().Sum(x => double.Parse(x["Discount"].ToString()));
       
                DataRow AC = dtResult.NewRow();
                AC["Account Description"] = "SALES RETURN".ToUpper();
                dtResult.Rows.Add(AC);
            

                RS.Add(dtResult.Rows.Count);
                dtResult.Merge(dsReport.Tables[1]);
                DataRow total2 = dtResult.NewRow();
                total2["Account Description"] = "TOTAL ";
                total2["Invoice - Increase"] = _increase.ToString(ZenbeVia.General.GetNumericFormat());
                total2["Invoice - Decrease"] = _decrease.ToString(ZenbeVia.General.GetNumericFormat());
                total2["Return - Increase"] = _Rincrease.ToString(ZenbeVia.General.GetNumericFormat());
                total2["Return - Decrease"] = _Rdecrease.ToString(ZenbeVia.General.GetNumericFormat());
                total2["Settlement - Increase"] = _Sincrease.ToString(ZenbeVia.General.GetNumericFormat());
                total2["Settlement - Decrease"] = _Sdecrease.ToString(ZenbeVia.General.GetNumericFormat());
                total2["Discount"] = _Discount.ToString(ZenbeVia.General.GetNumericFormat());
                if (_Sdecrease != 0)
                    _profitPercent = _Discount / _Sdecrease * 100;
                else
                    _profitPercent = 100;
                dtResult.Rows.Add(total2);
      
                RS.Add(dtResult.Rows.Count);
            }

            // Each NET TOTAL column is the invoice sum minus the return sum. Example: invoice
            // increase 500 and return-block increase 120 give 380. An empty block leaves its sums
            // at 0, so with only returns of 120 the net is -120.
            DataRow Row1 = dtResult.NewRow();
            Row1["Account Description"] = "NET TOTAL ";
            Row1["Invoice - Increase"] = (increase - _increase).ToString(ZenbeVia.General.GetNumericFormat());
            Row1["Invoice - Decrease"] = (decrease - _decrease).ToString(ZenbeVia.General.GetNumericFormat());
            Row1["Return - Increase"] = (Rincrease - _Rincrease).ToString(ZenbeVia.General.GetNumericFormat());
            Row1["Return - Decrease"] = (Rdecrease - _Rdecrease).ToString(ZenbeVia.General.GetNumericFormat());
            Row1["Settlement - Increase"] = (Sincrease - _Sincrease).ToString(ZenbeVia.General.GetNumericFormat());
            Row1["Settlement - Decrease"] = (Sdecrease - _Sdecrease).ToString(ZenbeVia.General.GetNumericFormat());
            Row1["Discount"] = (Discount - _Discount).ToString(ZenbeVia.General.GetNumericFormat());
            __profitPercent = 0;
            if (double.Parse(Row1["Settlement - Decrease"].ToString()) != 0)
            {
                __profitPercent = double.Parse(Row1["Discount"].ToString()) / double.Parse(Row1["Settlement - Decrease"].ToString()) * 100;
            }
            else
            {
                __profitPercent = 100;
            }

            // An empty spacer row goes before NET TOTAL, and only the NET TOTAL position is
            // recorded in RS, so the spacer is not bolded.
            dtResult.Rows.Add(dtResult.NewRow());
            dtResult.Rows.Add(Row1);
            RS.Add(dtResult.Rows.Count);


            dgvReport.DataSource = dtResult;

            // Invoice - Decrease uses Currency_Format4, while every other amount column uses
            // Currency_Format.
            dgvReport.Columns["Invoice - Increase"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
            dgvReport.Columns["Invoice - Decrease"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format4;

            dgvReport.Columns["Return - Increase"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
            dgvReport.Columns["Return - Decrease"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
            dgvReport.Columns["Settlement - Increase"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
            dgvReport.Columns["Settlement - Decrease"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
            dgvReport.Columns["Discount"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;

            dgvReport.Columns["Invoice - Increase"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Invoice - Decrease"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Return - Increase"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Return - Decrease"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Settlement - Increase"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Settlement - Decrease"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Discount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Bolding is done after binding and formatting, because SetRowBold works on grid row
            // indexes.
            foreach (var item in RS)
            {
                dgvReport.SetRowBold(item - 1);
            }
            WindowState = FormWindowState.Maximized;

        }
        /// <summary>
        /// Fills the last grid row, the blank row appended in GenerateReport, with column sums
        /// formatted "N2". The values go into the bound table through the cells. It also hides the
        /// Account_ID, VoucherPrefix and Invoice - Decrease columns.
        /// </summary>
        private void CalculateSummary()
        {
            int totalRow = 0;
            // This depends on the appended blank row being the grid's last row; the sums are
            // written there and that row is bolded.
            totalRow = dgvReport.Rows.Count - 1;
            dgvReport.Columns["Account_ID"].Visible = false;
            dgvReport.Columns["VoucherPrefix"].Visible = false;
            dgvReport.Columns["Invoice - Decrease"].Visible = false;
            dgvReport.Rows[totalRow].Cells["Invoice - Increase"].Value = dgvReport.CalculateColumnSum("Invoice - Increase").ToString("N2");
            dgvReport.Rows[totalRow].Cells["Invoice - Decrease"].Value = dgvReport.CalculateColumnSum("Invoice - Decrease").ToString("N2");
            dgvReport.Rows[totalRow].Cells["Return - Increase"].Value = dgvReport.CalculateColumnSum("Return - Increase").ToString("N2");
            dgvReport.Rows[totalRow].Cells["Return - Decrease"].Value = dgvReport.CalculateColumnSum("Return - Decrease").ToString("N2");
            dgvReport.Rows[totalRow].Cells["Settlement - Increase"].Value = dgvReport.CalculateColumnSum("Settlement - Increase").ToString("N2");
            dgvReport.Rows[totalRow].Cells["Settlement - Decrease"].Value = dgvReport.CalculateColumnSum("Settlement - Decrease").ToString("N2");
            dgvReport.Rows[totalRow].Cells["Discount"].Value = dgvReport.CalculateColumnSum("Discount").ToString("N2");
            dgvReport.SetRowBold(totalRow);

            dgvReport.Columns["Invoice - Increase"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Invoice - Decrease"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Return - Increase"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Return - Decrease"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Settlement - Increase"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Settlement - Decrease"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Discount"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Account_ID"].Visible = false;
        }

        private void frmDayWiseSummarywithProfit_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The report is first built here, after the form appears, so fields set after construction
        /// but before Show are used. The count check avoids index -1 when nothing was bound; on
        /// both paths the last row is already a total, so bolding it again changes nothing.
        /// </summary>
        private void frmDayWiseSummarywithProfit_Shown(object sender, EventArgs e)
        {
            GenerateReport();
            if (dgvReport.Rows.Count > 0)
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        /// <summary>
        /// Frees the designer component container, if one was created, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only sets the title label position, size and caption, and hooks Load and Shown. The grid
        /// and Refresh button used above are not created here.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmDayWiseSummarywithProfit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 382);
            this.Name = "frmDayWiseSummarywithProfit";
            this.Text = "Day Wise Summary With Profit";
            this.Load += new System.EventHandler(this.frmDayWiseSummarywithProfit_Load);
            this.Shown += new System.EventHandler(this.frmDayWiseSummarywithProfit_Shown);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
