namespace JalroNia.General
{
    partial class frmFinancialYearSelector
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.dgvFinancialYears = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnSelect = new ZenbeVia.Windows.Forms.Button();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // dgvFinancialYears
            // 
            this.dgvFinancialYears.AllowUserToAddRows = false;
            this.dgvFinancialYears.ReadOnly = true;
            this.dgvFinancialYears.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFinancialYears.Location = new System.Drawing.Point(12, 12);
            this.dgvFinancialYears.Name = "dgvFinancialYears";
            this.dgvFinancialYears.Size = new System.Drawing.Size(436, 230);
            this.dgvFinancialYears.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFinancialYears_CellDoubleClick);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(238, 255);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(100, 30);
            this.btnSelect.Text = "&Select";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(348, 255);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmFinancialYearSelector
            // 
            this.AcceptButton = this.btnSelect;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(460, 300);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.dgvFinancialYears);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFinancialYearSelector";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Financial Year";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.DataGridView dgvFinancialYears;
        private ZenbeVia.Windows.Forms.Button btnSelect;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
