namespace JalroNia.General
{
    partial class frmAdvanceOptions
    {
        private System.ComponentModel.IContainer components;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdvanceOptions));
            this.tbAdvanceOptions = new ZenbeVia.Windows.Forms.TabControl();
            this.tbUndoEditMode = new System.Windows.Forms.TabPage();
            this.dgvUndoEditMode = new ZenbeVia.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabResetBranchData = new System.Windows.Forms.TabPage();
            this.pnlBranchResetData = new ZenbeVia.Windows.Forms.Panel();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.dtpBranchResetDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.chkResetBranch = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnResetBranchData = new ZenbeVia.Windows.Forms.Button();
            this.tbAdvanceOptions.SuspendLayout();
            this.tbUndoEditMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUndoEditMode)).BeginInit();
            this.tabResetBranchData.SuspendLayout();
            this.pnlBranchResetData.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbAdvanceOptions
            // 
            this.tbAdvanceOptions.Controls.Add(this.tbUndoEditMode);
            this.tbAdvanceOptions.Controls.Add(this.tabPage2);
            this.tbAdvanceOptions.Controls.Add(this.tabResetBranchData);
            this.tbAdvanceOptions.Location = new System.Drawing.Point(0, 4);
            this.tbAdvanceOptions.Name = "tbAdvanceOptions";
            this.tbAdvanceOptions.SelectedIndex = 0;
            this.tbAdvanceOptions.Size = new System.Drawing.Size(787, 450);
            this.tbAdvanceOptions.TabIndex = 0;
            // 
            // tbUndoEditMode
            // 
            this.tbUndoEditMode.Controls.Add(this.dgvUndoEditMode);
            this.tbUndoEditMode.Location = new System.Drawing.Point(4, 22);
            this.tbUndoEditMode.Name = "tbUndoEditMode";
            this.tbUndoEditMode.Padding = new System.Windows.Forms.Padding(3);
            this.tbUndoEditMode.Size = new System.Drawing.Size(779, 424);
            this.tbUndoEditMode.TabIndex = 0;
            this.tbUndoEditMode.Text = "Undo Edit Mode";
            this.tbUndoEditMode.UseVisualStyleBackColor = true;
            // 
            // dgvUndoEditMode
            // 
            this.dgvUndoEditMode.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvUndoEditMode.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUndoEditMode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUndoEditMode.ControlCode = null;
            this.dgvUndoEditMode.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUndoEditMode.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUndoEditMode.FirstVisibleWritableColumnIndex = 0;
            this.dgvUndoEditMode.GridViewCode = "dgvUndoEditMode";
            this.dgvUndoEditMode.LastKey = System.Windows.Forms.Keys.None;
            this.dgvUndoEditMode.Location = new System.Drawing.Point(0, 2);
            this.dgvUndoEditMode.MoveToNextOnEnterKey = true;
            this.dgvUndoEditMode.Name = "dgvUndoEditMode";
            this.dgvUndoEditMode.RequiredColumnIndex = 0;
            this.dgvUndoEditMode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUndoEditMode.ShowAutoSummary = false;
            this.dgvUndoEditMode.ShowSummaryRow = false;
            this.dgvUndoEditMode.Size = new System.Drawing.Size(779, 419);
            this.dgvUndoEditMode.TabIndex = 0;
            this.dgvUndoEditMode.UserNavigation = false;
            this.dgvUndoEditMode.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUndoEditMode_CellDoubleClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(779, 424);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabResetBranchData
            // 
            this.tabResetBranchData.Controls.Add(this.pnlBranchResetData);
            this.tabResetBranchData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabResetBranchData.Location = new System.Drawing.Point(4, 22);
            this.tabResetBranchData.Name = "tabResetBranchData";
            this.tabResetBranchData.Padding = new System.Windows.Forms.Padding(3);
            this.tabResetBranchData.Size = new System.Drawing.Size(779, 424);
            this.tabResetBranchData.TabIndex = 2;
            this.tabResetBranchData.Text = "Reset Branch Data";
            this.tabResetBranchData.UseVisualStyleBackColor = true;
            // 
            // pnlBranchResetData
            // 
            this.pnlBranchResetData.ControlCode = null;
            this.pnlBranchResetData.Controls.Add(this.label1);
            this.pnlBranchResetData.Controls.Add(this.dtpBranchResetDate);
            this.pnlBranchResetData.Controls.Add(this.chkResetBranch);
            this.pnlBranchResetData.Controls.Add(this.btnResetBranchData);
            this.pnlBranchResetData.Location = new System.Drawing.Point(8, 23);
            this.pnlBranchResetData.Name = "pnlBranchResetData";
            this.pnlBranchResetData.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlBranchResetData.Size = new System.Drawing.Size(596, 275);
            this.pnlBranchResetData.TabIndex = 0;
            this.pnlBranchResetData.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(13, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 16);
            this.label1.TabIndex = 36;
            this.label1.Text = "Reset Up To Date";
            // 
            // dtpBranchResetDate
            // 
            this.dtpBranchResetDate.AutoFoucsToNextControl = true;
            this.dtpBranchResetDate.ControlCode = null;
            this.dtpBranchResetDate.CustomFormat = "dd/MM/yyyy";
            this.dtpBranchResetDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpBranchResetDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBranchResetDate.Location = new System.Drawing.Point(135, 18);
            this.dtpBranchResetDate.Name = "dtpBranchResetDate";
            this.dtpBranchResetDate.Size = new System.Drawing.Size(100, 21);
            this.dtpBranchResetDate.TabIndex = 35;
            // 
            // chkResetBranch
            // 
            this.chkResetBranch.AutoFoucsToNextControl = true;
            this.chkResetBranch.AutoSize = true;
            this.chkResetBranch.ControlCode = null;
            this.chkResetBranch.ControlValue = null;
            this.chkResetBranch.IsValueChanged = false;
            this.chkResetBranch.Location = new System.Drawing.Point(16, 48);
            this.chkResetBranch.Name = "chkResetBranch";
            this.chkResetBranch.Size = new System.Drawing.Size(405, 20);
            this.chkResetBranch.TabIndex = 1;
            this.chkResetBranch.Text = "I understand that the branch data will be deleted permanently";
            this.chkResetBranch.UseVisualStyleBackColor = true;
            this.chkResetBranch.CheckedChanged += new System.EventHandler(this.chkResetBranch_CheckedChanged);
            // 
            // btnResetBranchData
            // 
            this.btnResetBranchData.ButtonValue = null;
            this.btnResetBranchData.ControlCode = null;
            this.btnResetBranchData.Enabled = false;
            this.btnResetBranchData.Location = new System.Drawing.Point(254, 8);
            this.btnResetBranchData.Name = "btnResetBranchData";
            this.btnResetBranchData.Size = new System.Drawing.Size(100, 34);
            this.btnResetBranchData.TabIndex = 0;
            this.btnResetBranchData.Text = "Reset";
            this.btnResetBranchData.UseVisualStyleBackColor = true;
            this.btnResetBranchData.Click += new System.EventHandler(this.btnResetBranchData_Click);
            // 
            // frmAdvanceOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 453);
            this.Controls.Add(this.tbAdvanceOptions);
            this.KeyPreview = true;
            this.Name = "frmAdvanceOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Advance Options";
            this.Load += new System.EventHandler(this.AdvanceOptions_Load);
            this.tbAdvanceOptions.ResumeLayout(false);
            this.tbUndoEditMode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUndoEditMode)).EndInit();
            this.tabResetBranchData.ResumeLayout(false);
            this.pnlBranchResetData.ResumeLayout(false);
            this.pnlBranchResetData.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ZenbeVia.Windows.Forms.TabControl tbAdvanceOptions;
        private System.Windows.Forms.TabPage tbUndoEditMode;
        private System.Windows.Forms.TabPage tabPage2;
        private ZenbeVia.Windows.Forms.DataGridView dgvUndoEditMode;
        private System.Windows.Forms.TabPage tabResetBranchData;
        private ZenbeVia.Windows.Forms.Panel pnlBranchResetData;
        private ZenbeVia.Windows.Forms.CheckBox chkResetBranch;
        private ZenbeVia.Windows.Forms.Button btnResetBranchData;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpBranchResetDate;
    }
}
