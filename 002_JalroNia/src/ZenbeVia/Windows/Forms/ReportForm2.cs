/*
 * Shows a DataTable in a grid with filter text boxes above its columns, an optional bold totals
 * row at the bottom, and print, preview and export commands. SetDataTable stores the table in
 * dtMaster, binds it and on its first call sizes txtSearchBox; the Shown handler then builds the
 * boxes, and typing in one rebuilds a RowFilter on dtMaster's view and binds a filtered copy.
 * Print and preview share printDocument1, whose PrintPage handler resumes at PrintRowIndex, which
 * BeginPrint resets. The print options panel moves between this form and a small host form, and
 * its values are saved to a settings file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Drawing.Printing;
using System.Configuration;
using BriterelPrint;
using JalroNia.Properties;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Resources;

namespace ZenbeVia.Windows.Forms
{
    public partial class ReportForm2 : Form
    {
        /// <summary>
        /// Set by a first Escape; a second Escape in a row closes the form, and any other key in
        /// between clears it, so one stray Escape does not close the report.
        /// </summary>
        bool EscPressed;
        /// <summary>
        /// SearchRowIndex is the row where the next toolbar search starts. PrintRowIndex is the
        /// next grid row to draw and carries over from one PrintPage call to the next, which is how
        /// a report splits across pages.
        /// </summary>
        int SearchRowIndex, PrintRowIndex;
        /// <summary>
        /// Printer settings load here, before the form is shown, so the option checkboxes and
        /// margin boxes already hold the saved values when the options panel first opens.
        /// </summary>
        public ReportForm2()
        {
            EscPressed = false;
            InitializeComponent();
            EscPressed = false;// one Escpressed is true, then only it will close
            dgvReport.GridColor = dgvReport.DefaultCellStyle.BackColor;
            dgvReport.MultiSelect = false;
            dgvReport.GridColor = dgvReport.DefaultCellStyle.BackColor;
            LoadDefaultPrinterSettigns();
        }

        public string ReportCode //ReportCode
        {
            get
            {
                return _reportCode;
            }
            set
            {
                _reportCode = value;
            }
        }
        string _reportCode = "";


        private void ReportForm_Load(object sender, System.EventArgs e)
        {
        }

        private void dgvReport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void tsBtnExcel_Click(object sender, EventArgs e)
        {
            dgvReport.ToExcel(this.FormCode);
        }

        /// <summary>
        /// SetSearchBox depends on SetDataTable having allocated txtSearchBox and bound at least
        /// one row. If either is missing, the exception is caught inside SetSearchBox and no filter
        /// boxes appear. Setting isLoaded lets later ArrangeSearchBox calls move the boxes, and
        /// SetSummaryRowFormat fills the totals row once design settings are applied.
        /// </summary>
        private void ReportForm_Shown(object sender, EventArgs e)
        {
            SetSearchBox();
            dgvReport.SendToBack();
            dgvReport.LoadGridViewDesignSettings();//load the some design settings into this page
            isLoaded = true;
            SetSummaryRowFormat();
        }
        /// <summary>
        /// Public entry to SetSearchBox. Each call creates new TextBox instances for the visible
        /// columns and adds them to the form's controls.
        /// </summary>
        public void SetupSearchBox()
        {
            SetSearchBox();
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void ReportForm_ResizeEnd(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps the grid filling the form below its top edge. Example: a 1000 x 600 form with the
        /// grid top at 101 gives a grid 985 wide and 459 high.
        /// </summary>
        private void ReportForm_Resize(object sender, EventArgs e)
        {
            dgvReport.Width = this.Width - 15;
            dgvReport.Height = this.Height - dgvReport.Top - 40;
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
        /// <summary>
        /// Holds the summary column names in call order; SummaryColCount says how many slots are in
        /// use. A 201st AddSummaryCols call overruns the 200 slots and throws
        /// IndexOutOfRangeException.
        /// </summary>
        string[] SummaryCols = new string[200];
        /// <summary>
        /// Host window for pnlPrintOptions. It stays null until ShowPrintOptionForm first runs.
        /// </summary>
        Form frmPrintOption;
        /// <summary>
        /// Must be set before SetDataTable: that call appends a blank row to the table only when
        /// this is true, and the totals code writes into the grid's last row.
        /// </summary>
        public bool ShowSummaryRow = false;
        int SummaryColCount = 0;
        /// <summary>
        /// Registers one column whose sum goes into the totals row. The name must match a grid
        /// column name, because SetSummaryRowFormat and SetSearchResult index cells by it.
        /// </summary>
        public void AddSummaryCols(string ColName)
        {
            SummaryColCount++;
            SummaryCols[SummaryColCount - 1] = ColName;
        }

        /// <summary>
        /// An empty grid exports nothing. Otherwise the progress bar shows, and its VisibleChanged
        /// handler shows the cancel link with it. The worker then runs the export. Calling
        /// RunWorkerAsync while the worker is still busy throws InvalidOperationException, which
        /// the catch absorbs, so a second click during an export has no effect.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            
            try
            {
                if (dgvReport.Rows.Count < 1) return;
                progressBar1.Visible = true;
                progressBar1.BringToFront();
                backgroundWorker1.RunWorkerAsync();
            }
            catch (Exception exc)
            {
            }
        }

        private void btnExportText_Click(object sender, EventArgs e)
        {
            dgvReport.ToTextFile();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            ShowPrintOptionForm();
        }

        /// <summary>
        /// Draws one page: three header lines, the report title and the column headings in display
        /// order. Rows are then drawn from PrintRowIndex until the page is full. Because headings
        /// are drawn on each call, they repeat on every page. Positions are in the print graphics'
        /// default unit of hundredths of an inch, and grid pixel widths are used as those units
        /// directly. Reading Rows[0] needs at least one row in the grid.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            float ColXPos = 0, ColYPos = 0, wid;
            int rowHeight = 0;

            rowHeight = dgvReport.ColumnHeadersHeight;
            // One height is used for the heading row and for all data rows: the larger of the
            // column header height and the first row's height. Example: headers 23 and row 22 give
            // 23.
            if (dgvReport.Rows[0].Height > rowHeight) rowHeight = dgvReport.Rows[0].Height;

            // Drawing starts at the page's left and top margins, which PrintWinPrint or
            // PrintPreview set from the margin text boxes.
            ColXPos = printDocument1.DefaultPageSettings.Margins.Left;
            ColYPos = printDocument1.DefaultPageSettings.Margins.Top;
            Pen pen = new Pen(new SolidBrush(Color.Black), 1);

            Font Fnt = new Font(dgvReport.Font.Name, 14, FontStyle.Bold);
            e.Graphics.DrawString(HeaderFooter.Header7 , Fnt, Brushes.Black, ColXPos, ColYPos);

            Fnt = new Font(dgvReport.Font.Name, dgvReport.Font.Size, FontStyle.Bold);

            // The fixed steps of 20 and 18 space the bold header lines below the 14-point first
            // line. The title then drops one row height further.
            ColYPos += 20;
            e.Graphics.DrawString(HeaderFooter.Header8, Fnt, Brushes.Black, ColXPos, ColYPos);
            ColYPos += 18;
            e.Graphics.DrawString(HeaderFooter.Header9, Fnt, Brushes.Black, ColXPos, ColYPos);


            ColYPos += rowHeight;
            Fnt = new Font(dgvReport.Font.Name, dgvReport.Font.Size, FontStyle.Underline);
            e.Graphics.DrawString(lblReportTitle.Text, Fnt, Brushes.Black, ColXPos, ColYPos);


            ColYPos += rowHeight;
            ColYPos++;

            float X = ColXPos;
            int ActDispIndex = -1;
            // The loop walks display positions 0 to Count-1. It uses
            // GetColumnIndexByDisplayIndex's result as the column index, so headings follow the
            // on-screen column order. That order can differ from the column order because users
            // may drag columns.
            dgvReport.SortDisplayOrderColumns();
            int ActIndex = -1;
            for (int i = 0; i < dgvReport.Columns.Count; i++)
            {
                ActDispIndex = dgvReport.GetColumnIndexByDisplayIndex(i);
                Fnt = new Font(dgvReport.ColumnHeadersDefaultCellStyle.Font.Name,
                    dgvReport.ColumnHeadersDefaultCellStyle.Font.Size, FontStyle.Bold);
                ActIndex = ActDispIndex;
                // wid and X are reset for each column. FormatRightAlign sets wid to the leftover
                // width and moves X right. FormatLeftAlign changes neither, so left-aligned text
                // draws at ColXPos.
                wid = 0;
                X = ColXPos;
                if (dgvReport.Columns[ActIndex].Visible)
                {
                    string StrVal = dgvReport.Columns[ActIndex].HeaderText;

                    switch (dgvReport.Columns[ActIndex].DefaultCellStyle.Alignment)
                    {
                        case DataGridViewContentAlignment.TopRight:
                        case DataGridViewContentAlignment.MiddleRight:
                        case DataGridViewContentAlignment.BottomRight:
                            FormatRightAlign(ref X, Fnt, dgvReport.Columns[ActIndex].Width, e, ref StrVal, ref wid);
                            break;
                        default:
                            FormatLeftAlign(ref X, Fnt, dgvReport.Columns[ActIndex].Width, e, ref StrVal, ref wid);
                            break;
                    }
                    // The separator is drawn at the column's left edge, one row height tall,
                    // before ColXPos advances past the column.
                    if (chkPrintLineBetweenCols.Checked)
                        e.Graphics.DrawLine(pen, ColXPos , ColYPos, ColXPos, ColYPos + rowHeight);//border bwteen col

                    // Both branches advance ColXPos by the same column width. They differ only in
                    // where the text starts: at the shifted X for right-aligned text that left a
                    // gap, or at the column's left edge.
                    if (wid != 0)
                    {
                        e.Graphics.DrawString(StrVal, Fnt, Brushes.Black, X, ColYPos);
                        ColXPos += dgvReport.Columns[ActIndex].Width;
                    }
                    else
                    {
                        e.Graphics.DrawString(StrVal, Fnt, Brushes.Black, ColXPos, ColYPos);
                        ColXPos += dgvReport.Columns[ActIndex].Width;
                    }
                }
            }
            Fnt = new Font(dgvReport.Font.Name, dgvReport.Font.Size, FontStyle.Regular);
            // The header rule runs from the grid's display left plus the page's left margin to the
            // grid's display right.
            if (chkPrintLineBetweenRow.Checked)
                e.Graphics.DrawLine(pen, dgvReport.DisplayRectangle.Left + printDocument1.DefaultPageSettings.Margins.Left, ColYPos, 
                    dgvReport.DisplayRectangle.Right, ColYPos); //Headder Border
            ColYPos += rowHeight;
            ColXPos = printDocument1.DefaultPageSettings.Margins.Left;
            if (chkPrintLineBetweenRow.Checked)
                e.Graphics.DrawLine(pen, dgvReport.DisplayRectangle.Left + printDocument1.DefaultPageSettings.Margins.Left, ColYPos,
                     dgvReport.DisplayRectangle.Right , ColYPos); // First Row Border
            ColYPos++;
            // Resumes at PrintRowIndex, which may be past rows printed on earlier pages. Hidden
            // rows are skipped without using space. If the loop ends without the page-full break,
            // HasMorePages stays false and the print job ends after this page.
            while (PrintRowIndex < dgvReport.Rows.Count)
            {
                if (!dgvReport.Rows[PrintRowIndex].Visible)
                {
                    PrintRowIndex++;
                    continue;
                }
                // Example: MarginBounds.Bottom 1050 and a top margin of 20 stop the page once Y
                // passes 1020. The row that did not fit stays at PrintRowIndex and opens the next
                // page.
                if (ColYPos > e.MarginBounds.Bottom-printDocument1.DefaultPageSettings.Margins.Top-10)
                {
                    e.HasMorePages = true;
                    break;
                }

                ColXPos = printDocument1.DefaultPageSettings.Margins.Left;
                Brush Brsh = new SolidBrush(Color.Black);
                for (int j = 0; j < dgvReport.Columns.Count; j++)
                {
                    ActDispIndex = dgvReport.GetColumnIndexByDisplayIndex(j);
                    ActIndex = ActDispIndex;
                    string StrVal1 = "";
                    wid = 0;
                    X = ColXPos;

                    FontStyle FntSyl1;
                    FontFamily FntFam1;
                    float FntSize1;

                    // A row with its own DefaultCellStyle font prints in that font and that row's
                    // fore color. Other rows use the grid's default font and fore color.
                    if (dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font == null)
                    {
                        FntSyl1 = dgvReport.DefaultCellStyle.Font.Style;
                        FntFam1 = dgvReport.DefaultCellStyle.Font.FontFamily;
                        FntSize1 = dgvReport.DefaultCellStyle.Font.Size;
                        Brsh = new SolidBrush(dgvReport.DefaultCellStyle.ForeColor);
                    }
                    else
                    {
                        FntSyl1 = dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font.Style;
                        FntFam1 = dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font.FontFamily;
                        FntSize1 = dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font.Size;
                        Brsh = new SolidBrush(dgvReport.Rows[PrintRowIndex].DefaultCellStyle.ForeColor);
                    }

                    if (dgvReport.Columns[ActIndex].Visible)
                    {
                        // The grid's last row is measured for alignment with the row font. Fnt is
                        // then replaced with the bold grid font, so the bold font is the one
                        // DrawString uses for that row.
                        if (PrintRowIndex == dgvReport.Rows.Count - 1)
                        {
                            StrVal1 = dgvReport.Rows[PrintRowIndex].Cells[ActIndex].FormattedValue.ToString();
                            switch (dgvReport.Columns[ActIndex].DefaultCellStyle.Alignment)
                            {
                                case DataGridViewContentAlignment.TopRight:
                                case DataGridViewContentAlignment.MiddleRight:
                                case DataGridViewContentAlignment.BottomRight:
                                    Fnt = new Font(FntFam1, FntSize1, FntSyl1);
                                    FormatRightAlign(ref X, Fnt, dgvReport.Columns[ActIndex].Width, e, ref StrVal1, ref wid);
                                    break;
                                default:
                                    Fnt = new Font(FntFam1, FntSize1, FntSyl1);
                                    FormatLeftAlign(ref X, Fnt, dgvReport.Columns[ActIndex].Width, e, ref StrVal1, ref wid);
                                    break;
                            }
                            if (PrintRowIndex == dgvReport.Rows.Count - 1)
                            {
                                Fnt = new Font(dgvReport.Font.Name, dgvReport.Font.Size, FontStyle.Bold);
                            }
                        }
                        else
                        {
                            StrVal1 = dgvReport.Rows[PrintRowIndex].Cells[ActIndex].FormattedValue.ToString();
                            switch (dgvReport.Columns[ActIndex].DefaultCellStyle.Alignment)
                            {
                                case DataGridViewContentAlignment.TopRight:
                                case DataGridViewContentAlignment.MiddleRight:
                                case DataGridViewContentAlignment.BottomRight:
                                    Fnt = new Font(FntFam1, FntSize1, FntSyl1);
                                    FormatRightAlign(ref X, Fnt, dgvReport.Columns[ActIndex].Width, e, ref StrVal1, ref wid);
                                    break;
                                default:
                                    Fnt = new Font(FntFam1, FntSize1, FntSyl1);
                                    FormatLeftAlign(ref X, Fnt, dgvReport.Columns[ActIndex].Width, e, ref StrVal1, ref wid);
                                    break;
                            }

                        }
                        if (chkPrintLineBetweenCols.Checked)
                            e.Graphics.DrawLine(pen, ColXPos, ColYPos, ColXPos, ColYPos + rowHeight);
                        if (wid != 0)
                        {
                            e.Graphics.DrawString(StrVal1, Fnt, Brsh, new RectangleF(X, ColYPos, ColXPos + dgvReport.Columns[ActIndex].Width, ColYPos + rowHeight));
                            ColXPos += dgvReport.Columns[ActIndex].Width;
                        }
                        else
                        {
                            e.Graphics.DrawString(StrVal1, Fnt, Brsh, new RectangleF(ColXPos, ColYPos, ColXPos + dgvReport.Columns[ActIndex].Width, ColYPos + rowHeight));
                            ColXPos += dgvReport.Columns[ActIndex].Width;
                        }

                    }
                }
                // After a row, X returns to the left margin and Y drops one row height. The
                // optional row rule sits 2 units above the new Y, along the bottom of the row just
                // drawn.
                ColXPos = printDocument1.DefaultPageSettings.Margins.Left;
                ColYPos += rowHeight;
                if (chkPrintLineBetweenRow.Checked)
                    e.Graphics.DrawLine(pen, ColXPos, ColYPos - (float)2, dgvReport.DisplayRectangle.Right, ColYPos - 2);//last border
                // The index advances after a row is drawn, so BeginPrint must reset it to zero
                // before any new print or preview.
                PrintRowIndex++;

            }

        }

        /// <summary>
        /// Drops leading characters until the text fits the column width, keeping the right end of
        /// the text visible. X then moves right by the unused width, so the text ends at the
        /// column's right edge; wid gets that same gap. Example: width 100 and text measuring 60
        /// give X += 40 and wid = 40. Text that trims to empty stops the loop at length 0.
        /// </summary>
        private void FormatRightAlign(ref float X, Font Fnt, float width, PrintPageEventArgs e, ref string str, ref float wid)
        {
            SizeF S;
            S = new SizeF();
            S = e.Graphics.MeasureString(str, Fnt);
            while (width < S.Width && str.Length > 0)
            {
                str = str.Substring(1);
                S = e.Graphics.MeasureString(str, Fnt);
            }
            wid = width - S.Width;
            X = X + (width - S.Width);
        }
        /// <summary>
        /// Drops trailing characters until the text fits, keeping the start of the text. It leaves
        /// X and wid unchanged, so callers draw at the column's left edge.
        /// </summary>
        private void FormatLeftAlign(ref float X, Font Fnt, float width, PrintPageEventArgs e, ref string str, ref float wid)
        {
            SizeF S;
            S = new SizeF();
            S = e.Graphics.MeasureString(str, Fnt);
            while (width < S.Width && str.Length > 0)
            {
                str = str.Substring(0, str.Length - 1);
                S = e.Graphics.MeasureString(str, Fnt);
            }
        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            dgvReport.Focus();
        }

        /// <summary>
        /// KeyPreview is on, so this runs before the focused control sees the key. F3 focuses slot
        /// 0 of txtSearchBox. That slot belongs to grid column 0 and stays null when that column is
        /// hidden, which the null check covers.
        /// </summary>
        private void ReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (EscPressed == true)
                { this.Close(); }
                else
                {
                    EscPressed = true;
                }
            }
            else
            {
                EscPressed = false;
            }
            if (e.KeyCode == Keys.F3)
            {
                if (txtSearchBox != null && txtSearchBox.Length > 0 && txtSearchBox[0] != null)
                    txtSearchBox[0].Focus();
            }

        }

        private void txtSearch_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter searches row by row from SearchRowIndex, across visible columns, for a
        /// case-insensitive substring of each cell's formatted value. A hit selects and scrolls to
        /// the row and sets the next start to the following row, so repeated Enter steps through
        /// the matches.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (txtSearch.Text.Trim() == "") return;
                    for (int RowIndex = SearchRowIndex; RowIndex < dgvReport.Rows.Count; RowIndex++)
                    {
                        for (int ColIndex = 0; ColIndex < dgvReport.Columns.Count; ColIndex++)
                        {
                            if (dgvReport.Columns[ColIndex].Visible)
                            {
                                if (dgvReport.Rows[RowIndex].Cells[ColIndex].FormattedValue.ToString().ToUpper().Contains(txtSearch.Text.ToUpper()))
                                {
                                    SearchRowIndex = RowIndex + 1;
                                    dgvReport.Rows[RowIndex].Selected = true;
                                    dgvReport.FirstDisplayedScrollingRowIndex = RowIndex;
                                    return;
                                }
                            }
                        }
                    }
                    // No match from the start row to the end: the next Enter starts again from the
                    // first row.
                    SearchRowIndex = 0;
                }
                catch (Exception exc)
                { }
            }
        }

        private void dgvReport_RowEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// The next toolbar search starts at the clicked row, including that row itself.
        /// </summary>
        private void dgvReport_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            SearchRowIndex = e.RowIndex;
        }

        /// <summary>
        /// Writes the grid as fixed-width text through DrafPrinter. The port name and batch file
        /// come from appSettings; a missing key makes ToString throw, and the catch ends the print
        /// silently. Headings and the report title print bold. Column widths come from pixel
        /// widths, and a single space separates fields.
        /// </summary>
        private void btnDosPrint_Click(object sender, EventArgs e)
        {
            try
            {
                string ApplicationMessagePrintPort = "";
                ApplicationMessagePrintPort = ConfigurationSettings.AppSettings["Briterelportname"].ToString();

                DrafPrinter DflPrn;
                bool IsSerial = false;

                DflPrn = new DrafPrinter(ApplicationMessagePrintPort, 0, 0, IsSerial);

                DflPrn.EjectLines = 5;
                DflPrn.PrintBatchFileName = ConfigurationSettings.AppSettings["ReportPrintBatchFile"].ToString();

                int startPos = 0;
                startPos = 0;
                string ST = "------------------------------------------------------------------------------------------------------------------------",
                            CH = " ";
                int Width = 0;
                string Tstr = "";
                DflPrn.Bold = true;
                DflPrn.WriteLine(HeaderFooter.Header7, 0);
                DflPrn.WriteLine(HeaderFooter.Header8, 0); DflPrn.WriteLine(HeaderFooter.Header9, 0);
                DflPrn.WriteLine("", 0);
                DflPrn.WriteLine(lblReportTitle.Text, 0);
                DflPrn.FontSize = 10;
                int ActIntIndex = -1;
                dgvReport.SortDisplayOrderColumns();
                int ActDispIndex = -1;
                for (int i = 0; i < dgvReport.Columns.Count; i++)
                {
                    ActIntIndex = dgvReport.GetColumnIndexByDisplayIndex(i);
                    ActDispIndex = ActIntIndex;
                    if (dgvReport.Columns[ActIntIndex].Visible)
                        if (dgvReport.Columns[ActIntIndex].Width > 0)
                        {
                            // Eight pixels per character: a 100-pixel column gets 12 characters,
                            // and a column under 8 pixels gets 0 characters and prints an empty
                            // field. Columns with a width of 0 or less are skipped entirely.
                            Width = (dgvReport.Columns[ActIntIndex].Width / 8);
                            switch (dgvReport.Columns[ActIntIndex].DefaultCellStyle.Alignment)
                            {
                                case DataGridViewContentAlignment.TopRight:
                                case DataGridViewContentAlignment.MiddleRight:
                                case DataGridViewContentAlignment.BottomRight:
                                    // Right alignment pads with one leading space and then keeps
                                    // the last Width characters. Example: Width 5 with "Amount"
                                    // gives " Amount", and the last 5 are "mount". A shorter text
                                    // is first padded on the left to Width.
                                    Tstr = (CH + dgvReport.Columns[ActIntIndex].HeaderText).PadLeft(Width);
                                    Tstr = Tstr.Substring(Tstr.Length - Width, Width);
                                    break;
                                case DataGridViewContentAlignment.TopCenter:
                                case DataGridViewContentAlignment.MiddleCenter:
                                case DataGridViewContentAlignment.BottomCenter:
                                    Tstr = (dgvReport.Columns[ActIntIndex].HeaderText + CH).PadRight(Width);
                                    // Center and left alignment both append one space and keep the
                                    // first Width characters. A shorter text is padded on the
                                    // right to Width first.
                                    Tstr = Tstr.Substring(0, Width);
                                    break;
                                default:
                                    Tstr = (dgvReport.Columns[ActIntIndex].HeaderText + CH).PadRight(Width);
                                    Tstr = Tstr.Substring(0, Width);
                                    break;
                            }
                            DflPrn.Write(Tstr, startPos);
                            // The next field starts one character past this one. Example: widths
                            // 12 and 10 place fields at 0 and 13, leaving startPos at 24.
                            startPos += Width +1;
                        }
                }
                // The dashed rule under the headings is as long as the total heading width, capped
                // at the 120 dashes in ST.
                DflPrn.Write(ST.Substring(0, Math.Min(startPos, ST.Length)), 0);

                DflPrn.Bold = false;
                // startPos returns to 0 for each row. Hidden rows are skipped. Bold turns on for
                // the grid's last row and stays on through the end of the print.
                for (int i = 0; i < dgvReport.Rows.Count; i++)
                {
                    startPos = 0;
                    if (!dgvReport.Rows[i].Visible)
                        continue; ;
                    if (i == dgvReport.Rows.Count - 1)
                        DflPrn.Bold = true;
                    for (int j = 0; j < dgvReport.Columns.Count; j++)
                    {
                        ActIntIndex = dgvReport.GetColumnIndexByDisplayIndex(j);
                        ActDispIndex = ActIntIndex;
                        if (dgvReport.Columns[ActDispIndex].Visible)
                        {
                            if (dgvReport.Columns[ActDispIndex].Width > 0)
                            {

                                Width = (dgvReport.Columns[ActDispIndex].Width / 8);
                                switch (dgvReport.Columns[ActDispIndex].DefaultCellStyle.Alignment)
                                {
                                    case DataGridViewContentAlignment.TopRight:
                                    case DataGridViewContentAlignment.MiddleRight:
                                    case DataGridViewContentAlignment.BottomRight:
                                        // RowColValues takes the display position j and supplies
                                        // the cell text. It goes through the same pad-and-cut
                                        // rules as the headers.
                                        Tstr = (CH + dgvReport.RowColValues(i, j)).PadLeft(Width);
                                        Tstr = Tstr.Substring(Tstr.Length - Width, Width);
                                        break;
                                    case DataGridViewContentAlignment.TopCenter:
                                    case DataGridViewContentAlignment.MiddleCenter:
                                    case DataGridViewContentAlignment.BottomCenter:
                                        Tstr = (dgvReport.RowColValues(i, j) + CH).PadRight(Width);
                                        Tstr = Tstr.Substring(0, Width);
                                        break;
                                    default:
                                        Tstr = (dgvReport.RowColValues(i, j) + CH).PadRight(Width);
                                        Tstr = Tstr.Substring(0, Width);
                                        break;
                                }
                                DflPrn.Write(Tstr, startPos);
                                startPos += Width + 1 ;
                            }
                        }
                    }
                }
                // Sends everything queued by the Write and WriteLine calls above.
                DflPrn.Print();
            }
            catch (Exception exc)
            {

            }
        }
        /// <summary>
        /// Landscape is set before the dialog so the dialog shows it. Margins are read as inches
        /// and scaled by 100 to the hundredths of an inch that Margins uses; left is clamped to 0
        /// or more and top to 20 or more. Margins are applied whether or not the dialog was
        /// confirmed, but printing starts only on OK. Non-numeric margin text throws
        /// FormatException, and the catch skips the print.
        /// </summary>
        private void PrintWinPrint()
        {

            try
            {

                printDialog1.AllowSomePages = true;

                printDocument1.DefaultPageSettings.Landscape = chkLandscape.Checked;

                printDialog1.Document = printDocument1;

                DialogResult Resul = printDialog1.ShowDialog();


                if (txtLeftMargin.Text == "") txtLeftMargin.Text = "4";
                if (txtTopMargin.Text == "") txtTopMargin.Text = "0";
                // Example: ".1" gives 10, so the left margin is 10 and the top margin is raised to
                // 20. An empty left box becomes "4", which gives 400.
                int LeftMargin = Convert.ToInt32(Convert.ToDouble(txtLeftMargin.Text) * 100);
                int TopMargin = Convert.ToInt32(Convert.ToDouble(txtTopMargin.Text) * 100);
                if (LeftMargin < 0) LeftMargin = 0;
                if (TopMargin < 20) TopMargin = 20;
                Margins margins = new Margins(LeftMargin, LeftMargin, TopMargin, TopMargin);

                printDocument1.DefaultPageSettings.Margins = margins;

                if (Resul == DialogResult.OK)
                {
                    printDocument1.Print();
                }
            }
            catch (Exception exc)
            {

            }

        }
        /// <summary>
        /// A control has one parent, so adding the panel back to this form takes it out of the host
        /// form before the host is hidden.
        /// </summary>
        private void HidePrintOptionForm()
        {
            this.Controls.Add(pnlPrintOptions);
            pnlPrintOptions.Visible = false;
            frmPrintOption.Hide();
        }
        /// <summary>
        /// Unless one is already shown, each call creates a new host form and moves the shared panel into it. A control can have
        /// only one parent, so the panel leaves this form while the host is shown.
        /// </summary>
        private void ShowPrintOptionForm()
        {
            if (frmPrintOption != null && frmPrintOption.Visible) return;
            frmPrintOption = new Form();
            frmPrintOption.Controls.Add(pnlPrintOptions);
            pnlPrintOptions.Visible = true;
            frmPrintOption.ControlBox = false;
            frmPrintOption.Text = "Print Options";
            frmPrintOption.StartPosition = FormStartPosition.CenterParent;
            // The panel sits at the host's top-left corner. The host is 350 x 350 around a 347 x
            // 317 panel.
            pnlPrintOptions.Left = pnlPrintOptions.Top = 0;
            frmPrintOption.Width = 350;
            frmPrintOption.Height = 350;
            try
            {
                // Show is modeless, so the report form stays usable while the options are open.
                frmPrintOption.Show();
            }
            catch (Exception exc)
            { }
        }
        private void btnGraphicPrint_Click(object sender, EventArgs e)
        {
            ShowPrintOptionForm();
        }

        /// <summary>
        /// Runs at the start of every print and every preview render, so each job starts again from
        /// the first grid row.
        /// </summary>
        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            PrintRowIndex = 0;
        }

        private void btnPrint_ButtonClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Writes one comma-separated line and replaces any earlier file: column lines, row lines,
        /// left margin, top margin, landscape. Example: "True,False,.1,.1,False".
        /// LoadDefaultPrinterSettigns reads the first four fields. Write failures are absorbed by
        /// the catch.
        /// </summary>
        private void setDefaultPrinterSettings()
        {
            try
            {
                string SettingsText = chkPrintLineBetweenCols.Checked + ","
                    + chkPrintLineBetweenRow.Checked + "," + txtLeftMargin.Text + "," + txtTopMargin.Text + "," +
                   chkLandscape.Checked;
                StreamWriter sw = new StreamWriter(General.APPLICATIONFOLDER + "\\ReportPage.setting");
                sw.Write(SettingsText);
                sw.Close();
            }
            catch (Exception exc)
            { }
        }
        /// <summary>
        /// A missing file throws, and the designer defaults stay. An empty file makes ReadLine
        /// return null, and the Split on null throws, so the defaults also stay. A line with fewer
        /// than four fields applies the fields it has before the index throws. Convert.ToBoolean
        /// accepts the "True" and "False" text that setDefaultPrinterSettings writes.
        /// </summary>
        private void LoadDefaultPrinterSettigns()
        {
            try
            {
                string SettingsText = "";
                StreamReader sw = new StreamReader(General.APPLICATIONFOLDER + "\\ReportPage.setting");
                SettingsText = sw.ReadLine();
                sw.Close();
                if (SettingsText != "")
                {
                    string[] SettingData = SettingsText.Split(',');
                    chkPrintLineBetweenCols.Checked = Convert.ToBoolean(SettingData[0].ToString());
                    chkPrintLineBetweenRow.Checked = Convert.ToBoolean(SettingData[1].ToString());
                    txtLeftMargin.Text = SettingData[2].ToString();
                    txtTopMargin.Text = SettingData[3].ToString();
                }
            }
            catch (Exception exc)
            { }
        }
        /// <summary>
        /// Differs from PrintWinPrint: an empty left margin becomes 0, the top margin is only
        /// clamped to 0 or more, landscape is set after the dialog, and the preview opens whatever
        /// the dialog result. No try block surrounds this, so non-numeric margin text throws out to
        /// the click handler. Zoom 1 shows the pages at full size.
        /// </summary>
        private void PrintPreview()
        {
            printDialog1.Document = printDocument1;
            printDialog1.AllowSomePages = true;

            DialogResult Resul = printDialog1.ShowDialog();
            if (txtLeftMargin.Text == "") txtLeftMargin.Text = "0";
            if (txtTopMargin.Text == "") txtTopMargin.Text = "0";
            int LeftMargin = Convert.ToInt32(Convert.ToDouble(txtLeftMargin.Text) * 100);
            int TopMargin = Convert.ToInt32(Convert.ToDouble(txtTopMargin.Text) * 100);
            if (LeftMargin < 0) LeftMargin = 0;
            if (TopMargin < 0) TopMargin = 0;
            Margins margins = new Margins(LeftMargin, LeftMargin, TopMargin, TopMargin);
            printDocument1.DefaultPageSettings.Margins = margins;
            printDocument1.DefaultPageSettings.Landscape = chkLandscape.Checked;

            printPreviewDialog1.Document = printDocument1;

            printPreviewDialog1.PrintPreviewControl.Zoom = 1;
            printPreviewDialog1.Width = 900;
            printPreviewDialog1.Height = 700;
            printPreviewDialog1.ShowDialog();
        }
        private void btnPreview_Click(object sender, EventArgs e)
        {
            ShowPrintOptionForm();
        }

        private void txtSearch_Click_1(object sender, EventArgs e)
        {

        }

        private void bntCancel_Click(object sender, EventArgs e)
        {
            HidePrintOptionForm();

        }

        /// <summary>
        /// Settings are saved before printing, so the file holds the values this print uses.
        /// </summary>
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            HidePrintOptionForm();
            this.Controls.Add(pnlPrintOptions);
            setDefaultPrinterSettings();
            PrintWinPrint();
        }

        private void btnPreviewReport_Click(object sender, EventArgs e)
        {
            HidePrintOptionForm();
            setDefaultPrinterSettings();
            PrintPreview();
        }

        private void updTopMargin_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Steps the left margin by 0.1, parsed through General.Val. Values may go below zero;
        /// PrintWinPrint and PrintPreview clamp them when printing. Example: ".1" becomes 0 after
        /// one down step.
        /// </summary>
        private void updownLeftMargin_DownClick(object myObject, string ButtonName)
        {
            double actNum = 0;
            actNum = General.Val(txtLeftMargin.Text);
            actNum = actNum - 0.1;
            txtLeftMargin.Text = actNum.ToString();
        }

        private void updownLeftMargin_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void updownLeftMargin_UpClick(object myObject, string ButtonName)
        {
            double actNum = 0;
            actNum = General.Val(txtLeftMargin.Text);
            actNum = actNum + 0.1;
            txtLeftMargin.Text = actNum.ToString();
        }

        /// <summary>
        /// Steps the top margin up by 0.1. Example: ".1" becomes 0.2.
        /// </summary>
        private void updownTopMargin_UpClick(object myObject, string ButtonName)
        {
            double actNum = 0;
            actNum = General.Val(txtTopMargin.Text);
            actNum = actNum + 0.1;
            txtTopMargin.Text = actNum.ToString();

        }

        private void updownTopMargin_DownClick(object myObject, string ButtonName)
        {
            double actNum = 0;
            actNum = General.Val(txtTopMargin.Text);
            actNum = actNum - 0.1;
            txtTopMargin.Text = actNum.ToString();
        }

        /// <summary>
        /// Keeps the filter boxes lined up with their columns when a column is resized.
        /// </summary>
        private void dgvReport_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ArrangeSearchBox();
        }

        System.Windows.Forms.ToolStripButton toolStripButton1;
        System.Windows.Forms.ToolStripLabel toolStripLabel1;
        System.Windows.Forms.ToolStripTextBox txtSearch;
        public System.Windows.Forms.ToolStripButton btnOptions;
        public System.Windows.Forms.ToolStrip tsButtons;
        public System.Windows.Forms.ToolStripSplitButton btnPrint;
        private System.Windows.Forms.ToolStripMenuItem btnGraphicPrint;
        private System.Windows.Forms.ToolStripMenuItem btnDosPrint;
        public System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        public System.Windows.Forms.ToolStripMenuItem btnExportExcel;
        public System.Windows.Forms.ToolStripMenuItem btnExportPDF;
        public System.Windows.Forms.ToolStripMenuItem btnExportText;
        public System.Windows.Forms.ToolStripButton btnRefresh;
        public System.Windows.Forms.ToolStripButton btnPreview;
        public System.Windows.Forms.ToolStripButton tsbClose;
        /// <summary>
        /// Indexed by grid column index. Slots for hidden columns stay null. SetDataTable sizes the
        /// array on its first call, and SetSearchBox fills it.
        /// </summary>
        public TextBox[] txtSearchBox;

        /// <summary>
        /// Creates one box for each visible column. A box's Tag holds the column's Name, which
        /// SetSearchResult uses as the filter column. Boxes take their left and width from the
        /// column's cell in row 0 and sit just above the grid's top edge. With no rows,
        /// GetCellDisplayRectangle throws, and the catch stops box creation.
        /// </summary>
        private void SetSearchBox()
        {
            try
            {
                for (int i = 0; i < dgvReport.Columns.Count; i++)
                {
                    if (dgvReport.Columns[i].Visible)
                    {
                        txtSearchBox[i] = new TextBox();

                        txtSearchBox[i].Visible = true;
                        txtSearchBox[i].AutoFoucsToNextControl = false;

                        txtSearchBox[i].KeyDown += new KeyEventHandler(this.txtSearchBox_KeyDown);
                        // Every keystroke in any filter box rebuilds the filter through
                        // SetSearchResult.
                        txtSearchBox[i].TextChanged += txtSearch_TextChanged;
                        txtSearchBox[i].Tag = dgvReport.Columns[i].Name;
                        txtSearchBox[i].BorderStyle = BorderStyle.Fixed3D;
                        txtSearchBox[i].Font = new System.Drawing.Font(dgvReport.Font.Name, (float)10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

                        Rectangle rect;
                        rect = dgvReport.GetCellDisplayRectangle(i, 0, true);
                        txtSearchBox[i].Left = rect.Left + 1;
                        txtSearchBox[i].Width = rect.Width;
                        txtSearchBox[i].Top = dgvReport.Top - txtSearchBox[i].Height + 0;
                        txtSearchBox[i].BringToFront();
                        this.Controls.Add(txtSearchBox[i]);
                    }
                }
            }
            catch (Exception exc)
            { }
        }

        /// <summary>
        /// Enter or Down arrow moves focus from a filter box into the grid.
        /// </summary>
        private void txtSearchBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                {
                    dgvReport.Focus();
                }
            }
            catch (Exception exc)
            { }

        }
        /// <summary>
        /// While false, ArrangeSearchBox does nothing. SetSearchResult clears it before rebinding,
        /// and DataBindingComplete, Shown and SetDataTable set it again.
        /// </summary>
        bool isLoaded = false;
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                SetSearchResult();
            }
            catch (Exception exc)
            {
            }
        }
        /// <summary>
        /// Doubles single quotes so the text stays inside a quoted DataColumn expression literal.
        /// For LIKE it also wraps *, %, [ and ] in brackets so they match literally. Example:
        /// "O'Neil 50%" with isLike true gives "O''Neil 50[%]".
        /// </summary>
        private static string EscapeFilterText(string text, bool isLike)
        {
            string escaped = text.Replace("'", "''");
            if (!isLike)
                return escaped;
            StringBuilder sb = new StringBuilder();
            foreach (char ch in escaped)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                    sb.Append('[').Append(ch).Append(']');
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Starts from " 1=1 " and adds one clause for each visible column whose box has text. The
        /// radio buttons choose LIKE 'x%', LIKE '%x%' or an equality test. Example: Starts with and
        /// "ab" in the box tagged Name gives " 1=1  and Convert([Name], 'System.String') like
        /// 'ab%'". The filter is set on dtMaster's default view, and a copy of the matching rows is
        /// bound to the grid.
        /// </summary>
        private void SetSearchResult()
        {
            DataTable dtData = dtMaster;
            DataView dvFiltered = dtData.DefaultView;
            this.isLoaded = false;
            string srchstr = "";
            srchstr = " 1=1 ";
            for (int i = 0; i < ColCount; i++)
            {

                if (dgvReport.Columns[i].Visible)
                {
                    if (txtSearchBox[i].Text != "")
                    {
                        if (rdStartsWith.Checked)
                            srchstr += " and "
                                + "Convert([" + txtSearchBox[i].Tag.ToString() + "], 'System.String') like '" + EscapeFilterText(txtSearchBox[i].Text, true) + "%'";
                        else
                            if (rdContains.Checked)
                            srchstr += " and "
                                + "Convert([" + txtSearchBox[i].Tag.ToString() + "], 'System.String') like '%" + EscapeFilterText(txtSearchBox[i].Text, true) + "%'";
                        else
                                if (rdExactMatch.Checked)
                            srchstr +=
                                " and [" + txtSearchBox[i].Tag.ToString() + "] = '" + EscapeFilterText(txtSearchBox[i].Text, false) + "'";
                    }
                }
            }
            // An invalid expression throws here, before the grid is rebound, so the grid keeps its
            // earlier rows. The caller's catch absorbs the error.
            dvFiltered.RowFilter = srchstr;
            dtData = dvFiltered.ToTable();
            // With no filter, the copy already ends with the blank row that SetDataTable added.
            // With a filter, a fresh blank row is appended to the copy to hold the totals.
            if (srchstr != " 1=1 ")
            {
                if (this.ShowSummaryRow)
                {
                    DataRow SummaryRow = dtData.NewRow();
                    dtData.Rows.Add(SummaryRow);
                    dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                }
            }
            dgvReport.DataSource = dtData;
            // The grid must be bound first so its last row is the totals row. SetSummaryRowFormat
            // later overwrites these values with sums rounded to the configured decimal points.
            if (this.ShowSummaryRow && SummaryColCount > 0)
                for (int ls = 0; ls < this.SummaryColCount; ls++)
                {
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[SummaryCols[ls]].Value = dgvReport.CalculateColumnSum(SummaryCols[ls]);
                }
            dgvReport.LoadGridViewDesignSettings();
            ArrangeSearchBox();
            SetSummaryRowFormat();
        }
        /// <summary>
        /// For each visible column with a displayed part, the box is moved to the column's
        /// on-screen left edge and width. Columns scrolled fully out of view report width 0, and
        /// their boxes keep the last position. The loop bound is ColCount, the bound table's column
        /// count.
        /// </summary>
        public void ArrangeSearchBox()
        {
            if (isLoaded)
                try
                {

                    dgvReport.BringToFront();
                    for (int i = 0; i < ColCount; i++)
                    {
                        if (dgvReport.Columns[i].Visible)
                        {
                            Rectangle rect;

                            rect = dgvReport.GetColumnDisplayRectangle(i, true);
                            if (rect.Width>0  )
                            {

                            txtSearchBox[i].Left = rect.Left + 1;
                            txtSearchBox[i].Width = rect.Width - 1;
                            }
                        }
                    }
                }
                catch (Exception exc)
                { }
        }
        /// <summary>
        /// Focuses the box of the first visible column. Exceptions are absorbed, including the one
        /// raised when txtSearchBox is still null.
        /// </summary>
        public void ForcustoSearchTextBox()
        {
            try
            {
                for (int i = 0; i < txtSearchBox.Length; i++)
                {
                    if (dgvReport.Columns[i].Visible)
                    {

                        txtSearchBox[i].Focus();
                        break;
                    }
                }
            }
            catch (Exception exc)
            { }
        }
        public RadioButton rdExactMatch;
        public RadioButton rdContains;
        public RadioButton rdStartsWith;
        public GroupBox groupBox1;
        /// <summary>
        /// Column count of the table last passed to SetDataTable. It bounds the loops in
        /// SetSearchResult and ArrangeSearchBox.
        /// </summary>
        private int ColCount = 0;
        /// <summary>
        /// Hides existing filter boxes and, in the same case, sets SummaryColCount back to zero.
        /// When txtSearchBox is still null it does nothing, so summary columns added before the
        /// first SetDataTable survive.
        /// </summary>
        private void UnloadSearchTextBox()
        {
            if (txtSearchBox != null)
            {
                SummaryColCount = 0;
                for (int i = 0; i < txtSearchBox.Length; i++)
                {
                    try
                    {
                        txtSearchBox[i].Visible = false;

                    }
                    catch (Exception exc)
                    { }
                }
            }
        }
        /// <summary>
        /// Keeps the table as dtMaster, the unfiltered source for later searches. The blank totals
        /// row is added to that table itself, so it stays part of dtMaster and of later unfiltered
        /// results.
        /// </summary>
        public void SetDataTable(DataTable dtData)
        {
            try
            {
                dtMaster = dtData;
                DataRow d1 = dtData.NewRow();
                if (ShowSummaryRow)
                    dtData.Rows.Add(d1);
                dgvReport.DataSource = dtData;
                dgvReport.SetColumnSortable(false);
                ColCount = dtData.Columns.Count;
               dgvReport.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
                // The array is allocated on the first call only. Later calls reuse the array sized
                // for the first table unless a caller sets ISFirsttime back to true.
                if (ISFirsttime)
                {
                    UnloadSearchTextBox();
                    txtSearchBox = new TextBox[dgvReport.Columns.Count];
                    ISFirsttime = false;
                }

                // isLoaded is false while design settings load, so ColumnWidthChanged events
                // raised during the load do not move boxes. isLoaded is set again afterwards.
                isLoaded = false;
                dgvReport.LoadGridViewDesignSettings();
                isLoaded = true;
                SetSummaryRowFormat();
            }
            catch (Exception exc)
            { }
        }
        /// <summary>
        /// Writes each summary column's sum into the grid's last row, rounded to
        /// Settings.MainSettings.decimalPoints, and bolds that row. An unknown column name or an
        /// empty grid throws, and the catch leaves the remaining columns unset.
        /// </summary>
        private void SetSummaryRowFormat()
        {
            if (this.ShowSummaryRow)
            {
                try
                {
                    for (int ls = 0; ls < this.SummaryColCount; ls++)
                    {
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[SummaryCols[ls]].Value = 0;
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[SummaryCols[ls]].Value =
                            dgvReport.CalculateColumnSum(SummaryCols[ls], Settings.MainSettings.decimalPoints).ToString();


                    }
                    dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                }
                catch (Exception exc)
                { }
            }
        }
        /// <summary>
        /// Only horizontal scrolling changes column positions, so vertical scrolling leaves the
        /// boxes alone.
        /// </summary>
        private void dgvReport_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {

                ArrangeSearchBox();
            }
        }

        /// <summary>
        /// Public so a caller can set it to true again, making the next SetDataTable hide the old
        /// boxes and allocate a new array.
        /// </summary>
        public bool ISFirsttime = true;
        /// <summary>
        /// Re-enables ArrangeSearchBox after SetSearchResult rebinds the grid.
        /// </summary>
        private void dgvReport_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            isLoaded = true;
        }

        /// <summary>
        /// All three search-mode radio buttons share this handler. CheckedChanged fires for the
        /// button that unchecks and for the one that checks, so changing the mode runs the filter
        /// twice.
        /// </summary>
        private void rdExactMatch_CheckedChanged(object sender, EventArgs e)
        {
            SetSearchResult();
        }
        public Panel pnlOptions;

        /// <summary>
        /// Scrolls so the last row, the totals row when shown, is at the top. On an empty grid the
        /// index is -1, which throws and is absorbed.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
            }
            catch (Exception exc)
            { }
        }

        /// <summary>
        /// Runs on the worker thread. The worker is passed by reference so ToExcelFast can use it,
        /// for example to report progress.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            dgvReport.ToExcelFast(lblReportTitle.Text , ref backgroundWorker1);
        }

        /// <summary>
        /// ProgressBar.Value accepts only its 0 to 100 range; a value outside it throws.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage ;
        }

        /// <summary>
        /// Hiding the bar also hides the cancel link through progressBar1_VisibleChanged.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar1.Visible = false; 
        }

        /// <summary>
        /// Unfiltered source table. Each search rewrites the RowFilter on its DefaultView.
        /// </summary>
        public DataTable dtMaster = new DataTable( );

        protected DataGridView dgvReport;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private ProgressBar progressBar1;
        protected Label lblReportTitle;
        private Button btnPrintReport;
        private Button btnPreviewReport;
        private UpDownButton updownTopMargin;
        private UpDownButton updownLeftMargin;
        private TextBox txtTopMargin;
        private TextBox txtLeftMargin;
        private Label label2;
        private Label label1;
        private CheckBox chkLandscape;
        private CheckBox chkPrintLineBetweenCols;
        private LinkLabel lnkCancel;
        private Label label3;
        private Button bntCancel;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private CheckBox chkPrintLineBetweenRow;
        private System.Windows.Forms.ToolStripMenuItem cancelExportToolStripMenuItem;
        private Panel pnlPrintOptions;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm2));
            this.lblReportTitle = new Label();
            this.dgvReport = new DataGridView();
            this.tsButtons = new System.Windows.Forms.ToolStrip();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.btnExportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportText = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnOptions = new System.Windows.Forms.ToolStripButton();
            this.btnPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.btnGraphicPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDosPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.chkPrintLineBetweenRow = new CheckBox();
            this.pnlPrintOptions = new Panel();
            this.label3 = new Label();
            this.chkLandscape = new CheckBox();
            this.updownTopMargin = new UpDownButton();
            this.updownLeftMargin = new UpDownButton();
            this.txtTopMargin = new TextBox();
            this.txtLeftMargin = new TextBox();
            this.bntCancel = new Button();
            this.btnPreviewReport = new Button();
            this.btnPrintReport = new Button();
            this.chkPrintLineBetweenCols = new CheckBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.pnlOptions = new Panel();
            this.progressBar1 = new ProgressBar();
            this.lnkCancel = new LinkLabel();
            this.groupBox1 = new GroupBox();
            this.rdExactMatch = new RadioButton();
            this.rdContains = new RadioButton();
            this.rdStartsWith = new RadioButton();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.tsButtons.SuspendLayout();
            this.pnlPrintOptions.SuspendLayout();
            this.pnlOptions.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.AutoSize = true;
            this.lblReportTitle.ControlCode = null;
            this.lblReportTitle.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.lblReportTitle.ForeColor = Color.Red;
            this.lblReportTitle.Location = new Point(3, 3);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Size = new Size(34, 16);
            this.lblReportTitle.TabIndex = 10;
            this.lblReportTitle.Text = "label1";
            this.lblReportTitle.SizeChanged += new EventHandler(this.lblReportTitle_SizeChanged);
            this.lblReportTitle.TextChanged += new EventHandler(this.lblReportTitle_TextChanged);
            this.lblReportTitle.Click += new EventHandler(this.lblReportTitle_Click);
            // 
            // dgvReport
            // 
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.AllowUserToOrderColumns = true;
            dataGridViewCellStyle.BackColor = Color.FromArgb(228, 242, 255);
            this.dgvReport.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            this.dgvReport.BackgroundColor = Color.White;
            this.dgvReport.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.ControlCode = null;
            this.dgvReport.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 9f);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = (System.IFormatProvider)componentResourceManager.GetObject("dgvReport.DefaultCellStyle.FormatProvider");
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvReport.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvReport.FirstVisibleWritableColumnIndex = 0;
            this.dgvReport.GridViewCode = null;
            this.dgvReport.LastKey = Keys.None;
            this.dgvReport.Location = new Point(1, 101);
            this.dgvReport.MoveToNextOnEnterKey = true;
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.RequiredColumnIndex = 0;
            this.dgvReport.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.ShowAutoSummary = false;
            this.dgvReport.ShowInserRowButton = false;
            this.dgvReport.ShowSummaryRow = false;
            this.dgvReport.Size = new Size(740, 397);
            this.dgvReport.TabIndex = 9;
            this.dgvReport.UserNavigation = false;
            this.dgvReport.CellClick += new DataGridViewCellEventHandler(this.dgvReport_CellClick);
            this.dgvReport.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dgvReport_ColumnWidthChanged);
            this.dgvReport.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvReport_DataBindingComplete);
            this.dgvReport.RowEnter += new DataGridViewCellEventHandler(this.dgvReport_RowEnter);
            this.dgvReport.Scroll += new ScrollEventHandler(this.dgvReport_Scroll);
            // 
            // tsButtons
            // 
            this.tsButtons.Items.AddRange(new ToolStripItem[]{toolStripSplitButton1,this.btnRefresh,this.btnOptions,this.btnPreview,this.btnPrint,this.toolStripButton1,this.tsbClose,this.toolStripLabel1,this.txtSearch });
            this.tsButtons.Location = new Point(0, 0);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Size = new Size(1275, 38);
            this.tsButtons.TabIndex = 11;
            this.tsButtons.Text = "toolStrip1";
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DropDownItems.AddRange(new ToolStripItem[]{this.btnExportExcel,this.btnExportPDF,this.btnExportText,this.cancelExportToolStripMenuItem});
            this.toolStripSplitButton1.Image = (Image)JalroNia.Properties.Resources.export_import ;
            this.toolStripSplitButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new Size(57, 35);
            this.toolStripSplitButton1.Text = "Export";
            this.toolStripSplitButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Image = (Image)JalroNia.Properties.Resources.export_excel;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new Size(170, 22);
            this.btnExportExcel.Text = "Export to Excel ";
            this.btnExportExcel.Click += new EventHandler(this.btnExportExcel_Click);
            // 
            // btnExportPDF
            // 
            this.btnExportPDF.Image = (Image)JalroNia.Properties.Resources.exporttopdf;
            this.btnExportPDF.Name = "btnExportPDF";
            this.btnExportPDF.Size = new Size(170, 22);
            this.btnExportPDF.Text = "Export to PDF";
            this.btnExportPDF.Visible = false;
            // 
            // btnExportText
            // 
            this.btnExportText.Image = (Image)JalroNia.Properties.Resources.exporttotext;
            this.btnExportText.Name = "btnExportText";
            this.btnExportText.Size = new Size(170, 22);
            this.btnExportText.Text = "Text file";
            this.btnExportText.Visible = false;
            this.btnExportText.Click += new EventHandler(this.btnExportText_Click);
            //
            // cancelToolStripMenuItem1
            //
            this.cancelExportToolStripMenuItem.Image = (Image)JalroNia.Properties.Resources.Close;
            this.cancelExportToolStripMenuItem.Name = "cancelToolStripMenuItem1";
            this.cancelExportToolStripMenuItem.Size = new Size(170, 22);
            this.cancelExportToolStripMenuItem.Text = "Cancel Export";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = (Image)JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(50, 35);
            this.btnRefresh.Tag = "";
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnRefresh.Visible = false;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // btnOptions
            // 
            this.btnOptions.Image = (Image)JalroNia.Properties.Resources.Edit;
            this.btnOptions.ImageTransparentColor = Color.Magenta;
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new Size(53, 35);
            this.btnOptions.Text = "Option";
            this.btnOptions.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnOptions.Visible = false;
            // 
            // btnPreview
            // 
            this.btnPreview.Image = (Image)JalroNia.Properties.Resources.Preview;
            this.btnPreview.ImageTransparentColor = Color.Magenta;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new Size(52, 35);
            this.btnPreview.Text = "Preview";
            this.btnPreview.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnPreview.Click += new EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DropDownItems.AddRange(new ToolStripItem[]{this.btnGraphicPrint,this.btnDosPrint});
            this.btnPrint.Image = (Image)JalroNia.Properties.Resources.PrintHS;
            this.btnPrint.ImageTransparentColor = Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(48, 35);
            this.btnPrint.Text = "Print";
            this.btnPrint.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnPrint.ButtonClick += new EventHandler(btnPrint_ButtonClick);
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnGraphicPrint
            // 
            this.btnGraphicPrint.Name = "btnGraphicPrint";
            this.btnGraphicPrint.Size = new Size(180, 22);
            this.btnGraphicPrint.Text = "Graphic print";
            this.btnGraphicPrint.Visible = false;
            this.btnGraphicPrint.Click += new EventHandler(this.btnGraphicPrint_Click);
            // 
            // btnDosPrint
            // 
            this.btnDosPrint.Name = "btnDosPrint";
            this.btnDosPrint.Size = new Size(180, 22);
            this.btnDosPrint.Text = "Dos print";
            this.btnDosPrint.Visible = false;
            this.btnDosPrint.Click += new EventHandler(this.btnDosPrint_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = (Image)componentResourceManager.GetObject("toolStripButton1.Image");
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(61, 35);
            this.toolStripButton1.Text = "Goto End";
            this.toolStripButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // tsbClose
            // 
            this.tsbClose.Image = (Image)JalroNia.Properties.Resources.Close;
            this.tsbClose.ImageTransparentColor = Color.Magenta;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new Size(40, 35);
            this.tsbClose.Text = "Close";
            this.tsbClose.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbClose.Click += new EventHandler(this.tsbClose_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(42, 35);
            this.toolStripLabel1.Text = "Search";
            this.toolStripLabel1.Visible = false;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = SystemColors.HighlightText;
            this.txtSearch.BorderStyle = BorderStyle.FixedSingle;
            this.txtSearch.Font = new Font("Microsoft Sans Serif", 9f);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(100, 38);
            this.txtSearch.Visible = false;
            this.txtSearch.KeyDown += new KeyEventHandler(this.txtSearch_KeyDown);
            this.txtSearch.Click += new EventHandler(this.txtSearch_Click_1);
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new Size(0, 0);
            this.printPreviewDialog1.ClientSize = new Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = (Icon)componentResourceManager.GetObject("printPreviewDialog1.Icon");
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // chkPrintLineBetweenRow
            // 
            this.chkPrintLineBetweenRow.AutoFoucsToNextControl = true;
            this.chkPrintLineBetweenRow.AutoSize = true;
            this.chkPrintLineBetweenRow.ControlCode = null;
            this.chkPrintLineBetweenRow.ControlValue = null;
            this.chkPrintLineBetweenRow.IsValueChanged = false;
            this.chkPrintLineBetweenRow.Location = new Point(25, 36);
            this.chkPrintLineBetweenRow.Name = "chkPrintLineBetweenRow";
            this.chkPrintLineBetweenRow.Size = new Size(164, 19);
            this.chkPrintLineBetweenRow.TabIndex = 12;
            this.chkPrintLineBetweenRow.Text = "Print Line between Rows";
            this.chkPrintLineBetweenRow.UseVisualStyleBackColor = true;
            // 
            // pnlPrintOptions
            // 
            this.pnlPrintOptions.ControlCode = null;
            this.pnlPrintOptions.Controls.Add(this.label3);
            this.pnlPrintOptions.Controls.Add(this.chkLandscape);
            this.pnlPrintOptions.Controls.Add(this.updownTopMargin);
            this.pnlPrintOptions.Controls.Add(this.updownLeftMargin);
            this.pnlPrintOptions.Controls.Add(this.txtTopMargin);
            this.pnlPrintOptions.Controls.Add(this.txtLeftMargin);
            this.pnlPrintOptions.Controls.Add(this.bntCancel);
            this.pnlPrintOptions.Controls.Add(this.btnPreviewReport);
            this.pnlPrintOptions.Controls.Add(this.btnPrintReport);
            this.pnlPrintOptions.Controls.Add(this.chkPrintLineBetweenCols);
            this.pnlPrintOptions.Controls.Add(this.label2);
            this.pnlPrintOptions.Controls.Add(this.label1);
            this.pnlPrintOptions.Controls.Add(this.chkPrintLineBetweenRow);
            this.pnlPrintOptions.Location = new Point(275, 70);
            this.pnlPrintOptions.Name = "pnlPrintOptions";
            this.pnlPrintOptions.RightToLeft = RightToLeft.No;
            this.pnlPrintOptions.Size = new Size(347, 317);
            this.pnlPrintOptions.TabIndex = 13;
            this.pnlPrintOptions.Visible = false;
            // 
            // label3
            // 
            this.label3.ControlCode = null;
            this.label3.ForeColor = Color.Red;
            this.label3.Location = new Point(3, 225);
            this.label3.Name = "label3";
            this.label3.Size = new Size(348, 31);
            this.label3.TabIndex = 27;
            this.label3.Text = "*Changing this will affect on every printouts*";
            // 
            // chkLandscape
            // 
            this.chkLandscape.AutoFoucsToNextControl = true;
            this.chkLandscape.AutoSize = true;
            this.chkLandscape.ControlCode = null;
            this.chkLandscape.ControlValue = null;
            this.chkLandscape.IsValueChanged = false;
            this.chkLandscape.Location = new Point(25, 61);
            this.chkLandscape.Name = "chkLandscape";
            this.chkLandscape.Size = new Size(88, 19);
            this.chkLandscape.TabIndex = 25;
            this.chkLandscape.Text = "Landscape";
            this.chkLandscape.UseVisualStyleBackColor = true;
            // 
            // updownTopMargin
            // 
            this.updownTopMargin.Location = new Point(183, 119);
            this.updownTopMargin.Maximum = 5000000;
            this.updownTopMargin.Minimum = -999999999;
            this.updownTopMargin.Name = "updownTopMargin";
            this.updownTopMargin.Size = new Size(18, 21);
            this.updownTopMargin.TabIndex = 24;
            this.updownTopMargin.UpClick += new UpDownButton.UpClickHandler(this.updownTopMargin_UpClick);
            this.updownTopMargin.DownClick += new UpDownButton.UpClickHandler(this.updownTopMargin_DownClick);
            //
            // updownLeftMargin
            //
            this.updownLeftMargin.Location = new Point(183, 92);
            this.updownLeftMargin.Maximum = 500000;
            this.updownLeftMargin.Minimum = -999999999;
            this.updownLeftMargin.Name = "updownLeftMargin";
            this.updownLeftMargin.Size = new Size(18, 21);
            this.updownLeftMargin.TabIndex = 23;
            this.updownLeftMargin.UpClick += new UpDownButton.UpClickHandler(this.updownLeftMargin_UpClick);
            this.updownLeftMargin.DownClick += new UpDownButton.UpClickHandler(this.updownLeftMargin_DownClick);
            this.updownLeftMargin.Scroll += new ScrollEventHandler(this.updownLeftMargin_Scroll);
            //
            // txtTopMargin
            // 
            this.txtTopMargin.AllowEmptyString = true;
            this.txtTopMargin.AutoFocusToPreviousControl = true;
            this.txtTopMargin.AutoFoucsToNextControl = true;
            this.txtTopMargin.ControlCode = null;
            this.txtTopMargin.ControlValue = null;
            this.txtTopMargin.EnableSpecialChar = true;
            this.txtTopMargin.HideSelection = false;
            this.txtTopMargin.IsValueChanged = false;
            this.txtTopMargin.Location = new Point(131, 119);
            this.txtTopMargin.Name = "txtTopMargin";
            this.txtTopMargin.Size = new Size(49, 21);
            this.txtTopMargin.TabIndex = 22;
            this.txtTopMargin.Text = ".1";
            // 
            // txtLeftMargin
            // 
            this.txtLeftMargin.AllowEmptyString = true;
            this.txtLeftMargin.AutoFocusToPreviousControl = true;
            this.txtLeftMargin.AutoFoucsToNextControl = true;
            this.txtLeftMargin.ControlCode = null;
            this.txtLeftMargin.ControlValue = null;
            this.txtLeftMargin.EnableSpecialChar = true;
            this.txtLeftMargin.HideSelection = false;
            this.txtLeftMargin.IsValueChanged = false;
            this.txtLeftMargin.Location = new Point(131, 92);
            this.txtLeftMargin.Name = "txtLeftMargin";
            this.txtLeftMargin.Size = new Size(49, 21);
            this.txtLeftMargin.TabIndex = 21;
            this.txtLeftMargin.Text = ".1";
            // 
            // bntCancel
            // 
            this.bntCancel.ButtonValue = null;
            this.bntCancel.ControlCode = null;
            this.bntCancel.Location = new Point(16, 180);
            this.bntCancel.Name = "bntCancel";
            this.bntCancel.Size = new Size(84, 30);
            this.bntCancel.TabIndex = 20;
            this.bntCancel.Text = "Cancel";
            this.bntCancel.UseVisualStyleBackColor = true;
            this.bntCancel.Click += new EventHandler(this.bntCancel_Click);
            // 
            // btnPreviewReport
            // 
            this.btnPreviewReport.ButtonValue = null;
            this.btnPreviewReport.ControlCode = null;
            this.btnPreviewReport.Location = new Point(116, 180);
            this.btnPreviewReport.Name = "btnPreviewReport";
            this.btnPreviewReport.Size = new Size(84, 30);
            this.btnPreviewReport.TabIndex = 19;
            this.btnPreviewReport.Text = "Preview";
            this.btnPreviewReport.UseVisualStyleBackColor = true;
            this.btnPreviewReport.Click += new EventHandler(this.btnPreviewReport_Click);
            // 
            // btnPrintReport
            // 
            this.btnPrintReport.ButtonValue = null;
            this.btnPrintReport.ControlCode = null;
            this.btnPrintReport.Location = new Point(216, 180);
            this.btnPrintReport.Name = "btnPrintReport";
            this.btnPrintReport.Size = new Size(84, 30);
            this.btnPrintReport.TabIndex = 18;
            this.btnPrintReport.Text = "Print";
            this.btnPrintReport.UseVisualStyleBackColor = true;
            this.btnPrintReport.Click += new EventHandler(this.btnPrintReport_Click);
            // 
            // chkPrintLineBetweenCols
            // 
            this.chkPrintLineBetweenCols.AutoFoucsToNextControl = true;
            this.chkPrintLineBetweenCols.AutoSize = true;
            this.chkPrintLineBetweenCols.ControlCode = null;
            this.chkPrintLineBetweenCols.ControlValue = null;
            this.chkPrintLineBetweenCols.IsValueChanged = false;
            this.chkPrintLineBetweenCols.Location = new Point(25, 11);
            this.chkPrintLineBetweenCols.Name = "chkPrintLineBetweenCols";
            this.chkPrintLineBetweenCols.Size = new Size(183, 19);
            this.chkPrintLineBetweenCols.TabIndex = 17;
            this.chkPrintLineBetweenCols.Text = "Print Line between Columns";
            this.chkPrintLineBetweenCols.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new Point(22, 119);
            this.label2.Name = "label2";
            this.label2.Size = new Size(67, 15);
            this.label2.TabIndex = 16;
            this.label2.Text = "Top Margin";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new Point(22, 92);
            this.label1.Name = "label1";
            this.label1.Size = new Size(67, 15);
            this.label1.TabIndex = 14;
            this.label1.Text = "Left Margin";
            // 
            // pnlOptions
            // 
            this.pnlOptions.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlOptions.ControlCode = null;
            this.pnlOptions.Controls.Add(this.progressBar1);
            this.pnlOptions.Controls.Add(this.lnkCancel);
            this.pnlOptions.Controls.Add(this.lblReportTitle);
            this.pnlOptions.Location = new Point(1, 34);
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.RightToLeft = RightToLeft.No;
            this.pnlOptions.Size = new Size(1274, 34);
            this.pnlOptions.TabIndex = 15;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(182, 11);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(169, 10);
            this.progressBar1.TabIndex = 16;
            this.progressBar1.Visible = false;
            this.progressBar1.VisibleChanged += new EventHandler(this.progressBar1_VisibleChanged);
            // 
            // lnkCancel
            // 
            this.lnkCancel.AutoSize = true;
            this.lnkCancel.ControlCode = null;
            this.lnkCancel.Location = new Point(355, 11);
            this.lnkCancel.Name = "lnkCancel";
            this.lnkCancel.Size = new Size(46, 15);
            this.lnkCancel.TabIndex = 17;
            this.lnkCancel.TabStop = true;
            this.lnkCancel.Text = "Cancel";
            this.lnkCancel.Visible = false;
            this.lnkCancel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkCancel_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.rdExactMatch);
            this.groupBox1.Controls.Add(this.rdContains);
            this.groupBox1.Controls.Add(this.rdStartsWith);
            this.groupBox1.FlatStyle = FlatStyle.Flat;
            this.groupBox1.Location = new Point(302, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(248, 37);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search Option";
            // 
            // rdExactMatch
            // 
            this.rdExactMatch.AutoFoucsToNextControl = true;
            this.rdExactMatch.AutoSize = true;
            this.rdExactMatch.ControlCode = null;
            this.rdExactMatch.ControlValue = null;
            this.rdExactMatch.Location = new Point(156, 14);
            this.rdExactMatch.Name = "rdExactMatch";
            this.rdExactMatch.Size = new Size(89, 19);
            this.rdExactMatch.TabIndex = 2;
            this.rdExactMatch.Text = "Exact Match";
            this.rdExactMatch.UseVisualStyleBackColor = true;
            this.rdExactMatch.CheckedChanged += new EventHandler(this.rdExactMatch_CheckedChanged);
            // 
            // rdContains
            // 
            this.rdContains.AutoFoucsToNextControl = true;
            this.rdContains.AutoSize = true;
            this.rdContains.ControlCode = null;
            this.rdContains.ControlValue = null;
            this.rdContains.Location = new Point(82, 14);
            this.rdContains.Name = "rdContains";
            this.rdContains.Size = new Size(75, 19);
            this.rdContains.TabIndex = 1;
            this.rdContains.Text = "Contains";
            this.rdContains.UseVisualStyleBackColor = true;
            this.rdContains.CheckedChanged += new EventHandler(this.rdExactMatch_CheckedChanged);
            // 
            // rdStartsWith
            // 
            this.rdStartsWith.AutoFoucsToNextControl = true;
            this.rdStartsWith.AutoSize = true;
            this.rdStartsWith.Checked = true;
            this.rdStartsWith.ControlCode = null;
            this.rdStartsWith.ControlValue = null;
            this.rdStartsWith.Location = new Point(5, 14);
            this.rdStartsWith.Name = "rdStartsWith";
            this.rdStartsWith.Size = new Size(75, 19);
            this.rdStartsWith.TabIndex = 0;
            this.rdStartsWith.TabStop = true;
            this.rdStartsWith.Text = "Starts with";
            this.rdStartsWith.UseVisualStyleBackColor = true;
            this.rdStartsWith.CheckedChanged += new EventHandler(this.rdExactMatch_CheckedChanged);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // ReportForm
            // 
            this.ClientSize = new Size(1275, 471);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pnlPrintOptions);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.dgvReport);
            this.Controls.Add(this.pnlOptions);
            this.Font = new Font("Microsoft Sans Serif", 9f);
            this.KeyPreview = true;
            this.Name = "ReportForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.ReportForm_Load);
            this.Shown += new EventHandler(this.ReportForm_Shown);
            this.ResizeEnd += new EventHandler(this.ReportForm_ResizeEnd);
            this.KeyDown += new KeyEventHandler(this.ReportForm_KeyDown);
            this.Resize += new EventHandler(this.ReportForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.pnlPrintOptions.ResumeLayout(false);
            this.pnlPrintOptions.PerformLayout();
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private void lblReportTitle_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the progress bar 5 units right of the title and the cancel link 5 units right of
        /// the bar. Example: title right edge 120 gives the bar left 125 and, at width 169, the
        /// link left 299.
        /// </summary>
        private void lblReportTitle_SizeChanged(object sender, EventArgs e)
        {
            progressBar1.Left = lblReportTitle.Right + 5;
            lnkCancel.Left = progressBar1.Right + 5;

        }

        private void lblReportTitle_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// CancelAsync only sets CancellationPending, which WorkerSupportsCancellation allows. The
        /// export stops only if ToExcelFast checks that flag.
        /// </summary>
        private void cancelExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            backgroundWorker1.CancelAsync();
        }

        private void lnkCancel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            backgroundWorker1.CancelAsync();

        }

        /// <summary>
        /// The cancel link is visible exactly while the export progress bar is.
        /// </summary>
        private void progressBar1_VisibleChanged(object sender, EventArgs e)
        {
            lnkCancel.Visible = progressBar1.Visible;

        }
    }
}
