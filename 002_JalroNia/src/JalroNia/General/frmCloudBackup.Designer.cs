namespace JalroNia.General
{
    partial class frmCloudBackup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCloudBackup));
            this.btnBackup = new System.Windows.Forms.Button();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnSettings = new ZenbeVia.Windows.Forms.Button();
            this.lnkCloudBackupUrl = new ZenbeVia.Windows.Forms.LinkLabel();
            this.gbConfiguration = new ZenbeVia.Windows.Forms.GroupBox();
            this.button1 = new ZenbeVia.Windows.Forms.Button();
            this.btnOpenFolder = new ZenbeVia.Windows.Forms.Button();
            this.lnkCurrentSysCode = new ZenbeVia.Windows.Forms.LinkLabel();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.cbAutoDeleteAfterDays = new ZenbeVia.Windows.Forms.ComboBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.cbCloudBackupHours = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblCloudBackupHrs = new ZenbeVia.Windows.Forms.Label();
            this.lblLastDownloadedTime = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lblCloudBackupEvery = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.lblCloudBackupSysCode = new ZenbeVia.Windows.Forms.Label();
            this.txtBackupFolder = new ZenbeVia.Windows.Forms.TextBox();
            this.txtCloudBackupSysCode = new ZenbeVia.Windows.Forms.TextBox();
            this.lblMessage = new ZenbeVia.Windows.Forms.Label();
            this.progressBar1 = new ZenbeVia.Windows.Forms.ProgressBar();
            this.gbConfiguration.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnBackup
            // 
            this.btnBackup.Location = new System.Drawing.Point(12, 79);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(218, 58);
            this.btnBackup.TabIndex = 0;
            this.btnBackup.Text = "Backup";
            this.btnBackup.UseVisualStyleBackColor = true;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.Enabled = false;
            this.btnDownload.Location = new System.Drawing.Point(293, 79);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(218, 58);
            this.btnDownload.TabIndex = 0;
            this.btnDownload.Text = "Download";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.ButtonValue = null;
            this.btnSettings.ControlCode = null;
            this.btnSettings.Image = JalroNia.Properties.Resources.Settings_16x16;
            this.btnSettings.Location = new System.Drawing.Point(452, 3);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(24, 24);
            this.btnSettings.TabIndex = 4;
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Visible = false;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // lnkCloudBackupUrl
            // 
            this.lnkCloudBackupUrl.AutoSize = true;
            this.lnkCloudBackupUrl.ControlCode = null;
            this.lnkCloudBackupUrl.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkCloudBackupUrl.Location = new System.Drawing.Point(200, 27);
            this.lnkCloudBackupUrl.Name = "lnkCloudBackupUrl";
            this.lnkCloudBackupUrl.Size = new System.Drawing.Size(215, 16);
            this.lnkCloudBackupUrl.TabIndex = 52;
            this.lnkCloudBackupUrl.TabStop = true;
            this.lnkCloudBackupUrl.Text = "Cloud Backup";
            this.lnkCloudBackupUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCloudBackupUrl_LinkClicked);
            // 
            // gbConfiguration
            // 
            this.gbConfiguration.ControlCode = null;
            this.gbConfiguration.Controls.Add(this.button1);
            this.gbConfiguration.Controls.Add(this.btnOpenFolder);
            this.gbConfiguration.Controls.Add(this.lnkCurrentSysCode);
            this.gbConfiguration.Controls.Add(this.btnSave);
            this.gbConfiguration.Controls.Add(this.cbAutoDeleteAfterDays);
            this.gbConfiguration.Controls.Add(this.label4);
            this.gbConfiguration.Controls.Add(this.cbCloudBackupHours);
            this.gbConfiguration.Controls.Add(this.lblCloudBackupHrs);
            this.gbConfiguration.Controls.Add(this.lblLastDownloadedTime);
            this.gbConfiguration.Controls.Add(this.label3);
            this.gbConfiguration.Controls.Add(this.label1);
            this.gbConfiguration.Controls.Add(this.lblCloudBackupEvery);
            this.gbConfiguration.Controls.Add(this.label2);
            this.gbConfiguration.Controls.Add(this.lblCloudBackupSysCode);
            this.gbConfiguration.Controls.Add(this.txtBackupFolder);
            this.gbConfiguration.Controls.Add(this.txtCloudBackupSysCode);
            this.gbConfiguration.Location = new System.Drawing.Point(12, 145);
            this.gbConfiguration.Name = "gbConfiguration";
            this.gbConfiguration.Size = new System.Drawing.Size(500, 164);
            this.gbConfiguration.TabIndex = 3;
            this.gbConfiguration.TabStop = false;
            this.gbConfiguration.Text = "Configuration";
            this.gbConfiguration.Visible = false;
            // 
            // button1
            // 
            this.button1.ButtonValue = null;
            this.button1.ControlCode = null;
            this.button1.Image = JalroNia.Properties.Resources.Settings_16x16;
            this.button1.Location = new System.Drawing.Point(440, 71);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(24, 24);
            this.button1.TabIndex = 4;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnOpenFolder
            // 
            this.btnOpenFolder.ButtonValue = null;
            this.btnOpenFolder.ControlCode = null;
            this.btnOpenFolder.Location = new System.Drawing.Point(466, 110);
            this.btnOpenFolder.Name = "btnOpenFolder";
            this.btnOpenFolder.Size = new System.Drawing.Size(30, 23);
            this.btnOpenFolder.TabIndex = 53;
            this.btnOpenFolder.Text = "...";
            this.btnOpenFolder.UseVisualStyleBackColor = true;
            this.btnOpenFolder.Click += new System.EventHandler(this.btnOpenFolder_Click);
            // 
            // lnkCurrentSysCode
            // 
            this.lnkCurrentSysCode.AutoSize = true;
            this.lnkCurrentSysCode.ControlCode = null;
            this.lnkCurrentSysCode.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkCurrentSysCode.Location = new System.Drawing.Point(205, 9);
            this.lnkCurrentSysCode.Name = "lnkCurrentSysCode";
            this.lnkCurrentSysCode.Size = new System.Drawing.Size(89, 13);
            this.lnkCurrentSysCode.TabIndex = 52;
            this.lnkCurrentSysCode.TabStop = true;
            this.lnkCurrentSysCode.Text = "Current System Code";
            this.lnkCurrentSysCode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCurrentSysCode_LinkClicked);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(408, 22);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 51;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cbAutoDeleteAfterDays
            // 
            this.cbAutoDeleteAfterDays.AllowDrop = true;
            this.cbAutoDeleteAfterDays.AllowEmptyString = true;
            this.cbAutoDeleteAfterDays.AllowNonListItem = false;
            this.cbAutoDeleteAfterDays.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbAutoDeleteAfterDays.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbAutoDeleteAfterDays.AutoFocusToPreviousControl = true;
            this.cbAutoDeleteAfterDays.AutoFoucsToNextControl = true;
            this.cbAutoDeleteAfterDays.ControlCode = null;
            this.cbAutoDeleteAfterDays.ControlValue = null;
            this.cbAutoDeleteAfterDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAutoDeleteAfterDays.FormattingEnabled = true;
            this.cbAutoDeleteAfterDays.HasControlKeyPressed = false;
            this.cbAutoDeleteAfterDays.IsValueChanged = false;
            this.cbAutoDeleteAfterDays.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.cbAutoDeleteAfterDays.Location = new System.Drawing.Point(205, 80);
            this.cbAutoDeleteAfterDays.Name = "cbAutoDeleteAfterDays";
            this.cbAutoDeleteAfterDays.Size = new System.Drawing.Size(65, 24);
            this.cbAutoDeleteAfterDays.TabIndex = 50;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(276, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 17);
            this.label4.TabIndex = 49;
            this.label4.Text = "Days";
            // 
            // cbCloudBackupHours
            // 
            this.cbCloudBackupHours.AllowDrop = true;
            this.cbCloudBackupHours.AllowEmptyString = true;
            this.cbCloudBackupHours.AllowNonListItem = false;
            this.cbCloudBackupHours.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCloudBackupHours.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCloudBackupHours.AutoFocusToPreviousControl = true;
            this.cbCloudBackupHours.AutoFoucsToNextControl = true;
            this.cbCloudBackupHours.ControlCode = null;
            this.cbCloudBackupHours.ControlValue = null;
            this.cbCloudBackupHours.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCloudBackupHours.FormattingEnabled = true;
            this.cbCloudBackupHours.HasControlKeyPressed = false;
            this.cbCloudBackupHours.IsValueChanged = false;
            this.cbCloudBackupHours.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.cbCloudBackupHours.Location = new System.Drawing.Point(205, 52);
            this.cbCloudBackupHours.Name = "cbCloudBackupHours";
            this.cbCloudBackupHours.Size = new System.Drawing.Size(65, 24);
            this.cbCloudBackupHours.TabIndex = 50;
            // 
            // lblCloudBackupHrs
            // 
            this.lblCloudBackupHrs.AutoSize = true;
            this.lblCloudBackupHrs.ControlCode = null;
            this.lblCloudBackupHrs.Location = new System.Drawing.Point(276, 55);
            this.lblCloudBackupHrs.Name = "lblCloudBackupHrs";
            this.lblCloudBackupHrs.Size = new System.Drawing.Size(46, 17);
            this.lblCloudBackupHrs.TabIndex = 49;
            this.lblCloudBackupHrs.Text = "Hours";
            // 
            // lblLastDownloadedTime
            // 
            this.lblLastDownloadedTime.AutoSize = true;
            this.lblLastDownloadedTime.ControlCode = null;
            this.lblLastDownloadedTime.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastDownloadedTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblLastDownloadedTime.Location = new System.Drawing.Point(187, 140);
            this.lblLastDownloadedTime.Name = "lblLastDownloadedTime";
            this.lblLastDownloadedTime.Size = new System.Drawing.Size(188, 17);
            this.lblLastDownloadedTime.TabIndex = 46;
            this.lblLastDownloadedTime.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(7, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(173, 17);
            this.label3.TabIndex = 46;
            this.label3.Text = "Auto delete backups after";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label1.Location = new System.Drawing.Point(7, 140);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(174, 17);
            this.label1.TabIndex = 46;
            this.label1.Text = "Last downloaded time";
            // 
            // lblCloudBackupEvery
            // 
            this.lblCloudBackupEvery.AutoSize = true;
            this.lblCloudBackupEvery.ControlCode = null;
            this.lblCloudBackupEvery.Location = new System.Drawing.Point(7, 50);
            this.lblCloudBackupEvery.Name = "lblCloudBackupEvery";
            this.lblCloudBackupEvery.Size = new System.Drawing.Size(194, 17);
            this.lblCloudBackupEvery.TabIndex = 46;
            this.lblCloudBackupEvery.Text = "Take cloud backup every";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(9, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 17);
            this.label2.TabIndex = 47;
            this.label2.Text = "Backup folder";
            // 
            // lblCloudBackupSysCode
            // 
            this.lblCloudBackupSysCode.AutoSize = true;
            this.lblCloudBackupSysCode.ControlCode = null;
            this.lblCloudBackupSysCode.Location = new System.Drawing.Point(9, 26);
            this.lblCloudBackupSysCode.Name = "lblCloudBackupSysCode";
            this.lblCloudBackupSysCode.Size = new System.Drawing.Size(91, 17);
            this.lblCloudBackupSysCode.TabIndex = 47;
            this.lblCloudBackupSysCode.Text = "System code";
            // 
            // txtBackupFolder
            // 
            this.txtBackupFolder.AllowEmptyString = true;
            this.txtBackupFolder.AutoFocusToPreviousControl = true;
            this.txtBackupFolder.AutoFoucsToNextControl = true;
            this.txtBackupFolder.ControlCode = null;
            this.txtBackupFolder.ControlValue = null;
            this.txtBackupFolder.Enabled = false;
            this.txtBackupFolder.HideSelection = false;
            this.txtBackupFolder.IsValueChanged = false;
            this.txtBackupFolder.Location = new System.Drawing.Point(114, 110);
            this.txtBackupFolder.MaxLength = 500;
            this.txtBackupFolder.Name = "txtBackupFolder";
            this.txtBackupFolder.ReadOnly = true;
            this.txtBackupFolder.Size = new System.Drawing.Size(350, 23);
            this.txtBackupFolder.TabIndex = 45;
            // 
            // txtCloudBackupSysCode
            // 
            this.txtCloudBackupSysCode.AllowEmptyString = true;
            this.txtCloudBackupSysCode.AutoFocusToPreviousControl = true;
            this.txtCloudBackupSysCode.AutoFoucsToNextControl = true;
            this.txtCloudBackupSysCode.ControlCode = null;
            this.txtCloudBackupSysCode.ControlValue = null;
            this.txtCloudBackupSysCode.Enabled = false;
            this.txtCloudBackupSysCode.HideSelection = false;
            this.txtCloudBackupSysCode.IsValueChanged = false;
            this.txtCloudBackupSysCode.Location = new System.Drawing.Point(205, 25);
            this.txtCloudBackupSysCode.MaxLength = 500;
            this.txtCloudBackupSysCode.Name = "txtCloudBackupSysCode";
            this.txtCloudBackupSysCode.Size = new System.Drawing.Size(117, 23);
            this.txtCloudBackupSysCode.TabIndex = 45;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.ControlCode = null;
            this.lblMessage.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(9, 5);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(37, 16);
            this.lblMessage.TabIndex = 2;
            this.lblMessage.Text = "";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 48);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(500, 23);
            this.progressBar1.TabIndex = 1;
            // 
            // frmCloudBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(518, 311);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.lnkCloudBackupUrl);
            this.Controls.Add(this.gbConfiguration);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.btnBackup);
            this.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCloudBackup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cloud Backup";
            this.gbConfiguration.ResumeLayout(false);
            this.gbConfiguration.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnBackup;
        private System.Windows.Forms.Button btnDownload;
        private ZenbeVia.Windows.Forms.ProgressBar progressBar1;
        private ZenbeVia.Windows.Forms.Label lblMessage;
        private ZenbeVia.Windows.Forms.GroupBox gbConfiguration;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.ComboBox cbCloudBackupHours;
        private ZenbeVia.Windows.Forms.Label lblCloudBackupHrs;
        private ZenbeVia.Windows.Forms.Label lblLastDownloadedTime;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label lblCloudBackupEvery;
        private ZenbeVia.Windows.Forms.Label lblCloudBackupSysCode;
        private ZenbeVia.Windows.Forms.TextBox txtCloudBackupSysCode;
        private ZenbeVia.Windows.Forms.Button btnSettings;
        private ZenbeVia.Windows.Forms.LinkLabel lnkCurrentSysCode;
        private ZenbeVia.Windows.Forms.Button btnOpenFolder;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TextBox txtBackupFolder;
        private ZenbeVia.Windows.Forms.ComboBox cbAutoDeleteAfterDays;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.LinkLabel lnkCloudBackupUrl;
        private ZenbeVia.Windows.Forms.Button button1;
    }
}
