namespace GarteFen.Transactions
{
    partial class frmTouchSales
    {
        private void InitializeComponentPart8()
        {
            this.txtTokenNostoSet.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479033536), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTokenNostoSet.HideSelection = false;
            this.txtTokenNostoSet.IsNumericTextBox = false;
            this.txtTokenNostoSet.IsValueChanged = false;
            this.txtTokenNostoSet.Location = new System.Drawing.Point(360, 91);
            this.txtTokenNostoSet.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((604916215 - 1413454190) ^ -808505435);
            this.txtTokenNostoSet.Size = new System.Drawing.Size(88, 29);
            this.txtTokenNostoSet.TabIndex = 10;
            this.txtTokenNostoSet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // 
            // lblSelectedSeat
            // 
            this.lblSelectedSeat.AutoSize = true;
            this.lblSelectedSeat.ControlCode = null;
            this.lblSelectedSeat.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-(1032776971)) ^ -1032780839), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedSeat.ForeColor = System.Drawing.Color.Blue;
            this.lblSelectedSeat.Location = new System.Drawing.Point(23, 92);
            this.lblSelectedSeat.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((2034860183 ^ -766179166) ^ -1424156827);
            this.lblSelectedSeat.Size = new System.Drawing.Size(26, 25);
            this.lblSelectedSeat.TabIndex = 9;
            this.lblSelectedSeat.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91434162);
            // 
            // btnSetTableAndSeat
            // 
            this.btnSetTableAndSeat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(36)))), ((int)(((byte)(93)))));
            this.btnSetTableAndSeat.ButtonValue = null;
            this.btnSetTableAndSeat.ControlCode = null;
            this.btnSetTableAndSeat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetTableAndSeat.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603556584), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetTableAndSeat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(178)))), ((int)(((byte)(251)))));
            this.btnSetTableAndSeat.Location = new System.Drawing.Point(474, 126);
            this.btnSetTableAndSeat.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-31178817 ^ -1937841127) ^ 1918584020);
            this.btnSetTableAndSeat.Size = new System.Drawing.Size(82, 40);
            this.btnSetTableAndSeat.TabIndex = 6;
            this.btnSetTableAndSeat.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192427637);
            this.btnSetTableAndSeat.UseVisualStyleBackColor = false;
            this.btnSetTableAndSeat.Visible = false;
            this.btnSetTableAndSeat.Click += new System.EventHandler(this.btnSetTableAndSeat_Click_1);
            // 
            // pnlTables
            // 
            this.pnlTables.AutoScroll = true;
            this.pnlTables.BackColor = System.Drawing.Color.Transparent;
            this.pnlTables.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTables.ControlCode = null;
            this.pnlTables.Controls.Add(this.btnSittingTable);
            this.pnlTables.Location = new System.Drawing.Point(6, 14);
            this.pnlTables.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510377284);
            this.pnlTables.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTables.Size = new System.Drawing.Size(122, 78);
            this.pnlTables.TabIndex = 0;
            // 
            // btnSittingTable
            // 
            this.btnSittingTable.BackColor = System.Drawing.Color.Transparent;
            this.btnSittingTable.BackgroundImage = global::JalroNia.Properties.Resources.tableVacant;
            this.btnSittingTable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSittingTable.ButtonValue = null;
            this.btnSittingTable.ControlCode = null;
            this.btnSittingTable.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnSittingTable.FlatAppearance.BorderSize = 0;
            this.btnSittingTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSittingTable.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((1885528846 ^ -859391450) ^ -1130085204), 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSittingTable.ForeColor = System.Drawing.Color.White;
            this.btnSittingTable.Location = new System.Drawing.Point(3, 2);
            this.btnSittingTable.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10376989);
            this.btnSittingTable.Size = new System.Drawing.Size(79, 70);
            this.btnSittingTable.TabIndex = 17;
            this.btnSittingTable.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-1014409550 + 671832952) ^ -342574004);
            this.btnSittingTable.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSittingTable.UseVisualStyleBackColor = false;
            this.btnSittingTable.Visible = false;
            this.btnSittingTable.Click += new System.EventHandler(this.btnSittingTable_Click);
            // 
            // txtOpenProduct
            // 
            this.txtOpenProduct.AllowEmptyString = true;
            this.txtOpenProduct.AutoFocusToPreviousControl = false;
            this.txtOpenProduct.AutoFoucsToNextControl = false;
            this.txtOpenProduct.ControlCode = null;
            this.txtOpenProduct.ControlValue = null;
            this.txtOpenProduct.EnableSpecialChar = true;
            this.txtOpenProduct.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-(-1347619565)) ^ 1347623873), 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOpenProduct.HideSelection = false;
            this.txtOpenProduct.IsNumericTextBox = false;
            this.txtOpenProduct.IsValueChanged = false;
            this.txtOpenProduct.Location = new System.Drawing.Point(731, 345);
            this.txtOpenProduct.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-27657778 + -558395309) ^ -586148377); 
            this.txtOpenProduct.Size = new System.Drawing.Size(96, 31);
            this.txtOpenProduct.TabIndex = 221;
            this.txtOpenProduct.TextChanged += new System.EventHandler(txtOpenProduct_TextChanged);
            this.txtOpenProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOpenProduct_KeyDown);
            // 
            // lblOpenProduct
            // 
            this.lblOpenProduct.AutoSize = true;
            this.lblOpenProduct.ControlCode = null;
            this.lblOpenProduct.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558611388), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpenProduct.Location = new System.Drawing.Point(736, 377);
            this.lblOpenProduct.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-(1609997132)) ^ -1610024110);
            this.lblOpenProduct.Size = new System.Drawing.Size(65, 16);
            this.lblOpenProduct.TabIndex = 222;
            this.lblOpenProduct.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-232493870 - 168314871) ^ -400718627);
            // 
            // lblRate
            // 
            this.lblRate.AutoSize = true;
            this.lblRate.ControlCode = null;
            this.lblRate.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((170055332 - -1946696551) ^ 2116789889), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRate.Location = new System.Drawing.Point(655, 377);
            this.lblRate.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800439139);
            this.lblRate.Size = new System.Drawing.Size(26, 16);
            this.lblRate.TabIndex = 219;
            this.lblRate.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-(1609997132)) ^ -1609967418);
            // 
            // txtRateCode
            // 
            this.txtRateCode.AllowEmptyString = true;
            this.txtRateCode.AutoFocusToPreviousControl = false;
            this.txtRateCode.AutoFoucsToNextControl = false;
            this.txtRateCode.ControlCode = null;
            this.txtRateCode.ControlValue = null;
            this.txtRateCode.EnableSpecialChar = true;
            this.txtRateCode.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116244426), 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRateCode.HideSelection = false;
            this.txtRateCode.IsNumericTextBox = true;
            this.txtRateCode.IsValueChanged = false;
            this.txtRateCode.Location = new System.Drawing.Point(634, 345);
            this.txtRateCode.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-6258476 + 1426700704) ^ 1420532310);
            this.txtRateCode.Size = new System.Drawing.Size(89, 31);
            this.txtRateCode.TabIndex = 220;
            this.txtRateCode.TextChanged += new System.EventHandler(txtRateCode_TextChanged);
            this.txtRateCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRateCode_KeyDown);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.linkInsertRow);
            this.panel1.Controls.Add(this.upDownBtn);
            this.panel1.Controls.Add(this.label35);
            this.panel1.Controls.Add(this.lblAddress);
            this.panel1.Controls.Add(this.txtAddress);
            this.panel1.Controls.Add(this.btnUp);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.txtTokenNo);
            this.panel1.Controls.Add(this.btnDown);
            this.panel1.Controls.Add(this.cbEatType);
            this.panel1.Controls.Add(this.txtDailyVNo);
            this.panel1.Controls.Add(this.cbParty);
            this.panel1.Controls.Add(this.btnLoadOrderByTableNo);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.btnLoadOrder);
            this.panel1.Controls.Add(this.lblNotes);
            this.panel1.Controls.Add(this.lblMobile);
            this.panel1.Controls.Add(this.txtNotes1);
            this.panel1.Controls.Add(this.txtMobileNo);
            this.panel1.Controls.Add(this.lblPlaces);
            this.panel1.Controls.Add(this.txtNameTbBill);
            this.panel1.Controls.Add(this.btnPrevItems);
            this.panel1.Controls.Add(this.setDeiveryTime);
            this.panel1.Controls.Add(this.btnPartySearch);
            this.panel1.Controls.Add(this.lblWaiter);
            this.panel1.Controls.Add(this.cbwaiter);
            this.panel1.Controls.Add(this.lblNoGst);
            this.panel1.Controls.Add(this.txtNoOfGuests);
            this.panel1.Controls.Add(this.txtSeatNo);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.chkGuest);
            this.panel1.Controls.Add(this.chkBillNumber);
            this.panel1.Controls.Add(this.lblOrderNo1);
            this.panel1.Controls.Add(this.dtpDate);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.txtOrderNo);
            this.panel1.Controls.Add(this.txtBillNum);
            this.panel1.Controls.Add(this.txtTableNoTbBill);
            this.panel1.Location = new System.Drawing.Point(6, 45);
            this.panel1.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-521263519 << 4) ^ 249721398);
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(497, 161);
            this.panel1.TabIndex = 16;
            // 
            // linkInsertRow
            // 
            this.linkInsertRow.AutoSize = true;
            this.linkInsertRow.ControlCode = null;
            this.linkInsertRow.Location = new System.Drawing.Point(60, 144);
            this.linkInsertRow.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((1326206921 + -619857602) ^ 706455867);
            this.linkInsertRow.Size = new System.Drawing.Size(90, 13);
            this.linkInsertRow.TabIndex = 215;
            this.linkInsertRow.TabStop = true;
            this.linkInsertRow.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((170055332 - -1946696551) ^ 2116727377);
            this.linkInsertRow.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkInsertRow_LinkClicked);

            // 
            // upDownBtn
            // 
            this.upDownBtn.Location = new System.Drawing.Point(197, 5);
            this.upDownBtn.Maximum = 999999999;
            this.upDownBtn.Minimum = -999999999;
            this.upDownBtn.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510343768);
            this.upDownBtn.Size = new System.Drawing.Size(15, 22);
            this.upDownBtn.TabIndex = 110;
            this.upDownBtn.Visible = false;
            this.upDownBtn.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownBtn_UpClick);
            this.upDownBtn.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownBtn_DownClick);
            this.upDownBtn.Scroll += new System.Windows.Forms.ScrollEventHandler(this.upDownBtn_Scroll);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ControlCode = null;
            this.label35.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202631669), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(218, 133);
            this.label35.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-(1032776971)) ^ -1032740141);
            this.label35.Size = new System.Drawing.Size(44, 14);
            this.label35.TabIndex = 214;
            this.label35.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510386274);
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.ControlCode = null;
            this.lblAddress.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800431467), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress.Location = new System.Drawing.Point(223, 55);
            this.lblAddress.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((789150892 << 5) ^ -517038584);
            this.lblAddress.Size = new System.Drawing.Size(55, 16);
            this.lblAddress.TabIndex = 213;
            this.lblAddress.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39407843);
            // 
            // txtAddress
            // 
            this.txtAddress.AllowEmptyString = true;
            this.txtAddress.AutoFocusToPreviousControl = true;
            this.txtAddress.AutoFoucsToNextControl = true;
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.ControlCode = null;
            this.txtAddress.ControlValue = null;
            this.txtAddress.EnableSpecialChar = true;
            this.txtAddress.HideSelection = false;
            this.txtAddress.IsNumericTextBox = false;
            this.txtAddress.IsValueChanged = false;
            this.txtAddress.Location = new System.Drawing.Point(281, 54);
            this.txtAddress.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708500874);
            this.txtAddress.Size = new System.Drawing.Size(207, 20);
            this.txtAddress.TabIndex = 8;
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Blue;
            this.btnUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUp.ButtonValue = null;
            this.btnUp.ControlCode = null;
            this.btnUp.FlatAppearance.BorderSize = 0;
            this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUp.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911653709), 12F);
            this.btnUp.ForeColor = System.Drawing.Color.Transparent;
            this.btnUp.Location = new System.Drawing.Point(457, 103);
            this.btnUp.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-1807952099 >> 6) ^ -28265352);
            this.btnUp.Size = new System.Drawing.Size(31, 29);
            this.btnUp.TabIndex = 26;
            this.btnUp.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-1014409550 + 671832952) ^ -342499260);
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ControlCode = null;
            this.label22.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-(1360328099)) ^ -1360324647), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(433, 137);
            this.label22.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814746799);
            this.label22.Size = new System.Drawing.Size(34, 16);
            this.label22.TabIndex = 210;
            this.label22.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-27657778 + -558395309) ^ -586024473);
            this.label22.Visible = false;
            // 
            // txtTokenNo
            // 
            this.txtTokenNo.AllowEmptyString = true;
            this.txtTokenNo.AutoFocusToPreviousControl = true;
            this.txtTokenNo.AutoFoucsToNextControl = true;
            this.txtTokenNo.BackColor = System.Drawing.Color.White;
            this.txtTokenNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTokenNo.ControlCode = null;
            this.txtTokenNo.ControlValue = null;
            this.txtTokenNo.Enabled = false;
            this.txtTokenNo.EnableSpecialChar = true;
            this.txtTokenNo.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-1014409550 + 671832952) ^ -342580474), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTokenNo.HideSelection = false;
            this.txtTokenNo.IsNumericTextBox = false;
            this.txtTokenNo.IsValueChanged = false;
            this.txtTokenNo.Location = new System.Drawing.Point(220, 103);
            this.txtTokenNo.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((350793345 - -527576921) ^ 878428606);
            this.txtTokenNo.Size = new System.Drawing.Size(58, 29);
            this.txtTokenNo.TabIndex = 13;
            this.txtTokenNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Blue;
            this.btnDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDown.ButtonValue = null;
            this.btnDown.ControlCode = null;
            this.btnDown.FlatAppearance.BorderSize = 0;
            this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDown.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126449398), 12F);
            this.btnDown.ForeColor = System.Drawing.Color.Transparent;
            this.btnDown.Location = new System.Drawing.Point(3, 103);
            this.btnDown.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563209679);
            this.btnDown.Size = new System.Drawing.Size(31, 29);
            this.btnDown.TabIndex = 86;
            this.btnDown.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-873678444 ^ -1642917072) ^ 1442773222);
            this.btnDown.UseVisualStyleBackColor = false;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // cbEatType
            // 
            this.cbEatType.AllowDrop = true;
            this.cbEatType.AllowEmptyString = true;
            this.cbEatType.AllowNonListItem = false;
            this.cbEatType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbEatType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbEatType.AutoFocusToPreviousControl = true;
            this.cbEatType.AutoFoucsToNextControl = true;
            this.cbEatType.BackColor = System.Drawing.Color.White;
            this.cbEatType.ControlCode = null;
            this.cbEatType.ControlValue = null;
            this.cbEatType.Enabled = false;
            this.cbEatType.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956491076), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbEatType.FormattingEnabled = true;
            this.cbEatType.HasControlKeyPressed = false;
            this.cbEatType.IsValueChanged = false;
            this.cbEatType.Items.AddRange(new object[] {
            global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397469772),
            global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278827536),
            global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((350793345 - -527576921) ^ 878435014),
            global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600607378)});
            this.cbEatType.Location = new System.Drawing.Point(458, 135);
            this.cbEatType.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514077808);
            this.cbEatType.Size = new System.Drawing.Size(29, 22);
            this.cbEatType.TabIndex = 209;
            this.cbEatType.Visible = false;
            this.cbEatType.SelectedIndexChanged += new System.EventHandler(this.cbEatType_SelectedIndexChanged);
            // 
            // txtDailyVNo
            // 
            this.txtDailyVNo.AllowEmptyString = true;
            this.txtDailyVNo.AutoFocusToPreviousControl = true;
            this.txtDailyVNo.AutoFoucsToNextControl = false;
            this.txtDailyVNo.BackColor = System.Drawing.Color.White;
            this.txtDailyVNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDailyVNo.ControlCode = null;
            this.txtDailyVNo.ControlValue = null;
            this.txtDailyVNo.Enabled = false;
            this.txtDailyVNo.EnableSpecialChar = true;
            this.txtDailyVNo.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880531714), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDailyVNo.HideSelection = false;
            this.txtDailyVNo.IsNumericTextBox = false;
            this.txtDailyVNo.IsValueChanged = false;
            this.txtDailyVNo.Location = new System.Drawing.Point(280, 103);
            this.txtDailyVNo.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((2034860183 ^ -766179166) ^ -1424152415);
            this.txtDailyVNo.Size = new System.Drawing.Size(49, 29);
            this.txtDailyVNo.TabIndex = 123;
            this.txtDailyVNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.BackColor = System.Drawing.Color.White;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.DisplayMember = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261748936);
            this.cbParty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.IsValueChanged = false;
            this.cbParty.Location = new System.Drawing.Point(63, 54);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710694755);
            this.cbParty.RefreshOnFocus = true;
            this.cbParty.Size = new System.Drawing.Size(149, 21);
            this.cbParty.TabIndex = 5;
            this.cbParty.ValueMember = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -706994224);
            this.cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
            // 
            // btnLoadOrderByTableNo
            // 
            this.btnLoadOrderByTableNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnLoadOrderByTableNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLoadOrderByTableNo.ButtonValue = null;
            this.btnLoadOrderByTableNo.ControlCode = null;
            this.btnLoadOrderByTableNo.FlatAppearance.BorderSize = 0;
            this.btnLoadOrderByTableNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadOrderByTableNo.ForeColor = System.Drawing.Color.White;
            this.btnLoadOrderByTableNo.Location = new System.Drawing.Point(172, 103);
            this.btnLoadOrderByTableNo.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((350793345 - -527576921) ^ 878411124);
            this.btnLoadOrderByTableNo.Size = new System.Drawing.Size(43, 29);
            this.btnLoadOrderByTableNo.TabIndex = 12;
            this.btnLoadOrderByTableNo.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514693578);
            this.btnLoadOrderByTableNo.UseVisualStyleBackColor = false;
            this.btnLoadOrderByTableNo.Click += new System.EventHandler(this.btnLoadOrderByTableNo_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ControlCode = null;
            this.label26.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838224569), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(288, 133);
            this.label26.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-1812836950 ^ -1268641849) ^ 663783839);
            this.label26.Size = new System.Drawing.Size(35, 14);
            this.label26.TabIndex = 41;
            this.label26.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838334433);
            // 
            // btnLoadOrder
            // 
            this.btnLoadOrder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnLoadOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLoadOrder.ButtonValue = null;
            this.btnLoadOrder.ControlCode = null;
            this.btnLoadOrder.FlatAppearance.BorderSize = 0;
            this.btnLoadOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadOrder.ForeColor = System.Drawing.Color.White;
            this.btnLoadOrder.Location = new System.Drawing.Point(397, 103);
            this.btnLoadOrder.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-455190427 - 377902438) ^ -832986603);
            this.btnLoadOrder.Size = new System.Drawing.Size(46, 29);
            this.btnLoadOrder.TabIndex = 16;
            this.btnLoadOrder.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261750014);
            this.btnLoadOrder.UseVisualStyleBackColor = false;
            this.btnLoadOrder.Click += new System.EventHandler(this.btnLoadOrder_Click);
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.ControlCode = null;
            this.lblNotes.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561638258), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotes.Location = new System.Drawing.Point(365, 78);
            this.lblNotes.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-1807952099 >> 6) ^ -28224934);
            this.lblNotes.Size = new System.Drawing.Size(41, 16);
            this.lblNotes.TabIndex = 33;
            this.lblNotes.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670804826);
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.ControlCode = null;
            this.lblMobile.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126449548), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMobile.Location = new System.Drawing.Point(223, 77);
            this.lblMobile.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-(1360328099)) ^ -1360277973);
            this.lblMobile.Size = new System.Drawing.Size(45, 16);
            this.lblMobile.TabIndex = 33;
            this.lblMobile.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514714548);
            // 
            // txtNotes1
            // 
            this.txtNotes1.AllowEmptyString = true;
            this.txtNotes1.AutoFocusToPreviousControl = true;
            this.txtNotes1.AutoFoucsToNextControl = true;
            this.txtNotes1.BackColor = System.Drawing.Color.White;
            this.txtNotes1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNotes1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNotes1.ControlCode = null;
            this.txtNotes1.ControlValue = null;
            this.txtNotes1.EnableSpecialChar = true;
            this.txtNotes1.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-31178817 ^ -1937841127) ^ 1918552714), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNotes1.HideSelection = false;
            this.txtNotes1.IsNumericTextBox = false;
            this.txtNotes1.IsValueChanged = false;
            this.txtNotes1.Location = new System.Drawing.Point(415, 77);
            this.txtNotes1.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000856514);
            this.txtNotes1.Size = new System.Drawing.Size(73, 20);
            this.txtNotes1.TabIndex = 9;
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.AllowEmptyString = true;
            this.txtMobileNo.AutoFocusToPreviousControl = true;
            this.txtMobileNo.AutoFoucsToNextControl = true;
            this.txtMobileNo.BackColor = System.Drawing.Color.White;
            this.txtMobileNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMobileNo.ControlCode = null;
            this.txtMobileNo.ControlValue = null;
            this.txtMobileNo.EnableSpecialChar = true;
            this.txtMobileNo.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-466986250 >> 3) ^ -58369422), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobileNo.HideSelection = false;
            this.txtMobileNo.IsNumericTextBox = false;
            this.txtMobileNo.IsValueChanged = false;
            this.txtMobileNo.Location = new System.Drawing.Point(281, 77);
            this.txtMobileNo.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-367282090 ^ -882059229) ^ 561478453);
            this.txtMobileNo.Size = new System.Drawing.Size(84, 20);
            this.txtMobileNo.TabIndex = 9;
            // 
            // lblPlaces
            // 
            this.lblPlaces.AutoSize = true;
            this.lblPlaces.BackColor = System.Drawing.Color.Transparent;
            this.lblPlaces.ControlCode = null;
            this.lblPlaces.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-1807952099 >> 6) ^ -28250408), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlaces.Location = new System.Drawing.Point(223, 29);
            this.lblPlaces.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((1793992259 << 1) ^ -706918618);
            this.lblPlaces.Size = new System.Drawing.Size(41, 16);
            this.lblPlaces.TabIndex = 30;
            this.lblPlaces.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418756729);
            // 
            // txtNameTbBill
            // 
            this.txtNameTbBill.AllowEmptyString = true;
            this.txtNameTbBill.AutoFocusToPreviousControl = true;
            this.txtNameTbBill.AutoFoucsToNextControl = true;
            this.txtNameTbBill.BackColor = System.Drawing.Color.White;
            this.txtNameTbBill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameTbBill.ControlCode = null;
            this.txtNameTbBill.ControlValue = null;
            this.txtNameTbBill.EnableSpecialChar = true;
            this.txtNameTbBill.HideSelection = false;
            this.txtNameTbBill.IsNumericTextBox = false;
            this.txtNameTbBill.IsValueChanged = false;
            this.txtNameTbBill.Location = new System.Drawing.Point(281, 29);
            this.txtNameTbBill.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((493489197 - 1843547559) ^ -1350126288);
            this.txtNameTbBill.Size = new System.Drawing.Size(207, 20);
            this.txtNameTbBill.TabIndex = 7;
            // 
            // btnPrevItems
            // 
            this.btnPrevItems.BackColor = System.Drawing.Color.Transparent;
            this.btnPrevItems.BackgroundImage = global::JalroNia.Properties.Resources.about;
            this.btnPrevItems.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPrevItems.ButtonValue = null;
            this.btnPrevItems.ControlCode = null;
            this.btnPrevItems.FlatAppearance.BorderSize = 0;
            this.btnPrevItems.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevItems.ForeColor = System.Drawing.Color.White;
            this.btnPrevItems.Location = new System.Drawing.Point(451, 3);
            this.btnPrevItems.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242431381);
            this.btnPrevItems.Size = new System.Drawing.Size(35, 25);
            this.btnPrevItems.TabIndex = 13;
            this.btnPrevItems.UseVisualStyleBackColor = false;
            this.btnPrevItems.Click += new System.EventHandler(this.btnPrevItems_Click);
            // 
            // setDeiveryTime
            // 
            this.setDeiveryTime.BackColor = System.Drawing.Color.Transparent;
            this.setDeiveryTime.BackgroundImage = global::JalroNia.Properties.Resources.shift;
            this.setDeiveryTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.setDeiveryTime.ButtonValue = null;
            this.setDeiveryTime.ControlCode = null;
            this.setDeiveryTime.FlatAppearance.BorderSize = 0;
            this.setDeiveryTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setDeiveryTime.ForeColor = System.Drawing.Color.White;
            this.setDeiveryTime.Location = new System.Drawing.Point(409, 3);
            this.setDeiveryTime.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((350793345 - -527576921) ^ 878410910);
            this.setDeiveryTime.Size = new System.Drawing.Size(26, 25);
            this.setDeiveryTime.TabIndex = 13;
            this.setDeiveryTime.UseVisualStyleBackColor = false;
            this.setDeiveryTime.Visible = false;
            this.setDeiveryTime.Click += new System.EventHandler(this.setDeiveryTime_Click);
            // 
            // btnPartySearch
            // 
            this.btnPartySearch.BackColor = System.Drawing.Color.Transparent;
            this.btnPartySearch.BackgroundImage = global::JalroNia.Properties.Resources.Add_16x16;
            this.btnPartySearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPartySearch.ButtonValue = null;
            this.btnPartySearch.ControlCode = null;
            this.btnPartySearch.FlatAppearance.BorderSize = 0;
            this.btnPartySearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPartySearch.ForeColor = System.Drawing.Color.White;
            this.btnPartySearch.Location = new System.Drawing.Point(347, 3);
            this.btnPartySearch.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031601159);
            this.btnPartySearch.Size = new System.Drawing.Size(46, 25);
            this.btnPartySearch.TabIndex = 13;
            this.btnPartySearch.UseVisualStyleBackColor = false;
            this.btnPartySearch.Click += new System.EventHandler(this.btnPartySearch_Click);
            // 
            // lblWaiter
            // 
            this.lblWaiter.AutoSize = true;
            this.lblWaiter.ControlCode = null;
            this.lblWaiter.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((2034860183 ^ -766179166) ^ -1424190031), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWaiter.Location = new System.Drawing.Point(5, 80);
            this.lblWaiter.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1689074522);
            this.lblWaiter.Size = new System.Drawing.Size(51, 16);
            this.lblWaiter.TabIndex = 24;
            this.lblWaiter.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-887520324 << 3) ^ 1489878148);
            // 
            // cbwaiter
            // 
            this.cbwaiter.AllowDrop = true;
            this.cbwaiter.AllowEmptyString = true;
            this.cbwaiter.AllowNonListItem = false;
            this.cbwaiter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbwaiter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbwaiter.AutoFocusToPreviousControl = true;
            this.cbwaiter.AutoFoucsToNextControl = true;
            this.cbwaiter.BackColor = System.Drawing.Color.White;
            this.cbwaiter.ControlCode = null;
            this.cbwaiter.ControlValue = null;
            this.cbwaiter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbwaiter.FormattingEnabled = true;
            this.cbwaiter.HasControlKeyPressed = false;
            this.cbwaiter.IsValueChanged = false;
            this.cbwaiter.Location = new System.Drawing.Point(63, 80);
            this.cbwaiter.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286655124);
            this.cbwaiter.Size = new System.Drawing.Size(149, 21);
            this.cbwaiter.TabIndex = 6;
            this.cbwaiter.SelectedIndexChanged += new System.EventHandler(this.cbwaiter_SelectedIndexChanged);
            // 
            // lblNoGst
            // 
            this.lblNoGst.AutoSize = true;
            this.lblNoGst.ControlCode = null;
            this.lblNoGst.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 262679933), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoGst.Location = new System.Drawing.Point(223, 4);
            this.lblNoGst.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((513238856 + -1274386562) ^ -761237684);
            this.lblNoGst.Size = new System.Drawing.Size(46, 16);
            this.lblNoGst.TabIndex = 23;
            this.lblNoGst.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418658409);
            // 
            // txtNoOfGuests
            // 
            this.txtNoOfGuests.AllowEmptyString = true;
            this.txtNoOfGuests.AutoFocusToPreviousControl = true;
            this.txtNoOfGuests.AutoFoucsToNextControl = true;
            this.txtNoOfGuests.BackColor = System.Drawing.Color.White;
            this.txtNoOfGuests.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoOfGuests.ControlCode = null;
            this.txtNoOfGuests.ControlValue = null;
            this.txtNoOfGuests.EnableSpecialChar = true;
            this.txtNoOfGuests.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-1242345974 << 3) ^ -1348836996), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoOfGuests.HideSelection = false;
            this.txtNoOfGuests.IsNumericTextBox = true;
            this.txtNoOfGuests.IsValueChanged = false;
            this.txtNoOfGuests.Location = new System.Drawing.Point(281, 3);
            this.txtNoOfGuests.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((122046380 >> 4) ^ 7718356);
            this.txtNoOfGuests.Size = new System.Drawing.Size(55, 23);
            this.txtNoOfGuests.TabIndex = 4;
            this.txtNoOfGuests.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192522121);
            this.txtNoOfGuests.TextChanged += new System.EventHandler(this.txtNoOfGuests_TextChanged);
            this.txtNoOfGuests.Enter += new System.EventHandler(this.txtNoOfGuests_Enter);
            // 
            // txtSeatNo
            // 
            this.txtSeatNo.AllowEmptyString = true;
            this.txtSeatNo.AutoFocusToPreviousControl = true;
            this.txtSeatNo.AutoFoucsToNextControl = true;
            this.txtSeatNo.BackColor = System.Drawing.Color.White;
            this.txtSeatNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSeatNo.ControlCode = null;
            this.txtSeatNo.ControlValue = null;
            this.txtSeatNo.EnableSpecialChar = true;
            this.txtSeatNo.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271883691), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSeatNo.HideSelection = false;
            this.txtSeatNo.IsNumericTextBox = false;
            this.txtSeatNo.IsValueChanged = false;
            this.txtSeatNo.Location = new System.Drawing.Point(141, 103);
            this.txtSeatNo.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558498848);
            this.txtSeatNo.Size = new System.Drawing.Size(27, 29);
            this.txtSeatNo.TabIndex = 11;
            this.txtSeatNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.ButtonValue = null;
            this.button1.ControlCode = null;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600357748), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(40, 103);
            this.button1.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8565339);
            this.button1.Size = new System.Drawing.Size(46, 29);
            this.button1.TabIndex = 9;
            this.button1.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-1242345974 << 3) ^ -1348765672);
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.btnTable_Click);
            // 
            // chkGuest
            // 
            this.chkGuest.AutoFoucsToNextControl = true;
            this.chkGuest.AutoSize = true;
            this.chkGuest.ControlCode = null;
            this.chkGuest.ControlValue = null;
            this.chkGuest.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558626334), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGuest.IsValueChanged = false;
            this.chkGuest.Location = new System.Drawing.Point(3, 54);
            this.chkGuest.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911568507);
            this.chkGuest.Size = new System.Drawing.Size(61, 20);
            this.chkGuest.TabIndex = 1;
            this.chkGuest.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-(1609426823)) ^ -1609320039);
            this.chkGuest.UseVisualStyleBackColor = true;
            this.chkGuest.CheckedChanged += new System.EventHandler(this.chkGuest_CheckedChanged);
            // 
            // chkBillNumber
            // 
            this.chkBillNumber.AutoFoucsToNextControl = true;
            this.chkBillNumber.AutoSize = true;
            this.chkBillNumber.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBillNumber.ControlCode = null;
            this.chkBillNumber.ControlValue = null;
            this.chkBillNumber.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-873678444 ^ -1642917072) ^ 1442821920), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBillNumber.IsValueChanged = false;
            this.chkBillNumber.Location = new System.Drawing.Point(1, 4);
            this.chkBillNumber.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166740572);
            this.chkBillNumber.Size = new System.Drawing.Size(55, 20);
            this.chkBillNumber.TabIndex = 1;
            this.chkBillNumber.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561660154);
            this.chkBillNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBillNumber.UseVisualStyleBackColor = true;
            this.chkBillNumber.CheckedChanged += new System.EventHandler(this.chkBillNumber_CheckedChanged);
            // 
            // lblOrderNo1
            // 
            this.lblOrderNo1.AutoSize = true;
            this.lblOrderNo1.BackColor = System.Drawing.Color.Transparent;
            this.lblOrderNo1.ControlCode = null;
            this.lblOrderNo1.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((1885528846 ^ -859391450) ^ -1130085204), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrderNo1.Location = new System.Drawing.Point(335, 132);
            this.lblOrderNo1.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((604916215 - 1413454190) ^ -808512875);
            this.lblOrderNo1.Size = new System.Drawing.Size(54, 14);
            this.lblOrderNo1.TabIndex = 0;
            this.lblOrderNo1.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-56279581 >> 5) ^ -1799207);
            // 
            // dtpDate
            // 
            this.dtpDate.AutoFoucsToNextControl = true;
            this.dtpDate.ControlCode = null;
            this.dtpDate.Enabled = false;
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(63, 31);
            this.dtpDate.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949558540);
            this.dtpDate.Size = new System.Drawing.Size(149, 20);
            this.dtpDate.TabIndex = 2;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ControlCode = null;
            this.label25.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-27657778 + -558395309) ^ -586049627), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(22, 30);
            this.label25.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954590111);
            this.label25.Size = new System.Drawing.Size(34, 16);
            this.label25.TabIndex = 12;
            this.label25.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((1815530799 ^ -723279904) ^ -1193961819);
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.AllowEmptyString = true;
            this.txtOrderNo.AutoFocusToPreviousControl = true;
            this.txtOrderNo.AutoFoucsToNextControl = true;
            this.txtOrderNo.BackColor = System.Drawing.Color.White;
            this.txtOrderNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderNo.ControlCode = null;
            this.txtOrderNo.ControlValue = null;
            this.txtOrderNo.EnableSpecialChar = true;
            this.txtOrderNo.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((1096465002 ^ -278913827) ^ -1371883621), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrderNo.HideSelection = false;
            this.txtOrderNo.IsNumericTextBox = true;
            this.txtOrderNo.IsValueChanged = false;
            this.txtOrderNo.Location = new System.Drawing.Point(332, 103);
            this.txtOrderNo.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617218087);
            this.txtOrderNo.Size = new System.Drawing.Size(61, 29);
            this.txtOrderNo.TabIndex = 12;
            // 
            // txtBillNum
            // 
            this.txtBillNum.AllowEmptyString = true;
            this.txtBillNum.AutoFocusToPreviousControl = true;
            this.txtBillNum.AutoFoucsToNextControl = false;
            this.txtBillNum.BackColor = System.Drawing.Color.White;
            this.txtBillNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBillNum.ControlCode = null;
            this.txtBillNum.ControlValue = null;
            this.txtBillNum.Enabled = false;
            this.txtBillNum.EnableSpecialChar = true;
            this.txtBillNum.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((1326206921 + -619857602) ^ 706352733), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillNum.HideSelection = false;
            this.txtBillNum.IsNumericTextBox = true;
            this.txtBillNum.IsValueChanged = false;
            this.txtBillNum.Location = new System.Drawing.Point(63, 4);
            this.txtBillNum.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118505847);
            this.txtBillNum.Size = new System.Drawing.Size(131, 23);
            this.txtBillNum.TabIndex = 1;
            this.txtBillNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBillNum.TextChanged += new System.EventHandler(this.txtBillNum_TextChanged);
            this.txtBillNum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBillNum_KeyUp);
            // 
            // txtTableNoTbBill
            // 
            this.txtTableNoTbBill.AllowEmptyString = true;
            this.txtTableNoTbBill.AutoFocusToPreviousControl = true;
            this.txtTableNoTbBill.AutoFoucsToNextControl = true;
            this.txtTableNoTbBill.BackColor = System.Drawing.Color.White;
            this.txtTableNoTbBill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTableNoTbBill.ControlCode = null;
            this.txtTableNoTbBill.ControlValue = null;
            this.txtTableNoTbBill.Enabled = false;
            this.txtTableNoTbBill.EnableSpecialChar = true;
            this.txtTableNoTbBill.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479033536), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTableNoTbBill.HideSelection = false;
            this.txtTableNoTbBill.IsNumericTextBox = false;
            this.txtTableNoTbBill.IsValueChanged = false;
            this.txtTableNoTbBill.Location = new System.Drawing.Point(91, 103);
            this.txtTableNoTbBill.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-1705191135 >> 3) ^ -213217216);
            this.txtTableNoTbBill.Size = new System.Drawing.Size(46, 29);
            this.txtTableNoTbBill.TabIndex = 10;
            this.txtTableNoTbBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlButtons
            // 
            this.pnlButtons.ControlCode = null;
            this.pnlButtons.Controls.Add(this.btnTakeAwayList);
            this.pnlButtons.Controls.Add(this.btnLoginLogout);
            this.pnlButtons.Controls.Add(this.btnDeliveryList);
            this.pnlButtons.Controls.Add(this.btnOtherMenu);
            this.pnlButtons.Controls.Add(this.btnTableShift);
            this.pnlButtons.Controls.Add(this.btnMerge);
            this.pnlButtons.Controls.Add(this.btnSplit);
            this.pnlButtons.Controls.Add(this.btnRefresh);
            this.pnlButtons.Controls.Add(this.btnNextCustomer);
            this.pnlButtons.Controls.Add(this.btnGroupShow);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnEdit);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Controls.Add(this.btnDelete);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnPrint);
            this.pnlButtons.Controls.Add(this.btnPendingOrder);
            this.pnlButtons.Controls.Add(this.btnKeyBoard);
            this.pnlButtons.Location = new System.Drawing.Point(952, 5);
            this.pnlButtons.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63652768);
            this.pnlButtons.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlButtons.Size = new System.Drawing.Size(82, 702);
            this.pnlButtons.TabIndex = 204;
            // 
            // btnTakeAwayList
            // 
            this.btnTakeAwayList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(27)))), ((int)(((byte)(60)))));
            this.btnTakeAwayList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTakeAwayList.ButtonValue = null;
            this.btnTakeAwayList.ControlCode = null;
            this.btnTakeAwayList.FlatAppearance.BorderSize = 0;
            this.btnTakeAwayList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTakeAwayList.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1756177948), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTakeAwayList.ForeColor = System.Drawing.Color.Transparent;
            this.btnTakeAwayList.Location = new System.Drawing.Point(3, 304);
            this.btnTakeAwayList.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052097835);
            this.btnTakeAwayList.Size = new System.Drawing.Size(76, 49);
            this.btnTakeAwayList.TabIndex = 84;
            this.btnTakeAwayList.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((513238856 + -1274386562) ^ -761238416);
            this.btnTakeAwayList.UseVisualStyleBackColor = false;
            this.btnTakeAwayList.Click += new System.EventHandler(this.btnTakeAwayList_Click);
            // 
            // btnLoginLogout
            // 
            this.btnLoginLogout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnLoginLogout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLoginLogout.ButtonValue = null;
            this.btnLoginLogout.ControlCode = null;
            this.btnLoginLogout.FlatAppearance.BorderSize = 0;
            this.btnLoginLogout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoginLogout.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558568396), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoginLogout.ForeColor = System.Drawing.Color.Transparent;
            this.btnLoginLogout.Location = new System.Drawing.Point(3, 563);
            this.btnLoginLogout.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308521883);
            this.btnLoginLogout.Size = new System.Drawing.Size(76, 55);
            this.btnLoginLogout.TabIndex = 83;
            this.btnLoginLogout.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((-1014409550 + 671832952) ^ -342504980);
            this.btnLoginLogout.UseVisualStyleBackColor = false;
            this.btnLoginLogout.Click += new System.EventHandler(this.btnLoginLogout_Click);
            // 
            // btnDeliveryList
            // 
            this.btnDeliveryList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(27)))), ((int)(((byte)(60)))));
            this.btnDeliveryList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeliveryList.ButtonValue = null;
            this.btnDeliveryList.ControlCode = null;
            this.btnDeliveryList.FlatAppearance.BorderSize = 0;
            this.btnDeliveryList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        }
    }
}
