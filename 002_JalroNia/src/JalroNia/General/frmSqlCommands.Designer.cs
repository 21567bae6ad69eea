namespace JalroNia.General
{
    partial class frmSqlCommands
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
            this.txtCommand = new ZenbeVia.Windows.Forms.TextBox();
            this.btnRunQuery = new ZenbeVia.Windows.Forms.Button();
            this.btnExecute = new ZenbeVia.Windows.Forms.Button();
            this.lblStatus = new ZenbeVia.Windows.Forms.Label();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.dgvResult = new ZenbeVia.Windows.Forms.DataGridView();
            this.SuspendLayout();
            // 
            // txtCommand
            // 
            this.txtCommand.Location = new System.Drawing.Point(12, 12);
            this.txtCommand.Name = "txtCommand";
            this.txtCommand.Size = new System.Drawing.Size(776, 150);
            this.txtCommand.Multiline = true;
            this.txtCommand.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCommand.WordWrap = false;
            this.txtCommand.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // btnRunQuery
            // 
            this.btnRunQuery.Location = new System.Drawing.Point(12, 170);
            this.btnRunQuery.Name = "btnRunQuery";
            this.btnRunQuery.Size = new System.Drawing.Size(110, 30);
            this.btnRunQuery.Text = "Run &Query";
            this.btnRunQuery.Click += new System.EventHandler(this.btnRunQuery_Click);
            // 
            // btnExecute
            // 
            this.btnExecute.Location = new System.Drawing.Point(128, 170);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(110, 30);
            this.btnExecute.Text = "&Execute";
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(250, 177);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Text = "";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(688, 170);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.Text = "&Close";
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.ReadOnly = true;
            this.dgvResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResult.Location = new System.Drawing.Point(12, 208);
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.Size = new System.Drawing.Size(776, 300);
            this.dgvResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // frmSqlCommands
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(800, 520);
            this.Controls.Add(this.dgvResult);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnExecute);
            this.Controls.Add(this.btnRunQuery);
            this.Controls.Add(this.txtCommand);
            this.Name = "frmSqlCommands";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SQL Commands";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.TextBox txtCommand;
        private ZenbeVia.Windows.Forms.Button btnRunQuery;
        private ZenbeVia.Windows.Forms.Button btnExecute;
        private ZenbeVia.Windows.Forms.Label lblStatus;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.DataGridView dgvResult;
    }
}
