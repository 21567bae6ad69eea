/*
 * Builds a fixed 18-row VAT return grid, fills it from one of two stored procedures for a chosen
 * date range, and then works out totals and net VAT due from the grid cells. The constructor picks
 * a currency suffix from the country setting, lays out the row captions and wires a click handler
 * that sets per-cell editing. Clicking Show runs GenerateReport, which chooses a query and bind
 * method pair by DBID_VALUE, and then runs four calculation steps that read earlier results back
 * out of the grid. The grid itself is the shared state: every method addresses cells by hard-coded
 * row and column indices, so the layout in InitializeGrid and the indices elsewhere must change
 * together.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class VATReturnForm : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Suffix placed in the three numeric column headers. It is set once in the constructor
        /// before the grid is built, and DgvReport_CellClick rebuilds the same header text from it,
        /// so changing it afterwards would break that comparison.
        /// </summary>
        private string CurrencyCode = "";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Date range inputs and the Show button, created and placed by InitializeComponent;
        /// dtpDateFrom and dtpTo supply the stored procedure parameters and the report title.
        /// </summary>
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        private ZenbeVia.Windows.Forms.Button btnShow;
        private ZenbeVia.Windows.Forms.Label label5;

        public VATReturnForm()
        {
            // SetupCurrencyCode must run before InitializeGrid, because the column names are built
            // from CurrencyCode when the grid is laid out.
            InitializeComponent();
            SetupCurrencyCode();
            InitializeGrid();
            dgvReport.GridViewCode = "VATRETURN";
            // Editing is left on at grid level; whether a given cell accepts typing is then
            // decided on each click by DgvReport_CellClick.
            dgvReport.ReadOnly = false;
            dgvReport.CellClick += new DataGridViewCellEventHandler(DgvReport_CellClick);
            dgvReport.SelectionMode = DataGridViewSelectionMode.CellSelect;
        }

        /// <summary>
        /// Maps MainSettings.CountryID to a currency suffix. IDs 119, 121 and 123 are listed but
        /// set nothing, and like any unlisted ID they leave CurrencyCode at its initial value.
        /// </summary>
        private void SetupCurrencyCode()
        {
            switch (ZenbeVia.Settings.MainSettings.CountryID)
            {
                case 1: CurrencyCode = "SAR"; break;
                case 120: CurrencyCode = "AED"; break;
                case 122: CurrencyCode= "QR"; break;
                case 124: CurrencyCode= "INR"; break;
                case 118: CurrencyCode="BD"; break;
                case 104: CurrencyCode= "OMR"; break;
                case 119: break;
                case 121: break;
                case 123: break;
            }
        }
        /// <summary>
        /// Sets the clicked cell's ReadOnly flag on every click. A cell in the adjustment column,
        /// matched by the header text InitializeGrid built, becomes read-only, and a click in any
        /// other column, Description included, makes that cell editable.
        /// </summary>
        private void DgvReport_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative column index means the row header was clicked, so there is no cell to
            // change; the handler also stops when the grid has no current cell.
            if (e.ColumnIndex < 0 || dgvReport.CurrentCell == null)
            {
                return;
            }
            if(dgvReport.Columns[e.ColumnIndex].Name != "Value of Adjustment ("+ CurrencyCode +")")
            {
                dgvReport.CurrentCell.ReadOnly = false;
            }
            else
            {
                dgvReport.CurrentCell.ReadOnly = true;
            }
        }
        /// <summary>
        /// Lays out the fixed template of four columns and 18 rows. Row 0 heads sales, rows 1 to 5
        /// are sales lines and row 6 is their total. Row 7 heads purchases, rows 8 to 12 are
        /// purchase lines and row 13 is their total. Rows 14 to 17 hold net VAT, the two refund
        /// lines and net VAT due. The Calculate and Bind methods use these indices directly.
        /// </summary>
        private void InitializeGrid()
        {
            dgvReport.ColumnCount = 4;
            dgvReport.Rows.Add(18);

            dgvReport.Columns[0].Name = "Description";
            dgvReport.Columns[0].Width = 460;

            // Headers carry the currency suffix, for example "Amount (SAR)" when CountryID is 1.
            // Column 3's header must stay identical to the string DgvReport_CellClick compares
            // against.
            dgvReport.Columns[1].Name = "Amount ("+ CurrencyCode +")";
            dgvReport.Columns[1].Width = 130;
            dgvReport.Columns[2].Name = "VAT Amount ("+ CurrencyCode +")";
            dgvReport.Columns[2].Width = 130;
            dgvReport.Columns[3].Name = "Value of Adjustment (" + CurrencyCode + ")";
            dgvReport.Columns[3].Width = 130;

            // The three value columns are right-aligned; column 0 keeps the default alignment.
            dgvReport.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            //First row

            dgvReport.Rows[0].Cells[0].Value = "Sales and other outputs";
            // Value cells start as empty strings. The totals and bind code later overwrite only
            // some of them, so cells they don't write stay blank.
            dgvReport.Rows[0].Cells[1].Value = "";
            dgvReport.Rows[0].Cells[2].Value = "";
            dgvReport.Rows[0].Cells[3].Value = "";
            // Section headers get a bold white caption on a coloured background; only the caption
            // cell is styled.
            dgvReport.Rows[0].Cells[0].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
            dgvReport.Rows[0].Cells[0].Style.ForeColor = Color.White;
            dgvReport.Rows[0].Cells[0].Style.BackColor = Color.Green;

            //Second row
            dgvReport.Rows[1].Cells[0].Value = "Standard rate taxable";
            dgvReport.Rows[1].Cells[1].Value = "";
            dgvReport.Rows[1].Cells[2].Value = "";
            dgvReport.Rows[1].Cells[3].Value = "";
            //Third row
            dgvReport.Rows[2].Cells[0].Value = "Reverse charge";
            dgvReport.Rows[2].Cells[1].Value = "";
            dgvReport.Rows[2].Cells[2].Value = "";
            dgvReport.Rows[2].Cells[3].Value = "";

            //Fourth row
            dgvReport.Rows[3].Cells[0].Value = "Zero rated";
            dgvReport.Rows[3].Cells[1].Value = "";
            dgvReport.Rows[3].Cells[2].Value = "";
            dgvReport.Rows[3].Cells[3].Value = "";
            //Fifth row
            dgvReport.Rows[4].Cells[0].Value = "Exempt";
            dgvReport.Rows[4].Cells[1].Value = "";
            dgvReport.Rows[4].Cells[2].Value = "";
            dgvReport.Rows[4].Cells[3].Value = "";

            //Sixth row
            dgvReport.Rows[5].Cells[0].Value = "Goods imported under CDS";
            dgvReport.Rows[5].Cells[1].Value = "";
            dgvReport.Rows[5].Cells[2].Value = "";
            dgvReport.Rows[5].Cells[3].Value = "";

            //Seventh row
            dgvReport.Rows[6].Cells[0].Value = "Total";
            dgvReport.Rows[6].Cells[1].Value = "";
            dgvReport.Rows[6].Cells[2].Value = "";
            dgvReport.Rows[6].Cells[3].Value = "";
            // Total rows are styled red and bold across all four cells, because
            // CalculateTotalSales writes into columns 1 to 3 of this row.
            dgvReport.Rows[6].Cells[0].Style.ForeColor = Color.Red;
            dgvReport.Rows[6].Cells[1].Style.ForeColor = Color.Red;
            dgvReport.Rows[6].Cells[2].Style.ForeColor = Color.Red;
            dgvReport.Rows[6].Cells[3].Style.ForeColor = Color.Red;

            dgvReport.Rows[6].Cells[0].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
            dgvReport.Rows[6].Cells[1].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
            dgvReport.Rows[6].Cells[2].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
            dgvReport.Rows[6].Cells[3].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);

            //Eighth row
            dgvReport.Rows[7].Cells[0].Value = "Purchases and other outputs";
            dgvReport.Rows[7].Cells[1].Value = "";
            dgvReport.Rows[7].Cells[2].Value = "";
            dgvReport.Rows[7].Cells[3].Value = "";

            dgvReport.Rows[7].Cells[0].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
            dgvReport.Rows[7].Cells[0].Style.ForeColor = Color.White;
            dgvReport.Rows[7].Cells[0].Style.BackColor = Color.Orange;

            //ninth row
            dgvReport.Rows[8].Cells[0].Value =  "Standard rate purchase";
            dgvReport.Rows[8].Cells[1].Value = "";
            dgvReport.Rows[8].Cells[2].Value = "";
            dgvReport.Rows[8].Cells[3].Value = "";

            //tenth row
            dgvReport.Rows[9].Cells[0].Value ="Reverse charge";
            dgvReport.Rows[9].Cells[1].Value = "";
            dgvReport.Rows[9].Cells[2].Value = "";
            dgvReport.Rows[9].Cells[3].Value = "";

            //eleventh row
            dgvReport.Rows[10].Cells[0].Value = "Imports subject to VAT accounting";
            dgvReport.Rows[10].Cells[1].Value = "";
            dgvReport.Rows[10].Cells[2].Value = "";
            dgvReport.Rows[10].Cells[3].Value = "";

            //twelfth row
            dgvReport.Rows[11].Cells[0].Value = "Imports subject to VAT (CDS)";
            dgvReport.Rows[11].Cells[1].Value = "";
            dgvReport.Rows[11].Cells[2].Value = "";
            dgvReport.Rows[11].Cells[3].Value = "";

            //thirteenth row
            dgvReport.Rows[12].Cells[0].Value = "Zero rated";
            dgvReport.Rows[12].Cells[1].Value = "";
            dgvReport.Rows[12].Cells[2].Value = "";
            dgvReport.Rows[12].Cells[3].Value = "";

            //fourteenth row
            dgvReport.Rows[13].Cells[0].Value = "Total amount purchases and other outputs";
            dgvReport.Rows[13].Cells[1].Value = "";
            dgvReport.Rows[13].Cells[2].Value = "";
            dgvReport.Rows[13].Cells[3].Value = "";
            dgvReport.Rows[13].Cells[0].Style.ForeColor = Color.Red;
            dgvReport.Rows[13].Cells[1].Style.ForeColor = Color.Red;
            dgvReport.Rows[13].Cells[2].Style.ForeColor = Color.Red;
            dgvReport.Rows[13].Cells[3].Style.ForeColor = Color.Red;

            dgvReport.Rows[13].Cells[0].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
            dgvReport.Rows[13].Cells[1].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
            dgvReport.Rows[13].Cells[2].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
            dgvReport.Rows[13].Cells[3].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);

            //fifteenth row
            dgvReport.Rows[14].Cells[0].Value = "Net VAT for the period";
            dgvReport.Rows[14].Cells[1].Value = "";
            dgvReport.Rows[14].Cells[2].Value = "";
            dgvReport.Rows[14].Cells[3].Value = "";
            // Only the caption and column 3 are highlighted here and on row 17, matching the
            // single value cell that CalculateVATDueForCurrentPeriod and CalculateNetVATDue fill.
            dgvReport.Rows[14].Cells[0].Style.ForeColor = Color.Red;
            dgvReport.Rows[14].Cells[3].Style.ForeColor = Color.Red;

            dgvReport.Rows[14].Cells[0].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
            dgvReport.Rows[14].Cells[3].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
            //sixteenth row
            dgvReport.Rows[15].Cells[0].Value =  "Tax refund previous period";
            // Neither bind method fills rows 15 and 16; CalculateNetVATDue reads whatever column 3
            // holds for them when it runs.
            dgvReport.Rows[15].Cells[1].Value = "";
            dgvReport.Rows[15].Cells[2].Value = "";
            dgvReport.Rows[15].Cells[3].Value = "";

            //seventeenth row
            dgvReport.Rows[16].Cells[0].Value = "Tax refund for the period";
            dgvReport.Rows[16].Cells[1].Value = "";
            dgvReport.Rows[16].Cells[2].Value = "";
            dgvReport.Rows[16].Cells[3].Value = "";

            //eighteenth row
            dgvReport.Rows[17].Cells[0].Value =  "Net VAT due";
            dgvReport.Rows[17].Cells[1].Value = "";
            dgvReport.Rows[17].Cells[2].Value = "";
            dgvReport.Rows[17].Cells[3].Value = "";

            dgvReport.Rows[17].Cells[0].Style.ForeColor = Color.Red;
            dgvReport.Rows[17].Cells[3].Style.ForeColor = Color.Red;

            dgvReport.Rows[17].Cells[0].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
            dgvReport.Rows[17].Cells[3].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
        }

        /// <summary>
        /// Sums columns 1, 2 and 3 of sales rows 1 to 5 through General.Val and writes each total
        /// into row 6, formatted with GetNumericFormat. For example, amounts of 100, 50, 20, 0 and
        /// 30 give 200 in row 6, column 1. Header row 0 is outside the loop, so its caption is
        /// never summed.
        /// </summary>
        private void CalculateTotalSales()
        {
            double totalAmount = 0;
            double totalVatAmount = 0;
            double totAdjAmount=0;

            for (int i = 1; i <= 5;i++ ){
                 totalAmount += ZenbeVia.General.Val(dgvReport.Rows[i].Cells[1].Value);
                 totalVatAmount += ZenbeVia.General.Val(dgvReport.Rows[i].Cells[2].Value);
                totAdjAmount += ZenbeVia.General.Val(dgvReport.Rows[i].Cells[3].Value);
             }
            // Totals are stored back as formatted strings, so later steps read them again through
            // General.Val instead of keeping the doubles.
            dgvReport.Rows[6].Cells[1].Value = totalAmount.ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows[6].Cells[2].Value = totalVatAmount.ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows[6].Cells[3].Value = totAdjAmount.ToString(ZenbeVia.General.GetNumericFormat());
           
        }

        /// <summary>
        /// Sums the same way as CalculateTotalSales, but over purchase rows 8 to 12, and writes the
        /// results to row 13. Header row 7 and total row 13 are outside the loop, so the total is
        /// never added to itself.
        /// </summary>
        private void CalculateTotalPurchase()
        {
            double totalAmount = 0;
            double totalVatAmount = 0;
            double totAdjAmount = 0;

            for (int i = 8; i <= 12; i++)
            {
                totalAmount += ZenbeVia.General.Val(dgvReport.Rows[i].Cells[1].Value);
                totalVatAmount += ZenbeVia.General.Val(dgvReport.Rows[i].Cells[2].Value);
                totAdjAmount += ZenbeVia.General.Val(dgvReport.Rows[i].Cells[3].Value);
            }
            dgvReport.Rows[13].Cells[1].Value = totalAmount.ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows[13].Cells[2].Value = totalVatAmount.ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows[13].Cells[3].Value = totAdjAmount.ToString(ZenbeVia.General.GetNumericFormat());
        }

        /// <summary>
        /// Reads the column 3 totals of rows 6 and 13, so it must run after both total methods. For
        /// example, 500 on the sales total and 200 on the purchase total give 300 in row 14.
        /// </summary>
        private void CalculateVATDueForCurrentPeriod()
        {
            double totVatDue = ZenbeVia.General.Val(dgvReport.Rows[6].Cells[3].Value) - ZenbeVia.General.Val(dgvReport.Rows[13].Cells[3].Value);
            dgvReport.Rows[14].Cells[3].Value = totVatDue.ToString(ZenbeVia.General.GetNumericFormat());
        }

        /// <summary>
        /// Computes row 14 minus (row 15 minus row 16), all from column 3. With 300, 40 and 10 the
        /// result is 300 − 30 = 270, written to row 17. It depends on
        /// CalculateVATDueForCurrentPeriod having filled row 14 first.
        /// </summary>
        private void CalculateNetVATDue()
        {
            double netVatDue = ZenbeVia.General.Val(dgvReport.Rows[14].Cells[3].Value) - (ZenbeVia.General.Val(dgvReport.Rows[15].Cells[3].Value) - ZenbeVia.General.Val( dgvReport.Rows[16].Cells[3].Value));
            dgvReport.Rows[17].Cells[3].Value = netVatDue.ToString(ZenbeVia.General.GetNumericFormat());
        }
    
        private void GenerateReport()
        {
            DataSet dss = new DataSet();
            // DBID_VALUE is trimmed before the comparison. The value "176" selects the _Garvitor
            // query and bind pair, and any other value selects the default pair. Each query must
            // be bound by its own method, because the two bind methods read different column sets.
            if (ZenbeVia.General.DBID_VALUE.Trim() == "176")
            {
                dss = GetVATReport_Garvitor();
                BindGrid_Garvitor(dss);
            }
            else
            {
                dss = GetVATReport();
                BindGrid(dss);
            }
        }

        /// <summary>
        /// Builds a name/value parameter array for the branch and the date range and passes it with
        /// the procedure name to DB.ExecuteQuery_SP. It sets the report title as a side effect
        /// before returning the DataSet.
        /// </summary>
        private DataSet GetVATReport()
        {
            DataSet dss = new DataSet();
            object[,] PARAM = {
                                        {"BRANCHID",ZenbeVia.General.BRANCHID},
                                        {"DATEFROM", System.Convert.ToDateTime( dtpDateFrom.Value.Date)},
                                        {"DATETO",null},
                               };
            // These assignments repeat the initializer for DATEFROM and fill DATETO. Both dates
            // use .Date, so the time of day from the pickers is dropped.
            PARAM[1, 1] = System.Convert.ToDateTime(dtpDateFrom.Value.Date);
            PARAM[2, 0] = "DATETO";
            PARAM[2, 1] = System.Convert.ToDateTime(dtpTo.Value.Date);

            dss = DB.ExecuteQuery_SP("USP_POS_TAXRETURN", PARAM);

            lblReportTitle.Text = "VAT Returns Report For   " + dtpDateFrom.Value.ToShortDateString() + " - " + dtpTo.Value.ToShortDateString();

            return dss;
        }

        /// <summary>
        /// Uses the same parameters and title as GetVATReport; only the stored procedure name
        /// differs.
        /// </summary>
        private DataSet GetVATReport_Garvitor()
        {
            DataSet dss = new DataSet();
            object[,] PARAM = {
                                        {"BRANCHID",ZenbeVia.General.BRANCHID},
                                        {"DATEFROM", System.Convert.ToDateTime( dtpDateFrom.Value.Date)},
                                        {"DATETO",null},
                               };
            PARAM[1, 1] = System.Convert.ToDateTime(dtpDateFrom.Value.Date);
            PARAM[2, 0] = "DATETO";
            PARAM[2, 1] = System.Convert.ToDateTime(dtpTo.Value.Date);

            dss = DB.ExecuteQuery_SP("USP_POS_GET_VATRETURNREPORT_GARVITOR", PARAM);

            lblReportTitle.Text = "VAT Returns Report For   " + dtpDateFrom.Value.ToShortDateString() + " - " + dtpTo.Value.ToShortDateString();

            return dss;
        }
        /// <summary>
        /// Expects at least ten result tables, each with a first row, in a fixed order. Tables 0 to
        /// 4 feed sales rows 1 to 5, and tables 5 to 9 feed purchase rows 8 to 12. A missing or
        /// empty table makes the indexer throw, which btnShow_Click shows in a message box. Column
        /// 2 is never written here.
        /// </summary>
        private void BindGrid(DataSet dss)
        {
            //S 1
            dgvReport.Rows[1].Cells[1].Value = dss.Tables[0].Rows[0]["StandardAMT"].ToString();
            if (ZenbeVia.General.DBID_VALUE.Trim() == "183")
            {
                dgvReport.Rows[1].Cells[3].Value = dss.Tables[0].Rows[0]["StandardVATAMOUNT"].ToString();
            }
            else
            {
                dgvReport.Rows[1].Cells[3].Value = System.Convert.ToDouble(dss.Tables[0].Rows[0]["StandardVATAMOUNT"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
            }

            //S 2
            dgvReport.Rows[2].Cells[1].Value = dss.Tables[1].Rows[0]["ReverseAMT"].ToString();
            //S 3
            dgvReport.Rows[3].Cells[1].Value = dss.Tables[2].Rows[0]["ZeroRatedAMT"].ToString();
            //S 4
            dgvReport.Rows[4].Cells[1].Value = dss.Tables[3].Rows[0]["ExemptAMT"].ToString();
            //S 5
            dgvReport.Rows[5].Cells[1].Value = dss.Tables[4].Rows[0]["GoodsImp_AMT"].ToString();

            //P 1
            dgvReport.Rows[8].Cells[1].Value = dss.Tables[5].Rows[0]["STD_RATE_PURCHASE_AMOUNT"].ToString();
            // In this layout the standard-rate purchase VAT goes into column 3, the column that
            // the purchase total and the VAT-due step take from.
            dgvReport.Rows[8].Cells[3].Value = dss.Tables[5].Rows[0]["STD_RATE_PURCHASE_VAT"].ToString();

            //P 2
            dgvReport.Rows[9].Cells[1].Value = dss.Tables[6].Rows[0]["REVERSE_CHARGE_PURCHASE_AMOUNT"].ToString();

            //P 3
            dgvReport.Rows[10].Cells[1].Value = dss.Tables[7].Rows[0]["VAT_ACCOUNTING"].ToString();

            //P4
            dgvReport.Rows[11].Cells[1].Value = dss.Tables[8].Rows[0]["VAT_CDS"].ToString();

            //P 5
            dgvReport.Rows[12].Cells[1].Value = dss.Tables[9].Rows[0]["ZERO_RATED_PURCHASE_AMOUNT"].ToString();

            // Columns 2 and 3 are opened for editing at column level after binding;
            // DgvReport_CellClick can still mark single cells read-only when they are clicked.
            dgvReport.Columns[2].ReadOnly = false;
            dgvReport.Columns[3].ReadOnly = false;

            // Alternating rows turn light gray once data is bound.
            dgvReport.AlternatingRowsDefaultCellStyle.BackColor = Color.LightGray;
        }

        /// <summary>
        /// Reads the same ten tables in the same order as BindGrid, but more columns. It also fills
        /// column 2 for rows 1, 3, 8 and 11 and column 3 for rows 1, 8 and 9, and it copies every
        /// value as raw text without reformatting.
        /// </summary>
        private void BindGrid_Garvitor(DataSet dss)
        {
            //S 1
            dgvReport.Rows[1].Cells[1].Value = dss.Tables[0].Rows[0]["StandardAMT"].ToString();
            dgvReport.Rows[1].Cells[2].Value = dss.Tables[0].Rows[0]["StandardVAt"].ToString();
            dgvReport.Rows[1].Cells[3].Value = dss.Tables[0].Rows[0]["StandardVATAMOUNT"].ToString();

            //S 2
            dgvReport.Rows[2].Cells[1].Value = dss.Tables[1].Rows[0]["ReverseAMT"].ToString();
            //S 3
            dgvReport.Rows[3].Cells[1].Value = dss.Tables[2].Rows[0]["ZeroRatedAMT"].ToString();
            dgvReport.Rows[3].Cells[2].Value = dss.Tables[2].Rows[0]["ZeroRatedVat"].ToString();
            //S 4
            dgvReport.Rows[4].Cells[1].Value = dss.Tables[3].Rows[0]["ExemptAMT"].ToString();
            //S 5
            dgvReport.Rows[5].Cells[1].Value = dss.Tables[4].Rows[0]["GoodsImp_AMT"].ToString();

            //P 1
            dgvReport.Rows[8].Cells[1].Value = dss.Tables[5].Rows[0]["STD_RATE_PURCHASE_AMOUNT"].ToString();
            dgvReport.Rows[8].Cells[2].Value = dss.Tables[5].Rows[0]["STD_RATE_PURCHASE_VAT"].ToString();
            // Here column 3 of row 8 takes the adjustment figure, whereas BindGrid puts the
            // purchase VAT there.
            dgvReport.Rows[8].Cells[3].Value = dss.Tables[5].Rows[0]["STD_RATE_PURCHASE_ADJ"].ToString();

            //P 2
            dgvReport.Rows[9].Cells[1].Value = dss.Tables[6].Rows[0]["REVERSE_CHARGE_PURCHASE_AMOUNT"].ToString();
            dgvReport.Rows[9].Cells[3].Value = dss.Tables[6].Rows[0]["REVERSE_CHARGE_PURCHASE_VAT"].ToString();

            //P 3
            dgvReport.Rows[10].Cells[1].Value = dss.Tables[7].Rows[0]["VAT_ACCOUNTING"].ToString();

            //P4
            dgvReport.Rows[11].Cells[1].Value = dss.Tables[8].Rows[0]["VAT_CDS"].ToString();
            dgvReport.Rows[11].Cells[2].Value = dss.Tables[8].Rows[0]["VAT_CDS_VAT"].ToString();

            //P 5
            dgvReport.Rows[12].Cells[1].Value = dss.Tables[9].Rows[0]["ZERO_RATED_PURCHASE_AMOUNT"].ToString();

            dgvReport.Columns[2].ReadOnly = false;
            dgvReport.Columns[3].ReadOnly = false;

            dgvReport.AlternatingRowsDefaultCellStyle.BackColor = Color.LightGray;
        }

        /// <summary>
        /// Order matters: binding fills the source cells, the two totals feed the VAT-due step, and
        /// that step feeds the net step. Any exception stops the chain at that point and is shown
        /// with the form's caption as title; cells written before the failure keep their new
        /// values.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                GenerateReport();
                CalculateTotalSales();
                CalculateTotalPurchase();
                CalculateVATDueForCurrentPeriod();
                CalculateNetVATDue();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Disposes the component container when disposing and one exists, then always calls the
        /// base implementation.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and positions the date pickers, their labels and the Show button, and hooks up
        /// btnShow_Click, the only place from which the report is generated.
        /// </summary>
        private void InitializeComponent()
        {
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnShow = new ZenbeVia.Windows.Forms.Button();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(679, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 15);
            this.label4.TabIndex = 27;
            this.label4.Text = "To";
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(706, 10);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(103, 21);
            this.dtpTo.TabIndex = 26;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.AutoFoucsToNextControl = true;
            this.dtpDateFrom.ControlCode = null;
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateFrom.Location = new System.Drawing.Point(568, 10);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(103, 21);
            this.dtpDateFrom.TabIndex = 25;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Location = new System.Drawing.Point(815, 8);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(86, 23);
            this.btnShow.TabIndex = 24;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(528, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 15);
            this.label5.TabIndex = 28;
            this.label5.Text = "From";
            // 
            // VATReturnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1139, 569);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.dtpDateFrom);
            this.Controls.Add(this.btnShow);
            this.Name = "VATReturnForm";
            this.Text = "VAT Return";
            this.Controls.SetChildIndex(this.btnShow, 0);
            this.Controls.SetChildIndex(this.dtpDateFrom, 0);
            this.Controls.SetChildIndex(this.dtpTo, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
