namespace JalroNia.Inventory.Masters
{
    partial class frmProductCategory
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
            this.lblProductCategoryCode = new ZenbeVia.Windows.Forms.Label();
            this.txtProductCategoryCode = new ZenbeVia.Windows.Forms.TextBox();
            this.lblProductCategoryName = new ZenbeVia.Windows.Forms.Label();
            this.txtProductCategoryName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblShortName = new ZenbeVia.Windows.Forms.Label();
            this.txtShortName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.chkIsCommon = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnDelete = new ZenbeVia.Windows.Forms.DeleteButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblProductCategoryCode
            // 
            this.lblProductCategoryCode.AutoSize = true;
            this.lblProductCategoryCode.Location = new System.Drawing.Point(15, 18);
            this.lblProductCategoryCode.Name = "lblProductCategoryCode";
            this.lblProductCategoryCode.Text = "Category Code";
            // 
            // txtProductCategoryCode
            // 
            this.txtProductCategoryCode.Location = new System.Drawing.Point(160, 15);
            this.txtProductCategoryCode.Name = "txtProductCategoryCode";
            this.txtProductCategoryCode.Size = new System.Drawing.Size(240, 24);
            // 
            // lblProductCategoryName
            // 
            this.lblProductCategoryName.AutoSize = true;
            this.lblProductCategoryName.Location = new System.Drawing.Point(15, 50);
            this.lblProductCategoryName.Name = "lblProductCategoryName";
            this.lblProductCategoryName.Text = "Category Name";
            // 
            // txtProductCategoryName
            // 
            this.txtProductCategoryName.Location = new System.Drawing.Point(160, 47);
            this.txtProductCategoryName.Name = "txtProductCategoryName";
            this.txtProductCategoryName.Size = new System.Drawing.Size(240, 24);
            // 
            // lblShortName
            // 
            this.lblShortName.AutoSize = true;
            this.lblShortName.Location = new System.Drawing.Point(15, 82);
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.Text = "Short Name";
            // 
            // txtShortName
            // 
            this.txtShortName.Location = new System.Drawing.Point(160, 79);
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Size = new System.Drawing.Size(240, 24);
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.Location = new System.Drawing.Point(15, 114);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(160, 111);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(240, 24);
            // 
            // chkIsCommon
            // 
            this.chkIsCommon.AutoSize = true;
            this.chkIsCommon.Location = new System.Drawing.Point(160, 143);
            this.chkIsCommon.Name = "chkIsCommon";
            this.chkIsCommon.Size = new System.Drawing.Size(240, 24);
            this.chkIsCommon.Text = "Common to all branches";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(60, 183);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 32);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(160, 183);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(95, 32);
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(260, 183);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmProductCategory
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 228);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkIsCommon);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.txtShortName);
            this.Controls.Add(this.lblShortName);
            this.Controls.Add(this.txtProductCategoryName);
            this.Controls.Add(this.lblProductCategoryName);
            this.Controls.Add(this.txtProductCategoryCode);
            this.Controls.Add(this.lblProductCategoryCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProductCategory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Product Category";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmProductCategory_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblProductCategoryCode;
        private ZenbeVia.Windows.Forms.TextBox txtProductCategoryCode;
        private ZenbeVia.Windows.Forms.Label lblProductCategoryName;
        private ZenbeVia.Windows.Forms.TextBox txtProductCategoryName;
        private ZenbeVia.Windows.Forms.Label lblShortName;
        private ZenbeVia.Windows.Forms.TextBox txtShortName;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.CheckBox chkIsCommon;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.DeleteButton btnDelete;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
