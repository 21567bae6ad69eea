namespace JalroNia.General
{
    partial class frmLocalSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLocalSettings));
            this.groupBox2 = new ZenbeVia.Windows.Forms.GroupBox();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.cbPrinterVoucher = new ZenbeVia.Windows.Forms.ComboBox();
            this.txtVoucherPrinter = new ZenbeVia.Windows.Forms.TextBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtVoucherFileName = new ZenbeVia.Windows.Forms.TextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.btnSaveVoucher = new ZenbeVia.Windows.Forms.SaveButton();
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.cbPrinterBarcode = new ZenbeVia.Windows.Forms.ComboBox();
            this.txtBarcodePrinter = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtBarcodeFileName = new ZenbeVia.Windows.Forms.TextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.btnSaveBarcodePrint = new ZenbeVia.Windows.Forms.SaveButton();
            this.groupBox3 = new ZenbeVia.Windows.Forms.GroupBox();
            this.lnkCheckconnection = new ZenbeVia.Windows.Forms.LinkLabel();
            this.txtSyncPort = new ZenbeVia.Windows.Forms.TextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.txtSyncIP = new ZenbeVia.Windows.Forms.TextBox();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.btnSyncUrlSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.groupBox4 = new ZenbeVia.Windows.Forms.GroupBox();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.cbPrinterBarcodeTag = new ZenbeVia.Windows.Forms.ComboBox();
            this.txtTagBarcodePrinter = new ZenbeVia.Windows.Forms.TextBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.txtBarcodeTagFileName = new ZenbeVia.Windows.Forms.TextBox();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.btnSaveBarcodeTagPrinter = new ZenbeVia.Windows.Forms.SaveButton();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.ControlCode = null;
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.cbPrinterVoucher);
            this.groupBox2.Controls.Add(this.txtVoucherPrinter);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtVoucherFileName);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.btnSaveVoucher);
            this.groupBox2.Location = new System.Drawing.Point(2, 176);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(556, 82);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Voucher Printer";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(17, 56);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 13);
            this.label11.TabIndex = 12;
            this.label11.Text = "Printer";
            // 
            // cbPrinterVoucher
            // 
            this.cbPrinterVoucher.AllowDrop = true;
            this.cbPrinterVoucher.AllowEmptyString = true;
            this.cbPrinterVoucher.AllowNonListItem = false;
            this.cbPrinterVoucher.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPrinterVoucher.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPrinterVoucher.AutoFocusToPreviousControl = true;
            this.cbPrinterVoucher.AutoFoucsToNextControl = true;
            this.cbPrinterVoucher.ControlCode = null;
            this.cbPrinterVoucher.ControlValue = null;
            this.cbPrinterVoucher.FormattingEnabled = true;
            this.cbPrinterVoucher.HasControlKeyPressed = false;
            this.cbPrinterVoucher.IsValueChanged = false;
            this.cbPrinterVoucher.Location = new System.Drawing.Point(103, 53);
            this.cbPrinterVoucher.Name = "cbPrinterVoucher";
            this.cbPrinterVoucher.Size = new System.Drawing.Size(359, 21);
            this.cbPrinterVoucher.TabIndex = 11;
            // 
            // txtVoucherPrinter
            // 
            this.txtVoucherPrinter.AllowEmptyString = true;
            this.txtVoucherPrinter.AutoFocusToPreviousControl = true;
            this.txtVoucherPrinter.AutoFoucsToNextControl = true;
            this.txtVoucherPrinter.ControlCode = null;
            this.txtVoucherPrinter.ControlValue = null;
            this.txtVoucherPrinter.EnableSpecialChar = true;
            this.txtVoucherPrinter.HideSelection = false;
            this.txtVoucherPrinter.IsValueChanged = false;
            this.txtVoucherPrinter.Location = new System.Drawing.Point(320, 27);
            this.txtVoucherPrinter.Name = "txtVoucherPrinter";
            this.txtVoucherPrinter.Size = new System.Drawing.Size(144, 20);
            this.txtVoucherPrinter.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(253, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Printer Name";
            // 
            // txtVoucherFileName
            // 
            this.txtVoucherFileName.AllowEmptyString = true;
            this.txtVoucherFileName.AutoFocusToPreviousControl = true;
            this.txtVoucherFileName.AutoFoucsToNextControl = true;
            this.txtVoucherFileName.ControlCode = null;
            this.txtVoucherFileName.ControlValue = null;
            this.txtVoucherFileName.EnableSpecialChar = true;
            this.txtVoucherFileName.HideSelection = false;
            this.txtVoucherFileName.IsValueChanged = false;
            this.txtVoucherFileName.Location = new System.Drawing.Point(103, 27);
            this.txtVoucherFileName.Name = "txtVoucherFileName";
            this.txtVoucherFileName.Size = new System.Drawing.Size(144, 20);
            this.txtVoucherFileName.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(6, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "File Name";
            // 
            // btnSaveVoucher
            // 
            this.btnSaveVoucher.ButtonValue = null;
            this.btnSaveVoucher.ControlCode = null;
            this.btnSaveVoucher.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveVoucher.Image")));
            this.btnSaveVoucher.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveVoucher.Location = new System.Drawing.Point(470, 24);
            this.btnSaveVoucher.Name = "btnSaveVoucher";
            this.btnSaveVoucher.Size = new System.Drawing.Size(80, 28);
            this.btnSaveVoucher.TabIndex = 1;
            this.btnSaveVoucher.Tag = "Save";
            this.btnSaveVoucher.Text = "Save";
            this.btnSaveVoucher.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveVoucher.UseVisualStyleBackColor = true;
            this.btnSaveVoucher.Click += new System.EventHandler(this.btnSaveVoucher_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.cbPrinterBarcode);
            this.groupBox1.Controls.Add(this.txtBarcodePrinter);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtBarcodeFileName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnSaveBarcodePrint);
            this.groupBox1.Location = new System.Drawing.Point(2, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(556, 79);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Barcode Printer";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Location = new System.Drawing.Point(17, 55);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Printer";
            // 
            // cbPrinterBarcode
            // 
            this.cbPrinterBarcode.AllowDrop = true;
            this.cbPrinterBarcode.AllowEmptyString = true;
            this.cbPrinterBarcode.AllowNonListItem = false;
            this.cbPrinterBarcode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPrinterBarcode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPrinterBarcode.AutoFocusToPreviousControl = true;
            this.cbPrinterBarcode.AutoFoucsToNextControl = true;
            this.cbPrinterBarcode.ControlCode = null;
            this.cbPrinterBarcode.ControlValue = null;
            this.cbPrinterBarcode.FormattingEnabled = true;
            this.cbPrinterBarcode.HasControlKeyPressed = false;
            this.cbPrinterBarcode.IsValueChanged = false;
            this.cbPrinterBarcode.Location = new System.Drawing.Point(103, 52);
            this.cbPrinterBarcode.Name = "cbPrinterBarcode";
            this.cbPrinterBarcode.Size = new System.Drawing.Size(359, 21);
            this.cbPrinterBarcode.TabIndex = 7;
            // 
            // txtBarcodePrinter
            // 
            this.txtBarcodePrinter.AllowEmptyString = true;
            this.txtBarcodePrinter.AutoFocusToPreviousControl = true;
            this.txtBarcodePrinter.AutoFoucsToNextControl = true;
            this.txtBarcodePrinter.ControlCode = null;
            this.txtBarcodePrinter.ControlValue = null;
            this.txtBarcodePrinter.EnableSpecialChar = true;
            this.txtBarcodePrinter.HideSelection = false;
            this.txtBarcodePrinter.IsValueChanged = false;
            this.txtBarcodePrinter.Location = new System.Drawing.Point(320, 27);
            this.txtBarcodePrinter.Name = "txtBarcodePrinter";
            this.txtBarcodePrinter.Size = new System.Drawing.Size(144, 20);
            this.txtBarcodePrinter.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(253, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Printer Name";
            // 
            // txtBarcodeFileName
            // 
            this.txtBarcodeFileName.AllowEmptyString = true;
            this.txtBarcodeFileName.AutoFocusToPreviousControl = true;
            this.txtBarcodeFileName.AutoFoucsToNextControl = true;
            this.txtBarcodeFileName.ControlCode = null;
            this.txtBarcodeFileName.ControlValue = null;
            this.txtBarcodeFileName.EnableSpecialChar = true;
            this.txtBarcodeFileName.HideSelection = false;
            this.txtBarcodeFileName.IsValueChanged = false;
            this.txtBarcodeFileName.Location = new System.Drawing.Point(103, 27);
            this.txtBarcodeFileName.Name = "txtBarcodeFileName";
            this.txtBarcodeFileName.Size = new System.Drawing.Size(144, 20);
            this.txtBarcodeFileName.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(6, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "File Name";
            // 
            // btnSaveBarcodePrint
            // 
            this.btnSaveBarcodePrint.ButtonValue = null;
            this.btnSaveBarcodePrint.ControlCode = null;
            this.btnSaveBarcodePrint.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveBarcodePrint.Image")));
            this.btnSaveBarcodePrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveBarcodePrint.Location = new System.Drawing.Point(470, 21);
            this.btnSaveBarcodePrint.Name = "btnSaveBarcodePrint";
            this.btnSaveBarcodePrint.Size = new System.Drawing.Size(80, 28);
            this.btnSaveBarcodePrint.TabIndex = 1;
            this.btnSaveBarcodePrint.Tag = "Save";
            this.btnSaveBarcodePrint.Text = "Save";
            this.btnSaveBarcodePrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveBarcodePrint.UseVisualStyleBackColor = true;
            this.btnSaveBarcodePrint.Click += new System.EventHandler(this.btnSaveBarcodePrint_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.ControlCode = null;
            this.groupBox3.Controls.Add(this.lnkCheckconnection);
            this.groupBox3.Controls.Add(this.txtSyncPort);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.txtSyncIP);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.btnSyncUrlSave);
            this.groupBox3.Location = new System.Drawing.Point(2, 258);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(556, 67);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Sync Server";
            // 
            // lnkCheckconnection
            // 
            this.lnkCheckconnection.AutoSize = true;
            this.lnkCheckconnection.ControlCode = null;
            this.lnkCheckconnection.Location = new System.Drawing.Point(369, 51);
            this.lnkCheckconnection.Name = "lnkCheckconnection";
            this.lnkCheckconnection.Size = new System.Drawing.Size(95, 13);
            this.lnkCheckconnection.TabIndex = 10;
            this.lnkCheckconnection.TabStop = true;
            this.lnkCheckconnection.Text = "Check Connection";
            this.lnkCheckconnection.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCheckconnection_LinkClicked);
            // 
            // txtSyncPort
            // 
            this.txtSyncPort.AllowEmptyString = true;
            this.txtSyncPort.AutoFocusToPreviousControl = true;
            this.txtSyncPort.AutoFoucsToNextControl = true;
            this.txtSyncPort.ControlCode = null;
            this.txtSyncPort.ControlValue = null;
            this.txtSyncPort.EnableSpecialChar = true;
            this.txtSyncPort.HideSelection = false;
            this.txtSyncPort.IsValueChanged = false;
            this.txtSyncPort.Location = new System.Drawing.Point(320, 24);
            this.txtSyncPort.Name = "txtSyncPort";
            this.txtSyncPort.Size = new System.Drawing.Size(144, 20);
            this.txtSyncPort.TabIndex = 9;
            this.txtSyncPort.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(253, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Port";
            // 
            // txtSyncIP
            // 
            this.txtSyncIP.AllowEmptyString = true;
            this.txtSyncIP.AutoFocusToPreviousControl = true;
            this.txtSyncIP.AutoFoucsToNextControl = true;
            this.txtSyncIP.ControlCode = null;
            this.txtSyncIP.ControlValue = null;
            this.txtSyncIP.EnableSpecialChar = true;
            this.txtSyncIP.HideSelection = false;
            this.txtSyncIP.IsValueChanged = false;
            this.txtSyncIP.Location = new System.Drawing.Point(103, 24);
            this.txtSyncIP.Name = "txtSyncIP";
            this.txtSyncIP.Size = new System.Drawing.Size(144, 20);
            this.txtSyncIP.TabIndex = 7;
            this.txtSyncIP.Text = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(6, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Server IP";
            // 
            // btnSyncUrlSave
            // 
            this.btnSyncUrlSave.ButtonValue = null;
            this.btnSyncUrlSave.ControlCode = null;
            this.btnSyncUrlSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSyncUrlSave.Image")));
            this.btnSyncUrlSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSyncUrlSave.Location = new System.Drawing.Point(470, 21);
            this.btnSyncUrlSave.Name = "btnSyncUrlSave";
            this.btnSyncUrlSave.Size = new System.Drawing.Size(80, 28);
            this.btnSyncUrlSave.TabIndex = 1;
            this.btnSyncUrlSave.Tag = "Save";
            this.btnSyncUrlSave.Text = "Save";
            this.btnSyncUrlSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSyncUrlSave.UseVisualStyleBackColor = true;
            this.btnSyncUrlSave.Click += new System.EventHandler(this.btnSyncUrlSave_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.ControlCode = null;
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.cbPrinterBarcodeTag);
            this.groupBox4.Controls.Add(this.txtTagBarcodePrinter);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.txtBarcodeTagFileName);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.btnSaveBarcodeTagPrinter);
            this.groupBox4.Location = new System.Drawing.Point(2, 96);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(556, 76);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Barcode Tag Printer";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Location = new System.Drawing.Point(17, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(37, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "Printer";
            // 
            // cbPrinterBarcodeTag
            // 
            this.cbPrinterBarcodeTag.AllowDrop = true;
            this.cbPrinterBarcodeTag.AllowEmptyString = true;
            this.cbPrinterBarcodeTag.AllowNonListItem = false;
            this.cbPrinterBarcodeTag.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPrinterBarcodeTag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPrinterBarcodeTag.AutoFocusToPreviousControl = true;
            this.cbPrinterBarcodeTag.AutoFoucsToNextControl = true;
            this.cbPrinterBarcodeTag.ControlCode = null;
            this.cbPrinterBarcodeTag.ControlValue = null;
            this.cbPrinterBarcodeTag.FormattingEnabled = true;
            this.cbPrinterBarcodeTag.HasControlKeyPressed = false;
            this.cbPrinterBarcodeTag.IsValueChanged = false;
            this.cbPrinterBarcodeTag.Location = new System.Drawing.Point(103, 49);
            this.cbPrinterBarcodeTag.Name = "cbPrinterBarcodeTag";
            this.cbPrinterBarcodeTag.Size = new System.Drawing.Size(359, 21);
            this.cbPrinterBarcodeTag.TabIndex = 9;
            // 
            // txtTagBarcodePrinter
            // 
            this.txtTagBarcodePrinter.AllowEmptyString = true;
            this.txtTagBarcodePrinter.AutoFocusToPreviousControl = true;
            this.txtTagBarcodePrinter.AutoFoucsToNextControl = true;
            this.txtTagBarcodePrinter.ControlCode = null;
            this.txtTagBarcodePrinter.ControlValue = null;
            this.txtTagBarcodePrinter.EnableSpecialChar = true;
            this.txtTagBarcodePrinter.HideSelection = false;
            this.txtTagBarcodePrinter.IsValueChanged = false;
            this.txtTagBarcodePrinter.Location = new System.Drawing.Point(320, 27);
            this.txtTagBarcodePrinter.Name = "txtTagBarcodePrinter";
            this.txtTagBarcodePrinter.Size = new System.Drawing.Size(144, 20);
            this.txtTagBarcodePrinter.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new System.Drawing.Point(253, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "Printer Name";
            // 
            // txtBarcodeTagFileName
            // 
            this.txtBarcodeTagFileName.AllowEmptyString = true;
            this.txtBarcodeTagFileName.AutoFocusToPreviousControl = true;
            this.txtBarcodeTagFileName.AutoFoucsToNextControl = true;
            this.txtBarcodeTagFileName.ControlCode = null;
            this.txtBarcodeTagFileName.ControlValue = null;
            this.txtBarcodeTagFileName.EnableSpecialChar = true;
            this.txtBarcodeTagFileName.HideSelection = false;
            this.txtBarcodeTagFileName.IsValueChanged = false;
            this.txtBarcodeTagFileName.Location = new System.Drawing.Point(103, 27);
            this.txtBarcodeTagFileName.Name = "txtBarcodeTagFileName";
            this.txtBarcodeTagFileName.Size = new System.Drawing.Size(144, 20);
            this.txtBarcodeTagFileName.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Location = new System.Drawing.Point(6, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "File Name";
            // 
            // btnSaveBarcodeTagPrinter
            // 
            this.btnSaveBarcodeTagPrinter.ButtonValue = null;
            this.btnSaveBarcodeTagPrinter.ControlCode = null;
            this.btnSaveBarcodeTagPrinter.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveBarcodeTagPrinter.Image")));
            this.btnSaveBarcodeTagPrinter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveBarcodeTagPrinter.Location = new System.Drawing.Point(470, 21);
            this.btnSaveBarcodeTagPrinter.Name = "btnSaveBarcodeTagPrinter";
            this.btnSaveBarcodeTagPrinter.Size = new System.Drawing.Size(80, 28);
            this.btnSaveBarcodeTagPrinter.TabIndex = 1;
            this.btnSaveBarcodeTagPrinter.Tag = "Save";
            this.btnSaveBarcodeTagPrinter.Text = "Save";
            this.btnSaveBarcodeTagPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveBarcodeTagPrinter.UseVisualStyleBackColor = true;
            this.btnSaveBarcodeTagPrinter.Click += new System.EventHandler(this.btnSaveBarcodeTagPrinter_Click);
            // 
            // frmLocalSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(563, 332);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmLocalSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Local Settings";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
        }

        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenbeVia.Windows.Forms.TextBox txtBarcodePrinter;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TextBox txtBarcodeFileName;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.SaveButton btnSaveBarcodePrint;
        private ZenbeVia.Windows.Forms.GroupBox groupBox2;
        private ZenbeVia.Windows.Forms.TextBox txtVoucherPrinter;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.TextBox txtVoucherFileName;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.SaveButton btnSaveVoucher;
        private ZenbeVia.Windows.Forms.GroupBox groupBox3;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.SaveButton btnSyncUrlSave;
        private ZenbeVia.Windows.Forms.TextBox txtSyncPort;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.TextBox txtSyncIP;
        private ZenbeVia.Windows.Forms.LinkLabel lnkCheckconnection;
        private ZenbeVia.Windows.Forms.GroupBox groupBox4;
        private ZenbeVia.Windows.Forms.TextBox txtTagBarcodePrinter;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.TextBox txtBarcodeTagFileName;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.SaveButton btnSaveBarcodeTagPrinter;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.ComboBox cbPrinterBarcode;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.ComboBox cbPrinterVoucher;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.ComboBox cbPrinterBarcodeTag;
    }
}
