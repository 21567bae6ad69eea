namespace JalroNia.Accounts.Masters
{
    partial class frmBranchreconciliation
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
            // The repair buttons' progress window is only hidden between uses; it goes with the form.
            if (disposing) frmSyncPrgrss.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new ZenbeVia.Windows.Forms.Panel();
            this.btnclearall = new GarteFen.Transactions.TouchButton();
            this.btnTransMismatch = new GarteFen.Transactions.TouchButton();
            this.CheckAsReport = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnActiveStatus = new GarteFen.Transactions.TouchButton();
            this.btnTotalMismatch = new GarteFen.Transactions.TouchButton();
            this.btnGetAllMisMatch = new GarteFen.Transactions.TouchButton();
            this.btnDebit_Credit = new GarteFen.Transactions.TouchButton();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.btnUploadFrombranch = new GarteFen.Transactions.TouchButton();
            this.btnSync = new GarteFen.Transactions.TouchButton();
            this.checkBox1 = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtbraanchID = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Verdana", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(698, 46);
            this.lblTitle.TabIndex = 281;
            this.lblTitle.Text = "Branch Upload";
            // 
            // panel2
            // 
            this.panel2.ControlCode = null;
            this.panel2.Controls.Add(this.txtbraanchID);
            this.panel2.Controls.Add(this.checkBox1);
            this.panel2.Controls.Add(this.btnclearall);
            this.panel2.Controls.Add(this.btnTransMismatch);
            this.panel2.Controls.Add(this.CheckAsReport);
            this.panel2.Controls.Add(this.btnActiveStatus);
            this.panel2.Controls.Add(this.btnTotalMismatch);
            this.panel2.Controls.Add(this.btnGetAllMisMatch);
            this.panel2.Controls.Add(this.btnDebit_Credit);
            this.panel2.Location = new System.Drawing.Point(31, 206);
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel2.Size = new System.Drawing.Size(647, 314);
            this.panel2.TabIndex = 291;
            // 
            // btnclearall
            // 
            this.btnclearall.ButtonValue = null;
            this.btnclearall.ControlCode = null;
            this.btnclearall.Font = new System.Drawing.Font("Trebuchet MS", 9.5F);
            this.btnclearall.Location = new System.Drawing.Point(52, 53);
            this.btnclearall.Name = "btnclearall";
            this.btnclearall.Size = new System.Drawing.Size(132, 31);
            this.btnclearall.TabIndex = 291;
            this.btnclearall.Text = "Clear All";
            this.btnclearall.UseVisualStyleBackColor = true;
            this.btnclearall.Click += new System.EventHandler(this.btnclearall_Click);
            // 
            // btnTransMismatch
            // 
            this.btnTransMismatch.ButtonValue = null;
            this.btnTransMismatch.ControlCode = null;
            this.btnTransMismatch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnTransMismatch.Location = new System.Drawing.Point(329, 145);
            this.btnTransMismatch.Name = "btnTransMismatch";
            this.btnTransMismatch.Size = new System.Drawing.Size(265, 65);
            this.btnTransMismatch.TabIndex = 285;
            this.btnTransMismatch.Text = "Transaction Mismatch";
            this.btnTransMismatch.UseVisualStyleBackColor = true;
            this.btnTransMismatch.Click += new System.EventHandler(this.btnTransMismatch_Click);
            // 
            // CheckAsReport
            // 
            this.CheckAsReport.AutoFoucsToNextControl = true;
            this.CheckAsReport.AutoSize = true;
            this.CheckAsReport.ControlCode = null;
            this.CheckAsReport.ControlValue = null;
            this.CheckAsReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckAsReport.IsValueChanged = false;
            this.CheckAsReport.Location = new System.Drawing.Point(52, 3);
            this.CheckAsReport.Name = "CheckAsReport";
            this.CheckAsReport.Size = new System.Drawing.Size(129, 19);
            this.CheckAsReport.TabIndex = 290;
            this.CheckAsReport.Text = "CheckBox To Show";
            this.CheckAsReport.UseVisualStyleBackColor = true;
            // 
            // btnActiveStatus
            // 
            this.btnActiveStatus.ButtonValue = null;
            this.btnActiveStatus.ControlCode = null;
            this.btnActiveStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnActiveStatus.Location = new System.Drawing.Point(52, 145);
            this.btnActiveStatus.Name = "btnActiveStatus";
            this.btnActiveStatus.Size = new System.Drawing.Size(265, 65);
            this.btnActiveStatus.TabIndex = 283;
            this.btnActiveStatus.Text = "Active Status";
            this.btnActiveStatus.UseVisualStyleBackColor = true;
            this.btnActiveStatus.Click += new System.EventHandler(this.btnActiveStatus_Click);
            // 
            // btnTotalMismatch
            // 
            this.btnTotalMismatch.ButtonValue = null;
            this.btnTotalMismatch.ControlCode = null;
            this.btnTotalMismatch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnTotalMismatch.Location = new System.Drawing.Point(52, 232);
            this.btnTotalMismatch.Name = "btnTotalMismatch";
            this.btnTotalMismatch.Size = new System.Drawing.Size(265, 65);
            this.btnTotalMismatch.TabIndex = 286;
            this.btnTotalMismatch.Text = "Total Mismatch";
            this.btnTotalMismatch.UseVisualStyleBackColor = true;
            this.btnTotalMismatch.Click += new System.EventHandler(this.btnTotalMismatch_Click);
            // 
            // btnGetAllMisMatch
            // 
            this.btnGetAllMisMatch.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btnGetAllMisMatch.ButtonValue = null;
            this.btnGetAllMisMatch.ControlCode = null;
            this.btnGetAllMisMatch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnGetAllMisMatch.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGetAllMisMatch.Location = new System.Drawing.Point(191, 73);
            this.btnGetAllMisMatch.Name = "btnGetAllMisMatch";
            this.btnGetAllMisMatch.Size = new System.Drawing.Size(265, 65);
            this.btnGetAllMisMatch.TabIndex = 288;
            this.btnGetAllMisMatch.Text = "Get All MisMatch";
            this.btnGetAllMisMatch.UseVisualStyleBackColor = false;
            this.btnGetAllMisMatch.Click += new System.EventHandler(this.btnGetAllMisMatch_Click);
            // 
            // btnDebit_Credit
            // 
            this.btnDebit_Credit.ButtonValue = null;
            this.btnDebit_Credit.ControlCode = null;
            this.btnDebit_Credit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnDebit_Credit.Location = new System.Drawing.Point(329, 232);
            this.btnDebit_Credit.Name = "btnDebit_Credit";
            this.btnDebit_Credit.Size = new System.Drawing.Size(265, 65);
            this.btnDebit_Credit.TabIndex = 287;
            this.btnDebit_Credit.Text = "DebitCreditBalance";
            this.btnDebit_Credit.UseVisualStyleBackColor = true;
            this.btnDebit_Credit.Click += new System.EventHandler(this.btnDebit_Credit_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.btnUploadFrombranch);
            this.panel1.Controls.Add(this.btnSync);
            this.panel1.Location = new System.Drawing.Point(78, 57);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(542, 143);
            this.panel1.TabIndex = 289;
            // 
            // btnUploadFrombranch
            // 
            this.btnUploadFrombranch.BackColor = System.Drawing.SystemColors.GrayText;
            this.btnUploadFrombranch.ButtonValue = null;
            this.btnUploadFrombranch.ControlCode = null;
            this.btnUploadFrombranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnUploadFrombranch.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnUploadFrombranch.Location = new System.Drawing.Point(292, 34);
            this.btnUploadFrombranch.Name = "btnUploadFrombranch";
            this.btnUploadFrombranch.Size = new System.Drawing.Size(209, 72);
            this.btnUploadFrombranch.TabIndex = 282;
            this.btnUploadFrombranch.Text = "Upload From Branch";
            this.btnUploadFrombranch.UseVisualStyleBackColor = false;
            this.btnUploadFrombranch.Click += new System.EventHandler(this.btnUploadFrombranch_Click);
            // 
            // btnSync
            // 
            this.btnSync.BackColor = System.Drawing.SystemColors.GrayText;
            this.btnSync.ButtonValue = null;
            this.btnSync.ControlCode = null;
            this.btnSync.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnSync.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnSync.Location = new System.Drawing.Point(39, 34);
            this.btnSync.Name = "btnSync";
            this.btnSync.Size = new System.Drawing.Size(209, 72);
            this.btnSync.TabIndex = 1;
            this.btnSync.Text = "Upload Balance";
            this.btnSync.UseVisualStyleBackColor = false;
            this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoFoucsToNextControl = true;
            this.checkBox1.AutoSize = true;
            this.checkBox1.ControlCode = null;
            this.checkBox1.ControlValue = null;
            this.checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.IsValueChanged = false;
            this.checkBox1.Location = new System.Drawing.Point(52, 28);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(86, 19);
            this.checkBox1.TabIndex = 292;
            this.checkBox1.Text = "CheckBox 2";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // txtbraanchID
            // 
            this.txtbraanchID.AllowEmptyString = true;
            this.txtbraanchID.AutoFocusToPreviousControl = true;
            this.txtbraanchID.AutoFoucsToNextControl = true;
            this.txtbraanchID.ControlCode = null;
            this.txtbraanchID.ControlValue = null;
            this.txtbraanchID.EnableSpecialChar = true;
            this.txtbraanchID.HideSelection = false;
            this.txtbraanchID.IsValueChanged = false;
            this.txtbraanchID.Location = new System.Drawing.Point(144, 28);
            this.txtbraanchID.Name = "txtbraanchID";
            this.txtbraanchID.Size = new System.Drawing.Size(100, 20);
            this.txtbraanchID.TabIndex = 293;
            this.txtbraanchID.Text = "2";
            this.txtbraanchID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtbraanchID.Visible = false;
            // 
            // frmBranchreconciliation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 530);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblTitle);
            this.MaximizeBox = false;
            this.Name = "frmBranchreconciliation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fetch Branch Transaction";
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GarteFen.Transactions.TouchButton btnSync;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private GarteFen.Transactions.TouchButton btnUploadFrombranch;
        private GarteFen.Transactions.TouchButton btnActiveStatus;
        private GarteFen.Transactions.TouchButton btnTransMismatch;
        private GarteFen.Transactions.TouchButton btnTotalMismatch;
        private GarteFen.Transactions.TouchButton btnDebit_Credit;
        private GarteFen.Transactions.TouchButton btnGetAllMisMatch;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.CheckBox CheckAsReport;
        private ZenbeVia.Windows.Forms.Panel panel2;
        private GarteFen.Transactions.TouchButton btnclearall;
        private ZenbeVia.Windows.Forms.CheckBox checkBox1;
        private ZenbeVia.Windows.Forms.NumericTextBox txtbraanchID;
    }
}
