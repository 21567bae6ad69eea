namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {
        void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            btnSetCard.Name = "btnSetCard";
            btnSetCard.Size = new System.Drawing.Size(102, 43);
            btnSetCard.TabIndex = 2;
            btnSetCard.Text = "Card";
            btnSetCard.UseVisualStyleBackColor = false;
            btnSetCard.Click += btnSetCard_Click;


            pnldetailes.BackColor = System.Drawing.Color.WhiteSmoke;
            pnldetailes.ControlCode = null;
            pnldetailes.Controls.Add(label42);
            pnldetailes.Controls.Add(label34);
            pnldetailes.Controls.Add(txtfnlCashAmt);
            pnldetailes.Controls.Add(labelControl2);
            pnldetailes.Controls.Add(lblPaymentBalance);
            pnldetailes.Controls.Add(chkPrintSettlement);
            pnldetailes.Controls.Add(btnTip);
            pnldetailes.Controls.Add(txtRedeeemAmt);
            pnldetailes.Controls.Add(btnPrevilageCard);
            pnldetailes.Controls.Add(btnCouponAdd);
            pnldetailes.Controls.Add(txtPaymentCouponAmount);
            pnldetailes.Controls.Add(btnLoadOrderOfSameTable);
            pnldetailes.Controls.Add(chkPayLater);
            pnldetailes.Controls.Add(rdEatParcel);
            pnldetailes.Controls.Add(rdEatDelivery);
            pnldetailes.Controls.Add(rdEatOutPanel);
            pnldetailes.Controls.Add(rdEatINPanel);
            pnldetailes.Controls.Add(btnHidePaymentPanel);
            pnldetailes.Controls.Add(btnPaymentDiscPerc);
            pnldetailes.Controls.Add(lblPaymentNet);
            pnldetailes.Controls.Add(btnTable);
            pnldetailes.Controls.Add(label7);
            pnldetailes.Controls.Add(btnApplyPayments);
            pnldetailes.Controls.Add(txtPaymentDisc);
            pnldetailes.Controls.Add(txtPaymentDiscPerc);
            pnldetailes.Controls.Add(label6);
            pnldetailes.Controls.Add(lblPaymentNetAmt);
            pnldetailes.Controls.Add(label3);

            pnldetailes.Location = new System.Drawing.Point(0, -3);
            pnldetailes.Name = "pnldetailes";
            pnldetailes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            pnldetailes.Size = new System.Drawing.Size(528, 344);
            pnldetailes.TabIndex = 5330;


            label42.AutoSize = true;
            label42.ControlCode = null;
            label42.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            label42.ForeColor = System.Drawing.Color.Black;
            label42.Location = new System.Drawing.Point(6, 274);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(92, 19);
            label42.TabIndex = 365;
            label42.Text = "Cash Deno";

            label34.AutoSize = true;
            label34.ControlCode = null;
            label34.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            label34.ForeColor = System.Drawing.Color.Black;
            label34.Location = new System.Drawing.Point(4, 312);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(114, 19);
            label34.TabIndex = 364;
            label34.Text = "Balance Amount";

            //
            // txtfnlCashAmt
            //
            txtfnlCashAmt.AllowEmptyString = true;
            txtfnlCashAmt.AutoFocusToPreviousControl = true;
            txtfnlCashAmt.AutoFoucsToNextControl = true;
            txtfnlCashAmt.ControlCode = null;
            txtfnlCashAmt.ControlValue = null;
            txtfnlCashAmt.EnableSpecialChar = true;
            txtfnlCashAmt.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtfnlCashAmt.HideSelection = false;
            txtfnlCashAmt.IsNumericTextBox = true;
            txtfnlCashAmt.IsValueChanged = false;
            txtfnlCashAmt.Location = new System.Drawing.Point(122, 266);
            txtfnlCashAmt.Name = "txtfnlCashAmt";
            txtfnlCashAmt.Size = new System.Drawing.Size(164, 32);
            txtfnlCashAmt.TabIndex = 363;
            txtfnlCashAmt.Text = "0.00";
            txtfnlCashAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtfnlCashAmt.KeyDown += txtfnlCashAmt_KeyDown;

            //
            // labelControl2
            //
            labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            labelControl2.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Appearance.Options.UseForeColor = true;
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            labelControl2.Location = new System.Drawing.Point(0, 0);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(528, 38);
            labelControl2.TabIndex = 362;
            labelControl2.Text = "Payment";

            //
            // lblPaymentBalance
            //
            lblPaymentBalance.BackColor = System.Drawing.SystemColors.Control;
            lblPaymentBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblPaymentBalance.ControlCode = null;
            lblPaymentBalance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lblPaymentBalance.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPaymentBalance.ForeColor = System.Drawing.Color.Black;
            lblPaymentBalance.Location = new System.Drawing.Point(122, 304);
            lblPaymentBalance.Name = "lblPaymentBalance";
            lblPaymentBalance.Size = new System.Drawing.Size(164, 32);
            lblPaymentBalance.TabIndex = 361;
            lblPaymentBalance.Text = "0.00";
            lblPaymentBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            //
            // chkPrintSettlement
            //
            this.chkPrintSettlement.AutoFoucsToNextControl = true;
            this.chkPrintSettlement.AutoSize = true;
            this.chkPrintSettlement.ControlCode = null;
            this.chkPrintSettlement.ControlValue = null;
            this.chkPrintSettlement.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.chkPrintSettlement.ForeColor = System.Drawing.Color.Black;
            this.chkPrintSettlement.IsValueChanged = false;
            this.chkPrintSettlement.Location = new System.Drawing.Point(406, 214);
            this.chkPrintSettlement.Name = "chkPrintSettlement";
            this.chkPrintSettlement.Size = new System.Drawing.Size(64, 23);
            this.chkPrintSettlement.TabIndex = 360;
            this.chkPrintSettlement.Text = "No KOT";
            this.chkPrintSettlement.UseVisualStyleBackColor = true;
            this.chkPrintSettlement.Visible = false;
            this.chkPrintSettlement.CheckedChanged += new System.EventHandler(this.chkPrintSettlement_CheckedChanged);

            //
            // btnTip
            //
            this.btnTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnTip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTip.ButtonValue = null;
            this.btnTip.ControlCode = null;
            this.btnTip.FlatAppearance.BorderSize = 0;
            this.btnTip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTip.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnTip.ForeColor = System.Drawing.Color.Transparent;
            this.btnTip.Location = new System.Drawing.Point(430, 243);
            this.btnTip.Name = "btnTip";
            this.btnTip.Size = new System.Drawing.Size(91, 41);
            this.btnTip.TabIndex = 359;
            this.btnTip.Text = "Tip";
            this.btnTip.UseVisualStyleBackColor = false;
            this.btnTip.Click += new System.EventHandler(this.btnTip_Click);

            //
            // txtRedeeemAmt
            //
            this.txtRedeeemAmt.AllowEmptyString = true;
            this.txtRedeeemAmt.AutoFocusToPreviousControl = true;
            this.txtRedeeemAmt.AutoFoucsToNextControl = false;
            this.txtRedeeemAmt.ControlCode = null;
            this.txtRedeeemAmt.ControlValue = null;
            this.txtRedeeemAmt.EnableSpecialChar = true;
            this.txtRedeeemAmt.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRedeeemAmt.HideSelection = false;
            this.txtRedeeemAmt.IsNumericTextBox = true;
            this.txtRedeeemAmt.IsValueChanged = false;
            this.txtRedeeemAmt.Location = new System.Drawing.Point(189, 171);
            this.txtRedeeemAmt.Name = "txtRedeeemAmt";
            this.txtRedeeemAmt.ReadOnly = true;
            this.txtRedeeemAmt.Size = new System.Drawing.Size(104, 39);
            this.txtRedeeemAmt.TabIndex = 354;
            this.txtRedeeemAmt.Text = "0.00";
            this.txtRedeeemAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRedeeemAmt.Visible = false;

            //
            // btnPrevilageCard
            //
            this.btnPrevilageCard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnPrevilageCard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrevilageCard.ButtonValue = null;
            this.btnPrevilageCard.ControlCode = null;
            this.btnPrevilageCard.FlatAppearance.BorderSize = 0;
            this.btnPrevilageCard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevilageCard.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnPrevilageCard.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrevilageCard.Location = new System.Drawing.Point(297, 170);
            this.btnPrevilageCard.Name = "btnPrevilageCard";
            this.btnPrevilageCard.Size = new System.Drawing.Size(89, 40);
            this.btnPrevilageCard.TabIndex = 353;
            this.btnPrevilageCard.Text = "Redeem";
            this.btnPrevilageCard.UseVisualStyleBackColor = false;
            this.btnPrevilageCard.Visible = false;
            this.btnPrevilageCard.Click += new System.EventHandler(this.btnPrevilageCard_Click);

            //
            // btnCouponAdd
            //
            this.btnCouponAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnCouponAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCouponAdd.ButtonValue = null;
            this.btnCouponAdd.ControlCode = null;
            this.btnCouponAdd.FlatAppearance.BorderSize = 0;
            this.btnCouponAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCouponAdd.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnCouponAdd.ForeColor = System.Drawing.Color.Transparent;
            this.btnCouponAdd.Location = new System.Drawing.Point(5, 171);
            this.btnCouponAdd.Name = "btnCouponAdd";
            this.btnCouponAdd.Size = new System.Drawing.Size(72, 39);
            this.btnCouponAdd.TabIndex = 352;
            this.btnCouponAdd.Text = "Coupon";
            this.btnCouponAdd.UseVisualStyleBackColor = false;
            this.btnCouponAdd.Visible = false;
            this.btnCouponAdd.Click += new System.EventHandler(this.btnCouponAdd_Click);

            //
            // txtPaymentCouponAmount
            //
            this.txtPaymentCouponAmount.AllowEmptyString = true;
            this.txtPaymentCouponAmount.AutoFocusToPreviousControl = true;
            this.txtPaymentCouponAmount.AutoFoucsToNextControl = false;
            this.txtPaymentCouponAmount.ControlCode = null;
            this.txtPaymentCouponAmount.ControlValue = null;
            this.txtPaymentCouponAmount.EnableSpecialChar = true;
            this.txtPaymentCouponAmount.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaymentCouponAmount.HideSelection = false;
            this.txtPaymentCouponAmount.IsNumericTextBox = true;
            this.txtPaymentCouponAmount.IsValueChanged = false;
            this.txtPaymentCouponAmount.Location = new System.Drawing.Point(81, 171);
            this.txtPaymentCouponAmount.Name = "txtPaymentCouponAmount";
            this.txtPaymentCouponAmount.ReadOnly = true;
            this.txtPaymentCouponAmount.Size = new System.Drawing.Size(104, 39);
            this.txtPaymentCouponAmount.TabIndex = 351;
            this.txtPaymentCouponAmount.Text = "0.00";
            this.txtPaymentCouponAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPaymentCouponAmount.Visible = false;
            this.txtPaymentCouponAmount.TextChanged += new System.EventHandler(this.txtPaymentCouponAmount_TextChanged);

            //
            // btnLoadOrderOfSameTable
            //
            this.btnLoadOrderOfSameTable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnLoadOrderOfSameTable.ButtonValue = null;
            this.btnLoadOrderOfSameTable.ControlCode = null;
            this.btnLoadOrderOfSameTable.FlatAppearance.BorderSize = 0;
            this.btnLoadOrderOfSameTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadOrderOfSameTable.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnLoadOrderOfSameTable.ForeColor = System.Drawing.Color.White;
            this.btnLoadOrderOfSameTable.Location = new System.Drawing.Point(294, 243);
            this.btnLoadOrderOfSameTable.Name = "btnLoadOrderOfSameTable";
            this.btnLoadOrderOfSameTable.Size = new System.Drawing.Size(130, 42);
            this.btnLoadOrderOfSameTable.TabIndex = 348;
            this.btnLoadOrderOfSameTable.Text = "&Table Orders";
            this.btnLoadOrderOfSameTable.UseVisualStyleBackColor = false;
            this.btnLoadOrderOfSameTable.Click += new System.EventHandler(this.btnLoadOrderOfSameTable_Click);

            //
            // chkPayLater
            //
            this.chkPayLater.AutoFoucsToNextControl = true;
            this.chkPayLater.AutoSize = true;
            this.chkPayLater.ControlCode = null;
            this.chkPayLater.ControlValue = null;
            this.chkPayLater.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.chkPayLater.ForeColor = System.Drawing.Color.Black;
            this.chkPayLater.IsValueChanged = false;
            this.chkPayLater.Location = new System.Drawing.Point(406, 184);
            this.chkPayLater.Name = "chkPayLater";
            this.chkPayLater.Size = new System.Drawing.Size(100, 23);
            this.chkPayLater.TabIndex = 347;
            this.chkPayLater.Text = "Pay later";
            this.chkPayLater.UseVisualStyleBackColor = true;
            this.chkPayLater.CheckedChanged += new System.EventHandler(this.chkPayLater_CheckedChanged);

            //
            // rdEatParcel
            //
            this.rdEatParcel.AutoFoucsToNextControl = true;
            this.rdEatParcel.AutoSize = true;
            this.rdEatParcel.ControlCode = null;
            this.rdEatParcel.ControlValue = null;
            this.rdEatParcel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdEatParcel.Location = new System.Drawing.Point(406, 85);
            this.rdEatParcel.Name = "rdEatParcel";
            this.rdEatParcel.Size = new System.Drawing.Size(93, 23);
            this.rdEatParcel.TabIndex = 346;
            this.rdEatParcel.Text = "Take Away";
            this.rdEatParcel.UseVisualStyleBackColor = true;

            //
            // rdEatDelivery
            //
            this.rdEatDelivery.AutoFoucsToNextControl = true;
            this.rdEatDelivery.AutoSize = true;
            this.rdEatDelivery.ControlCode = null;
            this.rdEatDelivery.ControlValue = null;
            this.rdEatDelivery.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdEatDelivery.Location = new System.Drawing.Point(406, 52);
            this.rdEatDelivery.Name = "rdEatDelivery";
            this.rdEatDelivery.Size = new System.Drawing.Size(107, 23);
            this.rdEatDelivery.TabIndex = 345;
            this.rdEatDelivery.Text = "Home Delivery";
            this.rdEatDelivery.UseVisualStyleBackColor = true;

            //
            // rdEatOutPanel
            //
            this.rdEatOutPanel.AutoFoucsToNextControl = true;
            this.rdEatOutPanel.AutoSize = true;
            this.rdEatOutPanel.ControlCode = null;
            this.rdEatOutPanel.ControlValue = null;
            this.rdEatOutPanel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdEatOutPanel.Location = new System.Drawing.Point(406, 118);
            this.rdEatOutPanel.Name = "rdEatOutPanel";
            this.rdEatOutPanel.Size = new System.Drawing.Size(117, 23);
            this.rdEatOutPanel.TabIndex = 344;
            this.rdEatOutPanel.Text = "Eat Outside";
            this.rdEatOutPanel.UseVisualStyleBackColor = true;

            //
            // rdEatINPanel
            //
            this.rdEatINPanel.AutoFoucsToNextControl = true;
            this.rdEatINPanel.AutoSize = true;
            this.rdEatINPanel.Checked = true;
            this.rdEatINPanel.ControlCode = null;
            this.rdEatINPanel.ControlValue = null;
            this.rdEatINPanel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdEatINPanel.Location = new System.Drawing.Point(406, 151);
            this.rdEatINPanel.Name = "rdEatINPanel";
            this.rdEatINPanel.Size = new System.Drawing.Size(86, 23);
            this.rdEatINPanel.TabIndex = 343;
            this.rdEatINPanel.TabStop = true;
            this.rdEatINPanel.Text = "Eat Inside";
            this.rdEatINPanel.UseVisualStyleBackColor = true;
            
            //
            // btnHidePaymentPanel
            //
            this.btnHidePaymentPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnHidePaymentPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHidePaymentPanel.ButtonValue = null;
            this.btnHidePaymentPanel.ControlCode = null;
            this.btnHidePaymentPanel.FlatAppearance.BorderSize = 0;
            this.btnHidePaymentPanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHidePaymentPanel.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnHidePaymentPanel.ForeColor = System.Drawing.Color.Transparent;
            this.btnHidePaymentPanel.Location = new System.Drawing.Point(430, 291);
            this.btnHidePaymentPanel.Name = "btnHidePaymentPanel";
            this.btnHidePaymentPanel.Size = new System.Drawing.Size(91, 45);
            this.btnHidePaymentPanel.TabIndex = 342;
            this.btnHidePaymentPanel.Text = "Close";
            this.btnHidePaymentPanel.UseVisualStyleBackColor = false;
            this.btnHidePaymentPanel.Click += new System.EventHandler(this.btnHidePaymentPanel_Click);

            //
            // btnPaymentDiscPerc
            //
            this.btnPaymentDiscPerc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnPaymentDiscPerc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPaymentDiscPerc.ButtonValue = null;
            this.btnPaymentDiscPerc.ControlCode = null;
            this.btnPaymentDiscPerc.FlatAppearance.BorderSize = 0;
            this.btnPaymentDiscPerc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPaymentDiscPerc.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnPaymentDiscPerc.ForeColor = System.Drawing.Color.Transparent;
            this.btnPaymentDiscPerc.Location = new System.Drawing.Point(194, 91);
            this.btnPaymentDiscPerc.Name = "btnPaymentDiscPerc";
            this.btnPaymentDiscPerc.Size = new System.Drawing.Size(53, 32);
            this.btnPaymentDiscPerc.TabIndex = 341;
            this.btnPaymentDiscPerc.Text = "%";
            this.btnPaymentDiscPerc.UseVisualStyleBackColor = false;
            this.btnPaymentDiscPerc.Click += new System.EventHandler(this.btnPaymentDiscPerc_Click);

            //
            // lblPaymentNet
            //
            this.lblPaymentNet.BackColor = System.Drawing.SystemColors.Control;
            this.lblPaymentNet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPaymentNet.ControlCode = null;
            this.lblPaymentNet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPaymentNet.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaymentNet.ForeColor = System.Drawing.Color.Black;
            this.lblPaymentNet.Location = new System.Drawing.Point(107, 129);
            this.lblPaymentNet.Name = "lblPaymentNet";
            this.lblPaymentNet.Size = new System.Drawing.Size(279, 35);
            this.lblPaymentNet.TabIndex = 338;
            this.lblPaymentNet.Text = "0.00";
            this.lblPaymentNet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            //
            // btnTable
            //
            this.btnTable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnTable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTable.ButtonValue = null;
            this.btnTable.ControlCode = null;
            this.btnTable.FlatAppearance.BorderSize = 0;
            this.btnTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTable.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnTable.ForeColor = System.Drawing.Color.White;
            this.btnTable.Location = new System.Drawing.Point(163, 219);
            this.btnTable.Name = "btnTable";
            this.btnTable.Size = new System.Drawing.Size(123, 41);
            this.btnTable.TabIndex = 326;
            this.btnTable.Text = "Table";
            this.btnTable.UseVisualStyleBackColor = false;
            this.btnTable.Visible = false;
            this.btnTable.Click += new System.EventHandler(this.btnTable_Click);

            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(23, 136);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 19);
            this.label7.TabIndex = 334;
            this.label7.Text = "Net Price";

            //
            // btnApplyPayments
            //
            this.btnApplyPayments.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnApplyPayments.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnApplyPayments.ButtonValue = null;
            this.btnApplyPayments.ControlCode = null;
            this.btnApplyPayments.FlatAppearance.BorderSize = 0;
            this.btnApplyPayments.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApplyPayments.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold);
            this.btnApplyPayments.ForeColor = System.Drawing.Color.Transparent;
            this.btnApplyPayments.Location = new System.Drawing.Point(294, 291);
            this.btnApplyPayments.Name = "btnApplyPayments";
            this.btnApplyPayments.Size = new System.Drawing.Size(130, 45);
            this.btnApplyPayments.TabIndex = 333;
            this.btnApplyPayments.Text = "Set Payment";
            this.btnApplyPayments.UseVisualStyleBackColor = false;
            this.btnApplyPayments.Click += new System.EventHandler(this.btnApplyPayments_Click);

            //
            // txtPaymentDisc
            //
            this.txtPaymentDisc.AllowEmptyString = true;
            this.txtPaymentDisc.AutoFocusToPreviousControl = true;
            this.txtPaymentDisc.AutoFoucsToNextControl = true;
            this.txtPaymentDisc.ControlCode = null;
            this.txtPaymentDisc.ControlValue = null;
            this.txtPaymentDisc.EnableSpecialChar = true;
            this.txtPaymentDisc.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaymentDisc.HideSelection = false;
            this.txtPaymentDisc.IsNumericTextBox = true;
            this.txtPaymentDisc.IsValueChanged = false;
            this.txtPaymentDisc.Location = new System.Drawing.Point(254, 91);
            this.txtPaymentDisc.Name = "txtPaymentDisc";
            this.txtPaymentDisc.Size = new System.Drawing.Size(132, 32);
            this.txtPaymentDisc.TabIndex = 331;
            this.txtPaymentDisc.Text = "0.00";
            this.txtPaymentDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPaymentDisc.TextChanged += new System.EventHandler(this.txtPaymentDisc_TextChanged);

            //
            // txtPaymentDiscPerc
            //
            this.txtPaymentDiscPerc.AllowEmptyString = true;
            this.txtPaymentDiscPerc.AutoFocusToPreviousControl = true;
            this.txtPaymentDiscPerc.AutoFoucsToNextControl = true;
            this.txtPaymentDiscPerc.ControlCode = null;
            this.txtPaymentDiscPerc.ControlValue = null;
            this.txtPaymentDiscPerc.EnableSpecialChar = true;
            this.txtPaymentDiscPerc.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaymentDiscPerc.HideSelection = false;
            this.txtPaymentDiscPerc.IsNumericTextBox = false;
            this.txtPaymentDiscPerc.IsValueChanged = false;
            this.txtPaymentDiscPerc.Location = new System.Drawing.Point(107, 91);
            this.txtPaymentDiscPerc.Name = "txtPaymentDiscPerc";
            this.txtPaymentDiscPerc.Size = new System.Drawing.Size(82, 32);
            this.txtPaymentDiscPerc.TabIndex = 330;
            this.txtPaymentDiscPerc.Text = "0.00";
            this.txtPaymentDiscPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(23, 97);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 19);
            this.label6.TabIndex = 329;
            this.label6.Text = "Disc.";

            //
            // lblPaymentNetAmt
            //
            this.lblPaymentNetAmt.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblPaymentNetAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPaymentNetAmt.ControlCode = null;
            this.lblPaymentNetAmt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPaymentNetAmt.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaymentNetAmt.ForeColor = System.Drawing.Color.Black;
            this.lblPaymentNetAmt.Location = new System.Drawing.Point(107, 50);
            this.lblPaymentNetAmt.Name = "lblPaymentNetAmt";
            this.lblPaymentNetAmt.Size = new System.Drawing.Size(279, 35);
            this.lblPaymentNetAmt.TabIndex = 328;
            this.lblPaymentNetAmt.Text = "0.00";
            this.lblPaymentNetAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(23, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 19);
            this.label3.TabIndex = 327;
            this.label3.Text = "Total";
            //
            // pnlPayinfo
            //
            pnlPayinfo.BackColor = System.Drawing.Color.WhiteSmoke;
            pnlPayinfo.ControlCode = null;
            pnlPayinfo.Controls.Add(labelControl6);
            pnlPayinfo.Controls.Add(label62);
            pnlPayinfo.Controls.Add(lblTotalSettlement);
            pnlPayinfo.Controls.Add(dgvSettlement);
            pnlPayinfo.Location = new System.Drawing.Point(0, -3);
            pnlPayinfo.Name = "pnlPayinfo";
            pnlPayinfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            pnlPayinfo.Size = new System.Drawing.Size(526, 340);
            pnlPayinfo.TabIndex = 5330;


            labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            labelControl6.Appearance.ForeColor = System.Drawing.Color.FromArgb(13, 88, 153);
            labelControl6.Appearance.Options.UseFont = true;
            labelControl6.Appearance.Options.UseForeColor = true;
            labelControl6.Appearance.Options.UseTextOptions = true;
            labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            labelControl6.Location = new System.Drawing.Point(0, 0);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(526, 35);
            labelControl6.TabIndex = 296;
            labelControl6.Text = "Settlement";


            label62.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            label62.AutoSize = true;
            label62.ControlCode = null;
            label62.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label62.ForeColor = System.Drawing.Color.FromArgb(13, 88, 153);
            label62.Location = new System.Drawing.Point(217, 290);
            label62.Name = "label62";
            label62.Size = new System.Drawing.Size(104, 17);
            label62.TabIndex = 295;
            label62.Text = "TOTAL SETTLED";

            lblTotalSettlement.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            lblTotalSettlement.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblTotalSettlement.ControlCode = null;
            lblTotalSettlement.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold);
            lblTotalSettlement.ForeColor = System.Drawing.Color.Red;
            lblTotalSettlement.Location = new System.Drawing.Point(350, 281);
            lblTotalSettlement.Name = "lblTotalSettlement";
            lblTotalSettlement.Size = new System.Drawing.Size(163, 35);
            lblTotalSettlement.TabIndex = 294;
            lblTotalSettlement.Text = "0.00";
            lblTotalSettlement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            dgvSettlement.AllowUserToAddRows = false;
            dgvSettlement.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            dgvSettlement.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            dgvSettlement.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSettlement.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            Sl,
            Descriptions,
            Amounts,
            X,
            Type,
            LedgerID,
            PaymentTypeID,
            PayMode});
            dgvSettlement.ControlCode = null;
            dgvSettlement.CustomeErrorText = "";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvSettlement.DefaultCellStyle = dataGridViewCellStyle5;
            dgvSettlement.FirstVisibleWritableColumnIndex = 0;
            dgvSettlement.GridViewCode = "008";
            dgvSettlement.LastKey = System.Windows.Forms.Keys.None;
            dgvSettlement.Location = new System.Drawing.Point(14, 44);
            dgvSettlement.MoveToNextOnEnterKey = true;
            dgvSettlement.Name = "dgvSettlement";
            dgvSettlement.ReadOnly = true;
            dgvSettlement.RequiredColumnIndex = 0;
            dgvSettlement.RowHeadersVisible = false;
            dgvSettlement.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvSettlement.ShowAutoSummary = false;
            dgvSettlement.ShowInserRowButton = false;
            dgvSettlement.ShowSummaryRow = false;
            dgvSettlement.Size = new System.Drawing.Size(499, 216);
            dgvSettlement.TabIndex = 293;
            dgvSettlement.UserNavigation = false;
            dgvSettlement.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSettlement_CellClick);

            this.Sl.HeaderText = "Sl No";
            this.Sl.Name = "Sl";
            this.Sl.ReadOnly = true;
            this.Sl.Width = 40;
            //
            // Descriptions
            //
            this.Descriptions.HeaderText = "Payment Mode";
            this.Descriptions.Name = "Descriptions";
            this.Descriptions.ReadOnly = true;
            this.Descriptions.Width = 115;
            //
            // Amounts
            //
            this.Amounts.HeaderText = "Amount";
            this.Amounts.Name = "Amounts";
            this.Amounts.ReadOnly = true;
            this.Amounts.Width = 80;
            //
            // X
            //
            this.X.HeaderText = "X";
            this.X.Name = "X";
            this.X.ReadOnly = true;
            this.X.Width = 40;
            //
            // Type
            //
            this.Type.HeaderText = "Type";
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            //
            // LedgerID
            //
            this.LedgerID.HeaderText = "LedgerID";
            this.LedgerID.Name = "LedgerID";
            this.LedgerID.ReadOnly = true;
            this.LedgerID.Visible = false;
            //
            // PaymentTypeID
            //
            this.PaymentTypeID.HeaderText = "PaymentTypeID";
            this.PaymentTypeID.Name = "PaymentTypeID";
            this.PaymentTypeID.ReadOnly = true;
            this.PaymentTypeID.Visible = false;
            //
            // PayMode
            //
            this.PayMode.HeaderText = "PayMode";
            this.PayMode.Name = "PayMode";
            this.PayMode.ReadOnly = true;

            //
            // pnlsettcash
            //
            this.pnlsettcash.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlsettcash.ControlCode = null;
            this.pnlsettcash.Controls.Add(this.txtcashdescrption);
            this.pnlsettcash.Controls.Add(this.label55);
            this.pnlsettcash.Controls.Add(this.btnApplyCash);
            this.pnlsettcash.Controls.Add(this.totalQuickCash);
            this.pnlsettcash.Controls.Add(this.label56);
            this.pnlsettcash.Controls.Add(this.btnS1);
            this.pnlsettcash.Controls.Add(this.btnS2);
            this.pnlsettcash.Controls.Add(this.btnS5);
            this.pnlsettcash.Controls.Add(this.btnS10);
            this.pnlsettcash.Controls.Add(this.btnS20);
            this.pnlsettcash.Controls.Add(this.btnS50);
            this.pnlsettcash.Controls.Add(this.btnS100);
            this.pnlsettcash.Controls.Add(this.btnS200);
            this.pnlsettcash.Controls.Add(this.labelControl3);
            this.pnlsettcash.Controls.Add(this.btnS500);
            this.pnlsettcash.Location = new System.Drawing.Point(0, -4);
            this.pnlsettcash.Name = "pnlsettcash";
            this.pnlsettcash.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlsettcash.Size = new System.Drawing.Size(527, 340);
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
            this.txtcashdescrption.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcashdescrption.HideSelection = false;
            this.txtcashdescrption.IsNumericTextBox = false;
            this.txtcashdescrption.IsValueChanged = false;
            this.txtcashdescrption.Location = new System.Drawing.Point(127, 286);
            this.txtcashdescrption.Name = "txtcashdescrption";
            this.txtcashdescrption.Size = new System.Drawing.Size(234, 26);
            this.txtcashdescrption.TabIndex = 5329;

            //
            // label55
            //
            this.label55.AutoSize = true;
            this.label55.ControlCode = null;
            this.label55.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.ForeColor = System.Drawing.Color.FromArgb(13, 88, 153);
            this.label55.Location = new System.Drawing.Point(35, 290);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(90, 17);
            this.label55.TabIndex = 5328;
            this.label55.Text = "Description";

            //
            // btnApplyCash
            //
            this.btnApplyCash.BackColor = System.Drawing.Color.FromArgb(13, 88, 153);
            this.btnApplyCash.ButtonValue = null;
            this.btnApplyCash.ControlCode = null;
            this.btnApplyCash.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnApplyCash.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnApplyCash.ForeColor = System.Drawing.Color.Transparent;
            this.btnApplyCash.Location = new System.Drawing.Point(376, 270);
            this.btnApplyCash.Name = "btnApplyCash";
            this.btnApplyCash.Size = new System.Drawing.Size(113, 43);
            this.btnApplyCash.TabIndex = 4;
            this.btnApplyCash.Text = "Apply";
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
            this.totalQuickCash.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalQuickCash.ForeColor = System.Drawing.Color.DarkBlue;
            this.totalQuickCash.HideSelection = false;
            this.totalQuickCash.IsNumericTextBox = false;
            this.totalQuickCash.IsValueChanged = false;
            this.totalQuickCash.Location = new System.Drawing.Point(127, 254);
            this.totalQuickCash.Name = "totalQuickCash";
            this.totalQuickCash.Size = new System.Drawing.Size(234, 26);
            this.totalQuickCash.TabIndex = 292;
            this.totalQuickCash.Text = "0.00";
            this.totalQuickCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            //
            // label56
            //
            this.label56.AutoSize = true;
            this.label56.ControlCode = null;
            this.label56.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.ForeColor = System.Drawing.Color.FromArgb(13, 88, 153);
            this.label56.Location = new System.Drawing.Point(35, 259);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(86, 17);
            this.label56.TabIndex = 291;
            this.label56.Text = "Total Settle";


            //
            // btnS1
            //
            this.btnS1.BackColor = System.Drawing.Color.FromArgb(13, 88, 153);
            this.btnS1.ButtonValue = null;
            this.btnS1.ControlCode = null;
            this.btnS1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnS1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.btnS1.ForeColor = System.Drawing.Color.Transparent;
            this.btnS1.Location = new System.Drawing.Point(333, 177);
            this.btnS1.Name = "btnS1";
            this.btnS1.Size = new System.Drawing.Size(120, 60);
            this.btnS1.TabIndex = 290;
            this.btnS1.Tag = "1";
            this.btnS1.Text = "5 U 1\r\n1";
            this.btnS1.UseVisualStyleBackColor = false;
            this.btnS1.Click += new System.EventHandler(this.btnS1_Click);

            //
            // btnS2
            //
            this.btnS2.BackColor = System.Drawing.Color.FromArgb(13, 88, 153);
            this.btnS2.ButtonValue = null;
            this.btnS2.ControlCode = null;
            this.btnS2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnS2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.btnS2.ForeColor = System.Drawing.Color.Transparent;
            this.btnS2.Location = new System.Drawing.Point(198, 177);
            this.btnS2.Name = "btnS2";
            this.btnS2.Size = new System.Drawing.Size(120, 60);
            this.btnS2.TabIndex = 289;
            this.btnS2.Tag = "2";
            this.btnS2.Text = "2 U 2\r\n2";
            this.btnS2.UseVisualStyleBackColor = false;
            this.btnS2.Click += new System.EventHandler(this.btnS2_Click);

            //
            // btnS5
            //
            this.btnS5.BackColor = System.Drawing.Color.FromArgb(13, 88, 153);
            this.btnS5.ButtonValue = null;
            this.btnS5.ControlCode = null;
            this.btnS5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnS5.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.btnS5.ForeColor = System.Drawing.Color.Transparent;
            this.btnS5.Location = new System.Drawing.Point(63, 177);
            this.btnS5.Name = "btnS5";
            this.btnS5.Size = new System.Drawing.Size(120, 60);
            this.btnS5.TabIndex = 288;
            this.btnS5.Tag = "5";
            this.btnS5.Text = "1 U 5\r\n5";
            this.btnS5.UseVisualStyleBackColor = false;
            this.btnS5.Click += new System.EventHandler(this.btnS5_Click);
            btnS10.BackColor = System.Drawing.Color.FromArgb(13, 88, 153);
            btnS10.ButtonValue = null;
            btnS10.ControlCode = null;
            btnS10.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnS10.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            btnS10.ForeColor = System.Drawing.Color.Transparent;
            btnS10.Location = new System.Drawing.Point(333, 110);
            btnS10.Name = "btnS10";
            btnS10.Size = new System.Drawing.Size(120, 60);
            btnS10.TabIndex = 287;
            btnS10.Tag = "10";
            btnS10.Text = "10";
            btnS10.UseVisualStyleBackColor = false;
            btnS10.Click += new System.EventHandler(this.btnS10_Click);

            //
            // btnS20
            //
            btnS20.BackColor = System.Drawing.Color.FromArgb(13, 88, 153);
            btnS20.ButtonValue = null;
            btnS20.ControlCode = null;
            btnS20.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnS20.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            btnS20.ForeColor = System.Drawing.Color.Transparent;
        }
    }
}
