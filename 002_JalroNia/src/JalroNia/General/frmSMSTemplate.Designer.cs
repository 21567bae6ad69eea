namespace JalroNia.General
{
    partial class frmSMSTemplate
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
            this.dgvTemplates = new ZenbeVia.Windows.Forms.DataGridView();
            this.lblTemplateName = new ZenbeVia.Windows.Forms.Label();
            this.txtTemplateName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblTemplateMessage = new ZenbeVia.Windows.Forms.Label();
            this.txtTemplateMessage = new ZenbeVia.Windows.Forms.TextBox();
            this.lblPlaceholders = new ZenbeVia.Windows.Forms.Label();
            this.lstPlaceholders = new System.Windows.Forms.ListBox();
            this.btnNew = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // dgvTemplates
            // 
            this.dgvTemplates.AllowUserToAddRows = false;
            this.dgvTemplates.ReadOnly = true;
            this.dgvTemplates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTemplates.Location = new System.Drawing.Point(12, 12);
            this.dgvTemplates.Name = "dgvTemplates";
            this.dgvTemplates.Size = new System.Drawing.Size(300, 380);
            this.dgvTemplates.SelectionChanged += new System.EventHandler(this.dgvTemplates_SelectionChanged);
            // 
            // lblTemplateName
            // 
            this.lblTemplateName.AutoSize = true;
            this.lblTemplateName.Location = new System.Drawing.Point(325, 15);
            this.lblTemplateName.Name = "lblTemplateName";
            this.lblTemplateName.Text = "Template Name";
            // 
            // txtTemplateName
            // 
            this.txtTemplateName.Location = new System.Drawing.Point(430, 12);
            this.txtTemplateName.Name = "txtTemplateName";
            this.txtTemplateName.Size = new System.Drawing.Size(300, 24);
            // 
            // lblTemplateMessage
            // 
            this.lblTemplateMessage.AutoSize = true;
            this.lblTemplateMessage.Location = new System.Drawing.Point(325, 47);
            this.lblTemplateMessage.Name = "lblTemplateMessage";
            this.lblTemplateMessage.Text = "Message";
            // 
            // txtTemplateMessage
            // 
            this.txtTemplateMessage.Location = new System.Drawing.Point(430, 44);
            this.txtTemplateMessage.Name = "txtTemplateMessage";
            this.txtTemplateMessage.Size = new System.Drawing.Size(300, 170);
            this.txtTemplateMessage.Multiline = true;
            this.txtTemplateMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // lblPlaceholders
            // 
            this.lblPlaceholders.AutoSize = true;
            this.lblPlaceholders.Location = new System.Drawing.Point(325, 222);
            this.lblPlaceholders.Name = "lblPlaceholders";
            this.lblPlaceholders.Text = "Fields (double-click to insert)";
            // 
            // lstPlaceholders
            // 
            this.lstPlaceholders.Location = new System.Drawing.Point(430, 244);
            this.lstPlaceholders.Name = "lstPlaceholders";
            this.lstPlaceholders.Size = new System.Drawing.Size(300, 148);
            this.lstPlaceholders.DoubleClick += new System.EventHandler(this.lstPlaceholders_DoubleClick);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(430, 404);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(95, 32);
            this.btnNew.Text = "&New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(530, 404);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 32);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(630, 404);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSMSTemplate
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(745, 450);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.lstPlaceholders);
            this.Controls.Add(this.lblPlaceholders);
            this.Controls.Add(this.txtTemplateMessage);
            this.Controls.Add(this.lblTemplateMessage);
            this.Controls.Add(this.txtTemplateName);
            this.Controls.Add(this.lblTemplateName);
            this.Controls.Add(this.dgvTemplates);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSMSTemplate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMS Template";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.DataGridView dgvTemplates;
        private ZenbeVia.Windows.Forms.Label lblTemplateName;
        private ZenbeVia.Windows.Forms.TextBox txtTemplateName;
        private ZenbeVia.Windows.Forms.Label lblTemplateMessage;
        private ZenbeVia.Windows.Forms.TextBox txtTemplateMessage;
        private ZenbeVia.Windows.Forms.Label lblPlaceholders;
        private System.Windows.Forms.ListBox lstPlaceholders;
        private ZenbeVia.Windows.Forms.ClearButton btnNew;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
