namespace JalroNia.General
{
    partial class frmRegistration
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.txtBillName = new ZenbeVia.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress1 = new ZenbeVia.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress2 = new ZenbeVia.Windows.Forms.TextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.txtPlace = new ZenbeVia.Windows.Forms.TextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.txtState = new ZenbeVia.Windows.Forms.TextBox();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.txtCountry = new ZenbeVia.Windows.Forms.TextBox();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.txtContactPerson = new ZenbeVia.Windows.Forms.TextBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.txtPhoneNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.txtMobNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.txtEmail = new ZenbeVia.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.txtProductSerial = new ZenbeVia.Windows.Forms.TextBox();
            this.lblContactMsg = new ZenbeVia.Windows.Forms.Label();
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.txtSysCode = new ZenbeVia.Windows.Forms.TextBox();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.lblDemoCode = new ZenbeVia.Windows.Forms.Label();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.cbVersion = new ZenbeVia.Windows.Forms.ComboBox();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.txtKey = new ZenbeVia.Windows.Forms.TextBox();
            this.btnRegisterOnline = new ZenbeVia.Windows.Forms.Button();
            this.btnManualReg = new ZenbeVia.Windows.Forms.Button();
            this.btnDemo = new ZenbeVia.Windows.Forms.Button();
            this.btnSetAsServer = new ZenbeVia.Windows.Forms.Button();
            this.lblRemainingDays = new ZenbeVia.Windows.Forms.Label();
            this.lnkShowRegDetails = new ZenbeVia.Windows.Forms.LinkLabel();
            this.lblTrialSerial = new ZenbeVia.Windows.Forms.Label();
            this.txtTrialSerial = new ZenbeVia.Windows.Forms.TextBox();
            this.lnkRequestTrialSerial = new ZenbeVia.Windows.Forms.LinkLabel();
            this.lblTrialExpDate = new ZenbeVia.Windows.Forms.Label();
            this.label22 = new ZenbeVia.Windows.Forms.Label();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.txtServerSystemCode = new ZenbeVia.Windows.Forms.TextBox();
            this.chkAdditionalPCSystemcode = new ZenbeVia.Windows.Forms.CheckBox();
            this.label17 = new ZenbeVia.Windows.Forms.Label();
            this.dgvSystemCode = new ZenbeVia.Windows.Forms.DataGridView();
            this.SystemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtRegdetailsUpdateQuery = new ZenbeVia.Windows.Forms.TextBox();
            this.pnlRegDetails = new ZenbeVia.Windows.Forms.Panel();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.label23 = new ZenbeVia.Windows.Forms.Label();
            this.lblSerial = new ZenbeVia.Windows.Forms.Label();
            this.label27 = new ZenbeVia.Windows.Forms.Label();
            this.lblUsers = new ZenbeVia.Windows.Forms.Label();
            this.label25 = new ZenbeVia.Windows.Forms.Label();
            this.lblActivated = new ZenbeVia.Windows.Forms.Label();
            this.label31 = new ZenbeVia.Windows.Forms.Label();
            this.lblActivatedDate = new ZenbeVia.Windows.Forms.Label();
            this.label29 = new ZenbeVia.Windows.Forms.Label();
            this.lblServerSystemCode = new ZenbeVia.Windows.Forms.Label();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.lblActivationStatus = new ZenbeVia.Windows.Forms.Label();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.dgvRegisterdSystems = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnHide = new ZenbeVia.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.pnlRegDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegisterdSystems)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = false;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(10, 5);
            this.lblTitle.Size = new System.Drawing.Size(740, 24);
            this.lblTitle.Text = "REGISTRATION";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Click += new System.EventHandler(this.lblTitle_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 41);
            this.label1.Text = "Billing Name";
            this.label1.Name = "label1";
            // 
            // txtBillName
            // 
            this.txtBillName.Location = new System.Drawing.Point(130, 38);
            this.txtBillName.Size = new System.Drawing.Size(220, 22);
            this.txtBillName.TabIndex = 0;
            this.txtBillName.Name = "txtBillName";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Red;
            this.label21.Location = new System.Drawing.Point(353, 41);
            this.label21.Text = "*";
            this.label21.Name = "label21";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 64);
            this.label2.Text = "Address 1";
            this.label2.Name = "label2";
            // 
            // txtAddress1
            // 
            this.txtAddress1.Location = new System.Drawing.Point(130, 61);
            this.txtAddress1.Size = new System.Drawing.Size(220, 22);
            this.txtAddress1.TabIndex = 1;
            this.txtAddress1.Name = "txtAddress1";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(353, 64);
            this.label24.Text = "*";
            this.label24.Name = "label24";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 87);
            this.label3.Text = "Address 2";
            this.label3.Name = "label3";
            // 
            // txtAddress2
            // 
            this.txtAddress2.Location = new System.Drawing.Point(130, 84);
            this.txtAddress2.Size = new System.Drawing.Size(220, 22);
            this.txtAddress2.TabIndex = 2;
            this.txtAddress2.Name = "txtAddress2";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 110);
            this.label4.Text = "Place";
            this.label4.Name = "label4";
            // 
            // txtPlace
            // 
            this.txtPlace.Location = new System.Drawing.Point(130, 107);
            this.txtPlace.Size = new System.Drawing.Size(220, 22);
            this.txtPlace.TabIndex = 3;
            this.txtPlace.Name = "txtPlace";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 133);
            this.label5.Text = "State";
            this.label5.Name = "label5";
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(130, 130);
            this.txtState.Size = new System.Drawing.Size(220, 22);
            this.txtState.TabIndex = 4;
            this.txtState.Name = "txtState";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 156);
            this.label6.Text = "Country";
            this.label6.Name = "label6";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // txtCountry
            // 
            this.txtCountry.Location = new System.Drawing.Point(130, 153);
            this.txtCountry.Size = new System.Drawing.Size(220, 22);
            this.txtCountry.TabIndex = 5;
            this.txtCountry.Name = "txtCountry";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 179);
            this.label9.Text = "Contact Person";
            this.label9.Name = "label9";
            // 
            // txtContactPerson
            // 
            this.txtContactPerson.Location = new System.Drawing.Point(130, 176);
            this.txtContactPerson.Size = new System.Drawing.Size(220, 22);
            this.txtContactPerson.TabIndex = 6;
            this.txtContactPerson.Name = "txtContactPerson";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 202);
            this.label7.Text = "Phone";
            this.label7.Name = "label7";
            // 
            // txtPhoneNo
            // 
            this.txtPhoneNo.Location = new System.Drawing.Point(130, 199);
            this.txtPhoneNo.Size = new System.Drawing.Size(220, 22);
            this.txtPhoneNo.TabIndex = 7;
            this.txtPhoneNo.Name = "txtPhoneNo";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 225);
            this.label8.Text = "Mobile";
            this.label8.Name = "label8";
            // 
            // txtMobNo
            // 
            this.txtMobNo.Location = new System.Drawing.Point(130, 222);
            this.txtMobNo.Size = new System.Drawing.Size(220, 22);
            this.txtMobNo.TabIndex = 8;
            this.txtMobNo.Name = "txtMobNo";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Red;
            this.label26.Location = new System.Drawing.Point(353, 225);
            this.label26.Text = "*";
            this.label26.Name = "label26";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 248);
            this.label10.Text = "Email";
            this.label10.Name = "label10";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(130, 245);
            this.txtEmail.Size = new System.Drawing.Size(220, 22);
            this.txtEmail.TabIndex = 9;
            this.txtEmail.Name = "txtEmail";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Red;
            this.label28.Location = new System.Drawing.Point(353, 248);
            this.label28.Text = "*";
            this.label28.Name = "label28";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 271);
            this.label11.Text = "Product Serial";
            this.label11.Name = "label11";
            // 
            // txtProductSerial
            // 
            this.txtProductSerial.Location = new System.Drawing.Point(130, 268);
            this.txtProductSerial.Size = new System.Drawing.Size(220, 22);
            this.txtProductSerial.MaxLength = 12;
            this.txtProductSerial.TabIndex = 10;
            this.txtProductSerial.Name = "txtProductSerial";
            this.txtProductSerial.TextChanged += new System.EventHandler(this.txtProductSerial_TextChanged);
            // 
            // lblContactMsg
            // 
            this.lblContactMsg.Location = new System.Drawing.Point(10, 295);
            this.lblContactMsg.AutoSize = false;
            this.lblContactMsg.Size = new System.Drawing.Size(740, 17);
            this.lblContactMsg.Text = "Fields marked * are required. For a product serial and key, contact customer care.";
            this.lblContactMsg.Name = "lblContactMsg";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtSysCode);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.lblDemoCode);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.cbVersion);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtKey);
            this.groupBox1.Controls.Add(this.btnRegisterOnline);
            this.groupBox1.Controls.Add(this.btnManualReg);
            this.groupBox1.Controls.Add(this.btnDemo);
            this.groupBox1.Controls.Add(this.btnSetAsServer);
            this.groupBox1.Controls.Add(this.lblRemainingDays);
            this.groupBox1.Controls.Add(this.lnkShowRegDetails);
            this.groupBox1.Location = new System.Drawing.Point(370, 32);
            this.groupBox1.Size = new System.Drawing.Size(380, 195);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Registration";
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 25);
            this.label12.Text = "System Code";
            this.label12.Name = "label12";
            // 
            // txtSysCode
            // 
            this.txtSysCode.Location = new System.Drawing.Point(110, 22);
            this.txtSysCode.Size = new System.Drawing.Size(260, 22);
            this.txtSysCode.TabIndex = 11;
            this.txtSysCode.Name = "txtSysCode";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 50);
            this.label14.Text = "Demo Code";
            this.label14.Name = "label14";
            // 
            // lblDemoCode
            // 
            this.lblDemoCode.AutoSize = true;
            this.lblDemoCode.Location = new System.Drawing.Point(110, 50);
            this.lblDemoCode.Text = "0";
            this.lblDemoCode.Name = "lblDemoCode";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 75);
            this.label15.Text = "Version";
            this.label15.Name = "label15";
            // 
            // cbVersion
            // 
            this.cbVersion.Location = new System.Drawing.Point(110, 72);
            this.cbVersion.Size = new System.Drawing.Size(160, 24);
            this.cbVersion.TabIndex = 12;
            this.cbVersion.Name = "cbVersion";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 102);
            this.label13.Text = "Key";
            this.label13.Name = "label13";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(110, 99);
            this.txtKey.Size = new System.Drawing.Size(260, 22);
            this.txtKey.TabIndex = 13;
            this.txtKey.Name = "txtKey";
            // 
            // btnRegisterOnline
            // 
            this.btnRegisterOnline.Location = new System.Drawing.Point(10, 130);
            this.btnRegisterOnline.Size = new System.Drawing.Size(88, 28);
            this.btnRegisterOnline.Text = "Online";
            this.btnRegisterOnline.TabIndex = 14;
            this.btnRegisterOnline.Name = "btnRegisterOnline";
            this.btnRegisterOnline.Click += new System.EventHandler(this.btnRegisterOnline_Click);
            // 
            // btnManualReg
            // 
            this.btnManualReg.Location = new System.Drawing.Point(101, 130);
            this.btnManualReg.Size = new System.Drawing.Size(88, 28);
            this.btnManualReg.Text = "Register";
            this.btnManualReg.TabIndex = 15;
            this.btnManualReg.Name = "btnManualReg";
            this.btnManualReg.Click += new System.EventHandler(this.btnManualReg_Click);
            // 
            // btnDemo
            // 
            this.btnDemo.Location = new System.Drawing.Point(192, 130);
            this.btnDemo.Size = new System.Drawing.Size(88, 28);
            this.btnDemo.Text = "Demo";
            this.btnDemo.TabIndex = 16;
            this.btnDemo.Name = "btnDemo";
            this.btnDemo.Click += new System.EventHandler(this.btnDemo_Click);
            // 
            // btnSetAsServer
            // 
            this.btnSetAsServer.Location = new System.Drawing.Point(283, 130);
            this.btnSetAsServer.Size = new System.Drawing.Size(88, 28);
            this.btnSetAsServer.Enabled = false;
            this.btnSetAsServer.Text = "Set as Server";
            this.btnSetAsServer.TabIndex = 17;
            this.btnSetAsServer.Name = "btnSetAsServer";
            this.btnSetAsServer.Click += new System.EventHandler(this.btnSetAsServer_Click);
            // 
            // lblRemainingDays
            // 
            this.lblRemainingDays.AutoSize = true;
            this.lblRemainingDays.Location = new System.Drawing.Point(10, 167);
            this.lblRemainingDays.Text = "Demo Remaining Days : ";
            this.lblRemainingDays.Name = "lblRemainingDays";
            // 
            // lnkShowRegDetails
            // 
            this.lnkShowRegDetails.AutoSize = true;
            this.lnkShowRegDetails.Location = new System.Drawing.Point(215, 167);
            this.lnkShowRegDetails.Text = "Show Registration Details";
            this.lnkShowRegDetails.TabIndex = 18;
            this.lnkShowRegDetails.Name = "lnkShowRegDetails";
            this.lnkShowRegDetails.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkShowRegDetails_LinkClicked);
            // 
            // lblTrialSerial
            // 
            this.lblTrialSerial.AutoSize = true;
            this.lblTrialSerial.Location = new System.Drawing.Point(370, 240);
            this.lblTrialSerial.Text = "Trial Serial";
            this.lblTrialSerial.Name = "lblTrialSerial";
            // 
            // txtTrialSerial
            // 
            this.txtTrialSerial.Location = new System.Drawing.Point(480, 237);
            this.txtTrialSerial.Size = new System.Drawing.Size(150, 22);
            this.txtTrialSerial.TabIndex = 19;
            this.txtTrialSerial.Name = "txtTrialSerial";
            // 
            // lnkRequestTrialSerial
            // 
            this.lnkRequestTrialSerial.AutoSize = true;
            this.lnkRequestTrialSerial.Location = new System.Drawing.Point(636, 240);
            this.lnkRequestTrialSerial.Text = "Request Trial Serial";
            this.lnkRequestTrialSerial.TabIndex = 20;
            this.lnkRequestTrialSerial.Name = "lnkRequestTrialSerial";
            this.lnkRequestTrialSerial.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRequestTrialSerial_LinkClicked);
            // 
            // lblTrialExpDate
            // 
            this.lblTrialExpDate.AutoSize = true;
            this.lblTrialExpDate.Location = new System.Drawing.Point(480, 263);
            this.lblTrialExpDate.Text = "Expiry Date :";
            this.lblTrialExpDate.Name = "lblTrialExpDate";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(370, 263);
            this.label22.Text = "Trial";
            this.label22.Name = "label22";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 325);
            this.label16.Text = "Server System Code";
            this.label16.Visible = false;
            this.label16.Name = "label16";
            // 
            // txtServerSystemCode
            // 
            this.txtServerSystemCode.Location = new System.Drawing.Point(10, 345);
            this.txtServerSystemCode.Size = new System.Drawing.Size(230, 22);
            this.txtServerSystemCode.Visible = false;
            this.txtServerSystemCode.TabIndex = 21;
            this.txtServerSystemCode.Name = "txtServerSystemCode";
            // 
            // chkAdditionalPCSystemcode
            // 
            this.chkAdditionalPCSystemcode.AutoSize = true;
            this.chkAdditionalPCSystemcode.Location = new System.Drawing.Point(10, 375);
            this.chkAdditionalPCSystemcode.Text = "Additional PC System Codes";
            this.chkAdditionalPCSystemcode.Visible = false;
            this.chkAdditionalPCSystemcode.TabIndex = 22;
            this.chkAdditionalPCSystemcode.Name = "chkAdditionalPCSystemcode";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 400);
            this.label17.Text = "System Codes";
            this.label17.Visible = false;
            this.label17.Name = "label17";
            // 
            // dgvSystemCode
            // 
            this.dgvSystemCode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SystemCode});
            this.dgvSystemCode.AllowUserToAddRows = false;
            this.dgvSystemCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSystemCode.Location = new System.Drawing.Point(10, 420);
            this.dgvSystemCode.RowHeadersVisible = false;
            this.dgvSystemCode.Size = new System.Drawing.Size(230, 85);
            this.dgvSystemCode.Visible = false;
            this.dgvSystemCode.TabIndex = 23;
            this.dgvSystemCode.Name = "dgvSystemCode";
            // 
            // SystemCode
            // 
            this.SystemCode.HeaderText = "System Code";
            this.SystemCode.Name = "SystemCode";
            this.SystemCode.Width = 200;
            // 
            // txtRegdetailsUpdateQuery
            // 
            this.txtRegdetailsUpdateQuery.Location = new System.Drawing.Point(250, 325);
            this.txtRegdetailsUpdateQuery.Size = new System.Drawing.Size(100, 22);
            this.txtRegdetailsUpdateQuery.Multiline = true;
            this.txtRegdetailsUpdateQuery.Visible = false;
            this.txtRegdetailsUpdateQuery.TabIndex = 24;
            this.txtRegdetailsUpdateQuery.Name = "txtRegdetailsUpdateQuery";
            // 
            // pnlRegDetails
            // 
            this.pnlRegDetails.Controls.Add(this.label20);
            this.pnlRegDetails.Controls.Add(this.label23);
            this.pnlRegDetails.Controls.Add(this.lblSerial);
            this.pnlRegDetails.Controls.Add(this.label27);
            this.pnlRegDetails.Controls.Add(this.lblUsers);
            this.pnlRegDetails.Controls.Add(this.label25);
            this.pnlRegDetails.Controls.Add(this.lblActivated);
            this.pnlRegDetails.Controls.Add(this.label31);
            this.pnlRegDetails.Controls.Add(this.lblActivatedDate);
            this.pnlRegDetails.Controls.Add(this.label29);
            this.pnlRegDetails.Controls.Add(this.lblServerSystemCode);
            this.pnlRegDetails.Controls.Add(this.label19);
            this.pnlRegDetails.Controls.Add(this.lblActivationStatus);
            this.pnlRegDetails.Controls.Add(this.label18);
            this.pnlRegDetails.Controls.Add(this.dgvRegisterdSystems);
            this.pnlRegDetails.Controls.Add(this.btnHide);
            this.pnlRegDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRegDetails.Location = new System.Drawing.Point(250, 320);
            this.pnlRegDetails.Size = new System.Drawing.Size(500, 190);
            this.pnlRegDetails.Name = "pnlRegDetails";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(5, 5);
            this.label20.Text = "Registration Details";
            this.label20.Name = "label20";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(5, 28);
            this.label23.Text = "Serial";
            this.label23.Name = "label23";
            // 
            // lblSerial
            // 
            this.lblSerial.Location = new System.Drawing.Point(135, 28);
            this.lblSerial.AutoSize = false;
            this.lblSerial.Size = new System.Drawing.Size(125, 17);
            this.lblSerial.Text = "";
            this.lblSerial.Name = "lblSerial";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(5, 50);
            this.label27.Text = "Users";
            this.label27.Name = "label27";
            // 
            // lblUsers
            // 
            this.lblUsers.Location = new System.Drawing.Point(135, 50);
            this.lblUsers.AutoSize = false;
            this.lblUsers.Size = new System.Drawing.Size(125, 17);
            this.lblUsers.Text = "";
            this.lblUsers.Name = "lblUsers";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(5, 72);
            this.label25.Text = "Activated On";
            this.label25.Name = "label25";
            // 
            // lblActivated
            // 
            this.lblActivated.Location = new System.Drawing.Point(135, 72);
            this.lblActivated.AutoSize = false;
            this.lblActivated.Size = new System.Drawing.Size(125, 17);
            this.lblActivated.Text = "";
            this.lblActivated.Name = "lblActivated";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(5, 94);
            this.label31.Text = "Server Installed";
            this.label31.Name = "label31";
            // 
            // lblActivatedDate
            // 
            this.lblActivatedDate.Location = new System.Drawing.Point(135, 94);
            this.lblActivatedDate.AutoSize = false;
            this.lblActivatedDate.Size = new System.Drawing.Size(125, 17);
            this.lblActivatedDate.Text = "";
            this.lblActivatedDate.Name = "lblActivatedDate";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(5, 116);
            this.label29.Text = "Server System Code";
            this.label29.Name = "label29";
            // 
            // lblServerSystemCode
            // 
            this.lblServerSystemCode.Location = new System.Drawing.Point(135, 116);
            this.lblServerSystemCode.AutoSize = false;
            this.lblServerSystemCode.Size = new System.Drawing.Size(125, 17);
            this.lblServerSystemCode.Text = "";
            this.lblServerSystemCode.Name = "lblServerSystemCode";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(5, 138);
            this.label19.Text = "Activation Status";
            this.label19.Name = "label19";
            // 
            // lblActivationStatus
            // 
            this.lblActivationStatus.Location = new System.Drawing.Point(135, 138);
            this.lblActivationStatus.AutoSize = false;
            this.lblActivationStatus.Size = new System.Drawing.Size(125, 17);
            this.lblActivationStatus.Text = "";
            this.lblActivationStatus.Name = "lblActivationStatus";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(270, 5);
            this.label18.Text = "Registered Systems";
            this.label18.Name = "label18";
            // 
            // dgvRegisterdSystems
            // 
            this.dgvRegisterdSystems.AllowUserToAddRows = false;
            this.dgvRegisterdSystems.AllowUserToDeleteRows = false;
            this.dgvRegisterdSystems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRegisterdSystems.Location = new System.Drawing.Point(270, 25);
            this.dgvRegisterdSystems.ReadOnly = true;
            this.dgvRegisterdSystems.RowHeadersVisible = false;
            this.dgvRegisterdSystems.Size = new System.Drawing.Size(220, 125);
            this.dgvRegisterdSystems.Name = "dgvRegisterdSystems";
            // 
            // btnHide
            // 
            this.btnHide.Location = new System.Drawing.Point(410, 155);
            this.btnHide.Size = new System.Drawing.Size(80, 28);
            this.btnHide.Text = "Hide";
            this.btnHide.TabIndex = 25;
            this.btnHide.Name = "btnHide";
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // frmRegistration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 515);
            this.Controls.Add(this.pnlRegDetails);
            this.Controls.Add(this.txtRegdetailsUpdateQuery);
            this.Controls.Add(this.dgvSystemCode);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.chkAdditionalPCSystemcode);
            this.Controls.Add(this.txtServerSystemCode);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.lblTrialExpDate);
            this.Controls.Add(this.lnkRequestTrialSerial);
            this.Controls.Add(this.txtTrialSerial);
            this.Controls.Add(this.lblTrialSerial);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblContactMsg);
            this.Controls.Add(this.txtProductSerial);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.txtMobNo);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtPhoneNo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtContactPerson);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtCountry);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtState);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtPlace);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtAddress2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.txtAddress1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txtBillName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTitle);
            this.Name = "frmRegistration";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Registration";
            this.Load += new System.EventHandler(this.frmRegistration_Load);
            this.Shown += new System.EventHandler(this.frmRegistration_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegisterdSystems)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlRegDetails.ResumeLayout(false);
            this.pnlRegDetails.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
