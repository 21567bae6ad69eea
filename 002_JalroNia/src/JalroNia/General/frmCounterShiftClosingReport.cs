/*
 * Builds a shift closing report as a one-column text grid. A result DataSet for one counter shift,
 * or for a whole date, is turned line by line into label-and-amount strings, and that DataTable is
 * bound to the inherited report grid. The shift constructor calls GenerateReport and the date
 * constructor calls GenerateReportDatewise, each before the form's report codes and MDI parent are
 * set. GenerateReport also records the shift date and times in fields. When e-mailing is requested
 * and an Email add-on is installed, it hands the same table to SendEmail, which renders it as
 * HTML. Labels switch to Arabic when the current language name is Arabic, and business-type
 * settings add or drop whole sections.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenbeVia;
using System.Data.SqlClient;
using System.Drawing;
using ZenbeVia.Windows.Forms;
using System.Data;
using JalroNia.Inventory.Transactions.Class;
namespace JalroNia.General
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Report form built on the shared ReportForm base. dgvReport, lblReportTitle, btnRefresh and
    /// groupBox1 are not declared in this class, so they come from that base.
    /// </summary>
    public class frmCounterShiftClosingReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Shift whose data GenerateReport requests. Only the shift constructor sets it from a
        /// caller value; the date constructor leaves it at 0.
        /// </summary>
        private long CounterShiftID = 0;
        /// <summary>
        /// Marks a form created through the date constructor.
        /// </summary>
        private bool ShowDatewiseShiftReport = false;
        private DateTime TransactionDate;
        /// <summary>
        /// When true, GenerateReport mails the finished table through SendEmail, but only if the
        /// Email add-on check also passes.
        /// </summary>
        private bool GenerateEmail = false;
        /// <summary>
        /// Chooses which of the two shift report queries GenerateReport runs. When true, it also
        /// makes GenerateReport read card and UPI totals from table 12.
        /// </summary>
        bool IsTDBased = false;
        /// <summary>
        /// Caller-supplied UPI and bank amounts, kept as strings exactly as passed to the shift
        /// constructor.
        /// </summary>
        string TotUpiAmt;
        string TotBankAmt = "0";
        /// <summary>
        /// Filled from table 12 when multi-payments are allowed. GenerateReport only appends to it;
        /// the Load handler is the one place it is cleared.
        /// </summary>
        List<TotalMultipayment> PaymentList = new List<TotalMultipayment>();
        /// <summary>
        /// Shift date and times are captured while GenerateReport writes the header from table 0.
        /// They are later passed to the consolidated summary e-mail, so they only hold values after
        /// GenerateReport has read a row of table 0.
        /// </summary>
        private DateTime _Shift_Date;
        private string _shiftTimeFrom;
        private string _shiftTimeTo;
        /// <summary>
        /// Designer container. It stays null in the code shown, so the check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Constructors...
        /// <summary>
        /// Shift report constructor. The fields are assigned first because GenerateReport, called
        /// right after, reads CounterShiftID, IsTDBased and GenerateEmail. The report is therefore
        /// built, and any e-mail sent, before the title, report codes and MDI parent are applied.
        /// Optional arguments default to no e-mail, the non-TD query and "0" amounts.
        /// </summary>
        public frmCounterShiftClosingReport(long CountrShiftID, bool _sendEmail=false, bool _isTdBased = false,string UPIAmt="0",string BankAmt="0")
        {
            InitializeComponent();
            CounterShiftID = CountrShiftID;
            GenerateEmail = _sendEmail;
            IsTDBased = _isTdBased;
            TotUpiAmt = UPIAmt;
            TotBankAmt = BankAmt;
            GenerateReport();

            // CloseFormIfOpened and CloseOpenedForm come from the base form. The check uses this
            // form's Name, which InitializeComponent has already set.
            if (CloseFormIfOpened) CloseOpenedForm(Name);
            this.MdiParent = General.objFrmMain;

            btnRefresh.Click += new EventHandler(btnRefresh_Click);

            // This runs after GenerateReport, so it replaces the title GenerateReport set when
            // tables came back.
            lblReportTitle.Text = "Shift Closing Report";

            // These codes are assigned before the Load handler runs LoadGridViewDesignSettings on
            // the grid.
            ReportCode = "BK_03_01_08";
            FormCode = "43905050406--";
            dgvReport.ControlCode = "GV031003";
            dgvReport.GridViewCode = "GV03100406";

            // The handler is wired above, but the button starts disabled. The report is therefore
            // built once, by the constructor, unless Enabled is changed elsewhere.
            btnRefresh.Enabled = false;
        }
        /// <summary>
        /// Date-wise constructor. It resets the shift fields, stores the date and builds the report
        /// through GenerateReportDatewise. IsTDBased and GenerateEmail keep their false values on
        /// this path, so no e-mail is produced.
        /// </summary>
        public frmCounterShiftClosingReport(DateTime _TransactionDate)
        {
            InitializeComponent();
            CounterShiftID = 0;
            ShowDatewiseShiftReport = false;
            GenerateEmail = false;
            TotBankAmt = "0";
            TransactionDate = _TransactionDate;
            ShowDatewiseShiftReport = true;
            GenerateReportDatewise();

            if (CloseFormIfOpened) CloseOpenedForm(Name);
            this.MdiParent = General.objFrmMain;

            btnRefresh.Click += new EventHandler(btnRefresh_Click);

            // This also runs after the report is built, so it replaces the title
            // GenerateReportDatewise set.
            lblReportTitle.Text = "Date Wise Shift Closing Report";

            ReportCode = "BK_03_01_09";
            FormCode = "4361547202--";
            dgvReport.ControlCode = "GV031004";
            dgvReport.GridViewCode = "GV031004072";

            // As in the shift constructor, Refresh starts disabled.
            btnRefresh.Enabled = false;
        }

        #endregion

        #region Events...
        /// <summary>
        /// Rebuilds the shift report from the current field values. Any exception is caught and
        /// discarded without a message.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                GenerateReport();
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        #region Methods...

        /// <summary>
        /// Builds the shift report. It fetches the DataSet for BranchID and CounterShiftID, then
        /// appends one text row per report line to a one-column DataTable. TotSaleAmount
        /// accumulates the running received amount, and TotAmt holds the table-0 card amount; both
        /// feed the difference, total and balance lines. Table 0 supplies the header, tables 1 and
        /// 3 to 5 the sales totals, table 2 the cash denominations, table 12 the payment split, and
        /// tables 6 to 11, 13 and 14 the pharmacy sections.
        /// </summary>
        private void GenerateReport()
        {
            // Clears the grid before the new DataTable is bound at the end.
            dgvReport.Rows.Clear();
            // TotSaleAmount is the running received amount. TotSaleCardAmount and TotSaleUPIAmount
            // stay 0 unless the TD branch below reads them from table 12.
            double TotSaleAmount = 0;
            double TotSaleCardAmount = 0;
            double TotSaleUPIAmount = 0;
            DataSet ds = new DataSet();
            // Name/value parameter pairs: the branch comes from the global setting and the shift
            // from the constructor.
            object[,] objParam = { { "@BranchID", General.BRANCHID }, { "@CounterShiftID", CounterShiftID } };
            // Both query variants are read with the same table positions and column names below.
            if (IsTDBased == false)
            {
                ds = DB.ExecuteQuery_SP("RP_COUNTER_SHIFT_REPORT_V1", objParam);
            }
            else
            {
                ds = DB.ExecuteQuery_SP("RP_COUNTER_SHIFT_TD_REPORT", objParam);
            }
            // With no tables returned, nothing is bound, so the grid stays cleared and no e-mail
            // goes out.
            if (ds.Tables.Count > 0)
            {
                lblReportTitle.Text = "SHIFT SALES DETAILS";

                System.Data.DataTable dt = new System.Data.DataTable();
                dt.Columns.Add("Column");
                // i always equals the index of the last row added. Every NewRow/Add pair is
                // followed by i = i + 1, so each dt.Rows[i][0] assignment writes the row just
                // added.
                int i = 0;
                // One empty row is added up front so the date line can be written into row 0 while
                // i is still 0.
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
                double TotAmt = 0;
                // Every section below needs a row in table 0. With none, dt keeps its single empty
                // row, and that row is still bound and, if requested, e-mailed.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (IsTDBased == true)
                    {
                        // For the TD query, card and UPI totals come from row 0 of table 12. If
                        // that table or row is missing, the exception is swallowed and both stay
                        // 0, which leaves the gross, VAT and gross-total lines unadjusted.
                        try
                        {
                            TotSaleCardAmount = General.Val(ds.Tables[12].Rows[0]["BankAmt"].ToString());
                            TotSaleUPIAmount = General.Val(ds.Tables[12].Rows[0]["UPIAmt"].ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    _Shift_Date = Convert.ToDateTime(ds.Tables[0].Rows[0]["Shift_Date"].ToString());
                    // Each header line is an English label followed by its value. For Arabic, an
                    // Arabic label is used and the value may come before it. The date is printed
                    // with the current culture's short date format.
                    dt.Rows[i][0] = ((MultiLang.LanguageName != "Arabic") ? "DATE        : " + (Convert.ToDateTime(ds.Tables[0].Rows[0]["Shift_Date"].ToString()).ToShortDateString()) : "التاريخ " + " :" + (Convert.ToDateTime(ds.Tables[0].Rows[0]["Shift_Date"].ToString()).ToShortDateString()));
                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    i = i + 1;
                    dt.Rows[i][0] = ((MultiLang.LanguageName != "Arabic") ? "SHIFT       : " + (ds.Tables[0].Rows[0]["CounterShift"].ToString()) : ds.Tables[0].Rows[0]["CounterShift"].ToString() + " : " + "تحول");
                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    i = i + 1;
                    dt.Rows[i][0] = ((MultiLang.LanguageName != "Arabic") ? "COUNTER     : " + (ds.Tables[0].Rows[0]["CounterName"].ToString()) : ds.Tables[0].Rows[0]["CounterName"].ToString() + " : " + "الكاونتر");
                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    i = i + 1;
                    dt.Rows[i][0] = ((MultiLang.LanguageName != "Arabic") ? "RECEIVED BY        : " + (ds.Tables[0].Rows[0]["ReceiveBy"].ToString()) : ds.Tables[0].Rows[0]["ReceiveBy"].ToString() + " : " + "وصلت من قبل");
                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    i = i + 1;
                    dt.Rows[i][0] = ((MultiLang.LanguageName != "Arabic") ? "USER            : " + (ds.Tables[0].Rows[0]["LoginName"].ToString()) : ds.Tables[0].Rows[0]["LoginName"].ToString() + " : " + "مستخدم");
                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    i = i + 1;
                    dt.Rows[i][0] = ((MultiLang.LanguageName != "Arabic") ? "SHIFT TIME  : " + (ds.Tables[0].Rows[0]["ShiftTimeFrom"].ToString()) : "الوقت المزاح " + ": " + ds.Tables[0].Rows[0]["ShiftTimeFrom"].ToString());
                    // Shift start and end times are kept as strings for the consolidated summary
                    // e-mail.
                    _shiftTimeFrom = ds.Tables[0].Rows[0]["ShiftTimeFrom"].ToString();
                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    i = i + 1;
                    dt.Rows[i][0] = ((MultiLang.LanguageName != "Arabic") ? "TO                   : " + (ds.Tables[0].Rows[0]["ShiftTimeTo"].ToString()) : "شيفت  " + ": " + ds.Tables[0].Rows[0]["ShiftTimeTo"].ToString());
                    _shiftTimeTo= ds.Tables[0].Rows[0]["ShiftTimeTo"].ToString();
                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    i = i + 1;
                    dt.Rows[i][0] = "____________________________________________";

                    // CashSaleAmt is kept separately because the non-cash and balance lines
                    // subtract it from totals computed later.
                    double CashSaleAmt = 0;
                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    i = i + 1;
                    CashSaleAmt = General.Val(ds.Tables[0].Rows[0]["SaleCashAmt"].ToString());
                    dt.Rows[i][0] = ((MultiLang.LanguageName != "Arabic") ? "" + " CASH SALES(+)      : " + CashSaleAmt.ToString(General.GetNumericFormat()) : "مبيعات نقدا " + ": " + "(+)" + CashSaleAmt.ToString(General.GetNumericFormat()));
                    // The running total starts with the table-0 cash sales.
                    TotSaleAmount = TotSaleAmount + General.Val(ds.Tables[0].Rows[0]["SaleCashAmt"].ToString());
                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    i = i + 1;
                    dt.Rows[i][0] = ((MultiLang.LanguageName != "Arabic") ? "CARD SALES(+)    " + " : " + General.Val(ds.Tables[0].Rows[0]["BankAmt"].ToString()).ToString(General.GetNumericFormat()) : "بطاقة المبيعات" + " : " + "(+) " + General.Val(ds.Tables[0].Rows[0]["BankAmt"].ToString()).ToString(General.GetNumericFormat()));
                    // TotAmt is the table-0 card amount. It is never added to TotSaleAmount; it is
                    // only compared against it in the difference line.
                    TotAmt = General.Val(ds.Tables[0].Rows[0]["BankAmt"].ToString());
                    // Everything from here to the closing rule needs a row in table 1. Tables 3, 4
                    // and 5 are read at row 0 inside this block, so they must also have a row
                    // whenever table 1 does, or Rows[0] throws.
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        dt.Rows[i][0] = ((MultiLang.LanguageName != "Arabic") ? ""+ "" + " MATERIAL SALES        : " + (General.Val(ds.Tables[1].Rows[0]["SaleAmt"].ToString()).ToString(General.GetNumericFormat())) : "مواد المبيعات" + " : " + (General.Val(ds.Tables[1].Rows[0]["SaleAmt"].ToString()).ToString(General.GetNumericFormat())));

                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        // Gross sales is GrossAmt plus TotSaleCardAmount, which is nonzero only
                        // for the TD query. Example: GrossAmt 1000 with a TD card amount of 150
                        // prints 1150 and adds 1150 to the running total.
                        dt.Rows[i][0] = ((MultiLang.LanguageName != "Arabic") ? "GROSS SALES(+)             : " + ((TotSaleCardAmount + General.Val(ds.Tables[1].Rows[0]["GrossAmt"].ToString())).ToString(General.GetNumericFormat())) : "إجمالي المبيعات" + " : " + (TotSaleCardAmount + General.Val(ds.Tables[1].Rows[0]["GrossAmt"].ToString())).ToString(General.GetNumericFormat()));
                        TotSaleAmount = TotSaleAmount + (TotSaleCardAmount + General.Val(ds.Tables[1].Rows[0]["GrossAmt"].ToString()));

                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        // The global-app build prints TaxAmt alone under a TAX label. Otherwise
                        // the VAT label is used and TotSaleUPIAmount, nonzero only for TD, is
                        // added to TaxAmt. This line does not change the running total.
                        dt.Rows[i][0] = ((General.IS_APP_GLOBAL ? "" + "TAX AMT(+)                  : " + (General.Val(ds.Tables[1].Rows[0]["TaxAmt"].ToString()).ToString(General.GetNumericFormat())) : (MultiLang.LanguageName != "Arabic") ? "" +  "VAT AMT(+)                  : " + ((TotSaleUPIAmount + General.Val(ds.Tables[1].Rows[0]["TaxAmt"].ToString())).ToString(General.GetNumericFormat())) : "ضريبة VAT + " + " : " + ((TotSaleUPIAmount + General.Val(ds.Tables[1].Rows[0]["TaxAmt"].ToString())).ToString(General.GetNumericFormat()))));

                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        // Gross total is TotalAmt minus both TD amounts that were added to the
                        // gross and VAT lines. Example: TotalAmt 1200, card 150 and UPI 50 print
                        // 1000. This line is display only.
                        dt.Rows[i][0] = ((MultiLang.LanguageName != "Arabic") ? "GROSS TOTAL            : " + ((General.Val(ds.Tables[1].Rows[0]["TotalAmt"].ToString()) - TotSaleUPIAmount - TotSaleCardAmount).ToString(General.GetNumericFormat())) : "الإجمالي           " + " : " + ((General.Val(ds.Tables[1].Rows[0]["TotalAmt"].ToString()) - TotSaleUPIAmount - TotSaleCardAmount).ToString(General.GetNumericFormat())));

                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        // The item discount is printed with a (-) sign but is not subtracted from
                        // the running total; only the bill discount below is.
                        dt.Rows[i][0] = ((MultiLang.LanguageName != "Arabic") ? "DISCOUNT AMT(-)    " + " : " + "(-)" + (General.Val(ds.Tables[1].Rows[0]["DiscAmt"].ToString()).ToString(General.GetNumericFormat())) : "خصم المبلغ" + " : " + "(-)" + (General.Val(ds.Tables[1].Rows[0]["DiscAmt"].ToString()).ToString(General.GetNumericFormat())));

                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        dt.Rows[i][0] = ((MultiLang.LanguageName != "Arabic") ? "BILL DISCOUNT(-)    " + " : " + "(-)" + (General.Val(ds.Tables[1].Rows[0]["BillDiscAmt"].ToString()).ToString(General.GetNumericFormat())) : "خصم الفاتورة" + " : " + "(-)" + (General.Val(ds.Tables[1].Rows[0]["BillDiscAmt"].ToString()).ToString(General.GetNumericFormat())));
                        TotSaleAmount = TotSaleAmount - General.Val(ds.Tables[1].Rows[0]["BillDiscAmt"].ToString());

                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        // Round-off is display only and does not touch the running total.
                        dt.Rows[i][0] = ((MultiLang.LanguageName != "Arabic") ? "ROUND OFF           " + " : " + (General.Val(ds.Tables[1].Rows[0]["RoundOff"].ToString()).ToString(General.GetNumericFormat())) : "التقريب" + " : " + (General.Val(ds.Tables[1].Rows[0]["RoundOff"].ToString()).ToString(General.GetNumericFormat())));

                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        // The table-3 net total is added to the running total. Example: cash 200,
                        // gross 1000 with no TD amounts, bill discount 10 and net 990 give 200 +
                        // 1000 - 10 + 990 = 2180 before returns.
                        dt.Rows[i][0] = ((MultiLang.LanguageName != "Arabic") ? "NET TOTAL SALES(+)" + " : " + (General.Val(ds.Tables[3].Rows[0]["NetAmt"].ToString()).ToString(General.GetNumericFormat())) : "صافي إجمالي المبيعات(+)" + " : " + (General.Val(ds.Tables[3].Rows[0]["NetAmt"].ToString()).ToString(General.GetNumericFormat())));
                        TotSaleAmount = TotSaleAmount + General.Val(ds.Tables[3].Rows[0]["NetAmt"].ToString());

                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        dt.Rows[i][0] = ((MultiLang.LanguageName != "Arabic") ? "NET CASH SALES     " + " : " + (General.Val(ds.Tables[4].Rows[0]["NetCashAmt"].ToString()).ToString(General.GetNumericFormat())) : "صافي المبيعات النقدية" + " : " + (General.Val(ds.Tables[4].Rows[0]["NetCashAmt"].ToString()).ToString(General.GetNumericFormat())));

                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        dt.Rows[i][0] = ((MultiLang.LanguageName != "Arabic") ? "CASH SALE RETURN AMT(-)   : " + "(-) " + (General.Val(ds.Tables[5].Rows[0]["SaleRetCashAmt"].ToString()).ToString(General.GetNumericFormat())) : "مبلغ الإرجاع النقدي" + ": " + "(-) " + (General.Val(ds.Tables[5].Rows[0]["SaleRetCashAmt"].ToString()).ToString(General.GetNumericFormat())));
                        // Subtracting cash returns of 20 brings the example to 2160. That is the
                        // value later shown as RECEIVED AMT.
                        TotSaleAmount = TotSaleAmount - (General.Val(ds.Tables[5].Rows[0]["SaleRetCashAmt"].ToString()));

                        // With multi-payments allowed, a blank spacer row and a fresh row are
                        // added first. Each table-12 row is then written into the current row and
                        // also appended to PaymentList, and a new row is opened after each pass.
                        // After the loop, i points at an empty row.
                        if (ZenbeVia.Settings.AccountsSettings.AllowMultiPayments)
                        {
                            dr = dt.NewRow();
                            dt.Rows.Add(dr);
                            i = i + 1;
                            dt.Rows[i][0] = "";
                            dr = dt.NewRow();
                            dt.Rows.Add(dr);
                            i = i + 1;
                            foreach (DataRow row in ds.Tables[12].Rows)
                            {
                                // TotalAmount is converted to decimal for the per-type sums below.
                                this.PaymentList.Add(new TotalMultipayment()
                                {
                                    PaymentType = row["PaymentType"].ToString(),
                                    TotalAmount = Convert.ToDecimal(General.Val(row["TotalAmount"]))
                                });

                                var _pType = row["PaymentType"].ToString();
                                dt.Rows[i][0] = _pType + " SALES(+)   " + " : " + General.Val(row["TotalAmount"].ToString()).ToString(General.GetNumericFormat());
                                dr = dt.NewRow();
                                dt.Rows.Add(dr);
                                i = i + 1;
                            }

                            // The type summed as the dummy total is CARD in the global-app build
                            // and UPI otherwise. BANK rows go to the second total, and any other
                            // type is listed above but not summed. Example outside the global
                            // build: rows UPI 300, BANK 200 and CASH 50 give 300 and 200.
                            var _UPIPAY = General.IS_APP_GLOBAL ? "CARD" : "UPI";
                            decimal _UpiSaleAmt = 0, _BankSaleAmt = 0;
                            // The sums run over the whole PaymentList, which holds every entry
                            // appended since the Load handler last cleared it.
                            foreach (TotalMultipayment item in this.PaymentList)
                            {
                                if (item.PaymentType == _UPIPAY)
                                    _UpiSaleAmt += item.TotalAmount;
                                else if (item.PaymentType == "BANK")
                                    _BankSaleAmt += item.TotalAmount;
                            }

                            // Written into the row the loop left open; the TOTAL CARD line goes
                            // into the next new row.
                            dt.Rows[i][0] = "DUMMY SALES " + _UPIPAY + "(+)   " + " : " + General.Val(_UpiSaleAmt.ToString()).ToString(General.GetNumericFormat());
                            dr = dt.NewRow();
                            dt.Rows.Add(dr);
                            i = i + 1;
                            dt.Rows[i][0] = ("TOTAL CARD" + "(+)   " + " : " + General.Val(_BankSaleAmt.ToString()).ToString(General.GetNumericFormat()));
                        }
                        else
                        {
                            // Without multi-payments, one empty row is added so the denomination
                            // heading below has a fresh row to write into.
                            dr = dt.NewRow();
                            dt.Rows.Add(dr);
                            i = i + 1;
                        }

                        // Denomination lines come from table 2, one per row, as denomination, note
                        // count and amount. With no rows, the heading is not written.
                        int Cnt = ds.Tables[2].Rows.Count;
                        if (Cnt > 0)
                        {
                            dt.Rows[i][0] = "CASH DENOMINATION HAND OVER";
                            for (int a1 = 0; a1 < Cnt; a1++)
                            {
                                dr = dt.NewRow();
                                dt.Rows.Add(dr);
                                i = i + 1;
                                dt.Rows[i][0] = ds.Tables[2].Rows[a1]["Denomination"].ToString() + "      " + ds.Tables[2].Rows[a1]["NotesCount"].ToString() + "      " + "=" + General.Val(ds.Tables[2].Rows[a1]["Amount"].ToString()).ToString(General.GetNumericFormat());
                            }
                        }
                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        dt.Rows[i][0] = "______";
                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        // RECEIVED AMT shows the running total built above.
                        dt.Rows[i][0] = ((MultiLang.LanguageName != "Arabic") ? "RECEIVED AMT(-)     " + " : " + TotSaleAmount.ToString(General.GetNumericFormat()) : "المبلغ المستلم" + " : " + TotSaleAmount.ToString(General.GetNumericFormat()));
                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        // Non-cash is the running total less table-0 cash sales. Example: 2160 -
                        // 200 = 1960.
                        dt.Rows[i][0] = ((MultiLang.LanguageName != "Arabic") ? "NON CASH AMT        " + " : " + (TotSaleAmount - CashSaleAmt).ToString(General.GetNumericFormat()) : (TotSaleAmount - CashSaleAmt).ToString(General.GetNumericFormat()) + " : " + "مبلغ غير نقدي");
                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;

                        // The difference compares the running total with the table-0 card amount.
                        // The printed value is always non-negative, and AdjustedAmt ends up as the
                        // larger of the two. Total 2160 with card 150 prints 2010 and AdjustedAmt
                        // 2160; total 100 with card 150 prints 50 and AdjustedAmt 150.
                        double Difference = 0;
                        Difference = TotSaleAmount - TotAmt;
                        double AdjustedAmt = 0;
                        if (Difference >= 0)
                        {
                            dt.Rows[i][0] = ((MultiLang.LanguageName != "Arabic") ? "DIFFERENCE AMT.(+/-)   " + " : " + Difference.ToString(General.GetNumericFormat()) : Difference.ToString(General.GetNumericFormat()) + " : " + "فرق");
                            AdjustedAmt = TotSaleAmount;
                        }
                        else
                        {
                            dt.Rows[i][0] = ((MultiLang.LanguageName != "Arabic") ? "DIFFERENCE AMT.(+/-)   " + " : " + Math.Abs(Difference).ToString(General.GetNumericFormat()) : Math.Abs(Difference).ToString(General.GetNumericFormat()) + " : " + "فرق");
                            AdjustedAmt = TotSaleAmount + Math.Abs(Difference);
                        }

                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        dt.Rows[i][0] = ((MultiLang.LanguageName != "Arabic") ? "TOTAL AMT           " + " : " + AdjustedAmt.ToString(General.GetNumericFormat()) : "المبلغ الإجمالي" + " : " + AdjustedAmt.ToString(General.GetNumericFormat()));
                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        // Balance is AdjustedAmt less cash sales. In the first example, 2160 - 200
                        // = 1960.
                        dt.Rows[i][0] = ((MultiLang.LanguageName != "Arabic") ? "BALANCE AMT         " + " : " + (AdjustedAmt - CashSaleAmt).ToString(General.GetNumericFormat()) : (AdjustedAmt - CashSaleAmt).ToString(General.GetNumericFormat()) + " : " + "الرصيد");

                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        dt.Rows[i][0] = "_______";
                        // Each name gets a leading space and this padding appended, which gives
                        // Substring(0, 15) enough characters. Short names are padded and long
                        // names cut to a 15-character column.
                        string _Currency = "               ";
                        // The pharmacy business type adds breakdown sections from tables 6 to 11
                        // and 13, plus table 14 for one database id. Each section is a heading row
                        // followed by one padded name with an amount or count per row, so an empty
                        // table leaves just its heading.
                        if (ZenbeVia.Settings.MainSettings.BusinessType == "PHARMACY")
                        {
                            dr = dt.NewRow();
                            dt.Rows.Add(dr);
                            i = i + 1;
                            dt.Rows[i][0] = "MODE OF PAYMENT";
                            for (int k = 0; k < ds.Tables[6].Rows.Count; k++)
                            {
                                dr = dt.NewRow();
                                dt.Rows.Add(dr);
                                i = i + 1;
                                dt.Rows[i][0] = (" " + ds.Tables[6].Rows[k]["LedgerName"].ToString() + _Currency).Substring(0, 15) + ":     " + (General.Val(ds.Tables[6].Rows[k]["Amount"].ToString()).ToString(General.GetNumericFormat()));
                            }
                            dr = dt.NewRow();
                            dt.Rows.Add(dr);
                            i = i + 1;
                            dt.Rows[i][0] = "~~~~~~~~~~~~~~";
                            dr = dt.NewRow();
                            dt.Rows.Add(dr);
                            i = i + 1;
                            dt.Rows[i][0] = "ACCT GROUP";
                            for (int j1 = 0; j1 < ds.Tables[7].Rows.Count; j1++)
                            {
                                dr = dt.NewRow();
                                dt.Rows.Add(dr);
                                i = i + 1;
                                dt.Rows[i][0] = (" " + ds.Tables[7].Rows[j1]["GroupName"].ToString() + _Currency).Substring(0, 15) + ":     " + (General.Val(ds.Tables[7].Rows[j1]["Amount"].ToString()).ToString(General.GetNumericFormat()));
                            }
                            dr = dt.NewRow();
                            dt.Rows.Add(dr);
                            i = i + 1;
                            dt.Rows[i][0] = "-----------";
                            dr = dt.NewRow();
                            dt.Rows.Add(dr);
                            i = i + 1;
                            dt.Rows[i][0] = "CONSIGNMENT AMT";
                            for (int k1 = 0; k1 < ds.Tables[8].Rows.Count; k1++)
                            {
                                dr = dt.NewRow();
                                dt.Rows.Add(dr);
                                i = i + 1;
                                dt.Rows[i][0] = (" " + ds.Tables[8].Rows[k1]["ConsignerName"].ToString() + _Currency).Substring(0, 15) + ":     " + (General.Val(ds.Tables[8].Rows[k1]["Amount"].ToString()).ToString(General.GetNumericFormat()));
                            }
                            dr = dt.NewRow();
                            dt.Rows.Add(dr);
                            i = i + 1;
                            dt.Rows[i][0] = "-----------";
                            dr = dt.NewRow();
                            dt.Rows.Add(dr);
                            i = i + 1;
                            dt.Rows[i][0] = "STORE-WISE SALES";
                            for (int l = 0; l < ds.Tables[9].Rows.Count; l++)
                            {
                                dr = dt.NewRow();
                                dt.Rows.Add(dr);
                                i = i + 1;
                                dt.Rows[i][0] = (" " + ds.Tables[9].Rows[l]["StoreName"].ToString() + _Currency).Substring(0, 15) + "      " + General.Val(ds.Tables[9].Rows[l]["Amount"].ToString()).ToString(General.GetNumericFormat());
                            }
                            dr = dt.NewRow();
                            dt.Rows.Add(dr);
                            i = i + 1;
                            dt.Rows[i][0] = "GROUP-WISE SALES";
                            for (int j2 = 0; j2 < ds.Tables[10].Rows.Count; j2++)
                            {
                                dr = dt.NewRow();
                                dt.Rows.Add(dr);
                                i = i + 1;
                                dt.Rows[i][0] = ((" " + ds.Tables[10].Rows[j2]["GroupName"].ToString() + _Currency).Substring(0, 15) + ":     " + (General.Val(ds.Tables[10].Rows[j2]["Amount"].ToString()).ToString(General.GetNumericFormat())));
                            }
                            dr = dt.NewRow();
                            dt.Rows.Add(dr);
                            i = i + 1;
                            dt.Rows[i][0] = "CUSTOMER-WISE CNT";
                            for (int m = 0; m < ds.Tables[11].Rows.Count; m++)
                            {
                                dr = dt.NewRow();
                                dt.Rows.Add(dr);
                                i = i + 1;
                                dt.Rows[i][0] = (" " + ds.Tables[11].Rows[m]["CustomerName"].ToString() + _Currency).Substring(0, 15) + "      " + General.Val(ds.Tables[11].Rows[m]["InvCount"].ToString()).ToString(General.GetNumericFormat());
                            }
                            dr = dt.NewRow();
                            dt.Rows.Add(dr);
                            i = i + 1;
                            dt.Rows[i][0] = "RACK-WISE CNT";
                            // Rack counts come from table 13, the position after the table-12
                            // payment split.
                            for (int si = 0; si < ds.Tables[13].Rows.Count; si++)
                            {
                                dr = dt.NewRow();
                                dt.Rows.Add(dr);
                                i = i + 1;
                                dt.Rows[i][0] = (" " + ds.Tables[13].Rows[si]["RackName"].ToString() + _Currency).Substring(0, 15) + "      " + General.Val(ds.Tables[13].Rows[si]["RackNameCount"].ToString()).ToString(General.GetNumericFormat());
                            }

                            dr = dt.NewRow();
                            dt.Rows.Add(dr);
                            i = i + 1;
                            dt.Rows[i][0] = "MR-WISE CNT";
                            // For this one database id, the heading is replaced with an amount
                            // heading and table-14 rows are listed with a closing rule. For any
                            // other id, the count heading stays with nothing under it.
                            if (General.DBID_VALUE == "I23190003")
                            {
                                dt.Rows[i][0] = "MR-WISE AMT";
                                for (int m = 0; m < ds.Tables[14].Rows.Count; m++)
                                {
                                    dr = dt.NewRow();
                                    dt.Rows.Add(dr);
                                    i = i + 1;
                                    dt.Rows[i][0] = (" " + ds.Tables[14].Rows[m]["SManName"].ToString() + _Currency).Substring(0, 15) + "      " + General.Val(ds.Tables[14].Rows[m]["SManNameCount"].ToString()).ToString(General.GetNumericFormat());
                                }
                                dr = dt.NewRow();
                                dt.Rows.Add(dr);
                                i = i + 1;
                                dt.Rows[i][0] = "----------------";
                            }
                            dr = dt.NewRow();
                            dt.Rows.Add(dr);
                            i = i + 1;
                        }
                        // Closing rules end the report body, with a blank row between the last
                        // two.
                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        dt.Rows[i][0] = "_______";
                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;

                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        dt.Rows[i][0] = "----------------";

                    }
                }
                // dt always holds at least its first row, so the table is bound whenever any
                // tables came back. The column is widened and set to a fixed-pitch font so the
                // padded labels line up.
                if (dt.Rows.Count > 0)
                {
                    dgvReport.DataSource = dt;
                    dgvReport.Columns[0].Width = 300;
                    dgvReport.Columns[0].DefaultCellStyle.Font = new System.Drawing.Font("Courier New", 10, FontStyle.Regular);
                    dgvReport.Font = new System.Drawing.Font("Courier New", 10, FontStyle.Regular);
                    // E-mail goes out only when the caller requested it and the Email add-on
                    // reports as installed. The same DataTable shown on screen becomes the message
                    // body.
                    if (GenerateEmail == true)
                    {
                        Addons addon = new Addons();
                        if (addon.IsAddonInstalled("Email"))
                        {
                            SendEmail(dt);
                            //Consolidate Summary
                            if (ZenbeVia.Settings.MainSettings.BusinessType == "JOB WORK")
                            {
                                // For the JOB WORK business type, a consolidated summary form is
                                // created and asked to produce its e-mail for this shift, using
                                // the date and times captured from table 0. It is then closed.
                                JalroNia.Inventory.Reports.GridviewReports.frmConsolidateSummaryReport _Rpt = new JalroNia.Inventory.Reports.GridviewReports.frmConsolidateSummaryReport();
                                _Rpt.GenerateReportForEmail(CounterShiftID, this._Shift_Date, this._shiftTimeFrom, this._shiftTimeTo);
                                _Rpt.Close();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Date-wise variant of GenerateReport. It keeps the same one-column layout and running
        /// total but fetches by branch and TransactionDate. Labels are English only, and there are
        /// no TD adjustments, no multi-payment list and no e-mail. The pharmacy sections stop after
        /// the customer counts. Only row 0 of table 0 feeds the header.
        /// </summary>
        private void GenerateReportDatewise()
        {
            dgvReport.Rows.Clear();
            double TotSaleAmount = 0;
            DataSet ds = new DataSet();
            // The date parameter replaces the shift id used by GenerateReport.
            object[,] objParam = { { "@BranchID", General.BRANCHID }, { "@SearchDate", TransactionDate } };
            ds = DB.ExecuteQuery_SP("RP_COUNTER_SHIFT_REPORT_DATEWISE", objParam);
            if (ds.Tables.Count > 0)
            {
                lblReportTitle.Text = "SHIFT SALES DETAILS - (DATE WISE)";

                System.Data.DataTable dt = new System.Data.DataTable();
                dt.Columns.Add("Column");
                int i = 0;
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
                double TotAmt = 0;
                // With no row in table 0, only the initial empty row is bound.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dt.Rows[i][0] = "DATE                      : " + (Convert.ToDateTime(ds.Tables[0].Rows[0]["Shift_Date"].ToString()).ToShortDateString());

                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    i = i + 1;
                    dt.Rows[i][0] = "SHIFT       : " + (ds.Tables[0].Rows[0]["CounterShift"].ToString());

                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    i = i + 1;
                    dt.Rows[i][0] = "USER            : " + (ds.Tables[0].Rows[0]["LoginName"].ToString());

                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    i = i + 1;
                    dt.Rows[i][0] = "SHIFT TIME  : " + (ds.Tables[0].Rows[0]["ShiftTimeFrom"].ToString());

                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    i = i + 1;
                    dt.Rows[i][0] = "TO                   : " + (ds.Tables[0].Rows[0]["ShiftTimeTo"].ToString());

                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    i = i + 1;
                    dt.Rows[i][0] = "____________________________________________";

                    double CashSaleAmt = 0;
                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    i = i + 1;
                    CashSaleAmt = General.Val(ds.Tables[0].Rows[0]["SaleCashAmt"].ToString());
                    dt.Rows[i][0] = "CASH SALE                : " + CashSaleAmt.ToString(General.GetNumericFormat());
                    TotSaleAmount = TotSaleAmount + General.Val(ds.Tables[0].Rows[0]["SaleCashAmt"].ToString());
                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    i = i + 1;
                    dt.Rows[i][0] = "CARD SALE                 : " + General.Val(ds.Tables[0].Rows[0]["BankAmt"].ToString()).ToString(General.GetNumericFormat());
                    TotAmt = General.Val(ds.Tables[0].Rows[0]["BankAmt"].ToString());

                    // As in GenerateReport, tables 3, 4 and 5 are read at row 0 inside this block,
                    // so each needs a row whenever table 1 has one.
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        dt.Rows[i][0] = "MATERIAL SALE               : " + (General.Val(ds.Tables[1].Rows[0]["SaleAmt"].ToString()).ToString(General.GetNumericFormat()));

                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        // Here gross sale is GrossAmt alone and goes straight into the running
                        // total. The tax and gross-total lines that follow are display only.
                        dt.Rows[i][0] = "GROSS SALE                 : " + (General.Val(ds.Tables[1].Rows[0]["GrossAmt"].ToString()).ToString(General.GetNumericFormat()));
                        TotSaleAmount = TotSaleAmount + General.Val(ds.Tables[1].Rows[0]["GrossAmt"].ToString());

                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        dt.Rows[i][0] = (General.IS_APP_GLOBAL ? "TAX   AMT                  : " + (General.Val(ds.Tables[1].Rows[0]["TaxAmt"].ToString()).ToString(General.GetNumericFormat())) : "VAT  AMT                  : " + (General.Val(ds.Tables[1].Rows[0]["TaxAmt"].ToString()).ToString(General.GetNumericFormat())));

                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        dt.Rows[i][0] = "GROSS   TOTAL             : " + (General.Val(ds.Tables[1].Rows[0]["TotalAmt"].ToString()).ToString(General.GetNumericFormat()));

                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        dt.Rows[i][0] = "DISCOUNT AMT               : " + (General.Val(ds.Tables[1].Rows[0]["DiscAmt"].ToString()).ToString(General.GetNumericFormat()));

                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        dt.Rows[i][0] = "BILL DISCOUNT              : " + (General.Val(ds.Tables[1].Rows[0]["BillDiscAmt"].ToString()).ToString(General.GetNumericFormat()));
                        TotSaleAmount = TotSaleAmount - General.Val(ds.Tables[1].Rows[0]["BillDiscAmt"].ToString());

                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        dt.Rows[i][0] = "ROUND OFF                  : " + (General.Val(ds.Tables[1].Rows[0]["RoundOff"].ToString()).ToString(General.GetNumericFormat()));

                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        dt.Rows[i][0] = "NET TOTAL SALE             : " + (General.Val(ds.Tables[3].Rows[0]["NetAmt"].ToString()).ToString(General.GetNumericFormat()));
                        // The running total follows the same formula as the shift report: cash +
                        // gross - bill discount + net - cash returns.
                        TotSaleAmount = TotSaleAmount + General.Val(ds.Tables[3].Rows[0]["NetAmt"].ToString());

                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        dt.Rows[i][0] = "NET CASH SALE           : " + (General.Val(ds.Tables[4].Rows[0]["NetCashAmt"].ToString()).ToString(General.GetNumericFormat()));

                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        dt.Rows[i][0] = "CASH SALE RET AMT    : " + (General.Val(ds.Tables[5].Rows[0]["SaleRetCashAmt"].ToString()).ToString(General.GetNumericFormat()));
                        TotSaleAmount = TotSaleAmount - (General.Val(ds.Tables[5].Rows[0]["SaleRetCashAmt"].ToString()));

                        int Cnt = ds.Tables[2].Rows.Count;
                        // The denomination heading gets its own new row here, because no empty row
                        // was left open above.
                        if (Cnt > 0)
                        {
                            dr = dt.NewRow();
                            dt.Rows.Add(dr);
                            i = i + 1;
                            dt.Rows[i][0] = "CASH DENOMINATION HAND OVER";
                            for (int a1 = 0; a1 < Cnt; a1++)
                            {
                                dr = dt.NewRow();
                                dt.Rows.Add(dr);
                                i = i + 1;
                                dt.Rows[i][0] = ds.Tables[2].Rows[a1]["Denomination"].ToString() + "      " + ds.Tables[2].Rows[a1]["NotesCount"].ToString() + "      " + "=" + General.Val(ds.Tables[2].Rows[a1]["Amount"].ToString()).ToString(General.GetNumericFormat());
                            }
                        }
                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        dt.Rows[i][0] = "______";
                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        // This is the same running total that GenerateReport prints as RECEIVED
                        // AMT.
                        dt.Rows[i][0] = "CASH AMT                    : " + TotSaleAmount.ToString(General.GetNumericFormat());
                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        dt.Rows[i][0] = "NON CASH AMT                : " + (TotSaleAmount - CashSaleAmt).ToString(General.GetNumericFormat());
                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;

                        double Difference = 0;
                        // Same rule as in GenerateReport: the printed difference is its absolute
                        // value, and AdjustedAmt is the larger of the running total and the card
                        // amount.
                        Difference = TotSaleAmount - TotAmt;
                        double AdjustedAmt = 0;
                        if (Difference >= 0)
                        {
                            dt.Rows[i][0] = "DIFFERENCE AMT.            : " + Difference.ToString(General.GetNumericFormat());
                            AdjustedAmt = TotSaleAmount;
                        }
                        else
                        {
                            dt.Rows[i][0] = "DIFFERENCE AMT.            : " + Math.Abs(Difference).ToString(General.GetNumericFormat());
                            AdjustedAmt = TotSaleAmount + Math.Abs(Difference);
                        }

                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        dt.Rows[i][0] = "TOTAL AMT                   : " + AdjustedAmt.ToString(General.GetNumericFormat());
                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        dt.Rows[i][0] = "BALANCE AMT                 : " + (AdjustedAmt - CashSaleAmt).ToString(General.GetNumericFormat());

                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        dt.Rows[i][0] = "_______";
                        string _Currency = "               ";

                        // Pharmacy sections as in GenerateReport, for tables 6 to 11 only.
                        if (ZenbeVia.Settings.MainSettings.BusinessType == "PHARMACY")
                        {
                            dr = dt.NewRow();
                            dt.Rows.Add(dr);
                            i = i + 1;
                            dt.Rows[i][0] = "MODE OF PAYMENT";
                            for (int k = 0; k < ds.Tables[6].Rows.Count; k++)
                            {
                                dr = dt.NewRow();
                                dt.Rows.Add(dr);
                                i = i + 1;
                                dt.Rows[i][0] = (" " + ds.Tables[6].Rows[k]["LedgerName"].ToString() + _Currency).Substring(0, 15) + ":     " + (General.Val(ds.Tables[6].Rows[k]["Amount"].ToString()).ToString(General.GetNumericFormat()));
                            }
                            dr = dt.NewRow();
                            dt.Rows.Add(dr);
                            i = i + 1;
                            dt.Rows[i][0] = "~~~~~~~~~~~~~~";
                            dr = dt.NewRow();
                            dt.Rows.Add(dr);
                            i = i + 1;
                            dt.Rows[i][0] = "ACCT GROUP";
                            for (int j1 = 0; j1 < ds.Tables[7].Rows.Count; j1++)
                            {
                                dr = dt.NewRow();
                                dt.Rows.Add(dr);
                                i = i + 1;
                                dt.Rows[i][0] = (" " + ds.Tables[7].Rows[j1]["GroupName"].ToString() + _Currency).Substring(0, 15) + ":     " + (General.Val(ds.Tables[7].Rows[j1]["Amount"].ToString()).ToString(General.GetNumericFormat()));
                            }
                            dr = dt.NewRow();
                            dt.Rows.Add(dr);
                            i = i + 1;
                            dt.Rows[i][0] = "-----------";
                            dr = dt.NewRow();
                            dt.Rows.Add(dr);
                            i = i + 1;
                            dt.Rows[i][0] = "CONSIGNMENT AMT";
                            for (int k1 = 0; k1 < ds.Tables[8].Rows.Count; k1++)
                            {
                                dr = dt.NewRow();
                                dt.Rows.Add(dr);
                                i = i + 1;
                                dt.Rows[i][0] = (" " + ds.Tables[8].Rows[k1]["ConsignerName"].ToString() + _Currency).Substring(0, 15) + ":     " + (General.Val(ds.Tables[8].Rows[k1]["Amount"].ToString()).ToString(General.GetNumericFormat()));
                            }
                            dr = dt.NewRow();
                            dt.Rows.Add(dr);
                            i = i + 1;
                            dt.Rows[i][0] = "-----------";
                            dr = dt.NewRow();
                            dt.Rows.Add(dr);
                            i = i + 1;
                            dt.Rows[i][0] = "STORE-WISE SALES";
                            for (int l = 0; l < ds.Tables[9].Rows.Count; l++)
                            {
                                dr = dt.NewRow();
                                dt.Rows.Add(dr);
                                i = i + 1;
                                dt.Rows[i][0] = (" " + ds.Tables[9].Rows[l]["StoreName"].ToString() + _Currency).Substring(0, 15) + "      " + General.Val(ds.Tables[9].Rows[l]["Amount"].ToString()).ToString(General.GetNumericFormat());
                            }
                            dr = dt.NewRow();
                            dt.Rows.Add(dr);
                            i = i + 1;
                            dt.Rows[i][0] = "GROUP-WISE SALES";
                            for (int j2 = 0; j2 < ds.Tables[10].Rows.Count; j2++)
                            {
                                dr = dt.NewRow();
                                dt.Rows.Add(dr);
                                i = i + 1;
                                dt.Rows[i][0] = (" " + ds.Tables[10].Rows[j2]["GroupName"].ToString() + _Currency).Substring(0, 15) + ":     " + (General.Val(ds.Tables[10].Rows[j2]["Amount"].ToString()).ToString(General.GetNumericFormat()));
                            }
                            dr = dt.NewRow();
                            dt.Rows.Add(dr);
                            i = i + 1;
                            dt.Rows[i][0] = "CUSTOMER-WISE CNT";
                            for (int m = 0; m < ds.Tables[11].Rows.Count; m++)
                            {
                                dr = dt.NewRow();
                                dt.Rows.Add(dr);
                                i = i + 1;
                                dt.Rows[i][0] = (" " + ds.Tables[11].Rows[m]["CustomerName"].ToString() + _Currency).Substring(0, 15) + "      " + General.Val(ds.Tables[11].Rows[m]["InvCount"].ToString()).ToString(General.GetNumericFormat());
                            }
                        }
                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        dt.Rows[i][0] = "_______";
                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;

                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        i = i + 1;
                        dt.Rows[i][0] = "----------------";
                    }
                }
                // Bound and styled as in GenerateReport so the padded text lines up.
                if (dt.Rows.Count > 0)
                {
                    dgvReport.DataSource = dt;
                    dgvReport.Columns[0].Width = 300;
                    dgvReport.Columns[0].DefaultCellStyle.Font = new System.Drawing.Font("Courier New", 10, FontStyle.Regular);
                    dgvReport.Font = new System.Drawing.Font("Courier New", 10, FontStyle.Regular);

                }
            }
        }
        /// <summary>
        /// Turns the report table into an HTML mail body. Each row's text becomes a span followed
        /// by a line break inside a Courier New div under a fixed heading, so the mail keeps the
        /// grid's line order.
        /// </summary>
        private void SendEmail(System.Data.DataTable dt)
        {
            try
            {
                string _bodyText = "<html>";
                _bodyText += "<body>";
                _bodyText += "<div style=\"font-family:Courier New;\">";
                _bodyText += "<h3>SHIFT CLOSING REPORT</h3>";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    _bodyText += "<span>";
                    _bodyText += (dt.Rows[i][0].ToString());
                    _bodyText += ("</span><br/>");
                }
                _bodyText += "</div></body></html>";
                // The send is started with the company profile e-mail address as recipient and a
                // subject ending in the current local date and time. Its outcome is not observed
                // here. Any exception while building the body or starting the send is caught and
                // ignored, so the report form is unaffected.
                Registration.Briterel.com.RegWebService ws = new Registration.Briterel.com.RegWebService();
                ws.SendEmailReportsAsync(CompanyProfile.EmailAddress, "SHIFT CLOSING REPORT - " + DateTime.Now.ToString(), _bodyText);
            }
            catch (Exception ex)
            {
            }
        }

        #endregion
       
        /// <summary>
        /// Runs after the constructor, so the report is already built when PaymentList is cleared
        /// and the grid design settings are loaded. A failure while clearing shows its message in a
        /// box but does not stop the design settings from loading.
        /// </summary>
        private void frmCounterShiftClosingReport_Load(object sender, EventArgs e)
        {
            try
            {
                PaymentList.Clear();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            dgvReport.LoadGridViewDesignSettings();
        }

        /// <summary>
        /// Standard designer dispose pattern: the component container is disposed only on explicit
        /// disposal and when it exists, then the base form cleans up.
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
        /// Designer setup. It resizes the inherited group box and title label, sets the form size,
        /// name and caption, and wires the Load handler. Both constructors call it first, so the
        /// layout and the Name used by CloseOpenedForm exist before any report is built.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Size = new System.Drawing.Size(1177, 40);
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.lblReportTitle.Size = new System.Drawing.Size(1041, 14);
            // 
            // frmCounterShiftClosingReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(879, 457);
            this.Name = "frmCounterShiftClosingReport";
            this.Text = "Shift Closing Report";
            this.Load += new System.EventHandler(this.frmCounterShiftClosingReport_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
