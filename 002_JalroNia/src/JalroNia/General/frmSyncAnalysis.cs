/*
 * Compares per-table sync summaries between the branch and the server, for one date or for a range
 * of dates, and re-sends or re-fetches the rows that differ. CheckSyncStatus fetches both datasets
 * for the date in dtpTDate and compares tables 0 and 1 cell by cell. It records the TableID of
 * each differing row in two comma-separated strings. Resync reads those strings together with the
 * stored ds and dsServer, so it must run after a check. button3_Click scans a From–To range day by
 * day and fills lstMismatchDate, and btnResyncAll_Click walks that list, checking and resyncing
 * each date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
namespace JalroNia.General
{
    /// <summary>
    /// Keeps the last fetched datasets and mismatch lists between handler calls, so the order of
    /// check before resync matters for every resync path.
    /// </summary>
    public class frmSyncAnalysis : Form
    {
        /// <summary>
        /// Dates flagged by the range analysis. It is replaced on each run of button3_Click and
        /// read by btnResyncAll_Click. A date appears twice when both tables differ on that day.
        /// </summary>
        private List<DateTime> lstMismatchDate = new List<DateTime>();
        /// <summary>
        /// Branch-side result of the last check: table 0 drives the upload comparison and table 1
        /// the download comparison.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// Server-side result of the last check. It is compared against ds by row and column index,
        /// so both sides must list rows in the same order for the comparison to mean anything.
        /// </summary>
        private DataSet dsServer = new DataSet();
        /// <summary>
        /// TableID values from differing rows of table 0, joined with commas, e.g. "1,9". An empty
        /// string means Resync skips the upload pass.
        /// </summary>
        private string StrMismatchIDBranchToServer;
        /// <summary>
        /// TableID values from differing rows of table 1, in the same format. An empty string means
        /// Resync skips the download pass.
        /// </summary>
        private string StrMismatchIDServerToBranch;
        /// <summary>
        /// Created with 1 by the parameterless constructor and with 2 by the message constructor.
        /// Every server call made by the single-date check and by Resync goes through it.
        /// </summary>
        private SyncFramework objSync;
        private IContainer components = null;
        private ZenbeVia.Windows.Forms.Button btnOK;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Button btnResync;
        private ZenbeVia.Windows.Forms.Label lblSyncStatus;
        private ZenbeVia.Windows.Forms.Button btnNextDay;
        private ZenbeVia.Windows.Forms.Button btnPrevDay;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTDate;
        private ZenbeVia.Windows.Forms.Button btnAnalysis;
        private ZenbeVia.Windows.Forms.Label lblSyncMessage;
        private ZenbeVia.Windows.Forms.Panel panel2;
        private ZenbeVia.Windows.Forms.Button button3;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        private ZenbeVia.Windows.Forms.TextBox txtMismatchDate;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.Button btnOptions;
        private ZenbeVia.Windows.Forms.Button button1;
        private ZenbeVia.Windows.Forms.Button btnResyncAll;

        public frmSyncAnalysis()
        {
            this.StrMismatchIDBranchToServer = "";
            this.StrMismatchIDServerToBranch = "";
            this.objSync = new SyncFramework(1, ZenbeVia.General.BRANCHID);
            this.InitializeComponent();
        }

        /// <summary>
        /// The label text can only be set after InitializeComponent has created the label.
        /// </summary>
        public frmSyncAnalysis(string Message)
        {
            this.StrMismatchIDBranchToServer = "";
            this.StrMismatchIDServerToBranch = "";
            this.objSync = new SyncFramework(2, ZenbeVia.General.BRANCHID);
            this.InitializeComponent();
            this.lblSyncMessage.Text = Message;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Starts all three pickers at the date part of the software date. It shrinks the window so
        /// only the message, OK and Options show; both panels lie outside this size until Options
        /// is pressed.
        /// </summary>
        private void frmSyncAnalysis_Load(object sender, EventArgs e)
        {
            DateTime dateTime;
            this.dtpFrom.Value = dateTime = this.dtpTo.Value = ZenbeVia.General.SoftwareDate.Date;
            this.dtpTDate.Value = dateTime;
            this.Width = 350;
            this.Height = 150;
        }

        /// <summary>
        /// Each step forward immediately runs a full check, which means two dataset fetches per
        /// click.
        /// </summary>
        private void btnNextDay_Click(object sender, EventArgs e)
        {
            this.dtpTDate.Value = this.dtpTDate.Value.AddDays(1.0);
            this.CheckSyncStatus();
        }

        private void btnAnalysis_Click(object sender, EventArgs e)
        {
            this.CheckSyncStatus();
        }

        /// <summary>
        /// Returns without touching the UI when the server is not connected, so the previous status
        /// text, Resync state and mismatch strings stay as they were.
        /// </summary>
        private void CheckSyncStatus()
        {
            if (!this.objSync.IsServerConnected)
                return;
            // Analysis and Resync stay disabled while the check runs, so a second check or a
            // resync can't start while the mismatch strings are being rebuilt.
            this.btnAnalysis.Enabled = false;
            // flag2 covers table 0 (upload side) and flag1 covers table 1 (download side). Each
            // starts true and turns false at the first differing row.
            bool flag1 = true;
            bool flag2 = true;
            this.StrMismatchIDBranchToServer = this.StrMismatchIDServerToBranch = "";
            this.btnResync.Enabled = false;
            try
            {
                // Both fetches use the same date as start and end, so each dataset covers exactly
                // one day.
                this.ds = this.objSync.GetSyncStatusCheckData(this.dtpTDate.Value.Date, this.dtpTDate.Value.Date);
                this.dsServer = this.objSync.GetSyncStatusCheckDataFromServer(this.dtpTDate.Value.Date, this.dtpTDate.Value.Date);
                // The inner loop breaks at the first differing column, so each row adds its
                // TableID at most once. Example: the rows with TableID 1 and 9 each differ in two
                // columns, giving "1,9".
                for (int index1 = 0; index1 < this.ds.Tables[0].Rows.Count; ++index1)
                {
                    for (int index2 = 0; index2 < this.ds.Tables[0].Columns.Count; ++index2)
                    {
                        if (this.ds.Tables[0].Rows[index1][index2].ToString() != this.dsServer.Tables[0].Rows[index1][index2].ToString())
                        {
                            flag2 = false;
                            if (this.StrMismatchIDBranchToServer == "")
                                this.StrMismatchIDBranchToServer = this.ds.Tables[0].Rows[index1]["TableID"].ToString();
                            else
                                this.StrMismatchIDBranchToServer = this.StrMismatchIDBranchToServer + "," + this.ds.Tables[0].Rows[index1]["TableID"].ToString();
                            break;
                        }
                    }
                }
                // The same comparison runs on table 1, whose TableIDs drive the download pass in
                // Resync.
                for (int index1 = 0; index1 < this.ds.Tables[1].Rows.Count; ++index1)
                {
                    for (int index2 = 0; index2 < this.ds.Tables[1].Columns.Count; ++index2)
                    {
                        if (this.ds.Tables[1].Rows[index1][index2].ToString() != this.dsServer.Tables[1].Rows[index1][index2].ToString())
                        {
                            flag1 = false;
                            if (this.StrMismatchIDServerToBranch == "")
                                this.StrMismatchIDServerToBranch = this.ds.Tables[1].Rows[index1]["TableID"].ToString();
                            else
                                this.StrMismatchIDServerToBranch = this.StrMismatchIDServerToBranch + "," + this.ds.Tables[1].Rows[index1]["TableID"].ToString();
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                this.lblSyncStatus.Text = "Sync Status Check Failed...";
                this.btnAnalysis.Enabled = true;
                return;
            }
            // An exception ends the comparison early and reports the check as failed.
            if (flag2 & flag1)
            {
                this.lblSyncStatus.Text = "Sync Status OK...";
                this.btnResync.Enabled = false;
            }
            else if (!flag2 && !flag1)
            {
                this.lblSyncStatus.Text = "Mismatch Found...";
                this.btnResync.Enabled = true;
            }
            else if (flag2)
            {
                this.lblSyncStatus.Text = "Mismatch Download Found...";
                this.btnResync.Enabled = true;
            }
            else
            {
                this.lblSyncStatus.Text = "Mismatch Upload Found...";
                this.btnResync.Enabled = true;
            }
            // Analysis is re-enabled here and in the catch, so every path past the connection test
            // leaves it usable.
            this.btnAnalysis.Enabled = true;
        }

        private void btnPrevDay_Click(object sender, EventArgs e)
        {
            this.dtpTDate.Value = this.dtpTDate.Value.AddDays(-1.0);
            this.CheckSyncStatus();
        }

        private void btnResync_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.ShowMessageBox("Kindly wait white we checking your resync data...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            this.Resync();
            // This success message is reached only when Resync returns without throwing.
            ZenbeVia.General.ShowMessageBox("Your mismatch data is successfully Resync..", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
        }

        /// <summary>
        /// Works from the mismatch strings and datasets left by the last CheckSyncStatus. The
        /// upload pass runs before the download pass, and each pass ends with a stock update when
        /// its string was non-empty.
        /// </summary>
        private void Resync()
        {
            DataView dataView1 = new DataView();
            DataView dataView2 = new DataView();
            this.btnResync.Text = "Please Wait...";
            long RangeFrom = 0;
            long RangeTo = 0;
            if (this.StrMismatchIDBranchToServer != "")
            {
                // DefaultView belongs to the table, so the RowFilter that GetUploadRange sets
                // stays on these views after each call.
                dataView1 = this.ds.Tables[0].DefaultView;
                dataView2 = this.dsServer.Tables[0].DefaultView;
                // Only the six TableID values in the switch lead to a call; any other value is
                // skipped. When the connection test fails, the range is still computed but nothing
                // is sent.
                foreach (string StrID in this.StrMismatchIDBranchToServer.Split(','))
                {
                    switch (StrID)
                    {
                        case "1":
                            // Each upload gets RangeFrom - 1 as its lower value. Example: a
                            // computed range of 101..250 is passed as 100 and 250.
                            this.GetUploadRange(dataView1, dataView2, StrID, out RangeFrom, out RangeTo);
                            if (this.objSync.IsServerConnected)
                                this.objSync.UploadInvTransactionMaster(RangeFrom - 1L, RangeTo);
                            break;
                        case "3":
                            this.GetUploadRange(dataView1, dataView2, StrID, out RangeFrom, out RangeTo);
                            if (this.objSync.IsServerConnected)
                                this.objSync.UploadInvTransactionDetails(RangeFrom - 1L, RangeTo);
                            break;
                        case "9":
                            this.GetUploadRange(dataView1, dataView2, StrID, out RangeFrom, out RangeTo);
                            if (this.objSync.IsServerConnected)
                                this.objSync.UploadAccTransactionMaster(RangeFrom - 1L, RangeTo, this.dtpTDate.Value.Date);
                            break;
                        case "6":
                            this.GetUploadRange(dataView1, dataView2, StrID, out RangeFrom, out RangeTo);
                            if (this.objSync.IsServerConnected)
                                this.objSync.UploadAccTransactionDetails(RangeFrom - 1L, RangeTo, this.dtpTDate.Value.Date);
                            break;
                        case "10":
                            this.GetUploadRange(dataView1, dataView2, StrID, out RangeFrom, out RangeTo);
                            if (this.objSync.IsServerConnected)
                                this.objSync.UploadInvTransactionSerial(RangeFrom - 1L, RangeTo);
                            break;
                        case "2":
                            this.GetUploadRange(dataView1, dataView2, StrID, out RangeFrom, out RangeTo);
                            if (this.objSync.IsServerConnected)
                                this.objSync.UploadServiceTransactionMaster(RangeFrom - 1L, RangeTo);
                            break;
                    }
                }
                // Runs once after the loop, whether or not any listed TableID matched or any
                // upload was sent.
                this.objSync.UpdateServerstockForResync();
            }
            if (this.StrMismatchIDServerToBranch != "")
            {
                // The download pass compares against table 1 of both datasets, again through their
                // shared default views.
                dataView1 = this.ds.Tables[1].DefaultView;
                dataView2 = this.dsServer.Tables[1].DefaultView;
                foreach (string StrID in this.StrMismatchIDServerToBranch.Split(','))
                {
                    switch (StrID)
                    {
                        case "1":
                            // Downloads take the upper bound first and RangeFrom - 1 second, the
                            // reverse of the upload argument order. Example: 101..250 becomes
                            // (250, 100).
                            this.GetDownloadRange(dataView1, dataView2, StrID, out RangeFrom, out RangeTo);
                            if (this.objSync.IsServerConnected)
                                this.objSync.DownloadInvTransactionMaster(RangeTo, RangeFrom - 1L);
                            break;
                        case "3":
                            this.GetDownloadRange(dataView1, dataView2, StrID, out RangeFrom, out RangeTo);
                            if (this.objSync.IsServerConnected)
                                this.objSync.DownloadInvTransactionDetails(RangeTo, RangeFrom - 1L);
                            break;
                        case "9":
                            this.GetDownloadRange(dataView1, dataView2, StrID, out RangeFrom, out RangeTo);
                            if (this.objSync.IsServerConnected)
                                this.objSync.DownloadAccTransactionMaster(RangeTo, RangeFrom - 1L);
                            break;
                        case "6":
                            this.GetDownloadRange(dataView1, dataView2, StrID, out RangeFrom, out RangeTo);
                            if (this.objSync.IsServerConnected)
                                this.objSync.DownloadAccTransactionDetails(RangeTo, RangeFrom - 1L);
                            break;
                        case "10":
                            this.GetDownloadRange(dataView1, dataView2, StrID, out RangeFrom, out RangeTo);
                            if (this.objSync.IsServerConnected)
                                this.objSync.DownloadInvTransactionSerial(RangeTo, RangeFrom - 1L);
                            break;
                        case "2":
                            this.GetDownloadRange(dataView1, dataView2, StrID, out RangeFrom, out RangeTo);
                            if (this.objSync.IsServerConnected)
                                this.objSync.DownloadServiceTransactionMaster(RangeTo, RangeFrom - 1L);
                            break;
                    }
                }
                // The stock update for the download pass goes through a stored procedure with the
                // branch ID, not through objSync as in the upload pass.
                ZenbeVia.DB.ExecuteNonQuery_SP("spUpdateStockForResync", new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } });
            }
            this.btnResync.Text = "Resync";
        }

        /// <summary>
        /// Filters both views to the TableID's row with DBName 'Branch' and reads the first match
        /// of each. The upper bound comes from the branch side only; the lower bound is the smaller
        /// of the two MinID values. Example: branch MinID 120 and MaxID 300 with server MinID 100
        /// gives 100..300. If either filter matches no row, Rows[0] throws.
        /// </summary>
        private void GetUploadRange(DataView dataView1, DataView dataView2, string StrID, out long RangeFrom, out long RangeTo)
        {
            dataView2.RowFilter = dataView1.RowFilter = "TableID=" + StrID + " and DBName='Branch'";
            RangeFrom = Convert.ToInt64(dataView1.ToTable().Rows[0]["MinID"].ToString());
            RangeTo = Convert.ToInt64(dataView1.ToTable().Rows[0]["MaxID"].ToString());
            if (RangeFrom > Convert.ToInt64(dataView2.ToTable().Rows[0]["MinID"].ToString()))
                RangeFrom = Convert.ToInt64(dataView2.ToTable().Rows[0]["MinID"].ToString());
        }

        /// <summary>
        /// The upper bound always comes from the server's MaxID. The lower bound starts at the
        /// branch MinID, falls back to the server MinID when that is zero, and otherwise keeps the
        /// smaller of the two. Example: server MinID 50 and MaxID 80 give 50..80 when the branch
        /// MinID is 0, and 40..80 when it is 40.
        /// </summary>
        private void GetDownloadRange(DataView dataView1, DataView dataView2, string StrID, out long RangeFrom, out long RangeTo)
        {
            dataView2.RowFilter = dataView1.RowFilter = "TableID=" + StrID + " and DBName='Branch'";
            RangeFrom = Convert.ToInt64(dataView1.ToTable().Rows[0]["MinID"].ToString());
            RangeTo = Convert.ToInt64(dataView2.ToTable().Rows[0]["MaxID"].ToString());
            if (RangeFrom == 0L)
                RangeFrom = Convert.ToInt64(dataView2.ToTable().Rows[0]["MinID"].ToString());
            if (RangeFrom > Convert.ToInt64(dataView2.ToTable().Rows[0]["MinID"].ToString()))
                RangeFrom = Convert.ToInt64(dataView2.ToTable().Rows[0]["MinID"].ToString());
        }

        /// <summary>
        /// Checks every day from dtpFrom to dtpTo inclusive. It uses its own SyncFramework built
        /// with 1, separate from objSync, and makes no connection test, so a failed fetch lands in
        /// the per-day catch.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            DateTime dateTime = this.dtpFrom.Value.Date;
            this.txtMismatchDate.Text = "";
            this.button3.Text = "Please Wait...";
            SyncFramework syncFramework = new SyncFramework(1, ZenbeVia.General.BRANCHID);
            DataSet dataSet1 = new DataSet();
            DataSet dataSet2 = new DataSet();
            bool flag1 = false;
            bool flag2 = false;
            // A fresh list drops the dates from any earlier run before Resync All can use them.
            this.lstMismatchDate = new List<DateTime>();
            while (dateTime <= this.dtpTo.Value.Date)
            {
                try
                {
                    dataSet1 = syncFramework.GetSyncStatusCheckData(dateTime.Date, dateTime.Date);
                    dataSet2 = syncFramework.GetSyncStatusCheckDataFromServer(dateTime.Date, dateTime.Date);
                    this.button3.Text = "Mismatch dates(s)... " + dateTime.ToShortDateString();
                    // flag2 stops the outer loop at the first differing row of the current table;
                    // flag1 records that any day in the range differed.
                    flag2 = false;
                    for (int index1 = 0; index1 < dataSet1.Tables[0].Rows.Count; ++index1)
                    {
                        for (int index2 = 0; index2 < dataSet1.Tables[0].Columns.Count; ++index2)
                        {
                            if (dataSet1.Tables[0].Rows[index1][index2].ToString() != dataSet2.Tables[0].Rows[index1][index2].ToString())
                            {
                                TextBox textBox = this.txtMismatchDate;
                                textBox.Text = textBox.Text + dateTime.ToShortDateString() + Environment.NewLine;
                                this.lstMismatchDate.Add(dateTime);
                                flag1 = flag2 = true;
                                break;
                            }
                        }
                        if (flag2)
                            break;
                    }
                    // Reset so that table 1 is still checked when table 0 has already flagged this
                    // day; that is why a date can be listed twice.
                    flag2 = false;
                    for (int index1 = 0; index1 < dataSet1.Tables[1].Rows.Count; ++index1)
                    {
                        for (int index2 = 0; index2 < dataSet1.Tables[1].Columns.Count; ++index2)
                        {
                            if (dataSet1.Tables[1].Rows[index1][index2].ToString() != dataSet2.Tables[1].Rows[index1][index2].ToString())
                            {
                                TextBox textBox = this.txtMismatchDate;
                                textBox.Text = textBox.Text + dateTime.ToShortDateString() + Environment.NewLine;
                                this.lstMismatchDate.Add(dateTime);
                                flag1 = flag2 = true;
                                break;
                            }
                        }
                        if (flag2)
                            break;
                    }
                }
                catch (Exception)
                {
                    TextBox textBox = this.txtMismatchDate;
                    textBox.Text = textBox.Text + dateTime.ToShortDateString() + Environment.NewLine;
                    this.lstMismatchDate.Add(dateTime);
                    flag1 = true;
                }
                // A day whose fetch or comparison throws is listed so Resync All checks it again.
                dateTime = dateTime.AddDays(1.0);
            }
            // If From is after To the loop never runs, and the box reads "Not Found".
            if (!flag1)
                this.txtMismatchDate.Text = "Not Found";
            this.button3.Text = "Analysis";
        }

        /// <summary>
        /// Hides the message controls, moves both panels to the top and enlarges the window, so the
        /// single-date panel and the range panel show side by side.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            this.btnOK.Visible = this.btnOptions.Visible = this.lblSyncMessage.Visible = false;
            this.panel1.Top = this.panel2.Top = 10;
            this.Width = 625;
            this.Height = 375;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Replays each listed date through the same check-then-resync sequence as a manual Resync.
        /// Setting dtpTDate first makes CheckSyncStatus and the date-based upload calls use that
        /// date. DoEvents between steps lets the status label repaint. Resync is called after every
        /// check and does no work when both mismatch strings are empty.
        /// </summary>
        private void btnResyncAll_Click(object sender, EventArgs e)
        {
            if (this.lstMismatchDate.Count > 0)
            {
                for (int index = 0; index < this.lstMismatchDate.Count; ++index)
                {
                    this.lblSyncStatus.Text = "Mismatch date(s)... " + this.lstMismatchDate[index].ToShortDateString() + "...";
                    this.lblSyncStatus.Visible = true;
                    this.dtpTDate.Value = this.lstMismatchDate[index];
                    Application.DoEvents();
                    this.CheckSyncStatus();
                    Application.DoEvents();
                    this.Resync();
                    Application.DoEvents();
                }
                ZenbeVia.General.ShowMessageBox("Your mismatch data is successfully Resync..", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
                ZenbeVia.General.ShowMessageBox("No Mismatch Found..", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: panel1 holds the single-date check and panel2 the range analysis. Both
        /// lie outside the initial 350 by 150 window that the Load handler sets.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOptions = new ZenbeVia.Windows.Forms.Button();
            this.panel2 = new ZenbeVia.Windows.Forms.Panel();
            this.btnResyncAll = new ZenbeVia.Windows.Forms.Button();
            this.txtMismatchDate = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.button3 = new ZenbeVia.Windows.Forms.Button();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblSyncMessage = new ZenbeVia.Windows.Forms.Label();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.button1 = new ZenbeVia.Windows.Forms.Button();
            this.btnResync = new ZenbeVia.Windows.Forms.Button();
            this.lblSyncStatus = new ZenbeVia.Windows.Forms.Label();
            this.btnNextDay = new ZenbeVia.Windows.Forms.Button();
            this.btnPrevDay = new ZenbeVia.Windows.Forms.Button();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnAnalysis = new ZenbeVia.Windows.Forms.Button();
            this.btnOK = new ZenbeVia.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOptions
            // 
            this.btnOptions.ButtonValue = null;
            this.btnOptions.ControlCode = null;
            this.btnOptions.Location = new Point(255, 75);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new Size(73, 32);
            this.btnOptions.TabIndex = 47;
            this.btnOptions.Text = "Options";
            this.btnOptions.UseVisualStyleBackColor = true;
            this.btnOptions.Click += new EventHandler(this.btnOptions_Click);
            // 
            // panel2
            // 
            this.panel2.ControlCode = null;
            this.panel2.Controls.Add(this.btnResyncAll);
            this.panel2.Controls.Add(this.txtMismatchDate);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.dtpTo);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.dtpFrom);
            this.panel2.Location = new Point(367, 10);
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = RightToLeft.No;
            this.panel2.Size = new Size(247, 320);
            this.panel2.TabIndex = 46;
            // 
            // btnResyncAll
            // 
            this.btnResyncAll.ButtonValue = null;
            this.btnResyncAll.ControlCode = null;
            this.btnResyncAll.Location = new Point(6, 286);
            this.btnResyncAll.Name = "btnResyncAll";
            this.btnResyncAll.Size = new Size(85, 28);
            this.btnResyncAll.TabIndex = 46;
            this.btnResyncAll.Text = "Resync All";
            this.btnResyncAll.UseVisualStyleBackColor = true;
            this.btnResyncAll.Click += new EventHandler(this.btnResyncAll_Click);
            // 
            // txtMismatchDate
            // 
            this.txtMismatchDate.AllowEmptyString = true;
            this.txtMismatchDate.AutoFocusToPreviousControl = true;
            this.txtMismatchDate.AutoFoucsToNextControl = true;
            this.txtMismatchDate.ControlCode = null;
            this.txtMismatchDate.ControlValue = null;
            this.txtMismatchDate.HideSelection = false;
            this.txtMismatchDate.IsValueChanged = false;
            this.txtMismatchDate.Location = new Point(6, 102);
            this.txtMismatchDate.Multiline = true;
            this.txtMismatchDate.Name = "txtMismatchDate";
            this.txtMismatchDate.Size = new Size(238, 184);
            this.txtMismatchDate.TabIndex = 45;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new Point(3, 45);
            this.label2.Name = "label2";
            this.label2.Size = new Size(20, 13);
            this.label2.TabIndex = 44;
            this.label2.Text = "To";
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.CustomFormat = "dd/MM/yyyy";
            this.dtpTo.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.dtpTo.Format = DateTimePickerFormat.Custom;
            this.dtpTo.Location = new Point(61, 37);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new Size(166, 21);
            this.dtpTo.TabIndex = 43;
            // 
            // button3
            // 
            this.button3.ButtonValue = null;
            this.button3.ControlCode = null;
            this.button3.Location = new Point(61, 64);
            this.button3.Name = "button3";
            this.button3.Size = new Size(166, 32);
            this.button3.TabIndex = 42;
            this.button3.Text = "Analysis";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new Point(3, 10);
            this.label3.Name = "label3";
            this.label3.Size = new Size(30, 13);
            this.label3.TabIndex = 41;
            this.label3.Text = "From";
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpFrom.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.dtpFrom.Format = DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new Point(61, 10);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new Size(166, 21);
            this.dtpFrom.TabIndex = 40;
            // 
            // lblSyncMessage
            // 
            this.lblSyncMessage.ControlCode = null;
            this.lblSyncMessage.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblSyncMessage.ForeColor = Color.FromArgb(0, 0, 192);
            this.lblSyncMessage.Location = new Point(12, 25);
            this.lblSyncMessage.Name = "lblSyncMessage";
            this.lblSyncMessage.Size = new Size(349, 43);
            this.lblSyncMessage.TabIndex = 45;
            this.lblSyncMessage.Text = "Sync Message";
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.btnResync);
            this.panel1.Controls.Add(this.lblSyncStatus);
            this.panel1.Controls.Add(this.btnNextDay);
            this.panel1.Controls.Add(this.btnPrevDay);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dtpTDate);
            this.panel1.Controls.Add(this.btnAnalysis);
            this.panel1.Location = new Point(12, 140);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = RightToLeft.No;
            this.panel1.Size = new Size(349, 192);
            this.panel1.TabIndex = 39;
            // 
            // button1
            // 
            this.button1.ButtonValue = null;
            this.button1.ControlCode = null;
            this.button1.Location = new Point(190, 154);
            this.button1.Name = "button1";
            this.button1.Size = new Size(146, 32);
            this.button1.TabIndex = 46;
            this.button1.Text = "Close";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // btnResync
            // 
            this.btnResync.ButtonValue = null;
            this.btnResync.ControlCode = null;
            this.btnResync.Enabled = false;
            this.btnResync.Location = new Point(28, 154);
            this.btnResync.Name = "btnResync";
            this.btnResync.Size = new Size(121, 32);
            this.btnResync.TabIndex = 45;
            this.btnResync.Text = "Resync";
            this.btnResync.UseVisualStyleBackColor = true;
            this.btnResync.Click += new EventHandler(this.btnResync_Click);
            // 
            // lblSyncStatus
            // 
            this.lblSyncStatus.AutoSize = true;
            this.lblSyncStatus.ControlCode = null;
            this.lblSyncStatus.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblSyncStatus.ForeColor = Color.FromArgb(0, 0, 192);
            this.lblSyncStatus.Location = new Point(3, 86);
            this.lblSyncStatus.Name = "lblSyncStatus";
            this.lblSyncStatus.Size = new Size(71, 16);
            this.lblSyncStatus.TabIndex = 44;
            this.lblSyncStatus.Text = "Sync Status";
            // 
            // btnNextDay
            // 
            this.btnNextDay.ButtonValue = null;
            this.btnNextDay.ControlCode = null;
            this.btnNextDay.Location = new Point(99, 37);
            this.btnNextDay.Name = "btnNextDay";
            this.btnNextDay.Size = new Size(78, 32);
            this.btnNextDay.TabIndex = 43;
            this.btnNextDay.Text = "Next Day";
            this.btnNextDay.UseVisualStyleBackColor = true;
            this.btnNextDay.Click += new EventHandler(this.btnNextDay_Click);
            // 
            // btnPrevDay
            // 
            this.btnPrevDay.ButtonValue = null;
            this.btnPrevDay.ControlCode = null;
            this.btnPrevDay.Location = new Point(6, 37);
            this.btnPrevDay.Name = "btnPrevDay";
            this.btnPrevDay.Size = new Size(87, 32);
            this.btnPrevDay.TabIndex = 42;
            this.btnPrevDay.Text = "Previous Day";
            this.btnPrevDay.UseVisualStyleBackColor = true;
            this.btnPrevDay.Click += new EventHandler(this.btnPrevDay_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new Point(3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(30, 13);
            this.label1.TabIndex = 41;
            this.label1.Text = "Date";
            // 
            // dtpTDate
            // 
            this.dtpTDate.AutoFoucsToNextControl = true;
            this.dtpTDate.ControlCode = null;
            this.dtpTDate.CustomFormat = "dd/MM/yyyy";
            this.dtpTDate.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.dtpTDate.Format = DateTimePickerFormat.Custom;
            this.dtpTDate.Location = new Point(39, 10);
            this.dtpTDate.Name = "dtpTDate";
            this.dtpTDate.Size = new Size(138, 21);
            this.dtpTDate.TabIndex = 40;
            // 
            // btnAnalysis
            // 
            this.btnAnalysis.ButtonValue = null;
            this.btnAnalysis.ControlCode = null;
            this.btnAnalysis.Location = new Point(28, 116);
            this.btnAnalysis.Name = "btnAnalysis";
            this.btnAnalysis.Size = new Size(127, 32);
            this.btnAnalysis.TabIndex = 39;
            this.btnAnalysis.Text = "Analysis";
            this.btnAnalysis.UseVisualStyleBackColor = true;
            this.btnAnalysis.Click += new EventHandler(this.btnAnalysis_Click);
            // 
            // btnOK
            // 
            this.btnOK.ButtonValue = null;
            this.btnOK.ControlCode = null;
            this.btnOK.Location = new Point(15, 75);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(197, 32);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // frmSyncAnalysis
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(619, 369);
            this.Controls.Add(this.btnOptions);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblSyncMessage);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSyncAnalysis";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sync Analysis";
            this.Load += new EventHandler(this.frmSyncAnalysis_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
