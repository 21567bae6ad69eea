namespace GarteFen.Transactions
{
    partial class frmEditVoucherGlobal
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.txtSearch = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.dgvMasters = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvItems = new ZenbeVia.Windows.Forms.DataGridView();
            this.pnlQty = new ZenbeVia.Windows.Forms.Panel();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.txtQty = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtPrice = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.txtSupervisorPassword = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.btnChangeQty = new ZenbeVia.Windows.Forms.Button();
            this.btnChangePrice = new ZenbeVia.Windows.Forms.Button();
            this.btnDeleteRow = new ZenbeVia.Windows.Forms.Button();
            this.btnItemCancel = new ZenbeVia.Windows.Forms.Button();
            this.btnQtyChangeCancel = new ZenbeVia.Windows.Forms.Button();
            this.btnClose = new ZenbeVia.Windows.Forms.Button();
            this.btnCancel = new ZenbeVia.Windows.Forms.Button();
            this.btnDelete = new ZenbeVia.Windows.Forms.Button();
            this.btnEdit = new ZenbeVia.Windows.Forms.Button();
            this.btnSave = new ZenbeVia.Windows.Forms.Button();
            this.chkPrintAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnPrintKot = new ZenbeVia.Windows.Forms.Button();
            this.btnPrintBill = new ZenbeVia.Windows.Forms.Button();
            this.btnChangeType = new ZenbeVia.Windows.Forms.Button();
            this.btnAddItems = new ZenbeVia.Windows.Forms.Button();
            this.pnlType = new ZenbeVia.Windows.Forms.Panel();
            this.label22 = new ZenbeVia.Windows.Forms.Label();
            this.cbEatType = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblPlaces = new ZenbeVia.Windows.Forms.Label();
            this.txtTableNoTbBill = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.txtSeatNo = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.btnTableSelect = new ZenbeVia.Windows.Forms.Button();
            this.txtNameTbBill = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.btnShowCustomers = new ZenbeVia.Windows.Forms.Button();
            this.lblMobile = new ZenbeVia.Windows.Forms.Label();
            this.txtMobileNo = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.lblAddress = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.txtDeliveryAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.btnSaveType = new ZenbeVia.Windows.Forms.Button();
            this.btnCancelTypeChange = new ZenbeVia.Windows.Forms.Button();
            this.SINo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoucherNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Waiter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Seat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Token = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvTransactionMasterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Inout = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrevQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveCol = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RatePlusTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CGSTPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SGSTPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IGSTPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CessPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CessAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddnlCessPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddnlCessAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMasters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlQty.SuspendLayout();
            this.pnlType.SuspendLayout();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Location = new System.Drawing.Point(12, 15);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 16);
            this.label13.TabIndex = 1;
            this.label13.Text = "Search";
            // 
            // txtSearch
            // 
            this.txtSearch.AllowEmptyString = true;
            this.txtSearch.AutoFocusToPreviousControl = true;
            this.txtSearch.AutoFoucsToNextControl = false;
            this.txtSearch.ControlCode = null;
            this.txtSearch.ControlValue = null;
            this.txtSearch.EnableSpecialChar = true;
            this.txtSearch.IsNumericTextBox = false;
            this.txtSearch.IsValueChanged = false;
            this.txtSearch.Location = new System.Drawing.Point(66, 10);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(220, 27);
            this.txtSearch.TabIndex = 2;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // dgvMasters
            // 
            this.dgvMasters.AllowUserToAddRows = false;
            this.dgvMasters.AllowUserToDeleteRows = false;
            this.dgvMasters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMasters.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SINo,
            this.OrderNo,
            this.VType,
            this.VoucherNumber,
            this.Waiter,
            this.TableNo,
            this.Seat,
            this.Token,
            this.PartyName,
            this.Total,
            this.InvTransactionMasterID,
            this.Inout,
            this.Address1,
            this.Address_2,
            this.Address_3,
            this.Address_4,
            this.TableID});
            this.dgvMasters.ControlCode = null;
            this.dgvMasters.CustomeErrorText = "";
            this.dgvMasters.FirstVisibleWritableColumnIndex = 0;
            this.dgvMasters.LastKey = System.Windows.Forms.Keys.None;
            this.dgvMasters.Location = new System.Drawing.Point(12, 45);
            this.dgvMasters.MoveToNextOnEnterKey = true;
            this.dgvMasters.Name = "dgvMasters";
            this.dgvMasters.ReadOnly = true;
            this.dgvMasters.RequiredColumnIndex = 0;
            this.dgvMasters.RowHeadersVisible = false;
            this.dgvMasters.RowHeadersWidth = 30;
            this.dgvMasters.RowTemplate.Height = 30;
            this.dgvMasters.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMasters.ShowAutoSummary = true;
            this.dgvMasters.ShowSummaryRow = true;
            this.dgvMasters.Size = new System.Drawing.Size(560, 470);
            this.dgvMasters.TabIndex = 3;
            this.dgvMasters.UserNavigation = false;
            this.dgvMasters.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMasters_CellClick);
            this.dgvMasters.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMasters_CellContentClick);
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            this.dgvItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SI,
            this.ProductCode,
            this.Item,
            this.ItemDescription,
            this.Qty,
            this.PrevQty,
            this.Rate,
            this.Amount,
            this.RemoveCol,
            this.ProductID,
            this.ProductBatchID,
            this.UnitID,
            this.Gross,
            this.RatePlusTax,
            this.CGSTPerc,
            this.CGST,
            this.SGSTPerc,
            this.SGST,
            this.IGSTPerc,
            this.IGST,
            this.CessPerc,
            this.CessAmt,
            this.AddnlCessPerc,
            this.AddnlCessAmt,
            this.VatPerc,
            this.VatAmount});
            this.dgvItems.ControlCode = null;
            this.dgvItems.CustomeErrorText = "";
            this.dgvItems.FirstVisibleWritableColumnIndex = 0;
            this.dgvItems.LastKey = System.Windows.Forms.Keys.None;
            this.dgvItems.Location = new System.Drawing.Point(580, 45);
            this.dgvItems.MoveToNextOnEnterKey = true;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.ReadOnly = true;
            this.dgvItems.RequiredColumnIndex = 0;
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.RowHeadersWidth = 30;
            this.dgvItems.RowTemplate.Height = 30;
            this.dgvItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.ShowAutoSummary = true;
            this.dgvItems.ShowSummaryRow = true;
            this.dgvItems.Size = new System.Drawing.Size(420, 470);
            this.dgvItems.TabIndex = 4;
            this.dgvItems.UserNavigation = false;
            this.dgvItems.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellClick);
            this.dgvItems.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellContentClick);
            // 
            // pnlQty
            // 
            this.pnlQty.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlQty.ControlCode = null;
            this.pnlQty.Controls.Add(this.label5);
            this.pnlQty.Controls.Add(this.txtQty);
            this.pnlQty.Controls.Add(this.label2);
            this.pnlQty.Controls.Add(this.txtPrice);
            this.pnlQty.Controls.Add(this.label4);
            this.pnlQty.Controls.Add(this.txtSupervisorPassword);
            this.pnlQty.Controls.Add(this.btnChangeQty);
            this.pnlQty.Controls.Add(this.btnChangePrice);
            this.pnlQty.Controls.Add(this.btnDeleteRow);
            this.pnlQty.Controls.Add(this.btnItemCancel);
            this.pnlQty.Controls.Add(this.btnQtyChangeCancel);
            this.pnlQty.Location = new System.Drawing.Point(640, 200);
            this.pnlQty.Name = "pnlQty";
            this.pnlQty.Size = new System.Drawing.Size(330, 200);
            this.pnlQty.TabIndex = 5;
            this.pnlQty.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(10, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 16);
            this.label5.TabIndex = 6;
            this.label5.Text = "Qty";
            // 
            // txtQty
            // 
            this.txtQty.AllowEmptyString = true;
            this.txtQty.AutoFocusToPreviousControl = true;
            this.txtQty.AutoFoucsToNextControl = false;
            this.txtQty.ControlCode = null;
            this.txtQty.ControlValue = null;
            this.txtQty.EnableSpecialChar = true;
            this.txtQty.IsNumericTextBox = true;
            this.txtQty.IsValueChanged = false;
            this.txtQty.Location = new System.Drawing.Point(130, 10);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(180, 27);
            this.txtQty.TabIndex = 7;
            this.txtQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty_KeyDown);
            this.txtQty.TextChanged += new System.EventHandler(this.txtQty_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(10, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 16);
            this.label2.TabIndex = 8;
            this.label2.Text = "Price";
            // 
            // txtPrice
            // 
            this.txtPrice.AllowEmptyString = true;
            this.txtPrice.AutoFocusToPreviousControl = true;
            this.txtPrice.AutoFoucsToNextControl = false;
            this.txtPrice.ControlCode = null;
            this.txtPrice.ControlValue = null;
            this.txtPrice.EnableSpecialChar = true;
            this.txtPrice.IsNumericTextBox = true;
            this.txtPrice.IsValueChanged = false;
            this.txtPrice.Location = new System.Drawing.Point(130, 44);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(180, 27);
            this.txtPrice.TabIndex = 9;
            this.txtPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrice_KeyDown);
            this.txtPrice.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(10, 82);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(115, 16);
            this.label4.TabIndex = 10;
            this.label4.Text = "Supervisor Password";
            // 
            // txtSupervisorPassword
            // 
            this.txtSupervisorPassword.AllowEmptyString = true;
            this.txtSupervisorPassword.AutoFocusToPreviousControl = true;
            this.txtSupervisorPassword.AutoFoucsToNextControl = false;
            this.txtSupervisorPassword.ControlCode = null;
            this.txtSupervisorPassword.ControlValue = null;
            this.txtSupervisorPassword.EnableSpecialChar = true;
            this.txtSupervisorPassword.IsNumericTextBox = false;
            this.txtSupervisorPassword.IsValueChanged = false;
            this.txtSupervisorPassword.PasswordChar = '*';
            this.txtSupervisorPassword.Location = new System.Drawing.Point(130, 78);
            this.txtSupervisorPassword.Name = "txtSupervisorPassword";
            this.txtSupervisorPassword.Size = new System.Drawing.Size(180, 27);
            this.txtSupervisorPassword.TabIndex = 11;
            this.txtSupervisorPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSupervisorPassword_KeyDown);
            // 
            // btnChangeQty
            // 
            this.btnChangeQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnChangeQty.ButtonValue = null;
            this.btnChangeQty.ControlCode = null;
            this.btnChangeQty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChangeQty.ForeColor = System.Drawing.Color.White;
            this.btnChangeQty.Location = new System.Drawing.Point(10, 115);
            this.btnChangeQty.Name = "btnChangeQty";
            this.btnChangeQty.Size = new System.Drawing.Size(95, 35);
            this.btnChangeQty.TabIndex = 12;
            this.btnChangeQty.Text = "QTY";
            this.btnChangeQty.UseVisualStyleBackColor = false;
            this.btnChangeQty.Click += new System.EventHandler(this.btnChangeQty_Click);
            // 
            // btnChangePrice
            // 
            this.btnChangePrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnChangePrice.ButtonValue = null;
            this.btnChangePrice.ControlCode = null;
            this.btnChangePrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChangePrice.ForeColor = System.Drawing.Color.White;
            this.btnChangePrice.Location = new System.Drawing.Point(112, 115);
            this.btnChangePrice.Name = "btnChangePrice";
            this.btnChangePrice.Size = new System.Drawing.Size(95, 35);
            this.btnChangePrice.TabIndex = 13;
            this.btnChangePrice.Text = "PRICE";
            this.btnChangePrice.UseVisualStyleBackColor = false;
            this.btnChangePrice.Click += new System.EventHandler(this.btnChangePrice_Click);
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnDeleteRow.ButtonValue = null;
            this.btnDeleteRow.ControlCode = null;
            this.btnDeleteRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteRow.ForeColor = System.Drawing.Color.White;
            this.btnDeleteRow.Location = new System.Drawing.Point(215, 115);
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.btnDeleteRow.Size = new System.Drawing.Size(95, 35);
            this.btnDeleteRow.TabIndex = 14;
            this.btnDeleteRow.Text = "DELETE ROW";
            this.btnDeleteRow.UseVisualStyleBackColor = false;
            this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
            // 
            // btnItemCancel
            // 
            this.btnItemCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnItemCancel.ButtonValue = null;
            this.btnItemCancel.ControlCode = null;
            this.btnItemCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItemCancel.ForeColor = System.Drawing.Color.White;
            this.btnItemCancel.Location = new System.Drawing.Point(10, 155);
            this.btnItemCancel.Name = "btnItemCancel";
            this.btnItemCancel.Size = new System.Drawing.Size(145, 35);
            this.btnItemCancel.TabIndex = 15;
            this.btnItemCancel.Text = "CANCEL ITEM";
            this.btnItemCancel.UseVisualStyleBackColor = false;
            this.btnItemCancel.Click += new System.EventHandler(this.btnItemCancel_Click);
            // 
            // btnQtyChangeCancel
            // 
            this.btnQtyChangeCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnQtyChangeCancel.ButtonValue = null;
            this.btnQtyChangeCancel.ControlCode = null;
            this.btnQtyChangeCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQtyChangeCancel.ForeColor = System.Drawing.Color.White;
            this.btnQtyChangeCancel.Location = new System.Drawing.Point(165, 155);
            this.btnQtyChangeCancel.Name = "btnQtyChangeCancel";
            this.btnQtyChangeCancel.Size = new System.Drawing.Size(145, 35);
            this.btnQtyChangeCancel.TabIndex = 16;
            this.btnQtyChangeCancel.Text = "CLOSE";
            this.btnQtyChangeCancel.UseVisualStyleBackColor = false;
            this.btnQtyChangeCancel.Click += new System.EventHandler(this.btnQtyChangeCancel_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(12, 525);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 45);
            this.btnClose.TabIndex = 17;
            this.btnClose.Text = "CLOSE";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnCancel.ButtonValue = null;
            this.btnCancel.ControlCode = null;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(112, 525);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 45);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnDelete.ButtonValue = null;
            this.btnDelete.ControlCode = null;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(212, 525);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(95, 45);
            this.btnDelete.TabIndex = 19;
            this.btnDelete.Text = "DELETE";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnEdit.ButtonValue = null;
            this.btnEdit.ControlCode = null;
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.ForeColor = System.Drawing.Color.White;
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new System.Drawing.Point(312, 525);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(95, 45);
            this.btnEdit.TabIndex = 20;
            this.btnEdit.Text = "EDIT";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(412, 525);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 45);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "SAVE";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkPrintAfterSave
            // 
            this.chkPrintAfterSave.AutoSize = true;
            this.chkPrintAfterSave.Checked = true;
            this.chkPrintAfterSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrintAfterSave.ControlCode = null;
            this.chkPrintAfterSave.ControlValue = null;
            this.chkPrintAfterSave.Location = new System.Drawing.Point(412, 575);
            this.chkPrintAfterSave.Name = "chkPrintAfterSave";
            this.chkPrintAfterSave.Size = new System.Drawing.Size(110, 17);
            this.chkPrintAfterSave.TabIndex = 22;
            this.chkPrintAfterSave.Text = "Print after save";
            this.chkPrintAfterSave.UseVisualStyleBackColor = true;
            // 
            // btnPrintKot
            // 
            this.btnPrintKot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnPrintKot.ButtonValue = null;
            this.btnPrintKot.ControlCode = null;
            this.btnPrintKot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintKot.ForeColor = System.Drawing.Color.White;
            this.btnPrintKot.Enabled = false;
            this.btnPrintKot.Location = new System.Drawing.Point(512, 525);
            this.btnPrintKot.Name = "btnPrintKot";
            this.btnPrintKot.Size = new System.Drawing.Size(95, 45);
            this.btnPrintKot.TabIndex = 23;
            this.btnPrintKot.Text = "PRINT KOT";
            this.btnPrintKot.UseVisualStyleBackColor = false;
            this.btnPrintKot.Click += new System.EventHandler(this.btnPrintKot_Click);
            // 
            // btnPrintBill
            // 
            this.btnPrintBill.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnPrintBill.ButtonValue = null;
            this.btnPrintBill.ControlCode = null;
            this.btnPrintBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintBill.ForeColor = System.Drawing.Color.White;
            this.btnPrintBill.Location = new System.Drawing.Point(612, 525);
            this.btnPrintBill.Name = "btnPrintBill";
            this.btnPrintBill.Size = new System.Drawing.Size(95, 45);
            this.btnPrintBill.TabIndex = 24;
            this.btnPrintBill.Text = "PRINT BILL";
            this.btnPrintBill.UseVisualStyleBackColor = false;
            this.btnPrintBill.Click += new System.EventHandler(this.btnPrintBill_Click);
            // 
            // btnChangeType
            // 
            this.btnChangeType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnChangeType.ButtonValue = null;
            this.btnChangeType.ControlCode = null;
            this.btnChangeType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChangeType.ForeColor = System.Drawing.Color.White;
            this.btnChangeType.Location = new System.Drawing.Point(712, 525);
            this.btnChangeType.Name = "btnChangeType";
            this.btnChangeType.Size = new System.Drawing.Size(95, 45);
            this.btnChangeType.TabIndex = 25;
            this.btnChangeType.Text = "CHANGE TYPE";
            this.btnChangeType.UseVisualStyleBackColor = false;
            this.btnChangeType.Click += new System.EventHandler(this.btnChangeType_Click);
            // 
            // btnAddItems
            // 
            this.btnAddItems.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnAddItems.ButtonValue = null;
            this.btnAddItems.ControlCode = null;
            this.btnAddItems.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddItems.ForeColor = System.Drawing.Color.White;
            this.btnAddItems.Location = new System.Drawing.Point(812, 525);
            this.btnAddItems.Name = "btnAddItems";
            this.btnAddItems.Size = new System.Drawing.Size(95, 45);
            this.btnAddItems.TabIndex = 26;
            this.btnAddItems.Text = "ADD ITEMS";
            this.btnAddItems.UseVisualStyleBackColor = false;
            this.btnAddItems.Click += new System.EventHandler(this.btnAddItems_Click);
            // 
            // pnlType
            // 
            this.pnlType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlType.ControlCode = null;
            this.pnlType.Controls.Add(this.label22);
            this.pnlType.Controls.Add(this.cbEatType);
            this.pnlType.Controls.Add(this.lblPlaces);
            this.pnlType.Controls.Add(this.txtTableNoTbBill);
            this.pnlType.Controls.Add(this.txtSeatNo);
            this.pnlType.Controls.Add(this.btnTableSelect);
            this.pnlType.Controls.Add(this.txtNameTbBill);
            this.pnlType.Controls.Add(this.btnShowCustomers);
            this.pnlType.Controls.Add(this.lblMobile);
            this.pnlType.Controls.Add(this.txtMobileNo);
            this.pnlType.Controls.Add(this.lblAddress);
            this.pnlType.Controls.Add(this.txtAddress);
            this.pnlType.Controls.Add(this.label1);
            this.pnlType.Controls.Add(this.txtDeliveryAmt);
            this.pnlType.Controls.Add(this.btnSaveType);
            this.pnlType.Controls.Add(this.btnCancelTypeChange);
            this.pnlType.Location = new System.Drawing.Point(300, 120);
            this.pnlType.Name = "pnlType";
            this.pnlType.Size = new System.Drawing.Size(330, 290);
            this.pnlType.TabIndex = 27;
            this.pnlType.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ControlCode = null;
            this.label22.Location = new System.Drawing.Point(10, 14);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(34, 16);
            this.label22.TabIndex = 28;
            this.label22.Text = "Type";
            // 
            // cbEatType
            // 
            this.cbEatType.AllowEmptyString = true;
            this.cbEatType.ControlCode = null;
            this.cbEatType.ControlValue = null;
            this.cbEatType.FormattingEnabled = true;
            this.cbEatType.Items.AddRange(new object[] {
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1823003),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146243760),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814789685),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514775652)});
            this.cbEatType.Location = new System.Drawing.Point(100, 10);
            this.cbEatType.Name = "cbEatType";
            this.cbEatType.Size = new System.Drawing.Size(210, 24);
            this.cbEatType.TabIndex = 29;
            this.cbEatType.SelectedIndexChanged += new System.EventHandler(this.cbEatType_SelectedIndexChanged);
            // 
            // lblPlaces
            // 
            this.lblPlaces.AutoSize = true;
            this.lblPlaces.ControlCode = null;
            this.lblPlaces.Location = new System.Drawing.Point(10, 48);
            this.lblPlaces.Name = "lblPlaces";
            this.lblPlaces.Size = new System.Drawing.Size(70, 16);
            this.lblPlaces.TabIndex = 30;
            this.lblPlaces.Text = "Table / Seat";
            // 
            // txtTableNoTbBill
            // 
            this.txtTableNoTbBill.AllowEmptyString = true;
            this.txtTableNoTbBill.AutoFocusToPreviousControl = true;
            this.txtTableNoTbBill.AutoFoucsToNextControl = false;
            this.txtTableNoTbBill.ControlCode = null;
            this.txtTableNoTbBill.ControlValue = null;
            this.txtTableNoTbBill.EnableSpecialChar = true;
            this.txtTableNoTbBill.IsNumericTextBox = false;
            this.txtTableNoTbBill.IsValueChanged = false;
            this.txtTableNoTbBill.ReadOnly = true;
            this.txtTableNoTbBill.Location = new System.Drawing.Point(100, 44);
            this.txtTableNoTbBill.Name = "txtTableNoTbBill";
            this.txtTableNoTbBill.Size = new System.Drawing.Size(80, 27);
            this.txtTableNoTbBill.TabIndex = 31;
            // 
            // txtSeatNo
            // 
            this.txtSeatNo.AllowEmptyString = true;
            this.txtSeatNo.AutoFocusToPreviousControl = true;
            this.txtSeatNo.AutoFoucsToNextControl = false;
            this.txtSeatNo.ControlCode = null;
            this.txtSeatNo.ControlValue = null;
            this.txtSeatNo.EnableSpecialChar = true;
            this.txtSeatNo.IsNumericTextBox = false;
            this.txtSeatNo.IsValueChanged = false;
            this.txtSeatNo.ReadOnly = true;
            this.txtSeatNo.Location = new System.Drawing.Point(185, 44);
            this.txtSeatNo.Name = "txtSeatNo";
            this.txtSeatNo.Size = new System.Drawing.Size(60, 27);
            this.txtSeatNo.TabIndex = 32;
            // 
            // btnTableSelect
            // 
            this.btnTableSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnTableSelect.ButtonValue = null;
            this.btnTableSelect.ControlCode = null;
            this.btnTableSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTableSelect.ForeColor = System.Drawing.Color.White;
            this.btnTableSelect.Location = new System.Drawing.Point(250, 44);
            this.btnTableSelect.Name = "btnTableSelect";
            this.btnTableSelect.Size = new System.Drawing.Size(60, 27);
            this.btnTableSelect.TabIndex = 33;
            this.btnTableSelect.Text = "...";
            this.btnTableSelect.UseVisualStyleBackColor = false;
            this.btnTableSelect.Click += new System.EventHandler(this.btnTableSelect_Click);
            // 
            // txtNameTbBill
            // 
            this.txtNameTbBill.AllowEmptyString = true;
            this.txtNameTbBill.AutoFocusToPreviousControl = true;
            this.txtNameTbBill.AutoFoucsToNextControl = false;
            this.txtNameTbBill.ControlCode = null;
            this.txtNameTbBill.ControlValue = null;
            this.txtNameTbBill.EnableSpecialChar = true;
            this.txtNameTbBill.IsNumericTextBox = false;
            this.txtNameTbBill.IsValueChanged = false;
            this.txtNameTbBill.Location = new System.Drawing.Point(100, 78);
            this.txtNameTbBill.Name = "txtNameTbBill";
            this.txtNameTbBill.Size = new System.Drawing.Size(145, 27);
            this.txtNameTbBill.TabIndex = 34;
            // 
            // btnShowCustomers
            // 
            this.btnShowCustomers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnShowCustomers.ButtonValue = null;
            this.btnShowCustomers.ControlCode = null;
            this.btnShowCustomers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowCustomers.ForeColor = System.Drawing.Color.White;
            this.btnShowCustomers.Location = new System.Drawing.Point(10, 78);
            this.btnShowCustomers.Name = "btnShowCustomers";
            this.btnShowCustomers.Size = new System.Drawing.Size(80, 27);
            this.btnShowCustomers.TabIndex = 35;
            this.btnShowCustomers.Text = "NAME";
            this.btnShowCustomers.UseVisualStyleBackColor = false;
            this.btnShowCustomers.Click += new System.EventHandler(this.btnShowCustomers_Click);
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.ControlCode = null;
            this.lblMobile.Location = new System.Drawing.Point(10, 116);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(41, 16);
            this.lblMobile.TabIndex = 36;
            this.lblMobile.Text = "Mobile";
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.AllowEmptyString = true;
            this.txtMobileNo.AutoFocusToPreviousControl = true;
            this.txtMobileNo.AutoFoucsToNextControl = false;
            this.txtMobileNo.ControlCode = null;
            this.txtMobileNo.ControlValue = null;
            this.txtMobileNo.EnableSpecialChar = true;
            this.txtMobileNo.IsNumericTextBox = false;
            this.txtMobileNo.IsValueChanged = false;
            this.txtMobileNo.Location = new System.Drawing.Point(100, 112);
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.Size = new System.Drawing.Size(210, 27);
            this.txtMobileNo.TabIndex = 37;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.ControlCode = null;
            this.lblAddress.Location = new System.Drawing.Point(10, 150);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(50, 16);
            this.lblAddress.TabIndex = 38;
            this.lblAddress.Text = "Address";
            // 
            // txtAddress
            // 
            this.txtAddress.AllowEmptyString = true;
            this.txtAddress.AutoFocusToPreviousControl = true;
            this.txtAddress.AutoFoucsToNextControl = false;
            this.txtAddress.ControlCode = null;
            this.txtAddress.ControlValue = null;
            this.txtAddress.EnableSpecialChar = true;
            this.txtAddress.IsNumericTextBox = false;
            this.txtAddress.IsValueChanged = false;
            this.txtAddress.Location = new System.Drawing.Point(100, 146);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(210, 27);
            this.txtAddress.TabIndex = 39;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(10, 184);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 16);
            this.label1.TabIndex = 40;
            this.label1.Text = "Delivery Charge";
            // 
            // txtDeliveryAmt
            // 
            this.txtDeliveryAmt.Location = new System.Drawing.Point(100, 180);
            this.txtDeliveryAmt.Name = "txtDeliveryAmt";
            this.txtDeliveryAmt.Size = new System.Drawing.Size(210, 20);
            this.txtDeliveryAmt.TabIndex = 41;
            this.txtDeliveryAmt.Text = "0";
            // 
            // btnSaveType
            // 
            this.btnSaveType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnSaveType.ButtonValue = null;
            this.btnSaveType.ControlCode = null;
            this.btnSaveType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveType.ForeColor = System.Drawing.Color.White;
            this.btnSaveType.Location = new System.Drawing.Point(100, 240);
            this.btnSaveType.Name = "btnSaveType";
            this.btnSaveType.Size = new System.Drawing.Size(100, 40);
            this.btnSaveType.TabIndex = 42;
            this.btnSaveType.Text = "SAVE";
            this.btnSaveType.UseVisualStyleBackColor = false;
            this.btnSaveType.Click += new System.EventHandler(this.btnSaveType_Click);
            // 
            // btnCancelTypeChange
            // 
            this.btnCancelTypeChange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnCancelTypeChange.ButtonValue = null;
            this.btnCancelTypeChange.ControlCode = null;
            this.btnCancelTypeChange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelTypeChange.ForeColor = System.Drawing.Color.White;
            this.btnCancelTypeChange.Location = new System.Drawing.Point(210, 240);
            this.btnCancelTypeChange.Name = "btnCancelTypeChange";
            this.btnCancelTypeChange.Size = new System.Drawing.Size(100, 40);
            this.btnCancelTypeChange.TabIndex = 43;
            this.btnCancelTypeChange.Text = "CANCEL";
            this.btnCancelTypeChange.UseVisualStyleBackColor = false;
            this.btnCancelTypeChange.Click += new System.EventHandler(this.btnCancelTypeChange_Click);
            // 
            // SINo
            // 
            this.SINo.HeaderText = "SI";
            this.SINo.Name = "SINo";
            this.SINo.ReadOnly = true;
            this.SINo.Width = 30;
            // 
            // OrderNo
            // 
            this.OrderNo.HeaderText = "Order No";
            this.OrderNo.Name = "OrderNo";
            this.OrderNo.ReadOnly = true;
            this.OrderNo.Width = 70;
            // 
            // VType
            // 
            this.VType.HeaderText = "Type";
            this.VType.Name = "VType";
            this.VType.ReadOnly = true;
            this.VType.Width = 70;
            // 
            // VoucherNumber
            // 
            this.VoucherNumber.HeaderText = "Voucher No";
            this.VoucherNumber.Name = "VoucherNumber";
            this.VoucherNumber.ReadOnly = true;
            this.VoucherNumber.Width = 80;
            // 
            // Waiter
            // 
            this.Waiter.HeaderText = "Waiter";
            this.Waiter.Name = "Waiter";
            this.Waiter.ReadOnly = true;
            this.Waiter.Width = 80;
            // 
            // TableNo
            // 
            this.TableNo.HeaderText = "Table";
            this.TableNo.Name = "TableNo";
            this.TableNo.ReadOnly = true;
            this.TableNo.Width = 50;
            // 
            // Seat
            // 
            this.Seat.HeaderText = "Seat";
            this.Seat.Name = "Seat";
            this.Seat.ReadOnly = true;
            this.Seat.Width = 40;
            // 
            // Token
            // 
            this.Token.HeaderText = "Token";
            this.Token.Name = "Token";
            this.Token.ReadOnly = true;
            this.Token.Width = 50;
            // 
            // PartyName
            // 
            this.PartyName.HeaderText = "Name";
            this.PartyName.Name = "PartyName";
            this.PartyName.ReadOnly = true;
            this.PartyName.Width = 100;
            // 
            // Total
            // 
            this.Total.HeaderText = "Total";
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            this.Total.Width = 70;
            // 
            // InvTransactionMasterID
            // 
            this.InvTransactionMasterID.HeaderText = "InvTransactionMasterID";
            this.InvTransactionMasterID.Name = "InvTransactionMasterID";
            this.InvTransactionMasterID.ReadOnly = true;
            this.InvTransactionMasterID.Visible = false;
            // 
            // Inout
            // 
            this.Inout.HeaderText = "In/Out";
            this.Inout.Name = "Inout";
            this.Inout.ReadOnly = true;
            this.Inout.Width = 70;
            // 
            // Address1
            // 
            this.Address1.HeaderText = "Address";
            this.Address1.Name = "Address1";
            this.Address1.ReadOnly = true;
            this.Address1.Visible = false;
            // 
            // Address_2
            // 
            this.Address_2.HeaderText = "Address 2";
            this.Address_2.Name = "Address_2";
            this.Address_2.ReadOnly = true;
            this.Address_2.Visible = false;
            // 
            // Address_3
            // 
            this.Address_3.HeaderText = "Address 3";
            this.Address_3.Name = "Address_3";
            this.Address_3.ReadOnly = true;
            this.Address_3.Visible = false;
            // 
            // Address_4
            // 
            this.Address_4.HeaderText = "Mobile";
            this.Address_4.Name = "Address_4";
            this.Address_4.ReadOnly = true;
            this.Address_4.Visible = false;
            // 
            // TableID
            // 
            this.TableID.HeaderText = "TableID";
            this.TableID.Name = "TableID";
            this.TableID.ReadOnly = true;
            this.TableID.Visible = false;
            // 
            // SI
            // 
            this.SI.HeaderText = "SRL.";
            this.SI.Name = "SI";
            this.SI.ReadOnly = true;
            this.SI.Width = 30;
            // 
            // ProductCode
            // 
            this.ProductCode.HeaderText = "Product Code";
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.ReadOnly = true;
            this.ProductCode.Visible = false;
            this.ProductCode.Width = 50;
            // 
            // Item
            // 
            this.Item.HeaderText = "Item";
            this.Item.Name = "Item";
            this.Item.ReadOnly = true;
            this.Item.Width = 150;
            // 
            // ItemDescription
            // 
            this.ItemDescription.HeaderText = "Item Description";
            this.ItemDescription.Name = "ItemDescription";
            this.ItemDescription.ReadOnly = true;
            this.ItemDescription.Visible = false;
            this.ItemDescription.Width = 150;
            // 
            // Qty
            // 
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            this.Qty.Width = 60;
            // 
            // PrevQty
            // 
            this.PrevQty.HeaderText = "Prev Qty";
            this.PrevQty.Name = "PrevQty";
            this.PrevQty.ReadOnly = true;
            this.PrevQty.Visible = false;
            this.PrevQty.Width = 60;
            // 
            // Rate
            // 
            this.Rate.HeaderText = "Rate";
            this.Rate.Name = "Rate";
            this.Rate.ReadOnly = true;
            this.Rate.Width = 70;
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Amt";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Width = 80;
            // 
            // RemoveCol
            // 
            this.RemoveCol.HeaderText = "C";
            this.RemoveCol.Name = "RemoveCol";
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Width = 25;
            this.RemoveCol.Text = "X";
            this.RemoveCol.UseColumnTextForLinkValue = true;
            // 
            // ProductID
            // 
            this.ProductID.HeaderText = "ProductID";
            this.ProductID.Name = "ProductID";
            this.ProductID.ReadOnly = true;
            this.ProductID.Visible = false;
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.HeaderText = "BatchID";
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.ReadOnly = true;
            this.ProductBatchID.Visible = false;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "UnitID";
            this.UnitID.Name = "UnitID";
            this.UnitID.ReadOnly = true;
            this.UnitID.Visible = false;
            // 
            // Gross
            // 
            this.Gross.HeaderText = "Gross";
            this.Gross.Name = "Gross";
            this.Gross.ReadOnly = true;
            this.Gross.Visible = false;
            // 
            // RatePlusTax
            // 
            this.RatePlusTax.HeaderText = "Rate + Tax";
            this.RatePlusTax.Name = "RatePlusTax";
            this.RatePlusTax.ReadOnly = true;
            this.RatePlusTax.Visible = false;
            // 
            // CGSTPerc
            // 
            this.CGSTPerc.HeaderText = "CGST %";
            this.CGSTPerc.Name = "CGSTPerc";
            this.CGSTPerc.ReadOnly = true;
            this.CGSTPerc.Visible = false;
            // 
            // CGST
            // 
            this.CGST.HeaderText = "CGST";
            this.CGST.Name = "CGST";
            this.CGST.ReadOnly = true;
            this.CGST.Visible = false;
            // 
            // SGSTPerc
            // 
            this.SGSTPerc.HeaderText = "SGST %";
            this.SGSTPerc.Name = "SGSTPerc";
            this.SGSTPerc.ReadOnly = true;
            this.SGSTPerc.Visible = false;
            // 
            // SGST
            // 
            this.SGST.HeaderText = "SGST";
            this.SGST.Name = "SGST";
            this.SGST.ReadOnly = true;
            this.SGST.Visible = false;
            // 
            // IGSTPerc
            // 
            this.IGSTPerc.HeaderText = "IGST %";
            this.IGSTPerc.Name = "IGSTPerc";
            this.IGSTPerc.ReadOnly = true;
            this.IGSTPerc.Visible = false;
            // 
            // IGST
            // 
            this.IGST.HeaderText = "IGST";
            this.IGST.Name = "IGST";
            this.IGST.ReadOnly = true;
            this.IGST.Visible = false;
            // 
            // CessPerc
            // 
            this.CessPerc.HeaderText = "Cess %";
            this.CessPerc.Name = "CessPerc";
            this.CessPerc.ReadOnly = true;
            this.CessPerc.Visible = false;
            // 
            // CessAmt
            // 
            this.CessAmt.HeaderText = "Cess";
            this.CessAmt.Name = "CessAmt";
            this.CessAmt.ReadOnly = true;
            this.CessAmt.Visible = false;
            // 
            // AddnlCessPerc
            // 
            this.AddnlCessPerc.HeaderText = "Addl. Cess %";
            this.AddnlCessPerc.Name = "AddnlCessPerc";
            this.AddnlCessPerc.ReadOnly = true;
            this.AddnlCessPerc.Visible = false;
            // 
            // AddnlCessAmt
            // 
            this.AddnlCessAmt.HeaderText = "Addl. Cess";
            this.AddnlCessAmt.Name = "AddnlCessAmt";
            this.AddnlCessAmt.ReadOnly = true;
            this.AddnlCessAmt.Visible = false;
            // 
            // VatPerc
            // 
            this.VatPerc.HeaderText = "VatPerc";
            this.VatPerc.Name = "VatPerc";
            this.VatPerc.ReadOnly = true;
            this.VatPerc.Visible = false;
            // 
            // VatAmount
            // 
            this.VatAmount.HeaderText = "VatAmount";
            this.VatAmount.Name = "VatAmount";
            this.VatAmount.ReadOnly = true;
            this.VatAmount.Visible = false;
            // 
            // frmEditVoucherGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 600);
            this.Controls.Add(this.pnlType);
            this.Controls.Add(this.pnlQty);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.dgvMasters);
            this.Controls.Add(this.dgvItems);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkPrintAfterSave);
            this.Controls.Add(this.btnPrintKot);
            this.Controls.Add(this.btnPrintBill);
            this.Controls.Add(this.btnChangeType);
            this.Controls.Add(this.btnAddItems);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditVoucher";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Voucher";
            this.Shown += new System.EventHandler(this.frmEditVoucher_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditVoucher_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMasters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlQty.ResumeLayout(false);
            this.pnlQty.PerformLayout();
            this.pnlType.ResumeLayout(false);
            this.pnlType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
