namespace JalroNia.General
{
    partial class frmBranchPriceSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBranchPriceSettings));
            this.dgvBranch = new ZenbeVia.Windows.Forms.DataGridView();
            this.BranchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BranchName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.btnSav = new ZenbeVia.Windows.Forms.SaveButton();
            this.cbStatus = new ZenbeVia.Windows.Forms.ComboBox();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBranch)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvBranch
            // 
            this.dgvBranch.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvBranch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBranch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBranch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BranchID,
            this.BranchName,
            this.Status});
            this.dgvBranch.ControlCode = null;
            this.dgvBranch.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBranch.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBranch.FirstVisibleWritableColumnIndex = 0;
            this.dgvBranch.GridViewCode = null;
            this.dgvBranch.LastKey = System.Windows.Forms.Keys.None;
            this.dgvBranch.Location = new System.Drawing.Point(2, 2);
            this.dgvBranch.MoveToNextOnEnterKey = true;
            this.dgvBranch.Name = "dgvBranch";
            this.dgvBranch.RequiredColumnIndex = 0;
            this.dgvBranch.ShowAutoSummary = false;
            this.dgvBranch.ShowInserRowButton = false;
            this.dgvBranch.ShowSummaryRow = false;
            this.dgvBranch.Size = new System.Drawing.Size(240, 150);
            this.dgvBranch.TabIndex = 0;
            this.dgvBranch.UserNavigation = false;
            this.dgvBranch.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBranch_CellEnter);
            // 
            // BranchID
            // 
            this.BranchID.HeaderText = "Branch ID";
            this.BranchID.Name = "BranchID";
            this.BranchID.Visible = false;
            // 
            // BranchName
            // 
            this.BranchName.HeaderText = "Branch Name";
            this.BranchName.Name = "BranchName";
            // 
            // Status
            // 
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.closeButton1);
            this.panel1.Controls.Add(this.btnSav);
            this.panel1.Location = new System.Drawing.Point(2, 157);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(240, 34);
            this.panel1.TabIndex = 1;
            // 
            // btnSav
            // 
            this.btnSav.ButtonValue = null;
            this.btnSav.ControlCode = null;
            this.btnSav.Image = ((System.Drawing.Image)(resources.GetObject("btnSav.Image")));
            this.btnSav.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSav.Location = new System.Drawing.Point(28, 1);
            this.btnSav.Name = "btnSav";
            this.btnSav.Size = new System.Drawing.Size(80, 28);
            this.btnSav.TabIndex = 2;
            this.btnSav.Tag = "Save";
            this.btnSav.Text = "&Save";
            this.btnSav.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSav.UseVisualStyleBackColor = true;
            this.btnSav.Click += new System.EventHandler(this.btnSav_Click);
            // 
            // cbStatus
            // 
            this.cbStatus.AllowDrop = true;
            this.cbStatus.AllowEmptyString = true;
            this.cbStatus.AllowNonListItem = false;
            this.cbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbStatus.AutoFocusToPreviousControl = true;
            this.cbStatus.AutoFoucsToNextControl = true;
            this.cbStatus.ControlCode = null;
            this.cbStatus.ControlValue = null;
            this.cbStatus.FormattingEnabled = true;
            this.cbStatus.HasControlKeyPressed = false;
            this.cbStatus.IsValueChanged = false;
            this.cbStatus.Items.AddRange(new object[] {
            "Default"});
            this.cbStatus.Location = new System.Drawing.Point(144, 24);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new System.Drawing.Size(92, 21);
            this.cbStatus.TabIndex = 2;
            this.cbStatus.Visible = false;
            this.cbStatus.SelectedIndexChanged += new System.EventHandler(this.cbStatus_SelectedIndexChanged);
            // 
            // closeButton1
            // 
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.Image = ((System.Drawing.Image)(resources.GetObject("closeButton1.Image")));
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(114, 1);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 3;
            this.closeButton1.Tag = "Close";
            this.closeButton1.Text = "&Close";
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = true;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // frmBranchPriceSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(248, 195);
            this.Controls.Add(this.cbStatus);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvBranch);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmBranchPriceSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Branch Price Settings";
            this.Load += new System.EventHandler(this.frmBranchPriceSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBranch)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private ZenbeVia.Windows.Forms.DataGridView dgvBranch;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.SaveButton btnSav;
        private ZenbeVia.Windows.Forms.ComboBox cbStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn BranchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn BranchName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
    }
}
