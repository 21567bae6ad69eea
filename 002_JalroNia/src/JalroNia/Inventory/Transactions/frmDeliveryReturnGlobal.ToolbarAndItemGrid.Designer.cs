namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryReturnGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeliveryReturnGlobal));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            chkQtyAfterBarcode.ControlValue = null;
            chkQtyAfterBarcode.Font = new System.Drawing.Font(StringTable.Get(-2052138431 ^ -2052143163), 9F);
            chkQtyAfterBarcode.IsValueChanged = false;
            chkQtyAfterBarcode.Location = new System.Drawing.Point(6, 91);
            chkQtyAfterBarcode.Name = StringTable.Get(-1911658935 ^ -1911640287);
            chkQtyAfterBarcode.Size = new System.Drawing.Size(118, 19);
            chkQtyAfterBarcode.TabIndex = 8;
            chkQtyAfterBarcode.Text = StringTable.Get(2108609659 >> 1 ^ 1054319533);
            chkQtyAfterBarcode.UseVisualStyleBackColor = true;
            // 
            // chkHoldSalesman
            // 
            chkHoldSalesman.AutoFoucsToNextControl = true;
            chkHoldSalesman.AutoSize = true;
            chkHoldSalesman.Checked = true;
            chkHoldSalesman.CheckState = System.Windows.Forms.CheckState.Checked;
            chkHoldSalesman.ControlCode = null;
            chkHoldSalesman.ControlValue = null;
            chkHoldSalesman.Font = new System.Drawing.Font(StringTable.Get(-271879303 ^ -271880451), 9F);
            chkHoldSalesman.IsValueChanged = false;
            chkHoldSalesman.Location = new System.Drawing.Point(6, 47);
            chkHoldSalesman.Name = StringTable.Get(1096465002 ^ -278913827 ^ -1371902207);
            chkHoldSalesman.Size = new System.Drawing.Size(112, 19);
            chkHoldSalesman.TabIndex = 7;
            chkHoldSalesman.Text = StringTable.Get(-354613127 >> 4 ^ -22210209);
            chkHoldSalesman.UseVisualStyleBackColor = true;
            // 
            // chkPrintPreview
            // 
            chkPrintPreview.AutoFoucsToNextControl = true;
            chkPrintPreview.AutoSize = true;
            chkPrintPreview.ControlCode = null;
            chkPrintPreview.ControlValue = null;
            chkPrintPreview.Font = new System.Drawing.Font(StringTable.Get(unchecked(-(199366083)) ^ -199362631), 9F);
            chkPrintPreview.IsValueChanged = false;
            chkPrintPreview.Location = new System.Drawing.Point(6, 69);
            chkPrintPreview.Name = StringTable.Get(-258839518 ^ -258824748);
            chkPrintPreview.Size = new System.Drawing.Size(97, 19);
            chkPrintPreview.TabIndex = 6;
            chkPrintPreview.Text = StringTable.Get(-126446096 ^ -126459928);
            chkPrintPreview.UseVisualStyleBackColor = true;
            // 
            // chkDuplicationMessage
            // 
            chkDuplicationMessage.AutoFoucsToNextControl = true;
            chkDuplicationMessage.AutoSize = true;
            chkDuplicationMessage.Checked = true;
            chkDuplicationMessage.CheckState = System.Windows.Forms.CheckState.Checked;
            chkDuplicationMessage.ControlCode = null;
            chkDuplicationMessage.ControlValue = null;
            chkDuplicationMessage.Font = new System.Drawing.Font(StringTable.Get(563149697 ^ 563144197), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkDuplicationMessage.IsValueChanged = false;
            chkDuplicationMessage.Location = new System.Drawing.Point(172, 23);
            chkDuplicationMessage.Name = StringTable.Get(1479037932 ^ 1479055834);
            chkDuplicationMessage.Size = new System.Drawing.Size(142, 19);
            chkDuplicationMessage.TabIndex = 5;
            chkDuplicationMessage.Text = StringTable.Get(unchecked(-1792884296 + -1810018764) ^ 692110728);
            chkDuplicationMessage.UseVisualStyleBackColor = true;
            // 
            // chkResizeGrid
            // 
            chkResizeGrid.AutoFoucsToNextControl = true;
            chkResizeGrid.AutoSize = true;
            chkResizeGrid.Checked = true;
            chkResizeGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            chkResizeGrid.ControlCode = null;
            chkResizeGrid.ControlValue = null;
            chkResizeGrid.Font = new System.Drawing.Font(StringTable.Get(-887520324 << 3 ^ 1489764452), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkResizeGrid.IsValueChanged = false;
            chkResizeGrid.Location = new System.Drawing.Point(172, 3);
            chkResizeGrid.Name = StringTable.Get(286761954 ^ 286746988);
            chkResizeGrid.Size = new System.Drawing.Size(90, 19);
            chkResizeGrid.TabIndex = 4;
            chkResizeGrid.Text = StringTable.Get(-887520324 << 3 ^ 1489819468);
            chkResizeGrid.UseVisualStyleBackColor = true;
            // 
            // chkDiscAmtReadOnly
            // 
            chkDiscAmtReadOnly.AutoFoucsToNextControl = true;
            chkDiscAmtReadOnly.AutoSize = true;
            chkDiscAmtReadOnly.Checked = true;
            chkDiscAmtReadOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            chkDiscAmtReadOnly.ControlCode = null;
            chkDiscAmtReadOnly.ControlValue = null;
            chkDiscAmtReadOnly.Font = new System.Drawing.Font(StringTable.Get(unchecked(736677858 + 1999655556) ^ -1558626334), 9F);
            chkDiscAmtReadOnly.IsValueChanged = false;
            chkDiscAmtReadOnly.Location = new System.Drawing.Point(172, 43);
            chkDiscAmtReadOnly.Name = StringTable.Get(-1670894660 ^ -1670848134);
            chkDiscAmtReadOnly.Size = new System.Drawing.Size(131, 19);
            chkDiscAmtReadOnly.TabIndex = 3;
            chkDiscAmtReadOnly.Text = StringTable.Get(unchecked(2052627076 + 1401580388) ^ -840708346);
            chkDiscAmtReadOnly.UseVisualStyleBackColor = true;
            chkDiscAmtReadOnly.CheckedChanged += new System.EventHandler(chkDiscAmtReadOnly_CheckedChanged);
            // 
            // chkRoundOff
            // 
            chkRoundOff.AutoFoucsToNextControl = true;
            chkRoundOff.AutoSize = true;
            chkRoundOff.Checked = true;
            chkRoundOff.CheckState = System.Windows.Forms.CheckState.Checked;
            chkRoundOff.ControlCode = null;
            chkRoundOff.ControlValue = null;
            chkRoundOff.Font = new System.Drawing.Font(StringTable.Get(286761954 ^ 286768742), 9F);
            chkRoundOff.IsValueChanged = false;
            chkRoundOff.Location = new System.Drawing.Point(6, 25);
            chkRoundOff.Name = StringTable.Get(366508486 ^ 927279345 ^ 580753955);
            chkRoundOff.Size = new System.Drawing.Size(81, 19);
            chkRoundOff.TabIndex = 2;
            chkRoundOff.Text = StringTable.Get(576487734 ^ 576473624);
            chkRoundOff.UseVisualStyleBackColor = true;
            // 
            // chkUseBarcode
            // 
            chkUseBarcode.AutoFoucsToNextControl = true;
            chkUseBarcode.AutoSize = true;
            chkUseBarcode.ControlCode = null;
            chkUseBarcode.ControlValue = null;
            chkUseBarcode.Font = new System.Drawing.Font(StringTable.Get(-1600541238 ^ -1600540594), 9F);
            chkUseBarcode.IsValueChanged = false;
            chkUseBarcode.Location = new System.Drawing.Point(6, 3);
            chkUseBarcode.Name = StringTable.Get(-1600541238 ^ -1600559474);
            chkUseBarcode.Size = new System.Drawing.Size(98, 19);
            chkUseBarcode.TabIndex = 1;
            chkUseBarcode.Text = StringTable.Get(unchecked(-(1672068166)) ^ -1672050472);
            chkUseBarcode.UseVisualStyleBackColor = true;
            chkUseBarcode.CheckedChanged += new System.EventHandler(chkUseBarcode_CheckedChanged);
            // 
            // btnClosePnlSettings
            // 
            btnClosePnlSettings.ButtonValue = null;
            btnClosePnlSettings.ControlCode = null;
            btnClosePnlSettings.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(unchecked(-232493870 - 168314871) ^ -400878627))));
            btnClosePnlSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnClosePnlSettings.Location = new System.Drawing.Point(264, 120);
            btnClosePnlSettings.Name = StringTable.Get(unchecked(-(-1347619565)) ^ 1347698129);
            btnClosePnlSettings.Size = new System.Drawing.Size(80, 28);
            btnClosePnlSettings.TabIndex = 0;
            btnClosePnlSettings.Tag = StringTable.Get(unchecked(358047161 - -1257956819) ^ 1615987974);
            btnClosePnlSettings.Text = StringTable.Get(-987591182 ^ -987575450);
            btnClosePnlSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnClosePnlSettings.UseVisualStyleBackColor = true;
            btnClosePnlSettings.Click += new System.EventHandler(btnClosePnlSettings_Click);
            // 
            // txtData
            // 
            txtData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            txtData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtData.Font = new System.Drawing.Font(StringTable.Get(unchecked(190872784 - 234649681) ^ -43772589), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtData.HideSelection = false;
            txtData.Location = new System.Drawing.Point(51, 164);
            txtData.Name = StringTable.Get(unchecked(-(1609426823)) ^ -1609387917);
            txtData.Size = new System.Drawing.Size(100, 19);
            txtData.TabIndex = 7;
            txtData.Visible = false;
            txtData.TextChanged += new System.EventHandler(txtData_TextChanged);
            txtData.Enter += new System.EventHandler(txtData_Enter);
            txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(txtData_KeyDown);
            txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtData_KeyPress);
            txtData.Leave += new System.EventHandler(txtData_Leave);
            // 
            // tsButtons
            // 
            tsButtons.AutoSize = false;
            tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            tsButtons.ControlCode = null;
            tsButtons.Font = new System.Drawing.Font(StringTable.Get(-1254842356 ^ -1254834808), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            btnSave,
            btnEdit,
            btnDelete,
            btnClear,
            btnPrint,
            btnRefresh,
            btnLoad,
            btnBarcode,
            btnSettings,
            btnRemoveLine,
            btnClose,
            btnSpeedTest,
            tsbProductSummary,
            tsbPartySummary});
            tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            tsButtons.Location = new System.Drawing.Point(0, 0);
            tsButtons.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
            tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
            tsButtons.Name = StringTable.Get(-1705191135 >> 3 ^ -213281378);
            tsButtons.Padding = new System.Windows.Forms.Padding(0, 10, 1, 0);
            tsButtons.Size = new System.Drawing.Size(1053, 43);
            tsButtons.TabIndex = 113;
            tsButtons.Text = StringTable.Get(-514144322 ^ -514274962);
            // 
            // btnSave
            // 
            btnSave.AutoSize = false;
            btnSave.Enabled = false;
            btnSave.Font = new System.Drawing.Font(StringTable.Get(-258839518 ^ -258838106), 9.5F);
            btnSave.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(1048395396 ^ 1048265274))));
            btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSave.Name = StringTable.Get(unchecked(-1792884296 + -1810018764) ^ 692119944);
            btnSave.Size = new System.Drawing.Size(53, 20);
            btnSave.Tag = StringTable.Get(1793992259 << 1 ^ -706793170);
            btnSave.Text = StringTable.Get(unchecked(1766477426 - -238587437) ^ 2005020083);
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // btnEdit
            // 
            btnEdit.Enabled = false;
            btnEdit.Font = new System.Drawing.Font(StringTable.Get(-335091477 >> 5 ^ -10474813), 9.5F);
            btnEdit.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(unchecked(-(-1667425760)) ^ 1667518204))));
            btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit.Name = StringTable.Get(unchecked(-(-1667425760)) ^ 1667493302);
            btnEdit.Size = new System.Drawing.Size(50, 20);
            btnEdit.Tag = StringTable.Get(~-1007458912 ^ 1007675295);
            btnEdit.Text = StringTable.Get(838227773 ^ 838150799);
            btnEdit.Click += new System.EventHandler(btnEdit_Click);
            // 
            // btnDelete
            // 
            btnDelete.Enabled = false;
            btnDelete.Font = new System.Drawing.Font(StringTable.Get(-1911658935 ^ -1911653427), 9.5F);
            btnDelete.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(-514144322 ^ -514036412))));
            btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnDelete.Name = StringTable.Get(unchecked(912116824 + 961402393) ^ 1873454523);
            btnDelete.Size = new System.Drawing.Size(64, 20);
            btnDelete.Tag = StringTable.Get(unchecked(-(1102995385)) ^ -1103016485);
            btnDelete.Text = StringTable.Get(unchecked(-(-1347619565)) ^ 1347487205);
            btnDelete.Click += new System.EventHandler(btnDelete_Click);
            // 
            // btnClear
            // 
            btnClear.Font = new System.Drawing.Font(StringTable.Get(unchecked(604916215 - 1413454190) ^ -808538867), 9.5F);
            btnClear.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(1815530799 ^ -723279904 ^ -1194119599))));
            btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnClear.Name = StringTable.Get(unchecked(-(199366083)) ^ -199362801);
            btnClear.Size = new System.Drawing.Size(57, 20);
            btnClear.Text = StringTable.Get(unchecked(2073105008 + -520479411) ^ 1552490663);
            btnClear.Click += new System.EventHandler(btnNew_Click);
            // 
            // btnPrint
            // 
            btnPrint.Font = new System.Drawing.Font(StringTable.Get(~-1956491969 ^ 1956491076), 9.5F);
            btnPrint.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(-1784514076 >> 4 ^ -111370288))));
            btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPrint.Name = StringTable.Get(unchecked(-(-1667425760)) ^ 1667479648);
            btnPrint.Size = new System.Drawing.Size(54, 20);
            btnPrint.Tag = StringTable.Get(unchecked(-1101388757 + -792891739) ^ -1894453494);
            btnPrint.Text = StringTable.Get(-1747223275 ^ -1747451681);
            btnPrint.Click += new System.EventHandler(btnPrint_Click);
            // 
            // btnRefresh
            // 
            btnRefresh.Font = new System.Drawing.Font(StringTable.Get(-692532868 ^ 446132648 ^ -869292720), 9.5F);
            btnRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRefresh.Name = StringTable.Get(unchecked(-(-1347619565)) ^ 1347668919);
            btnRefresh.Size = new System.Drawing.Size(71, 20);
            btnRefresh.Text = StringTable.Get(unchecked(493489197 - 1843547559) ^ -1350074380);
            btnRefresh.Click += new System.EventHandler(btnRefresh_Click);
            // 
            // btnLoad
            // 
            btnLoad.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            loadToolStripMenuItem,
            createInvoiceFromOtherVoucherToolStripMenuItem});
            btnLoad.Font = new System.Drawing.Font(StringTable.Get(~-1956491969 ^ 1956491076), 9.5F);
            btnLoad.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(59820040 ^ 60285552))));
            btnLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnLoad.Name = StringTable.Get(1479037932 ^ 1479054096);
            btnLoad.Size = new System.Drawing.Size(64, 20);
            btnLoad.Text = StringTable.Get(1561635062 ^ 1561618936);
            btnLoad.Click += new System.EventHandler(btnLoad_Click);
            // 
            // loadToolStripMenuItem
            // 
            loadToolStripMenuItem.Name = StringTable.Get(563149697 ^ 563580019);
            loadToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            loadToolStripMenuItem.Text = StringTable.Get(576487734 ^ 576471096);
            loadToolStripMenuItem.Click += new System.EventHandler(loadToolStripMenuItem_Click);
            // 
            // createInvoiceFromOtherVoucherToolStripMenuItem
            // 
            createInvoiceFromOtherVoucherToolStripMenuItem.Name = StringTable.Get(59820040 ^ 60272680);
            createInvoiceFromOtherVoucherToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            createInvoiceFromOtherVoucherToolStripMenuItem.Text = StringTable.Get(286761954 ^ 286317410);
            createInvoiceFromOtherVoucherToolStripMenuItem.Click += new System.EventHandler(createInvoiceFromOtherVoucherToolStripMenuItem_Click);
            // 
            // btnBarcode
            // 
            btnBarcode.Font = new System.Drawing.Font(StringTable.Get(-1058078017 ^ -1058070725), 9.5F);
            btnBarcode.Image = global::JalroNia.Properties.Resources.StockAdjuster;
            btnBarcode.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnBarcode.Name = StringTable.Get(366508486 ^ 927279345 ^ 580641395);
            btnBarcode.Size = new System.Drawing.Size(75, 20);
            btnBarcode.Text = StringTable.Get(unchecked(-1614127855 + -1122577005) ^ 1558678038);
            btnBarcode.Visible = false;
            btnBarcode.Click += new System.EventHandler(btnBarcode_Click);
            // 
            // btnSettings
            // 
            btnSettings.Font = new System.Drawing.Font(StringTable.Get(1710744623 ^ 1710750123), 9.5F);
            btnSettings.Image = global::JalroNia.Properties.Resources.settings;
            btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSettings.Name = StringTable.Get(-1193181301 ^ -1193258093);
            btnSettings.Size = new System.Drawing.Size(75, 20);
            btnSettings.Text = StringTable.Get(~783117117 ^ -783133892);
            btnSettings.Click += new System.EventHandler(btnSettings_Click);
            // 
            // btnRemoveLine
            // 
            btnRemoveLine.Font = new System.Drawing.Font(StringTable.Get(unchecked(2052627076 + 1401580388) ^ -840755092), 9.5F);
            btnRemoveLine.Image = global::JalroNia.Properties.Resources.Leave;
            btnRemoveLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRemoveLine.Name = StringTable.Get(659049525 ^ 659515201);
            btnRemoveLine.Size = new System.Drawing.Size(101, 20);
            btnRemoveLine.Text = StringTable.Get(unchecked(-1614127855 + -1122577005) ^ 1558583606);
            btnRemoveLine.Click += new System.EventHandler(btnRemoveLine_Click);
            // 
            // btnClose
            // 
            btnClose.Font = new System.Drawing.Font(StringTable.Get(~-1007458912 ^ 1007454171), 9.5F);
            btnClose.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(789150892 << 5 ^ -517080462))));
            btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnClose.Name = StringTable.Get(-1254842356 ^ -1254824130);
            btnClose.Size = new System.Drawing.Size(60, 20);
            btnClose.Text = StringTable.Get(1800436463 ^ 1800420475);
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // btnSpeedTest
            // 
            btnSpeedTest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnSpeedTest.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(-1625176894 ^ -1624851982))));
            btnSpeedTest.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSpeedTest.Name = StringTable.Get(unchecked(358047161 - -1257956819) ^ 1616199380);
            btnSpeedTest.Size = new System.Drawing.Size(23, 20);
            btnSpeedTest.Text = StringTable.Get(-824420023 >> 3 ^ -102959523);
            btnSpeedTest.Visible = false;
            btnSpeedTest.Click += new System.EventHandler(btnSpeedTest_Click);
            // 
            // tsbProductSummary
            // 
            tsbProductSummary.Image = global::JalroNia.Properties.Resources.Products;
            tsbProductSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbProductSummary.Name = StringTable.Get(unchecked(190872784 - 234649681) ^ -43833333);
            tsbProductSummary.Size = new System.Drawing.Size(114, 20);
            tsbProductSummary.Text = StringTable.Get(unchecked(-(1360328099)) ^ -1360255289);
            tsbProductSummary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            tsbProductSummary.Click += new System.EventHandler(tsbProductSummary_Click);
            // 
            // tsbPartySummary
            // 
            tsbPartySummary.Image = global::JalroNia.Properties.Resources.party;
            tsbPartySummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbPartySummary.Name = StringTable.Get(unchecked(190872784 - 234649681) ^ -43812365);
            tsbPartySummary.Size = new System.Drawing.Size(118, 20);
            tsbPartySummary.Text = StringTable.Get(1793992259 << 1 ^ -707055320);
            tsbPartySummary.Click += new System.EventHandler(tsbPartySummary_Click);
            // 
            // upDownButton1
            // 
            upDownButton1.Location = new System.Drawing.Point(138, 68);
            upDownButton1.Maximum = 999999999;
            upDownButton1.Minimum = -999999999;
            upDownButton1.Name = StringTable.Get(1484560439 ^ 856860539 ^ 1802048500);
            upDownButton1.Size = new System.Drawing.Size(16, 26);
            upDownButton1.TabIndex = 109;
            upDownButton1.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(upDownButton1_UpClick);
            upDownButton1.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(upDownButton1_DownClick);
            upDownButton1.Scroll += new System.Windows.Forms.ScrollEventHandler(upDownButton1_Scroll);
            // 
            // txtVrPrefix
            // 
            txtVrPrefix.AllowEmptyString = true;
            txtVrPrefix.AutoFocusToPreviousControl = true;
            txtVrPrefix.AutoFoucsToNextControl = true;
            txtVrPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtVrPrefix.ControlCode = null;
            txtVrPrefix.ControlValue = null;
            txtVrPrefix.Enabled = false;
            txtVrPrefix.EnableSpecialChar = true;
            txtVrPrefix.Font = new System.Drawing.Font(StringTable.Get(~2146179255 ^ -2146217022), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtVrPrefix.HideSelection = false;
            txtVrPrefix.IsValueChanged = false;
            txtVrPrefix.Location = new System.Drawing.Point(8, 67);
            txtVrPrefix.MaxLength = 3;
            txtVrPrefix.Name = StringTable.Get(1710744623 ^ 1710317075);
            txtVrPrefix.ReadOnly = true;
            txtVrPrefix.Size = new System.Drawing.Size(39, 26);
            txtVrPrefix.TabIndex = 107;
            // 
            // dgvInventory
            // 
            dgvInventory.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(StringTable.Get(-354613127 >> 4 ^ -22167125), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvInventory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            PCode,
            BarCode,
            ProductBatchID,
            Product,
            ProductID,
            Brand,
            BrandID,
            Qty,
            Unit,
            UnitID,
            RatePlusTax,
            UnitPrice,
            Gross,
            MRP,
            DiscPerc,
            Discount,
            NetValue,
            Total,
            StockDetails,
            MBarcode,
            Margin,
            VatPerc,
            VatAmount,
            CSTPerc,
            CST,
            SalesPrice,
            Size,
            StickerQty,
            Cost,
            BatchCreated,
            BarcodePrinted,
            SMCode,
            SalesMan,
            PurchasePrice,
            Stock,
            RemoveCol,
            MinSalePrice,
            Free,
            ProductDescription,
            Serial,
            BatchNo,
            SupplierReferenceProductCode,
            WarehouseID,
            ArabicName,
            RefTransDtailId,
            CGSTPerc,
            CGST,
            SGSTPerc,
            SGST,
            IGSTPerc,
            IGST,
            CessPerc,
            CessAmt,
            AddnlCessPerc,
            AddnlCessAmt});
            dgvInventory.ControlCode = null;
            dgvInventory.CustomeErrorText = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(StringTable.Get(383550158 ^ 383554530), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvInventory.DefaultCellStyle = dataGridViewCellStyle3;
            dgvInventory.FirstVisibleWritableColumnIndex = 1;
            dgvInventory.GridViewCode = null;
            dgvInventory.LastKey = System.Windows.Forms.Keys.None;
            dgvInventory.Location = new System.Drawing.Point(2, 164);
            dgvInventory.MoveToNextOnEnterKey = true;
            dgvInventory.Name = StringTable.Get(1880535598 ^ 1880532940);
            dgvInventory.RequiredColumnIndex = 0;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(StringTable.Get(-873678444 ^ -1642917072 ^ 1442823048), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dgvInventory.RowHeadersWidth = 55;
            dgvInventory.RowTemplate.Height = 30;
            dgvInventory.ShowAutoSummary = false;
            dgvInventory.ShowCellErrors = false;
            dgvInventory.ShowInserRowButton = false;
            dgvInventory.ShowSummaryRow = true;
            dgvInventory.Size = new System.Drawing.Size(1051, 266);
            dgvInventory.TabIndex = 42;
            dgvInventory.UserNavigation = true;
            dgvInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellClick);
            dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellContentClick);
            dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellEnter_1);
            dgvInventory.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellLeave);
            dgvInventory.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellValidated_1);
            dgvInventory.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellValueChanged);
            dgvInventory.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dgvInventory_ColumnHeaderMouseDoubleClick);
            dgvInventory.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(dgvInventory_EditingControlShowing);
            dgvInventory.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_RowLeave);
            dgvInventory.Scroll += new System.Windows.Forms.ScrollEventHandler(dgvInventory_Scroll);
            dgvInventory.SelectionChanged += new System.EventHandler(dgvInventory_SelectionChanged);
            dgvInventory.KeyDown += new System.Windows.Forms.KeyEventHandler(dgvInventory_KeyDown);
            dgvInventory.KeyUp += new System.Windows.Forms.KeyEventHandler(dgvInventory_KeyUp);
            // 
            // PCode
            // 
            PCode.HeaderText = StringTable.Get(1708483368 ^ 1708515120);
            PCode.Name = StringTable.Get(308414799 ^ 308433291);
            PCode.Visible = false;
            PCode.Width = 50;
            // 
            // BarCode
            // 
            BarCode.HeaderText = StringTable.Get(-31178817 ^ -1937841127 ^ 1918527362);
            BarCode.Name = StringTable.Get(-2052138431 ^ -2052160877);
            // 
            // ProductBatchID
            // 
            ProductBatchID.HeaderText = StringTable.Get(~-1956491969 ^ 1956450040);
            ProductBatchID.Name = StringTable.Get(~558567217 ^ -558570932);
            ProductBatchID.Visible = false;
            // 
            // Product
            // 
            Product.HeaderText = StringTable.Get(~558567217 ^ -558570996);
            Product.Name = StringTable.Get(unchecked(-(1016583541)) ^ -1016580023);
            Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Product.Width = 250;
            // 
            // ProductID
            // 
            ProductID.HeaderText = StringTable.Get(1800436463 ^ 1800431683);
            ProductID.Name = StringTable.Get(-358080708 ^ -358085232);
            ProductID.Visible = false;
            // 
            // Brand
            // 
            Brand.HeaderText = StringTable.Get(unchecked(-1101388757 + -792891739) ^ -1894306174);
            Brand.Name = StringTable.Get(~-1956491969 ^ 1956449938);
            Brand.Visible = false;
            Brand.Width = 40;
            // 
            // BrandID
            // 
            BrandID.HeaderText = StringTable.Get(854637977 ^ 854589945);
            BrandID.Name = StringTable.Get(~1833125638 ^ -1833171815);
            BrandID.Visible = false;
            // 
            // Qty
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font(StringTable.Get(-31178817 ^ -1937841127 ^ 1918552714), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = StringTable.Get(unchecked(-1614127855 + -1122577005) ^ 1558427112);
            dataGridViewCellStyle5.NullValue = null;
            Qty.DefaultCellStyle = dataGridViewCellStyle5;
            Qty.HeaderText = StringTable.Get(unchecked(2052627076 + 1401580388) ^ -840755382);
            Qty.Name = StringTable.Get(2037100583 ^ 726059880 ^ 1378707949);
            Qty.Width = 50;
            // 
            // Unit
            // 
            Unit.HeaderText = StringTable.Get(-824420023 >> 3 ^ -103034115);
            Unit.Name = StringTable.Get(-1058078017 ^ -1058055317);
            Unit.ReadOnly = true;
            Unit.Width = 50;
            // 
            // UnitID
            // 
            UnitID.HeaderText = StringTable.Get(789150892 << 5 ^ -516978702);
            UnitID.Name = StringTable.Get(unchecked(1993958352 - 1906237759) ^ 87724259);
            UnitID.Visible = false;
            // 
            // RatePlusTax
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            RatePlusTax.DefaultCellStyle = dataGridViewCellStyle6;
            RatePlusTax.HeaderText = StringTable.Get(1484560439 ^ 856860539 ^ 1802404670);
            RatePlusTax.Name = StringTable.Get(2118416147 ^ 2118404505);
            RatePlusTax.Visible = false;
            // 
            // UnitPrice
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = StringTable.Get(-97206266 << 6 ^ -1926068532);
            UnitPrice.DefaultCellStyle = dataGridViewCellStyle7;
            UnitPrice.HeaderText = StringTable.Get(278896136 ^ 278441626);
            UnitPrice.Name = StringTable.Get(unchecked(1906668682 + -561083772) ^ 1345581048);
            // 
            // Gross
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = StringTable.Get(-335091477 >> 5 ^ -10309621);
            dataGridViewCellStyle8.NullValue = null;
            Gross.DefaultCellStyle = dataGridViewCellStyle8;
            Gross.HeaderText = StringTable.Get(-30113691 << 2 ^ -120432216);
            Gross.Name = StringTable.Get(1018043853 >> 4 ^ 63617504);
            Gross.ReadOnly = true;
            Gross.Width = 75;
            // 
            // MRP
            // 
            MRP.HeaderText = StringTable.Get(unchecked(-(952653700)) ^ -952634766);
            MRP.Name = StringTable.Get(-1450003793 << 5 ^ 844500974);
            // 
            // DiscPerc
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.NullValue = null;
            DiscPerc.DefaultCellStyle = dataGridViewCellStyle9;
            DiscPerc.HeaderText = StringTable.Get(unchecked(-563389756 + -172089044) ^ -735484882);
            DiscPerc.Name = StringTable.Get(unchecked(-(952653700)) ^ -952649560);
            DiscPerc.Width = 40;
            // 
            // Discount
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.NullValue = null;
            Discount.DefaultCellStyle = dataGridViewCellStyle10;
            Discount.HeaderText = StringTable.Get(~2146179255 ^ -2146176508);
            Discount.Name = StringTable.Get(-358080708 ^ -358086032);
            Discount.Width = 55;
            // 
            // NetValue
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.NullValue = null;
            NetValue.DefaultCellStyle = dataGridViewCellStyle11;
            NetValue.HeaderText = StringTable.Get(unchecked(190872784 - 234649681) ^ -43754443);
            NetValue.Name = StringTable.Get(-1650514389 ^ -1650491807);
            NetValue.ReadOnly = true;
            NetValue.Visible = false;
            NetValue.Width = 75;
            // 
            // Total
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle12.NullValue = null;
            Total.DefaultCellStyle = dataGridViewCellStyle12;
            Total.HeaderText = StringTable.Get(1561635062 ^ 1561638942);
            Total.Name = StringTable.Get(39388003 ^ 39392139);
            Total.ReadOnly = true;
            Total.Width = 80;
            // 
            // StockDetails
            // 
            StockDetails.HeaderText = StringTable.Get(unchecked(350793345 - -527576921) ^ 878338468);
            StockDetails.Name = StringTable.Get(-30113691 << 2 ^ -120406776);
            StockDetails.ReadOnly = true;
            StockDetails.Visible = false;
            // 
            // MBarcode
            // 
            MBarcode.HeaderText = StringTable.Get(unchecked(-232493870 - 168314871) ^ -400800675);
            MBarcode.Name = StringTable.Get(789150892 << 5 ^ -516950778);
            MBarcode.ReadOnly = true;
            MBarcode.Visible = false;
            // 
            // Margin
            // 
            Margin.HeaderText = StringTable.Get(unchecked(-(1609997132)) ^ -1610007472);
            Margin.Name = StringTable.Get(-387304420 ^ -387289864);
            Margin.Visible = false;
            Margin.Width = 50;
            // 
            // VatPerc
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = StringTable.Get(~2146179255 ^ -2146344956);
            dataGridViewCellStyle13.NullValue = null;
            VatPerc.DefaultCellStyle = dataGridViewCellStyle13;
            VatPerc.HeaderText = StringTable.Get(unchecked(1906668682 + -561083772) ^ 1345536950);
            VatPerc.Name = StringTable.Get(unchecked(-(1609426823)) ^ -1609423217);
            VatPerc.ReadOnly = true;
            VatPerc.Visible = false;
            VatPerc.Width = 35;
            // 
            // VatAmount
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = StringTable.Get(262680825 ^ 262704191);
            VatAmount.DefaultCellStyle = dataGridViewCellStyle14;
            VatAmount.HeaderText = StringTable.Get(-1705191135 >> 3 ^ -213136624);
            VatAmount.Name = StringTable.Get(-1807952099 >> 6 ^ -28267774);
            VatAmount.ReadOnly = true;
            VatAmount.Visible = false;
            VatAmount.Width = 55;
            // 
            // CSTPerc
            // 
            CSTPerc.HeaderText = StringTable.Get(789150892 << 5 ^ -517002930);
            CSTPerc.Name = StringTable.Get(418748919 ^ 418768993);
            CSTPerc.Visible = false;
            CSTPerc.Width = 75;
            // 
            // CST
            // 
            CST.HeaderText = StringTable.Get(202634353 ^ 202612433);
            CST.Name = StringTable.Get(59820040 ^ 59810472);
            CST.Visible = false;
            CST.Width = 75;
            // 
            // SalesPrice
            // 
            SalesPrice.HeaderText = StringTable.Get(~-1956491969 ^ 1956506164);
            SalesPrice.Name = StringTable.Get(-1058078017 ^ -1058055605);
            SalesPrice.Visible = false;
            SalesPrice.Width = 60;
            // 
            // Size
            // 
            Size.HeaderText = StringTable.Get(unchecked(-(1016583541)) ^ -1016564783);
            Size.Name = StringTable.Get(unchecked(-1844429539 + -1283821419) ^ 1166734568);
            Size.ReadOnly = true;
            Size.Visible = false;
            Size.Width = 30;
            // 
            // StickerQty
            // 
            StickerQty.HeaderText = StringTable.Get(383550158 ^ 383532564);
            StickerQty.Name = StringTable.Get(-514144322 ^ -514163886);
            StickerQty.Visible = false;
            StickerQty.Width = 20;
            // 
            // Cost
            // 
            Cost.HeaderText = StringTable.Get(-97206266 << 6 ^ -1926206572);
            Cost.Name = StringTable.Get(-271879303 ^ -271902355);
            Cost.ReadOnly = true;
            Cost.Visible = false;
            Cost.Width = 60;
            // 
            // BatchCreated
            // 
            BatchCreated.HeaderText = StringTable.Get(unchecked(-(1016583541)) ^ -1016546689);
            BatchCreated.Name = StringTable.Get(308414799 ^ 308451771);
            BatchCreated.Visible = false;
            // 
            // BarcodePrinted
            // 
            BarcodePrinted.HeaderText = StringTable.Get(286761954 ^ 286733110);
            BarcodePrinted.Name = StringTable.Get(~-1956491969 ^ 1956454932);
            BarcodePrinted.Visible = false;
            // 
            // SMCode
            // 
            SMCode.HeaderText = StringTable.Get(~910394460 ^ -910417233);
            SMCode.Name = StringTable.Get(838227773 ^ 838209073);
            SMCode.Visible = false;
            SMCode.Width = 50;
            // 
            // SalesMan
            // 
            SalesMan.HeaderText = StringTable.Get(122046380 >> 4 ^ 7657854);
            SalesMan.Name = StringTable.Get(-261701108 ^ -261718264);
            SalesMan.Visible = false;
            SalesMan.Width = 90;
            // 
            // PurchasePrice
            // 
            PurchasePrice.HeaderText = StringTable.Get(1600361560 ^ 1600376284);
            PurchasePrice.Name = StringTable.Get(unchecked(-1614127855 + -1122577005) ^ 1558276896);
            PurchasePrice.Visible = false;
            // 
            // Stock
            // 
            Stock.HeaderText = StringTable.Get(unchecked(1993958352 - 1906237759) ^ 87743319);
            Stock.Name = StringTable.Get(unchecked(-1792884296 + -1810018764) ^ 692082218);
            Stock.Visible = false;
            // 
            // RemoveCol
            // 
            RemoveCol.HeaderText = StringTable.Get(-1954570351 ^ -1954575169);
            RemoveCol.Name = StringTable.Get(unchecked(493489197 - 1843547559) ^ -1350053072);
            RemoveCol.ReadOnly = true;
            RemoveCol.Text = StringTable.Get(-2116240102 ^ -2116243916);
            RemoveCol.ToolTipText = StringTable.Get(39388003 ^ 39435865);
            RemoveCol.UseColumnTextForLinkValue = true;
            RemoveCol.Width = 20;
            // 
            // MinSalePrice
            // 
            MinSalePrice.HeaderText = StringTable.Get(~2146179255 ^ -2146204126);
            MinSalePrice.Name = StringTable.Get(1018043853 >> 4 ^ 63602870);
            MinSalePrice.ReadOnly = true;
            MinSalePrice.Visible = false;
            // 
            // Free
            // 
            Free.HeaderText = StringTable.Get(unchecked(-(1016583541)) ^ -1016589215);
            Free.Name = StringTable.Get(1598712467 >> 4 ^ 99915843);
            Free.Visible = false;
            Free.Width = 40;
            // 
            // ProductDescription
            // 
            ProductDescription.HeaderText = StringTable.Get(unchecked(-(1032776971)) ^ -1032752561);
            ProductDescription.Name = StringTable.Get(308414799 ^ 308439541);
            ProductDescription.Visible = false;
            // 
            // Serial
            // 
            Serial.HeaderText = StringTable.Get(-367282090 ^ -882059229 ^ 561503597);
            Serial.Name = StringTable.Get(-1426562324 << 4 ^ -1350134816);
            Serial.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Serial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            Serial.Visible = false;
            Serial.Width = 30;
            // 
            // BatchNo
            // 
            BatchNo.HeaderText = StringTable.Get(-1747223275 ^ -1747361393);
            BatchNo.Name = StringTable.Get(unchecked(183129106 - 1692083001) ^ -1509086141);
            BatchNo.Visible = false;
            // 
            // SupplierReferenceProductCode
            // 
            SupplierReferenceProductCode.HeaderText = StringTable.Get(-2116240102 ^ -2116341412);
            SupplierReferenceProductCode.Name = StringTable.Get(-824420023 >> 3 ^ -103200873);
            SupplierReferenceProductCode.Visible = false;
            // 
            // WarehouseID
            // 
            WarehouseID.HeaderText = StringTable.Get(-56279581 >> 5 ^ -1737441);
            WarehouseID.Name = StringTable.Get(383550158 ^ 383570388);
            WarehouseID.ReadOnly = true;
            WarehouseID.Visible = false;
            // 
            // ArabicName
            // 
            ArabicName.HeaderText = StringTable.Get(-824420023 >> 3 ^ -103027753);
            ArabicName.Name = StringTable.Get(-2052138431 ^ -2052146497);
            ArabicName.Visible = false;
            // 
            // RefTransDtailId
            // 
            RefTransDtailId.HeaderText = StringTable.Get(unchecked(-1614127855 + -1122577005) ^ 1558625108);
            RefTransDtailId.Name = StringTable.Get(418748919 ^ 418516999);
            RefTransDtailId.Visible = false;
            // 
            // CGSTPerc
            // 
            CGSTPerc.HeaderText = StringTable.Get(unchecked(-1614127855 + -1122577005) ^ 1558286326);
            CGSTPerc.Name = StringTable.Get(2039350254 >> 5 ^ 63705923);
            // 
            // CGST
            // 
            CGST.HeaderText = StringTable.Get(~-1956491969 ^ 1956506180);
            CGST.Name = StringTable.Get(-126446096 ^ -126431884);
            // 
            // SGSTPerc
            // 
            SGSTPerc.HeaderText = StringTable.Get(659049525 ^ 659091797);
            SGSTPerc.Name = StringTable.Get(unchecked(358047161 - -1257956819) ^ 1616018728);
            // 
            // SGST
            // 
            SGST.HeaderText = StringTable.Get(unchecked(513238856 + -1274386562) ^ -761162154);
            SGST.Name = StringTable.Get(unchecked(-(1032776971)) ^ -1032762779);
            // 
            // IGSTPerc
            // 
            IGSTPerc.HeaderText = StringTable.Get(1793992259 << 1 ^ -706910056);
            IGSTPerc.Name = StringTable.Get(~910394460 ^ -910330043);
            // 
            // IGST
            // 
            IGST.HeaderText = StringTable.Get(1510450214 ^ 1510385884);
            IGST.Name = StringTable.Get(789150892 << 5 ^ -517039750);
            // 
            // CessPerc
            // 
            CessPerc.HeaderText = StringTable.Get(-1670894660 ^ -1670867246);
            CessPerc.Name = StringTable.Get(-521263519 << 4 ^ 249714856);
            // 
            // CessAmt
            // 
            CessAmt.HeaderText = StringTable.Get(-873678444 ^ -1642917072 ^ 1442790324);
            CessAmt.Name = StringTable.Get(1561635062 ^ 1561606630);
            // 
            // AddnlCessPerc
            // 
            AddnlCessPerc.HeaderText = StringTable.Get(~558567217 ^ -558576126);
            AddnlCessPerc.Name = StringTable.Get(383550158 ^ 383564802);
            // 
            // AddnlCessAmt
            // 
            AddnlCessAmt.HeaderText = StringTable.Get(-873678444 ^ -1642917072 ^ 1442837048);
            AddnlCessAmt.Name = StringTable.Get(-192522735 ^ -192541043);
            // 
            // txtVrNumber
            // 
            txtVrNumber.AllowEmptyString = true;
            txtVrNumber.AutoFocusToPreviousControl = true;
            txtVrNumber.AutoFoucsToNextControl = false;
            txtVrNumber.ControlCode = null;
            txtVrNumber.ControlValue = null;
            txtVrNumber.EnableSpecialChar = true;
            txtVrNumber.Font = new System.Drawing.Font(StringTable.Get(unchecked(-(1102995385)) ^ -1102990997), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtVrNumber.HideSelection = false;
            txtVrNumber.IsValueChanged = false;
            txtVrNumber.Location = new System.Drawing.Point(51, 67);
            txtVrNumber.Name = StringTable.Get(59820040 ^ 60191274);
            txtVrNumber.Size = new System.Drawing.Size(81, 26);
            txtVrNumber.TabIndex = 108;
            txtVrNumber.Text = StringTable.Get(-397537090 ^ -397539922);
            txtVrNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtVrNumber.TextChanged += new System.EventHandler(txtVrNumber_TextChanged);
            txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(txtVrNumber_KeyUp);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ControlCode = null;
            label2.Font = new System.Drawing.Font(StringTable.Get(1366586573 ^ 1366583625), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(12, 49);
            label2.Name = StringTable.Get(79750235 ^ 79755119);
            label2.Size = new System.Drawing.Size(112, 15);
            label2.TabIndex = 64;
            label2.Text = StringTable.Get(unchecked(-1792884296 + -1810018764) ^ 692499766);
            // 
            // pnlMasters
            // 
            pnlMasters.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            pnlMasters.ControlCode = null;
            pnlMasters.Controls.Add(this.txtGDPrefix);
            pnlMasters.Controls.Add(this.txtGDNo);
            pnlMasters.Controls.Add(this.label44);
            pnlMasters.Controls.Add(this.txtQuotationNo);
            pnlMasters.Controls.Add(this.label22);
            pnlMasters.Controls.Add(this.cbBankAccount);
            pnlMasters.Controls.Add(this.btnMannaulInvNumber);
            pnlMasters.Controls.Add(this.chkInSearch);
            pnlMasters.Controls.Add(this.lblLedgerBal);
            pnlMasters.Controls.Add(this.cbWarehouse);
            pnlMasters.Controls.Add(this.lblWarehouse);
            pnlMasters.Controls.Add(this.txtOrderCardNo);
            pnlMasters.Controls.Add(this.lblOrdCardNo);
            pnlMasters.Controls.Add(this.txtMobileNo);
            pnlMasters.Controls.Add(this.lblMobile);
            pnlMasters.Controls.Add(this.btnPartySearch);
            pnlMasters.Controls.Add(this.txtAddress);
        }
    }
}
