/*
 * Shows a DataSet as a formatted grid report inside a form. The report constructor stores the code
 * and title, then GenerateReport picks a formatter by the upper-cased code. Only "ACCLEDGER" has
 * one: it binds the first table, hides and styles columns, fills summary rows counted back from
 * the end of the grid, and shows the form. Any other code leaves the grid unbound and the form
 * unshown by this code.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalroNia.Accounts.GridviewReports;
using System.Data.SqlClient;
using Dapper;
using DevExpress.XtraReports.UI;
using ZenbeVia.Windows;

namespace JalroNia.Accounts.GridviewReports
{
    public class frmReportView : ZenbeVia.Windows.Forms.ReportForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds only the controls; no report is bound or shown.
        /// </summary>
        public frmReportView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// GenerateReport may call Show before MdiParent is assigned on the next line.
        /// </summary>
        public frmReportView(string ReportCode, DataSet Ds, string ReportTitle, Form mdiParent)
        {
            InitializeComponent();
            this.ReportCode = ReportCode;
            this.lblReportTitle.Text = ReportTitle;
            GenerateReport(Ds);
            MdiParent = mdiParent;
        }

        private void GenerateReport(DataSet ds)
        {
            // Upper-casing makes the match case-insensitive, so "accledger" also selects the
            // ledger layout; unmatched codes do nothing.
            switch (ReportCode.ToUpper())
            {
                case "ACCLEDGER":
                    FormatAccLedgerReport(ds);
                    break;

                default:
                    break;
            }
        }

        private void FormatAccLedgerReport(DataSet ds)
        {
            try
            {
                // Every column named below must exist in this table, or an exception is thrown and
                // reported at the catch.
                dgvReport.DataSource = ds.Tables[0];
                dgvReport.Columns["AccLedgerId"].Visible = false;
                dgvReport.Columns["AccLedgerEntryId"].Visible = false;
                dgvReport.Columns["Vch Type"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Amount"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Vch Type"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["DrCr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["RunningBalance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Amount"].DefaultCellStyle.ForeColor = Color.Red;
                dgvReport.Columns["Date"].Width = 60;
                dgvReport.Columns["Vch Type"].Width = 60;
                dgvReport.Columns["Amount"].Width = 90;
                dgvReport.Columns["Account"].Width = 160;
                // Summary rows are indexed from the end: with 20 rows, row 15 gets the net amount,
                // row 17 the closing amount and row 18 the net balance. DrCr is copied from row
                // 13. Fewer than 7 rows gives a negative index, which throws.
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Narration"].Value = "Net Amount =";
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Amount"].Value = dgvReport.CalculateColumnSum("Amount").ToString(ZenbeVia.General.Currency_Format);
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["RunningBalance"].Value = dgvReport.CalculateColumnSum("RunningBalance").ToString(ZenbeVia.General.Currency_Format);
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["DrCr"].Value = dgvReport.Rows[dgvReport.Rows.Count - 7].Cells["DrCr"].Value;
                dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["RunningBalance"].Value = "Closing Amount =";
                // The closing amount is taken from the first row's Amount cell.
                dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["Amount"].Value = dgvReport.Rows[0].Cells["Amount"].Value;
                dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["Amount"].Value = "Net Balance Amount =";
                dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["DrCr"].Value = dgvReport.Rows[dgvReport.Rows.Count - 7].Cells["DrCr"].Value;
                dgvReport.SetRowBold(dgvReport.Rows.Count - 5);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 3);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 2);
                // Show sits inside the try, so the form appears only if every step above
                // succeeded.
                Show();
            }
            catch (Exception ex)
            {
                // The error text is shown under the form's caption, and the form stays hidden.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void frmReportView_ResizeEnd(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here, and only on explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(874, 389);
            this.Name = "frmReportView";
            this.Text = "Report View";
            this.ResizeEnd += new System.EventHandler(this.frmReportView_ResizeEnd);
            this.ResumeLayout(false);
        }
    }
}
