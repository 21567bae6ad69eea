namespace PelneTo
{
    partial class frmPOS
    {
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPOS));
            this.btnRedeem150.Click += new System.EventHandler(this.btnRedeem150_Click);
            this.btnRedeem200.ButtonValue = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 79742273);
            this.btnRedeem200.ControlCode = null;
            this.btnRedeem200.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561479153), 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.btnRedeem200.Location = new System.Drawing.Point(86, 164);
            this.btnRedeem200.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130072052);
            this.btnRedeem200.Size = new System.Drawing.Size(48, 31);
            this.btnRedeem200.TabIndex = 36;
            this.btnRedeem200.Tag = ((object)(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672060256)));
            this.btnRedeem200.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279632351);
            this.btnRedeem200.UseVisualStyleBackColor = true;
            this.btnRedeem200.Click += new System.EventHandler(this.btnRedeem150_Click);
            // 
            // btnLoyaltyCardNo
            // 
            this.btnLoyaltyCardNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnLoyaltyCardNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLoyaltyCardNo.ButtonValue = null;
            this.btnLoyaltyCardNo.ControlCode = null;
            this.btnLoyaltyCardNo.FlatAppearance.BorderSize = 0;
            this.btnLoyaltyCardNo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnLoyaltyCardNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoyaltyCardNo.ForeColor = System.Drawing.Color.White;
            this.btnLoyaltyCardNo.Location = new System.Drawing.Point(251, 4);
            this.btnLoyaltyCardNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202595111);
            this.btnLoyaltyCardNo.Size = new System.Drawing.Size(40, 38);
            this.btnLoyaltyCardNo.TabIndex = 33;
            this.btnLoyaltyCardNo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(952653700)) ^ -952695034);
            this.btnLoyaltyCardNo.UseVisualStyleBackColor = false;
            this.btnLoyaltyCardNo.Click += new System.EventHandler(this.btnLoyaltyCardNo_Click);
            // 
            // txtLoyaltyCardNo
            // 
            this.txtLoyaltyCardNo.AllowEmptyString = true;
            this.txtLoyaltyCardNo.AutoFocusToPreviousControl = true;
            this.txtLoyaltyCardNo.AutoFoucsToNextControl = true;
            this.txtLoyaltyCardNo.BackColor = System.Drawing.Color.White;
            this.txtLoyaltyCardNo.ControlCode = null;
            this.txtLoyaltyCardNo.ControlValue = null;
            this.txtLoyaltyCardNo.EnableSpecialChar = true;
            this.txtLoyaltyCardNo.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672064362), 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.txtLoyaltyCardNo.HideSelection = false;
            this.txtLoyaltyCardNo.IsNumericTextBox = false;
            this.txtLoyaltyCardNo.IsValueChanged = false;
            this.txtLoyaltyCardNo.Location = new System.Drawing.Point(86, 9);
            this.txtLoyaltyCardNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670884690);
            this.txtLoyaltyCardNo.Size = new System.Drawing.Size(164, 29);
            this.txtLoyaltyCardNo.TabIndex = 32;
            this.txtLoyaltyCardNo.TextChanged += new System.EventHandler(this.txtLoyaltyCardNo_TextChanged);
            this.txtLoyaltyCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoyaltyCardNo_KeyDown);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.ControlCode = null;
            this.label22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label22.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000770414), 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(4, 207);
            this.label22.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126469514);
            this.label22.Size = new System.Drawing.Size(62, 19);
            this.label22.TabIndex = 30;
            this.label22.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048388044);
            // 
            // btnLoyaltyCardsApply
            // 
            this.btnLoyaltyCardsApply.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnLoyaltyCardsApply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLoyaltyCardsApply.ButtonValue = null;
            this.btnLoyaltyCardsApply.ControlCode = null;
            this.btnLoyaltyCardsApply.FlatAppearance.BorderSize = 0;
            this.btnLoyaltyCardsApply.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnLoyaltyCardsApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoyaltyCardsApply.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561478799), 20F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.btnLoyaltyCardsApply.ForeColor = System.Drawing.Color.White;
            this.btnLoyaltyCardsApply.Location = new System.Drawing.Point(18, 238);
            this.btnLoyaltyCardsApply.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342614606);
            this.btnLoyaltyCardsApply.Size = new System.Drawing.Size(259, 49);
            this.btnLoyaltyCardsApply.TabIndex = 35;
            this.btnLoyaltyCardsApply.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479046972);
            this.btnLoyaltyCardsApply.UseVisualStyleBackColor = false;
            this.btnLoyaltyCardsApply.Click += new System.EventHandler(this.btnLoyaltyCardsApply_Click);
            this.btnLoyaltyCardsApply.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // lblLoyaltyBalance
            // 
            this.lblLoyaltyBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLoyaltyBalance.ControlCode = null;
            this.lblLoyaltyBalance.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 249722684), 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.lblLoyaltyBalance.ForeColor = System.Drawing.Color.Red;
            this.lblLoyaltyBalance.Location = new System.Drawing.Point(86, 199);
            this.lblLoyaltyBalance.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1756176828);
            this.lblLoyaltyBalance.Size = new System.Drawing.Size(198, 30);
            this.lblLoyaltyBalance.TabIndex = 28;
            this.lblLoyaltyBalance.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603557628);
            this.lblLoyaltyBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.ControlCode = null;
            this.label30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label30.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-96740235 + 902581806) ^ 805844569), 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(4, 167);
            this.label30.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424218127);
            this.label30.Size = new System.Drawing.Size(64, 19);
            this.label30.TabIndex = 27;
            this.label30.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706389713);
            // 
            // txtRedeem
            // 
            this.txtRedeem.AllowEmptyString = true;
            this.txtRedeem.AutoFocusToPreviousControl = true;
            this.txtRedeem.AutoFoucsToNextControl = true;
            this.txtRedeem.BackColor = System.Drawing.Color.White;
            this.txtRedeem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRedeem.ControlCode = null;
            this.txtRedeem.ControlValue = null;
            this.txtRedeem.EnableSpecialChar = true;
            this.txtRedeem.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586048755), 21.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.txtRedeem.HideSelection = false;
            this.txtRedeem.IsNumericTextBox = true;
            this.txtRedeem.IsValueChanged = false;
            this.txtRedeem.Location = new System.Drawing.Point(39, 132);
            this.txtRedeem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345578396);
            this.txtRedeem.Size = new System.Drawing.Size(47, 40);
            this.txtRedeem.TabIndex = 34;
            this.txtRedeem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -761144330);
            this.txtRedeem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRedeem.Visible = false;
            this.txtRedeem.TextChanged += new System.EventHandler(this.txtRedeem_TextChanged);
            // 
            // lblAddPrCd
            // 
            this.lblAddPrCd.AutoSize = true;
            this.lblAddPrCd.BackColor = System.Drawing.Color.Transparent;
            this.lblAddPrCd.ControlCode = null;
            this.lblAddPrCd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAddPrCd.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780848157), 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.lblAddPrCd.ForeColor = System.Drawing.Color.Black;
            this.lblAddPrCd.Location = new System.Drawing.Point(4, 127);
            this.lblAddPrCd.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1227198402);
            this.lblAddPrCd.Size = new System.Drawing.Size(37, 19);
            this.lblAddPrCd.TabIndex = 16;
            this.lblAddPrCd.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130100718);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.ControlCode = null;
            this.label37.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label37.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600358562), 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(4, 65);
            this.label37.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342614572);
            this.label37.Size = new System.Drawing.Size(82, 19);
            this.label37.TabIndex = 13;
            this.label37.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360283059);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.ControlCode = null;
            this.label35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label35.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769262647), 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(4, 103);
            this.label35.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393849926);
            this.label35.Size = new System.Drawing.Size(59, 19);
            this.label35.TabIndex = 13;
            this.label35.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048415932);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.ControlCode = null;
            this.label33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label33.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424190257), 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(4, 11);
            this.label33.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558282990);
            this.label33.Size = new System.Drawing.Size(63, 19);
            this.label33.TabIndex = 13;
            this.label33.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116285114);
            // 
            // lblAddPrvAmount
            // 
            this.lblAddPrvAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAddPrvAmount.ControlCode = null;
            this.lblAddPrvAmount.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510454538), 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.lblAddPrvAmount.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAddPrvAmount.Location = new System.Drawing.Point(86, 127);
            this.lblAddPrvAmount.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625170374);
            this.lblAddPrvAmount.Size = new System.Drawing.Size(198, 30);
            this.lblAddPrvAmount.TabIndex = 14;
            this.lblAddPrvAmount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650511077);
            this.lblAddPrvAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLoyaltyCardHolder
            // 
            this.lblLoyaltyCardHolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLoyaltyCardHolder.ControlCode = null;
            this.lblLoyaltyCardHolder.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8565015), 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.lblLoyaltyCardHolder.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLoyaltyCardHolder.Location = new System.Drawing.Point(86, 62);
            this.lblLoyaltyCardHolder.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366607011);
            this.lblLoyaltyCardHolder.Size = new System.Drawing.Size(198, 30);
            this.lblLoyaltyCardHolder.TabIndex = 14;
            this.lblLoyaltyCardHolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPrevOldBalance
            // 
            this.txtPrevOldBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrevOldBalance.ControlCode = null;
            this.txtPrevOldBalance.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(952653700)) ^ -952649392), 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.txtPrevOldBalance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txtPrevOldBalance.Location = new System.Drawing.Point(86, 96);
            this.txtPrevOldBalance.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279629791);
            this.txtPrevOldBalance.Size = new System.Drawing.Size(198, 30);
            this.txtPrevOldBalance.TabIndex = 14;
            this.txtPrevOldBalance.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949545606);
            this.txtPrevOldBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlAuthorization
            // 
            this.pnlAuthorization.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlAuthorization.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAuthorization.ControlCode = null;
            this.pnlAuthorization.Controls.Add(this.txtAuthorize);
            this.pnlAuthorization.Controls.Add(this.label26);
            this.pnlAuthorization.Controls.Add(this.btnAuthorize);
            this.pnlAuthorization.Location = new System.Drawing.Point(1031, 165);
            this.pnlAuthorization.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7647156);
            this.pnlAuthorization.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlAuthorization.Size = new System.Drawing.Size(297, 306);
            this.pnlAuthorization.TabIndex = 62;
            this.pnlAuthorization.Visible = false;
            // 
            // txtAuthorize
            // 
            this.txtAuthorize.AllowEmptyString = true;
            this.txtAuthorize.AutoFocusToPreviousControl = true;
            this.txtAuthorize.AutoFoucsToNextControl = true;
            this.txtAuthorize.ControlCode = null;
            this.txtAuthorize.ControlValue = null;
            this.txtAuthorize.EnableSpecialChar = true;
            this.txtAuthorize.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1873523549), 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.txtAuthorize.HideSelection = false;
            this.txtAuthorize.IsNumericTextBox = false;
            this.txtAuthorize.IsValueChanged = false;
            this.txtAuthorize.Location = new System.Drawing.Point(30, 133);
            this.txtAuthorize.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552635531);
            this.txtAuthorize.PasswordChar = '*';
            this.txtAuthorize.Size = new System.Drawing.Size(244, 35);
            this.txtAuthorize.TabIndex = 31;
            this.txtAuthorize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAuthorize_KeyDown);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.ControlCode = null;
            this.label26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label26.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279630911), 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(87, 83);
            this.label26.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910380975);
            this.label26.Size = new System.Drawing.Size(111, 29);
            this.label26.TabIndex = 30;
            this.label26.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514137050);
            // 
            // btnAuthorize
            // 
            this.btnAuthorize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnAuthorize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAuthorize.ButtonValue = null;
            this.btnAuthorize.ControlCode = null;
            this.btnAuthorize.FlatAppearance.BorderSize = 0;
            this.btnAuthorize.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnAuthorize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAuthorize.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987590392), 20F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.btnAuthorize.ForeColor = System.Drawing.Color.White;
            this.btnAuthorize.Location = new System.Drawing.Point(18, 211);
            this.btnAuthorize.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710696491);
            this.btnAuthorize.Size = new System.Drawing.Size(259, 76);
            this.btnAuthorize.TabIndex = 26;
            this.btnAuthorize.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 99910961);
            this.btnAuthorize.UseVisualStyleBackColor = false;
            this.btnAuthorize.Click += new System.EventHandler(this.btnAuthorize_Click);
            // 
            // pnlSalesOrder
            // 
            this.pnlSalesOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlSalesOrder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSalesOrder.ControlCode = null;
            this.pnlSalesOrder.Controls.Add(this.txtSalesOrderNumber);
            this.pnlSalesOrder.Controls.Add(this.label31);
            this.pnlSalesOrder.Location = new System.Drawing.Point(1043, 625);
            this.pnlSalesOrder.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586029327);
            this.pnlSalesOrder.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSalesOrder.Size = new System.Drawing.Size(296, 63);
            this.pnlSalesOrder.TabIndex = 201;
            this.pnlSalesOrder.Visible = false;
            // 
            // txtSalesOrderNumber
            // 
            this.txtSalesOrderNumber.AllowEmptyString = true;
            this.txtSalesOrderNumber.AutoFocusToPreviousControl = false;
            this.txtSalesOrderNumber.AutoFoucsToNextControl = false;
            this.txtSalesOrderNumber.ControlCode = null;
            this.txtSalesOrderNumber.ControlValue = null;
            this.txtSalesOrderNumber.EnableSpecialChar = true;
            this.txtSalesOrderNumber.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609997132)) ^ -1609992808), 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.txtSalesOrderNumber.HideSelection = false;
            this.txtSalesOrderNumber.IsNumericTextBox = false;
            this.txtSalesOrderNumber.IsValueChanged = false;
            this.txtSalesOrderNumber.Location = new System.Drawing.Point(119, 16);
            this.txtSalesOrderNumber.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393868594);
            this.txtSalesOrderNumber.Size = new System.Drawing.Size(153, 26);
            this.txtSalesOrderNumber.TabIndex = 27;
            this.txtSalesOrderNumber.TextChanged += new System.EventHandler(this.txtSalesOrderNumber_TextChanged);
            this.txtSalesOrderNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSalesOrderNumber_KeyDown);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.ControlCode = null;
            this.label31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label31.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650509103), 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.Red;
            this.label31.Location = new System.Drawing.Point(4, 21);
            this.label31.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580773549);
            this.label31.Size = new System.Drawing.Size(111, 19);
            this.label31.TabIndex = 17;
            this.label31.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258810994);
            // 
            // btnAddQty
            // 
            this.btnAddQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(123)))), ((int)(((byte)(0)))));
            this.btnAddQty.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddQty.ButtonValue = null;
            this.btnAddQty.ControlCode = null;
            this.btnAddQty.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAddQty.FlatAppearance.BorderSize = 0;
            this.btnAddQty.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnAddQty.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnAddQty.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnAddQty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddQty.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192526531), 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.btnAddQty.ForeColor = System.Drawing.Color.White;
            this.btnAddQty.Location = new System.Drawing.Point(718, 403);
            this.btnAddQty.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddQty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366606347);
            this.btnAddQty.Size = new System.Drawing.Size(55, 40);
            this.btnAddQty.TabIndex = 202;
            this.btnAddQty.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1873536823);
            this.btnAddQty.UseVisualStyleBackColor = false;
            this.btnAddQty.Click += new System.EventHandler(this.btnAddQty_Click);
            this.btnAddQty.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // btnMinusQty
            // 
            this.btnMinusQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(134)))), ((int)(((byte)(244)))));
            this.btnMinusQty.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMinusQty.ButtonValue = null;
            this.btnMinusQty.ControlCode = null;
            this.btnMinusQty.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnMinusQty.FlatAppearance.BorderSize = 0;
            this.btnMinusQty.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnMinusQty.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnMinusQty.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnMinusQty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMinusQty.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052142227), 24F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.btnMinusQty.ForeColor = System.Drawing.Color.White;
            this.btnMinusQty.Location = new System.Drawing.Point(605, 403);
            this.btnMinusQty.Margin = new System.Windows.Forms.Padding(4);
            this.btnMinusQty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000743228);
            this.btnMinusQty.Size = new System.Drawing.Size(55, 40);
            this.btnMinusQty.TabIndex = 202;
            this.btnMinusQty.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667408032);
            this.btnMinusQty.UseVisualStyleBackColor = false;
            this.btnMinusQty.Click += new System.EventHandler(this.btnMinusQty_Click);
            this.btnMinusQty.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // lblCreditSaleInfo
            // 
            this.lblCreditSaleInfo.AutoSize = true;
            this.lblCreditSaleInfo.ControlCode = null;
            this.lblCreditSaleInfo.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954577899), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.lblCreditSaleInfo.ForeColor = System.Drawing.Color.Red;
            this.lblCreditSaleInfo.Location = new System.Drawing.Point(1, 483);
            this.lblCreditSaleInfo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1254877558);
            this.lblCreditSaleInfo.Size = new System.Drawing.Size(41, 15);
            this.lblCreditSaleInfo.TabIndex = 203;
            this.lblCreditSaleInfo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126438274);
            this.lblCreditSaleInfo.Visible = false;
            // 
            // pnlPrivilageCard
            // 
            this.pnlPrivilageCard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPrivilageCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPrivilageCard.ControlCode = null;
            this.pnlPrivilageCard.Controls.Add(this.txtPrivilageCardNo);
            this.pnlPrivilageCard.Controls.Add(this.label34);
            this.pnlPrivilageCard.Location = new System.Drawing.Point(1062, 513);
            this.pnlPrivilageCard.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8572117);
            this.pnlPrivilageCard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlPrivilageCard.Size = new System.Drawing.Size(296, 63);
            this.pnlPrivilageCard.TabIndex = 162;
            this.pnlPrivilageCard.Visible = false;
            // 
            // txtPrivilageCardNo
            // 
            this.txtPrivilageCardNo.AllowEmptyString = true;
            this.txtPrivilageCardNo.AutoFocusToPreviousControl = false;
            this.txtPrivilageCardNo.AutoFoucsToNextControl = false;
            this.txtPrivilageCardNo.ControlCode = null;
            this.txtPrivilageCardNo.ControlValue = null;
            this.txtPrivilageCardNo.EnableSpecialChar = true;
            this.txtPrivilageCardNo.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199361775), 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.txtPrivilageCardNo.HideSelection = false;
            this.txtPrivilageCardNo.IsNumericTextBox = false;
            this.txtPrivilageCardNo.IsValueChanged = false;
            this.txtPrivilageCardNo.Location = new System.Drawing.Point(119, 16);
            this.txtPrivilageCardNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192532627);
            this.txtPrivilageCardNo.Size = new System.Drawing.Size(153, 26);
            this.txtPrivilageCardNo.TabIndex = 27;
            this.txtPrivilageCardNo.TextChanged += new System.EventHandler(this.txtPrivilageCardNo_TextChanged);
            this.txtPrivilageCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrivilageCardNo_KeyDown);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.ControlCode = null;
            this.label34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label34.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 916990168), 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.Red;
            this.label34.Location = new System.Drawing.Point(4, 21);
            this.label34.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63752921);
            this.label34.Size = new System.Drawing.Size(97, 19);
            this.label34.TabIndex = 17;
            this.label34.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659093229);
            // 
            // pnlLastBillDetails
            // 
            this.pnlLastBillDetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlLastBillDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLastBillDetails.ControlCode = null;
            this.pnlLastBillDetails.Controls.Add(this.lblLastBillBalance);
            this.pnlLastBillDetails.Controls.Add(this.label49);
            this.pnlLastBillDetails.Controls.Add(this.label39);
            this.pnlLastBillDetails.Controls.Add(this.lblLastBillCashRecvd);
            this.pnlLastBillDetails.Controls.Add(this.label43);
            this.pnlLastBillDetails.Controls.Add(this.lblLastBillCardAmt);
            this.pnlLastBillDetails.Controls.Add(this.label46);
            this.pnlLastBillDetails.Controls.Add(this.lblLastBillCreditNote);
            this.pnlLastBillDetails.Controls.Add(this.btnpnlLastBillDetailsClose);
            this.pnlLastBillDetails.Controls.Add(this.lblLastBillGrandTotal);
            this.pnlLastBillDetails.Controls.Add(this.label44);
            this.pnlLastBillDetails.Location = new System.Drawing.Point(8, 104);
            this.pnlLastBillDetails.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799 ^ -723279904 ^ -1193941287);
            this.pnlLastBillDetails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlLastBillDetails.Size = new System.Drawing.Size(584, 365);
            this.pnlLastBillDetails.TabIndex = 204;
            this.pnlLastBillDetails.Visible = false;
            // 
            // lblLastBillBalance
            // 
            this.lblLastBillBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLastBillBalance.ControlCode = null;
            this.lblLastBillBalance.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833129515), 24F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.lblLastBillBalance.ForeColor = System.Drawing.Color.Purple;
            this.lblLastBillBalance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLastBillBalance.Location = new System.Drawing.Point(189, 180);
            this.lblLastBillBalance.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7655492);
            this.lblLastBillBalance.Size = new System.Drawing.Size(277, 46);
            this.lblLastBillBalance.TabIndex = 167;
            this.lblLastBillBalance.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199360755);
            this.lblLastBillBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.Color.Transparent;
            this.label49.ControlCode = null;
            this.label49.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120443572), 21.75F);
            this.label49.ForeColor = System.Drawing.Color.Purple;
            this.label49.Location = new System.Drawing.Point(40, 186);
            this.label49.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -761169248);
            this.label49.Size = new System.Drawing.Size(107, 36);
            this.label49.TabIndex = 166;
            this.label49.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844516008);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.ControlCode = null;
            this.label39.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558568396), 12.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.label39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label39.Location = new System.Drawing.Point(41, 143);
            this.label39.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052166087);
            this.label39.Size = new System.Drawing.Size(86, 21);
            this.label39.TabIndex = 165;
            this.label39.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213128120);
            // 
            // lblLastBillCashRecvd
            // 
            this.lblLastBillCashRecvd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLastBillCashRecvd.ControlCode = null;
            this.lblLastBillCashRecvd.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202588411), 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.lblLastBillCashRecvd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblLastBillCashRecvd.Location = new System.Drawing.Point(189, 142);
            this.lblLastBillCashRecvd.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987612844);
            this.lblLastBillCashRecvd.Size = new System.Drawing.Size(168, 30);
            this.lblLastBillCashRecvd.TabIndex = 164;
            this.lblLastBillCashRecvd.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600356712);
            this.lblLastBillCashRecvd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.ControlCode = null;
            this.label43.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199362873), 12.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.label43.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label43.Location = new System.Drawing.Point(41, 114);
            this.label43.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918529396);
            this.label43.Size = new System.Drawing.Size(125, 21);
            this.label43.TabIndex = 163;
            this.label43.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1873483413);
            // 
            // lblLastBillCardAmt
            // 
            this.lblLastBillCardAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLastBillCardAmt.ControlCode = null;
            this.lblLastBillCardAmt.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625198520), 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.lblLastBillCardAmt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLastBillCardAmt.Location = new System.Drawing.Point(189, 111);
            this.lblLastBillCardAmt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918529186);
            this.lblLastBillCardAmt.Size = new System.Drawing.Size(168, 30);
            this.lblLastBillCardAmt.TabIndex = 162;
            this.lblLastBillCardAmt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479034588);
            this.lblLastBillCardAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.ControlCode = null;
            this.label46.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383557172), 12.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.label46.ForeColor = System.Drawing.Color.Navy;
            this.label46.Location = new System.Drawing.Point(41, 84);
            this.label46.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418720987);
            this.label46.Size = new System.Drawing.Size(94, 21);
            this.label46.TabIndex = 161;
            this.label46.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279595935);
            // 
            // lblLastBillCreditNote
            // 
            this.lblLastBillCreditNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLastBillCreditNote.ControlCode = null;
            this.lblLastBillCreditNote.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672022224), 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.lblLastBillCreditNote.ForeColor = System.Drawing.Color.Navy;
            this.lblLastBillCreditNote.Location = new System.Drawing.Point(189, 80);
            this.lblLastBillCreditNote.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126476082);
            this.lblLastBillCreditNote.Size = new System.Drawing.Size(168, 30);
            this.lblLastBillCreditNote.TabIndex = 160;
            this.lblLastBillCreditNote.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87725985);
            this.lblLastBillCreditNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnpnlLastBillDetailsClose
            // 
            this.btnpnlLastBillDetailsClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnpnlLastBillDetailsClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnpnlLastBillDetailsClose.ButtonValue = null;
            this.btnpnlLastBillDetailsClose.ControlCode = null;
            this.btnpnlLastBillDetailsClose.FlatAppearance.BorderSize = 0;
            this.btnpnlLastBillDetailsClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnpnlLastBillDetailsClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnpnlLastBillDetailsClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnpnlLastBillDetailsClose.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420437134), 20F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.btnpnlLastBillDetailsClose.ForeColor = System.Drawing.Color.White;
            this.btnpnlLastBillDetailsClose.Location = new System.Drawing.Point(66, 254);
            this.btnpnlLastBillDetailsClose.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1873483549);
            this.btnpnlLastBillDetailsClose.Size = new System.Drawing.Size(400, 76);
            this.btnpnlLastBillDetailsClose.TabIndex = 26;
            this.btnpnlLastBillDetailsClose.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910408597);
            this.btnpnlLastBillDetailsClose.UseVisualStyleBackColor = false;
            this.btnpnlLastBillDetailsClose.Click += new System.EventHandler(this.btnpnlLastBillDetailsClose_Click);
            // 
            // lblLastBillGrandTotal
            // 
            this.lblLastBillGrandTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLastBillGrandTotal.ControlCode = null;
            this.lblLastBillGrandTotal.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -516979540), 24F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.lblLastBillGrandTotal.ForeColor = System.Drawing.Color.Red;
            this.lblLastBillGrandTotal.Location = new System.Drawing.Point(189, 27);
            this.lblLastBillGrandTotal.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 243103571);
            this.lblLastBillGrandTotal.Size = new System.Drawing.Size(277, 46);
            this.lblLastBillGrandTotal.TabIndex = 28;
            this.lblLastBillGrandTotal.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120449884);
            this.lblLastBillGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.ControlCode = null;
            this.label44.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label44.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130072592), 21.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.label44.ForeColor = System.Drawing.Color.Red;
            this.label44.Location = new System.Drawing.Point(31, 30);
            this.label44.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10452331);
            this.label44.Size = new System.Drawing.Size(150, 36);
            this.label44.TabIndex = 13;
            this.label44.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146176314);
            // 
            // lblExpDate
            // 
            this.lblExpDate.AutoSize = true;
            this.lblExpDate.BackColor = System.Drawing.Color.Transparent;
            this.lblExpDate.ControlCode = null;
            this.lblExpDate.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735483172), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.lblExpDate.ForeColor = System.Drawing.Color.Blue;
            this.lblExpDate.Location = new System.Drawing.Point(441, 61);
            this.lblExpDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166679592);
            this.lblExpDate.Size = new System.Drawing.Size(65, 15);
            this.lblExpDate.TabIndex = 205;
            this.lblExpDate.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261721666);
            this.lblExpDate.Click += new System.EventHandler(this.lblExpDate_Click);
            // 
            // chkPrintAfterSave
            // 
            this.chkPrintAfterSave.AutoFoucsToNextControl = true;
            this.chkPrintAfterSave.AutoSize = true;
            this.chkPrintAfterSave.ControlCode = null;
            this.chkPrintAfterSave.ControlValue = null;
            this.chkPrintAfterSave.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058070725), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.chkPrintAfterSave.IsValueChanged = false;
            this.chkPrintAfterSave.Location = new System.Drawing.Point(75, 685);
            this.chkPrintAfterSave.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 576467558);
            this.chkPrintAfterSave.Size = new System.Drawing.Size(107, 19);
            this.chkPrintAfterSave.TabIndex = 206;
            this.chkPrintAfterSave.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10451919);
            this.chkPrintAfterSave.UseVisualStyleBackColor = true;
            // 
            // txtShortCut
            // 
            this.txtShortCut.AllowEmptyString = true;
            this.txtShortCut.AutoFocusToPreviousControl = true;
            this.txtShortCut.AutoFoucsToNextControl = true;
            this.txtShortCut.BackColor = System.Drawing.SystemColors.Control;
            this.txtShortCut.ControlCode = null;
            this.txtShortCut.ControlValue = null;
            this.txtShortCut.EnableSpecialChar = true;
            this.txtShortCut.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052142227), 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.txtShortCut.HideSelection = false;
            this.txtShortCut.IsValueChanged = false;
            this.txtShortCut.Location = new System.Drawing.Point(8, 685);
            this.txtShortCut.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747202525);
            this.txtShortCut.Size = new System.Drawing.Size(53, 20);
            this.txtShortCut.TabIndex = 207;
            this.txtShortCut.TextChanged += new System.EventHandler(this.txtShortCut_TextChanged);
            this.txtShortCut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtShortCut_KeyDown);
            // 
            // chkIsReturnItem
            // 
            this.chkIsReturnItem.AutoFoucsToNextControl = true;
            this.chkIsReturnItem.AutoSize = true;
            this.chkIsReturnItem.ControlCode = null;
            this.chkIsReturnItem.ControlValue = null;
            this.chkIsReturnItem.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869292720), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.chkIsReturnItem.IsValueChanged = false;
            this.chkIsReturnItem.Location = new System.Drawing.Point(237, 685);
            this.chkIsReturnItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 249746660);
            this.chkIsReturnItem.Size = new System.Drawing.Size(103, 19);
            this.chkIsReturnItem.TabIndex = 208;
            this.chkIsReturnItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516565260);
            this.chkIsReturnItem.UseVisualStyleBackColor = true;
            this.chkIsReturnItem.Visible = false;
            this.chkIsReturnItem.CheckedChanged += new System.EventHandler(this.chkIsReturnItem_CheckedChanged);
            // 
            // cbProductUnits
            // 
            this.cbProductUnits.AllowDrop = true;
            this.cbProductUnits.AllowEmptyString = true;
            this.cbProductUnits.AllowNonListItem = false;
            this.cbProductUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductUnits.AutoFocusToPreviousControl = true;
            this.cbProductUnits.AutoFoucsToNextControl = true;
            this.cbProductUnits.ControlCode = null;
            this.cbProductUnits.ControlValue = null;
            this.cbProductUnits.FormattingEnabled = true;
            this.cbProductUnits.HasControlKeyPressed = false;
            this.cbProductUnits.IsValueChanged = false;
            this.cbProductUnits.Location = new System.Drawing.Point(399, 698);
            this.cbProductUnits.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271859023);
            this.cbProductUnits.RefreshOnFocus = false;
            this.cbProductUnits.Size = new System.Drawing.Size(121, 24);
            this.cbProductUnits.TabIndex = 5309;
            this.cbProductUnits.UnitID = 0;
            this.cbProductUnits.Visible = false;
            // 
            // lblCouponAmountTotal
            // 
            this.lblCouponAmountTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCouponAmountTotal.ControlCode = null;
            this.lblCouponAmountTotal.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202630493), 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.lblCouponAmountTotal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCouponAmountTotal.Location = new System.Drawing.Point(399, 496);
            this.lblCouponAmountTotal.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350103270);
            this.lblCouponAmountTotal.Size = new System.Drawing.Size(196, 30);
            this.lblCouponAmountTotal.TabIndex = 5310;
            this.lblCouponAmountTotal.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -516980560);
            this.lblCouponAmountTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCouponAmountTotal.Click += new System.EventHandler(this.lblCouponAmountTotal_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.BackColor = System.Drawing.Color.Transparent;
            this.label45.ControlCode = null;
            this.label45.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783120328), 12.5F);
            this.label45.ForeColor = System.Drawing.Color.Black;
            this.label45.Location = new System.Drawing.Point(301, 502);
            this.label45.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 79713577);
            this.label45.Size = new System.Drawing.Size(98, 21);
            this.label45.TabIndex = 5311;
            this.label45.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417465486);
            // 
            // lblCustomerType
            // 
            this.lblCustomerType.AutoSize = true;
            this.lblCustomerType.ControlCode = null;
            this.lblCustomerType.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880534954), 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.lblCustomerType.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblCustomerType.Location = new System.Drawing.Point(561, 46);
            this.lblCustomerType.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031573603);
            this.lblCustomerType.Size = new System.Drawing.Size(33, 16);
            this.lblCustomerType.TabIndex = 5312;
            this.lblCustomerType.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 576515482);
            this.lblCustomerType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnBilldiscountDownTaxRate
            // 
            this.btnBilldiscountDownTaxRate.AutoSize = true;
            this.btnBilldiscountDownTaxRate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130040192))));
            this.btnBilldiscountDownTaxRate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBilldiscountDownTaxRate.ButtonValue = null;
            this.btnBilldiscountDownTaxRate.ControlCode = null;
            this.btnBilldiscountDownTaxRate.ForeColor = System.Drawing.Color.Red;
            this.btnBilldiscountDownTaxRate.Location = new System.Drawing.Point(88, 502);
            this.btnBilldiscountDownTaxRate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22184279);
            this.btnBilldiscountDownTaxRate.Size = new System.Drawing.Size(25, 21);
            this.btnBilldiscountDownTaxRate.TabIndex = 5315;
            this.btnBilldiscountDownTaxRate.UseVisualStyleBackColor = true;
            this.btnBilldiscountDownTaxRate.Click += new System.EventHandler(this.btnBilldiscountDownTaxRate_Click);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ControlCode = null;
            this.label52.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421783648), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(14, 505);
            this.label52.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918531008);
            this.label52.Size = new System.Drawing.Size(70, 15);
            this.label52.TabIndex = 5314;
            this.label52.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802408244);
            // 
            // txtTaxOnDisc
            // 
            this.txtTaxOnDisc.AllowEmptyString = true;
            this.txtTaxOnDisc.AutoFocusToPreviousControl = true;
            this.txtTaxOnDisc.AutoFoucsToNextControl = true;
            this.txtTaxOnDisc.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtTaxOnDisc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTaxOnDisc.ControlCode = null;
            this.txtTaxOnDisc.ControlValue = null;
            this.txtTaxOnDisc.EnableSpecialChar = true;
            this.txtTaxOnDisc.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348833836), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), ((System.Drawing.GraphicsUnit)((System.Drawing.GraphicsUnit.Point))), ((byte)(0)));
            this.txtTaxOnDisc.ForeColor = System.Drawing.Color.Red;
            this.txtTaxOnDisc.HideSelection = false;
            this.txtTaxOnDisc.IsValueChanged = false;
            this.txtTaxOnDisc.Location = new System.Drawing.Point(137, 502);
            this.txtTaxOnDisc.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616047390);
            this.txtTaxOnDisc.ReadOnly = true;
            this.txtTaxOnDisc.Size = new System.Drawing.Size(92, 21);
            this.txtTaxOnDisc.TabIndex = 5313;
            this.txtTaxOnDisc.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348836000);
            this.txtTaxOnDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tmrGeneral
            // 
            this.tmrGeneral.ControlCode = null;
            this.tmrGeneral.Enabled = true;
            this.tmrGeneral.Interval = 500;
            this.tmrGeneral.Tick += new System.EventHandler(this.tmrGeneral_Tick);
            // 
            // pnlsettlmenttype
            // 
            this.pnlsettlmenttype.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.pnlsettlmenttype.ControlCode = null;
            this.pnlsettlmenttype.Controls.Add(this.pnlbankcard);
            this.pnlsettlmenttype.Controls.Add(this.PnlUPI);
            this.pnlsettlmenttype.Location = new System.Drawing.Point(603, 79);
            this.pnlsettlmenttype.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659088425);
            this.pnlsettlmenttype.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlsettlmenttype.Size = new System.Drawing.Size(293, 209);
        }
    }
}
