namespace JalroNia.Accounts.GridviewReports
{
    partial class frmClosingStockDetails
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle alternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvReport = new ZenbeVia.Windows.Forms.DataGridView();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvReport
            // 
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvReport.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.ControlCode = null;
            this.dgvReport.CustomeErrorText = "";
            this.dgvReport.FirstVisibleWritableColumnIndex = 0;
            this.dgvReport.GridViewCode = null;
            this.dgvReport.LastKey = System.Windows.Forms.Keys.None;
            this.dgvReport.Location = new System.Drawing.Point(2, 4);
            this.dgvReport.MoveToNextOnEnterKey = true;
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.RequiredColumnIndex = 0;
            this.dgvReport.ShowAutoSummary = false;
            this.dgvReport.ShowSummaryRow = false;
            this.dgvReport.Size = new System.Drawing.Size(280, 299);
            this.dgvReport.TabIndex = 0;
            this.dgvReport.UserNavigation = false;
            // 
            // label1
            // 
            this.label1.ControlCode = null;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.label1.Location = new System.Drawing.Point(2, 308);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(280, 40);
            this.label1.TabIndex = 1;
            this.label1.Text = "Closing stock is valued using the selected valuation method.";
            // 
            // frmClosingStockDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(287, 357);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvReport);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClosingStockDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Closing Stock Details";
            this.Shown += new System.EventHandler(this.frmClosingStockDetails_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.ResumeLayout(false);
        }

        private ZenbeVia.Windows.Forms.DataGridView dgvReport;
        private ZenbeVia.Windows.Forms.Label label1;
    }
}
