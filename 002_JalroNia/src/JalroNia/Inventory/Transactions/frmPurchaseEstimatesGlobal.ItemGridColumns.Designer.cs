namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseEstimatesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Runs last: it ends grid initialization and resumes the suspended layouts.
        /// </summary>
        private void InitializeComponentPart4()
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
            lblCode.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCode.Location = new System.Drawing.Point(261, 29);
            lblCode.Name = "lblCode";
            lblCode.Size = new System.Drawing.Size(37, 15);
            lblCode.TabIndex = 76;
            lblCode.Text = "Code";
            txtAddress2.AllowEmptyString = true;
            txtAddress2.AutoFocusToPreviousControl = false;
            txtAddress2.AutoFoucsToNextControl = true;
            txtAddress2.ControlCode = null;
            txtAddress2.ControlValue = null;
            txtAddress2.EnableSpecialChar = true;
            txtAddress2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtAddress2.HideSelection = false;
            txtAddress2.IsValueChanged = false;
            txtAddress2.Location = new System.Drawing.Point(524, 49);
            txtAddress2.Name = "txtAddress2";
            txtAddress2.Size = new System.Drawing.Size(208, 21);
            txtAddress2.TabIndex = 5;
            txtAddress.AllowEmptyString = true;
            txtAddress.AutoFocusToPreviousControl = false;
            txtAddress.AutoFoucsToNextControl = true;
            txtAddress.ControlCode = null;
            txtAddress.ControlValue = null;
            txtAddress.EnableSpecialChar = true;
            txtAddress.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtAddress.HideSelection = false;
            txtAddress.IsValueChanged = false;
            txtAddress.Location = new System.Drawing.Point(524, 27);
            txtAddress.Name = "txtAddress";
            txtAddress.Size = new System.Drawing.Size(208, 21);
            txtAddress.TabIndex = 4;
            txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            txtAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyUp);
            label6.AutoSize = true;
            label6.ControlCode = null;
            label6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new System.Drawing.Point(467, 29);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(53, 15);
            label6.TabIndex = 73;
            label6.Text = "Address";
            txtPartyName.AllowEmptyString = true;
            txtPartyName.AutoFocusToPreviousControl = true;
            txtPartyName.AutoFoucsToNextControl = true;
            txtPartyName.ControlCode = null;
            txtPartyName.ControlValue = null;
            txtPartyName.EnableSpecialChar = true;
            txtPartyName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtPartyName.HideSelection = false;
            txtPartyName.IsValueChanged = false;
            txtPartyName.Location = new System.Drawing.Point(524, 5);
            txtPartyName.Name = "txtPartyName";
            txtPartyName.Size = new System.Drawing.Size(208, 21);
            txtPartyName.TabIndex = 3;
            label5.AutoSize = true;
            label5.ControlCode = null;
            label5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(477, 8);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(41, 15);
            label5.TabIndex = 71;
            label5.Text = "Name";
            dtpRefDate.AutoFoucsToNextControl = true;
            dtpRefDate.ControlCode = null;
            dtpRefDate.CustomFormat = "dd/MM/yyyy hh:mm";
            dtpRefDate.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpRefDate.Location = new System.Drawing.Point(798, 25);
            dtpRefDate.Name = "dtpRefDate";
            dtpRefDate.Size = new System.Drawing.Size(104, 21);
            dtpRefDate.TabIndex = 7;
            dtpRefDate.ValueChanged += new System.EventHandler(this.dtpRefDate_ValueChanged);
            dtpRefDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpRefDate_KeyDown);
            label4.AutoSize = true;
            label4.ControlCode = null;
            label4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(743, 27);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(52, 15);
            label4.TabIndex = 70;
            label4.Text = "Ref Date";
            cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
            cbParty.AllowDrop = true;
            cbParty.AllowEmptyString = true;
            cbParty.AllowNonListItem = false;
            cbParty.AutoFocusToPreviousControl = true;
            cbParty.AutoFoucsToNextControl = true;
            cbParty.ControlCode = null;
            cbParty.ControlValue = null;
            cbParty.DisplayMember = "Text";
            cbParty.FormattingEnabled = true;
            cbParty.HasControlKeyPressed = false;
            cbParty.IsValueChanged = false;
            cbParty.Location = new System.Drawing.Point(302, 51);
            cbParty.MaxDropDownItems = 15;
            cbParty.Name = "cbParty";
            cbParty.RefreshOnFocus = true;
            cbParty.Size = new System.Drawing.Size(145, 21);
            cbParty.TabIndex = 2;
            cbParty.ValueMember = "Value";
            cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
            lblParty.AutoSize = true;
            lblParty.ControlCode = null;
            lblParty.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblParty.Location = new System.Drawing.Point(261, 53);
            lblParty.Name = "lblParty";
            lblParty.Size = new System.Drawing.Size(34, 15);
            lblParty.TabIndex = 67;
            lblParty.Text = "Party";
            cbEmployee.AllowDrop = true;
            cbEmployee.AllowEmptyString = false;
            cbEmployee.AllowNonListItem = false;
            cbEmployee.AutoFocusToPreviousControl = true;
            cbEmployee.AutoFoucsToNextControl = true;
            cbEmployee.ControlCode = null;
            cbEmployee.ControlValue = null;
            cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            cbEmployee.FormattingEnabled = true;
            cbEmployee.HasControlKeyPressed = false;
            cbEmployee.IsValueChanged = false;
            cbEmployee.Location = new System.Drawing.Point(302, 4);
            cbEmployee.Name = "cbEmployee";
            cbEmployee.RefreshOnFocus = false;
            cbEmployee.Size = new System.Drawing.Size(145, 21);
            cbEmployee.TabIndex = 0;
            label2.AutoSize = true;
            label2.ControlCode = null;
            label2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(2, 3);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(112, 15);
            label2.TabIndex = 64;
            label2.Text = "Purchase Agent     ";
            txtRefNo.AllowEmptyString = true;
            txtRefNo.AutoFocusToPreviousControl = true;
            txtRefNo.AutoFoucsToNextControl = true;
            txtRefNo.ControlCode = null;
            txtRefNo.ControlValue = null;
            txtRefNo.EnableSpecialChar = true;
            txtRefNo.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtRefNo.HideSelection = false;
            txtRefNo.IsValueChanged = false;
            txtRefNo.Location = new System.Drawing.Point(798, 3);
            txtRefNo.Name = "txtRefNo";
            txtRefNo.Size = new System.Drawing.Size(104, 21);
            txtRefNo.TabIndex = 6;
            txtRefNo.TextChanged += new System.EventHandler(this.txtRefNo_TextChanged);
            lblSalesman.AutoSize = true;
            lblSalesman.ControlCode = null;
            lblSalesman.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblSalesman.Location = new System.Drawing.Point(234, 7);
            lblSalesman.Name = "lblSalesman";
            lblSalesman.Size = new System.Drawing.Size(64, 15);
            lblSalesman.TabIndex = 52;
            lblSalesman.Text = "Salesman";
            label8.AutoSize = true;
            label8.ControlCode = null;
            label8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.Location = new System.Drawing.Point(745, 6);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(48, 15);
            label8.TabIndex = 50;
            label8.Text = "Ref No";
            dtpTransDate.AutoFoucsToNextControl = true;
            dtpTransDate.ControlCode = null;
            dtpTransDate.CustomFormat = "dd/MM/yyyy hh:mm";
            dtpTransDate.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpTransDate.Location = new System.Drawing.Point(133, 23);
            dtpTransDate.Name = "dtpTransDate";
            dtpTransDate.Size = new System.Drawing.Size(100, 21);
            dtpTransDate.TabIndex = 34;
            label3.AutoSize = true;
            label3.ControlCode = null;
            label3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(134, 3);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(33, 15);
            label3.TabIndex = 38;
            label3.Text = "Date  ";
            btnExcel.ButtonValue = null;
            btnExcel.ControlCode = null;
            btnExcel.Image = global::JalroNia.Properties.Resources.export_excel;
            btnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExcel.Location = new System.Drawing.Point(5, 117);
            btnExcel.Name = "btnExcel";
            btnExcel.Size = new System.Drawing.Size(75, 25);
            btnExcel.TabIndex = 295;
            btnExcel.Text = "&Excel";
            btnExcel.UseVisualStyleBackColor = true;
            btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            dgvInventory.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.ManualBarcode,
            this.ProductID,
            this.Brand,
            this.BrandID,
            this.Qty,
            this.Unit,
            this.UnitID,
            this.UnitPrice,
            this.Gross,
            this.DiscPerc,
            this.Discount,
            this.NetValue,
            this.VatPerc,
            this.VatAmount,
            this.CSTPerc,
            this.Free,
            this.CST,
            this.Total,
            this.Margin,
            this.SalesPrice,
            this.Size,
            this.StickerQty,
            this.Cost,
            this.Profit,
            this.BatchCreated,
            this.BarcodePrinted,
            this.BD,
            this.btnPrintBarcode,
            this.RemoveCol,
            this.MfdDate,
            this.ExpDate,
            this.ExpDays,
            this.BatchNo,
            this.RowNumber,
            this.SGSTPerc,
            this.SGST,
            this.CGSTPerc,
            this.CGST,
            this.IGSTPerc,
            this.IGST,
            this.CessPerc,
            this.Cess,
            this.AddnlCessPerc,
            this.AddnlCessAmt,
            this.POTransDetailsID,
            this.GRTransDetailsID,
            this.MR,
            this.ProductDescription,
            this.UnitID2,
            this.Unit2Qty,
            this.Unit2SalesRate,
            this.Unit2MRP,
            this.Unit2MBarcode,
            this.UnitID3,
            this.Unit3Qty,
            this.Unit3SalesRate,
            this.Unit3MBarcode,
            this.Unit3MRP,
            this.MinSalePrice,
            this.Unit2StickerQty,
            this.Unit3StickerQty,
            this.Unit2,
            this.Unit3,
            this.MRP,
            this.btnPrintBarcodeStd,
            this.POBilledQty,
            this.POUDC1,
            this.POPOBilledQty,
            this.PONoOfPackages,
            this.POPackingTypeID,
            this.POGodown,
            this.PONUQty,
            this.POSANo,
            this.POSAMasterID,
            this.PODueDate,
            this.POPODate,
            this.POPOPack,
            this.PORemarks});
            dgvInventory.ControlCode = null;
            dgvInventory.CustomeErrorText = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvInventory.DefaultCellStyle = dataGridViewCellStyle3;
            dgvInventory.FirstVisibleWritableColumnIndex = 0;
            dgvInventory.GridViewCode = null;
            dgvInventory.LastKey = System.Windows.Forms.Keys.None;
            dgvInventory.Location = new System.Drawing.Point(2, 157);
            dgvInventory.MoveToNextOnEnterKey = true;
            dgvInventory.Name = "dgvInventory";
            dgvInventory.RequiredColumnIndex = 0;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dgvInventory.RowHeadersWidth = 60;
            dgvInventory.ShowAutoSummary = false;
            dgvInventory.ShowCellErrors = false;
            dgvInventory.ShowInserRowButton = false;
            dgvInventory.ShowSummaryRow = false;
            dgvInventory.Size = new System.Drawing.Size(1010, 331);
            dgvInventory.TabIndex = 8;
            dgvInventory.UserNavigation = true;
            dgvInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellClick);
            dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellContentClick);
            dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellEnter_1);
            dgvInventory.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellLeave);
            dgvInventory.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValidated_1);
            dgvInventory.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValueChanged);
            dgvInventory.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvInventory_EditingControlShowing);
            dgvInventory.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_RowLeave);
            dgvInventory.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvInventory_Scroll);
            dgvInventory.SelectionChanged += new System.EventHandler(this.dgvInventory_SelectionChanged);
            dgvInventory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvInventory_KeyDown_1);
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            btnPdf.ButtonValue = null;
            btnPdf.ControlCode = null;
            btnPdf.Image = global::JalroNia.Properties.Resources.exporttopdf;
            btnPdf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnPdf.Location = new System.Drawing.Point(86, 117);
            btnPdf.Name = "btnPdf";
            btnPdf.Size = new System.Drawing.Size(75, 25);
            btnPdf.TabIndex = 296;
            btnPdf.Text = "&Pdf";
            btnPdf.UseVisualStyleBackColor = true;
            btnPdf.Click += new System.EventHandler(this.btnPdf_Click);
            label51.AutoSize = true;
            label51.ControlCode = null;
            label51.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label51.Location = new System.Drawing.Point(738, 86);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(81, 15);
            label51.TabIndex = 1190;
            label51.Text = "Barcode Label";
            cbbarcodeLabelDevexpress.AllowDrop = true;
            cbbarcodeLabelDevexpress.AllowEmptyString = true;
            cbbarcodeLabelDevexpress.AllowNonListItem = false;
            cbbarcodeLabelDevexpress.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbbarcodeLabelDevexpress.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbbarcodeLabelDevexpress.AutoFocusToPreviousControl = true;
            cbbarcodeLabelDevexpress.AutoFoucsToNextControl = true;
            cbbarcodeLabelDevexpress.ControlCode = null;
            cbbarcodeLabelDevexpress.ControlValue = null;
            cbbarcodeLabelDevexpress.FormattingEnabled = true;
            cbbarcodeLabelDevexpress.HasControlKeyPressed = false;
            cbbarcodeLabelDevexpress.IsValueChanged = false;
            cbbarcodeLabelDevexpress.Location = new System.Drawing.Point(828, 83);
            cbbarcodeLabelDevexpress.Name = "cbbarcodeLabelDevexpress";
            cbbarcodeLabelDevexpress.Size = new System.Drawing.Size(111, 21);
            cbbarcodeLabelDevexpress.TabIndex = 1189;
            lblprintCols.AllowEmptyString = true;
            lblprintCols.AutoFocusToPreviousControl = true;
            lblprintCols.AutoFoucsToNextControl = true;
            lblprintCols.ControlCode = null;
            lblprintCols.ControlValue = null;
            lblprintCols.EnableSpecialChar = true;
            lblprintCols.HideSelection = false;
            lblprintCols.IsValueChanged = false;
            lblprintCols.Location = new System.Drawing.Point(945, 83);
            lblprintCols.Name = "lblprintCols";
            lblprintCols.Size = new System.Drawing.Size(57, 20);
            lblprintCols.TabIndex = 1191;
            lblprintCols.Text = "0";
            lblprintCols.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            PCode.HeaderText = "PCode";
            PCode.Name = "PCode";
            PCode.Width = 50;
            BarCode.HeaderText = "BarCode";
            BarCode.Name = "BarCode";
            BarCode.Width = 50;
            ProductBatchID.HeaderText = "ProductBatchID";
            ProductBatchID.Name = "ProductBatchID";
            ProductBatchID.Visible = false;
            Product.HeaderText = "Product";
            Product.Name = "Product";
            Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Product.Width = 150;
            ManualBarcode.HeaderText = "SKU";
            ManualBarcode.Name = "ManualBarcode";
            ManualBarcode.Width = 70;
            ProductID.HeaderText = "ProductID";
            ProductID.Name = "ProductID";
            ProductID.Visible = false;
            Brand.HeaderText = "Brand";
            Brand.Name = "Brand";
            Brand.Visible = false;
            Brand.Width = 40;
            BrandID.HeaderText = "BrandID";
            BrandID.Name = "BrandID";
            BrandID.Visible = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            Qty.DefaultCellStyle = dataGridViewCellStyle5;
            Qty.HeaderText = "Qty";
            Qty.Name = "Qty";
            Qty.Width = 40;
            Unit.HeaderText = "Unit";
            Unit.Name = "Unit";
            Unit.ReadOnly = true;
            Unit.Width = 40;
            UnitID.HeaderText = "UnitID";
            UnitID.Name = "UnitID";
            UnitID.Visible = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "F";
            UnitPrice.DefaultCellStyle = dataGridViewCellStyle6;
            UnitPrice.HeaderText = "UnitPrice";
            UnitPrice.Name = "UnitPrice";
            UnitPrice.Width = 75;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "F";
            dataGridViewCellStyle7.NullValue = null;
            Gross.DefaultCellStyle = dataGridViewCellStyle7;
            Gross.HeaderText = "Gross";
            Gross.Name = "Gross";
            Gross.ReadOnly = true;
            Gross.Width = 75;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "F";
            dataGridViewCellStyle8.NullValue = null;
            DiscPerc.DefaultCellStyle = dataGridViewCellStyle8;
            DiscPerc.HeaderText = "Disc %";
            DiscPerc.Name = "DiscPerc";
            DiscPerc.Width = 40;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "F";
            dataGridViewCellStyle9.NullValue = null;
            Discount.DefaultCellStyle = dataGridViewCellStyle9;
            Discount.HeaderText = "Discount";
            Discount.Name = "Discount";
            Discount.Width = 55;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "F";
            dataGridViewCellStyle10.NullValue = null;
            NetValue.DefaultCellStyle = dataGridViewCellStyle10;
            NetValue.HeaderText = "NetValue";
            NetValue.Name = "NetValue";
            NetValue.ReadOnly = true;
            NetValue.Width = 75;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "F";
            dataGridViewCellStyle11.NullValue = null;
            VatPerc.DefaultCellStyle = dataGridViewCellStyle11;
            VatPerc.HeaderText = "Tax %";
            VatPerc.Name = "VatPerc";
            VatPerc.Visible = false;
            VatPerc.Width = 35;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "F";
            VatAmount.DefaultCellStyle = dataGridViewCellStyle12;
            VatAmount.HeaderText = "Tax Amt";
            VatAmount.Name = "VatAmount";
            VatAmount.ReadOnly = true;
            VatAmount.Visible = false;
            VatAmount.Width = 55;
            CSTPerc.HeaderText = "KFCTax";
            CSTPerc.Name = "CSTPerc";
            CSTPerc.Visible = false;
            Free.HeaderText = "Free";
            Free.Name = "Free";
            CST.HeaderText = "KFC";
            CST.Name = "CST";
            CST.Visible = false;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle13.Format = "F";
            dataGridViewCellStyle13.NullValue = null;
            Total.DefaultCellStyle = dataGridViewCellStyle13;
            Total.HeaderText = "Total";
            Total.Name = "Total";
            Total.ReadOnly = true;
            Total.Width = 80;
            Margin.HeaderText = "Margin";
            Margin.Name = "Margin";
            Margin.Width = 50;
            SalesPrice.HeaderText = "Sales Price";
            SalesPrice.Name = "SalesPrice";
            SalesPrice.Width = 60;
            Size.HeaderText = "Size";
            Size.Name = "Size";
            Size.Width = 30;
            StickerQty.HeaderText = "StickerQty";
            StickerQty.Name = "StickerQty";
            StickerQty.Width = 20;
            Cost.HeaderText = "Cost";
            Cost.Name = "Cost";
            Cost.ReadOnly = true;
            Cost.Width = 60;
            Profit.HeaderText = "Profit";
            Profit.Name = "Profit";
            Profit.ReadOnly = true;
            BatchCreated.HeaderText = "BatchCreated";
            BatchCreated.Name = "BatchCreated";
            BatchCreated.Visible = false;
            BarcodePrinted.HeaderText = "BarcodePrinted";
            BarcodePrinted.Name = "BarcodePrinted";
            BarcodePrinted.Visible = false;
            BD.HeaderText = "BD";
            BD.Name = "BD";
            BD.Width = 30;
            btnPrintBarcode.HeaderText = "P";
            btnPrintBarcode.Name = "btnPrintBarcode";
            btnPrintBarcode.Width = 30;
            RemoveCol.HeaderText = "X";
            RemoveCol.Name = "RemoveCol";
            RemoveCol.ReadOnly = true;
            RemoveCol.Text = "x";
            RemoveCol.ToolTipText = "Remove this line item";
            RemoveCol.UseColumnTextForLinkValue = true;
            RemoveCol.Width = 20;
            MfdDate.HeaderText = "Mfd Date";
            MfdDate.Name = "MfdDate";
            MfdDate.Visible = false;
            ExpDate.HeaderText = "Exp Date";
            ExpDate.Name = "ExpDate";
            ExpDate.Visible = false;
            ExpDays.HeaderText = "Exp Days";
            ExpDays.Name = "ExpDays";
            ExpDays.Visible = false;
            BatchNo.HeaderText = "BatchNo";
            BatchNo.Name = "BatchNo";
            BatchNo.Visible = false;
            RowNumber.HeaderText = "Row No";
            RowNumber.Name = "RowNumber";
            SGSTPerc.HeaderText = "SGST %";
            SGSTPerc.Name = "SGSTPerc";
            SGSTPerc.Visible = false;
            SGST.HeaderText = "SGST";
            SGST.Name = "SGST";
            SGST.Visible = false;
            CGSTPerc.HeaderText = "CGST %";
            CGSTPerc.Name = "CGSTPerc";
            CGSTPerc.Visible = false;
            CGST.HeaderText = "CGST";
            CGST.Name = "CGST";
            CGST.Visible = false;
            IGSTPerc.HeaderText = "IGST %";
            IGSTPerc.Name = "IGSTPerc";
            IGSTPerc.Visible = false;
            IGST.HeaderText = "IGST";
            IGST.Name = "IGST";
            IGST.Visible = false;
            CessPerc.HeaderText = "Cess %";
            CessPerc.Name = "CessPerc";
            CessPerc.Visible = false;
            Cess.HeaderText = "Cess";
            Cess.Name = "Cess";
            Cess.Visible = false;
            AddnlCessPerc.HeaderText = "AddnlCessPerc";
            AddnlCessPerc.Name = "AddnlCessPerc";
            AddnlCessPerc.Visible = false;
            AddnlCessAmt.HeaderText = "AddnlCessAmt";
            AddnlCessAmt.Name = "AddnlCessAmt";
            AddnlCessAmt.Visible = false;
            POTransDetailsID.HeaderText = "POTransDetailsID";
            POTransDetailsID.Name = "POTransDetailsID";
            GRTransDetailsID.HeaderText = "GRTransDetailsID";
            GRTransDetailsID.Name = "GRTransDetailsID";
            MR.HeaderText = "MR";
            MR.Name = "MR";
            MR.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            MR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            ProductDescription.HeaderText = "ProductDescription";
            ProductDescription.Name = "ProductDescription";
            UnitID2.HeaderText = "UnitID2";
            UnitID2.Name = "UnitID2";
            Unit2Qty.HeaderText = "Unit2Qty";
            Unit2Qty.Name = "Unit2Qty";
            Unit2SalesRate.HeaderText = "Unit2SalesRate";
            Unit2SalesRate.Name = "Unit2SalesRate";
            Unit2MRP.HeaderText = "Unit2MRP";
            Unit2MRP.Name = "Unit2MRP";
            Unit2MBarcode.HeaderText = "Unit2MBarcode";
            Unit2MBarcode.Name = "Unit2MBarcode";
            UnitID3.HeaderText = "UnitID3";
            UnitID3.Name = "UnitID3";
            Unit3Qty.HeaderText = "Unit3Qty";
            Unit3Qty.Name = "Unit3Qty";
            Unit3SalesRate.HeaderText = "Unit3SalesRate";
            Unit3SalesRate.Name = "Unit3SalesRate";
            Unit3MBarcode.HeaderText = "Unit3MBarcode";
            Unit3MBarcode.Name = "Unit3MBarcode";
            Unit3MRP.HeaderText = "Unit3MRP";
            Unit3MRP.Name = "Unit3MRP";
            MinSalePrice.HeaderText = "MinSalePrice";
            MinSalePrice.Name = "MinSalePrice";
            Unit2StickerQty.HeaderText = "Unit2StickerQty";
            Unit2StickerQty.Name = "Unit2StickerQty";
            Unit3StickerQty.HeaderText = "Unit3StickerQty";
            Unit3StickerQty.Name = "Unit3StickerQty";
            Unit2.HeaderText = "Unit2Value";
            Unit2.Name = "Unit2";
            Unit3.HeaderText = "Unit3Value";
            Unit3.Name = "Unit3";
            MRP.HeaderText = "MRP";
            MRP.Name = "MRP";
            btnPrintBarcodeStd.HeaderText = "P";
            btnPrintBarcodeStd.Name = "btnPrintBarcodeStd";
            POBilledQty.Name = "POBilledQty";
            POBilledQty.Visible = false;
            POUDC1.Name = "POUDC1";
            POUDC1.Visible = false;
            POPOBilledQty.Name = "POPOBilledQty";
            POPOBilledQty.Visible = false;
            PONoOfPackages.Name = "PONoOfPackages";
            PONoOfPackages.Visible = false;
            POPackingTypeID.Name = "POPackingTypeID";
            POPackingTypeID.Visible = false;
            POGodown.Name = "POGodown";
            POGodown.Visible = false;
            PONUQty.Name = "PONUQty";
            PONUQty.Visible = false;
            POSANo.Name = "POSANo";
            POSANo.Visible = false;
            POSAMasterID.Name = "POSAMasterID";
            POSAMasterID.Visible = false;
            PODueDate.Name = "PODueDate";
            PODueDate.Visible = false;
            POPODate.Name = "POPODate";
            POPODate.Visible = false;
            POPOPack.Name = "POPOPack";
            POPOPack.Visible = false;
            PORemarks.Name = "PORemarks";
            PORemarks.Visible = false;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1012, 647);
            CloseOnEscape = false;
            Controls.Add(this.pnlLoadVoucher);
            Controls.Add(this.updnGridScroll);
            Controls.Add(this.pnlBatch);
            Controls.Add(this.cbDummyCode);
            Controls.Add(this.pnlSize);
            Controls.Add(this.pnlMore);
            Controls.Add(this.btnPdf);
            Controls.Add(this.btnExcel);
            Controls.Add(this.lblPosted);
            Controls.Add(this.btnMore);
            Controls.Add(this.txtData);
            Controls.Add(this.pnlProductBatches);
            Controls.Add(this.tsButtons);
            Controls.Add(this.upDownButton1);
            Controls.Add(this.txtVrNumber);
            Controls.Add(this.txtVrPrefix);
            Controls.Add(this.pnlAmountSummary);
            Controls.Add(this.pnlMasters);
            Controls.Add(this.dgvInventory);
            Controls.Add(this.pnlSettings);
            KeyPreview = true;
            Name = "frmPurchaseEstimatesGlobal";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Purchase Estimates Global";
            Load += new System.EventHandler(this.frmInvTransaction_Load);
            Shown += new System.EventHandler(this.frmPurchaseInvoice_Shown);
            KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPurchaseInvoice_KeyUp);
            Resize += new System.EventHandler(this.frmPurchaseInvoice_Resize);
            this.pnlLoadVoucher.ResumeLayout(false);
            this.pnlLoadVoucher.PerformLayout();
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            this.pnlBatch.ResumeLayout(false);
            this.pnlBatch.PerformLayout();
            this.pnlSize.ResumeLayout(false);
            this.pnlSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSize)).EndInit();
            this.pnlMore.ResumeLayout(false);
            this.pnlMore.PerformLayout();
            this.pnlProductBatches.ResumeLayout(false);
            this.pnlProductBatches.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).EndInit();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.pnlAmountSummary.ResumeLayout(false);
            this.pnlAmountSummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotTax.Properties)).EndInit();
            this.pnlMasters.ResumeLayout(false);
            this.pnlMasters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
