using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
	public partial class frmDeliveryReturnGlobal : ZenbeVia.Windows.Forms.Form
	{
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeliveryReturnGlobal));
			this.pnlMasters.Controls.Add(this.label6);
			this.pnlMasters.Controls.Add(this.txtPartyName);
			this.pnlMasters.Controls.Add(this.label5);
			this.pnlMasters.Controls.Add(this.dtpRefDate);
			this.pnlMasters.Controls.Add(this.label4);
			this.pnlMasters.Controls.Add(this.cbParty);
			this.pnlMasters.Controls.Add(this.lblParty);
			this.pnlMasters.Controls.Add(this.cbSalesMan);
			this.pnlMasters.Controls.Add(this.txtMannualInvoiceNumber);
			this.pnlMasters.Controls.Add(this.lblSalesman);
			this.pnlMasters.Controls.Add(this.label8);
			this.pnlMasters.Controls.Add(this.dtpTransDate);
			this.pnlMasters.Controls.Add(this.label3);
			this.pnlMasters.Location = new System.Drawing.Point(5, 42);
			this.pnlMasters.Name = "pnlMasters";
			this.pnlMasters.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlMasters.Size = new System.Drawing.Size(1048, 118);
			this.pnlMasters.TabIndex = 57;
			// 
			// txtGDPrefix
			// 
			this.txtGDPrefix.AllowEmptyString = true;
			this.txtGDPrefix.AutoFocusToPreviousControl = true;
			this.txtGDPrefix.AutoFoucsToNextControl = true;
			this.txtGDPrefix.ControlCode = null;
			this.txtGDPrefix.ControlValue = null;
			this.txtGDPrefix.EnableSpecialChar = true;
			this.txtGDPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtGDPrefix.ForeColor = System.Drawing.Color.Red;
			this.txtGDPrefix.HideSelection = false;
			this.txtGDPrefix.IsValueChanged = false;
			this.txtGDPrefix.Location = new System.Drawing.Point(143, 0);
			this.txtGDPrefix.Name = "txtGDPrefix";
			this.txtGDPrefix.Size = new System.Drawing.Size(42, 20);
			this.txtGDPrefix.TabIndex = 208;
			this.txtGDPrefix.Visible = false;
			// 
			// txtGDNo
			// 
			this.txtGDNo.AllowEmptyString = true;
			this.txtGDNo.AutoFocusToPreviousControl = true;
			this.txtGDNo.AutoFoucsToNextControl = false;
			this.txtGDNo.ControlCode = null;
			this.txtGDNo.ControlValue = null;
			this.txtGDNo.EnableSpecialChar = true;
			this.txtGDNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtGDNo.ForeColor = System.Drawing.Color.Red;
			this.txtGDNo.HideSelection = false;
			this.txtGDNo.IsValueChanged = false;
			this.txtGDNo.Location = new System.Drawing.Point(71, 83);
			this.txtGDNo.Name = "txtGDNo";
			this.txtGDNo.Size = new System.Drawing.Size(86, 20);
			this.txtGDNo.TabIndex = 208;
			this.txtGDNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtGDNo_KeyUp);
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.ControlCode = null;
			this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label44.Location = new System.Drawing.Point(3, 87);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(42, 13);
			this.label44.TabIndex = 207;
			this.label44.Text = "GD No";
			// 
			// txtQuotationNo
			// 
			this.txtQuotationNo.AllowEmptyString = true;
			this.txtQuotationNo.AutoFocusToPreviousControl = true;
			this.txtQuotationNo.AutoFoucsToNextControl = true;
			this.txtQuotationNo.ControlCode = null;
			this.txtQuotationNo.ControlValue = null;
			this.txtQuotationNo.EnableSpecialChar = true;
			this.txtQuotationNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtQuotationNo.ForeColor = System.Drawing.Color.Red;
			this.txtQuotationNo.HideSelection = false;
			this.txtQuotationNo.IsValueChanged = false;
			this.txtQuotationNo.Location = new System.Drawing.Point(71, 57);
			this.txtQuotationNo.Name = "txtQuotationNo";
			this.txtQuotationNo.Size = new System.Drawing.Size(86, 20);
			this.txtQuotationNo.TabIndex = 208;
			this.txtQuotationNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtQuotationNo_KeyUp);
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.ControlCode = null;
			this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label22.Location = new System.Drawing.Point(3, 60);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(58, 13);
			this.label22.TabIndex = 207;
			this.label22.Text = "QUOT No";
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
			this.cbBankAccount.Location = new System.Drawing.Point(815, 36);
			this.cbBankAccount.MaxDropDownItems = 15;
			this.cbBankAccount.Name = "cbBankAccount";
			this.cbBankAccount.RefreshOnFocus = false;
			this.cbBankAccount.Size = new System.Drawing.Size(64, 32);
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
			this.chkInSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkInSearch.IsValueChanged = false;
			this.chkInSearch.Location = new System.Drawing.Point(801, 74);
			this.chkInSearch.Name = "chkInSearch";
			this.chkInSearch.Size = new System.Drawing.Size(78, 19);
			this.chkInSearch.TabIndex = 111;
			this.chkInSearch.Text = "InSearch";
			this.chkInSearch.UseVisualStyleBackColor = true;
			// 
			// lblLedgerBal
			// 
			this.lblLedgerBal.ControlCode = null;
			this.lblLedgerBal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLedgerBal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.lblLedgerBal.Location = new System.Drawing.Point(795, 6);
			this.lblLedgerBal.Name = "lblLedgerBal";
			this.lblLedgerBal.Size = new System.Drawing.Size(124, 17);
			this.lblLedgerBal.TabIndex = 110;
			this.lblLedgerBal.Text = "0";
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
			this.cbWarehouse.Size = new System.Drawing.Size(141, 21);
			this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.Stock_WareHouse;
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
			this.txtOrderCardNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtOrderCardNo.HideSelection = false;
			this.txtOrderCardNo.IsValueChanged = false;
			this.txtOrderCardNo.Location = new System.Drawing.Point(976, 56);
			this.txtOrderCardNo.Name = "txtOrderCardNo";
			this.txtOrderCardNo.Size = new System.Drawing.Size(58, 26);
			this.txtOrderCardNo.TabIndex = 79;
			this.txtOrderCardNo.Text = "0";
			this.txtOrderCardNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtOrderCardNo.Visible = false;
			this.txtOrderCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrderCardNo_KeyDown);
			// 
			// lblOrdCardNo
			// 
			this.lblOrdCardNo.AutoSize = true;
			this.lblOrdCardNo.ControlCode = null;
			this.lblOrdCardNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblOrdCardNo.Location = new System.Drawing.Point(971, 39);
			this.lblOrdCardNo.Name = "lblOrdCardNo";
			this.lblOrdCardNo.Size = new System.Drawing.Size(73, 15);
			this.lblOrdCardNo.TabIndex = 78;
			this.lblOrdCardNo.Text = "OrderCard";
			this.lblOrdCardNo.Visible = false;
			// 
			// txtMobileNo
			// 
			this.txtMobileNo.AllowEmptyString = true;
			this.txtMobileNo.AutoFocusToPreviousControl = false;
			this.txtMobileNo.AutoFoucsToNextControl = false;
			this.txtMobileNo.ControlCode = null;
			this.txtMobileNo.ControlValue = null;
			this.txtMobileNo.EnableSpecialChar = true;
			this.txtMobileNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMobileNo.HideSelection = false;
			this.txtMobileNo.IsValueChanged = false;
			this.txtMobileNo.Location = new System.Drawing.Point(454, 73);
			this.txtMobileNo.Name = "txtMobileNo";
			this.txtMobileNo.Size = new System.Drawing.Size(125, 21);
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
			this.lblMobile.Text = "MobileNo";
			// 
			// btnPartySearch
			// 
			this.btnPartySearch.ButtonValue = null;
			this.btnPartySearch.ControlCode = null;
			this.btnPartySearch.Location = new System.Drawing.Point(767, 3);
			this.btnPartySearch.Name = "btnPartySearch";
			this.btnPartySearch.Size = new System.Drawing.Size(22, 23);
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
			this.txtAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAddress.HideSelection = false;
			this.txtAddress.IsValueChanged = false;
			this.txtAddress.Location = new System.Drawing.Point(454, 50);
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.Size = new System.Drawing.Size(287, 21);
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
			this.label6.Text = "Address";
			// 
			// txtPartyName
			// 
			this.txtPartyName.AllowEmptyString = true;
			this.txtPartyName.AutoFocusToPreviousControl = true;
			this.txtPartyName.AutoFoucsToNextControl = true;
			this.txtPartyName.ControlCode = null;
			this.txtPartyName.ControlValue = null;
			this.txtPartyName.EnableSpecialChar = true;
			this.txtPartyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPartyName.HideSelection = false;
			this.txtPartyName.IsValueChanged = false;
			this.txtPartyName.Location = new System.Drawing.Point(453, 27);
			this.txtPartyName.Name = "txtPartyName";
			this.txtPartyName.Size = new System.Drawing.Size(287, 21);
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
			this.label5.Text = "Name";
			// 
			// dtpRefDate
			// 
			this.dtpRefDate.AutoFoucsToNextControl = true;
			this.dtpRefDate.ControlCode = null;
			this.dtpRefDate.CustomFormat = "dd-MM-yyyy";
			this.dtpRefDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpRefDate.Location = new System.Drawing.Point(636, 76);
			this.dtpRefDate.Name = "dtpRefDate";
			this.dtpRefDate.Size = new System.Drawing.Size(104, 21);
			this.dtpRefDate.TabIndex = 1;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.ControlCode = null;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(585, 79);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(52, 15);
			this.label4.TabIndex = 70;
			this.label4.Text = "DC Date";
			// 
			// cbParty
			// 
			this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
			this.cbParty.AllowDrop = true;
			this.cbParty.AllowEmptyString = true;
			this.cbParty.AllowNonListItem = false;
			this.cbParty.AutoFocusToPreviousControl = true;
			this.cbParty.AutoFoucsToNextControl = true;
			this.cbParty.ControlCode = null;
			this.cbParty.ControlValue = null;
			this.cbParty.DisplayMember = "LccName";
			this.cbParty.FormattingEnabled = true;
			this.cbParty.HasControlKeyPressed = false;
			this.cbParty.IsValueChanged = false;
			this.cbParty.Location = new System.Drawing.Point(453, 2);
			this.cbParty.MaxDropDownItems = 15;
			this.cbParty.Name = "cbParty";
			this.cbParty.RefreshOnFocus = true;
			this.cbParty.Size = new System.Drawing.Size(311, 21);
			this.cbParty.TabIndex = 38;
			this.cbParty.ValueMember = "LccCode";
			this.cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
			// 
			// lblParty
			// 
			this.lblParty.AutoSize = true;
			this.lblParty.ControlCode = null;
			this.lblParty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblParty.Location = new System.Drawing.Point(415, 4);
			this.lblParty.Name = "lblParty";
			this.lblParty.Size = new System.Drawing.Size(34, 15);
			this.lblParty.TabIndex = 67;
			this.lblParty.Text = "From";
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
			this.cbSalesMan.Size = new System.Drawing.Size(141, 21);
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
			this.txtMannualInvoiceNumber.EnableSpecialChar = true;
			this.txtMannualInvoiceNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMannualInvoiceNumber.HideSelection = false;
			this.txtMannualInvoiceNumber.IsValueChanged = false;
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
			this.lblSalesman.Location = new System.Drawing.Point(200, 83);
			this.lblSalesman.Name = "lblSalesman";
			this.lblSalesman.Size = new System.Drawing.Size(24, 15);
			this.lblSalesman.TabIndex = 52;
			this.lblSalesman.Text = "Emp";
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
			this.label8.Text = "Supp. Inv:";
			// 
			// dtpTransDate
			// 
			this.dtpTransDate.AutoFoucsToNextControl = true;
			this.dtpTransDate.ControlCode = null;
			this.dtpTransDate.CustomFormat = "dd-MM-yyyy";
			this.dtpTransDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpTransDate.Location = new System.Drawing.Point(230, 6);
			this.dtpTransDate.Name = "dtpTransDate";
			this.dtpTransDate.Size = new System.Drawing.Size(141, 21);
			this.dtpTransDate.TabIndex = 34;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ControlCode = null;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(191, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(33, 15);
			this.label3.TabIndex = 38;
			this.label3.Text = "Date";
			// 
			// pnlLoadVoucher
			// 
			this.pnlLoadVoucher.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlLoadVoucher.ControlCode = null;
			this.pnlLoadVoucher.Controls.Add(this.txtQuotPrefix);
			this.pnlLoadVoucher.Controls.Add(this.txtOrderPrefix);
			this.pnlLoadVoucher.Controls.Add(this.labelControl1);
			this.pnlLoadVoucher.Controls.Add(this.clearButton1);
			this.pnlLoadVoucher.Controls.Add(this.label45);
			this.pnlLoadVoucher.Controls.Add(this.label46);
			this.pnlLoadVoucher.Controls.Add(this.label47);
			this.pnlLoadVoucher.Controls.Add(this.cbqutaion);
			this.pnlLoadVoucher.Controls.Add(this.cborder);
			this.pnlLoadVoucher.Controls.Add(this.closeButton1);
			this.pnlLoadVoucher.Controls.Add(this.btnLoadQuot);
			this.pnlLoadVoucher.Controls.Add(this.txtQuotVNO);
			this.pnlLoadVoucher.Controls.Add(this.btnLoadOrder);
			this.pnlLoadVoucher.Controls.Add(this.txtOrderVNO);
			this.pnlLoadVoucher.Controls.Add(this.label51);
			this.pnlLoadVoucher.Controls.Add(this.label53);
			this.pnlLoadVoucher.Location = new System.Drawing.Point(281, 205);
			this.pnlLoadVoucher.Name = "pnlLoadVoucher";
			this.pnlLoadVoucher.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlLoadVoucher.Size = new System.Drawing.Size(490, 191);
			this.pnlLoadVoucher.TabIndex = 219;
			this.pnlLoadVoucher.Visible = false;
			// 
			// txtQuotPrefix
			// 
			this.txtQuotPrefix.AllowDrop = true;
			this.txtQuotPrefix.AllowEmptyString = true;
			this.txtQuotPrefix.AllowNonListItem = false;
			this.txtQuotPrefix.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.txtQuotPrefix.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.txtQuotPrefix.AutoFocusToPreviousControl = true;
			this.txtQuotPrefix.AutoFoucsToNextControl = true;
			this.txtQuotPrefix.ControlCode = null;
			this.txtQuotPrefix.ControlValue = null;
			this.txtQuotPrefix.FormattingEnabled = true;
			this.txtQuotPrefix.HasControlKeyPressed = false;
			this.txtQuotPrefix.IsValueChanged = false;
			this.txtQuotPrefix.Location = new System.Drawing.Point(225, 112);
			this.txtQuotPrefix.Name = "txtQuotPrefix";
			this.txtQuotPrefix.RefreshOnFocus = false;
			this.txtQuotPrefix.Size = new System.Drawing.Size(91, 21);
			this.txtQuotPrefix.TabIndex = 176;
			// 
			// txtOrderPrefix
			// 
			this.txtOrderPrefix.AllowDrop = true;
			this.txtOrderPrefix.AllowEmptyString = true;
			this.txtOrderPrefix.AllowNonListItem = false;
			this.txtOrderPrefix.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.txtOrderPrefix.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.txtOrderPrefix.AutoFocusToPreviousControl = true;
			this.txtOrderPrefix.AutoFoucsToNextControl = true;
			this.txtOrderPrefix.ControlCode = null;
			this.txtOrderPrefix.ControlValue = null;
			this.txtOrderPrefix.FormattingEnabled = true;
			this.txtOrderPrefix.HasControlKeyPressed = false;
			this.txtOrderPrefix.IsValueChanged = false;
			this.txtOrderPrefix.Location = new System.Drawing.Point(225, 81);
			this.txtOrderPrefix.Name = "txtOrderPrefix";
			this.txtOrderPrefix.RefreshOnFocus = false;
			this.txtOrderPrefix.Size = new System.Drawing.Size(91, 21);
			this.txtOrderPrefix.TabIndex = 175;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
			this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Appearance.Options.UseForeColor = true;
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelControl1.Location = new System.Drawing.Point(0, 0);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(488, 44);
			this.labelControl1.TabIndex = 174;
			this.labelControl1.Text = "Load Voucher Information";
			// 
			// clearButton1
			// 
			this.clearButton1.ButtonValue = null;
			this.clearButton1.ControlCode = null;
			this.clearButton1.Image = ((System.Drawing.Image)(resources.GetObject("clearButton1.Image")));
			this.clearButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.clearButton1.Location = new System.Drawing.Point(303, 149);
			this.clearButton1.Name = "clearButton1";
			this.clearButton1.Size = new System.Drawing.Size(80, 28);
			this.clearButton1.TabIndex = 132;
			this.clearButton1.Tag = "4";
			this.clearButton1.Text = "Clear";
			this.clearButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.clearButton1.UseVisualStyleBackColor = true;
			this.clearButton1.Click += new System.EventHandler(this.clearButton1_Click);
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.ControlCode = null;
			this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label45.Location = new System.Drawing.Point(334, 55);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(71, 17);
			this.label45.TabIndex = 131;
			this.label45.Text = "VoucherNo";
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.ControlCode = null;
			this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label46.Location = new System.Drawing.Point(243, 56);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(51, 17);
			this.label46.TabIndex = 130;
			this.label46.Text = "Prefix";
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.ControlCode = null;
			this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label47.Location = new System.Drawing.Point(131, 55);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(72, 17);
			this.label47.TabIndex = 129;
			this.label47.Text = "VoucherNo";
			// 
			// cbqutaion
			// 
			this.cbqutaion.AllowDrop = true;
			this.cbqutaion.AllowEmptyString = true;
			this.cbqutaion.AllowNonListItem = false;
			this.cbqutaion.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbqutaion.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbqutaion.AutoFocusToPreviousControl = true;
			this.cbqutaion.AutoFoucsToNextControl = true;
			this.cbqutaion.ControlCode = null;
			this.cbqutaion.ControlValue = null;
			this.cbqutaion.FormattingEnabled = true;
			this.cbqutaion.HasControlKeyPressed = false;
			this.cbqutaion.IsValueChanged = false;
			this.cbqutaion.Location = new System.Drawing.Point(122, 113);
			this.cbqutaion.Name = "cbqutaion";
			this.cbqutaion.RefreshOnFocus = false;
			this.cbqutaion.Size = new System.Drawing.Size(91, 21);
			this.cbqutaion.TabIndex = 128;
			this.cbqutaion.SelectedIndexChanged += new System.EventHandler(this.cbqutaion_SelectedIndexChanged);
			// 
			// cborder
			// 
			this.cborder.AllowDrop = true;
			this.cborder.AllowEmptyString = true;
			this.cborder.AllowNonListItem = false;
			this.cborder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cborder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cborder.AutoFocusToPreviousControl = true;
			this.cborder.AutoFoucsToNextControl = true;
			this.cborder.ControlCode = null;
			this.cborder.ControlValue = null;
			this.cborder.FormattingEnabled = true;
			this.cborder.HasControlKeyPressed = false;
			this.cborder.IsValueChanged = false;
			this.cborder.Location = new System.Drawing.Point(122, 81);
			this.cborder.Name = "cborder";
			this.cborder.RefreshOnFocus = false;
			this.cborder.Size = new System.Drawing.Size(91, 21);
			this.cborder.TabIndex = 125;
			this.cborder.SelectedIndexChanged += new System.EventHandler(this.cborder_SelectedIndexChanged);
			// 
			// closeButton1
			// 
			this.closeButton1.ButtonValue = null;
			this.closeButton1.ControlCode = null;
			this.closeButton1.Image = ((System.Drawing.Image)(resources.GetObject("closeButton1.Image")));
			this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.closeButton1.Location = new System.Drawing.Point(397, 149);
			this.closeButton1.Name = "closeButton1";
			this.closeButton1.Size = new System.Drawing.Size(80, 28);
			this.closeButton1.TabIndex = 124;
			this.closeButton1.Tag = "5";
			this.closeButton1.Text = "Close";
			this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.closeButton1.UseVisualStyleBackColor = true;
			this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
			// 
			// btnLoadQuot
			// 
			this.btnLoadQuot.ButtonValue = null;
			this.btnLoadQuot.ControlCode = null;
			this.btnLoadQuot.Location = new System.Drawing.Point(419, 110);
			this.btnLoadQuot.Name = "btnLoadQuot";
			this.btnLoadQuot.Size = new System.Drawing.Size(56, 26);
			this.btnLoadQuot.TabIndex = 116;
			this.btnLoadQuot.Text = "Load";
			this.btnLoadQuot.UseVisualStyleBackColor = true;
			this.btnLoadQuot.Click += new System.EventHandler(this.btnLoadQuot_Click);
			// 
			// txtQuotVNO
			// 
			this.txtQuotVNO.AllowEmptyString = true;
			this.txtQuotVNO.AutoFocusToPreviousControl = true;
			this.txtQuotVNO.AutoFoucsToNextControl = false;
			this.txtQuotVNO.ControlCode = null;
			this.txtQuotVNO.ControlValue = null;
			this.txtQuotVNO.EnableSpecialChar = true;
			this.txtQuotVNO.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtQuotVNO.HideSelection = false;
			this.txtQuotVNO.IsValueChanged = false;
			this.txtQuotVNO.Location = new System.Drawing.Point(324, 110);
			this.txtQuotVNO.Name = "txtQuotVNO";
			this.txtQuotVNO.Size = new System.Drawing.Size(88, 26);
			this.txtQuotVNO.TabIndex = 115;
			this.txtQuotVNO.Text = "0";
			this.txtQuotVNO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnLoadOrder
			// 
			this.btnLoadOrder.ButtonValue = null;
			this.btnLoadOrder.ControlCode = null;
			this.btnLoadOrder.Location = new System.Drawing.Point(419, 78);
			this.btnLoadOrder.Name = "btnLoadOrder";
			this.btnLoadOrder.Size = new System.Drawing.Size(56, 26);
			this.btnLoadOrder.TabIndex = 113;
			this.btnLoadOrder.Text = "Load";
			this.btnLoadOrder.UseVisualStyleBackColor = true;
			this.btnLoadOrder.Click += new System.EventHandler(this.btnLoadOrder_Click);
			// 
			// txtOrderVNO
			// 
			this.txtOrderVNO.AllowEmptyString = true;
			this.txtOrderVNO.AutoFocusToPreviousControl = true;
			this.txtOrderVNO.AutoFoucsToNextControl = false;
			this.txtOrderVNO.ControlCode = null;
			this.txtOrderVNO.ControlValue = null;
			this.txtOrderVNO.EnableSpecialChar = true;
			this.txtOrderVNO.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtOrderVNO.HideSelection = false;
			this.txtOrderVNO.IsValueChanged = false;
			this.txtOrderVNO.Location = new System.Drawing.Point(324, 78);
			this.txtOrderVNO.Name = "txtOrderVNO";
			this.txtOrderVNO.Size = new System.Drawing.Size(88, 26);
			this.txtOrderVNO.TabIndex = 110;
			this.txtOrderVNO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.ControlCode = null;
			this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label51.Location = new System.Drawing.Point(9, 115);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(109, 17);
			this.label51.TabIndex = 1;
			this.label51.Text = "QUOTATION";
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.ControlCode = null;
			this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label53.Location = new System.Drawing.Point(9, 83);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(55, 17);
			this.label53.TabIndex = 0;
			this.label53.Text = "ORDER";
			// 
			// frmDeliveryReturnGlobal
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1053, 572);
			this.CloseOnEscape = false;
			this.Controls.Add(this.pnlLoadVoucher);
			this.Controls.Add(this.pnlSettings);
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
			this.Controls.Add(this.pnlMore);
			this.FormCode = "DELIVERY_RETURN";
			this.KeyPreview = true;
			this.Name = "frmDeliveryReturnGlobal";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Delivery Return";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSalesInvoices_FormClosing);
			this.Load += new System.EventHandler(this.frmInvTransaction_Load);
			this.Shown += new System.EventHandler(this.frmPurchaseInvoice_Shown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPurchaseInvoice_KeyUp);
			this.Resize += new System.EventHandler(this.frmSalesInvoices_Resize);
			this.pnlProductBatches.ResumeLayout(false);
			this.pnlProductBatches.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).EndInit();
			this.pnlMore.ResumeLayout(false);
			this.pnlMore.PerformLayout();
			this.pnlPrivilage.ResumeLayout(false);
			this.pnlPrivilage.PerformLayout();
			this.pnlAmountSummary.ResumeLayout(false);
			this.pnlAmountSummary.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lblTotTax.Properties)).EndInit();
			this.pnlSettings.ResumeLayout(false);
			this.pnlSettings.PerformLayout();
			this.tsButtons.ResumeLayout(false);
			this.tsButtons.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).EndInit();
			this.pnlMasters.ResumeLayout(false);
			this.pnlMasters.PerformLayout();
			this.pnlLoadVoucher.ResumeLayout(false);
			this.pnlLoadVoucher.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
