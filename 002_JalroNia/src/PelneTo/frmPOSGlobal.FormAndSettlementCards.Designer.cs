namespace PelneTo
{
    public partial class frmPOSGlobal
    {
#pragma warning disable MA0051
        private void InitializeComponentPart11()
        {
            totalQuickCash.Font = new System.Drawing.Font(StringDecryptor.Decrypt(unchecked(2052627076 + 1401580388) ^ -840756028), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            totalQuickCash.ForeColor = System.Drawing.Color.DarkBlue;
            totalQuickCash.HideSelection = false;
            totalQuickCash.IsNumericTextBox = false;
            totalQuickCash.IsValueChanged = false;
            totalQuickCash.Location = new System.Drawing.Point(105, 348);
            totalQuickCash.Name = StringDecryptor.Decrypt(-30113691 << 2 ^ -120402270);
            totalQuickCash.Size = new System.Drawing.Size(234, 26);
            totalQuickCash.TabIndex = 292;
            totalQuickCash.Text = StringDecryptor.Decrypt(-1807952099 >> 6 ^ -28252564);
            totalQuickCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.ControlCode = null;
            label42.Font = new System.Drawing.Font(StringDecryptor.Decrypt(1366586573 ^ 1366582753), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label42.ForeColor = System.Drawing.Color.FromArgb(13, 88, 153);
            label42.Location = new System.Drawing.Point(13, 353);
            label42.Name = StringDecryptor.Decrypt(~783117117 ^ -783131756);
            label42.Size = new System.Drawing.Size(86, 17);
            label42.TabIndex = 291;
            label42.Text = StringDecryptor.Decrypt(unchecked(-(199366083)) ^ -199416491);
            // 
            // btnS1
            // 
            btnS1.BackColor = System.Drawing.Color.FromArgb(13, 88, 153);
            btnS1.ButtonValue = null;
            btnS1.ControlCode = null;
            btnS1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnS1.Font = new System.Drawing.Font(StringDecryptor.Decrypt(unchecked(-1792884296 + -1810018764) ^ 692064872), 12F, System.Drawing.FontStyle.Bold);
            btnS1.ForeColor = System.Drawing.Color.Transparent;
            btnS1.Location = new System.Drawing.Point(311, 241);
            btnS1.Name = StringDecryptor.Decrypt(243122935 ^ 243076471);
            btnS1.Size = new System.Drawing.Size(120, 60);
            btnS1.TabIndex = 290;
            btnS1.Tag = StringDecryptor.Decrypt(unchecked(-563389756 + -172089044) ^ -735480426);
            btnS1.Text = StringDecryptor.Decrypt(unchecked(190872784 - 234649681) ^ -43775463);
            btnS1.UseVisualStyleBackColor = false;
            btnS1.Click += new System.EventHandler(btnS1_Click);
            // 
            // btnS2
            // 
            btnS2.BackColor = System.Drawing.Color.FromArgb(13, 88, 153);
            btnS2.ButtonValue = null;
            btnS2.ControlCode = null;
            btnS2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnS2.Font = new System.Drawing.Font(StringDecryptor.Decrypt(1479037932 ^ 1479036520), 12F, System.Drawing.FontStyle.Bold);
            btnS2.ForeColor = System.Drawing.Color.Transparent;
            btnS2.Location = new System.Drawing.Point(176, 242);
            btnS2.Name = StringDecryptor.Decrypt(-8560699 ^ -8548277);
            btnS2.Size = new System.Drawing.Size(120, 60);
            btnS2.TabIndex = 289;
            btnS2.Tag = StringDecryptor.Decrypt(1018043853 >> 4 ^ 63631890);
            btnS2.Text = StringDecryptor.Decrypt(838227773 ^ 838223091);
            btnS2.UseVisualStyleBackColor = false;
            btnS2.Click += new System.EventHandler(btnS2_Click);
            // 
            // btnS5
            // 
            btnS5.BackColor = System.Drawing.Color.FromArgb(13, 88, 153);
            btnS5.ButtonValue = null;
            btnS5.ControlCode = null;
            btnS5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnS5.Font = new System.Drawing.Font(StringDecryptor.Decrypt(-97206266 << 6 ^ -1926226940), 12F, System.Drawing.FontStyle.Bold);
            btnS5.ForeColor = System.Drawing.Color.Transparent;
            btnS5.Location = new System.Drawing.Point(41, 242);
            btnS5.Name = StringDecryptor.Decrypt(unchecked(170055332 - -1946696551) ^ 2116803991);
            btnS5.Size = new System.Drawing.Size(120, 60);
            btnS5.TabIndex = 288;
            btnS5.Tag = StringDecryptor.Decrypt(1880535598 ^ 1880532578);
            btnS5.Text = StringDecryptor.Decrypt(-1600541238 ^ -1600538234);
            btnS5.UseVisualStyleBackColor = false;
            btnS5.Click += new System.EventHandler(btnS5_Click);
            // 
            // btnS10
            // 
            btnS10.BackColor = System.Drawing.Color.FromArgb(13, 88, 153);
            btnS10.ButtonValue = null;
            btnS10.ControlCode = null;
            btnS10.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnS10.Font = new System.Drawing.Font(StringDecryptor.Decrypt(unchecked(-455190427 - 377902438) ^ -833085573), 12F, System.Drawing.FontStyle.Bold);
            btnS10.ForeColor = System.Drawing.Color.Transparent;
            btnS10.Location = new System.Drawing.Point(311, 163);
            btnS10.Name = StringDecryptor.Decrypt(unchecked(-1014409550 + 671832952) ^ -342590080);
            btnS10.Size = new System.Drawing.Size(120, 60);
            btnS10.TabIndex = 287;
            btnS10.Tag = StringDecryptor.Decrypt(-1254842356 ^ -1254867304);
            btnS10.Text = StringDecryptor.Decrypt(unchecked(736677858 + 1999655556) ^ -1558594318);
            btnS10.UseVisualStyleBackColor = false;
            btnS10.Click += new System.EventHandler(btnS10_Click);
            // 
            // btnS20
            // 
            btnS20.BackColor = System.Drawing.Color.FromArgb(13, 88, 153);
            btnS20.ButtonValue = null;
            btnS20.ControlCode = null;
            btnS20.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnS20.Font = new System.Drawing.Font(StringDecryptor.Decrypt(-1254842356 ^ -1254834808), 12F, System.Drawing.FontStyle.Bold);
            btnS20.ForeColor = System.Drawing.Color.Transparent;
            btnS20.Location = new System.Drawing.Point(176, 164);
            btnS20.Name = StringDecryptor.Decrypt(2034860183 ^ -766179166 ^ -1424210033);
            btnS20.Size = new System.Drawing.Size(120, 60);
            btnS20.TabIndex = 286;
            btnS20.Tag = StringDecryptor.Decrypt(-1600541238 ^ -1600560640);
            btnS20.Text = StringDecryptor.Decrypt(-126446096 ^ -126461382);
            btnS20.UseVisualStyleBackColor = false;
            btnS20.Click += new System.EventHandler(btnS20_Click);
            // 
            // btnS50
            // 
            btnS50.BackColor = System.Drawing.Color.FromArgb(13, 88, 153);
            btnS50.ButtonValue = null;
            btnS50.ControlCode = null;
            btnS50.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnS50.Font = new System.Drawing.Font(StringDecryptor.Decrypt(1227169828 ^ 1227177376), 12F, System.Drawing.FontStyle.Bold);
            btnS50.ForeColor = System.Drawing.Color.Transparent;
            btnS50.Location = new System.Drawing.Point(41, 164);
            btnS50.Name = StringDecryptor.Decrypt(-521263519 << 4 ^ 249735618);
            btnS50.Size = new System.Drawing.Size(120, 60);
            btnS50.TabIndex = 285;
            btnS50.Tag = StringDecryptor.Decrypt(-1954570351 ^ -1954562057);
            btnS50.Text = StringDecryptor.Decrypt(unchecked(-(-1667425760)) ^ 1667417478);
            btnS50.UseVisualStyleBackColor = false;
            btnS50.Click += new System.EventHandler(btnS50_Click);
            // 
            // btnS100
            // 
            btnS100.BackColor = System.Drawing.Color.FromArgb(13, 88, 153);
            btnS100.ButtonValue = null;
            btnS100.ControlCode = null;
            btnS100.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnS100.Font = new System.Drawing.Font(StringDecryptor.Decrypt(916993058 ^ 916990374), 12F, System.Drawing.FontStyle.Bold);
            btnS100.ForeColor = System.Drawing.Color.Transparent;
            btnS100.Location = new System.Drawing.Point(311, 85);
            btnS100.Name = StringDecryptor.Decrypt(unchecked(-(1672068166)) ^ -1672049576);
            btnS100.Size = new System.Drawing.Size(120, 60);
            btnS100.TabIndex = 284;
            btnS100.Tag = StringDecryptor.Decrypt(unchecked(604916215 - 1413454190) ^ -808546281);
            btnS100.Text = StringDecryptor.Decrypt(-1254842356 ^ -1254850414);
            btnS100.UseVisualStyleBackColor = false;
            btnS100.Click += new System.EventHandler(btnS100_Click);
            // 
            // btnS200
            // 
            btnS200.BackColor = System.Drawing.Color.FromArgb(13, 88, 153);
            btnS200.ButtonValue = null;
            btnS200.ControlCode = null;
            btnS200.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnS200.Font = new System.Drawing.Font(StringDecryptor.Decrypt(unchecked(733999192 + 1746245247) ^ -1814717613), 12F, System.Drawing.FontStyle.Bold);
            btnS200.ForeColor = System.Drawing.Color.Transparent;
            btnS200.Location = new System.Drawing.Point(176, 86);
            btnS200.Name = StringDecryptor.Decrypt(-191598498 ^ -191578198);
            btnS200.Size = new System.Drawing.Size(120, 60);
            btnS200.TabIndex = 283;
            btnS200.Tag = StringDecryptor.Decrypt(122046380 >> 4 ^ 7619936);
            btnS200.Text = StringDecryptor.Decrypt(-1756183266 ^ -1756175356);
            btnS200.UseVisualStyleBackColor = false;
            btnS200.Click += new System.EventHandler(btnS200_Click);
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new System.Drawing.Font(StringDecryptor.Decrypt(-521263519 << 4 ^ 249723210), 17F, System.Drawing.FontStyle.Bold);
            labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(13, 88, 153);
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Appearance.Options.UseForeColor = true;
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            labelControl2.Location = new System.Drawing.Point(0, 0);
            labelControl2.Name = StringDecryptor.Decrypt(563149697 ^ 563135883);
            labelControl2.Size = new System.Drawing.Size(473, 35);
            labelControl2.TabIndex = 282;
            labelControl2.Text = StringDecryptor.Decrypt(1366586573 ^ 1366598859);
            // 
            // btnS500
            // 
            btnS500.BackColor = System.Drawing.Color.FromArgb(13, 88, 153);
            btnS500.ButtonValue = null;
            btnS500.ControlCode = null;
            btnS500.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnS500.Font = new System.Drawing.Font(StringDecryptor.Decrypt(-126446096 ^ -126449548), 12F, System.Drawing.FontStyle.Bold);
            btnS500.ForeColor = System.Drawing.Color.Transparent;
            btnS500.Location = new System.Drawing.Point(41, 86);
            btnS500.Name = StringDecryptor.Decrypt(-521263519 << 4 ^ 249738754);
            btnS500.Size = new System.Drawing.Size(120, 60);
            btnS500.TabIndex = 9;
            btnS500.Tag = StringDecryptor.Decrypt(unchecked(-96740235 + 902581806) ^ 805894791);
            btnS500.Text = StringDecryptor.Decrypt(1815530799 ^ -723279904 ^ -1193966869);
            btnS500.UseVisualStyleBackColor = false;
            btnS500.Click += new System.EventHandler(btnS500_Click);
            // 
            // PnlSetCards
            // 
            PnlSetCards.BackColor = System.Drawing.Color.WhiteSmoke;
            PnlSetCards.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            PnlSetCards.ControlCode = null;
            PnlSetCards.Controls.Add(txtBankcardDescb);
            PnlSetCards.Controls.Add(label57);
            PnlSetCards.Controls.Add(btnApplyCard);
            PnlSetCards.Controls.Add(txtAmtCard);
            PnlSetCards.Controls.Add(label58);
            PnlSetCards.Controls.Add(label56);
            PnlSetCards.Controls.Add(chkfnlLedger);
            PnlSetCards.Controls.Add(cbAccledger);
            PnlSetCards.Controls.Add(labelControl4);
            PnlSetCards.Controls.Add(pnlcardin);
            PnlSetCards.Location = new System.Drawing.Point(3, 3);
            PnlSetCards.Name = StringDecryptor.Decrypt(unchecked(350793345 - -527576921) ^ 878317044);
            PnlSetCards.RightToLeft = System.Windows.Forms.RightToLeft.No;
            PnlSetCards.Size = new System.Drawing.Size(469, 413);
            PnlSetCards.TabIndex = 0;
            // 
            // txtBankcardDescb
            // 
            txtBankcardDescb.AllowEmptyString = true;
            txtBankcardDescb.AutoFocusToPreviousControl = false;
            txtBankcardDescb.AutoFoucsToNextControl = false;
            txtBankcardDescb.ControlCode = null;
            txtBankcardDescb.ControlValue = null;
            txtBankcardDescb.EnableSpecialChar = true;
            txtBankcardDescb.Font = new System.Drawing.Font(StringDecryptor.Decrypt(unchecked(-1101388757 + -792891739) ^ -1894284292), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtBankcardDescb.HideSelection = false;
            txtBankcardDescb.IsNumericTextBox = false;
            txtBankcardDescb.IsValueChanged = false;
            txtBankcardDescb.Location = new System.Drawing.Point(103, 380);
            txtBankcardDescb.Name = StringDecryptor.Decrypt(659049525 ^ 659070077);
            txtBankcardDescb.Size = new System.Drawing.Size(234, 26);
            txtBankcardDescb.TabIndex = 5332;
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.ControlCode = null;
            label57.Font = new System.Drawing.Font(StringDecryptor.Decrypt(2039350254 >> 5 ^ 63725875), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label57.ForeColor = System.Drawing.Color.FromArgb(13, 88, 153);
            label57.Location = new System.Drawing.Point(11, 383);
            label57.Name = StringDecryptor.Decrypt(278896136 ^ 278875748);
            label57.Size = new System.Drawing.Size(90, 17);
            label57.TabIndex = 5331;
            label57.Text = StringDecryptor.Decrypt(-354613127 >> 4 ^ -22175287);
            // 
            // btnApplyCard
            // 
            btnApplyCard.BackColor = System.Drawing.Color.FromArgb(13, 88, 153);
            btnApplyCard.ButtonValue = null;
            btnApplyCard.ControlCode = null;
            btnApplyCard.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnApplyCard.Font = new System.Drawing.Font(StringDecryptor.Decrypt(-887520324 << 3 ^ 1489764452), 12F);
            btnApplyCard.ForeColor = System.Drawing.Color.Transparent;
            btnApplyCard.Location = new System.Drawing.Point(351, 363);
            btnApplyCard.Name = StringDecryptor.Decrypt(-466986250 >> 3 ^ -58352864);
            btnApplyCard.Size = new System.Drawing.Size(113, 43);
            btnApplyCard.TabIndex = 5328;
            btnApplyCard.Text = StringDecryptor.Decrypt(-692532868 ^ 446132648 ^ -869295100);
            btnApplyCard.UseVisualStyleBackColor = false;
            btnApplyCard.Click += new System.EventHandler(btnApplyCard_Click);
            // 
            // txtAmtCard
            // 
            txtAmtCard.AllowEmptyString = true;
            txtAmtCard.AutoFocusToPreviousControl = false;
            txtAmtCard.AutoFoucsToNextControl = false;
            txtAmtCard.ControlCode = null;
            txtAmtCard.ControlValue = null;
            txtAmtCard.EnableSpecialChar = true;
            txtAmtCard.Font = new System.Drawing.Font(StringDecryptor.Decrypt(1484560439 ^ 856860539 ^ 1802382944), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtAmtCard.ForeColor = System.Drawing.Color.DarkBlue;
            txtAmtCard.HideSelection = false;
            txtAmtCard.IsNumericTextBox = false;
            txtAmtCard.IsValueChanged = false;
            txtAmtCard.Location = new System.Drawing.Point(103, 348);
            txtAmtCard.Name = StringDecryptor.Decrypt(unchecked(358047161 - -1257956819) ^ 1616024342);
            txtAmtCard.Size = new System.Drawing.Size(234, 26);
            txtAmtCard.TabIndex = 5330;
            txtAmtCard.Text = StringDecryptor.Decrypt(-91424430 ^ -91427742);
            txtAmtCard.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.ControlCode = null;
            label58.Font = new System.Drawing.Font(StringDecryptor.Decrypt(2039350254 >> 5 ^ 63725875), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label58.ForeColor = System.Drawing.Color.FromArgb(13, 88, 153);
            label58.Location = new System.Drawing.Point(11, 352);
            label58.Name = StringDecryptor.Decrypt(unchecked(183129106 - 1692083001) ^ -1508908949);
            label58.Size = new System.Drawing.Size(74, 17);
            label58.TabIndex = 5329;
            label58.Text = StringDecryptor.Decrypt(286761954 ^ 286749478);
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.BackColor = System.Drawing.Color.Transparent;
            label56.ControlCode = null;
            label56.Font = new System.Drawing.Font(StringDecryptor.Decrypt(-367282090 ^ -882059229 ^ 561478799), 12.5F, System.Drawing.FontStyle.Bold);
            label56.ForeColor = System.Drawing.Color.MidnightBlue;
            label56.Location = new System.Drawing.Point(8, 284);
            label56.Name = StringDecryptor.Decrypt(2039350254 >> 5 ^ 63742151);
            label56.Size = new System.Drawing.Size(0, 21);
            label56.TabIndex = 5323;
            // 
            // chkfnlLedger
            // 
            chkfnlLedger.AutoFoucsToNextControl = true;
            chkfnlLedger.AutoSize = true;
            chkfnlLedger.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkfnlLedger.ControlCode = null;
            chkfnlLedger.ControlValue = null;
            chkfnlLedger.Font = new System.Drawing.Font(StringDecryptor.Decrypt(-258839518 ^ -258835186), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chkfnlLedger.ForeColor = System.Drawing.Color.FromArgb(13, 88, 153);
            chkfnlLedger.IsValueChanged = false;
            chkfnlLedger.Location = new System.Drawing.Point(11, 318);
            chkfnlLedger.Name = StringDecryptor.Decrypt(unchecked(604916215 - 1413454190) ^ -808558493);
            chkfnlLedger.Size = new System.Drawing.Size(78, 21);
            chkfnlLedger.TabIndex = 306;
            chkfnlLedger.Text = StringDecryptor.Decrypt(-354613127 >> 4 ^ -22187257);
            chkfnlLedger.UseVisualStyleBackColor = true;
            chkfnlLedger.CheckedChanged += new System.EventHandler(chkfnlLedger_CheckedChanged);
            // 
            // cbAccledger
            // 
            cbAccledger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.BankAccount;
            cbAccledger.AllowDrop = true;
            cbAccledger.AllowEmptyString = true;
            cbAccledger.AllowNonListItem = false;
            cbAccledger.AutoFocusToPreviousControl = true;
            cbAccledger.AutoFoucsToNextControl = true;
            cbAccledger.ControlCode = null;
            cbAccledger.ControlValue = null;
            cbAccledger.Enabled = false;
            cbAccledger.Font = new System.Drawing.Font(StringDecryptor.Decrypt(366508486 ^ 927279345 ^ 580730907), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbAccledger.FormattingEnabled = true;
            cbAccledger.HasControlKeyPressed = false;
            cbAccledger.IsValueChanged = false;
            cbAccledger.Location = new System.Drawing.Point(103, 314);
            cbAccledger.MaxDropDownItems = 15;
            cbAccledger.Name = StringDecryptor.Decrypt(unchecked(-6258476 + 1426700704) ^ 1420487538);
            cbAccledger.RefreshOnFocus = false;
            cbAccledger.Size = new System.Drawing.Size(234, 28);
            cbAccledger.TabIndex = 305;
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Font = new System.Drawing.Font(StringDecryptor.Decrypt(unchecked(-(1102995385)) ^ -1102987491), 17F, System.Drawing.FontStyle.Bold);
            labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(13, 88, 153);
            labelControl4.Appearance.Options.UseFont = true;
            labelControl4.Appearance.Options.UseForeColor = true;
            labelControl4.Appearance.Options.UseTextOptions = true;
            labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            labelControl4.Location = new System.Drawing.Point(0, 0);
            labelControl4.Name = StringDecryptor.Decrypt(-1954570351 ^ -1954591055);
            labelControl4.Size = new System.Drawing.Size(467, 35);
            labelControl4.TabIndex = 284;
            labelControl4.Text = StringDecryptor.Decrypt(-1242345974 << 3 ^ -1348820626);
            // 
            // pnlcardin
            // 
            pnlcardin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pnlcardin.ControlCode = null;
            pnlcardin.Location = new System.Drawing.Point(0, 36);
            pnlcardin.Name = StringDecryptor.Decrypt(unchecked(358047161 - -1257956819) ^ 1616024282);
            pnlcardin.RightToLeft = System.Windows.Forms.RightToLeft.No;
            pnlcardin.Size = new System.Drawing.Size(466, 273);
            pnlcardin.TabIndex = 0;
            // 
            // pnlSetUPI
            // 
            pnlSetUPI.BackColor = System.Drawing.Color.WhiteSmoke;
            pnlSetUPI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlSetUPI.ControlCode = null;
            pnlSetUPI.Controls.Add(txtUPIdetailes);
            pnlSetUPI.Controls.Add(label50);
            pnlSetUPI.Controls.Add(touchButton1);
            pnlSetUPI.Controls.Add(txtUPIAmt);
            pnlSetUPI.Controls.Add(label48);
            pnlSetUPI.Controls.Add(lblUPIname);
            pnlSetUPI.Controls.Add(labelControl3);
            pnlSetUPI.Controls.Add(pnlUPIin);
            pnlSetUPI.Location = new System.Drawing.Point(3, 3);
            pnlSetUPI.Name = StringDecryptor.Decrypt(unchecked(-232493870 - 168314871) ^ -400755273);
            pnlSetUPI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            pnlSetUPI.Size = new System.Drawing.Size(472, 413);
            pnlSetUPI.TabIndex = 0;
            // 
            // txtUPIdetailes
            // 
            txtUPIdetailes.AllowEmptyString = true;
            txtUPIdetailes.AutoFocusToPreviousControl = false;
            txtUPIdetailes.AutoFoucsToNextControl = false;
            txtUPIdetailes.ControlCode = null;
            txtUPIdetailes.ControlValue = null;
            txtUPIdetailes.EnableSpecialChar = true;
            txtUPIdetailes.Font = new System.Drawing.Font(StringDecryptor.Decrypt(~783117117 ^ -783120914), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtUPIdetailes.HideSelection = false;
            txtUPIdetailes.IsNumericTextBox = false;
            txtUPIdetailes.IsValueChanged = false;
            txtUPIdetailes.Location = new System.Drawing.Point(98, 379);
            txtUPIdetailes.Name = StringDecryptor.Decrypt(~-1956491969 ^ 1956471618);
            txtUPIdetailes.Size = new System.Drawing.Size(234, 26);
            txtUPIdetailes.TabIndex = 5327;
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.ControlCode = null;
            label50.Font = new System.Drawing.Font(StringDecryptor.Decrypt(-1756183266 ^ -1756179406), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label50.ForeColor = System.Drawing.Color.FromArgb(13, 88, 153);
            label50.Location = new System.Drawing.Point(6, 382);
            label50.Name = StringDecryptor.Decrypt(unchecked(-(-1667425760)) ^ 1667380290);
            label50.Size = new System.Drawing.Size(90, 17);
            label50.TabIndex = 5326;
            label50.Text = StringDecryptor.Decrypt(unchecked(1906668682 + -561083772) ^ 1345556032);
            // 
            // touchButton1
            // 
            touchButton1.BackColor = System.Drawing.Color.FromArgb(13, 88, 153);
            touchButton1.ButtonValue = null;
            touchButton1.ControlCode = null;
            touchButton1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            touchButton1.Font = new System.Drawing.Font(StringDecryptor.Decrypt(unchecked(-1792884296 + -1810018764) ^ 692064872), 12F);
            touchButton1.ForeColor = System.Drawing.Color.Transparent;
            touchButton1.Location = new System.Drawing.Point(351, 362);
            touchButton1.Name = StringDecryptor.Decrypt(-1807952099 >> 6 ^ -28302616);
            touchButton1.Size = new System.Drawing.Size(113, 43);
            touchButton1.TabIndex = 5323;
            touchButton1.Text = StringDecryptor.Decrypt(-887520324 << 3 ^ 1489778992);
            touchButton1.UseVisualStyleBackColor = false;
            touchButton1.Click += new System.EventHandler(touchButton1_Click);
            // 
            // txtUPIAmt
            // 
            txtUPIAmt.AllowEmptyString = true;
            txtUPIAmt.AutoFocusToPreviousControl = false;
            txtUPIAmt.AutoFoucsToNextControl = false;
            txtUPIAmt.ControlCode = null;
            txtUPIAmt.ControlValue = null;
            txtUPIAmt.EnableSpecialChar = true;
            txtUPIAmt.Font = new System.Drawing.Font(StringDecryptor.Decrypt(unchecked(-1792884296 + -1810018764) ^ 692068032), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtUPIAmt.ForeColor = System.Drawing.Color.DarkBlue;
            txtUPIAmt.HideSelection = false;
            txtUPIAmt.IsNumericTextBox = false;
            txtUPIAmt.IsValueChanged = false;
            txtUPIAmt.Location = new System.Drawing.Point(98, 344);
            txtUPIAmt.Name = StringDecryptor.Decrypt(421787108 ^ 421733428);
            txtUPIAmt.Size = new System.Drawing.Size(234, 26);
            txtUPIAmt.TabIndex = 5325;
            txtUPIAmt.Text = StringDecryptor.Decrypt(1018043853 >> 4 ^ 63632620);
            txtUPIAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.ControlCode = null;
            label48.Font = new System.Drawing.Font(StringDecryptor.Decrypt(-1254842356 ^ -1254837984), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label48.ForeColor = System.Drawing.Color.FromArgb(13, 88, 153);
            label48.Location = new System.Drawing.Point(6, 349);
            label48.Name = StringDecryptor.Decrypt(-466986250 >> 3 ^ -58352968);
            label48.Size = new System.Drawing.Size(70, 17);
            label48.TabIndex = 5324;
            label48.Text = StringDecryptor.Decrypt(unchecked(1906668682 + -561083772) ^ 1345531638);
            // 
            // lblUPIname
            // 
            lblUPIname.AutoSize = true;
            lblUPIname.BackColor = System.Drawing.Color.Transparent;
            lblUPIname.ControlCode = null;
            lblUPIname.Font = new System.Drawing.Font(StringDecryptor.Decrypt(-1911658935 ^ -1911653709), 12.5F, System.Drawing.FontStyle.Bold);
            lblUPIname.ForeColor = System.Drawing.Color.MidnightBlue;
            lblUPIname.Location = new System.Drawing.Point(5, 288);
            lblUPIname.Name = StringDecryptor.Decrypt(659049525 ^ 659070521);
            lblUPIname.Size = new System.Drawing.Size(0, 21);
            lblUPIname.TabIndex = 5322;
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new System.Drawing.Font(StringDecryptor.Decrypt(-1670894660 ^ -1670892314), 17F, System.Drawing.FontStyle.Bold);
            labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(13, 88, 153);
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Appearance.Options.UseForeColor = true;
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            labelControl3.Location = new System.Drawing.Point(0, 0);
            labelControl3.Name = StringDecryptor.Decrypt(-1911658935 ^ -1911638931);
            labelControl3.Size = new System.Drawing.Size(470, 35);
            labelControl3.TabIndex = 283;
            labelControl3.Text = StringDecryptor.Decrypt(-397537090 ^ -397515944);
            // 
            // pnlUPIin
            // 
            pnlUPIin.BackColor = System.Drawing.Color.WhiteSmoke;
            pnlUPIin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pnlUPIin.ControlCode = null;
            pnlUPIin.Location = new System.Drawing.Point(2, 36);
            pnlUPIin.Name = StringDecryptor.Decrypt(2037100583 ^ 726059880 ^ 1378724109);
            pnlUPIin.RightToLeft = System.Windows.Forms.RightToLeft.No;
            pnlUPIin.Size = new System.Drawing.Size(465, 302);
            pnlUPIin.TabIndex = 0;
            // 
            // frmPOS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ClientSize = new System.Drawing.Size(1360, 722);
            CloseOnEscape = false;
            this.Controls.Add(pnlCreditNote);
            this.Controls.Add(pnlSalesOrder);
            this.Controls.Add(pnlFnlSettelment);
            this.Controls.Add(btnGift);
            this.Controls.Add(lblFinalCashRcvd);
            this.Controls.Add(lblTotTax);
            this.Controls.Add(btnBilldiscountDownTaxRate);
            this.Controls.Add(label52);
            this.Controls.Add(txtTaxOnDisc);
            this.Controls.Add(lblCustomerType);
            this.Controls.Add(label45);
            this.Controls.Add(lblCouponAmountTotal);
            this.Controls.Add(cbProductUnits);
            this.Controls.Add(chkIsReturnItem);
            this.Controls.Add(txtShortCut);
            this.Controls.Add(chkPrintAfterSave);
            this.Controls.Add(lblExpDate);
            this.Controls.Add(pnlChrKeyBoard);
            this.Controls.Add(pnlNonBCBatch);
            this.Controls.Add(lblCreditSaleInfo);
            this.Controls.Add(btnMinusQty);
            this.Controls.Add(btnAddQty);
            this.Controls.Add(btnHold4);
            this.Controls.Add(btnHold3);
            this.Controls.Add(btnHold2);
            this.Controls.Add(btnHold1);
            this.Controls.Add(pnlGNkeyboard);
            this.Controls.Add(panel2);
            this.Controls.Add(btnDigit00);
            this.Controls.Add(btnGoToChild);
            this.Controls.Add(btnGoToParent);
            this.Controls.Add(pnlNonBarcodeItem);
            this.Controls.Add(statusBar);
            this.Controls.Add(pnlPrivilageCard);
            this.Controls.Add(pnlVoidItem);
            this.Controls.Add(lblFinalBalance);
            this.Controls.Add(lblMainBalance);
            this.Controls.Add(label41);
            this.Controls.Add(label28);
            this.Controls.Add(lblCardAmt);
            this.Controls.Add(label8);
            this.Controls.Add(txtQty);
            this.Controls.Add(txtData);
            this.Controls.Add(label20);
            this.Controls.Add(lblRound);
            this.Controls.Add(lblRoundAmt);
            this.Controls.Add(label19);
            this.Controls.Add(lblCRNAmount);
            this.Controls.Add(lblBillDiscPerc);
            this.Controls.Add(lblProductName);
            this.Controls.Add(tabControl1);
            this.Controls.Add(pnlTab);
            this.Controls.Add(lblBillDiscount);
            this.Controls.Add(label7);
            this.Controls.Add(lblGrandTotal);
            this.Controls.Add(label6);
            this.Controls.Add(lblNetAmount);
            this.Controls.Add(label3);
            this.Controls.Add(label1);
            this.Controls.Add(txtBarcode);
            this.Controls.Add(pnlsettlmenttype);
            this.Controls.Add(dgvInventory);
            this.Controls.Add(pnlDiscount);
            this.Controls.Add(pnlLastBillDetails);
            this.Controls.Add(pnlCash);
            this.Controls.Add(pnlAuthorization);
            this.Controls.Add(pnlFirst);
            this.Controls.Add(pnlCard);
            this.Controls.Add(pnlLoyaltyCards);
            this.DoubleBuffered = false;
            this.Font = new System.Drawing.Font(StringDecryptor.Decrypt(unchecked(183129106 - 1692083001) ^ -1508957707), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ForeColor = System.Drawing.Color.Black;
            KeyPreview = true;
            MaximizeBox = false;
            this.Name = StringDecryptor.Decrypt(-31178817 ^ -1937841127 ^ 1918503408);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringDecryptor.Decrypt(unchecked(358047161 - -1257956819) ^ 1616024062);
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Activated += new System.EventHandler(frmPOS_Activated);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmPOS_FormClosing);
            Load += new System.EventHandler(frmPOS_Load);
            Shown += new System.EventHandler(frmPOS_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(frmPOS_KeyDown);
            this.Resize += new System.EventHandler(frmPOS_Resize);
            pnlsettlmenttype.ResumeLayout(false);
            pnlbankcard.ResumeLayout(false);
            pnlbankcard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvBankcard).EndInit();
            PnlUPI.ResumeLayout(false);
            PnlUPI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvUPI).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblTotTax.Properties).EndInit();
            pnlCard.ResumeLayout(false);
            pnlCard.PerformLayout();
            pnlLoyaltyCards.ResumeLayout(false);
            pnlLoyaltyCards.PerformLayout();
            pnlCash.ResumeLayout(false);
            pnlCash.PerformLayout();
            pnlDiscount.ResumeLayout(false);
            pnlDiscount.PerformLayout();
            pnlChrKeyBoard.ResumeLayout(false);
            pnlLastBillDetails.ResumeLayout(false);
            pnlLastBillDetails.PerformLayout();
            pnlNonBCBatch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvNonBCBatch).EndInit();
            pnlSalesOrder.ResumeLayout(false);
            pnlSalesOrder.PerformLayout();
            pnlGNkeyboard.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            pnlNonBarcodeItem.ResumeLayout(false);
            pnlNonBarcodeItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvNonBarCodeItem).EndInit();
            pnlPrivilageCard.ResumeLayout(false);
            pnlPrivilageCard.PerformLayout();
            pnlVoidItem.ResumeLayout(false);
            pnlVoidItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvInventory).EndInit();
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            pnlTab.ResumeLayout(false);
            tabControl2.ResumeLayout(false);
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvSettlement).EndInit();
            Details.ResumeLayout(false);
            Details.PerformLayout();
            tabFastMovingItem.ResumeLayout(false);
            tabFastMovingItem.PerformLayout();
            tabSettings.ResumeLayout(false);
            pnlSettings.ResumeLayout(false);
            pnlSettings.PerformLayout();
            pnlAuthorization.ResumeLayout(false);
            pnlAuthorization.PerformLayout();
            pnlFirst.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbLogo).EndInit();
            pnlCreditNote.ResumeLayout(false);
            pnlCreditNote.PerformLayout();
            pnlFnlSettelment.ResumeLayout(false);
            panel1.ResumeLayout(false);
            pnlsettcash.ResumeLayout(false);
            pnlsettcash.PerformLayout();
            PnlSetCards.ResumeLayout(false);
            PnlSetCards.PerformLayout();
            pnlSetUPI.ResumeLayout(false);
            pnlSetUPI.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
#pragma warning restore MA0051
