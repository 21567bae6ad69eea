/*
 * Takes a period, builds a DataSet holding one empty five-column table, and sets it on
 * frmDailySummaryReport together with both dates through public fields. It then shows the report
 * and closes. The controls are declared and laid out in this class itself.
 */
using System;
using System.Data;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Period of the daily summary; opens frmDailySummaryReport with it. The report reads its day
    /// rows (Accdate, billedamt, recievedamt, LedgerID, LedgerName) from dsMain; the code names no
    /// source for them, so dsMain is handed on with that table empty and the report shows its own
    /// sections (expenses, stock) for the period.
    /// </summary>
    public class frmDailySummaryRptDlg : ZenbeVia.Windows.Forms.Form
    {
        private ZenbeVia.Windows.Forms.Label lblFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        private ZenbeVia.Windows.Forms.Label lblTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;

        public frmDailySummaryRptDlg()
        {
            InitializeComponent();
            // Both dates default to the software date, or to today when it equals
            // DateTime.MinValue.
            dtpFrom.Value = dtpTo.Value = General.SoftwareDate == DateTime.MinValue ? DateTime.Today : General.SoftwareDate;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmDailySummaryReport frm = new frmDailySummaryReport();
            frm.dtpFrom = dtpFrom.Value.Date;
            frm.dtpTo = dtpTo.Value.Date;
            // These column names and types are the ones the report reads, so they must stay the
            // same. The table gets no rows.
            DataTable days = new DataTable();
            days.Columns.Add("Accdate", typeof(DateTime));
            days.Columns.Add("billedamt", typeof(double));
            days.Columns.Add("recievedamt", typeof(double));
            days.Columns.Add("LedgerID", typeof(long));
            days.Columns.Add("LedgerName", typeof(string));
            // A new set with this one table added, so the day table is its first and only table.
            frm.dsMain = new DataSet();
            frm.dsMain.Tables.Add(days);
            // Falls back to the main form when the dialog has no MDI parent.
            frm.MdiParent = this.MdiParent ?? General.objFrmMain;
            frm.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enter runs Show and Esc runs Close through AcceptButton and CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblTo = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(15, 18);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "From Date";
            this.dtpFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(160, 15);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(240, 24);
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(15, 50);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "To Date";
            this.dtpTo.CustomFormat = "dd/MM/yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(160, 47);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(240, 24);
            this.btnShow.Location = new System.Drawing.Point(160, 87);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 32);
            this.btnShow.Text = "&Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.btnClose.Location = new System.Drawing.Point(270, 87);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.AcceptButton = this.btnShow;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 132);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.lblFrom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDailySummaryRptDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Daily Summary";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
