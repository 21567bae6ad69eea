using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    partial class frmSalesInvoices
    {
        private void InitializeComponentPart2()
        {
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.SetToolTip(this.txtBillDiscount, "b");
            // 
            // chkQtyAfterBarcode
            // 
            this.chkQtyAfterBarcode.Name = "chkQtyAfterBarcode";
            this.chkQtyAfterBarcode.AutoFoucsToNextControl = true;
            this.chkQtyAfterBarcode.AutoSize = true;
            this.chkQtyAfterBarcode.Checked = true;
            this.chkQtyAfterBarcode.CheckState = CheckState.Checked;
            this.chkQtyAfterBarcode.ControlCode = null;
            this.chkQtyAfterBarcode.ControlValue = null;
            this.chkQtyAfterBarcode.Font = new Font(StringStore.Reader.Get(838227773 ^ 838224569), 9f);
            this.chkQtyAfterBarcode.IsValueChanged = false;
            this.chkQtyAfterBarcode.Location = new System.Drawing.Point(6, 87);
            this.chkQtyAfterBarcode.Size = new Size(118, 19);
            this.chkQtyAfterBarcode.TabIndex = 8;
            this.chkQtyAfterBarcode.Text = StringStore.Reader.Get(1227169828 ^ 1227221428);
            this.chkQtyAfterBarcode.UseVisualStyleBackColor = true;
            // 
            // chkHoldSalesman
            // 
            this.chkHoldSalesman.Name = "chkHoldSalesman";
            this.chkHoldSalesman.AutoFoucsToNextControl = true;
            this.chkHoldSalesman.AutoSize = true;
            this.chkHoldSalesman.Checked = true;
            this.chkHoldSalesman.CheckState = CheckState.Checked;
            this.chkHoldSalesman.ControlCode = null;
            this.chkHoldSalesman.ControlValue = null;
            this.chkHoldSalesman.Font = new Font(StringStore.Reader.Get(unchecked(190872784 - 234649681) ^ -43771397), 9f);
            this.chkHoldSalesman.IsValueChanged = false;
            this.chkHoldSalesman.Location = new System.Drawing.Point(6, 45);
            this.chkHoldSalesman.Size = new Size(112, 19);
            this.chkHoldSalesman.TabIndex = 7;
            this.chkHoldSalesman.Text = StringStore.Reader.Get(286761954 ^ 286747194);
            this.chkHoldSalesman.UseVisualStyleBackColor = true;
            this.chkHoldSalesman.CheckedChanged += new EventHandler(this.chkHoldSalesman_CheckedChanged);
            // 
            // chkPrintPreview
            // 
            this.chkPrintPreview.Name = "chkPrintPreview";
            this.chkPrintPreview.AutoFoucsToNextControl = true;
            this.chkPrintPreview.AutoSize = true;
            this.chkPrintPreview.ControlCode = null;
            this.chkPrintPreview.ControlValue = null;
            this.chkPrintPreview.Font = new Font(StringStore.Reader.Get(-261701108 ^ -261693560), 9f);
            this.chkPrintPreview.IsValueChanged = false;
            this.chkPrintPreview.Location = new System.Drawing.Point(6, 66);
            this.chkPrintPreview.Size = new Size(97, 19);
            this.chkPrintPreview.TabIndex = 6;
            this.chkPrintPreview.Text = StringStore.Reader.Get(1227169828 ^ 1227221564);
            this.chkPrintPreview.UseVisualStyleBackColor = true;
            // 
            // chkDuplicationMessage
            // 
            this.chkDuplicationMessage.Name = "chkDuplicationMessage";
            this.chkDuplicationMessage.AutoFoucsToNextControl = true;
            this.chkDuplicationMessage.AutoSize = true;
            this.chkDuplicationMessage.Checked = true;
            this.chkDuplicationMessage.CheckState = CheckState.Checked;
            this.chkDuplicationMessage.ControlCode = null;
            this.chkDuplicationMessage.ControlValue = null;
            this.chkDuplicationMessage.Font = new Font(StringStore.Reader.Get(1689007410 ^ 1689004214), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.chkDuplicationMessage.IsValueChanged = false;
            this.chkDuplicationMessage.Location = new System.Drawing.Point(216, 24);
            this.chkDuplicationMessage.Size = new Size(142, 19);
            this.chkDuplicationMessage.TabIndex = 5;
            this.chkDuplicationMessage.Text = StringStore.Reader.Get(unchecked(1906668682 + -561083772) ^ 1345533290);
            this.chkDuplicationMessage.UseVisualStyleBackColor = true;
            // 
            // chkResizeGrid
            // 
            this.chkResizeGrid.Name = "chkResizeGrid";
            this.chkResizeGrid.AutoFoucsToNextControl = true;
            this.chkResizeGrid.AutoSize = true;
            this.chkResizeGrid.Checked = true;
            this.chkResizeGrid.CheckState = CheckState.Checked;
            this.chkResizeGrid.ControlCode = null;
            this.chkResizeGrid.ControlValue = null;
            this.chkResizeGrid.Font = new Font(StringStore.Reader.Get(-987591182 ^ -987590538), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.chkResizeGrid.IsValueChanged = false;
            this.chkResizeGrid.Location = new System.Drawing.Point(216, 3);
            this.chkResizeGrid.Size = new Size(90, 19);
            this.chkResizeGrid.TabIndex = 4;
            this.chkResizeGrid.Text = StringStore.Reader.Get(-521263519 << 4 ^ 249736380);
            this.chkResizeGrid.UseVisualStyleBackColor = true;
            this.chkResizeGrid.CheckedChanged += new EventHandler(this.chkResizeGrid_CheckedChanged);
            // 
            // chkDiscAmtReadOnly
            // 
            this.chkDiscAmtReadOnly.Name = "chkDiscAmtReadOnly";
            this.chkDiscAmtReadOnly.AutoFoucsToNextControl = true;
            this.chkDiscAmtReadOnly.AutoSize = true;
            this.chkDiscAmtReadOnly.Checked = true;
            this.chkDiscAmtReadOnly.CheckState = CheckState.Checked;
            this.chkDiscAmtReadOnly.ControlCode = null;
            this.chkDiscAmtReadOnly.ControlValue = null;
            this.chkDiscAmtReadOnly.Font = new Font(StringStore.Reader.Get(unchecked(-1014409550 + 671832952) ^ -342577234), 9f);
            this.chkDiscAmtReadOnly.IsValueChanged = false;
            this.chkDiscAmtReadOnly.Location = new System.Drawing.Point(216, 45);
            this.chkDiscAmtReadOnly.Size = new Size(131, 19);
            this.chkDiscAmtReadOnly.TabIndex = 3;
            this.chkDiscAmtReadOnly.Text = StringStore.Reader.Get(1510450214 ^ 1510436552);
            this.chkDiscAmtReadOnly.UseVisualStyleBackColor = true;
            this.chkDiscAmtReadOnly.CheckedChanged += new EventHandler(this.chkDiscAmtReadOnly_CheckedChanged);
            // 
            // chkRoundOff
            // 
            this.chkRoundOff.Name = "chkRoundOff";
            this.chkRoundOff.AutoFoucsToNextControl = true;
            this.chkRoundOff.AutoSize = true;
            this.chkRoundOff.Checked = true;
            this.chkRoundOff.CheckState = CheckState.Checked;
            this.chkRoundOff.ControlCode = null;
            this.chkRoundOff.ControlValue = null;
            this.chkRoundOff.Font = new Font(StringStore.Reader.Get(-987591182 ^ -987590538), 9f);
            this.chkRoundOff.IsValueChanged = false;
            this.chkRoundOff.Location = new System.Drawing.Point(6, 24);
            this.chkRoundOff.Size = new Size(81, 19);
            this.chkRoundOff.TabIndex = 2;
            this.chkRoundOff.Text = StringStore.Reader.Get(-261701108 ^ -261748446);
            this.chkRoundOff.UseVisualStyleBackColor = true;
            this.chkRoundOff.CheckedChanged += new EventHandler(this.ChkRoundOff_CheckedChanged);
            // 
            // chkUseBarcode
            // 
            this.chkUseBarcode.Name = "chkUseBarcode";
            this.chkUseBarcode.AutoFoucsToNextControl = true;
            this.chkUseBarcode.AutoSize = true;
            this.chkUseBarcode.ControlCode = null;
            this.chkUseBarcode.ControlValue = null;
            this.chkUseBarcode.Font = new Font(StringStore.Reader.Get(unchecked(-455190427 - 377902438) ^ -833085573), 9f);
            this.chkUseBarcode.IsValueChanged = false;
            this.chkUseBarcode.Location = new System.Drawing.Point(6, 3);
            this.chkUseBarcode.Size = new Size(98, 19);
            this.chkUseBarcode.TabIndex = 1;
            this.chkUseBarcode.Text = StringStore.Reader.Get(unchecked(358047161 - -1257956819) ^ 1616021742);
            this.chkUseBarcode.UseVisualStyleBackColor = true;
            this.chkUseBarcode.CheckedChanged += new EventHandler(this.chkUseBarcode_CheckedChanged);
            // 
            // btnClosePnlSettings
            // 
            this.btnClosePnlSettings.Name = "btnClosePnlSettings";
            this.btnClosePnlSettings.ButtonValue = null;
            this.btnClosePnlSettings.ControlCode = null;
            this.btnClosePnlSettings.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClosePnlSettings.Location = new System.Drawing.Point(312, 330);
            this.btnClosePnlSettings.Size = new Size(80, 28);
            this.btnClosePnlSettings.TabIndex = 0;
            this.btnClosePnlSettings.Tag = (object)StringStore.Reader.Get(39388003 ^ 39405033);
            this.btnClosePnlSettings.Text = StringStore.Reader.Get(-258839518 ^ -258856266);
            this.btnClosePnlSettings.TextAlign = ContentAlignment.MiddleRight;
            this.btnClosePnlSettings.UseVisualStyleBackColor = true;
            this.btnClosePnlSettings.Click += new EventHandler(this.btnClosePnlSettings_Click);
            // 
            // pnlWarehouseStock
            // 
            this.pnlWarehouseStock.Name = "pnlWarehouseStock";
            this.pnlWarehouseStock.ControlCode = null;
            this.pnlWarehouseStock.Controls.Add((System.Windows.Forms.Control)this.dgvWarehouseStock);
            this.pnlWarehouseStock.Controls.Add((System.Windows.Forms.Control)this.lblWarehouseStockProductName);
            this.pnlWarehouseStock.Location = new System.Drawing.Point(657, 183);
            this.pnlWarehouseStock.RightToLeft = RightToLeft.No;
            this.pnlWarehouseStock.Size = new Size(346, 252);
            this.pnlWarehouseStock.TabIndex = 158;
            this.pnlWarehouseStock.Visible = false;
            // 
            // lblWarehouseStockProductName
            // 
            this.lblWarehouseStockProductName.Name = "lblWarehouseStockProductName";
            this.lblWarehouseStockProductName.AutoSize = true;
            this.lblWarehouseStockProductName.ControlCode = null;
            this.lblWarehouseStockProductName.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(1815530799 ^ -723279904 ^ -1193980363), 10F, System.Drawing.FontStyle.Bold);
            this.lblWarehouseStockProductName.ForeColor = System.Drawing.Color.Blue;
            this.lblWarehouseStockProductName.Location = new System.Drawing.Point(3, 5);
            this.lblWarehouseStockProductName.Size = new System.Drawing.Size(95, 17);
            this.lblWarehouseStockProductName.TabIndex = 123;
            this.lblWarehouseStockProductName.Text = StringDecryptor.Strings.Get(unchecked(-(1032776971)) ^ -1032781391);
            // 
            // dgvWarehouseStock
            // 
            this.dgvWarehouseStock.Name = "dgvWarehouseStock";
            this.dgvWarehouseStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWarehouseStock.ControlCode = null;
            this.dgvWarehouseStock.CustomeErrorText = "";
            this.dgvWarehouseStock.FirstVisibleWritableColumnIndex = 0;
            this.dgvWarehouseStock.GridViewCode = StringDecryptor.Strings.Get(1227169828 ^ 1226986002);
            this.dgvWarehouseStock.LastKey = System.Windows.Forms.Keys.None;
            this.dgvWarehouseStock.Location = new System.Drawing.Point(3, 25);
            this.dgvWarehouseStock.MoveToNextOnEnterKey = true;
            this.dgvWarehouseStock.ReadOnly = true;
            this.dgvWarehouseStock.RequiredColumnIndex = 0;
            this.dgvWarehouseStock.RowHeadersVisible = false;
            this.dgvWarehouseStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWarehouseStock.ShowAutoSummary = false;
            this.dgvWarehouseStock.ShowInserRowButton = false;
            this.dgvWarehouseStock.ShowSummaryRow = false;
            this.dgvWarehouseStock.Size = new System.Drawing.Size(340, 224);
            this.dgvWarehouseStock.TabIndex = 112;
            this.dgvWarehouseStock.UserNavigation = false;
            this.dgvWarehouseStock.AllowUserToAddRows = false;
            this.dgvWarehouseStock.AllowUserToDeleteRows = false;
            // 
            // pnlPrivilage
            // 
            this.pnlPrivilage.Name = "pnlPrivilage";
            this.pnlPrivilage.BackColor = System.Drawing.SystemColors.Control;
            this.pnlPrivilage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPrivilage.ControlCode = null;
            this.pnlPrivilage.Controls.Add(this.lblAddNewPrivCard);
            this.pnlPrivilage.Controls.Add(this.btnPrivlegeApply);
            this.pnlPrivilage.Controls.Add(this.btnPrevilageReset);
            this.pnlPrivilage.Controls.Add(this.pnlRedeem);
            this.pnlPrivilage.Controls.Add(this.lblRedeemPoints);
            this.pnlPrivilage.Controls.Add(this.txtPBalance);
            this.pnlPrivilage.Controls.Add(this.label42);
            this.pnlPrivilage.Controls.Add(this.lblPrivilageClose);
            this.pnlPrivilage.Controls.Add(this.txtRedeem);
            this.pnlPrivilage.Controls.Add(this.label41);
            this.pnlPrivilage.Controls.Add(this.txtAddPrvAmount);
            this.pnlPrivilage.Controls.Add(this.label40);
            this.pnlPrivilage.Controls.Add(this.txtPrevOldBalance);
            this.pnlPrivilage.Controls.Add(this.label39);
            this.pnlPrivilage.Controls.Add(this.txtPCardMobileNo);
            this.pnlPrivilage.Controls.Add(this.label38);
            this.pnlPrivilage.Controls.Add(this.txtPCardAddress);
            this.pnlPrivilage.Controls.Add(this.label28);
            this.pnlPrivilage.Controls.Add(this.txtPCardCustomer);
            this.pnlPrivilage.Controls.Add(this.label11);
            this.pnlPrivilage.Controls.Add(this.txtCardNo);
            this.pnlPrivilage.Controls.Add(this.lbl);
            this.pnlPrivilage.Location = new System.Drawing.Point(296, 189);
            this.pnlPrivilage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlPrivilage.Size = new System.Drawing.Size(502, 218);
            this.pnlPrivilage.TabIndex = 130;
            this.pnlPrivilage.Visible = false;
            // 
            // lblAddNewPrivCard
            // 
            this.lblAddNewPrivCard.Name = "lblAddNewPrivCard";
            this.lblAddNewPrivCard.AutoSize = true;
            this.lblAddNewPrivCard.Location = new System.Drawing.Point(12, 13);
            this.lblAddNewPrivCard.Size = new System.Drawing.Size(51, 13);
            this.lblAddNewPrivCard.TabIndex = 42;
            this.lblAddNewPrivCard.TabStop = true;
            this.lblAddNewPrivCard.Text = StringDecryptor.Strings.Get(unchecked(-232493870 - 168314871) ^ -400782433);
            this.lblAddNewPrivCard.Visible = false;
            this.lblAddNewPrivCard.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblAddNewPrivCard_LinkClicked);
            // 
            // btnPrivlegeApply
            // 
            this.btnPrivlegeApply.Name = "btnPrivlegeApply";
            this.btnPrivlegeApply.ButtonValue = StringDecryptor.Strings.Get(563149697 ^ 563141563);
            this.btnPrivlegeApply.ControlCode = null;
            this.btnPrivlegeApply.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(-56279581 >> 5 ^ -1756053), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrivlegeApply.Location = new System.Drawing.Point(414, 136);
            this.btnPrivlegeApply.Size = new System.Drawing.Size(74, 33);
            this.btnPrivlegeApply.TabIndex = 30;
            this.btnPrivlegeApply.Tag = StringDecryptor.Strings.Get(1885528846 ^ -859391450 ^ -1130083272);
            this.btnPrivlegeApply.Text = StringDecryptor.Strings.Get(1600361560 ^ 1600368776);
            this.btnPrivlegeApply.UseVisualStyleBackColor = true;
            this.btnPrivlegeApply.Click += new System.EventHandler(this.btnPrivlegeApply_Click);
            // 
            // btnPrevilageReset
            // 
            this.btnPrevilageReset.Name = "btnPrevilageReset";
            this.btnPrevilageReset.ButtonValue = StringDecryptor.Strings.Get(79750235 ^ 79742049);
            this.btnPrevilageReset.ControlCode = null;
            this.btnPrevilageReset.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(unchecked(-1614127855 + -1122577005) ^ 1558261536), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrevilageReset.Location = new System.Drawing.Point(332, 136);
            this.btnPrevilageReset.Size = new System.Drawing.Size(74, 33);
            this.btnPrevilageReset.TabIndex = 30;
            this.btnPrevilageReset.Tag = StringDecryptor.Strings.Get(-1747223275 ^ -1747228667);
            this.btnPrevilageReset.Text = StringDecryptor.Strings.Get(789150892 << 5 ^ -517080476);
            this.btnPrevilageReset.UseVisualStyleBackColor = true;
            this.btnPrevilageReset.Click += new System.EventHandler(this.btnPrevilageReset_Click);
            // 
            // pnlRedeem
            // 
            this.pnlRedeem.Name = "pnlRedeem";
            this.pnlRedeem.ControlCode = null;
            this.pnlRedeem.Controls.Add(this.btnRedeem100);
            this.pnlRedeem.Controls.Add(this.btnRedeem200);
            this.pnlRedeem.Controls.Add(this.btnRedeem0);
            this.pnlRedeem.Controls.Add(this.btnRedeem150);
            this.pnlRedeem.Controls.Add(this.btnRedeem50);
            this.pnlRedeem.Location = new System.Drawing.Point(2, 173);
            this.pnlRedeem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlRedeem.Size = new System.Drawing.Size(495, 41);
            this.pnlRedeem.TabIndex = 29;
            // 
            // btnRedeem100
            // 
            this.btnRedeem100.Name = "btnRedeem100";
            this.btnRedeem100.ButtonValue = StringDecryptor.Strings.Get(unchecked(-(-1667425760)) ^ 1667417470);
            this.btnRedeem100.ControlCode = null;
            this.btnRedeem100.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(-1193181301 ^ -1193188849), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem100.Location = new System.Drawing.Point(205, 6);
            this.btnRedeem100.Size = new System.Drawing.Size(85, 30);
            this.btnRedeem100.TabIndex = 25;
            this.btnRedeem100.Tag = StringDecryptor.Strings.Get(59820040 ^ 59828374);
            this.btnRedeem100.Text = StringDecryptor.Strings.Get(unchecked(-(952653700)) ^ -952661790);
            this.btnRedeem100.UseVisualStyleBackColor = true;
            this.btnRedeem100.Click += new System.EventHandler(this.btnRedeem100_Click_1);
            // 
            // btnRedeem200
            // 
            this.btnRedeem200.Name = "btnRedeem200";
            this.btnRedeem200.ButtonValue = StringDecryptor.Strings.Get(-191598498 ^ -191606460);
            this.btnRedeem200.ControlCode = null;
            this.btnRedeem200.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(~1833125638 ^ -1833130627), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem200.Location = new System.Drawing.Point(17, 6);
            this.btnRedeem200.Size = new System.Drawing.Size(85, 30);
            this.btnRedeem200.TabIndex = 23;
            this.btnRedeem200.Tag = StringDecryptor.Strings.Get(-521263519 << 4 ^ 249710346);
            this.btnRedeem200.Text = StringDecryptor.Strings.Get(-271879303 ^ -271887773);
            this.btnRedeem200.UseVisualStyleBackColor = true;
            this.btnRedeem200.Click += new System.EventHandler(this.btnRedeem100_Click_1);
            // 
            // btnRedeem0
            // 
            this.btnRedeem0.Name = "btnRedeem0";
            this.btnRedeem0.ButtonValue = StringDecryptor.Strings.Get(-987591182 ^ -987583032);
            this.btnRedeem0.ControlCode = null;
            this.btnRedeem0.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(1433399309 ^ -1008411330 ^ -1769262921), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem0.Location = new System.Drawing.Point(393, 6);
            this.btnRedeem0.Size = new System.Drawing.Size(85, 30);
            this.btnRedeem0.TabIndex = 27;
            this.btnRedeem0.Tag = StringDecryptor.Strings.Get(unchecked(-(1102995385)) ^ -1102989993);
            this.btnRedeem0.Text = StringDecryptor.Strings.Get(2108609659 >> 1 ^ 1054310189);
            this.btnRedeem0.UseVisualStyleBackColor = true;
            this.btnRedeem0.Click += new System.EventHandler(this.btnRedeem100_Click_1);
            // 
            // btnRedeem150
            // 
            this.btnRedeem150.Name = "btnRedeem150";
            this.btnRedeem150.ButtonValue = StringDecryptor.Strings.Get(-261701108 ^ -261692720);
            this.btnRedeem150.ControlCode = null;
            this.btnRedeem150.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(659049525 ^ 659050929), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem150.Location = new System.Drawing.Point(111, 6);
            this.btnRedeem150.Size = new System.Drawing.Size(85, 30);
            this.btnRedeem150.TabIndex = 24;
            this.btnRedeem150.Tag = StringDecryptor.Strings.Get(1780845287 ^ 1780853307);
            this.btnRedeem150.Text = StringDecryptor.Strings.Get(unchecked(-(1672068166)) ^ -1672060058);
            this.btnRedeem150.UseVisualStyleBackColor = true;
            this.btnRedeem150.Click += new System.EventHandler(this.btnRedeem100_Click_1);
            // 
            // btnRedeem50
            // 
            this.btnRedeem50.Name = "btnRedeem50";
            this.btnRedeem50.ButtonValue = StringDecryptor.Strings.Get(1561635062 ^ 1561626768);
            this.btnRedeem50.ControlCode = null;
            this.btnRedeem50.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(-1242324669 ^ -1242317625), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem50.Location = new System.Drawing.Point(299, 6);
            this.btnRedeem50.Size = new System.Drawing.Size(85, 30);
            this.btnRedeem50.TabIndex = 26;
            this.btnRedeem50.Tag = StringDecryptor.Strings.Get(-30113691 << 2 ^ -120446478);
            this.btnRedeem50.Text = StringDecryptor.Strings.Get(unchecked(-1614127855 + -1122577005) ^ 1558254274);
            this.btnRedeem50.UseVisualStyleBackColor = true;
            this.btnRedeem50.Click += new System.EventHandler(this.btnRedeem100_Click_1);
            // 
            // lblRedeemPoints
            // 
            this.lblRedeemPoints.Name = "lblRedeemPoints";
            this.lblRedeemPoints.AutoSize = true;
            this.lblRedeemPoints.ControlCode = null;
            this.lblRedeemPoints.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(1800436463 ^ 1800431467), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRedeemPoints.ForeColor = System.Drawing.Color.Red;
            this.lblRedeemPoints.Location = new System.Drawing.Point(9, 146);
            this.lblRedeemPoints.Size = new System.Drawing.Size(116, 18);
            this.lblRedeemPoints.TabIndex = 28;
            this.lblRedeemPoints.Text = StringDecryptor.Strings.Get(278896136 ^ 278888604);
            // 
            // txtPBalance
            // 
            this.txtPBalance.Name = "txtPBalance";
            this.txtPBalance.AllowEmptyString = true;
            this.txtPBalance.AutoFocusToPreviousControl = true;
            this.txtPBalance.AutoFoucsToNextControl = true;
            this.txtPBalance.ControlCode = null;
            this.txtPBalance.ControlValue = null;
            this.txtPBalance.EnableSpecialChar = true;
            this.txtPBalance.HideSelection = false;
            this.txtPBalance.IsValueChanged = false;
            this.txtPBalance.Location = new System.Drawing.Point(400, 111);
            this.txtPBalance.Size = new System.Drawing.Size(88, 20);
            this.txtPBalance.TabIndex = 17;
            this.txtPBalance.Text = StringDecryptor.Strings.Get(-335091477 >> 5 ^ -10476937);
            this.txtPBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label42
            // 
            this.label42.Name = "label42";
            this.label42.AutoSize = true;
            this.label42.ControlCode = null;
            this.label42.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(unchecked(-(1609426823)) ^ -1609430699), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(311, 114);
            this.label42.Size = new System.Drawing.Size(52, 15);
            this.label42.TabIndex = 16;
            this.label42.Text = StringDecryptor.Strings.Get(-617325163 ^ -617332003);
            // 
            // lblPrivilageClose
            // 
            this.lblPrivilageClose.Name = "lblPrivilageClose";
            this.lblPrivilageClose.AutoSize = true;
            this.lblPrivilageClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPrivilageClose.ControlCode = null;
            this.lblPrivilageClose.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(unchecked(-232493870 - 168314871) ^ -400804361), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrivilageClose.Location = new System.Drawing.Point(469, 8);
            this.lblPrivilageClose.Size = new System.Drawing.Size(18, 17);
            this.lblPrivilageClose.TabIndex = 15;
            this.lblPrivilageClose.Text = StringDecryptor.Strings.Get(unchecked(-563389756 + -172089044) ^ -735483682);
            this.lblPrivilageClose.Click += new System.EventHandler(this.lblPrivilageClose_Click);
            // 
            // txtRedeem
            // 
            this.txtRedeem.Name = "txtRedeem";
            this.txtRedeem.AllowEmptyString = true;
            this.txtRedeem.AutoFocusToPreviousControl = true;
            this.txtRedeem.AutoFoucsToNextControl = true;
            this.txtRedeem.ControlCode = null;
            this.txtRedeem.ControlValue = null;
            this.txtRedeem.EnableSpecialChar = true;
            this.txtRedeem.HideSelection = false;
            this.txtRedeem.IsValueChanged = false;
            this.txtRedeem.Location = new System.Drawing.Point(400, 88);
            this.txtRedeem.ReadOnly = true;
            this.txtRedeem.Size = new System.Drawing.Size(88, 20);
            this.txtRedeem.TabIndex = 14;
            this.txtRedeem.Text = StringDecryptor.Strings.Get(-1650514389 ^ -1650511077);
            this.txtRedeem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRedeem.TextChanged += new System.EventHandler(this.txtRedeem_TextChanged);
            // 
            // label41
            // 
            this.label41.Name = "label41";
            this.label41.AutoSize = true;
            this.label41.ControlCode = null;
            this.label41.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(59820040 ^ 59824420), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(311, 91);
            this.label41.Size = new System.Drawing.Size(55, 15);
            this.label41.TabIndex = 13;
            this.label41.Text = StringDecryptor.Strings.Get(~910394460 ^ -910371723);
            // 
            // txtAddPrvAmount
            // 
            this.txtAddPrvAmount.Name = "txtAddPrvAmount";
            this.txtAddPrvAmount.AllowEmptyString = true;
            this.txtAddPrvAmount.AutoFocusToPreviousControl = true;
            this.txtAddPrvAmount.AutoFoucsToNextControl = true;
            this.txtAddPrvAmount.ControlCode = null;
            this.txtAddPrvAmount.ControlValue = null;
            this.txtAddPrvAmount.EnableSpecialChar = true;
            this.txtAddPrvAmount.HideSelection = false;
            this.txtAddPrvAmount.IsValueChanged = false;
            this.txtAddPrvAmount.Location = new System.Drawing.Point(400, 65);
            this.txtAddPrvAmount.ReadOnly = true;
            this.txtAddPrvAmount.Size = new System.Drawing.Size(88, 20);
            this.txtAddPrvAmount.TabIndex = 12;
            this.txtAddPrvAmount.Text = StringDecryptor.Strings.Get(-2116240102 ^ -2116245462);
            this.txtAddPrvAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label40
            // 
            this.label40.Name = "label40";
            this.label40.AutoSize = true;
            this.label40.ControlCode = null;
            this.label40.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(418748919 ^ 418744539), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(311, 68);
            this.label40.Size = new System.Drawing.Size(28, 15);
            this.label40.TabIndex = 11;
            this.label40.Text = StringDecryptor.Strings.Get(-1625176894 ^ -1625188872);
            // 
            // txtPrevOldBalance
            // 
            this.txtPrevOldBalance.Name = "txtPrevOldBalance";
            this.txtPrevOldBalance.AllowEmptyString = true;
            this.txtPrevOldBalance.AutoFocusToPreviousControl = true;
            this.txtPrevOldBalance.AutoFoucsToNextControl = true;
            this.txtPrevOldBalance.ControlCode = null;
            this.txtPrevOldBalance.ControlValue = null;
            this.txtPrevOldBalance.EnableSpecialChar = true;
            this.txtPrevOldBalance.HideSelection = false;
            this.txtPrevOldBalance.IsValueChanged = false;
            this.txtPrevOldBalance.Location = new System.Drawing.Point(400, 41);
            this.txtPrevOldBalance.ReadOnly = true;
            this.txtPrevOldBalance.Size = new System.Drawing.Size(88, 20);
            this.txtPrevOldBalance.TabIndex = 10;
            this.txtPrevOldBalance.Text = StringDecryptor.Strings.Get(unchecked(1951249684 - -1740156704) ^ -603557628);
            this.txtPrevOldBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label39
            // 
            this.label39.Name = "label39";
            this.label39.AutoSize = true;
            this.label39.ControlCode = null;
            this.label39.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(unchecked(-27657778 + -558395309) ^ -586048755), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(311, 44);
            this.label39.Size = new System.Drawing.Size(74, 15);
            this.label39.TabIndex = 9;
            this.label39.Text = StringDecryptor.Strings.Get(unchecked(-563389756 + -172089044) ^ -735180646);
            // 
            // txtPCardMobileNo
            // 
            this.txtPCardMobileNo.Name = "txtPCardMobileNo";
            this.txtPCardMobileNo.AllowEmptyString = true;
            this.txtPCardMobileNo.AutoFocusToPreviousControl = true;
            this.txtPCardMobileNo.AutoFoucsToNextControl = true;
            this.txtPCardMobileNo.ControlCode = null;
            this.txtPCardMobileNo.ControlValue = null;
            this.txtPCardMobileNo.EnableSpecialChar = true;
            this.txtPCardMobileNo.HideSelection = false;
            this.txtPCardMobileNo.IsValueChanged = false;
            this.txtPCardMobileNo.Location = new System.Drawing.Point(112, 111);
            this.txtPCardMobileNo.Size = new System.Drawing.Size(187, 20);
            this.txtPCardMobileNo.TabIndex = 8;
            // 
            // label38
            // 
            this.label38.Name = "label38";
            this.label38.AutoSize = true;
            this.label38.ControlCode = null;
            this.label38.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(unchecked(1906668682 + -561083772) ^ 1345580578), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(9, 114);
            this.label38.Size = new System.Drawing.Size(64, 15);
            this.label38.TabIndex = 7;
            this.label38.Text = StringDecryptor.Strings.Get(-1600541238 ^ -1600558778);
            // 
            // txtPCardAddress
            // 
            this.txtPCardAddress.Name = "txtPCardAddress";
            this.txtPCardAddress.AllowEmptyString = true;
            this.txtPCardAddress.AutoFocusToPreviousControl = true;
            this.txtPCardAddress.AutoFoucsToNextControl = true;
            this.txtPCardAddress.ControlCode = null;
            this.txtPCardAddress.ControlValue = null;
            this.txtPCardAddress.EnableSpecialChar = true;
            this.txtPCardAddress.HideSelection = false;
            this.txtPCardAddress.IsValueChanged = false;
            this.txtPCardAddress.Location = new System.Drawing.Point(112, 88);
            this.txtPCardAddress.Size = new System.Drawing.Size(187, 20);
            this.txtPCardAddress.TabIndex = 6;
            // 
            // label28
            // 
            this.label28.Name = "label28";
            this.label28.AutoSize = true;
            this.label28.ControlCode = null;
            this.label28.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(1227169828 ^ 1227174152), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(9, 91);
            this.label28.Size = new System.Drawing.Size(54, 15);
            this.label28.TabIndex = 5;
            this.label28.Text = StringDecryptor.Strings.Get(-1911658935 ^ -1912007293);
            // 
            // txtPCardCustomer
            // 
            this.txtPCardCustomer.Name = "txtPCardCustomer";
            this.txtPCardCustomer.AllowEmptyString = true;
            this.txtPCardCustomer.AutoFocusToPreviousControl = true;
            this.txtPCardCustomer.AutoFoucsToNextControl = true;
            this.txtPCardCustomer.ControlCode = null;
            this.txtPCardCustomer.ControlValue = null;
            this.txtPCardCustomer.EnableSpecialChar = true;
            this.txtPCardCustomer.HideSelection = false;
            this.txtPCardCustomer.IsValueChanged = false;
            this.txtPCardCustomer.Location = new System.Drawing.Point(112, 65);
            this.txtPCardCustomer.Size = new System.Drawing.Size(187, 20);
            this.txtPCardCustomer.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(1600361560 ^ 1600357748), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(9, 68);
            this.label11.Size = new System.Drawing.Size(97, 15);
            this.label11.TabIndex = 3;
            this.label11.Text = StringDecryptor.Strings.Get(-1450003793 << 5 ^ 844177890);
            // 
            // txtCardNo
            // 
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.AllowEmptyString = true;
            this.txtCardNo.AutoFocusToPreviousControl = true;
            this.txtCardNo.AutoFoucsToNextControl = true;
            this.txtCardNo.ControlCode = null;
            this.txtCardNo.ControlValue = null;
            this.txtCardNo.EnableSpecialChar = true;
            this.txtCardNo.HideSelection = false;
            this.txtCardNo.IsValueChanged = false;
            this.txtCardNo.Location = new System.Drawing.Point(112, 42);
            this.txtCardNo.Size = new System.Drawing.Size(187, 20);
            this.txtCardNo.TabIndex = 2;
            this.txtCardNo.TextChanged += new System.EventHandler(this.txtCardNo_TextChanged);
            this.txtCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardNo_KeyDown);
            // 
            // lbl
            // 
            this.lbl.Name = "lbl";
            this.lbl.AutoSize = true;
            this.lbl.ControlCode = null;
            this.lbl.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(1479037932 ^ 1479033536), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl.Location = new System.Drawing.Point(9, 45);
            this.lbl.Size = new System.Drawing.Size(52, 15);
            this.lbl.TabIndex = 1;
            this.lbl.Text = StringDecryptor.Strings.Get(unchecked(-1614127855 + -1122577005) ^ 1558283000);
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558629558), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(174, 4);
            this.label9.Size = new System.Drawing.Size(119, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -707053396);
            // 
            // pnlLoadVoucher
            // 
            this.pnlLoadVoucher.Name = "pnlLoadVoucher";
            this.pnlLoadVoucher.BorderStyle = BorderStyle.FixedSingle;
            this.pnlLoadVoucher.ControlCode = null;
            this.pnlLoadVoucher.Controls.Add((System.Windows.Forms.Control)this.label44);
            this.pnlLoadVoucher.Controls.Add(this.txtOrderPrefix);
            this.pnlLoadVoucher.Controls.Add(this.txtOrderVNO);
            this.pnlLoadVoucher.Controls.Add(this.btnLoadOrder);
            this.pnlLoadVoucher.Controls.Add(this.txtQuotPrefix);
            this.pnlLoadVoucher.Controls.Add(this.txtQuotVNO);
            this.pnlLoadVoucher.Controls.Add(this.btnLoadQuot);
            this.pnlLoadVoucher.Controls.Add(this.txtDeliveryPrefix);
            this.pnlLoadVoucher.Controls.Add(this.txtDeliveryVNO);
            this.pnlLoadVoucher.Controls.Add(this.btnLoadDelivery);
            this.pnlLoadVoucher.Controls.Add(this.txtDeliveryQuotePref);
            this.pnlLoadVoucher.Controls.Add(this.txtDeliveryQuotVNO);
            this.pnlLoadVoucher.Controls.Add(this.btnLoadDeliveryQuot);
            this.pnlLoadVoucher.Controls.Add(this.btnHide);
            this.pnlLoadVoucher.Location = new System.Drawing.Point(196, 165);
            this.pnlLoadVoucher.RightToLeft = RightToLeft.No;
            this.pnlLoadVoucher.Size = new Size(577, 184);
            this.pnlLoadVoucher.TabIndex = 135;
            this.pnlLoadVoucher.Visible = false;
            // 
            // btnHide
            // 
            this.btnHide.Name = "btnHide";
            this.btnHide.Location = new System.Drawing.Point(482, 148);
            this.btnHide.Size = new System.Drawing.Size(80, 26);
            this.btnHide.TabIndex = 12;
            this.btnHide.Text = "Hide";
            // 
            // btnLoadDeliveryQuot
            // 
            this.btnLoadDeliveryQuot.Name = "btnLoadDeliveryQuot";
            this.btnLoadDeliveryQuot.Location = new System.Drawing.Point(303, 130);
            this.btnLoadDeliveryQuot.Size = new System.Drawing.Size(170, 26);
            this.btnLoadDeliveryQuot.TabIndex = 11;
            this.btnLoadDeliveryQuot.Text = "Load Delivery Quotation";
            // 
            // txtDeliveryQuotePref
            // 
            this.txtDeliveryQuotePref.Name = "txtDeliveryQuotePref";
            this.txtDeliveryQuotePref.Location = new System.Drawing.Point(126, 130);
            this.txtDeliveryQuotePref.Size = new System.Drawing.Size(65, 26);
            this.txtDeliveryQuotePref.TabIndex = 9;
            // 
            // txtDeliveryQuotVNO
            // 
            this.txtDeliveryQuotVNO.Name = "txtDeliveryQuotVNO";
            this.txtDeliveryQuotVNO.Location = new System.Drawing.Point(195, 130);
            this.txtDeliveryQuotVNO.Size = new System.Drawing.Size(102, 26);
            this.txtDeliveryQuotVNO.TabIndex = 10;
            // 
            // label47
            // 
            this.label47.Name = "label47";
            this.label47.AutoSize = true;
            this.label47.ControlCode = null;
            this.label47.Font = new global::System.Drawing.Font(global::StringProtection.StringDecoder.Decode(789150892 << 5 ^ -516979540), 11F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new global::System.Drawing.Point(159 + 41, 52);
            this.label47.Size = new global::System.Drawing.Size(76, 18);
            this.label47.TabIndex = 162;
            this.label47.Text = global::StringProtection.StringDecoder.Decode(-755190306 ^ -2003241532 ^ 1516566344);
            // 
            // btnLoadDelivery
            // 
            this.btnLoadDelivery.Name = "btnLoadDelivery";
            this.btnLoadDelivery.Location = new System.Drawing.Point(303, 91);
            this.btnLoadDelivery.Size = new System.Drawing.Size(170, 26);
            this.btnLoadDelivery.TabIndex = 8;
            this.btnLoadDelivery.Text = "Load Delivery";
            // 
            // txtDeliveryPrefix
            // 
            this.txtDeliveryPrefix.Name = "txtDeliveryPrefix";
            this.txtDeliveryPrefix.Location = new System.Drawing.Point(126, 91);
            this.txtDeliveryPrefix.Size = new System.Drawing.Size(65, 26);
            this.txtDeliveryPrefix.TabIndex = 6;
            // 
            // txtDeliveryVNO
            // 
            this.txtDeliveryVNO.Name = "txtDeliveryVNO";
            this.txtDeliveryVNO.Location = new System.Drawing.Point(195, 91);
            this.txtDeliveryVNO.Size = new System.Drawing.Size(102, 26);
            this.txtDeliveryVNO.TabIndex = 7;
            // 
            // btnLoadQuot
            // 
            this.btnLoadQuot.Name = "btnLoadQuot";
            this.btnLoadQuot.Location = new System.Drawing.Point(303, 52);
            this.btnLoadQuot.Size = new System.Drawing.Size(170, 26);
            this.btnLoadQuot.TabIndex = 5;
            this.btnLoadQuot.Text = "Load Quotation";
            // 
            // txtQuotPrefix
            // 
            this.txtQuotPrefix.Name = "txtQuotPrefix";
            this.txtQuotPrefix.Location = new System.Drawing.Point(126, 52);
            this.txtQuotPrefix.Size = new System.Drawing.Size(65, 26);
            this.txtQuotPrefix.TabIndex = 3;
            // 
            // txtQuotVNO
            // 
            this.txtQuotVNO.Name = "txtQuotVNO";
            this.txtQuotVNO.Location = new System.Drawing.Point(195, 52);
            this.txtQuotVNO.Size = new System.Drawing.Size(102, 26);
            this.txtQuotVNO.TabIndex = 4;
            // 
            // btnLoadOrder
            // 
            this.btnLoadOrder.Name = "btnLoadOrder";
            this.btnLoadOrder.Location = new System.Drawing.Point(303, 13);
            this.btnLoadOrder.Size = new System.Drawing.Size(170, 26);
            this.btnLoadOrder.TabIndex = 111;
            this.btnLoadOrder.Text = "Load Order";
            // 
            // txtOrderPrefix
            // 
            this.txtOrderPrefix.Name = "txtOrderPrefix";
            this.txtOrderPrefix.Location = new System.Drawing.Point(126, 13);
            this.txtOrderPrefix.Size = new System.Drawing.Size(65, 26);
            this.txtOrderPrefix.TabIndex = 109;
            // 
            // lblSoTotalAdvance
            // 
            this.lblSoTotalAdvance.AutoSize = true;
            this.lblSoTotalAdvance.ControlCode = null;
            this.lblSoTotalAdvance.Font = new System.Drawing.Font("Tohama", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoTotalAdvance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblSoTotalAdvance.Location = new System.Drawing.Point(945, 14);
            this.lblSoTotalAdvance.Name = "lblSoTotalAdvance";
            this.lblSoTotalAdvance.Size = new System.Drawing.Size(82, 15);
            this.lblSoTotalAdvance.TabIndex = 138;
            this.lblSoTotalAdvance.Text = "0.000";
            this.lblSoTotalAdvance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSoTotalAdvance.Visible = false;
            // 
            // lblBillBalance
            // 
            this.lblBillBalance.AutoSize = true;
            this.lblBillBalance.ControlCode = null;
            this.lblBillBalance.Font = new System.Drawing.Font("Tohama", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillBalance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblBillBalance.Location = new System.Drawing.Point(741, 11);
            this.lblBillBalance.Name = "lblBillBalance";
            this.lblBillBalance.Size = new System.Drawing.Size(66, 16);
            this.lblBillBalance.TabIndex = 138;
            this.lblBillBalance.Text = "0.000";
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
            this.chkAutoCalculation.Font = new System.Drawing.Font("Tohama", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoCalculation.IsValueChanged = false;
            this.chkAutoCalculation.Location = new System.Drawing.Point(298, 179);
            this.chkAutoCalculation.Name = "chkAutoCalculation";
            this.chkAutoCalculation.Size = new System.Drawing.Size(115, 19);
            this.chkAutoCalculation.TabIndex = 137;
            this.chkAutoCalculation.Text = "DELETE TRAN";
            this.chkAutoCalculation.UseVisualStyleBackColor = true;
            this.chkAutoCalculation.CheckedChanged += new System.EventHandler(this.chkAutoCalculation_CheckedChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ControlCode = null;
            this.label43.Font = new System.Drawing.Font("Tohama", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(230, 25);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(120, 16);
            this.label43.TabIndex = 136;
            this.label43.Text = "Credit Card Amount";
            // 
            // txtCardAmt
            // 
            this.txtCardAmt.AllowEmptyString = true;
            this.txtCardAmt.AutoFocusToPreviousControl = false;
            this.txtCardAmt.AutoFoucsToNextControl = false;
            this.txtCardAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCardAmt.ControlCode = null;
            this.txtCardAmt.ControlValue = null;
            this.txtCardAmt.EnableSpecialChar = true;
            this.txtCardAmt.Font = new System.Drawing.Font("Tohama", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardAmt.ForeColor = System.Drawing.Color.Red;
            this.txtCardAmt.HideSelection = false;
            this.txtCardAmt.IsValueChanged = false;
            this.txtCardAmt.Location = new System.Drawing.Point(359, 23);
            this.txtCardAmt.Name = "txtCardAmt";
            this.txtCardAmt.Size = new System.Drawing.Size(96, 22);
            this.txtCardAmt.TabIndex = 135;
            this.txtCardAmt.Text = "0.00";
            this.txtCardAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCardAmt.TextChanged += new System.EventHandler(this.txtCardAmt_TextChanged);
            this.txtCardAmt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCardAmt_KeyUp);
            // 
            // btnTender
            // 
            this.btnTender.ButtonValue = null;
            this.btnTender.ControlCode = null;
            this.btnTender.Location = new System.Drawing.Point(387, 149);
            this.btnTender.Name = "btnTender";
            this.btnTender.Size = new System.Drawing.Size(91, 25);
            this.btnTender.TabIndex = 134;
            this.btnTender.Text = "F3-Tender";
            this.btnTender.UseVisualStyleBackColor = true;
            this.btnTender.Click += new System.EventHandler(this.btnTender_Click);
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.BackColor = System.Drawing.SystemColors.Control;
            this.lblGrandTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGrandTotal.ControlCode = null;
            this.lblGrandTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrandTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblGrandTotal.Location = new System.Drawing.Point(924, 117);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(157, 31);
            this.lblGrandTotal.TabIndex = 92;
            this.lblGrandTotal.Text = "0";
            this.lblGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGrandTotal.TextChanged += new System.EventHandler(this.lblGrandTotal_TextChanged);
            // 
            // btnPending
            // 
            this.btnPending.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnPending.ButtonValue = null;
            this.btnPending.ControlCode = null;
            this.btnPending.Location = new System.Drawing.Point(286, 105);
            this.btnPending.Name = "btnPending";
            this.btnPending.Size = new System.Drawing.Size(95, 40);
            this.btnPending.TabIndex = 133;
            this.btnPending.Text = "F5-Pending";
            this.btnPending.UseVisualStyleBackColor = false;
            this.btnPending.Click += new System.EventHandler(this.btnPending_Click);
            // 
            // lnkAddAmont
            // 
            this.lnkAddAmont.AutoSize = true;
            this.lnkAddAmont.ControlCode = null;
            this.lnkAddAmont.Enabled = false;
            this.lnkAddAmont.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkAddAmont.Location = new System.Drawing.Point(445, 45);
            this.lnkAddAmont.Name = "lnkAddAmont";
            this.lnkAddAmont.Size = new System.Drawing.Size(83, 16);
            this.lnkAddAmont.TabIndex = 132;
            this.lnkAddAmont.TabStop = true;
            this.lnkAddAmont.Text = "Add Amount";
            this.lnkAddAmont.Visible = false;
            this.lnkAddAmont.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddAmont_LinkClicked);
            // 
            // btnPrivilageCard
            // 
            this.btnPrivilageCard.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnPrivilageCard.ButtonValue = null;
            this.btnPrivilageCard.ControlCode = null;
            this.btnPrivilageCard.Location = new System.Drawing.Point(387, 105);
            this.btnPrivilageCard.Name = "btnPrivilageCard";
            this.btnPrivilageCard.Size = new System.Drawing.Size(91, 40);
            this.btnPrivilageCard.TabIndex = 75;
            this.btnPrivilageCard.Text = "Priv. Card";
            this.btnPrivilageCard.UseVisualStyleBackColor = false;
            this.btnPrivilageCard.Visible = false;
            this.btnPrivilageCard.Click += new System.EventHandler(this.btnPrivilageCard_Click);
            // 
            // chkCashRcvd
            // 
            this.chkCashRcvd.AutoFoucsToNextControl = true;
            this.chkCashRcvd.AutoSize = true;
            this.chkCashRcvd.ControlCode = null;
            this.chkCashRcvd.ControlValue = null;
            this.chkCashRcvd.Font = new System.Drawing.Font("Tohama", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCashRcvd.IsValueChanged = false;
            this.chkCashRcvd.Location = new System.Drawing.Point(521, 13);
            this.chkCashRcvd.Name = "chkCashRcvd";
            this.chkCashRcvd.Size = new System.Drawing.Size(92, 20);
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
            this.cbProductUnits.IsValueChanged = false;
            this.cbProductUnits.Location = new System.Drawing.Point(387, 80);
            this.cbProductUnits.Name = "cbProductUnits";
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
            this.label10.Font = new System.Drawing.Font("Tohama", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(191, 83);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(86, 15);
            this.label10.TabIndex = 127;
            this.label10.Text = "Price Caetgory :";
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
            this.cbPriceCategory.IsValueChanged = false;
            this.cbPriceCategory.Location = new System.Drawing.Point(287, 80);
            this.cbPriceCategory.Name = "cbPriceCategory";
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
            this.txtCashRcvd.EnableSpecialChar = true;
            this.txtCashRcvd.Font = new System.Drawing.Font("Tohama", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashRcvd.HideSelection = false;
            this.txtCashRcvd.IsValueChanged = false;
            this.txtCashRcvd.Location = new System.Drawing.Point(630, 12);
            this.txtCashRcvd.Name = "txtCashRcvd";
            this.txtCashRcvd.Size = new System.Drawing.Size(103, 21);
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
            this.chkIsLocked.Font = new System.Drawing.Font("Tohama", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsLocked.IsValueChanged = false;
            this.chkIsLocked.Location = new System.Drawing.Point(128, 81);
            this.chkIsLocked.Name = "chkIsLocked";
            this.chkIsLocked.Size = new System.Drawing.Size(41, 19);
            this.chkIsLocked.TabIndex = 104;
            this.chkIsLocked.Text = "Edit";
            this.chkIsLocked.UseVisualStyleBackColor = true;
            this.chkIsLocked.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font("Tohama", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(280, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 16);
            this.label7.TabIndex = 103;
            this.label7.Text = "SalesReturn";
            // 
            // txtSRAmount
            // 
            this.txtSRAmount.AllowEmptyString = true;
            this.txtSRAmount.AutoFocusToPreviousControl = true;
            this.txtSRAmount.AutoFoucsToNextControl = true;
            this.txtSRAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSRAmount.ControlCode = null;
            this.txtSRAmount.ControlValue = null;
            this.txtSRAmount.EnableSpecialChar = true;
            this.txtSRAmount.Font = new System.Drawing.Font("Tohama", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSRAmount.ForeColor = System.Drawing.Color.Red;
            this.txtSRAmount.HideSelection = false;
            this.txtSRAmount.IsValueChanged = false;
            this.txtSRAmount.Location = new System.Drawing.Point(359, 51);
            this.txtSRAmount.Name = "txtSRAmount";
            this.txtSRAmount.Size = new System.Drawing.Size(96, 22);
            this.txtSRAmount.TabIndex = 102;
            this.txtSRAmount.Text = "0.00";
            this.txtSRAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSRAmount.TextChanged += new System.EventHandler(this.txtSRAmount_TextChanged);
            // 
            // lblRound
            // 
            this.lblRound.AutoSize = true;
            this.lblRound.ControlCode = null;
            this.lblRound.Font = new System.Drawing.Font("Tohama", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRound.Location = new System.Drawing.Point(521, 65);
            this.lblRound.Name = "lblRound";
            this.lblRound.Size = new System.Drawing.Size(47, 16);
            this.lblRound.TabIndex = 101;
            this.lblRound.Text = "Round:";
            // 
            // txtRoundAmt
            // 
            this.txtRoundAmt.AllowEmptyString = true;
            this.txtRoundAmt.AutoFocusToPreviousControl = true;
            this.txtRoundAmt.AutoFoucsToNextControl = true;
            this.txtRoundAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRoundAmt.ControlCode = null;
            this.txtRoundAmt.ControlValue = null;
            this.txtRoundAmt.EnableSpecialChar = true;
            this.txtRoundAmt.Font = new System.Drawing.Font("Tohama", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRoundAmt.HideSelection = false;
            this.txtRoundAmt.IsValueChanged = false;
            this.txtRoundAmt.Location = new System.Drawing.Point(630, 62);
            this.txtRoundAmt.Name = "txtRoundAmt";
            this.txtRoundAmt.ReadOnly = true;
            this.txtRoundAmt.Size = new System.Drawing.Size(103, 21);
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
            this.txtAdditionalAmount.EnableSpecialChar = true;
            this.txtAdditionalAmount.Font = new System.Drawing.Font("Tohama", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdditionalAmount.HideSelection = false;
            this.txtAdditionalAmount.IsValueChanged = false;
            this.txtAdditionalAmount.Location = new System.Drawing.Point(630, 37);
            this.txtAdditionalAmount.Name = "txtAdditionalAmount";
            this.txtAdditionalAmount.Size = new System.Drawing.Size(103, 21);
            this.txtAdditionalAmount.TabIndex = 89;
            this.txtAdditionalAmount.Text = "0.00";
            this.txtAdditionalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdditionalAmount.TextChanged += new System.EventHandler(this.txtAdditionalAmount_TextChanged);
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Font = new System.Drawing.Font("Tohama", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemarks.Location = new System.Drawing.Point(15, 58);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(58, 15);
            this.lblRemarks.TabIndex = 97;
            this.lblRemarks.Text = "Remarks:";
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.EnableSpecialChar = true;
            this.txtRemarks.Font = new System.Drawing.Font("Tohama", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Location = new System.Drawing.Point(97, 54);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(173, 21);
            this.txtRemarks.TabIndex = 96;
            // 
            // lblTotTax
            // 
            this.lblTotTax.Name = "lblTotTax";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Tohama", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(521, 115);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 16);
            this.label1.TabIndex = 94;
            this.label1.Text = "Total :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(800, 122);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(113, 23);
            this.label20.TabIndex = 91;
            this.label20.Text = "Grand Total";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Font = new System.Drawing.Font("Tohama", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(829, 64);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(89, 17);
            this.label19.TabIndex = 89;
            this.label19.Text = "Additional :";
            // 
            // lblTaxOnDiscount
            // 
            this.lblTaxOnDiscount.AutoSize = true;
            this.lblTaxOnDiscount.ControlCode = null;
            this.lblTaxOnDiscount.Font = new System.Drawing.Font("Tohama", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxOnDiscount.Location = new System.Drawing.Point(829, 90);
            this.lblTaxOnDiscount.Name = "lblTaxOnDiscount";
            this.lblTaxOnDiscount.Size = new System.Drawing.Size(84, 17);
            this.lblTaxOnDiscount.TabIndex = 87;
            this.lblTaxOnDiscount.Text = "Tax On D :";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Font = new System.Drawing.Font("Tohama", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(829, 38);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(83, 17);
            this.label18.TabIndex = 87;
            this.label18.Text = "B.Discount :";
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
            this.txtTaxOnDisc.Font = new System.Drawing.Font("Tohama", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxOnDisc.ForeColor = System.Drawing.Color.Red;
            this.txtTaxOnDisc.HideSelection = false;
            this.txtTaxOnDisc.IsValueChanged = false;
            this.txtTaxOnDisc.Location = new System.Drawing.Point(955, 86);
            this.txtTaxOnDisc.Name = "txtTaxOnDisc";
            this.txtTaxOnDisc.ReadOnly = true;
            this.txtTaxOnDisc.Size = new System.Drawing.Size(125, 21);
            this.txtTaxOnDisc.TabIndex = 86;
            this.txtTaxOnDisc.Text = "0.00";
            this.txtTaxOnDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.txtNetAmount.EnableSpecialChar = true;
            this.txtNetAmount.Font = new System.Drawing.Font("Tohama", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmount.ForeColor = System.Drawing.Color.Red;
            this.txtNetAmount.HideSelection = false;
            this.txtNetAmount.IsValueChanged = false;
            this.txtNetAmount.Location = new System.Drawing.Point(924, 34);
            this.txtNetAmount.Name = "txtNetAmount";
            this.txtNetAmount.ReadOnly = true;
            this.txtNetAmount.Size = new System.Drawing.Size(157, 22);
            this.txtNetAmount.TabIndex = 86;
            this.txtNetAmount.Text = "0.00";
            this.txtNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkPrintAfterSave
            // 
            this.chkPrintAfterSave.AutoFoucsToNextControl = true;
            this.chkPrintAfterSave.AutoSize = true;
            this.chkPrintAfterSave.ControlCode = null;
            this.chkPrintAfterSave.ControlValue = null;
            this.chkPrintAfterSave.Font = new System.Drawing.Font("Tohama", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintAfterSave.IsValueChanged = false;
            this.chkPrintAfterSave.Location = new System.Drawing.Point(15, 81);
            this.chkPrintAfterSave.Name = "chkPrintAfterSave";
            this.chkPrintAfterSave.Size = new System.Drawing.Size(107, 19);
            this.chkPrintAfterSave.TabIndex = 61;
            this.chkPrintAfterSave.Text = "Print after Save";
            this.chkPrintAfterSave.UseVisualStyleBackColor = true;
            // 
            // lblPosted
            // 
            this.lblPosted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPosted.AutoSize = true;
            this.lblPosted.BackColor = System.Drawing.Color.Transparent;
            this.lblPosted.ControlCode = null;
            this.lblPosted.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosted.ForeColor = System.Drawing.Color.Red;
            this.lblPosted.Location = new System.Drawing.Point(19, 447);
            this.lblPosted.Name = "lblPosted";
            this.lblPosted.Size = new System.Drawing.Size(117, 15);
            this.lblPosted.TabIndex = 127;
            this.lblPosted.Text = "Editing Posted Voucher";
            this.lblPosted.Visible = false;
            // 
            // tsButtons
            // 
            this.tsButtons.AutoSize = false;
            this.tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tsButtons.ControlCode = null;
            this.tsButtons.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Padding = new System.Windows.Forms.Padding(0, 10, 1, 0);
            this.tsButtons.Size = new System.Drawing.Size(1106, 43);
            this.tsButtons.TabIndex = 113;
            this.tsButtons.Text = "toolStrip5";
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("Comic Sans MS", 9.5F);
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(57, 20);
            this.btnClear.Text = "C&lear";
            this.btnClear.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Font = new System.Drawing.Font("Comic Sans MS", 9.5F);
            this.btnRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(71, 20);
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
            this.mnuPrintPackingSlips,
            this.mnuCloneVoucher,
            this.mnuSaveTemporary});
            this.btnLoad.Font = new System.Drawing.Font("Comic Sans MS", 9.5F);
            this.btnLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(106, 20);
            this.btnLoad.Text = "Load/Print";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.loadToolStripMenuItem.Text = "Load";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // mnuCreateDebitNotes
            // 
            this.mnuCreateDebitNotes.Name = "mnuCreateDebitNotes";
            // 
            // createInvoiceFromOtherVoucherToolStripMenuItem
            // 
            this.createInvoiceFromOtherVoucherToolStripMenuItem.Name = "createInvoiceFromOtherVoucherToolStripMenuItem";
            this.createInvoiceFromOtherVoucherToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.createInvoiceFromOtherVoucherToolStripMenuItem.Text = "Create Invoice From Other Voucher";
            this.createInvoiceFromOtherVoucherToolStripMenuItem.Click += new System.EventHandler(this.createInvoiceFromOtherVoucherToolStripMenuItem_Click);
            // 
            // pendingOrderListToolStripMenuItem
            // 
            this.pendingOrderListToolStripMenuItem.Name = "pendingOrderListToolStripMenuItem";
            this.pendingOrderListToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.pendingOrderListToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.pendingOrderListToolStripMenuItem.Text = "Pending Order List";
            this.pendingOrderListToolStripMenuItem.Click += new System.EventHandler(this.pendingOrderListToolStripMenuItem_Click);
            // 
            // pendingGoodsDeliveryListToolStripMenuItem
            // 
            this.pendingGoodsDeliveryListToolStripMenuItem.Name = "pendingGoodsDeliveryListToolStripMenuItem";
            this.pendingGoodsDeliveryListToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.pendingGoodsDeliveryListToolStripMenuItem.Text = "Pending Goods Delivery list";
            this.pendingGoodsDeliveryListToolStripMenuItem.Click += new System.EventHandler(this.pendingGoodsDeliveryListToolStripMenuItem_Click);
            // 
            // mnuPrintInvoice2
            // 
            this.mnuPrintInvoice2.Name = "mnuPrintInvoice2";
            this.mnuPrintInvoice2.Size = new System.Drawing.Size(276, 22);
            this.mnuPrintInvoice2.Text = "Print Invoice2";
            this.mnuPrintInvoice2.Click += new System.EventHandler(this.mnuPrintInvoice2_Click);
            // 
            // mnuPrintInvoice3
            // 
            this.mnuPrintInvoice3.Name = "mnuPrintInvoice3";
            this.mnuPrintInvoice3.Size = new System.Drawing.Size(276, 22);
            this.mnuPrintInvoice3.Text = "Print Invoice3";
            this.mnuPrintInvoice3.Click += new System.EventHandler(this.mnuPrintInvoice3_Click);
            // 
            // printAddressLabelToolStripMenuItem
            // 
            this.printAddressLabelToolStripMenuItem.Name = "printAddressLabelToolStripMenuItem";
            this.printAddressLabelToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.printAddressLabelToolStripMenuItem.Text = "Print Address Label";
            this.printAddressLabelToolStripMenuItem.Click += new System.EventHandler(this.printAddressLabelToolStripMenuItem_Click);
            // 
            // mnuGiftCoupons
            // 
            this.mnuGiftCoupons.Name = "mnuGiftCoupons";
            this.mnuGiftCoupons.Size = new System.Drawing.Size(276, 22);
            this.mnuGiftCoupons.Text = "Gift Coupons";
            this.mnuGiftCoupons.Click += new System.EventHandler(this.mnuGiftCoupons_Click);
            // 
            // printStdToolStripMenuItem
            // 
            this.printStdToolStripMenuItem.Name = "printStdToolStripMenuItem";
            this.printStdToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.printStdToolStripMenuItem.Text = "Print Other Bill";
            this.printStdToolStripMenuItem.Click += new System.EventHandler(this.PrintStdToolStripMenuItem_Click);
            // 
            // mnuLoadCustomerDetails
            // 
            this.mnuLoadCustomerDetails.Name = "mnuLoadCustomerDetails";
            this.mnuLoadCustomerDetails.Size = new System.Drawing.Size(276, 22);
            this.mnuLoadCustomerDetails.Text = "Load Customer Details";
            this.mnuLoadCustomerDetails.Visible = false;
            this.mnuLoadCustomerDetails.Click += new System.EventHandler(this.mnuLoadCustomerDetails_Click);
            // 
            // mnuPrintPackingSlips
            // 
            this.mnuPrintPackingSlips.Name = "mnuPrintPackingSlips";
            this.mnuPrintPackingSlips.Size = new System.Drawing.Size(276, 22);
            this.mnuPrintPackingSlips.Text = "Print Packing Slip";
            this.mnuPrintPackingSlips.Visible = false;
            this.mnuPrintPackingSlips.Click += new System.EventHandler(this.mnuPrintPackingSlips_Click);
            // 
            // mnuCloneVoucher
            // 
            this.mnuCloneVoucher.Name = "mnuCloneVoucher";
            this.mnuCloneVoucher.Size = new System.Drawing.Size(276, 22);
            this.mnuCloneVoucher.Text = "Clone Voucher";
            this.mnuCloneVoucher.Click += new System.EventHandler(this.mnuCloneVoucher_Click);
            // 
            // btnShowEInvoice
            // 
            this.btnShowEInvoice.Name = "btnShowEInvoice";
            // 
            // mnuSaveTemporary
            // 
            this.mnuSaveTemporary.Name = "mnuSaveTemporary";
            this.mnuSaveTemporary.Size = new System.Drawing.Size(276, 22);
            this.mnuSaveTemporary.Text = "Save Temporary";
            this.mnuSaveTemporary.Click += new System.EventHandler(this.mnuSaveTemporary_Click);
            // 
            // btnBarcode
            // 
            this.btnBarcode.Font = new System.Drawing.Font("Comic Sans MS", 9.5F);
            this.btnBarcode.Image = global::JalroNia.Properties.Resources.StockAdjuster;
            this.btnBarcode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBarcode.Name = "btnBarcode";
            this.btnBarcode.Size = new System.Drawing.Size(75, 20);
            this.btnBarcode.Text = "Barcode";
            this.btnBarcode.Visible = false;
            this.btnBarcode.Click += new System.EventHandler(this.btnBarcode_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Font = new System.Drawing.Font("Comic Sans MS", 9.5F);
            this.btnSettings.Image = global::JalroNia.Properties.Resources.settings;
            this.btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(75, 20);
            this.btnSettings.Text = "Settings";
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnRemoveLine
            // 
            this.btnRemoveLine.Font = new System.Drawing.Font("Comic Sans MS", 9.5F);
            this.btnRemoveLine.Image = global::JalroNia.Properties.Resources.Leave;
            this.btnRemoveLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoveLine.Name = "btnRemoveLine";
            this.btnRemoveLine.Size = new System.Drawing.Size(101, 20);
            this.btnRemoveLine.Text = "Remove Line";
            this.btnRemoveLine.Click += new System.EventHandler(this.btnRemoveLine_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Comic Sans MS", 9.5F);
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 20);
            this.btnClose.Text = "C&lose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSpeedTest
            // 
            this.btnSpeedTest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSpeedTest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSpeedTest.Name = "btnSpeedTest";
            this.btnSpeedTest.Size = new System.Drawing.Size(23, 20);
            this.btnSpeedTest.Text = "Speed Test";
            this.btnSpeedTest.Visible = false;
            this.btnSpeedTest.Click += new System.EventHandler(this.btnSpeedTest_Click);
            // 
            // tsbSearch
            // 
            this.tsbSearch.Image = global::JalroNia.Properties.Resources.Preview;
            this.tsbSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Size = new System.Drawing.Size(68, 20);
            this.tsbSearch.Text = "Search";
            this.tsbSearch.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.tsbSearch.Click += new System.EventHandler(this.tsbSearch_Click);
            // 
            // upDownButton1
            // 
            this.upDownButton1.Location = new System.Drawing.Point(138, 68);
            this.upDownButton1.Maximum = 999999999;
            this.upDownButton1.Minimum = -999999999;
            this.upDownButton1.Name = "upDownButton1";
            this.upDownButton1.Size = new System.Drawing.Size(16, 26);
            this.upDownButton1.TabIndex = 109;
            this.upDownButton1.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_UpClick);
            this.upDownButton1.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_DownClick);
            this.upDownButton1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.upDownButton1_Scroll);
            // 
            // label21
            // 
			this.label21.AutoSize = true;
			this.label21.ControlCode = null;
			this.label21.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
			this.label21.Location = new Point(10, 189);
			this.label21.Name = "label21";
			this.label21.Size = new Size(86, 15);
			this.label21.TabIndex = 10;
			this.label21.Text = "Quotation Info";
            // 
            // txtOrderNo
            // 
			this.txtOrderNo.AllowEmptyString = true;
			this.txtOrderNo.AutoFocusToPreviousControl = true;
			this.txtOrderNo.AutoFoucsToNextControl = true;
			this.txtOrderNo.ControlCode = null;
			this.txtOrderNo.ControlValue = null;
			this.txtOrderNo.EnableSpecialChar = true;
			this.txtOrderNo.HideSelection = false;
			this.txtOrderNo.IsValueChanged = false;
			this.txtOrderNo.Location = new Point(115, 138);
			this.txtOrderNo.Name = "txtOrderNo";
			this.txtOrderNo.Size = new Size(120, 20);
			this.txtOrderNo.TabIndex = 204;
            // 
            // label16
            // 
			this.label16.AutoSize = true;
			this.label16.ControlCode = null;
			this.label16.Location = new Point(10, 141);
			this.label16.Name = "label16";
			this.label16.Size = new Size(59, 13);
			this.label16.TabIndex = 8;
			this.label16.Text = "Order No: ";
            // 
            // dtpOrder
            // 
			this.dtpOrder.AutoFoucsToNextControl = true;
			this.dtpOrder.ControlCode = null;
			this.dtpOrder.CustomFormat = "dd-MMM-yyyy";
			this.dtpOrder.Format = DateTimePickerFormat.Custom;
			this.dtpOrder.Location = new Point(115, 160);
			this.dtpOrder.Name = "dtpOrder";
			this.dtpOrder.Size = new Size(120, 20);
			this.dtpOrder.TabIndex = 205;
            // 
            // label17
            // 
			this.label17.AutoSize = true;
			this.label17.ControlCode = null;
			this.label17.Location = new Point(10, 163);
			this.label17.Name = "label17";
			this.label17.Size = new Size(68, 13);
			this.label17.TabIndex = 6;
			this.label17.Text = "Order Date: ";
            // 
            // label15
            // 
			this.label15.AutoSize = true;
			this.label15.ControlCode = null;
			this.label15.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
			this.label15.Location = new Point(10, 120);
			this.label15.Name = "label15";
			this.label15.Size = new Size(64, 15);
			this.label15.TabIndex = 5;
			this.label15.Text = "Order Info";
            // 
            // txtDespatchNo
            // 
			this.txtDespatchNo.AllowEmptyString = true;
			this.txtDespatchNo.AutoFocusToPreviousControl = true;
			this.txtDespatchNo.AutoFoucsToNextControl = true;
			this.txtDespatchNo.ControlCode = null;
			this.txtDespatchNo.ControlValue = null;
			this.txtDespatchNo.EnableSpecialChar = true;
			this.txtDespatchNo.HideSelection = false;
			this.txtDespatchNo.IsValueChanged = false;
			this.txtDespatchNo.Location = new Point(115, 53);
			this.txtDespatchNo.Name = "txtDespatchNo";
			this.txtDespatchNo.Size = new Size(119, 20);
			this.txtDespatchNo.TabIndex = 200;
            // 
            // label14
            // 
			this.label14.AutoSize = true;
			this.label14.ControlCode = null;
			this.label14.Location = new Point(10, 56);
			this.label14.Name = "label14";
			this.label14.Size = new Size(102, 13);
			this.label14.TabIndex = 3;
			this.label14.Text = "Despatch Doc No: ";
            // 
            // dtpDespatch
            // 
			this.dtpDespatch.AutoFoucsToNextControl = true;
			this.dtpDespatch.ControlCode = null;
			this.dtpDespatch.CustomFormat = "dd-MMM-yyyy";
			this.dtpDespatch.Format = DateTimePickerFormat.Custom;
			this.dtpDespatch.Location = new Point(115, 77);
			this.dtpDespatch.Name = "dtpDespatch";
			this.dtpDespatch.Size = new Size(120, 20);
			this.dtpDespatch.TabIndex = 201;
            // 
            // label13
            // 
			this.label13.AutoSize = true;
			this.label13.ControlCode = null;
			this.label13.Location = new Point(10, 79);
			this.label13.Name = "label13";
			this.label13.Size = new Size(88, 13);
			this.label13.TabIndex = 1;
			this.label13.Text = "Despatch Date: ";
            // 
            // label12
            // 
			this.label12.AutoSize = true;
			this.label12.ControlCode = null;
			this.label12.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
			this.label12.Location = new Point(10, 24);
			this.label12.Name = "label12";
			this.label12.Size = new Size(85, 15);
			this.label12.TabIndex = 0;
			this.label12.Text = "Despatch Info";
            // 
            // shapeContainer1
            // 
			this.shapeContainer1.Location = new Point(0, 0);
			this.shapeContainer1.Margin = new Padding(0);
			this.shapeContainer1.Name = "shapeContainer1";
			this.shapeContainer1.Size = new Size(583, 466);
			this.shapeContainer1.TabIndex = 219;
			this.shapeContainer1.TabStop = false;
            // 
            // pnlloadSalesRT
            // 
            this.pnlloadSalesRT.Name = "pnlloadSalesRT";
            this.pnlloadSalesRT.BackColor = SystemColors.ControlLight;
            this.pnlloadSalesRT.ControlCode = null;
            this.pnlloadSalesRT.Controls.Add((System.Windows.Forms.Control)this.btncloseSr);
            this.pnlloadSalesRT.Controls.Add((System.Windows.Forms.Control)this.cmbPrefix);
            this.pnlloadSalesRT.Controls.Add((System.Windows.Forms.Control)this.lblTitle);
            this.pnlloadSalesRT.Controls.Add((System.Windows.Forms.Control)this.label54);
            this.pnlloadSalesRT.Controls.Add((System.Windows.Forms.Control)this.label55);
            this.pnlloadSalesRT.Controls.Add((System.Windows.Forms.Control)this.label56);
            this.pnlloadSalesRT.Controls.Add((System.Windows.Forms.Control)this.cbSRformtype);
            this.pnlloadSalesRT.Controls.Add((System.Windows.Forms.Control)this.btnloadSr);
            this.pnlloadSalesRT.Controls.Add((System.Windows.Forms.Control)this.txtVuchnum);
            this.pnlloadSalesRT.Location = new System.Drawing.Point(378, 268);
            this.pnlloadSalesRT.RightToLeft = RightToLeft.No;
            this.pnlloadSalesRT.Size = new Size(323, 143);
            this.pnlloadSalesRT.TabIndex = 170;
            this.pnlloadSalesRT.Visible = false;
            // 
            // btncloseSr
            // 
            this.btncloseSr.Name = "btncloseSr";
            this.btncloseSr.BackColor = System.Drawing.Color.Gray;
            this.btncloseSr.ButtonValue = null;
            this.btncloseSr.ControlCode = null;
            this.btncloseSr.ForeColor = SystemColors.ActiveCaptionText;
            this.btncloseSr.Location = new System.Drawing.Point(51, 97);
            this.btncloseSr.Size = new Size(103, 37);
            this.btncloseSr.TabIndex = 287;
            this.btncloseSr.Text = StringStore.Reader.Get(unchecked(-563389756 + -172089044) ^ -736005414);
            this.btncloseSr.UseVisualStyleBackColor = false;
            this.btncloseSr.Click += new EventHandler(this.btncloseSr_Click);
            // 
            // cmbPrefix
            // 
            this.cmbPrefix.Name = "cmbPrefix";
            this.cmbPrefix.AllowDrop = true;
            this.cmbPrefix.AllowEmptyString = true;
            this.cmbPrefix.AllowNonListItem = false;
            this.cmbPrefix.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbPrefix.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbPrefix.AutoFocusToPreviousControl = true;
            this.cmbPrefix.AutoFoucsToNextControl = true;
            this.cmbPrefix.ControlCode = null;
            this.cmbPrefix.ControlValue = null;
            this.cmbPrefix.FormattingEnabled = true;
            this.cmbPrefix.HasControlKeyPressed = false;
            this.cmbPrefix.IsValueChanged = false;
            this.cmbPrefix.Location = new System.Drawing.Point(114, 65);
            this.cmbPrefix.Size = new Size(97, 21);
            this.cmbPrefix.TabIndex = 286;
            // 
            // lblTitle
            // 
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Appearance.Font = new Font(StringStore.Reader.Get(-1784514076 >> 4 ^ -111527740), 17f, FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(97, 5, 54);
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Size = new Size(323, 34);
            this.lblTitle.TabIndex = 285;
            this.lblTitle.Text = StringStore.Reader.Get(unchecked(350793345 - -527576921) ^ 877843682);
            // 
            // label54
            // 
            this.label54.Name = "label54";
            this.label54.AutoSize = true;
            this.label54.ControlCode = null;
            this.label54.Font = new Font(StringStore.Reader.Get(1393870432 ^ 1393874764), 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label54.Location = new System.Drawing.Point(227, 36);
            this.label54.Size = new Size(71, 17);
            this.label54.TabIndex = 138;
            this.label54.Text = StringStore.Reader.Get(-358080708 ^ -357599430);
            // 
            // label55
            // 
            this.label55.Name = "label55";
            this.label55.AutoSize = true;
            this.label55.ControlCode = null;
            this.label55.Font = new Font(StringStore.Reader.Get(-1193181301 ^ -1193185625), 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label55.Location = new System.Drawing.Point(136, 36);
            this.label55.Size = new Size(51, 17);
            this.label55.TabIndex = 137;
            this.label55.Text = StringStore.Reader.Get(421787108 ^ 421830142);
            // 
            // label56
            // 
            this.label56.Name = "label56";
            this.label56.AutoSize = true;
            this.label56.ControlCode = null;
            this.label56.Font = new Font(StringStore.Reader.Get(unchecked(-232493870 - 168314871) ^ -400804361), 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label56.Location = new System.Drawing.Point(27, 36);
            this.label56.Size = new Size(72, 17);
            this.label56.TabIndex = 136;
            this.label56.Text = StringStore.Reader.Get(1096465002 ^ -278913827 ^ -1371926043);
            // 
            // cbSRformtype
            // 
            this.cbSRformtype.Name = "cbSRformtype";
            this.cbSRformtype.AllowDrop = true;
            this.cbSRformtype.AllowEmptyString = true;
            this.cbSRformtype.AllowNonListItem = false;
            this.cbSRformtype.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbSRformtype.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbSRformtype.AutoFocusToPreviousControl = true;
            this.cbSRformtype.AutoFoucsToNextControl = true;
            this.cbSRformtype.ControlCode = null;
            this.cbSRformtype.ControlValue = null;
            this.cbSRformtype.FormattingEnabled = true;
            this.cbSRformtype.HasControlKeyPressed = false;
            this.cbSRformtype.IsValueChanged = false;
            this.cbSRformtype.Location = new System.Drawing.Point(18, 65);
            this.cbSRformtype.RefreshOnFocus = false;
            this.cbSRformtype.Size = new Size(91, 21);
            this.cbSRformtype.TabIndex = 135;
            // 
            // btnloadSr
            // 
            this.btnloadSr.Name = "btnloadSr";
            this.btnloadSr.BackColor = System.Drawing.Color.Gray;
            this.btnloadSr.ButtonValue = null;
            this.btnloadSr.ControlCode = null;
            this.btnloadSr.ForeColor = SystemColors.ActiveCaptionText;
            this.btnloadSr.Location = new System.Drawing.Point(170, 97);
            this.btnloadSr.Size = new Size(103, 37);
            this.btnloadSr.TabIndex = 134;
            this.btnloadSr.Text = StringStore.Reader.Get(unchecked(-(1032776971)) ^ -1032250527);
            this.btnloadSr.UseVisualStyleBackColor = false;
            this.btnloadSr.Click += new EventHandler(this.btnloadSr_Click);
            // 
            // txtVuchnum
            // 
            this.txtVuchnum.Name = "txtVuchnum";
            this.txtVuchnum.AllowEmptyString = true;
            this.txtVuchnum.AutoFocusToPreviousControl = true;
            this.txtVuchnum.AutoFoucsToNextControl = false;
            this.txtVuchnum.ControlCode = null;
            this.txtVuchnum.ControlValue = null;
            this.txtVuchnum.EnableSpecialChar = true;
            this.txtVuchnum.Font = new Font(StringStore.Reader.Get(-1784514076 >> 4 ^ -111528270), 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtVuchnum.HideSelection = false;
            this.txtVuchnum.IsValueChanged = false;
            this.txtVuchnum.Location = new System.Drawing.Point(217, 62);
            this.txtVuchnum.Size = new Size(88, 26);
            this.txtVuchnum.TabIndex = 133;
            this.txtVuchnum.Text = StringStore.Reader.Get(unchecked(-(1016583541)) ^ -1016578149);
            this.txtVuchnum.TextAlign = HorizontalAlignment.Right;
            // 
            // txtData
            // 
            this.txtData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtData.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtData.HideSelection = false;
            this.txtData.Location = new System.Drawing.Point(51, 205);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(100, 19);
            this.txtData.TabIndex = 7;
            this.txtData.Visible = false;
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            this.txtData.Enter += new System.EventHandler(this.txtData_Enter);
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            this.txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);
            this.txtData.Leave += new System.EventHandler(this.txtData_Leave);
            // 
            // btnConvertToInvoice
            // 
            this.btnConvertToInvoice.Enabled = false;
            this.btnConvertToInvoice.Font = new System.Drawing.Font("Comic Sans MS", 9.5F);
            this.btnConvertToInvoice.Image = global::JalroNia.Properties.Resources.exporttotext;
            this.btnConvertToInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConvertToInvoice.Name = "btnConvertToInvoice";
            this.btnConvertToInvoice.Size = new System.Drawing.Size(66, 20);
            this.btnConvertToInvoice.Tag = "E13";
            this.btnConvertToInvoice.Text = "Convert";
            this.btnConvertToInvoice.Visible = false;
            this.btnConvertToInvoice.Click += new System.EventHandler(this.btnConvertToInvoice_Click);
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = false;
            this.btnSave.Enabled = false;
            this.btnSave.Font = new System.Drawing.Font("Comic Sans MS", 9.5F);
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(53, 20);
            this.btnSave.Tag = "E12";
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new System.Drawing.Font("Comic Sans MS", 9.5F);
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(50, 20);
            this.btnEdit.Tag = "E11";
            this.btnEdit.Text = "&Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("Comic Sans MS", 9.5F);
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(54, 20);
            this.btnPrint.Tag = "E19";
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Comic Sans MS", 9.5F);
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(64, 20);
            this.btnDelete.Tag = "D14";
            this.btnDelete.Text = "D&elete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // tsbProductSummary
            // 
            this.tsbProductSummary.Image = global::JalroNia.Properties.Resources.Products;
            this.tsbProductSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbProductSummary.Name = "tsbProductSummary";
            this.tsbProductSummary.Size = new System.Drawing.Size(114, 20);
            this.tsbProductSummary.Text = "Product Summary";
            this.tsbProductSummary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbProductSummary.Click += new System.EventHandler(this.tsbProductSummary_Click);
            // 
            // tsbPartySummary
            // 
            this.tsbPartySummary.Image = global::JalroNia.Properties.Resources.party;
            this.tsbPartySummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPartySummary.Name = "tsbPartySummary";
            this.tsbPartySummary.Size = new System.Drawing.Size(118, 20);
            this.tsbPartySummary.Text = "Party Summary";
            this.tsbPartySummary.Click += new System.EventHandler(this.tsbPartySummary_Click);
        }
    }
}
