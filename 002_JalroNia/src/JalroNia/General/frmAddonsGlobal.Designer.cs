namespace JalroNia.General
{
    partial class frmAddonsGlobal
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new ZenbeVia.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.Btnshow = new ZenbeVia.Windows.Forms.Button();
            this.dgvaddons = new ZenbeVia.Windows.Forms.DataGridView();
            this.AddonName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddonCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurchaseDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblOtherAddonStatus = new ZenbeVia.Windows.Forms.Label();
            this.lblOtherAddonDescription = new ZenbeVia.Windows.Forms.Label();
            this.cbAddons = new ZenbeVia.Windows.Forms.ComboBox();
            this.btnRegisterFAM = new ZenbeVia.Windows.Forms.Button();
            this.btnTryTrialAddons = new ZenbeVia.Windows.Forms.Button();
            this.lblOtherAddonTempSerial = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvaddons)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(2, 45);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(822, 560);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.Btnshow);
            this.tabPage1.Controls.Add(this.dgvaddons);
            this.tabPage1.Controls.Add(this.lblOtherAddonStatus);
            this.tabPage1.Controls.Add(this.lblOtherAddonDescription);
            this.tabPage1.Controls.Add(this.cbAddons);
            this.tabPage1.Controls.Add(this.btnRegisterFAM);
            this.tabPage1.Controls.Add(this.btnTryTrialAddons);
            this.tabPage1.Controls.Add(this.lblOtherAddonTempSerial);
            this.tabPage1.Controls.Add(this.lineSeprator1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(814, 531);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Addons";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // Btnshow
            // 
            this.Btnshow.ButtonValue = null;
            this.Btnshow.ControlCode = null;
            this.Btnshow.Location = new System.Drawing.Point(680, 76);
            this.Btnshow.Name = "Btnshow";
            this.Btnshow.Size = new System.Drawing.Size(120, 27);
            this.Btnshow.TabIndex = 52;
            this.Btnshow.Text = "Show";
            this.Btnshow.UseVisualStyleBackColor = true;
            this.Btnshow.Click += new System.EventHandler(this.Btnshow_Click);
            // 
            // dgvaddons
            // 
            this.dgvaddons.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvaddons.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvaddons.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvaddons.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AddonName,
            this.AddonCode,
            this.PurchaseDate,
            this.ExpDate,
            this.IsActive,
            this.Remarks});
            this.dgvaddons.ControlCode = null;
            this.dgvaddons.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvaddons.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvaddons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvaddons.FirstVisibleWritableColumnIndex = 0;
            this.dgvaddons.GridViewCode = null;
            this.dgvaddons.LastKey = System.Windows.Forms.Keys.None;
            this.dgvaddons.Location = new System.Drawing.Point(3, 137);
            this.dgvaddons.MoveToNextOnEnterKey = true;
            this.dgvaddons.Name = "dgvaddons";
            this.dgvaddons.RequiredColumnIndex = 0;
            this.dgvaddons.RowHeadersVisible = false;
            this.dgvaddons.ShowAutoSummary = false;
            this.dgvaddons.ShowInserRowButton = false;
            this.dgvaddons.ShowSummaryRow = false;
            this.dgvaddons.Size = new System.Drawing.Size(808, 391);
            this.dgvaddons.TabIndex = 51;
            this.dgvaddons.UserNavigation = false;
            this.dgvaddons.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvaddons_CellContentClick);
            // 
            // AddonName
            // 
            this.AddonName.HeaderText = "Addon Name";
            this.AddonName.Name = "AddonName";
            this.AddonName.Width = 134;
            // 
            // AddonCode
            // 
            this.AddonCode.HeaderText = "Addon Code";
            this.AddonCode.Name = "AddonCode";
            this.AddonCode.Width = 134;
            // 
            // PurchaseDate
            // 
            this.PurchaseDate.HeaderText = "Purchase Date";
            this.PurchaseDate.Name = "PurchaseDate";
            this.PurchaseDate.Width = 135;
            // 
            // ExpDate
            // 
            this.ExpDate.HeaderText = "Expiry Date";
            this.ExpDate.Name = "ExpDate";
            this.ExpDate.Width = 134;
            // 
            // IsActive
            // 
            this.IsActive.HeaderText = "Is Active";
            this.IsActive.Name = "IsActive";
            this.IsActive.Width = 134;
            // 
            // Remarks
            // 
            this.Remarks.HeaderText = "Remarks";
            this.Remarks.Name = "Remarks";
            this.Remarks.Width = 134;
            // 
            // lblOtherAddonStatus
            // 
            this.lblOtherAddonStatus.AutoSize = true;
            this.lblOtherAddonStatus.ControlCode = null;
            this.lblOtherAddonStatus.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblOtherAddonStatus.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblOtherAddonStatus.Location = new System.Drawing.Point(19, 89);
            this.lblOtherAddonStatus.Name = "lblOtherAddonStatus";
            this.lblOtherAddonStatus.Size = new System.Drawing.Size(53, 17);
            this.lblOtherAddonStatus.TabIndex = 50;
            this.lblOtherAddonStatus.Text = "Status";
            // 
            // lblOtherAddonDescription
            // 
            this.lblOtherAddonDescription.ControlCode = null;
            this.lblOtherAddonDescription.Location = new System.Drawing.Point(251, 22);
            this.lblOtherAddonDescription.Name = "lblOtherAddonDescription";
            this.lblOtherAddonDescription.Size = new System.Drawing.Size(419, 60);
            this.lblOtherAddonDescription.TabIndex = 49;
            this.lblOtherAddonDescription.Text = "Description";
            // 
            // cbAddons
            // 
            this.cbAddons.AllowDrop = true;
            this.cbAddons.AllowEmptyString = true;
            this.cbAddons.AllowNonListItem = false;
            this.cbAddons.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbAddons.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbAddons.AutoFocusToPreviousControl = true;
            this.cbAddons.AutoFoucsToNextControl = true;
            this.cbAddons.ControlCode = null;
            this.cbAddons.ControlValue = null;
            this.cbAddons.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAddons.FormattingEnabled = true;
            this.cbAddons.HasControlKeyPressed = false;
            this.cbAddons.IsValueChanged = false;
            this.cbAddons.Items.AddRange(new object[] {
            "PCB:Product Cost & Profit Calculations",
            "BTD:Backup and Data Restore",
            "STKJ:Stock Journal",
            "SC:Settings and Customizations",
            "SLA:Sales Agent"});
            this.cbAddons.Location = new System.Drawing.Point(9, 24);
            this.cbAddons.Name = "cbAddons";
            this.cbAddons.Size = new System.Drawing.Size(236, 24);
            this.cbAddons.TabIndex = 47;
            this.cbAddons.SelectedIndexChanged += new System.EventHandler(this.cbAddons_SelectedIndexChanged);
            this.cbAddons.MouseHover += new System.EventHandler(this.cbAddons_MouseHover);
            // 
            // btnRegisterFAM
            // 
            this.btnRegisterFAM.ButtonValue = null;
            this.btnRegisterFAM.ControlCode = null;
            this.btnRegisterFAM.Location = new System.Drawing.Point(680, 43);
            this.btnRegisterFAM.Name = "btnRegisterFAM";
            this.btnRegisterFAM.Size = new System.Drawing.Size(120, 27);
            this.btnRegisterFAM.TabIndex = 29;
            this.btnRegisterFAM.Text = "Register";
            this.btnRegisterFAM.UseVisualStyleBackColor = true;
            this.btnRegisterFAM.Click += new System.EventHandler(this.btnRegisterFAM_Click);
            // 
            // btnTryTrialAddons
            // 
            this.btnTryTrialAddons.ButtonValue = null;
            this.btnTryTrialAddons.ControlCode = null;
            this.btnTryTrialAddons.Location = new System.Drawing.Point(680, 11);
            this.btnTryTrialAddons.Name = "btnTryTrialAddons";
            this.btnTryTrialAddons.Size = new System.Drawing.Size(120, 27);
            this.btnTryTrialAddons.TabIndex = 26;
            this.btnTryTrialAddons.Text = "Try Trial";
            this.btnTryTrialAddons.UseVisualStyleBackColor = true;
            this.btnTryTrialAddons.Click += new System.EventHandler(this.btnTryTrialAddons_Click);
            // 
            // lblOtherAddonTempSerial
            // 
            this.lblOtherAddonTempSerial.AutoSize = true;
            this.lblOtherAddonTempSerial.ControlCode = null;
            this.lblOtherAddonTempSerial.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblOtherAddonTempSerial.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblOtherAddonTempSerial.Location = new System.Drawing.Point(418, 89);
            this.lblOtherAddonTempSerial.Name = "lblOtherAddonTempSerial";
            this.lblOtherAddonTempSerial.Size = new System.Drawing.Size(45, 17);
            this.lblOtherAddonTempSerial.TabIndex = 34;
            this.lblOtherAddonTempSerial.Text = "Serial:";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(0, 117);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(818, 11);
            this.lineSeprator1.TabIndex = 20;
            this.lineSeprator1.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(826, 40);
            this.lblTitle.TabIndex = 280;
            this.lblTitle.Text = "Addons";
            // 
            // frmAddonsGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(826, 610);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddonsGlobal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Addons";
            this.Load += new System.EventHandler(this.frmAddonsGlobal_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmAddonsGlobal_MouseMove);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvaddons)).EndInit();
            this.ResumeLayout(false);

        }

        private ZenbeVia.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ZenbeVia.Windows.Forms.Label lblOtherAddonStatus;
        private ZenbeVia.Windows.Forms.Label lblOtherAddonDescription;
        private ZenbeVia.Windows.Forms.ComboBox cbAddons;
        private ZenbeVia.Windows.Forms.Button btnRegisterFAM;
        private ZenbeVia.Windows.Forms.Button btnTryTrialAddons;
        private ZenbeVia.Windows.Forms.Label lblOtherAddonTempSerial;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private ZenbeVia.Windows.Forms.DataGridView dgvaddons;
        private ZenbeVia.Windows.Forms.Button Btnshow;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddonName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddonCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchaseDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remarks;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
