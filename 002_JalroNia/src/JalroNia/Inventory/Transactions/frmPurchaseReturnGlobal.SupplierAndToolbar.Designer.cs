using System.Resources;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseReturnGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            this.label38.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126783534);
            this.chkSelectCreditAccount.AutoFoucsToNextControl = true;
            this.chkSelectCreditAccount.AutoSize = true;
            this.chkSelectCreditAccount.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSelectCreditAccount.ControlCode = null;
            this.chkSelectCreditAccount.ControlValue = null;
            this.chkSelectCreditAccount.Enabled = false;
            this.chkSelectCreditAccount.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278889356), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSelectCreditAccount.IsValueChanged = false;
            this.chkSelectCreditAccount.Location = new System.Drawing.Point(496, 6);
            this.chkSelectCreditAccount.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918739858);
            this.chkSelectCreditAccount.Size = new System.Drawing.Size(104, 19);
            this.chkSelectCreditAccount.TabIndex = 166;
            this.chkSelectCreditAccount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1755989126);
            this.chkSelectCreditAccount.UseVisualStyleBackColor = true;
            this.chkSelectCreditAccount.CheckedChanged += new System.EventHandler(this.chkSelectCredittAccount_CheckedChanged);
            //
            // txtMobileNo
            //
            this.txtMobileNo.AllowEmptyString = true;
            this.txtMobileNo.AutoFocusToPreviousControl = false;
            this.txtMobileNo.AutoFoucsToNextControl = false;
            this.txtMobileNo.ControlCode = null;
            this.txtMobileNo.ControlValue = null;
            this.txtMobileNo.EnableSpecialChar = true;
            this.txtMobileNo.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1926187766), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobileNo.HideSelection = false;
            this.txtMobileNo.IsValueChanged = false;
            this.txtMobileNo.Location = new System.Drawing.Point(985, 109);
            this.txtMobileNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000770776);
            this.txtMobileNo.Size = new System.Drawing.Size(114, 21);
            this.txtMobileNo.TabIndex = 6;
            //
            // lblMobile
            //
            this.lblMobile.AutoSize = true;
            this.lblMobile.ControlCode = null;
            this.lblMobile.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1689004214), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMobile.Location = new System.Drawing.Point(920, 112);
            this.lblMobile.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561619584);
            this.lblMobile.Size = new System.Drawing.Size(62, 15);
            this.lblMobile.TabIndex = 165;
            this.lblMobile.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799 ^ -723279904 ^ -1193961917);
            //
            // lblCustomerType
            //
            this.lblCustomerType.AutoSize = true;
            this.lblCustomerType.ControlCode = null;
            this.lblCustomerType.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421783648), 12F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblCustomerType.Location = new System.Drawing.Point(487, 82);
            this.lblCustomerType.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63758001);
            this.lblCustomerType.Size = new System.Drawing.Size(40, 18);
            this.lblCustomerType.TabIndex = 163;
            this.lblCustomerType.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880546946);
            this.lblCustomerType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // cbProject
            //
            this.cbProject.AllowDrop = true;
            this.cbProject.AllowEmptyString = true;
            this.cbProject.AllowNonListItem = false;
            this.cbProject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProject.AutoFocusToPreviousControl = true;
            this.cbProject.AutoFoucsToNextControl = true;
            this.cbProject.ControlCode = null;
            this.cbProject.ControlValue = null;
            this.cbProject.FormattingEnabled = true;
            this.cbProject.HasControlKeyPressed = false;
            this.cbProject.IsValueChanged = false;
            this.cbProject.Location = new System.Drawing.Point(80, 120);
            this.cbProject.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735181452);
            this.cbProject.RefreshOnFocus = true;
            this.cbProject.Size = new System.Drawing.Size(179, 21);
            this.cbProject.TabIndex = 151;
            this.cbProject.Visible = false;
            //
            // lblProject
            //
            this.lblProject.AutoSize = true;
            this.lblProject.ControlCode = null;
            this.lblProject.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1926226940), 10F);
            this.lblProject.Location = new System.Drawing.Point(7, 122);
            this.lblProject.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 560996035);
            this.lblProject.Size = new System.Drawing.Size(51, 16);
            this.lblProject.TabIndex = 150;
            this.lblProject.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1925742770);
            this.lblProject.Visible = false;
            //
            // chkInventoryUpdate
            //
            this.chkInventoryUpdate.AutoFoucsToNextControl = true;
            this.chkInventoryUpdate.AutoSize = true;
            this.chkInventoryUpdate.Checked = true;
            this.chkInventoryUpdate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInventoryUpdate.ControlCode = null;
            this.chkInventoryUpdate.ControlValue = null;
            this.chkInventoryUpdate.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1756178278), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInventoryUpdate.IsValueChanged = false;
            this.chkInventoryUpdate.Location = new System.Drawing.Point(265, 119);
            this.chkInventoryUpdate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563544523);
            this.chkInventoryUpdate.Size = new System.Drawing.Size(117, 19);
            this.chkInventoryUpdate.TabIndex = 144;
            this.chkInventoryUpdate.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1756020884);
            this.chkInventoryUpdate.UseVisualStyleBackColor = true;
            //
            // chkInSearch
            //
            this.chkInSearch.AutoFoucsToNextControl = true;
            this.chkInSearch.AutoSize = true;
            this.chkInSearch.Checked = true;
            this.chkInSearch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInSearch.ControlCode = null;
            this.chkInSearch.ControlValue = null;
            this.chkInSearch.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1873526773), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInSearch.IsValueChanged = false;
            this.chkInSearch.Location = new System.Drawing.Point(1028, 70);
            this.chkInSearch.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199341283);
            this.chkInSearch.Size = new System.Drawing.Size(78, 19);
            this.chkInSearch.TabIndex = 144;
            this.chkInSearch.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1193091407);
            this.chkInSearch.UseVisualStyleBackColor = true;
            this.chkInSearch.CheckedChanged += new System.EventHandler(this.ChkInSearch_CheckedChanged);
            //
            // btnPIRefNo
            //
            this.btnPIRefNo.ButtonValue = null;
            this.btnPIRefNo.ControlCode = null;
            this.btnPIRefNo.Location = new System.Drawing.Point(202, 82);
            this.btnPIRefNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710235321);
            this.btnPIRefNo.Size = new System.Drawing.Size(22, 23);
            this.btnPIRefNo.TabIndex = 143;
            this.btnPIRefNo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442718656);
            this.btnPIRefNo.UseVisualStyleBackColor = true;
            this.btnPIRefNo.Click += new System.EventHandler(this.btnPIRefNo_Click);
            //
            // btnLoadGRRn
            //
            this.btnLoadGRRn.ButtonValue = null;
            this.btnLoadGRRn.ControlCode = null;
            this.btnLoadGRRn.Location = new System.Drawing.Point(202, 55);
            this.btnLoadGRRn.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1925711058);
            this.btnLoadGRRn.Size = new System.Drawing.Size(22, 23);
            this.btnLoadGRRn.TabIndex = 143;
            this.btnLoadGRRn.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625272922);
            this.btnLoadGRRn.UseVisualStyleBackColor = true;
            this.btnLoadGRRn.Click += new System.EventHandler(this.btnLoadGRRn_Click);
            //
            // txtPIRefNo
            //
            this.txtPIRefNo.AllowEmptyString = true;
            this.txtPIRefNo.AutoFocusToPreviousControl = true;
            this.txtPIRefNo.AutoFoucsToNextControl = true;
            this.txtPIRefNo.ControlCode = null;
            this.txtPIRefNo.ControlValue = null;
            this.txtPIRefNo.EnableSpecialChar = true;
            this.txtPIRefNo.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424212801), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPIRefNo.HideSelection = false;
            this.txtPIRefNo.IsValueChanged = false;
            this.txtPIRefNo.Location = new System.Drawing.Point(80, 82);
            this.txtPIRefNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869776868);
            this.txtPIRefNo.Size = new System.Drawing.Size(116, 21);
            this.txtPIRefNo.TabIndex = 141;
            //
            // label28
            //
            this.label28.AutoSize = true;
            this.label28.ControlCode = null;
            this.label28.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383557450), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(7, 85);
            this.label28.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378730021);
            this.label28.Size = new System.Drawing.Size(59, 15);
            this.label28.TabIndex = 142;
            this.label28.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048233060);
            //
            // txtGRRno
            //
            this.txtGRRno.AllowEmptyString = true;
            this.txtGRRno.AutoFocusToPreviousControl = true;
            this.txtGRRno.AutoFoucsToNextControl = true;
            this.txtGRRno.ControlCode = null;
            this.txtGRRno.ControlValue = null;
            this.txtGRRno.EnableSpecialChar = true;
            this.txtGRRno.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397499340), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGRRno.HideSelection = false;
            this.txtGRRno.IsValueChanged = false;
            this.txtGRRno.Location = new System.Drawing.Point(80, 55);
            this.txtGRRno.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421793554);
            this.txtGRRno.Size = new System.Drawing.Size(116, 21);
            this.txtGRRno.TabIndex = 141;
            this.txtGRRno.TextChanged += new System.EventHandler(this.txtGRRno_TextChanged);
            //
            // label44
            //
            this.label44.AutoSize = true;
            this.label44.ControlCode = null;
            this.label44.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808538867), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(7, 58);
            this.label44.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954600381);
            this.label44.Size = new System.Drawing.Size(53, 15);
            this.label44.TabIndex = 142;
            this.label44.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558259348);
            //
            // btnParty
            //
            this.btnParty.ButtonValue = null;
            this.btnParty.ControlCode = null;
            this.btnParty.Location = new System.Drawing.Point(1023, 4);
            this.btnParty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199621239);
            this.btnParty.Size = new System.Drawing.Size(49, 23);
            this.btnParty.TabIndex = 74;
            this.btnParty.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031601191);
            this.btnParty.UseVisualStyleBackColor = true;
            this.btnParty.Click += new System.EventHandler(this.btnParty_Click);
            //
            // txtAddress
            //
            this.txtAddress.AllowEmptyString = true;
            this.txtAddress.AutoFocusToPreviousControl = false;
            this.txtAddress.AutoFoucsToNextControl = false;
            this.txtAddress.ControlCode = null;
            this.txtAddress.ControlValue = null;
            this.txtAddress.EnableSpecialChar = true;
            this.txtAddress.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558604052), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.HideSelection = false;
            this.txtAddress.IsValueChanged = false;
            this.txtAddress.Location = new System.Drawing.Point(603, 80);
            this.txtAddress.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1689055632);
            this.txtAddress.Size = new System.Drawing.Size(408, 21);
            this.txtAddress.TabIndex = 5;
            this.txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            this.txtAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyUp);
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116751247), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(547, 80);
            this.label6.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878364836);
            this.label6.Size = new System.Drawing.Size(53, 15);
            this.label6.TabIndex = 73;
            this.label6.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910415837);
            //
            // txtPartyName
            //
            this.txtPartyName.AllowEmptyString = true;
            this.txtPartyName.AutoFocusToPreviousControl = true;
            this.txtPartyName.AutoFoucsToNextControl = true;
            this.txtPartyName.ControlCode = null;
            this.txtPartyName.ControlValue = null;
            this.txtPartyName.EnableSpecialChar = true;
            this.txtPartyName.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558283822), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPartyName.HideSelection = false;
            this.txtPartyName.IsValueChanged = false;
            this.txtPartyName.Location = new System.Drawing.Point(603, 56);
            this.txtPartyName.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 916991742);
            this.txtPartyName.Size = new System.Drawing.Size(409, 21);
            this.txtPartyName.TabIndex = 4;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-96740235 + 902581806) ^ 805844775), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(559, 56);
            this.label5.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130084690);
            this.label5.Size = new System.Drawing.Size(41, 15);
            this.label5.TabIndex = 71;
            this.label5.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708475046);
            //
            // dtpRefDate
            //
            this.dtpRefDate.AutoFoucsToNextControl = true;
            this.dtpRefDate.ControlCode = null;
            this.dtpRefDate.CustomFormat = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286778694);
            this.dtpRefDate.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650486623), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRefDate.Location = new System.Drawing.Point(364, 26);
            this.dtpRefDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1193165995);
            this.dtpRefDate.Size = new System.Drawing.Size(127, 21);
            this.dtpRefDate.TabIndex = 1;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7633406), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(309, 29);
            this.label4.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192525857);
            this.label4.Size = new System.Drawing.Size(52, 15);
            this.label4.TabIndex = 70;
            this.label4.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987608838);
            //
            // cbCreditAccount
            //
            this.cbCreditAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.DebitNote_Note_Ledgers;
            this.cbCreditAccount.AllowDrop = true;
            this.cbCreditAccount.AllowEmptyString = true;
            this.cbCreditAccount.AllowNonListItem = false;
            this.cbCreditAccount.AutoFocusToPreviousControl = true;
            this.cbCreditAccount.AutoFoucsToNextControl = true;
            this.cbCreditAccount.ControlCode = null;
            this.cbCreditAccount.ControlValue = null;
            this.cbCreditAccount.DisplayMember = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10423693);
            this.cbCreditAccount.Enabled = false;
            this.cbCreditAccount.FormattingEnabled = true;
            this.cbCreditAccount.HasControlKeyPressed = false;
            this.cbCreditAccount.IsValueChanged = false;
            this.cbCreditAccount.Location = new System.Drawing.Point(604, 3);
            this.cbCreditAccount.MaxDropDownItems = 15;
            this.cbCreditAccount.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058504177);
            this.cbCreditAccount.RefreshOnFocus = true;
            this.cbCreditAccount.Size = new System.Drawing.Size(409, 21);
            this.cbCreditAccount.TabIndex = 2;
            this.cbCreditAccount.ValueMember = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880547704);
            this.cbCreditAccount.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
            //
            // cbParty
            //
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.DisplayMember = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1032776971)) ^ -1032726591);
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.IsValueChanged = false;
            this.cbParty.Location = new System.Drawing.Point(603, 32);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350075446);
            this.cbParty.RefreshOnFocus = true;
            this.cbParty.Size = new System.Drawing.Size(409, 21);
            this.cbParty.TabIndex = 2;
            this.cbParty.ValueMember = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987570524);
            this.cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
            //
            // lblParty
            //
            this.lblParty.AutoSize = true;
            this.lblParty.ControlCode = null;
            this.lblParty.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242317625), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParty.Location = new System.Drawing.Point(566, 32);
            this.lblParty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769165343);
            this.lblParty.Size = new System.Drawing.Size(34, 15);
            this.lblParty.TabIndex = 67;
            this.lblParty.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166989038);
            //
            // cbEmployee
            //
            this.cbEmployee.AllowDrop = true;
            this.cbEmployee.AllowEmptyString = false;
            this.cbEmployee.AllowNonListItem = false;
            this.cbEmployee.AutoFocusToPreviousControl = true;
            this.cbEmployee.AutoFoucsToNextControl = true;
            this.cbEmployee.ControlCode = null;
            this.cbEmployee.ControlValue = null;
            this.cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.HasControlKeyPressed = false;
            this.cbEmployee.IsValueChanged = false;
            this.cbEmployee.Location = new System.Drawing.Point(364, 53);
            this.cbEmployee.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271888875);
            this.cbEmployee.RefreshOnFocus = false;
            this.cbEmployee.Size = new System.Drawing.Size(127, 21);
            this.cbEmployee.TabIndex = 3;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052143163), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(2, 3);
            this.label2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833129011);
            this.label2.Size = new System.Drawing.Size(112, 15);
            this.label2.TabIndex = 64;
            this.label2.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558677630);
            //
            // txtRefNo
            //
            this.txtRefNo.AllowEmptyString = true;
            this.txtRefNo.AutoFocusToPreviousControl = true;
            this.txtRefNo.AutoFoucsToNextControl = true;
            this.txtRefNo.ControlCode = null;
            this.txtRefNo.ControlValue = null;
            this.txtRefNo.EnableSpecialChar = true;
            this.txtRefNo.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -706938868), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRefNo.HideSelection = false;
            this.txtRefNo.IsValueChanged = false;
            this.txtRefNo.Location = new System.Drawing.Point(364, 3);
            this.txtRefNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -27802872);
            this.txtRefNo.Size = new System.Drawing.Size(127, 21);
            this.txtRefNo.TabIndex = 0;
            //
            // lblSalesman
            //
            this.lblSalesman.AutoSize = true;
            this.lblSalesman.ControlCode = null;
            this.lblSalesman.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510455714), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalesman.Location = new System.Drawing.Point(297, 56);
            this.lblSalesman.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1756231952);
            this.lblSalesman.Size = new System.Drawing.Size(64, 15);
            this.lblSalesman.TabIndex = 52;
            this.lblSalesman.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600556094);
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710750123), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(313, 6);
            this.label8.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278865268);
            this.label8.Size = new System.Drawing.Size(48, 15);
            this.label8.TabIndex = 50;
            this.label8.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1254911900);
            //
            // dtpTransDate
            //
            this.dtpTransDate.AutoFoucsToNextControl = true;
            this.dtpTransDate.ControlCode = null;
            this.dtpTransDate.CustomFormat = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558279168);
            this.dtpTransDate.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625198520), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransDate.Location = new System.Drawing.Point(187, 23);
            this.dtpTransDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667375580);
            this.dtpTransDate.Size = new System.Drawing.Size(99, 21);
            this.dtpTransDate.TabIndex = 34;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 99924781), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(185, 3);
            this.label3.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1016583541)) ^ -1016578269);
            this.label3.Size = new System.Drawing.Size(33, 15);
            this.label3.TabIndex = 38;
            this.label3.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516536944);
            //
            // btnExcel
            //
            this.btnExcel.ButtonValue = null;
            this.btnExcel.ControlCode = null;
            this.btnExcel.Image = ((System.Drawing.Image)(JalroNia.Properties.Resources.export_excel));
            this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcel.Location = new System.Drawing.Point(294, 117);
            this.btnExcel.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048238164);
            this.btnExcel.Size = new System.Drawing.Size(87, 25);
            this.btnExcel.TabIndex = 295;
            this.btnExcel.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345591786);
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            //
            // tsButtons
            //
            this.tsButtons.AutoSize = false;
            this.tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tsButtons.ControlCode = null;
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnEdit,
            this.btnDelete,
            this.btnClear,
            this.btnPrint,
            this.btnRefresh,
            this.btnLoad,
            this.btnBarcode,
            this.btnSettings,
            this.btnRemoveLine,
            this.btnClose,
            this.btnProdSummary,
            this.tsPartySummary});
            this.tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
            this.tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
            this.tsButtons.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 59950770);
            this.tsButtons.Padding = new System.Windows.Forms.Padding(0, 10, 1, 0);
            this.tsButtons.Size = new System.Drawing.Size(1123, 36);
            this.tsButtons.TabIndex = 113;
            this.tsButtons.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111662770);
            //
            // btnSave
            //
            this.btnSave.AutoSize = false;
            this.btnSave.Enabled = false;
            this.btnSave.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417507470), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = ((System.Drawing.Image)(JalroNia.Properties.Resources.saveHS));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271870691);
            this.btnSave.Size = new System.Drawing.Size(53, 20);
            this.btnSave.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63574256);
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // btnEdit
            //
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563144197), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Image = ((System.Drawing.Image)(JalroNia.Properties.Resources.Edit));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91361020);
            this.btnEdit.Size = new System.Drawing.Size(48, 20);
            this.btnEdit.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1615937086);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            //
            // btnDelete
            //
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -103049555), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Image = ((System.Drawing.Image)(JalroNia.Properties.Resources.Delete_16x16));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 79815569);
            this.btnDelete.Size = new System.Drawing.Size(63, 20);
            this.btnDelete.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43644041);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            //
            // btnClear
            //
            this.btnClear.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271880451), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Image = ((System.Drawing.Image)(JalroNia.Properties.Resources.Cancel_16x16));
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552626319);
            this.btnClear.Size = new System.Drawing.Size(57, 20);
            this.btnClear.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048523166);
            this.btnClear.Click += new System.EventHandler(this.btnNew_Click);
            //
            // btnPrint
            //
            this.btnPrint.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954577899), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Image = ((System.Drawing.Image)(JalroNia.Properties.Resources.PrintHS));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833048711);
            this.btnPrint.Size = new System.Drawing.Size(52, 20);
            this.btnPrint.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 576716028);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            //
            // btnRefresh
            //
            this.btnRefresh.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558626334), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Image = ((System.Drawing.Image)(JalroNia.Properties.Resources.refresh));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383533972);
            this.btnRefresh.Size = new System.Drawing.Size(71, 20);
            this.btnRefresh.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616020222);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            //
            // btnLoad
            //
            this.btnLoad.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadToolStripMenuItem,
            this.mnuPrintVoucher2,
            this.mnuPrintVoucher3,
            this.voucherPrefixToolStripMenuItem,
            this.createInvoiceFromOtherVoucherToolStripMenuItem});
            this.btnLoad.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417507470), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoad.Image = ((System.Drawing.Image)(JalroNia.Properties.Resources.Redo));
            this.btnLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLoad.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63746275);
            this.btnLoad.Size = new System.Drawing.Size(105, 20);
            this.btnLoad.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558583346);
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            //
            // loadToolStripMenuItem
            //
            this.loadToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 80188329);
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(264, 22);
            this.loadToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005015953);
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            //
            // mnuPrintVoucher2
            //
            this.mnuPrintVoucher2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987400472);
            this.mnuPrintVoucher2.Size = new System.Drawing.Size(264, 22);
            this.mnuPrintVoucher2.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917491484);
            this.mnuPrintVoucher2.Click += new System.EventHandler(this.mnuPrintVoucher2_Click);
            //
            // mnuPrintVoucher3
            //
            this.mnuPrintVoucher3.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840630648);
            this.mnuPrintVoucher3.Size = new System.Drawing.Size(264, 22);
            this.mnuPrintVoucher3.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917491622);
            this.mnuPrintVoucher3.Click += new System.EventHandler(this.mnuPrintVoucher3_Click);
            //
            // voucherPrefixToolStripMenuItem
            //
            this.voucherPrefixToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371678087);
            this.voucherPrefixToolStripMenuItem.Size = new System.Drawing.Size(264, 22);
            this.voucherPrefixToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -9973245);
            this.voucherPrefixToolStripMenuItem.Click += new System.EventHandler(this.voucherPrefixToolStripMenuItem_Click);
            //
            // createInvoiceFromOtherVoucherToolStripMenuItem
            //
            this.createInvoiceFromOtherVoucherToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1032776971)) ^ -1032426795);
            this.createInvoiceFromOtherVoucherToolStripMenuItem.Size = new System.Drawing.Size(264, 22);
            this.createInvoiceFromOtherVoucherToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1912004919);
            this.createInvoiceFromOtherVoucherToolStripMenuItem.Click += new System.EventHandler(this.createInvoiceFromOtherVoucherToolStripMenuItem_Click);
            //
            // btnBarcode
            //
            this.btnBarcode.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146174260), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBarcode.Image = ((System.Drawing.Image)(JalroNia.Properties.Resources.StockAdjuster));
            this.btnBarcode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBarcode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -585680539);
            this.btnBarcode.Size = new System.Drawing.Size(73, 20);
            this.btnBarcode.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808974277);
            this.btnBarcode.Visible = false;
            this.btnBarcode.Click += new System.EventHandler(this.btnBarcode_Click);
            //
            // btnSettings
            //
            this.btnSettings.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -833085573), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettings.Image = ((System.Drawing.Image)(JalroNia.Properties.Resources.settings));
            this.btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSettings.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586111431);
            this.btnSettings.Size = new System.Drawing.Size(72, 20);
            this.btnSettings.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397486272);
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            //
            // btnRemoveLine
            //
            this.btnRemoveLine.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692064872), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveLine.Image = ((System.Drawing.Image)(JalroNia.Properties.Resources.Leave));
            this.btnRemoveLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoveLine.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802048568);
            this.btnRemoveLine.Size = new System.Drawing.Size(100, 20);
            this.btnRemoveLine.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769208159);
            this.btnRemoveLine.Click += new System.EventHandler(this.btnRemoveLine_Click);
            //
            // btnClose
            //
            this.btnClose.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1756053), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = ((System.Drawing.Image)(JalroNia.Properties.Resources.Exit));
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563133619);
            this.btnClose.Size = new System.Drawing.Size(60, 20);
            this.btnClose.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421770096);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // btnProdSummary
            //
            this.btnProdSummary.Image = ((System.Drawing.Image)(JalroNia.Properties.Resources.Products));
            this.btnProdSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnProdSummary.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 80158717);
            this.btnProdSummary.Size = new System.Drawing.Size(106, 20);
            this.btnProdSummary.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692581418);
            this.btnProdSummary.Click += new System.EventHandler(this.btnProdSummary_Click);
            //
            // tsPartySummary
            //
            this.tsPartySummary.Image = (System.Drawing.Image)JalroNia.Properties.Resources.party;
            this.tsPartySummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsPartySummary.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347744015);
            this.tsPartySummary.Size = new System.Drawing.Size(108, 20);
            this.tsPartySummary.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814889607);
            this.tsPartySummary.Click += new System.EventHandler(this.toolStripButton1_Click);

            //
            // pnlAmountSummary
            //
            this.pnlAmountSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAmountSummary.ControlCode = null;
            this.pnlAmountSummary.Controls.Add(this.lblewbill);
            this.pnlAmountSummary.Controls.Add(this.chkEInvoice);
            this.pnlAmountSummary.Controls.Add(this.chkEWayBill);
            this.pnlAmountSummary.Controls.Add(this.CbSupplyType);
            this.pnlAmountSummary.Controls.Add(this.chkRound);
            this.pnlAmountSummary.Controls.Add(this.lblTotTax);
            this.pnlAmountSummary.Controls.Add(this.chkCashRcvd);
            this.pnlAmountSummary.Controls.Add(this.txtCashRcvd);
            this.pnlAmountSummary.Controls.Add(this.cbCostCentre);
            this.pnlAmountSummary.Controls.Add(this.lblCostCentre);
            this.pnlAmountSummary.Controls.Add(this.label11);
            this.pnlAmountSummary.Controls.Add(this.cbPriceCategory);
            this.pnlAmountSummary.Controls.Add(this.cbWarehouse);
            this.pnlAmountSummary.Controls.Add(this.lblWarehouse);
            this.pnlAmountSummary.Controls.Add(this.btnSize);
            this.pnlAmountSummary.Controls.Add(this.lblRound);
            this.pnlAmountSummary.Controls.Add(this.txtRoundAmt);
            this.pnlAmountSummary.Controls.Add(this.lblAdditionalAmount);
            this.pnlAmountSummary.Controls.Add(this.txtAdditionalAmount);
            this.pnlAmountSummary.Controls.Add(this.lblRemarks);
            this.pnlAmountSummary.Controls.Add(this.txtRemarks);
            this.pnlAmountSummary.Controls.Add(this.label1);
            this.pnlAmountSummary.Controls.Add(this.lblGrandTotal);
            this.pnlAmountSummary.Controls.Add(this.label20);
            this.pnlAmountSummary.Controls.Add(this.label19);
            this.pnlAmountSummary.Controls.Add(this.txtBillDiscount);
            this.pnlAmountSummary.Controls.Add(this.label18);
            this.pnlAmountSummary.Controls.Add(this.txtNetAmount);
            this.pnlAmountSummary.Controls.Add(this.chkPrintAfterSave);
            this.pnlAmountSummary.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAmountSummary.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345580578), 9F);
            this.pnlAmountSummary.Location = new System.Drawing.Point(0, 543);
            this.pnlAmountSummary.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561560096);
            this.pnlAmountSummary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlAmountSummary.Size = new System.Drawing.Size(1123, 129);
            this.pnlAmountSummary.TabIndex = 86;
            //
            // lblewbill
            //
            this.lblewbill.AutoSize = true;
            this.lblewbill.BackColor = System.Drawing.Color.White;
            this.lblewbill.ControlCode = null;
            this.lblewbill.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600540594), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblewbill.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblewbill.Location = new System.Drawing.Point(199, 106);
            this.lblewbill.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833223663);
            this.lblewbill.Size = new System.Drawing.Size(0, 14);
            this.lblewbill.TabIndex = 293;
            this.lblewbill.Visible = false;
            //
            // chkEInvoice
            //
            this.chkEInvoice.AutoFoucsToNextControl = true;
            this.chkEInvoice.AutoSize = true;
            this.chkEInvoice.ControlCode = null;
            this.chkEInvoice.ControlValue = null;
            this.chkEInvoice.Enabled = false;
            this.chkEInvoice.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91429674), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEInvoice.IsValueChanged = false;
            this.chkEInvoice.Location = new System.Drawing.Point(98, 104);
            this.chkEInvoice.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917485276);
            this.chkEInvoice.Size = new System.Drawing.Size(76, 19);
            this.chkEInvoice.TabIndex = 292;
            this.chkEInvoice.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479528692);
            this.chkEInvoice.UseVisualStyleBackColor = true;
            //
            // chkEWayBill
            //
            this.chkEWayBill.AutoFoucsToNextControl = true;
            this.chkEWayBill.AutoSize = true;
            this.chkEWayBill.ControlCode = null;
            this.chkEWayBill.ControlValue = null;
            this.chkEWayBill.IsValueChanged = false;
            this.chkEWayBill.Location = new System.Drawing.Point(10, 103);
            this.chkEWayBill.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279426247);
            this.chkEWayBill.Size = new System.Drawing.Size(81, 19);
            this.chkEWayBill.TabIndex = 243;
            this.chkEWayBill.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1515151068);
            this.chkEWayBill.UseVisualStyleBackColor = true;
            //
            // CbSupplyType
            //
            this.CbSupplyType.AllowDrop = true;
            this.CbSupplyType.AllowEmptyString = true;
            this.CbSupplyType.AllowNonListItem = false;
            this.CbSupplyType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CbSupplyType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CbSupplyType.AutoFocusToPreviousControl = true;
            this.CbSupplyType.AutoFoucsToNextControl = true;
            this.CbSupplyType.ControlCode = null;
            this.CbSupplyType.ControlValue = null;
            this.CbSupplyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbSupplyType.FormattingEnabled = true;
            this.CbSupplyType.HasControlKeyPressed = false;
            this.CbSupplyType.IsValueChanged = false;
            this.CbSupplyType.Items.AddRange(new object[] {
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-563389756 + -172089044 ^ -735171616),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146146740),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202667371),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1925710412),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1906668682 + -561083772 ^ 1345617464),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118383207),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617358273),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558579472),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000412754),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111303064),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(199366083) ^ -199596015),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348603336),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479528812)});
            this.CbSupplyType.Location = new System.Drawing.Point(276, 35);
            this.CbSupplyType.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 855064405);
            this.CbSupplyType.Size = new System.Drawing.Size(240, 23);
            this.CbSupplyType.TabIndex = 172;
            //
            // chkRound
            //
            this.chkRound.AutoFoucsToNextControl = true;
            this.chkRound.AutoSize = true;
            this.chkRound.Checked = true;
            this.chkRound.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRound.ControlCode = null;
            this.chkRound.ControlValue = null;
            this.chkRound.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -706978390), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRound.IsValueChanged = false;
            this.chkRound.Location = new System.Drawing.Point(528, 91);
            this.chkRound.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558262300);
            this.chkRound.Size = new System.Drawing.Size(92, 21);
            this.chkRound.TabIndex = 154;
            this.chkRound.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706396713);
            this.chkRound.UseVisualStyleBackColor = true;
            this.chkRound.CheckedChanged += new System.EventHandler(this.chkRound_CheckedChanged);
            //
            // lblTotTax
            //
            this.lblTotTax.EditValue = 0D;
            this.lblTotTax.Location = new System.Drawing.Point(633, 36);
            this.lblTotTax.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130040052);
            this.lblTotTax.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.lblTotTax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTotTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)))});
            this.lblTotTax.Properties.NullText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840757032);
            this.lblTotTax.Properties.ReadOnly = true;
            this.lblTotTax.Properties.ShowFooter = false;
            this.lblTotTax.Properties.ShowHeader = false;
            this.lblTotTax.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lblTotTax.Size = new System.Drawing.Size(126, 20);
            this.lblTotTax.TabIndex = 153;
            //
            // chkCashRcvd
            //
            this.chkCashRcvd.AutoFoucsToNextControl = true;
            this.chkCashRcvd.AutoSize = true;
            this.chkCashRcvd.ControlCode = null;
            this.chkCashRcvd.ControlValue = null;
            this.chkCashRcvd.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672064362), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCashRcvd.IsValueChanged = false;
            this.chkCashRcvd.Location = new System.Drawing.Point(528, 8);
            this.chkCashRcvd.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39726741);
            this.chkCashRcvd.Size = new System.Drawing.Size(95, 21);
            this.chkCashRcvd.TabIndex = 149;
            this.chkCashRcvd.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 576517722);
            this.chkCashRcvd.UseVisualStyleBackColor = true;
            this.chkCashRcvd.CheckedChanged += new System.EventHandler(this.ChkCashRcvd_CheckedChanged_1);
            //
            // txtCashRcvd
            //
            this.txtCashRcvd.AllowEmptyString = true;
            this.txtCashRcvd.AutoFocusToPreviousControl = true;
            this.txtCashRcvd.AutoFoucsToNextControl = true;
            this.txtCashRcvd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCashRcvd.ControlCode = null;
            this.txtCashRcvd.ControlValue = null;
            this.txtCashRcvd.EnableSpecialChar = true;
            this.txtCashRcvd.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954600165), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashRcvd.HideSelection = false;
            this.txtCashRcvd.IsValueChanged = false;
            this.txtCashRcvd.Location = new System.Drawing.Point(633, 8);
            this.txtCashRcvd.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692065582);
            this.txtCashRcvd.Size = new System.Drawing.Size(124, 21);
            this.txtCashRcvd.TabIndex = 148;
            this.txtCashRcvd.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800433631);
            this.txtCashRcvd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // cbCostCentre
            //
            this.cbCostCentre.AllowDrop = true;
            this.cbCostCentre.AllowEmptyString = true;
            this.cbCostCentre.AllowNonListItem = false;
            this.cbCostCentre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCostCentre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCostCentre.AutoFocusToPreviousControl = true;
            this.cbCostCentre.AutoFoucsToNextControl = true;
            this.cbCostCentre.ControlCode = null;
            this.cbCostCentre.ControlValue = null;
            this.cbCostCentre.FormattingEnabled = true;
            this.cbCostCentre.HasControlKeyPressed = false;
            this.cbCostCentre.IsValueChanged = false;
            this.cbCostCentre.Location = new System.Drawing.Point(95, 77);
        }
    }
}
