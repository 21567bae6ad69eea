namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {
        void InitializeComponentPart11()
        {
            dgvProductList.ShowAutoSummary = false;
            dgvProductList.ShowInserRowButton = false;
            dgvProductList.ShowSummaryRow = false;
            dgvProductList.Size = new System.Drawing.Size(392, 193);
            dgvProductList.TabIndex = 224;
            dgvProductList.UserNavigation = false;
            dgvProductList.Visible = false;
            dgvProductList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellContentClick);
            dgvProductList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProductList_KeyDown);
            //
            // timer1
            //
            this.timer1.ControlCode = null;
            this.timer1.Enabled = true;
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pnlPrevilageCard
            // 
            this.pnlPrevilageCard.ControlCode = null;
            this.pnlPrevilageCard.Controls.Add(this.tabPrevilage_Coupon);
            this.pnlPrevilageCard.Location = new System.Drawing.Point(37, 161);
            this.pnlPrevilageCard.Name = "pnlPrevilageCard";
            this.pnlPrevilageCard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlPrevilageCard.Size = new System.Drawing.Size(342, 361);
            this.pnlPrevilageCard.TabIndex = 219;
            this.pnlPrevilageCard.Visible = false;
            //
            // tabPrevilage_Coupon
            // 
            this.tabPrevilage_Coupon.Controls.Add(this.tabPrevilageCard);
            this.tabPrevilage_Coupon.Controls.Add(this.tabCoupons);
            this.tabPrevilage_Coupon.Font = new System.Drawing.Font("Elephant", 12F);
            this.tabPrevilage_Coupon.Location = new System.Drawing.Point(4, 3);
            this.tabPrevilage_Coupon.Name = "tabPrevilage_Coupon";
            this.tabPrevilage_Coupon.SelectedIndex = 0;
            this.tabPrevilage_Coupon.Size = new System.Drawing.Size(326, 350);
            this.tabPrevilage_Coupon.TabIndex = 231;
            // 
            // tabPrevilageCard
            // 
            this.tabPrevilageCard.Controls.Add(this.txtAddPrevPoints);
            this.tabPrevilageCard.Controls.Add(this.btnPrevilageCancel);
            this.tabPrevilageCard.Controls.Add(this.txtPrevCardNumber);
            this.tabPrevilageCard.Controls.Add(this.btnPrevilageUpdate);
            this.tabPrevilageCard.Controls.Add(this.label27);
            this.tabPrevilageCard.Controls.Add(this.btnShowPrevCardDetails);
            this.tabPrevilageCard.Controls.Add(this.txtPrevCardHolderName);
            this.tabPrevilageCard.Controls.Add(this.label29);
            this.tabPrevilageCard.Controls.Add(this.label41);
            this.tabPrevilageCard.Controls.Add(this.txtOldPrevPoints);
            this.tabPrevilageCard.Controls.Add(this.txtNetPrevPoints);
            this.tabPrevilageCard.Controls.Add(this.label30);
            this.tabPrevilageCard.Controls.Add(this.label40);
            this.tabPrevilageCard.Controls.Add(this.label31);
            this.tabPrevilageCard.Controls.Add(this.txtRedeemPoints);
            this.tabPrevilageCard.Location = new System.Drawing.Point(4, 28);
            this.tabPrevilageCard.Name = "tabPrevilageCard";
            this.tabPrevilageCard.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrevilageCard.Size = new System.Drawing.Size(318, 318);
            this.tabPrevilageCard.TabIndex = 0;
            this.tabPrevilageCard.Text = "Privilage Card";
            this.tabPrevilageCard.UseVisualStyleBackColor = true;
            // 
            // txtAddPrevPoints
            // 
            this.txtAddPrevPoints.AllowEmptyString = true;
            this.txtAddPrevPoints.AutoFocusToPreviousControl = true;
            this.txtAddPrevPoints.AutoFoucsToNextControl = false;
            this.txtAddPrevPoints.ControlCode = null;
            this.txtAddPrevPoints.ControlValue = null;
            this.txtAddPrevPoints.EnableSpecialChar = true;
            this.txtAddPrevPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddPrevPoints.HideSelection = false;
            this.txtAddPrevPoints.IsNumericTextBox = true;
            this.txtAddPrevPoints.IsValueChanged = false;
            this.txtAddPrevPoints.Location = new System.Drawing.Point(129, 124);
            this.txtAddPrevPoints.Name = "txtAddPrevPoints";
            this.txtAddPrevPoints.ReadOnly = true;
            this.txtAddPrevPoints.Size = new System.Drawing.Size(166, 39);
            this.txtAddPrevPoints.TabIndex = 221;
            this.txtAddPrevPoints.Text = "0";
            this.txtAddPrevPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnPrevilageCancel
            // 
            this.btnPrevilageCancel.BackColor = System.Drawing.Color.FromArgb(97, 5, 54);
            this.btnPrevilageCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrevilageCancel.ButtonValue = null;
            this.btnPrevilageCancel.ControlCode = null;
            this.btnPrevilageCancel.FlatAppearance.BorderSize = 0;
            this.btnPrevilageCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevilageCancel.Font = new System.Drawing.Font("Elephant", 12F);
            this.btnPrevilageCancel.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrevilageCancel.Location = new System.Drawing.Point(47, 261);
            this.btnPrevilageCancel.Name = "btnPrevilageCancel";
            this.btnPrevilageCancel.Size = new System.Drawing.Size(104, 46);
            this.btnPrevilageCancel.TabIndex = 230;
            this.btnPrevilageCancel.Text = "Cancel";
            this.btnPrevilageCancel.UseVisualStyleBackColor = false;
            this.btnPrevilageCancel.Click += new System.EventHandler(this.btnPrevilageCancel_Click);
            // 
            // txtPrevCardNumber
            // 
            this.txtPrevCardNumber.AllowEmptyString = true;
            this.txtPrevCardNumber.AutoFocusToPreviousControl = true;
            this.txtPrevCardNumber.AutoFoucsToNextControl = true;
            this.txtPrevCardNumber.BackColor = System.Drawing.Color.White;
            this.txtPrevCardNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrevCardNumber.ControlCode = null;
            this.txtPrevCardNumber.ControlValue = null;
            this.txtPrevCardNumber.EnableSpecialChar = true;
            this.txtPrevCardNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrevCardNumber.ForeColor = System.Drawing.Color.Black;
            this.txtPrevCardNumber.HideSelection = false;
            this.txtPrevCardNumber.IsNumericTextBox = false;
            this.txtPrevCardNumber.IsValueChanged = true;
            this.txtPrevCardNumber.Location = new System.Drawing.Point(129, 2);
            this.txtPrevCardNumber.Name = "txtPrevCardNumber";
            this.txtPrevCardNumber.Size = new System.Drawing.Size(129, 30);
            this.txtPrevCardNumber.TabIndex = 22;
            this.txtPrevCardNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrevCardNumber_KeyDown);
            // 
            // btnPrevilageUpdate
            // 
            this.btnPrevilageUpdate.BackColor = System.Drawing.Color.FromArgb(97, 5, 54);
            this.btnPrevilageUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrevilageUpdate.ButtonValue = null;
            this.btnPrevilageUpdate.ControlCode = null;
            this.btnPrevilageUpdate.FlatAppearance.BorderSize = 0;
            this.btnPrevilageUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevilageUpdate.Font = new System.Drawing.Font("Elephant", 12F);
            this.btnPrevilageUpdate.ForeColor = System.Drawing.Color.White;
            this.btnPrevilageUpdate.Location = new System.Drawing.Point(191, 261);
            this.btnPrevilageUpdate.Name = "btnPrevilageUpdate";
            this.btnPrevilageUpdate.Size = new System.Drawing.Size(104, 46);
            this.btnPrevilageUpdate.TabIndex = 229;
            this.btnPrevilageUpdate.Text = "Add";
            this.btnPrevilageUpdate.UseVisualStyleBackColor = false;
            this.btnPrevilageUpdate.Click += new System.EventHandler(this.btnPrevilageUpdate_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ControlCode = null;
            this.label27.Font = new System.Drawing.Font("Elephant", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(12, 8);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(102, 19);
            this.label27.TabIndex = 139;
            this.label27.Text = "Previlage No";
            // 
            // btnShowPrevCardDetails
            // 
            this.btnShowPrevCardDetails.BackColor = System.Drawing.Color.FromArgb(97, 5, 54);
            this.btnShowPrevCardDetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShowPrevCardDetails.ButtonValue = null;
            this.btnShowPrevCardDetails.ControlCode = null;
            this.btnShowPrevCardDetails.FlatAppearance.BorderSize = 0;
            this.btnShowPrevCardDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowPrevCardDetails.Font = new System.Drawing.Font("Elephant", 12F);
            this.btnShowPrevCardDetails.ForeColor = System.Drawing.Color.Transparent;
            this.btnShowPrevCardDetails.Location = new System.Drawing.Point(261, 2);
            this.btnShowPrevCardDetails.Name = "btnShowPrevCardDetails";
            this.btnShowPrevCardDetails.Size = new System.Drawing.Size(34, 30);
            this.btnShowPrevCardDetails.TabIndex = 228;
            this.btnShowPrevCardDetails.Text = "==>";
            this.btnShowPrevCardDetails.UseVisualStyleBackColor = false;
            this.btnShowPrevCardDetails.Click += new System.EventHandler(this.btnShowPrevCardDetails_Click);
            // 
            // txtPrevCardHolderName
            // 
            this.txtPrevCardHolderName.AllowEmptyString = true;
            this.txtPrevCardHolderName.AutoFocusToPreviousControl = true;
            this.txtPrevCardHolderName.AutoFoucsToNextControl = true;
            this.txtPrevCardHolderName.BackColor = System.Drawing.Color.White;
            this.txtPrevCardHolderName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrevCardHolderName.ControlCode = null;
            this.txtPrevCardHolderName.ControlValue = null;
            this.txtPrevCardHolderName.EnableSpecialChar = true;
            this.txtPrevCardHolderName.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrevCardHolderName.ForeColor = System.Drawing.Color.Black;
            this.txtPrevCardHolderName.HideSelection = false;
            this.txtPrevCardHolderName.IsNumericTextBox = false;
            this.txtPrevCardHolderName.IsValueChanged = false;
            this.txtPrevCardHolderName.Location = new System.Drawing.Point(129, 38);
            this.txtPrevCardHolderName.Name = "txtPrevCardHolderName";
            this.txtPrevCardHolderName.Size = new System.Drawing.Size(166, 30);
            this.txtPrevCardHolderName.TabIndex = 140;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ControlCode = null;
            this.label29.Font = new System.Drawing.Font("Elephant", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(12, 44);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(56, 19);
            this.label29.TabIndex = 141;
            this.label29.Text = "Name";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ControlCode = null;
            this.label41.Font = new System.Drawing.Font("Elephant", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(12, 223);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(94, 19);
            this.label41.TabIndex = 226;
            this.label41.Text = "Net Points";
            // 
            // txtOldPrevPoints
            // 
            this.txtOldPrevPoints.AllowEmptyString = true;
            this.txtOldPrevPoints.AutoFocusToPreviousControl = true;
            this.txtOldPrevPoints.AutoFoucsToNextControl = false;
            this.txtOldPrevPoints.ControlCode = null;
            this.txtOldPrevPoints.ControlValue = null;
            this.txtOldPrevPoints.EnableSpecialChar = true;
            this.txtOldPrevPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOldPrevPoints.HideSelection = false;
            this.txtOldPrevPoints.IsNumericTextBox = true;
            this.txtOldPrevPoints.IsValueChanged = false;
            this.txtOldPrevPoints.Location = new System.Drawing.Point(129, 79);
            this.txtOldPrevPoints.Name = "txtOldPrevPoints";
            this.txtOldPrevPoints.ReadOnly = true;
            this.txtOldPrevPoints.Size = new System.Drawing.Size(166, 39);
            this.txtOldPrevPoints.TabIndex = 219;
            this.txtOldPrevPoints.Text = "0";
            this.txtOldPrevPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNetPrevPoints
            // 
            this.txtNetPrevPoints.AllowEmptyString = true;
            this.txtNetPrevPoints.AutoFocusToPreviousControl = true;
            this.txtNetPrevPoints.AutoFoucsToNextControl = false;
            this.txtNetPrevPoints.ControlCode = null;
            this.txtNetPrevPoints.ControlValue = null;
            this.txtNetPrevPoints.EnableSpecialChar = true;
            this.txtNetPrevPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetPrevPoints.HideSelection = false;
            this.txtNetPrevPoints.IsNumericTextBox = true;
            this.txtNetPrevPoints.IsValueChanged = false;
            this.txtNetPrevPoints.Location = new System.Drawing.Point(129, 213);
            this.txtNetPrevPoints.Name = "txtNetPrevPoints";
            this.txtNetPrevPoints.ReadOnly = true;
            this.txtNetPrevPoints.Size = new System.Drawing.Size(166, 39);
            this.txtNetPrevPoints.TabIndex = 225;
            this.txtNetPrevPoints.Text = "0";
            this.txtNetPrevPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ControlCode = null;
            this.label30.Font = new System.Drawing.Font("Elephant", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(12, 89);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(92, 19);
            this.label30.TabIndex = 220;
            this.label30.Text = "Old Points";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ControlCode = null;
            this.label40.Font = new System.Drawing.Font("Elephant", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(12, 178);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(97, 19);
            this.label40.TabIndex = 224;
            this.label40.Text = "Used Point";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ControlCode = null;
            this.label31.Font = new System.Drawing.Font("Elephant", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(12, 134);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(115, 19);
            this.label31.TabIndex = 222;
            this.label31.Text = "Additional Points";
            // 
            // txtRedeemPoints
            // 
            this.txtRedeemPoints.AllowEmptyString = true;
            this.txtRedeemPoints.AutoFocusToPreviousControl = true;
            this.txtRedeemPoints.AutoFoucsToNextControl = false;
            this.txtRedeemPoints.ControlCode = null;
            this.txtRedeemPoints.ControlValue = null;
            this.txtRedeemPoints.EnableSpecialChar = true;
            this.txtRedeemPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRedeemPoints.HideSelection = false;
            this.txtRedeemPoints.IsNumericTextBox = true;
            this.txtRedeemPoints.IsValueChanged = false;
            this.txtRedeemPoints.Location = new System.Drawing.Point(129, 168);
            this.txtRedeemPoints.Name = "txtRedeemPoints";
            this.txtRedeemPoints.Size = new System.Drawing.Size(166, 39);
            this.txtRedeemPoints.TabIndex = 223;
            this.txtRedeemPoints.Text = "0";
            this.txtRedeemPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRedeemPoints.TextChanged += new System.EventHandler(this.txtRedeemPoints_TextChanged);
            this.txtRedeemPoints.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtRedeemPoints_KeyUp);
            // 
            // tabCoupons
            // 
            this.tabCoupons.Controls.Add(this.btnCouponAmountCancel);
            this.tabCoupons.Controls.Add(this.txtCouponNumber);
            this.tabCoupons.Controls.Add(this.btnCouponAmontUpdate);
            this.tabCoupons.Controls.Add(this.label44);
            this.tabCoupons.Controls.Add(this.btnShowCouponDetails);
            this.tabCoupons.Controls.Add(this.txtCouponHolderName);
            this.tabCoupons.Controls.Add(this.label45);
            this.tabCoupons.Controls.Add(this.txtCouponBalance);
            this.tabCoupons.Controls.Add(this.label46);
            this.tabCoupons.Location = new System.Drawing.Point(4, 28);
            this.tabCoupons.Name = "tabCoupons";
            this.tabCoupons.Size = new System.Drawing.Size(318, 318);
            this.tabCoupons.TabIndex = 1;
            this.tabCoupons.Text = "Coupons";
            this.tabCoupons.UseVisualStyleBackColor = true;
            // 
            // btnCouponAmountCancel
            // 
            this.btnCouponAmountCancel.BackColor = System.Drawing.Color.FromArgb(38, 25, 74);
            this.btnCouponAmountCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCouponAmountCancel.ButtonValue = null;
            this.btnCouponAmountCancel.ControlCode = null;
            this.btnCouponAmountCancel.FlatAppearance.BorderSize = 0;
            this.btnCouponAmountCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCouponAmountCancel.Font = new System.Drawing.Font("Elephant", 12F);
            this.btnCouponAmountCancel.ForeColor = System.Drawing.Color.Transparent;
            this.btnCouponAmountCancel.Location = new System.Drawing.Point(30, 161);
            this.btnCouponAmountCancel.Name = "btnCouponAmountCancel";
            this.btnCouponAmountCancel.Size = new System.Drawing.Size(104, 46);
            this.btnCouponAmountCancel.TabIndex = 239;
            this.btnCouponAmountCancel.Text = "Cancel";
            this.btnCouponAmountCancel.UseVisualStyleBackColor = false;
            this.btnCouponAmountCancel.Click += new System.EventHandler(this.btnCouponAmountCancel_Click);
            // 
            // txtCouponNumber
            // 
            this.txtCouponNumber.AllowEmptyString = true;
            this.txtCouponNumber.AutoFocusToPreviousControl = true;
            this.txtCouponNumber.AutoFoucsToNextControl = true;
            this.txtCouponNumber.BackColor = System.Drawing.Color.White;
            this.txtCouponNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCouponNumber.ControlCode = null;
            this.txtCouponNumber.ControlValue = null;
            this.txtCouponNumber.EnableSpecialChar = true;
            this.txtCouponNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCouponNumber.ForeColor = System.Drawing.Color.Black;
            this.txtCouponNumber.HideSelection = false;
            this.txtCouponNumber.IsNumericTextBox = false;
            this.txtCouponNumber.IsValueChanged = true;
            this.txtCouponNumber.Location = new System.Drawing.Point(131, 7);
            this.txtCouponNumber.Name = "txtCouponNumber";
            this.txtCouponNumber.Size = new System.Drawing.Size(132, 30);
            this.txtCouponNumber.TabIndex = 231;
            this.txtCouponNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCouponNumber_KeyDown);
            // 
            // btnCouponAmontUpdate
            // 
            this.btnCouponAmontUpdate.BackColor = System.Drawing.Color.FromArgb(38, 25, 74);
            this.btnCouponAmontUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCouponAmontUpdate.ButtonValue = null;
            this.btnCouponAmontUpdate.ControlCode = null;
            this.btnCouponAmontUpdate.FlatAppearance.BorderSize = 0;
            this.btnCouponAmontUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCouponAmontUpdate.Font = new System.Drawing.Font("Elephant", 12F);
            this.btnCouponAmontUpdate.ForeColor = System.Drawing.Color.Transparent;
            this.btnCouponAmontUpdate.Location = new System.Drawing.Point(192, 160);
            this.btnCouponAmontUpdate.Name = "btnCouponAmontUpdate";
            this.btnCouponAmontUpdate.Size = new System.Drawing.Size(104, 46);
            this.btnCouponAmontUpdate.TabIndex = 238;
            this.btnCouponAmontUpdate.Text = "Apply";
            this.btnCouponAmontUpdate.UseVisualStyleBackColor = false;
            this.btnCouponAmontUpdate.Click += new System.EventHandler(this.btnCouponAmontUpdate_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ControlCode = null;
            this.label44.Font = new System.Drawing.Font("Elephant", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(14, 13);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(88, 19);
            this.label44.TabIndex = 232;
            this.label44.Text = "Coupon No";
            // 
            // btnShowCouponDetails
            // 
            this.btnShowCouponDetails.BackColor = System.Drawing.Color.FromArgb(38, 25, 74);
            this.btnShowCouponDetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShowCouponDetails.ButtonValue = null;
            this.btnShowCouponDetails.ControlCode = null;
            this.btnShowCouponDetails.FlatAppearance.BorderSize = 0;
            this.btnShowCouponDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowCouponDetails.Font = new System.Drawing.Font("Elephant", 12F);
            this.btnShowCouponDetails.ForeColor = System.Drawing.Color.Transparent;
            this.btnShowCouponDetails.Location = new System.Drawing.Point(265, 7);
            this.btnShowCouponDetails.Name = "btnShowCouponDetails";
            this.btnShowCouponDetails.Size = new System.Drawing.Size(34, 30);
            this.btnShowCouponDetails.TabIndex = 237;
            this.btnShowCouponDetails.Text = "==>";
            this.btnShowCouponDetails.UseVisualStyleBackColor = false;
            this.btnShowCouponDetails.Click += new System.EventHandler(this.btnShowCouponDetails_Click);
            // 
            // txtCouponHolderName
            // 
            this.txtCouponHolderName.AllowEmptyString = true;
            this.txtCouponHolderName.AutoFocusToPreviousControl = true;
            this.txtCouponHolderName.AutoFoucsToNextControl = true;
            this.txtCouponHolderName.BackColor = System.Drawing.Color.White;
            this.txtCouponHolderName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCouponHolderName.ControlCode = null;
            this.txtCouponHolderName.ControlValue = null;
            this.txtCouponHolderName.EnableSpecialChar = true;
            this.txtCouponHolderName.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCouponHolderName.ForeColor = System.Drawing.Color.Black;
            this.txtCouponHolderName.HideSelection = false;
            this.txtCouponHolderName.IsNumericTextBox = false;
            this.txtCouponHolderName.IsValueChanged = false;
            this.txtCouponHolderName.Location = new System.Drawing.Point(131, 43);
            this.txtCouponHolderName.Name = "txtCouponHolderName";
            this.txtCouponHolderName.Size = new System.Drawing.Size(166, 30);
            this.txtCouponHolderName.TabIndex = 233;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ControlCode = null;
            this.label45.Font = new System.Drawing.Font("Elephant", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(14, 49);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(56, 19);
            this.label45.TabIndex = 234;
            this.label45.Text = "Name";
            // 
            // txtCouponBalance
            // 
            this.txtCouponBalance.AllowEmptyString = true;
            this.txtCouponBalance.AutoFocusToPreviousControl = true;
            this.txtCouponBalance.AutoFoucsToNextControl = false;
            this.txtCouponBalance.ControlCode = null;
            this.txtCouponBalance.ControlValue = null;
            this.txtCouponBalance.EnableSpecialChar = true;
            this.txtCouponBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCouponBalance.HideSelection = false;
            this.txtCouponBalance.IsNumericTextBox = true;
            this.txtCouponBalance.IsValueChanged = false;
            this.txtCouponBalance.Location = new System.Drawing.Point(131, 84);
            this.txtCouponBalance.Name = "txtCouponBalance";
            this.txtCouponBalance.ReadOnly = true;
            this.txtCouponBalance.Size = new System.Drawing.Size(166, 39);
            this.txtCouponBalance.TabIndex = 235;
            this.txtCouponBalance.Text = "0";
            this.txtCouponBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ControlCode = null;
            this.label46.Font = new System.Drawing.Font("Elephant", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(14, 94);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(73, 19);
            this.label46.TabIndex = 236;
            this.label46.Text = "Balance";
            // 
            // tmrTelephonePickup
            // 
            this.tmrTelephonePickup.ControlCode = null;
            this.tmrTelephonePickup.Interval = 2000;
            this.tmrTelephonePickup.Tick += new System.EventHandler(this.tmrTelephonePickup_Tick);
            // 
            // tmrGeneral
            // 
            this.tmrGeneral.ControlCode = null;
            this.tmrGeneral.Enabled = true;
            this.tmrGeneral.Interval = 500;
            this.tmrGeneral.Tick += new System.EventHandler(this.tmrGeneral_Tick);
            // 
            // frmTransaction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.ClientSize = new System.Drawing.Size(1028, 723);
            this.CloseOnEscape = false;
            this.Controls.Add(this.pnlPrevilageCard);
            this.Controls.Add(this.pnlMain);
            this.FormCode = "1004";
            this.KeyPreview = true;
            this.Name = "frmTransaction";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Briterel Touch Sales";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.frmTouchSales_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTouchSalesGlobal_FormClosing);
            this.Load += new System.EventHandler(this.frmTransaction_Load);
            this.Shown += new System.EventHandler(this.frmTouchSales_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTouchSales_KeyDown);
            this.Resize += new System.EventHandler(this.frmTransaction_Resize_1);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlPayment.ResumeLayout(false);
            this.pnlGroupCategory.ResumeLayout(false);
            this.pnlFnlSettelment.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.pnldetailes.ResumeLayout(false);
            this.pnldetailes.PerformLayout();
            this.pnlPayinfo.ResumeLayout(false);
            this.pnlPayinfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSettlement)).EndInit();
            this.pnlsettcash.ResumeLayout(false);
            this.pnlsettcash.PerformLayout();
            this.PnlSetCards.ResumeLayout(false);
            this.PnlSetCards.PerformLayout();
            this.pnlSetUPI.ResumeLayout(false);
            this.pnlSetUPI.PerformLayout();
            this.pnlQty.ResumeLayout(false);
            this.pnlQty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDescription2)).EndInit();
            this.pnlItemScroll.ResumeLayout(false);
            this.pnlProductComboModel.ResumeLayout(false);
            this.pnlProductComboModel.PerformLayout();
            this.pnlSplit.ResumeLayout(false);
            this.pnlSplit.PerformLayout();
            this.pnlsettlmenttype.ResumeLayout(false);
            this.pnlcard.ResumeLayout(false);
            this.pnlcard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBankcard)).EndInit();
            this.PnlUPI.ResumeLayout(false);
            this.PnlUPI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUPI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSplitingTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemToSplit)).EndInit();
            this.pnlFirst.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.pnlDescriptionGrid.ResumeLayout(false);
            this.pnlDescriptionGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDescription)).EndInit();
            this.pnlNumbers.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlGroup.ResumeLayout(false);
            this.pnlSubAction.ResumeLayout(false);
            this.pnlSubAction.PerformLayout();
            this.pnlTransType.ResumeLayout(false);
            this.pnlTotal.ResumeLayout(false);
            this.pnlTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxValue.Properties)).EndInit();
            this.pnlItem.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlMerge.ResumeLayout(false);
            this.pnlMerge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTablesToMerge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemToMerge)).EndInit();
            this.pnlKeyboard.ResumeLayout(false);
            this.pnlKeyboard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.pnlPendingOrder.ResumeLayout(false);
            this.pnlPendingOrder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingOrderTokens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingOrderTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingOrderItems)).EndInit();
            this.gpbTables.ResumeLayout(false);
            this.gpbTables.PerformLayout();
            this.grpBxSeats.ResumeLayout(false);
            this.pnlTables.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).EndInit();
            this.pnlPrevilageCard.ResumeLayout(false);
            this.tabPrevilage_Coupon.ResumeLayout(false);
            this.tabPrevilageCard.ResumeLayout(false);
            this.tabPrevilageCard.PerformLayout();
            this.tabCoupons.ResumeLayout(false);
            this.tabCoupons.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
