namespace JalroNia.Inventory.Transactions
{
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGSTSalesinvoices));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cbCostCentre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCostCentre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCostCentre.AutoFocusToPreviousControl = true;
            this.cbCostCentre.AutoFoucsToNextControl = true;
            this.cbCostCentre.ControlCode = null;
            this.cbCostCentre.ControlValue = null;
            this.cbCostCentre.FormattingEnabled = true;
            this.cbCostCentre.HasControlKeyPressed = false;
            this.cbCostCentre.Location = new System.Drawing.Point(111, 76);
            this.cbCostCentre.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 855064095);
            this.cbCostCentre.RefreshOnFocus = false;
            this.cbCostCentre.Size = new System.Drawing.Size(126, 21);
            this.cbCostCentre.TabIndex = 142;
            this.cbCostCentre.Visible = false;
            // 
            // lblCostCentre
            // 
            this.lblCostCentre.AutoSize = true;
            this.lblCostCentre.ControlCode = null;
            this.lblCostCentre.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854630429), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCostCentre.Location = new System.Drawing.Point(4, 77);
            this.lblCostCentre.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102699547);
            this.lblCostCentre.Size = new System.Drawing.Size(73, 15);
            this.lblCostCentre.TabIndex = 141;
            this.lblCostCentre.Text = "Cost Centre";
            this.lblCostCentre.Visible = false;
            // 
            // lblLastBillAmount
            // 
            this.lblLastBillAmount.AutoSize = true;
            this.lblLastBillAmount.ControlCode = null;
            this.lblLastBillAmount.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667430500), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastBillAmount.ForeColor = System.Drawing.Color.Navy;
            this.lblLastBillAmount.Location = new System.Drawing.Point(4, 4);
            this.lblLastBillAmount.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609196615);
            this.lblLastBillAmount.Size = new System.Drawing.Size(95, 16);
            this.lblLastBillAmount.TabIndex = 140;
            this.lblLastBillAmount.Text = "Balance : 0.00";
            // 
            // txtBillDiscPerc
            // 
            this.txtBillDiscPerc.AllowEmptyString = true;
            this.txtBillDiscPerc.AutoFocusToPreviousControl = true;
            this.txtBillDiscPerc.AutoFoucsToNextControl = false;
            this.txtBillDiscPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillDiscPerc.ControlCode = null;
            this.txtBillDiscPerc.ControlValue = null;
            this.txtBillDiscPerc.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769236039), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillDiscPerc.HideSelection = false;
            this.txtBillDiscPerc.Location = new System.Drawing.Point(969, 28);
            this.txtBillDiscPerc.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558623906);
            this.txtBillDiscPerc.Size = new System.Drawing.Size(56, 21);
            this.txtBillDiscPerc.TabIndex = 139;
            this.txtBillDiscPerc.Text = "0.00";
            this.txtBillDiscPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBillDiscPerc.TextChanged += new System.EventHandler(this.txtBillDiscPerc_TextChanged);
            this.txtBillDiscPerc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBillDiscPerc_KeyUp);
            // 
            // lblBillBalance
            // 
            this.lblBillBalance.AutoSize = true;
            this.lblBillBalance.ControlCode = null;
            this.lblBillBalance.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580734131), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillBalance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblBillBalance.Location = new System.Drawing.Point(793, 5);
            this.lblBillBalance.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558272502);
            this.lblBillBalance.Size = new System.Drawing.Size(56, 15);
            this.lblBillBalance.TabIndex = 138;
            this.lblBillBalance.Text = "0.00";
            this.lblBillBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBillBalance.Visible = false;
            // 
            // chkAutoCalculation
            // 
            this.chkAutoCalculation.AutoFoucsToNextControl = true;
            this.chkAutoCalculation.AutoSize = true;
            this.chkAutoCalculation.Checked = true;
            this.chkAutoCalculation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoCalculation.ControlCode = null;
            this.chkAutoCalculation.ControlValue = null;
            this.chkAutoCalculation.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561638258), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoCalculation.Location = new System.Drawing.Point(855, 93);
            this.chkAutoCalculation.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516538068);
            this.chkAutoCalculation.Size = new System.Drawing.Size(115, 19);
            this.chkAutoCalculation.TabIndex = 137;
            this.chkAutoCalculation.Text = "Auto Calculation";
            this.chkAutoCalculation.UseVisualStyleBackColor = true;
            this.chkAutoCalculation.CheckedChanged += new System.EventHandler(this.chkAutoCalculation_CheckedChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ControlCode = null;
            this.label43.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(952653700)) ^ -952650248), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(241, 6);
            this.label43.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600331914);
            this.label43.Size = new System.Drawing.Size(114, 15);
            this.label43.TabIndex = 136;
            this.label43.Text = "Card Transaction";
            // 
            // txtCardAmt
            // 
            this.txtCardAmt.AllowEmptyString = true;
            this.txtCardAmt.AutoFocusToPreviousControl = true;
            this.txtCardAmt.AutoFoucsToNextControl = true;
            this.txtCardAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCardAmt.ControlCode = null;
            this.txtCardAmt.ControlValue = null;
            this.txtCardAmt.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397499340), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardAmt.HideSelection = false;
            this.txtCardAmt.Location = new System.Drawing.Point(357, 3);
            this.txtCardAmt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005106721);
            this.txtCardAmt.Size = new System.Drawing.Size(68, 21);
            this.txtCardAmt.TabIndex = 135;
            this.txtCardAmt.Text = "0.00";
            this.txtCardAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCardAmt.TextChanged += new System.EventHandler(this.txtCardAmt_TextChanged);
            // 
            // btnTender
            // 
            this.btnTender.ButtonValue = null;
            this.btnTender.ControlCode = null;
            this.btnTender.Location = new System.Drawing.Point(797, 90);
            this.btnTender.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052497675);
            this.btnTender.Size = new System.Drawing.Size(52, 25);
            this.btnTender.TabIndex = 134;
            this.btnTender.Text = "Tender";
            this.btnTender.UseVisualStyleBackColor = true;
            this.btnTender.Click += new System.EventHandler(this.btnTender_Click);
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.BackColor = System.Drawing.SystemColors.Control;
            this.lblGrandTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGrandTotal.ControlCode = null;
            this.lblGrandTotal.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650509455), 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrandTotal.ForeColor = System.Drawing.Color.Teal;
            this.lblGrandTotal.Location = new System.Drawing.Point(969, 52);
            this.lblGrandTotal.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670889764);
            this.lblGrandTotal.Size = new System.Drawing.Size(146, 31);
            this.lblGrandTotal.TabIndex = 92;
            this.lblGrandTotal.Text = "1516.00";
            this.lblGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnPending
            // 
            this.btnPending.ButtonValue = null;
            this.btnPending.ControlCode = null;
            this.btnPending.Location = new System.Drawing.Point(797, 27);
            this.btnPending.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1925741238);
            this.btnPending.Size = new System.Drawing.Size(75, 32);
            this.btnPending.TabIndex = 133;
            this.btnPending.Text = "Pending";
            this.btnPending.UseVisualStyleBackColor = true;
            this.btnPending.Click += new System.EventHandler(this.btnPending_Click);
            // 
            // lnkAddAmont
            // 
            this.lnkAddAmont.AutoSize = true;
            this.lnkAddAmont.ControlCode = null;
            this.lnkAddAmont.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894281388), 9F);
            this.lnkAddAmont.Location = new System.Drawing.Point(437, 27);
            this.lnkAddAmont.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603856702);
            this.lnkAddAmont.Size = new System.Drawing.Size(75, 15);
            this.lnkAddAmont.TabIndex = 132;
            this.lnkAddAmont.TabStop = true;
            this.lnkAddAmont.Text = "Add Amount";
            this.lnkAddAmont.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddAmont_LinkClicked);
            // 
            // btnPrivilageCard
            // 
            this.btnPrivilageCard.ButtonValue = null;
            this.btnPrivilageCard.ControlCode = null;
            this.btnPrivilageCard.Location = new System.Drawing.Point(797, 60);
            this.btnPrivilageCard.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479054216);
            this.btnPrivilageCard.Size = new System.Drawing.Size(27, 23);
            this.btnPrivilageCard.TabIndex = 75;
            this.btnPrivilageCard.Text = "...";
            this.btnPrivilageCard.UseVisualStyleBackColor = true;
            this.btnPrivilageCard.Visible = false;
            this.btnPrivilageCard.Click += new System.EventHandler(this.btnPrivilageCard_Click);
            // 
            // chkCashRcvd
            // 
            this.chkCashRcvd.AutoFoucsToNextControl = true;
            this.chkCashRcvd.AutoSize = true;
            this.chkCashRcvd.ControlCode = null;
            this.chkCashRcvd.ControlValue = null;
            this.chkCashRcvd.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802379976), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCashRcvd.Location = new System.Drawing.Point(437, 5);
            this.chkCashRcvd.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120247198);
            this.chkCashRcvd.Size = new System.Drawing.Size(86, 19);
            this.chkCashRcvd.TabIndex = 129;
            this.chkCashRcvd.Text = "Cash Rcvd";
            this.chkCashRcvd.UseVisualStyleBackColor = true;
            this.chkCashRcvd.CheckedChanged += new System.EventHandler(this.chkCashRcvd_CheckedChanged);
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
            this.cbProductUnits.Location = new System.Drawing.Point(339, 54);
            this.cbProductUnits.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213177620);
            this.cbProductUnits.RefreshOnFocus = false;
            this.cbProductUnits.Size = new System.Drawing.Size(91, 21);
            this.cbProductUnits.TabIndex = 128;
            this.cbProductUnits.UnitID = 0;
            this.cbProductUnits.Visible = false;
            this.cbProductUnits.SelectedIndexChanged += new System.EventHandler(this.cbProductUnits_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Location = new System.Drawing.Point(159, 54);
            this.label10.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-358080708 ^ -358088206);
            this.label10.Size = new System.Drawing.Size(76, 13);
            this.label10.TabIndex = 127;
            this.label10.Text = "Product Units";
            // 
            // cbPriceCategory
            // 
            this.cbPriceCategory.AllowDrop = true;
            this.cbPriceCategory.AllowEmptyString = true;
            this.cbPriceCategory.AllowNonListItem = false;
            this.cbPriceCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPriceCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPriceCategory.AutoFocusToPreviousControl = true;
            this.cbPriceCategory.AutoFoucsToNextControl = true;
            this.cbPriceCategory.ControlCode = null;
            this.cbPriceCategory.ControlValue = null;
            this.cbPriceCategory.FormattingEnabled = true;
            this.cbPriceCategory.HasControlKeyPressed = false;
            this.cbPriceCategory.Location = new System.Drawing.Point(239, 54);
            this.cbPriceCategory.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007442167);
            this.cbPriceCategory.RefreshOnFocus = false;
            this.cbPriceCategory.Size = new System.Drawing.Size(94, 21);
            this.cbPriceCategory.TabIndex = 126;
            this.cbPriceCategory.SelectedIndexChanged += new System.EventHandler(this.cbPriceCategory_SelectedIndexChanged);
            // 
            // txtCashRcvd
            // 
            this.txtCashRcvd.AllowEmptyString = true;
            this.txtCashRcvd.AutoFocusToPreviousControl = true;
            this.txtCashRcvd.AutoFoucsToNextControl = true;
            this.txtCashRcvd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCashRcvd.ControlCode = null;
            this.txtCashRcvd.ControlValue = null;
            this.txtCashRcvd.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347665511), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashRcvd.HideSelection = false;
            this.txtCashRcvd.Location = new System.Drawing.Point(524, 3);
            this.txtCashRcvd.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659052279);
            this.txtCashRcvd.Size = new System.Drawing.Size(84, 21);
            this.txtCashRcvd.TabIndex = 105;
            this.txtCashRcvd.Text = "0.00";
            this.txtCashRcvd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCashRcvd.TextChanged += new System.EventHandler(this.txtCashRcvd_TextChanged);
            // 
            // chkIsLocked
            // 
            this.chkIsLocked.AutoFoucsToNextControl = true;
            this.chkIsLocked.AutoSize = true;
            this.chkIsLocked.ControlCode = null;
            this.chkIsLocked.ControlValue = null;
            this.chkIsLocked.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558261536), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsLocked.Location = new System.Drawing.Point(112, 54);
            this.chkIsLocked.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202693217);
            this.chkIsLocked.Size = new System.Drawing.Size(41, 19);
            this.chkIsLocked.TabIndex = 104;
            this.chkIsLocked.Text = "Void";
            this.chkIsLocked.UseVisualStyleBackColor = true;
            this.chkIsLocked.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563144197), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(286, 33);
            this.label7.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -400805401);
            this.label7.Size = new System.Drawing.Size(68, 15);
            this.label7.TabIndex = 103;
            this.label7.Text = "S.R Amount";
            // 
            // txtSRAmount
            // 
            this.txtSRAmount.AllowEmptyString = true;
            this.txtSRAmount.AutoFocusToPreviousControl = true;
            this.txtSRAmount.AutoFoucsToNextControl = true;
            this.txtSRAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSRAmount.ControlCode = null;
            this.txtSRAmount.ControlValue = null;
            this.txtSRAmount.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1689027000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSRAmount.HideSelection = false;
            this.txtSRAmount.Location = new System.Drawing.Point(360, 30);
            this.txtSRAmount.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 80202259);
            this.txtSRAmount.Size = new System.Drawing.Size(68, 21);
            this.txtSRAmount.TabIndex = 102;
            this.txtSRAmount.Text = "0.00";
            this.txtSRAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSRAmount.TextChanged += new System.EventHandler(this.txtSRAmount_TextChanged);
            // 
            // lblRound
            // 
            this.lblRound.AutoSize = true;
            this.lblRound.ControlCode = null;
            this.lblRound.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600358876), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRound.Location = new System.Drawing.Point(437, 52);
            this.lblRound.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838266019);
            this.lblRound.Size = new System.Drawing.Size(44, 15);
            this.lblRound.TabIndex = 101;
            this.lblRound.Text = "Round";
            // 
            // txtRoundAmt
            // 
            this.txtRoundAmt.AllowEmptyString = true;
            this.txtRoundAmt.AutoFocusToPreviousControl = true;
            this.txtRoundAmt.AutoFoucsToNextControl = true;
            this.txtRoundAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRoundAmt.ControlCode = null;
            this.txtRoundAmt.ControlValue = null;
            this.txtRoundAmt.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780825709), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRoundAmt.HideSelection = false;
            this.txtRoundAmt.Location = new System.Drawing.Point(524, 49);
            this.txtRoundAmt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609222651);
            this.txtRoundAmt.ReadOnly = true;
            this.txtRoundAmt.Size = new System.Drawing.Size(84, 21);
            this.txtRoundAmt.TabIndex = 100;
            this.txtRoundAmt.Text = "0.00";
            this.txtRoundAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAdditionalAmount
            // 
            this.txtAdditionalAmount.AllowEmptyString = true;
            this.txtAdditionalAmount.AutoFocusToPreviousControl = true;
            this.txtAdditionalAmount.AutoFoucsToNextControl = true;
            this.txtAdditionalAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdditionalAmount.ControlCode = null;
            this.txtAdditionalAmount.ControlValue = null;
            this.txtAdditionalAmount.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650486623), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdditionalAmount.HideSelection = false;
            this.txtAdditionalAmount.Location = new System.Drawing.Point(524, 25);
            this.txtAdditionalAmount.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348641138);
            this.txtAdditionalAmount.Size = new System.Drawing.Size(84, 21);
            this.txtAdditionalAmount.TabIndex = 89;
            this.txtAdditionalAmount.Text = "0.00";
            this.txtAdditionalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdditionalAmount.TextChanged += new System.EventHandler(this.txtAdditionalAmount_TextChanged);
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442821920), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemarks.Location = new System.Drawing.Point(5, 31);
            this.lblRemarks.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1812836950 ^ -1268641849 ^ 663781669);
            this.lblRemarks.Size = new System.Drawing.Size(58, 15);
            this.lblRemarks.TabIndex = 97;
            this.lblRemarks.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710706853), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.Location = new System.Drawing.Point(81, 29);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510443430);
            this.txtRemarks.Size = new System.Drawing.Size(173, 21);
            this.txtRemarks.TabIndex = 96;
            // 
            // lblTotIGST
            // 
            this.lblTotIGST.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTotIGST.ControlCode = null;
            this.lblTotIGST.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360324647), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotIGST.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTotIGST.Location = new System.Drawing.Point(702, 49);
            this.lblTotIGST.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1801021279);
            this.lblTotIGST.Size = new System.Drawing.Size(84, 20);
            this.lblTotIGST.TabIndex = 95;
            this.lblTotIGST.Text = "0.00";
            this.lblTotIGST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblIGST
            // 
            this.lblIGST.AutoSize = true;
            this.lblIGST.ControlCode = null;
            this.lblIGST.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479036520), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIGST.Location = new System.Drawing.Point(615, 52);
            this.lblIGST.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -191935527);
            this.lblIGST.Size = new System.Drawing.Size(53, 15);
            this.lblIGST.TabIndex = 94;
            this.lblIGST.Text = "Tot IGST";
            this.lblIGST.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279631169), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Teal;
            this.label20.Location = new System.Drawing.Point(852, 60);
            this.label20.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1756174010);
            this.label20.Size = new System.Drawing.Size(113, 23);
            this.label20.TabIndex = 91;
            this.label20.Text = "Bill Amount";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670891976), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(889, 28);
            this.label19.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -387280954);
            this.label19.Size = new System.Drawing.Size(76, 15);
            this.label19.TabIndex = 89;
            this.label19.Text = "Bill Discount";
            // 
            // txtBillDiscount
            // 
            this.txtBillDiscount.AllowEmptyString = true;
            this.txtBillDiscount.AutoFocusToPreviousControl = true;
            this.txtBillDiscount.AutoFoucsToNextControl = true;
            this.txtBillDiscount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillDiscount.ControlCode = null;
            this.txtBillDiscount.ControlValue = null;
            this.txtBillDiscount.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118435737), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillDiscount.HideSelection = false;
            this.txtBillDiscount.Location = new System.Drawing.Point(1045, 28);
            this.txtBillDiscount.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424251093);
            this.txtBillDiscount.Size = new System.Drawing.Size(69, 21);
            this.txtBillDiscount.TabIndex = 88;
            this.txtBillDiscount.Text = "0.00";
            this.txtBillDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBillDiscount.TextChanged += new System.EventHandler(this.txtBillDiscount_TextChanged);
            this.txtBillDiscount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBillDiscount_KeyUp);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261693560), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(895, 7);
            this.label18.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561619350);
            this.label18.Size = new System.Drawing.Size(70, 15);
            this.label18.TabIndex = 87;
            this.label18.Text = "Net Amount";
            // 
            // txtNetAmount
            // 
            this.txtNetAmount.AllowEmptyString = true;
            this.txtNetAmount.AutoFocusToPreviousControl = true;
            this.txtNetAmount.AutoFoucsToNextControl = true;
            this.txtNetAmount.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtNetAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmount.ControlCode = null;
            this.txtNetAmount.ControlValue = null;
            this.txtNetAmount.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802406854), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmount.ForeColor = System.Drawing.Color.Red;
            this.txtNetAmount.HideSelection = false;
            this.txtNetAmount.Location = new System.Drawing.Point(969, 3);
            this.txtNetAmount.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667615392);
            this.txtNetAmount.ReadOnly = true;
            this.txtNetAmount.Size = new System.Drawing.Size(145, 21);
            this.txtNetAmount.TabIndex = 86;
            this.txtNetAmount.Text = "1616.00";
            this.txtNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkPrintAfterSave
            // 
            this.chkPrintAfterSave.AutoFoucsToNextControl = true;
            this.chkPrintAfterSave.AutoSize = true;
            this.chkPrintAfterSave.ControlCode = null;
            this.chkPrintAfterSave.ControlValue = null;
            this.chkPrintAfterSave.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833130627), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintAfterSave.Location = new System.Drawing.Point(4, 54);
            this.chkPrintAfterSave.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609997132)) ^ -1609967644);
            this.chkPrintAfterSave.Size = new System.Drawing.Size(107, 19);
            this.chkPrintAfterSave.TabIndex = 61;
            this.chkPrintAfterSave.Text = "Print After Save";
            this.chkPrintAfterSave.UseVisualStyleBackColor = true;
            // 
            // pnlBatchUnitDetails
            // 
            this.pnlBatchUnitDetails.ControlCode = null;
            this.pnlBatchUnitDetails.Controls.Add(this.dgvProductUnitDetails);
            this.pnlBatchUnitDetails.Location = new System.Drawing.Point(174, 457);
            this.pnlBatchUnitDetails.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894717818);
            this.pnlBatchUnitDetails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlBatchUnitDetails.Size = new System.Drawing.Size(46, 56);
            this.pnlBatchUnitDetails.TabIndex = 152;
            this.pnlBatchUnitDetails.Visible = false;
            // 
            // dgvProductUnitDetails
            // 
            this.dgvProductUnitDetails.AllowUserToAddRows = false;
            this.dgvProductUnitDetails.AllowUserToDeleteRows = false;
            this.dgvProductUnitDetails.AllowUserToResizeRows = false;
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProductUnitDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle30;
            this.dgvProductUnitDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvProductUnitDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductUnitDetails.ControlCode = null;
            this.dgvProductUnitDetails.CustomeErrorText = "";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle31.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348833526), 8F);
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle31.FormatProvider = ((System.IFormatProvider)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616050760))));
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductUnitDetails.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgvProductUnitDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductUnitDetails.GridViewCode = "PInv";
            this.dgvProductUnitDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductUnitDetails.Location = new System.Drawing.Point(3, 3);
            this.dgvProductUnitDetails.MoveToNextOnEnterKey = true;
            this.dgvProductUnitDetails.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1955009693);
            this.dgvProductUnitDetails.RequiredColumnIndex = 0;
            this.dgvProductUnitDetails.ShowAutoSummary = false;
            this.dgvProductUnitDetails.ShowSummaryRow = false;
            this.dgvProductUnitDetails.Size = new System.Drawing.Size(27, 97);
            this.dgvProductUnitDetails.TabIndex = 0;
            this.dgvProductUnitDetails.UserNavigation = false;
            // 
            // lblPosted
            // 
            this.lblPosted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPosted.AutoSize = true;
            this.lblPosted.BackColor = System.Drawing.Color.Transparent;
            this.lblPosted.ControlCode = null;
            this.lblPosted.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1812836950 ^ -1268641849 ^ 663773161), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosted.ForeColor = System.Drawing.Color.Red;
            this.lblPosted.Location = new System.Drawing.Point(1, 471);
            this.lblPosted.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393799652);
            this.lblPosted.Size = new System.Drawing.Size(113, 14);
            this.lblPosted.TabIndex = 127;
            this.lblPosted.Text = "Document Verified";
            this.lblPosted.Visible = false;
            // 
            // txtData
            // 
            this.txtData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtData.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479033536), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtData.HideSelection = false;
            this.txtData.Location = new System.Drawing.Point(51, 164);
            this.txtData.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1032776971)) ^ -1032733953);
            this.txtData.Size = new System.Drawing.Size(100, 19);
            this.txtData.TabIndex = 7;
            this.txtData.Visible = false;
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            this.txtData.Enter += new System.EventHandler(this.txtData_Enter);
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            this.txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);
            this.txtData.Leave += new System.EventHandler(this.txtData_Leave);
            // 
            // tsButtons
            // 
            this.tsButtons.AutoSize = false;
            this.tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tsButtons.ControlCode = null;
            this.tsButtons.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242317625), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.btnSpeedTest,
            this.tsbProductSummary,
            this.tsbPartySummary,
            this.tsbSearch});
            this.tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
            this.tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
            this.tsButtons.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111662812);
            this.tsButtons.Padding = new System.Windows.Forms.Padding(0, 10, 1, 0);
            this.tsButtons.Size = new System.Drawing.Size(1126, 43);
            this.tsButtons.TabIndex = 113;
            this.tsButtons.Text = "toolStrip3";
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = false;
            this.btnSave.Enabled = false;
            this.btnSave.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708490412), 9.5F);
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917391516))));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600352828);
            this.btnSave.Size = new System.Drawing.Size(53, 20);
            this.btnSave.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366755685);
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600540594), 9.5F);
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91598258))));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1103058927);
            this.btnEdit.Size = new System.Drawing.Size(51, 20);
            this.btnEdit.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516715482);
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048388352), 9.5F);
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286329112))));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625242872);
            this.btnDelete.Size = new System.Drawing.Size(65, 20);
            this.btnDelete.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350085862);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378707147), 9.5F);
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397906912))));
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342577384);
            this.btnClear.Size = new System.Drawing.Size(58, 20);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840755092), 9.5F);
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -102943897))));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120366060);
            this.btnPrint.Size = new System.Drawing.Size(55, 20);
            this.btnPrint.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146395502);
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650508881), 9.5F);
            this.btnRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609997132)) ^ -1609980434);
            this.btnRefresh.Size = new System.Drawing.Size(72, 20);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnLoad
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
            this.mnuPrintPackingSlips});
            this.btnLoad.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63729051), 9.5F);
            this.btnLoad.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1955023383))));
            this.btnLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLoad.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603544376);
            this.btnLoad.Size = new System.Drawing.Size(107, 20);
            this.btnLoad.Text = "Load    ∑";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659504071);
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.loadToolStripMenuItem.Text = "Load Last Invoice";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // createInvoiceFromOtherVoucherToolStripMenuItem
            // 
            this.createInvoiceFromOtherVoucherToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800864463);
            this.createInvoiceFromOtherVoucherToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.createInvoiceFromOtherVoucherToolStripMenuItem.Text = "Create Invoice From Other Voucher ";
            this.createInvoiceFromOtherVoucherToolStripMenuItem.Click += new System.EventHandler(this.createInvoiceFromOtherVoucherToolStripMenuItem_Click);
            // 
            // pendingOrderListToolStripMenuItem
            // 
            this.pendingOrderListToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348663146);
            this.pendingOrderListToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.pendingOrderListToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.pendingOrderListToolStripMenuItem.Text = "Pending Order List";
            this.pendingOrderListToolStripMenuItem.Click += new System.EventHandler(this.pendingOrderListToolStripMenuItem_Click);
            // 
            // pendingGoodsDeliveryListToolStripMenuItem
            // 
            this.pendingGoodsDeliveryListToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -782897674);
            this.pendingGoodsDeliveryListToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.pendingGoodsDeliveryListToolStripMenuItem.Text = "    Pending Goods Delivery List";
            this.pendingGoodsDeliveryListToolStripMenuItem.Click += new System.EventHandler(this.pendingGoodsDeliveryListToolStripMenuItem_Click);
            // 
            // mnuPrintInvoice2
            // 
            this.mnuPrintInvoice2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1925744572);
            this.mnuPrintInvoice2.Size = new System.Drawing.Size(278, 22);
            this.mnuPrintInvoice2.Text = "Print invoice2";
            this.mnuPrintInvoice2.Click += new System.EventHandler(this.mnuPrintInvoice2_Click);
            // 
            // mnuPrintInvoice3
            // 
            this.mnuPrintInvoice3.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956301002);
            this.mnuPrintInvoice3.Size = new System.Drawing.Size(278, 22);
            this.mnuPrintInvoice3.Text = "Print invoice3";
            this.mnuPrintInvoice3.Click += new System.EventHandler(this.mnuPrintInvoice3_Click);
            // 
            // printAddressLabelToolStripMenuItem
            // 
            this.printAddressLabelToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 249896000);
            this.printAddressLabelToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.printAddressLabelToolStripMenuItem.Text = "Print Address Label";
            this.printAddressLabelToolStripMenuItem.Click += new System.EventHandler(this.printAddressLabelToolStripMenuItem_Click);
            // 
            // mnuGiftCoupons
            // 
            this.mnuGiftCoupons.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 249896146);
            this.mnuGiftCoupons.Size = new System.Drawing.Size(278, 22);
            this.mnuGiftCoupons.Text = "Print Gift Coupons";
            this.mnuGiftCoupons.Click += new System.EventHandler(this.mnuGiftCoupons_Click);
            // 
            // printStdToolStripMenuItem
            // 
            this.printStdToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878552786);
            this.printStdToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.printStdToolStripMenuItem.Text = "Billing Format (A4)";
            this.printStdToolStripMenuItem.Click += new System.EventHandler(this.PrintStdToolStripMenuItem_Click);
            // 
            // mnuLoadCustomerDetails
            // 
            this.mnuLoadCustomerDetails.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -27817976);
            this.mnuLoadCustomerDetails.Size = new System.Drawing.Size(278, 22);
            this.mnuLoadCustomerDetails.Text = "Load customer details";
            this.mnuLoadCustomerDetails.Visible = false;
            this.mnuLoadCustomerDetails.Click += new System.EventHandler(this.mnuLoadCustomerDetails_Click);
            // 
            // mnuPrintPackingSlips
            // 
            this.mnuPrintPackingSlips.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918738452);
            this.mnuPrintPackingSlips.Size = new System.Drawing.Size(278, 22);
            this.mnuPrintPackingSlips.Text = "Print Packing Labels";
            this.mnuPrintPackingSlips.Visible = false;
            this.mnuPrintPackingSlips.Click += new System.EventHandler(this.mnuPrintPackingSlips_Click);
            // 
            // btnBarcode
            // 
            this.btnBarcode.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -28250408), 9.5F);
            this.btnBarcode.Image = global::JalroNia.Properties.Resources.StockAdjuster;
            this.btnBarcode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBarcode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048284608);
            this.btnBarcode.Size = new System.Drawing.Size(76, 20);
            this.btnBarcode.Text = "Barcode";
            this.btnBarcode.Visible = false;
            this.btnBarcode.Click += new System.EventHandler(this.btnBarcode_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1756053), 9.5F);
            this.btnSettings.Image = global::JalroNia.Properties.Resources.settings;
            this.btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSettings.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670838364);
            this.btnSettings.Size = new System.Drawing.Size(76, 20);
            this.btnSettings.Text = "Settings";
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnRemoveLine
            // 
            this.btnRemoveLine.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378707147), 9.5F);
            this.btnRemoveLine.Image = global::JalroNia.Properties.Resources.Leave;
            this.btnRemoveLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoveLine.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735162236);
            this.btnRemoveLine.Size = new System.Drawing.Size(102, 20);
            this.btnRemoveLine.Text = "Remove Line";
            this.btnRemoveLine.Click += new System.EventHandler(this.btnRemoveLine_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058070725), 9.5F);
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880415708))));
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956509170);
            this.btnClose.Size = new System.Drawing.Size(61, 20);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSpeedTest
            // 
            this.btnSpeedTest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSpeedTest.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1515184120))));
            this.btnSpeedTest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSpeedTest.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116304830);
            this.btnSpeedTest.Size = new System.Drawing.Size(23, 20);
            this.btnSpeedTest.Text = "Test";
            this.btnSpeedTest.Visible = false;
            this.btnSpeedTest.Click += new System.EventHandler(this.btnSpeedTest_Click);
            // 
            // tsbProductSummary
            // 
            this.tsbProductSummary.Image = global::JalroNia.Properties.Resources.Products;
            this.tsbProductSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbProductSummary.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91499226);
            this.tsbProductSummary.Size = new System.Drawing.Size(115, 20);
            this.tsbProductSummary.Text = "&Product Summary";
            this.tsbProductSummary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbProductSummary.Click += new System.EventHandler(this.tsbProductSummary_Click);
            // 
            // tsbPartySummary
            // 
            this.tsbPartySummary.Image = global::JalroNia.Properties.Resources.party;
        }
    }
}
