/*
 * Shows privilege card receipts for the current branch over a date range, optionally narrowed to
 * one card number. On Load the grid gets its columns, a stored procedure is called with branch,
 * card number and dates, and each returned row is copied in with a running balance of amount minus
 * discount, followed by a net total row. The Shown handler then styles the last grid row, so it
 * depends on Load having filled the grid first. The public fields dtpFrom, dtpTo and CardNo are
 * read at Load and on every refresh.
 */
using System;
using System.Data;

using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmPrivilageCardReport : ZenbeVia.Windows.Forms.ReportForm
    {
        public DateTime dtpFrom;
        public DateTime dtpTo;
        /// <summary>
        /// An empty CardNo gives the plain report title, shows the Party Name column and leaves the
        /// card box unticked in the options dialog.
        /// </summary>
        public String CardNo = "";
        private System.ComponentModel.IContainer components = null;

        public frmPrivilageCardReport()
        {
            InitializeComponent();
            
            // When the base form's flag asks for it, an already open form with this name is closed
            // before this one becomes an MDI child.
            if (CloseFormIfOpened) CloseOpenedForm(Name);
            MdiParent = General.objFrmMain;
            btnRefresh.Click += btnRefresh_Click;
            btnOptions.Click += btnOptions_Click;
        }
        private void btnOptions_Click(object sender, EventArgs e)
        {

            // Pre-fills the dialog with the current card and dates, stripping any time part,
            // before showing it modally.
            frmPrivilageCardDlg dlgOptions = new frmPrivilageCardDlg();
            if (CardNo != "")
            {
                dlgOptions.chkCardNo.Checked = true;
                dlgOptions.txtCardNo.Text = CardNo;
            }
            dlgOptions.dtpFrom.Value = dtpFrom.Date;
            dlgOptions.dtpTo.Value = dtpTo.Date;
            dlgOptions.ShowDialog();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }
        private void generateReport()
        {
            var ds = new DataSet();

            // Rows are cleared first so a refresh replaces the previous results instead of
            // appending to them.
            dgvReport.Rows.Clear();
            ds = getGeneralReport();
            formatGeneralReport(ds);
        }
        

        private DataSet getGeneralReport()
        {
            // Name and value pairs for the procedure; the dates are passed as midnight values
            // through .Date.
            dynamic[,] param = {
                {"@BRANCHID",General.BRANCHID},
                {"@CardNo",CardNo},
                {"@DateFrom",dtpFrom.Date},
                {"@DateTo",dtpTo.Date}};
            var ds = new DataSet();
            ds = ZenbeVia.DB.ExecuteQuery_SP("rspPrivilageCardReport", param);

            return ds;
        }

        private void InitializeReportView()
        {
            // ColumnCount is 11, but only columns 0 to 6 are named and sized here, and the fill
            // code uses only those names.
            dgvReport.ColumnCount = 11;

            dgvReport.Columns[0].Name = "Date";
            dgvReport.Columns[0].Width = 60;

            dgvReport.Columns[1].Name = "Rcpt.No";
            dgvReport.Columns[1].Width = 80;

            dgvReport.Columns[2].Name = "Card No";
            dgvReport.Columns[2].Width = 80;

            dgvReport.Columns[3].Name = "Party Name";
            // With a single card chosen, every row has the same party, so the column is hidden
            // instead of sized.
            if(CardNo == "")
                dgvReport.Columns[3].Width = 90;
            else
                dgvReport.Columns[3].Visible = false;

            dgvReport.Columns[4].Name = "Amt";
            dgvReport.Columns[4].Width = 80;

            dgvReport.Columns[5].Name = "Total Discount";
            dgvReport.Columns[5].Width = 80;

            dgvReport.Columns[6].Name = "Balance";
            dgvReport.Columns[6].Width = 80;

            dgvReport.Columns["Card No"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Total Discount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        private void formatGeneralReport(DataSet ds)
        {
            
            // With no result table the grid stays empty and no total row is added.
            if(ds.Tables.Count > 0)
            {
                Double AmtDisc = 0;
                Double TotDisc = 0;
                Double Bal = 0;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgvReport.Rows.Add();
                    dgvReport.Rows[i].Cells["Date"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["Date"].ToString()).ToString("dd-MM-yyyy");
                    dgvReport.Rows[i].Cells["Rcpt.No"].Value = ds.Tables[0].Rows[i]["Rcpt.No"].ToString();
                    dgvReport.Rows[i].Cells["Card No"].Value = ds.Tables[0].Rows[i]["Card No"].ToString();
                    dgvReport.Rows[i].Cells["Party Name"].Value = ds.Tables[0].Rows[i]["Party Name"].ToString();

                    AmtDisc = General.Val(ds.Tables[0].Rows[i]["Amt"].ToString());
                    TotDisc = General.Val(ds.Tables[0].Rows[i]["Total Discount"].ToString());
                    dgvReport.Rows[i].Cells["Amt"].Value = AmtDisc.ToString(General.GetNumericFormat());
                    dgvReport.Rows[i].Cells["Total Discount"].Value = TotDisc.ToString(General.GetNumericFormat());
                    // Balance runs across rows; for example Amt 100 with discount 10, then Amt 50
                    // with discount 5, shows 90 and then 135.
                    Bal += AmtDisc - TotDisc;

                    dgvReport.Rows[i].Cells["Balance"].Value = Bal.ToString(General.GetNumericFormat());
                }
                
                // Two rows are added, a blank spacer and then the total row, which is the last row
                // and is addressed through Count - 1.
                dgvReport.Rows.Add(2);
                int rowIndex = dgvReport.Rows.Count - 1;
                dgvReport.Rows[rowIndex].Cells["Date"].Value = "N E T  T O T A L";
                // The totals sum the grid's own columns with a fixed two-decimal format, while the
                // balance total reuses the final running value.
                dgvReport.Rows[rowIndex].Cells["Amt"].Value = dgvReport.CalculateColumnSum("Amt").ToString("0.00");
                dgvReport.Rows[rowIndex].Cells["Total Discount"].Value = dgvReport.CalculateColumnSum("Total Discount").ToString("0.00");
                dgvReport.Rows[rowIndex].Cells["Balance"].Value = Bal.ToString(General.GetNumericFormat());

            }
        }
        
        private void frmPrivilageCardReport_Load(object sender, EventArgs e)
        {
            InitializeReportView();
            // These codes identify the report, form and grid to the base classes and are set
            // before the first generateReport call.
            ReportCode = "127353";
            FormCode = "127354";
            dgvReport.ControlCode = "RPTPRIVILAGECARD";
            dgvReport.GridViewCode = "124153";
            generateReport();
            if (CardNo != "")
                lblReportTitle.Text = "Privilage Card Report for - " + CardNo;
            else
                lblReportTitle.Text = "Privilage Card Report";

        }
        private void frmPrivilageCardReport_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so the last row here is the net total row added by
            // formatGeneralReport.
            dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
            dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the Load and Shown handlers in that order of use; the constructor adds the button
        /// handlers after this runs.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            lblReportTitle.Location = new System.Drawing.Point(7, 20);
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(761, 516);
            Name = "frmPrivilageCardReport";
            Text = "Privilage Card Report";
            Load += frmPrivilageCardReport_Load;
            Shown += frmPrivilageCardReport_Shown;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
