namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryChallanGlobal
    {
        #region PART_5
        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            //
            // lbleinvoice
            //
            this.lbleinvoice.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbleinvoice.Location = new System.Drawing.Point(869, 113);
            this.lbleinvoice.Name = "lbleinvoice";
            this.lbleinvoice.Size = new System.Drawing.Size(0, 14);
            this.lbleinvoice.TabIndex = 171;
            this.lbleinvoice.Visible = false;
            // 
            // chkDraftMode
            // 
            this.chkDraftMode.AutoFoucsToNextControl = true;
            this.chkDraftMode.AutoSize = true;
            this.chkDraftMode.BackColor = System.Drawing.Color.Transparent;
            this.chkDraftMode.ControlCode = null;
            this.chkDraftMode.ControlValue = null;
            this.chkDraftMode.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDraftMode.ForeColor = System.Drawing.Color.Fuchsia;
            this.chkDraftMode.IsValueChanged = false;
            this.chkDraftMode.Location = new System.Drawing.Point(3, 55);
            this.chkDraftMode.Name = "chkDraftMode";
            this.chkDraftMode.Size = new System.Drawing.Size(87, 19);
            this.chkDraftMode.TabIndex = 168;
            this.chkDraftMode.Text = "Draft Mode";
            this.chkDraftMode.UseVisualStyleBackColor = false;
            this.chkDraftMode.Visible = false;
            this.chkDraftMode.CheckedChanged += new System.EventHandler(this.chkDraftMode_CheckedChanged);
            // 
            // chkSelectCreditAccount
            // 
            this.chkSelectCreditAccount.AutoFoucsToNextControl = true;
            this.chkSelectCreditAccount.AutoSize = true;
            this.chkSelectCreditAccount.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSelectCreditAccount.ControlCode = null;
            this.chkSelectCreditAccount.ControlValue = null;
            this.chkSelectCreditAccount.Enabled = false;
            this.chkSelectCreditAccount.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSelectCreditAccount.IsValueChanged = false;
            this.chkSelectCreditAccount.Location = new System.Drawing.Point(375, 5);
            this.chkSelectCreditAccount.Name = "chkSelectCreditAccount";
            this.chkSelectCreditAccount.Size = new System.Drawing.Size(104, 19);
            this.chkSelectCreditAccount.TabIndex = 167;
            this.chkSelectCreditAccount.Text = "Select Account";
            this.chkSelectCreditAccount.UseVisualStyleBackColor = true;
            this.chkSelectCreditAccount.CheckedChanged += new System.EventHandler(this.chkSelectCreditAccount_CheckedChanged);
            // 
            // lblCustomerType
            // 
            this.lblCustomerType.AutoSize = true;
            this.lblCustomerType.ControlCode = null;
            this.lblCustomerType.Font = new System.Drawing.Font("Calibri", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerType.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblCustomerType.Location = new System.Drawing.Point(41, 104);
            this.lblCustomerType.Name = "lblCustomerType";
            this.lblCustomerType.Size = new System.Drawing.Size(40, 18);
            this.lblCustomerType.TabIndex = 162;
            this.lblCustomerType.Text = "Retail";
            this.lblCustomerType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbProject
            // 
            this.cbProject.AllowDrop = true;
            this.cbProject.AllowEmptyString = true;
            this.cbProject.AllowNonListItem = false;
            this.cbProject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProject.AutoFocusToPreviousControl = true;
            this.cbProject.AutoFoucsToNextControl = true;
            this.cbProject.ControlCode = null;
            this.cbProject.ControlValue = null;
            this.cbProject.FormattingEnabled = true;
            this.cbProject.HasControlKeyPressed = false;
            this.cbProject.IsValueChanged = false;
            this.cbProject.Location = new System.Drawing.Point(230, 101);
            this.cbProject.Name = "cbProject";
            this.cbProject.RefreshOnFocus = true;
            this.cbProject.Size = new System.Drawing.Size(147, 21);
            this.cbProject.TabIndex = 161;
            this.cbProject.Visible = false;
            // 
            // btnDraftList
            // 
            this.btnDraftList.AutoSize = true;
            this.btnDraftList.BackgroundImage = global::JalroNia.Properties.Resources.downSmallArrow;
            this.btnDraftList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDraftList.ButtonValue = null;
            this.btnDraftList.ControlCode = null;
            this.btnDraftList.Enabled = false;
            this.btnDraftList.ForeColor = System.Drawing.Color.Red;
            this.btnDraftList.Location = new System.Drawing.Point(96, 53);
            this.btnDraftList.Name = "btnDraftList";
            this.btnDraftList.Size = new System.Drawing.Size(25, 21);
            this.btnDraftList.TabIndex = 147;
            this.btnDraftList.UseVisualStyleBackColor = true;
            this.btnDraftList.Visible = false;
            this.btnDraftList.Click += new System.EventHandler(this.btnDraftList_Click);
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.ControlCode = null;
            this.lblProject.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblProject.Location = new System.Drawing.Point(174, 103);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(51, 16);
            this.lblProject.TabIndex = 160;
            this.lblProject.Text = "Project";
            this.lblProject.Visible = false;
            // 
            // lblChecking
            // 
            this.lblChecking.AutoSize = true;
            this.lblChecking.ControlCode = null;
            this.lblChecking.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChecking.ForeColor = System.Drawing.Color.Red;
            this.lblChecking.Location = new System.Drawing.Point(128, 78);
            this.lblChecking.Name = "lblChecking";
            this.lblChecking.Size = new System.Drawing.Size(30, 15);
            this.lblChecking.TabIndex = 159;
            this.lblChecking.Text = "Stock";
            this.lblChecking.Visible = false;
            // 
            // btnBranchStock
            // 
            this.btnBranchStock.ButtonValue = null;
            this.btnBranchStock.ControlCode = null;
            this.btnBranchStock.Location = new System.Drawing.Point(953, 76);
            this.btnBranchStock.Name = "btnBranchStock";
            this.btnBranchStock.Size = new System.Drawing.Size(57, 24);
            this.btnBranchStock.TabIndex = 158;
            this.btnBranchStock.Tag = "btnAddUnitmeasure";
            this.btnBranchStock.Text = "Branch";
            this.btnBranchStock.UseVisualStyleBackColor = true;
            this.btnBranchStock.Visible = false;
            this.btnBranchStock.Click += new System.EventHandler(this.btnStockList_Click);
            // 
            // btnStockList
            // 
            this.btnStockList.ButtonValue = null;
            this.btnStockList.ControlCode = null;
            this.btnStockList.Location = new System.Drawing.Point(953, 50);
            this.btnStockList.Name = "btnStockList";
            this.btnStockList.Size = new System.Drawing.Size(57, 24);
            this.btnStockList.TabIndex = 158;
            this.btnStockList.Tag = "btnAddUnitmeasure";
            this.btnStockList.Text = "List";
            this.btnStockList.UseVisualStyleBackColor = true;
            this.btnStockList.Click += new System.EventHandler(this.btnStockList_Click);
            // 
            // rbCredit
            // 
            this.rbCredit.AutoFoucsToNextControl = true;
            this.rbCredit.AutoSize = true;
            this.rbCredit.Checked = true;
            this.rbCredit.ControlCode = null;
            this.rbCredit.ControlValue = null;
            this.rbCredit.Location = new System.Drawing.Point(864, 77);
            this.rbCredit.Name = "rbCredit";
            this.rbCredit.Size = new System.Drawing.Size(52, 17);
            this.rbCredit.TabIndex = 157;
            this.rbCredit.TabStop = true;
            this.rbCredit.Text = "Credit";
            this.rbCredit.UseVisualStyleBackColor = true;
            this.rbCredit.Visible = false;
            this.rbCredit.CheckedChanged += new System.EventHandler(this.rbCredit_CheckedChanged);
            // 
            // rbCash
            // 
            this.rbCash.AutoFoucsToNextControl = true;
            this.rbCash.AutoSize = true;
            this.rbCash.ControlCode = null;
            this.rbCash.ControlValue = null;
            this.rbCash.Location = new System.Drawing.Point(864, 55);
            this.rbCash.Name = "rbCash";
            this.rbCash.Size = new System.Drawing.Size(49, 17);
            this.rbCash.TabIndex = 156;
            this.rbCash.Text = "Cash";
            this.rbCash.UseVisualStyleBackColor = true;
            this.rbCash.Visible = false;
            this.rbCash.CheckedChanged += new System.EventHandler(this.rbCash_CheckedChanged);
            // 
            // btnLastRow
            // 
            this.btnLastRow.ButtonValue = null;
            this.btnLastRow.ControlCode = null;
            this.btnLastRow.Location = new System.Drawing.Point(5, 80);
            this.btnLastRow.Name = "btnLastRow";
            this.btnLastRow.Size = new System.Drawing.Size(104, 21);
            this.btnLastRow.TabIndex = 155;
            this.btnLastRow.Text = "Last Row Ctrl+L";
            this.btnLastRow.UseVisualStyleBackColor = true;
            this.btnLastRow.Click += new System.EventHandler(this.btnLastRow_Click);
            // 
            // txtRefNumber
            // 
            this.txtRefNumber.AllowEmptyString = true;
            this.txtRefNumber.AutoFocusToPreviousControl = true;
            this.txtRefNumber.AutoFoucsToNextControl = true;
            this.txtRefNumber.ControlCode = null;
            this.txtRefNumber.ControlValue = null;
            this.txtRefNumber.EnableSpecialChar = true;
            this.txtRefNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRefNumber.HideSelection = false;
            this.txtRefNumber.IsValueChanged = false;
            this.txtRefNumber.Location = new System.Drawing.Point(670, 99);
            this.txtRefNumber.MaxLength = 20;
            this.txtRefNumber.Name = "txtRefNumber";
            this.txtRefNumber.Size = new System.Drawing.Size(92, 21);
            this.txtRefNumber.TabIndex = 42;
            this.txtRefNumber.TextChanged += new System.EventHandler(this.txtRefNumber_TextChanged);
            this.txtRefNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefNumber_KeyDown);
            // 
            // cbBankAccount
            // 
            this.cbBankAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.BankAccount;
            this.cbBankAccount.AllowDrop = true;
            this.cbBankAccount.AllowEmptyString = true;
            this.cbBankAccount.AllowNonListItem = false;
            this.cbBankAccount.AutoFocusToPreviousControl = true;
            this.cbBankAccount.AutoFoucsToNextControl = true;
            this.cbBankAccount.ControlCode = null;
            this.cbBankAccount.ControlValue = null;
            this.cbBankAccount.Enabled = false;
            this.cbBankAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBankAccount.FormattingEnabled = true;
            this.cbBankAccount.HasControlKeyPressed = false;
            this.cbBankAccount.IsValueChanged = false;
            this.cbBankAccount.Location = new System.Drawing.Point(1045, 61);
            this.cbBankAccount.MaxDropDownItems = 15;
            this.cbBankAccount.Name = "cbBankAccount";
            this.cbBankAccount.RefreshOnFocus = false;
            this.cbBankAccount.Size = new System.Drawing.Size(59, 32);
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
            this.btnMannaulInvNumber.Text = "...";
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
            this.chkInSearch.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInSearch.IsValueChanged = false;
            this.chkInSearch.Location = new System.Drawing.Point(872, 96);
            this.chkInSearch.Name = "chkInSearch";
            this.chkInSearch.Size = new System.Drawing.Size(78, 19);
            this.chkInSearch.TabIndex = 111;
            this.chkInSearch.Text = "Inactive";
            this.chkInSearch.UseVisualStyleBackColor = true;
            this.chkInSearch.CheckedChanged += new System.EventHandler(this.chkInSearch_CheckedChanged);
            // 
            // lblLedgerBal
            // 
            this.lblLedgerBal.ControlCode = null;
            this.lblLedgerBal.Font = new System.Drawing.Font("Calibri", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLedgerBal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblLedgerBal.Location = new System.Drawing.Point(929, 24);
            this.lblLedgerBal.Name = "lblLedgerBal";
            this.lblLedgerBal.Size = new System.Drawing.Size(124, 17);
            this.lblLedgerBal.TabIndex = 110;
            this.lblLedgerBal.Text = "0.00";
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
            this.cbWarehouse.IsValueChanged = false;
            this.cbWarehouse.Location = new System.Drawing.Point(230, 30);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(147, 21);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.Stock_WareHouse;
            this.cbWarehouse.TabIndex = 35;
            this.cbWarehouse.Visible = false;
            this.cbWarehouse.SelectedIndexChanged += new System.EventHandler(this.cbWarehouse_SelectedIndexChanged_1);
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.ControlCode = null;
            this.lblWarehouse.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblWarehouse.Location = new System.Drawing.Point(153, 33);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(73, 15);
            this.lblWarehouse.TabIndex = 109;
            this.lblWarehouse.Text = "Warehouse";
            this.lblWarehouse.Visible = false;
            // 
            // txtOrderCardNo
            // 
            this.txtOrderCardNo.AllowEmptyString = true;
            this.txtOrderCardNo.AutoFocusToPreviousControl = true;
            this.txtOrderCardNo.AutoFoucsToNextControl = true;
            this.txtOrderCardNo.ControlCode = null;
            this.txtOrderCardNo.ControlValue = null;
            this.txtOrderCardNo.EnableSpecialChar = true;
            this.txtOrderCardNo.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrderCardNo.HideSelection = false;
            this.txtOrderCardNo.IsValueChanged = false;
            this.txtOrderCardNo.Location = new System.Drawing.Point(1028, 1);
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
            this.lblOrdCardNo.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblOrdCardNo.Location = new System.Drawing.Point(956, 1);
            this.lblOrdCardNo.Name = "lblOrdCardNo";
            this.lblOrdCardNo.Size = new System.Drawing.Size(73, 15);
            this.lblOrdCardNo.TabIndex = 78;
            this.lblOrdCardNo.Text = "Ord Card No";
            this.lblOrdCardNo.Visible = false;
            // 
            // btnMore
            // 
            this.btnMore.BackgroundImage = global::JalroNia.Properties.Resources.More2;
            this.btnMore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMore.ButtonValue = null;
            this.btnMore.ControlCode = null;
            this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMore.Location = new System.Drawing.Point(919, 49);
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
            this.txtMobileNo.EnableSpecialChar = true;
            this.txtMobileNo.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobileNo.HideSelection = false;
            this.txtMobileNo.IsValueChanged = false;
            this.txtMobileNo.Location = new System.Drawing.Point(483, 98);
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.Size = new System.Drawing.Size(103, 21);
            this.txtMobileNo.TabIndex = 41;
            this.txtMobileNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMobileNo_KeyDown);
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.ControlCode = null;
            this.lblMobile.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMobile.Location = new System.Drawing.Point(401, 101);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(62, 15);
            this.lblMobile.TabIndex = 75;
            this.lblMobile.Text = "Mobile No.";
            // 
            // btnPartySearch
            // 
            this.btnPartySearch.ButtonValue = null;
            this.btnPartySearch.ControlCode = null;
            this.btnPartySearch.Location = new System.Drawing.Point(864, 27);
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
            this.txtAddress.EnableSpecialChar = true;
            this.txtAddress.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.HideSelection = false;
            this.txtAddress.IsValueChanged = false;
            this.txtAddress.Location = new System.Drawing.Point(483, 75);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(378, 21);
            this.txtAddress.TabIndex = 40;
            this.txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            this.txtAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyDown);
            this.txtAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyUp);
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.ControlCode = null;
            this.lblAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress.Location = new System.Drawing.Point(408, 79);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(53, 15);
            this.lblAddress.TabIndex = 73;
            this.lblAddress.Text = "Address";
            // 
            // txtPartyName
            // 
            this.txtPartyName.AllowEmptyString = true;
            this.txtPartyName.AutoFocusToPreviousControl = true;
            this.txtPartyName.AutoFoucsToNextControl = true;
            this.txtPartyName.ControlCode = null;
            this.txtPartyName.ControlValue = null;
            this.txtPartyName.EnableSpecialChar = true;
            this.txtPartyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPartyName.HideSelection = false;
            this.txtPartyName.IsValueChanged = false;
            this.txtPartyName.Location = new System.Drawing.Point(483, 50);
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.Size = new System.Drawing.Size(378, 22);
            this.txtPartyName.TabIndex = 39;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(419, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 15);
            this.label5.TabIndex = 71;
            this.label5.Text = "Name";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // dtpRefDate
            // 
            this.dtpRefDate.AutoFoucsToNextControl = true;
            this.dtpRefDate.ControlCode = null;
            this.dtpRefDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpRefDate.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRefDate.Location = new System.Drawing.Point(763, 99);
            this.dtpRefDate.Name = "dtpRefDate";
            this.dtpRefDate.Size = new System.Drawing.Size(97, 21);
            this.dtpRefDate.TabIndex = 1;
            // 
            // lblRefNo
            // 
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.ControlCode = null;
            this.lblRefNo.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRefNo.Location = new System.Drawing.Point(588, 100);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Size = new System.Drawing.Size(79, 15);
            this.lblRefNo.TabIndex = 70;
            this.lblRefNo.Text = "Reference no";
            // 
            // cbCreditAccount
            // 
            this.cbCreditAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.SalesAndDirectIncome;
            this.cbCreditAccount.AllowDrop = true;
            this.cbCreditAccount.AllowEmptyString = true;
            this.cbCreditAccount.AllowNonListItem = false;
            this.cbCreditAccount.AutoFocusToPreviousControl = true;
            this.cbCreditAccount.AutoFoucsToNextControl = true;
            this.cbCreditAccount.ControlCode = null;
            this.cbCreditAccount.ControlValue = null;
            this.cbCreditAccount.DisplayMember = "LedgerName";
            this.cbCreditAccount.Enabled = false;
            this.cbCreditAccount.FormattingEnabled = true;
            this.cbCreditAccount.HasControlKeyPressed = false;
            this.cbCreditAccount.IsValueChanged = false;
            this.cbCreditAccount.Location = new System.Drawing.Point(483, 2);
            this.cbCreditAccount.MaxDropDownItems = 15;
            this.cbCreditAccount.Name = "cbCreditAccount";
            this.cbCreditAccount.RefreshOnFocus = true;
            this.cbCreditAccount.Size = new System.Drawing.Size(378, 21);
            this.cbCreditAccount.TabIndex = 38;
            this.cbCreditAccount.ValueMember = "LedgerId";
            this.cbCreditAccount.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers_Employees;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.DisplayMember = "LedgerName";
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.IsValueChanged = false;
            this.cbParty.Location = new System.Drawing.Point(483, 26);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = "cbParty";
            this.cbParty.RefreshOnFocus = true;
            this.cbParty.Size = new System.Drawing.Size(378, 21);
            this.cbParty.TabIndex = 38;
            this.cbParty.ValueMember = "LedgerId";
            this.cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
            // 
            // lblParty
            // 
            this.lblParty.AutoSize = true;
            this.lblParty.ControlCode = null;
            this.lblParty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParty.Location = new System.Drawing.Point(399, 29);
            this.lblParty.Name = "lblParty";
            this.lblParty.Size = new System.Drawing.Size(62, 15);
            this.lblParty.TabIndex = 67;
            this.lblParty.Text = "Customer";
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
            this.cbSalesMan.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbSalesMan.FormattingEnabled = true;
            this.cbSalesMan.HasControlKeyPressed = false;
            this.cbSalesMan.IsValueChanged = false;
            this.cbSalesMan.Location = new System.Drawing.Point(230, 77);
            this.cbSalesMan.Name = "cbSalesMan";
            this.cbSalesMan.RefreshOnFocus = false;
            this.cbSalesMan.Size = new System.Drawing.Size(147, 21);
            this.cbSalesMan.TabIndex = 37;
            this.cbSalesMan.SelectedIndexChanged += new System.EventHandler(this.cbSalesMan_SelectedIndexChanged);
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
            this.txtMannualInvoiceNumber.EnableSpecialChar = true;
            this.txtMannualInvoiceNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMannualInvoiceNumber.HideSelection = false;
            this.txtMannualInvoiceNumber.IsValueChanged = false;
            this.txtMannualInvoiceNumber.Location = new System.Drawing.Point(230, 54);
            this.txtMannualInvoiceNumber.Name = "txtMannualInvoiceNumber";
            this.txtMannualInvoiceNumber.Size = new System.Drawing.Size(123, 21);
            this.txtMannualInvoiceNumber.TabIndex = 36;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 15);
            this.label2.TabIndex = 52;
            this.label2.Text = "Status";
            this.label2.Click += new System.EventHandler(this.lblSalesman_Click);
            // 
            // lblSalesman
            // 
            this.lblSalesman.AutoSize = true;
            this.lblSalesman.ControlCode = null;
            this.lblSalesman.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalesman.Location = new System.Drawing.Point(202, 77);
            this.lblSalesman.Name = "lblSalesman";
            this.lblSalesman.Size = new System.Drawing.Size(24, 15);
            this.lblSalesman.TabIndex = 52;
            this.lblSalesman.Text = "Emp";
            this.lblSalesman.Click += new System.EventHandler(this.lblSalesman_Click);
            // 
            // lblMInvNumber
            // 
            this.lblMInvNumber.AutoSize = true;
            this.lblMInvNumber.ControlCode = null;
            this.lblMInvNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMInvNumber.Location = new System.Drawing.Point(164, 56);
            this.lblMInvNumber.Name = "lblMInvNumber";
            this.lblMInvNumber.Size = new System.Drawing.Size(62, 15);
            this.lblMInvNumber.TabIndex = 50;
            this.lblMInvNumber.Text = "Manual No.";
            // 
            // dtpTransDate
            // 
            this.dtpTransDate.AutoFoucsToNextControl = true;
            this.dtpTransDate.ControlCode = null;
            this.dtpTransDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpTransDate.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.label3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(191, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 15);
            this.label3.TabIndex = 38;
            this.label3.Text = "Date";
            // 
            // pnlProductBatches
            // 
            this.pnlProductBatches.ControlCode = null;
            this.pnlProductBatches.Controls.Add(this.lblproductName);
            this.pnlProductBatches.Controls.Add(this.dgvProduct);
            this.pnlProductBatches.Controls.Add(this.dgvProductBatches);
            this.pnlProductBatches.Location = new System.Drawing.Point(21, 207);
            this.pnlProductBatches.Name = "pnlProductBatches";
            this.pnlProductBatches.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProductBatches.Size = new System.Drawing.Size(763, 170);
            this.pnlProductBatches.TabIndex = 122;
            this.pnlProductBatches.Visible = false;
            // 
            // lblproductName
            // 
            this.lblproductName.AutoSize = true;
            this.lblproductName.ControlCode = null;
            this.lblproductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblproductName.Location = new System.Drawing.Point(3, 153);
            this.lblproductName.Name = "lblproductName";
            this.lblproductName.Size = new System.Drawing.Size(30, 16);
            this.lblproductName.TabIndex = 113;
            this.lblproductName.Text = "Stock";
            // 
            // dgvProduct
            // 
            this.dgvProduct.AllowUserToAddRows = false;
            this.dgvProduct.AllowUserToDeleteRows = false;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProduct.ControlCode = null;
            this.dgvProduct.CustomeErrorText = "";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Calibri", 8F);
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProduct.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvProduct.FirstVisibleWritableColumnIndex = 0;
            this.dgvProduct.GridViewCode = "dgvProduct";
            this.dgvProduct.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProduct.Location = new System.Drawing.Point(2, 3);
            this.dgvProduct.MoveToNextOnEnterKey = true;
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.ReadOnly = true;
            this.dgvProduct.RequiredColumnIndex = 0;
            this.dgvProduct.RowHeadersVisible = false;
            this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProduct.ShowAutoSummary = false;
            this.dgvProduct.ShowInserRowButton = false;
            this.dgvProduct.ShowSummaryRow = false;
            this.dgvProduct.Size = new System.Drawing.Size(262, 150);
            this.dgvProduct.TabIndex = 112;
            this.dgvProduct.UserNavigation = false;
            this.dgvProduct.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProduct_CellContentClick);
            this.dgvProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProduct_KeyDown);
            // 
            // dgvProductBatches
            // 
            this.dgvProductBatches.AllowUserToAddRows = false;
            this.dgvProductBatches.AllowUserToDeleteRows = false;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProductBatches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvProductBatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductBatches.ControlCode = null;
            this.dgvProductBatches.CustomeErrorText = "";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Calibri", 8F);
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductBatches.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvProductBatches.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductBatches.GridViewCode = "dgvProductBatches";
            this.dgvProductBatches.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductBatches.Location = new System.Drawing.Point(270, 3);
            this.dgvProductBatches.MoveToNextOnEnterKey = true;
            this.dgvProductBatches.Name = "dgvProductBatches";
            this.dgvProductBatches.ReadOnly = true;
            this.dgvProductBatches.RequiredColumnIndex = 0;
            this.dgvProductBatches.RowHeadersVisible = false;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvProductBatches.RowsDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvProductBatches.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductBatches.ShowAutoSummary = false;
            this.dgvProductBatches.ShowInserRowButton = false;
            this.dgvProductBatches.ShowSummaryRow = false;
            this.dgvProductBatches.Size = new System.Drawing.Size(222, 150);
            this.dgvProductBatches.TabIndex = 111;
            this.dgvProductBatches.UserNavigation = false;
            this.dgvProductBatches.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductBatches_CellContentClick_1);
            this.dgvProductBatches.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProductBatches_KeyDown);
            // 
            // pnlAmountSummary
            // 
            this.pnlAmountSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlAmountSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAmountSummary.ControlCode = null;
            this.pnlAmountSummary.Controls.Add(this.CbSupplyType);
            this.pnlAmountSummary.Controls.Add(this.lblewbill);
            this.pnlAmountSummary.Controls.Add(this.chkEInvoice);
            this.pnlAmountSummary.Controls.Add(this.chkEwayBill);
            this.pnlAmountSummary.Controls.Add(this.lblTotTax);
            this.pnlAmountSummary.Controls.Add(this.chkTemporaryVATNumber);
            this.pnlAmountSummary.Controls.Add(this.txtVatNumber);
            this.pnlAmountSummary.Controls.Add(this.lblCouponAmt);
            this.pnlAmountSummary.Controls.Add(this.label51);
            this.pnlAmountSummary.Controls.Add(this.btnBilldiscountDownTaxRate);
            this.pnlAmountSummary.Controls.Add(this.btnApplydiscountstoItems);
            this.pnlAmountSummary.Controls.Add(this.cbCostCentre);
            this.pnlAmountSummary.Controls.Add(this.lblCostCentre);
            this.pnlAmountSummary.Controls.Add(this.lblLastBillAmount);
            this.pnlAmountSummary.Controls.Add(this.txtBillDiscPerc);
            this.pnlAmountSummary.Controls.Add(this.lblSoTotalAdvance);
            this.pnlAmountSummary.Controls.Add(this.lblBillBalance);
            this.pnlAmountSummary.Controls.Add(this.chkAutoCalculation);
            this.pnlAmountSummary.Controls.Add(this.label43);
            this.pnlAmountSummary.Controls.Add(this.txtCardAmt);
            this.pnlAmountSummary.Controls.Add(this.btnTender);
            this.pnlAmountSummary.Controls.Add(this.lblGrandTotal);
            this.pnlAmountSummary.Controls.Add(this.btnPending);
            this.pnlAmountSummary.Controls.Add(this.lnkAddAmont);
            this.pnlAmountSummary.Controls.Add(this.btnPrivilageCard);
            this.pnlAmountSummary.Controls.Add(this.chkCashRcvd);
            this.pnlAmountSummary.Controls.Add(this.cbProductUnits);
            this.pnlAmountSummary.Controls.Add(this.label10);
            this.pnlAmountSummary.Controls.Add(this.cbPriceCategory);
            this.pnlAmountSummary.Controls.Add(this.txtCashRcvd);
            this.pnlAmountSummary.Controls.Add(this.chkIsLocked);
            this.pnlAmountSummary.Controls.Add(this.label7);
            this.pnlAmountSummary.Controls.Add(this.txtSRAmount);
            this.pnlAmountSummary.Controls.Add(this.lblRound);
            this.pnlAmountSummary.Controls.Add(this.txtRoundAmt);
            this.pnlAmountSummary.Controls.Add(this.txtAdditionalAmount);
            this.pnlAmountSummary.Controls.Add(this.lblRemarks);
            this.pnlAmountSummary.Controls.Add(this.txtRemarks);
            this.pnlAmountSummary.Controls.Add(this.label1);
            this.pnlAmountSummary.Controls.Add(this.label20);
            this.pnlAmountSummary.Controls.Add(this.label19);
            this.pnlAmountSummary.Controls.Add(this.txtBillDiscount);
            this.pnlAmountSummary.Controls.Add(this.lblTaxOnDiscount);
            this.pnlAmountSummary.Controls.Add(this.label18);
            this.pnlAmountSummary.Controls.Add(this.txtTaxOnDisc);
            this.pnlAmountSummary.Controls.Add(this.txtNetAmount);
            this.pnlAmountSummary.Controls.Add(this.chkPrintAfterSave);
            this.pnlAmountSummary.Location = new System.Drawing.Point(1, 451);
            this.pnlAmountSummary.Name = "pnlAmountSummary";
            this.pnlAmountSummary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlAmountSummary.Size = new System.Drawing.Size(1089, 176);
            this.pnlAmountSummary.TabIndex = 86;
            //
            // CbSupplyType
            //
            this.CbSupplyType.AllowDrop = true;
            this.CbSupplyType.AllowEmptyString = true;
            this.CbSupplyType.AllowNonListItem = false;
            this.CbSupplyType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CbSupplyType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CbSupplyType.AutoFocusToPreviousControl = true;
            this.CbSupplyType.AutoFoucsToNextControl = true;
            this.CbSupplyType.ControlCode = null;
            this.CbSupplyType.ControlValue = null;
            this.CbSupplyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbSupplyType.FormattingEnabled = true;
            this.CbSupplyType.HasControlKeyPressed = false;
            this.CbSupplyType.IsValueChanged = false;
            this.CbSupplyType.Items.AddRange(new object[] {
            "OUTWARD - B2B",
            "OUTWARD - B2C",
            "OUTWARD - SEZWP",
            "OUTWARD - SEZWOP",
            "OUTWARD - EXPWP",
            "OUTWARD - EXPOP",
            "OUTWARD - DEXP"});
            this.CbSupplyType.Location = new System.Drawing.Point(459, 145);
            this.CbSupplyType.Name = "CbSupplyType";
            this.CbSupplyType.Size = new System.Drawing.Size(210, 21);
            this.CbSupplyType.TabIndex = 171;
            //
            // lblewbill
            //
            this.lblewbill.AutoSize = true;
            this.lblewbill.BackColor = System.Drawing.Color.White;
            this.lblewbill.ControlCode = null;
            this.lblewbill.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblewbill.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblewbill.Location = new System.Drawing.Point(452, 129);
            this.lblewbill.Name = "lblewbill";
            this.lblewbill.Size = new System.Drawing.Size(0, 14);
            this.lblewbill.TabIndex = 170;
            this.lblewbill.Visible = false;
            // 
            // chkEInvoice
            // 
            this.chkEInvoice.AutoFoucsToNextControl = true;
            this.chkEInvoice.AutoSize = true;
            this.chkEInvoice.ControlCode = null;
            this.chkEInvoice.ControlValue = null;
            this.chkEInvoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEInvoice.IsValueChanged = false;
            this.chkEInvoice.Location = new System.Drawing.Point(105, 139);
            this.chkEInvoice.Name = "chkEInvoice";
            this.chkEInvoice.Size = new System.Drawing.Size(82, 20);
            this.chkEInvoice.TabIndex = 154;
            this.chkEInvoice.Text = "E-Invoice";
            this.chkEInvoice.UseVisualStyleBackColor = true;
            // 
            // chkEwayBill
            // 
            this.chkEwayBill.AutoFoucsToNextControl = true;
            this.chkEwayBill.AutoSize = true;
            this.chkEwayBill.ControlCode = null;
            this.chkEwayBill.ControlValue = null;
            this.chkEwayBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEwayBill.IsValueChanged = false;
            this.chkEwayBill.Location = new System.Drawing.Point(9, 139);
            this.chkEwayBill.Name = "chkEwayBill";
            this.chkEwayBill.Size = new System.Drawing.Size(85, 20);
        }
        #endregion
    }
}
