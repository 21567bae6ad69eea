using System.ComponentModel;
namespace GarteFen.Transactions
{
    public partial class frmTouchSales
    {
        private void InitializeComponentPart10()
        {
            txtQty.ControlCode = null;
            txtQty.ControlValue = null;
            txtQty.EnableSpecialChar = true;
            txtQty.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258835186), 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtQty.HideSelection = false;
            txtQty.IsNumericTextBox = true;
            txtQty.IsValueChanged = false;
            txtQty.Location = new System.Drawing.Point(1, 27);
            txtQty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418767093);
            txtQty.Size = new System.Drawing.Size(76, 32);
            txtQty.TabIndex = 207;
            txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtQty.TextChanged += new System.EventHandler(txtQty_TextChanged);
            txtQty.KeyDown += new System.Windows.Forms.KeyEventHandler(txtQty_KeyDown);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.ControlCode = null;
            label5.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7633406), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(26, 4);
            label5.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616010250);
            label5.Size = new System.Drawing.Size(28, 16);
            label5.TabIndex = 206;
            label5.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954575053);
            // 
            // timer1
            // 
            timer1.ControlCode = null;
            timer1.Enabled = true;
            timer1.Interval = 5000;
            timer1.Tick += new System.EventHandler(timer1_Tick);
            // 
            // pnlPrevilageCard
            // 
            pnlPrevilageCard.ControlCode = null;
            pnlPrevilageCard.Controls.Add(tabPrevilage_Coupon);
            pnlPrevilageCard.Location = new System.Drawing.Point(99, 161);
            pnlPrevilageCard.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489877370);
            pnlPrevilageCard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            pnlPrevilageCard.Size = new System.Drawing.Size(342, 361);
            pnlPrevilageCard.TabIndex = 219;
            pnlPrevilageCard.Visible = false;
            // 
            // tabPrevilage_Coupon
            // 
            tabPrevilage_Coupon.Controls.Add(tabPrevilageCard);
            tabPrevilage_Coupon.Controls.Add(tabCoupons);
            tabPrevilage_Coupon.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261694122), 12F);
            tabPrevilage_Coupon.Location = new System.Drawing.Point(6, 3);
            tabPrevilage_Coupon.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840785578);
            tabPrevilage_Coupon.SelectedIndex = 0;
            tabPrevilage_Coupon.Size = new System.Drawing.Size(326, 350);
            tabPrevilage_Coupon.TabIndex = 231;
            // 
            // tabPrevilageCard
            // 
            tabPrevilageCard.Controls.Add(txtAddPrevPoints);
            tabPrevilageCard.Controls.Add(btnPrevilageCancel);
            tabPrevilageCard.Controls.Add(txtPrevCardNumber);
            tabPrevilageCard.Controls.Add(btnPrevilageUpdate);
            tabPrevilageCard.Controls.Add(label27);
            tabPrevilageCard.Controls.Add(btnShowPrevCardDetails);
            tabPrevilageCard.Controls.Add(txtPrevCardHolderName);
            tabPrevilageCard.Controls.Add(label29);
            tabPrevilageCard.Controls.Add(label41);
            tabPrevilageCard.Controls.Add(txtOldPrevPoints);
            tabPrevilageCard.Controls.Add(txtNetPrevPoints);
            tabPrevilageCard.Controls.Add(label30);
            tabPrevilageCard.Controls.Add(label40);
            tabPrevilageCard.Controls.Add(label31);
            tabPrevilageCard.Controls.Add(txtRedeemPoints);
            tabPrevilageCard.Location = new System.Drawing.Point(4, 28);
            tabPrevilageCard.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278805216);
            tabPrevilageCard.Padding = new System.Windows.Forms.Padding(3);
            tabPrevilageCard.Size = new System.Drawing.Size(318, 318);
            tabPrevilageCard.TabIndex = 0;
            tabPrevilageCard.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126406404);
            tabPrevilageCard.UseVisualStyleBackColor = true;
            // 
            // txtAddPrevPoints
            // 
            txtAddPrevPoints.AllowEmptyString = true;
            txtAddPrevPoints.AutoFocusToPreviousControl = true;
            txtAddPrevPoints.AutoFoucsToNextControl = false;
            txtAddPrevPoints.ControlCode = null;
            txtAddPrevPoints.ControlValue = null;
            txtAddPrevPoints.EnableSpecialChar = true;
            txtAddPrevPoints.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489764452), 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtAddPrevPoints.HideSelection = false;
            txtAddPrevPoints.IsNumericTextBox = true;
            txtAddPrevPoints.IsValueChanged = false;
            txtAddPrevPoints.Location = new System.Drawing.Point(129, 124);
            txtAddPrevPoints.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911569561);
            txtAddPrevPoints.ReadOnly = true;
            txtAddPrevPoints.Size = new System.Drawing.Size(166, 39);
            txtAddPrevPoints.TabIndex = 221;
            txtAddPrevPoints.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052141199);
            txtAddPrevPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnPrevilageCancel
            // 
            btnPrevilageCancel.BackColor = System.Drawing.Color.FromArgb(97, 5, 54);
            btnPrevilageCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnPrevilageCancel.ButtonValue = null;
            btnPrevilageCancel.ControlCode = null;
            btnPrevilageCancel.FlatAppearance.BorderSize = 0;
            btnPrevilageCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPrevilageCancel.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558568396), 12F);
            btnPrevilageCancel.ForeColor = System.Drawing.Color.Transparent;
            btnPrevilageCancel.Location = new System.Drawing.Point(47, 261);
            btnPrevilageCancel.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987551584);
            btnPrevilageCancel.Size = new System.Drawing.Size(104, 46);
            btnPrevilageCancel.TabIndex = 230;
            btnPrevilageCancel.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 576503452);
            btnPrevilageCancel.UseVisualStyleBackColor = false;
            btnPrevilageCancel.Click += new System.EventHandler(btnPrevilageCancel_Click);
            // 
            // txtPrevCardNumber
            // 
            txtPrevCardNumber.AllowEmptyString = true;
            txtPrevCardNumber.AutoFocusToPreviousControl = true;
            txtPrevCardNumber.AutoFoucsToNextControl = true;
            txtPrevCardNumber.BackColor = System.Drawing.Color.FromArgb(238, 244, 255);
            txtPrevCardNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPrevCardNumber.ControlCode = null;
            txtPrevCardNumber.ControlValue = null;
            txtPrevCardNumber.EnableSpecialChar = true;
            txtPrevCardNumber.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894281388), 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtPrevCardNumber.ForeColor = System.Drawing.Color.Black;
            txtPrevCardNumber.HideSelection = false;
            txtPrevCardNumber.IsNumericTextBox = false;
            txtPrevCardNumber.IsValueChanged = false;
            txtPrevCardNumber.Location = new System.Drawing.Point(129, 2);
            txtPrevCardNumber.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -103141805);
            txtPrevCardNumber.Size = new System.Drawing.Size(129, 30);
            txtPrevCardNumber.TabIndex = 22;
            txtPrevCardNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(txtPrevCardNumber_KeyDown);
            // 
            // btnPrevilageUpdate
            // 
            btnPrevilageUpdate.BackColor = System.Drawing.Color.FromArgb(97, 5, 54);
            btnPrevilageUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnPrevilageUpdate.ButtonValue = null;
            btnPrevilageUpdate.ControlCode = null;
            btnPrevilageUpdate.FlatAppearance.BorderSize = 0;
            btnPrevilageUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPrevilageUpdate.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -833085947), 12F);
            btnPrevilageUpdate.ForeColor = System.Drawing.Color.White;
            btnPrevilageUpdate.Location = new System.Drawing.Point(191, 261);
            btnPrevilageUpdate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43671073);
            btnPrevilageUpdate.Size = new System.Drawing.Size(104, 46);
            btnPrevilageUpdate.TabIndex = 229;
            btnPrevilageUpdate.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63652884);
            btnPrevilageUpdate.UseVisualStyleBackColor = false;
            btnPrevilageUpdate.Click += new System.EventHandler(btnPrevilageUpdate_Click);
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.ControlCode = null;
            label27.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116750673), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label27.Location = new System.Drawing.Point(12, 8);
            label27.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747200277);
            label27.Size = new System.Drawing.Size(102, 19);
            label27.TabIndex = 139;
            label27.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 99943281);
            // 
            // btnShowPrevCardDetails
            // 
            btnShowPrevCardDetails.BackColor = System.Drawing.Color.FromArgb(97, 5, 54);
            btnShowPrevCardDetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnShowPrevCardDetails.ButtonValue = null;
            btnShowPrevCardDetails.ControlCode = null;
            btnShowPrevCardDetails.FlatAppearance.BorderSize = 0;
            btnShowPrevCardDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnShowPrevCardDetails.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1032776971)) ^ -1032778225), 12F);
            btnShowPrevCardDetails.ForeColor = System.Drawing.Color.Transparent;
            btnShowPrevCardDetails.Location = new System.Drawing.Point(261, 2);
            btnShowPrevCardDetails.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258750000);
            btnShowPrevCardDetails.Size = new System.Drawing.Size(34, 30);
            btnShowPrevCardDetails.TabIndex = 228;
            btnShowPrevCardDetails.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052094289);
            btnShowPrevCardDetails.UseVisualStyleBackColor = false;
            btnShowPrevCardDetails.Click += new System.EventHandler(btnShowPrevCardDetails_Click);
            // 
            // txtPrevCardHolderName
            // 
            txtPrevCardHolderName.AllowEmptyString = true;
            txtPrevCardHolderName.AutoFocusToPreviousControl = true;
            txtPrevCardHolderName.AutoFoucsToNextControl = true;
            txtPrevCardHolderName.BackColor = System.Drawing.Color.White;
            txtPrevCardHolderName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPrevCardHolderName.ControlCode = null;
            txtPrevCardHolderName.ControlValue = null;
            txtPrevCardHolderName.EnableSpecialChar = true;
            txtPrevCardHolderName.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769262921), 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtPrevCardHolderName.ForeColor = System.Drawing.Color.Black;
            txtPrevCardHolderName.HideSelection = false;
            txtPrevCardHolderName.IsNumericTextBox = false;
            txtPrevCardHolderName.IsValueChanged = false;
            txtPrevCardHolderName.Location = new System.Drawing.Point(129, 38);
            txtPrevCardHolderName.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670804066);
            txtPrevCardHolderName.Size = new System.Drawing.Size(166, 30);
            txtPrevCardHolderName.TabIndex = 140;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.ControlCode = null;
            label29.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878363264), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label29.Location = new System.Drawing.Point(12, 44);
            label29.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7653632);
            label29.Size = new System.Drawing.Size(56, 19);
            label29.TabIndex = 141;
            label29.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1767327);
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.ControlCode = null;
            label41.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479036086), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label41.Location = new System.Drawing.Point(12, 223);
            label41.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1227201404);
            label41.Size = new System.Drawing.Size(94, 19);
            label41.TabIndex = 226;
            label41.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -517065776);
            // 
            // txtOldPrevPoints
            // 
            txtOldPrevPoints.AllowEmptyString = true;
            txtOldPrevPoints.AutoFocusToPreviousControl = true;
            txtOldPrevPoints.AutoFoucsToNextControl = false;
            txtOldPrevPoints.ControlCode = null;
            txtOldPrevPoints.ControlValue = null;
            txtOldPrevPoints.EnableSpecialChar = true;
            txtOldPrevPoints.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130085204), 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtOldPrevPoints.HideSelection = false;
            txtOldPrevPoints.IsNumericTextBox = true;
            txtOldPrevPoints.IsValueChanged = false;
            txtOldPrevPoints.Location = new System.Drawing.Point(129, 79);
            txtOldPrevPoints.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708442944);
            txtOldPrevPoints.ReadOnly = true;
            txtOldPrevPoints.Size = new System.Drawing.Size(166, 39);
            txtOldPrevPoints.TabIndex = 219;
            txtOldPrevPoints.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838222349);
            txtOldPrevPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNetPrevPoints
            // 
            txtNetPrevPoints.AllowEmptyString = true;
            txtNetPrevPoints.AutoFocusToPreviousControl = true;
            txtNetPrevPoints.AutoFoucsToNextControl = false;
            txtNetPrevPoints.ControlCode = null;
            txtNetPrevPoints.ControlValue = null;
            txtNetPrevPoints.EnableSpecialChar = true;
            txtNetPrevPoints.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420437488), 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtNetPrevPoints.HideSelection = false;
            txtNetPrevPoints.IsNumericTextBox = true;
            txtNetPrevPoints.IsValueChanged = false;
            txtNetPrevPoints.Location = new System.Drawing.Point(129, 213);
            txtNetPrevPoints.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116215914);
            txtNetPrevPoints.ReadOnly = true;
            txtNetPrevPoints.Size = new System.Drawing.Size(166, 39);
            txtNetPrevPoints.TabIndex = 225;
            txtNetPrevPoints.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561640390);
            txtNetPrevPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.ControlCode = null;
            label30.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005058501), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label30.Location = new System.Drawing.Point(12, 89);
            label30.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -833049285);
            label30.Size = new System.Drawing.Size(92, 19);
            label30.TabIndex = 220;
            label30.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625267598);
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.ControlCode = null;
            label40.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007453445), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label40.Location = new System.Drawing.Point(12, 178);
            label40.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118432229);
            label40.Size = new System.Drawing.Size(97, 19);
            label40.TabIndex = 224;
            label40.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052096887);
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.ControlCode = null;
            label31.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1032776971)) ^ -1032778321), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label31.Location = new System.Drawing.Point(12, 134);
            label31.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617289201);
            label31.Size = new System.Drawing.Size(115, 19);
            label31.TabIndex = 222;
            label31.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242429539);
            // 
            // txtRedeemPoints
            // 
            txtRedeemPoints.AllowEmptyString = true;
            txtRedeemPoints.AutoFocusToPreviousControl = true;
            txtRedeemPoints.AutoFoucsToNextControl = false;
            txtRedeemPoints.ControlCode = null;
            txtRedeemPoints.ControlValue = null;
            txtRedeemPoints.EnableSpecialChar = true;
            txtRedeemPoints.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -761146558), 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtRedeemPoints.HideSelection = false;
            txtRedeemPoints.IsNumericTextBox = true;
            txtRedeemPoints.IsValueChanged = false;
            txtRedeemPoints.Location = new System.Drawing.Point(129, 168);
            txtRedeemPoints.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910303911);
            txtRedeemPoints.Size = new System.Drawing.Size(166, 39);
            txtRedeemPoints.TabIndex = 223;
            txtRedeemPoints.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514715128);
            txtRedeemPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtRedeemPoints.TextChanged += new System.EventHandler(txtRedeemPoints_TextChanged);
            txtRedeemPoints.KeyUp += new System.Windows.Forms.KeyEventHandler(txtRedeemPoints_KeyUp);
            // 
            // tabCoupons
            // 
            tabCoupons.Controls.Add(btnCouponAmountCancel);
            tabCoupons.Controls.Add(txtCouponNumber);
            tabCoupons.Controls.Add(btnCouponAmontUpdate);
            tabCoupons.Controls.Add(label44);
            tabCoupons.Controls.Add(btnShowCouponDetails);
            tabCoupons.Controls.Add(txtCouponHolderName);
            tabCoupons.Controls.Add(label45);
            tabCoupons.Controls.Add(txtCouponBalance);
            tabCoupons.Controls.Add(label46);
            tabCoupons.Location = new System.Drawing.Point(4, 28);
            tabCoupons.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1798413);
            tabCoupons.Size = new System.Drawing.Size(318, 318);
            tabCoupons.TabIndex = 1;
            tabCoupons.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917015368);
            tabCoupons.UseVisualStyleBackColor = true;
            // 
            // btnCouponAmountCancel
            // 
            btnCouponAmountCancel.BackColor = System.Drawing.Color.FromArgb(38, 25, 74);
            btnCouponAmountCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnCouponAmountCancel.ButtonValue = null;
            btnCouponAmountCancel.ControlCode = null;
            btnCouponAmountCancel.FlatAppearance.BorderSize = 0;
            btnCouponAmountCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCouponAmountCancel.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371882931), 12F);
            btnCouponAmountCancel.ForeColor = System.Drawing.Color.Transparent;
            btnCouponAmountCancel.Location = new System.Drawing.Point(30, 161);
            btnCouponAmountCancel.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1103100045);
            btnCouponAmountCancel.Size = new System.Drawing.Size(104, 46);
            btnCouponAmountCancel.TabIndex = 239;
            btnCouponAmountCancel.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558252814);
            btnCouponAmountCancel.UseVisualStyleBackColor = false;
            btnCouponAmountCancel.Click += new System.EventHandler(btnCouponAmountCancel_Click);
            // 
            // txtCouponNumber
            // 
            txtCouponNumber.AllowEmptyString = true;
            txtCouponNumber.AutoFocusToPreviousControl = true;
            txtCouponNumber.AutoFoucsToNextControl = true;
            txtCouponNumber.BackColor = System.Drawing.Color.FromArgb(238, 244, 255);
            txtCouponNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtCouponNumber.ControlCode = null;
            txtCouponNumber.ControlValue = null;
            txtCouponNumber.EnableSpecialChar = true;
            txtCouponNumber.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116751247), 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtCouponNumber.ForeColor = System.Drawing.Color.Black;
            txtCouponNumber.HideSelection = false;
            txtCouponNumber.IsNumericTextBox = false;
            txtCouponNumber.IsValueChanged = false;
            txtCouponNumber.Location = new System.Drawing.Point(131, 7);
            txtCouponNumber.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345476716);
            txtCouponNumber.Size = new System.Drawing.Size(132, 30);
            txtCouponNumber.TabIndex = 231;
            txtCouponNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(txtCouponNumber_KeyDown);
            // 
            // btnCouponAmontUpdate
            // 
            btnCouponAmontUpdate.BackColor = System.Drawing.Color.FromArgb(38, 25, 74);
            btnCouponAmontUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnCouponAmontUpdate.ButtonValue = null;
            btnCouponAmontUpdate.ControlCode = null;
            btnCouponAmontUpdate.FlatAppearance.BorderSize = 0;
            btnCouponAmontUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCouponAmontUpdate.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308417973), 12F);
            btnCouponAmontUpdate.ForeColor = System.Drawing.Color.Transparent;
            btnCouponAmontUpdate.Location = new System.Drawing.Point(192, 160);
            btnCouponAmontUpdate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278804876);
            btnCouponAmontUpdate.Size = new System.Drawing.Size(104, 46);
            btnCouponAmontUpdate.TabIndex = 238;
            btnCouponAmontUpdate.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600649214);
            btnCouponAmontUpdate.UseVisualStyleBackColor = false;
            btnCouponAmontUpdate.Click += new System.EventHandler(btnCouponAmontUpdate_Click);
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.ControlCode = null;
            label44.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987589976), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label44.Location = new System.Drawing.Point(14, 13);
            label44.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -517005230);
            label44.Size = new System.Drawing.Size(88, 19);
            label44.TabIndex = 232;
            label44.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397428978);
            // 
            // btnShowCouponDetails
            // 
            btnShowCouponDetails.BackColor = System.Drawing.Color.FromArgb(38, 25, 74);
            btnShowCouponDetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnShowCouponDetails.ButtonValue = null;
            btnShowCouponDetails.ControlCode = null;
            btnShowCouponDetails.FlatAppearance.BorderSize = 0;
            btnShowCouponDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnShowCouponDetails.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366583351), 12F);
            btnShowCouponDetails.ForeColor = System.Drawing.Color.Transparent;
            btnShowCouponDetails.Location = new System.Drawing.Point(265, 7);
            btnShowCouponDetails.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609997132)) ^ -1610038416);
            btnShowCouponDetails.Size = new System.Drawing.Size(34, 30);
            btnShowCouponDetails.TabIndex = 237;
            btnShowCouponDetails.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514798634);
            btnShowCouponDetails.UseVisualStyleBackColor = false;
            btnShowCouponDetails.Click += new System.EventHandler(btnShowCouponDetails_Click);
            // 
            // txtCouponHolderName
            // 
            txtCouponHolderName.AllowEmptyString = true;
            txtCouponHolderName.AutoFocusToPreviousControl = true;
            txtCouponHolderName.AutoFoucsToNextControl = true;
            txtCouponHolderName.BackColor = System.Drawing.Color.White;
            txtCouponHolderName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtCouponHolderName.ControlCode = null;
            txtCouponHolderName.ControlValue = null;
            txtCouponHolderName.EnableSpecialChar = true;
            txtCouponHolderName.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854630429), 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtCouponHolderName.ForeColor = System.Drawing.Color.Black;
            txtCouponHolderName.HideSelection = false;
            txtCouponHolderName.IsNumericTextBox = false;
            txtCouponHolderName.IsValueChanged = false;
            txtCouponHolderName.Location = new System.Drawing.Point(131, 43);
            txtCouponHolderName.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366676285);
            txtCouponHolderName.Size = new System.Drawing.Size(166, 30);
            txtCouponHolderName.TabIndex = 233;
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.ControlCode = null;
            label45.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279630751), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label45.Location = new System.Drawing.Point(14, 49);
            label45.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894308958);
            label45.Size = new System.Drawing.Size(56, 19);
            label45.TabIndex = 234;
            label45.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880527776);
            // 
            // txtCouponBalance
            // 
            txtCouponBalance.AllowEmptyString = true;
            txtCouponBalance.AutoFocusToPreviousControl = true;
            txtCouponBalance.AutoFoucsToNextControl = false;
            txtCouponBalance.ControlCode = null;
            txtCouponBalance.ControlValue = null;
            txtCouponBalance.EnableSpecialChar = true;
            txtCouponBalance.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808538867), 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtCouponBalance.HideSelection = false;
            txtCouponBalance.IsNumericTextBox = true;
            txtCouponBalance.IsValueChanged = false;
            txtCouponBalance.Location = new System.Drawing.Point(131, 84);
            txtCouponBalance.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192414197);
            txtCouponBalance.ReadOnly = true;
            txtCouponBalance.Size = new System.Drawing.Size(166, 39);
            txtCouponBalance.TabIndex = 235;
            txtCouponBalance.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1753889);
            txtCouponBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.ControlCode = null;
            label46.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371883027), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label46.Location = new System.Drawing.Point(14, 94);
            label46.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126476068);
            label46.Size = new System.Drawing.Size(73, 19);
            label46.TabIndex = 236;
            label46.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116228360);
            // 
            // tmrTelephonePickup
            // 
            tmrTelephonePickup.ControlCode = null;
            tmrTelephonePickup.Interval = 2000;
            tmrTelephonePickup.Tick += new System.EventHandler(tmrTelephonePickup_Tick);
            // 
            // tmrGeneral
            // 
            tmrGeneral.ControlCode = null;
            tmrGeneral.Enabled = true;
            tmrGeneral.Interval = 500;
            tmrGeneral.Tick += new System.EventHandler(tmrGeneral_Tick);
            // 
            // frmTouchSales
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(221, 221, 221);
            ClientSize = new System.Drawing.Size(1028, 723);
            CloseOnEscape = false;
            Controls.Add(pnlPrevilageCard);
            Controls.Add(pnlMain);
            FormCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558672808);
            KeyPreview = true;
            Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -517063054);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397519408);
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Activated += new System.EventHandler(frmTouchSales_Activated);
            Load += new System.EventHandler(frmTransaction_Load);
            Shown += new System.EventHandler(frmTouchSales_Shown);
            KeyDown += new System.Windows.Forms.KeyEventHandler(frmTouchSales_KeyDown);
            Resize += new System.EventHandler(frmTransaction_Resize_1);
            pnlMain.ResumeLayout(false);
            pnlMain.PerformLayout();
            pnlPayment.ResumeLayout(false);
            pnlPayment.PerformLayout();
            pnlsettlmenttype.ResumeLayout(false);
            pnlcard.ResumeLayout(false);
            pnlcard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvBankcard).EndInit();
            PnlUPI.ResumeLayout(false);
            PnlUPI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvUPI).EndInit();
            pnlFC.ResumeLayout(false);
            pnlFC.PerformLayout();
            pnlGroupCategory.ResumeLayout(false);
            pnlItemScroll.ResumeLayout(false);
            pnlProductComboModel.ResumeLayout(false);
            pnlProductComboModel.PerformLayout();
            pnlSplit.ResumeLayout(false);
            pnlSplit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvSplitingTables).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvItemToSplit).EndInit();
            pnlFirst.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbLogo).EndInit();
            pnlDescriptionGrid.ResumeLayout(false);
            pnlDescriptionGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvDescription).EndInit();
            pnlNumbers.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvItems).EndInit();
            pnlGroup.ResumeLayout(false);
            pnlSubAction.ResumeLayout(false);
            pnlSubAction.PerformLayout();
            pnlTransType.ResumeLayout(false);
            pnlTotal.ResumeLayout(false);
            pnlTotal.PerformLayout();
            pnlMerge.ResumeLayout(false);
            pnlMerge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvTablesToMerge).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvItemToMerge).EndInit();
            pnlKeyboard.ResumeLayout(false);
            pnlKeyboard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)picLogo).EndInit();
            pnlPendingOrder.ResumeLayout(false);
            pnlPendingOrder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvPendingOrderTokens).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvPendingOrderTables).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvPendingOrderItems).EndInit();
            gpbTables.ResumeLayout(false);
            gpbTables.PerformLayout();
            grpBxSeats.ResumeLayout(false);
            pnlTables.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvProductList).EndInit();
            pnlItem.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            pnlQty.ResumeLayout(false);
            pnlQty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvDescription2).EndInit();
            pnlPrevilageCard.ResumeLayout(false);
            tabPrevilage_Coupon.ResumeLayout(false);
            tabPrevilageCard.ResumeLayout(false);
            tabPrevilageCard.PerformLayout();
            tabCoupons.ResumeLayout(false);
            tabCoupons.PerformLayout();
            ResumeLayout(false);
        }
    }
}
