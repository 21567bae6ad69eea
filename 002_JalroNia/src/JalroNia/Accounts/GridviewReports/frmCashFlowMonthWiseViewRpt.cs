/*
 * Shows cash or bank flow month by month for the financial period in a grid report form, and opens
 * a drill-down report for a double-clicked month. On load the grid columns are built, one row is
 * added per month from the period start up to today, the stored procedure's amounts are matched
 * into those rows by year and month, and a grand total row is appended last. The steps rely on
 * that order, since amounts are placed by row and column index and the totals fields are filled
 * while loading and read when the total row is written. The Type field and the details checkbox
 * choose the data and the drill-down form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmCashFlowMonthWiseViewRpt : ReportForm
    {
        /// <summary>
        /// Running sums of every matched month's debit and credit, added to in
        /// LoadCashFlowToMonthView and written out by SetGrandTotal.
        /// </summary>
        private double TotDebit;
        private double TotCredit;

        /// <summary>
        /// Set by the caller before showing; "BankFlow" changes the stored procedure parameter and
        /// the title, while an empty value is treated as cash flow.
        /// </summary>
        public String Type = "";//"CashFlow/BankFlow"


        public frmCashFlowMonthWiseViewRpt()
        {
            InitializeComponent();

            // The checkbox's starting state depends on these two General values and decides which
            // drill-down form a double-click opens.
            if (General.PRODUCTSERIAL == "8I68Y8L" || General.DBID_VALUE == "8I48R4H")
            {
                chkShowDetails.Checked = false;
            }
            else
            {
                chkShowDetails.Checked = true;
            }

            #region "Code Added For Lock the form Since SMS Available"
            if (CloseFormIfOpened == true)
                CloseOpenedForm(this.Name);
            #endregion


            ReportCode = "001433";

            //Required
            //Setting Grid view properties
            dgvReport.ControlCode = "00135";//enter your activity control code
            dgvReport.GridViewCode = "0051";//enter your activity's gridview code

            //Required
            this.MdiParent = General.objFrmMain;

            // The handler is wired here rather than in the designer file, so it is attached once
            // per form instance.
            this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }

        #region Load
        /// <summary>
        /// The order matters: columns must exist before month rows are added, amounts are matched
        /// into those rows by index, and the total row is added last so the amount loop never
        /// visits it.
        /// </summary>
        private void frmCashFlowMonthWiseViewRpt_Load(object sender, EventArgs e)
        {
            InitializeReportView();
            SetMonthView();
            LoadCashFlowToMonthView();
            SetGrandTotal();
        }
        #endregion
        #region "Set Month View"
        private void SetMonthView()
        {
            DateTime FYPFrom = General.FINANCIALPERIODFROM; int months;
            DateTime today = DateTime.Today.Date;
            DateTime d;
            int Startmonth = FYPFrom.Month; int FyYear = FYPFrom.Year;
            // Counts whole months from the period start to today. For example, a start in April
            // and today in February of the next year gives 1*12 + (2-4) = 10, so 11 rows. If today
            // falls before the start, the count is negative and no rows are added.
            months = (today.Year - FYPFrom.Year) * 12 + (today.Month - FYPFrom.Month);
            for (int i = 0; i <= months; i++)
            {
                dgvReport.Rows.Add();
                dgvReport.Rows[i].Cells[1].Value = i + 1;
                // Rolls the month past December back to January and moves to the next year, so the
                // year and month cells stay correct across the year boundary.
                if (Startmonth > 12)
                {
                    Startmonth = 1; FyYear++;
                }
                d = new DateTime(FyYear, Startmonth, 1);
                dgvReport.Rows[i].Cells[2].Value = FyYear;
                dgvReport.Rows[i].Cells[3].Value = d.ToString("MMM-yyyy");
                // The month number in column 4 and the year in column 2 are what the amount filter
                // and the drill-down read back.
                dgvReport.Rows[i].Cells[4].Value = Startmonth;
                Startmonth++;
            }

        }
        #endregion
        #region "DataGridView Events"
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The blank spacer and grand total rows have no month number, and Convert.ToInt32 of
            // null is 0, so double-clicks on them do nothing.
            if (e.RowIndex >= 0 && Convert.ToInt32(dgvReport.Rows[e.RowIndex].Cells[4].Value) > 0)
            {
                if (chkShowDetails.Checked)
                {

                    frmCashFlowDetailedViewRpt obj = new frmCashFlowDetailedViewRpt();
                    obj.Type = Type;
                    obj.LedgerID = 0;
                    obj.Type = Type;
                    if (obj.Type == "")
                        obj.Type = "CashFlow";
                    // Prefixing "0" makes a missing cell convert to 0 instead of failing, while
                    // "07" still converts to 7.
                    obj.Year = Convert.ToInt32("0" + dgvReport.Rows[e.RowIndex].Cells[2].Value?.ToString());
                    obj.Month = Convert.ToInt32("0" + dgvReport.Rows[e.RowIndex].Cells[4].Value?.ToString());                   
                    obj.Show();
                }
                else
                {
                    frmCashBankFlowSummaryReport obj = new frmCashBankFlowSummaryReport();
                    obj.ReportTYpe = (Type == "" ? "CashFlow" : Type);
                    // Joins the Month label, a dash and the Year cell into one string for the
                    // summary form.
                    obj.strMonth_Year = dgvReport.Rows[e.RowIndex].Cells[3].Value?.ToString() + "-" + dgvReport.Rows[e.RowIndex].Cells[2].Value?.ToString();
                    obj._year = Convert.ToInt32("0" + dgvReport.Rows[e.RowIndex].Cells[2].Value?.ToString());
                    obj._month = Convert.ToInt32("0" + dgvReport.Rows[e.RowIndex].Cells[4].Value?.ToString());
                    if(General.PRODUCTSERIAL == "9R8P8R7R")
                    {
                        obj.ShowLedgers = false;
                    }
                    obj.Show();

                }
            }

        }
        #endregion
        #region "Initialize Report View"
        /// <summary>
        /// Later code reads and writes cells by these index positions, so reordering columns here
        /// would shift every amount and key; columns 0 and 7 stay hidden.
        /// </summary>
        private void InitializeReportView()
        {
            dgvReport.ColumnCount = 8;
            dgvReport.Columns[0].Name = "Yr"; dgvReport.Columns[0].Visible = false;
            dgvReport.Columns[1].Name = "No"; dgvReport.Columns[1].Width = 70;
            dgvReport.Columns[2].Name = "Year"; dgvReport.Columns[2].Width = 70;
            dgvReport.Columns[3].Name = "Month"; dgvReport.Columns[3].Width = 150;
            dgvReport.Columns[4].Name = "MM"; dgvReport.Columns[4].Width = 100;
            dgvReport.Columns[5].Name = "Debit"; dgvReport.Columns[5].Width = 100;
            dgvReport.Columns[6].Name = "Credit"; dgvReport.Columns[6].Width = 120;
            dgvReport.Columns[7].Name = "Clo"; dgvReport.Columns[7].Visible = false;
            dgvReport.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        #endregion
        #region "Set Grand Total"
        private void SetGrandTotal()
        {
            // Adds two rows: the first is left empty as a spacer, and the last one gets the red
            // bold total.
            dgvReport.Rows.Add(2);
            dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Red;
            dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.Font = new Font(this.Font.Name, Font.Size, FontStyle.Bold);
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[3].Value = "Grand Total";
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[5].Value = TotDebit.ToString(General.GetNumericFormat());
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[6].Value = TotCredit.ToString(General.GetNumericFormat());
            // The hidden closing column gets the net, e.g. totals of 500 debit and 200 credit give
            // 300.
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[7].Value = (TotDebit - TotCredit).ToString(General.GetNumericFormat());
        }
        #endregion
        #region "Get Cash Flow Month Wise"
        private DataSet SelectCashFlowMonthWise()
        {
            DataSet retDS = new DataSet();
            try
            {
                // The default account condition sent to the stored procedure, replaced only when
                // Type is "BankFlow".
                string AccCondition1 = "411";
                if (Type == "BankFlow")
                {
                    AccCondition1 = "4";
                }

                object[,] PARAM =
                {
                     {"@AccCondition1", AccCondition1},
                     {"@BRANCHID", General.BRANCHID},
                     {"@AllToDate",General.FINANCIALPERIODTO.Date},
                };

                // The returned first table is expected to hold FMonth, FYear, FDEBIT and FCREDIT
                // columns, as LoadCashFlowToMonthView reads them by those names.
                retDS = DB.ExecuteQuery_SP("SP_CASHFLOW_MONTHWISE", PARAM);
            }
            catch (Exception ex)
            {
            }


            return retDS;
        }
        private void LoadCashFlowToMonthView()
        {
            if (Type == "BankFlow")
            {
                lblReportTitle.Text = "Bank Book During the Year " + General.FINANCIALPERIODTO.Date.ToString("yyyy-MM-dd hh:mm:ss tt");
            }
            else
                lblReportTitle.Text = "Cash Flow During the Year " + General.FINANCIALPERIODTO.Date.ToString("yyyy-MM-dd hh:mm:ss tt");

            try
            {
                DataSet ds = new DataSet();
                DataTable d = new DataTable();
                double debit = 0;
                double credit = 0;

                ds = SelectCashFlowMonthWise();

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // At this point the grid holds only the month rows, because SetGrandTotal has
                    // not run yet.
                    for (int i = 0; i < dgvReport.Rows.Count; i++)
                    {
                        var dv = new DataView();
                        d = ds.Tables[0];
                        dv = d.DefaultView;
                        string year = " and FYear=" + Convert.ToInt64(dgvReport.Rows[i].Cells[2].Value.ToString()).ToString();
                        // The filter is replaced on each pass, so each row sees only the result
                        // rows for its own month and year, such as "FMonth=7 and FYear=" followed
                        // by that row's year.
                        dv.RowFilter = "FMonth=" + Convert.ToInt32(dgvReport.Rows[i].Cells[4].Value.ToString()).ToString() + year;
                        d = dv.ToTable();
                        // Only the first matching row is used; a month with no result row keeps
                        // blank amounts and adds nothing to the totals.
                        if (d.Rows.Count > 0)
                        {
                            debit = General.Val(d.Rows[0]["FDEBIT"]);
                            credit = General.Val(d.Rows[0]["FCREDIT"]);
                            TotDebit += debit;
                            TotCredit += credit;
                            dgvReport.Rows[i].Cells[5].Value = debit.ToString(General.GetNumericFormat());
                            dgvReport.Rows[i].Cells[6].Value = credit.ToString(General.GetNumericFormat());
                            // Net for the month in the hidden closing column, e.g. debit 500 and
                            // credit 200 give 300.
                            dgvReport.Rows[i].Cells[7].Value = (debit - credit).ToString(General.GetNumericFormat());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion
    }
}
