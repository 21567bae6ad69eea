/*
 * Shows a daily cash balance table for a chosen date range on the grid inherited from the base
 * report form. The Show button calls LoadReport, which fetches a data set for the From and To
 * dates and binds its first table. It then formats the five money columns and writes their totals
 * into a bold row at the bottom. Last, it applies the saved grid layout for the grid code set in
 * the constructor.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Reports;

namespace GarteFen.Report
{
    public class frmDailyCashBalanceReport : ZenbeVia.Windows.Forms.ReportForm
    {
        #region Constructor
        /// <summary>
        /// Only the To date is set to today here; the From picker keeps its starting value. The
        /// grid code must be set before LoadReport calls LoadGridViewDesignSettings.
        /// </summary>
        public frmDailyCashBalanceReport()
        {
            this.components = null;
            InitializeComponent();

            dtpTo.Value = System.DateTime.Today.Date;

            this.Text = "Daily Cash Balance Report";
            dgvReport.GridViewCode = "DAILY_CASH_BALANCE_REPORT";
            btnRefresh.Click += BtnRefresh_Click;
        }
        #endregion

        #region Components

        #region BtnRefresh_Click
        private void BtnRefresh_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #region LoadReport
        /// <summary>
        /// Both dates are passed with their time part removed, so the range covers whole days.
        /// Order matters: the grid columns exist only after DataSource is set, so alignment, format
        /// and totals come after binding, and the layout settings load last.
        /// </summary>
        private void LoadReport()
        {
            try
            {
                System.Data.DataSet dsReport = new System.Data.DataSet();
                dsReport = new HotelReports().SelectDailyCashBalanceReport(dtpFrom.Value.Date, dtpTo.Value.Date);
                DataTable dtReport = new DataTable();
                dtReport = dsReport.Tables[0];
                // Appends an empty row to the table before binding, so the grid's last row is a
                // spare row that receives the column totals below instead of a data row being
                // overwritten.
                dtReport.Rows.Add(dtReport.NewRow());
                this.dgvReport.DataSource = dsReport.Tables[0];

                // ToShortDateString uses the current culture's short date, which can differ from
                // the pickers' dd-MM-yyyy display.
                this.lblReportTitle.Text = "Daily Cash Balance Report From " + dtpFrom.Value.ToShortDateString() + " To " + dtpTo.Value.ToShortDateString();

                // Each named column must be in the returned table; a missing name yields a null
                // column, and the exception ends the method at the catch below.
                this.dgvReport.Columns["Opening Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["Collection"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["Total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["Payment"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["Closing Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                this.dgvReport.Columns["Opening Balance"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                this.dgvReport.Columns["Collection"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                this.dgvReport.Columns["Total"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                this.dgvReport.Columns["Payment"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                this.dgvReport.Columns["Closing Balance"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;

                // Each total comes from the grid's CalculateColumnSum for that column and goes
                // into the last row, which is then made bold.
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Opening Balance"].Value = dgvReport.CalculateColumnSum("Opening Balance");
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Collection"].Value = dgvReport.CalculateColumnSum("Collection");
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Total"].Value = dgvReport.CalculateColumnSum("Total");
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Payment"].Value = dgvReport.CalculateColumnSum("Payment");
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Closing Balance"].Value = dgvReport.CalculateColumnSum("Closing Balance");

                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);

                dgvReport.LoadGridViewDesignSettings();
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        #region BtnShow_Click
        /// <summary>
        /// LoadReport is private and is called only from here, so nothing loads until Show is
        /// clicked.
        /// </summary>
        private void BtnShow_Click(object sender, EventArgs e)
        {
            LoadReport();
        }
        #endregion

        #endregion

        #region Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Upper bound of the date range; set to today in the constructor.
        /// </summary>
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.Button btnShow;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label4;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is set to null in the constructor and is not assigned in
            // InitializeComponent, so only base.Dispose does work here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// groupBox1 is not declared in this class, so it comes from the base report form, and its
        /// layout is suspended and resumed along with the form's. Each SetChildIndex to 0 brings
        /// that control to the front, so the last one moved ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnShow = new ZenbeVia.Windows.Forms.Button();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.CustomFormat = "dd-MM-yyyy";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(707, 8);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(115, 22);
            this.dtpTo.TabIndex = 14;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Location = new System.Drawing.Point(825, 8);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(87, 24);
            this.btnShow.TabIndex = 15;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.BtnShow_Click);
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = "dd-MM-yyyy";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(570, 8);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(115, 22);
            this.dtpFrom.TabIndex = 16;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(528, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 15);
            this.label3.TabIndex = 17;
            this.label3.Text = "From";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(689, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 15);
            this.label4.TabIndex = 18;
            this.label4.Text = "-";
            // 
            // frmDailyCashBalanceReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 434);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.dtpTo);
            this.Name = "frmDailyCashBalanceReport";
            this.Text = "frmDailyCashBalanceReport";
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.dtpTo, 0);
            this.Controls.SetChildIndex(this.btnShow, 0);
            this.Controls.SetChildIndex(this.dtpFrom, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
