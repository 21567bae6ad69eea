using JalroNia.Properties;
using System.Drawing;
using System;
using System.Windows.Forms;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    partial class frmPurchaseReturnGlobal
    {

        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPurchaseReturnGlobal));
            this.cbCostCentre.Name = "cbCostCentre";
            this.cbCostCentre.RefreshOnFocus = false;
            this.cbCostCentre.Size = new System.Drawing.Size(173, 23);
            this.cbCostCentre.TabIndex = 147;
            this.cbCostCentre.Visible = false;
            // 
            // lblCostCentre
            // 
            this.lblCostCentre.AutoSize = true;
            this.lblCostCentre.ControlCode = null;
            this.lblCostCentre.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCostCentre.Location = new System.Drawing.Point(7, 79);
            this.lblCostCentre.Name = "lblCostCentre";
            this.lblCostCentre.Size = new System.Drawing.Size(82, 17);
            this.lblCostCentre.TabIndex = 146;
            this.lblCostCentre.Text = "Cost Centre";
            this.lblCostCentre.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(273, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(101, 17);
            this.label11.TabIndex = 131;
            this.label11.Text = "Price Category";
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
            this.cbPriceCategory.Location = new System.Drawing.Point(378, 8);
            this.cbPriceCategory.Name = "cbPriceCategory";
            this.cbPriceCategory.RefreshOnFocus = false;
            this.cbPriceCategory.Size = new System.Drawing.Size(138, 23);
            this.cbPriceCategory.TabIndex = 130;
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
            this.cbWarehouse.Location = new System.Drawing.Point(95, 26);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(173, 23);
            this.cbWarehouse.StockWarehouse = WarehouseCombo.StockType.All;
            this.cbWarehouse.TabIndex = 106;
            this.cbWarehouse.Visible = false;
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.ControlCode = null;
            this.lblWarehouse.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarehouse.Location = new System.Drawing.Point(7, 30);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(83, 17);
            this.lblWarehouse.TabIndex = 105;
            this.lblWarehouse.Text = "Warehouse";
            this.lblWarehouse.Visible = false;
            // 
            // btnSize
            // 
            this.btnSize.ButtonValue = null;
            this.btnSize.ControlCode = null;
            this.btnSize.Location = new System.Drawing.Point(285, 60);
            this.btnSize.Name = "btnSize";
            this.btnSize.Size = new System.Drawing.Size(46, 28);
            this.btnSize.TabIndex = 102;
            this.btnSize.Text = "Size..";
            this.btnSize.UseVisualStyleBackColor = true;
            this.btnSize.Visible = false;
            this.btnSize.Click += new System.EventHandler(this.btnSize_Click);
            // 
            // lblRound
            // 
            this.lblRound.AutoSize = true;
            this.lblRound.ControlCode = null;
            this.lblRound.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRound.Location = new System.Drawing.Point(408, 98);
            this.lblRound.Name = "lblRound";
            this.lblRound.Size = new System.Drawing.Size(44, 15);
            this.lblRound.TabIndex = 101;
            this.lblRound.Text = "Skip to ";
            this.lblRound.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRound.Visible = false;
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
            this.txtRoundAmt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRoundAmt.HideSelection = false;
            this.txtRoundAmt.IsValueChanged = false;
            this.txtRoundAmt.Location = new System.Drawing.Point(633, 91);
            this.txtRoundAmt.Name = "txtRoundAmt";
            this.txtRoundAmt.ReadOnly = true;
            this.txtRoundAmt.Size = new System.Drawing.Size(124, 21);
            this.txtRoundAmt.TabIndex = 100;
            this.txtRoundAmt.Text = "0";
            this.txtRoundAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAdditionalAmount
            // 
            this.lblAdditionalAmount.AutoSize = true;
            this.lblAdditionalAmount.ControlCode = null;
            this.lblAdditionalAmount.Enabled = false;
            this.lblAdditionalAmount.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdditionalAmount.Location = new System.Drawing.Point(528, 64);
            this.lblAdditionalAmount.Name = "lblAdditionalAmount";
            this.lblAdditionalAmount.Size = new System.Drawing.Size(89, 17);
            this.lblAdditionalAmount.TabIndex = 99;
            this.lblAdditionalAmount.Text = "Add Amt(+/-)";
            this.lblAdditionalAmount.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            this.txtAdditionalAmount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdditionalAmount.HideSelection = false;
            this.txtAdditionalAmount.IsValueChanged = false;
            this.txtAdditionalAmount.Location = new System.Drawing.Point(633, 63);
            this.txtAdditionalAmount.Name = "txtAdditionalAmount";
            this.txtAdditionalAmount.Size = new System.Drawing.Size(124, 21);
            this.txtAdditionalAmount.TabIndex = 89;
            this.txtAdditionalAmount.Text = "0.00";
            this.txtAdditionalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdditionalAmount.TextChanged += new System.EventHandler(this.txtAdditionalAmount_TextChanged);
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemarks.Location = new System.Drawing.Point(7, 53);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(64, 17);
            this.lblRemarks.TabIndex = 97;
            this.lblRemarks.Text = "Remark(s)";
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.EnableSpecialChar = true;
            this.txtRemarks.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Location = new System.Drawing.Point(95, 52);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(173, 21);
            this.txtRemarks.TabIndex = 96;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(528, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 17);
            this.label1.TabIndex = 94;
            this.label1.Text = "Discount";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGrandTotal.ControlCode = null;
            this.lblGrandTotal.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrandTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblGrandTotal.Location = new System.Drawing.Point(909, 73);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(138, 45);
            this.lblGrandTotal.TabIndex = 92;
            this.lblGrandTotal.Text = "0.00";
            this.lblGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(788, 86);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(113, 23);
            this.label20.TabIndex = 91;
            this.label20.Text = "Grand Total";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(803, 43);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(89, 17);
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
            this.txtBillDiscount.EnableSpecialChar = true;
            this.txtBillDiscount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillDiscount.HideSelection = false;
            this.txtBillDiscount.IsValueChanged = false;
            this.txtBillDiscount.Location = new System.Drawing.Point(909, 43);
            this.txtBillDiscount.Name = "txtBillDiscount";
            this.txtBillDiscount.Size = new System.Drawing.Size(126, 21);
            this.txtBillDiscount.TabIndex = 88;
            this.txtBillDiscount.Text = "0.00";
            this.txtBillDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBillDiscount.TextChanged += new System.EventHandler(this.txtBillDiscount_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(803, 17);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(83, 17);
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
            this.txtNetAmount.EnableSpecialChar = true;
            this.txtNetAmount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmount.ForeColor = System.Drawing.Color.Red;
            this.txtNetAmount.HideSelection = false;
            this.txtNetAmount.IsValueChanged = false;
            this.txtNetAmount.Location = new System.Drawing.Point(909, 13);
            this.txtNetAmount.Name = "txtNetAmount";
            this.txtNetAmount.ReadOnly = true;
            this.txtNetAmount.Size = new System.Drawing.Size(126, 21);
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
            this.chkPrintAfterSave.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintAfterSave.IsValueChanged = false;
            this.chkPrintAfterSave.Location = new System.Drawing.Point(7, 5);
            this.chkPrintAfterSave.Name = "chkPrintAfterSave";
            this.chkPrintAfterSave.Size = new System.Drawing.Size(124, 20);
            this.chkPrintAfterSave.TabIndex = 61;
            this.chkPrintAfterSave.Text = "Print After Save";
            this.chkPrintAfterSave.UseVisualStyleBackColor = true;
            // 
            // pnlSettings
            // 
            this.pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettings.ControlCode = null;
            this.pnlSettings.Controls.Add(this.chkDummyBill);
            this.pnlSettings.Controls.Add(this.btnewaybill);
            this.pnlSettings.Controls.Add(this.btnCancelEinvoice);
            this.pnlSettings.Controls.Add(this.chkAutoEWayBill);
            this.pnlSettings.Controls.Add(this.chkShowRateBeforeTax);
            this.pnlSettings.Controls.Add(this.chkEnableVrPrefix);
            this.pnlSettings.Controls.Add(this.ckbTaxOnFreeItems);
            this.pnlSettings.Controls.Add(this.chkTaxOnMRP);
            this.pnlSettings.Controls.Add(this.chkUseSupplierProductCode);
            this.pnlSettings.Controls.Add(this.btnBillwise);
            this.pnlSettings.Controls.Add(this.chkPrintPreview);
            this.pnlSettings.Controls.Add(this.chkHoldSameProductCode);
            this.pnlSettings.Controls.Add(this.chkResizeGrid);
            this.pnlSettings.Controls.Add(this.chkRoundOff);
            this.pnlSettings.Controls.Add(this.chkUseBarcode);
            this.pnlSettings.Controls.Add(this.btnClosePnlSettings);
            this.pnlSettings.Location = new System.Drawing.Point(557, 48);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSettings.Size = new System.Drawing.Size(334, 212);
            this.pnlSettings.TabIndex = 125;
            this.pnlSettings.Visible = false;
            // 
            // chkDummyBill
            // 
            this.chkDummyBill.AutoFoucsToNextControl = true;
            this.chkDummyBill.AutoSize = true;
            this.chkDummyBill.ControlCode = null;
            this.chkDummyBill.ControlValue = null;
            this.chkDummyBill.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDummyBill.IsValueChanged = false;
            this.chkDummyBill.Location = new System.Drawing.Point(145, 115);
            this.chkDummyBill.Name = "chkDummyBill";
            this.chkDummyBill.Size = new System.Drawing.Size(93, 20);
            this.chkDummyBill.TabIndex = 303;
            this.chkDummyBill.Text = "Manual No";
            this.chkDummyBill.UseVisualStyleBackColor = true;
            this.chkDummyBill.Visible = false;
            // 
            // btnewaybill
            // 
            this.btnewaybill.ButtonValue = null;
            this.btnewaybill.ControlCode = null;
            this.btnewaybill.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnewaybill.Location = new System.Drawing.Point(16, 174);
            this.btnewaybill.Name = "btnewaybill";
            this.btnewaybill.Size = new System.Drawing.Size(113, 23);
            this.btnewaybill.TabIndex = 302;
            this.btnewaybill.Text = "Cancel Ewaybill";
            this.btnewaybill.UseVisualStyleBackColor = true;
            this.btnewaybill.Visible = false;
            this.btnewaybill.Click += new System.EventHandler(this.btnewaybill_Click);
            // 
            // btnCancelEinvoice
            // 
            this.btnCancelEinvoice.ButtonValue = null;
            this.btnCancelEinvoice.ControlCode = null;
            this.btnCancelEinvoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelEinvoice.Location = new System.Drawing.Point(16, 151);
            this.btnCancelEinvoice.Name = "btnCancelEinvoice";
            this.btnCancelEinvoice.Size = new System.Drawing.Size(113, 23);
            this.btnCancelEinvoice.TabIndex = 301;
            this.btnCancelEinvoice.Text = "Cancel Einvoice";
            this.btnCancelEinvoice.UseVisualStyleBackColor = true;
            this.btnCancelEinvoice.Visible = false;
            this.btnCancelEinvoice.Click += new System.EventHandler(this.btnCancelEinvoice_Click);
            // 
            // chkAutoEWayBill
            // 
            this.chkAutoEWayBill.AutoFoucsToNextControl = true;
            this.chkAutoEWayBill.AutoSize = true;
            this.chkAutoEWayBill.ControlCode = null;
            this.chkAutoEWayBill.ControlValue = null;
            this.chkAutoEWayBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F);
            this.chkAutoEWayBill.IsValueChanged = false;
            this.chkAutoEWayBill.Location = new System.Drawing.Point(16, 122);
            this.chkAutoEWayBill.Name = "chkAutoEWayBill";
            this.chkAutoEWayBill.Size = new System.Drawing.Size(105, 19);
            this.chkAutoEWayBill.TabIndex = 245;
            this.chkAutoEWayBill.Text = "Auto Ewaybill";
            this.chkAutoEWayBill.UseVisualStyleBackColor = true;
            // 
            // chkShowRateBeforeTax
            // 
            this.chkShowRateBeforeTax.AutoFoucsToNextControl = true;
            this.chkShowRateBeforeTax.AutoSize = true;
            this.chkShowRateBeforeTax.ControlCode = null;
            this.chkShowRateBeforeTax.ControlValue = null;
            this.chkShowRateBeforeTax.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowRateBeforeTax.IsValueChanged = false;
            this.chkShowRateBeforeTax.Location = new System.Drawing.Point(145, 94);
            this.chkShowRateBeforeTax.Name = "chkShowRateBeforeTax";
            this.chkShowRateBeforeTax.Size = new System.Drawing.Size(146, 19);
            this.chkShowRateBeforeTax.TabIndex = 244;
            this.chkShowRateBeforeTax.Text = "Show Rate Before Tax";
            this.chkShowRateBeforeTax.UseVisualStyleBackColor = true;
            // 
            // chkEnableVrPrefix
            // 
            this.chkEnableVrPrefix.AutoFoucsToNextControl = true;
            this.chkEnableVrPrefix.AutoSize = true;
            this.chkEnableVrPrefix.ControlCode = null;
            this.chkEnableVrPrefix.ControlValue = null;
            this.chkEnableVrPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableVrPrefix.IsValueChanged = false;
            this.chkEnableVrPrefix.Location = new System.Drawing.Point(145, 75);
            this.chkEnableVrPrefix.Name = "chkEnableVrPrefix";
            this.chkEnableVrPrefix.Size = new System.Drawing.Size(147, 19);
            this.chkEnableVrPrefix.TabIndex = 165;
            this.chkEnableVrPrefix.Text = "Enable Voucher Prefix";
            this.chkEnableVrPrefix.UseVisualStyleBackColor = true;
            // 
            // ckbTaxOnFreeItems
            // 
            this.ckbTaxOnFreeItems.AutoFoucsToNextControl = true;
            this.ckbTaxOnFreeItems.AutoSize = true;
            this.ckbTaxOnFreeItems.ControlCode = null;
            this.ckbTaxOnFreeItems.ControlValue = null;
            this.ckbTaxOnFreeItems.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbTaxOnFreeItems.IsValueChanged = false;
            this.ckbTaxOnFreeItems.Location = new System.Drawing.Point(16, 80);
            this.ckbTaxOnFreeItems.Name = "ckbTaxOnFreeItems";
            this.ckbTaxOnFreeItems.Size = new System.Drawing.Size(124, 19);
            this.ckbTaxOnFreeItems.TabIndex = 164;
            this.ckbTaxOnFreeItems.Text = "Tax On Free Items";
            this.ckbTaxOnFreeItems.UseVisualStyleBackColor = true;
            // 
            // chkTaxOnMRP
            // 
            this.chkTaxOnMRP.AutoFoucsToNextControl = true;
            this.chkTaxOnMRP.AutoSize = true;
            this.chkTaxOnMRP.ControlCode = null;
            this.chkTaxOnMRP.ControlValue = null;
            this.chkTaxOnMRP.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTaxOnMRP.IsValueChanged = false;
            this.chkTaxOnMRP.Location = new System.Drawing.Point(16, 101);
            this.chkTaxOnMRP.Name = "chkTaxOnMRP";
            this.chkTaxOnMRP.Size = new System.Drawing.Size(96, 19);
            this.chkTaxOnMRP.TabIndex = 163;
            this.chkTaxOnMRP.Text = "Tax On MRP";
            this.chkTaxOnMRP.UseVisualStyleBackColor = true;
            // 
            // chkUseSupplierProductCode
            // 
            this.chkUseSupplierProductCode.AutoFoucsToNextControl = true;
            this.chkUseSupplierProductCode.AutoSize = true;
            this.chkUseSupplierProductCode.ControlCode = null;
            this.chkUseSupplierProductCode.ControlValue = null;
            this.chkUseSupplierProductCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUseSupplierProductCode.IsValueChanged = false;
            this.chkUseSupplierProductCode.Location = new System.Drawing.Point(145, 56);
            this.chkUseSupplierProductCode.Name = "chkUseSupplierProductCode";
            this.chkUseSupplierProductCode.Size = new System.Drawing.Size(174, 19);
            this.chkUseSupplierProductCode.TabIndex = 16;
            this.chkUseSupplierProductCode.Text = "Use Supplier Product Code";
            this.chkUseSupplierProductCode.UseVisualStyleBackColor = true;
            // 
            // btnBillwise
            // 
            this.btnBillwise.ButtonValue = null;
            this.btnBillwise.ControlCode = null;
            this.btnBillwise.Location = new System.Drawing.Point(146, 146);
            this.btnBillwise.Name = "btnBillwise";
            this.btnBillwise.Size = new System.Drawing.Size(80, 28);
            this.btnBillwise.TabIndex = 9;
            this.btnBillwise.Text = "Bill Wise...";
            this.btnBillwise.UseVisualStyleBackColor = true;
            this.btnBillwise.Visible = false;
            this.btnBillwise.Click += new System.EventHandler(this.btnBillwise_Click);
            // 
            // chkPrintPreview
            // 
            this.chkPrintPreview.AutoFoucsToNextControl = true;
            this.chkPrintPreview.AutoSize = true;
            this.chkPrintPreview.ControlCode = null;
            this.chkPrintPreview.ControlValue = null;
            this.chkPrintPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintPreview.IsValueChanged = false;
            this.chkPrintPreview.Location = new System.Drawing.Point(145, 37);
            this.chkPrintPreview.Name = "chkPrintPreview";
            this.chkPrintPreview.Size = new System.Drawing.Size(97, 19);
            this.chkPrintPreview.TabIndex = 7;
            this.chkPrintPreview.Text = "Print Preview";
            this.chkPrintPreview.UseVisualStyleBackColor = true;
            // 
            // chkHoldSameProductCode
            // 
            this.chkHoldSameProductCode.AutoFoucsToNextControl = true;
            this.chkHoldSameProductCode.AutoSize = true;
            this.chkHoldSameProductCode.ControlCode = null;
            this.chkHoldSameProductCode.ControlValue = null;
            this.chkHoldSameProductCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHoldSameProductCode.IsValueChanged = false;
            this.chkHoldSameProductCode.Location = new System.Drawing.Point(145, 18);
            this.chkHoldSameProductCode.Name = "chkHoldSameProductCode";
            this.chkHoldSameProductCode.Size = new System.Drawing.Size(120, 19);
            this.chkHoldSameProductCode.TabIndex = 4;
            this.chkHoldSameProductCode.Text = "Print Preview";
            this.chkHoldSameProductCode.UseVisualStyleBackColor = true;
            // 
            // chkResizeGrid
            // 
            this.chkResizeGrid.AutoFoucsToNextControl = true;
            this.chkResizeGrid.AutoSize = true;
            this.chkResizeGrid.Checked = true;
            this.chkResizeGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkResizeGrid.ControlCode = null;
            this.chkResizeGrid.ControlValue = null;
            this.chkResizeGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkResizeGrid.IsValueChanged = false;
            this.chkResizeGrid.Location = new System.Drawing.Point(16, 59);
            this.chkResizeGrid.Name = "chkResizeGrid";
            this.chkResizeGrid.Size = new System.Drawing.Size(90, 19);
            this.chkResizeGrid.TabIndex = 3;
            this.chkResizeGrid.Text = "Resize Grid";
            this.chkResizeGrid.UseVisualStyleBackColor = true;
            // 
            // chkRoundOff
            // 
            this.chkRoundOff.AutoFoucsToNextControl = true;
            this.chkRoundOff.AutoSize = true;
            this.chkRoundOff.Checked = true;
            this.chkRoundOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRoundOff.ControlCode = null;
            this.chkRoundOff.ControlValue = null;
            this.chkRoundOff.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRoundOff.IsValueChanged = false;
            this.chkRoundOff.Location = new System.Drawing.Point(16, 38);
            this.chkRoundOff.Name = "chkRoundOff";
            this.chkRoundOff.Size = new System.Drawing.Size(81, 19);
            this.chkRoundOff.TabIndex = 2;
            this.chkRoundOff.Text = "Round Off";
            this.chkRoundOff.UseVisualStyleBackColor = true;
            // 
            // chkUseBarcode
            // 
            this.chkUseBarcode.AutoFoucsToNextControl = true;
            this.chkUseBarcode.AutoSize = true;
            this.chkUseBarcode.ControlCode = null;
            this.chkUseBarcode.ControlValue = null;
            this.chkUseBarcode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUseBarcode.IsValueChanged = false;
            this.chkUseBarcode.Location = new System.Drawing.Point(16, 17);
            this.chkUseBarcode.Name = "chkUseBarcode";
            this.chkUseBarcode.Size = new System.Drawing.Size(97, 19);
            this.chkUseBarcode.TabIndex = 1;
            this.chkUseBarcode.Text = "Use Barcode";
            this.chkUseBarcode.UseVisualStyleBackColor = true;
            this.chkUseBarcode.CheckedChanged += new System.EventHandler(this.chkUseBarcode_CheckedChanged);
            // 
            // btnClosePnlSettings
            // 
            this.btnClosePnlSettings.ButtonValue = null;
            this.btnClosePnlSettings.ControlCode = null;
            this.btnClosePnlSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnClosePnlSettings.Image")));
            this.btnClosePnlSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClosePnlSettings.Location = new System.Drawing.Point(237, 146);
            this.btnClosePnlSettings.Name = "btnClosePnlSettings";
            this.btnClosePnlSettings.Size = new System.Drawing.Size(80, 28);
            this.btnClosePnlSettings.TabIndex = 0;
            this.btnClosePnlSettings.Tag = "0";
            this.btnClosePnlSettings.Text = "Close";
            this.btnClosePnlSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClosePnlSettings.UseVisualStyleBackColor = true;
            this.btnClosePnlSettings.Click += new System.EventHandler(this.btnClosePnlSettings_Click);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ControlCode = null;
            this.label50.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(213, 67);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(76, 18);
            this.label50.TabIndex = 162;
            this.label50.Text = "Form Type";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ControlCode = null;
            this.label49.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(357, 67);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(52, 18);
            this.label49.TabIndex = 163;
            this.label49.Text = "Prefix";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ControlCode = null;
            this.label48.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(482, 67);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(74, 18);
            this.label48.TabIndex = 164;
            this.label48.Text = "PO Number";
            // 
            // txtPIVno
            // 
            this.txtPIVno.AllowEmptyString = true;
            this.txtPIVno.AutoFocusToPreviousControl = true;
            this.txtPIVno.AutoFoucsToNextControl = true;
            this.txtPIVno.ControlCode = null;
            this.txtPIVno.ControlValue = null;
            this.txtPIVno.EnableSpecialChar = true;
            this.txtPIVno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPIVno.HideSelection = false;
            this.txtPIVno.IsValueChanged = false;
            this.txtPIVno.Location = new System.Drawing.Point(454, 99);
            this.txtPIVno.Name = "txtPIVno";
            this.txtPIVno.Size = new System.Drawing.Size(121, 21);
            this.txtPIVno.TabIndex = 165;
            this.txtPIVno.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPIVno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // cbFormType
            // 
            this.cbFormType.AllowDrop = true;
            this.cbFormType.AllowEmptyString = true;
            this.cbFormType.AllowNonListItem = false;
            this.cbFormType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFormType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFormType.AutoFocusToPreviousControl = true;
            this.cbFormType.AutoFoucsToNextControl = true;
            this.cbFormType.ControlCode = null;
            this.cbFormType.ControlValue = null;
            this.cbFormType.FormattingEnabled = true;
            this.cbFormType.HasControlKeyPressed = false;
            this.cbFormType.IsValueChanged = false;
            this.cbFormType.Location = new System.Drawing.Point(190, 99);
            this.cbFormType.Name = "cbFormType";
            this.cbFormType.RefreshOnFocus = false;
            this.cbFormType.Size = new System.Drawing.Size(121, 21);
            this.cbFormType.TabIndex = 166;
            this.cbFormType.SelectedIndexChanged += new System.EventHandler(this.cbFormType_SelectedIndexChanged);
            // 
            // cbvouchertype
            // 
            this.cbvouchertype.AllowDrop = true;
            this.cbvouchertype.AllowEmptyString = true;
            this.cbvouchertype.AllowNonListItem = false;
            this.cbvouchertype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbvouchertype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbvouchertype.AutoFocusToPreviousControl = true;
            this.cbvouchertype.AutoFoucsToNextControl = true;
            this.cbvouchertype.ControlCode = null;
            this.cbvouchertype.ControlValue = null;
            this.cbvouchertype.FormattingEnabled = true;
            this.cbvouchertype.HasControlKeyPressed = false;
            this.cbvouchertype.IsValueChanged = false;
            this.cbvouchertype.Items.AddRange(new object[] { "Purchase Order", "Purchase Invoice" });
            this.cbvouchertype.Location = new System.Drawing.Point(18, 99);
            this.cbvouchertype.Name = "cbvouchertype";
            this.cbvouchertype.Size = new System.Drawing.Size(159, 21);
            this.cbvouchertype.TabIndex = 167;
            this.cbvouchertype.SelectedIndexChanged += new System.EventHandler(this.cbvouchertype_SelectedIndexChanged);
            // 
            // cbprefix
            // 
            this.cbprefix.AllowDrop = true;
            this.cbprefix.AllowEmptyString = true;
            this.cbprefix.AllowNonListItem = false;
            this.cbprefix.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbprefix.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbprefix.AutoFocusToPreviousControl = true;
            this.cbprefix.AutoFoucsToNextControl = true;
            this.cbprefix.ControlCode = null;
            this.cbprefix.ControlValue = null;
            this.cbprefix.FormattingEnabled = true;
            this.cbprefix.HasControlKeyPressed = false;
            this.cbprefix.IsValueChanged = false;
            this.cbprefix.Location = new System.Drawing.Point(322, 99);
            this.cbprefix.Name = "cbprefix";
            this.cbprefix.Size = new System.Drawing.Size(121, 21);
            this.cbprefix.TabIndex = 168;
            // 
            // btnloadAllVchr
            // 
            this.btnloadAllVchr.ButtonValue = null;
            this.btnloadAllVchr.ControlCode = null;
            this.btnloadAllVchr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnloadAllVchr.Location = new System.Drawing.Point(312, 132);
            this.btnloadAllVchr.Name = "btnloadAllVchr";
            this.btnloadAllVchr.Size = new System.Drawing.Size(80, 32);
            this.btnloadAllVchr.TabIndex = 169;
            this.btnloadAllVchr.Text = "Ok";
            this.btnloadAllVchr.UseVisualStyleBackColor = true;
            this.btnloadAllVchr.Click += new System.EventHandler(this.btnloadAllVchr_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ControlCode = null;
            this.label43.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(58, 67);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(99, 18);
            this.label43.TabIndex = 170;
            this.label43.Text = "Voucher Type";
            // 
            // btnPnlClose
            // 
            this.btnPnlClose.ButtonValue = null;
            this.btnPnlClose.ControlCode = null;
            this.btnPnlClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPnlClose.Location = new System.Drawing.Point(494, 132);
            this.btnPnlClose.Name = "btnPnlClose";
            this.btnPnlClose.Size = new System.Drawing.Size(80, 32);
            this.btnPnlClose.TabIndex = 171;
            this.btnPnlClose.Text = "Close";
            this.btnPnlClose.UseVisualStyleBackColor = true;
            this.btnPnlClose.Click += new System.EventHandler(this.btnPnlClose_Click);
            // 
            // btnpnlclear
            // 
            this.btnpnlclear.ButtonValue = null;
            this.btnpnlclear.ControlCode = null;
            this.btnpnlclear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnpnlclear.Location = new System.Drawing.Point(403, 132);
            this.btnpnlclear.Name = "btnpnlclear";
            this.btnpnlclear.Size = new System.Drawing.Size(80, 32);
            this.btnpnlclear.TabIndex = 172;
            this.btnpnlclear.Text = "Clear";
            this.btnpnlclear.UseVisualStyleBackColor = true;
            this.btnpnlclear.Click += new System.EventHandler(this.btnpnlclear_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 17F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(592, 48);
            this.labelControl1.TabIndex = 173;
            this.labelControl1.Text = "Load Voucher";
            // 
            // pnlLoadVoucher
            // 
            this.pnlLoadVoucher.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLoadVoucher.ControlCode = null;
            this.pnlLoadVoucher.Controls.Add(this.labelControl1);
            this.pnlLoadVoucher.Controls.Add(this.btnpnlclear);
            this.pnlLoadVoucher.Controls.Add(this.btnPnlClose);
            this.pnlLoadVoucher.Controls.Add(this.label43);
            this.pnlLoadVoucher.Controls.Add(this.btnloadAllVchr);
            this.pnlLoadVoucher.Controls.Add(this.cbprefix);
            this.pnlLoadVoucher.Controls.Add(this.cbvouchertype);
            this.pnlLoadVoucher.Controls.Add(this.cbFormType);
            this.pnlLoadVoucher.Controls.Add(this.txtPIVno);
            this.pnlLoadVoucher.Controls.Add(this.label48);
            this.pnlLoadVoucher.Controls.Add(this.label49);
            this.pnlLoadVoucher.Controls.Add(this.label50);
            this.pnlLoadVoucher.Location = new System.Drawing.Point(303, 188);
            this.pnlLoadVoucher.Name = "pnlLoadVoucher";
            this.pnlLoadVoucher.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlLoadVoucher.Size = new System.Drawing.Size(594, 187);
            this.pnlLoadVoucher.TabIndex = 241;
            this.pnlLoadVoucher.Visible = false;
            // 
            // btnPdf
            // 
            this.btnPdf.ButtonValue = null;
            this.btnPdf.ControlCode = null;
            this.btnPdf.Image = global::JalroNia.Properties.Resources.exporttopdf;
            this.btnPdf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPdf.Location = new System.Drawing.Point(386, 117);
            this.btnPdf.Name = "btnPdf";
            this.btnPdf.Size = new System.Drawing.Size(87, 25);
            this.btnPdf.TabIndex = 297;
            this.btnPdf.Text = "PDF";
            this.btnPdf.UseVisualStyleBackColor = true;
            this.btnPdf.Click += new System.EventHandler(this.btnPdf_Click);
            // 
            // frmPurchaseReturnGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1123, 672);
            this.CloseOnEscape = false;
            this.Controls.Add(this.pnlLoadVoucher);
            this.Controls.Add(this.updnGridScroll);
            this.Controls.Add(this.rlButton1);
            this.Controls.Add(this.cbProductUnits);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.btnPdf);
            this.Controls.Add(this.pnlProductBatches);
            this.Controls.Add(this.upDownButton1);
            this.Controls.Add(this.txtVrNumber);
            this.Controls.Add(this.txtVrPrefix);
            this.Controls.Add(this.btnMore);
            this.Controls.Add(this.pnlMore);
            this.Controls.Add(this.dgvInventory);
            this.Controls.Add(this.pnlMasters);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.pnlAmountSummary);
            this.Controls.Add(this.pnlSettings);
            this.KeyPreview = true;
            this.Name = "frmPurchaseReturnGlobal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Purchase Invoice";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPurchaseReturnGlobal_FormClosing);
            this.Load += new System.EventHandler(this.frmInvTransaction_Load);
            this.Shown += new System.EventHandler(this.frmPurchaseInvoice_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPurchaseInvoice_KeyUp);
            this.Resize += new System.EventHandler(this.frmPurchaseInvoice_Resize);
            this.pnlProductBatches.ResumeLayout(false);
            this.pnlProductBatches.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).EndInit();
            this.pnlMore.ResumeLayout(false);
            this.pnlMore.PerformLayout();
            this.pnlSize.ResumeLayout(false);
            this.pnlSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).EndInit();
            this.pnlMasters.ResumeLayout(false);
            this.pnlMasters.PerformLayout();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.pnlAmountSummary.ResumeLayout(false);
            this.pnlAmountSummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotTax.Properties)).EndInit();
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            this.pnlLoadVoucher.ResumeLayout(false);
            this.pnlLoadVoucher.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
