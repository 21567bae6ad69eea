namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPOS));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSendAmountToSwipingMachine.Size = new System.Drawing.Size(33, 38);
            this.btnSendAmountToSwipingMachine.TabIndex = 31;
            this.btnSendAmountToSwipingMachine.UseVisualStyleBackColor = false;
            this.btnSendAmountToSwipingMachine.Click += new System.EventHandler(this.btnSendAmountToSwipingMachine_Click);
            // 
            // txtCrCardDetails
            // 
            this.txtCrCardDetails.AllowEmptyString = true;
            this.txtCrCardDetails.AutoFocusToPreviousControl = true;
            this.txtCrCardDetails.AutoFoucsToNextControl = true;
            this.txtCrCardDetails.ControlCode = null;
            this.txtCrCardDetails.ControlValue = null;
            this.txtCrCardDetails.EnableSpecialChar = true;
            this.txtCrCardDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtCrCardDetails.HideSelection = false;
            this.txtCrCardDetails.IsNumericTextBox = false;
            this.txtCrCardDetails.IsValueChanged = false;
            this.txtCrCardDetails.Location = new System.Drawing.Point(107, 134);
            this.txtCrCardDetails.Name = "txtCrCardDetails";
            this.txtCrCardDetails.Size = new System.Drawing.Size(189, 26);
            this.txtCrCardDetails.TabIndex = 30;
            this.txtCrCardDetails.TextChanged += new System.EventHandler(this.txtCrCardDetails_TextChanged);
            this.txtCrCardDetails.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCrCardDetails_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(13, 135);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 19);
            this.label2.TabIndex = 29;
            this.label2.Text = "Card Details";
            // 
            // btnCardApply
            // 
            this.btnCardApply.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnCardApply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCardApply.ButtonValue = null;
            this.btnCardApply.ControlCode = null;
            this.btnCardApply.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.btnCardApply.FlatAppearance.BorderSize = 0;
            this.btnCardApply.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCardApply.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnCardApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCardApply.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.btnCardApply.ForeColor = System.Drawing.Color.White;
            this.btnCardApply.Location = new System.Drawing.Point(18, 212);
            this.btnCardApply.Name = "btnCardApply";
            this.btnCardApply.Size = new System.Drawing.Size(279, 75);
            this.btnCardApply.TabIndex = 26;
            this.btnCardApply.Text = "APPLY";
            this.btnCardApply.UseVisualStyleBackColor = false;
            this.btnCardApply.Click += new System.EventHandler(this.btnCardApply_Click);
            // 
            // lblCardPnlBalance
            // 
            this.lblCardPnlBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCardPnlBalance.ControlCode = null;
            this.lblCardPnlBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.lblCardPnlBalance.ForeColor = System.Drawing.Color.Red;
            this.lblCardPnlBalance.Location = new System.Drawing.Point(107, 169);
            this.lblCardPnlBalance.Name = "lblCardPnlBalance";
            this.lblCardPnlBalance.Size = new System.Drawing.Size(189, 35);
            this.lblCardPnlBalance.TabIndex = 28;
            this.lblCardPnlBalance.Text = "0.00";
            this.lblCardPnlBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.ControlCode = null;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(13, 177);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(62, 19);
            this.label23.TabIndex = 27;
            this.label23.Text = "Balance";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.ControlCode = null;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(13, 50);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(68, 19);
            this.label24.TabIndex = 25;
            this.label24.Text = "Bank A/c";
            // 
            // cbCreditCardBankAccount
            // 
            this.cbCreditCardBankAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.BankAccount;
            this.cbCreditCardBankAccount.AllowDrop = true;
            this.cbCreditCardBankAccount.AllowEmptyString = true;
            this.cbCreditCardBankAccount.AllowNonListItem = false;
            this.cbCreditCardBankAccount.AutoFocusToPreviousControl = true;
            this.cbCreditCardBankAccount.AutoFoucsToNextControl = true;
            this.cbCreditCardBankAccount.ControlCode = null;
            this.cbCreditCardBankAccount.ControlValue = null;
            this.cbCreditCardBankAccount.Enabled = false;
            this.cbCreditCardBankAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbCreditCardBankAccount.FormattingEnabled = true;
            this.cbCreditCardBankAccount.HasControlKeyPressed = false;
            this.cbCreditCardBankAccount.IsValueChanged = false;
            this.cbCreditCardBankAccount.Location = new System.Drawing.Point(107, 43);
            this.cbCreditCardBankAccount.MaxDropDownItems = 15;
            this.cbCreditCardBankAccount.Name = "cbCreditCardBankAccount";
            this.cbCreditCardBankAccount.RefreshOnFocus = false;
            this.cbCreditCardBankAccount.Size = new System.Drawing.Size(189, 28);
            this.cbCreditCardBankAccount.TabIndex = 24;
            // 
            // txtCardPnlAmnt
            // 
            this.txtCardPnlAmnt.AllowEmptyString = true;
            this.txtCardPnlAmnt.AutoFocusToPreviousControl = true;
            this.txtCardPnlAmnt.AutoFoucsToNextControl = true;
            this.txtCardPnlAmnt.BackColor = System.Drawing.Color.White;
            this.txtCardPnlAmnt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCardPnlAmnt.ControlCode = null;
            this.txtCardPnlAmnt.ControlValue = null;
            this.txtCardPnlAmnt.EnableSpecialChar = true;
            this.txtCardPnlAmnt.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.txtCardPnlAmnt.HideSelection = false;
            this.txtCardPnlAmnt.IsNumericTextBox = true;
            this.txtCardPnlAmnt.IsValueChanged = false;
            this.txtCardPnlAmnt.Location = new System.Drawing.Point(143, 85);
            this.txtCardPnlAmnt.Name = "txtCardPnlAmnt";
            this.txtCardPnlAmnt.Size = new System.Drawing.Size(118, 38);
            this.txtCardPnlAmnt.TabIndex = 22;
            this.txtCardPnlAmnt.Text = "0.00";
            this.txtCardPnlAmnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCardPnlAmnt.TextChanged += new System.EventHandler(this.txtCardPnlAmnt_TextChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.ControlCode = null;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(13, 10);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(50, 23);
            this.label29.TabIndex = 13;
            this.label29.Text = "Total";
            // 
            // lblCardTotal
            // 
            this.lblCardTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCardTotal.ControlCode = null;
            this.lblCardTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.lblCardTotal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCardTotal.Location = new System.Drawing.Point(107, 6);
            this.lblCardTotal.Name = "lblCardTotal";
            this.lblCardTotal.Size = new System.Drawing.Size(189, 30);
            this.lblCardTotal.TabIndex = 14;
            this.lblCardTotal.Text = "0.00";
            this.lblCardTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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

            // lblCashRcvd
            this.lblCashRcvd.AutoSize = true;
            this.lblCashRcvd.BackColor = System.Drawing.Color.Transparent;
            this.lblCashRcvd.ControlCode = null;
            this.lblCashRcvd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblCashRcvd.ForeColor = System.Drawing.Color.Black;
            this.lblCashRcvd.Location = new System.Drawing.Point(18, 75);
            this.lblCashRcvd.Name = "lblCashRcvd";
            this.lblCashRcvd.Size = new System.Drawing.Size(76, 19);
            this.lblCashRcvd.TabIndex = 17;
            this.lblCashRcvd.Text = "Cash Rcvd";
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
            this.btnSetCashRcvd.Text = "<";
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
            this.btnCashPnlApply.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.btnCashPnlApply.ForeColor = System.Drawing.Color.White;
            this.btnCashPnlApply.Location = new System.Drawing.Point(18, 209);
            this.btnCashPnlApply.Name = "btnCashPnlApply";
            this.btnCashPnlApply.Size = new System.Drawing.Size(259, 75);
            this.btnCashPnlApply.TabIndex = 26;
            this.btnCashPnlApply.Text = "APPLY";
            this.btnCashPnlApply.UseVisualStyleBackColor = false;
            this.btnCashPnlApply.Click += new System.EventHandler(this.btnCashPnlApply_Click);
            this.btnCashPnlApply.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // lblCashPanelBalance
            // 
            this.lblCashPanelBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCashPanelBalance.ControlCode = null;
            this.lblCashPanelBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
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
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(18, 135);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(62, 19);
            this.label32.TabIndex = 27;
            this.label32.Text = "Balance";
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
            this.txtCashRcvd.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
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
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(18, 20);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(50, 23);
            this.label38.TabIndex = 13;
            this.label38.Text = "Tender";
            // 
            // lblCashTotal
            // 
            this.lblCashTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCashTotal.ControlCode = null;
            this.lblCashTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.lblCashTotal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCashTotal.Location = new System.Drawing.Point(95, 12);
            this.lblCashTotal.Name = "lblCashTotal";
            this.lblCashTotal.Size = new System.Drawing.Size(180, 40);
            this.lblCashTotal.TabIndex = 14;
            this.lblCashTotal.Text = "0.00";
            this.lblCashTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtQty
            // 
            txtQty.AllowEmptyString = true;
            txtQty.AutoFocusToPreviousControl = true;
            txtQty.AutoFoucsToNextControl = false;
            txtQty.BackColor = System.Drawing.Color.White;
            txtQty.ControlCode = null;
            txtQty.ControlValue = null;
            txtQty.EnableSpecialChar = true;
            txtQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            txtQty.HideSelection = false;
            txtQty.IsNumericTextBox = true;
            txtQty.IsValueChanged = false;
            txtQty.Location = new System.Drawing.Point(662, 410);
            txtQty.Name = "txtQty";
            txtQty.Size = new System.Drawing.Size(53, 26);
            txtQty.TabIndex = 1;
            txtQty.Text = "1.00";
            txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtQty.Click += new System.EventHandler(this.txtQty_Click);
            txtQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ControlCode = null;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(671, 392);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(28, 16);
            this.label8.TabIndex = 152;
            this.label8.Text = "Qty";
            // 
            // pnlCreditNote
            // 
            this.pnlCreditNote.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlCreditNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCreditNote.ControlCode = null;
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
            this.pnlCreditNote.Location = new System.Drawing.Point(1027, 148);
            this.pnlCreditNote.Name = "pnlCreditNote";
            this.pnlCreditNote.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlCreditNote.Size = new System.Drawing.Size(297, 306);
            this.pnlCreditNote.TabIndex = 153;
            this.pnlCreditNote.Visible = false;

            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ControlCode = null;
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(2, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 24);
            this.label5.TabIndex = 32;
            this.label5.Text = "SR Number";
            // 
            // txtSRVchrNo
            // 
            this.txtSRVchrNo.AllowEmptyString = true;
            this.txtSRVchrNo.AutoFocusToPreviousControl = true;
            this.txtSRVchrNo.AutoFoucsToNextControl = true;
            this.txtSRVchrNo.ControlCode = null;
            this.txtSRVchrNo.ControlValue = null;
            this.txtSRVchrNo.EnableSpecialChar = true;
            this.txtSRVchrNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.txtSRVchrNo.HideSelection = false;
            this.txtSRVchrNo.IsNumericTextBox = false;
            this.txtSRVchrNo.IsValueChanged = false;
            this.txtSRVchrNo.Location = new System.Drawing.Point(108, 108);
            this.txtSRVchrNo.Name = "txtSRVchrNo";
            this.txtSRVchrNo.Size = new System.Drawing.Size(127, 38);
            this.txtSRVchrNo.TabIndex = 31;
            this.txtSRVchrNo.TextChanged += new System.EventHandler(this.txtSRVchrNo_TextChanged);
            this.txtSRVchrNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSRVchrNo_KeyDown);
            // 
            // btnLoadSRAmount
            // 
            this.btnLoadSRAmount.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnLoadSRAmount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLoadSRAmount.ButtonValue = null;
            this.btnLoadSRAmount.ControlCode = null;
            this.btnLoadSRAmount.FlatAppearance.BorderSize = 0;
            this.btnLoadSRAmount.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnLoadSRAmount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadSRAmount.ForeColor = System.Drawing.Color.White;
            this.btnLoadSRAmount.Location = new System.Drawing.Point(242, 103);
            this.btnLoadSRAmount.Name = "btnLoadSRAmount";
            this.btnLoadSRAmount.Size = new System.Drawing.Size(45, 47);
            this.btnLoadSRAmount.TabIndex = 30;
            this.btnLoadSRAmount.Text = ">>";
            this.btnLoadSRAmount.UseVisualStyleBackColor = false;
            this.btnLoadSRAmount.Click += new System.EventHandler(this.btnLoadSRAmount_Click);
            // 
            // btnCreditNoteApply
            // 
            this.btnCreditNoteApply.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnCreditNoteApply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCreditNoteApply.ButtonValue = null;
            this.btnCreditNoteApply.ControlCode = null;
            this.btnCreditNoteApply.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.btnCreditNoteApply.FlatAppearance.BorderSize = 0;
            this.btnCreditNoteApply.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCreditNoteApply.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnCreditNoteApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCreditNoteApply.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnCreditNoteApply.ForeColor = System.Drawing.Color.White;
            this.btnCreditNoteApply.Location = new System.Drawing.Point(18, 212);
            this.btnCreditNoteApply.Name = "btnCreditNoteApply";
            this.btnCreditNoteApply.Size = new System.Drawing.Size(259, 75);
            this.btnCreditNoteApply.TabIndex = 26;
            this.btnCreditNoteApply.Text = "APPLY";
            this.btnCreditNoteApply.UseVisualStyleBackColor = false;
            this.btnCreditNoteApply.Click += new System.EventHandler(this.btnCreditNoteApply_Click);
            this.btnCreditNoteApply.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // lblCreditNotePnlBalance
            // 
            this.lblCreditNotePnlBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCreditNotePnlBalance.ControlCode = null;
            this.lblCreditNotePnlBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreditNotePnlBalance.ForeColor = System.Drawing.Color.Red;
            this.lblCreditNotePnlBalance.Location = new System.Drawing.Point(107, 151);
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
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(2, 160);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 24);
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
            this.txtCreditNotePnlAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F);
            this.txtCreditNotePnlAmt.HideSelection = false;
            this.txtCreditNotePnlAmt.IsNumericTextBox = true;
            this.txtCreditNotePnlAmt.IsValueChanged = false;
            this.txtCreditNotePnlAmt.Location = new System.Drawing.Point(107, 59);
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
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(2, 72);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(102, 24);
            this.label11.TabIndex = 17;
            this.label11.Text = "CN Amount";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.ControlCode = null;
            this.label25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(2, 18);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 24);
            this.label25.TabIndex = 13;
            this.label25.Text = "Total";
            // 
            // lblCreditNotePnlTotal
            // 
            this.lblCreditNotePnlTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCreditNotePnlTotal.ControlCode = null;
            this.lblCreditNotePnlTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.lblCreditNotePnlTotal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCreditNotePnlTotal.Location = new System.Drawing.Point(107, 6);
            this.lblCreditNotePnlTotal.Name = "lblCreditNotePnlTotal";
            this.lblCreditNotePnlTotal.Size = new System.Drawing.Size(180, 35);
            this.lblCreditNotePnlTotal.TabIndex = 14;
            this.lblCreditNotePnlTotal.Text = "0.00";
            this.lblCreditNotePnlTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.ControlCode = null;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.5F);
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(8, 628);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(122, 21);
            this.label28.TabIndex = 155;
            this.label28.Text = "Cash Received";
            // 
            // lblCardAmt
            // 
            this.lblCardAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCardAmt.ControlCode = null;
            this.lblCardAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.lblCardAmt.Location = new System.Drawing.Point(137, 621);
            this.lblCardAmt.Name = "lblCardAmt";
            this.lblCardAmt.Size = new System.Drawing.Size(92, 30);
            this.lblCardAmt.TabIndex = 154;
            this.lblCardAmt.Text = "0.00";
            this.lblCardAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.BackColor = System.Drawing.Color.Transparent;
            this.label41.ControlCode = null;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.5F);
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Location = new System.Drawing.Point(8, 661);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(81, 21);
            this.label41.TabIndex = 159;
            this.label41.Text = "Cash Paid";
            // 
            // lblFinalCashRcvd
            // 
            this.lblFinalCashRcvd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFinalCashRcvd.ControlCode = null;
            this.lblFinalCashRcvd.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.lblFinalCashRcvd.Location = new System.Drawing.Point(137, 652);
            this.lblFinalCashRcvd.Name = "lblFinalCashRcvd";
            this.lblFinalCashRcvd.Size = new System.Drawing.Size(92, 30);
            this.lblFinalCashRcvd.TabIndex = 158;
            this.lblFinalCashRcvd.Text = "0.00";
            this.lblFinalCashRcvd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMainBalance
            // 
            this.lblMainBalance.AutoSize = true;
            this.lblMainBalance.BackColor = System.Drawing.Color.Transparent;
            this.lblMainBalance.ControlCode = null;
            this.lblMainBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.5F);
            this.lblMainBalance.ForeColor = System.Drawing.Color.Black;
            this.lblMainBalance.Location = new System.Drawing.Point(300, 652);
            this.lblMainBalance.Name = "lblMainBalance";
            this.lblMainBalance.Size = new System.Drawing.Size(64, 21);
            this.lblMainBalance.TabIndex = 160;
            this.lblMainBalance.Text = "Balance";
            // 
            // lblFinalBalance
            // 
            this.lblFinalBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFinalBalance.ControlCode = null;
            this.lblFinalBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F);
            this.lblFinalBalance.ForeColor = System.Drawing.Color.Purple;
            this.lblFinalBalance.Location = new System.Drawing.Point(399, 641);
            this.lblFinalBalance.Name = "lblFinalBalance";
            this.lblFinalBalance.Size = new System.Drawing.Size(196, 43);
            this.lblFinalBalance.TabIndex = 161;
            this.lblFinalBalance.Text = "0.00";
            this.lblFinalBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlVoidItem
            // 
            this.pnlVoidItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlVoidItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVoidItem.ControlCode = null;
            this.pnlVoidItem.Controls.Add(this.txtVoidBarcode);
            this.pnlVoidItem.Controls.Add(this.label21);
            this.pnlVoidItem.Location = new System.Drawing.Point(1043, 557);
            this.pnlVoidItem.Name = "pnlVoidItem";
            this.pnlVoidItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlVoidItem.Size = new System.Drawing.Size(296, 63);
            this.pnlVoidItem.TabIndex = 162;
            this.pnlVoidItem.Visible = false;
            // 
            // txtVoidBarcode
            // 
            this.txtVoidBarcode.AllowEmptyString = true;
            this.txtVoidBarcode.AutoFocusToPreviousControl = false;
            this.txtVoidBarcode.AutoFoucsToNextControl = false;
            this.txtVoidBarcode.ControlCode = null;
            this.txtVoidBarcode.ControlValue = null;
            this.txtVoidBarcode.EnableSpecialChar = true;
            this.txtVoidBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtVoidBarcode.HideSelection = false;
            this.txtVoidBarcode.IsNumericTextBox = false;
            this.txtVoidBarcode.IsValueChanged = false;
            this.txtVoidBarcode.Location = new System.Drawing.Point(119, 16);
            this.txtVoidBarcode.Name = "txtVoidBarcode";
            this.txtVoidBarcode.Size = new System.Drawing.Size(153, 26);
            this.txtVoidBarcode.TabIndex = 27;
            this.txtVoidBarcode.TextChanged += new System.EventHandler(this.txtVoidBarcode_TextChanged);
            this.txtVoidBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVoidBarcode_KeyDown);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.ControlCode = null;
            this.label21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label21.ForeColor = System.Drawing.Color.Red;
            this.label21.Location = new System.Drawing.Point(4, 21);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(100, 19);
            this.label21.TabIndex = 17;
            this.label21.Text = "Barcode (Out)";
            // 
            // statusBar
            // 
            this.statusBar.ControlCode = null;
            this.statusBar.Location = new System.Drawing.Point(0, 700);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(1360, 22);
            this.statusBar.TabIndex = 163;
            // 
            // pnlNonBarcodeItem
            // 
            this.pnlNonBarcodeItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlNonBarcodeItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNonBarcodeItem.ControlCode = null;
            this.pnlNonBarcodeItem.Controls.Add(this.button41);
            this.pnlNonBarcodeItem.Controls.Add(this.dgvNonBarCodeItem);
            this.pnlNonBarcodeItem.Controls.Add(this.txtNonBCodeItemSearch);
            this.pnlNonBarcodeItem.Location = new System.Drawing.Point(1034, 16);
            this.pnlNonBarcodeItem.Name = "pnlNonBarcodeItem";
            this.pnlNonBarcodeItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlNonBarcodeItem.Size = new System.Drawing.Size(342, 136);
            this.pnlNonBarcodeItem.TabIndex = 164;
            this.pnlNonBarcodeItem.Visible = false;
            // 
            // button41
            // 
            this.button41.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.button41.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button41.ButtonValue = null;
            this.button41.ControlCode = null;
            this.button41.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.button41.FlatAppearance.BorderSize = 0;
            this.button41.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.button41.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.button41.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button41.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.button41.ForeColor = System.Drawing.Color.White;
            this.button41.Location = new System.Drawing.Point(231, 4);
            this.button41.Margin = new System.Windows.Forms.Padding(4);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(56, 41);
            this.button41.TabIndex = 53;
            this.button41.Text = "X";
            this.button41.UseVisualStyleBackColor = false;
            this.button41.Click += new System.EventHandler(this.button41_Click);
            // 
            // dgvNonBarCodeItem
            // 
            this.dgvNonBarCodeItem.AllowUserToAddRows = false;
            this.dgvNonBarCodeItem.AllowUserToDeleteRows = false;
            this.dgvNonBarCodeItem.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvNonBarCodeItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvNonBarCodeItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNonBarCodeItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NonBCItem,
            this.NonBCProductID,
            this.NonBCBatchID});
            this.dgvNonBarCodeItem.ControlCode = null;
            this.dgvNonBarCodeItem.CustomeErrorText = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.FormatProvider = ((System.Globalization.CultureInfo)(resources.GetObject("resource.FormatProvider")));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvNonBarCodeItem.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvNonBarCodeItem.FirstVisibleWritableColumnIndex = 0;
            this.dgvNonBarCodeItem.GridViewCode = "";
            this.dgvNonBarCodeItem.LastKey = System.Windows.Forms.Keys.None;
            this.dgvNonBarCodeItem.Location = new System.Drawing.Point(8, 48);
            this.dgvNonBarCodeItem.MoveToNextOnEnterKey = true;
            this.dgvNonBarCodeItem.MultiSelect = false;
            this.dgvNonBarCodeItem.Name = "dgvNonBarCodeItem";
            this.dgvNonBarCodeItem.RequiredColumnIndex = 0;
            this.dgvNonBarCodeItem.RowHeadersVisible = false;
            this.dgvNonBarCodeItem.RowTemplate.Height = 40;
            this.dgvNonBarCodeItem.ShowAutoSummary = false;
            this.dgvNonBarCodeItem.ShowInserRowButton = false;
            this.dgvNonBarCodeItem.ShowSummaryRow = false;
            this.dgvNonBarCodeItem.Size = new System.Drawing.Size(279, 272);
            this.dgvNonBarCodeItem.TabIndex = 2;
            this.dgvNonBarCodeItem.UserNavigation = false;
            this.dgvNonBarCodeItem.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNonBarCodeItem_CellClick);
            this.dgvNonBarCodeItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvNonBarCodeItem_KeyDown);
            // 
            // NonBCItem
            // 
            this.NonBCItem.DataPropertyName = "Item";
            this.NonBCItem.HeaderText = "Item";
            this.NonBCItem.Name = "NonBCItem";
            this.NonBCItem.Width = 270;
            // 
            // NonBCProductID
            // 
            this.NonBCProductID.DataPropertyName = "ProductID";
            this.NonBCProductID.HeaderText = "ProductID";
            this.NonBCProductID.Name = "NonBCProductID";
            this.NonBCProductID.Visible = false;
            this.NonBCProductID.Width = 10;
            // 
            // NonBCBatchID
            // 
            this.NonBCBatchID.DataPropertyName = "BatchID";
            this.NonBCBatchID.HeaderText = "BatchID";
            this.NonBCBatchID.Name = "NonBCBatchID";
            this.NonBCBatchID.Visible = false;
            this.NonBCBatchID.Width = 10;
            // 
            // txtNonBCodeItemSearch
            // 
            this.txtNonBCodeItemSearch.AllowEmptyString = true;
            this.txtNonBCodeItemSearch.AutoFocusToPreviousControl = true;
            this.txtNonBCodeItemSearch.AutoFoucsToNextControl = true;
            this.txtNonBCodeItemSearch.ControlCode = null;
            this.txtNonBCodeItemSearch.ControlValue = null;
            this.txtNonBCodeItemSearch.EnableSpecialChar = true;
            this.txtNonBCodeItemSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.txtNonBCodeItemSearch.HideSelection = false;
            this.txtNonBCodeItemSearch.IsNumericTextBox = false;
            this.txtNonBCodeItemSearch.IsValueChanged = false;
            this.txtNonBCodeItemSearch.Location = new System.Drawing.Point(8, 5);
            this.txtNonBCodeItemSearch.Name = "txtNonBCodeItemSearch";
            this.txtNonBCodeItemSearch.Size = new System.Drawing.Size(216, 38);
            this.txtNonBCodeItemSearch.TabIndex = 0;
            this.txtNonBCodeItemSearch.TextChanged += new System.EventHandler(this.txtNonBCodeItemSearch_TextChanged);

            //
            // pnlNonBCBatch
            // 
            this.pnlNonBCBatch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlNonBCBatch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNonBCBatch.ControlCode = null;
            this.pnlNonBCBatch.Controls.Add(this.dgvNonBCBatch);
            this.pnlNonBCBatch.Location = new System.Drawing.Point(237, 129);
            this.pnlNonBCBatch.Name = "pnlNonBCBatch";
            this.pnlNonBCBatch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlNonBCBatch.Size = new System.Drawing.Size(297, 314);
            this.pnlNonBCBatch.TabIndex = 165;
            this.pnlNonBCBatch.Visible = false;
            // 
            // dgvNonBCBatch
            // 
            this.dgvNonBCBatch.AllowUserToAddRows = false;
            this.dgvNonBCBatch.AllowUserToDeleteRows = false;
            this.dgvNonBCBatch.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvNonBCBatch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvNonBCBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNonBCBatch.ControlCode = null;
            this.dgvNonBCBatch.CustomeErrorText = "";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.FormatProvider = ((System.Globalization.CultureInfo)(resources.GetObject("resource.FormatProvider1")));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvNonBCBatch.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvNonBCBatch.FirstVisibleWritableColumnIndex = 0;
            this.dgvNonBCBatch.GridViewCode = "";
            this.dgvNonBCBatch.LastKey = System.Windows.Forms.Keys.None;
            this.dgvNonBCBatch.Location = new System.Drawing.Point(8, 7);
            this.dgvNonBCBatch.MoveToNextOnEnterKey = true;
            this.dgvNonBCBatch.MultiSelect = false;
            this.dgvNonBCBatch.Name = "dgvNonBCBatch";
            this.dgvNonBCBatch.RequiredColumnIndex = 0;
            this.dgvNonBCBatch.RowTemplate.Height = 40;
            this.dgvNonBCBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNonBCBatch.ShowAutoSummary = false;
            this.dgvNonBCBatch.ShowInserRowButton = false;
            this.dgvNonBCBatch.ShowSummaryRow = false;
            this.dgvNonBCBatch.Size = new System.Drawing.Size(279, 299);
            this.dgvNonBCBatch.TabIndex = 2;
            this.dgvNonBCBatch.UserNavigation = false;
            this.dgvNonBCBatch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNonBCBatch_CellClick);
        }

        #endregion
    }
}
