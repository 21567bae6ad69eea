/*
 * Displays, in a grid, the transactions returned by
 * InventoryTransactionMaster.SelectPaymentAdjustedTransactions for one transaction, branch and
 * ledger. A label shows a prefix followed by the first cell of the result's second table. The
 * parameterless constructor only builds the controls.
 */
namespace JalroNia.Inventory.Reports.DevExpressReports {
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    public class frmPaymentAdjustedTransactions : System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.DataGridView dgvReport;
        private System.Windows.Forms.Label lblStatus;
        
        public frmPaymentAdjustedTransactions() {
            
    JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.OuLIvVy7c();
            this.components = null;
            InitializeComponent();
        }
        
        /// <summary>
        /// Any exception is swallowed. For example, if Tables[1] has no rows, the grid stays bound
        /// to Tables[0] and lblStatus keeps its designer text.
        /// </summary>
        public frmPaymentAdjustedTransactions(long InvTransactionMasterID, long BranchID, long LedgerID) {
            
    JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.OuLIvVy7c();
            this.components = null;
            InitializeComponent();
            System.Data.DataSet _dsAll = new DataSet();
            try {
                // The result must hold at least two tables, with a row in the second.
                _dsAll = new IxdeNex.Transaction.InventoryTransactionMaster().SelectPaymentAdjustedTransactions(InvTransactionMasterID, BranchID, LedgerID);
                this.dgvReport.DataSource = _dsAll.Tables[0];
                this.lblStatus.Text = 
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 916632612) + _dsAll.Tables[1].Rows[0][0].ToString();
            } catch (System.Exception) {
            }
        }
        
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPaymentAdjustedTransactions));
            this.dgvReport = new ZenbeVia.Windows.Forms.DataGridView();
            this.lblStatus = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvReport
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvReport.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.ControlCode = null;
            this.dgvReport.CustomeErrorText = "";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font(
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558627012), 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.FormatProvider = ((System.IFormatProvider)(resources.GetObject(
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118442015))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReport.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvReport.FirstVisibleWritableColumnIndex = 0;
            this.dgvReport.GridViewCode = 
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799 ^ -723279904 ^ -1193291033);
            this.dgvReport.LastKey = System.Windows.Forms.Keys.None;
            this.dgvReport.Location = new System.Drawing.Point(2, 30);
            this.dgvReport.MoveToNextOnEnterKey = true;
            this.dgvReport.Name = 
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580761249);
            this.dgvReport.RequiredColumnIndex = 0;
            this.dgvReport.ShowAutoSummary = false;
            this.dgvReport.ShowSummaryRow = false;
            this.dgvReport.Size = new System.Drawing.Size(552, 205);
            this.dgvReport.TabIndex = 1;
            this.dgvReport.UserNavigation = false;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font(
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510456188), 10F);
            this.lblStatus.ForeColor = System.Drawing.Color.Blue;
            this.lblStatus.Location = new System.Drawing.Point(182, 9);
            this.lblStatus.Name = 
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747845805);
            this.lblStatus.Size = new System.Drawing.Size(33, 17);
            this.lblStatus.TabIndex = 2;
            this.lblStatus.Text = 
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(170055332 - -1946696551 ^ 2116129367);
            // 
            // frmPaymentAdjustedTransactions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 237);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.dgvReport);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = 
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1562257566);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = 
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1906668682 + -561083772 ^ 1345945510);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
