/*
 * A Windows Forms screen that brings employee punch times from an Excel sheet into a grid, shades
 * rows with blank punch cells, and saves each row through stored procedures. It can also load
 * stored punches for a date range, let them be edited in the grid, and send the edits back. Import
 * reads Sheet1 into a DataTable bound to the grid, then SetGridColor shades the rows. Save turns
 * each row's date and time text into DateTime values, sums four in/out spans into minutes and
 * hours, and inserts or updates depending on IsEdit. Load sets IsEdit; Import and Clear reset it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using ZenbeVia;

namespace JalroNia.HR.Transactions
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Grid column names tie the steps together: EMPNO, PUNCHDATE, RIGIN1, RIGOUT1, MIDRIGIN1 and
    /// MIDRIGOUT1 are read on every row. SHIFTIN1, FLEXIN, FLEXTO and SHIFTTO are used only when
    /// the grid has them, and updates also need FLEXID.
    /// </summary>
    public class frmImportEmployeePunches : Form
    {

        private string fileName = "";
        /// <summary>
        /// Mode flag read by btnSave_Click. False sends rows to the insert procedure, true to the
        /// update procedure. btnLoad_Click sets it; btnImport_Click and btnClear_Click clear it.
        /// </summary>
        private bool IsEdit = false;
        /// <summary>
        /// OLE DB template whose {0} takes the workbook path. HDR=YES makes the first sheet row the
        /// column names, and IMEX=1 has the driver read mixed-type columns as text.
        /// </summary>
        private string Excel03ConString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='Excel 12.0;HDR=YES;IMEX=1'";

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Button btnbrowse;
        private ZenbeVia.Windows.Forms.TextBox txtFilePath;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.Button btnImport;
        private ZenbeVia.Windows.Forms.DataGridView dgvEmployeePunches;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private System.Windows.Forms.ProgressBar progressBar1;
        private ZenbeVia.Windows.Forms.Label lblInsert;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenbeVia.Windows.Forms.Button btnLoad;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;

        public frmImportEmployeePunches()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Lets the user pick a workbook, starting in the application's folder, and puts the chosen
        /// path in txtFilePath. Cancelling leaves the old text in place.
        /// </summary>
        private void btnbrowse_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath);
                dlg.Filter = "Excel files (*.xlsx)|*.xlsx|Excel (97-2003) Files|*.xls|All Files (*.*)|*.*";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    txtFilePath.Text = dlg.FileName;
                }
            }
            catch (Exception ex)
            {
                // Any exception while showing the dialog ends in this generic prompt rather than
                // propagating.
                MessageBox.Show("Please select file");
            }
        }

        /// <summary>
        /// Loads the first table listed in the workbook's OLE DB schema into the grid. The first
        /// connection only finds the table name, and the second fills a DataTable from it.
        /// </summary>
        private void ProcessExcelUsingOLEDB()
        {
            string filepath = txtFilePath.Text;
            string extension = Path.GetExtension(filepath);
            string HDR = "YES";
            string strConn = string.Empty;
            string connectionstring;
           
            // Only the .xls extension fills strConn; for any other extension it stays empty and
            // opening the connection fails.
            switch (extension)
            {
                
                case ".xls": //Excel 97-03
                    strConn = string.Format(Excel03ConString, filepath, HDR);
                    break;
            }

            using (OleDbConnection conn = new OleDbConnection(strConn))
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    DataTable dtExcelSchema = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                    // Takes the TABLE_NAME of the first schema row, a sheet name such as Sheet1$,
                    // to use in the SELECT below.
                    connectionstring = dtExcelSchema.Rows[0]["TABLE_NAME"].ToString();
                    conn.Close();
                }
            }

            using (OleDbConnection conn = new OleDbConnection(strConn))
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    using (OleDbDataAdapter oda = new OleDbDataAdapter())
                    {
                        DataTable dt = new DataTable();
                        // The table name is bracketed so names containing spaces or $ are valid in
                        // the query.
                        cmd.CommandText = "SELECT * From [" + connectionstring + "]";
                        cmd.Connection = conn;
                        conn.Open();
                        oda.SelectCommand = cmd;
                        oda.Fill(dt);
                        conn.Close();

                        //Populate DataGridView.
                        dgvEmployeePunches.DataSource = dt;
                    }
                }
            }
        }

        /// <summary>
        /// Starts an Excel instance, opens the workbook named in txtFilePath.Text and copies the
        /// used range of the sheet named Sheet1 into a DataTable bound to the grid. Row 1 supplies
        /// the column names, and every later row becomes a DataRow of strings. Exceptions propagate
        /// to the caller, but the finally block still closes the workbook and quits Excel.
        /// </summary>
        private void ProcessExcel(string filepath)
        {
            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();

            Microsoft.Office.Interop.Excel.Workbook workbook = null;
            try
            {
            workbook= excelApp.Workbooks.Open(txtFilePath.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                                     Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,Type.Missing, Type.Missing);
            // The sheet must be named exactly Sheet1; otherwise the lookup throws and nothing is
            // bound.
            Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets["Sheet1"];
            Microsoft.Office.Interop.Excel.Range range = worksheet.UsedRange;

            // Value2 of a multi-cell range is a 1-based object array indexed [row, column].
            var values = (object[,])(range.Cells.Value2);
            // Dimension 0 counts rows and dimension 1 counts columns, so lastColumn holds the row
            // count and lastRow the column count. For a 3-row by 12-column range, lastColumn is 3
            // and lastRow is 12.
            int lastColumn = values.GetLength(0);
            DataTable dt = new DataTable();

            if (values.GetLength(0) > 0)
            {
                int lastRow = values.GetLength(1);
                if (values.GetLength(1) > 0)
                {
                    for (int j = 1; j <= lastRow; j++)
                    {
                        // Header cells must be text for this cast, and two equal headers make
                        // Columns.Add throw.
                        dt.Columns.Add(new DataColumn((string)values[1, j]));
                    }

                    // Starts at 2 because row 1 has already been used for the column names.
                    for (int i = 2; i <= lastColumn; i++)
                    {
                        DataRow dr = dt.NewRow();
                        for (int j = 1; j <= lastRow; j++)
                        {
                            // Each cell is read again through Value, which gives date cells as
                            // DateTime rather than the serial number Value2 gives. ToString then
                            // writes them in the current culture's format, which ConvertToDateTime
                            // later parses. Empty cells become "", the value SetGridColor looks
                            // for.
                            object cellValue = ((dynamic)worksheet.Cells[i, j]).value;
                            string val = cellValue == null ? "" : cellValue.ToString();

                            dr[(string)values[1, j]] = val;
                        }
                        dt.Rows.Add(dr);
                    }
                }
            }

            dgvEmployeePunches.DataSource = dt;
            }
            finally
            {
                // Closes without saving so Excel shows no prompt. Quit runs even if opening the
                // workbook failed.
                if (workbook != null) workbook.Close(false);
                excelApp.Quit();
            }
        }

        /// <summary>
        /// Shades any row in cyan when one of its punch cells is blank. The four RIG and MIDRIG
        /// columns are always checked; the four optional columns are checked only when the grid has
        /// them. A missing mandatory column or a null cell value makes the lookup or ToString
        /// throw.
        /// </summary>
        private void SetGridColor()
        {
            string rignfrom = "";
            string rignto = "";
            string mrignfrom = "";
            string mrignto = "";
            string frignto = "";
            string fshiftfrom = "";
            string fshiftto = "";
            string shiftto = "";

            // Stops one short of Rows.Count, so the last grid row is never checked.
            for (int i = 0; i < dgvEmployeePunches.Rows.Count - 1; i++)
            {
                rignfrom = dgvEmployeePunches.Rows[i].Cells["RIGIN1"].Value.ToString();
                rignto = dgvEmployeePunches.Rows[i].Cells["RIGOUT1"].Value.ToString();
                mrignfrom = dgvEmployeePunches.Rows[i].Cells["MIDRIGIN1"].Value.ToString();
                mrignto = dgvEmployeePunches.Rows[i].Cells["MIDRIGOUT1"].Value.ToString();
                // Optional columns are read only if present. When a column is absent its variable
                // keeps its previous value, but its check further down is skipped as well.
                if (dgvEmployeePunches.Columns.Contains("SHIFTIN1"))
                {
                    fshiftfrom = dgvEmployeePunches.Rows[i].Cells["SHIFTIN1"].Value.ToString();
                }
                    
                if (dgvEmployeePunches.Columns.Contains("FLEXIN"))
                {
                    frignto = dgvEmployeePunches.Rows[i].Cells["FLEXIN"].Value.ToString();
                }

                if (dgvEmployeePunches.Columns.Contains("FLEXTO"))
                {
                    fshiftto = dgvEmployeePunches.Rows[i].Cells["FLEXTO"].Value.ToString();
                }

                if (dgvEmployeePunches.Columns.Contains("SHIFTTO"))
                {
                    shiftto = dgvEmployeePunches.Rows[i].Cells["SHIFTTO"].Value.ToString();
                }

                // Each check sets the same colour, so one blank cell is enough and later matches
                // change nothing.
                if (rignfrom == "")
                {
                    dgvEmployeePunches.Rows[i].DefaultCellStyle.BackColor = Color.Cyan;
                }
                if (rignto == "")
                {
                    dgvEmployeePunches.Rows[i].DefaultCellStyle.BackColor = Color.Cyan;
                }
                if (mrignfrom == "")
                {
                    dgvEmployeePunches.Rows[i].DefaultCellStyle.BackColor = Color.Cyan;
                }
                if (mrignto == "")
                {
                    dgvEmployeePunches.Rows[i].DefaultCellStyle.BackColor = Color.Cyan;
                }
                if (dgvEmployeePunches.Columns.Contains("SHIFTIN1"))
                {
                    if (fshiftfrom == "")
                    {
                        dgvEmployeePunches.Rows[i].DefaultCellStyle.BackColor = Color.Cyan;
                    }
                }
                if (dgvEmployeePunches.Columns.Contains("FLEXIN"))
                {
                    if (frignto == "")
                    {
                        dgvEmployeePunches.Rows[i].DefaultCellStyle.BackColor = Color.Cyan;
                    }
                }
                if (dgvEmployeePunches.Columns.Contains("FLEXTO"))
                {
                    if (fshiftto == "")
                    {
                        dgvEmployeePunches.Rows[i].DefaultCellStyle.BackColor = Color.Cyan;
                    }
                }
                if (dgvEmployeePunches.Columns.Contains("SHIFTTO"))
                {
                    if (shiftto == "")
                    {
                        dgvEmployeePunches.Rows[i].DefaultCellStyle.BackColor = Color.Cyan;
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when a path has been chosen. Reloads and shades the grid, then switches the
        /// form back to insert mode.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
           if (txtFilePath.Text != "")
            {
                ProcessExcel(fileName);
                SetGridColor();
                IsEdit = false;
                // Leading spaces in the caption leave room for the button image, which is aligned
                // to the left.
                btnSave.Text = "      &Save";
            }
      }

        /// <summary>
        /// Empties the grid and path and returns to insert mode, so the next Save inserts.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            dgvEmployeePunches.ClearGridView();
            txtFilePath.Text = "";
            IsEdit = false;
            btnSave.Text = "     &Save";

        }

        /// <summary>
        /// IsEdit picks the branch. Insert mode reports success when SavePunchDetails returns a
        /// positive value, and edit mode when UpdateEmployeePunches returns true.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!IsEdit)
            {
                if (SavePunchDetails() > 0)
                {
                    General.ShowMessageBox("Details saved successfully", "");
                }
                else
                {
                    General.ShowMessageBox("Details not saved successfully", "");
                }
            }
            else
            {
                if (UpdateEmployeePunches())
                {
                    General.ShowMessageBox("Details updated successfully", "");
                }
                else
                {
                    General.ShowMessageBox("Details not updated successfully", "");
                }
            }
        }

        /// <summary>
        /// Parses the text with the current culture. If that throws, the text is split on '/', the
        /// first two parts are swapped and joined with '-', and parsed again. Under a month-first
        /// culture, "13/05/2020" fails because 13 is not a month, becomes "05-13-2020" and parses.
        /// Text with fewer than three '/' parts, or text that still fails to parse, throws to the
        /// caller.
        /// </summary>
        private DateTime ConvertToDateTime(string strDateTime)
        {
            DateTime dtPunchDate;
          
            try
            {
                dtPunchDate = Convert.ToDateTime(strDateTime);
            }
            catch(Exception ex)
            {
                // Any time after the year stays inside the third part, so "13/05/2020 08:30"
                // becomes "05-13-2020 08:30".
                string[] arrsplitval = strDateTime.Split(new char[] { '/' });
                string strPunchDate = arrsplitval[1] + "-" + arrsplitval[0] + "-" + arrsplitval[2];

                dtPunchDate = Convert.ToDateTime(strPunchDate);
            }

            return dtPunchDate;
        }

        /// <summary>
        /// Returns dtTo minus dtFrom in minutes. A side with no time of day, which is what an empty
        /// time cell produces, is replaced by the other side, so that span counts as 0. For
        /// example, 08:00 to 12:30 gives 270, and 08:00 to a date-only value gives 0.
        /// </summary>
        private double GetTotalMinutes(DateTime dtFrom, DateTime dtTo)
        {
            double minutes = 0;
            if (dtFrom.TimeOfDay == TimeSpan.Zero) dtFrom = dtTo;
            if (dtTo.TimeOfDay == TimeSpan.Zero) dtTo = dtFrom;

            minutes = dtTo.Subtract(dtFrom).TotalMinutes;

            return minutes;
        }
        /// <summary>
        /// Sends every grid row to PR_LOG_FLEX_INSERT with its parsed punches and the computed
        /// totals. Stops at the first row the procedure answers with -1 or -2, after showing a
        /// message, and returns 0. Rows sent before that point have already been passed to the
        /// procedure. Otherwise it returns the last row's scalar, which is 0 for an empty grid or
        /// after any exception.
        /// </summary>
        private long SavePunchDetails()
        {
            long val = 0;
            DateTime dtPunchDate, dtRigInTime, dtRigOutTime, dtMRigInTime, dtMRigOutTime;
            DateTime dtFRigInTime, dtFRigOutTime, dtFShiftFromTime, dtFShiftToTime;
            double TicksFromTo = 0;
            double TotalHours = 0;

            try
            {
                int row = dgvEmployeePunches.FirstFreeRow;

                for (int i = 0; i < dgvEmployeePunches.Rows.Count; i++)
                {
                    string strEmpNo = dgvEmployeePunches.Rows[i].Cells["EMPNO"].Value.ToString();
                    dtPunchDate = ConvertToDateTime(dgvEmployeePunches.Rows[i].Cells["PUNCHDATE"].Value.ToString());
                    // The raw date text is kept so each time cell can be appended to it and parsed
                    // as one date-and-time string.
                    string dt = dgvEmployeePunches.Rows[i].Cells["PUNCHDATE"].Value.ToString();
                    
               
                    // A blank time cell leaves "date " with nothing after it, which parses to
                    // midnight, so GetTotalMinutes counts that span as zero.
                    dtRigInTime = ConvertToDateTime(dt + " " + dgvEmployeePunches.Rows[i].Cells["RIGIN1"].Value.ToString());
                    dtRigOutTime = ConvertToDateTime(dt + " " + dgvEmployeePunches.Rows[i].Cells["RIGOUT1"].Value.ToString());
                    dtMRigInTime = ConvertToDateTime(dt + " " + dgvEmployeePunches.Rows[i].Cells["MIDRIGIN1"].Value.ToString());
                    dtMRigOutTime = ConvertToDateTime(dt + " " + dgvEmployeePunches.Rows[i].Cells["MIDRIGOUT1"].Value.ToString());
                    
                    if (dgvEmployeePunches.Columns.Contains("SHIFTIN1"))
                    {
                        dtFShiftFromTime  = ConvertToDateTime(dt + " " + dgvEmployeePunches.Rows[i].Cells["SHIFTIN1"].Value.ToString());
                    }
                    else
                    {
                        // Without the optional column, the value falls back to the punch date at
                        // midnight, and its span adds nothing.
                        dtFShiftFromTime = ConvertToDateTime(dt);
                    }

                    if (dgvEmployeePunches.Columns.Contains("FLEXIN"))
                    {
                        dtFRigInTime = ConvertToDateTime(dt + " " + dgvEmployeePunches.Rows[i].Cells["FLEXIN"].Value.ToString());
                    }
                    else
                    {
                        dtFRigInTime = ConvertToDateTime(dt);
                    }

                    if (dgvEmployeePunches.Columns.Contains("FLEXTO"))
                    {
                        dtFRigOutTime = ConvertToDateTime(dt + " " + dgvEmployeePunches.Rows[i].Cells["FLEXTO"].Value.ToString());
                    }
                    else
                    {
                        dtFRigOutTime  = ConvertToDateTime(dt);
                    }

                    if (dgvEmployeePunches.Columns.Contains("SHIFTTO"))
                    {
                        dtFShiftToTime = ConvertToDateTime(dt + " " + dgvEmployeePunches.Rows[i].Cells["SHIFTTO"].Value.ToString());
                    }
                    else
                    {
                        dtFShiftToTime = ConvertToDateTime(dt);
                    }
                   

                    // Four spans are summed: RIG in to out, MIDRIG in to out, SHIFTIN1 to FLEXIN,
                    // and FLEXTO to SHIFTTO. For example, 240 + 240 + 0 + 0 minutes is 480, which
                    // is 8 hours.
                    TicksFromTo = GetTotalMinutes(dtRigInTime, dtRigOutTime);                                       //The Total Duration in minutes
                    TicksFromTo += GetTotalMinutes(dtMRigInTime, dtMRigOutTime);
                    TicksFromTo += GetTotalMinutes(dtFShiftFromTime, dtFRigInTime);
                    TicksFromTo += GetTotalMinutes(dtFRigOutTime, dtFShiftToTime);
                    TotalHours = TicksFromTo / 60;                                                          //The Total duration in hours

                    // Each inner pair is a parameter name and its value, passed to the procedure
                    // in this order.
                    object[,] arrData = { {"@BRANCHID", General.BRANCHID}, {"EMPNO", strEmpNo}, {"@PUNCHDATE", dtPunchDate}, {"@RIGIN1", dtRigInTime}, {"@RIGOUT1", dtRigOutTime}, 
                                            {"@MIDRIGIN1", dtMRigInTime}, {"@MIDRIGOUT1", dtMRigOutTime},
                                            { "@SHIFTIN1", dtFShiftFromTime }, { "@FLEXIN", dtFRigInTime },
                                            { "@FLEXTO", dtFRigOutTime }, { "@SHIFTTO", dtFShiftToTime },
                                            { "TIMEMIN", TicksFromTo }, { "TIMEHRS", TotalHours }, { "PHASED", 0 } };

                    // The procedure's scalar result decides the outcome for this row, and -1 and
                    // -2 are treated as refusals.
                    val = Convert.ToInt64(DB.ExecuteScalar_SP("PR_LOG_FLEX_INSERT", arrData));

                    if (val == -1)
                    {
                        General.ShowMessageBox("You are not authorised to upload employee punches for emp no: " + strEmpNo, "");
                        return 0;
                    }
                    else if (val == -2)
                    {
                        General.ShowMessageBox("Error in time punches and not placed correctly for emp no: " + strEmpNo, "");
                        return 0;
                    }
                   
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a parse failure on one row, makes the whole call report
                // 0, so the Save handler shows its failure message.
                val = 0;
            }
            return val;
        }

        /// <summary>
        /// Fills the grid from the database and switches Save to update mode.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            LoadPunchesForEdit();
            IsEdit = true;
            btnSave.Text = "     &Update";
        }
        
        /// <summary>
        /// Calls PR_LOG_FLEX_SELECT with the picker range and the branch. The grid is cleared first
        /// and bound only when the first result table has rows, so an empty range leaves the grid
        /// empty. The bound table must include FLEXID for UpdateEmployeePunches.
        /// </summary>
        private void LoadPunchesForEdit()
        {
            dgvEmployeePunches.ClearGridView();

            DataSet ds = new DataSet();

            Object[,] arrData = { { "@DATEFROM", dtpFrom.Value }, { "@DATETO", dtpTo.Value }, { "@BRANCHID", General.BRANCHID } };

            ds = DB.ExecuteQuery_SP("PR_LOG_FLEX_SELECT", arrData);

            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvEmployeePunches.DataSource = ds.Tables[0];
            }
        }
        /// <summary>
        /// Repeats the parsing and totals of SavePunchDetails for each row, but sends them to
        /// PR_LOG_FLEX_UPDATE keyed by the row's FLEXID, without employee number or branch. An
        /// empty grid or any exception returns false.
        /// </summary>
        private bool UpdateEmployeePunches()
        {
            bool IsOk = false;

            DateTime dtPunchDate, dtRigInTime, dtRigOutTime, dtMRigInTime, dtMRigOutTime;
            DateTime dtFRigInTime, dtFRigOutTime, dtFShiftFromTime, dtFShiftToTime;
            double TicksFromTo = 0;
            double TotalHours = 0;

            try
            {
                int row = dgvEmployeePunches.FirstFreeRow;

                for (int i = 0; i < dgvEmployeePunches.Rows.Count; i++)
                {
                    dtPunchDate = ConvertToDateTime(dgvEmployeePunches.Rows[i].Cells["PUNCHDATE"].Value.ToString());
                    string dt = dgvEmployeePunches.Rows[i].Cells["PUNCHDATE"].Value.ToString();


                    dtRigInTime = ConvertToDateTime(dt + " " + dgvEmployeePunches.Rows[i].Cells["RIGIN1"].Value.ToString());
                    dtRigOutTime = ConvertToDateTime(dt + " " + dgvEmployeePunches.Rows[i].Cells["RIGOUT1"].Value.ToString());
                    dtMRigInTime = ConvertToDateTime(dt + " " + dgvEmployeePunches.Rows[i].Cells["MIDRIGIN1"].Value.ToString());
                    dtMRigOutTime = ConvertToDateTime(dt + " " + dgvEmployeePunches.Rows[i].Cells["MIDRIGOUT1"].Value.ToString());

                    if (dgvEmployeePunches.Columns.Contains("SHIFTIN1"))
                    {
                        dtFShiftFromTime = ConvertToDateTime(dt + " " + dgvEmployeePunches.Rows[i].Cells["SHIFTIN1"].Value.ToString());
                    }
                    else
                    {
                        dtFShiftFromTime = ConvertToDateTime(dt);
                    }

                    if (dgvEmployeePunches.Columns.Contains("FLEXIN"))
                    {
                        dtFRigInTime = ConvertToDateTime(dt + " " + dgvEmployeePunches.Rows[i].Cells["FLEXIN"].Value.ToString());
                    }
                    else
                    {
                        dtFRigInTime = ConvertToDateTime(dt);
                    }

                    if (dgvEmployeePunches.Columns.Contains("FLEXTO"))
                    {
                        dtFRigOutTime = ConvertToDateTime(dt + " " + dgvEmployeePunches.Rows[i].Cells["FLEXTO"].Value.ToString());
                    }
                    else
                    {
                        dtFRigOutTime = ConvertToDateTime(dt);
                    }

                    if (dgvEmployeePunches.Columns.Contains("SHIFTTO"))
                    {
                        dtFShiftToTime = ConvertToDateTime(dt + " " + dgvEmployeePunches.Rows[i].Cells["SHIFTTO"].Value.ToString());
                    }
                    else
                    {
                        dtFShiftToTime = ConvertToDateTime(dt);
                    }


                    TicksFromTo = GetTotalMinutes(dtRigInTime, dtRigOutTime);                                       //The Total Duration in minutes
                    TicksFromTo += GetTotalMinutes(dtMRigInTime, dtMRigOutTime);
                    TicksFromTo += GetTotalMinutes(dtFShiftFromTime, dtFRigInTime);
                    TicksFromTo += GetTotalMinutes(dtFRigOutTime, dtFShiftToTime);
                    TotalHours = TicksFromTo / 60;                                                          //The Total duration in hours
                    
                    object[,] arrData = { {"@PUNCHDATE", dtPunchDate}, { "@RIGIN1", dtRigInTime }, 
                                            {"@RIGOUT1", dtRigOutTime}, {"@MIDRIGIN1", dtMRigInTime}, 
                                            {"@MIDRIGOUT1", dtMRigOutTime}, {"@SHIFTIN1", dtFShiftFromTime},
                                            { "@FLEXIN", dtFRigInTime }, { "@FLEXTO", dtFRigOutTime }, 
                                            { "@SHIFTTO", dtFShiftToTime }, {"TIMEMIN", TicksFromTo}, { "TIMEHRS", TotalHours },
                                            {"@FLEXID", Convert.ToInt64(dgvEmployeePunches.Rows[i].Cells["FLEXID"].Value.ToString())} };
                    
                    // IsOk stays true only while every row so far has updated.
                    IsOk = DB.ExecuteNonQuery_SP("PR_LOG_FLEX_UPDATE", arrData) && (i == 0 || IsOk);

                }
            }
            catch (Exception ex)
            {
                IsOk = false;
            }
            return IsOk;
        }

        /// <summary>
        /// Disposes the designer component container along with the form.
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
        /// Builds and places the controls and wires the Browse, Import, Load, Save and Clear click
        /// handlers. The date pickers show dd/MM/yyyy, and the progress bar and the "Inserting"
        /// label start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportEmployeePunches));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblInsert = new ZenbeVia.Windows.Forms.Label();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.dgvEmployeePunches = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnImport = new ZenbeVia.Windows.Forms.Button();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnbrowse = new ZenbeVia.Windows.Forms.Button();
            this.txtFilePath = new ZenbeVia.Windows.Forms.TextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.btnLoad = new ZenbeVia.Windows.Forms.Button();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployeePunches)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(65, 78);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(174, 19);
            this.progressBar1.TabIndex = 16;
            this.progressBar1.Visible = false;
            // 
            // lblInsert
            // 
            this.lblInsert.AutoSize = true;
            this.lblInsert.ControlCode = null;
            this.lblInsert.Location = new System.Drawing.Point(8, 80);
            this.lblInsert.Name = "lblInsert";
            this.lblInsert.Size = new System.Drawing.Size(54, 13);
            this.lblInsert.TabIndex = 15;
            this.lblInsert.Text = "Inserting";
            this.lblInsert.Visible = false;
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(752, 50);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 14;
            this.btnClear.Tag = "Clear";
            this.btnClear.Text = "     &Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(838, 50);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 13;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "     &Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgvEmployeePunches
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvEmployeePunches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEmployeePunches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmployeePunches.ControlCode = null;
            this.dgvEmployeePunches.CustomeErrorText = "";
            this.dgvEmployeePunches.FirstVisibleWritableColumnIndex = 0;
            this.dgvEmployeePunches.GridViewCode = null;
            this.dgvEmployeePunches.LastKey = System.Windows.Forms.Keys.None;
            this.dgvEmployeePunches.Location = new System.Drawing.Point(3, 99);
            this.dgvEmployeePunches.MoveToNextOnEnterKey = true;
            this.dgvEmployeePunches.Name = "dgvEmployeePunches";
            this.dgvEmployeePunches.RequiredColumnIndex = 0;
            this.dgvEmployeePunches.ShowAutoSummary = false;
            this.dgvEmployeePunches.ShowSummaryRow = false;
            this.dgvEmployeePunches.Size = new System.Drawing.Size(915, 379);
            this.dgvEmployeePunches.TabIndex = 12;
            this.dgvEmployeePunches.UserNavigation = false;
            // 
            // btnImport
            // 
            this.btnImport.ButtonValue = null;
            this.btnImport.ControlCode = null;
            this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
            this.btnImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImport.Location = new System.Drawing.Point(276, 50);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(80, 28);
            this.btnImport.TabIndex = 11;
            this.btnImport.Tag = "Import";
            this.btnImport.Text = "     &Import";
            this.btnImport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(345, 9);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(208, 26);
            this.titleLabel1.TabIndex = 5;
            this.titleLabel1.Text = "Import Punches";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(0, 34);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(922, 11);
            this.lineSeprator1.TabIndex = 4;
            this.lineSeprator1.TabStop = false;
            // 
            // btnbrowse
            // 
            this.btnbrowse.ButtonValue = null;
            this.btnbrowse.ControlCode = null;
            this.btnbrowse.Location = new System.Drawing.Point(248, 50);
            this.btnbrowse.Name = "btnbrowse";
            this.btnbrowse.Size = new System.Drawing.Size(25, 28);
            this.btnbrowse.TabIndex = 3;
            this.btnbrowse.UseVisualStyleBackColor = true;
            this.btnbrowse.Click += new System.EventHandler(this.btnbrowse_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.AllowEmptyString = true;
            this.txtFilePath.AutoFocusToPreviousControl = true;
            this.txtFilePath.AutoFoucsToNextControl = true;
            this.txtFilePath.ControlCode = null;
            this.txtFilePath.ControlValue = null;
            this.txtFilePath.HideSelection = false;
            this.txtFilePath.Location = new System.Drawing.Point(65, 54);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(174, 20);
            this.txtFilePath.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(3, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select File";
            // 
            // groupBox1
            // 
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.btnLoad);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dtpTo);
            this.groupBox1.Controls.Add(this.dtpFrom);
            this.groupBox1.Location = new System.Drawing.Point(371, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(370, 42);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Edit";
            // 
            // btnLoad
            // 
            this.btnLoad.ButtonValue = null;
            this.btnLoad.ControlCode = null;
            this.btnLoad.Location = new System.Drawing.Point(299, 12);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(61, 23);
            this.btnLoad.TabIndex = 18;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(154, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "To";
            this.label3.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(6, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "From";
            this.label2.Visible = false;
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.CustomFormat = "dd/MM/yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(187, 13);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(105, 20);
            this.dtpTo.TabIndex = 1;
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(43, 13);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(105, 20);
            this.dtpFrom.TabIndex = 0;
            // 
            // frmImportEmployeePunches
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(921, 482);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblInsert);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvEmployeePunches);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.btnbrowse);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.label1);
            this.Name = "frmImportEmployeePunches";
            this.Text = "Import Employee Punches";
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployeePunches)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
