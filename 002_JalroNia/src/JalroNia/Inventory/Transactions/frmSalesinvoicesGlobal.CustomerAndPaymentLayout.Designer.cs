using ZenleTo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    partial class frmSalesinvoicesGlobal
    {
        private void InitializeComponentPart5()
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.txtAddress.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.HideSelection = false;
            this.txtAddress.IsValueChanged = false;
            this.txtAddress.Location = new System.Drawing.Point(485, 75);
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
            this.lblAddress.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress.Location = new System.Drawing.Point(410, 79);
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
            this.txtPartyName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPartyName.HideSelection = false;
            this.txtPartyName.IsValueChanged = false;
            this.txtPartyName.Location = new System.Drawing.Point(485, 50);
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.Size = new System.Drawing.Size(378, 22);
            this.txtPartyName.TabIndex = 39;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(421, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 15);
            this.label5.TabIndex = 71;
            this.label5.Text = "Party Name";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // dtpRefDate
            // 
            this.dtpRefDate.AutoFoucsToNextControl = true;
            this.dtpRefDate.ControlCode = null;
            this.dtpRefDate.CustomFormat = "dd-MM-yyyy";
            this.dtpRefDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRefDate.Location = new System.Drawing.Point(765, 99);
            this.dtpRefDate.Name = "dtpRefDate";
            this.dtpRefDate.Size = new System.Drawing.Size(97, 21);
            this.dtpRefDate.TabIndex = 1;
            // 
            // lblRefNo
            // 
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.ControlCode = null;
            this.lblRefNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRefNo.Location = new System.Drawing.Point(590, 100);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Size = new System.Drawing.Size(79, 15);
            this.lblRefNo.TabIndex = 70;
            this.lblRefNo.Text = "Supplier Reference Number";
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
            this.cbCreditAccount.DisplayMember = "Name";
            this.cbCreditAccount.Enabled = false;
            this.cbCreditAccount.FormattingEnabled = true;
            this.cbCreditAccount.HasControlKeyPressed = false;
            this.cbCreditAccount.IsValueChanged = false;
            this.cbCreditAccount.Location = new System.Drawing.Point(485, 2);
            this.cbCreditAccount.MaxDropDownItems = 15;
            this.cbCreditAccount.Name = "cbCreditAccount";
            this.cbCreditAccount.RefreshOnFocus = true;
            this.cbCreditAccount.Size = new System.Drawing.Size(378, 21);
            this.cbCreditAccount.TabIndex = 38;
            this.cbCreditAccount.ValueMember = "-1";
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
            this.cbParty.DisplayMember = "Name";
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.IsValueChanged = false;
            this.cbParty.Location = new System.Drawing.Point(485, 26);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = "cbParty";
            this.cbParty.RefreshOnFocus = true;
            this.cbParty.Size = new System.Drawing.Size(378, 21);
            this.cbParty.TabIndex = 38;
            this.cbParty.ValueMember = "-1";
            this.cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
            // 
            // lblParty
            // 
            this.lblParty.AutoSize = true;
            this.lblParty.ControlCode = null;
            this.lblParty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParty.Location = new System.Drawing.Point(401, 29);
            this.lblParty.Name = "lblParty";
            this.lblParty.Size = new System.Drawing.Size(62, 15);
            this.lblParty.TabIndex = 67;
            this.lblParty.Text = "Cash/Bank/Cr";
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
            this.cbSalesMan.Location = new System.Drawing.Point(231, 77);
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
            this.txtMannualInvoiceNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMannualInvoiceNumber.HideSelection = false;
            this.txtMannualInvoiceNumber.IsValueChanged = false;
            this.txtMannualInvoiceNumber.Location = new System.Drawing.Point(231, 54);
            this.txtMannualInvoiceNumber.Name = "txtMannualInvoiceNumber";
            this.txtMannualInvoiceNumber.Size = new System.Drawing.Size(123, 21);
            this.txtMannualInvoiceNumber.TabIndex = 36;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 15);
            this.label2.TabIndex = 52;
            this.label2.Text = "Expense";
            this.label2.Click += new System.EventHandler(this.lblSalesman_Click);
            // 
            // lblSalesman
            // 
            this.lblSalesman.AutoSize = true;
            this.lblSalesman.ControlCode = null;
            this.lblSalesman.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalesman.Location = new System.Drawing.Point(203, 77);
            this.lblSalesman.Name = "lblSalesman";
            this.lblSalesman.Size = new System.Drawing.Size(24, 15);
            this.lblSalesman.TabIndex = 52;
            this.lblSalesman.Text = "Staff";
            this.lblSalesman.Click += new System.EventHandler(this.lblSalesman_Click);
            // 
            // lblMInvNumber
            // 
            this.lblMInvNumber.AutoSize = true;
            this.lblMInvNumber.ControlCode = null;
            this.lblMInvNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMInvNumber.Location = new System.Drawing.Point(165, 56);
            this.lblMInvNumber.Name = "lblMInvNumber";
            this.lblMInvNumber.Size = new System.Drawing.Size(62, 15);
            this.lblMInvNumber.TabIndex = 50;
            this.lblMInvNumber.Text = "Staff Name";
            // 
            // dtpTransDate
            // 
            this.dtpTransDate.AutoFoucsToNextControl = true;
            this.dtpTransDate.ControlCode = null;
            this.dtpTransDate.CustomFormat = "dd-MM-yyyy";
            this.dtpTransDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransDate.Location = new System.Drawing.Point(231, 6);
            this.dtpTransDate.Name = "dtpTransDate";
            this.dtpTransDate.Size = new System.Drawing.Size(147, 21);
            this.dtpTransDate.TabIndex = 34;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(192, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 15);
            this.label3.TabIndex = 38;
            this.label3.Text = "Date";
            // 
            // lblCounterName
            // 
            this.lblCounterName.AutoSize = true;
            this.lblCounterName.BackColor = System.Drawing.SystemColors.Control;
            this.lblCounterName.ControlCode = null;
            this.lblCounterName.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCounterName.ForeColor = System.Drawing.Color.Red;
            this.lblCounterName.Location = new System.Drawing.Point(87, 154);
            this.lblCounterName.Name = "lblCounterName";
            this.lblCounterName.Size = new System.Drawing.Size(110, 17);
            this.lblCounterName.TabIndex = 172;
            this.lblCounterName.Text = "Counter Name";
            this.lblCounterName.Visible = false;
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
            this.lblproductName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblproductName.Location = new System.Drawing.Point(3, 153);
            this.lblproductName.Name = "lblproductName";
            this.lblproductName.Size = new System.Drawing.Size(30, 16);
            this.lblproductName.TabIndex = 113;
            this.lblproductName.Text = "label5";
            // 
            // dgvProduct
            // 
            this.dgvProduct.AllowUserToAddRows = false;
            this.dgvProduct.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProduct.ControlCode = null;
            this.dgvProduct.CustomeErrorText = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProduct.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProduct.FirstVisibleWritableColumnIndex = 0;
            this.dgvProduct.GridViewCode = "ProductGrid";
            this.dgvProduct.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProduct.Location = new System.Drawing.Point(2, 3);
            this.dgvProduct.MoveToNextOnEnterKey = true;
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.ReadOnly = true;
            this.dgvProduct.RequiredColumnIndex = 0;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProduct.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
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
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProductBatches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductBatches.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvProductBatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductBatches.ControlCode = null;
            this.dgvProductBatches.CustomeErrorText = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductBatches.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvProductBatches.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductBatches.GridViewCode = "ProductGrid";
            this.dgvProductBatches.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductBatches.Location = new System.Drawing.Point(270, 3);
            this.dgvProductBatches.MoveToNextOnEnterKey = true;
            this.dgvProductBatches.Name = "dgvProductBatches";
            this.dgvProductBatches.ReadOnly = true;
            this.dgvProductBatches.RequiredColumnIndex = 0;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductBatches.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvProductBatches.RowHeadersVisible = false;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvProductBatches.RowsDefaultCellStyle = dataGridViewCellStyle9;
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
            this.pnlAmountSummary.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlAmountSummary.BorderStyle = BorderStyle.FixedSingle;
            this.pnlAmountSummary.ControlCode = null;
            this.pnlAmountSummary.Controls.Add(this.btnJV);
            this.pnlAmountSummary.Controls.Add(this.label45);
            this.pnlAmountSummary.Controls.Add(this.label59);
            this.pnlAmountSummary.Controls.Add(this.lblTotTCS);
            this.pnlAmountSummary.Controls.Add(this.lblNetGrandTotal);
            this.pnlAmountSummary.Controls.Add(this.label58);
            this.pnlAmountSummary.Controls.Add(this.progressBar1);
            this.pnlAmountSummary.Controls.Add(this.lblSRAmount);
            this.pnlAmountSummary.Controls.Add(this.btnSrAmtPnlsShow);
            this.pnlAmountSummary.Controls.Add(this.dgvBankcard);
            this.pnlAmountSummary.Controls.Add(this.dgvUPI);
            this.pnlAmountSummary.Controls.Add(this.chkPrintGatepass);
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
            this.pnlAmountSummary.Location = new System.Drawing.Point(1, 440);
            this.pnlAmountSummary.Name = "pnlAmountSummary";
            this.pnlAmountSummary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlAmountSummary.Size = new System.Drawing.Size(1104, 207);
            this.pnlAmountSummary.TabIndex = 86;
            // 
            // btnJV
            // 
            this.btnJV.ButtonValue = null;
            this.btnJV.ControlCode = null;
            this.btnJV.Location = new System.Drawing.Point(286, 149);
            this.btnJV.Name = "btnJV";
            this.btnJV.Size = new System.Drawing.Size(95, 25);
            this.btnJV.TabIndex = 302;
            this.btnJV.Text = "Maturity";
            this.btnJV.UseVisualStyleBackColor = true;
            this.btnJV.Click += new System.EventHandler(this.btnJV_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ControlCode = null;
            this.label45.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(521, 38);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(80, 16);
            this.label45.TabIndex = 301;
            this.label45.Text = "MRP Amount";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.ControlCode = null;
            this.label59.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(521, 89);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(57, 16);
            this.label59.TabIndex = 300;
            this.label59.Text = "TCS Tax";
            // 
            // lblTotTCS
            // 
            this.lblTotTCS.AllowEmptyString = true;
            this.lblTotTCS.AutoFocusToPreviousControl = true;
            this.lblTotTCS.AutoFoucsToNextControl = true;
            this.lblTotTCS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lblTotTCS.ControlCode = null;
            this.lblTotTCS.ControlValue = null;
            this.lblTotTCS.EnableSpecialChar = true;
            this.lblTotTCS.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotTCS.HideSelection = false;
            this.lblTotTCS.IsValueChanged = false;
            this.lblTotTCS.Location = new System.Drawing.Point(630, 87);
            this.lblTotTCS.Name = "lblTotTCS";
            this.lblTotTCS.ReadOnly = true;
            this.lblTotTCS.Size = new System.Drawing.Size(103, 21);
            this.lblTotTCS.TabIndex = 299;
            this.lblTotTCS.Text = "0.00";
            this.lblTotTCS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNetGrandTotal
            // 
            this.lblNetGrandTotal.BackColor = System.Drawing.SystemColors.Control;
            this.lblNetGrandTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNetGrandTotal.ControlCode = null;
            this.lblNetGrandTotal.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetGrandTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblNetGrandTotal.Location = new System.Drawing.Point(924, 153);
            this.lblNetGrandTotal.Name = "lblNetGrandTotal";
            this.lblNetGrandTotal.Size = new System.Drawing.Size(157, 31);
            this.lblNetGrandTotal.TabIndex = 298;
            this.lblNetGrandTotal.Text = "0.00";
            this.lblNetGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ControlCode = null;
            this.label58.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.ForeColor = System.Drawing.Color.Red;
            this.label58.Location = new System.Drawing.Point(804, 157);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(87, 21);
            this.label58.TabIndex = 297;
            this.label58.Text = "Net Total Rs.";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(233, 1);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(222, 18);
            this.progressBar1.TabIndex = 182;
            this.progressBar1.Visible = false;
            // 
            // lblSRAmount
            // 
            this.lblSRAmount.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSRAmount.AutoSize = true;
            this.lblSRAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblSRAmount.ControlCode = null;
            this.lblSRAmount.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSRAmount.ForeColor = System.Drawing.Color.Red;
            this.lblSRAmount.Location = new System.Drawing.Point(359, 33);
            this.lblSRAmount.Name = "lblSRAmount";
            this.lblSRAmount.Size = new System.Drawing.Size(0, 16);
            this.lblSRAmount.TabIndex = 171;
            this.lblSRAmount.Visible = false;
            // 
            // btnSrAmtPnlsShow
            // 
            this.btnSrAmtPnlsShow.BackColor = System.Drawing.Color.Gray;
            this.btnSrAmtPnlsShow.ButtonValue = null;
            this.btnSrAmtPnlsShow.ControlCode = null;
            this.btnSrAmtPnlsShow.Location = new System.Drawing.Point(458, 48);
            this.btnSrAmtPnlsShow.Name = "btnSrAmtPnlsShow";
            this.btnSrAmtPnlsShow.Size = new System.Drawing.Size(46, 27);
            this.btnSrAmtPnlsShow.TabIndex = 296;
            this.btnSrAmtPnlsShow.Text = "...";
            this.btnSrAmtPnlsShow.UseVisualStyleBackColor = false;
            this.btnSrAmtPnlsShow.Click += new System.EventHandler(this.btnSrAmtPnlsShow_Click);
            // 
            // dgvBankcard
            // 
            this.dgvBankcard.AllowUserToAddRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.dgvBankcard.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBankcard.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvBankcard.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBankcard.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.bankLedger,
            this.BankDescription,
            this.CardTypeID,
            this.bankAmount,
            this.CardType,
            this.remove2});
            this.dgvBankcard.ControlCode = null;
            this.dgvBankcard.CustomeErrorText = "";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBankcard.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvBankcard.FirstVisibleWritableColumnIndex = 0;
            this.dgvBankcard.GridViewCode = null;
            this.dgvBankcard.LastKey = System.Windows.Forms.Keys.None;
            this.dgvBankcard.Location = new System.Drawing.Point(1121, -180);
            this.dgvBankcard.MoveToNextOnEnterKey = true;
            this.dgvBankcard.Name = "dgvBankcard";
            this.dgvBankcard.RequiredColumnIndex = 0;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBankcard.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvBankcard.RowHeadersVisible = false;
            this.dgvBankcard.ShowAutoSummary = false;
            this.dgvBankcard.ShowInserRowButton = false;
            this.dgvBankcard.ShowSummaryRow = false;
            this.dgvBankcard.Size = new System.Drawing.Size(149, 111);
            this.dgvBankcard.TabIndex = 295;
            this.dgvBankcard.UserNavigation = false;
            // 
            // bankLedger
            // 
            this.bankLedger.HeaderText = "Bank";
            this.bankLedger.Name = "bankLedger";
            // 
            // BankDescription
            // 
            this.BankDescription.HeaderText = "Card Number";
            this.BankDescription.Name = "BankDescription";
            // 
            // CardTypeID
            // 
            this.CardTypeID.HeaderText = "Account";
            this.CardTypeID.Name = "CardTypeID";
            this.CardTypeID.Visible = false;
            // 
            // bankAmount
            // 
            this.bankAmount.HeaderText = "Amount";
            this.bankAmount.Name = "bankAmount";
            // 
            // CardType
            // 
            this.CardType.HeaderText = "Card Type";
            this.CardType.Name = "CardType";
            // 
            // remove2
            // 
            this.remove2.HeaderText = "";
            this.remove2.Name = "remove2";
            this.remove2.Resizable = DataGridViewTriState.True;
            this.remove2.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // dgvUPI
            // 
            this.dgvUPI.AllowUserToAddRows = false;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.dgvUPI.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUPI.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvUPI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUPI.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Ledger,
            this.UPIDescription,
            this.UPITypeID,
            this.Amount2,
            this.UPItype,
            this.remove});
            this.dgvUPI.ControlCode = null;
            this.dgvUPI.CustomeErrorText = "";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUPI.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvUPI.FirstVisibleWritableColumnIndex = 0;
            this.dgvUPI.GridViewCode = null;
            this.dgvUPI.LastKey = System.Windows.Forms.Keys.None;
            this.dgvUPI.Location = new System.Drawing.Point(1132, -82);
            this.dgvUPI.MoveToNextOnEnterKey = true;
            this.dgvUPI.Name = "dgvUPI";
            this.dgvUPI.RequiredColumnIndex = 0;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUPI.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvUPI.RowHeadersVisible = false;
            this.dgvUPI.ShowAutoSummary = false;
            this.dgvUPI.ShowInserRowButton = false;
            this.dgvUPI.ShowSummaryRow = false;
            this.dgvUPI.Size = new System.Drawing.Size(126, 96);
            this.dgvUPI.TabIndex = 294;
            this.dgvUPI.UserNavigation = false;
            this.dgvUPI.Visible = false;
            // 
            // Ledger
            // 
            this.Ledger.HeaderText = "UPI/AppID Ledger";
            this.Ledger.Name = "Ledger";
            // 
            // UPIDescription
            // 
            this.UPIDescription.HeaderText = "UPI/AppID";
            this.UPIDescription.Name = "UPIDescription";
            // 
            // UPITypeID
            // 
            this.UPITypeID.HeaderText = "UPI";
            this.UPITypeID.Name = "UPITypeID";
            this.UPITypeID.Visible = false;
            // 
            // Amount2
            // 
            this.Amount2.HeaderText = "Amount";
            this.Amount2.Name = "Amount2";
            // 
            // UPItype
            // 
            this.UPItype.HeaderText = "UPI Type";
            this.UPItype.Name = "UPItype";
            // 
            // remove
            // 
            this.remove.HeaderText = "";
            this.remove.Name = "remove";
            this.remove.Resizable = DataGridViewTriState.True;
            this.remove.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // chkPrintGatepass
            // 
            this.chkPrintGatepass.AutoFoucsToNextControl = true;
            this.chkPrintGatepass.AutoSize = true;
            this.chkPrintGatepass.ControlCode = null;
            this.chkPrintGatepass.ControlValue = null;
            this.chkPrintGatepass.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintGatepass.IsValueChanged = false;
            this.chkPrintGatepass.Location = new System.Drawing.Point(199, 178);
            this.chkPrintGatepass.Name = "chkPrintGatepass";
            this.chkPrintGatepass.Size = new System.Drawing.Size(86, 20);
            this.chkPrintGatepass.TabIndex = 172;
            this.chkPrintGatepass.Text = "A/C Entry";
            this.chkPrintGatepass.UseVisualStyleBackColor = true;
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
            "Air",
            "Direct",
            "Hand Carry",
            "Train",
            "Road",
            "Ship",
            "COD",
            "INTSTC",
            "WUMBAI",
            "Courier",
            "BY SELM",
            "Rail",
            "Cart"});
            this.CbSupplyType.Location = new System.Drawing.Point(523, 165);
            this.CbSupplyType.Name = "CbSupplyType";
            this.CbSupplyType.Size = new System.Drawing.Size(210, 21);
            this.CbSupplyType.TabIndex = 171;
            // 
            // lblewbill
            // 
            this.lblewbill.AutoSize = true;
            this.lblewbill.BackColor = System.Drawing.Color.White;
            this.lblewbill.ControlCode = null;
            this.lblewbill.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblewbill.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblewbill.Location = new System.Drawing.Point(483, 118);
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
            this.chkEInvoice.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEInvoice.IsValueChanged = false;
        }
    }
}
