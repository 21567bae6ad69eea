namespace GarteFen.Transactions
{
    partial class frmSearchCustomer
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvSearchCustomer = new ZenbeVia.Windows.Forms.DataGridView();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.txtSearch = new ZenbeVia.Windows.Forms.TextBox();
            this.dgvCustomerDeliveryLocations = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnAddLocation = new ZenbeVia.Windows.Forms.Button();
            this.btnModifyLocation = new ZenbeVia.Windows.Forms.Button();
            this.txtAddress4 = new ZenbeVia.Windows.Forms.TextBox();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress3 = new ZenbeVia.Windows.Forms.TextBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.txtPhone = new ZenbeVia.Windows.Forms.TextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress2 = new ZenbeVia.Windows.Forms.TextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.btnSave = new ZenbeVia.Windows.Forms.Button();
            this.txtMobile = new ZenbeVia.Windows.Forms.TextBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtCustomerName = new ZenbeVia.Windows.Forms.TextBox();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.btnSelectAndContinue = new ZenbeVia.Windows.Forms.Button();
            this.chkIsActive = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnDeleteLocation = new ZenbeVia.Windows.Forms.Button();
            this.btnRefresh = new ZenbeVia.Windows.Forms.Button();
            this.btnAddCustomer = new ZenbeVia.Windows.Forms.Button();
            this.txtSearchMobile = new ZenbeVia.Windows.Forms.TextBox();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.btnPreviousOrders = new ZenbeVia.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerDeliveryLocations)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSearchCustomer
            // 
            this.dgvSearchCustomer.AllowUserToAddRows = false;
            this.dgvSearchCustomer.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvSearchCustomer.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSearchCustomer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearchCustomer.ControlCode = null;
            this.dgvSearchCustomer.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSearchCustomer.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSearchCustomer.FirstVisibleWritableColumnIndex = 0;
            this.dgvSearchCustomer.GridViewCode = "dgvSearchCustomer";
            this.dgvSearchCustomer.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSearchCustomer.Location = new System.Drawing.Point(1, 32);
            this.dgvSearchCustomer.MoveToNextOnEnterKey = true;
            this.dgvSearchCustomer.Name = "dgvSearchCustomer";
            this.dgvSearchCustomer.RequiredColumnIndex = 0;
            this.dgvSearchCustomer.RowHeadersVisible = false;
            this.dgvSearchCustomer.RowTemplate.Height = 40;
            this.dgvSearchCustomer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSearchCustomer.ShowAutoSummary = false;
            this.dgvSearchCustomer.ShowSummaryRow = false;
            this.dgvSearchCustomer.Size = new System.Drawing.Size(674, 290);
            this.dgvSearchCustomer.TabIndex = 0;
            this.dgvSearchCustomer.UserNavigation = false;
            this.dgvSearchCustomer.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearchCustomer_CellClick);
            this.dgvSearchCustomer.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearchCustomer_CellContentClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Search Customer";
            // 
            // txtSearch
            // 
            this.txtSearch.AllowEmptyString = true;
            this.txtSearch.AutoFocusToPreviousControl = true;
            this.txtSearch.AutoFoucsToNextControl = false;
            this.txtSearch.ControlCode = null;
            this.txtSearch.ControlValue = null;
            this.txtSearch.HideSelection = false;
            this.txtSearch.IsValueChanged = false;
            this.txtSearch.Location = new System.Drawing.Point(98, 6);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(150, 20);
            this.txtSearch.TabIndex = 2;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // dgvCustomerDeliveryLocations
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvCustomerDeliveryLocations.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCustomerDeliveryLocations.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCustomerDeliveryLocations.ControlCode = null;
            this.dgvCustomerDeliveryLocations.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCustomerDeliveryLocations.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvCustomerDeliveryLocations.FirstVisibleWritableColumnIndex = 0;
            this.dgvCustomerDeliveryLocations.GridViewCode = "dgvCustomerDeliveryLocations";
            this.dgvCustomerDeliveryLocations.LastKey = System.Windows.Forms.Keys.None;
            this.dgvCustomerDeliveryLocations.Location = new System.Drawing.Point(1, 328);
            this.dgvCustomerDeliveryLocations.MoveToNextOnEnterKey = true;
            this.dgvCustomerDeliveryLocations.Name = "dgvCustomerDeliveryLocations";
            this.dgvCustomerDeliveryLocations.RequiredColumnIndex = 0;
            this.dgvCustomerDeliveryLocations.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCustomerDeliveryLocations.ShowAutoSummary = false;
            this.dgvCustomerDeliveryLocations.ShowSummaryRow = false;
            this.dgvCustomerDeliveryLocations.Size = new System.Drawing.Size(674, 15);
            this.dgvCustomerDeliveryLocations.TabIndex = 3;
            this.dgvCustomerDeliveryLocations.UserNavigation = false;
            // 
            // btnAddLocation
            // 
            this.btnAddLocation.ButtonValue = null;
            this.btnAddLocation.ControlCode = null;
            this.btnAddLocation.Location = new System.Drawing.Point(430, 1);
            this.btnAddLocation.Name = "btnAddLocation";
            this.btnAddLocation.Size = new System.Drawing.Size(148, 28);
            this.btnAddLocation.TabIndex = 4;
            this.btnAddLocation.Text = "Add Location (F1)";
            this.btnAddLocation.UseVisualStyleBackColor = true;
            this.btnAddLocation.Click += new System.EventHandler(this.btnAddLocation_Click);
            // 
            // btnModifyLocation
            // 
            this.btnModifyLocation.ButtonValue = null;
            this.btnModifyLocation.ControlCode = null;
            this.btnModifyLocation.Location = new System.Drawing.Point(117, 349);
            this.btnModifyLocation.Name = "btnModifyLocation";
            this.btnModifyLocation.Size = new System.Drawing.Size(101, 51);
            this.btnModifyLocation.TabIndex = 5;
            this.btnModifyLocation.Text = "Modify Location";
            this.btnModifyLocation.UseVisualStyleBackColor = true;
            this.btnModifyLocation.Click += new System.EventHandler(this.btnModifyLocation_Click);
            // 
            // txtAddress4
            // 
            this.txtAddress4.AllowEmptyString = true;
            this.txtAddress4.AutoFocusToPreviousControl = true;
            this.txtAddress4.AutoFoucsToNextControl = true;
            this.txtAddress4.ControlCode = null;
            this.txtAddress4.ControlValue = null;
            this.txtAddress4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress4.HideSelection = false;
            this.txtAddress4.IsValueChanged = false;
            this.txtAddress4.Location = new System.Drawing.Point(767, 224);
            this.txtAddress4.Name = "txtAddress4";
            this.txtAddress4.Size = new System.Drawing.Size(206, 22);
            this.txtAddress4.TabIndex = 19;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(688, 224);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 16);
            this.label6.TabIndex = 27;
            this.label6.Text = "Landmark";
            // 
            // txtAddress3
            // 
            this.txtAddress3.AllowEmptyString = true;
            this.txtAddress3.AutoFocusToPreviousControl = true;
            this.txtAddress3.AutoFoucsToNextControl = true;
            this.txtAddress3.ControlCode = null;
            this.txtAddress3.ControlValue = null;
            this.txtAddress3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress3.HideSelection = false;
            this.txtAddress3.IsValueChanged = false;
            this.txtAddress3.Location = new System.Drawing.Point(767, 192);
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Size = new System.Drawing.Size(206, 22);
            this.txtAddress3.TabIndex = 18;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(717, 192);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 16);
            this.label7.TabIndex = 26;
            this.label7.Text = "Street";
            // 
            // txtPhone
            // 
            this.txtPhone.AllowEmptyString = true;
            this.txtPhone.AutoFocusToPreviousControl = true;
            this.txtPhone.AutoFoucsToNextControl = true;
            this.txtPhone.ControlCode = null;
            this.txtPhone.ControlValue = null;
            this.txtPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhone.HideSelection = false;
            this.txtPhone.IsValueChanged = false;
            this.txtPhone.Location = new System.Drawing.Point(767, 160);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(206, 22);
            this.txtPhone.TabIndex = 17;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(714, 160);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 16);
            this.label5.TabIndex = 23;
            this.label5.Text = "Phone";
            // 
            // txtAddress2
            // 
            this.txtAddress2.AllowEmptyString = true;
            this.txtAddress2.AutoFocusToPreviousControl = true;
            this.txtAddress2.AutoFoucsToNextControl = true;
            this.txtAddress2.ControlCode = null;
            this.txtAddress2.ControlValue = null;
            this.txtAddress2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress2.HideSelection = false;
            this.txtAddress2.IsValueChanged = false;
            this.txtAddress2.Location = new System.Drawing.Point(767, 128);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(206, 22);
            this.txtAddress2.TabIndex = 16;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(681, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 16);
            this.label4.TabIndex = 22;
            this.label4.Text = "Building No";
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Enabled = false;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(877, 349);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(96, 51);
            this.btnSave.TabIndex = 22;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtMobile
            // 
            this.txtMobile.AllowEmptyString = true;
            this.txtMobile.AutoFocusToPreviousControl = true;
            this.txtMobile.AutoFoucsToNextControl = true;
            this.txtMobile.ControlCode = null;
            this.txtMobile.ControlValue = null;
            this.txtMobile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobile.HideSelection = false;
            this.txtMobile.IsValueChanged = false;
            this.txtMobile.Location = new System.Drawing.Point(767, 32);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(206, 22);
            this.txtMobile.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(712, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 16);
            this.label3.TabIndex = 20;
            this.label3.Text = "Mobile";
            // 
            // txtAddress
            // 
            this.txtAddress.AllowEmptyString = true;
            this.txtAddress.AutoFocusToPreviousControl = true;
            this.txtAddress.AutoFoucsToNextControl = true;
            this.txtAddress.ControlCode = null;
            this.txtAddress.ControlValue = null;
            this.txtAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.HideSelection = false;
            this.txtAddress.IsValueChanged = false;
            this.txtAddress.Location = new System.Drawing.Point(767, 96);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(206, 22);
            this.txtAddress.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(695, 102);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 16);
            this.label2.TabIndex = 17;
            this.label2.Text = "House No";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.AllowEmptyString = true;
            this.txtCustomerName.AutoFocusToPreviousControl = true;
            this.txtCustomerName.AutoFoucsToNextControl = true;
            this.txtCustomerName.ControlCode = null;
            this.txtCustomerName.ControlValue = null;
            this.txtCustomerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerName.HideSelection = false;
            this.txtCustomerName.IsValueChanged = false;
            this.txtCustomerName.Location = new System.Drawing.Point(767, 64);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(206, 22);
            this.txtCustomerName.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(718, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 16);
            this.label8.TabIndex = 14;
            this.label8.Text = "Name";
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Location = new System.Drawing.Point(767, 256);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(206, 22);
            this.txtRemarks.TabIndex = 20;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(700, 256);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 16);
            this.label9.TabIndex = 29;
            this.label9.Text = "Remarks";
            // 
            // btnSelectAndContinue
            // 
            this.btnSelectAndContinue.ButtonValue = null;
            this.btnSelectAndContinue.ControlCode = null;
            this.btnSelectAndContinue.Location = new System.Drawing.Point(541, 349);
            this.btnSelectAndContinue.Name = "btnSelectAndContinue";
            this.btnSelectAndContinue.Size = new System.Drawing.Size(134, 51);
            this.btnSelectAndContinue.TabIndex = 30;
            this.btnSelectAndContinue.Text = "Select && Continue";
            this.btnSelectAndContinue.UseVisualStyleBackColor = true;
            this.btnSelectAndContinue.Click += new System.EventHandler(this.btnSelectAndContinue_Click);
            // 
            // chkIsActive
            // 
            this.chkIsActive.AutoFoucsToNextControl = true;
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.ControlCode = null;
            this.chkIsActive.ControlValue = null;
            this.chkIsActive.IsValueChanged = false;
            this.chkIsActive.Location = new System.Drawing.Point(767, 285);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(67, 17);
            this.chkIsActive.TabIndex = 21;
            this.chkIsActive.Text = "Is Active";
            this.chkIsActive.UseVisualStyleBackColor = true;
            // 
            // btnDeleteLocation
            // 
            this.btnDeleteLocation.ButtonValue = null;
            this.btnDeleteLocation.ControlCode = null;
            this.btnDeleteLocation.Location = new System.Drawing.Point(1, 349);
            this.btnDeleteLocation.Name = "btnDeleteLocation";
            this.btnDeleteLocation.Size = new System.Drawing.Size(110, 51);
            this.btnDeleteLocation.TabIndex = 32;
            this.btnDeleteLocation.Text = "Delete Location";
            this.btnDeleteLocation.UseVisualStyleBackColor = true;
            this.btnDeleteLocation.Click += new System.EventHandler(this.btnDeleteLocation_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.ButtonValue = null;
            this.btnRefresh.ControlCode = null;
            this.btnRefresh.Location = new System.Drawing.Point(607, 1);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(68, 28);
            this.btnRefresh.TabIndex = 33;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnAddCustomer
            // 
            this.btnAddCustomer.ButtonValue = null;
            this.btnAddCustomer.ControlCode = null;
            this.btnAddCustomer.Enabled = false;
            this.btnAddCustomer.Location = new System.Drawing.Point(224, 349);
            this.btnAddCustomer.Name = "btnAddCustomer";
            this.btnAddCustomer.Size = new System.Drawing.Size(123, 51);
            this.btnAddCustomer.TabIndex = 34;
            this.btnAddCustomer.Text = "Add Customer";
            this.btnAddCustomer.UseVisualStyleBackColor = true;
            this.btnAddCustomer.Click += new System.EventHandler(this.btnAddCustomer_Click);
            // 
            // txtSearchMobile
            // 
            this.txtSearchMobile.AllowEmptyString = true;
            this.txtSearchMobile.AutoFocusToPreviousControl = true;
            this.txtSearchMobile.AutoFoucsToNextControl = false;
            this.txtSearchMobile.ControlCode = null;
            this.txtSearchMobile.ControlValue = null;
            this.txtSearchMobile.HideSelection = false;
            this.txtSearchMobile.IsValueChanged = false;
            this.txtSearchMobile.Location = new System.Drawing.Point(311, 6);
            this.txtSearchMobile.Name = "txtSearchMobile";
            this.txtSearchMobile.Size = new System.Drawing.Size(113, 20);
            this.txtSearchMobile.TabIndex = 35;
            this.txtSearchMobile.TextChanged += new System.EventHandler(this.txtSearchMobile_TextChanged);
            this.txtSearchMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchMobile_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Location = new System.Drawing.Point(268, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 13);
            this.label10.TabIndex = 36;
            this.label10.Text = "Mobile";
            // 
            // btnPreviousOrders
            // 
            this.btnPreviousOrders.ButtonValue = null;
            this.btnPreviousOrders.ControlCode = null;
            this.btnPreviousOrders.Location = new System.Drawing.Point(353, 349);
            this.btnPreviousOrders.Name = "btnPreviousOrders";
            this.btnPreviousOrders.Size = new System.Drawing.Size(123, 51);
            this.btnPreviousOrders.TabIndex = 34;
            this.btnPreviousOrders.Text = "Previous Orders";
            this.btnPreviousOrders.UseVisualStyleBackColor = true;
            this.btnPreviousOrders.Click += new System.EventHandler(this.btnPreviousOrders_Click);
            // 
            // frmSearchCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(985, 406);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtSearchMobile);
            this.Controls.Add(this.btnPreviousOrders);
            this.Controls.Add(this.btnAddCustomer);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnDeleteLocation);
            this.Controls.Add(this.chkIsActive);
            this.Controls.Add(this.btnSelectAndContinue);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtAddress4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtAddress3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtAddress2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtMobile);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCustomerName);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnModifyLocation);
            this.Controls.Add(this.btnAddLocation);
            this.Controls.Add(this.dgvCustomerDeliveryLocations);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvSearchCustomer);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSearchCustomer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Delivery Locations";
            this.Shown += new System.EventHandler(this.frmSearchCustomer_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSearchCustomer_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerDeliveryLocations)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.DataGridView dgvSearchCustomer;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.DataGridView dgvCustomerDeliveryLocations;
        private ZenbeVia.Windows.Forms.Button btnAddLocation;
        private ZenbeVia.Windows.Forms.Button btnModifyLocation;
        private ZenbeVia.Windows.Forms.TextBox txtAddress4;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.TextBox txtAddress3;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.TextBox txtPhone;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.TextBox txtAddress2;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Button btnSave;
        private ZenbeVia.Windows.Forms.TextBox txtMobile;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.TextBox txtAddress;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TextBox txtCustomerName;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Button btnSelectAndContinue;
        private ZenbeVia.Windows.Forms.CheckBox chkIsActive;
        private ZenbeVia.Windows.Forms.Button btnDeleteLocation;
        private ZenbeVia.Windows.Forms.Button btnRefresh;
        private ZenbeVia.Windows.Forms.Button btnAddCustomer;
        public ZenbeVia.Windows.Forms.TextBox txtSearch;
        public ZenbeVia.Windows.Forms.TextBox txtSearchMobile;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.Button btnPreviousOrders;
    }
}
