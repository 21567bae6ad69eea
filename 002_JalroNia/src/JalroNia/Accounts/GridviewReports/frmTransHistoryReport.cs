/*
 * Shows transaction history in three report forms, each a child window of the main application
 * window, that drill down into one another. frmTransHistoryReport lists history rows for date
 * ranges and flags. frmTransHistoryPopup lists the history of one transaction ID.
 * frmTransactionHstDetailReport lists the detail rows of one history entry. Each form is set up
 * through public fields that must be filled before Show, because its Load handler runs the stored
 * procedure and binds the first result table to dgvReport. A double-click reads hidden ID columns
 * from the current row to open the next form.
 */
using ZenbeVia;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    /// <summary>
    /// Top-level history list: callers fill the date ranges and flags below and then show it. The
    /// constructor only sets report codes and hooks the double-click handler, and the query runs in
    /// the Load handler.
    /// </summary>
    public class frmTransHistoryReport : ZenbeVia.Windows.Forms.ReportForm
    {

        public DateTime dtpFrom = new DateTime();
        public DateTime dtpTo = new DateTime();
        public DateTime dtpTransDateFrom = new DateTime();
        public DateTime dtpTransDateTo = new DateTime();
        /// <summary>
        /// isAccTransactions chooses the account column set (TransactionID, TransHstID, Ledger Name
        /// and so on) over the inventory set, both when formatting and when drilling down. Both
        /// flags are also sent to the procedure.
        /// </summary>
        public bool isAccTransactions = false;
        public bool isInvTransactions = false;
        public bool Edited = false;
        public bool Deleted = false;

        private System.ComponentModel.IContainer components = null;
        public frmTransHistoryReport()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so this.Name is already "frmTransHistoryReport" when
            // the base class is asked to close an open form of that name.
            if(CloseFormIfOpened)CloseOpenedForm(this.Name);           

            ReportCode = "GVR-050";
            dgvReport.ControlCode = "GVR_TRNHST";
            dgvReport.GridViewCode = "GVR-050";

            // Makes the report an MDI child of the window held in ZenbeVia.General.objFrmMain.
            MdiParent = ZenbeVia.General.objFrmMain;

            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }

        /// <summary>
        /// The TransactionDetails column opens the detail form for the row's history ID. Any other
        /// column opens a popup for the row's transaction ID. Which ID columns are read depends on
        /// isAccTransactions, and they match the columns FormatReports hides.
        /// </summary>
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvReport.Columns[e.ColumnIndex].Name == "TransactionDetails")
                {
                    JalroNia.Accounts.GridviewReports.frmTransactionHstDetailReport frmObj = new JalroNia.Accounts.GridviewReports.frmTransactionHstDetailReport();
                    frmObj.isInvTrans = this.isInvTransactions;
                    // Prefixing "0" turns a null or empty cell into "0", so the ID becomes 0
                    // rather than throwing. A cell of 123 becomes "0123" and parses as 123.
                    frmObj.TransactionID = Convert.ToInt64("0" + dgvReport.CurrentRow.Cells[isAccTransactions ? "TransHstID" : "InvTransHstID"].Value?.ToString());
                    frmObj.Show();

                }
                else
                {
                    long TransID = 0;
                    if (isAccTransactions)
                        TransID = Convert.ToInt64("0" + dgvReport.CurrentRow.Cells["TransactionID"].Value?.ToString());
                    else
                        TransID = Convert.ToInt64("0" + dgvReport.CurrentRow.Cells["InvTransactionID"].Value?.ToString());

                    // A row whose ID comes out as 0 opens nothing.
                    if (ZenbeVia.General.Val(TransID) > 0)
                    {
                        JalroNia.Accounts.GridviewReports.frmTransHistoryPopup frmObj = new JalroNia.Accounts.GridviewReports.frmTransHistoryPopup();
                        frmObj.isAccTrans = this.isAccTransactions;
                        frmObj.isInvTrans = this.isInvTransactions;
                        frmObj.TransactionID = TransID;
                        // Type is passed on as ActionStatus for the popup's title. This cell is
                        // read without a null check, so a null Type lands in the catch below and
                        // no popup opens.
                        frmObj.ActionStatus = dgvReport.CurrentRow.Cells["Type"].Value.ToString();
                        frmObj.Show();
                    }
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Runs when the form is first shown, which is why the public fields must be set before
        /// Show.
        /// </summary>
        private void frmTransHistoryReport_Load(object sender, EventArgs e)
        {
            GenerateReport();

           
            if (isAccTransactions)
                lblReportTitle.Text = "Transaction History Report";
            else
                lblReportTitle.Text = "Transaction History Report";
        }

        private void GenerateReport()
        {
            DataSet ds = new DataSet();
            ds = GetTransactionReport();
            FormatReports(ds);
            // The form is maximised only after the grid has been bound and formatted.
            WindowState = FormWindowState.Maximized;
        }
        private DataSet GetTransactionReport()
        {
            DataSet ds = new DataSet();
            // Names must match the stored procedure's parameters. Both procedures get the same
            // set, with the branch taken from ZenbeVia.General.BRANCHID.
            object[,] objParam = new object[,] {  {"@isAccTransactions",isAccTransactions },
                                                    {"@isInvTransactions",isInvTransactions },
                                                    {"@dtp_From",dtpFrom },
                                                    {"@dtpTo",dtpTo },
                                                    {"@branchID",ZenbeVia.General.BRANCHID },
                                                    {"@Edited",Edited},{"@Deleted",Deleted},
                                                      {"@StartDate",dtpTransDateFrom },
                                                    {"@EndDate",dtpTransDateTo },
                                               };
            // IS_APP_GLOBAL selects the _Global procedure; otherwise the _V2 one runs.
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                ds = DB.ExecuteQuery_SP("ACC_TransactionReportHst_Global", objParam);
            }
            else
            {
                ds = DB.ExecuteQuery_SP("ACC_TransactionReportHst_V2", objParam);
            }
            return ds;
        }
        /// <summary>
        /// Binding the first table creates the grid columns, so the name lookups below only work
        /// after that. Column names come from the result set. If one is missing, the lookup gives
        /// null, the Width assignment throws, and the catch skips all formatting that follows.
        /// </summary>
        private void FormatReports(DataSet ds)
        {
            try
            {
                dgvReport.DataSource = ds.Tables[0];
                dgvReport.Columns["Trans Date"].Width = 60;
                dgvReport.Columns["Ref No"].Width = 80;
                dgvReport.Columns["Trans Amount"].Width = 70;
                dgvReport.Columns["Entry Date"].Width = 80;
                if (isAccTransactions)
                {
                    dgvReport.Columns["Ledger Name"].Width = 100;
                    dgvReport.Columns["Type"].Width = 55;
                    dgvReport.Columns["Cr Amount"].Width = 80;
                    dgvReport.Columns["Dr Amount"].Width = 80;
                    dgvReport.Columns["Narration"].Width = 100;
                    // The ID columns stay in the grid, only hidden, because the double-click
                    // handler reads them from the current row.
                    dgvReport.Columns["TransactionID"].Visible = false;
                    dgvReport.Columns["TransHstID"].Visible = false;
                }
                else
                {
                    dgvReport.Columns["Item Name"].Width = 80;
                    dgvReport.Columns["Manufacture"].Width = 80;
                    dgvReport.Columns["Qty"].Width = 80;
                    dgvReport.Columns["InvTransactionID"].Visible = false;
                    dgvReport.Columns["InvTransHstID"].Visible = false;

                    // Free Qty is drawn in red, in the inventory layout only.
                    dgvReport.Columns["Free Qty"].DefaultCellStyle.ForeColor = Color.Red;
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Disposes the designer container, if there is one, before the base form releases its own
        /// resources.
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
        /// Designer setup. It sets Name, which the constructor's CloseOpenedForm call depends on,
        /// and wires the Load handler that builds the report.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmTransHistoryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 511);
            this.Name = "frmTransHistoryReport";
            this.Text = "Transaction History Report";
            this.Load += new System.EventHandler(this.frmTransHistoryReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

    /// <summary>
    /// Detail grid for one history entry. It is opened from the TransactionDetails column of either
    /// list form, with isInvTrans and TransactionID set beforehand.
    /// </summary>
    public class frmTransactionHstDetailReport : ZenbeVia.Windows.Forms.ReportForm
    {

        public bool isInvTrans = false;
        public bool isAccTrans = true;
        public long TransactionID = 0;
        DataSet ds = new DataSet();
        private System.ComponentModel.IContainer components = null;

        public frmTransactionHstDetailReport()
        {
            InitializeComponent();
            // InitializeComponent has already set Name to "frmTransactionHstDetailReport" for this
            // lookup.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            
            ReportCode = "GVR-051";//Transaction History Details
            dgvReport.ControlCode = "GVR_TRNHST";
            dgvReport.GridViewCode = "GVR-051";

            MdiParent = ZenbeVia.General.objFrmMain;
            lblReportTitle.Text = "Transaction History Details";
            Text = "Transaction History Details ";
        }

        private void frmTransactionHstDetailReport_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }
        private DataSet GetTransactionReport()
        {
            DataSet ds = new DataSet();
            // Sends isInvTrans, TransactionID and the branch to the procedure.
            object[,] objParam = new object[,] { { "@isInvtransaction", isInvTrans },
                                                  { "@TransactionID",TransactionID},{ "@branchID",ZenbeVia.General.BRANCHID }};
            // There is no _Global variant here: the same procedure runs whatever IS_APP_GLOBAL is.
            ds = DB.ExecuteQuery_SP("ACC_TransactionReportHstDetails", objParam);
            return ds;
        }
        private void GenerateReport()
        {
            DataSet ds = new DataSet();
            ds = GetTransactionReport();
            FormatReports(ds);
        }


        /// <summary>
        /// Only sets widths. Every named column must be in the first result table, or the catch
        /// stops formatting at the first one missing.
        /// </summary>
        private void FormatReports(DataSet ds)
        {
            try
            {
                dgvReport.DataSource = ds.Tables[0];
                dgvReport.Columns["User Name"].Width = 120;
                dgvReport.Columns["Ref No"].Width = 75;
                dgvReport.Columns["Type"].Width = 75;
                dgvReport.Columns["Invoice Date"].Width = 60;
                dgvReport.Columns["Status"].Width = 60;
                dgvReport.Columns["Edited"].Width = 60;
                dgvReport.Columns["Deleted"].Width = 60;
                dgvReport.Columns["Transaction By"].Width = 70;
            }
            catch (Exception ex) { }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmTransactionHstDetailReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(833, 507);
            this.Name = "frmTransactionHstDetailReport";
            this.Text = "Transaction History";
            this.Load += new System.EventHandler(this.frmTransactionHstDetailReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }

    /// <summary>
    /// Lists the history rows of a single transaction ID. Its own rows can open further popups or
    /// the detail form, in the same way as the list form.
    /// </summary>
    public class frmTransHistoryPopup : ZenbeVia.Windows.Forms.ReportForm
    {

        public bool isInvTrans = false;
        public bool isAccTrans = true;
        public long TransactionID = 0;
        public string ActionStatus = "";
        DataSet ds = new DataSet();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Unlike the other two forms, this constructor makes no CloseOpenedForm call.
        /// </summary>
        public frmTransHistoryPopup()
        {
            InitializeComponent();
            ReportCode = "GVR-050";

            dgvReport.ControlCode = "GVR_TRNHST";
            dgvReport.GridViewCode = "GVR-050";

            MdiParent = ZenbeVia.General.objFrmMain;

            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);


            lblReportTitle.Text = "Transaction History Report";
            Text = "Transaction History Report";
        }

        /// <summary>
        /// Same drill-down as the list form, keyed on isAccTrans. A nested popup receives the two
        /// flags and the ID only.
        /// </summary>
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvReport.Columns[e.ColumnIndex].Name == "TransactionDetails")
                {
                    JalroNia.Accounts.GridviewReports.frmTransactionHstDetailReport frmObj = new JalroNia.Accounts.GridviewReports.frmTransactionHstDetailReport();
                    frmObj.isInvTrans = this.isInvTrans;
                    frmObj.TransactionID = Convert.ToInt64("0" + dgvReport.CurrentRow.Cells[isAccTrans ? "TransHstID" : "InvTransHstID"].Value?.ToString());
                    frmObj.Show();

                }
                else
                {
                    long TransID = 0;
                    if (isAccTrans)
                        TransID = Convert.ToInt64("0" + dgvReport.CurrentRow.Cells["TransactionID"].Value?.ToString());
                    else
                        TransID = Convert.ToInt64("0" + dgvReport.CurrentRow.Cells["InvTransactionID"].Value?.ToString());

                    if (ZenbeVia.General.Val(TransID) > 0)
                    {
                        JalroNia.Accounts.GridviewReports.frmTransHistoryPopup frmObj = new JalroNia.Accounts.GridviewReports.frmTransHistoryPopup();
                        frmObj.isAccTrans = this.isAccTrans;
                        frmObj.isInvTrans = this.isInvTrans;
                        frmObj.TransactionID = TransID;
                        frmObj.Show();
                    }
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// ActionStatus must be set before Show, since the title is built from it here, after the
        /// grid loads.
        /// </summary>
        private void frmTransHistoryPopup_Load(object sender, EventArgs e)
        {
            GenerateReport();


            if (isAccTrans)
                lblReportTitle.Text = "Transaction History Report - " + ActionStatus + " Transactions";
            else
                lblReportTitle.Text = "Transaction History Report - " + ActionStatus + " Transactions";
        }

        private void GenerateReport()
        {
            DataSet ds = new DataSet();
            ds = GetTransactionReport();
            FormatReports(ds);
        }
        private DataSet GetTransactionReport()
        {
            DataSet ds = new DataSet();
            // Parameters for the by-ID procedures. IS_APP_GLOBAL picks between _Global and _V2, as
            // in the list form.
            object[,] objParam = new object[,] {  { "@isAccTransactions",isAccTrans },
                                                        { "@isInvTransactions",isInvTrans },
                                                        { "@TransactionID",TransactionID},
                                                        { "@branchID",ZenbeVia.General.BRANCHID }
            };
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                ds = DB.ExecuteQuery_SP("ACC_TransactionReportHstById_Global", objParam);
            }
            else
            {
                ds = DB.ExecuteQuery_SP("ACC_TransactionReportHstById_V2", objParam);
            }
            return ds;
        }
        /// <summary>
        /// Same layout rules as the list form but with different widths. Here Trans Amount is sized
        /// only in the account layout.
        /// </summary>
        private void FormatReports(DataSet ds)
        {
            try
            {
                dgvReport.DataSource = ds.Tables[0];
                dgvReport.Columns["Trans Date"].Width = 55;
                dgvReport.Columns["Ref No"].Width = 80;
                dgvReport.Columns["Type"].Width = 70;
                dgvReport.Columns["Entry Date"].Width = 60;
                if (isAccTrans)
                {
                    dgvReport.Columns["Ledger Name"].Width = 120;
                    dgvReport.Columns["Narration"].Width = 120;
                    dgvReport.Columns["Cr Amount"].Width = 80;
                    dgvReport.Columns["Dr Amount"].Width = 80;
                    dgvReport.Columns["Trans Amount"].Width = 100;
                    dgvReport.Columns["TransactionID"].Visible = false;
                    dgvReport.Columns["TransHstID"].Visible = false;
                }
                else
                {
                    dgvReport.Columns["Item Name"].Width = 80;
                    dgvReport.Columns["Manufacture"].Width = 80;
                    dgvReport.Columns["Qty"].Width = 80;
                    dgvReport.Columns["InvTransactionID"].Visible = false;
                    dgvReport.Columns["InvTransHstID"].Visible = false;
                    dgvReport.Columns["Free Qty"].DefaultCellStyle.ForeColor = Color.Red;
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Releases the designer container before the base form's resources.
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
        /// Designer setup. Wires the Load handler that runs the query and sets the title.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmTransHistoryPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 508);
            this.Name = "frmTransHistoryPopup";
            this.Text = "Transaction History Report";
            this.Load += new System.EventHandler(this.frmTransHistoryPopup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
