using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using Image = System.Drawing.Image;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsReceiptNoteGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Image keys such as "btnSave.Image" are looked up in this form's resource file.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsReceiptNoteGlobal));
            // 
            // label25
            // 
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(80, 13);
            label25.TabIndex = 16;
            label25.Text = "Quotation Date";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.ControlCode = null;
            label26.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label26.Location = new System.Drawing.Point(276, 24);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(76, 15);
            label26.TabIndex = 15;
            label26.Text = "Reference Nos";
            // 
            // txtQuotationNo
            // 
            txtQuotationNo.AllowEmptyString = true;
            txtQuotationNo.AutoFocusToPreviousControl = true;
            txtQuotationNo.AutoFoucsToNextControl = true;
            txtQuotationNo.ControlCode = null;
            txtQuotationNo.ControlValue = null;
            txtQuotationNo.EnableSpecialChar = true;
            txtQuotationNo.HideSelection = false;
            txtQuotationNo.IsValueChanged = false;
            txtQuotationNo.Location = new System.Drawing.Point(115, 213);
            txtQuotationNo.Name = "txtQuotationNo";
            txtQuotationNo.Size = new System.Drawing.Size(120, 20);
            txtQuotationNo.TabIndex = 206;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.ControlCode = null;
            label22.Location = new System.Drawing.Point(10, 217);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(79, 13);
            label22.TabIndex = 13;
            label22.Text = "Quotation No";
            // 
            // dtpQuotation
            // 
            dtpQuotation.AutoFoucsToNextControl = true;
            dtpQuotation.ControlCode = null;
            dtpQuotation.CustomFormat = "dd-MMM-yyyy";
            dtpQuotation.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpQuotation.Location = new System.Drawing.Point(115, 235);
            dtpQuotation.Name = "dtpQuotation";
            dtpQuotation.Size = new System.Drawing.Size(120, 20);
            dtpQuotation.TabIndex = 207;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.ControlCode = null;
            label23.Location = new System.Drawing.Point(10, 239);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(88, 13);
            label23.TabIndex = 11;
            label23.Text = "Quotation Date";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.ControlCode = null;
            label21.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label21.Location = new System.Drawing.Point(10, 189);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(86, 15);
            label21.TabIndex = 10;
            label21.Text = "Quotation Nos";
            // 
            // txtOrderNo
            // 
            txtOrderNo.AllowEmptyString = true;
            txtOrderNo.AutoFocusToPreviousControl = true;
            txtOrderNo.AutoFoucsToNextControl = true;
            txtOrderNo.ControlCode = null;
            txtOrderNo.ControlValue = null;
            txtOrderNo.EnableSpecialChar = true;
            txtOrderNo.HideSelection = false;
            txtOrderNo.IsValueChanged = false;
            txtOrderNo.Location = new System.Drawing.Point(115, 138);
            txtOrderNo.Name = "txtOrderNo";
            txtOrderNo.Size = new System.Drawing.Size(100, 20);
            txtOrderNo.TabIndex = 204;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.ControlCode = null;
            label16.Location = new System.Drawing.Point(10, 141);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(59, 13);
            label16.TabIndex = 8;
            label16.Text = "Order No";
            // 
            // dtpOrder
            // 
            dtpOrder.AutoFoucsToNextControl = true;
            dtpOrder.ControlCode = null;
            dtpOrder.CustomFormat = "dd-MMM-yyyy";
            dtpOrder.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpOrder.Location = new System.Drawing.Point(115, 160);
            dtpOrder.Name = "dtpOrder";
            dtpOrder.Size = new System.Drawing.Size(120, 20);
            dtpOrder.TabIndex = 205;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.ControlCode = null;
            label17.Location = new System.Drawing.Point(10, 163);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(68, 13);
            label17.TabIndex = 6;
            label17.Text = "Order Date";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.ControlCode = null;
            label15.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label15.Location = new System.Drawing.Point(10, 120);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(64, 15);
            label15.TabIndex = 5;
            label15.Text = "Order Nos";
            // 
            // txtDespatchNo
            // 
            txtDespatchNo.AllowEmptyString = true;
            txtDespatchNo.AutoFocusToPreviousControl = true;
            txtDespatchNo.AutoFoucsToNextControl = true;
            txtDespatchNo.ControlCode = null;
            txtDespatchNo.ControlValue = null;
            txtDespatchNo.EnableSpecialChar = true;
            txtDespatchNo.HideSelection = false;
            txtDespatchNo.IsValueChanged = false;
            txtDespatchNo.Location = new System.Drawing.Point(115, 53);
            txtDespatchNo.Name = "txtDespatchNo";
            txtDespatchNo.Size = new System.Drawing.Size(119, 20);
            txtDespatchNo.TabIndex = 200;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.ControlCode = null;
            label14.Location = new System.Drawing.Point(10, 56);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(102, 13);
            label14.TabIndex = 3;
            label14.Text = "Despatche";
            // 
            // dtpDespatch
            // 
            dtpDespatch.AutoFoucsToNextControl = true;
            dtpDespatch.ControlCode = null;
            dtpDespatch.CustomFormat = "dd-MMM-yyyy";
            dtpDespatch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDespatch.Location = new System.Drawing.Point(115, 77);
            dtpDespatch.Name = "dtpDespatch";
            dtpDespatch.Size = new System.Drawing.Size(120, 20);
            dtpDespatch.TabIndex = 201;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.ControlCode = null;
            label13.Location = new System.Drawing.Point(10, 79);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(88, 13);
            label13.TabIndex = 1;
            label13.Text = "Despatch Dt";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.ControlCode = null;
            label12.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label12.Location = new System.Drawing.Point(10, 24);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(85, 15);
            label12.TabIndex = 0;
            label12.Text = "Delivery Nos";
            // 
            // shapeContainer1
            // 
            shapeContainer1.Location = new System.Drawing.Point(0, 0);
            shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            shapeContainer1.Name = "shapeContainer1";
            shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            rectangleShape1});
            shapeContainer1.Size = new System.Drawing.Size(586, 343);
            shapeContainer1.TabIndex = 219;
            shapeContainer1.TabStop = false;
            // 
            // rectangleShape1
            // 
            rectangleShape1.Location = new System.Drawing.Point(7, 2);
            rectangleShape1.Name = "rectangleShape1";
            rectangleShape1.Size = new System.Drawing.Size(574, 329);
            // 
            // lblPosted
            // 
            lblPosted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            lblPosted.AutoSize = true;
            lblPosted.BackColor = System.Drawing.Color.Transparent;
            lblPosted.ControlCode = null;
            lblPosted.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPosted.ForeColor = System.Drawing.Color.Red;
            lblPosted.Location = new System.Drawing.Point(4, 488);
            lblPosted.Name = "lblPosted";
            lblPosted.Size = new System.Drawing.Size(117, 15);
            lblPosted.TabIndex = 128;
            lblPosted.Text = "independent";
            lblPosted.Visible = false;
            // 
            // btnMore
            // 
            btnMore.BackgroundImage = global::JalroNia.Properties.Resources.More2;
            btnMore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnMore.ButtonValue = null;
            btnMore.ControlCode = null;
            btnMore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnMore.Location = new System.Drawing.Point(907, 43);
            btnMore.Name = "btnMore";
            btnMore.Size = new System.Drawing.Size(32, 44);
            btnMore.TabIndex = 78;
            btnMore.UseVisualStyleBackColor = true;
            btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // txtData
            // 
            txtData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            txtData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtData.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtData.HideSelection = false;
            txtData.Location = new System.Drawing.Point(51, 178);
            txtData.Name = "txtData";
            txtData.Size = new System.Drawing.Size(100, 15);
            txtData.TabIndex = 7;
            txtData.Visible = false;
            txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);
            // 
            // tsButtons
            // 
            tsButtons.AutoSize = false;
            tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            tsButtons.ControlCode = null;
            tsButtons.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            btnSave,
            btnEdit,
            btnDelete,
            btnClear,
            btnPrint,
            btnRefresh,
            toolStripDropDownButton1,
            btnBarcode,
            btnSettings,
            btnRemoveLine,
            btnClose,
            btnProductSumary,
            btnPartySummary});
            tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            tsButtons.Location = new System.Drawing.Point(0, 0);
            tsButtons.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
            tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
            tsButtons.Name = "tsButtons";
            tsButtons.Padding = new System.Windows.Forms.Padding(0, 10, 1, 0);
            tsButtons.Size = new System.Drawing.Size(981, 35);
            tsButtons.TabIndex = 113;
            tsButtons.Text = "toolStrip1";
            // 
            // btnSave
            // 
            btnSave.AutoSize = false;
            btnSave.Enabled = false;
            btnSave.Font = new System.Drawing.Font("Verdana", 9.5F);
            btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(53, 20);
            btnSave.Text = "&Save";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            btnEdit.Enabled = false;
            btnEdit.Font = new System.Drawing.Font("Verdana", 9.5F);
            btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(50, 20);
            btnEdit.Text = "&Edit";
            btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            btnDelete.Enabled = false;
            btnDelete.Font = new System.Drawing.Font("Verdana", 9.5F);
            btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(64, 20);
            btnDelete.Text = "D&elete";
            btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            btnClear.Font = new System.Drawing.Font("Verdana", 9.5F);
            btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(57, 20);
            btnClear.Text = "&Clear";
            btnClear.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnPrint
            // 
            btnPrint.Font = new System.Drawing.Font("Verdana", 9.5F);
            btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(54, 20);
            btnPrint.Text = "&Print";
            btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnRefresh
            // 
            btnRefresh.Font = new System.Drawing.Font("Verdana", 9.5F);
            btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new System.Drawing.Size(71, 20);
            btnRefresh.Text = "R&efresh";
            btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripDropDownButton1
            // 
            toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            loadToolStripMenuItem,
            printStdToolStripMenuItem,
            mnuPendingPurchaseOrders,
            createInvoiceFromOtherVoucherToolStripMenuItem});
            toolStripDropDownButton1.Image = global::JalroNia.Properties.Resources.Redo;
            toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            toolStripDropDownButton1.Size = new System.Drawing.Size(110, 20);
            toolStripDropDownButton1.Text = "&Shortcuts";
            // 
            // loadToolStripMenuItem
            // 
            loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            loadToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            loadToolStripMenuItem.Text = "Load Purchase Order";
            loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // printStdToolStripMenuItem
            // 
            printStdToolStripMenuItem.Name = "printStdToolStripMenuItem";
            printStdToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            printStdToolStripMenuItem.Text = "Print (Standard)";
            printStdToolStripMenuItem.Click += new System.EventHandler(this.printStdToolStripMenuItem_Click);
            // 
            // mnuPendingPurchaseOrders
            // 
            mnuPendingPurchaseOrders.Name = "mnuPendingPurchaseOrders";
            mnuPendingPurchaseOrders.Size = new System.Drawing.Size(276, 22);
            mnuPendingPurchaseOrders.Text = "Pending Purcahse Orders";
            mnuPendingPurchaseOrders.Click += new System.EventHandler(this.mnuPendingPurchaseOrders_Click);
            // 
            // createInvoiceFromOtherVoucherToolStripMenuItem
            // 
            createInvoiceFromOtherVoucherToolStripMenuItem.Name = "createInvoiceFromOtherVoucherToolStripMenuItem";
            createInvoiceFromOtherVoucherToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            createInvoiceFromOtherVoucherToolStripMenuItem.Text = "Create Purchase from Other Voucher";
            createInvoiceFromOtherVoucherToolStripMenuItem.Click += new System.EventHandler(this.createInvoiceFromOtherVoucherToolStripMenuItem_Click);
            // 
            // btnBarcode
            // 
            btnBarcode.Font = new System.Drawing.Font("Verdana", 9.5F);
            btnBarcode.Image = ((System.Drawing.Image)(resources.GetObject("btnBarcode.Image")));
            btnBarcode.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnBarcode.Name = "btnBarcode";
            btnBarcode.Size = new System.Drawing.Size(75, 20);
            btnBarcode.Text = "&Barcode";
            btnBarcode.Click += new System.EventHandler(this.btnBarcode_Click);
            // 
            // btnSettings
            // 
            btnSettings.Font = new System.Drawing.Font("Verdana", 9.5F);
            btnSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnSettings.Image")));
            btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSettings.Name = "btnSettings";
            btnSettings.Size = new System.Drawing.Size(75, 20);
            btnSettings.Text = "Settings";
            btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnRemoveLine
            // 
            btnRemoveLine.Font = new System.Drawing.Font("Verdana", 9.5F);
            btnRemoveLine.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveLine.Image")));
            btnRemoveLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRemoveLine.Name = "btnRemoveLine";
            btnRemoveLine.Size = new System.Drawing.Size(101, 20);
            btnRemoveLine.Text = "Remove Line";
            btnRemoveLine.Click += new System.EventHandler(this.btnRemoveLine_Click);
            // 
            // btnClose
            // 
            btnClose.Font = new System.Drawing.Font("Verdana", 9.5F);
            btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(60, 20);
            btnClose.Text = "&Close";
            btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnProductSumary
            // 
            btnProductSumary.Image = global::JalroNia.Properties.Resources.Products;
            btnProductSumary.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnProductSumary.Name = "btnProductSumary";
            btnProductSumary.Size = new System.Drawing.Size(114, 20);
            btnProductSumary.Text = "Product Summary";
            btnProductSumary.Click += new System.EventHandler(this.btnProductSumary_Click);
            // 
            // btnPartySummary
            // 
            btnPartySummary.Image = global::JalroNia.Properties.Resources.party;
            btnPartySummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPartySummary.Name = "btnPartySummary";
            btnPartySummary.Size = new System.Drawing.Size(62, 20);
            btnPartySummary.Text = "Party";
            btnPartySummary.Click += new System.EventHandler(this.btnPartySummary_Click);
            // 
            // upDownButton1
            // 
            upDownButton1.Location = new System.Drawing.Point(113, 63);
            upDownButton1.Maximum = 999999999;
            upDownButton1.Minimum = -999999999;
            upDownButton1.Name = "upDownButton1";
            upDownButton1.Size = new System.Drawing.Size(16, 26);
            upDownButton1.TabIndex = 109;
            upDownButton1.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_UpClick);
            upDownButton1.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_DownClick);
            upDownButton1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.upDownButton1_Scroll);
            // 
            // txtVrNumber
            // 
            txtVrNumber.AllowEmptyString = true;
            txtVrNumber.AutoFocusToPreviousControl = true;
            txtVrNumber.AutoFoucsToNextControl = false;
            txtVrNumber.ControlCode = null;
            txtVrNumber.ControlValue = null;
            txtVrNumber.EnableSpecialChar = true;
            txtVrNumber.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtVrNumber.HideSelection = false;
            txtVrNumber.IsValueChanged = false;
            txtVrNumber.Location = new System.Drawing.Point(53, 63);
            txtVrNumber.Name = "txtVrNumber";
            txtVrNumber.Size = new System.Drawing.Size(57, 26);
            txtVrNumber.TabIndex = 108;
            txtVrNumber.Text = "0";
            txtVrNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtVrNumber.TextChanged += new System.EventHandler(this.txtVrNumber_TextChanged);
            txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVrNumber_KeyUp);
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
            txtVrPrefix.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtVrPrefix.HideSelection = false;
            txtVrPrefix.IsValueChanged = false;
            txtVrPrefix.Location = new System.Drawing.Point(8, 63);
            txtVrPrefix.MaxLength = 3;
            txtVrPrefix.Name = "txtVrPrefix";
            txtVrPrefix.ReadOnly = true;
            txtVrPrefix.Size = new System.Drawing.Size(39, 26);
            txtVrPrefix.TabIndex = 107;
            // 
            // pnlAmountSummary
            // 
            pnlAmountSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlAmountSummary.ControlCode = null;
            pnlAmountSummary.Controls.Add(lblTotTax);
            pnlAmountSummary.Controls.Add(label1);
            pnlAmountSummary.Controls.Add(chkAutoCalculation);
            pnlAmountSummary.Controls.Add(chkCashPaid);
            pnlAmountSummary.Controls.Add(txtCashPaid);
            pnlAmountSummary.Controls.Add(lnkAddAmont);
            pnlAmountSummary.Controls.Add(cbProductUnits);
            pnlAmountSummary.Controls.Add(label11);
            pnlAmountSummary.Controls.Add(cbPriceCategory);
            pnlAmountSummary.Controls.Add(cbWarehouse);
            pnlAmountSummary.Controls.Add(lblWarehouse);
            pnlAmountSummary.Controls.Add(btnSize);
            pnlAmountSummary.Controls.Add(lblRound);
            pnlAmountSummary.Controls.Add(txtRoundAmt);
            pnlAmountSummary.Controls.Add(txtAdditionalAmount);
            pnlAmountSummary.Controls.Add(lblRemarks);
            pnlAmountSummary.Controls.Add(txtRemarks);
            pnlAmountSummary.Controls.Add(lblGrandTotal);
            pnlAmountSummary.Controls.Add(label20);
            pnlAmountSummary.Controls.Add(label19);
            pnlAmountSummary.Controls.Add(txtBillDiscount);
            pnlAmountSummary.Controls.Add(label18);
            pnlAmountSummary.Controls.Add(txtNetAmount);
            pnlAmountSummary.Controls.Add(chkPrintAfterSave);
            pnlAmountSummary.Font = new System.Drawing.Font("Verdana", 9F);
            pnlAmountSummary.Location = new System.Drawing.Point(2, 509);
            pnlAmountSummary.Name = "pnlAmountSummary";
            pnlAmountSummary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            pnlAmountSummary.Size = new System.Drawing.Size(973, 123);
            pnlAmountSummary.TabIndex = 86;
            pnlAmountSummary.Paint += new System.Windows.Forms.PaintEventHandler(pnlAmountSummary_Paint);
            // 
            // lblTotTax
            // 
            lblTotTax.EditValue = 0D;
            lblTotTax.Location = new System.Drawing.Point(557, 3);
            lblTotTax.Name = "lblTotTax";
            lblTotTax.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            lblTotTax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblTotTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lblTotTax.Properties.NullText = "0.00";
            lblTotTax.Properties.ReadOnly = true;
            lblTotTax.Properties.ShowFooter = false;
            lblTotTax.Properties.ShowHeader = false;
            lblTotTax.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            lblTotTax.Size = new System.Drawing.Size(121, 20);
            lblTotTax.TabIndex = 160;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ControlCode = null;
            label1.Font = new System.Drawing.Font("Verdana", 10F);
            label1.Location = new System.Drawing.Point(467, 5);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(55, 16);
            label1.TabIndex = 159;
            label1.Text = "Total Tax";
            // 
            // chkAutoCalculation
            // 
            chkAutoCalculation.AutoFoucsToNextControl = true;
            chkAutoCalculation.AutoSize = true;
            chkAutoCalculation.Checked = true;
            chkAutoCalculation.CheckState = System.Windows.Forms.CheckState.Checked;
            chkAutoCalculation.ControlCode = null;
            chkAutoCalculation.ControlValue = null;
            chkAutoCalculation.Font = new System.Drawing.Font("Verdana", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkAutoCalculation.IsValueChanged = false;
            chkAutoCalculation.Location = new System.Drawing.Point(556, 86);
            chkAutoCalculation.Name = "chkAutoCalculation";
            chkAutoCalculation.Size = new System.Drawing.Size(121, 20);
            chkAutoCalculation.TabIndex = 139;
            chkAutoCalculation.Text = "Auto Calculation";
            chkAutoCalculation.UseVisualStyleBackColor = true;
            // 
            // chkCashPaid
            // 
            chkCashPaid.AutoFoucsToNextControl = true;
            chkCashPaid.AutoSize = true;
            chkCashPaid.ControlCode = null;
            chkCashPaid.ControlValue = null;
            chkCashPaid.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkCashPaid.IsValueChanged = false;
            chkCashPaid.Location = new System.Drawing.Point(255, 4);
            chkCashPaid.Name = "chkCashPaid";
            chkCashPaid.Size = new System.Drawing.Size(84, 19);
            chkCashPaid.TabIndex = 133;
            chkCashPaid.Text = "Cash Paid";
            chkCashPaid.UseVisualStyleBackColor = true;
            chkCashPaid.CheckedChanged += new System.EventHandler(chkCashPaid_CheckedChanged);
            // 
            // txtCashPaid
            // 
            txtCashPaid.AllowEmptyString = true;
            txtCashPaid.AutoFocusToPreviousControl = true;
            txtCashPaid.AutoFoucsToNextControl = true;
            txtCashPaid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtCashPaid.ControlCode = null;
            txtCashPaid.ControlValue = null;
            txtCashPaid.EnableSpecialChar = true;
            txtCashPaid.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtCashPaid.HideSelection = false;
            txtCashPaid.IsValueChanged = false;
            txtCashPaid.Location = new System.Drawing.Point(346, 3);
            txtCashPaid.Name = "txtCashPaid";
            txtCashPaid.Size = new System.Drawing.Size(100, 21);
            txtCashPaid.TabIndex = 132;
            txtCashPaid.Text = "0.00";
            txtCashPaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lnkAddAmont
            // 
            lnkAddAmont.AutoSize = true;
            lnkAddAmont.ControlCode = null;
            lnkAddAmont.Enabled = false;
            lnkAddAmont.Font = new System.Drawing.Font("Verdana", 10F);
            lnkAddAmont.Location = new System.Drawing.Point(467, 31);
            lnkAddAmont.Name = "lnkAddAmont";
            lnkAddAmont.Size = new System.Drawing.Size(87, 16);
            lnkAddAmont.TabIndex = 131;
            lnkAddAmont.TabStop = true;
            lnkAddAmont.Text = "Additional ";
            lnkAddAmont.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkAddAmont_LinkClicked);
            // 
            // cbProductUnits
            // 
            cbProductUnits.AllowDrop = true;
            cbProductUnits.AllowEmptyString = true;
            cbProductUnits.AllowNonListItem = false;
            cbProductUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbProductUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbProductUnits.AutoFocusToPreviousControl = true;
            cbProductUnits.AutoFoucsToNextControl = true;
            cbProductUnits.ControlCode = null;
            cbProductUnits.ControlValue = null;
            cbProductUnits.FormattingEnabled = true;
            cbProductUnits.HasControlKeyPressed = false;
            cbProductUnits.IsValueChanged = false;
            cbProductUnits.Location = new System.Drawing.Point(279, 85);
            cbProductUnits.Name = "cbProductUnits";
            cbProductUnits.RefreshOnFocus = false;
            cbProductUnits.Size = new System.Drawing.Size(91, 23);
            cbProductUnits.TabIndex = 130;
            cbProductUnits.UnitID = 0;
            cbProductUnits.Visible = false;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.ControlCode = null;
            label11.Location = new System.Drawing.Point(3, 89);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(87, 15);
            label11.TabIndex = 129;
            label11.Text = "Price Category";
            label11.Visible = false;
            // 
            // cbPriceCategory
            // 
            cbPriceCategory.AllowDrop = true;
            cbPriceCategory.AllowEmptyString = true;
            cbPriceCategory.AllowNonListItem = false;
            cbPriceCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbPriceCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbPriceCategory.AutoFocusToPreviousControl = true;
            cbPriceCategory.AutoFoucsToNextControl = true;
            cbPriceCategory.ControlCode = null;
            cbPriceCategory.ControlValue = null;
            cbPriceCategory.FormattingEnabled = true;
            cbPriceCategory.HasControlKeyPressed = false;
            cbPriceCategory.IsValueChanged = false;
            cbPriceCategory.Location = new System.Drawing.Point(96, 85);
            cbPriceCategory.Name = "cbPriceCategory";
            cbPriceCategory.RefreshOnFocus = false;
            cbPriceCategory.Size = new System.Drawing.Size(173, 23);
            cbPriceCategory.TabIndex = 128;
            cbPriceCategory.Visible = false;
            // 
            // cbWarehouse
            // 
            cbWarehouse.AllowDrop = true;
            cbWarehouse.AllowEmptyString = true;
            cbWarehouse.AllowNonListItem = false;
            cbWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbWarehouse.AutoFocusToPreviousControl = true;
            cbWarehouse.AutoFoucsToNextControl = true;
            cbWarehouse.ControlCode = null;
            cbWarehouse.ControlValue = null;
            cbWarehouse.FormattingEnabled = true;
            cbWarehouse.HasControlKeyPressed = false;
            cbWarehouse.IsValueChanged = false;
            cbWarehouse.Location = new System.Drawing.Point(96, 28);
            cbWarehouse.Name = "cbWarehouse";
            cbWarehouse.RefreshOnFocus = false;
            cbWarehouse.Size = new System.Drawing.Size(173, 23);
            cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.Stock_WareHouse;
            cbWarehouse.TabIndex = 104;
            cbWarehouse.Visible = false;
            cbWarehouse.SelectedIndexChanged += new System.EventHandler(this.cbWarehouse_SelectedIndexChanged);
            // 
            // lblWarehouse
            // 
            lblWarehouse.AutoSize = true;
            lblWarehouse.ControlCode = null;
            lblWarehouse.Font = new System.Drawing.Font("Verdana", 9F);
            lblWarehouse.Location = new System.Drawing.Point(3, 32);
            lblWarehouse.Name = "lblWarehouse";
            lblWarehouse.Size = new System.Drawing.Size(73, 15);
            lblWarehouse.TabIndex = 103;
            lblWarehouse.Text = "WareHouse ";
            lblWarehouse.Visible = false;
            // 
            // btnSize
            // 
            btnSize.ButtonValue = null;
            btnSize.ControlCode = null;
            btnSize.Location = new System.Drawing.Point(279, 25);
            btnSize.Name = "btnSize";
            btnSize.Size = new System.Drawing.Size(46, 28);
            btnSize.TabIndex = 102;
            btnSize.Text = "8.8";
            btnSize.UseVisualStyleBackColor = true;
            btnSize.Visible = false;
            btnSize.Click += new System.EventHandler(btnSize_Click);
            // 
            // lblRound
            // 
            lblRound.AutoSize = true;
            lblRound.ControlCode = null;
            lblRound.Font = new System.Drawing.Font("Verdana", 10F);
            lblRound.Location = new System.Drawing.Point(467, 58);
            lblRound.Name = "lblRound";
            lblRound.Size = new System.Drawing.Size(49, 16);
            lblRound.TabIndex = 101;
            lblRound.Text = "Round";
            // 
            // txtRoundAmt
            // 
            txtRoundAmt.AllowEmptyString = true;
            txtRoundAmt.AutoFocusToPreviousControl = true;
            txtRoundAmt.AutoFoucsToNextControl = true;
            txtRoundAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtRoundAmt.ControlCode = null;
            txtRoundAmt.ControlValue = null;
            txtRoundAmt.EnableSpecialChar = true;
            txtRoundAmt.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtRoundAmt.HideSelection = false;
            txtRoundAmt.IsValueChanged = false;
            txtRoundAmt.Location = new System.Drawing.Point(556, 56);
            txtRoundAmt.Name = "txtRoundAmt";
            txtRoundAmt.ReadOnly = true;
            txtRoundAmt.Size = new System.Drawing.Size(121, 21);
            txtRoundAmt.TabIndex = 100;
            txtRoundAmt.Text = "0.00";
            txtRoundAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAdditionalAmount
            // 
            txtAdditionalAmount.AllowEmptyString = true;
            txtAdditionalAmount.AutoFocusToPreviousControl = true;
            txtAdditionalAmount.AutoFoucsToNextControl = true;
            txtAdditionalAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtAdditionalAmount.ControlCode = null;
            txtAdditionalAmount.ControlValue = null;
            txtAdditionalAmount.EnableSpecialChar = true;
            txtAdditionalAmount.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtAdditionalAmount.HideSelection = false;
            txtAdditionalAmount.IsValueChanged = false;
            txtAdditionalAmount.Location = new System.Drawing.Point(556, 29);
            txtAdditionalAmount.Name = "txtAdditionalAmount";
            txtAdditionalAmount.Size = new System.Drawing.Size(121, 21);
            txtAdditionalAmount.TabIndex = 89;
            txtAdditionalAmount.Text = "0.00";
            txtAdditionalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtAdditionalAmount.TextChanged += new System.EventHandler(txtAdditionalAmount_TextChanged);
            // 
            // lblRemarks
            // 
            lblRemarks.AutoSize = true;
            lblRemarks.ControlCode = null;
            lblRemarks.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblRemarks.Location = new System.Drawing.Point(3, 59);
            lblRemarks.Name = "lblRemarks";
            lblRemarks.Size = new System.Drawing.Size(58, 15);
            lblRemarks.TabIndex = 97;
            lblRemarks.Text = "Remarks";
            // 
            // txtRemarks
            // 
            txtRemarks.AllowEmptyString = true;
            txtRemarks.AutoFocusToPreviousControl = true;
            txtRemarks.AutoFoucsToNextControl = true;
            txtRemarks.ControlCode = null;
            txtRemarks.ControlValue = null;
            txtRemarks.EnableSpecialChar = true;
            txtRemarks.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtRemarks.HideSelection = false;
            txtRemarks.IsValueChanged = false;
            txtRemarks.Location = new System.Drawing.Point(96, 56);
            txtRemarks.MaxLength = 100;
            txtRemarks.Name = "txtRemarks";
            txtRemarks.Size = new System.Drawing.Size(173, 21);
            txtRemarks.TabIndex = 96;
            // 
            // lblGrandTotal
            // 
            lblGrandTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblGrandTotal.ControlCode = null;
            lblGrandTotal.Font = new System.Drawing.Font("Verdana", 15F);
            lblGrandTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            lblGrandTotal.Location = new System.Drawing.Point(816, 62);
            lblGrandTotal.Name = "lblGrandTotal";
            lblGrandTotal.Size = new System.Drawing.Size(145, 40);
            lblGrandTotal.TabIndex = 92;
            lblGrandTotal.Text = "0.00";
            lblGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.ControlCode = null;
            label20.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label20.ForeColor = System.Drawing.Color.Red;
            label20.Location = new System.Drawing.Point(688, 71);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(124, 25);
            label20.TabIndex = 91;
            label20.Text = "Grand Total";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.ControlCode = null;
            label19.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label19.Location = new System.Drawing.Point(729, 32);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(76, 15);
            label19.TabIndex = 89;
            label19.Text = "Discount(-)";
            // 
            // txtBillDiscount
            // 
            txtBillDiscount.AllowEmptyString = true;
            txtBillDiscount.AutoFocusToPreviousControl = true;
            txtBillDiscount.AutoFoucsToNextControl = true;
            txtBillDiscount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtBillDiscount.ControlCode = null;
            txtBillDiscount.ControlValue = null;
            txtBillDiscount.EnableSpecialChar = true;
            txtBillDiscount.Font = new System.Drawing.Font("Verdana", 10F);
            txtBillDiscount.HideSelection = false;
            txtBillDiscount.IsValueChanged = false;
            txtBillDiscount.Location = new System.Drawing.Point(816, 28);
            txtBillDiscount.Name = "txtBillDiscount";
            txtBillDiscount.Size = new System.Drawing.Size(145, 23);
            txtBillDiscount.TabIndex = 88;
            txtBillDiscount.Text = "0.00";
            txtBillDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtBillDiscount.TextChanged += new System.EventHandler(txtBillDiscount_TextChanged);
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.ControlCode = null;
            label18.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label18.Location = new System.Drawing.Point(729, 6);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(70, 15);
            label18.TabIndex = 87;
            label18.Text = "Net Amount";
            // 
            // txtNetAmount
            // 
            txtNetAmount.AllowEmptyString = true;
            txtNetAmount.AutoFocusToPreviousControl = true;
            txtNetAmount.AutoFoucsToNextControl = true;
            txtNetAmount.BackColor = System.Drawing.SystemColors.ButtonFace;
            txtNetAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtNetAmount.ControlCode = null;
            txtNetAmount.ControlValue = null;
            txtNetAmount.EnableSpecialChar = true;
            txtNetAmount.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtNetAmount.ForeColor = System.Drawing.Color.Red;
            txtNetAmount.HideSelection = false;
            txtNetAmount.IsValueChanged = false;
            txtNetAmount.Location = new System.Drawing.Point(816, 3);
            txtNetAmount.Name = "txtNetAmount";
            txtNetAmount.ReadOnly = true;
            txtNetAmount.Size = new System.Drawing.Size(145, 21);
        }
    }
}
