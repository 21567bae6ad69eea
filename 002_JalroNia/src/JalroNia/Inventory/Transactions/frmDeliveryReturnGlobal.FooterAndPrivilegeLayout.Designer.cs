using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    partial class frmDeliveryReturnGlobal
    {
        private void InitializeComponentPart2()
        {
            this.cbProduct = new ZenleTo.ProductCombo();
            this.cbUnit = new ZenleTo.UnitCombo();
            // 
            // chkPrintAfterSave
            // 
            this.chkPrintAfterSave.AutoFoucsToNextControl = true;
            this.chkPrintAfterSave.AutoSize = true;
            this.chkPrintAfterSave.ControlCode = null;
            this.chkPrintAfterSave.ControlValue = null;
            this.chkPrintAfterSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintAfterSave.IsValueChanged = false;
            this.chkPrintAfterSave.Location = new System.Drawing.Point(3, 38);
            this.chkPrintAfterSave.Name = "chkPrintAfterSave";
            this.chkPrintAfterSave.Size = new System.Drawing.Size(115, 20);
            this.chkPrintAfterSave.TabIndex = 61;
            this.chkPrintAfterSave.Text = "Print After Save";
            this.chkPrintAfterSave.UseVisualStyleBackColor = true;
            // 
            // cbProduct
            // 
            this.cbProduct.Name = "cbProduct";
            // 
            // pnlAmountSummary
            // 
            this.pnlAmountSummary.Name = "pnlAmountSummary";
            this.pnlAmountSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAmountSummary.ControlCode = null;
            this.pnlAmountSummary.Controls.Add(this.lblTotTax);
            this.pnlAmountSummary.Controls.Add(this.label1);
            this.pnlAmountSummary.Controls.Add(this.lblBillBalance);
            this.pnlAmountSummary.Controls.Add(this.chkAutoCalculation);
            this.pnlAmountSummary.Controls.Add(this.label43);
            this.pnlAmountSummary.Controls.Add(this.txtCardAmt);
            this.pnlAmountSummary.Controls.Add(this.btnTender);
            this.pnlAmountSummary.Controls.Add(this.lblGrandTotal);
            this.pnlAmountSummary.Controls.Add(this.btnPending);
            this.pnlAmountSummary.Controls.Add(this.lnkAddAmont);
            this.pnlAmountSummary.Controls.Add(this.btnPrivilageCard);
            this.pnlAmountSummary.Controls.Add(this.chkCashRcvd);
            this.pnlAmountSummary.Controls.Add(this.cbProductUnits);
            this.pnlAmountSummary.Controls.Add(this.label10);
            this.pnlAmountSummary.Controls.Add(this.cbPriceCategory);
            this.pnlAmountSummary.Controls.Add(this.txtCashRcvd);
            this.pnlAmountSummary.Controls.Add(this.chkIsLocked);
            this.pnlAmountSummary.Controls.Add(this.label7);
            this.pnlAmountSummary.Controls.Add(this.txtSRAmount);
            this.pnlAmountSummary.Controls.Add(this.lblRound);
            this.pnlAmountSummary.Controls.Add(this.txtRoundAmt);
            this.pnlAmountSummary.Controls.Add(this.txtAdditionalAmount);
            this.pnlAmountSummary.Controls.Add(this.lblRemarks);
            this.pnlAmountSummary.Controls.Add(this.txtRemarks);
            this.pnlAmountSummary.Controls.Add(this.label20);
            this.pnlAmountSummary.Controls.Add(this.label19);
            this.pnlAmountSummary.Controls.Add(this.txtBillDiscount);
            this.pnlAmountSummary.Controls.Add(this.label18);
            this.pnlAmountSummary.Controls.Add(this.txtNetAmount);
            this.pnlAmountSummary.Controls.Add(this.chkPrintAfterSave);
            this.pnlAmountSummary.Location = new System.Drawing.Point(0, 461);
            this.pnlAmountSummary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlAmountSummary.Size = new System.Drawing.Size(1008, 141);
            this.pnlAmountSummary.TabIndex = 86;
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.BackColor = System.Drawing.SystemColors.Control;
            this.lblGrandTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGrandTotal.ControlCode = null;
            this.lblGrandTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrandTotal.ForeColor = System.Drawing.Color.Red;
            this.lblGrandTotal.Location = new System.Drawing.Point(819, 96);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(177, 33);
            this.lblGrandTotal.TabIndex = 92;
            this.lblGrandTotal.Text = "0.000";
            this.lblGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(709, 102);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(108, 24);
            this.label20.TabIndex = 91;
            this.label20.Text = "Grand Total";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(725, 42);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(85, 17);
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
            this.txtBillDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillDiscount.HideSelection = false;
            this.txtBillDiscount.IsValueChanged = false;
            this.txtBillDiscount.Location = new System.Drawing.Point(819, 39);
            this.txtBillDiscount.Name = "txtBillDiscount";
            this.txtBillDiscount.Size = new System.Drawing.Size(177, 21);
            this.txtBillDiscount.TabIndex = 88;
            this.txtBillDiscount.Text = "0.00";
            this.txtBillDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBillDiscount.TextChanged += new System.EventHandler(this.txtBillDiscount_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(725, 18);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(82, 17);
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
            this.txtNetAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmount.ForeColor = System.Drawing.Color.Red;
            this.txtNetAmount.HideSelection = false;
            this.txtNetAmount.IsValueChanged = false;
            this.txtNetAmount.Location = new System.Drawing.Point(819, 14);
            this.txtNetAmount.Name = "txtNetAmount";
            this.txtNetAmount.ReadOnly = true;
            this.txtNetAmount.Size = new System.Drawing.Size(177, 21);
            this.txtNetAmount.TabIndex = 86;
            this.txtNetAmount.Text = "0.00";
            this.txtNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbUnit
            // 
            this.cbUnit.Name = "cbUnit";
            // 
            // pnlSettings
            // 
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettings.ControlCode = null;
            this.pnlSettings.Controls.Add(this.chkShowRateBeforeTax);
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
            this.pnlSettings.Location = new System.Drawing.Point(322, 165);
            this.pnlSettings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSettings.Size = new System.Drawing.Size(369, 191);
            this.pnlSettings.TabIndex = 125;
            this.pnlSettings.Visible = false;
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemarks.Location = new System.Drawing.Point(9, 103);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(62, 16);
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
            this.txtRemarks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Location = new System.Drawing.Point(106, 101);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(173, 21);
            this.txtRemarks.TabIndex = 96;
            // 
            // lblRound
            // 
            this.lblRound.AutoSize = true;
            this.lblRound.ControlCode = null;
            this.lblRound.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRound.Location = new System.Drawing.Point(445, 74);
            this.lblRound.Name = "lblRound";
            this.lblRound.Size = new System.Drawing.Size(53, 16);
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
            this.txtRoundAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRoundAmt.HideSelection = false;
            this.txtRoundAmt.IsValueChanged = false;
            this.txtRoundAmt.Location = new System.Drawing.Point(537, 72);
            this.txtRoundAmt.Name = "txtRoundAmt";
            this.txtRoundAmt.ReadOnly = true;
            this.txtRoundAmt.Size = new System.Drawing.Size(107, 21);
            this.txtRoundAmt.TabIndex = 100;
            this.txtRoundAmt.Text = "0.00";
            this.txtRoundAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(250, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 16);
            this.label7.TabIndex = 103;
            this.label7.Text = "SR Amount";
            this.label7.Visible = false;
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
            this.txtSRAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSRAmount.HideSelection = false;
            this.txtSRAmount.IsValueChanged = false;
            this.txtSRAmount.Location = new System.Drawing.Point(328, 38);
            this.txtSRAmount.Name = "txtSRAmount";
            this.txtSRAmount.Size = new System.Drawing.Size(106, 21);
            this.txtSRAmount.TabIndex = 102;
            this.txtSRAmount.Text = "0.00";
            this.txtSRAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSRAmount.Visible = false;
            this.txtSRAmount.TextChanged += new System.EventHandler(this.txtSRAmount_TextChanged);
            // 
            // chkIsLocked
            // 
            this.chkIsLocked.AutoFoucsToNextControl = true;
            this.chkIsLocked.AutoSize = true;
            this.chkIsLocked.ControlCode = null;
            this.chkIsLocked.ControlValue = null;
            this.chkIsLocked.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsLocked.IsValueChanged = false;
            this.chkIsLocked.Location = new System.Drawing.Point(143, 38);
            this.chkIsLocked.Name = "chkIsLocked";
            this.chkIsLocked.Size = new System.Drawing.Size(42, 20);
            this.chkIsLocked.TabIndex = 104;
            this.chkIsLocked.Text = "Lock";
            this.chkIsLocked.UseVisualStyleBackColor = true;
            this.chkIsLocked.Visible = false;
            // 
            // txtCashRcvd
            // 
            this.txtCashRcvd.AllowEmptyString = true;
            this.txtCashRcvd.AutoFocusToPreviousControl = true;
            this.txtCashRcvd.AutoFoucsToNextControl = true;
            this.txtCashRcvd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCashRcvd.ControlCode = null;
            this.txtCashRcvd.ControlValue = null;
            this.txtCashRcvd.Enabled = false;
            this.txtCashRcvd.EnableSpecialChar = true;
            this.txtCashRcvd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashRcvd.HideSelection = false;
            this.txtCashRcvd.IsValueChanged = false;
            this.txtCashRcvd.Location = new System.Drawing.Point(537, 10);
            this.txtCashRcvd.Name = "txtCashRcvd";
            this.txtCashRcvd.Size = new System.Drawing.Size(107, 21);
            this.txtCashRcvd.TabIndex = 105;
            this.txtCashRcvd.Text = "0.00";
            this.txtCashRcvd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCashRcvd.Visible = false;
            this.txtCashRcvd.TextChanged += new System.EventHandler(this.txtCashRcvd_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(5, 74);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(96, 16);
            this.label10.TabIndex = 127;
            this.label10.Text = "Price Category";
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
            this.cbPriceCategory.Location = new System.Drawing.Point(108, 72);
            this.cbPriceCategory.Name = "cbPriceCategory";
            this.cbPriceCategory.RefreshOnFocus = false;
            this.cbPriceCategory.Size = new System.Drawing.Size(133, 21);
            this.cbPriceCategory.TabIndex = 126;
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
            this.cbProductUnits.Location = new System.Drawing.Point(247, 72);
            this.cbProductUnits.Name = "cbProductUnits";
            this.cbProductUnits.RefreshOnFocus = false;
            this.cbProductUnits.Size = new System.Drawing.Size(78, 21);
            this.cbProductUnits.TabIndex = 128;
            this.cbProductUnits.UnitID = 0;
            this.cbProductUnits.Visible = false;
            this.cbProductUnits.SelectedIndexChanged += new System.EventHandler(this.cbProductUnits_SelectedIndexChanged);
            // 
            // btnMore
            // 
            this.btnMore.Name = "btnMore";
            this.btnMore.BackgroundImage = global::JalroNia.Properties.Resources.More2;
            this.btnMore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMore.ButtonValue = null;
            this.btnMore.ControlCode = null;
            this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMore.Location = new System.Drawing.Point(821, 30);
            this.btnMore.Size = new System.Drawing.Size(32, 44);
            this.btnMore.TabIndex = 75;
            this.btnMore.UseVisualStyleBackColor = true;
            this.btnMore.Visible = false;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // chkCashRcvd
            // 
            this.chkCashRcvd.AutoFoucsToNextControl = true;
            this.chkCashRcvd.AutoSize = true;
            this.chkCashRcvd.ControlCode = null;
            this.chkCashRcvd.ControlValue = null;
            this.chkCashRcvd.Enabled = false;
            this.chkCashRcvd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCashRcvd.IsValueChanged = false;
            this.chkCashRcvd.Location = new System.Drawing.Point(440, 10);
            this.chkCashRcvd.Name = "chkCashRcvd";
            this.chkCashRcvd.Size = new System.Drawing.Size(92, 20);
            this.chkCashRcvd.TabIndex = 129;
            this.chkCashRcvd.Text = "Cash Rcvd.";
            this.chkCashRcvd.UseVisualStyleBackColor = true;
            this.chkCashRcvd.Visible = false;
            this.chkCashRcvd.CheckedChanged += new System.EventHandler(this.chkCashRcvd_CheckedChanged);
            // 
            // lblPosted
            // 
            this.lblPosted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPosted.AutoSize = true;
            this.lblPosted.BackColor = System.Drawing.Color.Transparent;
            this.lblPosted.ControlCode = null;
            this.lblPosted.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosted.ForeColor = System.Drawing.Color.Red;
            this.lblPosted.Location = new System.Drawing.Point(1, 493);
            this.lblPosted.Name = "lblPosted";
            this.lblPosted.Size = new System.Drawing.Size(113, 14);
            this.lblPosted.TabIndex = 127;
            this.lblPosted.Text = "Not Posted";
            this.lblPosted.Visible = false;
            // 
            // pnlPrivilage
            // 
            this.pnlPrivilage.Name = "pnlPrivilage";
            this.pnlPrivilage.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pnlPrivilage.ControlCode = null;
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
            this.pnlPrivilage.Controls.Add(this.label9);
            this.pnlPrivilage.Location = new System.Drawing.Point(51, 323);
            this.pnlPrivilage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlPrivilage.Size = new System.Drawing.Size(450, 124);
            this.pnlPrivilage.TabIndex = 130;
            this.pnlPrivilage.Visible = false;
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
            this.txtRedeem.Location = new System.Drawing.Point(367, 72);
            this.txtRedeem.Size = new System.Drawing.Size(73, 20);
            this.txtRedeem.TabIndex = 14;
            this.txtRedeem.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844513488);
            this.txtRedeem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRedeem.TextChanged += new System.EventHandler(this.txtRedeem_TextChanged);
            // 
            // label41
            // 
            this.label41.Name = "label41";
            this.label41.AutoSize = true;
            this.label41.ControlCode = null;
            this.label41.Location = new System.Drawing.Point(317, 76);
            this.label41.Size = new System.Drawing.Size(47, 13);
            this.label41.TabIndex = 13;
            this.label41.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7654316);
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
            this.txtAddPrvAmount.Location = new System.Drawing.Point(367, 49);
            this.txtAddPrvAmount.ReadOnly = true;
            this.txtAddPrvAmount.Size = new System.Drawing.Size(73, 20);
            this.txtAddPrvAmount.TabIndex = 12;
            this.txtAddPrvAmount.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102989961);
            this.txtAddPrvAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label40
            // 
            this.label40.Name = "label40";
            this.label40.AutoSize = true;
            this.label40.ControlCode = null;
            this.label40.Location = new System.Drawing.Point(338, 53);
            this.label40.Size = new System.Drawing.Size(26, 13);
            this.label40.TabIndex = 11;
            this.label40.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192542933);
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
            this.txtPrevOldBalance.Location = new System.Drawing.Point(367, 26);
            this.txtPrevOldBalance.ReadOnly = true;
            this.txtPrevOldBalance.Size = new System.Drawing.Size(73, 20);
            this.txtPrevOldBalance.TabIndex = 10;
            this.txtPrevOldBalance.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 59825464);
            this.txtPrevOldBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label39
            // 
            this.label39.Name = "label39";
            this.label39.AutoSize = true;
            this.label39.ControlCode = null;
            this.label39.Location = new System.Drawing.Point(299, 30);
            this.label39.Size = new System.Drawing.Size(65, 13);
            this.label39.TabIndex = 9;
            this.label39.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600448306);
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
            this.txtPCardMobileNo.Location = new System.Drawing.Point(87, 96);
            this.txtPCardMobileNo.Size = new System.Drawing.Size(187, 20);
            this.txtPCardMobileNo.TabIndex = 8;
            // 
            // label38
            // 
            this.label38.Name = "label38";
            this.label38.AutoSize = true;
            this.label38.ControlCode = null;
            this.label38.Location = new System.Drawing.Point(30, 98);
            this.label38.Size = new System.Drawing.Size(55, 13);
            this.label38.TabIndex = 7;
            this.label38.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954587875);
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
            this.txtPCardAddress.Location = new System.Drawing.Point(87, 71);
            this.txtPCardAddress.Size = new System.Drawing.Size(187, 20);
            this.txtPCardAddress.TabIndex = 6;
            // 
            // label28
            // 
            this.label28.Name = "label28";
            this.label28.AutoSize = true;
            this.label28.ControlCode = null;
            this.label28.Location = new System.Drawing.Point(37, 73);
            this.label28.Size = new System.Drawing.Size(48, 13);
            this.label28.TabIndex = 5;
            this.label28.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43812939);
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
            this.txtPCardCustomer.Location = new System.Drawing.Point(87, 48);
            this.txtPCardCustomer.Size = new System.Drawing.Size(187, 20);
            this.txtPCardCustomer.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(3, 50);
            this.label11.Size = new System.Drawing.Size(82, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 249893394);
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
            this.txtCardNo.Location = new System.Drawing.Point(87, 24);
            this.txtCardNo.Size = new System.Drawing.Size(187, 20);
            this.txtCardNo.TabIndex = 2;
            this.txtCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardNo_KeyDown);
            // 
            // lbl
            // 
            this.lbl.Name = "lbl";
            this.lbl.AutoSize = true;
            this.lbl.ControlCode = null;
            this.lbl.Location = new System.Drawing.Point(39, 26);
            this.lbl.Size = new System.Drawing.Size(46, 13);
            this.lbl.TabIndex = 1;
            this.lbl.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616049104);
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
            // btnPrivilageCard
            // 
            this.btnPrivilageCard.ButtonValue = null;
            this.btnPrivilageCard.ControlCode = null;
            this.btnPrivilageCard.Location = new System.Drawing.Point(653, 42);
            this.btnPrivilageCard.Name = "btnPrivilageCard";
            this.btnPrivilageCard.Size = new System.Drawing.Size(27, 23);
            this.btnPrivilageCard.TabIndex = 75;
            this.btnPrivilageCard.Text = "....";
            this.btnPrivilageCard.UseVisualStyleBackColor = true;
            this.btnPrivilageCard.Visible = false;
            this.btnPrivilageCard.Click += new System.EventHandler(this.btnPrivilageCard_Click);
            // 
            // lblPrivilageClose
            // 
            this.lblPrivilageClose.Name = "lblPrivilageClose";
            this.lblPrivilageClose.AutoSize = true;
            this.lblPrivilageClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPrivilageClose.ControlCode = null;
            this.lblPrivilageClose.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000769212), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrivilageClose.Location = new System.Drawing.Point(429, 2);
            this.lblPrivilageClose.Size = new System.Drawing.Size(18, 17);
            this.lblPrivilageClose.TabIndex = 15;
            this.lblPrivilageClose.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58369936);
            this.lblPrivilageClose.Click += new System.EventHandler(this.lblPrivilageClose_Click);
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
            this.txtPBalance.Location = new System.Drawing.Point(367, 94);
            this.txtPBalance.Size = new System.Drawing.Size(73, 20);
            this.txtPBalance.TabIndex = 17;
            this.txtPBalance.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617330523);
            this.txtPBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label42
            // 
            this.label42.Name = "label42";
            this.label42.AutoSize = true;
            this.label42.ControlCode = null;
            this.label42.Location = new System.Drawing.Point(312, 98);
            this.label42.Size = new System.Drawing.Size(46, 13);
            this.label42.TabIndex = 16;
            this.label42.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510456174);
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
            // txtAdditionalAmount
            // 
            this.txtAdditionalAmount.AllowEmptyString = true;
            this.txtAdditionalAmount.AutoFocusToPreviousControl = true;
            this.txtAdditionalAmount.AutoFoucsToNextControl = true;
            this.txtAdditionalAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdditionalAmount.ControlCode = null;
            this.txtAdditionalAmount.ControlValue = null;
            this.txtAdditionalAmount.EnableSpecialChar = true;
            this.txtAdditionalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdditionalAmount.HideSelection = false;
            this.txtAdditionalAmount.IsValueChanged = false;
            this.txtAdditionalAmount.Location = new System.Drawing.Point(537, 42);
            this.txtAdditionalAmount.Name = "txtAdditionalAmount";
            this.txtAdditionalAmount.Size = new System.Drawing.Size(107, 21);
            this.txtAdditionalAmount.TabIndex = 89;
            this.txtAdditionalAmount.Text = "0.00";
            this.txtAdditionalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdditionalAmount.Visible = false;
            this.txtAdditionalAmount.TextChanged += new System.EventHandler(this.txtAdditionalAmount_TextChanged);
            // 
            // btnPending
            // 
            this.btnPending.ButtonValue = null;
            this.btnPending.ControlCode = null;
            this.btnPending.Location = new System.Drawing.Point(295, 98);
            this.btnPending.Name = "btnPending";
            this.btnPending.Size = new System.Drawing.Size(75, 27);
            this.btnPending.TabIndex = 133;
            this.btnPending.Text = "Pending";
            this.btnPending.UseVisualStyleBackColor = true;
            this.btnPending.Click += new System.EventHandler(this.btnPending_Click);
            // 
            // btnTender
            // 
            this.btnTender.ButtonValue = null;
            this.btnTender.ControlCode = null;
            this.btnTender.Location = new System.Drawing.Point(379, 98);
            this.btnTender.Name = "btnTender";
            this.btnTender.Size = new System.Drawing.Size(52, 27);
            this.btnTender.TabIndex = 134;
            this.btnTender.Text = "Tender";
            this.btnTender.UseVisualStyleBackColor = true;
            this.btnTender.Click += new System.EventHandler(this.btnTender_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ControlCode = null;
            this.label43.Enabled = false;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(205, 12);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(120, 16);
            this.label43.TabIndex = 136;
            this.label43.Text = "Receivable Amount";
            this.label43.Visible = false;
            // 
            // txtCardAmt
            // 
            this.txtCardAmt.AllowEmptyString = true;
            this.txtCardAmt.AutoFocusToPreviousControl = true;
            this.txtCardAmt.AutoFoucsToNextControl = true;
            this.txtCardAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCardAmt.ControlCode = null;
            this.txtCardAmt.ControlValue = null;
            this.txtCardAmt.Enabled = false;
            this.txtCardAmt.EnableSpecialChar = true;
            this.txtCardAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardAmt.HideSelection = false;
            this.txtCardAmt.IsValueChanged = false;
            this.txtCardAmt.Location = new System.Drawing.Point(329, 10);
            this.txtCardAmt.Name = "txtCardAmt";
            this.txtCardAmt.Size = new System.Drawing.Size(105, 21);
            this.txtCardAmt.TabIndex = 135;
            this.txtCardAmt.Text = "0.00";
            this.txtCardAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCardAmt.Visible = false;
            // 
            // chkAutoCalculation
            // 
            this.chkAutoCalculation.IsValueChanged = false;
            this.chkAutoCalculation.Location = new System.Drawing.Point(4, 10);
            this.chkAutoCalculation.Name = "chkAutoCalculation";
            this.chkAutoCalculation.Size = new System.Drawing.Size(121, 20);
            this.chkAutoCalculation.TabIndex = 137;
            this.chkAutoCalculation.Text = "Auto Calculation";
            this.chkAutoCalculation.UseVisualStyleBackColor = true;
            this.chkAutoCalculation.CheckedChanged += new System.EventHandler(this.chkAutoCalculation_CheckedChanged);
            this.chkAutoCalculation.AutoFoucsToNextControl = true;
            this.chkAutoCalculation.AutoSize = true;
            this.chkAutoCalculation.Checked = true;
            this.chkAutoCalculation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoCalculation.ControlCode = null;
            this.chkAutoCalculation.ControlValue = null;
            this.chkAutoCalculation.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005057819), 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // chkAutoIncrement
            // 
            this.chkAutoIncrement.Name = "chkAutoIncrement";
            this.chkAutoIncrement.AutoFoucsToNextControl = true;
            this.chkAutoIncrement.AutoSize = true;
            this.chkAutoIncrement.ControlCode = null;
            this.chkAutoIncrement.ControlValue = null;
            this.chkAutoIncrement.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735484300), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoIncrement.IsValueChanged = false;
            this.chkAutoIncrement.Location = new System.Drawing.Point(6, 108);
            this.chkAutoIncrement.Size = new System.Drawing.Size(128, 19);
            this.chkAutoIncrement.TabIndex = 141;
            this.chkAutoIncrement.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-358080708 ^ -358033918);
            this.chkAutoIncrement.UseVisualStyleBackColor = true;
            // 
            // lblBillBalance
            // 
            this.lblBillBalance.Name = "lblBillBalance";
            this.lblBillBalance.AutoSize = true;
            this.lblBillBalance.ControlCode = null;
            this.lblBillBalance.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347622761), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillBalance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblBillBalance.Location = new System.Drawing.Point(655, 5);
            this.lblBillBalance.Size = new System.Drawing.Size(56, 15);
            this.lblBillBalance.TabIndex = 138;
            this.lblBillBalance.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1624881964);
            this.lblBillBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBillBalance.Visible = false;
            // 
            // chkUseSupplierProductCode
            // 
            this.chkUseSupplierProductCode.Name = "chkUseSupplierProductCode";
            // 
            // lblTotTax
            // 
            this.lblTotTax.Name = "lblTotTax";
            this.lblTotTax.EditValue = 0.0;
            this.lblTotTax.Location = new System.Drawing.Point(537, 101);
            this.lblTotTax.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.lblTotTax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTotTax.Properties.NullText = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1254836932);
            this.lblTotTax.Properties.ReadOnly = true;
            this.lblTotTax.Properties.ShowFooter = false;
            this.lblTotTax.Properties.ShowHeader = false;
            this.lblTotTax.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lblTotTax.Size = new System.Drawing.Size(110, 20);
            this.lblTotTax.TabIndex = 158;
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342580474), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(445, 103);
            this.label1.Size = new System.Drawing.Size(59, 16);
            this.label1.TabIndex = 157;
            this.label1.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844200680);
            // 
            // chkShowRateBeforeTax
            // 
            this.chkShowRateBeforeTax.Name = "chkShowRateBeforeTax";
            this.chkShowRateBeforeTax.AutoFoucsToNextControl = true;
            this.chkShowRateBeforeTax.AutoSize = true;
            this.chkShowRateBeforeTax.ControlCode = null;
            this.chkShowRateBeforeTax.ControlValue = null;
            this.chkShowRateBeforeTax.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600358876), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowRateBeforeTax.IsValueChanged = false;
            this.chkShowRateBeforeTax.Location = new System.Drawing.Point(198, 65);
            this.chkShowRateBeforeTax.Size = new System.Drawing.Size(146, 19);
            this.chkShowRateBeforeTax.TabIndex = 163;
            this.chkShowRateBeforeTax.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609379807);
            this.chkShowRateBeforeTax.UseVisualStyleBackColor = true;
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.cbUnit);
            this.Controls.Add(this.chkUseSupplierProductCode);
            this.txtVrPrefix.TextChanged += new System.EventHandler(this.txtVrPrefix_TextChanged);
            this.txtVrPrefix.Leave += new System.EventHandler(this.txtVrPrefix_Leave);
            this.cbProduct.SelectedIndexChanged += new System.EventHandler(this.cbProduct_SelectedIndexChanged);
            this.dgvProductBatches.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductBatches_CellDoubleClick);
            this.dgvProductBatches.Leave += new System.EventHandler(this.dgvProductBatches_Leave);
        }
    }
}
