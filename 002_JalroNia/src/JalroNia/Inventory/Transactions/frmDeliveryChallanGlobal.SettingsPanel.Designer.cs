using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    partial class frmDeliveryChallanGlobal
    {
        private void InitializeComponentPart2()
        {
            this.cbProduct = new ZenleTo.ProductCombo();
            this.cbUnit = new ZenleTo.UnitCombo();
            // 
            // cbProduct
            // 
            this.cbProduct.Name = "cbProduct";
            // 
            // cbUnit
            // 
            this.cbUnit.Name = "cbUnit";
            // 
            // pnlSettings
            // 
            this.pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettings.ControlCode = null;
            this.pnlSettings.Controls.Add(this.btnewaybill);
            this.pnlSettings.Controls.Add(this.btnCancelEinvoice);
            this.pnlSettings.Controls.Add(this.chkewbautomation);
            this.pnlSettings.Controls.Add(this.chkTaxOnFreeItem);
            this.pnlSettings.Controls.Add(this.chkShowCustomerSelectionAfterSales);
            this.pnlSettings.Controls.Add(this.chkShowRateBeforeTax);
            this.pnlSettings.Controls.Add(this.chkNotSetDefaultCustomer);
            this.pnlSettings.Controls.Add(this.chkShowSearchPopupWindowAutomatically);
            this.pnlSettings.Controls.Add(this.chkCodeSearch);
            this.pnlSettings.Controls.Add(this.chkBlockZeroEntry);
            this.pnlSettings.Controls.Add(this.chkEnableSalesMan);
            this.pnlSettings.Controls.Add(this.chkExcessCashRcpt);
            this.pnlSettings.Controls.Add(this.label50);
            this.pnlSettings.Controls.Add(this.cbQtyDecimalPoint);
            this.pnlSettings.Controls.Add(this.chkIntialFocusToCustomer);
            this.pnlSettings.Controls.Add(this.chkEnableVrPrefix);
            this.pnlSettings.Controls.Add(this.chkClearDetailsAfterSave);
            this.pnlSettings.Controls.Add(this.chkAskConfirmationForRemoveitem);
            this.pnlSettings.Controls.Add(this.chkSetDefaultCashRcvd);
            this.pnlSettings.Controls.Add(this.chkShowProductInfoPopus);
            this.pnlSettings.Controls.Add(this.chkShowPrintConfirmation);
            this.pnlSettings.Controls.Add(this.chkAutoIncrement);
            this.pnlSettings.Controls.Add(this.chkQtyAfterBarcode);
            this.pnlSettings.Controls.Add(this.chkHoldSalesman);
            this.pnlSettings.Controls.Add(this.chkPrintPreview);
            this.pnlSettings.Controls.Add(this.chkDuplicationMessage);
            this.pnlSettings.Controls.Add(this.chkResizeGrid);
            this.pnlSettings.Controls.Add(this.chkDiscAmtReadOnly);
            this.pnlSettings.Controls.Add(this.chkRoundOff);
            this.pnlSettings.Controls.Add(this.chkUseBarcode);
            this.pnlSettings.Controls.Add(this.btnClosePnlSettings);
            this.pnlSettings.Location = new System.Drawing.Point(418, 157);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSettings.Size = new System.Drawing.Size(406, 369);
            this.pnlSettings.TabIndex = 125;
            this.pnlSettings.Visible = false;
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
            // cbDeliveryman
            // 
			this.cbDeliveryman.AllowDrop = true;
			this.cbDeliveryman.AllowEmptyString = true;
			this.cbDeliveryman.AllowNonListItem = false;
			this.cbDeliveryman.AutoFocusToPreviousControl = true;
			this.cbDeliveryman.AutoFoucsToNextControl = true;
			this.cbDeliveryman.ControlCode = null;
			this.cbDeliveryman.ControlValue = null;
			this.cbDeliveryman.EmpType = ZenleTo.EmployeeCombo.EmployeeType.Deliveryman;
			this.cbDeliveryman.FormattingEnabled = true;
			this.cbDeliveryman.HasControlKeyPressed = false;
			this.cbDeliveryman.IsValueChanged = false;
			this.cbDeliveryman.Location = new Point(389, 95);
			this.cbDeliveryman.Name = "cbDeliveryman";
			this.cbDeliveryman.RefreshOnFocus = true;
			this.cbDeliveryman.Size = new Size(146, 21);
			this.cbDeliveryman.TabIndex = 212;
            // 
            // label27
            // 
			this.label27.AutoSize = true;
			this.label27.ControlCode = null;
			this.label27.Location = new Point(276, 98);
			this.label27.Name = "label27";
			this.label27.Size = new Size(72, 13);
			this.label27.TabIndex = 20;
			this.label27.Text = "Deliveryman:";
            // 
            // txtDeliveryNo
            // 
			this.txtDeliveryNo.AllowEmptyString = true;
			this.txtDeliveryNo.AutoFocusToPreviousControl = true;
			this.txtDeliveryNo.AutoFoucsToNextControl = true;
			this.txtDeliveryNo.ControlCode = null;
			this.txtDeliveryNo.ControlValue = null;
			this.txtDeliveryNo.Enabled = false;
			this.txtDeliveryNo.EnableSpecialChar = true;
			this.txtDeliveryNo.HideSelection = false;
			this.txtDeliveryNo.IsValueChanged = false;
			this.txtDeliveryNo.Location = new Point(389, 49);
			this.txtDeliveryNo.Name = "txtDeliveryNo";
			this.txtDeliveryNo.ReadOnly = true;
			this.txtDeliveryNo.Size = new Size(120, 20);
			this.txtDeliveryNo.TabIndex = 210;
			this.txtDeliveryNo.TextChanged += txtDeliveryNo_TextChanged;
            // 
            // label24
            // 
			this.label24.AutoSize = true;
			this.label24.ControlCode = null;
			this.label24.Location = new Point(276, 53);
			this.label24.Name = "label24";
			this.label24.Size = new Size(91, 13);
			this.label24.TabIndex = 18;
			this.label24.Text = "Delivery Order No:";
            // 
            // dtpDelivery
            // 
			this.dtpDelivery.AutoFoucsToNextControl = true;
			this.dtpDelivery.ControlCode = null;
			this.dtpDelivery.CustomFormat = "dd-MMM-yyyy";
			this.dtpDelivery.Enabled = false;
			this.dtpDelivery.Format = DateTimePickerFormat.Custom;
			this.dtpDelivery.Location = new Point(389, 72);
			this.dtpDelivery.Name = "dtpDelivery";
			this.dtpDelivery.Size = new Size(120, 20);
			this.dtpDelivery.TabIndex = 211;
            // 
            // label25
            // 
			this.label25.AutoSize = true;
			this.label25.ControlCode = null;
			this.label25.Location = new Point(276, 76);
			this.label25.Name = "label25";
			this.label25.Size = new Size(80, 13);
			this.label25.TabIndex = 16;
			this.label25.Text = "Delivery Order:";
            // 
            // label26
            // 
			this.label26.AutoSize = true;
			this.label26.ControlCode = null;
			this.label26.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
			this.label26.Location = new Point(276, 24);
			this.label26.Name = "label26";
			this.label26.Size = new Size(76, 15);
			this.label26.TabIndex = 15;
			this.label26.Text = "D.Order Info";
            // 
            // txtQuotationNo
            // 
			this.txtQuotationNo.AllowEmptyString = true;
			this.txtQuotationNo.AutoFocusToPreviousControl = true;
			this.txtQuotationNo.AutoFoucsToNextControl = true;
			this.txtQuotationNo.ControlCode = null;
			this.txtQuotationNo.ControlValue = null;
			this.txtQuotationNo.EnableSpecialChar = true;
			this.txtQuotationNo.HideSelection = false;
			this.txtQuotationNo.IsValueChanged = false;
			this.txtQuotationNo.Location = new Point(115, 213);
			this.txtQuotationNo.Name = "txtQuotationNo";
			this.txtQuotationNo.Size = new Size(120, 20);
			this.txtQuotationNo.TabIndex = 206;
            // 
            // label22
            // 
			this.label22.AutoSize = true;
			this.label22.ControlCode = null;
			this.label22.Location = new Point(10, 217);
			this.label22.Name = "label22";
			this.label22.Size = new Size(79, 13);
			this.label22.TabIndex = 13;
			this.label22.Text = "Quotation No: ";
            // 
            // dtpQuotation
            // 
			this.dtpQuotation.AutoFoucsToNextControl = true;
			this.dtpQuotation.ControlCode = null;
			this.dtpQuotation.CustomFormat = "dd-MMM-yyyy";
			this.dtpQuotation.Format = DateTimePickerFormat.Custom;
			this.dtpQuotation.Location = new Point(115, 235);
			this.dtpQuotation.Name = "dtpQuotation";
			this.dtpQuotation.Size = new Size(120, 20);
			this.dtpQuotation.TabIndex = 207;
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
            // txtGatePassNo
            // 
            this.txtGatePassNo.AllowEmptyString = true;
            this.txtGatePassNo.AutoFocusToPreviousControl = true;
            this.txtGatePassNo.AutoFoucsToNextControl = true;
            this.txtGatePassNo.ControlCode = null;
            this.txtGatePassNo.ControlValue = null;
            this.txtGatePassNo.EnableSpecialChar = true;
            this.txtGatePassNo.HideSelection = false;
            this.txtGatePassNo.IsValueChanged = false;
            this.txtGatePassNo.Location = new System.Drawing.Point(389, 140);
            this.txtGatePassNo.Name = "txtGatePassNo";
            this.txtGatePassNo.Size = new System.Drawing.Size(91, 20);
			this.txtGatePassNo.TabIndex = 213;
            // 
            // label34
            // 
			this.label34.AutoSize = true;
			this.label34.ControlCode = null;
			this.label34.Location = new Point(276, 144);
			this.label34.Name = "label34";
			this.label34.Size = new Size(76, 13);
			this.label34.TabIndex = 32;
			this.label34.Text = "GatePass No:";
            // 
            // label33
            // 
			this.label33.AutoSize = true;
			this.label33.ControlCode = null;
			this.label33.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
			this.label33.Location = new Point(276, 123);
			this.label33.Name = "label33";
			this.label33.Size = new Size(39, 15);
			this.label33.TabIndex = 31;
			this.label33.Text = "Others";
            // 
            // cbDriver
            // 
			this.cbDriver.AllowDrop = true;
			this.cbDriver.AllowEmptyString = true;
			this.cbDriver.AllowNonListItem = false;
			this.cbDriver.AutoFocusToPreviousControl = true;
			this.cbDriver.AutoFoucsToNextControl = true;
			this.cbDriver.ControlCode = null;
			this.cbDriver.ControlValue = null;
			this.cbDriver.EmpType = ZenleTo.EmployeeCombo.EmployeeType.Driver;
			this.cbDriver.FormattingEnabled = true;
			this.cbDriver.HasControlKeyPressed = false;
			this.cbDriver.IsValueChanged = false;
			this.cbDriver.Location = new Point(115, 100);
			this.cbDriver.Name = "cbDriver";
			this.cbDriver.RefreshOnFocus = true;
			this.cbDriver.Size = new Size(142, 21);
			this.cbDriver.TabIndex = 203;
            // 
            // label32
            // 
			this.label32.AutoSize = true;
			this.label32.ControlCode = null;
			this.label32.Location = new Point(10, 102);
			this.label32.Name = "label32";
			this.label32.Size = new Size(44, 13);
			this.label32.TabIndex = 29;
			this.label32.Text = "Driver:";
            // 
            // dtpPurchase
            // 
			this.dtpPurchase.AutoFoucsToNextControl = true;
			this.dtpPurchase.ControlCode = null;
			this.dtpPurchase.CustomFormat = "dd-MMM-yyyy";
			this.dtpPurchase.Format = DateTimePickerFormat.Custom;
			this.dtpPurchase.Location = new Point(115, 310);
			this.dtpPurchase.Name = "dtpPurchase";
			this.dtpPurchase.Size = new Size(120, 20);
			this.dtpPurchase.TabIndex = 209;
            // 
            // label31
            // 
			this.label31.AutoSize = true;
			this.label31.ControlCode = null;
			this.label31.Location = new Point(10, 312);
			this.label31.Name = "label31";
			this.label31.Size = new Size(67, 13);
			this.label31.TabIndex = 27;
			this.label31.Text = "Purchase Dt:";
            // 
            // txtPINo
            // 
			this.txtPINo.AllowEmptyString = true;
			this.txtPINo.AutoFocusToPreviousControl = true;
			this.txtPINo.AutoFoucsToNextControl = true;
			this.txtPINo.ControlCode = null;
			this.txtPINo.ControlValue = null;
			this.txtPINo.EnableSpecialChar = true;
			this.txtPINo.HideSelection = false;
			this.txtPINo.IsValueChanged = false;
			this.txtPINo.Location = new Point(115, 287);
			this.txtPINo.Name = "txtPINo";
			this.txtPINo.Size = new Size(73, 20);
			this.txtPINo.TabIndex = 208;
			this.txtPINo.Text = "NA";
			this.txtPINo.TextAlign = HorizontalAlignment.Right;
            // 
            // label30
            // 
			this.label30.AutoSize = true;
			this.label30.ControlCode = null;
			this.label30.Location = new Point(10, 293);
			this.label30.Name = "label30";
			this.label30.Size = new Size(58, 13);
			this.label30.TabIndex = 25;
			this.label30.Text = "Purchase:";
            // 
            // label29
            // 
			this.label29.AutoSize = true;
			this.label29.ControlCode = null;
			this.label29.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
			this.label29.Location = new Point(8, 267);
			this.label29.Name = "label29";
			this.label29.Size = new Size(86, 15);
			this.label29.TabIndex = 24;
			this.label29.Text = "Purchase Info";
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
            // chkAutoIncrement
            // 
            this.chkAutoIncrement.Name = "chkAutoIncrement";
            this.chkAutoIncrement.AutoFoucsToNextControl = true;
            this.chkAutoIncrement.AutoSize = true;
            this.chkAutoIncrement.ControlCode = null;
            this.chkAutoIncrement.ControlValue = null;
            this.chkAutoIncrement.Font = new Font(StringStore.Reader.Get(unchecked(-1844429539 + -1283821419) ^ 1166716982), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.chkAutoIncrement.IsValueChanged = false;
            this.chkAutoIncrement.Location = new System.Drawing.Point(6, 108);
            this.chkAutoIncrement.Size = new Size(128, 19);
            this.chkAutoIncrement.TabIndex = 141;
            this.chkAutoIncrement.Text = StringStore.Reader.Get(-261701108 ^ -261747918);
            this.chkAutoIncrement.UseVisualStyleBackColor = true;
            this.chkAutoIncrement.CheckedChanged += new EventHandler(this.chkAutoIncrement_CheckedChanged);
            // 
            // txtEstimatePref
            // 
            this.txtEstimatePref.Name = "txtEstimatePref";
            // 
            // txtestimateVno
            // 
            this.txtestimateVno.Name = "txtestimateVno";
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
            // 
            // txtDeliveryPrefix
            // 
            this.txtDeliveryPrefix.Name = "txtDeliveryPrefix";
            // 
            // txtDeliveryVNO
            // 
            this.txtDeliveryVNO.Name = "txtDeliveryVNO";
            // 
            // btnLoadQuot
            // 
            this.btnLoadQuot.Name = "btnLoadQuot";
            // 
            // txtQuotPrefix
            // 
            this.txtQuotPrefix.Name = "txtQuotPrefix";
            // 
            // txtQuotVNO
            // 
            this.txtQuotVNO.Name = "txtQuotVNO";
            // 
            // btnLoadOrder
            // 
            this.btnLoadOrder.Name = "btnLoadOrder";
            // 
            // txtOrderPrefix
            // 
            this.txtOrderPrefix.Name = "txtOrderPrefix";
            // 
            // txtOrderVNO
            // 
            this.txtOrderVNO.Name = "txtOrderVNO";
            // 
            // label46
            // 
            this.label46.Name = "label46";
            this.label46.AutoSize = true;
            this.label46.ControlCode = null;
            this.label46.Font = new global::System.Drawing.Font(global::StringProtection.StringDecoder.Decode(-1807952099 >> 6 ^ -28253584), 11F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new global::System.Drawing.Point(6 - 6 ^ 344, 52);
            this.label46.Size = new global::System.Drawing.Size(52, 18);
            this.label46.TabIndex = 163;
            this.label46.Text = global::StringProtection.StringDecoder.Decode(1018043853 >> 4 ^ 63801798);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ControlCode = null;
            this.label45.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(521, 38);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(80, 16);
            this.label45.TabIndex = 301;
            this.label45.Text = "MRP Amount";
            // 
            // label44
            // 
            this.label44.Name = "label44";
            this.label44.AutoSize = true;
            this.label44.ControlCode = null;
            this.label44.Font = new Font(StringStore.Reader.Get(unchecked(1951249684 - -1740156704) ^ -603556584), 11f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label44.Location = new System.Drawing.Point(48, 61);
            this.label44.Size = new Size(99, 18);
            this.label44.TabIndex = 158;
            this.label44.Text = StringStore.Reader.Get(unchecked(2073105008 + -520479411) ^ 1552535391);
            // 
            // chkShowPrintConfirmation
            // 
            this.chkShowPrintConfirmation.Name = "chkShowPrintConfirmation";
            this.chkShowPrintConfirmation.AutoFoucsToNextControl = true;
            this.chkShowPrintConfirmation.AutoSize = true;
            this.chkShowPrintConfirmation.Checked = true;
            this.chkShowPrintConfirmation.CheckState = CheckState.Checked;
            this.chkShowPrintConfirmation.ControlCode = null;
            this.chkShowPrintConfirmation.ControlValue = null;
            this.chkShowPrintConfirmation.Font = new Font(StringStore.Reader.Get(-56279581 >> 5 ^ -1756053), 9f);
            this.chkShowPrintConfirmation.IsValueChanged = false;
            this.chkShowPrintConfirmation.Location = new System.Drawing.Point(216, 66);
            this.chkShowPrintConfirmation.Size = new Size(159, 19);
            this.chkShowPrintConfirmation.TabIndex = 142;
            this.chkShowPrintConfirmation.Text = StringStore.Reader.Get(79750235 ^ 80188741);
            this.chkShowPrintConfirmation.UseVisualStyleBackColor = true;
            this.chkShowPrintConfirmation.CheckedChanged += new EventHandler(this.chkShowPrintConfirmation_CheckedChanged);
            // 
            // chkShowProductInfoPopus
            // 
            this.chkShowProductInfoPopus.Name = "chkShowProductInfoPopus";
            this.chkShowProductInfoPopus.AutoFoucsToNextControl = true;
            this.chkShowProductInfoPopus.AutoSize = true;
            this.chkShowProductInfoPopus.ControlCode = null;
            this.chkShowProductInfoPopus.ControlValue = null;
            this.chkShowProductInfoPopus.Font = new Font(StringStore.Reader.Get(1710744623 ^ 1710750123), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.chkShowProductInfoPopus.IsValueChanged = false;
            this.chkShowProductInfoPopus.Location = new System.Drawing.Point(216, 87);
            this.chkShowProductInfoPopus.Size = new Size(164, 19);
            this.chkShowProductInfoPopus.TabIndex = 143;
            this.chkShowProductInfoPopus.Text = StringStore.Reader.Get(-824420023 >> 3 ^ -102958191);
            this.chkShowProductInfoPopus.UseVisualStyleBackColor = true;
            this.chkShowProductInfoPopus.CheckedChanged += new EventHandler(this.chkShowProductInfoPopus_CheckedChanged);
            // 
            // chkSetDefaultCashRcvd
            // 
            this.chkSetDefaultCashRcvd.Name = "chkSetDefaultCashRcvd";
            this.chkSetDefaultCashRcvd.AutoFoucsToNextControl = true;
            this.chkSetDefaultCashRcvd.AutoSize = true;
            this.chkSetDefaultCashRcvd.ControlCode = null;
            this.chkSetDefaultCashRcvd.ControlValue = null;
            this.chkSetDefaultCashRcvd.Font = new Font(StringStore.Reader.Get(unchecked(-6258476 + 1426700704) ^ 1420437488), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.chkSetDefaultCashRcvd.IsValueChanged = false;
            this.chkSetDefaultCashRcvd.Location = new System.Drawing.Point(216, 108);
            this.chkSetDefaultCashRcvd.Size = new Size(176, 19);
            this.chkSetDefaultCashRcvd.TabIndex = 144;
            this.chkSetDefaultCashRcvd.Text = StringStore.Reader.Get(243122935 ^ 242922169);
            this.chkSetDefaultCashRcvd.UseVisualStyleBackColor = true;
            this.chkSetDefaultCashRcvd.CheckedChanged += new EventHandler(this.chkSetDefaultCashRcvd_CheckedChanged);
            // 
            // chkAskConfirmationForRemoveitem
            // 
            this.chkAskConfirmationForRemoveitem.Name = "chkAskConfirmationForRemoveitem";
            this.chkAskConfirmationForRemoveitem.AutoFoucsToNextControl = true;
            this.chkAskConfirmationForRemoveitem.AutoSize = true;
            this.chkAskConfirmationForRemoveitem.ControlCode = null;
            this.chkAskConfirmationForRemoveitem.ControlValue = null;
            this.chkAskConfirmationForRemoveitem.Font = new Font(StringStore.Reader.Get(-521263519 << 4 ^ 249723796), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.chkAskConfirmationForRemoveitem.IsValueChanged = false;
            this.chkAskConfirmationForRemoveitem.Location = new System.Drawing.Point(6, 129);
            this.chkAskConfirmationForRemoveitem.Size = new Size(208, 19);
            this.chkAskConfirmationForRemoveitem.TabIndex = 145;
            this.chkAskConfirmationForRemoveitem.Text = StringStore.Reader.Get(unchecked(-1101388757 + -792891739) ^ -1894712052);
            this.chkAskConfirmationForRemoveitem.UseVisualStyleBackColor = true;
            this.chkAskConfirmationForRemoveitem.CheckedChanged += new EventHandler(this.chkAskConfirmationForRemoveitem_CheckedChanged);
            // 
            // chkClearDetailsAfterSave
            // 
            this.chkClearDetailsAfterSave.Name = "chkClearDetailsAfterSave";
            this.chkClearDetailsAfterSave.AutoFoucsToNextControl = true;
            this.chkClearDetailsAfterSave.AutoSize = true;
            this.chkClearDetailsAfterSave.Checked = true;
            this.chkClearDetailsAfterSave.CheckState = CheckState.Checked;
            this.chkClearDetailsAfterSave.ControlCode = null;
            this.chkClearDetailsAfterSave.ControlValue = null;
            this.chkClearDetailsAfterSave.Font = new Font(StringStore.Reader.Get(-514144322 ^ -514139590), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.chkClearDetailsAfterSave.IsValueChanged = false;
            this.chkClearDetailsAfterSave.Location = new System.Drawing.Point(6, 150);
            this.chkClearDetailsAfterSave.Size = new Size(154, 19);
            this.chkClearDetailsAfterSave.TabIndex = 149;
            this.chkClearDetailsAfterSave.Text = StringStore.Reader.Get(2034860183 ^ -766179166 ^ -1424234669);
            this.chkClearDetailsAfterSave.UseVisualStyleBackColor = true;
            this.chkClearDetailsAfterSave.CheckedChanged += new EventHandler(this.chkClearDetailsAfterSave_CheckedChanged);
            // 
            // chkEnableVrPrefix
            // 
            this.chkEnableVrPrefix.Name = "chkEnableVrPrefix";
            this.chkEnableVrPrefix.AutoFoucsToNextControl = true;
            this.chkEnableVrPrefix.AutoSize = true;
            this.chkEnableVrPrefix.ControlCode = null;
            this.chkEnableVrPrefix.ControlValue = null;
            this.chkEnableVrPrefix.Font = new Font(StringStore.Reader.Get(2108609659 >> 1 ^ 1054308281), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.chkEnableVrPrefix.IsValueChanged = false;
            this.chkEnableVrPrefix.Location = new System.Drawing.Point(216, 150);
            this.chkEnableVrPrefix.Size = new Size(145, 19);
            this.chkEnableVrPrefix.TabIndex = 150;
            this.chkEnableVrPrefix.Text = StringStore.Reader.Get(1708483368 ^ 1708264492);
            this.chkEnableVrPrefix.UseVisualStyleBackColor = true;
            this.chkEnableVrPrefix.CheckedChanged += new EventHandler(this.chkEnableVrPrefix_CheckedChanged);
            // 
            // chkIntialFocusToCustomer
            // 
            this.chkIntialFocusToCustomer.Name = "chkIntialFocusToCustomer";
            this.chkIntialFocusToCustomer.AutoFoucsToNextControl = true;
            this.chkIntialFocusToCustomer.AutoSize = true;
            this.chkIntialFocusToCustomer.ControlCode = null;
            this.chkIntialFocusToCustomer.ControlValue = null;
            this.chkIntialFocusToCustomer.Font = new Font(StringStore.Reader.Get(unchecked(1951249684 - -1740156704) ^ -603555408), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.chkIntialFocusToCustomer.IsValueChanged = false;
            this.chkIntialFocusToCustomer.Location = new System.Drawing.Point(6, 171);
            this.chkIntialFocusToCustomer.Size = new Size(166, 19);
            this.chkIntialFocusToCustomer.TabIndex = 151;
            this.chkIntialFocusToCustomer.Text = StringStore.Reader.Get(-824420023 >> 3 ^ -102963839);
            this.chkIntialFocusToCustomer.UseVisualStyleBackColor = true;
            this.chkIntialFocusToCustomer.CheckedChanged += new EventHandler(this.chkIntialFocusToCustomer_CheckedChanged);
            // 
            // cbQtyDecimalPoint
            // 
            this.cbQtyDecimalPoint.Name = "cbQtyDecimalPoint";
            this.cbQtyDecimalPoint.AllowDrop = true;
            this.cbQtyDecimalPoint.AllowEmptyString = true;
            this.cbQtyDecimalPoint.AllowNonListItem = false;
            this.cbQtyDecimalPoint.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbQtyDecimalPoint.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbQtyDecimalPoint.AutoFocusToPreviousControl = true;
            this.cbQtyDecimalPoint.AutoFoucsToNextControl = false;
            this.cbQtyDecimalPoint.ControlCode = null;
            this.cbQtyDecimalPoint.ControlValue = null;
            this.cbQtyDecimalPoint.FormattingEnabled = true;
            this.cbQtyDecimalPoint.HasControlKeyPressed = false;
            this.cbQtyDecimalPoint.IsValueChanged = false;
            this.cbQtyDecimalPoint.Location = new System.Drawing.Point(100, 192);
            this.cbQtyDecimalPoint.Size = new Size(69, 21);
            this.cbQtyDecimalPoint.TabIndex = 152;
            this.cbQtyDecimalPoint.SelectedIndexChanged += new EventHandler(this.cbQtyDecimalPoint_SelectedIndexChanged);
            // 
            // label50
            // 
            this.label50.Name = "label50";
            this.label50.AutoSize = true;
            this.label50.ControlCode = null;
            this.label50.Location = new System.Drawing.Point(6, 195);
            this.label50.Size = new Size(85, 13);
            this.label50.TabIndex = 153;
            this.label50.Text = StringStore.Reader.Get(308414799 ^ 308635491);
            // 
            // chkExcessCashRcpt
            // 
            this.chkExcessCashRcpt.Name = "chkExcessCashRcpt";
            this.chkExcessCashRcpt.AutoFoucsToNextControl = true;
            this.chkExcessCashRcpt.AutoSize = true;
            this.chkExcessCashRcpt.ControlCode = null;
            this.chkExcessCashRcpt.ControlValue = null;
            this.chkExcessCashRcpt.Font = new Font(StringStore.Reader.Get(1227169828 ^ 1227177376), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.chkExcessCashRcpt.IsValueChanged = false;
            this.chkExcessCashRcpt.Location = new System.Drawing.Point(6, 215);
            this.chkExcessCashRcpt.Size = new Size(176, 19);
            this.chkExcessCashRcpt.TabIndex = 154;
            this.chkExcessCashRcpt.Text = StringStore.Reader.Get(-258839518 ^ -258670124);
            this.chkExcessCashRcpt.UseVisualStyleBackColor = true;
            this.chkExcessCashRcpt.CheckedChanged += new EventHandler(this.chkExcessCashRcpt_CheckedChanged);
            // 
            // chkEnableSalesMan
            // 
            this.chkEnableSalesMan.AutoFoucsToNextControl = true;
            this.chkEnableSalesMan.AutoSize = true;
            this.chkEnableSalesMan.ControlCode = null;
            this.chkEnableSalesMan.ControlValue = null;
            this.chkEnableSalesMan.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableSalesMan.IsValueChanged = false;
            this.chkEnableSalesMan.Location = new System.Drawing.Point(216, 171);
            this.chkEnableSalesMan.Name = "chkEnableSalesMan";
            this.chkEnableSalesMan.Size = new System.Drawing.Size(126, 19);
            this.chkEnableSalesMan.TabIndex = 155;
            this.chkEnableSalesMan.Text = "Enable Salesman";
            this.chkEnableSalesMan.UseVisualStyleBackColor = true;
            this.chkEnableSalesMan.CheckedChanged += new EventHandler(this.chkEnableSalesMan_CheckedChanged);
            // 
            // chkBlockZeroEntry
            // 
            this.chkBlockZeroEntry.AutoFoucsToNextControl = true;
            this.chkBlockZeroEntry.AutoSize = true;
            this.chkBlockZeroEntry.ControlCode = null;
            this.chkBlockZeroEntry.ControlValue = null;
            this.chkBlockZeroEntry.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBlockZeroEntry.IsValueChanged = false;
            this.chkBlockZeroEntry.Location = new System.Drawing.Point(216, 192);
            this.chkBlockZeroEntry.Name = "chkBlockZeroEntry";
            this.chkBlockZeroEntry.Size = new System.Drawing.Size(152, 19);
            this.chkBlockZeroEntry.TabIndex = 156;
            this.chkBlockZeroEntry.Text = "Block Zero Rate Entry";
            this.chkBlockZeroEntry.UseVisualStyleBackColor = true;
            this.chkBlockZeroEntry.CheckedChanged += new System.EventHandler(this.chkBlockZeroEntry_CheckedChanged);
            // 
            // chkCodeSearch
            // 
            this.chkCodeSearch.AutoFoucsToNextControl = true;
            this.chkCodeSearch.AutoSize = true;
            this.chkCodeSearch.ControlCode = null;
            this.chkCodeSearch.ControlValue = null;
            this.chkCodeSearch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCodeSearch.IsValueChanged = false;
            this.chkCodeSearch.Location = new System.Drawing.Point(6, 255);
            this.chkCodeSearch.Name = "chkCodeSearch";
            this.chkCodeSearch.Size = new System.Drawing.Size(264, 19);
            this.chkCodeSearch.TabIndex = 157;
            this.chkCodeSearch.Text = "Search by Code/Keyword (Ctrl + I)";
            this.chkCodeSearch.UseVisualStyleBackColor = true;
            this.chkCodeSearch.CheckedChanged += new System.EventHandler(this.chkCodeSearch_CheckedChanged);
            // 
            // chkShowRateBeforeTax
            // 
            this.chkShowRateBeforeTax.AutoFoucsToNextControl = true;
            this.chkShowRateBeforeTax.AutoSize = true;
            this.chkShowRateBeforeTax.ControlCode = null;
            this.chkShowRateBeforeTax.ControlValue = null;
            this.chkShowRateBeforeTax.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowRateBeforeTax.IsValueChanged = false;
            this.chkShowRateBeforeTax.Location = new System.Drawing.Point(216, 129);
            this.chkShowRateBeforeTax.Name = "chkShowRateBeforeTax";
            this.chkShowRateBeforeTax.Size = new System.Drawing.Size(146, 19);
            this.chkShowRateBeforeTax.TabIndex = 159;
            this.chkShowRateBeforeTax.Text = "Show Rate Before Tax";
            this.chkShowRateBeforeTax.UseVisualStyleBackColor = true;
            this.chkShowRateBeforeTax.CheckedChanged += new System.EventHandler(this.chkShowRateBeforeTax_CheckedChanged);
            // 
            // chkShowCustomerSelectionAfterSales
            // 
            this.chkShowCustomerSelectionAfterSales.AutoFoucsToNextControl = true;
            this.chkShowCustomerSelectionAfterSales.AutoSize = true;
            this.chkShowCustomerSelectionAfterSales.ControlCode = null;
            this.chkShowCustomerSelectionAfterSales.ControlValue = null;
            this.chkShowCustomerSelectionAfterSales.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowCustomerSelectionAfterSales.IsValueChanged = false;
            this.chkShowCustomerSelectionAfterSales.Location = new System.Drawing.Point(216, 213);
            this.chkShowCustomerSelectionAfterSales.Name = "chkShowCustomerSelectionAfterSales";
            this.chkShowCustomerSelectionAfterSales.Size = new System.Drawing.Size(182, 19);
            this.chkShowCustomerSelectionAfterSales.TabIndex = 160;
            this.chkShowCustomerSelectionAfterSales.Text = "Selected Customer Only";
            this.chkShowCustomerSelectionAfterSales.UseVisualStyleBackColor = true;
            this.chkShowCustomerSelectionAfterSales.CheckedChanged += new System.EventHandler(this.chkShowCustomerSelectionAfterSales_CheckedChanged);
            // 
            // chkShowSearchPopupWindowAutomatically
            // 
            this.chkShowSearchPopupWindowAutomatically.AutoFoucsToNextControl = true;
            this.chkShowSearchPopupWindowAutomatically.AutoSize = true;
            this.chkShowSearchPopupWindowAutomatically.ControlCode = null;
            this.chkShowSearchPopupWindowAutomatically.ControlValue = null;
            this.chkShowSearchPopupWindowAutomatically.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowSearchPopupWindowAutomatically.IsValueChanged = false;
            this.chkShowSearchPopupWindowAutomatically.Location = new System.Drawing.Point(6, 275);
            this.chkShowSearchPopupWindowAutomatically.Name = "chkShowSearchPopupWindowAutomatically";
            this.chkShowSearchPopupWindowAutomatically.Size = new System.Drawing.Size(259, 19);
            this.chkShowSearchPopupWindowAutomatically.TabIndex = 157;
            this.chkShowSearchPopupWindowAutomatically.Text = "Show Search Window Automatically";
            this.chkShowSearchPopupWindowAutomatically.UseVisualStyleBackColor = true;
            this.chkShowSearchPopupWindowAutomatically.CheckedChanged += new System.EventHandler(this.chkShowSearchPopupWindowAutomatically_CheckedChanged);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.SetToolTip(this.txtBillDiscount, "b");
            // 
            // chkNotSetDefaultCustomer
            // 
            this.chkNotSetDefaultCustomer.AutoFoucsToNextControl = true;
            this.chkNotSetDefaultCustomer.AutoSize = true;
            this.chkNotSetDefaultCustomer.ControlCode = null;
            this.chkNotSetDefaultCustomer.ControlValue = null;
            this.chkNotSetDefaultCustomer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNotSetDefaultCustomer.IsValueChanged = false;
            this.chkNotSetDefaultCustomer.Location = new System.Drawing.Point(6, 235);
            this.chkNotSetDefaultCustomer.Name = "chkNotSetDefaultCustomer";
            this.chkNotSetDefaultCustomer.Size = new System.Drawing.Size(166, 19);
            this.chkNotSetDefaultCustomer.TabIndex = 157;
            this.chkNotSetDefaultCustomer.Text = "Not Set Default Customer";
            this.chkNotSetDefaultCustomer.UseVisualStyleBackColor = true;
            this.chkNotSetDefaultCustomer.CheckedChanged += new System.EventHandler(this.chkNotSetDefaultCustomer_CheckedChanged);
            // 
            // chkTaxOnFreeItem
            // 
            this.chkTaxOnFreeItem.AutoFoucsToNextControl = true;
            this.chkTaxOnFreeItem.AutoSize = true;
            this.chkTaxOnFreeItem.ControlCode = null;
            this.chkTaxOnFreeItem.ControlValue = null;
            this.chkTaxOnFreeItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTaxOnFreeItem.IsValueChanged = false;
            this.chkTaxOnFreeItem.Location = new System.Drawing.Point(216, 232);
            this.chkTaxOnFreeItem.Name = "chkTaxOnFreeItem";
            this.chkTaxOnFreeItem.Size = new System.Drawing.Size(118, 19);
            this.chkTaxOnFreeItem.TabIndex = 162;
            this.chkTaxOnFreeItem.Text = "Tax On Free Item";
            this.chkTaxOnFreeItem.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
			this.groupBox1.ControlCode = null;
			this.groupBox1.Controls.Add(txtShipStateCode);
			this.groupBox1.Controls.Add(label78);
			this.groupBox1.Controls.Add(txtShipPincode);
			this.groupBox1.Controls.Add(label79);
			this.groupBox1.Controls.Add(txtShipLocation);
			this.groupBox1.Controls.Add(label77);
			this.groupBox1.Controls.Add(txtShipAddress2);
			this.groupBox1.Controls.Add(label73);
			this.groupBox1.Controls.Add(label76);
			this.groupBox1.Controls.Add(txtShipAddress1);
			this.groupBox1.Controls.Add(txtShipGSTIN);
			this.groupBox1.Controls.Add(label72);
			this.groupBox1.Controls.Add(txtShipTradeName);
			this.groupBox1.Controls.Add(label75);
			this.groupBox1.Controls.Add(label74);
			this.groupBox1.Controls.Add(txtShipLegalName);
			this.groupBox1.Location = new Point(9, 341);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(562, 115);
			this.groupBox1.TabIndex = 225;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Ship To";
            // 
            // txtShipStateCode
            // 
			this.txtShipStateCode.AllowEmptyString = true;
			this.txtShipStateCode.AutoFocusToPreviousControl = true;
			this.txtShipStateCode.AutoFoucsToNextControl = true;
			this.txtShipStateCode.ControlCode = null;
			this.txtShipStateCode.ControlValue = null;
			this.txtShipStateCode.EnableSpecialChar = true;
			this.txtShipStateCode.HideSelection = false;
			this.txtShipStateCode.IsValueChanged = false;
			this.txtShipStateCode.Location = new Point(370, 81);
			this.txtShipStateCode.Name = "txtShipStateCode";
			this.txtShipStateCode.Size = new Size(101, 20);
			this.txtShipStateCode.TabIndex = 242;
            // 
            // label78
            // 
			this.label78.AutoSize = true;
			this.label78.ControlCode = null;
			this.label78.Location = new Point(294, 85);
			this.label78.Name = "label78";
			this.label78.Size = new Size(63, 13);
			this.label78.TabIndex = 241;
			this.label78.Text = "State Code:";
            // 
            // txtShipPincode
            // 
			this.txtShipPincode.AllowEmptyString = true;
			this.txtShipPincode.AutoFocusToPreviousControl = true;
			this.txtShipPincode.AutoFoucsToNextControl = true;
			this.txtShipPincode.ControlCode = null;
			this.txtShipPincode.ControlValue = null;
			this.txtShipPincode.EnableSpecialChar = true;
			this.txtShipPincode.HideSelection = false;
			this.txtShipPincode.IsValueChanged = false;
			this.txtShipPincode.Location = new Point(73, 83);
			this.txtShipPincode.Name = "txtShipPincode";
			this.txtShipPincode.Size = new Size(219, 20);
			this.txtShipPincode.TabIndex = 240;
            // 
            // label79
            // 
			this.label79.AutoSize = true;
			this.label79.ControlCode = null;
			this.label79.Location = new Point(5, 89);
			this.label79.Name = "label79";
			this.label79.Size = new Size(53, 13);
			this.label79.TabIndex = 239;
			this.label79.Text = "Pin Code:";
            // 
            // txtShipLocation
            // 
			this.txtShipLocation.AllowEmptyString = true;
			this.txtShipLocation.AutoFocusToPreviousControl = true;
			this.txtShipLocation.AutoFoucsToNextControl = true;
			this.txtShipLocation.ControlCode = null;
			this.txtShipLocation.ControlValue = null;
			this.txtShipLocation.EnableSpecialChar = true;
			this.txtShipLocation.HideSelection = false;
			this.txtShipLocation.IsValueChanged = false;
			this.txtShipLocation.Location = new Point(370, 57);
			this.txtShipLocation.Name = "txtShipLocation";
			this.txtShipLocation.Size = new Size(185, 20);
			this.txtShipLocation.TabIndex = 238;
            // 
            // label77
            // 
			this.label77.AutoSize = true;
			this.label77.ControlCode = null;
			this.label77.Location = new Point(294, 62);
			this.label77.Name = "label77";
			this.label77.Size = new Size(51, 13);
			this.label77.TabIndex = 237;
			this.label77.Text = "Location:";
            // 
            // txtShipAddress2
            // 
			this.txtShipAddress2.AllowEmptyString = true;
			this.txtShipAddress2.AutoFocusToPreviousControl = true;
			this.txtShipAddress2.AutoFoucsToNextControl = true;
			this.txtShipAddress2.ControlCode = null;
			this.txtShipAddress2.ControlValue = null;
			this.txtShipAddress2.EnableSpecialChar = true;
			this.txtShipAddress2.HideSelection = false;
			this.txtShipAddress2.IsValueChanged = false;
			this.txtShipAddress2.Location = new Point(370, 34);
			this.txtShipAddress2.Name = "txtShipAddress2";
			this.txtShipAddress2.Size = new Size(185, 20);
			this.txtShipAddress2.TabIndex = 236;
            // 
            // label73
            // 
			this.label73.AutoSize = true;
			this.label73.ControlCode = null;
			this.label73.Location = new Point(295, 15);
			this.label73.Name = "label73";
			this.label73.Size = new Size(54, 13);
			this.label73.TabIndex = 233;
			this.label73.Text = "Address2:";
            // 
            // label76
            // 
			this.label76.AutoSize = true;
			this.label76.ControlCode = null;
			this.label76.Location = new Point(294, 39);
			this.label76.Name = "label76";
			this.label76.Size = new Size(54, 13);
			this.label76.TabIndex = 234;
			this.label76.Text = "Address1:";
            // 
            // txtShipAddress1
            // 
			this.txtShipAddress1.AllowEmptyString = true;
			this.txtShipAddress1.AutoFocusToPreviousControl = true;
			this.txtShipAddress1.AutoFoucsToNextControl = true;
			this.txtShipAddress1.ControlCode = null;
			this.txtShipAddress1.ControlValue = null;
			this.txtShipAddress1.EnableSpecialChar = true;
			this.txtShipAddress1.HideSelection = false;
			this.txtShipAddress1.IsValueChanged = false;
			this.txtShipAddress1.Location = new Point(370, 12);
			this.txtShipAddress1.Name = "txtShipAddress1";
			this.txtShipAddress1.Size = new Size(185, 20);
			this.txtShipAddress1.TabIndex = 235;
            // 
            // txtShipGSTIN
            // 
			this.txtShipGSTIN.AllowEmptyString = true;
			this.txtShipGSTIN.AutoFocusToPreviousControl = true;
			this.txtShipGSTIN.AutoFoucsToNextControl = true;
			this.txtShipGSTIN.ControlCode = null;
			this.txtShipGSTIN.ControlValue = null;
			this.txtShipGSTIN.EnableSpecialChar = true;
			this.txtShipGSTIN.HideSelection = false;
			this.txtShipGSTIN.IsValueChanged = false;
			this.txtShipGSTIN.Location = new Point(73, 60);
			this.txtShipGSTIN.Name = "txtShipGSTIN";
			this.txtShipGSTIN.Size = new Size(219, 20);
			this.txtShipGSTIN.TabIndex = 232;
            // 
            // label72
            // 
			this.label72.AutoSize = true;
			this.label72.ControlCode = null;
			this.label72.Location = new Point(5, 65);
			this.label72.Name = "label72";
			this.label72.Size = new Size(43, 13);
			this.label72.TabIndex = 231;
			this.label72.Text = "GSTIN:";
            // 
            // txtShipTradeName
            // 
			this.txtShipTradeName.AllowEmptyString = true;
			this.txtShipTradeName.AutoFocusToPreviousControl = true;
			this.txtShipTradeName.AutoFoucsToNextControl = true;
			this.txtShipTradeName.ControlCode = null;
			this.txtShipTradeName.ControlValue = null;
			this.txtShipTradeName.EnableSpecialChar = true;
			this.txtShipTradeName.HideSelection = false;
			this.txtShipTradeName.IsValueChanged = false;
			this.txtShipTradeName.Location = new Point(73, 38);
			this.txtShipTradeName.Name = "txtShipTradeName";
			this.txtShipTradeName.Size = new Size(219, 20);
			this.txtShipTradeName.TabIndex = 230;
            // 
            // label75
            // 
			this.label75.AutoSize = true;
			this.label75.ControlCode = null;
			this.label75.Location = new Point(5, 19);
			this.label75.Name = "label75";
			this.label75.Size = new Size(67, 13);
			this.label75.TabIndex = 225;
			this.label75.Text = "Legal Name :";
            // 
            // label74
            // 
			this.label74.AutoSize = true;
			this.label74.ControlCode = null;
			this.label74.Location = new Point(5, 43);
			this.label74.Name = "label74";
			this.label74.Size = new Size(69, 13);
			this.label74.TabIndex = 226;
			this.label74.Text = "Trade Name :";
            // 
            // txtShipLegalName
            // 
			this.txtShipLegalName.AllowEmptyString = true;
			this.txtShipLegalName.AutoFocusToPreviousControl = true;
			this.txtShipLegalName.AutoFoucsToNextControl = true;
			this.txtShipLegalName.ControlCode = null;
			this.txtShipLegalName.ControlValue = null;
			this.txtShipLegalName.EnableSpecialChar = true;
			this.txtShipLegalName.HideSelection = false;
			this.txtShipLegalName.IsValueChanged = false;
			this.txtShipLegalName.Location = new Point(73, 16);
			this.txtShipLegalName.Name = "txtShipLegalName";
			this.txtShipLegalName.Size = new Size(219, 20);
			this.txtShipLegalName.TabIndex = 229;
            // 
            // chkewbautomation
            // 
            this.chkewbautomation.AutoFoucsToNextControl = true;
            this.chkewbautomation.AutoSize = true;
            this.chkewbautomation.ControlCode = null;
            this.chkewbautomation.ControlValue = null;
            this.chkewbautomation.Enabled = false;
            this.chkewbautomation.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkewbautomation.IsValueChanged = false;
            this.chkewbautomation.Location = new System.Drawing.Point(6, 295);
            this.chkewbautomation.Name = "chkewbautomation";
            this.chkewbautomation.Size = new System.Drawing.Size(110, 19);
            this.chkewbautomation.TabIndex = 294;
            this.chkewbautomation.Text = "EWB Automation";
            this.chkewbautomation.UseVisualStyleBackColor = true;
            // 
            // btnewaybill
            // 
            this.btnewaybill.ButtonValue = null;
            this.btnewaybill.ControlCode = null;
            this.btnewaybill.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnewaybill.Location = new System.Drawing.Point(6, 339);
            this.btnewaybill.Name = "btnewaybill";
            this.btnewaybill.Size = new System.Drawing.Size(113, 23);
            this.btnewaybill.TabIndex = 300;
            this.btnewaybill.Text = "Re-Gen EWayBill";
            this.btnewaybill.UseVisualStyleBackColor = true;
            this.btnewaybill.Visible = false;
            this.btnewaybill.Click += new System.EventHandler(this.btnewaybill_Click);
            // 
            // btnCancelEinvoice
            // 
            this.btnCancelEinvoice.ButtonValue = null;
            this.btnCancelEinvoice.ControlCode = null;
            this.btnCancelEinvoice.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelEinvoice.Location = new System.Drawing.Point(6, 316);
            this.btnCancelEinvoice.Name = "btnCancelEinvoice";
            this.btnCancelEinvoice.Size = new System.Drawing.Size(113, 23);
            this.btnCancelEinvoice.TabIndex = 299;
            this.btnCancelEinvoice.Text = "Re-Gen EInvoice";
            this.btnCancelEinvoice.UseVisualStyleBackColor = true;
            this.btnCancelEinvoice.Visible = false;
            this.btnCancelEinvoice.Click += new System.EventHandler(this.btnCancelEinvoice_Click);
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.cbUnit);
            this.Controls.Add(this.pnlSettings);
        }
    }
}
