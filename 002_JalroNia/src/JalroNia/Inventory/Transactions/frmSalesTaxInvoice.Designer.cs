using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    partial class frmSalesTaxInvoice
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
                        pnlMasters.Controls.Add(this.txtRefNumber);
                        pnlMasters.Controls.Add(this.cbBankAccount);
                        pnlMasters.Controls.Add(this.btnMannaulInvNumber);
                        pnlMasters.Controls.Add(this.chkInSearch);
                        pnlMasters.Controls.Add(this.lblLedgerBal);
                        pnlMasters.Controls.Add(this.cbWarehouse);
                        pnlMasters.Controls.Add(this.lblWarehouse);
                        pnlMasters.Controls.Add(this.txtOrderCardNo);
                        pnlMasters.Controls.Add(this.lblOrdCardNo);
                        pnlMasters.Controls.Add(this.btnMore);
                        pnlMasters.Controls.Add(this.txtMobileNo);
                        pnlMasters.Controls.Add(this.lblMobile);
                        pnlMasters.Controls.Add(this.btnPartySearch);
                        pnlMasters.Controls.Add(this.txtAddress);
                        pnlMasters.Controls.Add(this.label6);
                        pnlMasters.Controls.Add(this.txtPartyName);
                        pnlMasters.Controls.Add(this.label5);
                        pnlMasters.Controls.Add(this.dtpRefDate);
                        pnlMasters.Controls.Add(this.label4);
                        pnlMasters.Controls.Add(this.cbParty);
                        pnlMasters.Controls.Add(this.lblParty);
                        pnlMasters.Controls.Add(this.cbSalesMan);
                        pnlMasters.Controls.Add( this.txtMannualInvoiceNumber );
                        pnlMasters.Controls.Add(this.lblSalesman);
                        pnlMasters.Controls.Add(this.label8);
                        pnlMasters.Controls.Add(this.dtpTransDate);
                        pnlMasters.Controls.Add(this.label3);
                        pnlMasters.Location = new System.Drawing.Point(5, 42);
                        pnlMasters.Name = "pnlMasters";
                        pnlMasters.RightToLeft = System.Windows.Forms.RightToLeft.No;
                        pnlMasters.Size = new System.Drawing.Size(1002, 100);
                        pnlMasters.TabIndex = 57;
                        // 
                        // btnLastRow
                        // 
                        this.btnLastRow.ButtonValue = null;
                        this.btnLastRow.ControlCode = null;
                        this.btnLastRow.Location = new System.Drawing.Point(8, 72);
                        this.btnLastRow.Name = "btnLastRow";
                        this.btnLastRow.Size = new System.Drawing.Size(104, 28);
                        this.btnLastRow.TabIndex = 155;
                        this.btnLastRow.Text = "LASTROW";
                        this.btnLastRow.UseVisualStyleBackColor = true;
                        this.btnLastRow.Click += new System.EventHandler(this.btnLastRow_Click);
                        // 
                        // button2
                        // 
                        this.button2.Location = new System.Drawing.Point(466, 34);
                        this.button2.Name = "button2";
                        this.button2.Size = new System.Drawing.Size(66, 29);
                        this.button2.TabIndex = 154;
                        this.button2.Text = "BARDATE";
                        this.button2.UseVisualStyleBackColor = true;
                        this.button2.Visible = false;
            // 
                        // txtRefNumber
                        // 
                        this.txtRefNumber.AllowEmptyString = true;
                        this.txtRefNumber.AutoFocusToPreviousControl = true;
                        this.txtRefNumber.AutoFoucsToNextControl = true;
                        this.txtRefNumber.ControlCode = null;
                        this.txtRefNumber.ControlValue = null;
                        this.txtRefNumber.Font = new System.Drawing.Font("Broadway", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.txtRefNumber.HideSelection = false;
                        this.txtRefNumber.Location = new System.Drawing.Point(644, 74);
                        this.txtRefNumber.MaxLength = 20;
                        this.txtRefNumber.Name = "txtRefNumber";
                        this.txtRefNumber.Size = new System.Drawing.Size(72, 21);
                        this.txtRefNumber.TabIndex = 42;
                        this.txtRefNumber.TextChanged += new System.EventHandler(this.txtRefNumber_TextChanged);
                        this.txtRefNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefNumber_KeyDown);
            // 
            // cbBankAccount
            // 
            cbBankAccount.AccLedgerType = AccLedgerCombo.LedgerType.BankAccount;
            cbBankAccount.AllowDrop = true;
            cbBankAccount.AllowEmptyString = true;
            cbBankAccount.AllowNonListItem = false;
            cbBankAccount.AutoFocusToPreviousControl = true;
            cbBankAccount.AutoFoucsToNextControl = true;
            cbBankAccount.ControlCode = null;
            this.cbBankAccount.ControlValue = null;
            cbBankAccount.Enabled = false;
            cbBankAccount.Font = new System.Drawing.Font("Broadway", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBankAccount.FormattingEnabled = true;
            this.cbBankAccount.HasControlKeyPressed = false;
            this.cbBankAccount.Location = new System.Drawing.Point(853, 36);
            this.cbBankAccount.MaxDropDownItems = 15;
            this.cbBankAccount.Name = "cbBankAccount";
            this.cbBankAccount.RefreshOnFocus = false;
            this.cbBankAccount.Size = new System.Drawing.Size(106, 32);
            this.cbBankAccount.TabIndex = 152;
            this.cbBankAccount.Visible = false;
            // 
                        // btnMannaulInvNumber
                        // 
                        this.btnMannaulInvNumber.ButtonValue = null;
                        this.btnMannaulInvNumber.ControlCode = null;
                        this.btnMannaulInvNumber.Location = new System.Drawing.Point(355, 54);
                        this.btnMannaulInvNumber.Name = "btnMannaulInvNumber";
                        this.btnMannaulInvNumber.Size = new System.Drawing.Size(22, 23);
                        this.btnMannaulInvNumber.TabIndex = 112;
                        this.btnMannaulInvNumber.Text = "M";
                        this.btnMannaulInvNumber.UseVisualStyleBackColor = true;
                        this.btnMannaulInvNumber.Click += new System.EventHandler(this.btnMannaulInvNumber_Click);
            // 
                        // chkInSearch
                        // 
                        this.chkInSearch.AutoFoucsToNextControl = true;
                        this.chkInSearch.AutoSize = true;
                        this.chkInSearch.Checked = true;
                        this.chkInSearch.CheckState = System.Windows.Forms.CheckState.Checked;
                        this.chkInSearch.ControlCode = null;
                        this.chkInSearch.ControlValue = null;
                        this.chkInSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.chkInSearch.Location = new System.Drawing.Point(836, 72);
                        this.chkInSearch.Name = "chkInSearch";
                        this.chkInSearch.Size = new System.Drawing.Size(78, 19);
                        this.chkInSearch.TabIndex = 111;
                        this.chkInSearch.Text = "IN Search";
                        this.chkInSearch.UseVisualStyleBackColor = true;
                        this.chkInSearch.CheckedChanged += new System.EventHandler(this.chkInSearch_CheckedChanged);
            // 
                        // lblLedgerBal
                        // 
                        this.lblLedgerBal.ControlCode = null;
                        this.lblLedgerBal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.lblLedgerBal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
                        this.lblLedgerBal.Location = new System.Drawing.Point(854, 6);
                        this.lblLedgerBal.Name = "lblLedgerBal";
                        this.lblLedgerBal.Size = new System.Drawing.Size(124, 17);
                        this.lblLedgerBal.TabIndex = 110;
                        this.lblLedgerBal.Text = "Ledger Bal : 14567.45(dr)";
                        this.lblLedgerBal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
                        // cbWarehouse
                        // 
                        this.cbWarehouse.AllowDrop = true;
                        this.cbWarehouse.AllowEmptyString = true;
                        this.cbWarehouse.AllowNonListItem = false;
                        this.cbWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                        this.cbWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                        this.cbWarehouse.AutoFocusToPreviousControl = true;
                        this.cbWarehouse.AutoFoucsToNextControl = true;
                        this.cbWarehouse.ControlCode = null;
                        this.cbWarehouse.ControlValue = null;
                        this.cbWarehouse.FormattingEnabled = true;
                        this.cbWarehouse.HasControlKeyPressed = false;
                        this.cbWarehouse.Location = new System.Drawing.Point(230, 30);
                        this.cbWarehouse.Name = "cbWarehouse";
                        this.cbWarehouse.RefreshOnFocus = false;
                        this.cbWarehouse.Size = new System.Drawing.Size(147, 21);
                        this.cbWarehouse.StockWarehouse = WarehouseCombo.StockType.Stock_WareHouse;
                        this.cbWarehouse.TabIndex = 35;
                        this.cbWarehouse.Visible = false;
                        this.cbWarehouse.SelectedIndexChanged += new System.EventHandler(this.cbWarehouse_SelectedIndexChanged_1);
                        // 
                        // lblWarehouse
                        // 
                        this.lblWarehouse.AutoSize = true;
                        this.lblWarehouse.ControlCode = null;
                        this.lblWarehouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
                        this.lblWarehouse.Location = new System.Drawing.Point(153, 33);
                        this.lblWarehouse.Name = "lblWarehouse";
                        this.lblWarehouse.Size = new System.Drawing.Size(73, 15);
                        this.lblWarehouse.TabIndex = 109;
                        this.lblWarehouse.Text = "Warehouse : ";
                        this.lblWarehouse.Visible = false;
            // 
                        // txtOrderCardNo
                        // 
                        this.txtOrderCardNo.AllowEmptyString = true;
                        this.txtOrderCardNo.AutoFocusToPreviousControl = true;
                        this.txtOrderCardNo.AutoFoucsToNextControl = true;
                        this.txtOrderCardNo.ControlCode = null;
                        this.txtOrderCardNo.ControlValue = null;
                        this.txtOrderCardNo.Font = new System.Drawing.Font("Broadway", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.txtOrderCardNo.HideSelection = false;
                        this.txtOrderCardNo.Location = new System.Drawing.Point(67, 47);
                        this.txtOrderCardNo.Name = "txtOrderCardNo";
                        this.txtOrderCardNo.Size = new System.Drawing.Size(58, 26);
                        this.txtOrderCardNo.TabIndex = 79;
                        this.txtOrderCardNo.Text = "0";
                        this.txtOrderCardNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.txtOrderCardNo.Visible = false;
                        this.txtOrderCardNo.TextChanged += new System.EventHandler(this.txtOrderCardNo_TextChanged);
                        this.txtOrderCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrderCardNo_KeyDown);
                        // 
                        // lblOrdCardNo
                        // 
                        this.lblOrdCardNo.AutoSize = true;
                        this.lblOrdCardNo.ControlCode = null;
                        this.lblOrdCardNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
                        this.lblOrdCardNo.Location = new System.Drawing.Point(-5, 47);
                        this.lblOrdCardNo.Name = "lblOrdCardNo";
                        this.lblOrdCardNo.Size = new System.Drawing.Size(73, 15);
                        this.lblOrdCardNo.TabIndex = 78;
                        this.lblOrdCardNo.Text = "Order CardNo:";
                        this.lblOrdCardNo.Visible = false;
            // 
                        // btnMore
                        // 
                        this.btnMore.BackgroundImage = global::JalroNia.Properties.Resources.More2;
                        this.btnMore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                        this.btnMore.ButtonValue = null;
                        this.btnMore.ControlCode = null;
                        this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.btnMore.Location = new System.Drawing.Point(836, 23);
                        this.btnMore.Name = "btnMore";
                        this.btnMore.Size = new System.Drawing.Size(32, 44);
                        this.btnMore.TabIndex = 75;
                        this.btnMore.UseVisualStyleBackColor = true;
                        this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
                        // 
            // txtMobileNo
            // 
            this.txtMobileNo.AllowEmptyString = true;
            this.txtMobileNo.AutoFocusToPreviousControl = false;
            this.txtMobileNo.AutoFoucsToNextControl = false;
            this.txtMobileNo.ControlCode = null;
            this.txtMobileNo.ControlValue = null;
            this.txtMobileNo.Font = new System.Drawing.Font("Broadway", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobileNo.HideSelection = false;
            this.txtMobileNo.Location = new System.Drawing.Point(454, 73);
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.Size = new System.Drawing.Size(103, 21);
            this.txtMobileNo.TabIndex = 41;
            this.txtMobileNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMobileNo_KeyDown);
                        // 
                        // lblMobile
                        // 
                        this.lblMobile.AutoSize = true;
                        this.lblMobile.ControlCode = null;
                        this.lblMobile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.lblMobile.Location = new System.Drawing.Point(390, 76);
                        this.lblMobile.Name = "lblMobile";
                        this.lblMobile.Size = new System.Drawing.Size(62, 15);
                        this.lblMobile.TabIndex = 75;
                        this.lblMobile.Text = "Mobile No :";
                        // 
                        // btnPartySearch
                        // 
                        this.btnPartySearch.ButtonValue = null;
                        this.btnPartySearch.ControlCode = null;
                        this.btnPartySearch.Location = new System.Drawing.Point(808, 2);
                        this.btnPartySearch.Name = "btnPartySearch";
                        this.btnPartySearch.Size = new System.Drawing.Size(41, 23);
                        this.btnPartySearch.TabIndex = 74;
                        this.btnPartySearch.Text = "...";
                        this.btnPartySearch.UseVisualStyleBackColor = true;
                        this.btnPartySearch.Click += new System.EventHandler(this.btnPartySearch_Click);
                        // 
                        // txtAddress
                        // 
                        this.txtAddress.AllowEmptyString = true;
                        this.txtAddress.AutoFocusToPreviousControl = false;
                        this.txtAddress.AutoFoucsToNextControl = false;
                        this.txtAddress.ControlCode = null;
                        this.txtAddress.ControlValue = null;
                        this.txtAddress.Font = new System.Drawing.Font("Broadway", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.txtAddress.HideSelection = false;
                        this.txtAddress.Location = new System.Drawing.Point(454, 50);
                        this.txtAddress.Name = "txtAddress";
                        this.txtAddress.Size = new System.Drawing.Size(376, 21);
                        this.txtAddress.TabIndex = 40;
                        this.txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
                        this.txtAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyDown);
                        this.txtAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyUp);
                        // 
                        // label6
                        // 
                        this.label6.AutoSize = true;
                        this.label6.ControlCode = null;
                        this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.label6.Location = new System.Drawing.Point(397, 54);
                        this.label6.Name = "label6";
                        this.label6.Size = new System.Drawing.Size(53, 15);
                        this.label6.TabIndex = 73;
                        this.label6.Text = "Address :";
                        // 
            // txtPartyName
            // 
            this.txtPartyName.AllowEmptyString = true;
            this.txtPartyName.AutoFocusToPreviousControl = true;
            this.txtPartyName.AutoFoucsToNextControl = true;
            this.txtPartyName.ControlCode = null;
            this.txtPartyName.ControlValue = null;
            this.txtPartyName.Font = new System.Drawing.Font("Broadway", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPartyName.HideSelection = false;
            this.txtPartyName.Location = new System.Drawing.Point(453, 27);
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.Size = new System.Drawing.Size(377, 22);
            this.txtPartyName.TabIndex = 39;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(408, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 15);
            this.label5.TabIndex = 71;
            this.label5.Text = "Cash : ";
            // 
            // dtpRefDate
            // 
            this.dtpRefDate.AutoFoucsToNextControl = true;
            this.dtpRefDate.ControlCode = null;
            this.dtpRefDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpRefDate.Font = new System.Drawing.Font("Broadway", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRefDate.Location = new System.Drawing.Point(722, 74);
            this.dtpRefDate.Name = "dtpRefDate";
            this.dtpRefDate.Size = new System.Drawing.Size(108, 21);
            this.dtpRefDate.TabIndex = 1;
                        // 
                        // label4
                        // 
                        this.label4.AutoSize = true;
                        this.label4.ControlCode = null;
                        this.label4.Font = new System.Drawing.Font("Broadway", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.label4.Location = new System.Drawing.Point(563, 75);
                        this.label4.Name = "label4";
                        this.label4.Size = new System.Drawing.Size(79, 15);
                        this.label4.TabIndex = 70;
                        this.label4.Text = "Ref.Number :";
                        // 
            // cbParty
            // 
            cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            cbParty.AllowDrop = true;
            cbParty.AllowEmptyString = true;
            cbParty.AllowNonListItem = false;
            cbParty.AutoFocusToPreviousControl = true;
            cbParty.AutoFoucsToNextControl = true;
            cbParty.ControlCode = null;
            cbParty.ControlValue = null;
            this.cbParty.DisplayMember = "DISPLAYCODE";
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.Location = new System.Drawing.Point(453, 2);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = "cbParty";
            this.cbParty.RefreshOnFocus = true;
            this.cbParty.Size = new System.Drawing.Size(354, 21);
            this.cbParty.TabIndex = 38;
            this.cbParty.ValueMember = "LEDGERID";
            this.cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
            // 
            // lblParty
            // 
            this.lblParty.AutoSize = true;
            this.lblParty.ControlCode = null;
            this.lblParty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParty.Location = new System.Drawing.Point(388, 4);
            this.lblParty.Name = "lblParty";
            this.lblParty.Size = new System.Drawing.Size(62, 15);
            this.lblParty.TabIndex = 67;
            this.lblParty.Text = "Customer :";
            this.lblParty.Click += new System.EventHandler(this.lblParty_Click);
            // 
            // cbSalesMan
            // 
            this.cbSalesMan.AllowDrop = true;
            this.cbSalesMan.AllowEmptyString = false;
            this.cbSalesMan.AllowNonListItem = false;
            this.cbSalesMan.AutoFocusToPreviousControl = true;
            this.cbSalesMan.AutoFoucsToNextControl = false;
            this.cbSalesMan.ControlCode = null;
            this.cbSalesMan.ControlValue = null;
            this.cbSalesMan.EmpType = EmployeeCombo.EmployeeType.All;
            this.cbSalesMan.FormattingEnabled = true;
            this.cbSalesMan.HasControlKeyPressed = false;
            this.cbSalesMan.Location = new System.Drawing.Point(230, 77);
            this.cbSalesMan.Name = "cbSalesMan";
            this.cbSalesMan.RefreshOnFocus = false;
            this.cbSalesMan.Size = new System.Drawing.Size(147, 21);
            this.cbSalesMan.TabIndex = 37;
            this.cbSalesMan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSalesMan_KeyDown);
            this.cbSalesMan.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbEmployee_KeyUp);
                        // 
                        // txtMannualInvoiceNumber
                        // 
                        this.txtMannualInvoiceNumber.AllowEmptyString = true;
                        this.txtMannualInvoiceNumber.AutoFocusToPreviousControl = true;
                        this.txtMannualInvoiceNumber.AutoFoucsToNextControl = true;
                        this.txtMannualInvoiceNumber.ControlCode = null;
                        this.txtMannualInvoiceNumber.ControlValue = null;
                        this.txtMannualInvoiceNumber.Font = new System.Drawing.Font("Broadway", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.txtMannualInvoiceNumber.HideSelection = false;
                        this.txtMannualInvoiceNumber.Location = new System.Drawing.Point(230, 54);
                        this.txtMannualInvoiceNumber.Name = "txtMannualInvoiceNumber";
                        this.txtMannualInvoiceNumber.Size = new System.Drawing.Size(123, 21);
                        this.txtMannualInvoiceNumber.TabIndex = 36;
            // 
                        // lblSalesman
                        // 
                        this.lblSalesman.AutoSize = true;
                        this.lblSalesman.ControlCode = null;
                        this.lblSalesman.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.lblSalesman.Location = new System.Drawing.Point(178, 77);
                        this.lblSalesman.Name = "lblSalesman";
                        this.lblSalesman.Size = new System.Drawing.Size(24, 15);
                        this.lblSalesman.TabIndex = 52;
                        this.lblSalesman.Text = "To :";
                        this.lblSalesman.Click += new System.EventHandler(this.lblSalesman_Click);
            // 
                        // label8
                        // 
                        this.label8.AutoSize = true;
                        this.label8.ControlCode = null;
                        this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.label8.Location = new System.Drawing.Point(164, 56);
                        this.label8.Name = "label8";
                        this.label8.Size = new System.Drawing.Size(62, 15);
                        this.label8.TabIndex = 50;
                        this.label8.Text = "MTrans.no:";
                        // 
                        // dtpTransDate
                        // 
                        this.dtpTransDate.AutoFoucsToNextControl = true;
                        this.dtpTransDate.ControlCode = null;
                        this.dtpTransDate.CustomFormat = "dd/MMM/yyyy";
                        this.dtpTransDate.Font = new System.Drawing.Font("Broadway", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                        this.dtpTransDate.Location = new System.Drawing.Point(230, 6);
                        this.dtpTransDate.Name = "dtpTransDate";
                        this.dtpTransDate.Size = new System.Drawing.Size(147, 21);
                        this.dtpTransDate.TabIndex = 34;
                        // 
                        // label3
                        // 
                        this.label3.AutoSize = true;
                        this.label3.ControlCode = null;
                        this.label3.Font = new System.Drawing.Font("Broadway", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.label3.Location = new System.Drawing.Point(191, 8);
                        this.label3.Name = "label3";
                        this.label3.Size = new System.Drawing.Size(33, 15);
                        this.label3.TabIndex = 38;
                        this.label3.Text = "Date : ";
                        // 
            // dgvInventory
            // 
            dgvInventory.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Broadway", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInventory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            this.NosQty,
            this.GrossConvert,
            this.SOTransDetailsID,
            this.GDTransDetailsID,
            this.btnFlavor,
            this.Flavors,
            this.WarehouseID,
            this.Profit,
            this.SchemeQtyLimit,
            this.SchemeFreeQty,
            this.IsSchemeProcessed,
            this.ArabicName,
            this.Image,
            this.IMF,
            this.BatchNo});
            this.dgvInventory.ControlCode = null;
            this.dgvInventory.CustomeErrorText = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Broadway", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.DefaultCellStyle = dataGridViewCellStyle3;
            dgvInventory.FirstVisibleWritableColumnIndex = 1;
            this.dgvInventory.GridViewCode = null;
            this.dgvInventory.LastKey = System.Windows.Forms.Keys.None;
            this.dgvInventory.Location = new System.Drawing.Point(2, 152);
            this.dgvInventory.MoveToNextOnEnterKey = true;
            this.dgvInventory.Name = "dgvInventory";
            this.dgvInventory.RequiredColumnIndex = 0;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Broadway", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvInventory.RowHeadersWidth = 55;
            this.dgvInventory.RowTemplate.Height = 30;
            this.dgvInventory.ShowAutoSummary = false;
            this.dgvInventory.ShowCellErrors = false;
            this.dgvInventory.ShowSummaryRow = true;
            this.dgvInventory.Size = new System.Drawing.Size(1005, 278);
            this.dgvInventory.TabIndex = 42;
            this.dgvInventory.UserNavigation = true;
            this.dgvInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellClick);
            this.dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellContentClick);
            this.dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellEnter_1);
            this.dgvInventory.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellLeave);
            this.dgvInventory.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValidated_1);
            this.dgvInventory.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValueChanged);
            this.dgvInventory.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvInventory_ColumnHeaderMouseDoubleClick);
            this.dgvInventory.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvInventory_EditingControlShowing);
            this.dgvInventory.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_RowLeave);
            this.dgvInventory.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvInventory_Scroll);
            this.dgvInventory.SelectionChanged += new System.EventHandler(this.dgvInventory_SelectionChanged);
            this.dgvInventory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvInventory_KeyDown);
            this.dgvInventory.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvInventory_KeyUp);
            // 
            // PCode
            // 
            this.PCode.HeaderText = "PCode";
            this.PCode.Name = "PCode";
            this.PCode.Visible = false;
            this.PCode.Width = 50;
            // 
            // BarCode
            // 
            this.BarCode.HeaderText = "BarCode";
            this.BarCode.Name = "BarCode";
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.HeaderText = "PBatchID";
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.Visible = false;
            // 
            // Product
            // 
            this.Product.HeaderText = "Product";
            this.Product.Name = "Product";
            this.Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Product.Width = 250;
            // 
            // ProductID
            // 
            this.ProductID.HeaderText = "ID";
            this.ProductID.Name = "ProductID";
            this.ProductID.Visible = false;
            // 
            // Brand
            // 
            this.Brand.HeaderText = "Br";
            this.Brand.Name = "Brand";
            this.Brand.Visible = false;
            this.Brand.Width = 40;
            // 
            // BrandID
            // 
            this.BrandID.HeaderText = "BrID";
            this.BrandID.Name = "BrandID";
            this.BrandID.Visible = false;
            // 
            // Qty
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Broadway", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle5;
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.Width = 60;
            // 
            // Unit
            // 
            this.Unit.HeaderText = "Unit";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 50;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "UID";
            this.UnitID.Name = "UnitID";
            this.UnitID.Visible = false;
            // 
            // RatePlusTax
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.RatePlusTax.DefaultCellStyle = dataGridViewCellStyle6;
            this.RatePlusTax.HeaderText = "Rate Plus Tax";
            this.RatePlusTax.Name = "RatePlusTax";
            this.RatePlusTax.Visible = false;
            // 
            // UnitPrice
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle7;
            this.UnitPrice.HeaderText = "Rate";
            this.UnitPrice.Name = "UnitPrice";
            // 
            // Gross
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.Gross.DefaultCellStyle = dataGridViewCellStyle8;
            this.Gross.HeaderText = "Gross";
            this.Gross.Name = "Gross";
            this.Gross.ReadOnly = true;
            this.Gross.Width = 75;
            // 
            // DiscPerc
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.DiscPerc.DefaultCellStyle = dataGridViewCellStyle9;
            this.DiscPerc.HeaderText = "Disc%";
            this.DiscPerc.Name = "DiscPerc";
            this.DiscPerc.Width = 40;
            // 
            // Discount
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.Discount.DefaultCellStyle = dataGridViewCellStyle10;
            this.Discount.HeaderText = "Disc.Amt";
            this.Discount.Name = "Discount";
            this.Discount.Width = 55;
            // 
            // NetValue
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.NetValue.DefaultCellStyle = dataGridViewCellStyle11;
            this.NetValue.HeaderText = "Net Value";
            this.NetValue.Name = "NetValue";
            this.NetValue.ReadOnly = true;
            this.NetValue.Visible = false;
            this.NetValue.Width = 75;
            // 
            // Total
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.Total.DefaultCellStyle = dataGridViewCellStyle12;
            this.Total.HeaderText = "Amount";
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            this.Total.Width = 80;
            // 
            // StockDetails
            // 
            this.StockDetails.HeaderText = "Details";
            this.StockDetails.Name = "StockDetails";
            this.StockDetails.ReadOnly = true;
            this.StockDetails.Visible = false;
            // 
            // MBarcode
            // 
            this.MBarcode.HeaderText = "MB";
            this.MBarcode.Name = "MBarcode";
            this.MBarcode.ReadOnly = true;
            this.MBarcode.Visible = false;
            // 
            // Margin
            // 
            this.Margin.HeaderText = "Margin";
            this.Margin.Name = "Margin";
            this.Margin.Visible = false;
            this.Margin.Width = 50;
            // 
            // VatPerc
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "0.00";
            dataGridViewCellStyle13.NullValue = null;
            this.VatPerc.DefaultCellStyle = dataGridViewCellStyle13;
            this.VatPerc.HeaderText = "Tax%";
            this.VatPerc.Name = "VatPerc";
            this.VatPerc.ReadOnly = true;
            this.VatPerc.Visible = false;
            this.VatPerc.Width = 35;
            // 
            // VatAmount
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.VatAmount.DefaultCellStyle = dataGridViewCellStyle14;
            this.VatAmount.HeaderText = "VAT";
            this.VatAmount.Name = "VatAmount";
            this.VatAmount.ReadOnly = true;
            this.VatAmount.Visible = false;
            this.VatAmount.Width = 55;
            // 
            // CSTPerc
            // 
            this.CSTPerc.HeaderText = "CST";
            this.CSTPerc.Name = "CSTPerc";
            this.CSTPerc.Visible = false;
            this.CSTPerc.Width = 75;
            // 
            // CST
            // 
            this.CST.HeaderText = "CST Amt";
            this.CST.Name = "CST";
            this.CST.Visible = false;
            this.CST.Width = 75;
            // 
            // SalesPrice
            // 
            this.SalesPrice.HeaderText = "Price";
            this.SalesPrice.Name = "SalesPrice";
            this.SalesPrice.Visible = false;
            this.SalesPrice.Width = 60;
            // 
            // Size
            // 
            this.Size.HeaderText = "Sz";
            this.Size.Name = "Size";
            this.Size.ReadOnly = true;
            this.Size.Visible = false;
            this.Size.Width = 30;
            // 
            // StickerQty
            // 
            this.StickerQty.HeaderText = "Stc.Qty";
            this.StickerQty.Name = "StickerQty";
            this.StickerQty.Visible = false;
            this.StickerQty.Width = 20;
            // 
            // Cost
            // 
            this.Cost.HeaderText = "Cost";
            this.Cost.Name = "Cost";
            this.Cost.ReadOnly = true;
            this.Cost.Visible = false;
            this.Cost.Width = 60;
            // 
            // BatchCreated
            // 
            this.BatchCreated.HeaderText = "BC";
            this.BatchCreated.Name = "BatchCreated";
            this.BatchCreated.Visible = false;
            // 
            // BarcodePrinted
            // 
            this.BarcodePrinted.HeaderText = "BP";
            this.BarcodePrinted.Name = "BarcodePrinted";
            this.BarcodePrinted.Visible = false;
            // 
            // SMCode
            // 
            this.SMCode.HeaderText = "SMCode";
            this.SMCode.Name = "SMCode";
            this.SMCode.Visible = false;
            this.SMCode.Width = 50;
            // 
            // SalesMan
            // 
            this.SalesMan.HeaderText = "Sales Man";
            this.SalesMan.Name = "SalesMan";
            this.SalesMan.Visible = false;
            this.SalesMan.Width = 90;
            // 
            // PurchasePrice
            // 
            this.PurchasePrice.HeaderText = "PP";
            this.PurchasePrice.Name = "PurchasePrice";
            this.PurchasePrice.Visible = false;
            // 
            // Stock
            // 
            this.Stock.HeaderText = "Stck";
            this.Stock.Name = "Stock";
            this.Stock.Visible = false;
            // 
            // RemoveCol
            // 
            this.RemoveCol.HeaderText = "X";
            this.RemoveCol.Name = "RemoveCol";
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = "x";
            this.RemoveCol.ToolTipText = "Remove";
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 20;
            // 
            // MinSalePrice
            // 
            this.MinSalePrice.HeaderText = "Min Price";
            this.MinSalePrice.Name = "MinSalePrice";
            this.MinSalePrice.ReadOnly = true;
            this.MinSalePrice.Visible = false;
            // 
            // Free
            // 
            this.Free.HeaderText = "Free";
            this.Free.Name = "Free";
            this.Free.Visible = false;
            this.Free.Width = 40;
            // 
            // ProductDescription
            // 
            this.ProductDescription.HeaderText = "Product Description";
            this.ProductDescription.Name = "ProductDescription";
            this.ProductDescription.Visible = false;
            // 
            // Serial
            // 
            this.Serial.HeaderText = "Serial";
            this.Serial.Name = "Serial";
            this.Serial.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Serial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Serial.Visible = false;
            this.Serial.Width = 30;
            // 
            // NosQty
            // 
            this.NosQty.HeaderText = "Nos";
            this.NosQty.Name = "NosQty";
            this.NosQty.Visible = false;
            this.NosQty.Width = 50;
            // 
            // GrossConvert
            // 
            this.GrossConvert.HeaderText = "Nos Gross";
            this.GrossConvert.Name = "GrossConvert";
            this.GrossConvert.ReadOnly = true;
            this.GrossConvert.Visible = false;
            // 
            // SOTransDetailsID
            // 
            this.SOTransDetailsID.HeaderText = "SOTransDetailsID";
            this.SOTransDetailsID.Name = "SOTransDetailsID";
            this.SOTransDetailsID.Visible = false;
            // 
            // GDTransDetailsID
            // 
            this.GDTransDetailsID.HeaderText = "GDTransDetailsID";
            this.GDTransDetailsID.Name = "GDTransDetailsID";
            this.GDTransDetailsID.Visible = false;
            // 
            // btnFlavor
            // 
            this.btnFlavor.HeaderText = "F";
            this.btnFlavor.Name = "btnFlavor";
            this.btnFlavor.Visible = false;
            this.btnFlavor.Width = 30;
            // 
            // Flavors
            // 
            this.Flavors.HeaderText = "Flavors";
            this.Flavors.Name = "Flavors";
            this.Flavors.ReadOnly = true;
            this.Flavors.Visible = false;
            // 
            // WarehouseID
            // 
            this.WarehouseID.HeaderText = "WH ID";
            this.WarehouseID.Name = "WarehouseID";
            this.WarehouseID.Visible = false;
            // 
            // Profit
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Blue;
            this.Profit.DefaultCellStyle = dataGridViewCellStyle15;
            this.Profit.HeaderText = "Profit";
            this.Profit.Name = "Profit";
            this.Profit.Visible = false;
            // 
            // SchemeQtyLimit
            // 
            this.SchemeQtyLimit.HeaderText = "Scheme Qty Limit";
            this.SchemeQtyLimit.Name = "SchemeQtyLimit";
            this.SchemeQtyLimit.Visible = false;
            // 
            // SchemeFreeQty
            // 
            this.SchemeFreeQty.HeaderText = "Free Qty";
            this.SchemeFreeQty.Name = "SchemeFreeQty";
            this.SchemeFreeQty.Visible = false;
            // 
            // IsSchemeProcessed
            // 
            this.IsSchemeProcessed.HeaderText = "IsSchemeProcessed";
            this.IsSchemeProcessed.Name = "IsSchemeProcessed";
            this.IsSchemeProcessed.Visible = false;
            // 
            // ArabicName
            // 
            this.ArabicName.HeaderText = "Arabic Name";
            this.ArabicName.Name = "ArabicName";
            this.ArabicName.Visible = false;
            // 
            // Image
            // 
            this.Image.HeaderText = "Image";
            this.Image.Name = "Image";
            this.Image.Visible = false;
            // 
            // IMF
            // 
            this.IMF.HeaderText = "IMF";
            this.IMF.Name = "IMF";
            this.IMF.Visible = false;
            this.IMF.Width = 40;
            // 
            // BatchNo
            // 
            this.BatchNo.HeaderText = "BatchNo";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.Visible = false;
            // 
                        // pnlMore
                        // 
                        this.pnlMore.BackColor = System.Drawing.SystemColors.ActiveBorder;
                        this.pnlMore.ControlCode = null;
                        this.pnlMore.Controls.Add(this.txtDueDays);
        }
    }
}
