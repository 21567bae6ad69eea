namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeliveryChallanGlobal));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            //
            //txtPCardMobileNo
            //
            this.txtPCardMobileNo.TabIndex = 8;
            //
            //label38
            //
            this.label38.AutoSize = true;
            this.label38.ControlCode = null;
            this.label38.Location = new System.Drawing.Point(30, 98);
            this.label38.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348812524);
            this.label38.Size = new System.Drawing.Size(55, 13);
            this.label38.TabIndex = 7;
            this.label38.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91472418);
            //
            //txtPCardAddress
            //
            this.txtPCardAddress.AllowEmptyString = true;
            this.txtPCardAddress.AutoFocusToPreviousControl = true;
            this.txtPCardAddress.AutoFoucsToNextControl = true;
            this.txtPCardAddress.ControlCode = null;
            this.txtPCardAddress.ControlValue = null;
            this.txtPCardAddress.EnableSpecialChar = true;
            this.txtPCardAddress.HideSelection = false;
            this.txtPCardAddress.IsValueChanged = false;
            this.txtPCardAddress.Location = new System.Drawing.Point(87, 71);
            this.txtPCardAddress.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397843690);
            this.txtPCardAddress.Size = new System.Drawing.Size(187, 20);
            this.txtPCardAddress.TabIndex = 6;
            //
            //label28
            //
            this.label28.AutoSize = true;
            this.label28.ControlCode = null;
            this.label28.Location = new System.Drawing.Point(37, 73);
            this.label28.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918525644);
            this.label28.Size = new System.Drawing.Size(48, 13);
            this.label28.TabIndex = 5;
            this.label28.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242246519);
            //
            //txtPCardCustomer
            //
            this.txtPCardCustomer.AllowEmptyString = true;
            this.txtPCardCustomer.AutoFocusToPreviousControl = true;
            this.txtPCardCustomer.AutoFoucsToNextControl = true;
            this.txtPCardCustomer.ControlCode = null;
            this.txtPCardCustomer.ControlValue = null;
            this.txtPCardCustomer.EnableSpecialChar = true;
            this.txtPCardCustomer.HideSelection = false;
            this.txtPCardCustomer.IsValueChanged = false;
            this.txtPCardCustomer.Location = new System.Drawing.Point(87, 48);
            this.txtPCardCustomer.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802062994);
            this.txtPCardCustomer.Size = new System.Drawing.Size(187, 20);
            this.txtPCardCustomer.TabIndex = 4;
            //
            //label11
            //
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(3, 50);
            this.label11.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910399939);
            this.label11.Size = new System.Drawing.Size(82, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833186053);
            //
            //txtCardNo
            //
            this.txtCardNo.AllowEmptyString = true;
            this.txtCardNo.AutoFocusToPreviousControl = true;
            this.txtCardNo.AutoFoucsToNextControl = true;
            this.txtCardNo.ControlCode = null;
            this.txtCardNo.ControlValue = null;
            this.txtCardNo.EnableSpecialChar = true;
            this.txtCardNo.HideSelection = false;
            this.txtCardNo.IsValueChanged = false;
            this.txtCardNo.Location = new System.Drawing.Point(87, 24);
            this.txtCardNo.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672042932);
            this.txtCardNo.Size = new System.Drawing.Size(187, 20);
            this.txtCardNo.TabIndex = 2;
            this.txtCardNo.TextChanged += new System.EventHandler(this.txtCardNo_TextChanged);
            this.txtCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardNo_KeyDown);
            //
            //lbl
            //
            this.lbl.AutoSize = true;
            this.lbl.ControlCode = null;
            this.lbl.Location = new System.Drawing.Point(39, 26);
            this.lbl.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286316482);
            this.lbl.Size = new System.Drawing.Size(46, 13);
            this.lbl.TabIndex = 1;
            this.lbl.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202589229);
            //
            //label9
            //
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609997132)) ^ -1609992808), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(174, 4);
            this.label9.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1508901561);
            this.label9.Size = new System.Drawing.Size(119, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808860509);
            //
            //pnlBatchUnitDetails
            //
            this.pnlBatchUnitDetails.ControlCode = null;
            this.pnlBatchUnitDetails.Controls.Add(this.dgvProductUnitDetails);
            this.pnlBatchUnitDetails.Location = new System.Drawing.Point(174, 457);
            this.pnlBatchUnitDetails.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87946951);
            this.pnlBatchUnitDetails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlBatchUnitDetails.Size = new System.Drawing.Size(46, 56);
            this.pnlBatchUnitDetails.TabIndex = 152;
            this.pnlBatchUnitDetails.Visible = false;
            //
            //dgvProductUnitDetails
            //
            this.dgvProductUnitDetails.AllowUserToAddRows = false;
            this.dgvProductUnitDetails.AllowUserToDeleteRows = false;
            this.dgvProductUnitDetails.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvProductUnitDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProductUnitDetails.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvProductUnitDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductUnitDetails.ControlCode = null;
            this.dgvProductUnitDetails.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911654125), 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1515181640))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductUnitDetails.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProductUnitDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductUnitDetails.GridViewCode = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708267512);
            this.dgvProductUnitDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductUnitDetails.Location = new System.Drawing.Point(3, 3);
            this.dgvProductUnitDetails.MoveToNextOnEnterKey = true;
            this.dgvProductUnitDetails.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -102957093);
            this.dgvProductUnitDetails.RequiredColumnIndex = 0;
            this.dgvProductUnitDetails.ShowAutoSummary = false;
            this.dgvProductUnitDetails.ShowInserRowButton = false;
            this.dgvProductUnitDetails.ShowSummaryRow = false;
            this.dgvProductUnitDetails.Size = new System.Drawing.Size(27, 97);
            this.dgvProductUnitDetails.TabIndex = 0;
            this.dgvProductUnitDetails.UserNavigation = false;
            //
            //pnlCashCredit
            //
            this.pnlCashCredit.BackColor = System.Drawing.SystemColors.Control;
            this.pnlCashCredit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCashCredit.ControlCode = null;
            this.pnlCashCredit.Controls.Add(this.btnCredit);
            this.pnlCashCredit.Controls.Add(this.btnCash);
            this.pnlCashCredit.Location = new System.Drawing.Point(420, 201);
            this.pnlCashCredit.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672399206);
            this.pnlCashCredit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlCashCredit.Size = new System.Drawing.Size(151, 89);
            this.pnlCashCredit.TabIndex = 159;
            this.pnlCashCredit.Visible = false;
            //
            //btnCredit
            //
            this.btnCredit.BackColor = System.Drawing.Color.Red;
            this.btnCredit.ButtonValue = null;
            this.btnCredit.ControlCode = null;
            this.btnCredit.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 99923845), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCredit.ForeColor = System.Drawing.SystemColors.Control;
            this.btnCredit.Location = new System.Drawing.Point(20, 47);
            this.btnCredit.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672399228);
            this.btnCredit.Size = new System.Drawing.Size(111, 32);
            this.btnCredit.TabIndex = 0;
            this.btnCredit.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558571140);
            this.btnCredit.UseVisualStyleBackColor = false;
            this.btnCredit.Click += new System.EventHandler(this.btnCredit_Click);
            //
            //btnCash
            //
            this.btnCash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnCash.ButtonValue = null;
            this.btnCash.ControlCode = null;
            this.btnCash.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378708067), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCash.ForeColor = System.Drawing.SystemColors.Control;
            this.btnCash.Location = new System.Drawing.Point(20, 8);
            this.btnCash.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552675837);
            this.btnCash.Size = new System.Drawing.Size(111, 32);
            this.btnCash.TabIndex = 0;
            this.btnCash.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1254837672);
            this.btnCash.UseVisualStyleBackColor = false;
            this.btnCash.Click += new System.EventHandler(this.btnCash_Click);
            //
            //chkVouhcerPrefixNo
            //
            this.chkVouhcerPrefixNo.AutoFoucsToNextControl = true;
            this.chkVouhcerPrefixNo.AutoSize = true;
            this.chkVouhcerPrefixNo.BackColor = System.Drawing.Color.Transparent;
            this.chkVouhcerPrefixNo.ControlCode = null;
            this.chkVouhcerPrefixNo.ControlValue = null;
            this.chkVouhcerPrefixNo.IsValueChanged = false;
            this.chkVouhcerPrefixNo.Location = new System.Drawing.Point(13, 47);
            this.chkVouhcerPrefixNo.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22370861);
            this.chkVouhcerPrefixNo.Size = new System.Drawing.Size(104, 17);
            this.chkVouhcerPrefixNo.TabIndex = 157;
            this.chkVouhcerPrefixNo.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -782900802);
            this.chkVouhcerPrefixNo.UseVisualStyleBackColor = false;
            this.chkVouhcerPrefixNo.CheckedChanged += new System.EventHandler(this.chkVouhcerPrefixNo_CheckedChanged);
            //
            //pnlSearch
            //
            this.pnlSearch.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSearch.ControlCode = null;
            this.pnlSearch.Controls.Add(this.txtFindBarcode);
            this.pnlSearch.Controls.Add(this.lblFindBarcode);
            this.pnlSearch.Location = new System.Drawing.Point(221, 51);
            this.pnlSearch.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116302662);
            this.pnlSearch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSearch.Size = new System.Drawing.Size(209, 40);
            this.pnlSearch.TabIndex = 125;
            this.pnlSearch.Visible = false;
            //
            //txtFindBarcode
            //
            this.txtFindBarcode.AllowEmptyString = true;
            this.txtFindBarcode.AutoFocusToPreviousControl = false;
            this.txtFindBarcode.AutoFoucsToNextControl = false;
            this.txtFindBarcode.ControlCode = null;
            this.txtFindBarcode.ControlValue = null;
            this.txtFindBarcode.EnableSpecialChar = true;
            this.txtFindBarcode.HideSelection = false;
            this.txtFindBarcode.IsValueChanged = false;
            this.txtFindBarcode.Location = new System.Drawing.Point(66, 9);
            this.txtFindBarcode.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442373394);
            this.txtFindBarcode.Size = new System.Drawing.Size(130, 20);
            this.txtFindBarcode.TabIndex = 1182;
            this.txtFindBarcode.TextChanged += new System.EventHandler(this.txtFindBarcode_TextChanged);
            this.txtFindBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFindBarcode_KeyDown);
            //
            //lblFindBarcode
            //
            this.lblFindBarcode.AutoSize = true;
            this.lblFindBarcode.ControlCode = null;
            this.lblFindBarcode.Location = new System.Drawing.Point(3, 12);
            this.lblFindBarcode.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278457310);
            this.lblFindBarcode.Size = new System.Drawing.Size(50, 13);
            this.lblFindBarcode.TabIndex = 1181;
            this.lblFindBarcode.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894724404);
            //
            //pnlProductInfo
            //
            this.pnlProductInfo.ControlCode = null;
            this.pnlProductInfo.Controls.Add(this.chkShowSelectedPartyDetailsOnly);
            this.pnlProductInfo.Controls.Add(this.btnCLosePnlProductInfo);
            this.pnlProductInfo.Controls.Add(this.label48);
            this.pnlProductInfo.Controls.Add(this.label49);
            this.pnlProductInfo.Controls.Add(this.dgvSalesDetails);
            this.pnlProductInfo.Controls.Add(this.dgvPurchaseDetails);
            this.pnlProductInfo.Location = new System.Drawing.Point(4, 362);
            this.pnlProductInfo.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650961443);
            this.pnlProductInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProductInfo.Size = new System.Drawing.Size(208, 57);
            this.pnlProductInfo.TabIndex = 145;
            this.pnlProductInfo.Visible = false;
            //
            //chkShowSelectedPartyDetailsOnly
            //
            this.chkShowSelectedPartyDetailsOnly.AutoFoucsToNextControl = true;
            this.chkShowSelectedPartyDetailsOnly.AutoSize = true;
            this.chkShowSelectedPartyDetailsOnly.ControlCode = null;
            this.chkShowSelectedPartyDetailsOnly.ControlValue = null;
            this.chkShowSelectedPartyDetailsOnly.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799 ^ -723279904 ^ -1193980085), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowSelectedPartyDetailsOnly.IsValueChanged = false;
            this.chkShowSelectedPartyDetailsOnly.Location = new System.Drawing.Point(615, 2);
            this.chkShowSelectedPartyDetailsOnly.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616197018);
            this.chkShowSelectedPartyDetailsOnly.Size = new System.Drawing.Size(205, 19);
            this.chkShowSelectedPartyDetailsOnly.TabIndex = 11;
            this.chkShowSelectedPartyDetailsOnly.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278456400);
            this.chkShowSelectedPartyDetailsOnly.UseVisualStyleBackColor = true;
            this.chkShowSelectedPartyDetailsOnly.CheckedChanged += new System.EventHandler(this.chkShowSelectedPartyDetailsOnly_CheckedChanged);
            //
            //btnCLosePnlProductInfo
            //
            this.btnCLosePnlProductInfo.ButtonValue = null;
            this.btnCLosePnlProductInfo.ControlCode = null;
            this.btnCLosePnlProductInfo.Location = new System.Drawing.Point(897, 3);
            this.btnCLosePnlProductInfo.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814892469);
            this.btnCLosePnlProductInfo.Size = new System.Drawing.Size(70, 20);
            this.btnCLosePnlProductInfo.TabIndex = 10;
            this.btnCLosePnlProductInfo.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586060713);
            this.btnCLosePnlProductInfo.UseVisualStyleBackColor = true;
            this.btnCLosePnlProductInfo.Click += new System.EventHandler(this.btnCLosePnlProductInfo_Click);
            //
            //label48
            //
            this.label48.AutoSize = true;
            this.label48.ControlCode = null;
            this.label48.Location = new System.Drawing.Point(506, 4);
            this.label48.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844530694);
            this.label48.Size = new System.Drawing.Size(68, 13);
            this.label48.TabIndex = 9;
            this.label48.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116838599);
            //
            //label49
            //
            this.label49.AutoSize = true;
            this.label49.ControlCode = null;
            this.label49.Location = new System.Drawing.Point(13, 4);
            this.label49.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126475882);
            this.label49.Size = new System.Drawing.Size(85, 13);
            this.label49.TabIndex = 8;
            this.label49.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7541392);
            //
            //dgvSalesDetails
            //
            this.dgvSalesDetails.AllowUserToAddRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.dgvSalesDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSalesDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvSalesDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSalesDetails.ControlCode = null;
            this.dgvSalesDetails.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869292146), 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSalesDetails.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSalesDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvSalesDetails.GridViewCode = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708266534);
            this.dgvSalesDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSalesDetails.Location = new System.Drawing.Point(480, 23);
            this.dgvSalesDetails.MoveToNextOnEnterKey = true;
            this.dgvSalesDetails.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116302274);
            this.dgvSalesDetails.ReadOnly = true;
            this.dgvSalesDetails.RequiredColumnIndex = 0;
            this.dgvSalesDetails.ShowAutoSummary = false;
            this.dgvSalesDetails.ShowInserRowButton = false;
            this.dgvSalesDetails.ShowSummaryRow = false;
            this.dgvSalesDetails.Size = new System.Drawing.Size(488, 179);
            this.dgvSalesDetails.TabIndex = 7;
            this.dgvSalesDetails.UserNavigation = false;
            //
            //dgvPurchaseDetails
            //
            this.dgvPurchaseDetails.AllowUserToAddRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.dgvPurchaseDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvPurchaseDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvPurchaseDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPurchaseDetails.ControlCode = null;
            this.dgvPurchaseDetails.CustomeErrorText = "";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048388062), 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPurchaseDetails.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvPurchaseDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvPurchaseDetails.GridViewCode = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -782900348);
            this.dgvPurchaseDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPurchaseDetails.Location = new System.Drawing.Point(3, 24);
            this.dgvPurchaseDetails.MoveToNextOnEnterKey = true;
            this.dgvPurchaseDetails.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799 ^ -723279904 ^ -1194187373);
            this.dgvPurchaseDetails.ReadOnly = true;
            this.dgvPurchaseDetails.RequiredColumnIndex = 0;
            this.dgvPurchaseDetails.ShowAutoSummary = false;
            this.dgvPurchaseDetails.ShowInserRowButton = false;
            this.dgvPurchaseDetails.ShowSummaryRow = false;
            this.dgvPurchaseDetails.Size = new System.Drawing.Size(471, 179);
            this.dgvPurchaseDetails.TabIndex = 6;
            this.dgvPurchaseDetails.UserNavigation = false;
            //
            //button1
            //
            this.button1.Location = new System.Drawing.Point(939, 26);
            this.button1.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417507178);
            this.button1.Size = new System.Drawing.Size(66, 16);
            this.button1.TabIndex = 134;
            this.button1.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1689003858);
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            //
            //updnGridScroll
            //
            this.updnGridScroll.Location = new System.Drawing.Point(1018, 120);
            this.updnGridScroll.Maximum = 999999999;
            this.updnGridScroll.Minimum = -999999999;
            this.updnGridScroll.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378505353);
            this.updnGridScroll.Size = new System.Drawing.Size(28, 50);
            this.updnGridScroll.TabIndex = 133;
            this.updnGridScroll.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_UpClick);
            this.updnGridScroll.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_DownClick);
            //
            //lblPosted
            //
            this.lblPosted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPosted.AutoSize = true;
            this.lblPosted.BackColor = System.Drawing.Color.Transparent;
            this.lblPosted.ControlCode = null;
            this.lblPosted.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563144197), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosted.ForeColor = System.Drawing.Color.Red;
            this.lblPosted.Location = new System.Drawing.Point(9, 456);
            this.lblPosted.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1912008243);
            this.lblPosted.Size = new System.Drawing.Size(117, 15);
            this.lblPosted.TabIndex = 127;
            this.lblPosted.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563590311);
            this.lblPosted.Visible = false;
            //
            //txtData
            //
            this.txtData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtData.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747227591), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtData.HideSelection = false;
            this.txtData.Location = new System.Drawing.Point(51, 205);
            this.txtData.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 576465212);
            this.txtData.Size = new System.Drawing.Size(100, 19);
            this.txtData.TabIndex = 7;
            this.txtData.Visible = false;
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            this.txtData.Enter += new System.EventHandler(this.txtData_Enter);
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            this.txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);
            this.txtData.Leave += new System.EventHandler(this.txtData_Leave);
            //
            //tsButtons
            //
            this.tsButtons.AutoSize = false;
            this.tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tsButtons.ControlCode = null;
            this.tsButtons.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213154144), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnConvertToInvoice,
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
            this.btnSpeedTest,
            this.tsbProductSummary,
            this.tsbPartySummary,
            this.tsbSearch});
            this.tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
            this.tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
            this.tsButtons.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347486807);
            this.tsButtons.Padding = new System.Windows.Forms.Padding(0, 10, 1, 0);
            this.tsButtons.Size = new System.Drawing.Size(1093, 43);
            this.tsButtons.TabIndex = 113;
            this.tsButtons.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000642888);
            //
            //btnSave
            //
            this.btnSave.AutoSize = false;
            this.btnSave.Enabled = false;
            this.btnSave.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242317625), 9.5F);
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808924105))));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838250841);
            this.btnSave.Size = new System.Drawing.Size(53, 20);
            this.btnSave.Tag = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814627457);
            this.btnSave.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -28310928);
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            //btnConvertToInvoice
            //
            this.btnConvertToInvoice.Enabled = false;
            this.btnConvertToInvoice.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479036520), 9.5F);
            this.btnConvertToInvoice.Image = global::JalroNia.Properties.Resources.exporttotext;
            this.btnConvertToInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConvertToInvoice.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118320265);
            this.btnConvertToInvoice.Size = new System.Drawing.Size(66, 20);
            this.btnConvertToInvoice.Tag = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783161086);
            this.btnConvertToInvoice.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956300036);
            this.btnConvertToInvoice.Visible = false;
            this.btnConvertToInvoice.Click += new System.EventHandler(this.btnConvertToInvoice_Click);
            //
            //btnEdit
            //
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058070725), 9.5F);
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1624805410))));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918620656);
            this.btnEdit.Size = new System.Drawing.Size(50, 20);
            this.btnEdit.Tag = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308376719);
            this.btnEdit.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146395398);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            //
            //btnDelete
            //
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007454171), 9.5F);
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191702364))));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1812836950 ^ -1268641849 ^ 663831975);
            this.btnDelete.Size = new System.Drawing.Size(64, 20);
            this.btnDelete.Tag = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708494516);
            this.btnDelete.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561765886);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            //
            //btnClear
            //
            this.btnClear.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869292720), 9.5F);
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516387460))));
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91429792);
            this.btnClear.Size = new System.Drawing.Size(57, 20);
            this.btnClear.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552490663);
            this.btnClear.Click += new System.EventHandler(this.btnNew_Click);
            //
            //btnPrint
            //
            this.btnPrint.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710750123), 9.5F);
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279474315))));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052094015);
            this.btnPrint.Size = new System.Drawing.Size(54, 20);
            this.btnPrint.Tag = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213326082);
            this.btnPrint.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650697247);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            //
            //btnRefresh
            //
            this.btnRefresh.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -28250408), 9.5F);
            this.btnRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442802686);
            this.btnRefresh.Size = new System.Drawing.Size(71, 20);
            this.btnRefresh.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -706966028);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            //
            //btnLoad
            //
            this.btnLoad.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadToolStripMenuItem,
            this.createInvoiceFromOtherVoucherToolStripMenuItem,
            this.pendingOrderListToolStripMenuItem,
            this.pendingGoodsDeliveryListToolStripMenuItem,
            this.mnuPrintInvoice2,
            this.mnuPrintInvoice3,
            this.printAddressLabelToolStripMenuItem,
            this.mnuGiftCoupons,
            this.printStdToolStripMenuItem,
            this.mnuLoadCustomerDetails,
            this.mnuPrintPackingSlips,
            this.mnuCloneVoucher,
            this.btnShowEInvoice,
            this.mnuSaveTemporary,
            this.voucherPrefixToolStripMenuItem});
            this.btnLoad.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672061378), 9.5F);
            this.btnLoad.Image = ((System.Drawing.Image)(resources.GetObject(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360256987))));
            this.btnLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLoad.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-358080708 ^ -358031424);
            this.btnLoad.Size = new System.Drawing.Size(106, 20);
            this.btnLoad.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052477543);
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            //
            //loadToolStripMenuItem
            //
            this.loadToolStripMenuItem.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118320353);
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.loadToolStripMenuItem.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956475854);
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            //
            //createInvoiceFromOtherVoucherToolStripMenuItem
            //
            this.createInvoiceFromOtherVoucherToolStripMenuItem.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424232427);
            this.createInvoiceFromOtherVoucherToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.createInvoiceFromOtherVoucherToolStripMenuItem.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383515214);
            this.createInvoiceFromOtherVoucherToolStripMenuItem.Click += new System.EventHandler(this.createInvoiceFromOtherVoucherToolStripMenuItem_Click);
            //
            //pendingOrderListToolStripMenuItem
            //
            this.pendingOrderListToolStripMenuItem.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279457795);
            this.pendingOrderListToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.pendingOrderListToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.pendingOrderListToolStripMenuItem.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814888485);
            this.pendingOrderListToolStripMenuItem.Click += new System.EventHandler(this.pendingOrderListToolStripMenuItem_Click);
            //
            //pendingGoodsDeliveryListToolStripMenuItem
            //
            this.pendingGoodsDeliveryListToolStripMenuItem.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 80190831);
            this.pendingGoodsDeliveryListToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.pendingGoodsDeliveryListToolStripMenuItem.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609997132)) ^ -1609687746);
            this.pendingGoodsDeliveryListToolStripMenuItem.Click += new System.EventHandler(this.pendingGoodsDeliveryListToolStripMenuItem_Click);
            //
            //mnuPrintInvoice2
            //
            this.mnuPrintInvoice2.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63805464);
            this.mnuPrintInvoice2.Size = new System.Drawing.Size(276, 22);
            this.mnuPrintInvoice2.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869744324);
            this.mnuPrintInvoice2.Click += new System.EventHandler(this.mnuPrintInvoice2_Click);
            //
            //mnuPrintInvoice3
            //
            this.mnuPrintInvoice3.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 263146227);
            this.mnuPrintInvoice3.Size = new System.Drawing.Size(276, 22);
            this.mnuPrintInvoice3.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(952653700)) ^ -953101742);
            this.mnuPrintInvoice3.Click += new System.EventHandler(this.mnuPrintInvoice3_Click);
            //
            //printAddressLabelToolStripMenuItem
            //
            this.printAddressLabelToolStripMenuItem.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -513950226);
            this.printAddressLabelToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.printAddressLabelToolStripMenuItem.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -832604057);
            this.printAddressLabelToolStripMenuItem.Click += new System.EventHandler(this.printAddressLabelToolStripMenuItem_Click);
            //
            //mnuGiftCoupons
            //
            this.mnuGiftCoupons.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479485742);
            this.mnuGiftCoupons.Size = new System.Drawing.Size(276, 22);
            this.mnuGiftCoupons.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510006468);
            this.mnuGiftCoupons.Click += new System.EventHandler(this.mnuGiftCoupons_Click);
            //
            //printStdToolStripMenuItem
            //
            this.printStdToolStripMenuItem.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -27817900);
            this.printStdToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.printStdToolStripMenuItem.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258664676);
            this.printStdToolStripMenuItem.Click += new System.EventHandler(this.PrintStdToolStripMenuItem_Click);
            //
            //mnuLoadCustomerDetails
            //
            this.mnuLoadCustomerDetails.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 60273500);
            this.mnuLoadCustomerDetails.Size = new System.Drawing.Size(276, 22);
            this.mnuLoadCustomerDetails.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202674165);
            this.mnuLoadCustomerDetails.Visible = false;
            this.mnuLoadCustomerDetails.Click += new System.EventHandler(this.mnuLoadCustomerDetails_Click);
            //
            //mnuPrintPackingSlips
            //
            this.mnuPrintPackingSlips.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814889115);
            this.mnuPrintPackingSlips.Size = new System.Drawing.Size(276, 22);
            this.mnuPrintPackingSlips.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005247809);
            this.mnuPrintPackingSlips.Visible = false;
            this.mnuPrintPackingSlips.Click += new System.EventHandler(this.mnuPrintPackingSlips_Click);
            //
            //mnuCloneVoucher
            //
            this.mnuCloneVoucher.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87948953);
            this.mnuCloneVoucher.Size = new System.Drawing.Size(276, 22);
            this.mnuCloneVoucher.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706573613);
            this.mnuCloneVoucher.Click += new System.EventHandler(this.mnuCloneVoucher_Click);
            //
            //btnShowEInvoice
            //
            this.btnShowEInvoice.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1688947066);
            this.btnShowEInvoice.Size = new System.Drawing.Size(276, 22);
            this.btnShowEInvoice.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -517412374);
            this.btnShowEInvoice.Click += new System.EventHandler(this.btnShowEInvoice_Click);
            //
            //mnuSaveTemporary
            //
            this.mnuSaveTemporary.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278454914);
            this.mnuSaveTemporary.Size = new System.Drawing.Size(276, 22);
            this.mnuSaveTemporary.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258666356);
            this.mnuSaveTemporary.Click += new System.EventHandler(this.mnuSaveTemporary_Click);
            //
            //voucherPrefixToolStripMenuItem
            //
            this.voucherPrefixToolStripMenuItem.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424231173);
            this.voucherPrefixToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.voucherPrefixToolStripMenuItem.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516453140);
            this.voucherPrefixToolStripMenuItem.Click += new System.EventHandler(this.voucherPrefixToolStripMenuItem_Click);
            //
            //btnBarcode
            //
            this.btnBarcode.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600358876), 9.5F);
            this.btnBarcode.Image = global::JalroNia.Properties.Resources.StockAdjuster;
            this.btnBarcode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBarcode.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672417026);
            this.btnBarcode.Size = new System.Drawing.Size(75, 20);
            this.btnBarcode.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271725621);
            this.btnBarcode.Visible = false;
            this.btnBarcode.Click += new System.EventHandler(this.btnBarcode_Click);
            //
            //btnSettings
            //
            this.btnSettings.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -706981630), 9.5F);
            this.btnSettings.Image = global::JalroNia.Properties.Resources.settings;
            this.btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSettings.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7686242);
            this.btnSettings.Size = new System.Drawing.Size(75, 20);
            this.btnSettings.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 79700901);
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            //
            //btnRemoveLine
            //
            this.btnRemoveLine.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63634520), 9.5F);
            this.btnRemoveLine.Image = global::JalroNia.Properties.Resources.Leave;
            this.btnRemoveLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoveLine.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286296214);
            this.btnRemoveLine.Size = new System.Drawing.Size(101, 20);
            this.btnRemoveLine.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894729406);
            this.btnRemoveLine.Click += new System.EventHandler(this.btnRemoveLine_Click);
            //
            //btnClose
            //
            this.btnClose.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347622761), 9.5F);
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692215838))));
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424175353);
            this.btnClose.Size = new System.Drawing.Size(60, 20);
            this.btnClose.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552640297);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            //btnSpeedTest
            //
            this.btnSpeedTest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSpeedTest.Image = ((System.Drawing.Image)(resources.GetObject(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918740118))));
            this.btnSpeedTest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSpeedTest.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2108609659 >> 1 ^ 1053824869);
            this.btnSpeedTest.Size = new System.Drawing.Size(23, 20);
            this.btnSpeedTest.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510005074);
            this.btnSpeedTest.Visible = false;
            this.btnSpeedTest.Click += new System.EventHandler(this.btnSpeedTest_Click);
            //
            //tsbProductSummary
            //
            this.tsbProductSummary.Image = global::JalroNia.Properties.Resources.Products;
            this.tsbProductSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbProductSummary.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580549955);
            this.tsbProductSummary.Size = new System.Drawing.Size(114, 20);
            this.tsbProductSummary.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-96740235 + 902581806) ^ 806291001);
            this.tsbProductSummary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbProductSummary.Click += new System.EventHandler(this.tsbProductSummary_Click);
            //
            //tsbPartySummary
            //
            this.tsbPartySummary.Image = global::JalroNia.Properties.Resources.party;
            this.tsbPartySummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPartySummary.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -387102320);
            this.tsbPartySummary.Size = new System.Drawing.Size(118, 20);
            this.tsbPartySummary.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949621276);
            this.tsbPartySummary.Click += new System.EventHandler(this.tsbPartySummary_Click);
            //
            //tsbSearch
            //
            this.tsbSearch.Image = global::JalroNia.Properties.Resources.Preview;
            this.tsbSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSearch.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8773109);
            this.tsbSearch.Size = new System.Drawing.Size(68, 20);
            this.tsbSearch.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -833030161);
            this.tsbSearch.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.tsbSearch.Click += new System.EventHandler(this.tsbSearch_Click);
            //
            //upDownButton1
            //
            this.upDownButton1.Location = new System.Drawing.Point(138, 68);
            this.upDownButton1.Maximum = 999999999;
            this.upDownButton1.Minimum = -999999999;
            this.upDownButton1.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949601038);
            this.upDownButton1.Size = new System.Drawing.Size(16, 26);
            this.upDownButton1.TabIndex = 109;
            this.upDownButton1.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_UpClick);
            this.upDownButton1.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_DownClick);
            this.upDownButton1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.upDownButton1_Scroll);
            //
            //txtVrPrefix
            //
            this.txtVrPrefix.AllowEmptyString = true;
            this.txtVrPrefix.AutoFocusToPreviousControl = true;
            this.txtVrPrefix.AutoFoucsToNextControl = true;
            this.txtVrPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVrPrefix.ControlCode = null;
            this.txtVrPrefix.ControlValue = null;
            this.txtVrPrefix.Enabled = false;
            this.txtVrPrefix.EnableSpecialChar = true;
            this.txtVrPrefix.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489807722), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrPrefix.HideSelection = false;
            this.txtVrPrefix.IsValueChanged = false;
            this.txtVrPrefix.Location = new System.Drawing.Point(8, 67);
            this.txtVrPrefix.MaxLength = 4;
            this.txtVrPrefix.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769105649);
            this.txtVrPrefix.Size = new System.Drawing.Size(39, 26);
            this.txtVrPrefix.TabIndex = 107;
            //
            //txtVrNumber
            //
            this.txtVrNumber.AllowEmptyString = true;
            this.txtVrNumber.AutoFocusToPreviousControl = true;
            this.txtVrNumber.AutoFoucsToNextControl = false;
            this.txtVrNumber.ControlCode = null;
            this.txtVrNumber.ControlValue = null;
            this.txtVrNumber.Enabled = false;
            this.txtVrNumber.EnableSpecialChar = true;
            this.txtVrNumber.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261696736), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrNumber.HideSelection = false;
            this.txtVrNumber.IsValueChanged = false;
            this.txtVrNumber.Location = new System.Drawing.Point(51, 67);
            this.txtVrNumber.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1925792862);
            this.txtVrNumber.Size = new System.Drawing.Size(81, 26);
            this.txtVrNumber.TabIndex = 108;
            this.txtVrNumber.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 576492582);
            this.txtVrNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVrNumber.TextChanged += new System.EventHandler(this.txtVrNumber_TextChanged);
            this.txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVrNumber_KeyUp);
            //
            //pnlMasters
            //
            this.pnlMasters.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMasters.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMasters.ControlCode = null;
            this.pnlMasters.Controls.Add(this.lbleinvoice);
            this.pnlMasters.Controls.Add(this.chkDraftMode);
            this.pnlMasters.Controls.Add(this.chkSelectCreditAccount);
            this.pnlMasters.Controls.Add(this.lblCustomerType);
            this.pnlMasters.Controls.Add(this.cbProject);
            this.pnlMasters.Controls.Add(this.btnDraftList);
            this.pnlMasters.Controls.Add(this.lblProject);
            this.pnlMasters.Controls.Add(this.lblChecking);
            this.pnlMasters.Controls.Add(this.btnBranchStock);
            this.pnlMasters.Controls.Add(this.btnStockList);
            this.pnlMasters.Controls.Add(this.rbCredit);
            this.pnlMasters.Controls.Add(this.rbCash);
            this.pnlMasters.Controls.Add(this.btnLastRow);
            this.pnlMasters.Controls.Add(this.txtRefNumber);
            this.pnlMasters.Controls.Add(this.cbBankAccount);
            this.pnlMasters.Controls.Add(this.btnMannaulInvNumber);
            this.pnlMasters.Controls.Add(this.chkInSearch);
            this.pnlMasters.Controls.Add(this.lblLedgerBal);
            this.pnlMasters.Controls.Add(this.cbWarehouse);
            this.pnlMasters.Controls.Add(this.lblWarehouse);
            this.pnlMasters.Controls.Add(this.txtOrderCardNo);
            this.pnlMasters.Controls.Add(this.lblOrdCardNo);
            this.pnlMasters.Controls.Add(this.btnMore);
            this.pnlMasters.Controls.Add(this.txtMobileNo);
            this.pnlMasters.Controls.Add(this.lblMobile);
            this.pnlMasters.Controls.Add(this.btnPartySearch);
            this.pnlMasters.Controls.Add(this.txtAddress);
            this.pnlMasters.Controls.Add(this.lblAddress);
            this.pnlMasters.Controls.Add(this.txtPartyName);
            this.pnlMasters.Controls.Add(this.label5);
            this.pnlMasters.Controls.Add(this.dtpRefDate);
            this.pnlMasters.Controls.Add(this.lblRefNo);
            this.pnlMasters.Controls.Add(this.cbCreditAccount);
            this.pnlMasters.Controls.Add(this.cbParty);
            this.pnlMasters.Controls.Add(this.lblParty);
            this.pnlMasters.Controls.Add(this.cbSalesMan);
            this.pnlMasters.Controls.Add(this.txtMannualInvoiceNumber);
            this.pnlMasters.Controls.Add(this.label2);
            this.pnlMasters.Controls.Add(this.lblSalesman);
            this.pnlMasters.Controls.Add(this.lblMInvNumber);
            this.pnlMasters.Controls.Add(this.dtpTransDate);
            this.pnlMasters.Controls.Add(this.label3);
            this.pnlMasters.Location = new System.Drawing.Point(5, 42);
            this.pnlMasters.Name = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918760186);
            this.pnlMasters.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMasters.Size = new System.Drawing.Size(1088, 131);
            this.pnlMasters.TabIndex = 57;
            //
            //lbleinvoice
            //
            this.lbleinvoice.AutoSize = true;
            this.lbleinvoice.BackColor = System.Drawing.Color.White;
            this.lbleinvoice.ControlCode = null;
            this.lbleinvoice.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8568255), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
