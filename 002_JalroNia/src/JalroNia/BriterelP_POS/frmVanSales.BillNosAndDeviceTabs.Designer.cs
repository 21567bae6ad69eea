using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Drawing;
using System.Windows.Forms;
using System;

namespace JalroNia.BriterelP_POS
{
    public partial class frmVanSales : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVanSales));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            tbpgBillNos.UseVisualStyleBackColor = true;
            // 
            // btnBillNosRefresh
            // 
            btnBillNosRefresh.ButtonValue = null;
            btnBillNosRefresh.ControlCode = null;
            btnBillNosRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            btnBillNosRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnBillNosRefresh.Location = new System.Drawing.Point(109, 216);
            btnBillNosRefresh.Name = TPOSAPI.Sdecrypt("g3Nm2ugN+A4EaaoTJQiTRQ==");
            btnBillNosRefresh.Size = new System.Drawing.Size(79, 28);
            btnBillNosRefresh.TabIndex = 177;
            btnBillNosRefresh.Text = TPOSAPI.Sdecrypt("5pEgjW/0edHSgM8upFgbdw==");
            btnBillNosRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnBillNosRefresh.UseVisualStyleBackColor = true;
            btnBillNosRefresh.Click += new System.EventHandler(btnBillNosRefresh_Click);
            // 
            // cbDeviceName_Billnos
            // 
            cbDeviceName_Billnos.AllowDrop = true;
            cbDeviceName_Billnos.AllowEmptyString = true;
            cbDeviceName_Billnos.AllowNonListItem = false;
            cbDeviceName_Billnos.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbDeviceName_Billnos.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbDeviceName_Billnos.AutoFocusToPreviousControl = true;
            cbDeviceName_Billnos.AutoFoucsToNextControl = true;
            cbDeviceName_Billnos.ControlCode = null;
            cbDeviceName_Billnos.ControlValue = null;
            cbDeviceName_Billnos.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("QRrZbcwgRa/b8MjMMBWqWg=="), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbDeviceName_Billnos.FormattingEnabled = true;
            cbDeviceName_Billnos.HasControlKeyPressed = false;
            cbDeviceName_Billnos.IsValueChanged = false;
            cbDeviceName_Billnos.Location = new System.Drawing.Point(327, 58);
            cbDeviceName_Billnos.Name = TPOSAPI.Sdecrypt("QeTfnn2LXDPFKEtZUYpwOA==");
            cbDeviceName_Billnos.Size = new System.Drawing.Size(161, 28);
            cbDeviceName_Billnos.TabIndex = 176;
            // 
            // btnLoadBillNosFromLocal
            // 
            btnLoadBillNosFromLocal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            btnLoadBillNosFromLocal.ButtonValue = null;
            btnLoadBillNosFromLocal.ControlCode = null;
            btnLoadBillNosFromLocal.Image = (global::System.Drawing.Image)(resources.GetObject(TPOSAPI.Sdecrypt("aOPWDOesUgON3qfgsr0k/g==")));
            btnLoadBillNosFromLocal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnLoadBillNosFromLocal.Location = new System.Drawing.Point(378, 216);
            btnLoadBillNosFromLocal.Name = TPOSAPI.Sdecrypt("UemY4WKpvZPngTCJWSLQ6Q==");
            btnLoadBillNosFromLocal.Size = new System.Drawing.Size(110, 28);
            btnLoadBillNosFromLocal.TabIndex = 175;
            btnLoadBillNosFromLocal.Text = TPOSAPI.Sdecrypt("O+US2yW3N3NF2/U9s/5wgg==");
            btnLoadBillNosFromLocal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnLoadBillNosFromLocal.UseVisualStyleBackColor = true;
            btnLoadBillNosFromLocal.Visible = false;
            btnLoadBillNosFromLocal.Click += new System.EventHandler(btnLoadBillNosFromLocal_Click);
            // 
            // txtPrefix
            // 
            txtPrefix.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("V9Lo53Wg0ywNOWQVYXLMOg=="), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtPrefix.Location = new System.Drawing.Point(168, 123);
            txtPrefix.Name = TPOSAPI.Sdecrypt("41Xnvdd+LMJ17NCZ/iDrGw==");
            txtPrefix.Size = new System.Drawing.Size(155, 26);
            txtPrefix.TabIndex = 63;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.ControlCode = null;
            label21.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("KdHTyMT4YwJrXmlx1bea4Q=="), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label21.Location = new System.Drawing.Point(55, 128);
            label21.Name = TPOSAPI.Sdecrypt("hBHR5wNGyD4zrHJ2e/5X1w==");
            label21.Size = new System.Drawing.Size(47, 16);
            label21.TabIndex = 62;
            label21.Text = TPOSAPI.Sdecrypt("KqIMlVCpRz2922G4zH2ZKw==");
            // 
            // pnldgvBillNos
            // 
            pnldgvBillNos.ControlCode = null;
            pnldgvBillNos.Controls.Add(dgvBillNos);
            pnldgvBillNos.Location = new System.Drawing.Point(3, 263);
            pnldgvBillNos.Name = TPOSAPI.Sdecrypt("UemY4WKpvZPngTCJWSLQ6Q==");
            pnldgvBillNos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            pnldgvBillNos.Size = new System.Drawing.Size(494, 225);
            pnldgvBillNos.TabIndex = 61;
            // 
            // dgvBillNos
            // 
            dgvBillNos.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            dgvBillNos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("UWeQqW3nkVMeXxryejT039Fp8l1aHPIJ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvBillNos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgvBillNos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvBillNos.ControlCode = null;
            dgvBillNos.CustomeErrorText = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("xR/QmG/Xcrd1GWBkO4jmaKuM1cpCc22L"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvBillNos.DefaultCellStyle = dataGridViewCellStyle3;
            dgvBillNos.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvBillNos.FirstVisibleWritableColumnIndex = 0;
            dgvBillNos.GridViewCode = TPOSAPI.Sdecrypt("ZYFA+pvxswIjjMFGuI81Cw==");
            dgvBillNos.LastKey = System.Windows.Forms.Keys.None;
            dgvBillNos.Location = new System.Drawing.Point(0, 0);
            dgvBillNos.MoveToNextOnEnterKey = true;
            dgvBillNos.Name = TPOSAPI.Sdecrypt("ZId0hsG36o4WViJStg4Q1Q==");
            dgvBillNos.ReadOnly = true;
            dgvBillNos.RequiredColumnIndex = 0;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("iX+Pxc3iXGfIuEaVcPiLEmy4/9գjs4dtm13y"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvBillNos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dgvBillNos.RowHeadersWidth = 20;
            dgvBillNos.ShowAutoSummary = false;
            dgvBillNos.ShowInserRowButton = false;
            dgvBillNos.ShowSummaryRow = false;
            dgvBillNos.Size = new System.Drawing.Size(494, 225);
            dgvBillNos.TabIndex = 0;
            dgvBillNos.UserNavigation = false;
            dgvBillNos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvBillNos_CellClick);
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.ControlCode = null;
            label22.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("BewK8mnGprM4YI7vTBmEyg=="), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label22.Location = new System.Drawing.Point(54, 64);
            label22.Name = TPOSAPI.Sdecrypt("Wtb4sNssantMhuGPebRi7g==");
            label22.Size = new System.Drawing.Size(102, 16);
            label22.TabIndex = 60;
            label22.Text = TPOSAPI.Sdecrypt("kKA4Cr4P/TrkbDnyWBwIvw==");
            // 
            // cbDevice_DeviceBillNos
            // 
            cbDevice_DeviceBillNos.AllowDrop = true;
            cbDevice_DeviceBillNos.AllowEmptyString = true;
            cbDevice_DeviceBillNos.AllowNonListItem = false;
            cbDevice_DeviceBillNos.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbDevice_DeviceBillNos.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbDevice_DeviceBillNos.AutoFocusToPreviousControl = true;
            cbDevice_DeviceBillNos.AutoFoucsToNextControl = true;
            cbDevice_DeviceBillNos.ControlCode = null;
            cbDevice_DeviceBillNos.ControlValue = null;
            cbDevice_DeviceBillNos.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("WxSJH/mKSOyESTEuAERQWw=="), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbDevice_DeviceBillNos.FormattingEnabled = true;
            cbDevice_DeviceBillNos.HasControlKeyPressed = false;
            cbDevice_DeviceBillNos.IsValueChanged = false;
            cbDevice_DeviceBillNos.Location = new System.Drawing.Point(168, 58);
            cbDevice_DeviceBillNos.Name = TPOSAPI.Sdecrypt("QeTfnn2LXDPFKEtZUYpwOA==");
            cbDevice_DeviceBillNos.Size = new System.Drawing.Size(155, 28);
            cbDevice_DeviceBillNos.TabIndex = 59;
            cbDevice_DeviceBillNos.SelectedIndexChanged += new System.EventHandler(this.cbDevice_DeviceBillNos_SelectedIndexChanged_1);
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.ControlCode = null;
            label23.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("cY5pMc5GZFKwIhegFyTQTw=="), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label23.Location = new System.Drawing.Point(55, 191);
            label23.Name = TPOSAPI.Sdecrypt("Gz90rd56ZDBAazh4r4K3Aw==");
            label23.Size = new System.Drawing.Size(88, 16);
            label23.TabIndex = 58;
            label23.Text = TPOSAPI.Sdecrypt("/dQKFEN6av2W3Iz21UUaQw==");
            // 
            // cbBillNos_TransType
            // 
            cbBillNos_TransType.AllowDrop = true;
            cbBillNos_TransType.AllowEmptyString = true;
            cbBillNos_TransType.AllowNonListItem = false;
            cbBillNos_TransType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbBillNos_TransType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbBillNos_TransType.AutoFocusToPreviousControl = true;
            cbBillNos_TransType.AutoFoucsToNextControl = true;
            cbBillNos_TransType.ControlCode = null;
            cbBillNos_TransType.ControlValue = null;
            cbBillNos_TransType.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("g+/uhSkSueiAxJbr+/hRvA=="), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbBillNos_TransType.FormattingEnabled = true;
            cbBillNos_TransType.HasControlKeyPressed = false;
            cbBillNos_TransType.IsValueChanged = false;
            cbBillNos_TransType.Items.AddRange(new object[] {
            TPOSAPI.Sdecrypt("XGaZ90iyPKNmAnuz+JIrOg=="),
            TPOSAPI.Sdecrypt("jPEWjIBN8PSX7WIwY4G7nA=="),
            TPOSAPI.Sdecrypt("TBWWDJaR936NEibpjfstLA=="),
            TPOSAPI.Sdecrypt("FelC6+4d2w28zw1n+clQ8Q=="),
            TPOSAPI.Sdecrypt("6QaGzvgmGaE0mTSR2uhCRw=="),
            TPOSAPI.Sdecrypt("MUF6cFmHjWkkimvfl27l9Q=="),
            TPOSAPI.Sdecrypt("oVwwvZKIWioJNb4QbwgXGQ==")});
            cbBillNos_TransType.Location = new System.Drawing.Point(168, 185);
            cbBillNos_TransType.Name = TPOSAPI.Sdecrypt("ZYFA+pvxswIjjMFGuI81Cw==");
            cbBillNos_TransType.Size = new System.Drawing.Size(156, 28);
            cbBillNos_TransType.TabIndex = 57;
            // 
            // cbBillNos_FormType
            // 
            cbBillNos_FormType.AllowDrop = true;
            cbBillNos_FormType.AllowEmptyString = true;
            cbBillNos_FormType.AllowNonListItem = false;
            cbBillNos_FormType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbBillNos_FormType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbBillNos_FormType.AutoFocusToPreviousControl = true;
            cbBillNos_FormType.AutoFoucsToNextControl = true;
            cbBillNos_FormType.ControlCode = null;
            cbBillNos_FormType.ControlValue = null;
            cbBillNos_FormType.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("bOyzv+/08gBgtxZds4isxg=="), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbBillNos_FormType.FormattingEnabled = true;
            cbBillNos_FormType.HasControlKeyPressed = false;
            cbBillNos_FormType.IsValueChanged = false;
            cbBillNos_FormType.Items.AddRange(new object[] {
            "",
            TPOSAPI.Sdecrypt("/OIVxrDasLcK2wRdSxL5JQ=="),
            TPOSAPI.Sdecrypt("7bJyMIAcSP8yoVHnPsNZKA=="),
            TPOSAPI.Sdecrypt("opcwpzntHKjrpGTAdqow+Q=="),
            TPOSAPI.Sdecrypt("XGaZ90iyPKNmAnuz+JIrOg=="),
            TPOSAPI.Sdecrypt("lXWjNOMtAsivLoZkDqRm8A==")});
            cbBillNos_FormType.Location = new System.Drawing.Point(168, 153);
            cbBillNos_FormType.Name = TPOSAPI.Sdecrypt("ZYFA+pvxswIjjMFGuI81Cw==");
            cbBillNos_FormType.Size = new System.Drawing.Size(156, 28);
            cbBillNos_FormType.TabIndex = 56;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.ControlCode = null;
            label24.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("uKZK4ppUvDGoq+aTLKhSDA=="), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label24.Location = new System.Drawing.Point(55, 159);
            label24.Name = TPOSAPI.Sdecrypt("T9Ff/AeFFgSoWfrpyqZPNw==");
            label24.Size = new System.Drawing.Size(83, 16);
            label24.TabIndex = 55;
            label24.Text = TPOSAPI.Sdecrypt("u3WILAe98Chkz4LwCCQsgw==");
            // 
            // txtBillNo
            // 
            txtBillNo.AllowEmptyString = true;
            txtBillNo.AutoFocusToPreviousControl = true;
            txtBillNo.AutoFoucsToNextControl = true;
            txtBillNo.ControlCode = null;
            txtBillNo.ControlValue = null;
            txtBillNo.EnableSpecialChar = true;
            txtBillNo.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("LLcahm5TigQL9QhcP7eslA=="), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtBillNo.HideSelection = false;
            txtBillNo.IsValueChanged = false;
            txtBillNo.Location = new System.Drawing.Point(168, 92);
            txtBillNo.Name = TPOSAPI.Sdecrypt("tDW5MaZ2Q/IE2S36GrLTAQ==");
            txtBillNo.Size = new System.Drawing.Size(155, 26);
            txtBillNo.TabIndex = 54;
            txtBillNo.Text = TPOSAPI.Sdecrypt("tE/hhs3CVpLn+MeRzJBVHA==");
            txtBillNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBillNo
            // 
            lblBillNo.AutoSize = true;
            lblBillNo.ControlCode = null;
            lblBillNo.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("9Es57z5S9iFhs9062iBEyg=="), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblBillNo.Location = new System.Drawing.Point(55, 97);
            lblBillNo.Name = TPOSAPI.Sdecrypt("KL8TP/uzimRICPKysrWmKQ==");
            lblBillNo.Size = new System.Drawing.Size(87, 16);
            lblBillNo.TabIndex = 53;
            lblBillNo.Text = TPOSAPI.Sdecrypt("OEKJsJtCDuTsysPBYy/leQ==");
            // 
            // lineSeprator10
            // 
            lineSeprator10.Location = new System.Drawing.Point(6, 244);
            lineSeprator10.Name = TPOSAPI.Sdecrypt("B49XNOwn2fa0aLDyK5ha0Q==");
            lineSeprator10.Size = new System.Drawing.Size(482, 11);
            lineSeprator10.TabIndex = 49;
            lineSeprator10.TabStop = false;
            // 
            // titleLabel5
            // 
            titleLabel5.AutoSize = true;
            titleLabel5.ControlCode = null;
            titleLabel5.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("TxiHk8mLZIpq9B2KK/2buw=="), 14F, System.Drawing.FontStyle.Bold);
            titleLabel5.ForeColor = System.Drawing.Color.Black;
            titleLabel5.Location = new System.Drawing.Point(207, 11);
            titleLabel5.Name = TPOSAPI.Sdecrypt("q1WCtgq2xu7GEhxcny8KgA==");
            titleLabel5.Size = new System.Drawing.Size(80, 22);
            titleLabel5.TabIndex = 48;
            titleLabel5.Text = TPOSAPI.Sdecrypt("podFAXlBsX0BF+BfOv9bPA==");
            // 
            // lineSeprator11
            // 
            lineSeprator11.Location = new System.Drawing.Point(6, 36);
            lineSeprator11.Name = TPOSAPI.Sdecrypt("B49XNOwn2fa0aLDyK5ha0Q==");
            lineSeprator11.Size = new System.Drawing.Size(482, 11);
            lineSeprator11.TabIndex = 47;
            lineSeprator11.TabStop = false;
            // 
            // btnBillNoClear
            // 
            btnBillNoClear.ButtonValue = null;
            btnBillNoClear.ControlCode = null;
            btnBillNoClear.Image = (System.Drawing.Image)(resources.GetObject(TPOSAPI.Sdecrypt("oQWX+gratzLDar9TviqPRw==")));
            btnBillNoClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnBillNoClear.Location = new System.Drawing.Point(194, 216);
            btnBillNoClear.Name = TPOSAPI.Sdecrypt("33loXKmQYvzc2UTnh8GNQQ==");
            btnBillNoClear.Size = new System.Drawing.Size(80, 28);
            btnBillNoClear.TabIndex = 51;
            btnBillNoClear.Tag = TPOSAPI.Sdecrypt("5UXXbQUaKhaLAHENdzJ3Pg==");
            btnBillNoClear.Text = TPOSAPI.Sdecrypt("nOebqK4wJ35c3c8NgjGeFw==");
            btnBillNoClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnBillNoClear.UseVisualStyleBackColor = true;
            btnBillNoClear.Click += new System.EventHandler(btnBillNoClear_Click);
            // 
            // btnSaveBillNos
            // 
            btnSaveBillNos.ButtonValue = null;
            btnSaveBillNos.ControlCode = null;
            btnSaveBillNos.Image = (System.Drawing.Image)(resources.GetObject(TPOSAPI.Sdecrypt("Lh8/sPL6y0IvV63RGLwU1g==")));
            btnSaveBillNos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSaveBillNos.Location = new System.Drawing.Point(280, 216);
            btnSaveBillNos.Name = TPOSAPI.Sdecrypt("cGAxPdO/nqPkhzJL2N0eQA==");
            btnSaveBillNos.Size = new System.Drawing.Size(80, 28);
            btnSaveBillNos.TabIndex = 50;
            btnSaveBillNos.Tag = TPOSAPI.Sdecrypt("zoDj4nelfg14Q8OJtAKS+A==");
            btnSaveBillNos.Text = TPOSAPI.Sdecrypt("h390TSN/ee3x62DoxhtGaA==");
            btnSaveBillNos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSaveBillNos.UseVisualStyleBackColor = true;
            btnSaveBillNos.Click += new System.EventHandler(btnSaveBillNos_Click);
            // 
            // tbpgDevicesEmployees
            // 
            tbpgDevicesEmployees.Controls.Add(this.cbDeviceName_Employees);
            tbpgDevicesEmployees.Controls.Add(this.btnLoadEmployeesFromLocal);
            tbpgDevicesEmployees.Controls.Add(this.btnClearDevicesEmployees);
            tbpgDevicesEmployees.Controls.Add(this.btnSaveDevicesEmployees);
            tbpgDevicesEmployees.Controls.Add(this.pnldgvDevicesEmployees);
            tbpgDevicesEmployees.Controls.Add(this.cbDevice_DeviceEmployees);
            tbpgDevicesEmployees.Controls.Add(this.label26);
            tbpgDevicesEmployees.Controls.Add(this.titleLabel7);
            tbpgDevicesEmployees.Controls.Add(this.lineSeprator13);
            tbpgDevicesEmployees.Location = new System.Drawing.Point(4, 22);
            tbpgDevicesEmployees.Name = TPOSAPI.Sdecrypt("π8aUn/zF8Ae7KGWx+xGNag==");
            tbpgDevicesEmployees.Padding = new System.Windows.Forms.Padding(3);
            tbpgDevicesEmployees.Size = new System.Drawing.Size(500, 490);
            tbpgDevicesEmployees.TabIndex = 2;
            tbpgDevicesEmployees.Text = TPOSAPI.Sdecrypt("4khyrpRf/1wR9s/2khtVaA==");
            tbpgDevicesEmployees.UseVisualStyleBackColor = true;
            // 
            // cbDeviceName_Employees
            // 
            this.cbDeviceName_Employees.AllowDrop = true;
            this.cbDeviceName_Employees.AllowEmptyString = true;
            this.cbDeviceName_Employees.AllowNonListItem = false;
            this.cbDeviceName_Employees.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDeviceName_Employees.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDeviceName_Employees.AutoFocusToPreviousControl = true;
            this.cbDeviceName_Employees.AutoFoucsToNextControl = true;
            this.cbDeviceName_Employees.ControlCode = null;
            this.cbDeviceName_Employees.ControlValue = null;
            this.cbDeviceName_Employees.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("3YZJ47pmFWIPnVTfliFzKQ=="), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDeviceName_Employees.FormattingEnabled = true;
            this.cbDeviceName_Employees.HasControlKeyPressed = false;
            this.cbDeviceName_Employees.IsValueChanged = false;
            this.cbDeviceName_Employees.Location = new System.Drawing.Point(128, 94);
            this.cbDeviceName_Employees.Name = TPOSAPI.Sdecrypt("eGtyFv/55axag/5GUFDiyw==");
            this.cbDeviceName_Employees.Size = new System.Drawing.Size(222, 28);
            this.cbDeviceName_Employees.TabIndex = 175;
            // 
            // btnLoadEmployeesFromLocal
            // 
            this.btnLoadEmployeesFromLocal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLoadEmployeesFromLocal.ButtonValue = null;
            this.btnLoadEmployeesFromLocal.ControlCode = null;
            this.btnLoadEmployeesFromLocal.Image = (global::System.Drawing.Image)(resources.GetObject(TPOSAPI.Sdecrypt("byO22wJ6L9uETL+IePqpwG8IzgOCMzFgRexnwvrZqOQ==")));
            this.btnLoadEmployeesFromLocal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoadEmployeesFromLocal.Location = new System.Drawing.Point(356, 80);
            this.btnLoadEmployeesFromLocal.Name = TPOSAPI.Sdecrypt("5Wq98rGh5g6xLi1iBdK7nQ==");
            this.btnLoadEmployeesFromLocal.Size = new System.Drawing.Size(111, 28);
            this.btnLoadEmployeesFromLocal.TabIndex = 174;
            this.btnLoadEmployeesFromLocal.Text = TPOSAPI.Sdecrypt("juiHuCkF/4m5e2guqiaxsw==");
            this.btnLoadEmployeesFromLocal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLoadEmployeesFromLocal.UseVisualStyleBackColor = true;
            this.btnLoadEmployeesFromLocal.Click += new System.EventHandler(this.btnLoadEmployeesFromLocal_Click);
            // 
            // btnClearDevicesEmployees
            // 
            this.btnClearDevicesEmployees.ButtonValue = null;
            this.btnClearDevicesEmployees.ControlCode = null;
            this.btnClearDevicesEmployees.Image = (global::System.Drawing.Image)(resources.GetObject(TPOSAPI.Sdecrypt("GERs7rb50/ZtJ3PhmqXs3Q==")));
            this.btnClearDevicesEmployees.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearDevicesEmployees.Location = new System.Drawing.Point(328, 452);
            this.btnClearDevicesEmployees.Name = TPOSAPI.Sdecrypt("++oGRT/XLm5AeLFW6LRiRg==");
            this.btnClearDevicesEmployees.Size = new System.Drawing.Size(80, 28);
            this.btnClearDevicesEmployees.TabIndex = 172;
            this.btnClearDevicesEmployees.Tag = TPOSAPI.Sdecrypt("VmXNRWtL5mmGarH35q8xEw==");
            this.btnClearDevicesEmployees.Text = TPOSAPI.Sdecrypt("RGQ33hGN9i9iL2ES4KG/3A==");
            this.btnClearDevicesEmployees.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClearDevicesEmployees.UseVisualStyleBackColor = true;
            this.btnClearDevicesEmployees.Click += new System.EventHandler(this.btnClearDevicesEmployees_Click);
            // 
            // btnSaveDevicesEmployees
            // 
            this.btnSaveDevicesEmployees.ButtonValue = null;
            this.btnSaveDevicesEmployees.ControlCode = null;
            this.btnSaveDevicesEmployees.Image = (global::System.Drawing.Image)(resources.GetObject(TPOSAPI.Sdecrypt("pJRLSpXZaT37ELqLWbTiWA==")));
            this.btnSaveDevicesEmployees.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveDevicesEmployees.Location = new System.Drawing.Point(414, 452);
            this.btnSaveDevicesEmployees.Name = TPOSAPI.Sdecrypt("NyMXex10J6hsGNEBZoK4jw==");
            this.btnSaveDevicesEmployees.Size = new System.Drawing.Size(80, 28);
            this.btnSaveDevicesEmployees.TabIndex = 139;
            this.btnSaveDevicesEmployees.Tag = TPOSAPI.Sdecrypt("L2sxOLAO55KbVFwVXXfO3g==");
            this.btnSaveDevicesEmployees.Text = TPOSAPI.Sdecrypt("p8SOS/KxtOkVW/NqFmZErQ==");
            this.btnSaveDevicesEmployees.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveDevicesEmployees.UseVisualStyleBackColor = true;
            this.btnSaveDevicesEmployees.Click += new System.EventHandler(this.btnSaveDevicesEmployees_Click);
            // 
            // pnldgvDevicesEmployees
            // 
            this.pnldgvDevicesEmployees.ControlCode = null;
            this.pnldgvDevicesEmployees.Controls.Add(this.dgvDevicesEmployees);
            this.pnldgvDevicesEmployees.Location = new System.Drawing.Point(3, 140);
            this.pnldgvDevicesEmployees.Name = TPOSAPI.Sdecrypt("pGPkTgLr+9DIQsEsvilcyA==");
            this.pnldgvDevicesEmployees.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnldgvDevicesEmployees.Size = new System.Drawing.Size(491, 299);
            this.pnldgvDevicesEmployees.TabIndex = 138;
            // 
            // dgvDevicesEmployees
            // 
            this.dgvDevicesEmployees.AllowUserToAddRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvDevicesEmployees.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("iX+Pxc3iXGfIuEaVcPiLEmy4/9գjs4dtm13y"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDevicesEmployees.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvDevicesEmployees.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDevicesEmployees.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DeviceEmpSlNo,
            this.Employees,
            this.dgvDeviceEmpSel,
            this.EmpID});
            this.dgvDevicesEmployees.ControlCode = null;
            this.dgvDevicesEmployees.CustomeErrorText = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("UfPm2YIXC2wTYBMvrFaLRLJrOKDSAcGa"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDevicesEmployees.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvDevicesEmployees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDevicesEmployees.FirstVisibleWritableColumnIndex = 0;
            this.dgvDevicesEmployees.GridViewCode = TPOSAPI.Sdecrypt("kyjCjCi2vWzPu2gd2ViVbA==");
            this.dgvDevicesEmployees.LastKey = System.Windows.Forms.Keys.None;
            this.dgvDevicesEmployees.Location = new System.Drawing.Point(0, 0);
            this.dgvDevicesEmployees.MoveToNextOnEnterKey = true;
            this.dgvDevicesEmployees.Name = TPOSAPI.Sdecrypt("nj/qX1iG33dhqFILTps9WQ==");
            this.dgvDevicesEmployees.RequiredColumnIndex = 0;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("fEC/RSErondswzr81bdhUoZ6A/uB7ZWvX3tFJN2mtlc="), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDevicesEmployees.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvDevicesEmployees.RowHeadersWidth = 20;
            this.dgvDevicesEmployees.ShowAutoSummary = false;
            this.dgvDevicesEmployees.ShowInserRowButton = false;
            this.dgvDevicesEmployees.ShowSummaryRow = false;
            this.dgvDevicesEmployees.Size = new System.Drawing.Size(491, 299);
            this.dgvDevicesEmployees.TabIndex = 0;
            this.dgvDevicesEmployees.UserNavigation = false;
            // 
            // DeviceEmpSlNo
            // 
            this.DeviceEmpSlNo.HeaderText = TPOSAPI.Sdecrypt("S7P8/r9pkPmklO0fuY/Z+g==");
            this.DeviceEmpSlNo.Name = TPOSAPI.Sdecrypt("iw5WOxcyCiAuL4bjtkt1Pg==");
            this.DeviceEmpSlNo.ReadOnly = true;
            this.DeviceEmpSlNo.Width = 50;
            // 
            // Employees
            // 
            this.Employees.HeaderText = TPOSAPI.Sdecrypt("SOb9LHS22pG+mdDf0UKJvg==");
            this.Employees.Name = TPOSAPI.Sdecrypt("Xf//jKmvt8MpMOzaaU2K2w==");
            this.Employees.ReadOnly = true;
            this.Employees.Width = 300;
            // 
            // dgvDeviceEmpSel
            // 
            this.dgvDeviceEmpSel.HeaderText = TPOSAPI.Sdecrypt("m65D7PKqmZmvkYcrH4GLJw==");
            this.dgvDeviceEmpSel.Name = TPOSAPI.Sdecrypt("DCVKp8HGAaH9ex9mFU+nMAwgURINXVnBlgZ0Rjl4M2g=");
            this.dgvDeviceEmpSel.Width = 40;
            // 
            // EmpID
            // 
            this.EmpID.HeaderText = TPOSAPI.Sdecrypt("uvevCWAsRP5s2hNHKCXYSg==");
            this.EmpID.Name = TPOSAPI.Sdecrypt("DCVKp8HGAaH9ex9mFU+nMNg6J5WqUOoPnx0wqJ/FNYU=");
            this.EmpID.Visible = false;
            // 
            // cbDevice_DeviceEmployees
            // 
            this.cbDevice_DeviceEmployees.AllowDrop = true;
            this.cbDevice_DeviceEmployees.AllowEmptyString = true;
            this.cbDevice_DeviceEmployees.AllowNonListItem = false;
            this.cbDevice_DeviceEmployees.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDevice_DeviceEmployees.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDevice_DeviceEmployees.AutoFocusToPreviousControl = true;
            this.cbDevice_DeviceEmployees.AutoFoucsToNextControl = true;
            this.cbDevice_DeviceEmployees.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.cbDevice_DeviceEmployees.ControlCode = null;
            this.cbDevice_DeviceEmployees.ControlValue = null;
            this.cbDevice_DeviceEmployees.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("MLsKZCfqKvjf3jrrMXIgxA=="), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDevice_DeviceEmployees.FormattingEnabled = true;
            this.cbDevice_DeviceEmployees.HasControlKeyPressed = false;
            this.cbDevice_DeviceEmployees.IsValueChanged = true;
            this.cbDevice_DeviceEmployees.Location = new System.Drawing.Point(128, 60);
            this.cbDevice_DeviceEmployees.Name = TPOSAPI.Sdecrypt("RDL4KasQO0p91AcwcVIwcA==");
            this.cbDevice_DeviceEmployees.Size = new System.Drawing.Size(222, 28);
            this.cbDevice_DeviceEmployees.TabIndex = 137;
            this.cbDevice_DeviceEmployees.SelectedIndexChanged += new System.EventHandler(this.cbDevice_DeviceEmployees_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ControlCode = null;
            this.label26.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("BewK8mnGprM4YI7vTBmEyg=="), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(16, 66);
            this.label26.Name = TPOSAPI.Sdecrypt("riSPUO+8aJk/QFyLSnc7/Q==");
            this.label26.Size = new System.Drawing.Size(106, 16);
            this.label26.TabIndex = 136;
            this.label26.Text = TPOSAPI.Sdecrypt("AN9veE7rxi7Hjmp3ktOPM2S2sEkH8zJG");
            // 
            // titleLabel7
            // 
            this.titleLabel7.AutoSize = true;
            this.titleLabel7.ControlCode = null;
            this.titleLabel7.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("i/tiP3cMec3DWyq1Ee1pEw=="), 14F, System.Drawing.FontStyle.Bold);
            this.titleLabel7.ForeColor = System.Drawing.Color.Black;
            this.titleLabel7.Location = new System.Drawing.Point(118, 11);
            this.titleLabel7.Name = TPOSAPI.Sdecrypt("jv1c2aldlKHrYF+jxIO1Cw==");
            this.titleLabel7.Size = new System.Drawing.Size(211, 22);
            this.titleLabel7.TabIndex = 135;
            this.titleLabel7.Text = TPOSAPI.Sdecrypt("urFVk7XBbAepFtu9Z7A5CnD/NyqZ7lEh");
            // 
            // lineSeprator13
            // 
            this.lineSeprator13.Location = new System.Drawing.Point(0, 31);
            this.lineSeprator13.Name = TPOSAPI.Sdecrypt("jv1c2aldlKHrYF+jxIO1Cw==");
            this.lineSeprator13.Size = new System.Drawing.Size(500, 11);
            this.lineSeprator13.TabIndex = 134;
            this.lineSeprator13.TabStop = false;
            // 
            // tbpgDevicesRoutes
            // 
            tbpgDevicesRoutes.Controls.Add(this.cbDeviceName_Routes);
            tbpgDevicesRoutes.Controls.Add(this.btnLoadRoutesFromLocal);
            tbpgDevicesRoutes.Controls.Add(this.btnClearDevicesRoutes);
            tbpgDevicesRoutes.Controls.Add(this.btnSaveDevicesRoutes);
            tbpgDevicesRoutes.Controls.Add(this.panel9);
            tbpgDevicesRoutes.Controls.Add(this.cbDevice_DeviceRoutes);
            tbpgDevicesRoutes.Controls.Add(this.label25);
            tbpgDevicesRoutes.Controls.Add(this.titleLabel6);
            tbpgDevicesRoutes.Controls.Add(this.lineSeprator12);
            tbpgDevicesRoutes.Location = new System.Drawing.Point(4, 22);
            tbpgDevicesRoutes.Name = TPOSAPI.Sdecrypt("4DJLAp/Ia9X0+v3BNrBt0Q==");
            tbpgDevicesRoutes.Padding = new System.Windows.Forms.Padding(3);
            tbpgDevicesRoutes.Size = new System.Drawing.Size(500, 490);
            tbpgDevicesRoutes.TabIndex = 3;
            tbpgDevicesRoutes.Text = TPOSAPI.Sdecrypt("mehRzHttO4X9ggwjhmF5pw==");
            tbpgDevicesRoutes.UseVisualStyleBackColor = true;
            // 
            // cbDeviceName_Routes
            // 
            this.cbDeviceName_Routes.AllowDrop = true;
            this.cbDeviceName_Routes.AllowEmptyString = true;
            this.cbDeviceName_Routes.AllowNonListItem = false;
            this.cbDeviceName_Routes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDeviceName_Routes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDeviceName_Routes.AutoFocusToPreviousControl = true;
            this.cbDeviceName_Routes.AutoFoucsToNextControl = true;
            this.cbDeviceName_Routes.ControlCode = null;
            this.cbDeviceName_Routes.ControlValue = null;
            this.cbDeviceName_Routes.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("gc/5br2xDbxfwFD4Kq3qJw=="), 12F);
            this.cbDeviceName_Routes.FormattingEnabled = true;
            this.cbDeviceName_Routes.HasControlKeyPressed = false;
            this.cbDeviceName_Routes.IsValueChanged = false;
            this.cbDeviceName_Routes.Location = new System.Drawing.Point(127, 86);
            this.cbDeviceName_Routes.Name = TPOSAPI.Sdecrypt("kZya4ygWV1ULHDpPW8P2nw==");
            this.cbDeviceName_Routes.Size = new System.Drawing.Size(229, 28);
            this.cbDeviceName_Routes.TabIndex = 174;
            // 
            // btnLoadRoutesFromLocal
            // 
            this.btnLoadRoutesFromLocal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLoadRoutesFromLocal.ButtonValue = null;
            this.btnLoadRoutesFromLocal.ControlCode = null;
            this.btnLoadRoutesFromLocal.Image = (global::System.Drawing.Image)(resources.GetObject(TPOSAPI.Sdecrypt("KuZzLN7+6f9kj4ik2n/L4Q==")));
            this.btnLoadRoutesFromLocal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoadRoutesFromLocal.Location = new System.Drawing.Point(370, 71);
            this.btnLoadRoutesFromLocal.Name = TPOSAPI.Sdecrypt("QW9XkhXi2rmft3/+4caINg==");
            this.btnLoadRoutesFromLocal.Size = new System.Drawing.Size(111, 28);
            this.btnLoadRoutesFromLocal.TabIndex = 173;
            this.btnLoadRoutesFromLocal.Text = TPOSAPI.Sdecrypt("+roNnkUDegQq1ks1Y/rwuA==");
            this.btnLoadRoutesFromLocal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLoadRoutesFromLocal.UseVisualStyleBackColor = true;
            this.btnLoadRoutesFromLocal.Click += new System.EventHandler(this.btnLoadRoutesFromLocal_Click);
            // 
            // btnClearDevicesRoutes
            // 
            this.btnClearDevicesRoutes.ButtonValue = null;
            this.btnClearDevicesRoutes.ControlCode = null;
            this.btnClearDevicesRoutes.Image = (global::System.Drawing.Image)(resources.GetObject(TPOSAPI.Sdecrypt("qiBcn2jEs5DgY/xGc9ovKg==")));
            this.btnClearDevicesRoutes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearDevicesRoutes.Location = new System.Drawing.Point(328, 452);
            this.btnClearDevicesRoutes.Name = TPOSAPI.Sdecrypt("BMWJcWN68oVFJYHrs7jN6A==");
            this.btnClearDevicesRoutes.Size = new System.Drawing.Size(80, 28);
            this.btnClearDevicesRoutes.TabIndex = 172;
            this.btnClearDevicesRoutes.Tag = TPOSAPI.Sdecrypt("Dd8V30wdIjk0BRp1ITIP7Q==");
            this.btnClearDevicesRoutes.Text = TPOSAPI.Sdecrypt("dwOtgpkRu4Hvx/ezlGxsWg==");
            this.btnClearDevicesRoutes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClearDevicesRoutes.UseVisualStyleBackColor = true;
            // 
            // btnSaveDevicesRoutes
            // 
            this.btnSaveDevicesRoutes.ButtonValue = null;
            this.btnSaveDevicesRoutes.ControlCode = null;
            this.btnSaveDevicesRoutes.Image = (global::System.Drawing.Image)(resources.GetObject(TPOSAPI.Sdecrypt("k/bJmr9+Q2squXSTafTjnA==")));
            this.btnSaveDevicesRoutes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveDevicesRoutes.Location = new System.Drawing.Point(414, 452);
            this.btnSaveDevicesRoutes.Name = TPOSAPI.Sdecrypt("Ff1sFA+Gj/jNP3BijA0MfQ==");
            this.btnSaveDevicesRoutes.Size = new System.Drawing.Size(80, 28);
            this.btnSaveDevicesRoutes.TabIndex = 131;
            this.btnSaveDevicesRoutes.Tag = TPOSAPI.Sdecrypt("SAVXbL8cgBoVj+wZAzhvWw==");
            this.btnSaveDevicesRoutes.Text = TPOSAPI.Sdecrypt("plrWt+LSRFeQJaU0kn/93A==");
            this.btnSaveDevicesRoutes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveDevicesRoutes.UseVisualStyleBackColor = true;
            this.btnSaveDevicesRoutes.Click += new System.EventHandler(this.btnSaveDevicesRoutes_Click);
            // 
            // panel9
            // 
            this.panel9.ControlCode = null;
            this.panel9.Controls.Add(this.dgvDevicesRoutes);
            this.panel9.Location = new System.Drawing.Point(3, 140);
            this.panel9.Name = TPOSAPI.Sdecrypt("task9Nurp0eKdgCVMkGFvg==");
            this.panel9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel9.Size = new System.Drawing.Size(491, 299);
            this.panel9.TabIndex = 130;
            // 
            // dgvDevicesRoutes
            // 
            this.dgvDevicesRoutes.AllowUserToAddRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvDevicesRoutes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("UWsaZtEKUGKOPjlx86F/XTSq+6wgH+bO"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDevicesRoutes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvDevicesRoutes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDevicesRoutes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SlNo,
            this.Routes,
            this.Sel,
            this.RouteID});
            this.dgvDevicesRoutes.ControlCode = null;
            this.dgvDevicesRoutes.CustomeErrorText = "";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("UfPm2YIXC2wTYBMvrFaLRLJrOKDSAcGa"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDevicesRoutes.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvDevicesRoutes.FirstVisibleWritableColumnIndex = 0;
            this.dgvDevicesRoutes.GridViewCode = TPOSAPI.Sdecrypt("7bM8a6iTqnoCIIrIafaTIA==");
            this.dgvDevicesRoutes.LastKey = System.Windows.Forms.Keys.None;
            this.dgvDevicesRoutes.Location = new System.Drawing.Point(0, 0);
            this.dgvDevicesRoutes.MoveToNextOnEnterKey = true;
            this.dgvDevicesRoutes.Name = TPOSAPI.Sdecrypt("JBIncyYa0lfqi6SekAmHzQ==");
            this.dgvDevicesRoutes.RequiredColumnIndex = 0;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("fEC/RSErondswzr81bdhUoZ6A/uB7ZWvX3tFJN2mtlc="), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDevicesRoutes.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvDevicesRoutes.RowHeadersWidth = 20;
            this.dgvDevicesRoutes.ShowAutoSummary = false;
            this.dgvDevicesRoutes.ShowInserRowButton = false;
            this.dgvDevicesRoutes.ShowSummaryRow = false;
            this.dgvDevicesRoutes.Size = new System.Drawing.Size(491, 327);
            this.dgvDevicesRoutes.TabIndex = 0;
            this.dgvDevicesRoutes.UserNavigation = false;
            // 
            // SlNo
            // 
            this.SlNo.HeaderText = TPOSAPI.Sdecrypt("S7P8/r9pkPmklO0fuY/Z+g==");
            this.SlNo.Name = TPOSAPI.Sdecrypt("zumjJ5qRqKK/U7+3YJ5EXg==");
            this.SlNo.ReadOnly = true;
            this.SlNo.Width = 50;
            // 
            // Routes
            // 
            this.Routes.HeaderText = TPOSAPI.Sdecrypt("C93WqLE2I0tMZw7rThswSA==");
            this.Routes.Name = TPOSAPI.Sdecrypt("cBNdJ645w7MeumDjdfikxA==");
            this.Routes.ReadOnly = true;
            this.Routes.Width = 250;
            // 
            // Sel
            // 
            this.Sel.HeaderText = TPOSAPI.Sdecrypt("m65D7PKqmZmvkYcrH4GLJw==");
            this.Sel.Name = TPOSAPI.Sdecrypt("4YVU4ry0oMGoZzSfO07j1W2Xp8JYAx/nY0BLks+25+M=");
            this.Sel.Width = 40;
            // 
            // RouteID
            // 
            this.RouteID.HeaderText = TPOSAPI.Sdecrypt("aPlKViKuoPaTC5OTrjp93w==");
            this.RouteID.Name = TPOSAPI.Sdecrypt("xW8WGbRR8ATezB8dw3dM32QRVASPHAOARbFPZJgax1g=");
            this.RouteID.Visible = false;
            // 
            // cbDevice_DeviceRoutes
            // 
            this.cbDevice_DeviceRoutes.AllowDrop = true;
            this.cbDevice_DeviceRoutes.AllowEmptyString = true;
            this.cbDevice_DeviceRoutes.AllowNonListItem = false;
            this.cbDevice_DeviceRoutes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDevice_DeviceRoutes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDevice_DeviceRoutes.AutoFocusToPreviousControl = true;
            this.cbDevice_DeviceRoutes.AutoFoucsToNextControl = true;
            this.cbDevice_DeviceRoutes.BackColor = System.Drawing.Color.White;
            this.cbDevice_DeviceRoutes.ControlCode = null;
            this.cbDevice_DeviceRoutes.ControlValue = null;
            this.cbDevice_DeviceRoutes.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("DMCDic+bb/rh6HIrYbtZSA=="), 12F);
            this.cbDevice_DeviceRoutes.FormattingEnabled = true;
            this.cbDevice_DeviceRoutes.HasControlKeyPressed = false;
            this.cbDevice_DeviceRoutes.IsValueChanged = true;
            this.cbDevice_DeviceRoutes.Location = new System.Drawing.Point(127, 52);
            this.cbDevice_DeviceRoutes.Name = TPOSAPI.Sdecrypt("QW9XkhXi2rmft3/+4caINg==");
            this.cbDevice_DeviceRoutes.Size = new System.Drawing.Size(229, 28);
            this.cbDevice_DeviceRoutes.TabIndex = 129;
            this.cbDevice_DeviceRoutes.SelectedIndexChanged += new System.EventHandler(this.cbDevice_DeviceRoutes_SelectedIndexChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ControlCode = null;
            this.label25.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("/Pf39CwVobRZwk3eYS7f3g=="), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(10, 59);
            this.label25.Name = TPOSAPI.Sdecrypt("CvivoneSCuQ44bAIR8XmFw==");
            this.label25.Size = new System.Drawing.Size(106, 16);
            this.label25.TabIndex = 128;
            this.label25.Text = TPOSAPI.Sdecrypt("Qc8sIXUOazsqJl817TWec2S2sEkH8zJG");
            // 
            // titleLabel6
            // 
            this.titleLabel6.AutoSize = true;
            this.titleLabel6.ControlCode = null;
            this.titleLabel6.Font = new System.Drawing.Font(TPOSAPI.Sdecrypt("Lf8avZGdSbWHNyEoO7nOzw=="), 14F, System.Drawing.FontStyle.Bold);
            this.titleLabel6.ForeColor = System.Drawing.Color.Black;
            this.titleLabel6.Location = new System.Drawing.Point(126, 7);
            this.titleLabel6.Name = TPOSAPI.Sdecrypt("/r/fwtzQVzXyDazlfeR2Hw==");
            this.titleLabel6.Size = new System.Drawing.Size(173, 22);
            this.titleLabel6.TabIndex = 127;
            this.titleLabel6.Text = TPOSAPI.Sdecrypt("Csz3klfnYSR6lCpMu6AFebrwqfK8WHO5");
            // 
            // lineSeprator12
            // 
            this.lineSeprator12.Location = new System.Drawing.Point(6, 32);
            this.lineSeprator12.Name = TPOSAPI.Sdecrypt("Lf8avZGdSbWHNyEoO7nOzw==");
            this.lineSeprator12.Size = new System.Drawing.Size(488, 11);
            this.lineSeprator12.TabIndex = 126;
            this.lineSeprator12.TabStop = false;
            // 
            // tbpgClientInfo
            // 
            tbpgClientInfo.Controls.Add(this.pnlClientInfo);
            tbpgClientInfo.Location = new System.Drawing.Point(4, 22);
            tbpgClientInfo.Name = TPOSAPI.Sdecrypt("UemY4WKpvZPngTCJWSLQ6Q==");
            tbpgClientInfo.Padding = new System.Windows.Forms.Padding(3);
            tbpgClientInfo.Size = new System.Drawing.Size(500, 490);
            tbpgClientInfo.TabIndex = 4;
            tbpgClientInfo.Text = TPOSAPI.Sdecrypt("GpcQjaEIPppiz1oqpz9z0Q==");
            tbpgClientInfo.UseVisualStyleBackColor = true;
            // 
            // pnlClientInfo
            // 
            this.pnlClientInfo.ControlCode = null;
            this.pnlClientInfo.Controls.Add(this.btnConnectedDbs);
            this.pnlClientInfo.Controls.Add(this.chkTaxExlusive);
            this.pnlClientInfo.Controls.Add(this.chkBlockCustomerCreation);
            this.pnlClientInfo.Controls.Add(this.chkBlockDiscCollection);
            this.pnlClientInfo.Controls.Add(this.chkKSAEInvoice);
            this.pnlClientInfo.Controls.Add(this.chkCustomerSalesDiscount);
            this.pnlClientInfo.Controls.Add(this.lineSeprator15);
            this.pnlClientInfo.Controls.Add(this.chkPrintCollection);
            this.pnlClientInfo.Controls.Add(this.chkPrintSI);
            this.pnlClientInfo.Controls.Add(this.chkPrintSR);
            this.pnlClientInfo.Controls.Add(this.chkAutoUpdate);
            this.pnlClientInfo.Controls.Add(this.chkPrintSO);
            this.pnlClientInfo.Controls.Add(this.lineSeprator5);
            this.pnlClientInfo.Controls.Add(this.cbTaxType);
            this.pnlClientInfo.Controls.Add(this.cbCustomerSelection);
            this.pnlClientInfo.Controls.Add(this.label8);
            this.pnlClientInfo.Controls.Add(this.txtMaxPricePercentage);
        }
    }
}
