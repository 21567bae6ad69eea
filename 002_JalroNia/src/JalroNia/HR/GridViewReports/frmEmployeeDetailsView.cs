/*
 * Loads employee details through a stored procedure keyed by branch and EmpID, shows them in the
 * inherited grid dgvReport, and prints that grid page by page. Load and the Refresh button both
 * run GenerateReport, which calls GetEmployeeReport (which also sets the title label) and then
 * FormatEmployeeDetails. When EmpID is 0 the result table is bound as it is; any other EmpID turns
 * the first result row into a two-column Description/Values table, with an optional image row, and
 * the Shown handler strips headers and borders for that layout. Printing shares the PrintRowIndex
 * field between btnPrint_Click, which resets it, and the PrintPage handler, which advances it
 * across pages.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using ZenbeVia;
using System.IO;

namespace JalroNia.HR.GridViewReports
{
    using General = ZenbeVia.General;
    public partial class frmEmployeeDetailsView : ZenbeVia.Windows.Forms.ReportForm
    {
        #region PUBLIC
        /// <summary>
        /// 0 selects the all-employees layout, and any other value, including this default of -1,
        /// selects the single-employee layout; the value is sent to the stored procedure and handed
        /// to the options dialog, so it must be set before the form loads.
        /// </summary>
        public long EmpID = -1;
        #endregion

        #region PRIVATE

        /// <summary>
        /// Index of the next grid row to print; it survives between PrintPage calls so each page
        /// resumes where the previous one stopped.
        /// </summary>
        int PrintRowIndex = 0;

        #endregion


        //----------------------------------------------------------------
        // CONSTRUCTOR
        // ARGUMENTS : NIL
        // RETURN VALUE : -
        // DESCRIPTION :
        //             - CALL THE INITIALIZE COMPONENT
        //---------------------------------------------------------------

        public frmEmployeeDetailsView()
        {
            InitializeComponent();
            // Runs before the form is attached as an MDI child of the main form, passing this
            // form's own name to CloseOpenedForm when CloseFormIfOpened is set.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            MdiParent = ZenbeVia.General.objFrmMain;

            //INITIALIZE THE REPORT CODES

            ReportCode = SP.ReportCodes.EMPLOYEE_DETAILS_REPORT_CODE;
            this.dgvReport.ControlCode = SP.ControlCodes.GENERAL_CONFIGURATION_CONTROL_CODE;
            this.dgvReport.GridViewCode = SP.GridViewCodes.EMPLOYEE_DETAILS_GRIDVIEW_CODE;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            btnPrint.Click += new EventHandler(btnPrint_Click);
            // Preview is hidden, so printing is only reachable through the Print button and its
            // dialog.
            btnPreview.Visible = false;


        }

        public void btnRefresh_Click(Object sender, EventArgs e)
        {
            // Reruns the stored procedure with the current EmpID and rebinds the grid.
            GenerateReport();
        }

        public void btnOptions_Click(Object sender, EventArgs e)
        {
            // The dialog is built first so its Name can be passed to ActivateIfOpened; only when
            // that returns false does it receive the current EmpID and open modally.
            frmEmployeeDetailsDialog ofrmloaddailog = new frmEmployeeDetailsDialog();

            if (!this.ActivateIfOpened(ofrmloaddailog.Name, ""))
            {
                ofrmloaddailog.EmpID = EmpID;
                ofrmloaddailog.ShowDialog();
            }
        }
        public void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh PrintDocument is built on each click with the page handler attached; any
                // exception from the dialog or from printing is caught and dropped, so a failure
                // shows no message.
                PrintDocument pd = new PrintDocument();
                System.Windows.Forms.PrintDialog pDialog = new PrintDialog();
                // Assign the document to the dialog box.
                pd.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
                pDialog.Document = pd;
                if (pDialog.ShowDialog() == DialogResult.OK)
                {
                    // Reset only once the user confirms, just before Print, so every job starts
                    // from the first grid row.
                    PrintRowIndex = 0;
                    pd.Print();
                }
            }
            catch (Exception _Exception)
            {
            }
        }

        /// <summary>
        /// Draws the three header lines and the report title at the top of every page, then grid
        /// rows from PrintRowIndex down until y passes MarginBounds.Bottom. Start coordinates come
        /// from printDocument1's default page bounds. With a top of 0 and ColumnHeadersHeight 23, y
        /// runs 0, 20, 38, 61 (title), 84, 85, 108, so the first row is drawn at 109. Each row then
        /// moves down by ColumnHeadersHeight, not by the row's own height.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            float x = 0;
            float y = 0;
            float wid = 0;
            x = printDocument1.DefaultPageSettings.Bounds.Left;
            y = printDocument1.DefaultPageSettings.Bounds.Top;

            Pen pn = new Pen(Color.Black, 1.0f);
            Font fnt = new Font(dgvReport.Font.Name, 14, FontStyle.Bold);
            e.Graphics.DrawString(HeaderFooter.Header7, fnt, Brushes.Black, x, y);
            fnt = new Font(dgvReport.Font.Name, dgvReport.Font.Size, FontStyle.Bold);
            y = y + 20;
            e.Graphics.DrawString(HeaderFooter.Header8, fnt, Brushes.Black, x, y);
            y = y + 18;
            e.Graphics.DrawString(HeaderFooter.Header9, fnt, Brushes.Black, x, y);
            y = y + dgvReport.ColumnHeadersHeight;
            fnt = new Font(dgvReport.Font.Name, dgvReport.Font.Size, FontStyle.Underline);
            e.Graphics.DrawString(lblReportTitle.Text, fnt, Brushes.Black, x, y);
            y = y + dgvReport.ColumnHeadersHeight;
            y = y + 1;

            float rowXHolder = x;
            int di = -1;
            int ri = -1;
            dgvReport.SortDisplayOrderColumns();

            fnt = new Font(dgvReport.Font.Name, dgvReport.Font.Size, FontStyle.Regular);

            y = y + dgvReport.ColumnHeadersHeight;
            x = printDocument1.DefaultPageSettings.Bounds.Left;
            y = y + 1;

            // Because the header block is drawn before this loop, it repeats on every page.
            while ((PrintRowIndex < dgvReport.Rows.Count))
            {
                // Check if the current row is beyond the printable area of the page
                if (y > e.MarginBounds.Bottom)
                {
                    // Signal that there are more pages to print
                    e.HasMorePages = true;
                    // Returning with HasMorePages set makes the print system call this handler
                    // again, and PrintRowIndex still points at the unprinted row.
                    return;
                }
                x = printDocument1.DefaultPageSettings.Bounds.Left;
                Brush bruh = new SolidBrush(Color.Black);
                for (int j = 0; j <= dgvReport.Columns.Count - 1; j++)
                {
                    // j is the on-screen position, and di is the underlying column index, so
                    // columns print in the order the user sees them.
                    di = (int)dgvReport.GetColumnIndexByDisplayIndex(j);

                    ri = di;
                    string str = "";

                    wid = 0;
                    rowXHolder = x;

                    if (dgvReport.Columns[ri].Visible)
                    {

                        System.Type _Type_ = dgvReport.Columns[ri].GetType();
                        // Columns are told apart by type name; image columns leave str empty and
                        // are handled in the last else branch below.
                        if (_Type_.Name != "ARFDataGridViewImageColumn")
                        {
                            str = dgvReport.Rows[PrintRowIndex].Cells[ri].FormattedValue.ToString();
                        }
                     

                        // Only right-aligned columns pick a font and brush here, from the row's
                        // own style when it has a font and otherwise from the grid default, and
                        // only they call FormatRightAlign to set an offset. Other alignments leave
                        // fnt and bruh as they already stand and keep wid at 0.
                        switch (dgvReport.Columns[ri].DefaultCellStyle.Alignment)
                        {
                            case DataGridViewContentAlignment.TopRight:

                            case DataGridViewContentAlignment.MiddleRight:

                            case DataGridViewContentAlignment.BottomRight:
                                if (dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font == null)
                                {
                                    FontStyle exfontstyle = dgvReport.DefaultCellStyle.Font.Style;
                                    FontFamily exfontfamily = dgvReport.DefaultCellStyle.Font.FontFamily;
                                    float exfontsize = dgvReport.DefaultCellStyle.Font.Size;
                                    bruh = new SolidBrush(dgvReport.DefaultCellStyle.ForeColor);
                                    fnt = new Font(exfontfamily, exfontsize, exfontstyle);
                                }
                                else
                                {
                                    FontStyle exfontstyle = dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font.Style;
                                    FontFamily exfontfamily = dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font.FontFamily;
                                    float exfontsize = dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font.Size;
                                    bruh = new SolidBrush(dgvReport.Rows[PrintRowIndex].DefaultCellStyle.ForeColor);
                                    fnt = new Font(exfontfamily, exfontsize, exfontstyle);
                                }

                                FormatRightAlign(ref rowXHolder, (Font)fnt, dgvReport.Columns[ri].Width, e, str, ref wid);
                                break;
                        }

                        // The final grid row is printed in bold in the grid's own font, whatever
                        // its alignment.
                        if (PrintRowIndex == dgvReport.Rows.Count - 1)
                        {
                            fnt = new Font(dgvReport.Font.Name, dgvReport.Font.Size, FontStyle.Bold);
                        }
                        if (_Type_.Name != "ARFDataGridViewImageColumn")
                        {

                            // A nonzero wid means FormatRightAlign has moved rowXHolder right.
                            // With a 200-wide column and text measuring 60, wid is 140 and drawing
                            // starts at x + 140; in both branches x then moves on by the full
                            // column width.
                            if (wid != 0)
                            {

                                // The rectangle's width and height arguments are the column width
                                // and the row height, so text is clipped to the cell. x always
                                // advances by exactly one column width, whichever branch runs.
                                e.Graphics.DrawString(str, fnt, bruh, new System.Drawing.RectangleF(rowXHolder, y, dgvReport.Columns[ri].Width, dgvReport.ColumnHeadersHeight));
                                x = x + dgvReport.Columns[ri].Width;

                            }
                            else
                            {

                                e.Graphics.DrawString(str, fnt, bruh, new System.Drawing.RectangleF(x, y, dgvReport.Columns[ri].Width, dgvReport.ColumnHeadersHeight));
                                x = x + dgvReport.Columns[ri].Width;
                            }
                        }
                        else
                        {
                            // Images print only for the first grid row, at a fixed 150 by 150
                            // regardless of column width. x advances only when decoding and
                            // drawing succeed, and any exception is swallowed.
                            if (PrintRowIndex < 1)
                            {
                                if (dgvReport.Rows[PrintRowIndex].Cells[ri].GetType() == typeof(DataGridViewImageCell))
                                {
                                    if (!(dgvReport.Rows[PrintRowIndex].Cells[ri].Value == null) && dgvReport.Rows[PrintRowIndex].Cells[ri].Value != "")
                                    {
                                        try
                                        {
                                            // This 30 by 30 bitmap is replaced at once by the
                                            // decoded image on the next line.
                                            Bitmap img = new Bitmap(30, 30);
                                            img = ConvertToBitmap((byte[])dgvReport.Rows[PrintRowIndex].Cells[ri].Value);
                                            e.Graphics.DrawImage(img, new Rectangle(Convert.ToInt32(x), Convert.ToInt32(y), 150, 150));
                                            x = x + dgvReport.Columns[ri].Width;
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
                // After each row x returns to the left bound, y moves down one header height, and
                // the index advances so the next page resumes correctly.
                x = printDocument1.DefaultPageSettings.Bounds.Left;
                y = y + dgvReport.ColumnHeadersHeight;
                PrintRowIndex = PrintRowIndex + 1;
            }
        }
        /// <summary>
        /// ImageConverter decodes the encoded bytes into an Image, which is then copied into a new
        /// Bitmap for drawing.
        /// </summary>
        private static Bitmap ConvertToBitmap(byte[] imagesSource)
        {
            ImageConverter converter = new ImageConverter();
            Image image = (Image)converter.ConvertFrom(imagesSource);
            return new Bitmap(image);
        }
        #region METHODS

        /// <summary>
        /// Tables[0] is read without a check, so the procedure must return at least one table. When
        /// it has no rows the grid keeps its previous data and GetEmployeeReport leaves the title
        /// unchanged.
        /// </summary>
        private void GenerateReport()
        {
            //Get the Report Details
            DataSet dsReport = new DataSet();

            dsReport = this.GetEmployeeReport();


            if (dsReport.Tables[0].Rows.Count > 0)
            {
                FormatEmployeeDetails(dsReport.Tables[0]);
            }
        }
        /// <summary>
        /// Encodes the image to a byte array with ImageConverter, the inverse of ConvertToBitmap.
        /// </summary>
        public static byte[] ImageToByte(Image img)
        {
            ImageConverter converter = new ImageConverter();
            return (byte[])converter.ConvertTo(img, typeof(byte[]));
        }
        /// <summary>
        /// When EmpID is 0 the table is bound directly with EMP_ID hidden. Otherwise only row 0 is
        /// used and any further rows are ignored.
        /// </summary>
        private void FormatEmployeeDetails(DataTable dt)
        {
            if (EmpID == 0)
            {
                dgvReport.DataSource = dt;
                dgvReport.Columns["EMP_ID"].Visible = false;
            }
            else
            {
                int totalRows = dt.Rows.Count;

                DataTable returnTable = new DataTable();
                returnTable.Columns.Add("Description");
                returnTable.Columns.Add("Values");

                int i = 0;

                // A row is always added before Rows[i] is filled, so the table keeps one more row
                // than it has filled entries, and that last row stays empty. The image, when
                // present, lands in row 0.
                DataRow d1 = returnTable.NewRow();
                returnTable.Rows.Add(d1);

                // Typing the column as byte[] makes the grid generate an image column, which the
                // Shown handler casts to DataGridViewImageColumn.
                DataColumn column = new DataColumn("EMP_IMAGE");
                column.DataType = System.Type.GetType("System.Byte[]");
                returnTable.Columns.Add(column);

                // The as cast yields null for DBNull, so an employee without an image gets no
                // image row and the fields start at row 0.
                byte[] empImage = dt.Rows[0]["EMP_IMAGE"] as byte[];
                if (empImage != null && empImage.Length > 0)
                {
                    empImage = ResizeImage(empImage);
                    MemoryStream ms = new MemoryStream(empImage);
                    d1 = returnTable.NewRow();
                    returnTable.Rows.Add(d1);
                    // The shrunken bytes are decoded and encoded again through ImageToByte before
                    // being stored in the cell.
                    returnTable.Rows[i]["EMP_IMAGE"] = ImageToByte(System.Drawing.Image.FromStream(ms));
                    i += 1;
                }

                d1 = returnTable.NewRow();
                returnTable.Rows.Add(d1);
                // Each field is copied with ToString, so a DBNull value shows as an empty string,
                // and a column missing from the result would throw here.
                returnTable.Rows[i]["Description"] = "Name:";
                returnTable.Rows[i]["Values"] = dt.Rows[0]["EMP_NAME"].ToString();
                i += 1;

                d1 = returnTable.NewRow();
                returnTable.Rows.Add(d1);
                returnTable.Rows[i]["Description"] = "ID:";
                returnTable.Rows[i]["Values"] = dt.Rows[0]["EMP_CODE"].ToString();
                i += 1;

                d1 = returnTable.NewRow();
                returnTable.Rows.Add(d1);
                returnTable.Rows[i]["Description"] = "Blood Group:";
                returnTable.Rows[i]["Values"] = dt.Rows[0]["BLOODGROUP"].ToString();
                i += 1;

                d1 = returnTable.NewRow();
                returnTable.Rows.Add(d1);
                returnTable.Rows[i]["Description"] = "Qualification:";
                returnTable.Rows[i]["Values"] = dt.Rows[0]["QUALIFICATION_DESC"].ToString();
                i += 1;

                d1 = returnTable.NewRow();
                returnTable.Rows.Add(d1);
                returnTable.Rows[i]["Description"] = "Designation:";
                returnTable.Rows[i]["Values"] = dt.Rows[0]["DESIGNATION"].ToString();
                i += 1;

                d1 = returnTable.NewRow();
                returnTable.Rows.Add(d1);
                returnTable.Rows[i]["Description"] = "Department:";
                returnTable.Rows[i]["Values"] = dt.Rows[0]["DEPARTMENT"].ToString();
                i += 1;

                d1 = returnTable.NewRow();
                returnTable.Rows.Add(d1);
                returnTable.Rows[i]["Description"] = "Branch:";
                returnTable.Rows[i]["Values"] = dt.Rows[0]["BRANCH"].ToString();
                i += 1;

                d1 = returnTable.NewRow();
                returnTable.Rows.Add(d1);
                returnTable.Rows[i]["Description"] = "In Date:";
                returnTable.Rows[i]["Values"] = dt.Rows[0]["INDATE"].ToString();
                i += 1;

                d1 = returnTable.NewRow();
                returnTable.Rows.Add(d1);
                returnTable.Rows[i]["Description"] = "Age:";
                returnTable.Rows[i]["Values"] = dt.Rows[0]["AGE"].ToString();
                i += 1;

                d1 = returnTable.NewRow();
                returnTable.Rows.Add(d1);
                returnTable.Rows[i]["Description"] = "Marital Status:";
                returnTable.Rows[i]["Values"] = dt.Rows[0]["MARITAL_STATUS"].ToString();
                i += 1;

                d1 = returnTable.NewRow();
                returnTable.Rows.Add(d1);
                returnTable.Rows[i]["Description"] = "Email:";
                returnTable.Rows[i]["Values"] = dt.Rows[0]["EMAIL"].ToString();
                i += 1;

                d1 = returnTable.NewRow();
                returnTable.Rows.Add(d1);
                returnTable.Rows[i]["Description"] = "Reporting Manager:";
                returnTable.Rows[i]["Values"] = dt.Rows[0]["REPORTNAME"].ToString();
                i += 1;

                d1 = returnTable.NewRow();
                returnTable.Rows.Add(d1);
                returnTable.Rows[i]["Description"] = "Alternate Employee:";
                returnTable.Rows[i]["Values"] = dt.Rows[0]["ALTERNATEEMPLOYEE"].ToString();
                i += 1;

                d1 = returnTable.NewRow();
                returnTable.Rows.Add(d1);
                returnTable.Rows[i]["Description"] = "Permanent Address:";
                returnTable.Rows[i]["Values"] = dt.Rows[0]["PERMANENT_ADDRESS"].ToString();
                i += 1;

                d1 = returnTable.NewRow();
                returnTable.Rows.Add(d1);
                returnTable.Rows[i]["Description"] = "Communication Address:";
                returnTable.Rows[i]["Values"] = dt.Rows[0]["COMMUNICATION_ADDRESS"].ToString();
                i += 1;

                d1 = returnTable.NewRow();
                returnTable.Rows.Add(d1);
                returnTable.Rows[i]["Description"] = "Emergency Address:";
                returnTable.Rows[i]["Values"] = dt.Rows[0]["EMERGENCY_ADDRESS"].ToString();
                i += 1;

                d1 = returnTable.NewRow();
                returnTable.Rows.Add(d1);
                returnTable.Rows[i]["Description"] = "Emergency No:";
                returnTable.Rows[i]["Values"] = dt.Rows[0]["EMERGENCY_NO"].ToString();
                i += 1;

                d1 = returnTable.NewRow();
                returnTable.Rows.Add(d1);
                returnTable.Rows[i]["Description"] = "Skills:";
                returnTable.Rows[i]["Values"] = dt.Rows[0]["SKILLS"].ToString();
                i += 1;

                d1 = returnTable.NewRow();
                returnTable.Rows.Add(d1);
                returnTable.Rows[i]["Description"] = "Strengths:";
                returnTable.Rows[i]["Values"] = dt.Rows[0]["STRENGTH"].ToString();
                i += 1;

                d1 = returnTable.NewRow();
                returnTable.Rows.Add(d1);
                returnTable.Rows[i]["Description"] = "Weaknesses:";
                returnTable.Rows[i]["Values"] = dt.Rows[0]["WEAKNESS"].ToString();
                i += 1;

                d1 = returnTable.NewRow();
                returnTable.Rows.Add(d1);
                returnTable.Rows[i]["Description"] = "Achievements:";
                returnTable.Rows[i]["Values"] = dt.Rows[0]["ACHIEVEMENT"].ToString();
                i += 1;

                // Widths are fixed after binding because the pivoted table's columns are generated
                // at this point.
                dgvReport.DataSource = returnTable;
                dgvReport.Columns["Description"].Width = 150;
                dgvReport.Columns["Values"].Width = 200;
                dgvReport.Columns["EMP_IMAGE"].Width = 120;
            }
        }
        /// <summary>
        /// Re-encodes the image in its original format until the bytes fit within 10000. The first
        /// pass uses full size, and each later pass scales the original down by about another 5
        /// percent. A 400 by 300 image goes to roughly 380 by 285, then 360 by 270, with sizes cut
        /// down to whole pixels.
        /// </summary>
        public static byte[] ResizeImage(byte[] byteImageIn)
        {
            byte[] byteImageStream = byteImageIn;
            try
            {

                double resizePercentage = 1;

                MemoryStream ms = new MemoryStream(byteImageIn);
                Image image = Image.FromStream(ms);
                // Input already at or below 10000 bytes is returned unchanged. If the scale
                // reaches zero, creating the Bitmap throws and the catch returns the last
                // encoding.
                while (byteImageStream.Length > Convert.ToDouble(10000))
                {
                    Bitmap resized = new Bitmap(image, new Size((int)(image.Width * resizePercentage), (int)(image.Height * resizePercentage)));
                    MemoryStream ms1 = new MemoryStream();
                    resized.Save(ms1, image.RawFormat);
                    byteImageStream = ms1.ToArray();
                    ms1.Dispose();
                    ms1.Close();
                    resizePercentage -= 0.05f;
                }
                return byteImageStream;
            }
            catch (Exception ex)
            {
                // On any failure, including undecodable input, the bytes from the last completed
                // pass are returned, or the input when no pass finished.
                return byteImageStream;
            }
        }
        /// <summary>
        /// Passes General.BRANCHID and EmpID to the stored procedure. When rows come back it sets
        /// the title to "All" for EmpID 0 or to the first row's EMP_NAME; otherwise the title is
        /// left as it was.
        /// </summary>
        private DataSet GetEmployeeReport()
        {
            DataSet DsGetEmployeeReport = new DataSet();

            object[,] param =

               {{JalroNia.SP.StoredProcedureParameterNAMES. BRANCH_ID, General.BRANCHID},
                 {JalroNia.SP.StoredProcedureParameterNAMES.EMP_ID,EmpID}};

            DsGetEmployeeReport = ZenbeVia.DB.ExecuteQuery_SP(JalroNia.SP.StoredProcedureNames.HR_GET_EMPLOYEEDETAILS_REPORT, param);
            if (DsGetEmployeeReport.Tables[0].Rows.Count > 0)
            {
                string strHeader;
                if (EmpID == 0)
                {
                    strHeader = "All";
                }
                else
                {
                    strHeader = DsGetEmployeeReport.Tables[0].Rows[0]["EMP_NAME"].ToString();
                }

                lblReportTitle.Text = "Employee Details - " + strHeader;
            }
            return DsGetEmployeeReport;
        }

        #endregion

        /// <summary>
        /// Shown fires after Load has bound the data, so these layout changes apply to the
        /// single-employee table built there.
        /// </summary>
        private void frmEmployeeDetailsView_Shown(object sender, EventArgs e)
        {
            if (EmpID != 0)
            {
                dgvReport.ClearSelection();
                dgvReport.ColumnHeadersVisible = false;
                dgvReport.RowHeadersVisible = false;
                if (dgvReport.Columns["EMP_IMAGE"] != null)
                {
                    ((DataGridViewImageColumn)dgvReport.Columns["EMP_IMAGE"]).DefaultCellStyle.NullValue = null;
                }
                // Rows size to their content so the image row grows to fit the picture while the
                // text rows stay short.
                dgvReport.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
                dgvReport.CellBorderStyle = DataGridViewCellBorderStyle.None;
            }
        }

        /// <summary>
        /// Load builds the report at once, so EmpID has to be assigned before the form is shown.
        /// </summary>
        private void frmEmployeeDetailsView_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }

        /// <summary>
        /// Measures str in Fnt and moves X right by the unused width, so the text ends at the
        /// column's right edge; wid receives that same offset. With width 150 and text measuring
        /// 40, both X and wid move by 110. Text wider than the column gives a negative offset,
        /// shifting X left.
        /// </summary>
        private void FormatRightAlign(ref float X, Font Fnt, float width, System.Drawing.Printing.PrintPageEventArgs e, string str, ref float wid)
        {
            float strlength = 0;
            float uaa = 0;
            System.Drawing.SizeF objSize;
            objSize = new System.Drawing.SizeF();

            // MeasureString ' Measure the size of the specified string in the specified font;
            objSize = e.Graphics.MeasureString(str, Fnt);
            wid = width - objSize.Width;
            X = X + (width - objSize.Width);
        }

    }
}
