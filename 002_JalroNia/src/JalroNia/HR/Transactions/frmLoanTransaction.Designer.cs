namespace JalroNia.HR.Transactions
{
    partial class frmLoanTransaction
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Button btnLoad;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDate;
        private ZenbeVia.Windows.Forms.Label lblDate;
        private ZenbeVia.Windows.Forms.Label lblVoucher;
        private ZenbeVia.Windows.Forms.DataGridView dgvLoanTransaction;
        private ZenbeVia.Windows.Forms.Button btnSave;
        private ZenbeVia.Windows.Forms.Button btnEdit;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Employee;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmployeeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn LMasterID;
        private System.Windows.Forms.DataGridViewLinkColumn Remove;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmpLoanRecoveryID;
        private ZenbeVia.Windows.Forms.Button btnClear;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.btnClear = new ZenbeVia.Windows.Forms.Button();
            this.upDownButton1 = new ZenbeVia.Windows.Forms.UpDownButton();
            this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.btnEdit = new ZenbeVia.Windows.Forms.Button();
            this.btnSave = new ZenbeVia.Windows.Forms.Button();
            this.btnLoad = new ZenbeVia.Windows.Forms.Button();
            this.dtpDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblDate = new ZenbeVia.Windows.Forms.Label();
            this.lblVoucher = new ZenbeVia.Windows.Forms.Label();
            this.dgvLoanTransaction = new ZenbeVia.Windows.Forms.DataGridView();
            this.Employee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmployeeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LMasterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remove = new System.Windows.Forms.DataGridViewLinkColumn();
            this.EmpLoanRecoveryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoanTransaction)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.upDownButton1);
            this.panel1.Controls.Add(this.txtVrNumber);
            this.panel1.Controls.Add(this.btnEdit);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnLoad);
            this.panel1.Controls.Add(this.dtpDate);
            this.panel1.Controls.Add(this.lblDate);
            this.panel1.Controls.Add(this.lblVoucher);
            this.panel1.Location = new System.Drawing.Point(13, 14);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(1056, 96);
            this.panel1.TabIndex = 1;
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Location = new System.Drawing.Point(926, 15);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(130, 62);
            this.btnClear.TabIndex = 114;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // upDownButton1
            // 
            this.upDownButton1.Location = new System.Drawing.Point(199, 4);
            this.upDownButton1.Maximum = 999999999;
            this.upDownButton1.Minimum = -999999999;
            this.upDownButton1.Name = "upDownButton1";
            this.upDownButton1.Size = new System.Drawing.Size(16, 40);
            this.upDownButton1.TabIndex = 113;
            this.upDownButton1.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_UpClick);
            this.upDownButton1.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_DownClick);
            // 
            // txtVrNumber
            // 
            this.txtVrNumber.AllowEmptyString = true;
            this.txtVrNumber.AutoFocusToPreviousControl = true;
            this.txtVrNumber.AutoFoucsToNextControl = false;
            this.txtVrNumber.ControlCode = null;
            this.txtVrNumber.ControlValue = null;
            this.txtVrNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrNumber.HideSelection = false;
            this.txtVrNumber.Location = new System.Drawing.Point(111, 8);
            this.txtVrNumber.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtVrNumber.Name = "txtVrNumber";
            this.txtVrNumber.Size = new System.Drawing.Size(84, 35);
            this.txtVrNumber.TabIndex = 112;
            this.txtVrNumber.Text = "";
            this.txtVrNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVrNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVrNumber_KeyDown);
            this.txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVrNumber_KeyUp);
            // 
            // btnEdit
            // 
            this.btnEdit.ButtonValue = null;
            this.btnEdit.ControlCode = null;
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new System.Drawing.Point(790, 15);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(130, 62);
            this.btnEdit.TabIndex = 8;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Location = new System.Drawing.Point(654, 15);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(130, 62);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.ButtonValue = null;
            this.btnLoad.ControlCode = null;
            this.btnLoad.Location = new System.Drawing.Point(286, 12);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(130, 62);
            this.btnLoad.TabIndex = 6;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // dtpDate
            // 
            this.dtpDate.AutoFoucsToNextControl = true;
            this.dtpDate.ControlCode = null;
            this.dtpDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(111, 49);
            this.dtpDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(158, 26);
            this.dtpDate.TabIndex = 5;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.ControlCode = null;
            this.lblDate.Location = new System.Drawing.Point(15, 57);
            this.lblDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(44, 20);
            this.lblDate.TabIndex = 4;
            this.lblDate.Text = "Date";
            // 
            // lblVoucher
            // 
            this.lblVoucher.AutoSize = true;
            this.lblVoucher.ControlCode = null;
            this.lblVoucher.Location = new System.Drawing.Point(15, 18);
            this.lblVoucher.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblVoucher.Name = "lblVoucher";
            this.lblVoucher.Size = new System.Drawing.Size(40, 20);
            this.lblVoucher.TabIndex = 0;
            this.lblVoucher.Text = "Vr No";
            // 
            // dgvLoanTransaction
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvLoanTransaction.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLoanTransaction.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvLoanTransaction.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLoanTransaction.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Employee,
            this.Amount,
            this.EmployeeID,
            this.LMasterID,
            this.Remove,
            this.EmpLoanRecoveryID});
            this.dgvLoanTransaction.ControlCode = null;
            this.dgvLoanTransaction.CustomeErrorText = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLoanTransaction.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvLoanTransaction.FirstVisibleWritableColumnIndex = 0;
            this.dgvLoanTransaction.GridViewCode = "LoanTransaction";
            this.dgvLoanTransaction.LastKey = System.Windows.Forms.Keys.None;
            this.dgvLoanTransaction.Location = new System.Drawing.Point(9, 120);
            this.dgvLoanTransaction.MoveToNextOnEnterKey = true;
            this.dgvLoanTransaction.Name = "dgvLoanTransaction";
            this.dgvLoanTransaction.RequiredColumnIndex = 0;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLoanTransaction.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvLoanTransaction.RowTemplate.Height = 28;
            this.dgvLoanTransaction.ShowAutoSummary = false;
            this.dgvLoanTransaction.ShowSummaryRow = false;
            this.dgvLoanTransaction.Size = new System.Drawing.Size(1057, 498);
            this.dgvLoanTransaction.TabIndex = 2;
            this.dgvLoanTransaction.UserNavigation = false;
            this.dgvLoanTransaction.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLoanTransaction_CellContentClick);
            // 
            // Employee
            // 
            this.Employee.HeaderText = "Employee";
            this.Employee.Name = "Employee";
            this.Employee.Width = 600;
            // 
            // Amount
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle5;
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.Width = 70;
            // 
            // EmployeeID
            // 
            this.EmployeeID.HeaderText = "EmployeeID";
            this.EmployeeID.Name = "EmployeeID";
            this.EmployeeID.Visible = false;
            // 
            // LMasterID
            // 
            this.LMasterID.HeaderText = "LMasterID";
            this.LMasterID.Name = "LMasterID";
            this.LMasterID.Visible = false;
            // 
            // Remove
            // 
            this.Remove.HeaderText = "Delete";
            this.Remove.Name = "Remove";
            this.Remove.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Remove.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Remove.Text = "Delete";
            this.Remove.UseColumnTextForLinkValue = true;
            this.Remove.Width = 50;
            // 
            // EmpLoanRecoveryID
            // 
            this.EmpLoanRecoveryID.HeaderText = "EmpLoanRecoveryID";
            this.EmpLoanRecoveryID.Name = "EmpLoanRecoveryID";
            this.EmpLoanRecoveryID.Visible = false;
            // 
            // frmLoanTransaction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1082, 626);
            this.Controls.Add(this.dgvLoanTransaction);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmLoanTransaction";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Loss of Pay";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoanTransaction)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
