namespace JalroNia.Accounts.Transactions
{
    partial class frmStdPrintTemplate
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnRemove = new ZenbeVia.Windows.Forms.Button();
            this.btnSelect = new ZenbeVia.Windows.Forms.Button();
            this.dgvDesign = new ZenbeVia.Windows.Forms.DataGridView();
            this.SI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TemplateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataStoreID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancelPrint = new ZenbeVia.Windows.Forms.Button();
            this.lblMessage = new ZenbeVia.Windows.Forms.Label();
            this.lnkLoadNew = new ZenbeVia.Windows.Forms.LinkLabel();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDesign)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRemove
            // 
            this.btnRemove.ButtonValue = null;
            this.btnRemove.ControlCode = null;
            this.btnRemove.Location = new System.Drawing.Point(219, 3);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(72, 26);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.ButtonValue = null;
            this.btnSelect.ControlCode = null;
            this.btnSelect.Location = new System.Drawing.Point(141, 3);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(72, 26);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Visible = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // dgvDesign
            // 
            this.dgvDesign.AllowUserToAddRows = false;
            this.dgvDesign.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvDesign.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDesign.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDesign.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SI,
            this.TemplateName,
            this.Category,
            this.DataStoreID});
            this.dgvDesign.ControlCode = null;
            this.dgvDesign.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDesign.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDesign.FirstVisibleWritableColumnIndex = 0;
            this.dgvDesign.GridViewCode = null;
            this.dgvDesign.LastKey = System.Windows.Forms.Keys.None;
            this.dgvDesign.Location = new System.Drawing.Point(3, 35);
            this.dgvDesign.MoveToNextOnEnterKey = true;
            this.dgvDesign.Name = "dgvDesign";
            this.dgvDesign.RequiredColumnIndex = 0;
            this.dgvDesign.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDesign.ShowAutoSummary = false;
            this.dgvDesign.ShowSummaryRow = false;
            this.dgvDesign.Size = new System.Drawing.Size(437, 207);
            this.dgvDesign.TabIndex = 0;
            this.dgvDesign.UserNavigation = false;
            this.dgvDesign.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDesign_CellClick);
            this.dgvDesign.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDesign_CellContentClick);
            this.dgvDesign.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDesign_KeyDown);
            // 
            // SI
            // 
            this.SI.HeaderText = "Sl No";
            this.SI.Name = "SlNo";
            this.SI.Width = 30;
            // 
            // TemplateName
            // 
            this.TemplateName.HeaderText = "Template Name";
            this.TemplateName.Name = "TemplateName";
            this.TemplateName.Width = 300;
            // 
            // Category
            // 
            this.Category.HeaderText = "Category";
            this.Category.Name = "Category";
            this.Category.Visible = false;
            // 
            // DataStoreID
            // 
            this.DataStoreID.HeaderText = "DataStoreID";
            this.DataStoreID.Name = "DataStoreID";
            this.DataStoreID.ReadOnly = true;
            this.DataStoreID.Visible = false;
            // 
            // btnCancelPrint
            // 
            this.btnCancelPrint.ButtonValue = null;
            this.btnCancelPrint.ControlCode = null;
            this.btnCancelPrint.Location = new System.Drawing.Point(12, 3);
            this.btnCancelPrint.Name = "btnCancelPrint";
            this.btnCancelPrint.Size = new System.Drawing.Size(90, 26);
            this.btnCancelPrint.TabIndex = 3;
            this.btnCancelPrint.Text = "Cancel Print";
            this.btnCancelPrint.UseVisualStyleBackColor = true;
            this.btnCancelPrint.Click += new System.EventHandler(this.btnCancelPrint_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.ControlCode = null;
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(6, 249);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(313, 17);
            this.lblMessage.TabIndex = 4;
            this.lblMessage.Text = "Select a template to print";
            // 
            // lnkLoadNew
            // 
            this.lnkLoadNew.AutoSize = true;
            this.lnkLoadNew.ControlCode = null;
            this.lnkLoadNew.Location = new System.Drawing.Point(322, 9);
            this.lnkLoadNew.Name = "lnkLoadNew";
            this.lnkLoadNew.Size = new System.Drawing.Size(88, 13);
            this.lnkLoadNew.TabIndex = 5;
            this.lnkLoadNew.TabStop = true;
            this.lnkLoadNew.Text = "Load New Design";
            this.lnkLoadNew.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLoadNew_LinkClicked);
            // 
            // label1
            // 
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Fuchsia;
            this.label1.Location = new System.Drawing.Point(6, 286);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(425, 31);
            this.label1.TabIndex = 4;
            this.label1.Text = "Click a template to select it";
            // 
            // frmStdPrintTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 326);
            this.Controls.Add(this.lnkLoadNew);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnCancelPrint);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.dgvDesign);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmStdPrintTemplate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print Templates";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPrintTemplates_KeyDown);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmPrintTemplates_MouseClick);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDesign)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.DataGridView dgvDesign;
        private ZenbeVia.Windows.Forms.Button btnSelect;
        private ZenbeVia.Windows.Forms.Button btnRemove;
        private ZenbeVia.Windows.Forms.Button btnCancelPrint;
        private ZenbeVia.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.DataGridViewTextBoxColumn SI;
        private System.Windows.Forms.DataGridViewTextBoxColumn TemplateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataStoreID;
        private ZenbeVia.Windows.Forms.LinkLabel lnkLoadNew;
        private ZenbeVia.Windows.Forms.Label label1;
    }
}
