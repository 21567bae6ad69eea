using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle156 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle157 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle158 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle152 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle187 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1572 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle190 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle196 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle201 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle152d = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle152dsd = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle155 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1576 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle151 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle151Card = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle157Card = new System.Windows.Forms.DataGridViewCellStyle();
            //
            // dgvWarehouseStock
            //
            dataGridViewCellStyle156.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            dgvWarehouseStock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle156;
            dataGridViewCellStyle157.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle157.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle157.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(-887520324 << 3 ^ 1489767628), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle157.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle157.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle157.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle157.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWarehouseStock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle157;
            this.dgvWarehouseStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;

            this.dgvWarehouseStock.ControlCode = null;
            this.dgvWarehouseStock.CustomeErrorText = "";
            dataGridViewCellStyle158.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle158.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle158.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(-354613127 >> 4 ^ -22163491), 8F);
            dataGridViewCellStyle158.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle158.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle158.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle158.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWarehouseStock.DefaultCellStyle = dataGridViewCellStyle158;
            this.dgvWarehouseStock.FirstVisibleWritableColumnIndex = 0;
            this.dgvWarehouseStock.GridViewCode = StringDecryptor.Strings.Get(1227169828 ^ 1226986002);
            this.dgvWarehouseStock.LastKey = System.Windows.Forms.Keys.None;
            this.dgvWarehouseStock.Location = new System.Drawing.Point(3, 25);
            this.dgvWarehouseStock.MoveToNextOnEnterKey = true;
            this.dgvWarehouseStock.Name = StringDecryptor.Strings.Get(-1000773528 ^ -1000465864);
            this.dgvWarehouseStock.ReadOnly = true;
            this.dgvWarehouseStock.RequiredColumnIndex = 0;
            dataGridViewCellStyle152.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle152.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle152.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(1793992259 << 1 ^ -706978390), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle152.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle152.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle152.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle152.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWarehouseStock.RowHeadersDefaultCellStyle = dataGridViewCellStyle152;
            this.dgvWarehouseStock.RowHeadersVisible = false;
            this.dgvWarehouseStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWarehouseStock.ShowAutoSummary = false;
            this.dgvWarehouseStock.ShowInserRowButton = false;
            this.dgvWarehouseStock.ShowSummaryRow = false;
            this.dgvWarehouseStock.Size = new System.Drawing.Size(340, 224);
            this.dgvWarehouseStock.TabIndex = 112;
            this.dgvWarehouseStock.UserNavigation = false;
            //
            // lblWarehouseStockProductName
            //
            this.lblWarehouseStockProductName.AutoSize = true;
            this.lblWarehouseStockProductName.ControlCode = null;
            this.lblWarehouseStockProductName.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(1815530799 ^ -723279904 ^ -1193980363), 10F, System.Drawing.FontStyle.Bold);
            this.lblWarehouseStockProductName.ForeColor = System.Drawing.Color.Blue;
            this.lblWarehouseStockProductName.Location = new System.Drawing.Point(3, 5);
            this.lblWarehouseStockProductName.Name = StringDecryptor.Strings.Get(-1625176894 ^ -1624852812);
            this.lblWarehouseStockProductName.Size = new System.Drawing.Size(95, 17);
            this.lblWarehouseStockProductName.TabIndex = 123;
            this.lblWarehouseStockProductName.Text = StringDecryptor.Strings.Get(unchecked(-(1032776971)) ^ -1032781391);
            //
            // pnlPrivilage
            //
            this.pnlPrivilage.BackColor = System.Drawing.SystemColors.Control;
            this.pnlPrivilage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPrivilage.ControlCode = null;
            this.pnlPrivilage.Controls.Add(this.btnadd);
            this.pnlPrivilage.Controls.Add(this.lblAddNewPrivCard);
            this.pnlPrivilage.Controls.Add(this.btnPrivlegeApply);
            this.pnlPrivilage.Controls.Add(this.btnPrevilageReset);
            this.pnlPrivilage.Controls.Add(this.pnlRedeem);
            this.pnlPrivilage.Controls.Add(this.lblRedeemPoints);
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
            this.pnlPrivilage.Controls.Add(this.labelControl2);
            this.pnlPrivilage.Location = new System.Drawing.Point(296, 189);
            this.pnlPrivilage.Name = StringDecryptor.Strings.Get(1479037932 ^ 1479483742);
            this.pnlPrivilage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlPrivilage.Size = new System.Drawing.Size(502, 218);
            this.pnlPrivilage.TabIndex = 130;
            this.pnlPrivilage.Visible = false;
            //
            // btnadd
            //
            this.btnadd.ButtonValue = StringDecryptor.Strings.Get(-1242324669 ^ -1242332807);
            this.btnadd.ControlCode = null;
            this.btnadd.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(122046380 >> 4 ^ 7633406), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnadd.Location = new System.Drawing.Point(250, 137);
            this.btnadd.Name = StringDecryptor.Strings.Get(1708483368 ^ 1709009544);
            this.btnadd.Size = new System.Drawing.Size(74, 33);
            this.btnadd.TabIndex = 163;
            this.btnadd.Tag = StringDecryptor.Strings.Get(122046380 >> 4 ^ 7631210);
            this.btnadd.Text = StringDecryptor.Strings.Get(unchecked(-(-1347619565)) ^ 1347640279);
            this.btnadd.UseVisualStyleBackColor = true;
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            //
            // lblAddNewPrivCard
            //
            this.lblAddNewPrivCard.AutoSize = true;
            this.lblAddNewPrivCard.Location = new System.Drawing.Point(12, 13);
            this.lblAddNewPrivCard.Name = StringDecryptor.Strings.Get(unchecked(-1014409550 + 671832952) ^ -342614732);
            this.lblAddNewPrivCard.Size = new System.Drawing.Size(51, 13);
            this.lblAddNewPrivCard.TabIndex = 42;
            this.lblAddNewPrivCard.TabStop = true;
            this.lblAddNewPrivCard.Text = StringDecryptor.Strings.Get(unchecked(-232493870 - 168314871) ^ -400782433);
            this.lblAddNewPrivCard.Visible = false;
            this.lblAddNewPrivCard.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblAddNewPrivCard_LinkClicked);
            //
            // btnPrivlegeApply
            //
            this.btnPrivlegeApply.ButtonValue = StringDecryptor.Strings.Get(563149697 ^ 563141563);
            this.btnPrivlegeApply.ControlCode = null;
            this.btnPrivlegeApply.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(-56279581 >> 5 ^ -1756053), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrivlegeApply.Location = new System.Drawing.Point(414, 136);
            this.btnPrivlegeApply.Name = StringDecryptor.Strings.Get(unchecked(-6258476 + 1426700704) ^ 1420642490);
            this.btnPrivlegeApply.Size = new System.Drawing.Size(74, 33);
            this.btnPrivlegeApply.TabIndex = 30;
            this.btnPrivlegeApply.Tag = StringDecryptor.Strings.Get(1885528846 ^ -859391450 ^ -1130083272);
            this.btnPrivlegeApply.Text = StringDecryptor.Strings.Get(1600361560 ^ 1600368776);
            this.btnPrivlegeApply.UseVisualStyleBackColor = true;
            this.btnPrivlegeApply.Click += new System.EventHandler(this.btnPrivlegeApply_Click);
            //
            // btnPrevilageReset
            //
            this.btnPrevilageReset.ButtonValue = StringDecryptor.Strings.Get(79750235 ^ 79742049);
            this.btnPrevilageReset.ControlCode = null;
            this.btnPrevilageReset.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(unchecked(-1614127855 + -1122577005) ^ 1558261536), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrevilageReset.Location = new System.Drawing.Point(332, 136);
            this.btnPrevilageReset.Name = StringDecryptor.Strings.Get(-987591182 ^ -987365632);
            this.btnPrevilageReset.Size = new System.Drawing.Size(74, 33);
            this.btnPrevilageReset.TabIndex = 30;
            this.btnPrevilageReset.Tag = StringDecryptor.Strings.Get(-1747223275 ^ -1747228667);
            this.btnPrevilageReset.Text = StringDecryptor.Strings.Get(789150892 << 5 ^ -517080476);
            this.btnPrevilageReset.UseVisualStyleBackColor = true;
            this.btnPrevilageReset.Click += new System.EventHandler(this.btnPrevilageReset_Click);
            //
            // pnlRedeem
            //
            this.pnlRedeem.ControlCode = null;
            this.pnlRedeem.Controls.Add(this.btnRedeem100);
            this.pnlRedeem.Controls.Add(this.btnRedeem200);
            this.pnlRedeem.Controls.Add(this.btnRedeem0);
            this.pnlRedeem.Controls.Add(this.btnRedeem150);
            this.pnlRedeem.Controls.Add(this.btnRedeem50);
            this.pnlRedeem.Location = new System.Drawing.Point(2, 173);
            this.pnlRedeem.Name = StringDecryptor.Strings.Get(unchecked(-1614127855 + -1122577005) ^ 1558593980);
            this.pnlRedeem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlRedeem.Size = new System.Drawing.Size(495, 41);
            this.pnlRedeem.TabIndex = 29;
            //
            // btnRedeem100
            //
            this.btnRedeem100.ButtonValue = StringDecryptor.Strings.Get(unchecked(-(-1667425760)) ^ 1667417470);
            this.btnRedeem100.ControlCode = null;
            this.btnRedeem100.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(-1193181301 ^ -1193188849), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem100.Location = new System.Drawing.Point(205, 6);
            this.btnRedeem100.Name = StringDecryptor.Strings.Get(-466986250 >> 3 ^ -58364938);
            this.btnRedeem100.Size = new System.Drawing.Size(85, 30);
            this.btnRedeem100.TabIndex = 25;
            this.btnRedeem100.Tag = StringDecryptor.Strings.Get(59820040 ^ 59828374);
            this.btnRedeem100.Text = StringDecryptor.Strings.Get(unchecked(-(952653700)) ^ -952661790);
            this.btnRedeem100.UseVisualStyleBackColor = true;
            this.btnRedeem100.Click += new System.EventHandler(this.btnRedeem100_Click_1);
            //
            // btnRedeem200
            //
            this.btnRedeem200.ButtonValue = StringDecryptor.Strings.Get(-191598498 ^ -191606460);
            this.btnRedeem200.ControlCode = null;
            this.btnRedeem200.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(~1833125638 ^ -1833130627), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem200.Location = new System.Drawing.Point(17, 6);
            this.btnRedeem200.Name = StringDecryptor.Strings.Get(unchecked(-1101388757 + -792891739) ^ -1894272012);
            this.btnRedeem200.Size = new System.Drawing.Size(85, 30);
            this.btnRedeem200.TabIndex = 23;
            this.btnRedeem200.Tag = StringDecryptor.Strings.Get(-521263519 << 4 ^ 249710346);
            this.btnRedeem200.Text = StringDecryptor.Strings.Get(-271879303 ^ -271887773);
            this.btnRedeem200.UseVisualStyleBackColor = true;
            this.btnRedeem200.Click += new System.EventHandler(this.btnRedeem100_Click_1);
            //
            // btnRedeem0
            //
            this.btnRedeem0.ButtonValue = StringDecryptor.Strings.Get(-987591182 ^ -987583032);
            this.btnRedeem0.ControlCode = null;
            this.btnRedeem0.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(1433399309 ^ -1008411330 ^ -1769262921), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem0.Location = new System.Drawing.Point(393, 6);
            this.btnRedeem0.Name = StringDecryptor.Strings.Get(789150892 << 5 ^ -516966962);
            this.btnRedeem0.Size = new System.Drawing.Size(85, 30);
            this.btnRedeem0.TabIndex = 27;
            this.btnRedeem0.Tag = StringDecryptor.Strings.Get(unchecked(-(1102995385)) ^ -1102989993);
            this.btnRedeem0.Text = StringDecryptor.Strings.Get(2108609659 >> 1 ^ 1054310189);
            this.btnRedeem0.UseVisualStyleBackColor = true;
            this.btnRedeem0.Click += new System.EventHandler(this.btnRedeem100_Click_1);
            //
            // btnRedeem150
            //
            this.btnRedeem150.ButtonValue = StringDecryptor.Strings.Get(-261701108 ^ -261692720);
            this.btnRedeem150.ControlCode = null;
            this.btnRedeem150.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(659049525 ^ 659050929), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem150.Location = new System.Drawing.Point(111, 6);
            this.btnRedeem150.Name = StringDecryptor.Strings.Get(-514144322 ^ -514136232);
            this.btnRedeem150.Size = new System.Drawing.Size(85, 30);
            this.btnRedeem150.TabIndex = 24;
            this.btnRedeem150.Tag = StringDecryptor.Strings.Get(1780845287 ^ 1780853307);
            this.btnRedeem150.Text = StringDecryptor.Strings.Get(unchecked(-(1672068166)) ^ -1672060058);
            this.btnRedeem150.UseVisualStyleBackColor = true;
            this.btnRedeem150.Click += new System.EventHandler(this.btnRedeem100_Click_1);
            //
            // btnRedeem50
            //
            this.btnRedeem50.ButtonValue = StringDecryptor.Strings.Get(1561635062 ^ 1561626768);
            this.btnRedeem50.ControlCode = null;
            this.btnRedeem50.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(-1242324669 ^ -1242317625), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem50.Location = new System.Drawing.Point(299, 6);
            this.btnRedeem50.Name = StringDecryptor.Strings.Get(-387304420 ^ -387312526);
            this.btnRedeem50.Size = new System.Drawing.Size(85, 30);
            this.btnRedeem50.TabIndex = 26;
            this.btnRedeem50.Tag = StringDecryptor.Strings.Get(-30113691 << 2 ^ -120446478);
            this.btnRedeem50.Text = StringDecryptor.Strings.Get(unchecked(-1614127855 + -1122577005) ^ 1558254274);
            this.btnRedeem50.UseVisualStyleBackColor = true;
            this.btnRedeem50.Click += new System.EventHandler(this.btnRedeem100_Click_1);
            //
            // lblRedeemPoints
            //
            this.lblRedeemPoints.AutoSize = true;
            this.lblRedeemPoints.ControlCode = null;
            this.lblRedeemPoints.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(1800436463 ^ 1800431467), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRedeemPoints.ForeColor = System.Drawing.Color.Red;
            this.lblRedeemPoints.Location = new System.Drawing.Point(9, 146);
            this.lblRedeemPoints.Name = StringDecryptor.Strings.Get(-1058078017 ^ -1058071347);
            this.lblRedeemPoints.Size = new System.Drawing.Size(116, 18);
            this.lblRedeemPoints.TabIndex = 28;
            this.lblRedeemPoints.Text = StringDecryptor.Strings.Get(278896136 ^ 278888604);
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
            this.txtPBalance.Location = new System.Drawing.Point(400, 111);
            this.txtPBalance.Name = StringDecryptor.Strings.Get(-1670894660 ^ -1670424430);
            this.txtPBalance.Size = new System.Drawing.Size(88, 20);
            this.txtPBalance.TabIndex = 17;
            this.txtPBalance.Text = StringDecryptor.Strings.Get(-335091477 >> 5 ^ -10476937);
            this.txtPBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // label42
            //
            this.label42.AutoSize = true;
            this.label42.ControlCode = null;
            this.label42.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(unchecked(-(1609426823)) ^ -1609430699), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(311, 114);
            this.label42.Name = StringDecryptor.Strings.Get(unchecked(-6258476 + 1426700704) ^ 1420490018);
            this.label42.Size = new System.Drawing.Size(52, 15);
            this.label42.TabIndex = 16;
            this.label42.Text = StringDecryptor.Strings.Get(-617325163 ^ -617332003);
            //
            // lblPrivilageClose
            //
            this.lblPrivilageClose.AutoSize = true;
            this.lblPrivilageClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPrivilageClose.ControlCode = null;
            this.lblPrivilageClose.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(unchecked(-232493870 - 168314871) ^ -400804361), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrivilageClose.Location = new System.Drawing.Point(469, 8);
            this.lblPrivilageClose.Name = StringDecryptor.Strings.Get(unchecked(-(1609426823)) ^ -1609460761);
            this.lblPrivilageClose.Size = new System.Drawing.Size(18, 17);
            this.lblPrivilageClose.TabIndex = 15;
            this.lblPrivilageClose.Text = StringDecryptor.Strings.Get(unchecked(-563389756 + -172089044) ^ -735483682);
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
            this.txtRedeem.Location = new System.Drawing.Point(400, 88);
            this.txtRedeem.Name = StringDecryptor.Strings.Get(-521263519 << 4 ^ 249724034);
            this.txtRedeem.ReadOnly = true;
            this.txtRedeem.Size = new System.Drawing.Size(88, 20);
            this.txtRedeem.TabIndex = 14;
            this.txtRedeem.Text = StringDecryptor.Strings.Get(-1650514389 ^ -1650511077);
            this.txtRedeem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRedeem.TextChanged += new System.EventHandler(this.txtRedeem_TextChanged);
            //
            // label41
            //
            this.label41.AutoSize = true;
            this.label41.ControlCode = null;
            this.label41.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(59820040 ^ 59824420), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(311, 91);
            this.label41.Name = StringDecryptor.Strings.Get(-1784514076 >> 4 ^ -111502138);
            this.label41.Size = new System.Drawing.Size(55, 15);
            this.label41.TabIndex = 13;
            this.label41.Text = StringDecryptor.Strings.Get(~910394460 ^ -910371723);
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
            this.txtAddPrvAmount.Location = new System.Drawing.Point(400, 65);
            this.txtAddPrvAmount.Name = StringDecryptor.Strings.Get(1708483368 ^ 1708265568);
            this.txtAddPrvAmount.ReadOnly = true;
            this.txtAddPrvAmount.Size = new System.Drawing.Size(88, 20);
            this.txtAddPrvAmount.TabIndex = 12;
            this.txtAddPrvAmount.Text = StringDecryptor.Strings.Get(-2116240102 ^ -2116245462);
            this.txtAddPrvAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // label40
            //
            this.label40.AutoSize = true;
            this.label40.ControlCode = null;
            this.label40.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(418748919 ^ 418744539), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(311, 68);
            this.label40.Name = StringDecryptor.Strings.Get(1366586573 ^ 1366603323);
            this.label40.Size = new System.Drawing.Size(28, 15);
            this.label40.TabIndex = 11;
            this.label40.Text = StringDecryptor.Strings.Get(-1625176894 ^ -1625188872);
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
            this.txtPrevOldBalance.Location = new System.Drawing.Point(400, 41);
            this.txtPrevOldBalance.Name = StringDecryptor.Strings.Get(unchecked(-455190427 - 377902438) ^ -833087003);
            this.txtPrevOldBalance.ReadOnly = true;
            this.txtPrevOldBalance.Size = new System.Drawing.Size(88, 20);
            this.txtPrevOldBalance.TabIndex = 10;
            this.txtPrevOldBalance.Text = StringDecryptor.Strings.Get(unchecked(1951249684 - -1740156704) ^ -603557628);
            this.txtPrevOldBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // label39
            //
            this.label39.AutoSize = true;
            this.label39.ControlCode = null;
            this.label39.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(unchecked(-27657778 + -558395309) ^ -586048755), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(311, 44);
            this.label39.Name = StringDecryptor.Strings.Get(563149697 ^ 563105785);
            this.label39.Size = new System.Drawing.Size(74, 15);
            this.label39.TabIndex = 9;
            this.label39.Text = StringDecryptor.Strings.Get(unchecked(-563389756 + -172089044) ^ -735180646);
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
            this.txtPCardMobileNo.Location = new System.Drawing.Point(112, 111);
            this.txtPCardMobileNo.Name = StringDecryptor.Strings.Get(-1756183266 ^ -1755990374);
            this.txtPCardMobileNo.Size = new System.Drawing.Size(187, 20);
            this.txtPCardMobileNo.TabIndex = 8;
            //
            // label38
            //
            this.label38.AutoSize = true;
            this.label38.ControlCode = null;
            this.label38.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(unchecked(1906668682 + -561083772) ^ 1345580578), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(9, 114);
            this.label38.Name = StringDecryptor.Strings.Get(-692532868 ^ 446132648 ^ -869332592);
            this.label38.Size = new System.Drawing.Size(64, 15);
            this.label38.TabIndex = 7;
            this.label38.Text = StringDecryptor.Strings.Get(-1600541238 ^ -1600558778);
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
            this.txtPCardAddress.Location = new System.Drawing.Point(112, 88);
            this.txtPCardAddress.Name = StringDecryptor.Strings.Get(202634353 ^ 202672089);
            this.txtPCardAddress.Size = new System.Drawing.Size(187, 20);
            this.txtPCardAddress.TabIndex = 6;
            //
            // label28
            //
            this.label28.AutoSize = true;
            this.label28.ControlCode = null;
            this.label28.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(1227169828 ^ 1227174152), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(9, 91);
            this.label28.Name = StringDecryptor.Strings.Get(-2052138431 ^ -2052169429);
            this.label28.Size = new System.Drawing.Size(54, 15);
            this.label28.TabIndex = 5;
            this.label28.Text = StringDecryptor.Strings.Get(-1911658935 ^ -1912007293);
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
            this.txtPCardCustomer.Location = new System.Drawing.Point(112, 65);
            this.txtPCardCustomer.Name = StringDecryptor.Strings.Get(-1000773528 ^ -1000465482);
            this.txtPCardCustomer.Size = new System.Drawing.Size(187, 20);
            this.txtPCardCustomer.TabIndex = 4;
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(1600361560 ^ 1600357748), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(9, 68);
            this.label11.Name = StringDecryptor.Strings.Get(-1242324669 ^ -1242317603);
            this.label11.Size = new System.Drawing.Size(97, 15);
            this.label11.TabIndex = 3;
            this.label11.Text = StringDecryptor.Strings.Get(-1450003793 << 5 ^ 844177890);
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
            this.txtCardNo.Location = new System.Drawing.Point(112, 42);
            this.txtCardNo.Name = StringDecryptor.Strings.Get(421787108 ^ 421728274);
            this.txtCardNo.Size = new System.Drawing.Size(187, 20);
            this.txtCardNo.TabIndex = 2;
            this.txtCardNo.TextChanged += new System.EventHandler(this.txtCardNo_TextChanged);
            this.txtCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardNo_KeyDown);
            //
            // lbl
            //
            this.lbl.AutoSize = true;
            this.lbl.ControlCode = null;
            this.lbl.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(1479037932 ^ 1479033536), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl.Location = new System.Drawing.Point(9, 45);
            this.lbl.Name = StringDecryptor.Strings.Get(383550158 ^ 383514350);
            this.lbl.Size = new System.Drawing.Size(52, 15);
            this.lbl.TabIndex = 1;
            this.lbl.Text = StringDecryptor.Strings.Get(unchecked(-1614127855 + -1122577005) ^ 1558283000);
            //
            // labelControl2
            //
            this.labelControl2.Appearance.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(unchecked(-1014409550 + 671832952) ^ -342577808), 17F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl2.Location = new System.Drawing.Point(0, 0);
            this.labelControl2.Name = StringDecryptor.Strings.Get(unchecked(170055332 - -1946696551) ^ 2116758529);
            this.labelControl2.Size = new System.Drawing.Size(500, 35);
            this.labelControl2.TabIndex = 162;
            this.labelControl2.Text = StringDecryptor.Strings.Get(-8560699 ^ -8770577);
            //
            // pnlBatchUnitDetails
            //
            this.pnlBatchUnitDetails.ControlCode = null;
            this.pnlBatchUnitDetails.Controls.Add(this.dgvProductUnitDetails);
            this.pnlBatchUnitDetails.Location = new System.Drawing.Point(174, 457);
            this.pnlBatchUnitDetails.Name = StringDecryptor.Strings.Get(unchecked(-1792884296 + -1810018764) ^ 692550586);
            this.pnlBatchUnitDetails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlBatchUnitDetails.Size = new System.Drawing.Size(46, 56);
            this.pnlBatchUnitDetails.TabIndex = 152;
            this.pnlBatchUnitDetails.Visible = false;
            //
            // dgvProductUnitDetails
            //
            this.dgvProductUnitDetails.AllowUserToAddRows = false;
            this.dgvProductUnitDetails.AllowUserToDeleteRows = false;
            this.dgvProductUnitDetails.AllowUserToResizeRows = false;
            dataGridViewCellStyle151.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvProductUnitDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle151;
            this.dgvProductUnitDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle151Card.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle151Card.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle151Card.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(~-1007458912 ^ 1007455091), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle151Card.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle151Card.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle151Card.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle151Card.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductUnitDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle151Card;
            this.dgvProductUnitDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductUnitDetails.ControlCode = null;
            this.dgvProductUnitDetails.CustomeErrorText = "";
            dataGridViewCellStyle157Card.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle157Card.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle157Card.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(418748919 ^ 418743981), 8F);
            dataGridViewCellStyle157Card.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle157Card.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle157Card.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle157Card.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductUnitDetails.DefaultCellStyle = dataGridViewCellStyle157Card;
            this.dgvProductUnitDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductUnitDetails.GridViewCode = StringDecryptor.Strings.Get(unchecked(1951249684 - -1740156704) ^ -603909916);
            this.dgvProductUnitDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductUnitDetails.Location = new System.Drawing.Point(3, 3);
            this.dgvProductUnitDetails.MoveToNextOnEnterKey = true;
            this.dgvProductUnitDetails.Name = StringDecryptor.Strings.Get(unchecked(170055332 - -1946696551) ^ 2116839161);
            this.dgvProductUnitDetails.RequiredColumnIndex = 0;
            dataGridViewCellStyle190.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle190.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle190.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(unchecked(-96740235 + 902581806) ^ 805845903), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle190.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle190.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle190.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle190.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductUnitDetails.RowHeadersDefaultCellStyle = dataGridViewCellStyle190;
            this.dgvProductUnitDetails.ShowAutoSummary = false;
            this.dgvProductUnitDetails.ShowInserRowButton = false;
            this.dgvProductUnitDetails.ShowSummaryRow = false;
            this.dgvProductUnitDetails.Size = new System.Drawing.Size(27, 97);
            this.dgvProductUnitDetails.TabIndex = 0;
            this.dgvProductUnitDetails.UserNavigation = false;
            //
            // pnlCashCredit
            //
            this.pnlCashCredit.BackColor = System.Drawing.SystemColors.Control;
            this.pnlCashCredit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCashCredit.ControlCode = null;
            this.pnlCashCredit.Controls.Add(this.btnCredit);
            this.pnlCashCredit.Controls.Add(this.btnCash);
            this.pnlCashCredit.Location = new System.Drawing.Point(420, 201);
            this.pnlCashCredit.Name = StringDecryptor.Strings.Get(286761954 ^ 286316226);
            this.pnlCashCredit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlCashCredit.Size = new System.Drawing.Size(151, 89);
            this.pnlCashCredit.TabIndex = 159;
            this.pnlCashCredit.Visible = false;
            //
            // btnCredit
            //
            this.btnCredit.BackColor = System.Drawing.Color.Red;
            this.btnCredit.ButtonValue = null;
            this.btnCredit.ControlCode = null;
            this.btnCredit.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(-91424430 ^ -91428738), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCredit.ForeColor = System.Drawing.SystemColors.Control;
            this.btnCredit.Location = new System.Drawing.Point(20, 47);
            this.btnCredit.Name = StringDecryptor.Strings.Get(308414799 ^ 308640881);
            this.btnCredit.Size = new System.Drawing.Size(111, 32);
            this.btnCredit.TabIndex = 0;
            this.btnCredit.Text = StringDecryptor.Strings.Get(-755190306 ^ -2003241532 ^ 1516523944);
            this.btnCredit.UseVisualStyleBackColor = false;
            this.btnCredit.Click += new System.EventHandler(this.btnCredit_Click);
            //
            // btnCash
            //
            this.btnCash.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.btnCash.ButtonValue = null;
            this.btnCash.ControlCode = null;
            this.btnCash.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(1880535598 ^ 1880531714), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCash.ForeColor = System.Drawing.SystemColors.Control;
            this.btnCash.Location = new System.Drawing.Point(20, 8);
            this.btnCash.Name = StringDecryptor.Strings.Get(1279623877 ^ 1279614597);
            this.btnCash.Size = new System.Drawing.Size(111, 32);
            this.btnCash.TabIndex = 0;
            this.btnCash.Text = StringDecryptor.Strings.Get(-261701108 ^ -261697448);
            this.btnCash.UseVisualStyleBackColor = false;
            this.btnCash.Click += new System.EventHandler(this.btnCash_Click);
            //
            // chkVouhcerPrefixNo
            //
            this.chkVouhcerPrefixNo.AutoFoucsToNextControl = true;
            this.chkVouhcerPrefixNo.AutoSize = true;
            this.chkVouhcerPrefixNo.BackColor = System.Drawing.Color.Transparent;
            this.chkVouhcerPrefixNo.ControlCode = null;
            this.chkVouhcerPrefixNo.ControlValue = null;
            this.chkVouhcerPrefixNo.IsValueChanged = false;
            this.chkVouhcerPrefixNo.Location = new System.Drawing.Point(13, 47);
            this.chkVouhcerPrefixNo.Name = StringDecryptor.Strings.Get(916993058 ^ 917455222);
            this.chkVouhcerPrefixNo.Size = new System.Drawing.Size(104, 17);
            this.chkVouhcerPrefixNo.TabIndex = 157;
            this.chkVouhcerPrefixNo.Text = StringDecryptor.Strings.Get(unchecked(736677858 + 1999655556) ^ -1558292710);
            this.chkVouhcerPrefixNo.UseVisualStyleBackColor = false;
            this.chkVouhcerPrefixNo.CheckedChanged += new System.EventHandler(this.chkVouhcerPrefixNo_CheckedChanged);
            //
            // pnlProductInfo
            //
            this.pnlProductInfo.ControlCode = null;
            this.pnlProductInfo.Controls.Add(this.chkShowSelectedPartyDetailsOnly);
            this.pnlProductInfo.Controls.Add(this.btnCLosePnlProductInfo);
            this.pnlProductInfo.Controls.Add(this.label48);
            this.pnlProductInfo.Controls.Add(this.label49);
            this.pnlProductInfo.Controls.Add(this.dgvSalesDetails);
            this.pnlProductInfo.Controls.Add(this.dgvPurchaseDetails);
            this.pnlProductInfo.Location = new System.Drawing.Point(4, 362);
            this.pnlProductInfo.Name = StringDecryptor.Strings.Get(262680825 ^ 263144719);
            this.pnlProductInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProductInfo.Size = new System.Drawing.Size(208, 57);
            this.pnlProductInfo.TabIndex = 145;
            this.pnlProductInfo.Visible = false;
            //
            // chkShowSelectedPartyDetailsOnly
            //
            this.chkShowSelectedPartyDetailsOnly.AutoFoucsToNextControl = true;
            this.chkShowSelectedPartyDetailsOnly.AutoSize = true;
            this.chkShowSelectedPartyDetailsOnly.ControlCode = null;
            this.chkShowSelectedPartyDetailsOnly.ControlValue = null;
            this.chkShowSelectedPartyDetailsOnly.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(-2052138431 ^ -2052143163), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowSelectedPartyDetailsOnly.IsValueChanged = false;
            this.chkShowSelectedPartyDetailsOnly.Location = new System.Drawing.Point(615, 2);
            this.chkShowSelectedPartyDetailsOnly.Name = StringDecryptor.Strings.Get(1561635062 ^ 1561583328);
            this.chkShowSelectedPartyDetailsOnly.Size = new System.Drawing.Size(205, 19);
            this.chkShowSelectedPartyDetailsOnly.TabIndex = 11;
            this.chkShowSelectedPartyDetailsOnly.Text = StringDecryptor.Strings.Get(unchecked(1993958352 - 1906237759) ^ 87946441);
            this.chkShowSelectedPartyDetailsOnly.UseVisualStyleBackColor = true;
            this.chkShowSelectedPartyDetailsOnly.CheckedChanged += new System.EventHandler(this.chkShowSelectedPartyDetailsOnly_CheckedChanged);
            //
            // btnCLosePnlProductInfo
            //
            this.btnCLosePnlProductInfo.ButtonValue = null;
            this.btnCLosePnlProductInfo.ControlCode = null;
            this.btnCLosePnlProductInfo.Location = new System.Drawing.Point(897, 3);
            this.btnCLosePnlProductInfo.Name = StringDecryptor.Strings.Get(-191598498 ^ -191691070);
            this.btnCLosePnlProductInfo.Size = new System.Drawing.Size(70, 20);
            this.btnCLosePnlProductInfo.TabIndex = 10;
            this.btnCLosePnlProductInfo.Text = StringDecryptor.Strings.Get(-261701108 ^ -261741446);
            this.btnCLosePnlProductInfo.UseVisualStyleBackColor = true;
            this.btnCLosePnlProductInfo.Click += new System.EventHandler(this.btnCLosePnlProductInfo_Click);
            //
            // label48
            //
            this.label48.AutoSize = true;
            this.label48.ControlCode = null;
            this.label48.Location = new System.Drawing.Point(506, 4);
            this.label48.Name = StringDecryptor.Strings.Get(unchecked(-(1032776971)) ^ -1032731885);
            this.label48.Size = new System.Drawing.Size(68, 13);
            this.label48.TabIndex = 9;
            this.label48.Text = StringDecryptor.Strings.Get(-191598498 ^ -191691118);
            //
            // label49
            //
            this.label49.AutoSize = true;
            this.label49.ControlCode = null;
            this.label49.Location = new System.Drawing.Point(13, 4);
            this.label49.Name = StringDecryptor.Strings.Get(-873678444 ^ -1642917072 ^ 1442782914);
            this.label49.Size = new System.Drawing.Size(85, 13);
            this.label49.TabIndex = 8;
            this.label49.Text = StringDecryptor.Strings.Get(1710744623 ^ 1710265029);
            //
            // dgvSalesDetails
            //
            this.dgvSalesDetails.AllowUserToAddRows = false;
            dataGridViewCellStyle187.BackColor = System.Drawing.Color.White;
            this.dgvSalesDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle187;
            this.dgvSalesDetails.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1572.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1572.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1572.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(2108609659 >> 1 ^ 1054309137), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1572.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1572.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1572.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1572.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSalesDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1572;
            this.dgvSalesDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSalesDetails.ControlCode = null;
            this.dgvSalesDetails.CustomeErrorText = "";
            dataGridViewCellStyle196.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle196.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle196.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(~2146179255 ^ -2146174958), 8F);
            dataGridViewCellStyle196.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle196.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle196.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle196.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSalesDetails.DefaultCellStyle = dataGridViewCellStyle196;
            this.dgvSalesDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvSalesDetails.GridViewCode = StringDecryptor.Strings.Get(1018043853 >> 4 ^ 63805138);
            this.dgvSalesDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSalesDetails.Location = new System.Drawing.Point(480, 23);
            this.dgvSalesDetails.MoveToNextOnEnterKey = true;
            this.dgvSalesDetails.Name = StringDecryptor.Strings.Get(unchecked(190872784 - 234649681) ^ -43814053);
            this.dgvSalesDetails.ReadOnly = true;
            this.dgvSalesDetails.RequiredColumnIndex = 0;
            dataGridViewCellStyle201.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle201.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle201.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(-521263519 << 4 ^ 249722684), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle201.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle201.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle201.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle201.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSalesDetails.RowHeadersDefaultCellStyle = dataGridViewCellStyle201;
            this.dgvSalesDetails.ShowAutoSummary = false;
            this.dgvSalesDetails.ShowInserRowButton = false;
            this.dgvSalesDetails.ShowSummaryRow = false;
            this.dgvSalesDetails.Size = new System.Drawing.Size(488, 179);
            this.dgvSalesDetails.TabIndex = 7;
            this.dgvSalesDetails.UserNavigation = false;
            //
            // dgvPurchaseDetails
            //
            this.dgvPurchaseDetails.AllowUserToAddRows = false;
            dataGridViewCellStyle152d.BackColor = System.Drawing.Color.White;
            this.dgvPurchaseDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle152d;
            this.dgvPurchaseDetails.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle152dsd.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle152dsd.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle152dsd.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(~1949540789 ^ -1949544602), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle152dsd.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle152dsd.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle152dsd.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle152dsd.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurchaseDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle152dsd;
            this.dgvPurchaseDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPurchaseDetails.ControlCode = null;
            this.dgvPurchaseDetails.CustomeErrorText = "";
            dataGridViewCellStyle155.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle155.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle155.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(1689007410 ^ 1689004648), 8F);
            dataGridViewCellStyle155.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle155.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle155.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle155.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPurchaseDetails.DefaultCellStyle = dataGridViewCellStyle155;
            this.dgvPurchaseDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvPurchaseDetails.GridViewCode = StringDecryptor.Strings.Get(1885528846 ^ -859391450 ^ -1130156434);
            this.dgvPurchaseDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPurchaseDetails.Location = new System.Drawing.Point(3, 24);
            this.dgvPurchaseDetails.MoveToNextOnEnterKey = true;
            this.dgvPurchaseDetails.Name = StringDecryptor.Strings.Get(-1670894660 ^ -1670423328);
            this.dgvPurchaseDetails.ReadOnly = true;
            this.dgvPurchaseDetails.RequiredColumnIndex = 0;
            dataGridViewCellStyle1576.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1576.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1576.Font = new System.Drawing.Font(StringDecryptor.Strings.Get(unchecked(493489197 - 1843547559) ^ -1350062166), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1576.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1576.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1576.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1576.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurchaseDetails.RowHeadersDefaultCellStyle = dataGridViewCellStyle1576;
            this.dgvPurchaseDetails.ShowAutoSummary = false;
            this.dgvPurchaseDetails.ShowInserRowButton = false;
            this.dgvPurchaseDetails.ShowSummaryRow = false;
            this.dgvPurchaseDetails.Size = new System.Drawing.Size(471, 179);
            this.dgvPurchaseDetails.TabIndex = 6;
            this.dgvPurchaseDetails.UserNavigation = false;
            //
            // updnGridScroll
            //
            this.updnGridScroll.Location = new System.Drawing.Point(1018, 120);
            this.updnGridScroll.Maximum = 999999999;
            this.updnGridScroll.Minimum = -999999999;
            this.updnGridScroll.Name = StringDecryptor.Strings.Get(unchecked(-6258476 + 1426700704) ^ 1420628914);
            this.updnGridScroll.Size = new System.Drawing.Size(28, 50);
            this.updnGridScroll.TabIndex = 133;
            this.updnGridScroll.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_UpClick);
            this.updnGridScroll.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_DownClick);
        }
    }
}
