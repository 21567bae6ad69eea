namespace JalroNia.Inventory.Masters
{
	partial class frmSpecialPriceSchemeGlobal
	{
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSpecialPriceSchemeGlobal));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(EncodedStrings.Decode(unchecked(-96740235 + 902581806) ^ 805845903), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvGift.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvGift.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGift.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GSl,
            this.Select,
            this.GRangeFrom,
            this.GRangeTo,
            this.GBarcode,
            this.GGiftItem,
            this.GQty,
            this.GProductBatchID,
            this.GCashCouponValue,
            this.GSpecialPrice,
            this.GRemoveRow,
            this.GiftBillingID});
			this.dgvGift.ControlCode = null;
			this.dgvGift.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(EncodedStrings.Decode(1479037932 ^ 1479033536), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvGift.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvGift.FirstVisibleWritableColumnIndex = 0;
			this.dgvGift.GridViewCode = null;
			this.dgvGift.LastKey = System.Windows.Forms.Keys.None;
			this.dgvGift.Location = new System.Drawing.Point(8, 117);
			this.dgvGift.MoveToNextOnEnterKey = true;
			this.dgvGift.Name = EncodedStrings.Decode(2037100583 ^ 726059880 ^ 1378250325);
			this.dgvGift.RequiredColumnIndex = 0;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(EncodedStrings.Decode(~-1007458912 ^ 1007455091), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvGift.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvGift.RowHeadersVisible = false;
			this.dgvGift.RowHeadersWidth = 45;
			this.dgvGift.ShowAutoSummary = false;
			this.dgvGift.ShowCellErrors = false;
			this.dgvGift.ShowInserRowButton = true;
			this.dgvGift.ShowSummaryRow = false;
			this.dgvGift.Size = new System.Drawing.Size(870, 308);
			this.dgvGift.TabIndex = 131;
			this.dgvGift.UserNavigation = true;
			this.dgvGift.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGift_CellClick);
			// 
			// GSl
			// 
			this.GSl.HeaderText = EncodedStrings.Decode(-514144322 ^ -514176804);
			this.GSl.Name = EncodedStrings.Decode(59820040 ^ 60435204);
			this.GSl.Width = 30;
			// 
			// Select
			// 
			this.Select.HeaderText = EncodedStrings.Decode(-367282090 ^ -882059229 ^ 561476475);
			this.Select.Name = EncodedStrings.Decode(-358080708 ^ -358029266);
			this.Select.Width = 60;
			// 
			// GRangeFrom
			// 
			this.GRangeFrom.HeaderText = EncodedStrings.Decode(unchecked(1766477426 - -238587437) ^ 2005518771);
			this.GRangeFrom.Name = EncodedStrings.Decode(1018043853 >> 4 ^ 62914808);
			this.GRangeFrom.Width = 45;
			// 
			// GRangeTo
			// 
			this.GRangeTo.HeaderText = EncodedStrings.Decode(unchecked(170055332 - -1946696551) ^ 2116028239);
			this.GRangeTo.Name = EncodedStrings.Decode(-126446096 ^ -126061408);
			this.GRangeTo.Width = 45;
			// 
			// GBarcode
			// 
			this.GBarcode.HeaderText = EncodedStrings.Decode(-91424430 ^ -91426980);
			this.GBarcode.Name = EncodedStrings.Decode(122046380 >> 4 ^ 8290530);
			this.GBarcode.Visible = false;
			this.GBarcode.Width = 60;
			// 
			// GGiftItem
			// 
			this.GGiftItem.HeaderText = EncodedStrings.Decode(unchecked(-(1609426823)) ^ -1608970975);
			this.GGiftItem.Name = EncodedStrings.Decode(1018043853 >> 4 ^ 62915952);
			this.GGiftItem.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.GGiftItem.Width = 385;
			// 
			// GQty
			// 
			this.GQty.HeaderText = EncodedStrings.Decode(2034860183 ^ -766179166 ^ -1424188777);
			this.GQty.Name = EncodedStrings.Decode(~558567217 ^ -557969088);
			this.GQty.Width = 40;
			// 
			// GProductBatchID
			// 
			this.GProductBatchID.HeaderText = EncodedStrings.Decode(unchecked(170055332 - -1946696551) ^ 2116747401);
			this.GProductBatchID.Name = EncodedStrings.Decode(59820040 ^ 60434658);
			this.GProductBatchID.Visible = false;
			this.GProductBatchID.Width = 70;
			// 
			// GCashCouponValue
			// 
			this.GCashCouponValue.HeaderText = EncodedStrings.Decode(2108609659 >> 1 ^ 1054637907);
			this.GCashCouponValue.Name = EncodedStrings.Decode(-126446096 ^ -126061490);
			this.GCashCouponValue.Width = 395;
			// 
			// GSpecialPrice
			// 
			this.GSpecialPrice.HeaderText = EncodedStrings.Decode(unchecked(-(199366083)) ^ -199405919);
			this.GSpecialPrice.Name = EncodedStrings.Decode(-1784514076 >> 4 ^ -112147042);
			// 
			// GRemoveRow
			// 
			this.GRemoveRow.HeaderText = EncodedStrings.Decode(unchecked(1951249684 - -1740156704) ^ -603556070);
			this.GRemoveRow.Name = EncodedStrings.Decode(unchecked(1993958352 - 1906237759) ^ 87056485);
			this.GRemoveRow.ReadOnly = true;
			this.GRemoveRow.Text = EncodedStrings.Decode(1815530799 ^ -723279904 ^ -1193983519);
			this.GRemoveRow.ToolTipText = EncodedStrings.Decode(1780845287 ^ 1780824029);
			this.GRemoveRow.UseColumnTextForLinkValue = true;
			this.GRemoveRow.Width = 20;
			// 
			// GiftBillingID
			// 
			this.GiftBillingID.HeaderText = EncodedStrings.Decode(-397537090 ^ -398134396);
			this.GiftBillingID.Name = EncodedStrings.Decode(2118416147 ^ 2119078953);
			this.GiftBillingID.Visible = false;
			// 
			// tabQtyLimit
			// 
			this.tabQtyLimit.BackColor = System.Drawing.Color.Gainsboro;
			this.tabQtyLimit.Controls.Add(this.btndele);
			this.tabQtyLimit.Controls.Add(this.chkdeleteQtyLimit);
			this.tabQtyLimit.Controls.Add(this.btnloadQT);
			this.tabQtyLimit.Controls.Add(this.cbQtyDept);
			this.tabQtyLimit.Controls.Add(this.btnSaveQtyLimit);
			this.tabQtyLimit.Controls.Add(this.btnClearQtyLimit);
			this.tabQtyLimit.Controls.Add(this.txtQtyLmtBarcode);
			this.tabQtyLimit.Controls.Add(this.cbItemGroup);
			this.tabQtyLimit.Controls.Add(this.cbCategory);
			this.tabQtyLimit.Controls.Add(this.txtQtylmt);
			this.tabQtyLimit.Controls.Add(this.rbSection);
			this.tabQtyLimit.Controls.Add(this.pnlQLProductBatches);
			this.tabQtyLimit.Controls.Add(this.rbCategory);
			this.tabQtyLimit.Controls.Add(this.dgvProductQtyLimit);
			this.tabQtyLimit.Controls.Add(this.rbGroup);
			this.tabQtyLimit.Controls.Add(this.label28);
			this.tabQtyLimit.Controls.Add(this.rbBarcode);
			this.tabQtyLimit.Location = new System.Drawing.Point(4, 22);
			this.tabQtyLimit.Name = EncodedStrings.Decode(-1784514076 >> 4 ^ -112119286);
			this.tabQtyLimit.Padding = new System.Windows.Forms.Padding(3);
			this.tabQtyLimit.Size = new System.Drawing.Size(886, 485);
			this.tabQtyLimit.TabIndex = 3;
			this.tabQtyLimit.Text = EncodedStrings.Decode(-1000773528 ^ -1001226810);
			// 
			// btndele
			// 
			this.btndele.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.btndele.BackColor = System.Drawing.SystemColors.Highlight;
			this.btndele.ButtonValue = null;
			this.btndele.ControlCode = null;
			this.btndele.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btndele.Location = new System.Drawing.Point(472, 85);
			this.btndele.Name = EncodedStrings.Decode(-2116240102 ^ -2116572972);
			this.btndele.Size = new System.Drawing.Size(84, 43);
			this.btndele.TabIndex = 487;
			this.btndele.Text = EncodedStrings.Decode(-2116240102 ^ -2116266454);
			this.btndele.UseVisualStyleBackColor = false;
			this.btndele.Click += new System.EventHandler(this.btndele_Click);
			// 
			// chkdeleteQtyLimit
			// 
			this.chkdeleteQtyLimit.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.chkdeleteQtyLimit.AutoFoucsToNextControl = true;
			this.chkdeleteQtyLimit.AutoSize = true;
			this.chkdeleteQtyLimit.ControlCode = null;
			this.chkdeleteQtyLimit.ControlValue = null;
			this.chkdeleteQtyLimit.Enabled = false;
			this.chkdeleteQtyLimit.Font = new System.Drawing.Font(EncodedStrings.Decode(unchecked(2073105008 + -520479411) ^ 1552629393), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkdeleteQtyLimit.IsValueChanged = false;
			this.chkdeleteQtyLimit.Location = new System.Drawing.Point(20, 458);
			this.chkdeleteQtyLimit.Name = EncodedStrings.Decode(-873678444 ^ -1642917072 ^ 1442103108);
			this.chkdeleteQtyLimit.Size = new System.Drawing.Size(135, 19);
			this.chkdeleteQtyLimit.TabIndex = 486;
			this.chkdeleteQtyLimit.Text = EncodedStrings.Decode(1800436463 ^ 1801152535);
			this.chkdeleteQtyLimit.UseVisualStyleBackColor = true;
			this.chkdeleteQtyLimit.CheckedChanged += new System.EventHandler(this.chkdeleteQtyLimit_CheckedChanged);
			// 
			// btnloadQT
			// 
			this.btnloadQT.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.btnloadQT.BackColor = System.Drawing.SystemColors.Highlight;
			this.btnloadQT.ButtonValue = null;
			this.btnloadQT.ControlCode = null;
			this.btnloadQT.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnloadQT.Location = new System.Drawing.Point(564, 85);
			this.btnloadQT.Name = EncodedStrings.Decode(1885528846 ^ -859391450 ^ -1129361618);
			this.btnloadQT.Size = new System.Drawing.Size(84, 43);
			this.btnloadQT.TabIndex = 485;
			this.btnloadQT.Text = EncodedStrings.Decode(659049525 ^ 659066171);
			this.btnloadQT.UseVisualStyleBackColor = false;
			this.btnloadQT.Click += new System.EventHandler(this.btnloadQT_Click);
			// 
			// cbQtyDept
			// 
			this.cbQtyDept.AllowDrop = true;
			this.cbQtyDept.AllowEmptyString = true;
			this.cbQtyDept.AllowNonListItem = false;
			this.cbQtyDept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbQtyDept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbQtyDept.AutoFocusToPreviousControl = true;
			this.cbQtyDept.AutoFoucsToNextControl = true;
			this.cbQtyDept.ControlCode = null;
			this.cbQtyDept.ControlValue = null;
			this.cbQtyDept.FormattingEnabled = true;
			this.cbQtyDept.HasControlKeyPressed = false;
			this.cbQtyDept.IsValueChanged = false;
			this.cbQtyDept.Location = new System.Drawing.Point(129, 8);
			this.cbQtyDept.Name = EncodedStrings.Decode(-887520324 << 3 ^ 1489439740);
			this.cbQtyDept.RefreshOnFocus = false;
			this.cbQtyDept.Size = new System.Drawing.Size(252, 21);
			this.cbQtyDept.TabIndex = 478;
			this.cbQtyDept.SelectedIndexChanged += new System.EventHandler(this.cbQtyDept_SelectedIndexChanged);
			// 
			// btnSaveQtyLimit
			// 
			this.btnSaveQtyLimit.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.btnSaveQtyLimit.BackColor = System.Drawing.SystemColors.Highlight;
			this.btnSaveQtyLimit.ButtonValue = null;
			this.btnSaveQtyLimit.ControlCode = null;
			this.btnSaveQtyLimit.Font = new System.Drawing.Font(EncodedStrings.Decode(243122935 ^ 243127259), 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSaveQtyLimit.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnSaveQtyLimit.Location = new System.Drawing.Point(656, 85);
			this.btnSaveQtyLimit.Name = EncodedStrings.Decode(unchecked(-27657778 + -558395309) ^ -585458669);
			this.btnSaveQtyLimit.Size = new System.Drawing.Size(84, 43);
			this.btnSaveQtyLimit.TabIndex = 477;
			this.btnSaveQtyLimit.Text = EncodedStrings.Decode(unchecked(-(952653700)) ^ -952639594);
			this.btnSaveQtyLimit.UseVisualStyleBackColor = false;
			this.btnSaveQtyLimit.Click += new System.EventHandler(this.btnSaveQtyLimit_Click);
			// 
			// btnClearQtyLimit
			// 
			this.btnClearQtyLimit.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.btnClearQtyLimit.BackColor = System.Drawing.SystemColors.Highlight;
			this.btnClearQtyLimit.ButtonValue = null;
			this.btnClearQtyLimit.ControlCode = null;
			this.btnClearQtyLimit.Font = new System.Drawing.Font(EncodedStrings.Decode(1484560439 ^ 856860539 ^ 1802382944), 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnClearQtyLimit.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnClearQtyLimit.Location = new System.Drawing.Point(748, 85);
			this.btnClearQtyLimit.Name = EncodedStrings.Decode(unchecked(-(199366083)) ^ -199820183);
			this.btnClearQtyLimit.Size = new System.Drawing.Size(84, 43);
			this.btnClearQtyLimit.TabIndex = 476;
			this.btnClearQtyLimit.Text = EncodedStrings.Decode(unchecked(1906668682 + -561083772) ^ 1345580032);
			this.btnClearQtyLimit.UseVisualStyleBackColor = false;
			this.btnClearQtyLimit.Click += new System.EventHandler(this.btnClearQtyLimit_Click);
			// 
			// txtQtyLmtBarcode
			// 
			this.txtQtyLmtBarcode.AllowEmptyString = true;
			this.txtQtyLmtBarcode.AutoFocusToPreviousControl = true;
			this.txtQtyLmtBarcode.AutoFoucsToNextControl = true;
			this.txtQtyLmtBarcode.ControlCode = null;
			this.txtQtyLmtBarcode.ControlValue = null;
			this.txtQtyLmtBarcode.Enabled = false;
			this.txtQtyLmtBarcode.EnableSpecialChar = true;
			this.txtQtyLmtBarcode.HideSelection = false;
			this.txtQtyLmtBarcode.IsValueChanged = false;
			this.txtQtyLmtBarcode.Location = new System.Drawing.Point(129, 87);
			this.txtQtyLmtBarcode.Name = EncodedStrings.Decode(789150892 << 5 ^ -517700616);
			this.txtQtyLmtBarcode.Size = new System.Drawing.Size(206, 20);
			this.txtQtyLmtBarcode.TabIndex = 474;
			this.txtQtyLmtBarcode.Text = EncodedStrings.Decode(-261701108 ^ -261695716);
			this.txtQtyLmtBarcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtQtyLmtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQtyLmtBarcode_KeyDown);
			// 
			// cbItemGroup
			// 
			this.cbItemGroup.AllowDrop = true;
			this.cbItemGroup.AllowEmptyString = true;
			this.cbItemGroup.AllowNonListItem = false;
			this.cbItemGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbItemGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbItemGroup.AutoFocusToPreviousControl = true;
			this.cbItemGroup.AutoFoucsToNextControl = true;
			this.cbItemGroup.ControlCode = null;
			this.cbItemGroup.ControlValue = null;
			this.cbItemGroup.DisplayMember = EncodedStrings.Decode(unchecked(-(1609997132)) ^ -1610086786);
			this.cbItemGroup.Enabled = false;
			this.cbItemGroup.FormattingEnabled = true;
			this.cbItemGroup.HasControlKeyPressed = false;
			this.cbItemGroup.IsValueChanged = false;
			this.cbItemGroup.Location = new System.Drawing.Point(129, 60);
			this.cbItemGroup.Name = EncodedStrings.Decode(-271879303 ^ -272507497);
			this.cbItemGroup.RefreshOnFocus = false;
			this.cbItemGroup.Size = new System.Drawing.Size(252, 21);
			this.cbItemGroup.TabIndex = 453;
			this.cbItemGroup.ValueMember = EncodedStrings.Decode(-2116240102 ^ -2116268160);
			this.cbItemGroup.SelectedIndexChanged += new System.EventHandler(this.cbItemGroup_SelectedIndexChanged);
			// 
			// cbCategory
			// 
			this.cbCategory.AllowDrop = true;
			this.cbCategory.AllowEmptyString = true;
			this.cbCategory.AllowNonListItem = false;
			this.cbCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbCategory.AutoFocusToPreviousControl = true;
			this.cbCategory.AutoFoucsToNextControl = true;
			this.cbCategory.ControlCode = null;
			this.cbCategory.ControlValue = null;
			this.cbCategory.Enabled = false;
			this.cbCategory.FormattingEnabled = true;
			this.cbCategory.HasControlKeyPressed = false;
			this.cbCategory.IsValueChanged = false;
			this.cbCategory.Location = new System.Drawing.Point(129, 34);
			this.cbCategory.Name = EncodedStrings.Decode(-367282090 ^ -882059229 ^ 561029047);
			this.cbCategory.RefreshOnFocus = false;
			this.cbCategory.Size = new System.Drawing.Size(252, 21);
			this.cbCategory.TabIndex = 452;
			this.cbCategory.SelectedIndexChanged += new System.EventHandler(this.cbCategory_SelectedIndexChanged);
			// 
			// txtQtylmt
			// 
			this.txtQtylmt.AllowEmptyString = true;
			this.txtQtylmt.AutoFocusToPreviousControl = true;
			this.txtQtylmt.AutoFoucsToNextControl = true;
			this.txtQtylmt.ControlCode = null;
			this.txtQtylmt.ControlValue = null;
			this.txtQtylmt.EnableSpecialChar = true;
			this.txtQtylmt.Font = new System.Drawing.Font(EncodedStrings.Decode(unchecked(-455190427 - 377902438) ^ -833088557), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtQtylmt.ForeColor = System.Drawing.Color.Red;
			this.txtQtylmt.HideSelection = false;
			this.txtQtylmt.IsValueChanged = false;
			this.txtQtylmt.Location = new System.Drawing.Point(129, 113);
			this.txtQtylmt.Name = EncodedStrings.Decode(unchecked(-(1609997132)) ^ -1610452440);
			this.txtQtylmt.Size = new System.Drawing.Size(125, 21);
			this.txtQtylmt.TabIndex = 450;
			this.txtQtylmt.Text = EncodedStrings.Decode(202634353 ^ 202629473);
			this.txtQtylmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtQtylmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQtylmt_KeyDown);
			// 
			// rbSection
			// 
			this.rbSection.AutoFoucsToNextControl = true;
			this.rbSection.AutoSize = true;
			this.rbSection.Checked = true;
			this.rbSection.ControlCode = null;
			this.rbSection.ControlValue = null;
			this.rbSection.Font = new System.Drawing.Font(EncodedStrings.Decode(563149697 ^ 563145389), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSection.Location = new System.Drawing.Point(16, 9);
			this.rbSection.Name = EncodedStrings.Decode(-1747223275 ^ -1747948633);
			this.rbSection.Size = new System.Drawing.Size(90, 19);
			this.rbSection.TabIndex = 113;
			this.rbSection.TabStop = true;
			this.rbSection.Text = EncodedStrings.Decode(-1193181301 ^ -1193093121);
			this.rbSection.UseVisualStyleBackColor = true;
			this.rbSection.CheckedChanged += new System.EventHandler(this.rbSection_CheckedChanged);
			// 
			// pnlQLProductBatches
			// 
			this.pnlQLProductBatches.ControlCode = null;
			this.pnlQLProductBatches.Controls.Add(this.dgvQLProduct);
			this.pnlQLProductBatches.Controls.Add(this.dgvQLProductBatches);
			this.pnlQLProductBatches.Location = new System.Drawing.Point(194, 175);
			this.pnlQLProductBatches.Name = EncodedStrings.Decode(1793992259 << 1 ^ -707306930);
			this.pnlQLProductBatches.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlQLProductBatches.Size = new System.Drawing.Size(438, 149);
			this.pnlQLProductBatches.TabIndex = 134;
			this.pnlQLProductBatches.Visible = false;
			// 
			// dgvQLProduct
			// 
			this.dgvQLProduct.AllowUserToAddRows = false;
			this.dgvQLProduct.AllowUserToDeleteRows = false;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			this.dgvQLProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dgvQLProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvQLProduct.ControlCode = null;
			this.dgvQLProduct.CustomeErrorText = "";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font(EncodedStrings.Decode(838227773 ^ 838223377), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.FormatProvider = ((System.IFormatProvider)(resources.GetObject(EncodedStrings.Decode(1880535598 ^ 1880518566))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvQLProduct.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgvQLProduct.FirstVisibleWritableColumnIndex = 0;
			this.dgvQLProduct.GridViewCode = EncodedStrings.Decode(-1426562324 << 4 ^ -1350531504);
			this.dgvQLProduct.LastKey = System.Windows.Forms.Keys.None;
			this.dgvQLProduct.Location = new System.Drawing.Point(0, 0);
			this.dgvQLProduct.MoveToNextOnEnterKey = true;
			this.dgvQLProduct.Name = EncodedStrings.Decode(79750235 ^ 80474793);
			this.dgvQLProduct.ReadOnly = true;
			this.dgvQLProduct.RequiredColumnIndex = 0;
			this.dgvQLProduct.RowHeadersVisible = false;
			this.dgvQLProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvQLProduct.ShowAutoSummary = false;
			this.dgvQLProduct.ShowInserRowButton = false;
			this.dgvQLProduct.ShowSummaryRow = false;
			this.dgvQLProduct.Size = new System.Drawing.Size(296, 146);
			this.dgvQLProduct.TabIndex = 112;
			this.dgvQLProduct.UserNavigation = false;
			// 
			// dgvQLProductBatches
			// 
			this.dgvQLProductBatches.AllowUserToAddRows = false;
			this.dgvQLProductBatches.AllowUserToDeleteRows = false;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			this.dgvQLProductBatches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
			this.dgvQLProductBatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvQLProductBatches.ControlCode = null;
			this.dgvQLProductBatches.CustomeErrorText = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font(EncodedStrings.Decode(2108609659 >> 1 ^ 1054309137), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.FormatProvider = ((System.IFormatProvider)(resources.GetObject(EncodedStrings.Decode(-1600541238 ^ -1600557090))));
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvQLProductBatches.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgvQLProductBatches.FirstVisibleWritableColumnIndex = 0;
			this.dgvQLProductBatches.GridViewCode = EncodedStrings.Decode(-1242345974 << 3 ^ -1348675238);
			this.dgvQLProductBatches.LastKey = System.Windows.Forms.Keys.None;
			this.dgvQLProductBatches.Location = new System.Drawing.Point(302, 3);
			this.dgvQLProductBatches.MoveToNextOnEnterKey = true;
			this.dgvQLProductBatches.Name = EncodedStrings.Decode(unchecked(-(199366083)) ^ -199819981);
			this.dgvQLProductBatches.ReadOnly = true;
			this.dgvQLProductBatches.RequiredColumnIndex = 0;
			this.dgvQLProductBatches.RowHeadersVisible = false;
			this.dgvQLProductBatches.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvQLProductBatches.ShowAutoSummary = false;
			this.dgvQLProductBatches.ShowInserRowButton = false;
			this.dgvQLProductBatches.ShowSummaryRow = false;
			this.dgvQLProductBatches.Size = new System.Drawing.Size(133, 143);
			this.dgvQLProductBatches.TabIndex = 111;
			this.dgvQLProductBatches.UserNavigation = false;
			// 
			// rbCategory
			// 
			this.rbCategory.AutoFoucsToNextControl = true;
			this.rbCategory.AutoSize = true;
			this.rbCategory.ControlCode = null;
			this.rbCategory.ControlValue = null;
			this.rbCategory.Font = new System.Drawing.Font(EncodedStrings.Decode(202634353 ^ 202630493), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbCategory.Location = new System.Drawing.Point(16, 35);
			this.rbCategory.Name = EncodedStrings.Decode(unchecked(-455190427 - 377902438) ^ -833415737);
			this.rbCategory.Size = new System.Drawing.Size(73, 19);
			this.rbCategory.TabIndex = 114;
			this.rbCategory.Text = EncodedStrings.Decode(1885528846 ^ -859391450 ^ -1129450584);
			this.rbCategory.UseVisualStyleBackColor = true;
			this.rbCategory.CheckedChanged += new System.EventHandler(this.rbCategory_CheckedChanged);
			// 
			// dgvProductQtyLimit
			// 
			this.dgvProductQtyLimit.AllowUserToAddRows = false;
			dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			this.dgvProductQtyLimit.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
			this.dgvProductQtyLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font(EncodedStrings.Decode(122046380 >> 4 ^ 7632214), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvProductQtyLimit.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
			this.dgvProductQtyLimit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductQtyLimit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Sl,
            this.QtyBarcode,
            this.Product,
            this.QtyLimitProductBatchID,
            this.ProductID,
            this.QtyLimit,
            this.RemoveQtyLimit,
            this.ItemQtyLimitID});
			this.dgvProductQtyLimit.ControlCode = null;
			this.dgvProductQtyLimit.CustomeErrorText = "";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font(EncodedStrings.Decode(1479037932 ^ 1479033536), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvProductQtyLimit.DefaultCellStyle = dataGridViewCellStyle10;
			this.dgvProductQtyLimit.FirstVisibleWritableColumnIndex = 0;
			this.dgvProductQtyLimit.GridViewCode = EncodedStrings.Decode(1510450214 ^ 1510781814);
			this.dgvProductQtyLimit.LastKey = System.Windows.Forms.Keys.None;
			this.dgvProductQtyLimit.Location = new System.Drawing.Point(8, 143);
			this.dgvProductQtyLimit.MoveToNextOnEnterKey = true;
			this.dgvProductQtyLimit.Name = EncodedStrings.Decode(1815530799 ^ -723279904 ^ -1193392727);
			this.dgvProductQtyLimit.RequiredColumnIndex = 0;
			this.dgvProductQtyLimit.RowHeadersVisible = false;
			this.dgvProductQtyLimit.RowHeadersWidth = 45;
			this.dgvProductQtyLimit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvProductQtyLimit.ShowAutoSummary = false;
			this.dgvProductQtyLimit.ShowInserRowButton = false;
			this.dgvProductQtyLimit.ShowSummaryRow = false;
			this.dgvProductQtyLimit.Size = new System.Drawing.Size(870, 307);
			this.dgvProductQtyLimit.TabIndex = 133;
			this.dgvProductQtyLimit.UserNavigation = false;
			this.dgvProductQtyLimit.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductQtyLimit_CellClick);
			// 
			// Sl
			// 
			this.Sl.HeaderText = EncodedStrings.Decode(789150892 << 5 ^ -517006622);
			this.Sl.Name = EncodedStrings.Decode(unchecked(736677858 + 1999655556) ^ -1558598396);
			this.Sl.Width = 50;
			// 
			// QtyBarcode
			// 
			this.QtyBarcode.HeaderText = EncodedStrings.Decode(1780845287 ^ 1780849897);
			this.QtyBarcode.Name = EncodedStrings.Decode(-1242324669 ^ -1241955103);
			this.QtyBarcode.Width = 85;
			// 
			// Product
			// 
			this.Product.HeaderText = EncodedStrings.Decode(~-1956491969 ^ 1956487170);
			this.Product.Name = EncodedStrings.Decode(-466986250 >> 3 ^ -58369636);
			this.Product.Width = 300;
			// 
			// QtyLimitProductBatchID
			// 
			this.QtyLimitProductBatchID.HeaderText = EncodedStrings.Decode(789150892 << 5 ^ -516978942);
			this.QtyLimitProductBatchID.Name = EncodedStrings.Decode(-1747223275 ^ -1747871641);
			this.QtyLimitProductBatchID.Visible = false;
			// 
			// ProductID
			// 
			this.ProductID.HeaderText = EncodedStrings.Decode(2108609659 >> 1 ^ 1054308497);
			this.ProductID.Name = EncodedStrings.Decode(unchecked(733999192 + 1746245247) ^ -1814719365);
			this.ProductID.Visible = false;
			// 
			// QtyLimit
			// 
			this.QtyLimit.HeaderText = EncodedStrings.Decode(unchecked(-(1609997132)) ^ -1610022690);
			this.QtyLimit.Name = EncodedStrings.Decode(unchecked(912116824 + 961402393) ^ 1873528347);
			this.QtyLimit.Width = 50;
			// 
			// RemoveQtyLimit
			// 
			this.RemoveQtyLimit.HeaderText = EncodedStrings.Decode(unchecked(-(1102995385)) ^ -1102990487);
			this.RemoveQtyLimit.Name = EncodedStrings.Decode(1279623877 ^ 1280272255);
			this.RemoveQtyLimit.Text = "";
			// 
			// ItemQtyLimitID
			// 
			this.ItemQtyLimitID.HeaderText = EncodedStrings.Decode(-354613127 >> 4 ^ -22621337);
			this.ItemQtyLimitID.Name = EncodedStrings.Decode(1479037932 ^ 1478709260);
			this.ItemQtyLimitID.Visible = false;
			// 
			// rbGroup
			// 
			this.rbGroup.AutoFoucsToNextControl = true;
			this.rbGroup.AutoSize = true;
			this.rbGroup.ControlCode = null;
			this.rbGroup.ControlValue = null;
			this.rbGroup.Font = new System.Drawing.Font(EncodedStrings.Decode(-1625176894 ^ -1625172498), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbGroup.Location = new System.Drawing.Point(16, 61);
			this.rbGroup.Name = EncodedStrings.Decode(-397537090 ^ -398129360);
			this.rbGroup.Size = new System.Drawing.Size(104, 19);
			this.rbGroup.TabIndex = 115;
			this.rbGroup.Text = EncodedStrings.Decode(383550158 ^ 383287088);
			this.rbGroup.UseVisualStyleBackColor = true;
			this.rbGroup.CheckedChanged += new System.EventHandler(this.rbGroup_CheckedChanged);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.ControlCode = null;
			this.label28.Font = new System.Drawing.Font(EncodedStrings.Decode(1479037932 ^ 1479033536), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label28.Location = new System.Drawing.Point(16, 116);
			this.label28.Name = EncodedStrings.Decode(-192522735 ^ -192483973);
			this.label28.Size = new System.Drawing.Size(81, 15);
			this.label28.TabIndex = 118;
			this.label28.Text = EncodedStrings.Decode(286761954 ^ 287094348);
			// 
			// rbBarcode
			// 
			this.rbBarcode.AutoFoucsToNextControl = true;
			this.rbBarcode.AutoSize = true;
			this.rbBarcode.ControlCode = null;
			this.rbBarcode.ControlValue = null;
			this.rbBarcode.Font = new System.Drawing.Font(EncodedStrings.Decode(-1242324669 ^ -1242320785), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbBarcode.Location = new System.Drawing.Point(16, 88);
			this.rbBarcode.Name = EncodedStrings.Decode(unchecked(350793345 - -527576921) ^ 877775482);
			this.rbBarcode.Size = new System.Drawing.Size(71, 19);
			this.rbBarcode.TabIndex = 116;
			this.rbBarcode.Text = EncodedStrings.Decode(-1242324669 ^ -1242319027);
			this.rbBarcode.UseVisualStyleBackColor = true;
			this.rbBarcode.CheckedChanged += new System.EventHandler(this.rbBarcode_CheckedChanged);
			// 
			// tabQtySlab
			// 
			this.tabQtySlab.BackColor = System.Drawing.Color.Gainsboro;
			this.tabQtySlab.Controls.Add(this.btnSlabDelete);
			this.tabQtySlab.Controls.Add(this.chkSlabQtyToDetele);
			this.tabQtySlab.Controls.Add(this.chkLoadAllQtySlab);
			this.tabQtySlab.Controls.Add(this.BtnSlabAdd);
			this.tabQtySlab.Controls.Add(this.label34);
			this.tabQtySlab.Controls.Add(this.btnSlabClear);
			this.tabQtySlab.Controls.Add(this.label33);
			this.tabQtySlab.Controls.Add(this.label32);
			this.tabQtySlab.Controls.Add(this.label31);
			this.tabQtySlab.Controls.Add(this.label30);
			this.tabQtySlab.Controls.Add(this.cbSlabAmtOrPer);
			this.tabQtySlab.Controls.Add(this.btnSlabSave);
			this.tabQtySlab.Controls.Add(this.txtSlabQtyTo);
			this.tabQtySlab.Controls.Add(this.txtSlabQtyfrm);
			this.tabQtySlab.Controls.Add(this.txtSlabValue);
			this.tabQtySlab.Controls.Add(this.label29);
			this.tabQtySlab.Controls.Add(this.txtSlabItem);
			this.tabQtySlab.Controls.Add(this.dgvQtySlabOffer);
			this.tabQtySlab.Location = new System.Drawing.Point(4, 22);
			this.tabQtySlab.Name = EncodedStrings.Decode(1710744623 ^ 1711076249);
			this.tabQtySlab.Padding = new System.Windows.Forms.Padding(3);
			this.tabQtySlab.Size = new System.Drawing.Size(886, 485);
			this.tabQtySlab.TabIndex = 4;
			this.tabQtySlab.Text = EncodedStrings.Decode(-2052138431 ^ -2052836495);
			// 
			// btnSlabDelete
			// 
			this.btnSlabDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSlabDelete.BackColor = System.Drawing.SystemColors.Highlight;
			this.btnSlabDelete.ButtonValue = null;
			this.btnSlabDelete.ControlCode = null;
			this.btnSlabDelete.Enabled = false;
			this.btnSlabDelete.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnSlabDelete.Location = new System.Drawing.Point(616, 432);
			this.btnSlabDelete.Name = EncodedStrings.Decode(unchecked(-96740235 + 902581806) ^ 805518701);
			this.btnSlabDelete.Size = new System.Drawing.Size(84, 43);
			this.btnSlabDelete.TabIndex = 490;
			this.btnSlabDelete.Text = EncodedStrings.Decode(unchecked(-(1672068166)) ^ -1672042358);
			this.btnSlabDelete.UseVisualStyleBackColor = false;
			this.btnSlabDelete.Click += new System.EventHandler(this.btnSlabDelete_Click);
			// 
			// chkSlabQtyToDetele
			// 
			this.chkSlabQtyToDetele.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkSlabQtyToDetele.AutoFoucsToNextControl = true;
			this.chkSlabQtyToDetele.AutoSize = true;
			this.chkSlabQtyToDetele.ControlCode = null;
			this.chkSlabQtyToDetele.ControlValue = null;
			this.chkSlabQtyToDetele.Enabled = false;
			this.chkSlabQtyToDetele.Font = new System.Drawing.Font(EncodedStrings.Decode(2108609659 >> 1 ^ 1054309137), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkSlabQtyToDetele.IsValueChanged = false;
			this.chkSlabQtyToDetele.Location = new System.Drawing.Point(14, 456);
			this.chkSlabQtyToDetele.Name = EncodedStrings.Decode(1598712467 >> 4 ^ 100643141);
			this.chkSlabQtyToDetele.Size = new System.Drawing.Size(135, 19);
			this.chkSlabQtyToDetele.TabIndex = 489;
			this.chkSlabQtyToDetele.Text = EncodedStrings.Decode(-617325163 ^ -616607891);
			this.chkSlabQtyToDetele.UseVisualStyleBackColor = true;
			this.chkSlabQtyToDetele.CheckedChanged += new System.EventHandler(this.chkSlabQtyToDetele_CheckedChanged);
			// 
			// chkLoadAllQtySlab
			// 
			this.chkLoadAllQtySlab.AutoFoucsToNextControl = true;
			this.chkLoadAllQtySlab.AutoSize = true;
			this.chkLoadAllQtySlab.ControlCode = null;
			this.chkLoadAllQtySlab.ControlValue = null;
			this.chkLoadAllQtySlab.Font = new System.Drawing.Font(EncodedStrings.Decode(unchecked(736677858 + 1999655556) ^ -1558629558), 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkLoadAllQtySlab.IsValueChanged = false;
			this.chkLoadAllQtySlab.Location = new System.Drawing.Point(689, 4);
			this.chkLoadAllQtySlab.Name = EncodedStrings.Decode(unchecked(2052627076 + 1401580388) ^ -840425988);
			this.chkLoadAllQtySlab.Size = new System.Drawing.Size(160, 20);
			this.chkLoadAllQtySlab.TabIndex = 488;
			this.chkLoadAllQtySlab.Text = EncodedStrings.Decode(unchecked(-(199366083)) ^ -199822841);
			this.chkLoadAllQtySlab.UseVisualStyleBackColor = true;
			this.chkLoadAllQtySlab.CheckedChanged += new System.EventHandler(this.chkLoadAllQtySlab_CheckedChanged);
			// 
			// BtnSlabAdd
			// 
			this.BtnSlabAdd.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.BtnSlabAdd.BackColor = System.Drawing.SystemColors.Highlight;
			this.BtnSlabAdd.ButtonValue = null;
			this.BtnSlabAdd.ControlCode = null;
			this.BtnSlabAdd.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
			this.BtnSlabAdd.Location = new System.Drawing.Point(796, 48);
			this.BtnSlabAdd.Name = EncodedStrings.Decode(unchecked(-(1609426823)) ^ -1608974315);
			this.BtnSlabAdd.Size = new System.Drawing.Size(84, 43);
			this.BtnSlabAdd.TabIndex = 486;
			this.BtnSlabAdd.Text = EncodedStrings.Decode(-1650514389 ^ -1650493679);
			this.BtnSlabAdd.UseVisualStyleBackColor = false;
			this.BtnSlabAdd.Click += new System.EventHandler(this.BtnSlabAdd_Click);
			// 
			// label34
			// 
			this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label34.AutoSize = true;
			this.label34.ControlCode = null;
			this.label34.Font = new System.Drawing.Font(EncodedStrings.Decode(~558567217 ^ -558571038), 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label34.ForeColor = System.Drawing.Color.Red;
			this.label34.Location = new System.Drawing.Point(12, 432);
			this.label34.Name = EncodedStrings.Decode(2034860183 ^ -766179166 ^ -1424215309);
			this.label34.Size = new System.Drawing.Size(394, 17);
			this.label34.TabIndex = 485;
			this.label34.Text = EncodedStrings.Decode(unchecked(-1014409550 + 671832952) ^ -341857618);
			// 
			// btnSlabClear
			// 
			this.btnSlabClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSlabClear.BackColor = System.Drawing.SystemColors.Highlight;
			this.btnSlabClear.ButtonValue = null;
			this.btnSlabClear.ControlCode = null;
			this.btnSlabClear.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnSlabClear.Location = new System.Drawing.Point(706, 432);
			this.btnSlabClear.Name = EncodedStrings.Decode(unchecked(183129106 - 1692083001) ^ -1509677009);
			this.btnSlabClear.Size = new System.Drawing.Size(84, 43);
			this.btnSlabClear.TabIndex = 484;
			this.btnSlabClear.Text = EncodedStrings.Decode(-417510666 ^ -417506824);
			this.btnSlabClear.UseVisualStyleBackColor = false;
			this.btnSlabClear.Click += new System.EventHandler(this.btnSlabClear_Click);
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.ControlCode = null;
			this.label33.Font = new System.Drawing.Font(EncodedStrings.Decode(1710744623 ^ 1710748931), 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label33.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label33.Location = new System.Drawing.Point(714, 35);
			this.label33.Name = EncodedStrings.Decode(unchecked(-(1360328099)) ^ -1360283113);
			this.label33.Size = new System.Drawing.Size(47, 16);
			this.label33.TabIndex = 483;
			this.label33.Text = EncodedStrings.Decode(unchecked(493489197 - 1843547559) ^ -1349736556);
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.ControlCode = null;
			this.label32.Font = new System.Drawing.Font(EncodedStrings.Decode(unchecked(-563389756 + -172089044) ^ -735483172), 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label32.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label32.Location = new System.Drawing.Point(595, 35);
			this.label32.Name = EncodedStrings.Decode(-1000773528 ^ -1000744614);
			this.label32.Size = new System.Drawing.Size(61, 16);
			this.label32.TabIndex = 482;
			this.label32.Text = EncodedStrings.Decode(1048395396 ^ 1047930790);
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.ControlCode = null;
			this.label31.Font = new System.Drawing.Font(EncodedStrings.Decode(~1833125638 ^ -1833129515), 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label31.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label31.Location = new System.Drawing.Point(489, 35);
			this.label31.Name = EncodedStrings.Decode(-8560699 ^ -8525729);
			this.label31.Size = new System.Drawing.Size(42, 16);
			this.label31.TabIndex = 481;
			this.label31.Text = EncodedStrings.Decode(79750235 ^ 79884565);
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.ControlCode = null;
			this.label30.Font = new System.Drawing.Font(EncodedStrings.Decode(1598712467 >> 4 ^ 99923845), 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label30.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label30.Location = new System.Drawing.Point(351, 35);
			this.label30.Name = EncodedStrings.Decode(-97206266 << 6 ^ -1926189500);
			this.label30.Size = new System.Drawing.Size(68, 16);
			this.label30.TabIndex = 480;
			this.label30.Text = EncodedStrings.Decode(unchecked(-(1360328099)) ^ -1361046677);
			// 
			// cbSlabAmtOrPer
			// 
			this.cbSlabAmtOrPer.AllowDrop = true;
			this.cbSlabAmtOrPer.AllowEmptyString = true;
			this.cbSlabAmtOrPer.AllowNonListItem = false;
			this.cbSlabAmtOrPer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbSlabAmtOrPer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbSlabAmtOrPer.AutoFocusToPreviousControl = true;
			this.cbSlabAmtOrPer.AutoFoucsToNextControl = true;
			this.cbSlabAmtOrPer.BackColor = System.Drawing.Color.White;
			this.cbSlabAmtOrPer.ControlCode = null;
			this.cbSlabAmtOrPer.ControlValue = null;
			this.cbSlabAmtOrPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSlabAmtOrPer.FormattingEnabled = true;
			this.cbSlabAmtOrPer.HasControlKeyPressed = false;
			this.cbSlabAmtOrPer.IsValueChanged = false;
			this.cbSlabAmtOrPer.Items.AddRange(new object[] {
            EncodedStrings.Decode(unchecked(358047161 - -1257956819) ^ 1616468674),
            EncodedStrings.Decode(-466986250 >> 3 ^ -57781754)});
			this.cbSlabAmtOrPer.Location = new System.Drawing.Point(321, 60);
			this.cbSlabAmtOrPer.Name = EncodedStrings.Decode(unchecked(350793345 - -527576921) ^ 877774014);
			this.cbSlabAmtOrPer.Size = new System.Drawing.Size(121, 21);
			this.cbSlabAmtOrPer.TabIndex = 479;
			// 
			// btnSlabSave
			// 
			this.btnSlabSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSlabSave.BackColor = System.Drawing.SystemColors.Highlight;
			this.btnSlabSave.ButtonValue = null;
			this.btnSlabSave.ControlCode = null;
			this.btnSlabSave.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnSlabSave.Location = new System.Drawing.Point(796, 432);
			this.btnSlabSave.Name = EncodedStrings.Decode(1031552717 ^ 1031219017);
			this.btnSlabSave.Size = new System.Drawing.Size(84, 43);
			this.btnSlabSave.TabIndex = 478;
			this.btnSlabSave.Text = EncodedStrings.Decode(-1254842356 ^ -1254828058);
			this.btnSlabSave.UseVisualStyleBackColor = false;
			this.btnSlabSave.Click += new System.EventHandler(this.btnSlabSave_Click);
			// 
			// txtSlabQtyTo
			// 
			this.txtSlabQtyTo.AllowEmptyString = true;
			this.txtSlabQtyTo.AutoFocusToPreviousControl = true;
			this.txtSlabQtyTo.AutoFoucsToNextControl = true;
			this.txtSlabQtyTo.ControlCode = null;
			this.txtSlabQtyTo.ControlValue = null;
			this.txtSlabQtyTo.EnableSpecialChar = true;
			this.txtSlabQtyTo.Font = new System.Drawing.Font(EncodedStrings.Decode(unchecked(1906668682 + -561083772) ^ 1345580578), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSlabQtyTo.ForeColor = System.Drawing.Color.Red;
			this.txtSlabQtyTo.HideSelection = false;
			this.txtSlabQtyTo.IsValueChanged = false;
			this.txtSlabQtyTo.Location = new System.Drawing.Point(689, 60);
			this.txtSlabQtyTo.Name = EncodedStrings.Decode(-30113691 << 2 ^ -119990262);
			this.txtSlabQtyTo.Size = new System.Drawing.Size(95, 21);
			this.txtSlabQtyTo.TabIndex = 453;
			this.txtSlabQtyTo.Text = EncodedStrings.Decode(-1600541238 ^ -1600538406);
			this.txtSlabQtyTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtSlabQtyfrm
			// 
			this.txtSlabQtyfrm.AllowEmptyString = true;
			this.txtSlabQtyfrm.AutoFocusToPreviousControl = true;
			this.txtSlabQtyfrm.AutoFoucsToNextControl = true;
			this.txtSlabQtyfrm.ControlCode = null;
			this.txtSlabQtyfrm.ControlValue = null;
			this.txtSlabQtyfrm.EnableSpecialChar = true;
			this.txtSlabQtyfrm.Font = new System.Drawing.Font(EncodedStrings.Decode(-1242345974 << 3 ^ -1348836996), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSlabQtyfrm.ForeColor = System.Drawing.Color.Red;
			this.txtSlabQtyfrm.HideSelection = false;
			this.txtSlabQtyfrm.IsValueChanged = false;
			this.txtSlabQtyfrm.Location = new System.Drawing.Point(575, 60);
			this.txtSlabQtyfrm.Name = EncodedStrings.Decode(-1254842356 ^ -1254114890);
			this.txtSlabQtyfrm.Size = new System.Drawing.Size(95, 21);
			this.txtSlabQtyfrm.TabIndex = 452;
			this.txtSlabQtyfrm.Text = EncodedStrings.Decode(unchecked(-1101388757 + -792891739) ^ -1894283328);
			this.txtSlabQtyfrm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtSlabValue
			// 
			this.txtSlabValue.AllowEmptyString = true;
			this.txtSlabValue.AutoFocusToPreviousControl = true;
			this.txtSlabValue.AutoFoucsToNextControl = true;
			this.txtSlabValue.ControlCode = null;
			this.txtSlabValue.ControlValue = null;
			this.txtSlabValue.EnableSpecialChar = true;
			this.txtSlabValue.Font = new System.Drawing.Font(EncodedStrings.Decode(1366586573 ^ 1366582753), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSlabValue.ForeColor = System.Drawing.Color.Red;
			this.txtSlabValue.HideSelection = false;
		}
	}
}
