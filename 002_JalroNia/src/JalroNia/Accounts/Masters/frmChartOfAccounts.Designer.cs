namespace JalroNia.Accounts.Masters
{
    partial class frmChartOfAccounts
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
            this.chkShowBalances = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnRefresh = new ZenbeVia.Windows.Forms.Button();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.dgvAccounts = new ZenbeVia.Windows.Forms.DataGridView();
            this.SuspendLayout();
            // 
            // chkShowBalances
            // 
            this.chkShowBalances.AutoSize = true;
            this.chkShowBalances.Location = new System.Drawing.Point(12, 14);
            this.chkShowBalances.Name = "chkShowBalances";
            this.chkShowBalances.Text = "Show balances";
            this.chkShowBalances.CheckedChanged += new System.EventHandler(this.chkShowBalances_CheckedChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(580, 8);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(100, 30);
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(688, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvAccounts
            // 
            this.dgvAccounts.AllowUserToAddRows = false;
            this.dgvAccounts.ReadOnly = true;
            this.dgvAccounts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAccounts.Location = new System.Drawing.Point(12, 46);
            this.dgvAccounts.Name = "dgvAccounts";
            this.dgvAccounts.Size = new System.Drawing.Size(776, 462);
            this.dgvAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // frmChartOfAccounts
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(800, 520);
            this.Controls.Add(this.dgvAccounts);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.chkShowBalances);
            this.Name = "frmChartOfAccounts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chart of Accounts";
            this.Load += new System.EventHandler(this.frmChartOfAccounts_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.CheckBox chkShowBalances;
        private ZenbeVia.Windows.Forms.Button btnRefresh;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.DataGridView dgvAccounts;
    }
}
