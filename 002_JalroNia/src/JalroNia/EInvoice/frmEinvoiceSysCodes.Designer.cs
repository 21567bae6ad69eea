namespace JalroNia.EInvoice
{
    partial class frmEinvoiceSysCodes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEinvoiceSysCodes));
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.btnGenerateOTP = new ZenbeVia.Windows.Forms.Button();
            this.txtOTP = new ZenbeVia.Windows.Forms.TextBox();
            this.btnValidateOTP = new ZenbeVia.Windows.Forms.Button();
            this.dgvSysCode = new ZenbeVia.Windows.Forms.DataGridView();
            this.SystemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreatedOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OTP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Certificate_Generated = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.uuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csrConfig = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompReqID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProdReqID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remove = new System.Windows.Forms.DataGridViewLinkColumn();
            this.btnAddSysCodes = new ZenbeVia.Windows.Forms.Button();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtSystemCode = new ZenbeVia.Windows.Forms.TextBox();
            this.gbSyscodes = new ZenbeVia.Windows.Forms.GroupBox();
            this.lblMessage = new ZenbeVia.Windows.Forms.Label();
            this.lnkCurrentSysCode = new ZenbeVia.Windows.Forms.LinkLabel();
            this.lblMsg = new ZenbeVia.Windows.Forms.Label();
            this.btnGenerateComplianceCSID = new ZenbeVia.Windows.Forms.Button();
            this.btnGenerateProdCertificate = new ZenbeVia.Windows.Forms.Button();
            this.rdSimulation = new ZenbeVia.Windows.Forms.RadioButton();
            this.rdProduction = new ZenbeVia.Windows.Forms.RadioButton();
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.rdOnlineWithSupport = new ZenbeVia.Windows.Forms.RadioButton();
            this.rdOnline = new ZenbeVia.Windows.Forms.RadioButton();
            this.lblAPIBalance = new ZenbeVia.Windows.Forms.Label();
            this.txtcsrZatcaProperties = new ZenbeVia.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSysCode)).BeginInit();
            this.gbSyscodes.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(131, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 17);
            this.label1.TabIndex = 0;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // btnGenerateOTP
            // 
            this.btnGenerateOTP.ButtonValue = null;
            this.btnGenerateOTP.ControlCode = null;
            this.btnGenerateOTP.Location = new System.Drawing.Point(12, 3);
            this.btnGenerateOTP.Name = "btnGenerateOTP";
            this.btnGenerateOTP.Size = new System.Drawing.Size(113, 40);
            this.btnGenerateOTP.TabIndex = 1;
            this.btnGenerateOTP.UseVisualStyleBackColor = true;
            this.btnGenerateOTP.Click += new System.EventHandler(this.btnGenerateOTP_Click);
            // 
            // txtOTP
            // 
            this.txtOTP.AllowEmptyString = true;
            this.txtOTP.AutoFocusToPreviousControl = true;
            this.txtOTP.AutoFoucsToNextControl = true;
            this.txtOTP.ControlCode = null;
            this.txtOTP.ControlValue = null;
            this.txtOTP.Enabled = false;
            this.txtOTP.EnableSpecialChar = true;
            this.txtOTP.HideSelection = false;
            this.txtOTP.IsValueChanged = false;
            this.txtOTP.Location = new System.Drawing.Point(174, 16);
            this.txtOTP.Name = "txtOTP";
            this.txtOTP.Size = new System.Drawing.Size(95, 23);
            this.txtOTP.TabIndex = 2;
            // 
            // btnValidateOTP
            // 
            this.btnValidateOTP.ButtonValue = null;
            this.btnValidateOTP.ControlCode = null;
            this.btnValidateOTP.Enabled = false;
            this.btnValidateOTP.Location = new System.Drawing.Point(275, 3);
            this.btnValidateOTP.Name = "btnValidateOTP";
            this.btnValidateOTP.Size = new System.Drawing.Size(113, 40);
            this.btnValidateOTP.TabIndex = 1;
            this.btnValidateOTP.UseVisualStyleBackColor = true;
            this.btnValidateOTP.Click += new System.EventHandler(this.button2_Click);
            // 
            // dgvSysCode
            // 
            this.dgvSysCode.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSysCode.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSysCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSysCode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SystemCode,
            this.CreatedOn,
            this.OTP,
            this.Certificate_Generated,
            this.uuid,
            this.csrConfig,
            this.CompReqID,
            this.ProdReqID,
            this.Remove});
            this.dgvSysCode.ControlCode = null;
            this.dgvSysCode.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSysCode.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSysCode.FirstVisibleWritableColumnIndex = 0;
            this.dgvSysCode.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSysCode.Location = new System.Drawing.Point(5, 76);
            this.dgvSysCode.MoveToNextOnEnterKey = true;
            this.dgvSysCode.Name = "dgvSysCode";
            this.dgvSysCode.RequiredColumnIndex = 0;
            this.dgvSysCode.ShowAutoSummary = false;
            this.dgvSysCode.ShowInserRowButton = false;
            this.dgvSysCode.ShowSummaryRow = false;
            this.dgvSysCode.Size = new System.Drawing.Size(593, 303);
            this.dgvSysCode.TabIndex = 3;
            this.dgvSysCode.UserNavigation = false;
            this.dgvSysCode.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSysCode_CellContentClick);
            // 
            // SystemCode
            // 
            this.SystemCode.Name = "SystemCode";
            this.SystemCode.ReadOnly = true;
            this.SystemCode.Width = 125;
            // 
            // CreatedOn
            // 
            this.CreatedOn.Name = "CreatedOn";
            this.CreatedOn.ReadOnly = true;
            this.CreatedOn.Width = 130;
            // 
            // OTP
            // 
            this.OTP.HeaderText = "OTP";
            this.OTP.Name = "OTP";
            this.OTP.Width = 70;
            // 
            // Certificate_Generated
            // 
            this.Certificate_Generated.Name = "Certificate_Generated";
            this.Certificate_Generated.ReadOnly = true;
            this.Certificate_Generated.Width = 130;
            // 
            // uuid
            // 
            this.uuid.HeaderText = "uuid";
            this.uuid.Name = "uuid";
            this.uuid.ReadOnly = true;
            this.uuid.Visible = false;
            // 
            // csrConfig
            // 
            this.csrConfig.HeaderText = "csrConfig";
            this.csrConfig.Name = "csrConfig";
            this.csrConfig.ReadOnly = true;
            this.csrConfig.Visible = false;
            // 
            // CompReqID
            // 
            this.CompReqID.HeaderText = "CompReqID";
            this.CompReqID.Name = "CompReqID";
            this.CompReqID.ReadOnly = true;
            this.CompReqID.Visible = false;
            // 
            // ProdReqID
            // 
            this.ProdReqID.HeaderText = "ProdReqID";
            this.ProdReqID.Name = "ProdReqID";
            this.ProdReqID.ReadOnly = true;
            this.ProdReqID.Visible = false;
            // 
            // Remove
            // 
            this.Remove.HeaderText = "Remove";
            this.Remove.Name = "Remove";
            this.Remove.ReadOnly = true;
            this.Remove.Width = 70;
            // 
            // btnAddSysCodes
            // 
            this.btnAddSysCodes.ButtonValue = null;
            this.btnAddSysCodes.ControlCode = null;
            this.btnAddSysCodes.Location = new System.Drawing.Point(255, 11);
            this.btnAddSysCodes.Name = "btnAddSysCodes";
            this.btnAddSysCodes.Size = new System.Drawing.Size(107, 59);
            this.btnAddSysCodes.TabIndex = 1;
            this.btnAddSysCodes.UseVisualStyleBackColor = true;
            this.btnAddSysCodes.Click += new System.EventHandler(this.btnAddSysCodes_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(9, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 17);
            this.label2.TabIndex = 0;
            // 
            // txtSystemCode
            // 
            this.txtSystemCode.AllowEmptyString = true;
            this.txtSystemCode.AutoFocusToPreviousControl = true;
            this.txtSystemCode.AutoFoucsToNextControl = true;
            this.txtSystemCode.ControlCode = null;
            this.txtSystemCode.ControlValue = null;
            this.txtSystemCode.EnableSpecialChar = true;
            this.txtSystemCode.HideSelection = false;
            this.txtSystemCode.IsValueChanged = false;
            this.txtSystemCode.Location = new System.Drawing.Point(122, 29);
            this.txtSystemCode.Name = "txtSystemCode";
            this.txtSystemCode.Size = new System.Drawing.Size(127, 23);
            this.txtSystemCode.TabIndex = 2;
            // 
            // gbSyscodes
            // 
            this.gbSyscodes.ControlCode = null;
            this.gbSyscodes.Controls.Add(this.lblMessage);
            this.gbSyscodes.Controls.Add(this.lnkCurrentSysCode);
            this.gbSyscodes.Controls.Add(this.dgvSysCode);
            this.gbSyscodes.Controls.Add(this.label2);
            this.gbSyscodes.Controls.Add(this.txtSystemCode);
            this.gbSyscodes.Controls.Add(this.btnAddSysCodes);
            this.gbSyscodes.Enabled = false;
            this.gbSyscodes.Location = new System.Drawing.Point(12, 63);
            this.gbSyscodes.Name = "gbSyscodes";
            this.gbSyscodes.Size = new System.Drawing.Size(647, 388);
            this.gbSyscodes.TabIndex = 4;
            this.gbSyscodes.TabStop = false;
            // 
            // lblMessage
            // 
            this.lblMessage.ControlCode = null;
            this.lblMessage.ForeColor = System.Drawing.Color.Green;
            this.lblMessage.Location = new System.Drawing.Point(368, 19);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(246, 49);
            this.lblMessage.TabIndex = 13;
            // 
            // lnkCurrentSysCode
            // 
            this.lnkCurrentSysCode.AutoSize = true;
            this.lnkCurrentSysCode.ControlCode = null;
            this.lnkCurrentSysCode.Location = new System.Drawing.Point(119, 55);
            this.lnkCurrentSysCode.Name = "lnkCurrentSysCode";
            this.lnkCurrentSysCode.Size = new System.Drawing.Size(106, 13);
            this.lnkCurrentSysCode.TabIndex = 4;
            this.lnkCurrentSysCode.TabStop = true;
            this.lnkCurrentSysCode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCurrentSysCode_LinkClicked);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.ControlCode = null;
            this.lblMsg.ForeColor = System.Drawing.Color.Blue;
            this.lblMsg.Location = new System.Drawing.Point(12, 46);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(283, 15);
            this.lblMsg.TabIndex = 0;
            this.lblMsg.Click += new System.EventHandler(this.label1_Click);
            // 
            // btnGenerateComplianceCSID
            // 
            this.btnGenerateComplianceCSID.ButtonValue = null;
            this.btnGenerateComplianceCSID.ControlCode = null;
            this.btnGenerateComplianceCSID.Location = new System.Drawing.Point(12, 515);
            this.btnGenerateComplianceCSID.Name = "btnGenerateComplianceCSID";
            this.btnGenerateComplianceCSID.Size = new System.Drawing.Size(221, 43);
            this.btnGenerateComplianceCSID.TabIndex = 6;
            this.btnGenerateComplianceCSID.UseVisualStyleBackColor = true;
            this.btnGenerateComplianceCSID.Click += new System.EventHandler(this.btnGenerateComplianceCSID_Click);
            // 
            // btnGenerateProdCertificate
            // 
            this.btnGenerateProdCertificate.ButtonValue = null;
            this.btnGenerateProdCertificate.ControlCode = null;
            this.btnGenerateProdCertificate.Location = new System.Drawing.Point(295, 515);
            this.btnGenerateProdCertificate.Name = "btnGenerateProdCertificate";
            this.btnGenerateProdCertificate.Size = new System.Drawing.Size(221, 43);
            this.btnGenerateProdCertificate.TabIndex = 5;
            this.btnGenerateProdCertificate.UseVisualStyleBackColor = true;
            this.btnGenerateProdCertificate.Click += new System.EventHandler(this.btnGenerateProdCertificate_Click);
            // 
            // rdSimulation
            // 
            this.rdSimulation.AutoFoucsToNextControl = true;
            this.rdSimulation.AutoSize = true;
            this.rdSimulation.Checked = true;
            this.rdSimulation.ControlCode = null;
            this.rdSimulation.ControlValue = null;
            this.rdSimulation.Location = new System.Drawing.Point(425, 477);
            this.rdSimulation.Name = "rdSimulation";
            this.rdSimulation.Size = new System.Drawing.Size(91, 21);
            this.rdSimulation.TabIndex = 8;
            this.rdSimulation.TabStop = true;
            this.rdSimulation.UseVisualStyleBackColor = true;
            // 
            // rdProduction
            // 
            this.rdProduction.AutoFoucsToNextControl = true;
            this.rdProduction.AutoSize = true;
            this.rdProduction.ControlCode = null;
            this.rdProduction.ControlValue = null;
            this.rdProduction.Location = new System.Drawing.Point(522, 477);
            this.rdProduction.Name = "rdProduction";
            this.rdProduction.Size = new System.Drawing.Size(94, 21);
            this.rdProduction.TabIndex = 9;
            this.rdProduction.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.rdOnlineWithSupport);
            this.groupBox1.Controls.Add(this.rdOnline);
            this.groupBox1.Location = new System.Drawing.Point(12, 457);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(390, 48);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            // 
            // rdOnlineWithSupport
            // 
            this.rdOnlineWithSupport.AutoFoucsToNextControl = true;
            this.rdOnlineWithSupport.AutoSize = true;
            this.rdOnlineWithSupport.ControlCode = null;
            this.rdOnlineWithSupport.ControlValue = null;
            this.rdOnlineWithSupport.Location = new System.Drawing.Point(128, 20);
            this.rdOnlineWithSupport.Name = "rdOnlineWithSupport";
            this.rdOnlineWithSupport.Size = new System.Drawing.Size(265, 21);
            this.rdOnlineWithSupport.TabIndex = 0;
            this.rdOnlineWithSupport.UseVisualStyleBackColor = true;
            // 
            // rdOnline
            // 
            this.rdOnline.AutoFoucsToNextControl = true;
            this.rdOnline.AutoSize = true;
            this.rdOnline.Checked = true;
            this.rdOnline.ControlCode = null;
            this.rdOnline.ControlValue = null;
            this.rdOnline.Location = new System.Drawing.Point(13, 20);
            this.rdOnline.Name = "rdOnline";
            this.rdOnline.Size = new System.Drawing.Size(67, 21);
            this.rdOnline.TabIndex = 0;
            this.rdOnline.TabStop = true;
            this.rdOnline.UseVisualStyleBackColor = true;
            // 
            // lblAPIBalance
            // 
            this.lblAPIBalance.AutoSize = true;
            this.lblAPIBalance.ControlCode = null;
            this.lblAPIBalance.ForeColor = System.Drawing.Color.Red;
            this.lblAPIBalance.Location = new System.Drawing.Point(394, 15);
            this.lblAPIBalance.Name = "lblAPIBalance";
            this.lblAPIBalance.Size = new System.Drawing.Size(75, 15);
            this.lblAPIBalance.TabIndex = 13;
            // 
            // txtcsrZatcaProperties
            // 
            this.txtcsrZatcaProperties.AllowEmptyString = true;
            this.txtcsrZatcaProperties.AutoFocusToPreviousControl = true;
            this.txtcsrZatcaProperties.AutoFoucsToNextControl = true;
            this.txtcsrZatcaProperties.ControlCode = null;
            this.txtcsrZatcaProperties.ControlValue = null;
            this.txtcsrZatcaProperties.EnableSpecialChar = true;
            this.txtcsrZatcaProperties.HideSelection = false;
            this.txtcsrZatcaProperties.IsValueChanged = false;
            this.txtcsrZatcaProperties.Location = new System.Drawing.Point(746, 149);
            this.txtcsrZatcaProperties.Multiline = true;
            this.txtcsrZatcaProperties.Name = "txtcsrZatcaProperties";
            this.txtcsrZatcaProperties.Size = new System.Drawing.Size(271, 167);
            this.txtcsrZatcaProperties.TabIndex = 14;
            this.txtcsrZatcaProperties.Text = resources.GetString("txtcsrZatcaProperties.Text");
            this.txtcsrZatcaProperties.Visible = false;
            // 
            // frmEinvoiceSysCodes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(680, 563);
            this.Controls.Add(this.txtcsrZatcaProperties);
            this.Controls.Add(this.lblAPIBalance);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.rdSimulation);
            this.Controls.Add(this.rdProduction);
            this.Controls.Add(this.btnGenerateProdCertificate);
            this.Controls.Add(this.btnGenerateComplianceCSID);
            this.Controls.Add(this.gbSyscodes);
            this.Controls.Add(this.txtOTP);
            this.Controls.Add(this.btnValidateOTP);
            this.Controls.Add(this.btnGenerateOTP);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEinvoiceSysCodes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmEinvoiceSysCodes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSysCode)).EndInit();
            this.gbSyscodes.ResumeLayout(false);
            this.gbSyscodes.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Button btnGenerateOTP;
        private ZenbeVia.Windows.Forms.TextBox txtOTP;
        private ZenbeVia.Windows.Forms.Button btnValidateOTP;
        private ZenbeVia.Windows.Forms.DataGridView dgvSysCode;
        private ZenbeVia.Windows.Forms.Button btnAddSysCodes;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TextBox txtSystemCode;
        private ZenbeVia.Windows.Forms.GroupBox gbSyscodes;
        private ZenbeVia.Windows.Forms.Label lblMsg;
        private ZenbeVia.Windows.Forms.LinkLabel lnkCurrentSysCode;
        private ZenbeVia.Windows.Forms.Button btnGenerateComplianceCSID;
        private ZenbeVia.Windows.Forms.Button btnGenerateProdCertificate;
        private ZenbeVia.Windows.Forms.RadioButton rdSimulation;
        private ZenbeVia.Windows.Forms.RadioButton rdProduction;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenbeVia.Windows.Forms.RadioButton rdOnlineWithSupport;
        private ZenbeVia.Windows.Forms.RadioButton rdOnline;
        private ZenbeVia.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.DataGridViewTextBoxColumn SystemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreatedOn;
        private System.Windows.Forms.DataGridViewTextBoxColumn OTP;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Certificate_Generated;
        private System.Windows.Forms.DataGridViewTextBoxColumn uuid;
        private System.Windows.Forms.DataGridViewTextBoxColumn csrConfig;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompReqID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProdReqID;
        private System.Windows.Forms.DataGridViewLinkColumn Remove;
        private ZenbeVia.Windows.Forms.Label lblAPIBalance;
        private ZenbeVia.Windows.Forms.TextBox txtcsrZatcaProperties;
    }
}
