namespace JalroNia.General
{
    partial class frmDocumentProperties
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
            this.lblVoucherType = new ZenbeVia.Windows.Forms.Label();
            this.lblVoucherTypeValue = new ZenbeVia.Windows.Forms.Label();
            this.lblFormType = new ZenbeVia.Windows.Forms.Label();
            this.lblFormTypeValue = new ZenbeVia.Windows.Forms.Label();
            this.lblVoucherNo = new ZenbeVia.Windows.Forms.Label();
            this.lblVoucherNoValue = new ZenbeVia.Windows.Forms.Label();
            this.lblActionCount = new ZenbeVia.Windows.Forms.Label();
            this.lblActionCountValue = new ZenbeVia.Windows.Forms.Label();
            this.dgvActions = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvActions)).BeginInit();
            this.SuspendLayout();
            // 
            // lblVoucherType
            // 
            this.lblVoucherType.AutoSize = true;
            this.lblVoucherType.Location = new System.Drawing.Point(15, 15);
            this.lblVoucherType.Name = "lblVoucherType";
            this.lblVoucherType.Text = "Voucher Type";
            // 
            // lblVoucherTypeValue
            // 
            this.lblVoucherTypeValue.AutoSize = true;
            this.lblVoucherTypeValue.Location = new System.Drawing.Point(130, 15);
            this.lblVoucherTypeValue.Name = "lblVoucherTypeValue";
            // 
            // lblFormType
            // 
            this.lblFormType.AutoSize = true;
            this.lblFormType.Location = new System.Drawing.Point(15, 40);
            this.lblFormType.Name = "lblFormType";
            this.lblFormType.Text = "Form Type";
            // 
            // lblFormTypeValue
            // 
            this.lblFormTypeValue.AutoSize = true;
            this.lblFormTypeValue.Location = new System.Drawing.Point(130, 40);
            this.lblFormTypeValue.Name = "lblFormTypeValue";
            // 
            // lblVoucherNo
            // 
            this.lblVoucherNo.AutoSize = true;
            this.lblVoucherNo.Location = new System.Drawing.Point(15, 65);
            this.lblVoucherNo.Name = "lblVoucherNo";
            this.lblVoucherNo.Text = "Voucher No";
            // 
            // lblVoucherNoValue
            // 
            this.lblVoucherNoValue.AutoSize = true;
            this.lblVoucherNoValue.Location = new System.Drawing.Point(130, 65);
            this.lblVoucherNoValue.Name = "lblVoucherNoValue";
            // 
            // lblActionCount
            // 
            this.lblActionCount.AutoSize = true;
            this.lblActionCount.Location = new System.Drawing.Point(330, 15);
            this.lblActionCount.Name = "lblActionCount";
            this.lblActionCount.Text = "Actions";
            // 
            // lblActionCountValue
            // 
            this.lblActionCountValue.AutoSize = true;
            this.lblActionCountValue.Location = new System.Drawing.Point(400, 15);
            this.lblActionCountValue.Name = "lblActionCountValue";
            this.lblActionCountValue.Text = "0";
            // 
            // dgvActions
            // 
            this.dgvActions.AllowUserToAddRows = false;
            this.dgvActions.AllowUserToDeleteRows = false;
            this.dgvActions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvActions.Location = new System.Drawing.Point(15, 95);
            this.dgvActions.Name = "dgvActions";
            this.dgvActions.ReadOnly = true;
            this.dgvActions.Size = new System.Drawing.Size(670, 300);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(595, 405);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 30);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmDocumentProperties
            // 
            this.ClientSize = new System.Drawing.Size(700, 445);
            this.Controls.Add(this.lblVoucherType);
            this.Controls.Add(this.lblVoucherTypeValue);
            this.Controls.Add(this.lblFormType);
            this.Controls.Add(this.lblFormTypeValue);
            this.Controls.Add(this.lblVoucherNo);
            this.Controls.Add(this.lblVoucherNoValue);
            this.Controls.Add(this.lblActionCount);
            this.Controls.Add(this.lblActionCountValue);
            this.Controls.Add(this.dgvActions);
            this.Controls.Add(this.btnClose);
            this.KeyPreview = true;
            this.Name = "frmDocumentProperties";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Document Properties";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDocumentProperties_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvActions)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblVoucherType;
        private ZenbeVia.Windows.Forms.Label lblVoucherTypeValue;
        private ZenbeVia.Windows.Forms.Label lblFormType;
        private ZenbeVia.Windows.Forms.Label lblFormTypeValue;
        private ZenbeVia.Windows.Forms.Label lblVoucherNo;
        private ZenbeVia.Windows.Forms.Label lblVoucherNoValue;
        private ZenbeVia.Windows.Forms.Label lblActionCount;
        private ZenbeVia.Windows.Forms.Label lblActionCountValue;
        private ZenbeVia.Windows.Forms.DataGridView dgvActions;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
