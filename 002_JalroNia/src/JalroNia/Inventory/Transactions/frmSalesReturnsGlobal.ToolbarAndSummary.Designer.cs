using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    partial class frmSalesReturnsGlobal
    {
        private void InitializeComponentPart2()
        {
            this.TaxCategoryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            // 
            // dgvProductBatches
            // 
            this.dgvProductBatches.AllowUserToAddRows = false;
            this.dgvProductBatches.AllowUserToDeleteRows = false;
            this.dgvProductBatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductBatches.ControlCode = null;
            this.dgvProductBatches.CustomeErrorText = "";
            this.dgvProductBatches.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductBatches.GridViewCode = "ProductGrid";
            this.dgvProductBatches.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductBatches.Location = new System.Drawing.Point(270, 3);
            this.dgvProductBatches.MoveToNextOnEnterKey = true;
            this.dgvProductBatches.Name = "dgvProductBatches";
            this.dgvProductBatches.ReadOnly = true;
            this.dgvProductBatches.RequiredColumnIndex = 0;
            this.dgvProductBatches.RowHeadersVisible = false;
            this.dgvProductBatches.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductBatches.ShowAutoSummary = false;
            this.dgvProductBatches.ShowInserRowButton = false;
            this.dgvProductBatches.ShowSummaryRow = false;
            this.dgvProductBatches.Size = new System.Drawing.Size(222, 150);
            this.dgvProductBatches.TabIndex = 111;
            this.dgvProductBatches.UserNavigation = false;
            this.dgvProductBatches.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductBatches_CellContentClick_1);
            this.dgvProductBatches.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProductBatches_KeyDown);
            // 
            // rlButton1
            // 
            this.rlButton1.Name = "rlButton1";
            this.rlButton1.Location = new System.Drawing.Point(1043, 139);
            this.rlButton1.Maximum = 999999999;
            this.rlButton1.Minimum = -999999999;
            this.rlButton1.Size = new Size(50, 21);
            this.rlButton1.TabIndex = 169;
            this.rlButton1.RightClick += new ZenbeVia.Windows.Forms.RLButton.RLClickHandler(this.rlButton1_RightClick);
            this.rlButton1.LeftClick += new ZenbeVia.Windows.Forms.RLButton.RLClickHandler(this.rlButton1_LeftClick);
            // 
            // updnGridScroll
            // 
            this.updnGridScroll.Name = "updnGridScroll";
            this.updnGridScroll.Location = new System.Drawing.Point(1018, 120);
            this.updnGridScroll.Maximum = 999999999;
            this.updnGridScroll.Minimum = -999999999;
            this.updnGridScroll.Size = new System.Drawing.Size(28, 50);
            this.updnGridScroll.TabIndex = 133;
            this.updnGridScroll.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_UpClick);
            this.updnGridScroll.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_DownClick);
            // 
            // pnlSearch
            // 
			this.pnlSearch.BackColor = SystemColors.ControlLight;
			this.pnlSearch.BorderStyle = BorderStyle.FixedSingle;
			this.pnlSearch.ControlCode = null;
			this.pnlSearch.Controls.Add(txtFindBarcode);
			this.pnlSearch.Controls.Add(lblFindBarcode);
			this.pnlSearch.Location = new Point(221, 51);
			this.pnlSearch.Name = "pnlSearch";
			this.pnlSearch.RightToLeft = RightToLeft.No;
			this.pnlSearch.Size = new Size(209, 40);
			this.pnlSearch.TabIndex = 125;
			this.pnlSearch.Visible = false;
            // 
            // txtFindBarcode
            // 
			this.txtFindBarcode.AllowEmptyString = true;
			this.txtFindBarcode.AutoFocusToPreviousControl = false;
			this.txtFindBarcode.AutoFoucsToNextControl = false;
			this.txtFindBarcode.ControlCode = null;
			this.txtFindBarcode.ControlValue = null;
			this.txtFindBarcode.EnableSpecialChar = true;
			this.txtFindBarcode.HideSelection = false;
			this.txtFindBarcode.IsValueChanged = false;
			this.txtFindBarcode.Location = new Point(66, 9);
			this.txtFindBarcode.Name = "txtFindBarcode";
			this.txtFindBarcode.Size = new Size(130, 20);
			this.txtFindBarcode.TabIndex = 1182;
			this.txtFindBarcode.KeyDown += txtFindBarcode_KeyDown;
            // 
            // lblFindBarcode
            // 
			this.lblFindBarcode.AutoSize = true;
			this.lblFindBarcode.ControlCode = null;
			this.lblFindBarcode.Location = new Point(3, 12);
			this.lblFindBarcode.Name = "lblFindBarcode";
			this.lblFindBarcode.Size = new Size(50, 13);
			this.lblFindBarcode.TabIndex = 1181;
			this.lblFindBarcode.Text = "Barcode:";
            // 
            // pnlProductInfo
            // 
            this.pnlProductInfo.Name = "pnlProductInfo";
            this.pnlProductInfo.ControlCode = null;
            this.pnlProductInfo.Controls.Add(this.chkShowSelectedPartyDetailsOnly);
            this.pnlProductInfo.Controls.Add(this.btnCLosePnlProductInfo);
            this.pnlProductInfo.Controls.Add(this.label48);
            this.pnlProductInfo.Controls.Add(this.label49);
            this.pnlProductInfo.Controls.Add(this.dgvSalesDetails);
            this.pnlProductInfo.Controls.Add(this.dgvPurchaseDetails);
            this.pnlProductInfo.Location = new System.Drawing.Point(4, 362);
            this.pnlProductInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProductInfo.Size = new System.Drawing.Size(208, 57);
            this.pnlProductInfo.TabIndex = 145;
            this.pnlProductInfo.Visible = false;
            // 
            // chkShowSelectedPartyDetailsOnly
            // 
            this.chkShowSelectedPartyDetailsOnly.Name = "chkShowSelectedPartyDetailsOnly";
            this.chkShowSelectedPartyDetailsOnly.AutoFoucsToNextControl = true;
            this.chkShowSelectedPartyDetailsOnly.AutoSize = true;
            this.chkShowSelectedPartyDetailsOnly.ControlCode = null;
            this.chkShowSelectedPartyDetailsOnly.ControlValue = null;
            this.chkShowSelectedPartyDetailsOnly.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(-2052138431 ^ -2052143163), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowSelectedPartyDetailsOnly.IsValueChanged = false;
            this.chkShowSelectedPartyDetailsOnly.Location = new System.Drawing.Point(615, 2);
            this.chkShowSelectedPartyDetailsOnly.Size = new System.Drawing.Size(205, 19);
            this.chkShowSelectedPartyDetailsOnly.TabIndex = 11;
            this.chkShowSelectedPartyDetailsOnly.Text = StringDecryptor.Strings.Get(unchecked(1993958352 - 1906237759) ^ 87946441);
            this.chkShowSelectedPartyDetailsOnly.UseVisualStyleBackColor = true;
            // 
            // btnCLosePnlProductInfo
            // 
            this.btnCLosePnlProductInfo.Name = "btnCLosePnlProductInfo";
            this.btnCLosePnlProductInfo.ButtonValue = null;
            this.btnCLosePnlProductInfo.ControlCode = null;
            this.btnCLosePnlProductInfo.Location = new System.Drawing.Point(897, 3);
            this.btnCLosePnlProductInfo.Size = new System.Drawing.Size(70, 20);
            this.btnCLosePnlProductInfo.TabIndex = 10;
            this.btnCLosePnlProductInfo.Text = StringDecryptor.Strings.Get(-261701108 ^ -261741446);
            this.btnCLosePnlProductInfo.UseVisualStyleBackColor = true;
            this.btnCLosePnlProductInfo.Click += new System.EventHandler(this.btnCLosePnlProductInfo_Click);
            // 
            // label48
            // 
            this.label48.Name = "label48";
            this.label48.AutoSize = true;
            this.label48.ControlCode = null;
            this.label48.Location = new System.Drawing.Point(506, 4);
            this.label48.Size = new System.Drawing.Size(68, 13);
            this.label48.TabIndex = 9;
            this.label48.Text = StringDecryptor.Strings.Get(-191598498 ^ -191691118);
            // 
            // label49
            // 
            this.label49.Name = "label49";
            this.label49.AutoSize = true;
            this.label49.ControlCode = null;
            this.label49.Location = new System.Drawing.Point(13, 4);
            this.label49.Size = new System.Drawing.Size(85, 13);
            this.label49.TabIndex = 8;
            this.label49.Text = StringDecryptor.Strings.Get(1710744623 ^ 1710265029);
            // 
            // dgvSalesDetails
            // 
            this.dgvSalesDetails.Name = "dgvSalesDetails";
            this.dgvSalesDetails.AllowUserToAddRows = false;
            this.dgvSalesDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvSalesDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSalesDetails.ControlCode = null;
            this.dgvSalesDetails.CustomeErrorText = "";
            this.dgvSalesDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvSalesDetails.GridViewCode = StringDecryptor.Strings.Get(1018043853 >> 4 ^ 63805138);
            this.dgvSalesDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSalesDetails.Location = new System.Drawing.Point(480, 23);
            this.dgvSalesDetails.MoveToNextOnEnterKey = true;
            this.dgvSalesDetails.ReadOnly = true;
            this.dgvSalesDetails.RequiredColumnIndex = 0;
            this.dgvSalesDetails.ShowAutoSummary = false;
            this.dgvSalesDetails.ShowInserRowButton = false;
            this.dgvSalesDetails.ShowSummaryRow = false;
            this.dgvSalesDetails.Size = new System.Drawing.Size(488, 179);
            this.dgvSalesDetails.TabIndex = 7;
            this.dgvSalesDetails.UserNavigation = false;
            // 
            // dgvPurchaseDetails
            // 
            this.dgvPurchaseDetails.Name = "dgvPurchaseDetails";
            this.dgvPurchaseDetails.AllowUserToAddRows = false;
            this.dgvPurchaseDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvPurchaseDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPurchaseDetails.ControlCode = null;
            this.dgvPurchaseDetails.CustomeErrorText = "";
            this.dgvPurchaseDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvPurchaseDetails.GridViewCode = StringDecryptor.Strings.Get(1885528846 ^ -859391450 ^ -1130156434);
            this.dgvPurchaseDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPurchaseDetails.Location = new System.Drawing.Point(3, 24);
            this.dgvPurchaseDetails.MoveToNextOnEnterKey = true;
            this.dgvPurchaseDetails.ReadOnly = true;
            this.dgvPurchaseDetails.RequiredColumnIndex = 0;
            this.dgvPurchaseDetails.ShowAutoSummary = false;
            this.dgvPurchaseDetails.ShowInserRowButton = false;
            this.dgvPurchaseDetails.ShowSummaryRow = false;
            this.dgvPurchaseDetails.Size = new System.Drawing.Size(471, 179);
            this.dgvPurchaseDetails.TabIndex = 6;
            this.dgvPurchaseDetails.UserNavigation = false;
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
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            this.txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);
            // 
            // tsButtons
            // 
            this.tsButtons.AutoSize = false;
            this.tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tsButtons.ControlCode = null;
            this.tsButtons.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.voucherPrefixToolStripMenuItem});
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
            // mnuPrintVoucher2
            // 
            this.mnuPrintVoucher2.Name = "mnuPrintVoucher2";
            // 
            // mnuPrintVoucher3
            // 
            this.mnuPrintVoucher3.Name = "mnuPrintVoucher3";
            // 
            // voucherPrefixToolStripMenuItem
            // 
            this.voucherPrefixToolStripMenuItem.Name = "voucherPrefixToolStripMenuItem";
            this.voucherPrefixToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.voucherPrefixToolStripMenuItem.Text = "Voucher Prefix";
            this.voucherPrefixToolStripMenuItem.Click += new System.EventHandler(this.voucherPrefixToolStripMenuItem_Click);
            // 
            // createInvoiceFromOtherVoucherToolStripMenuItem
            // 
            this.createInvoiceFromOtherVoucherToolStripMenuItem.Name = "createInvoiceFromOtherVoucherToolStripMenuItem";
            this.createInvoiceFromOtherVoucherToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.createInvoiceFromOtherVoucherToolStripMenuItem.Text = "Create Invoice From Other Voucher";
            this.createInvoiceFromOtherVoucherToolStripMenuItem.Click += new System.EventHandler(this.createInvoiceFromOtherVoucherToolStripMenuItem_Click);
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
            // btnProdSummary
            // 
            this.btnProdSummary.Name = "btnProdSummary";
            // 
            // btnPartySummary
            // 
            this.btnPartySummary.Name = "btnPartySummary";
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
            // txtVrNumber
            // 
            this.txtVrNumber.AllowEmptyString = true;
            this.txtVrNumber.AutoFocusToPreviousControl = true;
            this.txtVrNumber.AutoFoucsToNextControl = false;
            this.txtVrNumber.ControlCode = null;
            this.txtVrNumber.ControlValue = null;
            this.txtVrNumber.Enabled = false;
            this.txtVrNumber.EnableSpecialChar = true;
            this.txtVrNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrNumber.HideSelection = false;
            this.txtVrNumber.IsValueChanged = false;
            this.txtVrNumber.Location = new System.Drawing.Point(51, 67);
            this.txtVrNumber.Name = "txtVrNumber";
            this.txtVrNumber.Size = new System.Drawing.Size(81, 26);
            this.txtVrNumber.TabIndex = 108;
            this.txtVrNumber.Text = "0";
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
            this.txtVrPrefix.Enabled = false;
            this.txtVrPrefix.EnableSpecialChar = true;
            this.txtVrPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrPrefix.HideSelection = false;
            this.txtVrPrefix.IsValueChanged = false;
            this.txtVrPrefix.Location = new System.Drawing.Point(8, 67);
            this.txtVrPrefix.MaxLength = 20;
            this.txtVrPrefix.Name = "txtVrPrefix";
            this.txtVrPrefix.Size = new System.Drawing.Size(39, 26);
            this.txtVrPrefix.TabIndex = 107;
            // 
            // pnlAmountSummary
            // 
            this.pnlAmountSummary.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlAmountSummary.BorderStyle = BorderStyle.FixedSingle;
            this.pnlAmountSummary.ControlCode = null;
            this.pnlAmountSummary.Controls.Add(this.CbSupplyType);
            this.pnlAmountSummary.Controls.Add(this.lblewbill);
            this.pnlAmountSummary.Controls.Add(this.chkEInvoice);
            this.pnlAmountSummary.Controls.Add(this.lblTotTax);
            this.pnlAmountSummary.Controls.Add(this.chkTemporaryVATNumber);
            this.pnlAmountSummary.Controls.Add(this.txtVatNumber);
            this.pnlAmountSummary.Controls.Add(this.btnBilldiscountDownTaxRate);
            this.pnlAmountSummary.Controls.Add(this.cbCostCentre);
            this.pnlAmountSummary.Controls.Add(this.lblCostCentre);
            this.pnlAmountSummary.Controls.Add(this.lblGrandTotal);
            this.pnlAmountSummary.Controls.Add(this.cbProductUnits);
            this.pnlAmountSummary.Controls.Add(this.label10);
            this.pnlAmountSummary.Controls.Add(this.cbPriceCategory);
            this.pnlAmountSummary.Controls.Add(this.lblRound);
            this.pnlAmountSummary.Controls.Add(this.txtRoundAmt);
            this.pnlAmountSummary.Controls.Add(this.txtAdditionalAmount);
            this.pnlAmountSummary.Controls.Add(this.lblRemarks);
            this.pnlAmountSummary.Controls.Add(this.txtRemarks);
            this.pnlAmountSummary.Controls.Add(this.label1);
            this.pnlAmountSummary.Controls.Add(this.label20);
            this.pnlAmountSummary.Controls.Add(this.label19);
            this.pnlAmountSummary.Controls.Add(this.txtBillDiscount);
            this.pnlAmountSummary.Controls.Add(this.lblTaxOnDiscount);
            this.pnlAmountSummary.Controls.Add(this.label18);
            this.pnlAmountSummary.Controls.Add(this.txtTaxOnDisc);
            this.pnlAmountSummary.Controls.Add(this.txtNetAmount);
            this.pnlAmountSummary.Controls.Add(this.chkPrintAfterSave);
            this.pnlAmountSummary.Location = new System.Drawing.Point(1, 440);
            this.pnlAmountSummary.Name = "pnlAmountSummary";
            this.pnlAmountSummary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlAmountSummary.Size = new System.Drawing.Size(1104, 207);
            this.pnlAmountSummary.TabIndex = 86;
            // 
            // chkEWayBill
            // 
            this.chkEWayBill.Name = "chkEWayBill";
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
            this.CbSupplyType.Location = new System.Drawing.Point(523, 165);
            this.CbSupplyType.Name = "CbSupplyType";
            this.CbSupplyType.Size = new System.Drawing.Size(210, 21);
            this.CbSupplyType.TabIndex = 171;
            // 
            // chkEInvoice
            // 
            this.chkEInvoice.Location = new System.Drawing.Point(111, 178);
            this.chkEInvoice.Name = "chkEInvoice";
            this.chkEInvoice.Size = new System.Drawing.Size(82, 20);
            this.chkEInvoice.TabIndex = 154;
            this.chkEInvoice.Text = "E-Invoice";
            this.chkEInvoice.UseVisualStyleBackColor = true;
            this.chkEInvoice.AutoFoucsToNextControl = true;
            this.chkEInvoice.AutoSize = true;
            this.chkEInvoice.ControlCode = null;
            this.chkEInvoice.ControlValue = null;
            this.chkEInvoice.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEInvoice.IsValueChanged = false;
            // 
            // chkTemporaryVATNumber
            // 
            this.chkTemporaryVATNumber.AutoFoucsToNextControl = true;
            this.chkTemporaryVATNumber.AutoSize = true;
            this.chkTemporaryVATNumber.ControlCode = null;
            this.chkTemporaryVATNumber.ControlValue = null;
            this.chkTemporaryVATNumber.Font = new System.Drawing.Font("Tohama", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTemporaryVATNumber.IsValueChanged = false;
            this.chkTemporaryVATNumber.Location = new System.Drawing.Point(15, 151);
            this.chkTemporaryVATNumber.Name = "chkTemporaryVATNumber";
            this.chkTemporaryVATNumber.Size = new System.Drawing.Size(67, 20);
            this.chkTemporaryVATNumber.TabIndex = 151;
            this.chkTemporaryVATNumber.Text = "Elective";
            this.chkTemporaryVATNumber.UseVisualStyleBackColor = true;
            this.chkTemporaryVATNumber.Visible = false;
            // 
            // txtVatNumber
            // 
            this.txtVatNumber.AllowEmptyString = true;
            this.txtVatNumber.AutoFocusToPreviousControl = false;
            this.txtVatNumber.AutoFoucsToNextControl = true;
            this.txtVatNumber.ControlCode = null;
            this.txtVatNumber.ControlValue = null;
            this.txtVatNumber.Enabled = false;
            this.txtVatNumber.EnableSpecialChar = true;
            this.txtVatNumber.Font = new System.Drawing.Font("Tohama", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVatNumber.HideSelection = false;
            this.txtVatNumber.IsValueChanged = false;
            this.txtVatNumber.Location = new System.Drawing.Point(107, 151);
            this.txtVatNumber.MaxLength = 20;
            this.txtVatNumber.Name = "txtVatNumber";
            this.txtVatNumber.Size = new System.Drawing.Size(144, 21);
            this.txtVatNumber.TabIndex = 150;
            this.txtVatNumber.Visible = false;
            // 
            // chkRound
            // 
            this.chkRound.Name = "chkRound";
            // 
            // lblTotTax
            // 
            this.lblTotTax.EditValue = ((object)(0D));
            this.lblTotTax.Location = new System.Drawing.Point(630, 113);
            this.lblTotTax.Name = "lblTotTax";
            this.lblTotTax.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.lblTotTax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblTotTax.Properties.NullText = "0.0";
            this.lblTotTax.Properties.ReadOnly = true;
            this.lblTotTax.Properties.ShowFooter = false;
            this.lblTotTax.Properties.ShowHeader = false;
            this.lblTotTax.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lblTotTax.Size = new System.Drawing.Size(102, 20);
            this.lblTotTax.TabIndex = 152;
            // 
            // btnBilldiscountDownTaxRate
            // 
            this.btnBilldiscountDownTaxRate.AutoSize = true;
            this.btnBilldiscountDownTaxRate.BackgroundImage = global::JalroNia.Properties.Resources.downSmallArrow;
            this.btnBilldiscountDownTaxRate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBilldiscountDownTaxRate.ButtonValue = null;
            this.btnBilldiscountDownTaxRate.ControlCode = null;
            this.btnBilldiscountDownTaxRate.ForeColor = System.Drawing.Color.Red;
            this.btnBilldiscountDownTaxRate.Location = new System.Drawing.Point(924, 86);
            this.btnBilldiscountDownTaxRate.Name = "btnBilldiscountDownTaxRate";
            this.btnBilldiscountDownTaxRate.Size = new System.Drawing.Size(25, 21);
            this.btnBilldiscountDownTaxRate.TabIndex = 147;
            this.btnBilldiscountDownTaxRate.UseVisualStyleBackColor = true;
            this.btnBilldiscountDownTaxRate.Click += new System.EventHandler(this.btnBilldiscountDownTaxRate_Click);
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
            this.cbCostCentre.Location = new System.Drawing.Point(107, 115);
            this.cbCostCentre.Name = "cbCostCentre";
            this.cbCostCentre.RefreshOnFocus = false;
            this.cbCostCentre.Size = new System.Drawing.Size(144, 21);
            this.cbCostCentre.TabIndex = 142;
            this.cbCostCentre.Visible = false;
            // 
            // lblCostCentre
            // 
            this.lblCostCentre.AutoSize = true;
            this.lblCostCentre.ControlCode = null;
            this.lblCostCentre.Font = new System.Drawing.Font("Tohama", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCostCentre.Location = new System.Drawing.Point(15, 117);
            this.lblCostCentre.Name = "lblCostCentre";
            this.lblCostCentre.Size = new System.Drawing.Size(83, 16);
            this.lblCostCentre.TabIndex = 141;
            this.lblCostCentre.Text = "Cost Centre :";
            this.lblCostCentre.Visible = false;
            // 
            // chkCashPaid
            // 
            this.chkCashPaid.Name = "chkCashPaid";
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
            // 
            // txtCashPaid
            // 
            this.txtCashPaid.Name = "txtCashPaid";
            // 
            // label23
            // 
			this.label23.AutoSize = true;
			this.label23.ControlCode = null;
			this.label23.Location = new Point(10, 239);
			this.label23.Name = "label23";
			this.label23.Size = new Size(88, 13);
			this.label23.TabIndex = 11;
			this.label23.Text = "Quotation Date:";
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
            // btnPdf
            // 
			this.btnPdf.ButtonValue = null;
			this.btnPdf.ControlCode = null;
			this.btnPdf.Image = global::JalroNia.Properties.Resources.exporttopdf;
			this.btnPdf.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnPdf.Location = new Point(935, 45);
			this.btnPdf.Name = "btnPdf";
			this.btnPdf.Size = new Size(28, 24);
			this.btnPdf.TabIndex = 182;
			this.btnPdf.UseVisualStyleBackColor = true;
			this.btnPdf.Click += btnPdf_Click;
            // 
            // txtSIPrefix
            // 
            this.txtSIPrefix.Name = "txtSIPrefix";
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
            // lblewbill
            // 
            this.lblewbill.AutoSize = true;
            this.lblewbill.BackColor = System.Drawing.Color.White;
            this.lblewbill.ControlCode = null;
            this.lblewbill.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblewbill.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblewbill.Location = new System.Drawing.Point(483, 118);
            this.lblewbill.Name = "lblewbill";
            this.lblewbill.Size = new System.Drawing.Size(0, 14);
            this.lblewbill.TabIndex = 170;
            this.lblewbill.Visible = false;
            // 
            // TaxCategoryID
            // 
            this.TaxCategoryID.Name = "TaxCategoryID";
            this.TaxCategoryID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166643764);
            this.TaxCategoryID.Visible = false;
            this.pnlSettings.Controls.Add(this.chkRoundOff);
            this.dgvInventory.Columns.Add(this.TaxCategoryID);
            this.Controls.Add(this.rlButton1);
            this.Controls.Add(this.updnGridScroll);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.pnlProductInfo);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.upDownButton1);
            this.Controls.Add(this.txtVrNumber);
            this.Controls.Add(this.txtVrPrefix);
            this.Controls.Add(this.pnlAmountSummary);
            this.Controls.Add(this.chkEWayBill);
            this.Controls.Add(this.chkRound);
            this.Controls.Add(this.chkCashPaid);
            this.Controls.Add(this.txtCashPaid);
            this.Controls.Add(this.btnPdf);
        }
    }
}
