namespace JalroNia.Accounts.Transactions
{
    partial class frmBillwise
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBillwise));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lblAmtToAdjust = new ZenbeVia.Windows.Forms.Label();
            this.lblLedgerName = new ZenbeVia.Windows.Forms.Label();
            this.dgvBillwise = new ZenbeVia.Windows.Forms.DataGridView();
            this.SINo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccTransDetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SelectCol = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.VrType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdjustAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AmountToSet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BalanceAfter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FormType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FinancialYearID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoucherPrefix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DrCrCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.saveButton1 = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnAutoPost = new ZenbeVia.Windows.Forms.Button();
            this.txtSearch = new ZenbeVia.Windows.Forms.TextBox();
            this.lblFindBarcode = new ZenbeVia.Windows.Forms.Label();
            this.lblNetAdjustment = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.chkDebitCreditTransactions = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillwise)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(780, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "";
            // 
            // lblAmtToAdjust
            // 
            this.lblAmtToAdjust.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAmtToAdjust.AutoSize = true;
            this.lblAmtToAdjust.ControlCode = null;
            this.lblAmtToAdjust.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmtToAdjust.ForeColor = System.Drawing.Color.Blue;
            this.lblAmtToAdjust.Location = new System.Drawing.Point(915, 34);
            this.lblAmtToAdjust.Name = "lblAmtToAdjust";
            this.lblAmtToAdjust.Size = new System.Drawing.Size(36, 16);
            this.lblAmtToAdjust.TabIndex = 2;
            this.lblAmtToAdjust.Text = "0";
            // 
            // lblLedgerName
            // 
            this.lblLedgerName.AutoSize = true;
            this.lblLedgerName.ControlCode = null;
            this.lblLedgerName.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLedgerName.ForeColor = System.Drawing.Color.Blue;
            this.lblLedgerName.Location = new System.Drawing.Point(6, 4);
            this.lblLedgerName.Name = "lblLedgerName";
            this.lblLedgerName.Size = new System.Drawing.Size(102, 16);
            this.lblLedgerName.TabIndex = 3;
            this.lblLedgerName.Text = "";
            // 
            // dgvBillwise
            // 
            this.dgvBillwise.AllowUserToAddRows = false;
            this.dgvBillwise.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvBillwise.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBillwise.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBillwise.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBillwise.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SINo,
            this.AccTransDetailID,
            this.SelectCol,
            this.VrType,
            this.BillNo,
            this.TDate,
            this.Amount,
            this.RefNo,
            this.AdjustAmt,
            this.Balance,
            this.AmountToSet,
            this.BalanceAfter,
            this.FormType,
            this.FinancialYearID,
            this.VoucherPrefix,
            this.PartyName,
            this.RefDate,
            this.DrCrCol});
            this.dgvBillwise.ControlCode = null;
            this.dgvBillwise.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBillwise.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBillwise.FirstVisibleWritableColumnIndex = 0;
            this.dgvBillwise.GridViewCode = "";
            this.dgvBillwise.LastKey = System.Windows.Forms.Keys.None;
            this.dgvBillwise.Location = new System.Drawing.Point(10, 58);
            this.dgvBillwise.MoveToNextOnEnterKey = true;
            this.dgvBillwise.Name = "dgvBillwise";
            this.dgvBillwise.RequiredColumnIndex = 0;
            this.dgvBillwise.ShowAutoSummary = true;
            this.dgvBillwise.ShowInserRowButton = false;
            this.dgvBillwise.ShowSummaryRow = false;
            this.dgvBillwise.Size = new System.Drawing.Size(982, 379);
            this.dgvBillwise.TabIndex = 4;
            this.dgvBillwise.UserNavigation = false;
            this.dgvBillwise.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBillwise_CellContentClick_1);
            this.dgvBillwise.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBillwise_CellEnter);
            this.dgvBillwise.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvBillwise_CurrentCellDirtyStateChanged);
            // 
            // SINo
            // 
            this.SINo.HeaderText = "SINo";
            this.SINo.Name = "SINo";
            this.SINo.ReadOnly = true;
            // 
            // AccTransDetailID
            // 
            this.AccTransDetailID.HeaderText = "AccTransDetailID";
            this.AccTransDetailID.Name = "AccTransDetailID";
            this.AccTransDetailID.Visible = false;
            // 
            // SelectCol
            // 
            this.SelectCol.HeaderText = "";
            this.SelectCol.Name = "SelectCol";
            // 
            // VrType
            // 
            this.VrType.HeaderText = "";
            this.VrType.Name = "VrType";
            this.VrType.ReadOnly = true;
            // 
            // BillNo
            // 
            this.BillNo.HeaderText = "BillNo";
            this.BillNo.Name = "BillNo";
            this.BillNo.ReadOnly = true;
            // 
            // TDate
            // 
            this.TDate.HeaderText = "";
            this.TDate.Name = "TDate";
            this.TDate.ReadOnly = true;
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            // 
            // RefNo
            // 
            this.RefNo.HeaderText = "RefNo";
            this.RefNo.Name = "RefNo";
            this.RefNo.Visible = false;
            // 
            // AdjustAmt
            // 
            this.AdjustAmt.HeaderText = "";
            this.AdjustAmt.Name = "AdjustAmt";
            this.AdjustAmt.ReadOnly = true;
            // 
            // Balance
            // 
            this.Balance.HeaderText = "Balance";
            this.Balance.Name = "Balance";
            this.Balance.ReadOnly = true;
            // 
            // AmountToSet
            // 
            this.AmountToSet.HeaderText = "";
            this.AmountToSet.Name = "AmountToSet";
            // 
            // BalanceAfter
            // 
            this.BalanceAfter.HeaderText = "";
            this.BalanceAfter.Name = "BalanceAfter";
            this.BalanceAfter.ReadOnly = true;
            // 
            // FormType
            // 
            this.FormType.HeaderText = "FormType";
            this.FormType.Name = "FormType";
            this.FormType.Visible = false;
            // 
            // FinancialYearID
            // 
            this.FinancialYearID.HeaderText = "FinancialYearID";
            this.FinancialYearID.Name = "FinancialYearID";
            this.FinancialYearID.Visible = false;
            // 
            // VoucherPrefix
            // 
            this.VoucherPrefix.HeaderText = "VoucherPrefix";
            this.VoucherPrefix.Name = "VoucherPrefix";
            this.VoucherPrefix.Visible = false;
            // 
            // PartyName
            // 
            this.PartyName.HeaderText = "PartyName";
            this.PartyName.Name = "PartyName";
            // 
            // RefDate
            // 
            dataGridViewCellStyle3.Format = "";
            dataGridViewCellStyle3.NullValue = null;
            this.RefDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.RefDate.HeaderText = "RefDate";
            this.RefDate.Name = "RefDate";
            // 
            // DrCrCol
            // 
            this.DrCrCol.HeaderText = "";
            this.DrCrCol.Name = "DrCrCol";
            this.DrCrCol.ReadOnly = true;
            // 
            // closeButton1
            // 
            this.closeButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.Image = ((System.Drawing.Image)(resources.GetObject("closeButton1.Image")));
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(912, 443);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 6;
            this.closeButton1.Tag = "";
            this.closeButton1.Text = "";
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = true;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // saveButton1
            // 
            this.saveButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.saveButton1.ButtonValue = null;
            this.saveButton1.ControlCode = null;
            this.saveButton1.Image = ((System.Drawing.Image)(resources.GetObject("saveButton1.Image")));
            this.saveButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.saveButton1.Location = new System.Drawing.Point(826, 443);
            this.saveButton1.Name = "saveButton1";
            this.saveButton1.Size = new System.Drawing.Size(80, 28);
            this.saveButton1.TabIndex = 5;
            this.saveButton1.Tag = "";
            this.saveButton1.Text = "";
            this.saveButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.saveButton1.UseVisualStyleBackColor = true;
            this.saveButton1.Click += new System.EventHandler(this.saveButton1_Click);
            // 
            // btnAutoPost
            // 
            this.btnAutoPost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAutoPost.ButtonValue = null;
            this.btnAutoPost.ControlCode = null;
            this.btnAutoPost.Location = new System.Drawing.Point(723, 443);
            this.btnAutoPost.Name = "btnAutoPost";
            this.btnAutoPost.Size = new System.Drawing.Size(97, 28);
            this.btnAutoPost.TabIndex = 7;
            this.btnAutoPost.Text = "";
            this.btnAutoPost.UseVisualStyleBackColor = true;
            this.btnAutoPost.Click += new System.EventHandler(this.btnAutoPost_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.AllowEmptyString = true;
            this.txtSearch.AutoFocusToPreviousControl = false;
            this.txtSearch.AutoFoucsToNextControl = false;
            this.txtSearch.ControlCode = null;
            this.txtSearch.ControlValue = null;
            this.txtSearch.EnableSpecialChar = true;
            this.txtSearch.HideSelection = false;
            this.txtSearch.IsValueChanged = false;
            this.txtSearch.Location = new System.Drawing.Point(75, 32);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(142, 20);
            this.txtSearch.TabIndex = 1184;
            this.txtSearch.TextChanged += new System.EventHandler(this.TxtFindBarcode_TextChanged);
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtFindBarcode_KeyDown);
            // 
            // lblFindBarcode
            // 
            this.lblFindBarcode.AutoSize = true;
            this.lblFindBarcode.ControlCode = null;
            this.lblFindBarcode.Location = new System.Drawing.Point(28, 36);
            this.lblFindBarcode.Name = "lblFindBarcode";
            this.lblFindBarcode.Size = new System.Drawing.Size(41, 13);
            this.lblFindBarcode.TabIndex = 1183;
            this.lblFindBarcode.Text = "";
            // 
            // lblNetAdjustment
            // 
            this.lblNetAdjustment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNetAdjustment.AutoSize = true;
            this.lblNetAdjustment.ControlCode = null;
            this.lblNetAdjustment.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetAdjustment.ForeColor = System.Drawing.Color.Blue;
            this.lblNetAdjustment.Location = new System.Drawing.Point(131, 449);
            this.lblNetAdjustment.Name = "lblNetAdjustment";
            this.lblNetAdjustment.Size = new System.Drawing.Size(36, 16);
            this.lblNetAdjustment.TabIndex = 1186;
            this.lblNetAdjustment.Text = "0";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 448);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 17);
            this.label3.TabIndex = 1185;
            this.label3.Text = "";
            // 
            // chkDebitCreditTransactions
            // 
            this.chkDebitCreditTransactions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDebitCreditTransactions.AutoFoucsToNextControl = true;
            this.chkDebitCreditTransactions.AutoSize = true;
            this.chkDebitCreditTransactions.Checked = true;
            this.chkDebitCreditTransactions.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDebitCreditTransactions.ControlCode = null;
            this.chkDebitCreditTransactions.ControlValue = null;
            this.chkDebitCreditTransactions.IsValueChanged = false;
            this.chkDebitCreditTransactions.Location = new System.Drawing.Point(774, 8);
            this.chkDebitCreditTransactions.Name = "chkDebitCreditTransactions";
            this.chkDebitCreditTransactions.Size = new System.Drawing.Size(177, 17);
            this.chkDebitCreditTransactions.TabIndex = 1187;
            this.chkDebitCreditTransactions.Text = "";
            this.chkDebitCreditTransactions.UseVisualStyleBackColor = true;
            this.chkDebitCreditTransactions.CheckedChanged += new System.EventHandler(this.chkDebitCreditTransactions_CheckedChanged);
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Location = new System.Drawing.Point(9, 35);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(15, 14);
            this.chkSelectAll.TabIndex = 1188;
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // frmBillwise
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 476);
            this.CloseOnEscape = false;
            this.Controls.Add(this.chkSelectAll);
            this.Controls.Add(this.chkDebitCreditTransactions);
            this.Controls.Add(this.lblNetAdjustment);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblFindBarcode);
            this.Controls.Add(this.btnAutoPost);
            this.Controls.Add(this.saveButton1);
            this.Controls.Add(this.closeButton1);
            this.Controls.Add(this.dgvBillwise);
            this.Controls.Add(this.lblLedgerName);
            this.Controls.Add(this.lblAmtToAdjust);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "frmBillwise";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBillwise_FormClosing);
            this.Load += new System.EventHandler(this.frmBillwise_Load);
            this.Shown += new System.EventHandler(this.frmBillwise_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillwise)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label lblAmtToAdjust;
        private ZenbeVia.Windows.Forms.Label lblLedgerName;
        private ZenbeVia.Windows.Forms.DataGridView dgvBillwise;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.SaveButton saveButton1;
        private ZenbeVia.Windows.Forms.Button btnAutoPost;
        private ZenbeVia.Windows.Forms.TextBox txtSearch;
        private ZenbeVia.Windows.Forms.Label lblFindBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SINo;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccTransDetailID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelectCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn VrType;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdjustAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Balance;
        private System.Windows.Forms.DataGridViewTextBoxColumn AmountToSet;
        private System.Windows.Forms.DataGridViewTextBoxColumn BalanceAfter;
        private System.Windows.Forms.DataGridViewTextBoxColumn FormType;
        private System.Windows.Forms.DataGridViewTextBoxColumn FinancialYearID;
        private System.Windows.Forms.DataGridViewTextBoxColumn VoucherPrefix;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn DrCrCol;
        private ZenbeVia.Windows.Forms.Label lblNetAdjustment;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.CheckBox chkDebitCreditTransactions;
        private System.Windows.Forms.CheckBox chkSelectAll;
    }
}
