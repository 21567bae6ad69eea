namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsReceiptNoteGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Windows Form Designer generated code
		private void InitializeComponentPart4()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			this.txtNetAmount.TabIndex = 86;
			this.txtNetAmount.Text = "0.00";
			this.txtNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// chkPrintAfterSave
			// 
			this.chkPrintAfterSave.AutoFoucsToNextControl = true;
			this.chkPrintAfterSave.AutoSize = true;
			this.chkPrintAfterSave.ControlCode = null;
			this.chkPrintAfterSave.ControlValue = null;
			this.chkPrintAfterSave.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
			this.chkPrintAfterSave.IsValueChanged = false;
			this.chkPrintAfterSave.Location = new System.Drawing.Point(6, 4);
			this.chkPrintAfterSave.Name = "chkPrintAfterSave";
			this.chkPrintAfterSave.Size = new System.Drawing.Size(107, 19);
			this.chkPrintAfterSave.TabIndex = 61;
			this.chkPrintAfterSave.Text = "Print after save";
			this.chkPrintAfterSave.UseVisualStyleBackColor = true;
			// 
			// pnlMasters
			// 
			this.pnlMasters.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlMasters.ControlCode = null;
			this.pnlMasters.Controls.Add(this.btnSortByRowNumber);
			this.pnlMasters.Controls.Add(this.btnLoadPurchaseOrder);
			this.pnlMasters.Controls.Add(this.chkInSearch);
			this.pnlMasters.Controls.Add(this.label28);						
			this.pnlMasters.Controls.Add(this.barcodeLabelCombo1);
			this.pnlMasters.Controls.Add(this.btnPartySearch);
			this.pnlMasters.Controls.Add(this.cbPartyCode);
			this.pnlMasters.Controls.Add(this.lblCode);
			this.pnlMasters.Controls.Add(this.txtAddress2);
			this.pnlMasters.Controls.Add(this.txtAddress);			
			this.pnlMasters.Controls.Add(this.label6);
			this.pnlMasters.Controls.Add(this.txtPartyName);
			this.pnlMasters.Controls.Add(this.label5);						
			this.pnlMasters.Controls.Add(this.dtpRefDate);
			this.pnlMasters.Controls.Add(this.label4);
			this.pnlMasters.Controls.Add(this.cbParty);
			this.pnlMasters.Controls.Add(this.lblParty);
			this.pnlMasters.Controls.Add(this.cbEmployee);
			this.pnlMasters.Controls.Add(this.label2);
			this.pnlMasters.Controls.Add(this.txtRefNo);
			this.pnlMasters.Controls.Add(this.lblSalesman);
			this.pnlMasters.Controls.Add(this.label8);
			this.pnlMasters.Controls.Add(this.dtpTransDate);
			this.pnlMasters.Controls.Add(this.label3);
			this.pnlMasters.Location = new System.Drawing.Point(0, 38);
			this.pnlMasters.Name = "pnlMasters";
			this.pnlMasters.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlMasters.Size = new System.Drawing.Size(978, 111);
			this.pnlMasters.TabIndex = 57;
			// 
			// btnSortByRowNumber
			// 
			this.btnSortByRowNumber.AutoSize = true;
			this.btnSortByRowNumber.ButtonValue = null;
			this.btnSortByRowNumber.ControlCode = null;
			this.btnSortByRowNumber.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnSortByRowNumber.Location = new System.Drawing.Point(905, 75);
			this.btnSortByRowNumber.Name = "btnSortByRowNumber";
			this.btnSortByRowNumber.Size = new System.Drawing.Size(66, 23);
			this.btnSortByRowNumber.TabIndex = 240;
			this.btnSortByRowNumber.Text = "Row No";
			this.btnSortByRowNumber.UseVisualStyleBackColor = true;
			this.btnSortByRowNumber.Click += new System.EventHandler(this.btnSortByRowNumber_Click);
			// 
			// btnLoadPurchaseOrder
			// 
			this.btnLoadPurchaseOrder.ButtonValue = null;
			this.btnLoadPurchaseOrder.ControlCode = null;
			this.btnLoadPurchaseOrder.Location = new System.Drawing.Point(8, 78);
			this.btnLoadPurchaseOrder.Name = "btnLoadPurchaseOrder";
			this.btnLoadPurchaseOrder.Size = new System.Drawing.Size(71, 24);
			this.btnLoadPurchaseOrder.TabIndex = 137;
			this.btnLoadPurchaseOrder.Text = "Load PO";
			this.btnLoadPurchaseOrder.UseVisualStyleBackColor = true;
			this.btnLoadPurchaseOrder.Click += new System.EventHandler(this.btnLoadPurchaseOrder_Click);
			// 
			// chkInSearch
			// 
			this.chkInSearch.AutoFoucsToNextControl = true;
			this.chkInSearch.AutoSize = true;
			this.chkInSearch.Checked = true;
			this.chkInSearch.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkInSearch.ControlCode = null;
			this.chkInSearch.ControlValue = null;
			this.chkInSearch.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
			this.chkInSearch.IsValueChanged = false;
			this.chkInSearch.Location = new System.Drawing.Point(8, 57);
			this.chkInSearch.Name = "chkInSearch";
			this.chkInSearch.Size = new System.Drawing.Size(78, 19);
			this.chkInSearch.TabIndex = 134;
			this.chkInSearch.Text = "In Search";
			this.chkInSearch.UseVisualStyleBackColor = true;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.ControlCode = null;
			this.label28.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
			this.label28.Location = new System.Drawing.Point(745, 57);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(81, 15);
			this.label28.TabIndex = 79;
			this.label28.Text = "Barcode Label";
			this.label28.Click += new System.EventHandler(this.label28_Click);
			// 
			// barcodeLabelCombo1
			// 
			this.barcodeLabelCombo1.AllowDrop = true;
			this.barcodeLabelCombo1.AllowEmptyString = true;
			this.barcodeLabelCombo1.AllowNonListItem = false;
			this.barcodeLabelCombo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.barcodeLabelCombo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.barcodeLabelCombo1.AutoFocusToPreviousControl = true;
			this.barcodeLabelCombo1.AutoFoucsToNextControl = true;
			this.barcodeLabelCombo1.ControlCode = null;
			this.barcodeLabelCombo1.ControlValue = null;
			this.barcodeLabelCombo1.FormattingEnabled = true;
			this.barcodeLabelCombo1.HasControlKeyPressed = false;
			this.barcodeLabelCombo1.IsValueChanged = false;
			this.barcodeLabelCombo1.Location = new System.Drawing.Point(826, 53);
			this.barcodeLabelCombo1.Name = "barcodeLabelCombo1";
			this.barcodeLabelCombo1.Size = new System.Drawing.Size(111, 21);
			this.barcodeLabelCombo1.TabIndex = 78;
			this.barcodeLabelCombo1.SelectedIndexChanged += new System.EventHandler(this.barcodeLabelCombo1_SelectedIndexChanged);
			// 
			// btnPartySearch
			// 
			this.btnPartySearch.ButtonValue = null;
			this.btnPartySearch.ControlCode = null;
			this.btnPartySearch.Location = new System.Drawing.Point(450, 50);
			this.btnPartySearch.Name = "btnPartySearch";
			this.btnPartySearch.Size = new System.Drawing.Size(22, 23);
			this.btnPartySearch.TabIndex = 77;
			this.btnPartySearch.Text = "...";
			this.btnPartySearch.UseVisualStyleBackColor = true;
			this.btnPartySearch.Click += new System.EventHandler(this.btnPartySearch_Click);
			// 
			// cbPartyCode
			// 
			this.cbPartyCode.AccLedgerType = ZenleTo.LedgerCodeCombo.LedgerType.Supplier;
			this.cbPartyCode.AllowDrop = true;
			this.cbPartyCode.AllowEmptyString = true;
			this.cbPartyCode.AllowNonListItem = true;
			this.cbPartyCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbPartyCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbPartyCode.AutoFocusToPreviousControl = true;
			this.cbPartyCode.AutoFoucsToNextControl = true;
			this.cbPartyCode.ControlCode = null;
			this.cbPartyCode.ControlValue = null;
			this.cbPartyCode.FormattingEnabled = true;
			this.cbPartyCode.HasControlKeyPressed = false;
			this.cbPartyCode.IsValueChanged = false;
			this.cbPartyCode.Location = new System.Drawing.Point(302, 27);
			this.cbPartyCode.Name = "cbPartyCode";
			this.cbPartyCode.RefreshOnFocus = false;
			this.cbPartyCode.Size = new System.Drawing.Size(145, 21);
			this.cbPartyCode.TabIndex = 1;
			this.cbPartyCode.Enter += new System.EventHandler(this.cbPartyCode_Enter);
			this.cbPartyCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbPartyCode_KeyUp);
			this.cbPartyCode.Leave += new System.EventHandler(this.cbPartyCode_Leave_1);
			// 
			// lblCode
			// 
			this.lblCode.AutoSize = true;
			this.lblCode.ControlCode = null;
			this.lblCode.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
			this.lblCode.Location = new System.Drawing.Point(261, 29);
			this.lblCode.Name = "lblCode";
			this.lblCode.Size = new System.Drawing.Size(37, 15);
			this.lblCode.TabIndex = 76;
			this.lblCode.Text = "Code";
			// 
			// txtAddress2
			// 
			this.txtAddress2.AllowEmptyString = true;
			this.txtAddress2.AutoFocusToPreviousControl = false;
			this.txtAddress2.AutoFoucsToNextControl = true;
			this.txtAddress2.ControlCode = null;
			this.txtAddress2.ControlValue = null;
			this.txtAddress2.EnableSpecialChar = true;
			this.txtAddress2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
			this.txtAddress2.HideSelection = false;
			this.txtAddress2.IsValueChanged = false;
			this.txtAddress2.Location = new System.Drawing.Point(524, 49);
			this.txtAddress2.Name = "txtAddress2";
			this.txtAddress2.Size = new System.Drawing.Size(208, 21);
			this.txtAddress2.TabIndex = 5;
			// 
			// txtAddress
			// 
			this.txtAddress.AllowEmptyString = true;
			this.txtAddress.AutoFocusToPreviousControl = false;
			this.txtAddress.AutoFoucsToNextControl = true;
			this.txtAddress.ControlCode = null;
			this.txtAddress.ControlValue = null;
			this.txtAddress.EnableSpecialChar = true;
			this.txtAddress.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
			this.txtAddress.HideSelection = false;
			this.txtAddress.IsValueChanged = false;
			this.txtAddress.Location = new System.Drawing.Point(524, 27);
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.Size = new System.Drawing.Size(208, 21);
			this.txtAddress.TabIndex = 4;
			this.txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
			this.txtAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyUp);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.ControlCode = null;
			this.label6.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
			this.label6.Location = new System.Drawing.Point(467, 29);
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
			this.txtPartyName.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
			this.txtPartyName.HideSelection = false;
			this.txtPartyName.IsValueChanged = false;
			this.txtPartyName.Location = new System.Drawing.Point(524, 5);
			this.txtPartyName.Name = "txtPartyName";
			this.txtPartyName.Size = new System.Drawing.Size(208, 21);
			this.txtPartyName.TabIndex = 3;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.ControlCode = null;
			this.label5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
			this.label5.Location = new System.Drawing.Point(477, 8);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(41, 15);
			this.label5.TabIndex = 71;
			this.label5.Text = "Name";
			// 
			// dtpRefDate
			// 
			this.dtpRefDate.AutoFoucsToNextControl = true;
			this.dtpRefDate.ControlCode = null;
			this.dtpRefDate.CustomFormat = "dd/MM/yyyy";
			this.dtpRefDate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
			this.dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpRefDate.Location = new System.Drawing.Point(798, 25);
			this.dtpRefDate.Name = "dtpRefDate";
			this.dtpRefDate.Size = new System.Drawing.Size(104, 21);
			this.dtpRefDate.TabIndex = 7;
			this.dtpRefDate.ValueChanged += new System.EventHandler(this.dtpRefDate_ValueChanged);
			this.dtpRefDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpRefDate_KeyDown);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.ControlCode = null;
			this.label4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
			this.label4.Location = new System.Drawing.Point(743, 27);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(52, 15);
			this.label4.TabIndex = 70;
			this.label4.Text = "Ref Date";
			// 
			// cbParty
			// 
			this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
			this.cbParty.AllowDrop = true;
			this.cbParty.AllowEmptyString = true;
			this.cbParty.AllowNonListItem = false;
			this.cbParty.AutoFocusToPreviousControl = true;
			this.cbParty.AutoFoucsToNextControl = true;
			this.cbParty.ControlCode = null;
			this.cbParty.ControlValue = null;
			this.cbParty.DisplayMember = "LedgerCode";
			this.cbParty.FormattingEnabled = true;
			this.cbParty.HasControlKeyPressed = false;
			this.cbParty.IsValueChanged = false;
			this.cbParty.Location = new System.Drawing.Point(137, 51);
			this.cbParty.MaxDropDownItems = 15;
			this.cbParty.Name = "cbParty";
			this.cbParty.RefreshOnFocus = true;
			this.cbParty.Size = new System.Drawing.Size(310, 21);
			this.cbParty.TabIndex = 2;
			this.cbParty.ValueMember = "LedgerID";
			this.cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
			// 
			// lblParty
			// 
			this.lblParty.AutoSize = true;
			this.lblParty.ControlCode = null;
			this.lblParty.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
			this.lblParty.Location = new System.Drawing.Point(93, 58);
			this.lblParty.Name = "lblParty";
			this.lblParty.Size = new System.Drawing.Size(34, 15);
			this.lblParty.TabIndex = 67;
			this.lblParty.Text = "Party";
			// 
			// cbEmployee
			// 
			this.cbEmployee.AllowDrop = true;
			this.cbEmployee.AllowEmptyString = false;
			this.cbEmployee.AllowNonListItem = false;
			this.cbEmployee.AutoFocusToPreviousControl = true;
			this.cbEmployee.AutoFoucsToNextControl = true;
			this.cbEmployee.ControlCode = null;
			this.cbEmployee.ControlValue = null;
			this.cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
			this.cbEmployee.FormattingEnabled = true;
			this.cbEmployee.HasControlKeyPressed = false;
			this.cbEmployee.IsValueChanged = false;
			this.cbEmployee.Location = new System.Drawing.Point(302, 4);
			this.cbEmployee.Name = "cbEmployee";
			this.cbEmployee.RefreshOnFocus = false;
			this.cbEmployee.Size = new System.Drawing.Size(145, 21);
			this.cbEmployee.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ControlCode = null;
			this.label2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
			this.label2.Location = new System.Drawing.Point(2, 3);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(112, 15);
			this.label2.TabIndex = 64;
			this.label2.Text = "PO Reference No.";
			// 
			// txtRefNo
			// 
			this.txtRefNo.AllowEmptyString = true;
			this.txtRefNo.AutoFocusToPreviousControl = true;
			this.txtRefNo.AutoFoucsToNextControl = true;
			this.txtRefNo.ControlCode = null;
			this.txtRefNo.ControlValue = null;
			this.txtRefNo.EnableSpecialChar = true;
			this.txtRefNo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
			this.txtRefNo.HideSelection = false;
			this.txtRefNo.IsValueChanged = false;
			this.txtRefNo.Location = new System.Drawing.Point(798, 3);
			this.txtRefNo.Name = "txtRefNo";
			this.txtRefNo.Size = new System.Drawing.Size(104, 21);
			this.txtRefNo.TabIndex = 6;
			this.txtRefNo.TextChanged += new System.EventHandler(this.txtRefNo_TextChanged);
			// 
			// lblSalesman
			// 
			this.lblSalesman.AutoSize = true;
			this.lblSalesman.ControlCode = null;
			this.lblSalesman.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
			this.lblSalesman.Location = new System.Drawing.Point(234, 7);
			this.lblSalesman.Name = "lblSalesman";
			this.lblSalesman.Size = new System.Drawing.Size(64, 15);
			this.lblSalesman.TabIndex = 52;
			this.lblSalesman.Text = "Employee";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.ControlCode = null;
			this.label8.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
			this.label8.Location = new System.Drawing.Point(745, 6);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(48, 15);
			this.label8.TabIndex = 50;
			this.label8.Text = "Ref No.";
			// 
			// dtpTransDate
			// 
			this.dtpTransDate.AutoFoucsToNextControl = true;
			this.dtpTransDate.ControlCode = null;
			this.dtpTransDate.CustomFormat = "dd/MM/yyyy";
			this.dtpTransDate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
			this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpTransDate.Location = new System.Drawing.Point(133, 23);
			this.dtpTransDate.Name = "dtpTransDate";
			this.dtpTransDate.Size = new System.Drawing.Size(100, 21);
			this.dtpTransDate.TabIndex = 34;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ControlCode = null;
			this.label3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
			this.label3.Location = new System.Drawing.Point(134, 3);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(33, 15);
			this.label3.TabIndex = 38;
			this.label3.Text = "Date";
			// 
			// dgvInventory
			// 
			this.dgvInventory.AllowUserToOrderColumns = true;
			dataGridViewCellStyle42.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
			this.dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle42;
			this.dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
			dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle43.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
			dataGridViewCellStyle43.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle43.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle43.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvInventory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle43;
			this.dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.PCode,this.MRP,this.BarCode,this.ProductBatchID,this.Product,this.ProductID,this.Brand,this.BrandID,this.Qty,this.Free,this.Unit,this.UnitID,this.UnitPrice,this.Gross,this.DiscPerc,this.Discount,this.NetValue,this.Total,this.Stock,this.ManualBarcode,this.StockDetails,this.Margin,this.SalesPrice,this.LPR,this.LPC,this.StickerQty,this.Profit,this.Size,this.VatPerc,this.VatAmount,this.CST,this.CSTPerc,this.Cost,this.BatchNo,this.MfdDate,this.ExpDate,this.ExpDays,this.BD,this.btnPrintBarcode,this.BarcodePrinted,this.BatchCreated,this.RemoveCol,this.ProductDescription,this.Serial,this.MinSalePrice,this.AdditionalExpense,this.UnitPriceFC,this.Colour,this.Warranty,this.Location,this.ArabicName,this.POTransDetailsID,this.RefBranchID,this.SupplierReferenceProductCode,this.WarehouseID,this.RowNumber,this.CGSTPerc,this.CGST,this.SGSTPerc,this.SGST,this.IGSTPerc, this.IGST,this.CessPerc,this.CessAmt,this.AddnlCessPerc ,this.AddnlCessAmt});
			this.dgvInventory.ControlCode = null;
			this.dgvInventory.CustomeErrorText = "";
			dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle45.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle45.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
			dataGridViewCellStyle45.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle45.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle45.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle45.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvInventory.DefaultCellStyle = dataGridViewCellStyle45;
			this.dgvInventory.FirstVisibleWritableColumnIndex = 0;
			this.dgvInventory.GridViewCode = null;
			this.dgvInventory.LastKey = System.Windows.Forms.Keys.None;
			this.dgvInventory.Location = new System.Drawing.Point(2, 155);
			this.dgvInventory.MoveToNextOnEnterKey = true;
			this.dgvInventory.Name = "dgvInventory";
			this.dgvInventory.RequiredColumnIndex = 0;
			dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle46.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,0);
			dataGridViewCellStyle46.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle46.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle46.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle46.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle46;
			this.dgvInventory.RowHeadersWidth = 60;
			this.dgvInventory.ShowAutoSummary = false;
			this.dgvInventory.ShowCellErrors = false;
			this.dgvInventory.ShowInserRowButton = false;
			this.dgvInventory.ShowSummaryRow = false;
			this.dgvInventory.Size = new System.Drawing.Size(976, 330);
			this.dgvInventory.TabIndex = 8;
			this.dgvInventory.UserNavigation = true;
			this.dgvInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellClick);
			this.dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellContentClick);
			this.dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellEnter_1);
			this.dgvInventory.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellLeave);
			this.dgvInventory.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValidated_1);
			this.dgvInventory.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValueChanged);
			this.dgvInventory.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvInventory_EditingControlShowing);
			this.dgvInventory.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_RowLeave);
			this.dgvInventory.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvInventory_Scroll);
			this.dgvInventory.SelectionChanged += new System.EventHandler(this.dgvInventory_SelectionChanged);
			this.dgvInventory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvInventory_KeyDown_1);
			// 
			// PCode
			// 
			this.PCode.HeaderText = "Code";
			this.PCode.Name = "PCode";
			this.PCode.Width = 50;
			// 
			// MRP
			// 
			this.MRP.HeaderText = "MRP";
			this.MRP.Name = "MRP";
			this.MRP.Visible = false;
			// 
			// BarCode
			// 
			this.BarCode.HeaderText = "BarCode";
			this.BarCode.Name = "BarCode";
			// 
			// ProductBatchID
			// 
			this.ProductBatchID.HeaderText = "ProductBatchID";
			this.ProductBatchID.Name = "ProductBatchID";
			this.ProductBatchID.Visible = false;
			// 
			// Product
			// 
			this.Product.HeaderText = "Description";
			this.Product.Name = "Product";
			this.Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Product.Width = 150;
			// 
			// ProductID
			// 
			this.ProductID.HeaderText = "ProductID";
			this.ProductID.Name = "ProductID";
			this.ProductID.Visible = false;
			// 
			// Brand
			// 
			this.Brand.HeaderText = "Brand";
			this.Brand.Name = "Brand";
			this.Brand.Visible = false;
			this.Brand.Width = 40;
			// 
			// BrandID
			// 
			this.BrandID.HeaderText = "Brand";
			this.BrandID.Name = "BrandID";
			this.BrandID.Visible = false;
			// 
			// Qty
			// 
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.NullValue = null;
			this.Qty.DefaultCellStyle = dataGridViewCellStyle2;
			this.Qty.HeaderText = "Qty";
			this.Qty.Name = "Qty";
			this.Qty.Width = 40;
			// 
			// Free
			// 
			this.Free.HeaderText = "Free";
			this.Free.Name = "Free";
			this.Free.Visible = false;
			// 
			// Unit
			// 
			this.Unit.HeaderText = "Unit";
			this.Unit.Name = "Unit";
			this.Unit.ReadOnly = true;
			this.Unit.Width = 40;
			// 
			// UnitID
			// 
			this.UnitID.HeaderText = "UnitID";
			this.UnitID.Name = "UnitID";
			this.UnitID.Visible = false;
			// 
			// UnitPrice
			// 
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle3;
			this.UnitPrice.HeaderText = "Unit Price";
			this.UnitPrice.Name = "UnitPrice";
			this.UnitPrice.Width = 75;
			// 
			// Gross
			// 
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.NullValue = null;
			this.Gross.DefaultCellStyle = dataGridViewCellStyle4;
			this.Gross.HeaderText = "Amount";
			this.Gross.Name = "Gross";
			this.Gross.ReadOnly = true;
			this.Gross.Width = 75;
			// 
			// DiscPerc
			// 
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.NullValue = null;
			this.DiscPerc.DefaultCellStyle = dataGridViewCellStyle5;
			this.DiscPerc.HeaderText = "Disc %";
			this.DiscPerc.Name = "DiscPerc";
			this.DiscPerc.Width = 40;
			// 
			// Discount
			// 
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.NullValue = null;
			this.Discount.DefaultCellStyle = dataGridViewCellStyle6;
			this.Discount.HeaderText = "Disc";
			this.Discount.Name = "Discount";
			this.Discount.Width = 55;
			// 
			// NetValue
			// 
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.NullValue = null;
			this.NetValue.DefaultCellStyle = dataGridViewCellStyle7;
			this.NetValue.HeaderText = "Net Value";
			this.NetValue.Name = "NetValue";
			this.NetValue.ReadOnly = true;
			this.NetValue.Visible = false;
			this.NetValue.Width = 75;
			// 
			// Total
			// 
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Red;
			dataGridViewCellStyle8.NullValue = null;
			this.Total.DefaultCellStyle = dataGridViewCellStyle8;
			this.Total.HeaderText = "Total";
			this.Total.Name = "Total";
			this.Total.ReadOnly = true;
			this.Total.Width = 80;
			// 
			// Stock
			// 
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Stock.DefaultCellStyle = dataGridViewCellStyle9;
			this.Stock.HeaderText = "Stock";
			this.Stock.Name = "Stock";
			this.Stock.ReadOnly = true;
			this.Stock.Width = 75;
			// 
			// ManualBarcode
			// 
			this.ManualBarcode.HeaderText = "Manual Barcode";
			this.ManualBarcode.Name = "ManualBarcode";
			this.ManualBarcode.Width = 70;
			// 
			// StockDetails
			// 
			this.StockDetails.HeaderText = "StockDetails";
			this.StockDetails.Name = "StockDetails";
			this.StockDetails.ReadOnly = true;
			this.StockDetails.Visible = false;
			// 
			// Margin
			// 
			this.Margin.HeaderText = "Margin";
			this.Margin.Name = "Margin";
			this.Margin.Visible = false;
			this.Margin.Width = 50;
			// 
			// SalesPrice
			// 
			this.SalesPrice.HeaderText = "SalesPrice";
			this.SalesPrice.Name = "SalesPrice";
			this.SalesPrice.Width = 60;
			// 
			// LPR
			// 
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Format = "N3";
			dataGridViewCellStyle10.NullValue = null;
			this.LPR.DefaultCellStyle = dataGridViewCellStyle10;
			this.LPR.HeaderText = "LPR";
			this.LPR.Name = "LPR";
			this.LPR.ReadOnly = true;
			this.LPR.Width = 70;
			// 
			// LPC
			// 
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Format = "N3";
			dataGridViewCellStyle11.NullValue = null;
			this.LPC.DefaultCellStyle = dataGridViewCellStyle11;
			this.LPC.HeaderText = "HSN Code";
			this.LPC.Name = "LPC";
			this.LPC.ReadOnly = true;
			this.LPC.Visible = false;
			this.LPC.Width = 70;
			// 
			// StickerQty
			// 
			this.StickerQty.HeaderText = "StickerQty";
			this.StickerQty.Name = "StickerQty";
			this.StickerQty.Visible = false;
			this.StickerQty.Width = 20;
			// 
			// Profit
			// 
			this.Profit.HeaderText = "Profit";
			this.Profit.Name = "Profit";
			this.Profit.ReadOnly = true;
			// 
			// Size
			// 
			this.Size.HeaderText = "Size";
			this.Size.Name = "Size";
			this.Size.Visible = false;
			this.Size.Width = 30;
			// 
			// VatPerc
			// 
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.Format = "N3";
			dataGridViewCellStyle13.NullValue = null;
			this.VatPerc.DefaultCellStyle = dataGridViewCellStyle13;
			this.VatPerc.HeaderText = "VAT %";
			this.VatPerc.Name = "VatPerc";
			this.VatPerc.Visible = false;
			this.VatPerc.Width = 35;
			// 
			// VatAmount
			// 
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle14.Format = "N3";
			this.VatAmount.DefaultCellStyle = dataGridViewCellStyle14;
			this.VatAmount.HeaderText = "VAT Amt";
			this.VatAmount.Name = "VatAmount";
			this.VatAmount.ReadOnly = true;
			this.VatAmount.Visible = false;
			this.VatAmount.Width = 55;
			// 
			// CST
			// 
			this.CST.HeaderText = "CST";
			this.CST.Name = "CST";
			this.CST.Visible = false;
			// 
			// CSTPerc
			// 
			this.CSTPerc.HeaderText = "CST %";
			this.CSTPerc.Name = "CSTPerc";
			this.CSTPerc.Visible = false;
			// 
			// Cost
			// 
			this.Cost.HeaderText = "Total";
		}
         #endregion
    }
}
