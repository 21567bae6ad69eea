namespace JalroNia.Inventory.Transactions
{
    public partial class frmReservation
    {
        private void InitializeComponentPart4()
        {

            //
            // Serial
            // 
            this.Serial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Serial.Visible = false;
            this.Serial.Width = 30;
            // 
            // NosQty
            // 
            this.NosQty.HeaderText = "NosQty";
            this.NosQty.Name = "NosQty";
            this.NosQty.Visible = false;
            this.NosQty.Width = 50;
            // 
            // lblPosted
            // 
            this.lblPosted.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left);
            this.lblPosted.AutoSize = true;
            this.lblPosted.BackColor = System.Drawing.Color.Transparent;
            this.lblPosted.ControlCode = null;
            this.lblPosted.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosted.ForeColor = System.Drawing.Color.Red;
            this.lblPosted.Location = new System.Drawing.Point(1, 477);
            this.lblPosted.Name = "lblPosted";
            this.lblPosted.Size = new System.Drawing.Size(113, 14);
            this.lblPosted.TabIndex = 127;
            this.lblPosted.Text = "Voucher Posted..";
            this.lblPosted.Visible = false;
            // 
            // pnlPrivilage
            // 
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
            this.pnlPrivilage.Name = "pnlPrivilage";
            this.pnlPrivilage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlPrivilage.Size = new System.Drawing.Size(450, 124);
            this.pnlPrivilage.TabIndex = 130;
            this.pnlPrivilage.Visible = false;
            // 
            // txtPBalance
            // 
            this.txtPBalance.AllowEmptyString = true;
            this.txtPBalance.AutoFocusToPreviousControl = true;
            this.txtPBalance.AutoFoucsToNextControl = true;
            this.txtPBalance.ControlCode = null;
            this.txtPBalance.ControlValue = null;
            this.txtPBalance.EnableSpecialChar = true;
            this.txtPBalance.HideSelection = false;
            this.txtPBalance.IsValueChanged = false;
            this.txtPBalance.Location = new System.Drawing.Point(367, 94);
            this.txtPBalance.Name = "txtPBalance";
            this.txtPBalance.Size = new System.Drawing.Size(73, 20);
            this.txtPBalance.TabIndex = 17;
            this.txtPBalance.Text = "0.00";
            this.txtPBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ControlCode = null;
            this.label42.Location = new System.Drawing.Point(312, 98);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(46, 13);
            this.label42.TabIndex = 16;
            this.label42.Text = "Balance";
            // 
            // lblPrivilageClose
            // 
            this.lblPrivilageClose.AutoSize = true;
            this.lblPrivilageClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPrivilageClose.ControlCode = null;
            this.lblPrivilageClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrivilageClose.Location = new System.Drawing.Point(429, 2);
            this.lblPrivilageClose.Name = "lblPrivilageClose";
            this.lblPrivilageClose.Size = new System.Drawing.Size(18, 17);
            this.lblPrivilageClose.TabIndex = 15;
            this.lblPrivilageClose.Text = "X";
            this.lblPrivilageClose.Click += new System.EventHandler(this.lblPrivilageClose_Click);
            // 
            // txtRedeem
            // 
            this.txtRedeem.AllowEmptyString = true;
            this.txtRedeem.AutoFocusToPreviousControl = true;
            this.txtRedeem.AutoFoucsToNextControl = true;
            this.txtRedeem.ControlCode = null;
            this.txtRedeem.ControlValue = null;
            this.txtRedeem.EnableSpecialChar = true;
            this.txtRedeem.HideSelection = false;
            this.txtRedeem.IsValueChanged = false;
            this.txtRedeem.Location = new System.Drawing.Point(367, 72);
            this.txtRedeem.Name = "txtRedeem";
            this.txtRedeem.Size = new System.Drawing.Size(73, 20);
            this.txtRedeem.TabIndex = 14;
            this.txtRedeem.Text = "0.00";
            this.txtRedeem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRedeem.TextChanged += new System.EventHandler(this.txtRedeem_TextChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ControlCode = null;
            this.label41.Location = new System.Drawing.Point(317, 76);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(47, 13);
            this.label41.TabIndex = 13;
            this.label41.Text = "Redeem";
            // 
            // txtAddPrvAmount
            // 
            this.txtAddPrvAmount.AllowEmptyString = true;
            this.txtAddPrvAmount.AutoFocusToPreviousControl = true;
            this.txtAddPrvAmount.AutoFoucsToNextControl = true;
            this.txtAddPrvAmount.ControlCode = null;
            this.txtAddPrvAmount.ControlValue = null;
            this.txtAddPrvAmount.EnableSpecialChar = true;
            this.txtAddPrvAmount.HideSelection = false;
            this.txtAddPrvAmount.IsValueChanged = false;
            this.txtAddPrvAmount.Location = new System.Drawing.Point(367, 49);
            this.txtAddPrvAmount.Name = "txtAddPrvAmount";
            this.txtAddPrvAmount.ReadOnly = true;
            this.txtAddPrvAmount.Size = new System.Drawing.Size(73, 20);
            this.txtAddPrvAmount.TabIndex = 12;
            this.txtAddPrvAmount.Text = "0.00";
            this.txtAddPrvAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ControlCode = null;
            this.label40.Location = new System.Drawing.Point(338, 53);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(26, 13);
            this.label40.TabIndex = 11;
            this.label40.Text = "Add";
            // 
            // txtPrevOldBalance
            // 
            this.txtPrevOldBalance.AllowEmptyString = true;
            this.txtPrevOldBalance.AutoFocusToPreviousControl = true;
            this.txtPrevOldBalance.AutoFoucsToNextControl = true;
            this.txtPrevOldBalance.ControlCode = null;
            this.txtPrevOldBalance.ControlValue = null;
            this.txtPrevOldBalance.EnableSpecialChar = true;
            this.txtPrevOldBalance.HideSelection = false;
            this.txtPrevOldBalance.IsValueChanged = false;
            this.txtPrevOldBalance.Location = new System.Drawing.Point(367, 26);
            this.txtPrevOldBalance.Name = "txtPrevOldBalance";
            this.txtPrevOldBalance.ReadOnly = true;
            this.txtPrevOldBalance.Size = new System.Drawing.Size(73, 20);
            this.txtPrevOldBalance.TabIndex = 10;
            this.txtPrevOldBalance.Text = "0.00";
            this.txtPrevOldBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ControlCode = null;
            this.label39.Location = new System.Drawing.Point(299, 30);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(65, 13);
            this.label39.TabIndex = 9;
            this.label39.Text = "Prev.Balance";
            // 
            // txtPCardMobileNo
            // 
            this.txtPCardMobileNo.AllowEmptyString = true;
            this.txtPCardMobileNo.AutoFocusToPreviousControl = true;
            this.txtPCardMobileNo.AutoFoucsToNextControl = true;
            this.txtPCardMobileNo.ControlCode = null;
            this.txtPCardMobileNo.ControlValue = null;
            this.txtPCardMobileNo.EnableSpecialChar = true;
            this.txtPCardMobileNo.HideSelection = false;
            this.txtPCardMobileNo.IsValueChanged = false;
            this.txtPCardMobileNo.Location = new System.Drawing.Point(87, 96);
            this.txtPCardMobileNo.Name = "txtPCardMobileNo";
            this.txtPCardMobileNo.Size = new System.Drawing.Size(187, 20);
            this.txtPCardMobileNo.TabIndex = 8;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ControlCode = null;
            this.label38.Location = new System.Drawing.Point(30, 98);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(55, 13);
            this.label38.TabIndex = 7;
            this.label38.Text = "MobileNo.";
            // 
            // txtPCardAddress
            // 
            this.txtPCardAddress.AllowEmptyString = true;
            this.txtPCardAddress.AutoFocusToPreviousControl = true;
            this.txtPCardAddress.AutoFoucsToNextControl = true;
            this.txtPCardAddress.ControlCode = null;
            this.txtPCardAddress.ControlValue = null;
            this.txtPCardAddress.EnableSpecialChar = true;
            this.txtPCardAddress.HideSelection = false;
            this.txtPCardAddress.IsValueChanged = false;
            this.txtPCardAddress.Location = new System.Drawing.Point(87, 71);
            this.txtPCardAddress.Name = "txtPCardAddress";
            this.txtPCardAddress.Size = new System.Drawing.Size(187, 20);
            this.txtPCardAddress.TabIndex = 6;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ControlCode = null;
            this.label28.Location = new System.Drawing.Point(37, 73);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(48, 13);
            this.label28.TabIndex = 5;
            this.label28.Text = "Address";
            // 
            // txtPCardCustomer
            // 
            this.txtPCardCustomer.AllowEmptyString = true;
            this.txtPCardCustomer.AutoFocusToPreviousControl = true;
            this.txtPCardCustomer.AutoFoucsToNextControl = true;
            this.txtPCardCustomer.ControlCode = null;
            this.txtPCardCustomer.ControlValue = null;
            this.txtPCardCustomer.EnableSpecialChar = true;
            this.txtPCardCustomer.HideSelection = false;
            this.txtPCardCustomer.IsValueChanged = false;
            this.txtPCardCustomer.Location = new System.Drawing.Point(87, 48);
            this.txtPCardCustomer.Name = "txtPCardCustomer";
            this.txtPCardCustomer.Size = new System.Drawing.Size(187, 20);
            this.txtPCardCustomer.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(3, 50);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(82, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "Customer Name";
            // 
            // txtCardNo
            // 
            this.txtCardNo.AllowEmptyString = true;
            this.txtCardNo.AutoFocusToPreviousControl = true;
            this.txtCardNo.AutoFoucsToNextControl = true;
            this.txtCardNo.ControlCode = null;
            this.txtCardNo.ControlValue = null;
            this.txtCardNo.EnableSpecialChar = true;
            this.txtCardNo.HideSelection = false;
            this.txtCardNo.IsValueChanged = false;
            this.txtCardNo.Location = new System.Drawing.Point(87, 24);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(187, 20);
            this.txtCardNo.TabIndex = 2;
            this.txtCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardNo_KeyDown);
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.ControlCode = null;
            this.lbl.Location = new System.Drawing.Point(39, 26);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(46, 13);
            this.lbl.TabIndex = 1;
            this.lbl.Text = "Card No";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(174, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(119, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Privilage Card Dialog";
            // 
            // btnMore
            // 
            this.btnMore.BackgroundImage = global::JalroNia.Properties.Resources.More2;
            this.btnMore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMore.ButtonValue = null;
            this.btnMore.ControlCode = null;
            this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMore.Location = new System.Drawing.Point(752, 75);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(32, 44);
            this.btnMore.TabIndex = 75;
            this.btnMore.UseVisualStyleBackColor = true;
            this.btnMore.Visible = false;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 15);
            this.label2.TabIndex = 64;
            this.label2.Text = "Reservation   No.";
            // 
            // txtVrNumber
            // 
            this.txtVrNumber.AllowEmptyString = true;
            this.txtVrNumber.AutoFocusToPreviousControl = true;
            this.txtVrNumber.AutoFoucsToNextControl = false;
            this.txtVrNumber.ControlCode = null;
            this.txtVrNumber.ControlValue = null;
            this.txtVrNumber.EnableSpecialChar = true;
            this.txtVrNumber.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // updnGridScroll
            // 
            this.updnGridScroll.Location = new System.Drawing.Point(917, 83);
            this.updnGridScroll.Maximum = 999999999;
            this.updnGridScroll.Minimum = -999999999;
            this.updnGridScroll.Name = "updnGridScroll";
            this.updnGridScroll.Size = new System.Drawing.Size(32, 50);
            this.updnGridScroll.TabIndex = 133;
            this.updnGridScroll.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_UpClick);
            this.updnGridScroll.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_DownClick);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(939, 13);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(66, 29);
            this.button1.TabIndex = 134;
            this.button1.Text = "Save";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // pnlLoadVoucher
            // 
            this.pnlLoadVoucher.ControlCode = null;
            this.pnlLoadVoucher.Controls.Add(this.btnHide);
            this.pnlLoadVoucher.Controls.Add(this.btnLoadDeliveryQuot);
            this.pnlLoadVoucher.Controls.Add(this.txtDeliveryQuotePref);
            this.pnlLoadVoucher.Controls.Add(this.txtDeliveryQuotVNO);
            this.pnlLoadVoucher.Controls.Add(this.label47);
            this.pnlLoadVoucher.Controls.Add(this.btnLoadDelivery);
            this.pnlLoadVoucher.Controls.Add(this.txtDeliveryPrefix);
            this.pnlLoadVoucher.Controls.Add(this.txtDeliveryVNO);
            this.pnlLoadVoucher.Controls.Add(this.btnLoadQuot);
            this.pnlLoadVoucher.Controls.Add(this.txtQuotPrefix);
            this.pnlLoadVoucher.Controls.Add(this.txtQuotVNO);
            this.pnlLoadVoucher.Controls.Add(this.btnLoadOrder);
            this.pnlLoadVoucher.Controls.Add(this.txtOrderPrefix);
            this.pnlLoadVoucher.Controls.Add(this.txtOrderVNO);
            this.pnlLoadVoucher.Controls.Add(this.label46);
            this.pnlLoadVoucher.Controls.Add(this.label45);
            this.pnlLoadVoucher.Controls.Add(this.label44);
            this.pnlLoadVoucher.Location = new System.Drawing.Point(305, 158);
            this.pnlLoadVoucher.Name = "pnlLoadVoucher";
            this.pnlLoadVoucher.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlLoadVoucher.Size = new System.Drawing.Size(368, 179);
            this.pnlLoadVoucher.TabIndex = 135;
            this.pnlLoadVoucher.Visible = false;
            // 
            // btnHide
            // 
            this.btnHide.ButtonValue = null;
            this.btnHide.ControlCode = null;
            this.btnHide.Location = new System.Drawing.Point(225, 145);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(56, 26);
            this.btnHide.TabIndex = 124;
            this.btnHide.Text = "Close";
            this.btnHide.UseVisualStyleBackColor = true;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // btnLoadDeliveryQuot
            // 
            this.btnLoadDeliveryQuot.ButtonValue = null;
            this.btnLoadDeliveryQuot.ControlCode = null;
            this.btnLoadDeliveryQuot.Location = new System.Drawing.Point(303, 110);
            this.btnLoadDeliveryQuot.Name = "btnLoadDeliveryQuot";
            this.btnLoadDeliveryQuot.Size = new System.Drawing.Size(56, 26);
            this.btnLoadDeliveryQuot.TabIndex = 123;
            this.btnLoadDeliveryQuot.Text = "Load";
            this.btnLoadDeliveryQuot.UseVisualStyleBackColor = true;
            this.btnLoadDeliveryQuot.Click += new System.EventHandler(this.btnLoadDeliveryQuot_Click);
            // 
            // txtDeliveryQuotePref
            // 
            this.txtDeliveryQuotePref.AllowEmptyString = true;
            this.txtDeliveryQuotePref.AutoFocusToPreviousControl = true;
            this.txtDeliveryQuotePref.AutoFoucsToNextControl = true;
            this.txtDeliveryQuotePref.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDeliveryQuotePref.ControlCode = null;
            this.txtDeliveryQuotePref.ControlValue = null;
            this.txtDeliveryQuotePref.EnableSpecialChar = true;
            this.txtDeliveryQuotePref.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeliveryQuotePref.HideSelection = false;
            this.txtDeliveryQuotePref.IsValueChanged = false;
            this.txtDeliveryQuotePref.Location = new System.Drawing.Point(123, 110);
            this.txtDeliveryQuotePref.MaxLength = 3;
            this.txtDeliveryQuotePref.Name = "txtDeliveryQuotePref";
            this.txtDeliveryQuotePref.Size = new System.Drawing.Size(66, 26);
            this.txtDeliveryQuotePref.TabIndex = 121;
            // 
            // txtDeliveryQuotVNO
            // 
            this.txtDeliveryQuotVNO.AllowEmptyString = true;
            this.txtDeliveryQuotVNO.AutoFocusToPreviousControl = true;
            this.txtDeliveryQuotVNO.AutoFoucsToNextControl = false;
            this.txtDeliveryQuotVNO.ControlCode = null;
            this.txtDeliveryQuotVNO.ControlValue = null;
            this.txtDeliveryQuotVNO.EnableSpecialChar = true;
            this.txtDeliveryQuotVNO.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeliveryQuotVNO.HideSelection = false;
            this.txtDeliveryQuotVNO.IsValueChanged = false;
            this.txtDeliveryQuotVNO.Location = new System.Drawing.Point(195, 110);
            this.txtDeliveryQuotVNO.Name = "txtDeliveryQuotVNO";
            this.txtDeliveryQuotVNO.Size = new System.Drawing.Size(102, 26);
            this.txtDeliveryQuotVNO.TabIndex = 122;
            this.txtDeliveryQuotVNO.Text = "0";
            this.txtDeliveryQuotVNO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ControlCode = null;
            this.label47.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(7, 113);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(112, 16);
            this.label47.TabIndex = 120;
            this.label47.Text = "Delivery Quote :";
            // 
            // btnLoadDelivery
            // 
            this.btnLoadDelivery.ButtonValue = null;
            this.btnLoadDelivery.ControlCode = null;
            this.btnLoadDelivery.Location = new System.Drawing.Point(303, 78);
            this.btnLoadDelivery.Name = "btnLoadDelivery";
            this.btnLoadDelivery.Size = new System.Drawing.Size(56, 26);
            this.btnLoadDelivery.TabIndex = 119;
            this.btnLoadDelivery.Text = "Load";
            this.btnLoadDelivery.UseVisualStyleBackColor = true;
            this.btnLoadDelivery.Click += new System.EventHandler(this.btnLoadDelivery_Click);
            // 
            // txtDeliveryPrefix
            // 
            this.txtDeliveryPrefix.AllowEmptyString = true;
            this.txtDeliveryPrefix.AutoFocusToPreviousControl = true;
            this.txtDeliveryPrefix.AutoFoucsToNextControl = true;
            this.txtDeliveryPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDeliveryPrefix.ControlCode = null;
            this.txtDeliveryPrefix.ControlValue = null;
            this.txtDeliveryPrefix.EnableSpecialChar = true;
            this.txtDeliveryPrefix.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeliveryPrefix.HideSelection = false;
            this.txtDeliveryPrefix.IsValueChanged = false;
            this.txtDeliveryPrefix.Location = new System.Drawing.Point(123, 78);
            this.txtDeliveryPrefix.MaxLength = 3;
            this.txtDeliveryPrefix.Name = "txtDeliveryPrefix";
            this.txtDeliveryPrefix.Size = new System.Drawing.Size(66, 26);
            this.txtDeliveryPrefix.TabIndex = 117;
            // 
            // txtDeliveryVNO
            // 
            this.txtDeliveryVNO.AllowEmptyString = true;
            this.txtDeliveryVNO.AutoFocusToPreviousControl = true;
            this.txtDeliveryVNO.AutoFoucsToNextControl = false;
            this.txtDeliveryVNO.ControlCode = null;
            this.txtDeliveryVNO.ControlValue = null;
            this.txtDeliveryVNO.EnableSpecialChar = true;
            this.txtDeliveryVNO.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeliveryVNO.HideSelection = false;
            this.txtDeliveryVNO.IsValueChanged = false;
            this.txtDeliveryVNO.Location = new System.Drawing.Point(195, 78);
            this.txtDeliveryVNO.Name = "txtDeliveryVNO";
            this.txtDeliveryVNO.Size = new System.Drawing.Size(102, 26);
            this.txtDeliveryVNO.TabIndex = 118;
            this.txtDeliveryVNO.Text = "0";
            this.txtDeliveryVNO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnLoadQuot
            // 
            this.btnLoadQuot.ButtonValue = null;
            this.btnLoadQuot.ControlCode = null;
            this.btnLoadQuot.Location = new System.Drawing.Point(303, 45);
            this.btnLoadQuot.Name = "btnLoadQuot";
            this.btnLoadQuot.Size = new System.Drawing.Size(56, 26);
            this.btnLoadQuot.TabIndex = 116;
            this.btnLoadQuot.Text = "Load";
            this.btnLoadQuot.UseVisualStyleBackColor = true;
            this.btnLoadQuot.Click += new System.EventHandler(this.btnLoadQuot_Click);
            // 
            // txtQuotPrefix
            // 
            this.txtQuotPrefix.AllowEmptyString = true;
            this.txtQuotPrefix.AutoFocusToPreviousControl = true;
            this.txtQuotPrefix.AutoFoucsToNextControl = true;
            this.txtQuotPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQuotPrefix.ControlCode = null;
            this.txtQuotPrefix.ControlValue = null;
            this.txtQuotPrefix.EnableSpecialChar = true;
            this.txtQuotPrefix.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuotPrefix.HideSelection = false;
            this.txtQuotPrefix.IsValueChanged = false;
            this.txtQuotPrefix.Location = new System.Drawing.Point(123, 45);
            this.txtQuotPrefix.MaxLength = 3;
            this.txtQuotPrefix.Name = "txtQuotPrefix";
            this.txtQuotPrefix.Size = new System.Drawing.Size(66, 26);
            this.txtQuotPrefix.TabIndex = 114;
            // 
            // txtQuotVNO
            // 
            this.txtQuotVNO.AllowEmptyString = true;
            this.txtQuotVNO.AutoFocusToPreviousControl = true;
            this.txtQuotVNO.AutoFoucsToNextControl = false;
            this.txtQuotVNO.ControlCode = null;
            this.txtQuotVNO.ControlValue = null;
            this.txtQuotVNO.EnableSpecialChar = true;
            this.txtQuotVNO.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuotVNO.HideSelection = false;
            this.txtQuotVNO.IsValueChanged = false;
            this.txtQuotVNO.Location = new System.Drawing.Point(195, 45);
            this.txtQuotVNO.Name = "txtQuotVNO";
            this.txtQuotVNO.Size = new System.Drawing.Size(102, 26);
            this.txtQuotVNO.TabIndex = 115;
            this.txtQuotVNO.Text = "0";
            this.txtQuotVNO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnLoadOrder
            // 
            this.btnLoadOrder.ButtonValue = null;
            this.btnLoadOrder.ControlCode = null;
            this.btnLoadOrder.Location = new System.Drawing.Point(303, 13);
            this.btnLoadOrder.Name = "btnLoadOrder";
            this.btnLoadOrder.Size = new System.Drawing.Size(56, 26);
            this.btnLoadOrder.TabIndex = 113;
            this.btnLoadOrder.Text = "Load";
            this.btnLoadOrder.UseVisualStyleBackColor = true;
            this.btnLoadOrder.Click += new System.EventHandler(this.btnLoadOrder_Click);
            // 
            // txtOrderPrefix
            // 
            this.txtOrderPrefix.AllowEmptyString = true;
            this.txtOrderPrefix.AutoFocusToPreviousControl = true;
            this.txtOrderPrefix.AutoFoucsToNextControl = true;
            this.txtOrderPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOrderPrefix.ControlCode = null;
            this.txtOrderPrefix.ControlValue = null;
            this.txtOrderPrefix.EnableSpecialChar = true;
            this.txtOrderPrefix.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrderPrefix.HideSelection = false;
            this.txtOrderPrefix.IsValueChanged = false;
            this.txtOrderPrefix.Location = new System.Drawing.Point(123, 13);
            this.txtOrderPrefix.MaxLength = 3;
            this.txtOrderPrefix.Name = "txtOrderPrefix";
            this.txtOrderPrefix.Size = new System.Drawing.Size(66, 26);
            this.txtOrderPrefix.TabIndex = 109;
            // 
            // txtOrderVNO
            // 
            this.txtOrderVNO.AllowEmptyString = true;
            this.txtOrderVNO.AutoFocusToPreviousControl = true;
            this.txtOrderVNO.AutoFoucsToNextControl = false;
            this.txtOrderVNO.ControlCode = null;
            this.txtOrderVNO.ControlValue = null;
            this.txtOrderVNO.EnableSpecialChar = true;
            this.txtOrderVNO.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrderVNO.HideSelection = false;
            this.txtOrderVNO.IsValueChanged = false;
            this.txtOrderVNO.Location = new System.Drawing.Point(195, 13);
            this.txtOrderVNO.Name = "txtOrderVNO";
            this.txtOrderVNO.Size = new System.Drawing.Size(102, 26);
            this.txtOrderVNO.TabIndex = 110;
            this.txtOrderVNO.Text = "0";
            this.txtOrderVNO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ControlCode = null;
            this.label46.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(38, 81);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(81, 16);
            this.label46.TabIndex = 2;
            this.label46.Text = "Delivery Sale :";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ControlCode = null;
            this.label45.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(31, 52);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(88, 16);
            this.label45.TabIndex = 1;
            this.label45.Text = "Sales-Estimate :";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ControlCode = null;
            this.label44.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(54, 13);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(65, 16);
            this.label44.TabIndex = 0;
            this.label44.Text = "Reservation :";
            // 
            // frmSalesInvoices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 589);
            this.CloseOnEscape = false;
            this.Controls.Add(this.pnlLoadVoucher);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.updnGridScroll);
            this.Controls.Add(this.pnlProductBatches);
            this.Controls.Add(this.pnlPrivilage);
            this.Controls.Add(this.pnlAmountSummary);
            this.Controls.Add(this.lblPosted);
            this.Controls.Add(this.btnMore);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.upDownButton1);
            this.Controls.Add(this.txtVrPrefix);
            this.Controls.Add(this.dgvInventory);
            this.Controls.Add(this.txtVrNumber);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pnlMasters);
            this.Controls.Add(this.pnlSettings);
            this.KeyPreview = true;
            this.Name = "frmSalesInvoices";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reservation";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSalesInvoices_FormClosing);
            this.Load += new System.EventHandler(this.frmInvTransaction_Load);
            this.Shown += new System.EventHandler(this.frmPurchaseInvoice_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPurchaseInvoice_KeyUp);
            this.Resize += new System.EventHandler(this.frmSalesInvoices_Resize);
            this.pnlProductBatches.ResumeLayout(false);
            this.pnlProductBatches.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).EndInit();
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.pnlAmountSummary.ResumeLayout(false);
            this.pnlAmountSummary.PerformLayout();
            this.pnlMasters.ResumeLayout(false);
            this.pnlMasters.PerformLayout();
            this.pnlMore.ResumeLayout(false);
            this.pnlMore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).EndInit();
            this.pnlPrivilage.ResumeLayout(false);
            this.pnlPrivilage.PerformLayout();
            this.pnlLoadVoucher.ResumeLayout(false);
            this.pnlLoadVoucher.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
