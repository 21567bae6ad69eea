using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Reports;
using JalroNia.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// POS/Delivery challan form
    /// </summary>
    public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
    {
        void InitializeComponentPart6()
        {
            this.chkEwayBill.TabIndex = 153;
            this.chkEwayBill.Text = "EWayBill";
            this.chkEwayBill.UseVisualStyleBackColor = true;
            this.chkEwayBill.CheckedChanged += new System.EventHandler(this.chkEwayBill_CheckedChanged);
            // 
            // lblTotTax
            // 
            this.lblTotTax.EditValue = 0D;
            this.lblTotTax.Location = new System.Drawing.Point(566, 93);
            this.lblTotTax.Name = "lblTotTax";
            // 
            // lblTotTax.Properties
            // 
            this.lblTotTax.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.lblTotTax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTotTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lblTotTax.Properties.NullText = "0";
            this.lblTotTax.Properties.ReadOnly = true;
            this.lblTotTax.Properties.ShowFooter = false;
            this.lblTotTax.Properties.ShowHeader = false;
            this.lblTotTax.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lblTotTax.Size = new System.Drawing.Size(102, 20);
            this.lblTotTax.TabIndex = 152;
            // 
            // chkTemporaryVATNumber
            // 
            this.chkTemporaryVATNumber.AutoFoucsToNextControl = true;
            this.chkTemporaryVATNumber.AutoSize = true;
            this.chkTemporaryVATNumber.ControlCode = null;
            this.chkTemporaryVATNumber.ControlValue = null;
            this.chkTemporaryVATNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTemporaryVATNumber.IsValueChanged = false;
            this.chkTemporaryVATNumber.Location = new System.Drawing.Point(9, 112);
            this.chkTemporaryVATNumber.Name = "chkTemporaryVATNumber";
            this.chkTemporaryVATNumber.Size = new System.Drawing.Size(67, 20);
            this.chkTemporaryVATNumber.TabIndex = 151;
            this.chkTemporaryVATNumber.Text = "VATNo";
            this.chkTemporaryVATNumber.UseVisualStyleBackColor = true;
            this.chkTemporaryVATNumber.Visible = false;
            this.chkTemporaryVATNumber.CheckedChanged += new System.EventHandler(this.ChkTemporaryVATNumber_CheckedChanged);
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
            this.txtVatNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVatNumber.HideSelection = false;
            this.txtVatNumber.IsValueChanged = false;
            this.txtVatNumber.Location = new System.Drawing.Point(96, 110);
            this.txtVatNumber.MaxLength = 20;
            this.txtVatNumber.Name = "txtVatNumber";
            this.txtVatNumber.Size = new System.Drawing.Size(144, 21);
            this.txtVatNumber.TabIndex = 150;
            this.txtVatNumber.Visible = false;
            this.txtVatNumber.TextChanged += new System.EventHandler(this.txtVatNumber_TextChanged);
            // 
            // lblCouponAmt
            // 
            this.lblCouponAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCouponAmt.ControlCode = null;
            this.lblCouponAmt.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCouponAmt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblCouponAmt.Location = new System.Drawing.Point(566, 119);
            this.lblCouponAmt.Name = "lblCouponAmt";
            this.lblCouponAmt.Size = new System.Drawing.Size(103, 20);
            this.lblCouponAmt.TabIndex = 149;
            this.lblCouponAmt.Text = "0.00";
            this.lblCouponAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCouponAmt.Click += new System.EventHandler(this.lblCouponAmt_Click);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ControlCode = null;
            this.label51.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(456, 121);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(80, 16);
            this.label51.TabIndex = 148;
            this.label51.Text = "Coupon Amt";
            this.label51.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnBilldiscountDownTaxRate
            // 
            this.btnBilldiscountDownTaxRate.AutoSize = true;
            this.btnBilldiscountDownTaxRate.BackgroundImage = global::JalroNia.Properties.Resources.downSmallArrow;
            this.btnBilldiscountDownTaxRate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBilldiscountDownTaxRate.ButtonValue = null;
            this.btnBilldiscountDownTaxRate.ControlCode = null;
            this.btnBilldiscountDownTaxRate.ForeColor = System.Drawing.Color.Red;
            this.btnBilldiscountDownTaxRate.Location = new System.Drawing.Point(863, 67);
            this.btnBilldiscountDownTaxRate.Name = "btnBilldiscountDownTaxRate";
            this.btnBilldiscountDownTaxRate.Size = new System.Drawing.Size(25, 21);
            this.btnBilldiscountDownTaxRate.TabIndex = 147;
            this.btnBilldiscountDownTaxRate.UseVisualStyleBackColor = true;
            this.btnBilldiscountDownTaxRate.Click += new System.EventHandler(this.btnBilldiscountDownTaxRate_Click);
            // 
            // btnApplydiscountstoItems
            // 
            this.btnApplydiscountstoItems.BackgroundImage = global::JalroNia.Properties.Resources.Upsmallarrow1;
            this.btnApplydiscountstoItems.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnApplydiscountstoItems.ButtonValue = null;
            this.btnApplydiscountstoItems.ControlCode = null;
            this.btnApplydiscountstoItems.Location = new System.Drawing.Point(918, 42);
            this.btnApplydiscountstoItems.Name = "btnApplydiscountstoItems";
            this.btnApplydiscountstoItems.Size = new System.Drawing.Size(21, 19);
            this.btnApplydiscountstoItems.TabIndex = 147;
            this.btnApplydiscountstoItems.UseVisualStyleBackColor = true;
            this.btnApplydiscountstoItems.Click += new System.EventHandler(this.btnApplydiscountstoItems_Click);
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
            this.cbCostCentre.Location = new System.Drawing.Point(96, 86);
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
            this.lblCostCentre.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCostCentre.Location = new System.Drawing.Point(9, 90);
            this.lblCostCentre.Name = "lblCostCentre";
            this.lblCostCentre.Size = new System.Drawing.Size(83, 16);
            this.lblCostCentre.TabIndex = 141;
            this.lblCostCentre.Text = "Cost Centre";
            this.lblCostCentre.Visible = false;
            // 
            // lblLastBillAmount
            // 
            this.lblLastBillAmount.AutoSize = true;
            this.lblLastBillAmount.ControlCode = null;
            this.lblLastBillAmount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastBillAmount.ForeColor = System.Drawing.Color.Navy;
            this.lblLastBillAmount.Location = new System.Drawing.Point(9, 20);
            this.lblLastBillAmount.Name = "lblLastBillAmount";
            this.lblLastBillAmount.Size = new System.Drawing.Size(94, 16);
            this.lblLastBillAmount.TabIndex = 140;
            this.lblLastBillAmount.Text = "Last Bill Amt:";
            // 
            // txtBillDiscPerc
            // 
            this.txtBillDiscPerc.AllowEmptyString = true;
            this.txtBillDiscPerc.AutoFocusToPreviousControl = true;
            this.txtBillDiscPerc.AutoFoucsToNextControl = false;
            this.txtBillDiscPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillDiscPerc.ControlCode = null;
            this.txtBillDiscPerc.ControlValue = null;
            this.txtBillDiscPerc.EnableSpecialChar = true;
            this.txtBillDiscPerc.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillDiscPerc.HideSelection = false;
            this.txtBillDiscPerc.IsValueChanged = false;
            this.txtBillDiscPerc.Location = new System.Drawing.Point(863, 40);
            this.txtBillDiscPerc.Name = "txtBillDiscPerc";
            this.txtBillDiscPerc.Size = new System.Drawing.Size(56, 21);
            this.txtBillDiscPerc.TabIndex = 139;
            this.txtBillDiscPerc.Text = "0.00";
            this.txtBillDiscPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBillDiscPerc.TextChanged += new System.EventHandler(this.txtBillDiscPerc_TextChanged);
            this.txtBillDiscPerc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBillDiscPerc_KeyUp);
            // 
            // lblSoTotalAdvance
            // 
            this.lblSoTotalAdvance.AutoSize = true;
            this.lblSoTotalAdvance.ControlCode = null;
            this.lblSoTotalAdvance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoTotalAdvance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblSoTotalAdvance.Location = new System.Drawing.Point(864, 103);
            this.lblSoTotalAdvance.Name = "lblSoTotalAdvance";
            this.lblSoTotalAdvance.Size = new System.Drawing.Size(82, 15);
            this.lblSoTotalAdvance.TabIndex = 138;
            this.lblSoTotalAdvance.Text = "0";
            this.lblSoTotalAdvance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSoTotalAdvance.Visible = false;
            // 
            // lblBillBalance
            // 
            this.lblBillBalance.AutoSize = true;
            this.lblBillBalance.ControlCode = null;
            this.lblBillBalance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillBalance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblBillBalance.Location = new System.Drawing.Point(681, 16);
            this.lblBillBalance.Name = "lblBillBalance";
            this.lblBillBalance.Size = new System.Drawing.Size(66, 16);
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
            this.chkAutoCalculation.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoCalculation.IsValueChanged = false;
            this.chkAutoCalculation.Location = new System.Drawing.Point(260, 102);
            this.chkAutoCalculation.Name = "chkAutoCalculation";
            this.chkAutoCalculation.Size = new System.Drawing.Size(115, 19);
            this.chkAutoCalculation.TabIndex = 137;
            this.chkAutoCalculation.Text = "Auto Calculate";
            this.chkAutoCalculation.UseVisualStyleBackColor = true;
            this.chkAutoCalculation.CheckedChanged += new System.EventHandler(this.chkAutoCalculation_CheckedChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ControlCode = null;
            this.label43.Font = new System.Drawing.Font("Verdana", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(248, 18);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(120, 16);
            this.label43.TabIndex = 136;
            this.label43.Text = "Card Amount : ";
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
            this.txtCardAmt.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardAmt.HideSelection = false;
            this.txtCardAmt.IsValueChanged = false;
            this.txtCardAmt.Location = new System.Drawing.Point(374, 16);
            this.txtCardAmt.Name = "txtCardAmt";
            this.txtCardAmt.Size = new System.Drawing.Size(68, 21);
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
            this.btnTender.Location = new System.Drawing.Point(387, 95);
            this.btnTender.Name = "btnTender";
            this.btnTender.Size = new System.Drawing.Size(52, 25);
            this.btnTender.TabIndex = 134;
            this.btnTender.Text = "Ok";
            this.btnTender.UseVisualStyleBackColor = true;
            this.btnTender.Click += new System.EventHandler(this.btnTender_Click);
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.BackColor = System.Drawing.SystemColors.Control;
            this.lblGrandTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGrandTotal.ControlCode = null;
            this.lblGrandTotal.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrandTotal.ForeColor = System.Drawing.Color.Teal;
            this.lblGrandTotal.Location = new System.Drawing.Point(863, 123);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(157, 31);
            this.lblGrandTotal.TabIndex = 92;
            this.lblGrandTotal.Text = "0.00";
            this.lblGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnPending
            // 
            this.btnPending.BackColor = System.Drawing.Color.Teal;
            this.btnPending.ButtonValue = null;
            this.btnPending.ControlCode = null;
            this.btnPending.Location = new System.Drawing.Point(261, 118);
            this.btnPending.Name = "btnPending";
            this.btnPending.Size = new System.Drawing.Size(110, 40);
            this.btnPending.TabIndex = 133;
            this.btnPending.Text = "Pending (F7)";
            this.btnPending.UseVisualStyleBackColor = false;
            this.btnPending.Click += new System.EventHandler(this.btnPending_Click);
            // 
            // lnkAddAmont
            // 
            this.lnkAddAmont.AutoSize = true;
            this.lnkAddAmont.ControlCode = null;
            this.lnkAddAmont.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkAddAmont.Location = new System.Drawing.Point(456, 40);
            this.lnkAddAmont.Name = "lnkAddAmont";
            this.lnkAddAmont.Size = new System.Drawing.Size(103, 16);
            this.lnkAddAmont.TabIndex = 132;
            this.lnkAddAmont.TabStop = true;
            this.lnkAddAmont.Text = "Addnl. Discount";
            this.lnkAddAmont.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddAmont_LinkClicked);
            // 
            // btnPrivilageCard
            // 
            this.btnPrivilageCard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnPrivilageCard.ButtonValue = null;
            this.btnPrivilageCard.ControlCode = null;
            this.btnPrivilageCard.Location = new System.Drawing.Point(377, 118);
            this.btnPrivilageCard.Name = "btnPrivilageCard";
            this.btnPrivilageCard.Size = new System.Drawing.Size(70, 40);
            this.btnPrivilageCard.TabIndex = 75;
            this.btnPrivilageCard.Text = "Privilage/ Club Card";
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
            this.chkCashRcvd.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCashRcvd.IsValueChanged = false;
            this.chkCashRcvd.Location = new System.Drawing.Point(456, 16);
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
            this.cbProductUnits.Location = new System.Drawing.Point(356, 67);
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
            this.label10.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(164, 65);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(86, 15);
            this.label10.TabIndex = 127;
            this.label10.Text = "Product Unit";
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
            this.cbPriceCategory.Location = new System.Drawing.Point(256, 67);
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
            this.txtCashRcvd.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashRcvd.HideSelection = false;
            this.txtCashRcvd.IsValueChanged = false;
            this.txtCashRcvd.Location = new System.Drawing.Point(566, 12);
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
            this.chkIsLocked.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsLocked.IsValueChanged = false;
            this.chkIsLocked.Location = new System.Drawing.Point(117, 65);
            this.chkIsLocked.Name = "chkIsLocked";
            this.chkIsLocked.Size = new System.Drawing.Size(41, 19);
            this.chkIsLocked.TabIndex = 104;
            this.chkIsLocked.Text = "Fix";
            this.chkIsLocked.UseVisualStyleBackColor = true;
            this.chkIsLocked.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font("Verdana", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(294, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 16);
            this.label7.TabIndex = 103;
            this.label7.Text = "SR Amount";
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
            this.txtSRAmount.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSRAmount.HideSelection = false;
            this.txtSRAmount.IsValueChanged = false;
            this.txtSRAmount.Location = new System.Drawing.Point(374, 43);
            this.txtSRAmount.Name = "txtSRAmount";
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
            this.lblRound.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRound.Location = new System.Drawing.Point(456, 68);
            this.lblRound.Name = "lblRound";
            this.lblRound.Size = new System.Drawing.Size(47, 16);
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
            this.txtRoundAmt.EnableSpecialChar = true;
            this.txtRoundAmt.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRoundAmt.HideSelection = false;
            this.txtRoundAmt.IsValueChanged = false;
            this.txtRoundAmt.Location = new System.Drawing.Point(566, 66);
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
            this.txtAdditionalAmount.Enabled = false;
            this.txtAdditionalAmount.EnableSpecialChar = true;
            this.txtAdditionalAmount.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdditionalAmount.HideSelection = false;
            this.txtAdditionalAmount.IsValueChanged = false;
            this.txtAdditionalAmount.Location = new System.Drawing.Point(566, 38);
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
            this.lblRemarks.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemarks.Location = new System.Drawing.Point(9, 44);
            this.lblRemarks.Name = "lblRemarks";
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
            this.txtRemarks.EnableSpecialChar = true;
            this.txtRemarks.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Location = new System.Drawing.Point(86, 40);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(173, 21);
            this.txtRemarks.TabIndex = 96;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(456, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 16);
            this.label1.TabIndex = 94;
            this.label1.Text = "Net Amt";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Teal;
            this.label20.Location = new System.Drawing.Point(746, 128);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(113, 23);
            this.label20.TabIndex = 91;
            this.label20.Text = "Grand Total";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(768, 45);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(89, 17);
            this.label19.TabIndex = 89;
            this.label19.Text = "Addnl. Amt";
            // 
            // lblTaxOnDiscount
            // 
            this.lblTaxOnDiscount.AutoSize = true;
            this.lblTaxOnDiscount.ControlCode = null;
            this.lblTaxOnDiscount.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxOnDiscount.Location = new System.Drawing.Point(768, 71);
            this.lblTaxOnDiscount.Name = "lblTaxOnDiscount";
            this.lblTaxOnDiscount.Size = new System.Drawing.Size(84, 17);
            this.lblTaxOnDiscount.TabIndex = 87;
            this.lblTaxOnDiscount.Text = "Tax On Disc";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(768, 19);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(83, 17);
            this.label18.TabIndex = 87;
            this.label18.Text = "Net Amt.";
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
            this.txtTaxOnDisc.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxOnDisc.ForeColor = System.Drawing.Color.Red;
            this.txtTaxOnDisc.HideSelection = false;
            this.txtTaxOnDisc.IsValueChanged = false;
            this.txtTaxOnDisc.Location = new System.Drawing.Point(894, 67);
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
            this.txtNetAmount.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmount.ForeColor = System.Drawing.Color.Red;
            this.txtNetAmount.HideSelection = false;
            this.txtNetAmount.IsValueChanged = false;
            this.txtNetAmount.Location = new System.Drawing.Point(863, 15);
            this.txtNetAmount.Name = "txtNetAmount";
            this.txtNetAmount.ReadOnly = true;
            this.txtNetAmount.Size = new System.Drawing.Size(157, 21);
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
            this.chkPrintAfterSave.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintAfterSave.IsValueChanged = false;
            this.chkPrintAfterSave.Location = new System.Drawing.Point(9, 67);
            this.chkPrintAfterSave.Name = "chkPrintAfterSave";
            this.chkPrintAfterSave.Size = new System.Drawing.Size(107, 19);
            this.chkPrintAfterSave.TabIndex = 61;
            this.chkPrintAfterSave.Text = "Print Receipt";
            this.chkPrintAfterSave.UseVisualStyleBackColor = true;
            // 
            // cbEwayBillMethod
            // 
            this.cbEwayBillMethod.EditValue = "Single Item";
            this.cbEwayBillMethod.Location = new System.Drawing.Point(109, 120);
            this.cbEwayBillMethod.Name = "cbEwayBillMethod";
            this.cbEwayBillMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbEwayBillMethod.Properties.Items.AddRange(new object[] {
            "Single Item",
            "Consolidated"});
            this.cbEwayBillMethod.Size = new System.Drawing.Size(127, 20);
            this.cbEwayBillMethod.TabIndex = 154;
            this.cbEwayBillMethod.Visible = false;
            // 
            // pnlMore
            // 
            this.pnlMore.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlMore.ControlCode = null;
            this.pnlMore.Controls.Add(this.txtDueDays);
            this.pnlMore.Controls.Add(this.chkTaxOnMRP);
            this.pnlMore.Controls.Add(this.lblpnlClose);
            this.pnlMore.Controls.Add(this.txtSalesmanInc);
            this.pnlMore.Controls.Add(this.label37);
            this.pnlMore.Controls.Add(this.cbVehicle);
            this.pnlMore.Controls.Add(this.label36);
            this.pnlMore.Controls.Add(this.dtpDueDate);
            this.pnlMore.Controls.Add(this.label35);
            this.pnlMore.Controls.Add(this.lblDueDate);
            this.pnlMore.Controls.Add(this.txtGatePassNo);
            this.pnlMore.Controls.Add(this.label34);
            this.pnlMore.Controls.Add(this.label33);
            this.pnlMore.Controls.Add(this.cbDriver);
            this.pnlMore.Controls.Add(this.label32);
            this.pnlMore.Controls.Add(this.dtpPurchase);
            this.pnlMore.Controls.Add(this.label31);
            this.pnlMore.Controls.Add(this.txtPINo);
            this.pnlMore.Controls.Add(this.label30);
            this.pnlMore.Controls.Add(this.label29);
            this.pnlMore.Controls.Add(this.cbDeliveryman);
            this.pnlMore.Controls.Add(this.label27);
            this.pnlMore.Controls.Add(this.txtDeliveryNo);
            this.pnlMore.Controls.Add(this.label24);
            this.pnlMore.Controls.Add(this.dtpDelivery);
            this.pnlMore.Controls.Add(this.label25);
            this.pnlMore.Controls.Add(this.label26);
            this.pnlMore.Controls.Add(this.txtQuotationNo);
            this.pnlMore.Controls.Add(this.label22);
            this.pnlMore.Controls.Add(this.dtpQuotation);
            this.pnlMore.Controls.Add(this.label23);
            this.pnlMore.Controls.Add(this.label21);
            this.pnlMore.Controls.Add(this.txtOrderNo);
            this.pnlMore.Controls.Add(this.label16);
            this.pnlMore.Controls.Add(this.dtpOrder);
            this.pnlMore.Controls.Add(this.label17);
            this.pnlMore.Controls.Add(this.label15);
            this.pnlMore.Controls.Add(this.txtDespatchNo);
            this.pnlMore.Controls.Add(this.label14);
            this.pnlMore.Controls.Add(this.dtpDespatch);
            this.pnlMore.Controls.Add(this.label13);
            this.pnlMore.Controls.Add(this.label12);
            this.pnlMore.Controls.Add(this.shapeContainer1);
            this.pnlMore.Controls.Add(this.groupBox1);
            this.pnlMore.Location = new System.Drawing.Point(400, 68);
            this.pnlMore.Name = "pnlMore";
            this.pnlMore.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMore.Size = new System.Drawing.Size(583, 466);
            this.pnlMore.TabIndex = 126;
            this.pnlMore.Visible = false;
            // 
            // txtDueDays
            // 
            this.txtDueDays.AllowEmptyString = true;
            this.txtDueDays.AutoFocusToPreviousControl = true;
            this.txtDueDays.AutoFoucsToNextControl = true;
            this.txtDueDays.ControlCode = null;
            this.txtDueDays.ControlValue = null;
            this.txtDueDays.EnableSpecialChar = true;
            this.txtDueDays.HideSelection = false;
            this.txtDueDays.IsValueChanged = false;
            this.txtDueDays.Location = new System.Drawing.Point(389, 162);
            this.txtDueDays.Name = "txtDueDays";
            this.txtDueDays.Size = new System.Drawing.Size(91, 20);
            this.txtDueDays.TabIndex = 214;
            this.txtDueDays.Text = "0";
            this.txtDueDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkTaxOnMRP
            // 
            this.chkTaxOnMRP.AutoFoucsToNextControl = true;
            this.chkTaxOnMRP.AutoSize = true;
            this.chkTaxOnMRP.ControlCode = null;
            this.chkTaxOnMRP.ControlValue = null;
            this.chkTaxOnMRP.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTaxOnMRP.IsValueChanged = false;
            this.chkTaxOnMRP.Location = new System.Drawing.Point(393, 277);
            this.chkTaxOnMRP.Name = "chkTaxOnMRP";
            this.chkTaxOnMRP.Size = new System.Drawing.Size(92, 19);
            this.chkTaxOnMRP.TabIndex = 161;
            this.chkTaxOnMRP.Text = "Tax On MRP";
            this.chkTaxOnMRP.UseVisualStyleBackColor = true;
            // 
            // lblpnlClose
            // 
            this.lblpnlClose.AutoSize = true;
            this.lblpnlClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblpnlClose.ControlCode = null;
            this.lblpnlClose.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpnlClose.Location = new System.Drawing.Point(550, 9);
            this.lblpnlClose.Name = "lblpnlClose";
            this.lblpnlClose.Size = new System.Drawing.Size(19, 19);
            this.lblpnlClose.TabIndex = 218;
            this.lblpnlClose.Text = "X";
            this.lblpnlClose.Click += new System.EventHandler(this.lblpnlClose_Click);
            // 
            // txtSalesmanInc
            // 
            this.txtSalesmanInc.AllowEmptyString = true;
            this.txtSalesmanInc.AutoFocusToPreviousControl = true;
            this.txtSalesmanInc.AutoFoucsToNextControl = true;
            this.txtSalesmanInc.ControlCode = null;
            this.txtSalesmanInc.ControlValue = null;
            this.txtSalesmanInc.EnableSpecialChar = true;
            this.txtSalesmanInc.HideSelection = false;
            this.txtSalesmanInc.IsValueChanged = false;
            this.txtSalesmanInc.Location = new System.Drawing.Point(389, 243);
            this.txtSalesmanInc.Name = "txtSalesmanInc";
            this.txtSalesmanInc.Size = new System.Drawing.Size(90, 20);
            this.txtSalesmanInc.TabIndex = 217;
            this.txtSalesmanInc.Text = "0";
            this.txtSalesmanInc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSalesmanInc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSalesmanInc_KeyDown);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ControlCode = null;
            this.label37.Location = new System.Drawing.Point(276, 248);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(106, 13);
            this.label37.TabIndex = 40;
            this.label37.Text = "Salesman Incentive";
            // 
            // cbVehicle
            // 
            this.cbVehicle.AllowDrop = true;
            this.cbVehicle.AllowEmptyString = true;
            this.cbVehicle.AllowNonListItem = false;
            this.cbVehicle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbVehicle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVehicle.AutoFocusToPreviousControl = true;
            this.cbVehicle.AutoFoucsToNextControl = true;
            this.cbVehicle.ControlCode = null;
            this.cbVehicle.ControlValue = null;
            this.cbVehicle.FormattingEnabled = true;
            this.cbVehicle.HasControlKeyPressed = false;
            this.cbVehicle.IsValueChanged = false;
            this.cbVehicle.Location = new System.Drawing.Point(389, 209);
            this.cbVehicle.Name = "cbVehicle";
            this.cbVehicle.RefreshOnFocus = false;
            this.cbVehicle.Size = new System.Drawing.Size(121, 21);
            this.cbVehicle.TabIndex = 216;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ControlCode = null;
            this.label36.Location = new System.Drawing.Point(276, 215);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(48, 13);
            this.label36.TabIndex = 38;
            this.label36.Text = "Vehicle";
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.AutoFoucsToNextControl = true;
            this.dtpDueDate.ControlCode = null;
            this.dtpDueDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDueDate.Location = new System.Drawing.Point(389, 185);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new System.Drawing.Size(120, 20);
            this.dtpDueDate.TabIndex = 215;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ControlCode = null;
            this.label35.Location = new System.Drawing.Point(276, 191);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(59, 13);
            this.label35.TabIndex = 36;
            this.label35.Text = "Cheque.#";
            // 
            // lblDueDate
            // 
            this.lblDueDate.AutoSize = true;
            this.lblDueDate.ControlCode = null;
            this.lblDueDate.Location = new System.Drawing.Point(276, 168);
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.Size = new System.Drawing.Size(60, 13);
            this.lblDueDate.TabIndex = 34;
            this.lblDueDate.Text = "Due Date";
            // 
            // txtGatePassNo
            // 
            this.txtGatePassNo.AllowEmptyString = true;
        }
    }
}
