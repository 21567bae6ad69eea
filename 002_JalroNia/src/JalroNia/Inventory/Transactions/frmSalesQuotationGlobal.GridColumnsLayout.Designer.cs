using StringProtection;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesQuotationGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            txtRefNumber.Name = StringDecryptor.Decrypt(-887520324 << 3 ^ 1489723988);
            txtRefNumber.Size = new System.Drawing.Size(125, 21);
            txtRefNumber.TabIndex = 216;
            //label44
            label44.AutoSize = true;
            label44.ControlCode = null;
            label44.Font = new System.Drawing.Font(StringDecryptor.Decrypt(-824420023 >> 3 ^ -103049555), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label44.Location = new System.Drawing.Point(407, 100);
            label44.Name = StringDecryptor.Decrypt(unchecked(183129106 - 1692083001) ^ -1508932341);
            label44.Size = new System.Drawing.Size(45, 15);
            label44.TabIndex = 215;
            label44.Text = StringDecryptor.Decrypt(2108609659 >> 1 ^ 1053873803);
            cbBankAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.BankAccount;
            cbBankAccount.AllowDrop = true;
            cbBankAccount.AllowEmptyString = true;
            cbBankAccount.AllowNonListItem = false;
            cbBankAccount.AutoFocusToPreviousControl = true;
            cbBankAccount.AutoFoucsToNextControl = true;
            cbBankAccount.ControlCode = null;
            cbBankAccount.ControlValue = null;
            cbBankAccount.Enabled = false;
            cbBankAccount.Font = new System.Drawing.Font(StringDecryptor.Decrypt(~783117117 ^ -783120914), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbBankAccount.FormattingEnabled = true;
            cbBankAccount.HasControlKeyPressed = false;
            cbBankAccount.IsValueChanged = false;
            cbBankAccount.Location = new System.Drawing.Point(815, 36);
            cbBankAccount.MaxDropDownItems = 15;
            cbBankAccount.Name = StringDecryptor.Decrypt(~-1956491969 ^ 1956439472);
            cbBankAccount.RefreshOnFocus = false;
            cbBankAccount.Size = new System.Drawing.Size(197, 32);
            cbBankAccount.TabIndex = 152;
            cbBankAccount.Visible = false;
            //btnMannaulInvNumber
            btnMannaulInvNumber.ButtonValue = null;
            btnMannaulInvNumber.ControlCode = null;
            btnMannaulInvNumber.Location = new System.Drawing.Point(355, 54);
            btnMannaulInvNumber.Name = StringDecryptor.Decrypt(-397537090 ^ -397840530);
            btnMannaulInvNumber.Size = new System.Drawing.Size(22, 23);
            btnMannaulInvNumber.TabIndex = 112;
            btnMannaulInvNumber.Text = StringDecryptor.Decrypt(-824420023 >> 3 ^ -103153075);
            btnMannaulInvNumber.UseVisualStyleBackColor = true;
            btnMannaulInvNumber.Click += new System.EventHandler(this.btnMannaulInvNumber_Click);
            //chkInSearch
            chkInSearch.AutoFoucsToNextControl = true;
            chkInSearch.AutoSize = true;
            chkInSearch.Checked = true;
            chkInSearch.CheckState = System.Windows.Forms.CheckState.Checked;
            chkInSearch.ControlCode = null;
            chkInSearch.ControlValue = null;
            chkInSearch.Font = new System.Drawing.Font(StringDecryptor.Decrypt(854637977 ^ 854630429), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkInSearch.IsValueChanged = false;
            chkInSearch.Location = new System.Drawing.Point(769, 101);
            chkInSearch.Name = StringDecryptor.Decrypt(2108609659 >> 1 ^ 1054133021);
            chkInSearch.Size = new System.Drawing.Size(78, 19);
            chkInSearch.TabIndex = 111;
            chkInSearch.Text = StringDecryptor.Decrypt(~558567217 ^ -558411276);
            chkInSearch.UseVisualStyleBackColor = true;
            //lblLedgerBal
            lblLedgerBal.ControlCode = null;
            lblLedgerBal.Font = new System.Drawing.Font(StringDecryptor.Decrypt(unchecked(2052627076 + 1401580388) ^ -840755092), 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblLedgerBal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            lblLedgerBal.Location = new System.Drawing.Point(815, 6);
            lblLedgerBal.Name = StringDecryptor.Decrypt(unchecked(-1101388757 + -792891739) ^ -1894716118);
            lblLedgerBal.Size = new System.Drawing.Size(104, 17);
            lblLedgerBal.TabIndex = 110;
            lblLedgerBal.Text = StringDecryptor.Decrypt(unchecked(350793345 - -527576921) ^ 878534092);
            lblLedgerBal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //cbWarehouse
            cbWarehouse.AllowDrop = true;
            cbWarehouse.AllowEmptyString = true;
            cbWarehouse.AllowNonListItem = false;
            cbWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbWarehouse.AutoFocusToPreviousControl = true;
            cbWarehouse.AutoFoucsToNextControl = true;
            cbWarehouse.ControlCode = null;
            cbWarehouse.ControlValue = null;
            cbWarehouse.FormattingEnabled = true;
            cbWarehouse.HasControlKeyPressed = false;
            cbWarehouse.IsValueChanged = false;
            cbWarehouse.Location = new System.Drawing.Point(230, 30);
            cbWarehouse.Name = StringDecryptor.Decrypt(unchecked(-(1102995385)) ^ -1103010467);
            cbWarehouse.RefreshOnFocus = false;
            cbWarehouse.Size = new System.Drawing.Size(141, 21);
            cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.Stock_WareHouse;
            cbWarehouse.TabIndex = 35;
            cbWarehouse.Visible = false;
            cbWarehouse.SelectedIndexChanged += new System.EventHandler(this.cbWarehouse_SelectedIndexChanged_1);
            //lblWarehouse
            lblWarehouse.AutoSize = true;
            lblWarehouse.ControlCode = null;
            lblWarehouse.Font = new System.Drawing.Font(StringDecryptor.Decrypt(unchecked(-(1672068166)) ^ -1672061378), 9F);
            lblWarehouse.Location = new System.Drawing.Point(153, 33);
            lblWarehouse.Name = StringDecryptor.Decrypt(unchecked(-27657778 + -558395309) ^ -586069589);
            lblWarehouse.Size = new System.Drawing.Size(71, 15);
            lblWarehouse.TabIndex = 109;
            lblWarehouse.Text = StringDecryptor.Decrypt(-873678444 ^ -1642917072 ^ 1442840148);
            lblWarehouse.Visible = false;
            //txtOrderCardNo
            txtOrderCardNo.AllowEmptyString = true;
            txtOrderCardNo.AutoFocusToPreviousControl = true;
            txtOrderCardNo.AutoFoucsToNextControl = true;
            txtOrderCardNo.ControlCode = null;
            txtOrderCardNo.ControlValue = null;
            txtOrderCardNo.EnableSpecialChar = true;
            txtOrderCardNo.Font = new System.Drawing.Font(StringDecryptor.Decrypt(1479037932 ^ 1479036520), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtOrderCardNo.HideSelection = false;
            txtOrderCardNo.IsValueChanged = false;
            txtOrderCardNo.Location = new System.Drawing.Point(67, 67);
            txtOrderCardNo.Name = StringDecryptor.Decrypt(unchecked(-1614127855 + -1122577005) ^ 1558622856);
            txtOrderCardNo.Size = new System.Drawing.Size(58, 26);
            txtOrderCardNo.TabIndex = 79;
            txtOrderCardNo.Text = StringDecryptor.Decrypt(-191598498 ^ -191601330);
            txtOrderCardNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtOrderCardNo.Visible = false;
            txtOrderCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrderCardNo_KeyDown);
            //lblOrdCardNo
            lblOrdCardNo.AutoSize = true;
            lblOrdCardNo.ControlCode = null;
            lblOrdCardNo.Font = new System.Drawing.Font(StringDecryptor.Decrypt(421787108 ^ 421783648), 9F);
            lblOrdCardNo.Location = new System.Drawing.Point(-5, 67);
            lblOrdCardNo.Name = StringDecryptor.Decrypt(unchecked(2073105008 + -520479411) ^ 1552723953);
            lblOrdCardNo.Size = new System.Drawing.Size(73, 15);
            lblOrdCardNo.TabIndex = 78;
            lblOrdCardNo.Text = StringDecryptor.Decrypt(unchecked(-(952653700)) ^ -953145324);
            lblOrdCardNo.Visible = false;
            //txtMobileNo
            txtMobileNo.AllowEmptyString = true;
            txtMobileNo.AutoFocusToPreviousControl = false;
            txtMobileNo.AutoFoucsToNextControl = false;
            txtMobileNo.ControlCode = null;
            txtMobileNo.ControlValue = null;
            txtMobileNo.EnableSpecialChar = true;
            txtMobileNo.Font = new System.Drawing.Font(StringDecryptor.Decrypt(-1650514389 ^ -1650486623), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtMobileNo.HideSelection = false;
            txtMobileNo.IsValueChanged = false;
            txtMobileNo.Location = new System.Drawing.Point(454, 74);
            txtMobileNo.Name = StringDecryptor.Decrypt(-1242345974 << 3 ^ -1348834544);
            txtMobileNo.Size = new System.Drawing.Size(125, 21);
            txtMobileNo.TabIndex = 41;
            txtMobileNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMobileNo_KeyDown);
            //lblMobile
            lblMobile.AutoSize = true;
            lblMobile.ControlCode = null;
            lblMobile.Font = new System.Drawing.Font(StringDecryptor.Decrypt(-258839518 ^ -258838106), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMobile.Location = new System.Drawing.Point(390, 76);
            lblMobile.Name = StringDecryptor.Decrypt(-617325163 ^ -617309725);
            lblMobile.Size = new System.Drawing.Size(62, 15);
            lblMobile.TabIndex = 75;
            lblMobile.Text = StringDecryptor.Decrypt(1885528846 ^ -859391450 ^ -1130062428);
            //btnPartySearch
            btnPartySearch.ButtonValue = null;
            btnPartySearch.ControlCode = null;
            btnPartySearch.Location = new System.Drawing.Point(767, 3);
            btnPartySearch.Name = StringDecryptor.Decrypt(-358080708 ^ -358031882);
            btnPartySearch.Size = new System.Drawing.Size(44, 23);
            btnPartySearch.TabIndex = 74;
            btnPartySearch.Text = StringDecryptor.Decrypt(~-1007458912 ^ 1007442101);
            btnPartySearch.UseVisualStyleBackColor = true;
            btnPartySearch.Click += new System.EventHandler(this.btnPartySearch_Click);
            //txtNotes2
            txtNotes2.AllowEmptyString = true;
            txtNotes2.AutoFocusToPreviousControl = false;
            txtNotes2.AutoFoucsToNextControl = false;
            txtNotes2.ControlCode = null;
            txtNotes2.ControlValue = null;
            txtNotes2.EnableSpecialChar = true;
            txtNotes2.Font = new System.Drawing.Font(StringDecryptor.Decrypt(-1058078017 ^ -1058032075), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtNotes2.HideSelection = false;
            txtNotes2.IsValueChanged = false;
            txtNotes2.Location = new System.Drawing.Point(67, 140);
            txtNotes2.MaxLength = 150;
            txtNotes2.Name = StringDecryptor.Decrypt(1793992259 << 1 ^ -706936772);
            txtNotes2.Size = new System.Drawing.Size(296, 21);
            txtNotes2.TabIndex = 40;
            txtNotes2.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            txtNotes2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyDown);
            txtNotes2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyUp);
            //label46
            label46.AutoSize = true;
            label46.ControlCode = null;
            label46.Font = new System.Drawing.Font(StringDecryptor.Decrypt(79750235 ^ 79755743), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label46.Location = new System.Drawing.Point(5, 144);
            label46.Name = StringDecryptor.Decrypt(-30113691 << 2 ^ -120408904);
            label46.Size = new System.Drawing.Size(50, 15);
            label46.TabIndex = 73;
            label46.Text = StringDecryptor.Decrypt(2108609659 >> 1 ^ 1054261515);
            //txtNotes1
            txtNotes1.AllowEmptyString = true;
            txtNotes1.AutoFocusToPreviousControl = false;
            txtNotes1.AutoFoucsToNextControl = false;
            txtNotes1.ControlCode = null;
            txtNotes1.ControlValue = null;
            txtNotes1.EnableSpecialChar = true;
            txtNotes1.Font = new System.Drawing.Font(StringDecryptor.Decrypt(383550158 ^ 383530564), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtNotes1.HideSelection = false;
            txtNotes1.IsValueChanged = false;
            txtNotes1.Location = new System.Drawing.Point(67, 117);
            txtNotes1.MaxLength = 150;
            txtNotes1.Name = StringDecryptor.Decrypt(-354613127 >> 4 ^ -22242095);
            txtNotes1.Size = new System.Drawing.Size(296, 21);
            txtNotes1.TabIndex = 40;
            txtNotes1.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            txtNotes1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyDown);
            txtNotes1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyUp);
            //label45
            label45.AutoSize = true;
            label45.ControlCode = null;
            label45.Font = new System.Drawing.Font(StringDecryptor.Decrypt(1885528846 ^ -859391450 ^ -1130085204), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label45.Location = new System.Drawing.Point(3, 121);
            label45.Name = StringDecryptor.Decrypt(-1650514389 ^ -1650485415);
            label45.Size = new System.Drawing.Size(50, 15);
            label45.TabIndex = 73;
            label45.Text = StringDecryptor.Decrypt(-91424430 ^ -91956812);
            //txtAddress
            txtAddress.AllowEmptyString = true;
            txtAddress.AutoFocusToPreviousControl = false;
            txtAddress.AutoFoucsToNextControl = false;
            txtAddress.ControlCode = null;
            txtAddress.ControlValue = null;
            txtAddress.EnableSpecialChar = true;
            txtAddress.Font = new System.Drawing.Font(StringDecryptor.Decrypt(1366586573 ^ 1366605895), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtAddress.HideSelection = false;
            txtAddress.IsValueChanged = false;
            txtAddress.Location = new System.Drawing.Point(454, 50);
            txtAddress.Name = StringDecryptor.Decrypt(1048395396 ^ 1048443430);
            txtAddress.Size = new System.Drawing.Size(310, 21);
            txtAddress.TabIndex = 40;
            txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            txtAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyDown);
            txtAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyUp);
            //label6
            label6.AutoSize = true;
            label6.ControlCode = null;
            label6.Font = new System.Drawing.Font(StringDecryptor.Decrypt(unchecked(-(-1667425760)) ^ 1667430500), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new System.Drawing.Point(397, 54);
            label6.Name = StringDecryptor.Decrypt(1096465002 ^ -278913827 ^ -1371884599);
            label6.Size = new System.Drawing.Size(53, 15);
            label6.TabIndex = 73;
            label6.Text = StringDecryptor.Decrypt(unchecked(2052627076 + 1401580388) ^ -840739224);
            //txtPartyName
            txtPartyName.AllowEmptyString = true;
            txtPartyName.AutoFocusToPreviousControl = true;
            txtPartyName.AutoFoucsToNextControl = true;
            txtPartyName.ControlCode = null;
            txtPartyName.ControlValue = null;
            txtPartyName.EnableSpecialChar = true;
            txtPartyName.Font = new System.Drawing.Font(StringDecryptor.Decrypt(-1193181301 ^ -1193161983), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtPartyName.HideSelection = false;
            txtPartyName.IsValueChanged = false;
            txtPartyName.Location = new System.Drawing.Point(453, 26);
            txtPartyName.Name = StringDecryptor.Decrypt(286761954 ^ 286767422);
            txtPartyName.Size = new System.Drawing.Size(311, 21);
            txtPartyName.TabIndex = 39;
            //label5
            label5.AutoSize = true;
            label5.ControlCode = null;
            label5.Font = new System.Drawing.Font(StringDecryptor.Decrypt(-335091477 >> 5 ^ -10474813), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(408, 30);
            label5.Name = StringDecryptor.Decrypt(421787108 ^ 421784162);
            label5.Size = new System.Drawing.Size(41, 15);
            label5.TabIndex = 71;
            label5.Text = StringDecryptor.Decrypt(576487734 ^ 576495800);
            //dtpRefDate
            dtpRefDate.AutoFoucsToNextControl = true;
            dtpRefDate.ControlCode = null;
            dtpRefDate.CustomFormat = StringDecryptor.Decrypt(383550158 ^ 383566954);
            dtpRefDate.Font = new System.Drawing.Font(StringDecryptor.Decrypt(-521263519 << 4 ^ 249746074), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpRefDate.Location = new System.Drawing.Point(638, 98);
            dtpRefDate.Name = StringDecryptor.Decrypt(-1193181301 ^ -1193165995);
            dtpRefDate.Size = new System.Drawing.Size(104, 21);
            dtpRefDate.TabIndex = 1;
            //label4
            label4.AutoSize = true;
            label4.ControlCode = null;
            label4.Font = new System.Drawing.Font(StringDecryptor.Decrypt(-887520324 << 3 ^ 1489764452), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(587, 101);
            label4.Name = StringDecryptor.Decrypt(262680825 ^ 262680375);
            label4.Size = new System.Drawing.Size(52, 15);
            label4.TabIndex = 70;
            label4.Text = StringDecryptor.Decrypt(854637977 ^ 854620305);
            //cbParty
            cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            cbParty.AllowDrop = true;
            cbParty.AllowEmptyString = true;
            cbParty.AllowNonListItem = false;
            cbParty.AutoFocusToPreviousControl = true;
            cbParty.AutoFoucsToNextControl = true;
            cbParty.ControlCode = null;
            cbParty.ControlValue = null;
            cbParty.DisplayMember = StringDecryptor.Decrypt(-1242324669 ^ -1242340233);
            cbParty.FormattingEnabled = true;
            cbParty.HasControlKeyPressed = false;
            cbParty.IsValueChanged = false;
            cbParty.Location = new System.Drawing.Point(453, 2);
            cbParty.MaxDropDownItems = 15;
            cbParty.Name = StringDecryptor.Decrypt(383550158 ^ 383534978);
            cbParty.RefreshOnFocus = true;
            cbParty.Size = new System.Drawing.Size(311, 21);
            cbParty.TabIndex = 38;
            cbParty.ValueMember = StringDecryptor.Decrypt(122046380 >> 4 ^ 7616300);
            cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
            //lblParty
            lblParty.AutoSize = true;
            lblParty.ControlCode = null;
            lblParty.Font = new System.Drawing.Font(StringDecryptor.Decrypt(243122935 ^ 243130227), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblParty.Location = new System.Drawing.Point(388, 4);
            lblParty.Name = StringDecryptor.Decrypt(1793992259 << 1 ^ -707015596);
            lblParty.Size = new System.Drawing.Size(62, 15);
            lblParty.TabIndex = 67;
            lblParty.Text = StringDecryptor.Decrypt(-1705191135 >> 3 ^ -213166064);
            lblParty.Click += new System.EventHandler(this.lblParty_Click);
            //cbSalesMan
            cbSalesMan.AllowDrop = true;
            cbSalesMan.AllowEmptyString = false;
            cbSalesMan.AllowNonListItem = false;
            cbSalesMan.AutoFocusToPreviousControl = true;
            cbSalesMan.AutoFoucsToNextControl = false;
            cbSalesMan.ControlCode = null;
            cbSalesMan.ControlValue = null;
            cbSalesMan.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            cbSalesMan.FormattingEnabled = true;
            cbSalesMan.HasControlKeyPressed = false;
            cbSalesMan.IsValueChanged = false;
            cbSalesMan.Location = new System.Drawing.Point(230, 77);
            cbSalesMan.Name = StringDecryptor.Decrypt(202634353 ^ 202633199);
            cbSalesMan.RefreshOnFocus = false;
            cbSalesMan.Size = new System.Drawing.Size(141, 21);
            cbSalesMan.TabIndex = 37;
            cbSalesMan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSalesMan_KeyDown);
            cbSalesMan.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbEmployee_KeyUp);
            //txtMannualInvoiceNumber
            txtMannualInvoiceNumber.AllowEmptyString = true;
            txtMannualInvoiceNumber.AutoFocusToPreviousControl = true;
            txtMannualInvoiceNumber.AutoFoucsToNextControl = true;
            txtMannualInvoiceNumber.ControlCode = null;
            txtMannualInvoiceNumber.ControlValue = null;
            txtMannualInvoiceNumber.EnableSpecialChar = true;
            txtMannualInvoiceNumber.Font = new System.Drawing.Font(StringDecryptor.Decrypt(1031552717 ^ 1031572039), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtMannualInvoiceNumber.HideSelection = false;
            txtMannualInvoiceNumber.IsValueChanged = false;
            txtMannualInvoiceNumber.Location = new System.Drawing.Point(230, 54);
            txtMannualInvoiceNumber.Name = StringDecryptor.Decrypt(-1705191135 >> 3 ^ -213165928);
            txtMannualInvoiceNumber.Size = new System.Drawing.Size(123, 21);
            txtMannualInvoiceNumber.TabIndex = 36;
            //lblSalesman
            lblSalesman.AutoSize = true;
            lblSalesman.ControlCode = null;
            lblSalesman.Font = new System.Drawing.Font(StringDecryptor.Decrypt(-97206266 << 6 ^ -1926226940), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblSalesman.Location = new System.Drawing.Point(178, 77);
            lblSalesman.Name = StringDecryptor.Decrypt(unchecked(1993958352 - 1906237759) ^ 87703935);
            lblSalesman.Size = new System.Drawing.Size(24, 15);
            lblSalesman.TabIndex = 52;
            lblSalesman.Text = StringDecryptor.Decrypt(-2116240102 ^ -2116257518);
            lblSalesman.Click += new System.EventHandler(this.lblSalesman_Click);
            //label8
            label8.AutoSize = true;
            label8.ControlCode = null;
            label8.Font = new System.Drawing.Font(StringDecryptor.Decrypt(-2116240102 ^ -2116247394), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.Location = new System.Drawing.Point(150, 54);
            label8.Name = StringDecryptor.Decrypt(576487734 ^ 576469578);
            label8.Size = new System.Drawing.Size(74, 15);
            label8.TabIndex = 50;
            label8.Text = StringDecryptor.Decrypt(-1784514076 >> 4 ^ -112064666);
            //dtpTransDate
            dtpTransDate.AutoFoucsToNextControl = true;
            dtpTransDate.ControlCode = null;
            dtpTransDate.CustomFormat = StringDecryptor.Decrypt(-192522735 ^ -192540491);
            dtpTransDate.Font = new System.Drawing.Font(StringDecryptor.Decrypt(-354613127 >> 4 ^ -22191091), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpTransDate.Location = new System.Drawing.Point(230, 6);
            dtpTransDate.Name = StringDecryptor.Decrypt(unchecked(1951249684 - -1740156704) ^ -603545592);
            dtpTransDate.Size = new System.Drawing.Size(141, 21);
            dtpTransDate.TabIndex = 34;
            //label3
            label3.AutoSize = true;
            label3.ControlCode = null;
            label3.Font = new System.Drawing.Font(StringDecryptor.Decrypt(unchecked(-1844429539 + -1283821419) ^ 1166716982), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(191, 8);
            label3.Name = StringDecryptor.Decrypt(-2052138431 ^ -2052141079);
            label3.Size = new System.Drawing.Size(33, 15);
            label3.TabIndex = 38;
            label3.Text = StringDecryptor.Decrypt(-1000773528 ^ -1000756222);
            //btnExcel
            btnExcel.ButtonValue = null;
            btnExcel.ControlCode = null;
            btnExcel.Image = global::JalroNia.Properties.Resources.export_excel;
            btnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExcel.Location = new System.Drawing.Point(453, 173);
            btnExcel.Name = StringDecryptor.Decrypt(916993058 ^ 917492466);
            btnExcel.Size = new System.Drawing.Size(75, 23);
            btnExcel.TabIndex = 223;
            btnExcel.Text = StringDecryptor.Decrypt(2108609659 >> 1 ^ 1053854937);
            btnExcel.UseVisualStyleBackColor = true;
            btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // dgvInventory
            dgvInventory.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(StringDecryptor.Decrypt(unchecked(-1014409550 + 671832952) ^ -342580474), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvInventory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCode,
            this.BarCode,
            this.ProductBatchID,
            this.Product,
            this.ProductID,
            this.Brand,
            this.BrandID,
            this.Qty,
            this.Unit,
            this.UnitID,
            this.RatePlusTax,
            this.UnitPrice,
            this.Gross,
            this.DiscPerc,
            this.Discount,
            this.NetValue,
            this.Total,
            this.StockDetails,
            this.MBarcode,
            this.Margin,
            this.VatPerc,
            this.VatAmount,
            this.CSTPerc,
            this.CST,
            this.SalesPrice,
            this.Size,
            this.StickerQty,
            this.Cost,
            this.BatchCreated,
            this.BarcodePrinted,
            this.SMCode,
            this.SalesMan,
            this.PurchasePrice,
            this.Stock,
            this.RemoveCol,
            this.MinSalePrice,
            this.Free,
            this.ProductDescription,
            this.Serial,
            this.Customer_LSP,
            this.Memo,
            this.MemoEditor,
            this.ArabicName,
            this.SGSTPerc,
            this.SGSTAmt,
            this.CGSTPerc,
            this.CGSTAmt,
            this.IGSTPerc,
            this.IGSTAMt,
            this.CessPerc,
            this.CessAmt,
            this.AddnlCessPerc,
            this.AddnlCessAmt,
            this.MRP});
            dgvInventory.ControlCode = null;
            dgvInventory.CustomeErrorText = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(StringDecryptor.Decrypt(~1833125638 ^ -1833129515), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvInventory.DefaultCellStyle = dataGridViewCellStyle3;
            dgvInventory.FirstVisibleWritableColumnIndex = 1;
            dgvInventory.GridViewCode = null;
            dgvInventory.LastKey = System.Windows.Forms.Keys.None;
            dgvInventory.Location = new System.Drawing.Point(2, 219);
            dgvInventory.MoveToNextOnEnterKey = true;
            dgvInventory.Name = StringDecryptor.Decrypt(~910394460 ^ -910397887);
            dgvInventory.RequiredColumnIndex = 0;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(StringDecryptor.Decrypt(-191598498 ^ -191602318), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dgvInventory.RowHeadersWidth = 55;
            dgvInventory.RowTemplate.Height = 30;
            dgvInventory.ShowAutoSummary = false;
            dgvInventory.ShowCellErrors = false;
            dgvInventory.ShowInserRowButton = false;
            dgvInventory.ShowSummaryRow = true;
            dgvInventory.Size = new System.Drawing.Size(1051, 233);
            dgvInventory.TabIndex = 42;
            dgvInventory.UserNavigation = true;
            dgvInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellClick);
            dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellContentClick);
            dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellEnter_1);
            dgvInventory.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellLeave);
            dgvInventory.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellValidated_1);
            dgvInventory.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellValueChanged);
            dgvInventory.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dgvInventory_ColumnHeaderMouseDoubleClick);
            dgvInventory.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(dgvInventory_EditingControlShowing);
            dgvInventory.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_RowLeave);
            dgvInventory.Scroll += new System.Windows.Forms.ScrollEventHandler(dgvInventory_Scroll);
            dgvInventory.SelectionChanged += new System.EventHandler(dgvInventory_SelectionChanged);
            dgvInventory.KeyDown += new System.Windows.Forms.KeyEventHandler(dgvInventory_KeyDown);
            dgvInventory.KeyUp += new System.Windows.Forms.KeyEventHandler(dgvInventory_KeyUp);

            // PCode
            this.PCode.HeaderText = StringDecryptor.Decrypt(-873678444 ^ -1642917072 ^ 1442780860);
            this.PCode.Name = StringDecryptor.Decrypt(-1747223275 ^ -1747245615);
            this.PCode.Visible = false;
            this.PCode.Width = 50;
            // BarCode
            this.BarCode.HeaderText = StringDecryptor.Decrypt(unchecked(-96740235 + 902581806) ^ 805869191);
            this.BarCode.Name = StringDecryptor.Decrypt(-1911658935 ^ -1911669093);
            // ProductBatchID
            this.ProductBatchID.HeaderText = StringDecryptor.Decrypt(838227773 ^ 838265605);
            this.ProductBatchID.Name = StringDecryptor.Decrypt(unchecked(1951249684 - -1740156704) ^ -603556170);
            this.ProductBatchID.Visible = false;
            // Product
            this.Product.HeaderText = StringDecryptor.Decrypt(-387304420 ^ -387307810);
            this.Product.Name = StringDecryptor.Decrypt(unchecked(-(1102995385)) ^ -1102990715);
            this.Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Product.Width = 250;
            // ProductID
            this.ProductID.HeaderText = StringDecryptor.Decrypt(-31178817 ^ -1937841127 ^ 1918552330);
            this.ProductID.Name = StringDecryptor.Decrypt(unchecked(1993958352 - 1906237759) ^ 87724093);
            this.ProductID.Visible = false;
            // Brand
            this.Brand.HeaderText = StringDecryptor.Decrypt(-1600541238 ^ -1600581224);
            this.Brand.Name = StringDecryptor.Decrypt(2037100583 ^ 726059880 ^ 1378731805);
            this.Brand.Visible = false;
            this.Brand.Width = 40;
            // BrandID
            this.BrandID.HeaderText = StringDecryptor.Decrypt(-1911658935 ^ -1911629271);
            this.BrandID.Name = StringDecryptor.Decrypt(1484560439 ^ 856860539 ^ 1802404652);
            this.BrandID.Visible = false;
            // Qty
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font(StringDecryptor.Decrypt(122046380 >> 4 ^ 7632214), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.NullValue = null;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle5;
            this.Qty.HeaderText = StringDecryptor.Decrypt(unchecked(912116824 + 961402393) ^ 1873522899);
            this.Qty.Name = StringDecryptor.Decrypt(-1705191135 >> 3 ^ -213153402);
            this.Qty.Width = 50;
            // Unit
            this.Unit.HeaderText = StringDecryptor.Decrypt(unchecked(358047161 - -1257956819) ^ 1615993432);
            this.Unit.Name = StringDecryptor.Decrypt(-1000773528 ^ -1000787524);
            this.Unit.ReadOnly = true;
            this.Unit.Width = 50;
            // UnitID
            this.UnitID.HeaderText = StringDecryptor.Decrypt(1433399309 ^ -1008411330 ^ -1769259199);
            this.UnitID.Name = StringDecryptor.Decrypt(-417510666 ^ -417507196);
            this.UnitID.Visible = false;
            // RatePlusTax
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.RatePlusTax.DefaultCellStyle = dataGridViewCellStyle6;
            this.RatePlusTax.HeaderText = StringDecryptor.Decrypt(-873678444 ^ -1642917072 ^ 1442780886);
            this.RatePlusTax.Name = StringDecryptor.Decrypt(unchecked(-(952653700)) ^ -952658186);
            this.RatePlusTax.Visible = false;
            // UnitPrice
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle7;
            this.UnitPrice.HeaderText = StringDecryptor.Decrypt(unchecked(1326206921 + -619857602) ^ 706558357);
            this.UnitPrice.Name = StringDecryptor.Decrypt(1598712467 >> 4 ^ 99923551);
            // Gross
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.NullValue = null;
            this.Gross.DefaultCellStyle = dataGridViewCellStyle8;
            this.Gross.HeaderText = StringDecryptor.Decrypt(1780845287 ^ 1780863707);
            this.Gross.Name = StringDecryptor.Decrypt(1885528846 ^ -859391450 ^ -1130102508);
            this.Gross.ReadOnly = true;
            this.Gross.Width = 75;
            // DiscPerc
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.NullValue = null;
            this.DiscPerc.DefaultCellStyle = dataGridViewCellStyle9;
            this.DiscPerc.HeaderText = StringDecryptor.Decrypt(1885528846 ^ -859391450 ^ -1130084618);
            this.DiscPerc.Name = StringDecryptor.Decrypt(unchecked(-1792884296 + -1810018764) ^ 692068152);
            this.DiscPerc.Width = 40;
            // Discount
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.NullValue = null;
            this.Discount.DefaultCellStyle = dataGridViewCellStyle10;
            this.Discount.HeaderText = StringDecryptor.Decrypt(~-1956491969 ^ 1956489100);
            this.Discount.Name = StringDecryptor.Decrypt(unchecked(2052627076 + 1401580388) ^ -840757084);
            this.Discount.Width = 55;
            // NetValue
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.NullValue = null;
            this.NetValue.DefaultCellStyle = dataGridViewCellStyle11;
            this.NetValue.HeaderText = StringDecryptor.Decrypt(-192522735 ^ -192541093);
            this.NetValue.Name = StringDecryptor.Decrypt(1433399309 ^ -1008411330 ^ -1769245319);
            this.NetValue.ReadOnly = true;
            this.NetValue.Visible = false;
            this.NetValue.Width = 75;
            // Total
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle12.NullValue = null;
            this.Total.DefaultCellStyle = dataGridViewCellStyle12;
            this.Total.HeaderText = StringDecryptor.Decrypt(unchecked(-6258476 + 1426700704) ^ 1420438172);
            this.Total.Name = StringDecryptor.Decrypt(421787108 ^ 421782796);
            this.Total.ReadOnly = true;
            this.Total.Width = 80;
            // StockDetails
            this.StockDetails.HeaderText = StringDecryptor.Decrypt(unchecked(-1014409550 + 671832952) ^ -342618540);
            this.StockDetails.Name = StringDecryptor.Decrypt(unchecked(-1101388757 + -792891739) ^ -1894306228);
            this.StockDetails.ReadOnly = true;
            this.StockDetails.Visible = false;
            // MBarcode
            this.MBarcode.HeaderText = StringDecryptor.Decrypt(-1242324669 ^ -1242316347);
            this.MBarcode.Name = StringDecryptor.Decrypt(-367282090 ^ -882059229 ^ 561447155);
            this.MBarcode.ReadOnly = true;
            this.MBarcode.Visible = false;
            // Margin
            this.Margin.HeaderText = StringDecryptor.Decrypt(366508486 ^ 927279345 ^ 580717011);
            this.Margin.Name = StringDecryptor.Decrypt(unchecked(1906668682 + -561083772) ^ 1345562602);
            this.Margin.Visible = false;
            this.Margin.Width = 50;
            // VatPerc
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = StringDecryptor.Decrypt(~-1007458912 ^ 1007557907);
            dataGridViewCellStyle13.NullValue = null;
            this.VatPerc.DefaultCellStyle = dataGridViewCellStyle13;
            this.VatPerc.HeaderText = StringDecryptor.Decrypt(286761954 ^ 286728026);
            this.VatPerc.Name = StringDecryptor.Decrypt(unchecked(-(1016583541)) ^ -1016589187);
            this.VatPerc.ReadOnly = true;
            this.VatPerc.Visible = false;
            this.VatPerc.Width = 35;
            // VatAmount
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = StringDecryptor.Decrypt(-1450003793 << 5 ^ 844556582);
            this.VatAmount.DefaultCellStyle = dataGridViewCellStyle14;
            this.VatAmount.HeaderText = StringDecryptor.Decrypt(~1833125638 ^ -1833113395);
            this.VatAmount.Name = StringDecryptor.Decrypt(2118416147 ^ 2118397773);
            this.VatAmount.ReadOnly = true;
            this.VatAmount.Visible = false;
            this.VatAmount.Width = 55;
            // CSTPerc
            this.CSTPerc.HeaderText = StringDecryptor.Decrypt(-887520324 << 3 ^ 1489805614);
            this.CSTPerc.Name = StringDecryptor.Decrypt(-91424430 ^ -91453244);
            this.CSTPerc.Visible = false;
            this.CSTPerc.Width = 75;
            // CST
            this.CST.HeaderText = StringDecryptor.Decrypt(1710744623 ^ 1710722703);
            this.CST.Name = StringDecryptor.Decrypt(~1949540789 ^ -1949551382);
            this.CST.Visible = false;
            this.CST.Width = 75;
            // SalesPrice
            this.SalesPrice.HeaderText = StringDecryptor.Decrypt(1800436463 ^ 1800413723);
            this.SalesPrice.Name = StringDecryptor.Decrypt(308414799 ^ 308433339);
            this.SalesPrice.Visible = false;
            this.SalesPrice.Width = 60;
            // Size
            this.Size.HeaderText = StringDecryptor.Decrypt(-1426562324 << 4 ^ -1350142054);
            this.Size.Name = StringDecryptor.Decrypt(-91424430 ^ -91447288);
            this.Size.ReadOnly = true;
            this.Size.Visible = false;
            this.Size.Width = 30;
            // StickerQty
            this.StickerQty.HeaderText = StringDecryptor.Decrypt(-1254842356 ^ -1254875946);
            this.StickerQty.Name = StringDecryptor.Decrypt(-1784514076 >> 4 ^ -111502478);
            this.StickerQty.Visible = false;
            this.StickerQty.Width = 20;
            // Cost
            this.Cost.HeaderText = StringDecryptor.Decrypt(-367282090 ^ -882059229 ^ 561449569);
            this.Cost.Name = StringDecryptor.Decrypt(~783117117 ^ -783089962);
            this.Cost.ReadOnly = true;
            this.Cost.Visible = false;
            this.Cost.Width = 60;
            // BatchCreated
            this.BatchCreated.HeaderText = StringDecryptor.Decrypt(-1000773528 ^ -1000736612);
            this.BatchCreated.Name = StringDecryptor.Decrypt(unchecked(170055332 - -1946696551) ^ 2116780799);
            this.BatchCreated.Visible = false;
            // BarcodePrinted
            this.BarcodePrinted.HeaderText = StringDecryptor.Decrypt(-521263519 << 4 ^ 249755332);
            this.BarcodePrinted.Name = StringDecryptor.Decrypt(-1450003793 << 5 ^ 844547380);
            this.BarcodePrinted.Visible = false;
            // SMCode
            this.SMCode.HeaderText = StringDecryptor.Decrypt(unchecked(190872784 - 234649681) ^ -43754125);
            this.SMCode.Name = StringDecryptor.Decrypt(-1514709704 ^ -1514732492);
            this.SMCode.Visible = false;
            this.SMCode.Width = 50;
            // SalesMan
            this.SalesMan.HeaderText = StringDecryptor.Decrypt(308414799 ^ 308458571);
            this.SalesMan.Name = StringDecryptor.Decrypt(1800436463 ^ 1800456171);
            this.SalesMan.Visible = false;
            this.SalesMan.Width = 90;
            // PurchasePrice
            this.PurchasePrice.HeaderText = StringDecryptor.Decrypt(unchecked(-232493870 - 168314871) ^ -400786081);
            this.PurchasePrice.Name = StringDecryptor.Decrypt(-271879303 ^ -271897859);
            this.PurchasePrice.Visible = false;
            // Stock
            this.Stock.HeaderText = StringDecryptor.Decrypt(unchecked(2052627076 + 1401580388) ^ -840737746);
            this.Stock.Name = StringDecryptor.Decrypt(-1000773528 ^ -1000787538);
            this.Stock.Visible = false;
            // RemoveCol
            this.RemoveCol.HeaderText = StringDecryptor.Decrypt(366508486 ^ 927279345 ^ 580731417);
            this.RemoveCol.Name = StringDecryptor.Decrypt(unchecked(2052627076 + 1401580388) ^ -840734626);
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = StringDecryptor.Decrypt(unchecked(-1844429539 + -1283821419) ^ 1166720668);
            this.RemoveCol.ToolTipText = StringDecryptor.Decrypt(~2146179255 ^ -2146215310);
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 20;
            // MinSalePrice
            this.MinSalePrice.HeaderText = StringDecryptor.Decrypt(unchecked(-6258476 + 1426700704) ^ 1420450590);
            this.MinSalePrice.Name = StringDecryptor.Decrypt(unchecked(-455190427 - 377902438) ^ -833068139);
            this.MinSalePrice.ReadOnly = true;
            this.MinSalePrice.Visible = false;
            // Free
            this.Free.HeaderText = StringDecryptor.Decrypt(unchecked(-(199366083)) ^ -199371561);
            this.Free.Name = StringDecryptor.Decrypt(854637977 ^ 854623091);
            this.Free.Visible = false;
            this.Free.Width = 40;
            // ProductDescription
            this.ProductDescription.HeaderText = StringDecryptor.Decrypt(2037100583 ^ 726059880 ^ 1378687989);
            this.ProductDescription.Name = StringDecryptor.Decrypt(-887520324 << 3 ^ 1489796442);
            this.ProductDescription.Visible = false;
            // Serial
            this.Serial.HeaderText = StringDecryptor.Decrypt(122046380 >> 4 ^ 7657826);
            this.Serial.Name = StringDecryptor.Decrypt(1708483368 ^ 1708514824);
            this.Serial.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Serial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Serial.Visible = false;
            this.Serial.Width = 30;
            // Customer_LSP
            this.Customer_LSP.HeaderText = StringDecryptor.Decrypt(-1747223275 ^ -1747186505);
            this.Customer_LSP.Name = StringDecryptor.Decrypt(-1747223275 ^ -1747177701);
            this.Customer_LSP.Visible = false;
            // Memo
            this.Memo.HeaderText = StringDecryptor.Decrypt(916993058 ^ 917173768);
            this.Memo.Name = StringDecryptor.Decrypt(1880535598 ^ 1880387588);
            this.Memo.Visible = false;
            // MemoEditor
            this.MemoEditor.HeaderText = StringDecryptor.Decrypt(-1058078017 ^ -1058508031);
            this.MemoEditor.Name = StringDecryptor.Decrypt(1561635062 ^ 1561584972);
            this.MemoEditor.Visible = false;
            // ArabicName
            this.ArabicName.HeaderText = StringDecryptor.Decrypt(421787108 ^ 421762330);
            this.ArabicName.Name = StringDecryptor.Decrypt(421787108 ^ 421762330);
            this.ArabicName.Visible = false;
            // SGSTPerc
            this.SGSTPerc.HeaderText = StringDecryptor.Decrypt(1885528846 ^ -859391450 ^ -1130044344);
            this.SGSTPerc.Name = StringDecryptor.Decrypt(unchecked(493489197 - 1843547559) ^ -1350074334);
            // SGSTAmt
            this.SGSTAmt.HeaderText = StringDecryptor.Decrypt(-97206266 << 6 ^ -1926211312);
            this.SGSTAmt.Name = StringDecryptor.Decrypt(202634353 ^ 203156387);
            // CGSTPerc
            this.CGSTPerc.HeaderText = StringDecryptor.Decrypt(~-1007458912 ^ 1007429389);
            this.CGSTPerc.Name = StringDecryptor.Decrypt(916993058 ^ 917002110);
            // CGSTAmt
            this.CGSTAmt.HeaderText = StringDecryptor.Decrypt(-1807952099 >> 6 ^ -28267560);
            this.CGSTAmt.Name = StringDecryptor.Decrypt(1227169828 ^ 1227702208);
            // IGSTPerc
            this.IGSTPerc.HeaderText = StringDecryptor.Decrypt(262680825 ^ 262739175);
            this.IGSTPerc.Name = StringDecryptor.Decrypt(-1450003793 << 5 ^ 844585222);
            // IGSTAMt
            this.IGSTAMt.HeaderText = StringDecryptor.Decrypt(-514144322 ^ -514077884);
            this.IGSTAMt.Name = StringDecryptor.Decrypt(1885528846 ^ -859391450 ^ -1129560354);
            // CessPerc
            this.CessPerc.HeaderText = StringDecryptor.Decrypt(-97206266 << 6 ^ -1926185746);
            this.CessPerc.Name = StringDecryptor.Decrypt(243122935 ^ 243137615);
            // CessAmt
            this.CessAmt.HeaderText = StringDecryptor.Decrypt(-56279581 >> 5 ^ -1740457);
            this.CessAmt.Name = StringDecryptor.Decrypt(unchecked(-(1609997132)) ^ -1609960028);
            // AddnlCessPerc
            this.AddnlCessPerc.HeaderText = StringDecryptor.Decrypt(2034860183 ^ -766179166 ^ -1424118675);
            this.AddnlCessPerc.Name = StringDecryptor.Decrypt(unchecked(736677858 + 1999655556) ^ -1558635350);
            // AddnlCessAmt
            this.AddnlCessAmt.HeaderText = StringDecryptor.Decrypt(838227773 ^ 837887705);
            this.AddnlCessAmt.Name = StringDecryptor.Decrypt(1366586573 ^ 1366568017);
            // MRP
            this.MRP.HeaderText = StringDecryptor.Decrypt(unchecked(-(-1347619565)) ^ 1347637475);
            this.MRP.Name = StringDecryptor.Decrypt(-1756183266 ^ -1756193008);

            // pnlMore
            this.pnlMore.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlMore.ControlCode = null;
            this.pnlMore.Controls.Add(this.txtDueDays);
            this.pnlMore.Controls.Add(this.lblpnlClose);
            this.pnlMore.Controls.Add(this.txtSalesmanInc);
            this.pnlMore.Controls.Add(this.label37);
            this.pnlMore.Controls.Add(this.cbVehicle);
            this.pnlMore.Controls.Add(this.label36);
            this.pnlMore.Controls.Add(this.dtpDueDate);
            this.pnlMore.Controls.Add(this.label35);
            this.pnlMore.Controls.Add(this.lblDueDate);
            this.pnlMore.Controls.Add(this.txtGatePassNo);
            this.pnlMore.Controls.Add(this.label34);
            this.pnlMore.Controls.Add(this.label33);
            this.pnlMore.Controls.Add(this.cbDriver);
            this.pnlMore.Controls.Add(this.label32);
            this.pnlMore.Controls.Add(this.dtpPurchase);
            this.pnlMore.Controls.Add(this.label31);
            this.pnlMore.Controls.Add(this.txtPINo);
            this.pnlMore.Controls.Add(this.label30);
            this.pnlMore.Controls.Add(this.label29);
            this.pnlMore.Controls.Add(this.cbDeliveryman);
            this.pnlMore.Controls.Add(this.label27);
            this.pnlMore.Controls.Add(this.txtDeliveryNo);
            this.pnlMore.Controls.Add(this.label24);
            this.pnlMore.Controls.Add(this.dtpDelivery);
            this.pnlMore.Controls.Add(this.label25);
            this.pnlMore.Controls.Add(this.label26);
            this.pnlMore.Controls.Add(this.txtQuotationNo);
        }
    }
}
