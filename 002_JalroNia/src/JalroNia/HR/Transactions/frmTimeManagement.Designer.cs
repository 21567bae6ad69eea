namespace JalroNia.HR.Transactions
{
    partial class frmTimeManagement
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTimeManagement));
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.tlblEmpTimeManagement = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lblVoucherNo = new ZenbeVia.Windows.Forms.Label();
            this.lblDate = new ZenbeVia.Windows.Forms.Label();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.lblDoneBy = new ZenbeVia.Windows.Forms.Label();
            this.lblEmpCode = new ZenbeVia.Windows.Forms.Label();
            this.lblEmployeeName = new ZenbeVia.Windows.Forms.Label();
            this.lblInHour = new ZenbeVia.Windows.Forms.Label();
            this.lblInMin = new ZenbeVia.Windows.Forms.Label();
            this.lblInSection = new ZenbeVia.Windows.Forms.Label();
            this.lblOutHour = new ZenbeVia.Windows.Forms.Label();
            this.lblOutMin = new ZenbeVia.Windows.Forms.Label();
            this.lblOutSection = new ZenbeVia.Windows.Forms.Label();
            this.txtVoucherNo = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.dtpTransactionDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.txtEmpCode = new ZenbeVia.Windows.Forms.TextBox();
            this.cbEmployeeName = new ZenleTo.EmployeeCombo();
            this.txtInHour = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtInMin = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtOutHour = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtOutMin = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.cbInSection = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbOutSection = new ZenbeVia.Windows.Forms.ComboBox();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnEdit = new ZenbeVia.Windows.Forms.EditButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnDelete = new ZenbeVia.Windows.Forms.DeleteButton();
            this.dgvEmployeeTimeDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnAdd = new ZenbeVia.Windows.Forms.Button();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.grpInTime = new ZenbeVia.Windows.Forms.GroupBox();
            this.grpOutTime = new ZenbeVia.Windows.Forms.GroupBox();
            this.cbDoneByEmployee = new ZenleTo.UserCombo();
            this.EmpID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmpCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OutTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployeeTimeDetails)).BeginInit();
            this.grpInTime.SuspendLayout();
            this.grpOutTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlblEmpTimeManagement
            // 
            this.tlblEmpTimeManagement.AutoSize = true;
            this.tlblEmpTimeManagement.ControlCode = null;
            this.tlblEmpTimeManagement.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.tlblEmpTimeManagement.ForeColor = System.Drawing.Color.Blue;
            this.tlblEmpTimeManagement.Location = new System.Drawing.Point(170, 9);
            this.tlblEmpTimeManagement.Name = "tlblEmpTimeManagement";
            this.tlblEmpTimeManagement.Size = new System.Drawing.Size(305, 26);
            this.tlblEmpTimeManagement.TabIndex = 0;
            this.tlblEmpTimeManagement.Text = "Employee Time Management";
            // 
            // lblVoucherNo
            // 
            this.lblVoucherNo.AutoSize = true;
            this.lblVoucherNo.ControlCode = null;
            this.lblVoucherNo.Location = new System.Drawing.Point(79, 91);
            this.lblVoucherNo.Name = "lblVoucherNo";
            this.lblVoucherNo.Size = new System.Drawing.Size(67, 13);
            this.lblVoucherNo.TabIndex = 1;
            this.lblVoucherNo.Text = "Voucher No";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.ControlCode = null;
            this.lblDate.Location = new System.Drawing.Point(79, 64);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(30, 13);
            this.lblDate.TabIndex = 1;
            this.lblDate.Text = "Date";
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Location = new System.Drawing.Point(332, 91);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(49, 13);
            this.lblRemarks.TabIndex = 1;
            this.lblRemarks.Text = "Remarks";
            // 
            // lblDoneBy
            // 
            this.lblDoneBy.AutoSize = true;
            this.lblDoneBy.ControlCode = null;
            this.lblDoneBy.Location = new System.Drawing.Point(332, 64);
            this.lblDoneBy.Name = "lblDoneBy";
            this.lblDoneBy.Size = new System.Drawing.Size(48, 13);
            this.lblDoneBy.TabIndex = 1;
            this.lblDoneBy.Text = "Done By";
            // 
            // lblEmpCode
            // 
            this.lblEmpCode.AutoSize = true;
            this.lblEmpCode.ControlCode = null;
            this.lblEmpCode.Location = new System.Drawing.Point(12, 127);
            this.lblEmpCode.Name = "lblEmpCode";
            this.lblEmpCode.Size = new System.Drawing.Size(56, 13);
            this.lblEmpCode.TabIndex = 1;
            this.lblEmpCode.Text = "Emp Code";
            // 
            // lblEmployeeName
            // 
            this.lblEmployeeName.AutoSize = true;
            this.lblEmployeeName.ControlCode = null;
            this.lblEmployeeName.Location = new System.Drawing.Point(118, 127);
            this.lblEmployeeName.Name = "lblEmployeeName";
            this.lblEmployeeName.Size = new System.Drawing.Size(84, 13);
            this.lblEmployeeName.TabIndex = 1;
            this.lblEmployeeName.Text = "Employee Name";
            // 
            // lblInHour
            // 
            this.lblInHour.AutoSize = true;
            this.lblInHour.ControlCode = null;
            this.lblInHour.Location = new System.Drawing.Point(6, 39);
            this.lblInHour.Name = "lblInHour";
            this.lblInHour.Size = new System.Drawing.Size(30, 13);
            this.lblInHour.TabIndex = 1;
            this.lblInHour.Text = "Hour";
            // 
            // lblInMin
            // 
            this.lblInMin.AutoSize = true;
            this.lblInMin.ControlCode = null;
            this.lblInMin.Location = new System.Drawing.Point(52, 39);
            this.lblInMin.Name = "lblInMin";
            this.lblInMin.Size = new System.Drawing.Size(24, 13);
            this.lblInMin.TabIndex = 1;
            this.lblInMin.Text = "Min";
            // 
            // lblInSection
            // 
            this.lblInSection.AutoSize = true;
            this.lblInSection.ControlCode = null;
            this.lblInSection.Location = new System.Drawing.Point(92, 39);
            this.lblInSection.Name = "lblInSection";
            this.lblInSection.Size = new System.Drawing.Size(43, 13);
            this.lblInSection.TabIndex = 1;
            this.lblInSection.Text = "Section";
            // 
            // lblOutHour
            // 
            this.lblOutHour.AutoSize = true;
            this.lblOutHour.ControlCode = null;
            this.lblOutHour.Location = new System.Drawing.Point(6, 39);
            this.lblOutHour.Name = "lblOutHour";
            this.lblOutHour.Size = new System.Drawing.Size(30, 13);
            this.lblOutHour.TabIndex = 1;
            this.lblOutHour.Text = "Hour";
            // 
            // lblOutMin
            // 
            this.lblOutMin.AutoSize = true;
            this.lblOutMin.ControlCode = null;
            this.lblOutMin.Location = new System.Drawing.Point(52, 39);
            this.lblOutMin.Name = "lblOutMin";
            this.lblOutMin.Size = new System.Drawing.Size(24, 13);
            this.lblOutMin.TabIndex = 1;
            this.lblOutMin.Text = "Min";
            // 
            // lblOutSection
            // 
            this.lblOutSection.AutoSize = true;
            this.lblOutSection.ControlCode = null;
            this.lblOutSection.Location = new System.Drawing.Point(92, 39);
            this.lblOutSection.Name = "lblOutSection";
            this.lblOutSection.Size = new System.Drawing.Size(43, 13);
            this.lblOutSection.TabIndex = 1;
            this.lblOutSection.Text = "Section";
            // 
            // txtVoucherNo
            // 
            this.txtVoucherNo.AllowEmptyString = true;
            this.txtVoucherNo.AutoFocusToPreviousControl = true;
            this.txtVoucherNo.AutoFoucsToNextControl = true;
            this.txtVoucherNo.ControlCode = null;
            this.txtVoucherNo.ControlValue = null;
            this.txtVoucherNo.HideSelection = false;
            this.txtVoucherNo.Location = new System.Drawing.Point(152, 87);
            this.txtVoucherNo.Name = "txtVoucherNo";
            this.txtVoucherNo.Size = new System.Drawing.Size(100, 20);
            this.txtVoucherNo.TabIndex = 24;
            this.txtVoucherNo.Text = "0";
            this.txtVoucherNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dtpTransactionDate
            // 
            this.dtpTransactionDate.AutoFoucsToNextControl = true;
            this.dtpTransactionDate.ControlCode = null;
            this.dtpTransactionDate.CustomFormat = "dd/MM/yyyy";
            this.dtpTransactionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransactionDate.Location = new System.Drawing.Point(152, 60);
            this.dtpTransactionDate.Name = "dtpTransactionDate";
            this.dtpTransactionDate.Size = new System.Drawing.Size(100, 20);
            this.dtpTransactionDate.TabIndex = 22;
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.Location = new System.Drawing.Point(397, 87);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(168, 20);
            this.txtRemarks.TabIndex = 25;
            // 
            // txtEmpCode
            // 
            this.txtEmpCode.AllowEmptyString = true;
            this.txtEmpCode.AutoFocusToPreviousControl = true;
            this.txtEmpCode.AutoFoucsToNextControl = true;
            this.txtEmpCode.ControlCode = null;
            this.txtEmpCode.ControlValue = null;
            this.txtEmpCode.HideSelection = false;
            this.txtEmpCode.Location = new System.Drawing.Point(15, 143);
            this.txtEmpCode.Name = "txtEmpCode";
            this.txtEmpCode.Size = new System.Drawing.Size(100, 20);
            this.txtEmpCode.TabIndex = 0;
            this.txtEmpCode.TextChanged += new System.EventHandler(this.txtEmpCode_TextChanged);
            // 
            // cbEmployeeName
            // 
            this.cbEmployeeName.AllowEmptyString = true;
            this.cbEmployeeName.AllowNonListItem = false;
            this.cbEmployeeName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbEmployeeName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbEmployeeName.AutoFocusToPreviousControl = true;
            this.cbEmployeeName.AutoFoucsToNextControl = true;
            this.cbEmployeeName.ControlCode = null;
            this.cbEmployeeName.ControlValue = null;
            this.cbEmployeeName.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbEmployeeName.FormattingEnabled = true;
            this.cbEmployeeName.HasControlKeyPressed = false;
            this.cbEmployeeName.Location = new System.Drawing.Point(121, 142);
            this.cbEmployeeName.Name = "cbEmployeeName";
            this.cbEmployeeName.RefreshOnFocus = true;
            this.cbEmployeeName.Size = new System.Drawing.Size(168, 21);
            this.cbEmployeeName.TabIndex = 1;
            this.cbEmployeeName.SelectedIndexChanged += new System.EventHandler(this.cbEmployeeName_SelectedIndexChanged);
            // 
            // txtInHour
            // 
            this.txtInHour.AllowEmptyString = true;
            this.txtInHour.AutoFocusToPreviousControl = true;
            this.txtInHour.AutoFoucsToNextControl = true;
            this.txtInHour.ControlCode = null;
            this.txtInHour.ControlValue = null;
            this.txtInHour.HideSelection = false;
            this.txtInHour.Location = new System.Drawing.Point(4, 16);
            this.txtInHour.MaxLength = 2;
            this.txtInHour.Name = "txtInHour";
            this.txtInHour.Size = new System.Drawing.Size(35, 20);
            this.txtInHour.TabIndex = 2;
            this.txtInHour.Text = "0";
            this.txtInHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInHour.TextChanged += new System.EventHandler(this.txtInHour_TextChanged);
            // 
            // txtInMin
            // 
            this.txtInMin.AllowEmptyString = true;
            this.txtInMin.AutoFocusToPreviousControl = true;
            this.txtInMin.AutoFoucsToNextControl = true;
            this.txtInMin.ControlCode = null;
            this.txtInMin.ControlValue = null;
            this.txtInMin.HideSelection = false;
            this.txtInMin.Location = new System.Drawing.Point(47, 16);
            this.txtInMin.MaxLength = 2;
            this.txtInMin.Name = "txtInMin";
            this.txtInMin.Size = new System.Drawing.Size(35, 20);
            this.txtInMin.TabIndex = 3;
            this.txtInMin.Text = "0";
            this.txtInMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInMin.TextChanged += new System.EventHandler(this.txtInMin_TextChanged);
            // 
            // txtOutHour
            // 
            this.txtOutHour.AllowEmptyString = true;
            this.txtOutHour.AutoFocusToPreviousControl = true;
            this.txtOutHour.AutoFoucsToNextControl = true;
            this.txtOutHour.ControlCode = null;
            this.txtOutHour.ControlValue = null;
            this.txtOutHour.HideSelection = false;
            this.txtOutHour.Location = new System.Drawing.Point(4, 16);
            this.txtOutHour.MaxLength = 2;
            this.txtOutHour.Name = "txtOutHour";
            this.txtOutHour.Size = new System.Drawing.Size(35, 20);
            this.txtOutHour.TabIndex = 5;
            this.txtOutHour.Text = "0";
            this.txtOutHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutHour.TextChanged += new System.EventHandler(this.txtOutHour_TextChanged);
            // 
            // txtOutMin
            // 
            this.txtOutMin.AllowEmptyString = true;
            this.txtOutMin.AutoFocusToPreviousControl = true;
            this.txtOutMin.AutoFoucsToNextControl = true;
            this.txtOutMin.ControlCode = null;
            this.txtOutMin.ControlValue = null;
            this.txtOutMin.HideSelection = false;
            this.txtOutMin.Location = new System.Drawing.Point(47, 16);
            this.txtOutMin.MaxLength = 2;
            this.txtOutMin.Name = "txtOutMin";
            this.txtOutMin.Size = new System.Drawing.Size(35, 20);
            this.txtOutMin.TabIndex = 6;
            this.txtOutMin.Text = "0";
            this.txtOutMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutMin.TextChanged += new System.EventHandler(this.txtOutMin_TextChanged);
            // 
            // cbInSection
            // 
            this.cbInSection.AllowEmptyString = true;
            this.cbInSection.AllowNonListItem = false;
            this.cbInSection.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbInSection.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbInSection.AutoFocusToPreviousControl = true;
            this.cbInSection.AutoFoucsToNextControl = true;
            this.cbInSection.ControlCode = null;
            this.cbInSection.ControlValue = null;
            this.cbInSection.FormattingEnabled = true;
            this.cbInSection.HasControlKeyPressed = false;
            this.cbInSection.Items.AddRange(new object[] {
            "AM",
            "PM"});
            this.cbInSection.Location = new System.Drawing.Point(90, 16);
            this.cbInSection.Name = "cbInSection";
            this.cbInSection.Size = new System.Drawing.Size(46, 21);
            this.cbInSection.TabIndex = 4;
            // 
            // cbOutSection
            // 
            this.cbOutSection.AllowEmptyString = true;
            this.cbOutSection.AllowNonListItem = false;
            this.cbOutSection.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOutSection.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOutSection.AutoFocusToPreviousControl = true;
            this.cbOutSection.AutoFoucsToNextControl = true;
            this.cbOutSection.ControlCode = null;
            this.cbOutSection.ControlValue = null;
            this.cbOutSection.FormattingEnabled = true;
            this.cbOutSection.HasControlKeyPressed = false;
            this.cbOutSection.Items.AddRange(new object[] {
            "AM",
            "PM"});
            this.cbOutSection.Location = new System.Drawing.Point(90, 16);
            this.cbOutSection.Name = "cbOutSection";
            this.cbOutSection.Size = new System.Drawing.Size(46, 21);
            this.cbOutSection.TabIndex = 7;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-437, 422);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(1518, 11);
            this.lineSeprator1.TabIndex = 10;
            this.lineSeprator1.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(110, 443);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 9;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.ButtonValue = null;
            this.btnEdit.ControlCode = null;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(196, 443);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(80, 28);
            this.btnEdit.TabIndex = 10;
            this.btnEdit.Tag = "Edit";
            this.btnEdit.Text = "Edit";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(282, 443);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 11;
            this.btnClear.Tag = "Clear";
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(454, 443);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 13;
            this.btnClose.Tag = "Close";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ButtonValue = null;
            this.btnDelete.ControlCode = null;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(368, 443);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 28);
            this.btnDelete.TabIndex = 12;
            this.btnDelete.Tag = "Delete";
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // dgvEmployeeTimeDetails
            // 
            this.dgvEmployeeTimeDetails.AllowUserToAddRows = false;
            this.dgvEmployeeTimeDetails.AllowUserToDeleteRows = false;
            alternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvEmployeeTimeDetails.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.dgvEmployeeTimeDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmployeeTimeDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EmpID,
            this.EmpCode,
            this.EmpName,
            this.InTime,
            this.OutTime});
            this.dgvEmployeeTimeDetails.ControlCode = null;
            this.dgvEmployeeTimeDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvEmployeeTimeDetails.GridViewCode = null;
            this.dgvEmployeeTimeDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvEmployeeTimeDetails.Location = new System.Drawing.Point(12, 184);
            this.dgvEmployeeTimeDetails.Name = "dgvEmployeeTimeDetails";
            this.dgvEmployeeTimeDetails.ReadOnly = true;
            this.dgvEmployeeTimeDetails.RequiredColumnIndex = 0;
            this.dgvEmployeeTimeDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmployeeTimeDetails.ShowAutoSummary = false;
            this.dgvEmployeeTimeDetails.ShowSummaryRow = false;
            this.dgvEmployeeTimeDetails.Size = new System.Drawing.Size(621, 232);
            this.dgvEmployeeTimeDetails.TabIndex = 26;
            this.dgvEmployeeTimeDetails.UserNavigation = false;
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonValue = null;
            this.btnAdd.ControlCode = null;
            this.btnAdd.Image = global::JalroNia.Properties.Resources.Add_16x16;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(581, 138);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(58, 28);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-437, 38);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(1518, 11);
            this.lineSeprator2.TabIndex = 10;
            this.lineSeprator2.TabStop = false;
            // 
            // grpInTime
            // 
            this.grpInTime.ControlCode = null;
            this.grpInTime.Controls.Add(this.txtInHour);
            this.grpInTime.Controls.Add(this.lblInHour);
            this.grpInTime.Controls.Add(this.lblInMin);
            this.grpInTime.Controls.Add(this.lblInSection);
            this.grpInTime.Controls.Add(this.txtInMin);
            this.grpInTime.Controls.Add(this.cbInSection);
            this.grpInTime.Location = new System.Drawing.Point(291, 126);
            this.grpInTime.Name = "grpInTime";
            this.grpInTime.Size = new System.Drawing.Size(140, 56);
            this.grpInTime.TabIndex = 2;
            this.grpInTime.TabStop = false;
            this.grpInTime.Text = "In Time";
            // 
            // grpOutTime
            // 
            this.grpOutTime.ControlCode = null;
            this.grpOutTime.Controls.Add(this.txtOutHour);
            this.grpOutTime.Controls.Add(this.lblOutHour);
            this.grpOutTime.Controls.Add(this.lblOutMin);
            this.grpOutTime.Controls.Add(this.lblOutSection);
            this.grpOutTime.Controls.Add(this.txtOutMin);
            this.grpOutTime.Controls.Add(this.cbOutSection);
            this.grpOutTime.Location = new System.Drawing.Point(435, 126);
            this.grpOutTime.Name = "grpOutTime";
            this.grpOutTime.Size = new System.Drawing.Size(140, 56);
            this.grpOutTime.TabIndex = 5;
            this.grpOutTime.TabStop = false;
            this.grpOutTime.Text = "Out Time";
            // 
            // cbDoneByEmployee
            // 
            this.cbDoneByEmployee.AllowEmptyString = true;
            this.cbDoneByEmployee.AllowNonListItem = false;
            this.cbDoneByEmployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDoneByEmployee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDoneByEmployee.AutoFocusToPreviousControl = true;
            this.cbDoneByEmployee.AutoFoucsToNextControl = true;
            this.cbDoneByEmployee.ControlCode = null;
            this.cbDoneByEmployee.ControlValue = null;
            this.cbDoneByEmployee.FormattingEnabled = true;
            this.cbDoneByEmployee.HasControlKeyPressed = false;
            this.cbDoneByEmployee.Location = new System.Drawing.Point(397, 61);
            this.cbDoneByEmployee.Name = "cbDoneByEmployee";
            this.cbDoneByEmployee.RefreshOnFocus = false;
            this.cbDoneByEmployee.Size = new System.Drawing.Size(168, 21);
            this.cbDoneByEmployee.TabIndex = 23;
            // 
            // EmpID
            // 
            this.EmpID.HeaderText = "Emp ID";
            this.EmpID.Name = "EmpID";
            this.EmpID.ReadOnly = true;
            this.EmpID.Visible = false;
            // 
            // EmpCode
            // 
            this.EmpCode.HeaderText = "Emp Code";
            this.EmpCode.Name = "EmpCode";
            this.EmpCode.ReadOnly = true;
            this.EmpCode.Width = 78;
            // 
            // EmpName
            // 
            this.EmpName.HeaderText = "Employee Name";
            this.EmpName.Name = "EmpName";
            this.EmpName.ReadOnly = true;
            this.EmpName.Width = 200;
            // 
            // InTime
            // 
            this.InTime.HeaderText = "In Time";
            this.InTime.Name = "InTime";
            this.InTime.ReadOnly = true;
            this.InTime.Width = 150;
            // 
            // OutTime
            // 
            this.OutTime.HeaderText = "Out Time";
            this.OutTime.Name = "OutTime";
            this.OutTime.ReadOnly = true;
            this.OutTime.Width = 150;
            // 
            // frmTimeManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 480);
            this.Controls.Add(this.cbDoneByEmployee);
            this.Controls.Add(this.grpOutTime);
            this.Controls.Add(this.grpInTime);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.dgvEmployeeTimeDetails);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.cbEmployeeName);
            this.Controls.Add(this.txtEmpCode);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.dtpTransactionDate);
            this.Controls.Add(this.txtVoucherNo);
            this.Controls.Add(this.lblDoneBy);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblVoucherNo);
            this.Controls.Add(this.lblEmployeeName);
            this.Controls.Add(this.lblEmpCode);
            this.Controls.Add(this.tlblEmpTimeManagement);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "frmTimeManagement";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmTimeManagement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Employee Time Management";
            this.Load += new System.EventHandler(this.frmTimeManagement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployeeTimeDetails)).EndInit();
            this.grpInTime.ResumeLayout(false);
            this.grpInTime.PerformLayout();
            this.grpOutTime.ResumeLayout(false);
            this.grpOutTime.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.TitleLabel tlblEmpTimeManagement;
        private ZenbeVia.Windows.Forms.Label lblVoucherNo;
        private ZenbeVia.Windows.Forms.Label lblDate;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.Label lblDoneBy;
        private ZenbeVia.Windows.Forms.Label lblEmpCode;
        private ZenbeVia.Windows.Forms.Label lblEmployeeName;
        private ZenbeVia.Windows.Forms.Label lblInHour;
        private ZenbeVia.Windows.Forms.Label lblInMin;
        private ZenbeVia.Windows.Forms.Label lblInSection;
        private ZenbeVia.Windows.Forms.Label lblOutHour;
        private ZenbeVia.Windows.Forms.Label lblOutMin;
        private ZenbeVia.Windows.Forms.Label lblOutSection;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVoucherNo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransactionDate;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtEmpCode;
        private ZenleTo.EmployeeCombo cbEmployeeName;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtInHour;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtInMin;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtOutHour;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtOutMin;
        private ZenbeVia.Windows.Forms.ComboBox cbInSection;
        private ZenbeVia.Windows.Forms.ComboBox cbOutSection;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.EditButton btnEdit;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.DeleteButton btnDelete;
        private ZenbeVia.Windows.Forms.DataGridView dgvEmployeeTimeDetails;
        private ZenbeVia.Windows.Forms.Button btnAdd;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.GroupBox grpInTime;
        private ZenbeVia.Windows.Forms.GroupBox grpOutTime;
        private ZenleTo.UserCombo cbDoneByEmployee;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmpID;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmpCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn InTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn OutTime;
    }
}
