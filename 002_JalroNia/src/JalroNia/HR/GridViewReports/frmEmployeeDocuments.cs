/*
 * Shows a branch's employee document status register in a grid on an MDI child report form. The
 * Load event and the refresh button both call generateReport, which runs a stored procedure for
 * the current BRANCHID. It then rebuilds the grid as 33 named columns, a fixed label row at grid
 * row 0, and one grid row per result row. After the grid paints, the Paint handler covers the
 * headers of five three-column groups with one control-coloured band each, labelled "NA".
 * GetGroupHeaderRectangle places each band at its group's left edge even while the grid is
 * scrolled. Until formatRegisterReport has created the named columns, painting throws, the
 * exception is swallowed and no band is drawn.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.HR.GridViewReports
{
    using General = ZenbeVia.General;
    public partial class frmEmployeeDocuments : ZenbeVia.Windows.Forms.ReportForm
    {
        private IContainer components;
        /// <summary>
        /// Builds the form, attaches it to the main MDI window and wires the refresh and paint
        /// handlers; the report data itself is loaded later, in the Load handler.
        /// </summary>
        public frmEmployeeDocuments()
        {
            InitializeComponent();
            // Runs after InitializeComponent because that is where this.Name is set, and the name
            // is what identifies an already open instance to close.
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);

            this.MdiParent = General.objFrmMain;            
           
            // Refresh and initial Load share generateReport, so a refresh fully rebuilds columns
            // and rows instead of appending to them.
            btnRefresh.Click+=new EventHandler(btnRefresh_Click);
            this.dgvReport.Paint += new PaintEventHandler(dgvReport_Paint);
            // The report, form and grid codes come from decoded constants rather than literals;
            // they are assigned here once and not changed anywhere else in this form.
            this.ReportCode = ZenbeVia.General.Base64Decode(FormControls.ControlText.cEmployeeDocuments);
            this.FormCode = ZenbeVia.General.Base64Decode(FormControls.ControlText.cHRRegisters);
            this.dgvReport.ControlCode = ZenbeVia.General.Base64Decode(FormControls.ControlText.cEmployeeDocuments);
            this.dgvReport.GridViewCode = ZenbeVia.General.Base64Decode(FormControls.ControlText.cHRRegisters);
        }

        /// <summary>
        /// Runs after the grid has painted and draws over five header groups, each being an anchor
        /// column plus the two columns to its right. Every group gets a filled band in the control
        /// colour, which hides the header borders between its three columns, with "NA" written at
        /// its left edge.
        /// </summary>
        void dgvReport_Paint(object sender, PaintEventArgs e)
        {
            // The saved state is restored after the try/catch, so the narrowed clip below does not
            // stay on the Graphics object after this handler returns.
            GraphicsState state = e.Graphics.Save();
            // Clipping starts right of the row-header strip, so a band whose group is scrolled
            // partly off the left edge is not drawn over the row headers. For example, with
            // RowHeadersWidth 41 nothing is drawn left of x = 41.
            e.Graphics.IntersectClip(new Rectangle(dgvReport.RowHeadersVisible ? dgvReport.RowHeadersWidth : 0, 0, dgvReport.Width, dgvReport.Height));
            try
            {
                // The anchor columns are at indexes 5, 8, 11, 14 and 17, so the groups cover
                // columns 5–7, 8–10, 11–13, 14–16 and 17–19 without overlapping. Before
                // formatRegisterReport has run, this lookup finds no such column and the resulting
                // exception ends the whole block.
                DataGridViewCell cell = dgvReport.Columns["ROUND_OFF_COMPANY"].HeaderCell;
                // The group's true left edge is found from whichever of its three headers is in
                // view, also when the first one is scrolled partly or fully out of view.
                Rectangle rectDgvColCell = GetGroupHeaderRectangle(cell.ColumnIndex);
                // The band width is the sum of all three column widths as set in
                // formatRegisterReport: 80 + 70 + 70 = 220 for this first group.
                int mergedSecondCellWdith = dgvReport.Columns[cell.ColumnIndex].Width + dgvReport.Columns[cell.ColumnIndex + 1].Width + dgvReport.Columns[cell.ColumnIndex + 2].Width;
                // Only the left edge comes from the displayed rectangle; the top is taken from the
                // header cell's content bounds plus 2.
                Rectangle mergedRect = new Rectangle(rectDgvColCell.Left, cell.ContentBounds.Y + 2, mergedSecondCellWdith, dgvReport.ColumnHeadersHeight);
                // With ColumnHeadersHeight 40 the band is 30 high, which leaves a strip of the
                // normal header visible below it.
                mergedRect.Height = mergedRect.Height - 10;
                SizeF stringSize = e.Graphics.MeasureString("NA", dgvReport.Font);
                // Integer halving of the band height minus half the text height, rounded, plus 2.
                // With a band height of 30 and a text height of 15: 15 − 7.5 = 7.5,
                // Convert.ToInt32 rounds to even giving 8, and 8 + 2 = 10.
                int hCenter = Convert.ToInt32(((mergedRect.Height / 2) - (stringSize.Height / 2))) + 2;
                //to fill the Header cell area and to cut the borders
                e.Graphics.FillRectangle(new SolidBrush(SystemColors.Control), mergedRect);
                // The text is placed 2 pixels inside the group's computed left edge, so it scrolls
                // together with the band and can be cut off by the clip.
                e.Graphics.DrawString("NA", dgvReport.ColumnHeadersDefaultCellStyle.Font, Brushes.Black,
                        rectDgvColCell.Left + 2, hCenter);
                // Same steps for the group at columns 8–10, starting at the BDIREC_DATE header.
                cell = dgvReport.Columns["BDIREC_DATE"].HeaderCell;
                rectDgvColCell = GetGroupHeaderRectangle(cell.ColumnIndex);
                mergedSecondCellWdith = dgvReport.Columns[cell.ColumnIndex].Width + dgvReport.Columns[cell.ColumnIndex + 1].Width + dgvReport.Columns[cell.ColumnIndex + 2].Width;
                mergedRect = new Rectangle(rectDgvColCell.Left, cell.ContentBounds.Y + 2, mergedSecondCellWdith, dgvReport.ColumnHeadersHeight);
                mergedRect.Height = mergedRect.Height - 10;
                stringSize = e.Graphics.MeasureString("NA", dgvReport.Font);
                hCenter = Convert.ToInt32(((mergedRect.Height / 2) - (stringSize.Height / 2))) + 2;
                //to fill the Header cell area and to cut the borders
                e.Graphics.FillRectangle(new SolidBrush(SystemColors.Control), mergedRect);
                e.Graphics.DrawString("NA", dgvReport.ColumnHeadersDefaultCellStyle.Font, Brushes.Black,
                        rectDgvColCell.Left + 2, hCenter);
                // Same steps for the group at columns 11–13, starting at the B1951AMT header.
                cell = dgvReport.Columns["B1951AMT"].HeaderCell;
                rectDgvColCell = GetGroupHeaderRectangle(cell.ColumnIndex);
                mergedSecondCellWdith = dgvReport.Columns[cell.ColumnIndex].Width + dgvReport.Columns[cell.ColumnIndex + 1].Width + dgvReport.Columns[cell.ColumnIndex + 2].Width;
                mergedRect = new Rectangle(rectDgvColCell.Left, cell.ContentBounds.Y + 2, mergedSecondCellWdith, dgvReport.ColumnHeadersHeight);
                mergedRect.Height = mergedRect.Height - 10;
                stringSize = e.Graphics.MeasureString("NA", dgvReport.Font);
                hCenter = Convert.ToInt32(((mergedRect.Height / 2) - (stringSize.Height / 2))) + 2;
                //to fill the Header cell area and to cut the borders
                e.Graphics.FillRectangle(new SolidBrush(SystemColors.Control), mergedRect);
                e.Graphics.DrawString("NA", dgvReport.ColumnHeadersDefaultCellStyle.Font, Brushes.Black,
                        rectDgvColCell.Left + 2, hCenter);
                // Same steps for the group at columns 14–16, starting at the B16STATUS_DATE
                // header.
                cell = dgvReport.Columns["B16STATUS_DATE"].HeaderCell;
               
                rectDgvColCell = GetGroupHeaderRectangle(cell.ColumnIndex);
                mergedSecondCellWdith = dgvReport.Columns[cell.ColumnIndex].Width + dgvReport.Columns[cell.ColumnIndex + 1].Width + dgvReport.Columns[cell.ColumnIndex + 2].Width;
                mergedRect = new Rectangle(rectDgvColCell.Left, cell.ContentBounds.Y + 2, mergedSecondCellWdith, dgvReport.ColumnHeadersHeight);
                mergedRect.Height = mergedRect.Height - 10;
                stringSize = e.Graphics.MeasureString("NA", dgvReport.Font);
                hCenter = Convert.ToInt32(((mergedRect.Height / 2) - (stringSize.Height / 2))) + 2;
               
                //to fill the Header cell area and to cut the borders
                e.Graphics.FillRectangle(new SolidBrush(SystemColors.Control), mergedRect);
               
                e.Graphics.DrawString("NA", dgvReport.ColumnHeadersDefaultCellStyle.Font, Brushes.Black,
                        rectDgvColCell.Left + 2, hCenter);

                // Same steps for the last group at columns 17–19, starting at the B1951STATUS_DATE
                // header.
                cell = dgvReport.Columns["B1951STATUS_DATE"].HeaderCell;

                rectDgvColCell = GetGroupHeaderRectangle(cell.ColumnIndex);
                mergedSecondCellWdith = dgvReport.Columns[cell.ColumnIndex].Width + dgvReport.Columns[cell.ColumnIndex + 1].Width + dgvReport.Columns[cell.ColumnIndex + 2].Width;
                mergedRect = new Rectangle(rectDgvColCell.Left, cell.ContentBounds.Y + 2, mergedSecondCellWdith, dgvReport.ColumnHeadersHeight);
                mergedRect.Height = mergedRect.Height - 10;
                stringSize = e.Graphics.MeasureString("NA", dgvReport.Font);
                hCenter = Convert.ToInt32(((mergedRect.Height / 2) - (stringSize.Height / 2))) + 2;

                //to fill the Header cell area and to cut the borders
                e.Graphics.FillRectangle(new SolidBrush(SystemColors.Control), mergedRect);

                e.Graphics.DrawString("NA", dgvReport.ColumnHeadersDefaultCellStyle.Font, Brushes.Black,
                        rectDgvColCell.Left + 2, hCenter);
            }
            catch (Exception)
            {
            }
            // Reached whether or not the drawing threw, because the catch above swallows every
            // exception.
            e.Graphics.Restore(state);
        }

        /// <summary>
        /// Returns the header rectangle of the three columns starting at columnIndex as they would
        /// lie on screen. It works even when the first one or two are scrolled out of view, by
        /// walking back from the first header that is displayed.
        /// </summary>
        private Rectangle GetGroupHeaderRectangle(int columnIndex)
        {
            for (int i = columnIndex; i < columnIndex + 3; i++)
            {
                // Row index -1 asks for the column header cell; the result is empty when that
                // column is not shown at all.
                Rectangle rect = dgvReport.GetCellDisplayRectangle(i, -1, false);
                if (!rect.IsEmpty)
                {
                    // Walks back from the right edge of the first displayed header by the widths
                    // of every group column up to it. For example, if column 6 (width 70) is
                    // visible with Right = 120 and column 5 (width 80) is hidden, left = 120 − 80
                    // − 70 = −30, which gives a rectangle 150 wide.
                    int left = rect.Right;
                    for (int j = columnIndex; j <= i; j++)
                        left -= dgvReport.Columns[j].Width;
                    return new Rectangle(left, rect.Y, rect.Right - left, rect.Height);
                }
            }
            // When none of the three headers is displayed, the rectangle starts at the grid's
            // right edge, so the band and its text fall outside the clip and are not seen.
            return new Rectangle(dgvReport.Width, 0, 0, 0);
        }

        /// <summary>
        /// Reloads the report on demand using the same path as the initial load.
        /// </summary>
        void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }
        /// <summary>
        /// Fetches the data, then rebuilds the grid from it; the DataSet created first is replaced
        /// by getReport's result.
        /// </summary>
        private void generateReport()
        {
            DataSet ds = new DataSet();
            ds = getReport();
            formatRegisterReport(ds);
        }
        private DataSet getReport()
        {
            DataSet ds = new DataSet();
            // Parameters are passed as name/value pairs, one pair per row of the two-dimensional
            // array; only the current branch id is sent.
            Object[,] param = new Object[,]{
                {"BRANCHID", General.BRANCHID}
                };
            // The stored procedure's first table is the only one formatRegisterReport reads.
            ds = DB.ExecuteQuery_SP("HR_EMPLOYEES_DOCUMENT_STATUS", param);
            return ds;
        }

        /// <summary>
        /// Lays out the 33 columns by name, fixes their widths, hides the two key columns and
        /// refills every row. Grid row 0 holds fixed labels, and each result row r lands in grid
        /// row r + 1.
        /// </summary>
        private void formatRegisterReport(DataSet ds)
        {
            // A DataSet with no tables leaves the grid exactly as it was, including any rows from
            // an earlier load.
            if (ds.Tables.Count > 0)
            {
             
             
                // Setting the count to 33 creates or trims columns; the names set next are the
                // ones the Paint handler and the copy loop look up, so they must match the result
                // table's column names.
                dgvReport.ColumnCount = 33;
                dgvReport.Columns[0].Name = "ROW_ID";
                dgvReport.Columns[1].Name = "EMPNAME";
                dgvReport.Columns[2].Name = "EPRESENTFROM_DATE";
                dgvReport.Columns[3].Name = "EPRESENTSTATUS";
                dgvReport.Columns[4].Name = "EPRESENTROUNDOF_DATE";
                dgvReport.Columns[5].Name = "ROUND_OFF_COMPANY";
                dgvReport.Columns[6].Name = "THASI_STATUS";
                dgvReport.Columns[7].Name = "BDIREC";
                dgvReport.Columns[8].Name = "BDIREC_DATE";
                dgvReport.Columns[9].Name = "B198STATUS";
                dgvReport.Columns[10].Name = "B198DATE";
                dgvReport.Columns[11].Name = "B1951AMT";
                dgvReport.Columns[12].Name = "B1951DATE";
                dgvReport.Columns[13].Name = "B16STATUS";
                dgvReport.Columns[14].Name = "B16STATUS_DATE";
                dgvReport.Columns[15].Name = "B16DATE";
                dgvReport.Columns[16].Name = "B1951STATUS";
                dgvReport.Columns[17].Name = "B1951STATUS_DATE";
                dgvReport.Columns[18].Name = "B298AMT";
                dgvReport.Columns[19].Name = "B298DATE";
                dgvReport.Columns[20].Name = "B298STATUS";
                dgvReport.Columns[21].Name = "B298STATUS_DATE";
                dgvReport.Columns[22].Name = "B73900AMT";
                dgvReport.Columns[23].Name = "B73900DATE";
                dgvReport.Columns[24].Name = "B73900STATUS";
                dgvReport.Columns[25].Name = "B73900STATUS_DATE";
                dgvReport.Columns[26].Name = "B73901AMT";
                dgvReport.Columns[27].Name = "B73901DATE";
                dgvReport.Columns[28].Name = "B73901STATUS";
                dgvReport.Columns[29].Name = "B73901STATUS_DATE";
                dgvReport.Columns[30].Name = "B73902AMT";
                dgvReport.Columns[31].Name = "B73902DATE";
                dgvReport.Columns[32].Name = "ROWKEY";               
              

                // ROW_ID and ROWKEY are filled for every data row but hidden, so they take no
                // space in the header groups the Paint handler measures.
                dgvReport.Columns["ROW_ID"].Visible = false;
                dgvReport.Columns["EMPNAME"].Width = 50;
                dgvReport.Columns["EPRESENTFROM_DATE"].Width = 100;
                dgvReport.Columns["EPRESENTSTATUS"].Width = 100;
                dgvReport.Columns["EPRESENTROUNDOF_DATE"].Width = 100;
                dgvReport.Columns["ROUND_OFF_COMPANY"].Width = 80;
                dgvReport.Columns["THASI_STATUS"].Width = 70;
                dgvReport.Columns["BDIREC"].Width = 70;
                dgvReport.Columns["BDIREC_DATE"].Width = 70;
                dgvReport.Columns["B198STATUS"].Width = 70;
                dgvReport.Columns["B198DATE"].Width = 70;
                dgvReport.Columns["B1951AMT"].Width = 70;
                dgvReport.Columns["B1951DATE"].Width = 70;
                dgvReport.Columns["B16STATUS"].Width = 70;
                dgvReport.Columns["B16STATUS_DATE"].Width = 70;
                dgvReport.Columns["B16DATE"].Width = 70;
                dgvReport.Columns["B1951STATUS"].Width = 70;
                dgvReport.Columns["B1951STATUS_DATE"].Width = 70;
                dgvReport.Columns["B298AMT"].Width = 70;
                dgvReport.Columns["B298DATE"].Width = 70;
                dgvReport.Columns["B298STATUS"].Width = 70;
                dgvReport.Columns["B298STATUS_DATE"].Width = 70;
                dgvReport.Columns["B73900AMT"].Width = 70;
                dgvReport.Columns["B73900DATE"].Width = 70;
                dgvReport.Columns["B73900STATUS"].Width = 70;
                dgvReport.Columns["B73900STATUS_DATE"].Width = 70;
                dgvReport.Columns["B73901AMT"].Width = 70;
                dgvReport.Columns["B73901DATE"].Width = 70;
                dgvReport.Columns["B73901STATUS"].Width = 70;
                dgvReport.Columns["B73901STATUS_DATE"].Width = 70;
                dgvReport.Columns["B73902AMT"].Width = 70;
                dgvReport.Columns["B73902DATE"].Width = 70;

                dgvReport.Columns["ROWKEY"].Visible = false;
                // Clearing first is what makes a refresh replace the rows instead of adding to
                // them.
                dgvReport.Rows.Clear();
                int rowCount = 0;
                // Row 0 is a label row written as ordinary cell values; ROW_ID and EMPNAME get
                // empty strings, and the three columns between them and ROUND_OFF_COMPANY are left
                // without values.
                dgvReport.Rows.Add();

                dgvReport.Rows[rowCount].Cells["ROW_ID"].Value = "";
                dgvReport.Rows[rowCount].Cells["EMPNAME"].Value = "";
                dgvReport.Rows[rowCount].Cells["ROUND_OFF_COMPANY"].Value = "மற்று.நி";
                dgvReport.Rows[rowCount].Cells["THASI_STATUS"].Value = "த.க.ந.தி.நி";
                dgvReport.Rows[rowCount].Cells["BDIREC"].Value = "ப.கோ.பெ.நிறு.ப.எ";
                dgvReport.Rows[rowCount].Cells["BDIREC_DATE"].Value = "ப.எடு.நிலை";
                dgvReport.Rows[rowCount].Cells["B198STATUS"].Value = "பப197 நிலை";
                dgvReport.Rows[rowCount].Cells["B198DATE"].Value = "பப197 நாள்";
                dgvReport.Rows[rowCount].Cells["B1951AMT"].Value = "படி படிவம் 5 தொகை";
                dgvReport.Rows[rowCount].Cells["B1951DATE"].Value = "படி படிவம் 5 நாள்";
                dgvReport.Rows[rowCount].Cells["B16STATUS"].Value = "பப16 நிலை";
                dgvReport.Rows[rowCount].Cells["B16STATUS_DATE"].Value = "ப16 நாள்";
                dgvReport.Rows[rowCount].Cells["B16DATE"].Value = "தொடர்மாறு தேதி";
                dgvReport.Rows[rowCount].Cells["B1951STATUS"].Value = "தொடர்மாறு நிலை";
                dgvReport.Rows[rowCount].Cells["B1951STATUS_DATE"].Value = "படிவம்:2 தொகை";
                dgvReport.Rows[rowCount].Cells["B298AMT"].Value = "படிவம்:2 நாள்";
                dgvReport.Rows[rowCount].Cells["B298DATE"].Value = "இ.பி நிலை";
                dgvReport.Rows[rowCount].Cells["B298STATUS"].Value = "இ.பி தொகை";
                dgvReport.Rows[rowCount].Cells["B298STATUS_DATE"].Value = "இ.பி நாள்";
                dgvReport.Rows[rowCount].Cells["B73900AMT"].Value = "இ.பி நாள்";
                dgvReport.Rows[rowCount].Cells["B73900DATE"].Value = "இ.பி நிலை";
                dgvReport.Rows[rowCount].Cells["B73900STATUS"].Value = "கூப.நி.நிலை";
                dgvReport.Rows[rowCount].Cells["B73900STATUS_DATE"].Value = "கூப.நி.நாள்";
                dgvReport.Rows[rowCount].Cells["B73901AMT"].Value = "கூப.நி.தொகை";
                dgvReport.Rows[rowCount].Cells["B73901DATE"].Value = "கூப.நி.நாள்";
                dgvReport.Rows[rowCount].Cells["B73901STATUS"].Value = "கூப.நி.நிலை";
                dgvReport.Rows[rowCount].Cells["B73901STATUS_DATE"].Value = "கூப.நி.தொகை";
                dgvReport.Rows[rowCount].Cells["B73902AMT"].Value = "கூப.நி.நாள்";
                dgvReport.Rows[rowCount].Cells["B73902DATE"].Value = "கூப.நி.நிலை";

                rowCount++;
                // Copies the first table row by row. An empty table leaves only the label row, and
                // a result table missing any of these column names throws here, because nothing in
                // this method catches it.
                for (int row = 0; row < ds.Tables[0].Rows.Count; row++)
                {
                    dgvReport.Rows.Add();
                    // ToString turns a database null into an empty string, so every copied cell
                    // holds text, and dates and amounts keep the server's text form.
                    dgvReport.Rows[rowCount].Cells["ROW_ID"].Value = ds.Tables[0].Rows[row]["ROW_ID"].ToString();
                    dgvReport.Rows[rowCount].Cells["EMPNAME"].Value = ds.Tables[0].Rows[row]["EMPNAME"].ToString();
                    dgvReport.Rows[rowCount].Cells["EPRESENTFROM_DATE"].Value = ds.Tables[0].Rows[row]["EPRESENTFROM_DATE"].ToString();
                    dgvReport.Rows[rowCount].Cells["EPRESENTSTATUS"].Value = ds.Tables[0].Rows[row]["EPRESENTSTATUS"].ToString();
                    dgvReport.Rows[rowCount].Cells["EPRESENTROUNDOF_DATE"].Value = ds.Tables[0].Rows[row]["EPRESENTROUNDOF_DATE"].ToString();
                    dgvReport.Rows[rowCount].Cells["ROUND_OFF_COMPANY"].Value = ds.Tables[0].Rows[row]["ROUND_OFF_COMPANY"].ToString();
                    dgvReport.Rows[rowCount].Cells["THASI_STATUS"].Value = ds.Tables[0].Rows[row]["THASI_STATUS"].ToString();
                    dgvReport.Rows[rowCount].Cells["BDIREC"].Value = ds.Tables[0].Rows[row]["BDIREC"].ToString();
                    dgvReport.Rows[rowCount].Cells["BDIREC_DATE"].Value = ds.Tables[0].Rows[row]["BDIREC_DATE"].ToString();
                    dgvReport.Rows[rowCount].Cells["B198STATUS"].Value = ds.Tables[0].Rows[row]["B198STATUS"].ToString();
                    dgvReport.Rows[rowCount].Cells["B198DATE"].Value = ds.Tables[0].Rows[row]["B198DATE"].ToString();
                    dgvReport.Rows[rowCount].Cells["B1951AMT"].Value = ds.Tables[0].Rows[row]["B1951AMT"].ToString();
                    dgvReport.Rows[rowCount].Cells["B1951DATE"].Value = ds.Tables[0].Rows[row]["B1951DATE"].ToString();
                    dgvReport.Rows[rowCount].Cells["B16STATUS"].Value = ds.Tables[0].Rows[row]["B16STATUS"].ToString();
                    dgvReport.Rows[rowCount].Cells["B16STATUS_DATE"].Value = ds.Tables[0].Rows[row]["B16STATUS_DATE"].ToString();
                    dgvReport.Rows[rowCount].Cells["B16DATE"].Value = ds.Tables[0].Rows[row]["B16DATE"].ToString();
                    dgvReport.Rows[rowCount].Cells["B1951STATUS"].Value = ds.Tables[0].Rows[row]["B1951STATUS"].ToString();
                    dgvReport.Rows[rowCount].Cells["B1951STATUS_DATE"].Value = ds.Tables[0].Rows[row]["B1951STATUS_DATE"].ToString();
                    dgvReport.Rows[rowCount].Cells["B298AMT"].Value = ds.Tables[0].Rows[row]["B298AMT"].ToString();
                    dgvReport.Rows[rowCount].Cells["B298DATE"].Value = ds.Tables[0].Rows[row]["B298DATE"].ToString();
                    dgvReport.Rows[rowCount].Cells["B298STATUS"].Value = ds.Tables[0].Rows[row]["B298STATUS"].ToString();
                    dgvReport.Rows[rowCount].Cells["B298STATUS_DATE"].Value = ds.Tables[0].Rows[row]["B298STATUS_DATE"].ToString();
                    dgvReport.Rows[rowCount].Cells["B73900AMT"].Value = ds.Tables[0].Rows[row]["B73900AMT"].ToString();
                    dgvReport.Rows[rowCount].Cells["B73900DATE"].Value = ds.Tables[0].Rows[row]["B73900DATE"].ToString();
                    dgvReport.Rows[rowCount].Cells["B73900STATUS"].Value = ds.Tables[0].Rows[row]["B73900STATUS"].ToString();
                    dgvReport.Rows[rowCount].Cells["B73900STATUS_DATE"].Value = ds.Tables[0].Rows[row]["B73900STATUS_DATE"].ToString();
                    dgvReport.Rows[rowCount].Cells["B73901AMT"].Value = ds.Tables[0].Rows[row]["B73901AMT"].ToString();
                    dgvReport.Rows[rowCount].Cells["B73901DATE"].Value = ds.Tables[0].Rows[row]["B73901DATE"].ToString();
                    dgvReport.Rows[rowCount].Cells["B73901STATUS"].Value = ds.Tables[0].Rows[row]["B73901STATUS"].ToString();
                    dgvReport.Rows[rowCount].Cells["B73901STATUS_DATE"].Value = ds.Tables[0].Rows[row]["B73901STATUS_DATE"].ToString();
                    dgvReport.Rows[rowCount].Cells["B73902AMT"].Value = ds.Tables[0].Rows[row]["B73902AMT"].ToString();
                    dgvReport.Rows[rowCount].Cells["B73902DATE"].Value = ds.Tables[0].Rows[row]["B73902DATE"].ToString();
                    dgvReport.Rows[rowCount].Cells["ROWKEY"].Value = ds.Tables[0].Rows[row]["ROWKEY"].ToString();   
                    // rowCount stays one ahead of row because grid row 0 is the label row.
                    rowCount++;
                }
            }


        }

        /// <summary>
        /// Sets the window and title label text, then loads the report once the form is shown.
        /// </summary>
        private void frmEmployeeDocuments_Load(object sender, EventArgs e)
        {
            this.Text = lblReportTitle.Text = "Employee Document Status";
           
            generateReport();
        }

        /// <summary>
        /// Disposes the components container when called from Dispose() and the container exists,
        /// then lets the base form release the rest.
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
        /// Sets the size, the name used by the constructor's duplicate-form check and the Load
        /// wiring, inside a SuspendLayout/ResumeLayout pair so the layout is applied once.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1051, 468);
            this.Name = "frmEmployeeDocuments";
            this.Text = "Employee Documents";
            this.Load += new System.EventHandler(this.frmEmployeeDocuments_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
