namespace JalroNia.Inventory.Transactions {
    using System;
    using System.Windows.Forms;
    
    public partial class frmSalesReturnsGlobal : ZenbeVia.Windows.Forms.Form {
        private void InitializeComponentPart4() {
            this.txtDRNo.AutoFocusToPreviousControl = true;
            this.txtDRNo.AutoFoucsToNextControl = true;
            this.txtDRNo.ControlCode = null;
            this.txtDRNo.ControlValue = null;
            this.txtDRNo.EnableSpecialChar = true;
            this.txtDRNo.Font = new System.Drawing.Font(StringResources.Decoder.GetString(-191598498 ^ -191576876), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDRNo.HideSelection = false;
            this.txtDRNo.IsValueChanged = false;
            this.txtDRNo.Location = new System.Drawing.Point(145, 78);
            this.txtDRNo.Name = StringResources.Decoder.GetString(unchecked(733999192 + 1746245247) ^ -1814188387);
            this.txtDRNo.Size = new System.Drawing.Size(104, 21);
            this.txtDRNo.TabIndex = 138;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ControlCode = null;
            this.label44.Font = new System.Drawing.Font(StringResources.Decoder.GetString(1766477426 - -238587437 ^ 2005057819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(88, 81);
            this.label44.Name = StringResources.Decoder.GetString(838227773 ^ 838263535);
            this.label44.Size = new System.Drawing.Size(44, 15);
            this.label44.TabIndex = 139;
            this.label44.Text = StringResources.Decoder.GetString(916993058 ^ 916462718);
            // 
            // txtSalesInvoiceNumber
            // 
            this.txtSalesInvoiceNumber.AllowEmptyString = true;
            this.txtSalesInvoiceNumber.AutoFocusToPreviousControl = true;
            this.txtSalesInvoiceNumber.AutoFoucsToNextControl = false;
            this.txtSalesInvoiceNumber.ControlCode = null;
            this.txtSalesInvoiceNumber.ControlValue = null;
            this.txtSalesInvoiceNumber.EnableSpecialChar = true;
            this.txtSalesInvoiceNumber.Font = new System.Drawing.Font(StringResources.Decoder.GetString(-1242345974 << 3 ^ -1348811558), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSalesInvoiceNumber.HideSelection = false;
            this.txtSalesInvoiceNumber.IsValueChanged = false;
            this.txtSalesInvoiceNumber.Location = new System.Drawing.Point(209, 52);
            this.txtSalesInvoiceNumber.Name = StringResources.Decoder.GetString(-1000773528 ^ -1001308158);
            this.txtSalesInvoiceNumber.Size = new System.Drawing.Size(75, 21);
            this.txtSalesInvoiceNumber.TabIndex = 76;
            this.txtSalesInvoiceNumber.TextChanged += new System.EventHandler(this.txtSalesInvoiceNumber_TextChanged);
            this.txtSalesInvoiceNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSalesInvoiceNumber_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font(StringResources.Decoder.GetString(1510450214 ^ 1510455714), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(18, 55);
            this.label7.Name = StringResources.Decoder.GetString(-417510666 ^ -417505334);
            this.label7.Size = new System.Drawing.Size(90, 15);
            this.label7.TabIndex = 77;
            this.label7.Text = StringResources.Decoder.GetString(-1514709704 ^ -1514179168);
            // 
            // btnPartySearch
            // 
            this.btnPartySearch.ButtonValue = null;
            this.btnPartySearch.ControlCode = null;
            this.btnPartySearch.Location = new System.Drawing.Point(960, 1);
            this.btnPartySearch.Name = StringResources.Decoder.GetString(-824420023 >> 3 ^ -103069213);
            this.btnPartySearch.Size = new System.Drawing.Size(52, 23);
            this.btnPartySearch.TabIndex = 75;
            this.btnPartySearch.Text = StringResources.Decoder.GetString(1815530799 ^ -723279904 ^ -1193963483);
            this.btnPartySearch.UseVisualStyleBackColor = true;
            this.btnPartySearch.Click += new System.EventHandler(this.btnPartySearch_Click);
            // 
            // txtAddress
            // 
            this.txtAddress.AllowEmptyString = true;
            this.txtAddress.AutoFocusToPreviousControl = false;
            this.txtAddress.AutoFoucsToNextControl = false;
            this.txtAddress.ControlCode = null;
            this.txtAddress.ControlValue = null;
            this.txtAddress.EnableSpecialChar = true;
            this.txtAddress.Font = new System.Drawing.Font(StringResources.Decoder.GetString(1433399309 ^ -1008411330 ^ -1769236039), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.HideSelection = false;
            this.txtAddress.IsValueChanged = false;
            this.txtAddress.Location = new System.Drawing.Point(538, 83);
            this.txtAddress.Name = StringResources.Decoder.GetString(122046380 >> 4 ^ 7643352);
            this.txtAddress.Size = new System.Drawing.Size(413, 21);
            this.txtAddress.TabIndex = 5;
            this.txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            this.txtAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyUp);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font(StringResources.Decoder.GetString(1326206921 + -619857602 ^ 706352259), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(481, 83);
            this.label6.Name = StringResources.Decoder.GetString(-96740235 + 902581806 ^ 805847005);
            this.label6.Size = new System.Drawing.Size(53, 15);
            this.label6.TabIndex = 73;
            this.label6.Text = StringResources.Decoder.GetString(1510450214 ^ 1510471590);
            // 
            // txtPartyName
            // 
            this.txtPartyName.AllowEmptyString = true;
            this.txtPartyName.AutoFocusToPreviousControl = true;
            this.txtPartyName.AutoFoucsToNextControl = true;
            this.txtPartyName.ControlCode = null;
            this.txtPartyName.ControlValue = null;
            this.txtPartyName.EnableSpecialChar = true;
            this.txtPartyName.Font = new System.Drawing.Font(StringResources.Decoder.GetString(-617325163 ^ -617289441), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPartyName.HideSelection = false;
            this.txtPartyName.IsValueChanged = false;
            this.txtPartyName.Location = new System.Drawing.Point(538, 54);
            this.txtPartyName.Name = StringResources.Decoder.GetString(-(1102995385) ^ -1102988645);
            this.txtPartyName.Size = new System.Drawing.Size(413, 21);
            this.txtPartyName.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font(StringResources.Decoder.GetString(-1756183266 ^ -1756178278), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(493, 56);
            this.label5.Name = StringResources.Decoder.GetString(1561635062 ^ 1561638768);
            this.label5.Size = new System.Drawing.Size(41, 15);
            this.label5.TabIndex = 71;
            this.label5.Text = StringResources.Decoder.GetString(-258839518 ^ -258847316);
            // 
            // dtpRefDate
            // 
            this.dtpRefDate.AutoFoucsToNextControl = true;
            this.dtpRefDate.ControlCode = null;
            this.dtpRefDate.CustomFormat = StringResources.Decoder.GetString(-1705191135 >> 3 ^ -213131904);
            this.dtpRefDate.Font = new System.Drawing.Font(StringResources.Decoder.GetString(-1242345974 << 3 ^ -1348811558), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRefDate.Location = new System.Drawing.Point(329, 26);
            this.dtpRefDate.Name = StringResources.Decoder.GetString(-1101388757 + -792891739 ^ -1894296050);
            this.dtpRefDate.Size = new System.Drawing.Size(104, 21);
            this.dtpRefDate.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font(StringResources.Decoder.GetString(912116824 + 961402393 ^ 1873526773), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(273, 30);
            this.label4.Name = StringResources.Decoder.GetString(-1807952099 >> 6 ^ -28250990);
            this.label4.Size = new System.Drawing.Size(52, 15);
            this.label4.TabIndex = 70;
            this.label4.Text = StringResources.Decoder.GetString(604916215 - 1413454190 ^ -808553087);
            // 
            // cbDebitLedger
            // 
            this.cbDebitLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Credit_Note_Ledgers;
            this.cbDebitLedger.AllowDrop = true;
            this.cbDebitLedger.AllowEmptyString = true;
            this.cbDebitLedger.AllowNonListItem = false;
            this.cbDebitLedger.AutoFocusToPreviousControl = true;
            this.cbDebitLedger.AutoFoucsToNextControl = true;
            this.cbDebitLedger.ControlCode = null;
            this.cbDebitLedger.ControlValue = null;
            this.cbDebitLedger.DisplayMember = StringResources.Decoder.GetString(286761954 ^ 286746326);
            this.cbDebitLedger.Enabled = false;
            this.cbDebitLedger.FormattingEnabled = true;
            this.cbDebitLedger.HasControlKeyPressed = false;
            this.cbDebitLedger.IsValueChanged = false;
            this.cbDebitLedger.Location = new System.Drawing.Point(538, 3);
            this.cbDebitLedger.MaxDropDownItems = 15;
            this.cbDebitLedger.Name = StringResources.Decoder.GetString(-1242345974 << 3 ^ -1349359664);
            this.cbDebitLedger.RefreshOnFocus = true;
            this.cbDebitLedger.Size = new System.Drawing.Size(413, 21);
            this.cbDebitLedger.TabIndex = 2;
            this.cbDebitLedger.ValueMember = StringResources.Decoder.GetString(1393870432 ^ 1393857846);
            this.cbDebitLedger.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers_Employees;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.DisplayMember = StringResources.Decoder.GetString(-(952653700) ^ -952668856);
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.IsValueChanged = false;
            this.cbParty.Location = new System.Drawing.Point(538, 28);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = StringResources.Decoder.GetString(1227169828 ^ 1227220328);
            this.cbParty.RefreshOnFocus = true;
            this.cbParty.Size = new System.Drawing.Size(413, 21);
            this.cbParty.TabIndex = 2;
            this.cbParty.ValueMember = StringResources.Decoder.GetString(-(1032776971) ^ -1032765021);
            this.cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
            // 
            // lblParty
            // 
            this.lblParty.AutoSize = true;
            this.lblParty.ControlCode = null;
            this.lblParty.Font = new System.Drawing.Font(StringResources.Decoder.GetString(-1650514389 ^ -1650508881), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParty.Location = new System.Drawing.Point(500, 31);
            this.lblParty.Name = StringResources.Decoder.GetString(366508486 ^ 927279345 ^ 580571621);
            this.lblParty.Size = new System.Drawing.Size(34, 15);
            this.lblParty.TabIndex = 67;
            this.lblParty.Text = StringResources.Decoder.GetString(170055332 - -1946696551 ^ 2116227357);
            this.lblParty.Click += new System.EventHandler(this.lblParty_Click);
            // 
            // cbEmployee
            // 
            this.cbEmployee.AllowDrop = true;
            this.cbEmployee.AllowEmptyString = false;
            this.cbEmployee.AllowNonListItem = false;
            this.cbEmployee.AutoFocusToPreviousControl = true;
            this.cbEmployee.AutoFoucsToNextControl = false;
            this.cbEmployee.ControlCode = null;
            this.cbEmployee.ControlValue = null;
            this.cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.HasControlKeyPressed = false;
            this.cbEmployee.IsValueChanged = false;
            this.cbEmployee.Location = new System.Drawing.Point(538, 108);
            this.cbEmployee.Name = StringResources.Decoder.GetString(1766477426 - -238587437 ^ 2005066227);
            this.cbEmployee.RefreshOnFocus = false;
            this.cbEmployee.Size = new System.Drawing.Size(145, 21);
            this.cbEmployee.TabIndex = 3;
            this.cbEmployee.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbEmployee_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font(StringResources.Decoder.GetString(-192522735 ^ -192525419), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(2, 3);
            this.label2.Name = StringResources.Decoder.GetString(-521263519 << 4 ^ 249722148);
            this.label2.Size = new System.Drawing.Size(112, 15);
            this.label2.TabIndex = 64;
            this.label2.Text = StringResources.Decoder.GetString(-1650514389 ^ -1650877199);
            // 
            // txtRefNo
            // 
            this.txtRefNo.AllowEmptyString = true;
            this.txtRefNo.AutoFocusToPreviousControl = true;
            this.txtRefNo.AutoFoucsToNextControl = true;
            this.txtRefNo.ControlCode = null;
            this.txtRefNo.ControlValue = null;
            this.txtRefNo.EnableSpecialChar = true;
            this.txtRefNo.Font = new System.Drawing.Font(StringResources.Decoder.GetString(unchecked(736677858 + 1999655556) ^ -1558604052), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRefNo.HideSelection = false;
            this.txtRefNo.IsValueChanged = false;
            this.txtRefNo.Location = new System.Drawing.Point(329, 3);
            this.txtRefNo.Name = StringResources.Decoder.GetString(-1000773528 ^ -1000449988);
            this.txtRefNo.Size = new System.Drawing.Size(104, 21);
            this.txtRefNo.TabIndex = 0;
            // 
            // lblSalesman
            // 
            this.lblSalesman.AutoSize = true;
            this.lblSalesman.ControlCode = null;
            this.lblSalesman.Font = new System.Drawing.Font(StringResources.Decoder.GetString(1326206921 + -619857602 ^ 706352259), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalesman.Location = new System.Drawing.Point(510, 108);
            this.lblSalesman.Name = StringResources.Decoder.GetString(350793345 - -527576921 ^ 878321204);
            this.lblSalesman.Size = new System.Drawing.Size(24, 15);
            this.lblSalesman.TabIndex = 52;
            this.lblSalesman.Text = StringResources.Decoder.GetString(-2052138431 ^ -2052186551);
            this.lblSalesman.Click += new System.EventHandler(this.lblSalesman_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Font = new System.Drawing.Font(StringResources.Decoder.GetString(1366586573 ^ 1366583625), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(277, 7);
            this.label8.Name = StringResources.Decoder.GetString(1031552717 ^ 1031570865);
            this.label8.Size = new System.Drawing.Size(48, 15);
            this.label8.TabIndex = 50;
            this.label8.Text = StringResources.Decoder.GetString(-887520324 << 3 ^ 1489710472);
            // 
            // dtpTransDate
            // 
            this.dtpTransDate.AutoFoucsToNextControl = true;
            this.dtpTransDate.ControlCode = null;
            this.dtpTransDate.CustomFormat = StringResources.Decoder.GetString(2039350254 >> 5 ^ 63715003);
            this.dtpTransDate.Font = new System.Drawing.Font(StringResources.Decoder.GetString(-30113691 << 2 ^ -120408802), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransDate.Location = new System.Drawing.Point(173, 20);
            this.dtpTransDate.Name = StringResources.Decoder.GetString(1561635062 ^ 1561619658);
            this.dtpTransDate.Size = new System.Drawing.Size(98, 21);
            this.dtpTransDate.TabIndex = 34;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font(StringResources.Decoder.GetString(-1514709704 ^ -1514716996), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(176, 2);
            this.label3.Name = StringResources.Decoder.GetString(-27657778 + -558395309 ^ -586047607);
            this.label3.Size = new System.Drawing.Size(33, 15);
            this.label3.TabIndex = 38;
            this.label3.Text = StringResources.Decoder.GetString(-126446096 ^ -126463590);
            // 
            // lblCounterName
            // 
            this.lblCounterName.AutoSize = true;
            this.lblCounterName.BackColor = System.Drawing.SystemColors.Control;
            this.lblCounterName.ControlCode = null;
            this.lblCounterName.Font = new System.Drawing.Font(StringResources.Decoder.GetString(~783117117 ^ -782592028), 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCounterName.ForeColor = System.Drawing.Color.Red;
            this.lblCounterName.Location = new System.Drawing.Point(11, 183);
            this.lblCounterName.Name = StringResources.Decoder.GetString(-563389756 + -172089044 ^ -735460570);
            this.lblCounterName.Size = new System.Drawing.Size(110, 17);
            this.lblCounterName.TabIndex = 296;
            this.lblCounterName.Text = StringResources.Decoder.GetString(-261701108 ^ -261177024);
            this.lblCounterName.Visible = false;
            // 
            // btnExcel
            // 
            this.btnExcel.ButtonValue = null;
            this.btnExcel.ControlCode = null;
            this.btnExcel.Image = global::JalroNia.Properties.Resources.export_excel;
            this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcel.Location = new System.Drawing.Point(307, 124);
            this.btnExcel.Name = StringResources.Decoder.GetString(-387304420 ^ -387067188);
            this.btnExcel.Size = new System.Drawing.Size(75, 25);
            this.btnExcel.TabIndex = 294;
            this.btnExcel.Text = StringResources.Decoder.GetString(unchecked(736677858 + 1999655556) ^ -1558264702);
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // pnlMore
            // 
            this.pnlMore.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlMore.ControlCode = null;
            this.pnlMore.Controls.Add(this.txtDueDays);
            this.pnlMore.Controls.Add(this.lblpnlClose);
            this.pnlMore.Controls.Add(this.txtSalesmanInc);
            this.pnlMore.Controls.Add(this.label37);
            this.pnlMore.Controls.Add(this.cbVehicle);
            this.pnlMore.Controls.Add(this.label36);
            this.pnlMore.Controls.Add(this.dtpDueDate);
            this.pnlMore.Controls.Add(this.label35);
            this.pnlMore.Controls.Add(this.lblDueDate);
            this.pnlMore.Controls.Add(this.txtGatePassNo);
            this.pnlMore.Controls.Add(this.label34);
            this.pnlMore.Controls.Add(this.label33);
            this.pnlMore.Controls.Add(this.cbDriver);
            this.pnlMore.Controls.Add(this.label32);
            this.pnlMore.Controls.Add(this.dtpPurchase);
            this.pnlMore.Controls.Add(this.label31);
            this.pnlMore.Controls.Add(this.txtPINo);
            this.pnlMore.Controls.Add(this.label30);
            this.pnlMore.Controls.Add(this.label29);
            this.pnlMore.Controls.Add(this.cbDeliveryman);
            this.pnlMore.Controls.Add(this.label27);
            this.pnlMore.Controls.Add(this.txtDeliveryNo);
            this.pnlMore.Controls.Add(this.label24);
            this.pnlMore.Controls.Add(this.dtpDelivery);
            this.pnlMore.Controls.Add(this.label25);
            this.pnlMore.Controls.Add(this.label26);
            this.pnlMore.Controls.Add(this.txtQuotationNo);
            this.pnlMore.Controls.Add(this.label22);
            this.pnlMore.Controls.Add(this.dtpQuotation);
            this.pnlMore.Controls.Add(this.label23);
            this.pnlMore.Controls.Add(this.label21);
            this.pnlMore.Controls.Add(this.txtOrderNo);
            this.pnlMore.Controls.Add(this.label16);
            this.pnlMore.Controls.Add(this.dtpOrder);
            this.pnlMore.Controls.Add(this.label17);
            this.pnlMore.Controls.Add(this.label15);
            this.pnlMore.Controls.Add(this.txtDespatchNo);
            this.pnlMore.Controls.Add(this.label14);
            this.pnlMore.Controls.Add(this.dtpDespatch);
            this.pnlMore.Controls.Add(this.label13);
            this.pnlMore.Controls.Add(this.label12);
            this.pnlMore.Controls.Add(this.shapeContainer1);
            this.pnlMore.Location = new System.Drawing.Point(-4, 148);
            this.pnlMore.Name = StringResources.Decoder.GetString(-232493870 - 168314871 ^ -400878565);
            this.pnlMore.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMore.Size = new System.Drawing.Size(586, 343);
            this.pnlMore.TabIndex = 127;
            this.pnlMore.Visible = false;
            // 
            // txtDueDays
            // 
            this.txtDueDays.AllowEmptyString = true;
            this.txtDueDays.AutoFocusToPreviousControl = true;
            this.txtDueDays.AutoFoucsToNextControl = true;
            this.txtDueDays.ControlCode = null;
            this.txtDueDays.ControlValue = null;
            this.txtDueDays.EnableSpecialChar = true;
            this.txtDueDays.HideSelection = false;
            this.txtDueDays.IsValueChanged = false;
            this.txtDueDays.Location = new System.Drawing.Point(389, 162);
            this.txtDueDays.Name = StringResources.Decoder.GetString(202634353 ^ 202687651);
            this.txtDueDays.Size = new System.Drawing.Size(91, 20);
            this.txtDueDays.TabIndex = 214;
            this.txtDueDays.Text = StringResources.Decoder.GetString(-887520324 << 3 ^ 1489766608);
            this.txtDueDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblpnlClose
            // 
            this.lblpnlClose.AutoSize = true;
            this.lblpnlClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblpnlClose.ControlCode = null;
            this.lblpnlClose.Font = new System.Drawing.Font(StringResources.Decoder.GetString(-1242324669 ^ -1242320785), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpnlClose.Location = new System.Drawing.Point(560, 9);
            this.lblpnlClose.Name = StringResources.Decoder.GetString(unchecked(-1614127855 + -1122577005) ^ 1558577742);
            this.lblpnlClose.Size = new System.Drawing.Size(19, 19);
            this.lblpnlClose.TabIndex = 218;
            this.lblpnlClose.Text = StringResources.Decoder.GetString(1366586573 ^ 1366583267);
            this.lblpnlClose.Click += new System.EventHandler(this.lblpnlClose_Click);
            // 
            // txtSalesmanInc
            // 
            this.txtSalesmanInc.AllowEmptyString = true;
            this.txtSalesmanInc.AutoFocusToPreviousControl = true;
            this.txtSalesmanInc.AutoFoucsToNextControl = true;
            this.txtSalesmanInc.ControlCode = null;
            this.txtSalesmanInc.ControlValue = null;
            this.txtSalesmanInc.EnableSpecialChar = true;
            this.txtSalesmanInc.HideSelection = false;
            this.txtSalesmanInc.IsValueChanged = false;
            this.txtSalesmanInc.Location = new System.Drawing.Point(389, 233);
            this.txtSalesmanInc.Name = StringResources.Decoder.GetString(-873678444 ^ -1642917072 ^ 1442356128);
            this.txtSalesmanInc.Size = new System.Drawing.Size(90, 20);
            this.txtSalesmanInc.TabIndex = 217;
            this.txtSalesmanInc.Text = StringResources.Decoder.GetString(-455190427 -377902438 ^ -833087537);
            this.txtSalesmanInc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSalesmanInc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSalesmanInc_KeyDown);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ControlCode = null;
            this.label37.Location = new System.Drawing.Point(276, 238);
            this.label37.Name = StringResources.Decoder.GetString(659049525 ^ 659088331);
            this.label37.Size = new System.Drawing.Size(106, 13);
            this.label37.TabIndex = 40;
            this.label37.Text = StringResources.Decoder.GetString(~783117117 ^ -782916122);
            // 
            // cbVehicle
            // 
            this.cbVehicle.AllowDrop = true;
            this.cbVehicle.AllowEmptyString = true;
            this.cbVehicle.AllowNonListItem = false;
            this.cbVehicle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbVehicle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVehicle.AutoFocusToPreviousControl = true;
            this.cbVehicle.AutoFoucsToNextControl = true;
            this.cbVehicle.ControlCode = null;
            this.cbVehicle.ControlValue = null;
            this.cbVehicle.FormattingEnabled = true;
            this.cbVehicle.HasControlKeyPressed = false;
            this.cbVehicle.IsValueChanged = false;
            this.cbVehicle.Location = new System.Drawing.Point(389, 209);
            this.cbVehicle.Name = StringResources.Decoder.GetString(2073105008 + -520479411 ^ 1552686829);
            this.cbVehicle.RefreshOnFocus = false;
            this.cbVehicle.Size = new System.Drawing.Size(121, 21);
            this.cbVehicle.TabIndex = 216;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ControlCode = null;
            this.label36.Location = new System.Drawing.Point(276, 215);
            this.label36.Name = StringResources.Decoder.GetString(2039350254 >> 5 ^ 63756357);
            this.label36.Size = new System.Drawing.Size(48, 13);
            this.label36.TabIndex = 38;
            this.label36.Text = StringResources.Decoder.GetString(2108609659 >> 1 ^ 1053842267);
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.AutoFoucsToNextControl = true;
            this.dtpDueDate.ControlCode = null;
            this.dtpDueDate.CustomFormat = StringResources.Decoder.GetString(1815530799 ^ -723279904 ^ -1193995157);
            this.dtpDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDueDate.Location = new System.Drawing.Point(389, 185);
            this.dtpDueDate.Name = StringResources.Decoder.GetString(1815530799 ^ -723279904 ^ -1194171469);
            this.dtpDueDate.Size = new System.Drawing.Size(120, 20);
            this.dtpDueDate.TabIndex = 215;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ControlCode = null;
            this.label35.Location = new System.Drawing.Point(276, 191);
            this.label35.Name = StringResources.Decoder.GetString(39388003 ^ 39433029);
            this.label35.Size = new System.Drawing.Size(59, 13);
            this.label35.TabIndex = 36;
            this.label35.Text = StringResources.Decoder.GetString(1906668682 + -561083772 ^ 1345638042);
            // 
            // lblDueDate
            // 
            this.lblDueDate.AutoSize = true;
            this.lblDueDate.ControlCode = null;
            this.lblDueDate.Location = new System.Drawing.Point(276, 168);
            this.lblDueDate.Name = StringResources.Decoder.GetString(-617325163 ^ -617386951);
            this.lblDueDate.Size = new System.Drawing.Size(60, 13);
            this.lblDueDate.TabIndex = 34;
            this.lblDueDate.Text = StringResources.Decoder.GetString(1479037932 ^ 1479500328);
            // 
            // txtGatePassNo
            // 
            this.txtGatePassNo.AllowEmptyString = true;
            this.txtGatePassNo.AutoFocusToPreviousControl = true;
            this.txtGatePassNo.AutoFoucsToNextControl = true;
            this.txtGatePassNo.ControlCode = null;
            this.txtGatePassNo.ControlValue = null;
            this.txtGatePassNo.EnableSpecialChar = true;
            this.txtGatePassNo.HideSelection = false;
            this.txtGatePassNo.IsValueChanged = false;
            this.txtGatePassNo.Location = new System.Drawing.Point(389, 140);
            this.txtGatePassNo.Name = StringResources.Decoder.GetString(-521263519 << 4 ^ 249911244);
            this.txtGatePassNo.Size = new System.Drawing.Size(91, 20);
            this.txtGatePassNo.TabIndex = 213;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ControlCode = null;
            this.label34.Location = new System.Drawing.Point(276, 144);
            this.label34.Name = StringResources.Decoder.GetString(-387304420 ^ -387281190);
            this.label34.Size = new System.Drawing.Size(76, 13);
            this.label34.TabIndex = 32;
            this.label34.Text = StringResources.Decoder.GetString(-1101388757 + -792891739 ^ -1894735062);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ControlCode = null;
            this.label33.Font = new System.Drawing.Font(StringResources.Decoder.GetString(-1807952099 >> 6 ^ -28250408), 9f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(276, 123);
            this.label33.Name = StringResources.Decoder.GetString(-271879303 ^ -271858893);
            this.label33.Size = new System.Drawing.Size(39, 15);
            this.label33.TabIndex = 31;
            this.label33.Text = StringResources.Decoder.GetString(-1705191135 >> 3 ^ -213308306);
            // 
            // cbDriver
            // 
            this.cbDriver.AllowDrop = true;
            this.cbDriver.AllowEmptyString = true;
            this.cbDriver.AllowNonListItem = false;
            this.cbDriver.AutoFocusToPreviousControl = true;
            this.cbDriver.AutoFoucsToNextControl = true;
            this.cbDriver.ControlCode = null;
            this.cbDriver.ControlValue = null;
            this.cbDriver.EmpType = ZenleTo.EmployeeCombo.EmployeeType.Driver;
            this.cbDriver.FormattingEnabled = true;
            this.cbDriver.HasControlKeyPressed = false;
            this.cbDriver.IsValueChanged = false;
            this.cbDriver.Location = new System.Drawing.Point(115, 100);
            this.cbDriver.Name = StringResources.Decoder.GetString(1815530799 ^ -723279904 ^ -1194172201);
            this.cbDriver.RefreshOnFocus = true;
            this.cbDriver.Size = new System.Drawing.Size(142, 21);
            this.cbDriver.TabIndex = 203;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ControlCode = null;
            this.label32.Location = new System.Drawing.Point(10, 102);
            this.label32.Name = StringResources.Decoder.GetString(-(1032776971) ^ -1032739897);
            this.label32.Size = new System.Drawing.Size(44, 13);
            this.label32.TabIndex = 29;
            this.label32.Text = StringResources.Decoder.GetString(~783117117 ^ -782915858);
            // 
            // dtpPurchase
            // 
            this.dtpPurchase.AutoFoucsToNextControl = true;
            this.dtpPurchase.ControlCode = null;
            this.dtpPurchase.CustomFormat = StringResources.Decoder.GetString(659049525 ^ 659032721);
            this.dtpPurchase.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPurchase.Location = new System.Drawing.Point(115, 310);
            this.dtpPurchase.Name = StringResources.Decoder.GetString(-455190427 -377902438 ^ -832622403);
            this.dtpPurchase.Size = new System.Drawing.Size(120, 20);
            this.dtpPurchase.TabIndex = 209;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ControlCode = null;
            this.label31.Location = new System.Drawing.Point(10, 312);
            this.label31.Name = StringResources.Decoder.GetString(-1625176894 ^ -1625197736);
            this.label31.Size = new System.Drawing.Size(67, 13);
            this.label31.TabIndex = 27;
            this.label31.Text = StringResources.Decoder.GetString(2108609659 >> 1 ^ 1053841505);
            // 
            // txtPINo
            // 
            this.txtPINo.AllowEmptyString = true;
            this.txtPINo.AutoFocusToPreviousControl = true;
            this.txtPINo.AutoFoucsToNextControl = true;
            this.txtPINo.ControlCode = null;
            this.txtPINo.ControlValue = null;
            this.txtPINo.EnableSpecialChar = true;
            this.txtPINo.HideSelection = false;
            this.txtPINo.IsValueChanged = false;
            this.txtPINo.Location = new System.Drawing.Point(115, 287);
            this.txtPINo.Name = StringResources.Decoder.GetString(1227169828 ^ 1226969694);
            this.txtPINo.Size = new System.Drawing.Size(119, 20);
            this.txtPINo.TabIndex = 208;
            this.txtPINo.Text = StringResources.Decoder.GetString(-358080708 ^ -358086100);
            this.txtPINo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ControlCode = null;
            this.label30.Location = new System.Drawing.Point(10, 293);
            this.label30.Name = StringResources.Decoder.GetString(-367282090 ^ -882059229 ^ 561500081);
            this.label30.Size = new System.Drawing.Size(58, 13);
            this.label30.TabIndex = 25;
            this.label30.Text = StringResources.Decoder.GetString(243122935 ^ 242937979);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ControlCode = null;
            this.label29.Font = new System.Drawing.Font(StringResources.Decoder.GetString(~783117117 ^ -783120058), 9f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(8, 267);
            this.label29.Name = StringResources.Decoder.GetString(2034860183 ^ -766179166 ^ -1424218801);
            this.label29.Size = new System.Drawing.Size(86, 15);
            this.label29.TabIndex = 24;
            this.label29.Text = StringResources.Decoder.GetString(563149697 ^ 563595559);
            // 
            // cbDeliveryman
            // 
            this.cbDeliveryman.AllowDrop = true;
            this.cbDeliveryman.AllowEmptyString = true;
            this.cbDeliveryman.AllowNonListItem = false;
            this.cbDeliveryman.AutoFocusToPreviousControl = true;
            this.cbDeliveryman.AutoFoucsToNextControl = true;
            this.cbDeliveryman.ControlCode = null;
            this.cbDeliveryman.ControlValue = null;
            this.cbDeliveryman.EmpType = ZenleTo.EmployeeCombo.EmployeeType.Deliveryman;
            this.cbDeliveryman.FormattingEnabled = true;
            this.cbDeliveryman.HasControlKeyPressed = false;
            this.cbDeliveryman.IsValueChanged = false;
            this.cbDeliveryman.Location = new System.Drawing.Point(389, 95);
            this.cbDeliveryman.Name = StringResources.Decoder.GetString(122046380 >> 4 ^ 7558846);
            this.cbDeliveryman.RefreshOnFocus = true;
            this.cbDeliveryman.Size = new System.Drawing.Size(146, 21);
            this.cbDeliveryman.TabIndex = 212;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ControlCode = null;
            this.label27.Location = new System.Drawing.Point(276, 98);
            this.label27.Name = StringResources.Decoder.GetString(-(1672068166) ^ -1672026044);
            this.label27.Size = new System.Drawing.Size(72, 13);
            this.label27.TabIndex = 20;
            this.label27.Text = StringResources.Decoder.GetString(-1670894660 ^ -1670440610);
            // 
            // txtDeliveryNo
            // 
            this.txtDeliveryNo.AllowEmptyString = true;
            this.txtDeliveryNo.AutoFocusToPreviousControl = true;
            this.txtDeliveryNo.AutoFoucsToNextControl = true;
            this.txtDeliveryNo.ControlCode = null;
            this.txtDeliveryNo.ControlValue = null;
            this.txtDeliveryNo.Enabled = false;
            this.txtDeliveryNo.EnableSpecialChar = true;
            this.txtDeliveryNo.HideSelection = false;
            this.txtDeliveryNo.IsValueChanged = false;
            this.txtDeliveryNo.Location = new System.Drawing.Point(389, 49);
            this.txtDeliveryNo.Name = StringResources.Decoder.GetString(-(1102995385) ^ -1102671033);
            this.txtDeliveryNo.Size = new System.Drawing.Size(120, 20);
            this.txtDeliveryNo.TabIndex = 210;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ControlCode = null;
            this.label24.Enabled = false;
            this.label24.Location = new System.Drawing.Point(276, 53);
            this.label24.Name = StringResources.Decoder.GetString(-1426562324 << 4 ^ -1350138782);
            this.label24.Size = new System.Drawing.Size(106, 13);
            this.label24.TabIndex = 18;
            this.label24.Text = StringResources.Decoder.GetString(-1426562324 << 4 ^ -1349646726);
            // 
            // dtpDelivery
            // 
            this.dtpDelivery.AutoFoucsToNextControl = true;
            this.dtpDelivery.ControlCode = null;
            this.dtpDelivery.CustomFormat = StringResources.Decoder.GetString(-1784514076 >> 4 ^ -111517382);
            this.dtpDelivery.Enabled = false;
            this.dtpDelivery.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDelivery.Location = new System.Drawing.Point(389, 72);
            this.dtpDelivery.Name = StringResources.Decoder.GetString(418748919 ^ 418556595);
            this.dtpDelivery.Size = new System.Drawing.Size(120, 20);
            this.dtpDelivery.TabIndex = 211;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ControlCode = null;
            this.label25.Enabled = false;
            this.label25.Location = new System.Drawing.Point(276, 76);
            this.label25.Name = StringResources.Decoder.GetString(-755190306 ^ -2003241532 ^ 1516539370);
            this.label25.Size = new System.Drawing.Size(80, 13);
            this.label25.TabIndex = 16;
            this.label25.Text = StringResources.Decoder.GetString(-417510666 ^ -417695320);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ControlCode = null;
            this.label26.Font = new System.Drawing.Font(StringResources.Decoder.GetString(202634353 ^ 202631669), 9f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(276, 24);
            this.label26.Name = StringResources.Decoder.GetString(659049525 ^ 659064775);
            this.label26.Size = new System.Drawing.Size(76, 15);
            this.label26.TabIndex = 15;
            this.label26.Text = StringResources.Decoder.GetString(-1705191135 >> 3 ^ -213079898);
            // 
            // txtQuotationNo
            // 
            this.txtQuotationNo.AllowEmptyString = true;
            this.txtQuotationNo.AutoFocusToPreviousControl = true;
            this.txtQuotationNo.AutoFoucsToNextControl = true;
            this.txtQuotationNo.ControlCode = null;
            this.txtQuotationNo.ControlValue = null;
            this.txtQuotationNo.EnableSpecialChar = true;
            this.txtQuotationNo.HideSelection = false;
            this.txtQuotationNo.IsValueChanged = false;
            this.txtQuotationNo.Location = new System.Drawing.Point(115, 213);
            this.txtQuotationNo.Name = StringResources.Decoder.GetString(-755190306 ^ -2003241532 ^ 1516467130);
            this.txtQuotationNo.Size = new System.Drawing.Size(120, 20);
            this.txtQuotationNo.TabIndex = 206;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ControlCode = null;
            this.label22.Location = new System.Drawing.Point(10, 217);
            this.label22.Name = StringResources.Decoder.GetString(unchecked(1951249684 - -1740156704) ^ -603534414);
            this.label22.Size = new System.Drawing.Size(79, 13);
            this.label22.TabIndex = 13;
            this.label22.Text = StringResources.Decoder.GetString(79750235 ^ 80205723);
            // 
            // dtpQuotation
            // 
            this.dtpQuotation.AutoFoucsToNextControl = true;
            this.dtpQuotation.ControlCode = null;
            this.dtpQuotation.CustomFormat = StringResources.Decoder.GetString(-455190427 -377902438 ^ -833076133);
            this.dtpQuotation.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpQuotation.Location = new System.Drawing.Point(115, 235);
            this.dtpQuotation.Name = StringResources.Decoder.GetString(unchecked(1951249684 - -1740156704) ^ -603891754);
            this.dtpQuotation.Size = new System.Drawing.Size(120, 20);
        }
    }
}
