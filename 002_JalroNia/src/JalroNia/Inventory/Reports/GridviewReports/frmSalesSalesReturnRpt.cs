/*
 * Shows a date-range sales versus sales-return report as two read-only grids, one summary row per
 * date and one detail row per voucher, each ending with a bold total row. Load, Refresh and Show
 * all fill the grids through generateReport, which fetches one DataSet with getSummaryReport and
 * copies it into the grids with formatReport; the grids must be empty first because rows are
 * written by position. Excel export, preview and graphic print all work from the grid contents
 * rather than the DataSet. Printing draws only the summary grid, and the PrintRowIndex field
 * carries the next row across PrintPage calls so a long report spans pages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using System.Data.SqlClient;
using ZenbeVia.Windows.Forms;
namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmSalesSalesReturnRpt : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Report range, set by the caller before the form loads; Load copies both into the
        /// pickers, and btnShow later overwrites them with the picker dates.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        public bool isDetailed;
        /// <summary>
        /// Next summary-grid row for printDocument1_PrintPage to draw; it survives between page
        /// events so each page resumes where the previous one stopped, and it is reset to 0 once
        /// the last row is printed.
        /// </summary>
        int PrintRowIndex;
        /// <summary>
        /// Each grid gets the integer value of its GridCode enum member, converted to a string, as
        /// its GridViewCode.
        /// </summary>
        public frmSalesSalesReturnRpt()
        {
            InitializeComponent();
            this.dgvRptMaster.GridViewCode = ((int)General.GridCode.Sales_SalesReturnMaster).ToString();
            this.dgvRptDetails.GridViewCode = ((int)General.GridCode.Sales_SalesReturnDetails).ToString();
            this.isDetailed = false;
            this.PrintRowIndex = 0;
        }
        
        /// <summary>
        /// Sends branch, from-date and to-date as name/value pairs to the sales-return summary
        /// procedure. formatReport reads table 0 as per-date summary rows and table 1 as detail
        /// rows with voucher number, ledger and type.
        /// </summary>
        private DataSet getSummaryReport()
        {
            object[,] vParam = { { "@i_BranchId", General.BRANCHID }, { "@i_FromDate", FromDate }, { "@i_ToDate", ToDate } };

            DataSet ds = new DataSet();
            if (General.IS_APP_GLOBAL)
            {
                ds = DB.ExecuteQuery_SP(CydaVo.Masters.CommandText.SP_Sales_SalesReturnSelectSummary, vParam);
            }
            else
            {
                ds = DB.ExecuteQuery_SP(CydaVo.Masters.CommandText.SP_Sales_SalesReturnSelectSummary, vParam);
            }
            return ds;
        }

        /// <summary>
        /// The pickers are set before the report is built, so export file names and print titles
        /// show the same range that was queried.
        /// </summary>
        private void frmSalesSalesReturnRpt_Load(object sender, EventArgs e)
        {
            dtpFrom.Value = FromDate;
            dtpTo.Value = ToDate;
            generateReport();
        }
        /// <summary>
        /// Appends rows and does not clear the grids, so every caller must start from empty grids;
        /// Load runs on fresh grids and the two button handlers clear them first.
        /// </summary>
        private void generateReport()
        {
            DataSet ds = new DataSet();
            ds = getSummaryReport();
            formatReport(ds);
        }
        /// <summary>
        /// Fills both grids from the DataSet and adds a total row to each. Reading Tables[1]
        /// requires at least two tables in the result; any exception is caught and stops the fill,
        /// leaving the rows already added in place.
        /// </summary>
        void formatReport(DataSet ds)
        {
            try
            {
                double salesAmt = 0.0;
                double cashAmt = 0.0;
                double creditAmt = 0.0;
                double returnAmt = 0.0;
                double balanceAmt = 0.0;

                double salesSum = 0.0;
                double cashSum = 0.0;
                double creditSum = 0.0;
                double returnSum = 0.0;
                double bankSum = 0.0;

                double bankAmt = 0.0;

                // With no tables nothing is added, not even a total row, so the Shown handler then
                // has nothing to bold.
                if (ds.Tables.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Writing through Rows[i] after Rows.Add() relies on the grid having been
                        // empty, so that row i is the row just added.
                        dgvRptMaster.Rows.Add();
                        dgvRptMaster.Rows[i].Cells["MSlNo"].Value = ds.Tables[0].Rows[i]["SlNo"].ToString();
                        dgvRptMaster.Rows[i].Cells["MDate"].Value = ds.Tables[0].Rows[i]["TransDate"].ToString();
                        // Each amount is converted from its string form to a double by General.Val
                        // before it is formatted and summed.
                        salesAmt = General.Val(ds.Tables[0].Rows[i]["SalesAmt"].ToString());
                        cashAmt = General.Val(ds.Tables[0].Rows[i]["CashAmt"].ToString());
                        creditAmt = General.Val(ds.Tables[0].Rows[i]["CreditAmt"].ToString());
                        returnAmt = General.Val(ds.Tables[0].Rows[i]["ReturnAmt"].ToString());
                        balanceAmt = General.Val(ds.Tables[0].Rows[i]["BalanceAmt"].ToString());
                        bankAmt = General.Val(ds.Tables[0].Rows[i]["BankAmt"].ToString());
                        // Every amount cell is formatted with the same General.GetNumericFormat()
                        // string, so the displayed values and totals match in precision.
                        dgvRptMaster.Rows[i].Cells["MSalesAmt"].Value = salesAmt.ToString(General.GetNumericFormat());
                        dgvRptMaster.Rows[i].Cells["MCashAmt"].Value = cashAmt.ToString(General.GetNumericFormat());
                        dgvRptMaster.Rows[i].Cells["MCreditAmt"].Value = creditAmt.ToString(General.GetNumericFormat());
                        dgvRptMaster.Rows[i].Cells["MBankAmt"].Value = bankAmt.ToString(General.GetNumericFormat());
                        dgvRptMaster.Rows[i].Cells["MReturnAmt"].Value = returnAmt.ToString(General.GetNumericFormat());
                        dgvRptMaster.Rows[i].Cells["MBalance"].Value = balanceAmt.ToString(General.GetNumericFormat());

                        // Balance is not accumulated; the total row derives it from the sales and
                        // return sums instead.
                        salesSum = salesSum + salesAmt;
                        cashSum = cashSum + cashAmt;
                        creditSum = creditSum + creditAmt;
                        bankSum = bankSum + bankAmt;
                        returnSum = returnSum + returnAmt;

                        // SalesDisc gets a constant 0 on every row; the stored procedure result is
                        // not read for it.
                        this.dgvRptMaster.Rows[i].Cells["MSalesDisc"].Value = 0;
                    }

                    // Adds a blank spacer row and then the total row, which is always the last
                    // row. For example, 3 data rows occupy indexes 0 to 2, the spacer is 3, and
                    // ind becomes 4.
                    dgvRptMaster.Rows.Add(2);
                    int ind = dgvRptMaster.Rows.Count - 1;
                    dgvRptMaster.Rows[ind].Cells["MDate"].Value = "Total";
                    dgvRptMaster.Rows[ind].Cells["MSalesAmt"].Value = salesSum.ToString(General.GetNumericFormat());
                    dgvRptMaster.Rows[ind].Cells["MCashAmt"].Value = cashSum.ToString(General.GetNumericFormat());
                    dgvRptMaster.Rows[ind].Cells["MCreditAmt"].Value = creditSum.ToString(General.GetNumericFormat());
                    dgvRptMaster.Rows[ind].Cells["MBankAmt"].Value = bankSum.ToString(General.GetNumericFormat());
                    dgvRptMaster.Rows[ind].Cells["MReturnAmt"].Value = returnSum.ToString(General.GetNumericFormat());
                    // The total balance is total sales minus total returns, not the sum of the
                    // per-row BalanceAmt values; for example, sales 500 and returns 120 give 380.
                    dgvRptMaster.Rows[ind].Cells["MBalance"].Value = (salesSum - returnSum).ToString(General.GetNumericFormat());

                    // Detailed Grid
                    bankSum = cashSum = creditSum = returnSum = salesSum = 0.0;
                    // The sums were zeroed just above, so the detail totals count only table 1
                    // rows and none of the summary figures.
                    for (int i1 = 0; i1 < ds.Tables[1].Rows.Count; i1++)
                    {
                        this.dgvRptDetails.Rows.Add();
                        dgvRptDetails.Rows[i1].Cells["DSlNo"].Value = ds.Tables[1].Rows[i1]["SlNo"].ToString();
                        dgvRptDetails.Rows[i1].Cells["DDate"].Value = ds.Tables[1].Rows[i1]["TransDate"].ToString();
                        dgvRptDetails.Rows[i1].Cells["Vno"].Value = ds.Tables[1].Rows[i1]["Vno"].ToString();
                        dgvRptDetails.Rows[i1].Cells["LedgerName"].Value = ds.Tables[1].Rows[i1]["LedgerName"].ToString();
                        dgvRptDetails.Rows[i1].Cells["VType"].Value = ds.Tables[1].Rows[i1]["VType"].ToString();
                        salesAmt = General.Val(ds.Tables[1].Rows[i1]["SalesAmt"].ToString());
                        cashAmt = General.Val(ds.Tables[1].Rows[i1]["CashAmt"].ToString());
                        creditAmt = General.Val(ds.Tables[1].Rows[i1]["CreditAmt"].ToString());
                        returnAmt = General.Val(ds.Tables[1].Rows[i1]["ReturnAmt"].ToString());
                        balanceAmt = General.Val(ds.Tables[1].Rows[i1]["BalanceAmt"].ToString());
                        bankAmt = General.Val(ds.Tables[1].Rows[i1]["BankAmt"].ToString());
                        dgvRptDetails.Rows[i1].Cells["DBankAmt"].Value = bankAmt.ToString(General.GetNumericFormat());
                        dgvRptDetails.Rows[i1].Cells["DReturnAmt"].Value = returnAmt.ToString(General.GetNumericFormat());
                        dgvRptDetails.Rows[i1].Cells["DBalance"].Value = balanceAmt.ToString(General.GetNumericFormat());
                        dgvRptDetails.Rows[i1].Cells["DSalesAmt"].Value = salesAmt.ToString(General.GetNumericFormat());
                        dgvRptDetails.Rows[i1].Cells["DCashAmt"].Value = cashAmt.ToString(General.GetNumericFormat());
                        dgvRptDetails.Rows[i1].Cells["DCreditAmt"].Value = creditAmt.ToString(General.GetNumericFormat());

                        salesSum = salesSum + salesAmt;
                        cashSum = cashSum + cashAmt;
                        creditSum = creditSum + creditAmt;
                        bankSum = bankSum + bankAmt;
                        returnSum = returnSum + returnAmt;
                    }

                    // Same spacer-then-total layout as the summary grid, so the detail total also
                    // sits at the last index.
                    dgvRptDetails.Rows.Add(2);
                    ind = dgvRptDetails.Rows.Count - 1;
                    dgvRptDetails.Rows[ind].Cells["DDate"].Value = "Total";
                    dgvRptDetails.Rows[ind].Cells["DSalesAmt"].Value = salesSum.ToString(General.GetNumericFormat());
                    dgvRptDetails.Rows[ind].Cells["DCashAmt"].Value = cashSum.ToString(General.GetNumericFormat());
                    dgvRptDetails.Rows[ind].Cells["DCreditAmt"].Value = creditSum.ToString(General.GetNumericFormat());
                    dgvRptDetails.Rows[ind].Cells["DBankAmt"].Value = bankSum.ToString(General.GetNumericFormat());
                    dgvRptDetails.Rows[ind].Cells["DReturnAmt"].Value = returnSum.ToString(General.GetNumericFormat());
                    dgvRptDetails.Rows[ind].Cells["DBalance"].Value = (salesSum - returnSum).ToString(General.GetNumericFormat());
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Bolds the last row of each grid, which is the total row whenever formatReport finished.
        /// btnShow calls this handler directly with null arguments so new totals are bolded after a
        /// reload, and the Count checks skip grids left empty.
        /// </summary>
        private void frmSalesSalesReturnRpt_Shown(object sender, EventArgs e)
        {
            if (this.dgvRptDetails.Rows.Count > 0)
               this.dgvRptDetails.SetRowBold(this.dgvRptDetails.Rows.Count - 1);
            if (this.dgvRptMaster.Rows.Count > 0)
                this.dgvRptMaster.SetRowBold(this.dgvRptMaster.Rows.Count - 1);
            
        }

        private void tsOption_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Re-queries with the stored FromDate/ToDate, not the picker values, so date edits in the
        /// pickers take effect only through btnShow.
        /// </summary>
        private void tsRefresh_Click(object sender, EventArgs e)
        {
            this.dgvRptMaster.Rows.Clear();
            this.dgvRptDetails.Rows.Clear();
            generateReport();
        }

        /// <summary>
        /// .Date drops the time of day from the picker values before they become the query range.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            this.dgvRptMaster.Rows.Clear();
            this.dgvRptDetails.Rows.Clear();
            this.FromDate = this.dtpFrom.Value.Date;
            this.ToDate = this.dtpTo.Value.Date;
            generateReport();
            frmSalesSalesReturnRpt_Shown(null, null);
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Exports the summary grid and the detail grid separately, each titled with the picker
        /// range in short date format.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            dgvRptMaster.ToExcel("SalesVsSalesReturn " + dtpFrom.Value.ToShortDateString() + " to " + dtpTo.Value.ToShortDateString());
            dgvRptDetails.ToExcel("SalesVsSalesReturnDetail " + dtpFrom.Value.ToShortDateString() + " to " + dtpTo.Value.ToShortDateString());

        }

        /// <summary>
        /// Print() raises printDocument1_PrintPage once per page until a page leaves HasMorePages
        /// false.
        /// </summary>
        private void btnGraphicPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.printDialog1.AllowSomePages = true;
                this.printDialog1.Document = this.printDocument1;
                DialogResult result = this.printDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    this.printDocument1.Print();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The preview renders its pages through the same PrintPage handler; because that handler
        /// resets PrintRowIndex after the final row, a print started after a preview begins again
        /// at row 0.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.AllowSomePages = true;
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.PrintPreviewControl.Zoom = 1;
            this.printPreviewDialog1.Width = 800;
            this.printPreviewDialog1.Height = 600;
            this.printPreviewDialog1.ShowDialog();
        }
        /// <summary>
        /// Moves X right by the column's leftover width so that str ends at the column's right
        /// edge, and returns that leftover in wid. For example, with width 80 and a text 30 wide, X
        /// grows by 50 and wid is 50. When the text exactly fills the column, wid is 0 and callers
        /// draw at the unshifted X.
        /// </summary>
        private void FormatRightAlign(ref float X, Font Fnt, float width, System.Drawing.Printing.PrintPageEventArgs e, String str, ref float wid)
        {
            float j = 0;
            float ma;
            SizeF stringsize;
            stringsize = new SizeF();

            stringsize = e.Graphics.MeasureString(str, Fnt);
            wid = width - stringsize.Width;
            X = X + (width - stringsize.Width);
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {

        }

        private void btnExportPDF_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Renders the summary grid only: the header lines, a title with the picker range, the
        /// column headers in display order, then data rows from PrintRowIndex onward. Each call is
        /// one page, and the row loop returns early with HasMorePages set when the page is full.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            float CurX = 0;
            float CurY = 0;
            float TextSpace = 0;

            // Drawing starts at the page's full bounds rather than its margins; only the bottom
            // margin is checked, in the row loop.
            CurX = printDocument1.DefaultPageSettings.Bounds.Left;
            CurY = printDocument1.DefaultPageSettings.Bounds.Top;

            Pen p = new Pen(Color.Black, 1);

            Font fnt = new Font(this.dgvRptMaster.Font.Name, 14, FontStyle.Bold);
            // The three HeaderFooter header strings are drawn first, the first at 14 pt bold and
            // the next two in the grid font, bold.
            e.Graphics.DrawString(HeaderFooter.Header7, fnt, Brushes.Black, CurX, CurY);
            fnt = new Font(this.dgvRptMaster.Font.Name, this.dgvRptMaster.Font.Size, FontStyle.Bold);
            CurY = CurY + 20;
            e.Graphics.DrawString(HeaderFooter.Header8, fnt, Brushes.Black, CurX, CurY);
            CurY = CurY + 18;
            e.Graphics.DrawString(HeaderFooter.Header9, fnt, Brushes.Black, CurX, CurY);
            // The grid's column header height serves as the line height for every following step
            // down the page.
            CurY = CurY + this.dgvRptMaster.ColumnHeadersHeight;
            

            fnt = new Font(this.dgvRptMaster.Font.Name, this.dgvRptMaster.Font.Size, FontStyle.Underline);
            e.Graphics.DrawString("SalesVsSalesReturn "+ this.dtpFrom.Value.ToShortDateString() + " to " + this.dtpTo.Value.ToShortDateString(), fnt, Brushes.Black, CurX, CurY);
            CurY = CurY + dgvRptMaster.ColumnHeadersHeight;
            
            CurY++;
            float RightX = CurX;

            int PrintColAscOrderIndex = -1;
            int PrintColIndex = -1;
            // Columns are visited by display index, so the printed order follows any column
            // rearrangement in the grid. Hidden columns are skipped without moving CurX.
            dgvRptMaster.SortDisplayOrderColumns();
            for (int k = 0; k < this.dgvRptMaster.Columns.Count; k++)
            {
                PrintColAscOrderIndex = dgvRptMaster.GetColumnIndexByDisplayIndex(k);
                PrintColIndex = PrintColAscOrderIndex;
                TextSpace = 0;
                RightX = CurX;
                if (dgvRptMaster.Columns[PrintColIndex].Visible == true)
                {

                    string header = dgvRptMaster.Columns[PrintColIndex].HeaderText;

                    // Only right-aligned columns are measured and shifted; every other alignment
                    // is drawn from the column's left edge.
                    switch (dgvRptMaster.Columns[PrintColIndex].DefaultCellStyle.Alignment)
                    {
                        case DataGridViewContentAlignment.BottomRight:
                        case DataGridViewContentAlignment.MiddleRight:
                        case DataGridViewContentAlignment.TopRight:
                            fnt = new Font(this.dgvRptMaster.ColumnHeadersDefaultCellStyle.Font.Name, this.dgvRptMaster.ColumnHeadersDefaultCellStyle.Font.Size, FontStyle.Bold);
                            FormatRightAlign(ref RightX, fnt, this.dgvRptMaster.Columns[PrintColIndex].Width, e, header, ref TextSpace);
                            break;
                    }
                    // A non-zero TextSpace means FormatRightAlign moved RightX. Either way, CurX
                    // advances by the full column width.
                    if (TextSpace != 0)
                    {
                        e.Graphics.DrawString(header, fnt, Brushes.Black, RightX, CurY);
                        CurX = CurX + this.dgvRptMaster.Columns[PrintColIndex].Width;
                    }
                    else
                    {
                        e.Graphics.DrawString(header, fnt, Brushes.Black, CurX, CurY);
                        CurX = CurX + this.dgvRptMaster.Columns[PrintColIndex].Width;
                    }
                }
            }
            fnt = new Font(this.dgvRptMaster.Font.Name, this.dgvRptMaster.Font.Size, FontStyle.Regular);
            // When the checkbox is ticked, rules are drawn above and below the header row,
            // spanning the grid's on-screen display width.
            if (this.chkPrintLineBetweenRow.Checked)
                e.Graphics.DrawLine(p, this.dgvRptMaster.DisplayRectangle.Left, CurY, this.dgvRptMaster.DisplayRectangle.Right, CurY);

            CurY = CurY + this.dgvRptMaster.ColumnHeadersHeight;
            CurX = printDocument1.DefaultPageSettings.Bounds.Left;

            if (this.chkPrintLineBetweenRow.Checked)
                e.Graphics.DrawLine(p, this.dgvRptMaster.DisplayRectangle.Left, CurY, this.dgvRptMaster.DisplayRectangle.Right, CurY);
            CurY = CurY + 1;
            // The bottom-margin check runs before each row, so a row that would start past
            // MarginBounds.Bottom moves to the next page and PrintRowIndex still points at it.
            while (this.PrintRowIndex < this.dgvRptMaster.Rows.Count)
            {
                if (CurY > e.MarginBounds.Bottom)
                {
                    e.HasMorePages = true;
                    return;
                }

                CurX = printDocument1.DefaultPageSettings.Bounds.Left;

                Brush b = new SolidBrush(Color.Black);
                for (int k = 0; k < this.dgvRptMaster.Columns.Count; k++)
                {
                    PrintColAscOrderIndex = dgvRptMaster.GetColumnIndexByDisplayIndex(k);
                    PrintColIndex = PrintColAscOrderIndex;
                    string s = "";
                    TextSpace = 0;
                    RightX = CurX;
                    if (dgvRptMaster.Columns[PrintColIndex].Visible == true)
                    {

                        // FormattedValue prints the text as the grid displays it, including the
                        // numeric format applied in formatReport.
                        s = this.dgvRptMaster.Rows[this.PrintRowIndex].Cells[PrintColIndex].FormattedValue.ToString();
                        switch (dgvRptMaster.Columns[PrintColIndex].DefaultCellStyle.Alignment)
                        {
                            case DataGridViewContentAlignment.BottomRight:
                            case DataGridViewContentAlignment.MiddleRight:
                            case DataGridViewContentAlignment.TopRight:
                                FontStyle fs;
                                FontFamily ff;
                                float fz;
                                // A row with no font of its own takes the font and fore color of
                                // the grid's default cell style; otherwise the row style's font
                                // and color are used.
                                if (dgvRptMaster.Rows[PrintRowIndex].DefaultCellStyle.Font == null)
                                {
                                    fs = dgvRptMaster.DefaultCellStyle.Font.Style;
                                    ff = dgvRptMaster.DefaultCellStyle.Font.FontFamily;
                                    fz = dgvRptMaster.DefaultCellStyle.Font.Size;
                                    b = new SolidBrush(dgvRptMaster.DefaultCellStyle.ForeColor);
                                }
                                else
                                {
                                    fs = dgvRptMaster.Rows[PrintRowIndex].DefaultCellStyle.Font.Style;
                                    ff = dgvRptMaster.Rows[PrintRowIndex].DefaultCellStyle.Font.FontFamily;
                                    fz = dgvRptMaster.Rows[PrintRowIndex].DefaultCellStyle.Font.Size;
                                    b = new SolidBrush(dgvRptMaster.Rows[PrintRowIndex].DefaultCellStyle.ForeColor);
                                }

                                fnt = new Font(ff, fz, fs);

                                FormatRightAlign(ref RightX, fnt, this.dgvRptMaster.Columns[PrintColIndex].Width, e, s, ref TextSpace);
                                break;
                        }

                        // The last row is the total row and is printed bold, matching the
                        // on-screen bolding; the blank spacer before it prints as empty text.
                        if (PrintRowIndex == (this.dgvRptMaster.Rows.Count - 1))
                        {
                            fnt = new Font(this.dgvRptMaster.Font.Name, this.dgvRptMaster.Font.Size, FontStyle.Bold);
                        }
                        if (TextSpace != 0)
                        {
                            e.Graphics.DrawString(s, fnt, b, new RectangleF(RightX, CurY, CurX + this.dgvRptMaster.Columns[PrintColIndex].Width, CurY + this.dgvRptMaster.ColumnHeadersHeight));
                            CurX = CurX + this.dgvRptMaster.Columns[PrintColIndex].Width;
                        }
                        else
                        {
                            e.Graphics.DrawString(s, fnt, b, new RectangleF(CurX, CurY, CurX + this.dgvRptMaster.Columns[PrintColIndex].Width, CurY + this.dgvRptMaster.ColumnHeadersHeight));
                            CurX = CurX + this.dgvRptMaster.Columns[PrintColIndex].Width;
                        }
                    }
                }
                // After each row, X returns to the left bound, Y moves down one line, and the
                // optional rule is drawn 2 units above the new Y.
                CurX = printDocument1.DefaultPageSettings.Bounds.Left;
                CurY = CurY + this.dgvRptMaster.ColumnHeadersHeight;
                if (this.chkPrintLineBetweenRow.Checked)
                    e.Graphics.DrawLine(p, CurX, CurY - 2, this.dgvRptMaster.DisplayRectangle.Right, CurY - 2);
                PrintRowIndex++;
            }
            // Reached only when every row has been drawn; HasMorePages stays false so the document
            // ends, and the reset lets the next print or preview start from the first row.
            this.PrintRowIndex = 0;
        }

        /// <summary>
        /// Disposes the component container when disposing is true, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalesSalesReturnRpt));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.dgvRptMaster = new ZenbeVia.Windows.Forms.DataGridView();
            this.MSlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MSalesAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MCashAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MCreditAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MBankAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MReturnAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MSalesDisc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new ZenbeVia.Windows.Forms.Panel();
            this.dgvRptDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.DSlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LedgerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DSalesAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DCashAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DCreditAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DBankAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DReturnAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.tsButtons = new System.Windows.Forms.ToolStrip();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.btnExportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportText = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnOptions = new System.Windows.Forms.ToolStripButton();
            this.btnPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.btnGraphicPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDosPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.chkPrintLineBetweenRow = new ZenbeVia.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRptMaster)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRptDetails)).BeginInit();
            this.tsButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.dgvRptMaster);
            this.panel1.Location = new System.Drawing.Point(5, 76);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(418, 386);
            this.panel1.TabIndex = 0;
            // 
            // dgvRptMaster
            // 
            this.dgvRptMaster.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvRptMaster.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRptMaster.BackgroundColor = System.Drawing.Color.White;
            this.dgvRptMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRptMaster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MSlNo,
            this.MDate,
            this.MSalesAmt,
            this.MCashAmt,
            this.MCreditAmt,
            this.MBankAmt,
            this.MReturnAmt,
            this.MBalance,
            this.MSalesDisc});
            this.dgvRptMaster.ControlCode = null;
            this.dgvRptMaster.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRptMaster.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRptMaster.FirstVisibleWritableColumnIndex = 0;
            this.dgvRptMaster.GridViewCode = null;
            this.dgvRptMaster.LastKey = System.Windows.Forms.Keys.None;
            this.dgvRptMaster.Location = new System.Drawing.Point(3, 3);
            this.dgvRptMaster.MoveToNextOnEnterKey = true;
            this.dgvRptMaster.Name = "dgvRptMaster";
            this.dgvRptMaster.ReadOnly = true;
            this.dgvRptMaster.RequiredColumnIndex = 0;
            this.dgvRptMaster.RowHeadersWidth = 30;
            this.dgvRptMaster.ShowAutoSummary = false;
            this.dgvRptMaster.ShowSummaryRow = false;
            this.dgvRptMaster.Size = new System.Drawing.Size(412, 380);
            this.dgvRptMaster.TabIndex = 0;
            this.dgvRptMaster.UserNavigation = false;
            // 
            // MSlNo
            // 
            this.MSlNo.HeaderText = "SlNo";
            this.MSlNo.Name = "MSlNo";
            this.MSlNo.ReadOnly = true;
            this.MSlNo.Width = 55;
            // 
            // MDate
            // 
            this.MDate.HeaderText = "Date";
            this.MDate.Name = "MDate";
            this.MDate.ReadOnly = true;
            this.MDate.Width = 90;
            // 
            // MSalesAmt
            // 
            this.MSalesAmt.HeaderText = "Sales";
            this.MSalesAmt.Name = "MSalesAmt";
            this.MSalesAmt.ReadOnly = true;
            this.MSalesAmt.Width = 80;
            // 
            // MCashAmt
            // 
            this.MCashAmt.HeaderText = "Cash";
            this.MCashAmt.Name = "MCashAmt";
            this.MCashAmt.ReadOnly = true;
            // 
            // MCreditAmt
            // 
            this.MCreditAmt.HeaderText = "Credit";
            this.MCreditAmt.Name = "MCreditAmt";
            this.MCreditAmt.ReadOnly = true;
            // 
            // MBankAmt
            // 
            this.MBankAmt.HeaderText = "BankAmt";
            this.MBankAmt.Name = "MBankAmt";
            this.MBankAmt.ReadOnly = true;
            // 
            // MReturnAmt
            // 
            this.MReturnAmt.HeaderText = "Return";
            this.MReturnAmt.Name = "MReturnAmt";
            this.MReturnAmt.ReadOnly = true;
            this.MReturnAmt.Width = 80;
            // 
            // MBalance
            // 
            this.MBalance.HeaderText = "Balance";
            this.MBalance.Name = "MBalance";
            this.MBalance.ReadOnly = true;
            this.MBalance.Width = 80;
            // 
            // MSalesDisc
            // 
            this.MSalesDisc.HeaderText = "SalesDisc";
            this.MSalesDisc.Name = "MSalesDisc";
            this.MSalesDisc.ReadOnly = true;
            this.MSalesDisc.Width = 80;
            // 
            // panel2
            // 
            this.panel2.ControlCode = null;
            this.panel2.Controls.Add(this.dgvRptDetails);
            this.panel2.Location = new System.Drawing.Point(423, 77);
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel2.Size = new System.Drawing.Size(696, 386);
            this.panel2.TabIndex = 1;
            // 
            // dgvRptDetails
            // 
            this.dgvRptDetails.AllowUserToAddRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvRptDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRptDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvRptDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRptDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DSlNo,
            this.DDate,
            this.Vno,
            this.LedgerName,
            this.VType,
            this.DSalesAmt,
            this.DCashAmt,
            this.DCreditAmt,
            this.DBankAmt,
            this.DReturnAmt,
            this.DBalance});
            this.dgvRptDetails.ControlCode = null;
            this.dgvRptDetails.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle4.FormatProvider")));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRptDetails.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRptDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvRptDetails.GridViewCode = null;
            this.dgvRptDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvRptDetails.Location = new System.Drawing.Point(3, 3);
            this.dgvRptDetails.MoveToNextOnEnterKey = true;
            this.dgvRptDetails.Name = "dgvRptDetails";
            this.dgvRptDetails.ReadOnly = true;
            this.dgvRptDetails.RequiredColumnIndex = 0;
            this.dgvRptDetails.RowHeadersWidth = 30;
            this.dgvRptDetails.ShowAutoSummary = false;
            this.dgvRptDetails.ShowSummaryRow = false;
            this.dgvRptDetails.Size = new System.Drawing.Size(692, 380);
            this.dgvRptDetails.TabIndex = 1;
            this.dgvRptDetails.UserNavigation = false;
            // 
            // DSlNo
            // 
            this.DSlNo.HeaderText = "SlNo";
            this.DSlNo.Name = "DSlNo";
            this.DSlNo.ReadOnly = true;
            this.DSlNo.Width = 55;
            // 
            // DDate
            // 
            this.DDate.HeaderText = "Date";
            this.DDate.Name = "DDate";
            this.DDate.ReadOnly = true;
            this.DDate.Width = 80;
            // 
            // Vno
            // 
            this.Vno.HeaderText = "LNo";
            this.Vno.Name = "Vno";
            this.Vno.ReadOnly = true;
            this.Vno.Width = 80;
            // 
            // LedgerName
            // 
            this.LedgerName.HeaderText = "LedgerName";
            this.LedgerName.Name = "LedgerName";
            this.LedgerName.ReadOnly = true;
            // 
            // VType
            // 
            this.VType.HeaderText = "VType";
            this.VType.Name = "VType";
            this.VType.ReadOnly = true;
            this.VType.Width = 80;
            // 
            // DSalesAmt
            // 
            this.DSalesAmt.HeaderText = "Sales";
            this.DSalesAmt.Name = "DSalesAmt";
            this.DSalesAmt.ReadOnly = true;
            this.DSalesAmt.Width = 80;
            // 
            // DCashAmt
            // 
            this.DCashAmt.HeaderText = "Cash";
            this.DCashAmt.Name = "DCashAmt";
            this.DCashAmt.ReadOnly = true;
            // 
            // DCreditAmt
            // 
            this.DCreditAmt.HeaderText = "Credit";
            this.DCreditAmt.Name = "DCreditAmt";
            this.DCreditAmt.ReadOnly = true;
            // 
            // DBankAmt
            // 
            this.DBankAmt.HeaderText = "BankAmt";
            this.DBankAmt.Name = "DBankAmt";
            this.DBankAmt.ReadOnly = true;
            // 
            // DReturnAmt
            // 
            this.DReturnAmt.HeaderText = "Return";
            this.DReturnAmt.Name = "DReturnAmt";
            this.DReturnAmt.ReadOnly = true;
            this.DReturnAmt.Width = 80;
            // 
            // DBalance
            // 
            this.DBalance.HeaderText = "Balance";
            this.DBalance.Name = "DBalance";
            this.DBalance.ReadOnly = true;
            this.DBalance.Width = 80;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-16, 62);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(905, 11);
            this.lineSeprator1.TabIndex = 2;
            this.lineSeprator1.TabStop = false;
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel1.ForeColor = System.Drawing.Color.Red;
            this.titleLabel1.Location = new System.Drawing.Point(16, 44);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(243, 19);
            this.titleLabel1.TabIndex = 3;
            this.titleLabel1.Text = "Sales Vs Sales Return Report";
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = "dd-MMM-yy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(395, 43);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(143, 20);
            this.dtpFrom.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(334, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "From Date";
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.CustomFormat = "dd-MMM-yy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(591, 43);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(143, 20);
            this.dtpTo.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(542, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "To Date";
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(741, 39);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 9;
            this.btnShow.Tag = "Show";
            this.btnShow.Text = "Sh&ow";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // tsButtons
            // 
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton1,
            this.btnRefresh,
            this.btnOptions,
            this.btnPreview,
            this.btnPrint,
            this.tsbClose});
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Size = new System.Drawing.Size(1028, 38);
            this.tsButtons.TabIndex = 12;
            this.tsButtons.Text = "toolStrip1";
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnExportExcel,
            this.btnExportPDF,
            this.btnExportText});
            this.toolStripSplitButton1.Image = global::JalroNia.Properties.Resources.export_import;
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(56, 35);
            this.toolStripSplitButton1.Text = "Export";
            this.toolStripSplitButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Image = global::JalroNia.Properties.Resources.export_excel;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(180, 22);
            this.btnExportExcel.Text = "&Export to Excel";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnExportPDF
            // 
            this.btnExportPDF.Image = global::JalroNia.Properties.Resources.exporttopdf;
            this.btnExportPDF.Name = "btnExportPDF";
            this.btnExportPDF.Size = new System.Drawing.Size(180, 22);
            this.btnExportPDF.Text = "&Export to PDF";
            this.btnExportPDF.Visible = false;
            this.btnExportPDF.Click += new System.EventHandler(this.btnExportPDF_Click);
            // 
            // btnExportText
            // 
            this.btnExportText.Image = global::JalroNia.Properties.Resources.exporttotext;
            this.btnExportText.Name = "btnExportText";
            this.btnExportText.Size = new System.Drawing.Size(180, 22);
            this.btnExportText.Text = "E&xport to Text";
            this.btnExportText.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(50, 35);
            this.btnRefresh.Tag = "";
            this.btnRefresh.Text = "Refres&h";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.Click += new System.EventHandler(this.tsRefresh_Click);
            // 
            // btnOptions
            // 
            this.btnOptions.Image = global::JalroNia.Properties.Resources.settings;
            this.btnOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(53, 35);
            this.btnOptions.Text = "&Options";
            this.btnOptions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOptions.Visible = false;
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Image = global::JalroNia.Properties.Resources.Preview;
            this.btnPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(52, 35);
            this.btnPreview.Text = "&Preview";
            this.btnPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnGraphicPrint,
            this.btnDosPrint});
            this.btnPrint.Image = global::JalroNia.Properties.Resources.PrintHS;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(48, 35);
            this.btnPrint.Text = "&Print";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnGraphicPrint
            // 
            this.btnGraphicPrint.Name = "btnGraphicPrint";
            this.btnGraphicPrint.Size = new System.Drawing.Size(156, 22);
            this.btnGraphicPrint.Text = "&Graphic Print";
            this.btnGraphicPrint.Click += new System.EventHandler(this.btnGraphicPrint_Click);
            // 
            // btnDosPrint
            // 
            this.btnDosPrint.Name = "btnDosPrint";
            this.btnDosPrint.Size = new System.Drawing.Size(156, 22);
            this.btnDosPrint.Text = "&Dot Matrix Print";
            this.btnDosPrint.Visible = false;
            // 
            // tsbClose
            // 
            this.tsbClose.Image = global::JalroNia.Properties.Resources.closebtncm;
            this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(40, 35);
            this.tsbClose.Text = "&Close";
            this.tsbClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // chkPrintLineBetweenRow
            // 
            this.chkPrintLineBetweenRow.AutoFoucsToNextControl = true;
            this.chkPrintLineBetweenRow.AutoSize = true;
            this.chkPrintLineBetweenRow.ControlCode = null;
            this.chkPrintLineBetweenRow.ControlValue = null;
            this.chkPrintLineBetweenRow.Location = new System.Drawing.Point(423, 12);
            this.chkPrintLineBetweenRow.Name = "chkPrintLineBetweenRow";
            this.chkPrintLineBetweenRow.Size = new System.Drawing.Size(144, 17);
            this.chkPrintLineBetweenRow.TabIndex = 13;
            this.chkPrintLineBetweenRow.Text = "Print Line BetweenRow";
            this.chkPrintLineBetweenRow.UseVisualStyleBackColor = true;
            // 
            // frmSalesSalesReturnRpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 468);
            this.Controls.Add(this.chkPrintLineBetweenRow);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormCode = null;
            this.KeyPreview = true;
            this.Name = "frmSalesSalesReturnRpt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales Vs Sales Return Report";
            this.Load += new System.EventHandler(this.frmSalesSalesReturnRpt_Load);
            this.Shown += new System.EventHandler(this.frmSalesSalesReturnRpt_Shown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRptMaster)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRptDetails)).EndInit();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.DataGridView dgvRptMaster;
        private ZenbeVia.Windows.Forms.Panel panel2;
        private ZenbeVia.Windows.Forms.DataGridView dgvRptDetails;
        private LineSeprator lineSeprator1;
        private TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ShowButton btnShow;
        /// <summary>
        /// The pickers are public, so a caller can read or set the displayed range directly, though
        /// the query uses FromDate/ToDate until btnShow copies the picker dates into them.
        /// </summary>
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        public System.Windows.Forms.ToolStrip tsButtons;
        public ToolStripSplitButton toolStripSplitButton1;
        public ToolStripMenuItem btnExportExcel;
        public ToolStripMenuItem btnExportPDF;
        public ToolStripMenuItem btnExportText;
        public ToolStripButton btnRefresh;
        public ToolStripButton btnOptions;
        public ToolStripButton btnPreview;
        public ToolStripSplitButton btnPrint;
        private ToolStripMenuItem btnGraphicPrint;
        private ToolStripMenuItem btnDosPrint;
        public ToolStripButton tsbClose;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private PrintDialog printDialog1;
        private PrintPreviewDialog printPreviewDialog1;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintLineBetweenRow;
        private DataGridViewTextBoxColumn MSlNo;
        private DataGridViewTextBoxColumn MDate;
        private DataGridViewTextBoxColumn MSalesAmt;
        private DataGridViewTextBoxColumn MCashAmt;
        private DataGridViewTextBoxColumn MCreditAmt;
        private DataGridViewTextBoxColumn MBankAmt;
        private DataGridViewTextBoxColumn MReturnAmt;
        private DataGridViewTextBoxColumn MBalance;
        private DataGridViewTextBoxColumn MSalesDisc;
        private DataGridViewTextBoxColumn DSlNo;
        private DataGridViewTextBoxColumn DDate;
        private DataGridViewTextBoxColumn Vno;
        private DataGridViewTextBoxColumn LedgerName;
        private DataGridViewTextBoxColumn VType;
        private DataGridViewTextBoxColumn DSalesAmt;
        private DataGridViewTextBoxColumn DCashAmt;
        private DataGridViewTextBoxColumn DCreditAmt;
        private DataGridViewTextBoxColumn DBankAmt;
        private DataGridViewTextBoxColumn DReturnAmt;
        private DataGridViewTextBoxColumn DBalance;
    }
}
