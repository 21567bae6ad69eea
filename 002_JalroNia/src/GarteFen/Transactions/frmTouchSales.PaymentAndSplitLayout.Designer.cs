using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTouchSales));
            this.btnPaymentDiscPerc.Name = StringProtection.StringDecoder.Decode(unchecked(-27657778 + -558395309) ^ -586151437);
            this.btnPaymentDiscPerc.Size = new System.Drawing.Size(53, 32);
            this.btnPaymentDiscPerc.TabIndex = 49;
            this.btnPaymentDiscPerc.Text = StringProtection.StringDecoder.Decode(unchecked(-1792884296 + -1810018764) ^ 692073770);
            this.btnPaymentDiscPerc.UseVisualStyleBackColor = false;
            this.btnPaymentDiscPerc.Click += new System.EventHandler(this.btnPaymentDiscPerc_Click);
            // 
            // btnUPI
            // 
            this.btnUPI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnUPI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUPI.ButtonValue = null;
            this.btnUPI.ControlCode = null;
            this.btnUPI.FlatAppearance.BorderSize = 0;
            this.btnUPI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUPI.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(-1807952099 >> 6 ^ -28250202), 12F);
            this.btnUPI.ForeColor = System.Drawing.Color.Transparent;
            this.btnUPI.Location = new System.Drawing.Point(81, 312);
            this.btnUPI.Name = StringProtection.StringDecoder.Decode(-1954570351 ^ -1954663207);
            this.btnUPI.Size = new System.Drawing.Size(71, 40);
            this.btnUPI.TabIndex = 48;
            this.btnUPI.Text = StringProtection.StringDecoder.Decode(-31178817 ^ -1937841127 ^ 1918595326);
            this.btnUPI.UseVisualStyleBackColor = false;
            this.btnUPI.Click += new System.EventHandler(this.btnUPI_Click);
            // 
            // btnPaymentCash
            // 
            this.btnPaymentCash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnPaymentCash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPaymentCash.ButtonValue = null;
            this.btnPaymentCash.ControlCode = null;
            this.btnPaymentCash.FlatAppearance.BorderSize = 0;
            this.btnPaymentCash.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPaymentCash.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(1048395396 ^ 1048388222), 12F);
            this.btnPaymentCash.ForeColor = System.Drawing.Color.Transparent;
            this.btnPaymentCash.Location = new System.Drawing.Point(9, 269);
            this.btnPaymentCash.Name = StringProtection.StringDecoder.Decode(-358080708 ^ -357976998);
            this.btnPaymentCash.Size = new System.Drawing.Size(143, 39);
            this.btnPaymentCash.TabIndex = 47;
            this.btnPaymentCash.Text = StringProtection.StringDecoder.Decode(-2116240102 ^ -2116243634);
            this.btnPaymentCash.UseVisualStyleBackColor = false;
            this.btnPaymentCash.Click += new System.EventHandler(this.btnPaymentCash_Click);
            // 
            // lblPaymentBalance
            // 
            this.lblPaymentBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPaymentBalance.ControlCode = null;
            this.lblPaymentBalance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPaymentBalance.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(563149697 ^ 563144197), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaymentBalance.ForeColor = System.Drawing.Color.Black;
            this.lblPaymentBalance.Location = new System.Drawing.Point(155, 355);
            this.lblPaymentBalance.Name = StringProtection.StringDecoder.Decode(unchecked(1906668682 + -561083772) ^ 1345486498);
            this.lblPaymentBalance.Size = new System.Drawing.Size(215, 35);
            this.lblPaymentBalance.TabIndex = 46;
            this.lblPaymentBalance.Text = StringProtection.StringDecoder.Decode(1815530799 ^ -723279904 ^ -1193981953);
            this.lblPaymentBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPaymentBalance.Click += new System.EventHandler(this.lblPaymentBalance_Click);
            // 
            // lblPaymentNet
            // 
            this.lblPaymentNet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPaymentNet.ControlCode = null;
            this.lblPaymentNet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPaymentNet.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(-1600541238 ^ -1600540594), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaymentNet.ForeColor = System.Drawing.Color.Black;
            this.lblPaymentNet.Location = new System.Drawing.Point(123, 133);
            this.lblPaymentNet.Name = StringProtection.StringDecoder.Decode(1800436463 ^ 1800534293);
            this.lblPaymentNet.Size = new System.Drawing.Size(248, 35);
            this.lblPaymentNet.TabIndex = 45;
            this.lblPaymentNet.Text = StringProtection.StringDecoder.Decode(unchecked(-455190427 - 377902438) ^ -833087537);
            this.lblPaymentNet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(unchecked(-232493870 - 168314871) ^ -400803807), 14F, System.Drawing.FontStyle.Bold);
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(83, 360);
            this.label20.Name = StringProtection.StringDecoder.Decode(unchecked(-1844429539 + -1283821419) ^ 1166705130);
            this.label20.Size = new System.Drawing.Size(76, 23);
            this.label20.TabIndex = 42;
            this.label20.Text = StringProtection.StringDecoder.Decode(366508486 ^ 927279345 ^ 580734591);
            // 
            // txtPaymentCardAmt
            // 
            this.txtPaymentCardAmt.AllowEmptyString = true;
            this.txtPaymentCardAmt.AutoFocusToPreviousControl = true;
            this.txtPaymentCardAmt.AutoFoucsToNextControl = false;
            this.txtPaymentCardAmt.ControlCode = null;
            this.txtPaymentCardAmt.ControlValue = null;
            this.txtPaymentCardAmt.EnableSpecialChar = true;
            this.txtPaymentCardAmt.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(-56279581 >> 5 ^ -1756053), 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaymentCardAmt.HideSelection = false;
            this.txtPaymentCardAmt.IsNumericTextBox = true;
            this.txtPaymentCardAmt.IsValueChanged = false;
            this.txtPaymentCardAmt.Location = new System.Drawing.Point(157, 313);
            this.txtPaymentCardAmt.Name = StringProtection.StringDecoder.Decode(-1756183266 ^ -1756148122);
            this.txtPaymentCardAmt.Size = new System.Drawing.Size(109, 39);
            this.txtPaymentCardAmt.TabIndex = 41;
            this.txtPaymentCardAmt.Text = StringProtection.StringDecoder.Decode(-1514709704 ^ -1514715128);
            this.txtPaymentCardAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPaymentCardAmt.TextChanged += new System.EventHandler(this.txtPaymentCardAmt_TextChanged);
            this.txtPaymentCardAmt.Enter += new System.EventHandler(this.txtPaymentCardAmt_Enter);
            this.txtPaymentCardAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPaymentCardAmt_KeyDown);
            // 
            // btnTable2
            // 
            this.btnTable2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnTable2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTable2.ButtonValue = null;
            this.btnTable2.ControlCode = null;
            this.btnTable2.FlatAppearance.BorderSize = 0;
            this.btnTable2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTable2.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(-2052138431 ^ -2052142227), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTable2.ForeColor = System.Drawing.Color.White;
            this.btnTable2.Location = new System.Drawing.Point(471, 107);
            this.btnTable2.Name = StringProtection.StringDecoder.Decode(366508486 ^ 927279345 ^ 580649877);
            this.btnTable2.Size = new System.Drawing.Size(46, 29);
            this.btnTable2.TabIndex = 9;
            this.btnTable2.Text = StringProtection.StringDecoder.Decode(-1242345974 << 3 ^ -1348765672);
            this.btnTable2.UseVisualStyleBackColor = false;
            this.btnTable2.Visible = false;
            this.btnTable2.Click += new System.EventHandler(this.btnTable_Click);
            // 
            // txtPaymentCashRcvd
            // 
            this.txtPaymentCashRcvd.AllowEmptyString = true;
            this.txtPaymentCashRcvd.AutoFocusToPreviousControl = true;
            this.txtPaymentCashRcvd.AutoFoucsToNextControl = false;
            this.txtPaymentCashRcvd.ControlCode = null;
            this.txtPaymentCashRcvd.ControlValue = null;
            this.txtPaymentCashRcvd.EnableSpecialChar = true;
            this.txtPaymentCashRcvd.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(-1058078017 ^ -1058070725), 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaymentCashRcvd.HideSelection = false;
            this.txtPaymentCashRcvd.IsNumericTextBox = true;
            this.txtPaymentCashRcvd.IsValueChanged = false;
            this.txtPaymentCashRcvd.Location = new System.Drawing.Point(155, 269);
            this.txtPaymentCashRcvd.Name = StringProtection.StringDecoder.Decode(286761954 ^ 286669758);
            this.txtPaymentCashRcvd.Size = new System.Drawing.Size(215, 39);
            this.txtPaymentCashRcvd.TabIndex = 39;
            this.txtPaymentCashRcvd.Text = StringProtection.StringDecoder.Decode(-1650514389 ^ -1650511077);
            this.txtPaymentCashRcvd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPaymentCashRcvd.TextChanged += new System.EventHandler(this.txtPaymentCashRcvd_TextChanged);
            this.txtPaymentCashRcvd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPaymentCashRcvd_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(-1242324669 ^ -1242317383), 14F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(34, 138);
            this.label7.Name = StringProtection.StringDecoder.Decode(unchecked(912116824 + 961402393) ^ 1873524557);
            this.label7.Size = new System.Drawing.Size(79, 23);
            this.label7.TabIndex = 35;
            this.label7.Text = StringProtection.StringDecoder.Decode(~2146179255 ^ -2146278556);
            // 
            // btnApplyPayments
            // 
            this.btnApplyPayments.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnApplyPayments.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnApplyPayments.ButtonValue = null;
            this.btnApplyPayments.ControlCode = null;
            this.btnApplyPayments.FlatAppearance.BorderSize = 0;
            this.btnApplyPayments.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApplyPayments.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(unchecked(358047161 - -1257956819) ^ 1616011126), 12F);
            this.btnApplyPayments.ForeColor = System.Drawing.Color.Transparent;
            this.btnApplyPayments.Location = new System.Drawing.Point(375, 338);
            this.btnApplyPayments.Name = StringProtection.StringDecoder.Decode(unchecked(1326206921 + -619857602) ^ 706448697);
            this.btnApplyPayments.Size = new System.Drawing.Size(134, 51);
            this.btnApplyPayments.TabIndex = 34;
            this.btnApplyPayments.Text = StringProtection.StringDecoder.Decode(262680825 ^ 262773631);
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
            this.txtPaymentDisc.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(-97206266 << 6 ^ -1926226940), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaymentDisc.HideSelection = false;
            this.txtPaymentDisc.IsNumericTextBox = true;
            this.txtPaymentDisc.IsValueChanged = false;
            this.txtPaymentDisc.Location = new System.Drawing.Point(270, 95);
            this.txtPaymentDisc.Name = StringProtection.StringDecoder.Decode(unchecked(-1844429539 + -1283821419) ^ 1166748096);
            this.txtPaymentDisc.Size = new System.Drawing.Size(101, 32);
            this.txtPaymentDisc.TabIndex = 28;
            this.txtPaymentDisc.Text = StringProtection.StringDecoder.Decode(unchecked(912116824 + 961402393) ^ 1873524545);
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
            this.txtPaymentDiscPerc.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(-387304420 ^ -387307112), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaymentDiscPerc.HideSelection = false;
            this.txtPaymentDiscPerc.IsNumericTextBox = false;
            this.txtPaymentDiscPerc.IsValueChanged = false;
            this.txtPaymentDiscPerc.Location = new System.Drawing.Point(123, 95);
            this.txtPaymentDiscPerc.Name = StringProtection.StringDecoder.Decode(1433399309 ^ -1008411330 ^ -1769297503);
            this.txtPaymentDiscPerc.Size = new System.Drawing.Size(82, 32);
            this.txtPaymentDiscPerc.TabIndex = 27;
            this.txtPaymentDiscPerc.Text = StringProtection.StringDecoder.Decode(-1600541238 ^ -1600538374);
            this.txtPaymentDiscPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPaymentDiscPerc.TextChanged += new System.EventHandler(this.txtPaymentDiscPerc_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(-(1102995385) ^ -1102988099), 14F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(69, 99);
            this.label6.Name = StringProtection.StringDecoder.Decode(-387304420 ^ -387309214);
            this.label6.Size = new System.Drawing.Size(44, 23);
            this.label6.TabIndex = 26;
            this.label6.Text = StringProtection.StringDecoder.Decode(-1242324669 ^ -1242421767);
            // 
            // lblPaymentNetAmt
            // 
            this.lblPaymentNetAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPaymentNetAmt.ControlCode = null;
            this.lblPaymentNetAmt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPaymentNetAmt.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(~783117117 ^ -783120058), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaymentNetAmt.ForeColor = System.Drawing.Color.Black;
            this.lblPaymentNetAmt.Location = new System.Drawing.Point(123, 51);
            this.lblPaymentNetAmt.Name = StringProtection.StringDecoder.Decode(-1600541238 ^ -1600640756);
            this.lblPaymentNetAmt.Size = new System.Drawing.Size(248, 35);
            this.lblPaymentNetAmt.TabIndex = 25;
            this.lblPaymentNetAmt.Text = StringProtection.StringDecoder.Decode(563149697 ^ 563146417);
            this.lblPaymentNetAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(~783117117 ^ -783120328), 14F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(60, 58);
            this.label3.Name = StringProtection.StringDecoder.Decode(-1756183266 ^ -1756180298);
            this.label3.Size = new System.Drawing.Size(53, 23);
            this.label3.TabIndex = 24;
            this.label3.Text = StringProtection.StringDecoder.Decode(unchecked(190872784 - 234649681) ^ -43772777);
            // 
            // btnbankCard
            // 
            this.btnbankCard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnbankCard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnbankCard.ButtonValue = null;
            this.btnbankCard.ControlCode = null;
            this.btnbankCard.FlatAppearance.BorderSize = 0;
            this.btnbankCard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnbankCard.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(unchecked(350793345 - -527576921) ^ 878362912), 12F);
            this.btnbankCard.ForeColor = System.Drawing.Color.Transparent;
            this.btnbankCard.Location = new System.Drawing.Point(9, 312);
            this.btnbankCard.Name = StringProtection.StringDecoder.Decode(-755190306 ^ -2003241532 ^ 1516628924);
            this.btnbankCard.Size = new System.Drawing.Size(68, 40);
            this.btnbankCard.TabIndex = 230;
            this.btnbankCard.Text = StringProtection.StringDecoder.Decode(~-1956491969 ^ 1956454078);
            this.btnbankCard.UseVisualStyleBackColor = false;
            this.btnbankCard.Click += new System.EventHandler(this.btnbankCard_Click);
            // 
            // pnlGroupCategory
            // 
            this.pnlGroupCategory.AutoScroll = true;
            this.pnlGroupCategory.BackColor = System.Drawing.Color.Transparent;
            this.pnlGroupCategory.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringProtection.StringDecoder.Decode(79750235 ^ 79782925))));
            this.pnlGroupCategory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlGroupCategory.ControlCode = null;
            this.pnlGroupCategory.Controls.Add(this.btnGroupCategory);
            this.pnlGroupCategory.Location = new System.Drawing.Point(270, 182);
            this.pnlGroupCategory.Name = StringProtection.StringDecoder.Decode(~2146179255 ^ -2146277422);
            this.pnlGroupCategory.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlGroupCategory.Size = new System.Drawing.Size(550, 110);
            this.pnlGroupCategory.TabIndex = 61;
            this.pnlGroupCategory.Visible = false;
            // 
            // btnGroupCategory
            // 
            this.btnGroupCategory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnGroupCategory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGroupCategory.ButtonValue = null;
            this.btnGroupCategory.ControlCode = null;
            this.btnGroupCategory.FlatAppearance.BorderSize = 0;
            this.btnGroupCategory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGroupCategory.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(-1812836950 ^ -1268641849 ^ 663769921), 10F);
            this.btnGroupCategory.ForeColor = System.Drawing.Color.White;
            this.btnGroupCategory.Location = new System.Drawing.Point(6, 2);
            this.btnGroupCategory.Name = StringProtection.StringDecoder.Decode(-97206266 << 6 ^ -1926135490);
            this.btnGroupCategory.Size = new System.Drawing.Size(168, 39);
            this.btnGroupCategory.TabIndex = 19;
            this.btnGroupCategory.Text = StringProtection.StringDecoder.Decode(-1784514076 >> 4 ^ -111488264);
            this.btnGroupCategory.UseVisualStyleBackColor = false;
            this.btnGroupCategory.Visible = false;
            this.btnGroupCategory.Click += new System.EventHandler(this.btnGroupCategory_Click);
            // 
            // pnlItemScroll
            // 
            this.pnlItemScroll.ControlCode = null;
            this.pnlItemScroll.Controls.Add(this.btnItemscrollUp);
            this.pnlItemScroll.Controls.Add(this.btnItemScrollDown);
            this.pnlItemScroll.Location = new System.Drawing.Point(913, 6);
            this.pnlItemScroll.Name = StringProtection.StringDecoder.Decode(unchecked(2052627076 + 1401580388) ^ -840793284);
            this.pnlItemScroll.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlItemScroll.Size = new System.Drawing.Size(40, 200);
            this.pnlItemScroll.TabIndex = 226;
            this.pnlItemScroll.Visible = false;
            // 
            // btnItemscrollUp
            // 
            this.btnItemscrollUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnItemscrollUp.ButtonValue = null;
            this.btnItemscrollUp.ControlCode = null;
            this.btnItemscrollUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnItemscrollUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItemscrollUp.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(-126446096 ^ -126450468), 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnItemscrollUp.ForeColor = System.Drawing.Color.White;
            this.btnItemscrollUp.Location = new System.Drawing.Point(0, 0);
            this.btnItemscrollUp.Name = StringProtection.StringDecoder.Decode(unchecked(183129106 - 1692083001) ^ -1508985301);
            this.btnItemscrollUp.Size = new System.Drawing.Size(40, 80);
            this.btnItemscrollUp.TabIndex = 30;
            this.btnItemscrollUp.Text = StringProtection.StringDecoder.Decode(1793992259 << 1 ^ -706971906);
            this.btnItemscrollUp.UseVisualStyleBackColor = false;
            this.btnItemscrollUp.Click += new System.EventHandler(this.btnItemscrollUp_Click);
            // 
            // btnItemScrollDown
            // 
            this.btnItemScrollDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnItemScrollDown.ButtonValue = null;
            this.btnItemScrollDown.ControlCode = null;
            this.btnItemScrollDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnItemScrollDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItemScrollDown.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(-(1609426823) ^ -1609430699), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnItemScrollDown.ForeColor = System.Drawing.Color.White;
            this.btnItemScrollDown.Location = new System.Drawing.Point(0, 120);
            this.btnItemScrollDown.Name = StringProtection.StringDecoder.Decode(-335091477 >> 5 ^ -10375085);
            this.btnItemScrollDown.Size = new System.Drawing.Size(40, 80);
            this.btnItemScrollDown.TabIndex = 29;
            this.btnItemScrollDown.Text = StringProtection.StringDecoder.Decode(unchecked(170055332 - -1946696551) ^ 2116761733);
            this.btnItemScrollDown.UseVisualStyleBackColor = false;
            this.btnItemScrollDown.Click += new System.EventHandler(this.btnItemScrollDown_Click);
            // 
            // pnlProductComboModel
            // 
            this.pnlProductComboModel.ControlCode = null;
            this.pnlProductComboModel.Controls.Add(this.chkInsearch);
            this.pnlProductComboModel.Controls.Add(this.txtProduct);
            this.pnlProductComboModel.Controls.Add(this.btnClearSearch2);
            this.pnlProductComboModel.Controls.Add(this.label39);
            this.pnlProductComboModel.Controls.Add(this.label38);
            this.pnlProductComboModel.Controls.Add(this.label37);
            this.pnlProductComboModel.Controls.Add(this.label36);
            this.pnlProductComboModel.Controls.Add(this.txtDescription2);
            this.pnlProductComboModel.Controls.Add(this.txtRate2);
            this.pnlProductComboModel.Controls.Add(this.txtQty2);
            this.pnlProductComboModel.Controls.Add(this.txtCode2);
            this.pnlProductComboModel.Location = new System.Drawing.Point(503, 251);
            this.pnlProductComboModel.Name = StringProtection.StringDecoder.Decode(1815530799 ^ -723279904 ^ -1194011147);
            this.pnlProductComboModel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProductComboModel.Size = new System.Drawing.Size(439, 60);
            this.pnlProductComboModel.TabIndex = 23;
            this.pnlProductComboModel.Visible = false;
            // 
            // chkInsearch
            // 
            this.chkInsearch.AutoSize = true;
            this.chkInsearch.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(278896136 ^ 278889356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInsearch.Location = new System.Drawing.Point(147, 35);
            this.chkInsearch.Name = StringProtection.StringDecoder.Decode(2039350254 >> 5 ^ 63829881);
            this.chkInsearch.Size = new System.Drawing.Size(75, 20);
            this.chkInsearch.TabIndex = 229;
            this.chkInsearch.Text = StringProtection.StringDecoder.Decode(1689007410 ^ 1689105074);
            this.chkInsearch.UseVisualStyleBackColor = true;
            this.chkInsearch.CheckedChanged += new System.EventHandler(this.chkInsearch_CheckedChanged);
            // 
            // txtProduct
            // 
            this.txtProduct.AllowEmptyString = true;
            this.txtProduct.AutoFocusToPreviousControl = false;
            this.txtProduct.AutoFoucsToNextControl = false;
            this.txtProduct.ControlCode = null;
            this.txtProduct.ControlValue = null;
            this.txtProduct.EnableSpecialChar = true;
            this.txtProduct.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(1227169828 ^ 1227177854), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProduct.HideSelection = false;
            this.txtProduct.IsNumericTextBox = false;
            this.txtProduct.IsValueChanged = false;
            this.txtProduct.Location = new System.Drawing.Point(62, 4);
            this.txtProduct.Name = StringProtection.StringDecoder.Decode(-1784514076 >> 4 ^ -111435766);
            this.txtProduct.Size = new System.Drawing.Size(225, 27);
            this.txtProduct.TabIndex = 228;
            this.txtProduct.TextChanged += new System.EventHandler(this.txtProduct_TextChanged);
            this.txtProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProduct_KeyDown);
            // 
            // btnClearSearch2
            // 
            this.btnClearSearch2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnClearSearch2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClearSearch2.ButtonValue = null;
            this.btnClearSearch2.ControlCode = null;
            this.btnClearSearch2.FlatAppearance.BorderSize = 0;
            this.btnClearSearch2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearSearch2.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(unchecked(-1101388757 + -792891739) ^ -1894281686), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearSearch2.ForeColor = System.Drawing.Color.Transparent;
            this.btnClearSearch2.Location = new System.Drawing.Point(397, 34);
            this.btnClearSearch2.Name = StringProtection.StringDecoder.Decode(-1514709704 ^ -1514743148);
            this.btnClearSearch2.Size = new System.Drawing.Size(42, 21);
            this.btnClearSearch2.TabIndex = 227;
            this.btnClearSearch2.Text = StringProtection.StringDecoder.Decode(2034860183 ^ -766179166 ^ -1424188613);
            this.btnClearSearch2.UseVisualStyleBackColor = false;
            this.btnClearSearch2.Click += new System.EventHandler(this.btnClearSearch2_Click);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ControlCode = null;
            this.label39.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(unchecked(912116824 + 961402393) ^ 1873483515), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(359, 34);
            this.label39.Name = StringProtection.StringDecoder.Decode(-1514709704 ^ -1514673856);
            this.label39.Size = new System.Drawing.Size(26, 16);
            this.label39.TabIndex = 226;
            this.label39.Text = StringProtection.StringDecoder.Decode(1598712467 >> 4 ^ 99883739);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ControlCode = null;
            this.label38.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(unchecked(1993958352 - 1906237759) ^ 87701019), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(304, 34);
            this.label38.Name = StringProtection.StringDecoder.Decode(-755190306 ^ -2003241532 ^ 1516564830);
            this.label38.Size = new System.Drawing.Size(23, 16);
            this.label38.TabIndex = 225;
            this.label38.Text = StringProtection.StringDecoder.Decode(unchecked(912116824 + 961402393) ^ 1873522899);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ControlCode = null;
            this.label37.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(unchecked(1326206921 + -619857602) ^ 706395533), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(63, 36);
            this.label37.Name = StringProtection.StringDecoder.Decode(-1784514076 >> 4 ^ -111507360);
            this.label37.Size = new System.Drawing.Size(39, 16);
            this.label37.TabIndex = 224;
            this.label37.Text = StringProtection.StringDecoder.Decode(-417510666 ^ -417507276);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ControlCode = null;
            this.label36.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(unchecked(358047161 - -1257956819) ^ 1616049926), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(4, 34);
            this.label36.Name = StringProtection.StringDecoder.Decode(unchecked(604916215 - 1413454190) ^ -808576813);
            this.label36.Size = new System.Drawing.Size(52, 16);
            this.label36.TabIndex = 223;
            this.label36.Text = StringProtection.StringDecoder.Decode(2118416147 ^ 2118512861);
            // 
            // txtDescription2
            // 
            this.txtDescription2.AllowEmptyString = true;
            this.txtDescription2.AutoFocusToPreviousControl = true;
            this.txtDescription2.AutoFoucsToNextControl = false;
            this.txtDescription2.ControlCode = null;
            this.txtDescription2.ControlValue = null;
            this.txtDescription2.EnableSpecialChar = true;
            this.txtDescription2.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(-126446096 ^ -126448982), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescription2.HideSelection = false;
            this.txtDescription2.IsNumericTextBox = false;
            this.txtDescription2.IsValueChanged = false;
            this.txtDescription2.Location = new System.Drawing.Point(397, 4);
            this.txtDescription2.Name = StringProtection.StringDecoder.Decode(-261701108 ^ -261667352);
            this.txtDescription2.Size = new System.Drawing.Size(39, 27);
            this.txtDescription2.TabIndex = 222;
            this.txtDescription2.TextChanged += new System.EventHandler(this.txtDescription2_TextChanged);
            this.txtDescription2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescription2_KeyDown);
            // 
            // txtRate2
            // 
            this.txtRate2.AllowEmptyString = true;
            this.txtRate2.AutoFocusToPreviousControl = false;
            this.txtRate2.AutoFoucsToNextControl = false;
            this.txtRate2.ControlCode = null;
            this.txtRate2.ControlValue = null;
            this.txtRate2.EnableSpecialChar = true;
            this.txtRate2.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(unchecked(-232493870 - 168314871) ^ -400802943), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRate2.HideSelection = false;
            this.txtRate2.IsNumericTextBox = true;
            this.txtRate2.IsValueChanged = false;
            this.txtRate2.Location = new System.Drawing.Point(345, 4);
            this.txtRate2.Name = StringProtection.StringDecoder.Decode(2108609659 >> 1 ^ 1054270011);
            this.txtRate2.Size = new System.Drawing.Size(46, 27);
            this.txtRate2.TabIndex = 221;
            this.txtRate2.TextChanged += new System.EventHandler(this.txtRate2_TextChanged);
            this.txtRate2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRate2_KeyDown);
            // 
            // txtQty2
            // 
            this.txtQty2.AllowEmptyString = true;
            this.txtQty2.AutoFocusToPreviousControl = false;
            this.txtQty2.AutoFoucsToNextControl = false;
            this.txtQty2.ControlCode = null;
            this.txtQty2.ControlValue = null;
            this.txtQty2.EnableSpecialChar = true;
            this.txtQty2.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(1018043853 >> 4 ^ 63635078), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQty2.HideSelection = false;
            this.txtQty2.IsNumericTextBox = true;
            this.txtQty2.IsValueChanged = false;
            this.txtQty2.Location = new System.Drawing.Point(293, 4);
            this.txtQty2.Name = StringProtection.StringDecoder.Decode(-1514709704 ^ -1514744542);
            this.txtQty2.Size = new System.Drawing.Size(50, 27);
            this.txtQty2.TabIndex = 212;
            this.txtQty2.TextChanged += new System.EventHandler(this.txtQty2_TextChanged);
            this.txtQty2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty2_KeyDown);
            // 
            // txtCode2
            // 
            this.txtCode2.AllowEmptyString = true;
            this.txtCode2.AutoFocusToPreviousControl = false;
            this.txtCode2.AutoFoucsToNextControl = false;
            this.txtCode2.ControlCode = null;
            this.txtCode2.ControlValue = null;
            this.txtCode2.EnableSpecialChar = true;
            this.txtCode2.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(79750235 ^ 79756033), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCode2.HideSelection = false;
            this.txtCode2.IsNumericTextBox = false;
            this.txtCode2.IsValueChanged = false;
            this.txtCode2.Location = new System.Drawing.Point(3, 4);
            this.txtCode2.Name = StringProtection.StringDecoder.Decode(-8560699 ^ -8595479);
            this.txtCode2.Size = new System.Drawing.Size(55, 27);
            this.txtCode2.TabIndex = 209;
            this.txtCode2.TextChanged += new System.EventHandler(this.txtCode2_TextChanged);
            this.txtCode2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCode2_KeyDown);
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.BackColor = System.Drawing.Color.Transparent;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(unchecked(-563389756 + -172089044) ^ -735484300), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemarks.Location = new System.Drawing.Point(702, 685);
            this.lblRemarks.Name = StringProtection.StringDecoder.Decode(-466986250 >> 3 ^ -58357738);
            this.lblRemarks.Size = new System.Drawing.Size(49, 14);
            this.lblRemarks.TabIndex = 215;
            this.lblRemarks.Text = StringProtection.StringDecoder.Decode(unchecked(912116824 + 961402393) ^ 1873514335);
            this.lblRemarks.Visible = false;
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.EnableSpecialChar = true;
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsNumericTextBox = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Location = new System.Drawing.Point(757, 685);
            this.txtRemarks.Name = StringProtection.StringDecoder.Decode(-1670894660 ^ -1670904260);
            this.txtRemarks.Size = new System.Drawing.Size(177, 20);
            this.txtRemarks.TabIndex = 217;
            this.txtRemarks.Visible = false;
            // 
            // txtLargeViewSearch
            // 
            this.txtLargeViewSearch.AllowEmptyString = true;
            this.txtLargeViewSearch.AutoFocusToPreviousControl = true;
            this.txtLargeViewSearch.AutoFoucsToNextControl = true;
            this.txtLargeViewSearch.BackColor = System.Drawing.Color.White;
            this.txtLargeViewSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLargeViewSearch.ControlCode = null;
            this.txtLargeViewSearch.ControlValue = null;
            this.txtLargeViewSearch.EnableSpecialChar = true;
            this.txtLargeViewSearch.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(2034860183 ^ -766179166 ^ -1424189159), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLargeViewSearch.HideSelection = false;
            this.txtLargeViewSearch.IsNumericTextBox = false;
            this.txtLargeViewSearch.IsValueChanged = false;
            this.txtLargeViewSearch.Location = new System.Drawing.Point(521, 646);
            this.txtLargeViewSearch.Name = StringProtection.StringDecoder.Decode(202634353 ^ 202538033);
            this.txtLargeViewSearch.Size = new System.Drawing.Size(180, 26);
            this.txtLargeViewSearch.TabIndex = 225;
            this.txtLargeViewSearch.Visible = false;
            this.txtLargeViewSearch.TextChanged += new System.EventHandler(this.txtLargeViewSearch_TextChanged);
            // 
            // txtShortCode
            // 
            this.txtShortCode.AllowEmptyString = true;
            this.txtShortCode.AutoFocusToPreviousControl = false;
            this.txtShortCode.AutoFoucsToNextControl = false;
            this.txtShortCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtShortCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtShortCode.ControlCode = null;
            this.txtShortCode.ControlValue = null;
            this.txtShortCode.EnableSpecialChar = true;
            this.txtShortCode.HideSelection = false;
            this.txtShortCode.IsNumericTextBox = false;
            this.txtShortCode.IsValueChanged = false;
            this.txtShortCode.Location = new System.Drawing.Point(9, 683);
            this.txtShortCode.Name = StringProtection.StringDecoder.Decode(-8560699 ^ -8595539);
            this.txtShortCode.Size = new System.Drawing.Size(33, 20);
            this.txtShortCode.TabIndex = 218;
            this.txtShortCode.TextChanged += new System.EventHandler(this.txtShortCode_TextChanged);
            this.txtShortCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtShortCode_KeyDown);
            // 
            // pnlLogo
            // 
            this.pnlLogo.BackgroundImage = global::JalroNia.Properties.Resources.logo1;
            this.pnlLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlLogo.ControlCode = null;
            this.pnlLogo.Location = new System.Drawing.Point(1061, 15);
            this.pnlLogo.Name = StringProtection.StringDecoder.Decode(~-1956491969 ^ 1956395588);
            this.pnlLogo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlLogo.Size = new System.Drawing.Size(400, 229);
            this.pnlLogo.TabIndex = 23;
            this.pnlLogo.Visible = false;
            // 
            // btnPrintedBills
            // 
            this.btnPrintedBills.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(27)))), ((int)(((byte)(60)))));
            this.btnPrintedBills.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrintedBills.ButtonValue = null;
            this.btnPrintedBills.ControlCode = null;
            this.btnPrintedBills.FlatAppearance.BorderSize = 0;
            this.btnPrintedBills.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintedBills.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(-(-1347619565) ^ 1347622423), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintedBills.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrintedBills.Location = new System.Drawing.Point(1015, 54);
            this.btnPrintedBills.Name = StringProtection.StringDecoder.Decode(-397537090 ^ -397436888);
            this.btnPrintedBills.Size = new System.Drawing.Size(76, 26);
            this.btnPrintedBills.TabIndex = 82;
            this.btnPrintedBills.Text = StringProtection.StringDecoder.Decode(1279623877 ^ 1279527549);
            this.btnPrintedBills.UseVisualStyleBackColor = false;
            this.btnPrintedBills.Visible = false;
            this.btnPrintedBills.Click += new System.EventHandler(this.btnPrintedBills_Click);
            // 
            // pnlSplit
            // 
            this.pnlSplit.BackColor = System.Drawing.Color.White;
            this.pnlSplit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSplit.ControlCode = null;
            this.pnlSplit.Controls.Add(this.txtGridItemData);
            this.pnlSplit.Controls.Add(this.btnNextToSeat);
            this.pnlSplit.Controls.Add(this.btnNextFromSeat);
            this.pnlSplit.Controls.Add(this.rbtnInvoiceToSeat);
            this.pnlSplit.Controls.Add(this.rbtnInvoiceFromSeat);
            this.pnlSplit.Controls.Add(this.btnSplitClose);
            this.pnlSplit.Controls.Add(this.btnShowItemToSplit);
            this.pnlSplit.Controls.Add(this.label15);
            this.pnlSplit.Controls.Add(this.cbSplitingSeatTo);
            this.pnlSplit.Controls.Add(this.label1);
            this.pnlSplit.Controls.Add(this.cbSplitingSeatFrom);
            this.pnlSplit.Controls.Add(this.btnSaveSplitTables);
            this.pnlSplit.Controls.Add(this.dgvSplitingTables);
            this.pnlSplit.Controls.Add(this.dgvItemToSplit);
            this.pnlSplit.Location = new System.Drawing.Point(1040, 261);
            this.pnlSplit.Name = StringProtection.StringDecoder.Decode(-(-1667425760) ^ 1667460406);
            this.pnlSplit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSplit.Size = new System.Drawing.Size(611, 299);
            this.pnlSplit.TabIndex = 223;
            // 
            // txtGridItemData
            // 
            this.txtGridItemData.AllowEmptyString = true;
            this.txtGridItemData.AutoFocusToPreviousControl = true;
            this.txtGridItemData.AutoFoucsToNextControl = true;
            this.txtGridItemData.ControlCode = null;
            this.txtGridItemData.ControlValue = null;
            this.txtGridItemData.EnableSpecialChar = true;
            this.txtGridItemData.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(unchecked(1993958352 - 1906237759) ^ 87724989), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGridItemData.HideSelection = false;
            this.txtGridItemData.IsNumericTextBox = false;
            this.txtGridItemData.IsValueChanged = false;
            this.txtGridItemData.Location = new System.Drawing.Point(259, 147);
            this.txtGridItemData.Name = StringProtection.StringDecoder.Decode(-873678444 ^ -1642917072 ^ 1442718592);
            this.txtGridItemData.Size = new System.Drawing.Size(88, 29);
            this.txtGridItemData.TabIndex = 11;
            this.txtGridItemData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGridItemData.Visible = false;
            this.txtGridItemData.TextChanged += new System.EventHandler(this.txtGridItemData_TextChanged);
            // 
            // btnNextToSeat
            // 
            this.btnNextToSeat.BackColor = System.Drawing.Color.Transparent;
            this.btnNextToSeat.BackgroundImage = global::JalroNia.Properties.Resources.LoadBtn;
            this.btnNextToSeat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNextToSeat.ButtonValue = null;
            this.btnNextToSeat.ControlCode = null;
            this.btnNextToSeat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextToSeat.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(-1242324669 ^ -1242317383), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNextToSeat.ForeColor = System.Drawing.Color.White;
            this.btnNextToSeat.Location = new System.Drawing.Point(421, 4);
            this.btnNextToSeat.Name = StringProtection.StringDecoder.Decode(~558567217 ^ -558532216);
            this.btnNextToSeat.Size = new System.Drawing.Size(32, 28);
            this.btnNextToSeat.TabIndex = 36;
            this.btnNextToSeat.Text = StringProtection.StringDecoder.Decode(1800436463 ^ 1800532875);
            this.btnNextToSeat.UseVisualStyleBackColor = false;
            this.btnNextToSeat.Click += new System.EventHandler(this.btnNextToSeat_Click);
            // 
            // btnNextFromSeat
            // 
            this.btnNextFromSeat.BackColor = System.Drawing.Color.Transparent;
            this.btnNextFromSeat.BackgroundImage = global::JalroNia.Properties.Resources.LoadBtn;
            this.btnNextFromSeat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNextFromSeat.ButtonValue = null;
            this.btnNextFromSeat.ControlCode = null;
            this.btnNextFromSeat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextFromSeat.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(1433399309 ^ -1008411330 ^ -1769262647), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNextFromSeat.ForeColor = System.Drawing.Color.White;
            this.btnNextFromSeat.Location = new System.Drawing.Point(222, 3);
            this.btnNextFromSeat.Name = StringProtection.StringDecoder.Decode(-1242345974 << 3 ^ -1348732612);
            this.btnNextFromSeat.Size = new System.Drawing.Size(32, 28);
            this.btnNextFromSeat.TabIndex = 35;
            this.btnNextFromSeat.Text = StringProtection.StringDecoder.Decode(-466986250 >> 3 ^ -58408390);
            this.btnNextFromSeat.UseVisualStyleBackColor = false;
            this.btnNextFromSeat.Click += new System.EventHandler(this.btnNextFromSeat_Click);
            // 
            // rbtnInvoiceToSeat
            // 
            this.rbtnInvoiceToSeat.AutoFoucsToNextControl = true;
            this.rbtnInvoiceToSeat.AutoSize = true;
            this.rbtnInvoiceToSeat.Checked = true;
            this.rbtnInvoiceToSeat.ControlCode = null;
            this.rbtnInvoiceToSeat.ControlValue = null;
            this.rbtnInvoiceToSeat.Location = new System.Drawing.Point(236, 277);
            this.rbtnInvoiceToSeat.Name = StringProtection.StringDecoder.Decode(-1705191135 >> 3 ^ -213249366);
            this.rbtnInvoiceToSeat.Size = new System.Drawing.Size(95, 17);
            this.rbtnInvoiceToSeat.TabIndex = 34;
            this.rbtnInvoiceToSeat.TabStop = true;
            this.rbtnInvoiceToSeat.Text = StringProtection.StringDecoder.Decode(-1807952099 >> 6 ^ -28214552);
            this.rbtnInvoiceToSeat.UseVisualStyleBackColor = true;
            // 
            // rbtnInvoiceFromSeat
            // 
            this.rbtnInvoiceFromSeat.AutoFoucsToNextControl = true;
            this.rbtnInvoiceFromSeat.AutoSize = true;
            this.rbtnInvoiceFromSeat.ControlCode = null;
            this.rbtnInvoiceFromSeat.ControlValue = null;
            this.rbtnInvoiceFromSeat.Location = new System.Drawing.Point(116, 277);
            this.rbtnInvoiceFromSeat.Name = StringProtection.StringDecoder.Decode(2118416147 ^ 2118516417);
            this.rbtnInvoiceFromSeat.Size = new System.Drawing.Size(105, 17);
            this.rbtnInvoiceFromSeat.TabIndex = 33;
            this.rbtnInvoiceFromSeat.Text = StringProtection.StringDecoder.Decode(838227773 ^ 838328001);
            this.rbtnInvoiceFromSeat.UseVisualStyleBackColor = true;
            // 
            // btnSplitClose
            // 
            this.btnSplitClose.BackColor = System.Drawing.Color.Transparent;
            this.btnSplitClose.BackgroundImage = global::JalroNia.Properties.Resources.LoadBtn;
            this.btnSplitClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSplitClose.ButtonValue = null;
            this.btnSplitClose.ControlCode = null;
            this.btnSplitClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSplitClose.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(-1756183266 ^ -1756177948), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnSplitClose.ForeColor = System.Drawing.Color.White;
            this.btnSplitClose.Location = new System.Drawing.Point(536, 4);
            this.btnSplitClose.Name = StringProtection.StringDecoder.Decode(-755190306 ^ -2003241532 ^ 1516620292);
            this.btnSplitClose.Size = new System.Drawing.Size(65, 28);
            this.btnSplitClose.TabIndex = 32;
            this.btnSplitClose.Text = StringProtection.StringDecoder.Decode(unchecked(733999192 + 1746245247) ^ -1814732639);
            this.btnSplitClose.UseVisualStyleBackColor = false;
            this.btnSplitClose.Click += new System.EventHandler(this.btnSplitClose_Click_1);
            // 
            // btnShowItemToSplit
            // 
            this.btnShowItemToSplit.BackColor = System.Drawing.Color.Transparent;
            this.btnShowItemToSplit.BackgroundImage = global::JalroNia.Properties.Resources.LoadBtn;
            this.btnShowItemToSplit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShowItemToSplit.ButtonValue = null;
            this.btnShowItemToSplit.ControlCode = null;
            this.btnShowItemToSplit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowItemToSplit.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(unchecked(-27657778 + -558395309) ^ -586049829), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnShowItemToSplit.ForeColor = System.Drawing.Color.White;
            this.btnShowItemToSplit.Location = new System.Drawing.Point(257, 3);
            this.btnShowItemToSplit.Name = StringProtection.StringDecoder.Decode(278896136 ^ 278795316);
            this.btnShowItemToSplit.Size = new System.Drawing.Size(65, 28);
            this.btnShowItemToSplit.TabIndex = 31;
            this.btnShowItemToSplit.Text = StringProtection.StringDecoder.Decode(1885528846 ^ -859391450 ^ -1130063834);
            this.btnShowItemToSplit.UseVisualStyleBackColor = false;
            this.btnShowItemToSplit.Click += new System.EventHandler(this.btnShowItemToSplit_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.Location = new System.Drawing.Point(323, 11);
            this.label15.Name = StringProtection.StringDecoder.Decode(1227169828 ^ 1227220178);
            this.label15.Size = new System.Drawing.Size(45, 13);
            this.label15.TabIndex = 30;
            this.label15.Text = StringProtection.StringDecoder.Decode(-466986250 >> 3 ^ -58408646);
            // 
            // cbSplitingSeatTo
            // 
            this.cbSplitingSeatTo.AllowDrop = true;
            this.cbSplitingSeatTo.AllowEmptyString = true;
            this.cbSplitingSeatTo.AllowNonListItem = false;
            this.cbSplitingSeatTo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSplitingSeatTo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSplitingSeatTo.AutoFocusToPreviousControl = true;
            this.cbSplitingSeatTo.AutoFoucsToNextControl = true;
            this.cbSplitingSeatTo.ControlCode = null;
            this.cbSplitingSeatTo.ControlValue = null;
            this.cbSplitingSeatTo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSplitingSeatTo.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(2039350254 >> 5 ^ 63725875), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSplitingSeatTo.FormattingEnabled = true;
            this.cbSplitingSeatTo.HasControlKeyPressed = false;
            this.cbSplitingSeatTo.IsValueChanged = false;
            this.cbSplitingSeatTo.Location = new System.Drawing.Point(371, 5);
            this.cbSplitingSeatTo.Name = StringProtection.StringDecoder.Decode(-(-1347619565) ^ 1347584155);
            this.cbSplitingSeatTo.Size = new System.Drawing.Size(47, 24);
            this.cbSplitingSeatTo.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(115, 11);
            this.label1.Name = StringProtection.StringDecoder.Decode(1366586573 ^ 1366581555);
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = StringProtection.StringDecoder.Decode(-2052138431 ^ -2052108069);
            // 
            // cbSplitingSeatFrom
            // 
            this.cbSplitingSeatFrom.AllowDrop = true;
            this.cbSplitingSeatFrom.AllowEmptyString = true;
            this.cbSplitingSeatFrom.AllowNonListItem = false;
            this.cbSplitingSeatFrom.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSplitingSeatFrom.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSplitingSeatFrom.AutoFocusToPreviousControl = true;
            this.cbSplitingSeatFrom.AutoFoucsToNextControl = true;
            this.cbSplitingSeatFrom.ControlCode = null;
            this.cbSplitingSeatFrom.ControlValue = null;
            this.cbSplitingSeatFrom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSplitingSeatFrom.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(1366586573 ^ 1366582753), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSplitingSeatFrom.FormattingEnabled = true;
            this.cbSplitingSeatFrom.HasControlKeyPressed = false;
            this.cbSplitingSeatFrom.IsValueChanged = false;
            this.cbSplitingSeatFrom.Location = new System.Drawing.Point(179, 4);
        }
    }
}
