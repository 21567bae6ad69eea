using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPOSGlobal));
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(62, 19);
            this.label22.TabIndex = 30;
            this.label22.Text = "PayAmt :";
            this.btnLoyaltyCardsApply.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnLoyaltyCardsApply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLoyaltyCardsApply.ButtonValue = null;
            this.btnLoyaltyCardsApply.ControlCode = null;
            this.btnLoyaltyCardsApply.FlatAppearance.BorderSize = 0;
            this.btnLoyaltyCardsApply.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnLoyaltyCardsApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoyaltyCardsApply.Font = new System.Drawing.Font("Arial Black", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoyaltyCardsApply.ForeColor = System.Drawing.Color.White;
            this.btnLoyaltyCardsApply.Location = new System.Drawing.Point(18, 238);
            this.btnLoyaltyCardsApply.Name = "btnLoyaltyCardsApply";
            this.btnLoyaltyCardsApply.Size = new System.Drawing.Size(259, 49);
            this.btnLoyaltyCardsApply.TabIndex = 35;
            this.btnLoyaltyCardsApply.Text = "Close";
            this.btnLoyaltyCardsApply.UseVisualStyleBackColor = false;
            this.btnLoyaltyCardsApply.Click += new System.EventHandler(this.btnLoyaltyCardsApply_Click);
            this.btnLoyaltyCardsApply.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // lblLoyaltyBalance
            // 
            this.lblLoyaltyBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLoyaltyBalance.ControlCode = null;
            this.lblLoyaltyBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoyaltyBalance.ForeColor = System.Drawing.Color.Red;
            this.lblLoyaltyBalance.Location = new System.Drawing.Point(86, 199);
            this.lblLoyaltyBalance.Name = "lblLoyaltyBalance";
            this.lblLoyaltyBalance.Size = new System.Drawing.Size(198, 30);
            this.lblLoyaltyBalance.TabIndex = 28;
            this.lblLoyaltyBalance.Text = "0.00";
            this.lblLoyaltyBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.ControlCode = null;
            this.label30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(4, 167);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(64, 19);
            this.label30.TabIndex = 27;
            this.label30.Text = "Balance :";
            // 
            // txtRedeem
            // 
            this.txtRedeem.AllowEmptyString = true;
            this.txtRedeem.AutoFocusToPreviousControl = true;
            this.txtRedeem.AutoFoucsToNextControl = true;
            this.txtRedeem.BackColor = System.Drawing.Color.White;
            this.txtRedeem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRedeem.ControlCode = null;
            this.txtRedeem.ControlValue = null;
            this.txtRedeem.EnableSpecialChar = true;
            this.txtRedeem.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRedeem.HideSelection = false;
            this.txtRedeem.IsNumericTextBox = true;
            this.txtRedeem.IsValueChanged = false;
            this.txtRedeem.Location = new System.Drawing.Point(39, 132);
            this.txtRedeem.Name = "txtRedeem";
            this.txtRedeem.Size = new System.Drawing.Size(47, 40);
            this.txtRedeem.TabIndex = 34;
            this.txtRedeem.Text = "0.00";
            this.txtRedeem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRedeem.Visible = false;
            this.txtRedeem.TextChanged += new System.EventHandler(this.txtRedeem_TextChanged);
            // 
            // lblAddPrCd
            // 
            this.lblAddPrCd.AutoSize = true;
            this.lblAddPrCd.BackColor = System.Drawing.Color.Transparent;
            this.lblAddPrCd.ControlCode = null;
            this.lblAddPrCd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAddPrCd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddPrCd.ForeColor = System.Drawing.Color.Black;
            this.lblAddPrCd.Location = new System.Drawing.Point(4, 127);
            this.lblAddPrCd.Name = "lblAddPrCd";
            this.lblAddPrCd.Size = new System.Drawing.Size(37, 19);
            this.lblAddPrCd.TabIndex = 16;
            this.lblAddPrCd.Text = "PVR :";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.ControlCode = null;
            this.label37.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(4, 65);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(82, 19);
            this.label37.TabIndex = 13;
            this.label37.Text = "Personal :";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.ControlCode = null;
            this.label35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(4, 103);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(59, 19);
            this.label35.TabIndex = 13;
            this.label35.Text = "Before :";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.ControlCode = null;
            this.label33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(4, 11);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(63, 19);
            this.label33.TabIndex = 13;
            this.label33.Text = "Amount :";
            // 
            // lblAddPrvAmount
            // 
            this.lblAddPrvAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAddPrvAmount.ControlCode = null;
            this.lblAddPrvAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddPrvAmount.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAddPrvAmount.Location = new System.Drawing.Point(86, 127);
            this.lblAddPrvAmount.Name = "lblAddPrvAmount";
            this.lblAddPrvAmount.Size = new System.Drawing.Size(198, 30);
            this.lblAddPrvAmount.TabIndex = 14;
            this.lblAddPrvAmount.Text = "0.00";
            this.lblAddPrvAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLoyaltyCardHolder
            // 
            this.lblLoyaltyCardHolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLoyaltyCardHolder.ControlCode = null;
            this.lblLoyaltyCardHolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoyaltyCardHolder.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLoyaltyCardHolder.Location = new System.Drawing.Point(86, 62);
            this.lblLoyaltyCardHolder.Name = "lblLoyaltyCardHolder";
            this.lblLoyaltyCardHolder.Size = new System.Drawing.Size(198, 30);
            this.lblLoyaltyCardHolder.TabIndex = 14;
            this.lblLoyaltyCardHolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPrevOldBalance
            // 
            this.txtPrevOldBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrevOldBalance.ControlCode = null;
            this.txtPrevOldBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrevOldBalance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txtPrevOldBalance.Location = new System.Drawing.Point(86, 96);
            this.txtPrevOldBalance.Name = "txtPrevOldBalance";
            this.txtPrevOldBalance.Size = new System.Drawing.Size(198, 30);
            this.txtPrevOldBalance.TabIndex = 14;
            this.txtPrevOldBalance.Text = "0.00";
            this.txtPrevOldBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlCash
            // 
            this.pnlCash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlCash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCash.ControlCode = null;
            this.pnlCash.Controls.Add(this.lblCashRcvd);
            this.pnlCash.Controls.Add(this.btnSetCashRcvd);
            this.pnlCash.Controls.Add(this.btnCashPnlApply);
            this.pnlCash.Controls.Add(this.lblCashPanelBalance);
            this.pnlCash.Controls.Add(this.label32);
            this.pnlCash.Controls.Add(this.txtCashRcvd);
            this.pnlCash.Controls.Add(this.label38);
            this.pnlCash.Controls.Add(this.lblCashTotal);
            this.pnlCash.Location = new System.Drawing.Point(1027, 225);
            this.pnlCash.Name = "pnlCash";
            this.pnlCash.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlCash.Size = new System.Drawing.Size(297, 300);
            this.pnlCash.TabIndex = 150;
            this.pnlCash.Visible = false;
            // 
            // lblCashRcvd
            // 
            this.lblCashRcvd.AutoSize = true;
            this.lblCashRcvd.BackColor = System.Drawing.Color.Transparent;
            this.lblCashRcvd.ControlCode = null;
            this.lblCashRcvd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCashRcvd.ForeColor = System.Drawing.Color.Black;
            this.lblCashRcvd.Location = new System.Drawing.Point(18, 75);
            this.lblCashRcvd.Name = "lblCashRcvd";
            this.lblCashRcvd.Size = new System.Drawing.Size(76, 19);
            this.lblCashRcvd.TabIndex = 17;
            this.lblCashRcvd.Text = "Received :";
            // 
            // btnSetCashRcvd
            // 
            this.btnSetCashRcvd.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnSetCashRcvd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSetCashRcvd.ButtonValue = null;
            this.btnSetCashRcvd.ControlCode = null;
            this.btnSetCashRcvd.FlatAppearance.BorderSize = 0;
            this.btnSetCashRcvd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnSetCashRcvd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetCashRcvd.ForeColor = System.Drawing.Color.White;
            this.btnSetCashRcvd.Location = new System.Drawing.Point(95, 65);
            this.btnSetCashRcvd.Name = "btnSetCashRcvd";
            this.btnSetCashRcvd.Size = new System.Drawing.Size(36, 38);
            this.btnSetCashRcvd.TabIndex = 29;
            this.btnSetCashRcvd.Text = "N";
            this.btnSetCashRcvd.UseVisualStyleBackColor = false;
            this.btnSetCashRcvd.Click += new System.EventHandler(this.btnSetCashRcvd_Click);
            // 
            // btnCashPnlApply
            // 
            this.btnCashPnlApply.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnCashPnlApply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCashPnlApply.ButtonValue = null;
            this.btnCashPnlApply.ControlCode = null;
            this.btnCashPnlApply.FlatAppearance.BorderSize = 0;
            this.btnCashPnlApply.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Red;
            this.btnCashPnlApply.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnCashPnlApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCashPnlApply.Font = new System.Drawing.Font("Arial Black", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCashPnlApply.ForeColor = System.Drawing.Color.White;
            this.btnCashPnlApply.Location = new System.Drawing.Point(18, 209);
            this.btnCashPnlApply.Name = "btnCashPnlApply";
            this.btnCashPnlApply.Size = new System.Drawing.Size(259, 75);
            this.btnCashPnlApply.TabIndex = 26;
            this.btnCashPnlApply.Text = "&CLOSE";
            this.btnCashPnlApply.UseVisualStyleBackColor = false;
            this.btnCashPnlApply.Click += new System.EventHandler(this.btnCashPnlApply_Click);
            this.btnCashPnlApply.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // lblCashPanelBalance
            // 
            this.lblCashPanelBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCashPanelBalance.ControlCode = null;
            this.lblCashPanelBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCashPanelBalance.ForeColor = System.Drawing.Color.Red;
            this.lblCashPanelBalance.Location = new System.Drawing.Point(95, 121);
            this.lblCashPanelBalance.Name = "lblCashPanelBalance";
            this.lblCashPanelBalance.Size = new System.Drawing.Size(180, 40);
            this.lblCashPanelBalance.TabIndex = 28;
            this.lblCashPanelBalance.Text = "0.00";
            this.lblCashPanelBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.ControlCode = null;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(18, 135);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(62, 19);
            this.label32.TabIndex = 27;
            this.label32.Text = "Balance :";
            // 
            // txtCashRcvd
            // 
            this.txtCashRcvd.AllowEmptyString = true;
            this.txtCashRcvd.AutoFocusToPreviousControl = true;
            this.txtCashRcvd.AutoFoucsToNextControl = true;
            this.txtCashRcvd.BackColor = System.Drawing.Color.White;
            this.txtCashRcvd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCashRcvd.ControlCode = null;
            this.txtCashRcvd.ControlValue = null;
            this.txtCashRcvd.EnableSpecialChar = true;
            this.txtCashRcvd.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashRcvd.HideSelection = false;
            this.txtCashRcvd.IsNumericTextBox = true;
            this.txtCashRcvd.IsValueChanged = false;
            this.txtCashRcvd.Location = new System.Drawing.Point(135, 65);
            this.txtCashRcvd.Name = "txtCashRcvd";
            this.txtCashRcvd.Size = new System.Drawing.Size(140, 35);
            this.txtCashRcvd.TabIndex = 15;
            this.txtCashRcvd.Text = "0.00";
            this.txtCashRcvd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCashRcvd.TextChanged += new System.EventHandler(this.txtCashRcvd_TextChanged_1);
            this.txtCashRcvd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCashRcvd_KeyUp);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.ControlCode = null;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(18, 20);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(50, 23);
            this.label38.TabIndex = 13;
            this.label38.Text = "Total";
            // 
            // lblCashTotal
            // 
            this.lblCashTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCashTotal.ControlCode = null;
            this.lblCashTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCashTotal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCashTotal.Location = new System.Drawing.Point(95, 12);
            this.lblCashTotal.Name = "lblCashTotal";
            this.lblCashTotal.Size = new System.Drawing.Size(180, 40);
            this.lblCashTotal.TabIndex = 14;
            this.lblCashTotal.Text = "0.00";
            this.lblCashTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label45
            // 
            this.label45.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label45.AutoSize = true;
            this.label45.BackColor = System.Drawing.Color.Transparent;
            this.label45.ControlCode = null;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label45.Location = new System.Drawing.Point(276, 483);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(89, 18);
            this.label45.TabIndex = 5311;
            this.label45.Text = "Coupon Amt";
            // 
            // lblCouponAmountTotal
            // 
            this.lblCouponAmountTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCouponAmountTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCouponAmountTotal.ControlCode = null;
            this.lblCouponAmountTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCouponAmountTotal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCouponAmountTotal.Location = new System.Drawing.Point(399, 478);
            this.lblCouponAmountTotal.Name = "lblCouponAmountTotal";
            this.lblCouponAmountTotal.Size = new System.Drawing.Size(196, 30);
            this.lblCouponAmountTotal.TabIndex = 5310;
            this.lblCouponAmountTotal.Text = "0.00";
            this.lblCouponAmountTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCouponAmountTotal.Click += new System.EventHandler(this.lblCouponAmountTotal_Click);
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
            this.cbProductUnits.BackColor = System.Drawing.Color.White;
            this.cbProductUnits.ControlCode = null;
            this.cbProductUnits.ControlValue = null;
            this.cbProductUnits.FormattingEnabled = true;
            this.cbProductUnits.HasControlKeyPressed = false;
            this.cbProductUnits.IsValueChanged = true;
            this.cbProductUnits.Location = new System.Drawing.Point(399, 698);
            this.cbProductUnits.Name = "cbProductUnits";
            this.cbProductUnits.RefreshOnFocus = false;
            this.cbProductUnits.Size = new System.Drawing.Size(121, 24);
            this.cbProductUnits.TabIndex = 5309;
            this.cbProductUnits.UnitID = 0;
            this.cbProductUnits.Visible = false;
            // 
            // pnlDiscount
            // 
            this.pnlDiscount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDiscount.ControlCode = null;
            this.pnlDiscount.Controls.Add(this.btnApplydiscountstoItems);
            this.pnlDiscount.Controls.Add(this.txtDiscAuthenticationPswd);
            this.pnlDiscount.Controls.Add(this.lblDiscAuthPwsd);
            this.pnlDiscount.Controls.Add(this.btnShowDiscPerc);
            this.pnlDiscount.Controls.Add(this.btnDiscPnlApply);
            this.pnlDiscount.Controls.Add(this.lblDiscPnlBalance);
            this.pnlDiscount.Controls.Add(this.label12);
            this.pnlDiscount.Controls.Add(this.txtPnlDisc);
            this.pnlDiscount.Controls.Add(this.txtDiscPnlPerc);
            this.pnlDiscount.Controls.Add(this.label10);
            this.pnlDiscount.Controls.Add(this.label4);
            this.pnlDiscount.Controls.Add(this.lblDiscPnlTotal);
            this.pnlDiscount.Location = new System.Drawing.Point(150, 64);
            this.pnlDiscount.Name = "pnlDiscount";
            this.pnlDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlDiscount.Size = new System.Drawing.Size(297, 306);
            this.pnlDiscount.TabIndex = 62;
            this.pnlDiscount.Visible = false;
            // 
            // btnApplydiscountstoItems
            // 
            this.btnApplydiscountstoItems.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnApplydiscountstoItems.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnApplydiscountstoItems.ButtonValue = null;
            this.btnApplydiscountstoItems.ControlCode = null;
            this.btnApplydiscountstoItems.FlatAppearance.BorderSize = 0;
            this.btnApplydiscountstoItems.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnApplydiscountstoItems.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnApplydiscountstoItems.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApplydiscountstoItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApplydiscountstoItems.ForeColor = System.Drawing.Color.White;
            this.btnApplydiscountstoItems.Location = new System.Drawing.Point(190, 92);
            this.btnApplydiscountstoItems.Name = "btnApplydiscountstoItems";
            this.btnApplydiscountstoItems.Size = new System.Drawing.Size(100, 40);
            this.btnApplydiscountstoItems.TabIndex = 32;
            this.btnApplydiscountstoItems.Text = "Apply";
            this.btnApplydiscountstoItems.UseVisualStyleBackColor = false;
            this.btnApplydiscountstoItems.Click += new System.EventHandler(this.btnApplydiscountstoItems_Click);
            // 
            // txtDiscAuthenticationPswd
            // 
            this.txtDiscAuthenticationPswd.AllowEmptyString = true;
            this.txtDiscAuthenticationPswd.AutoFocusToPreviousControl = true;
            this.txtDiscAuthenticationPswd.AutoFoucsToNextControl = true;
            this.txtDiscAuthenticationPswd.ControlCode = null;
            this.txtDiscAuthenticationPswd.ControlValue = null;
            this.txtDiscAuthenticationPswd.EnableSpecialChar = true;
            this.txtDiscAuthenticationPswd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscAuthenticationPswd.HideSelection = false;
            this.txtDiscAuthenticationPswd.IsNumericTextBox = false;
            this.txtDiscAuthenticationPswd.IsValueChanged = false;
            this.txtDiscAuthenticationPswd.Location = new System.Drawing.Point(117, 188);
            this.txtDiscAuthenticationPswd.Name = "txtDiscAuthenticationPswd";
            this.txtDiscAuthenticationPswd.PasswordChar = '*';
            this.txtDiscAuthenticationPswd.Size = new System.Drawing.Size(173, 26);
            this.txtDiscAuthenticationPswd.TabIndex = 31;
            this.txtDiscAuthenticationPswd.Visible = false;
            this.txtDiscAuthenticationPswd.TextChanged += new System.EventHandler(this.txtDiscAuthenticationPswd_TextChanged);
            // 
            // lblDiscAuthPwsd
            // 
            this.lblDiscAuthPwsd.AutoSize = true;
            this.lblDiscAuthPwsd.BackColor = System.Drawing.Color.Transparent;
            this.lblDiscAuthPwsd.ControlCode = null;
            this.lblDiscAuthPwsd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDiscAuthPwsd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscAuthPwsd.ForeColor = System.Drawing.Color.Black;
            this.lblDiscAuthPwsd.Location = new System.Drawing.Point(4, 191);
            this.lblDiscAuthPwsd.Name = "lblDiscAuthPwsd";
            this.lblDiscAuthPwsd.Size = new System.Drawing.Size(110, 19);
            this.lblDiscAuthPwsd.TabIndex = 30;
            this.lblDiscAuthPwsd.Text = "Auth Password :";
            this.lblDiscAuthPwsd.Visible = false;
            this.lblDiscAuthPwsd.Click += new System.EventHandler(this.lblDiscAuthPwsd_Click);
            // 
            // btnShowDiscPerc
            // 
            this.btnShowDiscPerc.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnShowDiscPerc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShowDiscPerc.ButtonValue = null;
            this.btnShowDiscPerc.ControlCode = null;
            this.btnShowDiscPerc.FlatAppearance.BorderSize = 0;
            this.btnShowDiscPerc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnShowDiscPerc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnShowDiscPerc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowDiscPerc.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowDiscPerc.ForeColor = System.Drawing.Color.White;
            this.btnShowDiscPerc.Location = new System.Drawing.Point(92, 92);
            this.btnShowDiscPerc.Name = "btnShowDiscPerc";
            this.btnShowDiscPerc.Size = new System.Drawing.Size(92, 40);
            this.btnShowDiscPerc.TabIndex = 29;
            this.btnShowDiscPerc.Text = "Apply";
            this.btnShowDiscPerc.UseVisualStyleBackColor = false;
            this.btnShowDiscPerc.Click += new System.EventHandler(this.btnShowDiscPerc_Click);
            // 
            // btnDiscPnlApply
            // 
            this.btnDiscPnlApply.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnDiscPnlApply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDiscPnlApply.ButtonValue = null;
            this.btnDiscPnlApply.ControlCode = null;
            this.btnDiscPnlApply.FlatAppearance.BorderSize = 0;
            this.btnDiscPnlApply.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDiscPnlApply.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnDiscPnlApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDiscPnlApply.Font = new System.Drawing.Font("Arial Black", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDiscPnlApply.ForeColor = System.Drawing.Color.White;
            this.btnDiscPnlApply.Location = new System.Drawing.Point(8, 219);
            this.btnDiscPnlApply.Name = "btnDiscPnlApply";
            this.btnDiscPnlApply.Size = new System.Drawing.Size(282, 76);
            this.btnDiscPnlApply.TabIndex = 26;
            this.btnDiscPnlApply.Text = "CLOSE";
            this.btnDiscPnlApply.UseVisualStyleBackColor = false;
            this.btnDiscPnlApply.Click += new System.EventHandler(this.btnDiscPnlApply_Click);
            this.btnDiscPnlApply.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // lblDiscPnlBalance
            // 
            this.lblDiscPnlBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDiscPnlBalance.ControlCode = null;
            this.lblDiscPnlBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 21F, System.Drawing.FontStyle.Bold);
            this.lblDiscPnlBalance.ForeColor = System.Drawing.Color.Red;
            this.lblDiscPnlBalance.Location = new System.Drawing.Point(92, 137);
            this.lblDiscPnlBalance.Name = "lblDiscPnlBalance";
            this.lblDiscPnlBalance.Size = new System.Drawing.Size(198, 46);
            this.lblDiscPnlBalance.TabIndex = 28;
            this.lblDiscPnlBalance.Text = "0.00";
            this.lblDiscPnlBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ControlCode = null;
            this.label12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(4, 151);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(62, 19);
            this.label12.TabIndex = 27;
            this.label12.Text = "Balance :";
            // 
            // txtPnlDisc
            // 
            this.txtPnlDisc.AllowEmptyString = true;
            this.txtPnlDisc.AutoFocusToPreviousControl = true;
            this.txtPnlDisc.AutoFoucsToNextControl = true;
            this.txtPnlDisc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPnlDisc.ControlCode = null;
            this.txtPnlDisc.ControlValue = null;
            this.txtPnlDisc.EnableSpecialChar = true;
            this.txtPnlDisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPnlDisc.HideSelection = false;
            this.txtPnlDisc.IsNumericTextBox = true;
            this.txtPnlDisc.IsValueChanged = false;
            this.txtPnlDisc.Location = new System.Drawing.Point(171, 49);
            this.txtPnlDisc.Name = "txtPnlDisc";
            this.txtPnlDisc.Size = new System.Drawing.Size(119, 40);
            this.txtPnlDisc.TabIndex = 19;
            this.txtPnlDisc.Text = "0.00";
            this.txtPnlDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPnlDisc.TextChanged += new System.EventHandler(this.txtPnlDisc_TextChanged);
            // 
            // txtDiscPnlPerc
            // 
            this.txtDiscPnlPerc.AllowEmptyString = true;
            this.txtDiscPnlPerc.AutoFocusToPreviousControl = true;
            this.txtDiscPnlPerc.AutoFoucsToNextControl = true;
            this.txtDiscPnlPerc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiscPnlPerc.ControlCode = null;
            this.txtDiscPnlPerc.ControlValue = null;
            this.txtDiscPnlPerc.EnableSpecialChar = true;
            this.txtDiscPnlPerc.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscPnlPerc.HideSelection = false;
            this.txtDiscPnlPerc.IsNumericTextBox = true;
            this.txtDiscPnlPerc.IsValueChanged = false;
            this.txtDiscPnlPerc.Location = new System.Drawing.Point(92, 49);
            this.txtDiscPnlPerc.Name = "txtDiscPnlPerc";
            this.txtDiscPnlPerc.Size = new System.Drawing.Size(76, 40);
            this.txtDiscPnlPerc.TabIndex = 18;
            this.txtDiscPnlPerc.Text = "0.00";
            this.txtDiscPnlPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscPnlPerc.TextChanged += new System.EventHandler(this.txtDiscPnlPerc_TextChanged);
            this.txtDiscPnlPerc.Enter += new System.EventHandler(this.txtDiscPnlPerc_Enter);
            this.txtDiscPnlPerc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDiscPnlPerc_KeyUp);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ControlCode = null;
            this.label10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(4, 55);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 19);
            this.label10.TabIndex = 16;
            this.label10.Text = "Discount : ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ControlCode = null;
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(4, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 19);
            this.label4.TabIndex = 13;
            this.label4.Text = "Total :";
            // 
            // lblDiscPnlTotal
            // 
            this.lblDiscPnlTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDiscPnlTotal.ControlCode = null;
            this.lblDiscPnlTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.lblDiscPnlTotal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDiscPnlTotal.Location = new System.Drawing.Point(92, 6);
            this.lblDiscPnlTotal.Name = "lblDiscPnlTotal";
            this.lblDiscPnlTotal.Size = new System.Drawing.Size(198, 40);
            this.lblDiscPnlTotal.TabIndex = 14;
            this.lblDiscPnlTotal.Text = "0.00";
            this.lblDiscPnlTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkIsReturnItem
            // 
            this.chkIsReturnItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIsReturnItem.AutoFoucsToNextControl = true;
            this.chkIsReturnItem.AutoSize = true;
            this.chkIsReturnItem.ControlCode = null;
            this.chkIsReturnItem.ControlValue = null;
            this.chkIsReturnItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsReturnItem.IsValueChanged = true;
            this.chkIsReturnItem.Location = new System.Drawing.Point(138, 661);
            this.chkIsReturnItem.Name = "chkIsReturnItem";
            this.chkIsReturnItem.Size = new System.Drawing.Size(103, 19);
            this.chkIsReturnItem.TabIndex = 208;
            this.chkIsReturnItem.Text = "IS RETURN";
            this.chkIsReturnItem.UseVisualStyleBackColor = true;
            this.chkIsReturnItem.Visible = false;
            this.chkIsReturnItem.CheckedChanged += new System.EventHandler(this.chkIsReturnItem_CheckedChanged);
            // 
            // txtShortCut
            // 
            this.txtShortCut.AllowEmptyString = true;
            this.txtShortCut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtShortCut.AutoFocusToPreviousControl = true;
            this.txtShortCut.AutoFoucsToNextControl = true;
            this.txtShortCut.BackColor = System.Drawing.Color.White;
            this.txtShortCut.ControlCode = null;
            this.txtShortCut.ControlValue = null;
            this.txtShortCut.EnableSpecialChar = true;
            this.txtShortCut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtShortCut.HideSelection = false;
            this.txtShortCut.IsValueChanged = true;
            this.txtShortCut.Location = new System.Drawing.Point(8, 685);
            this.txtShortCut.Name = "txtShortCut";
            this.txtShortCut.Size = new System.Drawing.Size(53, 20);
            this.txtShortCut.TabIndex = 207;
            this.txtShortCut.TextChanged += new System.EventHandler(this.txtShortCut_TextChanged);
            this.txtShortCut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtShortCut_KeyDown);
            // 
            // chkPrintAfterSave
            // 
            this.chkPrintAfterSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPrintAfterSave.AutoFoucsToNextControl = true;
            this.chkPrintAfterSave.AutoSize = true;
            this.chkPrintAfterSave.ControlCode = null;
            this.chkPrintAfterSave.ControlValue = null;
            this.chkPrintAfterSave.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintAfterSave.IsValueChanged = true;
            this.chkPrintAfterSave.Location = new System.Drawing.Point(7, 660);
            this.chkPrintAfterSave.Name = "chkPrintAfterSave";
            this.chkPrintAfterSave.Size = new System.Drawing.Size(107, 19);
            this.chkPrintAfterSave.TabIndex = 206;
            this.chkPrintAfterSave.Text = "PRINT SAVE";
            this.chkPrintAfterSave.UseVisualStyleBackColor = true;
            // 
            // lblExpDate
            // 
            this.lblExpDate.AutoSize = true;
            this.lblExpDate.BackColor = System.Drawing.Color.Transparent;
            this.lblExpDate.ControlCode = null;
            this.lblExpDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExpDate.ForeColor = System.Drawing.Color.Blue;
            this.lblExpDate.Location = new System.Drawing.Point(441, 61);
            this.lblExpDate.Name = "lblExpDate";
            this.lblExpDate.Size = new System.Drawing.Size(65, 15);
            this.lblExpDate.TabIndex = 205;
            this.lblExpDate.Text = "01/01/2018";
            this.lblExpDate.Click += new System.EventHandler(this.lblExpDate_Click);
            // 
            // pnlChrKeyBoard
            // 
            this.pnlChrKeyBoard.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.pnlChrKeyBoard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlChrKeyBoard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlChrKeyBoard.ControlCode = null;
            this.pnlChrKeyBoard.Controls.Add(this.btnBackSpace);
            this.pnlChrKeyBoard.Controls.Add(this.btnKBEnter);
            this.pnlChrKeyBoard.Controls.Add(this.btnClearKB);
            this.pnlChrKeyBoard.Controls.Add(this.button38);
            this.pnlChrKeyBoard.Controls.Add(this.button55);
            this.pnlChrKeyBoard.Controls.Add(this.btnCaps);
            this.pnlChrKeyBoard.Controls.Add(this.button49);
            this.pnlChrKeyBoard.Controls.Add(this.button51);
            this.pnlChrKeyBoard.Controls.Add(this.button52);
            this.pnlChrKeyBoard.Controls.Add(this.button53);
            this.pnlChrKeyBoard.Controls.Add(this.button28);
            this.pnlChrKeyBoard.Controls.Add(this.button24);
            this.pnlChrKeyBoard.Controls.Add(this.button22);
            this.pnlChrKeyBoard.Controls.Add(this.button23);
            this.pnlChrKeyBoard.Controls.Add(this.button15);
            this.pnlChrKeyBoard.Controls.Add(this.button16);
            this.pnlChrKeyBoard.Controls.Add(this.button17);
            this.pnlChrKeyBoard.Controls.Add(this.button12);
            this.pnlChrKeyBoard.Controls.Add(this.button13);
            this.pnlChrKeyBoard.Controls.Add(this.btnZ);
            this.pnlChrKeyBoard.Controls.Add(this.button30);
            this.pnlChrKeyBoard.Controls.Add(this.button31);
            this.pnlChrKeyBoard.Controls.Add(this.btnKBL);
            this.pnlChrKeyBoard.Controls.Add(this.button33);
            this.pnlChrKeyBoard.Controls.Add(this.btnKBM);
            this.pnlChrKeyBoard.Controls.Add(this.btnKBK);
            this.pnlChrKeyBoard.Controls.Add(this.btnKBJ);
            this.pnlChrKeyBoard.Controls.Add(this.btnKBN);
            this.pnlChrKeyBoard.Controls.Add(this.btnKBB);
            this.pnlChrKeyBoard.Controls.Add(this.btnKBV);
            this.pnlChrKeyBoard.Controls.Add(this.btnKBC);
            this.pnlChrKeyBoard.Controls.Add(this.btnKBX);
            this.pnlChrKeyBoard.Controls.Add(this.btnKBZ);
            this.pnlChrKeyBoard.Controls.Add(this.btnKBH);
            this.pnlChrKeyBoard.Controls.Add(this.btnKBG);
            this.pnlChrKeyBoard.Controls.Add(this.btnKBF);
            this.pnlChrKeyBoard.Controls.Add(this.btnKBD);
            this.pnlChrKeyBoard.Controls.Add(this.btnKBS);
            this.pnlChrKeyBoard.Controls.Add(this.btnKBA);
            this.pnlChrKeyBoard.Controls.Add(this.button27);
            this.pnlChrKeyBoard.Controls.Add(this.btnKBP);
            this.pnlChrKeyBoard.Controls.Add(this.btnKBO);
            this.pnlChrKeyBoard.Controls.Add(this.button14);
            this.pnlChrKeyBoard.Controls.Add(this.button20);
            this.pnlChrKeyBoard.Controls.Add(this.button21);
            this.pnlChrKeyBoard.Controls.Add(this.btnKBI);
            this.pnlChrKeyBoard.Controls.Add(this.btnKBU);
            this.pnlChrKeyBoard.Controls.Add(this.button9);
            this.pnlChrKeyBoard.Controls.Add(this.button10);
            this.pnlChrKeyBoard.Controls.Add(this.button11);
            this.pnlChrKeyBoard.Controls.Add(this.button6);
            this.pnlChrKeyBoard.Controls.Add(this.button7);
            this.pnlChrKeyBoard.Controls.Add(this.btnKBQ);
            this.pnlChrKeyBoard.Controls.Add(this.btnKBY);
            this.pnlChrKeyBoard.Controls.Add(this.btnKBT);
            this.pnlChrKeyBoard.Controls.Add(this.btnKBR);
            this.pnlChrKeyBoard.Controls.Add(this.btnKBE);
            this.pnlChrKeyBoard.Controls.Add(this.btnKBW);
            this.pnlChrKeyBoard.Controls.Add(this.btnA);
            this.pnlChrKeyBoard.Location = new System.Drawing.Point(7, 177);
            this.pnlChrKeyBoard.Name = "pnlChrKeyBoard";
            this.pnlChrKeyBoard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlChrKeyBoard.Size = new System.Drawing.Size(589, 282);
            this.pnlChrKeyBoard.TabIndex = 166;
            this.pnlChrKeyBoard.Visible = false;
            this.pnlChrKeyBoard.Click += new System.EventHandler(this.btnKeyBoard_Click);
            this.pnlChrKeyBoard.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlChrKeyBoard_Paint);
            // 
            // btnBackSpace
            // 
            this.btnBackSpace.BackColor = System.Drawing.Color.Transparent;
            this.btnBackSpace.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBackSpace.BackgroundImage")));
            this.btnBackSpace.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBackSpace.ButtonValue = null;
            this.btnBackSpace.ControlCode = null;
            this.btnBackSpace.FlatAppearance.BorderSize = 0;
            this.btnBackSpace.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnBackSpace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackSpace.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackSpace.ForeColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnBackSpace.Location = new System.Drawing.Point(323, 234);
            this.btnBackSpace.Name = "btnBackSpace";
            this.btnBackSpace.Size = new System.Drawing.Size(104, 41);
            this.btnBackSpace.TabIndex = 71;
            this.btnBackSpace.Text = "<--";
            this.btnBackSpace.UseVisualStyleBackColor = false;
            this.btnBackSpace.Click += new System.EventHandler(this.btnBackSpace_Click);
            // 
            // btnKBEnter
            // 
            this.btnKBEnter.BackColor = System.Drawing.Color.Transparent;
            this.btnKBEnter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKBEnter.BackgroundImage")));
            this.btnKBEnter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKBEnter.ButtonValue = null;
            this.btnKBEnter.ControlCode = null;
            this.btnKBEnter.FlatAppearance.BorderSize = 0;
            this.btnKBEnter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnKBEnter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKBEnter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKBEnter.ForeColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnKBEnter.Location = new System.Drawing.Point(480, 190);
            this.btnKBEnter.Name = "btnKBEnter";
            this.btnKBEnter.Size = new System.Drawing.Size(104, 41);
            this.btnKBEnter.TabIndex = 69;
            this.btnKBEnter.Text = "Enter";
            this.btnKBEnter.UseVisualStyleBackColor = false;
            this.btnKBEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // btnClearKB
            // 
            this.btnClearKB.BackColor = System.Drawing.Color.Transparent;
            this.btnClearKB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClearKB.BackgroundImage")));
            this.btnClearKB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClearKB.ButtonValue = null;
            this.btnClearKB.ControlCode = null;
            this.btnClearKB.FlatAppearance.BorderSize = 0;
            this.btnClearKB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnClearKB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        }
    }
}
