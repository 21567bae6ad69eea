namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponentPart10()
        {
            this.chkAutoCalculation.ControlValue = null;
            this.chkAutoCalculation.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoCalculation.IsValueChanged = false;
            this.chkAutoCalculation.Location = new System.Drawing.Point(139, 116);
            this.chkAutoCalculation.Name = "chkAutoCalculation";
            this.chkAutoCalculation.Size = new System.Drawing.Size(115, 19);
            this.chkAutoCalculation.TabIndex = 142;
            this.chkAutoCalculation.Text = "Auto Calculation";
            this.chkAutoCalculation.UseVisualStyleBackColor = true;
            this.chkAutoCalculation.Visible = false;
            // 
            // chkAutoIncrement
            // 
            this.chkAutoIncrement.AutoFoucsToNextControl = true;
            this.chkAutoIncrement.AutoSize = true;
            this.chkAutoIncrement.ControlCode = null;
            this.chkAutoIncrement.ControlValue = null;
            this.chkAutoIncrement.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoIncrement.IsValueChanged = false;
            this.chkAutoIncrement.Location = new System.Drawing.Point(6, 187);
            this.chkAutoIncrement.Name = "chkAutoIncrement";
            this.chkAutoIncrement.Size = new System.Drawing.Size(128, 19);
            this.chkAutoIncrement.TabIndex = 141;
            this.chkAutoIncrement.Text = "Auto Increment Qty";
            this.chkAutoIncrement.UseVisualStyleBackColor = true;
            this.chkAutoIncrement.CheckedChanged += new System.EventHandler(this.chkAutoIncrement_CheckedChanged);
            // 
            // chkQtyAfterBarcode
            // 
            this.chkQtyAfterBarcode.AutoFoucsToNextControl = true;
            this.chkQtyAfterBarcode.AutoSize = true;
            this.chkQtyAfterBarcode.Checked = true;
            this.chkQtyAfterBarcode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkQtyAfterBarcode.ControlCode = null;
            this.chkQtyAfterBarcode.ControlValue = null;
            this.chkQtyAfterBarcode.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkQtyAfterBarcode.IsValueChanged = false;
            this.chkQtyAfterBarcode.Location = new System.Drawing.Point(6, 152);
            this.chkQtyAfterBarcode.Name = "chkQtyAfterBarcode";
            this.chkQtyAfterBarcode.Size = new System.Drawing.Size(118, 19);
            this.chkQtyAfterBarcode.TabIndex = 8;
            this.chkQtyAfterBarcode.Text = "Qty After Barcode";
            this.chkQtyAfterBarcode.UseVisualStyleBackColor = true;
            // 
            // chkHoldSalesman
            // 
            this.chkHoldSalesman.AutoFoucsToNextControl = true;
            this.chkHoldSalesman.AutoSize = true;
            this.chkHoldSalesman.Checked = true;
            this.chkHoldSalesman.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHoldSalesman.ControlCode = null;
            this.chkHoldSalesman.ControlValue = null;
            this.chkHoldSalesman.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkHoldSalesman.IsValueChanged = false;
            this.chkHoldSalesman.Location = new System.Drawing.Point(6, 82);
            this.chkHoldSalesman.Name = "chkHoldSalesman";
            this.chkHoldSalesman.Size = new System.Drawing.Size(112, 19);
            this.chkHoldSalesman.TabIndex = 7;
            this.chkHoldSalesman.Text = "Hold Salesman";
            this.chkHoldSalesman.UseVisualStyleBackColor = true;
            this.chkHoldSalesman.Visible = false;
            // 
            // chkPrintPreview
            // 
            this.chkPrintPreview.AutoFoucsToNextControl = true;
            this.chkPrintPreview.AutoSize = true;
            this.chkPrintPreview.ControlCode = null;
            this.chkPrintPreview.ControlValue = null;
            this.chkPrintPreview.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkPrintPreview.IsValueChanged = false;
            this.chkPrintPreview.Location = new System.Drawing.Point(6, 117);
            this.chkPrintPreview.Name = "chkPrintPreview";
            this.chkPrintPreview.Size = new System.Drawing.Size(97, 19);
            this.chkPrintPreview.TabIndex = 6;
            this.chkPrintPreview.Text = "Print Preview";
            this.chkPrintPreview.UseVisualStyleBackColor = true;
            // 
            // chkDuplicationMessage
            // 
            this.chkDuplicationMessage.AutoFoucsToNextControl = true;
            this.chkDuplicationMessage.AutoSize = true;
            this.chkDuplicationMessage.Checked = true;
            this.chkDuplicationMessage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDuplicationMessage.ControlCode = null;
            this.chkDuplicationMessage.ControlValue = null;
            this.chkDuplicationMessage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDuplicationMessage.IsValueChanged = false;
            this.chkDuplicationMessage.Location = new System.Drawing.Point(139, 48);
            this.chkDuplicationMessage.Name = "chkDuplicationMessage";
            this.chkDuplicationMessage.Size = new System.Drawing.Size(142, 19);
            this.chkDuplicationMessage.TabIndex = 5;
            this.chkDuplicationMessage.Text = "Duplication Message";
            this.chkDuplicationMessage.UseVisualStyleBackColor = true;
            this.chkDuplicationMessage.Visible = false;
            // 
            // chkResizeGrid
            // 
            this.chkResizeGrid.AutoFoucsToNextControl = true;
            this.chkResizeGrid.AutoSize = true;
            this.chkResizeGrid.Checked = true;
            this.chkResizeGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkResizeGrid.ControlCode = null;
            this.chkResizeGrid.ControlValue = null;
            this.chkResizeGrid.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkResizeGrid.IsValueChanged = false;
            this.chkResizeGrid.Location = new System.Drawing.Point(139, 14);
            this.chkResizeGrid.Name = "chkResizeGrid";
            this.chkResizeGrid.Size = new System.Drawing.Size(90, 19);
            this.chkResizeGrid.TabIndex = 4;
            this.chkResizeGrid.Text = "Resize Grid";
            this.chkResizeGrid.UseVisualStyleBackColor = true;
            this.chkResizeGrid.Visible = false;
            // 
            // chkDiscAmtReadOnly
            // 
            this.chkDiscAmtReadOnly.AutoFoucsToNextControl = true;
            this.chkDiscAmtReadOnly.AutoSize = true;
            this.chkDiscAmtReadOnly.Checked = true;
            this.chkDiscAmtReadOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDiscAmtReadOnly.ControlCode = null;
            this.chkDiscAmtReadOnly.ControlValue = null;
            this.chkDiscAmtReadOnly.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkDiscAmtReadOnly.IsValueChanged = false;
            this.chkDiscAmtReadOnly.Location = new System.Drawing.Point(139, 82);
            this.chkDiscAmtReadOnly.Name = "chkDiscAmtReadOnly";
            this.chkDiscAmtReadOnly.Size = new System.Drawing.Size(131, 19);
            this.chkDiscAmtReadOnly.TabIndex = 3;
            this.chkDiscAmtReadOnly.Text = "Disc.Amt Read Only";
            this.chkDiscAmtReadOnly.UseVisualStyleBackColor = true;
            this.chkDiscAmtReadOnly.Visible = false;
            // 
            // chkRoundOff
            // 
            this.chkRoundOff.AutoFoucsToNextControl = true;
            this.chkRoundOff.AutoSize = true;
            this.chkRoundOff.ControlCode = null;
            this.chkRoundOff.ControlValue = null;
            this.chkRoundOff.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkRoundOff.IsValueChanged = false;
            this.chkRoundOff.Location = new System.Drawing.Point(6, 47);
            this.chkRoundOff.Name = "chkRoundOff";
            this.chkRoundOff.Size = new System.Drawing.Size(81, 19);
            this.chkRoundOff.TabIndex = 2;
            this.chkRoundOff.Text = "Round Off";
            this.chkRoundOff.UseVisualStyleBackColor = true;
            this.chkRoundOff.Visible = false;
            // 
            // chkUseBarcode
            // 
            this.chkUseBarcode.AutoFoucsToNextControl = true;
            this.chkUseBarcode.AutoSize = true;
            this.chkUseBarcode.ControlCode = null;
            this.chkUseBarcode.ControlValue = null;
            this.chkUseBarcode.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkUseBarcode.IsValueChanged = false;
            this.chkUseBarcode.Location = new System.Drawing.Point(6, 12);
            this.chkUseBarcode.Name = "chkUseBarcode";
            this.chkUseBarcode.Size = new System.Drawing.Size(98, 19);
            this.chkUseBarcode.TabIndex = 1;
            this.chkUseBarcode.Text = "Use Barcode";
            this.chkUseBarcode.UseVisualStyleBackColor = true;
            this.chkUseBarcode.Visible = false;
            // 
            // lblBillDiscount
            // 
            this.lblBillDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBillDiscount.BackColor = System.Drawing.Color.Transparent;
            this.lblBillDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBillDiscount.ControlCode = null;
            this.lblBillDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillDiscount.Location = new System.Drawing.Point(479, 540);
            this.lblBillDiscount.Name = "lblBillDiscount";
            this.lblBillDiscount.Size = new System.Drawing.Size(116, 41);
            this.lblBillDiscount.TabIndex = 18;
            this.lblBillDiscount.Text = "0.00";
            this.lblBillDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBillDiscount.Click += new System.EventHandler(this.lblBillDiscount_Click);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label7.Location = new System.Drawing.Point(276, 550);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 18);
            this.label7.TabIndex = 17;
            this.label7.Text = "Bill Discount";
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGrandTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGrandTotal.ControlCode = null;
            this.lblGrandTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrandTotal.ForeColor = System.Drawing.Color.Red;
            this.lblGrandTotal.Location = new System.Drawing.Point(399, 582);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(196, 43);
            this.lblGrandTotal.TabIndex = 16;
            this.lblGrandTotal.Text = "0.00";
            this.lblGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGrandTotal.TextChanged += new System.EventHandler(this.lblGrandTotal_TextChanged);
            this.lblGrandTotal.Click += new System.EventHandler(this.lblGrandTotal_Click);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label6.Location = new System.Drawing.Point(276, 593);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 18);
            this.label6.TabIndex = 15;
            this.label6.Text = "GrandTotal";
            // 
            // lblNetAmount
            // 
            this.lblNetAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNetAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNetAmount.ControlCode = null;
            this.lblNetAmount.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetAmount.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNetAmount.Location = new System.Drawing.Point(399, 509);
            this.lblNetAmount.Name = "lblNetAmount";
            this.lblNetAmount.Size = new System.Drawing.Size(196, 30);
            this.lblNetAmount.TabIndex = 14;
            this.lblNetAmount.Text = "0.00";
            this.lblNetAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label3.Location = new System.Drawing.Point(276, 514);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 18);
            this.label3.TabIndex = 13;
            this.label3.Text = "Net Amount";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ControlCode = null;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(781, 392);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "SCAN HERE";
            // 
            // txtBarcode
            // 
            this.txtBarcode.AllowEmptyString = true;
            this.txtBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBarcode.AutoFocusToPreviousControl = false;
            this.txtBarcode.AutoFoucsToNextControl = false;
            this.txtBarcode.ControlCode = null;
            this.txtBarcode.ControlValue = null;
            this.txtBarcode.EnableSpecialChar = true;
            this.txtBarcode.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBarcode.HideSelection = false;
            this.txtBarcode.IsNumericTextBox = false;
            this.txtBarcode.IsValueChanged = false;
            this.txtBarcode.Location = new System.Drawing.Point(778, 412);
            this.txtBarcode.Multiline = true;
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(119, 26);
            this.txtBarcode.TabIndex = 2;
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            // 
            // pnlAuthorization
            // 
            this.pnlAuthorization.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlAuthorization.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAuthorization.ControlCode = null;
            this.pnlAuthorization.Controls.Add(this.txtAuthorize);
            this.pnlAuthorization.Controls.Add(this.label26);
            this.pnlAuthorization.Controls.Add(this.btnAuthorize);
            this.pnlAuthorization.Location = new System.Drawing.Point(1031, 165);
            this.pnlAuthorization.Name = "pnlAuthorization";
            this.pnlAuthorization.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlAuthorization.Size = new System.Drawing.Size(297, 306);
            this.pnlAuthorization.TabIndex = 62;
            this.pnlAuthorization.Visible = false;
            // 
            // txtAuthorize
            // 
            this.txtAuthorize.AllowEmptyString = true;
            this.txtAuthorize.AutoFocusToPreviousControl = true;
            this.txtAuthorize.AutoFoucsToNextControl = true;
            this.txtAuthorize.ControlCode = null;
            this.txtAuthorize.ControlValue = null;
            this.txtAuthorize.EnableSpecialChar = true;
            this.txtAuthorize.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAuthorize.HideSelection = false;
            this.txtAuthorize.IsNumericTextBox = false;
            this.txtAuthorize.IsValueChanged = false;
            this.txtAuthorize.Location = new System.Drawing.Point(30, 133);
            this.txtAuthorize.Name = "txtAuthorize";
            this.txtAuthorize.PasswordChar = '*';
            this.txtAuthorize.Size = new System.Drawing.Size(244, 35);
            this.txtAuthorize.TabIndex = 31;
            this.txtAuthorize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAuthorize_KeyDown);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.ControlCode = null;
            this.label26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(93, 65);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(107, 27);
            this.label26.TabIndex = 30;
            this.label26.Text = "PASSWORD";
            // 
            // btnAuthorize
            // 
            this.btnAuthorize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnAuthorize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAuthorize.ButtonValue = null;
            this.btnAuthorize.ControlCode = null;
            this.btnAuthorize.FlatAppearance.BorderSize = 0;
            this.btnAuthorize.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnAuthorize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAuthorize.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAuthorize.ForeColor = System.Drawing.Color.White;
            this.btnAuthorize.Location = new System.Drawing.Point(18, 211);
            this.btnAuthorize.Name = "btnAuthorize";
            this.btnAuthorize.Size = new System.Drawing.Size(259, 76);
            this.btnAuthorize.TabIndex = 26;
            this.btnAuthorize.Text = "AUTHORIZE";
            this.btnAuthorize.UseVisualStyleBackColor = false;
            this.btnAuthorize.Click += new System.EventHandler(this.btnAuthorize_Click);
            // 
            // pnlFirst
            // 
            this.pnlFirst.BackColor = System.Drawing.Color.Transparent;
            this.pnlFirst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFirst.ControlCode = null;
            this.pnlFirst.Controls.Add(this.btnBackToMain);
            this.pnlFirst.Controls.Add(this.pbLogo);
            this.pnlFirst.Controls.Add(this.btnContinue);
            this.pnlFirst.Location = new System.Drawing.Point(1034, 143);
            this.pnlFirst.Name = "pnlFirst";
            this.pnlFirst.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlFirst.Size = new System.Drawing.Size(530, 222);
            this.pnlFirst.TabIndex = 200;
            this.pnlFirst.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlFirst_Paint);
            // 
            // btnBackToMain
            // 
            this.btnBackToMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnBackToMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBackToMain.ButtonValue = null;
            this.btnBackToMain.ControlCode = null;
            this.btnBackToMain.FlatAppearance.BorderSize = 0;
            this.btnBackToMain.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnBackToMain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackToMain.ForeColor = System.Drawing.Color.White;
            this.btnBackToMain.Location = new System.Drawing.Point(247, 138);
            this.btnBackToMain.Name = "btnBackToMain";
            this.btnBackToMain.Size = new System.Drawing.Size(139, 65);
            this.btnBackToMain.TabIndex = 58;
            this.btnBackToMain.Text = "MAIN PAGE";
            this.btnBackToMain.UseVisualStyleBackColor = false;
            this.btnBackToMain.Click += new System.EventHandler(this.btnBackToMain_Click);
            // 
            // pbLogo
            // 
            this.pbLogo.BackColor = System.Drawing.Color.Transparent;
            this.pbLogo.Image = global::JalroNia.Properties.Resources.logo;
            this.pbLogo.InitialImage = global::JalroNia.Properties.Resources.logo;
            this.pbLogo.Location = new System.Drawing.Point(12, 14);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(248, 68);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLogo.TabIndex = 57;
            this.pbLogo.TabStop = false;
            // 
            // btnContinue
            // 
            this.btnContinue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnContinue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnContinue.ButtonValue = null;
            this.btnContinue.ControlCode = null;
            this.btnContinue.FlatAppearance.BorderSize = 0;
            this.btnContinue.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnContinue.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContinue.ForeColor = System.Drawing.Color.White;
            this.btnContinue.Location = new System.Drawing.Point(388, 138);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(139, 65);
            this.btnContinue.TabIndex = 0;
            this.btnContinue.Text = "CONTINUE";
            this.btnContinue.UseVisualStyleBackColor = false;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // pnlCreditNote
            // 
            this.pnlCreditNote.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlCreditNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCreditNote.ControlCode = null;
            this.pnlCreditNote.Controls.Add(this.label63);
            this.pnlCreditNote.Controls.Add(this.label62);
            this.pnlCreditNote.Controls.Add(this.cbprefixSR);
            this.pnlCreditNote.Controls.Add(this.cbcombSR);
            this.pnlCreditNote.Controls.Add(this.label5);
            this.pnlCreditNote.Controls.Add(this.txtSRVchrNo);
            this.pnlCreditNote.Controls.Add(this.btnLoadSRAmount);
            this.pnlCreditNote.Controls.Add(this.btnCreditNoteApply);
            this.pnlCreditNote.Controls.Add(this.lblCreditNotePnlBalance);
            this.pnlCreditNote.Controls.Add(this.label9);
            this.pnlCreditNote.Controls.Add(this.txtCreditNotePnlAmt);
            this.pnlCreditNote.Controls.Add(this.label11);
            this.pnlCreditNote.Controls.Add(this.label25);
            this.pnlCreditNote.Controls.Add(this.lblCreditNotePnlTotal);
            this.pnlCreditNote.Location = new System.Drawing.Point(1027, 129);
            this.pnlCreditNote.Name = "pnlCreditNote";
            this.pnlCreditNote.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlCreditNote.Size = new System.Drawing.Size(297, 392);
            this.pnlCreditNote.TabIndex = 153;
            this.pnlCreditNote.Visible = false;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.BackColor = System.Drawing.Color.Transparent;
            this.label63.ControlCode = null;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label63.Location = new System.Drawing.Point(9, 111);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(80, 19);
            this.label63.TabIndex = 36;
            this.label63.Text = "SVR Prefix";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.BackColor = System.Drawing.Color.Transparent;
            this.label62.ControlCode = null;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label62.Location = new System.Drawing.Point(9, 151);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(52, 19);
            this.label62.TabIndex = 35;
            this.label62.Text = "SVR No";
            // 
            // cbprefixSR
            // 
            this.cbprefixSR.AllowDrop = true;
            this.cbprefixSR.AllowEmptyString = true;
            this.cbprefixSR.AllowNonListItem = false;
            this.cbprefixSR.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbprefixSR.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbprefixSR.AutoFocusToPreviousControl = true;
            this.cbprefixSR.AutoFoucsToNextControl = true;
            this.cbprefixSR.ControlCode = null;
            this.cbprefixSR.ControlValue = null;
            this.cbprefixSR.FormattingEnabled = true;
            this.cbprefixSR.HasControlKeyPressed = false;
            this.cbprefixSR.IsValueChanged = false;
            this.cbprefixSR.Location = new System.Drawing.Point(107, 147);
            this.cbprefixSR.Name = "cbprefixSR";
            this.cbprefixSR.Size = new System.Drawing.Size(180, 24);
            this.cbprefixSR.TabIndex = 34;
            // 
            // cbcombSR
            // 
            this.cbcombSR.AllowDrop = true;
            this.cbcombSR.AllowEmptyString = true;
            this.cbcombSR.AllowNonListItem = false;
            this.cbcombSR.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbcombSR.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbcombSR.AutoFocusToPreviousControl = true;
            this.cbcombSR.AutoFoucsToNextControl = true;
            this.cbcombSR.ControlCode = null;
            this.cbcombSR.ControlValue = null;
            this.cbcombSR.FormattingEnabled = true;
            this.cbcombSR.HasControlKeyPressed = false;
            this.cbcombSR.IsValueChanged = false;
            this.cbcombSR.Location = new System.Drawing.Point(107, 108);
            this.cbcombSR.Name = "cbcombSR";
            this.cbcombSR.RefreshOnFocus = false;
            this.cbcombSR.Size = new System.Drawing.Size(180, 24);
            this.cbcombSR.TabIndex = 33;
            this.cbcombSR.SelectedIndexChanged += new System.EventHandler(this.cbcombSR_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ControlCode = null;
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(9, 207);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(98, 22);
            this.label5.TabIndex = 32;
            this.label5.Text = "SVR Voucher";
            // 
            // txtSRVchrNo
            // 
            this.txtSRVchrNo.AllowEmptyString = true;
            this.txtSRVchrNo.AutoFocusToPreviousControl = true;
            this.txtSRVchrNo.AutoFoucsToNextControl = true;
            this.txtSRVchrNo.ControlCode = null;
            this.txtSRVchrNo.ControlValue = null;
            this.txtSRVchrNo.EnableSpecialChar = true;
            this.txtSRVchrNo.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSRVchrNo.HideSelection = false;
            this.txtSRVchrNo.IsNumericTextBox = false;
            this.txtSRVchrNo.IsValueChanged = false;
            this.txtSRVchrNo.Location = new System.Drawing.Point(107, 198);
            this.txtSRVchrNo.Name = "txtSRVchrNo";
            this.txtSRVchrNo.Size = new System.Drawing.Size(126, 38);
            this.txtSRVchrNo.TabIndex = 31;
            this.txtSRVchrNo.TextChanged += new System.EventHandler(this.txtSRVchrNo_TextChanged);
            this.txtSRVchrNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSRVchrNo_KeyDown);
            // 
            // btnLoadSRAmount
            // 
            this.btnLoadSRAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
            this.btnLoadSRAmount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLoadSRAmount.ButtonValue = null;
            this.btnLoadSRAmount.ControlCode = null;
            this.btnLoadSRAmount.FlatAppearance.BorderSize = 0;
            this.btnLoadSRAmount.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnLoadSRAmount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadSRAmount.ForeColor = System.Drawing.Color.White;
            this.btnLoadSRAmount.Location = new System.Drawing.Point(242, 187);
            this.btnLoadSRAmount.Name = "btnLoadSRAmount";
            this.btnLoadSRAmount.Size = new System.Drawing.Size(45, 57);
            this.btnLoadSRAmount.TabIndex = 30;
            this.btnLoadSRAmount.UseVisualStyleBackColor = false;
            this.btnLoadSRAmount.Click += new System.EventHandler(this.btnLoadSRAmount_Click);
            // 
            // btnCreditNoteApply
            // 
            this.btnCreditNoteApply.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnCreditNoteApply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCreditNoteApply.ButtonValue = null;
            this.btnCreditNoteApply.ControlCode = null;
            this.btnCreditNoteApply.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCreditNoteApply.FlatAppearance.BorderSize = 0;
            this.btnCreditNoteApply.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCreditNoteApply.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnCreditNoteApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCreditNoteApply.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreditNoteApply.ForeColor = System.Drawing.Color.White;
            this.btnCreditNoteApply.Location = new System.Drawing.Point(18, 307);
            this.btnCreditNoteApply.Name = "btnCreditNoteApply";
            this.btnCreditNoteApply.Size = new System.Drawing.Size(259, 75);
            this.btnCreditNoteApply.TabIndex = 26;
            this.btnCreditNoteApply.Text = "OK";
            this.btnCreditNoteApply.UseVisualStyleBackColor = false;
            this.btnCreditNoteApply.Click += new System.EventHandler(this.btnCreditNoteApply_Click);
            this.btnCreditNoteApply.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // lblCreditNotePnlBalance
            // 
            this.lblCreditNotePnlBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCreditNotePnlBalance.ControlCode = null;
            this.lblCreditNotePnlBalance.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreditNotePnlBalance.ForeColor = System.Drawing.Color.Red;
            this.lblCreditNotePnlBalance.Location = new System.Drawing.Point(107, 256);
            this.lblCreditNotePnlBalance.Name = "lblCreditNotePnlBalance";
            this.lblCreditNotePnlBalance.Size = new System.Drawing.Size(180, 35);
            this.lblCreditNotePnlBalance.TabIndex = 28;
            this.lblCreditNotePnlBalance.Text = "0.00";
            this.lblCreditNotePnlBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ControlCode = null;
            this.label9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(9, 267);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 22);
            this.label9.TabIndex = 27;
            this.label9.Text = "Balance";
            // 
            // txtCreditNotePnlAmt
            // 
            this.txtCreditNotePnlAmt.AllowEmptyString = true;
            this.txtCreditNotePnlAmt.AutoFocusToPreviousControl = true;
            this.txtCreditNotePnlAmt.AutoFoucsToNextControl = true;
            this.txtCreditNotePnlAmt.BackColor = System.Drawing.Color.White;
            this.txtCreditNotePnlAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCreditNotePnlAmt.ControlCode = null;
            this.txtCreditNotePnlAmt.ControlValue = null;
            this.txtCreditNotePnlAmt.Enabled = false;
            this.txtCreditNotePnlAmt.EnableSpecialChar = true;
            this.txtCreditNotePnlAmt.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCreditNotePnlAmt.HideSelection = false;
            this.txtCreditNotePnlAmt.IsNumericTextBox = true;
            this.txtCreditNotePnlAmt.IsValueChanged = false;
            this.txtCreditNotePnlAmt.Location = new System.Drawing.Point(107, 54);
            this.txtCreditNotePnlAmt.Name = "txtCreditNotePnlAmt";
            this.txtCreditNotePnlAmt.Size = new System.Drawing.Size(180, 44);
            this.txtCreditNotePnlAmt.TabIndex = 15;
            this.txtCreditNotePnlAmt.Text = "0.00";
            this.txtCreditNotePnlAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCreditNotePnlAmt.TextChanged += new System.EventHandler(this.txtCreditNotePnlAmt_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ControlCode = null;
            this.label11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(9, 65);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(98, 22);
            this.label11.TabIndex = 17;
            this.label11.Text = "Entry Total";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.ControlCode = null;
            this.label25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold);
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(9, 15);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(49, 22);
            this.label25.TabIndex = 13;
            this.label25.Text = "Type";
            // 
            // lblCreditNotePnlTotal
            // 
            this.lblCreditNotePnlTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCreditNotePnlTotal.ControlCode = null;
            this.lblCreditNotePnlTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreditNotePnlTotal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCreditNotePnlTotal.Location = new System.Drawing.Point(107, 6);
            this.lblCreditNotePnlTotal.Name = "lblCreditNotePnlTotal";
            this.lblCreditNotePnlTotal.Size = new System.Drawing.Size(180, 35);
            this.lblCreditNotePnlTotal.TabIndex = 14;
            this.lblCreditNotePnlTotal.Text = "0.00";
            this.lblCreditNotePnlTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timer1
            // 
            this.timer1.ControlCode = null;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tmrGeneral
            // 
            this.tmrGeneral.ControlCode = null;
            this.tmrGeneral.Enabled = true;
            this.tmrGeneral.Interval = 500;
            this.tmrGeneral.Tick += new System.EventHandler(this.tmrGeneral_Tick);
            // 
            // btnGift
            // 
            this.btnGift.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGift.BackColor = System.Drawing.Color.LightGreen;
            this.btnGift.ForeColor = System.Drawing.Color.Black;
            this.btnGift.Location = new System.Drawing.Point(214, 453);
            this.btnGift.Name = "btnGift";
            this.btnGift.Size = new System.Drawing.Size(112, 29);
            this.btnGift.TabIndex = 5320;
            this.btnGift.Text = "GIFT";
            this.btnGift.UseVisualStyleBackColor = false;
            this.btnGift.Visible = false;
            this.btnGift.Click += new System.EventHandler(this.btnGift_Click);
            // 
            // BWGiftChecker
            // 
            this.BWGiftChecker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BWGiftChecker_DoWork);
            // 
            // pnlFnlSettelment
            // 
            this.pnlFnlSettelment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFnlSettelment.ControlCode = null;
            this.pnlFnlSettelment.Controls.Add(this.panel1);
            this.pnlFnlSettelment.Controls.Add(this.pnlsettcash);
            this.pnlFnlSettelment.Controls.Add(this.PnlSetCards);
            this.pnlFnlSettelment.Controls.Add(this.pnlSetUPI);
            this.pnlFnlSettelment.Location = new System.Drawing.Point(120, 2);
            this.pnlFnlSettelment.Name = "pnlFnlSettelment";
            this.pnlFnlSettelment.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlFnlSettelment.Size = new System.Drawing.Size(475, 468);
            this.pnlFnlSettelment.TabIndex = 5321;
            this.pnlFnlSettelment.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.btnSetUPI);
            this.panel1.Controls.Add(this.btnSetCoupons);
            this.panel1.Controls.Add(this.btnSetCard);
            this.panel1.Controls.Add(this.btnSettCash);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 417);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(473, 49);
            this.panel1.TabIndex = 0;
            // 
            // btnSetUPI
            // 
            this.btnSetUPI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnSetUPI.ButtonValue = null;
            this.btnSetUPI.ControlCode = null;
            this.btnSetUPI.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSetUPI.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnSetUPI.ForeColor = System.Drawing.Color.Transparent;
            this.btnSetUPI.Location = new System.Drawing.Point(121, 3);
            this.btnSetUPI.Name = "btnSetUPI";
            this.btnSetUPI.Size = new System.Drawing.Size(113, 43);
            this.btnSetUPI.TabIndex = 3;
            this.btnSetUPI.Text = "UPI";
            this.btnSetUPI.UseVisualStyleBackColor = false;
            this.btnSetUPI.Click += new System.EventHandler(this.btnSetUPI_Click);
            // 
            // btnSetCoupons
            // 
            this.btnSetCoupons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnSetCoupons.ButtonValue = null;
            this.btnSetCoupons.ControlCode = null;
            this.btnSetCoupons.Enabled = false;
            this.btnSetCoupons.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSetCoupons.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnSetCoupons.ForeColor = System.Drawing.Color.Transparent;
            this.btnSetCoupons.Location = new System.Drawing.Point(355, 3);
            this.btnSetCoupons.Name = "btnSetCoupons";
            this.btnSetCoupons.Size = new System.Drawing.Size(113, 43);
            this.btnSetCoupons.TabIndex = 1;
            this.btnSetCoupons.Text = "Coupons";
            this.btnSetCoupons.UseVisualStyleBackColor = false;
            // 
            // btnSetCard
            // 
            this.btnSetCard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnSetCard.ButtonValue = null;
            this.btnSetCard.ControlCode = null;
            this.btnSetCard.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSetCard.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnSetCard.ForeColor = System.Drawing.Color.Transparent;
            this.btnSetCard.Location = new System.Drawing.Point(238, 3);
            this.btnSetCard.Name = "btnSetCard";
            this.btnSetCard.Size = new System.Drawing.Size(113, 43);
            this.btnSetCard.TabIndex = 2;
            this.btnSetCard.Text = "CARD";
            this.btnSetCard.UseVisualStyleBackColor = false;
            this.btnSetCard.Click += new System.EventHandler(this.btnSetCard_Click);
            // 
            // btnSettCash
            // 
            this.btnSettCash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnSettCash.ButtonValue = null;
            this.btnSettCash.ControlCode = null;
            this.btnSettCash.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSettCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnSettCash.ForeColor = System.Drawing.Color.Transparent;
            this.btnSettCash.Location = new System.Drawing.Point(4, 3);
            this.btnSettCash.Name = "btnSettCash";
            this.btnSettCash.Size = new System.Drawing.Size(113, 43);
            this.btnSettCash.TabIndex = 0;
            this.btnSettCash.Text = "CASH";
            this.btnSettCash.UseVisualStyleBackColor = false;
            this.btnSettCash.Click += new System.EventHandler(this.btnSettCash_Click);
            // 
            // pnlsettcash
            // 
            this.pnlsettcash.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlsettcash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlsettcash.ControlCode = null;
            this.pnlsettcash.Controls.Add(this.txtcashdescrption);
            this.pnlsettcash.Controls.Add(this.label55);
            this.pnlsettcash.Controls.Add(this.btnApplyCash);
            this.pnlsettcash.Controls.Add(this.totalQuickCash);
            this.pnlsettcash.Controls.Add(this.label42);
            this.pnlsettcash.Controls.Add(this.btnS1);
            this.pnlsettcash.Controls.Add(this.btnS2);
            this.pnlsettcash.Controls.Add(this.btnS5);
            this.pnlsettcash.Controls.Add(this.btnS10);
            this.pnlsettcash.Controls.Add(this.btnS20);
            this.pnlsettcash.Controls.Add(this.btnS50);
            this.pnlsettcash.Controls.Add(this.btnS100);
            this.pnlsettcash.Controls.Add(this.btnS200);
            this.pnlsettcash.Controls.Add(this.labelControl2);
            this.pnlsettcash.Controls.Add(this.btnS500);
            this.pnlsettcash.Location = new System.Drawing.Point(0, 4);
            this.pnlsettcash.Name = "pnlsettcash";
            this.pnlsettcash.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlsettcash.Size = new System.Drawing.Size(475, 415);
            this.pnlsettcash.TabIndex = 1;
            // 
            // txtcashdescrption
            // 
            this.txtcashdescrption.AllowEmptyString = true;
            this.txtcashdescrption.AutoFocusToPreviousControl = false;
            this.txtcashdescrption.AutoFoucsToNextControl = false;
            this.txtcashdescrption.ControlCode = null;
            this.txtcashdescrption.ControlValue = null;
            this.txtcashdescrption.EnableSpecialChar = true;
            this.txtcashdescrption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcashdescrption.HideSelection = false;
            this.txtcashdescrption.IsNumericTextBox = false;
            this.txtcashdescrption.IsValueChanged = false;
            this.txtcashdescrption.Location = new System.Drawing.Point(105, 380);
            this.txtcashdescrption.Name = "txtcashdescrption";
            this.txtcashdescrption.Size = new System.Drawing.Size(234, 26);
            this.txtcashdescrption.TabIndex = 5329;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.ControlCode = null;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.label55.Location = new System.Drawing.Point(13, 385);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(90, 17);
            this.label55.TabIndex = 5328;
            this.label55.Text = "Description";
            // 
            // btnApplyCash
            // 
            this.btnApplyCash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnApplyCash.ButtonValue = null;
            this.btnApplyCash.ControlCode = null;
            this.btnApplyCash.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnApplyCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnApplyCash.ForeColor = System.Drawing.Color.Transparent;
            this.btnApplyCash.Location = new System.Drawing.Point(354, 364);
            this.btnApplyCash.Name = "btnApplyCash";
            this.btnApplyCash.Size = new System.Drawing.Size(113, 43);
            this.btnApplyCash.TabIndex = 4;
            this.btnApplyCash.Text = "OK";
            this.btnApplyCash.UseVisualStyleBackColor = false;
            this.btnApplyCash.Click += new System.EventHandler(this.btnApplyCash_Click);
            // 
            // totalQuickCash
            // 
            this.totalQuickCash.AllowEmptyString = true;
            this.totalQuickCash.AutoFocusToPreviousControl = false;
            this.totalQuickCash.AutoFoucsToNextControl = false;
            this.totalQuickCash.ControlCode = null;
            this.totalQuickCash.ControlValue = null;
            this.totalQuickCash.EnableSpecialChar = true;
        }
    }
}
