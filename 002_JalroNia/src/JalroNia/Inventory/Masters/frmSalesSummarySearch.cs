/*
 * Lists sales summaries for a date range in the grid inherited from ReportForm2. The constructor
 * loads the last ten days up to today and sets the grid code, title, width and summary columns for
 * Grand Total, Paid and Balance. The Show button reloads the grid for the From and To picker
 * dates. Both paths pass the first table returned by SelectSalesSummaryForSearch to SetDataTable.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using ZenbeVia;
using ZenleTo;

namespace JalroNia.Inventory.Masters
{
    public class frmSalesSummarySearch : ZenbeVia.Windows.Forms.ReportForm2
    {
        private IContainer components = null;

        private ZenbeVia.Windows.Forms.Button btnShow;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        private ZenbeVia.Windows.Forms.Label label3;

        public frmSalesSummarySearch()
        {
            InitializeComponent();
            try
            {

                IxdeNex.Transaction.InventoryTransactionMaster objInventoryTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                DataSet ds;
                // DateTime.Today is already midnight, so the range runs from midnight ten days
                // back to midnight today.
                ds = objInventoryTransactionMaster.SelectSalesSummaryForSearch(DateTime.Today.Date.AddDays(-10), DateTime.Today.Date);

                dgvReport.GridViewCode = "FrmSalesSummarySearch";
                lblReportTitle.Text = "Sales Summary Search";
                this.Width = 850; ShowSummaryRow = true; AddSummaryCols("Grand Total"); AddSummaryCols("Paid"); AddSummaryCols("Balance");
                SetDataTable(ds.Tables[0]);
            }
            catch (Exception e)
            {
            }

        }

        private void button1_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            // Date drops the pickers' time of day, so both bounds reach the query as midnight
            // values.
            ds = new IxdeNex.Transaction.InventoryTransactionMaster().SelectSalesSummaryForSearch(dtpFrom.Value.Date, dtpTo.Value.Date);
            SetDataTable(ds.Tables[0]);
        }

        private void frmSalesSummarySearch_Resize(object sender, EventArgs e)
        {

        }

        private void dtpTo_ValueChanged(object sender, EventArgs e)
        {
        }

        private void dtpFrom_ValueChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Each SetChildIndex with index 0 moves that control to the front of pnlOptions, so
        /// lblReportTitle, moved last, ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            btnShow = new ZenbeVia.Windows.Forms.Button();
            dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            label3 = new ZenbeVia.Windows.Forms.Label();
            pnlOptions.SuspendLayout();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)dtMaster).BeginInit();
            SuspendLayout();
            // 
            // pnlOptions
            // 
            this.pnlOptions.Controls.Add(this.btnShow);
            this.pnlOptions.Controls.Add(this.dtpTo);
            this.pnlOptions.Controls.Add(this.dtpFrom);
            this.pnlOptions.Controls.Add(this.label3);
            this.pnlOptions.Location = new System.Drawing.Point(1, 38);
            this.pnlOptions.Size = new System.Drawing.Size(1022, 24);
            this.pnlOptions.Controls.SetChildIndex(this.label3, 0);
            this.pnlOptions.Controls.SetChildIndex(this.dtpFrom, 0);
            this.pnlOptions.Controls.SetChildIndex(this.dtpTo, 0);
            this.pnlOptions.Controls.SetChildIndex(this.btnShow, 0);
            this.pnlOptions.Controls.SetChildIndex(this.lblReportTitle, 0);
            // 
            // btnShow
            // 
            btnShow.ButtonValue = null;
            btnShow.ControlCode = null;
            btnShow.ImageAlign = ContentAlignment.MiddleLeft;
            btnShow.Location = new Point(735, -1);
            btnShow.Name = "btnShow";
            btnShow.Size = new System.Drawing.Size(59, 25);
            btnShow.TabIndex = 14;
            btnShow.Text = "Show";
            btnShow.UseVisualStyleBackColor = true;
            btnShow.Click += new EventHandler(button1_Click);
            // 
            // dtpTo
            // 
            dtpTo.AutoFoucsToNextControl = true;
            dtpTo.ControlCode = null;
            dtpTo.Format = DateTimePickerFormat.Custom;
            dtpTo.Location = new Point(622, 0);
            dtpTo.Name = "dtpTo";
            dtpTo.Size = new System.Drawing.Size(107, 21);
            dtpTo.TabIndex = 13;
            dtpTo.ValueChanged += new EventHandler(dtpTo_ValueChanged);
            // 
            // dtpFrom
            // 
            dtpFrom.AutoFoucsToNextControl = true;
            dtpFrom.ControlCode = null;
            dtpFrom.Format = DateTimePickerFormat.Custom;
            dtpFrom.Location = new Point(504, 0);
            dtpFrom.Name = "dtpFrom";
            dtpFrom.Size = new System.Drawing.Size(112, 21);
            dtpFrom.TabIndex = 12;
            dtpFrom.ValueChanged += new EventHandler(dtpFrom_ValueChanged);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ControlCode = null;
            label3.Location = new Point(465, 3);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(33, 15);
            label3.TabIndex = 11;
            label3.Text = "Date";
            // 
            // frmSalesSummarySearch
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1021, 434);
            Name = "frmSalesSummarySearch";
            Text = "Sales Summary Search";
            Resize += new EventHandler(frmSalesSummarySearch_Resize);
            pnlOptions.ResumeLayout(false);
            pnlOptions.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)dtMaster).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
