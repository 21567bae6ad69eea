namespace GarteFen.Transactions
{
    partial class frmTakeAwaySettlement
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvNonAssigned = new ZenbeVia.Windows.Forms.DataGridView();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvAssigned = new ZenbeVia.Windows.Forms.DataGridView();
            this.Select1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnResetAssigned = new System.Windows.Forms.Button();
            this.btnSetAssigned = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cbDeliveryMan = new ZenleTo.EmployeeCombo();
            this.btnApply = new ZenbeVia.Windows.Forms.Button();
            this.btnPrintBill = new ZenbeVia.Windows.Forms.Button();
            this.chkPrintPreview = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnSettleSelectedBills = new ZenbeVia.Windows.Forms.Button();
            this.chkSelectAll = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkNonAssignedSelectAll = new ZenbeVia.Windows.Forms.CheckBox();
            this.lnkSelectedTotal = new ZenbeVia.Windows.Forms.LinkLabel();
            this.chkShowSettledBills = new ZenbeVia.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonAssigned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssigned)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvNonAssigned
            // 
            this.dgvNonAssigned.AllowUserToAddRows = false;
            this.dgvNonAssigned.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.dgvNonAssigned.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Nirmala UI Semilight", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNonAssigned.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvNonAssigned.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNonAssigned.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select});
            this.dgvNonAssigned.ControlCode = null;
            this.dgvNonAssigned.CustomeErrorText = "";
            this.dgvNonAssigned.FirstVisibleWritableColumnIndex = 0;
            this.dgvNonAssigned.GridViewCode = "m0jyq0+unUW3K9djUmGJXw==";
            this.dgvNonAssigned.LastKey = System.Windows.Forms.Keys.None;
            this.dgvNonAssigned.Location = new System.Drawing.Point(523, 61);
            this.dgvNonAssigned.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvNonAssigned.MoveToNextOnEnterKey = true;
            this.dgvNonAssigned.Name = "dgvNonAssigned";
            this.dgvNonAssigned.ReadOnly = true;
            this.dgvNonAssigned.RequiredColumnIndex = 0;
            this.dgvNonAssigned.RowHeadersVisible = false;
            this.dgvNonAssigned.RowHeadersWidth = 30;
            this.dgvNonAssigned.RowTemplate.Height = 40;
            this.dgvNonAssigned.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvNonAssigned.ShowAutoSummary = true;
            this.dgvNonAssigned.ShowSummaryRow = true;
            this.dgvNonAssigned.Size = new System.Drawing.Size(490, 421);
            this.dgvNonAssigned.TabIndex = 2;
            this.dgvNonAssigned.UserNavigation = false;
            this.dgvNonAssigned.Visible = false;
            this.dgvNonAssigned.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNonAssigned_CellClick);
            // 
            // Select
            // 
            this.Select.HeaderText = "Select";
            this.Select.Name = "Select";
            this.Select.ReadOnly = true;
            this.Select.Width = 50;
            // 
            // dgvAssigned
            // 
            this.dgvAssigned.AllowUserToAddRows = false;
            this.dgvAssigned.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.dgvAssigned.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Nirmala UI Semilight", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAssigned.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvAssigned.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAssigned.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select1});
            this.dgvAssigned.ControlCode = null;
            this.dgvAssigned.CustomeErrorText = "";
            this.dgvAssigned.FirstVisibleWritableColumnIndex = 0;
            this.dgvAssigned.GridViewCode = "HSFlqBLOCE0/uUQh+11qOg==";
            this.dgvAssigned.LastKey = System.Windows.Forms.Keys.None;
            this.dgvAssigned.Location = new System.Drawing.Point(0, 61);
            this.dgvAssigned.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvAssigned.MoveToNextOnEnterKey = true;
            this.dgvAssigned.Name = "dgvAssigned";
            this.dgvAssigned.ReadOnly = true;
            this.dgvAssigned.RequiredColumnIndex = 0;
            this.dgvAssigned.RowHeadersVisible = false;
            this.dgvAssigned.RowHeadersWidth = 30;
            this.dgvAssigned.RowTemplate.Height = 40;
            this.dgvAssigned.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvAssigned.ShowAutoSummary = true;
            this.dgvAssigned.ShowSummaryRow = true;
            this.dgvAssigned.Size = new System.Drawing.Size(509, 421);
            this.dgvAssigned.TabIndex = 3;
            this.dgvAssigned.UserNavigation = false;
            this.dgvAssigned.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAssigned_CellClick);
            // 
            // Select1
            // 
            this.Select1.HeaderText = "Select";
            this.Select1.Name = "Select1";
            this.Select1.ReadOnly = true;
            this.Select1.Width = 50;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Nirmala UI Semilight", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(617, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(259, 19);
            this.label1.TabIndex = 4;
            this.label1.Text = "(Select Staff Id to Create New Login)";
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Nirmala UI Semilight", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(687, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(222, 19);
            this.label2.TabIndex = 5;
            this.label2.Text = "(Unselect Staff Id to Edit Login)";
            this.label2.Visible = false;
            // 
            // btnResetAssigned
            // 
            this.btnResetAssigned.Location = new System.Drawing.Point(1006, 317);
            this.btnResetAssigned.Name = "btnResetAssigned";
            this.btnResetAssigned.Size = new System.Drawing.Size(32, 61);
            this.btnResetAssigned.TabIndex = 6;
            this.btnResetAssigned.Text = "<";
            this.btnResetAssigned.UseVisualStyleBackColor = true;
            this.btnResetAssigned.Visible = false;
            this.btnResetAssigned.Click += new System.EventHandler(this.btnResetAssigned_Click);
            // 
            // btnSetAssigned
            // 
            this.btnSetAssigned.Location = new System.Drawing.Point(1006, 171);
            this.btnSetAssigned.Name = "btnSetAssigned";
            this.btnSetAssigned.Size = new System.Drawing.Size(32, 61);
            this.btnSetAssigned.TabIndex = 7;
            this.btnSetAssigned.Text = ">";
            this.btnSetAssigned.UseVisualStyleBackColor = true;
            this.btnSetAssigned.Visible = false;
            this.btnSetAssigned.Click += new System.EventHandler(this.btnSetAssigned_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(141, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 16);
            this.label3.TabIndex = 8;
            this.label3.Text = "Waiter/D.B";
            // 
            // cbDeliveryMan
            // 
            this.cbDeliveryMan.AllowDrop = true;
            this.cbDeliveryMan.AllowEmptyString = true;
            this.cbDeliveryMan.AllowNonListItem = false;
            this.cbDeliveryMan.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDeliveryMan.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDeliveryMan.AutoFocusToPreviousControl = true;
            this.cbDeliveryMan.AutoFoucsToNextControl = true;
            this.cbDeliveryMan.ControlCode = null;
            this.cbDeliveryMan.ControlValue = null;
            this.cbDeliveryMan.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbDeliveryMan.FormattingEnabled = true;
            this.cbDeliveryMan.HasControlKeyPressed = false;
            this.cbDeliveryMan.Location = new System.Drawing.Point(283, 12);
            this.cbDeliveryMan.Name = "cbDeliveryMan";
            this.cbDeliveryMan.RefreshOnFocus = true;
            this.cbDeliveryMan.Size = new System.Drawing.Size(207, 24);
            this.cbDeliveryMan.TabIndex = 13;
            this.cbDeliveryMan.SelectedIndexChanged += new System.EventHandler(this.cbDeliveryMan_SelectedIndexChanged);
            // 
            // btnApply
            // 
            this.btnApply.ButtonValue = null;
            this.btnApply.ControlCode = null;
            this.btnApply.Enabled = false;
            this.btnApply.Location = new System.Drawing.Point(1006, 426);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(32, 47);
            this.btnApply.TabIndex = 14;
            this.btnApply.Text = "<<";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Visible = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnPrintBill
            // 
            this.btnPrintBill.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(161)))), ((int)(((byte)(32)))));
            this.btnPrintBill.ButtonValue = null;
            this.btnPrintBill.ControlCode = null;
            this.btnPrintBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintBill.ForeColor = System.Drawing.Color.White;
            this.btnPrintBill.Location = new System.Drawing.Point(363, 525);
            this.btnPrintBill.Name = "btnPrintBill";
            this.btnPrintBill.Size = new System.Drawing.Size(146, 47);
            this.btnPrintBill.TabIndex = 16;
            this.btnPrintBill.Text = "&Print Bill";
            this.btnPrintBill.UseVisualStyleBackColor = false;
            this.btnPrintBill.Click += new System.EventHandler(this.btnPrintBill_Click);
            // 
            // chkPrintPreview
            // 
            this.chkPrintPreview.AutoFoucsToNextControl = true;
            this.chkPrintPreview.AutoSize = true;
            this.chkPrintPreview.BackColor = System.Drawing.Color.Transparent;
            this.chkPrintPreview.ControlCode = null;
            this.chkPrintPreview.ControlValue = null;
            this.chkPrintPreview.Location = new System.Drawing.Point(12, 552);
            this.chkPrintPreview.Name = "chkPrintPreview";
            this.chkPrintPreview.Size = new System.Drawing.Size(102, 20);
            this.chkPrintPreview.TabIndex = 26;
            this.chkPrintPreview.Text = "Print Preview";
            this.chkPrintPreview.UseVisualStyleBackColor = false;
            // 
            // btnSettleSelectedBills
            // 
            this.btnSettleSelectedBills.BackColor = System.Drawing.Color.Maroon;
            this.btnSettleSelectedBills.ButtonValue = null;
            this.btnSettleSelectedBills.ControlCode = null;
            this.btnSettleSelectedBills.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettleSelectedBills.ForeColor = System.Drawing.Color.White;
            this.btnSettleSelectedBills.Location = new System.Drawing.Point(211, 525);
            this.btnSettleSelectedBills.Name = "btnSettleSelectedBills";
            this.btnSettleSelectedBills.Size = new System.Drawing.Size(146, 47);
            this.btnSettleSelectedBills.TabIndex = 27;
            this.btnSettleSelectedBills.Text = "S&ettle Selected Bills";
            this.btnSettleSelectedBills.UseVisualStyleBackColor = false;
            this.btnSettleSelectedBills.Click += new System.EventHandler(this.btnSettleSelectedBills_Click);
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoFoucsToNextControl = true;
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.BackColor = System.Drawing.Color.Transparent;
            this.chkSelectAll.ControlCode = null;
            this.chkSelectAll.ControlValue = null;
            this.chkSelectAll.Location = new System.Drawing.Point(0, 38);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(80, 20);
            this.chkSelectAll.TabIndex = 29;
            this.chkSelectAll.Text = "Select All";
            this.chkSelectAll.UseVisualStyleBackColor = false;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // chkNonAssignedSelectAll
            // 
            this.chkNonAssignedSelectAll.AutoFoucsToNextControl = true;
            this.chkNonAssignedSelectAll.AutoSize = true;
            this.chkNonAssignedSelectAll.BackColor = System.Drawing.Color.Transparent;
            this.chkNonAssignedSelectAll.ControlCode = null;
            this.chkNonAssignedSelectAll.ControlValue = null;
            this.chkNonAssignedSelectAll.Location = new System.Drawing.Point(542, 34);
            this.chkNonAssignedSelectAll.Name = "chkNonAssignedSelectAll";
            this.chkNonAssignedSelectAll.Size = new System.Drawing.Size(80, 20);
            this.chkNonAssignedSelectAll.TabIndex = 30;
            this.chkNonAssignedSelectAll.Text = "Select All";
            this.chkNonAssignedSelectAll.UseVisualStyleBackColor = false;
            this.chkNonAssignedSelectAll.CheckedChanged += new System.EventHandler(this.chkNonAssignedSelectAll_CheckedChanged);
            // 
            // lnkSelectedTotal
            // 
            this.lnkSelectedTotal.AutoSize = true;
            this.lnkSelectedTotal.ControlCode = null;
            this.lnkSelectedTotal.Font = new System.Drawing.Font("Nirmala UI Semilight", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkSelectedTotal.Location = new System.Drawing.Point(270, 486);
            this.lnkSelectedTotal.Name = "lnkSelectedTotal";
            this.lnkSelectedTotal.Size = new System.Drawing.Size(43, 19);
            this.lnkSelectedTotal.TabIndex = 31;
            this.lnkSelectedTotal.TabStop = true;
            this.lnkSelectedTotal.Text = "Total";
            this.lnkSelectedTotal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSelectedTotal_LinkClicked);
            // 
            // chkShowSettledBills
            // 
            this.chkShowSettledBills.AutoFoucsToNextControl = true;
            this.chkShowSettledBills.AutoSize = true;
            this.chkShowSettledBills.BackColor = System.Drawing.Color.Transparent;
            this.chkShowSettledBills.ControlCode = null;
            this.chkShowSettledBills.ControlValue = null;
            this.chkShowSettledBills.Location = new System.Drawing.Point(863, 45);
            this.chkShowSettledBills.Name = "chkShowSettledBills";
            this.chkShowSettledBills.Size = new System.Drawing.Size(129, 20);
            this.chkShowSettledBills.TabIndex = 32;
            this.chkShowSettledBills.Text = "Show Settled Bills";
            this.chkShowSettledBills.UseVisualStyleBackColor = false;
            this.chkShowSettledBills.Visible = false;
            this.chkShowSettledBills.CheckedChanged += new System.EventHandler(this.chkShowSettledBills_CheckedChanged);
            // 
            // frmTakeAwaySettlement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 576);
            this.Controls.Add(this.chkShowSettledBills);
            this.Controls.Add(this.lnkSelectedTotal);
            this.Controls.Add(this.chkNonAssignedSelectAll);
            this.Controls.Add(this.chkSelectAll);
            this.Controls.Add(this.btnSettleSelectedBills);
            this.Controls.Add(this.chkPrintPreview);
            this.Controls.Add(this.btnPrintBill);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.cbDeliveryMan);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnSetAssigned);
            this.Controls.Add(this.btnResetAssigned);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvAssigned);
            this.Controls.Add(this.dgvNonAssigned);
            this.Font = new System.Drawing.Font("Nirmala UI Semilight", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "frmTakeAwaySettlement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Delivery Man & Assigned Order Nos.";
            this.Load += new System.EventHandler(this.frmTakeAwaySettlement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonAssigned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssigned)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.DataGridView dgvNonAssigned;
        private ZenbeVia.Windows.Forms.DataGridView dgvAssigned;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnResetAssigned;
        private System.Windows.Forms.Button btnSetAssigned;
        private System.Windows.Forms.Label label3;
        private ZenleTo.EmployeeCombo cbDeliveryMan;
    }
}
