/*
 * Lists goods deliveries for the current branch that have no invoice between two picked dates, and
 * opens the matching transaction when a row is double-clicked. The constructor sets the start date
 * to the financial period start and loads the grid at once. The Show button reloads it with the
 * picked dates. ShowReport gets its rows from getReport, which passes the branch and both dates to
 * a stored procedure, then appends one blank row and fills it as a bold total line.
 * InvokeTransaction reads the hidden MASTERID and FINANCIALYEARID columns of the current row, so
 * the result set must keep both columns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;

using JalroNia;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmNonInvoicedGoodsDelivery : ReportForm2
    {
        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        private ZenbeVia.Windows.Forms.Button btnShow;

        public frmNonInvoicedGoodsDelivery()
        {
            components = null;

            InitializeComponent();
            dtpDateFrom.Value = ZenbeVia.General.FINANCIALPERIODFROM;
            dgvReport.CellDoubleClick += dgvReport_CellDoubleClick;
            ShowReport();
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }

        private void InvokeTransaction()
        {
            try
            {
                long masterID = 0, FinYearID = 0; string No = "";
                // Reads the formatted cell text of the current row; a missing column or a MASTERID
                // that is not numeric throws, and the empty catch ends the double-click silently.
                masterID = Convert.ToInt64(dgvReport.CurrentRow.Cells["MASTERID"].FormattedValue.ToString());
                var strAR = No.Split(' ');
                var vType = dgvReport.CurrentRow.Cells["Vch Type"].FormattedValue.ToString();
                var vForm = dgvReport.CurrentRow.Cells["VoucherForm"].FormattedValue.ToString();
                var VVoucherPrefix = dgvReport.CurrentRow.Cells["Vch Prefix"].FormattedValue.ToString();
                var vchNo = dgvReport.CurrentRow.Cells["Vch No"].FormattedValue.ToString();
                // Prefixing "0" lets an empty cell parse as 0: "" becomes "0", while "7" becomes
                // "07" and still parses as 7.
                FinYearID = Convert.ToInt64("0" + dgvReport.CurrentRow.Cells["FINANCIALYEARID"].FormattedValue.ToString());
                
                // A form opens only when the voucher number evaluates above zero; otherwise the
                // double-click has no effect.
                if(ZenbeVia.General.Val(vchNo)>0)
                {
                    JalroNia.General.Classes.TransactionInvoker objInvoker = new JalroNia.General.Classes.TransactionInvoker();
                    objInvoker.VoucherForm = vForm;
                    objInvoker.VoucherPrefix = VVoucherPrefix;
                    objInvoker.VoucherType = vType;
                    objInvoker.FinancialYearID = FinYearID;
                objInvoker.TransactionMasterID = masterID;
                    // The voucher number is converted again as a whole number, so text that Val
                    // accepts but Convert.ToInt64 rejects ends in the catch.
                    objInvoker.VoucherNumber = Convert.ToInt64(vchNo);
                    objInvoker.ShowTransactionForm();
                
                }
                
            }
            catch (Exception)
            { 
                
            }

        }


        DataSet getReport()
        {
            DataSet ds = new DataSet();
            // Each parameter name is paired with its value row by row; only the date parts of the
            // pickers are sent, so the time of day never narrows the range.
            object[,] parameters ={
                {"BRANCHID",ZenbeVia.General.BRANCHID},
                {"FROMDATE",dtpDateFrom.Value.Date},
                {"TODATE",dtpTo.Value.Date}
            };
            ds = DB.ExecuteQuery_SP("POS_SelectNonInvoicedGoodsDelivery", parameters);
            return ds;
        }

        private void ShowReport()
        {
            dgvReport.GridViewCode = "PI0042";
            this.ShowSummaryRow = true;
            this.dgvReport.RequiredColumnIndex = 1;


            DataSet ds =new DataSet();
            DateTime dtFrom = dtpDateFrom.Value.Date;
            DateTime dtTo = dtpTo.Value.Date;
            DataTable dt = new DataTable();
            lblReportTitle.Text = "";
            dgvReport.DataSource = dt;
            ds = getReport();
            dt = ds.Tables[0];
            lblReportTitle.Text = "From : " + dtFrom.Date.ToShortDateString() + "  To : " + dtTo.Date.ToShortDateString();
            // Appends one blank row that becomes the last grid row and holds the total, so the
            // count below is at least one even when no deliveries match.
            dt.Rows.Add(dt.NewRow());
            if (dt.Rows.Count > 0)
            {
                this.ISFirsttime = true;
                SetDataTable(dt);
                this.dgvReport.Columns["AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["MASTERID"].Visible = false;
                dgvReport.Columns["FINANCIALYEARID"].Visible = false;
                // The label goes in the Vch Prefix cell of that last row, next to the amount it
                // totals.
                this.dgvReport.Rows[dgvReport.Rows.Count-1].Cells["Vch Prefix"].Value = "Total :";
                // Writes the AMOUNT column sum into the total row as currency text; for example, a
                // sum of 1500 shows in the local currency format.
                this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["AMOUNT"].Value = dgvReport.CalculateColumnSum("AMOUNT").ToString("c");
                this.dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                AddSummaryCols("AMOUNT");
            
            }
            dgvReport.LoadGridViewDesignSettings();
            SetupSearchBox();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowReport();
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
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnShow = new ZenbeVia.Windows.Forms.Button();
            this.pnlOptions.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlOptions
            // 
            this.pnlOptions.Location = new System.Drawing.Point(1, 43);
            this.pnlOptions.Size = new System.Drawing.Size(864, 24);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(321, 1);
            this.groupBox1.Size = new System.Drawing.Size(289, 43);
            // 
            // rdExactMatch
            // 
            this.rdExactMatch.Location = new System.Drawing.Point(182, 16);
            // 
            // rdContains
            // 
            this.rdContains.Location = new System.Drawing.Point(96, 16);
            // 
            // rdStartsWith
            // 
            this.rdStartsWith.Location = new System.Drawing.Point(6, 16);
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.dtpDateFrom);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Location = new System.Drawing.Point(613, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(427, 33);
            this.panel1.TabIndex = 18;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(122, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 15);
            this.label4.TabIndex = 23;
            this.label4.Text = "To";
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(149, 7);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(103, 21);
            this.dtpTo.TabIndex = 22;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.AutoFoucsToNextControl = true;
            this.dtpDateFrom.ControlCode = null;
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateFrom.Location = new System.Drawing.Point(11, 7);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(103, 21);
            this.dtpDateFrom.TabIndex = 21;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Location = new System.Drawing.Point(258, 5);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(86, 23);
            this.btnShow.TabIndex = 20;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // frmNonInvoicedGoodsDelivery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1059, 562);
            this.Controls.Add(this.panel1);
            this.Name = "frmNonInvoicedGoodsDelivery";
            this.Text = "Non Invoiced Goods Delivery";
            this.Controls.SetChildIndex(this.pnlOptions, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
