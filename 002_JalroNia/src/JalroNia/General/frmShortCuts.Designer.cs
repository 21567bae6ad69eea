namespace JalroNia.General
{
    partial class frmShortCuts
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.DataGridView dgvShortCuts;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvShortCuts = new ZenbeVia.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShortCuts)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvShortCuts
            // 
            this.dgvShortCuts.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvShortCuts.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvShortCuts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShortCuts.ControlCode = null;
            this.dgvShortCuts.CustomeErrorText = "";
            this.dgvShortCuts.FirstVisibleWritableColumnIndex = 0;
            this.dgvShortCuts.GridViewCode = null;
            this.dgvShortCuts.LastKey = System.Windows.Forms.Keys.None;
            this.dgvShortCuts.Location = new System.Drawing.Point(1, 3);
            this.dgvShortCuts.MoveToNextOnEnterKey = true;
            this.dgvShortCuts.Name = "dgvShortCuts";
            this.dgvShortCuts.ReadOnly = true;
            this.dgvShortCuts.RequiredColumnIndex = 0;
            this.dgvShortCuts.ShowAutoSummary = false;
            this.dgvShortCuts.ShowSummaryRow = false;
            this.dgvShortCuts.Size = new System.Drawing.Size(668, 515);
            this.dgvShortCuts.TabIndex = 0;
            this.dgvShortCuts.UserNavigation = false;
            // 
            // frmShortCuts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(671, 520);
            this.Controls.Add(this.dgvShortCuts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmShortCuts";
            this.Text = "Shortcuts";
            this.Load += new System.EventHandler(this.frmShortCuts_Load);
            this.Shown += new System.EventHandler(this.frmShortCuts_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvShortCuts)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
