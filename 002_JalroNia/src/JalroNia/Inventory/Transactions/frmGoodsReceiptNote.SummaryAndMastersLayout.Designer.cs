using System.ComponentModel;

namespace JalroNia.Inventory.Transactions {
    public partial class frmGoodsReceiptNote : ZenbeVia.Windows.Forms.Form {
        private void InitializeComponentPart3() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmGoodsReceiptNote));

            #region btnPrint
            this.btnPrint.Name = StringTable.Get(-1600541238 ^ -1600589750);
            this.btnPrint.Size = new System.Drawing.Size(55, 20);
            this.btnPrint.Text = StringTable.Get(-1911658935 ^ -1911743613);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            #endregion
            #region btnRefresh
            this.btnRefresh.Font = new System.Drawing.Font(StringTable.Get(1880535598 ^ 1880534954), 9.5F);
            this.btnRefresh.Image = (System.Drawing.Image)(resources.GetObject(StringTable.Get(-824420023 >> 3 ^ -103002717)));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = StringTable.Get(1800436463 ^ 1800453045);
            this.btnRefresh.Size = new System.Drawing.Size(72, 20);
            this.btnRefresh.Text = StringTable.Get(1885528846 ^ -859391450 ^ -1130063782);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            #endregion
            #region toolStripDropDownButton1
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.loadToolStripMenuItem, this.printStdToolStripMenuItem, this.mnuPendingPurchaseOrders });
            this.toolStripDropDownButton1.Image = global::JalroNia.Properties.Resources.Redo;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = StringTable.Get(unchecked(-(1102995385)) ^ -1102958389);
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(111, 20);
            this.toolStripDropDownButton1.Text = StringTable.Get(366508486 ^ 927279345 ^ 580549537);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = StringTable.Get(278896136 ^ 278456826);
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.loadToolStripMenuItem.Text = StringTable.Get(unchecked(-1014409550 + 671832952) ^ -342592732);
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // printStdToolStripMenuItem
            // 
            this.printStdToolStripMenuItem.Name = StringTable.Get(-191598498 ^ -191689898);
            this.printStdToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.printStdToolStripMenuItem.Text = StringTable.Get(-1000773528 ^ -1000467626);
            this.printStdToolStripMenuItem.Click += new System.EventHandler(this.printStdToolStripMenuItem_Click);
            // 
            // mnuPendingPurchaseOrders
            // 
            this.mnuPendingPurchaseOrders.Name = StringTable.Get(-8560699 ^ -8742549);
            this.mnuPendingPurchaseOrders.Size = new System.Drawing.Size(218, 22);
            this.mnuPendingPurchaseOrders.Text = StringTable.Get(-126446096 ^ -126790894);
            this.mnuPendingPurchaseOrders.Click += new System.EventHandler(this.mnuPendingPurchaseOrders_Click);
            #endregion       
            #region btnBarcode
            this.btnBarcode.Font = new System.Drawing.Font(StringTable.Get(unchecked(-563389756 + -172089044) ^ -735484300), 9.5F);
            this.btnBarcode.Image = (System.Drawing.Image)(resources.GetObject(StringTable.Get(-1670894660 ^ -1670386514)));
            this.btnBarcode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBarcode.Name = StringTable.Get(unchecked(-563389756 + -172089044) ^ -735065932);
            this.btnBarcode.Size = new System.Drawing.Size(76, 20);
            this.btnBarcode.Text = StringTable.Get(1800436463 ^ 1800847965);
            this.btnBarcode.Click += new System.EventHandler(this.btnBarcode_Click);
            #endregion
            #region btnSettings
            this.btnSettings.Font = new System.Drawing.Font(StringTable.Get(418748919 ^ 418743411), 9.5F);
            this.btnSettings.Image = (System.Drawing.Image)(resources.GetObject(StringTable.Get(2037100583 ^ 726059880 ^ 1378599817)));
            this.btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSettings.Name = StringTable.Get(-358080708 ^ -358010076);
            this.btnSettings.Size = new System.Drawing.Size(76, 20);
            this.btnSettings.Text = StringTable.Get(278896136 ^ 278878710);
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            #endregion
            #region btnRemoveLine
            this.btnRemoveLine.Font = new System.Drawing.Font(StringTable.Get(-191598498 ^ -191599142), 9.5F);
            this.btnRemoveLine.Image = (System.Drawing.Image)(resources.GetObject(StringTable.Get(unchecked(358047161 - -1257956819) ^ 1616217274)));
            this.btnRemoveLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoveLine.Name = StringTable.Get(-8560699 ^ -8751951);
            this.btnRemoveLine.Size = new System.Drawing.Size(102, 20);
            this.btnRemoveLine.Text = StringTable.Get(-617325163 ^ -617384441);
            this.btnRemoveLine.Click += new System.EventHandler(this.btnRemoveLine_Click);
            #endregion
            #region btnClose
            this.btnClose.Font = new System.Drawing.Font(StringTable.Get(-97206266 << 6 ^ -1926226940), 9.5F);
            this.btnClose.Image = (System.Drawing.Image)(resources.GetObject(StringTable.Get(659049525 ^ 659170247)));
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = StringTable.Get(unchecked(-(-1667425760)) ^ 1667408594);
            this.btnClose.Size = new System.Drawing.Size(61, 20);
            this.btnClose.Text = StringTable.Get(2034860183 ^ -766179166 ^ -1424175455);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            #endregion
            #region btnProductSumary
            this.btnProductSumary.Image = global::JalroNia.Properties.Resources.Products;
            this.btnProductSumary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnProductSumary.Name = StringTable.Get(unchecked(-1614127855 + -1122577005) ^ 1558640068);
            this.btnProductSumary.Size = new System.Drawing.Size(115, 20);
            this.btnProductSumary.Text = StringTable.Get(576487734 ^ 576433580);
            this.btnProductSumary.Click += new System.EventHandler(this.btnProductSumary_Click);
            #endregion
            #region btnPartySummary
            this.btnPartySummary.Image = global::JalroNia.Properties.Resources.party;
            this.btnPartySummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPartySummary.Name = StringTable.Get(-1747223275 ^ -1747141999);
            this.btnPartySummary.Size = new System.Drawing.Size(63, 20);
            this.btnPartySummary.Text = StringTable.Get(-97206266 << 6 ^ -1925724634);
            this.btnPartySummary.Click += new System.EventHandler(this.btnPartySummary_Click);
            // 
            // upDownButton1
            //              
            this.upDownButton1.Location = new System.Drawing.Point(113, 63);
            this.upDownButton1.Maximum = 999999999;
            this.upDownButton1.Minimum = -999999999;
            this.upDownButton1.Name = StringTable.Get(1484560439 ^ 856860539 ^ 1802048500);
            this.upDownButton1.Size = new System.Drawing.Size(16, 26);
            this.upDownButton1.TabIndex = 109;
            this.upDownButton1.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_UpClick);
            this.upDownButton1.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_DownClick);
            this.upDownButton1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.upDownButton1_Scroll);
            #endregion
            #region Voucher number
            //vr number
            this.txtVrNumber.AllowEmptyString = true;
            this.txtVrNumber.AutoFocusToPreviousControl = true;
            this.txtVrNumber.AutoFoucsToNextControl = false;
            this.txtVrNumber.ControlCode = null;
            this.txtVrNumber.ControlValue = null;
            this.txtVrNumber.EnableSpecialChar = true;
            this.txtVrNumber.Font = new System.Drawing.Font(StringTable.Get(1393870432 ^ 1393874764), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrNumber.HideSelection = false;
            this.txtVrNumber.IsValueChanged = false;
            this.txtVrNumber.Location = new System.Drawing.Point(53, 63);
            this.txtVrNumber.Name = StringTable.Get(unchecked(-(-1667425760)) ^ 1667522498);
            this.txtVrNumber.Size = new System.Drawing.Size(57, 26);
            this.txtVrNumber.TabIndex = 108;
            this.txtVrNumber.Text = StringTable.Get(2034860183 ^ -766179166 ^ -1424188123);
            this.txtVrNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVrNumber.TextChanged += new System.EventHandler(this.txtVrNumber_TextChanged);
            this.txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVrNumber_KeyUp);
            //
            // txtVrPrefix
            //
            this.txtVrPrefix.AllowEmptyString = true;
            this.txtVrPrefix.AutoFocusToPreviousControl = true;
            this.txtVrPrefix.AutoFoucsToNextControl = true;
            this.txtVrPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVrPrefix.ControlCode = null;
            this.txtVrPrefix.ControlValue = null;
            this.txtVrPrefix.EnableSpecialChar = true;
            this.txtVrPrefix.Font = new System.Drawing.Font(StringTable.Get(202634353 ^ 202588411), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrPrefix.HideSelection = false;
            this.txtVrPrefix.IsValueChanged = false;
            this.txtVrPrefix.Location = new System.Drawing.Point(8, 63);
            this.txtVrPrefix.MaxLength = 3;
            this.txtVrPrefix.Name = StringTable.Get(2118416147 ^ 2118307119);
            this.txtVrPrefix.ReadOnly = true;
            this.txtVrPrefix.Size = new System.Drawing.Size(39, 26);
            this.txtVrPrefix.TabIndex = 107;
            #endregion
            #region pnlAmountSummary
            this.pnlAmountSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAmountSummary.ControlCode = null;
            this.pnlAmountSummary.Controls.Add(this.BtnToExcel);
            this.pnlAmountSummary.Controls.Add(this.chkAutoCalculation);
            this.pnlAmountSummary.Controls.Add(this.chkCashPaid);
            this.pnlAmountSummary.Controls.Add(this.txtCashPaid);
            this.pnlAmountSummary.Controls.Add(this.lnkAddAmont);
            this.pnlAmountSummary.Controls.Add(this.cbProductUnits);
            this.pnlAmountSummary.Controls.Add(this.label11);
            this.pnlAmountSummary.Controls.Add(this.cbPriceCategory);
            this.pnlAmountSummary.Controls.Add(this.cbWarehouse);
            this.pnlAmountSummary.Controls.Add(this.lblWarehouse);
            this.pnlAmountSummary.Controls.Add(this.btnSize);
            this.pnlAmountSummary.Controls.Add(this.lblRound);
            this.pnlAmountSummary.Controls.Add(this.txtRoundAmt);
            this.pnlAmountSummary.Controls.Add(this.txtAdditionalAmount);
            this.pnlAmountSummary.Controls.Add(this.lblRemarks);
            this.pnlAmountSummary.Controls.Add(this.txtRemarks);
            this.pnlAmountSummary.Controls.Add(this.lblTotTax);
            this.pnlAmountSummary.Controls.Add(this.label1);
            this.pnlAmountSummary.Controls.Add(this.lblGrandTotal);
            this.pnlAmountSummary.Controls.Add(this.label20);
            this.pnlAmountSummary.Controls.Add(this.label19);
            this.pnlAmountSummary.Controls.Add(this.txtBillDiscount);
            this.pnlAmountSummary.Controls.Add(this.label18);
            this.pnlAmountSummary.Controls.Add(this.txtNetAmount);
            this.pnlAmountSummary.Controls.Add(this.chkPrintAfterSave);
            this.pnlAmountSummary.Location = new System.Drawing.Point(2, 512);
            this.pnlAmountSummary.Name = StringTable.Get(-387304420 ^ -387114806);
            this.pnlAmountSummary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlAmountSummary.Size = new System.Drawing.Size(973, 92);
            this.pnlAmountSummary.TabIndex = 86;
            this.pnlAmountSummary.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlAmountSummary_Paint);
            // 
            // BtnToExcel
            // 
            this.BtnToExcel.ButtonValue = null;
            this.BtnToExcel.ControlCode = null;
            this.BtnToExcel.Image = global::JalroNia.Properties.Resources.export_excel;
            this.BtnToExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnToExcel.Location = new System.Drawing.Point(341, 40);
            this.BtnToExcel.Name = StringTable.Get(unchecked(733999192 + 1746245247) ^ -1814176125);
            this.BtnToExcel.Size = new System.Drawing.Size(71, 20);
            this.BtnToExcel.TabIndex = 150;
            this.BtnToExcel.Text = StringTable.Get(-987591182 ^ -987048546);
            this.BtnToExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnToExcel.UseVisualStyleBackColor = true;
            this.BtnToExcel.Click += new System.EventHandler(this.BtnToExcel_Click);
            // 
            // chkAutoCalculation
            // 
            this.chkAutoCalculation.AutoFoucsToNextControl = true;
            this.chkAutoCalculation.AutoSize = true;
            this.chkAutoCalculation.Checked = true;
            this.chkAutoCalculation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoCalculation.ControlCode = null;
            this.chkAutoCalculation.ControlValue = null;
            this.chkAutoCalculation.Font = new System.Drawing.Font(StringTable.Get(-617325163 ^ -617332719), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoCalculation.IsValueChanged = false;
            this.chkAutoCalculation.Location = new System.Drawing.Point(485, 67);
            this.chkAutoCalculation.Name = StringTable.Get(-987591182 ^ -987609796);
            this.chkAutoCalculation.Size = new System.Drawing.Size(115, 19);
            this.chkAutoCalculation.TabIndex = 139;
            this.chkAutoCalculation.Text = StringTable.Get(-1514709704 ^ -1514695218);
            this.chkAutoCalculation.UseVisualStyleBackColor = true;
            // 
            // chkCashPaid
            // 
            this.chkCashPaid.AutoFoucsToNextControl = true;
            this.chkCashPaid.AutoSize = true;
            this.chkCashPaid.ControlCode = null;
            this.chkCashPaid.ControlValue = null;
            this.chkCashPaid.Font = new System.Drawing.Font(StringTable.Get(unchecked(604916215 - 1413454190) ^ -808538867), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCashPaid.IsValueChanged = false;
            this.chkCashPaid.Location = new System.Drawing.Point(282, 6);
            this.chkCashPaid.Name = StringTable.Get(854637977 ^ 855079457);
            this.chkCashPaid.Size = new System.Drawing.Size(84, 19);
            this.chkCashPaid.TabIndex = 133;
            this.chkCashPaid.Text = StringTable.Get(unchecked(1951249684 - -1740156704) ^ -603578992);
            this.chkCashPaid.UseVisualStyleBackColor = true;
            this.chkCashPaid.CheckedChanged += new System.EventHandler(this.chkCashPaid_CheckedChanged);
            // 
            // txtCashPaid
            // 
            this.txtCashPaid.AllowEmptyString = true;
            this.txtCashPaid.AutoFocusToPreviousControl = true;
            this.txtCashPaid.AutoFoucsToNextControl = true;
            this.txtCashPaid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCashPaid.ControlCode = null;
            this.txtCashPaid.ControlValue = null;
            this.txtCashPaid.EnableSpecialChar = true;
            this.txtCashPaid.Font = new System.Drawing.Font(StringTable.Get(-192522735 ^ -192486757), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashPaid.HideSelection = false;
            this.txtCashPaid.IsValueChanged = false;
            this.txtCashPaid.Location = new System.Drawing.Point(373, 4);
            this.txtCashPaid.Name = StringTable.Get(1800436463 ^ 1800912189);
            this.txtCashPaid.Size = new System.Drawing.Size(84, 21);
            this.txtCashPaid.TabIndex = 132;
            this.txtCashPaid.Text = StringTable.Get(-521263519 << 4 ^ 249721632);
            this.txtCashPaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lnkAddAmont
            // 
            this.lnkAddAmont.AutoSize = true;
            this.lnkAddAmont.ControlCode = null;
            this.lnkAddAmont.Font = new System.Drawing.Font(StringTable.Get(unchecked(1951249684 - -1740156704) ^ -603555408), 9F);
            this.lnkAddAmont.Location = new System.Drawing.Point(435, 26);
            this.lnkAddAmont.Name = StringTable.Get(-1705191135 >> 3 ^ -213114926);
            this.lnkAddAmont.Size = new System.Drawing.Size(75, 15);
            this.lnkAddAmont.TabIndex = 131;
            this.lnkAddAmont.TabStop = true;
            this.lnkAddAmont.Text = StringTable.Get(2034860183 ^ -766179166 ^ -1424292875);
            this.lnkAddAmont.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddAmont_LinkClicked);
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
            this.cbProductUnits.Location = new System.Drawing.Point(341, 66);
            this.cbProductUnits.Name = StringTable.Get(-8560699 ^ -8524275);
            this.cbProductUnits.RefreshOnFocus = false;
            this.cbProductUnits.Size = new System.Drawing.Size(91, 21);
            this.cbProductUnits.TabIndex = 130;
            this.cbProductUnits.UnitID = ((int)(0));
            this.cbProductUnits.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(133, 63);
            this.label11.Name = StringTable.Get(2039350254 >> 5 ^ 63729025);
            this.label11.Size = new System.Drawing.Size(76, 13);
            this.label11.TabIndex = 129;
            this.label11.Text = StringTable.Get(1279623877 ^ 1279619891);
            this.label11.Visible = false;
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
            this.cbPriceCategory.Location = new System.Drawing.Point(215, 61);
            this.cbPriceCategory.Name = StringTable.Get(366508486 ^ 927279345 ^ 580752287);
            this.cbPriceCategory.RefreshOnFocus = false;
            this.cbPriceCategory.Size = new System.Drawing.Size(120, 21);
            this.cbPriceCategory.TabIndex = 128;
            this.cbPriceCategory.Visible = false;
            // 
            // cbWarehouse
            // 
            this.cbWarehouse.AllowDrop = true;
            this.cbWarehouse.AllowEmptyString = true;
            this.cbWarehouse.AllowNonListItem = false;
            this.cbWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWarehouse.AutoFocusToPreviousControl = true;
            this.cbWarehouse.AutoFoucsToNextControl = true;
            this.cbWarehouse.ControlCode = null;
            this.cbWarehouse.ControlValue = null;
            this.cbWarehouse.FormattingEnabled = true;
            this.cbWarehouse.HasControlKeyPressed = false;
            this.cbWarehouse.IsValueChanged = false;
            this.cbWarehouse.Location = new System.Drawing.Point(79, 3);
            this.cbWarehouse.Name = StringTable.Get(-521263519 << 4 ^ 249733898);
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(173, 21);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.Stock_WareHouse;
            this.cbWarehouse.TabIndex = 104;
            this.cbWarehouse.Visible = false;
            this.cbWarehouse.SelectedIndexChanged += new System.EventHandler(this.cbWarehouse_SelectedIndexChanged);
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.ControlCode = null;
            this.lblWarehouse.Font = new System.Drawing.Font(StringTable.Get(286761954 ^ 286768742), 9F);
            this.lblWarehouse.Location = new System.Drawing.Point(4, 7);
            this.lblWarehouse.Name = StringTable.Get(-1254842356 ^ -1254857850);
            this.lblWarehouse.Size = new System.Drawing.Size(73, 15);
            this.lblWarehouse.TabIndex = 103;
            this.lblWarehouse.Text = StringTable.Get(unchecked(-1614127855 + -1122577005) ^ 1558311170);
            this.lblWarehouse.Visible = false;
            // 
            // btnSize
            // 
            this.btnSize.ButtonValue = null;
            this.btnSize.ControlCode = null;
            this.btnSize.Location = new System.Drawing.Point(256, 26);
            this.btnSize.Name = StringTable.Get(-126446096 ^ -126791140);
            this.btnSize.Size = new System.Drawing.Size(46, 28);
            this.btnSize.TabIndex = 102;
            this.btnSize.Text = StringTable.Get(-8560699 ^ -8742853);
            this.btnSize.UseVisualStyleBackColor = true;
            this.btnSize.Visible = false;
            this.btnSize.Click += new System.EventHandler(this.btnSize_Click);
            // 
            // lblRound
            // 
            this.lblRound.AutoSize = true;
            this.lblRound.ControlCode = null;
            this.lblRound.Font = new System.Drawing.Font(StringTable.Get(1885528846 ^ -859391450 ^ -1130085204), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRound.Location = new System.Drawing.Point(466, 51);
            this.lblRound.Name = StringTable.Get(1880535598 ^ 1880492464);
            this.lblRound.Size = new System.Drawing.Size(44, 15);
            this.lblRound.TabIndex = 101;
            this.lblRound.Text = StringTable.Get(-1911658935 ^ -1911628293);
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
            this.txtRoundAmt.Font = new System.Drawing.Font(StringTable.Get(unchecked(-(-1347619565)) ^ 1347665511), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRoundAmt.HideSelection = false;
            this.txtRoundAmt.IsValueChanged = false;
            this.txtRoundAmt.Location = new System.Drawing.Point(516, 47);
            this.txtRoundAmt.Name = StringTable.Get(-1625176894 ^ -1624839490);
            this.txtRoundAmt.ReadOnly = true;
            this.txtRoundAmt.Size = new System.Drawing.Size(84, 21);
            this.txtRoundAmt.TabIndex = 100;
            this.txtRoundAmt.Text = StringTable.Get(unchecked(-(-1347619565)) ^ 1347624925);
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
            this.txtAdditionalAmount.Font = new System.Drawing.Font(StringTable.Get(unchecked(513238856 + -1274386562) ^ -761169332), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdditionalAmount.HideSelection = false;
            this.txtAdditionalAmount.IsValueChanged = false;
            this.txtAdditionalAmount.Location = new System.Drawing.Point(516, 24);
            this.txtAdditionalAmount.Name = StringTable.Get(~910394460 ^ -910469763);
            this.txtAdditionalAmount.Size = new System.Drawing.Size(84, 21);
            this.txtAdditionalAmount.TabIndex = 89;
            this.txtAdditionalAmount.Text = StringTable.Get(unchecked(736677858 + 1999655556) ^ -1558628522);        
            this.txtAdditionalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdditionalAmount.TextChanged += new System.EventHandler(this.txtAdditionalAmount_TextChanged);
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Font = new System.Drawing.Font(StringTable.Get(unchecked(1951249684 - -1740156704) ^ -603555408), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemarks.Location = new System.Drawing.Point(4, 31);
            this.lblRemarks.Name = StringTable.Get(-367282090 ^ -882059229 ^ 561488701);
            this.lblRemarks.Size = new System.Drawing.Size(58, 15);
            this.lblRemarks.TabIndex = 97;
            this.lblRemarks.Text = StringTable.Get(-1450003793 << 5 ^ 844527822);
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.EnableSpecialChar = true;
            this.txtRemarks.Font = new System.Drawing.Font(StringTable.Get(-1514709704 ^ -1514673742), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Location = new System.Drawing.Point(79, 29);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = StringTable.Get(~1949540789 ^ -1949535286);
            this.txtRemarks.Size = new System.Drawing.Size(173, 21);
            this.txtRemarks.TabIndex = 96;
            // 
            // lblTotTax
            // 
            this.lblTotTax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTotTax.ControlCode = null;
            this.lblTotTax.Font = new System.Drawing.Font(StringTable.Get(-258839518 ^ -258838106), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotTax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTotTax.Location = new System.Drawing.Point(516, 2);
            this.lblTotTax.Name = StringTable.Get(659049525 ^ 659087377);
            this.lblTotTax.Size = new System.Drawing.Size(84, 20);
            this.lblTotTax.TabIndex = 95;
            this.lblTotTax.Text = StringTable.Get(~2146179255 ^ -2146176392);
            this.lblTotTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotTax.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font(StringTable.Get(-873678444 ^ -1642917072 ^ 1442821920), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(466, 4);
            this.label1.Name = StringTable.Get(-1784514076 >> 4 ^ -111529376);
            this.label1.Size = new System.Drawing.Size(44, 15);
            this.label1.TabIndex = 94;
            this.label1.Text = StringTable.Get(-354613127 >> 4 ^ -22189301);
            this.label1.Visible = false;
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGrandTotal.ControlCode = null;
            this.lblGrandTotal.Font = new System.Drawing.Font(StringTable.Get(-387304420 ^ -387307112), 15F);
            this.lblGrandTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblGrandTotal.Location = new System.Drawing.Point(816, 52);
            this.lblGrandTotal.Name = StringTable.Get(1484560439 ^ 856860539 ^ 1802381868);
            this.lblGrandTotal.Size = new System.Drawing.Size(125, 34);
            this.lblGrandTotal.TabIndex = 92;
            this.lblGrandTotal.Text = StringTable.Get(1484560439 ^ 856860539 ^ 1802381948);
            this.lblGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Font = new System.Drawing.Font(StringTable.Get(-30113691 << 2 ^ -120447984), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(703, 57);
            this.label20.Name = StringTable.Get(1279623877 ^ 1279635101);
            this.label20.Size = new System.Drawing.Size(107, 22);
            this.label20.TabIndex = 91;
            this.label20.Text = StringTable.Get(-1000773528 ^ -1000768026);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Font = new System.Drawing.Font(StringTable.Get(262680825 ^ 262679933), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(729, 31);            
            this.label19.Name = StringTable.Get(unchecked(-(1360328099)) ^ -1360285305);
            this.label19.Size = new System.Drawing.Size(76, 15);
            this.label19.TabIndex = 89;
            this.label19.Text = StringTable.Get(-335091477 >> 5 ^ -10421189);
            // 
            // txtBillDiscount
            // 
            this.txtBillDiscount.AllowEmptyString = true;
            this.txtBillDiscount.AutoFocusToPreviousControl = true;
            this.txtBillDiscount.AutoFoucsToNextControl = true;
            this.txtBillDiscount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillDiscount.ControlCode = null;
            this.txtBillDiscount.ControlValue = null;
            this.txtBillDiscount.EnableSpecialChar = true;
            this.txtBillDiscount.Font = new System.Drawing.Font(StringTable.Get(-873678444 ^ -1642917072 ^ 1442821920), 10F);
            this.txtBillDiscount.HideSelection = false;
            this.txtBillDiscount.IsValueChanged = false;
            this.txtBillDiscount.Location = new System.Drawing.Point(816, 27);
            this.txtBillDiscount.Name = StringTable.Get(1780845287 ^ 1780655609);
            this.txtBillDiscount.Size = new System.Drawing.Size(126, 23);
            this.txtBillDiscount.TabIndex = 88;
            this.txtBillDiscount.Text = StringTable.Get(122046380 >> 4 ^ 7631178);
            this.txtBillDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBillDiscount.TextChanged += new System.EventHandler(this.txtBillDiscount_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Font = new System.Drawing.Font(StringTable.Get(-617325163 ^ -617332719), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(729, 6);
            this.label18.Name = StringTable.Get(262680825 ^ 262730649);
            this.label18.Size = new System.Drawing.Size(70, 15);
            this.label18.TabIndex = 87;
            this.label18.Text = StringTable.Get(916993058 ^ 917045140);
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
            this.txtNetAmount.Font = new System.Drawing.Font(StringTable.Get(-1650514389 ^ -1650486623), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmount.ForeColor = System.Drawing.Color.Red;
            this.txtNetAmount.HideSelection = false;
            this.txtNetAmount.IsValueChanged = false;
            this.txtNetAmount.Location = new System.Drawing.Point(816, 3);
            this.txtNetAmount.Name = StringTable.Get(243122935 ^ 242937271);
            this.txtNetAmount.ReadOnly = true;
            this.txtNetAmount.Size = new System.Drawing.Size(126, 21);
            this.txtNetAmount.TabIndex = 86;
            this.txtNetAmount.Text = StringTable.Get(-91424430 ^ -91427742);
            this.txtNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkPrintAfterSave
            // 
            this.chkPrintAfterSave.AutoFoucsToNextControl = true;
            this.chkPrintAfterSave.AutoSize = true;
            this.chkPrintAfterSave.ControlCode = null;
            this.chkPrintAfterSave.ControlValue = null;
            this.chkPrintAfterSave.Font = new System.Drawing.Font(StringTable.Get(~1949540789 ^ -1949547570), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintAfterSave.IsValueChanged = false;
            this.chkPrintAfterSave.Location = new System.Drawing.Point(4, 56);
            this.chkPrintAfterSave.Name = StringTable.Get(unchecked(-(1360328099)) ^ -1360283379);
            this.chkPrintAfterSave.Size = new System.Drawing.Size(107, 19);
            this.chkPrintAfterSave.TabIndex = 61;
            this.chkPrintAfterSave.Text = StringTable.Get(1708483368 ^ 1708511326);
            this.chkPrintAfterSave.UseVisualStyleBackColor = true;
            #endregion
            #region pnlMasters
            // pnlMasters
            this.pnlMasters.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMasters.ControlCode = null;
            this.pnlMasters.Controls.Add(this.btnSortByRowNumber);
            this.pnlMasters.Controls.Add(this.btnLoadPurchaseOrder);
            this.pnlMasters.Controls.Add(this.txtPurchaseOrderNumber);
            this.pnlMasters.Controls.Add(this.label44);
            this.pnlMasters.Controls.Add(this.chkInSearch);
            this.pnlMasters.Controls.Add(this.label28);
            this.pnlMasters.Controls.Add(this.barcodeLabelCombo1);
            this.pnlMasters.Controls.Add(this.btnPartySearch);
            this.pnlMasters.Controls.Add(this.cbPartyCode);
            this.pnlMasters.Controls.Add(this.lblCode);
            this.pnlMasters.Controls.Add(this.txtAddress2);
            this.pnlMasters.Controls.Add(this.txtAddress);
            this.pnlMasters.Controls.Add(this.label6);
            this.pnlMasters.Controls.Add(this.txtPartyName);
            this.pnlMasters.Controls.Add(this.label5);
            this.pnlMasters.Controls.Add(this.dtpRefDate);
            this.pnlMasters.Controls.Add(this.label4);
            this.pnlMasters.Controls.Add(this.cbParty);
            this.pnlMasters.Controls.Add(this.lblParty);
            this.pnlMasters.Controls.Add(this.cbEmployee);
            this.pnlMasters.Controls.Add(this.label2);
            this.pnlMasters.Controls.Add(this.txtRefNo);
            this.pnlMasters.Controls.Add(this.lblSalesman);
            this.pnlMasters.Controls.Add(this.label8);
            this.pnlMasters.Controls.Add(this.dtpTransDate);
            this.pnlMasters.Controls.Add(this.label3);
            this.pnlMasters.Location = new System.Drawing.Point(0, 38);
            this.pnlMasters.Name = StringTable.Get(-1650514389 ^ -1650980489);
            this.pnlMasters.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMasters.Size = new System.Drawing.Size(978, 101);
            this.pnlMasters.TabIndex = 57;
            #endregion
            #region pnlMasters controls
            this.btnSortByRowNumber.AutoSize = true;
            this.btnSortByRowNumber.ButtonValue = null;
            this.btnSortByRowNumber.ControlCode = null;
            this.btnSortByRowNumber.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSortByRowNumber.Location = new System.Drawing.Point(905, 75);
            this.btnSortByRowNumber.Name = StringTable.Get(unchecked(-1101388757 + -792891739) ^ -1894753572);
            this.btnSortByRowNumber.Size = new System.Drawing.Size(66, 23);
            this.btnSortByRowNumber.TabIndex = 240;
            this.btnSortByRowNumber.Text = StringTable.Get(unchecked(2052627076 + 1401580388) ^ -840643108);
            this.btnSortByRowNumber.UseVisualStyleBackColor = true;
            this.btnSortByRowNumber.Click += new System.EventHandler(this.btnSortByRowNumber_Click);
            // 
            // btnLoadPurchaseOrder
            // 
            this.btnLoadPurchaseOrder.ButtonValue = null;
            this.btnLoadPurchaseOrder.ControlCode = null;
            this.btnLoadPurchaseOrder.Location = new System.Drawing.Point(173, 77);
            this.btnLoadPurchaseOrder.Name = StringTable.Get(unchecked(-(-1667425760)) ^ 1667575210);
            this.btnLoadPurchaseOrder.Size = new System.Drawing.Size(71, 24);
            this.btnLoadPurchaseOrder.TabIndex = 137;
            this.btnLoadPurchaseOrder.Text = StringTable.Get(838227773 ^ 838243891);
            this.btnLoadPurchaseOrder.UseVisualStyleBackColor = true;
            this.btnLoadPurchaseOrder.Click += new System.EventHandler(this.btnLoadPurchaseOrder_Click);
            // 
            // txtPurchaseOrderNumber
            // 
            this.txtPurchaseOrderNumber.AllowEmptyString = true;
            this.txtPurchaseOrderNumber.AutoFocusToPreviousControl = true;
            this.txtPurchaseOrderNumber.AutoFoucsToNextControl = true;
            this.txtPurchaseOrderNumber.ControlCode = null;
            this.txtPurchaseOrderNumber.ControlValue = null;
            this.txtPurchaseOrderNumber.EnableSpecialChar = true;
            this.txtPurchaseOrderNumber.Font = new System.Drawing.Font(StringTable.Get(-692532868 ^ 446132648 ^ -869331874), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPurchaseOrderNumber.HideSelection = false;
            this.txtPurchaseOrderNumber.IsValueChanged = false;
            this.txtPurchaseOrderNumber.Location = new System.Drawing.Point(63, 78);
            this.txtPurchaseOrderNumber.Name = StringTable.Get(1689007410 ^ 1688511200);
            this.txtPurchaseOrderNumber.Size = new System.Drawing.Size(104, 21);
            this.txtPurchaseOrderNumber.TabIndex = 135;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ControlCode = null;
            this.label44.Font = new System.Drawing.Font(StringTable.Get(unchecked(-1844429539 + -1283821419) ^ 1166716982), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(10, 81);
            this.label44.Name = StringTable.Get(unchecked(1993958352 - 1906237759) ^ 87701315);
            this.label44.Size = new System.Drawing.Size(34, 15);
            this.label44.TabIndex = 136;
            this.label44.Text = StringTable.Get(~1949540789 ^ -1950038456);
            // 
            // chkInSearch
            // 
            this.chkInSearch.AutoFoucsToNextControl = true;
            this.chkInSearch.AutoSize = true;
            this.chkInSearch.Checked = true;
            this.chkInSearch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInSearch.ControlCode = null;
            this.chkInSearch.ControlValue = null;
            this.chkInSearch.Font = new System.Drawing.Font(StringTable.Get(~2146179255 ^ -2146174260), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInSearch.IsValueChanged = false;
            this.chkInSearch.Location = new System.Drawing.Point(8, 57);
            this.chkInSearch.Name = StringTable.Get(unchecked(-27657778 + -558395309) ^ -586011903);
            this.chkInSearch.Size = new System.Drawing.Size(78, 19);
            this.chkInSearch.TabIndex = 134;
            this.chkInSearch.Text = StringTable.Get(-258839518 ^ -258880232);
            this.chkInSearch.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ControlCode = null;
            this.label28.Font = new System.Drawing.Font(StringTable.Get(1484560439 ^ 856860539 ^ 1802379976), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(745, 57);
            this.label28.Name = StringTable.Get(-514144322 ^ -514163500);
            this.label28.Size = new System.Drawing.Size(81, 15);
            this.label28.TabIndex = 79;
            this.label28.Text = StringTable.Get(unchecked(733999192 + 1746245247) ^ -1815043683);
            this.label28.Click += new System.EventHandler(this.label28_Click);
            // 
            // barcodeLabelCombo1
            // 
            this.barcodeLabelCombo1.AllowDrop = true;
            this.barcodeLabelCombo1.AllowEmptyString = true;
            this.barcodeLabelCombo1.AllowNonListItem = false;
            this.barcodeLabelCombo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.barcodeLabelCombo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.barcodeLabelCombo1.AutoFocusToPreviousControl = true;
            this.barcodeLabelCombo1.AutoFoucsToNextControl = true;
            this.barcodeLabelCombo1.ControlCode = null;
            this.barcodeLabelCombo1.ControlValue = null;
            this.barcodeLabelCombo1.FormattingEnabled = true;
            this.barcodeLabelCombo1.HasControlKeyPressed = false;
            this.barcodeLabelCombo1.IsValueChanged = false;
            this.barcodeLabelCombo1.Location = new System.Drawing.Point(826, 53);
            this.barcodeLabelCombo1.Name = StringTable.Get(659049525 ^ 659522739);
            this.barcodeLabelCombo1.Size = new System.Drawing.Size(111, 21);
            this.barcodeLabelCombo1.TabIndex = 78;
            this.barcodeLabelCombo1.SelectedIndexChanged += new System.EventHandler(this.barcodeLabelCombo1_SelectedIndexChanged);
            // 
            // btnPartySearch
            // 
            this.btnPartySearch.ButtonValue = null;
            this.btnPartySearch.ControlCode = null;
            this.btnPartySearch.Location = new System.Drawing.Point(450, 50);
            this.btnPartySearch.Name = StringTable.Get(unchecked(-(1360328099)) ^ -1360279401);
            this.btnPartySearch.Size = new System.Drawing.Size(22, 23);
            this.btnPartySearch.TabIndex = 77;
            this.btnPartySearch.Text = StringTable.Get(1780845287 ^ 1780745091);
            this.btnPartySearch.UseVisualStyleBackColor = true;
            this.btnPartySearch.Click += new System.EventHandler(this.btnPartySearch_Click);
            // 
            // cbPartyCode
            // 
            this.cbPartyCode.AccLedgerType = ZenleTo.LedgerCodeCombo.LedgerType.Supplier;
            this.cbPartyCode.AllowDrop = true;
            this.cbPartyCode.AllowEmptyString = true;
            this.cbPartyCode.AllowNonListItem = true;
            this.cbPartyCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPartyCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPartyCode.AutoFocusToPreviousControl = true;
            this.cbPartyCode.AutoFoucsToNextControl = true;
            this.cbPartyCode.ControlCode = null;
            this.cbPartyCode.ControlValue = null;
            this.cbPartyCode.FormattingEnabled = true;
            this.cbPartyCode.HasControlKeyPressed = false;
            this.cbPartyCode.IsValueChanged = false;
            this.cbPartyCode.Location = new System.Drawing.Point(302, 27);
            this.cbPartyCode.Name = StringTable.Get(202634353 ^ 202652895);
            this.cbPartyCode.RefreshOnFocus = false;
            this.cbPartyCode.Size = new System.Drawing.Size(145, 21);
            this.cbPartyCode.TabIndex = 1;
            this.cbPartyCode.Enter += new System.EventHandler(this.cbPartyCode_Enter);
            this.cbPartyCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbPartyCode_KeyUp);
            this.cbPartyCode.Leave += new System.EventHandler(this.cbPartyCode_Leave_1);
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.ControlCode = null;
            this.lblCode.Font = new System.Drawing.Font(StringTable.Get(-1705191135 >> 3 ^ -213154144), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCode.Location = new System.Drawing.Point(261, 29);
            this.lblCode.Name = StringTable.Get(-1625176894 ^ -1625269768);
            this.lblCode.Size = new System.Drawing.Size(37, 15);
            this.lblCode.TabIndex = 76;
            this.lblCode.Text = StringTable.Get(-1426562324 << 4 ^ -1350135080);
            // 
            // txtAddress2
            // 
            this.txtAddress2.AllowEmptyString = true;
            this.txtAddress2.AutoFocusToPreviousControl = false;
            this.txtAddress2.AutoFoucsToNextControl = true;
            this.txtAddress2.ControlCode = null;
            this.txtAddress2.ControlValue = null;
            this.txtAddress2.EnableSpecialChar = true;
            this.txtAddress2.Font = new System.Drawing.Font(StringTable.Get(202634353 ^ 202588411), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress2.HideSelection = false;
            this.txtAddress2.IsValueChanged = false;
            this.txtAddress2.Location = new System.Drawing.Point(524, 49);
            this.txtAddress2.Name = StringTable.Get(262680825 ^ 262717891);
            this.txtAddress2.Size = new System.Drawing.Size(208, 21);
            this.txtAddress2.TabIndex = 5;
            // 
            // txtAddress
            // 
            this.txtAddress.AllowEmptyString = true;
            this.txtAddress.AutoFocusToPreviousControl = false;
            this.txtAddress.AutoFoucsToNextControl = true;
            this.txtAddress.ControlCode = null;
            this.txtAddress.ControlValue = null;
            this.txtAddress.EnableSpecialChar = true;
            this.txtAddress.Font = new System.Drawing.Font(StringTable.Get(~558567217 ^ -558611388), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.HideSelection = false;
            this.txtAddress.IsValueChanged = false;
            this.txtAddress.Location = new System.Drawing.Point(524, 27);
            this.txtAddress.Name = StringTable.Get(-824420023 >> 3 ^ -103067765);
            this.txtAddress.Size = new System.Drawing.Size(208, 21);
            this.txtAddress.TabIndex = 4;
            this.txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            this.txtAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyUp);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font(StringTable.Get(1433399309 ^ -1008411330 ^ -1769262921), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(467, 29);
            this.label6.Name = StringTable.Get(-1254842356 ^ -1254836878);
            this.label6.Size = new System.Drawing.Size(53, 15);
            this.label6.TabIndex = 73;
            this.label6.Text = StringTable.Get(unchecked(183129106 - 1692083001) ^ -1508940967);
            // 
            // txtPartyName
            // 
            this.txtPartyName.AllowEmptyString = true;
            this.txtPartyName.AutoFocusToPreviousControl = true;
            this.txtPartyName.AutoFoucsToNextControl = true;
            this.txtPartyName.ControlCode = null;
            this.txtPartyName.ControlValue = null;
            this.txtPartyName.EnableSpecialChar = true;
            this.txtPartyName.Font = new System.Drawing.Font(StringTable.Get(-30113691 << 2 ^ -120408802), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPartyName.HideSelection = false;
            this.txtPartyName.IsValueChanged = false;
            this.txtPartyName.Location = new System.Drawing.Point(524, 5);
            this.txtPartyName.Name = StringTable.Get(-1756183266 ^ -1756176446);
            this.txtPartyName.Size = new System.Drawing.Size(208, 21);
            this.txtPartyName.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font(StringTable.Get(-417510666 ^ -417507470), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(477, 8);
            this.label5.Name = StringTable.Get(unchecked(-(1360328099)) ^ -1360325157);
            this.label5.Size = new System.Drawing.Size(41, 15);
            this.label5.TabIndex = 71;
            this.label5.Text = StringTable.Get(unchecked(-(1360328099)) ^ -1360319533);
            // 
            // dtpRefDate
            // 
            this.dtpRefDate.AutoFoucsToNextControl = true;
            this.dtpRefDate.ControlCode = null;
            this.dtpRefDate.CustomFormat = StringTable.Get(unchecked(-27657778 + -558395309) ^ -586036091);
            this.dtpRefDate.Font = new System.Drawing.Font(StringTable.Get(243122935 ^ 243103357), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRefDate.Location = new System.Drawing.Point(798, 25);
            this.dtpRefDate.Name = StringTable.Get(-1756183266 ^ -1756233280);
            this.dtpRefDate.Size = new System.Drawing.Size(104, 21);
            this.dtpRefDate.TabIndex = 7;
            this.dtpRefDate.ValueChanged += new System.EventHandler(this.dtpRefDate_ValueChanged);
            this.dtpRefDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpRefDate_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font(StringTable.Get(unchecked(-(952653700)) ^ -952650248), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(743, 27);
            this.label4.Name = StringTable.Get(1815530799 ^ -723279904 ^ -1193980671);
            this.label4.Size = new System.Drawing.Size(52, 15);
            this.label4.TabIndex = 70;
            this.label4.Text = StringTable.Get(unchecked(-(1032776971)) ^ -1032726531);
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.DisplayMember = StringTable.Get(unchecked(2052627076 + 1401580388) ^ -840711972);
            #endregion
        }
    }
}
